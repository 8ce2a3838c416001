/*
 * Lets the signed-in user replace their password. The Save handler loads the UserMst row whose
 * UserId equals CommanSettings.gUserId, checks the old password and the new pair, and writes the
 * new value with one SaveChanges.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanraVan;

namespace BriraVex.Forms
{
    public partial class ChangePassword : Form
    {
        public ChangePassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Changes the password of the logged-in user (CommanSettings.gUserId) once the old one
        /// matches and the new one is given twice alike.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Disposing here also covers the early returns after each message.
                using (FrxDbEntities db = new FrxDbEntities())
                {
                    int liUserId = Convert.ToInt32(CommanSettings.gUserId);
                    UserMst user = db.UserMsts.Where(c => c.UserId == liUserId).FirstOrDefault();
                    // A missing user row gets the same message as a wrong old password, and each
                    // failed check returns with the form left open.
                    if (user == null || user.Password != txtOldPassword.Text)
                    {
                        XtraMessageBox.Show("Old password is not correct.");
                        return;
                    }
                    if (txtNewPassword.Text.Length == 0)
                    {
                        XtraMessageBox.Show("Enter the new password.");
                        return;
                    }
                    if (txtNewPassword.Text != txtConfirmPassword.Text)
                    {
                        XtraMessageBox.Show("New password and its confirmation do not match.");
                        return;
                    }
                    user.Password = txtNewPassword.Text;
                    db.SaveChanges();
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Errors, such as a gUserId that Convert.ToInt32 rejects or a failed save, are
                // only logged, with no message, and the form stays open.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
