/*
 * Drives the sale screen end to end against a freshly started company database: it calls the
 * screen's private handlers by name, answers its dialogs, and then checks the rows the screen
 * wrote using SQL. Each test starts from Open, which seeds a customer, a bank, an employee with a
 * 2 % commission and two stock lots, so the expected figures below are worked from those seeded
 * prices, tax rates and quantities. Scans go through the barcode box's Enter key and saves through
 * the save button. Reopening an earlier bill goes through the Ctrl+F lookup dialog, and
 * TestApp.Dialogs stands in for every modal window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyviRen;
using Xunit;

namespace SyviRen.Tests
{
    /// <summary>The sale screen (frmSalesMain) driven through its own handlers.</summary>
    public class SaleTests
    {
        /// <summary>
        /// Reads a private field of the form by name; the cast throws if the field holds another
        /// type.
        /// </summary>
        static T F<T>(object form, string name) => TestApp.Field<T>(form, name);
        /// <summary>
        /// Typing is simulated by assigning Text, which raises TextChanged but no key events, so
        /// handlers tied to keys are called separately where a test needs them.
        /// </summary>
        static void Set(object form, string name, string text) => F<Control>(form, name).Text = text;
        static decimal Num(object value) => Convert.ToDecimal(value);
        /// <summary>
        /// Reads the first column of the first row as a decimal; it throws when the query returns
        /// no rows or a null, so an assertion using it also proves the row exists.
        /// </summary>
        static decimal One(string sql) => Num(TestApp.Sql(sql).Rows[0][0]);

        /// <summary>A fresh company with a customer, a bank and two stock lots, and the sale screen open.</summary>
        static frmSalesMain Open()
        {
            // Fresh gives a new temp folder and database, so no rows carry over from an earlier
            // test.
            TestApp.Fresh();
            // Account 100 is the customer later found by this mobile number; its zero opening
            // balance means any credit shown afterwards comes from the bills under test.
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Mobile, Opening_Balance, CRDR) VALUES (100, 1, 'Asha Rao', 'Sundry Debtors', '9876543210', 0, 'Dr')");
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under) VALUES (101, 1, 'State Bank', 'Bank Accounts')");
            // This 2 % commission yields the 18 expected in the first test, which is 2 % of the
            // 900 shirt.
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Commission_Per) VALUES (102, 1, 'Ravi', 'Employee Account', 2)");
            // Shirt: MRP 1000 less 10 % sells at 900, five units; the tests treat the 900 as
            // including 5 % GST, giving 857.14 taxable.
            Lot(1, "Shirt-Slim-Zara-Men-D12-M", 1000, 10, 900, 5, "GST", 5);
            // Jeans: 499.50 with 12 % GST, three units; these are the units
            // Scan_BeyondTheStockLeft runs out of.
            Lot(2, "Jeans-Regular-Levis-Men-D1-M", 600, 0, 499.5, 12, "GST", 3);
            frmSalesMain frm = new frmSalesMain();
            // Show runs the form's Load before any handler is called.
            frm.Show();
            return frm;
        }

        /// <summary>A purchased lot stock/1 with its stock row.</summary>
        static void Lot(int stock, string description, double mrp, double dis, double sell, double gst, string gstType, double qty)
        {
            // Each lot gets two rows: a Purchase row in tb_stock_summary carrying price and tax,
            // and a tb_Stocks row whose InstockID starts at qty and is read back as stock left.
            // The scan code "stock/1" matches the stock_id and sub_stock_id written here.
            TestApp.Exec($"INSERT INTO tb_stock_summary (sr_no, stock_id, sub_stock_id, item_id, item_description, [size], inWard, outWard, mrp, dis_per, sell_price, inStock, gst_per, gst_type, trNO, trType, Colors) VALUES ({stock}, {stock}, 1, {stock}, '{description}', 'M', {qty}, 0, {mrp}, {dis}, {sell}, {qty}, {gst}, '{gstType}', 50, 'Purchase', 'Blue')");
            TestApp.Exec($"INSERT INTO tb_Stocks (sr_no, item_id, item_description, quantity, sellOut, InstockID, stock_id, sub_stock_id) VALUES ({stock}, {stock}, '{description}', {qty}, 0, {qty}, {stock}, 1)");
        }

        /// <summary>
        /// Fills the barcode box and presses Enter through its KeyDown handler; returns the texts
        /// of any dialogs the scan raised, empty when it went through silently.
        /// </summary>
        static List<string> Scan(frmSalesMain frm, string code)
        {
            Set(frm, "textBox1", code);
            return TestApp.Dialogs(() => TestApp.Call(frm, "textBox1_KeyDown", frm, new KeyEventArgs(Keys.Return)));
        }

        /// <summary>
        /// Returns the dialog texts, which hold the success or refusal message.
        /// </summary>
        static List<string> Save(frmSalesMain frm) => TestApp.Dialogs(() => TestApp.Call(frm, "button1_Click"));

        /// <summary>A walk-in bill of one shirt paid in cash (bill 1).</summary>
        static void CashSale(frmSalesMain frm)
        {
            // No customer is chosen, and the 900 cash covers the one shirt exactly.
            Scan(frm, "1/1");
            Set(frm, "txtCash", "900");
            Assert.Contains(Save(frm), t => t.Contains("Bill Saved Successfully"));
        }

        static void Reopen(frmSalesMain frm, string trID)
        {
            // Ctrl+F opens the bill lookup as a modal frmViewTr; instead of picking in its grid,
            // the handler sets the wanted bill number and closes the dialog with OK, after which
            // the sale screen loads that bill.
            TestApp.Dialogs(() => TestApp.Call(frm, "frmSalesMain_KeyDown", frm, new KeyEventArgs(Keys.Control | Keys.F)), d =>
            {
                ((frmViewTr)d).trID = trID;
                d.DialogResult = DialogResult.OK;
            });
        }

        [Fact]
        public void Sale_TwoItems_CustomerByMobile_DiscountAndSplitPayment_WritesTheBill()
        {
            frmSalesMain frm = Open();
            // The salesman box is ticked only while the shirt is scanned, so commission is earned
            // on the shirt alone.
            F<CheckBox>(frm, "chkSaleMan").Checked = true;
            F<ComboBox>(frm, "cmbSalesMan").SelectedIndex = 0;
            Scan(frm, "1/1");
            F<CheckBox>(frm, "chkSaleMan").Checked = false;
            Scan(frm, "2/1");
            Set(frm, "txtmobile", "9876543210");
            // The customer is looked up when the name box is entered, using the mobile typed
            // above.
            TestApp.Call(frm, "txtcustomerName_Enter");
            Assert.Equal("Asha Rao", F<TextBox>(frm, "txtcustomerName").Text);
            Set(frm, "txtDiscount", "50");
            Set(frm, "txtCash", "1000");
            Set(frm, "txtOnline", "300");
            F<ComboBox>(frm, "cmbBank").SelectedIndex = 0;
            Assert.Contains(Save(frm), t => t.Contains("Bill Saved Successfully"));

            DataRow bill = TestApp.Sql("SELECT * FROM tb_transactions WHERE Tr_id = 1 AND trType = 'Sale'").Rows[0];
            Assert.Equal(100, Num(bill["Ac_id"]));
            Assert.Equal(1400m, Num(bill["Total_Amount"]));        // 900 + 499.50, rounded
            // The 0.50 round-off is 1400 − 1399.50.
            Assert.Equal(0.5m, Num(bill["Round_Off"]));
            Assert.Equal(1303.12m, Num(bill["Taxable_Amount"]));   // 857.14 + 445.98
            // Tax is 900 − 857.14 = 42.86 plus 499.50 − 445.98 = 53.52, which is 96.38 in all,
            // halved into CGST and SGST.
            Assert.Equal(48.19m, Num(bill["cgst"]));
            Assert.Equal(48.19m, Num(bill["sgst"]));
            // Gross is 1400 less the 50 discount, and paid is 1000 cash plus 300 online, so 50 is
            // left unpaid.
            Assert.Equal(1350m, Num(bill["Gross_Amount"]));
            Assert.Equal(1300m, Num(bill["paid"]));
            Assert.Equal(50m, Num(bill["Remaining"]));
            // One grid row and one particulars row for each scanned item.
            Assert.Equal(2, TestApp.Sql("SELECT * FROM tb_transactionGrid WHERE trNo = 1").Rows.Count);
            Assert.Equal(2, TestApp.Sql("SELECT * FROM tb_trPerticular WHERE tr_no = 1").Rows.Count);
            // Each lot drops by one unit: 5 to 4 and 3 to 2.
            Assert.Equal(4m, One("SELECT InstockID FROM tb_Stocks WHERE stock_id = 1"));
            Assert.Equal(2m, One("SELECT InstockID FROM tb_Stocks WHERE stock_id = 2"));
            Assert.Equal(2, TestApp.Sql("SELECT * FROM tb_stock_summary WHERE trType = 'Sale' AND trNO = 1").Rows.Count);
            // Debits equal credits for the bill, and the customer's net debit equals the unpaid
            // 50.
            Assert.Equal(2700m, One("SELECT SUM(DR) FROM tb_Ledger WHERE trNo = 1"));
            Assert.Equal(2700m, One("SELECT SUM(CR) FROM tb_Ledger WHERE trNo = 1"));
            Assert.Equal(50m, One("SELECT SUM(DR) - SUM(CR) FROM tb_Ledger WHERE trNo = 1 AND AC_ID = 100"));
            // Cash lands on account 3, and the online amount on the bank picked in cmbBank (101).
            Assert.Equal(1000m, One("SELECT DR FROM tb_Ledger WHERE trNo = 1 AND AC_ID = 3"));
            Assert.Equal(300m, One("SELECT DR FROM tb_Ledger WHERE trNo = 1 AND AC_ID = 101"));
            Assert.Equal(50m, One("SELECT DR FROM tb_Ledger WHERE trNo = 1 AND AC_ID = 28"));
            // The unpaid balance is also recorded as a payment mode named Credit.
            Assert.Equal(50m, One("SELECT amount FROM tb_paymentMode WHERE tr_id = 1 AND paymode = 'Credit'"));
            DataRow commission = TestApp.Sql("SELECT * FROM tb_salesman_info WHERE trNo = 1").Rows[0];
            Assert.Equal(102m, Num(commission["empID"]));
            Assert.Equal(18m, Num(commission["commissionAmount"]));    // 2 % of 900
            // After saving, the screen moves to the next bill number and clears its grid.
            Assert.Equal("2", F<Label>(frm, "lbltrNO").Text);
            Assert.Equal(0, F<DataGridView>(frm, "searchGrid").Rows.Count);

            // Looking up the same customer again shows the 50 just left unpaid as credit.
            Set(frm, "txtmobile", "9876543210");
            TestApp.Call(frm, "txtcustomerName_Enter");
            Assert.Equal("Credit : " + CommanFunctions.ToIndianCurrencyFormat(50), F<Label>(frm, "lblCreditAmount").Text);
        }

        [Fact]
        public void RewardCoupon_EarnedOnABill_IsRedeemedOnTheNext_WithinTheLimit_AndStaysUsedWhenItsBillIsEdited()
        {
            frmSalesMain frm = Open();
            // With row 1 of tb_checkboxSale set, a 10 % Percent Wise reward and a limit of 10 %, a
            // bill earns a coupon and redemption is capped.
            TestApp.Exec("UPDATE tb_checkboxSale SET checked = '1' WHERE srno = 1");
            TestApp.Exec("INSERT INTO tb_reward_settings (category, Percent) VALUES ('Percent Wise', 10)");
            TestApp.Exec("INSERT INTO tb_Reward_Limit (uptoPercent, uptoAmount) VALUES (10, 0)");
            // The limit row was inserted after the form opened, so setRewardLimit is called to
            // read it.
            TestApp.Call(frm, "setRewardLimit");
            Scan(frm, "1/1");
            Set(frm, "txtmobile", "9876543210");
            TestApp.Call(frm, "txtcustomerName_Enter");
            Set(frm, "txtCash", "900");
            Save(frm);
            // Bill 1 of 900 earns a coupon of 10 %, which is 90, coded '1'.
            Assert.Equal(90m, One("SELECT couponAmount FROM tb_Coupon WHERE couponCode = '1' AND acID = 100"));

            Scan(frm, "2/1");
            Set(frm, "txtmobile", "9876543210");
            TestApp.Call(frm, "txtcustomerName_Enter");
            // Ticking the reward box opens the coupon picker; the handler ticks the first coupon's
            // Use cell and confirms.
            TestApp.Dialogs(() => F<CheckBox>(frm, "chkRewardPoints").Checked = true, d =>
            {
                ((DataGridView)d.Controls.Find("dgvCoupons", true)[0]).Rows[0].Cells["Use"].Value = true;
                ((Button)d.Controls.Find("btnOk", true)[0]).PerformClick();
            });
            Assert.Equal("50", F<TextBox>(frm, "txtpoints").Text);      // 10 % of the 500 bill
            // Only 50 of the 90 coupon is applied, so the bill is 500 − 50 = 450, paid in full.
            Set(frm, "txtCash", "450");
            Save(frm);
            DataRow coupon = TestApp.Sql("SELECT * FROM tb_Coupon WHERE couponCode = '1'").Rows[0];
            // The coupon is marked used, with ReedeemNo pointing at bill 2.
            Assert.Equal("Used", coupon["Status"]);
            Assert.Equal("2", coupon["ReedeemNo"]);
            Assert.Equal(50m, One("SELECT usedPoints FROM tb_Reward_Points WHERE trNo = 2"));
            Assert.Equal(450m, One("SELECT Gross_Amount FROM tb_transactions WHERE Tr_id = 2"));

            // Editing bill 1, the bill that earned the coupon, must leave the redemption
            // untouched.
            Reopen(frm, "1");
            DataGridView grid = F<DataGridView>(frm, "searchGrid");
            grid.Rows[0].Cells["Qty"].Value = 2;
            // Setting the cell value does not raise the edit-end handler, so it is called by hand
            // to recompute the line.
            TestApp.Call(frm, "searchGrid_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["Qty"].Index, 0));
            Set(frm, "txtCash", "1800");
            Assert.Contains(Save(frm), t => t.Contains("Bill Saved Successfully"));
            coupon = TestApp.Sql("SELECT * FROM tb_Coupon WHERE couponCode = '1'").Rows[0];
            // Status, redeeming bill and amount stay as they were before the edit.
            Assert.Equal("Used 2 90", coupon["Status"] + " " + coupon["ReedeemNo"] + " " + coupon["couponAmount"]);
            Scan(frm, "2/1");
            Set(frm, "txtmobile", "9876543210");
            TestApp.Call(frm, "txtcustomerName_Enter");
            List<string> offered = new List<string>();
            TestApp.Dialogs(() => F<CheckBox>(frm, "chkRewardPoints").Checked = true, d =>
                offered.AddRange(((DataGridView)d.Controls.Find("dgvCoupons", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["couponCode"].Value.ToString())));
            // A new bill for the same customer is offered only coupon '2', so the used coupon '1'
            // is not offered again.
            Assert.Equal(new[] { "2" }, offered);
        }

        [Fact]
        public void OpenedFromTheDayBook_ShowsTheBill_AndHandsBackFinish()
        {
            CashSale(Open());
            // ledgerValue carries the bill number to the new form, which, with fromPage set, loads
            // that bill on Show instead of starting a new one.
            GlobalData.ledgerValue = "1";
            frmSalesMain frm = new frmSalesMain { fromPage = "Stock Report" };
            string returned = null;
            // In this mode the save button hands "Finish" back through OnReturnValue and writes
            // nothing, as the single transaction counted below shows.
            frm.OnReturnValue += value => returned = value;
            frm.Show();
            Assert.Equal(1, F<DataGridView>(frm, "searchGrid").Rows.Count);
            Assert.True(F<DataGridView>(frm, "searchGrid").ReadOnly);
            Assert.Equal("900", F<TextBox>(frm, "txtCash").Text);
            TestApp.Call(frm, "button1_Click");
            Assert.Equal("Finish", returned);
            Assert.Equal(1, TestApp.Sql("SELECT * FROM tb_transactions").Rows.Count);
        }

        [Fact]
        public void Reopen_ChangeQuantity_Save_ReplacesTheBill()
        {
            frmSalesMain frm = Open();
            CashSale(frm);
            Reopen(frm, "1");
            Assert.Equal("1", F<Label>(frm, "lbltrNO").Text);
            DataGridView grid = F<DataGridView>(frm, "searchGrid");
            grid.Rows[0].Cells["Qty"].Value = 2;
            // Setting the cell does not raise the edit-end handler, so it is called by hand.
            TestApp.Call(frm, "searchGrid_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns["Qty"].Index, 0));
            Set(frm, "txtCash", "1800");
            Assert.Contains(Save(frm), t => t.Contains("Bill Saved Successfully"));

            // Still one Sale row: the save replaced bill 1 rather than adding a second bill.
            Assert.Equal(1, TestApp.Sql("SELECT * FROM tb_transactions WHERE trType = 'Sale'").Rows.Count);
            Assert.Equal(1800m, One("SELECT Gross_Amount FROM tb_transactions WHERE Tr_id = 1"));
            Assert.Equal(2m, One("SELECT qty FROM tb_transactionGrid WHERE trNo = 1"));
            Assert.Equal(1, TestApp.Sql("SELECT * FROM tb_stock_summary WHERE trType = 'Sale'").Rows.Count);
            // Stock is 5 − 2 = 3, not 5 − 1 − 2 = 2, so the first save's unit came back before the
            // new quantity was taken.
            Assert.Equal(3m, One("SELECT InstockID FROM tb_Stocks WHERE stock_id = 1"));
            Assert.Equal(1800m, One("SELECT SUM(DR) FROM tb_Ledger WHERE trNo = 1 AND AC_ID = 3"));
        }

        [Fact]
        public void Delete_RemovesEveryRow_AndReturnsTheStock()
        {
            frmSalesMain frm = Open();
            CashSale(frm);
            Reopen(frm, "1");
            List<string> texts = TestApp.Dialogs(() => TestApp.Call(frm, "button4_Click_1"));
            Assert.Contains(texts, t => t.Contains("Bill Deleted Successfully"));
            // Every table the save wrote to is checked for leftover rows of bill 1.
            foreach (string sql in new[] { "tb_transactions WHERE Tr_id = 1", "tb_transactionGrid WHERE trNo = 1", "tb_trPerticular WHERE tr_no = 1",
                "tb_stock_summary WHERE trNO = 1 AND trType = 'Sale'", "tb_Ledger WHERE trNo = 1", "tb_paymentMode WHERE tr_id = 1" })
            {
                Assert.Equal(0, TestApp.Sql("SELECT * FROM " + sql).Rows.Count);
            }
            // Stock is back at the seeded five.
            Assert.Equal(5m, One("SELECT InstockID FROM tb_Stocks WHERE stock_id = 1"));
        }

        [Fact]
        public void Delete_OfABillWithASaleReturn_IsRefused()
        {
            frmSalesMain frm = Open();
            CashSale(frm);
            // A Sale Return row whose Ref_id names bill 1 is enough to block the delete.
            TestApp.Exec("INSERT INTO tb_transactions (Tr_no, Tr_id, Ref_id, trType) VALUES (1, 2, '1', 'Sale Return')");
            Reopen(frm, "1");
            List<string> texts = TestApp.Dialogs(() => TestApp.Call(frm, "button4_Click_1"));
            Assert.Contains(texts, t => t.Contains("Sale Return found"));
            Assert.Equal(1, TestApp.Sql("SELECT * FROM tb_transactions WHERE Tr_id = 1").Rows.Count);
        }

        [Fact]
        public void UnknownBarcode_AndEmptyBill_AreRefused_AndWriteNothing()
        {
            frmSalesMain frm = Open();
            // Stock id 99 matches no seeded lot.
            Assert.Contains(Scan(frm, "99/1"), t => t.Contains("Item not found"));
            Assert.Equal(0, F<DataGridView>(frm, "searchGrid").Rows.Count);
            Assert.Contains(Save(frm), t => t.Contains("Please add items"));
            Assert.Equal(0, TestApp.Sql("SELECT * FROM tb_transactions").Rows.Count);
        }

        [Fact]
        public void Scan_BeyondTheStockLeft_IsRefused()
        {
            frmSalesMain frm = Open();
            // A bare stock id raises no dialog and still adds a unit, so with the next two scans
            // all three units are taken and the fourth scan is refused.
            Assert.Empty(Scan(frm, "2"));
            Scan(frm, "2/1");
            Scan(frm, "2/1");
            Assert.Contains(Scan(frm, "2/1"), t => t.Contains("No stock left"));
            // The first grid row holds all three units.
            Assert.Equal(3m, Num(F<DataGridView>(frm, "searchGrid").Rows[0].Cells["Qty"].Value));
        }

        [Fact]
        public void IgstLot_IsTaxedAsIgst_NotSplitIntoCgstSgst()
        {
            frmSalesMain frm = Open();
            // 1120 including 12 % is 1000 taxable plus 120 tax, all of it IGST.
            Lot(4, "Kurta-Regular-Fab-Women-K1-M", 1120, 0, 1120, 12, "IGST", 2);
            Scan(frm, "4/1");
            Assert.Equal(CommanFunctions.ToIndianCurrencyFormat(120), F<Label>(frm, "lbligst").Text);
            Assert.Equal(CommanFunctions.ToIndianCurrencyFormat(0), F<Label>(frm, "lblcgst").Text);
            Set(frm, "txtCash", "1120");
            Save(frm);
            DataRow line = TestApp.Sql("SELECT * FROM tb_trPerticular WHERE tr_no = 1").Rows[0];
            Assert.Equal(120m, Num(line["igst_amt"]));
            Assert.Equal(0m, Num(line["cgst_amt"]));
            // Account 11 is credited the IGST.
            Assert.Equal(120m, One("SELECT CR FROM tb_Ledger WHERE trNo = 1 AND AC_ID = 11"));
        }

        [Fact]
        public void Print_ThermalA4AndA5Templates_RenderAPage()
        {
            frmSalesMain frm = Open();
            Scan(frm, "1/1");
            PrintDocument document = F<PrintDocument>(frm, "printDocuments");
            // TemplateID is private and selects the layout, so it is set by reflection for each
            // case.
            FieldInfo template = typeof(frmSalesMain).GetField("TemplateID", BindingFlags.Instance | BindingFlags.NonPublic);
            try
            {
                foreach (string[] layout in new[] { new[] { "Thermal", "4" }, new[] { "A4", "8" }, new[] { "A5", "9" } })
                {
                    CommanFunctions.SellPrintCategory = layout[0];
                    template.SetValue(frm, layout[1]);
                    // PreviewPrintController renders pages into memory, so no printer is needed
                    // and the page count can be checked.
                    PreviewPrintController preview = new PreviewPrintController();
                    document.PrintController = preview;
                    document.Print();
                    Assert.Single(preview.GetPreviewPageInfo());
                }
            }
            finally
            {
                // SellPrintCategory is static and outlives this test, so it is put back to A4.
                CommanFunctions.SellPrintCategory = "A4";
            }
        }

        [Fact]
        public void Print_HtmlAndReportTemplates_ShowTheBill()
        {
            frmSalesMain frm = Open();
            // Copied from the test output folder into the current directory, which Fresh set to
            // the new data folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "invoice.html"), "invoice.html");
            Scan(frm, "1/1");
            FieldInfo template = typeof(frmSalesMain).GetField("TemplateID", BindingFlags.Instance | BindingFlags.NonPublic);
            string html = null;
            // Template 888 renders through HTML in a WebView2 dialog, and 88 through a Crystal
            // report; each dialog is read and then closed.
            template.SetValue(frm, "888");
            TestApp.Dialogs(() => TestApp.Call(frm, "button3_Click"), d =>
            {
                html = ((Microsoft.Web.WebView2.WinForms.WebView2)d.Controls.Find("webView21", true)[0]).Html;
                d.Close();
            });
            Assert.Contains("Shirt-Slim-Zara-Men-D12-M", html);

            DataTable lines = null;
            template.SetValue(frm, "88");
            TestApp.Dialogs(() => TestApp.Call(frm, "button3_Click"), d =>
            {
                object report = ((CrystalDecisions.Windows.Forms.CrystalReportViewer)d.Controls.Find("crystalReportViewer1", true)[0]).ReportSource;
                // The report's data table perticular holds the bill lines.
                lines = ((CrystalDecisions.CrystalReports.Engine.ReportDocument)report).Data.Tables["perticular"];
                d.Close();
            });
            Assert.Equal("Shirt-Slim-Zara-Men-D12-M", lines.Rows[0]["item_description"]);
        }
    }
}
