/*
 * Keeps customer accounts in tb_AcMaster. It uses field settings to relabel or hide input rows,
 * lists customer rows in a grid, and adds, changes or deletes one account, writing an
 * opening-balance row to tb_Ledger when the amount is above zero. The constructor runs setup in a
 * fixed order. Clicking a grid row loads that account into the inputs and turns isUpdate on;
 * ClearString turns it off. The hidden lbAcc label and the visible lbAccID label carry the
 * account's two IDs between loading, saving and deleting, so after each successful save, update or
 * delete the next free IDs are fetched again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class fmCustomerMaster : Form
    {
        #region DECLARE VARIABLES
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
        private Panel cpnlContactPerson;
        private TextBox txtcontactPerson;
        private Label lbf14;
        private Panel cpnlRemark;
        private TextBox txtremark;
        private Label lbf13;
        private Panel cpnlBankAccType;
        private ComboBox cbSupplierType;
        private Label lbf12;
        private Panel cpnlgstReg;
        private TextBox txtgst;
        private Label lbf10;
        private Panel cpnlMobile;
        private TextBox txtmobile;
        private Label lbf9;
        private Panel cpnlPhone;
        private TextBox txtphone;
        private Label lbf8;
        private Panel cpnlAddress;
        private TextBox txtaddress;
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
        private Label lbAcc;
        private Label lbAccID;
        private Label lbf1;
        private Panel cpnlbankAcc;
        private ComboBox cbPlaceSupply;
        private Label lbf11;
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
        /// <summary>
        /// Every database read and write on this form goes through this object's methods, and their
        /// results are used as DataTables or booleans as shown at each call.
        /// </summary>
        private CommanFunctions cs = new CommanFunctions();
        /// <summary>
        /// Rows from tb_field_settings for page 3, kept so setVisible can read the row at index i
        /// while setVisiblity loops over it.
        /// </summary>
        private DataTable controlsDt = new DataTable();
        /// <summary>
        /// Next sub_Acc_ID as text, set by getID; the value that is actually saved is the one shown
        /// in lbAccID.
        /// </summary>
        private string currentID = "";
        /// <summary>
        /// Next Ac_ID as text, set by getAccID and mirrored into the hidden lbAcc label, which the
        /// insert, update and delete queries read.
        /// </summary>
        private string currentAccID = "";
        /// <summary>
        /// Chooses the update branch of InsertDetails; it is true only between a grid row load and
        /// the next ClearString.
        /// </summary>
        private bool isUpdate = false;

        
        #endregion

        public fmCustomerMaster()
        {
            InitializeComponent();
            // Runs before any data is loaded so hidden rows are already collapsed and labels
            // renamed when the form first shows.
            setVisiblity();
            getID();
            getAccID();
            // Index 0 picks the first designer item of each list, so a new entry starts with
            // "Regular", "Sundry Debtors" and "Dr".
            cbSupplierType.SelectedIndex = 0;
            cbUnder.SelectedIndex = 0;
            cbDrCr.SelectedIndex = 0;
            // Fills the grid with all customer rows, ordered by sub_Acc_ID.
            refreshlist();
            // Sets isUpdate to false, hides the delete button and empties the text inputs; the ID
            // labels set just above are not touched.
            ClearString();
            getListSupply();
            GetSavedArea();
            // Must follow getListSupply, because before binding the list is empty and index 25
            // would be out of range; it needs the bound table to have at least 26 rows.
            cbPlaceSupply.SelectedIndex = 25;
        }

        private void setVisiblity()
        {
            // Column 7 of each row holds the serial that picks the input row, column 2 the label
            // text and column 3 the visibility flag, as read in setVisible.
            controlsDt = cs.fillcombobox("select * from tb_field_settings where page_id = 3");
            for (int i = 0; i < controlsDt.Rows.Count; i++)
            {
                setVisible(controlsDt.Rows[i][7].ToString(), i); // 7 is fixed because data is saved on fixed place in tb_field_settings
            }
        }

        /// <summary>
        /// Binds the area combo to tb_AreaMaster so typed areas saved by cbArea_Leave show up the
        /// next time this runs, which is after each save or update.
        /// </summary>
        private void GetSavedArea()
        {
            DataTable dt = new DataTable();
            dt = cs.fillcombobox("select * from tb_AreaMaster");
            // The bound table supplies the list, so the designer's single "Not Defined" item no
            // longer shows once this runs.
            cbArea.DataSource = dt;
            cbArea.ValueMember = "id";
            cbArea.DisplayMember = "Area";
        }


        /// <summary>
        /// Applies one settings row: serial is parsed as an integer and i indexes controlsDt. A
        /// serial outside 1 to 14 matches no case and changes nothing.
        /// </summary>
        private void setVisible(string serialNo, int i)
        {
            bool temp = false;

            // Serials 1, 2, 3 and 6 only rename their label, so those rows cannot be hidden; every
            // other case first checks column 3 and hides the whole panel when it parses as false.
            switch (Convert.ToInt32(serialNo))
            {
                case 1:
                    {
                        lbf1.Text = controlsDt.Rows[i][2].ToString() + ":";
                        break;
                    }
                case 2:
                    {
                        lbf2.Text = controlsDt.Rows[i][2].ToString() + ":";
                        break;
                    }
                case 3:
                    {
                        lbf3.Text = controlsDt.Rows[i][2].ToString() + ":";
                        break;
                    }
                // Column 3 must read "True" or "False" (any case) for Convert.ToBoolean. Hidden
                // panels are docked to the top, so the rows below move up to fill the gap.
                case 4:
                    {
                        temp = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                        if (temp == false)
                        {
                            cpnlArea.Visible = false;
                        }
                        else
                        {
                            lbf4.Text = controlsDt.Rows[i][2].ToString() + ":";
                        }
                        break;
                    }
                case 5:
                    {
                        temp = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                        if (temp == false)
                        {
                            cpnlOBalancce.Visible = false;
                        }
                        else
                        {
                            lbf5.Text = controlsDt.Rows[i][2].ToString() + ":";
                        }
                        break;
                    }
                case 6:
                    {
                        lbf6.Text = controlsDt.Rows[i][2].ToString() + ":";
                        break;
                    }
                case 7:
                    {
                        temp = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                        if (temp == false)
                        {
                            cpnlAddress.Visible = false;
                        }
                        else
                        {
                            lbf7.Text = controlsDt.Rows[i][2].ToString() + ":";
                        }
                        break;
                    }
                case 8:
                    {
                        temp = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                        if (temp == false)
                        {
                            cpnlPhone.Visible = false;
                        }
                        else
                        {
                            lbf8.Text = controlsDt.Rows[i][2].ToString() + ":";
                        }
                        break;
                    }
                case 9:
                    {
                        temp = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                        if (temp == false)
                        {
                            cpnlMobile.Visible = false;
                        }
                        else
                        {
                            lbf9.Text = controlsDt.Rows[i][2].ToString() + ":";
                        }
                        break;
                    }
                case 10:
                    {
                        temp = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                        if (temp == false)
                        {
                            cpnlgstReg.Visible = false;
                        }
                        else
                        {
                            lbf10.Text = controlsDt.Rows[i][2].ToString() + ":";
                        }
                        break;
                    }
                // Serial 11 controls the panel that holds the place-of-supply combo.
                case 11:
                    {
                        temp = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                        if (temp == false)
                        {
                            cpnlbankAcc.Visible = false;
                        }
                        else
                        {
                            lbf11.Text = controlsDt.Rows[i][2].ToString() + ":";
                        }
                        break;
                    }
                // Serial 12 controls the panel that holds the customer type combo.
                case 12:
                    {
                        temp = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                        if (temp == false)
                        {
                            cpnlBankAccType.Visible = false;
                        }
                        else
                        {
                            lbf12.Text = controlsDt.Rows[i][2].ToString() + ":";
                        }
                        break;
                    }
                case 13:
                    {
                        temp = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                        if (temp == false)
                        {
                            cpnlRemark.Visible = false;
                        }
                        else
                        {
                            lbf13.Text = controlsDt.Rows[i][2].ToString() + ":";
                        }
                        break;
                    }
                case 14:
                    {
                        temp = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                        if (temp == false)
                        {
                            cpnlContactPerson.Visible = false;
                        }
                        else
                        {
                            lbf14.Text = controlsDt.Rows[i][2].ToString() + ":";
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Works out the next customer number by taking the highest sub_Acc_ID among 'Sundry
        /// Debtors' rows and adding one, then shows it in lbAccID.
        /// </summary>
        private void getID()
        {
            try
            {
                DataTable dt = new DataTable();
                // MAX is taken only over customer rows, so this number counts customers alone,
                // while Ac_ID in getAccID is shared across the whole table.
                dt = cs.fillcombobox("SELECT MAX(sub_Acc_ID) AS highest_number FROM tb_AcMaster where Under = 'Sundry Debtors' ");
                currentID = dt.Rows[0]["highest_number"].ToString();
                // With no customer rows, MAX returns NULL, which ToString turns into an empty
                // string, so numbering starts at 1.
                if (currentID == "" || currentID == null)
                {
                    currentID = "1";
                    lbAccID.Text = currentID;
                }
                else
                {
                    // Example: a highest value of 41 gives 42. If the read or the parse throws,
                    // the catch leaves lbAccID as it was.
                    currentID = ((Convert.ToInt32(currentID) + 1)).ToString();
                    lbAccID.Text = currentID;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps as getID but over every row of tb_AcMaster; the result goes to the hidden
        /// lbAcc label, which later inserts use as Ac_ID.
        /// </summary>
        private void getAccID()
        {
            try
            {
                DataTable dt = new DataTable();
                // No Under filter here, so a new customer's Ac_ID follows the highest Ac_ID of any
                // account type.
                dt = cs.fillcombobox("SELECT MAX(Ac_ID) AS highest_number FROM tb_AcMaster");
                currentAccID = dt.Rows[0]["highest_number"].ToString();
                if (currentAccID == "" || currentAccID == null)
                {
                    currentAccID = "1";
                    lbAcc.Text = currentAccID;
                }
                else
                {
                    currentAccID = ((Convert.ToInt32(currentAccID) + 1)).ToString();
                    lbAcc.Text = currentAccID;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Binds place-of-supply choices from tb_SupplyPlaces. Only the list position is saved
        /// later, so the row order of this table must stay stable between saving and loading.
        /// </summary>
        private void getListSupply()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = cs.fillcombobox("SELECT * FROM tb_SupplyPlaces");
                // The combo is a DropDownList, so the user can pick only these bound rows.
                cbPlaceSupply.DataSource = dt;
                cbPlaceSupply.ValueMember = "id";
                cbPlaceSupply.DisplayMember = "place";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the form back into new-entry mode; callers fetch fresh IDs afterwards because this
        /// leaves lbAcc and lbAccID unchanged.
        /// </summary>
        private void ClearString()
        {
            try
            {
                isUpdate = false;
                btnDelete.Visible = false;
                // The chained assignment gives every listed control the same empty text in one
                // statement.
                txtname.Text = txtopening.Text = txtaddress.Text = txtphone.Text = txtmobile.Text = txtgst.Text = txtremark.Text = txtcontactPerson.Text = cbArea.Text = cbSupplierType.Text = String.Empty;
                btnSave.Text = "Save";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads the grid from scratch; rows are added by hand, not bound, so the grid must be
        /// cleared first to avoid duplicates.
        /// </summary>
        private void refreshlist()
        {
            try
            {
                dataGridView1.Rows.Clear();
                DataTable dtRefresh = new DataTable();
                dtRefresh = cs.fillcombobox("select * from tb_AcMaster where under = 'Sundry Debtors' ORDER BY sub_Acc_ID ASC");
                if (dtRefresh.Rows.Count > 0)
                {
                    for (int i = 0; i < dtRefresh.Rows.Count; i++)
                    {
                        // Row fields 1, 2 and 9 fill the grid's three columns; CellClick reads
                        // grid column 0 back as the sub_Acc_ID to look up.
                        dataGridView1.Rows.Add(dtRefresh.Rows[i][1].ToString(), dtRefresh.Rows[i][2].ToString(), dtRefresh.Rows[i][9].ToString());
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Makes text fit inside a single-quoted SQL literal by doubling each quote, so O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? String.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs on every keystroke and rebuilds the grid from a fresh query each time.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.Rows.Clear();
                DataTable dt = new DataTable();
                string search = SqlText(txtSearch.Text);
                // ID and mobile match by prefix, name by substring, always limited to customers.
                // Example: "98" finds IDs and mobiles that start with 98 and names containing 98.
                // No ORDER BY, so row order is the database's.
                dt = cs.fillcombobox("SELECT *FROM tb_AcMaster WHERE (sub_Acc_ID LIKE '" + search + "%' OR Account_Name LIKE '%" + search + "%' OR Mobile LIKE '" + search + "%') AND (under = 'Sundry Debtors')");
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dataGridView1.Rows.Add(dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString(), dt.Rows[i][9].ToString());
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When focus leaves the area box, a typed area that is not yet in tb_AreaMaster is
        /// inserted so it becomes a choice next time.
        /// </summary>
        private void cbArea_Leave(object sender, EventArgs e)
        {
            try
            {
                string q = "SELECT * FROM tb_AreaMaster where Area = '" + SqlText(cbArea.Text) + "'";
                DataTable dt = new DataTable();
                dt = cs.fillcombobox(q);
                // An existing area needs nothing, so this branch is empty.
                if (dt.Rows.Count > 0)
                {

                }
                else
                {
                    // The new row shows in the combo only after GetSavedArea runs again, which
                    // happens after a save or update.
                    string i = "insert into tb_AreaMaster (Area) values ('" + SqlText(cbArea.Text) + "')";
                    if (cs.insertdata(i))
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the clicked customer into the inputs and switches the form into update mode.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string id = "";
                // With several rows selected, the loop leaves id holding the first cell of the
                // last row it reaches. If no row is selected, id stays empty and nothing is
                // loaded.
                foreach (DataGridViewRow dr in dataGridView1.SelectedRows)
                {
                    id = dr.Cells[0].Value.ToString();
                }
                DataTable dt = new DataTable();
                // Looks up by sub_Acc_ID within customers, matching how the grid was filled.
                dt = cs.fillcombobox("select * from tb_AcMaster where sub_Acc_ID = " + id + " and under = 'Sundry Debtors'");
                if (dt.Rows.Count > 0)
                {
                    // Field 1 goes to the visible lbAccID and field 0 to the hidden lbAcc. Update
                    // and delete then target the row whose Ac_ID is in lbAcc.
                    lbAccID.Text = dt.Rows[0][1].ToString();
                    lbAcc.Text = dt.Rows[0][0].ToString();
                    txtname.Text = dt.Rows[0][2].ToString();
                    cbArea.Text = dt.Rows[0]["Area"].ToString();
                    txtopening.Text = dt.Rows[0]["Opening_Balance"].ToString();
                    // Only the exact text "Cr" selects index 1; any other value, including empty,
                    // falls back to "Dr".
                    if (dt.Rows[0]["CRDR"].ToString() == "Cr")
                        cbDrCr.SelectedIndex = 1;
                    else
                        cbDrCr.SelectedIndex = 0;
                    txtaddress.Text = dt.Rows[0]["Detailed_Address"].ToString();
                    txtphone.Text = dt.Rows[0]["Phone"].ToString();
                    txtmobile.Text = dt.Rows[0]["Mobile"].ToString();
                    txtgst.Text = dt.Rows[0]["ST_Reg_No"].ToString();
                    string s = dt.Rows[0]["Place_of_supply"].ToString();
                    if (s != String.Empty)
                    {
                        // Place of supply is stored as a list index, not as text, so it is
                        // restored by position in the bound list.
                        cbPlaceSupply.SelectedIndex = Convert.ToInt32(s);
                    }
                    // Any stored value other than "Regular", including empty, selects the second
                    // item.
                    string su = dt.Rows[0]["Supplier_type"].ToString();
                    if (su == "Regular")
                    {
                        cbSupplierType.SelectedIndex = 0;
                    }
                    else
                        cbSupplierType.SelectedIndex = 1;
                    txtremark.Text = dt.Rows[0]["Remark"].ToString();
                    txtcontactPerson.Text = dt.Rows[0]["Contact_Person"].ToString();
                    // These three steps switch the form into update mode; ClearString undoes all
                    // three.
                    isUpdate = true;
                    btnSave.Text = "UPDATE";
                    btnDelete.Visible = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves or updates the customer depending on operation ("save" or "update", any case).
        /// Each write is built as a list of queries handed to InsertMultipleQuery at once.
        /// </summary>
        private void InsertDetails(string operation)
        {
            try
            {
                // A blank opening balance is stored as "0", but the ledger checks below still test
                // the raw text.
                string op = txtopening.Text;
                if (op == String.Empty)
                {
                    op = "0";
                }
                // Save mode needs a customer name. Without one it shows an error and puts focus
                // back on the name box.
                if (operation.ToLower() == "save")
                {
                    if (txtname.Text != String.Empty)
                    {
                        List<string> qrys = new List<string>();
                        // Ac_ID comes from lbAcc and sub_Acc_ID from lbAccID, so both labels must
                        // hold fresh values from getAccID and getID. Place of supply is written as
                        // the combo's SelectedIndex.
                        string q = "insert into tb_AcMaster(Ac_ID,sub_Acc_ID,Account_Name,Under,Area,Opening_Balance,CRDR,Detailed_Address,Phone,Mobile,ST_Reg_No,Remark,Contact_Person,Supplier_type,Place_of_supply) values('" + lbAcc.Text + "','" + lbAccID.Text + "','" + SqlText(txtname.Text) + "','" + SqlText(cbUnder.Text) + "','" + SqlText(cbArea.Text) + "','" + SqlText(op) + "','" + SqlText(cbDrCr.Text) + "','" + SqlText(txtaddress.Text) + "','" + SqlText(txtphone.Text) + "','" + SqlText(txtmobile.Text) + "','" + SqlText(txtgst.Text) + "','" + SqlText(txtremark.Text) + "','" + SqlText(txtcontactPerson.Text) + "','" + SqlText(cbSupplierType.Text) + "','" + cbPlaceSupply.SelectedIndex + "')";
                        qrys.Add(q);
                        // A ledger row is added only for a non-empty amount above zero. Text that
                        // does not parse as a number throws, and the outer catch shows the
                        // exception.
                        if (txtopening.Text != String.Empty)
                        {
                            if (Convert.ToDouble(txtopening.Text) > 0)
                            {
                                // The entry number is used for both ManualNo and RefNo of the
                                // opening-balance row.
                                string entryNo = cs.GetNextValue("SELECT MAX(EntryNo) from tb_Ledger");
                                string edate = cs.GetFinancialDate();
                                // "Cr" puts the amount in CR with DR at 0; anything else puts it
                                // in DR. Example: 500 with "Dr" writes DR 500, CR 0.
                                if (cbDrCr.Text == "Cr")
                                {
                                    q = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + entryNo + "','1','Opening Balance'," + edate + ",'" + entryNo + "','" + lbAcc.Text + "','0','" + SqlText(op) + "','Opening Balance','Yes')";
                                }
                                else
                                {
                                    q = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + entryNo + "','1','Opening Balance'," + edate + ",'" + entryNo + "','" + lbAcc.Text + "','" + SqlText(op) + "','0','Opening Balance','Yes')";
                                }
                                qrys.Add(q);
                            }
                        }
                        // The follow-up steps run only when InsertMultipleQuery returns true;
                        // otherwise the form keeps its inputs for another try.
                        if (cs.InsertMultipleQuery(qrys))
                        {
                            cs.UpdateLog("Added / Updated Customer Details from Customer Master : "+ txtname.Text, "Customer Master Entry",lbAccID.Text);
                            ClearString();
                            frmMsgOk ms = new frmMsgOk("Account Added Successfully...");
                            ms.ShowDialog();
                            // Fetches the next IDs so the labels no longer show the values just
                            // used.
                            getAccID();
                            getID();
                            GetSavedArea();
                            refreshlist();
                        }
                    }
                    else
                    {
                        frmMsgError ms = new frmMsgError("Error : Fill Supplier Name To Proceed");
                        ms.ShowDialog();
                        txtname.Focus();
                    }
                }
                else if (operation.ToLower() == "update")
                {
                    // In update mode an empty name leads to the empty else below, so nothing is
                    // written and no message is shown.
                    if (txtname.Text != String.Empty)
                    {
                        List<string> qrys = new List<string>();
                        // Matches on Ac_ID from the hidden lbAcc label; sub_Acc_ID and Under are
                        // left unchanged.
                        string q = "UPDATE tb_AcMaster SET Account_Name = '" + SqlText(txtname.Text) + "',Area = '" + SqlText(cbArea.Text) + "',CRDR = '" + SqlText(cbDrCr.Text) + "', Opening_Balance = '" + SqlText(op) + "',Detailed_Address = '" + SqlText(txtaddress.Text) + "',Phone = '" + SqlText(txtphone.Text) + "',Mobile = '" + SqlText(txtmobile.Text) + "',ST_Reg_No = '" + SqlText(txtgst.Text) + "',Supplier_type = '" + SqlText(cbSupplierType.Text) + "',Place_of_supply = '" + cbPlaceSupply.SelectedIndex + "',Remark = '" + SqlText(txtremark.Text) + "',Contact_Person ='" + SqlText(txtcontactPerson.Text) + "' WHERE Ac_ID = " + lbAcc.Text + "";
                        qrys.Add(q);
                        // Old opening-balance ledger rows for this account are removed first, so
                        // the insert below leaves at most one. Setting the amount to 0 just
                        // removes it. Example: changing 500 Dr to 300 Cr leaves one row with CR
                        // 300.
                        q = "DELETE from tb_Ledger where AC_ID = " + lbAcc.Text + " and EntryType = 'Opening Balance'";
                        qrys.Add(q);
                        // The same rules as in save mode decide whether a new ledger row is added
                        // and on which side.
                        if (txtopening.Text != String.Empty)
                        {
                            if (Convert.ToDouble(txtopening.Text) > 0)
                            {
                                string entryNo = cs.GetNextValue("SELECT MAX(EntryNo) from tb_Ledger");
                                string edate = cs.GetFinancialDate();
                                if (cbDrCr.Text == "Cr")
                                {
                                    q = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + entryNo + "','1','Opening Balance'," + edate + ",'" + entryNo + "','" + lbAcc.Text + "','0','" + SqlText(op) + "','Opening Balance','Yes')";
                                }
                                else
                                {
                                    q = "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values('" + entryNo + "','1','Opening Balance'," + edate + ",'" + entryNo + "','" + lbAcc.Text + "','" + SqlText(op) + "','0','Opening Balance','Yes')";
                                }
                                qrys.Add(q);
                            }
                        }
                        // Success clears the form, refreshes IDs, areas and the grid, and puts the
                        // button caption back to "Save".
                        if (cs.InsertMultipleQuery(qrys))
                        {
                            ClearString();
                            frmMsgOk ms = new frmMsgOk("Account Updated Successfully...");
                            ms.ShowDialog();
                            getAccID();
                            getID();
                            GetSavedArea();
                            refreshlist();
                            btnSave.Text = "Save";
                        }
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while building or running the queries ends up here, and its
                // full text is shown to the user.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Reset: clears the inputs and leaves update mode.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ClearString();
            // Without these two calls the labels would keep the IDs of a customer loaded from the
            // grid, and a later save would insert using those IDs.
            getAccID();
            getID();
        }

        /// <summary>
        /// Uses isUpdate rather than the button caption to choose between save and update.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (isUpdate == false)
                InsertDetails("save");
            else
                InsertDetails("update");
        }

        /// <summary>
        /// Deletes the account whose Ac_ID is in lbAcc, but only after the confirmation dialog sets
        /// temp to true.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                frmConfirmMsg ms = new frmConfirmMsg("Are You Sure You want To Delete Selected Record ?");
                ms.ShowDialog();
                // ShowDialog blocks until the dialog closes, so temp is read after the user has
                // answered.
                if (ms.temp == true)
                {
                    // Only the tb_AcMaster row is deleted here.
                    string del = "DELETE FROM tb_AcMaster WHERE Ac_ID = " + lbAcc.Text + "";
                    if (cs.insertdata(del))
                    {
                        cs.UpdateLog("Deleted Customer Details from Customer Master : " + txtname.Text, "Customer Master Entry",lbAcc.Text);
                        ClearString();
                        frmMsgOk ms1 = new frmMsgOk("Account Deleted Successfully...");
                        ms1.ShowDialog();
                        getAccID();
                        getID();
                        refreshlist();
                        // ClearString already set "Save", so this line repeats it.
                        btnSave.Text = "Save";
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lets through only digits and control keys such as Backspace; e.Handled drops any other
        /// character before it reaches the box.
        /// </summary>
        private void txtphone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only filter as the phone box; the designer also caps this box at 10
        /// characters.
        /// </summary>
        private void txtmobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter, so a decimal point cannot be typed and opening balances entered by keyboard
        /// are whole numbers.
        /// </summary>
        private void txtopening_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On Ctrl+S, picks save or update from the button caption. Lower-casing makes "Save" and
        /// "UPDATE" both match.
        /// </summary>
        private void txtname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    try
                    {
                        if (btnSave.Text.ToLower() == "save")
                        {
                            InsertDetails("save");
                        }
                        else if (btnSave.Text.ToLower() == "update")
                        {
                            InsertDetails("update");
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same Ctrl+S handling as txtname_KeyDown.
        /// </summary>
        private void cbUnder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    try
                    {
                        if (btnSave.Text.ToLower() == "save")
                        {
                            InsertDetails("save");
                        }
                        else if (btnSave.Text.ToLower() == "update")
                        {
                            InsertDetails("update");
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same Ctrl+S handling as txtname_KeyDown.
        /// </summary>
        private void cbArea_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    try
                    {
                        if (btnSave.Text.ToLower() == "save")
                        {
                            InsertDetails("save");
                        }
                        else if (btnSave.Text.ToLower() == "update")
                        {
                            InsertDetails("update");
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same Ctrl+S handling as txtname_KeyDown.
        /// </summary>
        private void txtopening_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    try
                    {
                        if (btnSave.Text.ToLower() == "save")
                        {
                            InsertDetails("save");
                        }
                        else if (btnSave.Text.ToLower() == "update")
                        {
                            InsertDetails("update");
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same Ctrl+S handling as txtname_KeyDown.
        /// </summary>
        private void cbDrCr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    try
                    {
                        if (btnSave.Text.ToLower() == "save")
                        {
                            InsertDetails("save");
                        }
                        else if (btnSave.Text.ToLower() == "update")
                        {
                            InsertDetails("update");
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same Ctrl+S handling as txtname_KeyDown.
        /// </summary>
        private void txtaddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    try
                    {
                        if (btnSave.Text.ToLower() == "save")
                        {
                            InsertDetails("save");
                        }
                        else if (btnSave.Text.ToLower() == "update")
                        {
                            InsertDetails("update");
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same Ctrl+S handling as txtname_KeyDown.
        /// </summary>
        private void txtphone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    try
                    {
                        if (btnSave.Text.ToLower() == "save")
                        {
                            InsertDetails("save");
                        }
                        else if (btnSave.Text.ToLower() == "update")
                        {
                            InsertDetails("update");
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same Ctrl+S handling as txtname_KeyDown.
        /// </summary>
        private void txtmobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    try
                    {
                        if (btnSave.Text.ToLower() == "save")
                        {
                            InsertDetails("save");
                        }
                        else if (btnSave.Text.ToLower() == "update")
                        {
                            InsertDetails("update");
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same Ctrl+S handling as txtname_KeyDown.
        /// </summary>
        private void txtgst_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    try
                    {
                        if (btnSave.Text.ToLower() == "save")
                        {
                            InsertDetails("save");
                        }
                        else if (btnSave.Text.ToLower() == "update")
                        {
                            InsertDetails("update");
                        }
                    }
                    catch
                    {
                    }

                }
            }
        }

        /// <summary>
        /// Same Ctrl+S handling as txtname_KeyDown.
        /// </summary>
        private void cbPlaceSupply_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    try
                    {
                        if (btnSave.Text.ToLower() == "save")
                        {
                            InsertDetails("save");
                        }
                        else if (btnSave.Text.ToLower() == "update")
                        {
                            InsertDetails("update");
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same Ctrl+S handling as txtname_KeyDown.
        /// </summary>
        private void cbSupplierType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    try
                    {
                        if (btnSave.Text.ToLower() == "save")
                        {
                            InsertDetails("save");
                        }
                        else if (btnSave.Text.ToLower() == "update")
                        {
                            InsertDetails("update");
                        }
                    }
                    catch
                    {
                    }

                }
            }
        }

        /// <summary>
        /// Same Ctrl+S handling as txtname_KeyDown.
        /// </summary>
        private void txtremark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    try
                    {
                        if (btnSave.Text.ToLower() == "save")
                        {
                            InsertDetails("save");
                        }
                        else if (btnSave.Text.ToLower() == "update")
                        {
                            InsertDetails("update");
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same Ctrl+S handling as txtname_KeyDown.
        /// </summary>
        private void txtcontactPerson_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.S)
                {
                    try
                    {
                        if (btnSave.Text.ToLower() == "save")
                        {
                            InsertDetails("save");
                        }
                        else if (btnSave.Text.ToLower() == "update")
                        {
                            InsertDetails("update");
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// The designer attaches this handler to every input box and combo, so pressing Enter moves
        /// focus to the next control in tab order.
        /// </summary>
        private void txtname_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so this handler sees Ctrl+S wherever focus is, and it
        /// chooses save or update from isUpdate.
        /// </summary>
        private void fmCustomerMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.S && e.Control)
            {
                if (isUpdate == false)
                    InsertDetails("save");
                else
                    InsertDetails("update");
            }
        }

        private void fmCustomerMaster_Load(object sender, EventArgs e)
        {
            // Places the cursor in the name box so typing can start as soon as the form opens.
            txtname.Focus();
        }
    }
}
