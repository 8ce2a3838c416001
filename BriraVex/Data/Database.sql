-- One business's database (a SQLite file under SQL Server Compact's .sdf name), made by the build with sqlite3:
--   sqlite3 DortalixDb.sdf ".parameter set @demo 1" ".read Database.sql"   (the demo business)
--   sqlite3 FrxDb.sdf ".parameter set @demo 0" ".read Database.sql"        (a new business)
-- Tables follow the entities of LanraVan (Model/ModelCommon.ssdl); dates are stored as ISO text.
-- Log in as admin@example.com with password admin (user 1; the demo business logs in as user 1 itself).

CREATE TABLE AccountMaster (
  AccountId INTEGER PRIMARY KEY,
  AccountName TEXT,
  EntryMode TEXT
);
CREATE TABLE ApplicationSetting (
  SettingId INTEGER PRIMARY KEY,
  SettingCode TEXT,
  SettingValue TEXT
);
CREATE TABLE CompanyMst (
  CompanyId INTEGER PRIMARY KEY,
  CompanyName TEXT,
  BankDetails TEXT
);
CREATE TABLE CustomerMst (
  CustomerId INTEGER PRIMARY KEY,
  CustomerName TEXT,
  Address TEXT,
  Email TEXT
);
CREATE TABLE DocList (
  DocListId INTEGER PRIMARY KEY,
  TransactionMode TEXT,
  DocTitle TEXT,
  DocREPXFileName TEXT,
  DocPDFFileName TEXT,
  PageSize TEXT,
  PageOrientation TEXT,
  IsActive INTEGER
);
CREATE TABLE ItemMst (
  ItemId INTEGER PRIMARY KEY,
  ItemName TEXT,
  Unit TEXT,
  Rate DECIMAL,
  TaxId INTEGER
);
CREATE TABLE ReportsMst (
  ReportId INTEGER PRIMARY KEY,
  ReportTitle TEXT,
  MethodName TEXT,
  Query TEXT,
  Parameters TEXT,
  Conditions TEXT,
  IsPivot TEXT,
  PivotScript TEXT,
  IsActive INTEGER
);
CREATE TABLE SalesPersonMst (
  SalesPersonId INTEGER PRIMARY KEY,
  SalesPersonName TEXT
);
CREATE TABLE SerialMst (
  SerialId INTEGER PRIMARY KEY,
  TransactionMode TEXT,
  TransactionName TEXT,
  CustomBookTitle TEXT,
  NumberMode TEXT,
  Prefix TEXT,
  Number TEXT,
  IsActive INTEGER,
  IsDefault INTEGER
);
CREATE TABLE SetupConfigration (
  Uid INTEGER PRIMARY KEY,
  FormObjectName TEXT,
  IsConfig INTEGER
);
CREATE TABLE TaxesGroupDetail (
  TaxesGroupDetailId INTEGER PRIMARY KEY,
  MainTaxId INTEGER,
  ReferenceTaxId INTEGER,
  SrNo INTEGER
);
CREATE TABLE TaxesMst (
  TaxId INTEGER PRIMARY KEY,
  TaxName TEXT,
  TaxPer DECIMAL,
  MainTaxId INTEGER,
  IsActive INTEGER
);
CREATE TABLE tblInvoiceDetail (
  InvoiceDetailId INTEGER PRIMARY KEY,
  InvoiceMasterId INTEGER,
  Date DATETIME,
  SrNo INTEGER,
  ItemId INTEGER,
  Qty DECIMAL,
  Rate DECIMAL,
  Unit TEXT,
  BeforeTaxDiscountPer DECIMAL,
  BeforeTaxDiscountAmount DECIMAL,
  AfterTaxDiscountPer DECIMAL,
  AfterTaxDiscountAmount DECIMAL,
  TaxId INTEGER,
  ItemAmount DECIMAL,
  IsAmountIncludeTax TEXT,
  Description TEXT,
  TaxableAmount DECIMAL,
  ItemAmountPerQty DECIMAL,
  TaxableAmountPerQty DECIMAL,
  BeforeTaxDiscountAmountPerQty DECIMAL
);
CREATE TABLE tblInvoiceMaster (
  InvoiceId INTEGER PRIMARY KEY,
  InvoiceNo TEXT,
  SeriesMode TEXT,
  InvoiceNumber INTEGER,
  InvoiceType TEXT,
  BookId INTEGER,
  BookName TEXT,
  Title TEXT,
  Date DATETIME,
  DueDate DATETIME,
  Referance TEXT,
  CustomerId INTEGER,
  CustomerName TEXT,
  CustomerAddress TEXT,
  CustomerContactNo TEXT,
  SalePersonId INTEGER,
  CustomerNote TEXT,
  TermsAndConditions TEXT,
  EntryDate DATETIME,
  EntryTime TEXT,
  isDiscountItemLevel TEXT,
  isDiscountTotalLevel TEXT,
  isDiscountBeforeTax TEXT,
  isDiscountAfterTax TEXT,
  UserId INTEGER,
  IsCustomerNote TEXT,
  IsTermsAndConditions TEXT,
  BillAmount DECIMAL,
  Ref_QuotationId INTEGER,
  ReceiptId INTEGER,
  ReceivedAmount DECIMAL,
  DueAmount DECIMAL,
  ReceiveStatus TEXT,
  DueDays INTEGER
);
CREATE TABLE tblInvoiceTaxesSummary (
  InvoiceTaxesSummaryId INTEGER PRIMARY KEY,
  InvoiceMasterId INTEGER,
  TaxSummarySrNo INTEGER,
  FieldCode TEXT,
  FieldName TEXT,
  FieldPer TEXT,
  FieldAmount DECIMAL
);
CREATE TABLE tblQuotationDetail (
  QuotationDetailId INTEGER PRIMARY KEY,
  QuotationMasterId INTEGER,
  Date DATETIME,
  SrNo INTEGER,
  ItemId INTEGER,
  Qty DECIMAL,
  Rate DECIMAL,
  Unit TEXT,
  BeforeTaxDiscountPer DECIMAL,
  BeforeTaxDiscountAmount DECIMAL,
  AfterTaxDiscountPer DECIMAL,
  AfterTaxDiscountAmount DECIMAL,
  TaxId INTEGER,
  ItemAmount DECIMAL,
  IsAmountIncludeTax TEXT,
  Description TEXT,
  TaxableAmount DECIMAL,
  ItemAmountPerQty DECIMAL,
  TaxableAmountPerQty DECIMAL,
  BeforeTaxDiscountAmountPerQty DECIMAL
);
CREATE TABLE tblQuotationMaster (
  QuotationNo TEXT,
  Date DATETIME,
  Referance TEXT,
  CustomerId INTEGER,
  SalePersonId INTEGER,
  CustomerNote TEXT,
  TermsAndConditions TEXT,
  EntryDate DATETIME,
  EntryTime TEXT,
  isDiscountItemLevel TEXT,
  isDiscountTotalLevel TEXT,
  isDiscountBeforeTax TEXT,
  isDiscountAfterTax TEXT,
  UserId INTEGER,
  Title TEXT,
  IsCustomerNote TEXT,
  IsTermsAndConditions TEXT,
  BillAmount DECIMAL,
  QuotationId INTEGER PRIMARY KEY,
  SeriesMode TEXT,
  QuotationNumber INTEGER,
  Status TEXT,
  Ref_InvoiceId INTEGER
);
CREATE TABLE tblQuotationTaxesSummary (
  TaxSummarySrNo INTEGER,
  QuotaTaxesSummaryId INTEGER PRIMARY KEY,
  FieldCode TEXT,
  FieldName TEXT,
  FieldPer TEXT,
  FieldAmount DECIMAL,
  QuotationMasterId INTEGER
);
CREATE TABLE tblReceiptDetail (
  ReceiptDetailId INTEGER PRIMARY KEY,
  ReceiptMasterId INTEGER,
  SrNo INTEGER,
  InvoiceNo TEXT,
  InvoiceId INTEGER,
  InvoiceDetailSrNo INTEGER,
  InvoiceDate DATETIME,
  BillAmount DECIMAL,
  ReceiveAmount DECIMAL,
  DiscountAmount DECIMAL,
  ReceivedAmount DECIMAL,
  DueAmount DECIMAL,
  BalanceAmount DECIMAL,
  EntryModule TEXT,
  EntryModuleMode TEXT
);
CREATE TABLE tblReceiptExcessAmtDetail (
  ReceiptMasterId INTEGER,
  CustomerId INTEGER,
  ReceiveAmount DECIMAL,
  ReceivedAmount DECIMAL,
  ExcessAmount DECIMAL,
  Mode TEXT,
  ReceiptExcessDetailId INTEGER PRIMARY KEY,
  DrAmount DECIMAL,
  CrAmount DECIMAL
);
CREATE TABLE tblReceiptMaster (
  ReceiptId INTEGER PRIMARY KEY,
  ReceiptNumber INTEGER,
  CustomerId INTEGER,
  ReceiveById INTEGER,
  ReceiveDate DATETIME,
  Amount DECIMAL,
  ReferenceNo TEXT,
  Remarks TEXT,
  Notes TEXT,
  EntryDate DATETIME,
  EntryTime TEXT,
  UserId INTEGER,
  ReceivedAmount DECIMAL,
  ExcessAmount DECIMAL,
  EntryModule TEXT,
  EntryModuleMode TEXT
);
CREATE TABLE UnitMst (
  UnitId INTEGER PRIMARY KEY,
  UnitName TEXT
);
CREATE TABLE UserMst (
  UserId INTEGER PRIMARY KEY,
  EmailId TEXT NOT NULL,
  Password TEXT NOT NULL,
  IsActive INTEGER NOT NULL
);

-- Every business: settings, books, the user, taxes, units, templates, and the cash account that cash
-- invoices take as receipt account 1.
INSERT INTO ApplicationSetting (SettingCode, SettingValue) VALUES
  ('DefaultInvoiceTemplate', 'Invoice'), ('DefaultInvoiceTemplatePageSize', 'A4'), ('DefaultInvoiceTemplatePageOrientation', 'Protrait'),
  ('DefaultQuotationTemplate', 'Quotation'), ('DefaultQuotationTemplatePageSize', 'A4'), ('DefaultQuotationTemplatePageOrientation', 'Protrait'),
  ('DefaultReceiptTemplate', 'Receipt'), ('DefaultReceiptTemplatePageSize', 'A4'), ('DefaultReceiptTemplatePageOrientation', 'Protrait'),
  ('EnableDashboard', '1'), ('EnableRoundOff', '0'),
  ('ApplyDiscountPerItem', '1'), ('ApplyDiscountTotalAmount', '0'), ('ApplyDiscountBeforeTax', '1'), ('ApplyDiscountAfterTax', '0'),
  ('InvoicePrinting_AutomaticPrintAfterInvoiceSaved', '0'), ('InvoicePrinting_EnablePrintPreview', '1'),
  ('QuotPrinting_Title', 'Quotation'), ('QuotPrinting_AutomaticPrintAfterQuotationSaved', '0'), ('QuotPrinting_EnablePrintPreview', '1');

INSERT INTO SerialMst (TransactionMode, TransactionName, CustomBookTitle, NumberMode, Prefix, Number, IsActive, IsDefault) VALUES
  ('Invoice', 'Sales Invoice', 'Tax Invoice', 'A', 'INV', '1', 1, 1),
  ('Invoice', 'Retail Invoice', 'Retail Invoice', 'A', 'RI', '1', 1, 0),
  ('Quotation', 'Sales Quotation', 'Quotation', 'A', 'QT', '1', 1, 1),
  ('Receipt', 'Receipt', 'Receipt', 'A', 'RC', '1', 1, 1);

INSERT INTO UserMst (UserId, EmailId, Password, IsActive) VALUES (1, 'admin@example.com', 'admin', 1);

INSERT INTO TaxesMst (TaxId, TaxName, TaxPer, MainTaxId, IsActive) VALUES
  (1, 'VAT 5%', 5, 0, 1), (2, 'CGST 9%', 9, 0, 1), (3, 'SGST 9%', 9, 0, 1), (4, 'GST 18%', 18, 1, 1);
INSERT INTO TaxesGroupDetail (MainTaxId, ReferenceTaxId, SrNo) VALUES (4, 2, 1), (4, 3, 2);

INSERT INTO UnitMst (UnitName) VALUES ('Nos'), ('Kg'), ('Ltr'), ('Box'), ('Hour');

INSERT INTO DocList (TransactionMode, DocTitle, DocREPXFileName, DocPDFFileName, PageSize, PageOrientation, IsActive) VALUES
  ('Invoice', 'Invoice', 'Invoice', 'Invoice', 'A4', 'Protrait', 1),
  ('Quotation', 'Quotation', 'Quotation', 'Quotation', 'A4', 'Protrait', 1),
  ('Receipt', 'Receipt', 'Receipt', 'Receipt', 'A4', 'Protrait', 1);

INSERT INTO AccountMaster (AccountId, AccountName, EntryMode) VALUES (1, 'Cash', 'Cash');

-- The demo business only: the company, a bank account, customers, items and a sales person.
INSERT INTO CompanyMst (CompanyName, BankDetails) SELECT 'Demo Traders', 'Demo Bank, A/c 0012345678' WHERE @demo;
INSERT INTO AccountMaster (AccountName, EntryMode) SELECT 'Demo Bank', 'Bank' WHERE @demo;
INSERT INTO CustomerMst (CustomerName, Address, Email) SELECT * FROM (VALUES
  ('Acme Stores', '12 Market Street', 'acme@example.com'),
  ('Blue Lake Cafe', '4 Lake Road', 'bluelake@example.com'),
  ('Walk-in Customer', '', '')) WHERE @demo;
INSERT INTO ItemMst (ItemName, Unit, Rate, TaxId) SELECT * FROM (VALUES
  ('Office Chair', 'Nos', 2500, 4), ('Printer Paper', 'Box', 300, 1), ('Installation', 'Hour', 400, 4)) WHERE @demo;
INSERT INTO SalesPersonMst (SalesPersonName) SELECT 'Sam Seller' WHERE @demo;

-- A new business only: the first-run setup dialogs (company details, then invoice printing).
INSERT INTO SetupConfigration (FormObjectName, IsConfig) SELECT * FROM (VALUES
  ('BusinessEntry', 0), ('SettingsInvoicePrinting', 0)) WHERE NOT @demo;

-- Every business: the reports of Reports. Parameters are "@Type_Label" and Conditions the SQL that each
-- filter appends, in the same order, after the query (ReportsParametersForm); the query always runs
-- through CommonReports.ShowReports. The tax summary makes one column per tax from its PivotScript.
INSERT INTO ReportsMst (ReportTitle, MethodName, Query, Parameters, Conditions, IsPivot, PivotScript, IsActive) VALUES
  ('Sales Register', 'SaleRegisterReport',
   'Select InvoiceNo, Date, CustomerName, BookName, BillAmount, ReceivedAmount, DueAmount From tblInvoiceMaster Where 1=1',
   '@Date_FromDate,@Date_ToDate,@Lkp_CustomerName,@Lkp_BookName',
   ' And date(Date) >= , And date(Date) <= , And CustomerId = , And BookId = ', NULL, NULL, 1),
  ('Customer Outstanding', 'CustomerOutStandingReport',
   'Select CustomerName, InvoiceNo, Date, DueDate, BillAmount, ReceivedAmount, DueAmount From tblInvoiceMaster Where DueAmount > 0',
   '@Lkp_CustomerName', ' And CustomerId = ', NULL, NULL, 1),
  ('Receipt Register', 'ShowReports',
   'Select r.ReceiptNumber, r.ReceiveDate, c.CustomerName, r.Amount, r.ReferenceNo, r.Remarks From tblReceiptMaster r Left Join CustomerMst c On c.CustomerId = r.CustomerId Where 1=1',
   '@Date_FromDate,@Date_ToDate', ' And date(r.ReceiveDate) >= , And date(r.ReceiveDate) <= ', NULL, NULL, 1),
  ('Tax Summary', 'ShowReports',
   'Select * From (Select m.InvoiceNo, m.Date, m.CustomerName [pivotscript] From tblInvoiceMaster m Join tblInvoiceTaxesSummary t On t.InvoiceMasterId = m.InvoiceId Group By m.InvoiceId) Where 1=1',
   '@Date_FromDate,@Date_ToDate', ' And date(Date) >= , And date(Date) <= ', '1',
   'Select Distinct t.FieldName As DistinctFieldName From tblInvoiceTaxesSummary t Join tblInvoiceMaster m On m.InvoiceId = t.InvoiceMasterId Where t.FieldCode In (Select TaxId From TaxesMst)', 1);
