/*
 * Main window that acts as the shell for the rest of the program. On load it reads print settings,
 * company details, the messaging server and the birthday option from the database, and stores them
 * in static members of CommanFunctions. If that option is on and some account's birthday is today,
 * it opens a reminder dialog. Menu handlers call ClearContainer, create a child form, make it
 * borderless and non-top-level, and dock it inside pnlcontainer. CheckMenuColors highlights one of
 * the seven side buttons btMenu1 to btMenu7 and resets the other six.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The panels, buttons, picture boxes and menu items declared from here on are the form's
        /// controls. The handlers in this file touch only menuHome, pnlcontainer and btMenu1
        /// through btMenu7.
        /// </summary>
        private Panel panel2;
        private Panel panel3;
        private Panel panel6;
        private Panel panel47;
        private Panel panel64;
        private Panel panel65;
        private Button btMenu7;
        private PictureBox pictureBox6;
        private Panel panel56;
        private Panel panel46;
        private Panel panel55;
        private Button btMenu6;
        private PictureBox pictureBox5;
        private Panel panel37;
        private Panel panel36;
        private Panel panel45;
        private Button btMenu5;
        private PictureBox pictureBox4;
        private Panel panel27;
        private Panel panel18;
        private Panel panel35;
        private Button btMenu4;
        private PictureBox pictureBox3;
        private Panel panel9;
        private Panel panel17;
        private Panel panel26;
        private Button btMenu3;
        private PictureBox pictureBox2;
        private Panel panel11;
        private Panel panel7;
        private Panel menuHome;
        private Button btMenu2;
        private PictureBox pictureBox1;
        private Panel panel4;
        private Panel panel57;
        private Button btMenu1;
        private PictureBox pictureBox7;
        private Panel panel5;
        private Panel pnlcontainer;
        /// <summary>
        /// The four context menu strips and menuStrip2 group the tool strip items declared after
        /// them. No handler in this file reads any of these items.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem customerMasterToolStripMenuItem;
        private ToolStripMenuItem supplierMasterToolStripMenuItem;
        private ToolStripMenuItem bankMnasterToolStripMenuItem;
        private ToolStripMenuItem bankLoanMasterToolStripMenuItem;
        private ToolStripMenuItem expenceMasterToolStripMenuItem;
        private ToolStripMenuItem unsecuredLoanMasterToolStripMenuItem;
        private ToolStripMenuItem generalAccountMasterToolStripMenuItem;
        private ToolStripMenuItem employeeMasterToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem purchaseDCToolStripMenuItem;
        private ToolStripMenuItem purchaseReturnToolStripMenuItem;
        private ToolStripMenuItem saleReturnToolStripMenuItem;
        private ToolStripMenuItem paymentVoucherToolStripMenuItem;
        private ToolStripMenuItem recieptVoucherToolStripMenuItem;
        private ToolStripMenuItem bankEntryToolStripMenuItem;
        private ToolStripMenuItem debitNoteToolStripMenuItem;
        private ToolStripMenuItem creditNoteToolStripMenuItem;
        private ToolStripMenuItem pettyCashToolStripMenuItem;
        private ToolStripMenuItem stockTransferToolStripMenuItem;
        private ToolStripMenuItem journalEntryToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem openingStockToolStripMenuItem;
        private ToolStripMenuItem closingStockToolStripMenuItem;
        private ToolStripMenuItem stockDetailReportToolStripMenuItem;
        private ToolStripMenuItem gSTReportToolStripMenuItem;
        private ToolStripMenuItem b2BReportsToolStripMenuItem;
        private ToolStripMenuItem b2CReportsToolStripMenuItem;
        private ToolStripMenuItem b2CSReportsToolStripMenuItem;
        private ToolStripMenuItem b2CSAReportsToolStripMenuItem;
        private ToolStripMenuItem cDNRReportsToolStripMenuItem;
        private ToolStripMenuItem gSTR2ReportToolStripMenuItem;
        private ToolStripMenuItem b2BReportToolStripMenuItem;
        private ToolStripMenuItem cDNRReportToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem18;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem bankBookToolStripMenuItem;
        private ToolStripMenuItem saleReportToolStripMenuItem;
        private ToolStripMenuItem purchaToolStripMenuItem;
        private ToolStripMenuItem purchaseReturnReportToolStripMenuItem;
        private ToolStripMenuItem saleReturnReportToolStripMenuItem;
        private ToolStripMenuItem saleReturnReportToolStripMenuItem1;
        private ToolStripMenuItem salesManCommissionToolStripMenuItem;
        private ToolStripMenuItem commissionReportToolStripMenuItem;
        private ToolStripMenuItem rewardCouponsReportToolStripMenuItem;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem masterToolStripMenuItem;
        private ToolStripMenuItem accountingMasterToolStripMenuItem;
        private ToolStripMenuItem accountingMasterToolStripMenuItem1;
        private ToolStripMenuItem generalFiledMasterToolStripMenuItem;
        private ToolStripMenuItem barcodeMasterToolStripMenuItem;
        private ToolStripMenuItem transactionsToolStripMenuItem;
        private ToolStripMenuItem saleToolStripMenuItem;
        private ToolStripMenuItem purchaseDCToolStripMenuItem1;
        private ToolStripMenuItem purchaseReturnToolStripMenuItem1;
        private ToolStripMenuItem saleToolStripMenuItem1;
        private ToolStripMenuItem saleReturnToolStripMenuItem1;
        private ToolStripMenuItem paymentVoucherToolStripMenuItem1;
        private ToolStripMenuItem receiptVoucherToolStripMenuItem;
        private ToolStripMenuItem bankEntryToolStripMenuItem1;
        private ToolStripMenuItem debitNoteToolStripMenuItem1;
        private ToolStripMenuItem creditNoteToolStripMenuItem1;
        private ToolStripMenuItem pettyCashToolStripMenuItem1;
        private ToolStripMenuItem stockTransferToolStripMenuItem1;
        private ToolStripMenuItem journalEntryToolStripMenuItem1;
        private ToolStripMenuItem reportsToolStripMenuItem;
        private ToolStripMenuItem ledgerReportToolStripMenuItem;
        private ToolStripMenuItem stockReportToolStripMenuItem;
        private ToolStripMenuItem openingStockToolStripMenuItem1;
        private ToolStripMenuItem closingStockToolStripMenuItem1;
        private ToolStripMenuItem stockDetailToolStripMenuItem;
        private ToolStripMenuItem gSTReportsToolStripMenuItem;
        private ToolStripMenuItem summaryReportToolStripMenuItem;
        private ToolStripMenuItem gSTR1ReportToolStripMenuItem;
        private ToolStripMenuItem b2BReportsToolStripMenuItem1;
        private ToolStripMenuItem b2CLReportsToolStripMenuItem;
        private ToolStripMenuItem b2CSReportsToolStripMenuItem1;
        private ToolStripMenuItem b2CSAReportsToolStripMenuItem1;
        private ToolStripMenuItem cDNRReportsToolStripMenuItem1;
        private ToolStripMenuItem gSTR2ReportToolStripMenuItem1;
        private ToolStripMenuItem b2BReportToolStripMenuItem1;
        private ToolStripMenuItem cDNRReportToolStripMenuItem1;
        private ToolStripMenuItem transactionReportsToolStripMenuItem;
        private ToolStripMenuItem purchaseReportToolStripMenuItem;
        private ToolStripMenuItem purchaseDCReportToolStripMenuItem;
        private ToolStripMenuItem purchaseReturnReportToolStripMenuItem1;
        private ToolStripMenuItem saleReportToolStripMenuItem1;
        private ToolStripMenuItem saleReturnReportToolStripMenuItem2;
        private ToolStripMenuItem salesManCommissionToolStripMenuItem1;
        private ToolStripMenuItem itemSalePurchaseReportToolStripMenuItem;
        private ToolStripMenuItem profitReportToolStripMenuItem;
        private ToolStripMenuItem outstandingReportToolStripMenuItem;
        private ToolStripMenuItem deadStockToolStripMenuItem;
        private ToolStripMenuItem rewardCouponsToolStripMenuItem;
        private ToolStripMenuItem dailyReportsToolStripMenuItem;
        private ToolStripMenuItem dayBookToolStripMenuItem;
        private ToolStripMenuItem cashBookToolStripMenuItem;
        private ToolStripMenuItem bankBookToolStripMenuItem1;
        private ToolStripMenuItem finalReortsComingSoonToolStripMenuItem;
        private ToolStripMenuItem trailBalanceToolStripMenuItem;
        private ToolStripMenuItem profitAndLoassAccountToolStripMenuItem;
        private ToolStripMenuItem balanceSheetToolStripMenuItem;
        private ToolStripMenuItem adminPanelToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem companyInfoToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem messagingTemplatesToolStripMenuItem;
        private ToolStripMenuItem rewardCouponSettingToolStripMenuItem;
        private ToolStripMenuItem customerMasterToolStripMenuItem1;
        private ToolStripMenuItem supplierMasterToolStripMenuItem1;
        private ToolStripMenuItem bankMasterToolStripMenuItem;
        private ToolStripMenuItem bankLoanMasterToolStripMenuItem1;
        private ToolStripMenuItem expenseMasterToolStripMenuItem;
        private ToolStripMenuItem unSecuredLoanMasterToolStripMenuItem1;
        private ToolStripMenuItem genralAccountMasterToolStripMenuItem;
        private ToolStripMenuItem employeeMasterToolStripMenuItem1;
        private ToolStripMenuItem salesManCommissionMasterToolStripMenuItem1;
        private ToolStripMenuItem pettyCashReportToolStripMenuItem1;
        private Panel panel23;
        private Panel panel24;
        private Panel panel25;
        private Button button5;
        private PictureBox pictureBox12;
        private Panel panel20;
        private Panel panel21;
        private Panel panel22;
        private Button button4;
        private PictureBox pictureBox11;
        private Panel panel15;
        private Panel panel16;
        private Panel panel19;
        private Button button3;
        private PictureBox pictureBox10;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Button button2;
        private PictureBox pictureBox9;
        private Panel panel1;
        private Panel panel8;
        private Panel panel10;
        private Button button1;
        private PictureBox pictureBox8;
        private Panel panel28;
        private Panel panel29;
        private Panel panel30;
        private Button button6;
        private PictureBox pictureBox13;
        private Panel panel31;
        private Panel panel32;
        private Panel panel42;
        private Panel panel43;
        private Panel panel44;
        private Button button9;
        private PictureBox pictureBox16;
        private Panel panel39;
        private Panel panel40;
        private Panel panel41;
        private Button button8;
        private PictureBox pictureBox15;
        private Panel panel33;
        private Panel panel34;
        private ToolStripMenuItem barcodeStickerSettingsToolStripMenuItem;
        private ToolStripMenuItem whatsAppPanelToolStripMenuItem;
        private ToolStripMenuItem messangerToolStripMenuItem;
        private ToolStripMenuItem whatsAppBulkToolStripMenuItem;
        private ToolStripMenuItem userMasterToolStripMenuItem;
        private ToolStripMenuItem stocksAtGodownsToolStripMenuItem;
        private ToolStripMenuItem dataBackupToolStripMenuItem;
        private ToolStripMenuItem yearEndToolStripMenuItem;
        private ToolStripMenuItem repairDataToolStripMenuItem;
        private ToolStripMenuItem accountGroupsToolStripMenuItem;
        private ToolStripMenuItem dayEndPostingToolStripMenuItem;
        private ToolStripMenuItem itemListToolStripMenuItem;
        private ToolStripMenuItem expenseVoucherToolStripMenuItem;
        private ToolStripMenuItem setPrintersToolStripMenuItem;
        private ToolStripMenuItem selectTemplatesToolStripMenuItem;
        private ToolStripMenuItem designSaleInvoiceToolStripMenuItem;
        /// <summary>
        /// Instance used only to run queries (GetSingleValue, GetSingleRowCmp, fillcombobox).
        /// Results go into static members of CommanFunctions, which are shared by every instance
        /// and not stored on cf itself.
        /// </summary>
        CommanFunctions cf = new CommanFunctions();
        /// <summary>
        /// Standard container for designer-created components that need disposal; it stays null
        /// until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor only builds the controls; no database access happens until Form1_Load
        /// runs.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads three rows of tb_Prints_Settings, each picked by srno, and copies each SetValues
        /// text into the matching static field of CommanFunctions.
        /// </summary>
        private void getPrintSettings()
        {
            //Sell Print
            string SellPrintCategory = cf.GetSingleValue("SELECT SetValues from tb_Prints_Settings where srno = 5");
            // A null or empty result leaves the static field untouched, so the value it already
            // held (its initializer or an earlier load) stays in effect rather than being blanked.
            if (!string.IsNullOrEmpty(SellPrintCategory))
            {
                CommanFunctions.SellPrintCategory = SellPrintCategory;
            }

            //Vouchers
            string VoucherPrintCategory = cf.GetSingleValue("SELECT SetValues from tb_Prints_Settings where srno = 19");
            // Same rule as the sell print category: an empty voucher setting keeps the existing
            // VoucherPrintCategory.
            if (!string.IsNullOrEmpty(VoucherPrintCategory))
            {
                CommanFunctions.VoucherPrintCategory = VoucherPrintCategory;
            }

            //Sale Templates
            string saleTemplateID = cf.GetSingleValue("SELECT SetValues from tb_Prints_Settings where srno = 20");
            // Same rule again: an empty template setting keeps the existing saleTemplateID.
            if (!string.IsNullOrEmpty(saleTemplateID))
            {
                CommanFunctions.saleTemplateID = saleTemplateID;
            }
        }

        /// <summary>
        /// Loads the row for the current company and spreads its name, two mobiles and four address
        /// lines into static fields. It then works out whether messaging is still active.
        /// </summary>
        private void getCompanyDetails()
        {
            // The company id is joined into the SQL text directly, so CommanFunctions.cmpID must
            // already hold the right value before the form loads.
            DataRow dr = cf.GetSingleRowCmp("SELECT * from tb_companyinfo where srno = " + CommanFunctions.cmpID + "");

            // When no row matches, none of the company fields and not even MessagingEnabled is
            // assigned, so all of them keep whatever they held before.
            if (dr != null)
            {
                // The column is read as comapanyName; the indexer needs the exact column name, so
                // renaming it in the table breaks this line at run time.
                CommanFunctions.companyName = dr["comapanyName"].ToString();
                CommanFunctions.cmpMobile1 = dr["mobile1"].ToString();
                CommanFunctions.cmpMobile2 = dr["mobile2"].ToString();
                CommanFunctions.cmpAdd1 = dr["address1"].ToString();
                CommanFunctions.cmpAdd2 = dr["address2"].ToString();
                CommanFunctions.cmpAdd3 = dr["address3"].ToString();
                CommanFunctions.cmpAdd4 = dr["address4"].ToString();

                //Check Messging is enabled latestly
                string EnableMessage = dr["EnableMessage"].ToString();
                // Starts as disabled, so every path that does not pass both checks below ends as
                // No.
                bool isEnabled = false;
                // TryParse uses the current culture and never throws. An empty, null-as-text or
                // unparsable value simply leaves isEnabled false.
                if (!string.IsNullOrEmpty(EnableMessage) && DateTime.TryParse(EnableMessage, out DateTime expiryDate))
                {
                    // Only the date parts are compared, so the whole expiry day still counts. An
                    // expiry stored as today at any time gives Yes; one stored as yesterday gives
                    // No.
                    if (DateTime.Now.Date <= expiryDate.Date)
                    {
                        isEnabled = true;
                    }
                }

                // The result is stored as the strings Yes or No rather than a bool, so readers
                // must compare with that exact casing.
                if (isEnabled)
                {
                    CommanFunctions.MessagingEnabled = "Yes";
                }
                else
                {
                    CommanFunctions.MessagingEnabled = "No";
                }
            }
        }

        /// <summary>
        /// Steps run in a fixed order: print settings, company details, messaging server,
        /// user-specific fields, then the birthday check. The reminder dialog can only appear after
        /// all the static settings are filled.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            getPrintSettings();
            getCompanyDetails();

            //Get Messaging server
            CommanFunctions.messagingServer = cf.GetSingleValue("SELECT Server from tb_templates where srno = 1");
            // Passes the current CommanFunctions.UserID, which must be set before this form loads.
            SetFieldsForUsers(CommanFunctions.UserID);


            // The comparison is case-sensitive and expects lowercase yes, unlike MessagingEnabled,
            // which uses Yes.
            if (CommanFunctions.enableBirthday == "yes")
            {
                //Check DateofBirth
                string get_people_with_today_bday = "SELECT AC_ID,Account_Name as Customer_Name,Mobile,Area from tb_AcMaster where FORMAT(Date_of_Birth,'MM/dd') = '" + DateTime.Now.ToString("MM/dd") + "'";
                // fillcombobox is used here just to get the result rows as a DataTable.
                DataTable peopleWithBDay = cf.fillcombobox(get_people_with_today_bday);

                // Only the row count is used; the table itself is not passed to the reminder form.
                if (peopleWithBDay.Rows.Count > 0)
                {
                    frmBirthDateReminder bdayReminder = new frmBirthDateReminder();
                    // ShowDialog is modal, so Form1_Load does not finish until the reminder is
                    // closed.
                    bdayReminder.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Paired with button1_MouseLeave: hovering paints menuHome dark red and leaving restores
        /// Transparent, so the two must stay in step.
        /// </summary>
        private void button1_MouseHover(object sender, EventArgs e)
        {
            menuHome.BackColor = System.Drawing.Color.DarkRed;

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            // Transparent here undoes the DarkRed set on hover.
            menuHome.BackColor = System.Drawing.Color.Transparent;
        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Embeds the sales main form in the content panel using the same steps as the other menu
        /// handlers: clear, create, strip border, drop top-level, add, dock and show.
        /// </summary>
        private void btHome_Click(object sender, EventArgs e)
        {
            // Runs first so that the form added below is the only child and therefore sits at
            // index 0.
            ClearContainer();
            frmSalesMain f17 = new frmSalesMain();
            f17.FormBorderStyle = FormBorderStyle.None;
            // A Form can only be added to another control's Controls collection once TopLevel is
            // false; adding a top-level form throws an ArgumentException.
            f17.TopLevel = false;

            this.pnlcontainer.Controls.Add(f17);
            // Controls[0] refers to the form just added only if the panel held no other control
            // before Add. Otherwise Dock and Visible are applied to whichever control sits at
            // index 0.
            this.pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            // A non-top-level form added this way does not appear until it is made visible, so
            // this line is what actually shows it.
            this.pnlcontainer.Controls[0].Visible = true;
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Same embedding steps, loading the general master form into pnlcontainer.
        /// </summary>
        private void panel14_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmMasterGeneral f17 = new frmMasterGeneral();
            f17.FormBorderStyle = FormBorderStyle.None;
            f17.TopLevel = false;

            this.pnlcontainer.Controls.Add(f17);
            this.pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            this.pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Highlights the button whose number is id: white background with SteelBlue text. The
        /// other six get a transparent background and white text. For example, id 3 highlights
        /// btMenu3 and resets btMenu1, 2, 4, 5, 6 and 7. An id outside 1 to 7 matches no branch and
        /// changes nothing.
        /// </summary>
        private void CheckMenuColors(int id)
        {
            // Any exception thrown while setting colors is caught by the empty catch below, so the
            // caller never sees it.
            try
            {
                if (id == 1)
                {
                    btMenu1.ForeColor = System.Drawing.Color.SteelBlue;
                    btMenu1.BackColor = System.Drawing.Color.White;

                    // Chained assignment runs right to left, so each of the six buttons gets the
                    // same Transparent value.
                    btMenu2.BackColor = btMenu3.BackColor = btMenu4.BackColor = btMenu5.BackColor = btMenu6.BackColor = btMenu7.BackColor = System.Drawing.Color.Transparent;

                    // The unselected buttons get white text so it stays readable on the
                    // transparent background, while the selected one uses SteelBlue on white.
                    btMenu2.ForeColor = btMenu3.ForeColor = btMenu4.ForeColor = btMenu5.ForeColor = btMenu6.ForeColor = btMenu7.ForeColor = System.Drawing.Color.White;
                }
                else if (id == 2)
                {
                    btMenu2.ForeColor = System.Drawing.Color.SteelBlue;
                    btMenu2.BackColor = System.Drawing.Color.White;

                    // Each branch lists the same six non-selected buttons in a different order;
                    // only which button is left out matters.
                    btMenu1.BackColor = btMenu3.BackColor = btMenu4.BackColor = btMenu5.BackColor = btMenu6.BackColor = btMenu7.BackColor = System.Drawing.Color.Transparent;

                    btMenu1.ForeColor = btMenu3.ForeColor = btMenu4.ForeColor = btMenu5.ForeColor = btMenu6.ForeColor = btMenu7.ForeColor = System.Drawing.Color.White;

                }
                else if (id == 3)
                {
                    btMenu3.ForeColor = System.Drawing.Color.SteelBlue;
                    btMenu3.BackColor = System.Drawing.Color.White;

                    btMenu1.BackColor = btMenu2.BackColor = btMenu4.BackColor = btMenu5.BackColor = btMenu6.BackColor = btMenu7.BackColor = System.Drawing.Color.Transparent;


                    btMenu1.ForeColor = btMenu2.ForeColor = btMenu4.ForeColor = btMenu5.ForeColor = btMenu6.ForeColor = btMenu7.ForeColor = System.Drawing.Color.White;
                }
                else if (id == 4)
                {
                    btMenu4.ForeColor = System.Drawing.Color.SteelBlue;
                    btMenu4.BackColor = System.Drawing.Color.White;

                    btMenu1.BackColor = btMenu3.BackColor = btMenu2.BackColor = btMenu5.BackColor = btMenu6.BackColor = btMenu7.BackColor = System.Drawing.Color.Transparent;


                    btMenu1.ForeColor = btMenu3.ForeColor = btMenu2.ForeColor = btMenu5.ForeColor = btMenu6.ForeColor = btMenu7.ForeColor = System.Drawing.Color.White;
                }
                else if (id == 5)
                {
                    btMenu5.ForeColor = System.Drawing.Color.SteelBlue;
                    btMenu5.BackColor = System.Drawing.Color.White;

                    btMenu1.BackColor = btMenu3.BackColor = btMenu4.BackColor = btMenu2.BackColor = btMenu6.BackColor = btMenu7.BackColor = System.Drawing.Color.Transparent;


                    btMenu1.ForeColor = btMenu3.ForeColor = btMenu4.ForeColor = btMenu2.ForeColor = btMenu6.ForeColor = btMenu7.ForeColor = System.Drawing.Color.White;
                }
                else if (id == 6)
                {
                    btMenu6.ForeColor = System.Drawing.Color.SteelBlue;
                    btMenu6.BackColor = System.Drawing.Color.White;

                    btMenu1.BackColor = btMenu3.BackColor = btMenu4.BackColor = btMenu5.BackColor = btMenu2.BackColor = btMenu7.BackColor = System.Drawing.Color.Transparent;

                    btMenu1.ForeColor = btMenu3.ForeColor = btMenu4.ForeColor = btMenu5.ForeColor = btMenu2.ForeColor = btMenu7.ForeColor = System.Drawing.Color.White;
                }
                else if (id == 7)
                {
                    btMenu7.ForeColor = System.Drawing.Color.SteelBlue;
                    btMenu7.BackColor = System.Drawing.Color.White;

                    btMenu1.BackColor = btMenu3.BackColor = btMenu4.BackColor = btMenu5.BackColor = btMenu6.BackColor = btMenu2.BackColor = System.Drawing.Color.Transparent;

                    btMenu1.ForeColor = btMenu3.ForeColor = btMenu4.ForeColor = btMenu5.ForeColor = btMenu6.ForeColor = btMenu2.ForeColor = System.Drawing.Color.White;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same embedding steps, loading the new item master form; ClearContainer again runs before
        /// Add so that the form ends up at index 0.
        /// </summary>
        private void pnitemMaster_Click(object sender, EventArgs e)
        {
            ClearContainer();

            frmItemMastNew f17 = new frmItemMastNew();
            f17.FormBorderStyle = FormBorderStyle.None;
            f17.TopLevel = false;

            this.pnlcontainer.Controls.Add(f17);
            this.pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            this.pnlcontainer.Controls[0].Visible = true;
        }

        /// <summary>
        /// Side button 1 embeds the navigation form with the same steps. It does not call
        /// CheckMenuColors, so the button's highlight is not changed here.
        /// </summary>
        private void btMenu1_Click(object sender, EventArgs e)
        {
            ClearContainer();
            frmNavigation f17 = new frmNavigation();
            f17.FormBorderStyle = FormBorderStyle.None;
            f17.TopLevel = false;

            // Added after ClearContainer, so index 0 below is this navigation form, as long as the
            // panel was emptied.
            this.pnlcontainer.Controls.Add(f17);
            this.pnlcontainer.Controls[0].Dock = DockStyle.Fill;
            this.pnlcontainer.Controls[0].Visible = true;
        }
    }
}
