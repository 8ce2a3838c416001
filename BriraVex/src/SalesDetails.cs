/*
 * Shows every sales invoice in a read-only grid and starts the actions a user can take on one
 * invoice. FillxGridDetails queries the invoices with their customers, binds the result and
 * appends four row-button columns for edit, receipt, delete and copy. It runs on Load, on every
 * Activated, and again after each modal dialog closes. Each row action reads its key fields from
 * the focused grid row by column name. Those names are the property names of the query's anonymous
 * type, so renaming one breaks the lookups in every handler. Print and email both load the same
 * invoice report template and fill its parameters from the focused row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity.Core.Objects;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Native;
using DevExpress.XtraPrinting;
using DevExpress.Dashboard;


namespace BriraVex
{
    public partial class SalesDetails : Form
    {
        #region >> Variables and Procedures << 
        public SalesDetails()
        {
            InitializeComponent();
            // The progress panel stays hidden until something shows it; it is not shown during the
            // grid refresh.
            ProgressMail.Hide();
        }
        /// <summary>
        /// Ends in a backslash so a template file name can be appended directly, e.g.
        /// "&lt;startup&gt;\Reports\" plus the default template name plus ".repx".
        /// </summary>
        private string mRreportPath = Application.StartupPath + "\\Reports\\";
        private CommanSettings CmSet = new CommanSettings();
        private CommonFunction CmFun = new CommonFunction();

        private void SalesDetails_Load(object sender, EventArgs e)
        {
            FillxGridDetails();
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void BtnNew_Click(object sender, EventArgs e)
        {
            SalesInvoice dlg = new SalesInvoice();
            dlg.ShowDialog();
            // The modal dialog blocks until it closes, so the grid reloads after the new invoice
            // may have been saved.
            FillxGridDetails();
        }
        private void xGridDetails_DoubleClick(object sender, EventArgs e)
        {

        }
        private void EditButton_Click(object sender, EventArgs e)
        {
            // Guards against an empty grid, where there is no focused row to read InvoiceId and
            // Status from.
            if (xGridDetails.RowCount > 0)
            {
                SalesInvoice InvoiceDialog = new SalesInvoice();
                InvoiceDialog.PkVal = Convert.ToInt32(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "InvoiceId").ToString());
                // The invoice dialog receives the status in lower case, e.g. "Open" arrives as
                // "open".
                InvoiceDialog.mStatus = xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "Status").ToString().ToLower();
                InvoiceDialog.ShowDialog();
                FillxGridDetails();
            }
        }
        public void FillxGridDetails()
        {
            try
            {
                Application.DoEvents();
                // A new context is created on every refresh, so the grid always shows freshly
                // queried rows rather than cached entities.
                LanraVan.FrxDbEntities objdb = new LanraVan.FrxDbEntities();

                // The join into t with DefaultIfEmpty makes a left outer join, so invoices whose
                // CustomerId matches no customer still appear, with x as null. Rows are sorted
                // newest date first, and invoices on the same date by the higher InvoiceId first.
                var pList = from u in objdb.tblInvoiceMasters
                            join p in objdb.CustomerMsts on u.CustomerId equals p.CustomerId into t
                            from x in t.DefaultIfEmpty()
                            orderby u.Date descending, u.InvoiceId descending

                            select new 
                            {
                                // Book, Title and the other property names become the grid's
                                // column field names. Null customer fields fall back: the name
                                // comes from the invoice's own CustomerName, and the email and
                                // status become "" so later ToString calls get text.
                                Book = u.InvoiceType,
                                Title = u.Title,
                                InvoiceNo = u.InvoiceNo,
                                Date = u.Date,
                                CustomerName = x.CustomerName == null ? u.CustomerName : x.CustomerName,
                                Amount = u.BillAmount,
                                Remarks = u.CustomerNote,
                                InvoiceId = u.InvoiceId,
                                QuotationId = u.Ref_QuotationId,
                                CustomerEmailId = x.Email==null? "" : x.Email,
                                Status = u.ReceiveStatus == null ? "" : u.ReceiveStatus,
                            };


                // EndUpdate sits in finally so the grid is not left frozen if binding throws.
                xGridMain.BeginUpdate();
                try
                {
                    // Columns are cleared before rebinding so the grid regenerates its columns
                    // from the query's fields instead of keeping the previous button columns and
                    // adding four more on each refresh.
                    xGridDetails.Columns.Clear();
                    xGridMain.DataSource = null;
                    xGridMain.DataSource = pList;
                }
                finally
                {
                    xGridMain.EndUpdate();
                }

                xGridDetails.BestFitColumns();
                // These fields stay in the bound data for the handlers to read but are not shown.
                // Hidden columns still count in Columns.Count.
                xGridDetails.Columns["InvoiceId"].Visible = false;
                xGridDetails.Columns["QuotationId"].Visible = false;
                xGridDetails.Columns["CustomerEmailId"].Visible = false;
                

                // Columns.Count is read before Add, so the new column lands at exactly this index.
                // With the 11 query fields, the edit, receipt, delete and copy columns get indexes
                // 11, 12, 13 and 14.
                int ButtonCol = xGridDetails.Columns.Count;

                // DisableTextEditor together with a glyph-only button makes the cell act as a
                // clickable icon, not an editable text box.
                RepositoryItemButtonEdit Button0 = new RepositoryItemButtonEdit();
                Button0.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                Button0.Buttons[0].Image = Properties.Resources.Edit1;
                Button0.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                Button0.Buttons[0].ToolTip = "Record Edit";
                Button0.Click += new EventHandler(EditButton_Click);
                Button0.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                Button0.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                xGridDetails.Columns.Add();
                xGridDetails.Columns[ButtonCol].Caption = "";
                xGridDetails.Columns[ButtonCol].ColumnEdit = Button0;
                xGridDetails.Columns[ButtonCol].Visible = true;
                xGridDetails.Columns[ButtonCol].Width = 25;

                int ButtonCol1 = xGridDetails.Columns.Count;

                RepositoryItemButtonEdit Button1 = new RepositoryItemButtonEdit();
                Button1.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                Button1.Buttons[0].Image = Properties.Resources.receipt1;
                Button1.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                Button1.Buttons[0].ToolTip = "Make a Receipt of this invoice";
                // MakeReceipt_Click acts on the focused row, which the click on this cell's button
                // is assumed to have set.
                Button1.Click += new EventHandler(MakeReceipt_Click);
                Button1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                Button1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                xGridDetails.Columns.Add();
                xGridDetails.Columns[ButtonCol1].Caption = "";
                xGridDetails.Columns[ButtonCol1].ColumnEdit = Button1;
                xGridDetails.Columns[ButtonCol1].Visible = true;
                xGridDetails.Columns[ButtonCol1].Width = 25;


                int ButtonCol2 = xGridDetails.Columns.Count;

                RepositoryItemButtonEdit Button2 = new RepositoryItemButtonEdit();
                Button2.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                Button2.Buttons[0].Image = Properties.Resources.delete4;
                Button2.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                Button2.Buttons[0].ToolTip = "Record Delete";
                // The row delete button and the form's BtnDelete share one handler, so both apply
                // the same status check and confirmation.
                Button2.Click += new EventHandler(BtnDelete_Click);
                Button2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                Button2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                xGridDetails.Columns.Add();
                xGridDetails.Columns[ButtonCol2].Caption = "";
                xGridDetails.Columns[ButtonCol2].ColumnEdit = Button2;
                xGridDetails.Columns[ButtonCol2].Visible = true;
                xGridDetails.Columns[ButtonCol2].Width = 25;


                int ButtonCol3 = xGridDetails.Columns.Count;

                RepositoryItemButtonEdit Button3 = new RepositoryItemButtonEdit();
                Button3.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                Button3.Buttons[0].Image = Properties.Resources.Copy20x20;
                Button3.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                Button3.Buttons[0].ToolTip = "Copy Invoice";
                Button3.Click += new EventHandler(BtnCopyInvoice_Click);
                Button3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                Button3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                xGridDetails.Columns.Add();
                xGridDetails.Columns[ButtonCol3].Caption = "";
                xGridDetails.Columns[ButtonCol3].ColumnEdit = Button3;
                xGridDetails.Columns[ButtonCol3].Visible = true;
                xGridDetails.Columns[ButtonCol3].Width = 20;


                // This loop runs after the button columns are added, so they get the checked-list
                // filter popup too.
                for (int i = 0; i < xGridDetails.Columns.Count; i++)
                {
                    xGridDetails.Columns[i].OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }

                // The Enabled state only matters when BtnDelete is made visible, since the
                // designer hides it.
                if (xGridDetails.RowCount <= 0)
                    BtnDelete.Enabled = false;
                else
                    BtnDelete.Enabled = true;

            }
            catch (Exception ex)
            {
                // Errors are only logged; the grid keeps whatever state it reached before the
                // failure.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }
        private void SalesDetails_Activated(object sender, EventArgs e)
        {
            // Activated also fires when a modal dialog from this form closes, so the grid reloads
            // on those occasions as well.
            FillxGridDetails();
        }
        #endregion


        private void MakeReceipt_Click(object sender, EventArgs e)
        {
            // Both sides are lower-cased, so any casing of "open" passes. "Received" or "" (a null
            // ReceiveStatus) is blocked with the message below.
            if (xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "Status").ToString().ToLower() != "Open".ToLower())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Receipt made of this invoice. So you can not recreate it. !");
                return;
            }


            ReceiptEntry ReceiptDialog = new ReceiptEntry();
            // The receipt dialog is tied to the invoice only through its InvoiceId.
            ReceiptDialog.m_InvoiceId = Convert.ToInt32(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "InvoiceId").ToString());
            ReceiptDialog.ShowDialog();
            FillxGridDetails();
        }
        private void BtnCopyInvoice_Click(object sender, EventArgs e)
        {
            // Only an explicit No cancels; any other result goes on to open the copy.
            DialogResult Res = DevExpress.XtraEditors.XtraMessageBox.Show("Want to copy Invoice ?", "Alert", MessageBoxButtons.YesNo);
            if (Res == DialogResult.No)
                return;

            SalesInvoice InvoiceDialog = new SalesInvoice();
            InvoiceDialog.PkVal = Convert.ToInt32(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "InvoiceId").ToString());
            // "copy" is passed instead of the row's status, which tells the invoice dialog to load
            // this invoice as the source of a new one.
            InvoiceDialog.mStatus = "copy";
            InvoiceDialog.ShowDialog();
            FillxGridDetails();

        }
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // This uses the same open-only rule as making a receipt, so an invoice with a receipt
            // cannot be deleted.
            if (xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "Status").ToString().ToLower() != "Open".ToLower())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Receipt made of this invoice. So you can not delete it. !");
                return;
            }

            DialogResult Res = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure want to delete record ?", "Alert", MessageBoxButtons.YesNo);
            if (Res == DialogResult.No)
                return;

            // The key is read before the context is created and is then used for the master row,
            // its detail and tax rows, and the linked quotation.
            int lpkid = Convert.ToInt32(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "InvoiceId").ToString());

            using (LanraVan.FrxDbEntities objdb = new LanraVan.FrxDbEntities())
            {
                // The connection is opened explicitly so every SaveChanges below uses this one
                // open connection and the transaction begun on it. The Rollback in the catch can
                // then undo all of them together.
                objdb.Connection.Open();
                System.Data.Common.DbTransaction objTrans = objdb.Connection.BeginTransaction();
                try
                {

                    // The master row is removed and saved first, and its detail and tax-summary
                    // rows are then looked up by InvoiceMasterId and deleted one by one.
                    // SaveChanges runs after each delete.
                    var lInvoice = objdb.tblInvoiceMasters.Where(c => c.InvoiceId == lpkid).FirstOrDefault();
                    objdb.DeleteObject(lInvoice);
                    objdb.SaveChanges();

                    var TblDetail = objdb.tblInvoiceDetails.Where(c => c.InvoiceMasterId == lpkid).ToList();
                    foreach (var d in TblDetail)
                    {
                        objdb.tblInvoiceDetails.DeleteObject(d);
                        objdb.SaveChanges();
                    }

                    var lTaxSummaries = objdb.tblInvoiceTaxesSummaries.Where(c => c.InvoiceMasterId == lpkid).ToList();
                    foreach (var d in lTaxSummaries)
                    {
                        objdb.tblInvoiceTaxesSummaries.DeleteObject(d);
                        objdb.SaveChanges();
                    }

                    // A quotation converted into this invoice is released: its Ref_InvoiceId goes
                    // back to 0 and its status to "Open", so it can be invoiced again.
                    var lQuotation = objdb.tblQuotationMasters.Where(c => c.Ref_InvoiceId == lpkid).FirstOrDefault();
                    if (lQuotation != null)
                    {
                        lQuotation.Ref_InvoiceId = 0;
                        lQuotation.Status = "Open";
                        objdb.SaveChanges();
                    }

                    // The transaction is committed before AcceptAllChanges, so the context's
                    // tracked changes are accepted only after the database work is final.
                    objTrans.Commit();
                    objdb.AcceptAllChanges();
                }
                catch (Exception ex)
                {
                    // Failures are logged and shown; the grid is still refreshed afterwards, so a
                    // failed delete leaves the row in place.
                    objTrans.Rollback();
                    CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                    DevExpress.XtraEditors.XtraMessageBox.Show("Record not deleted. " + ex.Message);
                }
                finally
                {
                    objTrans.Dispose();
                }
            }

            // Runs after the using block whether the delete succeeded or failed.
            FillxGridDetails();
        }



        private void PBtn_PrintDoc_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void PBtn_PrintDoc_Click(object sender, EventArgs e)
        {
            try
            {
                // Amount is read as text and parsed to double so it can be turned into words for
                // the template.
                string mInvoiceNo = xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "InvoiceNo").ToString();
                double fromSalesTotalAmt = Convert.ToDouble(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "Amount").ToString());


                Forms.ReportViewer dlg = new Forms.ReportViewer();

                // The template file is chosen by the configured default name plus the ".repx"
                // extension inside the Reports folder next to the executable.
                XtraReport xq = XtraReport.FromFile(mRreportPath + CommanSettings.gDefaultInvoiceTemplate + ".repx", true);
                // printTool is created but not used further here; the report is shown through the
                // viewer dialog.
                ReportPrintTool printTool = new ReportPrintTool(xq);

                // Page size and orientation come from the configured defaults for the invoice
                // template and are applied before the report is shown.
                CmFun.XtraReportPageSizeAndOrientationSet(xq, CommanSettings.gDefaultInvoiceTemplatePageSize, CommanSettings.gDefaultInvoiceTemplatePageOrientation);


                // Every template is expected to define an "InvNo" parameter. Setting Visible to
                // false keeps the viewer from asking the user for it.
                xq.Parameters["InvNo"].Value = mInvoiceNo;
                xq.Parameters["InvNo"].Visible = false;
                // A parameter count above 1 is taken to mean the template also has "ToWord". A
                // template with one other extra parameter but no "ToWord" fails here and is only
                // logged.
                if (xq.Parameters.Count > 1)
                {
                    xq.Parameters["ToWord"].Value = CommonFunction.NumberToWord(fromSalesTotalAmt);
                    xq.Parameters["ToWord"].Visible = false;
                }


                dlg.ReportViewer_Dx.DocumentSource = xq;

                // Tells the shared viewer dialog that it is showing an invoice.
                dlg.mViewTransactionMdoe = "Invoice";
                dlg.ShowDialog();
                // The dialog and the report are disposed only after the modal viewer closes, once
                // they are no longer used.
                dlg.Dispose();
                xq.Dispose();

            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }

        }

        private void PBtnEmail_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void PBtnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                string mInvId = xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "InvoiceId").ToString();
                string mInvoiceNo = xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "InvoiceNo").ToString();
                // CustomerEmailId is "" when the invoice has no matched customer or the customer
                // has no email, so the recipient field may start empty.
                string mEmail = xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "CustomerEmailId").ToString();
                string mCustomerName = xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "CustomerName").ToString();
                double fromSalesTotalAmt = Convert.ToDouble(xGridDetails.GetRowCellValue(xGridDetails.FocusedRowHandle, "Amount").ToString());

                string lsub = string.Empty;
                string lBody = string.Empty;

                // The template is filled the same way as for printing, but the page size and
                // orientation are not set here.
                XtraReport xq = XtraReport.FromFile(mRreportPath + CommanSettings.gDefaultInvoiceTemplate + ".repx", true);
                ReportPrintTool printTool = new ReportPrintTool(xq);

                xq.Parameters["InvNo"].Value = mInvoiceNo;
                xq.Parameters["InvNo"].Visible = false;
                if (xq.Parameters.Count > 1)
                {
                    xq.Parameters["ToWord"].Value = CommonFunction.NumberToWord(fromSalesTotalAmt);
                    xq.Parameters["ToWord"].Visible = false;
                }

                lsub = "Genrated a new Invoice with #" + mInvoiceNo;
                lBody = " Thank for your business with us. ";

                SendEmail SendEmailTransactionDlg = new SendEmail();
                SendEmailTransactionDlg.mlDocId = mInvId;
                SendEmailTransactionDlg.mlDocNo = mInvoiceNo;
                SendEmailTransactionDlg.mTomailid = mEmail;
                SendEmailTransactionDlg.mMailSubject = lsub;
                SendEmailTransactionDlg.mMailBody = lBody;
                // The email dialog gets the live report object, which is disposed right after the
                // dialog closes. Any export or sending must therefore finish inside ShowDialog.
                SendEmailTransactionDlg.mDocXtraReport = xq;
                SendEmailTransactionDlg.ShowDialog();
                xq.Dispose();
            }
            catch (Exception ex)
            {
                // As with printing, a failure such as a missing template or parameter is logged
                // without a message to the user.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }
    }
}
