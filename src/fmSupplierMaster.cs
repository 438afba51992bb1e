/*
 * Runs a supplier master screen over tb_AcMaster, where every supplier row carries Under = 'Sundry
 * Creditors'. The constructor first relabels or hides field rows from tb_field_settings, works out
 * the next global Ac_ID and per-group sub_Acc_ID, and fills the supplier grid, place-of-supply
 * list and area list. Clicking a grid row loads that supplier into the fields and switches the
 * form into update mode through isUpdate and the save button caption. Save, update and delete all
 * go through CommanFunctions with SQL text built by concatenation. After each success the form
 * clears the fields, re-reads both next ids and reloads the grid. Ctrl+S and the save button share
 * InsertDetails.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class fmSupplierMaster : Form
    {
        /// <summary>
        /// Shared helper that runs the queries: fillcombobox returns a DataTable, insertdata
        /// returns true when a command succeeds, and UpdateLog writes an audit entry.
        /// </summary>
        CommanFunctions cf = new CommanFunctions();
        /// <summary>
        /// Zero keeps the form open after a successful insert; any other value makes InsertDetails
        /// close it with DialogResult.OK instead.
        /// </summary>
        public  int direct = 0;
        /// <summary>
        /// Rows of tb_field_settings for page 2, kept so setVisible can read the row at index i
        /// that setVisiblity hands it.
        /// </summary>
        DataTable controlsDt = new DataTable();
        public fmSupplierMaster()
        {
            // The designer controls must exist before anything below touches them.
            InitializeComponent();
            setVisiblity();
            getID();
            getAccID();
            // Sets the Under, CR/DR and supplier type boxes to their first entries, which are
            // Sundry Creditors, CR and Regular.
            cbUnder.SelectedIndex = cbDrCr.SelectedIndex = cbSupplierType.SelectedIndex = 0;
            refreshlist();
            ClearString();
            // The place list has to be bound before an index into it is chosen on the next line.
            getListSupply();
            // Binding a DataSource replaces the designer's single Not Defined entry with the rows
            // of tb_AreaMaster.
            GetSavedArea();
            // Picks the item at position 25 of the bound tb_SupplyPlaces rows, so that table needs
            // at least 26 rows or the constructor throws.
            cbPlaceSupply.SelectedIndex = 25;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal, and turns null
        /// into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        private void textBox12_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Takes one pass over the settings rows. Column 7 holds the field's serial number, which
        /// setVisible maps to a row of the form.
        /// </summary>
        private void setVisiblity()
        {
            controlsDt = cf.fillcombobox("select * from tb_field_settings where page_id = 2");
            for (int i = 0; i < controlsDt.Rows.Count; i++)
            {
                setVisible(controlsDt.Rows[i][7].ToString(),i);
            }
        }
        /// <summary>
        /// Serials 1, 2, 3 and 6 only change the caption, taken from column 2 plus a colon. Serials
        /// 4, 5 and 7 to 14 read column 3 as a boolean and hide the whole row panel when it is
        /// false. Because the row panels dock to the top, the rows below then move up. Serials
        /// outside 1 to 14 are ignored. A serial that is not an integer, or a flag other than True
        /// or False text, throws here, and nothing in the constructor catches it.
        /// </summary>
        private void setVisible(string serialNo,int i)
        {
            bool temp = false;
            switch (Convert.ToInt32(serialNo))
            {
                case 1:
                    lbf1.Text = controlsDt.Rows[i][2].ToString()+":";
                    break;
                case 2:
                    lbf2.Text = controlsDt.Rows[i][2].ToString() + ":";
                    break;
                case 3:
                    lbf3.Text = controlsDt.Rows[i][2].ToString() + ":";
                    break;
                case 4:
                    temp = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if(temp == false)
                    {
                        cpnlArea.Visible = false;
                    }
                    else
                    {
                        lbf4.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 5:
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
                case 6:
                    lbf6.Text = controlsDt.Rows[i][2].ToString() + ":";
                    break;
                case 7:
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
                case 8:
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
                case 9:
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
                case 10:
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
                case 11:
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
                case 12:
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
                case 13:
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
                case 14:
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

        private void panel11_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Next sub_Acc_ID within Sundry Creditors, stored as text.
        /// </summary>
        string currentID = "";
        /// <summary>
        /// Next Ac_ID across the whole table, stored as text.
        /// </summary>
        string currentAccID = "";
        /// <summary>
        /// Reads the highest sub_Acc_ID among suppliers and shows the next one in lbAccID. With no
        /// suppliers, MAX returns NULL and ToString gives "", so the first id is 1. If the highest
        /// is 41, the label shows 42. Any error is swallowed and the label keeps its last value,
        /// which starts as "00".
        /// </summary>
        private void getID()
        {
            try
            {
                DataTable dtbl = new DataTable();
                // The number counts only within the Sundry Creditors group, so another group can
                // reuse the same sub id.
                dtbl = cf.fillcombobox("SELECT MAX(sub_Acc_ID) AS highest_number FROM tb_AcMaster where Under = 'Sundry Creditors' ");
                currentID = dtbl.Rows[0]["highest_number"].ToString();
                if (currentID == "" || currentID == null)
                {
                
                    currentID = "1";
                    lbAccID.Text = currentID;
                }
                else
                {
                    int newnum = Convert.ToInt32(currentID) + 1;
                    lbAccID.Text = currentID = newnum.ToString();      
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Works the same way as getID but over every account, so Ac_ID stays unique across groups.
        /// The result goes to lbAcc, which is hidden and is the key that update and delete use.
        /// </summary>
        private void getAccID()
        {
            try
            {
                DataTable dtbl = new DataTable();
                dtbl = cf.fillcombobox("SELECT MAX(Ac_ID) AS highest_number FROM tb_AcMaster");
                currentAccID = dtbl.Rows[0]["highest_number"].ToString();
                if (currentAccID == "" || currentAccID == null)
                {

                    currentAccID = "1";
                    lbAcc.Text = currentAccID;
                }
                else
                {
                    int newnum = Convert.ToInt32(currentAccID) + 1;
                    lbAcc.Text = currentAccID = newnum.ToString();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Draws one CR/DR entry. It fills the item bounds with the highlight colour when the entry
        /// is selected and the window colour otherwise, then writes the item text. A negative index
        /// means there is no item to draw, so it returns early.
        /// </summary>
        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            Color brushColor = e.State.HasFlag(DrawItemState.Selected) ? SystemColors.Highlight : SystemColors.Window;
            using (Brush br = new SolidBrush(brushColor))
            {
                e.Graphics.FillRectangle(br, e.Bounds);
            }
            using (Brush textColorBrush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(cbDrCr.Items[e.Index].ToString(), e.Font, textColorBrush, e.Bounds, StringFormat.GenericDefault);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// True while a loaded supplier is being edited. CellClick sets it and ClearString clears
        /// it, and it decides between insert and update.
        /// </summary>
        bool isUpdate = false;
        /// <summary>
        /// Puts the form back into new-entry mode: isUpdate off, delete panel hidden and caption
        /// set to Save. It clears the text fields and the area and type text. It does not reset the
        /// CR/DR or place-of-supply selections, and it does not touch the id labels, so callers
        /// re-run getAccID and getID afterwards.
        /// </summary>
        private void ClearString()
        {
            try
            {
                isUpdate = false;
                btnDelete.Visible = false;
                txtname.Text = txtopening.Text = txtaddress.Text = txtphone.Text = txtmobile.Text = txtgst.Text = txtremark.Text = txtcontactPerson.Text = string.Empty;
                cbArea.Text = cbSupplierType.Text = string.Empty;
                // The caption matters because groupBox1_PreviewKeyDown chooses save or update from
                // this text.
                btnSave.Text = "Save";
            }
            catch
            {

            }
        }

        /// <summary>
        /// Handles both save and update, chosen by the operation text in any letter case. An empty
        /// opening balance is stored as 0. Exceptions from any step, including a non-numeric lbAcc
        /// during update, end up in the message box at the bottom.
        /// </summary>
        private void InsertDetails(string operation)
        {
            try
            {
                string openings = txtopening.Text;
                if(openings == string.Empty) 
                {
                    openings = "0";
                }
                if (operation.ToLower() == "save")
                {
                    // A supplier name is the only field required before inserting.
                    if (txtname.Text != string.Empty)
                    {
                        if (direct == 0)
                        {
                            // Ac_ID and sub_Acc_ID come from the labels that getAccID and getID
                            // filled. Place_of_supply stores the list position rather than the
                            // bound id, so loading a record relies on tb_SupplyPlaces keeping the
                            // same row order.
                            string commandStr = "insert into tb_AcMaster(Ac_ID,sub_Acc_ID,Account_Name,Under,Area,Opening_Balance,CRDR,Detailed_Address,Phone,Mobile,ST_Reg_No,Remark,Contact_Person,Supplier_type,Place_of_supply) values('" + SqlText(lbAcc.Text) + "','" + SqlText(lbAccID.Text) + "','" + SqlText(txtname.Text) + "','" + SqlText(cbUnder.Text) + "','" + SqlText(cbArea.Text) + "','" + SqlText(openings) + "','" + SqlText(cbDrCr.Text) + "','" + SqlText(txtaddress.Text) + "','" + SqlText(txtphone.Text) + "','" + SqlText(txtmobile.Text) + "','" + SqlText(txtgst.Text) + "','" + SqlText(txtremark.Text) + "','" + SqlText(txtcontactPerson.Text) + "','" + SqlText(cbSupplierType.Text) + "','" + cbPlaceSupply.SelectedIndex.ToString() + "')";
                            if (cf.insertdata(commandStr))
                            {
                                cf.UpdateLog("Added / Updated Supplier Details from Customer Master : " + txtname.Text, "Supplier Master Entry", lbAcc.Text);
                                ClearString();
                                frmMsgOk ok = new frmMsgOk("Account Added Successfully...");
                                ok.ShowDialog();
                                // The ids are read again after ClearString because the row just
                                // inserted now holds the old maximums.
                                getAccID();
                                getID();
                                // Rebinding picks up any area that cbArea_Leave added while this
                                // record was being typed.
                                GetSavedArea();
                                refreshlist();
                            }
                            else
                            {
                                frmMsgError ok = new frmMsgError("Error : Sorry Something Went Wrong");
                                ok.ShowDialog();
                                txtname.Focus();
                            }
                        }
                        else
                        {
                            // This is the same insert as the branch above. On success the form
                            // shows a two-language message and closes instead of resetting.
                            string commandStr = "insert into tb_AcMaster(Ac_ID,sub_Acc_ID,Account_Name,Under,Area,Opening_Balance,CRDR,Detailed_Address,Phone,Mobile,ST_Reg_No,Remark,Contact_Person,Supplier_type,Place_of_supply) values('" + SqlText(lbAcc.Text) + "','" + SqlText(lbAccID.Text) + "','" + SqlText(txtname.Text) + "','" + SqlText(cbUnder.Text) + "','" + SqlText(cbArea.Text) + "','" + SqlText(openings) + "','" + SqlText(cbDrCr.Text) + "','" + SqlText(txtaddress.Text) + "','" + SqlText(txtphone.Text) + "','" + SqlText(txtmobile.Text) + "','" + SqlText(txtgst.Text) + "','" + SqlText(txtremark.Text) + "','" + SqlText(txtcontactPerson.Text) + "','" + SqlText(cbSupplierType.Text) + "','" + cbPlaceSupply.SelectedIndex.ToString() + "')";
                            if (cf.insertdata(commandStr))
                            {
                                string e = "Account Added Successfully..." + Environment.NewLine + "नया सप्लायर अकाउंट जोडा गया है।";
                                frmMsgOk ok = new frmMsgOk(e);
                                ok.ShowDialog();
                                // Setting DialogResult closes a form shown with ShowDialog, and
                                // the explicit Close also ends a form shown modelessly.
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                            else
                            {
                                frmMsgError ok = new frmMsgError("Error : Sorry Something Went Wrong");
                                ok.ShowDialog();
                                txtname.Focus();
                            }
                        }
                    }
                    else
                    {
                        frmMsgError ok = new frmMsgError("Error : Fill Supplier Name To Proceed");
                        ok.ShowDialog();
                        txtname.Focus();
                    }
                  
                }
                else if (operation.ToLower() == "update")
                {
                    if(txtname.Text != string.Empty)
                    {
                        // Updates by Ac_ID and leaves Under and sub_Acc_ID unchanged.
                        // Convert.ToInt32 turns the key into a number, so a non-numeric label
                        // throws before the query runs.
                        string comm = "UPDATE tb_AcMaster SET Account_Name = '" + SqlText(txtname.Text.ToString()) + "'," +
                            "Area = '" + SqlText(cbArea.Text.ToString()) + "'," +
                            "CRDR = '" + SqlText(cbDrCr.Text.ToString()) + "', " +
                            "Opening_Balance = '" + SqlText(openings) + "'," +
                            "Detailed_Address = '" + SqlText(txtaddress.Text.ToString()) + "'," +
                            "Phone = '" + SqlText(txtphone.Text.ToString()) + "'," +
                            "Mobile = '" + SqlText(txtmobile.Text.ToString()) + "'," +
                            "ST_Reg_No = '" + SqlText(txtgst.Text.ToString()) + "'," +
                            "Supplier_type = '" + SqlText(cbSupplierType.Text.ToString()) + "'," +
                            "Place_of_supply = '" + cbPlaceSupply.SelectedIndex.ToString() + "'," +
                            "Remark = '" + SqlText(txtremark.Text.ToString()) + "'," +
                            "Contact_Person ='" + SqlText(txtcontactPerson.Text.ToString()) + "' WHERE Ac_ID = " + Convert.ToInt32(lbAcc.Text).ToString() + " ";
                        if (cf.insertdata(comm))
                        {
                            
                            ClearString();
                            frmMsgOk ok = new frmMsgOk("Account Updated Successfully...");
                            ok.ShowDialog();
                            getAccID();
                            getID();
                            GetSavedArea();
                            refreshlist();
                            btnSave.Text = "Save";
                        }
                        else
                        {

                        }
                    }
                    else
                    {

                    }
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Rebuilds the grid from every Sundry Creditors row. Clearing first stops repeated calls
        /// from adding duplicate rows.
        /// </summary>
        private void refreshlist()
        {
            try
            {
                dataGridView1.Rows.Clear();
                DataTable dtbl = new DataTable();
                dtbl = cf.fillcombobox("select * from tb_AcMaster where under = 'Sundry Creditors'");
                if (dtbl.Rows.Count > 0)
                {
                    for (int i = 0; i < dtbl.Rows.Count; i++)
                    {
                        // Reads columns by position: 1 is sub_Acc_ID, 2 is the name and 9 is the
                        // mobile, matching the grid headers. A change to tb_AcMaster's column
                        // order would shift these values.
                        dataGridView1.Rows.Add(dtbl.Rows[i][1].ToString(), dtbl.Rows[i][2].ToString(),dtbl.Rows[i][9].ToString());
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Bound to the SAVE button, it inserts or updates depending on isUpdate.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!isUpdate)
                InsertDetails("save");
            else
                InsertDetails("update");
        }

        /// <summary>
        /// Loads the clicked supplier for editing. With full-row selection the selected row is the
        /// clicked one, and its first cell holds sub_Acc_ID. If nothing is selected or the id is
        /// not numeric, the error is swallowed and the fields stay as they were.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
               
                string id = "";
                foreach (DataGridViewRow cell in dataGridView1.SelectedRows)
                {
                    id = cell.Cells[0].Value.ToString();
                }
                DataTable dtbl = new DataTable();
                // Sub ids repeat across groups, so the lookup is narrowed to Sundry Creditors.
                dtbl = cf.fillcombobox("select * from tb_AcMaster where sub_Acc_ID = " + Convert.ToInt32(id).ToString() + " and under = 'Sundry Creditors'");
                if (dtbl.Rows.Count > 0)
                {
                    
                    lbAccID.Text = dtbl.Rows[0][1].ToString();
                    // Column 0 is Ac_ID. It goes to the hidden label that update and delete use as
                    // their key.
                    lbAcc.Text = dtbl.Rows[0][0].ToString();
                    txtname.Text = dtbl.Rows[0][2].ToString();
                    cbArea.Text = dtbl.Rows[0]["Area"].ToString();
                    txtopening.Text = dtbl.Rows[0]["Opening_Balance"].ToString();
                    // Any stored value other than CR, including an empty one, selects DR.
                    if (dtbl.Rows[0]["CRDR"].ToString() == "CR")
                        cbDrCr.SelectedIndex = 0;
                    else
                        cbDrCr.SelectedIndex = 1;
                    txtaddress.Text = dtbl.Rows[0]["Detailed_Address"].ToString();
                    txtphone.Text = dtbl.Rows[0]["Phone"].ToString();
                    txtmobile.Text = dtbl.Rows[0]["Mobile"].ToString();
                    txtgst.Text = dtbl.Rows[0]["ST_Reg_No"].ToString();
                    string temp = dtbl.Rows[0]["Place_of_supply"].ToString();
                    if(temp != string.Empty)
                    {
                        // The stored value is used directly as a list position, mirroring how
                        // InsertDetails saves it. If the value is empty, the current selection is
                        // kept.
                        cbPlaceSupply.SelectedIndex = Convert.ToInt32(temp);
                    }
                    // Any value other than Regular selects Un-Registered.
                    string type = dtbl.Rows[0]["Supplier_type"].ToString();
                    if (type == "Regular")
                    {
                        cbSupplierType.SelectedIndex = 0;
                    }
                    else
                        cbSupplierType.SelectedIndex = 1;
                    txtremark.Text = dtbl.Rows[0]["Remark"].ToString();
                    txtcontactPerson.Text = dtbl.Rows[0]["Contact_Person"].ToString();
                    // These three settings switch the form into edit mode, and ClearString undoes
                    // them.
                    isUpdate = true;
                    btnSave.Text = "UPDATE";
                    btnDelete.Visible = true;
                }
                else
                {

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns to new-entry mode. The ids are re-read because loading a record overwrote both
        /// labels.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ClearString();
            getAccID();
            getID();
        }

        /// <summary>
        /// Bound to the DELETE button, which is only visible after a record is loaded. It deletes
        /// by Ac_ID once the confirmation dialog's temp flag is true.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {

                frmConfirmMsg con = new frmConfirmMsg("Are You Sure You want To Delete Selected Record ?");
                con.ShowDialog();
                if (con.temp == true)
                {
                    string comm = "DELETE FROM tb_AcMaster WHERE Ac_ID = "+ Convert.ToInt32(lbAcc.Text).ToString() +" ";
                    if (cf.insertdata(comm))
                    {
                        // The log uses the name and id still in the fields, so it must run before
                        // ClearString empties them.
                        cf.UpdateLog("Deleted Supplier Details from Customer Master : " + txtname.Text, "Supplier Master Entry", lbAcc.Text);
                        ClearString();
                        frmMsgOk ok = new frmMsgOk("Account Deleted Successfully...");
                        ok.ShowDialog();
                        getAccID();
                        getID();
                        refreshlist();
                        btnSave.Text = "Save";
                    }
                    else
                    {

                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Binds the place-of-supply list to tb_SupplyPlaces, showing the place column with id as
        /// the value. Errors leave the list empty.
        /// </summary>
        private void getListSupply()
        {
            try
            {
                DataTable dtbl = new DataTable();
                dtbl = cf.fillcombobox("SELECT * FROM tb_SupplyPlaces");
                this.cbPlaceSupply.DataSource = dtbl;
                cbPlaceSupply.ValueMember = "id";
                cbPlaceSupply.DisplayMember = "place";
            }
            catch
            {

            }
        }
        /// <summary>
        /// Binds the area list to tb_AreaMaster. Unlike the other loaders it has no try block, so a
        /// failed query reaches the caller.
        /// </summary>
        private void GetSavedArea()
        {
            DataTable dtbl = new DataTable();
            dtbl = cf.fillcombobox("select * from tb_AreaMaster");
            this.cbArea.DataSource = dtbl;
            cbArea.ValueMember = "id";
            cbArea.DisplayMember = "Area";
        }

        /// <summary>
        /// Refilters the grid on every keystroke. sub_Acc_ID and Mobile must start with the text,
        /// and the name may contain it anywhere. For example, typing 12 matches id 120 and a name
        /// such as Shop 12. The % and _ characters typed into the box still act as LIKE wildcards.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.Rows.Clear();
                DataTable dtbl = new DataTable();
                string search = SqlText(txtSearch.Text);
                // Quotes are doubled by SqlText, which keeps the search text inside its literals.
                dtbl = cf.fillcombobox("SELECT *FROM tb_AcMaster WHERE (sub_Acc_ID LIKE '" + search + "%' OR Account_Name LIKE '%" + search + "%' OR Mobile LIKE '" + search + "%') AND (under = 'Sundry Creditors')");
                if (dtbl.Rows.Count > 0)
                {
                    for (int i = 0; i < dtbl.Rows.Count; i++)
                    {
                        dataGridView1.Rows.Add(dtbl.Rows[i][1].ToString(), dtbl.Rows[i][2].ToString(), dtbl.Rows[i][9].ToString());
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// When focus leaves the area box, a typed area that is not yet in tb_AreaMaster is
        /// inserted. It appears in the list only after the next GetSavedArea. Empty text is checked
        /// and inserted the same way.
        /// </summary>
        private void cbArea_Leave(object sender, EventArgs e)
        {
            try
            {
                string comm = "SELECT * FROM tb_AreaMaster where Area = '" + SqlText(cbArea.Text) + "'";
                DataTable dtbl = new DataTable();
                dtbl = cf.fillcombobox(comm);
                if(dtbl.Rows.Count > 0)
                {

                }
                else
                {
                    string comm1 = "insert into tb_AreaMaster (Area) values ('" + SqlText(cbArea.Text) + "')";
                    if(cf.insertdata(comm1)) 
                    {
                    
                    }
                }
            }
            catch 
            {
            
            }
        }

        private void fmSupplierMaster_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
           
        }

        private void fmSupplierMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl+S reaches this handler from any field and saves or updates
        /// according to isUpdate.
        /// </summary>
        private void fmSupplierMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.S && e.Control)
            {
                if (!isUpdate)
                    InsertDetails("save");
                else
                    InsertDetails("update");
            }
        }

        /// <summary>
        /// Handles the same Ctrl+S but decides from the save button caption. ClearString and
        /// CellClick set that caption together with isUpdate, and the lower-case compare accepts
        /// both Save and UPDATE.
        /// </summary>
        private void groupBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if(e.Control)
            {
                if(e.KeyCode == Keys.S)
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

        private void cpnlAccName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                MessageBox.Show("Escape Preasssed");
            }
        }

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

        private void txtaddress_KeyDown(object sender, KeyEventArgs e)
        {
          

        }

        private void txtphone_KeyDown(object sender, KeyEventArgs e)
        {
          

        }

        private void txtmobile_KeyDown(object sender, KeyEventArgs e)
        {
           

        }

        private void txtgst_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void cbPlaceSupply_KeyDown(object sender, KeyEventArgs e)
        {
            

        }

        private void cbSupplierType_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtremark_KeyDown(object sender, KeyEventArgs e)
        {
           


        }

        private void txtcontactPerson_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Lets through only digits and control characters such as Backspace. Together with the
        /// box's 10-character limit, this caps the phone number at ten digits.
        /// </summary>
        private void txtphone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar))
       && (!char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void txtmobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar))
      && (!char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Blocks the decimal point and minus sign as well, so a typed opening balance is a whole
        /// number of zero or more.
        /// </summary>
        private void txtopening_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar))
    && (!char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Every input field shares this handler. Enter is turned into Tab, which moves focus to
        /// the next control in tab order.
        /// </summary>
        private void txtname_KeyDown_1(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Puts the cursor in the supplier name field when the form loads.
        /// </summary>
        private void fmSupplierMaster_Load(object sender, EventArgs e)
        {
            txtname.Focus();
        }
    }
}
