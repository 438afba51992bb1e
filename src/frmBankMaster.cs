/*
 * Maintains bank ledger rows in tb_AcMaster, meaning rows whose Under is 'Bank Accounts', through
 * a single Windows Forms screen. The constructor relabels or hides input rows from the page 4
 * field settings, computes the next ids as MAX+1, and fills the list grid and the area combo.
 * Clicking a grid row loads that record and sets isUpdate; the Save button and Ctrl+S read
 * isUpdate to choose between INSERT and UPDATE, and Delete removes the row by Ac_ID. After any
 * successful write the form clears, recomputes both ids and reloads the grid. All SQL is built as
 * text, with Esc doubling single quotes in quoted values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    public class frmBankMaster : Form
    {
        private Panel panel2;
        private Label label3;
        private GroupBox groupBox1;
        private Panel panel1;
        private Panel panel3;
        private Button button3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        /// <summary>
        /// A Panel that wraps the DELETE button (button1), so hiding this panel hides the button;
        /// ClearString hides it and a grid click shows it.
        /// </summary>
        private Panel btnDelete;
        private Button button1;
        private Panel panel22;
        private Panel panel23;
        private Panel panel24;
        private Panel panel25;
        private Panel pnlSave;
        private Button btnSave;
        private Panel panel17;
        private Panel panel18;
        private Panel panel19;
        private Panel panel20;
        /// <summary>
        /// Each cpnl* panel holds one label and input pair and is docked Top, so when setVisible
        /// hides one, the rows below move up to fill the gap.
        /// </summary>
        private Panel cpnlBankAccType;
        private ComboBox cbAccType;
        private Label lbf9;
        private Panel cpnlIfsc;
        private Label lbf8;
        private Panel cpnlAccNo;
        private TextBox txtAccNo;
        private Label lbf7;
        private Panel cpnlCrDr;
        private ComboBox cbDrCr;
        private Label lbf6;
        private Panel cpnlOBalancce;
        private TextBox txtopening;
        private Label lbf5;
        private Panel cpnlArea;
        private ComboBox cbArea;
        private Label lbf4;
        private Panel cpnlUnder;
        private ComboBox cbUnder;
        private Label lbf3;
        private Panel cpnlAccName;
        private TextBox txtname;
        private Label lbf2;
        private Panel cpnlAcciD;
        /// <summary>
        /// Hidden label holding the Ac_ID of the current record; the UPDATE and DELETE statements
        /// use its text as the row key.
        /// </summary>
        private Label lbAcc;
        /// <summary>
        /// Visible label showing sub_Acc_ID, the number counted only among bank rows; INSERT writes
        /// it alongside lbAcc.
        /// </summary>
        private Label lbAccID;
        private Label lbf1;
        private TextBox txtIfsc;
        private GroupBox groupBox2;
        private Panel panel8;
        private Label label1;
        private TextBox txtSearch;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private Panel panel15;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column2;

        CommanFunctions cf = new CommanFunctions();
        /// <summary>
        /// Rows of tb_field_settings for this page; setVisible reads them by row index, so this
        /// table must be filled before it is called.
        /// </summary>
        DataTable controlsDt = new DataTable();
        /// <summary>
        /// Text of the next sub_Acc_ID, kept in step with lbAccID by getID.
        /// </summary>
        string currentID = "";
        /// <summary>
        /// Text of the next Ac_ID, kept in step with lbAcc by getAccID.
        /// </summary>
        string currentAccID = "";
        /// <summary>
        /// True once a grid row has been loaded, which makes Save run an UPDATE; ClearString sets
        /// it back to false.
        /// </summary>
        bool isUpdate = false;

        private IContainer components = null;

        //********************************************************************************************//

        #region ********** CONSTRUCTOR********
        public frmBankMaster()
        {
            // Controls must exist before any of the calls below touch them.
            InitializeComponent();
            setVisiblity();
            getID();
            getAccID();
            // These selections are made before ClearString so that the Under and CR/DR combos
            // start on their first items; ClearString does not reset either of them.
            cbAccType.SelectedIndex = 1;
            cbUnder.SelectedIndex = 0;
            cbDrCr.SelectedIndex = 0;
            refreshlist();
            ClearString();
            GetSavedArea();
        }
        #endregion



        //********************************************************************************************//
        #region ********** METHODS ********

        private string Esc(string value)
        {
            // Doubles each single quote so the value can sit inside '...' in SQL text, e.g. O'Neil
            // becomes O''Neil; null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        private void setVisiblity()
        {
            // GETTING CONTROLS VISIBILITY
            controlsDt = cf.fillcombobox("select * from tb_field_settings where page_id = 4");

            for (int r = 0; r < controlsDt.Rows.Count; r++)
            {
                // Column 7 holds the field's serial number; the row index is passed along so
                // setVisible can read the label text from column 2 and the visibility flag from
                // column 3.
                setVisible(controlsDt.Rows[r][7].ToString(), r);
            }
        }

        /// <summary>
        /// Serials 1, 2, 3 and 6 are only relabeled and are never hidden; serials 4, 5, 7, 8 and 9
        /// hide their panel when the flag is false. Any other serial is ignored. When a row is
        /// hidden, its label keeps the designer text.
        /// </summary>
        private void setVisible(string serialNo, int i)
        {
            bool stts;
            switch (Convert.ToInt32(serialNo))
            {
                case 1:
                    lbf1.Text = controlsDt.Rows[i][2].ToString() + ":";
                    break;
                case 2:
                    lbf2.Text = controlsDt.Rows[i][2].ToString() + ":";
                    break;
                case 3:
                    lbf3.Text = controlsDt.Rows[i][2].ToString() + ":";
                    break;
                case 4:
                    // Convert.ToBoolean accepts "True" or "False" in any case; for example "False"
                    // here hides the Area row.
                    stts = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (stts == false)
                    {
                        this.cpnlArea.Visible = false;
                    }
                    else
                    {
                        lbf4.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 5:
                    stts = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (stts == false)
                    {
                        this.cpnlOBalancce.Visible = false;
                    }
                    else
                    {
                        lbf5.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 6:
                    lbf6.Text = controlsDt.Rows[i][2].ToString() + ":";
                    break;
                case 7:
                    stts = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (stts == false)
                    {
                        this.cpnlAccNo.Visible = false;
                    }
                    else
                    {
                        lbf7.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 8:
                    stts = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (stts == false)
                    {
                        this.cpnlIfsc.Visible = false;
                    }
                    else
                    {
                        lbf8.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 9:
                    stts = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (stts == false)
                    {
                        this.cpnlBankAccType.Visible = false;
                    }
                    else
                    {
                        lbf9.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
            }
        }

        private void getID()
        {
            try
            {
                DataTable dt = new DataTable();
                // Counts only bank rows, so sub_Acc_ID numbering is separate from the global Ac_ID
                // numbering.
                dt = cf.fillcombobox("SELECT MAX(sub_Acc_ID) AS highest_number FROM tb_AcMaster where Under = 'Bank Accounts' ");
                // MAX over zero rows gives DBNull, whose ToString is empty, so the first bank
                // account gets id 1.
                currentID = dt.Rows[0]["highest_number"].ToString();
                if (currentID == "" || currentID == null)
                {
                    currentID = "1";
                    lbAccID.Text = currentID;
                }
                else
                {
                    // Example: if the highest existing value is 7, the label shows 8. Any
                    // exception is swallowed and leaves the label as it was.
                    int id = Convert.ToInt32(currentID) + 1;
                    lbAccID.Text = currentID = id.ToString();
                }
            }
            catch
            { }
        }
        private void getAccID()
        {
            try
            {
                DataTable dt = new DataTable();
                // Takes the maximum over every row in the table, whatever its Under value. For
                // example, Ac_ID max 120 with bank sub max 3 gives lbAcc 121 and lbAccID 4.
                dt = cf.fillcombobox("SELECT MAX(Ac_ID) AS highest_number FROM tb_AcMaster");


                currentAccID = dt.Rows[0]["highest_number"].ToString();
                if (currentAccID == "" || currentAccID == null)
                {
                    currentAccID = "1";
                    lbAcc.Text = currentAccID;
                }
                else
                {
                    int id = Convert.ToInt32(currentAccID) + 1;
                    lbAcc.Text = currentAccID = id.ToString();
                }
            }
            catch
            { }

        }
        /// <summary>
        /// Resets the form to insert mode without touching the ids; callers that need fresh ids
        /// call getAccID and getID afterwards.
        /// </summary>
        private void ClearString()
        {
            try
            {
                isUpdate = false;
                btnDelete.Visible = false;
                txtname.Text = txtopening.Text = txtAccNo.Text = txtIfsc.Text = cbArea.Text = cbAccType.Text = string.Empty;
                btnSave.Text = "Save";
            }
            catch
            { }
        }

        private void refreshlist()
        {
            try
            {
                // Clears existing rows first, because rows are added by hand rather than by
                // binding.
                dataGridView1.Rows.Clear();
                DataTable dt10 = new DataTable();
                dt10 = cf.fillcombobox("select * from tb_AcMaster where under = 'Bank Accounts' ORDER BY sub_Acc_ID ASC");

                if (dt10.Rows.Count > 0)
                {
                    for (int i = 0; i < dt10.Rows.Count; i++)
                    {
                        // Uses positional columns 1 and 2, the same positions the cell click
                        // handler reads as sub_Acc_ID and name. The first cell is the id that a
                        // later click looks up.
                        dataGridView1.Rows.Add(dt10.Rows[i][1].ToString(), dt10.Rows[i][2].ToString(), dt10.Rows[i]["Bank_Ac_Type"].ToString());
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        //*********************************************************************************************//
        #region ********* EVENTS ********

        // SEARCH LIST
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.Rows.Clear();
                DataTable dt = new DataTable();
                string search = Esc(txtSearch.Text);
                // Runs on every keystroke. Id and Mobile match as prefixes and the name matches as
                // a substring; the parentheses keep the bank filter applied to all three. For
                // example, typing 1 lists ids 1, 10, 11… and any name containing 1.
                dt = cf.fillcombobox("SELECT *FROM tb_AcMaster WHERE (sub_Acc_ID LIKE '" + search + "%' OR Account_Name LIKE '%"
                    + search + "%' OR Mobile LIKE '" + search + "%') AND (under = 'Bank Accounts')");

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dataGridView1.Rows.Add(dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString(), dt.Rows[i][9].ToString());
                    }
                }
            }
            catch
            { }
        }

        private void GetSavedArea()
        {
            DataTable dtArea = new DataTable();
            dtArea = cf.fillcombobox("select * from tb_AreaMaster");
            // Binding replaces the designer's item list with tb_AreaMaster rows, showing Area as
            // the text and id as the value.
            cbArea.DataSource = dtArea;
            cbArea.ValueMember = "id";
            cbArea.DisplayMember = "Area";
        }


        /// <summary>
        /// The operation is compared case-insensitively against "save" and "update"; any other
        /// value does nothing. Any exception is shown in full in a message box.
        /// </summary>
        private void InsertDetails(string operation)
        {
            try
            {
                string opBal = txtopening.Text;
                // A blank opening balance is stored as 0. The KeyPress filter limits the field to
                // digits, so the typed text is otherwise all digits.
                if (opBal == string.Empty)
                {
                    opBal = "0";
                }
                if (operation.ToLower() == "save")
                {
                    if (txtname.Text != string.Empty)
                    {
                        // The ids come from the labels that getAccID and getID filled, so they are
                        // the MAX+1 values computed before this insert.
                        string sql = "insert into tb_AcMaster(Ac_ID,sub_Acc_ID,Account_Name,Under,Area,Opening_Balance,CRDR,Bank_Account_No,Bank_Ac_Type,ifsc_code) values('"
                            + lbAcc.Text + "','" + lbAccID.Text + "','" + Esc(txtname.Text) + "','" + Esc(cbUnder.Text) + "','" + Esc(cbArea.Text) + "','"
                            + Esc(opBal) + "','" + Esc(cbDrCr.Text) + "','" + Esc(txtAccNo.Text) + "','" + Esc(cbAccType.Text) + "','" + Esc(txtIfsc.Text) + "')";

                        // The ids are recomputed only after the insert succeeds, so the next
                        // record numbers past the row just added. GetSavedArea rebinds so that
                        // areas added on Leave appear in the list.
                        if (cf.insertdata(sql) == true)
                        {
                            cf.UpdateLog("Added / Updated Bank Details from Customer Master : " + txtname.Text, "Bank Master Entry", lbAcc.Text);
                            ClearString();
                            frmMsgOk m = new frmMsgOk("Account Added Successfully...");
                            m.ShowDialog();
                            getAccID();
                            getID();
                            GetSavedArea();
                            refreshlist();
                        }
                        else
                        { }
                    }
                    else
                    {
                        frmMsgError f = new frmMsgError("Error : Fill Supplier Name To Proceed");
                        f.ShowDialog();
                        txtname.Focus();
                    }
                }
                else if (operation.ToLower() == "update")
                {
                    if (txtname.Text != string.Empty)
                    {
                        // Keys on the hidden Ac_ID; sub_Acc_ID and Under are left unchanged.
                        string sql = "UPDATE tb_AcMaster SET Account_Name = '" + Esc(txtname.Text) + "',Area = '" + Esc(cbArea.Text)
                            + "',CRDR = '" + Esc(cbDrCr.Text) + "',Opening_Balance = '" + Esc(opBal)
                            + "', Bank_Account_No = '" + Esc(txtAccNo.Text) + "',Bank_Ac_Type= '" + Esc(cbAccType.Text)
                            + "',ifsc_code = '" + Esc(txtIfsc.Text) + "' WHERE Ac_ID = " + lbAcc.Text + "";

                        if (cf.insertdata(sql) == true)
                        {
                            ClearString();
                            frmMsgOk m = new frmMsgOk("Account Updated Successfully...");
                            m.ShowDialog();
                            getAccID();
                            getID();
                            GetSavedArea();
                            refreshlist();
                            btnSave.Text = "Save";
                        }
                        else
                        { }
                    }
                    else
                    { }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }


        private void cbArea_Leave(object sender, EventArgs e)
        {
            try
            {
                // Runs when focus leaves the area box. If the typed area is not found in
                // tb_AreaMaster, a new row is inserted for it; the combo shows it only after
                // GetSavedArea runs again.
                string sql = "SELECT * FROM tb_AreaMaster where Area = '" + Esc(cbArea.Text) + "'";
                DataTable dt = new DataTable();
                dt = cf.fillcombobox(sql);

                if (dt.Rows.Count > 0)
                { }
                else
                {
                    string sql1 = "insert into tb_AreaMaster (Area) values ('" + Esc(cbArea.Text) + "')";
                    if (cf.insertdata(sql1) == true)
                    { }
                    else
                    { }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Reset: drops any loaded record and recomputes the ids, so the next Save inserts a new
        /// row.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ClearString();
            getAccID();
            getID();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Same mode choice as the Ctrl+S handler, so both paths behave the same way.
            if (isUpdate == false)
                InsertDetails("save");
            else
                InsertDetails("update");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                frmConfirmMsg c = new frmConfirmMsg("Are You Sure You want To Delete Selected Record ?");
                c.ShowDialog();
                // Proceeds only when the confirmation form's temp field is true.
                if (c.temp == true)
                {
                    string sql1 = "DELETE FROM tb_AcMaster WHERE Ac_ID = " + lbAcc.Text + "";
                    if (cf.insertdata(sql1) == true)
                    {
                        // Logs before ClearString because the log message uses txtname, which
                        // ClearString empties.
                        cf.UpdateLog("Deleted Bank Details from Bank Master : " + txtname.Text, "Bank Master Entry", lbAcc.Text);
                        ClearString();
                        frmMsgOk m = new frmMsgOk("Account Deleted Successfully...");
                        m.ShowDialog();
                        getAccID();
                        getID();
                        refreshlist();
                        btnSave.Text = "Save";
                    }
                }
            }
            catch
            { }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string id = "";
                foreach (DataGridViewRow rows in dataGridView1.SelectedRows)
                {
                    // With FullRowSelect there is normally one selected row; its first cell holds
                    // sub_Acc_ID. If no row is selected, id stays empty, the query fails, and the
                    // catch leaves the form unchanged.
                    id = rows.Cells[0].Value.ToString();
                }
                DataTable dt = new DataTable();
                dt = cf.fillcombobox("select * from tb_AcMaster where sub_Acc_ID = " + id + " and under = 'Bank Accounts'");

                if (dt.Rows.Count > 0)
                {
                    lbAccID.Text = dt.Rows[0][1].ToString();
                    // Reads Ac_ID from column 0 into the hidden label, since UPDATE and DELETE key
                    // on it.
                    lbAcc.Text = dt.Rows[0][0].ToString();
                    txtname.Text = dt.Rows[0][2].ToString();
                    cbArea.Text = dt.Rows[0]["Area"].ToString();
                    txtopening.Text = dt.Rows[0]["Opening_Balance"].ToString();
                    // Any stored value other than "CR" selects DR at index 0.
                    if (dt.Rows[0]["CRDR"].ToString() == "CR")
                        cbDrCr.SelectedIndex = 1;
                    else
                        cbDrCr.SelectedIndex = 0;
                    // Maps the stored text to the designer item order SAVING, CURRENT, FIXED
                    // DEPOSIT, C.C, D-MAT; a value that matches none leaves the current selection.
                    string sel = dt.Rows[0]["Bank_Ac_Type"].ToString();
                    if (sel == "SAVING")
                    {
                        cbAccType.SelectedIndex = 0;
                    }
                    else if (sel == "CURRENT")
                    {
                        cbAccType.SelectedIndex = 1;
                    }
                    else if (sel == "FIXED DEPOSIT")
                    {
                        cbAccType.SelectedIndex = 2;
                    }
                    else if (sel == "C.C")
                    {
                        cbAccType.SelectedIndex = 3;
                    }
                    else if (sel == "D-MAT")
                    {
                        cbAccType.SelectedIndex = 4;
                    }
                    txtIfsc.Text = dt.Rows[0]["ifsc_code"].ToString();
                    txtAccNo.Text = dt.Rows[0]["Bank_Account_No"].ToString();

                    // Switches to update mode: Save now runs UPDATE and the Delete panel appears.
                    isUpdate = true;
                    btnSave.Text = "UPDATE";
                    btnDelete.Visible = true;
                }
            }
            catch
            { }
        }




        #endregion

        private void txtname_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cbUnder_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cbArea_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtopening_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cbDrCr_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtAccNo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtIfsc_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cbAccType_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtopening_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits and control keys such as Backspace, so "12.5" typed in full
            // becomes "125" and a minus sign is blocked.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtAccNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only rule for the account number.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The designer wires every input's KeyDown to this handler; Enter sends Tab to move focus
        /// to the next control.
        /// </summary>
        private void txtname_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees Ctrl+S before the focused control
        /// does.
        /// </summary>
        private void frmBankMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.S && e.Control)
            {
                if (isUpdate == false)
                    InsertDetails("save");
                else
                    InsertDetails("update");
            }
        }

        private void frmBankMaster_Load(object sender, EventArgs e)
        {
            // Focus is set on Load, once the controls are shown and can take it.
            txtname.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer creates it; the controls themselves
            // are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events that the handlers above depend on, including the
        /// shared Enter-to-Tab KeyDown, cbArea Leave, the digit-only KeyPress filters and the
        /// form's KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBankMaster));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.panel2 = new Panel();
            this.label3 = new Label();
            this.groupBox1 = new GroupBox();
            this.panel1 = new Panel();
            this.panel3 = new Panel();
            this.button3 = new Button();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.panel6 = new Panel();
            this.panel7 = new Panel();
            this.btnDelete = new Panel();
            this.button1 = new Button();
            this.panel22 = new Panel();
            this.panel23 = new Panel();
            this.panel24 = new Panel();
            this.panel25 = new Panel();
            this.pnlSave = new Panel();
            this.btnSave = new Button();
            this.panel17 = new Panel();
            this.panel18 = new Panel();
            this.panel19 = new Panel();
            this.panel20 = new Panel();
            this.cpnlBankAccType = new Panel();
            this.cbAccType = new ComboBox();
            this.lbf9 = new Label();
            this.cpnlIfsc = new Panel();
            this.txtIfsc = new TextBox();
            this.lbf8 = new Label();
            this.cpnlAccNo = new Panel();
            this.txtAccNo = new TextBox();
            this.lbf7 = new Label();
            this.cpnlCrDr = new Panel();
            this.cbDrCr = new ComboBox();
            this.lbf6 = new Label();
            this.cpnlOBalancce = new Panel();
            this.txtopening = new TextBox();
            this.lbf5 = new Label();
            this.cpnlArea = new Panel();
            this.cbArea = new ComboBox();
            this.lbf4 = new Label();
            this.cpnlUnder = new Panel();
            this.cbUnder = new ComboBox();
            this.lbf3 = new Label();
            this.cpnlAccName = new Panel();
            this.txtname = new TextBox();
            this.lbf2 = new Label();
            this.cpnlAcciD = new Panel();
            this.lbAcc = new Label();
            this.lbAccID = new Label();
            this.lbf1 = new Label();
            this.groupBox2 = new GroupBox();
            this.panel8 = new Panel();
            this.label1 = new Label();
            this.txtSearch = new TextBox();
            this.panel9 = new Panel();
            this.panel10 = new Panel();
            this.panel11 = new Panel();
            this.panel12 = new Panel();
            this.panel15 = new Panel();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.btnDelete.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel24.SuspendLayout();
            this.pnlSave.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel19.SuspendLayout();
            this.cpnlBankAccType.SuspendLayout();
            this.cpnlIfsc.SuspendLayout();
            this.cpnlAccNo.SuspendLayout();
            this.cpnlCrDr.SuspendLayout();
            this.cpnlOBalancce.SuspendLayout();
            this.cpnlArea.SuspendLayout();
            this.cpnlUnder.SuspendLayout();
            this.cpnlAccName.SuspendLayout();
            this.cpnlAcciD.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel15.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top;
            this.panel2.BackgroundImage = ((Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new Point(7, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(944, 25);
            this.panel2.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Century Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(8, 3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(102, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "Bank Master";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(7, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(488, 604);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bank Basic Details";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.pnlSave);
            this.panel1.Controls.Add(this.cpnlBankAccType);
            this.panel1.Controls.Add(this.cpnlIfsc);
            this.panel1.Controls.Add(this.cpnlAccNo);
            this.panel1.Controls.Add(this.cpnlCrDr);
            this.panel1.Controls.Add(this.cpnlOBalancce);
            this.panel1.Controls.Add(this.cpnlArea);
            this.panel1.Controls.Add(this.cpnlUnder);
            this.panel1.Controls.Add(this.cpnlAccName);
            this.panel1.Controls.Add(this.cpnlAcciD);
            this.panel1.Location = new Point(7, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(464, 568);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Location = new Point(12, 515);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(135, 46);
            this.panel3.TabIndex = 17;
            // 
            // button3
            // 
            this.button3.BackColor = Color.SandyBrown;
            this.button3.Dock = DockStyle.Fill;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Century Gothic", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = Color.White;
            this.button3.Image = ((Image)(resources.GetObject("button3.Image")));
            this.button3.ImageAlign = ContentAlignment.TopLeft;
            this.button3.Location = new Point(0, 0);
            this.button3.Name = "button3";
            this.button3.Size = new Size(131, 42);
            this.button3.TabIndex = 3;
            this.button3.Text = "Reset";
            this.button3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.DimGray;
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = DockStyle.Right;
            this.panel4.Location = new Point(131, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(4, 42);
            this.panel4.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.White;
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(4, 7);
            this.panel5.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.DimGray;
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Dock = DockStyle.Bottom;
            this.panel6.Location = new Point(0, 42);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(135, 4);
            this.panel6.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.White;
            this.panel7.Dock = DockStyle.Left;
            this.panel7.Location = new Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(7, 4);
            this.panel7.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnDelete.Controls.Add(this.button1);
            this.btnDelete.Controls.Add(this.panel22);
            this.btnDelete.Controls.Add(this.panel24);
            this.btnDelete.Location = new Point(317, 515);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(129, 46);
            this.btnDelete.TabIndex = 16;
            // 
            // button1
            // 
            this.button1.BackColor = Color.SteelBlue;
            this.button1.Dock = DockStyle.Fill;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Century Gothic", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.Image = ((Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = ContentAlignment.MiddleLeft;
            this.button1.Location = new Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(125, 42);
            this.button1.TabIndex = 3;
            this.button1.Text = "DELETE";
            this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // panel22
            // 
            this.panel22.BackColor = Color.DimGray;
            this.panel22.Controls.Add(this.panel23);
            this.panel22.Dock = DockStyle.Right;
            this.panel22.Location = new Point(125, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new Size(4, 42);
            this.panel22.TabIndex = 2;
            // 
            // panel23
            // 
            this.panel23.BackColor = Color.White;
            this.panel23.Dock = DockStyle.Top;
            this.panel23.Location = new Point(0, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new Size(4, 7);
            this.panel23.TabIndex = 0;
            // 
            // panel24
            // 
            this.panel24.BackColor = Color.DimGray;
            this.panel24.Controls.Add(this.panel25);
            this.panel24.Dock = DockStyle.Bottom;
            this.panel24.Location = new Point(0, 42);
            this.panel24.Name = "panel24";
            this.panel24.Size = new Size(129, 4);
            this.panel24.TabIndex = 1;
            // 
            // panel25
            // 
            this.panel25.BackColor = Color.White;
            this.panel25.Dock = DockStyle.Left;
            this.panel25.Location = new Point(0, 0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new Size(7, 4);
            this.panel25.TabIndex = 0;
            // 
            // pnlSave
            // 
            this.pnlSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.pnlSave.Controls.Add(this.btnSave);
            this.pnlSave.Controls.Add(this.panel17);
            this.pnlSave.Controls.Add(this.panel19);
            this.pnlSave.Location = new Point(164, 515);
            this.pnlSave.Name = "pnlSave";
            this.pnlSave.Size = new Size(135, 46);
            this.pnlSave.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.LightSteelBlue;
            this.btnSave.Dock = DockStyle.Fill;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Century Gothic", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.TopLeft;
            this.btnSave.Location = new Point(0, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(131, 42);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "SAVE";
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // panel17
            // 
            this.panel17.BackColor = Color.DimGray;
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Dock = DockStyle.Right;
            this.panel17.Location = new Point(131, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new Size(4, 42);
            this.panel17.TabIndex = 2;
            // 
            // panel18
            // 
            this.panel18.BackColor = Color.White;
            this.panel18.Dock = DockStyle.Top;
            this.panel18.Location = new Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new Size(4, 7);
            this.panel18.TabIndex = 0;
            // 
            // panel19
            // 
            this.panel19.BackColor = Color.DimGray;
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Dock = DockStyle.Bottom;
            this.panel19.Location = new Point(0, 42);
            this.panel19.Name = "panel19";
            this.panel19.Size = new Size(135, 4);
            this.panel19.TabIndex = 1;
            // 
            // panel20
            // 
            this.panel20.BackColor = Color.White;
            this.panel20.Dock = DockStyle.Left;
            this.panel20.Location = new Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new Size(7, 4);
            this.panel20.TabIndex = 0;
            // 
            // cpnlBankAccType
            // 
            this.cpnlBankAccType.Controls.Add(this.cbAccType);
            this.cpnlBankAccType.Controls.Add(this.lbf9);
            this.cpnlBankAccType.Dock = DockStyle.Top;
            this.cpnlBankAccType.Location = new Point(0, 274);
            this.cpnlBankAccType.Name = "cpnlBankAccType";
            this.cpnlBankAccType.Size = new Size(464, 33);
            this.cpnlBankAccType.TabIndex = 12;
            // 
            // cbAccType
            // 
            this.cbAccType.BackColor = Color.LightSteelBlue;
            this.cbAccType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAccType.FlatStyle = FlatStyle.System;
            this.cbAccType.FormattingEnabled = true;
            this.cbAccType.Items.AddRange(new object[] {
            "SAVING",
            "CURRENT",
            "FIXED DEPOSIT",
            "C.C",
            "D-MAT"});
            this.cbAccType.Location = new Point(156, 2);
            this.cbAccType.Name = "cbAccType";
            this.cbAccType.Size = new Size(168, 28);
            this.cbAccType.TabIndex = 3;
            this.cbAccType.KeyDown += new KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf9
            // 
            this.lbf9.Location = new Point(8, 9);
            this.lbf9.Name = "lbf9";
            this.lbf9.RightToLeft = RightToLeft.No;
            this.lbf9.Size = new Size(139, 20);
            this.lbf9.TabIndex = 0;
            this.lbf9.Text = "Acc Type :";
            this.lbf9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cpnlIfsc
            // 
            this.cpnlIfsc.Controls.Add(this.txtIfsc);
            this.cpnlIfsc.Controls.Add(this.lbf8);
            this.cpnlIfsc.Dock = DockStyle.Top;
            this.cpnlIfsc.Location = new Point(0, 241);
            this.cpnlIfsc.Name = "cpnlIfsc";
            this.cpnlIfsc.Size = new Size(464, 33);
            this.cpnlIfsc.TabIndex = 11;
            // 
            // txtIfsc
            // 
            this.txtIfsc.Location = new Point(156, 2);
            this.txtIfsc.Name = "txtIfsc";
            this.txtIfsc.Size = new Size(168, 26);
            this.txtIfsc.TabIndex = 2;
            this.txtIfsc.KeyDown += new KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf8
            // 
            this.lbf8.Location = new Point(8, 7);
            this.lbf8.Name = "lbf8";
            this.lbf8.RightToLeft = RightToLeft.No;
            this.lbf8.Size = new Size(139, 20);
            this.lbf8.TabIndex = 0;
            this.lbf8.Text = "IFSC Code :";
            this.lbf8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cpnlAccNo
            // 
            this.cpnlAccNo.Controls.Add(this.txtAccNo);
            this.cpnlAccNo.Controls.Add(this.lbf7);
            this.cpnlAccNo.Dock = DockStyle.Top;
            this.cpnlAccNo.Location = new Point(0, 204);
            this.cpnlAccNo.Name = "cpnlAccNo";
            this.cpnlAccNo.Size = new Size(464, 37);
            this.cpnlAccNo.TabIndex = 10;
            // 
            // txtAccNo
            // 
            this.txtAccNo.Location = new Point(156, 4);
            this.txtAccNo.Name = "txtAccNo";
            this.txtAccNo.Size = new Size(206, 26);
            this.txtAccNo.TabIndex = 1;
            this.txtAccNo.KeyDown += new KeyEventHandler(this.txtname_KeyDown_1);
            this.txtAccNo.KeyPress += new KeyPressEventHandler(this.txtAccNo_KeyPress);
            // 
            // lbf7
            // 
            this.lbf7.Location = new Point(8, 9);
            this.lbf7.Name = "lbf7";
            this.lbf7.RightToLeft = RightToLeft.No;
            this.lbf7.Size = new Size(139, 20);
            this.lbf7.TabIndex = 0;
            this.lbf7.Text = "Account No.:";
            this.lbf7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cpnlCrDr
            // 
            this.cpnlCrDr.Controls.Add(this.cbDrCr);
            this.cpnlCrDr.Controls.Add(this.lbf6);
            this.cpnlCrDr.Dock = DockStyle.Top;
            this.cpnlCrDr.Location = new Point(0, 171);
            this.cpnlCrDr.Name = "cpnlCrDr";
            this.cpnlCrDr.Size = new Size(464, 33);
            this.cpnlCrDr.TabIndex = 5;
            // 
            // cbDrCr
            // 
            this.cbDrCr.BackColor = Color.LightSteelBlue;
            this.cbDrCr.DisplayMember = "0";
            this.cbDrCr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDrCr.FormattingEnabled = true;
            this.cbDrCr.Items.AddRange(new object[] {
            "DR",
            "CR"});
            this.cbDrCr.Location = new Point(156, 2);
            this.cbDrCr.Name = "cbDrCr";
            this.cbDrCr.Size = new Size(96, 28);
            this.cbDrCr.TabIndex = 2;
            this.cbDrCr.KeyDown += new KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf6
            // 
            this.lbf6.Location = new Point(8, 9);
            this.lbf6.Name = "lbf6";
            this.lbf6.RightToLeft = RightToLeft.No;
            this.lbf6.Size = new Size(139, 20);
            this.lbf6.TabIndex = 0;
            this.lbf6.Text = "CR / DR :";
            this.lbf6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cpnlOBalancce
            // 
            this.cpnlOBalancce.Controls.Add(this.txtopening);
            this.cpnlOBalancce.Controls.Add(this.lbf5);
            this.cpnlOBalancce.Dock = DockStyle.Top;
            this.cpnlOBalancce.Location = new Point(0, 138);
            this.cpnlOBalancce.Name = "cpnlOBalancce";
            this.cpnlOBalancce.Size = new Size(464, 33);
            this.cpnlOBalancce.TabIndex = 4;
            // 
            // txtopening
            // 
            this.txtopening.Location = new Point(156, 4);
            this.txtopening.Name = "txtopening";
            this.txtopening.Size = new Size(135, 26);
            this.txtopening.TabIndex = 1;
            this.txtopening.KeyDown += new KeyEventHandler(this.txtname_KeyDown_1);
            this.txtopening.KeyPress += new KeyPressEventHandler(this.txtopening_KeyPress);
            // 
            // lbf5
            // 
            this.lbf5.Location = new Point(8, 9);
            this.lbf5.Name = "lbf5";
            this.lbf5.RightToLeft = RightToLeft.No;
            this.lbf5.Size = new Size(139, 20);
            this.lbf5.TabIndex = 0;
            this.lbf5.Text = "Opening Balance :";
            this.lbf5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cpnlArea
            // 
            this.cpnlArea.Controls.Add(this.cbArea);
            this.cpnlArea.Controls.Add(this.lbf4);
            this.cpnlArea.Dock = DockStyle.Top;
            this.cpnlArea.Location = new Point(0, 105);
            this.cpnlArea.Name = "cpnlArea";
            this.cpnlArea.RightToLeft = RightToLeft.No;
            this.cpnlArea.Size = new Size(464, 33);
            this.cpnlArea.TabIndex = 3;
            // 
            // cbArea
            // 
            this.cbArea.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbArea.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbArea.BackColor = Color.LightSteelBlue;
            this.cbArea.FormattingEnabled = true;
            this.cbArea.Items.AddRange(new object[] {
            "Not Defined"});
            this.cbArea.Location = new Point(157, 2);
            this.cbArea.Name = "cbArea";
            this.cbArea.Size = new Size(175, 28);
            this.cbArea.TabIndex = 4;
            this.cbArea.KeyDown += new KeyEventHandler(this.txtname_KeyDown_1);
            this.cbArea.Leave += new EventHandler(this.cbArea_Leave);
            // 
            // lbf4
            // 
            this.lbf4.Location = new Point(8, 9);
            this.lbf4.Name = "lbf4";
            this.lbf4.RightToLeft = RightToLeft.No;
            this.lbf4.Size = new Size(139, 20);
            this.lbf4.TabIndex = 0;
            this.lbf4.Text = "Area :";
            this.lbf4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cpnlUnder
            // 
            this.cpnlUnder.Controls.Add(this.cbUnder);
            this.cpnlUnder.Controls.Add(this.lbf3);
            this.cpnlUnder.Dock = DockStyle.Top;
            this.cpnlUnder.Location = new Point(0, 72);
            this.cpnlUnder.Name = "cpnlUnder";
            this.cpnlUnder.Size = new Size(464, 33);
            this.cpnlUnder.TabIndex = 2;
            // 
            // cbUnder
            // 
            this.cbUnder.BackColor = Color.LightSteelBlue;
            this.cbUnder.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUnder.FormattingEnabled = true;
            this.cbUnder.Items.AddRange(new object[] {
            "Bank Accounts"});
            this.cbUnder.Location = new Point(156, 2);
            this.cbUnder.Name = "cbUnder";
            this.cbUnder.Size = new Size(175, 28);
            this.cbUnder.TabIndex = 3;
            this.cbUnder.TabStop = false;
            this.cbUnder.KeyDown += new KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf3
            // 
            this.lbf3.Location = new Point(8, 9);
            this.lbf3.Name = "lbf3";
            this.lbf3.RightToLeft = RightToLeft.No;
            this.lbf3.Size = new Size(139, 20);
            this.lbf3.TabIndex = 0;
            this.lbf3.Text = "Under :";
            this.lbf3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cpnlAccName
            // 
            this.cpnlAccName.Controls.Add(this.txtname);
            this.cpnlAccName.Controls.Add(this.lbf2);
            this.cpnlAccName.Dock = DockStyle.Top;
            this.cpnlAccName.Location = new Point(0, 39);
            this.cpnlAccName.Name = "cpnlAccName";
            this.cpnlAccName.Size = new Size(464, 33);
            this.cpnlAccName.TabIndex = 1;
            // 
            // txtname
            // 
            this.txtname.Location = new Point(156, 4);
            this.txtname.Name = "txtname";
            this.txtname.Size = new Size(256, 26);
            this.txtname.TabIndex = 1;
            this.txtname.KeyDown += new KeyEventHandler(this.txtname_KeyDown_1);
            // 
            // lbf2
            // 
            this.lbf2.Location = new Point(8, 9);
            this.lbf2.Name = "lbf2";
            this.lbf2.RightToLeft = RightToLeft.No;
            this.lbf2.Size = new Size(139, 20);
            this.lbf2.TabIndex = 0;
            this.lbf2.Text = "Bank Name :";
            this.lbf2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cpnlAcciD
            // 
            this.cpnlAcciD.Controls.Add(this.lbAcc);
            this.cpnlAcciD.Controls.Add(this.lbAccID);
            this.cpnlAcciD.Controls.Add(this.lbf1);
            this.cpnlAcciD.Dock = DockStyle.Top;
            this.cpnlAcciD.Location = new Point(0, 0);
            this.cpnlAcciD.Name = "cpnlAcciD";
            this.cpnlAcciD.Size = new Size(464, 39);
            this.cpnlAcciD.TabIndex = 0;
            // 
            // lbAcc
            // 
            this.lbAcc.AutoSize = true;
            this.lbAcc.Location = new Point(226, 9);
            this.lbAcc.Name = "lbAcc";
            this.lbAcc.Size = new Size(27, 20);
            this.lbAcc.TabIndex = 2;
            this.lbAcc.Text = "00";
            this.lbAcc.Visible = false;
            // 
            // lbAccID
            // 
            this.lbAccID.AutoSize = true;
            this.lbAccID.Location = new Point(159, 10);
            this.lbAccID.Name = "lbAccID";
            this.lbAccID.Size = new Size(27, 20);
            this.lbAccID.TabIndex = 1;
            this.lbAccID.Text = "00";
            // 
            // lbf1
            // 
            this.lbf1.Location = new Point(8, 9);
            this.lbf1.Name = "lbf1";
            this.lbf1.Size = new Size(139, 20);
            this.lbf1.TabIndex = 0;
            this.lbf1.Text = "AC ID :";
            this.lbf1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel8);
            this.groupBox2.Controls.Add(this.panel15);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new Point(519, 47);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(432, 584);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "List Of Suppliers";
            // 
            // panel8
            // 
            this.panel8.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.panel8.BackgroundImage = ((Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel8.Controls.Add(this.label1);
            this.panel8.Controls.Add(this.txtSearch);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Location = new Point(6, 43);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(420, 43);
            this.panel8.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(20, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(76, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "Search :";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new Point(102, 7);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(308, 26);
            this.txtSearch.TabIndex = 3;
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // panel9
            // 
            this.panel9.BackColor = Color.DarkGray;
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Dock = DockStyle.Right;
            this.panel9.Location = new Point(416, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(4, 39);
            this.panel9.TabIndex = 2;
            // 
            // panel10
            // 
            this.panel10.BackColor = Color.White;
            this.panel10.Dock = DockStyle.Top;
            this.panel10.Location = new Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(4, 4);
            this.panel10.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.BackColor = Color.DarkGray;
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Dock = DockStyle.Bottom;
            this.panel11.Location = new Point(0, 39);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(420, 4);
            this.panel11.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.BackColor = Color.White;
            this.panel12.Dock = DockStyle.Left;
            this.panel12.Location = new Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(4, 4);
            this.panel12.TabIndex = 0;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.dataGridView1);
            this.panel15.Location = new Point(6, 102);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(420, 468);
            this.panel15.TabIndex = 11;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.SteelBlue;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column3,
            this.Column2});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.LightBlue;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.SelectionBackColor = Color.SteelBlue;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(420, 468);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 40F;
            this.Column1.HeaderText = "Acc_ID";
            this.Column1.Name = "Column1";
            // 
            // Column3
            // 
            this.Column3.FillWeight = 120F;
            this.Column3.HeaderText = "Name";
            this.Column3.Name = "Column3";
            // 
            // Column2
            // 
            this.Column2.FillWeight = 120F;
            this.Column2.HeaderText = "Mobile";
            this.Column2.Name = "Column2";
            // 
            // frmBankMaster
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(959, 648);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmBankMaster";
            this.Text = "frmBankMaster";
            this.Load += new EventHandler(this.frmBankMaster_Load);
            this.KeyDown += new KeyEventHandler(this.frmBankMaster_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.btnDelete.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.pnlSave.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.cpnlBankAccType.ResumeLayout(false);
            this.cpnlIfsc.ResumeLayout(false);
            this.cpnlIfsc.PerformLayout();
            this.cpnlAccNo.ResumeLayout(false);
            this.cpnlAccNo.PerformLayout();
            this.cpnlCrDr.ResumeLayout(false);
            this.cpnlOBalancce.ResumeLayout(false);
            this.cpnlOBalancce.PerformLayout();
            this.cpnlArea.ResumeLayout(false);
            this.cpnlUnder.ResumeLayout(false);
            this.cpnlAccName.ResumeLayout(false);
            this.cpnlAccName.PerformLayout();
            this.cpnlAcciD.ResumeLayout(false);
            this.cpnlAcciD.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
