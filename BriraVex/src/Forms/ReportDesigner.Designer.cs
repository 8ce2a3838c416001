namespace BriraVex.Forms
{
    partial class ReportDesigner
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
            this.panelHead = new DevExpress.XtraEditors.PanelControl();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.CmbTemplate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblTemplate = new DevExpress.XtraEditors.LabelControl();
            this.xrDesignPanel = new DevExpress.XtraReports.UserDesigner.XRDesignPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.BtnSave);
            this.panelHead.Controls.Add(this.CmbTemplate);
            this.panelHead.Controls.Add(this.LblTemplate);
            this.panelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(684, 36);
            this.panelHead.TabIndex = 0;
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(341, 6);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(75, 23);
            this.BtnSave.TabIndex = 2;
            this.BtnSave.Text = "&Save";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // CmbTemplate
            // 
            this.CmbTemplate.Location = new System.Drawing.Point(75, 7);
            this.CmbTemplate.Name = "CmbTemplate";
            this.CmbTemplate.Size = new System.Drawing.Size(250, 20);
            this.CmbTemplate.TabIndex = 1;
            this.CmbTemplate.SelectedIndexChanged += new System.EventHandler(this.CmbTemplate_SelectedIndexChanged);
            // 
            // LblTemplate
            // 
            this.LblTemplate.Location = new System.Drawing.Point(12, 10);
            this.LblTemplate.Name = "LblTemplate";
            this.LblTemplate.Size = new System.Drawing.Size(50, 13);
            this.LblTemplate.TabIndex = 0;
            this.LblTemplate.Text = "Template";
            // 
            // xrDesignPanel
            // 
            this.xrDesignPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xrDesignPanel.Location = new System.Drawing.Point(0, 36);
            this.xrDesignPanel.Name = "xrDesignPanel";
            this.xrDesignPanel.Size = new System.Drawing.Size(684, 425);
            this.xrDesignPanel.TabIndex = 1;
            // 
            // ReportDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.xrDesignPanel);
            this.Controls.Add(this.panelHead);
            this.Name = "ReportDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Designer";
            this.Load += new System.EventHandler(this.ReportDesigner_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelHead;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.ComboBoxEdit CmbTemplate;
        private DevExpress.XtraEditors.LabelControl LblTemplate;
        private DevExpress.XtraReports.UserDesigner.XRDesignPanel xrDesignPanel;
    }
}
