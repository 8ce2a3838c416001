namespace BriraVex
{
    partial class SettingsEmailConfigration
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAccountType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMailId = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSmtpAddress = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSmtpPort = new DevExpress.XtraEditors.TextEdit();
            this.PanelFotter = new DevExpress.XtraEditors.PanelControl();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmtpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmtpPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFotter)).BeginInit();
            this.PanelFotter.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.panelHead);
            this.PanelMain.Controls.Add(this.label1);
            this.PanelMain.Controls.Add(this.cmbAccountType);
            this.PanelMain.Controls.Add(this.label2);
            this.PanelMain.Controls.Add(this.txtMailId);
            this.PanelMain.Controls.Add(this.label3);
            this.PanelMain.Controls.Add(this.txtPassword);
            this.PanelMain.Controls.Add(this.label4);
            this.PanelMain.Controls.Add(this.txtSmtpAddress);
            this.PanelMain.Controls.Add(this.label5);
            this.PanelMain.Controls.Add(this.txtSmtpPort);
            this.PanelMain.Controls.Add(this.PanelFotter);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(480, 320);
            this.PanelMain.TabIndex = 0;
            // 
            // panelHead
            // 
            this.panelHead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.panelHead.Controls.Add(this.LblHead);
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(480, 30);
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
            this.LblHead.Text = "Email Settings";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Account Type";
            // 
            // cmbAccountType
            // 
            this.cmbAccountType.Location = new System.Drawing.Point(150, 50);
            this.cmbAccountType.Name = "cmbAccountType";
            this.cmbAccountType.Properties.Items.AddRange(new object[] {
            "Gmail",
            "Yahoo",
            "Hotmail",
            "Other"});
            this.cmbAccountType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAccountType.Size = new System.Drawing.Size(280, 22);
            this.cmbAccountType.TabIndex = 2;
            this.cmbAccountType.SelectedIndexChanged += new System.EventHandler(this.cmbAccountType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Mail Id";
            // 
            // txtMailId
            // 
            this.txtMailId.Location = new System.Drawing.Point(150, 95);
            this.txtMailId.Name = "txtMailId";
            this.txtMailId.Size = new System.Drawing.Size(280, 22);
            this.txtMailId.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(150, 140);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(280, 22);
            this.txtPassword.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "SMTP Address";
            // 
            // txtSmtpAddress
            // 
            this.txtSmtpAddress.Location = new System.Drawing.Point(150, 185);
            this.txtSmtpAddress.Name = "txtSmtpAddress";
            this.txtSmtpAddress.Size = new System.Drawing.Size(280, 22);
            this.txtSmtpAddress.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 233);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "SMTP Port";
            // 
            // txtSmtpPort
            // 
            this.txtSmtpPort.Location = new System.Drawing.Point(150, 230);
            this.txtSmtpPort.Name = "txtSmtpPort";
            this.txtSmtpPort.Size = new System.Drawing.Size(120, 22);
            this.txtSmtpPort.TabIndex = 10;
            // 
            // PanelFotter
            // 
            this.PanelFotter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.PanelFotter.Controls.Add(this.BtnSave);
            this.PanelFotter.Controls.Add(this.BtnClose);
            this.PanelFotter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelFotter.Name = "PanelFotter";
            this.PanelFotter.Size = new System.Drawing.Size(480, 45);
            this.PanelFotter.TabIndex = 11;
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
            // SettingsEmailConfigration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.PanelMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "SettingsEmailConfigration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Email Settings";
            this.Load += new System.EventHandler(this.SettingsEmailConfigration_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingsEmailConfigration_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmtpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmtpPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFotter)).EndInit();
            this.PanelFotter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl PanelMain;
        private DevExpress.XtraEditors.PanelControl panelHead;
        private System.Windows.Forms.Label LblHead;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAccountType;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtMailId;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtSmtpAddress;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtSmtpPort;
        private DevExpress.XtraEditors.PanelControl PanelFotter;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
    }
}
