namespace BriraVex
{
    partial class SalesQuotation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesQuotation));
            this.panelHead = new DevExpress.XtraEditors.PanelControl();
            this.LblHead = new System.Windows.Forms.Label();
            this.lblBook = new System.Windows.Forms.Label();
            this.CmbBook = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblQuotationNo = new System.Windows.Forms.Label();
            this.txtQuotationNo = new DevExpress.XtraEditors.TextEdit();
            this.pBtnNumberSettings = new DevExpress.XtraEditors.PictureEdit();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new DevExpress.XtraEditors.DateEdit();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.sledCustomerName = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lblReference = new System.Windows.Forms.Label();
            this.txtReferenceNo = new DevExpress.XtraEditors.TextEdit();
            this.lblSalesPerson = new System.Windows.Forms.Label();
            this.sledSalesPerson = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtCustomerAddress = new DevExpress.XtraEditors.MemoEdit();
            this.lblItem = new System.Windows.Forms.Label();
            this.sledItemName = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lblItemDescription = new System.Windows.Forms.Label();
            this.txtItemDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtUnit = new DevExpress.XtraEditors.TextEdit();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtRate = new DevExpress.XtraEditors.TextEdit();
            this.lblDiscountPer = new System.Windows.Forms.Label();
            this.txtDiscountPer = new DevExpress.XtraEditors.TextEdit();
            this.lblTax = new System.Windows.Forms.Label();
            this.ledTaxName = new DevExpress.XtraEditors.LookUpEdit();
            this.ChkAmountIncludeTax = new DevExpress.XtraEditors.CheckEdit();
            this.lblItemAmount = new System.Windows.Forms.Label();
            this.TxtItemAmount = new DevExpress.XtraEditors.TextEdit();
            this.BtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.iSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iItemDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDiscountBeforeTaxPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDiscountBeforeTaxAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDiscountAfterTaxPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDiscountAfterTaxAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iTaxCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iTaxName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iAmtIncludeTax = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.INetAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDiscountBeforeTaxAmtPerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IAmountPerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INetAmountPerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvItemDetails = new System.Windows.Forms.DataGridView();
            this.lblCustomerNotes = new System.Windows.Forms.Label();
            this.txtCustomerNotes = new DevExpress.XtraEditors.MemoEdit();
            this.lblTermsAndConditions = new System.Windows.Forms.Label();
            this.txtTermsAndConditions = new DevExpress.XtraEditors.MemoEdit();
            this.lblBillAmount = new System.Windows.Forms.Label();
            this.LblBillAmount = new System.Windows.Forms.Label();
            this.LblName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LblPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LblAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LblTaxCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvCalculationDetail = new System.Windows.Forms.DataGridView();
            this.BtnAddExtraLine = new DevExpress.XtraEditors.SimpleButton();
            this.ChkPrintAfterSave = new DevExpress.XtraEditors.CheckEdit();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvItemDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCalculationDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHead
            // 
            this.panelHead.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.panelHead.BackColor = System.Drawing.Color.SteelBlue;
            this.panelHead.Controls.Add(this.LblHead);
            this.panelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(1010, 40);
            this.panelHead.TabIndex = 0;
            // 
            // LblHead
            // 
            this.LblHead.AutoSize = true;
            this.LblHead.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.LblHead.ForeColor = System.Drawing.Color.White;
            this.LblHead.Location = new System.Drawing.Point(10, 8);
            this.LblHead.Name = "LblHead";
            this.LblHead.Text = "New Quotation";
            // 
            // lblBook
            // 
            this.lblBook.AutoSize = true;
            this.lblBook.Location = new System.Drawing.Point(10, 53);
            this.lblBook.Name = "lblBook";
            this.lblBook.Text = "Book";
            // 
            // CmbBook
            // 
            this.CmbBook.Location = new System.Drawing.Point(80, 50);
            this.CmbBook.Name = "CmbBook";
            this.CmbBook.Size = new System.Drawing.Size(160, 21);
            this.CmbBook.TabIndex = 1;
            this.CmbBook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBook.SelectedIndexChanged += new System.EventHandler(this.CmbBook_SelectedIndexChanged);
            // 
            // lblQuotationNo
            // 
            this.lblQuotationNo.AutoSize = true;
            this.lblQuotationNo.Location = new System.Drawing.Point(255, 53);
            this.lblQuotationNo.Name = "lblQuotationNo";
            this.lblQuotationNo.Text = "Quotation No";
            // 
            // txtQuotationNo
            // 
            this.txtQuotationNo.Location = new System.Drawing.Point(340, 50);
            this.txtQuotationNo.Name = "txtQuotationNo";
            this.txtQuotationNo.Size = new System.Drawing.Size(120, 21);
            this.txtQuotationNo.TabIndex = 2;
            // 
            // pBtnNumberSettings
            // 
            this.pBtnNumberSettings.Location = new System.Drawing.Point(462, 50);
            this.pBtnNumberSettings.Name = "pBtnNumberSettings";
            this.pBtnNumberSettings.Size = new System.Drawing.Size(21, 21);
            this.pBtnNumberSettings.TabIndex = 3;
            this.pBtnNumberSettings.Tag = "A";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(500, 53);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Title";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(560, 50);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(150, 21);
            this.txtTitle.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(730, 53);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(810, 50);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(130, 21);
            this.dtpDate.TabIndex = 5;
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(10, 83);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Text = "Customer";
            // 
            // sledCustomerName
            // 
            this.sledCustomerName.Location = new System.Drawing.Point(80, 80);
            this.sledCustomerName.Name = "sledCustomerName";
            this.sledCustomerName.Size = new System.Drawing.Size(380, 21);
            this.sledCustomerName.TabIndex = 6;
            this.sledCustomerName.Leave += new System.EventHandler(this.sledCustomerName_Leave);
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(500, 83);
            this.lblReference.Name = "lblReference";
            this.lblReference.Text = "Reference";
            // 
            // txtReferenceNo
            // 
            this.txtReferenceNo.Location = new System.Drawing.Point(560, 80);
            this.txtReferenceNo.Name = "txtReferenceNo";
            this.txtReferenceNo.Size = new System.Drawing.Size(150, 21);
            this.txtReferenceNo.TabIndex = 7;
            // 
            // lblSalesPerson
            // 
            this.lblSalesPerson.AutoSize = true;
            this.lblSalesPerson.Location = new System.Drawing.Point(730, 83);
            this.lblSalesPerson.Name = "lblSalesPerson";
            this.lblSalesPerson.Text = "Sales Person";
            // 
            // sledSalesPerson
            // 
            this.sledSalesPerson.Location = new System.Drawing.Point(810, 80);
            this.sledSalesPerson.Name = "sledSalesPerson";
            this.sledSalesPerson.Size = new System.Drawing.Size(130, 21);
            this.sledSalesPerson.TabIndex = 8;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(10, 113);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "Address";
            // 
            // txtCustomerAddress
            // 
            this.txtCustomerAddress.Location = new System.Drawing.Point(80, 110);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Size = new System.Drawing.Size(380, 40);
            this.txtCustomerAddress.TabIndex = 9;
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(10, 160);
            this.lblItem.Name = "lblItem";
            this.lblItem.Text = "Item";
            // 
            // sledItemName
            // 
            this.sledItemName.Location = new System.Drawing.Point(10, 178);
            this.sledItemName.Name = "sledItemName";
            this.sledItemName.Size = new System.Drawing.Size(200, 21);
            this.sledItemName.TabIndex = 10;
            this.sledItemName.EditValueChanged += new System.EventHandler(this.sledItemName_EditValueChanged);
            // 
            // lblItemDescription
            // 
            this.lblItemDescription.AutoSize = true;
            this.lblItemDescription.Location = new System.Drawing.Point(215, 160);
            this.lblItemDescription.Name = "lblItemDescription";
            this.lblItemDescription.Text = "Description";
            // 
            // txtItemDescription
            // 
            this.txtItemDescription.Location = new System.Drawing.Point(215, 178);
            this.txtItemDescription.Name = "txtItemDescription";
            this.txtItemDescription.Size = new System.Drawing.Size(170, 21);
            this.txtItemDescription.TabIndex = 11;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(390, 160);
            this.lblQty.Name = "lblQty";
            this.lblQty.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(390, 178);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(60, 21);
            this.txtQty.TabIndex = 12;
            this.txtQty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQty.EditValueChanged += new System.EventHandler(this.ItemAmount_EditValueChanged);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(455, 160);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Text = "Unit";
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(455, 178);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(60, 21);
            this.txtUnit.TabIndex = 13;
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(520, 160);
            this.lblRate.Name = "lblRate";
            this.lblRate.Text = "Rate";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(520, 178);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(80, 21);
            this.txtRate.TabIndex = 14;
            this.txtRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRate.EditValueChanged += new System.EventHandler(this.ItemAmount_EditValueChanged);
            // 
            // lblDiscountPer
            // 
            this.lblDiscountPer.AutoSize = true;
            this.lblDiscountPer.Location = new System.Drawing.Point(605, 160);
            this.lblDiscountPer.Name = "lblDiscountPer";
            this.lblDiscountPer.Text = "Disc %";
            // 
            // txtDiscountPer
            // 
            this.txtDiscountPer.Location = new System.Drawing.Point(605, 178);
            this.txtDiscountPer.Name = "txtDiscountPer";
            this.txtDiscountPer.Size = new System.Drawing.Size(60, 21);
            this.txtDiscountPer.TabIndex = 15;
            this.txtDiscountPer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // lblTax
            // 
            this.lblTax.AutoSize = true;
            this.lblTax.Location = new System.Drawing.Point(670, 160);
            this.lblTax.Name = "lblTax";
            this.lblTax.Text = "Tax";
            // 
            // ledTaxName
            // 
            this.ledTaxName.Location = new System.Drawing.Point(670, 178);
            this.ledTaxName.Name = "ledTaxName";
            this.ledTaxName.Size = new System.Drawing.Size(110, 21);
            this.ledTaxName.TabIndex = 16;
            // 
            // ChkAmountIncludeTax
            // 
            this.ChkAmountIncludeTax.Location = new System.Drawing.Point(785, 178);
            this.ChkAmountIncludeTax.Name = "ChkAmountIncludeTax";
            this.ChkAmountIncludeTax.Size = new System.Drawing.Size(72, 21);
            this.ChkAmountIncludeTax.TabIndex = 17;
            this.ChkAmountIncludeTax.Text = "Incl. Tax";
            this.ChkAmountIncludeTax.CheckedChanged += new System.EventHandler(this.ChkAmountIncludeTax_CheckedChanged);
            // 
            // lblItemAmount
            // 
            this.lblItemAmount.AutoSize = true;
            this.lblItemAmount.Location = new System.Drawing.Point(860, 160);
            this.lblItemAmount.Name = "lblItemAmount";
            this.lblItemAmount.Text = "Amount";
            // 
            // TxtItemAmount
            // 
            this.TxtItemAmount.Location = new System.Drawing.Point(860, 178);
            this.TxtItemAmount.Name = "TxtItemAmount";
            this.TxtItemAmount.Size = new System.Drawing.Size(80, 21);
            this.TxtItemAmount.TabIndex = 18;
            this.TxtItemAmount.ReadOnly = true;
            this.TxtItemAmount.Tag = "0";
            this.TxtItemAmount.EditValueChanged += new System.EventHandler(this.TxtItemAmount_EditValueChanged);
            // 
            // BtnAdd
            // 
            this.BtnAdd.Location = new System.Drawing.Point(945, 176);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(55, 25);
            this.BtnAdd.TabIndex = 19;
            this.BtnAdd.Text = "&Add";
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // DgvItemDetails
            // 
            this.DgvItemDetails.Location = new System.Drawing.Point(10, 210);
            this.DgvItemDetails.Name = "DgvItemDetails";
            this.DgvItemDetails.Size = new System.Drawing.Size(990, 200);
            this.DgvItemDetails.TabIndex = 20;
            this.DgvItemDetails.AllowUserToAddRows = false;
            this.DgvItemDetails.AllowUserToResizeRows = false;
            this.DgvItemDetails.BackgroundColor = System.Drawing.Color.White;
            this.DgvItemDetails.RowHeadersVisible = false;
            this.DgvItemDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvItemDetails.ColumnHeadersHeight = 23;
            this.DgvItemDetails.RowTemplate.Height = 22;
            this.DgvItemDetails.ReadOnly = true;
            this.DgvItemDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iSrNo,
            this.IItemCode,
            this.iItemName,
            this.iItemDesc,
            this.IQty,
            this.IUnit,
            this.IRate,
            this.IDiscountBeforeTaxPer,
            this.IDiscountBeforeTaxAmt,
            this.IDiscountAfterTaxPer,
            this.IDiscountAfterTaxAmt,
            this.iTaxCode,
            this.iTaxName,
            this.IAmount,
            this.iAmtIncludeTax,
            this.INetAmount,
            this.IDiscountBeforeTaxAmtPerQty,
            this.IAmountPerQty,
            this.INetAmountPerQty});
            this.DgvItemDetails.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.DgvItemDetails_UserDeletedRow);
            // 
            // lblCustomerNotes
            // 
            this.lblCustomerNotes.AutoSize = true;
            this.lblCustomerNotes.Location = new System.Drawing.Point(10, 420);
            this.lblCustomerNotes.Name = "lblCustomerNotes";
            this.lblCustomerNotes.Text = "Notes";
            // 
            // txtCustomerNotes
            // 
            this.txtCustomerNotes.Location = new System.Drawing.Point(10, 438);
            this.txtCustomerNotes.Name = "txtCustomerNotes";
            this.txtCustomerNotes.Size = new System.Drawing.Size(400, 60);
            this.txtCustomerNotes.TabIndex = 21;
            // 
            // lblTermsAndConditions
            // 
            this.lblTermsAndConditions.AutoSize = true;
            this.lblTermsAndConditions.Location = new System.Drawing.Point(10, 505);
            this.lblTermsAndConditions.Name = "lblTermsAndConditions";
            this.lblTermsAndConditions.Text = "Terms and Conditions";
            // 
            // txtTermsAndConditions
            // 
            this.txtTermsAndConditions.Location = new System.Drawing.Point(10, 523);
            this.txtTermsAndConditions.Name = "txtTermsAndConditions";
            this.txtTermsAndConditions.Size = new System.Drawing.Size(400, 60);
            this.txtTermsAndConditions.TabIndex = 22;
            // 
            // lblBillAmount
            // 
            this.lblBillAmount.AutoSize = true;
            this.lblBillAmount.Location = new System.Drawing.Point(430, 420);
            this.lblBillAmount.Name = "lblBillAmount";
            this.lblBillAmount.Text = "Quotation Amount";
            // 
            // LblBillAmount
            // 
            this.LblBillAmount.Location = new System.Drawing.Point(430, 440);
            this.LblBillAmount.Name = "LblBillAmount";
            this.LblBillAmount.Size = new System.Drawing.Size(160, 25);
            this.LblBillAmount.TabIndex = 23;
            this.LblBillAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblBillAmount.Text = "0";
            // 
            // DgvCalculationDetail
            // 
            this.DgvCalculationDetail.Location = new System.Drawing.Point(600, 420);
            this.DgvCalculationDetail.Name = "DgvCalculationDetail";
            this.DgvCalculationDetail.Size = new System.Drawing.Size(400, 94);
            this.DgvCalculationDetail.TabIndex = 24;
            this.DgvCalculationDetail.AllowUserToAddRows = false;
            this.DgvCalculationDetail.AllowUserToResizeRows = false;
            this.DgvCalculationDetail.BackgroundColor = System.Drawing.Color.White;
            this.DgvCalculationDetail.RowHeadersVisible = false;
            this.DgvCalculationDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvCalculationDetail.ColumnHeadersHeight = 23;
            this.DgvCalculationDetail.RowTemplate.Height = 22;
            this.DgvCalculationDetail.AllowUserToDeleteRows = false;
            this.DgvCalculationDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LblName,
            this.LblPer,
            this.LblAmount,
            this.LblTaxCode});
            this.DgvCalculationDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCalculationDetail_CellEndEdit);
            this.DgvCalculationDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvCalculationDetail_KeyDown);
            // 
            // BtnAddExtraLine
            // 
            this.BtnAddExtraLine.Location = new System.Drawing.Point(600, 514);
            this.BtnAddExtraLine.Name = "BtnAddExtraLine";
            this.BtnAddExtraLine.Size = new System.Drawing.Size(130, 23);
            this.BtnAddExtraLine.TabIndex = 25;
            this.BtnAddExtraLine.Text = "Add Extra Line";
            this.BtnAddExtraLine.Click += new System.EventHandler(this.BtnAddExtraLine_Click);
            // 
            // ChkPrintAfterSave
            // 
            this.ChkPrintAfterSave.Location = new System.Drawing.Point(430, 600);
            this.ChkPrintAfterSave.Name = "ChkPrintAfterSave";
            this.ChkPrintAfterSave.Size = new System.Drawing.Size(130, 21);
            this.ChkPrintAfterSave.TabIndex = 26;
            this.ChkPrintAfterSave.Text = "Print after save";
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(770, 595);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(110, 30);
            this.BtnSave.TabIndex = 27;
            this.BtnSave.Text = "&Save";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(890, 595);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(110, 30);
            this.BtnClose.TabIndex = 28;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Text = "&Cancel";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // iSrNo
            // 
            this.iSrNo.HeaderText = "Sr";
            this.iSrNo.Name = "iSrNo";
            this.iSrNo.Width = 35;
            // 
            // IItemCode
            // 
            this.IItemCode.HeaderText = "ItemId";
            this.IItemCode.Name = "IItemCode";
            this.IItemCode.Width = 50;
            this.IItemCode.Visible = false;
            // 
            // iItemName
            // 
            this.iItemName.HeaderText = "Item";
            this.iItemName.Name = "iItemName";
            this.iItemName.Width = 170;
            // 
            // iItemDesc
            // 
            this.iItemDesc.HeaderText = "Description";
            this.iItemDesc.Name = "iItemDesc";
            this.iItemDesc.Width = 170;
            // 
            // IQty
            // 
            this.IQty.HeaderText = "Qty";
            this.IQty.Name = "IQty";
            this.IQty.Width = 60;
            // 
            // IUnit
            // 
            this.IUnit.HeaderText = "Unit";
            this.IUnit.Name = "IUnit";
            this.IUnit.Width = 50;
            // 
            // IRate
            // 
            this.IRate.HeaderText = "Rate";
            this.IRate.Name = "IRate";
            this.IRate.Width = 80;
            // 
            // IDiscountBeforeTaxPer
            // 
            this.IDiscountBeforeTaxPer.HeaderText = "Disc %";
            this.IDiscountBeforeTaxPer.Name = "IDiscountBeforeTaxPer";
            this.IDiscountBeforeTaxPer.Width = 55;
            // 
            // IDiscountBeforeTaxAmt
            // 
            this.IDiscountBeforeTaxAmt.HeaderText = "Disc";
            this.IDiscountBeforeTaxAmt.Name = "IDiscountBeforeTaxAmt";
            this.IDiscountBeforeTaxAmt.Width = 70;
            // 
            // IDiscountAfterTaxPer
            // 
            this.IDiscountAfterTaxPer.HeaderText = "Disc % After Tax";
            this.IDiscountAfterTaxPer.Name = "IDiscountAfterTaxPer";
            this.IDiscountAfterTaxPer.Width = 55;
            // 
            // IDiscountAfterTaxAmt
            // 
            this.IDiscountAfterTaxAmt.HeaderText = "Disc After Tax";
            this.IDiscountAfterTaxAmt.Name = "IDiscountAfterTaxAmt";
            this.IDiscountAfterTaxAmt.Width = 70;
            // 
            // iTaxCode
            // 
            this.iTaxCode.HeaderText = "TaxId";
            this.iTaxCode.Name = "iTaxCode";
            this.iTaxCode.Width = 50;
            this.iTaxCode.Visible = false;
            // 
            // iTaxName
            // 
            this.iTaxName.HeaderText = "Tax";
            this.iTaxName.Name = "iTaxName";
            this.iTaxName.Width = 90;
            // 
            // IAmount
            // 
            this.IAmount.HeaderText = "Amount";
            this.IAmount.Name = "IAmount";
            this.IAmount.Width = 90;
            // 
            // iAmtIncludeTax
            // 
            this.iAmtIncludeTax.HeaderText = "Incl. Tax";
            this.iAmtIncludeTax.Name = "iAmtIncludeTax";
            this.iAmtIncludeTax.Width = 55;
            // 
            // INetAmount
            // 
            this.INetAmount.HeaderText = "Taxable";
            this.INetAmount.Name = "INetAmount";
            this.INetAmount.Width = 90;
            this.INetAmount.Visible = false;
            // 
            // IDiscountBeforeTaxAmtPerQty
            // 
            this.IDiscountBeforeTaxAmtPerQty.HeaderText = "DiscPerQty";
            this.IDiscountBeforeTaxAmtPerQty.Name = "IDiscountBeforeTaxAmtPerQty";
            this.IDiscountBeforeTaxAmtPerQty.Width = 50;
            this.IDiscountBeforeTaxAmtPerQty.Visible = false;
            // 
            // IAmountPerQty
            // 
            this.IAmountPerQty.HeaderText = "AmountPerQty";
            this.IAmountPerQty.Name = "IAmountPerQty";
            this.IAmountPerQty.Width = 50;
            this.IAmountPerQty.Visible = false;
            // 
            // INetAmountPerQty
            // 
            this.INetAmountPerQty.HeaderText = "TaxablePerQty";
            this.INetAmountPerQty.Name = "INetAmountPerQty";
            this.INetAmountPerQty.Width = 50;
            this.INetAmountPerQty.Visible = false;
            // 
            // LblName
            // 
            this.LblName.HeaderText = "";
            this.LblName.Name = "LblName";
            this.LblName.Width = 170;
            // 
            // LblPer
            // 
            this.LblPer.HeaderText = "%";
            this.LblPer.Name = "LblPer";
            this.LblPer.Width = 60;
            // 
            // LblAmount
            // 
            this.LblAmount.HeaderText = "Amount";
            this.LblAmount.Name = "LblAmount";
            this.LblAmount.Width = 130;
            // 
            // LblTaxCode
            // 
            this.LblTaxCode.HeaderText = "Code";
            this.LblTaxCode.Name = "LblTaxCode";
            this.LblTaxCode.Width = 50;
            this.LblTaxCode.Visible = false;
            // 
            // SalesQuotation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1010, 635);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.ChkPrintAfterSave);
            this.Controls.Add(this.BtnAddExtraLine);
            this.Controls.Add(this.DgvCalculationDetail);
            this.Controls.Add(this.LblBillAmount);
            this.Controls.Add(this.lblBillAmount);
            this.Controls.Add(this.txtTermsAndConditions);
            this.Controls.Add(this.lblTermsAndConditions);
            this.Controls.Add(this.txtCustomerNotes);
            this.Controls.Add(this.lblCustomerNotes);
            this.Controls.Add(this.DgvItemDetails);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.TxtItemAmount);
            this.Controls.Add(this.lblItemAmount);
            this.Controls.Add(this.ChkAmountIncludeTax);
            this.Controls.Add(this.ledTaxName);
            this.Controls.Add(this.lblTax);
            this.Controls.Add(this.txtDiscountPer);
            this.Controls.Add(this.lblDiscountPer);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.txtItemDescription);
            this.Controls.Add(this.lblItemDescription);
            this.Controls.Add(this.sledItemName);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.txtCustomerAddress);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.sledSalesPerson);
            this.Controls.Add(this.lblSalesPerson);
            this.Controls.Add(this.txtReferenceNo);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.sledCustomerName);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pBtnNumberSettings);
            this.Controls.Add(this.txtQuotationNo);
            this.Controls.Add(this.lblQuotationNo);
            this.Controls.Add(this.CmbBook);
            this.Controls.Add(this.lblBook);
            this.Controls.Add(this.panelHead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SalesQuotation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Quotation";
            this.Load += new System.EventHandler(this.SalesQuotation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvItemDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCalculationDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelHead;
        private System.Windows.Forms.Label LblHead;
        private System.Windows.Forms.Label lblBook;
        private DevExpress.XtraEditors.ComboBoxEdit CmbBook;
        private System.Windows.Forms.Label lblQuotationNo;
        private DevExpress.XtraEditors.TextEdit txtQuotationNo;
        private DevExpress.XtraEditors.PictureEdit pBtnNumberSettings;
        private System.Windows.Forms.Label lblTitle;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private System.Windows.Forms.Label lblDate;
        private DevExpress.XtraEditors.DateEdit dtpDate;
        private System.Windows.Forms.Label lblCustomer;
        private DevExpress.XtraEditors.SearchLookUpEdit sledCustomerName;
        private System.Windows.Forms.Label lblReference;
        private DevExpress.XtraEditors.TextEdit txtReferenceNo;
        private System.Windows.Forms.Label lblSalesPerson;
        private DevExpress.XtraEditors.SearchLookUpEdit sledSalesPerson;
        private System.Windows.Forms.Label lblAddress;
        private DevExpress.XtraEditors.MemoEdit txtCustomerAddress;
        private System.Windows.Forms.Label lblItem;
        private DevExpress.XtraEditors.SearchLookUpEdit sledItemName;
        private System.Windows.Forms.Label lblItemDescription;
        private DevExpress.XtraEditors.TextEdit txtItemDescription;
        private System.Windows.Forms.Label lblQty;
        private DevExpress.XtraEditors.TextEdit txtQty;
        private System.Windows.Forms.Label lblUnit;
        private DevExpress.XtraEditors.TextEdit txtUnit;
        private System.Windows.Forms.Label lblRate;
        private DevExpress.XtraEditors.TextEdit txtRate;
        private System.Windows.Forms.Label lblDiscountPer;
        private DevExpress.XtraEditors.TextEdit txtDiscountPer;
        private System.Windows.Forms.Label lblTax;
        private DevExpress.XtraEditors.LookUpEdit ledTaxName;
        private DevExpress.XtraEditors.CheckEdit ChkAmountIncludeTax;
        private System.Windows.Forms.Label lblItemAmount;
        private DevExpress.XtraEditors.TextEdit TxtItemAmount;
        private DevExpress.XtraEditors.SimpleButton BtnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn iSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn IItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn iItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn iItemDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn IQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn IUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn IRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDiscountBeforeTaxPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDiscountBeforeTaxAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDiscountAfterTaxPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDiscountAfterTaxAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn iTaxCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn iTaxName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IAmount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn iAmtIncludeTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn INetAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDiscountBeforeTaxAmtPerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn IAmountPerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn INetAmountPerQty;
        private System.Windows.Forms.DataGridView DgvItemDetails;
        private System.Windows.Forms.Label lblCustomerNotes;
        private DevExpress.XtraEditors.MemoEdit txtCustomerNotes;
        private System.Windows.Forms.Label lblTermsAndConditions;
        private DevExpress.XtraEditors.MemoEdit txtTermsAndConditions;
        private System.Windows.Forms.Label lblBillAmount;
        private System.Windows.Forms.Label LblBillAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn LblName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LblPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn LblAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn LblTaxCode;
        private System.Windows.Forms.DataGridView DgvCalculationDetail;
        private DevExpress.XtraEditors.SimpleButton BtnAddExtraLine;
        private DevExpress.XtraEditors.CheckEdit ChkPrintAfterSave;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
    }
}
