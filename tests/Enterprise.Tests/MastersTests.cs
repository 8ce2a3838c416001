/*
 * Drives the master-data screens through their own controls and handlers, then checks the grids
 * and the database afterwards. Host embeds each list form in a throwaway window. Row finds a grid
 * row by its cell text, and focusing that row plus a button click or a direct handler call through
 * FormDriver's Field and Call performs the action. The forms an action opens go to the lambdas
 * passed to Answering in turn, and tests read its returned list by index for message texts. The
 * tests also rely on rows that exist before any test adds them, such as the taxes named in the
 * delete test and a customer and item in the grids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// The shared Database collection keeps xUnit from running these tests in parallel with the
    /// other classes on the same data, and IClassFixture gives the class one DbCopy instance for
    /// all its tests.
    /// </summary>
    [Collection("Database")]
    public class MastersTests : IClassFixture<DbCopy>
    {
        /// <summary>
        /// Sets Text on whatever control the named field holds, so it works for TextEdit and plain
        /// controls alike, without raising key events.
        /// </summary>
        static void Type(Form form, string field, string text) { Field<Control>(form, field).Text = text; }
        /// <summary>
        /// PerformClick runs BtnSave's Click handlers as a user click would.
        /// </summary>
        static void Save(Form form) { Field<SimpleButton>(form, "BtnSave").PerformClick(); }
        /// <summary>
        /// Used as a dialog handler that just closes the window it is given, such as the message
        /// after a refused save or delete.
        /// </summary>
        static readonly Action<Form> Close = f => f.Close();

        // A list opens as MDI embeds it: not top level, docked in a panel of the main window.
        static Form Host(Form list)
        {
            var host = new Form();
            var panel = new Panel { Dock = DockStyle.Fill };
            host.Controls.Add(panel);
            // TopLevel must be false before the form is added to a panel's Controls, because
            // WinForms will not parent a top-level form; disposing the host in the callers' using
            // block also disposes the list inside it.
            list.TopLevel = false;
            panel.Controls.Add(list);
            list.Dock = DockStyle.Fill;
            // Showing both raises the list's Load so its grid is filled before the test reads it.
            list.Show();
            host.Show();
            return host;
        }

        /// <summary>
        /// The list forms used here keep their grid view in a field named xGridDetails.
        /// </summary>
        static GridView Grid(Form list) { return Field<GridView>(list, "xGridDetails"); }

        /// <summary>
        /// Scans rows in order and returns the first handle whose cell reads as value, or -1 when
        /// none does; Convert.ToString turns a null cell into an empty string, so it never matches
        /// a non-empty value.
        /// </summary>
        static int Row(Form list, string column, string value)
        {
            GridView grid = Grid(list);
            for (int r = 0; r < grid.RowCount; r++)
                if (Convert.ToString(grid.GetRowCellValue(r, column)) == value) return r;
            return -1;
        }

        // The grid's Edit button acts on the focused row.
        static void Edit(Form list, string column, string value)
        {
            // The Edit handler is called by name and reads the row from the FocusedRowHandle set
            // here.
            Grid(list).FocusedRowHandle = Row(list, column, value);
            Call(list, "EditButton_Click");
        }

        [Fact]
        public void TaxIsAddedThenEdited()
        {
            var list = new TaxDetails();
            using (Host(list))
            {
                // TaxPer is shown under the caption Tax(%), and the TaxId key column is hidden.
                Assert.Equal("Tax(%)", Grid(list).Columns["TaxPer"].Caption);
                Assert.False(Grid(list).Columns["TaxId"].Visible);
                // BtnNew opens the entry dialog, and the handler types a name and percent and
                // saves before the grid is read.
                Answering(() => Field<SimpleButton>(list, "BtnNew").PerformClick(),
                    d => { Type(d, "txtTaxName", "Cess 1%"); Type(d, "txtTaxPer", "1"); Save(d); });
                int row = Row(list, "TaxName", "Cess 1%");
                // A plain tax is stored with MainTaxId 0, while a group gets 1, as the next test
                // checks.
                Assert.Equal("0", Convert.ToString(Grid(list).GetRowCellValue(row, "MainTaxId")));

                // Edit opens TaxEntry filled from the row with the percent shown as 1, and
                // changing it to 1.5 must show in the same row.
                Answering(() => Edit(list, "TaxName", "Cess 1%"),
                    d => { Assert.IsType<TaxEntry>(d); Assert.Equal("1", Field<TextEdit>(d, "txtTaxPer").Text); Type(d, "txtTaxPer", "1.5"); Save(d); });
                Assert.Equal(1.5m, Convert.ToDecimal(Grid(list).GetRowCellValue(Row(list, "TaxName", "Cess 1%"), "TaxPer")));
            }
        }

        [Fact]
        public void TaxGroupIsAddedFromItsTaxesThenEdited()
        {
            var list = new TaxDetails();
            using (Host(list))
            {
                // The group dialog lists three taxes, and checking the first two makes a group
                // whose percent is their sum.
                Answering(() => Field<SimpleButton>(list, "BtnNewTaxGroup").PerformClick(), d =>
                {
                    Type(d, "txtTaxName", "VAT + CGST");
                    CheckedListBox taxes = Field<CheckedListBox>(d, "chkTaxes");
                    Assert.Equal(3, taxes.Items.Count);
                    taxes.SetItemChecked(0, true);
                    taxes.SetItemChecked(1, true);
                    Save(d);
                });
                int row = Row(list, "TaxName", "VAT + CGST");
                Assert.Equal("1", Convert.ToString(Grid(list).GetRowCellValue(row, "MainTaxId")));
                // 14 = 5 + 9: the first checked tax is tax 1, the 5% one, and the second is tax 2,
                // at 9%.
                Assert.Equal(14m, Convert.ToDecimal(Grid(list).GetRowCellValue(row, "TaxPer")));
                int id = Convert.ToInt32(Grid(list).GetRowCellValue(row, "TaxId"));
                // Each checked tax becomes a TaxesGroupDetails row numbered by SrNo from 1, with
                // ReferenceTaxId naming the tax; ToList fetches the rows so the string formatting
                // runs in memory.
                using (var db = new FrxDbEntities())
                    Assert.Equal(new[] { "1:1", "2:2" }, db.TaxesGroupDetails.Where(g => g.MainTaxId == id).OrderBy(g => g.SrNo)
                        .ToList().Select(g => g.SrNo + ":" + g.ReferenceTaxId));

                Answering(() => Edit(list, "TaxName", "VAT + CGST"), d =>
                {
                    CheckedListBox taxes = Field<CheckedListBox>(d, "chkTaxes");
                    // Reopening rechecks the saved taxes, and unchecking the 5% one leaves 14 - 5
                    // = 9 and a single detail row, for tax 2.
                    Assert.Equal(new[] { 0, 1 }, taxes.CheckedIndices.Cast<int>());
                    taxes.SetItemChecked(0, false);
                    Save(d);
                });
                Assert.Equal(9m, Convert.ToDecimal(Grid(list).GetRowCellValue(Row(list, "TaxName", "VAT + CGST"), "TaxPer")));
                using (var db = new FrxDbEntities())
                    Assert.Equal(new int?[] { 2 }, db.TaxesGroupDetails.Where(g => g.MainTaxId == id).Select(g => g.ReferenceTaxId).ToList());
            }
        }

        [Fact]
        public void TaxDeleteIsRefusedWhileUsedAndDoneWhenNot()
        {
            // Old Tax gets one quotation line and one invoice line, so a delete can be refused for
            // each reference in turn.
            int id;
            using (var db = new FrxDbEntities())
            {
                var tax = new TaxesMst { TaxName = "Old Tax", TaxPer = 2, MainTaxId = 0, IsActive = 1 };
                db.TaxesMsts.AddObject(tax);
                db.SaveChanges();
                id = tax.TaxId;
                db.tblQuotationDetails.AddObject(new tblQuotationDetail { TaxId = id });
                db.tblInvoiceDetails.AddObject(new tblInvoiceDetail { TaxId = id });
                db.SaveChanges();
            }
            var list = new TaxDetails();
            using (Host(list))
            {
                // Focuses the named row, answers the confirmation with Yes and closes the next
                // window; shown[1] is the text of that second window, the refusal message.
                Func<string, string> delete = name =>
                {
                    Grid(list).FocusedRowHandle = Row(list, "TaxName", name);
                    var shown = Answering(() => Call(list, "BtnDelete_Click"), Yes, Close);
                    return shown[1];
                };
                // Each name hits a different check: CGST 9% is tied to another tax entry and VAT
                // 5% to an item, and Old Tax reports its quotation line before its invoice line.
                Assert.Equal("You can't delete this record it was related to Tax entry...", delete("CGST 9%"));
                Assert.Equal("You can't delete this record it was related to item entry...", delete("VAT 5%"));
                Assert.Equal("You can't delete this record it was related to Quotation entry...", delete("Old Tax"));
                using (var db = new FrxDbEntities())
                {
                    // Removing the quotation line leaves the invoice-line check as the one that
                    // refuses.
                    db.tblQuotationDetails.DeleteObject(db.tblQuotationDetails.First(q => q.TaxId == id));
                    db.SaveChanges();
                }
                Assert.Equal("You can't delete this record it was related to Invoice entry...", delete("Old Tax"));
                using (var db = new FrxDbEntities())
                {
                    db.tblInvoiceDetails.DeleteObject(db.tblInvoiceDetails.First(q => q.TaxId == id));
                    db.SaveChanges();
                }
                // With no reference left, a single Yes deletes the row, and the other taxes must
                // stay in the grid.
                Grid(list).FocusedRowHandle = Row(list, "TaxName", "Old Tax");
                Answering(() => Call(list, "BtnDelete_Click"), Yes);
                Assert.Equal(-1, Row(list, "TaxName", "Old Tax"));
                Assert.NotEqual(-1, Row(list, "TaxName", "CGST 9%"));
            }
        }

        [Fact]
        public void CustomerIsAddedThenEdited()
        {
            var list = new CustomerDetails();
            using (Host(list))
            {
                // A customer row exists before the test adds any.
                Assert.NotEqual(-1, Row(list, "CustomerName", "Acme Stores"));
                Answering(() => Field<SimpleButton>(list, "BtnNew").PerformClick(),
                    d => { Type(d, "txtCustomerName", "Nova Ltd"); Type(d, "txtAddress", "1 High St"); Type(d, "txtEmail", "nova@example.com"); Save(d); });
                // The address typed in the dialog must show up in the new row.
                Assert.Equal("1 High St", Grid(list).GetRowCellValue(Row(list, "CustomerName", "Nova Ltd"), "Address"));

                // Edit loads the saved email, and the rename must replace the row: the old name
                // disappears while the email is kept.
                Answering(() => Edit(list, "CustomerName", "Nova Ltd"),
                    d => { Assert.Equal("nova@example.com", Field<TextEdit>(d, "txtEmail").Text); Type(d, "txtCustomerName", "Nova Limited"); Save(d); });
                Assert.Equal("nova@example.com", Grid(list).GetRowCellValue(Row(list, "CustomerName", "Nova Limited"), "Email"));
                Assert.Equal(-1, Row(list, "CustomerName", "Nova Ltd"));
            }
        }

        [Fact]
        public void ItemIsAddedWithUnitAndTaxThenEdited()
        {
            var list = new ItemDetails();
            using (Host(list))
            {
                // The Tax column shows the tax's name for a seeded item, not its id.
                Assert.Equal("GST 18%", Grid(list).GetRowCellValue(Row(list, "ItemName", "Office Chair"), "Tax"));
                Answering(() => Field<SimpleButton>(list, "BtnNew").PerformClick(), d =>
                {
                    Type(d, "txtItemName", "Desk");
                    // The unit is picked by its value text, while the tax lookup takes id 1, which
                    // the grid then shows as VAT 5%.
                    Field<LookUpEdit>(d, "ledUnit").EditValue = "Nos";
                    Type(d, "txtRate", "1200");
                    Field<LookUpEdit>(d, "ledTaxName").EditValue = 1;
                    Save(d);
                });
                int row = Row(list, "ItemName", "Desk");
                // Rate comes back as a decimal, so the expected array holds 1200m for the
                // comparison to match.
                Assert.Equal(new object[] { "Nos", 1200m, "VAT 5%" }, new[] { "Unit", "Rate", "Tax" }.Select(c => Grid(list).GetRowCellValue(row, c)));

                Answering(() => Edit(list, "ItemName", "Desk"), d =>
                {
                    Assert.Equal("VAT 5%", Field<LookUpEdit>(d, "ledTaxName").Text);
                    Type(d, "txtRate", "1300");
                    Save(d);
                });
                Assert.Equal(1300m, Grid(list).GetRowCellValue(Row(list, "ItemName", "Desk"), "Rate"));
            }
        }

        [Fact]
        public void CashBankAccountIsAddedThenEdited()
        {
            var list = new CashBankAccountsDetails();
            using (Host(list))
            {
                Answering(() => Field<SimpleButton>(list, "BtnNew").PerformClick(), d =>
                {
                    // A new account dialog starts in Cash mode, and the test switches it to Bank.
                    Assert.Equal("Cash", Field<ComboBoxEdit>(d, "cmbEntryMode").Text);
                    Type(d, "txtAccountName", "City Bank");
                    Field<ComboBoxEdit>(d, "cmbEntryMode").EditValue = "Bank";
                    Save(d);
                });
                Assert.Equal("Bank", Grid(list).GetRowCellValue(Row(list, "AccountName", "City Bank"), "EntryMode"));

                // Renaming must keep the mode saved earlier.
                Answering(() => Edit(list, "AccountName", "City Bank"), d => { Type(d, "txtAccountName", "City Bank Ltd"); Save(d); });
                Assert.Equal("Bank", Grid(list).GetRowCellValue(Row(list, "AccountName", "City Bank Ltd"), "EntryMode"));
            }
        }

        [Fact]
        public void SalesPersonIsAddedThenEdited()
        {
            // The sales person entry is shown directly as a dialog and must return OK after a
            // save.
            Answering(() => Assert.Equal(DialogResult.OK, new SalesPersonEntry().ShowDialog()),
                d => { Type(d, "txtSalesPersonName", "Ann Agent"); Save(d); });
            int id;
            using (var db = new FrxDbEntities())
                id = db.SalesPersonMsts.First(s => s.SalesPersonName == "Ann Agent").SalesPersonId;

            // Setting PkVal before ShowDialog opens the saved record for editing, with its name
            // loaded.
            Answering(() => new SalesPersonEntry { PkVal = id }.ShowDialog(),
                d => { Assert.Equal("Ann Agent", Field<TextEdit>(d, "txtSalesPersonName").Text); Type(d, "txtSalesPersonName", "Ann Lee"); Save(d); });
            using (var db = new FrxDbEntities())
                Assert.Equal("Ann Lee", db.SalesPersonMsts.First(s => s.SalesPersonId == id).SalesPersonName);
        }

        [Fact]
        public void EntryDialogsRefuseAnEmptyNameWithTheFocusOnIt()
        {
            // Each entry dialog is paired with the field that holds its name.
            var dialogs = new Dictionary<Form, string>
            {
                { new TaxEntry(), "txtTaxName" }, { new TaxGroupEntry(), "txtTaxName" }, { new CustomerEntry(), "txtCustomerName" },
                { new ItemEntry(), "txtItemName" }, { new CashBankAccounts(), "txtAccountName" }, { new SalesPersonEntry(), "txtSalesPersonName" },
            };
            int taxes, items;
            // Row counts taken before the loops, so the end can prove no refused dialog wrote a
            // row.
            using (var db = new FrxDbEntities()) { taxes = db.TaxesMsts.Count(); items = db.ItemMsts.Count(); }
            foreach (var dialog in dialogs)
            {
                Control focused = null;
                // Whitespace counts as an empty name. Focus goes to BtnSave first, so
                // ActiveControl after the refused save shows whether the form moved it back to the
                // name field. The handler closes the dialog itself, and Close answers the message,
                // whose text is shown[1].
                var shown = Answering(() => Assert.NotEqual(DialogResult.OK, dialog.Key.ShowDialog()),
                    d => { Type(d, dialog.Value, "  "); d.ActiveControl = Field<Control>(d, "BtnSave"); Save(d); focused = d.ActiveControl; d.Close(); }, Close);
                Assert.StartsWith("Kindly Enter", shown[1]);
                Assert.Same(Field<Control>(dialog.Key, dialog.Value), focused);
            }
            // A tax percent or an item rate that is not a number is refused the same way.
            foreach (var dialog in new Dictionary<Form, string> { { new TaxEntry(), "txtTaxPer" }, { new ItemEntry(), "txtRate" } })
            {
                Control focused = null;
                // The name gets a valid value so only the number field can fail; after "ten" is
                // refused, the focus must land on that field.
                var shown = Answering(() => dialog.Key.ShowDialog(),
                    d => { Type(d, dialog.Key is TaxEntry ? "txtTaxName" : "txtItemName", "X"); Type(d, dialog.Value, "ten"); d.ActiveControl = Field<Control>(d, "BtnSave"); Save(d); focused = d.ActiveControl; d.Close(); }, Close);
                Assert.Same(Field<Control>(dialog.Key, dialog.Value), focused);
            }
            // Neither loop may have added a tax or an item.
            using (var db = new FrxDbEntities())
            {
                Assert.Equal(taxes, db.TaxesMsts.Count());
                Assert.Equal(items, db.ItemMsts.Count());
            }
        }
    }
}
