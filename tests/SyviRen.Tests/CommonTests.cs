/*
 * Checks the shared CommanFunctions helpers and two forms against a fresh test database. The
 * currency and amount-in-words tests call static helpers directly and need no setup. The database
 * tests first call TestApp.Fresh and seed rows with TestApp.Exec, then open a form, set its
 * private controls through TestApp.Field and run its handlers through TestApp.Call. Results are
 * then read from the form's controls, from the message texts that TestApp.Dialogs captures, or by
 * querying with TestApp.Sql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SyviRen.Tests
{
    public class CommonTests
    {
        [Fact]
        public void IndianCurrencyGroupsInLakhsAndReadsBack()
        {
            // Indian grouping keeps the last three digits together and splits the rest in pairs,
            // so 1234567.5 becomes 12,34,567.50 with two decimals; Contains allows for a currency
            // prefix around the digits.
            string text = CommanFunctions.ToIndianCurrencyFormat(1234567.5);
            Assert.Contains("12,34,567.50", text);
            // Parsing the formatted text must give back the original double exactly, including the
            // half rupee.
            Assert.Equal(1234567.5, CommanFunctions.FromIndianCurrencyFormat(text));
            // Text that has the currency symbol but no digits must raise FormatException rather
            // than parse as zero.
            Assert.Throws<System.FormatException>(() => CommanFunctions.FromIndianCurrencyFormat("₹ abc"));
        }

        [Fact]
        public void AmountInWordsUsesLakhsAndPaise()
        {
            // 125050.75 splits into 1 lakh, 25 thousand and 50 rupees, with "and" before the rupee
            // remainder, and 75 paise after a second "and".
            Assert.Equal("One Lakh Twenty-Five Thousand and Fifty Rupees and Seventy-Five Paise", CommanFunctions.ConvertAmountToWords(125050.75));
            // Zero still names the unit and adds no paise part.
            Assert.Equal("Zero Rupees", CommanFunctions.ConvertAmountToWords(0));
        }

        [Fact]
        public void MultipleQueriesAreSavedAllOrNothing()
        {
            TestApp.Fresh();
            // The second statement targets a table the test schema lacks, so it fails after the
            // first insert has already run.
            List<string> queries = new List<string> { "INSERT INTO tb_items (item_id, item_name) VALUES (9, 'Cap')", "INSERT INTO tb_Missing (x) VALUES (1)" };
            bool saved = true;
            // saved starts true, so the later Assert.False proves that the method itself returned
            // false, not that it never ran.
            Assert.Contains(TestApp.Dialogs(() => saved = new CommanFunctions().InsertMultipleQuery(queries)), t => t.StartsWith("Transaction failed"));
            Assert.False(saved);
            // The first insert must have been rolled back along with the failing one.
            Assert.Equal(0, TestApp.Sql("SELECT * FROM tb_items WHERE item_id = 9").Rows.Count);
        }

            [Fact]
        public void CouponReportCountsAndFiltersCoupons()
        {
            TestApp.Fresh();
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Mobile) VALUES (501, 1, 'Ravi', 'Sundry Debtors', '9000000001')");
            // Dates are written month first and wrapped in # in the inserts below, the SQL
            // date-literal form these statements use.
            string future = DateTime.Today.AddDays(10).ToString("MM/dd/yyyy"), past = DateTime.Today.AddDays(-10).ToString("MM/dd/yyyy");
            // CPN1 is active: its expiry is in the future and it has no status.
            TestApp.Exec("INSERT INTO tb_Coupon (couponCode, acID, expiryDate, couponAmount) VALUES ('CPN1', 501, #" + future + "#, 100)");
            // CPN2 is expired: its expiry is ten days past.
            TestApp.Exec("INSERT INTO tb_Coupon (couponCode, acID, expiryDate, couponAmount) VALUES ('CPN2', 501, #" + past + "#, 50)");
            // CPN3 has a future expiry but is marked Used, so it must count as used and not as
            // active.
            TestApp.Exec("INSERT INTO tb_Coupon (couponCode, acID, expiryDate, couponAmount, Status) VALUES ('CPN3', 501, #" + future + "#, 70, 'Used')");
            // CPN4 has no expiry date; since each counter below shows 1, it falls into none of the
            // three counts.
            TestApp.Exec("INSERT INTO tb_Coupon (couponCode, acID, couponAmount) VALUES ('CPN4', 501, 20)");

            frmCouponReports report = new frmCouponReports();
            report.Show();
            Assert.Equal("1", TestApp.Field<TextBox>(report, "txtNoActive").Text);
            Assert.Equal("1", TestApp.Field<TextBox>(report, "txtNoExpired").Text);
            Assert.Equal("1", TestApp.Field<TextBox>(report, "txtNoUsed").Text);

            // Filters by contact number, by the status Used and by a window from today to 30 days
            // ahead; CPN1 also lies inside the window but is not Used.
            TestApp.Field<TextBox>(report, "txtcontactno").Text = "9000000001";
            TestApp.Field<ComboBox>(report, "comboBox1").Text = "Used";
            TestApp.Field<DateTimePicker>(report, "dtp1").Value = DateTime.Today;
            TestApp.Field<DateTimePicker>(report, "dtp2").Value = DateTime.Today.AddDays(30);
            TestApp.Call(report, "button1_Click");
            var grid = TestApp.Field<DataGridView>(report, "dgvMain");
            // The grid's new-row placeholder is skipped, so only the matching coupon code remains.
            Assert.Equal(new[] { "CPN3" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["couponCode"].Value.ToString()));
            report.Close();
        }

        [Fact]
        public void TransactionPickerListsItsTypeSumsEachColumnAndReturnsTheChoice()
        {
            TestApp.Fresh();
            TestApp.Exec("INSERT INTO tb_transactions (Tr_id, Ref_id, Ac_id, Acc_Name, trType, trDate, Total_Amount, Taxable_Amount, Charges, totalGst, Gross_Amount) VALUES (1, '11', 1, 'A', 'Sale', Date(), 1180, 1000, 5, 180, 1185)");
            TestApp.Exec("INSERT INTO tb_transactions (Tr_id, Ref_id, Ac_id, Acc_Name, trType, trDate, Total_Amount, Taxable_Amount, Charges, totalGst, Gross_Amount) VALUES (2, '12', 1, 'B', 'Sale', Date(), 590, 500, 0, 90, 590)");
            // The Purchase row leaves Total_Amount, Charges and totalGst unset.
            TestApp.Exec("INSERT INTO tb_transactions (Tr_id, Ref_id, Ac_id, Acc_Name, trType, trDate, Taxable_Amount, Gross_Amount) VALUES (3, '13', 2, 'C', 'Purchase', Date(), 300, 300)");

            // With argument 2, the grid shows only the two Sale rows.
            frmViewTr picker = new frmViewTr(2);
            picker.Show();
            var grid = TestApp.Field<DataGridView>(picker, "dataGridView1");
            Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            // The labels show sums without decimals: taxable 1000 + 500 = 1500.
            Assert.Equal("₹ 1500", TestApp.Field<Label>(picker, "lbltaxable").Text);
            // GST 180 + 90 = 270.
            Assert.Equal("₹ 270", TestApp.Field<Label>(picker, "lblgst").Text);
            // Charges 5 + 0 = 5.
            Assert.Equal("₹ 5", TestApp.Field<Label>(picker, "lblcharges").Text);
            // 1770 equals both 1180 + 590 and 1500 + 270, whereas summing Gross_Amount would give
            // 1775.
            Assert.Equal("₹ 1770", TestApp.Field<Label>(picker, "lblgross").Text);

            grid.ClearSelection();
            // The second grid row holds Tr_id 1, so the grid does not list rows in ascending Tr_id
            // order.
            grid.Rows[1].Selected = true;
            TestApp.Call(picker, "dataGridView1_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Assert.Equal("1", picker.trID);
            // DialogResult OK tells the opener that trID holds a chosen transaction.
            Assert.Equal(DialogResult.OK, picker.DialogResult);
        }
    }
}
