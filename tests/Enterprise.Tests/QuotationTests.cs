/*
 * Drives the sales quotation list and the quotation, invoice, report viewer and email forms it
 * opens, checking totals, tax summary rows, statuses and numbering in the database. xUnit builds a
 * new instance per test, so the constructor calls SetGlobalVariable and shows a fresh
 * SalesQuotationDetails list, and Dispose closes it. Most tests start with NewQuotation, which
 * fills and saves the same two-line quotation through the list's New handler and returns the
 * highest QuotationId. Focus then selects that quotation's row so the list's handlers act on it.
 * SetStatus writes a status straight to the database and refills the grid so the list shows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BriraVex;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using LanraVan;
using Xunit;
using static Enterprise.Tests.FormDriver;

namespace Enterprise.Tests
{
    /// <summary>
    /// The shared Database collection runs these tests one at a time with the other classes, on the
    /// class's one DbCopy instance.
    /// </summary>
    [Collection("Database")]
    public class QuotationTests : IClassFixture<DbCopy>, IDisposable
    {
        readonly SalesQuotationDetails list = new SalesQuotationDetails();
        /// <summary>
        /// Texts recorded by the latest Answering call; entry 0 is the first window opened, and
        /// tests read message entries by index.
        /// </summary>
        List<string> messages;

        public QuotationTests()
        {
            new CommanSettings().SetGlobalVariable();
            list.Show();
        }

        public void Dispose() { list.Close(); }

        // Fills a quotation for customer 1: 2 Office Chairs (2500, GST 18% = CGST 9 + SGST 9) and one
        // Printer Paper (300, VAT 5%) with 10% off before tax.
        static void FillAndSave(Form q)
        {
            // Customer 1 is picked by id through EditValue.
            Field<SearchLookUpEdit>(q, "sledCustomerName").EditValue = 1;
            // 2 × 2500 with no discount = 5000; the next line is 1 × 300 with 10% off = 270.
            AddItem(q, 1, "2", "");
            AddItem(q, 2, "1", "10");
            Field<SimpleButton>(q, "BtnSave").PerformClick();
        }

        static void AddItem(Form q, int item, string qty, string discountPer)
        {
            // Items go through the form's own fields and BtnAdd, so the form works out line
            // amounts and tax rows itself.
            Field<SearchLookUpEdit>(q, "sledItemName").EditValue = item;
            Field<TextEdit>(q, "txtQty").Text = qty;
            Field<TextEdit>(q, "txtDiscountPer").Text = discountPer;
            Field<SimpleButton>(q, "BtnAdd").PerformClick();
        }

        int NewQuotation()
        {
            // BtnNew_Click opens the quotation form, which FillAndSave fills and saves; messages
            // keeps whatever texts were shown.
            messages = Answering(() => Call(list, "BtnNew_Click"), FillAndSave);
            using (var db = new FrxDbEntities())
                return db.tblQuotationMasters.Max(c => c.QuotationId);
        }

        // Focuses the list's row of that quotation, as a click on it does.
        void Focus(int id)
        {
            GridView view = Field<GridView>(list, "xGridDetails");
            // First throws when the quotation is not in the grid, so a missing row fails the test
            // here.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => Convert.ToInt32(view.GetRowCellValue(i, "QuotationId")) == id);
        }

        void SetStatus(int id, string status)
        {
            using (var db = new FrxDbEntities())
            {
                db.tblQuotationMasters.First(c => c.QuotationId == id).Status = status;
                db.SaveChanges();
            }
            // Refilling the grid makes the list show the status written to the database.
            list.FillxGridDetails();
        }

        [Fact]
        public void NewQuotationSavesItemsTaxesAndTotals()
        {
            int id = NewQuotation();
            using (var db = new FrxDbEntities())
            {
                tblQuotationMaster m = db.tblQuotationMasters.First(c => c.QuotationId == id);
                // 6183.5 = 5270 of item amounts + 13.5 VAT (5% of 270) + 450 CGST + 450 SGST (9%
                // each of 5000).
                Assert.Equal(new object[] { "Open", 1, 6183.5m }, new object[] { m.Status, m.CustomerId, m.BillAmount });
                Assert.StartsWith("QT-", m.QuotationNo);
                Assert.Equal(new decimal?[] { 5000, 270 }, db.tblQuotationDetails.Where(c => c.QuotationMasterId == id).OrderBy(c => c.SrNo).Select(c => c.ItemAmount).ToArray());
                var rows = db.tblQuotationTaxesSummaries.Where(c => c.QuotationMasterId == id).OrderBy(c => c.TaxSummarySrNo).ToList();
                // Rows come in TaxSummarySrNo order: the amount, each tax, the before-tax discount
                // row, and the total. The discount row is 0 because the 10% is already in the 270
                // line.
                Assert.Equal(new[] { "Amount", "VAT 5%", "CGST 9%", "SGST 9%", "Discount (before tax)", "Total" }, rows.Select(r => r.FieldName));
                Assert.Equal(new decimal?[] { 5270, 13.5m, 450, 450, 0, 6183.5m }, rows.Select(r => r.FieldAmount));
            }
            // Entry 0 is the quotation form, so any later entry would be a message, and none may
            // appear.
            Assert.Empty(messages.Skip(1));
        }

        [Fact]
        public void EditKeepsNumberAndSavesAnExtraLine()
        {
            int id = NewQuotation();
            Focus(id);
            Answering(() => Call(list, "EditButton_Click"), q =>
            {
                // Editing reloads the saved total into the form.
                Assert.Equal("Edit Quotation", Field<Label>(q, "LblHead").Text);
                Assert.Equal("6183.5", Field<Label>(q, "LblBillAmount").Text);
                Field<SimpleButton>(q, "BtnAddExtraLine").PerformClick();
                DataGridView calc = Field<DataGridView>(q, "DgvCalculationDetail");
                // BtnAddExtraLine adds one calculation row with LblTaxCode -1; Single fails if
                // there is none or more than one.
                DataGridViewRow extra = calc.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["LblTaxCode"].Value == "-1");
                extra.Cells["LblName"].Value = "Freight";
                extra.Cells["LblAmount"].Value = 100;
                // Calling the cell-end-edit handler makes the form take up the typed name and
                // amount as a user edit would, before saving.
                Call(q, "DgvCalculationDetail_CellEndEdit", new DataGridViewCellEventArgs(0, extra.Index));
                Field<SimpleButton>(q, "BtnSave").PerformClick();
            });
            using (var db = new FrxDbEntities())
            {
                tblQuotationMaster m = db.tblQuotationMasters.Single(c => c.QuotationId == id);
                // 6183.5 + 100 freight = 6283.5, and the item lines stay at two.
                Assert.Equal(6283.5m, m.BillAmount);
                Assert.Equal(2, db.tblQuotationDetails.Count(c => c.QuotationMasterId == id));
                // Single proves the edit did not add a second quotation with the same number.
                Assert.Equal(m.QuotationNo, db.tblQuotationMasters.Where(c => c.QuotationNo == m.QuotationNo).Single().QuotationNo);
                // The extra line is stored as a summary row with FieldCode -1.
                Assert.Contains(db.tblQuotationTaxesSummaries.Where(c => c.QuotationMasterId == id), r => r.FieldName == "Freight" && r.FieldCode == "-1");
            }
        }

        [Fact]
        public void CopyMakesANewQuotationWithTheSameLines()
        {
            int id = NewQuotation();
            Focus(id);
            // Copy asks for confirmation, answered Yes, then opens a new quotation form holding
            // the lines, which is saved unchanged.
            Answering(() => Call(list, "BtnCopyQuotation_Click"),
                Yes, q => Field<SimpleButton>(q, "BtnSave").PerformClick());
            using (var db = new FrxDbEntities())
            {
                tblQuotationMaster a = db.tblQuotationMasters.Single(c => c.QuotationId == id);
                tblQuotationMaster b = db.tblQuotationMasters.OrderByDescending(c => c.QuotationId).First();
                Assert.NotEqual(a.QuotationId, b.QuotationId);
                // The copy takes the next QuotationNumber and keeps the customer, the total and
                // Open status.
                Assert.Equal(a.QuotationNumber + 1, b.QuotationNumber);
                Assert.Equal(new object[] { a.CustomerId, a.BillAmount, "Open" }, new object[] { b.CustomerId, b.BillAmount, b.Status });
                Assert.Equal(2, db.tblQuotationDetails.Count(c => c.QuotationMasterId == b.QuotationId));
            }
        }

        [Fact]
        public void SaveRefusesAQuotationWithoutCustomerOrAnInvoicedOne()
        {
            int before;
            using (var db = new FrxDbEntities()) before = db.tblQuotationMasters.Count();
            // A quotation with an item but no customer is refused on save; the form is closed, and
            // the message is answered with OK. messages[1] is that message.
            messages = Answering(() => Call(list, "BtnNew_Click"), q =>
            {
                AddItem(q, 1, "1", "");
                Field<SimpleButton>(q, "BtnSave").PerformClick();
                q.Close();
            }, f => f.DialogResult = DialogResult.OK);
            Assert.Equal("Kindly select a customer name!", messages[1]);

            // Only this quotation should be added by the whole test, so the count ends exactly one
            // above before.
            int id = NewQuotation();
            SetStatus(id, "Invoiced");
            Focus(id);
            // An invoiced quotation still opens for edit, but its save is refused, and the refusal
            // is the last text shown.
            messages = Answering(() => Call(list, "EditButton_Click"), q =>
            {
                Field<SimpleButton>(q, "BtnSave").PerformClick();
                q.Close();
            }, f => f.DialogResult = DialogResult.OK);
            Assert.Equal("Already made invoice of this quotation. So you can not edit it. !", messages.Last());
            using (var db = new FrxDbEntities()) Assert.Equal(before + 1, db.tblQuotationMasters.Count());
        }

        [Fact]
        public void DeleteRemovesAnOpenQuotationAndRefusesAnInvoicedOne()
        {
            int open = NewQuotation(), invoiced = NewQuotation();
            SetStatus(invoiced, "Invoiced");
            Focus(invoiced);
            // The invoiced quotation is refused with a message as the first window, so messages[0]
            // holds it.
            messages = Answering(() => Call(list, "BtnDelete_Click"), f => f.DialogResult = DialogResult.OK);
            Focus(open);
            // The open quotation is confirmed with Yes and must go along with its detail and tax
            // summary rows.
            Answering(() => Call(list, "BtnDelete_Click"), Yes);
            Assert.Equal("Already made invoice of this quotation. So you can not delete it. !", messages[0]);
            using (var db = new FrxDbEntities())
            {
                Assert.True(db.tblQuotationMasters.Any(c => c.QuotationId == invoiced));
                Assert.False(db.tblQuotationMasters.Any(c => c.QuotationId == open));
                Assert.False(db.tblQuotationDetails.Any(c => c.QuotationMasterId == open));
                Assert.False(db.tblQuotationTaxesSummaries.Any(c => c.QuotationMasterId == open));
            }
        }

        [Fact]
        public void AQuotationIdPast32767_OpensForEditCopyAndPrint_AndIsDeleted()
        {
            int id = NewQuotation();
            using (var db = new FrxDbEntities())
            {
                // Moves the quotation to id 40000, above the largest 16-bit signed value, in the
                // master and both child tables so the rows stay linked.
                db.ExecuteStoreCommand("UPDATE tblQuotationMaster SET QuotationId = 40000 WHERE QuotationId = {0}", id);
                db.ExecuteStoreCommand("UPDATE tblQuotationDetail SET QuotationMasterId = 40000 WHERE QuotationMasterId = {0}", id);
                db.ExecuteStoreCommand("UPDATE tblQuotationTaxesSummary SET QuotationMasterId = 40000 WHERE QuotationMasterId = {0}", id);
            }
            // Reload so the grid shows the moved id.
            list.FillxGridDetails();
            Focus(40000);
            var shown = new List<string>();
            // Records the heading and total of a quotation form, or the title of any other window,
            // then closes it.
            Action<Form> look = f => { shown.Add(f is SalesQuotation ? Field<Label>(f, "LblHead").Text + " " + Field<Label>(f, "LblBillAmount").Text : f.Text); f.Close(); };
            // Edit, copy and print must each open on the moved quotation; copy shows New Quotation
            // with the same total.
            Answering(() => Call(list, "EditButton_Click"), look);
            Answering(() => Call(list, "BtnCopyQuotation_Click"), Yes, look);
            Answering(() => Call(list, "PBtn_PrintDoc_Click"), look);
            Focus(40000);
            Answering(() => Call(list, "BtnDelete_Click"), Yes);
            Assert.Equal(new[] { "Edit Quotation 6183.5", "New Quotation 6183.5", "Quotation Preview" }, shown);
            using (var db = new FrxDbEntities())
            {
                Assert.False(db.tblQuotationMasters.Any(c => c.QuotationId == 40000));
                Assert.False(db.tblQuotationDetails.Any(c => c.QuotationMasterId == 40000));
            }
        }

        [Fact]
        public void ConvertToInvoiceCarriesTheQuotationAndMarksItInvoiced()
        {
            int id = NewQuotation();
            Focus(id);
            // The invoice form opens from the quotation and is saved as a Credit invoice and
            // closed, and the next window is answered with Cancel.
            Answering(() => Call(list, "BtnConvertToInvoice_Click"), inv =>
            {
                Field<ComboBoxEdit>(inv, "cmbInvoiceType").Text = "Credit";
                Field<SimpleButton>(inv, "BtnSave").PerformClick();
                inv.Close();
            }, f => f.DialogResult = DialogResult.Cancel);
            using (var db = new FrxDbEntities())
            {
                tblQuotationMaster q = db.tblQuotationMasters.Single(c => c.QuotationId == id);
                tblInvoiceMaster i = db.tblInvoiceMasters.Single(c => c.Ref_QuotationId == id);
                // The quotation points at the new invoice and is marked Invoiced, and the invoice
                // carries the same customer, total and line amounts.
                Assert.Equal(new object[] { "Invoiced", i.InvoiceId }, new object[] { q.Status, q.Ref_InvoiceId });
                Assert.Equal(new object[] { q.CustomerId, q.BillAmount }, new object[] { i.CustomerId, i.BillAmount });
                Assert.Equal(db.tblQuotationDetails.Where(c => c.QuotationMasterId == id).Select(c => c.ItemAmount).ToList(),
                    db.tblInvoiceDetails.Where(c => c.InvoiceMasterId == i.InvoiceId).Select(c => c.ItemAmount).ToList());
            }
            // A second conversion is refused, and its message is the last text recorded.
            messages = Answering(() => Call(list, "BtnConvertToInvoice_Click"), f => f.DialogResult = DialogResult.OK);
            Assert.Equal("Already made invoice of this quotation.!", messages.Last());
        }

        [Fact]
        public void PrintAndEmailHandOverTheReportWithNumberAndWords()
        {
            int id = NewQuotation();
            Focus(id);
            // The viewer and the email form each receive a report, and their fields are read
            // before each form is closed.
            XtraReport shown = null, mailed = null;
            string mode = null, to = null, subject = null;
            Answering(() => Call(list, "PBtn_PrintDoc_Click"), f =>
            {
                // The casts fail the test if another kind of form opens.
                var viewer = (BriraVex.Forms.ReportViewer)f;
                shown = (XtraReport)viewer.ReportViewer_Dx.DocumentSource;
                mode = viewer.mViewTransactionMdoe;
                f.Close();
            });
            Answering(() => Call(list, "PBtnEmail_Click"), f =>
            {
                var mail = (SendEmail)f;
                mailed = mail.mDocXtraReport;
                to = mail.mTomailid;
                subject = mail.mMailSubject;
                f.Close();
            });
            string no;
            using (var db = new FrxDbEntities()) no = db.tblQuotationMasters.Single(c => c.QuotationId == id).QuotationNo;
            // Both reports carry the quotation number and the total in words, 6183.5 written with
            // 50/100 for the 0.5.
            foreach (XtraReport r in new[] { shown, mailed })
                Assert.Equal(new object[] { no, "Six Thousand One Hundred Eighty Three and 50/100 Only" }, new[] { r.Parameters["QuotNo"].Value, r.Parameters["ToWord"].Value });
            // The viewer runs in Quotation mode, the mail goes to the address expected for
            // customer 1, and the subject carries the number.
            Assert.Equal(new[] { "Quotation", "acme@example.com", "Created Quotation #" + no }, new[] { mode, to, subject });
        }
    }
}
