/*
 * Edits how quotations are printed. It loads the quotation books (SerialMst rows whose
 * TransactionMode is "Quotation") into a grid, and reads the quotation print options through
 * CommanSettings into checkboxes and text boxes. Save writes both back: each grid row is matched
 * to its book by the hidden SerialId, and each option is stored as "1"/"0" or as text. Load runs
 * SetControls before FillControls. A cell-click handler keeps exactly one book marked as default,
 * and Ctrl+S goes through the same Save path. If saving fails, the error is logged and shown, and
 * the form stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LanraVan;

namespace BriraVex
{
    /// <summary>
    /// The quotation twin of SettingsInvoicePrinting: the quotation books and the QuotPrinting_*
    /// settings.
    /// </summary>
    public partial class SettingsQuotationPrinting : Form
    {
        /// <summary>
        /// The single context shared by load and save: Save fetches each book again through it by
        /// id, so the changes are tracked and committed by SaveChanges.
        /// </summary>
        FrxDbEntities db = new FrxDbEntities();

        /// <summary>
        /// Reads and writes the stored application settings, keyed by the enum names turned into
        /// strings.
        /// </summary>
        CommanSettings objcmn = new CommanSettings();
        public SettingsQuotationPrinting()
        {
            InitializeComponent();
        }

        private void SettingsQuotationPrinting_Load(object sender, EventArgs e)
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
            // Every book of mode "Quotation" becomes one grid row; with no such books the grid
            // stays empty and Save's loop does nothing.
            var BookDtls = db.SerialMsts.Where(c => c.TransactionMode == "Quotation")
              .ToList();
            foreach (SerialMst obj in BookDtls)
            {
                int RowId = DgvBookDetail.Rows.Add();
                // The numeric flags become checkbox booleans by text comparison: IsActive 1 gives
                // "1" and true, while 0 or any other value gives false.
                DgvBookDetail.Rows[RowId].Cells["Activate"].Value = obj.IsActive.ToString().Trim() == "1";
                DgvBookDetail.Rows[RowId].Cells["Chk"].Value = obj.IsDefault.ToString().Trim() == "1";
                // BookId carries SerialId only so that Save can find the same SerialMst row again.
                DgvBookDetail.Rows[RowId].Cells["BookId"].Value = obj.SerialId;
                DgvBookDetail.Rows[RowId].Cells["BookName"].Value = obj.TransactionName;
                DgvBookDetail.Rows[RowId].Cells["CustomTitle"].Value = obj.CustomBookTitle;
            }
            // The checkbox options come back as booleans and the three text options as strings,
            // which matches how Save writes them ("1"/"0" or raw text).
            ChkShowRemarks.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_ShowNotesRemarks.ToString());
            ChkShowTermsCondistions.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_ShowTermsConditions.ToString());
            ChkShowBankDetails.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_ShowBankDetailOnQuotation.ToString());
            ChkPrintAfterSave.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_AutomaticPrintAfterQuotationSaved.ToString());
            ChkPrintPreViewDialog.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_EnablePrintPreview.ToString());
            txtTitle.Text = objcmn.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_Title.ToString());
            txtNotesRemarks.Text = objcmn.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_NotesRemarks.ToString());
            txtTermsConditions.Text = objcmn.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_TermsConditions.ToString());

            // Only the first company row is read; its bank details become the tooltip, or a prompt
            // if they are empty, and with no company row the tooltip is left unset.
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
                // Each book is committed with its own SaveChanges, so if a later row throws, the
                // earlier rows are already stored and none of the settings below are written.
                for (int i = 0; i < DgvBookDetail.RowCount; i++)
                {
                    int lserialid = Convert.ToInt32(DgvBookDetail.Rows[i].Cells["BookId"].Value.ToString());
                    var BookDtl = db.SerialMsts.Where(c => c.SerialId == lserialid).FirstOrDefault();
                    // Checkbox cells hold booleans, whose ToString is "True"/"False", so a ticked
                    // cell stores 1 and anything else stores 0.
                    BookDtl.IsActive = DgvBookDetail.Rows[i].Cells["Activate"].Value.ToString() == "True" ? 1 : 0;
                    BookDtl.IsDefault = DgvBookDetail.Rows[i].Cells["chk"].Value.ToString() == "True" ? 1 : 0;
                    BookDtl.TransactionName = DgvBookDetail.Rows[i].Cells["BookName"].Value.ToString();
                    // Convert.ToString turns an empty cell (null) into an empty string, so a blank
                    // custom title is stored as "".
                    BookDtl.CustomBookTitle = Convert.ToString(DgvBookDetail.Rows[i].Cells["CustomTitle"].Value);
                    db.SaveChanges();
                }

                // Each checkbox is written as "1" or "0", the same form FillControls reads back as
                // a boolean.
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_ShowNotesRemarks.ToString(), ChkShowRemarks.Checked ? "1" : "0");
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_ShowTermsConditions.ToString(), ChkShowTermsCondistions.Checked ? "1" : "0");
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_ShowBankDetailOnQuotation.ToString(), ChkShowBankDetails.Checked ? "1" : "0");
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_AutomaticPrintAfterQuotationSaved.ToString(), ChkPrintAfterSave.Checked ? "1" : "0");
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_EnablePrintPreview.ToString(), ChkPrintPreViewDialog.Checked ? "1" : "0");
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_Title.ToString(), txtTitle.Text);
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_NotesRemarks.ToString(), txtNotesRemarks.Text);
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.QuotPrinting_TermsConditions.ToString(), txtTermsConditions.Text);
                // Runs only after all eight settings are written, so it sees the new values.
                objcmn.SetGlobalVariable();
                // OK lets the caller tell a completed save from a plain close.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception x)
            {
                // The error is logged under the current company name before the message is shown;
                // the form stays open with the user's edits intact.
                CommonFunction.LogError(x, CommanSettings.gCompanyName);
                DevExpress.XtraEditors.XtraMessageBox.Show("Settings not saved. " + x.Message);
            }
        }

        /// <summary>
        /// Column 1 is "Default": a click there leaves the clicked row the only default book.
        /// </summary>
        private void DgvBookDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex >= 0 skips clicks on the column header, which reports row -1.
            if (e.ColumnIndex == chk.Index && e.RowIndex >= 0)
            {
                // Every row is cleared first and then the clicked row is set; for example, if A is
                // ticked and C is clicked, A becomes false and C true, leaving one default.
                for (int i = 0; i < DgvBookDetail.RowCount; i++)
                {
                    DgvBookDetail.Rows[i].Cells["Chk"].Value = false;
                }
                DgvBookDetail.Rows[e.RowIndex].Cells["Chk"].Value = true;
            }
        }

        private void Btnh_SetQuotTemplate_Click(object sender, EventArgs e)
        {
            // The shared template viewer is opened as a modal dialog and told to work on the
            // quotation mode.
            BriraVex.Forms.DocViewer obj = new BriraVex.Forms.DocViewer();
            obj.mTransactionMode = "Quotation";
            obj.ShowDialog();
        }

        /// <summary>
        /// The preview option shows only with automatic printing, and is unticked when that is off.
        /// </summary>
        private void ChkPrintAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkPrintAfterSave.Checked)
                this.ChkPrintPreViewDialog.Visible = true;
            else
            {
                // Unticking as well as hiding means Save never stores preview "1" while automatic
                // printing is "0".
                this.ChkPrintPreViewDialog.Visible = false;
                this.ChkPrintPreViewDialog.Checked = false;
            }
        }

        private void SettingsQuotationPrinting_KeyDown(object sender, KeyEventArgs e)
        {
            // The exact comparison with Control means Ctrl+Shift+S or Ctrl+Alt+S does not save.
            if (e.KeyCode == Keys.S && ModifierKeys == Keys.Control)
            {
                BtnSave_Click(sender, e);
            }
        }
    }
}
