using System.Drawing;
using System.Windows.Forms;

namespace SyviRen
{
    partial class frmMain
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            panel2 = new Panel();
            menuStrip2 = new MenuStrip();
            masterToolStripMenuItem = new ToolStripMenuItem();
            accountingMasterToolStripMenuItem = new ToolStripMenuItem();
            accountingMasterToolStripMenuItem1 = new ToolStripMenuItem();
            customerMasterToolStripMenuItem1 = new ToolStripMenuItem();
            supplierMasterToolStripMenuItem1 = new ToolStripMenuItem();
            bankMasterToolStripMenuItem = new ToolStripMenuItem();
            bankLoanMasterToolStripMenuItem1 = new ToolStripMenuItem();
            expenseMasterToolStripMenuItem = new ToolStripMenuItem();
            unSecuredLoanMasterToolStripMenuItem1 = new ToolStripMenuItem();
            genralAccountMasterToolStripMenuItem = new ToolStripMenuItem();
            employeeMasterToolStripMenuItem1 = new ToolStripMenuItem();
            generalFiledMasterToolStripMenuItem = new ToolStripMenuItem();
            barcodeMasterToolStripMenuItem = new ToolStripMenuItem();
            salesManCommissionMasterToolStripMenuItem1 = new ToolStripMenuItem();
            transactionsToolStripMenuItem = new ToolStripMenuItem();
            saleToolStripMenuItem = new ToolStripMenuItem();
            purchaseDCToolStripMenuItem1 = new ToolStripMenuItem();
            purchaseReturnToolStripMenuItem1 = new ToolStripMenuItem();
            saleToolStripMenuItem1 = new ToolStripMenuItem();
            saleReturnToolStripMenuItem1 = new ToolStripMenuItem();
            paymentVoucherToolStripMenuItem1 = new ToolStripMenuItem();
            receiptVoucherToolStripMenuItem = new ToolStripMenuItem();
            bankEntryToolStripMenuItem1 = new ToolStripMenuItem();
            debitNoteToolStripMenuItem1 = new ToolStripMenuItem();
            creditNoteToolStripMenuItem1 = new ToolStripMenuItem();
            pettyCashToolStripMenuItem1 = new ToolStripMenuItem();
            stockTransferToolStripMenuItem1 = new ToolStripMenuItem();
            journalEntryToolStripMenuItem1 = new ToolStripMenuItem();
            expenseVoucherToolStripMenuItem = new ToolStripMenuItem();
            reportsToolStripMenuItem = new ToolStripMenuItem();
            ledgerReportToolStripMenuItem = new ToolStripMenuItem();
            stockReportToolStripMenuItem = new ToolStripMenuItem();
            openingStockToolStripMenuItem1 = new ToolStripMenuItem();
            closingStockToolStripMenuItem1 = new ToolStripMenuItem();
            stockDetailToolStripMenuItem = new ToolStripMenuItem();
            stocksAtGodownsToolStripMenuItem = new ToolStripMenuItem();
            gSTReportsToolStripMenuItem = new ToolStripMenuItem();
            summaryReportToolStripMenuItem = new ToolStripMenuItem();
            gSTR1ReportToolStripMenuItem = new ToolStripMenuItem();
            b2BReportsToolStripMenuItem1 = new ToolStripMenuItem();
            b2CLReportsToolStripMenuItem = new ToolStripMenuItem();
            b2CSReportsToolStripMenuItem1 = new ToolStripMenuItem();
            b2CSAReportsToolStripMenuItem1 = new ToolStripMenuItem();
            cDNRReportsToolStripMenuItem1 = new ToolStripMenuItem();
            gSTR2ReportToolStripMenuItem1 = new ToolStripMenuItem();
            b2BReportToolStripMenuItem1 = new ToolStripMenuItem();
            cDNRReportToolStripMenuItem1 = new ToolStripMenuItem();
            transactionReportsToolStripMenuItem = new ToolStripMenuItem();
            purchaseReportToolStripMenuItem = new ToolStripMenuItem();
            purchaseDCReportToolStripMenuItem = new ToolStripMenuItem();
            purchaseReturnReportToolStripMenuItem1 = new ToolStripMenuItem();
            saleReportToolStripMenuItem1 = new ToolStripMenuItem();
            saleReturnReportToolStripMenuItem2 = new ToolStripMenuItem();
            salesManCommissionToolStripMenuItem1 = new ToolStripMenuItem();
            itemSalePurchaseReportToolStripMenuItem = new ToolStripMenuItem();
            profitReportToolStripMenuItem = new ToolStripMenuItem();
            outstandingReportToolStripMenuItem = new ToolStripMenuItem();
            deadStockToolStripMenuItem = new ToolStripMenuItem();
            rewardCouponsToolStripMenuItem = new ToolStripMenuItem();
            pettyCashReportToolStripMenuItem1 = new ToolStripMenuItem();
            accountGroupsToolStripMenuItem = new ToolStripMenuItem();
            itemListToolStripMenuItem = new ToolStripMenuItem();
            dailyReportsToolStripMenuItem = new ToolStripMenuItem();
            dayBookToolStripMenuItem = new ToolStripMenuItem();
            cashBookToolStripMenuItem = new ToolStripMenuItem();
            bankBookToolStripMenuItem1 = new ToolStripMenuItem();
            dayEndPostingToolStripMenuItem = new ToolStripMenuItem();
            finalReortsComingSoonToolStripMenuItem = new ToolStripMenuItem();
            trailBalanceToolStripMenuItem = new ToolStripMenuItem();
            profitAndLoassAccountToolStripMenuItem = new ToolStripMenuItem();
            balanceSheetToolStripMenuItem = new ToolStripMenuItem();
            adminPanelToolStripMenuItem = new ToolStripMenuItem();
            settingsToolStripMenuItem = new ToolStripMenuItem();
            companyInfoToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripMenuItem();
            messagingTemplatesToolStripMenuItem = new ToolStripMenuItem();
            rewardCouponSettingToolStripMenuItem = new ToolStripMenuItem();
            whatsAppPanelToolStripMenuItem = new ToolStripMenuItem();
            barcodeStickerSettingsToolStripMenuItem = new ToolStripMenuItem();
            setPrintersToolStripMenuItem = new ToolStripMenuItem();
            selectTemplatesToolStripMenuItem = new ToolStripMenuItem();
            userMasterToolStripMenuItem = new ToolStripMenuItem();
            dataBackupToolStripMenuItem = new ToolStripMenuItem();
            yearEndToolStripMenuItem = new ToolStripMenuItem();
            repairDataToolStripMenuItem = new ToolStripMenuItem();
            designSaleInvoiceToolStripMenuItem = new ToolStripMenuItem();
            messangerToolStripMenuItem = new ToolStripMenuItem();
            whatsAppBulkToolStripMenuItem = new ToolStripMenuItem();
            panel3 = new Panel();
            panel32 = new Panel();
            contextMenuStrip2 = new ContextMenuStrip(components);
            toolStripMenuItem3 = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripMenuItem();
            purchaseDCToolStripMenuItem = new ToolStripMenuItem();
            purchaseReturnToolStripMenuItem = new ToolStripMenuItem();
            saleReturnToolStripMenuItem = new ToolStripMenuItem();
            paymentVoucherToolStripMenuItem = new ToolStripMenuItem();
            recieptVoucherToolStripMenuItem = new ToolStripMenuItem();
            bankEntryToolStripMenuItem = new ToolStripMenuItem();
            debitNoteToolStripMenuItem = new ToolStripMenuItem();
            creditNoteToolStripMenuItem = new ToolStripMenuItem();
            pettyCashToolStripMenuItem = new ToolStripMenuItem();
            stockTransferToolStripMenuItem = new ToolStripMenuItem();
            journalEntryToolStripMenuItem = new ToolStripMenuItem();
            panel5 = new Panel();
            pnlcontainer = new Panel();
            panel31 = new Panel();
            contextMenuStrip1 = new ContextMenuStrip(components);
            customerMasterToolStripMenuItem = new ToolStripMenuItem();
            supplierMasterToolStripMenuItem = new ToolStripMenuItem();
            bankMnasterToolStripMenuItem = new ToolStripMenuItem();
            bankLoanMasterToolStripMenuItem = new ToolStripMenuItem();
            expenceMasterToolStripMenuItem = new ToolStripMenuItem();
            unsecuredLoanMasterToolStripMenuItem = new ToolStripMenuItem();
            generalAccountMasterToolStripMenuItem = new ToolStripMenuItem();
            employeeMasterToolStripMenuItem = new ToolStripMenuItem();
            salesManCommissionToolStripMenuItem = new ToolStripMenuItem();
            contextMenuStrip3 = new ContextMenuStrip(components);
            toolStripMenuItem5 = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripMenuItem();
            openingStockToolStripMenuItem = new ToolStripMenuItem();
            closingStockToolStripMenuItem = new ToolStripMenuItem();
            stockDetailReportToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem7 = new ToolStripMenuItem();
            toolStripMenuItem18 = new ToolStripMenuItem();
            gSTReportToolStripMenuItem = new ToolStripMenuItem();
            b2BReportsToolStripMenuItem = new ToolStripMenuItem();
            b2CReportsToolStripMenuItem = new ToolStripMenuItem();
            b2CSReportsToolStripMenuItem = new ToolStripMenuItem();
            b2CSAReportsToolStripMenuItem = new ToolStripMenuItem();
            cDNRReportsToolStripMenuItem = new ToolStripMenuItem();
            gSTR2ReportToolStripMenuItem = new ToolStripMenuItem();
            b2BReportToolStripMenuItem = new ToolStripMenuItem();
            cDNRReportToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem8 = new ToolStripMenuItem();
            saleReportToolStripMenuItem = new ToolStripMenuItem();
            purchaToolStripMenuItem = new ToolStripMenuItem();
            purchaseReturnReportToolStripMenuItem = new ToolStripMenuItem();
            saleReturnReportToolStripMenuItem = new ToolStripMenuItem();
            saleReturnReportToolStripMenuItem1 = new ToolStripMenuItem();
            toolStripMenuItem9 = new ToolStripMenuItem();
            commissionReportToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem10 = new ToolStripMenuItem();
            toolStripMenuItem11 = new ToolStripMenuItem();
            toolStripMenuItem12 = new ToolStripMenuItem();
            toolStripMenuItem13 = new ToolStripMenuItem();
            rewardCouponsReportToolStripMenuItem = new ToolStripMenuItem();
            contextMenuStrip4 = new ContextMenuStrip(components);
            toolStripMenuItem19 = new ToolStripMenuItem();
            toolStripMenuItem20 = new ToolStripMenuItem();
            bankBookToolStripMenuItem = new ToolStripMenuItem();
            panel4 = new Panel();
            panel33 = new Panel();
            panel34 = new Panel();
            panel57 = new Panel();
            btMenu1 = new Button();
            pictureBox7 = new PictureBox();
            panel6 = new Panel();
            panel42 = new Panel();
            panel43 = new Panel();
            panel44 = new Panel();
            button9 = new Button();
            pictureBox16 = new PictureBox();
            panel39 = new Panel();
            panel40 = new Panel();
            panel41 = new Panel();
            button8 = new Button();
            pictureBox15 = new PictureBox();
            panel28 = new Panel();
            panel29 = new Panel();
            panel30 = new Panel();
            button6 = new Button();
            pictureBox13 = new PictureBox();
            panel23 = new Panel();
            panel24 = new Panel();
            panel25 = new Panel();
            button5 = new Button();
            pictureBox12 = new PictureBox();
            panel20 = new Panel();
            panel21 = new Panel();
            panel22 = new Panel();
            button4 = new Button();
            pictureBox11 = new PictureBox();
            panel15 = new Panel();
            panel16 = new Panel();
            panel19 = new Panel();
            button3 = new Button();
            pictureBox10 = new PictureBox();
            panel12 = new Panel();
            panel13 = new Panel();
            panel14 = new Panel();
            button2 = new Button();
            pictureBox9 = new PictureBox();
            panel1 = new Panel();
            panel8 = new Panel();
            panel10 = new Panel();
            button1 = new Button();
            pictureBox8 = new PictureBox();
            panel47 = new Panel();
            panel64 = new Panel();
            panel65 = new Panel();
            btMenu7 = new Button();
            pictureBox6 = new PictureBox();
            panel56 = new Panel();
            panel46 = new Panel();
            panel55 = new Panel();
            btMenu6 = new Button();
            pictureBox5 = new PictureBox();
            panel37 = new Panel();
            panel36 = new Panel();
            panel45 = new Panel();
            btMenu5 = new Button();
            pictureBox4 = new PictureBox();
            panel27 = new Panel();
            panel18 = new Panel();
            panel35 = new Panel();
            btMenu4 = new Button();
            pictureBox3 = new PictureBox();
            panel9 = new Panel();
            panel17 = new Panel();
            panel26 = new Panel();
            btMenu3 = new Button();
            pictureBox2 = new PictureBox();
            panel11 = new Panel();
            panel7 = new Panel();
            menuHome = new Panel();
            btMenu2 = new Button();
            pictureBox1 = new PictureBox();
            panel2.SuspendLayout();
            menuStrip2.SuspendLayout();
            panel3.SuspendLayout();
            contextMenuStrip2.SuspendLayout();
            pnlcontainer.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            contextMenuStrip3.SuspendLayout();
            contextMenuStrip4.SuspendLayout();
            panel4.SuspendLayout();
            panel33.SuspendLayout();
            panel57.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).BeginInit();
            panel6.SuspendLayout();
            panel42.SuspendLayout();
            panel44.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox16).BeginInit();
            panel39.SuspendLayout();
            panel41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox15).BeginInit();
            panel28.SuspendLayout();
            panel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox13).BeginInit();
            panel23.SuspendLayout();
            panel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox12).BeginInit();
            panel20.SuspendLayout();
            panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox11).BeginInit();
            panel15.SuspendLayout();
            panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).BeginInit();
            panel12.SuspendLayout();
            panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).BeginInit();
            panel1.SuspendLayout();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).BeginInit();
            panel47.SuspendLayout();
            panel65.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
            panel46.SuspendLayout();
            panel55.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            panel36.SuspendLayout();
            panel45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            panel18.SuspendLayout();
            panel35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            panel17.SuspendLayout();
            panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            panel7.SuspendLayout();
            menuHome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.BackColor = Color.SteelBlue;
            panel2.Controls.Add(menuStrip2);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(1097, 35);
            panel2.TabIndex = 1;
            // 
            // menuStrip2
            // 
            menuStrip2.BackColor = Color.LightSteelBlue;
            menuStrip2.Font = new Font("Segoe UI", 12F);
            menuStrip2.Items.AddRange(new ToolStripItem[] { masterToolStripMenuItem, transactionsToolStripMenuItem, reportsToolStripMenuItem, dailyReportsToolStripMenuItem, finalReortsComingSoonToolStripMenuItem, adminPanelToolStripMenuItem, messangerToolStripMenuItem });
            menuStrip2.Location = new Point(0, 0);
            menuStrip2.Name = "menuStrip2";
            menuStrip2.Padding = new Padding(220, 2, 0, 2);
            menuStrip2.Size = new Size(1097, 29);
            menuStrip2.TabIndex = 0;
            menuStrip2.Text = "menuStrip2";
            menuStrip2.ItemClicked += menuStrip2_ItemClicked;
            // 
            // masterToolStripMenuItem
            // 
            masterToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { accountingMasterToolStripMenuItem, accountingMasterToolStripMenuItem1, generalFiledMasterToolStripMenuItem, barcodeMasterToolStripMenuItem, salesManCommissionMasterToolStripMenuItem1 });
            masterToolStripMenuItem.Name = "masterToolStripMenuItem";
            masterToolStripMenuItem.Size = new Size(70, 25);
            masterToolStripMenuItem.Text = "Master";
            // 
            // accountingMasterToolStripMenuItem
            // 
            accountingMasterToolStripMenuItem.Name = "accountingMasterToolStripMenuItem";
            accountingMasterToolStripMenuItem.Size = new Size(294, 26);
            accountingMasterToolStripMenuItem.Text = "Item Master [F4]";
            accountingMasterToolStripMenuItem.Click += accountingMasterToolStripMenuItem_Click;
            // 
            // accountingMasterToolStripMenuItem1
            // 
            accountingMasterToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { customerMasterToolStripMenuItem1, supplierMasterToolStripMenuItem1, bankMasterToolStripMenuItem, bankLoanMasterToolStripMenuItem1, expenseMasterToolStripMenuItem, unSecuredLoanMasterToolStripMenuItem1, genralAccountMasterToolStripMenuItem, employeeMasterToolStripMenuItem1 });
            accountingMasterToolStripMenuItem1.Name = "accountingMasterToolStripMenuItem1";
            accountingMasterToolStripMenuItem1.Size = new Size(294, 26);
            accountingMasterToolStripMenuItem1.Text = "Accounting Master";
            accountingMasterToolStripMenuItem1.Click += accountingMasterToolStripMenuItem1_Click;
            // 
            // customerMasterToolStripMenuItem1
            // 
            customerMasterToolStripMenuItem1.Name = "customerMasterToolStripMenuItem1";
            customerMasterToolStripMenuItem1.Size = new Size(252, 26);
            customerMasterToolStripMenuItem1.Text = "Customer Master";
            customerMasterToolStripMenuItem1.Click += customerMasterToolStripMenuItem1_Click;
            // 
            // supplierMasterToolStripMenuItem1
            // 
            supplierMasterToolStripMenuItem1.Name = "supplierMasterToolStripMenuItem1";
            supplierMasterToolStripMenuItem1.Size = new Size(252, 26);
            supplierMasterToolStripMenuItem1.Text = "Supplier Master";
            supplierMasterToolStripMenuItem1.Click += supplierMasterToolStripMenuItem1_Click;
            // 
            // bankMasterToolStripMenuItem
            // 
            bankMasterToolStripMenuItem.Name = "bankMasterToolStripMenuItem";
            bankMasterToolStripMenuItem.Size = new Size(252, 26);
            bankMasterToolStripMenuItem.Text = "Bank Master";
            bankMasterToolStripMenuItem.Click += bankMasterToolStripMenuItem_Click;
            // 
            // bankLoanMasterToolStripMenuItem1
            // 
            bankLoanMasterToolStripMenuItem1.Name = "bankLoanMasterToolStripMenuItem1";
            bankLoanMasterToolStripMenuItem1.Size = new Size(252, 26);
            bankLoanMasterToolStripMenuItem1.Text = "Bank Loan Master";
            bankLoanMasterToolStripMenuItem1.Click += bankLoanMasterToolStripMenuItem1_Click;
            // 
            // expenseMasterToolStripMenuItem
            // 
            expenseMasterToolStripMenuItem.Name = "expenseMasterToolStripMenuItem";
            expenseMasterToolStripMenuItem.Size = new Size(252, 26);
            expenseMasterToolStripMenuItem.Text = "Expense Master";
            expenseMasterToolStripMenuItem.Click += expenseMasterToolStripMenuItem_Click;
            // 
            // unSecuredLoanMasterToolStripMenuItem1
            // 
            unSecuredLoanMasterToolStripMenuItem1.Name = "unSecuredLoanMasterToolStripMenuItem1";
            unSecuredLoanMasterToolStripMenuItem1.Size = new Size(252, 26);
            unSecuredLoanMasterToolStripMenuItem1.Text = "Un-Secured Loan Master";
            unSecuredLoanMasterToolStripMenuItem1.Click += unSecuredLoanMasterToolStripMenuItem1_Click;
            // 
            // genralAccountMasterToolStripMenuItem
            // 
            genralAccountMasterToolStripMenuItem.Name = "genralAccountMasterToolStripMenuItem";
            genralAccountMasterToolStripMenuItem.Size = new Size(252, 26);
            genralAccountMasterToolStripMenuItem.Text = "Genral Account Master";
            genralAccountMasterToolStripMenuItem.Click += genralAccountMasterToolStripMenuItem_Click;
            // 
            // employeeMasterToolStripMenuItem1
            // 
            employeeMasterToolStripMenuItem1.Name = "employeeMasterToolStripMenuItem1";
            employeeMasterToolStripMenuItem1.Size = new Size(252, 26);
            employeeMasterToolStripMenuItem1.Text = "Employee Master";
            employeeMasterToolStripMenuItem1.Click += employeeMasterToolStripMenuItem1_Click;
            // 
            // generalFiledMasterToolStripMenuItem
            // 
            generalFiledMasterToolStripMenuItem.Name = "generalFiledMasterToolStripMenuItem";
            generalFiledMasterToolStripMenuItem.Size = new Size(294, 26);
            generalFiledMasterToolStripMenuItem.Text = "General Field Master";
            generalFiledMasterToolStripMenuItem.Click += generalFiledMasterToolStripMenuItem_Click;
            // 
            // barcodeMasterToolStripMenuItem
            // 
            barcodeMasterToolStripMenuItem.Name = "barcodeMasterToolStripMenuItem";
            barcodeMasterToolStripMenuItem.Size = new Size(294, 26);
            barcodeMasterToolStripMenuItem.Text = "Barcode Master";
            barcodeMasterToolStripMenuItem.Click += barcodeMasterToolStripMenuItem_Click;
            // 
            // salesManCommissionMasterToolStripMenuItem1
            // 
            salesManCommissionMasterToolStripMenuItem1.Name = "salesManCommissionMasterToolStripMenuItem1";
            salesManCommissionMasterToolStripMenuItem1.Size = new Size(294, 26);
            salesManCommissionMasterToolStripMenuItem1.Text = "Sales Man Commission Master";
            salesManCommissionMasterToolStripMenuItem1.Click += salesManCommissionMasterToolStripMenuItem1_Click;
            // 
            // transactionsToolStripMenuItem
            // 
            transactionsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { saleToolStripMenuItem, purchaseDCToolStripMenuItem1, purchaseReturnToolStripMenuItem1, saleToolStripMenuItem1, saleReturnToolStripMenuItem1, paymentVoucherToolStripMenuItem1, receiptVoucherToolStripMenuItem, bankEntryToolStripMenuItem1, debitNoteToolStripMenuItem1, creditNoteToolStripMenuItem1, pettyCashToolStripMenuItem1, stockTransferToolStripMenuItem1, journalEntryToolStripMenuItem1, expenseVoucherToolStripMenuItem });
            transactionsToolStripMenuItem.Name = "transactionsToolStripMenuItem";
            transactionsToolStripMenuItem.Size = new Size(108, 25);
            transactionsToolStripMenuItem.Text = "Transactions";
            // 
            // saleToolStripMenuItem
            // 
            saleToolStripMenuItem.Name = "saleToolStripMenuItem";
            saleToolStripMenuItem.Size = new Size(284, 26);
            saleToolStripMenuItem.Text = "Purchase  [F9]";
            saleToolStripMenuItem.Click += saleToolStripMenuItem_Click;
            // 
            // purchaseDCToolStripMenuItem1
            // 
            purchaseDCToolStripMenuItem1.Name = "purchaseDCToolStripMenuItem1";
            purchaseDCToolStripMenuItem1.Size = new Size(284, 26);
            purchaseDCToolStripMenuItem1.Text = "Purchase DC";
            purchaseDCToolStripMenuItem1.Visible = false;
            purchaseDCToolStripMenuItem1.Click += purchaseDCToolStripMenuItem1_Click;
            // 
            // purchaseReturnToolStripMenuItem1
            // 
            purchaseReturnToolStripMenuItem1.Name = "purchaseReturnToolStripMenuItem1";
            purchaseReturnToolStripMenuItem1.Size = new Size(284, 26);
            purchaseReturnToolStripMenuItem1.Text = "Purchase Return  [CTRL + F9]";
            purchaseReturnToolStripMenuItem1.Click += purchaseReturnToolStripMenuItem1_Click;
            // 
            // saleToolStripMenuItem1
            // 
            saleToolStripMenuItem1.Name = "saleToolStripMenuItem1";
            saleToolStripMenuItem1.Size = new Size(284, 26);
            saleToolStripMenuItem1.Text = "Sale  [F8]";
            saleToolStripMenuItem1.Click += saleToolStripMenuItem1_Click;
            // 
            // saleReturnToolStripMenuItem1
            // 
            saleReturnToolStripMenuItem1.Name = "saleReturnToolStripMenuItem1";
            saleReturnToolStripMenuItem1.Size = new Size(284, 26);
            saleReturnToolStripMenuItem1.Text = "Sale Return   [CTRL + F8]";
            saleReturnToolStripMenuItem1.Click += saleReturnToolStripMenuItem1_Click;
            // 
            // paymentVoucherToolStripMenuItem1
            // 
            paymentVoucherToolStripMenuItem1.Name = "paymentVoucherToolStripMenuItem1";
            paymentVoucherToolStripMenuItem1.Size = new Size(284, 26);
            paymentVoucherToolStripMenuItem1.Text = "Payment Voucher  [F5]";
            paymentVoucherToolStripMenuItem1.Click += paymentVoucherToolStripMenuItem1_Click;
            // 
            // receiptVoucherToolStripMenuItem
            // 
            receiptVoucherToolStripMenuItem.Name = "receiptVoucherToolStripMenuItem";
            receiptVoucherToolStripMenuItem.Size = new Size(284, 26);
            receiptVoucherToolStripMenuItem.Text = "Receipt Voucher  [F6]";
            receiptVoucherToolStripMenuItem.Click += receiptVoucherToolStripMenuItem_Click;
            // 
            // bankEntryToolStripMenuItem1
            // 
            bankEntryToolStripMenuItem1.Name = "bankEntryToolStripMenuItem1";
            bankEntryToolStripMenuItem1.Size = new Size(284, 26);
            bankEntryToolStripMenuItem1.Text = "Bank Entry   [F11]";
            bankEntryToolStripMenuItem1.Click += bankEntryToolStripMenuItem1_Click;
            // 
            // debitNoteToolStripMenuItem1
            // 
            debitNoteToolStripMenuItem1.Name = "debitNoteToolStripMenuItem1";
            debitNoteToolStripMenuItem1.Size = new Size(284, 26);
            debitNoteToolStripMenuItem1.Text = "Debit Note";
            debitNoteToolStripMenuItem1.Click += debitNoteToolStripMenuItem1_Click;
            // 
            // creditNoteToolStripMenuItem1
            // 
            creditNoteToolStripMenuItem1.Name = "creditNoteToolStripMenuItem1";
            creditNoteToolStripMenuItem1.Size = new Size(284, 26);
            creditNoteToolStripMenuItem1.Text = "Credit Note";
            creditNoteToolStripMenuItem1.Click += creditNoteToolStripMenuItem1_Click;
            // 
            // pettyCashToolStripMenuItem1
            // 
            pettyCashToolStripMenuItem1.Name = "pettyCashToolStripMenuItem1";
            pettyCashToolStripMenuItem1.Size = new Size(284, 26);
            pettyCashToolStripMenuItem1.Text = "Petty Cash   [F10]";
            pettyCashToolStripMenuItem1.Click += pettyCashToolStripMenuItem1_Click;
            // 
            // stockTransferToolStripMenuItem1
            // 
            stockTransferToolStripMenuItem1.Name = "stockTransferToolStripMenuItem1";
            stockTransferToolStripMenuItem1.Size = new Size(284, 26);
            stockTransferToolStripMenuItem1.Text = "Stock Transfer";
            stockTransferToolStripMenuItem1.Click += stockTransferToolStripMenuItem1_Click;
            // 
            // journalEntryToolStripMenuItem1
            // 
            journalEntryToolStripMenuItem1.Name = "journalEntryToolStripMenuItem1";
            journalEntryToolStripMenuItem1.Size = new Size(284, 26);
            journalEntryToolStripMenuItem1.Text = "Journal Entry";
            journalEntryToolStripMenuItem1.Click += journalEntryToolStripMenuItem1_Click;
            // 
            // expenseVoucherToolStripMenuItem
            // 
            expenseVoucherToolStripMenuItem.Name = "expenseVoucherToolStripMenuItem";
            expenseVoucherToolStripMenuItem.Size = new Size(284, 26);
            expenseVoucherToolStripMenuItem.Text = "Expense Voucher   [F7]";
            expenseVoucherToolStripMenuItem.Click += expenseVoucherToolStripMenuItem_Click;
            // 
            // reportsToolStripMenuItem
            // 
            reportsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { ledgerReportToolStripMenuItem, stockReportToolStripMenuItem, gSTReportsToolStripMenuItem, transactionReportsToolStripMenuItem, salesManCommissionToolStripMenuItem1, itemSalePurchaseReportToolStripMenuItem, profitReportToolStripMenuItem, outstandingReportToolStripMenuItem, deadStockToolStripMenuItem, rewardCouponsToolStripMenuItem, pettyCashReportToolStripMenuItem1, accountGroupsToolStripMenuItem, itemListToolStripMenuItem });
            reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            reportsToolStripMenuItem.Size = new Size(76, 25);
            reportsToolStripMenuItem.Text = "Reports";
            // 
            // ledgerReportToolStripMenuItem
            // 
            ledgerReportToolStripMenuItem.Name = "ledgerReportToolStripMenuItem";
            ledgerReportToolStripMenuItem.Size = new Size(272, 26);
            ledgerReportToolStripMenuItem.Text = "Ledger Report";
            ledgerReportToolStripMenuItem.Click += ledgerReportToolStripMenuItem_Click;
            // 
            // stockReportToolStripMenuItem
            // 
            stockReportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { openingStockToolStripMenuItem1, closingStockToolStripMenuItem1, stockDetailToolStripMenuItem, stocksAtGodownsToolStripMenuItem });
            stockReportToolStripMenuItem.Name = "stockReportToolStripMenuItem";
            stockReportToolStripMenuItem.Size = new Size(272, 26);
            stockReportToolStripMenuItem.Text = "Stock Report";
            // 
            // openingStockToolStripMenuItem1
            // 
            openingStockToolStripMenuItem1.Name = "openingStockToolStripMenuItem1";
            openingStockToolStripMenuItem1.Size = new Size(213, 26);
            openingStockToolStripMenuItem1.Text = "Opening Stock";
            openingStockToolStripMenuItem1.Click += openingStockToolStripMenuItem1_Click;
            // 
            // closingStockToolStripMenuItem1
            // 
            closingStockToolStripMenuItem1.Name = "closingStockToolStripMenuItem1";
            closingStockToolStripMenuItem1.Size = new Size(213, 26);
            closingStockToolStripMenuItem1.Text = "Closing Stock";
            closingStockToolStripMenuItem1.Click += closingStockToolStripMenuItem1_Click;
            // 
            // stockDetailToolStripMenuItem
            // 
            stockDetailToolStripMenuItem.Name = "stockDetailToolStripMenuItem";
            stockDetailToolStripMenuItem.Size = new Size(213, 26);
            stockDetailToolStripMenuItem.Text = "Stock Detail";
            stockDetailToolStripMenuItem.Click += stockDetailToolStripMenuItem_Click;
            // 
            // stocksAtGodownsToolStripMenuItem
            // 
            stocksAtGodownsToolStripMenuItem.Name = "stocksAtGodownsToolStripMenuItem";
            stocksAtGodownsToolStripMenuItem.Size = new Size(213, 26);
            stocksAtGodownsToolStripMenuItem.Text = "Stocks At Godowns";
            stocksAtGodownsToolStripMenuItem.Click += stocksAtGodownsToolStripMenuItem_Click;
            // 
            // gSTReportsToolStripMenuItem
            // 
            gSTReportsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { summaryReportToolStripMenuItem, gSTR1ReportToolStripMenuItem, gSTR2ReportToolStripMenuItem1 });
            gSTReportsToolStripMenuItem.Name = "gSTReportsToolStripMenuItem";
            gSTReportsToolStripMenuItem.Size = new Size(272, 26);
            gSTReportsToolStripMenuItem.Text = "GST Reports";
            // 
            // summaryReportToolStripMenuItem
            // 
            summaryReportToolStripMenuItem.Name = "summaryReportToolStripMenuItem";
            summaryReportToolStripMenuItem.Size = new Size(199, 26);
            summaryReportToolStripMenuItem.Text = "Summary Report";
            summaryReportToolStripMenuItem.Click += summaryReportToolStripMenuItem_Click;
            // 
            // gSTR1ReportToolStripMenuItem
            // 
            gSTR1ReportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { b2BReportsToolStripMenuItem1, b2CLReportsToolStripMenuItem, b2CSReportsToolStripMenuItem1, b2CSAReportsToolStripMenuItem1, cDNRReportsToolStripMenuItem1 });
            gSTR1ReportToolStripMenuItem.Name = "gSTR1ReportToolStripMenuItem";
            gSTR1ReportToolStripMenuItem.Size = new Size(199, 26);
            gSTR1ReportToolStripMenuItem.Text = "GST R1 Report";
            // 
            // b2BReportsToolStripMenuItem1
            // 
            b2BReportsToolStripMenuItem1.Name = "b2BReportsToolStripMenuItem1";
            b2BReportsToolStripMenuItem1.Size = new Size(185, 26);
            b2BReportsToolStripMenuItem1.Text = "B2B Reports";
            b2BReportsToolStripMenuItem1.Click += b2BReportsToolStripMenuItem1_Click;
            // 
            // b2CLReportsToolStripMenuItem
            // 
            b2CLReportsToolStripMenuItem.Name = "b2CLReportsToolStripMenuItem";
            b2CLReportsToolStripMenuItem.Size = new Size(185, 26);
            b2CLReportsToolStripMenuItem.Text = "B2CL Reports";
            b2CLReportsToolStripMenuItem.Click += b2CLReportsToolStripMenuItem_Click;
            // 
            // b2CSReportsToolStripMenuItem1
            // 
            b2CSReportsToolStripMenuItem1.Name = "b2CSReportsToolStripMenuItem1";
            b2CSReportsToolStripMenuItem1.Size = new Size(185, 26);
            b2CSReportsToolStripMenuItem1.Text = "B2CS Reports";
            b2CSReportsToolStripMenuItem1.Click += b2CSReportsToolStripMenuItem1_Click;
            // 
            // b2CSAReportsToolStripMenuItem1
            // 
            b2CSAReportsToolStripMenuItem1.Name = "b2CSAReportsToolStripMenuItem1";
            b2CSAReportsToolStripMenuItem1.Size = new Size(185, 26);
            b2CSAReportsToolStripMenuItem1.Text = "B2CSA Reports";
            b2CSAReportsToolStripMenuItem1.Click += b2CSAReportsToolStripMenuItem1_Click;
            // 
            // cDNRReportsToolStripMenuItem1
            // 
            cDNRReportsToolStripMenuItem1.Name = "cDNRReportsToolStripMenuItem1";
            cDNRReportsToolStripMenuItem1.Size = new Size(185, 26);
            cDNRReportsToolStripMenuItem1.Text = "CDNR Reports";
            cDNRReportsToolStripMenuItem1.Click += cDNRReportsToolStripMenuItem1_Click;
            // 
            // gSTR2ReportToolStripMenuItem1
            // 
            gSTR2ReportToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { b2BReportToolStripMenuItem1, cDNRReportToolStripMenuItem1 });
            gSTR2ReportToolStripMenuItem1.Name = "gSTR2ReportToolStripMenuItem1";
            gSTR2ReportToolStripMenuItem1.Size = new Size(199, 26);
            gSTR2ReportToolStripMenuItem1.Text = "GST R2 Report";
            // 
            // b2BReportToolStripMenuItem1
            // 
            b2BReportToolStripMenuItem1.Name = "b2BReportToolStripMenuItem1";
            b2BReportToolStripMenuItem1.Size = new Size(174, 26);
            b2BReportToolStripMenuItem1.Text = "B2B Report";
            b2BReportToolStripMenuItem1.Click += b2BReportToolStripMenuItem1_Click;
            // 
            // cDNRReportToolStripMenuItem1
            // 
            cDNRReportToolStripMenuItem1.Name = "cDNRReportToolStripMenuItem1";
            cDNRReportToolStripMenuItem1.Size = new Size(174, 26);
            cDNRReportToolStripMenuItem1.Text = "CDNR Report";
            cDNRReportToolStripMenuItem1.Click += cDNRReportToolStripMenuItem1_Click;
            // 
            // transactionReportsToolStripMenuItem
            // 
            transactionReportsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { purchaseReportToolStripMenuItem, purchaseDCReportToolStripMenuItem, purchaseReturnReportToolStripMenuItem1, saleReportToolStripMenuItem1, saleReturnReportToolStripMenuItem2 });
            transactionReportsToolStripMenuItem.Name = "transactionReportsToolStripMenuItem";
            transactionReportsToolStripMenuItem.Size = new Size(272, 26);
            transactionReportsToolStripMenuItem.Text = "Transaction Reports";
            // 
            // purchaseReportToolStripMenuItem
            // 
            purchaseReportToolStripMenuItem.Name = "purchaseReportToolStripMenuItem";
            purchaseReportToolStripMenuItem.Size = new Size(245, 26);
            purchaseReportToolStripMenuItem.Text = "Purchase Report";
            purchaseReportToolStripMenuItem.Click += purchaseReportToolStripMenuItem_Click;
            // 
            // purchaseDCReportToolStripMenuItem
            // 
            purchaseDCReportToolStripMenuItem.Name = "purchaseDCReportToolStripMenuItem";
            purchaseDCReportToolStripMenuItem.Size = new Size(245, 26);
            purchaseDCReportToolStripMenuItem.Text = "Purchase DC Report";
            purchaseDCReportToolStripMenuItem.Visible = false;
            // 
            // purchaseReturnReportToolStripMenuItem1
            // 
            purchaseReturnReportToolStripMenuItem1.Name = "purchaseReturnReportToolStripMenuItem1";
            purchaseReturnReportToolStripMenuItem1.Size = new Size(245, 26);
            purchaseReturnReportToolStripMenuItem1.Text = "Purchase Return Report";
            purchaseReturnReportToolStripMenuItem1.Click += purchaseReturnReportToolStripMenuItem1_Click;
            // 
            // saleReportToolStripMenuItem1
            // 
            saleReportToolStripMenuItem1.Name = "saleReportToolStripMenuItem1";
            saleReportToolStripMenuItem1.Size = new Size(245, 26);
            saleReportToolStripMenuItem1.Text = "Sale Report";
            saleReportToolStripMenuItem1.Click += saleReportToolStripMenuItem1_Click;
            // 
            // saleReturnReportToolStripMenuItem2
            // 
            saleReturnReportToolStripMenuItem2.Name = "saleReturnReportToolStripMenuItem2";
            saleReturnReportToolStripMenuItem2.Size = new Size(245, 26);
            saleReturnReportToolStripMenuItem2.Text = "Sale Return Report";
            saleReturnReportToolStripMenuItem2.Click += saleReturnReportToolStripMenuItem2_Click;
            // 
            // salesManCommissionToolStripMenuItem1
            // 
            salesManCommissionToolStripMenuItem1.Name = "salesManCommissionToolStripMenuItem1";
            salesManCommissionToolStripMenuItem1.Size = new Size(272, 26);
            salesManCommissionToolStripMenuItem1.Text = "Sales Man Commission";
            salesManCommissionToolStripMenuItem1.Click += salesManCommissionToolStripMenuItem1_Click;
            // 
            // itemSalePurchaseReportToolStripMenuItem
            // 
            itemSalePurchaseReportToolStripMenuItem.Name = "itemSalePurchaseReportToolStripMenuItem";
            itemSalePurchaseReportToolStripMenuItem.Size = new Size(272, 26);
            itemSalePurchaseReportToolStripMenuItem.Text = "Item Sale / Purchase Report";
            itemSalePurchaseReportToolStripMenuItem.Click += itemSalePurchaseReportToolStripMenuItem_Click;
            // 
            // profitReportToolStripMenuItem
            // 
            profitReportToolStripMenuItem.Name = "profitReportToolStripMenuItem";
            profitReportToolStripMenuItem.Size = new Size(272, 26);
            profitReportToolStripMenuItem.Text = "Profit Report";
            profitReportToolStripMenuItem.Click += profitReportToolStripMenuItem_Click;
            // 
            // outstandingReportToolStripMenuItem
            // 
            outstandingReportToolStripMenuItem.Name = "outstandingReportToolStripMenuItem";
            outstandingReportToolStripMenuItem.Size = new Size(272, 26);
            outstandingReportToolStripMenuItem.Text = "Outstanding Report";
            outstandingReportToolStripMenuItem.Click += outstandingReportToolStripMenuItem_Click;
            // 
            // deadStockToolStripMenuItem
            // 
            deadStockToolStripMenuItem.Name = "deadStockToolStripMenuItem";
            deadStockToolStripMenuItem.Size = new Size(272, 26);
            deadStockToolStripMenuItem.Text = "Dead Stock";
            deadStockToolStripMenuItem.Click += deadStockToolStripMenuItem_Click;
            // 
            // rewardCouponsToolStripMenuItem
            // 
            rewardCouponsToolStripMenuItem.Name = "rewardCouponsToolStripMenuItem";
            rewardCouponsToolStripMenuItem.Size = new Size(272, 26);
            rewardCouponsToolStripMenuItem.Text = "Reward Coupons";
            rewardCouponsToolStripMenuItem.Click += rewardCouponsToolStripMenuItem_Click;
            // 
            // pettyCashReportToolStripMenuItem1
            // 
            pettyCashReportToolStripMenuItem1.Name = "pettyCashReportToolStripMenuItem1";
            pettyCashReportToolStripMenuItem1.Size = new Size(272, 26);
            pettyCashReportToolStripMenuItem1.Text = "Petty Cash Report";
            pettyCashReportToolStripMenuItem1.Click += pettyCashReportToolStripMenuItem1_Click;
            // 
            // accountGroupsToolStripMenuItem
            // 
            accountGroupsToolStripMenuItem.Name = "accountGroupsToolStripMenuItem";
            accountGroupsToolStripMenuItem.Size = new Size(272, 26);
            accountGroupsToolStripMenuItem.Text = "Account Groups";
            accountGroupsToolStripMenuItem.Click += accountGroupsToolStripMenuItem_Click;
            // 
            // itemListToolStripMenuItem
            // 
            itemListToolStripMenuItem.Name = "itemListToolStripMenuItem";
            itemListToolStripMenuItem.Size = new Size(272, 26);
            itemListToolStripMenuItem.Text = "Item List";
            itemListToolStripMenuItem.Click += itemListToolStripMenuItem_Click;
            // 
            // dailyReportsToolStripMenuItem
            // 
            dailyReportsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { dayBookToolStripMenuItem, cashBookToolStripMenuItem, bankBookToolStripMenuItem1, dayEndPostingToolStripMenuItem });
            dailyReportsToolStripMenuItem.Name = "dailyReportsToolStripMenuItem";
            dailyReportsToolStripMenuItem.Size = new Size(115, 25);
            dailyReportsToolStripMenuItem.Text = "Daily Reports";
            // 
            // dayBookToolStripMenuItem
            // 
            dayBookToolStripMenuItem.Name = "dayBookToolStripMenuItem";
            dayBookToolStripMenuItem.Size = new Size(192, 26);
            dayBookToolStripMenuItem.Text = "Day Book";
            dayBookToolStripMenuItem.Click += dayBookToolStripMenuItem_Click;
            // 
            // cashBookToolStripMenuItem
            // 
            cashBookToolStripMenuItem.Name = "cashBookToolStripMenuItem";
            cashBookToolStripMenuItem.Size = new Size(192, 26);
            cashBookToolStripMenuItem.Text = "Cash Book";
            cashBookToolStripMenuItem.Click += cashBookToolStripMenuItem_Click;
            // 
            // bankBookToolStripMenuItem1
            // 
            bankBookToolStripMenuItem1.Name = "bankBookToolStripMenuItem1";
            bankBookToolStripMenuItem1.Size = new Size(192, 26);
            bankBookToolStripMenuItem1.Text = "Bank Book";
            bankBookToolStripMenuItem1.Click += bankBookToolStripMenuItem1_Click;
            // 
            // dayEndPostingToolStripMenuItem
            // 
            dayEndPostingToolStripMenuItem.Name = "dayEndPostingToolStripMenuItem";
            dayEndPostingToolStripMenuItem.Size = new Size(192, 26);
            dayEndPostingToolStripMenuItem.Text = "Day End Posting";
            dayEndPostingToolStripMenuItem.Click += dayEndPostingToolStripMenuItem_Click;
            // 
            // finalReortsComingSoonToolStripMenuItem
            // 
            finalReortsComingSoonToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { trailBalanceToolStripMenuItem, profitAndLoassAccountToolStripMenuItem, balanceSheetToolStripMenuItem });
            finalReortsComingSoonToolStripMenuItem.Name = "finalReortsComingSoonToolStripMenuItem";
            finalReortsComingSoonToolStripMenuItem.Size = new Size(113, 25);
            finalReortsComingSoonToolStripMenuItem.Text = "Final Reports";
            // 
            // trailBalanceToolStripMenuItem
            // 
            trailBalanceToolStripMenuItem.Name = "trailBalanceToolStripMenuItem";
            trailBalanceToolStripMenuItem.Size = new Size(243, 26);
            trailBalanceToolStripMenuItem.Text = "Trial Balance";
            trailBalanceToolStripMenuItem.Click += trailBalanceToolStripMenuItem_Click;
            // 
            // profitAndLoassAccountToolStripMenuItem
            // 
            profitAndLoassAccountToolStripMenuItem.Name = "profitAndLoassAccountToolStripMenuItem";
            profitAndLoassAccountToolStripMenuItem.Size = new Size(243, 26);
            profitAndLoassAccountToolStripMenuItem.Text = "Profit and Loss Account";
            profitAndLoassAccountToolStripMenuItem.Click += profitAndLoassAccountToolStripMenuItem_Click;
            // 
            // balanceSheetToolStripMenuItem
            // 
            balanceSheetToolStripMenuItem.Name = "balanceSheetToolStripMenuItem";
            balanceSheetToolStripMenuItem.Size = new Size(243, 26);
            balanceSheetToolStripMenuItem.Text = "Balance Sheet";
            balanceSheetToolStripMenuItem.Click += balanceSheetToolStripMenuItem_Click;
            // 
            // adminPanelToolStripMenuItem
            // 
            adminPanelToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { settingsToolStripMenuItem, barcodeStickerSettingsToolStripMenuItem, userMasterToolStripMenuItem, dataBackupToolStripMenuItem, yearEndToolStripMenuItem, repairDataToolStripMenuItem, designSaleInvoiceToolStripMenuItem });
            adminPanelToolStripMenuItem.Name = "adminPanelToolStripMenuItem";
            adminPanelToolStripMenuItem.Size = new Size(109, 25);
            adminPanelToolStripMenuItem.Text = "Admin Panel";
            // 
            // settingsToolStripMenuItem
            // 
            settingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { companyInfoToolStripMenuItem1, toolStripMenuItem1, messagingTemplatesToolStripMenuItem, rewardCouponSettingToolStripMenuItem, whatsAppPanelToolStripMenuItem });
            settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            settingsToolStripMenuItem.Size = new Size(263, 26);
            settingsToolStripMenuItem.Text = "Settings";
            // 
            // companyInfoToolStripMenuItem1
            // 
            companyInfoToolStripMenuItem1.Name = "companyInfoToolStripMenuItem1";
            companyInfoToolStripMenuItem1.Size = new Size(245, 26);
            companyInfoToolStripMenuItem1.Text = "Company Info";
            companyInfoToolStripMenuItem1.Click += companyInfoToolStripMenuItem1_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(245, 26);
            toolStripMenuItem1.Text = "Field Settings";
            toolStripMenuItem1.Click += toolStripMenuItem1_Click;
            // 
            // messagingTemplatesToolStripMenuItem
            // 
            messagingTemplatesToolStripMenuItem.Name = "messagingTemplatesToolStripMenuItem";
            messagingTemplatesToolStripMenuItem.Size = new Size(245, 26);
            messagingTemplatesToolStripMenuItem.Text = "Whats App Setting";
            messagingTemplatesToolStripMenuItem.Visible = false;
            messagingTemplatesToolStripMenuItem.Click += messagingTemplatesToolStripMenuItem_Click;
            // 
            // rewardCouponSettingToolStripMenuItem
            // 
            rewardCouponSettingToolStripMenuItem.Name = "rewardCouponSettingToolStripMenuItem";
            rewardCouponSettingToolStripMenuItem.Size = new Size(245, 26);
            rewardCouponSettingToolStripMenuItem.Text = "Reward Coupon Setting";
            rewardCouponSettingToolStripMenuItem.Click += rewardCouponSettingToolStripMenuItem_Click;
            // 
            // whatsAppPanelToolStripMenuItem
            // 
            whatsAppPanelToolStripMenuItem.Name = "whatsAppPanelToolStripMenuItem";
            whatsAppPanelToolStripMenuItem.Size = new Size(245, 26);
            whatsAppPanelToolStripMenuItem.Text = "Whats App Panel";
            whatsAppPanelToolStripMenuItem.Click += whatsAppPanelToolStripMenuItem_Click;
            // 
            // barcodeStickerSettingsToolStripMenuItem
            // 
            barcodeStickerSettingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { setPrintersToolStripMenuItem, selectTemplatesToolStripMenuItem });
            barcodeStickerSettingsToolStripMenuItem.Name = "barcodeStickerSettingsToolStripMenuItem";
            barcodeStickerSettingsToolStripMenuItem.Size = new Size(263, 26);
            barcodeStickerSettingsToolStripMenuItem.Text = "Barcode and Print Settings";
            barcodeStickerSettingsToolStripMenuItem.Click += barcodeStickerSettingsToolStripMenuItem_Click;
            // 
            // setPrintersToolStripMenuItem
            // 
            setPrintersToolStripMenuItem.Name = "setPrintersToolStripMenuItem";
            setPrintersToolStripMenuItem.Size = new Size(194, 26);
            setPrintersToolStripMenuItem.Text = "Set Printers";
            setPrintersToolStripMenuItem.Click += setPrintersToolStripMenuItem_Click;
            // 
            // selectTemplatesToolStripMenuItem
            // 
            selectTemplatesToolStripMenuItem.Name = "selectTemplatesToolStripMenuItem";
            selectTemplatesToolStripMenuItem.Size = new Size(194, 26);
            selectTemplatesToolStripMenuItem.Text = "Select Templates";
            selectTemplatesToolStripMenuItem.Click += selectTemplatesToolStripMenuItem_Click;
            // 
            // userMasterToolStripMenuItem
            // 
            userMasterToolStripMenuItem.Name = "userMasterToolStripMenuItem";
            userMasterToolStripMenuItem.Size = new Size(263, 26);
            userMasterToolStripMenuItem.Text = "User Master";
            userMasterToolStripMenuItem.Click += userMasterToolStripMenuItem_Click;
            // 
            // dataBackupToolStripMenuItem
            // 
            dataBackupToolStripMenuItem.Name = "dataBackupToolStripMenuItem";
            dataBackupToolStripMenuItem.Size = new Size(263, 26);
            dataBackupToolStripMenuItem.Text = "Data Backup";
            dataBackupToolStripMenuItem.Click += dataBackupToolStripMenuItem_Click;
            // 
            // yearEndToolStripMenuItem
            // 
            yearEndToolStripMenuItem.Name = "yearEndToolStripMenuItem";
            yearEndToolStripMenuItem.Size = new Size(263, 26);
            yearEndToolStripMenuItem.Text = "Year End";
            yearEndToolStripMenuItem.Click += yearEndToolStripMenuItem_Click;
            // 
            // repairDataToolStripMenuItem
            // 
            repairDataToolStripMenuItem.Name = "repairDataToolStripMenuItem";
            repairDataToolStripMenuItem.Size = new Size(263, 26);
            repairDataToolStripMenuItem.Text = "Repair Data";
            repairDataToolStripMenuItem.Click += repairDataToolStripMenuItem_Click;
            // 
            // designSaleInvoiceToolStripMenuItem
            // 
            designSaleInvoiceToolStripMenuItem.Name = "designSaleInvoiceToolStripMenuItem";
            designSaleInvoiceToolStripMenuItem.Size = new Size(263, 26);
            designSaleInvoiceToolStripMenuItem.Text = "Design Sale invoice";
            designSaleInvoiceToolStripMenuItem.Click += designSaleInvoiceToolStripMenuItem_Click;
            // 
            // messangerToolStripMenuItem
            // 
            messangerToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { whatsAppBulkToolStripMenuItem });
            messangerToolStripMenuItem.Name = "messangerToolStripMenuItem";
            messangerToolStripMenuItem.Size = new Size(98, 25);
            messangerToolStripMenuItem.Text = "Messanger";
            // 
            // whatsAppBulkToolStripMenuItem
            // 
            whatsAppBulkToolStripMenuItem.Name = "whatsAppBulkToolStripMenuItem";
            whatsAppBulkToolStripMenuItem.Size = new Size(188, 26);
            whatsAppBulkToolStripMenuItem.Text = "Whats app Bulk";
            whatsAppBulkToolStripMenuItem.Click += whatsAppBulkToolStripMenuItem_Click;
            // 
            // panel3
            // 
            panel3.BackColor = Color.LightSteelBlue;
            panel3.Controls.Add(panel32);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(0, 731);
            panel3.Name = "panel3";
            panel3.Size = new Size(1097, 13);
            panel3.TabIndex = 2;
            // 
            // panel32
            // 
            panel32.BackColor = Color.SteelBlue;
            panel32.Dock = DockStyle.Top;
            panel32.Location = new Point(0, 0);
            panel32.Name = "panel32";
            panel32.Size = new Size(1097, 6);
            panel32.TabIndex = 0;
            // 
            // contextMenuStrip2
            // 
            contextMenuStrip2.BackColor = Color.LightSteelBlue;
            contextMenuStrip2.Font = new Font("Segoe UI", 13F);
            contextMenuStrip2.Items.AddRange(new ToolStripItem[] { toolStripMenuItem3, toolStripMenuItem4, purchaseDCToolStripMenuItem, purchaseReturnToolStripMenuItem, saleReturnToolStripMenuItem, paymentVoucherToolStripMenuItem, recieptVoucherToolStripMenuItem, bankEntryToolStripMenuItem, debitNoteToolStripMenuItem, creditNoteToolStripMenuItem, pettyCashToolStripMenuItem, stockTransferToolStripMenuItem, journalEntryToolStripMenuItem });
            contextMenuStrip2.Name = "contextMenuStrip1";
            contextMenuStrip2.Size = new Size(222, 394);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(221, 30);
            toolStripMenuItem3.Text = "Sale";
            toolStripMenuItem3.Click += toolStripMenuItem3_Click;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size(221, 30);
            toolStripMenuItem4.Text = "Purchase";
            toolStripMenuItem4.Click += toolStripMenuItem4_Click;
            // 
            // purchaseDCToolStripMenuItem
            // 
            purchaseDCToolStripMenuItem.Name = "purchaseDCToolStripMenuItem";
            purchaseDCToolStripMenuItem.Size = new Size(221, 30);
            purchaseDCToolStripMenuItem.Text = "Purchase DC";
            purchaseDCToolStripMenuItem.Click += purchaseDCToolStripMenuItem_Click;
            // 
            // purchaseReturnToolStripMenuItem
            // 
            purchaseReturnToolStripMenuItem.Name = "purchaseReturnToolStripMenuItem";
            purchaseReturnToolStripMenuItem.Size = new Size(221, 30);
            purchaseReturnToolStripMenuItem.Text = "Purchase Return";
            purchaseReturnToolStripMenuItem.Click += purchaseReturnToolStripMenuItem_Click;
            // 
            // saleReturnToolStripMenuItem
            // 
            saleReturnToolStripMenuItem.Name = "saleReturnToolStripMenuItem";
            saleReturnToolStripMenuItem.Size = new Size(221, 30);
            saleReturnToolStripMenuItem.Text = "Sale Return";
            saleReturnToolStripMenuItem.Click += saleReturnToolStripMenuItem_Click;
            // 
            // paymentVoucherToolStripMenuItem
            // 
            paymentVoucherToolStripMenuItem.Name = "paymentVoucherToolStripMenuItem";
            paymentVoucherToolStripMenuItem.Size = new Size(221, 30);
            paymentVoucherToolStripMenuItem.Text = "Payment Voucher";
            paymentVoucherToolStripMenuItem.Click += paymentVoucherToolStripMenuItem_Click;
            // 
            // recieptVoucherToolStripMenuItem
            // 
            recieptVoucherToolStripMenuItem.Name = "recieptVoucherToolStripMenuItem";
            recieptVoucherToolStripMenuItem.Size = new Size(221, 30);
            recieptVoucherToolStripMenuItem.Text = "Reciept Voucher";
            recieptVoucherToolStripMenuItem.Click += recieptVoucherToolStripMenuItem_Click;
            // 
            // bankEntryToolStripMenuItem
            // 
            bankEntryToolStripMenuItem.Name = "bankEntryToolStripMenuItem";
            bankEntryToolStripMenuItem.Size = new Size(221, 30);
            bankEntryToolStripMenuItem.Text = "Bank Entry";
            bankEntryToolStripMenuItem.Click += bankEntryToolStripMenuItem_Click;
            // 
            // debitNoteToolStripMenuItem
            // 
            debitNoteToolStripMenuItem.Name = "debitNoteToolStripMenuItem";
            debitNoteToolStripMenuItem.Size = new Size(221, 30);
            debitNoteToolStripMenuItem.Text = "Debit Note";
            debitNoteToolStripMenuItem.Click += debitNoteToolStripMenuItem_Click;
            // 
            // creditNoteToolStripMenuItem
            // 
            creditNoteToolStripMenuItem.Name = "creditNoteToolStripMenuItem";
            creditNoteToolStripMenuItem.Size = new Size(221, 30);
            creditNoteToolStripMenuItem.Text = "Credit Note";
            creditNoteToolStripMenuItem.Click += creditNoteToolStripMenuItem_Click;
            // 
            // pettyCashToolStripMenuItem
            // 
            pettyCashToolStripMenuItem.Name = "pettyCashToolStripMenuItem";
            pettyCashToolStripMenuItem.Size = new Size(221, 30);
            pettyCashToolStripMenuItem.Text = "Petty Cash";
            pettyCashToolStripMenuItem.Click += pettyCashToolStripMenuItem_Click;
            // 
            // stockTransferToolStripMenuItem
            // 
            stockTransferToolStripMenuItem.Name = "stockTransferToolStripMenuItem";
            stockTransferToolStripMenuItem.Size = new Size(221, 30);
            stockTransferToolStripMenuItem.Text = "Stock Transfer";
            stockTransferToolStripMenuItem.Click += stockTransferToolStripMenuItem_Click;
            // 
            // journalEntryToolStripMenuItem
            // 
            journalEntryToolStripMenuItem.Name = "journalEntryToolStripMenuItem";
            journalEntryToolStripMenuItem.Size = new Size(221, 30);
            journalEntryToolStripMenuItem.Text = "Journal Entry";
            journalEntryToolStripMenuItem.Click += journalEntryToolStripMenuItem_Click;
            // 
            // panel5
            // 
            panel5.BackColor = Color.Yellow;
            panel5.Dock = DockStyle.Left;
            panel5.Location = new Point(221, 35);
            panel5.Name = "panel5";
            panel5.Size = new Size(4, 696);
            panel5.TabIndex = 4;
            panel5.Paint += panel5_Paint;
            // 
            // pnlcontainer
            // 
            pnlcontainer.AutoScroll = true;
            pnlcontainer.AutoSize = true;
            pnlcontainer.BackColor = Color.White;
            pnlcontainer.Controls.Add(panel31);
            pnlcontainer.Dock = DockStyle.Fill;
            pnlcontainer.ForeColor = SystemColors.ControlText;
            pnlcontainer.Location = new Point(225, 35);
            pnlcontainer.Name = "pnlcontainer";
            pnlcontainer.Size = new Size(872, 696);
            pnlcontainer.TabIndex = 5;
            pnlcontainer.Paint += pnlcontainer_Paint;
            // 
            // panel31
            // 
            panel31.Anchor = AnchorStyles.Top;
            panel31.BackgroundImage = (Image)resources.GetObject("panel31.BackgroundImage");
            panel31.BackgroundImageLayout = ImageLayout.Stretch;
            panel31.Location = new Point(183, 100);
            panel31.Name = "panel31";
            panel31.Size = new Size(527, 363);
            panel31.TabIndex = 2;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.BackColor = Color.LightSteelBlue;
            contextMenuStrip1.Font = new Font("Segoe UI", 13F);
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { customerMasterToolStripMenuItem, supplierMasterToolStripMenuItem, bankMnasterToolStripMenuItem, bankLoanMasterToolStripMenuItem, expenceMasterToolStripMenuItem, unsecuredLoanMasterToolStripMenuItem, generalAccountMasterToolStripMenuItem, employeeMasterToolStripMenuItem, salesManCommissionToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(273, 274);
            // 
            // customerMasterToolStripMenuItem
            // 
            customerMasterToolStripMenuItem.Name = "customerMasterToolStripMenuItem";
            customerMasterToolStripMenuItem.Size = new Size(272, 30);
            customerMasterToolStripMenuItem.Text = "Customer Master";
            customerMasterToolStripMenuItem.Click += customerMasterToolStripMenuItem_Click;
            // 
            // supplierMasterToolStripMenuItem
            // 
            supplierMasterToolStripMenuItem.Name = "supplierMasterToolStripMenuItem";
            supplierMasterToolStripMenuItem.Size = new Size(272, 30);
            supplierMasterToolStripMenuItem.Text = "Supplier Master";
            supplierMasterToolStripMenuItem.Click += supplierMasterToolStripMenuItem_Click;
            // 
            // bankMnasterToolStripMenuItem
            // 
            bankMnasterToolStripMenuItem.Name = "bankMnasterToolStripMenuItem";
            bankMnasterToolStripMenuItem.Size = new Size(272, 30);
            bankMnasterToolStripMenuItem.Text = "Bank Master";
            bankMnasterToolStripMenuItem.Click += bankMnasterToolStripMenuItem_Click;
            // 
            // bankLoanMasterToolStripMenuItem
            // 
            bankLoanMasterToolStripMenuItem.Name = "bankLoanMasterToolStripMenuItem";
            bankLoanMasterToolStripMenuItem.Size = new Size(272, 30);
            bankLoanMasterToolStripMenuItem.Text = "Bank Loan Master";
            bankLoanMasterToolStripMenuItem.Click += bankLoanMasterToolStripMenuItem_Click;
            // 
            // expenceMasterToolStripMenuItem
            // 
            expenceMasterToolStripMenuItem.Name = "expenceMasterToolStripMenuItem";
            expenceMasterToolStripMenuItem.Size = new Size(272, 30);
            expenceMasterToolStripMenuItem.Text = "Expense Master";
            expenceMasterToolStripMenuItem.Click += expenceMasterToolStripMenuItem_Click;
            // 
            // unsecuredLoanMasterToolStripMenuItem
            // 
            unsecuredLoanMasterToolStripMenuItem.Name = "unsecuredLoanMasterToolStripMenuItem";
            unsecuredLoanMasterToolStripMenuItem.Size = new Size(272, 30);
            unsecuredLoanMasterToolStripMenuItem.Text = "Unsecured Loan Master";
            unsecuredLoanMasterToolStripMenuItem.Click += unsecuredLoanMasterToolStripMenuItem_Click;
            // 
            // generalAccountMasterToolStripMenuItem
            // 
            generalAccountMasterToolStripMenuItem.Name = "generalAccountMasterToolStripMenuItem";
            generalAccountMasterToolStripMenuItem.Size = new Size(272, 30);
            generalAccountMasterToolStripMenuItem.Text = "General Account Master";
            generalAccountMasterToolStripMenuItem.Click += generalAccountMasterToolStripMenuItem_Click;
            // 
            // employeeMasterToolStripMenuItem
            // 
            employeeMasterToolStripMenuItem.Name = "employeeMasterToolStripMenuItem";
            employeeMasterToolStripMenuItem.Size = new Size(272, 30);
            employeeMasterToolStripMenuItem.Text = "Employee Master";
            employeeMasterToolStripMenuItem.Click += employeeMasterToolStripMenuItem_Click;
            // 
            // salesManCommissionToolStripMenuItem
            // 
            salesManCommissionToolStripMenuItem.Name = "salesManCommissionToolStripMenuItem";
            salesManCommissionToolStripMenuItem.Size = new Size(272, 30);
            salesManCommissionToolStripMenuItem.Text = "Sales Man Commission";
            salesManCommissionToolStripMenuItem.Click += salesManCommissionToolStripMenuItem_Click;
            // 
            // contextMenuStrip3
            // 
            contextMenuStrip3.BackColor = Color.LightSteelBlue;
            contextMenuStrip3.Font = new Font("Segoe UI", 13F);
            contextMenuStrip3.Items.AddRange(new ToolStripItem[] { toolStripMenuItem5, toolStripMenuItem6, toolStripMenuItem7, toolStripMenuItem8, toolStripMenuItem9, toolStripMenuItem10, toolStripMenuItem11, toolStripMenuItem12, toolStripMenuItem13, rewardCouponsReportToolStripMenuItem });
            contextMenuStrip3.Name = "contextMenuStrip1";
            contextMenuStrip3.Size = new Size(303, 304);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new Size(302, 30);
            toolStripMenuItem5.Text = "Ledger Report";
            toolStripMenuItem5.Click += toolStripMenuItem5_Click;
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.DropDownItems.AddRange(new ToolStripItem[] { openingStockToolStripMenuItem, closingStockToolStripMenuItem, stockDetailReportToolStripMenuItem });
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new Size(302, 30);
            toolStripMenuItem6.Text = "Stock Report";
            // 
            // openingStockToolStripMenuItem
            // 
            openingStockToolStripMenuItem.Name = "openingStockToolStripMenuItem";
            openingStockToolStripMenuItem.Size = new Size(235, 30);
            openingStockToolStripMenuItem.Text = "Opening Stock";
            openingStockToolStripMenuItem.Click += openingStockToolStripMenuItem_Click;
            // 
            // closingStockToolStripMenuItem
            // 
            closingStockToolStripMenuItem.Name = "closingStockToolStripMenuItem";
            closingStockToolStripMenuItem.Size = new Size(235, 30);
            closingStockToolStripMenuItem.Text = "Closing Stock";
            closingStockToolStripMenuItem.Click += closingStockToolStripMenuItem_Click;
            // 
            // stockDetailReportToolStripMenuItem
            // 
            stockDetailReportToolStripMenuItem.Name = "stockDetailReportToolStripMenuItem";
            stockDetailReportToolStripMenuItem.Size = new Size(235, 30);
            stockDetailReportToolStripMenuItem.Text = "Stock Detail Report";
            stockDetailReportToolStripMenuItem.Click += stockDetailReportToolStripMenuItem_Click;
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItem18, gSTReportToolStripMenuItem, gSTR2ReportToolStripMenuItem });
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new Size(302, 30);
            toolStripMenuItem7.Text = "GST Reports";
            // 
            // toolStripMenuItem18
            // 
            toolStripMenuItem18.Name = "toolStripMenuItem18";
            toolStripMenuItem18.Size = new Size(199, 30);
            toolStripMenuItem18.Text = "GST Report";
            toolStripMenuItem18.Click += toolStripMenuItem18_Click;
            // 
            // gSTReportToolStripMenuItem
            // 
            gSTReportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { b2BReportsToolStripMenuItem, b2CReportsToolStripMenuItem, b2CSReportsToolStripMenuItem, b2CSAReportsToolStripMenuItem, cDNRReportsToolStripMenuItem });
            gSTReportToolStripMenuItem.Name = "gSTReportToolStripMenuItem";
            gSTReportToolStripMenuItem.Size = new Size(199, 30);
            gSTReportToolStripMenuItem.Text = "GST R1 Report";
            // 
            // b2BReportsToolStripMenuItem
            // 
            b2BReportsToolStripMenuItem.Name = "b2BReportsToolStripMenuItem";
            b2BReportsToolStripMenuItem.Size = new Size(203, 30);
            b2BReportsToolStripMenuItem.Text = "B2B Reports";
            b2BReportsToolStripMenuItem.Click += b2BReportsToolStripMenuItem_Click;
            // 
            // b2CReportsToolStripMenuItem
            // 
            b2CReportsToolStripMenuItem.Name = "b2CReportsToolStripMenuItem";
            b2CReportsToolStripMenuItem.Size = new Size(203, 30);
            b2CReportsToolStripMenuItem.Text = "B2CL Reports";
            b2CReportsToolStripMenuItem.Click += b2CReportsToolStripMenuItem_Click;
            // 
            // b2CSReportsToolStripMenuItem
            // 
            b2CSReportsToolStripMenuItem.Name = "b2CSReportsToolStripMenuItem";
            b2CSReportsToolStripMenuItem.Size = new Size(203, 30);
            b2CSReportsToolStripMenuItem.Text = "B2CS Reports";
            b2CSReportsToolStripMenuItem.Click += b2CSReportsToolStripMenuItem_Click;
            // 
            // b2CSAReportsToolStripMenuItem
            // 
            b2CSAReportsToolStripMenuItem.Name = "b2CSAReportsToolStripMenuItem";
            b2CSAReportsToolStripMenuItem.Size = new Size(203, 30);
            b2CSAReportsToolStripMenuItem.Text = "B2CSA Reports";
            b2CSAReportsToolStripMenuItem.Click += b2CSAReportsToolStripMenuItem_Click;
            // 
            // cDNRReportsToolStripMenuItem
            // 
            cDNRReportsToolStripMenuItem.Name = "cDNRReportsToolStripMenuItem";
            cDNRReportsToolStripMenuItem.Size = new Size(203, 30);
            cDNRReportsToolStripMenuItem.Text = "CDNR Reports";
            cDNRReportsToolStripMenuItem.Click += cDNRReportsToolStripMenuItem_Click;
            // 
            // gSTR2ReportToolStripMenuItem
            // 
            gSTR2ReportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { b2BReportToolStripMenuItem, cDNRReportToolStripMenuItem });
            gSTR2ReportToolStripMenuItem.Name = "gSTR2ReportToolStripMenuItem";
            gSTR2ReportToolStripMenuItem.Size = new Size(199, 30);
            gSTR2ReportToolStripMenuItem.Text = "GST R2 Report";
            // 
            // b2BReportToolStripMenuItem
            // 
            b2BReportToolStripMenuItem.Name = "b2BReportToolStripMenuItem";
            b2BReportToolStripMenuItem.Size = new Size(190, 30);
            b2BReportToolStripMenuItem.Text = "B2B Report";
            b2BReportToolStripMenuItem.Click += b2BReportToolStripMenuItem_Click;
            // 
            // cDNRReportToolStripMenuItem
            // 
            cDNRReportToolStripMenuItem.Name = "cDNRReportToolStripMenuItem";
            cDNRReportToolStripMenuItem.Size = new Size(190, 30);
            cDNRReportToolStripMenuItem.Text = "CDNR Report";
            cDNRReportToolStripMenuItem.Click += cDNRReportToolStripMenuItem_Click;
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.DropDownItems.AddRange(new ToolStripItem[] { saleReportToolStripMenuItem, purchaToolStripMenuItem, purchaseReturnReportToolStripMenuItem, saleReturnReportToolStripMenuItem, saleReturnReportToolStripMenuItem1 });
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new Size(302, 30);
            toolStripMenuItem8.Text = "Transaction Report";
            // 
            // saleReportToolStripMenuItem
            // 
            saleReportToolStripMenuItem.Name = "saleReportToolStripMenuItem";
            saleReportToolStripMenuItem.Size = new Size(268, 30);
            saleReportToolStripMenuItem.Text = "Purchase Report";
            saleReportToolStripMenuItem.Click += saleReportToolStripMenuItem_Click;
            // 
            // purchaToolStripMenuItem
            // 
            purchaToolStripMenuItem.Name = "purchaToolStripMenuItem";
            purchaToolStripMenuItem.Size = new Size(268, 30);
            purchaToolStripMenuItem.Text = "Sale Report";
            purchaToolStripMenuItem.Click += purchaToolStripMenuItem_Click;
            // 
            // purchaseReturnReportToolStripMenuItem
            // 
            purchaseReturnReportToolStripMenuItem.Name = "purchaseReturnReportToolStripMenuItem";
            purchaseReturnReportToolStripMenuItem.Size = new Size(268, 30);
            purchaseReturnReportToolStripMenuItem.Text = "Purchase DC Report";
            purchaseReturnReportToolStripMenuItem.Click += purchaseReturnReportToolStripMenuItem_Click;
            // 
            // saleReturnReportToolStripMenuItem
            // 
            saleReturnReportToolStripMenuItem.Name = "saleReturnReportToolStripMenuItem";
            saleReturnReportToolStripMenuItem.Size = new Size(268, 30);
            saleReturnReportToolStripMenuItem.Text = "Purchase Return Report";
            saleReturnReportToolStripMenuItem.Click += saleReturnReportToolStripMenuItem_Click;
            // 
            // saleReturnReportToolStripMenuItem1
            // 
            saleReturnReportToolStripMenuItem1.Name = "saleReturnReportToolStripMenuItem1";
            saleReturnReportToolStripMenuItem1.Size = new Size(268, 30);
            saleReturnReportToolStripMenuItem1.Text = "Sale Return Report";
            saleReturnReportToolStripMenuItem1.Click += saleReturnReportToolStripMenuItem1_Click;
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.DropDownItems.AddRange(new ToolStripItem[] { commissionReportToolStripMenuItem });
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new Size(302, 30);
            toolStripMenuItem9.Text = "Sales Man Reports";
            // 
            // commissionReportToolStripMenuItem
            // 
            commissionReportToolStripMenuItem.Name = "commissionReportToolStripMenuItem";
            commissionReportToolStripMenuItem.Size = new Size(241, 30);
            commissionReportToolStripMenuItem.Text = "Commission Report";
            commissionReportToolStripMenuItem.Click += commissionReportToolStripMenuItem_Click;
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new Size(302, 30);
            toolStripMenuItem10.Text = "Item Sale / Purchase Report";
            toolStripMenuItem10.Click += toolStripMenuItem10_Click;
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Size = new Size(302, 30);
            toolStripMenuItem11.Text = "Profit Report";
            toolStripMenuItem11.Click += toolStripMenuItem11_Click;
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new Size(302, 30);
            toolStripMenuItem12.Text = "Outstanding Report";
            toolStripMenuItem12.Click += toolStripMenuItem12_Click;
            // 
            // toolStripMenuItem13
            // 
            toolStripMenuItem13.Name = "toolStripMenuItem13";
            toolStripMenuItem13.Size = new Size(302, 30);
            toolStripMenuItem13.Text = "Dead Stock";
            toolStripMenuItem13.Click += toolStripMenuItem13_Click;
            // 
            // rewardCouponsReportToolStripMenuItem
            // 
            rewardCouponsReportToolStripMenuItem.Name = "rewardCouponsReportToolStripMenuItem";
            rewardCouponsReportToolStripMenuItem.Size = new Size(302, 30);
            rewardCouponsReportToolStripMenuItem.Text = "Reward Coupons Report";
            rewardCouponsReportToolStripMenuItem.Click += rewardCouponsReportToolStripMenuItem_Click;
            // 
            // contextMenuStrip4
            // 
            contextMenuStrip4.BackColor = Color.LightSteelBlue;
            contextMenuStrip4.Font = new Font("Segoe UI", 13F);
            contextMenuStrip4.Items.AddRange(new ToolStripItem[] { toolStripMenuItem19, toolStripMenuItem20, bankBookToolStripMenuItem });
            contextMenuStrip4.Name = "contextMenuStrip1";
            contextMenuStrip4.Size = new Size(169, 94);
            // 
            // toolStripMenuItem19
            // 
            toolStripMenuItem19.Name = "toolStripMenuItem19";
            toolStripMenuItem19.Size = new Size(168, 30);
            toolStripMenuItem19.Text = "Day Book";
            toolStripMenuItem19.Click += toolStripMenuItem19_Click;
            // 
            // toolStripMenuItem20
            // 
            toolStripMenuItem20.Name = "toolStripMenuItem20";
            toolStripMenuItem20.Size = new Size(168, 30);
            toolStripMenuItem20.Text = "Cash Book";
            toolStripMenuItem20.Click += toolStripMenuItem20_Click;
            // 
            // bankBookToolStripMenuItem
            // 
            bankBookToolStripMenuItem.Name = "bankBookToolStripMenuItem";
            bankBookToolStripMenuItem.Size = new Size(168, 30);
            bankBookToolStripMenuItem.Text = "Bank Book";
            bankBookToolStripMenuItem.Click += bankBookToolStripMenuItem_Click;
            // 
            // panel4
            // 
            panel4.BackColor = Color.Gainsboro;
            panel4.BackgroundImage = (Image)resources.GetObject("panel4.BackgroundImage");
            panel4.BackgroundImageLayout = ImageLayout.Stretch;
            panel4.Controls.Add(panel33);
            panel4.Controls.Add(panel57);
            panel4.Controls.Add(panel6);
            panel4.Dock = DockStyle.Left;
            panel4.Location = new Point(0, 35);
            panel4.Name = "panel4";
            panel4.Size = new Size(221, 696);
            panel4.TabIndex = 3;
            // 
            // panel33
            // 
            panel33.AutoSize = true;
            panel33.BackColor = Color.Transparent;
            panel33.Controls.Add(panel34);
            panel33.Dock = DockStyle.Top;
            panel33.Location = new Point(0, 0);
            panel33.Name = "panel33";
            panel33.Size = new Size(221, 4);
            panel33.TabIndex = 18;
            // 
            // panel34
            // 
            panel34.Dock = DockStyle.Top;
            panel34.Location = new Point(0, 0);
            panel34.Name = "panel34";
            panel34.Size = new Size(221, 4);
            panel34.TabIndex = 2;
            // 
            // panel57
            // 
            panel57.BackColor = Color.Transparent;
            panel57.Controls.Add(btMenu1);
            panel57.Controls.Add(pictureBox7);
            panel57.Location = new Point(4, 1);
            panel57.Name = "panel57";
            panel57.Size = new Size(211, 43);
            panel57.TabIndex = 1;
            // 
            // btMenu1
            // 
            btMenu1.FlatAppearance.BorderColor = Color.SteelBlue;
            btMenu1.FlatAppearance.BorderSize = 0;
            btMenu1.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            btMenu1.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            btMenu1.FlatStyle = FlatStyle.Flat;
            btMenu1.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btMenu1.ForeColor = Color.White;
            btMenu1.Location = new Point(60, 5);
            btMenu1.Name = "btMenu1";
            btMenu1.Size = new Size(147, 31);
            btMenu1.TabIndex = 2;
            btMenu1.Text = "Home";
            btMenu1.UseVisualStyleBackColor = true;
            btMenu1.Click += btMenu1_Click;
            // 
            // pictureBox7
            // 
            pictureBox7.Image = (Image)resources.GetObject("pictureBox7.Image");
            pictureBox7.Location = new Point(5, 4);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(42, 35);
            pictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox7.TabIndex = 1;
            pictureBox7.TabStop = false;
            // 
            // panel6
            // 
            panel6.AutoScroll = true;
            panel6.BackColor = Color.Transparent;
            panel6.Controls.Add(panel42);
            panel6.Controls.Add(panel39);
            panel6.Controls.Add(panel28);
            panel6.Controls.Add(panel23);
            panel6.Controls.Add(panel20);
            panel6.Controls.Add(panel15);
            panel6.Controls.Add(panel12);
            panel6.Controls.Add(panel1);
            panel6.Controls.Add(panel47);
            panel6.Controls.Add(panel56);
            panel6.Controls.Add(panel46);
            panel6.Controls.Add(panel37);
            panel6.Controls.Add(panel36);
            panel6.Controls.Add(panel27);
            panel6.Controls.Add(panel18);
            panel6.Controls.Add(panel9);
            panel6.Controls.Add(panel17);
            panel6.Controls.Add(panel11);
            panel6.Controls.Add(panel7);
            panel6.Location = new Point(3, 49);
            panel6.Name = "panel6";
            panel6.Size = new Size(212, 620);
            panel6.TabIndex = 0;
            panel6.Paint += panel6_Paint;
            // 
            // panel42
            // 
            panel42.AutoSize = true;
            panel42.BackColor = Color.Transparent;
            panel42.Controls.Add(panel43);
            panel42.Controls.Add(panel44);
            panel42.Dock = DockStyle.Top;
            panel42.Location = new Point(0, 564);
            panel42.Name = "panel42";
            panel42.Size = new Size(212, 43);
            panel42.TabIndex = 19;
            // 
            // panel43
            // 
            panel43.Dock = DockStyle.Top;
            panel43.Location = new Point(0, 39);
            panel43.Name = "panel43";
            panel43.Size = new Size(212, 4);
            panel43.TabIndex = 2;
            // 
            // panel44
            // 
            panel44.Controls.Add(button9);
            panel44.Controls.Add(pictureBox16);
            panel44.Dock = DockStyle.Top;
            panel44.Location = new Point(0, 0);
            panel44.Name = "panel44";
            panel44.Size = new Size(212, 39);
            panel44.TabIndex = 1;
            // 
            // button9
            // 
            button9.FlatAppearance.BorderSize = 0;
            button9.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            button9.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            button9.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            button9.FlatStyle = FlatStyle.Flat;
            button9.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button9.ForeColor = Color.White;
            button9.Location = new Point(61, 3);
            button9.Name = "button9";
            button9.Size = new Size(147, 31);
            button9.TabIndex = 1;
            button9.Text = "Sales Man";
            button9.UseVisualStyleBackColor = true;
            button9.Click += button9_Click;
            // 
            // pictureBox16
            // 
            pictureBox16.Image = (Image)resources.GetObject("pictureBox16.Image");
            pictureBox16.Location = new Point(12, 1);
            pictureBox16.Name = "pictureBox16";
            pictureBox16.Size = new Size(42, 35);
            pictureBox16.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox16.TabIndex = 0;
            pictureBox16.TabStop = false;
            // 
            // panel39
            // 
            panel39.AutoSize = true;
            panel39.BackColor = Color.Transparent;
            panel39.Controls.Add(panel40);
            panel39.Controls.Add(panel41);
            panel39.Dock = DockStyle.Top;
            panel39.Location = new Point(0, 521);
            panel39.Name = "panel39";
            panel39.Size = new Size(212, 43);
            panel39.TabIndex = 18;
            // 
            // panel40
            // 
            panel40.Dock = DockStyle.Top;
            panel40.Location = new Point(0, 39);
            panel40.Name = "panel40";
            panel40.Size = new Size(212, 4);
            panel40.TabIndex = 2;
            // 
            // panel41
            // 
            panel41.Controls.Add(button8);
            panel41.Controls.Add(pictureBox15);
            panel41.Dock = DockStyle.Top;
            panel41.Location = new Point(0, 0);
            panel41.Name = "panel41";
            panel41.Size = new Size(212, 39);
            panel41.TabIndex = 1;
            // 
            // button8
            // 
            button8.FlatAppearance.BorderSize = 0;
            button8.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            button8.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            button8.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            button8.FlatStyle = FlatStyle.Flat;
            button8.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button8.ForeColor = Color.White;
            button8.Location = new Point(61, 3);
            button8.Name = "button8";
            button8.Size = new Size(147, 31);
            button8.TabIndex = 1;
            button8.Text = "Coupons";
            button8.UseVisualStyleBackColor = true;
            button8.Click += button8_Click;
            // 
            // pictureBox15
            // 
            pictureBox15.Image = (Image)resources.GetObject("pictureBox15.Image");
            pictureBox15.Location = new Point(12, 1);
            pictureBox15.Name = "pictureBox15";
            pictureBox15.Size = new Size(42, 35);
            pictureBox15.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox15.TabIndex = 0;
            pictureBox15.TabStop = false;
            // 
            // panel28
            // 
            panel28.AutoSize = true;
            panel28.BackColor = Color.Transparent;
            panel28.Controls.Add(panel29);
            panel28.Controls.Add(panel30);
            panel28.Dock = DockStyle.Top;
            panel28.Location = new Point(0, 478);
            panel28.Name = "panel28";
            panel28.Size = new Size(212, 43);
            panel28.TabIndex = 17;
            // 
            // panel29
            // 
            panel29.Dock = DockStyle.Top;
            panel29.Location = new Point(0, 39);
            panel29.Name = "panel29";
            panel29.Size = new Size(212, 4);
            panel29.TabIndex = 2;
            // 
            // panel30
            // 
            panel30.Controls.Add(button6);
            panel30.Controls.Add(pictureBox13);
            panel30.Dock = DockStyle.Top;
            panel30.Location = new Point(0, 0);
            panel30.Name = "panel30";
            panel30.Size = new Size(212, 39);
            panel30.TabIndex = 1;
            // 
            // button6
            // 
            button6.FlatAppearance.BorderSize = 0;
            button6.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            button6.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            button6.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            button6.FlatStyle = FlatStyle.Flat;
            button6.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button6.ForeColor = Color.White;
            button6.Location = new Point(61, 3);
            button6.Name = "button6";
            button6.Size = new Size(147, 31);
            button6.TabIndex = 1;
            button6.Text = "Barcode Print";
            button6.UseVisualStyleBackColor = true;
            button6.Click += button6_Click;
            // 
            // pictureBox13
            // 
            pictureBox13.BackColor = Color.White;
            pictureBox13.Image = (Image)resources.GetObject("pictureBox13.Image");
            pictureBox13.Location = new Point(12, 1);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new Size(42, 35);
            pictureBox13.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox13.TabIndex = 0;
            pictureBox13.TabStop = false;
            // 
            // panel23
            // 
            panel23.AutoSize = true;
            panel23.BackColor = Color.Transparent;
            panel23.Controls.Add(panel24);
            panel23.Controls.Add(panel25);
            panel23.Dock = DockStyle.Top;
            panel23.Location = new Point(0, 435);
            panel23.Name = "panel23";
            panel23.Size = new Size(212, 43);
            panel23.TabIndex = 16;
            // 
            // panel24
            // 
            panel24.Dock = DockStyle.Top;
            panel24.Location = new Point(0, 39);
            panel24.Name = "panel24";
            panel24.Size = new Size(212, 4);
            panel24.TabIndex = 2;
            // 
            // panel25
            // 
            panel25.Controls.Add(button5);
            panel25.Controls.Add(pictureBox12);
            panel25.Dock = DockStyle.Top;
            panel25.Location = new Point(0, 0);
            panel25.Name = "panel25";
            panel25.Size = new Size(212, 39);
            panel25.TabIndex = 1;
            // 
            // button5
            // 
            button5.FlatAppearance.BorderSize = 0;
            button5.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            button5.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            button5.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            button5.FlatStyle = FlatStyle.Flat;
            button5.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button5.ForeColor = Color.White;
            button5.Location = new Point(61, 3);
            button5.Name = "button5";
            button5.Size = new Size(147, 31);
            button5.TabIndex = 1;
            button5.Text = "Ledger";
            button5.UseVisualStyleBackColor = true;
            button5.Click += button5_Click;
            // 
            // pictureBox12
            // 
            pictureBox12.Image = (Image)resources.GetObject("pictureBox12.Image");
            pictureBox12.Location = new Point(12, 1);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new Size(42, 35);
            pictureBox12.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox12.TabIndex = 0;
            pictureBox12.TabStop = false;
            // 
            // panel20
            // 
            panel20.AutoSize = true;
            panel20.BackColor = Color.Transparent;
            panel20.Controls.Add(panel21);
            panel20.Controls.Add(panel22);
            panel20.Dock = DockStyle.Top;
            panel20.Location = new Point(0, 392);
            panel20.Name = "panel20";
            panel20.Size = new Size(212, 43);
            panel20.TabIndex = 15;
            // 
            // panel21
            // 
            panel21.Dock = DockStyle.Top;
            panel21.Location = new Point(0, 39);
            panel21.Name = "panel21";
            panel21.Size = new Size(212, 4);
            panel21.TabIndex = 2;
            // 
            // panel22
            // 
            panel22.Controls.Add(button4);
            panel22.Controls.Add(pictureBox11);
            panel22.Dock = DockStyle.Top;
            panel22.Location = new Point(0, 0);
            panel22.Name = "panel22";
            panel22.Size = new Size(212, 39);
            panel22.TabIndex = 1;
            // 
            // button4
            // 
            button4.FlatAppearance.BorderSize = 0;
            button4.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            button4.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            button4.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            button4.FlatStyle = FlatStyle.Flat;
            button4.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button4.ForeColor = Color.White;
            button4.Location = new Point(61, 3);
            button4.Name = "button4";
            button4.Size = new Size(147, 31);
            button4.TabIndex = 1;
            button4.Text = "Profit Report";
            button4.UseVisualStyleBackColor = true;
            button4.Click += button4_Click;
            // 
            // pictureBox11
            // 
            pictureBox11.Image = (Image)resources.GetObject("pictureBox11.Image");
            pictureBox11.Location = new Point(12, 1);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new Size(42, 35);
            pictureBox11.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox11.TabIndex = 0;
            pictureBox11.TabStop = false;
            // 
            // panel15
            // 
            panel15.AutoSize = true;
            panel15.BackColor = Color.Transparent;
            panel15.Controls.Add(panel16);
            panel15.Controls.Add(panel19);
            panel15.Dock = DockStyle.Top;
            panel15.Location = new Point(0, 349);
            panel15.Name = "panel15";
            panel15.Size = new Size(212, 43);
            panel15.TabIndex = 14;
            // 
            // panel16
            // 
            panel16.Dock = DockStyle.Top;
            panel16.Location = new Point(0, 39);
            panel16.Name = "panel16";
            panel16.Size = new Size(212, 4);
            panel16.TabIndex = 2;
            // 
            // panel19
            // 
            panel19.Controls.Add(button3);
            panel19.Controls.Add(pictureBox10);
            panel19.Dock = DockStyle.Top;
            panel19.Location = new Point(0, 0);
            panel19.Name = "panel19";
            panel19.Size = new Size(212, 39);
            panel19.TabIndex = 1;
            // 
            // button3
            // 
            button3.FlatAppearance.BorderSize = 0;
            button3.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            button3.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            button3.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            button3.FlatStyle = FlatStyle.Flat;
            button3.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button3.ForeColor = Color.White;
            button3.Location = new Point(61, 3);
            button3.Name = "button3";
            button3.Size = new Size(147, 31);
            button3.TabIndex = 1;
            button3.Text = "Dead Stock";
            button3.UseVisualStyleBackColor = true;
            button3.Click += button3_Click;
            // 
            // pictureBox10
            // 
            pictureBox10.Image = (Image)resources.GetObject("pictureBox10.Image");
            pictureBox10.Location = new Point(12, 1);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new Size(42, 35);
            pictureBox10.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox10.TabIndex = 0;
            pictureBox10.TabStop = false;
            // 
            // panel12
            // 
            panel12.AutoSize = true;
            panel12.BackColor = Color.Transparent;
            panel12.Controls.Add(panel13);
            panel12.Controls.Add(panel14);
            panel12.Dock = DockStyle.Top;
            panel12.Location = new Point(0, 306);
            panel12.Name = "panel12";
            panel12.Size = new Size(212, 43);
            panel12.TabIndex = 13;
            // 
            // panel13
            // 
            panel13.Dock = DockStyle.Top;
            panel13.Location = new Point(0, 39);
            panel13.Name = "panel13";
            panel13.Size = new Size(212, 4);
            panel13.TabIndex = 2;
            // 
            // panel14
            // 
            panel14.Controls.Add(button2);
            panel14.Controls.Add(pictureBox9);
            panel14.Dock = DockStyle.Top;
            panel14.Location = new Point(0, 0);
            panel14.Name = "panel14";
            panel14.Size = new Size(212, 39);
            panel14.TabIndex = 1;
            // 
            // button2
            // 
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            button2.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            button2.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button2.ForeColor = Color.White;
            button2.Location = new Point(61, 3);
            button2.Name = "button2";
            button2.Size = new Size(147, 31);
            button2.TabIndex = 1;
            button2.Text = "Stock";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // pictureBox9
            // 
            pictureBox9.Image = (Image)resources.GetObject("pictureBox9.Image");
            pictureBox9.Location = new Point(12, 1);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(42, 35);
            pictureBox9.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox9.TabIndex = 0;
            pictureBox9.TabStop = false;
            // 
            // panel1
            // 
            panel1.AutoSize = true;
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(panel8);
            panel1.Controls.Add(panel10);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 263);
            panel1.Name = "panel1";
            panel1.Size = new Size(212, 43);
            panel1.TabIndex = 12;
            // 
            // panel8
            // 
            panel8.Dock = DockStyle.Top;
            panel8.Location = new Point(0, 39);
            panel8.Name = "panel8";
            panel8.Size = new Size(212, 4);
            panel8.TabIndex = 2;
            // 
            // panel10
            // 
            panel10.Controls.Add(button1);
            panel10.Controls.Add(pictureBox8);
            panel10.Dock = DockStyle.Top;
            panel10.Location = new Point(0, 0);
            panel10.Name = "panel10";
            panel10.Size = new Size(212, 39);
            panel10.TabIndex = 1;
            // 
            // button1
            // 
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            button1.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            button1.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button1.ForeColor = Color.White;
            button1.Location = new Point(61, 3);
            button1.Name = "button1";
            button1.Size = new Size(147, 31);
            button1.TabIndex = 1;
            button1.Text = "Petty Cash";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click_1;
            // 
            // pictureBox8
            // 
            pictureBox8.Image = (Image)resources.GetObject("pictureBox8.Image");
            pictureBox8.Location = new Point(12, 1);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(42, 35);
            pictureBox8.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox8.TabIndex = 0;
            pictureBox8.TabStop = false;
            // 
            // panel47
            // 
            panel47.AutoSize = true;
            panel47.BackColor = Color.Transparent;
            panel47.Controls.Add(panel64);
            panel47.Controls.Add(panel65);
            panel47.Dock = DockStyle.Top;
            panel47.Location = new Point(0, 220);
            panel47.Name = "panel47";
            panel47.Size = new Size(212, 43);
            panel47.TabIndex = 11;
            panel47.Paint += panel47_Paint;
            // 
            // panel64
            // 
            panel64.Dock = DockStyle.Top;
            panel64.Location = new Point(0, 39);
            panel64.Name = "panel64";
            panel64.Size = new Size(212, 4);
            panel64.TabIndex = 2;
            // 
            // panel65
            // 
            panel65.Controls.Add(btMenu7);
            panel65.Controls.Add(pictureBox6);
            panel65.Dock = DockStyle.Top;
            panel65.Location = new Point(0, 0);
            panel65.Name = "panel65";
            panel65.Size = new Size(212, 39);
            panel65.TabIndex = 1;
            // 
            // btMenu7
            // 
            btMenu7.FlatAppearance.BorderSize = 0;
            btMenu7.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            btMenu7.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            btMenu7.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            btMenu7.FlatStyle = FlatStyle.Flat;
            btMenu7.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btMenu7.ForeColor = Color.White;
            btMenu7.Location = new Point(61, 3);
            btMenu7.Name = "btMenu7";
            btMenu7.Size = new Size(147, 31);
            btMenu7.TabIndex = 1;
            btMenu7.Text = "Payment";
            btMenu7.UseVisualStyleBackColor = true;
            btMenu7.Click += btMenu7_Click;
            // 
            // pictureBox6
            // 
            pictureBox6.Image = (Image)resources.GetObject("pictureBox6.Image");
            pictureBox6.Location = new Point(12, 1);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(42, 35);
            pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox6.TabIndex = 0;
            pictureBox6.TabStop = false;
            // 
            // panel56
            // 
            panel56.BackColor = Color.Transparent;
            panel56.Dock = DockStyle.Top;
            panel56.Location = new Point(0, 215);
            panel56.Name = "panel56";
            panel56.Size = new Size(212, 5);
            panel56.TabIndex = 10;
            // 
            // panel46
            // 
            panel46.AutoSize = true;
            panel46.BackColor = Color.Transparent;
            panel46.Controls.Add(panel55);
            panel46.Dock = DockStyle.Top;
            panel46.Location = new Point(0, 176);
            panel46.Name = "panel46";
            panel46.Size = new Size(212, 39);
            panel46.TabIndex = 9;
            // 
            // panel55
            // 
            panel55.Controls.Add(btMenu6);
            panel55.Controls.Add(pictureBox5);
            panel55.Dock = DockStyle.Top;
            panel55.Location = new Point(0, 0);
            panel55.Name = "panel55";
            panel55.Size = new Size(212, 39);
            panel55.TabIndex = 1;
            // 
            // btMenu6
            // 
            btMenu6.FlatAppearance.BorderSize = 0;
            btMenu6.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            btMenu6.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            btMenu6.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            btMenu6.FlatStyle = FlatStyle.Flat;
            btMenu6.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btMenu6.ForeColor = Color.White;
            btMenu6.Location = new Point(61, 3);
            btMenu6.Name = "btMenu6";
            btMenu6.Size = new Size(147, 31);
            btMenu6.TabIndex = 1;
            btMenu6.Text = "Receipt";
            btMenu6.UseVisualStyleBackColor = true;
            btMenu6.Click += btMenu6_Click;
            // 
            // pictureBox5
            // 
            pictureBox5.Image = (Image)resources.GetObject("pictureBox5.Image");
            pictureBox5.Location = new Point(12, 1);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(42, 35);
            pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox5.TabIndex = 0;
            pictureBox5.TabStop = false;
            // 
            // panel37
            // 
            panel37.BackColor = Color.Transparent;
            panel37.Dock = DockStyle.Top;
            panel37.Location = new Point(0, 171);
            panel37.Name = "panel37";
            panel37.Size = new Size(212, 5);
            panel37.TabIndex = 8;
            // 
            // panel36
            // 
            panel36.AutoSize = true;
            panel36.BackColor = Color.Transparent;
            panel36.Controls.Add(panel45);
            panel36.Dock = DockStyle.Top;
            panel36.Location = new Point(0, 132);
            panel36.Name = "panel36";
            panel36.Size = new Size(212, 39);
            panel36.TabIndex = 7;
            // 
            // panel45
            // 
            panel45.Controls.Add(btMenu5);
            panel45.Controls.Add(pictureBox4);
            panel45.Dock = DockStyle.Top;
            panel45.Location = new Point(0, 0);
            panel45.Name = "panel45";
            panel45.Size = new Size(212, 39);
            panel45.TabIndex = 1;
            // 
            // btMenu5
            // 
            btMenu5.FlatAppearance.BorderSize = 0;
            btMenu5.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            btMenu5.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            btMenu5.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            btMenu5.FlatStyle = FlatStyle.Flat;
            btMenu5.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btMenu5.ForeColor = Color.White;
            btMenu5.Location = new Point(61, 3);
            btMenu5.Name = "btMenu5";
            btMenu5.Size = new Size(147, 31);
            btMenu5.TabIndex = 1;
            btMenu5.Text = "Sale Returns";
            btMenu5.UseVisualStyleBackColor = true;
            btMenu5.Click += btMenu5_Click;
            // 
            // pictureBox4
            // 
            pictureBox4.Image = (Image)resources.GetObject("pictureBox4.Image");
            pictureBox4.Location = new Point(12, 1);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(42, 35);
            pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox4.TabIndex = 0;
            pictureBox4.TabStop = false;
            // 
            // panel27
            // 
            panel27.BackColor = Color.Transparent;
            panel27.Dock = DockStyle.Top;
            panel27.Location = new Point(0, 127);
            panel27.Name = "panel27";
            panel27.Size = new Size(212, 5);
            panel27.TabIndex = 6;
            // 
            // panel18
            // 
            panel18.AutoSize = true;
            panel18.BackColor = Color.Transparent;
            panel18.Controls.Add(panel35);
            panel18.Dock = DockStyle.Top;
            panel18.Location = new Point(0, 88);
            panel18.Name = "panel18";
            panel18.Size = new Size(212, 39);
            panel18.TabIndex = 5;
            // 
            // panel35
            // 
            panel35.Controls.Add(btMenu4);
            panel35.Controls.Add(pictureBox3);
            panel35.Dock = DockStyle.Top;
            panel35.Location = new Point(0, 0);
            panel35.Name = "panel35";
            panel35.Size = new Size(212, 39);
            panel35.TabIndex = 1;
            // 
            // btMenu4
            // 
            btMenu4.FlatAppearance.BorderSize = 0;
            btMenu4.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            btMenu4.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            btMenu4.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            btMenu4.FlatStyle = FlatStyle.Flat;
            btMenu4.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btMenu4.ForeColor = Color.White;
            btMenu4.Location = new Point(61, 3);
            btMenu4.Name = "btMenu4";
            btMenu4.Size = new Size(147, 31);
            btMenu4.TabIndex = 1;
            btMenu4.Text = "Purchase";
            btMenu4.UseVisualStyleBackColor = true;
            btMenu4.Click += btMenu4_Click;
            // 
            // pictureBox3
            // 
            pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            pictureBox3.Location = new Point(12, 1);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(42, 35);
            pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox3.TabIndex = 0;
            pictureBox3.TabStop = false;
            // 
            // panel9
            // 
            panel9.BackColor = Color.Transparent;
            panel9.Dock = DockStyle.Top;
            panel9.Location = new Point(0, 83);
            panel9.Name = "panel9";
            panel9.Size = new Size(212, 5);
            panel9.TabIndex = 4;
            // 
            // panel17
            // 
            panel17.AutoSize = true;
            panel17.BackColor = Color.Transparent;
            panel17.Controls.Add(panel26);
            panel17.Dock = DockStyle.Top;
            panel17.Location = new Point(0, 44);
            panel17.Name = "panel17";
            panel17.Size = new Size(212, 39);
            panel17.TabIndex = 3;
            // 
            // panel26
            // 
            panel26.Controls.Add(btMenu3);
            panel26.Controls.Add(pictureBox2);
            panel26.Dock = DockStyle.Top;
            panel26.Location = new Point(0, 0);
            panel26.Name = "panel26";
            panel26.Size = new Size(212, 39);
            panel26.TabIndex = 1;
            // 
            // btMenu3
            // 
            btMenu3.ContextMenuStrip = contextMenuStrip2;
            btMenu3.FlatAppearance.BorderSize = 0;
            btMenu3.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            btMenu3.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            btMenu3.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            btMenu3.FlatStyle = FlatStyle.Flat;
            btMenu3.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btMenu3.ForeColor = Color.White;
            btMenu3.Location = new Point(61, 3);
            btMenu3.Name = "btMenu3";
            btMenu3.Size = new Size(147, 31);
            btMenu3.TabIndex = 1;
            btMenu3.Text = "Item Master";
            btMenu3.UseVisualStyleBackColor = true;
            btMenu3.Click += btMenu3_Click;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(12, 1);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(42, 35);
            pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 0;
            pictureBox2.TabStop = false;
            // 
            // panel11
            // 
            panel11.BackColor = Color.Transparent;
            panel11.Dock = DockStyle.Top;
            panel11.Location = new Point(0, 39);
            panel11.Name = "panel11";
            panel11.Size = new Size(212, 5);
            panel11.TabIndex = 2;
            // 
            // panel7
            // 
            panel7.AutoSize = true;
            panel7.BackColor = Color.Transparent;
            panel7.Controls.Add(menuHome);
            panel7.Dock = DockStyle.Top;
            panel7.Location = new Point(0, 0);
            panel7.Name = "panel7";
            panel7.Size = new Size(212, 39);
            panel7.TabIndex = 1;
            // 
            // menuHome
            // 
            menuHome.Controls.Add(btMenu2);
            menuHome.Controls.Add(pictureBox1);
            menuHome.Dock = DockStyle.Top;
            menuHome.Location = new Point(0, 0);
            menuHome.Name = "menuHome";
            menuHome.Size = new Size(212, 39);
            menuHome.TabIndex = 1;
            // 
            // btMenu2
            // 
            btMenu2.FlatAppearance.BorderSize = 0;
            btMenu2.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            btMenu2.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            btMenu2.FlatAppearance.MouseOverBackColor = Color.SteelBlue;
            btMenu2.FlatStyle = FlatStyle.Flat;
            btMenu2.Font = new Font("Century Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btMenu2.ForeColor = Color.White;
            btMenu2.Location = new Point(61, 3);
            btMenu2.Name = "btMenu2";
            btMenu2.Size = new Size(147, 31);
            btMenu2.TabIndex = 1;
            btMenu2.Text = "Sale";
            btMenu2.UseVisualStyleBackColor = true;
            btMenu2.Click += btHome_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(4, 1);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(40, 35);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Gainsboro;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(1097, 744);
            Controls.Add(pnlcontainer);
            Controls.Add(panel5);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel2);
            DoubleBuffered = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Vastram ERP (1.0.0) From JALVOVIO SOFTWARE   Pvt. Ltd.";
            WindowState = FormWindowState.Maximized;
            FormClosing += frmMain_FormClosing;
            FormClosed += frmMain_FormClosed;
            Load += Form1_Load;
            KeyDown += frmMain_KeyDown;
            PreviewKeyDown += frmMain_PreviewKeyDown;
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            menuStrip2.ResumeLayout(false);
            menuStrip2.PerformLayout();
            panel3.ResumeLayout(false);
            contextMenuStrip2.ResumeLayout(false);
            pnlcontainer.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            contextMenuStrip3.ResumeLayout(false);
            contextMenuStrip4.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel33.ResumeLayout(false);
            panel57.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox7).EndInit();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel42.ResumeLayout(false);
            panel44.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox16).EndInit();
            panel39.ResumeLayout(false);
            panel41.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox15).EndInit();
            panel28.ResumeLayout(false);
            panel30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox13).EndInit();
            panel23.ResumeLayout(false);
            panel25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox12).EndInit();
            panel20.ResumeLayout(false);
            panel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox11).EndInit();
            panel15.ResumeLayout(false);
            panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox10).EndInit();
            panel12.ResumeLayout(false);
            panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox9).EndInit();
            panel1.ResumeLayout(false);
            panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox8).EndInit();
            panel47.ResumeLayout(false);
            panel65.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
            panel46.ResumeLayout(false);
            panel55.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            panel36.ResumeLayout(false);
            panel45.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            panel18.ResumeLayout(false);
            panel35.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            panel17.ResumeLayout(false);
            panel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            panel7.ResumeLayout(false);
            menuHome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
