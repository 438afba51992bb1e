using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyviRen;
using Xunit;

namespace SyviRen.Tests
{
    /// <summary>The purchase screen (frmPurchaseMaincs) driven through its own handlers.</summary>
    public class PurchaseTests
    {
        static T F<T>(object form, string name) => TestApp.Field<T>(form, name);
        static string Text(object form, string name) => F<Control>(form, name).Text;
        static void Set(object form, string name, string text) => F<Control>(form, name).Text = text;
        static decimal Num(object value) => Convert.ToDecimal(value);

        /// <summary>A fresh company with a supplier and a freight account, and the purchase screen open.</summary>
        static frmPurchaseMaincs Open(string transactionType = "Purchase")
        {
            TestApp.Fresh();
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, area) VALUES (100, 1, 'Ram Traders', 'Sundry Creditors', 'Pune')");
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under) VALUES (101, 1, 'Freight', 'Direct Expenses')");
            frmPurchaseMaincs frm = new frmPurchaseMaincs();
            frm.transactionType = transactionType;
            frm.Show();
            return frm;
        }

        static void ChooseSupplier(frmPurchaseMaincs frm)
        {
            Set(frm, "textBox1", "Ram");
            Assert.True(F<Panel>(frm, "pnlSupplierList").Visible);
            TestApp.Call(frm, "gridSupplier_CellDoubleClick", null, new DataGridViewCellEventArgs(2, 0));
        }

        static void AddLine(frmPurchaseMaincs frm, string description, string qty, string rate, string disc, string gst)
        {
            Set(frm, "cbDescription", description);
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
            foreach (var field in new[] { ("txtInvItems", "Shirt"), ("txtInvFit", "Slim"), ("txtInvBrand", "Zara"), ("txtInvCategory", "Men"), ("txtInvDesignNo", "D12") })
            {
                TextBox box = F<TextBox>(frm, field.Item1);
                box.Text = field.Item2;
                TestApp.Call(frm, "txtInvItems_KeyDown", box, new KeyEventArgs(Keys.Return));
            }
            Set(frm, "txtInvGst", "5");
            TestApp.Call(frm, "button3_Click");
            Assert.Equal("Shirt-Slim-Zara-Men-D12", Text(frm, "cbDescription"));
            AddLine(frm, Text(frm, "cbDescription"), "10", "200", "10", "5");
            AddLine(frm, "Jeans-Regular-Levis-Men-D1", "5", "99.9", "", "12");

            TestApp.Call(frm, "button5_Click");
            ComboBox account = F<ComboBox>(frm, "cbTaxAcc");
            account.SelectedValue = 101;
            Set(frm, "txtchargeAmt", "100");
            Set(frm, "txtchargeGStPercent", "18");
            Set(frm, "txtChargeGst", "18");
            TestApp.Call(frm, "button2_Click");

            F<ComboBox>(frm, "cbPaymentMode").SelectedValue = 3;
            Set(frm, "txtPayAmt", "1000");
            TestApp.Call(frm, "btPayAdd_Click");
        }

        /// <summary>Saves with Ctrl+S, answering "no" to the barcode offer.</summary>
        static System.Collections.Generic.List<string> Save(frmPurchaseMaincs frm)
        {
            return TestApp.Dialogs(() => TestApp.Call(frm, "frmPurchaseMaincs_KeyDown", frm, new KeyEventArgs(Keys.Control | Keys.S)),
                f => { if (f is frmConfirmMsg) { TestApp.Call(f, "btnNo_Click"); } else { TestApp.Answer(f); } });
        }

        [Fact]
        public void PurchaseWithTwoLinesFreightAndPartPayment_WritesEveryTable()
        {
            frmPurchaseMaincs frm = Open();
            EnterBill(frm);
            Assert.Equal(2299.5m, Num(Text(frm, "lblTotalAmt")));
            Assert.Equal("2567", Text(frm, "lblGrossAmount"));
            Assert.Equal("1567", Text(frm, "txtCredit"));
            Assert.Equal(1, TestApp.Sql("SELECT * FROM tb_brand WHERE brand_name = 'Zara'").Rows.Count);

            Assert.Contains("All Stock Details Saved Successfully", Save(frm));

            DataRow tr = TestApp.Sql("SELECT * FROM tb_transactions WHERE trType = 'Purchase'").Rows.Cast<DataRow>().Single();
            Assert.Equal(1, Num(tr["Tr_id"]));
            Assert.Equal(100, Num(tr["Ac_id"]));
            Assert.Equal(2299.5m, Num(tr["Total_Amount"]));
            Assert.Equal(2399.5m, Num(tr["Taxable_Amount"]));
            Assert.Equal(100m, Num(tr["Charges"]));
            Assert.Equal(167.94m, Num(tr["totalGst"]));
            Assert.Equal(-0.44m, Num(tr["Round_Off"]));
            Assert.Equal(1000m, Num(tr["paid"]));
            Assert.Equal(1567m, Num(tr["Remaining"]));
            Assert.Equal("Cash/Credit", tr["trMode"]);

            DataTable lines = TestApp.Sql("SELECT * FROM tb_trPerticular WHERE tr_no = 1 ORDER BY sub_stock_id");
            Assert.Equal(new[] { 1800m, 499.5m }, lines.Rows.Cast<DataRow>().Select(r => Num(r["taxable"])));
            Assert.Equal(new[] { 45m, 29.97m }, lines.Rows.Cast<DataRow>().Select(r => Num(r["cgst_amt"])));
            DataRow tax = TestApp.Sql("SELECT * FROM tb_trTaxes WHERE tr_id = '1'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 101m, 100m, 9m, 18m }, new object[] { Num(tax["ac_id"]), Num(tax["amt"]), Num(tax["cgst_per"]), Num(tax["totalGst"]) });
            Assert.Equal(new[] { 10m, 5m }, TestApp.Sql("SELECT quantity FROM tb_Stocks WHERE trID = 1 ORDER BY sub_stock_id").Rows.Cast<DataRow>().Select(r => Num(r[0])));
            Assert.Equal(2, TestApp.Sql("SELECT * FROM tb_stock_summary WHERE trNO = 1 AND trType = 'Purchase'").Rows.Count);
            Assert.Equal(1000m, Num(TestApp.Sql("SELECT amount FROM tb_paymentMode WHERE tr_id = 1 AND ac_id = 3").Rows[0][0]));

            DataTable ledger = TestApp.Sql("SELECT AC_ID, DR, CR FROM tb_Ledger WHERE trNo = 1");
            Func<int, string, decimal> sum = (ac, col) => ledger.Rows.Cast<DataRow>().Where(r => Num(r["AC_ID"]) == ac).Sum(r => Num(r[col]));
            Assert.Equal(2567m, sum(100, "CR"));
            Assert.Equal(1000m, sum(100, "DR"));
            Assert.Equal(1000m, sum(3, "CR"));
            Assert.Equal(74.97m, sum(12, "DR"));
            Assert.Equal(-0.44m, sum(20, "DR"));
            Assert.Equal(2399.5m, sum(6, "DR"));
            Assert.Equal(200m, sum(29, "CR"));
            Assert.Equal(100m, sum(101, "DR"));

            // The form is ready for the next bill.
            Assert.Equal("2", Text(frm, "txtTrNo"));
            Assert.Equal(0, F<DataGridView>(frm, "searchGrid").Rows.Count);
        }
    }
}
