namespace SyviRen
{
    partial class frmBankLoanAccount
    {
        private void InitializeComponent()
        {
            this.Name = "frmBankLoanAccount";
        }
    }
}
