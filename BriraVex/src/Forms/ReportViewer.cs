/*
 * Previews the report placed in the public ReportViewer_Dx viewer and prints it straight to the
 * default printer.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace BriraVex.Forms
{
    public partial class ReportViewer : Form
    {
        public string mViewTransactionMdoe = "";

        public ReportViewer()
        {
            InitializeComponent();
        }

        private void ReportViewer_Load(object sender, EventArgs e)
        {
            // mViewTransactionMdoe must be set before the form loads to prefix the title.
            Text = mViewTransactionMdoe + " Preview";
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            String DefaultPrinter = CommonFunction.GetDefaultPrinter();
            // An empty name from GetDefaultPrinter means none is set. Otherwise the viewer's
            // DocumentSource must be an XtraReport, or the cast throws.
            if (DefaultPrinter.Length > 0)
                new ReportPrintTool((XtraReport)ReportViewer_Dx.DocumentSource).Print(DefaultPrinter);
            else
                XtraMessageBox.Show("Kindly check default printer not set.");
        }
    }
}
