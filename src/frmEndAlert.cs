using System;
using System.Data;
using System.Linq;

namespace SyviRen
{
    /// <summary>
    /// Day-end posting: the figures frmMain.getValuesDayEnd names, for the chosen day. Opening
    /// cash and bank are the balances of the 'Cash-in-hand' and 'Bank Accounts' accounts before
    /// the day (as the trial balance reckons them); debit and credit are the day's ledger rows on
    /// those accounts (money in and out); sale and purchase are the day's bill values.
    /// </summary>
    public partial class frmEndAlert : frmReportBase
    {
        public frmEndAlert()
        {
            InitializeComponent();
        }

        protected override DataTable GetData()
        {
            DateTime to = ToDateEnd.AddDays(-1);
            DataTable before = frmTrialBalance.Balances(to.AddDays(-1));
            Func<string, decimal> opening = group => before.Rows.Cast<DataRow>().Where(r => r["Under"].ToString() == group).Sum(r => (decimal)r["Debit"] - (decimal)r["Credit"]);
            DataRow day = LedgerEntry.Query("SELECT SUM(l.DR), SUM(l.CR) FROM tb_Ledger l INNER JOIN tb_AcMaster a ON a.Ac_ID = l.AC_ID WHERE a.Under IN ('Cash-in-hand', 'Bank Accounts') AND l.EntryType <> 'Opening Balance' AND l.EntryDate >= ? AND l.EntryDate < ?", to, to.AddDays(1)).Rows[0];
            Func<string, decimal> bills = type => LedgerEntry.Amount(LedgerEntry.Query("SELECT SUM(Gross_Amount) FROM tb_transactions WHERE trType = ? AND trDate >= ? AND trDate < ?", type, to, to.AddDays(1)).Rows[0][0].ToString());
            DataTable dt = new DataTable();
            dt.Columns.Add("Particulars");
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Rows.Add("Opening Cash", opening("Cash-in-hand"));
            dt.Rows.Add("Opening Bank", opening("Bank Accounts"));
            dt.Rows.Add("Debit", LedgerEntry.Amount(day[0].ToString()));
            dt.Rows.Add("Credit", LedgerEntry.Amount(day[1].ToString()));
            dt.Rows.Add("Total Sale", bills("Sale"));
            dt.Rows.Add("Total Purchase", bills("Purchase"));
            return dt;
        }
    }
}
