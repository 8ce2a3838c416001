/*
 * Lists the active templates for one transaction mode, previews the chosen template in the
 * selected paper size and orientation, and saves that choice as the default. The caller sets
 * mTransactionMode, and optionally mPkVal, before the form loads, because loading and every
 * preview read them. Clicking a row, or changing any radio button, rebuilds the preview through
 * xGridReportListDetails_Click. When a quotation, invoice or receipt record exists, the report is
 * filled from it and exported to a temporary PDF. Otherwise a prebuilt PDF is shown. The preview
 * leaves the template file name, page size, orientation and list id in fields and labels, and
 * BtnSet_Click writes those to application settings, to the static CommanSettings values and to
 * the DocList row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Data.Sql;
using LanraVan;
using System.Data.OleDb;
using System.Drawing.Printing;

namespace BriraVex.Forms
{
    public partial class DocViewer : Form
    {
        public DocViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the application settings rows when a template is set as default.
        /// </summary>
        CommanSettings CmSet = new CommanSettings();
        /// <summary>
        /// Holds the Text of the checked size radio ("A4" or "A5") from the last preview.
        /// BtnSet_Click stores this exact string, so renaming a radio button changes the stored
        /// value.
        /// </summary>
        private string lPageSize;
        /// <summary>
        /// Holds the Text of the checked orientation radio ("Landscape" or "Protrait") from the
        /// last preview, and is stored as is by BtnSet_Click.
        /// </summary>
        private string lPageOrientation;
        /// <summary>
        /// Folder of the prebuilt PDFs. Its Temp subfolder receives the exported previews.
        /// </summary>
        private string mPathPdf = Application.StartupPath + "\\Reports\\Doc\\";
        /// <summary>
        /// Id of the last previewed DocList row. It stays 0 until a preview runs, and BtnSet_Click
        /// skips the DocList update while it is 0.
        /// </summary>
        private int mDocListId;
        /// <summary>
        /// Selects which templates are listed and which master table fills the preview. It is
        /// compared case-insensitively against "Quotation", "Invoice" and "Receipt".
        /// </summary>
        public string mTransactionMode;
        /// <summary>
        /// Id of the record to preview. Any value of 0 or below means the newest record of the mode
        /// is used instead.
        /// </summary>
        public int mPkVal = 0;
        public string mDefaultDocFileName;

        /// <summary>
        /// The grid is filled first, and the Temp folder is created before any preview can try to
        /// export into it.
        /// </summary>
        private void DocViewer_Load(object sender, EventArgs e)
        {
            FillxGridDocDetails();
            this.Text = "Template Viewer : " + mTransactionMode;
            BtnSet.Text = "Set this template for " + mTransactionMode;
            LblDocFileName.Text = "";
            // Set stays disabled until a preview succeeds, since there is no file name to store
            // yet.
            BtnSet.Enabled = false;
            if (!Directory.Exists(mPathPdf + "Temp"))
            {
                Directory.CreateDirectory(mPathPdf + "Temp");
            }
        }

        /// <summary>
        /// Binds the active DocList rows of the current mode, sorted by title, and shows only the
        /// title column.
        /// </summary>
        public void FillxGridDocDetails()
        {
            try
            {
                FrxDbEntities db = new FrxDbEntities();
                var docMaster = from u in db.DocLists
                                where u.TransactionMode == mTransactionMode
                                && u.IsActive == 1
                                orderby u.DocTitle
                                select u;

                // Clearing the columns and the old data source lets the grid rebuild its columns
                // from the entity properties, so the hide-by-name lines below find them.
                xGridViewList.BeginUpdate();
                xGridReportListDetails.Columns.Clear();
                this.xGridViewList.DataSource = null;
                this.xGridViewList.DataSource = docMaster;
                this.xGridViewList.EndUpdate();

                xGridReportListDetails.BestFitColumns();
                xGridReportListDetails.Columns["DocListId"].Visible = false;
                xGridReportListDetails.Columns["DocREPXFileName"].Visible = false;
                xGridReportListDetails.Columns["DocPDFFileName"].Visible = false;
                xGridReportListDetails.Columns["TransactionMode"].Visible = false;
                xGridReportListDetails.Columns["PageSize"].Visible = false;
                xGridReportListDetails.Columns["PageOrientation"].Visible = false;
                xGridReportListDetails.Columns["IsActive"].Visible = false;
                xGridReportListDetails.Columns["DocTitle"].Caption = "List of Templates";
            }
            catch (Exception ex)
            {
                // Any exception is logged with the company name and not rethrown, so the form
                // still opens, possibly with an empty or partly set up grid.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        private void xGridViewList_Click(object sender, EventArgs e)
        {
        }

        private void xGridReportListDetails_Click(object sender, EventArgs e)
        {
            // With no template focused, e.g. an empty list, there is no layout to load.
            if (xGridReportListDetails.FocusedRowHandle < 0) return;
            bool IfHaveData = false;
            // The four values come from the focused row. DocPDFFileName names the static and temp
            // preview files, and DocREPXFileName names the layout that Set stores.
            string PdfFileName = Convert.ToString(xGridReportListDetails.GetRowCellValue(xGridReportListDetails.FocusedRowHandle, "DocPDFFileName"));
            mDocListId = Convert.ToInt16(xGridReportListDetails.GetRowCellValue(xGridReportListDetails.FocusedRowHandle, "DocListId"));
            string HeadTitle = Convert.ToString(xGridReportListDetails.GetRowCellValue(xGridReportListDetails.FocusedRowHandle, "DocTitle"));
            string ReportFileName = Convert.ToString(xGridReportListDetails.GetRowCellValue(xGridReportListDetails.FocusedRowHandle, "DocREPXFileName"));

            // DocREPXFileName is stored without an extension. The layout is loaded from the
            // Reports folder with ".repx" appended.
            XtraReport rp = XtraReport.FromFile(Application.StartupPath + "\\Reports\\" + ReportFileName + ".repx", true);
            ReportPrintTool pt = new ReportPrintTool(rp);

            // A fresh context is used for each preview and disposed at the end of the method.
            FrxDbEntities frx = new FrxDbEntities();
            // A mode matching none of the three branches leaves IfHaveData false, so the prebuilt
            // PDF is shown.
            if (mTransactionMode.ToLower() == "Quotation".ToLower())
            {
                if (mPkVal > 0)
                {
                    // Filtering on the id gives at most that one quotation, so the ordering has no
                    // effect here.
                    var RtMaster = (from c in frx.tblQuotationMasters where c.QuotationId == mPkVal orderby c.QuotationId descending select c).FirstOrDefault();

                    if (RtMaster != null)
                    {
                        rp.Parameters["QuotNo"].Value = RtMaster.QuotationNo;
                        rp.Parameters["QuotNo"].Visible = false;
                        // ToWord is filled only when the report declares more than one parameter.
                        // A layout with just QuotNo skips the amount in words.
                        if (rp.Parameters.Count > 1)
                        {
                            rp.Parameters["ToWord"].Value = CommonFunction.NumberToWord(Convert.ToDouble(RtMaster.BillAmount));
                            rp.Parameters["ToWord"].Visible = false;
                        }
                        IfHaveData = true;
                    }
                    else
                    {
                        IfHaveData = false;
                    }
                }
                else
                {
                    // With no id given, the quotation with the largest QuotationId serves as
                    // sample data.
                    var RtMaster = (from c in frx.tblQuotationMasters orderby c.QuotationId descending select c).FirstOrDefault();
                    if (RtMaster != null)
                    {
                        rp.Parameters["QuotNo"].Value = RtMaster.QuotationNo;
                        rp.Parameters["QuotNo"].Visible = false;
                        if (rp.Parameters.Count > 1)
                        {
                            rp.Parameters["ToWord"].Value = CommonFunction.NumberToWord(Convert.ToDouble(RtMaster.BillAmount));
                            rp.Parameters["ToWord"].Visible = false;
                        }
                        IfHaveData = true;
                    }
                    else
                    {
                        IfHaveData = false;
                    }
                }
            }
            else if (mTransactionMode.ToLower() == "Invoice".ToLower())
            {
                if (mPkVal > 0)
                {
                    // The given invoice is looked up by id. No match leads to the prebuilt PDF
                    // rather than another invoice.
                    var RtMaster = (from c in frx.tblInvoiceMasters where c.InvoiceId == mPkVal orderby c.InvoiceId descending select c).FirstOrDefault();
                    if (RtMaster != null)
                    {
                        rp.Parameters["InvNo"].Value = RtMaster.InvoiceNo;
                        rp.Parameters["InvNo"].Visible = false;
                        if (rp.Parameters.Count > 1)
                        {
                            rp.Parameters["ToWord"].Value = CommonFunction.NumberToWord(Convert.ToDouble(RtMaster.BillAmount));
                            rp.Parameters["ToWord"].Visible = false;
                        }
                        IfHaveData = true;
                    }
                    else
                    {
                        IfHaveData = false;
                    }
                }
                else
                {
                    // With no id given, the invoice with the largest InvoiceId is used.
                    var RtMaster = (from c in frx.tblInvoiceMasters orderby c.InvoiceId descending select c).FirstOrDefault();
                    if (RtMaster != null)
                    {
                        rp.Parameters["InvNo"].Value = RtMaster.InvoiceNo;
                        rp.Parameters["InvNo"].Visible = false;

                        if (rp.Parameters.Count > 1)
                        {
                            rp.Parameters["ToWord"].Value = CommonFunction.NumberToWord(Convert.ToDouble(RtMaster.BillAmount));
                            rp.Parameters["ToWord"].Visible = false;
                        }
                        IfHaveData = true;
                    }
                    else
                    {
                        IfHaveData = false;
                    }
                }
            }
            else if (mTransactionMode.ToLower() == "Receipt".ToLower())
            {
                if (mPkVal > 0)
                {
                    // Receipts pass ReceiptId itself as RecNo, and their amount in words comes
                    // from Amount rather than BillAmount.
                    var RtMaster = (from c in frx.tblReceiptMasters where c.ReceiptId == mPkVal orderby c.ReceiptId descending select c).FirstOrDefault();

                    if (RtMaster != null)
                    {
                        rp.Parameters["RecNo"].Value = RtMaster.ReceiptId;
                        rp.Parameters["RecNo"].Visible = false;
                        if (rp.Parameters.Count > 1)
                        {
                            rp.Parameters["ToWord"].Value = CommonFunction.NumberToWord(Convert.ToDouble(RtMaster.Amount));
                            rp.Parameters["ToWord"].Visible = false;
                        }
                        IfHaveData = true;

                    }
                    else
                    {
                        IfHaveData = false;
                    }
                }
                else
                {
                    // With no id given, the receipt with the largest ReceiptId is used.
                    var RtMaster = (from c in frx.tblReceiptMasters orderby c.ReceiptId descending select c).FirstOrDefault();

                    if (RtMaster != null)
                    {
                        rp.Parameters["RecNo"].Value = RtMaster.ReceiptId;
                        rp.Parameters["RecNo"].Visible = false;
                        if (rp.Parameters.Count > 1)
                        {
                            rp.Parameters["ToWord"].Value = CommonFunction.NumberToWord(Convert.ToDouble(RtMaster.Amount));
                            rp.Parameters["ToWord"].Visible = false;
                        }
                        IfHaveData = true;
                    }
                    else
                    {
                        IfHaveData = false;
                    }
                }
            }

            // A5 is used only when its radio is checked. In every other case, including when
            // neither size is checked, the page is A4 and lPageSize becomes "A4".
            if (rdSizeA5.Checked)
            {
                rp.PaperKind = System.Drawing.Printing.PaperKind.A5;
                lPageSize = rdSizeA5.Text;
            }
            else 
            { 
                rp.PaperKind = System.Drawing.Printing.PaperKind.A4;
                lPageSize = rdSizeA4.Text;
            }
            // Portrait is the fallback in the same way: only a checked Landscape radio turns the
            // page sideways.
            if (rdLandscape.Checked)
            {
                rp.Landscape = true;
                lPageOrientation = rdLandscape.Text;
            }
            else 
            {
                rp.Landscape = false; lPageOrientation = rdProtrait.Text;
            }
            // Scales the document so its width fits on one page.
            rp.PrintingSystem.Document.AutoFitToPagesWidth = 1;

            // With no matching record, the template cannot be filled. Instead, a prebuilt file
            // named DocPDFFileName plus ".pdf" is shown from the Doc folder. Setting the template
            // stays enabled.
            if (!IfHaveData)
            {
                // LblDocFileName gets the REPX name, not the PDF name, because Set stores that
                // name as the default template.
                LblDocFileName.Text = ReportFileName;
                LblHeadTitle.Visible = true;
                WebViwer.Visible = true;
                WebViwer.Navigate(mPathPdf + PdfFileName + ".pdf");
                BtnSet.Enabled = true;
            }
            else if (IfHaveData)
            {
                LblHeadTitle.Visible = true;
                try
                {
                    // Next(1245) gives 0 to 1244. The number is appended to the temp file name so
                    // a new size or orientation gets a new file rather than reusing the open one.
                    // A number whose file an earlier preview left is passed over, so the preview
                    // is always this export.
                    Random r = new Random();
                    // Example: Next returns 500, but Temp\Inv_500.pdf and Temp\Inv_501.pdf exist,
                    // so the export goes to Temp\Inv_502.pdf.
                    int MyTempNumber = r.Next(1245);
                    while (File.Exists(mPathPdf + "Temp\\" + PdfFileName + "_" + MyTempNumber + ".pdf"))
                    {
                        MyTempNumber++;
                    }
                    rp.ExportToPdf(mPathPdf + "Temp\\" + PdfFileName + "_" + MyTempNumber + ".pdf");
                    LblDocFileName.Text = ReportFileName;
                    WebViwer.Visible = true;
                    WebViwer.Navigate(mPathPdf + "Temp\\" + PdfFileName + "_" + MyTempNumber + ".pdf");
                    BtnSet.Enabled = true;
                }
                catch (Exception ex)
                {
                    try
                    {
                        // The PNG name is fixed per template and is written only when absent. A
                        // PNG left by an earlier failed export is shown again unchanged, even
                        // after a size or orientation change.
                        if (!File.Exists(mPathPdf + "Temp\\" + PdfFileName + "_temp.png"))
                        {
                            rp.ExportToImage(mPathPdf + "Temp\\" + PdfFileName + "_temp.png");
                        }
                        LblDocFileName.Text = ReportFileName;
                        WebViwer.Visible = true;
                        WebViwer.Navigate(mPathPdf + "Temp\\" + PdfFileName + "_temp.png");
                        BtnSet.Enabled = true;
                    }
                    catch (Exception exImage)
                    {
                        // Both failures are logged. The earlier preview and its file name are
                        // cleared, so Set cannot store that template under this one's title.
                        CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                        CommonFunction.LogError(exImage, CommanSettings.gCompanyName);
                        WebViwer.Visible = false;
                        LblDocFileName.Text = "";
                        BtnSet.Enabled = false;
                    }
                }
            }
            else
            {
                WebViwer.Visible = false;
                LblDocFileName.Text = "";
                BtnSet.Enabled = false;
                LblHeadTitle.Visible = false;
            }
            // The title always shows the size and orientation just applied. BtnSet_Click repeats
            // this text in its confirmation.
            LblHeadTitle.Text = HeadTitle + " > Page Size : " + lPageSize + " > Page Orientation : " + lPageOrientation;
            // The report and context are released after the export has been written to disk.
            rp.Dispose();
            frx.Dispose();
        }

        /// <summary>
        /// Persists the previewed template as the default for the current mode, after a Yes/No
        /// confirmation.
        /// </summary>
        private void BtnSet_Click(object sender, EventArgs e)
        {
            DialogResult dr = XtraMessageBox.Show("Are you sure want to set this template > " + LblHeadTitle.Text + " ? ", "Alert", MessageBoxButtons.YesNo);
            // Answering No leaves both the settings and the DocList row unchanged.
            if (dr == DialogResult.No) return;

            if (mTransactionMode.ToLower() == "Quotation".ToLower())
            {
                // Each mode writes three setting codes: template name, page size and orientation.
                // The same codes are then read back into the static fields, so the rest of the
                // program sees the stored values without a restart.
                CmSet.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultQuotationTemplate.ToString(), LblDocFileName.Text);
                CmSet.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultQuotationTemplatePageSize.ToString(), lPageSize);
                CmSet.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultQuotationTemplatePageOrientation.ToString(), lPageOrientation);

                CommanSettings.gDefaultQuoationTemplate = CmSet.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultQuotationTemplate.ToString());
                CommanSettings.gDefaultQuoationTemplatePageSize = CmSet.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultQuotationTemplatePageSize.ToString());
                CommanSettings.gDefaultQuoationTemplatePageOrientation = CmSet.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultQuotationTemplatePageOrientation.ToString());
            }
            else if (mTransactionMode.ToLower() == "Invoice".ToLower())
            {
                CmSet.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultInvoiceTemplate.ToString(), LblDocFileName.Text);
                CmSet.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultInvoiceTemplatePageSize.ToString(), lPageSize);
                CmSet.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultInvoiceTemplatePageOrientation.ToString(), lPageOrientation);

                CommanSettings.gDefaultInvoiceTemplate = CmSet.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultInvoiceTemplate.ToString());
                CommanSettings.gDefaultInvoiceTemplatePageSize = CmSet.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultInvoiceTemplatePageSize.ToString());
                CommanSettings.gDefaultInvoiceTemplatePageOrientation = CmSet.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultInvoiceTemplatePageOrientation.ToString());
            }
            else if (mTransactionMode.ToLower() == "Receipt".ToLower())
            {
                CmSet.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultReceiptTemplate.ToString(), LblDocFileName.Text);
                CmSet.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultReceiptTemplatePageSize.ToString(), lPageSize);
                CmSet.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultReceiptTemplatePageOrientation.ToString(), lPageOrientation);

                CommanSettings.gDefaultReceiptTemplate = CmSet.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultReceiptTemplate.ToString());
                CommanSettings.gDefaultReceiptTemplatePageSize = CmSet.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultReceiptTemplatePageSize.ToString());
                CommanSettings.gDefaultReceiptTemplatePageOrientation = CmSet.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.DefaultReceiptTemplatePageOrientation.ToString());
            }

            // The page size and orientation are also saved on the previewed DocList row. If the
            // mode matched no branch above, this is the only update made.
            if (mDocListId > 0)
            {
                FrxDbEntities db = new FrxDbEntities();
                DocList rt = (from c in db.DocLists where c.DocListId == mDocListId select c).FirstOrDefault();
                rt.PageSize = lPageSize;
                rt.PageOrientation = lPageOrientation;
                db.SaveChanges();
            }
        }

        private void WebViwer_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        enum Exec
        {
            OLECMDID_OPTICAL_ZOOM = 63,
        }

        enum ExecOpt
        {
            OLECMDEXECOPT_DODEFAULT = 0,
            OLECMDEXECOPT_PROMPTUSER = 1,
            OLECMDEXECOPT_DONTPROMPTUSER = 2,
            OLECMDEXECOPT_SHOWHELP = 3
        }
        private void DocViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Each radio switch raises CheckedChanged twice, once for the button losing its check and
        /// once for the one gaining it. The preview is therefore rebuilt twice, and each rebuild
        /// exports its own temp file.
        /// </summary>
        private void rdSizeA4_CheckedChanged(object sender, EventArgs e)
        {
            xGridReportListDetails_Click(sender,e);
        }

        /// <summary>
        /// Rebuilds the preview of the focused template. The guard in the click handler ignores the
        /// change when no row is focused.
        /// </summary>
        private void rdSizeA5_CheckedChanged(object sender, EventArgs e)
        {
            xGridReportListDetails_Click(sender, e);
        }
       

        /// <summary>
        /// Orientation changes rebuild the preview the same way as size changes.
        /// </summary>
        private void rdProtrait_CheckedChanged(object sender, EventArgs e)
        {
            xGridReportListDetails_Click(sender, e);
        }

        /// <summary>
        /// Rebuilds the preview of the focused template so that the landscape setting is applied.
        /// </summary>
        private void rdLandscape_CheckedChanged(object sender, EventArgs e)
        {
            xGridReportListDetails_Click(sender, e);
        }
    }
}
