/*
 * Drives the master-data screens through their own private handlers and checks what they write to
 * tb_AcMaster, tb_Ledger and the list tables. F and Do walk up the base-type chain, so fields and
 * handlers declared on a shared base screen are found too. Click selects a grid row and then
 * raises the cell-click handler, which loads that record into the editor; FirstCells reads back
 * what the grid currently lists. Do returns the message texts that TestApp.Dialogs captures, so
 * tests can assert on prompts and refusals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SyviRen.Tests
{
    public class MasterTests
    {
        /// <summary>
        /// NonPublic is needed because designer controls and event handlers are private members.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>A field of the form or of the screen it derives from.</summary>
        static T F<T>(object form, string name)
        {
            Type t = form.GetType();
            while (t.GetField(name, All) == null)
                t = t.BaseType;
            return (T)t.GetField(name, All).GetValue(form);
        }

        static void Set(object form, string name, string text) => F<Control>(form, name).Text = text;

        /// <summary>Runs a handler of the form (or of the screen it derives from); returns the dialogs' texts.</summary>
        static List<string> Do(Form form, string handler, params object[] args)
        {
            Type t = form.GetType();
            while (t.GetMethod(handler, All) == null)
                t = t.BaseType;
            // With no arguments, the handler gets (null, EventArgs.Empty), the usual event
            // signature; otherwise the given arguments are passed as they are.
            return TestApp.Dialogs(() => t.GetMethod(handler, All).Invoke(form, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args));
        }

        /// <summary>Selects the grid row whose first cell is firstCell and clicks it, as the user does.</summary>
        static void Click(Form form, string firstCell)
        {
            DataGridView grid = F<DataGridView>(form, "dataGridView1");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == firstCell);
            row.Selected = true;
            // Setting Selected does not run the form's handler, so the handler is invoked directly
            // with the row's index.
            Do(form, "dataGridView1_CellClick", grid, new DataGridViewCellEventArgs(0, row.Index));
        }

        /// <summary>
        /// Each row becomes "first|second" from its first two cells, so tests can compare the id
        /// and name together.
        /// </summary>
        static string[] FirstCells(Form form) => F<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value).ToArray();

        static DataRow Opening(object acId)
        {
            DataTable dt = TestApp.Sql("SELECT * FROM tb_Ledger WHERE AC_ID = " + acId + " AND EntryType = 'Opening Balance'");
            // Exactly one opening row must exist, so re-saving an account has to replace that row
            // rather than add another.
            Assert.Equal(1, dt.Rows.Count);
            return dt.Rows[0];
        }

        [Fact]
        public void CustomerOpeningBalanceReachesLedgerOnFirstAprilAndReloadsAsCr()
        {
            TestApp.Fresh();
            fmCustomerMaster f = new fmCustomerMaster();
            f.Show();
            Set(f, "txtname", "Ravi Traders");
            Set(f, "txtopening", "500");
            // Index 1 is the Cr side, as the reload check below confirms.
            F<ComboBox>(f, "cbDrCr").SelectedIndex = 1;
            Do(f, "btnSave_Click");

            DataRow ac = TestApp.Sql("SELECT * FROM tb_AcMaster WHERE Account_Name = 'Ravi Traders'").Rows[0];
            Assert.Equal("Sundry Debtors", ac["Under"]);
            DataRow led = Opening(ac["Ac_ID"]);
            // The opening entry is dated at a fixed opening date, not today.
            Assert.Equal(new DateTime(2026, 4, 1), Convert.ToDateTime(led["EntryDate"]));
            Assert.Equal(500.0, Convert.ToDouble(led["CR"]));
            Assert.Equal(0.0, Convert.ToDouble(led["DR"]));

            // The customer grid's first column is sub_Acc_ID, so the click uses that value.
            Click(f, ac["sub_Acc_ID"].ToString());
            Assert.Equal("Cr", F<ComboBox>(f, "cbDrCr").Text);
            Assert.Equal("500", F<TextBox>(f, "txtopening").Text);
        }

        [Fact]
        public void CustomerEditSearchAndDeleteWithConfirmation()
        {
            TestApp.Fresh();
            fmCustomerMaster f = new fmCustomerMaster();
            f.Show();
            Set(f, "txtname", "Asha");
            Set(f, "txtopening", "300");
            Do(f, "btnSave_Click");
            string sub = TestApp.Sql("SELECT sub_Acc_ID FROM tb_AcMaster WHERE Account_Name = 'Asha'").Rows[0][0].ToString();

            Click(f, sub);
            Set(f, "txtname", "Asha Devi");
            Set(f, "txtopening", "450");
            Do(f, "btnSave_Click");
            object acId = TestApp.Sql("SELECT Ac_ID FROM tb_AcMaster WHERE Account_Name = 'Asha Devi'").Rows[0][0];
            // cbDrCr was left untouched, so the edited opening lands in DR, and Opening confirms
            // it is still a single row.
            Assert.Equal(450.0, Convert.ToDouble(Opening(acId)["DR"]));

            // Setting the text filters the grid at once; "devi" matching "Asha Devi" shows the
            // search ignores case and matches inside the name.
            Set(f, "txtSearch", "devi");
            Assert.Equal(new[] { sub + "|Asha Devi" }, FirstCells(f));
            Set(f, "txtSearch", "nobody");
            Assert.Empty(FirstCells(f));

            // The search is cleared so the record is listed again before it is clicked.
            Set(f, "txtSearch", "");
            Click(f, sub);
            var shown = Do(f, "button1_Click");
            Assert.Contains(shown, t => t.Contains("Are You Sure"));
            // The row is gone, so the confirmation prompt, as answered by TestApp.Dialogs, lets
            // the delete go ahead.
            Assert.Equal(0, TestApp.Sql("SELECT * FROM tb_AcMaster WHERE Ac_ID = " + acId).Rows.Count);
        }

        /// <summary>Add, search, load and edit, then delete, through a master screen's own handlers.</summary>
        static void AddEditSearchDelete(Form f, string under, string save, Action fill = null)
        {
            // save is the screen's own save handler name, and fill sets any extra field that
            // screen needs before saving, such as the bank's IFSC.
            f.Show();
            Set(f, "txtname", "First Account");
            fill?.Invoke();
            Do(f, save);
            DataRow ac = TestApp.Sql("SELECT * FROM tb_AcMaster WHERE Account_Name = 'First Account'").Rows[0];
            Assert.Equal(under, ac["Under"]);
            string sub = ac["sub_Acc_ID"].ToString();

            Set(f, "txtSearch", "first");
            // The search result is keyed by the same sub_Acc_ID that the later clicks use.
            Assert.Equal(new[] { sub + "|First Account" }, FirstCells(f));
            Click(f, sub);
            Set(f, "txtname", "Renamed Account");
            Do(f, save);
            // Saving a loaded record updates it in place under the same Ac_ID.
            Assert.Equal("Renamed Account", TestApp.Sql("SELECT Account_Name FROM tb_AcMaster WHERE Ac_ID = " + ac["Ac_ID"]).Rows[0][0]);

            Set(f, "txtSearch", "");
            Click(f, sub);
            Do(f, "button1_Click");
            Assert.Equal(0, TestApp.Sql("SELECT * FROM tb_AcMaster WHERE Ac_ID = " + ac["Ac_ID"]).Rows.Count);
        }

        [Fact]
        public void SupplierAddEditSearchDelete()
        {
            TestApp.Fresh();
            // The supplier screen's save handler is button2_Click.
            AddEditSearchDelete(new fmSupplierMaster(), "Sundry Creditors", "button2_Click");
        }

        [Fact]
        public void BankAddEditSearchDelete()
        {
            TestApp.Fresh();
            frmBankMaster f = new frmBankMaster();
            AddEditSearchDelete(f, "Bank Accounts", "btnSave_Click", () => Set(f, "txtIfsc", "HDFC0001"));
        }

        [Fact]
        public void EmployeeAddEditSearchDelete()
        {
            TestApp.Fresh();
            AddEditSearchDelete(new frmEmployeeMaster(), "Employee Account", "btnSave_Click");
        }

        [Fact]
        public void AccountMasterKeepsItsGroupWithOpeningLedgerRow()
        {
            TestApp.Fresh();
            frmBankLoanAccount f = new frmBankLoanAccount();
            f.Show();
            Set(f, "txtname", "HDFC Term Loan");
            Set(f, "txtopening", "100000");
            F<ComboBox>(f, "cbDrCr").SelectedIndex = 1;
            Do(f, "btnSave_Click");

            DataRow ac = TestApp.Sql("SELECT * FROM tb_AcMaster WHERE Account_Name = 'HDFC Term Loan'").Rows[0];
            Assert.Equal("Bank Loan Account", ac["Under"]);
            // On a fresh database, numbering within this group starts at 1.
            Assert.Equal("1", ac["sub_Acc_ID"].ToString());
            DataRow led = Opening(ac["Ac_ID"]);
            Assert.Equal(new DateTime(2026, 4, 1), Convert.ToDateTime(led["EntryDate"]));
            Assert.Equal(100000.0, Convert.ToDouble(led["CR"]));

            // Only its own group is listed: the seeded cash account is not.
            Assert.Equal(new[] { ac["Ac_ID"] + "|HDFC Term Loan" }, FirstCells(f));
            Click(f, ac["Ac_ID"].ToString());
            Assert.Equal("Cr", F<ComboBox>(f, "cbDrCr").Text);
            Set(f, "txtopening", "");
            Do(f, "btnSave_Click");
            // Saving with an empty opening removes the account's ledger rows entirely.
            Assert.Equal(0, TestApp.Sql("SELECT * FROM tb_Ledger WHERE AC_ID = " + ac["Ac_ID"]).Rows.Count);

            Click(f, ac["Ac_ID"].ToString());
            Do(f, "btnDelete_Click");
            Assert.Equal(0, TestApp.Sql("SELECT * FROM tb_AcMaster WHERE Ac_ID = " + ac["Ac_ID"]).Rows.Count);
        }

        [Fact]
        public void ItemMasterAddsItemTheListsTheRenameAndRefusesEmptyName()
        {
            TestApp.Fresh();
            frmItemMastNew f = new frmItemMastNew();
            f.Show();
            var shown = Do(f, "btnSave_Click");
            // An empty name is refused with a message and nothing is stored.
            Assert.Contains(shown, t => t.Contains("Fill Item Name"));
            Assert.Equal(0, TestApp.Sql("SELECT * FROM tb_items").Rows.Count);

            Set(f, "cbItemName", "Shirt");
            Set(f, "cbCategory", "Casual");
            Set(f, "txtDescription", "Cotton shirt");
            Do(f, "btnSave_Click");
            // The purchase screen's item list and item-name list.
            DataTable items = TestApp.Sql("select item_id,item_name,cat_name from tb_items WHERE item_id LIKE 'shi%' OR item_name LIKE '%shi%' OR cat_name LIKE 'shi%'");
            Assert.Equal("1|Shirt|Casual", string.Join("|", items.Rows[0].ItemArray));
            // Saving also records the name and the category in their own lookup tables.
            Assert.Equal(1, TestApp.Sql("select * from tb_item_names where item_name like 'Shi%'").Rows.Count);
            Assert.Equal(1, TestApp.Sql("select * from tb_category where [_name] Like 'Cas%'").Rows.Count);

            // The item grid's first column is item_id; renaming item 1 keeps its id.
            Click(f, "1");
            Set(f, "cbItemName", "Kurta");
            Do(f, "btnSave_Click");
            Assert.Equal("Kurta", TestApp.Sql("SELECT item_name FROM tb_items WHERE item_id = 1").Rows[0][0]);
            Assert.Equal(new[] { "1|Kurta" }, FirstCells(f));
        }

        [Fact]
        public void GeneralFieldMasterEntriesReachTheOtherScreens()
        {
            TestApp.Fresh();
            frmMasterGeneral f = new frmMasterGeneral();
            f.Show();
            Set(f, "txtEntry", "Civil Lines");
            Do(f, "btnAdd_Click");
            // The default list entry goes to the area list, which a newly built customer master
            // loads into cbArea.
            Assert.Contains("Civil Lines", ((DataTable)F<ComboBox>(new fmCustomerMaster(), "cbArea").DataSource).Rows.Cast<DataRow>().Select(r => r["Area"]));

            // Index 2 selects the list stored in tb_brand, as the query below checks.
            F<ComboBox>(f, "cbList").SelectedIndex = 2;
            Set(f, "txtEntry", "Zara");
            Do(f, "btnAdd_Click");
            Click(f, "Zara");
            Set(f, "txtEntry", "Zara Man");
            Do(f, "btnRename_Click");
            Assert.Equal(1, TestApp.Sql("select * from tb_brand where brand_name Like 'Zara M%'").Rows.Count);

            // Index 7 selects the department list.
            F<ComboBox>(f, "cbList").SelectedIndex = 7;
            Set(f, "txtEntry", "Tailoring");
            Do(f, "btnAdd_Click");
            // The department combo's table also holds a row with a null id, which the filter
            // skips.
            Assert.Contains("Tailoring", ((DataTable)F<ComboBox>(new frmEmployeeMaster(), "cbDepartment").DataSource).Rows.Cast<DataRow>().Where(r => r["id"] != DBNull.Value).Select(r => r["dep_Name"]));
            Click(f, "Tailoring");
            Do(f, "btnDelete_Click");
            Assert.Equal(0, TestApp.Sql("SELECT * FROM tb_department WHERE dep_Name = 'Tailoring'").Rows.Count);
        }

        [Fact]
        public void FieldSettingsFromTheAdminMenuChangeTheCustomerMastersCaptionAndVisibility()
        {
            TestApp.Fresh();
            frmMain main = new frmMain();
            main.Show();
            // This menu item opens the field-settings screen as the container panel's first
            // control.
            F<ToolStripMenuItem>(main, "toolStripMenuItem1").PerformClick();
            Form f = (Form)F<Panel>(main, "pnlcontainer").Controls[0];
            // Page index 1 is the customer master. Row 3's column 2 sets a caption and row 7's
            // column 3 clears a visibility flag.
            F<ComboBox>(f, "cbPage").SelectedIndex = 1;
            DataGridView grid = F<DataGridView>(f, "dataGridView1");
            grid.Rows[3].Cells[2].Value = "Locality";
            grid.Rows[7].Cells[3].Value = false;
            Do(f, "btnSave_Click");

            F<ToolStripMenuItem>(main, "customerMasterToolStripMenuItem1").PerformClick();
            Control c = F<Panel>(main, "pnlcontainer").Controls[0];
            // The screen appends a colon to the caption.
            Assert.Equal("Locality:", F<Label>(c, "lbf4").Text);
            Assert.False(F<Panel>(c, "cpnlPhone").Visible);
            Assert.True(F<Panel>(c, "cpnlArea").Visible);
            // Closing the main form brings up dialogs, and the callback closes each of them.
            TestApp.Dialogs(() => main.Close(), d => d.Close());
        }

        [Fact]
        public void SalesmanAddedFromCommissionMasterGetsItsPercent()
        {
            TestApp.Fresh();
            frmSalesManInfo f = new frmSalesManInfo();
            f.Show();
            // btnAdd_Click opens the employee master as a dialog; the callback receives each form
            // that appears.
            TestApp.Dialogs(() => TestApp.Call(f, "btnAdd_Click"), d =>
            {
                if (d is frmEmployeeMaster)
                {
                    // The save runs from the employee dialog's own loop, where its message is answered.
                    Set(d, "txtname", "Mohan");
                    d.BeginInvoke(new Action(() => TestApp.Call(d, "btnSave_Click")));
                }
                else
                {
                    // Any other dialog, such as a message box, is answered so the modal loop can
                    // return.
                    TestApp.Answer(d);
                }
            });
            DataRow emp = TestApp.Sql("SELECT * FROM tb_AcMaster WHERE Account_Name = 'Mohan'").Rows[0];
            Assert.Equal("Employee Account", emp["Under"]);
            // After the employee is saved, the commission screen shows the new salesman's name.
            Assert.Equal("Mohan", F<Label>(f, "lblName").Text);

            Set(f, "txtCommission", "150");
            var shown = Do(f, "btnSave_Click");
            // 150 is refused, since the percent must lie between 0 and 100.
            Assert.Contains(shown, t => t.Contains("0 to 100"));
            Set(f, "txtCommission", "2.5");
            Do(f, "btnSave_Click");
            // The sale screen reads the salesman's percent by Ac_ID (a sale line's emp_code).
            Assert.Equal(2.5, Convert.ToDouble(TestApp.Sql("SELECT Commission_Per FROM tb_AcMaster WHERE Ac_ID = " + emp["Ac_ID"]).Rows[0][0]));
        }
    }
}
