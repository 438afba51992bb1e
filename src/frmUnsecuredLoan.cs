namespace SyviRen
{
    public partial class frmUnsecuredLoan : frmGenralAccount
    {
        public frmUnsecuredLoan()
        {
            InitializeComponent();
        }
    }
}
