/*
 * Records, reloads, deletes and prints expense vouchers that live as rows in tb_Ledger and
 * tb_transactions. On Load the form reads print settings, fills the payment-mode and bank lists
 * and fetches fresh serial numbers; when fromPage is "Ledger" it then opens the voucher named by
 * GlobalData.ledgerValue. Saving calls SaveRecords, which queues into the shared queryList a
 * delete of the voucher's old rows followed by inserts for the party debit, the tax debits, a
 * summary row and a cash or bank credit, and then hands the whole list to cf.InsertMultipleQuery
 * in one call. The GST labels hold Indian-format text written by calculateGST, and SaveRecords and
 * the print handler parse them back with FromIndianCurrencyFormat. Printing runs through one
 * PrintDocument whose PrintPage handler, attached in Load, draws an A4 or a thermal slip from the
 * current field values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace SyviRen
{
    /// <summary>
    /// The form carries both the voucher logic and its designer layout; the controls declared below
    /// are created, placed and wired to the handlers further down inside InitializeComponent at the
    /// end of the class.
    /// </summary>
    public class frmExpenseVoucher : Form
    {
        /// <summary>
        /// Designer container for non-control components; Dispose releases it when the form is
        /// disposed with disposing set to true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblVoucherType;
        private System.Windows.Forms.Panel cpnl9;
        /// <summary>
        /// Reference number of the voucher. It is stored as tb_Ledger.RefNo and as
        /// tb_transactions.Ref_id, so the deletes in SaveRecords and btnDelete_Click find the
        /// summary row through this value.
        /// </summary>
        private System.Windows.Forms.TextBox txtrefid;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel cpnl10;
        /// <summary>
        /// Voucher date; SaveRecords writes its Value as a #MM/dd/yyyy# literal, and the print
        /// layouts show its Text as displayed in the short date format.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Read-only voucher number set by getNextSerial or getVoucheretails; it is the ManualNo
        /// shared by all tb_Ledger rows of one voucher, and the delete queries match on it.
        /// </summary>
        private System.Windows.Forms.TextBox txtvoucherNo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel cpnl5;
        /// <summary>
        /// Bank accounts bound with Ac_ID as value; when the mode is not Cash its SelectedValue
        /// becomes the AC_ID of the credit row, so it must have a selection before a bank-mode
        /// save.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel cpnl4;
        /// <summary>
        /// Offers Cash and Online / Bank; SaveRecords, the selection handler and getVoucheretails
        /// compare its display Text, not its bound value.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPaymentMode;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Button btnPrint;
        /// <summary>
        /// Hidden until a stored voucher is on screen; the GST A4 slip also reads its Visible flag
        /// to decide whether to print the outstanding balance.
        /// </summary>
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel cpnl8;
        private System.Windows.Forms.TextBox txtNaration;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Holds the IGST switch and the CGST, SGST, IGST and total labels;
        /// checkBox1_CheckedChanged shows and hides it together with the rate box.
        /// </summary>
        private System.Windows.Forms.Panel pnlGSt;
        /// <summary>
        /// When checked, calculateGST puts the whole tax into IGST instead of splitting it into
        /// CGST and SGST halves.
        /// </summary>
        private System.Windows.Forms.CheckBox chkIgst;
        private System.Windows.Forms.Panel panel19;
        /// <summary>
        /// Taxable amount plus tax as Indian-format text; with GST applied SaveRecords uses its
        /// parsed value as the party debit and the balancing credit.
        /// </summary>
        private System.Windows.Forms.Label lbltotal;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label lbligst;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label lblsgst;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label lblcgst;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel cpnl6;
        /// <summary>
        /// GST rate in percent, defaulting to "0"; every change of its text reruns the calculation
        /// through txtgstPer_TextChanged.
        /// </summary>
        private System.Windows.Forms.TextBox txtgstPer;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The "Apply GST" switch; its state selects the GST or plain branch in SaveRecords, in
        /// getVoucheretails and in the A4 print layout.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Disabled link label whose text is printed as the current balance on the GST A4 slip when
        /// a stored voucher is open; a successful normal save blanks it.
        /// </summary>
        private System.Windows.Forms.LinkLabel lbloutStanding;
        private System.Windows.Forms.Panel cpnl3;
        /// <summary>
        /// Amount before tax. With GST off it is the whole debit; with GST on it is the taxable
        /// base that calculateGST multiplies by the rate.
        /// </summary>
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel cpnl2;
        private System.Windows.Forms.TextBox txtAccName;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel cpnl1;
        /// <summary>
        /// Read-only account id filled through the picker that Enter opens in txtAccId_KeyDown_2;
        /// it goes unquoted into the account lookups and quoted into the party row's AC_ID.
        /// </summary>
        private System.Windows.Forms.TextBox txtAccId;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Hidden field with the Tr_id that SaveRecords writes into tb_transactions; getNextSerial
        /// fills it.
        /// </summary>
        private System.Windows.Forms.TextBox txttrId;
        /// <summary>
        /// Hidden field with the next ledger EntryNo from getNextSerial; it is used only in the log
        /// text written after save.
        /// </summary>
        private System.Windows.Forms.TextBox txtledgerno;

        /// <summary>
        /// Raised with "Finish" after a successful save when the form was opened from the ledger;
        /// with no subscriber attached the null-conditional call does nothing.
        /// </summary>
        public event Action<string> OnReturnValue;

    #region RECEIPT
    /// <summary>
    /// Voucher rows are told apart by this text: the load, save and delete queries match EntryType
    /// or trType against it, while the EntryNo and Tr_id serials are read across all types.
    /// </summary>
    string voucherType = "Expense Voucher";
        /// <summary>
        /// SQL batch built by SaveRecords and run by cf.InsertMultipleQuery; button8_Click clears
        /// it after a successful run so the next save does not repeat earlier statements.
        /// </summary>
        List<string> queryList = new List<string>();
        /// <summary>
        /// Company details copied from tb_companyinfo by GetCompanyDetails at the start of each
        /// printed page and drawn in the slip header.
        /// </summary>
        string companyName = string.Empty;
        string mobileNumber1 = string.Empty;
        string mobileNumber2 = string.Empty;
        string gstin = string.Empty;
        string PanNumber = string.Empty;
        string adress1 = string.Empty;
        string adress2 = string.Empty;
        string adress3 = string.Empty;
        string adrees4 = string.Empty;
        string printHead = string.Empty;
        string qrUrl = string.Empty;
        /// <summary>
        /// Printer name and print method read by Get_settings from tb_Prints_Settings rows 17 and
        /// 18; printRecieptSize uses them to choose between direct printing and a preview.
        /// </summary>
        string printername = "";
        string printerName = "";
        string printMethod = "";
        /// <summary>
        /// One PrintDocument reused for every print; its PrintPage handler is attached once in
        /// Load, so Load must have run before printRecieptSize is called.
        /// </summary>
        PrintDocument printDocuments = new PrintDocument();
        /// <summary>
        /// Helper that runs the form's SQL reads and batches, writes the log and sets focus
        /// colours; the delete button goes through LedgerEntry.Run instead.
        /// </summary>
        CommanFunctions cf = new CommanFunctions();
        /// <summary>
        /// Public table that receives its columns in Create_Ledger_DB during Load; nothing else in
        /// this form adds rows to it.
        /// </summary>
        public DataTable DtLedger = new DataTable();

        /// <summary>
        /// Set by the caller before showing the form; the value "Ledger" makes Load open
        /// GlobalData.ledgerValue and makes a save raise OnReturnValue instead of resetting the
        /// fields.
        /// </summary>
        public string fromPage = "";
        public frmExpenseVoucher()
        {
            // Builds the controls only; lists, serials and the print handler are set up later in
            // frmExpenseVoucher_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so user text can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null is returned as null, and values placed outside quotes gain nothing
        /// from it.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        /// <summary>
        /// Binds an in-memory two-row table so the combo shows Cash and Online / Bank with values 1
        /// and 2. Index 0 makes Cash the default; because other code compares the display text, the
        /// two strings must stay exactly as written here.
        /// </summary>
        private void getSetCmbPaymemntMode()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("sr", typeof(int));
            dt.Columns.Add("Mode", typeof(string));
            dt.Rows.Add("1", "Cash");
            dt.Rows.Add("2", "Online / Bank");
            cmbPaymentMode.DataSource = dt;
            cmbPaymentMode.ValueMember = "sr";
            cmbPaymentMode.DisplayMember = "Mode";
            cmbPaymentMode.SelectedIndex = 0;
        }
        /// <summary>
        /// Adds the seven columns to DtLedger. Load calls it once per form instance; a second call
        /// would throw, since DataTable rejects a column name that is already present.
        /// </summary>
        private void Create_Ledger_DB()
        {

            DtLedger.Columns.Add("srNO");
            DtLedger.Columns.Add("ManualNo");
            DtLedger.Columns.Add("EntryDate");
            DtLedger.Columns.Add("EntryType");
            DtLedger.Columns.Add("DR");
            DtLedger.Columns.Add("CR");
            DtLedger.Columns.Add("Narration");

        }

        /// <summary>
        /// Fills the form from a stored voucher. voucherid goes into the SQL without quotes, so it
        /// must be numeric. The shown amount is the larger of the row's DR and CR; for expense
        /// vouchers the method then reads the tax rows and any bank row, and when tax exists it
        /// turns the stored total back into a taxable amount and a rate. Nothing changes when no
        /// row is found.
        /// </summary>
        private void getVoucheretails(string voucherid)
        {
            // Matches the voucher's rows by ManualNo and type; the header fields are taken from
            // whichever row cf.GetSingleRow returns for this query.
            string query = "Select * from tb_Ledger Where ManualNo = " + voucherid + " And EntryType = '" + voucherType + "'";
            DataRow dr = cf.GetSingleRow(query);

            if (dr != null)
            {
                txtvoucherNo.Text = dr["ManualNo"].ToString();
                dateTimePicker2.Value = Convert.ToDateTime(dr["EntryDate"]);
                txtrefid.Text = dr["RefNo"].ToString();
                txtAccId.Text = dr["AC_ID"].ToString();
                // The account name is looked up separately from tb_AcMaster because the ledger row
                // carries only the id.
                txtAccName.Text = cf.GetSingleValue("SELECT Account_Name from tb_AcMaster WHERE Ac_ID = " + dr["Ac_ID"].ToString() + " ");
                txtNaration.Text = dr["Narration"].ToString();
                string dr1 = dr["DR"].ToString();
                string cr1 = dr["CR"].ToString();
                // Keeps whichever side carries the money, e.g. DR 1180 and CR 0 gives 1180 in the
                // amount box.
                if (Convert.ToDouble(dr1) > Convert.ToDouble(cr1))
                {
                    txtAmount.Text = dr1;
                }
                else
                {
                    txtAmount.Text = cr1;
                }

                if (voucherType == "Expense Voucher")
                {
                    // Tax rows are found by fixed account ids: the debit on AC_ID 11 is read as
                    // IGST, 12 as CGST and 13 as SGST, the same ids SaveRecords writes, so the two
                    // methods must keep them in step.
                    string igst = cf.GetSingleValue("SELECT DR from tb_Ledger WHERE AC_ID = 11 and EntryType = '" + voucherType + "' AND ManualNo = " + dr["ManualNo"].ToString() + "");
                    string cgst = cf.GetSingleValue("SELECT DR from tb_Ledger WHERE AC_ID = 12 and EntryType = '" + voucherType + "' AND ManualNo = " + dr["ManualNo"].ToString() + "");
                    string sgst = cf.GetSingleValue("SELECT DR from tb_Ledger WHERE AC_ID = 13 and EntryType = '" + voucherType + "' AND ManualNo = " + dr["ManualNo"].ToString() + "");
                    // A row of this voucher whose account sits under 'Bank Accounts' marks a bank
                    // payment; a null result leaves the mode as it was.
                    DataRow bank = cf.GetSingleRow("SELECT l.AC_ID ,l.DR FROM tb_Ledger l INNER JOIN tb_AcMaster m ON l.AC_ID = m.Ac_ID WHERE l.ManualNo = " + dr["ManualNo"].ToString() + " AND m.Under = 'Bank Accounts' AND l.EntryType = '" + voucherType + "'");
                    if (igst != null)
                        lbligst.Text = igst;
                    else
                        lbligst.Text = "0";

                    if (cgst != null)
                    {
                        lblcgst.Text = cgst;
                        lblsgst.Text = sgst;
                    }
                    else
                    {
                        lblcgst.Text = "0";
                        lblsgst.Text = "0";
                    }

                    if (Convert.ToDouble(igst) > 0 || Convert.ToDouble(cgst) > 0)
                    {
                        checkBox1.Checked = true;
                        if (Convert.ToDouble(igst) > 0)
                        {

                            // Checking chkIgst raises chkIgst_CheckedChanged while txtAmount still
                            // holds the full stored amount; the assignments below then overwrite
                            // the amount and the labels.
                            chkIgst.Checked = true;
                            if (Convert.ToDouble(dr1) > Convert.ToDouble(cr1))
                            {
                                // Worked case: DR 1180 with IGST 180 gives taxable 1180 - 180 =
                                // 1000 and rate 180 / 1000 * 100 = 18. Writing txtgstPer raises
                                // txtgstPer_TextChanged, which reruns calculateGST on 1000 at 18
                                // and reformats the labels before CGST and SGST are set to 0.
                                txtAmount.Text = (Convert.ToDecimal(dr1) - Convert.ToDecimal(igst)).ToString();
                                lbltotal.Text = dr1;
                                decimal li = Convert.ToDecimal(lbligst.Text);
                                decimal txt = Convert.ToDecimal(txtAmount.Text);
                                decimal ddd = (li / txt) * 100;
                                txtgstPer.Text = ddd.ToString();
                                lblcgst.Text = "0";
                                lblsgst.Text = "0";
                            }
                            else
                            {
                                // When the credit side is larger the total and taxable amount are
                                // set but no rate is computed, so txtgstPer keeps its earlier
                                // text.
                                txtAmount.Text = (Convert.ToDecimal(cr1) - Convert.ToDecimal(igst)).ToString();
                                lbltotal.Text = cr1;
                                lblcgst.Text = "0";
                                lblsgst.Text = "0";
                            }
                        }
                        else
                        {
                            if (Convert.ToDouble(dr1) > Convert.ToDouble(cr1))
                            {
                                // CGST case: DR 1180 with CGST 90 and SGST 90 gives taxable 1180 -
                                // 180 = 1000, and the rate is taken as twice the CGST over it, 180
                                // / 1000 * 100 = 18, which again triggers calculateGST through the
                                // rate box.
                                txtAmount.Text = (Convert.ToDecimal(dr1) - (Convert.ToDecimal(cgst) + Convert.ToDecimal(sgst))).ToString();
                                lbltotal.Text = dr1;
                                decimal cgsts = (Convert.ToDecimal(lblcgst.Text) * 2);
                                decimal txt = Convert.ToDecimal(txtAmount.Text);
                                decimal ddd = (cgsts / txt) * 100;
                                txtgstPer.Text = ddd.ToString();
                                lbligst.Text = "0";
                            }
                            else
                            {
                                txtAmount.Text = (Convert.ToDecimal(cr1) - (Convert.ToDecimal(cgst) + Convert.ToDecimal(sgst))).ToString();
                                lbltotal.Text = cr1;
                                lbligst.Text = "0";
                            }
                        }
                    }
                    else
                    {
                        checkBox1.Checked = false;
                    }

                    // Setting the mode text selects Online / Bank and, through its selection
                    // handler, shows the bank panel; the stored account id then selects the
                    // matching entry that getBankList bound at Load.
                    if (bank != null)
                    {
                        cmbPaymentMode.Text = "Online / Bank";
                        cmbBank.SelectedValue = Convert.ToInt32(bank["AC_ID"].ToString());
                    }
                }

                // A stored voucher is on screen now, so deleting becomes possible; the GST print
                // layout reads this flag as well.
                btnDelete.Visible = true;

            }
        }


        /// <summary>
        /// Fills the hidden ledger and transaction serials and the visible voucher and reference
        /// numbers from cf.GetNextValue over the current maxima. EntryNo and Tr_id are read across
        /// all rows, while ManualNo and RefNo are read within voucherType, so each voucher type
        /// keeps its own voucher and reference numbering.
        /// </summary>
        private void getNextSerial()
        {
            string srno = cf.GetNextValue("SELECT MAX(EntryNo) from tb_Ledger");
            string voucherNo = cf.GetNextValue("SELECT MAX(ManualNo) from tb_Ledger  WHERE EntryType = '" + voucherType + "'");
            string refno = cf.GetNextValue("SELECT MAX(RefNo) from tb_Ledger  WHERE EntryType = '" + voucherType + "'");
            string trId = cf.GetNextValue("SELECT Max(Tr_id) from tb_transactions");
            txtrefid.Text = refno;
            txtvoucherNo.Text = voucherNo;
            txtledgerno.Text = srno;
            txttrId.Text = trId;
        }
        /// <summary>
        /// Binds bank accounts with Ac_ID as value and Account_Name as text; with no rows the combo
        /// stays unbound and Load skips selecting a default.
        /// </summary>
        private void getBankList()
        {
            string query = "SELECT Ac_ID,Account_Name from tb_AcMaster where Under = 'Bank Accounts'";
            DataTable dt = cf.fillcombobox(query);
            if (dt.Rows.Count > 0)
            {
                cmbBank.DataSource = dt;
                cmbBank.ValueMember = "Ac_ID";
                cmbBank.DisplayMember = "Account_Name";
            }
        }

        /// <summary>
        /// Order matters here: settings, the mode list and the bank list are ready before any
        /// voucher is loaded, so getVoucheretails can select the stored bank and mode, and serials
        /// are fetched before the voucher's own numbers replace the visible ones.
        /// </summary>
        private void frmExpenseVoucher_Load(object sender, EventArgs e)
        {
            // Attached once per form instance; attaching it again would run the drawing twice for
            // every page.
            printDocuments.PrintPage += PrintDocuments_PrintPage;

            cf.SetFocusColor(cpnl1);
            cf.SetFocusColor(cpnl2);
            cf.SetFocusColor(cpnl3);
            cf.SetFocusColor(cpnl4);
            cf.SetFocusColor(cpnl5);
            cf.SetFocusColor(cpnl6);
            cf.SetFocusColor(cpnl8);
            cf.SetFocusColor(cpnl9);
            cf.SetFocusColor(cpnl10);
            // Print settings are read up front so a print right after the first save already knows
            // the printer and method.
            Get_settings();
            getSetCmbPaymemntMode();
            getBankList();
            Create_Ledger_DB();
            // Fresh serials come first; a ledger voucher loaded below overwrites the voucher and
            // reference numbers but keeps these new hidden EntryNo and Tr_id values.
            getNextSerial();
            lblVoucherType.Text = voucherType;
            // Selects the first bank only when the list has entries, since setting SelectedIndex 0
            // on an empty combo would throw.
            if (cmbBank.Items.Count > 0)
                cmbBank.SelectedIndex = 0;

            // Opening from the ledger loads the voucher named by GlobalData.ledgerValue and then
            // clears that value so a later open starts from a blank form.
            if (fromPage == "Ledger")
            {
                getVoucheretails(GlobalData.ledgerValue);
                GlobalData.ledgerValue = "";
            }
            // Focus starts on the date, the first field of the Enter-to-Tab chain set up by the
            // key handlers.
            dateTimePicker2.Focus();
        }


        /// <summary>
        /// Reads the printer name and the print method; printRecieptSize treats an empty method as
        /// "print nothing".
        /// </summary>
        private void Get_settings()
        {
            printername = cf.GetSingleValue("SELECT SetValues from tb_Prints_Settings where srno = 17");
            printMethod = cf.GetSingleValue("SELECT SetValues from tb_Prints_Settings where srno = 18");
        }

        /// <summary>
        /// Builds the SQL for one save without running it. It first queues deletes of the voucher's
        /// tb_Ledger rows and its tb_transactions row, so saving an edited voucher replaces it.
        /// Then it queues the party debit, one summary row, the tax debits when GST applies, and a
        /// credit to the chosen bank or to AC_ID 3. Worked case: 1000 at 18% split, cash mode,
        /// gives DR 1180 on the party, DR 90 on 12, DR 90 on 13 and CR 1180 on 3.
        /// </summary>
        private void SaveRecords()
        {
            // dr is the plain amount without GST and the parsed total with it; cr stays 0, so the
            // party row is always written as a debit.
            string dr = "0";
            string cr = "0";
            string crdrType = "Cash";
            if (voucherType == "Expense Voucher")
            {
                if (!checkBox1.Checked)
                {
                    dr = txtAmount.Text;
                }
                else
                {
                    // lbltotal holds Indian-format text, so it is parsed back to a number before
                    // it goes into the DR column.
                    dr = CommanFunctions.FromIndianCurrencyFormat(lbltotal.Text).ToString();
                }
            }

            if (cmbPaymentMode.Text != "Cash")
            {
                crdrType = "Online";
            }

            #region DELETE
            // ManualNo is placed without quotes, so txtvoucherNo must hold a number; the Ref_id in
            // the next delete is quoted and passed through EscapeSql.
            string deleteQuery = "Delete from tb_Ledger Where ManualNo = " + txtvoucherNo.Text + " And EntryType = '" + voucherType + "'";
            queryList.Add(deleteQuery);
            deleteQuery = "Delete from tb_transactions Where Ref_id = '" + EscapeSql(txtrefid.Text) + "' And trType = '" + voucherType + "'";
            queryList.Add(deleteQuery);
            #endregion

            #region main
            // The date is wrapped in # delimiters as the date literal of the database's SQL
            // dialect, in month/day/year order.
            string dates = "#" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "#";
            // Party row. Every tb_Ledger row this method inserts uses SrNo 1 and IsClere 'Yes',
            // and they share ManualNo, EntryType, EntryDate and RefNo, which is how the delete and
            // getVoucheretails find them again.
            string insertQuery = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + txtvoucherNo.Text + "','1','" + voucherType + "'," + dates + ",'" + EscapeSql(txtrefid.Text) + "','" + txtAccId.Text + "','" + EscapeSql(dr) + "','" + cr + "','" + EscapeSql(txtNaration.Text) + "','Yes')";
            queryList.Add(insertQuery);

            if (checkBox1.Checked)
            {
                // With GST the summary row stores the label values parsed back from Indian format:
                // Taxable_Amount is txtAmount and Gross_Amount is the total, e.g. 1000 and 1180.
                insertQuery = "INSERT INTO tb_transactions(Tr_id,Ref_id,Ac_id,Acc_Name,Taxable_Amount,cgst,sgst,igst,Gross_Amount,trType,trMode,trDate,[Note]) values('" + txttrId.Text + "','" + EscapeSql(txtrefid.Text) + "','" + txtAccId.Text + "','" + EscapeSql(txtAccName.Text) + "','" + EscapeSql(txtAmount.Text) + "','" + CommanFunctions.FromIndianCurrencyFormat(lblcgst.Text) + "','" + CommanFunctions.FromIndianCurrencyFormat(lblsgst.Text) + "','" + CommanFunctions.FromIndianCurrencyFormat(lbligst.Text) + "','" + CommanFunctions.FromIndianCurrencyFormat(lbltotal.Text) + "','" + voucherType + "','" + EscapeSql(cmbPaymentMode.Text) + "'," + dates + ",'" + EscapeSql(txtNaration.Text) + "')";
                queryList.Add(insertQuery);
            }
            else if (!checkBox1.Checked)
            {
                // Without GST the tax columns take the label text as it stands ("0" after a
                // reset), and Gross_Amount repeats txtAmount.
                insertQuery = "INSERT INTO tb_transactions(Tr_id,Ref_id,Ac_id,Acc_Name,Taxable_Amount,cgst,sgst,igst,Gross_Amount,trType,trMode,trDate,[Note]) values('" + txttrId.Text + "','" + EscapeSql(txtrefid.Text) + "','" + txtAccId.Text + "','" + EscapeSql(txtAccName.Text) + "','" + EscapeSql(txtAmount.Text) + "','" + lblcgst.Text + "','" + lblsgst.Text + "','" + lbligst.Text + "','" + EscapeSql(txtAmount.Text) + "','" + voucherType + "','" + EscapeSql(cmbPaymentMode.Text) + "'," + dates + ",'" + EscapeSql(txtNaration.Text) + "')";
                queryList.Add(insertQuery);
            }

            if (checkBox1.Checked)
            {
                // CGST and SGST are tried first; the IGST row is written only when the CGST label
                // parses to zero, matching calculateGST, which zeroes one side.
                if (Convert.ToDouble(CommanFunctions.FromIndianCurrencyFormat(lblcgst.Text)) > 0)
                {
                    if (voucherType == "Expense Voucher")
                    {
                        // AC_ID 12 and 13 both take the CGST label's value, which equals SGST
                        // whenever calculateGST has split the tax into two equal halves, e.g. 90
                        // each of 180.
                        insertQuery = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + txtvoucherNo.Text + "','1','" + voucherType + "'," + dates + ",'" + EscapeSql(txtrefid.Text) + "','12','" + CommanFunctions.FromIndianCurrencyFormat(lblcgst.Text).ToString() + "','" + cr + "','" + EscapeSql(txtNaration.Text) + "','Yes')";
                        queryList.Add(insertQuery);
                        insertQuery = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + txtvoucherNo.Text + "','1','" + voucherType + "'," + dates + ",'" + EscapeSql(txtrefid.Text) + "','13','" + CommanFunctions.FromIndianCurrencyFormat(lblcgst.Text).ToString() + "','" + cr + "','" + EscapeSql(txtNaration.Text) + "','Yes')";
                        queryList.Add(insertQuery);
                    }
                }
                else if (Convert.ToDouble(CommanFunctions.FromIndianCurrencyFormat(lbligst.Text)) > 0)
                {
                    if (voucherType == "Expense Voucher")
                    {
                        // One IGST debit on AC_ID 11 for the whole tax, e.g. 180 on a 1000 base at
                        // 18%.
                        insertQuery = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + txtvoucherNo.Text + "','1','" + voucherType + "'," + dates + ",'" + EscapeSql(txtrefid.Text) + "','11','" + CommanFunctions.FromIndianCurrencyFormat(lbligst.Text).ToString() + "','0','" + EscapeSql(txtNaration.Text) + "','Yes')";
                        queryList.Add(insertQuery);
                    }
                }



                // With GST the balancing row credits the selected bank, or AC_ID 3 in cash mode,
                // with the parsed total, and its narration prefixes the formatted total to the
                // user's text.
                if (cmbPaymentMode.Text != "Cash")
                {
                    if (voucherType == "Expense Voucher")
                    {
                        if (!checkBox1.Checked)
                        {
                            insertQuery = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + txtvoucherNo.Text + "','1','" + voucherType + "'," + dates + ",'" + EscapeSql(txtrefid.Text) + "','" + cmbBank.SelectedValue.ToString() + "','" + CommanFunctions.FromIndianCurrencyFormat(txtAmount.Text).ToString() + "','0','from Cash: " + EscapeSql(txtAmount.Text) + " " + EscapeSql(txtNaration.Text) + "','Yes')";
                            queryList.Add(insertQuery);
                        }
                        else
                        {
                            insertQuery = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + txtvoucherNo.Text + "','1','" + voucherType + "'," + dates + ",'" + EscapeSql(txtrefid.Text) + "','" + cmbBank.SelectedValue.ToString() + "','0','" + CommanFunctions.FromIndianCurrencyFormat(lbltotal.Text).ToString() + "','from Account: " + lbltotal.Text + " " + EscapeSql(txtNaration.Text) + "','Yes')";
                            queryList.Add(insertQuery);
                        }

                    }
                }
                else
                {
                    if (voucherType == "Expense Voucher")
                    {
                        if (!checkBox1.Checked)
                        {
                            insertQuery = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + txtvoucherNo.Text + "','1','" + voucherType + "'," + dates + ",'" + EscapeSql(txtrefid.Text) + "','3','" + CommanFunctions.FromIndianCurrencyFormat(txtAmount.Text).ToString() + "','0','By Cash: " + EscapeSql(txtAmount.Text) + " " + EscapeSql(txtNaration.Text) + "','Yes')";
                            queryList.Add(insertQuery);
                        }
                        else
                        {
                            insertQuery = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + txtvoucherNo.Text + "','1','" + voucherType + "'," + dates + ",'" + EscapeSql(txtrefid.Text) + "','3','0','" + CommanFunctions.FromIndianCurrencyFormat(lbltotal.Text).ToString() + "','By Cash: " + lbltotal.Text + " " + EscapeSql(txtNaration.Text) + "','Yes')";
                            queryList.Add(insertQuery);
                        }
                    }
                }

            }

            else
            {
                // Without GST the credit row carries txtAmount itself, e.g. 1000 in cash becomes
                // CR 1000 on AC_ID 3 against the party's DR 1000.
                if (cmbPaymentMode.Text != "Cash")
                {
                    if (voucherType == "Expense Voucher")
                    {
                        if (!checkBox1.Checked)
                        {
                            // Bank mode: the bank id from cmbBank.SelectedValue is written as the
                            // credit account, so a bank must be selected before saving in this
                            // mode.
                            insertQuery = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + txtvoucherNo.Text + "','1','" + voucherType + "'," + dates + ",'" + EscapeSql(txtrefid.Text) + "','" + cmbBank.SelectedValue.ToString() + "','0','" + CommanFunctions.FromIndianCurrencyFormat(txtAmount.Text).ToString() + "','from Cash: " + EscapeSql(txtAmount.Text) + " " + EscapeSql(txtNaration.Text) + "','Yes')";
                            queryList.Add(insertQuery);
                        }
                    }
                }
                else
                {
                    if (voucherType == "Expense Voucher")
                    {
                        if (!checkBox1.Checked)
                        {
                            insertQuery = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + txtvoucherNo.Text + "','1','" + voucherType + "'," + dates + ",'" + EscapeSql(txtrefid.Text) + "','3','0','" + CommanFunctions.FromIndianCurrencyFormat(txtAmount.Text).ToString() + "','from Cash: " + EscapeSql(txtAmount.Text) + " " + EscapeSql(txtNaration.Text) + "','Yes')";
                            queryList.Add(insertQuery);
                        }
                    }
                }
            }

            #endregion main
        }

        /// <summary>
        /// Shows the bank selector only for Online / Bank; any other mode hides it, though
        /// SaveRecords still reads cmbBank whenever the mode text is not "Cash".
        /// </summary>
        private void cmbPaymentMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPaymentMode.Text == "Online / Bank")
            {
                cpnl5.Visible = true;
            }
            else
            {
                cpnl5.Visible = false;
            }
        }

        /// <summary>
        /// Attached to txtAccId.TextChanged in InitializeComponent; an account change triggers no
        /// further work.
        /// </summary>
        private void txtAccId_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAccId_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Turning GST on reveals the rate box and GST panel and puts focus on the rate so it is
        /// typed next; turning it off hides both and moves to the narration, leaving the label
        /// values as they are.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                cpnl6.Visible = true;
                pnlGSt.Visible = true;
                txtgstPer.Focus();
            }
            else
            {
                cpnl6.Visible = false;
                pnlGSt.Visible = false;
                txtNaration.Focus();
            }
        }

        /// <summary>
        /// Computes tax as amounts / 100 * percent and total as amount plus tax, then writes both
        /// as Indian-format text. Example: 1000 at 18 gives tax 180 and total 1180; with chkIgst
        /// checked IGST shows 180 and CGST/SGST 0, otherwise CGST and SGST show 90 each and IGST 0.
        /// </summary>
        private void calculateGST(decimal amounts, decimal percents)
        {
            decimal amount = amounts;
            decimal percent = percents;
            decimal gstamount = ((amounts / 100) * percent);
            decimal totalAmount = amount + gstamount;


            if (chkIgst.Checked)
            {
                lbligst.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(gstamount)).ToString();
                lbltotal.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalAmount)).ToString();
                lblcgst.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(0));
                lblsgst.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(0));
            }
            else
            {
                decimal half = (gstamount / 2);
                lbligst.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(0)).ToString();
                lbltotal.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalAmount)).ToString();
                lblcgst.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(half)).ToString();
                lblsgst.Text = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(half)).ToString();
            }
        }

        /// <summary>
        /// Recalculates only when both the amount and the rate parse as positive decimals. An
        /// unparsable or non-positive amount shows the "Enter Amount" message; a bad or zero rate
        /// leaves the labels unchanged without a message.
        /// </summary>
        private void chkIgst_CheckedChanged(object sender, EventArgs e)
        {
            if (decimal.TryParse(txtAmount.Text, out decimal amount) && amount > 0)
            {
                if (decimal.TryParse(txtgstPer.Text, out decimal gstPer) && gstPer > 0)
                {
                    calculateGST(Convert.ToDecimal(txtAmount.Text), Convert.ToDecimal(txtgstPer.Text));
                }
            }
            else
            {
                MessageBox.Show("Please Enter Amount First", "Enter Amount", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fires on every keystroke and on every programmatic text change, so typing 18 calculates
        /// first at 1 and then at 18, and getVoucheretails relies on it to reformat the labels. An
        /// empty amount makes each keystroke show the message.
        /// </summary>
        private void txtgstPer_TextChanged(object sender, EventArgs e)
        {
            if (decimal.TryParse(txtAmount.Text, out decimal amount) && amount > 0)
            {
                if (decimal.TryParse(txtgstPer.Text, out decimal gstPer) && gstPer > 0)
                {
                    calculateGST(Convert.ToDecimal(txtAmount.Text), Convert.ToDecimal(txtgstPer.Text));
                }
            }
            else
            {
                MessageBox.Show("Please Enter Amount First", "Enter Amount", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtgstPer_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
        }

        // ***************** S A V E   B T N ********************

        private void button8_Click(object sender, EventArgs e)
        {
            // Save needs an account and an amount. SaveRecords queues the batch and
            // InsertMultipleQuery runs it; the slip is printed before the fields are cleared
            // because the print handler draws straight from them.
            if (txtAccId.Text != string.Empty && txtAmount.Text != string.Empty)
            {

                // A normal save resets the form for the next voucher; a save of a voucher opened
                // from the ledger reports back through OnReturnValue and leaves the fields in
                // place.
                if (fromPage != "Ledger")
                {
                    SaveRecords();
                    if (cf.InsertMultipleQuery(queryList))
                    {
                        MessageBox.Show("Successfull");
                        printRecieptSize();
                        // The log text uses the ledger and reference numbers of the voucher just
                        // saved, which is why it runs before getNextSerial replaces them.
                        cf.UpdateLog("Added / Updated " + lblVoucherType.Text + " Entry ", lblVoucherType.Text + " Entry", txtledgerno.Text + "--" + txtrefid.Text);
                        queryList.Clear();
                        // New serials for the next entry; moving the mode back to Cash raises its
                        // selection handler when the index changes, hiding the bank selector.
                        getNextSerial();
                        if (cmbBank.Items.Count > 0)
                            cmbBank.SelectedIndex = 0;
                        cmbPaymentMode.SelectedIndex = 0;
                        txtAccId.Text = txtAccName.Text = txtAmount.Text = txtNaration.Text = string.Empty;
                        lblcgst.Text = lblsgst.Text = lbligst.Text = lbltotal.Text = "0";
                        lbloutStanding.Text = "";
                        // Unchecking checkBox1 hides the rate box and GST panel through its
                        // handler; the GST labels were already set back to "0" above.
                        checkBox1.Checked = chkIgst.Checked = false;
                        btnDelete.Visible = false;
                        dateTimePicker2.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Fail");
                    }
                }

                else
                {
                    // Same save sequence as the normal path, with the log written before the print
                    // here.
                    SaveRecords();
                    if (cf.InsertMultipleQuery(queryList))
                    {
                        cf.UpdateLog("Added / Updated " + lblVoucherType.Text + " Entry ", lblVoucherType.Text + " Entry", txtledgerno.Text + "--" + txtrefid.Text);
                        printRecieptSize();
                        MessageBox.Show("Successfull");
                        queryList.Clear();
                        // Lets the opener react to the finished save; when no handler is attached,
                        // nothing else happens.
                        OnReturnValue?.Invoke("Finish");
                    }
                    else
                    {
                        MessageBox.Show("Fail");
                    }
                }
            }
            else
            {
                // An empty account id or amount stops the save before any SQL is built.
                frmMsgError frm = new frmMsgError("Please select account and enter Amount");
                frm.ShowDialog();
            }
        }


        /// <summary>
        /// Copies tb_companyinfo columns into the header fields; the column name comapanyName is
        /// used as written and must match the table.
        /// </summary>
        private void GetCompanyDetails(DataRow dr)
        {
            companyName = dr["comapanyName"].ToString();
            mobileNumber1 = dr["mobile1"].ToString();
            mobileNumber2 = dr["mobile2"].ToString();
            gstin = dr["gstin"].ToString();
            PanNumber = dr["pan"].ToString();
            adress1 = dr["address1"].ToString();
            adress2 = dr["address2"].ToString();
            adress3 = dr["address3"].ToString();
            adrees4 = dr["address4"].ToString();
            printHead = dr["PrintTopLine"].ToString();
            qrUrl = dr["qr"].ToString();
        }

        // **************** PRINT *********************
        private void PrintDocuments_PrintPage(object sender, PrintPageEventArgs e)
        {
            // a is the running x position and c the running y position in the page's units
            // (hundredths of an inch for a printer page); each block draws at c and then advances
            // it, so moving a block means shifting every later c step. No HasMorePages is set, so
            // each print is one page.
            int a = 0; int c = 0;

            #region A4

            string qry = "SELECT * from tb_companyinfo";
            // Company details and the logo and QR paths are fetched again on every page, so
            // changes in tb_companyinfo show up on the next print.
            DataRow dr = cf.GetSingleRowCmp(qry);
            GetCompanyDetails(dr);
            string partyName = txtAccName.Text;
            // Reads the mobile column of the party account; the thermal slip prints it as "Mobile
            // No".
            string bankName = cf.GetSingleValue("SELECT mobile from tb_AcMaster where Ac_ID = " + txtAccId.Text + "");
            string logopath = dr["logo"].ToString();
            string qrpath = dr["qr"].ToString();
            // Both images load from the stored paths; Image.FromFile throws when a file is
            // missing, which ends the page before anything is drawn.
            Image img = Image.FromFile(logopath);
            Image imgqr = Image.FromFile(qrpath);

            // The A4 slip has two variants: without GST it prints the plain amount; with GST it
            // prints lbltotal and breaks out the taxable, GST and net amounts in the credit
            // column.
            if (CommanFunctions.VoucherPrintCategory == "A4")
            {
                if (!checkBox1.Checked)
                {
                    int logowidth = 80;
                    int logoheight = 80;

                    int xCoordinate = 10;
                    int yCoordinate = 25;

                    // The logo is drawn in an 80 by 80 box at (10, 25) and disposed right after,
                    // since nothing later on the page uses it.
                    e.Graphics.DrawImage(img, new Rectangle(xCoordinate, yCoordinate, logowidth, logoheight));

                    img.Dispose();

                    Font underlineFont = new Font("Arial", 8, FontStyle.Underline);
                    SolidBrush brush = new SolidBrush(Color.Black);

                    Font boldFont = new Font("Arial", 8, FontStyle.Bold);
                    SolidBrush boldBrush = new SolidBrush(Color.Black);
                    a = 100;
                    c = 10;
                    float pageWidth = e.PageBounds.Width;

                    Font fontArial = new Font("Arial", 12, FontStyle.Bold);
                    SizeF hdsize = e.Graphics.MeasureString(printHead, boldFont);
                    // Centring pattern used throughout: on a page 827 wide a heading measuring 127
                    // starts at (827 - 127) / 2 = 350.
                    float hdmiddleCanvasBegin = (pageWidth - hdsize.Width) / 2;
                    e.Graphics.DrawString(printHead, boldFont, boldBrush, new PointF(hdmiddleCanvasBegin, c));

                    a = 80;
                    c = c + 20;

                    SizeF textSize = e.Graphics.MeasureString(companyName, fontArial);
                    float middleCanvasBegin = (pageWidth - textSize.Width) / 2;


                    RectangleF drawingArea = new RectangleF(a + 10, c, (middleCanvasBegin - 10), 30);
                    StringFormat formats = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };

                    e.Graphics.DrawString(companyName, new Font("Arial", 12, FontStyle.Bold), boldBrush, middleCanvasBegin, c);

                    c = c + 20;

                    RectangleF drawingAreas = new RectangleF(a + 10, c, pageWidth, 30);
                    StringFormat formatss = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };
                    fontArial = new Font("Bahnschrif", 10, FontStyle.Bold);
                    textSize = e.Graphics.MeasureString((adress1 + adress2 + adress3 + adrees4), fontArial);
                    middleCanvasBegin = (pageWidth - textSize.Width) / 2;
                    // The four address fields are joined with no separator and centred as one
                    // line, so each stored address part must carry its own spacing or punctuation.
                    e.Graphics.DrawString(adress1 + adress2 + adress3 + adrees4, new Font("Bahnschrif", 10, FontStyle.Bold), boldBrush, middleCanvasBegin, c);

                    c = c + 30;

                    textSize = e.Graphics.MeasureString(("Contact :" + mobileNumber1 + ", " + mobileNumber2), new Font("Bahnschrif", 9, FontStyle.Regular));
                    middleCanvasBegin = (pageWidth - textSize.Width) / 2;
                    e.Graphics.DrawString("Contact :" + mobileNumber1 + ", " + mobileNumber2, new Font("Bahnschrif", 9, FontStyle.Regular), boldBrush, new PointF(middleCanvasBegin, c));

                    c = c + 20;
                    textSize = e.Graphics.MeasureString("Receipt", new Font("Arial", 12, FontStyle.Underline));
                    middleCanvasBegin = (pageWidth - textSize.Width) / 2;
                    e.Graphics.DrawString("Receipt", new Font("Arial", 12, FontStyle.Underline), boldBrush, new PointF(middleCanvasBegin, c));


                    c += 30;

                    using (Pen pen = new Pen(Color.Black, 1))
                    {
                        // Two side-by-side header boxes 60 high: on an 827-wide page
                        // Convert.ToInt32(413.5) rounds to 414, giving a left box at x 5 and a
                        // right box at x 412, each 411 wide.
                        Rectangle rectangle = new Rectangle(5, c, Convert.ToInt32(pageWidth / 2) - 3, 60);
                        e.Graphics.DrawRectangle(pen, rectangle);
                        Rectangle rectangle1 = new Rectangle(Convert.ToInt32(pageWidth / 2) - 2, c, Convert.ToInt32(pageWidth / 2) - 3, 60);
                        e.Graphics.DrawRectangle(pen, rectangle1);
                    }

                    c += 10;
                    a = 10;
                    // Voucher number and date share the first row inside the boxes at x 10 and x
                    // 190; the amount labels sit at x 430.
                    e.Graphics.DrawString("Voucher No : " + txtvoucherNo.Text, new Font("Arial", 8, FontStyle.Regular), boldBrush, new PointF(a, c));
                    a = 190;
                    e.Graphics.DrawString("Date : " + dateTimePicker2.Text, new Font("Arial", 8, FontStyle.Regular), boldBrush, new PointF(a, c));

                    a = 190;
                    e.Graphics.DrawString("For Amount : ", new Font("Arial", 8, FontStyle.Regular), boldBrush, new PointF(430, c));
                    using (Font boldFonts = new Font("Arial", 8, FontStyle.Bold))
                    {
                        Brush boldBrushs = Brushes.Black;
                        string boldTexts = txtAmount.Text;
                        SizeF boldTextSizes = e.Graphics.MeasureString(boldTexts, boldFonts);
                        // Right alignment: the text ends 40 units inside the printable edge, e.g.
                        // width 827, text 40 wide and HardMarginX 0 give x = 827 - 40 - 0 - 40 =
                        // 747.
                        float boldMiddleCanvasBegins = e.PageBounds.Width - boldTextSizes.Width - e.PageSettings.HardMarginX - 40;
                        e.Graphics.DrawString(boldTexts, boldFonts, boldBrushs, new PointF(boldMiddleCanvasBegins, c));
                    }

                    c += 15;
                    a = 10;
                    e.Graphics.DrawString("Party Name: " + txtAccName.Text, new Font("Arial", 8, FontStyle.Bold), boldBrush, new PointF(a, c)); ;

                    e.Graphics.DrawString("Received Amount : ", new Font("Arial", 8, FontStyle.Bold), boldBrush, new PointF(430, c)); ;
                    using (Font boldFonts = new Font("Arial", 8, FontStyle.Bold))
                    {
                        Brush boldBrushs = Brushes.Black;
                        string boldTexts = txtAmount.Text;
                        SizeF boldTextSizes = e.Graphics.MeasureString(boldTexts, boldFonts);
                        float boldMiddleCanvasBegins = e.PageBounds.Width - boldTextSizes.Width - e.PageSettings.HardMarginX - 40;
                        e.Graphics.DrawString(boldTexts, boldFonts, boldBrushs, new PointF(boldMiddleCanvasBegins, c));
                    }

                    c += 15;
                    string total = "";

                    e.Graphics.DrawString(total, new Font("Arial", 8, FontStyle.Regular), boldBrush, new PointF(430, c));
                    c = c + 25;
                    SizeF textSize1 = e.Graphics.MeasureString("Perticulars", new Font("Arial", 8, FontStyle.Underline));
                    float middleCanvasBegin1 = (pageWidth - textSize1.Width) / 2;
                    e.Graphics.DrawString("Perticulars", new Font("Arial", 8, FontStyle.Underline), boldBrush, new PointF(middleCanvasBegin1, c));

                    float y = c + 18;
                    Pen blackPen = new Pen(Color.Black, 1);
                    blackPen.DashStyle = DashStyle.Solid;
                    blackPen.Dispose();
                    float boxTop = y + 10;
                    float leftMargin = 50;
                    float rightMargin = pageWidth - 100; // Adjust if needed
                    float detailHeight = 25;
                    // The credit column begins at 70% of the detail width: with width 827,
                    // rightMargin is 727 and creditColX is 50 + 508.9 = 558.9.
                    float creditColX = leftMargin + rightMargin * 0.7f;

                    // Fonts
                    Font headerFont = new Font("Arial", 8, FontStyle.Bold);
                    Font contentFont = new Font("Arial", 9);

                    // Headers
                    string col1Text = "Particular Details";
                    string col2Text = "Credit";
                    SizeF col1Size = e.Graphics.MeasureString(col1Text, headerFont);
                    float col1X = leftMargin + 5;
                    float headerY = boxTop - col1Size.Height - 3;
                    e.Graphics.DrawString(col1Text, headerFont, Brushes.Black, new PointF(col1X, headerY + 10));

                    SizeF col2Size = e.Graphics.MeasureString(col2Text, headerFont);
                    // Right alignment inside the credit column: creditColX + 0.3 * rightMargin
                    // equals leftMargin + rightMargin, so the text ends at 50 + 727 - 5 = 772 on
                    // an 827-wide page.
                    float col2X = creditColX + (rightMargin * 0.3f - col2Size.Width) - 5; // right aligned
                    e.Graphics.DrawString(col2Text, headerFont, Brushes.Black, new PointF(col2X, headerY + 10));

                    // Detail box
                    e.Graphics.DrawRectangle(Pens.Black, leftMargin, boxTop + 50, rightMargin, detailHeight);

                    // Particular Details content
                    string particularsText = "";
                    if (lblVoucherType.Text == "Receipt Voucher")
                        particularsText = "By " + txtAccName.Text;
                    else if (lblVoucherType.Text == "Payment Voucher")
                        particularsText = "To " + txtAccName.Text;

                    // Credit content
                    string creditText = "Total Amount ₹ " + txtAmount.Text;

                    c = c + 20;
                    e.Graphics.DrawString(particularsText, contentFont, Brushes.Black, new PointF(leftMargin + 5, boxTop + 10));
                    SizeF creditTextSize = e.Graphics.MeasureString(creditText, contentFont);
                    float creditTextX = creditColX + (rightMargin * 0.3f - creditTextSize.Width) - 5; // right-aligned
                    e.Graphics.DrawString(creditText, contentFont, Brushes.Black, new PointF(creditTextX, boxTop + 10));


                    y = c + 15;
                    Pen topPen = new Pen(Color.Black, 1);
                    topPen.DashStyle = DashStyle.Solid;
                    topPen.Dispose();

                    y = c + 25;
                    blackPen = new Pen(Color.Black, 1);
                    blackPen.DashStyle = DashStyle.Dot;
                    blackPen.Dispose();

                    y = c + 15;
                    blackPen = new Pen(Color.Black, 1);
                    blackPen.DashStyle = DashStyle.Dot;
                    blackPen.Dispose();

                    c = c + 20;
                    using (Pen pen = new Pen(Color.Black, 1))
                    {
                        Rectangle rectangle = new Rectangle(Convert.ToInt32(pageWidth / 2) - 10, c, Convert.ToInt32(pageWidth / 2) - 3, 160);
                    }

                    c += 5;

                    #region foot QR 

                    a = Convert.ToInt32(pageWidth / 2) - 4;
                    string banktotal = CommanFunctions.ToIndianCurrencyFormat(CommanFunctions.FromIndianCurrencyFormat(txtAmount.Text));

                    using (Font boldFonts = new Font("Arial", 8, FontStyle.Bold))
                    {
                        Brush boldBrushs = Brushes.Black;
                        string boldTexts = banktotal;
                        SizeF boldTextSizes = e.Graphics.MeasureString(boldTexts, boldFonts);
                        float boldMiddleCanvasBegins = c;
                        float boldMiddleCanvasBeginss = e.PageBounds.Width - boldTextSizes.Width - e.PageSettings.HardMarginX - 50;
                        boldFonts.Dispose();
                    }

                    c = c + 40;

                    a = Convert.ToInt32(pageWidth / 2) - 4;
                    // The amount is parsed back from Indian format and spelled out by
                    // ConvertAmountToWords, then right-aligned 50 units inside the printable edge
                    // at the current c.
                    double totalAmountInWords = CommanFunctions.FromIndianCurrencyFormat(txtAmount.Text);
                    string text = "Amount In Words " + CommanFunctions.ConvertAmountToWords(totalAmountInWords);
                    using (Font boldFonts = new Font("Arial", 9, FontStyle.Regular))
                    {
                        Brush boldBrushs = Brushes.Black;
                        string boldTexts = text;
                        SizeF boldTextSizes = e.Graphics.MeasureString(boldTexts, boldFonts);
                        float boldMiddleCanvasBegins = c;
                        float boldMiddleCanvasBeginss = e.PageBounds.Width - boldTextSizes.Width - e.PageSettings.HardMarginX - 50;
                        e.Graphics.DrawString(boldTexts, boldFonts, boldBrushs, new PointF(boldMiddleCanvasBeginss, boldMiddleCanvasBegins));
                        boldFonts.Dispose();
                    }

                    c += 60;

                    // Two signature captions on one row: the receiver's 50 units in from the left
                    // hard margin, the depositor's right-aligned 50 units in from the right.
                    using (Font drawFont = new Font("Arial", 9, FontStyle.Regular))
                    {
                        Brush brushes = Brushes.Black;
                        string text1 = "Receiver Signature";
                        float widthPoints = e.PageSettings.HardMarginX + 50;
                        float heightPoints = c;

                        e.Graphics.DrawString(text1, drawFont, brushes, new PointF(widthPoints, heightPoints));

                        string text2 = "Depositor Signature";

                        SizeF textSizes = e.Graphics.MeasureString(text2, drawFont);
                        float middleCanvasBegins = e.PageBounds.Width - textSizes.Width - e.PageSettings.HardMarginX - 50;

                        e.Graphics.DrawString(text2, drawFont, brushes, new PointF(middleCanvasBegins, heightPoints));

                        drawFont.Dispose();

                    }

                    #endregion foot QR 
                    c = c + 20;

                    textSize = e.Graphics.MeasureString("---Thank You. Visit Again---", new Font("Arial", 7, FontStyle.Regular));
                    middleCanvasBegin = (pageWidth - textSize.Width) / 2;
                    // The footer closes the slip with a centred thank-you line and a dotted rule
                    // across the full page width 15 units below it.
                    e.Graphics.DrawString("---Thank You. Visit Again---", new Font("Arial", 7, FontStyle.Regular), boldBrush, new PointF(middleCanvasBegin, c));

                    y = c + 15;
                    blackPen = new Pen(Color.Black, 1);
                    blackPen.DashStyle = DashStyle.Dot;
                    e.Graphics.DrawLine(blackPen, e.PageBounds.Left, y, e.PageBounds.Right, y);
                    blackPen.Dispose();

                }
                else
                {
                    // Same header as the plain A4 slip; the differences start at the amount rows,
                    // which print lbltotal.
                    int logowidth = 80;
                    int logoheight = 80;

                    int xCoordinate = 10;
                    int yCoordinate = 25;

                    e.Graphics.DrawImage(img, new Rectangle(xCoordinate, yCoordinate, logowidth, logoheight));

                    img.Dispose();

                    Font underlineFont = new Font("Arial", 8, FontStyle.Underline);
                    SolidBrush brush = new SolidBrush(Color.Black);

                    Font boldFont = new Font("Arial", 8, FontStyle.Bold);
                    SolidBrush boldBrush = new SolidBrush(Color.Black);
                    a = 100;
                    c = 10;
                    float pageWidth = e.PageBounds.Width;

                    Font fontArial = new Font("Arial", 12, FontStyle.Bold);
                    SizeF hdsize = e.Graphics.MeasureString(printHead, boldFont);
                    float hdmiddleCanvasBegin = (pageWidth - hdsize.Width) / 2;
                    e.Graphics.DrawString(printHead, boldFont, boldBrush, new PointF(hdmiddleCanvasBegin, c));

                    a = 80;
                    c = c + 20;

                    SizeF textSize = e.Graphics.MeasureString(companyName, fontArial);
                    float middleCanvasBegin = (pageWidth - textSize.Width) / 2;


                    RectangleF drawingArea = new RectangleF(a + 10, c, (middleCanvasBegin - 10), 30);
                    StringFormat formats = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };

                    e.Graphics.DrawString(companyName, new Font("Arial", 12, FontStyle.Bold), boldBrush, middleCanvasBegin, c);

                    c = c + 20;

                    RectangleF drawingAreas = new RectangleF(a + 10, c, pageWidth, 30);
                    StringFormat formatss = new StringFormat
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Near
                    };
                    fontArial = new Font("Bahnschrif", 10, FontStyle.Bold);
                    textSize = e.Graphics.MeasureString((adress1 + adress2 + adress3 + adrees4), fontArial);
                    middleCanvasBegin = (pageWidth - textSize.Width) / 2;
                    e.Graphics.DrawString(adress1 + adress2 + adress3 + adrees4, new Font("Bahnschrif", 10, FontStyle.Bold), boldBrush, middleCanvasBegin, c);

                    c = c + 30;

                    textSize = e.Graphics.MeasureString(("Contact :" + mobileNumber1 + ", " + mobileNumber2), new Font("Bahnschrif", 9, FontStyle.Regular));
                    middleCanvasBegin = (pageWidth - textSize.Width) / 2;
                    e.Graphics.DrawString("Contact :" + mobileNumber1 + ", " + mobileNumber2, new Font("Bahnschrif", 9, FontStyle.Regular), boldBrush, new PointF(middleCanvasBegin, c));

                    c = c + 20;
                    textSize = e.Graphics.MeasureString("Receipt", new Font("Arial", 12, FontStyle.Underline));
                    middleCanvasBegin = (pageWidth - textSize.Width) / 2;
                    e.Graphics.DrawString("Receipt", new Font("Arial", 12, FontStyle.Underline), boldBrush, new PointF(middleCanvasBegin, c));

                    c += 30;
                    using (Pen pen = new Pen(Color.Black, 1))
                    {
                        Rectangle rectangle = new Rectangle(5, c, Convert.ToInt32(pageWidth / 2) - 3, 60);
                        e.Graphics.DrawRectangle(pen, rectangle);
                        Rectangle rectangle1 = new Rectangle(Convert.ToInt32(pageWidth / 2) - 2, c, Convert.ToInt32(pageWidth / 2) - 3, 60);
                        e.Graphics.DrawRectangle(pen, rectangle1);
                    }

                    c += 10;
                    a = 10;
                    e.Graphics.DrawString("Voucher No : " + txtvoucherNo.Text, new Font("Arial", 8, FontStyle.Regular), boldBrush, new PointF(a, c));
                    a = 190;
                    e.Graphics.DrawString("Date : " + dateTimePicker2.Text, new Font("Arial", 8, FontStyle.Regular), boldBrush, new PointF(a, c));

                    a = 190;
                    e.Graphics.DrawString("For Amount : ", new Font("Arial", 8, FontStyle.Regular), boldBrush, new PointF(430, c));
                    using (Font boldFonts = new Font("Arial", 8, FontStyle.Bold))
                    {
                        Brush boldBrushs = Brushes.Black;
                        string boldTexts = lbltotal.Text;
                        SizeF boldTextSizes = e.Graphics.MeasureString(boldTexts, boldFonts);
                        float boldMiddleCanvasBegins = e.PageBounds.Width - boldTextSizes.Width - e.PageSettings.HardMarginX - 40;
                        e.Graphics.DrawString(boldTexts, boldFonts, boldBrushs, new PointF(boldMiddleCanvasBegins, c));
                    }

                    c += 15;
                    a = 10;
                    e.Graphics.DrawString("Party Name: " + txtAccName.Text, new Font("Arial", 8, FontStyle.Bold), boldBrush, new PointF(a, c)); ;
                    string outStdBalance = "";
                    // The balance text is printed only for a stored voucher, recognised by the
                    // Delete button being visible; for a new voucher the line shows an empty
                    // balance.
                    if (btnDelete.Visible)
                    {
                        outStdBalance = lbloutStanding.Text;
                    }
                    else
                    {
                    }

                    e.Graphics.DrawString("Current Balance: " + outStdBalance, new Font("Arial", 8, FontStyle.Bold), boldBrush, new PointF(a, c + 15)); ;
                    e.Graphics.DrawString("Received Amount : ", new Font("Arial", 8, FontStyle.Bold), boldBrush, new PointF(430, c)); ;
                    using (Font boldFonts = new Font("Arial", 8, FontStyle.Bold))
                    {
                        Brush boldBrushs = Brushes.Black;
                        string boldTexts = lbltotal.Text;
                        SizeF boldTextSizes = e.Graphics.MeasureString(boldTexts, boldFonts);
                        float boldMiddleCanvasBegins = e.PageBounds.Width - boldTextSizes.Width - e.PageSettings.HardMarginX - 40;
                        e.Graphics.DrawString(boldTexts, boldFonts, boldBrushs, new PointF(boldMiddleCanvasBegins, c));
                    }

                    c += 15;
                    string total = "";

                    e.Graphics.DrawString(total, new Font("Arial", 8, FontStyle.Regular), boldBrush, new PointF(430, c));
                    c = c + 25;
                    SizeF textSize1 = e.Graphics.MeasureString("Perticulars", new Font("Arial", 8, FontStyle.Underline));
                    float middleCanvasBegin1 = (pageWidth - textSize1.Width) / 2;
                    e.Graphics.DrawString("Perticulars", new Font("Arial", 8, FontStyle.Underline), boldBrush, new PointF(middleCanvasBegin1, c));

                    float y = c + 18;
                    Pen blackPen = new Pen(Color.Black, 1);
                    blackPen.DashStyle = DashStyle.Solid;
                    blackPen.Dispose();
                    float boxTop = y + 10;
                    float leftMargin = 50;
                    float rightMargin = pageWidth - 100; // Adjust if needed
                    float detailHeight = 25;
                    float creditColX = leftMargin + rightMargin * 0.7f;

                    // Fonts
                    Font headerFont = new Font("Arial", 8, FontStyle.Bold);
                    Font contentFont = new Font("Arial", 9);

                    // Headers
                    string col1Text = "Particular Details";
                    string col2Text = "Credit";
                    SizeF col1Size = e.Graphics.MeasureString(col1Text, headerFont);
                    float col1X = leftMargin + 5;
                    float headerY = boxTop - col1Size.Height - 3;
                    e.Graphics.DrawString(col1Text, headerFont, Brushes.Black, new PointF(col1X, headerY + 10));

                    SizeF col2Size = e.Graphics.MeasureString(col2Text, headerFont);
                    float col2X = creditColX + (rightMargin * 0.3f - col2Size.Width) - 5; // right aligned
                    e.Graphics.DrawString(col2Text, headerFont, Brushes.Black, new PointF(col2X, headerY + 10));

                    // Detail box
                    e.Graphics.DrawRectangle(Pens.Black, leftMargin, boxTop + 70, rightMargin, detailHeight);

                    // Particular Details content
                    string particularsText = "";
                    if (lblVoucherType.Text == "Receipt")
                        particularsText = "By " + txtAccName.Text;
                    else if (lblVoucherType.Text == "Payment")
                        particularsText = "To " + txtAccName.Text;

                    // Credit content
                    string creditText = "Taxable Amount ₹ " + txtAmount.Text;
                    c = c + 20;
                    // The party line sits 30 units under the column headers, inside the taller
                    // detail area of this variant.
                    e.Graphics.DrawString(particularsText, headerFont, Brushes.Black, new PointF(col1X, headerY + 30));
                    SizeF creditTextSize = e.Graphics.MeasureString(creditText, contentFont);
                    float creditTextX = creditColX + (rightMargin * 0.3f - creditTextSize.Width) - 5; // right-aligned
                    e.Graphics.DrawString(creditText, contentFont, Brushes.Black, new PointF(creditTextX, boxTop + 10));


                    // GST amount is derived as total minus taxable, e.g. 1180 - 1000 = 180; both
                    // sides are parsed from Indian format first.
                    creditText = "GST Amount ₹ " + ((CommanFunctions.FromIndianCurrencyFormat(lbltotal.Text)) - CommanFunctions.FromIndianCurrencyFormat(txtAmount.Text)).ToString();
                    creditTextSize = e.Graphics.MeasureString(creditText, contentFont);
                    creditTextX = creditColX + (rightMargin * 0.3f - creditTextSize.Width) - 5; // right-aligned
                    e.Graphics.DrawString(creditText, contentFont, Brushes.Black, new PointF(creditTextX, boxTop + 25));

                    // Net amount is the parsed total, e.g. 1180, printed 15 units below the GST
                    // line in the same right-aligned column.
                    string billNo = "Net Amount ₹ " + CommanFunctions.FromIndianCurrencyFormat(lbltotal.Text).ToString();
                    c = c + 20;

                    creditTextSize = e.Graphics.MeasureString(billNo, contentFont);
                    creditTextX = creditColX + (rightMargin * 0.3f - creditTextSize.Width) - 5; // right-aligned
                    e.Graphics.DrawString(billNo, contentFont, Brushes.Black, new PointF(creditTextX, boxTop + 40));

                    y = c + 15;
                    Pen topPen = new Pen(Color.Black, 1);
                    topPen.DashStyle = DashStyle.Solid;
                    topPen.Dispose();

                    y = c + 25;
                    blackPen = new Pen(Color.Black, 1);
                    blackPen.DashStyle = DashStyle.Dot;
                    blackPen.Dispose();

                    y = c + 15;
                    blackPen = new Pen(Color.Black, 1);
                    blackPen.DashStyle = DashStyle.Dot;
                    blackPen.Dispose();



                    c = c + 20;
                    using (Pen pen = new Pen(Color.Black, 1))
                    {
                        Rectangle rectangle = new Rectangle(Convert.ToInt32(pageWidth / 2) - 10, c, Convert.ToInt32(pageWidth / 2) - 3, 160);
                    }

                    c += 5;

                    #region foot QR 

                    a = Convert.ToInt32(pageWidth / 2) - 4;
                    string banktotal = CommanFunctions.ToIndianCurrencyFormat(CommanFunctions.FromIndianCurrencyFormat(txtAmount.Text));

                    using (Font boldFonts = new Font("Arial", 8, FontStyle.Bold))
                    {
                        Brush boldBrushs = Brushes.Black;
                        string boldTexts = banktotal;
                        SizeF boldTextSizes = e.Graphics.MeasureString(boldTexts, boldFonts);
                        float boldMiddleCanvasBegins = c;
                        float boldMiddleCanvasBeginss = e.PageBounds.Width - boldTextSizes.Width - e.PageSettings.HardMarginX - 50;
                        boldFonts.Dispose();
                    }

                    c = c + 40;

                    a = Convert.ToInt32(pageWidth / 2) - 4;
                    double totalAmountInWords = CommanFunctions.FromIndianCurrencyFormat(txtAmount.Text);
                    string text = "Amount In Words " + CommanFunctions.ConvertAmountToWords(totalAmountInWords);
                    using (Font boldFonts = new Font("Arial", 9, FontStyle.Regular))
                    {
                        Brush boldBrushs = Brushes.Black;
                        string boldTexts = text;
                        SizeF boldTextSizes = e.Graphics.MeasureString(boldTexts, boldFonts);
                        float boldMiddleCanvasBegins = c;
                        float boldMiddleCanvasBeginss = e.PageBounds.Width - boldTextSizes.Width - e.PageSettings.HardMarginX - 50;
                        e.Graphics.DrawString(boldTexts, boldFonts, boldBrushs, new PointF(boldMiddleCanvasBeginss, boldMiddleCanvasBegins));
                        boldFonts.Dispose();
                    }

                    using (Font boldFonts = new Font("Arial", 9, FontStyle.Regular))
                    {
                        Brush boldBrushs = Brushes.Black;
                        // The narration is right-aligned 25 units below the amount-in-words line.
                        string boldTextss = "Narration : " + txtNaration.Text;
                        SizeF boldTextSizes = e.Graphics.MeasureString(boldTextss, boldFonts);
                        float boldMiddleCanvasBegins = c;
                        float boldMiddleCanvasBeginss = e.PageBounds.Width - boldTextSizes.Width - e.PageSettings.HardMarginX - 50;
                        e.Graphics.DrawString(boldTextss, boldFonts, boldBrushs, new PointF(boldMiddleCanvasBeginss, boldMiddleCanvasBegins + 25));
                        boldFonts.Dispose();
                    }

                    c += 60;

                    using (Font drawFont = new Font("Arial", 9, FontStyle.Regular))
                    {
                        Brush brushes = Brushes.Black;
                        string text1 = "Receiver Signature";
                        float widthPoints = e.PageSettings.HardMarginX + 50;
                        float heightPoints = c;

                        e.Graphics.DrawString(text1, drawFont, brushes, new PointF(widthPoints, heightPoints));

                        string text2 = "Depositor Signature";

                        SizeF textSizes = e.Graphics.MeasureString(text2, drawFont);
                        float middleCanvasBegins = e.PageBounds.Width - textSizes.Width - e.PageSettings.HardMarginX - 50;

                        e.Graphics.DrawString(text2, drawFont, brushes, new PointF(middleCanvasBegins, heightPoints));

                        drawFont.Dispose();

                    }

                    #endregion foot QR 
                    c = c + 20;

                    textSize = e.Graphics.MeasureString("---Thank You. Visit Again---", new Font("Arial", 7, FontStyle.Regular));
                    middleCanvasBegin = (pageWidth - textSize.Width) / 2;
                    e.Graphics.DrawString("---Thank You. Visit Again---", new Font("Arial", 7, FontStyle.Regular), boldBrush, new PointF(middleCanvasBegin, c));

                    y = c + 15;
                    blackPen = new Pen(Color.Black, 1);
                    blackPen.DashStyle = DashStyle.Dot;
                    e.Graphics.DrawLine(blackPen, e.PageBounds.Left, y, e.PageBounds.Right, y);
                    blackPen.Dispose();
                }
            }
            #endregion

            #region 80mm
            // Thermal layout for narrow roll paper; it checks VoucherPrintCategory separately, so
            // a value other than "A4" or "Thermal" prints a page with no content.
            if (CommanFunctions.VoucherPrintCategory == "Thermal")
            {
                string query = "SELECT SetValues from tb_Prints_Settings where srno > 5 and srno < 13";
                DataTable dt = cf.fillcombobox(query);

                int logowidth = 100;
                int logoheight = 100;

                int xCoordinate = 92;
                int yCoordinate = 25;

                // The 100 by 100 logo is drawn at (92, 25), centred for a page about 284 wide.
                e.Graphics.DrawImage(img, new Rectangle(xCoordinate, yCoordinate, logowidth, logoheight));

                img.Dispose();

                Font underlineFont = new Font("Arial", 8, FontStyle.Underline);
                SolidBrush brush = new SolidBrush(Color.Black);

                Font boldFont = new Font("Arial", 8, FontStyle.Bold);
                SolidBrush boldBrush = new SolidBrush(Color.Black);
                a = 100;
                c = 10;
                float pageWidth = e.PageBounds.Width;

                SizeF hdsize = e.Graphics.MeasureString(printHead, boldFont);
                float hdmiddleCanvasBegin = (pageWidth - hdsize.Width) / 2;
                e.Graphics.DrawString(printHead, boldFont, boldBrush, new PointF(hdmiddleCanvasBegin, c));

                a = 10;
                // Jumping from 10 to 130 clears the logo, which ends at 25 + 100 = 125.
                c = c + 120;
                RectangleF drawingArea = new RectangleF(0, c, pageWidth, 100);
                StringFormat formats = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                // Company name and each address part are centred by drawing into a full-width
                // rectangle with centre alignment instead of measuring the text.
                e.Graphics.DrawString(companyName, new Font("Arial", 12, FontStyle.Bold), boldBrush, drawingArea, formats);

                c = c + 20;
                RectangleF drawingAreas = new RectangleF(0, c, pageWidth, 20);
                StringFormat formatss = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(adress1, new Font("Bahnschrif", 9, FontStyle.Regular), boldBrush, drawingAreas, formatss);

                c = c + 20;
                RectangleF drawingAreass = new RectangleF(0, c, pageWidth, 20);
                StringFormat formatsss = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(adress2, new Font("Bahnschrif", 9, FontStyle.Regular), boldBrush, drawingAreass, formatsss);

                c = c + 20;
                RectangleF drawingArease = new RectangleF(0, c, pageWidth, 20);
                StringFormat formatssss = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(adress3, new Font("Bahnschrif", 9, FontStyle.Regular), boldBrush, drawingArease, formatssss);
                c = c + 20;
                RectangleF drawingAreaf = new RectangleF(0, c, pageWidth, 20);
                StringFormat formatsssd = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near
                };
                e.Graphics.DrawString(adrees4, new Font("Bahnschrif", 9, FontStyle.Regular), boldBrush, drawingAreaf, formatsssd);

                c = c + 20;
                SizeF textSize = e.Graphics.MeasureString(("Contact :" + mobileNumber1 + ", " + mobileNumber2), new Font("Bahnschrif", 9, FontStyle.Regular));
                float middleCanvasBegin = (pageWidth - textSize.Width) / 2;
                e.Graphics.DrawString("Contact :" + mobileNumber1 + ", " + mobileNumber2, new Font("Bahnschrif", 9, FontStyle.Regular), boldBrush, new PointF(middleCanvasBegin, c));

                c = c + 20;
                textSize = e.Graphics.MeasureString(("Contact :" + mobileNumber1 + ", " + mobileNumber2), new Font("Bahnschrif", 9, FontStyle.Regular));
                middleCanvasBegin = (pageWidth - textSize.Width) / 2;
                e.Graphics.DrawString(("GSTIN : " + gstin), new Font("Bahnschrif", 9, FontStyle.Regular), boldBrush, new PointF(middleCanvasBegin, c));

                c = c + 20;
                textSize = e.Graphics.MeasureString("Receipt", new Font("Arial", 12, FontStyle.Underline));
                middleCanvasBegin = (pageWidth - textSize.Width) / 2;
                e.Graphics.DrawString("Receipt", new Font("Arial", 12, FontStyle.Underline), boldBrush, new PointF(middleCanvasBegin, c));

                c = c + 25;
                a = 5;
                e.Graphics.DrawString("Voucher No : " + txtvoucherNo.Text, new Font("Arial", 8, FontStyle.Regular), boldBrush, new PointF(a, c));
                a = 180;
                e.Graphics.DrawString("Date : " + dateTimePicker2.Text, new Font("Arial", 8, FontStyle.Regular), boldBrush, new PointF(a, c));

                c = c + 15;
                a = 5;
                e.Graphics.DrawString("Customer Name: " + txtAccName.Text, new Font("Arial", 8, FontStyle.Regular), boldBrush, new PointF(a, c));
                c = c + 15;
                e.Graphics.DrawString("Mobile No: " + bankName, new Font("Arial", 8, FontStyle.Regular), boldBrush, new PointF(a, c)); ;

                c = c + 15;

                SizeF textSize1 = e.Graphics.MeasureString("Perticulars", new Font("Arial", 8, FontStyle.Underline));
                float middleCanvasBegin1 = (pageWidth - textSize1.Width) / 2;
                e.Graphics.DrawString("Perticulars", new Font("Arial", 8, FontStyle.Underline), boldBrush, new PointF(middleCanvasBegin1, c));

                float y = c + 18;
                Pen blackPen = new Pen(Color.Black, 1);
                blackPen.DashStyle = DashStyle.Solid;
                e.Graphics.DrawLine(blackPen, e.PageBounds.Left, y, e.PageBounds.Right, y);
                blackPen.Dispose();

                c = c + 20;
                a = 5;
                // Column headers at x 5, 25, 125, 155 and 185: each step adds the width before the
                // next column, 5 + 20 + 100 + 30 + 30.
                e.Graphics.DrawString("SN", new Font("Arial", 7, FontStyle.Bold), boldBrush, new PointF(a, c));
                a = a + 20;
                e.Graphics.DrawString("Item / Description", new Font("Arial", 7, FontStyle.Bold), boldBrush, new PointF(a, c));
                a = a + 100;
                e.Graphics.DrawString("Qty", new Font("Arial", 7, FontStyle.Bold), boldBrush, new PointF(a, c));
                a = a + 30;
                e.Graphics.DrawString("Rate", new Font("Arial", 7, FontStyle.Bold), boldBrush, new PointF(a, c));
                a = a + 30;
                e.Graphics.DrawString("Total", new Font("Arial", 7, FontStyle.Bold), boldBrush, new PointF(a, c));


                y = c + 15;
                blackPen = new Pen(Color.Black, 1);
                blackPen.DashStyle = DashStyle.Solid;
                e.Graphics.DrawLine(blackPen, e.PageBounds.Left, y, e.PageBounds.Right, y);
                blackPen.Dispose();

                c = c + 10;

                // The voucher's one line: the account and the amount paid, with its GST when it has one.
                e.Graphics.DrawString("1", new Font("Arial", 7, FontStyle.Regular), boldBrush, new PointF(5, c + 15));
                e.Graphics.DrawString(txtAccName.Text, new Font("Arial", 7, FontStyle.Regular), boldBrush, new PointF(25, c + 15));
                // The amount lands at x 185 under the Total header, using lbltotal with GST and
                // txtAmount without.
                e.Graphics.DrawString(checkBox1.Checked ? lbltotal.Text : txtAmount.Text, new Font("Arial", 7, FontStyle.Regular), boldBrush, new PointF(185, c + 15));

                y = c + 25;
                blackPen = new Pen(Color.Black, 1);
                blackPen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(blackPen, e.PageBounds.Left, y, e.PageBounds.Right, y);
                blackPen.Dispose();
                y = c + 15;
                blackPen = new Pen(Color.Black, 1);
                blackPen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(blackPen, e.PageBounds.Left, y, e.PageBounds.Right, y);
                blackPen.Dispose();

                y = c + 15;
                blackPen = new Pen(Color.Black, 1);
                blackPen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(blackPen, e.PageBounds.Left, y, e.PageBounds.Right, y);
                blackPen.Dispose();


                c = c + 20;

                // Leaves a 170-unit gap under the single item row before the footer.
                c = c + 170;

                textSize = e.Graphics.MeasureString("---Thank You. Visit Again---", new Font("Arial", 7, FontStyle.Regular));
                middleCanvasBegin = (pageWidth - textSize.Width) / 2;
                e.Graphics.DrawString("---Thank You. Visit Again---", new Font("Arial", 7, FontStyle.Regular), boldBrush, new PointF(middleCanvasBegin, c));

                y = c + 15;
                blackPen = new Pen(Color.Black, 1);
                blackPen.DashStyle = DashStyle.Dot;
                e.Graphics.DrawLine(blackPen, e.PageBounds.Left, y, e.PageBounds.Right, y);
                blackPen.Dispose();

            }
            #endregion
        }

        /// <summary>
        /// Prints according to printMethod: nothing when it is empty; for "Direct Print" with a
        /// printer name set, it sends the page straight to the printer; in every other case it
        /// opens a preview dialog. A name of "not set" in any case leaves the PrintDocument's
        /// current printer in place.
        /// </summary>
        private void printRecieptSize()
        {
            if (printMethod != string.Empty)
            {
                if (printMethod == "Direct Print")
                {
                    if (printername != string.Empty)
                    {
                        // Set the desired printer name here
                        if (!string.IsNullOrEmpty(printername) && !printername.ToLower().Equals("not set"))
                        {
                            // The stored name is applied only when it is non-empty and not "not
                            // set", so the document's current printer otherwise stays selected.
                            printDocuments.PrinterSettings.PrinterName = printername;
                        }
                        PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                        printPreviewDialog1.Document = printDocuments;


                        // Print raises PrintDocuments_PrintPage, which draws from the current
                        // field values; the preview dialog above is created but not shown on this
                        // path.
                        printDocuments.Print();
                    }
                    else
                    {
                        // Set the desired printer name here
                        if (!string.IsNullOrEmpty(printername) && !printername.ToLower().Equals("not set"))
                        {
                            printDocuments.PrinterSettings.PrinterName = printername;
                        }
                        PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                        printPreviewDialog.Document = printDocuments;
                        // With no printer name stored, a direct-print setting falls back to the
                        // preview dialog, from which the user can print.
                        printPreviewDialog.ShowDialog();
                    }
                }
                else
                {
                    // Set the desired printer name here
                    if (!string.IsNullOrEmpty(printername) && !printername.ToLower().Equals("not set"))
                    {
                        printDocuments.PrinterSettings.PrinterName = printername;
                    }
                    PrintPreviewDialog printPreviewDialogss = new PrintPreviewDialog();
                    printPreviewDialogss.Document = printDocuments;
                    printPreviewDialogss.ShowDialog();

                }
            }
        }



        /// <summary>
        /// Opens the voucher history for this voucherType; the Search and Register buttons both use
        /// this handler. On OK with a non-empty return value the chosen voucher is loaded and the
        /// Print button appears.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            frmPaymentRecieptHistory frm = new frmPaymentRecieptHistory();
            frm.voucherType = voucherType;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                if (frm.returnValue != string.Empty)
                {
                    getVoucheretails(frm.returnValue);
                    btnPrint.Visible = true;
                }
            }
        }

        /// <summary>
        /// Reprints the voucher on screen through the same printer choice as a save.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            printRecieptSize();
        }

        /// <summary>Deletes the open voucher: its tb_Ledger rows and its tb_transactions row.</summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first; frm.temp is true only when the user confirmed in the
            // dialog.
            frmConfirmMsg frm = new frmConfirmMsg("Delete " + voucherType + " No. " + txtvoucherNo.Text + " ?");
            frm.ShowDialog();
            if (frm.temp)
            {
                // Removes every tb_Ledger row of this voucher number and type and the
                // tb_transactions row of its reference, passing the values as separate parameters
                // rather than building them into the SQL text.
                List<object[]> statements = new List<object[]>
                {
                    new object[] { "DELETE FROM tb_Ledger WHERE ManualNo = ? AND EntryType = ?", txtvoucherNo.Text, voucherType },
                    new object[] { "DELETE FROM tb_transactions WHERE Ref_id = ? AND trType = ?", txtrefid.Text, voucherType }
                };
                // The form is reset and the deletion logged only when LedgerEntry.Run reports
                // success; on false the voucher stays on screen.
                if (LedgerEntry.Run(statements))
                {
                    cf.UpdateLog("Deleted " + lblVoucherType.Text + " Entry ", lblVoucherType.Text + " Entry", txtvoucherNo.Text + "--" + txtrefid.Text);
                    // Fresh serials so the emptied form is ready for a new voucher; both Delete
                    // and Print are hidden because nothing stored is shown now.
                    getNextSerial();
                    txtAccId.Text = txtAccName.Text = txtAmount.Text = txtNaration.Text = string.Empty;
                    lblcgst.Text = lblsgst.Text = lbligst.Text = lbltotal.Text = "0";
                    checkBox1.Checked = chkIgst.Checked = false;
                    btnDelete.Visible = btnPrint.Visible = false;
                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves to the next control in tab order, so the keyboard alone can step through the
        /// form.
        /// </summary>
        private void dateTimePicker2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Enter on the reference jumps straight to the account id, whose own Enter handler opens
        /// the account picker.
        /// </summary>
        private void txtrefid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAccId.Focus();
            }
        }

        /// <summary>
        /// Shared by the bank, mode, amount, rate, narration and account-name fields through
        /// InitializeComponent; Enter sends a Tab to move on.
        /// </summary>
        private void txtAccId_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Enter on the read-only account id opens the account picker in "Expenses" mode; on OK the
        /// chosen id is checked against tb_AcMaster, and the fields are filled only when a row
        /// comes back. Tab is then sent whether or not an account was chosen, and any exception
        /// ends the handler without a message.
        /// </summary>
        private void txtAccId_KeyDown_2(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    frmViewAccounts frm = new frmViewAccounts();
                    frm.fromPage = "Expenses";
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        string acId = frm.returnValue;

                        // The returned id is placed unquoted in the query, so the picker's return
                        // value must be a numeric Ac_id.
                        string query = "SELECT * from tb_AcMaster where Ac_id = " + acId + "";
                        DataRow dr = cf.GetSingleRow(query);
                        if (dr != null)
                        {
                            txtAccId.Text = acId;
                            txtAccName.Text = dr["Account_Name"].ToString();
                        }
                    }

                    SendKeys.Send("{Tab}");
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Standard designer disposal: releases the components container when disposing is true,
        /// then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires their events. Notable settings: the bank
        /// panel, rate box and GST panel start hidden, the rate box starts at "0", the account id
        /// and name are read-only, txttrId and txtledgerno are hidden serial holders, and both the
        /// Search and Register buttons call button7_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpenseVoucher));
            this.lblVoucherType = new System.Windows.Forms.Label();
            this.cpnl9 = new System.Windows.Forms.Panel();
            this.txtrefid = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.cpnl10 = new System.Windows.Forms.Panel();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.txtvoucherNo = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.cpnl5 = new System.Windows.Forms.Panel();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.panel30 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.cpnl4 = new System.Windows.Forms.Panel();
            this.cmbPaymentMode = new System.Windows.Forms.ComboBox();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.panel22 = new System.Windows.Forms.Panel();
            this.cpnl8 = new System.Windows.Forms.Panel();
            this.txtNaration = new System.Windows.Forms.TextBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlGSt = new System.Windows.Forms.Panel();
            this.chkIgst = new System.Windows.Forms.CheckBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.lbltotal = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.lbligst = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lblsgst = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.lblcgst = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.cpnl6 = new System.Windows.Forms.Panel();
            this.txtgstPer = new System.Windows.Forms.TextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lbloutStanding = new System.Windows.Forms.LinkLabel();
            this.cpnl3 = new System.Windows.Forms.Panel();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.cpnl2 = new System.Windows.Forms.Panel();
            this.txtAccName = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cpnl1 = new System.Windows.Forms.Panel();
            this.txtAccId = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txttrId = new System.Windows.Forms.TextBox();
            this.txtledgerno = new System.Windows.Forms.TextBox();
            this.cpnl9.SuspendLayout();
            this.panel9.SuspendLayout();
            this.cpnl10.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel36.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.cpnl5.SuspendLayout();
            this.panel30.SuspendLayout();
            this.cpnl4.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel22.SuspendLayout();
            this.cpnl8.SuspendLayout();
            this.panel24.SuspendLayout();
            this.pnlGSt.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel14.SuspendLayout();
            this.cpnl6.SuspendLayout();
            this.panel10.SuspendLayout();
            this.cpnl3.SuspendLayout();
            this.panel12.SuspendLayout();
            this.cpnl2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.cpnl1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.Font = new System.Drawing.Font("Bahnschrift", 14F);
            this.lblVoucherType.Location = new System.Drawing.Point(34, 16);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new System.Drawing.Size(156, 23);
            this.lblVoucherType.TabIndex = 2;
            this.lblVoucherType.Text = "Expense Voucher";
            // 
            // cpnl9
            // 
            this.cpnl9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cpnl9.Controls.Add(this.txtrefid);
            this.cpnl9.Controls.Add(this.panel9);
            this.cpnl9.Location = new System.Drawing.Point(300, 82);
            this.cpnl9.Name = "cpnl9";
            this.cpnl9.Size = new System.Drawing.Size(205, 28);
            this.cpnl9.TabIndex = 24;
            // 
            // txtrefid
            // 
            this.txtrefid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtrefid.Font = new System.Drawing.Font("Bahnschrift", 12F);
            this.txtrefid.Location = new System.Drawing.Point(101, 0);
            this.txtrefid.Name = "txtrefid";
            this.txtrefid.Size = new System.Drawing.Size(102, 27);
            this.txtrefid.TabIndex = 5;
            this.txtrefid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtrefid_KeyDown);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Black;
            this.panel9.Controls.Add(this.label6);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.ForeColor = System.Drawing.Color.Black;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(101, 26);
            this.panel9.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(8, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 17);
            this.label6.TabIndex = 1;
            this.label6.Text = "Ref No :";
            // 
            // cpnl10
            // 
            this.cpnl10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cpnl10.Controls.Add(this.dateTimePicker2);
            this.cpnl10.Controls.Add(this.panel7);
            this.cpnl10.Location = new System.Drawing.Point(34, 81);
            this.cpnl10.Name = "cpnl10";
            this.cpnl10.Size = new System.Drawing.Size(205, 28);
            this.cpnl10.TabIndex = 23;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimePicker2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(101, 0);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(102, 26);
            this.dateTimePicker2.TabIndex = 5;
            this.dateTimePicker2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker2_KeyDown);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Controls.Add(this.label2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.ForeColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(101, 26);
            this.panel7.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(5, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Voucher Date";
            // 
            // panel35
            // 
            this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel35.Controls.Add(this.panel36);
            this.panel35.Controls.Add(this.txtvoucherNo);
            this.panel35.Location = new System.Drawing.Point(299, 45);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(205, 28);
            this.panel35.TabIndex = 55;
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.SteelBlue;
            this.panel36.Controls.Add(this.label18);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel36.ForeColor = System.Drawing.Color.Black;
            this.panel36.Location = new System.Drawing.Point(0, 0);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(101, 26);
            this.panel36.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(5, 4);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 17);
            this.label18.TabIndex = 1;
            this.label18.Text = "Voucher No.";
            // 
            // txtvoucherNo
            // 
            this.txtvoucherNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtvoucherNo.Font = new System.Drawing.Font("Bahnschrift", 12F);
            this.txtvoucherNo.Location = new System.Drawing.Point(0, 0);
            this.txtvoucherNo.Name = "txtvoucherNo";
            this.txtvoucherNo.ReadOnly = true;
            this.txtvoucherNo.Size = new System.Drawing.Size(203, 27);
            this.txtvoucherNo.TabIndex = 55;
            this.txtvoucherNo.TabStop = false;
            this.txtvoucherNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.cpnl5);
            this.groupBox1.Controls.Add(this.cpnl4);
            this.groupBox1.Controls.Add(this.panel13);
            this.groupBox1.Controls.Add(this.cpnl6);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.lbloutStanding);
            this.groupBox1.Controls.Add(this.cpnl3);
            this.groupBox1.Controls.Add(this.cpnl2);
            this.groupBox1.Controls.Add(this.cpnl1);
            this.groupBox1.Location = new System.Drawing.Point(38, 118);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(473, 475);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Voucher Details";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(218, 28);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 32;
            this.button2.Text = "Search";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button7_Click);
            // 
            // cpnl5
            // 
            this.cpnl5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cpnl5.Controls.Add(this.cmbBank);
            this.cpnl5.Controls.Add(this.panel30);
            this.cpnl5.Location = new System.Drawing.Point(210, 169);
            this.cpnl5.Name = "cpnl5";
            this.cpnl5.Size = new System.Drawing.Size(239, 28);
            this.cpnl5.TabIndex = 4;
            this.cpnl5.Visible = false;
            // 
            // cmbBank
            // 
            this.cmbBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBank.Font = new System.Drawing.Font("Bahnschrift", 11F);
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Location = new System.Drawing.Point(46, 0);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(191, 26);
            this.cmbBank.TabIndex = 5;
            this.cmbBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccId_KeyDown_1);
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.SteelBlue;
            this.panel30.Controls.Add(this.label15);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel30.ForeColor = System.Drawing.Color.Black;
            this.panel30.Location = new System.Drawing.Point(0, 0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(46, 26);
            this.panel30.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(5, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 17);
            this.label15.TabIndex = 1;
            this.label15.Text = "Bank";
            // 
            // cpnl4
            // 
            this.cpnl4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cpnl4.Controls.Add(this.cmbPaymentMode);
            this.cpnl4.Controls.Add(this.panel28);
            this.cpnl4.Location = new System.Drawing.Point(210, 134);
            this.cpnl4.Name = "cpnl4";
            this.cpnl4.Size = new System.Drawing.Size(239, 28);
            this.cpnl4.TabIndex = 3;
            // 
            // cmbPaymentMode
            // 
            this.cmbPaymentMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbPaymentMode.Font = new System.Drawing.Font("Bahnschrift", 11F);
            this.cmbPaymentMode.FormattingEnabled = true;
            this.cmbPaymentMode.Location = new System.Drawing.Point(101, 0);
            this.cmbPaymentMode.Name = "cmbPaymentMode";
            this.cmbPaymentMode.Size = new System.Drawing.Size(136, 26);
            this.cmbPaymentMode.TabIndex = 5;
            this.cmbPaymentMode.SelectedIndexChanged += new System.EventHandler(this.cmbPaymentMode_SelectedIndexChanged);
            this.cmbPaymentMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccId_KeyDown_1);
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.SteelBlue;
            this.panel28.Controls.Add(this.label1);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel28.ForeColor = System.Drawing.Color.Black;
            this.panel28.Location = new System.Drawing.Point(0, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(101, 26);
            this.panel28.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Mode";
            // 
            // panel13
            // 
            this.panel13.AutoSize = true;
            this.panel13.Controls.Add(this.panel25);
            this.panel13.Controls.Add(this.panel22);
            this.panel13.Controls.Add(this.pnlGSt);
            this.panel13.Location = new System.Drawing.Point(6, 238);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(461, 175);
            this.panel13.TabIndex = 31;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.btnPrint);
            this.panel25.Controls.Add(this.btnDelete);
            this.panel25.Controls.Add(this.button7);
            this.panel25.Controls.Add(this.button8);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(0, 127);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(461, 43);
            this.panel25.TabIndex = 31;
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(134, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 33);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(241, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 33);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // button7
            // 
            this.button7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button7.BackgroundImage")));
            this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button7.FlatAppearance.BorderSize = 0;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.button7.Image = ((System.Drawing.Image)(resources.GetObject("button7.Image")));
            this.button7.Location = new System.Drawing.Point(5, 5);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(122, 33);
            this.button7.TabIndex = 6;
            this.button7.Text = "Register";
            this.button7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button8.BackgroundImage")));
            this.button8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button8.FlatAppearance.BorderSize = 0;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.button8.Image = ((System.Drawing.Image)(resources.GetObject("button8.Image")));
            this.button8.Location = new System.Drawing.Point(347, 5);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(109, 33);
            this.button8.TabIndex = 5;
            this.button8.Text = "Save";
            this.button8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.cpnl8);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 84);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(461, 43);
            this.panel22.TabIndex = 30;
            // 
            // cpnl8
            // 
            this.cpnl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cpnl8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cpnl8.Controls.Add(this.txtNaration);
            this.cpnl8.Controls.Add(this.panel24);
            this.cpnl8.Location = new System.Drawing.Point(17, 6);
            this.cpnl8.Name = "cpnl8";
            this.cpnl8.Size = new System.Drawing.Size(426, 28);
            this.cpnl8.TabIndex = 5;
            // 
            // txtNaration
            // 
            this.txtNaration.BackColor = System.Drawing.Color.White;
            this.txtNaration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNaration.Font = new System.Drawing.Font("Bahnschrift", 12F);
            this.txtNaration.Location = new System.Drawing.Point(90, 0);
            this.txtNaration.Name = "txtNaration";
            this.txtNaration.Size = new System.Drawing.Size(334, 27);
            this.txtNaration.TabIndex = 6;
            this.txtNaration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccId_KeyDown_1);
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.Black;
            this.panel24.Controls.Add(this.label14);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel24.ForeColor = System.Drawing.Color.Black;
            this.panel24.Location = new System.Drawing.Point(0, 0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(90, 26);
            this.panel24.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(5, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 17);
            this.label14.TabIndex = 1;
            this.label14.Text = "Naration";
            // 
            // pnlGSt
            // 
            this.pnlGSt.Controls.Add(this.chkIgst);
            this.pnlGSt.Controls.Add(this.panel19);
            this.pnlGSt.Controls.Add(this.panel17);
            this.pnlGSt.Controls.Add(this.panel15);
            this.pnlGSt.Controls.Add(this.panel14);
            this.pnlGSt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGSt.Location = new System.Drawing.Point(0, 0);
            this.pnlGSt.Name = "pnlGSt";
            this.pnlGSt.Size = new System.Drawing.Size(461, 84);
            this.pnlGSt.TabIndex = 29;
            this.pnlGSt.Visible = false;
            // 
            // chkIgst
            // 
            this.chkIgst.AutoSize = true;
            this.chkIgst.Font = new System.Drawing.Font("Bahnschrift", 9F);
            this.chkIgst.Location = new System.Drawing.Point(17, 5);
            this.chkIgst.Name = "chkIgst";
            this.chkIgst.Size = new System.Drawing.Size(62, 18);
            this.chkIgst.TabIndex = 30;
            this.chkIgst.TabStop = false;
            this.chkIgst.Text = "Is IGST";
            this.chkIgst.UseVisualStyleBackColor = true;
            this.chkIgst.CheckedChanged += new System.EventHandler(this.chkIgst_CheckedChanged);
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.White;
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.lbltotal);
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Location = new System.Drawing.Point(339, 27);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(115, 48);
            this.panel19.TabIndex = 4;
            // 
            // lbltotal
            // 
            this.lbltotal.BackColor = System.Drawing.Color.Transparent;
            this.lbltotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbltotal.Location = new System.Drawing.Point(3, 22);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new System.Drawing.Size(107, 20);
            this.lbltotal.TabIndex = 32;
            this.lbltotal.Text = "0";
            this.lbltotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.Black;
            this.panel20.Controls.Add(this.label13);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(113, 19);
            this.panel20.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(29, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 17);
            this.label13.TabIndex = 7;
            this.label13.Text = "Total";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.White;
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.lbligst);
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Location = new System.Drawing.Point(231, 27);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(104, 48);
            this.panel17.TabIndex = 3;
            // 
            // lbligst
            // 
            this.lbligst.BackColor = System.Drawing.Color.Transparent;
            this.lbligst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbligst.Location = new System.Drawing.Point(9, 22);
            this.lbligst.Name = "lbligst";
            this.lbligst.Size = new System.Drawing.Size(85, 20);
            this.lbligst.TabIndex = 32;
            this.lbligst.Text = "0";
            this.lbligst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.Black;
            this.panel18.Controls.Add(this.label11);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(102, 19);
            this.panel18.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(29, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 17);
            this.label11.TabIndex = 7;
            this.label11.Text = "IGST";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.lblsgst);
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Location = new System.Drawing.Point(122, 27);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(104, 48);
            this.panel15.TabIndex = 2;
            // 
            // lblsgst
            // 
            this.lblsgst.BackColor = System.Drawing.Color.Transparent;
            this.lblsgst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblsgst.Location = new System.Drawing.Point(9, 22);
            this.lblsgst.Name = "lblsgst";
            this.lblsgst.Size = new System.Drawing.Size(85, 20);
            this.lblsgst.TabIndex = 32;
            this.lblsgst.Text = "0";
            this.lblsgst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Black;
            this.panel16.Controls.Add(this.label9);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(102, 19);
            this.panel16.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(29, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 17);
            this.label9.TabIndex = 7;
            this.label9.Text = "SGST";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.label36);
            this.panel14.Controls.Add(this.lblcgst);
            this.panel14.Controls.Add(this.panel21);
            this.panel14.Location = new System.Drawing.Point(13, 27);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(104, 48);
            this.panel14.TabIndex = 1;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(9, 36);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(42, 17);
            this.label36.TabIndex = 7;
            this.label36.Text = "CGST";
            // 
            // lblcgst
            // 
            this.lblcgst.BackColor = System.Drawing.Color.Transparent;
            this.lblcgst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblcgst.Location = new System.Drawing.Point(9, 22);
            this.lblcgst.Name = "lblcgst";
            this.lblcgst.Size = new System.Drawing.Size(85, 20);
            this.lblcgst.TabIndex = 32;
            this.lblcgst.Text = "0";
            this.lblcgst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.Black;
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(102, 19);
            this.panel21.TabIndex = 0;
            // 
            // cpnl6
            // 
            this.cpnl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cpnl6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cpnl6.Controls.Add(this.txtgstPer);
            this.cpnl6.Controls.Add(this.panel10);
            this.cpnl6.Location = new System.Drawing.Point(313, 205);
            this.cpnl6.Name = "cpnl6";
            this.cpnl6.Size = new System.Drawing.Size(137, 28);
            this.cpnl6.TabIndex = 4;
            this.cpnl6.Visible = false;
            // 
            // txtgstPer
            // 
            this.txtgstPer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtgstPer.Font = new System.Drawing.Font("Bahnschrift", 12F);
            this.txtgstPer.Location = new System.Drawing.Point(60, 0);
            this.txtgstPer.Name = "txtgstPer";
            this.txtgstPer.Size = new System.Drawing.Size(75, 27);
            this.txtgstPer.TabIndex = 5;
            this.txtgstPer.Text = "0";
            this.txtgstPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtgstPer.TextChanged += new System.EventHandler(this.txtgstPer_TextChanged);
            this.txtgstPer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccId_KeyDown_1);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Black;
            this.panel10.Controls.Add(this.label5);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.ForeColor = System.Drawing.Color.Black;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(60, 26);
            this.panel10.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(8, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 17);
            this.label5.TabIndex = 1;
            this.label5.Text = "GST %";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.checkBox1.Location = new System.Drawing.Point(212, 210);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(92, 21);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "Apply GST";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // lbloutStanding
            // 
            this.lbloutStanding.Enabled = false;
            this.lbloutStanding.Font = new System.Drawing.Font("Bahnschrift", 12F);
            this.lbloutStanding.Location = new System.Drawing.Point(316, 27);
            this.lbloutStanding.Name = "lbloutStanding";
            this.lbloutStanding.Size = new System.Drawing.Size(140, 19);
            this.lbloutStanding.TabIndex = 27;
            this.lbloutStanding.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cpnl3
            // 
            this.cpnl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cpnl3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cpnl3.Controls.Add(this.txtAmount);
            this.cpnl3.Controls.Add(this.panel12);
            this.cpnl3.Location = new System.Drawing.Point(261, 99);
            this.cpnl3.Name = "cpnl3";
            this.cpnl3.Size = new System.Drawing.Size(188, 28);
            this.cpnl3.TabIndex = 2;
            // 
            // txtAmount
            // 
            this.txtAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAmount.Font = new System.Drawing.Font("Bahnschrift", 12F);
            this.txtAmount.Location = new System.Drawing.Point(80, 0);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(106, 27);
            this.txtAmount.TabIndex = 5;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccId_KeyDown_1);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Black;
            this.panel12.Controls.Add(this.label7);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.ForeColor = System.Drawing.Color.Black;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(80, 26);
            this.panel12.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(8, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 17);
            this.label7.TabIndex = 1;
            this.label7.Text = "Amount :";
            // 
            // cpnl2
            // 
            this.cpnl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cpnl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cpnl2.Controls.Add(this.txtAccName);
            this.cpnl2.Controls.Add(this.panel4);
            this.cpnl2.Location = new System.Drawing.Point(22, 60);
            this.cpnl2.Name = "cpnl2";
            this.cpnl2.Size = new System.Drawing.Size(426, 28);
            this.cpnl2.TabIndex = 1;
            // 
            // txtAccName
            // 
            this.txtAccName.BackColor = System.Drawing.Color.White;
            this.txtAccName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAccName.Font = new System.Drawing.Font("Bahnschrift", 12F);
            this.txtAccName.Location = new System.Drawing.Point(110, 0);
            this.txtAccName.Name = "txtAccName";
            this.txtAccName.ReadOnly = true;
            this.txtAccName.Size = new System.Drawing.Size(314, 27);
            this.txtAccName.TabIndex = 6;
            this.txtAccName.TabStop = false;
            this.txtAccName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAccName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccId_KeyDown_1);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Controls.Add(this.label4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.ForeColor = System.Drawing.Color.Black;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(110, 26);
            this.panel4.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(5, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Account Name";
            // 
            // cpnl1
            // 
            this.cpnl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cpnl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cpnl1.Controls.Add(this.txtAccId);
            this.cpnl1.Controls.Add(this.panel2);
            this.cpnl1.Location = new System.Drawing.Point(21, 24);
            this.cpnl1.Name = "cpnl1";
            this.cpnl1.Size = new System.Drawing.Size(186, 28);
            this.cpnl1.TabIndex = 0;
            // 
            // txtAccId
            // 
            this.txtAccId.BackColor = System.Drawing.Color.White;
            this.txtAccId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAccId.Font = new System.Drawing.Font("Bahnschrift", 12F);
            this.txtAccId.Location = new System.Drawing.Point(111, 0);
            this.txtAccId.Name = "txtAccId";
            this.txtAccId.ReadOnly = true;
            this.txtAccId.Size = new System.Drawing.Size(73, 27);
            this.txtAccId.TabIndex = 6;
            this.txtAccId.TabStop = false;
            this.txtAccId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAccId.TextChanged += new System.EventHandler(this.txtAccId_TextChanged);
            this.txtAccId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccId_KeyDown_2);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(111, 26);
            this.panel2.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(7, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "AC ID";
            // 
            // txttrId
            // 
            this.txttrId.Location = new System.Drawing.Point(429, 16);
            this.txttrId.Name = "txttrId";
            this.txttrId.Size = new System.Drawing.Size(34, 20);
            this.txttrId.TabIndex = 36;
            this.txttrId.Visible = false;
            // 
            // txtledgerno
            // 
            this.txtledgerno.Location = new System.Drawing.Point(494, 15);
            this.txtledgerno.Name = "txtledgerno";
            this.txtledgerno.Size = new System.Drawing.Size(13, 20);
            this.txtledgerno.TabIndex = 35;
            this.txtledgerno.Visible = false;
            // 
            // frmExpenseVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(959, 657);
            this.Controls.Add(this.txttrId);
            this.Controls.Add(this.txtledgerno);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cpnl9);
            this.Controls.Add(this.cpnl10);
            this.Controls.Add(this.panel35);
            this.Controls.Add(this.lblVoucherType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmExpenseVoucher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmExpenseVoucher";
            this.Load += new System.EventHandler(this.frmExpenseVoucher_Load);
            this.cpnl9.ResumeLayout(false);
            this.cpnl9.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.cpnl10.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.cpnl5.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.cpnl4.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.cpnl8.ResumeLayout(false);
            this.cpnl8.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.pnlGSt.ResumeLayout(false);
            this.pnlGSt.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.cpnl6.ResumeLayout(false);
            this.cpnl6.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.cpnl3.ResumeLayout(false);
            this.cpnl3.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.cpnl2.ResumeLayout(false);
            this.cpnl2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.cpnl1.ResumeLayout(false);
            this.cpnl1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

    #endregion
}
