namespace BriraVex
{
    partial class TaxDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxDetails));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnNewTaxGroup = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDelete = new System.Windows.Forms.Button();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelHead = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.xGridMain = new DevExpress.XtraGrid.GridControl();
            this.xGridDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtnNew = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(659, 521);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.panelControl2.Controls.Add(this.BtnNewTaxGroup);
            this.panelControl2.Controls.Add(this.BtnDelete);
            this.panelControl2.Controls.Add(this.BtnClose);
            this.panelControl2.Controls.Add(this.panelHead);
            this.panelControl2.Controls.Add(this.xGridMain);
            this.panelControl2.Controls.Add(this.BtnNew);
            this.panelControl2.Location = new System.Drawing.Point(43, 33);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(560, 461);
            this.panelControl2.TabIndex = 3;
            // 
            // BtnNewTaxGroup
            // 
            this.BtnNewTaxGroup.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnNewTaxGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.BtnNewTaxGroup.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.BtnNewTaxGroup.Appearance.Options.UseFont = true;
            this.BtnNewTaxGroup.Appearance.Options.UseForeColor = true;
            this.BtnNewTaxGroup.Image = global::BriraVex.Properties.Resources.Add24x24;
            this.BtnNewTaxGroup.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.BtnNewTaxGroup.Location = new System.Drawing.Point(120, 37);
            this.BtnNewTaxGroup.LookAndFeel.SkinMaskColor = System.Drawing.Color.Orange;
            this.BtnNewTaxGroup.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.BtnNewTaxGroup.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNewTaxGroup.Name = "BtnNewTaxGroup";
            this.BtnNewTaxGroup.Size = new System.Drawing.Size(149, 30);
            this.BtnNewTaxGroup.TabIndex = 8;
            this.BtnNewTaxGroup.Text = "New Tax &Group";
            this.BtnNewTaxGroup.ToolTip = "Add New Item , Shortcut Alt+N";
            this.BtnNewTaxGroup.Click += new System.EventHandler(this.BtnNewTaxGroup_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.BackColor = System.Drawing.Color.RosyBrown;
            this.BtnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnDelete.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.BtnDelete.ForeColor = System.Drawing.Color.Maroon;
            this.BtnDelete.Image = global::BriraVex.Properties.Resources.delete4;
            this.BtnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnDelete.Location = new System.Drawing.Point(471, 37);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(81, 30);
            this.BtnDelete.TabIndex = 7;
            this.BtnDelete.Text = "&Delete     ";
            this.BtnDelete.UseVisualStyleBackColor = false;
            this.BtnDelete.Visible = false;
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.BtnClose.Appearance.Options.UseFont = true;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Image = global::BriraVex.Properties.Resources.Cancel24x24;
            this.BtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.BtnClose.Location = new System.Drawing.Point(275, 37);
            this.BtnClose.LookAndFeel.SkinMaskColor = System.Drawing.Color.IndianRed;
            this.BtnClose.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.BtnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(90, 30);
            this.BtnClose.TabIndex = 2;
            this.BtnClose.Text = "&Cancel";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // panelHead
            // 
            this.panelHead.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelHead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.panelHead.Controls.Add(this.label1);
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelHead.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(560, 30);
            this.panelHead.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Taxes";
            // 
            // xGridMain
            // 
            this.xGridMain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            gridLevelNode1.RelationName = "Level1";
            this.xGridMain.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.xGridMain.Location = new System.Drawing.Point(8, 73);
            this.xGridMain.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.xGridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xGridMain.MainView = this.xGridDetails;
            this.xGridMain.Name = "xGridMain";
            this.xGridMain.Size = new System.Drawing.Size(544, 379);
            this.xGridMain.TabIndex = 0;
            this.xGridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.xGridDetails});
            this.xGridMain.Click += new System.EventHandler(this.xGridMain_Click);
            // 
            // xGridDetails
            // 
            this.xGridDetails.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.xGridDetails.Appearance.Row.Options.UseFont = true;
            this.xGridDetails.GridControl = this.xGridMain;
            this.xGridDetails.Name = "xGridDetails";
            this.xGridDetails.OptionsBehavior.ReadOnly = true;
            this.xGridDetails.OptionsDetail.SmartDetailHeight = true;
            this.xGridDetails.OptionsView.ShowAutoFilterRow = true;
            this.xGridDetails.OptionsView.ShowFooter = true;
            this.xGridDetails.OptionsView.ShowGroupPanel = false;
            this.xGridDetails.DoubleClick += new System.EventHandler(this.xGridDetails_DoubleClick);
            // 
            // BtnNew
            // 
            this.BtnNew.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnNew.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.BtnNew.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.BtnNew.Appearance.Options.UseFont = true;
            this.BtnNew.Appearance.Options.UseForeColor = true;
            this.BtnNew.Image = global::BriraVex.Properties.Resources.Add24x24;
            this.BtnNew.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.BtnNew.Location = new System.Drawing.Point(8, 37);
            this.BtnNew.LookAndFeel.SkinMaskColor = System.Drawing.Color.Orange;
            this.BtnNew.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.BtnNew.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNew.Name = "BtnNew";
            this.BtnNew.Size = new System.Drawing.Size(106, 30);
            this.BtnNew.TabIndex = 1;
            this.BtnNew.Text = "&New Tax";
            this.BtnNew.ToolTip = "Add New Item , Shortcut Alt+N";
            this.BtnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // TaxDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(659, 521);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TaxDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item List";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.TaxDetails_Activated);
            this.Load += new System.EventHandler(this.TaxDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridDetails)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl xGridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView xGridDetails;
        private DevExpress.XtraEditors.SimpleButton BtnNew;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelHead;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnDelete;
        private DevExpress.XtraEditors.SimpleButton BtnNewTaxGroup;
    }
}
