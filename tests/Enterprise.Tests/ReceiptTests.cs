/*
 * Exercises the receipt entry form, which takes a customer payment and spreads it over that
 * customer's open invoices, and the receipt list that opens it. Each test creates its own customer
 * and seeds invoices with set days and bills, then reads results back per invoice with Stored and
 * per receipt with LastReceipt. Enter fills the form in a user's order and calls the Leave
 * handlers, which load the customer's invoices and allocate the amount in the grid. Save presses
 * BtnSave and returns the texts of any windows that opened, so an empty list means it saved
 * without a message.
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
    /// Shares the Database collection, so these tests run one at a time with the other classes.
    /// </summary>
    [Collection("Database")]
    public class ReceiptTests : IClassFixture<DbCopy>
    {
        /// <summary>
        /// A fresh customer per test keeps its invoices and receipts apart from other tests' rows;
        /// six characters of a new Guid make the name distinct.
        /// </summary>
        static int Customer()
        {
            using (var db = new FrxDbEntities())
            {
                var c = new CustomerMst { CustomerName = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 6) };
                db.CustomerMsts.AddObject(c);
                db.SaveChanges();
                return c.CustomerId;
            }
        }

        /// <summary>
        /// Seeds an open, unpaid invoice on the given day of one fixed month, with its whole bill
        /// due; the day decides its place in oldest-first allocation.
        /// </summary>
        static int Invoice(int customerId, int day, decimal bill)
        {
            using (var db = new FrxDbEntities())
            {
                var i = new tblInvoiceMaster
                {
                    InvoiceNo = "INV-" + customerId + "-" + day, Date = new DateTime(2024, 1, day), CustomerId = customerId,
                    BillAmount = bill, ReceivedAmount = 0, DueAmount = bill, ReceiveStatus = "Open",
                };
                db.tblInvoiceMasters.AddObject(i);
                db.SaveChanges();
                return i.InvoiceId;
            }
        }

        /// <summary>
        /// Each call reads the stored row afresh through a new context.
        /// </summary>
        static tblInvoiceMaster Stored(int invoiceId)
        {
            using (var db = new FrxDbEntities())
                return db.tblInvoiceMasters.Single(i => i.InvoiceId == invoiceId);
        }

        /// <summary>
        /// PkVal picks a receipt to edit and m_InvoiceId a single invoice to pay, and 0 for both
        /// opens a new receipt; callers dispose the form through using.
        /// </summary>
        static ReceiptEntry Open(int pkVal = 0, int invoiceId = 0)
        {
            var form = new ReceiptEntry { PkVal = pkVal, m_InvoiceId = invoiceId };
            form.Show();
            return form;
        }

        // A user picks the customer, leaves it, types the amount, leaves it and picks the cash account.
        static void Enter(ReceiptEntry form, int customerId, string amount)
        {
            Field<SearchLookUpEdit>(form, "sledCustomerName").EditValue = customerId;
            // The Leave handlers are called directly because setting values in code moves no
            // focus; the customer one loads the dues and the amount one allocates.
            Call(form, "sledCustomerName_Leave");
            Field<TextEdit>(form, "txtReceiveAmt").Text = amount;
            Call(form, "txtReceiveAmt_Leave");
            Field<SearchLookUpEdit>(form, "sledReceiveByName").EditValue = 1;
        }

        static List<string> Save(ReceiptEntry form)
        {
            // No handlers are passed, so the list holds whatever windows the click opened.
            return Answering(() => Field<SimpleButton>(form, "BtnSave").PerformClick());
        }

        static tblReceiptMaster LastReceipt(int customerId)
        {
            // The customer's newest receipt, by id.
            using (var db = new FrxDbEntities())
                return db.tblReceiptMasters.Where(r => r.CustomerId == customerId).OrderByDescending(r => r.ReceiptId).First();
        }

        [Fact]
        public void NewReceipt_AllocatesOldestInvoiceFirst()
        {
            int cust = Customer();
            // newer is created first, so oldest-first must come from Date, not insertion order:
            // 1500 pays the day-10 bill of 1000 in full and puts 500 on the 800 bill, leaving 300
            // due.
            int newer = Invoice(cust, 20, 800), older = Invoice(cust, 10, 1000);
            using (var form = Open())
            {
                Enter(form, cust, "1500");
                Assert.Empty(Save(form));
                // After saving, the form is back in New Receipt state.
                Assert.Equal("New Receipt", Field<Label>(form, "LblHead").Text);
            }

            Assert.Equal(0m, Stored(older).DueAmount);
            Assert.Equal("Received", Stored(older).ReceiveStatus);
            Assert.Equal(300m, Stored(newer).DueAmount);
            Assert.Equal(500m, Stored(newer).ReceivedAmount);
            Assert.Equal("Received Partially", Stored(newer).ReceiveStatus);
            Assert.Equal(1500m, LastReceipt(cust).Amount);
            // All 1500 is used on invoices, so no excess is left.
            Assert.Equal(0m, LastReceipt(cust).ExcessAmount);
        }

        [Fact]
        public void ReceiptFromInvoice_PaysThatInvoiceOnly()
        {
            int cust = Customer();
            int other = Invoice(cust, 1, 300), inv = Invoice(cust, 5, 450);
            using (var form = Open(invoiceId: inv))
            {
                // Opening from one invoice fills its whole bill as the amount and locks the
                // customer.
                Assert.Equal("450", Field<TextEdit>(form, "txtReceiveAmt").Text);
                Assert.False(Field<SearchLookUpEdit>(form, "sledCustomerName").Enabled);
                Field<SearchLookUpEdit>(form, "sledReceiveByName").EditValue = 1;
                Assert.Empty(Save(form));
            }

            Assert.Equal("Received", Stored(inv).ReceiveStatus);
            Assert.Equal(0m, Stored(inv).DueAmount);
            // The other invoice stays open even though it is older, because only the chosen
            // invoice is paid.
            Assert.Equal("Open", Stored(other).ReceiveStatus);
        }

        [Fact]
        public void AmountOverTheDues_RecordsTheExcess_AndOffersItAsBalance()
        {
            int cust = Customer();
            int inv = Invoice(cust, 3, 400);
            using (var form = Open())
            {
                Enter(form, cust, "1000");
                // 1000 against a single 400 due leaves 600, shown on the excess button.
                Assert.Equal("Excess Amount : 600", Field<SimpleButton>(form, "btnExcessAmount").Text);
                Assert.Empty(Save(form));

                // A new invoice gives the customer a due again, and reloading the customer then
                // offers the stored 600 as available balance.
                Invoice(cust, 4, 100);
                Field<SearchLookUpEdit>(form, "sledCustomerName").EditValue = cust;
                Call(form, "sledCustomerName_Leave");
                Assert.StartsWith("Available Balance : 600", Field<SimpleButton>(form, "btnAvailablebalance").Text);
            }

            Assert.Equal("Received", Stored(inv).ReceiveStatus);
            tblReceiptMaster r = LastReceipt(cust);
            Assert.Equal(600m, r.ExcessAmount);
            using (var db = new FrxDbEntities())
            {
                // The excess is stored as one Add row with DrAmount 600.
                var excess = db.tblReceiptExcessAmtDetails.Single(x => x.ReceiptMasterId == r.ReceiptId);
                Assert.Equal("Add", excess.Mode);
                Assert.Equal(600m, excess.DrAmount);
            }
        }

        [Fact]
        public void EditReceipt_ReversesTheOldAllocation_ThenAppliesTheNewOne()
        {
            int cust = Customer();
            // The first receipt of 1500 pays a (1000) in full and 500 of b (800).
            int a = Invoice(cust, 10, 1000), b = Invoice(cust, 20, 800);
            using (var form = Open())
            {
                Enter(form, cust, "1500");
                Save(form);
            }
            int id = LastReceipt(cust).ReceiptId;

            using (var form = Open(pkVal: id))
            {
                // Edit shows both invoices the receipt touched.
                Assert.Equal("Edit Receipt", Field<Label>(form, "LblHead").Text);
                Assert.Equal(2, Field<GridView>(form, "xGridDetails").RowCount);
                // The new 1200 must first undo the old 1000 + 500, then pay 1000 to a and 200 to
                // b, leaving 600 due on b.
                Field<TextEdit>(form, "txtReceiveAmt").Text = "1200";
                Call(form, "txtReceiveAmt_Leave");
                Assert.Empty(Save(form));
            }

            Assert.Equal("Received", Stored(a).ReceiveStatus);
            Assert.Equal("Received Partially", Stored(b).ReceiveStatus);
            Assert.Equal(600m, Stored(b).DueAmount);
            Assert.Equal(200m, Stored(b).ReceivedAmount);
            Assert.Equal(1200m, LastReceipt(cust).Amount);
            // Two detail rows remain, one per invoice.
            using (var db = new FrxDbEntities())
                Assert.Equal(2, db.tblReceiptDetails.Count(d => d.ReceiptMasterId == id));
        }

        [Fact]
        public void EditReceipt_ShowsTheDueBeforeIt_ForAnInvoiceAnEarlierReceiptPartPaid_AndAnUnchangedSaveKeepsItPaid()
        {
            int cust = Customer();
            // 700 part-pays a (945, leaving 245), then 1504 = 245 + 1259 pays the rest of a and
            // all of b.
            int a = Invoice(cust, 10, 945), b = Invoice(cust, 20, 1259);
            foreach (string amount in new[] { "700", "1504" })
                using (var form = Open())
                {
                    Enter(form, cust, amount);
                    Save(form);
                }
            int id = LastReceipt(cust).ReceiptId;

            using (var form = Open(pkVal: id))
            {
                var grid = Field<GridView>(form, "xGridDetails");
                int row = Enumerable.Range(0, grid.RowCount).Single(r => Convert.ToInt32(grid.GetRowCellValue(r, "InvoiceId")) == a);
                // The edited receipt shows a's due as it stood before this receipt, 245, not the 0
                // it has now.
                Assert.Equal(245m, Convert.ToDecimal(grid.GetRowCellValue(row, "DueAmount")));
                // Saving unchanged must reapply exactly what it reverses, so both invoices stay
                // fully paid.
                Assert.Empty(Save(form));
            }

            foreach (int inv in new[] { a, b })
            {
                Assert.Equal("Received", Stored(inv).ReceiveStatus);
                Assert.Equal(0m, Stored(inv).DueAmount);
            }
        }

        [Fact]
        public void EditReceipt_RewritesItsExcessEntry_ToTheEditedExcess()
        {
            int cust = Customer();
            Invoice(cust, 3, 400);
            using (var form = Open())
            {
                Enter(form, cust, "1000");
                Save(form);
            }
            int id = LastReceipt(cust).ReceiptId;

            using (var form = Open(pkVal: id))
            {
                // The first save left 600 excess; editing to 700 leaves 300, and the one existing
                // excess row must change to 300, as Single checks below.
                Field<TextEdit>(form, "txtReceiveAmt").Text = "700";
                Call(form, "txtReceiveAmt_Leave");
                Assert.Empty(Save(form));
            }

            Assert.Equal(300m, LastReceipt(cust).ExcessAmount);
            using (var db = new FrxDbEntities())
            {
                var excess = db.tblReceiptExcessAmtDetails.Single(x => x.ReceiptMasterId == id);
                Assert.Equal("Add", excess.Mode);
                Assert.Equal(300m, excess.DrAmount);
            }
        }

        [Fact]
        public void EditReceipt_OfAnAdvanceFromACustomerWithNoInvoices_SavesUnchanged()
        {
            int cust = Customer();
            using (var form = Open())
            {
                // With no invoices, all 1000 becomes excess.
                Enter(form, cust, "1000");
                Assert.Empty(Save(form));
            }
            int id = LastReceipt(cust).ReceiptId;

            using (var form = Open(pkVal: id))
            {
                Assert.Equal("Excess Amount : 1000", Field<SimpleButton>(form, "btnExcessAmount").Text);
                Assert.Empty(Save(form));
            }

            Assert.Equal(1000m, LastReceipt(cust).ExcessAmount);
        }

        [Fact]
        public void Save_ThatTheDatabaseRefuses_SaysTheReceiptIsNotSaved()
        {
            int cust = Customer();
            int inv = Invoice(cust, 9, 300);
            int receipts;
            using (var db = new FrxDbEntities()) receipts = db.tblReceiptMasters.Count();
            // The database refuses the receipt's detail row, after its master row is written.
            using (var db = new FrxDbEntities())
                db.ExecuteStoreCommand("CREATE TRIGGER RefuseDetail BEFORE INSERT ON tblReceiptDetail BEGIN SELECT RAISE(ABORT, 'refused'); END");
            // finally drops the trigger even when an assert fails, since the class's tests share
            // the same database copy.
            try
            {
                using (var form = Open())
                {
                    Enter(form, cust, "300");
                    List<string> shown = Save(form);
                    // Exactly one message, starting with "Receipt not saved.", and the amount
                    // stays in the form.
                    Assert.Single(shown);
                    Assert.StartsWith("Receipt not saved.", shown[0]);
                    Assert.Equal("300", Field<TextEdit>(form, "txtReceiveAmt").Text);
                }
            }
            finally
            {
                using (var db = new FrxDbEntities()) db.ExecuteStoreCommand("DROP TRIGGER RefuseDetail");
            }
            // The master row written before the refused detail must be gone, and the invoice
            // untouched.
            using (var db = new FrxDbEntities()) Assert.Equal(receipts, db.tblReceiptMasters.Count());
            Assert.Equal("Open", Stored(inv).ReceiveStatus);
        }

        [Fact]
        public void ClearAll_TurnsAnEditBackIntoANewReceipt()
        {
            int cust = Customer();
            Invoice(cust, 2, 250);
            using (var form = Open())
            {
                Enter(form, cust, "250");
                Save(form);
            }
            tblReceiptMaster r = LastReceipt(cust);

            using (var form = Open(pkVal: r.ReceiptId))
            {
                // Clear turns the edit into a new receipt, with PkVal 0 and the number after the
                // one just saved.
                Field<SimpleButton>(form, "BtnClear").PerformClick();
                Assert.Equal("New Receipt", Field<Label>(form, "LblHead").Text);
                Assert.Equal((r.ReceiptNumber + 1).ToString(), Field<TextEdit>(form, "txtReceiptNo").Text);
                Assert.Equal(0, form.PkVal);
            }
        }

        [Fact]
        public void Save_RefusesEachIncompleteEntry()
        {
            int cust = Customer();
            int inv = Invoice(cust, 7, 500);
            int receipts;
            using (var db = new FrxDbEntities()) receipts = db.tblReceiptMasters.Count();
            using (var form = Open())
            {
                var customer = Field<SearchLookUpEdit>(form, "sledCustomerName");
                var account = Field<SearchLookUpEdit>(form, "sledReceiveByName");
                var amount = Field<TextEdit>(form, "txtReceiveAmt");
                var grid = Field<GridView>(form, "xGridDetails");

                // The checks run in this order: customer, receiving account, zero amount, then
                // whether the amount matches the grid's allocation.
                Assert.Equal(new[] { "Kindly Select Customer Name.!" }, Save(form));
                customer.EditValue = cust;
                Call(form, "sledCustomerName_Leave");
                Assert.Equal(new[] { "Kindly Select Receivedby Name.!" }, Save(form));
                account.EditValue = 1;
                Assert.Equal(new[] { "You cant make receipt with 0 Amount .!" }, Save(form));
                amount.Text = "500";
                Call(form, "txtReceiveAmt_Leave");
                // 500 was allocated on leave, and changing the text to 400 without leaving makes
                // the amount differ from that allocation.
                amount.Text = "400";
                Assert.Equal(new[] { "Your adjustment not match, kindly check receive amount against bill .!" }, Save(form));

                // 600 against a due of 500 is refused by the grid click check, which resets the
                // cell to 0.
                grid.SetRowCellValue(0, "ReceiveAmount", 600);
                Assert.Equal(new[] { "You have enterd over due amount." }, Answering(() => Call(form, "xGridMain_Click")));
                Assert.Equal(0m, Convert.ToDecimal(grid.GetRowCellValue(0, "ReceiveAmount")));
            }
            // None of the refused saves may have written a receipt or touched the invoice.
            using (var db = new FrxDbEntities()) Assert.Equal(receipts, db.tblReceiptMasters.Count());
            Assert.Equal("Open", Stored(inv).ReceiveStatus);
        }

        [Fact]
        public void F12OnCashBankAccount_OpensCashBankAccounts_ThenReloadsTheAccounts()
        {
            using (var form = Open())
            {
                var account = Field<SearchLookUpEdit>(form, "sledReceiveByName");
                int before = account.Items.Count;
                // F12 on the account lookup opens CashBankAccounts; an account is added to the
                // database while it is open, so the reload after it closes can be seen.
                var opened = Answering(() => Call(form, "sledReceiveByName_KeyDown", new KeyEventArgs(Keys.F12)), dlg =>
                {
                    Assert.IsType<CashBankAccounts>(dlg);
                    using (var db = new FrxDbEntities())
                    {
                        db.AccountMasters.AddObject(new AccountMaster { AccountName = "Petty Cash", EntryMode = "Cash" });
                        db.SaveChanges();
                    }
                    dlg.Close();
                });
                Assert.Single(opened);
                // One more item proves the lookup reloaded after the dialog closed.
                Assert.Equal(before + 1, account.Items.Count);
            }
        }

        [Fact]
        public void ReceiptList_ShowsReceipts_NewAndEditOpenTheEntry()
        {
            int cust = Customer();
            Invoice(cust, 8, 700);
            using (var form = Open())
            {
                Enter(form, cust, "700");
                Save(form);
            }
            tblReceiptMaster r = LastReceipt(cust);

            using (var list = new ReceiptDetails())
            {
                list.Show();
                var grid = Field<GridView>(list, "xGridDetails");
                // The receipt just saved is expected in row 0, with its account name, its amount
                // and a customer name.
                Assert.Equal(r.ReceiptId, grid.GetRowCellValue(0, "ReceiptId"));
                Assert.Equal("Cash", grid.GetRowCellValue(0, "ReceivedBy"));
                Assert.Equal(700m, grid.GetRowCellValue(0, "Amount"));
                Assert.NotNull(grid.GetRowCellValue(0, "CustomerName"));

                string head = null; int pk = -1;
                // Records the heading and PkVal of the ReceiptEntry that opens, then closes it.
                Action<Form> look = dlg => { head = Field<Label>(dlg, "LblHead").Text; pk = Assert.IsType<ReceiptEntry>(dlg).PkVal; dlg.Close(); };
                Assert.Single(Answering(() => Field<SimpleButton>(list, "BtnNew").PerformClick(), look));
                Assert.Equal("New Receipt", head);

                // Edit acts on the focused row, here row 0, and must open that receipt for
                // editing.
                grid.FocusedRowHandle = 0;
                Assert.Single(Answering(() => Call(list, "EditButton_Click"), look));
                Assert.Equal("Edit Receipt", head);
                Assert.Equal(r.ReceiptId, pk);
            }
        }
    }
}
