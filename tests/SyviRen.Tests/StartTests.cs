/*
 * Checks the program's start-up and main window against fresh data folders. It covers database
 * creation and company paths, settings read on load, the birthday reminder and the backup copy
 * made on closing. It also covers the dashboard figures and checks that every menu item and side
 * button opens its screen without throwing. Each test calls TestApp.Fresh first and runs handlers
 * through reflection, with dialogs answered by TestApp.Dialogs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SyviRen.Tests
{
    public class StartTests
    {
        /// <summary>
        /// One shared instance, used only for insertdataCmp.
        /// </summary>
        static readonly CommanFunctions cf = new CommanFunctions();

        [Fact]
        public void StartCreatesDatabasesAndMainWindowLoadsSettings()
        {
            string folder = TestApp.Fresh();
            Assert.True(File.Exists(Path.Combine(folder, "Data", "BlankDB.accdb")));
            // After Fresh, DatabasePath points at the year database inside the C001 company
            // folder.
            Assert.Equal(Path.Combine(folder, "Data", "C001", "2026-27.accdb"), CommanFunctions.DatabasePath);
            Assert.True(File.Exists(CommanFunctions.DatabasePath));
            Assert.Equal("C001", CommanFunctions.cmpCode);
            // address4 is written here so the load below can be seen reading it back into cmpAdd4.
            cf.insertdataCmp("UPDATE tb_companyinfo SET address3 = 'Lane 3', address4 = 'City 4' WHERE srno = 1");
            // With row 19 of tb_Prints_Settings gone, the load must still raise no dialog and
            // leave VoucherPrintCategory as set just below.
            TestApp.Exec("DELETE FROM tb_Prints_Settings WHERE srno = 19");
            CommanFunctions.VoucherPrintCategory = "A4";

            frmMain main = new frmMain();
            var shown = TestApp.Dialogs(() => TestApp.Call(main, "Form1_Load"));

            Assert.Empty(shown);
            Assert.Equal("City 4", CommanFunctions.cmpAdd4);
            Assert.Equal("A4", CommanFunctions.VoucherPrintCategory);
            Assert.Equal("No", CommanFunctions.MessagingEnabled);
        }

        [Fact]
        public void BirthdayReminderListsTodaysCustomer()
        {
            TestApp.Fresh();
            // Born on today's date thirty years ago, so the reminder lists her; the date is an
            // Access literal in #MM/dd/yyyy# form.
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Mobile, Date_of_Birth) VALUES (500, 1, 'Asha', 'Sundry Debtors', '9876543210', #" + DateTime.Today.AddYears(-30).ToString("MM/dd/yyyy") + "#)");
            frmMain main = new frmMain();
            string listed = null;
            // Every dialog the load opens is closed; only the reminder's grid is read, with column
            // 1 holding the name.
            TestApp.Dialogs(() => TestApp.Call(main, "Form1_Load"), f =>
            {
                if (f is frmBirthDateReminder)
                {
                    listed = string.Join(",", f.Controls.Find("dataGridView1", true).Cast<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                }
                f.Close();
            });
            Assert.Equal("Asha", listed);
        }

        [Fact]
        public void ClosingCopiesTheYearDatabaseIntoTheBackupFolder()
        {
            string folder = TestApp.Fresh();
            frmMain main = new frmMain();
            // No backup folder is set yet, so closing only reports that.
            var shown = TestApp.Dialogs(() => TestApp.Call(main, "frmMain_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false)));
            Assert.Contains(shown, t => t.Contains("No backup folder"));

            string backup = Path.Combine(folder, "backup");
            // The backup folder is set through its own screen before the window is closed again.
            frmBackupPath setPath = new frmBackupPath();
            TestApp.Field<TextBox>(setPath, "txtPath").Text = backup;
            TestApp.Dialogs(() => TestApp.Call(setPath, "btnSave_Click"));
            TestApp.Dialogs(() => TestApp.Call(main, "frmMain_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false)));
            // Exactly one copy, named with the company code.
            Assert.Single(Directory.GetFiles(backup, "C001_*.accdb"));
        }

        [Fact]
        public void DashboardShowsTodaysFigures()
        {
            TestApp.Fresh();
            // Seeds one Sale of today: gross 1500 with 200 remaining and a 50 discount, a 1300
            // debit to account 3, and two units of stock 7 bought at 400 each and sold for 1200
            // taxable.
            TestApp.Exec("INSERT INTO tb_transactions (Tr_id, Tr_no, Ref_id, Ac_id, trType, trDate, Gross_Amount, Remaining, discount) VALUES (1, 1, '1', 1, 'Sale', Date(), 1500, 200, 50)");
            TestApp.Exec("INSERT INTO tb_Ledger (EntryNo, EntryType, EntryDate, AC_ID, DR, CR) VALUES (1, 'Sale', Date(), 3, 1300, 0)");
            TestApp.Exec("INSERT INTO tb_stock_summary (sr_no, stock_id, sub_stock_id, pur_rate, trType) VALUES (1, 7, 1, 400, 'Purchase')");
            TestApp.Exec("INSERT INTO tb_transactionGrid (srNo, trNo, trType, stock_id, sub_stock_id, qty, taxable) VALUES (1, 1, 'Sale', 7, 1, 2, 1200)");
            frmNavigation home = new frmNavigation();
            home.Show();
            // The cards are read in panel order, so the indexes below depend on the order in which
            // the screen adds them.
            var cards = TestApp.Field<FlowLayoutPanel>(home, "flpCards").Controls.Cast<CardControl>().ToList();
            Assert.Equal(8, cards.Count);
            Assert.Contains("1,500.00", cards[0].Value);
            Assert.Contains("1,300.00", cards[1].Value);
            Assert.Contains("200.00", cards[4].Value);
            Assert.Contains("350.00", cards[5].Value);
            Assert.Equal("1", cards[6].Value);

            var chart = TestApp.Field<System.Windows.Forms.DataVisualization.Charting.Chart>(home, "chart1");
            // The chart shows the day's 1500 at first; after the profit panel is clicked it shows
            // 400, the same as 1200 taxable less 2 × 400 purchase rate.
            Assert.Equal(1500, chart.Series[0].Points.Single().Value);
            TestApp.Call(home, "pnlProfit_Click");
            Assert.Equal(400, chart.Series[0].Points.Single().Value);
            home.Close();
        }

        [Fact]
        public void ItemMasterRightClickStockTransferOpensTheScreen()
        {
            TestApp.Fresh();
            frmMain main = new frmMain();
            TestApp.Field<ToolStripMenuItem>(main, "stockTransferToolStripMenuItem").PerformClick();
            // The chosen screen is hosted inside pnlcontainer rather than opened as a separate
            // window.
            Assert.IsType<frmStockTransfer>(TestApp.Field<Panel>(main, "pnlcontainer").Controls[0]);
        }

            [Fact]
        public void EveryMenuItemAndSideButtonOpensItsScreen()
        {
            TestApp.Fresh();
            frmMain main = new frmMain();
            main.Show();
            var failures = new System.Collections.Generic.List<string>();
            int clicked = 0;
            // Every private field is inspected; only menu items with no sub-items and buttons are
            // clicked, so parent menus are skipped.
            foreach (var field in typeof(frmMain).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                object value = field.GetValue(main);
                Action click = value is ToolStripMenuItem item && item.DropDownItems.Count == 0 ? item.PerformClick
                    : value is Button button ? button.PerformClick : (Action)null;
                if (click == null)
                {
                    continue;
                }
                clicked++;
                try
                {
                    // Any dialog a screen opens is closed at once; an exception is recorded under
                    // the field name so one broken screen does not hide the rest.
                    TestApp.Dialogs(click, f => f.Close());
                }
                catch (Exception ex)
                {
                    failures.Add(field.Name + ": " + ex.Message);
                }
            }
            // The lower bound stops the test from passing when reflection finds almost nothing to
            // click.
            Assert.True(clicked > 80);
            Assert.Empty(failures);
            // Closing the main window can raise a dialog of its own, such as the backup message,
            // which is closed as well.
            TestApp.Dialogs(() => main.Close(), f => f.Close());
        }
    }
}
