namespace BriraVex.Forms
{
    partial class BusinessSelection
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.xGridMain = new DevExpress.XtraGrid.GridControl();
            this.layoutViewDetail = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.ChkDemoCompeleted = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xGridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDemoCompeleted.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xGridMain
            // 
            this.xGridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xGridMain.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridLevelNode1.RelationName = "Level1";
            this.xGridMain.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.xGridMain.Location = new System.Drawing.Point(0, 26);
            this.xGridMain.LookAndFeel.SkinName = "Office 2010 Silver";
            this.xGridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xGridMain.MainView = this.layoutViewDetail;
            this.xGridMain.Name = "xGridMain";
            this.xGridMain.Size = new System.Drawing.Size(352, 324);
            this.xGridMain.TabIndex = 1;
            this.xGridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewDetail});
            this.xGridMain.Click += new System.EventHandler(this.xGridMain_Click);
            // 
            // layoutViewDetail
            // 
            this.layoutViewDetail.Appearance.Card.BackColor = System.Drawing.Color.LightSteelBlue;
            this.layoutViewDetail.Appearance.Card.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutViewDetail.Appearance.Card.Options.UseBackColor = true;
            this.layoutViewDetail.Appearance.Card.Options.UseFont = true;
            this.layoutViewDetail.Appearance.CardCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.layoutViewDetail.Appearance.CardCaption.Options.UseBackColor = true;
            this.layoutViewDetail.Appearance.FieldCaption.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutViewDetail.Appearance.FieldCaption.Options.UseFont = true;
            this.layoutViewDetail.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.layoutViewDetail.Appearance.FieldValue.Options.UseFont = true;
            this.layoutViewDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.layoutViewDetail.CardHorzInterval = 6;
            this.layoutViewDetail.CardMinSize = new System.Drawing.Size(298, 45);
            this.layoutViewDetail.CardVertInterval = 6;
            this.layoutViewDetail.GridControl = this.xGridMain;
            this.layoutViewDetail.Name = "layoutViewDetail";
            this.layoutViewDetail.OptionsBehavior.AutoFocusCardOnScrolling = true;
            this.layoutViewDetail.OptionsBehavior.AutoFocusNewCard = true;
            this.layoutViewDetail.OptionsBehavior.Editable = false;
            this.layoutViewDetail.OptionsBehavior.ScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Vertical;
            this.layoutViewDetail.OptionsCustomization.AllowFilter = false;
            this.layoutViewDetail.OptionsCustomization.AllowSort = false;
            this.layoutViewDetail.OptionsItemText.TextToControlDistance = 8;
            this.layoutViewDetail.OptionsView.ShowCardCaption = false;
            this.layoutViewDetail.OptionsView.ShowCardExpandButton = false;
            this.layoutViewDetail.OptionsView.ShowHeaderPanel = false;
            this.layoutViewDetail.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.layoutViewDetail.TemplateCard = this.layoutViewCard1;
            this.layoutViewDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.layoutViewDetail_KeyDown);
            this.layoutViewDetail.Click += new System.EventHandler(this.layoutViewDetail_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtnClose.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.Appearance.Options.UseBackColor = true;
            this.BtnClose.Appearance.Options.UseFont = true;
            this.BtnClose.BackgroundImage = global::BriraVex.Properties.Resources.Delete2;
            this.BtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(330, 4);
            this.BtnClose.LookAndFeel.SkinMaskColor = System.Drawing.Color.IndianRed;
            this.BtnClose.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(19, 20);
            this.BtnClose.TabIndex = 26;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 18);
            this.label1.TabIndex = 27;
            this.label1.Text = "Select";
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 8;
            this.layoutViewCard1.Text = "TemplateCard";
            this.layoutViewCard1.TextVisible = false;
            // 
            // ChkDemoCompeleted
            // 
            this.ChkDemoCompeleted.Location = new System.Drawing.Point(8, 353);
            this.ChkDemoCompeleted.Name = "ChkDemoCompeleted";
            this.ChkDemoCompeleted.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkDemoCompeleted.Properties.Appearance.Options.UseFont = true;
            this.ChkDemoCompeleted.Properties.Caption = "I have done testing.!";
            this.ChkDemoCompeleted.Size = new System.Drawing.Size(332, 19);
            this.ChkDemoCompeleted.TabIndex = 28;
            this.ChkDemoCompeleted.CheckedChanged += new System.EventHandler(this.ChkDemoCompeleted_CheckedChanged);
            // 
            // BusinessSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(175)))), ((int)(((byte)(199)))));
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(352, 376);
            this.Controls.Add(this.ChkDemoCompeleted);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.xGridMain);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "BusinessSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BusinessSelection";
            this.Load += new System.EventHandler(this.BusinessSelection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xGridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDemoCompeleted.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    
        private DevExpress.XtraGrid.GridControl xGridMain;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutViewDetail;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraEditors.CheckEdit ChkDemoCompeleted;


    }
}
