/*
 * Shared helpers: a static SQL CE connection kept in step with the MainCnn connection string, an
 * error-log writer, form and printer lookups, an expression evaluator, an amount-to-words
 * converter, report page setup, and fillers for DevExpress lookup editors. The connection fields
 * and word tables are static state shared by all callers. The report and lookup helpers are
 * instance methods, so callers create a CommonFunction first. Each lookup filler reads its rows
 * inside a using block and binds a materialized list, so the editor keeps its data after the
 * context is disposed.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using LanraVan;

namespace BriraVex
{
    public class CommonFunction
    {
        static SqlCeConnection lConnection;
        /// <summary>
        /// Holds the string that lConnection was opened with, so the getter can detect when the
        /// configured string has changed.
        /// </summary>
        static string lConnectionString;

        /// <summary>
        /// The connection that the report queries share. It follows the MainCnn connection string,
        /// which MDI rewrites for the chosen business after it first opens the connection.
        /// </summary>
        public static SqlCeConnection CommanSqlCeConnection
        {
            get
            {
                // The connection is reopened when it has never been opened or when MainCnn now
                // differs from the string it was opened with. Otherwise the same open connection
                // is returned.
                if (lConnection == null || lConnectionString != ConfigurationManager.ConnectionStrings["MainCnn"].ConnectionString)
                    SqlCeOpenConnection();
                return lConnection;
            }
        }

        public static void SqlCeOpenConnection()
        {
            // The previous connection is closed before it is replaced, so a switch of connection
            // string leaves only one connection open.
            if (lConnection != null)
                lConnection.Close();
            lConnectionString = ConfigurationManager.ConnectionStrings["MainCnn"].ConnectionString;
            lConnection = new SqlCeConnection(lConnectionString);
            lConnection.Open();
        }

        /// <summary>
        /// Appends the time, the company and the exception to ErrorLog.txt beside the program.
        /// </summary>
        public static void LogError(Exception ex, string companyName)
        {
            try
            {
                // The empty catch keeps a failed write from throwing out of the caller's own catch
                // block.
                File.AppendAllText(Path.Combine(Application.StartupPath, "ErrorLog.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + companyName + "] " + ex + Environment.NewLine);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes an open form of that name, so that an embedded screen is not stacked twice.
        /// </summary>
        public static void CloseFormIfOpen(string formName)
        {
            // ToList takes a snapshot, because closing a form removes it from OpenForms during the
            // loop. Every open form with that name is closed, not just the first.
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
            {
                if (frm.Name == formName)
                    frm.Close();
            }
        }

        public static string GetDefaultPrinter()
        {
            PrinterSettings settings = new PrinterSettings();
            // Returns an empty string when the new settings do not point at the default printer.
            return settings.IsDefaultPrinter ? settings.PrinterName : "";
        }

        /// <summary>
        /// The value of an arithmetic text such as "2*3+1"; 0 when the text is not a formula.
        /// </summary>
        public static double TextFormulaCalculation(string formula)
        {
            try
            {
                // DataTable.Compute evaluates the text, so "2*3+1" gives 7. Any exception, such as
                // bad syntax or a result that cannot become a double, returns 0.
                return Convert.ToDouble(new DataTable().Compute(formula, ""));
            }
            catch
            {
                return 0;
            }
        }

        static readonly string[] Ones = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        /// <summary>
        /// Builds words recursively by scale. For 1234, the thousand scale matches: Words(1) + "
        /// Thousand" + " " + Words(234), and Words(234) = "Two Hundred" + " " + Words(34) = "Thirty
        /// Four". It expects n ≥ 0.
        /// </summary>
        static string Words(long n)
        {
            if (n < 20) return Ones[n];
            if (n < 100) return Tens[n / 10] + (n % 10 > 0 ? " " + Ones[n % 10] : "");
            if (n < 1000) return Ones[n / 100] + " Hundred" + (n % 100 > 0 ? " " + Words(n % 100) : "");
            long[] scales = { 1000000000, 1000000, 1000 };
            string[] names = { " Billion", " Million", " Thousand" };
            for (int i = 0; ; i++)
            {
                if (n >= scales[i])
                    return Words(n / scales[i]) + names[i] + (n % scales[i] > 0 ? " " + Words(n % scales[i]) : "");
            }
        }

        /// <summary>
        /// The amount in words, e.g. 1234.5 gives "One Thousand Two Hundred Thirty Four and 50/100 Only".
        /// </summary>
        public static string NumberToWord(double amount)
        {
            // Math.Abs drops the sign, so -5 and 5 give the same words. Rounding to whole cents
            // puts 0.07 at 7 cents, which gives "Zero and 07/100 Only". A whole amount such as 20
            // gives "Twenty Only", with no fraction part.
            long cents = (long)Math.Round(Math.Abs(amount) * 100);
            string words = Words(cents / 100);
            if (cents % 100 > 0)
                words += " and " + (cents % 100).ToString("00") + "/100";
            return words + " Only";
        }

        public void XtraReportPageSizeAndOrientationSet(XtraReport report, string pageSize, string pageOrientation)
        {
            // Any size other than the exact text "A5" gives A4. Only the exact text "Landscape"
            // turns landscape on.
            report.PaperKind = pageSize == "A5" ? PaperKind.A5 : PaperKind.A4;
            report.Landscape = pageOrientation == "Landscape";
        }

        public void FunFillSearchLookUpEditFromCustomerEntityObject(SearchLookUpEdit edit)
        {
            using (FrxDbEntities dbe = new FrxDbEntities())
            {
                // The anonymous object's property names must match the ValueMember and
                // DisplayMember strings set below.
                edit.Properties.DataSource = dbe.CustomerMsts.Select(c => new { c.CustomerId, c.CustomerName }).ToList();
            }
            edit.Properties.ValueMember = "CustomerId";
            edit.Properties.DisplayMember = "CustomerName";
        }

        public void FunFillSearchLookUpEditFromSalesPersonEntityObject(SearchLookUpEdit edit)
        {
            using (FrxDbEntities dbe = new FrxDbEntities())
            {
                edit.Properties.DataSource = dbe.SalesPersonMsts.Select(c => new { c.SalesPersonId, c.SalesPersonName }).ToList();
            }
            edit.Properties.ValueMember = "SalesPersonId";
            edit.Properties.DisplayMember = "SalesPersonName";
        }

        public void FunFillSearchLookUpEditFromBookNameEntityObject(SearchLookUpEdit edit, string transactionMode)
        {
            using (FrxDbEntities dbe = new FrxDbEntities())
            {
                // Only series with the given transaction mode and IsActive equal to 1 are offered.
                edit.Properties.DataSource = dbe.SerialMsts.Where(c => c.TransactionMode == transactionMode && c.IsActive == 1)
                    .Select(c => new { c.SerialId, c.TransactionName }).ToList();
            }
            edit.Properties.ValueMember = "SerialId";
            edit.Properties.DisplayMember = "TransactionName";
        }

        public void FunFillLookUpEditFromTaxMstEntityObject(LookUpEdit edit)
        {
            using (FrxDbEntities dbe = new FrxDbEntities())
            {
                edit.Properties.DataSource = dbe.TaxesMsts.Select(c => new { c.TaxId, c.TaxName }).ToList();
            }
            edit.Properties.ValueMember = "TaxId";
            edit.Properties.DisplayMember = "TaxName";
        }
    }
}
