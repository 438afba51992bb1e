using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Profit and loss account as on a date, from the trial balance (frmTrialBalance.Balances):
    /// the opening stock, purchases, sales, direct and indirect expenses and incomes, each group
    /// on its side, the closing stock on the credit side, and the net profit (debit) or loss
    /// (credit) that makes the sides agree. With isBalanceSheet: every other group, the closing
    /// stock and the profit or loss (Profit & Loss A/c), with debit for assets and credit for
    /// liabilities.
    /// </summary>
    public partial class frmProfitLoss : frmReportBase
    {
        public bool isBalanceSheet = false;
        private Panel pnlContainer;
        static readonly string[] ProfitLossGroups = { "Opening Stock", "Purchase Accounts", "Direct Expenses", "Sales Accounts", "Direct Incomes", "Indirect Expenses", "Indirect Incomes" };

        public frmProfitLoss(Panel pnlcontainer)
        {
            InitializeComponent();
            pnlContainer = pnlcontainer;
        }

        protected override DataTable GetData()
        {
            DateTime to = ToDateEnd.AddDays(-1);
            lblTitle.Text = isBalanceSheet ? "Balance Sheet" : "Profit and Loss Account";
            DataTable balances = frmTrialBalance.Balances(to);
            decimal closing = frmTrialBalance.ClosingStock(to);
            DataTable dt = balances.Clone();
            decimal profit = closing;
            var groups = balances.Rows.Cast<DataRow>().GroupBy(r => r["Under"].ToString()).ToDictionary(g => g.Key, g => g.Sum(r => (decimal)r["Debit"] - (decimal)r["Credit"]));
            foreach (string group in ProfitLossGroups.Where(groups.ContainsKey))
            {
                profit -= groups[group];
                if (!isBalanceSheet)
                {
                    frmTrialBalance.AddRow(dt, group, group, groups[group]);
                }
            }
            if (isBalanceSheet)
            {
                foreach (string group in groups.Keys.Except(ProfitLossGroups))
                {
                    frmTrialBalance.AddRow(dt, group, group, groups[group]);
                }
                frmTrialBalance.AddRow(dt, "Closing Stock", "Closing Stock", closing);
                frmTrialBalance.AddRow(dt, "Profit & Loss A/c", "Profit & Loss A/c", -profit);
            }
            else
            {
                frmTrialBalance.AddRow(dt, "Closing Stock", "Closing Stock", -closing);
                frmTrialBalance.AddRow(dt, profit >= 0 ? "Net Profit" : "Net Loss", "Profit & Loss A/c", profit);
            }
            dt.Columns.Remove("Under");
            AddTotal(dt, "Total", dt.Rows.Cast<DataRow>(), "Debit", "Credit");
            return dt;
        }
    }
}
