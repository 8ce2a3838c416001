/*
 * Loads the stored email account settings into the form, offers preset server values when an
 * account type is picked, and on Save writes all five values back through objcmn. After saving it
 * refreshes the global settings and closes with OK. Ctrl+S runs the same save path as the Save
 * button.
 */
using System;
using System.Windows.Forms;

namespace BriraVex
{
    public partial class SettingsEmailConfigration : Form
    {
        /// <summary>
        /// One CommanSettings instance serves loading, the presets and saving, so all three read
        /// and write through the same object.
        /// </summary>
        CommanSettings objcmn = new CommanSettings();
        public SettingsEmailConfigration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The account type is set first: its handler fills the preset server, which the stored
        /// address and port then replace.
        /// </summary>
        private void SettingsEmailConfigration_Load(object sender, EventArgs e)
        {
            ControllerSet c = new ControllerSet();
            c.DoSetController(PanelMain);
            cmbAccountType.EditValue = objcmn.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.Email_accounttype.ToString());
            txtMailId.Text = objcmn.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.Email_mailid.ToString());
            txtPassword.Text = objcmn.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.Email_passowrd.ToString());
            txtSmtpAddress.Text = objcmn.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.Email_smtpaddress.ToString());
            txtSmtpPort.Text = objcmn.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.Email_smtpport.ToString());
        }

        /// <summary>
        /// Gmail, Yahoo and Hotmail fill their server and port; Other clears them to be typed in.
        /// </summary>
        private void cmbAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches the fixed item texts exactly and case-sensitively. The text editor is
            // disabled, so users can only pick the four listed entries; any other value assigned
            // on load falls to the last branch.
            if (cmbAccountType.Text == "Gmail")
            {
                txtSmtpAddress.Text = objcmn.smtp_gmailsmtpaddress;
                txtSmtpPort.Text = objcmn.smtp_gmailport;
            }
            else if (cmbAccountType.Text == "Yahoo")
            {
                txtSmtpAddress.Text = objcmn.smtp_yahoosmtpaddress;
                txtSmtpPort.Text = objcmn.smtp_yahooport;
            }
            else if (cmbAccountType.Text == "Hotmail")
            {
                txtSmtpAddress.Text = objcmn.smtp_hotmailsmtpaddress;
                txtSmtpPort.Text = objcmn.smtp_hotmailport;
            }
            else
            {
                txtSmtpAddress.Text = "";
                txtSmtpPort.Text = "";
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // This button is also the form's CancelButton with DialogResult Cancel, so pressing
            // Escape ends here as well.
            this.Close();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.Email_accounttype.ToString(), cmbAccountType.Text);
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.Email_mailid.ToString(), txtMailId.Text.Trim());
                // The password is stored untrimmed, so leading or trailing spaces stay part of it;
                // the other text fields are trimmed.
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.Email_passowrd.ToString(), txtPassword.Text);
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.Email_smtpaddress.ToString(), txtSmtpAddress.Text.Trim());
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.Email_smtpport.ToString(), txtSmtpPort.Text.Trim());
                // Runs only after all five updates succeed, so the globals pick up the values just
                // written.
                objcmn.SetGlobalVariable();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception x)
            {
                // If any update throws, the error is logged, the refresh and the OK result are
                // skipped, and the dialog stays open.
                CommonFunction.LogError(x, CommanSettings.gCompanyName);
            }
        }

        private void SettingsEmailConfigration_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this catches Ctrl+S from any focused field. The exact modifier
            // match means Ctrl+Shift+S does not save.
            if (e.KeyCode == Keys.S && ModifierKeys == Keys.Control)
            {
                BtnSave_Click(sender, e);
            }
        }
    }
}
