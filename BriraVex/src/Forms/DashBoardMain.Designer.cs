namespace BriraVex.Forms
{
    partial class DashBoardMain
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
            this.CmbDashBoard = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LblDashBoard = new DevExpress.XtraEditors.LabelControl();
            this.dashboardDesigner = new DevExpress.DashboardWin.DashboardDesigner();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.BtnSave);
            this.panelHead.Controls.Add(this.CmbDashBoard);
            this.panelHead.Controls.Add(this.LblDashBoard);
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
            // CmbDashBoard
            // 
            this.CmbDashBoard.Location = new System.Drawing.Point(75, 7);
            this.CmbDashBoard.Name = "CmbDashBoard";
            this.CmbDashBoard.Size = new System.Drawing.Size(250, 20);
            this.CmbDashBoard.TabIndex = 1;
            this.CmbDashBoard.SelectedIndexChanged += new System.EventHandler(this.CmbDashBoard_SelectedIndexChanged);
            // 
            // LblDashBoard
            // 
            this.LblDashBoard.Location = new System.Drawing.Point(12, 10);
            this.LblDashBoard.Name = "LblDashBoard";
            this.LblDashBoard.Size = new System.Drawing.Size(60, 13);
            this.LblDashBoard.TabIndex = 0;
            this.LblDashBoard.Text = "Dashboard";
            // 
            // dashboardDesigner
            // 
            this.dashboardDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardDesigner.Location = new System.Drawing.Point(0, 36);
            this.dashboardDesigner.Name = "dashboardDesigner";
            this.dashboardDesigner.Size = new System.Drawing.Size(684, 425);
            this.dashboardDesigner.TabIndex = 1;
            // 
            // DashBoardMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.dashboardDesigner);
            this.Controls.Add(this.panelHead);
            this.Name = "DashBoardMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dashboard Designer";
            this.Load += new System.EventHandler(this.DashBoardMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelHead;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.ComboBoxEdit CmbDashBoard;
        private DevExpress.XtraEditors.LabelControl LblDashBoard;
        private DevExpress.DashboardWin.DashboardDesigner dashboardDesigner;
    }
}
