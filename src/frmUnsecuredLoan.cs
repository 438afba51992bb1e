namespace SyviRen
{
    /// <summary>The account master (frmGenralAccount) kept to unsecured loans.</summary>
    public partial class frmUnsecuredLoan : frmGenralAccount
    {
        public frmUnsecuredLoan() : base("Unsecured Loans")
        {
            InitializeComponent();
        }
    }
}
