/*
 * Exercises static and instance helpers of CommonFunction one at a time: spelling an amount in
 * words, evaluating a text formula, setting a report's paper and orientation, closing an open form
 * by its name, and appending to the error log. The tests share no state except the ErrorLog.txt
 * file in the startup folder.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using BriraVex;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Enterprise.Tests
{
    public class CommonFunctionTests
    {
        [Fact]
        public void NumberToWordSpellsWholeFractionalAndZeroAmounts()
        {
            Assert.Equal("One Thousand Two Hundred Thirty Four Only", CommonFunction.NumberToWord(1234));
            // The fraction is written as hundredths after the whole part, so .5 becomes "and
            // 50/100" ahead of "Only".
            Assert.Equal("Two Million Fifteen and 50/100 Only", CommonFunction.NumberToWord(2000015.5));
            Assert.Equal("Zero Only", CommonFunction.NumberToWord(0));
        }

        [Fact]
        public void TextFormulaCalculationEvaluatesArithmeticAndGivesZeroForText()
        {
            Assert.Equal(7, CommonFunction.TextFormulaCalculation("2*3+1"));
            // Text that is no arithmetic expression gives 0 rather than an exception.
            Assert.Equal(0, CommonFunction.TextFormulaCalculation("blue widget"));
        }

        [Theory]
        [InlineData("A4", "Protrait", PaperKind.A4, false)]
        [InlineData("A5", "Landscape", PaperKind.A5, true)]
        public void XtraReportPageSizeAndOrientationSetSetsPaperAndOrientation(string size, string orientation, PaperKind kind, bool landscape)
        {
            XtraReport report = new XtraReport();
            new CommonFunction().XtraReportPageSizeAndOrientationSet(report, size, orientation);
            Assert.Equal(kind, report.PaperKind);
            Assert.Equal(landscape, report.Landscape);
        }

        [Fact]
        public void CloseFormIfOpenClosesOnlyTheFormOfThatName()
        {
            Form a = new Form { Name = "TaxDetails", ShowInTaskbar = false };
            Form b = new Form { Name = "ItemDetails", ShowInTaskbar = false };
            a.Show();
            b.Show();
            // Only the form whose Name matches is closed and disposed, and the other form stays
            // open until the test closes it.
            CommonFunction.CloseFormIfOpen("TaxDetails");
            Assert.True(a.IsDisposed);
            Assert.False(b.IsDisposed);
            b.Close();
        }

        [Fact]
        public void LogErrorAppendsToErrorLog()
        {
            string log = Path.Combine(Application.StartupPath, "ErrorLog.txt");
            // The log may already hold entries from earlier runs, so its length is taken first and
            // only the text appended after that offset is checked.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            CommonFunction.LogError(new InvalidOperationException("disk full"), "Demo Traders");
            string added = File.ReadAllText(log).Substring((int)before);
            Assert.Contains("[Demo Traders]", added);
            Assert.Contains("disk full", added);
        }
    }
}
