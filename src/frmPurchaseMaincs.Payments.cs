/*
 * Handles keyboard flow and payment entry for the purchase form. Return-key handlers move focus
 * along the charge fields, and several controls turn yellow on focus and white when left. Payments
 * are held in DtPayments with one row per account. Adding or removing a payment rebuilds payGrid
 * from that table and recomputes the paid total and the credit left against lblGrossAmount. Each
 * change to txtCredit starts timer1, which blinks that box pink, and the save button stores the
 * bill before resetting the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmPurchaseMaincs: Form
    {
        private void txtMarginAMt_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                // Tab is handled as well as Return, so either key moves on from the margin amount
                // to the discount-on-MRP box.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    txtDisOnMrp.Focus();
                }
            }
            catch { }
        }
        private void cbTaxAcc_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void tabPage2_Click(object sender, EventArgs e)
        {

        }
        private void txtChargePercent_Enter(object sender, EventArgs e)
        {
            txtChargePercent.BackColor = Color.Yellow;
        }
        private void txtchargeAmt_Enter(object sender, EventArgs e)
        {
            txtchargeAmt.BackColor = Color.Yellow;
        }
        private void txtchargeGStPercent_Enter(object sender, EventArgs e)
        {
            txtchargeGStPercent.BackColor = Color.Yellow;
        }
        private void txtChargeGst_Enter(object sender, EventArgs e)
        {
            txtChargeGst.BackColor = Color.Yellow;
        }
        /// <summary>
        /// The charge fields form a Return-key chain: percent, amount, GST percent, GST amount,
        /// checkBox2, then button2.
        /// </summary>
        private void txtChargePercent_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    txtchargeAmt.Focus();
                }
            }
            catch { }
        }
        private void txtchargeAmt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The percent is derived from the amount only when the percent box is empty
                    // and an amount was typed, so a percent the user entered is never overwritten.
                    if (txtChargePercent.Text == string.Empty && txtchargeAmt.Text != string.Empty)
                    {
                        // The cbChargeOn index picks the base. 0 uses lblTotalAmt, 1 uses
                        // lblnetamount and 2 uses lblTaxable. For any other index no percent is
                        // written.
                        if (cbChargeOn.SelectedIndex == 0)
                        {
                            double total = CommanFunctions.FromIndianCurrencyFormat(lblTotalAmt.Text);
                            double charge = CommanFunctions.FromIndianCurrencyFormat(txtchargeAmt.Text);
                            // For example, a charge of 50 on a total of 2,000 gives 50 / 2000 *
                            // 100 = 2.5, shown as "2.50".
                            double per1 = charge / total * 100;
                            txtChargePercent.Text = per1.ToString("F2");
                        }
                        else if (cbChargeOn.SelectedIndex == 1)
                        {
                            double Net = CommanFunctions.FromIndianCurrencyFormat(lblnetamount.Text);
                            double charge = CommanFunctions.FromIndianCurrencyFormat(txtchargeAmt.Text);
                            double per1 = charge / Net * 100;
                            txtChargePercent.Text = per1.ToString("F2");
                        }
                        else if (cbChargeOn.SelectedIndex == 2)
                        {
                            double Taxable = CommanFunctions.FromIndianCurrencyFormat(lblTaxable.Text);
                            double charge = CommanFunctions.FromIndianCurrencyFormat(txtchargeAmt.Text);
                            double per1 = charge / Taxable * 100;
                            txtChargePercent.Text = per1.ToString("F2");
                        }
                    }
                    // Focus moves on whether or not a percent was computed.
                    txtchargeGStPercent.Focus();
                }
            }
            catch { }
        }
        private void txtchargeGStPercent_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    txtChargeGst.Focus();
                }
            }
            catch { }
        }
        private void txtChargeGst_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    checkBox2.Focus();
                }
            }
            catch { }
        }
        private void checkBox2_Enter(object sender, EventArgs e)
        {
            checkBox2.BackColor = Color.Yellow;
        }
        private void checkBox2_Leave(object sender, EventArgs e)
        {
            checkBox2.BackColor = Color.White;
        }
        private void checkBox2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    button2.Focus();
                }
            }
            catch { }
        }
        private void button2_Enter(object sender, EventArgs e)
        {
            button2.BackColor = Color.Yellow;
        }
        private void button2_Leave(object sender, EventArgs e)
        {
            button2.BackColor = Color.White;
        }
        private void pnlItemList_Paint_1(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the flow panel of charges applied on the total. Clearing it first keeps
        /// repeated calls from stacking duplicate panels. Each DtOnTotal row becomes one label
        /// panel, tagged with its srNO and the source "Total Amount".
        /// </summary>
        private void UpdateLabel_onTotal()
        {
            try
            {
                flwtotal.Controls.Clear();
                for (int i = 0; i < DtOnTotal.Rows.Count; i++)
                {
                    string token = DtOnTotal.Rows[i]["srNO"].ToString();
                    string name = DtOnTotal.Rows[i]["description"].ToString();
                    string nature = DtOnTotal.Rows[i]["nature"].ToString();
                    string amount = DtOnTotal.Rows[i]["amt2"].ToString();
                    string source = "Total Amount";
                    createLabelPanel(name, amount, nature, source, token);
                }
            }
            catch { }
        }
        /// <summary>
        /// Same as UpdateLabel_onTotal, but it reads DtOnnet, fills flwNetAmt and tags each panel
        /// with the source "Net Amount".
        /// </summary>
        private void UpdateLabel_onNet()
        {
            try
            {
                flwNetAmt.Controls.Clear();
                for (int i = 0; i < DtOnnet.Rows.Count; i++)
                {
                    string token = DtOnnet.Rows[i]["srNO"].ToString();
                    string name = DtOnnet.Rows[i]["description"].ToString();
                    string nature = DtOnnet.Rows[i]["nature"].ToString();
                    string amount = DtOnnet.Rows[i]["amt2"].ToString();
                    string source = "Net Amount";
                    createLabelPanel(name, amount, nature, source, token);
                }
            }
            catch { }
        }

        private void txtCash_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch { }
        }

        private void txtCash_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                }
            }
            catch { }
        }

        private void txtOnline_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Blinks txtCredit by counting ticks. Ticks 1–2, 5–6 and 9–10 show pink, and ticks 3–4,
        /// 7–8 and 11 show the normal colour. On tick 12 the timer stops and the count returns to
        /// 0. The result is three pink flashes.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {

                ticker++;
                if (ticker == 1 || ticker == 2 || ticker == 5 || ticker == 6 || ticker == 9 || ticker == 10)
                {
                    txtCredit.BackColor = Color.Pink;
                }
                else if (ticker > 11)
                {
                    timer1.Enabled = false;
                    ticker = 0;
                }
                else
                {

                    txtCredit.BackColor = SystemColors.Control;
                }


            }
            catch { }
        }

        private void txtCredit_TextChanged(object sender, EventArgs e)
        {
            // Restarting an already running timer does not reset ticker, so a second change during
            // a blink continues the current count.
            timer1.Start();
        }

        private void txtCash_Enter(object sender, EventArgs e)
        {

        }

        private void txtOnline_Enter(object sender, EventArgs e)
        {

        }

        private void txtCash_Leave(object sender, EventArgs e)
        {

        }

        private void txtOnline_Leave(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter_1(object sender, EventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Loads the accounts that can pay for the bill: those under cash-in-hand, bank accounts or
        /// bank loan accounts, ordered by Ac_ID. SelectedValue then carries the Ac_ID that
        /// btPayAdd_Click stores, and the account name is what is shown.
        /// </summary>
        private void getPaymentMethods()
        {
            try
            {
                string Str = "SELECT* FROM tb_AcMaster WHERE ( Under = 'Cash-in-hand' OR Under = 'Bank Accounts' OR Under = 'Bank Loan Account') ORDER By Ac_ID ASC ";

                DataTable Dt = new DataTable();
                Dt = cf.fillcombobox(Str);
                // The combo is bound only when rows come back. With no rows it keeps whatever
                // source it had before.
                if (Dt.Rows.Count > 0)
                {
                    cbPaymentMode.DataSource = (DataTable)Dt;
                    cbPaymentMode.ValueMember = "Ac_ID";
                    cbPaymentMode.DisplayMember = "Account_Name";
                }
            }
            catch { }
        }
        /// <summary>
        /// Adds the typed amount to the chosen account. If the account already has a row in
        /// DtPayments, the amount is added to that row; otherwise a new row is appended. Either way
        /// the grid is rebuilt and paid and credit are recalculated.
        /// </summary>
        private void btPayAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPayAmt.Text != string.Empty)
                {
                    bool itemAdded = false;
                    payGrid.Rows.Clear();
                    for (int i = 0; i < DtPayments.Rows.Count; i++)
                    {
                        // Column 0 of DtPayments holds the account id, so the match is by account
                        // and a second payment from the same account merges into its existing row.
                        if (DtPayments.Rows[i][0].ToString() == cbPaymentMode.SelectedValue.ToString())
                        {
                            payGrid.Rows.Clear();
                            itemAdded = true;
                            // For example, a row holding 600 plus a new entry of 400 becomes 1000.
                            // A non-numeric entry makes decimal.Parse throw, and the message box
                            // below shows the error.
                            decimal am1 = decimal.Parse(DtPayments.Rows[i]["amt"].ToString()) + decimal.Parse(txtPayAmt.Text);
                            DtPayments.Rows[i]["amt"] = am1.ToString();
                            // The grid is refilled from the table in row order, with serial
                            // numbers 1..n. Grid column 1 therefore holds the account id, which
                            // the remove handler later reads.
                            for (int j = 0; j < DtPayments.Rows.Count; j++)
                            {
                                string Srno = (j + 1).ToString();
                                string Acid = DtPayments.Rows[j][0].ToString();
                                string Name = DtPayments.Rows[j][1].ToString();
                                string Amt = DtPayments.Rows[j][2].ToString();
                                payGrid.Rows.Add(Srno, Acid, Name, Amt);
                            }
                            decimal paid = CalculateColumnSum(DtPayments, "amt");
                            txtPaidAmt.Text = paid.ToString();
                            // Credit is the gross amount minus everything paid. With gross 1500
                            // and payments of 1000, credit is 500. Writing it to txtCredit also
                            // starts the blink timer.
                            decimal credit = decimal.Parse(lblGrossAmount.Text) - paid;
                            txtCredit.Text = credit.ToString();
                            // Clearing the amount box readies it for the next entry.
                            txtPayAmt.Text = string.Empty;
                        }
                        else
                        {

                        }
                    }
                    // No existing row matched the chosen account, so it gets a new row holding the
                    // id, the displayed account name and the amount.
                    if (!itemAdded)
                    {
                        int srno = DtPayments.Rows.Count + 1;
                        int ac_id = Convert.ToInt32(cbPaymentMode.SelectedValue.ToString());
                        decimal pass = decimal.Parse(txtPayAmt.Text);
                        DtPayments.Rows.Add(ac_id, cbPaymentMode.Text, pass);
                        for (int j = 0; j < DtPayments.Rows.Count; j++)
                        {
                            string Srno = (j + 1).ToString();
                            string Acid = DtPayments.Rows[j][0].ToString();
                            string Name = DtPayments.Rows[j][1].ToString();
                            string Amt = DtPayments.Rows[j][2].ToString();
                            payGrid.Rows.Add(Srno, Acid, Name, Amt);
                        }
                        decimal paid = CalculateColumnSum(DtPayments, "amt");
                        txtPaidAmt.Text = paid.ToString();
                        decimal credit = decimal.Parse(lblGrossAmount.Text) - paid;
                        txtCredit.Text = credit.ToString();
                        txtPayAmt.Text = string.Empty;
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

        private void txtPayAmt_Enter(object sender, EventArgs e)
        {
            try
            {
                txtPayAmt.BackColor = Color.Yellow;
            }
            catch { }
        }

        private void txtPayAmt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return moves focus to the add button, so Return again (pressing the focused
                // button) adds the payment.
                if (e.KeyCode == Keys.Return)
                {
                    btPayAdd.Focus();
                }
            }
            catch { }
        }

        private void btPayAdd_Enter(object sender, EventArgs e)
        {
            btPayAdd.BackColor = Color.Yellow;
        }

        private void btPayAdd_Leave(object sender, EventArgs e)
        {
            btPayAdd.BackColor = Color.White;
        }

        private void txtPayAmt_Leave(object sender, EventArgs e)
        {
            txtPayAmt.BackColor = Color.White;
        }

        /// <summary>
        /// Column 4 of payGrid acts as the remove action for its row. Clicks on the header row
        /// (RowIndex &lt; 0) are ignored.
        /// </summary>
        private void payGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 4)
                {
                    if (e.RowIndex < 0) return;
                    else
                    {

                        DataGridViewRow row = this.payGrid.Rows[e.RowIndex];
                        // Cell 1 holds the account id, not the serial number. Removal is therefore
                        // by account, and one account's merged total goes in a single step.
                        DataGridViewCell cell0 = payGrid.Rows[e.RowIndex].Cells[1];
                        object o = cell0.Value;
                        string srno = o.ToString();
                        removePayEntry(DtPayments, srno);
                        // After removal the grid is rebuilt and renumbered from the table, so
                        // serial numbers stay consecutive. Paid and credit are then recomputed the
                        // same way as when adding.
                        payGrid.Rows.Clear();
                        for (int j = 0; j < DtPayments.Rows.Count; j++)
                        {
                            string Srno = (j + 1).ToString();
                            string Acid = DtPayments.Rows[j][0].ToString();
                            string Name = DtPayments.Rows[j][1].ToString();
                            string Amt = DtPayments.Rows[j][2].ToString();
                            payGrid.Rows.Add(Srno, Acid, Name, Amt);

                        }
                        decimal paid = CalculateColumnSum(DtPayments, "amt");
                        txtPaidAmt.Text = paid.ToString();
                        decimal credit = decimal.Parse(lblGrossAmount.Text) - paid;
                        txtCredit.Text = credit.ToString();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Deletes every DtPayments row whose ac_id equals the given value. The value is placed
        /// unquoted into the filter, so it is compared as a number. Select returns an array, so
        /// rows can be removed while it is walked. A malformed value makes the filter throw, which
        /// is caught and leaves the table unchanged.
        /// </summary>
        private void removePayEntry(DataTable Dt, string srno)
        {
            try
            {
                DataRow[] drr = Dt.Select(string.Format("{0} = {1}", "ac_id", srno));
                foreach (var item in drr)
                {
                    Dt.Rows.Remove(item);
                }
            }
            catch
            {

            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's caption decides the mode. Only the "Save" caption triggers any work
                // here.
                if (button6.Text == "Save")
                {
                    // Order matters: the bill is saved before the form is reset, and fresh ids are
                    // fetched only after the reset, ready for the next bill. Any exception is
                    // shown to the user, and a failed save skips the reset.
                    insertPerticulars();
                    ResetAllThings();
                    getID();
                    getStockID();
                    getTRID();
                }
                else if (button6.Text == "Update")
                {

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
