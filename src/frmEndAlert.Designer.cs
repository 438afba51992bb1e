namespace SyviRen
{
    partial class frmEndAlert
    {
        private void InitializeComponent()
        {
            this.lblVoucherType.Text = "Day End Posting";
            this.label3.Visible = false;
            this.dateTimePicker1.Visible = false;
            this.label2.Text = "Date";
            this.Name = "frmEndAlert";
            this.Text = "Day End Posting";
        }
    }
}
