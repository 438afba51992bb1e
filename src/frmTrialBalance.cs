using System;
using System.Data;
using System.Linq;

namespace SyviRen
{
    /// <summary>
    /// Trial balance as on a date: each account's balance, its Opening_Balance (CRDR) plus its
    /// tb_Ledger rows to that date, on the debit or the credit side. 'Opening Balance' rows are
    /// left out, since the account master already holds that balance (as frmLedger does). The
    /// opening stock stands on the debit side; what the opening balances and opening stock do not
    /// agree by stands as "Difference in Opening Balances", so the totals agree whenever every
    /// posting does.
    /// </summary>
    public partial class frmTrialBalance : frmReportBase
    {
        public frmTrialBalance()
        {
            InitializeComponent();
        }

        protected override DataTable GetData()
        {
            DateTime to = ToDateEnd.AddDays(-1);
            DataTable dt = Balances(to);
            AddTotal(dt, "Total", dt.Rows.Cast<DataRow>(), "Debit", "Credit");
            return dt;
        }

        /// <summary>Rows Particulars, Under (the group), Debit, Credit of every account with a balance on asOn.</summary>
        internal static DataTable Balances(DateTime asOn)
        {
            const string ledger = "FROM tb_Ledger l WHERE l.AC_ID = a.Ac_ID AND l.EntryType <> 'Opening Balance' AND l.EntryDate < ?";
            DataTable accounts = LedgerEntry.Query("SELECT a.Account_Name, a.Under, a.Opening_Balance, a.CRDR, (SELECT SUM(l.DR) " + ledger + ") AS DR, (SELECT SUM(l.CR) " + ledger + ") AS CR FROM tb_AcMaster a ORDER BY a.Under, a.Account_Name", asOn.AddDays(1), asOn.AddDays(1));
            DataTable dt = new DataTable();
            dt.Columns.Add("Particulars");
            dt.Columns.Add("Under");
            dt.Columns.Add("Debit", typeof(decimal));
            dt.Columns.Add("Credit", typeof(decimal));
            decimal stock = OpeningStock();
            decimal openings = stock;
            foreach (DataRow r in accounts.Rows)
            {
                decimal opening = LedgerEntry.Amount(r["Opening_Balance"].ToString()) * (r["CRDR"].ToString().ToLower() == "cr" ? -1 : 1);
                openings += opening;
                AddRow(dt, r["Account_Name"].ToString(), r["Under"].ToString(), opening + LedgerEntry.Amount(r["DR"].ToString()) - LedgerEntry.Amount(r["CR"].ToString()));
            }
            AddRow(dt, "Opening Stock", "Opening Stock", stock);
            AddRow(dt, "Difference in Opening Balances", "Difference in Opening Balances", -openings);
            return dt;
        }

        /// <summary>Adds a row for a balance (debit positive) on its side; none for a nil balance.</summary>
        internal static void AddRow(DataTable dt, string name, string under, decimal balance)
        {
            balance = Math.Round(balance, 2);
            if (balance != 0)
            {
                dt.Rows.Add(name, under, balance > 0 ? balance : 0, balance < 0 ? -balance : 0);
            }
        }

        /// <summary>The 'Opening Stock' lots at their purchase rate.</summary>
        static decimal OpeningStock()
        {
            return LedgerEntry.Amount(LedgerEntry.Query("SELECT SUM(inWard * pur_rate) FROM tb_stock_summary WHERE trType = 'Opening Stock'").Rows[0][0].ToString());
        }

        /// <summary>The stock in hand on asOn at purchase rate: each lot's inward less outward times its purchase rate.</summary>
        internal static decimal ClosingStock(DateTime asOn)
        {
            decimal value = 0;
            foreach (DataRow r in LedgerEntry.Query("SELECT SUM(inWard), SUM(outWard), MAX(pur_rate) FROM tb_stock_summary WHERE trDate < ? GROUP BY stock_id, sub_stock_id", asOn.AddDays(1)).Rows)
            {
                value += (LedgerEntry.Amount(r[0].ToString()) - LedgerEntry.Amount(r[1].ToString())) * LedgerEntry.Amount(r[2].ToString());
            }
            return Math.Round(value, 2);
        }
    }
}
