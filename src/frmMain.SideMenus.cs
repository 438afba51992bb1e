/*
 * Swaps the screen shown in the main window's working area in response to menu items, side buttons
 * and one panel click. Most handlers with a body follow one sequence: call ClearContainer, create
 * a fresh form, remove its border, set TopLevel to false, add it to pnlcontainer, then dock it to
 * fill and make it visible. Each click therefore replaces the embedded screen with a new instance
 * rather than reusing one. Several handlers first assign a mode value such as voucherType,
 * transactionType or ReportType, so one form class serves several menu entries. The petty cash and
 * template handlers open modal dialogs instead, and the state these handlers share is
 * pnlcontainer's child collection, which the embedding handlers reach by index 0.
 */
using System;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmMain : Form
    {
        private void pnlcontainer_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Embeds a voucher screen in Payment mode with the same steps and value as
        /// paymentVoucherToolStripMenuItem_Click, so a change to how payment vouchers open applies
        /// to both handlers.
        /// </summary>
        private void btMenu7_Click(object sender, EventArgs e)
        {
            // ClearContainer has to run before Add, because the lines below reach the new form as
            // pnlcontainer.Controls[0], and Add appends to the end of the collection. Index 0 is
            // the new form only if the panel had no other child. For example, if an older form B
            // stayed and the new form A were added, Controls would be [B, A], and Dock and Visible
            // would be applied to B.
            ClearContainer();
            frmVouchers frm = new frmVouchers();
            // The mode string is assigned before the form becomes visible, so it is already set
            // when the form's Load event runs on first showing.
            frm.voucherType = "Payment";
            // With no border or title bar, the form draws as part of the main window rather than
            // as a separate framed window.
            frm.FormBorderStyle = FormBorderStyle.None;
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls collection. Windows Forms throws an ArgumentException when a top-level form
            // is added as a child.
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            // Fill makes the embedded form cover the whole client area of pnlcontainer and resize
            // with it.
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            // A new form stays hidden until it is made visible. Setting Visible here shows it
            // inside the panel and, the first time, raises the form's Load event.
            pnlcontainer.Controls[0].Visible = true;
        }

        private void moduleSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void itemMasterSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Embeds fmSettingsFiled using the same clear, create and embed steps as the voucher
        /// handler, with no mode value.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            fmSettingsFiled frm = new fmSettingsFiled();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void pnitemMaster_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A click on panel12, not a menu item, also replaces the working area, here with
        /// fmStockLabel.
        /// </summary>
        private void panel12_Click(object sender, EventArgs e)
        {
            ClearContainer();
            fmStockLabel frm = new fmStockLabel();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Embeds the supplier master screen. Each click builds a new fmSupplierMaster, and the
        /// earlier instance is not reused.
        /// </summary>
        private void supplierMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            fmSupplierMaster frm = new fmSupplierMaster();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void frmMain_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        /// <summary>
        /// Embeds fmCustomerMaster. Like the other handlers, it does not look for an open instance
        /// of the same screen, so choosing the item again replaces the screen with a fresh one.
        /// </summary>
        private void customerMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            fmCustomerMaster frm = new fmCustomerMaster();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmBankMaster. The master handlers from here through
        /// expenceMasterToolStripMenuItem_Click differ only in the form class they create.
        /// </summary>
        private void bankMnasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmBankMaster frm = new frmBankMaster();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmBankLoanAccount with the standard sequence and no mode value.
        /// </summary>
        private void bankLoanMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmBankLoanAccount frm = new frmBankLoanAccount();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmEmployeeMaster with the standard sequence.
        /// </summary>
        private void employeeMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmEmployeeMaster frm = new frmEmployeeMaster();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;

        }

        /// <summary>
        /// Embeds frmUnsecuredLoan with the standard sequence.
        /// </summary>
        private void unsecuredLoanMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmUnsecuredLoan frm = new frmUnsecuredLoan();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmGenralAccount with the standard sequence.
        /// </summary>
        private void generalAccountMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmGenralAccount frm = new frmGenralAccount();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds FrmExpenseAccMaster with the standard sequence.
        /// </summary>
        private void expenceMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            FrmExpenseAccMaster frm = new FrmExpenseAccMaster();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Side button that opens frmItemMastNew. accountingMasterToolStripMenuItem_Click embeds
        /// the same form in the same way, so both entry points lead to one screen.
        /// </summary>
        private void btMenu3_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmItemMastNew frm = new frmItemMastNew();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmSalesMain without setting any mode value, so the form runs with the defaults
        /// of its own fields.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmSalesMain frm = new frmSalesMain();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmPurchaseMaincs without setting transactionType. btMenu4_Click and
        /// saleToolStripMenuItem_Click do exactly the same, while purchaseDCToolStripMenuItem_Click
        /// differs only by a mode string.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmPurchaseMaincs frm = new frmPurchaseMaincs();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void purchaseDCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmPurchaseMaincs frm = new frmPurchaseMaincs();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            // Setting transactionType to "Purchase DC" is the one difference from the plain
            // purchase handlers. It is assigned before Add and Visible, so the value is in place
            // before the form's first Load.
            frm.transactionType = "Purchase DC";
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Payment voucher entry, identical in effect to btMenu7_Click, both passing voucherType
        /// "Payment".
        /// </summary>
        private void paymentVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmVouchers frm = new frmVouchers();
            frm.voucherType = "Payment";
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Same frmVouchers embedding as the payment handler but with voucherType "Receipt", so one
        /// form class serves both voucher kinds, chosen only by this string.
        /// </summary>
        private void recieptVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmVouchers frm = new frmVouchers();
            frm.voucherType = "Receipt";
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmBankEntry with the standard sequence.
        /// </summary>
        private void bankEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmBankEntry frm = new frmBankEntry();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds FrmJournalEntry with the standard sequence.
        /// </summary>
        private void journalEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            FrmJournalEntry frm = new FrmJournalEntry();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// frmDebitCreditNote serves both note kinds. This handler passes "Debit Note", and
        /// creditNoteToolStripMenuItem_Click passes "Credit Note" with otherwise identical steps.
        /// </summary>
        private void debitNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmDebitCreditNote frm = new frmDebitCreditNote();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.voucherType = "Debit Note";
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void creditNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmDebitCreditNote frm = new frmDebitCreditNote();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            // This string is all that separates the credit note screen from the debit note one. It
            // is set before the form is added and shown.
            frm.voucherType = "Credit Note";
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Clears the panel but embeds nothing. frmPettyCash opens as a modal dialog, so this
        /// handler does not return until that dialog closes, and meanwhile the panel stays as
        /// ClearContainer left it.
        /// </summary>
        private void pettyCashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmPettyCash frm = new frmPettyCash();
            frm.ShowDialog();
        }

        /// <summary>
        /// Side button with the same effect as toolStripMenuItem4_Click, showing a purchase screen
        /// with no transactionType assigned.
        /// </summary>
        private void btMenu4_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmPurchaseMaincs frm = new frmPurchaseMaincs();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmLedger with the standard sequence.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmLedger frm = new frmLedger();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmstock with the standard sequence.
        /// </summary>
        private void closingStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmstock frm = new frmstock();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmstockDetailReport with the standard sequence.
        /// </summary>
        private void stockDetailReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ClearContainer();
            frmstockDetailReport frm = new frmstockDetailReport();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;


        }

        /// <summary>
        /// Opens the templates form as a modal dialog without calling ClearContainer, so the screen
        /// already in pnlcontainer stays in place underneath.
        /// messagingTemplatesToolStripMenuItem_Click repeats these steps.
        /// </summary>
        private void wATemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTemplates frm = new frmTemplates();
            // Both window settings must come before ShowDialog, which blocks this handler until
            // the dialog closes. CenterParent centres the dialog over its parent, and
            // FixedToolWindow gives it a small frame that cannot be resized.
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            frm.ShowDialog();
        }

        /// <summary>
        /// Embeds frmComapnyInfo with the standard sequence.
        /// </summary>
        private void companyInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmComapnyInfo frm = new frmComapnyInfo();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// All seven GST report handlers embed frmRptGST, and each pairs a ReportType code with a
        /// heading written into lblVoucherType. Here "R1B2B" goes with "GST REPORT (R1- B2B)".
        /// </summary>
        private void b2BReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ClearContainer();
            frmRptGST frm = new frmRptGST();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            // The report code and the heading are both literals set before Add and Visible, so
            // both are in place before the form first loads. The heading is not derived from the
            // code, so changing one leaves the other as it was.
            frm.ReportType = "R1B2B";
            frm.lblVoucherType.Text = "GST REPORT (R1- B2B)";
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Passes "R1B2CL" with its heading. The steps are otherwise those of the other GST report
        /// handlers.
        /// </summary>
        private void b2CReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmRptGST frm = new frmRptGST();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.ReportType = "R1B2CL";
            frm.lblVoucherType.Text = "GST REPORT (R1- B2CL)";
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;

        }

        /// <summary>
        /// Passes "R1B2CSA" with its matching heading to frmRptGST.
        /// </summary>
        private void b2CSAReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ClearContainer();
            frmRptGST frm = new frmRptGST();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.ReportType = "R1B2CSA";
            frm.lblVoucherType.Text = "GST REPORT (R1- B2CSA)";
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Differs from b2BReportsToolStripMenuItem_Click only in passing "R2B2B" and the R2
        /// heading instead of the R1 ones.
        /// </summary>
        private void b2BReportToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ClearContainer();
            frmRptGST frm = new frmRptGST();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.ReportType = "R2B2B";
            frm.lblVoucherType.Text = "GST REPORT (R2- B2B)";
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Passes "R1CDNR" with its heading to frmRptGST.
        /// </summary>
        private void cDNRReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ClearContainer();
            frmRptGST frm = new frmRptGST();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.ReportType = "R1CDNR";
            frm.lblVoucherType.Text = "GST REPORT (R1- CDNR)";
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// R2 counterpart of cDNRReportsToolStripMenuItem_Click, passing "R2CDNR" and the R2
        /// heading.
        /// </summary>
        private void cDNRReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmRptGST frm = new frmRptGST();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.ReportType = "R2CDNR";
            frm.lblVoucherType.Text = "GST REPORT (R2- CDNR)";
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Passes "R1B2CS". Across the GST report handlers, the R1 codes are R1B2B, R1B2CL,
        /// R1B2CSA, R1CDNR and R1B2CS, and the R2 codes are R2B2B and R2CDNR, each with its own
        /// heading literal.
        /// </summary>
        private void b2CSReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ClearContainer();
            frmRptGST frm = new frmRptGST();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.ReportType = "R1B2CS";
            frm.lblVoucherType.Text = "GST REPORT (R1- B2CS)";
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// The GST summary uses its own form, frmGSTSummary, and passes no report code.
        /// </summary>
        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {

            ClearContainer();
            frmGSTSummary frm = new frmGSTSummary();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Side button that opens the sale return screen, with the same steps as
        /// saleReturnToolStripMenuItem_Click, including the final Focus call.
        /// </summary>
        private void btMenu5_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmSaleReturn frm = new frmSaleReturn();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
            // Focus is requested only after Visible is set, because a hidden control cannot take
            // focus. On success, keyboard input goes to the return screen without a click.
            frm.Focus();

        }

        /// <summary>
        /// Embeds frmDayBook with the standard sequence.
        /// </summary>
        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmDayBook frm = new frmDayBook();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;


        }

        /// <summary>
        /// Embeds frmCashBook with the standard sequence.
        /// </summary>
        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmCashBook frm = new frmCashBook();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;

        }

        /// <summary>
        /// Embeds frmBankBook with the standard sequence.
        /// </summary>
        private void bankBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmBankBook frm = new frmBankBook();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Opens frmTransactionReport in Purchase mode: the heading label reads "Purchase Report"
        /// and transactionType is "Purchase".
        /// </summary>
        private void saleReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmTransactionReport frm = new frmTransactionReport();
            // The heading is written straight into the form's lblReportype label, separately from
            // transactionType. Only this handler keeps the two values matched.
            frm.lblReportype.Text = "Purchase Report";
            frm.transactionType = "Purchase";
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Opens the same report form in Sale mode, with heading "Sale Report" and transactionType
        /// "Sale". The two transaction report handlers differ only in these two strings.
        /// </summary>
        private void purchaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmTransactionReport frm = new frmTransactionReport();
            frm.lblReportype.Text = "Sale Report";
            frm.transactionType = "Sale";
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmSalesManInfo with the standard sequence.
        /// </summary>
        private void salesManCommissionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmSalesManInfo frm = new frmSalesManInfo();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmCommissionReport with the standard sequence.
        /// </summary>
        private void commissionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmCommissionReport frm = new frmCommissionReport();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmReportSalePurchase with the standard sequence.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmReportSalePurchase frm = new frmReportSalePurchase();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmReportProfit with the standard sequence.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmReportProfit frm = new frmReportProfit();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmOutstanding with the standard sequence.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmOutstanding frm = new frmOutstanding();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmDeadStock and then focuses it, in the same order as the return handlers.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmDeadStock frm = new frmDeadStock();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
            frm.Focus();
        }

        /// <summary>
        /// Menu entry for the sale return screen. It matches btMenu5_Click step for step.
        /// </summary>
        private void saleReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmSaleReturn frm = new frmSaleReturn();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
            frm.Focus();
        }

        /// <summary>
        /// Embeds frmPurchaseReturn and focuses it once visible.
        /// </summary>
        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmPurchaseReturn frm = new frmPurchaseReturn();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
            frm.Focus();
        }

        private void rewardCouponSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception thrown while clearing, creating or embedding is caught and discarded,
            // so the click ends with no message. The panel is left in whatever state it had
            // reached, which may already be cleared.
            try
            {
                ClearContainer();
                frmRewardSetting frm = new frmRewardSetting();
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.TopLevel = false;
                pnlcontainer.Controls.Add(frm);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
                frm.Focus();
            }
            catch { }
        }

        /// <summary>
        /// Same guarded sequence as the reward settings handler, but embedding frmCouponReports.
        /// </summary>
        private void rewardCouponsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ClearContainer();
                frmCouponReports frm = new frmCouponReports();
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.TopLevel = false;
                pnlcontainer.Controls.Add(frm);
                pnlcontainer.Controls[0].Dock = DockStyle.Fill;
                pnlcontainer.Controls[0].Visible = true;
                frm.Focus();
            }
            catch { }
        }

        private void menuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// The third handler here that creates frmPurchaseMaincs without a transactionType,
        /// alongside toolStripMenuItem4_Click and btMenu4_Click.
        /// </summary>
        private void saleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmPurchaseMaincs frm = new frmPurchaseMaincs();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Embeds frmTrialBalance with the standard sequence.
        /// </summary>
        private void trailBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmTrialBalance frm = new frmTrialBalance();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// The only screen in this file whose constructor receives pnlcontainer itself, so the
        /// profit and loss form holds a reference to the panel it is embedded in.
        /// </summary>
        private void profitAndLoassAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmProfitLoss frm = new frmProfitLoss(pnlcontainer);
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Same modal templates dialog as wATemplatesToolStripMenuItem_Click. It leaves the
        /// embedded screen untouched, since ClearContainer is not called.
        /// </summary>
        private void messagingTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTemplates frm = new frmTemplates();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            frm.ShowDialog();
        }

        /// <summary>
        /// Embeds frmItemMastNew, just as btMenu3_Click does.
        /// </summary>
        private void accountingMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmItemMastNew frm = new frmItemMastNew();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            pnlcontainer.Controls.Add(frm);
            pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            pnlcontainer.Controls[0].Visible = true;
        }

        private void accountingMasterToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }
    }
}
