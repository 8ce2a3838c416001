/*
 * Part of the sales invoice form that checks and resets the entry, proposes the next invoice
 * number for the chosen book, and keeps related controls in step. Choosing a book or pressing the
 * clear button runs GetBillSeries, which reads the book's numbering row and the latest A-mode
 * invoice of that book to fill the invoice number text and its numeric Tag. PkVal and the
 * mOnEditOld fields, shared with the rest of the form, let an invoice being edited keep its number
 * while its book is unchanged. ClearControls zeroes those fields, so BtnClear_Click runs it before
 * GetBillSeries. Due days and due date update each other, and leaving the invoice number box
 * checks a new number against saved invoices.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using LanraVan;

using System.Data.Entity.Core.Objects;
namespace BriraVex
{
    public partial class SalesInvoice : Form
    {
        /// <summary>
        /// Runs its checks in a fixed order and returns false at the first one that fails, after
        /// showing a message and, for most checks, focusing the control to fix. It returns true
        /// only when every check passes.
        /// </summary>
        private Boolean ValidateEntry()
        {
            // The case-sensitive comparison is against the lowercase "open", so any other status,
            // including "Open", goes on to the credit check.
            if (mStatus != "Open".ToLower())
            {
                // The single & evaluates both sides even for a new invoice, so
                // mOnEditOldInvoiceType must not be null here. ClearControls sets it to an empty
                // string.
                if (PkVal > 0 & mOnEditOldInvoiceType.ToLower() == "credit")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Receipt made of this invoice. So you can not edit it. !");
                    return false;
                }
            }
            if (cmbInvoiceType.Text.Length <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Kindly Select a Invoice type.!");
                cmbInvoiceType.Focus();
                return false;
            }
            if (CmbBook.Text.Length <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Kindly Select a Book.!");
                CmbBook.Focus();
                return false;
            }
            if (txtInvoiceNo.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Kindly Enter a Quotation No.!");
                txtInvoiceNo.Focus();
                return false;
            }
            // A customer counts if it is picked in the lookup or typed as a name. Validation fails
            // only when both are empty, and no control is focused.
            if (sledCustomerName.EditValue == null && txtCustomerName.Text.Length <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Kindly select a customer name!");
                return false;
            }
            // The item grid must hold at least one row. Focus goes to the item picker, not to the
            // grid.
            if (DgvItemDetails.Rows.Count <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Kindly select an item.!");
                sledItemName.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Puts the form back into a new-invoice state. Zeroing PkVal and the remembered values of
        /// an edited invoice stops GetBillSeries from restoring an old number.
        /// </summary>
        private void ClearControls()
        {
            txtInvoiceNo.Text = "";
            txtReferenceNo.Text = "";
            mOnEditOldInvNo = "";
            mOnEditOldInvNumb = 0;
            mOnEditOldBookName = "";
            mOnEditOldBookTitle = "";
            mOnEditOldInvoiceType = "";
            sledCustomerName.EditValue = null;
            sledSalesPerson.EditValue = null;
            DgvItemDetails.Rows.Clear();
            DgvCalculationDetail.Rows.Clear();
            txtCustomerNotes.Text = ""; 
            txtTermsAndConditions.Text = "";
            LblBillAmount.Text = "0";
            txtCustomerName.Text = "";
            txtCustomerAddress.Text = "";
            txtCustomerContactNo.Text = "";
            txtDueDays.Text = "0";
            CmbBook.Enabled = true;
            PnlAvailableBalance.Visible = false;
            LblHead.Text = "New Invoice";
            BtnClear.Visible = false;
            PkVal = 0;
            // Notes and terms are blanked above and then refilled here from application settings,
            // so each new invoice starts from those default texts.
            txtCustomerNotes.Text = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_NotesRemarks.ToString());
            txtTermsAndConditions.Text = cmnstng.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_TermsConditions.ToString());
        }

        /// <summary>
        /// Sets txtInvoiceNo to the next number for the selected book, stores the numeric part in
        /// its Tag, sets txtTitle from the book and records the mode, A or M, in
        /// pBtnNumberSettings.Tag. Any error is shown and logged, and the controls keep whatever
        /// was already set.
        /// </summary>
        private void GetBillSeries()
        {
            try
            {
                using (DortalixDbEntities dbs = new DortalixDbEntities())
                {
                    string lbookname = string.Empty;
                    // While an invoice is being edited and its original book, number text and
                    // number are all known, reselecting the original book restores that number.
                    // Choosing another book draws a fresh number from it.
                    if ((PkVal > 0 && mOnEditOldBookName.Length > 0 && mOnEditOldInvNo.Length > 0 && mOnEditOldInvNumb > 0))
                    {
                        if (CmbBook.Text == mOnEditOldBookName)
                        {
                            txtInvoiceNo.Text = mOnEditOldInvNo;
                            txtInvoiceNo.Tag = mOnEditOldInvNumb;
                            txtTitle.Text = mOnEditOldBookTitle;
                            return;
                        }
                        else
                        {
                            lbookname = CmbBook.Text;
                        }
                    }
                    else
                    {
                        lbookname = CmbBook.Text;
                    }

                    // If no numbering row matches the book, the number and title stay unchanged.
                    // If several rows match, each one overwrites the controls and the last one
                    // wins.
                    var serialWise = dbs.SerialMsts.Where(c => c.TransactionName == lbookname);
                    foreach (SerialMst l in serialWise)
                    {
                        if (l.NumberMode.Trim().ToLower() == "A".ToLower())
                        {
                            pBtnNumberSettings.Tag = "A";
                            int NumbLngth = l.Number.Length;
                            // Number holds the series start as text. Non-numeric text makes
                            // Convert throw, which ends in the catch below.
                            long NumbVal = Convert.ToInt64(l.Number);

                            // The latest invoice is the one with the highest InvoiceId among
                            // A-mode invoices of this book, not the one with the highest
                            // InvoiceNumber.
                            var BlSeries = dbs.tblInvoiceMasters.Where(n => n.SeriesMode == "A" && n.BookName == CmbBook.Text).OrderByDescending(n => n.InvoiceId).FirstOrDefault();
                            if (BlSeries == null)
                            {
                                if (l.Prefix.Length > 0) txtInvoiceNo.Text = l.Prefix + "-" + NumbVal; else txtInvoiceNo.Text = NumbVal.ToString();
                                txtInvoiceNo.Tag = NumbVal;
                            }
                            else
                            {
                                // Uses the larger of the series start and the last number plus
                                // one. With a start of 100 and a last number of 57, 100 is used.
                                // With a last number of 120, 121 is used, shown as PRE-121 when
                                // the prefix is PRE.
                                if (NumbVal > BlSeries.InvoiceNumber)
                                {
                                    if (l.Prefix.Length > 0) txtInvoiceNo.Text = l.Prefix + "-" + NumbVal; else txtInvoiceNo.Text = NumbVal.ToString();
                                    txtInvoiceNo.Tag = NumbVal;
                                }
                                else
                                {
                                    if (l.Prefix.Length > 0)
                                        txtInvoiceNo.Text = l.Prefix + "-" + (BlSeries.InvoiceNumber + 1);
                                    else
                                        txtInvoiceNo.Text = (BlSeries.InvoiceNumber + 1).ToString();
                                    txtInvoiceNo.Tag = (BlSeries.InvoiceNumber + 1);
                                }

                            }

                        }
                        else
                        {
                            // Any mode other than A leaves the number blank, with a zero Tag, for
                            // the user to type.
                            txtInvoiceNo.Text = "";
                            txtInvoiceNo.Tag = 0;
                            pBtnNumberSettings.Tag = "M";
                        }
                        txtTitle.Text = l.CustomBookTitle;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }


        /// <summary>
        /// Only a non-empty book text proposes a number.
        /// </summary>
        private void CmbBook_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmbBook.Text.Length > 0)
            {
                GetBillSeries();
            }
        }

        private void cmbInvoiceType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The type cash, in any casing, brings the cash-customer panel to the front, and every
        /// other type brings the credit panel forward. The panel behind is disabled but not hidden.
        /// </summary>
        private void cmbInvoiceType_Leave(object sender, EventArgs e)
        {
            if (cmbInvoiceType.Text.ToLower() == "cash")
            {
                PnlCashCustomer.Visible = true;
                PnlCashCustomer.BringToFront();
                PnlCashCustomer.Enabled = true;
                PnlCreditCustomer.Enabled = false;
            }
            else
            {
                PnlCreditCustomer.Visible = true;
                PnlCreditCustomer.BringToFront();
                PnlCreditCustomer.Enabled = true;
                PnlCashCustomer.Enabled = false;
            }
        }


        private void txtCustomerName_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtCustomerContactNo_Leave(object sender, EventArgs e)
        {
            txtCustomerAddress.Focus();
        }

        /// <summary>
        /// Adding runs when the Add button gets focus, such as by tabbing onto it, provided an item
        /// is chosen. The item inputs are then cleared and focus returns to the item picker.
        /// </summary>
        private void BtnAdd_Enter(object sender, EventArgs e)
        {
            if (sledItemName.EditValue != null)
            {
                AddItemInItemGrid();
                ClearItemDetailControls();
                sledItemName.Focus();
            }
        }

        /// <summary>
        /// Each committed edit in the calculation grid recomputes the bill total.
        /// </summary>
        private void DgvCalculationDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalculateFinalBillTotalAmount();
        }

        /// <summary>
        /// Sends a Tab from read-only cells, so keyboard entry moves on to editable cells.
        /// </summary>
        private void DgvCalculationDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            if (DgvCalculationDetail.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
            {
                SendKeys.Send("{TAB}");
            }
        }
        /// <summary>
        /// Greys and deselects each read-only cell, then makes the last row bold. Rows[0] and the
        /// last row are read without a check, so the grid needs at least one row when this runs.
        /// </summary>
        private void CalGridStyleApply()
        {
            for (int j = 0; j < DgvCalculationDetail.RowCount; j++)
            {
                for (int ic = 0; ic < DgvCalculationDetail.Rows[0].Cells.Count; ic++)
                {
                    if (DgvCalculationDetail.Rows[j].Cells[ic].ReadOnly)
                    {
                        DataGridViewCellStyle cs = new DataGridViewCellStyle();
                        cs.BackColor = Color.FromArgb(235, 236, 239);
                        DgvCalculationDetail.Rows[j].Cells[ic].Style = cs;
                        DgvCalculationDetail.Rows[j].Cells[ic].Selected = false;
                    }
                }
            }

            DataGridViewCellStyle ResultCellStyle = new DataGridViewCellStyle();
            ResultCellStyle.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);

            DgvCalculationDetail.Rows[DgvCalculationDetail.RowCount - 1].DefaultCellStyle = ResultCellStyle;
        }

        private void sledSalesPerson_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 opens the new sales person entry through the same handler as its button.
            if (e.KeyCode == Keys.F12) pBtnNewSalesPerson_Click(sender, e);

        }

        private void sledItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) pBtnNewItemEntry_Click(sender, e);
        }

        /// <summary>
        /// F12 opens the tax entry dialog modally and, once it closes, reloads the tax lookup so a
        /// newly added tax can be picked.
        /// </summary>
        private void ledTaxName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                using (TaxEntry tx = new TaxEntry())
                    tx.ShowDialog();
                CmFun.FunFillLookUpEditFromTaxMstEntityObject(ledTaxName);
            }
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            // Order matters: clearing first zeroes PkVal and the edit fields, so GetBillSeries
            // issues a fresh number instead of restoring an edited one.
            ClearControls();
            SetCalculationGrid();
            GetBillSeries();
            cmbInvoiceType.Focus();    
        }

        private void txtDueDays_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The due date is the invoice date plus the due days. Text that is not a number,
                // such as an empty box, makes Convert throw, which is only logged and leaves the
                // due date unchanged.
                dtpDueDate.EditValue = dtpDate.DateTime.AddDays(Convert.ToDouble(txtDueDays.Text));
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex,CommanSettings.gCompanyName);
            }
        }

        private void dtpDueDate_EditValueChanged(object sender, EventArgs e)
        {
                try
                {
                  // The due days are the due date minus the invoice date. TotalDays can be
                  // fractional when the two values carry different times of day.
                  txtDueDays.Text = ((Convert.ToDateTime(dtpDueDate.EditValue)) - (Convert.ToDateTime(dtpDate.EditValue))).TotalDays.ToString();
                }
                catch (Exception ex)
                {
                    CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                }
        }

        private void txtInvoiceNo_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void txtInvoiceNo_Leave(object sender, EventArgs e)
        {
            
            // Only for a new invoice with a non-empty number: a trimmed number already stored in
            // tblInvoiceMasters shows a warning and returns focus to the box.
            if (txtInvoiceNo.Text.Length != 0)
            {
                if (PkVal <= 0)
                {
                    if (db.tblInvoiceMasters.Any(c => c.InvoiceNo == txtInvoiceNo.Text.Trim()))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Duplicate Invoice Number.");
                        txtInvoiceNo.Focus();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
