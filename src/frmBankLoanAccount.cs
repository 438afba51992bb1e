namespace SyviRen
{
    public partial class frmBankLoanAccount : frmGenralAccount
    {
        public frmBankLoanAccount()
        {
            InitializeComponent();
        }
    }
}
