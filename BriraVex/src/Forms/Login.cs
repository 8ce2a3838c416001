using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanraVan;

namespace BriraVex.Forms
{
    public partial class Login : Form
    {
        /// <summary>
        /// Set only by a matching e-mail id and password. Closing the dialog without it ends the
        /// program.
        /// </summary>
        bool mLoggedIn = false;

        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only active users are matched. User 1 is the super admin, who may use Utilities.
        /// </summary>
        private void BtnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                string lsEmailId = txtEmailId.Text.Trim();
                string lsPassword = txtPassword.Text;
                using (FrxDbEntities db = new FrxDbEntities())
                {
                    UserMst user = db.UserMsts.Where(c => c.EmailId == lsEmailId && c.Password == lsPassword && c.IsActive == 1).FirstOrDefault();
                    if (user == null)
                    {
                        XtraMessageBox.Show("Email id or password is not correct.");
                        txtPassword.Focus();
                        return;
                    }
                    CommanSettings.gUserId = user.UserId.ToString();
                    CommanSettings.gSuperAdmin = user.UserId == 1 ? "yes" : "no";
                }
                mLoggedIn = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!mLoggedIn)
                Application.Exit();
        }
    }
}
