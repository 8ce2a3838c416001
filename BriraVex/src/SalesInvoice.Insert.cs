/*
 * Saves a sales invoice built from the form's controls and grids, together with every record that
 * depends on it, on one open connection under one transaction. The invoice master is saved first
 * so that its generated InvoiceId can key the item lines and tax summary rows that follow. After
 * that, a linked quotation is marked as invoiced, a cash invoice gets a new receipt that settles
 * it in full, and, if the user agrees, the bill is spread over the customer's advance receipts
 * listed in a grid. Every step calls SaveChanges on the same context, so a throw at any point
 * rolls back everything written so far.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LanraVan;
using System.Data;

namespace BriraVex
{   
    public partial class SalesInvoice : Form
    {
             /// <summary>
             /// Saves the invoice and all dependent records in one transaction. Returns the new
             /// InvoiceId as a string, or an empty string when any step throws; the error is logged
             /// and shown in that case.
             /// </summary>
             private string InvoiceInsert()
             {
                 // The context is disposed when the method leaves by any path, including the early
                 // returns inside the try and catch.
                 using (FrxDbEntities entities = new FrxDbEntities())
                 {
                     // When no SerialMsts row matches the selected book, reading SerialId while
                     // building the master throws inside the try, so the save is rolled back and
                     // an empty string is returned.
                     var pSerialDetail = entities.SerialMsts.Where(c => c.TransactionName == CmbBook.Text).FirstOrDefault();

                     // Asked before the transaction begins, so no lock is held while the dialog
                     // waits for the user.
                     var lAdjustResult = Convert.ToDecimal(btnAvailablebalance.Tag) > 0 ? DevExpress.XtraEditors.XtraMessageBox.Show(" Available Balance : " + btnAvailablebalance.Tag + " of " + sledCustomerName.Text + " , Do you want auto adjust ? ", "Alert", MessageBoxButtons.YesNo) : DialogResult.No;

                     // Opening the connection explicitly keeps it open across the many SaveChanges
                     // calls below, so all of them run on the single transaction started next
                     // instead of each opening and closing its own connection.
                     entities.Connection.Open();
                     // Every SaveChanges until Commit runs inside this transaction, which is what
                     // lets Rollback in the catch undo the master, the details, the receipts and
                     // the quotation update together.
                     var transaction = entities.Connection.BeginTransaction();
                     try
                     {
                          
                         // This call sits inside the try, so any exception it raises is handled
                         // like any other failed step. It runs before the master is built, which
                         // reads txtInvoiceNo afterwards.
                         GetBillSeries();

                         // The master starts unpaid: ReceiveStatus is "Open", ReceivedAmount is 0
                         // and DueAmount equals BillAmount. The cash receipt and advance
                         // adjustment steps later overwrite these fields. A null Tag on the notes,
                         // terms or number-settings controls throws here and aborts the whole
                         // save.
                         var objInvoiceMst = new tblInvoiceMaster()
                         {
                             InvoiceNo = txtInvoiceNo.Text,
                             InvoiceNumber = Convert.ToInt32(txtInvoiceNo.Tag),
                             InvoiceType = cmbInvoiceType.Text,
                             BookId =Convert.ToInt16( pSerialDetail.SerialId),
                             BookName = CmbBook.Text,
                             Title = txtTitle.Text,
                             Date = Convert.ToDateTime(dtpDate.Text),
                             DueDate = Convert.ToDateTime(dtpDueDate.Text),
                             Referance = txtReferenceNo.Text,
                             SalePersonId = Convert.ToInt32 (sledSalesPerson.EditValue),
                             CustomerNote = txtCustomerNotes.Text,
                             TermsAndConditions = txtTermsAndConditions.Text,
                             EntryDate = System.DateTime.Now.Date,
                             EntryTime=System.DateTime.Now.ToShortTimeString(),
                             isDiscountItemLevel=isDiscountItemLevel,
                             isDiscountTotalLevel=isDiscountTotalLevel,
                             isDiscountBeforeTax=isDiscountBeforeTax,
                             isDiscountAfterTax=isDiscountAfterTax,
                             UserId = 1,
                             IsCustomerNote = txtCustomerNotes.Tag.ToString(),
                             IsTermsAndConditions = txtTermsAndConditions.Tag.ToString(),
                             BillAmount = Convert.ToDecimal(LblBillAmount.Text),
                             SeriesMode = pBtnNumberSettings.Tag.ToString(),
                             Ref_QuotationId=mQuotationId,
                             ReceiveStatus ="Open",
                             ReceivedAmount = 0,
                             DueDays = Convert.ToInt16(txtDueDays.Text),
                             DueAmount = Convert.ToDecimal(LblBillAmount.Text),
                         };

                         // Both comparisons are lower-cased, so "Cash" and "CASH" match as well.
                         // Any other invoice type leaves the customer fields unset.
                         if (cmbInvoiceType.Text.ToLower() == "cash")
                         {
                             // A cash sale records customer id 0 and keeps the typed name, address
                             // and contact number on the invoice itself.
                             objInvoiceMst.CustomerId = 0;
                             objInvoiceMst.CustomerName = txtCustomerName.Text;
                             objInvoiceMst.CustomerAddress = txtCustomerAddress.Text;
                             objInvoiceMst.CustomerContactNo = txtCustomerContactNo.Text;
                         }
                         else if (cmbInvoiceType.Text.ToLower() == "credit")
                         {
                             // A credit sale takes the customer id and name from the lookup editor
                             // instead, and no address or contact number is stored.
                             objInvoiceMst.CustomerId = Convert.ToInt16(sledCustomerName.EditValue);
                             objInvoiceMst.CustomerName = sledCustomerName.Text;
                         }
                         
                         entities.tblInvoiceMasters.AddObject(objInvoiceMst);

                         // This first save is needed to obtain the database-generated InvoiceId.
                         // The detail, tax and receipt rows below all reference it.
                         entities.SaveChanges();

                         if (objInvoiceMst.InvoiceId>0)
                         {

                             // Writes one detail row per grid row, saving after each one. Every
                             // listed cell except the tax-inclusive flag is read through
                             // Value.ToString(), so an empty cell in any row throws and rolls back
                             // the whole invoice.
                             for (int i = 0; i < DgvItemDetails.Rows.Count; i++)
                             {
                                 // IsAmountIncludeTax is stored as the string "1" or "0" rather
                                 // than as a boolean.
                                 var objitem = new tblInvoiceDetail()
                                 {
                                     InvoiceMasterId = objInvoiceMst.InvoiceId,
                                     Date = dtpDate.DateTime,
                                     SrNo = Convert.ToInt16(DgvItemDetails.Rows[i].Cells["iSrNo"].Value.ToString()),
                                     ItemId = Convert.ToInt16(DgvItemDetails.Rows[i].Cells["IItemCode"].Value.ToString()),
                                     Qty = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IQty"].Value.ToString()),
                                     Rate = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IRate"].Value.ToString()),
                                     Unit = DgvItemDetails.Rows[i].Cells["IUnit"].Value.ToString(),                                    
                                     BeforeTaxDiscountPer = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IDiscountBeforeTaxPer"].Value.ToString()),
                                     BeforeTaxDiscountAmount = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IDiscountBeforeTaxAmt"].Value.ToString()),
                                     AfterTaxDiscountPer = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IDiscountAfterTaxPer"].Value.ToString()),
                                     AfterTaxDiscountAmount = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IDiscountAfterTaxAmt"].Value.ToString()),
                                     TaxId = Convert.ToInt16(DgvItemDetails.Rows[i].Cells["ITaxCode"].Value.ToString()),
                                     ItemAmount = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IAmount"].Value.ToString()),
                                     IsAmountIncludeTax = Convert.ToBoolean(DgvItemDetails.Rows[i].Cells["iAmtIncludeTax"].Value)?"1":"0",
                                     Description = DgvItemDetails.Rows[i].Cells["iItemDesc"].Value.ToString(),
                                     TaxableAmount = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["INetAmount"].Value.ToString()),
                                     BeforeTaxDiscountAmountPerQty = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IDiscountBeforeTaxAmtPerQty"].Value.ToString()),
                                    ItemAmountPerQty= Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IAmountPerQty"].Value.ToString()),
                                     TaxableAmountPerQty = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["INetAmountPerQty"].Value.ToString()),
                                 };

                                 entities.tblInvoiceDetails.AddObject(objitem);
                                 entities.SaveChanges();
                             }
                         }

                        if (objInvoiceMst.InvoiceId > 0)
                        {
                            // Tax summary rows are numbered from 1 in grid order. An empty
                            // per-cent or tax-code cell is stored as an empty string, but an empty
                            // name or amount cell throws.
                            for (int i = 0; i < DgvCalculationDetail.Rows.Count; i++)
                            {
                                var objcal = new tblInvoiceTaxesSummary()
                                {
                                    InvoiceMasterId = objInvoiceMst.InvoiceId,
                                    TaxSummarySrNo = i+1,
                                    FieldName = DgvCalculationDetail.Rows[i].Cells["LblName"].Value.ToString(),
                                    FieldPer = DgvCalculationDetail.Rows[i].Cells["LblPer"].Value == null ? "" : DgvCalculationDetail.Rows[i].Cells["LblPer"].Value.ToString(),
                                    FieldAmount = Convert.ToDecimal(DgvCalculationDetail.Rows[i].Cells["LblAmount"].Value.ToString()),
                                    FieldCode = DgvCalculationDetail.Rows[i].Cells["LblTaxCode"].Value == null ? "" : DgvCalculationDetail.Rows[i].Cells["LblTaxCode"].Value.ToString(),                                
                                };

                                entities.tblInvoiceTaxesSummaries.AddObject(objcal);
                                entities.SaveChanges();
                            }
                        }                         
                       
                         ////////update credit quotation status/////////

                         if (mQuotationId > 0)
                         {
                             // The quotation this invoice came from gets a back-reference to the
                             // new InvoiceId and the status "Invoiced". If no such quotation
                             // exists, nothing changes.
                             var result = entities.tblQuotationMasters.Where(c => c.QuotationId == mQuotationId).FirstOrDefault();
                             if (result != null)
                             {
                                 result.Ref_InvoiceId = objInvoiceMst.InvoiceId;
                                 result.Status = "Invoiced";
                                 entities.SaveChanges();
                             }
                         }
                         //////////////receipt generate for cash Invoice/////////
                         if (cmbInvoiceType.Text.ToLower()=="cash")
                         {
                             //////receipt///////
                             long pReceiptNumber = 0;
                             // The next receipt number is one more than the highest stored number,
                             // or 1 when the table is empty. For example, if the highest existing
                             // number is 57, this receipt gets 58.
                             var pReceipts = entities.tblReceiptMasters.OrderByDescending(n => n.ReceiptNumber).FirstOrDefault();
                             if (pReceipts == null)
                             {
                                 pReceiptNumber = 1;
                             }
                             else
                             {
                                 pReceiptNumber = Convert.ToInt64(pReceipts.ReceiptNumber + 1);
                             }

                             // The receipt mirrors the cash invoice: customer id 0, the full bill
                             // amount, and a remark that carries the invoice number.
                             var objrcptmst = new tblReceiptMaster()
                             {
                                 ReceiptNumber = pReceiptNumber,
                                 CustomerId = 0,
                                 
                                 ReceiveById = 1,
                                 ReceiveDate = Convert.ToDateTime(dtpDate.EditValue),
                                 Amount = Convert.ToDecimal(LblBillAmount.Text),
                                 ReferenceNo = txtReferenceNo.Text,
                                 Remarks = "Receipt generated again cash bill : " + txtInvoiceNo.Text,
                                 Notes = "",
                                 EntryDate = System.DateTime.Now,
                                 EntryTime=System.DateTime.Now.ToShortTimeString(),
                                 UserId = Convert.ToInt16(CommanSettings.gUserId),
                                 ReceivedAmount = 0,
                                 ExcessAmount = 0,
                                 EntryModule = this.Name,
                                 EntryModuleMode = "CashReceipt",
                             };
                             entities.tblReceiptMasters.AddObject(objrcptmst);
                             entities.SaveChanges();

                             // ReceiptId is filled in by the SaveChanges above, and the detail row
                             // and the invoice back-reference both depend on it.
                             if (objrcptmst.ReceiptId > 0)
                             {
                                 
                                 // The single detail row settles the whole bill: ReceiveAmount is
                                 // the bill amount, and DueAmount and BalanceAmount are both 0.
                                 var objrcptdtl = new tblReceiptDetail()
                                 {
                                     ReceiptMasterId = objrcptmst.ReceiptId,
                                     SrNo = 1,
                                     InvoiceNo = txtInvoiceNo.Text,
                                     InvoiceId = objInvoiceMst.InvoiceId,
                                     InvoiceDate = Convert.ToDateTime(dtpDate.EditValue),
                                     BillAmount = Convert.ToDecimal(LblBillAmount.Text),
                                     ReceivedAmount = 0,
                                     DueAmount = 0,
                                     ReceiveAmount = Convert.ToDecimal(LblBillAmount.Text),
                                     DiscountAmount = 0,
                                     BalanceAmount = 0,
                                     EntryModule = this.Name,
                                     EntryModuleMode = "CashReceipt"
                                 };
                                 entities.tblReceiptDetails.AddObject(objrcptdtl);
                                 entities.SaveChanges();


                                 //////update invoice////////
                                 objInvoiceMst.ReceivedAmount = Convert.ToDecimal(LblBillAmount.Text);
                                 // The master row was already inserted, so this SaveChanges writes
                                 // an update that marks the cash invoice fully paid and links it
                                 // to its receipt.
                                 objInvoiceMst.DueAmount = 0;
                                 objInvoiceMst.ReceiptId = objrcptmst.ReceiptId;
                                 objInvoiceMst.ReceiveStatus = "Received";
                                 entities.SaveChanges();
                             }
                         }
                        //////Avaialable balance Adjustment/////////
                        if (Convert.ToDecimal(btnAvailablebalance.Tag)>0)
                        {
                            // The answer was asked before the transaction began.
                            if (lAdjustResult==System.Windows.Forms.DialogResult.Yes)
                            {
                                // lreceiveamt holds the part of the bill that is still uncovered.
                                // It starts at the full bill and shrinks as each advance row is
                                // used.
                                decimal lreceiveamt = Convert.ToDecimal(LblBillAmount.Text);

                                // Walks the advance rows in grid order and stops assigning once
                                // the bill is covered. Only the rows reached while lreceiveamt is
                                // above zero are stamped with this invoice, and the second loop
                                // depends on that stamp.
                                for (int i = 0; i < DgvReceiptAdvanceDetail.RowCount; i++)
                                {
                                    if (lreceiveamt>0)
                                    {

                                        /////////update grid data ////////////

                                        DgvReceiptAdvanceDetail.Rows[i].Cells["InvoiceNo"].Value=txtInvoiceNo.Text;
                                        DgvReceiptAdvanceDetail.Rows[i].Cells["InvoiceId"].Value=objInvoiceMst.InvoiceId;
                                        DgvReceiptAdvanceDetail.Rows[i].Cells["InvoiceDate"].Value = Convert.ToDateTime(dtpDate.EditValue);
                                        DgvReceiptAdvanceDetail.Rows[i].Cells["BillAmount"].Value=Convert.ToDecimal(LblBillAmount.Text);
                                        
                                        // Each row uses the smaller of its ReceiveAmount cell and
                                        // what is left of the bill. With 1000 left, a cell of 600
                                        // stays at 600, while a cell of 1500 is lowered to 1000.
                                        if (lreceiveamt>Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["ReceiveAmount"].Value))
                                        {
                                        }
                                        else
                                        {
                                            DgvReceiptAdvanceDetail.Rows[i].Cells["ReceiveAmount"].Value = lreceiveamt;
                                        }

                                        

                                        // For example, with a bill of 1000, row 0 takes 600 and
                                        // its BillBalanceAmount becomes 1000 - 600 = 400.
                                        if (i==0)
                                        {
                                            DgvReceiptAdvanceDetail.Rows[i].Cells["BillBalanceAmount"].Value = Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["BillAmount"].Value) - Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["ReceiveAmount"].Value);
                                        }
                                        else
                                        {
                                            // Later rows start from what the earlier rows left of
                                            // the bill. Continuing the example, row 1 gets
                                            // 400 - 400 = 0.
                                            DgvReceiptAdvanceDetail.Rows[i].Cells["BillBalanceAmount"].Value = lreceiveamt - Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["ReceiveAmount"].Value);
                                        }
                                        
                                        // Reduces the receipt's remaining balance by the amount
                                        // this row uses. For example, a receipt balance of 700
                                        // that gives 600 here drops to 100. This value is later
                                        // written to the receipt master's ExcessAmount.
                                        DgvReceiptAdvanceDetail.Rows[i].Cells["ReceiptBalanceAmount"].Value=Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["ReceiptBalanceAmount"].Value)-Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["ReceiveAmount"].Value);

                                        // Carries the remainder to the next row. In the example,
                                        // 1000 - 600 leaves 400 for row 1.
                                        lreceiveamt = lreceiveamt - Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["ReceiveAmount"].Value);

                                    }
                                }

                                
                                // This loop writes a receipt detail for each grid row the first
                                // loop filled with this invoice; the rows it left are skipped.
                                for (int i = 0; i < DgvReceiptAdvanceDetail.RowCount; i++)
                                {
                                        // Convert.ToInt32 turns an empty cell into 0, which never
                                        // equals a saved InvoiceId, so blank rows are skipped as
                                        // well.
                                        if (Convert.ToInt32(DgvReceiptAdvanceDetail.Rows[i].Cells["InvoiceId"].Value) != objInvoiceMst.InvoiceId) continue;
                                        
                                            ////////// update Receipt Detail/////////
                                            int lsrno = i + 1;                                      
                                            
                                            // SrNo is the row's grid position plus one, not a
                                            // count of the detail rows written.
                                            var objrecptdtl = new tblReceiptDetail()
                                            {
                                                ReceiptMasterId = Convert.ToInt32(DgvReceiptAdvanceDetail.Rows[i].Cells["ReceiptMasterId"].Value),
                                                SrNo = lsrno,
                                                InvoiceNo = DgvReceiptAdvanceDetail.Rows[i].Cells["InvoiceNo"].Value.ToString(),
                                                InvoiceId=  Convert.ToInt32(DgvReceiptAdvanceDetail.Rows[i].Cells["InvoiceId"].Value),
                                                InvoiceDate=Convert.ToDateTime(DgvReceiptAdvanceDetail.Rows[i].Cells["InvoiceDate"].Value),
                                                BillAmount = Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["BillAmount"].Value),
                                                ReceiveAmount = Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["ReceiveAmount"].Value), 
                                                DiscountAmount = Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["DiscountAmount"].Value),
                                                ReceivedAmount = Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["ReceivedAmount"].Value),
                                                DueAmount = Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["DueAmount"].Value),
                                                BalanceAmount = Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["BillBalanceAmount"].Value),
                                                EntryModule = this.Name,
                                                EntryModuleMode = "ExcessAmtAdjust"
                                            };

                                            // Records the adjustment against the advance receipt's
                                            // own master, marked "ExcessAmtAdjust" so it can be
                                            // told apart from the "CashReceipt" rows written
                                            // above.
                                            entities.tblReceiptDetails.AddObject(objrecptdtl);
                                            entities.SaveChanges();


                                        /////update Receipt Master Excess Amount///////

                                        var ReceiptId = Convert.ToInt32(DgvReceiptAdvanceDetail.Rows[i].Cells["ReceiptMasterId"].Value);

                                        // Stores the receipt balance worked out in the first loop
                                        // as the receipt master's new ExcessAmount.
                                        IQueryable<tblReceiptMaster> pRec = entities.tblReceiptMasters.Where(itm => itm.ReceiptId == ReceiptId);
                                        if (pRec != null)
                                        {
                                            tblReceiptMaster pRecAmt = pRec.FirstOrDefault();
                                            pRecAmt.ExcessAmount = Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["ReceiptBalanceAmount"].Value);
                                            entities.SaveChanges();
                                        }

                                        /////update Invoice/////////////
                                        var pInvoice = entities.tblInvoiceMasters.Where(c => c.InvoiceId == objInvoiceMst.InvoiceId).FirstOrDefault();
                                        // Adds this row's amount to the invoice's ReceivedAmount,
                                        // treating null as 0, and recomputes DueAmount from it.
                                        // Continuing the example, row 0 gives received 600 and due
                                        // 400, so the status is "Received Partially". Row 1 brings
                                        // the totals to 1000 and 0, so the status becomes
                                        // "Received". ReceiptId ends up pointing at the last
                                        // receipt used.
                                        if (pInvoice != null)
                                        {
                                            pInvoice.ReceivedAmount = (pInvoice.ReceivedAmount ?? 0) + Convert.ToDecimal(DgvReceiptAdvanceDetail.Rows[i].Cells["ReceiveAmount"].Value);
                                            pInvoice.DueAmount = pInvoice.BillAmount - pInvoice.ReceivedAmount;
                                            pInvoice.ReceiptId = ReceiptId;

                                            if (pInvoice.DueAmount>0)
                                            {
                                                pInvoice.ReceiveStatus = "Received Partially";
                                            }
                                            else
                                            {
                                                pInvoice.ReceiveStatus = "Received";
                                            }

                                            entities.SaveChanges();
                                        }
                                }
                                
                            }
                        }
                         // Commits all writes only after every step has succeeded.
                         transaction.Commit();
                         // Marks all entities tracked by the context as unchanged once the commit
                         // has gone through.
                         entities.AcceptAllChanges();

                         return objInvoiceMst.InvoiceId.ToString();
                     }
                     catch (Exception ex)
                     {
                         // Rollback undoes only the database writes. Grid cells already changed by
                         // the adjustment loop keep their new values.
                         transaction.Rollback();
                         CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                         DevExpress.XtraEditors.XtraMessageBox.Show("Invoice not saved. " + ex.GetBaseException().Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                         // The empty string is what callers receive whenever the save failed and
                         // was rolled back.
                         return "";
                     }
                     finally
                     {
                         // The transaction is disposed on both the success path and the failure
                         // path, before the context itself is disposed.
                         if (transaction != null)
                             transaction.Dispose();
                     }
                 }
             }
    }
}
