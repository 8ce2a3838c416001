namespace BriraVex
{
    partial class SettingsDiscount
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
            this.PanelMain = new DevExpress.XtraEditors.PanelControl();
            this.panelHead = new DevExpress.XtraEditors.PanelControl();
            this.LblHead = new System.Windows.Forms.Label();
            this.GrpLevel = new DevExpress.XtraEditors.GroupControl();
            this.rdPerItem = new System.Windows.Forms.RadioButton();
            this.rdTotalAmount = new System.Windows.Forms.RadioButton();
            this.GrpTax = new DevExpress.XtraEditors.GroupControl();
            this.rdBeforeTax = new System.Windows.Forms.RadioButton();
            this.rdAfterTax = new System.Windows.Forms.RadioButton();
            this.PanelFotter = new DevExpress.XtraEditors.PanelControl();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpLevel)).BeginInit();
            this.GrpLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpTax)).BeginInit();
            this.GrpTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFotter)).BeginInit();
            this.PanelFotter.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.panelHead);
            this.PanelMain.Controls.Add(this.GrpLevel);
            this.PanelMain.Controls.Add(this.GrpTax);
            this.PanelMain.Controls.Add(this.PanelFotter);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(400, 280);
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
            this.LblHead.Size = new System.Drawing.Size(120, 18);
            this.LblHead.TabIndex = 0;
            this.LblHead.Text = "Discount Settings";
            // 
            // GrpLevel
            // 
            this.GrpLevel.Controls.Add(this.rdPerItem);
            this.GrpLevel.Controls.Add(this.rdTotalAmount);
            this.GrpLevel.Location = new System.Drawing.Point(30, 45);
            this.GrpLevel.Name = "GrpLevel";
            this.GrpLevel.Size = new System.Drawing.Size(340, 80);
            this.GrpLevel.TabIndex = 1;
            this.GrpLevel.Text = "Apply discount on";
            // 
            // rdPerItem
            // 
            this.rdPerItem.AutoSize = true;
            this.rdPerItem.Location = new System.Drawing.Point(15, 25);
            this.rdPerItem.Name = "rdPerItem";
            this.rdPerItem.Size = new System.Drawing.Size(120, 20);
            this.rdPerItem.TabIndex = 0;
            this.rdPerItem.Text = "Each item";
            // 
            // rdTotalAmount
            // 
            this.rdTotalAmount.AutoSize = true;
            this.rdTotalAmount.Location = new System.Drawing.Point(15, 50);
            this.rdTotalAmount.Name = "rdTotalAmount";
            this.rdTotalAmount.Size = new System.Drawing.Size(120, 20);
            this.rdTotalAmount.TabIndex = 1;
            this.rdTotalAmount.Text = "Total amount";
            // 
            // GrpTax
            // 
            this.GrpTax.Controls.Add(this.rdBeforeTax);
            this.GrpTax.Controls.Add(this.rdAfterTax);
            this.GrpTax.Location = new System.Drawing.Point(30, 135);
            this.GrpTax.Name = "GrpTax";
            this.GrpTax.Size = new System.Drawing.Size(340, 80);
            this.GrpTax.TabIndex = 2;
            this.GrpTax.Text = "Apply discount";
            // 
            // rdBeforeTax
            // 
            this.rdBeforeTax.AutoSize = true;
            this.rdBeforeTax.Location = new System.Drawing.Point(15, 25);
            this.rdBeforeTax.Name = "rdBeforeTax";
            this.rdBeforeTax.Size = new System.Drawing.Size(120, 20);
            this.rdBeforeTax.TabIndex = 0;
            this.rdBeforeTax.Text = "Before tax";
            // 
            // rdAfterTax
            // 
            this.rdAfterTax.AutoSize = true;
            this.rdAfterTax.Location = new System.Drawing.Point(15, 50);
            this.rdAfterTax.Name = "rdAfterTax";
            this.rdAfterTax.Size = new System.Drawing.Size(120, 20);
            this.rdAfterTax.TabIndex = 1;
            this.rdAfterTax.Text = "After tax";
            // 
            // PanelFotter
            // 
            this.PanelFotter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.PanelFotter.Controls.Add(this.BtnSave);
            this.PanelFotter.Controls.Add(this.BtnClose);
            this.PanelFotter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelFotter.Name = "PanelFotter";
            this.PanelFotter.Size = new System.Drawing.Size(400, 45);
            this.PanelFotter.TabIndex = 3;
            // 
            // BtnSave
            // 
            this.BtnSave.Image = global::BriraVex.Properties.Resources.Save1_24x24;
            this.BtnSave.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.BtnSave.Location = new System.Drawing.Point(8, 7);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(99, 30);
            this.BtnSave.TabIndex = 0;
            this.BtnSave.Text = "&Save";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Image = global::BriraVex.Properties.Resources.Cancel24x24;
            this.BtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.BtnClose.Location = new System.Drawing.Point(113, 7);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(99, 30);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.Text = "&Cancel";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // SettingsDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(400, 280);
            this.Controls.Add(this.PanelMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "SettingsDiscount";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Discount Settings";
            this.Load += new System.EventHandler(this.SettingsDiscount_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingsDiscount_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpLevel)).EndInit();
            this.GrpLevel.ResumeLayout(false);
            this.GrpLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpTax)).EndInit();
            this.GrpTax.ResumeLayout(false);
            this.GrpTax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFotter)).EndInit();
            this.PanelFotter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl PanelMain;
        private DevExpress.XtraEditors.PanelControl panelHead;
        private System.Windows.Forms.Label LblHead;
        private DevExpress.XtraEditors.GroupControl GrpLevel;
        private System.Windows.Forms.RadioButton rdPerItem;
        private System.Windows.Forms.RadioButton rdTotalAmount;
        private DevExpress.XtraEditors.GroupControl GrpTax;
        private System.Windows.Forms.RadioButton rdBeforeTax;
        private System.Windows.Forms.RadioButton rdAfterTax;
        private DevExpress.XtraEditors.PanelControl PanelFotter;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
    }
}
