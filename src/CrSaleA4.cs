using CrystalDecisions.CrystalReports.Engine;

namespace SyviRen
{
    /// <summary>
    /// The A4 sale invoice report: item lines from dsSale.perticular, and the header and totals
    /// as parameters.
    /// </summary>
    public class CrSaleA4 : ReportClass
    {
        public CrSaleA4()
        {
            DeclareParameters("ShopName", "address1", "Contact1", "topLine", "refNo", "tandc",
                "customerName", "customerContact", "billdate", "Total_Taxable", "Total_Tax",
                "extra_discount", "reward_disocunt_paid", "net_payble", "in_words",
                "cash_payment", "online_payment", "exchange_payment");
        }
    }
}
