/*
 * Enters, reloads and prints a single payment or receipt voucher. Loading fills the bank list and
 * starts a blank voucher numbered by LedgerEntry.NextNo for voucherType. Pressing Enter in the
 * account box picks the party through frmViewAccounts. Save builds two ledger lines, party then
 * cash/bank, and hands them to LedgerEntry.Statements and LedgerEntry.Run. History reopens a saved
 * voucher through LoadVoucher, which treats the first returned row as the party and the second as
 * the cash/bank account. Printing reads the printer settings on every call and draws straight from
 * the form's current fields, so it has to run before those fields are cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Payment or receipt voucher (voucherType "Payment" / "Receipt", set by the caller): money paid
    /// to, or received from, a party in cash (account 3) or through a bank account. Two tb_Ledger
    /// rows with EntryType = voucherType: the party's and the cash/bank account's, on opposite sides.
    /// </summary>
    public partial class frmVouchers : Form
    {
        /// <summary>
        /// Must be set before the form loads, because Load uses it for the caption and the next
        /// number. Save posts any value other than "Payment" as a receipt, while the print wording
        /// checks for "Receipt".
        /// </summary>
        public string voucherType = "Payment";
        CommanFunctions cf = new CommanFunctions();
        PrintDocument printDocuments = new PrintDocument();

        public frmVouchers()
        {
            InitializeComponent();
            printDocuments.PrintPage += PrintDocuments_PrintPage;
        }

        private void frmVouchers_Load(object sender, EventArgs e)
        {
            lblVoucherType.Text = voucherType + " Voucher";
            cf.PopulateComboBox("SELECT Ac_ID,Account_Name from tb_AcMaster where Under = 'Bank Accounts'", cmbBank, "Ac_ID", "Account_Name");
            NewVoucher();
        }

        private void NewVoucher()
        {
            // The voucher number and the reference id both start out as the same next number for
            // this voucher type.
            txtvoucherNo.Text = txtrefid.Text = LedgerEntry.NextNo(voucherType);
            txtAccId.Text = txtAccName.Text = txtAmount.Text = txtNaration.Text = string.Empty;
            // Index 0 is cash and index 1 is bank; cmbPaymentMode_SelectedIndexChanged shows or
            // hides the bank list to match.
            cmbPaymentMode.SelectedIndex = 0;
            // Print stays hidden on a new voucher until one is saved or loaded.
            btnPrint.Visible = false;
            dateTimePicker2.Focus();
        }

        private void cmbPaymentMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The bank list and its label appear only in bank mode (index 1), which is the only
            // mode where Save and LoadVoucher read cmbBank.
            label15.Visible = cmbBank.Visible = cmbPaymentMode.SelectedIndex == 1;
        }

        private void txtAccId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only Enter opens the picker, and only an OK result changes the account fields.
                frmViewAccounts frm = new frmViewAccounts();
                frm.fromPage = voucherType;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txtAccId.Text = frm.returnValue;
                    txtAccName.Text = LedgerEntry.AccountName(frm.returnValue);
                    txtAmount.Focus();
                }
            }
        }

        // ***************** S A V E   B T N ********************
        private void button8_Click(object sender, EventArgs e)
        {
            // Save is refused when no account is chosen, when the amount is zero or negative, or
            // when bank mode is on with no bank selected.
            decimal amount = LedgerEntry.Amount(txtAmount.Text);
            if (txtAccId.Text == string.Empty || amount <= 0 || (cmbPaymentMode.SelectedIndex == 1 && cmbBank.SelectedValue == null))
            {
                new frmMsgError("Please select account, bank and enter Amount").ShowDialog();
                return;
            }
            // In cash mode the contra account is always account 3.
            string cashBank = cmbPaymentMode.SelectedIndex == 1 ? cmbBank.SelectedValue.ToString() : "3";
            bool payment = voucherType == "Payment";
            // Each line holds account id, DR, CR and narration. For a payment of 500 to account 12
            // in cash, the lines are {12, 500, 0} and {3, 0, 500}; a receipt swaps the two sides.
            List<object[]> lines = new List<object[]>
            {
                new object[] { txtAccId.Text, payment ? amount : 0, payment ? 0 : amount, txtNaration.Text },
                new object[] { cashBank, payment ? 0 : amount, payment ? amount : 0, txtNaration.Text }
            };
            // Logging, the message, printing and the reset happen only when Run reports success;
            // on failure the entered fields are kept.
            if (LedgerEntry.Run(LedgerEntry.Statements(voucherType, txtvoucherNo.Text, dateTimePicker2.Value, txtrefid.Text, lines)))
            {
                cf.UpdateLog("Added / Updated " + lblVoucherType.Text + " Entry ", lblVoucherType.Text + " Entry", txtvoucherNo.Text + "--" + txtrefid.Text);
                new frmMsgOk(lblVoucherType.Text + " No. " + txtvoucherNo.Text + " saved").ShowDialog();
                // Printing comes before NewVoucher because PrintDocuments_PrintPage reads the text
                // boxes that NewVoucher clears.
                printVoucher();
                NewVoucher();
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            frmPaymentRecieptHistory frm = new frmPaymentRecieptHistory();
            frm.voucherType = voucherType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadVoucher(frm.returnValue);
            }
        }

        private void LoadVoucher(string manualNo)
        {
            DataTable dt = LedgerEntry.Rows(voucherType, manualNo);
            // With fewer than two rows the voucher is not loaded and the form keeps its current
            // contents.
            if (dt.Rows.Count < 2)
            {
                return;
            }
            DataRow party = dt.Rows[0];
            txtvoucherNo.Text = manualNo;
            dateTimePicker2.Value = Convert.ToDateTime(party["EntryDate"]);
            txtrefid.Text = party["RefNo"].ToString();
            txtAccId.Text = party["AC_ID"].ToString();
            txtAccName.Text = LedgerEntry.AccountName(txtAccId.Text);
            // The party row carries the amount on only one side, so adding the two gives the
            // amount: DR 500 plus CR 0 gives 500.
            txtAmount.Text = (Convert.ToDecimal(party["DR"]) + Convert.ToDecimal(party["CR"])).ToString();
            txtNaration.Text = party["Narration"].ToString();
            // A second row on account 3 means cash; any other account selects bank mode and that
            // bank.
            cmbPaymentMode.SelectedIndex = dt.Rows[1]["AC_ID"].ToString() == "3" ? 0 : 1;
            if (cmbPaymentMode.SelectedIndex == 1)
            {
                cmbBank.SelectedValue = dt.Rows[1]["AC_ID"];
            }
            // Print becomes available once a saved voucher is on screen.
            btnPrint.Visible = true;
        }

        // **************** PRINT *********************
        private void btnPrint_Click(object sender, EventArgs e)
        {
            printVoucher();
        }

        /// <summary>Printer (srno 17) and method (srno 18) as frmExpenseVoucher reads them: "Direct Print" prints, anything else previews.</summary>
        private void printVoucher()
        {
            // Settings row 17 holds the printer name and row 18 holds the print method.
            string printername = cf.GetSingleValue("SELECT SetValues from tb_Prints_Settings where srno = 17");
            string printMethod = cf.GetSingleValue("SELECT SetValues from tb_Prints_Settings where srno = 18");
            // When the printer name is empty or "not set", the document's existing printer is
            // kept.
            if (!string.IsNullOrEmpty(printername) && !printername.ToLower().Equals("not set"))
            {
                printDocuments.PrinterSettings.PrinterName = printername;
            }
            // Only the exact text "Direct Print" prints without a preview.
            if (printMethod == "Direct Print")
            {
                printDocuments.Print();
            }
            else
            {
                PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                printPreviewDialog.Document = printDocuments;
                printPreviewDialog.ShowDialog();
            }
        }

        private void PrintDocuments_PrintPage(object sender, PrintPageEventArgs e)
        {
            DataRow dr = cf.GetSingleRowCmp("SELECT * from tb_companyinfo");
            Font font = new Font("Arial", 9);
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
            // The right-hand column is placed at 250 units from the right edge of the page.
            float width = e.PageBounds.Width;
            float y = 20;
            e.Graphics.DrawString(dr["comapanyName"].ToString(), new Font("Arial", 12, FontStyle.Bold), Brushes.Black, new RectangleF(0, y, width, 25), center);
            y += 25;
            e.Graphics.DrawString(dr["address1"] + " " + dr["address2"] + " " + dr["address3"] + " " + dr["address4"], font, Brushes.Black, new RectangleF(0, y, width, 20), center);
            y += 20;
            e.Graphics.DrawString("Contact :" + dr["mobile1"] + ", " + dr["mobile2"], font, Brushes.Black, new RectangleF(0, y, width, 20), center);
            y += 30;
            e.Graphics.DrawString(lblVoucherType.Text, new Font("Arial", 12, FontStyle.Underline), Brushes.Black, new RectangleF(0, y, width, 25), center);
            y += 35;
            e.Graphics.DrawString("Voucher No : " + txtvoucherNo.Text + "     Ref No : " + txtrefid.Text, font, Brushes.Black, 50, y);
            e.Graphics.DrawString("Date : " + dateTimePicker2.Value.ToString("dd/MM/yyyy"), font, Brushes.Black, width - 250, y);
            y += 30;
            // As frmExpenseVoucher words it: "By" the party for a receipt, "To" the party for a payment.
            string particulars = (voucherType == "Receipt" ? "By " : "To ") + txtAccName.Text + " (" + cmbPaymentMode.Text + (cmbBank.Visible ? " " + cmbBank.Text : "") + ")";
            // The amount is parsed from the text box into a double so it can be formatted and
            // written out in words.
            double amount = CommanFunctions.FromIndianCurrencyFormat(txtAmount.Text);
            // The particulars box is 60 units high, with a 50-unit margin on each side.
            e.Graphics.DrawRectangle(Pens.Black, 50, y, width - 100, 60);
            e.Graphics.DrawString(particulars + Environment.NewLine + txtNaration.Text, font, Brushes.Black, 55, y + 5);
            e.Graphics.DrawString("Total Amount " + CommanFunctions.ToIndianCurrencyFormat(amount), font, Brushes.Black, width - 250, y + 5);
            y += 75;
            e.Graphics.DrawString("Amount In Words " + CommanFunctions.ConvertAmountToWords(amount), font, Brushes.Black, 50, y);
            y += 60;
            e.Graphics.DrawString("Receiver Signature", font, Brushes.Black, 50, y);
            e.Graphics.DrawString("Depositor Signature", font, Brushes.Black, width - 250, y);
        }
    }
}
