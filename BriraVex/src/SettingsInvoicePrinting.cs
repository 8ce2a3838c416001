/*
 * Loads every SerialMst row whose TransactionMode is "Invoice" into the grid, and the
 * invoice-printing and round-off application settings into the check boxes and memo boxes. Save
 * (button or Ctrl+S) writes them back and then closes the form. Both loading and saving go through
 * the one db context and the one objcmn instance held by the form. The grid's Default column is
 * changed only by the CellClick handler, which keeps exactly one row marked after any click in
 * that column.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LanraVan;

namespace BriraVex
{
    public partial class SettingsInvoicePrinting : Form
    {
        /// <summary>
        /// One context serves the whole life of the form, so the rows read again in BtnSave_Click
        /// are tracked and saved by the same context that loaded the grid.
        /// </summary>
        FrxDbEntities db = new FrxDbEntities();
        
        public int PkVal = 0;
        CommonFunction CmFun = new CommonFunction();
        CommanSettings objcmn = new CommanSettings();
        public SettingsInvoicePrinting()
        {
            InitializeComponent();
        }
        private void SettingsInvoicePrinting_Load(object sender, EventArgs e)
        {
            SetControls();
            FillControls();
        }

        private void SetControls()
        {
            ControllerSet c = new ControllerSet();
            c.DoSetController(PanelMain);
        }

        private void FillControls()
        {
            // Each matching record becomes one grid row, in the order the query returns them.
            var BookDtls = db.SerialMsts.Where(c => c.TransactionMode == "Invoice")
              .ToList();
            if (BookDtls != null)
            {
                foreach (SerialMst obj in BookDtls)
                {
                    int RowId = DgvBookDetail.Rows.Add();
                    // Comparing the trimmed text with "1" turns the stored flag into a bool for
                    // the check box cell: 1 gives true, and any other value gives false.
                    DgvBookDetail.Rows[RowId].Cells["Activate"].Value = obj.IsActive.ToString().Trim() == "1";
                    DgvBookDetail.Rows[RowId].Cells["Chk"].Value = obj.IsDefault.ToString().Trim() == "1";
                    // The hidden BookId column keeps the SerialId so that saving can find each
                    // record again.
                    DgvBookDetail.Rows[RowId].Cells["BookId"].Value = obj.SerialId;
                    DgvBookDetail.Rows[RowId].Cells["BookName"].Value = obj.TransactionName;
                    DgvBookDetail.Rows[RowId].Cells["CustomTitle"].Value = obj.CustomBookTitle;
                }
            }
            ChkShowRemarks.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_ShowNotesRemarks.ToString());
            ChkShowTermsCondistions.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_ShowTermsConditions.ToString());
            ChkShowBankDetails.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_ShowBankDetailOnQuotation.ToString());
            // If the stored value is true, setting it raises CheckedChanged, and that makes the
            // preview box visible before its own value is loaded on the next line.
            ChkPrintAfterSave.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_AutomaticPrintAfterInvoiceSaved.ToString());
            ChkPrintPreViewDialog.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_EnablePrintPreview.ToString());
            this.ChkRoundOff.Checked = this.objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.EnableRoundOff.ToString());
            txtNotesRemarks.Text = objcmn.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_NotesRemarks.ToString());
            txtTermsConditions.Text = objcmn.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_TermsConditions.ToString());

            // Only the first company record is read; an empty BankDetails turns the tooltip into a
            // notice instead of showing the details.
            var ComDtl = db.CompanyMsts.FirstOrDefault();
            if (ComDtl != null)
            {
                if (string.IsNullOrEmpty(ComDtl.BankDetails))
                    this.ChkShowBankDetails.ToolTip = "Yet, you are not set bank detail in bussiness detail";
                else
                    this.ChkShowBankDetails.ToolTip = ComDtl.BankDetails;
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < DgvBookDetail.RowCount; i++)
                {
                    // A row with an empty BookId cell throws here; the catch below reports the
                    // error.
                    int lserialid = Convert.ToInt32(DgvBookDetail.Rows[i].Cells["BookId"].Value.ToString());
                    var BookDtl = db.SerialMsts.Where(c => c.SerialId == lserialid).FirstOrDefault();
                    // The cell values are bools, either loaded in FillControls or toggled by the
                    // user, so ToString gives "True" or "False"; "True" is stored as 1 and "False"
                    // as 0.
                    BookDtl.IsActive = DgvBookDetail.Rows[i].Cells["Activate"].Value.ToString() == "True" ? 1 : 0;
                    BookDtl.IsDefault = DgvBookDetail.Rows[i].Cells["chk"].Value.ToString() == "True" ? 1 : 0;
                    BookDtl.TransactionName = DgvBookDetail.Rows[i].Cells["BookName"].Value.ToString();
                    BookDtl.CustomBookTitle = Convert.ToString(DgvBookDetail.Rows[i].Cells["CustomTitle"].Value);
                    // SaveChanges runs once per row, so rows before a failing row stay saved in
                    // the database even though the form reports "Settings not saved".
                    db.SaveChanges();
                }

                // Check boxes are stored as "1" or "0", the form FillControls reads back; the memo
                // texts are stored as typed, up to their 4000-character limit.
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_ShowNotesRemarks.ToString(), ChkShowRemarks.Checked ? "1" : "0");
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_ShowTermsConditions.ToString(), ChkShowTermsCondistions.Checked ? "1" : "0");
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_ShowBankDetailOnQuotation.ToString(), ChkShowBankDetails.Checked ? "1" : "0");
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_AutomaticPrintAfterInvoiceSaved.ToString(), ChkPrintAfterSave.Checked ? "1" : "0");
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_EnablePrintPreview.ToString(), ChkPrintPreViewDialog.Checked ? "1" : "0");
                this.objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.EnableRoundOff.ToString(), this.ChkRoundOff.Checked ? "1" : "0");
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_NotesRemarks.ToString(), txtNotesRemarks.Text);
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.InvoicePrinting_TermsConditions.ToString(), txtTermsConditions.Text);
                objcmn.SetGlobalVariable();
                // Reached only when every write succeeded. On an exception the error is logged and
                // shown, and the form stays open with its edits.
                this.Close();
            }
            catch (Exception x)
            {
                CommonFunction.LogError(x, CommanSettings.gCompanyName);
                DevExpress.XtraEditors.XtraMessageBox.Show("Settings not saved. " + x.Message);
            }
        }

        private void DgvBookDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void DgvBookDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header click and is ignored. Clicking the Default cell in row
            // 2 of three rows sets rows 0 and 1 to false and row 2 to true. The column is
            // read-only, so this loop is the only way it changes.
            if (e.ColumnIndex == chk.Index && e.RowIndex >= 0)
            {
                for (int i = 0; i < DgvBookDetail.RowCount; i++)
                {
                    DgvBookDetail.Rows[i].Cells["Chk"].Value = false;
                }
                DgvBookDetail.Rows[e.RowIndex].Cells["Chk"].Value = true;
            }
        }

        private void Btnh_SetInvTemplate_Click(object sender, EventArgs e)
        {
            // The viewer is shown modally in "Invoice" mode, and this handler returns only after
            // it is closed.
            BriraVex.Forms.DocViewer obj = new BriraVex.Forms.DocViewer();
            obj.mTransactionMode = "Invoice";
            obj.ShowDialog();
        }

        private void ChkPrintAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkPrintAfterSave.Checked)
                this.ChkPrintPreViewDialog.Visible = true;
            else
            {
                // Clearing the preview flag when automatic printing is turned off means the saved
                // preview value is "0" whenever this box was unchecked during editing.
                this.ChkPrintPreViewDialog.Visible = false;
                this.ChkPrintPreViewDialog.Checked = false;
            }
        }

        private void PanelMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void SettingsInvoicePrinting_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees the key before the focused control. The equality
            // test means only Ctrl alone triggers the save, so Ctrl+Shift+S does not.
            if (e.KeyCode == Keys.S && ModifierKeys == Keys.Control)
            {
                BtnSave_Click(sender, e);
            }
        }
    }
}
