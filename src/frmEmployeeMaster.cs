/*
 * Runs an employee master form that reads, inserts, updates and deletes employee rows in
 * tb_AcMaster, all through SQL strings sent via cf. The constructor first applies the per-field
 * settings for page 6, which relabel or hide the input rows. It then puts the next free IDs into
 * lbAcc and lbAccID and fills the grid, area list and department list. Clicking a grid row loads
 * that record, sets isUpdate and shows Delete, so the next Save becomes an UPDATE keyed on lbAcc.
 * Every successful save, update or delete calls ClearString and then recomputes both IDs, so the
 * labels go back to holding the next insert's numbers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmEmployeeMaster : Form
    {
       /// <summary>
       /// Set to lbAcc's text only after an insert or update call reports success, so it holds the
       /// Ac_ID of the last record this form wrote.
       /// </summary>
       public string AccountID { set; get; }
        CommanFunctions cf = new CommanFunctions();

        /// <summary>
        /// When this equals "Commission" and a save or update succeeds, InsertDetails sets
        /// DialogResult to OK and closes the form.
        /// </summary>
        public string fromPage = "";
        /// <summary>
        /// setVisiblity fills this table, and setVisible reads it by row index, so it must be
        /// filled before any setVisible call.
        /// </summary>
        DataTable controlsDt = new DataTable();
        /// <summary>
        /// The order matters. Field settings are applied before any data loads, and both ID labels
        /// are filled before anything can read them. The three SelectedIndex = 0 lines pick the
        /// first designer item of each list. The area and department bindings run after
        /// ClearString.
        /// </summary>
        public frmEmployeeMaster()
        {
            InitializeComponent();
            setVisiblity();
            getID();
            getAccID();
            cbBankAccType.SelectedIndex = 0;
            cbUnder.SelectedIndex = 0;
            cbDrCr.SelectedIndex = 0;


            refreshlist();
            ClearString();
            GetSavedArea();
            getDepartment();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Reads every field-setting row for page 6 and passes column 7 of each row (by position)
        /// to setVisible as the field's serial number, together with the row index.
        /// </summary>
        private void setVisiblity()
        {
            controlsDt = cf.fillcombobox("select * from tb_field_settings where page_id = 6");
            for (int i = 0; i < controlsDt.Rows.Count; i++)
            {
                setVisible(controlsDt.Rows[i][7].ToString(), i);
            }

        }

        /// <summary>
        /// Serials 1, 2, 3 and 6 can only be relabelled. Serials 4, 5 and 7 to 18 hide their whole
        /// row panel when column 3 converts to false; otherwise column 2 becomes the label text
        /// with ":" appended. For example, serial "9" with "Mobile" and "True" sets lbf9 to
        /// "Mobile:". Because the row panels dock to the top, a hidden row lets the rows below it
        /// move up. A serial that is not an integer, or a flag that is not a boolean string, throws
        /// out of this method, and nothing here catches it.
        /// </summary>
        private void setVisible(string serialNo, int i)
        {
            bool b;
            // Any serial outside 1 to 18 falls to default and changes nothing.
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
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
                    {
                        cpnlArea.Visible = false;
                    }
                    else
                    {
                        lbf4.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 5:
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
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
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
                    {
                        cpnlAddress.Visible = false;
                    }
                    else
                    {
                        lbf7.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 8:
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
                    {
                        cpnlPhone.Visible = false;
                    }
                    else
                    {
                        lbf8.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 9:
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
                    {
                        cpnlMobile.Visible = false;
                    }
                    else
                    {
                        lbf9.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 10:
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
                    {
                        cpnlbankAccNo.Visible = false;
                    }
                    else
                    {
                        lbf10.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 11:
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
                    {
                        cpnlbankAccType.Visible = false;
                    }
                    else
                    {
                        lbf11.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 12:
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
                    {
                        cpnlbirthdate.Visible = false;
                    }
                    else
                    {
                        lbf12.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 13:
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
                    {
                        cpnljoindate.Visible = false;
                    }
                    else
                    {
                        lbf13.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 14:
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
                    {
                        cpnlBasicPay.Visible = false;
                    }
                    else
                    {
                        lbf14.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 15:
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
                    {
                        cpnlQualification.Visible = false;
                    }
                    else
                    {
                        lblf15.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 16:
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
                    {
                        cpnldesignation.Visible = false;
                    }
                    else
                    {
                        lblf16.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 17:
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
                    {
                        cpnlDepartment.Visible = false;
                    }
                    else
                    {
                        lblf17.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                case 18:
                    b = Convert.ToBoolean(controlsDt.Rows[i][3].ToString());
                    if (!b)
                    {
                        cpnlremarks.Visible = false;
                    }
                    else
                    {
                        lblf18.Text = controlsDt.Rows[i][2].ToString() + ":";
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Holds the next employee sub_Acc_ID as text, the same value shown in lbAccID.
        /// </summary>
        string currentID = "";
        /// <summary>
        /// Takes the highest sub_Acc_ID among rows under 'Employee Account' and adds one. When
        /// there are no such rows, MAX returns NULL, which ToString turns into "", so numbering
        /// starts at "1". For example, a maximum of 7 puts "8" into lbAccID.
        /// </summary>
        private void getID()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = cf.fillcombobox("SELECT MAX(sub_Acc_ID) AS highest_number FROM tb_AcMaster where Under = 'Employee Account' ");
                currentID = dt.Rows[0]["highest_number"].ToString();
                if (currentID == "" || currentID == null)
                {
                    currentID = "1";
                    lbAccID.Text = currentID;
                }
                else
                {
                    // A non-numeric maximum makes Convert throw; the empty catch then leaves
                    // lbAccID showing its previous value.
                    int i = Convert.ToInt32(currentID) + 1;
                    lbAccID.Text = currentID = i.ToString();
                }
            }
            catch
            {

            }
        }
        string currentAccID = "";
        /// <summary>
        /// Works like getID but over Ac_ID across all of tb_AcMaster. Ac_ID is therefore unique
        /// among every account, while sub_Acc_ID counts employees only. For example, with employees
        /// numbered 1 to 3 and other accounts reaching Ac_ID 40, the labels read 41 and 4.
        /// </summary>
        private void getAccID()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = cf.fillcombobox("SELECT MAX(Ac_ID) AS highest_number FROM tb_AcMaster");
                currentAccID = dt.Rows[0]["highest_number"].ToString();
                if (currentAccID == "" || currentAccID == null)
                {
                    currentAccID = "1";
                    lbAcc.Text = currentAccID;
                }
                else
                {
                    int i = Convert.ToInt32(currentAccID) + 1;
                    lbAcc.Text = currentAccID = i.ToString();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Chooses between INSERT and UPDATE in btnSave_Click and on Ctrl+S. Only a successful
        /// grid-row load sets it to true, and ClearString sets it back to false.
        /// </summary>
        bool isUpdate = false;
        /// <summary>
        /// Returns the form to insert mode and blanks the text inputs, the photo path and the
        /// picture. It leaves the ID labels, the dates, cbDrCr and cbUnder as they are, so callers
        /// run getAccID and getID afterwards to restore fresh IDs.
        /// </summary>
        private void ClearString()
        {
            try
            {
                isUpdate = false;
                btnDelete.Visible = false;
                txtname.Text = txtopening.Text = txtaddress.Text = txtmobile.Text = txtphone.Text = txtBankAccNo.Text
                    = txtBasicPay.Text = txtDeisgnation.Text = txtQualifiaction.Text = txtRemark.Text = lblImgUrl.Text = string.Empty;
                cbArea.Text = cbBankAccType.Text = cbDepartment.Text = string.Empty;
                pictureBox1.Image = null;
                btnSave.Text = "Save";
            }
            catch
            {

            }
        }
        /// <summary>
        /// Rebuilds the grid from every employee row in ascending sub_Acc_ID order. Positional
        /// columns 1 and 2 fill the grid's Acc_ID and Name columns, and Mobile is read by name.
        /// dataGridView1_CellClick looks a row up by sub_Acc_ID using the grid's first cell, so
        /// positional column 1 has to be sub_Acc_ID.
        /// </summary>
        private void refreshlist()
        {
            try
            {
                dataGridView1.Rows.Clear();
                DataTable dt = new DataTable();
                dt = cf.fillcombobox("select * from tb_AcMaster where under = 'Employee Account' ORDER BY sub_Acc_ID ASC");
                if (dt.Rows.Count > 0)
                {
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {
                        dataGridView1.Rows.Add(dt.Rows[k][1].ToString(), dt.Rows[k][2].ToString(), dt.Rows[k]["Mobile"].ToString());
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Binds the area list to tb_AreaMaster, showing Area and keyed by id. Unlike the other
        /// loaders it has no try, so a failing query throws to the caller.
        /// </summary>
        private void GetSavedArea()
        {
            DataTable dt = new DataTable();
            dt = cf.fillcombobox("select * from tb_AreaMaster");
            cbArea.DataSource = dt;
            cbArea.ValueMember = "id";
            cbArea.DisplayMember = "Area";
        }

        /// <summary>
        /// Binds departments with id as the value. InsertDetails stores that SelectedValue, not the
        /// shown dep_Name. The first department is selected only when the table has rows.
        /// </summary>
        private void getDepartment()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = cf.fillcombobox("select * from tb_department");
                cbDepartment.DataSource = dt;
                cbDepartment.ValueMember = "id";
                cbDepartment.DisplayMember = "dep_Name";
                if (dt.Rows.Count > 0)
                {
                    cbDepartment.SelectedIndex = 0;
                }
            }
            catch { }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, and turns
        /// null into an empty string. For example, it's becomes it''s.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Builds and runs one INSERT or UPDATE from the current inputs; the operation string is
        /// compared without regard to case. On success it logs the action, records AccountID,
        /// clears the form, confirms, and reloads the IDs, areas and grid. Any exception is shown
        /// in full in a message box.
        /// </summary>
        private void InsertDetails(string operation)

        {
            try
            {
                // Dates go into the SQL unquoted, wrapped in # as date literals in month/day/year
                // order. In a .NET custom format the "/" is replaced by the current culture's date
                // separator.
                string date = "#" + dpBirth.Value.ToString("MM/dd/yyyy") + "#",
                  date1 = "#" + dpJoin.Value.ToString("MM/dd/yyyy") + "#",
                  opening = txtopening.Text;
                // An empty opening balance is stored as "0" both on insert and on update.
                if (opening == string.Empty)
                {
                    opening = "0";
                }


                // Becomes true only after the database call succeeds; the Commission close at the
                // end checks it.
                bool saved = false;
                if (operation.ToLower() == "save")
                {
                    if (txtname.Text != string.Empty)
                    {
                        // An empty basic pay is stored as "0". The update branch applies the same
                        // rule inline.
                        string q1 = "0";
                        if (txtBasicPay.Text != string.Empty)
                        {
                            q1 = txtBasicPay.Text;
                        }
                        // The values follow the column list in order. Ac_ID and sub_Acc_ID come
                        // from the two ID labels, Under is the fixed 'Employee Account' item, and
                        // Department is the selected id. If no department is selected,
                        // SelectedValue is null, the ToString call throws, and the outer catch
                        // shows the exception.
                        string qr = "insert into tb_AcMaster(Ac_ID,sub_Acc_ID,Account_Name,Under,Area,Opening_Balance,CRDR,Detailed_Address,Phone,Mobile,Bank_Account_No,Bank_Ac_Type,Date_of_Birth,Date_of_Join,Monthly_Basic_Payment,Qualification,Designation,Department,Remark,imgUrl) values('"
                                                  + lbAcc.Text + "',"
                                                  + "'" + lbAccID.Text + "',"
                                            + "'" + SqlText(txtname.Text) + "',"
                                            + "'" + cbUnder.Text + "',"
                                            + "'" + SqlText(cbArea.Text) + "',"
                                            + "'" + SqlText(opening) + "',"
                                            + "'" + cbDrCr.Text + "',"
                                            + "'" + SqlText(txtaddress.Text) + "',"
                                            + "'" + SqlText(txtphone.Text) + "',"
                                            + "'" + SqlText(txtmobile.Text) + "',"
                                            + "'" + SqlText(txtBankAccNo.Text) + "',"
                                            + "'" + cbBankAccType.Text + "',"
                                            + "" + date + ","
                                            + "" + date1 + ","
                                            + "'" + SqlText(q1) + "',"
                                            + "'" + SqlText(txtQualifiaction.Text) + "',"
                                            + "'" + SqlText(txtDeisgnation.Text) + "',"
                                            + "'" + cbDepartment.SelectedValue.ToString() + "',"
                                            + "'" + SqlText(txtRemark.Text) + "',"
                                            + "'" + SqlText(lblImgUrl.Text) + "')";


                        // After a successful insert, the IDs are recomputed so the next entry does
                        // not reuse the saved numbers. The area list is reloaded so areas added by
                        // cbArea_Leave appear, and the grid is refreshed to show the new row.
                        if (cf.insertdata(qr))
                        {
                            cf.UpdateLog("Added Employee Account : " + txtname.Text, "Employee Account Master Entry", lbAcc.Text);
                            AccountID = lbAcc.Text;
                            saved = true;

                            ClearString();
                            frmMsgOk mk = new frmMsgOk("Account Added Successfully...");
                            mk.ShowDialog();
                            getAccID();
                            getID();
                            GetSavedArea();
                            refreshlist();
                        }
                        else
                        {
                        } 
                    }
                    else
                    {
                        // Employee Name is the only field checked before saving; an empty name
                        // shows this message and puts focus back on the name box.
                        frmMsgError fe = new frmMsgError("Error : Fill Supplier Name To Proceed");
                        fe.ShowDialog();
                        txtname.Focus();
                    }
                }
                else if (operation.ToLower() == "update")
                {
                    if (txtname.Text != string.Empty)
                    {
                        // Rewrites every editable column of the row whose Ac_ID matches lbAcc,
                        // which dataGridView1_CellClick set. sub_Acc_ID and Under are not changed.
                        // The Ac_ID goes in unquoted, as a number.
                        string qr = "UPDATE tb_AcMaster SET "
                            + " Account_Name = '" + SqlText(txtname.Text) + "',"
                             + " Area = '" + SqlText(cbArea.Text) + "',"
                             + " CRDR = '" + cbDrCr.Text + "', "
                             + " Opening_Balance = '" + SqlText(opening) + "',"
                             + " Detailed_Address = '" + SqlText(txtaddress.Text) + "',"
                             + " Phone = '" + SqlText(txtphone.Text) + "'"
                             + ",Mobile = '" + SqlText(txtmobile.Text) + "'"
                             + ",Bank_Account_No = '" + SqlText(txtBankAccNo.Text) + "'"
                             + ",Bank_Ac_Type = '" + cbBankAccType.Text + "'"
                             + ",Date_of_Birth = " + date + ""
                             + ",Date_of_Join = " + date1 + ""
                             + ",Monthly_Basic_Payment = '" + SqlText(txtBasicPay.Text == string.Empty ? "0" : txtBasicPay.Text) + "'"
                             + ",Qualification = '" + SqlText(txtQualifiaction.Text) + "'"
                             + ",Designation = '" + SqlText(txtDeisgnation.Text) + "'"
                             + ",Department = '" + cbDepartment.SelectedValue.ToString() + "'"
                             + ",Remark = '" + SqlText(txtRemark.Text) + "'"
                             + ",imgUrl = '" + SqlText(lblImgUrl.Text) + "'"
                         + " WHERE Ac_ID = " + lbAcc.Text + "";


                        if (cf.insertdata(qr))
                        {
                            cf.UpdateLog("Updated Employee Account : " + txtname.Text, "Employee Account Master Entry", lbAcc.Text);
                            AccountID = lbAcc.Text;
                            saved = true;
                            ClearString();
                            frmMsgOk mk = new frmMsgOk("Account Updated Successfully...");
                            mk.ShowDialog();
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
                // Lets a caller that opened this form for a commission entry get DialogResult.OK
                // straight after a successful save or update.
                if (fromPage == "Commission" && saved)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Lets the user pick a PNG or JPEG file and copies it into a fixed images directory,
        /// keeping its file name. lblImgUrl and the picture box take the destination path before
        /// the copy runs. If the copy throws, for example because a file of that name already
        /// exists there, the path still points to the destination file. InsertDetails saves
        /// lblImgUrl as imgUrl.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.InitialDirectory = "C:\\";
                ofd.Filter = "PNG Files (*.png)|*.png|JPEG Files (*.jpg;*.jpeg)|*.jpg;*.jpeg";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    string sourceFilePath = ofd.FileName;
                    string defaultFileName = System.IO.Path.GetFileName(sourceFilePath);
                    string extension = System.IO.Path.GetExtension(defaultFileName);

                    string destinationDirectory1 = @"C:\TalleLix\Files\Images\";
                    string destinationFilePath1 = System.IO.Path.Combine(destinationDirectory1, defaultFileName);

                    lblImgUrl.Text = destinationFilePath1;
                    pictureBox1.ImageLocation = destinationFilePath1;

                    try
                    {
                        System.IO.File.Copy(sourceFilePath, destinationFilePath1);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Filters employee rows on every keystroke. sub_Acc_ID and Mobile must start with the
        /// text, while Account_Name only has to contain it. For example, "12" matches sub_Acc_ID
        /// 120, any name containing "12" and mobiles starting with 12. Empty text lists every
        /// employee, without refreshlist's ordering. Mobile is read here from positional column 9,
        /// whereas refreshlist reads it by name.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dataGridView1.Rows.Clear();
                DataTable dt = new DataTable();
                dt = cf.fillcombobox("SELECT *FROM tb_AcMaster WHERE (sub_Acc_ID LIKE '" + SqlText(txtSearch.Text) + "%'  OR Account_Name LIKE '%" + SqlText(txtSearch.Text)
                                     + "%' OR Mobile LIKE '" + SqlText(txtSearch.Text) + "%') AND (under = 'Employee Account')");
                if (dt.Rows.Count > 0)
                {
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {
                        dataGridView1.Rows.Add(dt.Rows[k][1].ToString(), dt.Rows[k][2].ToString(), dt.Rows[k][9].ToString());
                    }
                }
            }
            catch
            {

            }
        }



        /// <summary>
        /// Loads the selected row's record into the inputs and switches the form to update mode.
        /// With full-row selection, cell 0 of the selected row gives the sub_Acc_ID used in the
        /// lookup. If nothing is selected, com stays "", the query is malformed, and the empty
        /// catch leaves the form unchanged.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string com = "";
                foreach (DataGridViewRow dr in dataGridView1.SelectedRows)
                {
                    com = dr.Cells[0].Value.ToString();
                }
                DataTable dt = new DataTable();
                dt = cf.fillcombobox("select * from tb_AcMaster where sub_Acc_ID = " + com + " and under = 'Employee Account'");
                if (dt.Rows.Count > 0)
                {
                    lbAccID.Text = dt.Rows[0][1].ToString();
                    lbAcc.Text = dt.Rows[0][0].ToString();
                    txtname.Text = dt.Rows[0][2].ToString();
                    cbArea.Text = dt.Rows[0]["Area"].ToString();
                    txtopening.Text = dt.Rows[0]["Opening_Balance"].ToString();
                    // Any CRDR value other than "CR" selects DR.
                    if (dt.Rows[0]["CRDR"].ToString() == "CR") cbDrCr.SelectedIndex = 1;
                    else cbDrCr.SelectedIndex = 0;
                    // The stored account type is mapped to its fixed designer index; an unknown
                    // value leaves the previous selection in place.
                    string dataFromDB = dt.Rows[0]["Bank_Ac_Type"].ToString();
                    if (dataFromDB == "SAVING")
                    {
                        cbBankAccType.SelectedIndex = 0;
                    }
                    else if (dataFromDB == "CURRENT")
                    {
                        cbBankAccType.SelectedIndex = 1;
                    }
                    else if (dataFromDB == "FIXED DEPOSIT")
                    {
                        cbBankAccType.SelectedIndex = 2;
                    }
                    else if (dataFromDB == "C.C")
                    {
                        cbBankAccType.SelectedIndex = 3;
                    }
                    txtaddress.Text = dt.Rows[0]["Detailed_Address"].ToString();
                    txtphone.Text = dt.Rows[0]["Phone"].ToString();
                    txtmobile.Text = dt.Rows[0]["Mobile"].ToString();
                    txtBankAccNo.Text = dt.Rows[0]["Bank_Account_No"].ToString();
                    // A null date makes Convert.ToDateTime throw. The catch then ends the load at
                    // this point, so the later fields keep their old values and isUpdate is not
                    // set.
                    dpBirth.Value = Convert.ToDateTime(dt.Rows[0]["Date_of_Birth"]);
                    dpJoin.Value = Convert.ToDateTime(dt.Rows[0]["Date_of_Join"]);
                    txtBasicPay.Text = dt.Rows[0]["Monthly_Basic_Payment"].ToString();
                    txtQualifiaction.Text = dt.Rows[0]["Qualification"].ToString();
                    txtDeisgnation.Text = dt.Rows[0]["Designation"].ToString();
                    string department = dt.Rows[0]["Department"].ToString();
                    // The department is stored as its id, so it is parsed back to an int before
                    // selecting; a non-numeric value leaves the department selection unchanged.
                    if (int.TryParse(department, out int depId)) cbDepartment.SelectedValue = depId;
                    txtRemark.Text = dt.Rows[0]["Remark"].ToString();

                    lblImgUrl.Text = dt.Rows[0]["imgUrl"].ToString();
                    pictureBox1.ImageLocation = lblImgUrl.Text;

                    // These three steps put the form in update mode. They run only once every
                    // field above has loaded without an exception.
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
        /// When the user leaves the area box, any area text not already present with an exact match
        /// is inserted into tb_AreaMaster. The list itself is reloaded only after a successful save
        /// or update.
        /// </summary>
        private void cbArea_Leave(object sender, EventArgs e)
        {
            try
            {
                string query = "SELECT * FROM tb_AreaMaster where Area = '" + SqlText(cbArea.Text) + "'";

                DataTable dt = new DataTable();
                dt = cf.fillcombobox(query);
                if (dt.Rows.Count > 0)
                {

                }
                else
                {
                    string qr1 = "insert into tb_AreaMaster (Area) values ('" + SqlText(cbArea.Text) + "')";

                    if (cf.insertdata(qr1))
                    {


                    }
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Reset clears the inputs and recomputes both IDs, leaving update mode without saving
        /// anything.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ClearString();
            getAccID();
            getID();
        }

        /// <summary>
        /// Sends the click to InsertDetails as an insert or an update according to isUpdate, the
        /// same way Ctrl+S does.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            if (!isUpdate) InsertDetails("save");
            else InsertDetails("update");
        }

        /// <summary>
        /// Deletes the row whose Ac_ID matches lbAcc, but only when the confirmation dialog's temp
        /// flag is true. The Delete panel is visible only after a grid row has been loaded, because
        /// ClearString hides it. After the delete, the form clears and recomputes the IDs and the
        /// grid, but not the area list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                frmConfirmMsg fc = new frmConfirmMsg("Are You Sure You want To Delete Selected Record ?");
                fc.ShowDialog();
                if (fc.temp)
                {
                    string qr2 = "DELETE FROM tb_AcMaster WHERE Ac_ID = " + lbAcc.Text + "";
                    if (cf.insertdata(qr2))
                    {
                        cf.UpdateLog("Deleted Employee Account : " + txtname.Text, "Employee Account Master Entry", lbAcc.Text);
                        ClearString();
                        frmMsgOk mk = new frmMsgOk("Account Deleted Successfully...");
                        mk.ShowDialog();
                        getAccID();
                        getID();
                        refreshlist();
                        btnSave.Text = "Save";
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Shared by the phone, mobile, opening balance, basic pay and bank account boxes. Any
        /// typed character that is neither a digit nor a control character is dropped, so Backspace
        /// still works but a decimal point cannot be typed.
        /// </summary>
        private void txtphone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared by most inputs. Enter is turned into a Tab keystroke, so focus moves to the next
        /// control in tab order.
        /// </summary>
        private void txtname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does. Ctrl+S
        /// saves or updates just as the Save button does, and Escape closes the form.
        /// </summary>
        private void frmEmployeeMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.S && e.Control)
            {
                if (!isUpdate) InsertDetails("save");
                else InsertDetails("update");
            }
            if(e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void frmEmployeeMaster_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter on the department list moves focus straight to Save, so pressing Enter again
        /// clicks it.
        /// </summary>
        private void cbDepartment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSave.Focus();
            }
        }
    }
}
