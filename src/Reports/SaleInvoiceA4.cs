using CrystalDecisions.CrystalReports.Engine;

namespace SyviRen.Reports
{
    /// <summary>
    /// The A4 sale invoice layout shown while the filled CrSaleA4 is being prepared.
    /// </summary>
    public class SaleInvoiceA4 : ReportClass
    {
    }
}
