namespace SyviRen
{
    /// <summary>The account master (frmGenralAccount) kept to bank loan accounts.</summary>
    public partial class frmBankLoanAccount : frmGenralAccount
    {
        public frmBankLoanAccount() : base("Bank Loan Account")
        {
            InitializeComponent();
        }
    }
}
