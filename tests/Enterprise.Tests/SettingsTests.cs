/*
 * Exercises the settings dialogs against the database copy shared by the Database collection. Each
 * test opens a form with Open, drives its named controls, clicks Save, and then checks the static
 * CommanSettings values, GetTextBoxApplicationSettings, or a fresh instance of the same form.
 * Message boxes raised by a save are collected with Answering and compared as text. When a test
 * nulls the bank details, deactivates a DocList row or adds a receipt, it restores them in a
 * finally block. The DocViewer tests also count and clean up the PDF files written under
 * Reports/Doc/Temp.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BriraVex;
using DevExpress.XtraEditors;
using LanraVan;
using Xunit;
using static Enterprise.Tests.FormDriver;

namespace Enterprise.Tests
{
    /// <summary>
    /// The settings dialogs on the demo business: each opened as the menu opens it,
    /// filled through its controls, saved, and opened again.
    /// </summary>
    [Collection("Database")]
    public class SettingsTests : IClassFixture<DbCopy>
    {
        /// <summary>
        /// Used only to read stored application settings back by key.
        /// </summary>
        readonly CommanSettings settings = new CommanSettings();

        static T Open<T>(T form) where T : Form
        {
            form.Show();
            // DoEvents processes queued window messages, so handlers raised after Show returns
            // have run before the test reads any control.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void BusinessEntry_EditsCompanyOneAndReloadsTheName()
        {
            // PkVal 1 loads the existing company into the form for editing.
            var form = Open(new BusinessEntry { PkVal = 1 });
            Assert.Equal("Demo Traders", Field<TextEdit>(form, "txtCompanyName").Text);
            Field<TextEdit>(form, "txtCompanyName").Text = "Demo Traders Ltd";
            Field<MemoEdit>(form, "txtBankDetails").Text = "Other Bank, A/c 99";
            Field<SimpleButton>(form, "BtnSave").PerformClick();

            // A successful save leaves the form with DialogResult OK and reloads the global
            // company name.
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("Demo Traders Ltd", CommanSettings.gCompanyName);
            // A new instance is opened to confirm that the bank details came from storage and not
            // from the old form.
            form = Open(new BusinessEntry { PkVal = 1 });
            Assert.Equal("Other Bank, A/c 99", Field<MemoEdit>(form, "txtBankDetails").Text);
            form.Close();
        }

        [Fact]
        public void BusinessEntry_RefusesAnEmptyName()
        {
            // Without PkVal the form is a new entry. A name of spaces only must be refused.
            var form = Open(new BusinessEntry());
            Field<TextEdit>(form, "txtCompanyName").Text = "  ";
            var texts = Answering(() => Field<SimpleButton>(form, "BtnSave").PerformClick());

            // The single warning is the only message, the form stays open, and the company count
            // is still 1.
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
            // The defaults are per item and before tax.
            Assert.True(Field<RadioButton>(form, "rdPerItem").Checked);
            Assert.True(Field<RadioButton>(form, "rdBeforeTax").Checked);
            Field<RadioButton>(form, "rdTotalAmount").Checked = true;
            Field<RadioButton>(form, "rdAfterTax").Checked = true;
            // Checking one button of a pair unchecks the other, so each pair holds exactly one
            // choice.
            Assert.False(Field<RadioButton>(form, "rdPerItem").Checked);
            Assert.False(Field<RadioButton>(form, "rdBeforeTax").Checked);
            Field<SimpleButton>(form, "BtnSave").PerformClick();

            // Every option is stored separately as the string "1" or "0".
            Assert.Equal("0", settings.GetTextBoxApplicationSettings("ApplyDiscountPerItem"));
            Assert.Equal("1", settings.GetTextBoxApplicationSettings("ApplyDiscountTotalAmount"));
            Assert.Equal("0", settings.GetTextBoxApplicationSettings("ApplyDiscountBeforeTax"));
            Assert.Equal("1", settings.GetTextBoxApplicationSettings("ApplyDiscountAfterTax"));
            form = Open(new SettingsDiscount());
            Assert.True(Field<RadioButton>(form, "rdTotalAmount").Checked);
            Assert.True(Field<RadioButton>(form, "rdAfterTax").Checked);
            form.Close();
        }

        [Fact]
        public void SettingsQuotationPrinting_SavesBooksAndSettings()
        {
            var form = Open(new SettingsQuotationPrinting());
            var grid = Field<DataGridView>(form, "DgvBookDetail");
            // The copy holds one quotation book, whose custom title is set in its CustomTitle
            // cell.
            Assert.Equal(1, grid.RowCount);
            Assert.Equal("Quotation", Field<TextEdit>(form, "txtTitle").Text);
            grid.Rows[0].Cells["CustomTitle"].Value = "Estimate";
            Field<TextEdit>(form, "txtTitle").Text = "Price Quotation";
            Field<MemoEdit>(form, "txtNotesRemarks").Text = "Valid 30 days";
            Field<CheckEdit>(form, "ChkPrintAfterSave").Checked = true;
            // With print after save checked, the preview option is shown.
            Assert.True(Field<CheckEdit>(form, "ChkPrintPreViewDialog").Visible);
            Field<SimpleButton>(form, "BtnSave").PerformClick();

            // The setting name is used as spelled, gEnablePrintQuotatonAfterSave.
            Assert.Equal("1", CommanSettings.gEnablePrintQuotatonAfterSave);
            Assert.Equal("Valid 30 days", settings.GetTextBoxApplicationSettings("QuotPrinting_NotesRemarks"));
            form = Open(new SettingsQuotationPrinting());
            Assert.Equal("Price Quotation", Field<TextEdit>(form, "txtTitle").Text);
            Assert.Equal("Estimate", Field<DataGridView>(form, "DgvBookDetail").Rows[0].Cells["CustomTitle"].Value);
            form.Close();
        }

        [Fact]
        public void SettingsInvoicePrinting_MovesTheDefaultBookAndSavesSettings()
        {
            var form = Open(new SettingsInvoicePrinting());
            var grid = Field<DataGridView>(form, "DgvBookDetail");
            // The copy holds two invoice books.
            Assert.Equal(2, grid.RowCount);
            // DataGridViewCellEventArgs takes the column then the row, so this is a click on
            // column 1 of the second row. It moves the default tick from the first book to the
            // second.
            Call(form, "DgvBookDetail_CellClick", new DataGridViewCellEventArgs(1, 1));
            Assert.Equal(new object[] { false, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["chk"].Value));
            Field<CheckEdit>(form, "ChkPrintAfterSave").Checked = true;
            Field<CheckEdit>(form, "ChkPrintPreViewDialog").Checked = true;
            // Unchecking print after save also clears the preview, so the preview is saved as 0
            // even though it was checked a moment earlier.
            Field<CheckEdit>(form, "ChkPrintAfterSave").Checked = false;
            Assert.False(Field<CheckEdit>(form, "ChkPrintPreViewDialog").Checked);
            Field<CheckEdit>(form, "ChkRoundOff").Checked = true;
            Field<SimpleButton>(form, "BtnSave").PerformClick();

            Assert.Equal("1", CommanSettings.gEnableRoundOff);
            Assert.Equal("0", CommanSettings.gEnablePrintPreViewInvoiceAfterSave);
            // The book marked as default after the save is the second one, named Retail Invoice.
            using (var db = new FrxDbEntities())
                Assert.Equal("Retail Invoice", db.SerialMsts.Single(s => s.TransactionMode == "Invoice" && s.IsDefault == 1).TransactionName);
        }

        [Fact]
        public void PrintingSettings_WithoutBankDetails_ShowTheHint()
        {
            string bank;
            using (var db = new FrxDbEntities())
            {
                // The original bank details are kept so that the finally block can write them
                // back.
                bank = db.CompanyMsts.First().BankDetails;
                db.ExecuteStoreCommand("UPDATE CompanyMst SET BankDetails = NULL");
            }
            try
            {
                foreach (Form form in new Form[] { Open(new SettingsInvoicePrinting()), Open(new SettingsQuotationPrinting()) })
                {
                    // With no bank details stored, both printing forms put the same hint on the
                    // bank details check box.
                    Assert.Equal("Yet, you are not set bank detail in bussiness detail", Field<CheckEdit>(form, "ChkShowBankDetails").ToolTip);
                    form.Close();
                }
            }
            finally
            {
                // The {0} placeholder passes the saved value as a parameter, so a null value is
                // written back as null.
                using (var db = new FrxDbEntities()) db.ExecuteStoreCommand("UPDATE CompanyMst SET BankDetails = {0}", bank);
            }
        }

        [Fact]
        public void PrintingSettings_SaveBooksWithoutACustomTitle()
        {
            // Every book loses its custom title. Neither save should then raise a message.
            using (var db = new FrxDbEntities())
                db.ExecuteStoreCommand("UPDATE SerialMst SET CustomBookTitle = NULL");
            var form = Open(new SettingsInvoicePrinting());
            Field<MemoEdit>(form, "txtNotesRemarks").Text = "Thank you";
            var texts = Answering(() => Field<SimpleButton>(form, "BtnSave").PerformClick());
            var quotation = Open(new SettingsQuotationPrinting());
            Field<MemoEdit>(quotation, "txtNotesRemarks").Text = "Thank you";
            // The messages from both saves are gathered in one list, which must stay empty.
            texts.AddRange(Answering(() => Field<SimpleButton>(quotation, "BtnSave").PerformClick()));

            Assert.Empty(texts);
            Assert.Equal("Thank you", settings.GetTextBoxApplicationSettings("InvoicePrinting_NotesRemarks"));
            Assert.Equal("Thank you", settings.GetTextBoxApplicationSettings("QuotPrinting_NotesRemarks"));
        }

        [Fact]
        public void SettingsEmailConfigration_GmailPresetFillsServerAndIsSaved()
        {
            var form = Open(new SettingsEmailConfigration());
            // Choosing the Gmail preset fills in the SMTP host and port. Only the address and
            // password are typed by hand.
            Field<ComboBoxEdit>(form, "cmbAccountType").SelectedItem = "Gmail";
            Assert.Equal("smtp.gmail.com", Field<TextEdit>(form, "txtSmtpAddress").Text);
            Assert.Equal("587", Field<TextEdit>(form, "txtSmtpPort").Text);
            Field<TextEdit>(form, "txtMailId").Text = "shop@example.com";
            Field<TextEdit>(form, "txtPassword").Text = "secret";
            Field<SimpleButton>(form, "BtnSave").PerformClick();

            Assert.Equal("shop@example.com", CommanSettings.gEmailId);
            Assert.Equal("smtp.gmail.com", CommanSettings.gEmailSmtpHost);
            Assert.Equal("587", CommanSettings.gEmailSmtpPort);
            form = Open(new SettingsEmailConfigration());
            // The account type and the password are both read back when the form is opened again.
            Assert.Equal("Gmail", Field<ComboBoxEdit>(form, "cmbAccountType").Text);
            Assert.Equal("secret", Field<TextEdit>(form, "txtPassword").Text);
            form.Close();
        }

        [Fact]
        public void DocViewer_ShowsStoredPreviewAndSetsInvoiceTemplateA5Landscape()
        {
            string temp = Path.Combine(Application.StartupPath, "Reports", "Doc", "Temp");
            // The number of files in the temp folder is counted first, to show later that opening
            // the viewer exported nothing.
            int exported = Directory.GetFiles(temp).Length;
            var form = Open(new BriraVex.Forms.DocViewer { mTransactionMode = "Invoice" });
            Field<RadioButton>(form, "rdSizeA5").Checked = true;
            Field<RadioButton>(form, "rdLandscape").Checked = true;
            // No invoice is stored: the stored preview is shown (Mono's WebBrowser has no engine to
            // load it, so its Url stays unset) and no PDF is exported.
            Assert.Equal("Invoice", Field<Label>(form, "LblDocFileName").Text);
            Assert.True(Field<WebBrowser>(form, "WebViwer").Visible);
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "Reports", "Doc", "Invoice.pdf")));
            Assert.Equal(exported, Directory.GetFiles(temp).Length);
            // The confirmation is answered Yes, so the template, size and orientation are saved.
            var texts = Answering(() => Field<SimpleButton>(form, "BtnSet").PerformClick(), Yes);

            // The question names the template, the page size and the orientation chosen on the
            // radio buttons.
            Assert.Equal(new[] { "Are you sure want to set this template > Invoice > Page Size : A5 > Page Orientation : Landscape ? " }, texts);
            Assert.Equal("A5", CommanSettings.gDefaultInvoiceTemplatePageSize);
            Assert.Equal("Landscape", CommanSettings.gDefaultInvoiceTemplatePageOrientation);
            Assert.Equal("Invoice", settings.GetTextBoxApplicationSettings("DefaultInvoiceTemplate"));
            // The DocList row for Invoice stores the same size and orientation as the global
            // settings.
            using (var db = new FrxDbEntities())
            {
                DocList row = db.DocLists.Single(d => d.TransactionMode == "Invoice");
                Assert.Equal("A5", row.PageSize);
                Assert.Equal("Landscape", row.PageOrientation);
            }
            form.Close();
        }

        [Fact]
        public void DocViewer_SwitchingSizeWithNoTemplateListed_ShowsNoPreview()
        {
            // Deactivating the Quotation row leaves no template listed. The finally block
            // reactivates it even if an assertion fails.
            SetActive("Quotation", 0);
            try
            {
                var form = Open(new BriraVex.Forms.DocViewer { mTransactionMode = "Quotation" });
                Field<RadioButton>(form, "rdSizeA5").Checked = true;

                // With nothing listed, switching to A5 shows no file name and leaves the Set
                // button disabled.
                Assert.Equal("", Field<Label>(form, "LblDocFileName").Text);
                Assert.False(Field<SimpleButton>(form, "BtnSet").Enabled);
                form.Close();
            }
            finally { SetActive("Quotation", 1); }
        }

        static void SetActive(string mode, int active)
        {
            using (var db = new FrxDbEntities())
            {
                // Single throws unless exactly one DocList row has that transaction mode.
                db.DocLists.Single(d => d.TransactionMode == mode).IsActive = active;
                db.SaveChanges();
            }
        }

        [Fact]
        public void DocViewer_PreviewExportsTheRecord_WhereEarlierPreviewsLeftTheirFiles()
        {
            string temp = Path.Combine(Application.StartupPath, "Reports", "Doc", "Temp");
            Directory.CreateDirectory(temp);
            // Earlier previews left a file under every number the preview may draw.
            string[] stale = Enumerable.Range(0, 1245).Select(i => Path.Combine(temp, "Receipt_" + i + ".pdf")).Where(f => !File.Exists(f)).ToArray();
            foreach (string f in stale) File.WriteAllText(f, "an earlier preview");
            string[] before = Directory.GetFiles(temp);
            var receipt = new tblReceiptMaster { ReceiptNumber = 7, CustomerId = 1, ReceiveDate = new DateTime(2024, 1, 12), Amount = 250 };
            using (var db = new FrxDbEntities())
            {
                db.tblReceiptMasters.AddObject(receipt);
                // Saved first so that receipt.ReceiptId holds the key that mPkVal passes to the
                // viewer.
                db.SaveChanges();
            }
            string[] made = new string[0];
            try
            {
                var form = Open(new BriraVex.Forms.DocViewer { mTransactionMode = "Receipt", mPkVal = receipt.ReceiptId });
                // The click makes the viewer export the receipt as a new PDF under Temp, beside
                // the stale files.
                Call(form, "xGridReportListDetails_Click");
                made = Directory.GetFiles(temp).Except(before).ToArray();
                form.Close();

                Assert.NotEmpty(made);
                // Each new file must carry the text string "(RecNo: id)" of this receipt, not the
                // stale placeholder text.
                Assert.All(made, f => Assert.Contains("(RecNo: " + receipt.ReceiptId + ")", File.ReadAllText(f)));
            }
            finally
            {
                // Removes the placeholder files and the exported ones, then the added receipt, so
                // later tests see neither.
                foreach (string f in stale.Concat(made)) File.Delete(f);
                using (var db = new FrxDbEntities())
                {
                    db.tblReceiptMasters.DeleteObject(db.tblReceiptMasters.Single(r => r.ReceiptId == receipt.ReceiptId));
                    db.SaveChanges();
                }
            }
        }
    }
}
