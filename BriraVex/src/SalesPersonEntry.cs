/*
 * Creates or edits one sales person record. The caller sets PkVal before showing the form. Load
 * fetches that row or makes a new one, and Save writes the trimmed name back through the form's
 * own context, then sets DialogResult to OK.
 */
using DevExpress.XtraEditors;
using LanraVan;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BriraVex
{
    public partial class SalesPersonEntry : Form
    {
        FrxDbEntities db = new FrxDbEntities();
        SalesPersonMst SalesPerson;
        public int PkVal = 0;

        public SalesPersonEntry()
        {
            InitializeComponent();
        }

        private void SalesPersonEntry_Load(object sender, EventArgs e)
        {
            // PkVal must be set before Load runs. First throws if no row has that id.
            SalesPerson = PkVal > 0 ? db.SalesPersonMsts.First(c => c.SalesPersonId == PkVal) : new SalesPersonMst();
            txtSalesPersonName.Text = SalesPerson.SalesPersonName;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (txtSalesPersonName.Text.Trim() == "")
            {
                XtraMessageBox.Show("Kindly Enter Sales Person Name.!");
                txtSalesPersonName.Focus();
                return;
            }
            SalesPerson.SalesPersonName = txtSalesPersonName.Text.Trim();
            // Only a new record is added. An edited one was loaded through db, so SaveChanges
            // updates it.
            if (PkVal == 0)
                db.SalesPersonMsts.AddObject(SalesPerson);
            db.SaveChanges();
            this.DialogResult = DialogResult.OK;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
