/*
 * Lets the user open and edit dashboard XML files kept in the DashBoards folder under the startup
 * path. Load lists their file names in the combo box, choosing one loads it into the designer, and
 * Save writes to the path built the same way.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BriraVex.Forms
{
    public partial class DashBoardMain : Form
    {
        /// <summary>
        /// Ends with a separator, so the bare file name from the combo box can be appended
        /// directly; load, open and save all build paths from it.
        /// </summary>
        private string lPathOfDashBoards = Application.StartupPath + "\\DashBoards\\";

        public DashBoardMain()
        {
            InitializeComponent();
        }

        // Lists the dashboards of the DashBoards folder by file name.
        private void DashBoardMain_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (string lFile in Directory.GetFiles(lPathOfDashBoards, "*.xml"))
                {
                    CmbDashBoard.Properties.Items.Add(Path.GetFileName(lFile));
                }
            }
            catch (Exception aexp)
            {
                // A missing folder makes GetFiles throw, so the error is logged and the list stays
                // empty.
                CommonFunction.LogError(aexp, CommanSettings.gCompanyName);
            }
        }

        private void CmbDashBoard_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dashboardDesigner.LoadDashboard(lPathOfDashBoards + CmbDashBoard.Text);
            }
            catch (Exception aexp)
            {
                CommonFunction.LogError(aexp, CommanSettings.gCompanyName);
            }
        }

        // Writes the dashboard back over the file it was opened from.
        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                dashboardDesigner.SaveDashboard(lPathOfDashBoards + CmbDashBoard.Text);
            }
            catch (Exception aexp)
            {
                CommonFunction.LogError(aexp, CommanSettings.gCompanyName);
            }
        }
    }
}
