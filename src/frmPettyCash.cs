using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Petty-cash expense: an expense account debited and cash (3) credited, EntryType 'Petty Cash'.
    /// Opened by the day book with fromPage "Ledger", it shows the voucher whose ManualNo is in
    /// GlobalData.ledgerValue and raises OnReturnValue("Finish") once it is saved.
    /// </summary>
    public partial class frmPettyCash : Form
    {
        public string fromPage = "";
        public event Action<string> OnReturnValue;
        string voucherType = "Petty Cash";
        CommanFunctions cf = new CommanFunctions();

        public frmPettyCash()
        {
            InitializeComponent();
        }

        private void frmPettyCash_Load(object sender, EventArgs e)
        {
            cf.PopulateComboBox("SELECT Ac_ID,Account_Name from tb_AcMaster where Under IN ('Direct Expenses','Indirect Expenses') ORDER BY Account_Name", cmbAccount, "Ac_ID", "Account_Name");
            NewVoucher();
            if (fromPage == "Ledger")
            {
                LoadVoucher(GlobalData.ledgerValue);
                GlobalData.ledgerValue = "";
            }
        }

        private void NewVoucher()
        {
            txtvoucherNo.Text = LedgerEntry.NextNo(voucherType);
            txtAmount.Text = txtNaration.Text = string.Empty;
            dateTimePicker2.Focus();
        }

        private void LoadVoucher(string manualNo)
        {
            DataTable dt = LedgerEntry.Rows(voucherType, manualNo);
            if (dt.Rows.Count > 0)
            {
                txtvoucherNo.Text = manualNo;
                dateTimePicker2.Value = Convert.ToDateTime(dt.Rows[0]["EntryDate"]);
                cmbAccount.SelectedValue = dt.Rows[0]["AC_ID"];
                txtAmount.Text = dt.Rows[0]["DR"].ToString();
                txtNaration.Text = dt.Rows[0]["Narration"].ToString();
            }
        }

        // ***************** S A V E   B T N ********************
        private void button8_Click(object sender, EventArgs e)
        {
            decimal amount = LedgerEntry.Amount(txtAmount.Text);
            if (cmbAccount.SelectedValue == null || amount <= 0)
            {
                new frmMsgError("Please select expense account and enter Amount").ShowDialog();
                return;
            }
            List<object[]> lines = new List<object[]>
            {
                new object[] { cmbAccount.SelectedValue.ToString(), amount, 0, txtNaration.Text },
                new object[] { "3", 0, amount, txtNaration.Text }
            };
            if (LedgerEntry.Run(LedgerEntry.Statements(voucherType, txtvoucherNo.Text, dateTimePicker2.Value, txtvoucherNo.Text, lines)))
            {
                cf.UpdateLog("Added / Updated Petty Cash Entry ", "Petty Cash Entry", txtvoucherNo.Text);
                new frmMsgOk("Petty Cash No. " + txtvoucherNo.Text + " saved").ShowDialog();
                if (fromPage == "Ledger")
                {
                    OnReturnValue?.Invoke("Finish");
                }
                else
                {
                    NewVoucher();
                }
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
    }
}
