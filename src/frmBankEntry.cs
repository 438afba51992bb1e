/*
 * Records a cash–bank transfer as a two-line ledger voucher. Load fills the bank list and opens a
 * new voucher number. Save turns the chosen type and amount into matching debit and credit lines,
 * then writes them through LedgerEntry. The history button reloads a saved voucher into the same
 * controls, so a later save goes out under that voucher number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Bank entry (contra): cash deposited into a bank account, or withdrawn from it. Two tb_Ledger
    /// rows with EntryType 'Bank Entry': the bank account's and the cash account's (3).
    /// </summary>
    public partial class frmBankEntry : Form
    {
        string voucherType = "Bank Entry";
        CommanFunctions cf = new CommanFunctions();

        public frmBankEntry()
        {
            InitializeComponent();
        }

        private void frmBankEntry_Load(object sender, EventArgs e)
        {
            // Only accounts grouped under 'Bank Accounts' are offered, with Ac_ID as the value
            // written to the ledger line.
            cf.PopulateComboBox("SELECT Ac_ID,Account_Name from tb_AcMaster where Under = 'Bank Accounts'", cmbBank, "Ac_ID", "Account_Name");
            NewVoucher();
        }

        private void NewVoucher()
        {
            // Each reset asks LedgerEntry for the next number of this voucher type and selects the
            // first type, which Save treats as a deposit.
            txtvoucherNo.Text = LedgerEntry.NextNo(voucherType);
            txtAmount.Text = txtNaration.Text = string.Empty;
            cmbType.SelectedIndex = 0;
            dateTimePicker2.Focus();
        }

        // ***************** S A V E   B T N ********************
        private void button8_Click(object sender, EventArgs e)
        {
            decimal amount = LedgerEntry.Amount(txtAmount.Text);
            // A missing bank, or an amount that parses to zero or less, stops the save before any
            // ledger rows are built.
            if (cmbBank.SelectedValue == null || amount <= 0)
            {
                new frmMsgError("Please select bank and enter Amount").ShowDialog();
                return;
            }
            // A deposit takes cash out (CR) and puts it in the bank (DR); a withdrawal the reverse.
            bool deposit = cmbType.SelectedIndex == 0;
            // An empty narration falls back to the type's text, so both ledger lines always carry
            // a narration.
            string narration = txtNaration.Text == string.Empty ? cmbType.Text : txtNaration.Text;
            // Each line is account, DR, CR, narration; a 500 deposit gives the bank {500, 0} and
            // account 3 {0, 500}.
            List<object[]> lines = new List<object[]>
            {
                new object[] { cmbBank.SelectedValue.ToString(), deposit ? amount : 0, deposit ? 0 : amount, narration },
                new object[] { "3", deposit ? 0 : amount, deposit ? amount : 0, narration }
            };
            if (LedgerEntry.Run(LedgerEntry.Statements(voucherType, txtvoucherNo.Text, dateTimePicker2.Value, txtvoucherNo.Text, lines)))
            {
                // The log entry and the fresh voucher follow only when Run reports success; on
                // failure the entered values stay on screen.
                cf.UpdateLog("Added / Updated Bank Entry ", "Bank Entry", txtvoucherNo.Text);
                new frmMsgOk("Bank Entry No. " + txtvoucherNo.Text + " saved").ShowDialog();
                NewVoucher();
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            frmPaymentRecieptHistory frm = new frmPaymentRecieptHistory();
            frm.voucherType = voucherType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataTable dt = LedgerEntry.Rows(voucherType, frm.returnValue);
                if (dt.Rows.Count > 0)
                {
                    txtvoucherNo.Text = frm.returnValue;
                    dateTimePicker2.Value = Convert.ToDateTime(dt.Rows[0]["EntryDate"]);
                    cmbBank.SelectedValue = dt.Rows[0]["AC_ID"];
                    // Only the first returned row is read, and a DR above zero there selects
                    // deposit.
                    cmbType.SelectedIndex = Convert.ToDecimal(dt.Rows[0]["DR"]) > 0 ? 0 : 1;
                    // One of DR or CR is zero on a line, so their sum is the amount, e.g. DR 0 +
                    // CR 750 shows 750.
                    txtAmount.Text = (Convert.ToDecimal(dt.Rows[0]["DR"]) + Convert.ToDecimal(dt.Rows[0]["CR"])).ToString();
                    txtNaration.Text = dt.Rows[0]["Narration"].ToString();
                }
            }
        }
    }
}
