namespace BriraVex
{
    partial class SalesInvoice
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesInvoice));
            this.panelHead = new DevExpress.XtraEditors.PanelControl();
            this.LblHead = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbInvoiceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.CmbBook = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new DevExpress.XtraEditors.TextEdit();
            this.pBtnNumberSettings = new DevExpress.XtraEditors.PictureEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpDate = new DevExpress.XtraEditors.DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDueDays = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpDueDate = new DevExpress.XtraEditors.DateEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtReferenceNo = new DevExpress.XtraEditors.TextEdit();
            this.PnlCreditCustomer = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.sledCustomerName = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.pBtnNewCustomer = new DevExpress.XtraEditors.PictureEdit();
            this.PnlCashCustomer = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCustomerContactNo = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.sledSalesPerson = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.pBtnNewSalesPerson = new DevExpress.XtraEditors.PictureEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCustomerAddress = new DevExpress.XtraEditors.TextEdit();
            this.PnlAvailableBalance = new System.Windows.Forms.Panel();
            this.btnAvailablebalance = new DevExpress.XtraEditors.SimpleButton();
            this.DgvReceiptAdvanceDetail = new System.Windows.Forms.DataGridView();
            this.label15 = new System.Windows.Forms.Label();
            this.sledItemName = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.pBtnNewItemEntry = new DevExpress.XtraEditors.PictureEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRate = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.ledTaxName = new DevExpress.XtraEditors.LookUpEdit();
            this.ChkAmountIncludeTax = new DevExpress.XtraEditors.CheckEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.TxtItemAmount = new DevExpress.XtraEditors.TextEdit();
            this.BtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.PopupItemDescription = new DevExpress.XtraEditors.PopupContainerControl();
            this.txtItemDescription = new DevExpress.XtraEditors.MemoEdit();
            this.DgvItemDetails = new System.Windows.Forms.DataGridView();
            this.iSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.iAmtIncludeTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INetAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDiscountBeforeTaxAmtPerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IAmountPerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INetAmountPerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCustomerNotes = new DevExpress.XtraEditors.MemoEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.txtTermsAndConditions = new DevExpress.XtraEditors.MemoEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.LblBillAmount = new System.Windows.Forms.Label();
            this.DgvCalculationDetail = new System.Windows.Forms.DataGridView();
            this.LblName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LblPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LblAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LblTaxCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnAddExtraLine = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.ChkPrintAfterSave = new DevExpress.XtraEditors.CheckEdit();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnClear = new DevExpress.XtraEditors.SimpleButton();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sledCustomerNameView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sledSalesPersonView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sledItemNameView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).BeginInit();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvoiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnNumberSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNo.Properties)).BeginInit();
            this.PnlCreditCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sledCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnNewCustomer.Properties)).BeginInit();
            this.PnlCashCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerContactNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledSalesPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnNewSalesPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).BeginInit();
            this.PnlAvailableBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvReceiptAdvanceDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnNewItemEntry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledTaxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAmountIncludeTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtItemAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupItemDescription)).BeginInit();
            this.PopupItemDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvItemDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermsAndConditions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCalculationDetail)).BeginInit();
            this.BtnAddExtraLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPrintAfterSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledCustomerNameView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledSalesPersonView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledItemNameView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHead
            // 
            this.panelHead.Controls.Add(this.LblHead);
            this.panelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHead.Size = new System.Drawing.Size(984, 40);
            // 
            // LblHead
            // 
            this.LblHead.AutoSize = true;
            this.LblHead.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.LblHead.Location = new System.Drawing.Point(10, 8);
            this.LblHead.Name = "LblHead";
            this.LblHead.Text = "New Invoice";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 53);
            this.label1.Name = "label1";
            this.label1.Text = "Type";
            // 
            // cmbInvoiceType
            // 
            this.cmbInvoiceType.Location = new System.Drawing.Point(90, 50);
            this.cmbInvoiceType.Name = "cmbInvoiceType";
            this.cmbInvoiceType.Properties.Items.AddRange(new object[] {
            "Cash",
            "Credit"});
            this.cmbInvoiceType.Size = new System.Drawing.Size(120, 22);
            this.cmbInvoiceType.TabIndex = 1;
            this.cmbInvoiceType.SelectedIndexChanged += new System.EventHandler(this.cmbInvoiceType_SelectedIndexChanged);
            this.cmbInvoiceType.Leave += new System.EventHandler(this.cmbInvoiceType_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 53);
            this.label2.Name = "label2";
            this.label2.Text = "Book";
            // 
            // CmbBook
            // 
            this.CmbBook.Location = new System.Drawing.Point(290, 50);
            this.CmbBook.Name = "CmbBook";
            this.CmbBook.Size = new System.Drawing.Size(150, 22);
            this.CmbBook.TabIndex = 2;
            this.CmbBook.SelectedIndexChanged += new System.EventHandler(this.CmbBook_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(455, 53);
            this.label3.Name = "label3";
            this.label3.Text = "Invoice No";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(530, 50);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(120, 22);
            this.txtInvoiceNo.TabIndex = 3;
            this.txtInvoiceNo.EditValueChanged += new System.EventHandler(this.txtInvoiceNo_EditValueChanged);
            this.txtInvoiceNo.Leave += new System.EventHandler(this.txtInvoiceNo_Leave);
            // 
            // pBtnNumberSettings
            // 
            this.pBtnNumberSettings.Location = new System.Drawing.Point(652, 51);
            this.pBtnNumberSettings.Name = "pBtnNumberSettings";
            this.pBtnNumberSettings.Size = new System.Drawing.Size(20, 20);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(690, 53);
            this.label4.Name = "label4";
            this.label4.Text = "Title";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(740, 50);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(230, 22);
            this.txtTitle.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 83);
            this.label5.Name = "label5";
            this.label5.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(90, 80);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(120, 22);
            this.dtpDate.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(230, 83);
            this.label7.Name = "label7";
            this.label7.Text = "Due Days";
            // 
            // txtDueDays
            // 
            this.txtDueDays.Location = new System.Drawing.Point(290, 80);
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Size = new System.Drawing.Size(60, 22);
            this.txtDueDays.TabIndex = 6;
            this.txtDueDays.EditValueChanged += new System.EventHandler(this.txtDueDays_EditValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(455, 83);
            this.label8.Name = "label8";
            this.label8.Text = "Due Date";
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.Location = new System.Drawing.Point(530, 80);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(120, 22);
            this.dtpDueDate.TabIndex = 7;
            this.dtpDueDate.EditValueChanged += new System.EventHandler(this.dtpDueDate_EditValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(675, 83);
            this.label9.Name = "label9";
            this.label9.Text = "Reference";
            // 
            // txtReferenceNo
            // 
            this.txtReferenceNo.Location = new System.Drawing.Point(740, 80);
            this.txtReferenceNo.Name = "txtReferenceNo";
            this.txtReferenceNo.Size = new System.Drawing.Size(230, 22);
            this.txtReferenceNo.TabIndex = 8;
            // 
            // PnlCreditCustomer
            // 
            this.PnlCreditCustomer.Controls.Add(this.label10);
            this.PnlCreditCustomer.Controls.Add(this.sledCustomerName);
            this.PnlCreditCustomer.Controls.Add(this.pBtnNewCustomer);
            this.PnlCreditCustomer.Location = new System.Drawing.Point(0, 108);
            this.PnlCreditCustomer.Name = "PnlCreditCustomer";
            this.PnlCreditCustomer.Size = new System.Drawing.Size(450, 28);
            this.PnlCreditCustomer.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 5);
            this.label10.Name = "label10";
            this.label10.Text = "Customer";
            // 
            // sledCustomerName
            // 
            this.sledCustomerName.Location = new System.Drawing.Point(90, 2);
            this.sledCustomerName.Name = "sledCustomerName";
            this.sledCustomerName.Properties.View = this.sledCustomerNameView;
            this.sledCustomerName.Properties.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.sledCustomerName_Properties_QueryCloseUp);
            this.sledCustomerName.Size = new System.Drawing.Size(330, 22);
            this.sledCustomerName.TabIndex = 0;
            this.sledCustomerName.EditValueChanged += new System.EventHandler(this.sledCustomerName_EditValueChanged);
            this.sledCustomerName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sledCustomerName_KeyDown);
            this.sledCustomerName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sledCustomerName_KeyUp);
            this.sledCustomerName.Leave += new System.EventHandler(this.sledCustomerName_Leave);
            // 
            // pBtnNewCustomer
            // 
            this.pBtnNewCustomer.EditValue = global::BriraVex.Properties.Resources.Add24x24;
            this.pBtnNewCustomer.Location = new System.Drawing.Point(424, 2);
            this.pBtnNewCustomer.Name = "pBtnNewCustomer";
            this.pBtnNewCustomer.Size = new System.Drawing.Size(22, 22);
            this.pBtnNewCustomer.ToolTip = "New customer (F12)";
            this.pBtnNewCustomer.Click += new System.EventHandler(this.pBtnNewCustomer_Click);
            // 
            // PnlCashCustomer
            // 
            this.PnlCashCustomer.Controls.Add(this.label11);
            this.PnlCashCustomer.Controls.Add(this.txtCustomerName);
            this.PnlCashCustomer.Controls.Add(this.label12);
            this.PnlCashCustomer.Controls.Add(this.txtCustomerContactNo);
            this.PnlCashCustomer.Location = new System.Drawing.Point(0, 108);
            this.PnlCashCustomer.Name = "PnlCashCustomer";
            this.PnlCashCustomer.Size = new System.Drawing.Size(450, 28);
            this.PnlCashCustomer.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 5);
            this.label11.Name = "label11";
            this.label11.Text = "Customer";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(90, 2);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(170, 22);
            this.txtCustomerName.TabIndex = 0;
            this.txtCustomerName.EditValueChanged += new System.EventHandler(this.txtCustomerName_EditValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(270, 5);
            this.label12.Name = "label12";
            this.label12.Text = "Contact";
            // 
            // txtCustomerContactNo
            // 
            this.txtCustomerContactNo.Location = new System.Drawing.Point(320, 2);
            this.txtCustomerContactNo.Name = "txtCustomerContactNo";
            this.txtCustomerContactNo.Size = new System.Drawing.Size(126, 22);
            this.txtCustomerContactNo.TabIndex = 1;
            this.txtCustomerContactNo.Leave += new System.EventHandler(this.txtCustomerContactNo_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(455, 113);
            this.label13.Name = "label13";
            this.label13.Text = "Sales Person";
            // 
            // sledSalesPerson
            // 
            this.sledSalesPerson.Location = new System.Drawing.Point(530, 110);
            this.sledSalesPerson.Name = "sledSalesPerson";
            this.sledSalesPerson.Properties.View = this.sledSalesPersonView;
            this.sledSalesPerson.Size = new System.Drawing.Size(200, 22);
            this.sledSalesPerson.TabIndex = 11;
            this.sledSalesPerson.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sledSalesPerson_KeyDown);
            // 
            // pBtnNewSalesPerson
            // 
            this.pBtnNewSalesPerson.EditValue = global::BriraVex.Properties.Resources.Add24x24;
            this.pBtnNewSalesPerson.Location = new System.Drawing.Point(734, 110);
            this.pBtnNewSalesPerson.Name = "pBtnNewSalesPerson";
            this.pBtnNewSalesPerson.Size = new System.Drawing.Size(22, 22);
            this.pBtnNewSalesPerson.ToolTip = "New sales person (F12)";
            this.pBtnNewSalesPerson.Click += new System.EventHandler(this.pBtnNewSalesPerson_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 143);
            this.label14.Name = "label14";
            this.label14.Text = "Address";
            // 
            // txtCustomerAddress
            // 
            this.txtCustomerAddress.Location = new System.Drawing.Point(90, 140);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Size = new System.Drawing.Size(356, 22);
            this.txtCustomerAddress.TabIndex = 12;
            // 
            // PnlAvailableBalance
            // 
            this.PnlAvailableBalance.Controls.Add(this.btnAvailablebalance);
            this.PnlAvailableBalance.Controls.Add(this.DgvReceiptAdvanceDetail);
            this.PnlAvailableBalance.Location = new System.Drawing.Point(530, 138);
            this.PnlAvailableBalance.Name = "PnlAvailableBalance";
            this.PnlAvailableBalance.Size = new System.Drawing.Size(440, 28);
            this.PnlAvailableBalance.Visible = false;
            // 
            // btnAvailablebalance
            // 
            this.btnAvailablebalance.Location = new System.Drawing.Point(0, 0);
            this.btnAvailablebalance.Name = "btnAvailablebalance";
            this.btnAvailablebalance.Size = new System.Drawing.Size(300, 26);
            this.btnAvailablebalance.TabStop = false;
            this.btnAvailablebalance.Text = "Available Balance : 0";
            // 
            // DgvReceiptAdvanceDetail
            // 
            this.DgvReceiptAdvanceDetail.AllowUserToAddRows = false;
            this.DgvReceiptAdvanceDetail.Location = new System.Drawing.Point(310, 0);
            this.DgvReceiptAdvanceDetail.Name = "DgvReceiptAdvanceDetail";
            this.DgvReceiptAdvanceDetail.Size = new System.Drawing.Size(120, 26);
            this.DgvReceiptAdvanceDetail.TabStop = false;
            this.DgvReceiptAdvanceDetail.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 175);
            this.label15.Name = "label15";
            this.label15.Text = "Item (F12 new)";
            // 
            // sledItemName
            // 
            this.sledItemName.Location = new System.Drawing.Point(10, 192);
            this.sledItemName.Name = "sledItemName";
            this.sledItemName.Properties.View = this.sledItemNameView;
            this.sledItemName.Size = new System.Drawing.Size(230, 22);
            this.sledItemName.TabIndex = 13;
            this.sledItemName.EditValueChanged += new System.EventHandler(this.sledItemName_EditValueChanged);
            this.sledItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sledItemName_KeyDown);
            // 
            // pBtnNewItemEntry
            // 
            this.pBtnNewItemEntry.EditValue = global::BriraVex.Properties.Resources.Add24x24;
            this.pBtnNewItemEntry.Location = new System.Drawing.Point(242, 192);
            this.pBtnNewItemEntry.Name = "pBtnNewItemEntry";
            this.pBtnNewItemEntry.Size = new System.Drawing.Size(22, 22);
            this.pBtnNewItemEntry.ToolTip = "New item (F12)";
            this.pBtnNewItemEntry.Click += new System.EventHandler(this.pBtnNewItemEntry_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(270, 175);
            this.label16.Name = "label16";
            this.label16.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(270, 192);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(60, 22);
            this.txtQty.TabIndex = 14;
            this.txtQty.EditValueChanged += new System.EventHandler(this.ItemAmount_EditValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(335, 175);
            this.label17.Name = "label17";
            this.label17.Text = "Rate";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(335, 192);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(80, 22);
            this.txtRate.TabIndex = 15;
            this.txtRate.EditValueChanged += new System.EventHandler(this.ItemAmount_EditValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(420, 175);
            this.label18.Name = "label18";
            this.label18.Text = "Disc. %";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(420, 192);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(55, 22);
            this.txtDiscount.TabIndex = 16;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(480, 175);
            this.label19.Name = "label19";
            this.label19.Text = "Tax (F12 new)";
            // 
            // ledTaxName
            // 
            this.ledTaxName.Location = new System.Drawing.Point(480, 192);
            this.ledTaxName.Name = "ledTaxName";
            this.ledTaxName.Size = new System.Drawing.Size(130, 22);
            this.ledTaxName.TabIndex = 17;
            this.ledTaxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ledTaxName_KeyDown);
            // 
            // ChkAmountIncludeTax
            // 
            this.ChkAmountIncludeTax.Location = new System.Drawing.Point(615, 192);
            this.ChkAmountIncludeTax.Name = "ChkAmountIncludeTax";
            this.ChkAmountIncludeTax.Properties.Caption = "Incl. Tax";
            this.ChkAmountIncludeTax.Size = new System.Drawing.Size(80, 22);
            this.ChkAmountIncludeTax.TabIndex = 18;
            this.ChkAmountIncludeTax.CheckedChanged += new System.EventHandler(this.ChkAmountIncludeTax_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(700, 175);
            this.label20.Name = "label20";
            this.label20.Text = "Amount";
            // 
            // TxtItemAmount
            // 
            this.TxtItemAmount.Location = new System.Drawing.Point(700, 192);
            this.TxtItemAmount.Name = "TxtItemAmount";
            this.TxtItemAmount.Properties.ReadOnly = true;
            this.TxtItemAmount.Size = new System.Drawing.Size(100, 22);
            this.TxtItemAmount.TabIndex = 19;
            // 
            // BtnAdd
            // 
            this.BtnAdd.Image = global::BriraVex.Properties.Resources.Add24x24;
            this.BtnAdd.Location = new System.Drawing.Point(805, 190);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(80, 26);
            this.BtnAdd.TabIndex = 20;
            this.BtnAdd.Text = "Add";
            this.BtnAdd.Enter += new System.EventHandler(this.BtnAdd_Enter);
            // 
            // PopupItemDescription
            // 
            this.PopupItemDescription.Controls.Add(this.txtItemDescription);
            this.PopupItemDescription.Location = new System.Drawing.Point(10, 216);
            this.PopupItemDescription.Name = "PopupItemDescription";
            this.PopupItemDescription.Size = new System.Drawing.Size(400, 70);
            this.PopupItemDescription.Visible = false;
            // 
            // txtItemDescription
            // 
            this.txtItemDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtItemDescription.TabIndex = 0;
            this.txtItemDescription.EditValueChanged += new System.EventHandler(this.txtItemDescription_EditValueChanged);
            this.txtItemDescription.Leave += new System.EventHandler(this.txtItemDescription_Leave);
            // 
            // DgvItemDetails
            // 
            this.DgvItemDetails.AllowUserToAddRows = false;
            this.DgvItemDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvItemDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iSrNo,
            this.IItemCode,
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
            this.iAmtIncludeTax,
            this.IAmount,
            this.INetAmount,
            this.IDiscountBeforeTaxAmtPerQty,
            this.IAmountPerQty,
            this.INetAmountPerQty});
            this.DgvItemDetails.Location = new System.Drawing.Point(10, 222);
            this.DgvItemDetails.Name = "DgvItemDetails";
            this.DgvItemDetails.ReadOnly = true;
            this.DgvItemDetails.RowHeadersVisible = false;
            this.DgvItemDetails.Size = new System.Drawing.Size(960, 200);
            this.DgvItemDetails.TabStop = false;
            this.DgvItemDetails.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.DgvItemDetails_UserDeletedRow);
            // 
            // iSrNo
            // 
            this.iSrNo.HeaderText = "Sr";
            this.iSrNo.Name = "iSrNo";
            // 
            // IItemCode
            // 
            this.IItemCode.HeaderText = "ItemId";
            this.IItemCode.Name = "IItemCode";
            this.IItemCode.Visible = false;
            // 
            // iItemDesc
            // 
            this.iItemDesc.HeaderText = "Description";
            this.iItemDesc.Name = "iItemDesc";
            // 
            // IQty
            // 
            this.IQty.HeaderText = "Qty";
            this.IQty.Name = "IQty";
            // 
            // IUnit
            // 
            this.IUnit.HeaderText = "Unit";
            this.IUnit.Name = "IUnit";
            // 
            // IRate
            // 
            this.IRate.HeaderText = "Rate";
            this.IRate.Name = "IRate";
            // 
            // IDiscountBeforeTaxPer
            // 
            this.IDiscountBeforeTaxPer.HeaderText = "Disc. %";
            this.IDiscountBeforeTaxPer.Name = "IDiscountBeforeTaxPer";
            // 
            // IDiscountBeforeTaxAmt
            // 
            this.IDiscountBeforeTaxAmt.HeaderText = "Disc.";
            this.IDiscountBeforeTaxAmt.Name = "IDiscountBeforeTaxAmt";
            // 
            // IDiscountAfterTaxPer
            // 
            this.IDiscountAfterTaxPer.HeaderText = "Disc. % (after tax)";
            this.IDiscountAfterTaxPer.Name = "IDiscountAfterTaxPer";
            // 
            // IDiscountAfterTaxAmt
            // 
            this.IDiscountAfterTaxAmt.HeaderText = "Disc. (after tax)";
            this.IDiscountAfterTaxAmt.Name = "IDiscountAfterTaxAmt";
            // 
            // iTaxCode
            // 
            this.iTaxCode.HeaderText = "TaxId";
            this.iTaxCode.Name = "iTaxCode";
            this.iTaxCode.Visible = false;
            // 
            // iTaxName
            // 
            this.iTaxName.HeaderText = "Tax";
            this.iTaxName.Name = "iTaxName";
            // 
            // iAmtIncludeTax
            // 
            this.iAmtIncludeTax.HeaderText = "Incl. Tax";
            this.iAmtIncludeTax.Name = "iAmtIncludeTax";
            this.iAmtIncludeTax.Visible = false;
            // 
            // IAmount
            // 
            this.IAmount.HeaderText = "Amount";
            this.IAmount.Name = "IAmount";
            // 
            // INetAmount
            // 
            this.INetAmount.HeaderText = "Taxable";
            this.INetAmount.Name = "INetAmount";
            this.INetAmount.Visible = false;
            // 
            // IDiscountBeforeTaxAmtPerQty
            // 
            this.IDiscountBeforeTaxAmtPerQty.HeaderText = "";
            this.IDiscountBeforeTaxAmtPerQty.Name = "IDiscountBeforeTaxAmtPerQty";
            this.IDiscountBeforeTaxAmtPerQty.Visible = false;
            // 
            // IAmountPerQty
            // 
            this.IAmountPerQty.HeaderText = "";
            this.IAmountPerQty.Name = "IAmountPerQty";
            this.IAmountPerQty.Visible = false;
            // 
            // INetAmountPerQty
            // 
            this.INetAmountPerQty.HeaderText = "";
            this.INetAmountPerQty.Name = "INetAmountPerQty";
            this.INetAmountPerQty.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 430);
            this.label21.Name = "label21";
            this.label21.Text = "Notes / Remarks";
            // 
            // txtCustomerNotes
            // 
            this.txtCustomerNotes.Location = new System.Drawing.Point(10, 448);
            this.txtCustomerNotes.Name = "txtCustomerNotes";
            this.txtCustomerNotes.Size = new System.Drawing.Size(450, 55);
            this.txtCustomerNotes.TabIndex = 21;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 510);
            this.label22.Name = "label22";
            this.label22.Text = "Terms and Conditions";
            // 
            // txtTermsAndConditions
            // 
            this.txtTermsAndConditions.Location = new System.Drawing.Point(10, 528);
            this.txtTermsAndConditions.Name = "txtTermsAndConditions";
            this.txtTermsAndConditions.Size = new System.Drawing.Size(450, 55);
            this.txtTermsAndConditions.TabIndex = 22;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(480, 430);
            this.label23.Name = "label23";
            this.label23.Text = "Bill Amount";
            // 
            // LblBillAmount
            // 
            this.LblBillAmount.AutoSize = true;
            this.LblBillAmount.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.LblBillAmount.Location = new System.Drawing.Point(480, 450);
            this.LblBillAmount.Name = "LblBillAmount";
            this.LblBillAmount.Text = "0";
            // 
            // DgvCalculationDetail
            // 
            this.DgvCalculationDetail.AllowUserToAddRows = false;
            this.DgvCalculationDetail.AllowUserToDeleteRows = false;
            this.DgvCalculationDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LblName,
            this.LblPer,
            this.LblAmount,
            this.LblTaxCode});
            this.DgvCalculationDetail.Location = new System.Drawing.Point(615, 430);
            this.DgvCalculationDetail.Name = "DgvCalculationDetail";
            this.DgvCalculationDetail.RowHeadersVisible = false;
            this.DgvCalculationDetail.Size = new System.Drawing.Size(355, 100);
            this.DgvCalculationDetail.TabIndex = 23;
            this.DgvCalculationDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCalculationDetail_CellContentClick);
            this.DgvCalculationDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCalculationDetail_CellEndEdit);
            this.DgvCalculationDetail.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCalculationDetail_CellEnter);
            this.DgvCalculationDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvCalculationDetail_KeyDown);
            // 
            // LblName
            // 
            this.LblName.HeaderText = "Particulars";
            this.LblName.Name = "LblName";
            this.LblName.Width = 180;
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
            this.LblAmount.Width = 110;
            // 
            // LblTaxCode
            // 
            this.LblTaxCode.HeaderText = "";
            this.LblTaxCode.Name = "LblTaxCode";
            this.LblTaxCode.Visible = false;
            // 
            // BtnAddExtraLine
            // 
            this.BtnAddExtraLine.Controls.Add(this.button1);
            this.BtnAddExtraLine.Controls.Add(this.label6);
            this.BtnAddExtraLine.Location = new System.Drawing.Point(615, 530);
            this.BtnAddExtraLine.Name = "BtnAddExtraLine";
            this.BtnAddExtraLine.Size = new System.Drawing.Size(200, 24);
            this.BtnAddExtraLine.Click += new System.EventHandler(this.BtnAddExtraLine_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 24);
            this.button1.TabStop = false;
            this.button1.Text = "+";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(28, 5);
            this.label6.Name = "label6";
            this.label6.Text = "Add extra charge line";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // ChkPrintAfterSave
            // 
            this.ChkPrintAfterSave.EditValue = true;
            this.ChkPrintAfterSave.Location = new System.Drawing.Point(480, 710);
            this.ChkPrintAfterSave.Name = "ChkPrintAfterSave";
            this.ChkPrintAfterSave.Properties.Caption = "Print after save";
            this.ChkPrintAfterSave.Size = new System.Drawing.Size(130, 22);
            this.ChkPrintAfterSave.TabIndex = 24;
            // 
            // BtnSave
            // 
            this.BtnSave.Image = global::BriraVex.Properties.Resources.Save1_24x24;
            this.BtnSave.Location = new System.Drawing.Point(620, 706);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(110, 30);
            this.BtnSave.TabIndex = 25;
            this.BtnSave.Text = "&Save";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnClear
            // 
            this.BtnClear.Image = global::BriraVex.Properties.Resources.Clear1;
            this.BtnClear.Location = new System.Drawing.Point(740, 706);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(110, 30);
            this.BtnClear.TabIndex = 26;
            this.BtnClear.Text = "C&lear";
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Image = global::BriraVex.Properties.Resources.Cancel24x24;
            this.BtnClose.Location = new System.Drawing.Point(860, 706);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(110, 30);
            this.BtnClose.TabIndex = 27;
            this.BtnClose.Text = "&Cancel";
            // 
            // sledCustomerNameView
            // 
            this.sledCustomerNameView.Name = "sledCustomerNameView";
            this.sledCustomerNameView.OptionsView.ShowGroupPanel = false;
            // 
            // sledSalesPersonView
            // 
            this.sledSalesPersonView.Name = "sledSalesPersonView";
            this.sledSalesPersonView.OptionsView.ShowGroupPanel = false;
            // 
            // sledItemNameView
            // 
            this.sledItemNameView.Name = "sledItemNameView";
            this.sledItemNameView.OptionsView.ShowGroupPanel = false;
            // 
            // SalesInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(984, 745);
            this.Controls.Add(this.PopupItemDescription);
            this.Controls.Add(this.panelHead);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbInvoiceType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CmbBook);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtInvoiceNo);
            this.Controls.Add(this.pBtnNumberSettings);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDueDays);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dtpDueDate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtReferenceNo);
            this.Controls.Add(this.PnlCreditCustomer);
            this.Controls.Add(this.PnlCashCustomer);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.sledSalesPerson);
            this.Controls.Add(this.pBtnNewSalesPerson);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtCustomerAddress);
            this.Controls.Add(this.PnlAvailableBalance);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.sledItemName);
            this.Controls.Add(this.pBtnNewItemEntry);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.ledTaxName);
            this.Controls.Add(this.ChkAmountIncludeTax);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.TxtItemAmount);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.DgvItemDetails);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtCustomerNotes);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtTermsAndConditions);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.LblBillAmount);
            this.Controls.Add(this.DgvCalculationDetail);
            this.Controls.Add(this.BtnAddExtraLine);
            this.Controls.Add(this.ChkPrintAfterSave);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.BtnClear);
            this.Controls.Add(this.BtnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "SalesInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Invoice";
            this.Load += new System.EventHandler(this.SalesInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelHead)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvoiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnNumberSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNo.Properties)).EndInit();
            this.PnlCreditCustomer.ResumeLayout(false);
            this.PnlCreditCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sledCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnNewCustomer.Properties)).EndInit();
            this.PnlCashCustomer.ResumeLayout(false);
            this.PnlCashCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerContactNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledSalesPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnNewSalesPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAddress.Properties)).EndInit();
            this.PnlAvailableBalance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvReceiptAdvanceDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnNewItemEntry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledTaxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAmountIncludeTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtItemAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupItemDescription)).EndInit();
            this.PopupItemDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtItemDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvItemDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermsAndConditions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCalculationDetail)).EndInit();
            this.BtnAddExtraLine.ResumeLayout(false);
            this.BtnAddExtraLine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPrintAfterSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledCustomerNameView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledSalesPersonView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sledItemNameView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelHead;
        private System.Windows.Forms.Label LblHead;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInvoiceType;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit CmbBook;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtInvoiceNo;
        private DevExpress.XtraEditors.PictureEdit pBtnNumberSettings;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.DateEdit dtpDate;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtDueDays;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.DateEdit dtpDueDate;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txtReferenceNo;
        private System.Windows.Forms.Panel PnlCreditCustomer;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SearchLookUpEdit sledCustomerName;
        private DevExpress.XtraEditors.PictureEdit pBtnNewCustomer;
        private System.Windows.Forms.Panel PnlCashCustomer;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit txtCustomerContactNo;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.SearchLookUpEdit sledSalesPerson;
        private DevExpress.XtraEditors.PictureEdit pBtnNewSalesPerson;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit txtCustomerAddress;
        private System.Windows.Forms.Panel PnlAvailableBalance;
        private DevExpress.XtraEditors.SimpleButton btnAvailablebalance;
        private System.Windows.Forms.DataGridView DgvReceiptAdvanceDetail;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.SearchLookUpEdit sledItemName;
        private DevExpress.XtraEditors.PictureEdit pBtnNewItemEntry;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txtQty;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit txtRate;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.TextEdit txtDiscount;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.LookUpEdit ledTaxName;
        private DevExpress.XtraEditors.CheckEdit ChkAmountIncludeTax;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.TextEdit TxtItemAmount;
        private DevExpress.XtraEditors.SimpleButton BtnAdd;
        private DevExpress.XtraEditors.PopupContainerControl PopupItemDescription;
        private DevExpress.XtraEditors.MemoEdit txtItemDescription;
        private System.Windows.Forms.DataGridView DgvItemDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn iSrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn IItemCode;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn iAmtIncludeTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn IAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn INetAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDiscountBeforeTaxAmtPerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn IAmountPerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn INetAmountPerQty;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.MemoEdit txtCustomerNotes;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.MemoEdit txtTermsAndConditions;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label LblBillAmount;
        private System.Windows.Forms.DataGridView DgvCalculationDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn LblName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LblPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn LblAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn LblTaxCode;
        private System.Windows.Forms.Panel BtnAddExtraLine;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.CheckEdit ChkPrintAfterSave;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.SimpleButton BtnClear;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraGrid.Views.Grid.GridView sledCustomerNameView;
        private DevExpress.XtraGrid.Views.Grid.GridView sledSalesPersonView;
        private DevExpress.XtraGrid.Views.Grid.GridView sledItemNameView;
    }
}
