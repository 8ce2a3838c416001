/*
 * Dialog that creates or edits one ItemMst. PkVal selects the row: 0 means a new item. Load fills
 * both lookups, then loads or creates Item in the form's own context and shows its fields. Save
 * checks name and rate, copies the fields back into that tracked entity, adds it only when new,
 * and commits. It then sets DialogResult OK, which closes the dialog.
 */
using DevExpress.XtraEditors;
using LanraVan;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BriraVex
{
    public partial class ItemEntry : Form
    {
        /// <summary>
        /// Item is tracked by this context for the form's lifetime, so edits to a fetched item are
        /// saved by SaveChanges alone.
        /// </summary>
        FrxDbEntities db = new FrxDbEntities();
        CommonFunction CmFun = new CommonFunction();
        ItemMst Item;
        public int PkVal = 0;

        public ItemEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The unit lookup lists UnitMst by name (ItemMst.Unit holds the name); the tax lookup lists
        /// TaxesMst by id.
        /// </summary>
        private void ItemEntry_Load(object sender, EventArgs e)
        {
            ledUnit.Properties.DataSource = db.UnitMsts.Select(c => new { c.UnitName }).ToList();
            ledUnit.Properties.ValueMember = "UnitName";
            ledUnit.Properties.DisplayMember = "UnitName";
            // Lookups are filled before EditValue is set below, so the stored values match list
            // entries.
            CmFun.FunFillLookUpEditFromTaxMstEntityObject(ledTaxName);

            // First throws if no item has that id.
            Item = PkVal > 0 ? db.ItemMsts.First(c => c.ItemId == PkVal) : new ItemMst();
            txtItemName.Text = Item.ItemName;
            ledUnit.EditValue = Item.Unit;
            txtRate.Text = Convert.ToString(Item.Rate);
            ledTaxName.EditValue = Item.TaxId;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            decimal ldRate;
            if (txtItemName.Text.Trim() == "")
            {
                XtraMessageBox.Show("Kindly Enter Item Name.!");
                txtItemName.Focus();
                return;
            }
            // A blank or non-numeric rate fails here, for example "abc".
            if (!decimal.TryParse(txtRate.Text, out ldRate))
            {
                XtraMessageBox.Show("Kindly Enter Rate.!");
                txtRate.Focus();
                return;
            }
            Item.ItemName = txtItemName.Text.Trim();
            Item.Unit = Convert.ToString(ledUnit.EditValue);
            Item.Rate = ldRate;
            // When no tax is chosen, TaxId is stored as null.
            Item.TaxId = ledTaxName.EditValue == null ? (int?)null : Convert.ToInt32(ledTaxName.EditValue);
            if (PkVal == 0)
                db.ItemMsts.AddObject(Item);
            db.SaveChanges();
            // Setting DialogResult closes the modal form.
            this.DialogResult = DialogResult.OK;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
