/*
 * Drives the ReportsSelection screen against a seeded database copy. ReportDb writes three
 * invoices with their tax summary rows and two receipts once for the whole class. Each test picks
 * a report title in the list grid, answers the filter dialog with a Filter or Cancel callback,
 * then checks the bound DataTable, the filter label and the grid columns. The constructor sets the
 * global settings and a day-first short date pattern before showing the form, and Dispose closes
 * the form and restores the thread culture. Other tests cover the XLS and PDF exports, saved grid
 * layouts, the error log written by ShowReports, and the two designer forms that edit and save a
 * template file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using BriraVex;
using BriraVex.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using LanraVan;
using Xunit;
using static Enterprise.Tests.FormDriver;

namespace Enterprise.Tests
{
    /// <summary>
    /// The database copy with three invoices (two in January 2024, one in February) and two receipts,
    /// written through the entities as the invoice and receipt screens write them.
    /// </summary>
    public class ReportDb : DbCopy
    {
        /// <summary>
        /// Runs once per test class through IClassFixture, so every ReportTests case reads these
        /// same rows.
        /// </summary>
        public ReportDb()
        {
            CommonFunction.SqlCeOpenConnection();
            using (var db = new FrxDbEntities())
            {
                // INV-1 and INV-2 fall in January, with INV-2 on the 31st, the last day of the
                // January ranges below. INV-3 falls in February. Customers 1 and 2 let a customer
                // filter keep only the Acme Stores invoices.
                Invoice(db, "INV-1", new DateTime(2024, 1, 10), 1, "Acme Stores", 118, "CGST 9%", "2", "SGST 9%", "3");
                Invoice(db, "INV-2", new DateTime(2024, 1, 31), 2, "Blue Lake Cafe", 105, "VAT 5%", "1");
                Invoice(db, "INV-3", new DateTime(2024, 2, 15), 1, "Acme Stores", 236, "CGST 9%", "2");
                // Receipt 1 is dated in January and receipt 2 in March, so a January range keeps
                // only receipt 1.
                db.tblReceiptMasters.AddObject(new tblReceiptMaster { ReceiptNumber = 1, CustomerId = 1, ReceiveDate = new DateTime(2024, 1, 12), Amount = 118 });
                db.tblReceiptMasters.AddObject(new tblReceiptMaster { ReceiptNumber = 2, CustomerId = 2, ReceiveDate = new DateTime(2024, 3, 1), Amount = 50 });
                db.SaveChanges();
            }
        }

        // Each tax is a summary row whose FieldCode is the tax's id; the bill total row has code -1.
        static void Invoice(FrxDbEntities db, string no, DateTime date, int customer, string name, decimal bill, params string[] taxes)
        {
            var m = new tblInvoiceMaster { InvoiceNo = no, Date = date, CustomerId = customer, CustomerName = name, BookId = 1, BookName = "Sales Invoice", BillAmount = bill, DueAmount = bill };
            db.tblInvoiceMasters.AddObject(m);
            // Saved before the tax rows so that m.InvoiceId holds the generated key the summary
            // rows point at.
            db.SaveChanges();
            // taxes holds name and code pairs, so i steps by two and taxes[i + 1] is the code of
            // taxes[i].
            for (int i = 0; i < taxes.Length; i += 2)
                db.tblInvoiceTaxesSummaries.AddObject(new tblInvoiceTaxesSummary { InvoiceMasterId = m.InvoiceId, FieldName = taxes[i], FieldCode = taxes[i + 1], FieldAmount = 9 });
            db.tblInvoiceTaxesSummaries.AddObject(new tblInvoiceTaxesSummary { InvoiceMasterId = m.InvoiceId, FieldName = "Bill Amount", FieldCode = "-1", FieldAmount = bill });
            db.SaveChanges();
        }
    }

    /// <summary>
    /// Joining the Database collection makes xUnit run this class apart from the other classes that
    /// write the same copy, never in parallel with them.
    /// </summary>
    [Collection("Database")]
    public class ReportTests : IClassFixture<ReportDb>, IDisposable
    {
        /// <summary>
        /// Captured when the instance is built, before the constructor changes the culture, so
        /// Dispose can put it back.
        /// </summary>
        readonly CultureInfo oldCulture = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh form.
        /// </summary>
        readonly ReportsSelection form = new ReportsSelection();

        public ReportTests()
        {
            // As MDI does at start: the company name for the header, dates typed day first.
            new CommanSettings().SetGlobalVariable();
            // A clone is changed because the current culture may be read-only. Only the short date
            // pattern differs from the original.
            var culture = (CultureInfo)oldCulture.Clone();
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Thread.CurrentThread.CurrentCulture = culture;
            // Shown only after the culture is set, so the form loads under the day-first pattern.
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            Thread.CurrentThread.CurrentCulture = oldCulture;
        }

        // Clicks a report of the list and answers its filter dialog.
        DataTable Run(string title, Action<ReportsParametersForm> answer)
        {
            var list = Field<GridView>(form, "xGridReportListDetails");
            // Focuses the row whose ReportTitle matches exactly. First throws if no row has that
            // title.
            list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).First(r => (string)list.GetRowCellValue(r, "ReportTitle") == title);
            // The click opens the filter dialog, and Answering hands it to answer as a
            // ReportsParametersForm.
            Answering(() => Call(form, "xGridReportListDetails_Click"), f => answer((ReportsParametersForm)f));
            // The result is whatever table the click left bound to xGridMain.
            return (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "xGridMain").DataSource;
        }

        // Sets the dialog's dates (From, To) and the lookups named, then clicks Show Report.
        static Action<ReportsParametersForm> Filter(DateTime from, DateTime to, string lookup = null, object value = null)
        {
            return f =>
            {
                var box = Field<Panel>(f, "PnlFilterBox");
                // The first DateEdit in the panel's control order is taken as From, and the second
                // as To.
                var dates = box.Controls.OfType<DateEdit>().ToList();
                dates[0].EditValue = from;
                dates[1].EditValue = to;
                // Single throws unless exactly one lookup has that name. value becomes its
                // EditValue, for example customer id 1.
                if (lookup != null) box.Controls.OfType<SearchLookUpEdit>().Single(c => c.Name == lookup).EditValue = value;
                Field<SimpleButton>(f, "BtnSave").PerformClick();
            };
        }

        /// <summary>
        /// Closes the dialog without setting any dates, which the cancel test expects to run the
        /// report unfiltered.
        /// </summary>
        static void Cancel(ReportsParametersForm f) { Field<SimpleButton>(f, "BtnClose").PerformClick(); }

        /// <summary>
        /// Convert.ToString turns DBNull into an empty string, so empty cells compare as "".
        /// </summary>
        static string[] Column(DataTable t, string name) { return t.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[name])).ToArray(); }

        [Fact]
        public void SalesRegister_FilteredByDateRangeAndCustomer_ReturnsOnlyThoseRows()
        {
            // The range 1 to 31 January with customer 1 drops INV-2 (customer 2) and INV-3
            // (February), leaving INV-1.
            DataTable t = Run("Sales Register", Filter(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), "Lkp_CustomerName", 1));

            Assert.Equal(new[] { "INV-1" }, Column(t, "InvoiceNo"));
            // Each filter is printed as name, " : ", value and a trailing space, with dates in the
            // dd/MM/yyyy pattern set by the constructor.
            Assert.Equal("FromDate : 01/01/2024 ToDate : 31/01/2024 CustomerName : Acme Stores ", Field<Label>(form, "LblFilter").Text);
            Assert.Single(Field<GridView>(form, "xGridDetails").Columns["BillAmount"].Summary);
        }

        [Fact]
        public void FilterDates_AreReadDayFirstAsTheEditorShowsThem_OnAMonthFirstMachine()
        {
            // Switches to en-US after the constructor has run. The range 2 to 11 January must keep
            // INV-1 (10 January) and leave out INV-2 (31 January). Read month first, 02/01 and
            // 11/01 would mean 1 February and 1 November, which would select INV-3 instead.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            DataTable t = Run("Sales Register", Filter(new DateTime(2024, 1, 2), new DateTime(2024, 1, 11)));

            Assert.Equal(new[] { "INV-1" }, Column(t, "InvoiceNo"));
            Assert.Equal("FromDate : 02/01/2024 ToDate : 11/01/2024 ", Field<Label>(form, "LblFilter").Text);
        }

        [Fact]
        public void TaxSummary_GivesOneColumnPerTaxOfTheInvoicesInRange()
        {
            // Only January counts: INV-1 carries CGST and SGST, INV-2 carries VAT, and the taxes
            // of INV-3 fall outside the range.
            DataTable t = Run("Tax Summary", Filter(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31)));

            string[] columns = t.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            Assert.Equal(new[] { "InvoiceNo", "Date", "CustomerName" }, columns.Take(3));
            // The order of the tax columns after the three fixed ones is not checked, so they are
            // sorted before comparing.
            Assert.Equal(new[] { "CGST 9%", "SGST 9%", "VAT 5%" }, columns.Skip(3).OrderBy(n => n));
            Assert.Equal(new[] { "INV-1", "INV-2" }, Column(t, "InvoiceNo"));
            // INV-1 has an SGST row of 9. INV-2 has no SGST row, and its cell reads 0 rather than
            // empty.
            Assert.Equal(new[] { "9", "0" }, Column(t, "SGST 9%"));
        }

        [Fact]
        public void CancellingTheFilterDialog_RunsUnfiltered_WithoutThePreviousFilterText()
        {
            // A filtered run of another report comes first, so the label would still carry January
            // text if cancelling did not clear it.
            DataTable receipts = Run("Receipt Register", Filter(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31)));
            Assert.Equal(new[] { "1" }, Column(receipts, "ReceiptNumber"));

            DataTable t = Run("Sales Register", Cancel);

            Assert.Equal(new[] { "INV-1", "INV-2", "INV-3" }, Column(t, "InvoiceNo"));
            Assert.Equal("", Field<Label>(form, "LblFilter").Text);
        }

        [Fact]
        public void ExportsWritePdfAndXlsWithHeaderLinesAndRows()
        {
            // The range 1 January to 28 February for customer 1 keeps INV-1 and INV-3, which the
            // XLS checks expect. INV-2 is left out because it belongs to customer 2.
            Run("Sales Register", Filter(new DateTime(2024, 1, 1), new DateTime(2024, 2, 28), "Lkp_CustomerName", 1));
            string docs = Path.Combine(Application.StartupPath, "Docs");
            Directory.CreateDirectory(docs);
            // Files already present are remembered, so only the files these two clicks create are
            // read and deleted.
            string[] before = Directory.GetFiles(docs);
            foreach (string button in new[] { "BtnXls_Click", "BtnPdf_Click" })
            {
                // The file is written, then opened with Process.Start, which fails where no viewer is set up.
                try { Call(form, button); } catch (Win32Exception) { }
            }
            string[] made = Directory.GetFiles(docs).Except(before).ToArray();
            try
            {
                string xls = File.ReadAllText(made.Single(f => f.EndsWith(".xls")));
                string pdf = File.ReadAllText(made.Single(f => f.EndsWith(".pdf")));
                // The XLS is read as text. It starts with the company name, the report title and
                // the filter line, followed by tab-separated rows. Environment.NewLine makes the
                // expected header use the platform's line break.
                Assert.StartsWith("Demo Traders\nReport : Sales Register\nFilter : FromDate : 01/01/2024".Replace("\n", Environment.NewLine), xls);
                Assert.Contains("INV-1\t", xls);
                Assert.Contains("INV-3\t", xls);
                Assert.DoesNotContain("INV-2", xls);
                // Every PDF file begins with %PDF, and PDF text strings sit in parentheses, so the
                // title and INV-3 are searched in that form.
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains("(Report : Sales Register) '", pdf);
                Assert.Contains("(INV-3 ", pdf);
            }
            finally
            {
                foreach (string f in made) File.Delete(f);
            }
        }

        [Fact]
        public void SavedLayout_IsRestoredOnTheNextRunOfThatReport()
        {
            // The layout file is named after the report title, so hiding a column in Customer
            // Outstanding must leave Sales Register untouched.
            string layout = Path.Combine(Application.StartupPath, "Reports", "XmlLayout", "Customer Outstanding.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(layout));
            try
            {
                Run("Customer Outstanding", Cancel);
                Field<GridView>(form, "xGridDetails").Columns["DueDate"].Visible = false;
                Call(form, "BtnSaveLayout_Click");

                // Running another report in between checks that the hidden column did not carry
                // over to it.
                Run("Sales Register", Cancel);
                Assert.True(Field<GridView>(form, "xGridDetails").Columns["Date"].Visible);
                DataTable t = Run("Customer Outstanding", Cancel);

                // All three seeded invoices are listed when this report runs unfiltered.
                Assert.Equal(3, t.Rows.Count);
                Assert.False(Field<GridView>(form, "xGridDetails").Columns["DueDate"].Visible);
                Assert.True(Field<GridView>(form, "xGridDetails").Columns["DueAmount"].Visible);
            }
            finally
            {
                // Deleted so that later runs of Customer Outstanding start again with every column
                // visible.
                File.Delete(layout);
            }
        }

        [Fact]
        public void ShowReports_LogsABadQueryAndReturnsAnEmptyTable()
        {
            // Set directly instead of through the dialog: no parameters, and a query that names a
            // column tblInvoiceMaster lacks.
            CommonReports.lStrParameters = "";
            CommonReports.lStrQuery = "Select NoSuchColumn From tblInvoiceMaster";
            string log = Path.Combine(Application.StartupPath, "ErrorLog.txt");
            // The log's current length is kept so that only text appended by this call is
            // searched. A missing log counts as length 0.
            long size = File.Exists(log) ? new FileInfo(log).Length : 0;

            Assert.Empty(CommonReports.ShowReports().Columns);
            Assert.Contains("NoSuchColumn", File.ReadAllText(log).Substring((int)size));
        }
    }

    /// <summary>The report and dashboard designers of the Utilities menu open a file of their folder, edit it and save it.</summary>
    public class DesignerTests : IDisposable
    {
        /// <summary>
        /// A unique name keeps the test files apart from any real template in the same folders.
        /// </summary>
        readonly string name = Guid.NewGuid().ToString("N");
        readonly string report, dashboard;

        public DesignerTests()
        {
            report = Path.Combine(Application.StartupPath, "Reports", name + ".repx");
            dashboard = Path.Combine(Application.StartupPath, "DashBoards", name + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(report));
            Directory.CreateDirectory(Path.GetDirectoryName(dashboard));
            File.WriteAllText(report, "<Report Title=\"Invoice\"><Parameter Name=\"InvNo\"/></Report>");
            File.WriteAllText(dashboard, "<Dashboard Title=\"Quick Summary\"><Item Name=\"Sales\"/></Dashboard>");
        }

        public void Dispose()
        {
            File.Delete(report);
            File.Delete(dashboard);
        }

        // Picks the file in the form's combo, types a new title and a new row in the designer, clicks Save.
        static void Edit(Form form, string combo, string designerName, string file, string title, string row)
        {
            form.Show();
            var cmb = Field<ComboBoxEdit>(form, combo);
            // The file is chosen by name among the combo items. IndexOf gives -1 if the file is
            // not listed.
            cmb.SelectedIndex = cmb.Properties.Items.IndexOf(file);
            var designer = Field<Control>(form, designerName);
            // Single expects the designer to hold exactly one TextBox for the title and one
            // DataGridView for the rows.
            designer.Controls.OfType<TextBox>().Single().Text = title;
            var grid = designer.Controls.OfType<DataGridView>().Single();
            grid.Rows.Add(row);
            Field<SimpleButton>(form, "BtnSave").PerformClick();
            form.Close();
        }

        [Fact]
        public void ReportDesigner_OpensATemplateOfReports_AndSavesTheEdits()
        {
            Edit(new ReportDesigner(), "CmbTemplate", "xrDesignPanel", name + ".repx", "Tax Invoice", "ToWord");

            // The title is replaced and the new row is added as a second Parameter after InvNo.
            // DisableFormatting makes the comparison run on a single line.
            Assert.Equal("<Report Title=\"Tax Invoice\"><Parameter Name=\"InvNo\" /><Parameter Name=\"ToWord\" /></Report>", XElement.Load(report).ToString(SaveOptions.DisableFormatting));
        }

        [Fact]
        public void DashBoardMain_OpensADashboard_AndSavesTheEdits()
        {
            Edit(new DashBoardMain(), "CmbDashBoard", "dashboardDesigner", name + ".xml", "Summary", "Receipts");

            // As with the report, the title changes and the new Item follows the existing Sales
            // item.
            Assert.Equal("<Dashboard Title=\"Summary\"><Item Name=\"Sales\" /><Item Name=\"Receipts\" /></Dashboard>", XElement.Load(dashboard).ToString(SaveOptions.DisableFormatting));
        }
    }
}
