/*
 * Drives the sales invoice form and the invoice list form end to end against a test database, then
 * reads the stored rows back to check totals, tax summary lines, receipt status, due amounts,
 * edit, copy, delete, e-mail and advance adjustment. Open shows a SalesInvoice in new, edit, copy
 * or received mode, AddItem fills the item fields and adds a line, and handlers such as
 * BtnSave_Click are called directly instead of clicking. List opens SalesDetails with a given
 * invoice row focused. Message boxes and child forms raised during a call are answered through
 * Answering, and the tests compare the texts it returns. Most tests start from SaveCreditInvoice,
 * a credit bill of 2655, and read the results through fresh FrxDbEntities contexts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using BriraVex;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using LanraVan;
using Xunit;
using static Enterprise.Tests.FormDriver;

namespace Enterprise.Tests
{
    /// <summary>
    /// The Database collection keeps these tests from running in parallel with other classes in the
    /// same collection, because they all write to one database and read back ids such as the
    /// highest InvoiceId.
    /// </summary>
    [Collection("Database")]
    public class InvoiceTests : IClassFixture<DbCopy>
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so SetGlobalVariable runs before each test.
        /// </summary>
        public InvoiceTests()
        {
            new CommanSettings().SetGlobalVariable();
        }

        static SalesInvoice Open(int pkVal = 0, string status = null)
        {
            // PkVal 0 with no status opens a blank new invoice. A saved id with "open", "copy" or
            // "received" opens that invoice in the matching mode.
            var form = new SalesInvoice { PkVal = pkVal, mStatus = status };
            form.Show();
            // Print after save is unchecked so that a save shows no preview unless a test checks
            // the box again.
            Field<CheckEdit>(form, "ChkPrintAfterSave").Checked = false;
            return form;
        }

        static void AddItem(SalesInvoice form, int itemId, string qty, string discount = "0", int? taxId = null)
        {
            Field<SearchLookUpEdit>(form, "sledItemName").EditValue = itemId;
            Field<TextEdit>(form, "txtQty").Text = qty;
            Field<TextEdit>(form, "txtDiscount").Text = discount;
            if (taxId != null) Field<LookUpEdit>(form, "ledTaxName").EditValue = taxId;
            // Calling the add handler directly turns the filled item fields into one invoice line.
            Call(form, "BtnAdd_Enter");
        }

        static int LastInvoiceId()
        {
            // The newest invoice is taken to be the highest InvoiceId, which holds only while no
            // other writer adds invoices at the same time.
            using (var db = new FrxDbEntities()) return db.tblInvoiceMasters.Max(c => c.InvoiceId);
        }

        static int SaveCreditInvoice()
        {
            SalesInvoice form = Open();
            Field<ComboBoxEdit>(form, "cmbInvoiceType").Text = "Credit";
            Field<SearchLookUpEdit>(form, "sledCustomerName").EditValue = 1;
            AddItem(form, 1, "1", "10");
            // Item 1 with its 10% discount comes to 2250, and two taxes of 202.5 each bring the
            // bill to 2655.
            Assert.Equal(2655m, Convert.ToDecimal(Field<Label>(form, "LblBillAmount").Text));
            Call(form, "BtnSave_Click");
            form.Close();
            return LastInvoiceId();
        }

        [Fact]
        public void CashInvoice_SavesLinesTaxesAndReceipt_AsReceived_ThenPreviewsIt()
        {
            // The global print setting is off but the check box is set below, so the preview shown
            // after saving comes from the check box alone.
            CommanSettings.gEnablePrintInvoiceAfterSave = "0";
            SalesInvoice form = Open();
            string number = Field<TextEdit>(form, "txtInvoiceNo").Text;
            // The number is the INV- prefix followed by a numeric part that each save must advance
            // by one.
            Assert.StartsWith("INV-", number);
            Field<TextEdit>(form, "txtCustomerName").Text = "Walk in";
            AddItem(form, 2, "2");
            AddItem(form, 1, "1", "0", 1);
            Field<CheckEdit>(form, "ChkPrintAfterSave").Checked = true;
            // The handler runs while the save is still in progress, so it copies the viewer text
            // into the static field and closes the viewer to let the save finish.
            List<string> shown = Answering(() => Call(form, "BtnSave_Click"), f =>
            {
                shown_viewer = ((BriraVex.Forms.ReportViewer)f).ReportViewer_Dx.Text;
                f.Close();
            });
            // After a save the form is ready for the next invoice with the number moved on by one,
            // for example INV-41 becomes INV-42.
            Assert.Equal("INV-" + (long.Parse(number.Substring(4)) + 1), Field<TextEdit>(form, "txtInvoiceNo").Text);
            form.Close();

            Assert.Equal(new[] { "Invoice Preview" }, shown);
            Assert.Contains("InvNo: " + number, shown_viewer);
            using (var db = new FrxDbEntities())
            {
                tblInvoiceMaster m = db.tblInvoiceMasters.Single(c => c.InvoiceNo == number);
                // 3255 is two of item 2 at 315 each plus item 1 at 2500 with 5% VAT, which is
                // 2625. A cash invoice is paid at once, so it is Received, nothing is due, and its
                // receipt carries the full bill.
                Assert.Equal(3255m, m.BillAmount);
                Assert.Equal("Received", m.ReceiveStatus);
                Assert.Equal(0m, m.DueAmount);
                Assert.Equal(2, db.tblInvoiceDetails.Count(c => c.InvoiceMasterId == m.InvoiceId));
                // Summary rows are stored in TaxSummarySrNo order: the amount, each tax, the
                // discount and the total.
                Assert.Equal(new[] { "Amount", "VAT 5%", "Discount (before tax)", "Total" },
                    db.tblInvoiceTaxesSummaries.Where(c => c.InvoiceMasterId == m.InvoiceId).OrderBy(c => c.TaxSummarySrNo).Select(c => c.FieldName).ToArray());
                Assert.Equal(3255m, db.tblReceiptMasters.Single(c => c.ReceiptId == m.ReceiptId).Amount);
            }
        }
        /// <summary>
        /// Holds the preview text captured inside the Answering handler so it can be checked after
        /// the form is closed.
        /// </summary>
        static string shown_viewer;

        [Fact]
        public void CreditInvoice_WithTaxGroupAndItemDiscount_IsOpenWithTheBillDue()
        {
            int id = SaveCreditInvoice();
            using (var db = new FrxDbEntities())
            {
                tblInvoiceMaster m = db.tblInvoiceMasters.Single(c => c.InvoiceId == id);
                Assert.Equal("Open", m.ReceiveStatus);
                Assert.Equal(2655m, m.DueAmount);
                // The five summary amounts are the discounted base of 2250, two taxes of 202.5, a
                // zero discount on the total, and the 2655 total. A credit invoice stays Open with
                // the whole bill due.
                Assert.Equal(new decimal?[] { 2250m, 202.5m, 202.5m, 0m, 2655m },
                    db.tblInvoiceTaxesSummaries.Where(c => c.InvoiceMasterId == id).OrderBy(c => c.TaxSummarySrNo).Select(c => c.FieldAmount).ToArray());
            }
        }

        [Fact]
        public void DiscountOnTheTotal_BeforeTaxLowersTheTaxes_AfterTaxLowersTheTotal()
        {
            var settings = new CommanSettings();
            // With the per-item discount off and the discount on the total on, the percentage
            // typed into the calculation grid drives the discount.
            settings.UpdateApplicationSettings("ApplyDiscountPerItem", "0");
            settings.UpdateApplicationSettings("ApplyDiscountTotalAmount", "1");
            try
            {
                // The loop runs once with the discount before tax and once after it, and each pass
                // sets the two flags opposite to each other.
                foreach (string before in new[] { "1", "0" })
                {
                    settings.UpdateApplicationSettings("ApplyDiscountBeforeTax", before);
                    settings.UpdateApplicationSettings("ApplyDiscountAfterTax", before == "1" ? "0" : "1");
                    SalesInvoice form = Open();
                    AddItem(form, 1, "1");
                    DataGridView calc = Field<DataGridView>(form, "DgvCalculationDetail");
                    // The second-to-last grid row is the discount row, and its percentage cell is
                    // set to 10 before the totals are recalculated.
                    calc.Rows[calc.Rows.Count - 2].Cells["LblPer"].Value = "10";
                    Call(form, "CalculateFinalBillTotalAmount");
                    // Before tax, 10% off 2500 gives 2250, with taxes of 202.5 each and a total of
                    // 2655. After tax, the taxes are 225 each on 2500, giving 2950, and 10% off
                    // that is −295, so the total is again 2655.
                    Assert.Equal(before == "1" ? new[] { 2250m, 202.5m, 202.5m, 0m, 2655m } : new[] { 2500m, 225m, 225m, -295m, 2655m },
                        calc.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["LblAmount"].Value)).ToArray());
                    form.Close();
                }
            }
            finally
            {
                // Puts back per-item discounting applied before tax, which the other tests'
                // amounts depend on, even when an assertion failed.
                settings.UpdateApplicationSettings("ApplyDiscountPerItem", "1");
                settings.UpdateApplicationSettings("ApplyDiscountTotalAmount", "0");
                settings.UpdateApplicationSettings("ApplyDiscountBeforeTax", "1");
                settings.UpdateApplicationSettings("ApplyDiscountAfterTax", "0");
            }
        }

        [Fact]
        public void TaxInclusiveAmount_CheckedAgainAfterTheAmountWasCleared_TakesNoAmount()
        {
            SalesInvoice form = Open();
            CheckEdit inclusive = Field<CheckEdit>(form, "ChkAmountIncludeTax");
            // Checking the box, clearing the amount, then unchecking and checking again must leave
            // the amount's Tag empty rather than holding a value from before.
            inclusive.Checked = true;
            Field<TextEdit>(form, "TxtItemAmount").Text = "";
            inclusive.Checked = false;
            inclusive.Checked = true;
            Assert.Equal("", Field<TextEdit>(form, "TxtItemAmount").Tag);
            form.Close();
        }

        [Fact]
        public void EditingAnInvoice_ReplacesItsLines_AndItsDueAmount()
        {
            int id = SaveCreditInvoice();
            SalesInvoice form = Open(id, "open");
            // Adding item 2 at 315 to the saved 2655 gives 2970. Saving an open invoice replaces
            // its detail lines with the two on screen and resets the due amount to the new bill.
            AddItem(form, 2, "1");
            Call(form, "BtnSave_Click");
            form.Close();
            using (var db = new FrxDbEntities())
            {
                Assert.Equal(2, db.tblInvoiceDetails.Count(c => c.InvoiceMasterId == id));
                tblInvoiceMaster saved = db.tblInvoiceMasters.Single(c => c.InvoiceId == id);
                Assert.Equal(2970m, saved.BillAmount);
                Assert.Equal(2970m, saved.DueAmount);
            }
        }

        [Fact]
        public void CopyingAnInvoice_SavesANewOneAndLeavesTheSource()
        {
            int id = SaveCreditInvoice();
            SalesInvoice form = Open(id, "copy");
            // Saving in copy mode without changes writes a new invoice with its own number and its
            // own copy of the single line.
            Call(form, "BtnSave_Click");
            form.Close();
            int copy = LastInvoiceId();
            using (var db = new FrxDbEntities())
            {
                Assert.NotEqual(id, copy);
                tblInvoiceMaster source = db.tblInvoiceMasters.Single(c => c.InvoiceId == id), made = db.tblInvoiceMasters.Single(c => c.InvoiceId == copy);
                Assert.NotEqual(source.InvoiceNo, made.InvoiceNo);
                Assert.Equal(source.BillAmount, made.BillAmount);
                Assert.Equal(1, db.tblInvoiceDetails.Count(c => c.InvoiceMasterId == id));
                Assert.Equal(1, db.tblInvoiceDetails.Count(c => c.InvoiceMasterId == copy));
            }
        }

        [Fact]
        public void AnInvoiceIdPast32767_OpensForEditAndCopy()
        {
            int id = SaveCreditInvoice();
            using (var db = new FrxDbEntities())
            {
                // The invoice is moved to id 40000, beyond 32767, the largest value a 16-bit
                // signed integer holds. The master, detail and tax summary rows are all moved so
                // they still belong together.
                db.ExecuteStoreCommand("UPDATE tblInvoiceMaster SET InvoiceId = 40000 WHERE InvoiceId = {0}", id);
                db.ExecuteStoreCommand("UPDATE tblInvoiceDetail SET InvoiceMasterId = 40000 WHERE InvoiceMasterId = {0}", id);
                db.ExecuteStoreCommand("UPDATE tblInvoiceTaxesSummary SET InvoiceMasterId = 40000 WHERE InvoiceMasterId = {0}", id);
            }
            SalesDetails list = List(40000);
            var shown = new List<string>();
            // Each form that opens reports its heading and bill amount and is then closed, so both
            // edit and copy must load the 2655 bill from the high id.
            Action<Form> look = f => { shown.Add(Field<Label>(f, "LblHead").Text + " " + Field<Label>(f, "LblBillAmount").Text); f.Close(); };
            Answering(() => Call(list, "EditButton_Click"), look);
            // Copy first asks a question, which is answered Yes before the copy form opens.
            Answering(() => Call(list, "BtnCopyInvoice_Click"), Yes, look);
            list.Close();
            Assert.Equal(new[] { "Edit Invoice 2655.0", "New Invoice 2655.0" }, shown);
        }

        [Fact]
        public void ValidateEntry_RefusesEachMissingPart()
        {
            int id = SaveCreditInvoice();
            SalesInvoice form = Open(id, "received");
            // An invoice opened as received refuses to save before any other check runs.
            Assert.Equal(new[] { "Receipt made of this invoice. So you can not edit it. !" }, Answering(() => Call(form, "BtnSave_Click")));
            form.Close();

            form = Open();
            var refusals = new List<string>();
            // Each save adds the refusal texts shown. Between saves one more field is filled, so
            // each save fails on the next missing part.
            Action save = () => refusals.AddRange(Answering(() => Call(form, "BtnSave_Click")));
            Field<ComboBoxEdit>(form, "cmbInvoiceType").Text = ""; save();
            Field<ComboBoxEdit>(form, "cmbInvoiceType").Text = "Cash";
            string book = Field<ComboBoxEdit>(form, "CmbBook").Text;
            Field<ComboBoxEdit>(form, "CmbBook").Text = ""; save();
            Field<ComboBoxEdit>(form, "CmbBook").Text = book;
            string number = Field<TextEdit>(form, "txtInvoiceNo").Text;
            Field<TextEdit>(form, "txtInvoiceNo").Text = ""; save();
            // With the number restored the save stops at the missing customer. Once a walk-in name
            // is set, it stops at the empty item list.
            Field<TextEdit>(form, "txtInvoiceNo").Text = number; save();
            Field<TextEdit>(form, "txtCustomerName").Text = "Walk in"; save();
            form.Close();
            Assert.Equal(new[] { "Kindly Select a Invoice type.!", "Kindly Select a Book.!", "Kindly Enter a Quotation No.!", "Kindly select a customer name!", "Kindly select an item.!" }, refusals);
        }

        static SalesDetails List(int invoiceId)
        {
            var list = new SalesDetails();
            list.Show();
            GridView view = Field<GridView>(list, "xGridDetails");
            // Focuses the grid row whose InvoiceId matches. First throws if the invoice is not in
            // the list.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(r => Convert.ToInt32(view.GetRowCellValue(r, "InvoiceId")) == invoiceId);
            return list;
        }

        [Fact]
        public void Delete_RefusedUnlessOpen_ElseRemovesLinesAndTaxRows_AndFreesItsQuotation()
        {
            int cash;
            SalesInvoice form = Open();
            Field<TextEdit>(form, "txtCustomerName").Text = "Walk in";
            AddItem(form, 2, "1");
            Call(form, "BtnSave_Click");
            form.Close();
            // A cash invoice is Received as soon as it is saved, so both deleting it and making
            // its receipt again are refused.
            cash = LastInvoiceId();
            SalesDetails list = List(cash);
            Assert.Equal(new[] { "Receipt made of this invoice. So you can not delete it. !" }, Answering(() => Call(list, "BtnDelete_Click")));
            Assert.Equal(new[] { "Receipt made of this invoice. So you can not recreate it. !" }, Answering(() => Call(list, "MakeReceipt_Click")));
            list.Close();

            int id = SaveCreditInvoice();
            using (var db = new FrxDbEntities())
            {
                // A quotation marked Invoiced that points at this invoice. Deleting the invoice
                // must set the quotation back to Open and its Ref_InvoiceId to 0.
                db.tblQuotationMasters.AddObject(new tblQuotationMaster { QuotationNo = "QT-9", Status = "Invoiced", Ref_InvoiceId = id });
                db.SaveChanges();
            }
            list = List(id);
            Assert.Equal(new[] { "Are you sure want to delete record ?" }, Answering(() => Call(list, "BtnDelete_Click"), Yes));
            list.Close();
            using (var db = new FrxDbEntities())
            {
                Assert.False(db.tblInvoiceMasters.Any(c => c.InvoiceId == id));
                Assert.False(db.tblInvoiceDetails.Any(c => c.InvoiceMasterId == id));
                Assert.False(db.tblInvoiceTaxesSummaries.Any(c => c.InvoiceMasterId == id));
                tblQuotationMaster q = db.tblQuotationMasters.Single(c => c.QuotationNo == "QT-9");
                Assert.Equal("Open", q.Status);
                Assert.Equal(0, q.Ref_InvoiceId);
            }
        }

        // One mail session as an SMTP server on 127.0.0.1 holds it: STARTTLS with the test's own localhost
        // certificate, AUTH LOGIN, and the DATA lines kept.
        static string ReceiveOneMail(TcpListener listener)
        {
            var data = new StringBuilder();
            using (TcpClient client = listener.AcceptTcpClient())
            {
                Stream s = client.GetStream();
                // Reads one line byte by byte up to LF and drops CR. If the stream ends first, it
                // returns what it has read so far.
                Func<string> read = () => { var l = new StringBuilder(); int b; while ((b = s.ReadByte()) >= 0 && b != '\n') if (b != '\r') l.Append((char)b); return l.ToString(); };
                Action<string> write = l => { byte[] d = Encoding.ASCII.GetBytes(l + "\r\n"); s.Write(d, 0, d.Length); s.Flush(); };
                write("220 test");
                for (string line = read(); !line.StartsWith("QUIT"); line = read())
                {
                    // EHLO offers STARTTLS on the plain stream and AUTH LOGIN only once the stream
                    // is an SslStream, so the client must upgrade before it logs in.
                    if (line.StartsWith("EHLO")) { write("250-test"); write(s is SslStream ? "250 AUTH LOGIN" : "250 STARTTLS"); }
                    else if (line.StartsWith("STARTTLS"))
                    {
                        write("220 go");
                        var ssl = new SslStream(s);
                        // After the handshake with the test certificate from the Data folder, all
                        // reads and writes go through the SslStream.
                        ssl.AuthenticateAsServer(new X509Certificate2(Path.Combine(Application.StartupPath, "Data", "localhost.pfx"), ""));
                        s = ssl;
                    }
                    else if (line.StartsWith("AUTH")) { write("334 VXNlcm5hbWU6"); read(); write("334 UGFzc3dvcmQ6"); read(); write("235 ok"); }
                    else if (line == "DATA") { write("354 go"); for (string d = read(); d != "."; d = read()) data.AppendLine(d); write("250 ok"); }
                    else write("250 ok");
                }
                write("221 bye");
            }
            return data.ToString();
        }

        [Fact]
        public void Email_SendsThePdfToTheCustomer_AndRefusesAnEmptyTo()
        {
            int id = SaveCreditInvoice();
            // Port 0 lets the system pick a free port, which is then given to the application as
            // its SMTP port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The server waits for one connection on a background task. mail.Result later blocks
            // until that whole session has ended.
            Task<string> mail = Task.Run(() => ReceiveOneMail(listener));
            // Any server certificate is accepted so the mail client completes TLS with the test
            // certificate. The setting is reset in finally so that later tests are not affected.
            ServicePointManager.ServerCertificateValidationCallback = (a, b, c, d) => true;
            CommanSettings.gEmailId = "shop@example.com";
            CommanSettings.gEmailSmtpHost = "127.0.0.1";
            CommanSettings.gEmailSmtpPort = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            SalesDetails list = List(id);
            string number = Field<GridView>(list, "xGridDetails").GetFocusedRowCellValue("InvoiceNo").ToString();
            var seen = new List<string>();
            try
            {
                List<string> shown = Answering(() => Call(list, "PBtnEmail_Click"), f =>
                {
                    // Forms other than SendEmail are accepted with OK so the e-mail flow can move
                    // on.
                    if (f is SendEmail)
                    {
                        seen.Add(Field<TextEdit>(f, "txtTo").Text);
                        string to = Field<TextEdit>(f, "txtTo").Text;
                        // Sending with an empty To box must be refused. The customer's address is
                        // then put back and the mail is sent again.
                        Field<TextEdit>(f, "txtTo").Text = "";
                        seen.AddRange(Answering(() => Field<SimpleButton>(f, "BtnSend").PerformClick()));
                        Field<TextEdit>(f, "txtTo").Text = to;
                        seen.AddRange(Answering(() => Field<SimpleButton>(f, "BtnSend").PerformClick()));
                    }
                    else f.DialogResult = DialogResult.OK;
                });
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback = null;
                listener.Stop();
                list.Close();
            }

            // The To box was prefilled with the customer's address, a refusal came for the empty
            // box, and then the send succeeded.
            Assert.Equal(new[] { "acme@example.com", "Kindly enter an e-mail id to send to.!", "Mail sent successfully." }, seen);
            string received = mail.Result;
            Assert.Contains("To: acme@example.com", received);
            // The body names the invoice number, and the PDF attachment is named after that
            // number.
            Assert.Contains("Genrated a new Invoice with #" + number, received);
            Assert.Contains("name=" + number + ".pdf", received);
        }
    

        // Advance adjustment: a customer's receipts with unused excess are offered when a credit invoice is saved.

        static int CustomerWithAdvances(params decimal[] advances)
        {
            using (var db = new FrxDbEntities())
            {
                // A random suffix gives each test a new customer, so its receipts are the only
                // advances it has.
                var c = new CustomerMst { CustomerName = "Advance " + Guid.NewGuid().ToString("N").Substring(0, 6) };
                db.CustomerMsts.AddObject(c);
                db.SaveChanges();
                foreach (decimal a in advances)
                {
                    // Receipt numbers continue from the highest in the table. Each receipt is
                    // saved before the next is made so that the maximum includes it.
                    long number = (db.tblReceiptMasters.Max(r => r.ReceiptNumber) ?? 0) + 1;
                    // Amount equals ExcessAmount, so the whole receipt is an unused advance.
                    db.tblReceiptMasters.AddObject(new tblReceiptMaster { ReceiptNumber = number, CustomerId = c.CustomerId, ReceiveDate = DateTime.Today, Amount = a, ExcessAmount = a });
                    db.SaveChanges();
                }
                return c.CustomerId;
            }
        }

        // A credit invoice of 2655 for the customer, saved with Yes (or the answer given) to the auto adjust question.
        static int SaveAdjustedInvoice(int customerId, Action<Form> answer = null)
        {
            SalesInvoice form = Open();
            Field<ComboBoxEdit>(form, "cmbInvoiceType").Text = "Credit";
            Field<SearchLookUpEdit>(form, "sledCustomerName").EditValue = customerId;
            // Leaving the customer field lets the form pick up that customer before the save asks
            // about auto adjustment.
            Call(form, "sledCustomerName_Leave");
            AddItem(form, 1, "1", "10");
            // The save must show exactly one message, the auto adjust question.
            Assert.Contains("Do you want auto adjust", Answering(() => Call(form, "BtnSave_Click"), answer ?? Yes).Single());
            form.Close();
            return LastInvoiceId();
        }

        static List<tblReceiptMaster> Advances(int customerId)
        {
            using (var db = new FrxDbEntities())
                return db.tblReceiptMasters.Where(c => c.CustomerId == customerId).OrderBy(c => c.ReceiptId).ToList();
        }

        [Fact]
        public void AdvancesOverTheBill_OnlyThoseApplied_PayTheInvoice()
        {
            // Against 2655, the 2000 advance is used up (excess 0), 655 of the 1000 leaves 345,
            // and the 500 is never touched and gets no detail row.
            int cust = CustomerWithAdvances(2000, 1000, 500);
            int id = SaveAdjustedInvoice(cust);
            List<tblReceiptMaster> advances = Advances(cust);
            using (var db = new FrxDbEntities())
            {
                tblInvoiceMaster m = db.tblInvoiceMasters.Single(c => c.InvoiceId == id);
                Assert.Equal(2655m, m.ReceivedAmount);
                Assert.Equal(0m, m.DueAmount);
                Assert.Equal("Received", m.ReceiveStatus);
                int last = advances[2].ReceiptId;
                Assert.False(db.tblReceiptDetails.Any(c => c.ReceiptMasterId == last));
            }
            Assert.Equal(new decimal?[] { 0m, 345m, 500m }, advances.Select(a => a.ExcessAmount).ToArray());
        }

        [Fact]
        public void AutoAdjustQuestion_WaitsWithTheDatabaseFreeForOtherWriters()
        {
            int cust = CustomerWithAdvances(500);
            string file = System.IO.Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "DortalixDb.sdf");
            // While the question waits, a separate connection with a one-second timeout renames
            // the customer. If the save still held the database locked, the rename would fail
            // instead of taking effect.
            int id = SaveAdjustedInvoice(cust, f =>
            {
                // Another user renames the customer while the question waits; the store gives up after 1 s.
                using (var other = new System.Data.SQLite.SQLiteConnection("Data Source=" + file + ";Default Timeout=1"))
                {
                    other.Open();
                    var rename = new System.Data.SQLite.SQLiteCommand("UPDATE CustomerMst SET CustomerName = 'Renamed' WHERE CustomerId = @id", other);
                    rename.Parameters.AddWithValue("@id", cust);
                    rename.ExecuteNonQuery();
                }
                Yes(f);
            });
            using (var db = new FrxDbEntities())
            {
                Assert.Equal("Renamed", db.CustomerMsts.Single(c => c.CustomerId == cust).CustomerName);
                // The single 500 advance lowers the 2655 bill to 2155 due.
                Assert.Equal(2155m, db.tblInvoiceMasters.Single(c => c.InvoiceId == id).DueAmount);
            }
        }

        [Fact]
        public void ThreeAdvancesOnOneBill_EachDetailKeepsTheBillBalanceAfterIt()
        {
            // Each 1000 advance lowers the balance in turn: 2655 to 1655, then 655, then 0. Each
            // detail row records the balance after it.
            int cust = CustomerWithAdvances(1000, 1000, 1000);
            int id = SaveAdjustedInvoice(cust);
            using (var db = new FrxDbEntities())
                Assert.Equal(new decimal?[] { 1655m, 655m, 0m },
                    db.tblReceiptDetails.Where(c => c.InvoiceId == id).OrderBy(c => c.ReceiptMasterId).Select(c => c.BalanceAmount).ToArray());
        }

        [Fact]
        public void AdvanceAdjustment_OnAnInvoiceIdPast32767_SavesTheInvoice()
        {
            int cust = CustomerWithAdvances(500);
            // A bare row at 32767 makes the next invoice id 32768.
            using (var db = new FrxDbEntities()) db.ExecuteStoreCommand("INSERT INTO tblInvoiceMaster (InvoiceId) VALUES ({0})", 32767);
            try
            {
                int id = SaveAdjustedInvoice(cust);
                Assert.Equal(32768, id);
                using (var db = new FrxDbEntities())
                {
                    Assert.Equal(2155m, db.tblInvoiceMasters.Single(c => c.InvoiceId == id).DueAmount);
                    Assert.Equal(500m, db.tblReceiptDetails.Single(c => c.InvoiceId == id).ReceiveAmount);
                }
            }
            finally
            {
                // Removes the bare row and the invoice saved after it, so later tests start from
                // lower ids.
                using (var db = new FrxDbEntities()) db.ExecuteStoreCommand("DELETE FROM tblInvoiceMaster WHERE InvoiceId >= {0}", 32767);
            }
        }

        [Fact]
        public void CashInvoice_WithReceiptNumbersPast32767_SavesWithTheNextReceiptNumber()
        {
            using (var db = new FrxDbEntities())
            {
                // A receipt numbered 32767 means the cash invoice's own receipt must be numbered
                // 32768.
                db.tblReceiptMasters.AddObject(new tblReceiptMaster { ReceiptNumber = 32767 });
                db.SaveChanges();
            }
            SalesInvoice form = Open();
            string number = Field<TextEdit>(form, "txtInvoiceNo").Text;
            Field<TextEdit>(form, "txtCustomerName").Text = "Walk in";
            AddItem(form, 2, "1");
            Call(form, "BtnSave_Click");
            form.Close();
            using (var db = new FrxDbEntities())
            {
                tblInvoiceMaster m = db.tblInvoiceMasters.Single(c => c.InvoiceNo == number);
                Assert.Equal("Received", m.ReceiveStatus);
                Assert.Equal(32768, db.tblReceiptMasters.Single(c => c.ReceiptId == m.ReceiptId).ReceiptNumber);
            }
        }

        [Fact]
        public void Invoice_ThatCannotBeSaved_SaysSo_AndKeepsTheEntryOnScreen()
        {
            int id = SaveCreditInvoice();
            int before;
            using (var db = new FrxDbEntities()) before = db.tblInvoiceMasters.Count();
            SalesInvoice form = Open();
            Field<TextEdit>(form, "txtCustomerName").Text = "Walk in";
            AddItem(form, 2, "1");
            // An empty due days field makes the save fail. The form must show one "Invoice not
            // saved." message, keep the entry on screen, and add no invoice row.
            Field<TextEdit>(form, "txtDueDays").Text = "";
            List<string> shown = Answering(() => Call(form, "BtnSave_Click"));
            Assert.Equal("Walk in", Field<TextEdit>(form, "txtCustomerName").Text);
            form.Close();
            Assert.Single(shown);
            Assert.StartsWith("Invoice not saved.", shown[0]);
            using (var db = new FrxDbEntities()) Assert.Equal(before, db.tblInvoiceMasters.Count());

            form = Open(id, "open");
            Field<TextEdit>(form, "txtDueDays").Text = "";
            shown = Answering(() => Call(form, "BtnSave_Click"));
            // After a failed save in edit mode, PkVal still holds the id, so a retry updates the
            // same invoice.
            Assert.Equal(id, form.PkVal);
            form.Close();
            Assert.StartsWith("Invoice not saved.", shown.Single());
        }
    }
}
