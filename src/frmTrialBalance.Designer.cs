namespace SyviRen
{
    partial class frmTrialBalance
    {
        private void InitializeComponent()
        {
            this.lblVoucherType.Text = "Trial Balance";
            this.label3.Visible = false;
            this.dateTimePicker1.Visible = false;
            this.label2.Text = "As on";
            this.Name = "frmTrialBalance";
            this.Text = "Trial Balance";
        }
    }
}
