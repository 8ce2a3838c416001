namespace BriraVex
{
    partial class SalesPersonEntry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesPersonEntry));
            this.PanelMain = new DevExpress.XtraEditors.PanelControl();
            this.panelHead = new DevExpress.XtraEditors.PanelControl();
            this.LblHead = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSalesPersonName = new DevExpress.XtraEditors.TextEdit();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.panelHead);
            this.PanelMain.Controls.Add(this.label1);
            this.PanelMain.Controls.Add(this.txtSalesPersonName);
            this.PanelMain.Controls.Add(this.BtnSave);
            this.PanelMain.Controls.Add(this.BtnClose);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(400, 137);
            this.PanelMain.TabIndex = 0;
            // 
            // panelHead
            // 
            this.panelHead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.panelHead.Controls.Add(this.LblHead);
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(400, 30);
            this.panelHead.TabIndex = 0;
            // 
            // LblHead
            // 
            this.LblHead.AutoSize = true;
            this.LblHead.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.LblHead.Location = new System.Drawing.Point(5, 6);
            this.LblHead.Name = "LblHead";
            this.LblHead.Text = "Sales Person Entry";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 50);
            this.label1.Name = "label1";
            this.label1.Text = "Sales Person";
            // 
            // txtSalesPersonName
            // 
            this.txtSalesPersonName.Location = new System.Drawing.Point(120, 47);
            this.txtSalesPersonName.Name = "txtSalesPersonName";
            this.txtSalesPersonName.Size = new System.Drawing.Size(260, 22);
            this.txtSalesPersonName.TabIndex = 1;
            // 
            // BtnSave
            // 
            this.BtnSave.Image = global::BriraVex.Properties.Resources.Save1_24x24;
            this.BtnSave.Location = new System.Drawing.Point(194, 92);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(90, 30);
            this.BtnSave.TabIndex = 2;
            this.BtnSave.Text = "&Save";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Image = global::BriraVex.Properties.Resources.Cancel24x24;
            this.BtnClose.Location = new System.Drawing.Point(290, 92);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(90, 30);
            this.BtnClose.TabIndex = 3;
            this.BtnClose.Text = "&Cancel";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // SalesPersonEntry
            // 
            this.AcceptButton = this.BtnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(400, 137);
            this.Controls.Add(this.PanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesPersonEntry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Person Entry";
            this.Load += new System.EventHandler(this.SalesPersonEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PanelMain;
        private DevExpress.XtraEditors.PanelControl panelHead;
        private System.Windows.Forms.Label LblHead;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtSalesPersonName;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
    }
}
