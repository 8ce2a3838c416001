namespace BriraVex
{
    partial class SettingsQuotationPrinting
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                        this.PanelMain = new DevExpress.XtraEditors.PanelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.ChkPrintAfterSave = new DevExpress.XtraEditors.CheckEdit();
            this.Btnh_SetQuotTemplate = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.PanelFotter = new DevExpress.XtraEditors.PanelControl();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.DgvBookDetail = new System.Windows.Forms.DataGridView();
            this.Activate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BookId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.ChkShowBankDetails = new DevExpress.XtraEditors.CheckEdit();
            this.ChkShowTermsCondistions = new DevExpress.XtraEditors.CheckEdit();
            this.ChkShowRemarks = new DevExpress.XtraEditors.CheckEdit();
            this.txtTermsConditions = new DevExpress.XtraEditors.MemoEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.panelHead = new DevExpress.XtraEditors.PanelControl();
            this.LblHead = new System.Windows.Forms.Label();
            this.txtNotesRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.ChkPrintPreViewDialog = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPrintAfterSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFotter)).BeginInit();
            this.PanelFotter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBookDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkShowBankDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkShowTermsCondistions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkShowRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermsConditions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotesRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPrintPreViewDialog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.ChkPrintPreViewDialog);
            this.PanelMain.Controls.Add(this.label3);
            this.PanelMain.Controls.Add(this.txtTitle);
            this.PanelMain.Controls.Add(this.ChkPrintAfterSave);
            this.PanelMain.Controls.Add(this.Btnh_SetQuotTemplate);
            this.PanelMain.Controls.Add(this.PanelFotter);
            this.PanelMain.Controls.Add(this.DgvBookDetail);
            this.PanelMain.Controls.Add(this.label2);
            this.PanelMain.Controls.Add(this.ChkShowBankDetails);
            this.PanelMain.Controls.Add(this.ChkShowTermsCondistions);
            this.PanelMain.Controls.Add(this.ChkShowRemarks);
            this.PanelMain.Controls.Add(this.txtTermsConditions);
            this.PanelMain.Controls.Add(this.label1);
            this.PanelMain.Controls.Add(this.panelHead);
            this.PanelMain.Controls.Add(this.txtNotesRemarks);
            this.PanelMain.Controls.Add(this.label4);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(4);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(669, 597);
            this.PanelMain.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(56, 529);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "Quotation Title";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(170, 526);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Properties.MaxLength = 100;
            this.txtTitle.Size = new System.Drawing.Size(140, 22);
            this.txtTitle.TabIndex = 9;
            // 
            // ChkPrintAfterSave
            // 
            this.ChkPrintAfterSave.Location = new System.Drawing.Point(326, 476);
            this.ChkPrintAfterSave.Name = "ChkPrintAfterSave";
            this.ChkPrintAfterSave.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkPrintAfterSave.Properties.Appearance.Options.UseFont = true;
            this.ChkPrintAfterSave.Properties.Caption = "Quotation print automatic, after a quotation saved";
            this.ChkPrintAfterSave.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkPrintAfterSave.Size = new System.Drawing.Size(330, 20);
            this.ChkPrintAfterSave.TabIndex = 10;
            this.ChkPrintAfterSave.CheckedChanged += new System.EventHandler(this.ChkPrintAfterSave_CheckedChanged);
            // 
            // Btnh_SetQuotTemplate
            // 
            this.Btnh_SetQuotTemplate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btnh_SetQuotTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btnh_SetQuotTemplate.Location = new System.Drawing.Point(326, 450);
            this.Btnh_SetQuotTemplate.Name = "Btnh_SetQuotTemplate";
            this.Btnh_SetQuotTemplate.Size = new System.Drawing.Size(180, 16);
            this.Btnh_SetQuotTemplate.TabIndex = 10;
            this.Btnh_SetQuotTemplate.Text = "View Quotation Template";
            this.Btnh_SetQuotTemplate.Click += new System.EventHandler(this.Btnh_SetQuotTemplate_Click);
            // 
            // PanelFotter
            // 
            this.PanelFotter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelFotter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.PanelFotter.Controls.Add(this.BtnClose);
            this.PanelFotter.Controls.Add(this.BtnSave);
            this.PanelFotter.Location = new System.Drawing.Point(0, 552);
            this.PanelFotter.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.PanelFotter.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelFotter.Name = "PanelFotter";
            this.PanelFotter.Size = new System.Drawing.Size(669, 45);
            this.PanelFotter.TabIndex = 13;
            // 
            // BtnClose
            // 
            this.BtnClose.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnClose.Appearance.Options.UseFont = true;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Image = global::BriraVex.Properties.Resources.Cancel24x24;
            this.BtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.BtnClose.Location = new System.Drawing.Point(113, 7);
            this.BtnClose.LookAndFeel.SkinMaskColor = System.Drawing.Color.IndianRed;
            this.BtnClose.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.BtnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(99, 30);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.Text = "&Cancel";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BtnSave.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSave.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.BtnSave.Appearance.Options.UseFont = true;
            this.BtnSave.Appearance.Options.UseForeColor = true;
            this.BtnSave.Image = global::BriraVex.Properties.Resources.Save1_24x24;
            this.BtnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnSave.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.BtnSave.Location = new System.Drawing.Point(8, 7);
            this.BtnSave.LookAndFeel.SkinMaskColor = System.Drawing.Color.Orange;
            this.BtnSave.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.BtnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(99, 30);
            this.BtnSave.TabIndex = 0;
            this.BtnSave.Text = "&Save";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // DgvBookDetail
            // 
            this.DgvBookDetail.AllowUserToAddRows = false;
            this.DgvBookDetail.AllowUserToDeleteRows = false;
            this.DgvBookDetail.AllowUserToResizeColumns = false;
            this.DgvBookDetail.AllowUserToResizeRows = false;
            this.DgvBookDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvBookDetail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.DgvBookDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DgvBookDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvBookDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Activate,
            this.chk,
            this.BookId,
            this.BookName,
            this.CustomTitle});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBookDetail.DefaultCellStyle = dataGridViewCellStyle1;
            this.DgvBookDetail.Location = new System.Drawing.Point(59, 59);
            this.DgvBookDetail.Name = "DgvBookDetail";
            this.DgvBookDetail.RowHeadersVisible = false;
            this.DgvBookDetail.Size = new System.Drawing.Size(544, 113);
            this.DgvBookDetail.TabIndex = 1;
            this.DgvBookDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBookDetail_CellClick);
            // 
            // Activate
            // 
            this.Activate.HeaderText = "Activate";
            this.Activate.Name = "Activate";
            this.Activate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Activate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Activate.Width = 50;
            // 
            // chk
            // 
            this.chk.HeaderText = "Default";
            this.chk.ReadOnly = true;
            this.chk.Name = "chk";
            this.chk.Width = 50;
            // 
            // BookId
            // 
            this.BookId.HeaderText = "BookId";
            this.BookId.Name = "BookId";
            this.BookId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BookId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BookId.Visible = false;
            // 
            // BookName
            // 
            this.BookName.HeaderText = "Quotation Type";
            this.BookName.Name = "BookName";
            this.BookName.ReadOnly = true;
            this.BookName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BookName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BookName.Width = 150;
            // 
            // CustomTitle
            // 
            this.CustomTitle.HeaderText = "Quotation Custom Title";
            this.CustomTitle.Name = "CustomTitle";
            this.CustomTitle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CustomTitle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CustomTitle.Width = 190;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(55, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Quotations Type";
            // 
            // ChkShowBankDetails
            // 
            this.ChkShowBankDetails.Location = new System.Drawing.Point(58, 501);
            this.ChkShowBankDetails.Name = "ChkShowBankDetails";
            this.ChkShowBankDetails.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkShowBankDetails.Properties.Appearance.Options.UseFont = true;
            this.ChkShowBankDetails.Properties.Caption = "Show Bank Detail in Quotation";
            this.ChkShowBankDetails.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkShowBankDetails.Size = new System.Drawing.Size(252, 20);
            this.ChkShowBankDetails.TabIndex = 8;
            // 
            // ChkShowTermsCondistions
            // 
            this.ChkShowTermsCondistions.EditValue = true;
            this.ChkShowTermsCondistions.Location = new System.Drawing.Point(58, 476);
            this.ChkShowTermsCondistions.Name = "ChkShowTermsCondistions";
            this.ChkShowTermsCondistions.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkShowTermsCondistions.Properties.Appearance.Options.UseFont = true;
            this.ChkShowTermsCondistions.Properties.Caption = "Show Terms and Conditions";
            this.ChkShowTermsCondistions.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkShowTermsCondistions.Size = new System.Drawing.Size(252, 20);
            this.ChkShowTermsCondistions.TabIndex = 7;
            // 
            // ChkShowRemarks
            // 
            this.ChkShowRemarks.EditValue = true;
            this.ChkShowRemarks.Location = new System.Drawing.Point(58, 451);
            this.ChkShowRemarks.Name = "ChkShowRemarks";
            this.ChkShowRemarks.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkShowRemarks.Properties.Appearance.Options.UseFont = true;
            this.ChkShowRemarks.Properties.Caption = "Show Notes / Remarks";
            this.ChkShowRemarks.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkShowRemarks.Size = new System.Drawing.Size(252, 20);
            this.ChkShowRemarks.TabIndex = 6;
            // 
            // txtTermsConditions
            // 
            this.txtTermsConditions.Location = new System.Drawing.Point(59, 330);
            this.txtTermsConditions.Name = "txtTermsConditions";
            this.txtTermsConditions.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTermsConditions.Properties.Appearance.Options.UseFont = true;
            this.txtTermsConditions.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtTermsConditions.Properties.MaxLength = 4000;
            this.txtTermsConditions.Size = new System.Drawing.Size(543, 111);
            this.txtTermsConditions.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(56, 311);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Default Terms And Conditions\r\n";
            // 
            // panelHead
            // 
            this.panelHead.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.panelHead.Controls.Add(this.LblHead);
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelHead.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(719, 30);
            this.panelHead.TabIndex = 0;
            // 
            // LblHead
            // 
            this.LblHead.AutoSize = true;
            this.LblHead.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblHead.Location = new System.Drawing.Point(5, 6);
            this.LblHead.Name = "LblHead";
            this.LblHead.Size = new System.Drawing.Size(162, 18);
            this.LblHead.TabIndex = 0;
            this.LblHead.Text = "Quotation Printing Settings";
            // 
            // txtNotesRemarks
            // 
            this.txtNotesRemarks.Location = new System.Drawing.Point(58, 197);
            this.txtNotesRemarks.Name = "txtNotesRemarks";
            this.txtNotesRemarks.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotesRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtNotesRemarks.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtNotesRemarks.Properties.MaxLength = 4000;
            this.txtNotesRemarks.Size = new System.Drawing.Size(544, 111);
            this.txtNotesRemarks.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(56, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(154, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "Default Notes / Remarks";
            // 
            // ChkPrintPreViewDialog
            // 
            this.ChkPrintPreViewDialog.Location = new System.Drawing.Point(326, 502);
            this.ChkPrintPreViewDialog.Name = "ChkPrintPreViewDialog";
            this.ChkPrintPreViewDialog.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkPrintPreViewDialog.Properties.Appearance.Options.UseFont = true;
            this.ChkPrintPreViewDialog.Properties.Caption = "Print Preview";
            this.ChkPrintPreViewDialog.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ChkPrintPreViewDialog.Size = new System.Drawing.Size(292, 20);
            this.ChkPrintPreViewDialog.TabIndex = 11;
            this.ChkPrintPreViewDialog.Visible = false;
            // 
            // SettingsQuotationPrinting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(669, 597);
            this.Controls.Add(this.PanelMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SettingsQuotationPrinting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quotation Printing Settings";
            this.Load += new System.EventHandler(this.SettingsQuotationPrinting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SettingsQuotationPrinting_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPrintAfterSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelFotter)).EndInit();
            this.PanelFotter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvBookDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkShowBankDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkShowTermsCondistions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkShowRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermsConditions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotesRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPrintPreViewDialog.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl PanelMain;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.MemoEdit txtNotesRemarks;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.PanelControl panelHead;
        private System.Windows.Forms.Label LblHead;
        private DevExpress.XtraEditors.MemoEdit txtTermsConditions;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit ChkShowBankDetails;
        private DevExpress.XtraEditors.CheckEdit ChkShowTermsCondistions;
        private DevExpress.XtraEditors.CheckEdit ChkShowRemarks;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView DgvBookDetail;
        private DevExpress.XtraEditors.PanelControl PanelFotter;
        private DevExpress.XtraEditors.HyperlinkLabelControl Btnh_SetQuotTemplate;
        private DevExpress.XtraEditors.CheckEdit ChkPrintAfterSave;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Activate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookId;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomTitle;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.CheckEdit ChkPrintPreViewDialog;
    }
}
