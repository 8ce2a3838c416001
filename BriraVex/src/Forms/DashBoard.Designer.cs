namespace BriraVex.Forms
{
    partial class DashBoard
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
            this.xPnlMain = new DevExpress.XtraEditors.PanelControl();
            this.xPnlHead = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xPnlMain)).BeginInit();
            this.xPnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xPnlHead)).BeginInit();
            this.SuspendLayout();
            // 
            // xPnlMain
            // 
            this.xPnlMain.Appearance.BackColor = System.Drawing.Color.Snow;
            this.xPnlMain.Appearance.Options.UseBackColor = true;
            this.xPnlMain.Controls.Add(this.xPnlHead);
            this.xPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xPnlMain.Location = new System.Drawing.Point(0, 0);
            this.xPnlMain.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.xPnlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.xPnlMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xPnlMain.Name = "xPnlMain";
            this.xPnlMain.Size = new System.Drawing.Size(947, 544);
            this.xPnlMain.TabIndex = 0;
            // 
            // xPnlHead
            // 
            this.xPnlHead.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xPnlHead.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.xPnlHead.Appearance.Options.UseBackColor = true;
            this.xPnlHead.Appearance.Options.UseBorderColor = true;
            this.xPnlHead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xPnlHead.Location = new System.Drawing.Point(1, 1);
            this.xPnlHead.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.xPnlHead.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xPnlHead.Name = "xPnlHead";
            this.xPnlHead.Size = new System.Drawing.Size(945, 74);
            this.xPnlHead.TabIndex = 0;
            // 
            // DashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 544);
            this.Controls.Add(this.xPnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DashBoard";
            this.Text = "DashBoard";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.xPnlMain)).EndInit();
            this.xPnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xPnlHead)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl xPnlMain;
        private DevExpress.XtraEditors.PanelControl xPnlHead;

    }
}
