/*
 * Lists sales quotations in a read-only grid and lets the user act on the focused row.
 * FillxGridDetails queries quotations left-joined to customers, rebinds the grid, then adds four
 * unbound button columns whose clicks run the edit, convert-to-invoice, delete and copy handlers.
 * It runs on load, on activation and after each dialog these handlers open. Every action reads
 * QuotationId, Status, QuotatinNo, Amount or CustomerEmailId from the focused row, so those field
 * names must stay in step with the query's projection. Print and e-mail load the same .repx
 * template and fill its QuotNo and ToWord parameters before handing the report to a viewer or a
 * mail dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using LanraVan;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using BriraVex.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using System.Linq.Expressions;

namespace BriraVex
{
    public partial class SalesQuotationDetails : Form
    {
        /// <summary>
        /// Folder under the executable's startup directory where report templates are looked up; it
        /// ends in a backslash so a template name can be appended directly.
        /// </summary>
        private string mReportPath = System.Windows.Forms.Application.StartupPath + "\\Reports\\";
        /// <summary>
        /// Instance used only to set the report's page size and orientation when printing.
        /// </summary>
        CommonFunction CmFun = new CommonFunction();
        public SalesQuotationDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first fill happens here; SalesQuotationDetails_Activated fills the grid again
        /// whenever the form is activated.
        /// </summary>
        private void SalesQuotationDetails_Load(object sender, EventArgs e)
        {
            FillxGridDetails();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ShowDialog blocks until the new-quotation form closes, so the refill that follows shows
        /// any quotation saved there.
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            SalesQuotation formnw = new SalesQuotation();
            formnw.ShowDialog();
            FillxGridDetails();
        }

        private void xGridDetails_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs from the edit button column. It passes the focused row's QuotationId as PkVal and
        /// its lower-cased Status as mStatus, then refills the grid after the editor closes. With
        /// zero visible rows nothing opens.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (xGridDetails.RowCount > 0)
            {
                SalesQuotation formnw = new SalesQuotation();
                formnw.PkVal = Convert.ToInt32(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "QuotationId").ToString());
                formnw.mStatus = xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "Status").ToString().ToLower();
                formnw.ShowDialog();
                FillxGridDetails();
            }
        }
        /// <summary>
        /// Both sides are lower-cased, so a status of "INVOICED" or "invoiced" counts as already
        /// invoiced and no invoice form opens. Any other status opens SalesInvoice with the
        /// quotation id in mQuotationId.
        /// </summary>
        private void BtnConvertToInvoice_Click(object sender, EventArgs e)
        {
            if (xGridDetails.RowCount > 0)
            {
                //Get value in xGrid and Pass it SalesInvoice Form
                if (xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "Status").ToString().ToLower()
                    == "Invoiced".ToLower())
                {
                    XtraMessageBox.Show("Already made invoice of this quotation.!");
                }
                else
                {
                    SalesInvoice formnw = new SalesInvoice();
                    formnw.mQuotationId = Convert.ToInt32(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "QuotationId").ToString());
                    formnw.ShowDialog();
                    FillxGridDetails();
                }
            }
        }
        /// <summary>
        /// Builds the list query, rebinds the grid, hides the key and e-mail columns and appends
        /// the four action button columns. Any exception is logged and the grid is left as it was,
        /// with no message to the user.
        /// </summary>
        public void FillxGridDetails()
        {
            try
            {
                // Lets pending window messages be processed before the query runs.
                Application.DoEvents();
                var db = new DortalixDbEntities();
                // The join uses into g and DefaultIfEmpty, which makes it a left join: a quotation
                // with no matching customer still appears, with a null CustomerName and
                // CustomerEmailId.
                var query = from u in db.tblQuotationMasters
                            join p in db.CustomerMsts on u.CustomerId equals p.CustomerId into g
                            from x in g.DefaultIfEmpty()
                            select new
                            {
                                // These property names become the grid's field names. QuotatinNo
                                // is spelled this way here and in the print and e-mail handlers,
                                // so renaming it in one place breaks the lookups in the others.
                                Title = u.Title,
                                QuotatinNo = u.QuotationNo,
                                Date = u.Date,
                                CustomerName = x.CustomerName,
                                Amount = u.BillAmount,
                                Remarks = u.CustomerNote,
                                Status = u.Status,
                                QuotationId = u.QuotationId,
                                CustomerEmailId = x.Email,

                            };

                //Order by 
                query = query.OrderByDescending(x => x.Date).ThenByDescending(x => x.QuotationId);


                // Columns are cleared and the data source is reset to null before rebinding. This
                // makes the grid rebuild its bound columns from the query's fields on every
                // refresh, so the button columns added below are not duplicated. BeginUpdate and
                // EndUpdate batch the redraw; EndUpdate runs even when the query fails.
                xGridMain.BeginUpdate();
                try
                {
                    xGridDetails.Columns.Clear();
                    xGridMain.DataSource = null;
                    xGridMain.DataSource = query;
                }
                finally
                {
                    xGridMain.EndUpdate();
                }

                // Sizes the bound columns to their content before the key columns are hidden and
                // the button columns are added.
                xGridDetails.BestFitColumns();

                // QuotationId and CustomerEmailId stay in the bound data but are hidden, so the
                // handlers can still read them with GetRowCellValue.
                xGridDetails.Columns["QuotationId"].Visible = false;
                xGridDetails.Columns["CustomerEmailId"].Visible = false;

                //-----------Add Button in gird view ------------------
                //Editbutton
                int GrColCount = xGridDetails.Columns.Count;
                // GrColCount is taken before Columns.Add, so it equals the index of the column
                // about to be added. With nine bound columns, edit gets index 9, convert 10,
                // delete 11 and copy 12.
                RepositoryItemButtonEdit repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
                repositoryItemButtonEdit1.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                repositoryItemButtonEdit1.Buttons[0].Image = global::BriraVex.Properties.Resources.Edit1;
                repositoryItemButtonEdit1.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
                repositoryItemButtonEdit1.Buttons[0].ToolTip = "Record Edit";
                // The handler ignores sender and acts on xGridDetails.FocusedRowHandle.
                repositoryItemButtonEdit1.Click += EditButton_Click;
                repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                // HideTextEditor shows only the glyph button in the cell, with no text box.
                repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                // The new column has no field name, so it is unbound and shows only its editor.
                xGridDetails.Columns.Add();
                xGridDetails.Columns[GrColCount].Caption = "";
                xGridDetails.Columns[GrColCount].ColumnEdit = repositoryItemButtonEdit1;
                xGridDetails.Columns[GrColCount].Visible = true;
                xGridDetails.Columns[GrColCount].Width = 20;
                //Covert Inoice
                GrColCount = xGridDetails.Columns.Count;
                RepositoryItemButtonEdit repositoryItemButtonEdit2 = new RepositoryItemButtonEdit();
                repositoryItemButtonEdit2.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                repositoryItemButtonEdit2.Buttons[0].Image = global::BriraVex.Properties.Resources.Invoice1;
                repositoryItemButtonEdit2.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
                repositoryItemButtonEdit2.Buttons[0].ToolTip = "Convert To Sale Invoice";
                // Wires the invoice glyph column to the convert handler, which refuses quotations
                // already invoiced.
                repositoryItemButtonEdit2.Click += BtnConvertToInvoice_Click;
                repositoryItemButtonEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                xGridDetails.Columns.Add();
                xGridDetails.Columns[GrColCount].Caption = "";
                xGridDetails.Columns[GrColCount].ColumnEdit = repositoryItemButtonEdit2;
                xGridDetails.Columns[GrColCount].Visible = true;
                xGridDetails.Columns[GrColCount].Width = 20;
                //Delete
                GrColCount = xGridDetails.Columns.Count;
                RepositoryItemButtonEdit repositoryItemButtonEdit3 = new RepositoryItemButtonEdit();
                repositoryItemButtonEdit3.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                repositoryItemButtonEdit3.Buttons[0].Image = global::BriraVex.Properties.Resources.delete4;
                repositoryItemButtonEdit3.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
                repositoryItemButtonEdit3.Buttons[0].ToolTip = "Record Delete";
                // The same handler serves the designer's BtnDelete, which starts out hidden.
                repositoryItemButtonEdit3.Click += BtnDelete_Click;
                repositoryItemButtonEdit3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                xGridDetails.Columns.Add();
                xGridDetails.Columns[GrColCount].Caption = "";
                xGridDetails.Columns[GrColCount].ColumnEdit = repositoryItemButtonEdit3;
                xGridDetails.Columns[GrColCount].Visible = true;
                xGridDetails.Columns[GrColCount].Width = 20;
                //Copy Quotation 
                GrColCount = xGridDetails.Columns.Count;
                RepositoryItemButtonEdit repositoryItemButtonEdit4 = new RepositoryItemButtonEdit();
                repositoryItemButtonEdit4.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                repositoryItemButtonEdit4.Buttons[0].Image = global::BriraVex.Properties.Resources.Copy20x20;
                repositoryItemButtonEdit4.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
                repositoryItemButtonEdit4.Buttons[0].ToolTip = "Copy Quotation";
                // Copy column; the copy handler asks for confirmation before opening the quotation
                // form.
                repositoryItemButtonEdit4.Click += BtnCopyQuotation_Click;
                repositoryItemButtonEdit4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                xGridDetails.Columns.Add();
                xGridDetails.Columns[GrColCount].Caption = "";
                xGridDetails.Columns[GrColCount].ColumnEdit = repositoryItemButtonEdit4;
                xGridDetails.Columns[GrColCount].Visible = true;
                xGridDetails.Columns[GrColCount].Width = 20;

                // Every column, including the four button columns, gets a checked-list filter
                // popup.
                for (int i = 0; i < xGridDetails.Columns.Count; i++)
                {
                    xGridDetails.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
                // RowCount counts the rows left after the auto-filter, so filtering out every row
                // also disables BtnDelete.
                if (xGridDetails.RowCount <= 0)
                    BtnDelete.Enabled = false;
                else
                    BtnDelete.Enabled = true;
            }
            catch (Exception ex)
            {
                // Errors are logged under the configured company name.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        /// <summary>
        /// Refills the grid each time the form is activated.
        /// </summary>
        private void SalesQuotationDetails_Activated(object sender, EventArgs e)
        {
            FillxGridDetails();
        }

        /// <summary>
        /// Asks for confirmation, then opens SalesQuotation with the focused row's id as PkVal and
        /// mStatus set to "copy". Only a No answer stops it, and there is no row-count check as in
        /// the edit handler.
        /// </summary>
        private void BtnCopyQuotation_Click(object sender, EventArgs e)
        {
            DialogResult res = XtraMessageBox.Show("Want to copy Quotation ?",
                               "Alert", MessageBoxButtons.YesNo);
            if (res == DialogResult.No)
                return;
            SalesQuotation formnw = new SalesQuotation();
            formnw.PkVal = Convert.ToInt32(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "QuotationId").ToString());
            formnw.mStatus = "copy";
            formnw.ShowDialog();
            FillxGridDetails();
        }

        /// <summary>
        /// Refuses invoiced quotations. Otherwise, after confirmation, it removes the master row,
        /// its detail lines and its tax-summary rows inside one transaction, then refills the grid.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "Status").ToString().ToLower()
                   == "Invoiced".ToLower())
            {
                XtraMessageBox.Show("Already made invoice of this quotation. So you can not delete it. !");
            }
            else
            {
                DialogResult res = XtraMessageBox.Show("Are you sure want to delete record ?",
                    "Alert", MessageBoxButtons.YesNo);
                if (res == DialogResult.No)
                    return;
                int lpkid = Convert.ToInt32(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "QuotationId").ToString());
                var dbquotation = new DortalixDbEntities();
                using (dbquotation)
                {
                    // The connection is opened explicitly so that the transaction begun on it
                    // spans every SaveChanges below; nothing becomes permanent until Commit.
                    dbquotation.Connection.Open();
                    using (var dbtran = dbquotation.Connection.BeginTransaction())
                    {
                        try
                        {
                            // Each SaveChanges sends pending deletes inside the open transaction,
                            // so an exception on any later step rolls back the earlier ones.
                            var quotationdel = dbquotation.tblQuotationMasters.Where(c => c.QuotationId == lpkid).FirstOrDefault();
                            dbquotation.DeleteObject(quotationdel);
                            dbquotation.SaveChanges();

                            var quotationdetailsdel = dbquotation.tblQuotationDetails.Where(c => c.QuotationMasterId == lpkid).ToList();
                            foreach (var del in quotationdetailsdel)
                            {
                                dbquotation.tblQuotationDetails.DeleteObject(del);
                                dbquotation.SaveChanges();
                            }

                            var quotationTaxSummarydel = dbquotation.tblQuotationTaxesSummaries.Where(c => c.QuotationMasterId == lpkid).ToList();
                            foreach (var del in quotationTaxSummarydel)
                            {
                                dbquotation.tblQuotationTaxesSummaries.DeleteObject(del);
                                dbquotation.SaveChanges();
                            }

                            dbtran.Commit();
                            // After a successful commit, AcceptAllChanges marks the context's
                            // tracked state as saved.
                            dbquotation.AcceptAllChanges();
                        }
                        catch (Exception ex)
                        {
                            // On failure the transaction is rolled back, the error is logged and
                            // shown, and the grid below is refreshed either way.
                            dbtran.Rollback();
                            CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                            XtraMessageBox.Show("Record not deleted. " + ex.Message);
                        }
                    }
                }
                // Runs after both commit and rollback. It is not reached when the user answers No,
                // because that path returns earlier.
                FillxGridDetails();
            }
        }
        private void PBtn_PrintDoc_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the focused row, loads the default quotation template, sets its parameters and
        /// shows it in ReportViewer as a modal dialog.
        /// </summary>
        private void PBtn_PrintDoc_Click(object sender, EventArgs e)
        {
            try
            {
                int QuotationId = Convert.ToInt32(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "QuotationId").ToString());
                string mQuotNo = xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "QuotatinNo").ToString();
                double AmtIndoc = Convert.ToDouble(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "Amount").ToString());

                ReportViewer fr = new ReportViewer();
                // The template file is the Reports folder under the startup path, plus the
                // configured default quotation template name, plus ".repx".
                XtraReport xr = XtraReport.FromFile(mReportPath + CommanSettings.gDefaultQuoationTemplate + ".repx", true);
                ReportPrintTool printTool = new ReportPrintTool(xr);
                // Page size and orientation come from settings and are applied before the report
                // is shown.
                CmFun.XtraReportPageSizeAndOrientationSet(xr, CommanSettings.gDefaultQuoationTemplatePageSize, CommanSettings.gDefaultQuoationTemplatePageOrientation);

                //-------------- Set Quotation No -----------------------
                xr.Parameters["QuotNo"].Value = mQuotNo;
                // Hiding the parameter keeps it out of the viewer's parameter panel, so the value
                // set here is used without prompting.
                xr.Parameters["QuotNo"].Visible = false;
                // ToWord is set only when the template has more than one parameter. A template
                // with QuotNo alone skips it.
                if (xr.Parameters.Count > 1)
                {
                    //-----------------Set To Word----------------
                    xr.Parameters["ToWord"].Value = CommonFunction.NumberToWord(AmtIndoc);
                    xr.Parameters["ToWord"].Visible = false;
                }
                fr.ReportViewer_Dx.DocumentSource = xr;
                fr.mViewTransactionMdoe = "Quotation";
                // ShowDialog blocks, so the viewer and the report are disposed only after the user
                // closes the viewer.
                fr.ShowDialog();
                fr.Dispose();
                xr.Dispose();
            }
            catch (Exception ex)
            {
                // Failures, such as a template that cannot be loaded or a missing row value, are
                // only logged, and no viewer opens.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        private void PBtnEmail_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the template exactly as the print handler does, then passes the report, recipient,
        /// subject and body to the SendEmail dialog.
        /// </summary>
        private void PBtnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                //Parameterdetails
                string mlQuotationId = xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "QuotationId").ToString();
                string mlQuotatinNo = xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "QuotatinNo").ToString();
                // A row without a customer, or a customer without an e-mail, has a null cell; it is
                // taken as empty, and the mail dialog opens with no recipient.
                string mTomailid = Convert.ToString(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "CustomerEmailId"));
                double AmtIndoc = Convert.ToDouble(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "Amount").ToString());

                string mMailSubject = string.Empty;
                string mMailBody = string.Empty;

                XtraReport xr = XtraReport.FromFile(mReportPath + CommanSettings.gDefaultQuoationTemplate + ".repx", true);
                ReportPrintTool printTool = new ReportPrintTool(xr);

                //-------------- Set Quotation No -----------------------
                xr.Parameters["QuotNo"].Value = mlQuotatinNo;
                xr.Parameters["QuotNo"].Visible = false;
                if (xr.Parameters.Count > 1)
                {
                    //-----------------Set To Word----------------
                    xr.Parameters["ToWord"].Value = CommonFunction.NumberToWord(AmtIndoc);
                    xr.Parameters["ToWord"].Visible = false;
                }

                //Mail Subject and Body
                mMailSubject = "Created Quotation #" + mlQuotatinNo;
                // For quotation number 105, the subject built above reads "Created Quotation
                // #105".
                mMailBody = " Thank for your business with us. ";


                SendEmail smail = new SendEmail();
                smail.mlDocId = mlQuotationId;
                smail.mlDocNo = mlQuotatinNo;
                smail.mTomailid = mTomailid;
                smail.mMailSubject = mMailSubject;
                smail.mMailBody = mMailBody;
                // The filled report object itself is handed to the mail dialog rather than a
                // rendered file.
                smail.mDocXtraReport = xr;
                smail.ShowDialog();
            }
            catch (Exception ex)
            {
                // As with printing, errors are logged and no dialog opens.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }
    }
}
