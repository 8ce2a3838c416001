/*
 * Shows all TaxesMsts records in a read-only grid and lets the user add a tax or tax group, edit a
 * record, or delete one. Every action that might change data ends by calling FillxGridDetails,
 * which reloads the whole list, rebuilds the columns and appends two unbound button columns.
 * Clicks on those columns go to EditButton_Click and BtnDelete_Click, which read TaxId and
 * MainTaxId from the focused row. Each load or delete opens its own database context and disposes
 * it afterwards.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BriraVex
{
    public partial class TaxDetails : Form
    {
        public TaxDetails()
        {
            InitializeComponent();
            Application.DoEvents();
        }

        private void TaxDetails_Load(object sender, EventArgs e)
        {
            // TaxDetails_Activated calls the same method, so the list is also reloaded whenever
            // the form is activated.
            FillxGridDetails();
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void BtnNew_Click(object sender, EventArgs e)
        {
            TaxEntry frmEntry = new TaxEntry();
            // ShowDialog blocks until the entry form closes, so the reload below sees whatever
            // that form saved.
            frmEntry.ShowDialog();
            FillxGridDetails();
        }

        private void xGridDetails_DoubleClick(object sender, EventArgs e)
        {

        }
        private void EditButton_Click(object sender, EventArgs e)
        {
            // With no rows there is no focused data row to read, so nothing opens.
            if (this.xGridDetails.RowCount > 0)
            {
                // A MainTaxId of "1" marks the row as a tax group and opens TaxGroupEntry; any
                // other value opens the single-tax TaxEntry. Both receive the row's TaxId as
                // PkVal, and Convert.ToInt16 throws OverflowException for a TaxId above 32767.
                if (this.xGridDetails.GetRowCellValue(this.xGridDetails.FocusedRowHandle, "MainTaxId").ToString().Trim() == "1")
                {
                    TaxGroupEntry frmEntry = new TaxGroupEntry();
                    frmEntry.PkVal = Convert.ToInt16(this.xGridDetails.GetRowCellValue(this.xGridDetails.FocusedRowHandle, "TaxId").ToString());
                    frmEntry.ShowDialog();
                    FillxGridDetails();
                }
                else
                {
                    TaxEntry frmEntry = new TaxEntry();
                    frmEntry.PkVal = Convert.ToInt16(this.xGridDetails.GetRowCellValue(this.xGridDetails.FocusedRowHandle, "TaxId").ToString());
                    frmEntry.ShowDialog();
                    FillxGridDetails();
                }

            }


        }


        /// <summary>
        /// Rebuilds the grid from scratch. It runs on every activation, so the columns must be
        /// cleared first; otherwise the two button columns appended at the end would pile up on
        /// each reload.
        /// </summary>
        public void FillxGridDetails()
        {
            try
            {
                var db = new LanraVan.DortalixDbEntities();
                var query = (from c in db.TaxesMsts
                             select c).ToList();
                // ToList has already pulled the rows into memory, so the grid binds to a plain
                // list that stays usable after the context is disposed.
                db.Dispose();

                xGridMain.BeginUpdate();
                xGridDetails.Columns.Clear();
                // Setting the source to null first makes the grid rebind and regenerate its
                // columns even when the new list replaces an earlier one.
                xGridMain.DataSource = null;
                xGridMain.DataSource = query;
                xGridMain.EndUpdate();
                xGridDetails.BestFitColumns();

                // hide original columns;
                xGridDetails.Columns["MainTaxId"].Visible = false;
                xGridDetails.Columns["IsActive"].Visible = false;
                xGridDetails.Columns["TaxId"].Visible = false;
                // TaxPer is right-aligned so percentages line up by their digits.
                xGridDetails.Columns["TaxPer"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                xGridDetails.Columns["TaxPer"].Caption = "Tax(%)";

                // The count is taken before Add, so it is the index of the new column: with 5
                // bound columns, cnt is 5 and the button column lands at index 5.
                int cnt = xGridDetails.Columns.Count;
                var editNav = new RepositoryItemButtonEdit();
                editNav.Buttons[0].Kind = ButtonPredefines.Glyph;
                editNav.Buttons[0].Image = global::BriraVex.Properties.Resources.Edit1;
                editNav.Buttons[0].ImageLocation = ImageLocation.MiddleCenter;
                editNav.Buttons[0].ToolTip = "Record Edit";
                // The click acts on whatever row is focused, not on a row passed in by the editor.
                editNav.Click += new EventHandler(EditButton_Click);
                editNav.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                editNav.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                xGridDetails.Columns.Add();
                xGridDetails.Columns[cnt].Caption = "";
                xGridDetails.Columns[cnt].ColumnEdit = editNav;
                xGridDetails.Columns[cnt].Visible = true;
                xGridDetails.Columns[cnt].Width = 25;
     
                // Delet Button added
                int cnt1 = xGridDetails.Columns.Count;
                // By now the edit column has been added, so cnt1 is cnt + 1 and indexes the delete
                // column.
                var DelNav = new RepositoryItemButtonEdit();
                 DelNav.Buttons[0].Kind = ButtonPredefines.Glyph;
                DelNav.Buttons[0].Image = global::BriraVex.Properties.Resources.delete4;
                DelNav.Buttons[0].ImageLocation = ImageLocation.MiddleCenter;
                DelNav.Buttons[0].ToolTip = "Record Delete";
                DelNav.Click += new EventHandler(BtnDelete_Click);
                DelNav.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                DelNav.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                xGridDetails.Columns.Add();
                xGridDetails.Columns[cnt1].Caption = "";
                xGridDetails.Columns[cnt1].ColumnEdit = DelNav;
                xGridDetails.Columns[cnt1].Visible = true;
                xGridDetails.Columns[cnt1].Width = 25;

            }
            catch (Exception ex)
            {
                // Any failure while loading or laying out columns is logged and reported, and the
                // grid keeps whatever state it reached.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                XtraMessageBox.Show("Taxes not loaded. " + ex.Message);
            }
        }

        private void TaxDetails_Activated(object sender, EventArgs e)
        {
            FillxGridDetails();

        }

        private void xGridMain_Click(object sender, EventArgs e)
        {
        }
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The dialog offers only Yes and No, so any answer other than No goes on to delete.
            DialogResult dres = XtraMessageBox.Show("Are you sure want to delete record ?", "Alert", MessageBoxButtons.YesNo);
            if (dres == DialogResult.No)
                return;

            int lTaxid = Convert.ToInt16(this.xGridDetails.GetRowCellValue(this.xGridDetails.FocusedRowHandle, "TaxId").ToString());
            Int16 iMainTaxId = Convert.ToInt16(this.xGridDetails.GetRowCellValue(this.xGridDetails.FocusedRowHandle, "MainTaxId").ToString());
            var db = new LanraVan.DortalixDbEntities();
            // These checks run in order and the first reference found stops the delete with its
            // own message, leaving the record untouched.
            if (db.TaxesGroupDetails.Any(o => o.ReferenceTaxId == lTaxid))
            {
                XtraMessageBox.Show("You can't delete this record it was related to Tax entry...");
            }
            else if (db.ItemMsts.Any(o => o.TaxId == lTaxid))
            {
                XtraMessageBox.Show("You can't delete this record it was related to item entry...");
            }
            else if (db.tblQuotationDetails.Any(a => a.TaxId == lTaxid))
            {
                XtraMessageBox.Show("You can't delete this record it was related to Quotation entry...");
            }
            else if (db.tblInvoiceDetails.Any(a => a.TaxId == lTaxid))
            {
                XtraMessageBox.Show("You can't delete this record it was related to Invoice entry...");
            }
            else
            {
                // A stub holding only the key is attached and marked deleted, so the row is
                // removed without first being loaded.
                var del = new LanraVan.TaxesMst { TaxId = lTaxid };
                db.TaxesMsts.Attach(del);
                db.TaxesMsts.DeleteObject(del);
                db.SaveChanges();

                // For a positive MainTaxId, the group detail rows whose MainTaxId equals the
                // deleted TaxId are also removed, each saved as it goes.
                if (iMainTaxId > 0)
                {
                    List<LanraVan.TaxesGroupDetail> groupDetails = db.TaxesGroupDetails.Where(tm => tm.MainTaxId == lTaxid).ToList();
                    foreach (var groupDetail in groupDetails)
                    {
                        db.TaxesGroupDetails.DeleteObject(groupDetail);

                        db.SaveChanges();

                    }

                }
                FillxGridDetails();
            }
            db.Dispose();

        }

        private void BtnNewTaxGroup_Click(object sender, EventArgs e)
        {
            TaxGroupEntry frmEntry = new TaxGroupEntry();
            // As with a single tax, the list is reloaded after the dialog closes.
            frmEntry.ShowDialog();
            FillxGridDetails();
        }

    }

}
