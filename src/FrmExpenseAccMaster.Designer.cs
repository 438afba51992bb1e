namespace SyviRen
{
    partial class FrmExpenseAccMaster
    {
        private void InitializeComponent()
        {
            this.Name = "FrmExpenseAccMaster";
        }
    }
}
