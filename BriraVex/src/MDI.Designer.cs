namespace BriraVex
{
    partial class MDI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDI));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.MenuLogOut = new System.Windows.Forms.ToolStripMenuItem();
            this.Ts_BtnBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.Ts_CompanySelection = new System.Windows.Forms.ToolStripMenuItem();
            this.masterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxesMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cashBankAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.discountSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newComapnyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quotationPrintingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invoicePrintingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.companySelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utilitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportDesingerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dashboardDesignerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quotationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saleInvoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.NavBar = new DevExpress.XtraNavBar.NavBarControl();
            this.NavBarMenu = new DevExpress.XtraNavBar.NavBarGroup();
            this.NavMenu_ItemMaster = new DevExpress.XtraNavBar.NavBarItem();
            this.NavManu_Customers = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem1 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.NavMenu_SaleQoutation = new DevExpress.XtraNavBar.NavBarItem();
            this.NavMenu_SaleInvoice = new DevExpress.XtraNavBar.NavBarItem();
            this.NavMenu_Receipt = new DevExpress.XtraNavBar.NavBarItem();
            this.NavBarOther = new DevExpress.XtraNavBar.NavBarGroup();
            this.NavOther_CompanyDetail = new DevExpress.XtraNavBar.NavBarItem();
            this.NavOther_CashOrBankAccount = new DevExpress.XtraNavBar.NavBarItem();
            this.NavOther_Taxes = new DevExpress.XtraNavBar.NavBarItem();
            this.NavOther_DiscountSettings = new DevExpress.XtraNavBar.NavBarItem();
            this.NavOther_QuotPrintingSettings = new DevExpress.XtraNavBar.NavBarItem();
            this.NavOther_InvoicePrintingSettings = new DevExpress.XtraNavBar.NavBarItem();
            this.NavOther_EmailSettings = new DevExpress.XtraNavBar.NavBarItem();
            this.NavOther_ChangePassword = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.SplContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.xPnlMain = new DevExpress.XtraEditors.PanelControl();
            this.SplitContainerDash = new DevExpress.XtraEditors.SplitContainerControl();
            this.xPnlHead = new DevExpress.XtraEditors.PanelControl();
            this.xBtnReports = new DevExpress.XtraEditors.SimpleButton();
            this.xBtnCharts = new DevExpress.XtraEditors.SimpleButton();
            this.xBtnQuickSummary = new DevExpress.XtraEditors.SimpleButton();
            this.MainDashboardViewer = new DevExpress.DashboardWin.DashboardViewer(this.components);
            this.PBoxMainScreen = new DevExpress.XtraEditors.PictureEdit();
            this.ProgressMainLoader = new DevExpress.XtraWaitForm.ProgressPanel();
            this.TimerStatus = new System.Windows.Forms.Timer(this.components);
            this.TimerDashboard = new System.Windows.Forms.Timer(this.components);
            this.p_ProgressMain = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.PopupBackUpPanel = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelHead = new DevExpress.XtraEditors.PanelControl();
            this.LblHead = new System.Windows.Forms.Label();
            this.BtnBackUpClose = new DevExpress.XtraEditors.SimpleButton();
            this.BtnBackUpTaken = new DevExpress.XtraEditors.SimpleButton();
            this.btnRootChoose = new DevExpress.XtraEditors.SimpleButton();
            this.txtBackupRoot = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.DashBoardToggel = new DevExpress.XtraEditors.ToggleSwitch();
            this.PBoxOurLogo = new System.Windows.Forms.PictureBox();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NavBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplContainer)).BeginInit();
            this.SplContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xPnlMain)).BeginInit();
            this.xPnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerDash)).BeginInit();
            this.SplitContainerDash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xPnlHead)).BeginInit();
            this.xPnlHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainDashboardViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBoxMainScreen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_ProgressMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupBackUpPanel)).BeginInit();
            this.PopupBackUpPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupRoot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DashBoardToggel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBoxOurLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.White;
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuLogOut,
            this.Ts_BtnBackup,
            this.MenuSettings,
            this.Ts_CompanySelection,
            this.masterToolStripMenuItem,
            this.utilitiesToolStripMenuItem,
            this.menuToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(958, 33);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // MenuLogOut
            // 
            this.MenuLogOut.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.MenuLogOut.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuLogOut.Image = global::BriraVex.Properties.Resources._1465666993_SignOut;
            this.MenuLogOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MenuLogOut.Name = "MenuLogOut";
            this.MenuLogOut.Size = new System.Drawing.Size(99, 29);
            this.MenuLogOut.Text = "  Logout";
            this.MenuLogOut.ToolTipText = "Logout";
            this.MenuLogOut.Click += new System.EventHandler(this.MenuLogOut_Click);
            // 
            // Ts_BtnBackup
            // 
            this.Ts_BtnBackup.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Ts_BtnBackup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Ts_BtnBackup.Image = global::BriraVex.Properties.Resources._1467211589_data_backup;
            this.Ts_BtnBackup.Name = "Ts_BtnBackup";
            this.Ts_BtnBackup.Size = new System.Drawing.Size(37, 29);
            this.Ts_BtnBackup.ToolTipText = "Backup";
            this.Ts_BtnBackup.Click += new System.EventHandler(this.Ts_BtnBackup_Click);
            // 
            // MenuSettings
            // 
            this.MenuSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.MenuSettings.Image = global::BriraVex.Properties.Resources._1464631702_settings;
            this.MenuSettings.Name = "MenuSettings";
            this.MenuSettings.Size = new System.Drawing.Size(37, 29);
            this.MenuSettings.ToolTipText = "Settings";
            this.MenuSettings.Click += new System.EventHandler(this.MenuSettings_Click);
            // 
            // Ts_CompanySelection
            // 
            this.Ts_CompanySelection.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Ts_CompanySelection.Image = global::BriraVex.Properties.Resources.Company1;
            this.Ts_CompanySelection.Name = "Ts_CompanySelection";
            this.Ts_CompanySelection.Size = new System.Drawing.Size(37, 29);
            this.Ts_CompanySelection.ToolTipText = "Settings";
            this.Ts_CompanySelection.Visible = false;
            this.Ts_CompanySelection.Click += new System.EventHandler(this.Ts_CompanySelection_Click);
            // 
            // masterToolStripMenuItem
            // 
            this.masterToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.masterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemMasterToolStripMenuItem,
            this.customerMasterToolStripMenuItem,
            this.taxesMasterToolStripMenuItem,
            this.cashBankAccountToolStripMenuItem,
            this.discountSettingsToolStripMenuItem,
            this.newComapnyToolStripMenuItem,
            this.quotationPrintingToolStripMenuItem,
            this.invoicePrintingToolStripMenuItem,
            this.emailSettingToolStripMenuItem,
            this.companySelectionToolStripMenuItem});
            this.masterToolStripMenuItem.Name = "masterToolStripMenuItem";
            this.masterToolStripMenuItem.Size = new System.Drawing.Size(55, 29);
            this.masterToolStripMenuItem.Text = "&Master";
            this.masterToolStripMenuItem.Visible = false;
            // 
            // itemMasterToolStripMenuItem
            // 
            this.itemMasterToolStripMenuItem.Name = "itemMasterToolStripMenuItem";
            this.itemMasterToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.itemMasterToolStripMenuItem.Text = "&ItemMaster";
            this.itemMasterToolStripMenuItem.Click += new System.EventHandler(this.itemMasterToolStripMenuItem_Click);
            // 
            // customerMasterToolStripMenuItem
            // 
            this.customerMasterToolStripMenuItem.Name = "customerMasterToolStripMenuItem";
            this.customerMasterToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.customerMasterToolStripMenuItem.Text = "&Customer Master";
            this.customerMasterToolStripMenuItem.Click += new System.EventHandler(this.customerMasterToolStripMenuItem_Click);
            // 
            // taxesMasterToolStripMenuItem
            // 
            this.taxesMasterToolStripMenuItem.Name = "taxesMasterToolStripMenuItem";
            this.taxesMasterToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.taxesMasterToolStripMenuItem.Text = "&Taxes Master";
            this.taxesMasterToolStripMenuItem.Click += new System.EventHandler(this.taxesMasterToolStripMenuItem_Click);
            // 
            // cashBankAccountToolStripMenuItem
            // 
            this.cashBankAccountToolStripMenuItem.Name = "cashBankAccountToolStripMenuItem";
            this.cashBankAccountToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.cashBankAccountToolStripMenuItem.Text = "Cash/ Bank Account";
            this.cashBankAccountToolStripMenuItem.Click += new System.EventHandler(this.cashBankAccountToolStripMenuItem_Click);
            // 
            // discountSettingsToolStripMenuItem
            // 
            this.discountSettingsToolStripMenuItem.Name = "discountSettingsToolStripMenuItem";
            this.discountSettingsToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.discountSettingsToolStripMenuItem.Text = "Discount Settings";
            this.discountSettingsToolStripMenuItem.Click += new System.EventHandler(this.discountSettingsToolStripMenuItem_Click);
            // 
            // newComapnyToolStripMenuItem
            // 
            this.newComapnyToolStripMenuItem.Name = "newComapnyToolStripMenuItem";
            this.newComapnyToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.newComapnyToolStripMenuItem.Text = "New Comapny";
            this.newComapnyToolStripMenuItem.Click += new System.EventHandler(this.newComapnyToolStripMenuItem_Click);
            // 
            // quotationPrintingToolStripMenuItem
            // 
            this.quotationPrintingToolStripMenuItem.Name = "quotationPrintingToolStripMenuItem";
            this.quotationPrintingToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.quotationPrintingToolStripMenuItem.Text = "Quotation Printing";
            this.quotationPrintingToolStripMenuItem.Click += new System.EventHandler(this.quotationPrintingToolStripMenuItem_Click);
            // 
            // invoicePrintingToolStripMenuItem
            // 
            this.invoicePrintingToolStripMenuItem.Name = "invoicePrintingToolStripMenuItem";
            this.invoicePrintingToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.invoicePrintingToolStripMenuItem.Text = "Invoice Printing";
            this.invoicePrintingToolStripMenuItem.Click += new System.EventHandler(this.invoicePrintingToolStripMenuItem_Click);
            // 
            // emailSettingToolStripMenuItem
            // 
            this.emailSettingToolStripMenuItem.Name = "emailSettingToolStripMenuItem";
            this.emailSettingToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.emailSettingToolStripMenuItem.Text = "Email Setting";
            this.emailSettingToolStripMenuItem.Click += new System.EventHandler(this.emailSettingToolStripMenuItem_Click);
            // 
            // companySelectionToolStripMenuItem
            // 
            this.companySelectionToolStripMenuItem.Name = "companySelectionToolStripMenuItem";
            this.companySelectionToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.companySelectionToolStripMenuItem.Text = "CompanySelection";
            this.companySelectionToolStripMenuItem.Click += new System.EventHandler(this.companySelectionToolStripMenuItem_Click);
            // 
            // utilitiesToolStripMenuItem
            // 
            this.utilitiesToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.utilitiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportDesingerToolStripMenuItem,
            this.dashboardDesignerToolStripMenuItem});
            this.utilitiesToolStripMenuItem.Name = "utilitiesToolStripMenuItem";
            this.utilitiesToolStripMenuItem.Size = new System.Drawing.Size(58, 29);
            this.utilitiesToolStripMenuItem.Text = "Utilities";
            this.utilitiesToolStripMenuItem.Visible = false;
            this.utilitiesToolStripMenuItem.Click += new System.EventHandler(this.utilitiesToolStripMenuItem_Click);
            // 
            // reportDesingerToolStripMenuItem
            // 
            this.reportDesingerToolStripMenuItem.Name = "reportDesingerToolStripMenuItem";
            this.reportDesingerToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.reportDesingerToolStripMenuItem.Text = "Report Designer";
            this.reportDesingerToolStripMenuItem.Click += new System.EventHandler(this.reportDesingerToolStripMenuItem_Click);
            // 
            // dashboardDesignerToolStripMenuItem
            // 
            this.dashboardDesignerToolStripMenuItem.Name = "dashboardDesignerToolStripMenuItem";
            this.dashboardDesignerToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.dashboardDesignerToolStripMenuItem.Text = "Dashboard Designer";
            this.dashboardDesignerToolStripMenuItem.Click += new System.EventHandler(this.dashboardDesignerToolStripMenuItem_Click);
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quotationToolStripMenuItem,
            this.saleInvoiceToolStripMenuItem,
            this.receiptToolStripMenuItem});
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(50, 29);
            this.menuToolStripMenuItem.Text = "Menu";
            this.menuToolStripMenuItem.Visible = false;
            // 
            // quotationToolStripMenuItem
            // 
            this.quotationToolStripMenuItem.Name = "quotationToolStripMenuItem";
            this.quotationToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.quotationToolStripMenuItem.Text = "Sales Quotation";
            this.quotationToolStripMenuItem.Click += new System.EventHandler(this.quotationToolStripMenuItem_Click);
            // 
            // saleInvoiceToolStripMenuItem
            // 
            this.saleInvoiceToolStripMenuItem.Name = "saleInvoiceToolStripMenuItem";
            this.saleInvoiceToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.saleInvoiceToolStripMenuItem.Text = "Sales Invoice";
            this.saleInvoiceToolStripMenuItem.Click += new System.EventHandler(this.saleInvoiceToolStripMenuItem_Click);
            // 
            // receiptToolStripMenuItem
            // 
            this.receiptToolStripMenuItem.Name = "receiptToolStripMenuItem";
            this.receiptToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.receiptToolStripMenuItem.Text = "Receipt";
            this.receiptToolStripMenuItem.Click += new System.EventHandler(this.receiptToolStripMenuItem_Click);
            // 
            // NavBar
            // 
            this.NavBar.ActiveGroup = this.NavBarMenu;
            this.NavBar.BackColor = System.Drawing.Color.Transparent;
            this.NavBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.NavBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NavBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.NavBarMenu,
            this.NavBarOther});
            this.NavBar.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.NavMenu_SaleQoutation,
            this.NavMenu_SaleInvoice,
            this.navBarItem1,
            this.NavMenu_ItemMaster,
            this.NavManu_Customers,
            this.NavMenu_Receipt,
            this.NavOther_CompanyDetail,
            this.NavOther_CashOrBankAccount,
            this.NavOther_Taxes,
            this.NavOther_DiscountSettings,
            this.NavOther_QuotPrintingSettings,
            this.NavOther_InvoicePrintingSettings,
            this.NavOther_EmailSettings,
            this.navBarSeparatorItem1,
            this.NavOther_ChangePassword});
            this.NavBar.Location = new System.Drawing.Point(0, 0);
            this.NavBar.LookAndFeel.SkinName = "Office 2013";
            this.NavBar.Name = "NavBar";
            this.NavBar.OptionsNavPane.ExpandedWidth = 203;
            this.NavBar.OptionsNavPane.ShowOverflowButton = false;
            this.NavBar.Size = new System.Drawing.Size(203, 450);
            this.NavBar.TabIndex = 4;
            this.NavBar.Text = "navBarControl1";
            this.NavBar.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("DevExpress Dark Style");
            // 
            // NavBarMenu
            // 
            this.NavBarMenu.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.NavBarMenu.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.NavBarMenu.Caption = "Menu";
            this.NavBarMenu.Expanded = true;
            this.NavBarMenu.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NavMenu_ItemMaster),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NavManu_Customers),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSeparatorItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NavMenu_SaleQoutation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NavMenu_SaleInvoice),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NavMenu_Receipt)});
            this.NavBarMenu.Name = "NavBarMenu";
            this.NavBarMenu.ShowIcons = DevExpress.Utils.DefaultBoolean.True;
            this.NavBarMenu.SmallImage = global::BriraVex.Properties.Resources._1468606957_home;
            // 
            // NavMenu_ItemMaster
            // 
            this.NavMenu_ItemMaster.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavMenu_ItemMaster.Appearance.Options.UseFont = true;
            this.NavMenu_ItemMaster.Caption = "Items";
            this.NavMenu_ItemMaster.Name = "NavMenu_ItemMaster";
            toolTipTitleItem1.Text = "Items";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "List of items , Add new items";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Shortcut Ctrl+T";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.NavMenu_ItemMaster.SuperTip = superToolTip1;
            this.NavMenu_ItemMaster.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavMenu_ItemMaster_LinkClicked);
            // 
            // NavManu_Customers
            // 
            this.NavManu_Customers.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavManu_Customers.Appearance.Options.UseFont = true;
            this.NavManu_Customers.Caption = "Customers";
            this.NavManu_Customers.Name = "NavManu_Customers";
            toolTipTitleItem3.Text = "Customers";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "List of Customers , Add new Customers";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "Shortcut Ctrl+U";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.NavManu_Customers.SuperTip = superToolTip2;
            this.NavManu_Customers.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavManu_Customers_LinkClicked);
            // 
            // navBarSeparatorItem1
            // 
            this.navBarSeparatorItem1.CanDrag = false;
            this.navBarSeparatorItem1.Enabled = false;
            this.navBarSeparatorItem1.Hint = null;
            this.navBarSeparatorItem1.LargeImageIndex = 0;
            this.navBarSeparatorItem1.LargeImageSize = new System.Drawing.Size(0, 0);
            this.navBarSeparatorItem1.Name = "navBarSeparatorItem1";
            this.navBarSeparatorItem1.SmallImageIndex = 0;
            this.navBarSeparatorItem1.SmallImageSize = new System.Drawing.Size(0, 0);
            // 
            // NavMenu_SaleQoutation
            // 
            this.NavMenu_SaleQoutation.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.NavMenu_SaleQoutation.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavMenu_SaleQoutation.Appearance.Options.UseFont = true;
            this.NavMenu_SaleQoutation.Caption = "Sale Quotation";
            this.NavMenu_SaleQoutation.Name = "NavMenu_SaleQoutation";
            toolTipTitleItem5.Text = "Sale Quotation";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "List Of All Quotation ,  Add New Quotation";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "Shortcut Ctrl+Q";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            this.NavMenu_SaleQoutation.SuperTip = superToolTip3;
            this.NavMenu_SaleQoutation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavMenu_SaleQoutation_LinkClicked);
            // 
            // NavMenu_SaleInvoice
            // 
            this.NavMenu_SaleInvoice.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavMenu_SaleInvoice.Appearance.Options.UseFont = true;
            this.NavMenu_SaleInvoice.Caption = "Sale Invoices";
            this.NavMenu_SaleInvoice.Name = "NavMenu_SaleInvoice";
            toolTipTitleItem7.Text = "Sale Invoice";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "List of All Invoices , Add New Sale Invoice";
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "Shortcut Ctrl+I";
            superToolTip4.Items.Add(toolTipTitleItem7);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipTitleItem8);
            this.NavMenu_SaleInvoice.SuperTip = superToolTip4;
            this.NavMenu_SaleInvoice.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavMenu_SaleInvoice_LinkClicked);
            // 
            // NavMenu_Receipt
            // 
            this.NavMenu_Receipt.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavMenu_Receipt.Appearance.Options.UseFont = true;
            this.NavMenu_Receipt.Caption = "Receipt";
            this.NavMenu_Receipt.Name = "NavMenu_Receipt";
            toolTipTitleItem9.Text = "Receipt";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "List of All Receipt , Add New Receipt";
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = "Shortcut Ctrl+R";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem5);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.NavMenu_Receipt.SuperTip = superToolTip5;
            this.NavMenu_Receipt.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavMenu_Receipt_LinkClicked);
            // 
            // NavBarOther
            // 
            this.NavBarOther.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.NavBarOther.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavBarOther.Appearance.Options.UseFont = true;
            this.NavBarOther.Caption = "Settings";
            this.NavBarOther.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NavOther_CompanyDetail),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NavOther_CashOrBankAccount),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NavOther_Taxes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NavOther_DiscountSettings),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NavOther_QuotPrintingSettings),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NavOther_InvoicePrintingSettings),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NavOther_EmailSettings),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NavOther_ChangePassword)});
            this.NavBarOther.Name = "NavBarOther";
            this.NavBarOther.SmallImage = global::BriraVex.Properties.Resources._1468607154_settings;
            // 
            // NavOther_CompanyDetail
            // 
            this.NavOther_CompanyDetail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavOther_CompanyDetail.Appearance.Options.UseFont = true;
            this.NavOther_CompanyDetail.Caption = "Company Details";
            this.NavOther_CompanyDetail.Name = "NavOther_CompanyDetail";
            this.NavOther_CompanyDetail.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavOther_CompanyDetail_LinkClicked);
            // 
            // NavOther_CashOrBankAccount
            // 
            this.NavOther_CashOrBankAccount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavOther_CashOrBankAccount.Appearance.Options.UseFont = true;
            this.NavOther_CashOrBankAccount.Caption = "Cash / Bank Accounts";
            this.NavOther_CashOrBankAccount.Name = "NavOther_CashOrBankAccount";
            this.NavOther_CashOrBankAccount.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavOther_CashOrBankAccount_LinkClicked);
            // 
            // NavOther_Taxes
            // 
            this.NavOther_Taxes.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavOther_Taxes.Appearance.Options.UseFont = true;
            this.NavOther_Taxes.Caption = "Tax";
            this.NavOther_Taxes.Name = "NavOther_Taxes";
            this.NavOther_Taxes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavOther_Taxes_LinkClicked);
            // 
            // NavOther_DiscountSettings
            // 
            this.NavOther_DiscountSettings.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavOther_DiscountSettings.Appearance.Options.UseFont = true;
            this.NavOther_DiscountSettings.Caption = "Discount Settings";
            this.NavOther_DiscountSettings.Name = "NavOther_DiscountSettings";
            this.NavOther_DiscountSettings.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavOther_DiscountSettings_LinkClicked);
            // 
            // NavOther_QuotPrintingSettings
            // 
            this.NavOther_QuotPrintingSettings.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavOther_QuotPrintingSettings.Appearance.Options.UseFont = true;
            this.NavOther_QuotPrintingSettings.Caption = "Quotation Printing Settings";
            this.NavOther_QuotPrintingSettings.Name = "NavOther_QuotPrintingSettings";
            this.NavOther_QuotPrintingSettings.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavOther_QuotPrintingSettings_LinkClicked);
            // 
            // NavOther_InvoicePrintingSettings
            // 
            this.NavOther_InvoicePrintingSettings.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavOther_InvoicePrintingSettings.Appearance.Options.UseFont = true;
            this.NavOther_InvoicePrintingSettings.Caption = "Invoice Printing Settings";
            this.NavOther_InvoicePrintingSettings.Name = "NavOther_InvoicePrintingSettings";
            this.NavOther_InvoicePrintingSettings.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavOther_InvoicePrintingSettings_LinkClicked);
            // 
            // NavOther_EmailSettings
            // 
            this.NavOther_EmailSettings.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavOther_EmailSettings.Appearance.Options.UseFont = true;
            this.NavOther_EmailSettings.Caption = "Email Settings";
            this.NavOther_EmailSettings.Name = "NavOther_EmailSettings";
            this.NavOther_EmailSettings.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavOther_EmailSettings_LinkClicked);
            // 
            // NavOther_ChangePassword
            // 
            this.NavOther_ChangePassword.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavOther_ChangePassword.Appearance.Options.UseFont = true;
            this.NavOther_ChangePassword.Caption = "Change Password";
            this.NavOther_ChangePassword.Name = "NavOther_ChangePassword";
            this.NavOther_ChangePassword.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavOther_ChangePassword_LinkClicked);
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // SplContainer
            // 
            this.SplContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplContainer.Location = new System.Drawing.Point(0, 33);
            this.SplContainer.Name = "SplContainer";
            this.SplContainer.Panel1.Controls.Add(this.NavBar);
            this.SplContainer.Panel1.Text = "PanelMenu";
            this.SplContainer.Panel2.Controls.Add(this.xPnlMain);
            this.SplContainer.Panel2.Text = "PanelMain";
            this.SplContainer.Size = new System.Drawing.Size(958, 450);
            this.SplContainer.SplitterPosition = 203;
            this.SplContainer.TabIndex = 6;
            this.SplContainer.Text = "splitContainerControl1";
            this.SplContainer.Visible = false;
            // 
            // xPnlMain
            // 
            this.xPnlMain.Appearance.BackColor = System.Drawing.Color.Snow;
            this.xPnlMain.Appearance.Options.UseBackColor = true;
            this.xPnlMain.Controls.Add(this.SplitContainerDash);
            this.xPnlMain.Controls.Add(this.PBoxMainScreen);
            this.xPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xPnlMain.Location = new System.Drawing.Point(0, 0);
            this.xPnlMain.Name = "xPnlMain";
            this.xPnlMain.Size = new System.Drawing.Size(750, 450);
            this.xPnlMain.TabIndex = 1;
            // 
            // SplitContainerDash
            // 
            this.SplitContainerDash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerDash.Horizontal = false;
            this.SplitContainerDash.IsSplitterFixed = true;
            this.SplitContainerDash.Location = new System.Drawing.Point(2, 2);
            this.SplitContainerDash.Name = "SplitContainerDash";
            this.SplitContainerDash.Panel1.Controls.Add(this.xPnlHead);
            this.SplitContainerDash.Panel1.Text = "Header";
            this.SplitContainerDash.Panel2.Controls.Add(this.MainDashboardViewer);
            this.SplitContainerDash.Panel2.Text = "Footer";
            this.SplitContainerDash.Size = new System.Drawing.Size(746, 446);
            this.SplitContainerDash.SplitterPosition = 72;
            this.SplitContainerDash.TabIndex = 2;
            // 
            // xPnlHead
            // 
            this.xPnlHead.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xPnlHead.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xPnlHead.Appearance.Options.UseBackColor = true;
            this.xPnlHead.Appearance.Options.UseBorderColor = true;
            this.xPnlHead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xPnlHead.Controls.Add(this.xBtnReports);
            this.xPnlHead.Controls.Add(this.xBtnCharts);
            this.xPnlHead.Controls.Add(this.xBtnQuickSummary);
            this.xPnlHead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xPnlHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xPnlHead.Location = new System.Drawing.Point(0, 0);
            this.xPnlHead.Name = "xPnlHead";
            this.xPnlHead.Size = new System.Drawing.Size(746, 72);
            this.xPnlHead.TabIndex = 0;
            // 
            // xBtnReports
            // 
            this.xBtnReports.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.xBtnReports.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.xBtnReports.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.xBtnReports.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xBtnReports.Appearance.ForeColor = System.Drawing.Color.White;
            this.xBtnReports.Appearance.Options.UseBackColor = true;
            this.xBtnReports.Appearance.Options.UseFont = true;
            this.xBtnReports.Appearance.Options.UseForeColor = true;
            this.xBtnReports.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xBtnReports.Image = global::BriraVex.Properties.Resources._1467197307_device_board_presentation_content_chart_outline_stroke;
            this.xBtnReports.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.xBtnReports.Location = new System.Drawing.Point(391, 11);
            this.xBtnReports.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.xBtnReports.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.White;
            this.xBtnReports.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xBtnReports.Name = "xBtnReports";
            this.xBtnReports.Size = new System.Drawing.Size(163, 50);
            this.xBtnReports.TabIndex = 10;
            this.xBtnReports.Text = "  Reports";
            this.xBtnReports.Click += new System.EventHandler(this.xBtnReports_Click);
            // 
            // xBtnCharts
            // 
            this.xBtnCharts.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.xBtnCharts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.xBtnCharts.Appearance.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.xBtnCharts.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xBtnCharts.Appearance.ForeColor = System.Drawing.Color.White;
            this.xBtnCharts.Appearance.Options.UseBackColor = true;
            this.xBtnCharts.Appearance.Options.UseFont = true;
            this.xBtnCharts.Appearance.Options.UseForeColor = true;
            this.xBtnCharts.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xBtnCharts.Image = global::BriraVex.Properties.Resources._1467196704_vector_65_14;
            this.xBtnCharts.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.xBtnCharts.Location = new System.Drawing.Point(207, 11);
            this.xBtnCharts.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.xBtnCharts.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.White;
            this.xBtnCharts.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xBtnCharts.Name = "xBtnCharts";
            this.xBtnCharts.Size = new System.Drawing.Size(163, 50);
            this.xBtnCharts.TabIndex = 9;
            this.xBtnCharts.Text = "   Charts";
            this.xBtnCharts.Click += new System.EventHandler(this.xBtnCharts_Click);
            // 
            // xBtnQuickSummary
            // 
            this.xBtnQuickSummary.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.xBtnQuickSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.xBtnQuickSummary.Appearance.BackColor = System.Drawing.Color.Teal;
            this.xBtnQuickSummary.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xBtnQuickSummary.Appearance.ForeColor = System.Drawing.Color.White;
            this.xBtnQuickSummary.Appearance.Options.UseBackColor = true;
            this.xBtnQuickSummary.Appearance.Options.UseFont = true;
            this.xBtnQuickSummary.Appearance.Options.UseForeColor = true;
            this.xBtnQuickSummary.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xBtnQuickSummary.Image = global::BriraVex.Properties.Resources._1467197338_vector_65_03;
            this.xBtnQuickSummary.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.xBtnQuickSummary.Location = new System.Drawing.Point(19, 11);
            this.xBtnQuickSummary.LookAndFeel.SkinMaskColor = System.Drawing.Color.Transparent;
            this.xBtnQuickSummary.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Transparent;
            this.xBtnQuickSummary.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xBtnQuickSummary.Name = "xBtnQuickSummary";
            this.xBtnQuickSummary.Size = new System.Drawing.Size(167, 50);
            this.xBtnQuickSummary.TabIndex = 8;
            this.xBtnQuickSummary.Text = "  Quick Summary";
            this.xBtnQuickSummary.Click += new System.EventHandler(this.xBtnQuickSummary_Click);
            // 
            // MainDashboardViewer
            // 
            this.MainDashboardViewer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MainDashboardViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainDashboardViewer.Location = new System.Drawing.Point(0, 0);
            this.MainDashboardViewer.Name = "MainDashboardViewer";
            this.MainDashboardViewer.Size = new System.Drawing.Size(746, 369);
            this.MainDashboardViewer.TabIndex = 1;
            this.MainDashboardViewer.ConfigureDataConnection += new DevExpress.DashboardCommon.DashboardConfigureDataConnectionEventHandler(this.MainDashboardViewer_ConfigureDataConnection);
            // 
            // PBoxMainScreen
            // 
            this.PBoxMainScreen.BackgroundImage = global::BriraVex.Properties.Resources.BillingBackground;
            this.PBoxMainScreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PBoxMainScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PBoxMainScreen.Location = new System.Drawing.Point(2, 2);
            this.PBoxMainScreen.Name = "PBoxMainScreen";
            this.PBoxMainScreen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PBoxMainScreen.Properties.Appearance.Options.UseBackColor = true;
            this.PBoxMainScreen.Properties.NullText = " ";
            this.PBoxMainScreen.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PBoxMainScreen.Size = new System.Drawing.Size(746, 446);
            this.PBoxMainScreen.TabIndex = 3;
            // 
            // ProgressMainLoader
            // 
            this.ProgressMainLoader.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ProgressMainLoader.Appearance.BackColor = System.Drawing.Color.White;
            this.ProgressMainLoader.Appearance.ForeColor = System.Drawing.Color.Teal;
            this.ProgressMainLoader.Appearance.Options.UseBackColor = true;
            this.ProgressMainLoader.Appearance.Options.UseForeColor = true;
            this.ProgressMainLoader.Location = new System.Drawing.Point(385, 56);
            this.ProgressMainLoader.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.ProgressMainLoader.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ProgressMainLoader.Name = "ProgressMainLoader";
            this.ProgressMainLoader.Size = new System.Drawing.Size(135, 40);
            this.ProgressMainLoader.TabIndex = 2;
            this.ProgressMainLoader.Visible = false;
            // 
            // TimerDashboard
            // 
            this.TimerDashboard.Tick += new System.EventHandler(this.TimerDashboard_Tick);
            // 
            // p_ProgressMain
            // 
            this.p_ProgressMain.EditValue = 0;
            this.p_ProgressMain.Location = new System.Drawing.Point(208, 7);
            this.p_ProgressMain.Name = "p_ProgressMain";
            this.p_ProgressMain.Properties.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.p_ProgressMain.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.p_ProgressMain.Size = new System.Drawing.Size(129, 18);
            this.p_ProgressMain.TabIndex = 8;
            this.p_ProgressMain.Visible = false;
            // 
            // PopupBackUpPanel
            // 
            this.PopupBackUpPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PopupBackUpPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PopupBackUpPanel.Appearance.Options.UseBackColor = true;
            this.PopupBackUpPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.PopupBackUpPanel.Controls.Add(this.panelHead);
            this.PopupBackUpPanel.Controls.Add(this.BtnBackUpClose);
            this.PopupBackUpPanel.Controls.Add(this.BtnBackUpTaken);
            this.PopupBackUpPanel.Controls.Add(this.btnRootChoose);
            this.PopupBackUpPanel.Controls.Add(this.txtBackupRoot);
            this.PopupBackUpPanel.Controls.Add(this.label3);
            this.PopupBackUpPanel.Location = new System.Drawing.Point(586, 36);
            this.PopupBackUpPanel.Name = "PopupBackUpPanel";
            this.PopupBackUpPanel.Size = new System.Drawing.Size(369, 157);
            this.PopupBackUpPanel.TabIndex = 13;
            // 
            // panelHead
            // 
            this.panelHead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.panelHead.Controls.Add(this.LblHead);
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelHead.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(369, 26);
            this.panelHead.TabIndex = 25;
            // 
            // LblHead
            // 
            this.LblHead.AutoSize = true;
            this.LblHead.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblHead.Location = new System.Drawing.Point(5, 3);
            this.LblHead.Name = "LblHead";
            this.LblHead.Size = new System.Drawing.Size(55, 18);
            this.LblHead.TabIndex = 0;
            this.LblHead.Text = "Backup";
            // 
            // BtnBackUpClose
            // 
            this.BtnBackUpClose.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnBackUpClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnBackUpClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnBackUpClose.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnBackUpClose.Appearance.Options.UseBorderColor = true;
            this.BtnBackUpClose.Appearance.Options.UseFont = true;
            this.BtnBackUpClose.Appearance.Options.UseForeColor = true;
            this.BtnBackUpClose.Appearance.Options.UseTextOptions = true;
            this.BtnBackUpClose.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BtnBackUpClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BtnBackUpClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnBackUpClose.Image = global::BriraVex.Properties.Resources.Cancel24x24;
            this.BtnBackUpClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.BtnBackUpClose.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.BtnBackUpClose.Location = new System.Drawing.Point(279, 115);
            this.BtnBackUpClose.Name = "BtnBackUpClose";
            this.BtnBackUpClose.Size = new System.Drawing.Size(79, 30);
            this.BtnBackUpClose.TabIndex = 24;
            this.BtnBackUpClose.TabStop = false;
            this.BtnBackUpClose.Text = "Cancel";
            this.BtnBackUpClose.Click += new System.EventHandler(this.BtnBackUpClose_Click);
            // 
            // BtnBackUpTaken
            // 
            this.BtnBackUpTaken.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnBackUpTaken.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnBackUpTaken.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnBackUpTaken.Appearance.Options.UseFont = true;
            this.BtnBackUpTaken.Appearance.Options.UseForeColor = true;
            this.BtnBackUpTaken.Appearance.Options.UseTextOptions = true;
            this.BtnBackUpTaken.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BtnBackUpTaken.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.BtnBackUpTaken.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnBackUpTaken.Image = global::BriraVex.Properties.Resources.backup24x24;
            this.BtnBackUpTaken.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.BtnBackUpTaken.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.BtnBackUpTaken.Location = new System.Drawing.Point(11, 115);
            this.BtnBackUpTaken.Name = "BtnBackUpTaken";
            this.BtnBackUpTaken.Size = new System.Drawing.Size(120, 30);
            this.BtnBackUpTaken.TabIndex = 23;
            this.BtnBackUpTaken.TabStop = false;
            this.BtnBackUpTaken.Text = "Yes , Backup  ";
            this.BtnBackUpTaken.Click += new System.EventHandler(this.BtnBackUpTaken_Click);
            // 
            // btnRootChoose
            // 
            this.btnRootChoose.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnRootChoose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRootChoose.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnRootChoose.Appearance.Options.UseFont = true;
            this.btnRootChoose.Appearance.Options.UseForeColor = true;
            this.btnRootChoose.Appearance.Options.UseTextOptions = true;
            this.btnRootChoose.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnRootChoose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnRootChoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRootChoose.Image = global::BriraVex.Properties.Resources.folder24x24;
            this.btnRootChoose.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.btnRootChoose.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.btnRootChoose.Location = new System.Drawing.Point(310, 72);
            this.btnRootChoose.Name = "btnRootChoose";
            this.btnRootChoose.Size = new System.Drawing.Size(48, 22);
            this.btnRootChoose.TabIndex = 22;
            this.btnRootChoose.TabStop = false;
            this.btnRootChoose.Text = "... ";
            this.btnRootChoose.Click += new System.EventHandler(this.btnRootChoose_Click);
            // 
            // txtBackupRoot
            // 
            this.txtBackupRoot.Location = new System.Drawing.Point(56, 44);
            this.txtBackupRoot.Name = "txtBackupRoot";
            this.txtBackupRoot.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBackupRoot.Properties.Appearance.Options.UseBackColor = true;
            this.txtBackupRoot.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtBackupRoot.Properties.ReadOnly = true;
            this.txtBackupRoot.Size = new System.Drawing.Size(302, 22);
            this.txtBackupRoot.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 14);
            this.label3.TabIndex = 17;
            this.label3.Text = "Path :";
            // 
            // DashBoardToggel
            // 
            this.DashBoardToggel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DashBoardToggel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DashBoardToggel.Location = new System.Drawing.Point(605, 4);
            this.DashBoardToggel.Name = "DashBoardToggel";
            this.DashBoardToggel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.DashBoardToggel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DashBoardToggel.Properties.Appearance.Options.UseBackColor = true;
            this.DashBoardToggel.Properties.Appearance.Options.UseFont = true;
            this.DashBoardToggel.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.DashBoardToggel.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.DashBoardToggel.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.DashBoardToggel.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DashBoardToggel.Properties.OffText = "  Dashboard Hide";
            this.DashBoardToggel.Properties.OnText = "  Dashboard Show";
            this.DashBoardToggel.Size = new System.Drawing.Size(177, 25);
            toolTipTitleItem11.Text = "Dashboard";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Show / Hide dashboard using switch";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipItem6);
            this.DashBoardToggel.SuperTip = superToolTip6;
            this.DashBoardToggel.TabIndex = 15;
            this.DashBoardToggel.Toggled += new System.EventHandler(this.DashBoardToggel_Toggled);
            // 
            // PBoxOurLogo
            // 
            this.PBoxOurLogo.BackgroundImage = global::BriraVex.Properties.Resources.InvLogo;
            this.PBoxOurLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PBoxOurLogo.Location = new System.Drawing.Point(0, -1);
            this.PBoxOurLogo.Name = "PBoxOurLogo";
            this.PBoxOurLogo.Size = new System.Drawing.Size(190, 33);
            this.PBoxOurLogo.TabIndex = 19;
            this.PBoxOurLogo.TabStop = false;
            // 
            // MDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::BriraVex.Properties.Resources.bgWhite;
            this.ClientSize = new System.Drawing.Size(958, 483);
            this.Controls.Add(this.ProgressMainLoader);
            this.Controls.Add(this.PBoxOurLogo);
            this.Controls.Add(this.DashBoardToggel);
            this.Controls.Add(this.PopupBackUpPanel);
            this.Controls.Add(this.p_ProgressMain);
            this.Controls.Add(this.SplContainer);
            this.Controls.Add(this.menuStrip);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MDI";
            this.Text = "VelbeTo";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDI_FormClosing);
            this.Load += new System.EventHandler(this.MDI_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MDI_KeyDown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NavBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplContainer)).EndInit();
            this.SplContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xPnlMain)).EndInit();
            this.xPnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerDash)).EndInit();
            this.SplitContainerDash.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xPnlHead)).EndInit();
            this.xPnlHead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainDashboardViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBoxMainScreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_ProgressMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupBackUpPanel)).EndInit();
            this.PopupBackUpPanel.ResumeLayout(false);
            this.PopupBackUpPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupRoot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DashBoardToggel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBoxOurLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quotationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saleInvoiceToolStripMenuItem;
        private DevExpress.XtraNavBar.NavBarControl NavBar;
        private DevExpress.XtraNavBar.NavBarGroup NavBarMenu;
        private DevExpress.XtraNavBar.NavBarItem NavMenu_SaleQoutation;
        private DevExpress.XtraNavBar.NavBarItem NavMenu_SaleInvoice;
        private DevExpress.XtraEditors.SplitContainerControl SplContainer;
        private System.Windows.Forms.ToolStripMenuItem masterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customerMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem taxesMasterToolStripMenuItem;
        private DevExpress.XtraNavBar.NavBarItem NavMenu_ItemMaster;
        private DevExpress.XtraNavBar.NavBarItem NavManu_Customers;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private System.Windows.Forms.ToolStripMenuItem discountSettingsToolStripMenuItem;
        private DevExpress.XtraNavBar.NavBarItem NavMenu_Receipt;
        private System.Windows.Forms.ToolStripMenuItem receiptToolStripMenuItem;
        private DevExpress.XtraNavBar.NavBarGroup NavBarOther;
        private DevExpress.XtraNavBar.NavBarItem NavOther_CompanyDetail;
        private DevExpress.XtraNavBar.NavBarItem NavOther_CashOrBankAccount;
        private DevExpress.XtraNavBar.NavBarItem NavOther_Taxes;
        private DevExpress.XtraNavBar.NavBarItem NavOther_DiscountSettings;
        private DevExpress.XtraNavBar.NavBarItem NavOther_QuotPrintingSettings;
        private DevExpress.XtraNavBar.NavBarItem NavOther_InvoicePrintingSettings;
        private DevExpress.XtraNavBar.NavBarItem NavOther_EmailSettings;
        private System.Windows.Forms.ToolStripMenuItem cashBankAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newComapnyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quotationPrintingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem invoicePrintingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuSettings;
        private System.Windows.Forms.ToolStripMenuItem MenuLogOut;
        private System.Windows.Forms.ToolStripMenuItem utilitiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportDesingerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dashboardDesignerToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl xPnlMain;
        private DevExpress.XtraEditors.PanelControl xPnlHead;
        private DevExpress.DashboardWin.DashboardViewer MainDashboardViewer;
        private DevExpress.XtraEditors.SimpleButton xBtnQuickSummary;
        private DevExpress.XtraEditors.SimpleButton xBtnCharts;
        private DevExpress.XtraEditors.SimpleButton xBtnReports;
        private System.Windows.Forms.Timer TimerStatus;
        private System.Windows.Forms.Timer TimerDashboard;
        private DevExpress.XtraEditors.MarqueeProgressBarControl p_ProgressMain;
        private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem1;
        private DevExpress.XtraEditors.SplitContainerControl SplitContainerDash;
        private System.Windows.Forms.ToolStripMenuItem Ts_BtnBackup;
        private DevExpress.XtraEditors.PopupContainerControl PopupBackUpPanel;
        private DevExpress.XtraEditors.TextEdit txtBackupRoot;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton BtnBackUpClose;
        private DevExpress.XtraEditors.SimpleButton BtnBackUpTaken;
        private DevExpress.XtraEditors.SimpleButton btnRootChoose;
        private DevExpress.XtraNavBar.NavBarItem NavOther_ChangePassword;
        private DevExpress.XtraEditors.ToggleSwitch DashBoardToggel;
        private System.Windows.Forms.PictureBox PBoxOurLogo;
        private DevExpress.XtraEditors.PictureEdit PBoxMainScreen;
        private DevExpress.XtraEditors.PanelControl panelHead;
        private System.Windows.Forms.Label LblHead;
        private DevExpress.XtraWaitForm.ProgressPanel ProgressMainLoader;
        private System.Windows.Forms.ToolStripMenuItem companySelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Ts_CompanySelection;
    }
}
