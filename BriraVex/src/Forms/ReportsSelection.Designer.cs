namespace BriraVex.Forms
{
    partial class ReportsSelection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.ReportSectionSplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.xGridReportList = new DevExpress.XtraGrid.GridControl();
            this.xGridReportListDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelHead = new DevExpress.XtraEditors.PanelControl();
            this.BtnSaveLayout = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPdf = new DevExpress.XtraEditors.SimpleButton();
            this.BtnXls = new DevExpress.XtraEditors.SimpleButton();
            this.LblHead = new System.Windows.Forms.Label();
            this.xGridMain = new DevExpress.XtraGrid.GridControl();
            this.xGridDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LblFilter = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ReportSectionSplitContainer)).BeginInit();
            this.ReportSectionSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xGridReportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridReportListDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // ReportSectionSplitContainer
            // 
            this.ReportSectionSplitContainer.Appearance.BackColor = System.Drawing.Color.White;
            this.ReportSectionSplitContainer.Appearance.Options.UseBackColor = true;
            this.ReportSectionSplitContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ReportSectionSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportSectionSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.ReportSectionSplitContainer.LookAndFeel.SkinName = "Seven Classic";
            this.ReportSectionSplitContainer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ReportSectionSplitContainer.Name = "ReportSectionSplitContainer";
            // 
            // ReportSectionSplitContainer.Panel1
            // 
            this.ReportSectionSplitContainer.Panel1.Appearance.BackColor = System.Drawing.Color.White;
            this.ReportSectionSplitContainer.Panel1.Appearance.Options.UseBackColor = true;
            this.ReportSectionSplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ReportSectionSplitContainer.Panel1.Controls.Add(this.xGridReportList);
            this.ReportSectionSplitContainer.Panel1.Text = "Panel1";
            // 
            // ReportSectionSplitContainer.Panel2
            // 
            this.ReportSectionSplitContainer.Panel2.Appearance.BackColor = System.Drawing.Color.White;
            this.ReportSectionSplitContainer.Panel2.Appearance.Options.UseBackColor = true;
            this.ReportSectionSplitContainer.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ReportSectionSplitContainer.Panel2.Controls.Add(this.panelHead);
            this.ReportSectionSplitContainer.Panel2.Controls.Add(this.xGridMain);
            this.ReportSectionSplitContainer.Panel2.Text = "Panel2";
            this.ReportSectionSplitContainer.Size = new System.Drawing.Size(781, 501);
            this.ReportSectionSplitContainer.SplitterPosition = 189;
            this.ReportSectionSplitContainer.TabIndex = 0;
            this.ReportSectionSplitContainer.Text = "splitContainerControl1";
            // 
            // xGridReportList
            // 
            this.xGridReportList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xGridReportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xGridReportList.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.RelationName = "Level1";
            this.xGridReportList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.xGridReportList.Location = new System.Drawing.Point(0, 0);
            this.xGridReportList.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.xGridReportList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xGridReportList.MainView = this.xGridReportListDetails;
            this.xGridReportList.Name = "xGridReportList";
            this.xGridReportList.Size = new System.Drawing.Size(185, 493);
            this.xGridReportList.TabIndex = 1;
            this.xGridReportList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.xGridReportListDetails});
            this.xGridReportList.Click += new System.EventHandler(this.xGridReportList_Click);
            // 
            // xGridReportListDetails
            // 
            this.xGridReportListDetails.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xGridReportListDetails.Appearance.Row.Options.UseFont = true;
            this.xGridReportListDetails.GridControl = this.xGridReportList;
            this.xGridReportListDetails.Name = "xGridReportListDetails";
            this.xGridReportListDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.xGridReportListDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.xGridReportListDetails.OptionsBehavior.Editable = false;
            this.xGridReportListDetails.OptionsDetail.SmartDetailHeight = true;
            this.xGridReportListDetails.OptionsView.ShowFooter = true;
            this.xGridReportListDetails.OptionsView.ShowGroupPanel = false;
            this.xGridReportListDetails.Click += new System.EventHandler(this.xGridReportListDetails_Click);
            // 
            // panelHead
            // 
            this.panelHead.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelHead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelHead.Controls.Add(this.LblFilter);
            this.panelHead.Controls.Add(this.BtnSaveLayout);
            this.panelHead.Controls.Add(this.BtnPrint);
            this.panelHead.Controls.Add(this.BtnPdf);
            this.panelHead.Controls.Add(this.BtnXls);
            this.panelHead.Controls.Add(this.LblHead);
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelHead.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelHead.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(579, 30);
            this.panelHead.TabIndex = 24;
            // 
            // BtnSaveLayout
            // 
            this.BtnSaveLayout.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnSaveLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSaveLayout.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtnSaveLayout.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.BtnSaveLayout.Appearance.Options.UseBackColor = true;
            this.BtnSaveLayout.Appearance.Options.UseForeColor = true;
            this.BtnSaveLayout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSaveLayout.Image = global::BriraVex.Properties.Resources.Save12;
            this.BtnSaveLayout.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnSaveLayout.Location = new System.Drawing.Point(427, 2);
            this.BtnSaveLayout.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtnSaveLayout.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnSaveLayout.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnSaveLayout.Name = "BtnSaveLayout";
            this.BtnSaveLayout.Size = new System.Drawing.Size(25, 25);
            this.BtnSaveLayout.TabIndex = 4;
            this.BtnSaveLayout.Text = "Print";
            this.BtnSaveLayout.ToolTip = "Save this layout of report";
            this.BtnSaveLayout.Click += new System.EventHandler(this.BtnSaveLayout_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPrint.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtnPrint.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.BtnPrint.Appearance.Options.UseBackColor = true;
            this.BtnPrint.Appearance.Options.UseForeColor = true;
            this.BtnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnPrint.Image = global::BriraVex.Properties.Resources.Printer2;
            this.BtnPrint.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnPrint.Location = new System.Drawing.Point(541, 2);
            this.BtnPrint.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtnPrint.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnPrint.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(25, 25);
            this.BtnPrint.TabIndex = 3;
            this.BtnPrint.Text = "Print";
            this.BtnPrint.ToolTip = "Print Preview";
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // BtnPdf
            // 
            this.BtnPdf.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnPdf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPdf.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtnPdf.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.BtnPdf.Appearance.Options.UseBackColor = true;
            this.BtnPdf.Appearance.Options.UseForeColor = true;
            this.BtnPdf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnPdf.Image = global::BriraVex.Properties.Resources.pdf;
            this.BtnPdf.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnPdf.Location = new System.Drawing.Point(509, 2);
            this.BtnPdf.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtnPdf.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnPdf.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnPdf.Name = "BtnPdf";
            this.BtnPdf.Size = new System.Drawing.Size(25, 25);
            this.BtnPdf.TabIndex = 2;
            this.BtnPdf.Text = "Xls";
            this.BtnPdf.ToolTip = "Export To PDF";
            this.BtnPdf.Click += new System.EventHandler(this.BtnPdf_Click);
            // 
            // BtnXls
            // 
            this.BtnXls.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnXls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnXls.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtnXls.Appearance.BackColor2 = System.Drawing.Color.Silver;
            this.BtnXls.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.BtnXls.Appearance.Options.UseBackColor = true;
            this.BtnXls.Appearance.Options.UseForeColor = true;
            this.BtnXls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnXls.Image = global::BriraVex.Properties.Resources.excel;
            this.BtnXls.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtnXls.Location = new System.Drawing.Point(478, 2);
            this.BtnXls.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnXls.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnXls.Name = "BtnXls";
            this.BtnXls.Size = new System.Drawing.Size(25, 25);
            this.BtnXls.TabIndex = 1;
            this.BtnXls.Text = "Xls";
            this.BtnXls.ToolTip = "Export To Excel";
            this.BtnXls.Click += new System.EventHandler(this.BtnXls_Click);
            // 
            // LblHead
            // 
            this.LblHead.AutoSize = true;
            this.LblHead.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblHead.Location = new System.Drawing.Point(5, 6);
            this.LblHead.Name = "LblHead";
            this.LblHead.Size = new System.Drawing.Size(0, 18);
            this.LblHead.TabIndex = 0;
            // 
            // xGridMain
            // 
            this.xGridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xGridMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xGridMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode2.RelationName = "Level1";
            this.xGridMain.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.xGridMain.Location = new System.Drawing.Point(0, 30);
            this.xGridMain.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.xGridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xGridMain.MainView = this.xGridDetails;
            this.xGridMain.Name = "xGridMain";
            this.xGridMain.Size = new System.Drawing.Size(579, 463);
            this.xGridMain.TabIndex = 1;
            this.xGridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.xGridDetails});
            // 
            // xGridDetails
            // 
            this.xGridDetails.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xGridDetails.Appearance.EvenRow.Options.UseBackColor = true;
            this.xGridDetails.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xGridDetails.Appearance.FooterPanel.Options.UseFont = true;
            this.xGridDetails.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xGridDetails.Appearance.GroupFooter.Options.UseFont = true;
            this.xGridDetails.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xGridDetails.Appearance.Row.Options.UseFont = true;
            this.xGridDetails.GridControl = this.xGridMain;
            this.xGridDetails.Name = "xGridDetails";
            this.xGridDetails.OptionsBehavior.AutoExpandAllGroups = true;
            this.xGridDetails.OptionsBehavior.Editable = false;
            this.xGridDetails.OptionsPrint.AutoWidth = false;
            this.xGridDetails.OptionsView.ColumnAutoWidth = false;
            this.xGridDetails.OptionsView.EnableAppearanceEvenRow = true;
            this.xGridDetails.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.xGridDetails.OptionsView.ShowAutoFilterRow = true;
            this.xGridDetails.OptionsView.ShowFooter = true;
            // 
            // LblFilter
            // 
            this.LblFilter.AutoSize = true;
            this.LblFilter.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFilter.Location = new System.Drawing.Point(289, 6);
            this.LblFilter.Name = "LblFilter";
            this.LblFilter.Size = new System.Drawing.Size(0, 18);
            this.LblFilter.TabIndex = 5;
            // 
            // ReportsSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(781, 501);
            this.Controls.Add(this.ReportSectionSplitContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ReportsSelection";
            this.Text = "ReportsSelection";
            this.Load += new System.EventHandler(this.ReportsSelection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ReportSectionSplitContainer)).EndInit();
            this.ReportSectionSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xGridReportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridReportListDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridDetails)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl ReportSectionSplitContainer;
        private DevExpress.XtraGrid.GridControl xGridReportList;
        private DevExpress.XtraGrid.Views.Grid.GridView xGridReportListDetails;
        private DevExpress.XtraGrid.GridControl xGridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView xGridDetails;
        private DevExpress.XtraEditors.PanelControl panelHead;
        private System.Windows.Forms.Label LblHead;
        private DevExpress.XtraEditors.SimpleButton BtnXls;
        private DevExpress.XtraEditors.SimpleButton BtnPdf;
        private DevExpress.XtraEditors.SimpleButton BtnPrint;
        private DevExpress.XtraEditors.SimpleButton BtnSaveLayout;
        private System.Windows.Forms.Label LblFilter;
    }
}
