namespace BriraVex
{
    partial class CashBankAccountsDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBankAccountsDetails));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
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
            this.panelControl2.Controls.Add(this.BtnClose);
            this.panelControl2.Controls.Add(this.panelHead);
            this.panelControl2.Controls.Add(this.xGridMain);
            this.panelControl2.Controls.Add(this.BtnNew);
            this.panelControl2.Location = new System.Drawing.Point(43, 33);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(560, 461);
            this.panelControl2.TabIndex = 3;
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Image = global::BriraVex.Properties.Resources.Cancel24x24;
            this.BtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.BtnClose.Location = new System.Drawing.Point(163, 37);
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
            this.label1.TabIndex = 0;
            this.label1.Text = "Cash / Bank Accounts";
            // 
            // xGridMain
            // 
            this.xGridMain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xGridMain.Location = new System.Drawing.Point(8, 73);
            this.xGridMain.MainView = this.xGridDetails;
            this.xGridMain.Name = "xGridMain";
            this.xGridMain.Size = new System.Drawing.Size(544, 379);
            this.xGridMain.TabIndex = 0;
            this.xGridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.xGridDetails});
            // 
            // xGridDetails
            // 
            this.xGridDetails.GridControl = this.xGridMain;
            this.xGridDetails.Name = "xGridDetails";
            this.xGridDetails.OptionsBehavior.ReadOnly = true;
            this.xGridDetails.OptionsView.ShowAutoFilterRow = true;
            this.xGridDetails.OptionsView.ShowFooter = true;
            this.xGridDetails.OptionsView.ShowGroupPanel = false;
            // 
            // BtnNew
            // 
            this.BtnNew.Image = global::BriraVex.Properties.Resources.Add24x24;
            this.BtnNew.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.BtnNew.Location = new System.Drawing.Point(8, 37);
            this.BtnNew.Name = "BtnNew";
            this.BtnNew.Size = new System.Drawing.Size(149, 30);
            this.BtnNew.TabIndex = 1;
            this.BtnNew.Text = "&New Account";
            this.BtnNew.ToolTip = "Add New Account , Shortcut Alt+N";
            this.BtnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // CashBankAccountsDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(659, 521);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CashBankAccountsDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cash / Bank Accounts";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CashBankAccountsDetails_Load);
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
    }
}
