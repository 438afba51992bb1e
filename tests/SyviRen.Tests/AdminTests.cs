/*
 * xUnit tests that drive the admin and settings forms as a user would and check that what one
 * screen saves is what another reads back. Tests start with TestApp.Fresh, then fill controls or
 * run SQL through TestApp.Exec and invoke private handlers with TestApp.Call, wrapped in
 * TestApp.Dialogs where a message may appear so the texts it returns can be asserted. Results are
 * checked on a later form's fields, on CommanFunctions statics or by a direct query. StartMain
 * reruns the main form's load, which the tests rely on to reload saved settings into those
 * statics. The messaging tests add a local MessagingServer that logs to a file, and one test adds
 * an xdg-open script placed first on PATH.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace SyviRen.Tests
{
    public class AdminTests
    {
        /// <summary>
        /// One instance shared by all tests for direct database reads, a company update and the
        /// messaging send under test.
        /// </summary>
        static readonly CommanFunctions cf = new CommanFunctions();

        /// <summary>
        /// Runs only the main form's load handler, with its message boxes caught, and never shows
        /// the form; tests call it after saving so their checks see what a new start loads into
        /// CommanFunctions.
        /// </summary>
        static frmMain StartMain()
        {
            frmMain main = new frmMain();
            TestApp.Dialogs(() => TestApp.Call(main, "Form1_Load"));
            return main;
        }

        [Fact]
        public void CompanyInfoSavedIsWhatTheStartAndThePrintsRead()
        {
            TestApp.Fresh();
            frmComapnyInfo info = new frmComapnyInfo();
            info.Show();
            var boxes = TestApp.Field<Dictionary<string, TextBox>>(info, "boxes");
            Assert.Equal("Company", boxes["comapanyName"].Text);
            boxes["comapanyName"].Text = "Syvi Fashions";
            boxes["address4"].Text = "Jaipur";
            TestApp.Dialogs(() => TestApp.Call(info, "btnSave_Click"));

            // A new main-form load must refresh companyName and cmpAdd4 from the saved boxes; the
            // direct query then checks the table itself.
            StartMain();
            Assert.Equal("Syvi Fashions", CommanFunctions.companyName);
            Assert.Equal("Jaipur", CommanFunctions.cmpAdd4);
            Assert.Equal("Syvi Fashions", TestApp.Sql("SELECT comapanyName FROM tb_companyinfo").Rows[0][0]);
            // The paid-messaging date is not touched: messaging stays off.
            Assert.Equal("No", CommanFunctions.MessagingEnabled);
        }

        [Fact]
        public void TemplatesAndPrintSettingsSavedAreReadBack()
        {
            TestApp.Fresh();
            frmTemplates templates = new frmTemplates();
            templates.Show();
            DataTable rows = (DataTable)TestApp.Field<DataGridView>(templates, "dgvTemplates").DataSource;
            rows.Rows[0]["Server"] = "4";
            rows.Rows[2]["msg"] = "Dear [customer], your return is recorded.";
            TestApp.Dialogs(() => TestApp.Call(templates, "btnSave_Click"));

            frmPrintSelection selection = new frmPrintSelection();
            var prints = TestApp.Field<Dictionary<int, ComboBox>>(selection, "boxes");
            // Box 5 defaults to A4 and is read back as SellPrintCategory, box 20 as
            // saleTemplateID; barcode boxes 3 and 17 become tb_Prints_Settings srno 3 and the
            // voucher's printer name.
            Assert.Equal("A4", prints[5].Text);
            prints[5].Text = "A5";
            prints[20].Text = "9";
            TestApp.Dialogs(() => TestApp.Call(selection, "btnSave_Click"));
            frmBarcodeSettings barcode = new frmBarcodeSettings();
            var labels = TestApp.Field<Dictionary<int, ComboBox>>(barcode, "boxes");
            labels[3].Text = "Double Sticker";
            labels[17].Text = "Office";
            TestApp.Dialogs(() => TestApp.Call(barcode, "btnSave_Click"));

            // Both statics are set to A4 first, so the checks below pass only if the load reads
            // the saved A5 and 9 rather than leftover values.
            CommanFunctions.SellPrintCategory = CommanFunctions.saleTemplateID = "A4";
            StartMain();
            Assert.Equal("4", CommanFunctions.messagingServer);
            Assert.Equal("A5", CommanFunctions.SellPrintCategory);
            Assert.Equal("9", CommanFunctions.saleTemplateID);
            Assert.Equal("Dear [customer], your return is recorded.", TestApp.Sql("SELECT msg FROM tb_templates WHERE srno = 3").Rows[0][0]);
            frmExpenseVoucher voucher = new frmExpenseVoucher();
            TestApp.Call(voucher, "Get_settings");
            Assert.Equal("Office", TestApp.Field<string>(voucher, "printername"));
            Assert.Equal("Double Sticker", cf.GetSingleValue("SELECT SetValues from tb_Prints_Settings where srno = 3"));
        }

        [Fact]
        public void RewardSettingsSavedAreReadByTheSaleScreen()
        {
            TestApp.Fresh();
            frmRewardSetting setting = new frmRewardSetting();
            setting.Show();
            TestApp.Field<RadioButton>(setting, "rdbSlab").Checked = true;
            DataGridView slabs = TestApp.Field<DataGridView>(setting, "dgvSlabs");
            slabs.Rows.Add("1000", "100");
            slabs.Rows.Add("5000", "600");
            TestApp.Field<TextBox>(setting, "txtUptoPercent").Text = "50";
            TestApp.Field<TextBox>(setting, "txtUptoAmount").Text = "abc";
            // The non-number amount makes the save refuse with this message; the retry with 500 is
            // the save the sale screen must read.
            Assert.Contains("Enter numbers only.", TestApp.Dialogs(() => TestApp.Call(setting, "btnSave_Click")));
            TestApp.Field<TextBox>(setting, "txtUptoAmount").Text = "500";
            TestApp.Dialogs(() => TestApp.Call(setting, "btnSave_Click"));

            frmSalesMain sale = new frmSalesMain();
            // setRewardLimit alone loads the limits: slab mode gives RewardMethod 2, the percent
            // box minimumPAID and the amount box maxReward.
            TestApp.Call(sale, "setRewardLimit");
            Assert.Equal(2, TestApp.Field<int>(sale, "RewardMethod"));
            Assert.Equal(50, TestApp.Field<double>(sale, "minimumPAID"));
            Assert.Equal(500, TestApp.Field<double>(sale, "maxReward"));
            // For a 3000 bill the query keeps only slabs up to 3000 (1000, not 5000) and takes the
            // highest, so it yields that slab's offer of 100.
            Assert.Equal(100.0, cf.GetSingleRow("SELECT TOP 1 * from tb_reward_settings where category = 'Slab Wise' and slabAmout <= 3000 ORDER BY slabAmout DESC")["offerAmount"]);
        }

        [Fact]
        public void UserWithoutARightFindsTheMenuItemDisabled()
        {
            TestApp.Fresh();
            frmUserMaster users = new frmUserMaster();
            TestApp.Field<TextBox>(users, "txtUserName").Text = "clerk";
            TestApp.Field<DataGridView>(users, "dgvRights").Rows[8].Cells[2].Value = false;   // page 9: Sale
            TestApp.Dialogs(() => TestApp.Call(users, "btnSave_Click"));

            // The test expects the clerk saved above to be user 1 in a fresh database; the main
            // form's load then applies that user's rights to its menu items.
            CommanFunctions.UserID = "1";
            frmMain main = StartMain();
            Assert.False(TestApp.Field<ToolStripMenuItem>(main, "saleToolStripMenuItem1").Enabled);
            Assert.True(TestApp.Field<ToolStripMenuItem>(main, "saleReturnToolStripMenuItem1").Enabled);
        }

        [Fact]
        public void YearEndCarriesClosingBalancesAndStockIntoTheNextYear()
        {
            string folder = TestApp.Fresh();
            // The balance works out as 1000 Dr opening plus 500 Dr sale minus 1800 Cr receipt,
            // leaving 300 on the credit side, which the next year must carry as opening balance
            // 300 Cr and as an Opening Balance ledger entry of CR 300.
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Opening_Balance, CRDR) VALUES (40, 1, 'Asha', 'Sundry Debtors', 1000, 'Dr')");
            TestApp.Exec("INSERT INTO tb_Ledger (EntryType, EntryDate, AC_ID, DR, CR) VALUES ('Sale', #06/10/2026#, 40, 500, 0)");
            TestApp.Exec("INSERT INTO tb_Ledger (EntryType, EntryDate, AC_ID, DR, CR) VALUES ('Receipt', #07/10/2026#, 40, 0, 1800)");
            // 10 bought at 400 with 4 sold leaves 6 in stock (InstockID), so the next year's
            // Opening Stock lot must hold inWard 6 at rate 400 with InstockID 6.
            TestApp.Exec("INSERT INTO tb_stock_summary (sr_no, stock_id, sub_stock_id, item_id, item_description, pur_rate, inWard, trType, trDate) VALUES (1, 7, 1, 3, 'Shirt', 400, 10, 'Purchase', #05/01/2026#)");
            TestApp.Exec("INSERT INTO tb_Stocks (sr_no, item_id, quantity, sellOut, InstockID, stock_id, sub_stock_id, trType) VALUES (1, 3, 10, 4, 6, 7, 1, 'Purchase')");

            frmYearEnd yearEnd = new frmYearEnd();
            TestApp.Dialogs(() => TestApp.Call(yearEnd, "btnYearEnd_Click"));

            // The year end writes the next year's database under Data/C001 in the fresh folder; it
            // is read through its own connection string, not the current one.
            string next = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Path.Combine(folder, "Data", "C001", "2027-28.accdb") + ";";
            DataRow asha = cf.fillcomboboxWithConnection("SELECT Opening_Balance, CRDR FROM tb_AcMaster WHERE Ac_ID = 40", next).Rows[0];
            Assert.Equal(300.0, asha["Opening_Balance"]);
            Assert.Equal("Cr", asha["CRDR"]);
            Assert.Equal(300.0, cf.fillcomboboxWithConnection("SELECT CR FROM tb_Ledger WHERE AC_ID = 40 AND EntryType = 'Opening Balance'", next).Rows[0][0]);
            DataRow lot = cf.fillcomboboxWithConnection("SELECT s.inWard, s.pur_rate, k.InstockID FROM tb_stock_summary s INNER JOIN tb_Stocks k ON s.stock_id = k.stock_id WHERE s.trType = 'Opening Stock'", next).Rows[0];
            Assert.Equal(new object[] { 6.0, 400.0, 6.0 }, lot.ItemArray);

            // A second run finds the next year's file already made and stops with this message.
            Assert.Contains("The year 2027-28 already exists.", TestApp.Dialogs(() => TestApp.Call(yearEnd, "btnYearEnd_Click")));
        }

        [Fact]
        public void RepairLeavesAWorkingDatabaseNoLarger()
        {
            TestApp.Fresh();
            // 200 rows of 500 characters, about 100000 in all, grow the file; deleting the rows
            // frees them inside the SQLite file without shrinking it, so only a real compaction
            // can bring it below the size measured before.
            for (int i = 0; i < 200; i++)
            {
                TestApp.Exec("INSERT INTO tb_AreaMaster (Area) VALUES ('" + new string('x', 500) + "')");
            }
            TestApp.Exec("DELETE FROM tb_AreaMaster");
            long before = new FileInfo(CommanFunctions.DatabasePath).Length;
            var shown = TestApp.Dialogs(() => TestApp.Call(new frmCompactAndRepair(), "btnRepair_Click"));
            Assert.Contains("Data repaired and compacted.", shown);
            Assert.True(new FileInfo(CommanFunctions.DatabasePath).Length < before);
            // The Cash account of a fresh database must still read back, so the smaller file is
            // also a working one.
            Assert.Equal("Cash", cf.GetSingleValue("SELECT Account_Name FROM tb_AcMaster WHERE Ac_ID = 3"));
        }

        /// <summary>
        /// Empties the log, starts the local server with token-1 logging to it, and points template
        /// row 1's api, instance and token at that server; the returned log shows what reached it.
        /// </summary>
        static string StartMessagingServer(string folder)
        {
            string log = Path.Combine(folder, "messages.log");
            File.WriteAllText(log, "");
            MessagingServer.Start("http://127.0.0.1:8765/", "token-1", log);
            TestApp.Exec("UPDATE tb_templates SET api = 'http://127.0.0.1:8765/api/send', instance_id = 'inst-1', access_token = 'token-1' WHERE srno = 1");
            return log;
        }

        [Fact]
        public void PanelRefusesTheApiSendWhileMessagingIsNotPaid()
        {
            string log = StartMessagingServer(TestApp.Fresh());
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Area, Mobile) VALUES (40, 1, 'Asha', 'Sundry Debtors', 'North', '9876543210')");
            StartMain();
            Assert.Equal("No", CommanFunctions.MessagingEnabled);

            frmWhatsApp panel = new frmWhatsApp();
            TestApp.Field<TextBox>(panel, "txtMobile").Text = "9876543210";
            TestApp.Field<TextBox>(panel, "txtMessage").Text = "Sale today";
            Assert.Contains("Messaging feature is not active for this License", TestApp.Dialogs(() => TestApp.Call(panel, "btnSend_Click")));
            Assert.Equal("", File.ReadAllText(log));
        }

        [Fact]
        public void BulkMessagesWithServerThreeHandOneLinkPerCustomerToTheDesktopOnlyWhileMessagingIsPaid()
        {
            string folder = TestApp.Fresh();
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Area, Mobile) VALUES (40, 1, 'Asha', 'Sundry Debtors', 'North', '9876543210')");
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Area, Mobile) VALUES (41, 2, 'Ravi', 'Sundry Debtors', 'North', '9876500000')");
            TestApp.Exec("UPDATE tb_templates SET Server = '3' WHERE srno = 1");
            // The desktop's host: an xdg-open that records the links it is handed.
            string links = Path.Combine(folder, "links.txt"), host = Path.Combine(folder, "xdg-open");
            // The script appends its first argument as one line to links.txt; chmod makes it
            // runnable, and the folder placed first on PATH makes it the xdg-open that gets found.
            File.WriteAllText(host, "#!/bin/sh\necho \"$1\" >> " + links + "\n");
            Process.Start("chmod", "+x " + host).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                StartMain();
                frmBulkMessages bulk = new frmBulkMessages();
                TestApp.Call(bulk, "btnShow_Click");
                TestApp.Field<TextBox>(bulk, "txtMessage").Text = "Sale today";
                // Exactly one message, the refusal, and no links file: nothing is handed to the
                // desktop while messaging is unpaid.
                Assert.Equal(new[] { "Messaging feature is not active for this License" }, TestApp.Dialogs(() => TestApp.Call(bulk, "btnSend_Click")));
                Assert.False(File.Exists(links));

                // Paid messaging, set in this run's own company database only.
                cf.insertdataCmp("UPDATE tb_companyinfo SET EnableMessage = '" + DateTime.Today.AddYears(1).ToShortDateString() + "'");
                StartMain();
                Assert.Empty(TestApp.Dialogs(() => TestApp.Call(bulk, "btnSend_Click")));
                // The links are written by separately launched processes, so this waits up to 100
                // × 50 ms, 5 seconds, for two lines.
                for (int i = 0; i < 100 && (!File.Exists(links) || File.ReadAllLines(links).Length < 2); i++)
                {
                    System.Threading.Thread.Sleep(50);
                }
                // Sorting makes the check independent of write order: the two mobiles first differ
                // at their sixth digit, 4 against 0, so descending puts the first customer's link
                // first; each mobile gets 91 prefixed and the space is sent as %20.
                Assert.Equal(new[] { "https://wa.me/919876543210?text=Sale%20today", "https://wa.me/919876500000?text=Sale%20today" }, File.ReadAllLines(links).OrderByDescending(l => l));
            }
            finally
            {
                // PATH and MessagingEnabled are process-wide and shared with the other tests, so
                // both are put back even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                CommanFunctions.MessagingEnabled = "No";
            }
        }

        [Fact]
        public void SendingFunctionReachesTheMessagingServerAndShowsAWrongTokenError()
        {
            string log = StartMessagingServer(TestApp.Fresh());
            // With the right token the server logs the number with 91 prefixed, a tab and the
            // text, one line per message.
            Run(cf.Whats_App_AlterNate2("9876543210", "Your return is recorded", "token-1", "inst-1"));
            Assert.Equal("919876543210\tYour return is recorded" + Environment.NewLine, File.ReadAllText(log));

            // With a wrong token the server refuses: the function shows a message starting Failed:
            // Unauthorized and nothing is logged.
            var shown = TestApp.Dialogs(() => Run(cf.Whats_App_AlterNate2("9876543210", "Again", "wrong", "inst-1")));
            Assert.Contains(shown, t => t.StartsWith("Failed: Unauthorized"));
            Assert.DoesNotContain("Again", File.ReadAllText(log));
        }

        /// <summary>Waits for an async send, letting its continuation run on this (window) thread.</summary>
        static void Run(Task task)
        {
            // task.Wait would block this thread while the continuation waits to be posted to it,
            // so neither would finish; pumping messages lets it run.
            while (!task.IsCompleted)
            {
                Application.DoEvents();
            }
        }
    }
}
