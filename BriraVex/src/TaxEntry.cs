/*
 * Creates or edits one single tax (a TaxesMsts row with MainTaxId 0). Load picks the row by PkVal
 * or builds a new active one. Save checks the name and percentage, then commits through the same
 * context.
 */
using DevExpress.XtraEditors;
using LanraVan;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BriraVex
{
    public partial class TaxEntry : Form
    {
        FrxDbEntities db = new FrxDbEntities();
        TaxesMst Tax;
        public int PkVal = 0;

        public TaxEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A PkVal of 0 starts a new single tax (MainTaxId 0); any other value edits that row.
        /// </summary>
        private void TaxEntry_Load(object sender, EventArgs e)
        {
            // First, not FirstOrDefault, so a PkVal with no matching row throws here rather than
            // giving null.
            Tax = PkVal > 0 ? db.TaxesMsts.First(c => c.TaxId == PkVal) : new TaxesMst { MainTaxId = 0, IsActive = 1 };
            txtTaxName.Text = Tax.TaxName;
            // Convert.ToString shows a null TaxPer as empty text, which Save then rejects until a
            // number is entered.
            txtTaxPer.Text = Convert.ToString(Tax.TaxPer);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            decimal ldTaxPer;
            if (txtTaxName.Text.Trim() == "")
            {
                XtraMessageBox.Show("Kindly Enter Tax Name.!");
                txtTaxName.Focus();
                return;
            }
            // TryParse uses the current culture: "18" gives 18, while "" or "abc" shows the prompt
            // and keeps the form open.
            if (!decimal.TryParse(txtTaxPer.Text, out ldTaxPer))
            {
                XtraMessageBox.Show("Kindly Enter Tax(%).!");
                txtTaxPer.Focus();
                return;
            }
            Tax.TaxName = txtTaxName.Text.Trim();
            Tax.TaxPer = ldTaxPer;
            // Only a new row needs adding; an edited row is already tracked by db, so SaveChanges
            // writes its changes.
            if (PkVal == 0)
                db.TaxesMsts.AddObject(Tax);
            db.SaveChanges();
            // Setting DialogResult closes a modal form and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
