namespace SyviRen
{
    /// <summary>
    /// GST summary: frmRptGST's sum of the sale and purchase lines by HSN and rate, with a total
    /// for each.
    /// </summary>
    public partial class frmGSTSummary : frmRptGST
    {
        public frmGSTSummary()
        {
            ReportType = "Summary";
            InitializeComponent();
        }
    }
}
