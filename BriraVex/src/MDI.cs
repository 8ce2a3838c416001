/*
 * Main window of the billing application. On load it picks the business database, points the
 * stored connection strings at it, runs any pending setup forms, asks for a login and shows the
 * dashboard. Menu items, navigation bar links and Ctrl shortcuts all go to the same handlers,
 * which host a child form inside the right-hand panel of SplContainer. mactivedashboard records
 * which dashboard is showing, and TimerDashboard uses it to reload that dashboard on each tick.
 * The toggle switch shows or hides the dashboard and saves that choice as an application setting.
 * The backup popup copies the current database file and gzips the copy into a folder the user
 * picks.
 */
using System;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Configuration;
using System.Reflection.Emit;
using System.IO;
using System.IO.Compression;
using DevExpress.XtraEditors;
using DevExpress.DashboardCommon;
using System.Threading;
using System.Globalization;

namespace BriraVex
{
    public partial class MDI : Form
    {
        /// <summary>
        /// Counter used only by ShowNewForm for child window titles. It is post-incremented, so the
        /// first window is titled "Window 0", the next "Window 1", and so on.
        /// </summary>
        private int childFormNumber = 0;
        /// <summary>
        /// Instance used to reload the static CommanSettings globals (SetGlobalVariable) and to
        /// read and write application settings. The globals themselves are static members of
        /// CommanSettings.
        /// </summary>
        CommanSettings CmSet = new CommanSettings();
        /// <summary>
        /// Holds "quicksummary", "charts" or "reports". TimerDashboard_Tick reloads only the first
        /// two, so in reports mode a tick just rewrites the window title.
        /// </summary>
        private string mactivedashboard = "quicksummary";
        /// <summary>
        /// Refresh period in seconds. MDI_Load multiplies it by 1000, so 15 becomes a 15000 ms
        /// timer interval.
        /// </summary>
        private int ltimerdashboardinterval = 15;


        public MDI()
        {
            // Only builds the controls. Database selection, login and dashboard loading all wait
            // for the Load event in MDI_Load.
            InitializeComponent();
        }

        #region // File Menu

        private void ShowNewForm(object sender, EventArgs e)
        {
            // Creates a real MDI child by setting MdiParent. Forms hosted in panels elsewhere in
            // this class are not MDI children.
            Form childForm = new Form();
            childForm.MdiParent = this;
            childForm.Text = "Window " + childFormNumber++;
            childForm.Show();
        }

        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Personal maps to the user's Documents folder. The filter offers .txt files first and
            // all files second.
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The chosen path is kept in a local variable, and nothing further is done with it
                // here.
                string FileName = openFileDialog.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Set up the same way as OpenFile: it starts in Documents and offers .txt or all
            // files.
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the temp-file cleanup in MDI_FormClosing runs on this
            // path too.
            this.Close();
        }

        #endregion

        #region // Edit Menu

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region // Windows Menu

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LayoutMdi arranges only MdiChildren. The panel-hosted forms are ordinary controls,
            // so the layout commands leave them alone.
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Walks MdiChildren only. Forms hosted with TopLevel = false inside
            // SplContainer.Panel2 are not in this collection and stay open.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }
        #endregion

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void quotationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The hosting pattern used for every panel form. The form's Name is passed to
            // CommonFunction.CloseFormIfOpen before the new instance is hosted, and TopLevel must
            // be false before Controls.Add, because WinForms rejects adding a top-level form to a
            // container.
            SalesQuotationDetails obj = new SalesQuotationDetails();
            CommonFunction.CloseFormIfOpen(obj.Name);
            obj.TopLevel = false;
            SplContainer.Panel2.Controls.Add(obj);
            // Docking fills Panel2, so the hosted form resizes with the splitter and the window.
            obj.Dock = DockStyle.Fill;
            obj.TopMost = true;
            obj.Show();
        }

        private void saleInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same steps as the quotation handler, but hosts SalesDetails.
            SalesDetails obj = new SalesDetails();
            CommonFunction.CloseFormIfOpen(obj.Name);
            obj.TopLevel = false;
            SplContainer.Panel2.Controls.Add(obj);
            obj.Dock = DockStyle.Fill;
            obj.TopMost = true;
            obj.Show();
        }

        private void NavMenu_SaleQoutation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The nav link reuses the menu handler, so both entry points close, host and dock the
            // form in the same way.
            this.quotationToolStripMenuItem_Click(sender, e);
        }

        private void NavMenu_SaleInvoice_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.saleInvoiceToolStripMenuItem_Click(sender, e);
        }

        private void BusinessSelection()
        {
            // Reads List.xml from the startup folder. A missing file makes ReadXml throw, and a
            // list with no rows makes Rows[0] throw; MDI_Load's catch reports either error and
            // closes the window.
            DataSet dtset = new DataSet();
            dtset.ReadXml(Application.StartupPath + "\\List.xml");
            // With a single row, no dialog is shown and that row's FILE is the current database.
            if (dtset.Tables[0].Rows.Count > 1)
            {
                // With several businesses listed, the dialog receives the whole DataSet.
                // gCurrentDatabase is not assigned on this branch.
                Forms.BusinessSelection ObjSel = new Forms.BusinessSelection();
                ObjSel.mdtset = dtset;
                ObjSel.ShowDialog();
            }
            else
                CommanSettings.gCurrentDatabase = dtset.Tables[0].Rows[0]["FILE"].ToString();
            // DB
            Configuration config3 = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // All four connection strings are rebuilt from gCurrentDatabase. For example, "Shop1"
            // gives Data Source=|DataDirectory|\Shop1.sdf. Each one is opened, edited and saved
            // separately.
            config3.ConnectionStrings.ConnectionStrings["LanraVan.Properties.Settings.Database1ConnectionString"].ConnectionString = "Data Source=|DataDirectory|\\" + CommanSettings.gCurrentDatabase + ".sdf";
            // ForceSaveAll (true) writes the section even if the configuration system does not
            // consider it changed.
            config3.Save(ConfigurationSaveMode.Modified, true);
            Configuration config4 = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config4.ConnectionStrings.ConnectionStrings["MainCnn"].ConnectionString = "Data Source=|DataDirectory|\\" + CommanSettings.gCurrentDatabase + ".sdf";
            config4.Save(ConfigurationSaveMode.Modified, true);
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Entity Framework form: model metadata for ModelCommon, the SQL Server CE 4.0
            // provider, and the same .sdf path inside single quotes as the provider connection
            // string.
            config.ConnectionStrings.ConnectionStrings["FrxDbEntities"].ConnectionString = @"metadata=res://*/ModelCommon.csdl|res://*/ModelCommon.ssdl|res://*/ModelCommon.msl;provider=System.Data.SqlServerCe.4.0;provider connection string='Data Source=|DataDirectory|\" + CommanSettings.gCurrentDatabase + ".sdf'";
            config.Save(ConfigurationSaveMode.Modified, true);
            Configuration config1 = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // XPO form of the same database path, under the key that
            // MainDashboardViewer_ConfigureDataConnection reads later.
            config1.ConnectionStrings.ConnectionStrings["FrxDb"].ConnectionString = "XpoProvider=MSSqlServerCE;data source=|DataDirectory|\\" + CommanSettings.gCurrentDatabase + ".sdf;password=";
            config1.Save(ConfigurationSaveMode.Modified, true);
            // Makes ConfigurationManager reread connectionStrings from disk, so code that opens
            // FrxDbEntities afterwards uses the new database.
            ConfigurationManager.RefreshSection("connectionStrings");
            // Mono's RefreshSection keeps the file it read first; dropping it makes the next read see the save.
            object configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            // The null-conditional operators make this a no-op on runtimes where either private
            // field does not exist.
            configSystem?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(configSystem, null);
        }

        private void MDI_Load(object sender, EventArgs e)
        {
            try
            {
                // Open Connection At the first point
                CommonFunction.SqlCeOpenConnection();
                // Must run before FunSetupBasicConfigration. That method opens FrxDbEntities,
                // which reads the connection string rewritten here.
                BusinessSelection();

                FunSetupBasicConfigration();

                // Creates the Docs and ErrorCapture folders and an empty ErrorLog.txt if they are
                // missing. File.Create returns an open stream, which Close releases immediately.
                if (!Directory.Exists(Application.StartupPath + "\\Docs"))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\Docs");
                }
                if (!Directory.Exists(Application.StartupPath + "\\ErrorCapture"))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\ErrorCapture");
                }
                if (!File.Exists(Application.StartupPath + "\\ErrorLog.txt"))
                {
                    File.Create(Application.StartupPath + "\\ErrorLog.txt").Close();
                }
                // set the short date pattern of the current culture.
                CultureInfo myCIintl = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
                // Clones the culture because CurrentCulture may be read-only. Only the short date
                // pattern changes, so DateTime.ToShortDateString gives, for example, 05/03/2024 as
                // day/month/year.
                myCIintl.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                Thread.CurrentThread.CurrentCulture = myCIintl;

                // Loads the global settings (dashboard flag, user, company, backup path) that the
                // checks below depend on.
                CmSet.SetGlobalVariable();

                // "1" or an empty setting leaves the dashboard visible. Any other value flips the
                // switch to IsOn, which DashBoardToggel_Toggled treats as hidden: it stops the
                // timer and saves "0".
                if (CommanSettings.gDashboardEnable == "1" || CommanSettings.gDashboardEnable.Length == 0)
                { }
                else
                {
                    this.DashBoardToggel.Toggle();
                    this.SplitContainerDash.Visible = false;
                }


                // A gUserId of "0" is treated as no user logged in, so the modal login dialog
                // blocks the rest of the load until it closes.
                if (CommanSettings.gUserId == "0")
                {
                    BriraVex.Forms.Login obj = new Forms.Login();
                    obj.ShowDialog();
                }
                if (CommanSettings.gSuperAdmin == "yes")
                {
                    utilitiesToolStripMenuItem.Visible = true;
                }
                // The load runs on the UI thread, so DoEvents is what lets the progress panel and
                // the newly visible split container paint before the dashboard loads.
                Application.DoEvents();
                this.ProgressMainLoader.Visible = true;
                Application.DoEvents();
                this.SplContainer.Visible = true;
                Application.DoEvents();
                Application.DoEvents();
                // Set whether or not the timer starts, so DashBoardToggel_Toggled can later Start
                // it with the right period.
                this.TimerDashboard.Interval = 1000 * ltimerdashboardinterval;
                // Only an explicit "1" loads the dashboard and starts the timer. An empty setting
                // keeps the dashboard area visible, but it stays empty until a button or the
                // toggle is used.
                if (CommanSettings.gDashboardEnable == "1")
                {
                    xBtnQuickSummary_Click(sender, e);
                    Application.DoEvents();
                    TimerDashboard.Start();
                }
                Application.DoEvents();

                // Without a company name the user must fill in BusinessEntry. Globals are then
                // reloaded so the title below shows the new name.
                if (CommanSettings.gCompanyName.Length == 0 || CommanSettings.gCompanyName == null)
                {
                    XtraMessageBox.Show("Your company detail not found.");
                    BusinessEntry iBizObj = new BusinessEntry();
                    iBizObj.ShowDialog();
                    this.CmSet.SetGlobalVariable();
                }
                Application.DoEvents();
                this.ProgressMainLoader.Visible = false;
                Application.DoEvents();
                // TimerDashboard_Tick rewrites the title in the same format.
                this.Text = "VelbeTo : " + CommanSettings.gCompanyName;
            }
            catch (Exception ex)
            {
                // Any failure during load is logged and shown, and the window closes once the load
                // has ended, so it is never left open without a login or the loaded settings.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                XtraMessageBox.Show("Application not started. " + ex.Message);
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }


        void FunSetupBasicConfigration()
        {
            try
            {
                // Runs each pending setup form once. Rows with IsConfig == 0 are shown one after
                // another as modal dialogs, then marked with 1 so later starts skip them.
                LanraVan.FrxDbEntities objCon = new LanraVan.FrxDbEntities();
                List<LanraVan.SetupConfigration> lstTmp = objCon.SetupConfigrations.Where(c => c.IsConfig == 0).ToList();
                foreach (LanraVan.SetupConfigration objvar in lstTmp)
                {
                    // Resolves the type by name inside this assembly. For example, FormObjectName
                    // "Forms.X" gives "BriraVex.Forms.X". If the name matches no type,
                    // CreateInstance returns null and ShowDialog throws.
                    Form frmobj = (Form)Assembly.GetExecutingAssembly().CreateInstance("BriraVex." + objvar.FormObjectName);
                    frmobj.ShowDialog();
                    // Reloads the row by Uid under the same IsConfig == 0 filter. If it is no
                    // longer unconfigured, FirstOrDefault returns null and the assignment throws.
                    LanraVan.SetupConfigration obj = objCon.SetupConfigrations.Where(c => c.IsConfig == 0 && c.Uid == objvar.Uid).FirstOrDefault();
                    obj.IsConfig = 1;
                    objCon.SaveChanges();
                    // Each dialog can change settings, so globals are reloaded after every row
                    // rather than once at the end.
                    CmSet.SetGlobalVariable();
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the loop and leaves the remaining rows at 0, so they run again
                // at the next start. MDI_Load carries on because the exception is handled here.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }


        private void customerMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same close-then-host pattern as the sales forms, but for CustomerDetails.
            CustomerDetails obj = new CustomerDetails();
            CommonFunction.CloseFormIfOpen(obj.Name);
            obj.TopLevel = false;
            SplContainer.Panel2.Controls.Add(obj);
            obj.Dock = DockStyle.Fill;
            obj.TopMost = true;
            obj.Show();
        }

        private void taxesMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same hosting pattern for TaxDetails. It is reached both from the Master
            // menu and from the Tax nav link.
            TaxDetails obj = new TaxDetails();
            CommonFunction.CloseFormIfOpen(obj.Name);
            obj.TopLevel = false;
            SplContainer.Panel2.Controls.Add(obj);
            obj.Dock = DockStyle.Fill;
            obj.TopMost = true;
            obj.Show();
        }

        private void itemMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same hosting pattern for ItemDetails. It is reached from the menu, the
            // Items nav link and Ctrl+T.
            ItemDetails obj = new ItemDetails();
            CommonFunction.CloseFormIfOpen(obj.Name);
            obj.TopLevel = false;
            SplContainer.Panel2.Controls.Add(obj);
            obj.Dock = DockStyle.Fill;
            obj.TopMost = true;
            obj.Show();
        }

        private void NavMenu_ItemMaster_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.itemMasterToolStripMenuItem_Click(sender, e);
        }

        private void NavManu_Customers_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.customerMasterToolStripMenuItem_Click(sender, e);
        }

        private void MDI_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys arrive even when a child control has
            // focus. Comparing ModifierKeys for equality means Ctrl alone: Ctrl+Shift+T does not
            // match.
            if (e.KeyCode == Keys.T && Control.ModifierKeys == Keys.Control)
            {
                this.itemMasterToolStripMenuItem_Click(sender, e);
            }
            if (e.KeyCode == Keys.U && Control.ModifierKeys == Keys.Control)
            {
                this.customerMasterToolStripMenuItem_Click(sender, e);
            }
            if (e.KeyCode == Keys.Q && Control.ModifierKeys == Keys.Control)
            {
                this.quotationToolStripMenuItem_Click(sender, e);
            }
            if (e.KeyCode == Keys.I && Control.ModifierKeys == Keys.Control)
            {
                this.saleInvoiceToolStripMenuItem_Click(sender, e);
            }
            if (e.KeyCode == Keys.R && Control.ModifierKeys == Keys.Control)
            {
                this.receiptToolStripMenuItem_Click(sender, e);
            }
        }

        private void discountSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Settings screens open as modal dialogs instead of being hosted in the panel, so the
            // main window is blocked until they close.
            SettingsDiscount obj = new SettingsDiscount();
            obj.ShowDialog();
        }

        private void receiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same hosting pattern for ReceiptDetails. It is reached from the menu, the
            // nav link and Ctrl+R.
            ReceiptDetails obj = new ReceiptDetails();
            CommonFunction.CloseFormIfOpen(obj.Name);
            obj.TopLevel = false;
            SplContainer.Panel2.Controls.Add(obj);
            obj.Dock = DockStyle.Fill;
            obj.TopMost = true;
            obj.Show();
        }
        private void NavMenu_Receipt_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.receiptToolStripMenuItem_Click(sender, e);
        }

        private void cashBankAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same hosting pattern for CashBankAccountsDetails.
            CashBankAccountsDetails obj = new CashBankAccountsDetails();
            CommonFunction.CloseFormIfOpen(obj.Name);
            obj.TopLevel = false;
            SplContainer.Panel2.Controls.Add(obj);
            obj.Dock = DockStyle.Fill;
            obj.TopMost = true;
            obj.Show();
        }

        private void newComapnyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BusinessEntry objNewCmp = new BusinessEntry();
            // Sets PkVal to 1 before showing the dialog. MDI_Load shows BusinessEntry without
            // setting PkVal.
            objNewCmp.PkVal = 1;
            objNewCmp.ShowDialog();
        }

        private void quotationPrintingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsQuotationPrinting obj = new SettingsQuotationPrinting();
            obj.ShowDialog();
        }

        private void invoicePrintingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsInvoicePrinting obj = new SettingsInvoicePrinting();
            obj.ShowDialog();
        }

        private void emailSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsEmailConfigration obj = new SettingsEmailConfigration();
            obj.ShowDialog();
        }

        private void dashboardSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void reportSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void NavOther_CompanyDetail_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The Company Details link opens the same BusinessEntry dialog as the New Comapny menu
            // item.
            newComapnyToolStripMenuItem_Click(sender, e);
        }

        private void NavOther_CashOrBankAccount_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            cashBankAccountToolStripMenuItem_Click(sender, e);
        }

        private void NavOther_Taxes_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            taxesMasterToolStripMenuItem_Click(sender, e);
        }

        private void NavOther_DiscountSettings_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            discountSettingsToolStripMenuItem_Click(sender, e);
        }

        private void NavOther_QuotPrintingSettings_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            quotationPrintingToolStripMenuItem_Click(sender, e);
        }

        private void NavOther_InvoicePrintingSettings_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            invoicePrintingToolStripMenuItem_Click(sender, e);
        }

        private void NavOther_EmailSettings_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            emailSettingToolStripMenuItem_Click(sender, e);
        }

        private void MenuSettings_Click(object sender, EventArgs e)
        {
            // Opens the Settings group in the navigation pane rather than showing a separate
            // settings window.
            this.NavBarOther.Expanded = true;
        }

        private void MenuLogOut_Click(object sender, EventArgs e)
        {
            // Hides the work area and stops dashboard reloads while the login dialog is open. Both
            // come back only after the dialog closes.
            this.SplContainer.Visible = false;
            this.TimerDashboard.Stop();
            BriraVex.Forms.Login aobj = new Forms.Login();
            aobj.ShowDialog();
            // Utilities is for a super admin only, so it follows the user who has just logged in.
            utilitiesToolStripMenuItem.Visible = CommanSettings.gSuperAdmin == "yes";
            // The timer restarts only if the dashboard setting is still "1", matching the check in
            // MDI_Load.
            if (CommanSettings.gDashboardEnable == "1") TimerDashboard.Start();
            this.SplContainer.Visible = true;
        }

        private void reportDesingerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BriraVex.Forms.ReportDesigner aobj = new Forms.ReportDesigner();
            // Both designers open as separate non-modal windows with no parent, outside the panel
            // layout.
            aobj.Show();
        }

        private void dashboardDesignerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BriraVex.Forms.DashBoardMain aobj = new Forms.DashBoardMain();
            aobj.Show();
        }

        private void xBtnQuickSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // The file is reread on every call, so each timer tick picks up changes to it. If
                // the file is missing, nothing happens and mactivedashboard keeps its old value.
                string FilePath = Application.StartupPath + "\\DashBoards\\Qk_101.xml";
                if (File.Exists(FilePath))
                {
                    // Closes ReportsSelection, which xBtnReports_Click hosts in the same panel,
                    // before showing the viewer again.
                    CommonFunction.CloseFormIfOpen("ReportsSelection");
                    this.MainDashboardViewer.Visible = true;
                    DevExpress.DashboardCommon.Dashboard dashboard = new DevExpress.DashboardCommon.Dashboard();
                    Application.DoEvents();
                    dashboard.LoadFromXml(FilePath);
                    Application.DoEvents();
                    DevExpress.DashboardCommon.Dashboard lOldDashboard = MainDashboardViewer.Dashboard;
                    MainDashboardViewer.Dashboard = dashboard;
                    mactivedashboard = "quicksummary";
                    // The viewer keeps using the dashboard it shows; only the one it replaced is disposed.
                    if (lOldDashboard != null) lOldDashboard.Dispose();
                }
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        private void xBtnCharts_Click(object sender, EventArgs e)
        {
            try
            {
                // Same steps as the quick summary, but reads Cht_101.xml and sets the mode to
                // "charts".
                string FilePath = Application.StartupPath + "\\DashBoards\\Cht_101.xml";
                if (File.Exists(FilePath))
                {
                    CommonFunction.CloseFormIfOpen("ReportsSelection");
                    this.MainDashboardViewer.Visible = true;
                    DevExpress.DashboardCommon.Dashboard dashboard = new DevExpress.DashboardCommon.Dashboard();
                    dashboard.LoadFromXml(FilePath);
                    DevExpress.DashboardCommon.Dashboard lOldDashboard = MainDashboardViewer.Dashboard;
                    MainDashboardViewer.Dashboard = dashboard;
                    mactivedashboard = "charts";
                    // The viewer keeps using the dashboard it shows; only the one it replaced is disposed.
                    if (lOldDashboard != null) lOldDashboard.Dispose();
                }
            }
            catch (Exception ex)
            {
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        private void xBtnReports_Click(object sender, EventArgs e)
        {
            // Setting "reports" stops TimerDashboard_Tick from reloading a dashboard over the
            // report screen.
            mactivedashboard = "reports";
            this.MainDashboardViewer.Visible = false;
            BriraVex.Forms.ReportsSelection Obj = new Forms.ReportsSelection();
            CommonFunction.CloseFormIfOpen(Obj.Name);
            Obj.TopLevel = false;
            // Hosted in SplitContainerDash.Panel2 next to the hidden viewer. BringToFront puts it
            // above the viewer in z-order.
            SplitContainerDash.Panel2.Controls.Add(Obj);
            Obj.Dock = DockStyle.Fill;
            Obj.TopMost = true;
            Obj.BringToFront();
            Obj.Show();
        }
        private void TimerDashboard_Tick(object sender, EventArgs e)
        {
            // Only "quicksummary" and "charts" cause a reload. Any other non-empty value just
            // refreshes the title.
            if (mactivedashboard.Length > 0)
            {
                if (mactivedashboard == "quicksummary")
                {
                    this.xBtnQuickSummary_Click(sender, e);
                }
                else if (mactivedashboard == "charts")
                {
                    this.xBtnCharts_Click(sender, e);
                }
                this.Text = "VelbeTo : " + CommanSettings.gCompanyName;
            }
        }

        private void Ts_BtnBackup_Click(object sender, EventArgs e)
        {
            // Fills the read-only path box from the saved setting each time the popup opens.
            this.txtBackupRoot.Text = CommanSettings.gBackupPath;
            this.PopupBackUpPanel.Show();
            this.PopupBackUpPanel.BringToFront();
        }

        /// <summary>
        /// An empty path opens the folder chooser and returns. The user has to press backup again
        /// once a folder is set. The database file is copied first, and only that copy is
        /// compressed and then deleted, so the copy step is the only read of the current business's
        /// database file (CommanSettings.gCurrentDatabase + ".sdf"). The output
        /// name is "FrxDb_" + yyyyMMddHHmmss + ".FRX.gz" in the chosen folder.
        /// </summary>
        private void BtnBackUpTaken_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtBackupRoot.Text.Length <= 0)
                {
                    btnRootChoose_Click(sender, e);
                    return;
                }
                // A path that is set but no longer exists shows a message and leaves the popup
                // open.
                if (Directory.Exists(this.txtBackupRoot.Text))
                {
                    string sourcePath = Application.StartupPath;
                    string targetPath = this.txtBackupRoot.Text;
                    string sourceFile = CommanSettings.gCurrentDatabase + ".sdf";
                    string targetFile = "FrxDb_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".FRX";
                    string targetzip = "FrxDb_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".FRX.gz";
                    // The source is the .sdf in the startup folder. For example, database "Shop1"
                    // gives <startup>\Shop1.sdf.
                    string sourceFileName = System.IO.Path.Combine(sourcePath, sourceFile);
                    string targetFilewithpath = System.IO.Path.Combine(targetPath, targetFile);
                    string targetzipwithpath = System.IO.Path.Combine(targetPath, targetzip);

                    // To copy a file to another location and 
                    // overwrite the destination file if it already exists.
                    System.IO.File.Copy(sourceFileName, targetFilewithpath, true);

                    #region Compress the File
                    FileStream readStrem = File.OpenRead(targetFilewithpath);
                    FileStream output = File.Create(targetzipwithpath);//Destination address and file name
                    GZipStream writStrem = new GZipStream(output, CompressionMode.Compress);
                    // Copies in 2048-byte chunks. Read returns 0 only at the end of the file, and
                    // only the n bytes actually read are written each time.
                    byte[] buffer = new byte[2048];
                    int n;
                    while ((n = readStrem.Read(buffer, 0, buffer.Length)) != 0)
                    {
                        writStrem.Write(buffer, 0, n);
                    }
                    readStrem.Close();
                    // Closing the GZipStream writes the final compressed block and gzip trailer.
                    // Without that the .gz file would be incomplete.
                    writStrem.Close();
                    output.Close();
                    #endregion

                    // Removes the uncompressed copy, so only the .FRX.gz file remains in the
                    // target folder.
                    File.Delete(targetFilewithpath);
                    this.PopupBackUpPanel.Hide();
                }
                else
                {
                    XtraMessageBox.Show("Backup path not a correct, Kindly check it.");
                }
            }
            catch (Exception ex)
            {
                // Any IO failure is only logged. The popup stays open, and a half-written .FRX or
                // .gz file may remain in the target folder.
                CommonFunction.LogError(ex, CommanSettings.gCompanyName);
            }
        }

        private void BtnBackUpClose_Click(object sender, EventArgs e)
        {
            this.PopupBackUpPanel.Hide();
        }

        private void btnRootChoose_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            // The dialog result is ignored. Cancel leaves SelectedPath empty for a new dialog, so
            // the check below then changes nothing.
            folderBrowserDialog1.ShowDialog();
            if (!string.IsNullOrWhiteSpace(folderBrowserDialog1.SelectedPath))
            {
                this.txtBackupRoot.Text = folderBrowserDialog1.SelectedPath;
                // Saves the folder as an application setting, then reads it back into gBackupPath,
                // so Ts_BtnBackup_Click shows it the next time.
                CmSet.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.BackupPath.ToString(), this.txtBackupRoot.Text);
                CommanSettings.gBackupPath = CmSet.GetTextBoxApplicationSettings(CommanSettings.ApplicationSettingsCode.BackupPath.ToString());
            }
        }

        private void MDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears temporary report documents when the window closes.
            if (Directory.Exists(Application.StartupPath + "\\Reports\\Doc\\Temp"))
            {
                DirectoryInfo di = new DirectoryInfo(Application.StartupPath + "\\Reports\\Doc\\Temp");
                foreach (FileInfo file in di.GetFiles())
                {
                    // Each delete is caught separately, so a locked file is logged and skipped
                    // without stopping the other deletions or the close.
                    try
                    {
                        file.Delete();
                    }
                    catch (Exception ex)
                    {
                        CommonFunction.LogError(ex, CommanSettings.gCompanyName);
                    }
                }
            }

        }

        private void NavOther_ChangePassword_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Opens the password dialog modally. Nothing in this form is refreshed afterwards.
            BriraVex.Forms.ChangePassword obj = new Forms.ChangePassword();
            obj.ShowDialog();
        }

        private void utilitiesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void DashBoardToggel_Toggled(object sender, EventArgs e)
        {
            // IsOn means hidden here. Each branch also updates the timer, the saved
            // EnableDashboard setting and the global flag, so all three stay in step with the
            // switch.
            if (DashBoardToggel.IsOn)
            {
                // Hide DashBoard
                this.SplitContainerDash.Visible = false;
                TimerDashboard.Stop();
                CmSet.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.EnableDashboard.ToString(), "0");
                // Keeping the global in step lets MenuLogOut_Click decide whether to restart the
                // timer without reading the saved setting again.
                CommanSettings.gDashboardEnable = "0";
            }
            else
            {
                this.SplitContainerDash.Visible = true;
                TimerDashboard.Start();
                CmSet.UpdateApplicationSettings(CommanSettings.ApplicationSettingsCode.EnableDashboard.ToString(), "1");
                CommanSettings.gDashboardEnable = "1";
            }
        }

        private void companySelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void Ts_CompanySelection_Click(object sender, EventArgs e)
        {
            // Shows the selection dialog without a DataSet and without calling BusinessSelection,
            // so the connection strings are not rewritten from here.
            Forms.BusinessSelection obj = new Forms.BusinessSelection();
            obj.ShowDialog();
        }

        private void MainDashboardViewer_ConfigureDataConnection(object sender, DevExpress.DashboardCommon.DashboardConfigureDataConnectionEventArgs e)
        {
            DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters param =
              new DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters();
            // Reads the FrxDb string from the configuration file each time a dashboard asks for a
            // connection. Dashboards therefore use the database chosen at startup, not whatever
            // the dashboard XML holds.
            Configuration config3 = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            param.ConnectionString = config3.ConnectionStrings.ConnectionStrings["FrxDb"].ConnectionString;
            e.ConnectionParameters = param;
        }
    }
}
