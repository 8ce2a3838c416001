/*
 * Runs a sales invoice entry form. It loads a stored invoice, a quotation or a blank entry, lets
 * the user add item lines, works out taxes, discounts, extra charges and the bill total in a
 * second grid, then saves and can print. The item grid holds each line's amounts.
 * CalculateBillAmount rebuilds the tax rows of the calculation grid from those lines and hands
 * over to CalculateFinalBillTotalAmount for the discount and the total. The calculation grid
 * starts with the amount row (code "0") and ends with a discount row (code "D") and a total row
 * (code "T"), and several methods find these rows by their position. Four discount setting
 * strings, each compared with "1", decide whether discounts are per line or on the total, and
 * before or after tax.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;


using DevExpress.XtraReports.UI;
using System.Data.SqlServerCe;
using System.Data;
using DevExpress.Utils;

using LanraVan;

namespace BriraVex
{
    public partial class SalesInvoice : Form
    {
        /// <summary>
        /// Only builds the designer controls; data is loaded in SalesInvoice_Load when the form is
        /// shown, so PkVal, mStatus and mQuotationId must be set between construction and showing.
        /// </summary>
        public SalesInvoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared entity context for most queries; sledCustomerName_Leave and PrintPreviewInvoice
        /// dispose it and put a new one in its place.
        /// </summary>
        private FrxDbEntities db = new FrxDbEntities();
        /// <summary>
        /// Id of the invoice to edit, set before the form loads; a value above 0 makes
        /// SalesInvoice_Load call LoadInvoice, and while it is above 0 BtnSave_Click updates
        /// instead of inserting.
        /// </summary>
        public int PkVal = 0;
        /// <summary>
        /// Compared only with "copy", in LoadInvoice, where it keeps the loaded invoice out of edit
        /// mode.
        /// </summary>
        public string mStatus = "";
        /// <summary>
        /// Quotation to start from when PkVal is not above 0; read by LoadQuotation.
        /// </summary>
        public int mQuotationId = 0;
        /// <summary>
        /// LoadInvoice keeps here the type, number, book and title the invoice had when it was
        /// opened for editing.
        /// </summary>
        private string mOnEditOldInvoiceType = "";
        private string mOnEditOldInvNo = "";
        private long mOnEditOldInvNumb = 0;
        private string mOnEditOldBookName = "";
        private string mOnEditOldBookTitle = "";
        /// <summary>
        /// Discount options as strings; only the value "1" switches an option on. They are read
        /// from application settings on load, then overwritten by the values stored with a loaded
        /// invoice or quotation.
        /// </summary>
        private string isDiscountItemLevel, isDiscountTotalLevel, isDiscountBeforeTax, isDiscountAfterTax;
        /// <summary>
        /// Number of extra charge rows (code "-1") in the calculation grid;
        /// CalculateBillAmountExtend uses it to bound its search for an existing tax row.
        /// </summary>
        private int lOtherFieldCount = 0;
        /// <summary>
        /// Folder of the .repx report templates, under the application's start folder.
        /// </summary>
        private string mReportPath = Application.StartupPath + "\\Reports\\";
        private CommonFunction CmFun = new CommonFunction();
        private CommanSettings cmnstng = new CommanSettings();

        private void SalesInvoice_Load(object sender, EventArgs e)
        {
            // Lookups and the book list are filled first so that the values set below, and by
            // LoadInvoice or LoadQuotation, can select entries in them; the book list holds the
            // names of active series whose TransactionMode is "Invoice".
            CmFun.FunFillSearchLookUpEditFromCustomerEntityObject(sledCustomerName);
            CmFun.FunFillSearchLookUpEditFromSalesPersonEntityObject(sledSalesPerson);
            FillItemLookUp();
            CmFun.FunFillLookUpEditFromTaxMstEntityObject(ledTaxName);
            CmbBook.Properties.Items.AddRange(db.SerialMsts.Where(c => c.TransactionMode == "Invoice" && c.IsActive == 1).Select(c => c.TransactionName).ToArray());

            // These are defaults only; LoadInvoice and LoadQuotation replace them with the
            // record's own values, so a stored document keeps the discount rules it was made with.
            // The two Tag values keep the print settings for notes and terms.
            isDiscountItemLevel = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountPerItem.ToString());
            isDiscountTotalLevel = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountTotalAmount.ToString());
            isDiscountBeforeTax = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountBeforeTax.ToString());
            isDiscountAfterTax = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountAfterTax.ToString());
            txtCustomerNotes.Tag = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_ShowNotesRemarks.ToString());
            txtTermsAndConditions.Tag = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_ShowTermsConditions.ToString());

            // The id is taken before the controls are cleared; it alone decides between editing or
            // copying an invoice, converting a quotation, and a blank grid.
            int lEditId = PkVal;
            ClearControls();
            ClearItemDetailControls();
            dtpDate.EditValue = DateTime.Now.Date;
            txtDueDays_EditValueChanged(sender, e);
            cmbInvoiceType.Text = "Cash";
            // Preselects the name of the series flagged IsDefault; LoadInvoice later puts the
            // invoice's own book back.
            CmbBook.Text = db.SerialMsts.Where(c => c.TransactionMode == "Invoice" && c.IsDefault == 1).Select(c => c.TransactionName).FirstOrDefault();
            // A stored invoice or quotation brings its own calculation rows through ShowLines;
            // only a blank entry gets the default rows from SetCalculationGrid.
            if (lEditId > 0)
                LoadInvoice(lEditId);
            else if (mQuotationId > 0)
                LoadQuotation();
            else
                SetCalculationGrid();
            // These run last so that they see the invoice type and book chosen above.
            cmbInvoiceType_Leave(sender, e);
            GetBillSeries();
        }

        private void FillItemLookUp()
        {
            // Queries a new context instead of the shared db; the list of id, name, unit and rate
            // feeds the item search box, which shows the name and returns the id.
            sledItemName.Properties.DataSource = new FrxDbEntities().ItemMsts.Select(c => new { c.ItemId, c.ItemName, c.Unit, c.Rate }).ToList();
            sledItemName.Properties.ValueMember = "ItemId";
            sledItemName.Properties.DisplayMember = "ItemName";
        }

        /// <summary>
        /// Shows a stored invoice for editing, or with mStatus "copy" as a new invoice with a new number.
        /// </summary>
        private void LoadInvoice(int lInvoiceId)
        {
            // First throws when no invoice has this id.
            tblInvoiceMaster m = db.tblInvoiceMasters.Where(c => c.InvoiceId == lInvoiceId).First();
            cmbInvoiceType.Text = m.InvoiceType;
            dtpDate.EditValue = m.Date;
            txtDueDays.Text = m.DueDays.ToString();
            txtReferenceNo.Text = m.Referance;
            // Cash invoices keep the customer as free text. Other types point at a customer
            // record, and the Leave handler is called by hand to fill the address and the advance
            // balance panel.
            if (m.InvoiceType.ToLower() == "cash")
            {
                txtCustomerName.Text = m.CustomerName;
                txtCustomerAddress.Text = m.CustomerAddress;
                txtCustomerContactNo.Text = m.CustomerContactNo;
            }
            else
            {
                sledCustomerName.EditValue = m.CustomerId;
                sledCustomerName_Leave(null, null);
            }
            sledSalesPerson.EditValue = m.SalePersonId;
            txtCustomerNotes.Text = m.CustomerNote;
            txtTermsAndConditions.Text = m.TermsAndConditions;
            // The stored discount rules must be in place before ShowLines, because the read-only
            // cells and the totals it sets up depend on them.
            isDiscountItemLevel = m.isDiscountItemLevel;
            isDiscountTotalLevel = m.isDiscountTotalLevel;
            isDiscountBeforeTax = m.isDiscountBeforeTax;
            isDiscountAfterTax = m.isDiscountAfterTax;
            // Each detail becomes an object array in the item grid's column order. Index 11 is
            // left empty for ShowLines to fill with the tax name, and the stored "1" flag becomes
            // a bool for the check box column.
            ShowLines(db.tblInvoiceDetails.Where(c => c.InvoiceMasterId == lInvoiceId).OrderBy(c => c.SrNo).ToList()
                    .Select(d => new object[] { d.SrNo, d.ItemId, d.Description, d.Qty, d.Unit, d.Rate, d.BeforeTaxDiscountPer, d.BeforeTaxDiscountAmount, d.AfterTaxDiscountPer, d.AfterTaxDiscountAmount, d.TaxId, "", d.IsAmountIncludeTax == "1", d.ItemAmount, d.TaxableAmount, d.BeforeTaxDiscountAmountPerQty, d.ItemAmountPerQty, d.TaxableAmountPerQty }),
                db.tblInvoiceTaxesSummaries.Where(c => c.InvoiceMasterId == lInvoiceId).OrderBy(c => c.TaxSummarySrNo).ToList()
                    .Select(t => new object[] { t.FieldName, t.FieldPer, t.FieldAmount, t.FieldCode }));
            CmbBook.Text = m.BookName;
            // A copy gets today's date and fresh due days, and returns before PkVal, the edit
            // fields and the heading below are set.
            if (mStatus == "copy")
            {
                dtpDate.EditValue = DateTime.Now.Date;
                txtDueDays_EditValueChanged(null, null);
                return;
            }
            PkVal = lInvoiceId;
            mOnEditOldInvoiceType = m.InvoiceType;
            mOnEditOldInvNo = m.InvoiceNo;
            // A null InvoiceNumber is kept as 0.
            mOnEditOldInvNumb = m.InvoiceNumber ?? 0;
            mOnEditOldBookName = m.BookName;
            mOnEditOldBookTitle = m.Title;
            // The stored series mode is kept on the number settings button's Tag.
            pBtnNumberSettings.Tag = m.SeriesMode;
            LblHead.Text = "Edit Invoice";
            BtnClear.Visible = true;
        }

        /// <summary>
        /// Fills a new credit invoice from quotation mQuotationId: customer, sales person, notes, lines and totals.
        /// </summary>
        private void LoadQuotation()
        {
            // First throws when the quotation does not exist. A quotation always becomes a credit
            // invoice tied to its customer record.
            tblQuotationMaster q = db.tblQuotationMasters.Where(c => c.QuotationId == mQuotationId).First();
            cmbInvoiceType.Text = "Credit";
            sledCustomerName.EditValue = q.CustomerId;
            sledCustomerName_Leave(null, null);
            sledSalesPerson.EditValue = q.SalePersonId;
            txtReferenceNo.Text = q.Referance;
            txtCustomerNotes.Text = q.CustomerNote;
            txtTermsAndConditions.Text = q.TermsAndConditions;
            isDiscountItemLevel = q.isDiscountItemLevel;
            isDiscountTotalLevel = q.isDiscountTotalLevel;
            isDiscountBeforeTax = q.isDiscountBeforeTax;
            isDiscountAfterTax = q.isDiscountAfterTax;
            // Quotation lines are shaped into the same arrays as invoice lines, so ShowLines
            // serves both.
            ShowLines(db.tblQuotationDetails.Where(c => c.QuotationMasterId == mQuotationId).OrderBy(c => c.SrNo).ToList()
                    .Select(d => new object[] { d.SrNo, d.ItemId, d.Description, d.Qty, d.Unit, d.Rate, d.BeforeTaxDiscountPer, d.BeforeTaxDiscountAmount, d.AfterTaxDiscountPer, d.AfterTaxDiscountAmount, d.TaxId, "", d.IsAmountIncludeTax == "1", d.ItemAmount, d.TaxableAmount, d.BeforeTaxDiscountAmountPerQty, d.ItemAmountPerQty, d.TaxableAmountPerQty }),
                db.tblQuotationTaxesSummaries.Where(c => c.QuotationMasterId == mQuotationId).OrderBy(c => c.TaxSummarySrNo).ToList()
                    .Select(t => new object[] { t.FieldName, t.FieldPer, t.FieldAmount, t.FieldCode }));
        }

        /// <summary>
        /// Puts stored lines (in the item grid's column order) and stored calculation rows on screen.
        /// </summary>
        private void ShowLines(IEnumerable<object[]> lItems, IEnumerable<object[]> lCalculation)
        {
            // Item rows are appended; this loop does not clear the item grid first.
            foreach (object[] lRow in lItems)
            {
                // Index 10 holds the tax id; a null id converts to 0, which finds no tax and
                // leaves the name empty.
                int lTaxId = Convert.ToInt32(lRow[10]);
                lRow[11] = db.TaxesMsts.Where(c => c.TaxId == lTaxId).Select(c => c.TaxName).FirstOrDefault() ?? "";
                DgvItemDetails.Rows.Add(lRow);
            }
            // The stored calculation rows replace whatever the grid held, so they appear in
            // TaxSummarySrNo order.
            DgvCalculationDetail.Rows.Clear();
            foreach (object[] lRow in lCalculation)
            {
                int i = DgvCalculationDetail.Rows.Add(lRow);
                string lCode = Convert.ToString(lRow[3]);
                // Extra charge rows get a locked percent cell and raise lOtherFieldCount, which
                // counts up from its current value and is not reset here. Under the total discount
                // option, the discount row keeps only its percent cell editable; every other row,
                // including the discount row otherwise, is fully read-only.
                if (lCode == "-1")
                {
                    lOtherFieldCount++;
                    DgvCalculationDetail.Rows[i].Cells["LblPer"].ReadOnly = true;
                }
                else if (lCode == "D" && isDiscountTotalLevel == "1")
                    DgvCalculationDetail.Rows[i].Cells["LblName"].ReadOnly = DgvCalculationDetail.Rows[i].Cells["LblAmount"].ReadOnly = true;
                else
                    DgvCalculationDetail.Rows[i].ReadOnly = true;
            }
            // The total is worked out again from the shown rows, so the stored total row's amount
            // is overwritten.
            CalculateFinalBillTotalAmount();
            SeNewLocationOfAddExtraButton();
            CalGridStyleApply();
        }

        /// <summary>
        /// The calculation grid of a new invoice: the amount, the discount and the total. Tax rows go in
        /// below the amount, extra charge lines above the discount.
        /// </summary>
        private void SetCalculationGrid()
        {
            DgvCalculationDetail.Rows.Clear();
            // The grid is rebuilt without extra lines, so their count starts again at 0.
            lOtherFieldCount = 0;
            // The fourth value is the code column: "0" for the amount row, "D" for the discount
            // and "T" for the total.
            DgvCalculationDetail.Rows.Add("Amount", "", 0, "0");
            // The discount percent starts at 0; the amount cell is filled later by
            // CalculateFinalBillTotalAmount.
            DgvCalculationDetail.Rows.Add(isDiscountBeforeTax == "1" ? "Discount (before tax)" : "Discount", 0, 0, "D");
            DgvCalculationDetail.Rows.Add("Total", "", 0, "T");
            DgvCalculationDetail.Rows[0].ReadOnly = true;
            // The discount row is editable only under the total discount option, and then only its
            // percent cell, because name and amount are locked on the next line.
            DgvCalculationDetail.Rows[1].ReadOnly = isDiscountTotalLevel != "1";
            DgvCalculationDetail.Rows[1].Cells["LblName"].ReadOnly = DgvCalculationDetail.Rows[1].Cells["LblAmount"].ReadOnly = true;
            DgvCalculationDetail.Rows[2].ReadOnly = true;
            SeNewLocationOfAddExtraButton();
            CalGridStyleApply();
        }

        /// <summary>
        /// Removes the tax rows before CalculateBillAmount adds them again; a discount on the total before
        /// tax is spread over the lines here, so that the taxes are worked out on the discounted amounts.
        /// </summary>
        private void RefresTaxesCalculateGrid()
        {
            // Runs from the bottom up so that removals do not shift rows still to be checked, and
            // stops above row 0 so the amount row stays. Any row that is not an extra line, the
            // discount or the total counts as a tax row.
            for (int i = DgvCalculationDetail.Rows.Count - 1; i > 0; i--)
            {
                string lCode = DgvCalculationDetail.Rows[i].Cells["LblTaxCode"].Value.ToString();
                if (lCode != "-1" && lCode != "D" && lCode != "T")
                    DgvCalculationDetail.Rows.RemoveAt(i);
            }
            // With a before-tax discount on the total, each line is worked out afresh from
            // quantity times rate, and its after-tax discount is set to 0. Example: qty 3 at 10.50
            // gives 31.50; at 10% the discount is 3.15 and the line amount becomes 28.35.
            if (isDiscountTotalLevel == "1" && isDiscountBeforeTax == "1")
            {
                decimal lPer = DiscountPer();
                foreach (DataGridViewRow lRow in DgvItemDetails.Rows)
                {
                    decimal lAmt = Math.Round(Convert.ToDecimal(lRow.Cells["IQty"].Value) * Convert.ToDecimal(lRow.Cells["IRate"].Value), 2);
                    decimal lDisc = Math.Round(lAmt * lPer / 100, 2);
                    SetLineAmounts(lRow, lAmt, lPer, lDisc, 0, 0);
                }
            }
        }

        /// <summary>
        /// Reads the percent from the discount row, second from last; an empty or non-numeric cell
        /// gives 0.
        /// </summary>
        private decimal DiscountPer()
        {
            decimal lPer;
            decimal.TryParse(Convert.ToString(DgvCalculationDetail.Rows[DgvCalculationDetail.Rows.Count - 2].Cells["LblPer"].Value), out lPer);
            return lPer;
        }

        /// <summary>
        /// Total = amount + taxes + extra lines - discount after tax; shown in the last row and as the bill amount.
        /// </summary>
        private void CalculateFinalBillTotalAmount()
        {
            // Rows above the discount row are summed: the amount, the taxes and the extra charges.
            // Example: an amount of 100, one 18.00 tax and a 5 extra charge give 123.
            int lDiscRow = DgvCalculationDetail.Rows.Count - 2;
            decimal lTotal = 0;
            for (int i = 0; i < lDiscRow; i++)
                lTotal += Convert.ToDecimal(DgvCalculationDetail.Rows[i].Cells["LblAmount"].Value);
            // If the first line carries a different before-tax percent than the discount row, the
            // whole bill is worked out again. CalculateBillAmount sets every line to DiscountPer
            // and calls back here, and the check then passes.
            if (isDiscountTotalLevel == "1" && isDiscountBeforeTax == "1" && DgvItemDetails.Rows.Count > 0
                && Convert.ToDecimal(DgvItemDetails.Rows[0].Cells["IDiscountBeforeTaxPer"].Value) != DiscountPer())
            {
                CalculateBillAmount();
                return;
            }
            // Before-tax discounts are already inside the line amounts, so only an after-tax
            // discount is taken off here. Continuing the example, 10% on the total gives 12.30;
            // with line discounts it is the sum of their after-tax amounts.
            decimal lDisc = 0;
            if (isDiscountAfterTax == "1")
            {
                if (isDiscountTotalLevel == "1")
                    lDisc = Math.Round(lTotal * DiscountPer() / 100, 2);
                else
                    foreach (DataGridViewRow lRow in DgvItemDetails.Rows)
                        lDisc += Convert.ToDecimal(lRow.Cells["IDiscountAfterTaxAmt"].Value);
            }
            // The discount shows as a negative amount, and the total (110.70 in the example) also
            // goes to the bill amount label.
            DgvCalculationDetail.Rows[lDiscRow].Cells["LblAmount"].Value = -lDisc;
            DgvCalculationDetail.Rows[lDiscRow + 1].Cells["LblAmount"].Value = lTotal - lDisc;
            LblBillAmount.Text = (lTotal - lDisc).ToString();
        }

        /// <summary>
        /// Adds the item being entered as a line: a tax-inclusive amount is taken without its tax, the
        /// line discount goes before or after tax per the discount settings; then the bill is worked out.
        /// </summary>
        private void AddItemInItemGrid()
        {
            // Refreshes the Tag with the amount less tax before it is read below.
            CalculateIncludeVatAmt();
            decimal lQty = Convert.ToDecimal(txtQty.Text);
            // Example with tax included: 118 at 18% gives a Tag of 100.00 and, for 4 pieces, a
            // rate of 25.00. Without it, 4 at 25 gives 100.00. The quantity must not be 0, since
            // the rate and the per-quantity values divide by it.
            decimal lAmt = ChkAmountIncludeTax.Checked ? Convert.ToDecimal(TxtItemAmount.Tag) : Math.Round(lQty * Convert.ToDecimal(txtRate.Text), 2);
            // Without the per-item option, any percent typed in is ignored.
            decimal lDiscPer = isDiscountItemLevel == "1" ? Convert.ToDecimal(txtDiscount.Text) : 0;
            int lTaxId = Convert.ToInt32(ledTaxName.EditValue);
            int lItemId = Convert.ToInt32(sledItemName.EditValue);
            int i = DgvItemDetails.Rows.Add();
            DataGridViewRow lRow = DgvItemDetails.Rows[i];
            // The serial number is the new row's position plus one.
            lRow.Cells["iSrNo"].Value = i + 1;
            lRow.Cells["IItemCode"].Value = lItemId;
            lRow.Cells["iItemDesc"].Value = txtItemDescription.Text;
            lRow.Cells["IQty"].Value = lQty;
            lRow.Cells["IUnit"].Value = db.ItemMsts.Where(c => c.ItemId == lItemId).Select(c => c.Unit).FirstOrDefault() ?? "";
            lRow.Cells["IRate"].Value = Math.Round(lAmt / lQty, 2);
            lRow.Cells["iTaxCode"].Value = lTaxId;
            lRow.Cells["iTaxName"].Value = ledTaxName.Text;
            lRow.Cells["iAmtIncludeTax"].Value = ChkAmountIncludeTax.Checked;
            // An after-tax line discount is taken from the amount plus its tax, using the summed
            // group rate from TaxPer. Example: 100 at 18% is 118, and 5% of that is 5.90.
            // Otherwise the discount comes off the amount before tax: 5% of 100 is 5.00.
            if (isDiscountAfterTax == "1")
            {
                decimal lNet = lAmt + Math.Round(lAmt * TaxPer(db, lTaxId) / 100, 2);
                SetLineAmounts(lRow, lAmt, 0, 0, lDiscPer, Math.Round(lNet * lDiscPer / 100, 2));
            }
            else
                SetLineAmounts(lRow, lAmt, lDiscPer, Math.Round(lAmt * lDiscPer / 100, 2), 0, 0);
            // The whole calculation grid is rebuilt from all lines, not only from the new one.
            CalculateBillAmount();
        }

        /// <summary>
        /// Writes a line's discount and amount cells. IAmount and INetAmount both get the amount
        /// less the before-tax discount. The after-tax discount is only stored here;
        /// CalculateFinalBillTotalAmount subtracts it. IQty must already be set on the row, since
        /// the per-quantity values divide by it.
        /// </summary>
        internal static void SetLineAmounts(DataGridViewRow lRow, decimal lAmt, decimal lBeforePer, decimal lBeforeAmt, decimal lAfterPer, decimal lAfterAmt)
        {
            decimal lQty = Convert.ToDecimal(lRow.Cells["IQty"].Value);
            lRow.Cells["IDiscountBeforeTaxPer"].Value = lBeforePer;
            lRow.Cells["IDiscountBeforeTaxAmt"].Value = lBeforeAmt;
            lRow.Cells["IDiscountAfterTaxPer"].Value = lAfterPer;
            lRow.Cells["IDiscountAfterTaxAmt"].Value = lAfterAmt;
            lRow.Cells["IAmount"].Value = lAmt - lBeforeAmt;
            lRow.Cells["INetAmount"].Value = lAmt - lBeforeAmt;
            lRow.Cells["IDiscountBeforeTaxAmtPerQty"].Value = Math.Round(lBeforeAmt / lQty, 2);
            lRow.Cells["IAmountPerQty"].Value = lRow.Cells["IRate"].Value;
            lRow.Cells["INetAmountPerQty"].Value = Math.Round((lAmt - lBeforeAmt) / lQty, 2);
        }

        /// <summary>
        /// The rate of a tax, or the sum of its group's rates.
        /// </summary>
        internal static decimal TaxPer(FrxDbEntities db, int lTaxId)
        {
            // Takes the members of the tax if it is a group; otherwise the list holds the tax
            // itself. Example: a group of two 9% taxes gives 18, and an unknown id sums nothing
            // and gives 0.
            List<int?> lIds = db.TaxesGroupDetails.Where(c => c.MainTaxId == lTaxId).Select(c => c.ReferenceTaxId).ToList();
            if (lIds.Count == 0) lIds.Add(lTaxId);
            return db.TaxesMsts.Where(c => lIds.Contains(c.TaxId)).Sum(c => c.TaxPer) ?? 0;
        }

        /// <summary>
        /// Resets the entry fields for the next line; discount entry is enabled only under the
        /// per-item option.
        /// </summary>
        private void ClearItemDetailControls()
        {
            sledItemName.EditValue = null;
            txtItemDescription.Text = "";
            txtQty.Text = "1";
            txtRate.Text = "0";
            txtDiscount.Text = "0";
            txtDiscount.Enabled = isDiscountItemLevel == "1";
            ledTaxName.EditValue = null;
            ChkAmountIncludeTax.Checked = false;
            TxtItemAmount.Text = "0";
            TxtItemAmount.Tag = "0";
        }

        private void sledItemName_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared selection does nothing. Otherwise the item's rate, tax and name fill the
            // entry fields, and First throws if the item is missing. The description popup opens
            // with focus, and leaving it continues in txtItemDescription_Leave.
            if (sledItemName.EditValue == null) return;
            int lItemId = Convert.ToInt32(sledItemName.EditValue);
            ItemMst lItem = db.ItemMsts.Where(c => c.ItemId == lItemId).First();
            txtRate.Text = lItem.Rate.ToString();
            ledTaxName.EditValue = lItem.TaxId;
            txtItemDescription.Text = lItem.ItemName;
            PopupItemDescription.Show();
            txtItemDescription.Focus();
        }

        private void ItemAmount_EditValueChanged(object sender, EventArgs e)
        {
            decimal lQty, lRate;
            // Keeps the amount box at quantity times rate (2.5 at 4.10 shows 10.25), but only
            // while the amount is not tax-inclusive and both boxes hold numbers; otherwise the
            // typed amount stays.
            if (!ChkAmountIncludeTax.Checked && decimal.TryParse(txtQty.Text, out lQty) && decimal.TryParse(txtRate.Text, out lRate))
                TxtItemAmount.Text = Math.Round(lQty * lRate, 2).ToString();
        }

        private void DgvItemDetails_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Deleting a line rebuilds all taxes and totals; the serial numbers of the other lines
            // stay as they are.
            CalculateBillAmount();
        }

        private void pBtnNewCustomer_Click(object sender, EventArgs e)
        {
            // Opens the customer dialog modally, then refills the lookup so that a customer added
            // there can be chosen.
            new CustomerEntry().ShowDialog();
            CmFun.FunFillSearchLookUpEditFromCustomerEntityObject(sledCustomerName);
        }

        private void pBtnNewSalesPerson_Click(object sender, EventArgs e)
        {
            new SalesPersonEntry().ShowDialog();
            CmFun.FunFillSearchLookUpEditFromSalesPersonEntityObject(sledSalesPerson);
        }

        private void pBtnNewItemEntry_Click(object sender, EventArgs e)
        {
            new ItemEntry().ShowDialog();
            FillItemLookUp();
        }

        private void CalculateBillAmount()
        {
            // Tax rows are removed first; then each line adds its amount to the bill and its tax
            // to the tax rows. Tax is rounded per line and per tax before it is summed, so two
            // lines of 10.05 at 5% give 0.50 each, 1.00 in all.
            RefresTaxesCalculateGrid();            
            decimal lBillAmt = 0;

            for (int I = 0; I < DgvItemDetails.Rows.Count; I++)
            {
                Int16 ltaxcode = Convert.ToInt16(DgvItemDetails.Rows[I].Cells["iTaxCode"].Value);
                string ltaxname = DgvItemDetails.Rows[I].Cells["iTaxName"].Value.ToString();
                Decimal ldItemAmt = Convert.ToDecimal(DgvItemDetails.Rows[I].Cells["iAmount"].Value);
                decimal ldTaxper = 0;
                decimal ldTaxAmount = 0;
                lBillAmt += ldItemAmt;

                // A line whose tax is not found adds its amount but no tax.
                TaxesMst TaxMst = db.TaxesMsts.Where(c => c.TaxId == ltaxcode).FirstOrDefault();
               
                if (TaxMst != null)
                {

                    // A tax without a MainTaxId (null or 0) is a single rate; otherwise each
                    // member of its group adds its own row.
                    if ((TaxMst.MainTaxId == null) || (TaxMst.MainTaxId == 0))
                    {
                        ldTaxper = Convert.ToDecimal(TaxMst.TaxPer);
                        ldTaxAmount = Math.Round(((ldItemAmt * ldTaxper) / 100), 2);
                        CalculateBillAmountExtend(ltaxcode, ldTaxAmount, ltaxname, ldTaxper);
                    }
                    else
                    {
                        // Members are taken by descending SrNo, and each new row goes in at index
                        // 1, so the first member ends up on top. Example: SrNo 1 and 2 are added
                        // as 2, then 1, leaving 1 above 2.
                        List<TaxesGroupDetail> ListTaxGroupDetail = db.TaxesGroupDetails.OrderByDescending(c => c.SrNo).Where(c => c.MainTaxId == ltaxcode).ToList();
                        
                        foreach (TaxesGroupDetail objGroupDetail in ListTaxGroupDetail)
                        {
                            // Each member tax must exist; its own rate is applied to the full line
                            // amount.
                            TaxMst = db.TaxesMsts.Where(c => c.TaxId == objGroupDetail.ReferenceTaxId).FirstOrDefault();
                            ldTaxper = Convert.ToDecimal(TaxMst.TaxPer);
                            ldTaxAmount = Math.Round(((ldItemAmt * ldTaxper) / 100), 2);
                            CalculateBillAmountExtend(TaxMst.TaxId, ldTaxAmount, TaxMst.TaxName, ldTaxper);
                        }
                    }
                }           
            }
            // Row 0 gets the sum of the line amounts, which already have any before-tax discount
            // taken off.
            DgvCalculationDetail.Rows[0].Cells["LblAmount"].Value = lBillAmt;
            CalculateFinalBillTotalAmount();
            SeNewLocationOfAddExtraButton();
            CalGridStyleApply();
        }

        private void CalculateBillAmountExtend(int ltaxcode, decimal ldTaxAmount, string ltaxname, decimal ldtaxper)
        {
            // Adds the tax amount to the row with the same code, e.g. 9.00 plus 4.50 gives 13.50,
            // or inserts a new row at index 1, just below the amount row. Codes are compared as
            // text. Under the per-item option the search runs from row 1 to the row before the
            // total; under the total option it runs up to row Count - (1 + lOtherFieldCount). When
            // neither option is "1", no tax row is added.
            if (isDiscountItemLevel == "1")
            {
                bool lfoundFlg = false;
                int lInsertAt = 1; //1 for first other controll     
                for (int I = 1; I < DgvCalculationDetail.Rows.Count - 1; I++)
                {
                    if (ltaxcode.ToString() == DgvCalculationDetail.Rows[I].Cells["LblTaxCode"].Value.ToString())
                    {
                        ldTaxAmount += Convert.ToDecimal(DgvCalculationDetail.Rows[I].Cells["lblAmount"].Value);
                        DgvCalculationDetail.Rows[I].Cells["lblAmount"].Value = ldTaxAmount;
                        DgvCalculationDetail.Rows[I].ReadOnly = true;
                        lfoundFlg = true;
                        break;
                    }
                }
                if (!lfoundFlg)
                {
                    DgvCalculationDetail.Rows.Insert(lInsertAt, new object[] { ltaxname, ldtaxper, ldTaxAmount, ltaxcode }); // insert data 
                    DgvCalculationDetail.Rows[lInsertAt].ReadOnly = true;
                }
            }
            else if (isDiscountTotalLevel == "1")
            {
                int lInsertAt = 1; //1 for first other controll
                int lInsertAtMax = DgvCalculationDetail.Rows.Count - (1 + lOtherFieldCount);
                bool lfoundFlg = false;

                for (int I = lInsertAt; I <= lInsertAtMax; I++)
                {
                    if (ltaxcode.ToString() == DgvCalculationDetail.Rows[I].Cells["LblTaxCode"].Value.ToString())
                    {
                        ldTaxAmount += Convert.ToDecimal(DgvCalculationDetail.Rows[I].Cells["lblAmount"].Value);
                        DgvCalculationDetail.Rows[I].Cells["lblAmount"].Value = ldTaxAmount;
                        DgvCalculationDetail.Rows[I].ReadOnly = true;
                        lfoundFlg = true;
                        break;
                    }
                }
                if (!lfoundFlg)
                {
                    DgvCalculationDetail.Rows.Insert(lInsertAt, new object[] { ltaxname, ldtaxper, ldTaxAmount, ltaxcode }); // insert data 
                    DgvCalculationDetail.Rows[lInsertAt].ReadOnly = true;
                }
            }
        }

      

        private void SeNewLocationOfAddExtraButton()
        {
            // Sizes the grid from the row template height so all rows show, and puts the add-line
            // button right under it. The button hides only when the grid holds exactly 10 rows.
            DgvCalculationDetail.Height = DgvCalculationDetail.ColumnHeadersHeight + (DgvCalculationDetail.RowTemplate.Height * DgvCalculationDetail.Rows.Count) + 3;
            BtnAddExtraLine.Location = new Point(DgvCalculationDetail.Location.X, DgvCalculationDetail.Location.Y + DgvCalculationDetail.Height);
            if (DgvCalculationDetail.Rows.Count == 10)
                BtnAddExtraLine.Visible = false;
            else BtnAddExtraLine.Visible = true;
        }

        private void DgvCalculationDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes only extra charge rows, and only after a Yes answer; No leaves
            // everything as it was. For any other row, Delete only refreshes the layout and the
            // total.
            if (e.KeyCode == Keys.Delete)
            {
                int lCurrentRow = DgvCalculationDetail.CurrentCell.RowIndex;
                if (DgvCalculationDetail.Rows[lCurrentRow].Cells["LblTaxCode"].Value.ToString() == "-1")
                {
                    DialogResult dialogResult = XtraMessageBox.Show("Are You sure want to delete item ?", "Alert", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.No)
                        return;
                    DgvCalculationDetail.Rows.RemoveAt(lCurrentRow);
                    lOtherFieldCount--;
                }
                SeNewLocationOfAddExtraButton();
                CalculateFinalBillTotalAmount();
            }
        }

        private void BtnAddExtraLine_Click(object sender, EventArgs e)
        {
            // Inserts an empty extra charge above the discount row. After the insert it sits third
            // from last, where its percent cell is locked so that only the name and amount can be
            // typed. The total is not recomputed here.
            DgvCalculationDetail.Rows.Insert((DgvCalculationDetail.Rows.Count - 2), new object[] { "", "", 0, "-1" });
            DgvCalculationDetail.Rows[DgvCalculationDetail.Rows.Count - 3].Cells["LblPer"].ReadOnly = true;
            lOtherFieldCount++;
            SeNewLocationOfAddExtraButton();
            CalGridStyleApply();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Another control that adds an extra line the same way.
            BtnAddExtraLine_Click(sender, e);
        }

        private void label6_Click(object sender, EventArgs e)
        {
            // Another control that adds an extra line the same way.
            BtnAddExtraLine_Click(sender, e);
        }

        private void DgvCalculationDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void sledCustomerName_Properties_QueryCloseUp(object sender, CancelEventArgs e)
        {            
        }

        private void sledCustomerName_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        private void sledCustomerName_KeyDown(object sender, KeyEventArgs e)
        {           
            // F12 in the customer box opens the new customer dialog.
            if (e.KeyCode == Keys.F12)
                pBtnNewCustomer_Click(sender, e);
        }

        private void sledCustomerName_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void sledCustomerName_Leave(object sender, EventArgs e)
        {
            // Runs on leaving the box, and is also called by hand from LoadInvoice and
            // LoadQuotation. The customer id is read as a 16-bit number and the address is taken
            // from the matching customer.
            if (sledCustomerName.EditValue == null) return;
            Int16 lcustomerid = Convert.ToInt16(sledCustomerName.EditValue);
            CustomerMst Cust = db.CustomerMsts.Where(c => c.CustomerId == lcustomerid).FirstOrDefault();
            txtCustomerAddress.Text = Cust.Address;
            // The shared context is disposed and replaced, so this query and every later one in
            // the form use a new context.
            db.Dispose();
            db = new FrxDbEntities();
            // Receipts with an excess amount are shaped like the advance grid's rows; only
            // ReceiptMasterId, ReceiveAmount and ReceiptBalanceAmount carry data, and the rest are
            // fixed zeros, empty text or the current time.
            var lCustBalAdvAmt = db.tblReceiptMasters.Where(c => c.CustomerId == lcustomerid && c.ExcessAmount > 0).Select(c => new
            {
                ReceiptMasterId = c.ReceiptId,                
                Srno = 0,
                InvoiceNo = "",
                InvoiceId = 0,
                InvoiceDate = DateTime.Now,
                BillAmount = 0,
                ReceiveAmount = c.ExcessAmount,
                DiscountAmount = 0,
                ReceivedAmount = 0,
                DueAmount = 0,
                BillBalanceAmount = 0,
                ReceiptBalanceAmount = c.ExcessAmount,

            }).ToList();

            DataTable lCustBalAdv = EntityFunctionCode.EntityToDataTable(lCustBalAdvAmt);
            // With advances, the panel shows their sum (250 and 100 show 350), and the button's
            // Tag holds it as a decimal. Without advances the panel hides and the Tag holds the
            // string "0".
            if (lCustBalAdvAmt.Count > 0)
            {
                Decimal lReceipttotalAmt = Convert.ToDecimal(lCustBalAdv.Compute("Sum(ReceiveAmount)", ""));
                PnlAvailableBalance.Visible = true;
                btnAvailablebalance.Text = "Available Balance : " + lReceipttotalAmt + "    ";
                btnAvailablebalance.Tag = lReceipttotalAmt;
                DgvReceiptAdvanceDetail.DataSource = lCustBalAdv;
            
            }
            else
            {
                PnlAvailableBalance.Visible = false;
                btnAvailablebalance.Tag = "0";
            }

        }
    
        private void ChkAmountIncludeTax_CheckedChanged(object sender, EventArgs e)
        {
            // Checked makes the amount editable and works its tax-free value into the Tag;
            // unchecked locks the box and copies the shown amount into the Tag.
            if (ChkAmountIncludeTax.Checked)
            {
                TxtItemAmount.ReadOnly = false;
                CalculateIncludeVatAmt();
            }
            else
            {
                TxtItemAmount.ReadOnly = true;
                TxtItemAmount.Tag = TxtItemAmount.Text;
            }
        }

        private void CalculateIncludeVatAmt()
        {
            // Takes the tax out of a tax-inclusive amount as amount × 100 / (100 + rate), rounded
            // to 2 places; 118 at 18% gives 100.00. It uses the rate on the tax master row itself,
            // not TaxPer's group sum.
            if (ChkAmountIncludeTax.Checked)
            {
                Int16 lTaxmstId = Convert.ToInt16(ledTaxName.EditValue);
                Decimal lAmt;
                Decimal.TryParse(TxtItemAmount.Text, out lAmt);
                // A zero, empty or non-numeric amount, or no selected tax, leaves Tag unchanged.
                if (lAmt != 0 && lTaxmstId > 0)
                {
                    var lTaxMst = db.TaxesMsts.Where(c => c.TaxId == lTaxmstId);
                    if (lTaxMst != null)
                    {
                        TaxesMst TaxMst = lTaxMst.FirstOrDefault();
                        decimal ldtaxper = Convert.ToDecimal(TaxMst.TaxPer);
                        decimal ldItemAmt = Math.Round(((lAmt * 100) / (100 + ldtaxper)), 2);
                        TxtItemAmount.Tag = ldItemAmt;
                    }
                }
            }
        }

        private void txtItemDescription_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtItemDescription_Leave(object sender, EventArgs e)
        {

            // The description is passed to TextFormulaCalculation; a positive result becomes the
            // quantity, otherwise the quantity stays as it was. The popup then closes and entry
            // moves on to the quantity.
            double lvalue = CommonFunction.TextFormulaCalculation(txtItemDescription.Text);
            if (lvalue > 0)
            {
                txtQty.Text = lvalue.ToString();
            }
            PopupItemDescription.Hide();
            txtQty.Focus();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves through InvoiceUpdate when PkVal marks an edit, otherwise through
                // InvoiceInsert; both return the invoice id as text. Any exception is passed to
                // LogError and leaves the entry on screen.
                if (!ValidateEntry()) return;
                String lInvoiceId = string.Empty;
                if (PkVal > 0)
                {
                    // update invoice entry
                    lInvoiceId = InvoiceUpdate();
                }
                else
                {
                    // save invoice entry
                    lInvoiceId = InvoiceInsert();
                }
                // An empty id means the save failed and was shown; the entry stays on screen.
                if (lInvoiceId.Length == 0) return;

                    // showing Print Preview;
                    if (ChkPrintAfterSave.Checked && lInvoiceId.Length > 0)
                    {
                        // With print after save ticked, a print setting of "1" lets the preview
                        // setting choose between preview and direct print; any other value shows a
                        // preview.
                        if (CommanSettings.gEnablePrintInvoiceAfterSave == "1")
                        {
                            if (CommanSettings.gEnablePrintPreViewInvoiceAfterSave == "1")
                            {
                                //Show Preview
                                PrintPreviewInvoice(Convert.ToInt32(lInvoiceId));
                            }
                            else
                            {
                                //Direct print
                                PrintInvoice(Convert.ToInt32(lInvoiceId));
                            }
                        }
                        else
                        {
                            //Show Preview
                            PrintPreviewInvoice(Convert.ToInt32(lInvoiceId));
                        }
                    }
                // After a save the form is reset for a new invoice, with fresh calculation rows
                // and the number series fetched again.
                ClearControls();
                SetCalculationGrid();
                GetBillSeries();
                cmbInvoiceType.Focus();
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        private void PrintPreviewInvoice(int s_Invid)
        {            
            try
            {
                // The shared context is replaced before the saved invoice is read; an unknown id
                // returns without showing anything.
                db.Dispose();
                db = new FrxDbEntities();
               
                tblInvoiceMaster obj = db.tblInvoiceMasters.Where(c => c.InvoiceId == s_Invid).FirstOrDefault();
                if (obj == null) return;
                String lInvoiceNo = obj.InvoiceNo;
                BriraVex.Forms.ReportViewer ObjRw = new BriraVex.Forms.ReportViewer();
                // The template name comes from settings and is loaded from mReportPath with the
                // ".repx" extension.
                XtraReport mReport = XtraReport.FromFile(mReportPath + CommanSettings.gDefaultInvoiceTemplate + ".repx", true);
                ReportPrintTool printTool = new ReportPrintTool(mReport);
                //set print aligement
                CmFun.XtraReportPageSizeAndOrientationSet(mReport, CommanSettings.gDefaultInvoiceTemplatePageSize, CommanSettings.gDefaultInvoiceTemplatePageOrientation);
                // The report receives the invoice number. When the template has more than one
                // parameter, one named ToWord must exist, and it gets the bill amount in words.
                mReport.Parameters["InvNo"].Value = lInvoiceNo;
                mReport.Parameters["InvNo"].Visible = false;
                if (mReport.Parameters.Count > 1)
                {
                    mReport.Parameters["ToWord"].Value = CommonFunction.NumberToWord(Convert.ToDouble(obj.BillAmount));
                    mReport.Parameters["ToWord"].Visible = false;
                }
                // The viewer is shown modally, and then both the viewer and the report are
                // disposed; errors go to CommonFunction.LogError.
                ObjRw.ReportViewer_Dx.DocumentSource = mReport;               
                ObjRw.mViewTransactionMdoe = "Invoice";
                ObjRw.ShowDialog();
                ObjRw.Dispose();
                mReport.Dispose();
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

    }
}
