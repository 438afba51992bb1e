using SyviRen.Reports;
using System;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Every screen opener follows the same steps in this order. TopLevel must be false before
        /// Add, because WinForms refuses to add a top-level form to another control's collection.
        /// Removing the border makes the screen look like part of the main window.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmCommissionReport cc = new frmCommissionReport();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            // Controls[0] is the form just added only because the panel was cleared first. Without
            // the Clear, this line would dock and show an older screen instead.
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            // For an embedded form, showing it here is what fires its Load, so anything the screen
            // needs must be set before this line.
            pnlcontainer.Controls[0].Visible = true;
        }

        private void openingStockToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmReportOpeningStock cc = new frmReportOpeningStock();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Runs each time the main window is about to close. The close itself is never cancelled
        /// here; declining the dialog only skips the backup.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            using (var frm = new frmDataBackup())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Single quotes in the company code are doubled so the code stays inside the
                    // SQL string literal, e.g. O'Neil becomes O''Neil. A null code is queried as
                    // an empty string.
                    string path = cf.GetSingleValueCmp("SELECT backupPath FROM tb_companyInfo WHERE CmpCode = '" + (CommanFunctions.cmpCode ?? string.Empty).Replace("'", "''") + "'");
                    // The backup runs only when the user confirmed the dialog and a backup path is
                    // stored for the company.
                    if (!string.IsNullOrEmpty(path))
                    {
                        // Call your backup method
                        cf.BackupDatabase(CommanFunctions.DatabasePath, path, CommanFunctions.cmpCode);
                    }
                    else
                    {
                        new frmMsgOk("No backup folder is set. Set it in Admin Panel > Data Backup.").ShowDialog();
                    }
                }
            }
        }

        private void whatsAppPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmWhatsApp cc = new frmWhatsApp();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void printSettingComingSoonToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void whatsAppBulkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmBulkMessages cc = new frmBulkMessages();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void stockTransferToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmStockTransfer cc = new frmStockTransfer();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void userMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmUserMaster cc = new frmUserMaster();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void saleReturnReportToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ClearContainer();
            // The label and transactionType are set in the initializer, before the form is added
            // and shown, so they are in place when its Load runs. The same report form serves
            // purchase returns with a different pair of values.
            frmTransactionReport cc = new frmTransactionReport()
            {
                lblReportype = { Text = "Sale Return Report" },
                transactionType = "Sale Return"
            };
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Disables every menu for which the user has a rights row with Enabled = '0'. Menus are
        /// only ever disabled here and never re-enabled, so a second call for another user keeps
        /// the earlier user's restrictions.
        /// </summary>
        private void SetFieldsForUsers(string userids)
        {
            int userId;
            // A non-numeric id returns before any query runs. Parsing to int also means only
            // digits reach the concatenated SQL.
            if (!int.TryParse(userids, out userId))
                return;
            string query = "SELECT  * from tb_Rights where userID = " + userId + " and Enabled = '0'";
            DataTable dt = cf.fillcomboboxCmp(query);
            if (dt.Rows.Count > 0)
            {
                for (int l = 0; l < dt.Rows.Count; l++)
                {
                    string pageid = dt.Rows[l]["subPageID"].ToString();
                    // subPageID must hold an integer text; Convert.ToInt32 throws FormatException
                    // on anything else and stops the loop.
                    hideFields(Convert.ToInt32(pageid));
                }
            }
        }

        /// <summary>
        /// Maps each subPageID from tb_Rights to one menu item, so these numbers must match the ids
        /// stored in that table. Ids outside 1 to 39 are ignored. This disables the item rather
        /// than hiding it, and a disabled top-level item also blocks every screen under it.
        /// </summary>
        private void hideFields(int pageId)
        {
            switch (pageId)
            {
                case 1:
                    accountingMasterToolStripMenuItem.Enabled = false;
                    break;
                case 2:
                    accountingMasterToolStripMenuItem1.Enabled = false;
                    break;
                case 3:
                    generalFiledMasterToolStripMenuItem.Enabled = false;
                    break;
                case 4:
                    barcodeMasterToolStripMenuItem.Enabled = false;
                    break;
                case 5:
                    salesManCommissionMasterToolStripMenuItem1.Enabled = false;
                    break;
                case 6:
                    saleToolStripMenuItem.Enabled = false;
                    break;
                case 7:
                    purchaseDCToolStripMenuItem1.Enabled = false;
                    break;
                case 8:
                    purchaseReturnToolStripMenuItem1.Enabled = false;
                    break;
                case 9:
                    saleToolStripMenuItem1.Enabled = false;
                    break;
                case 10:
                    saleReturnToolStripMenuItem1.Enabled = false;
                    break;
                case 11:
                    paymentVoucherToolStripMenuItem1.Enabled = false;
                    break;
                case 12:
                    receiptVoucherToolStripMenuItem.Enabled = false;
                    break;
                case 13:
                    bankEntryToolStripMenuItem1.Enabled = false;
                    break;
                case 14:
                    debitNoteToolStripMenuItem1.Enabled = false;
                    break;
                case 15:
                    creditNoteToolStripMenuItem1.Enabled = false;
                    break;
                case 16:
                    pettyCashToolStripMenuItem1.Enabled = false;
                    break;
                case 17:
                    stockTransferToolStripMenuItem1.Enabled = false;
                    break;
                case 18:
                    journalEntryToolStripMenuItem1.Enabled = false;
                    break;
                case 19:
                    ledgerReportToolStripMenuItem.Enabled = false;
                    break;
                case 20:
                    stockReportToolStripMenuItem.Enabled = false;
                    break;
                case 21:
                    gSTReportsToolStripMenuItem.Enabled = false;
                    break;
                case 22:
                    transactionReportsToolStripMenuItem.Enabled = false;
                    break;
                case 23:
                    salesManCommissionToolStripMenuItem1.Enabled = false;
                    break;
                case 24:
                    itemSalePurchaseReportToolStripMenuItem.Enabled = false;
                    break;
                case 25:
                    profitReportToolStripMenuItem.Enabled = false;
                    break;
                case 26:
                    outstandingReportToolStripMenuItem.Enabled = false;
                    break;
                case 27:
                    deadStockToolStripMenuItem.Enabled = false;
                    break;
                case 28:
                    rewardCouponsToolStripMenuItem.Enabled = false;
                    break;
                case 29:
                    pettyCashReportToolStripMenuItem1.Enabled = false;
                    break;
                case 30:
                    dayBookToolStripMenuItem.Enabled = false;
                    break;
                case 31:
                    cashBookToolStripMenuItem.Enabled = false;
                    break;
                case 32:
                    bankBookToolStripMenuItem1.Enabled = false;
                    break;
                case 33:
                    trailBalanceToolStripMenuItem.Enabled = false;
                    break;
                case 34:
                    profitAndLoassAccountToolStripMenuItem.Enabled = false;
                    break;
                case 35:
                    balanceSheetToolStripMenuItem.Enabled = false;
                    break;
                case 36:
                    settingsToolStripMenuItem.Enabled = false;
                    break;
                case 37:
                    barcodeStickerSettingsToolStripMenuItem.Enabled = false;
                    break;
                case 38:
                    userMasterToolStripMenuItem.Enabled = false;
                    break;
                case 39:
                    whatsAppBulkToolStripMenuItem.Enabled = false;
                    break;
            }
        }

        private void stocksAtGodownsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmStock_godowineWise cc = new frmStock_godowineWise();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void dataBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBackupPath frm = new frmBackupPath();
            frm.ShowDialog();
        }

        /// <summary>
        /// Closing the main window ends the whole application, including any other open forms.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void yearEndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmYearEnd cc = new frmYearEnd();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void repairDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCompactAndRepair frm = new frmCompactAndRepair();
            frm.ShowDialog();
        }

        private void accountGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmAllAcounts cc = new frmAllAcounts();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        void getValuesDayEnd()
        {
            double debit = 0;
            double credit = 0;
            double totalPurchase = 0;
            double totalSale = 0;
            double openCash = 0;
            double openBank = 0;
        }

        private void dayEndPostingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmEndAlert cc = new frmEndAlert();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void purchaseReturnReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmTransactionReport cc = new frmTransactionReport()
            {
                lblReportype = { Text = "Purchase Return Report" },
                transactionType = "Purchase Return"
            };
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void itemListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmItemList cc = new frmItemList();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void expenseVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmExpenseVoucher cc = new frmExpenseVoucher();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void sampleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmNavigation cc = new frmNavigation();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// F8 and F9 open different screens with and without Ctrl. The plain branches test
        /// !e.Control so that the Ctrl branches further down can still be reached. Without that
        /// test, Ctrl+F8 would open sales and Ctrl+F9 would open purchase.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys pressed inside an embedded screen reach this handler only if the form's
            // KeyPreview is set.
            if (e.KeyCode == Keys.F4)
            {
                // Opened as a dialog centred on the main window, so the panel keeps its current
                // screen.
                frmTemplates fn = new frmTemplates();
                fn.StartPosition = FormStartPosition.CenterParent;
                fn.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                fn.ShowDialog();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ClearContainer();
                frmVouchers cc = new frmVouchers();
                // voucherType is set before the form is shown, so its Load sees the chosen type.
                // F5 opens Payment and F6 opens Receipt on the same form.
                cc.voucherType = "Payment";
                cc.FormBorderStyle = FormBorderStyle.None;
                cc.TopLevel = false;
                pnlcontainer.Controls.Add(cc);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
            }
            else if (e.KeyCode == Keys.F6)
            {
                ClearContainer();
                frmVouchers cc = new frmVouchers();
                cc.voucherType = "Receipt";
                cc.FormBorderStyle = FormBorderStyle.None;
                cc.TopLevel = false;
                pnlcontainer.Controls.Add(cc);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
            }
            else if (e.KeyCode == Keys.F7)
            {
                ClearContainer();
                frmExpenseVoucher cc = new frmExpenseVoucher();
                cc.FormBorderStyle = FormBorderStyle.None;
                cc.TopLevel = false;
                pnlcontainer.Controls.Add(cc);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
            }
            else if (e.KeyCode == Keys.F8 && !e.Control)
            {
                ClearContainer();
                frmSalesMain cc = new frmSalesMain();
                cc.FormBorderStyle = FormBorderStyle.None;
                cc.TopLevel = false;
                pnlcontainer.Controls.Add(cc);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
            }
            else if (e.KeyCode == Keys.F9 && !e.Control)
            {
                ClearContainer();
                frmPurchaseMaincs cc = new frmPurchaseMaincs();
                cc.FormBorderStyle = FormBorderStyle.None;
                cc.TopLevel = false;
                pnlcontainer.Controls.Add(cc);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
            }
            else if (e.KeyCode == Keys.F10)
            {
                // The panel is cleared, but petty cash opens as a modal dialog, so the panel stays
                // empty after it closes.
                ClearContainer();
                frmPettyCash cc = new frmPettyCash();
                cc.ShowDialog();
            }
            else if (e.KeyCode == Keys.F11)
            {
                ClearContainer();
                frmBankEntry cc = new frmBankEntry();
                cc.FormBorderStyle = FormBorderStyle.None;
                cc.TopLevel = false;
                pnlcontainer.Controls.Add(cc);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
            }
            else if (e.KeyCode == Keys.F8 && e.Control)
            {
                ClearContainer();
                frmSaleReturn cc = new frmSaleReturn();
                cc.FormBorderStyle = FormBorderStyle.None;
                cc.TopLevel = false;
                pnlcontainer.Controls.Add(cc);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
                // Focus only takes effect on a visible control, so it must follow Visible = true.
                // It gives the return screen the keyboard at once.
                cc.Focus();
            }
            else if (e.KeyCode == Keys.F9 && e.Control)
            {
                ClearContainer();
                frmPurchaseReturn cc = new frmPurchaseReturn();
                cc.FormBorderStyle = FormBorderStyle.None;
                cc.TopLevel = false;
                pnlcontainer.Controls.Add(cc);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
                cc.Focus();
            }
            else if (e.KeyCode == Keys.Home)
            {
                ClearContainer();
                frmNavigation cc = new frmNavigation();
                cc.FormBorderStyle = FormBorderStyle.None;
                cc.TopLevel = false;
                pnlcontainer.Controls.Add(cc);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
            }
        }

        private void selectTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmPrintSelection cc = new frmPrintSelection();
            cc.FormBorderStyle = FormBorderStyle.None;
            cc.TopLevel = false;
            pnlcontainer.Controls.Add(cc);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void designSaleInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void setPrintersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception while opening the screen is swallowed, and the panel may then be left
            // empty.
            try
            {
                ClearContainer();
                frmBarcodeSettings cc = new frmBarcodeSettings();
                cc.FormBorderStyle = FormBorderStyle.None;
                cc.TopLevel = false;
                pnlcontainer.Controls.Add(cc);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
                cc.Focus();
            }
            catch { }
        }

        /// <summary>
        /// Removes every screen from the panel and disposes it once the current message is handled;
        /// a window never shown has no message loop, so its screens are only removed.
        /// </summary>
        private void ClearContainer()
        {
            Control[] old = new Control[pnlcontainer.Controls.Count];
            pnlcontainer.Controls.CopyTo(old, 0);
            pnlcontainer.Controls.Clear();
            if (old.Length > 0 && IsHandleCreated)
                BeginInvoke((MethodInvoker)delegate
                {
                    foreach (Control c in old)
                        c.Dispose();
                });
        }

        /// <summary>
        /// components holds the designer-created non-control components and is null when the
        /// designer created none.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
