/*
 * Builds GST bills and double-entry books in a fresh database, then checks the GST return
 * sections, the HSN summary, the trial balance, profit and loss, the balance sheet and the day-end
 * figures. Every report screen goes through Show, which presses its Show button with the date
 * pickers left at today and returns the grid's DataTable. FreshWithBills and FreshWithBooks build
 * the seed data. Bill writes a transaction header and Line writes its per-HSN tax line, while Post
 * writes one ledger entry. Row and Sides pick a result row by its first cell.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SyviRen.Tests
{
    public class GstTests
    {
        /// <summary>
        /// Both dates are inserted as quoted yyyy-MM-dd text. Today falls inside the pickers'
        /// default range; Yesterday falls before it, so its entries count as opening figures.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");
        static readonly string Yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");

        /// <summary>Runs the screen's Show button (dates as the pickers start: today) and returns the grid's rows.</summary>
        static DataTable Show(frmReportBase form)
        {
            TestApp.Call(form, "button2_Click");
            return (DataTable)TestApp.Field<DataGridView>(form, "dataGridView1").DataSource;
        }

        static DataRow Row(DataTable dt, string first)
        {
            // Single throws when no row, or more than one row, starts with that text, so a missing
            // or doubled Total row fails the test.
            return dt.Rows.Cast<DataRow>().Single(r => r[0].ToString() == first);
        }

        static void Bill(int id, string type, int acId, string name, string date, double taxable, double cgst, double igst, double gross)
        {
            // Tr_no and Tr_id both take id, and 'B' + id is the bill number the reports show. SGST
            // copies CGST and totalGst is 2 × cgst + igst; for example, bill 1 gives 25 + 25 + 0 =
            // 50.
            TestApp.Exec("INSERT INTO tb_transactions (Tr_no, Tr_id, Ref_id, Ac_id, Acc_Name, Taxable_Amount, cgst, sgst, igst, totalGst, Gross_Amount, trType, trDate) VALUES ("
                + id + ", " + id + ", 'B" + id + "', " + acId + ", '" + name + "', " + taxable + ", " + cgst + ", " + cgst + ", " + igst + ", " + (2 * cgst + igst) + ", " + gross + ", '" + type + "', '" + date + "')");
        }

        static void Line(int trNo, string hsn, double half, double igstPer, double taxable)
        {
            // half is used as both the CGST and the SGST rate. Each amount is taxable × rate /
            // 100, so 1000 at 2.5 gives 25 per side. A null hsn is written as SQL NULL.
            TestApp.Exec("INSERT INTO tb_trPerticular (tr_no, hsn, taxable, cgst_per, cgst_amt, sgst_per, sgst_amt, igst_per, igst_amt) VALUES (" + trNo + ", " + (hsn == null ? "NULL" : "'" + hsn + "'")
                + ", " + taxable + ", " + half + ", " + taxable * half / 100 + ", " + half + ", " + taxable * half / 100 + ", " + igstPer + ", " + taxable * igstPer / 100 + ")");
        }

        /// <summary>
        /// A registered customer (500, Maharashtra), an unregistered one (501, Delhi) and a registered
        /// supplier (502); sales to each and to the counter (3), a purchase, a credit and a debit note.
        /// </summary>
        static void FreshWithBills()
        {
            TestApp.Fresh();
            // Account 500 has a GSTIN, 501 has an empty one, and 502 is a creditor with a GSTIN.
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, Account_Name, Under, ST_Reg_No, Place_of_supply) VALUES (500, 'Regd', 'Sundry Debtors', '27ABCDE1234F1Z5', '25')");
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, Account_Name, Under, ST_Reg_No, Place_of_supply) VALUES (501, 'Walk', 'Sundry Debtors', '', '6')");
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, Account_Name, Under, ST_Reg_No, Place_of_supply) VALUES (502, 'Mill', 'Sundry Creditors', '24AAACM1111A1Z1', '23')");
            Bill(1, "Sale", 500, "Regd", Today, 1000, 25, 0, 1050); Line(1, "6109", 2.5, 0, 1000);
            Bill(2, "Sale", 501, "Walk", Today, 200000, 0, 24000, 224000); Line(2, "6203", 0, 12, 200000);   // inter-state, large: B2CL
            Bill(3, "Sale", 3, "Cash", Today, 2000, 60, 0, 2120); Line(3, "6109", 6, 0, 2000);
            Bill(4, "Sale", 501, "Walk", Today, 10000, 0, 1200, 11200); Line(4, "6203", 0, 12, 10000);        // inter-state, small: B2CS
            Bill(5, "Sale", 501, "Walk", Today, 150000, 3750, 0, 157500); Line(5, "6109", 2.5, 0, 150000);    // intra-state, large: B2CS
            Bill(6, "Purchase", 502, "Mill", Today, 5000, 125, 0, 5250); Line(6, null, 2.5, 0, 5000);
            // The credit and debit notes carry no tax lines, only header totals.
            Bill(7, "Credit Note", 500, "Regd", Today, 100, 2.5, 0, 105);
            Bill(8, "Debit Note", 502, "Mill", Today, 50, 1.25, 0, 52.5);
            // Bill 9 is 40 days old and lies outside the default range, so no section or summary
            // may include it.
            Bill(9, "Sale", 500, "Regd", DateTime.Today.AddDays(-40).ToString("yyyy-MM-dd"), 700, 17.5, 0, 735); Line(9, "6109", 2.5, 0, 700);
        }

        [Fact]
        public void EachGstSectionListsItsBills()
        {
            FreshWithBills();
            var expected = new[]
            {
                new { Type = "R1B2B", Bills = "B1", Taxable = 1000m, Tax = 50m },
                new { Type = "R1B2CL", Bills = "B2", Taxable = 200000m, Tax = 24000m },
                new { Type = "R1CDNR", Bills = "B7", Taxable = 100m, Tax = 5m },
                new { Type = "R2B2B", Bills = "B6", Taxable = 5000m, Tax = 250m },
                new { Type = "R2CDNR", Bills = "B8", Taxable = 50m, Tax = 2.5m },
            };
            // Each section must list only its own bills followed by one Total row; tax is CGST +
            // SGST + IGST, e.g. R1B2B gives 25 + 25 = 50.
            foreach (var e in expected)
            {
                DataTable dt = Show(new frmRptGST { ReportType = e.Type });
                // Non-total rows are identified by their Bill No column.
                Assert.Equal(e.Bills + " Total", string.Join(" ", dt.Rows.Cast<DataRow>().Select(r => r[0].ToString() == "Total" ? "Total" : r["Bill No"].ToString())));
                DataRow total = Row(dt, "Total");
                Assert.Equal(e.Taxable, Convert.ToDecimal(total["Taxable"]));
                Assert.Equal(e.Tax, Convert.ToDecimal(total["CGST"]) + Convert.ToDecimal(total["SGST"]) + Convert.ToDecimal(total["IGST"]));
            }
            DataRow b2b = Show(new frmRptGST { ReportType = "R1B2B" }).Rows[0];
            Assert.Equal("27ABCDE1234F1Z5 27-Maharashtra", b2b["GSTIN"] + " " + b2b["Place of Supply"]);

            // B2CS: the counter sale, the small inter-state and the large intra-state bill, by place and rate.
            DataTable b2cs = Show(new frmRptGST { ReportType = "R1B2CS" });
            // Rows are sorted Total last, then as text. The counter sale has an empty place and a
            // rate of 6 + 6 = 12. Bill 5 is at rate 2.5 + 2.5 = 5. Taxable values add up to 2000 +
            // 10000 + 150000 = 162000.
            Assert.Equal(new[] { "|12|2000", "07-Delhi|12|10000", "07-Delhi|5|150000", "Total||162000" },
                b2cs.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r["Rate"] + "|" + r["Taxable"]).OrderBy(s => s.StartsWith("Total")).ThenBy(s => s));
            // Only bill 4 adds IGST here, because bill 2 went to B2CL.
            Assert.Equal(1200m, Convert.ToDecimal(Row(b2cs, "Total")["IGST"]));
            // No amendments are seeded, so the amendments section holds only its Total row.
            Assert.Equal(new[] { "Total" }, Show(new frmRptGST { ReportType = "R1B2CSA" }).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void GstSummarySumsSalesAndPurchasesByHsnAndRate()
        {
            FreshWithBills();
            DataTable dt = Show(new frmGSTSummary());
            // Sales are grouped by HSN and combined rate. 6109 at 5 covers bills 1 and 5 (1000 +
            // 150000 = 151000), 6109 at 12 covers bill 3, and 6203 at 12 covers bills 2 and 4
            // (200000 + 10000). Total sales are 363000. The purchase line has no HSN.
            Assert.Equal(new[] { "Purchase||5|5000", "Sale|6109|5|151000", "Sale|6109|12|2000", "Sale|6203|12|210000", "Total Sale|||363000", "Total Purchase|||5000" },
                dt.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r["HSN"] + "|" + r["Rate"] + "|" + r["Taxable"]));
            // The sale IGST total comes from bills 2 and 4 only.
            Assert.Equal(24000m + 1200m, Convert.ToDecimal(Row(dt, "Total Sale")["IGST"]));
            // Purchase CGST is 5000 × 2.5 / 100 = 125.
            Assert.Equal(125m, Convert.ToDecimal(Row(dt, "Total Purchase")["CGST"]));
        }

        static void Post(string date, int acId, double dr, double cr, string type = "Journal")
        {
            // Entries default to the Journal type; DR and CR are written as given, so each posting
            // needs a matching opposite entry.
            TestApp.Exec("INSERT INTO tb_Ledger (EntryType, EntryDate, AC_ID, DR, CR) VALUES ('" + type + "', '" + date + "', " + acId + ", " + dr + ", " + cr + ")");
        }

        /// <summary>
        /// Openings: customer 1000 Dr (also as its 'Opening Balance' ledger row), bank 300 Dr, capital
        /// 5000 Cr, opening stock 10 x 50. Yesterday 200 cash brought in; today a sale of 1000 + GST
        /// 50, 1000 received in cash, a cash purchase of 600 + GST 30 (12 pieces at 50, 4 sold) and
        /// rent 100 paid from the bank.
        /// </summary>
        static void FreshWithBooks()
        {
            TestApp.Fresh();
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, Account_Name, Under, Opening_Balance, CRDR) VALUES (500, 'Ravi', 'Sundry Debtors', 1000, 'Dr')");
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, Account_Name, Under, Opening_Balance, CRDR) VALUES (501, 'SBI', 'Bank Accounts', 300, 'Dr')");
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, Account_Name, Under, Opening_Balance, CRDR) VALUES (502, 'Rent', 'Indirect Expenses', 0, 'Dr')");
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, Account_Name, Under, Opening_Balance, CRDR) VALUES (503, 'Capital', 'Capital Account', 5000, 'Cr')");
            // Ravi's master opening is also posted as an 'Opening Balance' ledger row. The trial
            // balance still shows 1000 + 1050 − 1000 = 1050, so the opening is counted once.
            Post(Yesterday, 500, 1000, 0, "Opening Balance");
            // Account 3 collects cash: 200 yesterday + 1000 − 630 today gives the 570 Cash row
            // below.
            Post(Yesterday, 3, 200, 0); Post(Yesterday, 503, 0, 200);
            Post(Today, 500, 1050, 0); Post(Today, 7, 0, 1000); Post(Today, 12, 0, 25); Post(Today, 13, 0, 25);
            Post(Today, 3, 1000, 0); Post(Today, 500, 0, 1000);
            Post(Today, 6, 600, 0); Post(Today, 12, 15, 0); Post(Today, 13, 15, 0); Post(Today, 3, 0, 630);
            Post(Today, 502, 100, 0); Post(Today, 501, 0, 100);
            Bill(1, "Sale", 500, "Ravi", Today, 1000, 25, 0, 1050);
            Bill(2, "Purchase", 3, "Cash", Today, 600, 15, 0, 630);
            // Bill 3 is dated yesterday and must not count in today's sales total.
            Bill(3, "Sale", 500, "Ravi", Yesterday, 900, 0, 0, 999);
            TestApp.Exec("INSERT INTO tb_stock_summary (stock_id, sub_stock_id, pur_rate, inWard, outWard, trType, trDate) VALUES (1, 1, 50, 10, 0, 'Opening Stock', '" + Yesterday + "')");
            TestApp.Exec("INSERT INTO tb_stock_summary (stock_id, sub_stock_id, pur_rate, inWard, outWard, trType, trDate) VALUES (2, 1, 50, 12, 0, 'Purchase', '" + Today + "')");
            // Closing stock is 10 + 12 − 4 = 18 pieces at 50 = 900.
            TestApp.Exec("INSERT INTO tb_stock_summary (stock_id, sub_stock_id, inWard, outWard, trType, trDate) VALUES (2, 1, 0, 4, 'Sale', '" + Today + "')");
        }

        static string Sides(DataTable dt, string first)
        {
            DataRow r = Row(dt, first);
            return r["Debit"] + "/" + r["Credit"];
        }

        [Fact]
        public void FinalAccountsAgree()
        {
            FreshWithBooks();
            DataTable tb = Show(new frmTrialBalance());
            Assert.Equal("6220/6220", Sides(tb, "Total"));
            Assert.Equal("1050/0", Sides(tb, "Ravi"));
            Assert.Equal("570/0", Sides(tb, "Cash"));
            // Opening stock is 10 × 50 = 500.
            Assert.Equal("500/0", Sides(tb, "Opening Stock"));
            // Debit openings 1000 + 300 + 500 of stock against the 5000 credit capital leave 3200
            // to balance on the debit side.
            Assert.Equal("3200/0", Sides(tb, "Difference in Opening Balances"));

            // Gross: sales 1000 + closing stock (10 + 8) x 50 less opening stock 500 and purchases 600; rent 100.
            DataTable pl = Show(new frmProfitLoss(new Panel()));
            Assert.Equal(new[] { "Opening Stock", "Purchase Accounts", "Sales Accounts", "Indirect Expenses", "Closing Stock", "Net Profit", "Total" }, pl.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal("0/900", Sides(pl, "Closing Stock"));
            // The credit side is sales 1000 + closing stock 900 = 1900. The debit side is opening
            // stock 500 + purchases 600 + rent 100 = 1200, so 700 is profit.
            Assert.Equal("700/0", Sides(pl, "Net Profit"));
            Assert.Equal("1900/1900", Sides(pl, "Total"));

            DataTable bs = Show(new frmProfitLoss(new Panel()) { isBalanceSheet = true });
            Assert.Equal("0/700", Sides(bs, "Profit & Loss A/c"));
            Assert.Equal("900/0", Sides(bs, "Closing Stock"));
            // Capital is its 5000 opening plus the 200 brought in yesterday.
            Assert.Equal("0/5200", Sides(bs, "Capital Account"));
            Assert.Equal("5920/5920", Sides(bs, "Total"));
        }

        [Fact]
        public void DayEndShowsTheDaysFigures()
        {
            FreshWithBooks();
            DataTable dt = Show(new frmEndAlert());
            // Opening cash is yesterday's 200 and opening bank is the 300 master opening. Debit is
            // today's 1000 cash receipt, and credit is the 630 cash purchase plus 100 paid from
            // the bank. Total Sale is bill 1's 1050 only, and Total Purchase is 630.
            Assert.Equal("Opening Cash 200|Opening Bank 300|Debit 1000|Credit 730|Total Sale 1050|Total Purchase 630",
                string.Join("|", dt.Rows.Cast<DataRow>().Select(r => r[0] + " " + ((decimal)r[1]).ToString("0.##"))));
        }
    }
}
