/*
 * Lets the user open and edit .repx report templates from the Reports folder under the startup
 * path. Load lists their file names in the combo box, choosing one opens it in the design panel,
 * and Save writes back through the same path.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BriraVex.Forms
{
    public partial class ReportDesigner : Form
    {
        /// <summary>
        /// The trailing separator lets each handler append the bare file name shown in CmbTemplate.
        /// </summary>
        private string lPathOfReports = Application.StartupPath + "\\Reports\\";

        public ReportDesigner()
        {
            InitializeComponent();
        }

        // Lists the templates of the Reports folder by file name.
        private void ReportDesigner_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (string lFile in Directory.GetFiles(lPathOfReports, "*.repx"))
                {
                    CmbTemplate.Properties.Items.Add(Path.GetFileName(lFile));
                }
            }
            catch (Exception aexp)
            {
                // If the folder is missing, GetFiles throws, and the combo box stays empty after
                // the error is logged.
                CommonFunction.LogError(aexp, CommanSettings.gCompanyName);
            }
        }

        private void CmbTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                xrDesignPanel.OpenReport(lPathOfReports + CmbTemplate.Text);
            }
            catch (Exception aexp)
            {
                CommonFunction.LogError(aexp, CommanSettings.gCompanyName);
            }
        }

        // Writes the template back over the file it was opened from.
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                xrDesignPanel.SaveReport(lPathOfReports + CmbTemplate.Text);
            }
            catch (Exception aexp)
            {
                CommonFunction.LogError(aexp, CommanSettings.gCompanyName);
            }
        }
    }
}
