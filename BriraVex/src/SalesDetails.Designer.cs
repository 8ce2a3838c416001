namespace BriraVex
{
    partial class SalesDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesDetails));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ProgressMail = new DevExpress.XtraWaitForm.ProgressPanel();
            this.PBtnEmail = new DevExpress.XtraEditors.PictureEdit();
            this.PBtn_PrintDoc = new DevExpress.XtraEditors.PictureEdit();
            this.BtnDelete = new System.Windows.Forms.Button();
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
            ((System.ComponentModel.ISupportInitialize)(this.PBtnEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBtn_PrintDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseFont = true;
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
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.panelControl2.Controls.Add(this.ProgressMail);
            this.panelControl2.Controls.Add(this.PBtnEmail);
            this.panelControl2.Controls.Add(this.PBtn_PrintDoc);
            this.panelControl2.Controls.Add(this.BtnDelete);
            this.panelControl2.Controls.Add(this.panelHead);
            this.panelControl2.Controls.Add(this.BtnClose);
            this.panelControl2.Controls.Add(this.xGridMain);
            this.panelControl2.Controls.Add(this.BtnNew);
            this.panelControl2.Location = new System.Drawing.Point(25, 25);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(798, 525);
            this.panelControl2.TabIndex = 3;
            // 
            // ProgressMail
            // 
            this.ProgressMail.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ProgressMail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ProgressMail.Appearance.Options.UseBackColor = true;
            this.ProgressMail.Description = "Sending Mail ...";
            this.ProgressMail.Location = new System.Drawing.Point(280, 205);
            this.ProgressMail.LookAndFeel.SkinName = "Office 2013";
            this.ProgressMail.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ProgressMail.Name = "ProgressMail";
            this.ProgressMail.Size = new System.Drawing.Size(141, 61);
            this.ProgressMail.TabIndex = 9;
            this.ProgressMail.Text = "progressPanel1";
            this.ProgressMail.Visible = false;
            // 
            // PBtnEmail
            // 
            this.PBtnEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PBtnEmail.BackgroundImage = global::BriraVex.Properties.Resources.Email2;
            this.PBtnEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PBtnEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBtnEmail.Location = new System.Drawing.Point(705, 33);
            this.PBtnEmail.Name = "PBtnEmail";
            this.PBtnEmail.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PBtnEmail.Properties.Appearance.Options.UseBackColor = true;
            this.PBtnEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PBtnEmail.Properties.NullText = " ";
            this.PBtnEmail.Size = new System.Drawing.Size(38, 38);
            this.PBtnEmail.TabIndex = 8;
            this.PBtnEmail.ToolTip = "Print a Document";
            this.PBtnEmail.ToolTipTitle = "Send a email of Invoice to Customer";
            this.PBtnEmail.EditValueChanged += new System.EventHandler(this.PBtnEmail_EditValueChanged);
            this.PBtnEmail.Click += new System.EventHandler(this.PBtnEmail_Click);
            // 
            // PBtn_PrintDoc
            // 
            this.PBtn_PrintDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PBtn_PrintDoc.BackgroundImage = global::BriraVex.Properties.Resources.Printer1;
            this.PBtn_PrintDoc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PBtn_PrintDoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PBtn_PrintDoc.Location = new System.Drawing.Point(751, 33);
            this.PBtn_PrintDoc.Name = "PBtn_PrintDoc";
            this.PBtn_PrintDoc.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PBtn_PrintDoc.Properties.Appearance.Options.UseBackColor = true;
            this.PBtn_PrintDoc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PBtn_PrintDoc.Properties.NullText = " ";
            this.PBtn_PrintDoc.Size = new System.Drawing.Size(38, 38);
            this.PBtn_PrintDoc.TabIndex = 7;
            this.PBtn_PrintDoc.ToolTip = "Print a Document";
            this.PBtn_PrintDoc.EditValueChanged += new System.EventHandler(this.PBtn_PrintDoc_EditValueChanged);
            this.PBtn_PrintDoc.Click += new System.EventHandler(this.PBtn_PrintDoc_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelete.BackColor = System.Drawing.Color.RosyBrown;
            this.BtnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BtnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnDelete.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDelete.ForeColor = System.Drawing.Color.Maroon;
            this.BtnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnDelete.Location = new System.Drawing.Point(539, 37);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(75, 30);
            this.BtnDelete.TabIndex = 6;
            this.BtnDelete.Text = "&Delete";
            this.BtnDelete.UseVisualStyleBackColor = false;
            this.BtnDelete.Visible = false;
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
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
            this.LblHead.Text = "All Invoices";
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
            this.xGridDetails.OptionsBehavior.AutoExpandAllGroups = true;
            this.xGridDetails.OptionsBehavior.ReadOnly = true;
            this.xGridDetails.OptionsView.ShowAutoFilterRow = true;
            this.xGridDetails.OptionsView.ShowFooter = true;
            this.xGridDetails.DoubleClick += new System.EventHandler(this.xGridDetails_DoubleClick);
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
            this.BtnNew.Text = "&New Invoice";
            this.BtnNew.ToolTip = "Add New Invoice , Shortcut Alt+N";
            this.BtnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // SalesDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(849, 577);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SalesDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item List";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.SalesDetails_Activated);
            this.Load += new System.EventHandler(this.SalesDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBtnEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBtn_PrintDoc.Properties)).EndInit();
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
        private System.Windows.Forms.Label LblHead;
        private System.Windows.Forms.Button BtnDelete;
        private DevExpress.XtraEditors.PictureEdit PBtn_PrintDoc;
        private DevExpress.XtraEditors.PictureEdit PBtnEmail;
        private DevExpress.XtraWaitForm.ProgressPanel ProgressMail;
    }
}
