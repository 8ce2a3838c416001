/*
 * Adds or edits one AccountMaster. Load fetches the row for PkVal or builds a new one, and Save
 * copies the fields back and commits through the same context.
 */
using DevExpress.XtraEditors;
using LanraVan;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BriraVex
{
    public partial class CashBankAccounts : Form
    {
        FrxDbEntities db = new FrxDbEntities();
        AccountMaster Account;
        public int PkVal = 0;

        public CashBankAccounts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// EntryMode is "Cash" or "Bank"; a new account starts as "Cash".
        /// </summary>
        private void CashBankAccounts_Load(object sender, EventArgs e)
        {
            // First throws when a positive PkVal has no row. The Account kept here is the entity
            // that Save later changes, so Load must run first.
            Account = PkVal > 0 ? db.AccountMasters.First(c => c.AccountId == PkVal) : new AccountMaster { EntryMode = "Cash" };
            txtAccountName.Text = Account.AccountName;
            cmbEntryMode.EditValue = Account.EntryMode;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (txtAccountName.Text.Trim() == "")
            {
                XtraMessageBox.Show("Kindly Enter Account Name.!");
                txtAccountName.Focus();
                return;
            }
            Account.AccountName = txtAccountName.Text.Trim();
            Account.EntryMode = cmbEntryMode.Text;
            // Only a new entity is added; an existing row is already tracked, so SaveChanges
            // updates it.
            if (PkVal == 0)
                db.AccountMasters.AddObject(Account);
            db.SaveChanges();
            // Setting DialogResult closes the form when it is shown with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
