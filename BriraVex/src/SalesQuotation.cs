/*
 * Builds, edits, copies and prints quotations: the user picks a customer and book, adds item lines
 * with quantity, rate, tax and optional discount, and sees a calculation grid of amount, tax rows,
 * extra charge lines, discount and total. Load reads four discount settings, fills the lookups and
 * books, resets the form, builds the default calculation grid and, for a nonzero PkVal, reloads a
 * stored quotation. Selecting the first book then proposes or keeps the number. Adding or removing
 * an item reruns CalculateBillAmount, which rebuilds the tax rows and hands over to
 * CalculateFinalBillTotalAmount for discount and total. Many methods index the calculation grid by
 * position, so its row layout and lOtherFieldCount are shared state. Save validates, writes
 * master, lines and calculation rows in one transaction, then may print from a report template.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using LanraVan;

namespace BriraVex
{
    /// <summary>
    /// Quotation entry, the counterpart of SalesInvoice on tblQuotationMaster, tblQuotationDetail and
    /// tblQuotationTaxesSummary: a credit customer only, no receipts. PkVal 0 is a new quotation;
    /// otherwise that quotation is edited, or copied when mStatus is "copy".
    /// </summary>
    public partial class SalesQuotation : Form
    {
        /// <summary>
        /// Context for lookups, loading and printing during the form's life; QuotationSave uses its
        /// own context instead.
        /// </summary>
        FrxDbEntities db = new FrxDbEntities();
        /// <summary>
        /// 0 means a new quotation. FillQuotation sets it to the stored id unless copying, and both
        /// ClearControls and a successful save reset it to 0.
        /// </summary>
        public int PkVal = 0;
        /// <summary>
        /// Only "copy" (load without taking over the id and number) and "invoiced" (block saving an
        /// edit) are tested here.
        /// </summary>
        public string mStatus = "open";
        /// <summary>
        /// The stored number and numeric part of an edited quotation, kept so GetBillSeries can put
        /// them back when the book selection fires.
        /// </summary>
        private string mOnEditOldQuotNo = "";
        private long mOnEditOldQuotNumb = 0;
        /// <summary>
        /// Discount settings as text, "1" meaning on; read once at load and also saved onto every
        /// quotation.
        /// </summary>
        private string isDiscountItemLevel, isDiscountTotalLevel, isDiscountBeforeTax, isDiscountAfterTax;
        /// <summary>
        /// Number of "-1" extra lines in the calculation grid. CalculateBillAmountExtend uses it to
        /// confine its search to tax rows, so every insert or delete of an extra line must update
        /// it.
        /// </summary>
        private int lOtherFieldCount = 0;
        /// <summary>
        /// Folder beside the executable from which the .repx quotation templates are loaded.
        /// </summary>
        private string mReportPath = System.Windows.Forms.Application.StartupPath + "\\Reports\\";
        CommonFunction CmFun = new CommonFunction();
        CommanSettings cmnstng = new CommanSettings();

        public SalesQuotation()
        {
            InitializeComponent();
        }

        private void SalesQuotation_Load(object sender, EventArgs e)
        {
            try
            {
                isDiscountItemLevel = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountPerItem.ToString());
                isDiscountTotalLevel = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountTotalAmount.ToString());
                isDiscountBeforeTax = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountBeforeTax.ToString());
                isDiscountAfterTax = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountAfterTax.ToString());
                // The line discount box only opens with item-level discount on; AddItemInItemGrid
                // also forces the percentage to 0 otherwise.
                txtDiscountPer.Enabled = isDiscountItemLevel == "1";

                CmFun.FunFillSearchLookUpEditFromCustomerEntityObject(sledCustomerName);
                CmFun.FunFillSearchLookUpEditFromSalesPersonEntityObject(sledSalesPerson);
                CmFun.FunFillLookUpEditFromTaxMstEntityObject(ledTaxName);
                // Only id and name are listed; unit, rate and tax are fetched when an item is
                // picked.
                sledItemName.Properties.DataSource = db.ItemMsts.Select(c => new { c.ItemId, c.ItemName }).ToList();
                sledItemName.Properties.ValueMember = "ItemId";
                sledItemName.Properties.DisplayMember = "ItemName";
                // The default book comes first, so it is the one proposed.
                foreach (SerialMst l in db.SerialMsts.Where(c => c.TransactionMode == "Quotation" && c.IsActive == 1).OrderByDescending(c => c.IsDefault))
                    CmbBook.Properties.Items.Add(l.TransactionName);
                // Print-after-save is only preticked; the user can change it before saving.
                ChkPrintAfterSave.Checked = CommanSettings.gEnablePrintQuotatonAfterSave == "1";

                // PkVal is copied first because ClearControls resets it to 0.
                int lQuotationId = PkVal;
                // The form is cleared and the default calculation grid built before loading, so
                // FillQuotation replaces defaults rather than adding to them.
                ClearControls();
                SetCalculationGrid();
                // Loading happens before the book is selected, so mOnEditOldQuotNo is already set
                // when GetBillSeries runs and the stored number is not replaced by a fresh one.
                if (lQuotationId > 0) FillQuotation(lQuotationId);
                // Choosing the book proposes the number (GetBillSeries), or keeps it when editing.
                if (CmbBook.Properties.Items.Count > 0) CmbBook.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // A failure is only logged; the form stays open with whatever was filled so far.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        /// <summary>
        /// Shows a stored quotation. In copy mode PkVal stays 0, so saving makes a new quotation with a
        /// new number.
        /// </summary>
        private void FillQuotation(int lQuotationId)
        {
            // An unknown id returns early and leaves the cleared new-quotation form.
            tblQuotationMaster obj = db.tblQuotationMasters.Where(c => c.QuotationId == lQuotationId).FirstOrDefault();
            if (obj == null) return;
            txtTitle.Text = obj.Title;
            dtpDate.EditValue = obj.Date;
            txtReferenceNo.Text = obj.Referance;
            sledCustomerName.EditValue = obj.CustomerId;
            // The Leave handler is called directly so the customer's address is shown.
            sledCustomerName_Leave(null, null);
            sledSalesPerson.EditValue = obj.SalePersonId;
            txtCustomerNotes.Text = obj.CustomerNote;
            txtTermsAndConditions.Text = obj.TermsAndConditions;

            // Lines come back in SrNo order, and the values follow the column order of
            // DgvItemDetails. An item or tax no longer on file shows an empty name.
            foreach (tblQuotationDetail d in db.tblQuotationDetails.Where(c => c.QuotationMasterId == lQuotationId).OrderBy(c => c.SrNo).ToList())
            {
                ItemMst lItem = db.ItemMsts.Where(c => c.ItemId == d.ItemId).FirstOrDefault();
                TaxesMst lTax = db.TaxesMsts.Where(c => c.TaxId == d.TaxId).FirstOrDefault();
                // IsAmountIncludeTax is stored as "1"/"0" and turned back into the checkbox value
                // here.
                DgvItemDetails.Rows.Add(new object[] { d.SrNo, d.ItemId, lItem == null ? "" : lItem.ItemName, d.Description, d.Qty, d.Unit, d.Rate,
                    d.BeforeTaxDiscountPer, d.BeforeTaxDiscountAmount, d.AfterTaxDiscountPer, d.AfterTaxDiscountAmount, d.TaxId, lTax == null ? "" : lTax.TaxName,
                    d.ItemAmount, d.IsAmountIncludeTax == "1", d.TaxableAmount, d.BeforeTaxDiscountAmountPerQty, d.ItemAmountPerQty, d.TaxableAmountPerQty });
            }

            // The stored calculation rows replace the default grid completely, so the extra-line
            // counter is reset and recounted while loading.
            DgvCalculationDetail.Rows.Clear();
            lOtherFieldCount = 0;
            foreach (tblQuotationTaxesSummary t in db.tblQuotationTaxesSummaries.Where(c => c.QuotationMasterId == lQuotationId).OrderBy(c => c.TaxSummarySrNo).ToList())
            {
                int i = DgvCalculationDetail.Rows.Add(new object[] { t.FieldName, t.FieldPer, t.FieldAmount, t.FieldCode });
                // Extra lines keep name and amount editable and lock only the percentage, the same
                // as BtnAddExtraLine_Click.
                if (t.FieldCode == "-1")
                {
                    DgvCalculationDetail.Rows[i].Cells["LblPer"].ReadOnly = true;
                    lOtherFieldCount++;
                }
                else if (t.FieldCode == "D" && isDiscountTotalLevel == "1")
                    DgvCalculationDetail.Rows[i].Cells["LblName"].ReadOnly = DgvCalculationDetail.Rows[i].Cells["LblAmount"].ReadOnly = true;
                else
                    DgvCalculationDetail.Rows[i].ReadOnly = true;
            }
            // The total is worked out again from the loaded rows rather than trusted from storage.
            CalculateFinalBillTotalAmount();
            SeNewLocationOfAddExtraButton();
            CalGridStyleApply();

            // In copy mode PkVal, the number fields and the book stay as cleared, so the book
            // selection proposes a new number.
            if (mStatus != "copy")
            {
                PkVal = lQuotationId;
                mOnEditOldQuotNo = obj.QuotationNo;
                mOnEditOldQuotNumb = Convert.ToInt64(obj.QuotationNumber);
                txtQuotationNo.Text = obj.QuotationNo;
                txtQuotationNo.Tag = obj.QuotationNumber;
                // The series mode ("A" or "M") rides on the button's Tag and is saved back as
                // SeriesMode.
                pBtnNumberSettings.Tag = obj.SeriesMode;
                // The quotation keeps no book, so its number cannot move to another book.
                CmbBook.Enabled = false;
                LblHead.Text = "Edit Quotation";
            }
        }

        private void SetCalculationGrid()
        {
            // Row 0 is the amount of the items; tax rows go below it, extra lines above the discount
            // row, and the last row is the total. The codes mark them as in SalesInvoice: tax id,
            // "-1" extra line, "D" discount (its percentage), "T" total.
            DgvCalculationDetail.Rows.Clear();
            lOtherFieldCount = 0;
            // Row 0 has code "0" and no percentage; CalculateBillAmount writes the item total into
            // it.
            DgvCalculationDetail.Rows.Add(new object[] { "Amount", "", 0, "0" });
            DgvCalculationDetail.Rows.Add(new object[] { isDiscountBeforeTax == "1" ? "Discount (before tax)" : "Discount", 0, 0, "D" });
            DgvCalculationDetail.Rows.Add(new object[] { "Total", "", 0, "T" });
            DgvCalculationDetail.Rows[0].ReadOnly = true;
            // With total-level discount on, only the percentage cell is open, because the next
            // line locks name and amount. Typing 10 there gives a 10% discount.
            DgvCalculationDetail.Rows[1].ReadOnly = isDiscountTotalLevel != "1";
            DgvCalculationDetail.Rows[1].Cells["LblName"].ReadOnly = DgvCalculationDetail.Rows[1].Cells["LblAmount"].ReadOnly = true;
            DgvCalculationDetail.Rows[2].ReadOnly = true;
            SeNewLocationOfAddExtraButton();
            CalGridStyleApply();
        }

        private void RefresTaxesCalculateGrid()
        {
            // Tax rows are the ones whose code is a tax id. A discount on the total before tax is
            // spread over the lines, so that the taxes are worked out on the discounted amounts.
            for (int I = DgvCalculationDetail.Rows.Count - 1; I > 0; I--)
            {
                // Walks backwards so RemoveAt does not shift rows still to be visited. It stops
                // above row 0, whose code "0" would otherwise count as a tax id.
                string lCode = DgvCalculationDetail.Rows[I].Cells["LblTaxCode"].Value.ToString();
                if (lCode != "-1" && lCode != "D" && lCode != "T")
                    DgvCalculationDetail.Rows.RemoveAt(I);
            }
            // Line amounts are recomputed from IQty × IRate rather than from IAmount. For example,
            // qty 3 at 250.50 gives 751.50, and a 10% total discount passes 10 and 75.15 to
            // SalesInvoice.SetLineAmounts.
            if (isDiscountTotalLevel == "1" && isDiscountBeforeTax == "1")
            {
                foreach (DataGridViewRow lRow in DgvItemDetails.Rows)
                {
                    decimal lAmt = Math.Round(Convert.ToDecimal(lRow.Cells["IQty"].Value) * Convert.ToDecimal(lRow.Cells["IRate"].Value), 2);
                    SalesInvoice.SetLineAmounts(lRow, lAmt, DiscountPer(), Math.Round(lAmt * DiscountPer() / 100, 2), 0, 0);
                }
            }
        }

        private decimal DiscountPer()
        {
            decimal lPer;
            // The discount row is always second from last. A blank or non-numeric percentage gives
            // 0, because TryParse leaves 0 on failure.
            decimal.TryParse(Convert.ToString(DgvCalculationDetail.Rows[DgvCalculationDetail.Rows.Count - 2].Cells["LblPer"].Value), out lPer);
            return lPer;
        }

        private void CalculateBillAmount()
        {
            // Existing tax rows are removed first, so taxes are summed afresh and not added on top
            // of earlier figures.
            RefresTaxesCalculateGrid();
            decimal lBillAmt = 0;

            for (int I = 0; I < DgvItemDetails.Rows.Count; I++)
            {
                // A tax code of 0 or an unknown id adds to the amount but makes no tax row,
                // through the continue below.
                int ltaxcode = Convert.ToInt32(DgvItemDetails.Rows[I].Cells["iTaxCode"].Value);
                Decimal ldItemAmt = Convert.ToDecimal(DgvItemDetails.Rows[I].Cells["iAmount"].Value);
                lBillAmt += ldItemAmt;

                TaxesMst TaxMst = db.TaxesMsts.Where(c => c.TaxId == ltaxcode).FirstOrDefault();
                if (TaxMst == null) continue;
                // A tax with no main tax id is simple: tax = round(amount × rate / 100, 2), so
                // 1000 at 18% gives 180.00.
                if ((TaxMst.MainTaxId == null) || (TaxMst.MainTaxId == 0))
                {
                    CalculateBillAmountExtend(TaxMst.TaxId, Math.Round(((ldItemAmt * Convert.ToDecimal(TaxMst.TaxPer)) / 100), 2), TaxMst.TaxName, Convert.ToDecimal(TaxMst.TaxPer));
                }
                else
                {
                    // Group tax: each component rate is applied to the full item amount.
                    List<TaxesGroupDetail> ListTaxGroupDetail = db.TaxesGroupDetails.OrderByDescending(c => c.SrNo).Where(c => c.MainTaxId == ltaxcode).ToList();
                    // A component new to the grid is inserted at row 1. Taking components from the
                    // highest SrNo down therefore leaves them in ascending SrNo order under the
                    // amount row.
                    foreach (TaxesGroupDetail objGroupDetail in ListTaxGroupDetail)
                    {
                        // Each component rate is applied to the same item amount, so two 9% parts
                        // of 1000 each give 90.00.
                        TaxMst = db.TaxesMsts.Where(c => c.TaxId == objGroupDetail.ReferenceTaxId).FirstOrDefault();
                        CalculateBillAmountExtend(TaxMst.TaxId, Math.Round(((ldItemAmt * Convert.ToDecimal(TaxMst.TaxPer)) / 100), 2), TaxMst.TaxName, Convert.ToDecimal(TaxMst.TaxPer));
                    }
                }
            }
            // Row 0 holds the sum of line amounts before tax and before any after-tax discount.
            DgvCalculationDetail.Rows[0].Cells["LblAmount"].Value = lBillAmt;
            CalculateFinalBillTotalAmount();
            SeNewLocationOfAddExtraButton();
            CalGridStyleApply();
        }

        private void CalculateBillAmountExtend(int ltaxcode, decimal ldTaxAmount, string ltaxname, decimal ldtaxper)
        {
            // Merges by tax code among the tax rows, else inserts below row 0.
            for (int I = 1; I < DgvCalculationDetail.Rows.Count - 2 - lOtherFieldCount; I++)
            {
                // A tax already in the grid, from another line or group, gets this amount added to
                // it.
                if (ltaxcode.ToString() == DgvCalculationDetail.Rows[I].Cells["LblTaxCode"].Value.ToString())
                {
                    DgvCalculationDetail.Rows[I].Cells["LblAmount"].Value = ldTaxAmount + Convert.ToDecimal(DgvCalculationDetail.Rows[I].Cells["LblAmount"].Value);
                    return;
                }
            }
            // A new tax goes in at row 1, above taxes added earlier, and is locked.
            DgvCalculationDetail.Rows.Insert(1, new object[] { ltaxname, ldtaxper, ldTaxAmount, ltaxcode.ToString() });
            DgvCalculationDetail.Rows[1].ReadOnly = true;
        }

        /// <summary>
        /// Total = amount + taxes + extra lines - discount after tax, as in SalesInvoice.
        /// </summary>
        private void CalculateFinalBillTotalAmount()
        {
            // The discount row is second from last. Everything above it (amount, taxes and extra
            // lines) is summed.
            int lDiscRow = DgvCalculationDetail.Rows.Count - 2;
            decimal lTotal = 0;
            try
            {
                for (int I = 0; I < lDiscRow; I++)
                    lTotal += Convert.ToDecimal(DgvCalculationDetail.Rows[I].Cells["LblAmount"].Value);
            }
            catch (Exception ex)
            {
                // A non-numeric amount typed into an extra line makes the sum fail. The error is
                // logged and discount and total keep their previous values.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                return;
            }
            // A changed discount on the total before tax is spread over the lines again.
            if (isDiscountTotalLevel == "1" && isDiscountBeforeTax == "1" && DgvItemDetails.Rows.Count > 0
                && Convert.ToDecimal(DgvItemDetails.Rows[0].Cells["IDiscountBeforeTaxPer"].Value) != DiscountPer())
            {
                CalculateBillAmount();
                return;
            }
            // With discount before tax, lDisc stays 0 because the discount is already inside the
            // line amounts, and the discount row shows 0.
            decimal lDisc = 0;
            if (isDiscountAfterTax == "1")
            {
                if (isDiscountTotalLevel == "1")
                    lDisc = Math.Round(lTotal * DiscountPer() / 100, 2);
                else
                    foreach (DataGridViewRow lRow in DgvItemDetails.Rows)
                        lDisc += Convert.ToDecimal(lRow.Cells["IDiscountAfterTaxAmt"].Value);
            }
            // The discount is shown as a negative amount; the total row gets the net figure.
            DgvCalculationDetail.Rows[lDiscRow].Cells["LblAmount"].Value = -lDisc;
            DgvCalculationDetail.Rows[lDiscRow + 1].Cells["LblAmount"].Value = lTotal - lDisc;
            // This label is what QuotationSave stores as BillAmount.
            LblBillAmount.Text = (lTotal - lDisc).ToString();
        }

        private void SeNewLocationOfAddExtraButton()
        {
            // The grid is sized to show the header, every row and 3 extra pixels, and the add
            // button is placed just under it.
            DgvCalculationDetail.Height = DgvCalculationDetail.ColumnHeadersHeight + (DgvCalculationDetail.RowTemplate.Height * DgvCalculationDetail.Rows.Count) + 3;
            BtnAddExtraLine.Location = new Point(DgvCalculationDetail.Location.X, DgvCalculationDetail.Location.Y + DgvCalculationDetail.Height);
            // The button is hidden once the grid reaches 10 rows, which caps the number of extra
            // lines.
            BtnAddExtraLine.Visible = DgvCalculationDetail.Rows.Count < 10;
        }

        private void CalGridStyleApply()
        {
            // Read-only cells are greyed; the last row, the total, is set bold.
            for (int j = 0; j < DgvCalculationDetail.RowCount; j++)
            {
                for (int ic = 0; ic < DgvCalculationDetail.Rows[0].Cells.Count; ic++)
                {
                    if (DgvCalculationDetail.Rows[j].Cells[ic].ReadOnly)
                        DgvCalculationDetail.Rows[j].Cells[ic].Style.BackColor = Color.FromArgb(235, 236, 239);
                }
            }
            DgvCalculationDetail.Rows[DgvCalculationDetail.RowCount - 1].DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
        }

        private void BtnAddExtraLine_Click(object sender, EventArgs e)
        {
            // The new line goes above the discount and total rows.
            DgvCalculationDetail.Rows.Insert((DgvCalculationDetail.Rows.Count - 2), new object[] { "", "", 0, "-1" });
            // After the insert the new row sits at Count - 3, above discount and total; only its
            // percentage is locked.
            DgvCalculationDetail.Rows[DgvCalculationDetail.Rows.Count - 3].Cells["LblPer"].ReadOnly = true;
            // Keeps the counter in step so tax-row searches skip this line.
            lOtherFieldCount++;
            SeNewLocationOfAddExtraButton();
            CalGridStyleApply();
        }

        private void DgvCalculationDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && DgvCalculationDetail.CurrentCell != null)
            {
                int lCurrentRow = DgvCalculationDetail.CurrentCell.RowIndex;
                // Only extra charge lines can be deleted.
                if (DgvCalculationDetail.Rows[lCurrentRow].Cells["LblTaxCode"].Value.ToString() != "-1") return;
                if (XtraMessageBox.Show("Are You sure want to delete item ?", "Alert", MessageBoxButtons.YesNo) == DialogResult.No) return;
                DgvCalculationDetail.Rows.RemoveAt(lCurrentRow);
                // Tax rows are untouched by this deletion, so only the total needs recomputing.
                lOtherFieldCount--;
                SeNewLocationOfAddExtraButton();
                CalculateFinalBillTotalAmount();
            }
        }

        private void DgvCalculationDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Any edit, whether an extra line's amount or the discount percentage, reruns the
            // total, which may rebuild the lines as well.
            CalculateFinalBillTotalAmount();
        }

        private void DgvItemDetails_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Removing an item line needs a full rebuild, because its tax has to drop out of the
            // tax rows.
            CalculateBillAmount();
        }

        private void sledCustomerName_Leave(object sender, EventArgs e)
        {
            if (sledCustomerName.EditValue == null) return;
            int lcustomerid = Convert.ToInt32(sledCustomerName.EditValue);
            CustomerMst Cust = db.CustomerMsts.Where(c => c.CustomerId == lcustomerid).FirstOrDefault();
            // A customer no longer on file clears the address.
            txtCustomerAddress.Text = Cust == null ? "" : Cust.Address;
        }

        private void sledItemName_EditValueChanged(object sender, EventArgs e)
        {
            // The item's unit, rate and tax are proposed.
            if (sledItemName.EditValue == null) return;
            int lItemId = Convert.ToInt32(sledItemName.EditValue);
            ItemMst lItem = db.ItemMsts.Where(c => c.ItemId == lItemId).FirstOrDefault();
            if (lItem == null) return;
            txtUnit.Text = lItem.Unit;
            txtRate.Text = Convert.ToString(lItem.Rate);
            ledTaxName.EditValue = lItem.TaxId;
            // The quantity defaults to 1 only when the box is empty, so a typed quantity is kept.
            if (txtQty.Text.Trim().Length == 0) txtQty.Text = "1";
        }

        private void ItemAmount_EditValueChanged(object sender, EventArgs e)
        {
            // In tax-inclusive mode the amount is typed by the user and is not derived from qty ×
            // rate.
            if (ChkAmountIncludeTax.Checked) return;
            decimal ldQty, ldRate;
            // Unparsable text counts as 0.
            decimal.TryParse(txtQty.Text, out ldQty);
            decimal.TryParse(txtRate.Text, out ldRate);
            // For example, 3 × 250.50 gives 751.50.
            TxtItemAmount.Text = Math.Round(ldQty * ldRate, 2).ToString();
            // Tag holds the pre-tax amount that AddItemInItemGrid reads; without tax inclusion it
            // equals the text.
            TxtItemAmount.Tag = TxtItemAmount.Text;
        }

        private void ChkAmountIncludeTax_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking opens the amount for a tax-inclusive figure and converts it at once.
            // Unticking locks it and goes back to qty × rate.
            if (ChkAmountIncludeTax.Checked)
            {
                TxtItemAmount.ReadOnly = false;
                CalculateIncludeVatAmt();
            }
            else
            {
                TxtItemAmount.ReadOnly = true;
                ItemAmount_EditValueChanged(sender, e);
            }
        }

        private void TxtItemAmount_EditValueChanged(object sender, EventArgs e)
        {
            // Retyping a tax-inclusive amount refreshes the tax-exclusive figure kept in Tag.
            CalculateIncludeVatAmt();
        }

        private void CalculateIncludeVatAmt()
        {
            if (!ChkAmountIncludeTax.Checked) return;
            // With no tax chosen, EditValue is null and Convert.ToInt32 gives 0. No tax row
            // matches, so the rate is 0 and Tag equals the typed amount.
            int lTaxmstId = Convert.ToInt32(ledTaxName.EditValue);
            decimal lAmt;
            decimal.TryParse(TxtItemAmount.Text, out lAmt);
            TaxesMst TaxMst = db.TaxesMsts.Where(c => c.TaxId == lTaxmstId).FirstOrDefault();
            // Takes the tax out of a tax-inclusive amount: 1180 at 18% gives 1000.00.
            decimal ldtaxper = TaxMst == null ? 0 : Convert.ToDecimal(TaxMst.TaxPer);
            // The text keeps the inclusive figure on screen while Tag gets the exclusive one.
            TxtItemAmount.Tag = Math.Round(((lAmt * 100) / (100 + ldtaxper)), 2);
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // The Add button does nothing until an item is picked.
            if (sledItemName.EditValue != null)
            {
                AddItemInItemGrid();
                sledItemName.Focus();
            }
        }

        private void AddItemInItemGrid()
        {
            decimal ldQty, ldDiscountPer;
            decimal.TryParse(txtQty.Text, out ldQty);
            // A quantity of zero or less is refused, which also keeps the rate division below from
            // dividing by zero.
            if (ldQty <= 0)
            {
                XtraMessageBox.Show("Kindly Enter a Qty.!");
                txtQty.Focus();
                return;
            }
            decimal.TryParse(txtDiscountPer.Text, out ldDiscountPer);
            if (isDiscountItemLevel != "1") ldDiscountPer = 0;
            // Reads the pre-tax amount from Tag, not the possibly tax-inclusive text.
            decimal ldAmount = Convert.ToDecimal(TxtItemAmount.Tag);
            int lTaxId = Convert.ToInt32(ledTaxName.EditValue);
            // Rate is stored as amount / qty, so a tax-inclusive entry gets a tax-exclusive rate:
            // 1180 at 18% for qty 2 gives amount 1000.00 and rate 500.00. SrNo is the row count
            // plus one, and the discount and amount columns start at 0 until SetLineAmounts fills
            // them.
            int i = DgvItemDetails.Rows.Add(new object[] { DgvItemDetails.Rows.Count + 1, sledItemName.EditValue, sledItemName.Text, txtItemDescription.Text, ldQty, txtUnit.Text,
                Math.Round(ldAmount / ldQty, 2), 0, 0, 0, 0, lTaxId, ledTaxName.Text, 0, ChkAmountIncludeTax.Checked, 0, 0, 0, 0 });
            // A line discount before tax lowers the taxed amount; after tax it is taken on the
            // amount with its tax and comes off the total.
            if (isDiscountAfterTax == "1")
                SalesInvoice.SetLineAmounts(DgvItemDetails.Rows[i], ldAmount, 0, 0, ldDiscountPer, Math.Round((ldAmount + Math.Round(ldAmount * SalesInvoice.TaxPer(db, lTaxId) / 100, 2)) * ldDiscountPer / 100, 2));
            else
                SalesInvoice.SetLineAmounts(DgvItemDetails.Rows[i], ldAmount, ldDiscountPer, Math.Round(ldAmount * ldDiscountPer / 100, 2), 0, 0);
            // The tax rows and total are rebuilt before the entry boxes are cleared for the next
            // item.
            CalculateBillAmount();
            ClearItemDetailControls();
        }

        private void ClearItemDetailControls()
        {
            sledItemName.EditValue = null;
            txtItemDescription.Text = "";
            txtQty.Text = "";
            txtUnit.Text = "";
            txtRate.Text = "";
            txtDiscountPer.Text = "";
            ledTaxName.EditValue = null;
            ChkAmountIncludeTax.Checked = false;
            // Tag is reset as well, since AddItemInItemGrid reads the amount from it.
            TxtItemAmount.Text = "0";
            TxtItemAmount.Tag = "0";
        }

        private void ClearControls()
        {
            txtQuotationNo.Text = "";
            txtReferenceNo.Text = "";
            mOnEditOldQuotNo = "";
            mOnEditOldQuotNumb = 0;
            dtpDate.EditValue = DateTime.Now.Date;
            sledCustomerName.EditValue = null;
            sledSalesPerson.EditValue = null;
            txtCustomerAddress.Text = "";
            DgvItemDetails.Rows.Clear();
            ClearItemDetailControls();
            LblBillAmount.Text = "0";
            // Re-enables the book that FillQuotation locks for edits; the calculation grid is
            // reset separately by SetCalculationGrid.
            CmbBook.Enabled = true;
            LblHead.Text = "New Quotation";
            PkVal = 0;
            // Notes and terms start from the quotation printing settings.
            txtCustomerNotes.Text = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_NotesRemarks.ToString());
            txtTermsAndConditions.Text = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_TermsConditions.ToString());
            // The show-notes and show-terms flags ride on the boxes' Tags as "1"/"0" and are saved
            // as IsCustomerNote and IsTermsAndConditions.
            txtCustomerNotes.Tag = cmnstng.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_ShowNotesRemarks.ToString()) ? "1" : "0";
            txtTermsAndConditions.Tag = cmnstng.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_ShowTermsConditions.ToString()) ? "1" : "0";
        }

        private void CmbBook_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when a book is actually chosen.
            if (CmbBook.Text.Length > 0) GetBillSeries();
        }

        private void GetBillSeries()
        {
            try
            {
                // An edited quotation keeps its number.
                if (PkVal > 0 && mOnEditOldQuotNo.Length > 0)
                {
                    txtQuotationNo.Text = mOnEditOldQuotNo;
                    txtQuotationNo.Tag = mOnEditOldQuotNumb;
                    return;
                }
                // Looks up the book by name. If several books share the name, the last one's
                // numbering and title win.
                foreach (SerialMst l in db.SerialMsts.Where(c => c.TransactionName == CmbBook.Text).ToList())
                {
                    // Mode "a", compared after trimming and ignoring case, means automatic
                    // numbering.
                    if (l.NumberMode.Trim().ToLower() == "a")
                    {
                        pBtnNumberSettings.Tag = "A";
                        long NumbVal = Convert.ToInt64(l.Number);
                        // Quotations keep no book, so the series continues from the last
                        // auto-numbered quotation.
                        var BlSeries = db.tblQuotationMasters.Where(n => n.SeriesMode == "A").OrderByDescending(n => n.QuotationId).FirstOrDefault();
                        // The book's number is a floor. If it is 1 and the last auto quotation is
                        // 57, 58 is proposed; if it is 100, 100 stays.
                        if (BlSeries != null && BlSeries.QuotationNumber >= NumbVal) NumbVal = Convert.ToInt64(BlSeries.QuotationNumber) + 1;
                        // A prefix is joined with a dash, for example prefix QT and number 58 give
                        // QT-58. Tag keeps the plain number for QuotationNumber.
                        txtQuotationNo.Text = l.Prefix.Length > 0 ? l.Prefix + "-" + NumbVal : NumbVal.ToString();
                        txtQuotationNo.Tag = NumbVal;
                    }
                    else
                    {
                        // Manual mode empties the number for the user to type; its numeric part is
                        // saved as 0.
                        txtQuotationNo.Text = "";
                        txtQuotationNo.Tag = 0;
                        pBtnNumberSettings.Tag = "M";
                    }
                    // The book's custom title replaces the title box.
                    txtTitle.Text = l.CustomBookTitle;
                }
            }
            catch (Exception ex)
            {
                // The error is shown as well as logged, so the user knows no number was proposed.
                MessageBox.Show(ex.Message);
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        private Boolean ValidateEntry()
        {
            // An invoiced quotation may still be opened, but an edit of it cannot be saved.
            if (mStatus == "invoiced" && PkVal > 0)
            {
                XtraMessageBox.Show("Already made invoice of this quotation. So you can not edit it. !");
                return false;
            }
            if (CmbBook.Text.Length <= 0)
            {
                XtraMessageBox.Show("Kindly Select a Book.!");
                CmbBook.Focus();
                return false;
            }
            // A manual book leaves the number empty, and this check makes the user type one.
            if (txtQuotationNo.Text.Trim() == "")
            {
                XtraMessageBox.Show("Kindly Enter a Quotation No.!");
                txtQuotationNo.Focus();
                return false;
            }
            if (sledCustomerName.EditValue == null)
            {
                XtraMessageBox.Show("Kindly select a customer name!");
                sledCustomerName.Focus();
                return false;
            }
            // A quotation must have at least one item line.
            if (DgvItemDetails.Rows.Count <= 0)
            {
                XtraMessageBox.Show("Kindly select an item.!");
                sledItemName.Focus();
                return false;
            }
            return true;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateEntry()) return;
            String lQuotationId = QuotationSave();
            // A failed save keeps the entry on screen.
            if (lQuotationId.Length == 0) return;
            if (ChkPrintAfterSave.Checked)
            {
                // With print-after-save on, the preview flag chooses preview or direct print; with
                // it off, a ticked box still previews.
                PrintQuotation(Convert.ToInt32(lQuotationId), CommanSettings.gEnablePrintQuotatonAfterSave != "1" || CommanSettings.gEnablePrintPreViewQuotatonAfterSave == "1");
            }
            // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Inserts (PkVal 0) or updates the quotation with its lines and calculation rows in one
        /// transaction; returns the id, or "" after a logged failure.
        /// </summary>
        private string QuotationSave()
        {
            // A separate context, shadowing the field, so saving starts from fresh entities and a
            // failure leaves nothing pending on the form's context.
            using (FrxDbEntities db = new FrxDbEntities())
            {
                // The connection is opened by hand so both SaveChanges calls below share one
                // transaction.
                db.Connection.Open();
                System.Data.Common.DbTransaction dbTran = db.Connection.BeginTransaction();
                try
                {
                    // PkVal 0 matches no row, so a new master is created; an edit updates the
                    // loaded one.
                    tblQuotationMaster tblQuotationMaster = db.tblQuotationMasters.Where(c => c.QuotationId == PkVal).FirstOrDefault();
                    if (tblQuotationMaster == null)
                    {
                        // New quotations start open and not linked to any invoice.
                        tblQuotationMaster = new tblQuotationMaster() { Status = "Open", Ref_InvoiceId = 0 };
                        db.tblQuotationMasters.AddObject(tblQuotationMaster);
                    }
                    tblQuotationMaster.QuotationNo = txtQuotationNo.Text;
                    tblQuotationMaster.QuotationNumber = Convert.ToInt64(txtQuotationNo.Tag);
                    tblQuotationMaster.SeriesMode = pBtnNumberSettings.Tag.ToString();
                    tblQuotationMaster.Title = txtTitle.Text;
                    tblQuotationMaster.Date = dtpDate.DateTime;
                    tblQuotationMaster.Referance = txtReferenceNo.Text;
                    tblQuotationMaster.CustomerId = Convert.ToInt32(sledCustomerName.EditValue);
                    // A null sales person becomes 0, because Convert.ToInt32 returns 0 for null.
                    tblQuotationMaster.SalePersonId = Convert.ToInt32(sledSalesPerson.EditValue);
                    tblQuotationMaster.CustomerNote = txtCustomerNotes.Text;
                    tblQuotationMaster.TermsAndConditions = txtTermsAndConditions.Text;
                    tblQuotationMaster.IsCustomerNote = txtCustomerNotes.Tag.ToString();
                    tblQuotationMaster.IsTermsAndConditions = txtTermsAndConditions.Tag.ToString();
                    tblQuotationMaster.EntryDate = DateTime.Now.Date;
                    tblQuotationMaster.EntryTime = DateTime.Now.ToShortTimeString();
                    tblQuotationMaster.isDiscountItemLevel = isDiscountItemLevel;
                    tblQuotationMaster.isDiscountTotalLevel = isDiscountTotalLevel;
                    tblQuotationMaster.isDiscountBeforeTax = isDiscountBeforeTax;
                    tblQuotationMaster.isDiscountAfterTax = isDiscountAfterTax;
                    tblQuotationMaster.UserId = 1;
                    // The bill amount is taken from the label set by
                    // CalculateFinalBillTotalAmount.
                    tblQuotationMaster.BillAmount = Convert.ToDecimal(LblBillAmount.Text);
                    // This first save gives a new master its QuotationId, which the lines below
                    // need.
                    db.SaveChanges();
                    int lQuotationId = tblQuotationMaster.QuotationId;

                    // Lines and calculation rows are replaced by the grids' rows.
                    foreach (var itm in db.tblQuotationDetails.Where(c => c.QuotationMasterId == lQuotationId).ToList())
                        db.tblQuotationDetails.DeleteObject(itm);
                    foreach (var itm in db.tblQuotationTaxesSummaries.Where(c => c.QuotationMasterId == lQuotationId).ToList())
                        db.tblQuotationTaxesSummaries.DeleteObject(itm);

                    for (int i = 0; i < DgvItemDetails.Rows.Count; i++)
                    {
                        DataGridViewCellCollection r = DgvItemDetails.Rows[i].Cells;
                        db.tblQuotationDetails.AddObject(new tblQuotationDetail()
                        {
                            QuotationMasterId = lQuotationId,
                            Date = dtpDate.DateTime,
                            SrNo = Convert.ToInt32(r["iSrNo"].Value),
                            ItemId = Convert.ToInt32(r["IItemCode"].Value),
                            Qty = Convert.ToDecimal(r["IQty"].Value),
                            Rate = Convert.ToDecimal(r["IRate"].Value),
                            Unit = Convert.ToString(r["IUnit"].Value),
                            BeforeTaxDiscountPer = Convert.ToDecimal(r["IDiscountBeforeTaxPer"].Value),
                            BeforeTaxDiscountAmount = Convert.ToDecimal(r["IDiscountBeforeTaxAmt"].Value),
                            AfterTaxDiscountPer = Convert.ToDecimal(r["IDiscountAfterTaxPer"].Value),
                            AfterTaxDiscountAmount = Convert.ToDecimal(r["IDiscountAfterTaxAmt"].Value),
                            TaxId = Convert.ToInt32(r["ITaxCode"].Value),
                            ItemAmount = Convert.ToDecimal(r["IAmount"].Value),
                            IsAmountIncludeTax = Convert.ToBoolean(r["iAmtIncludeTax"].Value) ? "1" : "0",
                            Description = Convert.ToString(r["iItemDesc"].Value),
                            TaxableAmount = Convert.ToDecimal(r["INetAmount"].Value),
                            BeforeTaxDiscountAmountPerQty = Convert.ToDecimal(r["IDiscountBeforeTaxAmtPerQty"].Value),
                            ItemAmountPerQty = Convert.ToDecimal(r["IAmountPerQty"].Value),
                            TaxableAmountPerQty = Convert.ToDecimal(r["INetAmountPerQty"].Value),
                        });
                    }
                    for (int i = 0; i < DgvCalculationDetail.Rows.Count; i++)
                    {
                        DataGridViewCellCollection r = DgvCalculationDetail.Rows[i].Cells;
                        db.tblQuotationTaxesSummaries.AddObject(new tblQuotationTaxesSummary()
                        {
                            QuotationMasterId = lQuotationId,
                            TaxSummarySrNo = i + 1,
                            FieldName = Convert.ToString(r["LblName"].Value),
                            FieldPer = Convert.ToString(r["LblPer"].Value),
                            FieldAmount = Convert.ToDecimal(r["LblAmount"].Value),
                            FieldCode = Convert.ToString(r["LblTaxCode"].Value),
                        });
                    }
                    db.SaveChanges();

                    // Only after both saves succeed is the transaction committed.
                    dbTran.Commit();
                    db.AcceptAllChanges();
                    // A successful save ends edit mode.
                    PkVal = 0;
                    return lQuotationId.ToString();
                }
                catch (Exception ex)
                {
                    // Rolling back undoes the master as well as the lines. The empty result tells
                    // BtnSave_Click to keep the form open.
                    dbTran.Rollback();
                    CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                    return "";
                }
                finally
                {
                    dbTran.Dispose();
                }
            }
        }

        private void PrintQuotation(int s_QuotId, bool lPreview)
        {
            try
            {
                // Reads the saved master through the form's context and returns silently if it is
                // not found.
                tblQuotationMaster obj = db.tblQuotationMasters.Where(c => c.QuotationId == s_QuotId).FirstOrDefault();
                if (obj == null) return;
                // The template is named by a setting and read from the Reports folder.
                XtraReport mReport = XtraReport.FromFile(mReportPath + CommanSettings.gDefaultQuoationTemplate + ".repx", true);
                ReportPrintTool printTool = new ReportPrintTool(mReport);
                CmFun.XtraReportPageSizeAndOrientationSet(mReport, CommanSettings.gDefaultQuoationTemplatePageSize, CommanSettings.gDefaultQuoationTemplatePageOrientation);
                mReport.Parameters["QuotNo"].Value = obj.QuotationNo;
                // Hiding the parameter keeps the preview from prompting for it.
                mReport.Parameters["QuotNo"].Visible = false;
                // The amount in words is set only when the template has more than one parameter.
                if (mReport.Parameters.Count > 1)
                {
                    mReport.Parameters["ToWord"].Value = CommonFunction.NumberToWord(Convert.ToDouble(obj.BillAmount));
                    mReport.Parameters["ToWord"].Visible = false;
                }
                // Preview opens a modal viewer; otherwise the report is sent straight to the
                // default printer.
                if (lPreview)
                {
                    BriraVex.Forms.ReportViewer ObjRw = new BriraVex.Forms.ReportViewer();
                    ObjRw.ReportViewer_Dx.DocumentSource = mReport;
                    ObjRw.mViewTransactionMdoe = "Quotation";
                    ObjRw.ShowDialog();
                }
                else
                {
                    String DefaultPrinter = CommonFunction.GetDefaultPrinter();
                    // With no default printer the user is told and nothing is printed.
                    if (DefaultPrinter.Length > 0)
                        printTool.Print(DefaultPrinter);
                    else
                        XtraMessageBox.Show("Kindly check default printer not set.");
                }
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
