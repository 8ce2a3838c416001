/*
 * Edits one company's name and bank details. Load fills the fields from the CompanyMst row whose
 * CompanyId equals PkVal. Save updates that row or adds a new one, commits, refreshes shared
 * settings through SetGlobalVariable and closes with OK. PkVal must be set before the form is
 * shown, because both Load and Save look it up.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanraVan;

namespace BriraVex
{
    public partial class BusinessEntry : Form
    {
        FrxDbEntities db = new FrxDbEntities();

        /// <summary>
        /// The CompanyMst row to edit; 0 (or a row that is not there) saves a new company.
        /// </summary>
        public int PkVal = 0;
        CommanSettings objcmn = new CommanSettings();
        public BusinessEntry()
        {
            InitializeComponent();
        }

        private void BusinessEntry_Load(object sender, EventArgs e)
        {
            ControllerSet c = new ControllerSet();
            c.DoSetController(PanelMain);
            // FirstOrDefault leaves the fields empty when no row matches, such as when PkVal is 0.
            var CmpDtl = db.CompanyMsts.Where(x => x.CompanyId == PkVal).FirstOrDefault();
            if (CmpDtl != null)
            {
                txtCompanyName.Text = CmpDtl.CompanyName;
                txtBankDetails.Text = CmpDtl.BankDetails;
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (txtCompanyName.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Kindly Enter Company Name.!");
                txtCompanyName.Focus();
                return;
            }
            try
            {
                // The row is looked up again here, and when none matches a new entity is added to
                // the context.
                CompanyMst CmpDtl = db.CompanyMsts.Where(x => x.CompanyId == PkVal).FirstOrDefault();
                if (CmpDtl == null)
                {
                    CmpDtl = new CompanyMst();
                    db.CompanyMsts.AddObject(CmpDtl);
                }
                // Only the name is trimmed; the bank details keep their whitespace and line
                // breaks.
                CmpDtl.CompanyName = txtCompanyName.Text.Trim();
                CmpDtl.BankDetails = txtBankDetails.Text;
                db.SaveChanges();
                // This runs only after SaveChanges succeeds, so the global values follow the
                // stored row.
                objcmn.SetGlobalVariable();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception x)
            {
                // On failure the error is logged and the form stays open with no result set.
                CommonFunction.LogError(x, CommanSettings.gCompanyName);
            }
        }

        private void BusinessEntry_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S reaches the form because KeyPreview is on; requiring ModifierKeys to equal
            // exactly Control leaves out Ctrl+Shift+S.
            if (e.KeyCode == Keys.S && ModifierKeys == Keys.Control)
            {
                BtnSave_Click(sender, e);
            }
        }
    }
}
