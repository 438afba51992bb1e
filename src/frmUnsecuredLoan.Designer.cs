namespace SyviRen
{
    partial class frmUnsecuredLoan
    {
        private void InitializeComponent()
        {
            this.Name = "frmUnsecuredLoan";
        }
    }
}
