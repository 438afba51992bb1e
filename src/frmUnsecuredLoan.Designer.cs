namespace SyviRen
{
    partial class frmUnsecuredLoan
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Un-Secured Loan Master";
            this.Name = "frmUnsecuredLoan";
            this.Text = "Un-Secured Loan Master";
        }
    }
}
