/*
 * Lists active report definitions from the database in the left grid and, when a row is clicked,
 * runs that report into the right grid. The click handler copies the row's hidden query,
 * parameters, conditions and pivot settings into static fields of CommonReports, then calls its
 * ShowReports method by reflection and binds the returned table. After binding, numeric columns
 * get total and group sums, every column gets a checked-list filter, and a saved XML layout named
 * after the report title is applied if one exists. The Excel, PDF and print buttons share one
 * header handler that reads the title and filter labels, so output always describes the last
 * clicked report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.Data;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;

namespace BriraVex.Forms
{
    public partial class ReportsSelection : Form
    { 
        public ReportsSelection()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// The report list is filled once on load; the right grid stays empty until a report row is
        /// clicked.
        /// </summary>
        private void ReportsSelection_Load(object sender, EventArgs e)
        {          
             FillxGridReportDetails();              
        }

        public void FillxGridReportDetails()
        {
            try
            {
                // Where only builds a deferred query, which runs when the grid enumerates it
                // during binding.
                LanraVan.DortalixDbEntities reportsDb = new LanraVan.DortalixDbEntities();

                var reportsQuery = reportsDb.ReportsMsts.Where(u => u.IsActive == 1);

                //Clear All Previous Column
                xGridReportList.BeginUpdate();
                // Columns are cleared so the view rebuilds them from the new source instead of
                // keeping columns from an earlier binding.
                xGridReportListDetails.Columns.Clear();
                xGridReportList.DataSource = null;
                xGridReportList.DataSource = reportsQuery;
                xGridReportList.EndUpdate();
                
                //Apply very initiali property to xGridReportListDetails
                xGridReportListDetails.BestFitColumns();                                              
                // These columns hold the hidden run settings (method, query, parameters,
                // conditions, pivot data) and must stay in the data source, because the click
                // handler reads all but the method from the focused row.
                xGridReportListDetails.Columns["ReportId"].Visible = false;
                xGridReportListDetails.Columns["MethodName"].Visible = false;                
                xGridReportListDetails.Columns["IsActive"].Visible = false;                
                xGridReportListDetails.Columns["Query"].Visible = false;
                xGridReportListDetails.Columns["Parameters"].Visible = false;
                xGridReportListDetails.Columns["Conditions"].Visible= false;
                xGridReportListDetails.Columns["IsPivot"].Visible = false;
                xGridReportListDetails.Columns["PivotScript"].Visible = false;                               
            }
            catch (Exception aexp)
            {
                // Failures are only logged, so the user sees an empty or partial list with no
                // message.
                CommonFunction.LogError(aexp, CommanSettings.gCompanyName);
            }
           
        }

        private void xGridReportList_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// If no row is focused, GetRowCellValue yields null and Convert.ToString turns each value
        /// into an empty string, so the report still runs with blank settings.
        /// </summary>
        private void xGridReportListDetails_Click(object sender, EventArgs e)
        {
            try
            {
                LblHead.Text = Convert.ToString(xGridReportListDetails.GetRowCellValue(xGridReportListDetails.FocusedRowHandle, "ReportTitle"));
                // Cleared first so that, if the run below throws, the previous report's filter
                // text is not left beside the new title.
                LblFilter.Text = "";

                // The row settings reach ShowReports only through these static fields, because it
                // is invoked with no arguments; they must be set before the call.
                CommonReports lReports = new CommonReports();
                CommonReports.lStrQuery = Convert.ToString(xGridReportListDetails.GetRowCellValue(xGridReportListDetails.FocusedRowHandle, "Query"));
                CommonReports.lStrParameters = Convert.ToString(xGridReportListDetails.GetRowCellValue(xGridReportListDetails.FocusedRowHandle, "Parameters"));
                CommonReports.lStrConditions = Convert.ToString(xGridReportListDetails.GetRowCellValue(xGridReportListDetails.FocusedRowHandle, "Conditions"));
                CommonReports.lStrIsPivot = Convert.ToString(xGridReportListDetails.GetRowCellValue(xGridReportListDetails.FocusedRowHandle, "IsPivot"));
                CommonReports.lStrPivotScript = Convert.ToString(xGridReportListDetails.GetRowCellValue(xGridReportListDetails.FocusedRowHandle, "PivotScript"));

                
                xGridMain.BeginUpdate();
                try
                {
                    xGridDetails.Columns.Clear();
                    xGridMain.DataSource = null;
                    // The method is found by name, so renaming ShowReports makes GetMethod return
                    // null and the call throw; errors thrown inside it arrive wrapped in a
                    // TargetInvocationException, whose text is what the message box shows.
                    xGridMain.DataSource = typeof(CommonReports).GetMethod("ShowReports").Invoke(lReports, null);
                }
                finally
                {
                    // Ended even when the run throws, so the grid is not left locked for later runs.
                    xGridMain.EndUpdate();
                }

               
                // Each run re-adds group sums for its numeric columns, so old items are cleared
                // first or they would pile up across reports.
                xGridDetails.GroupSummary.Clear();
                xGridDetails.BestFitColumns(); // This help us to get xcurrent with required        

               // Places the filter label 10 pixels right of the title's width; with the title at x
               // 5 and 200 wide, the filter starts at 210, 5 pixels past the title's right edge.
               LblFilter.Location = new Point(LblHead.Width  + 10,LblHead.Location.Y);
               LblFilter.Text = CommonReports.lStrFilterString;
               
               // A result that is not a DataTable gives null here, and the loop then throws into
               // the catch below.
               DataTable lDtdata = xGridMain.DataSource as DataTable;                
                string columnType;

                foreach (DataColumn column in lDtdata.Columns)
                {
                    columnType = column.DataType.ToString();
                    // Matching is by type name, so only these five numeric types get sums; a
                    // Decimal Amount column is totalled while a string or Single column is not.
                    if (columnType == "System.Int32" | columnType == "System.Decimal" | columnType == "System.Double" | columnType == "System.Int16" | columnType == "System.Int64")
                    {
                        xGridDetails.Columns[column.ColumnName].Summary.Add(SummaryItemType.Sum, column.ColumnName);
                        GridGroupSummaryItem gridGroupSummaryItem = new GridGroupSummaryItem();
                        gridGroupSummaryItem.FieldName       = column.ColumnName;
                        gridGroupSummaryItem.SummaryType     = SummaryItemType.Sum;
                        // Shows the group sum under the same column in each group footer, which
                        // the designer keeps always visible.
                        gridGroupSummaryItem.ShowInGroupColumnFooter = xGridDetails.Columns[column.ColumnName];                        
                        xGridDetails.GroupSummary.Add(gridGroupSummaryItem);                         
                    }
                }

                for (int i = 0; i < xGridDetails.Columns.Count; i++)
                {
                    xGridDetails.Columns[i].OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                }
                       
                // ----- Add Layout ----- //
                if ((File.Exists(lPathOfReportLayout + LblHead.Text + ".xml")))
                {
                    // Restored last so saved column order and widths override the best-fit sizing
                    // above; reports sharing a title share one layout file.
                    xGridDetails.RestoreLayoutFromXml(lPathOfReportLayout + LblHead.Text + ".xml");
                }
                // Set after the restore so the even-row colour applies whatever appearance the
                // saved layout holds.
                xGridDetails.OptionsView.EnableAppearanceEvenRow = true;                
                xGridDetails.Appearance.EvenRow.BackColor = Color.FromArgb(235, 236, 239);
            }
            catch (Exception aexp)
            {
                CommonFunction.LogError(aexp, CommanSettings.gCompanyName);
                // The user sees the message and the grid keeps whatever the failed run left in it.
                XtraMessageBox.Show("Report not shown. " + aexp.Message);
            }            
        }

        /// <summary>
        /// Exports to a file in the Docs folder under the startup path, named by a random number
        /// below 323232, so a repeated number overwrites an earlier export; the file is then handed
        /// to Process.Start to open.
        /// </summary>
        private void BtnXls_Click(object sender, EventArgs e)
        {
            Random r = new Random();
            int tmp = r.Next(323232);
            string path = Application.StartupPath + "\\Docs\\" + tmp + ".xls";

            PrintingSystem ps = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(ps);
            link.Component = xGridMain;
            link.PaperKind = System.Drawing.Printing.PaperKind.A4;
            // Convert.ToInt32 rounds 0.5 to the even value 0, so all four margins are 0.
            link.Margins.Top = Convert.ToInt32(0.5);
            link.Margins.Bottom = Convert.ToInt32(0.5);
            link.Margins.Left = Convert.ToInt32(0.5);
            link.Margins.Right = Convert.ToInt32(0.5);
            // Attached before CreateDocument, because the header area is drawn while the document
            // is built.
            link.CreateReportHeaderArea += new CreateAreaEventHandler(PrintableComponentLink_CreateReportHeaderArea);
            link.CreateDocument();
            // Text mode writes cells as their displayed text rather than typed values.
            link.ExportToXls(path, new XlsExportOptions(TextExportMode.Text));
            link.Dispose();
            ps.Dispose();
                        
            Process.Start(path);
        }

        /// <summary>
        /// Draws the three header lines in a band 50 units high spanning the page's client width.
        /// </summary>
        private void PrintableComponentLink_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            // The header is three lines: company, report title and filter text.
            string reportHeader = CommanSettings.gCompanyName + "\n";
            reportHeader = reportHeader + "Report : " + LblHead.Text + "\n";
            reportHeader = reportHeader + "Filter : " + LblFilter.Text;

            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Times New Roman", 8, FontStyle.Bold);

            RectangleF clientPageRect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(reportHeader, Color.Black, clientPageRect, BorderSide.None);
        }

        /// <summary>
        /// Same steps as the Excel export, but writes a PDF file.
        /// </summary>
        private void BtnPdf_Click(object sender, EventArgs e)
        {
            Random r = new Random();
            int tmp = r.Next(323232);
            string path = Application.StartupPath + "\\Docs\\" + tmp + ".pdf";
                        
            PrintingSystem ps = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(ps);
            link.Component = xGridMain;
            link.PaperKind = System.Drawing.Printing.PaperKind.A4;
            link.Margins.Top = Convert.ToInt32(0.5);
            link.Margins.Bottom = Convert.ToInt32(0.5);
            link.Margins.Left = Convert.ToInt32(0.5);
            link.Margins.Right = Convert.ToInt32(0.5);
            link.CreateReportHeaderArea += new CreateAreaEventHandler(PrintableComponentLink_CreateReportHeaderArea);
            link.CreateDocument();
            link.ExportToPdf(path);
            link.Dispose();
            ps.Dispose();
                        
            Process.Start(path);
        }

        /// <summary>
        /// The preview dialog is modal, so the link and printing system are disposed only after it
        /// closes.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintingSystem ps = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(ps);
            link.Component = xGridMain;
            link.PaperKind = System.Drawing.Printing.PaperKind.A4;
            link.Margins.Top = Convert.ToInt32(0.5);
            link.Margins.Bottom = Convert.ToInt32(0.5);
            link.Margins.Left = Convert.ToInt32(0.5);
            link.Margins.Right = Convert.ToInt32(0.5);
            link.CreateReportHeaderArea += new CreateAreaEventHandler(PrintableComponentLink_CreateReportHeaderArea);
            link.CreateDocument();
            link.ShowPreviewDialog();
            link.Dispose();
            ps.Dispose();
        }

        /// <summary>
        /// Ends with a backslash so the report title plus .xml can be appended directly as the file
        /// name.
        /// </summary>
        private string lPathOfReportLayout = System.Windows.Forms.Application.StartupPath + "\\Reports\\XmlLayout\\";

        private void BtnSaveLayout_Click(object sender, EventArgs e)
        {
            // Saves the grid's current layout under the shown title, the same name the click
            // handler checks when restoring.
            xGridMain.MainView.SaveLayoutToXml(lPathOfReportLayout + LblHead.Text + ".xml");
        }
      
        
    }
}
