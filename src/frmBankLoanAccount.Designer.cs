namespace SyviRen
{
    partial class frmBankLoanAccount
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Bank Loan Master";
            this.Name = "frmBankLoanAccount";
            this.Text = "Bank Loan Master";
        }
    }
}
