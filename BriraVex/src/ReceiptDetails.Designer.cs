namespace BriraVex
{
    partial class ReceiptDetails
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiptDetails));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelHead = new DevExpress.XtraEditors.PanelControl();
            this.LblHead = new System.Windows.Forms.Label();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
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
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(849, 577);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.panelControl2.Controls.Add(this.panelHead);
            this.panelControl2.Controls.Add(this.BtnClose);
            this.panelControl2.Controls.Add(this.xGridMain);
            this.panelControl2.Controls.Add(this.BtnNew);
            this.panelControl2.Location = new System.Drawing.Point(25, 25);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(798, 525);
            this.panelControl2.TabIndex = 3;
            // 
            // panelHead
            // 
            this.panelHead.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelHead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.panelHead.Controls.Add(this.LblHead);
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelHead.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(798, 30);
            this.panelHead.TabIndex = 5;
            // 
            // LblHead
            // 
            this.LblHead.AutoSize = true;
            this.LblHead.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblHead.Location = new System.Drawing.Point(5, 6);
            this.LblHead.Name = "LblHead";
            this.LblHead.Size = new System.Drawing.Size(80, 18);
            this.LblHead.TabIndex = 0;
            this.LblHead.Text = "All Receipts";
            // 
            // BtnClose
            // 
            this.BtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.Appearance.Options.UseFont = true;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Image = global::BriraVex.Properties.Resources.Cancel24x24;
            this.BtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnClose.Location = new System.Drawing.Point(164, 37);
            this.BtnClose.LookAndFeel.SkinMaskColor = System.Drawing.Color.IndianRed;
            this.BtnClose.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.BtnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(85, 30);
            this.BtnClose.TabIndex = 2;
            this.BtnClose.Text = "&Cancel";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // xGridMain
            // 
            this.xGridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xGridMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.RelationName = "Level1";
            this.xGridMain.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.xGridMain.Location = new System.Drawing.Point(8, 74);
            this.xGridMain.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.xGridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xGridMain.MainView = this.xGridDetails;
            this.xGridMain.Name = "xGridMain";
            this.xGridMain.Size = new System.Drawing.Size(781, 441);
            this.xGridMain.TabIndex = 0;
            this.xGridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.xGridDetails});
            // 
            // xGridDetails
            // 
            this.xGridDetails.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xGridDetails.Appearance.Row.Options.UseFont = true;
            this.xGridDetails.GridControl = this.xGridMain;
            this.xGridDetails.Name = "xGridDetails";
            this.xGridDetails.OptionsBehavior.ReadOnly = true;
            this.xGridDetails.OptionsView.ShowAutoFilterRow = true;
            this.xGridDetails.OptionsView.ShowFooter = true;
            // 
            // BtnNew
            // 
            this.BtnNew.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnNew.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnNew.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.BtnNew.Appearance.Options.UseFont = true;
            this.BtnNew.Appearance.Options.UseForeColor = true;
            this.BtnNew.Image = global::BriraVex.Properties.Resources.Add24x24;
            this.BtnNew.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnNew.Location = new System.Drawing.Point(8, 37);
            this.BtnNew.LookAndFeel.SkinMaskColor = System.Drawing.Color.Orange;
            this.BtnNew.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.BtnNew.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNew.Name = "BtnNew";
            this.BtnNew.Size = new System.Drawing.Size(150, 30);
            this.BtnNew.TabIndex = 1;
            this.BtnNew.Text = "&New Receipt";
            this.BtnNew.ToolTip = "Add New Receipt , Shortcut Alt+N";
            this.BtnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // ReceiptDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(849, 577);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReceiptDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receipt List";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ReceiptDetails_Load);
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
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelHead;
        private System.Windows.Forms.Label LblHead;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraGrid.GridControl xGridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView xGridDetails;
        private DevExpress.XtraEditors.SimpleButton BtnNew;
    }
}
