/*
 * Drives the voucher screens (payment, receipt, bank entry, journal, credit note, petty cash and
 * expense voucher) through their own event handlers, then checks the tb_Ledger and tb_transactions
 * rows they post, how they reopen, print and delete, and the day book, stock transfer, cash book,
 * ledger and bank book built on those rows. Every test first resets the data with TestApp.Fresh,
 * directly or through FreshWithAccounts. Open, Save and Reopen wrap handler calls in
 * TestApp.Dialogs, whose returned texts the asserts read. Rows flattens a voucher's ledger rows
 * into one string for exact compares. Drawn captures drawn text through a Harmony patch that stays
 * applied across tests, so it uses the static drawnTexts and drawPatched fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SyviRen.Tests
{
    public class VoucherTests
    {
        /// <summary>
        /// Month/day/year text for the #…# date literals the inserts below build, which read the
        /// date in that order.
        /// </summary>
        static readonly string Day = DateTime.Today.ToString("MM/dd/yyyy");

        /// <summary>A fresh company with a customer (500), a bank account (501) and an expense account (502).</summary>
        static void FreshWithAccounts()
        {
            TestApp.Fresh();
            // All three accounts start with a nil opening balance, so each voucher's rows are the
            // only thing moving their balances.
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Opening_Balance, CRDR) VALUES (500, 1, 'Ravi Traders', 'Sundry Debtors', 0, 'Dr')");
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Opening_Balance, CRDR) VALUES (501, 1, 'SBI', 'Bank Accounts', 0, 'Dr')");
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Opening_Balance, CRDR) VALUES (502, 1, 'Tea and Snacks', 'Indirect Expenses', 0, 'Dr')");
        }

        static T Open<T>(T form) where T : Form
        {
            // Show runs the form's Load, so any dialog Load raises is handled inside
            // TestApp.Dialogs like the handler calls below.
            TestApp.Dialogs(form.Show);
            return form;
        }

        static void Set(Form form, string control, string text)
        {
            TestApp.Field<Control>(form, control).Text = text;
        }

        static List<string> Save(Form form)
        {
            // Every voucher screen here saves through its button8_Click, called by name; the
            // returned texts let a test assert a refusal, such as the "enter Amount" message.
            return TestApp.Dialogs(() => TestApp.Call(form, "button8_Click"));
        }

        /// <summary>Rows of a voucher as "AC_ID:DR:CR", in order.</summary>
        static string Rows(string entryType, int manualNo)
        {
            // Ordered by EntryNo, so the string follows posting order; e.g. a payment of 1000 to
            // account 500 reads "500:1000:0 3:0:1000", with the party debited first and account 3
            // credited.
            return string.Join(" ", TestApp.Sql("SELECT AC_ID, DR, CR FROM tb_Ledger WHERE EntryType = '" + entryType + "' AND ManualNo = " + manualNo + " ORDER BY EntryNo")
                .Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]));
        }

        /// <summary>Opens the register of a screen and picks the voucher with that number.</summary>
        static void Reopen(Form form, string manualNo)
        {
            // button7_Click opens the screen's register; the callback sees each form shown during
            // the call, picks the wanted row in the history grid and answers any other dialog.
            TestApp.Dialogs(() => TestApp.Call(form, "button7_Click"), f =>
            {
                if (f is frmPaymentRecieptHistory)
                {
                    DataGridView grid = TestApp.Field<DataGridView>(f, "dataGridView1");
                    // Single throws when no row or more than one row has that voucher number, so a
                    // missing or doubled voucher fails the test here.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["VoucherNo"].Value.ToString() == manualNo).Cells[0];
                    TestApp.Call(f, "SelectRow");
                }
                else
                {
                    TestApp.Answer(f);
                }
            });
        }

        /// <summary>Prints through the form's own print button into a preview controller; returns the pages drawn.</summary>
        static int PrintedPages(Form form, string button)
        {
            // The print setting row srno 18 is set to 'Direct Print' before the button runs, so
            // the print goes through the controller set next.
            TestApp.Exec("UPDATE tb_Prints_Settings SET SetValues = 'Direct Print' WHERE srno = 18");
            PrintDocument doc = TestApp.Field<PrintDocument>(form, "printDocuments");
            PreviewPrintController preview = new PreviewPrintController();
            // A PreviewPrintController renders pages into memory instead of to a printer; the
            // length of GetPreviewPageInfo is the count of pages drawn.
            doc.PrintController = preview;
            if (form is frmExpenseVoucher)
            {
                TestApp.Call(form, "Get_settings");
            }
            TestApp.Dialogs(() => TestApp.Call(form, button));
            return preview.GetPreviewPageInfo().Length;
        }

        /// <summary>
        /// Null outside Drawn, so RecordDrawn's null-conditional call drops text drawn at any other
        /// time.
        /// </summary>
        static List<string> drawnTexts;
        /// <summary>
        /// Harmony patches stay on for the process, so this flag keeps the DrawString overloads
        /// from being patched twice.
        /// </summary>
        static bool drawPatched;

        /// <summary>
        /// Every Graphics.DrawString overload takes the string as its first argument, so __args[0]
        /// is the text being drawn.
        /// </summary>
        static void RecordDrawn(object[] __args) => drawnTexts?.Add(__args[0] as string);

        /// <summary>The texts that Graphics.DrawString draws while print runs.</summary>
        static List<string> Drawn(Action print)
        {
            if (!drawPatched)
            {
                drawPatched = true;
                HarmonyLib.Harmony harmony = new HarmonyLib.Harmony("SyviRen.Tests.Drawn");
                // Each public DrawString overload is patched, since the print code may call any of
                // them.
                foreach (System.Reflection.MethodInfo m in typeof(Graphics).GetMethods().Where(m => m.Name == "DrawString"))
                {
                    harmony.Patch(m, prefix: new HarmonyLib.HarmonyMethod(typeof(VoucherTests).GetMethod(nameof(RecordDrawn), System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)));
                }
            }
            drawnTexts = new List<string>();
            try
            {
                print();
                return drawnTexts;
            }
            finally
            {
                // Reset in finally, so even a failing print leaves later drawing unrecorded.
                drawnTexts = null;
            }
        }

        [Fact]
        public void PaymentAndReceiptPostOppositeSidesNumberedPerType()
        {
            FreshWithAccounts();
            // A payment debits the party and credits account 3; a receipt paid by the second
            // payment mode debits the bank 501 instead.
            frmVouchers payment = Open(new frmVouchers { voucherType = "Payment" });
            Set(payment, "txtAccId", "500");
            Set(payment, "txtAmount", "1000");
            Save(payment);
            Assert.Equal("500:1000:0 3:0:1000", Rows("Payment", 1));
            // After the save the screen already shows the next payment number.
            Assert.Equal("2", TestApp.Field<TextBox>(payment, "txtvoucherNo").Text);

            frmVouchers receipt = Open(new frmVouchers { voucherType = "Receipt" });
            // Receipts are numbered on their own: the first one is 1 although payment 1 exists.
            Assert.Equal("1", TestApp.Field<TextBox>(receipt, "txtvoucherNo").Text);
            Set(receipt, "txtAccId", "500");
            Set(receipt, "txtAmount", "400");
            TestApp.Field<ComboBox>(receipt, "cmbPaymentMode").SelectedIndex = 1;
            Save(receipt);
            Assert.Equal("500:0:400 501:400:0", Rows("Receipt", 1));
        }

        [Fact]
        public void VoucherWithoutAmountIsRefused()
        {
            FreshWithAccounts();
            frmVouchers payment = Open(new frmVouchers { voucherType = "Payment" });
            Set(payment, "txtAccId", "500");
            // A refused save must post nothing, checked on the whole ledger table.
            Assert.Contains(Save(payment), t => t.Contains("enter Amount"));
            Assert.Empty(TestApp.Sql("SELECT * FROM tb_Ledger").Rows);
        }

        [Fact]
        public void VoucherReopensFromRegisterAndPrints()
        {
            FreshWithAccounts();
            frmVouchers receipt = Open(new frmVouchers { voucherType = "Receipt" });
            Set(receipt, "txtAccId", "500");
            Set(receipt, "txtAmount", "250");
            Save(receipt);

            // Reopening from the register must bring back the account name and amount, and the
            // reopened voucher prints on one page.
            Reopen(receipt, "1");
            Assert.Equal("Ravi Traders", TestApp.Field<TextBox>(receipt, "txtAccName").Text);
            Assert.Equal("250", TestApp.Field<TextBox>(receipt, "txtAmount").Text);
            Assert.Equal(1, PrintedPages(receipt, "btnPrint_Click"));
        }

        [Fact]
        public void BankDepositMovesCashIntoTheBank()
        {
            FreshWithAccounts();
            frmBankEntry entry = Open(new frmBankEntry());
            Set(entry, "txtAmount", "5000");
            Save(entry);
            // With only the amount entered, the entry is a deposit: bank 501 debited and account 3
            // credited by the same 5000.
            Assert.Equal("501:5000:0 3:0:5000", Rows("Bank Entry", 1));

            Reopen(entry, "1");
            Assert.Equal("5000", TestApp.Field<TextBox>(entry, "txtAmount").Text);
            Assert.Equal("Deposit", TestApp.Field<ComboBox>(entry, "cmbType").Text);
        }

        /// <summary>Types a journal line as a user does: the account picked in the cell's list (none when null), then the amounts.</summary>
        static void Line(DataGridView grid, int row, string account, string debit, string credit)
        {
            // The account is chosen through the cell's editing ComboBox as a user would; moving
            // the current cell to the debit column commits that edit. A null item leaves the line
            // without an account.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            grid.BeginEdit(true);
            ((ComboBox)grid.EditingControl).SelectedItem = account;
            grid.CurrentCell = grid.Rows[row].Cells[1];
            grid.Rows[row].Cells[1].Value = debit;
            grid.Rows[row].Cells[2].Value = credit;
        }

        [Fact]
        public void JournalIsSavedOnlyWhenItBalancesAndEachLineHasAnAccount()
        {
            FreshWithAccounts();
            FrmJournalEntry journal = Open(new FrmJournalEntry());
            DataGridView grid = TestApp.Field<DataGridView>(journal, "dataGridView1");
            // First 300 against 250 is refused as unequal; then the amounts match but the second
            // line still has no account, and that is refused too, with nothing posted.
            Line(grid, 0, "Ravi Traders", "300", "");
            Line(grid, 1, null, "", "250");
            Assert.Contains(Save(journal), t => t.Contains("must be equal"));
            grid.Rows[1].Cells[2].Value = "300";
            Assert.Contains(Save(journal), t => t.Contains("select the account"));
            Assert.Empty(TestApp.Sql("SELECT * FROM tb_Ledger").Rows);

            Line(grid, 1, "Tea and Snacks", "", "300");
            Save(journal);
            Assert.Equal("500:300:0 502:0:300", Rows("Journal", 1));
            Reopen(journal, "1");
            // FormattedValue gives the account name the combo cell shows; the grid's empty new row
            // is skipped.
            Assert.Equal("Ravi Traders 300 0 | Tea and Snacks 0 300", string.Join(" | ", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells[0].FormattedValue + " " + r.Cells[1].Value + " " + r.Cells[2].Value)));
        }

        [Fact]
        public void CreditNotePostsTheNoteAndReopensFromTheDayBook()
        {
            FreshWithAccounts();
            // 1000 at 5% gives a gross of 1050 and GST 50: the party is credited 1050, account 7
            // debited 1000, and the GST debited in two halves of 25 to accounts 9 and 10.
            frmDebitCreditNote note = Open(new frmDebitCreditNote { voucherType = "Credit Note" });
            Set(note, "txtAccId", "500");
            Set(note, "txtAccName", "Ravi Traders");
            Set(note, "txtAmount", "1000");
            Set(note, "txtgstPer", "5");
            Save(note);
            DataRow tr = TestApp.Sql("SELECT Ref_id, Ac_id, Gross_Amount, totalGst FROM tb_transactions WHERE trType = 'Credit Note'").Rows[0];
            Assert.Equal("1 500 1050 50", string.Join(" ", tr.ItemArray));
            Assert.Equal("500:0:1050 7:1000:0 9:25:0 10:25:0", Rows("Credit Note", 1));

            // With fromPage "Ledger" the screen loads the voucher named by GlobalData.ledgerValue,
            // as the amount and percent asserts show; saving it raises OnReturnValue with "Finish"
            // and must update rather than add a second transaction row.
            GlobalData.ledgerValue = "1";
            frmDebitCreditNote fromDayBook = new frmDebitCreditNote { voucherType = "Credit Note", fromPage = "Ledger" };
            string returned = null;
            fromDayBook.OnReturnValue += v => returned = v;
            Open(fromDayBook);
            Assert.Equal("1000", TestApp.Field<TextBox>(fromDayBook, "txtAmount").Text);
            Assert.Equal("5", TestApp.Field<TextBox>(fromDayBook, "txtgstPer").Text);
            Save(fromDayBook);
            Assert.Equal("Finish", returned);
            Assert.Single(TestApp.Sql("SELECT * FROM tb_transactions WHERE trType = 'Credit Note'").Rows);
        }

        [Fact]
        public void PettyCashDebitsTheExpenseAndReopensFromTheDayBook()
        {
            FreshWithAccounts();
            frmPettyCash petty = Open(new frmPettyCash());
            Set(petty, "txtAmount", "150");
            Save(petty);
            // Only the amount is entered; the expense 502, the one expense account in the fixture,
            // is debited and account 3 credited.
            Assert.Equal("502:150:0 3:0:150", Rows("Petty Cash", 1));

            frmDayBook book = Open(new frmDayBook());
            DataGridView grid = TestApp.Field<DataGridView>(book, "dataGridView1");
            grid.CurrentCell = grid.Rows[0].Cells[2];
            // Enter on the day book's first voucher row opens that voucher inside pnlRedirectForm,
            // as the panel's first control; saving it there hides the panel.
            TestApp.Dialogs(() => TestApp.Call(book, "dataGridView1_KeyDown", grid, new KeyEventArgs(Keys.Return)));
            Panel overlay = TestApp.Field<Panel>(book, "pnlRedirectForm");
            frmPettyCash fromDayBook = (frmPettyCash)overlay.Controls[0];
            Assert.Equal("150", TestApp.Field<TextBox>(fromDayBook, "txtAmount").Text);
            Save(fromDayBook);
            Assert.False(overlay.Visible);
        }

        [Fact]
        public void ExpenseVoucherWithGstIsSavedReopenedPrintedAndDeleted()
        {
            FreshWithAccounts();
            string image = Path.Combine(Directory.GetCurrentDirectory(), "logo.png");
            // A real 10 by 10 image is written and set as the company logo and QR, so the print
            // code finds both files.
            new Bitmap(10, 10).Save(image);
            new CommanFunctions().insertdataCmp("UPDATE tb_companyinfo SET logo = '" + image + "', qr = '" + image + "'");
            frmExpenseVoucher expense = Open(new frmExpenseVoucher());
            Set(expense, "txtAccId", "502");
            Set(expense, "txtAccName", "Tea and Snacks");
            Set(expense, "txtAmount", "1000");
            TestApp.Field<CheckBox>(expense, "checkBox1").Checked = true;
            Set(expense, "txtgstPer", "18");
            Save(expense);
            // 1000 at 18% gives 180 GST, debited as 90 and 90 to accounts 12 and 13, and 1180
            // credited to account 3 and stored as the gross amount.
            Assert.Equal("502:1180:0 12:90:0 13:90:0 3:0:1180", Rows("Expense Voucher", 1));
            Assert.Equal("1180", TestApp.Sql("SELECT Gross_Amount FROM tb_transactions WHERE trType = 'Expense Voucher'").Rows[0][0].ToString());

            Reopen(expense, "1");
            Assert.Equal("1000", TestApp.Field<TextBox>(expense, "txtAmount").Text);
            Assert.Equal(1, PrintedPages(expense, "btnPrint_Click"));
            string category = CommanFunctions.VoucherPrintCategory;
            // The print category is switched to "Thermal" only for this block and put back in
            // finally, so later tests print with the earlier category.
            CommanFunctions.VoucherPrintCategory = "Thermal";
            try
            {
                List<string> slip = Drawn(() => PrintedPages(expense, "btnPrint_Click"));
                Assert.Contains("Receipt", slip);
                Assert.DoesNotContain("Credit Note", slip);
                // The thermal slip must carry the heading "Receipt", not the credit note heading,
                // and the exact total the screen shows.
                Assert.Contains(TestApp.Field<Label>(expense, "lbltotal").Text, slip);
            }
            finally
            {
                CommanFunctions.VoucherPrintCategory = category;
            }
            // Deleting must remove both the ledger rows and the transaction row of the voucher.
            TestApp.Dialogs(() => TestApp.Call(expense, "btnDelete_Click"));
            Assert.Empty(TestApp.Sql("SELECT * FROM tb_Ledger WHERE EntryType = 'Expense Voucher'").Rows);
            Assert.Empty(TestApp.Sql("SELECT * FROM tb_transactions WHERE trType = 'Expense Voucher'").Rows);
        }

        [Fact]
        public void ExpenseVoucherOpensAndSavesWithoutABankAndTakesALetterInItsGstPercent()
        {
            TestApp.Fresh();
            // Only the expense account exists here, with no bank account at all.
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Opening_Balance, CRDR) VALUES (502, 1, 'Tea and Snacks', 'Indirect Expenses', 0, 'Dr')");
            // Mono hands an exception thrown in Load to Application.ThreadException.
            Exception thrown = null;
            System.Threading.ThreadExceptionEventHandler record = (s, e) => thrown = e.Exception;
            Application.ThreadException += record;
            try
            {
                frmExpenseVoucher expense = Open(new frmExpenseVoucher());
                Set(expense, "txtAccId", "502");
                Set(expense, "txtAccName", "Tea and Snacks");
                Set(expense, "txtAmount", "1000");
                // "1a" in the GST percent raises a dialog, taken by TestApp.Dialogs; the thread
                // exception handler must see no exception, then 0% posts no GST rows.
                TestApp.Dialogs(() => Set(expense, "txtgstPer", "1a"));
                Set(expense, "txtgstPer", "0");
                Save(expense);
            }
            finally
            {
                Application.ThreadException -= record;
            }
            Assert.Null(thrown);
            Assert.Equal("502:1000:0 3:0:1000", Rows("Expense Voucher", 1));
        }

        [Fact]
        public void DayBookListsEachVoucherOfTheDay()
        {
            FreshWithAccounts();
            foreach (var type in new[] { "Payment", "Receipt", "Bank Entry", "Expense Voucher", "Journal", "Petty Cash" })
            {
                // One ledger row of each voucher type is posted today; the payment dated yesterday
                // below must not appear, while the credit note comes from tb_transactions.
                TestApp.Exec("INSERT INTO tb_Ledger (ManualNo, SrNo, EntryType, EntryDate, AC_ID, DR, CR) VALUES (1, 1, '" + type + "', #" + Day + "#, 500, 10, 0)");
            }
            TestApp.Exec("INSERT INTO tb_Ledger (ManualNo, SrNo, EntryType, EntryDate, AC_ID, DR, CR) VALUES (2, 1, 'Payment', #" + DateTime.Today.AddDays(-1).ToString("MM/dd/yyyy") + "#, 500, 10, 0)");
            TestApp.Exec("INSERT INTO tb_transactions (Tr_id, Tr_no, Ref_id, Ac_id, trType, trDate, Gross_Amount, paid) VALUES (1, 1, '1', 500, 'Credit Note', #" + Day + "#, 10, 0)");
            frmDayBook book = Open(new frmDayBook());
            DataGridView grid = TestApp.Field<DataGridView>(book, "dataGridView1");
            // Reads the type column, skipping rows whose type cell is empty.
            Func<string[]> types = () => grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value)).Where(t => t != "").ToArray();
            Assert.Equal(new[] { "Petty Cash", "Journal", "Bank Entry", "Expense Voucher", "Payment", "Receipt", "Credit Note" }, types());

            // Picking "Payment" in the filter combo must narrow the list to today's one payment.
            TestApp.Dialogs(() => TestApp.Field<ComboBox>(book, "cmbPaymentMode").Text = "Payment");
            Assert.Equal(new[] { "Payment" }, types());
        }

        [Fact]
        public void StockTransferMovesTheQuantityBetweenGodowns()
        {
            TestApp.Fresh();
            // One lot of 10 pieces starts at the 'Counter' godown.
            TestApp.Exec("INSERT INTO tb_stock_summary (sr_no, stock_id, sub_stock_id, item_id, item_description, inWard, outWard, mrp, trType, trDate, Godown_id, Godown) VALUES (1, 7, 1, 3, 'Shirt', 10, 0, 999, 'Purchase', #" + Day + "#, 1, 'Counter')");
            Func<string, string> stockAt = g => TestApp.Sql("SELECT SUM(inWard) - SUM(outWard) FROM tb_stock_summary WHERE stock_id = 7 AND sub_stock_id = 1 AND Godown = '" + g + "'").Rows[0][0].ToString();
            frmStockTransfer transfer = Open(new frmStockTransfer());
            Set(transfer, "txtQty", "11");
            // 11 is more than the 10 in stock, so the transfer is refused; 4 then leaves 6 at
            // Counter and puts 4 at 'Godown'.
            Assert.Contains(Save(transfer), t => t.Contains("quantity up to the stock"));

            Set(transfer, "txtQty", "4");
            Save(transfer);
            Assert.Equal("6", stockAt("Counter"));
            Assert.Equal("4", stockAt("Godown"));
        }

        [Fact]
        public void CashBookAndLedgerShowOpeningRowsAndClosing()
        {
            FreshWithAccounts();
            // Account 500 has its opening 100 both in the master and as an 'Opening Balance'
            // ledger row; a sale 40 days back and a receipt today follow.
            TestApp.Exec("UPDATE tb_AcMaster SET Opening_Balance = 100, CRDR = 'Dr' WHERE Ac_ID = 500");
            TestApp.Exec("INSERT INTO tb_Ledger (ManualNo, SrNo, EntryType, EntryDate, AC_ID, DR, CR, Narration) VALUES (1, 1, 'Opening Balance', #04/01/2026#, 500, 100, 0, 'Opening Balance')");
            TestApp.Exec("INSERT INTO tb_Ledger (ManualNo, SrNo, EntryType, EntryDate, AC_ID, DR, CR) VALUES (1, 1, 'Sale', #" + DateTime.Today.AddDays(-40).ToString("MM/dd/yyyy") + "#, 500, 500, 0)");
            TestApp.Exec("INSERT INTO tb_Ledger (ManualNo, SrNo, EntryType, EntryDate, AC_ID, DR, CR) VALUES (1, 2, 'Sale', #" + DateTime.Today.AddDays(-40).ToString("MM/dd/yyyy") + "#, 3, 500, 0)");
            TestApp.Exec("INSERT INTO tb_Ledger (ManualNo, SrNo, EntryType, EntryDate, AC_ID, DR, CR) VALUES (1, 1, 'Receipt', #" + Day + "#, 500, 0, 200)");
            TestApp.Exec("INSERT INTO tb_Ledger (ManualNo, SrNo, EntryType, EntryDate, AC_ID, DR, CR) VALUES (1, 2, 'Receipt', #" + Day + "#, 3, 200, 0)");
            Func<Form, string> lines = f => string.Join(" | ", ((DataGridView)f.Controls.Find("dataGridView1", true)[0]).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["Perticular"].Value + " " + r.Cells["DR"].Value + "/" + r.Cells["CR"].Value));

            frmCashBook cash = Open(new frmCashBook());
            // The sale lies before the default period, so it shows only in the opening; the cash
            // book opens at account 3's 500, takes today's 200 in and closes at 700.
            Assert.Equal("Opening Balance 500/0 |  200/0 | Closing Balance : 700/0", lines(cash));

            frmLedger ledger = Open(new frmLedger());
            TestApp.Field<ComboBox>(ledger, "cmbAccount").SelectedValue = 500;
            TestApp.Dialogs(() => TestApp.Call(ledger, "button2_Click"));
            // Opening 600 is the master's 100 plus the 500 sale; the 'Opening Balance' row is not
            // counted again, and the 200 receipt leaves 400.
            Assert.Equal("Opening Balance 600/0 |  0/200 | Closing Balance : 400/0", lines(ledger));
        }

        [Fact]
        public void BankBookOpeningCountsTheDayBeforeFrom()
        {
            FreshWithAccounts();
            DateTime from = DateTime.Today.AddDays(-5);
            // 300 falls the day before from and 50 on from itself; the opening must show 300.00
            // only, so the from day is inside the period.
            TestApp.Exec("INSERT INTO tb_Ledger (ManualNo, SrNo, EntryType, EntryDate, AC_ID, DR, CR) VALUES (1, 1, 'Receipt', #" + from.AddDays(-1).ToString("MM/dd/yyyy") + "#, 501, 300, 0)");
            TestApp.Exec("INSERT INTO tb_Ledger (ManualNo, SrNo, EntryType, EntryDate, AC_ID, DR, CR) VALUES (2, 1, 'Receipt', #" + from.ToString("MM/dd/yyyy") + "#, 501, 50, 0)");
            frmBankBook book = Open(new frmBankBook());
            TestApp.Field<DateTimePicker>(book, "dateTimePicker1").Value = from;
            TestApp.Dialogs(() => TestApp.Call(book, "button2_Click"));
            DataGridViewRow opening = TestApp.Field<DataGridView>(book, "dataGridView1").Rows[0];
            Assert.Equal("300.00", opening.Cells["DR"].Value);
        }
    }
}
