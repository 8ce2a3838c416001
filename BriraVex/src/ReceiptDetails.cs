/*
 * Shows every stored receipt in a grid, newest first, with the customer and receiving account
 * names joined in. Each row has an edit button. The New button and the edit button both open
 * ReceiptEntry as a modal dialog and reload the grid once it closes, so saved changes appear at
 * once. The edit path passes the focused row's hidden ReceiptId through the dialog's PkVal field,
 * which the dialog reads when it loads. FillxGridDetails rebuilds the columns on every refresh and
 * then adds the button column back on the right.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;


namespace BriraVex
{
    public partial class ReceiptDetails : Form
    {
        public ReceiptDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is first filled on Load rather than in the constructor.
        /// </summary>
        private void ReceiptDetails_Load(object sender, EventArgs e)
        {
            FillxGridDetails();
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void BtnNew_Click(object sender, EventArgs e)
        {
            ReceiptEntry dlg = new ReceiptEntry();
            dlg.ShowDialog();
            FillxGridDetails();
        }
        /// <summary>
        /// Wired to the edit button's Click in FillxGridDetails. It acts on the focused row, which
        /// the button click has just focused.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (xGridDetails.RowCount > 0)
            {
                ReceiptEntry dlg = new ReceiptEntry();
                // PkVal must be set before ShowDialog, because ReceiptEntry reads it in its Load
                // handler to decide between edit and new mode.
                dlg.PkVal = Convert.ToInt32(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "ReceiptId"));
                dlg.ShowDialog();
                FillxGridDetails();
            }
        }
        public void FillxGridDetails()
        {
            try
            {
                LanraVan.FrxDbEntities objdb = new LanraVan.FrxDbEntities();

                // Both joins are left joins through DefaultIfEmpty, so a receipt with no matching
                // customer or account still appears and shows an empty name. Sorting by ReceiptId
                // after the date puts the later-created of two same-day receipts on top.
                var pList = from u in objdb.tblReceiptMasters
                            join p in objdb.CustomerMsts on u.CustomerId equals p.CustomerId into t
                            from x in t.DefaultIfEmpty()
                            join a in objdb.AccountMasters on u.ReceiveById equals a.AccountId into ta
                            from y in ta.DefaultIfEmpty()
                            orderby u.ReceiveDate descending, u.ReceiptId descending

                            select new
                            {
                                ReceiptNo = u.ReceiptNumber,
                                Date = u.ReceiveDate,
                                CustomerName = x.CustomerName,
                                ReceivedBy = y.AccountName,
                                Amount = u.Amount,
                                Excess = u.ExcessAmount,
                                ReceiptId = u.ReceiptId,
                            };

                xGridMain.BeginUpdate();
                // Clearing the columns lets the grid build them again from the new source. It also
                // drops the button column added by the previous refresh, so buttons never pile up
                // across reloads.
                xGridDetails.Columns.Clear();
                xGridMain.DataSource = null;
                xGridMain.DataSource = pList;
                xGridMain.EndUpdate();

                xGridDetails.BestFitColumns();
                // ReceiptId stays in the data but is hidden, because EditButton_Click reads it by
                // field name.
                xGridDetails.Columns["ReceiptId"].Visible = false;

                // The column count is taken before Columns.Add, so it equals the index of the
                // column about to be added. Example: seven data columns give index 7 to the button
                // column.
                int ButtonCol = xGridDetails.Columns.Count;

                RepositoryItemButtonEdit Button0 = new RepositoryItemButtonEdit();
                Button0.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                Button0.Buttons[0].Image = Properties.Resources.Edit1;
                Button0.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                Button0.Buttons[0].ToolTip = "Record Edit";
                Button0.Click += new EventHandler(EditButton_Click);
                Button0.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                Button0.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                // Adds an unbound column with no field, used only to host the button editor.
                xGridDetails.Columns.Add();
                xGridDetails.Columns[ButtonCol].Caption = "";
                xGridDetails.Columns[ButtonCol].ColumnEdit = Button0;
                xGridDetails.Columns[ButtonCol].Visible = true;
                xGridDetails.Columns[ButtonCol].Width = 25;
            }
            catch (Exception ex)
            {
                // On failure the error is only logged, and the grid keeps whatever it last showed.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }
    }
}
