/*
 * Creates or edits a tax group: a TaxesMsts row with MainTaxId 1, whose components are single
 * taxes linked through TaxesGroupDetail rows. Load fills a checked list from ListTaxes. Save maps
 * the ticked positions back into that same list, so the list order must stay as loaded.
 */
using DevExpress.XtraEditors;
using LanraVan;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BriraVex
{
    public partial class TaxGroupEntry : Form
    {
        FrxDbEntities db = new FrxDbEntities();
        TaxesMst TaxGroup;
        List<TaxesMst> ListTaxes;
        public int PkVal = 0;

        public TaxGroupEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the single taxes (MainTaxId 0) as possible components; on edit the group's own
        /// TaxesGroupDetail rows tick theirs.
        /// </summary>
        private void TaxGroupEntry_Load(object sender, EventArgs e)
        {
            TaxGroup = PkVal > 0 ? db.TaxesMsts.First(c => c.TaxId == PkVal) : new TaxesMst { MainTaxId = 1, IsActive = 1 };
            txtTaxName.Text = TaxGroup.TaxName;
            // Used only for the initial ticks: the ReferenceTaxId of every detail row whose
            // MainTaxId equals PkVal.
            List<int?> lRefIds = db.TaxesGroupDetails.Where(c => c.MainTaxId == PkVal).Select(c => c.ReferenceTaxId).ToList();
            // Null or 0 both count as a single tax, so existing groups are never offered as
            // components of another group.
            ListTaxes = db.TaxesMsts.Where(c => c.MainTaxId == null || c.MainTaxId == 0).ToList();
            foreach (TaxesMst tax in ListTaxes)
                chkTaxes.Items.Add(tax.TaxName + " (" + tax.TaxPer + "%)", lRefIds.Contains(tax.TaxId));
        }

        /// <summary>
        /// The group's TaxPer is the sum of its components; its detail rows are written anew with
        /// SrNo in list order.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (txtTaxName.Text.Trim() == "")
            {
                XtraMessageBox.Show("Kindly Enter Tax Group Name.!");
                txtTaxName.Focus();
                return;
            }
            // CheckedIndices are positions in the list, which line up with ListTaxes because the
            // items were added in that order.
            List<TaxesMst> lComponents = chkTaxes.CheckedIndices.Cast<int>().Select(i => ListTaxes[i]).ToList();
            TaxGroup.TaxName = txtTaxName.Text.Trim();
            // A null TaxPer counts as 0: components of 9 and 9 give 18, and no ticks give 0.
            TaxGroup.TaxPer = lComponents.Sum(c => c.TaxPer ?? 0);
            if (PkVal == 0)
                db.TaxesMsts.AddObject(TaxGroup);
            // This first save gives a new group its TaxId before any detail row refers to it.
            db.SaveChanges();

            // All old detail rows are dropped and the ticked taxes are re-added, so unticked ones
            // disappear; with the 2nd and 4th taxes ticked, SrNo becomes 1 and 2.
            foreach (TaxesGroupDetail old in db.TaxesGroupDetails.Where(c => c.MainTaxId == TaxGroup.TaxId).ToList())
                db.TaxesGroupDetails.DeleteObject(old);
            int lSrNo = 0;
            foreach (TaxesMst tax in lComponents)
                db.TaxesGroupDetails.AddObject(new TaxesGroupDetail { MainTaxId = TaxGroup.TaxId, ReferenceTaxId = tax.TaxId, SrNo = ++lSrNo });
            // Commits the deletes and inserts together; the group row itself was already stored by
            // the earlier save.
            db.SaveChanges();
            this.DialogResult = DialogResult.OK;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
