namespace SyviRen
{
    partial class FrmExpenseAccMaster
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Expense Master";
            this.Name = "FrmExpenseAccMaster";
            this.Text = "Expense Master";
        }
    }
}
