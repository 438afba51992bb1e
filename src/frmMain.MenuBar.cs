/*
 * Event handlers for the main window's menu items and shortcut buttons each open one screen inside
 * the panel pnlcontainer. Nearly every handler follows the same sequence: call ClearContainer,
 * create a new form, remove its border, set TopLevel to false, add it to pnlcontainer.Controls,
 * then dock the panel's first child to Fill and make it visible. Some handlers also set a mode
 * string and a caption before the form is shown. This lets one form class serve several entries,
 * such as vouchers, debit and credit notes, GST reports and transaction reports. The petty cash
 * entries open their form as a modal dialog instead, and several buttons repeat a menu item's
 * steps exactly.
 */
using System;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Opens the general file master screen inside the main window. Its steps are the pattern
        /// that almost every other handler in this class copies, so a change to how screens are
        /// embedded usually has to be repeated in each of them.
        /// </summary>
        private void generalFiledMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ClearContainer runs before the Add. The Controls[0] lines further down treat the
            // panel's first child as the form just created, which holds only when the panel has no
            // other child at that point.
            ClearContainer();
            frmMasterGeneral frmGeneralFileMaster = new frmMasterGeneral();
            // With no border or title bar, the embedded form has no caption, close box or resize
            // edges of its own and reads as part of the main window.
            frmGeneralFileMaster.FormBorderStyle = FormBorderStyle.None;
            // A Form has to have TopLevel set to false before it can be placed in another
            // control's Controls collection. Windows Forms throws an ArgumentException when a
            // top-level control is added to a parent, so this line must come before the Add.
            frmGeneralFileMaster.TopLevel = false;

            // Adding the form makes pnlcontainer its parent. The form is then laid out and clipped
            // inside the panel, and it is disposed along with the panel.
            pnlcontainer.Controls.Add(frmGeneralFileMaster);
            // DockStyle.Fill sizes the form to the panel's client area and keeps it matched as the
            // panel resizes. For example, a 900 by 500 pixel panel with no padding gives a 900 by
            // 500 form, and enlarging the main window enlarges both.
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            // A newly created Form starts hidden, so this assignment is what shows it. The first
            // time it becomes visible its Load handling runs, so any field set on the form before
            // this line is already in place when Load sees it.
            pnlcontainer.Controls[0].Visible = true;

        }

        #region Customer Master
        /// <summary>
        /// Customer master screen, embedded with the same sequence as the general file master.
        /// </summary>
        private void customerMasterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            fmCustomerMaster frmcustmaster = new fmCustomerMaster();
            frmcustmaster.FormBorderStyle = FormBorderStyle.None;
            frmcustmaster.TopLevel = false;

            pnlcontainer.Controls.Add(frmcustmaster);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        #region Supplier Master
        /// <summary>
        /// Supplier master screen. No mode or caption is passed in, so it opens in whatever state
        /// its own constructor and Load leave it.
        /// </summary>
        private void supplierMasterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            fmSupplierMaster frmsuppmaster = new fmSupplierMaster();
            frmsuppmaster.FormBorderStyle = FormBorderStyle.None;
            frmsuppmaster.TopLevel = false;

            pnlcontainer.Controls.Add(frmsuppmaster);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
#endregion

        #region Bank Master
        /// <summary>
        /// Bank master screen, hosted in the panel like the master screens above it.
        /// </summary>
        private void bankMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmBankMaster frmBankMaster = new frmBankMaster();
            frmBankMaster.FormBorderStyle = FormBorderStyle.None;
            frmBankMaster.TopLevel = false;

            pnlcontainer.Controls.Add(frmBankMaster);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        #region Bank Loan Account Master
        /// <summary>
        /// Bank loan account screen. A fresh frmBankLoanAccount is built on every click, so nothing
        /// typed into an earlier instance carries over.
        /// </summary>
        private void bankLoanMasterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmBankLoanAccount frmBankLoan = new frmBankLoanAccount();
            frmBankLoan.FormBorderStyle = FormBorderStyle.None;
            frmBankLoan.TopLevel = false;

            pnlcontainer.Controls.Add(frmBankLoan);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        #region Expense Master
        /// <summary>
        /// Expense account master screen, opened through FrmExpenseAccMaster with the standard
        /// embedding steps.
        /// </summary>
        private void expenseMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            FrmExpenseAccMaster frmExpenseAccMaster = new FrmExpenseAccMaster();
            frmExpenseAccMaster.FormBorderStyle = FormBorderStyle.None;
            frmExpenseAccMaster.TopLevel = false;

            pnlcontainer.Controls.Add(frmExpenseAccMaster);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        #region UnSecured Loan Master
        /// <summary>
        /// Unsecured loan master screen, embedded with the standard steps.
        /// </summary>
        private void unSecuredLoanMasterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmUnsecuredLoan frmUnsecuredLoan = new frmUnsecuredLoan();
            frmUnsecuredLoan.FormBorderStyle = FormBorderStyle.None;
            frmUnsecuredLoan.TopLevel = false;

            pnlcontainer.Controls.Add(frmUnsecuredLoan);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        #endregion

        #region General Account Master
        /// <summary>
        /// General account master screen, built from frmGenralAccount and docked to fill the panel.
        /// </summary>
        private void genralAccountMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmGenralAccount frmGeneralAccount = new frmGenralAccount();
            frmGeneralAccount.FormBorderStyle = FormBorderStyle.None;
            frmGeneralAccount.TopLevel = false;

            pnlcontainer.Controls.Add(frmGeneralAccount);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        #region Employee Master
        /// <summary>
        /// Employee master screen, embedded the same way as the other masters.
        /// </summary>
        private void employeeMasterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmEmployeeMaster frmEmployee = new frmEmployeeMaster();
            frmEmployee.FormBorderStyle = FormBorderStyle.None;
            frmEmployee.TopLevel = false;

            pnlcontainer.Controls.Add(frmEmployee);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        #endregion

        /// <summary>
        /// The barcode master entry shows the fmStockLabel form. button6_Click repeats these steps,
        /// so a change to how this screen opens needs to be made in both places.
        /// </summary>
        private void barcodeMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            fmStockLabel frmBarcode = new fmStockLabel();
            frmBarcode.FormBorderStyle = FormBorderStyle.None;
            frmBarcode.TopLevel = false;

            pnlcontainer.Controls.Add(frmBarcode);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        #region Sales Man Commission
        /// <summary>
        /// Salesman commission master, opened through frmSalesManInfo. Its report counterpart,
        /// salesManCommissionToolStripMenuItem1_Click, uses a different form.
        /// </summary>
        private void salesManCommissionMasterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmSalesManInfo frmSalesManInfo = new frmSalesManInfo();
            frmSalesManInfo.FormBorderStyle = FormBorderStyle.None;
            frmSalesManInfo.TopLevel = false;

            pnlcontainer.Controls.Add(frmSalesManInfo);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        #endregion

        #region Purchase DC
        /// <summary>
        /// Purchase DC screen. frmPurchaseMaincs receives a caption on its label6 control and a
        /// transactionType string before it is shown.
        /// </summary>
        private void purchaseDCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmPurchaseMaincs frmPurchaseDC = new frmPurchaseMaincs();
            // label6 is reached from outside the form, so the caption is set here rather than by
            // the form itself. The caption text and the transactionType below are the same string
            // and are kept together.
            frmPurchaseDC.label6.Text = "Purchase DC";
            frmPurchaseDC.FormBorderStyle = FormBorderStyle.None;
            frmPurchaseDC.TopLevel = false;
            // transactionType is assigned before the Add and the Visible step. The form therefore
            // already holds "Purchase DC" when it first loads; an assignment placed after the
            // Visible line would reach it only after Load had run.
            frmPurchaseDC.transactionType = "Purchase DC";

            pnlcontainer.Controls.Add(frmPurchaseDC);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        #region Purchase Return
        /// <summary>
        /// Purchase return screen. Unlike most master screens, it also receives keyboard focus once
        /// shown.
        /// </summary>
        private void purchaseReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmPurchaseReturn frmPurchaseReturn = new frmPurchaseReturn();
            frmPurchaseReturn.FormBorderStyle = FormBorderStyle.None;
            frmPurchaseReturn.TopLevel = false;

            pnlcontainer.Controls.Add(frmPurchaseReturn);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
            // Focus moves keyboard input to the new form, so typing starts in this screen rather
            // than on the menu that was clicked. Focus does nothing while a control is hidden,
            // which is why it comes after Visible.
            frmPurchaseReturn.Focus();
        }

        #endregion

        #region Sale
        /// <summary>
        /// Sale entry screen, embedded with the standard steps and no mode string.
        /// </summary>
        private void saleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmSalesMain frmSales = new frmSalesMain();
            frmSales.FormBorderStyle = FormBorderStyle.None;
            frmSales.TopLevel = false;

            pnlcontainer.Controls.Add(frmSales);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        #endregion

        #region Sale Return
        /// <summary>
        /// Sale return screen, embedded and then focused in the same way as purchase return.
        /// </summary>
        private void saleReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmSaleReturn frmSaleReturn = new frmSaleReturn();
            frmSaleReturn.FormBorderStyle = FormBorderStyle.None;
            frmSaleReturn.TopLevel = false;

            pnlcontainer.Controls.Add(frmSaleReturn);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
            frmSaleReturn.Focus();
        }
        #endregion

        #region PaYment Voucher
        /// <summary>
        /// Payment voucher entry. The shared frmVouchers form gets voucherType "Payment" here and
        /// "Receipt" in the receipt handlers, and that string is the only difference between them.
        /// </summary>
        private void paymentVoucherToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmVouchers frmVouchers = new frmVouchers();
            // The voucher type is set immediately after construction, well before the form becomes
            // visible, so its Load handling already sees "Payment".
            frmVouchers.voucherType = "Payment";
            frmVouchers.FormBorderStyle = FormBorderStyle.None;
            frmVouchers.TopLevel = false;

            pnlcontainer.Controls.Add(frmVouchers);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        #region Receipt Vouvher
        /// <summary>
        /// Receipt voucher entry. btMenu6_Click runs the identical steps from a button.
        /// </summary>
        private void receiptVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmVouchers frmVouchers = new frmVouchers();
            frmVouchers.voucherType = "Receipt";
            frmVouchers.FormBorderStyle = FormBorderStyle.None;
            frmVouchers.TopLevel = false;

            pnlcontainer.Controls.Add(frmVouchers);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        #region Bank Entry
        /// <summary>
        /// Bank entry screen, embedded with the standard steps.
        /// </summary>
        private void bankEntryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmBankEntry frmBankEntry = new frmBankEntry();
            frmBankEntry.FormBorderStyle = FormBorderStyle.None;
            frmBankEntry.TopLevel = false;

            pnlcontainer.Controls.Add(frmBankEntry);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        #region Debit Note
        /// <summary>
        /// Debit and credit notes share frmDebitCreditNote. This handler and
        /// creditNoteToolStripMenuItem1_Click differ only in the voucherType string.
        /// </summary>
        private void debitNoteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmDebitCreditNote frmCreditDebitNote = new frmDebitCreditNote();
            frmCreditDebitNote.FormBorderStyle = FormBorderStyle.None;
            frmCreditDebitNote.TopLevel = false;
            // Assigned before the Add and the Visible step, so "Debit Note" is in place before the
            // form first loads.
            frmCreditDebitNote.voucherType = "Debit Note";
           
            pnlcontainer.Controls.Add(frmCreditDebitNote);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        #region Credit Note
        /// <summary>
        /// Credit note entry: the same form as the debit note, with voucherType "Credit Note".
        /// </summary>
        private void creditNoteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmDebitCreditNote frmCreditDebitNote = new frmDebitCreditNote();
            frmCreditDebitNote.FormBorderStyle = FormBorderStyle.None;
            frmCreditDebitNote.TopLevel = false;
            frmCreditDebitNote.voucherType = "Credit Note";
            pnlcontainer.Controls.Add(frmCreditDebitNote);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        #region Petty Cash
        /// <summary>
        /// Petty cash entry is the one menu screen here that is not embedded. It opens as a
        /// separate modal window.
        /// </summary>
        private void pettyCashToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmPettyCash frmPettyCash = new frmPettyCash();
            // ShowDialog blocks this handler and disables the main window until the petty cash
            // window is closed. The form never enters pnlcontainer, so whatever ClearContainer
            // left in the panel stays there while the dialog is open.
            frmPettyCash.ShowDialog();
        }
        #endregion

        private void stockTransferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Forwards to stockTransferToolStripMenuItem1_Click with the same sender and event
            // arguments, so both stock transfer menu entries run a single body.
            stockTransferToolStripMenuItem1_Click(sender, e);
        }

        #region Journal Entry
        /// <summary>
        /// Journal entry screen, embedded with the standard steps.
        /// </summary>
        private void journalEntryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            FrmJournalEntry frmJournalEntry = new FrmJournalEntry();
            frmJournalEntry.FormBorderStyle = FormBorderStyle.None;
            frmJournalEntry.TopLevel = false;

            pnlcontainer.Controls.Add(frmJournalEntry);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        #region Ledger Report 
        /// <summary>
        /// Ledger report screen. button5_Click opens the same frmLedger from a button.
        /// </summary>
        private void ledgerReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmLedger frmLedger = new frmLedger();
            frmLedger.FormBorderStyle = FormBorderStyle.None;
            frmLedger.TopLevel = false;

            pnlcontainer.Controls.Add(frmLedger);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        private void openingStockToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        #region Closing Stock
        /// <summary>
        /// Closing stock shows frmstock. button2_Click repeats these steps exactly.
        /// </summary>
        private void closingStockToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmstock frmstock = new frmstock();
            frmstock.FormBorderStyle = FormBorderStyle.None;
            frmstock.TopLevel = false;

            pnlcontainer.Controls.Add(frmstock);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }
        #endregion

        /// <summary>
        /// Stock detail report, embedded through frmstockDetailReport.
        /// </summary>
        private void stockDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmstockDetailReport fmStockDetail = new frmstockDetailReport();
            fmStockDetail.FormBorderStyle = FormBorderStyle.None;
            fmStockDetail.TopLevel = false;

            pnlcontainer.Controls.Add(fmStockDetail);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// GST summary screen, embedded with the standard steps.
        /// </summary>
        private void summaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmGSTSummary fmGSTSummary = new frmGSTSummary();
            fmGSTSummary.FormBorderStyle = FormBorderStyle.None;
            fmGSTSummary.TopLevel = false;

            pnlcontainer.Controls.Add(fmGSTSummary);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// The GST report entries all build a new frmRptGST and differ only in two values: the
        /// ReportType code and the lblVoucherType caption.
        /// </summary>
        private void b2BReportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmRptGST frmGSTReport = new frmRptGST();
            frmGSTReport.FormBorderStyle = FormBorderStyle.None;
            frmGSTReport.TopLevel = false;
            // The code string and the caption are set independently, so each GST handler pairs
            // them by hand. For example, "R1B2CS" goes with "GST REPORT (R1- B2CS)". Adding a
            // report entry means writing both values consistently.
            frmGSTReport.ReportType = "R1B2B";
            frmGSTReport.lblVoucherType.Text = "GST REPORT (R1- B2B)";

            pnlcontainer.Controls.Add(frmGSTReport);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Same frmRptGST setup with code "R1B2CL" and its matching caption.
        /// </summary>
        private void b2CLReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmRptGST frmGSTReport = new frmRptGST();
            frmGSTReport.FormBorderStyle = FormBorderStyle.None;
            frmGSTReport.TopLevel = false;
            frmGSTReport.ReportType = "R1B2CL";
            frmGSTReport.lblVoucherType.Text = "GST REPORT (R1- B2CL)";

            pnlcontainer.Controls.Add(frmGSTReport);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
           
        }

        /// <summary>
        /// Same setup with code "R1B2CS".
        /// </summary>
        private void b2CSReportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmRptGST frmGSTReport = new frmRptGST();
            frmGSTReport.FormBorderStyle = FormBorderStyle.None;
            frmGSTReport.TopLevel = false;
            frmGSTReport.ReportType = "R1B2CS";
            frmGSTReport.lblVoucherType.Text = "GST REPORT (R1- B2CS)";

            pnlcontainer.Controls.Add(frmGSTReport);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Same setup with code "R1B2CSA". Its menu item name ends in "A", which distinguishes it
        /// from the R1B2CS entry above.
        /// </summary>
        private void b2CSAReportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmRptGST frmGSTReport = new frmRptGST();
            frmGSTReport.FormBorderStyle = FormBorderStyle.None;
            frmGSTReport.TopLevel = false;
            frmGSTReport.ReportType = "R1B2CSA";
            frmGSTReport.lblVoucherType.Text = "GST REPORT (R1- B2CSA)";

            pnlcontainer.Controls.Add(frmGSTReport);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Same setup with code "R1CDNR".
        /// </summary>
        private void cDNRReportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmRptGST frmGSTReport = new frmRptGST();
            frmGSTReport.FormBorderStyle = FormBorderStyle.None;
            frmGSTReport.TopLevel = false;
            frmGSTReport.ReportType = "R1CDNR";
            frmGSTReport.lblVoucherType.Text = "GST REPORT (R1- CDNR)";

            pnlcontainer.Controls.Add(frmGSTReport);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// This handler (ReportToolStripMenuItem, singular) passes an "R2" code. The "R1" B2B entry
        /// uses the plural b2BReportsToolStripMenuItem1 name, so the two are easy to confuse when
        /// wiring menu items.
        /// </summary>
        private void b2BReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmRptGST frmGSTReport = new frmRptGST();
            frmGSTReport.FormBorderStyle = FormBorderStyle.None;
            frmGSTReport.TopLevel = false;
            frmGSTReport.ReportType = "R2B2B";
            frmGSTReport.lblVoucherType.Text = "GST REPORT (R2- B2B)";

            pnlcontainer.Controls.Add(frmGSTReport);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Same setup with code "R2CDNR", again reached through the singular "Report" menu item
        /// name.
        /// </summary>
        private void cDNRReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmRptGST frmGSTReport = new frmRptGST();
            frmGSTReport.FormBorderStyle = FormBorderStyle.None;
            frmGSTReport.TopLevel = false;
            frmGSTReport.ReportType = "R2CDNR";
            frmGSTReport.lblVoucherType.Text = "GST REPORT (R2- CDNR)";

            pnlcontainer.Controls.Add(frmGSTReport);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Purchase report. frmTransactionReport is given the caption "Purchase Report" and the
        /// transactionType "Purchase" before it is shown.
        /// </summary>
        private void purchaseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmTransactionReport frmPurchaseRpt = new frmTransactionReport();
            frmPurchaseRpt.lblReportype.Text = "Purchase Report";
            frmPurchaseRpt.transactionType = "Purchase";
            frmPurchaseRpt.FormBorderStyle = FormBorderStyle.None;
            frmPurchaseRpt.TopLevel = false;

            pnlcontainer.Controls.Add(frmPurchaseRpt);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Sale report. It reuses frmTransactionReport with the caption "Sale Report" and the type
        /// "Sale"; the local variable keeps the purchase name but holds the sale report form.
        /// </summary>
        private void saleReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmTransactionReport frmPurchaseRpt = new frmTransactionReport();
            frmPurchaseRpt.lblReportype.Text = "Sale Report";
            frmPurchaseRpt.transactionType = "Sale";
            frmPurchaseRpt.FormBorderStyle = FormBorderStyle.None;
            frmPurchaseRpt.TopLevel = false;

            pnlcontainer.Controls.Add(frmPurchaseRpt);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void purchaseReturnReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void saleReturnReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void saleReturnReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Salesman commission report, embedded through frmCommissionReport.
        /// </summary>
        private void salesManCommissionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmCommissionReport fmCR = new frmCommissionReport();
            fmCR.FormBorderStyle = FormBorderStyle.None;
            fmCR.TopLevel = false;

            pnlcontainer.Controls.Add(fmCR);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }



        /// <summary>
        /// Item-wise sale and purchase report, embedded with the standard steps.
        /// </summary>
        private void itemSalePurchaseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmReportSalePurchase fmRSP = new frmReportSalePurchase();
            fmRSP.FormBorderStyle = FormBorderStyle.None;
            fmRSP.TopLevel = false;

            pnlcontainer.Controls.Add(fmRSP);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Profit report. button4_Click repeats these steps.
        /// </summary>
        private void profitReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmReportProfit fmRP = new frmReportProfit();
            fmRP.FormBorderStyle = FormBorderStyle.None;
            fmRP.TopLevel = false;

            pnlcontainer.Controls.Add(fmRP);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Outstanding report, embedded through frmOutstanding.
        /// </summary>
        private void outstandingReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmOutstanding fmRO = new frmOutstanding();
            fmRO.FormBorderStyle = FormBorderStyle.None;
            fmRO.TopLevel = false;

            pnlcontainer.Controls.Add(fmRO);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Dead stock report, shown and then focused. button3_Click repeats it exactly.
        /// </summary>
        private void deadStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmDeadStock fmDeadStock = new frmDeadStock();
            fmDeadStock.FormBorderStyle = FormBorderStyle.None;
            fmDeadStock.TopLevel = false;

            pnlcontainer.Controls.Add(fmDeadStock);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
            fmDeadStock.Focus();
        }

        /// <summary>
        /// Reward coupon report. Unlike most handlers, the whole sequence runs inside a try block.
        /// </summary>
        private void rewardCouponsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The empty catch discards any exception thrown by ClearContainer, by constructing the
            // form or by first showing it. A failure then ends the click with no message, and the
            // panel stays in whatever state it had reached.
            try
            {
                ClearContainer();
                frmCouponReports fmCoupons = new frmCouponReports();
                fmCoupons.FormBorderStyle = FormBorderStyle.None;
                fmCoupons.TopLevel = false;

                pnlcontainer.Controls.Add(fmCoupons);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
                fmCoupons.Focus();
            }
            catch { }
        }

        /// <summary>
        /// Day book screen, embedded with the standard steps.
        /// </summary>
        private void dayBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmDayBook frmDayBook = new frmDayBook();
            frmDayBook.FormBorderStyle = FormBorderStyle.None;
            frmDayBook.TopLevel = false;

            pnlcontainer.Controls.Add(frmDayBook);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Cash book screen, embedded the same way as the day book.
        /// </summary>
        private void cashBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmCashBook frmCashBook = new frmCashBook();
            frmCashBook.FormBorderStyle = FormBorderStyle.None;
            frmCashBook.TopLevel = false;

            pnlcontainer.Controls.Add(frmCashBook);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Bank book screen, embedded with the standard steps.
        /// </summary>
        private void bankBookToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmBankBook frmBankBook = new frmBankBook();
            frmBankBook.FormBorderStyle = FormBorderStyle.None;
            frmBankBook.TopLevel = false;

            pnlcontainer.Controls.Add(frmBankBook);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// The balance sheet is frmProfitLoss switched into balance sheet mode.
        /// </summary>
        private void balanceSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            // The constructor receives pnlcontainer itself, which gives the form a reference to
            // the panel that will host it. isBalanceSheet is set next, before the form becomes
            // visible and loads.
            frmProfitLoss frmProfitLoss = new frmProfitLoss(pnlcontainer);
            frmProfitLoss.isBalanceSheet = true;
            frmProfitLoss.FormBorderStyle = FormBorderStyle.None;
            frmProfitLoss.TopLevel = false;

            pnlcontainer.Controls.Add(frmProfitLoss);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Company information screen, built from frmComapnyInfo and embedded with the standard
        /// steps.
        /// </summary>
        private void companyInfoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmComapnyInfo frmCompanyInfo = new frmComapnyInfo();
            frmCompanyInfo.FormBorderStyle = FormBorderStyle.None;
            frmCompanyInfo.TopLevel = false;

            pnlcontainer.Controls.Add(frmCompanyInfo);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Reward coupon settings, wrapped in the same try with an empty catch as the coupon
        /// report. Any exception during setup is dropped without notice.
        /// </summary>
        private void rewardCouponSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ClearContainer();
                frmRewardSetting fmRewSett = new frmRewardSetting();
                fmRewSett.FormBorderStyle = FormBorderStyle.None;
                fmRewSett.TopLevel = false;

                pnlcontainer.Controls.Add(fmRewSett);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
                fmRewSett.Focus();
            }
            catch { }
        }

        /// <summary>
        /// Petty cash report, embedded and focused. pettyCashReportToolStripMenuItem1_Click below
        /// repeats the same steps for a second menu item.
        /// </summary>
        private void pettyCashReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmReportPettycash fmPetty = new frmReportPettycash();
            fmPetty.FormBorderStyle = FormBorderStyle.None;
            fmPetty.TopLevel = false;

            pnlcontainer.Controls.Add(fmPetty);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
            fmPetty.Focus();
        }

        /// <summary>
        /// Second menu entry for the same petty cash report form. Each entry creates its own
        /// instance.
        /// </summary>
        private void pettyCashReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmReportPettycash fmPetty = new frmReportPettycash();
            fmPetty.FormBorderStyle = FormBorderStyle.None;
            fmPetty.TopLevel = false;

            pnlcontainer.Controls.Add(fmPetty);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
            fmPetty.Focus();
        }

        private void panel47_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Button shortcut to the receipt voucher. Its steps match
        /// receiptVoucherToolStripMenuItem_Click, including the "Receipt" voucher type.
        /// </summary>
        private void btMenu6_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmVouchers frmVouchers = new frmVouchers();
            frmVouchers.voucherType = "Receipt";
            frmVouchers.FormBorderStyle = FormBorderStyle.None;
            frmVouchers.TopLevel = false;

            pnlcontainer.Controls.Add(frmVouchers);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Button shortcut to petty cash entry. Like the menu item, it opens a modal window rather
        /// than embedding the form.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            ClearContainer();
            frmPettyCash frmPettyCash = new frmPettyCash();
            // Blocks until the petty cash window closes, so this handler returns only afterwards.
            frmPettyCash.ShowDialog();


           
        }

        /// <summary>
        /// Button shortcut to closing stock, matching closingStockToolStripMenuItem1_Click.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmstock frmstock = new frmstock();
            frmstock.FormBorderStyle = FormBorderStyle.None;
            frmstock.TopLevel = false;

            pnlcontainer.Controls.Add(frmstock);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Button shortcut to the dead stock report, including the Focus call after it is shown.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmDeadStock fmDeadStock = new frmDeadStock();
            fmDeadStock.FormBorderStyle = FormBorderStyle.None;
            fmDeadStock.TopLevel = false;

            pnlcontainer.Controls.Add(fmDeadStock);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
            fmDeadStock.Focus();
        }

        /// <summary>
        /// Button shortcut to the profit report.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmReportProfit fmRP = new frmReportProfit();
            fmRP.FormBorderStyle = FormBorderStyle.None;
            fmRP.TopLevel = false;

            pnlcontainer.Controls.Add(fmRP);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Button shortcut to the ledger report.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmLedger frmLedger = new frmLedger();
            frmLedger.FormBorderStyle = FormBorderStyle.None;
            frmLedger.TopLevel = false;

            pnlcontainer.Controls.Add(frmLedger);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Button shortcut to the barcode master screen (fmStockLabel).
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            ClearContainer();
            fmStockLabel frmBarcode = new fmStockLabel();
            frmBarcode.FormBorderStyle = FormBorderStyle.None;
            frmBarcode.TopLevel = false;

            pnlcontainer.Controls.Add(frmBarcode);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Button shortcut to the reward coupon report. It keeps the same try and empty catch as
        /// the menu handler, so setup errors are dropped here as well.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                ClearContainer();
                frmCouponReports fmCoupons = new frmCouponReports();
                fmCoupons.FormBorderStyle = FormBorderStyle.None;
                fmCoupons.TopLevel = false;

                pnlcontainer.Controls.Add(fmCoupons);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
                fmCoupons.Focus();
            }
            catch { }
        }

        private void barcodeStickerSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void button7_Click(object sender, EventArgs e)
        {
        }

        
    }
}
