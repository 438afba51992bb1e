/*
 * Drives the purchase screen end to end through its event handlers and checks what the screen
 * shows and what lands in the database. Each test starts from Open, which resets the data, adds a
 * supplier (100) and a freight account (101) and shows a new form. Most tests then build the same
 * bill with EnterBill and save it with Save, so the figures they check all trace back to that one
 * bill. Reopen loads a saved bill back into the form for update, delete or print. The print test
 * counts jobs on a CUPS queue named PDF before and after each print.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SyviRen;
using Xunit;

namespace SyviRen.Tests
{
    /// <summary>The purchase screen (frmPurchaseMaincs) driven through its own handlers.</summary>
    public class PurchaseTests
    {
        /// <summary>
        /// Wraps TestApp.Field so that the lookups below can name a control by its field name in a
        /// single call.
        /// </summary>
        static T F<T>(object form, string name) => TestApp.Field<T>(form, name);
        static string Text(object form, string name) => F<Control>(form, name).Text;
        static void Set(object form, string name, string text) => F<Control>(form, name).Text = text;
        /// <summary>
        /// Convert.ToDecimal takes both label text and numeric database values, so screen figures
        /// and column values compare as decimals.
        /// </summary>
        static decimal Num(object value) => Convert.ToDecimal(value);

        /// <summary>A fresh company with a supplier and a freight account, and the purchase screen open.</summary>
        static frmPurchaseMaincs Open()
        {
            TestApp.Fresh();
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, area) VALUES (100, 1, 'Ram Traders', 'Sundry Creditors', 'Pune')");
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under) VALUES (101, 1, 'Freight', 'Direct Expenses')");
            frmPurchaseMaincs frm = new frmPurchaseMaincs();
            frm.Show();
            return frm;
        }

        static void ChooseSupplier(frmPurchaseMaincs frm)
        {
            // The box gets focus before the text is set, and the supplier list panel is expected
            // to be open once "Ram" has been typed.
            F<TextBox>(frm, "textBox1").Focus();
            Set(frm, "textBox1", "Ram");
            Assert.True(F<Panel>(frm, "pnlSupplierList").Visible);
            // Double-clicks column 2 of row 0 of the supplier list, the first row that matches
            // "Ram", which here is account 100.
            TestApp.Call(frm, "gridSupplier_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 0));
        }

        /// <summary>
        /// Fills the line fields and presses the add button; size defaults to "M", and an empty
        /// disc or gst string leaves that field blank.
        /// </summary>
        static void AddLine(frmPurchaseMaincs frm, string description, string qty, string rate, string disc, string gst, string size = "M")
        {
            Set(frm, "cbDescription", description);
            Set(frm, "txtSize", size);
            Set(frm, "txtqty", qty);
            Set(frm, "txtPrate", rate);
            Set(frm, "txtDisc1", disc);
            Set(frm, "txtGst", gst);
            TestApp.Call(frm, "btAddItem_Click");
        }

        /// <summary>Supplier, two lines (the first built on the details tab with a new brand), freight with GST, part payment.</summary>
        static void EnterBill(frmPurchaseMaincs frm)
        {
            Set(frm, "txtrefNo", "INV-7");
            ChooseSupplier(frm);
            // Each detail field is confirmed with Enter through the shared txtInvItems_KeyDown
            // handler, with the box itself as sender, in the order item, fit, brand, category,
            // design number.
            foreach (var field in new[] { ("txtInvItems", "Shirt"), ("txtInvFit", "Slim"), ("txtInvBrand", "Zara"), ("txtInvCategory", "Men"), ("txtInvDesignNo", "D12") })
            {
                TextBox box = F<TextBox>(frm, field.Item1);
                box.Text = field.Item2;
                TestApp.Call(frm, "txtInvItems_KeyDown", box, new KeyEventArgs(Keys.Return));
            }
            Set(frm, "txtInvGst", "5");
            // Builds the description from the five detail values joined by hyphens; the Zara brand
            // it uses is checked in tb_brand by the first test.
            TestApp.Call(frm, "button3_Click");
            Assert.Equal("Shirt-Slim-Zara-Men-D12", Text(frm, "cbDescription"));
            AddLine(frm, Text(frm, "cbDescription"), "10", "200", "10", "5");
            AddLine(frm, "Jeans-Regular-Levis-Men-D1", "5", "99.9", "", "12", "32");

            // Opens charge entry: freight of 100 on account 101 with 18 % GST, entered both as a
            // percent and as the amount 18.
            TestApp.Call(frm, "button5_Click");
            ComboBox account = F<ComboBox>(frm, "cbTaxAcc");
            account.SelectedValue = 101;
            Set(frm, "txtchargeAmt", "100");
            Set(frm, "txtchargeGStPercent", "18");
            Set(frm, "txtChargeGst", "18");
            TestApp.Call(frm, "button2_Click");

            // Payment mode 3 with 1000 paid; the ledger check later expects account 3 to be
            // credited that same 1000.
            F<ComboBox>(frm, "cbPaymentMode").SelectedValue = 3;
            Set(frm, "txtPayAmt", "1000");
            TestApp.Call(frm, "btPayAdd_Click");
        }

        /// <summary>Saves with Ctrl+S, answering "no" to the barcode offer.</summary>
        static List<string> Save(frmPurchaseMaincs frm)
        {
            // Ctrl+S goes through the form's KeyDown handler; the barcode-label offer
            // (frmConfirmMsg) is declined, every other dialog is answered, and the texts the
            // dialogs showed are returned.
            return TestApp.Dialogs(() => TestApp.Call(frm, "frmPurchaseMaincs_KeyDown", frm, new KeyEventArgs(Keys.Control | Keys.S)),
                f => { if (f is frmConfirmMsg) { TestApp.Call(f, "btnNo_Click"); } else { TestApp.Answer(f); } });
        }

        /// <summary>Ctrl+F, picking the newest bill in the register.</summary>
        static void Reopen(frmPurchaseMaincs frm)
        {
            TestApp.Dialogs(() => TestApp.Call(frm, "frmPurchaseMaincs_KeyDown", frm, new KeyEventArgs(Keys.Control | Keys.F)), PickFirst);
        }

        /// <summary>
        /// Answers the register by selecting its first row and double-clicking it; any other dialog
        /// is simply answered.
        /// </summary>
        static void PickFirst(Form f)
        {
            if (f is frmViewTr)
            {
                F<DataGridView>(f, "dataGridView1").Rows[0].Selected = true;
                TestApp.Call(f, "dataGridView1_DoubleClick");
            }
            else
            {
                TestApp.Answer(f);
            }
        }

        static void RemoveLine(frmPurchaseMaincs frm, int row)
        {
            DataGridView grid = F<DataGridView>(frm, "searchGrid");
            // Clicks the Column14 cell of the given row, which removes that line from the grid.
            TestApp.Call(frm, "searchGrid_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["Column14"].Index, row));
        }

        [Fact]
        public void PurchaseWithTwoLinesFreightAndPartPayment_WritesEveryTable()
        {
            frmPurchaseMaincs frm = Open();
            EnterBill(frm);
            // Total 1800 + 499.5 = 2299.5. Gross is 2299.5 + 100 freight + GST 90 + 59.94 + 18 =
            // 2567.44, shown rounded to 2567, and the credit left is 2567 − 1000 = 1567.
            Assert.Equal(2299.5m, Num(Text(frm, "lblTotalAmt")));
            Assert.Equal("2567", Text(frm, "lblGrossAmount"));
            Assert.Equal("1567", Text(frm, "txtCredit"));
            // The brand typed on the details tab is already in tb_brand before the bill is saved.
            Assert.Equal(1, TestApp.Sql("SELECT * FROM tb_brand WHERE brand_name = 'Zara'").Rows.Count);

            Assert.Contains("All Stock Details Saved Successfully", Save(frm));

            DataRow tr = TestApp.Sql("SELECT * FROM tb_transactions WHERE trType = 'Purchase'").Rows.Cast<DataRow>().Single();
            // With no earlier transactions the bill gets Tr_id 1, and its lines, stock and ledger
            // are queried by that number below.
            Assert.Equal(1, Num(tr["Tr_id"]));
            Assert.Equal(100, Num(tr["Ac_id"]));
            Assert.Equal(2299.5m, Num(tr["Total_Amount"]));
            // Taxable is the line total plus the charge: 2299.5 + 100 = 2399.5. Round_Off is 2567
            // − 2567.44 = −0.44.
            Assert.Equal(2399.5m, Num(tr["Taxable_Amount"]));
            Assert.Equal(100m, Num(tr["Charges"]));
            Assert.Equal(167.94m, Num(tr["totalGst"]));
            Assert.Equal(-0.44m, Num(tr["Round_Off"]));
            Assert.Equal(1000m, Num(tr["paid"]));
            Assert.Equal(1567m, Num(tr["Remaining"]));
            Assert.Equal("Cash/Credit", tr["trMode"]);

            DataTable lines = TestApp.Sql("SELECT * FROM tb_trPerticular WHERE tr_no = 1 ORDER BY sub_stock_id");
            Assert.Equal(new[] { 1800m, 499.5m }, lines.Rows.Cast<DataRow>().Select(r => Num(r["taxable"])));
            // Without the IGST option each line's GST is split in half: 90 gives 45 and 59.94
            // gives 29.97.
            Assert.Equal(new[] { 45m, 29.97m }, lines.Rows.Cast<DataRow>().Select(r => Num(r["cgst_amt"])));
            DataRow tax = TestApp.Sql("SELECT * FROM tb_trTaxes WHERE tr_id = '1'").Rows.Cast<DataRow>().Single();
            // The freight row holds account 101, amount 100, half of the 18 % rate as cgst_per
            // (9), and GST 18.
            Assert.Equal(new object[] { 101m, 100m, 9m, 18m }, new object[] { Num(tax["ac_id"]), Num(tax["amt"]), Num(tax["cgst_per"]), Num(tax["totalGst"]) });
            Assert.Equal(new[] { 10m, 5m }, TestApp.Sql("SELECT quantity FROM tb_Stocks WHERE trID = 1 ORDER BY sub_stock_id").Rows.Cast<DataRow>().Select(r => Num(r[0])));
            Assert.Equal(new[] { "M", "32" }, TestApp.Sql("SELECT size FROM tb_stock_summary WHERE trNO = 1 AND trType = 'Purchase' ORDER BY sub_stock_id").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // Only the second line's description gets its size "32"; the next test shows the
            // default "M" being appended the same way.
            Assert.Equal("Jeans-Regular-Levis-Men-D1-32", TestApp.Sql("SELECT item_description FROM tb_trPerticular WHERE sub_stock_id = 2").Rows[0][0]);
            Assert.Equal(1000m, Num(TestApp.Sql("SELECT amount FROM tb_paymentMode WHERE tr_id = 1 AND ac_id = 3").Rows[0][0]));

            DataTable ledger = TestApp.Sql("SELECT AC_ID, DR, CR FROM tb_Ledger WHERE trNo = 1");
            // Sums one column of the bill's ledger rows for one account, since an account can have
            // several rows for the same bill.
            Func<int, string, decimal> sum = (ac, col) => ledger.Rows.Cast<DataRow>().Where(r => Num(r["AC_ID"]) == ac).Sum(r => Num(r[col]));
            // The supplier is credited the gross 2567 and debited the 1000 paid; the 1000 left on
            // account 100 matches the Remaining of 1567.
            Assert.Equal(2567m, sum(100, "CR"));
            Assert.Equal(1000m, sum(100, "DR"));
            Assert.Equal(1000m, sum(3, "CR"));
            // Total GST 167.94 is split in half to 83.97 each, which are debited to accounts 12
            // and 13.
            Assert.Equal(new[] { 83.97m, 83.97m, 0m }, new[] { Num(tr["cgst"]), Num(tr["sgst"]), Num(tr["igst"]) });
            Assert.Equal(83.97m, sum(12, "DR"));
            Assert.Equal(83.97m, sum(13, "DR"));
            Assert.Equal(-0.44m, sum(20, "DR"));
            Assert.Equal(2399.5m, sum(6, "DR"));
            Assert.Equal(200m, sum(29, "CR"));
            Assert.Equal(100m, sum(101, "DR"));

            // The form is ready for the next bill.
            Assert.Equal("2", Text(frm, "txtTrNo"));
            Assert.Equal(0, F<DataGridView>(frm, "searchGrid").Rows.Count);

            // The new stock sells on the sale screen.
            frmSalesMain sale = new frmSalesMain();
            sale.Show();
            // Types "1/1" into the sale screen; the check below then finds sellOut set on stock_id
            // 1, sub_stock_id 1, the shirt line saved above.
            Set(sale, "textBox1", "1/1");
            TestApp.Dialogs(() => TestApp.Call(sale, "textBox1_KeyDown", sale, new KeyEventArgs(Keys.Return)));
            Set(sale, "txtCash", "200");
            Assert.Contains(TestApp.Dialogs(() => TestApp.Call(sale, "button1_Click")), t => t.Contains("Bill Saved Successfully"));
            Assert.Equal(1m, Num(TestApp.Sql("SELECT sellOut FROM tb_Stocks WHERE stock_id = 1 AND sub_stock_id = 1").Rows[0][0]));
        }

        [Fact]
        public void ReopenChangeLineAndUpdate_ReplacesTheBill()
        {
            frmPurchaseMaincs frm = Open();
            EnterBill(frm);
            Save(frm);
            Reopen(frm);
            Assert.Equal("1", Text(frm, "txtTrNo"));
            Assert.Equal("UPDATE", Text(frm, "button8"));
            Assert.Equal(2, F<DataGridView>(frm, "searchGrid").Rows.Count);
            Assert.Equal("1567", Text(frm, "txtCredit"));

            // Removing row 1 (the jeans) leaves only the shirt's 1800 in the total.
            RemoveLine(frm, 1);
            Assert.Equal(1800m, Num(Text(frm, "lblTotalAmt")));
            AddLine(frm, "Belt-Free-Woodland-Men-B2", "4", "250", "", "18");
            // The new belt line gets serial "3", not 2, so a removed line's serial is not given
            // out again.
            Assert.Equal("3", F<DataGridView>(frm, "searchGrid").Rows[1].Cells["col1"].Value);
            Assert.Contains("All Stock Details Saved Successfully", Save(frm));

            // Updating rewrites the bill under the same number instead of adding a second
            // transaction.
            Assert.Equal(1, TestApp.Sql("SELECT * FROM tb_transactions").Rows.Count);
            DataTable lines = TestApp.Sql("SELECT item_description, quantity FROM tb_trPerticular WHERE tr_no = 1 ORDER BY sub_stock_id");
            Assert.Equal(new[] { "Shirt-Slim-Zara-Men-D12-M", "Belt-Free-Woodland-Men-B2-M" }, lines.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // The removed jeans keep their tb_Stocks row with quantity 0 between the shirt's 10
            // and the belt's 4, while tb_trPerticular and tb_stock_summary keep only the two live
            // lines.
            Assert.Equal(new[] { 10m, 0m, 4m }, TestApp.Sql("SELECT quantity FROM tb_Stocks ORDER BY sub_stock_id").Rows.Cast<DataRow>().Select(r => Num(r[0])));
            Assert.Equal(2, TestApp.Sql("SELECT * FROM tb_stock_summary WHERE trNO = 1").Rows.Count);
            // Once the update is saved the button caption goes back from UPDATE to Save.
            Assert.Equal("Save", Text(frm, "button8"));
        }

        [Fact]
        public void ReopenAndUpdateUnchanged_KeepsTheChargeGst()
        {
            frmPurchaseMaincs frm = Open();
            EnterBill(frm);
            Save(frm);
            Reopen(frm);
            // Saving the reopened bill without changes must keep the freight's 18 GST in the
            // halves: (90 + 59.94 + 18) / 2 = 83.97.
            Assert.Contains("All Stock Details Saved Successfully", Save(frm));
            Assert.Equal(new[] { 83.97m, 83.97m }, TestApp.Sql("SELECT cgst, sgst FROM tb_transactions").Rows[0].ItemArray.Select(Num));
            Assert.Equal(new[] { 83.97m, 83.97m }, TestApp.Sql("SELECT DR FROM tb_Ledger WHERE AC_ID IN (12, 13) ORDER BY AC_ID").Rows.Cast<DataRow>().Select(r => Num(r[0])));
        }

        [Fact]
        public void RemovedCharge_TakesItsGstWithIt()
        {
            frmPurchaseMaincs frm = Open();
            EnterBill(frm);
            // Calls the remove handler with a sender named "b11", the name under which the freight
            // charge was added.
            TestApp.Call(frm, "Bd_Click", new Button { Name = "b11" }, EventArgs.Empty);
            // Without the freight and its GST: 2299.5 + 149.94 = 2449.44, shown as 2449.
            Assert.Equal("2449", Text(frm, "lblGrossAmount"));
            Save(frm);
            // Only the line GST is left: 149.94 / 2 = 74.97 on each half and on each of ledger
            // accounts 12 and 13.
            Assert.Equal(new[] { 74.97m, 74.97m }, TestApp.Sql("SELECT cgst, sgst FROM tb_transactions").Rows[0].ItemArray.Select(Num));
            Assert.Equal(new[] { 74.97m, 74.97m }, TestApp.Sql("SELECT DR FROM tb_Ledger WHERE AC_ID IN (12, 13) ORDER BY AC_ID").Rows.Cast<DataRow>().Select(r => Num(r[0])));
        }

        [Fact]
        public void DeleteBill_RemovesItsRows_AndIsRefusedOnceAnItemIsSold()
        {
            frmPurchaseMaincs frm = Open();
            EnterBill(frm);
            Save(frm);
            // Marks the jeans as sold before reopening, so the delete that follows must be
            // refused.
            TestApp.Exec("UPDATE tb_Stocks SET sellOut = 1 WHERE sub_stock_id = 2");
            Reopen(frm);
            Assert.True(F<Button>(frm, "button10").Visible);
            Assert.Contains(TestApp.Dialogs(() => TestApp.Call(frm, "button10_Click")), t => t.StartsWith("Items of this purchase are sold"));
            Assert.Equal(1, TestApp.Sql("SELECT * FROM tb_transactions").Rows.Count);

            // After the sold flag is cleared the same button deletes the bill.
            TestApp.Exec("UPDATE tb_Stocks SET sellOut = 0");
            Assert.Contains("Purchase Record Deleted Successfully", TestApp.Dialogs(() => TestApp.Call(frm, "button10_Click")));
            foreach (string table in new[] { "tb_transactions", "tb_trPerticular", "tb_stock_summary", "tb_Ledger", "tb_trTaxes", "tb_paymentMode" })
            {
                Assert.Equal(0, TestApp.Sql("SELECT * FROM " + table).Rows.Count);
            }
            // Checks the sum of quantities rather than the row count, so what is asserted is that
            // no stock is left on hand.
            Assert.Equal(0m, TestApp.Sql("SELECT SUM(quantity) FROM tb_Stocks").Rows.Cast<DataRow>().Sum(r => Num(r[0])));
            Assert.False(F<Button>(frm, "button10").Visible);
        }

        [Fact]
        public void SaveWithoutSupplierOrLines_ShowsTheScreensErrorAndWritesNothing()
        {
            frmPurchaseMaincs frm = Open();
            // A line is added before any supplier is chosen, so the first save fails on the
            // supplier check.
            AddLine(frm, "Shirt-Slim-Zara-Men-D12", "1", "100", "", "5");
            Assert.Contains(Save(frm), t => t.StartsWith("Please select supplier account"));
            // With the line removed and a supplier chosen, the second save fails on the empty grid
            // instead; neither attempt writes anything.
            RemoveLine(frm, 0);
            ChooseSupplier(frm);
            Assert.Contains(Save(frm), t => t.StartsWith("Please add items"));
            Assert.Equal(0, TestApp.Sql("SELECT * FROM tb_transactions").Rows.Count);
            Assert.Equal(0, TestApp.Sql("SELECT * FROM tb_stock_summary").Rows.Count);
        }

        [Fact]
        public void PurchaseDC_IsSavedPendingAndReopens()
        {
            frmPurchaseMaincs frm = Open();
            EnterBill(frm);
            Save(frm);
            // A second form in DC mode after a purchase has been saved; the DC gets the next Tr_id
            // (2) but Tr_no 1, so DC numbers are counted apart from purchase numbers.
            frm = new frmPurchaseMaincs { transactionType = "Purchase DC" };
            frm.Show();
            Assert.Equal("DC No :", Text(frm, "lblorderno"));
            Set(frm, "txtrefNo", "DC-9");
            ChooseSupplier(frm);
            AddLine(frm, "Cap-Free-Puma-Men-C1", "3", "150", "", "12");
            Assert.Contains("All Stock Details Saved Successfully", Save(frm));
            DataRow dc = TestApp.Sql("SELECT * FROM tb_transactions WHERE trType = 'Purchase DC'").Rows.Cast<DataRow>().Single();
            // The DC total is 3 × 150 = 450, and it is saved with status "Pending".
            Assert.Equal(new object[] { 2m, 1m, "Pending", 450m }, new object[] { Num(dc["Tr_id"]), Num(dc["Tr_no"]), dc["dcstatus"], Num(dc["Total_Amount"]) });

            Reopen(frm);
            DataGridView grid = F<DataGridView>(frm, "searchGrid");
            // The reopened DC shows its single line, with the default size appended.
            Assert.Equal("Cap-Free-Puma-Men-C1-M", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Column3"].Value);
            Assert.Equal(450m, Num(Text(frm, "lblTotalAmt")));
        }

        /// <summary>
        /// Runs lpstat for every job on the PDF queue and counts the non-blank output lines, one
        /// per job.
        /// </summary>
        static int PrintJobs() => Process.Start(new ProcessStartInfo("lpstat", "-W all -o PDF") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd().Split('\n').Count(l => l.Trim() != "");

        /// <summary>The job count once CUPS has taken the expected jobs, waiting up to ten seconds.</summary>
        static int PrintJobs(int expected)
        {
            // Polls every 100 ms and then returns the final count even if it is still short, so a
            // failing assertion shows the number actually reached.
            for (int i = 0; i < 100 && PrintJobs() < expected; i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            return PrintJobs();
        }

        [Fact]
        public void PrintBillAndBarcodeLabels_GoToThePdfPrinter()
        {
            frmPurchaseMaincs frm = Open();
            // A 20×20 bitmap is written and its full path is stored as both the logo and the QR
            // image, so printing finds real image files.
            string logo = Path.GetFullPath("logo.png");
            using (Bitmap image = new Bitmap(20, 20))
            {
                image.Save(logo);
            }
            TestApp.Exec("UPDATE tb_companyinfo SET logo = '" + logo + "', qr = '" + logo + "'");
            EnterBill(frm);
            int jobs = PrintJobs();
            Exception error = null;
            // Yes to the label offer; the label screen prints every label of the bill.
            TestApp.Dialogs(() => TestApp.Call(frm, "frmPurchaseMaincs_KeyDown", frm, new KeyEventArgs(Keys.Control | Keys.S)), f =>
            {
                if (f is fmStockLabel)
                {
                    F<CheckBox>(f, "checkBox1").Checked = true;
                    // Printing is posted with BeginInvoke so that it runs once the label dialog is
                    // up; an exception there is kept in error, because it would not reach the test
                    // through the call, and the form is then closed.
                    f.BeginInvoke(new Action(() => { try { TestApp.Call(f, "button2_Click"); } catch (Exception ex) { error = ex; } f.Close(); }));
                }
                else
                {
                    TestApp.Answer(f);
                }
            });
            Assert.Null(error);
            // Saving with labels adds two jobs: the test expects the label print and one other
            // print from the save.
            Assert.Equal(jobs + 2, PrintJobs(jobs + 2));

            // The bill's Print, then Print in its preview.
            Reopen(frm);
            TestApp.Dialogs(() => TestApp.Call(frm, "button9_Click"), f =>
            {
                // The preview dialog's only ToolBar is found, and its protected OnButtonClick is
                // raised for the first button (Print).
                ToolBar bar = f.Controls.OfType<ToolBar>().Single();
                try { TestApp.Call(bar, "OnButtonClick", new ToolBarButtonClickEventArgs(bar.Buttons[0])); } catch (Exception ex) { error = ex; }
                f.Close();
            });
            Assert.Null(error);
            Assert.Equal(jobs + 3, PrintJobs(jobs + 3));

            // Barcode Master: batch 1/2, 3 labels.
            fmStockLabel labels = new fmStockLabel();
            TestApp.Dialogs(() => labels.Show());
            Set(labels, "txtBarcode", "1/2");
            TestApp.Call(labels, "button1_Click");
            // Loads batch 1/2 (stock 1, sub-stock 2), picks the first label shown in the flow
            // panel, and asks for 3 copies; the count check expects exactly one more job for them.
            TestApp.Call(labels, "Pb_Click", F<FlowLayoutPanel>(labels, "flowLayoutPanel1").Controls[0], EventArgs.Empty);
            Set(labels, "txtNoPrints", "3");
            TestApp.Dialogs(() => TestApp.Call(labels, "button2_Click"));
            Assert.Equal(jobs + 4, PrintJobs(jobs + 4));
        }

        [Fact]
        public void LinesTableClick_ShowsPerticularDtInFrmTestDT()
        {
            frmPurchaseMaincs frm = Open();
            AddLine(frm, "Shirt-Slim-Zara-Men-D12", "1", "100", "", "5");
            int rows = -1;
            // The form opened by label5_Click is read and closed inside the dialog callback, and
            // its grid should have one row for the one line added.
            TestApp.Dialogs(() => TestApp.Call(frm, "label5_Click"), f => { rows = F<DataGridView>(f, "dgvMain").Rows.Count; f.Close(); });
            Assert.Equal(1, rows);
        }

        [Fact]
        public void IgstSupplierAndCharge_PutTheWholeGstOnIgst()
        {
            frmPurchaseMaincs frm = Open();
            ChooseSupplier(frm);
            // The IGST option is set before the line is added, so the line's GST goes wholly to
            // IGST.
            F<CheckBox>(frm, "checkBox3").Checked = true;
            AddLine(frm, "Shirt-Slim-Zara-Men-D12", "2", "500", "", "12");
            // Freight 100 with IGST 18 on the charge.
            TestApp.Call(frm, "button5_Click");
            F<ComboBox>(frm, "cbTaxAcc").SelectedValue = 101;
            // checkBox2 makes the charge's 18 GST IGST too.
            F<CheckBox>(frm, "checkBox2").Checked = true;
            Set(frm, "txtchargeAmt", "100");
            Set(frm, "txtchargeGStPercent", "18");
            Set(frm, "txtChargeGst", "18");
            TestApp.Call(frm, "button2_Click");
            Save(frm);
            // The line is 2 × 500 = 1000 at 12 %: IGST 120, CGST 0.
            Assert.Equal(new object[] { 0m, 120m, 12m }, TestApp.Sql("SELECT cgst_amt, igst_amt, igst_per FROM tb_trPerticular").Rows[0].ItemArray.Select(Num).Cast<object>().ToArray());
            Assert.Equal("IGST", TestApp.Sql("SELECT gst_type FROM tb_stock_summary").Rows[0][0]);
            // Bill IGST is 120 + 18 from the freight = 138, and all of it is debited to ledger
            // account 11.
            Assert.Equal(new[] { 0m, 138m }, TestApp.Sql("SELECT cgst, igst FROM tb_transactions").Rows[0].ItemArray.Select(Num));
            Assert.Equal(138m, Num(TestApp.Sql("SELECT DR FROM tb_Ledger WHERE AC_ID = 11").Rows[0][0]));
        }

        /// <summary>
        /// on is the cbChargeOn index: 0 for a charge on the total and 1 for a charge on the net
        /// amount, as the charge_on text saved in the next test shows.
        /// </summary>
        static void AddCharge(frmPurchaseMaincs frm, int on, string amount, string gstPercent = "", string gst = "")
        {
            TestApp.Call(frm, "button5_Click");
            F<ComboBox>(frm, "cbTaxAcc").SelectedValue = 101;
            F<ComboBox>(frm, "cbChargeOn").SelectedIndex = on;
            Set(frm, "txtchargeAmt", amount);
            Set(frm, "txtchargeGStPercent", gstPercent);
            Set(frm, "txtChargeGst", gst);
            TestApp.Call(frm, "button2_Click");
        }

        [Fact]
        public void Charges_KeepTheirOwnSerial_AndANewLineReappliesTheirPercentOnTheirBase()
        {
            frmPurchaseMaincs frm = Open();
            ChooseSupplier(frm);
            F<CheckBox>(frm, "checkBox3").Checked = true;
            AddLine(frm, "Shirt-Slim-Zara-Men-D12", "2", "500", "", "12");
            // Of three charges on the total, the first and then the second are removed: the third stays.
            AddCharge(frm, 0, "10");
            AddCharge(frm, 0, "20");
            // "b11" is the first charge (10); "b12" below is still the 20 charge after the 10 is
            // gone, so each charge keeps the serial it was added with.
            TestApp.Call(frm, "Bd_Click", new Button { Name = "b11" }, EventArgs.Empty);
            F<CheckBox>(frm, "checkBox2").Checked = true;
            // The kept charge is 100 on a total of 1000, i.e. 10 %, with 18 % IGST.
            AddCharge(frm, 0, "100", "18", "18");
            F<CheckBox>(frm, "checkBox2").Checked = false;
            TestApp.Call(frm, "Bd_Click", new Button { Name = "b12" }, EventArgs.Empty);
            // 10 % of the net amount 1100.
            AddCharge(frm, 1, "110");
            // The second line doubles the total to 2000, so the kept charge is recomputed at 10 %:
            // 200 with IGST 36. The net charge becomes 10 % of 2000 + 200 = 2200, i.e. 220.
            AddLine(frm, "Jeans-Regular-Levis-Men-D1", "2", "500", "", "12", "32");
            Save(frm);
            // Sorting charge_on descending puts "Total Amount" before "Net Amount".
            DataTable taxes = TestApp.Sql("SELECT charge_on, amt, igst_per, igst_amt FROM tb_trTaxes ORDER BY charge_on DESC");
            Assert.Equal(new object[] { "Total Amount", 200m, 18m, 36m }, taxes.Rows[0].ItemArray.Select((v, i) => i == 0 ? v : Num(v)).ToArray());
            Assert.Equal(new object[] { "Net Amount", 220m }, taxes.Rows[1].ItemArray.Take(2).Select((v, i) => i == 0 ? v : Num(v)).ToArray());
        }

        [Fact]
        public void AddLineWithoutQuantity_IsRefused()
        {
            frmPurchaseMaincs frm = Open();
            // An empty quantity stops the add with a message, and the grid stays empty.
            List<string> texts = TestApp.Dialogs(() => AddLine(frm, "Shirt-Slim-Zara-Men-D12", "", "100", "", "5"));
            Assert.Contains(texts, t => t.StartsWith("Please enter item, quantity and rate"));
            Assert.Equal(0, F<DataGridView>(frm, "searchGrid").Rows.Count);
        }
    }
}
