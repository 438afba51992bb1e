/*
 * Runs a purchase-entry form that records supplier, item attribute and pricing details for
 * purchases, DCs and orders. Item attributes (name, fit, brand, category, design number, HSN) each
 * have a text box paired with a list box that is refilled with prefix matches from its lookup
 * table as the user types. Enter on a field either takes the list's current text or, when the list
 * is empty, inserts the typed value as a new lookup row, then moves to the next field;
 * button3_Click joins the values into cbDescription. Price fields form a chain: purchase rate and
 * margin give the MRP, MRP and discount give the sell rate, and a sell-rate change recomputes the
 * line's discount, net amount and GST. While ifResetMOde is true, those pricing handlers skip
 * their work, so fields can be written without starting the chain.
 */
using ClosedXML.Excel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SyviRen.Reports;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.CodeDom;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Security.Cryptography;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using Point = System.Drawing.Point;
using TextBox = System.Windows.Forms.TextBox;

namespace SyviRen
{
    public partial class frmPurchaseMaincs : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal:
        /// O'Neil becomes O''Neil. A null input comes back as null. The insert and lookup queries
        /// below wrap typed text with it.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds an insert of one escaped name into tb_category and hands it to cf.insertdata. Any
        /// exception is caught silently, so txtInvItems_KeyDown moves focus on whatever the
        /// outcome.
        /// </summary>
        private void insertCategory(string category)
        {
            try
            {
                string insert = "insert into tb_category (_name) values ('" + EscapeSqlText(category) + "')";
                bool insertDone = cf.insertdata(insert);
                if (insertDone)
                {

                }
            }
            catch { }
        }

        /// <summary>
        /// Same pattern as insertCategory, writing the escaped value into tb_fit.fitName.
        /// Exceptions are dropped silently.
        /// </summary>
        private void insertFit(string fitName)
        {
            try
            {
                string insert = "insert into tb_fit (fitName) values ('" + EscapeSqlText(fitName) + "')";
                bool insertDone = cf.insertdata(insert);
                if (insertDone)
                {

                }
            }
            catch { }
        }

        /// <summary>
        /// Same pattern, writing one escaped colour name into tb_colors.colorName.
        /// </summary>
        private void InsertColor(string color)
        {
            try
            {
                string insert = "insert into tb_colors (colorName) values ('" + EscapeSqlText(color) + "')";
                bool insertDone = cf.insertdata(insert);
                if (insertDone)
                {

                }
            }
            catch { }
        }

        /// <summary>
        /// Same pattern, writing one escaped HSN value into tb_hsn.hsn.
        /// </summary>
        private void InsertHsn(string hsn)
        {
            try
            {
                string insert = "insert into tb_hsn (hsn) values ('" + EscapeSqlText(hsn) + "')";
                bool insertDone = cf.insertdata(insert);
                if (insertDone)
                {

                }
            }
            catch { }
        }

        /// <summary>
        /// Same pattern for tb_designNo, except that a thrown exception is shown to the user as a
        /// message box with its full text.
        /// </summary>
        private void InsertDesign(string design)
        {
            try
            {
                string insert = "insert into tb_designNo (designNo) values ('" + EscapeSqlText(design) + "')";
                bool insertDone = cf.insertdata(insert);
                if (insertDone)
                {

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

        /// <summary>
        /// Same pattern, writing one escaped brand name into tb_brand.brand_name.
        /// </summary>
        private void InsertBrand(string Brand)
        {
            try
            {
                string insert = "insert into tb_brand (brand_name) values ('" + EscapeSqlText(Brand) + "')";
                bool insertDone = cf.insertdata(insert);
                if (insertDone)
                {

                }
            }
            catch { }
        }

        /// <summary>
        /// Refills boxBrand with brands that start with txtInvBrand's text: the pattern has only a
        /// trailing %, so "Le" matches "Levis" but not "Blue Lee". When nothing matches, the box
        /// stays unbound and its Items.Count is 0. txtInvItems_KeyDown reads that count to decide
        /// whether to insert the typed brand as a new row.
        /// </summary>
        private void GetBrandName()
        {
            try
            {
                // Unbinding first means a failed or empty query leaves the box empty instead of
                // showing the previous search's rows.
                boxBrand.DataSource = null;
                DataTable dt = new DataTable();
                string query = "select * from tb_brand where brand_name Like '" + EscapeSqlText(txtInvBrand.Text) + "%'"; ;
                dt = cf.fillcombobox(query);
                if (dt.Rows.Count > 0)
                {
                    boxBrand.DataSource = dt;
                    // ValueMember and DisplayMember must name columns the select * returns, or
                    // binding throws and the catch leaves the box with a source but no display
                    // column.
                    boxBrand.ValueMember = "brand_id";
                    boxBrand.DisplayMember = "brand_name";
                }
            }
            catch { }
        }

        /// <summary>
        /// Same prefix lookup as GetBrandName against tb_category, showing _name and keying on ID.
        /// The column name is bracketed because it starts with an underscore.
        /// </summary>
        private void getCategoryName()
        {
            try
            {
                boxCategory.DataSource = null;
                DataTable dt = new DataTable();
                string query = "select * from tb_category where [_name] Like '" + EscapeSqlText(txtInvCategory.Text) + "%'";
                dt = cf.fillcombobox(query);
                if (dt.Rows.Count > 0)
                {
                    boxCategory.DataSource = dt;
                    boxCategory.ValueMember = "ID";
                    boxCategory.DisplayMember = "_name";
                }
            }
            catch { }
        }

        /// <summary>
        /// Same prefix lookup against tb_fit for txtInvFit's text, showing fitName and keying on
        /// id.
        /// </summary>
        private void getFitDetails()
        {
            try
            {
                boxFit.DataSource = null;
                DataTable dt = new DataTable();
                dt = cf.fillcombobox("select * from tb_fit  where fitName Like '" + EscapeSqlText(txtInvFit.Text) + "%'");
                if (dt.Rows.Count > 0)
                {
                    boxFit.DataSource = dt;
                    boxFit.ValueMember = "id";
                    boxFit.DisplayMember = "fitName";
                }
            }
            catch { }
        }

        /// <summary>
        /// Same prefix lookup against tb_item_names for txtInvItems's text, showing item_name and
        /// keying on _id.
        /// </summary>
        private void getItemNames()
        {
            try
            {
                boxItem.DataSource = null;
                string query = "select * from tb_item_names where item_name like '" + EscapeSqlText(txtInvItems.Text) + "%'";
                DataTable dt = new DataTable();
                dt = cf.fillcombobox(query);
                if (dt.Rows.Count > 0)
                {
                    boxItem.DataSource = dt;
                    boxItem.ValueMember = "_id";
                    boxItem.DisplayMember = "item_name";
                }
            }
            catch { }
        }



        /// <summary>
        /// Same prefix lookup against tb_hsn. Items.Clear can only run once the box is unbound,
        /// which is why it comes after DataSource is set to null.
        /// </summary>
        private void getHsnNo()
        {
            try
            {
                boxHsn.DataSource = null;
                boxHsn.Items.Clear();
                DataTable dt = new DataTable();
                dt = cf.fillcombobox("select * from tb_hsn where hsn Like '" + EscapeSqlText(txtInvHsn.Text) + "%'");
                if (dt.Rows.Count > 0)
                {
                    boxHsn.DataSource = dt;
                    boxHsn.ValueMember = "id";
                    boxHsn.DisplayMember = "hsn";
                }
            }
            catch { }
        }

        /// <summary>
        /// Same prefix lookup against tb_designNo for txtInvDesignNo's text, showing designNo.
        /// </summary>
        private void getDesignNo()
        {
            try
            {
                boxDesign.DataSource = null;
                DataTable dt = new DataTable();
                dt = cf.fillcombobox("select * from tb_designNo where designNo Like '" + EscapeSqlText(txtInvDesignNo.Text) + "%'");
                if (dt.Rows.Count > 0)
                {
                    boxDesign.DataSource = dt;
                    boxDesign.ValueMember = "id";
                    boxDesign.DisplayMember = "designNo";
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies the chosen supplier's ids and name into the header labels and textBox1, hides the
        /// supplier list and moves on to cbDescription. If any of the five cells holds null,
        /// ToString throws before any label is set, and the catch leaves the form unchanged.
        /// </summary>
        private void gridSupplier_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                foreach (DataGridViewRow dr in gridSupplier.SelectedRows)
                {

                    string accid = dr.Cells["Column13"].Value.ToString();
                    string supid = dr.Cells["supid"].Value.ToString();
                    string supname = dr.Cells["supname"].Value.ToString();
                    string supaddress = dr.Cells["supaddress"].Value.ToString();
                    string ledgerId = dr.Cells["Column10"].Value.ToString();

                    lblaccID.Text = ledgerId;
                    lblsupID.Text = supid;
                    textBox1.Text = supname;
                    // lblaccID ends up holding Column13's value, because this write replaces the
                    // Column10 value set three lines above.
                    lblaccID.Text = accid;

                    pnlSupplierList.Visible = false;
                    cbDescription.Focus();
                }



            }
            catch { }
        }

        /// <summary>
        /// Only while the item panel is showing, rebuilds gridItem from tb_items using deletedBox's
        /// text. The id and category must start with the text, while the name may contain it
        /// anywhere: "12" finds id "120" and also a name such as "Size 12 Shirt".
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (pnlItemList.Visible)
                {
                    // Rows are cleared before the query runs, so an exception or an empty result
                    // leaves the grid empty rather than stale.
                    gridItem.Rows.Clear();
                    DataTable dt = new DataTable();
                    string search = EscapeSqlText(deletedBox.Text);
                    dt = cf.fillcombobox("select item_id,item_name,cat_name from tb_items WHERE item_id LIKE '" + search + "%' OR item_name LIKE '%" + search + "%' OR cat_name LIKE '" + search + "%'");
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            gridItem.Rows.Add(dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString());
                        }
                    }
                }
                else
                {

                }
            }
            catch { }
        }



        /// <summary>
        /// Hides the item panel as soon as the grid loses focus, so the list does not stay open
        /// over the form.
        /// </summary>
        private void gridItem_Leave(object sender, EventArgs e)
        {
            pnlItemList.Visible = false;

        }

        /// <summary>
        /// Puts the picked item into deletedBox as "id: name", for example "120: Shirt", and closes
        /// the panel. Cell 2 is read too, so a null category also makes this throw and the pick is
        /// lost.
        /// </summary>
        private void gridItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                foreach (DataGridViewRow dr in gridItem.SelectedRows)
                {

                    string itemId = dr.Cells[0].Value.ToString();
                    string itemname = dr.Cells[1].Value.ToString();
                    string catname = dr.Cells[2].Value.ToString();


                    deletedBox.Text = itemId + ": " + itemname;


                    pnlItemList.Visible = false;
                }



            }
            catch { }
        }

        /// <summary>
        /// Enter in the item grid does the same as a double-click. An exception here is shown in a
        /// message box instead of being swallowed.
        /// </summary>
        private void gridItem_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    foreach (DataGridViewRow dr in gridItem.SelectedRows)
                    {

                        string itemId = dr.Cells[0].Value.ToString();
                        string itemname = dr.Cells[1].Value.ToString();
                        string catname = dr.Cells[2].Value.ToString();


                        deletedBox.Text = itemId + ": " + itemname;


                        pnlItemList.Visible = false;
                    }

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

        /// <summary>
        /// Header clicks give RowIndex -1, which the first test filters out. The line is matched in
        /// perticularDt by the srNo held in the col1 cell.
        /// </summary>
        private void searchGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The last column's button removes the line from the grid and from perticularDt.
            if (e.RowIndex >= 0 && searchGrid.Columns[e.ColumnIndex].Name == "Column14")
            {
                string srNo = searchGrid.Rows[e.RowIndex].Cells["col1"].Value.ToString();
                // Select returns an array, so removing rows from the table inside this loop does
                // not disturb the iteration. Every row sharing the srNo is removed.
                foreach (DataRow dr in perticularDt.Select("srNo = '" + srNo + "'"))
                {
                    perticularDt.Rows.Remove(dr);
                }
                searchGrid.Rows.RemoveAt(e.RowIndex);
                // Totals are recomputed only after both the table row and the grid row are gone,
                // so the sum reflects the remaining lines.
                CalculateAndDisplaySum();
            }
        }

        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {


            }
            catch { }
        }

        private void cbSize_TextChanged(object sender, EventArgs e)
        {

        }

        private void pnlItemList_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cbSize_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Order matters: the print handler is attached, running items, payment methods and the
        /// next serial are loaded, and the labels are then adapted to transactionType. An exception
        /// at any step jumps to the catch and skips everything after it, including the combo
        /// defaults set at the end.
        /// </summary>
        private void frmPurchaseMaincs_Load(object sender, EventArgs e)
        {
            try
            {
                // The handler is added once per Load, which runs once per form instance.
                printDocuments.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocuments_PrintPage);
                getRUnningItemsAll();
                getPaymentMethods();
                textBox1.Focus();
                getNextSerial();
                // Purchase DC and Purchase Order relabel the number field and hide the payment
                // panel. Any other transactionType keeps the designer's label and panel.
                if (transactionType == "Purchase DC")
                {
                    lblorderno.Text = "DC No :";
                    pnlPaymentContainer.Visible = false;
                }
                else if (transactionType == "Purchase Order")
                {
                    lblorderno.Text = "Order No :";
                    pnlPaymentContainer.Visible = false;
                }
                // txtrefNo receives the later focus request, after the one made to textBox1.
                txtrefNo.Focus();
                // The three origins Ledger, Stock Report and Report all load an existing record
                // through the same viewRecordFromLedger call.
                if (fromPage == "Ledger")
                {

                    viewRecordFromLedger();
                }
                if (fromPage == "Stock Report")
                {

                    viewRecordFromLedger();
                }
                if (fromPage == "Report")
                {

                    viewRecordFromLedger();
                }
                // SelectedIndex 0 throws if either combo has no items. The catch then hides that
                // failure.
                cbChargeOn.SelectedIndex = 0;
                cbplusMinus.SelectedIndex = 0;
            }

            catch { }
        }

        /// <summary>
        /// Highlights the panel beside the focused control, chosen by the control's Name. Renaming
        /// a control in the designer silently stops its highlight, because the names are compared
        /// as literal strings.
        /// </summary>
        private void cbitem_Enter(object sender, EventArgs e)
        {
            try
            {
                if (sender is TextBox)
                {
                    TextBox tb = (TextBox)sender;
                    string name = tb.Name;
                    if (name == "cbdesign")
                    {
                        p66.BackColor = System.Drawing.Color.SteelBlue;
                    }
                }
                else if (sender is ComboBox)
                {
                    ComboBox cb = (ComboBox)sender;
                    string name = cb.Name;
                    if (name == "cbitem")
                    {
                        p11.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    else if (name == "cbfit")
                    {
                        p22.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    else if (name == "cbbrand")
                    {
                        p33.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    else if (name == "cbcat")
                    {
                        p44.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    else if (name == "cbcolor")
                    {


                    }

                }
            }
            catch { }
        }

        private void cbitem_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Highlights pnext while button3 has focus. button3_Leave sets it back to Transparent.
        /// </summary>
        private void button3_Enter(object sender, EventArgs e)
        {
            pnext.BackColor = System.Drawing.Color.SteelBlue;
        }

        private void button3_Leave(object sender, EventArgs e)
        {
            pnext.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Shared Enter handler for the pricing text boxes: each name maps to one of p1 to p8,
        /// whose back colour becomes SteelBlue and text colour white. The mapping is not in name
        /// order, so txtDisc1 maps to p3 and txtGst to p4.
        /// </summary>
        private void txtqty_Enter(object sender, EventArgs e)
        {
            try
            {
                if (sender is TextBox)
                {
                    TextBox tb = (TextBox)sender;
                    string name = tb.Name;
                    if (name == "txtqty")
                    {
                        p1.BackColor = System.Drawing.Color.SteelBlue;
                        p1.ForeColor = System.Drawing.Color.White;
                    }
                    else if (name == "txtPrate")
                    {
                        p2.BackColor = System.Drawing.Color.SteelBlue;
                        p2.ForeColor = System.Drawing.Color.White;
                    }
                    else if (name == "txtMargin")
                    {
                        p5.BackColor = System.Drawing.Color.SteelBlue;
                        p5.ForeColor = System.Drawing.Color.White;
                    }
                    else if (name == "txtMarginAMt")
                    {
                        p6.BackColor = System.Drawing.Color.SteelBlue;
                        p6.ForeColor = System.Drawing.Color.White;
                    }
                    else if (name == "txtDisOnMrp")
                    {
                        p7.BackColor = System.Drawing.Color.SteelBlue;
                        p7.ForeColor = System.Drawing.Color.White;
                    }
                    else if (name == "txtDisc1")
                    {
                        p3.BackColor = System.Drawing.Color.SteelBlue;
                        p3.ForeColor = System.Drawing.Color.White;
                    }
                    else if (name == "txtDisc1amt")
                    {
                        p8.BackColor = System.Drawing.Color.SteelBlue;
                        p8.ForeColor = System.Drawing.Color.White;
                    }
                    else if (name == "txtGst")
                    {
                        p4.BackColor = System.Drawing.Color.SteelBlue;
                        p4.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
            catch { }
        }

        private void txtqty_Leave(object sender, EventArgs e)
        {

        }

        private void comboBox5_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the last non-empty value of each attribute in the Inv fields, so a field left
        /// blank reuses the earlier value. It then joins five of them with "-": Shirt, Slim, Levis,
        /// Casual and D101 give "Shirt-Slim-Levis-Casual-D101". HSN is stored but not placed in the
        /// description.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (txtInvItems.Text != string.Empty)
                InvItemName = txtInvItems.Text;
            if (txtInvFit.Text != string.Empty)
                InvFitTpye = txtInvFit.Text;
            if (txtInvBrand.Text != string.Empty)
                InvBrand = txtInvBrand.Text;
            if (txtInvCategory.Text != string.Empty)
                InvCategory = txtInvCategory.Text;
            if (txtInvDesignNo.Text != string.Empty)
                InvDesignNo = txtInvDesignNo.Text;
            if (txtInvHsn.Text != string.Empty)
                InvHsnNO = txtInvHsn.Text;

            // The GST rate typed on the item tab is carried over to the line's txtGst before the
            // form returns to tab 0.
            txtGst.Text = txtInvGst.Text;
            cbDescription.Text = InvItemName + "-" + InvFitTpye + "-" + InvBrand + "-" + InvCategory + "-" + InvDesignNo;
            tabControl1.SelectedIndex = 0;
            // IsNewItem is set true here, after the description is built and before focus returns
            // to the quantity.
            IsNewItem = true;
            txtqty.Focus();

        }

        /// <summary>
        /// Enter in the supplier search box moves focus to the results when there are any.
        /// Otherwise it offers to create a supplier and, once that is saved, searches again with
        /// the new name. Shift+Tab keeps focus in the box.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    if (gridSupplier.Rows.Count > 0)
                    {
                        gridSupplier.Focus();
                    }
                    else
                    {
                        // A two-line confirmation, one line per language, joined with
                        // Environment.NewLine.
                        string msg = "Do you want to add New supplier ?" + Environment.NewLine+ "क्या आप नया सप्लायर अकाउंट जोडना चाहते है ?";
                        frmConfirmMsg frm = new frmConfirmMsg(msg);
                        frm.ShowDialog();
                        // Continues only when frm.temp is true after the modal dialog closes.
                        if (frm.temp)
                        {
                            fmSupplierMaster frm2 = new fmSupplierMaster();
                            frm2.txtname.Text = textBox1.Text;
                            // The master form opens modally with the typed name prefilled and
                            // direct set to 1.
                            frm2.direct = 1;
                            frm2.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                            frm2.StartPosition = FormStartPosition.CenterScreen;
                            frm2.TopLevel = true;
                            frm2.ShowDialog();
                            // Only an OK result copies the saved name and the account label back.
                            // Any other result leaves the search box untouched.
                            if (frm2.DialogResult == DialogResult.OK)
                            {
                                textBox1.Text = frm2.txtname.Text;
                                lblaccID.Text = frm2.lbAcc.Text;
                                gridSupplier.Rows.Clear();
                                DataTable dt2 = new DataTable();
                                string supplierSearch = EscapeSqlText(textBox1.Text);
                                // Looks for accounts under Sundry Creditors whose sub_Acc_ID
                                // starts with the name or whose Account_Name contains it. This is
                                // the same escaped-LIKE pattern as the item search.
                                dt2 = (cf.fillcombobox("SELECT Ac_ID,sub_Acc_ID,Account_Name,area from tb_AcMaster WHERE (sub_Acc_ID LIKE '" + supplierSearch + "%' OR Account_Name LIKE '%" + supplierSearch + "%' ) AND (under = 'Sundry Creditors')"));

                                if (dt2.Rows.Count > 0)
                                {
                                    for (int i = 0; i < dt2.Rows.Count; i++)
                                    {
                                        // Ac_ID fills both the first and the fifth grid column.
                                        // The others follow the select order: sub_Acc_ID,
                                        // Account_Name, area.
                                        gridSupplier.Rows.Add(dt2.Rows[i][0].ToString(), dt2.Rows[i][1].ToString(), dt2.Rows[i][2].ToString(), dt2.Rows[i][3].ToString(), dt2.Rows[i][0].ToString());
                                    }
                                }
                                textBox1.Focus();
                            }
                        }
                    }
                }
                if (e.KeyCode == Keys.Tab && e.Shift)
                {
                    textBox1.Focus();
                }
            }
            catch { }
        }

        /// <summary>
        /// The list is filtered by txtInvItems's text, whatever this control holds.
        /// </summary>
        private void cbitem_TextChanged(object sender, EventArgs e)
        {
            getItemNames();

        }

        private void cbitem_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtInvItems_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared Enter handler for the attribute text boxes: highlights the field's panel, grows
        /// its list box to 90 px and unbinds it. The list therefore shows nothing until the user
        /// types again.
        /// </summary>
        private void txtInvItems_Enter(object sender, EventArgs e)
        {
            try
            {
                if (sender is TextBox)
                {
                    TextBox tb = (TextBox)sender;
                    string name = tb.Name;
                    if (name == "txtInvItems")
                    {
                        p11.BackColor = System.Drawing.Color.SteelBlue;
                        boxItem.Height = 90;
                        boxItem.DataSource = null;
                    }
                    else if (name == "txtInvFit")
                    {
                        p22.BackColor = System.Drawing.Color.SteelBlue;
                        boxFit.Height = 90;
                        boxFit.DataSource = null;
                    }
                    else if (name == "txtInvBrand")
                    {
                        p33.BackColor = System.Drawing.Color.SteelBlue;
                        boxBrand.Height = 90;
                        boxBrand.DataSource = null;
                    }
                    else if (name == "txtInvCategory")
                    {
                        p44.BackColor = System.Drawing.Color.SteelBlue;
                        boxCategory.Height = 90;
                        boxCategory.DataSource = null;
                    }
                    else if (name == "txtInvColor")
                    {


                    }
                    if (name == "txtInvDesignNo")
                    {
                        p66.BackColor = System.Drawing.Color.SteelBlue;
                        boxDesign.Height = 90;
                        boxDesign.DataSource = null;
                    }
                }
                else if (sender is ComboBox)
                {
                    ComboBox cb = (ComboBox)sender;
                    string name = cb.Name;
                    if (name == "cbitem")
                    {
                        p11.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    else if (name == "cbfit")
                    {
                        p22.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    else if (name == "cbbrand")
                    {
                        p33.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    else if (name == "cbcat")
                    {
                        p44.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    else if (name == "cbcolor")
                    {


                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// On leaving an attribute field, its text goes through CapitalizeFirstLetter, the
        /// highlight is cleared and the list shrinks back to 28 px. When capitalising changes the
        /// text, TextChanged fires and the lookup runs again with the new text.
        /// </summary>
        private void txtInvItems_Leave_1(object sender, EventArgs e)
        {
            try
            {
                if (sender is TextBox)
                {
                    TextBox tb = (TextBox)sender;
                    string name = tb.Name;
                    if (name == "txtInvItems")
                    {
                        tb.Text = CapitalizeFirstLetter(tb.Text);
                        p11.BackColor = System.Drawing.Color.Transparent;
                        boxItem.Height = 28;
                    }
                    else if (name == "txtInvFit")
                    {
                        tb.Text = CapitalizeFirstLetter(tb.Text);
                        p22.BackColor = System.Drawing.Color.Transparent;
                        boxFit.Height = 28;
                    }
                    else if (name == "txtInvBrand")
                    {
                        tb.Text = CapitalizeFirstLetter(tb.Text);
                        p33.BackColor = System.Drawing.Color.Transparent;
                        boxBrand.Height = 28;
                    }
                    else if (name == "txtInvCategory")
                    {
                        tb.Text = CapitalizeFirstLetter(tb.Text);
                        p44.BackColor = System.Drawing.Color.Transparent;
                        boxCategory.Height = 28;
                    }
                    else if (name == "txtInvColor")
                    {


                    }
                    if (name == "txtInvDesignNo")
                    {
                        tb.Text = CapitalizeFirstLetter(tb.Text);
                        p66.BackColor = System.Drawing.Color.Transparent;
                        boxDesign.Height = 28;
                    }
                }
                else if (sender is ComboBox)
                {
                    ComboBox cb = (ComboBox)sender;
                    string name = cb.Name;
                    if (name == "cbitem")
                    {
                        p11.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    else if (name == "cbfit")
                    {
                        p22.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    else if (name == "cbbrand")
                    {
                        p33.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    else if (name == "cbcat")
                    {
                        p44.BackColor = System.Drawing.Color.SteelBlue;
                    }
                    else if (name == "cbcolor")
                    {


                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Escape returns to the first tab. Return or Tab on an attribute field accepts the value
        /// and then moves focus in a fixed order: Items, Fit, Brand, Category, DesignNo, Hsn, Gst,
        /// button3.
        /// </summary>
        private void txtInvItems_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    tabControl1.SelectedIndex = 0;
                    cbDescription.Focus();
                }
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    if (sender is TextBox)
                    {
                        TextBox tb = (TextBox)sender;
                        string name = tb.Name;
                        if (name == "txtInvItems")
                        {
                            // An empty list means no prefix match, so a non-empty typed value is
                            // inserted as a new lookup row and kept as typed. With matches, the
                            // box's current text replaces the input: typing "Sl" with "Slim"
                            // listed gives "Slim".
                            if (boxItem.Items.Count <= 0)
                            {
                                if (txtInvItems.Text != string.Empty)
                                {
                                    insertItemName(txtInvItems.Text);
                                }
                            }
                            else
                            {
                                // Setting Text fires txtInvItems_TextChanged, which runs the
                                // lookup again with the completed value.
                                txtInvItems.Text = boxItem.Text;
                            }
                            txtInvFit.Focus();
                        }
                        else if (name == "txtInvFit")
                        {
                            if (boxFit.Items.Count <= 0)
                            {
                                if (txtInvFit.Text != string.Empty)
                                {
                                    insertFit(txtInvFit.Text);
                                }

                            }
                            else
                            {
                                txtInvFit.Text = boxFit.Text;
                            }
                            txtInvBrand.Focus();
                        }
                        else if (name == "txtInvBrand")
                        {
                            if (boxBrand.Items.Count <= 0)
                            {
                                if (txtInvBrand.Text != string.Empty)
                                {
                                    InsertBrand(txtInvBrand.Text);
                                }
                            }
                            else
                            {
                                txtInvBrand.Text = boxBrand.Text;
                            }
                            txtInvCategory.Focus();
                        }
                        else if (name == "txtInvCategory")
                        {
                            if (boxCategory.Items.Count <= 0)
                            {
                                if (txtInvCategory.Text != string.Empty)
                                {
                                    insertCategory(txtInvCategory.Text);
                                }
                            }
                            else
                            {
                                txtInvCategory.Text = boxCategory.Text;
                            }
                            txtInvDesignNo.Focus();
                        }
                        else if (name == "txtInvColor")
                        {
                        }
                        else if (name == "txtInvDesignNo")
                        {
                            if (boxDesign.Items.Count <= 0)
                            {
                                if (txtInvDesignNo.Text != string.Empty)
                                {
                                    InsertDesign(txtInvDesignNo.Text);
                                }
                            }
                            else
                            {
                                txtInvDesignNo.Text = boxDesign.Text;
                            }
                            txtInvHsn.Focus();

                        }
                        else if (name == "txtInvHsn")
                        {
                            // For HSN, an empty list with empty text inserts nothing and focus
                            // still moves on to txtInvGst.
                            if (boxHsn.Items.Count <= 0)
                            {
                                if (txtInvHsn.Text != string.Empty)
                                {
                                    InsertHsn(txtInvHsn.Text);
                                }
                                else
                                {

                                }
                            }
                            else
                            {
                                txtInvHsn.Text = boxHsn.Text;
                            }
                            txtInvGst.Focus();
                        }
                        else if (name == "txtInvGst")
                        {
                            button3.Focus();

                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Replacing "-" with "_" keeps the separator used by button3_Click out of the value. The
        /// replacement keeps the length, so the saved caret position still falls right after the
        /// changed character.
        /// </summary>
        private void txtInvCategory_TextChanged(object sender, EventArgs e)
        {
            // Remove "-"
            if (txtInvCategory.Text.Contains("-"))
            {

                int cursorPosition = txtInvCategory.SelectionStart;
                // Setting Text fires this handler again. That nested pass finds no hyphen and runs
                // the lookup, and this outer pass then runs the lookup a second time.
                txtInvCategory.Text = txtInvCategory.Text.Replace("-", "_");
                txtInvCategory.SelectionStart = cursorPosition;
            }
            // An empty field unbinds the list, so txtInvItems_KeyDown sees zero items and inserts
            // nothing.
            if (txtInvCategory.Text == string.Empty)
            {
                boxCategory.DataSource = null;
            }
            else
            {
                getCategoryName();
            }
        }

        /// <summary>
        /// Same hyphen replacement and lookup as txtInvCategory_TextChanged, for the item-name
        /// field and boxItem.
        /// </summary>
        private void txtInvItems_TextChanged(object sender, EventArgs e)
        {
            // Remove "-"
            if (txtInvItems.Text.Contains("-"))
            {
                int cursorPosition = txtInvItems.SelectionStart;
                txtInvItems.Text = txtInvItems.Text.Replace("-", "_");
                txtInvItems.SelectionStart = cursorPosition;
            }
            if (txtInvItems.Text == string.Empty)
            {
                boxItem.DataSource = null;
            }
            else
            {
                getItemNames();

            }
        }

        /// <summary>
        /// Same hyphen replacement and lookup, for the fit field and boxFit.
        /// </summary>
        private void txtInvFit_TextChanged(object sender, EventArgs e)
        {
            // Remove "-"
            if (txtInvFit.Text.Contains("-"))
            {

                int cursorPosition = txtInvFit.SelectionStart;
                txtInvFit.Text = txtInvFit.Text.Replace("-", "_");
                txtInvFit.SelectionStart = cursorPosition;
            }
            if (txtInvFit.Text == string.Empty)
            {
                boxFit.DataSource = null;
            }
            else
            {
                getFitDetails();
            }
        }

        /// <summary>
        /// Same hyphen replacement and lookup, for the brand field and boxBrand.
        /// </summary>
        private void txtInvBrand_TextChanged(object sender, EventArgs e)
        {
            // Remove "-"
            if (txtInvBrand.Text.Contains("-"))
            {

                int cursorPosition = txtInvBrand.SelectionStart;
                txtInvBrand.Text = txtInvBrand.Text.Replace("-", "_");
                txtInvBrand.SelectionStart = cursorPosition;
            }
            if (txtInvBrand.Text == string.Empty)
            {
                boxBrand.DataSource = null;
            }
            else
            {
                GetBrandName();
            }
        }

        private void txtInvColor_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same hyphen replacement and lookup, for the design-number field and boxDesign.
        /// </summary>
        private void txtInvDesignNo_TextChanged(object sender, EventArgs e)
        {
            // Remove "-"
            if (txtInvDesignNo.Text.Contains("-"))
            {

                int cursorPosition = txtInvDesignNo.SelectionStart;
                txtInvDesignNo.Text = txtInvDesignNo.Text.Replace("-", "_");
                txtInvDesignNo.SelectionStart = cursorPosition;
            }
            if (txtInvDesignNo.Text == string.Empty)
            {
                boxDesign.DataSource = null;
            }
            else
            {
                getDesignNo();
            }
        }

        /// <summary>
        /// Highlights p77 while the item GST box has focus. txtInvGst_Leave clears it.
        /// </summary>
        private void txtInvGst_Enter(object sender, EventArgs e)
        {
            p77.BackColor = System.Drawing.Color.SteelBlue;
        }

        private void txtInvGst_Leave(object sender, EventArgs e)
        {
            p77.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Highlights p88 while the HSN box has focus. txtInvHsn_Leave clears it.
        /// </summary>
        private void txtInvHsn_Enter(object sender, EventArgs e)
        {
            p88.BackColor = System.Drawing.Color.SteelBlue;
        }

        private void txtInvHsn_Leave(object sender, EventArgs e)
        {
            p88.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// The margin is a percent of the purchase rate: MRP = rate + rate / 100 × margin. For
        /// example, rate 200 and margin 25 give a margin amount of 50 and an MRP of 250. The
        /// quantity does not change either output.
        /// </summary>
        private void CalcaulateMrp(
           double price, double qty, double marginPercent
)
        {

            try
            {
                double rate = price;
                double marginper = rate / 100;
                double amount = rate * qty;
                double marginAmount = marginper * marginPercent;
                double mrp = rate + marginAmount;

                // Writing txtMRP is what txtMRP_TextChanged reacts to when it recomputes the sell
                // rate. Values use the default double ToString, so 250.5 appears as "250.5".
                txtMRP.Text = mrp.ToString();
                txtMarginAMt.Text = marginAmount.ToString();
            }
            catch { }
        }
        private void txtMarginAMt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets through control keys, digits and '.' only, which blocks letters and minus signs.
        /// Input with several dots, such as "1.2.3", still gets through; double.Parse then throws
        /// in the pricing handlers, and their catch leaves the dependent fields as they were.
        /// </summary>
        private void txtMargin_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
        (e.KeyChar != '.') && (e.KeyChar != (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        private void txtMarginAMt_TextChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Works the other way from CalcaulateMrp: from a margin amount it derives the percent as
        /// amount / rate × 100 and the MRP as rate + amount. For example, rate 200 and amount 50
        /// give 25% and an MRP of 250.
        /// </summary>
        private void CalcaulateMrpOnMarginAmount(
           double price, double qty, double marginAmt
)
        {

            try
            {
                double rate = price;
                double marginper = marginAmt / rate;
                double marginAmount = marginper * 100;
                double ratePer = rate / 100;
                double amount = rate * qty;
                double mrp = rate + marginAmt;

                // With rate 0 the double division gives Infinity or NaN instead of throwing, so
                // this check is what keeps those values out of the text boxes.
                if (rate != 0)
                {
                    txtMRP.Text = mrp.ToString();
                    txtMargin.Text = marginAmount.ToString();
                }

            }
            catch { }
        }

        /// <summary>
        /// Blank quantity, rate or margin count as 0. Non-numeric text throws on parse and is
        /// caught, leaving the MRP unchanged.
        /// </summary>
        private void txtPrate_TextChanged(object sender, EventArgs e)
        {
            if (!ifResetMOde)
            {
                try
                {
                    double qty = 0;
                    if (txtqty.Text != string.Empty)
                        qty = double.Parse(txtqty.Text);
                    double price = 0;
                    if (txtPrate.Text != string.Empty)
                        price = double.Parse(txtPrate.Text);
                    double marginPercent = 0;
                    if (txtMargin.Text != string.Empty)
                        marginPercent = double.Parse(txtMargin.Text);

                    CalcaulateMrp(price, qty, marginPercent);

                }
                catch { }
            }
        }

        /// <summary>
        /// Sell rate = MRP − MRP × discount / 100. For example, MRP 250 with a 10% discount gives
        /// 225. Writing txtSellRate is what txtSellRate_TextChanged reacts to.
        /// </summary>
        private void CalculateSellPrice(double mrp, double disc)
        {
            if (!ifResetMOde)
            {
                try
                {
                    double mrpPercent = mrp / 100;
                    double disAmt = disc * mrpPercent;
                    double sp = mrp - disAmt;
                    txtSellRate.Text = sp.ToString();
                }
                catch { }
            }
        }

        /// <summary>
        /// Both the discount and the GST are taken as percents of the pre-discount line amount.
        /// Purchase 1000, discount 10 and GST 5 give a discount of 100, a net of 900 and GST of 50.
        /// The net goes to deletedBox, and subtotals keeps the 1000.
        /// </summary>
        private void calculateFinalPurchaseAmount(double disPercent, double gst, double purchase)
        {
            if (!ifResetMOde)
            {
                try
                {
                    double purPercent = purchase / 100;
                    double discAmount = purPercent * disPercent;
                    double gstAmount = purPercent * gst;
                    double final = purchase - discAmount;
                    deletedBox.Text = final.ToString();
                    lblitemGst.Text = gstAmount.ToString();
                    subtotals = purchase;
                    txtDisc1amt.Text = discAmount.ToString();
                }
                catch { }
            }
        }
        /// <summary>
        /// Works back from a discount amount to its percent: 100 off 1000 gives 10%. It writes only
        /// when txtMRP holds a non-zero number and the purchase amount is non-zero, so a zero base
        /// never puts NaN or Infinity into txtDisc1.
        /// </summary>
        private void calculateFinalPurchaseAmount2(double disamt, double gst, double purchase)
        {
            if (!ifResetMOde)
            {
                try
                {
                    if (txtMRP.Text != string.Empty && double.Parse(txtMRP.Text) != 0)
                    {
                        double purPercent = purchase / 100;
                        double discper = disamt / purchase;
                        double disPercentage = discper * 100;

                        double gstAmount = purPercent * gst;
                        double final = purchase - disamt;
                        if (purchase != 0)
                        {
                            deletedBox.Text = final.ToString();
                            txtDisc1.Text = disPercentage.ToString();
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Recomputes the sell rate whenever the MRP text changes, treating a blank discount as 0.
        /// </summary>
        private void txtMRP_TextChanged(object sender, EventArgs e)
        {
            if (!ifResetMOde)
            {
                try
                {
                    double mrp = 0;
                    double disc = 0;

                    if (txtMRP.Text != string.Empty)
                        mrp = double.Parse(txtMRP.Text);
                    if (txtDisOnMrp.Text != string.Empty)
                        disc = double.Parse(txtDisOnMrp.Text);

                    CalculateSellPrice(mrp, disc);
                }
                catch { }

            }
        }

        /// <summary>
        /// The same sell-rate computation as txtMRP_TextChanged, triggered instead by a change to
        /// the discount on MRP.
        /// </summary>
        private void txtDisOnMrp_TextChanged(object sender, EventArgs e)
        {
            if (!ifResetMOde)
            {
                try
                {
                    double mrp = 0;
                    double disc = 0;

                    if (txtMRP.Text != string.Empty)
                        mrp = double.Parse(txtMRP.Text);
                    if (txtDisOnMrp.Text != string.Empty)
                        disc = double.Parse(txtDisOnMrp.Text);

                    CalculateSellPrice(mrp, disc);
                }
                catch { }

            }
        }

        /// <summary>
        /// The sell-rate text itself is not read. The line amount is quantity × purchase rate, so 5
        /// × 200 gives 1000, which is passed on with the GST and discount percents.
        /// </summary>
        private void txtSellRate_TextChanged(object sender, EventArgs e)
        {
            if (!ifResetMOde)
            {
                try
                {
                    double disPercent = 0;
                    double gst = 0;
                    double purchase = 0;
                    double price = 0;
                    double qty = 0;

                    if (txtqty.Text != string.Empty)
                        qty = double.Parse(txtqty.Text);
                    if (txtPrate.Text != string.Empty)
                        price = double.Parse(txtPrate.Text);
                    if (txtGst.Text != string.Empty)
                        gst = double.Parse(txtGst.Text);
                    if (txtDisc1.Text != string.Empty)
                        disPercent = double.Parse(txtDisc1.Text);

                    purchase = price * qty;
                    calculateFinalPurchaseAmount(disPercent, gst, purchase);
                }
                catch { }

            }


        }

        /// <summary>
        /// Same key filter as txtMargin_KeyPress, for the discount-on-MRP field.
        /// </summary>
        private void txtDisOnMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
        (e.KeyChar != '.') && (e.KeyChar != (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Same key filter for the quantity field, so fractional quantities such as 2.5 are
        /// accepted.
        /// </summary>
        private void txtqty_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
        (e.KeyChar != '.') && (e.KeyChar != (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Same key filter for the purchase-rate field.
        /// </summary>
        private void txtPrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
        (e.KeyChar != '.') && (e.KeyChar != (char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Ticking the box sets IsIgst and relabels both GST captions as "I-GST%". Unticking it
        /// restores "GST%" on both.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox1.Checked)
                {
                    IsIgst = true;
                    lblgst.Text = lblgst2.Text = "I-GST%";
                }
                else
                {
                    IsIgst = false;
                    lblgst.Text = lblgst2.Text = "GST%";
                }
            }
            catch { }
        }

        /// <summary>
        /// Same hyphen replacement and lookup as the other attribute fields, for the HSN field and
        /// boxHsn.
        /// </summary>
        private void txtInvHsn_TextChanged(object sender, EventArgs e)
        {
            // Remove "-"
            if (txtInvHsn.Text.Contains("-"))
            {

                int cursorPosition = txtInvHsn.SelectionStart;
                txtInvHsn.Text = txtInvHsn.Text.Replace("-", "_");
                txtInvHsn.SelectionStart = cursorPosition;
            }
            if (txtInvHsn.Text == string.Empty)
            {
                boxHsn.DataSource = null;
            }
            else
            {
                getHsnNo();
            }
        }


    }
}
