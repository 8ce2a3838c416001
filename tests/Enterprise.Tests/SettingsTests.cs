using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriraVex;
using DevExpress.XtraEditors;
using LanraVan;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The settings dialogs of issue 6 on the demo business: each opened as the menu opens it,
    /// filled through its controls, saved, and opened again.
    /// </summary>
    [Collection("Database")]
    public class SettingsTests : IClassFixture<DbCopy>
    {
        readonly CommanSettings settings = new CommanSettings();

        static T F<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Call(object form, string handler, params object[] args)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        // Runs act; a timer answers each modal box that opens with the given result and records its text.
        static List<string> Answering(DialogResult result, Action act)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                if (f == null) return;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                f.DialogResult = result;
            };
            timer.Start();
            try { act(); } finally { timer.Dispose(); }
            return texts;
        }

        [Fact]
        public void BusinessEntry_EditsCompanyOneAndReloadsTheName()
        {
            var form = Open(new BusinessEntry { PkVal = 1 });
            Assert.Equal("Demo Traders", F<TextEdit>(form, "txtCompanyName").Text);
            F<TextEdit>(form, "txtCompanyName").Text = "Demo Traders Ltd";
            F<MemoEdit>(form, "txtBankDetails").Text = "Other Bank, A/c 99";
            F<SimpleButton>(form, "BtnSave").PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("Demo Traders Ltd", CommanSettings.gCompanyName);
            form = Open(new BusinessEntry { PkVal = 1 });
            Assert.Equal("Other Bank, A/c 99", F<MemoEdit>(form, "txtBankDetails").Text);
            form.Close();
        }

        [Fact]
        public void BusinessEntry_RefusesAnEmptyName()
        {
            var form = Open(new BusinessEntry());
            F<TextEdit>(form, "txtCompanyName").Text = "  ";
            var texts = Answering(DialogResult.OK, () => F<SimpleButton>(form, "BtnSave").PerformClick());

            Assert.Equal(new[] { "Kindly Enter Company Name.!" }, texts);
            Assert.True(form.Visible);
            using (var db = new FrxDbEntities())
                Assert.Equal(1, db.CompanyMsts.Count());
            form.Close();
        }

        [Fact]
        public void SettingsDiscount_PairsStayExclusiveAndAreStoredOneZero()
        {
            var form = Open(new SettingsDiscount());
            Assert.True(F<RadioButton>(form, "rdPerItem").Checked);
            Assert.True(F<RadioButton>(form, "rdBeforeTax").Checked);
            F<RadioButton>(form, "rdTotalAmount").Checked = true;
            F<RadioButton>(form, "rdAfterTax").Checked = true;
            Assert.False(F<RadioButton>(form, "rdPerItem").Checked);
            Assert.False(F<RadioButton>(form, "rdBeforeTax").Checked);
            F<SimpleButton>(form, "BtnSave").PerformClick();

            Assert.Equal("0", settings.GetTextBoxApplicationSettings("ApplyDiscountPerItem"));
            Assert.Equal("1", settings.GetTextBoxApplicationSettings("ApplyDiscountTotalAmount"));
            Assert.Equal("0", settings.GetTextBoxApplicationSettings("ApplyDiscountBeforeTax"));
            Assert.Equal("1", settings.GetTextBoxApplicationSettings("ApplyDiscountAfterTax"));
            form = Open(new SettingsDiscount());
            Assert.True(F<RadioButton>(form, "rdTotalAmount").Checked);
            Assert.True(F<RadioButton>(form, "rdAfterTax").Checked);
            form.Close();
        }

        [Fact]
        public void SettingsQuotationPrinting_SavesBooksAndSettings()
        {
            var form = Open(new SettingsQuotationPrinting());
            var grid = F<DataGridView>(form, "DgvBookDetail");
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("Quotation", F<TextEdit>(form, "txtTitle").Text);
            grid.Rows[0].Cells["CustomTitle"].Value = "Estimate";
            F<TextEdit>(form, "txtTitle").Text = "Price Quotation";
            F<MemoEdit>(form, "txtNotesRemarks").Text = "Valid 30 days";
            F<CheckEdit>(form, "ChkPrintAfterSave").Checked = true;
            Assert.True(F<CheckEdit>(form, "ChkPrintPreViewDialog").Visible);
            F<SimpleButton>(form, "BtnSave").PerformClick();

            Assert.Equal("1", CommanSettings.gEnablePrintQuotatonAfterSave);
            Assert.Equal("Valid 30 days", settings.GetTextBoxApplicationSettings("QuotPrinting_NotesRemarks"));
            form = Open(new SettingsQuotationPrinting());
            Assert.Equal("Price Quotation", F<TextEdit>(form, "txtTitle").Text);
            Assert.Equal("Estimate", F<DataGridView>(form, "DgvBookDetail").Rows[0].Cells["CustomTitle"].Value);
            form.Close();
        }

        [Fact]
        public void SettingsInvoicePrinting_MovesTheDefaultBookAndSavesSettings()
        {
            var form = Open(new SettingsInvoicePrinting());
            var grid = F<DataGridView>(form, "DgvBookDetail");
            Assert.Equal(2, grid.RowCount);
            Call(form, "DgvCalculationDetail_CellClick", grid, new DataGridViewCellEventArgs(1, 1));
            Assert.Equal(new object[] { false, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["chk"].Value));
            F<CheckEdit>(form, "ChkPrintAfterSave").Checked = true;
            F<CheckEdit>(form, "ChkPrintPreViewDialog").Checked = true;
            F<CheckEdit>(form, "ChkPrintAfterSave").Checked = false;
            Assert.False(F<CheckEdit>(form, "ChkPrintPreViewDialog").Checked);
            F<CheckEdit>(form, "ChkRoundOff").Checked = true;
            F<SimpleButton>(form, "BtnSave").PerformClick();

            Assert.Equal("1", CommanSettings.gEnableRoundOff);
            Assert.Equal("0", CommanSettings.gEnablePrintPreViewInvoiceAfterSave);
            using (var db = new FrxDbEntities())
                Assert.Equal("Retail Invoice", db.SerialMsts.Single(s => s.TransactionMode == "Invoice" && s.IsDefault == 1).TransactionName);
        }

        [Fact]
        public void SettingsEmailConfigration_GmailPresetFillsServerAndIsSaved()
        {
            var form = Open(new SettingsEmailConfigration());
            F<ComboBoxEdit>(form, "cmbAccountType").SelectedItem = "Gmail";
            Assert.Equal("smtp.gmail.com", F<TextEdit>(form, "txtSmtpAddress").Text);
            Assert.Equal("587", F<TextEdit>(form, "txtSmtpPort").Text);
            F<TextEdit>(form, "txtMailId").Text = "shop@example.com";
            F<TextEdit>(form, "txtPassword").Text = "secret";
            F<SimpleButton>(form, "BtnSave").PerformClick();

            Assert.Equal("shop@example.com", CommanSettings.gEmailId);
            Assert.Equal("smtp.gmail.com", CommanSettings.gEmailSmtpHost);
            Assert.Equal("587", CommanSettings.gEmailSmtpPort);
            form = Open(new SettingsEmailConfigration());
            Assert.Equal("Gmail", F<ComboBoxEdit>(form, "cmbAccountType").Text);
            Assert.Equal("secret", F<TextEdit>(form, "txtPassword").Text);
            form.Close();
        }

        [Fact]
        public void DocViewer_ShowsStoredPreviewAndSetsInvoiceTemplateA5Landscape()
        {
            string temp = Path.Combine(Application.StartupPath, "Reports", "Doc", "Temp");
            int exported = Directory.GetFiles(temp).Length;
            var form = Open(new BriraVex.Forms.DocViewer { mTransactionMode = "Invoice" });
            F<RadioButton>(form, "rdSizeA5").Checked = true;
            F<RadioButton>(form, "rdLandscape").Checked = true;
            // No invoice is stored: the stored preview is shown (Mono's WebBrowser has no engine to
            // load it, so its Url stays unset) and no PDF is exported.
            Assert.Equal("Invoice", F<Label>(form, "LblDocFileName").Text);
            Assert.True(F<WebBrowser>(form, "WebViwer").Visible);
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "Reports", "Doc", "Invoice.frxf")));
            Assert.Equal(exported, Directory.GetFiles(temp).Length);
            var texts = Answering(DialogResult.Yes, () => F<SimpleButton>(form, "BtnSet").PerformClick());

            Assert.Equal(new[] { "Are you sure want to set this template > Invoice > Page Size : A5 > Page Orientation : Landscape ? " }, texts);
            Assert.Equal("A5", CommanSettings.gDefaultInvoiceTemplatePageSize);
            Assert.Equal("Landscape", CommanSettings.gDefaultInvoiceTemplatePageOrientation);
            Assert.Equal("Invoice", settings.GetTextBoxApplicationSettings("DefaultInvoiceTemplate"));
            using (var db = new FrxDbEntities())
            {
                DocList row = db.DocLists.Single(d => d.TransactionMode == "Invoice");
                Assert.Equal("A5", row.PageSize);
                Assert.Equal("Landscape", row.PageOrientation);
            }
            form.Close();
        }
    }
}
