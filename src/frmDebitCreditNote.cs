/*
 * Lets the user enter a new party note or edit an existing one, then posts it in a single batch.
 * The form opens blank with the next number for its voucherType, or loads a note picked from the
 * day book or the history dialog. Loading sets trId, which makes a later save reuse the stored
 * Tr_id. Amount and GST percent feed Gst(), which drives both the live total label and the posted
 * lines. Saving builds four ledger lines, gets their statements from LedgerEntry.Statements, adds
 * a delete and re-insert of the tb_transactions row, and passes the whole list to one Run call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Debit or credit note to a party (voucherType "Debit Note" / "Credit Note"): a tb_transactions
    /// row of that trType (Tr_no = Ref_id = the note number) and its tb_Ledger rows, posted as the
    /// returns post them. Credit note: party CR total, Sales Return (7) DR taxable, GST (9/10) DR.
    /// Debit note: party DR total, Purchase (6) CR taxable, GST (9/10) CR.
    /// Opened by the day book with fromPage "Ledger", it shows the note whose number is in
    /// GlobalData.ledgerValue and raises OnReturnValue("Finish") once it is saved.
    /// </summary>
    public partial class frmDebitCreditNote : Form
    {
        /// <summary>
        /// Must be set before Load runs, since it drives the label, the next number, the history
        /// filter and every query and posted row.
        /// </summary>
        public string voucherType = "Debit Note";
        public string fromPage = "";
        public event Action<string> OnReturnValue;
        CommanFunctions cf = new CommanFunctions();
        /// <summary>
        /// Empty means a new note. LoadNote fills it from the stored row and NewNote clears it, so
        /// only the save of a new note takes a fresh Tr_id.
        /// </summary>
        string trId = "";

        public frmDebitCreditNote()
        {
            InitializeComponent();
        }

        private void frmDebitCreditNote_Load(object sender, EventArgs e)
        {
            lblVoucherType.Text = voucherType;
            // Runs before LoadNote, so if no row matches the number the user is left with a blank
            // note carrying the next number.
            NewNote();
            if (fromPage == "Ledger")
            {
                LoadNote(GlobalData.ledgerValue);
                // Clears the shared value once used, so a later open of this form does not reload
                // the same note.
                GlobalData.ledgerValue = "";
            }
        }

        private void NewNote()
        {
            trId = "";
            txtvoucherNo.Text = LedgerEntry.NextNo(voucherType);
            txtAccId.Text = txtAccName.Text = txtAmount.Text = txtNaration.Text = string.Empty;
            txtgstPer.Text = "0";
            dateTimePicker2.Focus();
        }

        private void txtAccId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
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

        private decimal Gst()
        {
            // Rounded to two places, e.g. amount 1000 at 18 percent gives 180.00.
            return Math.Round(LedgerEntry.Amount(txtAmount.Text) * LedgerEntry.Amount(txtgstPer.Text) / 100, 2);
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            lbltotal.Text = "GST : " + Gst() + "   Total : " + (LedgerEntry.Amount(txtAmount.Text) + Gst());
        }

        private void LoadNote(string noteNo)
        {
            DataTable dt = LedgerEntry.Query("SELECT * FROM tb_transactions WHERE trType = ? AND Ref_id = ?", voucherType, noteNo);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                trId = dr["Tr_id"].ToString();
                txtvoucherNo.Text = noteNo;
                dateTimePicker2.Value = Convert.ToDateTime(dr["trDate"]);
                txtAccId.Text = dr["Ac_id"].ToString();
                txtAccName.Text = dr["Acc_Name"].ToString();
                decimal taxable = Convert.ToDecimal(dr["Taxable_Amount"]);
                // The percent is not stored, so it is worked back from totalGst, e.g. 180 * 100 /
                // 1000 = 18. A zero taxable amount gives "0" instead of dividing by zero.
                txtgstPer.Text = taxable == 0 ? "0" : Math.Round(Convert.ToDecimal(dr["totalGst"]) * 100 / taxable, 2).ToString();
                txtAmount.Text = taxable.ToString();
                txtNaration.Text = dr["Note"].ToString();
            }
        }

        // ***************** S A V E   B T N ********************
        private void button8_Click(object sender, EventArgs e)
        {
            decimal taxable = LedgerEntry.Amount(txtAmount.Text);
            if (txtAccId.Text == string.Empty || taxable <= 0)
            {
                new frmMsgError("Please select account and enter Amount").ShowDialog();
                return;
            }
            decimal gst = Gst();
            // Not rounded, so an odd-paise GST such as 0.05 gives 0.025 on each of the two GST
            // lines and the cgst and sgst columns.
            decimal half = gst / 2;
            decimal total = taxable + gst;
            bool credit = voucherType == "Credit Note";
            string narration = voucherType + " No. " + txtvoucherNo.Text + " " + txtNaration.Text;
            // Each line is account, DR, CR, narration, and a credit note swaps the sides. The
            // party line carries taxable + half + half, so total DR equals total CR.
            List<object[]> lines = new List<object[]>
            {
                new object[] { txtAccId.Text, credit ? 0 : total, credit ? total : 0, narration },
                new object[] { credit ? "7" : "6", credit ? taxable : 0, credit ? 0 : taxable, narration },
                new object[] { "9", credit ? half : 0, credit ? 0 : half, narration },
                new object[] { "10", credit ? half : 0, credit ? 0 : half, narration }
            };
            if (trId == string.Empty)
            {
                trId = LedgerEntry.Next("SELECT MAX(Tr_id) FROM tb_transactions");
            }
            List<object[]> statements = LedgerEntry.Statements(voucherType, txtvoucherNo.Text, dateTimePicker2.Value, txtvoucherNo.Text, lines);
            // Added after the ledger statements and ahead of the insert. Resaving a number
            // therefore replaces its transaction row instead of adding a second one.
            statements.Add(new object[] { "DELETE FROM tb_transactions WHERE trType = ? AND Ref_id = ?", voucherType, txtvoucherNo.Text });
            statements.Add(new object[] { "INSERT INTO tb_transactions (Tr_no,Tr_id,Ref_id,Ac_id,Acc_Name,Taxable_Amount,cgst,sgst,igst,totalGst,Gross_Amount,paid,trType,trDate,[Note]) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                txtvoucherNo.Text, trId, txtvoucherNo.Text, txtAccId.Text, txtAccName.Text, taxable, half, half, 0, gst, total, 0, voucherType, dateTimePicker2.Value.Date, txtNaration.Text });
            if (LedgerEntry.Run(statements))
            {
                cf.UpdateLog("Added / Updated " + voucherType + " Entry ", voucherType + " Entry", txtvoucherNo.Text);
                new frmMsgOk(voucherType + " No. " + txtvoucherNo.Text + " saved").ShowDialog();
                // From the day book, the caller is told the note is done. Otherwise the form
                // resets for the next note.
                if (fromPage == "Ledger")
                {
                    OnReturnValue?.Invoke("Finish");
                }
                else
                {
                    NewNote();
                }
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            frmPaymentRecieptHistory frm = new frmPaymentRecieptHistory();
            frm.voucherType = voucherType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // An unmatched number leaves the current entry unchanged.
                LoadNote(frm.returnValue);
            }
        }
    }
}
