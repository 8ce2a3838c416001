/*
 * Prints a stored sales invoice and saves edits to one that already exists. PrintInvoice loads the
 * invoice by id, opens a report layout file, fills its parameters and sends it straight to the
 * default printer. InvoiceUpdate copies the form's controls into the invoice row chosen by PkVal
 * and replaces its item and tax-summary rows with the grids' contents. For cash invoices it also
 * updates any receipt already linked to the invoice. All these writes share one database
 * transaction, and PkVal is cleared only after it commits. Both methods log exceptions through
 * CommonFunction.LogError instead of letting them propagate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

//Database
using LanraVan;

//Dev Express
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace BriraVex
{
    public partial class SalesInvoice : Form
    {
        private void PrintInvoice(int s_Invid)
        {
            try
            {
                // This assigns the form-level db field rather than a local, so the context opened
                // here stays reachable from the rest of the form after printing.
                db = new FrxDbEntities();
                // If no invoice has this id, the method returns quietly: nothing is printed and no
                // message is shown.
                tblInvoiceMaster Obj = db.tblInvoiceMasters.Where(c => c.InvoiceId == s_Invid).FirstOrDefault();
                if (Obj == null)
                    return;

                string InvoiceNo = Obj.InvoiceNo;
                // Create an instance of the report.
                XtraReport report = XtraReport.FromFile(mReportPath + CommanSettings.gDefaultInvoiceTemplate + ".repx", true);

                // The print tool wraps the report object itself, so the parameter values set
                // further down still apply when Print runs.
                ReportPrintTool pt = new ReportPrintTool(report);

                // Page size and orientation come from global settings, so every template prints
                // with the same layout.
                CmFun.XtraReportPageSizeAndOrientationSet(report, CommanSettings.gDefaultInvoiceTemplatePageSize, CommanSettings.gDefaultInvoiceTemplatePageOrientation);

                //Set the parameter value.
                report.Parameters["InvNo"].Value = InvoiceNo;
                // The template must declare an InvNo parameter, because the indexer is used
                // without a check. Hiding the parameter stops the viewer from offering it for
                // editing.
                report.Parameters["InvNo"].Visible = false;

                // A template that declares only InvNo skips the amount in words.
                if (report.Parameters.Count > 1)
                {

                    // BillAmount is converted to double before it is turned into words, e.g. 1500
                    // becomes the words for fifteen hundred.
                    report.Parameters["ToWord"].Value = CommonFunction.NumberToWord(Convert.ToDouble(Obj.BillAmount));
                    report.Parameters["ToWord"].Visible = false;
                }




                String DefaultPrinter = CommonFunction.GetDefaultPrinter();
                // An empty printer name is treated as meaning no default printer is set. In that
                // case the user gets a message and nothing is printed.
                if (DefaultPrinter.Length > 0)
                {
                    // This prints directly with no preview or printer dialog.
                    pt.Print(DefaultPrinter);
                }
                else
                {
                    XtraMessageBox.Show("Kindly check default printer not set.");
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged and the user sees nothing, unlike in InvoiceUpdate.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        /// <summary>
        /// Saves the edited invoice whose id is in PkVal. It returns the invoice id as a string on
        /// success and an empty string on any failure.
        /// </summary>
        private string InvoiceUpdate()
        {
            using (FrxDbEntities db = new FrxDbEntities())
            {
                // The book row is looked up by the combo's text before the transaction starts. If
                // no row matches, BookDetail is null and the later read of SerialId throws, which
                // rolls everything back.
                var BookDetail = db.SerialMsts.Where(c => c.TransactionName == CmbBook.Text).FirstOrDefault();
               
                // The connection is opened by hand so that every SaveChanges below runs on it,
                // inside the transaction begun on the next line. One commit or rollback then
                // covers all the writes.
                db.Connection.Open();
                System.Data.Common.DbTransaction dbTran = db.Connection.BeginTransaction();
                
                try
                {
                    var query = (from itm in db.tblInvoiceMasters
                                 where itm.InvoiceId == PkVal
                                 select itm);

                    // If PkVal matches no invoice this is null, and the first assignment below
                    // throws into the catch block.
                    tblInvoiceMaster tblInvoiceMaster = query.FirstOrDefault();

                    tblInvoiceMaster.InvoiceNo = txtInvoiceNo.Text;
                    // The display number comes from the text box, while the numeric sequence value
                    // is held in its Tag.
                    tblInvoiceMaster.InvoiceNumber = Convert.ToInt32(txtInvoiceNo.Tag);
                    tblInvoiceMaster.InvoiceType = cmbInvoiceType.Text;
                    tblInvoiceMaster.BookId = Convert.ToInt16(BookDetail.SerialId);
                    tblInvoiceMaster.BookName = CmbBook.Text;
                    tblInvoiceMaster.Title = txtTitle.Text;
                    tblInvoiceMaster.Date = Convert.ToDateTime(dtpDate.Text);
                    tblInvoiceMaster.DueDate = Convert.ToDateTime(dtpDueDate.Text);
                    tblInvoiceMaster.Referance = txtReferenceNo.Text;

                    // A cash invoice gets customer id 0 plus free-text name, address and contact.
                    // A credit invoice takes the id and name from the lookup editor and leaves
                    // address and contact as they were. Any other type leaves all customer fields
                    // unchanged.
                    if (cmbInvoiceType.Text.ToLower() == "cash")
                    {
                        tblInvoiceMaster.CustomerId = 0;
                        tblInvoiceMaster.CustomerName = txtCustomerName.Text;
                        tblInvoiceMaster.CustomerAddress = txtCustomerAddress.Text;
                        tblInvoiceMaster.CustomerContactNo = txtCustomerContactNo.Text;
                    }
                    else if (cmbInvoiceType.Text.ToLower() == "credit")
                    {
                        tblInvoiceMaster.CustomerId = Convert.ToInt16(sledCustomerName.EditValue);
                        tblInvoiceMaster.CustomerName = sledCustomerName.Text;
                    }
                    
                    tblInvoiceMaster.SalePersonId = Convert.ToInt16(sledSalesPerson.EditValue);
                    tblInvoiceMaster.CustomerNote = txtCustomerNotes.Text;
                    tblInvoiceMaster.TermsAndConditions = txtTermsAndConditions.Text;
                    // The entry date and time are overwritten with the current time on every
                    // update.
                    tblInvoiceMaster.EntryDate = DateTime.Now.Date;
                    tblInvoiceMaster.EntryTime = DateTime.Now.ToShortTimeString();
                    tblInvoiceMaster.isDiscountItemLevel = isDiscountItemLevel;
                    tblInvoiceMaster.isDiscountTotalLevel = isDiscountTotalLevel;
                    tblInvoiceMaster.isDiscountBeforeTax = isDiscountBeforeTax;
                    tblInvoiceMaster.isDiscountAfterTax = isDiscountAfterTax;
                    tblInvoiceMaster.UserId = 1;

                    // A null Tag throws here and aborts the save.
                    tblInvoiceMaster.IsCustomerNote = txtCustomerNotes.Tag.ToString();
                    tblInvoiceMaster.IsTermsAndConditions = txtTermsAndConditions.Tag.ToString();
                    tblInvoiceMaster.BillAmount = Convert.ToDecimal(LblBillAmount.Text);
                    // The due amount starts at the full bill. The cash-receipt block below may
                    // lower it to 0.
                    tblInvoiceMaster.DueAmount = Convert.ToDecimal(LblBillAmount.Text);
                    tblInvoiceMaster.SeriesMode = pBtnNumberSettings.Tag.ToString();
                    tblInvoiceMaster.DueDays = Convert.ToInt16(txtDueDays.Text);

                    // This write is not permanent until the transaction commits.
                    db.SaveChanges();

                    if (tblInvoiceMaster.InvoiceId > 0)
                    {
                        // Item lines are replaced wholesale: every stored line is deleted, then
                        // one line is inserted per grid row. Rows removed from the grid therefore
                        // disappear from the database.
                        List<tblInvoiceDetail> DetailObj = db.tblInvoiceDetails.Where(c => c.InvoiceMasterId == PkVal).ToList();

                        foreach (var itm in DetailObj)
                        {
                            db.tblInvoiceDetails.DeleteObject(itm);
                            db.SaveChanges();
                        }


                        for (int i = 0; i < DgvItemDetails.Rows.Count; i++)
                        {
                            tblInvoiceDetail tblInvoice = new tblInvoiceDetail();

                            tblInvoice.InvoiceMasterId = PkVal;
                            tblInvoice.Date = dtpDate.DateTime;
                            // Each cell is read with Value.ToString(), so an empty cell throws and
                            // the whole save rolls back.
                            tblInvoice.SrNo = Convert.ToInt16(DgvItemDetails.Rows[i].Cells["iSrNo"].Value.ToString());
                            tblInvoice.ItemId = Convert.ToInt16(DgvItemDetails.Rows[i].Cells["IItemCode"].Value.ToString());
                            tblInvoice.Qty = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IQty"].Value.ToString());
                            tblInvoice.Rate = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IRate"].Value.ToString());
                            tblInvoice.Unit = DgvItemDetails.Rows[i].Cells["IUnit"].Value.ToString();
                            tblInvoice.BeforeTaxDiscountPer = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IDiscountBeforeTaxPer"].Value.ToString());
                            tblInvoice.BeforeTaxDiscountAmount = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IDiscountBeforeTaxAmt"].Value.ToString());
                            tblInvoice.AfterTaxDiscountPer = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IDiscountAfterTaxPer"].Value.ToString());
                            tblInvoice.AfterTaxDiscountAmount = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IDiscountAfterTaxAmt"].Value.ToString());
                            tblInvoice.TaxId = Convert.ToInt16(DgvItemDetails.Rows[i].Cells["ITaxCode"].Value.ToString());
                            tblInvoice.ItemAmount = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IAmount"].Value.ToString());
                            // The included-tax flag is stored as the string "1" or "0", not as a
                            // boolean.
                            if (Convert.ToBoolean(DgvItemDetails.Rows[i].Cells["iAmtIncludeTax"].Value))
                                tblInvoice.IsAmountIncludeTax = "1";
                            else
                                tblInvoice.IsAmountIncludeTax = "0";
                            tblInvoice.Description = DgvItemDetails.Rows[i].Cells["iItemDesc"].Value.ToString();
                            tblInvoice.TaxableAmount = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["INetAmount"].Value.ToString());
                            tblInvoice.BeforeTaxDiscountAmountPerQty = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IDiscountBeforeTaxAmtPerQty"].Value.ToString());
                            tblInvoice.ItemAmountPerQty = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["IAmountPerQty"].Value.ToString());
                            tblInvoice.TaxableAmountPerQty = Convert.ToDecimal(DgvItemDetails.Rows[i].Cells["INetAmountPerQty"].Value.ToString());

                            db.tblInvoiceDetails.AddObject(tblInvoice);
                            db.SaveChanges();
                        }

                    }


                    if (tblInvoiceMaster.InvoiceId > 0)
                    {
                        // Tax summary rows follow the same delete-then-reinsert pattern as the
                        // item lines.
                        List<tblInvoiceTaxesSummary> TaxInvSumm = db.tblInvoiceTaxesSummaries.Where(c => c.InvoiceMasterId == PkVal).ToList();

                        foreach (var itm in TaxInvSumm)
                        {
                            db.tblInvoiceTaxesSummaries.DeleteObject(itm);
                            db.SaveChanges();
                        }
                        for (int i = 0; i < DgvCalculationDetail.Rows.Count; i++)
                        {
                            tblInvoiceTaxesSummary tblTaxesSummary = new tblInvoiceTaxesSummary();

                            tblTaxesSummary.InvoiceMasterId = PkVal;
                            // Serial numbers are renumbered from the grid order, e.g. the third
                            // grid row gets 3.
                            tblTaxesSummary.TaxSummarySrNo = i + 1;
                            tblTaxesSummary.FieldName = DgvCalculationDetail.Rows[i].Cells["LblName"].Value.ToString();
                            // An empty percent or tax-code cell is stored as an empty string.
                            // Empty name or amount cells still throw.
                            tblTaxesSummary.FieldPer = DgvCalculationDetail.Rows[i].Cells["LblPer"].Value == null ? "" : DgvCalculationDetail.Rows[i].Cells["LblPer"].Value.ToString();
                            tblTaxesSummary.FieldAmount = Convert.ToDecimal(DgvCalculationDetail.Rows[i].Cells["LblAmount"].Value.ToString());
                            tblTaxesSummary.FieldCode = DgvCalculationDetail.Rows[i].Cells["LblTaxCode"].Value == null ? "" : DgvCalculationDetail.Rows[i].Cells["LblTaxCode"].Value.ToString();

                            db.tblInvoiceTaxesSummaries.AddObject(tblTaxesSummary);
                            db.SaveChanges();
                        }
                    }

                    #region [Cash Invoice Receipt Add]
                    // Only a receipt already linked through ReceiptId is updated. No receipt is
                    // created in this block.
                    if (cmbInvoiceType.Text.ToLower() == "cash")
                    {
                        var lReceiptId = Convert.ToInt16(tblInvoiceMaster.ReceiptId);
                        
                        tblReceiptMaster lReceipt = db.tblReceiptMasters.Where(n => n.ReceiptId == lReceiptId).FirstOrDefault();
                        // When no receipt matches, the master update is skipped. The detail lookup
                        // below still runs if the id is positive.
                        if (lReceipt != null)
                        {
                            lReceipt.CustomerId = 0;
                            lReceipt.ReceiveById = 1;
                            lReceipt.ReceiveDate = Convert.ToDateTime(dtpDate.EditValue);
                            lReceipt.Amount = Convert.ToDecimal(LblBillAmount.Text);
                            lReceipt.ReferenceNo = txtReferenceNo.Text;
                            lReceipt.Remarks = "Receipt generated again cash bill : "+txtInvoiceNo.Text;
                            lReceipt.Notes = "";
                            lReceipt.EntryDate = DateTime.Now;
                            lReceipt.EntryTime = DateTime.Now.ToShortTimeString();
                            lReceipt.UserId = Convert.ToInt16(CommanSettings.gUserId);
                            lReceipt.ReceivedAmount = 0;
                            lReceipt.ExcessAmount = 0;
                            lReceipt.EntryModule = this.Name;
                            lReceipt.EntryModuleMode = "CashReceipt" ;
                            db.SaveChanges();
                        }
                        
                        // The invoice is marked as received only when a receipt detail row exists
                        // for this receipt.
                        if (lReceiptId > 0)
                        {
                            tblReceiptDetail lReceiptDetail = db.tblReceiptDetails.Where(n => n.ReceiptMasterId == lReceiptId).FirstOrDefault();
                            if (lReceiptDetail != null)
                            {
                                lReceiptDetail.SrNo = 1;
                                lReceiptDetail.InvoiceNo = txtInvoiceNo.Text;
                                lReceiptDetail.InvoiceId = tblInvoiceMaster.InvoiceId;
                                lReceiptDetail.InvoiceDate = Convert.ToDateTime(dtpDate.EditValue);
                                lReceiptDetail.BillAmount = Convert.ToDecimal(LblBillAmount.Text);
                                lReceiptDetail.ReceivedAmount = 0;
                                lReceiptDetail.DueAmount = 0;
                                // The whole bill is recorded as received in this one receipt,
                                // leaving no balance.
                                lReceiptDetail.ReceiveAmount = Convert.ToDecimal(LblBillAmount.Text);
                                lReceiptDetail.DiscountAmount = 0;
                                lReceiptDetail.BalanceAmount = 0;
                                lReceiptDetail.EntryModule = this.Name;
                                lReceiptDetail.EntryModuleMode = "CashReceipt";
                                db.SaveChanges();

                                // For example, a bill of 1500 becomes ReceivedAmount 1500 and
                                // DueAmount 0, which replaces the due amount set earlier.
                                tblInvoiceMaster.ReceivedAmount = Convert.ToDecimal(LblBillAmount.Text);
                                tblInvoiceMaster.DueAmount = 0;
                                tblInvoiceMaster.ReceiptId = lReceiptId;
                                tblInvoiceMaster.ReceiveStatus = "Received";
                                db.SaveChanges();
                            }
                        }
                    }
                    #endregion

                    // Every SaveChanges above becomes permanent together at this point.
                    dbTran.Commit();
                    db.AcceptAllChanges();

                    // PkVal is cleared only after a successful commit, so later calls no longer
                    // target this invoice. After a failure it keeps its value.
                    PkVal = 0;

                    return tblInvoiceMaster.InvoiceId.ToString();
                }
                catch (Exception ex)
                {
                    // The error is logged and shown, and the caller gets an empty return.
                    dbTran.Rollback();
                    CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                    // GetBaseException shows the innermost error, such as the database message,
                    // rather than the outer wrapper.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invoice not saved. " + ex.GetBaseException().Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return "";
                }
                finally
                {
                    // The transaction is disposed on both the success path and the failure path.
                    // The using block then disposes the context.
                    if (dbTran != null)
                        dbTran.Dispose();
                }
            }
        }


    }
}
