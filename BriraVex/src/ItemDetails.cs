/*
 * Shows every item with its tax name in a read-only grid that has an extra button column for
 * editing. New and edit both open ItemEntry as a modal dialog. Edit passes the focused row's
 * ItemId in PkVal. The grid is refilled after the dialog closes, whether it was saved or
 * cancelled. Each fill rebuilds all columns and adds the button column again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BriraVex
{
    public partial class ItemDetails : Form
    {
        public ItemDetails()
        {
            InitializeComponent();
        }

        private void ItemDetails_Load(object sender, EventArgs e)
        {
            FillxGridDetails();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            ItemEntry frmEntry = new ItemEntry();
            frmEntry.ShowDialog();
            // ShowDialog blocks until the entry form closes, so the reload sees anything it saved.
            FillxGridDetails();
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            // With no rows there is no focused row to read an ItemId from.
            if (this.xGridDetails.RowCount > 0)
            {
                ItemEntry frmEntry = new ItemEntry();
                // PkVal must be set before ShowDialog because ItemEntry's Load reads it to choose
                // between fetching and creating.
                frmEntry.PkVal = Convert.ToInt32(this.xGridDetails.GetRowCellValue(this.xGridDetails.FocusedRowHandle, "ItemId"));
                frmEntry.ShowDialog();
                FillxGridDetails();
            }
        }

        public void FillxGridDetails()
        {
            try
            {
                var db = new LanraVan.DortalixDbEntities();
                // The tax is shown by name; an item without a tax keeps its row.
                var query = (from c in db.ItemMsts
                             join t in db.TaxesMsts on c.TaxId equals t.TaxId into ct
                             from t in ct.DefaultIfEmpty()
                             select new { c.ItemId, c.ItemName, c.Unit, c.Rate, Tax = t.TaxName }).ToList();

                xGridMain.BeginUpdate();
                // Clearing columns drops the button column from the last fill so it is not added
                // twice, and lets the grid build columns from the new list.
                xGridDetails.Columns.Clear();
                xGridMain.DataSource = null;
                xGridMain.DataSource = query;
                xGridMain.EndUpdate();
                xGridDetails.BestFitColumns();

                // ItemId stays bound but hidden so EditButton_Click can read it.
                xGridDetails.Columns["ItemId"].Visible = false;
                xGridDetails.Columns["ItemName"].Caption = "Item Name";

                // After binding, the five data columns give cnt 5, which is the index Add gives
                // the new column.
                int cnt = xGridDetails.Columns.Count;
                var editNav = new RepositoryItemButtonEdit();
                editNav.Buttons[0].Kind = ButtonPredefines.Glyph;
                editNav.Buttons[0].Image = global::BriraVex.Properties.Resources.Edit1;
                editNav.Buttons[0].ImageLocation = ImageLocation.MiddleCenter;
                editNav.Buttons[0].ToolTip = "Record Edit";
                // The handler edits whichever row is focused.
                editNav.Click += new EventHandler(EditButton_Click);
                editNav.TextEditStyle = TextEditStyles.DisableTextEditor;
                // The new column has no field name, so it holds only the button.
                xGridDetails.Columns.Add();
                xGridDetails.Columns[cnt].Caption = "";
                xGridDetails.Columns[cnt].ColumnEdit = editNav;
                xGridDetails.Columns[cnt].Visible = true;
                xGridDetails.Columns[cnt].Width = 25;
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the form stays open with whatever the
                // grid showed.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }
    }
}
