/*
 * Shows one customer for adding or editing. On load it reads the row whose CustomerId equals
 * PkVal, or starts a blank one when PkVal is 0, and fills the three text boxes. Saving copies them
 * back, commits through the same context and sets DialogResult to OK.
 */
using DevExpress.XtraEditors;
using LanraVan;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BriraVex
{
    public partial class CustomerEntry : Form
    {
        FrxDbEntities db = new FrxDbEntities();
        CustomerMst Customer;
        public int PkVal = 0;

        public CustomerEntry()
        {
            InitializeComponent();
        }

        private void CustomerEntry_Load(object sender, EventArgs e)
        {
            Customer = PkVal > 0 ? db.CustomerMsts.First(c => c.CustomerId == PkVal) : new CustomerMst();
            txtCustomerName.Text = Customer.CustomerName;
            txtAddress.Text = Customer.Address;
            txtEmail.Text = Customer.Email;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (txtCustomerName.Text.Trim() == "")
            {
                XtraMessageBox.Show("Kindly Enter Customer Name.!");
                txtCustomerName.Focus();
                return;
            }
            Customer.CustomerName = txtCustomerName.Text.Trim();
            Customer.Address = txtAddress.Text;
            Customer.Email = txtEmail.Text.Trim();
            // An edited row is already tracked by db from the load, so only a new one needs
            // AddObject before SaveChanges.
            if (PkVal == 0)
                db.CustomerMsts.AddObject(Customer);
            db.SaveChanges();
            this.DialogResult = DialogResult.OK;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
