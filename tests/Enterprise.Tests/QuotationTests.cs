using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriraVex;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using LanraVan;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Answers the modal forms and message boxes a call opens: each new one is handed, in turn, to the
    /// next answer, which must close it; Messages records their texts.
    /// </summary>
    public class ModalAnswers
    {
        public readonly List<string> Messages = new List<string>();

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }

        // A message box answered with the given button.
        public static Action<Form> Reply(DialogResult result) { return f => f.DialogResult = result; }

        public void Run(Action act, params Action<Form>[] answers)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var queue = new Queue<Action<Form>>(answers);
            Exception error = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !seen.Contains(x));
                if (f == null) return;
                seen.Add(f);
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : Reply(DialogResult.Cancel);
                // Answered from the form's own loop, so a message box the answer opens is answered too.
                f.BeginInvoke((Action)(() =>
                {
                    try { answer(f); }
                    catch (Exception ex) { error = error ?? ex; f.Close(); }
                }));
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            if (error != null) throw error;
        }
    }

    [Collection("Database")]
    public class QuotationTests : IClassFixture<DbCopy>, IDisposable
    {
        readonly ModalAnswers modal = new ModalAnswers();
        readonly SalesQuotationDetails list = new SalesQuotationDetails();

        public QuotationTests()
        {
            new CommanSettings().SetGlobalVariable();
            list.Show();
        }

        public void Dispose() { list.Close(); }

        static T F<T>(object form, string name) { return ModalAnswers.Field<T>(form, name); }

        // Fills a quotation for customer 1: 2 Office Chairs (2500, GST 18% = CGST 9 + SGST 9) and one
        // Printer Paper (300, VAT 5%) with 10% off before tax.
        static void FillAndSave(Form q)
        {
            F<SearchLookUpEdit>(q, "sledCustomerName").EditValue = 1;
            AddItem(q, 1, "2", "");
            AddItem(q, 2, "1", "10");
            F<SimpleButton>(q, "BtnSave").PerformClick();
        }

        static void AddItem(Form q, int item, string qty, string discountPer)
        {
            F<SearchLookUpEdit>(q, "sledItemName").EditValue = item;
            F<TextEdit>(q, "txtQty").Text = qty;
            F<TextEdit>(q, "txtDiscountPer").Text = discountPer;
            F<SimpleButton>(q, "BtnAdd").PerformClick();
        }

        int NewQuotation()
        {
            modal.Run(() => ModalAnswers.Call(list, "BtnNew_Click", null, EventArgs.Empty), FillAndSave);
            using (var db = new FrxDbEntities())
                return db.tblQuotationMasters.Max(c => c.QuotationId);
        }

        // Focuses the list's row of that quotation, as a click on it does.
        void Focus(int id)
        {
            GridView view = F<GridView>(list, "xGridDetails");
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => Convert.ToInt32(view.GetRowCellValue(i, "QuotationId")) == id);
        }

        void SetStatus(int id, string status)
        {
            using (var db = new FrxDbEntities())
            {
                db.tblQuotationMasters.First(c => c.QuotationId == id).Status = status;
                db.SaveChanges();
            }
            list.FillxGridDetails();
        }

        [Fact]
        public void NewQuotationSavesItemsTaxesAndTotals()
        {
            int id = NewQuotation();
            using (var db = new FrxDbEntities())
            {
                tblQuotationMaster m = db.tblQuotationMasters.First(c => c.QuotationId == id);
                Assert.Equal(new object[] { "Open", 1, 6183.5m }, new object[] { m.Status, m.CustomerId, m.BillAmount });
                Assert.StartsWith("QT-", m.QuotationNo);
                Assert.Equal(new decimal?[] { 5000, 270 }, db.tblQuotationDetails.Where(c => c.QuotationMasterId == id).OrderBy(c => c.SrNo).Select(c => c.ItemAmount).ToArray());
                var rows = db.tblQuotationTaxesSummaries.Where(c => c.QuotationMasterId == id).OrderBy(c => c.TaxSummarySrNo).ToList();
                Assert.Equal(new[] { "Amount", "VAT 5%", "CGST 9%", "SGST 9%", "Discount (before tax)", "Total" }, rows.Select(r => r.FieldName));
                Assert.Equal(new decimal?[] { 5270, 13.5m, 450, 450, 0, 6183.5m }, rows.Select(r => r.FieldAmount));
            }
            Assert.Empty(modal.Messages.Skip(1));
        }

        [Fact]
        public void EditKeepsNumberAndSavesAnExtraLine()
        {
            int id = NewQuotation();
            Focus(id);
            modal.Run(() => ModalAnswers.Call(list, "EditButton_Click", null, EventArgs.Empty), q =>
            {
                Assert.Equal("Edit Quotation", F<Label>(q, "LblHead").Text);
                Assert.Equal("6183.5", F<Label>(q, "LblBillAmount").Text);
                F<SimpleButton>(q, "BtnAddExtraLine").PerformClick();
                DataGridView calc = F<DataGridView>(q, "DgvCalculationDetail");
                DataGridViewRow extra = calc.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["LblTaxCode"].Value == "-1");
                extra.Cells["LblName"].Value = "Freight";
                extra.Cells["LblAmount"].Value = 100;
                ModalAnswers.Call(q, "DgvCalculationDetail_CellEndEdit", calc, null);
                F<SimpleButton>(q, "BtnSave").PerformClick();
            });
            using (var db = new FrxDbEntities())
            {
                tblQuotationMaster m = db.tblQuotationMasters.Single(c => c.QuotationId == id);
                Assert.Equal(6283.5m, m.BillAmount);
                Assert.Equal(2, db.tblQuotationDetails.Count(c => c.QuotationMasterId == id));
                Assert.Equal(m.QuotationNo, db.tblQuotationMasters.Where(c => c.QuotationNo == m.QuotationNo).Single().QuotationNo);
                Assert.Contains(db.tblQuotationTaxesSummaries.Where(c => c.QuotationMasterId == id), r => r.FieldName == "Freight" && r.FieldCode == "-1");
            }
        }

        [Fact]
        public void CopyMakesANewQuotationWithTheSameLines()
        {
            int id = NewQuotation();
            Focus(id);
            modal.Run(() => ModalAnswers.Call(list, "BtnCopyQuotation_Click", null, EventArgs.Empty),
                ModalAnswers.Reply(DialogResult.Yes), q => F<SimpleButton>(q, "BtnSave").PerformClick());
            using (var db = new FrxDbEntities())
            {
                tblQuotationMaster a = db.tblQuotationMasters.Single(c => c.QuotationId == id);
                tblQuotationMaster b = db.tblQuotationMasters.OrderByDescending(c => c.QuotationId).First();
                Assert.NotEqual(a.QuotationId, b.QuotationId);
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
            modal.Run(() => ModalAnswers.Call(list, "BtnNew_Click", null, EventArgs.Empty), q =>
            {
                AddItem(q, 1, "1", "");
                F<SimpleButton>(q, "BtnSave").PerformClick();
                q.Close();
            }, ModalAnswers.Reply(DialogResult.OK));
            Assert.Equal("Kindly select a customer name!", modal.Messages[1]);

            int id = NewQuotation();
            SetStatus(id, "Invoiced");
            Focus(id);
            modal.Run(() => ModalAnswers.Call(list, "EditButton_Click", null, EventArgs.Empty), q =>
            {
                F<SimpleButton>(q, "BtnSave").PerformClick();
                q.Close();
            }, ModalAnswers.Reply(DialogResult.OK));
            Assert.Equal("Already made invoice of this quotation. So you can not edit it. !", modal.Messages.Last());
            using (var db = new FrxDbEntities()) Assert.Equal(before + 1, db.tblQuotationMasters.Count());
        }

        [Fact]
        public void DeleteRemovesAnOpenQuotationAndRefusesAnInvoicedOne()
        {
            int open = NewQuotation(), invoiced = NewQuotation();
            SetStatus(invoiced, "Invoiced");
            Focus(invoiced);
            modal.Run(() => ModalAnswers.Call(list, "BtnDelete_Click", null, EventArgs.Empty), ModalAnswers.Reply(DialogResult.OK));
            Focus(open);
            modal.Run(() => ModalAnswers.Call(list, "BtnDelete_Click", null, EventArgs.Empty), ModalAnswers.Reply(DialogResult.Yes));
            Assert.Equal("Already made invoice of this quotation. So you can not delete it. !", modal.Messages[2]);
            using (var db = new FrxDbEntities())
            {
                Assert.True(db.tblQuotationMasters.Any(c => c.QuotationId == invoiced));
                Assert.False(db.tblQuotationMasters.Any(c => c.QuotationId == open));
                Assert.False(db.tblQuotationDetails.Any(c => c.QuotationMasterId == open));
                Assert.False(db.tblQuotationTaxesSummaries.Any(c => c.QuotationMasterId == open));
            }
        }

        [Fact]
        public void ConvertToInvoiceCarriesTheQuotationAndMarksItInvoiced()
        {
            int id = NewQuotation();
            Focus(id);
            modal.Run(() => ModalAnswers.Call(list, "BtnConvertToInvoice_Click", null, EventArgs.Empty), inv =>
            {
                F<ComboBoxEdit>(inv, "cmbInvoiceType").Text = "Credit";
                F<SimpleButton>(inv, "BtnSave").PerformClick();
                inv.Close();
            });
            using (var db = new FrxDbEntities())
            {
                tblQuotationMaster q = db.tblQuotationMasters.Single(c => c.QuotationId == id);
                tblInvoiceMaster i = db.tblInvoiceMasters.Single(c => c.Ref_QuotationId == id);
                Assert.Equal(new object[] { "Invoiced", i.InvoiceId }, new object[] { q.Status, q.Ref_InvoiceId });
                Assert.Equal(new object[] { q.CustomerId, q.BillAmount }, new object[] { i.CustomerId, i.BillAmount });
                Assert.Equal(db.tblQuotationDetails.Where(c => c.QuotationMasterId == id).Select(c => c.ItemAmount).ToList(),
                    db.tblInvoiceDetails.Where(c => c.InvoiceMasterId == i.InvoiceId).Select(c => c.ItemAmount).ToList());
            }
            modal.Run(() => ModalAnswers.Call(list, "BtnConvertToInvoice_Click", null, EventArgs.Empty), ModalAnswers.Reply(DialogResult.OK));
            Assert.Equal("Already made invoice of this quotation.!", modal.Messages.Last());
        }

        [Fact]
        public void PrintAndEmailHandOverTheReportWithNumberAndWords()
        {
            int id = NewQuotation();
            Focus(id);
            XtraReport shown = null, mailed = null;
            string mode = null, to = null, subject = null;
            modal.Run(() => ModalAnswers.Call(list, "PBtn_PrintDoc_Click", null, EventArgs.Empty), f =>
            {
                var viewer = (BriraVex.Forms.ReportViewer)f;
                shown = (XtraReport)viewer.ReportViewer_Dx.DocumentSource;
                mode = viewer.mViewTransactionMdoe;
                f.Close();
            });
            modal.Run(() => ModalAnswers.Call(list, "PBtnEmail_Click", null, EventArgs.Empty), f =>
            {
                var mail = (SendEmail)f;
                mailed = mail.mDocXtraReport;
                to = mail.mTomailid;
                subject = mail.mMailSubject;
                f.Close();
            });
            string no;
            using (var db = new FrxDbEntities()) no = db.tblQuotationMasters.Single(c => c.QuotationId == id).QuotationNo;
            foreach (XtraReport r in new[] { shown, mailed })
                Assert.Equal(new object[] { no, "Six Thousand One Hundred Eighty Three and 50/100 Only" }, new[] { r.Parameters["QuotNo"].Value, r.Parameters["ToWord"].Value });
            Assert.Equal(new[] { "Quotation", "acme@example.com", "Created Quotation #" + no }, new[] { mode, to, subject });
        }
    }
}
