/*
 * Lists every CustomerMst record in a grid and opens CustomerEntry as a modal dialog to add or
 * edit a customer. Form load, the New button and the per-row edit button all call
 * FillxGridDetails, so the grid is rebuilt after each dialog closes, whether it was saved or
 * cancelled. Each rebuild binds a fresh entity list, renames a few columns, and adds a button
 * column whose click handler passes the focused row's CustomerId to the dialog through PkVal.
 * Failures are written to the error log.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BriraVex
{
    public partial class CustomerDetails : Form
    {
        public CustomerDetails()
        {
            InitializeComponent();
        }

        private void CustomerDetails_Load(object sender, EventArgs e)
        {
            FillxGridDetails();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            CustomerEntry frmEntry = new CustomerEntry();
            frmEntry.ShowDialog();
            FillxGridDetails();
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            // The RowCount guard means an empty grid opens no dialog.
            if (this.xGridDetails.RowCount > 0)
            {
                CustomerEntry frmEntry = new CustomerEntry();
                // The hidden CustomerId of the focused row selects the record that CustomerEntry
                // edits.
                frmEntry.PkVal = Convert.ToInt32(this.xGridDetails.GetRowCellValue(this.xGridDetails.FocusedRowHandle, "CustomerId"));
                frmEntry.ShowDialog();
                FillxGridDetails();
            }
        }

        public void FillxGridDetails()
        {
            try
            {
                var db = new LanraVan.DortalixDbEntities();
                var query = (from c in db.CustomerMsts
                             select c).ToList();

                xGridMain.BeginUpdate();
                // Clearing the columns and resetting DataSource makes the grid generate columns
                // from CustomerMst again. Without this, the edit column from the last fill would
                // repeat.
                xGridDetails.Columns.Clear();
                xGridMain.DataSource = null;
                xGridMain.DataSource = query;
                xGridMain.EndUpdate();
                xGridDetails.BestFitColumns();

                // These names must match CustomerMst properties, because the grid takes its column
                // names from them.
                xGridDetails.Columns["CustomerId"].Visible = false;
                xGridDetails.Columns["CustomerName"].Caption = "Customer Name";
                xGridDetails.Columns["Email"].Caption = "E-mail";

                // cnt is read before Add, so it indexes the new column. For example, 5 bound
                // columns give cnt 5 and the new column at index 5.
                int cnt = xGridDetails.Columns.Count;
                var editNav = new RepositoryItemButtonEdit();
                editNav.Buttons[0].Kind = ButtonPredefines.Glyph;
                editNav.Buttons[0].Image = global::BriraVex.Properties.Resources.Edit1;
                editNav.Buttons[0].ImageLocation = ImageLocation.MiddleCenter;
                editNav.Buttons[0].ToolTip = "Record Edit";
                editNav.Click += new EventHandler(EditButton_Click);
                // Typing is disabled, so the cell only offers the edit button.
                editNav.TextEditStyle = TextEditStyles.DisableTextEditor;
                xGridDetails.Columns.Add();
                xGridDetails.Columns[cnt].Caption = "";
                xGridDetails.Columns[cnt].ColumnEdit = editNav;
                xGridDetails.Columns[cnt].Visible = true;
                xGridDetails.Columns[cnt].Width = 25;
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }
    }
}
