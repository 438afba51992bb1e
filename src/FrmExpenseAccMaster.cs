namespace SyviRen
{
    /// <summary>The account master (frmGenralAccount) kept to direct and indirect expenses.</summary>
    public partial class FrmExpenseAccMaster : frmGenralAccount
    {
        public FrmExpenseAccMaster() : base("Direct Expenses", "Indirect Expenses")
        {
            InitializeComponent();
        }
    }
}
