namespace BriraVex.Forms
{
    partial class DocViewer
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

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocViewer));
            this.WebViwer = new System.Windows.Forms.WebBrowser();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdLandscape = new System.Windows.Forms.RadioButton();
            this.rdProtrait = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdSizeA5 = new System.Windows.Forms.RadioButton();
            this.rdSizeA4 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.xGridViewList = new DevExpress.XtraGrid.GridControl();
            this.xGridReportListDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LblHeadTitle = new System.Windows.Forms.Label();
            this.LblDocFileName = new System.Windows.Forms.Label();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xGridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridReportListDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // WebViwer
            // 
            this.WebViwer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WebViwer.Location = new System.Drawing.Point(0, 37);
            this.WebViwer.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebViwer.Name = "WebViwer";
            this.WebViwer.Size = new System.Drawing.Size(591, 494);
            this.WebViwer.TabIndex = 0;
            this.WebViwer.Visible = false;
            this.WebViwer.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebViwer_DocumentCompleted);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.xGridViewList);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Appearance.BackColor = System.Drawing.Color.White;
            this.splitContainerControl1.Panel2.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Panel2.Controls.Add(this.LblHeadTitle);
            this.splitContainerControl1.Panel2.Controls.Add(this.LblDocFileName);
            this.splitContainerControl1.Panel2.Controls.Add(this.BtnCancel);
            this.splitContainerControl1.Panel2.Controls.Add(this.BtnSet);
            this.splitContainerControl1.Panel2.Controls.Add(this.WebViwer);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(878, 534);
            this.splitContainerControl1.SplitterPosition = 282;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.panel2);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(280, 104);
            this.panelControl1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdLandscape);
            this.panel2.Controls.Add(this.rdProtrait);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(5, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(272, 58);
            this.panel2.TabIndex = 1;
            // 
            // rdLandscape
            // 
            this.rdLandscape.AutoSize = true;
            this.rdLandscape.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdLandscape.Location = new System.Drawing.Point(108, 34);
            this.rdLandscape.Name = "rdLandscape";
            this.rdLandscape.Size = new System.Drawing.Size(75, 17);
            this.rdLandscape.TabIndex = 2;
            this.rdLandscape.TabStop = true;
            this.rdLandscape.Text = "Landscape";
            this.rdLandscape.UseVisualStyleBackColor = true;
            this.rdLandscape.CheckedChanged += new System.EventHandler(this.rdLandscape_CheckedChanged);
            // 
            // rdProtrait
            // 
            this.rdProtrait.AutoSize = true;
            this.rdProtrait.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdProtrait.Location = new System.Drawing.Point(108, 11);
            this.rdProtrait.Name = "rdProtrait";
            this.rdProtrait.Size = new System.Drawing.Size(60, 17);
            this.rdProtrait.TabIndex = 1;
            this.rdProtrait.TabStop = true;
            this.rdProtrait.Text = "Protrait";
            this.rdProtrait.UseVisualStyleBackColor = true;
            this.rdProtrait.CheckedChanged += new System.EventHandler(this.rdProtrait_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Page Orientation : ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdSizeA5);
            this.panel1.Controls.Add(this.rdSizeA4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(272, 36);
            this.panel1.TabIndex = 0;
            // 
            // rdSizeA5
            // 
            this.rdSizeA5.AutoSize = true;
            this.rdSizeA5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdSizeA5.Location = new System.Drawing.Point(165, 13);
            this.rdSizeA5.Name = "rdSizeA5";
            this.rdSizeA5.Size = new System.Drawing.Size(37, 17);
            this.rdSizeA5.TabIndex = 2;
            this.rdSizeA5.TabStop = true;
            this.rdSizeA5.Text = "A5";
            this.rdSizeA5.UseVisualStyleBackColor = true;
            this.rdSizeA5.CheckedChanged += new System.EventHandler(this.rdSizeA5_CheckedChanged);
            // 
            // rdSizeA4
            // 
            this.rdSizeA4.AutoSize = true;
            this.rdSizeA4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdSizeA4.Location = new System.Drawing.Point(72, 13);
            this.rdSizeA4.Name = "rdSizeA4";
            this.rdSizeA4.Size = new System.Drawing.Size(37, 17);
            this.rdSizeA4.TabIndex = 1;
            this.rdSizeA4.TabStop = true;
            this.rdSizeA4.Text = "A4";
            this.rdSizeA4.UseVisualStyleBackColor = true;
            this.rdSizeA4.CheckedChanged += new System.EventHandler(this.rdSizeA4_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Page Size : ";
            // 
            // xGridViewList
            // 
            this.xGridViewList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xGridViewList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xGridViewList.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.RelationName = "Level1";
            this.xGridViewList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.xGridViewList.Location = new System.Drawing.Point(0, 107);
            this.xGridViewList.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.xGridViewList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xGridViewList.MainView = this.xGridReportListDetails;
            this.xGridViewList.Name = "xGridViewList";
            this.xGridViewList.Size = new System.Drawing.Size(282, 427);
            this.xGridViewList.TabIndex = 1;
            this.xGridViewList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.xGridReportListDetails});
            this.xGridViewList.Click += new System.EventHandler(this.xGridViewList_Click);
            // 
            // xGridReportListDetails
            // 
            this.xGridReportListDetails.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xGridReportListDetails.Appearance.Row.Options.UseFont = true;
            this.xGridReportListDetails.GridControl = this.xGridViewList;
            this.xGridReportListDetails.Name = "xGridReportListDetails";
            this.xGridReportListDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.xGridReportListDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.xGridReportListDetails.OptionsBehavior.Editable = false;
            this.xGridReportListDetails.OptionsDetail.SmartDetailHeight = true;
            this.xGridReportListDetails.OptionsView.ShowFooter = true;
            this.xGridReportListDetails.OptionsView.ShowGroupPanel = false;
            this.xGridReportListDetails.Click += new System.EventHandler(this.xGridReportListDetails_Click);
            // 
            // LblHeadTitle
            // 
            this.LblHeadTitle.AutoSize = true;
            this.LblHeadTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblHeadTitle.Location = new System.Drawing.Point(10, 12);
            this.LblHeadTitle.Name = "LblHeadTitle";
            this.LblHeadTitle.Size = new System.Drawing.Size(53, 16);
            this.LblHeadTitle.TabIndex = 14;
            this.LblHeadTitle.Text = "LblHead";
            this.LblHeadTitle.Visible = false;
            // 
            // LblDocFileName
            // 
            this.LblDocFileName.AutoSize = true;
            this.LblDocFileName.Location = new System.Drawing.Point(10, 9);
            this.LblDocFileName.Name = "LblDocFileName";
            this.LblDocFileName.Size = new System.Drawing.Size(35, 13);
            this.LblDocFileName.TabIndex = 13;
            this.LblDocFileName.Text = "label1";
            this.LblDocFileName.Visible = false;
            // 
            // BtnCancel
            // 
            this.BtnCancel.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.BtnCancel.Appearance.Options.UseFont = true;
            this.BtnCancel.Appearance.Options.UseForeColor = true;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Image = global::BriraVex.Properties.Resources.Cancel24x24;
            this.BtnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtnCancel.Location = new System.Drawing.Point(486, 3);
            this.BtnCancel.LookAndFeel.SkinName = "Office 2013 Dark Gray";
            this.BtnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(93, 27);
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Text = "&Cancel";
            // 
            // BtnSet
            // 
            this.BtnSet.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSet.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSet.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.BtnSet.Appearance.Options.UseFont = true;
            this.BtnSet.Appearance.Options.UseForeColor = true;
            this.BtnSet.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtnSet.Location = new System.Drawing.Point(192, 3);
            this.BtnSet.LookAndFeel.SkinName = "Office 2013 Dark Gray";
            this.BtnSet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnSet.Name = "BtnSet";
            this.BtnSet.Size = new System.Drawing.Size(288, 27);
            this.BtnSet.TabIndex = 0;
            this.BtnSet.Text = "&Set this template of ";
            this.BtnSet.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // DocViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 534);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DocViewer";
            this.Text = "Template Viewer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DocViewer_FormClosed);
            this.Load += new System.EventHandler(this.DocViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xGridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridReportListDetails)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.WebBrowser WebViwer;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl xGridViewList;
        private DevExpress.XtraGrid.Views.Grid.GridView xGridReportListDetails;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraEditors.SimpleButton BtnSet;
        private System.Windows.Forms.Label LblDocFileName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdSizeA4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdProtrait;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdSizeA5;
        private System.Windows.Forms.RadioButton rdLandscape;
        private System.Windows.Forms.Label LblHeadTitle;
    }
}
