namespace SyviRen
{
    public partial class FrmExpenseAccMaster : frmGenralAccount
    {
        public FrmExpenseAccMaster()
        {
            InitializeComponent();
        }
    }
}
