/*
 * Shows and saves four discount flags kept as application settings: per item or on the total, and
 * before or after tax. Load reads each flag into a radio button; Save writes each one back as "1"
 * or "0", refreshes the globals through SetGlobalVariable, and closes with OK. Ctrl+S saves the
 * same way as the button.
 */
using System;
using System.Windows.Forms;

namespace BriraVex
{
    public partial class SettingsDiscount : Form
    {
        CommanSettings objcmn = new CommanSettings();
        public SettingsDiscount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each pair sits in its own group box, so ticking one radio button unticks its partner.
        /// </summary>
        private void SettingsDiscount_Load(object sender, EventArgs e)
        {
            // If both flags of a pair are stored true, the later assignment wins and unticks the
            // first; if both are false, neither is ticked and Save writes "0" for both.
            rdPerItem.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountPerItem.ToString());
            rdTotalAmount.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountTotalAmount.ToString());
            rdBeforeTax.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountBeforeTax.ToString());
            rdAfterTax.Checked = objcmn.GetCheckBoxOrRaddioApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountAfterTax.ToString());
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountPerItem.ToString(), rdPerItem.Checked ? "1" : "0");
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountTotalAmount.ToString(), rdTotalAmount.Checked ? "1" : "0");
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountBeforeTax.ToString(), rdBeforeTax.Checked ? "1" : "0");
                objcmn.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.ApplyDiscountAfterTax.ToString(), rdAfterTax.Checked ? "1" : "0");
                // Reached only if all four writes succeed; if one throws, the catch only logs it,
                // the form stays open, and the writes already made stay in place.
                objcmn.SetGlobalVariable();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception x)
            {
                CommonFunction.LogError(x, CommanSettings.gCompanyName);
            }
        }

        private void SettingsDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the focused control does; the exact Control
            // match means Ctrl+Shift+S does not save.
            if (e.KeyCode == Keys.S && ModifierKeys == Keys.Control)
            {
                BtnSave_Click(sender, e);
            }
        }
    }
}
