/*
 * Checks the report screens against a small fixed data set written straight into the tables by
 * Seed, without going through the entry screens. Open shows a report and then sets its two date
 * pickers and presses its show button through Show; both steps must raise no dialog. The grid rows
 * are compared as "|"-joined cell values and the footer as the lblTotal text. Tests change the
 * seed data or the dates and run Show again to see how the figures move, including empty ranges
 * and days on the range edges.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SyviRen.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// The seeded entries all fall in April 2026, so these two bounds cover all of them.
        /// </summary>
        static readonly DateTime Apr1 = new DateTime(2026, 4, 1), Apr30 = new DateTime(2026, 4, 30);

        /// <summary>
        /// Items 1 and 2; purchase Tr_id 1 (5 Apr) of lot 1-1 (10 at 100, MRP 200) and lot 1-2 (5 at 100,
        /// MRP 300); sale Tr_id 2 (10 Apr) of 3 from lot 1-1 by salesman 103, discount 30; the
        /// matching ledger rows and a petty-cash entry of 50 (12 Apr).
        /// </summary>
        static void Seed()
        {
            TestApp.Fresh();
            TestApp.Exec("INSERT INTO tb_items (item_id, item_name, cat_name, item_description) VALUES (1, 'Shirt', 'Shirts', 'Shirt Blue'), (2, 'Jeans', 'Jeans', 'Jeans 32')");
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Opening_Balance, CRDR) VALUES (101, 1, 'Ravi Traders', 'Sundry Creditors', 0, 'Cr'), "
                + "(102, 1, 'Asha', 'Sundry Debtors', 0, 'Dr'), (103, 1, 'Mohan', 'Employee Account', 0, 'Dr'), (104, 1, 'Tea', 'Indirect Expenses', 0, 'Dr'), (105, 1, 'Sales', 'Sales Accounts', 0, 'Cr')");
            TestApp.Exec("INSERT INTO tb_transactions (Tr_no, Tr_id, Ref_id, Ac_id, Acc_Name, Taxable_Amount, totalGst, discount, Gross_Amount, paid, Remaining, trType, trDate) VALUES "
                + "(1, 1, 'P-1', 101, 'Ravi Traders', 1500, 75, NULL, 1575, 575, 1000, 'Purchase', '2026-04-05'), (1, 2, 'S-1', 102, 'Asha', 600, 30, 30, 600, 400, 200, 'Sale', '2026-04-10')");
            TestApp.Exec("INSERT INTO tb_stock_summary (sr_no, stock_id, sub_stock_id, item_id, item_description, pur_rate, inWard, outWard, mrp, trNO, trType, trDate, refNo, Godown_id, Godown) VALUES "
                + "(1, 1, 1, 1, 'Shirt Blue', 100, 10, 0, 200, 1, 'Purchase', '2026-04-05', 'P-1', 1, 'Counter'), (2, 1, 2, 2, 'Jeans 32', 100, 5, 0, 300, 1, 'Purchase', '2026-04-05', 'P-1', 1, 'Counter'), "
                + "(3, 1, 1, 1, 'Shirt Blue', NULL, 0, 3, 200, 2, 'Sale', '2026-04-10', 'S-1', 1, 'Counter')");
            TestApp.Exec("INSERT INTO tb_trPerticular (tr_no, ref_no, item_id, item_description, stock_Id, sub_stock_id, rate, quantity, taxable) VALUES "
                + "(1, 'P-1', 1, 'Shirt Blue', 1, 1, 100, 10, 1000), (1, 'P-1', 2, 'Jeans 32', 1, 2, 100, 5, 500), (2, 'S-1', 1, 'Shirt Blue', 1, 1, 200, 3, 600)");
            TestApp.Exec("INSERT INTO tb_transactionGrid (srNo, trNo, trType, itemNo, Item_ID, Item_description, mrp, qty, taxable, sell_rate, gst_per, gst_amt, total, emp_code, stock_id, sub_stock_id) VALUES "
                + "(1, 2, 'Sale', 1, 1, 'Shirt Blue', 200, 3, 600, 200, 5, 30, 630, 103, 1, 1)");
            TestApp.Exec("INSERT INTO tb_salesman_info (empID, refID, trNo, itemID, GrossAmount, trDate, commissionPercent, commissionAmount, adjustedAmt, adjustedCommission, trType) VALUES "
                + "(103, 'S-1', 2, 1, 630, '2026-04-10', 2, 12.5, 600, 12, 'Sale')");
            TestApp.Exec("INSERT INTO tb_Ledger (ManualNo, SrNo, EntryType, EntryDate, AC_ID, DR, CR, Narration) VALUES "
                + "(1, 1, 'Purchase', '2026-04-05', 6, 1500, 0, ''), (1, 2, 'Purchase', '2026-04-05', 12, 75, 0, ''), (1, 3, 'Purchase', '2026-04-05', 101, 0, 1575, ''), "
                + "(1, 4, 'Purchase', '2026-04-05', 101, 575, 0, ''), (1, 5, 'Purchase', '2026-04-05', 3, 0, 575, ''), "
                + "(2, 1, 'Sale', '2026-04-10', 102, 600, 0, ''), (2, 2, 'Sale', '2026-04-10', 105, 0, 600, ''), (2, 3, 'Sale', '2026-04-10', 3, 400, 0, ''), (2, 4, 'Sale', '2026-04-10', 102, 0, 400, ''), "
                + "(1, 1, 'Petty Cash', '2026-04-12', 104, 50, 0, 'Tea'), (1, 2, 'Petty Cash', '2026-04-12', 3, 0, 50, 'Tea')");
        }

        static T F<T>(object form, string name) => TestApp.Field<T>(form, name);

        /// <summary>Shows the report (its Load runs a first Show), then Shows again for the dates given.</summary>
        static T Open<T>(T f, DateTime from, DateTime to) where T : Form
        {
            // A first Show runs the form's Load and must raise no dialog; only then are the dates
            // set.
            Assert.Empty(TestApp.Dialogs(() => f.Show()));
            return Show(f, from, to);
        }

        static T Show<T>(T f, DateTime from, DateTime to) where T : Form
        {
            F<DateTimePicker>(f, "dateTimePicker1").Value = from;
            F<DateTimePicker>(f, "dateTimePicker2").Value = to;
            Assert.Empty(TestApp.Dialogs(() => TestApp.Call(f, "button2_Click")));
            return f;
        }

        static string[] Rows(Form f, params string[] columns)
        {
            // A null cell joins as an empty string, so a missing figure shows as an empty field,
            // as in "2|Jeans|5|".
            return F<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => r.Cells[c].Value))).ToArray();
        }

        static string Total(Form f) => F<Label>(f, "lblTotal").Text;

        [Fact]
        public void StockReportsAfterPurchaseOfTwoLotsAndPartSale()
        {
            Seed();
            frmstock stock = Open(new frmstock(), Apr1, Apr30);
            // Lot 1-1: 10 in, 3 out, 7 left, valued at 7 × 100 = 700 and at MRP 7 × 200 = 1400.
            // Lot 1-2: 5 left, 500 and 5 × 300 = 1500.
            Assert.Equal(new[] { "1|1|10|3|7|700|1400", "1|2|5|0|5|500|1500" }, Rows(stock, "stock_id", "sub_stock_id", "InQty", "OutQty", "InStock", "StockValue", "MRPValue"));
            Assert.Equal("Records : 2     InQty : 15.00     OutQty : 3.00     InStock : 12.00     StockValue : 1200.00     MRPValue : 2900.00", Total(stock));

            frmstockDetailReport detail = Open(new frmstockDetailReport(), Apr1, Apr30);
            // The running Balance goes 10 after the purchase and 7 after the sale of 3.
            Assert.Equal(new[] { "Purchase|1|10|0|10", "Sale|2|0|3|7" }, Rows(detail, "trType", "Tr_id", "inWard", "outWard", "Balance"));

            Assert.Equal(new[] { "Counter|1|1|7", "Counter|1|2|5" }, Rows(Open(new frmStock_godowineWise(), Apr1, Apr30), "Godown", "stock_id", "sub_stock_id", "InStock"));
            // From 8 April lot 1-1 sells on the 10th, so only lot 1-2 is listed as dead.
            Assert.Equal(new[] { "1|2|5" }, Rows(Open(new frmDeadStock(), new DateTime(2026, 4, 8), Apr30), "stock_id", "sub_stock_id", "InStock"));
            Assert.Equal(new[] { "1|Shirt", "2|Jeans" }, Rows(Open(new frmItemList(), Apr1, Apr30), "item_id", "item_name"));
        }

        [Fact]
        public void ClosingStockExportWritesTheHeadingAndTheRowsToExcel()
        {
            Seed();
            // The desktop's host: an xdg-open that records the file it is handed.
            string folder = Directory.GetCurrentDirectory(), opened = Path.Combine(folder, "opened.txt"), path = Environment.GetEnvironmentVariable("PATH");
            // A shell script named xdg-open that writes its first argument to opened.txt is put
            // first on PATH, so the exported file's path can be read back; PATH is restored in the
            // finally block.
            File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                frmMain main = new frmMain();
                main.Show();
                F<ToolStripMenuItem>(main, "closingStockToolStripMenuItem1").PerformClick();
                Form report = Show((Form)F<Panel>(main, "pnlcontainer").Controls[0], Apr1, Apr30);
                F<Button>(report, "btnExport").PerformClick();
                // The export hands the file over asynchronously, so the test waits up to about
                // five seconds for the record.
                for (int i = 0; i < 100 && !File.Exists(opened); i++)
                {
                    System.Threading.Thread.Sleep(50);
                }
                using (var book = new ClosedXML.Excel.XLWorkbook(File.ReadAllText(opened).Trim()))
                {
                    var sheet = book.Worksheet(1);
                    Assert.Equal("Closing Stock", sheet.Cell("A2").GetString());
                    // Data rows 5 and 6, columns 1, 2, 5, 6 and 7, hold stock, sub-stock, in, out
                    // and in-stock; row 7 is empty, so nothing follows the two lots.
                    Assert.Equal(new[] { "1|1|10|3|7", "1|2|5|0|5" }, new[] { 5, 6 }.Select(r => string.Join("|", new[] { 1, 2, 5, 6, 7 }.Select(c => sheet.Cell(r, c).GetString()))));
                    Assert.True(sheet.Cell(7, 1).IsEmpty());
                }
                // Dialogs raised while the main form closes are closed as they appear.
                TestApp.Dialogs(() => main.Close(), d => d.Close());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void StockAsOnADayDeadStockSinceADayAndGodownTransfers()
        {
            Seed();
            // Up to 9 April nothing has been sold, so both lots show their full purchase.
            frmstock stock = Open(new frmstock(), Apr1, new DateTime(2026, 4, 9));
            Assert.Equal(new[] { "10", "5" }, Rows(stock, "InStock"));
            // The end day counts: up to the 10th the sale of 3 is included, so 7 remain.
            Assert.Equal(new[] { "7", "5" }, Rows(Show(stock, Apr1, new DateTime(2026, 4, 10)), "InStock"));

            // A sale on the chosen day itself counts; from the next day on the lot is dead again.
            frmDeadStock dead = Open(new frmDeadStock(), new DateTime(2026, 4, 10), Apr30);
            Assert.Equal(new[] { "1|2" }, Rows(dead, "stock_id", "sub_stock_id"));
            Assert.Equal(new[] { "1|1|7", "1|2|5" }, Rows(Show(dead, new DateTime(2026, 4, 11), Apr30), "stock_id", "sub_stock_id", "InStock"));

            // Moves 2 of lot 1-2 from Counter to Godown as a pair of rows, one out and one in.
            TestApp.Exec("INSERT INTO tb_stock_summary (sr_no, stock_id, sub_stock_id, item_id, item_description, inWard, outWard, mrp, trNO, trType, trDate, Godown_id, Godown) VALUES "
                + "(4, 1, 2, 2, 'Jeans 32', 0, 2, 300, 1, 'Stock Transfer', '2026-04-11', 1, 'Counter'), (5, 1, 2, 2, 'Jeans 32', 2, 0, 300, 1, 'Stock Transfer', '2026-04-11', 2, 'Godown')");
            // Counter keeps 5 − 2 = 3 of lot 1-2 and Godown holds the 2 moved.
            Assert.Equal(new[] { "Counter|1|1|7", "Counter|1|2|3", "Godown|1|2|2" }, Rows(Open(new frmStock_godowineWise(), Apr1, Apr30), "Godown", "stock_id", "sub_stock_id", "InStock"));
            // The overall report leaves lot 1-2 at 5 in and 0 out, so a transfer's in and out are
            // not counted as purchase or sale.
            Assert.Equal(new[] { "10|3|7", "5|0|5" }, Rows(Show(stock, Apr1, Apr30), "InQty", "OutQty", "InStock"));
        }

        [Fact]
        public void RegistersListTheBillsWithTotalsAndEnterOpensTheBill()
        {
            Seed();
            frmTransactionReport purchases = Open(new frmTransactionReport { transactionType = "Purchase" }, Apr1, Apr30);
            Assert.Equal(new[] { "1|P-1|Ravi Traders|1575" }, Rows(purchases, "Tr_id", "BillNo", "Acc_Name", "Gross_Amount"));
            // The footer sums the one purchase: taxable 1500, GST 75, gross 1575, paid 575, left
            // 1000.
            Assert.Equal("Records : 1     Taxable_Amount : 1500.00     totalGst : 75.00     Gross_Amount : 1575.00     paid : 575.00     Remaining : 1000.00", Total(purchases));

            frmTransactionReport sales = Open(new frmTransactionReport { lblReportype = { Text = "Sale Report" }, transactionType = "Sale" }, Apr1, Apr30);
            Assert.Equal(new[] { "2|S-1|Asha|600|200" }, Rows(sales, "Tr_id", "BillNo", "Acc_Name", "Gross_Amount", "Remaining"));

            DataGridView grid = F<DataGridView>(sales, "dataGridView1");
            grid.CurrentCell = grid.Rows[0].Cells[1];
            // The key handler is declared on frmReportBase as a non-public instance method, so it
            // is invoked through reflection on that type with the grid as sender.
            TestApp.Dialogs(() => typeof(frmReportBase).GetMethod("dataGridView1_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(sales, new object[] { grid, new KeyEventArgs(Keys.Return) }));
            Panel overlay = F<Panel>(sales, "pnlRedirectForm");
            frmSalesMain bill = Assert.IsType<frmSalesMain>(overlay.Controls[0]);
            Assert.True(overlay.Visible);
            Assert.Equal("Report", bill.fromPage);
            // The sale opens in the overlay panel showing its Tr_id 2, marked as coming from the
            // report, with its line grid read-only.
            Assert.Equal("2", F<Label>(bill, "lbltrNO").Text);
            Assert.True(F<DataGridView>(bill, "searchGrid").ReadOnly);
        }

        [Fact]
        public void RegisterTakesBothBoundDaysWholeAndAnEmptyRangeGivesZeroTotals()
        {
            Seed();
            // A time of 18:30 is put on the sale date, so a range ending on the 10th must still
            // take that whole day.
            TestApp.Exec("UPDATE tb_transactions SET trDate = '2026-04-10 18:30:00' WHERE Tr_id = 2");
            frmTransactionReport sales = Open(new frmTransactionReport { transactionType = "Sale" }, new DateTime(2026, 4, 10), new DateTime(2026, 4, 10));
            Assert.Equal(new[] { "2" }, Rows(sales, "Tr_id"));
            // A range after the sale returns no rows and every footer figure as 0.00.
            Assert.Empty(Rows(Show(sales, new DateTime(2026, 4, 11), Apr30), "Tr_id"));
            Assert.Equal("Records : 0     Taxable_Amount : 0.00     totalGst : 0.00     Gross_Amount : 0.00     paid : 0.00     Remaining : 0.00", Total(sales));
            // A range ending the day before the sale also returns no rows.
            Assert.Empty(Rows(Show(sales, Apr1, new DateTime(2026, 4, 9)), "Tr_id"));
        }

        [Fact]
        public void CommissionItemAndProfitReportsShowTheFiguresAndNothingOutsideTheDates()
        {
            Seed();
            // A return of part of the sale: its amount is written positive, its commission negative.
            TestApp.Exec("INSERT INTO tb_salesman_info (empID, refID, trNo, itemID, GrossAmount, trDate, commissionPercent, commissionAmount, adjustedAmt, adjustedCommission, trType) VALUES "
                + "(103, 'S-1', 3, 1, 210, '2026-04-12', 2, -4.25, 200, -4, 'Sale Return')");
            frmCommissionReport commission = Open(new frmCommissionReport(), Apr1, Apr30);
            // Sales 630 − 210 = 420, commission 12.5 − 4.25 = 8.25, adjusted 12 − 4 = 8: the
            // return is subtracted even though its amount is stored positive.
            Assert.Equal(new[] { "Mohan|420|8.25|8" }, Rows(commission, "SalesMan", "Sales", "Commission", "AdjustedCommission"));

            frmReportSalePurchase items = Open(new frmReportSalePurchase(), Apr1, Apr30);
            // The jeans were never sold, so their SaleQty cell is empty and not 0.
            Assert.Equal(new[] { "1|Shirt|10|3", "2|Jeans|5|" }, Rows(items, "item_id", "item_name", "PurchaseQty", "SaleQty"));
            Assert.Equal("Records : 2     PurchaseQty : 15.00     SaleQty : 3.00", Total(items));

            frmReportProfit profit = Open(new frmReportProfit(), Apr1, Apr30);
            // Profit is 3 sold × (200 − 100) = 300; less the 30 discount leaves 270.
            Assert.Equal(new[] { "2|S-1|300|30|270" }, Rows(profit, "Tr_id", "BillNo", "Profit", "Discount", "NetProfit"));
            Assert.Equal("Records : 1     Gross_Amount : 600.00     Profit : 300.00     Discount : 30.00     NetProfit : 270.00", Total(profit));

            DateTime may1 = new DateTime(2026, 5, 1), may31 = new DateTime(2026, 5, 31);
            Assert.Equal("Records : 0     Sales : 0.00     Commission : 0.00     AdjustedCommission : 0.00", Total(Show(commission, may1, may31)));
            Assert.Equal("Records : 0     PurchaseQty : 0.00     SaleQty : 0.00", Total(Show(items, may1, may31)));
            Assert.Equal("Records : 0     Gross_Amount : 0.00     Profit : 0.00     Discount : 0.00     NetProfit : 0.00", Total(Show(profit, may1, may31)));
        }

        [Fact]
        public void OutstandingPettyCashAndAccountGroupsShowTheBalances()
        {
            Seed();
            frmOutstanding outstanding = Open(new frmOutstanding(), Apr1, Apr30);
            // From the ledger, Ravi is credited 1575 and debited 575, so 1000 payable; Asha is
            // debited 600 and credited 400, so 200 receivable.
            Assert.Equal(new[] { "Ravi Traders|0|1000", "Asha|200|0" }, Rows(outstanding, "Account_Name", "Receivable", "Payable"));
            Assert.Equal("Records : 2     Receivable : 200.00     Payable : 1000.00", Total(outstanding));

            frmReportPettycash petty = Open(new frmReportPettycash(), Apr1, Apr30);
            Assert.Equal(new[] { "1|Tea|50" }, Rows(petty, "ManualNo", "Account_Name", "Amount"));
            // The petty cash entry is dated the 12th, so a range from the 13th is empty.
            Assert.Equal("Records : 0     Amount : 0.00", Total(Show(petty, new DateTime(2026, 4, 13), Apr30)));

            frmAllAcounts accounts = Open(new frmAllAcounts(), Apr1, Apr30);
            Assert.Equal("Records : 17     Debit : 1825.00     Credit : 1825.00", Total(accounts));
            // Filtering on the Sundry Debtors group leaves only Asha's 200 debit.
            F<ComboBox>(accounts, "comboBox1").Text = "Sundry Debtors";
            Assert.Equal(new[] { "Asha|200|0" }, Rows(Show(accounts, Apr1, Apr30), "Account_Name", "Debit", "Credit"));
        }

        [Fact]
        public void OutstandingSignsOpeningBalancesAndAsOnDay()
        {
            Seed();
            // Asha's Dr opening of 100 is in the master and, as the customer master writes it, in an
            // 'Opening Balance' ledger row: counted once. Ravi's Cr opening of 50 is in the master only.
            TestApp.Exec("UPDATE tb_AcMaster SET Opening_Balance = 100, CRDR = 'Dr' WHERE Ac_ID = 102");
            TestApp.Exec("UPDATE tb_AcMaster SET Opening_Balance = 50, CRDR = 'Cr' WHERE Ac_ID = 101");
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Opening_Balance, CRDR) VALUES (106, 2, 'Kiran', 'Sundry Debtors', 0, 'Dr'), (107, 3, 'Settled', 'Sundry Debtors', 0, 'Dr')");
            TestApp.Exec("INSERT INTO tb_Ledger (ManualNo, SrNo, EntryType, EntryDate, AC_ID, DR, CR) VALUES (1, 1, 'Opening Balance', '2026-04-01', 102, 100, 0), "
                + "(3, 1, 'Receipt', '2026-04-15', 106, 0, 80), (4, 1, 'Sale', '2026-04-15', 107, 100, 0), (5, 1, 'Receipt', '2026-04-16', 107, 0, 100)");

            frmOutstanding outstanding = Open(new frmOutstanding(), Apr1, Apr30);
            // Ravi 1000 + 50 opening = 1050 payable; Asha 200 + 100 = 300; Kiran's receipt of 80
            // with no sale shows as payable; Settled nets 100 − 100 = 0 and is left out.
            Assert.Equal(new[] { "Ravi Traders|0|1050", "Asha|300|0", "Kiran|0|80" }, Rows(outstanding, "Account_Name", "Receivable", "Payable"));
            // As on the 9th only the openings and the 5 April purchase count: Ravi still 1050,
            // Asha just her opening 100, and Kiran's entry of the 15th is not yet there.
            Assert.Equal(new[] { "Ravi Traders|0|1050", "Asha|100|0" }, Rows(Show(outstanding, Apr1, new DateTime(2026, 4, 9)), "Account_Name", "Receivable", "Payable"));
        }
    }
}
