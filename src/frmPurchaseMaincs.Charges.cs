/*
 * Keeps a purchase's extra charges as rows in three tables, sorted by what each charge is applied
 * to: the total (DtOnTotal), the net amount (DtOnnet) or the taxable amount (DtonTaxable). GST on
 * a charge is stored either split into two equal halves or as one integrated amount. button2_Click
 * turns the entry boxes into a row plus a dtGst row, and draws a label whose remove button's name
 * encodes table and serial; Bd_Click decodes that name to delete it. After each change the
 * percentage charges are recomputed in the order total, net, taxable, because each stage's base
 * adds the earlier stages. The taxable panel is then redrawn, and endcaluculate derives the net,
 * taxable and rounded gross amounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web.UI;
using System.Windows.Forms;
using WinFormsReport = CrystalDecisions.Windows.Forms;

namespace SyviRen
{
    public partial class frmPurchaseMaincs : Form
    {
        /// <summary>
        /// Fills in the charge percentage from a typed amount when only the amount was given. The
        /// base is the total, net or taxable label, chosen by cbChargeOn index 0, 1 or 2. An empty
        /// GST percent becomes "0" with a zero GST amount, so later parses of that box see a
        /// number. Example: a total of 1000 and an amount of 25 give "2.50". Any parse failure is
        /// swallowed and leaves the boxes as they were.
        /// </summary>
        private void validate_ChargeBoxes()
        {
            try
            {
                if (txtchargeGStPercent.Text == string.Empty) { txtchargeGStPercent.Text = "0"; txtChargeGst.Text = "0"; }

                if (txtChargePercent.Text == string.Empty && txtchargeAmt.Text != string.Empty)
                {
                    if (cbChargeOn.SelectedIndex == 0)
                    {
                        double totamt = CommanFunctions.FromIndianCurrencyFormat(lblTotalAmt.Text);
                        double chargeamt = CommanFunctions.FromIndianCurrencyFormat(txtchargeAmt.Text);

                        // Double division by a zero base does not throw; it yields infinity or
                        // NaN, so the guard on the next line is what keeps such a value out of the
                        // box.
                        double pecent = chargeamt / totamt * 100;
                        if (totamt != 0) txtChargePercent.Text = pecent.ToString("F2");
                    }
                    else if (cbChargeOn.SelectedIndex == 1)
                    {
                        double totamt = CommanFunctions.FromIndianCurrencyFormat(lblnetamount.Text);
                        double chargeamt = CommanFunctions.FromIndianCurrencyFormat(txtchargeAmt.Text);

                        double pecent = chargeamt / totamt * 100;
                        if (totamt != 0) txtChargePercent.Text = pecent.ToString("F2");
                    }
                    else if (cbChargeOn.SelectedIndex == 2)
                    {
                        double totamt = CommanFunctions.FromIndianCurrencyFormat(lblTaxable.Text);
                        double chargeamt = CommanFunctions.FromIndianCurrencyFormat(txtchargeAmt.Text);

                        double pecent = chargeamt / totamt * 100;
                        if (totamt != 0) txtChargePercent.Text = pecent.ToString("F2");
                    }
                }
            }
            catch
            {

            }
        }



        /// <summary>
        /// Adds the charge in the entry boxes to the table chosen by cbChargeOn, then adds its GST
        /// row to dtGst, then clears and hides the entry panel. validate_ChargeBoxes runs first so
        /// the percent and GST percent boxes hold text before they are parsed. Any exception is
        /// shown in a message box.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {

                validate_ChargeBoxes();


                int srNo = 0;
                int srNo_gst = 0;


                #region onTotal
                if (cbChargeOn.SelectedIndex == 0)
                {
                    // The serial is one more than the highest stored serial; it becomes the key
                    // used in button names and by removeEntryCharges.
                    srNo = nextSerial(DtOnTotal);

                    // The stored amount is signed text: any nature other than "+ Plus" gets a
                    // leading minus, so column sums subtract deductions, while the unsigned copy
                    // keeps the size for GST math.
                    string chargeAmt = "";
                    if (cbplusMinus.Text == "+ Plus")
                    {
                        chargeAmt = txtchargeAmt.Text;
                    }
                    else
                    {
                        chargeAmt = "-" + txtchargeAmt.Text;
                    }



                    decimal per = 0;
                    decimal gstamt = 0;
                    decimal half = 0;


                    // When checkBox2 is checked, the whole GST rate and amount go into the
                    // integrated fields and the split fields are zero. Otherwise the rate and
                    // amount are halved into two equal pairs. Example: 18% with a GST of 90 gives
                    // 9% and 45 in each half, and 90 as the row's GST total.
                    if (checkBox2.Checked)
                    {
                        if (txtchargeGStPercent.Text != string.Empty) per = decimal.Parse(txtchargeGStPercent.Text);
                        if (txtChargeGst.Text != string.Empty) gstamt = decimal.Parse(txtChargeGst.Text);

                        // Values in order: serial, account value, account name, nature,
                        // percentage, signed amount, unsigned amount to two places and GST
                        // percent. Then come the four split values (rate, half amount, rate, half
                        // amount), then the integrated rate and amount, and last the GST total.
                        DtOnTotal.Rows.Add(srNo, cbTaxAcc.SelectedValue.ToString(), cbTaxAcc.Text, cbplusMinus.Text,
                                            txtChargePercent.Text, chargeAmt, Convert.ToDouble(txtchargeAmt.Text).ToString("F2"), txtchargeGStPercent.Text, 0d, 0d, 0d, 0d,
                                            per, gstamt, gstamt);
                    }
                    else
                    {
                        if (txtchargeGStPercent.Text != string.Empty) per = decimal.Parse(txtchargeGStPercent.Text) / 2;
                        if (txtChargeGst.Text != string.Empty) gstamt = decimal.Parse(txtChargeGst.Text);

                        half = gstamt / 2;

                        string TotPercent="0";
                        if (txtchargeGStPercent.Text != string.Empty) TotPercent = txtChargePercent.Text;

                        DtOnTotal.Rows.Add(srNo, cbTaxAcc.SelectedValue.ToString(), cbTaxAcc.Text, cbplusMinus.Text,
                                                TotPercent, chargeAmt, Convert.ToDouble(txtchargeAmt.Text).ToString("F2"), txtchargeGStPercent.Text, per, half, per, half,
                                                0d, 0d, gstamt);
                    }


                    // createLabelPanel places the label only when cbChargeOn.Text is "Total
                    // Amount", "Net Amount" or "Total Taxable"; the text also picks the button
                    // prefix b1, b2 or b3.
                    createLabelPanel(cbTaxAcc.Text, Convert.ToDouble(txtchargeAmt.Text).ToString("F2"), cbplusMinus.Text, cbChargeOn.Text,srNo.ToString());


                    // flwTaxable is cleared and rebuilt rather than appended to, because it holds
                    // the GST labels of every table plus the on-taxable charges; endcaluculate
                    // then refreshes the totals from the updated rows.
                    flwTaxable.Controls.Clear();
                    CReateGSTLAble();
                    createLabelPanel_OnTaxable();
                    endcaluculate();



                }
                #endregion

                #region onNet
                else if (cbChargeOn.SelectedIndex == 1)
                {
                    srNo = nextSerial(DtOnnet);

                    string chargeAmt = "";
                    if (cbplusMinus.Text == "+ Plus")
                    {
                        chargeAmt = txtchargeAmt.Text;
                    }
                    else
                    {
                        chargeAmt = "-" + txtchargeAmt.Text;
                    }



                    decimal per = 0;
                    decimal gstamt = 0;
                    decimal half = 0;



                    if (checkBox2.Checked)
                    {
                        if (txtchargeGStPercent.Text != string.Empty) per = decimal.Parse(txtchargeGStPercent.Text);
                        if (txtChargeGst.Text != string.Empty) gstamt = decimal.Parse(txtChargeGst.Text);

                        DtOnnet.Rows.Add(srNo, cbTaxAcc.SelectedValue.ToString(), cbTaxAcc.Text, cbplusMinus.Text,
                                            txtChargePercent.Text, chargeAmt, Convert.ToDouble(txtchargeAmt.Text).ToString("F2"), txtchargeGStPercent.Text, 0d, 0d, 0d, 0d,
                                            per, gstamt, gstamt);
                    }
                    else
                    {
                        if (txtchargeGStPercent.Text != string.Empty) per = decimal.Parse(txtchargeGStPercent.Text) / 2;
                        if (txtChargeGst.Text != string.Empty) gstamt = decimal.Parse(txtChargeGst.Text);

                        half = gstamt / 2;

                        DtOnnet.Rows.Add(srNo, cbTaxAcc.SelectedValue.ToString(), cbTaxAcc.Text, cbplusMinus.Text,
                                                txtChargePercent.Text, chargeAmt, Convert.ToDouble(txtchargeAmt.Text).ToString("F2"), txtchargeGStPercent.Text, per, half, per, half,
                                                0d, 0d, gstamt);
                    }

                    createLabelPanel(cbTaxAcc.Text, Convert.ToDouble(txtchargeAmt.Text).ToString("F2"), cbplusMinus.Text, cbChargeOn.Text, srNo.ToString());

                    flwTaxable.Controls.Clear();
                    CReateGSTLAble();
                    createLabelPanel_OnTaxable();
                    endcaluculate();


                }
                #endregion

                #region onTaxable
                else if (cbChargeOn.SelectedIndex == 2)
                {
                    // On-taxable charges get no label here; createLabelPanel_OnTaxable below
                    // redraws them all from DtonTaxable.
                    srNo = nextSerial(DtonTaxable);

                    string chargeAmt = "";
                    if (cbplusMinus.Text == "+ Plus")
                    {
                        chargeAmt = txtchargeAmt.Text;
                    }
                    else
                    {
                        chargeAmt = "-" + txtchargeAmt.Text;
                    }


                    decimal per = 0;
                    decimal gstamt = 0;
                    decimal half = 0;

                    if (checkBox2.Checked)
                    {
                        if (txtchargeGStPercent.Text != string.Empty) per = decimal.Parse(txtchargeGStPercent.Text);
                        if (txtChargeGst.Text != string.Empty) gstamt = decimal.Parse(txtChargeGst.Text);

                        DtonTaxable.Rows.Add(srNo, cbTaxAcc.SelectedValue.ToString(), cbTaxAcc.Text, cbplusMinus.Text,
                                            txtChargePercent.Text, chargeAmt, Convert.ToDouble(txtchargeAmt.Text).ToString("F2"), txtchargeGStPercent.Text, 0d, 0d, 0d, 0d,
                                            per, gstamt, gstamt);
                    }
                    else
                    {
                        if (txtchargeGStPercent.Text != string.Empty) per = decimal.Parse(txtchargeGStPercent.Text) / 2;
                        if (txtChargeGst.Text != string.Empty) gstamt = decimal.Parse(txtChargeGst.Text);

                        half = gstamt / 2;

                        DtonTaxable.Rows.Add(srNo, cbTaxAcc.SelectedValue.ToString(), cbTaxAcc.Text, cbplusMinus.Text,
                                                txtChargePercent.Text, chargeAmt, Convert.ToDouble(txtchargeAmt.Text).ToString("F2"), txtchargeGStPercent.Text, per, half, per, half,
                                                0d, 0d, gstamt);
                    }

                    flwTaxable.Controls.Clear();
                    CReateGSTLAble();
                    createLabelPanel_OnTaxable();
                    endcaluculate();


                }
                #endregion







                #region GSTForGrid
                // The GST grid row is added for any of the three tables. It carries the same
                // serial srNo as the charge row, and a description ending in "(account)", and
                // removeEntryCharges matches on both.
                if (txtChargeGst.Text != string.Empty)
                {
                    if (checkBox2.Checked)
                    {
                        //add igst
                        srNo_gst = dtGst.Rows.Count + 1;

                        string igst = "IGST (" + cbTaxAcc.Text + ")";
                        string amtplus = cbplusMinus.Text;

                        string amt = "";
                        if (cbplusMinus.Text == "+ Plus")
                        {
                            amt = Convert.ToDouble(txtChargeGst.Text).ToString("F2");
                        }
                        else
                        {
                            amt = "-" + Convert.ToDouble(txtChargeGst.Text).ToString("F2");
                        }

                        // For an IGST row the split rate and amount fields are zero, the GST
                        // percent and signed amount fill the integrated fields, and the last value
                        // repeats the signed amount as the total.
                        dtGst.Rows.Add(srNo, igst, amtplus, "0", 0, "0", 0, txtchargeGStPercent.Text, amt, amt);
                    }
                    else
                    {
                        //add gst
                        srNo_gst = dtGst.Rows.Count + 1;

                        string sgst = "GST (" + cbTaxAcc.Text + ")";
                        string amtplus = cbplusMinus.Text;
                        // The GST percent box is not empty here because validate_ChargeBoxes set
                        // it to "0" when blank; each split field carries half the rate.
                        double half = double.Parse(txtchargeGStPercent.Text) / 2;

                        string amt = "";
                        if (cbplusMinus.Text == "+ Plus")
                        {
                            amt = Convert.ToDouble(txtChargeGst.Text).ToString("F2");
                        }
                        else
                        {
                            amt = "-" + Convert.ToDouble(txtChargeGst.Text).ToString("F2");
                        }

                        // The half keeps the sign: a deduction with a GST of 90 gives amt "-90.00"
                        // and -45 in each half.
                        double amtt = double.Parse(amt) / 2;

                        dtGst.Rows.Add(srNo, sgst, amtplus, half.ToString(), amtt, half.ToString(), amtt, "0", 0, amt);
                    }


                }
                #endregion

                // Clearing the boxes makes the next charge start blank; validate_ChargeBoxes
                // refills the GST percent on the next add.
                txtChargeGst.Text = txtChargePercent.Text = txtchargeAmt.Text = txtchargeGStPercent.Text = String.Empty;

                button5.Focus();
                pnlchargeContainer.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #region calculate with percent
        /// <summary>
        /// For each on-total charge that has a percentage, recomputes the amount against
        /// TOTALamount, storing a signed amt and an unsigned amt2, then recomputes its GST from
        /// amt2. Example: a total of 1000 at 5% gives 50; a split rate of 9 then gives 4.5 per half
        /// and a GST total of 9, while an IGST of 18 gives 9 in one field. Rows with an empty
        /// percentage keep their typed amounts. Errors are shown in a message box.
        /// </summary>
        private void calculateWithPercent_OnTotal()
        {
            try
            {
                decimal totamt = TOTALamount;

                for (int i = 0; i < DtOnTotal.Rows.Count; i++)
                {
                    if (DtOnTotal.Rows[i]["percentage"].ToString() != string.Empty)
                    {
                        decimal per = decimal.Parse(DtOnTotal.Rows[i]["percentage"].ToString());
                        decimal chargeamt = (totamt / 100) * per;

                        if (DtOnTotal.Rows[i]["nature"].ToString() == "+ Plus")
                        {
                            DtOnTotal.Rows[i]["amt"] = chargeamt.ToString();
                            DtOnTotal.Rows[i]["amt2"] = chargeamt.ToString();
                        }
                        else
                        {
                            DtOnTotal.Rows[i]["amt"] = "-" + chargeamt.ToString();
                            DtOnTotal.Rows[i]["amt2"] = chargeamt.ToString();
                        }
                    }

                    // GST is refreshed only for rows with a GST total. A positive split rate is
                    // tried first, and only otherwise the integrated rate; a row with neither
                    // keeps its stored values.
                    if (DtOnTotal.Rows[i]["totalAmt"].ToString() != string.Empty)
                    {
                        if (DtOnTotal.Rows[i]["sgst"].ToString() != string.Empty && decimal.Parse(DtOnTotal.Rows[i]["sgst"].ToString()) > 0)
                        {

                            decimal half = (decimal.Parse(DtOnTotal.Rows[i]["amt2"].ToString()) / 100) * decimal.Parse(DtOnTotal.Rows[i]["sgst"].ToString());
                            decimal full = half * 2;

                            DtOnTotal.Rows[i]["cgstAmt"] =  DtOnTotal.Rows[i]["sgstAmt"] = half;
                            DtOnTotal.Rows[i]["totalAmt"] = full;

                        }
                        else if (DtOnTotal.Rows[i]["igst"].ToString() != string.Empty && decimal.Parse(DtOnTotal.Rows[i]["igst"].ToString()) > 0)
                        {
                            decimal full= (decimal.Parse(DtOnTotal.Rows[i]["amt2"].ToString()) / 100) * decimal.Parse(DtOnTotal.Rows[i]["igst"].ToString());

                            DtOnTotal.Rows[i]["igstAmt"] = DtOnTotal.Rows[i]["totalAmt"] = full;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Same pass for on-net charges. Its base includes the signed on-total sum, so
        /// calculateWithPercent_OnTotal must run first for the base to be current. Example: a total
        /// of 1000 with +50 of on-total charges gives a base of 1050, so 2% is 21. Failures are
        /// swallowed silently.
        /// </summary>
        private void calculateWithPercent_OnNet()
        {
            try
            {
                decimal totamt = TOTALamount + sum_Ontotal();

                for (int i = 0; i < DtOnnet.Rows.Count; i++)
                {
                    if (DtOnnet.Rows[i]["percentage"].ToString() != string.Empty)
                    {
                        decimal per = decimal.Parse(DtOnnet.Rows[i]["percentage"].ToString());
                        // The base is the net amount: TOTALamount plus the on-total charges.
                        decimal chargeamt = (totamt / 100) * per;

                        if (DtOnnet.Rows[i]["nature"].ToString() == "+ Plus")
                        {
                            DtOnnet.Rows[i]["amt"] = chargeamt.ToString();
                            DtOnnet.Rows[i]["amt2"] = chargeamt.ToString();
                        }
                        else
                        {
                            DtOnnet.Rows[i]["amt"] = "-" + chargeamt.ToString();
                            DtOnnet.Rows[i]["amt2"] = chargeamt.ToString();
                        }
                    }

                    if (DtOnnet.Rows[i]["totalAmt"].ToString() != string.Empty)
                    {
                        if (DtOnnet.Rows[i]["sgst"].ToString() != string.Empty && decimal.Parse(DtOnnet.Rows[i]["sgst"].ToString()) > 0)
                        {

                            decimal half = (decimal.Parse(DtOnnet.Rows[i]["amt2"].ToString()) / 100) * decimal.Parse(DtOnnet.Rows[i]["sgst"].ToString());
                            decimal full = half * 2;

                            DtOnnet.Rows[i]["cgstAmt"] = DtOnnet.Rows[i]["sgstAmt"] = half;
                            DtOnnet.Rows[i]["totalAmt"] = full;

                        }
                        else if (DtOnnet.Rows[i]["igst"].ToString() != string.Empty && decimal.Parse(DtOnnet.Rows[i]["igst"].ToString()) > 0)
                        {
                            decimal full = (decimal.Parse(DtOnnet.Rows[i]["amt2"].ToString()) / 100) * decimal.Parse(DtOnnet.Rows[i]["igst"].ToString());

                            DtOnnet.Rows[i]["igstAmt"] = DtOnnet.Rows[i]["totalAmt"] = full;
                        }
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Third pass, over on-taxable charges. Its base adds both earlier sums, so both earlier
        /// passes must run first. Example: 1050 of net plus -20 of on-net charges gives 1030, so 1%
        /// is 10.30. Failures are swallowed silently.
        /// </summary>
        private void calculateWithPercent_OnTaxable()
        {
            try
            {
                decimal totamt = TOTALamount + sum_Ontotal() + sum_OnNet();

                for (int i = 0; i < DtonTaxable.Rows.Count; i++)
                {
                    if (DtonTaxable.Rows[i]["percentage"].ToString() != string.Empty)
                    {
                        decimal per = decimal.Parse(DtonTaxable.Rows[i]["percentage"].ToString());
                        // The base is the taxable amount: the net amount plus the on-net charges.
                        decimal chargeamt = (totamt / 100) * per;

                        if (DtonTaxable.Rows[i]["nature"].ToString() == "+ Plus")
                        {
                            DtonTaxable.Rows[i]["amt"] = chargeamt.ToString();
                            DtonTaxable.Rows[i]["amt2"] = chargeamt.ToString();
                        }
                        else
                        {
                            DtonTaxable.Rows[i]["amt"] = "-" + chargeamt.ToString();
                            DtonTaxable.Rows[i]["amt2"] = chargeamt.ToString();
                        }
                    }

                    if (DtonTaxable.Rows[i]["totalAmt"].ToString() != string.Empty)
                    {
                        if (DtonTaxable.Rows[i]["sgst"].ToString() != string.Empty && decimal.Parse(DtonTaxable.Rows[i]["sgst"].ToString()) > 0)
                        {

                            decimal half = (decimal.Parse(DtonTaxable.Rows[i]["amt2"].ToString()) / 100) * decimal.Parse(DtonTaxable.Rows[i]["sgst"].ToString());
                            decimal full = half * 2;

                            DtonTaxable.Rows[i]["cgstAmt"] = DtonTaxable.Rows[i]["sgstAmt"] = half;
                            DtonTaxable.Rows[i]["totalAmt"] = full;

                        }
                        else if (DtonTaxable.Rows[i]["igst"].ToString() != string.Empty && decimal.Parse(DtonTaxable.Rows[i]["igst"].ToString()) > 0)
                        {
                            decimal full = (decimal.Parse(DtonTaxable.Rows[i]["amt2"].ToString()) / 100) * decimal.Parse(DtonTaxable.Rows[i]["igst"].ToString());

                            DtonTaxable.Rows[i]["igstAmt"] = DtonTaxable.Rows[i]["totalAmt"] = full;
                        }
                    }
                }
            }
            catch
            {

            }
        }
        #endregion

        #region subtotals
        /// <summary>
        /// Signed sum of the on-total amounts; deductions lower it because their amt carries a
        /// minus. Returns 0 when the sum fails.
        /// </summary>
        private decimal sum_Ontotal()
        {
            decimal totamt = 0;

            try
            {
                totamt = CalculateColumnSum(DtOnTotal, "amt");
                return totamt;
            }
            catch
            {
                return totamt;
            }
        }
        private decimal sum_OnNet()
        {
            decimal totamt = 0;

            try
            {
                totamt = CalculateColumnSum(DtOnnet, "amt");
                return totamt;
            }
            catch
            {
                return totamt;
            }
        }
        /// <summary>
        /// Total GST for the purchase: the GST-total column of all three tables plus
        /// GST_Perticular, the same value shown on the "GST (Purchase)" label.
        /// </summary>
        private decimal sum_OnGST()
        {
            decimal totamt = 0;

            try
            {
                decimal onTotalGst = CalculateColumnSum(DtOnTotal, "totalAmt");
                decimal onNetGst = CalculateColumnSum(DtOnnet, "totalAmt");
                decimal onTaxableGst = CalculateColumnSum(DtonTaxable, "totalAmt");
                decimal existGst = GST_Perticular;

                totamt = onTotalGst + onNetGst + existGst + onTaxableGst;

                return totamt;
            }
            catch
            {
                return totamt;
            }
        }
        /// <summary>
        /// Signed sum of on-taxable amounts, the last stage added into the gross amount.
        /// </summary>
        private decimal sum_OnTaxablet()
        {
            decimal totamt = 0;

            try
            {
                totamt = CalculateColumnSum(DtonTaxable, "amt");


                return totamt;
            }
            catch
            {
                return totamt;
            }
        }
        /// <summary>
        /// Signed sum of every charge amount across the three tables, GST excluded; endcaluculate
        /// keeps it in CHARGESamount.
        /// </summary>
        private decimal SumOn_AllChargesOnly()
        {
            decimal totamt = 0;

            try
            {
                decimal taxbl= CalculateColumnSum(DtonTaxable, "amt");
                decimal ont = CalculateColumnSum(DtOnnet, "amt");
                decimal net = CalculateColumnSum(DtOnTotal, "amt");

                totamt = taxbl + ont + net;

                return totamt;
            }
            catch
            {
                return totamt;
            }
        }
        #endregion

        /// <summary>
        /// Adds the GST labels to flwTaxable: first the purchase GST, then one label per charge row
        /// with a nonzero GST total. Each button is named "b3" plus "TA", "NA" or "TT" and the row
        /// serial, which tells Bd_Click the source table; the purchase label gets "PA". Callers
        /// clear flwTaxable first so labels are not doubled. A row that fails to parse stops the
        /// rest silently.
        /// </summary>
        private void CReateGSTLAble()
        {
            try
            {
                createLabelPanel("GST (Purchase)", GST_Perticular.ToString("F2"), "+ Plus", "Total Taxable","PA");

                for (int i = 0; i < DtOnTotal.Rows.Count; i++)
                {
                    if (DtOnTotal.Rows[i]["totalAmt"].ToString() != string.Empty)
                    {
                        // A zero GST total gets no label, for example a charge entered with GST
                        // percent "0".
                        if (double.Parse(DtOnTotal.Rows[i]["totalAmt"].ToString()) != 0)
                        {
                            string des = "GST ("+DtOnTotal.Rows[i]["description"].ToString()+ ")";
                            string srno = "TA"+DtOnTotal.Rows[i]["srNO"].ToString();
                            string nature = DtOnTotal.Rows[i]["nature"].ToString();
                            string amt = Convert.ToDouble(DtOnTotal.Rows[i]["totalAmt"].ToString()).ToString("F2");
                            string typ = "Total Taxable";

                            createLabelPanel(des, amt, nature, typ, srno);
                        }

                    }
                }
                for (int i = 0; i < DtOnnet.Rows.Count; i++)
                {
                    if (DtOnnet.Rows[i]["totalAmt"].ToString() != string.Empty)
                    {
                        if (double.Parse(DtOnnet.Rows[i]["totalAmt"].ToString()) != 0)
                        {
                            string des = "GST (" + DtOnnet.Rows[i]["description"].ToString() + ")";
                            string srno = "NA" + DtOnnet.Rows[i]["srNO"].ToString();
                            string nature = DtOnnet.Rows[i]["nature"].ToString();
                            string amt = Convert.ToDouble(DtOnnet.Rows[i]["totalAmt"].ToString()).ToString("F2");
                            string typ = "Total Taxable";

                            createLabelPanel(des, amt, nature, typ, srno);
                        }
                    }
                }
                for (int i = 0; i < DtonTaxable.Rows.Count; i++)
                {
                    if (DtonTaxable.Rows[i]["totalAmt"].ToString() != string.Empty)
                    {
                        if (double.Parse(DtonTaxable.Rows[i]["totalAmt"].ToString()) != 0)
                        {
                            string des = "GST (" + DtonTaxable.Rows[i]["description"].ToString() + ")";
                            string srno = "TT" + DtonTaxable.Rows[i]["srNO"].ToString();
                            string nature = DtonTaxable.Rows[i]["nature"].ToString();
                            string amt = Convert.ToDouble(DtonTaxable.Rows[i]["totalAmt"].ToString()).ToString("F2");
                            string typ = "Total Taxable";

                            createLabelPanel(des, amt, nature, typ, srno);
                        }
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Chains the stages: net is total plus on-total charges, taxable is net plus on-net
        /// charges, and gross is taxable plus on-taxable charges plus all GST. Example: a total of
        /// 1000 with +50, -20, +10 and a GST of 185.40 gives net 1050, taxable 1030 and gross
        /// 1225.40, rounded to 1225 with a round-off of -0.40. Errors are swallowed, leaving the
        /// labels as last set.
        /// </summary>
        private void endcaluculate()
        {
            try
            {
                //1
                decimal onTOtalCharges = sum_Ontotal();

                NETamount = onTOtalCharges + TOTALamount;
                lblnetamount.Text = NETamount.ToString();

                //2
                decimal onNETCharges = sum_OnNet();
                TAXABLEamount = onNETCharges + NETamount;
                lblTaxable.Text = TAXABLEamount.ToString();

                //3
                decimal onTAXABLECharges = sum_OnTaxablet();
                CHARGESamount = SumOn_AllChargesOnly();

                decimal onGstAmt= GSTTOTALamount = sum_OnGST();

                GROSSamount = onTAXABLECharges + TAXABLEamount + onGstAmt;

                // Math.Round on a decimal rounds a .5 to the even neighbour, so 1224.50 becomes
                // 1224 and 1225.50 becomes 1226.
                decimal rounded = Math.Round(GROSSamount);
                roundof = rounded - GROSSamount;

                // A negative round-off means the gross was rounded down and is shown in dark
                // green; zero or positive is shown in brown.
                if (roundof < 0)
                {
                    lblroundOffAmount.ForeColor = Color.DarkGreen;
                    lblroundOffAmount.Text = roundof.ToString();
                }
                else
                {
                    lblroundOffAmount.ForeColor = Color.Brown;
                    lblroundOffAmount.Text = roundof.ToString();
                }



                lblGrossAmount.Text = rounded.ToString();
                // The rounded gross is also written to txtCredit.
                txtCredit.Text = rounded.ToString();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Adds a column over all rows, skipping DBNull, but only when the column exists and is
        /// typed decimal. A missing or differently typed column writes a console message and
        /// returns 0. A conversion error returns whatever was summed before it.
        /// </summary>
        private decimal CalculateColumnSum(DataTable dataTable, string columnName)
        {
            decimal sum = 0;
            try
            {
                DataColumn column = dataTable.Columns[columnName];

                if (column != null && column.DataType == typeof(decimal))
                {
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (row[column] != DBNull.Value)
                        {
                            sum += Convert.ToDecimal(row[column]);
                        }
                    }

                    return sum;
                }
                else
                {
                    Console.WriteLine(string.Format("Column '{0}' not found or is not of type decimal.", columnName));
                    return sum;
                }
            }
            catch
            {
                return sum;
            }
        }

        private void calculateAllTables()
        {
            try
            {
                for (int i = 0; i < DtOnTotal.Rows.Count; i++)
                {
                    decimal bdamt = decimal.Parse(lblTotalAmt.Text);

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Draws one label per on-taxable charge in flwTaxable, after the GST labels. Each button
        /// is named "b3" plus the numeric row serial, so the third character is a digit, which
        /// Bd_Click uses to tell these labels from the "b3TA"-style GST labels. Unlike
        /// createLabelPanel, the amount is shown as stored, already carrying its own minus for
        /// deductions.
        /// </summary>
        private void createLabelPanel_OnTaxable()
        {
            try
            {
                for (int i = 0; i < DtonTaxable.Rows.Count; i++)
                {
                    // The button carries the stored serial of the row, which Bd_Click passes to
                    // removeEntryCharges.
                    int x = Convert.ToInt32(DtonTaxable.Rows[i]["srNO"]);

                    string description = DtonTaxable.Rows[i]["description"].ToString();
                    string amt = DtonTaxable.Rows[i]["amt"].ToString();
                    string plusmins = DtonTaxable.Rows[i]["nature"].ToString();

                    pcharge = new Panel();
                    lbType = new Label();
                    lbamt = new Label();
                    bd = new Button();
                    // srCharges grows with every label drawn and only keeps control names
                    // distinct; nothing here resets it.
                    srCharges++;

                    pcharge.Width = 280;
                    pcharge.Height = 20;
                    pcharge.BackColor = Color.Transparent;
                    pcharge.Left = 10;
                    pcharge.Name = "p" + srCharges.ToString();

                    lbType.Name = "l" + srCharges.ToString();
                    lbType.Font = new Font("Arial", 10, FontStyle.Regular);
                    lbType.Text = "- " + description;

                    lbamt.Name = "r" + srCharges;
                    lbamt.Font = new Font("Arial", 10, FontStyle.Bold);
                    if (plusmins == "+ Plus")
                    {
                        lbamt.ForeColor = Color.Brown;
                        lbamt.Text = amt;
                    }
                    else
                    {
                        lbamt.ForeColor = Color.Green;
                        lbamt.Text = amt;
                    }

                    lbType.Left = 10;
                    lbType.AutoSize = true;
                    lbType.Width = 150;
                    lbType.TextAlign = ContentAlignment.MiddleRight;
                    lbType.Top = 2;



                    lbamt.Left = 160;
                    lbamt.Top = 2;



                    bd.Width = 17;
                    bd.Height = 17;
                    bd.Top = 2;
                    bd.Left = 260;
                    bd.FlatStyle = FlatStyle.Flat;
                    // imageList1 must hold at least one image, or this throws and the message box
                    // shows the error.
                    bd.BackgroundImage = imageList1.Images[0];
                    bd.BackgroundImageLayout = ImageLayout.Stretch;
                    bd.BackColor = Color.Transparent;
                    bd.FlatAppearance.BorderSize = 0;
                    bd.Click += Bd_Click;

                    pcharge.Controls.Add(lbType);
                    pcharge.Controls.Add(lbamt);

                    bd.Name = "b3" + x;
                    pcharge.Controls.Add(bd);
                    flwTaxable.Controls.Add(pcharge);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Builds one 280x20 panel row: the description at left 10, the amount at 160 and a
        /// 17-pixel remove button at 260. The amount shows "+ " in brown for "+ Plus" and "- " in
        /// green otherwise, before the unsigned value. charge picks both the flow panel and the
        /// button prefix; any other text builds the panel but adds it nowhere. Errors are
        /// swallowed.
        /// </summary>
        private void createLabelPanel(string description, string amt, string plus, string charge, string srno)
        {
            try
            {
                pcharge = new Panel();
                lbType = new Label();
                lbamt = new Label();
                bd = new Button();
                srCharges++;

                pcharge.Width = 280;
                pcharge.Height = 20;
                pcharge.BackColor = Color.Transparent;
                pcharge.Left = 10;
                pcharge.Name = "p" + srCharges.ToString();

                lbType.Name = "l" + srCharges.ToString();
                lbType.Font = new Font("Arial", 10, FontStyle.Regular);
                lbType.Text = "- " + description;

                lbamt.Name = "r" + srCharges;
                lbamt.Font = new Font("Arial", 10, FontStyle.Bold);
                if (plus == "+ Plus")
                {
                    lbamt.ForeColor = Color.Brown;
                    lbamt.Text = "+ " + amt;
                }
                else
                {
                    lbamt.ForeColor = Color.Green;
                    lbamt.Text = "- " + amt;
                }

                lbType.Left = 10;
                lbType.AutoSize = true;
                lbType.Width = 150;
                lbType.TextAlign = ContentAlignment.MiddleRight;
                lbType.Top = 2;



                lbamt.Left = 160;
                lbamt.Top = 2;



                bd.Width = 17;
                bd.Height = 17;
                bd.Top = 2;
                bd.Left = 260;
                bd.FlatStyle = FlatStyle.Flat;
                bd.BackgroundImage = imageList1.Images[0];
                bd.BackgroundImageLayout = ImageLayout.Stretch;
                bd.BackColor = Color.Transparent;
                bd.FlatAppearance.BorderSize = 0;
                bd.Click += Bd_Click;

                pcharge.Controls.Add(lbType);
                pcharge.Controls.Add(lbamt);

                if (charge == "Total Amount")
                {
                    bd.Name = "b1" + srno;
                    pcharge.Controls.Add(bd);
                    flwtotal.Controls.Add(pcharge);
                }
                else if (charge == "Net Amount")
                {
                    bd.Name = "b2" + srno;
                    pcharge.Controls.Add(bd);
                    flwNetAmt.Controls.Add(pcharge);
                }
                else if (charge == "Total Taxable")
                {
                    bd.Name = "b3" + srno;
                    pcharge.Controls.Add(bd);
                    flwTaxable.Controls.Add(pcharge);
                }
            }
            catch { }
        }

        /// <summary>
        /// Decodes the clicked button's name: the first two characters are the prefix and the rest
        /// is the serial. "b1" and "b2" remove rows from the on-total and on-net tables. For "b3",
        /// a digit third character means an on-taxable charge. "TA", "NA" or "TT" mean a GST label,
        /// whose serial starts at the fifth character; "b3NA4" removes row 4 of DtOnnet. A GST
        /// label thus removes its whole charge. "b3PA" matches no branch and only recalculates.
        /// </summary>
        private void Bd_Click(object sender, EventArgs e)
        {
            try
            {
                Button bt = sender as Button;
                string name = bt.Name;
                string furstTwoabb = name.Substring(0, 2);
                string numOnly = name.Substring(2);

                if (furstTwoabb == "b1")
                {
                    //totalCharges
                    string srno = numOnly;
                    removeEntryCharges(DtOnTotal, srno);

                }
                else if (furstTwoabb == "b2")
                {
                    //net

                    string srno = numOnly;
                    removeEntryCharges(DtOnnet, srno);
                }
                else if (furstTwoabb == "b3")
                {

                    //taxable

                    string abb33 = name.Substring(2, 1);
                    string no = abb33;

                    bool canConvert = int.TryParse(no, out int result);

                    if (canConvert)
                    {
                        string srno = numOnly;
                        removeEntryCharges(DtonTaxable, srno);
                    }
                    else
                    {
                        string tyg= name.Substring(2, 2);

                        if (tyg == "TA")
                        {
                            string srno = name.Substring(4);
                            removeEntryCharges(DtOnTotal, srno);
                        }
                        else if (tyg == "NA")
                        {
                            string srno = name.Substring(4);
                            removeEntryCharges(DtOnnet, srno);
                        }
                        else if (tyg == "TT")
                        {
                            string srno = name.Substring(4);
                            removeEntryCharges(DtonTaxable, srno);
                        }
                    }
                   
                }

                // The order matters: total before net before taxable, since each base reads the
                // sums of the earlier stages; the labels are redrawn before the final totals.
                calculateWithPercent_OnTotal();
                UpdateLabel_onTotal();
                calculateWithPercent_OnNet();
                UpdateLabel_onNet();
                calculateWithPercent_OnTaxable();

                flwTaxable.Controls.Clear();
                CReateGSTLAble();
                createLabelPanel_OnTaxable();
                endcaluculate();

                button5.Focus();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Deletes the rows of Dt whose serial equals srno, using a DataTable.Select filter such as
        /// "srno = 4", and removes each row's dtGst entry with the same serial and "(description)"
        /// suffix. Select returns an array, so removing from the table does not disturb the loop.
        /// Errors are swallowed silently.
        /// </summary>
        private void removeEntryCharges(DataTable Dt, string srno)
        {
            try
            {
                DataRow[] rowsToRemove = Dt.Select(string.Format("{0} = {1}", "srno", srno));

                // Remove the rows
                foreach (DataRow row in rowsToRemove)
                {
                    // The charge's GST row in dtGst, under the same serial and named after the
                    // charge, goes with it.
                    DataRow gstRow = dtGst.Rows.Cast<DataRow>().FirstOrDefault(g => g["srNo"].ToString() == srno && g["description"].ToString().EndsWith("(" + row["description"] + ")"));
                    if (gstRow != null) dtGst.Rows.Remove(gstRow);
                    Dt.Rows.Remove(row);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Next serial is the highest numeric srNO plus one; an empty table gives 1 and non-numeric
        /// values are ignored. Example: serials 1, 2 and 5 give 6; once 5 is removed, the next is
        /// 3.
        /// </summary>
        private int nextSerial(DataTable dt)
        {
            int max = 0;
            foreach (DataRow r in dt.Rows)
            {
                if (int.TryParse(r["srNO"].ToString(), out int v) && v > max) max = v;
            }
            return max + 1;
        }

        /// <summary>
        /// Reruns the whole staged recalculation and redraw when the total label changes, in the
        /// same order as Bd_Click; nothing runs while ifResetMOde is true.
        /// </summary>
        private void lblTotalAmt_TextChanged(object sender, EventArgs e)
        {
            if (!ifResetMOde)
            {
                calculateWithPercent_OnTotal();
                UpdateLabel_onTotal();
                calculateWithPercent_OnNet();
                UpdateLabel_onNet();
                calculateWithPercent_OnTaxable();


                flwTaxable.Controls.Clear();
                CReateGSTLAble();
                createLabelPanel_OnTaxable();
                endcaluculate();
            }
        }

        /// <summary>
        /// Shows the three charge tables in the three grids when label43 is clicked.
        /// </summary>
        private void label43_Click(object sender, EventArgs e)
        {
            dataGridView1.DataSource = DtOnTotal;
            dataGridView2.DataSource = DtOnnet;
            dataGridView3.DataSource = DtonTaxable;
        }

        /// <summary>
        /// Shift+Tab from the quantity box moves focus back to cbDescription.
        /// </summary>
        private void txtqty_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && e.Shift)
            {
                cbDescription.Focus();
            }
        }
    }
}
