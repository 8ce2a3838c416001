/*
 * Records a customer payment and spreads it over that customer's open invoices. On load the form
 * either fills itself from a stored receipt (PkVal above 0) or proposes the next receipt number,
 * and it may also prefill a payment for one invoice (m_InvoiceId). The grid holds one row per
 * invoice, with a string Select flag and editable receive and discount amounts. Leaving the amount
 * box spreads the payment oldest first, and CalculateReceiveNowAmt then keeps the adjusted total
 * and the excess in two hidden labels. Saving checks that the amount received equals adjusted plus
 * excess, then writes the master, details, invoice balances and excess entries in one transaction
 * on a separate context, and resets the form for a new receipt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanraVan;
using System.Data.Entity.SqlServer;
using System.Data.Common;
using BriraVex.Properties;


namespace BriraVex
{
    /// <summary>
    /// Callers set PkVal and m_InvoiceId before showing the form, because ReceiptEntry_Load reads
    /// both.
    /// </summary>
    public class ReceiptEntry : Form
    {
        /// <summary>
        /// Form-level context used only by the loading queries. FillSLookupCashBank replaces it,
        /// and Dispose releases whichever instance is current at that point. Saves use their own
        /// context.
        /// </summary>
        DortalixDbEntities db = new DortalixDbEntities();
        CommonFunction CmFun = new CommonFunction();

        /// <summary>
        /// Key of the receipt being edited. 0 means a new receipt, and ClearContorls sets it back
        /// to 0 after every successful save.
        /// </summary>
        public int PkVal = 0;
        /// <summary>
        /// When positive, Load prefills the form for this single invoice.
        /// </summary>
        public int m_InvoiceId = 0;

        public ReceiptEntry()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Editing fills the form from the stored receipt. A new receipt instead takes the next
        /// number, and opening from an invoice prefills that invoice's payment.
        /// </summary>
        private void ReceiptEntry_Load(object sender, EventArgs e)
        {
            // SetControls runs first because it binds the customer and account lookups that
            // FillControls and GenerateReceiptFromInvoice then assign values into.
            SetControls();
            if (PkVal > 0)
            {
                FillControls();
            }
            // This test is the complement of the one above, so exactly one of FillControls and
            // GetBillSeries runs.
            if (PkVal <= 0)
                GetBillSeries();
            
            // This can run on top of either branch. When editing, PendingInvoiceList returns at
            // once, so the grid built by FillControls is kept.
            if (m_InvoiceId > 0)
                GenerateReceiptFromInvoice();
        }

        private void SetControls()
        {
           

            ControllerSet c = new ControllerSet();
            c.DoSetController(PanelMain);

            // The header and the Clear button depend on PkVal, so PkVal must already be set when
            // Load runs.
            if (PkVal > 0)
            {
                LblHead.Text = "Edit Receipt";
                BtnClear.Visible = true;
            }
            else LblHead.Text = "New Receipt";

            // Defaults to now. FillControls later overwrites it with the stored date when editing.
            dtpDate.EditValue = DateTime.Now;
            CmFun.FunFillSearchLookUpEditFromCustomerEntityObject(sledCustomerName);
           
            FillSLookupCashBank();
        }
        /// <summary>
        /// Loads every account, with its EntryMode shown as Group, into the Cash/Bank lookup.
        /// Because ValueMember is Id, the lookup's EditValue is an AccountId, and the save methods
        /// store that as ReceiveById.
        /// </summary>
        private void FillSLookupCashBank()
        {
            // Replaces the form's context with a new one, so later queries on db, such as the
            // pending invoices, also run on this new context.
            db.Dispose();
            db = new DortalixDbEntities();

            var list = (from c in db.AccountMasters
                        select new
                        {
                            Id = c.AccountId,
                            Name = c.AccountName,
                            Group = c.EntryMode,
                        }).ToList();

            sledReceiveByName.Properties.BeginUpdate();
            sledReceiveByName.Properties.DataSource = null;
            sledReceiveByName.Properties.DataSource = list;
            sledReceiveByName.Properties.EndUpdate();

            sledReceiveByName.Properties.ValueMember = "Id";
            sledReceiveByName.Properties.DisplayMember = "Name";
            sledReceiveByName.Properties.NullText = "Select Cash/Bank Account";

            sledReceiveByName.Properties.View.BestFitColumns();
            // PopulateViewColumns builds the view's columns from the list, so the Id column exists
            // by the time the next line hides it.
            sledReceiveByName.Properties.PopulateViewColumns();
            sledReceiveByName.Properties.View.Columns["Id"].Visible = false;
        }
        /// <summary>
        /// Proposes the next receipt number as the highest stored number plus 1, or 1 when there
        /// are no receipts yet.
        /// </summary>
        private void GetBillSeries()
        {
            try
            {
                // Sorting by number in descending order makes the first row the highest number.
                // Example: a highest number of 57 proposes 58.
                tblReceiptMaster objLastReceipt =
                      (from n in db.tblReceiptMasters
                       orderby n.ReceiptNumber descending
                       select n).FirstOrDefault();

                if (objLastReceipt == null)
                    txtReceiptNo.Text = "1";
                else
                    txtReceiptNo.Text = Convert.ToString(objLastReceipt.ReceiptNumber + 1);
            }
            catch (Exception ex)
            {
                // If the query fails, the number box keeps its previous text, which is "0" after
                // ClearContorls.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }
        /// <summary>
        /// Builds the edit grid by merging the customer's open invoices with this receipt's saved
        /// detail rows. Exact duplicates are dropped, and the result is ordered by invoice date.
        /// </summary>
        private void FillControls()
        {
            if (PkVal > 0)
            {
                // Single requires exactly one receipt with this key and throws otherwise.
                // FillControls has no catch of its own.
                var p = db.tblReceiptMasters.Where(c => c.ReceiptId == PkVal);
                var objcm = p.Single();

                txtReceiptNo.Text = objcm.ReceiptNumber.ToString();
                sledCustomerName.EditValue = Convert.ToInt16(objcm.CustomerId);
                sledReceiveByName.EditValue = Convert.ToInt16(objcm.ReceiveById);
                dtpDate.EditValue = Convert.ToDateTime(objcm.ReceiveDate);

                // The received amount is restored as text. Later, CalculateReceiveNowAmt and
                // ValidateEntry compare against it.
                txtReceiveAmt.Text = objcm.Amount.ToString();
                txtReferenceNo.Text = objcm.ReferenceNo;
                txtRemarks.Text = objcm.Remarks;
                txtNotes.Text = objcm.Notes;
                // The open invoices exclude any invoice already on this receipt, so each such
                // invoice comes only from the saved lines below, with its saved amounts. An
                // invoice with a null due counts as bill minus received, treating a null received
                // as 0. Example: a bill of 1000, received 250 and a null due give a due of 750.
                var list =
                         (from c in db.tblInvoiceMasters
                          where c.CustomerId == objcm.CustomerId
                          where (c.DueAmount == null ? c.BillAmount : c.DueAmount) > 0
                         
                          where !db.tblReceiptDetails.Any(d => d.ReceiptMasterId == PkVal && d.InvoiceId == c.InvoiceId)
                          orderby c.Date
                         select new
                         {
                             // Select starts as an empty string and the amounts start at 0, so
                             // these columns exist in the table for the user to edit.
                             Select = "",
                             ReceiveAmount = (double)0,
                             DiscountAmount = (double)0,
                             BalanceAmount = (double)0,
                             c.InvoiceNo,
                             c.InvoiceId,
                             InvoiceDate = c.Date,
                             InvoiceAmount = c.BillAmount,
                           
                             ReceivedAmount = (c.ReceivedAmount == null ?(decimal)0 : c.ReceivedAmount),
                             DueAmount = (c.DueAmount == null ? c.BillAmount-( c.ReceivedAmount == null ? (decimal)0 : c.ReceivedAmount): c.DueAmount)
                         }).ToList();

                //create one entityobject 
                var dtPending = EntityFunctionCode.EntityToDataTable(list.ToList());
         
                // The saved lines use the same column names and order as the open invoice list,
                // which lets the two tables be concatenated row by row. InvoiceNo is trimmed to
                // match the open invoice list's values, so DataRowComparer can treat two rows as
                // equal.
                var savedLines = (from x in db.tblReceiptDetails
                          where x.ReceiptMasterId == PkVal
                          select new
                          {
                              Select = "",
                              x.ReceiveAmount,
                              x.DiscountAmount,
                              x.BalanceAmount,
                              InvoiceNo = x.InvoiceNo.Trim(),
                              x.InvoiceId,
                              x.InvoiceDate,
                              InvoiceAmount = x.BillAmount,
                              ReceivedAmount =x.ReceivedAmount,
                              x.DueAmount
                          }).ToList();
                //second entityobject
                var dtSaved = EntityFunctionCode.EntityToDataTable(savedLines.ToList());

                
                //concate both data table

                var dtMerged = dtPending.Rows.Count + dtSaved.Rows.Count == 0 ? dtPending.Clone() : dtPending.AsEnumerable().Concat(dtSaved.AsEnumerable()).Distinct(System.Data.DataRowComparer.Default).CopyToDataTable();
            
                // The merge above drops rows equal in every column. If both sources are empty it
                // takes an empty clone instead, because CopyToDataTable throws on an empty
                // sequence. Clone copies only the schema here, so result starts with no rows.
                var result = dtMerged.Clone();

                //sort this data table and make one as final 
                System.Data.DataRow[] sortedRows = dtMerged.Select("", "InvoiceDate");
                // Select with an empty filter returns all rows sorted by InvoiceDate in ascending
                // order, and ImportRow copies each into result in that order.
                foreach (var sortedRow in sortedRows) result.ImportRow(sortedRow);

              
             
                // The columns are cleared so they are rebuilt from the new table's schema before
                // they are configured by name below.
                xGridMain.BeginUpdate();
                xGridDetails.Columns.Clear();
                xGridMain.DataSource = null;
                xGridMain.DataSource = result;
                xGridMain.EndUpdate();


                //Hide columns from grid
                xGridDetails.BestFitColumns();
                // InvoiceId is hidden but must stay in the table, because the save methods and
                // GenerateReceiptFromInvoice read it by name.
                xGridDetails.Columns["InvoiceId"].Visible = false;

                //Readonly Columns from grid
                xGridDetails.Columns["InvoiceNo"].OptionsColumn.AllowEdit = false;
                xGridDetails.Columns["InvoiceNo"].AppearanceCell.BackColor = Color.FromArgb(235, 236, 239);
                xGridDetails.Columns["InvoiceDate"].OptionsColumn.AllowEdit = false;
                xGridDetails.Columns["InvoiceDate"].AppearanceCell.BackColor = Color.FromArgb(235, 236, 239);
                xGridDetails.Columns["InvoiceAmount"].OptionsColumn.AllowEdit = false;
                xGridDetails.Columns["InvoiceAmount"].AppearanceCell.BackColor = Color.FromArgb(235, 236, 239);
                xGridDetails.Columns["ReceivedAmount"].OptionsColumn.AllowEdit = false;
                xGridDetails.Columns["ReceivedAmount"].AppearanceCell.BackColor = Color.FromArgb(235, 236, 239);
                xGridDetails.Columns["DueAmount"].OptionsColumn.AllowEdit = false;
                xGridDetails.Columns["DueAmount"].AppearanceCell.BackColor = Color.FromArgb(235, 236, 239);
                // BalanceAmount is locked because CalculateReceiveNowAmt derives it. This leaves
                // Select, ReceiveAmount and DiscountAmount as the editable columns.
                xGridDetails.Columns["BalanceAmount"].OptionsColumn.AllowEdit = false;
                xGridDetails.Columns["BalanceAmount"].AppearanceCell.BackColor = Color.FromArgb(235, 236, 239);


                // This matches the editor set up in PendingInvoiceList, so both ways of filling
                // the grid give the same Select behaviour.
                DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                ri.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
                ri.AllowGrayed = false;
                ri.ValueChecked = "true";
                ri.ValueUnchecked = "false";
                xGridDetails.Columns["Select"].ColumnEdit = ri;           


            }
            // Runs outside the PkVal check, so the totals are recalculated even when no receipt is
            // being edited.
            CalculateReceiveNowAmt();
        }
        /// <summary>
        /// Prefills a receipt for a single invoice. The received amount is set to that invoice's
        /// bill amount, and the customer, amount and grid are then locked against edits.
        /// </summary>
        private void GenerateReceiptFromInvoice()
        {
            try
            {
                // Single throws unless exactly one invoice has this id. The catch below then logs
                // the error and leaves the form unlocked.
                var p = db.tblInvoiceMasters.Where(c => c.InvoiceId == m_InvoiceId);
                var objm = p.Single();


                // The customer must be set before PendingInvoiceList, which returns without
                // loading anything while the lookup is empty.
                sledCustomerName.EditValue = objm.CustomerId;

                PendingInvoiceList();


                txtReceiveAmt.Text = objm.BillAmount.ToString();
                // The adjusted label is set equal to the amount received. The excess label is
                // still "0" from the last recalculation, so ValidateEntry's test that received
                // equals adjusted plus excess holds.
                LblReceiveNowAmount.Text = objm.BillAmount.ToString();


                // This repeats the per-row logic of CalculateReceiveNowAmt, but it does not add to
                // the labels, because the label was set directly above.
                for (int i = 0; i < xGridDetails.RowCount; i++)
                {
                    // Only the row for this invoice is given the amount. Every other row stays at
                    // 0 and ends up unticked.
                    if (Convert.ToInt32(xGridDetails.GetRowCellValue(i, "InvoiceId")) == m_InvoiceId)
                    {
                        xGridDetails.SetRowCellValue(i, "ReceiveAmount", Convert.ToDecimal(txtReceiveAmt.Text));
                    }
                    if (Convert.ToDecimal(xGridDetails.GetRowCellValue(i, "ReceiveAmount")) > 0)
                    {
                        xGridDetails.SetRowCellValue(i, "Select", "true");
                    }
                    else
                    {
                        xGridDetails.SetRowCellValue(i, "Select", "flase");
                    }



                    if (xGridDetails.GetRowCellValue(i, "Select").ToString() == "true")
                    {
                        decimal due = decimal.Round(Convert.ToDecimal(xGridDetails.GetRowCellValue(i, "DueAmount")));
                        // Balance is the rounded due minus receive plus discount. Example: a due
                        // of 1000.40 rounds to 1000, and a receive of 600 with no discount leaves
                        // 400.
                        decimal calbalance = decimal.Round(due - (Convert.ToDecimal(xGridDetails.GetRowCellValue(i, "ReceiveAmount")) + Convert.ToDecimal(xGridDetails.GetRowCellValue(i, "DiscountAmount"))));

                        if (calbalance < 0)
                        {
                            XtraMessageBox.Show("You have enterd over due amount.");
                            xGridDetails.SetRowCellValue(i, "ReceiveAmount", 0);
                            xGridDetails.FocusedRowHandle = i;
                            xGridDetails.FocusedColumn = xGridDetails.VisibleColumns[6];
                            // An early return here leaves the controls unlocked, because the
                            // locking code below is skipped.
                            return;
                        }

                        // The rounded due is written back, so the grid shows the same whole-number
                        // due that the balance was computed from.
                        xGridDetails.SetRowCellValue(i, "DueAmount", due);
                        xGridDetails.SetRowCellValue(i, "BalanceAmount", calbalance);
                    }
                    else
                    {
                        xGridDetails.SetRowCellValue(i, "ReceiveAmount", 0);
                        xGridDetails.SetRowCellValue(i, "DiscountAmount", 0);
                    }
                }

                // The summary button shows the received amount, and the excess button is hidden.
                // Disabling the customer, the amount and the grid keeps the prefilled allocation
                // from being changed before the save.
                btnReceivedAmount.Visible = true;
                btnReceivedAmount.Image = BriraVex.Properties.Resources.Done1;
                btnReceivedAmount.ForeColor = Color.Green;
                btnReceivedAmount.Text = "Received Amount : " + txtReceiveAmt.Text;
                btnExcessAmount.Visible = false;
                sledCustomerName.Enabled = false;
                txtReceiveAmt.Enabled = false;
                xGridDetails.OptionsBehavior.Editable = false;

            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }
        /// <summary>
        /// Returns the form to new-receipt mode. The callers follow it with GetBillSeries, which
        /// replaces the "0" receipt number with the next free one.
        /// </summary>
        private void ClearContorls()
        {
            txtReceiptNo.Text = "0";
            sledCustomerName.EditValue = null;
            sledReceiveByName.EditValue = null;
            txtReceiveAmt.Text = "0";
            txtReferenceNo.Text = "";
            txtRemarks.Text = "";
            txtNotes.Text = "";
            // Unbinding the grid removes every row, so the recalculation and save loops see no
            // rows until a customer is chosen again.
            xGridMain.DataSource = null;
            LblReceiveNowAmount.Text = "0";
            LblExcessAmount.Text = "0";

            btnReceivedAmount.Visible = false;
            btnExcessAmount.Visible = false;
            // Unchecking here keeps a balance from the previous receipt out of the next one's
            // totals and out of the next insert.
            ChkUseAvailableBalance.Checked = false;
            PnlAvailableBalance.Visible = false;

            // This undoes the locks that GenerateReceiptFromInvoice applies.
            sledCustomerName.Enabled = true;
            txtReceiveAmt.Enabled = true;
            xGridDetails.OptionsBehavior.Editable = true;
            LblHead.Text = "New Receipt";
            BtnClear.Visible = false;
            // Resetting PkVal to 0 turns the form back into new-receipt mode, so the next save
            // inserts.
            PkVal = 0;
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Edit first reverses every existing detail line against its invoice, then writes the grid
        /// rows as new details and the receipt's excess entry anew. All of this runs in one
        /// transaction, so a failure rolls the invoices and details back together.
        /// </summary>
        private void ReceiptUpdate()
        {
            // A fresh context is used, so nothing staged on the form's db context is written, and
            // the whole save can be discarded on rollback.
            using (var dc = new DortalixDbEntities())
            {
                // The connection is opened explicitly so the transaction begun on it spans every
                // SaveChanges call below.
                dc.Connection.Open();
                using (DbTransaction transaction = dc.Connection.BeginTransaction())
                {
                    try
                    {
                       
                       //Receipt Master
                        var objm = dc.tblReceiptMasters.Where(itm => itm.ReceiptId == PkVal).FirstOrDefault();
                        // All master fields are overwritten from the controls, including the entry
                        // date, time and user. These then reflect the last edit.
                        objm.ReceiptNumber = Convert.ToInt32(txtReceiptNo.Text);
                        objm.CustomerId = Convert.ToInt16(sledCustomerName.EditValue);
                        objm.ReceiveById = Convert.ToInt16(sledReceiveByName.EditValue);
                        objm.ReceiveDate = Convert.ToDateTime(dtpDate.EditValue);
                        objm.Amount = Convert.ToDecimal(txtReceiveAmt.Text);
                        objm.ReferenceNo = txtReferenceNo.Text;
                        // The excess-amount detail rows are written again below, after the
                        // receipt details.
                        objm.Remarks = txtRemarks.Text;
                        objm.Notes = txtNotes.Text;
                        objm.EntryDate = DateTime.Now;
                        objm.EntryTime = DateTime.Now.ToShortTimeString();
                        objm.UserId = Convert.ToInt16(CommanSettings.gUserId);
                        // These two values come from the hidden labels that CalculateReceiveNowAmt
                        // keeps up to date.
                        objm.ReceivedAmount = Convert.ToDecimal(LblReceiveNowAmount.Text);
                        objm.ExcessAmount = Convert.ToDecimal(LblExcessAmount.Text);
                        objm.EntryModule = this.Name;
                        objm.EntryModuleMode = "Receipt";

                        // The master is saved before the details so that a failure in any later
                        // step rolls it back with them.
                        dc.SaveChanges();

                        //Receipt Details - DELETING FROM RECEIPT DETAILS
                        var receiptdetails = dc.tblReceiptDetails.Where(c => c.ReceiptMasterId == PkVal).ToList();
                        foreach (var item in receiptdetails)
                        {
                            // The reversal uses only the amounts stored on the detail line, not
                            // the grid. This lets each invoice return to its state before this
                            // receipt, whatever the user has changed since.
                            var objinvoice = dc.tblInvoiceMasters.Where(c => c.InvoiceId == item.InvoiceId).FirstOrDefault();

                            // Undoes this receipt's effect on the invoice. The received amount
                            // drops by the line's receive amount, and the due rises by the receive
                            // amount plus the discount.
                            objinvoice.ReceivedAmount = objinvoice.ReceivedAmount - item.ReceiveAmount;

                            // Example: after a line of receive 600 and discount 100, a 1000
                            // invoice held received 600 and due 300. Reversing gives received 0
                            // and due 1000, so its status becomes Open.
                            objinvoice.DueAmount = objinvoice.DueAmount + (item.ReceiveAmount + item.DiscountAmount);

                            // The invoice's link to this receipt is cleared. The insert loop below
                            // sets it again if the invoice is still ticked.
                            objinvoice.ReceiptId = 0;


                            // The status is recomputed from the restored due. A due equal to the
                            // bill means "Open", a smaller due means "Received Partially", and a
                            // due greater than the bill falls through to "Received".
                            if (objinvoice.DueAmount == objinvoice.BillAmount) objinvoice.ReceiveStatus = "Open";
                            else if (objinvoice.DueAmount  < objinvoice.BillAmount) objinvoice.ReceiveStatus = "Received Partially";
                            else objinvoice.ReceiveStatus = "Received";

                            dc.SaveChanges();

                            // The detail row is deleted only after its invoice has been restored,
                            // because the restore reads this row's amounts.
                            dc.tblReceiptDetails.DeleteObject(item);
                            dc.SaveChanges();
                        }                        


                        //INSERT INTO RECEIPT DETAILS
                        if (objm.ReceiptId > 0)
                        {
                            // Only rows whose Select is exactly "true" are written. Unticked
                            // invoices stay in the reversed state set above.
                            for (int k = 0; k < xGridDetails.RowCount; k++)
                            {
                                if (xGridDetails.GetRowCellValue(k, "Select").ToString() == "true")
                                {
                                    var linvid = Convert.ToInt32(xGridDetails.GetRowCellValue(k, "InvoiceId"));
                                    decimal lreceiveamt = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "ReceiveAmount"));

                                    tblReceiptDetail objdetail = new tblReceiptDetail();
                                    objdetail.ReceiptMasterId = objm.ReceiptId;
                                    // SrNo is the grid position plus 1, so unticked rows leave
                                    // gaps. Example: ticking rows 0 and 2 gives SrNo 1 and 3.
                                    objdetail.SrNo = k + 1;
                                    objdetail.InvoiceNo = xGridDetails.GetRowCellValue(k, "InvoiceNo").ToString();
                                    objdetail.InvoiceId =linvid;
                                    objdetail.InvoiceDate = Convert.ToDateTime(xGridDetails.GetRowCellValue(k, "InvoiceDate"));
                                    objdetail.BillAmount = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "InvoiceAmount"));
                                    // The detail keeps the grid's view of the invoice at save time
                                    // (bill, received, due, balance), and a later edit reverses it
                                    // from these values.
                                    objdetail.ReceivedAmount = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "ReceivedAmount"));
                                    objdetail.DueAmount = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "DueAmount"));
                                    objdetail.ReceiveAmount = lreceiveamt;
                                    objdetail.DiscountAmount = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "DiscountAmount"));
                                    objdetail.BalanceAmount = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "BalanceAmount"));
                                    objdetail.EntryModule = this.Name;
                                    objdetail.EntryModuleMode = "Receipt";
                                    dc.tblReceiptDetails.AddObject(objdetail);
                                    // The detail is saved before its invoice is looked up. If the
                                    // invoice is missing, the detail still stays in the
                                    // transaction.
                                    dc.SaveChanges();


                                    var objinvoice = dc.tblInvoiceMasters.Where(c => c.InvoiceId == linvid).FirstOrDefault();

                                    if (objinvoice != null)
                                    {
                                        Decimal ldueamt = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "BalanceAmount"));
                                       
                                        
                                        // A null received amount is treated as 0. Example: a
                                        // received amount restored to 0 above plus a new line of
                                        // 500 gives 500.
                                        objinvoice.ReceivedAmount = (objinvoice.ReceivedAmount == null ? 0 : objinvoice.ReceivedAmount) + lreceiveamt;
                                      
                                        
                                        // The invoice's due becomes the grid's balance for the
                                        // row, which already accounts for the discount.
                                        objinvoice.DueAmount = ldueamt;

                                        objinvoice.ReceiptId = objm.ReceiptId;

                                        // Status follows the balance: a positive balance means
                                        // "Received Partially", and 0 or below means "Received".
                                        if (ldueamt > 0) objinvoice.ReceiveStatus="Received Partially";
                                        else objinvoice.ReceiveStatus = "Received";

                                        dc.SaveChanges();
                                    }

                                }
                            }
                        }

                        //Receipt Excess Amount Details - DELETING, then the excess of the edited
                        //receipt is recorded as the insert records it
                        var excessdetails = dc.tblReceiptExcessAmtDetails.Where(c => c.ReceiptMasterId == PkVal).ToList();
                        // Every excess entry for this receipt is deleted, whatever its mode. Only
                        // an "Add" entry is written back, and only when the current excess is
                        // positive.
                        foreach (var item in excessdetails)
                        {
                            dc.tblReceiptExcessAmtDetails.DeleteObject(item);
                            dc.SaveChanges();
                        }

                        // Example: a receipt of 1000 with 700 adjusted writes an Add entry of 300
                        // as the debit amount.
                        if (Convert.ToDecimal(LblExcessAmount.Text) > 0)
                        {
                            tblReceiptExcessAmtDetail objexcess = new tblReceiptExcessAmtDetail();
                            objexcess.ReceiptMasterId = objm.ReceiptId;
                            objexcess.CustomerId = Convert.ToInt16(sledCustomerName.EditValue);
                            objexcess.ReceiveAmount = Convert.ToDecimal(txtReceiveAmt.Text);
                            objexcess.ReceivedAmount = Convert.ToDecimal(LblReceiveNowAmount.Text);
                            objexcess.ExcessAmount = Convert.ToDecimal(LblExcessAmount.Text);
                            objexcess.DrAmount = Convert.ToDecimal(LblExcessAmount.Text);
                            objexcess.CrAmount = 0;
                            objexcess.Mode = "Add";
                            dc.tblReceiptExcessAmtDetails.AddObject(objexcess);
                            dc.SaveChanges();
                        }

                        // AcceptAllChanges runs only after a successful commit. On failure the
                        // catch rolls back and returns, so the form keeps its values.
                        transaction.Commit();
                        dc.AcceptAllChanges();

                    }
                    catch (Exception ex)
                    {
                        // Rollback undoes the master, details, invoices and excess entries
                        // together. The return then skips the reset, so the user's input stays on
                        // screen.
                        transaction.Rollback();
                        CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                        XtraMessageBox.Show("Receipt not saved. " + ex.GetBaseException().Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // This runs only after a commit. It leaves edit mode by setting PkVal to 0,
                    // and GetBillSeries then proposes a new number.
                    ClearContorls();
                    GetBillSeries();
                }
            }
        }
        /// <summary>
        /// Inserts the master first so its generated ReceiptId can key the detail rows, then
        /// updates each ticked invoice, then records any used or added excess balance. All of these
        /// steps share one transaction.
        /// </summary>
        private void ReceiptInsert()
        {
            // Same structure as ReceiptUpdate: a separate context, an explicitly opened connection
            // and one transaction around every SaveChanges.
            using (var dc = new DortalixDbEntities())
            {
                dc.Connection.Open();
                using (DbTransaction transaction = dc.Connection.BeginTransaction())
                {
                    try
                    {
                        tblReceiptMaster objm = new tblReceiptMaster();
                        // The receipt number is the one GetBillSeries proposed when the form was
                        // last reset. The box is disabled, so the user cannot change it.
                        objm.ReceiptNumber = Convert.ToInt32(txtReceiptNo.Text);
                        objm.CustomerId = Convert.ToInt16(sledCustomerName.EditValue); 
                        objm.ReceiveById = Convert.ToInt16(sledReceiveByName.EditValue);
                        objm.ReceiveDate = Convert.ToDateTime(dtpDate.EditValue);
                        objm.Amount = Convert.ToDecimal(txtReceiveAmt.Text);
                        objm.ReferenceNo = txtReferenceNo.Text;
                        objm.Remarks = txtRemarks.Text;
                        objm.Notes = txtNotes.Text;
                        objm.EntryDate = DateTime.Now;
                        objm.EntryTime = DateTime.Now.ToShortTimeString();
                        objm.UserId = Convert.ToInt16(CommanSettings.gUserId);
                        objm.ReceivedAmount = Convert.ToDecimal(LblReceiveNowAmount.Text);
                        objm.ExcessAmount = Convert.ToDecimal(LblExcessAmount.Text);
                        objm.EntryModule = this.Name;
                        objm.EntryModuleMode = "Receipt";
                        dc.tblReceiptMasters.AddObject(objm);
                        // This first save makes the store assign ReceiptId, which the details and
                        // excess entries need as their foreign key.
                        dc.SaveChanges();


                        // The ReceiptId is read back after SaveChanges. Details are written only
                        // when the store has assigned a positive key.
                        if (objm.ReceiptId > 0)
                        {
                            for (int k = 0; k < xGridDetails.RowCount; k++)
                            {
                                if (xGridDetails.GetRowCellValue(k, "Select").ToString() == "true")
                                {
                                    var linvid = Convert.ToInt32(xGridDetails.GetRowCellValue(k, "InvoiceId"));
                                    decimal lreceiveamt = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "ReceiveAmount"));

                                    tblReceiptDetail objdetail = new tblReceiptDetail();
                                    objdetail.ReceiptMasterId = objm.ReceiptId;
                                    // SrNo follows the grid position, as in ReceiptUpdate.
                                    objdetail.SrNo = k + 1;
                                    objdetail.InvoiceNo = xGridDetails.GetRowCellValue(k, "InvoiceNo").ToString();
                                    objdetail.InvoiceId = linvid;
                                    objdetail.InvoiceDate = Convert.ToDateTime(xGridDetails.GetRowCellValue(k, "InvoiceDate"));
                                    objdetail.BillAmount = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "InvoiceAmount"));
                                    objdetail.ReceivedAmount = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "ReceivedAmount"));
                                    objdetail.DueAmount = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "DueAmount"));
                                    objdetail.ReceiveAmount = lreceiveamt;
                                    objdetail.DiscountAmount = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "DiscountAmount"));
                                    objdetail.BalanceAmount = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "BalanceAmount"));
                                    objdetail.EntryModule = this.Name;
                                    objdetail.EntryModuleMode = "Receipt";
                                    dc.tblReceiptDetails.AddObject(objdetail);
                                    // Each detail is saved before its invoice is updated, and both
                                    // stay inside the transaction.
                                    dc.SaveChanges();


                                    var objinvoice = dc.tblInvoiceMasters.Where(c => c.InvoiceId == linvid).FirstOrDefault();

                                    if (objinvoice != null)
                                    {
                                        // The invoice's new due is taken straight from the grid's
                                        // computed balance rather than recalculated from the
                                        // stored values.
                                        Decimal ldueamt = Convert.ToDecimal(xGridDetails.GetRowCellValue(k, "BalanceAmount"));


                                        // A null received amount on the invoice is treated as 0
                                        // before this receipt's amount is added.
                                        objinvoice.ReceivedAmount = (objinvoice.ReceivedAmount == null ? 0 : objinvoice.ReceivedAmount) + lreceiveamt;
                                        objinvoice.DueAmount = ldueamt;
                                        objinvoice.ReceiptId = objm.ReceiptId; 

                                        // The status rule matches ReceiptUpdate: a positive
                                        // remaining balance is a partial receipt, otherwise the
                                        // invoice counts as fully received.
                                        if (ldueamt > 0) objinvoice.ReceiveStatus = "Received Partially";
                                        else objinvoice.ReceiveStatus = "Received";
                                        dc.SaveChanges();
                                    }
                                }
                            }
                        }

                        // Records consumption of the customer's stored balance as a credit entry
                        // in "Use" mode. The amount comes from the Tag set in PendingInvoiceList.
                        if (ChkUseAvailableBalance.Checked)
                        {
                            tblReceiptExcessAmtDetail objexcess = new tblReceiptExcessAmtDetail();
                            // The Use entry is tied to this new receipt, so the balance it
                            // consumes is recorded against the receipt that used it.
                            objexcess.ReceiptMasterId = objm.ReceiptId;
                            objexcess.CustomerId = Convert.ToInt16(sledCustomerName.EditValue);
                            objexcess.ReceiveAmount = Convert.ToDecimal(txtReceiveAmt.Text);
                            objexcess.ReceivedAmount = Convert.ToDecimal(LblReceiveNowAmount.Text);
                            objexcess.ExcessAmount = Convert.ToDecimal(btnAvailablebalance.Tag);
                            objexcess.DrAmount = 0;
                            objexcess.CrAmount = Convert.ToDecimal(btnAvailablebalance.Tag);
                            objexcess.Mode = "Use";
                            dc.tblReceiptExcessAmtDetails.AddObject(objexcess);
                            dc.SaveChanges();
                        }

                        // Records a positive excess from this receipt as a debit entry in "Add"
                        // mode, so it can later be offered as an available balance.
                        if (Convert.ToDecimal(LblExcessAmount.Text) > 0)
                        {
                            tblReceiptExcessAmtDetail objexcess = new tblReceiptExcessAmtDetail();
                            objexcess.ReceiptMasterId = objm.ReceiptId;
                            objexcess.CustomerId = Convert.ToInt16(sledCustomerName.EditValue);
                            objexcess.ReceiveAmount = Convert.ToDecimal(txtReceiveAmt.Text);
                            objexcess.ReceivedAmount = Convert.ToDecimal(LblReceiveNowAmount.Text);
                            objexcess.ExcessAmount = Convert.ToDecimal(LblExcessAmount.Text);
                            objexcess.DrAmount = Convert.ToDecimal(LblExcessAmount.Text);
                            objexcess.CrAmount = 0;
                            objexcess.Mode = "Add";
                            dc.tblReceiptExcessAmtDetails.AddObject(objexcess);
                            dc.SaveChanges();
                        }

                        // AcceptAllChanges follows the commit, as in ReceiptUpdate. A failure
                        // before this line reaches the rollback in the catch.
                        transaction.Commit();
                        dc.AcceptAllChanges();

                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                        XtraMessageBox.Show("Receipt not saved. " + ex.GetBaseException().Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // This is reached only after a successful commit. It resets the form for the
                    // next receipt and proposes its number.
                    ClearContorls();
                    GetBillSeries();
                }
            }
        }

        /// <summary>
        /// Also called from ReceiptEntry_KeyDown for Ctrl+S. Nothing is written unless
        /// ValidateEntry passes. PkVal then decides between the update and insert paths.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateEntry())
                {
                  
                    if (PkVal > 0)
                    {
                        //EDIT CALL
                        ReceiptUpdate();
                    }
                    else
                    {
                        //ADD CALL
                        ReceiptInsert();
                    }
                    // Focus returns to the customer lookup after either save path, including one
                    // that failed and rolled back.
                    sledCustomerName.Focus();
                }
            }
            catch (Exception ex)
            {
                // Catches exceptions thrown outside the two save methods' own handlers, such as a
                // number conversion in ValidateEntry.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                XtraMessageBox.Show("Receipt not saved. " + ex.GetBaseException().Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The checks run in order and stop at the first failure, which shows a message and focuses
        /// the control to correct.
        /// </summary>
        private bool ValidateEntry()
        {
            if (sledCustomerName.EditValue == null)
            {
                XtraMessageBox.Show("Kindly Select Customer Name.!");
                sledCustomerName.Focus();
                return false;
            }
            else if (sledReceiveByName.EditValue == null)
            {
                XtraMessageBox.Show("Kindly Select Receivedby Name.!");
                sledReceiveByName.Focus();
                return false;
            }
            else if (txtReceiveAmt.Text == "0")
            {
                XtraMessageBox.Show("You cant make receipt with 0 Amount .!");
                txtReceiveAmt.Focus();
                return false;
            }

            else if (Convert.ToDecimal(txtReceiveAmt.Text) != Convert.ToDecimal(LblReceiveNowAmount.Text) + Convert.ToDecimal(LblExcessAmount.Text))
            {
                // Example: a receipt of 1000 passes with 700 adjusted and 300 excess, but stops
                // here with 1200 adjusted and 0 excess.
                XtraMessageBox.Show("Your adjustment not match, kindly check receive amount against bill .!");
                xGridDetails.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wired in InitializeComponent and left empty.
        /// </summary>
        private void PanelMain_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Wired to QueryCloseUp on both the customer and account lookups, and empty.
        /// </summary>
        private void sledCustomerName_Properties_QueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Wired to the customer lookup's EditValueChanged and empty. Invoices reload on Leave
        /// instead.
        /// </summary>
        private void sledCustomerName_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the customer's open invoices, oldest first, into the grid. An invoice with a null
        /// due is judged by its bill amount. This method does nothing when editing, because
        /// FillControls builds the grid in that case.
        /// </summary>
        private void PendingInvoiceList()
        {
            // An empty customer or edit mode returns before the grid is touched, so an edited
            // receipt's grid is never replaced.
            if (sledCustomerName.EditValue == null || PkVal > 0) return;

                // The customer id is converted through Int16, so the lookup's value must fit that
                // range.
                int lcustomerid = Convert.ToInt16(sledCustomerName.EditValue);

                var list =
                       (from c in db.tblInvoiceMasters
                        where c.CustomerId == lcustomerid
                        where (c.DueAmount == null ? c.BillAmount : c.DueAmount) > 0
                        orderby c.Date                      
                        select new
                        {
                            Select = "",
                            ReceiveAmount = (double)0,
                            DiscountAmount = (double)0,
                            BalanceAmount = (double)0,
                            c.InvoiceNo,
                            c.InvoiceId,
                            InvoiceDate = c.Date,
                            InvoiceAmount = c.BillAmount,
                          
                              ReceivedAmount = (c.ReceivedAmount == null ?(decimal)0 : c.ReceivedAmount),
                              DueAmount = (c.DueAmount == null ? c.BillAmount-( c.ReceivedAmount == null ? (decimal)0 : c.ReceivedAmount): c.DueAmount)
                        }).ToList();
              

                // The anonymous rows are turned into a DataTable so the grid cells can be edited
                // and written back with SetRowCellValue.
                var dt = EntityFunctionCode.EntityToDataTable(list.ToList());


                // The columns are cleared and rebuilt for the new table, the same way as in
                // FillControls.
                xGridMain.BeginUpdate();
                xGridDetails.Columns.Clear();
                xGridMain.DataSource = null;
                xGridMain.DataSource = dt;
                xGridMain.EndUpdate();


                //Hide columns from grid
                xGridDetails.BestFitColumns();
                // InvoiceId is hidden but still read by the save and prefill loops.
                xGridDetails.Columns["InvoiceId"].Visible = false;

                //Readonly Columns from grid
                xGridDetails.Columns["InvoiceNo"].OptionsColumn.AllowEdit = false;
                xGridDetails.Columns["InvoiceNo"].AppearanceCell.BackColor = Color.FromArgb(235, 236, 239);
                xGridDetails.Columns["InvoiceDate"].OptionsColumn.AllowEdit = false;
                xGridDetails.Columns["InvoiceDate"].AppearanceCell.BackColor = Color.FromArgb(235, 236, 239);
                xGridDetails.Columns["InvoiceAmount"].OptionsColumn.AllowEdit = false;
                xGridDetails.Columns["InvoiceAmount"].AppearanceCell.BackColor = Color.FromArgb(235, 236, 239);
                xGridDetails.Columns["ReceivedAmount"].OptionsColumn.AllowEdit = false;
                xGridDetails.Columns["ReceivedAmount"].AppearanceCell.BackColor = Color.FromArgb(235, 236, 239);
                xGridDetails.Columns["DueAmount"].OptionsColumn.AllowEdit = false;
                xGridDetails.Columns["DueAmount"].AppearanceCell.BackColor = Color.FromArgb(235, 236, 239);
                xGridDetails.Columns["BalanceAmount"].OptionsColumn.AllowEdit = false;
                xGridDetails.Columns["BalanceAmount"].AppearanceCell.BackColor = Color.FromArgb(235, 236, 239);

                

                // The check editor maps the string values "true" and "false", because the Select
                // column holds strings rather than booleans.
                DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                ri.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
                ri.AllowGrayed = false;
                ri.ValueChecked = "true";
                ri.ValueUnchecked = "false";
                xGridDetails.Columns["Select"].ColumnEdit = ri;


                // On a freshly loaded grid every ReceiveAmount is 0, so this unticks every row and
                // sets the labels for an adjusted total of 0.
                CalculateReceiveNowAmt();

                //Check if excess amount avail?
                var q =
                   (from c in db.tblReceiptMasters
                    where c.CustomerId == lcustomerid
                    where c.ExcessAmount > 0
                    select c).FirstOrDefault();

                // Only one receipt with a positive excess is used, not a sum. With no ordering in
                // the query, the database decides which one. The Tag holds that receipt's
                // ExcessAmount for CalculateReceiveNowAmt, FIFOBaseReceiveAmoutCalAndTickTheBill
                // and ReceiptInsert.
                if (q != null)
                {
                    PnlAvailableBalance.Visible = true;
                    btnAvailablebalance.Text = "Available Balance : " + q.ExcessAmount + "    ";
                    btnAvailablebalance.Tag = q.ExcessAmount;
                }
                else
                {
                    PnlAvailableBalance.Visible = false;
                    // A Tag of "0" keeps the later Convert.ToDecimal calls on the Tag valid when
                    // no balance exists.
                    btnAvailablebalance.Tag = "0";
                }

              
           
        }

        /// <summary>
        /// Leaving the customer lookup reloads the grid and discards any amounts already entered in
        /// it.
        /// </summary>
        private void sledCustomerName_Leave(object sender, EventArgs e)
        {
            PendingInvoiceList();
        }

        /// <summary>
        /// Clicking the grid recalculates, which picks up ticks and amounts entered since the last
        /// key release.
        /// </summary>
        private void xGridMain_Click(object sender, EventArgs e)
        {
            CalculateReceiveNowAmt();
        }
        /// <summary>
        /// Wired to the grid's KeyPress and empty. Recalculation happens on KeyUp instead.
        /// </summary>
        private void xGridMain_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the adjusted total and the excess figure from the grid. The Select column is
        /// driven only by ReceiveAmount, so any row with a positive amount counts as ticked. Rows
        /// with zero or less have their receive and discount amounts cleared.
        /// </summary>
        private void CalculateReceiveNowAmt()
        {
            // Both labels are reset first, so the totals are always rebuilt from the current rows
            // and never build up across calls.
            LblReceiveNowAmount.Text = "0";
            LblExcessAmount.Text = "0";

            for (int i = 0; i < xGridDetails.RowCount; i++)
            {
                // ReceiveAmount alone decides the tick. A user tick on a row whose amount is 0 is
                // undone here.
                if (Convert.ToDecimal(xGridDetails.GetRowCellValue(i, "ReceiveAmount")) > 0)
                {
                    xGridDetails.SetRowCellValue(i, "Select", "true");
                }
                else
                {
                    // Any value other than "true" reads as unticked below, because only the exact
                    // string "true" is tested.
                    xGridDetails.SetRowCellValue(i, "Select", "flase");
                }
               
                if (xGridDetails.GetRowCellValue(i, "Select").ToString() == "true")
                {

                    // Dues and balances are rounded to whole units by decimal.Round, which rounds
                    // to even. Example: a due of 100.50 becomes 100.
                    decimal due = decimal.Round(Convert.ToDecimal(xGridDetails.GetRowCellValue(i, "DueAmount")));
                    decimal calbalance = decimal.Round(due - (Convert.ToDecimal(xGridDetails.GetRowCellValue(i, "ReceiveAmount")) + Convert.ToDecimal(xGridDetails.GetRowCellValue(i, "DiscountAmount"))));

                    // A receive plus discount greater than the rounded due makes the balance
                    // negative. The row's amount is zeroed, that cell is focused, and the method
                    // returns early, so the labels keep only the rows summed before it.
                    if (calbalance < 0)
                    {
                        XtraMessageBox.Show("You have enterd over due amount.");
                        xGridDetails.SetRowCellValue(i, "ReceiveAmount", 0);
                        xGridDetails.FocusedRowHandle = i;
                        xGridDetails.FocusedColumn = xGridDetails.VisibleColumns[6];
                        return;
                    }

                    xGridDetails.SetRowCellValue(i, "DueAmount", due);
                    xGridDetails.SetRowCellValue(i, "BalanceAmount", calbalance);

                    // Only rows that pass the balance check add their receive amount. Discounts
                    // are not part of the adjusted total.
                    LblReceiveNowAmount.Text = (Convert.ToDecimal(LblReceiveNowAmount.Text) + Convert.ToDecimal(xGridDetails.GetRowCellValue(i, "ReceiveAmount"))).ToString();
                }
                else
                {
                    // Unticked rows lose any discount too, so a discount without a receive amount
                    // is never kept.
                    xGridDetails.SetRowCellValue(i, "ReceiveAmount", 0);
                    xGridDetails.SetRowCellValue(i, "DiscountAmount", 0);
                }
            }

            // if the available balance checkbox is checked then deduct it from the current amount
            if (ChkUseAvailableBalance.Checked) LblReceiveNowAmount.Text = (Convert.ToDecimal(LblReceiveNowAmount.Text) - (Convert.ToDecimal(btnAvailablebalance.Tag))).ToString();


                // Three outcomes. If less is adjusted than was received, the difference becomes
                // the excess. If more is adjusted, an over-receive amount is shown and the excess
                // stays 0. If they match, neither figure is shown. Example: receiving 1000 with
                // 700 adjusted gives an excess of 300.
                if (Convert.ToDecimal(LblReceiveNowAmount.Text) < Convert.ToDecimal(txtReceiveAmt.Text))
                {
                    btnReceivedAmount.Visible = true;
                    btnReceivedAmount.Image = BriraVex.Properties.Resources.Done1;
                    btnReceivedAmount.ForeColor = Color.Green;
                    btnReceivedAmount.Text = "Adjusted Amount : " + LblReceiveNowAmount.Text;              
                    btnExcessAmount.Visible = true;

                    // Example: a receipt of 1000 with 700 adjusted stores 300 in the excess label,
                    // and ValidateEntry then sees 1000 = 700 + 300.
                    decimal lexcessamt = Convert.ToDecimal(txtReceiveAmt.Text) - Convert.ToDecimal(LblReceiveNowAmount.Text);
                    LblExcessAmount.Text = lexcessamt.ToString();

                    btnExcessAmount.Text = "Excess Amount : " + lexcessamt.ToString();
                }
                else if (Convert.ToDecimal(LblReceiveNowAmount.Text) > Convert.ToDecimal(txtReceiveAmt.Text))
                {
                    // Over-receiving leaves the excess label at 0, so ValidateEntry rejects the
                    // save until amounts are lowered.
                    btnReceivedAmount.Visible = true;
                    btnReceivedAmount.Image = BriraVex.Properties.Resources.NotDone1;
                    btnReceivedAmount.ForeColor = Color.Brown;
                    btnReceivedAmount.Text = "Over Receive Amount : " + Math.Abs(Convert.ToDecimal(txtReceiveAmt.Text) - Convert.ToDecimal(LblReceiveNowAmount.Text));
                    btnExcessAmount.Visible = false;
                }
                else
                {
                    // When they are equal, the excess stays 0 and the amount received is shown in
                    // green.
                    btnReceivedAmount.Visible = true;
                    btnReceivedAmount.Image = BriraVex.Properties.Resources.Done1;
                    btnReceivedAmount.ForeColor = Color.Green;
                    btnReceivedAmount.Text ="Received Amount : " + txtReceiveAmt.Text;
                    btnExcessAmount.Visible = false;
                }      
        }

        /// <summary>
        /// Spreads the received amount over the grid rows in their current order, which is invoice
        /// date order, filling each due amount before moving to the next row. Example: receiving
        /// 1500 against dues of 1000 and 800 gives 1000 to the first row and 500 to the second,
        /// leaving 300 due there.
        /// </summary>
        private void FIFOBaseReceiveAmoutCalAndTickTheBill()
        {
            decimal receiveamount = 0;

            // Example: an available balance of 200 and an entry of 1000 spread 1200 over the rows.
            // CalculateReceiveNowAmt then subtracts the 200, giving an adjusted total of 1000 that
            // matches the amount received.
            if (ChkUseAvailableBalance.Checked)
            {
                receiveamount = Convert.ToDecimal(btnAvailablebalance.Tag) + Convert.ToDecimal(txtReceiveAmt.Text);
            }
            else
            {
                receiveamount = Convert.ToDecimal(txtReceiveAmt.Text);
            }



            // Every row is reset first so a shorter amount entered on a second pass leaves no
            // stale ticks or amounts from the earlier pass.
            for (int i = 0; i < xGridDetails.RowCount; i++)
            {
                xGridDetails.SetRowCellValue(i, "Select", "false");
                xGridDetails.SetRowCellValue(i, "ReceiveAmount", 0);
                xGridDetails.SetRowCellValue(i, "BalanceAmount", 0);
            }

            for (int i = 0; i < xGridDetails.RowCount; i++)
            {
                // Once the pool runs out, the remaining rows keep the unticked, zeroed state from
                // the reset loop.
                if (receiveamount > 0)
                {
                    xGridDetails.SetRowCellValue(i, "Select", "true");

                    // The due is rounded with decimal.Round before it is subtracted, matching the
                    // rounding in CalculateReceiveNowAmt.
                    decimal lduamt = decimal.Round(Convert.ToDecimal(xGridDetails.GetRowCellValue(i, "DueAmount")));

                    // Keeps the amount left before this row so the final, partly covered row can
                    // be given exactly what remains.
                    decimal lleftamt = receiveamount;

                    receiveamount = receiveamount - lduamt;

                    // The remaining amount is already reduced by this row's due, so a positive
                    // value means the row is fully covered. A result of exactly zero takes the
                    // else branch, which still assigns the whole remainder, and that equals the
                    // due.
                    if (receiveamount > 0)
                     {
                         // A fully covered row receives its due cell as it stands, which may not
                         // be rounded.
                         xGridDetails.SetRowCellValue(i, "ReceiveAmount", xGridDetails.GetRowCellValue(i, "DueAmount"));
                     }
                     else
                     {
                         xGridDetails.SetRowCellValue(i, "ReceiveAmount", lleftamt);
                     }

                    //Balance=DueAmt-(ReceiveAmt+Discount)
                    decimal lbalamt = decimal.Round(lduamt - (Convert.ToDecimal(xGridDetails.GetRowCellValue(i, "ReceiveAmount")) + Convert.ToDecimal(xGridDetails.GetRowCellValue(i, "DiscountAmount"))));
                    // Example: a due of 800 with 500 received and no discount gives a balance of
                    // 300.
                    xGridDetails.SetRowCellValue(i, "BalanceAmount", lbalamt);
                }
            }
            // Recomputes the totals and the excess figure from the rows this method has just
            // filled.
            CalculateReceiveNowAmt();
        }
        private void txtReceiveAmt_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtReceiveAmt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving the amount box redistributes the whole amount and replaces any per-row amounts
        /// typed earlier.
        /// </summary>
        private void txtReceiveAmt_Leave(object sender, EventArgs e)
        {
            FIFOBaseReceiveAmoutCalAndTickTheBill();
        }

        private void btnAvailablebalance_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates after every key release in the grid. Tab on the last cell of the last row
        /// moves focus to Remarks.
        /// </summary>
        private void xGridDetails_KeyUp(object sender, KeyEventArgs e)
        {
            // The recalculation runs after every key release while the grid has rows, so typed
            // amounts update the labels as soon as the key comes up.
            if (xGridDetails.RowCount > 0)
            {
                CalculateReceiveNowAmt();
                if (e.KeyCode == Keys.Tab)
                {
                    // AbsoluteIndex counts every column, hidden ones too, so the last index is
                    // taken from Columns.Count and not from the visible columns.
                    int intLastColIndex = xGridDetails.Columns.Count - 1;
                    int intLastRowIndex = xGridDetails.RowCount - 1;

                    if ((xGridDetails.FocusedColumn.AbsoluteIndex == intLastColIndex) && (xGridDetails.FocusedRowHandle == intLastRowIndex))
                    {
                        txtRemarks.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// F12 opens the cash and bank account form. The lookup is then reloaded so any account
        /// added there can be selected.
        /// </summary>
        private void sledReceiveByName_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 works only while the account lookup has focus, because this handler is attached
            // to that control's KeyDown.
            if (e.KeyCode == Keys.F12)
            {
                CashBankAccounts ob = new CashBankAccounts();
                ob.ShowDialog();
                FillSLookupCashBank();
            }
        }        

        /// <summary>
        /// BtnClear is shown only in edit mode. Clearing leaves edit mode without saving and
        /// proposes a fresh number.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            ClearContorls();
            GetBillSeries();
        }

        /// <summary>
        /// Ctrl+S saves. This works from any control because the form's KeyPreview is on.
        /// </summary>
        private void ReceiptEntry_KeyDown(object sender, KeyEventArgs e)
        {
            // Comparing ModifierKeys to Control alone means Ctrl+Shift+S or Ctrl+Alt+S does not
            // save.
            if (e.KeyCode == Keys.S && Control.ModifierKeys == Keys.Control)
            {
                // The key event arguments are passed on as plain EventArgs. BtnSave_Click does not
                // read them.
                BtnSave_Click(sender, e);
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // db is disposed along with the designer components. This releases the context that
            // FillSLookupCashBank created last.
            if (disposing) db.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds and places the controls and wires the events this form relies on: Load, KeyDown
        /// with KeyPreview on, Leave on the customer and amount boxes, the grid's Click and KeyUp,
        /// and F12 on the account lookup.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiptEntry));
            this.PanelMain = new DevExpress.XtraEditors.PanelControl();
            this.PanelFotter = new DevExpress.XtraEditors.PanelControl();
            this.BtnClear = new DevExpress.XtraEditors.SimpleButton();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.PnlAvailableBalance = new System.Windows.Forms.Panel();
            this.ChkUseAvailableBalance = new DevExpress.XtraEditors.CheckEdit();
            this.btnAvailablebalance = new DevExpress.XtraEditors.SimpleButton();
            this.LblExcessAmount = new System.Windows.Forms.Label();
            this.LblReceiveNowAmount = new System.Windows.Forms.Label();
            this.btnExcessAmount = new DevExpress.XtraEditors.SimpleButton();
            this.btnReceivedAmount = new DevExpress.XtraEditors.SimpleButton();
            this.txtReceiptNo = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiveAmt = new DevExpress.XtraEditors.TextEdit();
            this.txtNotes = new DevExpress.XtraEditors.MemoEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lblNotesRemark = new System.Windows.Forms.Label();
            this.xGridMain = new DevExpress.XtraGrid.GridControl();
            this.xGridDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtReferenceNo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.sledReceiveByName = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label4 = new System.Windows.Forms.Label();
            this.sledCustomerName = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sledCustomerNameView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpDate = new DevExpress.XtraEditors.DateEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.panelHead = new DevExpress.XtraEditors.PanelControl();
            this.LblHead = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFotter)).BeginInit();
            this.PanelFotter.SuspendLayout();
            this.PnlAvailableBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUseAvailableBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledReceiveByName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledCustomerNameView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.PanelFotter);
            this.PanelMain.Controls.Add(this.PnlAvailableBalance);
            this.PanelMain.Controls.Add(this.LblExcessAmount);
            this.PanelMain.Controls.Add(this.LblReceiveNowAmount);
            this.PanelMain.Controls.Add(this.btnExcessAmount);
            this.PanelMain.Controls.Add(this.btnReceivedAmount);
            this.PanelMain.Controls.Add(this.txtReceiptNo);
            this.PanelMain.Controls.Add(this.txtReceiveAmt);
            this.PanelMain.Controls.Add(this.txtNotes);
            this.PanelMain.Controls.Add(this.label5);
            this.PanelMain.Controls.Add(this.txtRemarks);
            this.PanelMain.Controls.Add(this.lblNotesRemark);
            this.PanelMain.Controls.Add(this.xGridMain);
            this.PanelMain.Controls.Add(this.label3);
            this.PanelMain.Controls.Add(this.txtReferenceNo);
            this.PanelMain.Controls.Add(this.label1);
            this.PanelMain.Controls.Add(this.sledReceiveByName);
            this.PanelMain.Controls.Add(this.label4);
            this.PanelMain.Controls.Add(this.sledCustomerName);
            this.PanelMain.Controls.Add(this.label2);
            this.PanelMain.Controls.Add(this.dtpDate);
            this.PanelMain.Controls.Add(this.label18);
            this.PanelMain.Controls.Add(this.panelHead);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(4);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(898, 575);
            this.PanelMain.TabIndex = 0;
            this.PanelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelMain_Paint);
            // 
            // PanelFotter
            // 
            this.PanelFotter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelFotter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.PanelFotter.Controls.Add(this.BtnClear);
            this.PanelFotter.Controls.Add(this.BtnClose);
            this.PanelFotter.Controls.Add(this.BtnSave);
            this.PanelFotter.Location = new System.Drawing.Point(0, 530);
            this.PanelFotter.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.PanelFotter.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelFotter.Name = "PanelFotter";
            this.PanelFotter.Size = new System.Drawing.Size(898, 45);
            this.PanelFotter.TabIndex = 27;
            // 
            // BtnClear
            // 
            this.BtnClear.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnClear.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnClear.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClear.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.BtnClear.Appearance.Options.UseBackColor = true;
            this.BtnClear.Appearance.Options.UseFont = true;
            this.BtnClear.Appearance.Options.UseForeColor = true;
            this.BtnClear.Image = BriraVex.Properties.Resources.Clear1;
            this.BtnClear.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtnClear.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.BtnClear.Location = new System.Drawing.Point(218, 8);
            this.BtnClear.LookAndFeel.SkinMaskColor = System.Drawing.Color.DarkTurquoise;
            this.BtnClear.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.BtnClear.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(99, 30);
            this.BtnClear.TabIndex = 18;
            this.BtnClear.Text = "C&lear all";
            this.BtnClear.Visible = false;
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnClose.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.Appearance.Options.UseFont = true;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Image = BriraVex.Properties.Resources.Cancel24x24;
            this.BtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.BtnClose.Location = new System.Drawing.Point(113, 8);
            this.BtnClose.LookAndFeel.SkinMaskColor = System.Drawing.Color.IndianRed;
            this.BtnClose.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.BtnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(99, 30);
            this.BtnClose.TabIndex = 17;
            this.BtnClose.Text = "&Cancel";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSave.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSave.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.BtnSave.Appearance.Options.UseFont = true;
            this.BtnSave.Appearance.Options.UseForeColor = true;
            this.BtnSave.Image = BriraVex.Properties.Resources.Save1_24x24;
            this.BtnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnSave.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.BtnSave.Location = new System.Drawing.Point(8, 8);
            this.BtnSave.LookAndFeel.SkinMaskColor = System.Drawing.Color.Orange;
            this.BtnSave.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.BtnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(99, 30);
            this.BtnSave.TabIndex = 16;
            this.BtnSave.Text = "&Save";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // PnlAvailableBalance
            // 
            this.PnlAvailableBalance.Controls.Add(this.ChkUseAvailableBalance);
            this.PnlAvailableBalance.Controls.Add(this.btnAvailablebalance);
            this.PnlAvailableBalance.Location = new System.Drawing.Point(627, 36);
            this.PnlAvailableBalance.Name = "PnlAvailableBalance";
            this.PnlAvailableBalance.Size = new System.Drawing.Size(259, 80);
            this.PnlAvailableBalance.TabIndex = 7;
            this.PnlAvailableBalance.Visible = false;
            // 
            // ChkUseAvailableBalance
            // 
            this.ChkUseAvailableBalance.Location = new System.Drawing.Point(66, 40);
            this.ChkUseAvailableBalance.Name = "ChkUseAvailableBalance";
            this.ChkUseAvailableBalance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkUseAvailableBalance.Properties.Appearance.Options.UseFont = true;
            this.ChkUseAvailableBalance.Properties.Caption = "I want use available balance";
            this.ChkUseAvailableBalance.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkUseAvailableBalance.Size = new System.Drawing.Size(183, 20);
            this.ChkUseAvailableBalance.TabIndex = 7;
            this.ChkUseAvailableBalance.Visible = false;
            // 
            // btnAvailablebalance
            // 
            this.btnAvailablebalance.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnAvailablebalance.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAvailablebalance.Appearance.ForeColor = System.Drawing.Color.Green;
            this.btnAvailablebalance.Appearance.Options.UseFont = true;
            this.btnAvailablebalance.Appearance.Options.UseForeColor = true;
            this.btnAvailablebalance.Appearance.Options.UseTextOptions = true;
            this.btnAvailablebalance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnAvailablebalance.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAvailablebalance.Image = BriraVex.Properties.Resources.Wallet1;
            this.btnAvailablebalance.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnAvailablebalance.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.btnAvailablebalance.Location = new System.Drawing.Point(19, 10);
            this.btnAvailablebalance.Name = "btnAvailablebalance";
            this.btnAvailablebalance.Size = new System.Drawing.Size(230, 24);
            this.btnAvailablebalance.TabIndex = 21;
            this.btnAvailablebalance.TabStop = false;
            this.btnAvailablebalance.Text = "Available Balance : 0    ";
            this.btnAvailablebalance.Click += new System.EventHandler(this.btnAvailablebalance_Click);
            // 
            // LblExcessAmount
            // 
            this.LblExcessAmount.AutoSize = true;
            this.LblExcessAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblExcessAmount.Location = new System.Drawing.Point(454, 393);
            this.LblExcessAmount.Name = "LblExcessAmount";
            this.LblExcessAmount.Size = new System.Drawing.Size(14, 14);
            this.LblExcessAmount.TabIndex = 23;
            this.LblExcessAmount.Text = "0";
            this.LblExcessAmount.Visible = false;
            // 
            // LblReceiveNowAmount
            // 
            this.LblReceiveNowAmount.AutoSize = true;
            this.LblReceiveNowAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblReceiveNowAmount.Location = new System.Drawing.Point(454, 364);
            this.LblReceiveNowAmount.Name = "LblReceiveNowAmount";
            this.LblReceiveNowAmount.Size = new System.Drawing.Size(14, 14);
            this.LblReceiveNowAmount.TabIndex = 22;
            this.LblReceiveNowAmount.Text = "0";
            this.LblReceiveNowAmount.Visible = false;
            // 
            // btnExcessAmount
            // 
            this.btnExcessAmount.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnExcessAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcessAmount.Appearance.ForeColor = System.Drawing.Color.Green;
            this.btnExcessAmount.Appearance.Options.UseFont = true;
            this.btnExcessAmount.Appearance.Options.UseForeColor = true;
            this.btnExcessAmount.Appearance.Options.UseTextOptions = true;
            this.btnExcessAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnExcessAmount.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnExcessAmount.Image = BriraVex.Properties.Resources.Wallet1;
            this.btnExcessAmount.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExcessAmount.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.btnExcessAmount.Location = new System.Drawing.Point(630, 388);
            this.btnExcessAmount.Name = "btnExcessAmount";
            this.btnExcessAmount.Size = new System.Drawing.Size(246, 24);
            this.btnExcessAmount.TabIndex = 20;
            this.btnExcessAmount.TabStop = false;
            this.btnExcessAmount.Text = "Exess Amount : 0";
            this.btnExcessAmount.Visible = false;
            // 
            // btnReceivedAmount
            // 
            this.btnReceivedAmount.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnReceivedAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReceivedAmount.Appearance.ForeColor = System.Drawing.Color.Brown;
            this.btnReceivedAmount.Appearance.Options.UseFont = true;
            this.btnReceivedAmount.Appearance.Options.UseForeColor = true;
            this.btnReceivedAmount.Appearance.Options.UseTextOptions = true;
            this.btnReceivedAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnReceivedAmount.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnReceivedAmount.Image = BriraVex.Properties.Resources.Done1;
            this.btnReceivedAmount.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnReceivedAmount.Location = new System.Drawing.Point(630, 359);
            this.btnReceivedAmount.Name = "btnReceivedAmount";
            this.btnReceivedAmount.Size = new System.Drawing.Size(246, 24);
            this.btnReceivedAmount.TabIndex = 19;
            this.btnReceivedAmount.TabStop = false;
            this.btnReceivedAmount.Text = "Receive Amount : 0";
            this.btnReceivedAmount.Visible = false;
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.Enabled = false;
            this.txtReceiptNo.Location = new System.Drawing.Point(521, 48);
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReceiptNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceiptNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtReceiptNo.Size = new System.Drawing.Size(100, 22);
            this.txtReceiptNo.TabIndex = 18;
            this.txtReceiptNo.TabStop = false;
            // 
            // txtReceiveAmt
            // 
            this.txtReceiveAmt.EditValue = "0";
            this.txtReceiveAmt.Location = new System.Drawing.Point(131, 120);
            this.txtReceiveAmt.Name = "txtReceiveAmt";
            this.txtReceiveAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.txtReceiveAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtReceiveAmt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtReceiveAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtReceiveAmt.Size = new System.Drawing.Size(100, 22);
            this.txtReceiveAmt.TabIndex = 8;
            this.txtReceiveAmt.EditValueChanged += new System.EventHandler(this.txtReceiveAmt_EditValueChanged);
            this.txtReceiveAmt.TextChanged += new System.EventHandler(this.txtReceiveAmt_TextChanged);
            this.txtReceiveAmt.Leave += new System.EventHandler(this.txtReceiveAmt_Leave);
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNotes.Location = new System.Drawing.Point(420, 448);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtNotes.Size = new System.Drawing.Size(371, 73);
            this.txtNotes.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(417, 429);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 14);
            this.label5.TabIndex = 14;
            this.label5.Text = "Notes";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemarks.Location = new System.Drawing.Point(17, 448);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtRemarks.Size = new System.Drawing.Size(371, 73);
            this.txtRemarks.TabIndex = 13;
            // 
            // lblNotesRemark
            // 
            this.lblNotesRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNotesRemark.AutoSize = true;
            this.lblNotesRemark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotesRemark.Location = new System.Drawing.Point(14, 429);
            this.lblNotesRemark.Name = "lblNotesRemark";
            this.lblNotesRemark.Size = new System.Drawing.Size(278, 14);
            this.lblNotesRemark.TabIndex = 12;
            this.lblNotesRemark.Text = "Remarks ( internal use, it will not appear in print )";
            // 
            // xGridMain
            // 
            this.xGridMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xGridMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.RelationName = "Level1";
            this.xGridMain.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.xGridMain.Location = new System.Drawing.Point(17, 155);
            this.xGridMain.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.xGridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xGridMain.MainView = this.xGridDetails;
            this.xGridMain.Name = "xGridMain";
            this.xGridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.xGridMain.Size = new System.Drawing.Size(859, 195);
            this.xGridMain.TabIndex = 11;
            this.xGridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.xGridDetails});
            this.xGridMain.Click += new System.EventHandler(this.xGridMain_Click);
            this.xGridMain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xGridMain_KeyPress);
            // 
            // xGridDetails
            // 
            this.xGridDetails.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xGridDetails.Appearance.Row.Options.UseFont = true;
            this.xGridDetails.GridControl = this.xGridMain;
            this.xGridDetails.Name = "xGridDetails";
            this.xGridDetails.OptionsView.ShowGroupPanel = false;
            this.xGridDetails.KeyUp += new System.Windows.Forms.KeyEventHandler(this.xGridDetails_KeyUp);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(14, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "Receive Amount :";
            // 
            // txtReferenceNo
            // 
            this.txtReferenceNo.Location = new System.Drawing.Point(394, 120);
            this.txtReferenceNo.Name = "txtReferenceNo";
            this.txtReferenceNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReferenceNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtReferenceNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtReferenceNo.Size = new System.Drawing.Size(100, 22);
            this.txtReferenceNo.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(247, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "Reference No/ Chq No:";
            // 
            // sledReceiveByName
            // 
            this.sledReceiveByName.Location = new System.Drawing.Point(131, 82);
            this.sledReceiveByName.Name = "sledReceiveByName";
            this.sledReceiveByName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sledReceiveByName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sledReceiveByName.Properties.View = this.gridView1;
            this.sledReceiveByName.Properties.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.sledCustomerName_Properties_QueryCloseUp);
            this.sledReceiveByName.Size = new System.Drawing.Size(331, 22);
            this.sledReceiveByName.TabIndex = 4;
            this.sledReceiveByName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sledReceiveByName_KeyDown);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(14, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "Customer Name  :";
            // 
            // sledCustomerName
            // 
            this.sledCustomerName.Location = new System.Drawing.Point(131, 48);
            this.sledCustomerName.Name = "sledCustomerName";
            this.sledCustomerName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sledCustomerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sledCustomerName.Properties.View = this.sledCustomerNameView;
            this.sledCustomerName.Properties.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.sledCustomerName_Properties_QueryCloseUp);
            this.sledCustomerName.Size = new System.Drawing.Size(331, 22);
            this.sledCustomerName.TabIndex = 2;
            this.sledCustomerName.EditValueChanged += new System.EventHandler(this.sledCustomerName_EditValueChanged);
            this.sledCustomerName.Leave += new System.EventHandler(this.sledCustomerName_Leave);
            // 
            // sledCustomerNameView
            // 
            this.sledCustomerNameView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sledCustomerNameView.Name = "sledCustomerNameView";
            this.sledCustomerNameView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sledCustomerNameView.OptionsView.ShowGroupPanel = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(474, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "Date :";
            // 
            // dtpDate
            // 
            this.dtpDate.EditValue = null;
            this.dtpDate.Location = new System.Drawing.Point(521, 82);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.dtpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDate.Size = new System.Drawing.Size(100, 22);
            this.dtpDate.TabIndex = 6;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(14, 85);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(113, 14);
            this.label18.TabIndex = 3;
            this.label18.Text = "Cash/Bank Account";
            // 
            // panelHead
            // 
            this.panelHead.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelHead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.panelHead.Controls.Add(this.LblHead);
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelHead.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(898, 30);
            this.panelHead.TabIndex = 0;
            // 
            // LblHead
            // 
            this.LblHead.AutoSize = true;
            this.LblHead.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblHead.Location = new System.Drawing.Point(5, 6);
            this.LblHead.Name = "LblHead";
            this.LblHead.Size = new System.Drawing.Size(94, 18);
            this.LblHead.TabIndex = 0;
            this.LblHead.Text = "Receipt Entry";
            // 
            // ReceiptEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(898, 575);
            this.Controls.Add(this.PanelMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ReceiptEntry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ItemEntry";
            this.Load += new System.EventHandler(this.ReceiptEntry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceiptEntry_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFotter)).EndInit();
            this.PanelFotter.ResumeLayout(false);
            this.PnlAvailableBalance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkUseAvailableBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledReceiveByName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledCustomerNameView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl PanelMain;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.PanelControl panelHead;
        private System.Windows.Forms.Label LblHead;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit dtpDate;
        private DevExpress.XtraEditors.SearchLookUpEdit sledReceiveByName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SearchLookUpEdit sledCustomerName;
        private DevExpress.XtraGrid.Views.Grid.GridView sledCustomerNameView;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtReferenceNo;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The grid control. Data is bound here, and rows are read and written through its main
        /// view, xGridDetails.
        /// </summary>
        private DevExpress.XtraGrid.GridControl xGridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView xGridDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private System.Windows.Forms.Label lblNotesRemark;
        private DevExpress.XtraEditors.MemoEdit txtNotes;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtReceiveAmt;
        /// <summary>
        /// Disabled in the designer, so the receipt number comes only from GetBillSeries,
        /// FillControls or ClearContorls.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtReceiptNo;
        private DevExpress.XtraEditors.SimpleButton btnExcessAmount;
        private DevExpress.XtraEditors.SimpleButton btnReceivedAmount;
        /// <summary>
        /// Its Tag holds the available balance that PendingInvoiceList found, or "0". It is read as
        /// a number wherever the balance is used.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAvailablebalance;
        /// <summary>
        /// Hidden in the designer. Together with LblExcessAmount it holds the adjusted and excess
        /// totals that ValidateEntry and the save methods read back as decimals.
        /// </summary>
        private System.Windows.Forms.Label LblReceiveNowAmount;
        private System.Windows.Forms.Label LblExcessAmount;
        private System.Windows.Forms.Panel PnlAvailableBalance;
        /// <summary>
        /// When checked, the available balance is added to the amount spread by
        /// FIFOBaseReceiveAmoutCalAndTickTheBill, subtracted from the adjusted total, and recorded
        /// as a Use entry by ReceiptInsert.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ChkUseAvailableBalance;
        private DevExpress.XtraEditors.PanelControl PanelFotter;
        private DevExpress.XtraEditors.SimpleButton BtnClear;
    }
}
