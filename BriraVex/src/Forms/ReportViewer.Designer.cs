namespace BriraVex.Forms
{
    partial class ReportViewer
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
            this.ReportViewer_Dx = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.BtnPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ReportViewer_Dx)).BeginInit();
            this.SuspendLayout();
            // 
            // ReportViewer_Dx
            // 
            this.ReportViewer_Dx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportViewer_Dx.Name = "ReportViewer_Dx";
            this.ReportViewer_Dx.TabIndex = 1;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnPrint.Image = global::BriraVex.Properties.Resources.Printer1;
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(784, 30);
            this.BtnPrint.TabIndex = 0;
            this.BtnPrint.Text = "&Print";
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // ReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 661);
            this.Controls.Add(this.ReportViewer_Dx);
            this.Controls.Add(this.BtnPrint);
            this.Name = "ReportViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preview";
            this.Load += new System.EventHandler(this.ReportViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ReportViewer_Dx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DevExpress.XtraPrinting.Preview.DocumentViewer ReportViewer_Dx;
        private DevExpress.XtraEditors.SimpleButton BtnPrint;
    }
}
