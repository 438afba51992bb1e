/*
 * Builds the dashboard that opens the program: a strip of cards with today's figures and one
 * column chart of sales, profit, expenses or salesman totals. On Load, the cards are filled from
 * one set of single-value queries, and then the sales category is drawn for the period radio
 * button checked by default. The chart depends on two pieces of state. ChartCategory is set by the
 * four category panels, and the period comes from whichever of the five radio buttons is checked.
 * getCharts combines the two and dispatches to one loader. Each loader queries a DataTable through
 * cf, then rebuilds chart1 from scratch, so the last loader to run decides what is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;

namespace SyviRen
{
    public partial class frmNavigation : Form
    {
        #region Properties

        /// <summary>
        /// Shared helper instance used for every database call in this form. GetSingleValue feeds
        /// the cards, GetSingleValueCmp reads the logo path, and fillcombobox returns a DataTable
        /// for each chart.
        /// </summary>
        CommanFunctions cf = new CommanFunctions();
        public frmNavigation()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Selected chart category: 1 sale, 2 profit, 3 expense, 4 salesman. The panel click
        /// handlers write it, and the radio handler reads it, so changing the period redraws the
        /// same category. It starts at 1 to match the yellow highlight that DefaultCategoryColor
        /// puts on the sale panel.
        /// </summary>
        int ChartCategory = 1;

        #endregion


        /// <summary>
        /// Rebuilds the card strip. Three arrays are walked by the same index: menus gives the
        /// resource key for the icon, details gives the caption, and values gives the figure. All
        /// three must stay the same length and in the same order, or a card gets the wrong figure
        /// or indexing runs past the end.
        /// </summary>
        private void LoadDashboardCards()
        {
            // Clears existing cards first, so calling this again replaces the strip instead of
            // appending a second set of eight.
            flpCards.Controls.Clear();

            // Resource names looked up in the project's Resources for each card icon. Position i
            // here must match position i in details and in the array from get_dash_Contents.
            string[] menus = {
        "totalsale",   // Today's Sales
        "CashInHand",     // Cash Collection
        "onlinepay",  // Online Collection
        "Exchange",   // Exchange
        "Udhar",        // Udhar
        "profit",        // Today’s Profit
        "customers", // Customers Today
        "expenses"  // Expenses Today
    };

            // Card captions, in the same order as the results array. For example, index 5 shows
            // the net profit computed in get_dash_Contents, and index 6 shows the customer count.
            string[] details = {
        "Today's Sale",
        "Cash Collection",
        "Online Collection",
        "Exchange Amount",
        "Cerdit",
        "Today's Profit",
        "Customers Today",
        "Expenses Today"
    };

            // Runs every dashboard query before any card is created. If a query result cannot be
            // converted, the exception surfaces here and no cards are added.
            string[] values =get_dash_Contents();

            // Bounded by menus.Length (8), which matches the size of the arrays for details and
            // values.
            for (int i = 0; i < menus.Length; i++)
            {
                CardControl card = new CardControl();
                card.Detail = details[i];   // ✅ Assign actual name here
                card.Value = values[i];

                try
                {
                    

                    // ResourceManager.GetObject returns null for a missing name, and casting null
                    // to Image succeeds. A missing icon therefore just leaves the card without
                    // one. The catch is reached only when the named resource exists but is not an
                    // Image, or when the lookup itself throws.
                    card.Icon = (Image)SyviRen.Properties.Resources.ResourceManager.GetObject(menus[i]);

                }
                catch (Exception ex)
                {
                    // Reports which resource key failed and keeps building the remaining cards
                    // instead of aborting the strip.
                    MessageBox.Show($"Error loading icon: {menus[i]}\n{ex.Message}");
                    card.Icon = null;
                }

                // The flow panel has WrapContents off and AutoScroll on, so cards line up in one
                // row and scroll sideways when they are wider than the panel.
                flpCards.Controls.Add(card);
            }
        }

        private string[] get_dash_Contents()
        {
            // Slot order must match the details array in LoadDashboardCards: sale, cash, online,
            // exchange, credit, net profit, customers, expenses.
            string[] results = new string[8];

            // Gross amount of today's transactions typed 'Sale', rounded in the query to two
            // decimals.
            string totalsale = cf.GetSingleValue("SELECT Round(IIf(IsNull(Sum([Gross_Amount])),0,Sum([Gross_Amount])),2) AS TodaySales FROM tb_transactions " +
                              "WHERE trType = 'Sale' AND DateValue([trDate]) = Date()");

            // Debit total posted today to ledger account id 3. The account is fixed by id, not
            // looked up by name, so it depends on that row existing in tb_AcMaster.
            string CashInHand = cf.GetSingleValue("SELECT Round(IIf(IsNull(Sum([DR])), 0, Sum([DR])),2) AS TodaySales FROM tb_Ledger " +
                               "WHERE AC_ID = 3 AND DateValue([EntryDate]) = Date()");

            // Debits posted today to any account grouped under 'Bank Accounts', counting only Sale
            // and Receipt entries. Transfers or other entry types on those accounts are excluded.
            string onlinepay = cf.GetSingleValue("SELECT Round(IIf(IsNull(Sum([l.DR])), 0, Sum([l.DR])),2) AS TodaySales FROM tb_Ledger as l INNER JOIN tb_AcMaster as a ON l.AC_ID = a.Ac_ID " +
                               "WHERE a.Under = 'Bank Accounts' AND DateValue([EntryDate]) = Date() and l.EntryType In ('Sale','Receipt')");

            // Sums payment rows whose mode is 'Exchange' and joins them to their transaction, so
            // that only today's sales count. The date filter is on the transaction date, not on
            // the payment row.
            string Exchange = cf.GetSingleValue("SELECT Round(IIf(IsNull(Sum([p.Amount])), 0, Sum([p.Amount])),2) AS TodaySales FROM tb_paymentMode as p INNER JOIN tb_transactions as t ON p.tr_id = t.tr_id " +
                               "WHERE p.paymode = 'Exchange' AND DateValue([t.trDate]) = Date() and t.trType = 'Sale'");

            // Outstanding Remaining amount on today's sales, shown on the card captioned as
            // credit.
            string Udhar = cf.GetSingleValue("SELECT Round(IIf(IsNull(Sum([Remaining])), 0, Sum([Remaining])),2) AS TodaySales FROM tb_transactions where " +
                               "DateValue([trDate]) = Date() and trType = 'Sale'");



            // Today's sale discounts, used only to reduce the profit figure below; it has no card
            // of its own.
            string Discount = cf.GetSingleValue("SELECT Round(IIf(IsNull(Sum([discount])), 0, Sum([discount])),2) AS TodaySales FROM tb_transactions where " +
                               "DateValue([trDate]) = Date() and trType = 'Sale'");

            // Profit comes from query_salePurchaseSummary, a saved query on the database side,
            // filtered to today's sales.
            string Profit = cf.GetSingleValue("SELECT Round(IIf(IsNull(Sum([ProfitAmount])), 0, Sum([ProfitAmount])),2) AS TodaySales FROM query_salePurchaseSummary where " +
                               "DateValue([trDate]) = Date() and trType = 'Sale'");

            // Net profit is profit minus discount. Example: profit 1500.50 and discount 200 give
            // 1300.5, which is formatted again below like the other amounts.
            string NetProfit = (Convert.ToDouble(Profit) - Convert.ToDouble(Discount)).ToString();

            string expenses = cf.GetSingleValue("SELECT Round(IIf(IsNull(Sum([l.DR])), 0, Sum([l.DR])),2) AS TodaySales FROM tb_Ledger as l INNER JOIN tb_AcMaster as a ON l.AC_ID = a.Ac_ID " +
                              "WHERE a.Under IN ('Indirect Expenses','Direct Expenses') AND DateValue([EntryDate]) = Date() " +
                              " and l.EntryType In ('Expense Voucher','Petty Cash')");

            // Counts today's sale transactions, so two bills to the same customer count twice. The
            // value is shown without currency formatting at slot 6.
            string customers = cf.GetSingleValue("SELECT Count (*) FROM tb_transactions where " +
                               "DateValue([trDate]) = Date() and trType = 'Sale'");

            // Each amount is parsed to double and passed to
            // CommanFunctions.ToIndianCurrencyFormat. Parsing follows the current culture, which
            // must match the decimal form the database returns.
            results[0] = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(totalsale));
            results[1] = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(CashInHand));
            results[2] = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(onlinepay));
            results[3] = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(Exchange));
            results[4] = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(Udhar));
            results[5] = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(NetProfit));
            // The count stays a plain string, because it is a number of sales, not money.
            results[6] = customers;
            results[7] = CommanFunctions.ToIndianCurrencyFormat(Convert.ToDouble(expenses)); // expenses


            return results;
        }



        /// <summary>
        /// Load sequence: cards first, then the default sales chart, then the labels for shop name
        /// and validity, then the optional logo. The chart is drawn here rather than in the
        /// constructor so it uses the radio state set by InitializeComponent, where Last 7 Days
        /// starts checked.
        /// </summary>
        private void frmNavigation_Load(object sender, EventArgs e)
        {

            // Card values are read once, on Load. They do not refresh while the form stays open.
            LoadDashboardCards();
            // Resets the category highlight to Sale and draws its chart, which gives the 7-day
            // sales chart on first display.
            DefaultCategoryColor();

            // Both values come from static fields on CommanFunctions, which must be populated
            // before this form loads. The validity label overwrites the placeholder text set in
            // the designer.
            lblShopName.Text = CommanFunctions.companyName;
            lblValidity.Text = CommanFunctions.ValidityLicense;

            // Reads the logo path stored in the first company row.
            string logoPath = cf.GetSingleValueCmp("SELECT TOP 1 [logo] FROM tb_companyInfo");
            // The logo is replaced only when the stored path is non-blank and the file exists.
            // Otherwise the image embedded in the form resources stays.
            if (!string.IsNullOrWhiteSpace(logoPath) && File.Exists(logoPath))
            {
                // dynamic logo from DB path
                pictureBox3.Image = Image.FromFile(logoPath);
            }

        }

        /// <summary>
        /// Same effect as clicking the sale panel: three panels go green with white text, sale goes
        /// yellow with black text, and ChartCategory becomes 1. It then draws the chart for the
        /// currently checked period.
        /// </summary>
        void DefaultCategoryColor()
        {

            pnlSalesMan.BackColor = pnlProfit.BackColor = pnlExpenses.BackColor =Color.MediumSeaGreen;
            lblSalesMan.ForeColor = lblProfit.ForeColor = lblExpense.ForeColor =Color.White;

            pnlSale.BackColor = Color.Yellow;
            lblSale.ForeColor = Color.Black;

            // Keeps ChartCategory in step with the highlighted panel, so that a later radio change
            // redraws sales.
            ChartCategory = 1;
            getCharts(ChartCategory);

        }

        // YEAR WISE SALE CHART
        private void LoadYearWise()
        {
            // All-time sales per month. Errors from the query or the chart surface as a message
            // box, and the previous chart state is left as far as it got.
            try
            {
                // Format with 'yyyy-mm' gives year-month text in Access, where 'mm' means month.
                // Because both parts are zero-padded, ordering by that text is chronological. Only
                // transactions typed 'Sale' are summed, and each month is rounded to two decimals.
                string query =
                    "SELECT Format([trDate],'yyyy-mm') AS MonthYear, " +
                    "IIf(SUM([Gross_Amount]) Is Null, 0, Round(SUM([Gross_Amount]), 2)) AS TotalSales " +
                    "FROM tb_transactions " +
                    "WHERE trType = 'Sale' " +
                    "GROUP BY Format([trDate],'yyyy-mm') " +
                    "ORDER BY Format([trDate],'yyyy-mm');";



                // fillcombobox is used here as a general query-to-DataTable call; the rows go
                // straight into the chart.
                DataTable dt = cf.fillcombobox(query);

                // Clears both series and areas, so the designer's ChartArea1 and Series1 and any
                // earlier chart are removed. ChartAreas[0] below then refers to the newly added
                // area.
                chart1.Series.Clear();
                chart1.ChartAreas.Clear();

                // Add ChartArea
                ChartArea chartArea = new ChartArea();
                // A fresh area is added before the series, so that the series has an area to
                // render in when it is added.
                chart1.ChartAreas.Add(chartArea);

                // ✅ Create series and bind directly to chart
                Series series = new Series("MonthlySales");
                series.ChartType = SeriesChartType.Column;
                series.IsValueShownAsLabel = true;
                series.Color = Color.MediumSeaGreen;

                // One column per month row. X is the year-month text, and Y is the summed amount.
                foreach (DataRow row in dt.Rows)
                {
                    string monthYear = row["MonthYear"].ToString();
                    decimal totalSales;
                    // If the cell does not parse, TryParse leaves 0, so that month plots as a zero
                    // column instead of throwing.
                    decimal.TryParse(row["TotalSales"].ToString(), out totalSales);
                    // ✅ Round to 2 decimal places
                    totalSales = Math.Round(totalSales, 2);

                    // ✅ Add data points directly to the chart’s series
                    series.Points.AddXY(monthYear, totalSales);
                }

                // ✅ Add series to chart only once
                chart1.Series.Add(series);

                // Chart title & axis labels
                chart1.ChartAreas[0].AxisX.Title = "Month";
                chart1.ChartAreas[0].AxisY.Title = "Total Sales (₹)";

                // Titles are cleared before adding, otherwise each redraw would stack another
                // title above the chart.
                chart1.Titles.Clear();
                chart1.Titles.Add("All-Time Monthly Sales");
            }
            catch (Exception ex)
            {
                // Only this message reports the failure. The chart may be left empty if the error
                // came after the Clear calls.
                MessageBox.Show("Error loading chart: " + ex.Message);
            }
        }

        //YEAR WISE SALE PROFIT CHART
        private void LoadYearWiseProfit()
        {
            try
            {
                // Same month grouping as sales, but profit is summed from
                // query_salePurchaseSummary with no trType filter, so every row of that saved
                // query counts.
                string query =
                    "SELECT Format([trDate],'yyyy-mm') AS MonthYear, " +
                    "IIf(SUM([ProfitAmount]) Is Null, 0, Round(SUM([ProfitAmount]), 2)) AS TotalProfit " +
                    "FROM query_salePurchaseSummary " +
                    "GROUP BY Format([trDate],'yyyy-mm') " +
                    "ORDER BY Format([trDate],'yyyy-mm');";



                // The resulting columns are MonthYear and TotalProfit, and the loop below reads
                // them by those names.
                DataTable dt = cf.fillcombobox(query);

                chart1.Series.Clear();
                chart1.ChartAreas.Clear();

                // Add ChartArea
                ChartArea chartArea = new ChartArea();
                chart1.ChartAreas.Add(chartArea);

                // ✅ Create series and bind directly to chart
                Series series = new Series("MonthlyProfit");
                series.ChartType = SeriesChartType.Column;
                series.IsValueShownAsLabel = true;
                series.Color = Color.MediumSeaGreen;

                foreach (DataRow row in dt.Rows)
                {
                    string monthYear = row["MonthYear"].ToString();
                    decimal totalSales;
                    // The variable is named totalSales, but it holds the monthly profit read from
                    // TotalProfit.
                    decimal.TryParse(row["TotalProfit"].ToString(), out totalSales);
                    // ✅ Round to 2 decimal places
                    totalSales = Math.Round(totalSales, 2);

                    // ✅ Add data points directly to the chart’s series
                    series.Points.AddXY(monthYear, totalSales);
                }

                // ✅ Add series to chart only once
                chart1.Series.Add(series);

                // Chart title & axis labels
                chart1.ChartAreas[0].AxisX.Title = "Month";
                chart1.ChartAreas[0].AxisY.Title = "Total Profit (₹)";

                chart1.Titles.Clear();
                chart1.Titles.Add("All-Time Monthly Profit");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading chart: " + ex.Message);
            }
        }

        //YEAR WISE SALE EXPENSES CHART
        private void LoadYearWiseExpenses()
        {
            try
            {
                // Debits on accounts under Direct or Indirect Expenses, grouped by ledger entry
                // month. Unlike the expenses card, it does not filter by EntryType, so every entry
                // type on those accounts counts.
                string query =
                   "SELECT Format(l.EntryDate,'yyyy-mm') AS MonthYear, " +
                   "IIf(SUM(l.DR) Is Null, 0, SUM(l.DR)) AS TotalExpenses " +
                   "FROM tb_Ledger l " +
                   "INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID " +
                   "WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                   "GROUP BY Format(l.EntryDate,'yyyy-mm') " +
                   "ORDER BY Format(l.EntryDate,'yyyy-mm');";




                DataTable dt = cf.fillcombobox(query);

                chart1.Series.Clear();
                chart1.ChartAreas.Clear();

                // Add ChartArea
                ChartArea chartArea = new ChartArea();
                chart1.ChartAreas.Add(chartArea);

                // ✅ Create series and bind directly to chart
                Series series = new Series("MonthlyExpenses");
                series.ChartType = SeriesChartType.Column;
                series.IsValueShownAsLabel = true;
                // Expense columns are drawn in OrangeRed, while the sales and profit monthly
                // charts use MediumSeaGreen.
                series.Color = Color.OrangeRed;

                foreach (DataRow row in dt.Rows)
                {
                    string monthYear = row["MonthYear"].ToString();
                    decimal totalSales;
                    decimal.TryParse(row["TotalExpenses"].ToString(), out totalSales);
                    // ✅ Round to 2 decimal places
                    totalSales = Math.Round(totalSales, 2);

                    // ✅ Add data points directly to the chart’s series
                    series.Points.AddXY(monthYear, totalSales);
                }

                // ✅ Add series to chart only once
                chart1.Series.Add(series);

                // Chart title & axis labels
                chart1.ChartAreas[0].AxisX.Title = "Month";
                chart1.ChartAreas[0].AxisY.Title = "Total Expenses (₹)";

                chart1.Titles.Clear();
                chart1.Titles.Add("All-Time Monthly Expenses");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading chart: " + ex.Message);
            }
        }


        // SALES CHART
        private void LoadSalesChart(string days)
        {

            DataTable dt = new DataTable();


            // Default query is the 7-day window. Any days value other than "7" or "14" keeps this
            // window, but the title still shows the value passed in.
            string query = "SELECT Format([trDate], 'dd-MM-yyyy') AS SaleDate," +
                                "SUM(Gross_Amount)AS TotalSales FROM tb_transactions WHERE trType = 'Sale' " +
                                "and trDate >= DateAdd('d', -6, Date()) GROUP BY Format([trDate], 'dd-MM-yyyy') " +
                                "ORDER BY MIN([trDate])";

            // DateAdd('d', -6, Date()) is midnight six days ago. Rows from that day through today
            // make 7 calendar days, for example the 4th through the 10th.
            if(days == "7")
            {
                
                 query = "SELECT Format([trDate], 'dd-MM-yyyy') AS SaleDate," +
                                    "SUM(Gross_Amount)AS TotalSales FROM tb_transactions WHERE trType = 'Sale' " +
                                    "and trDate >= DateAdd('d', -6, Date()) GROUP BY Format([trDate], 'dd-MM-yyyy') " +
                                    "ORDER BY MIN([trDate])";

            }
            else if (days=="14")
            {
                
                 // The offset -13 gives today plus the 13 previous days, so the chart covers 14
                 // calendar days.
                 query = "SELECT Format([trDate], 'dd-MM-yyyy') AS SaleDate," +
                             "SUM(Gross_Amount)AS TotalSales FROM tb_transactions WHERE trType = 'Sale' " +
                             "and trDate >= DateAdd('d', -13, Date()) GROUP BY Format([trDate], 'dd-MM-yyyy') " +
                             "ORDER BY MIN([trDate])";

            }

            // Grouping by the formatted day merges all of one day's sales into a single row,
            // whatever their times. ORDER BY MIN([trDate]) keeps the rows chronological, because
            // the 'dd-MM-yyyy' text would otherwise sort by day number first.
            dt = cf.fillcombobox(query);
            // Clear old data
            chart1.Series.Clear();
            // Unlike the monthly and all-time loaders, this method has no try/catch, so a failing
            // query or conversion propagates to the click or radio handler that called it.
            chart1.ChartAreas.Clear();

            // Chart Area
            ChartArea chartArea = new ChartArea();
            chart1.ChartAreas.Add(chartArea);

            // Series
            Series series = new Series("SalesLast7Days");
            series.ChartType = SeriesChartType.Column;
            series.XValueType = ChartValueType.Date; // important

            foreach (DataRow row in dt.Rows)
            {
                // The formatted day text is parsed back into a DateTime using the current culture,
                // then relabelled 'dd MMM' for a short axis label.
                DateTime SaleDate = Convert.ToDateTime(row["SaleDate"]);
                decimal TotalSales = Convert.ToDecimal(row["TotalSales"]);

                // Add X (Date) + Y (Sales)
                series.Points.AddXY(SaleDate.ToString("dd MMM"), TotalSales);
            }

            // The series is added before its colour and label settings. Series is a reference
            // type, so those later assignments still affect the series already in the chart.
            chart1.Series.Add(series);

            series.Color = Color.SteelBlue;
            series.IsValueShownAsLabel = true; // Show values on bars

            // Chart axis labels
            chart1.ChartAreas[0].AxisX.Title = "Date";
            chart1.ChartAreas[0].AxisY.Title = "Total Sales (₹)";

            // Clears the earlier title before adding one that includes the days argument, for
            // example "Sales in Last 14 Days".
            chart1.Titles.Clear();
            chart1.Titles.Add("Sales in Last " + days + " Days");
        }


        // PROFIT CHART
        private void LoadProfitChart(string days)
        {

            DataTable dt = new DataTable();

            // Daily profit from query_salePurchaseSummary, grouped by formatted day and ordered by
            // the earliest date in each group. As in the sales chart, the default matches the "7"
            // case.
            string query = "SELECT Format([trDate], 'dd-MM-yyyy') AS SaleDate,SUM(ProfitAmount)AS TotalSales FROM query_salePurchaseSummary WHERE" +
                                " trDate >= DateAdd('d', -6, Date()) GROUP BY Format([trDate], 'dd-MM-yyyy') " +
                                "ORDER BY MIN([trDate])";

            // The "7" window starts six days back and the "14" window starts thirteen days back,
            // so both include today.
            if (days == "7")
            {
                 query = "SELECT Format([trDate], 'dd-MM-yyyy') AS SaleDate,SUM(ProfitAmount)AS TotalSales " +
                         "FROM query_salePurchaseSummary WHERE" +
                        " trDate >= DateAdd('d', -6, Date()) GROUP BY Format([trDate], 'dd-MM-yyyy') " +
                        "ORDER BY MIN([trDate])";
            }
            else if (days == "14")
            {
                 // Windows covering 14 calendar days, ending today.
                 query = "SELECT Format([trDate], 'dd-MM-yyyy') AS SaleDate,SUM(ProfitAmount)AS TotalSales FROM query_salePurchaseSummary " +
                          "WHERE trDate >= DateAdd('d', -13, Date()) GROUP BY Format([trDate], 'dd-MM-yyyy') " +
                          "ORDER BY MIN([trDate])";

            }

            dt = cf.fillcombobox(query);
            // Clear old data
            chart1.Series.Clear();
            chart1.ChartAreas.Clear();

            // Chart Area
            ChartArea chartArea = new ChartArea();
            chart1.ChartAreas.Add(chartArea);

            // Series
            Series series = new Series("ProfitLast7Days");
            series.ChartType = SeriesChartType.Column;
            series.XValueType = ChartValueType.Date; // important

            foreach (DataRow row in dt.Rows)
            {
                // The profit sum comes back under the alias TotalSales, so the row lookup must use
                // that column name.
                DateTime SaleDate = Convert.ToDateTime(row["SaleDate"]);
                decimal TotalSales = Convert.ToDecimal(row["TotalSales"]);

                // Add X (Date) + Y (Sales)
                series.Points.AddXY(SaleDate.ToString("dd MMM"), TotalSales);
            }

            chart1.Series.Add(series);

            series.Color = Color.SteelBlue;
            series.IsValueShownAsLabel = true; // Show values on bars

            // Chart axis labels
            chart1.ChartAreas[0].AxisX.Title = "Date";
            chart1.ChartAreas[0].AxisY.Title = "Total Sales (₹)";

            chart1.Titles.Clear();
            chart1.Titles.Add("Profit in Last " + days + " Days");

        }


        // EXPENSES CHART
        private void LoadExpenseChart(string days)
        {

            DataTable dt = new DataTable();


            // Daily expense debits for accounts under Direct or Indirect Expenses. The daily sum
            // uses the alias TotalProfit, and the loop reads it by that name.
            string query = "SELECT Format(l.EntryDate, 'dd-MM-yyyy') AS SaleDate, " +
                          "SUM(l.DR) AS TotalProfit FROM tb_Ledger l " +
                          "INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                          "AND l.EntryDate >= DateAdd('d', -6, Date()) GROUP BY Format(l.EntryDate, 'dd-MM-yyyy') " +
                          "ORDER BY MIN(l.EntryDate);";



            if (days == "7")
            {
                 query = "SELECT Format(l.EntryDate, 'dd-MM-yyyy') AS SaleDate, " +
                         "SUM(l.DR) AS TotalProfit FROM tb_Ledger l " +
                         "INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                         "AND l.EntryDate >= DateAdd('d', -6, Date()) GROUP BY Format(l.EntryDate, 'dd-MM-yyyy') " +
                         "ORDER BY MIN(l.EntryDate);";

            }
            else if (days == "14")
            {
                 // This 14-day variant starts from DateAdd('d', -14, Date()).
                 query = "SELECT Format(l.EntryDate, 'dd-MM-yyyy') AS SaleDate, " +
                         "SUM(l.DR) AS TotalProfit FROM tb_Ledger l " +
                         "INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                         "AND l.EntryDate >= DateAdd('d', -14, Date()) " +
                         "GROUP BY Format(l.EntryDate, 'dd-MM-yyyy') " +
                         "ORDER BY MIN(l.EntryDate);";

            }

            dt = cf.fillcombobox(query);
            // Clear old data
            chart1.Series.Clear();
            chart1.ChartAreas.Clear();

            // Chart Area
            ChartArea chartArea = new ChartArea();
            chart1.ChartAreas.Add(chartArea);

            // Series
            Series series = new Series("ExpensesLast" + days+"Days");
            series.ChartType = SeriesChartType.Column;
            series.XValueType = ChartValueType.Date; // important

            foreach (DataRow row in dt.Rows)
            {
                DateTime SaleDate = Convert.ToDateTime(row["SaleDate"]);
                decimal TotalSales = Convert.ToDecimal(row["TotalProfit"]);

                // Add X (Date) + Y (Sales)
                series.Points.AddXY(SaleDate.ToString("dd MMM"), TotalSales);
            }

            chart1.Series.Add(series);

            series.Color = Color.SteelBlue;
            series.IsValueShownAsLabel = true; // Show values on bars

            // Chart axis labels
            chart1.ChartAreas[0].AxisX.Title = "Date";
            chart1.ChartAreas[0].AxisY.Title = "Total Expenses (₹)";

            chart1.Titles.Clear();
            chart1.Titles.Add("Expenses in Last "+days+" Days");
        }


        /// <summary>
        /// Sales per salesman, joining tb_salesman_info to tb_AcMaster by employee id for the
        /// display name. The days argument is inserted as the negative offset for DateAdd, so "6"
        /// covers today plus six earlier days, 7 in all.
        /// </summary>
        private void LoadSalesmanWiseSalesChart(string days)
        {
            try
            {
                DataTable dt = new DataTable();


                // Grouping is by Account_Name, so two accounts with the same name are drawn as one
                // column. Rows without a matching account in tb_AcMaster drop out because of the
                // inner join.
                string query = $"SELECT a.Account_Name AS SalesmanName, " +
                               $"IIf(SUM(s.GrossAmount) Is Null, 0, Round(SUM(s.GrossAmount),2)) AS TotalSales " +
                               $"FROM tb_salesman_info s " +
                               $"INNER JOIN tb_AcMaster a ON s.empID = a.Ac_ID " +
                               $"WHERE s.trDate >= DateAdd('d', -{days}, Date()) " +
                               $"GROUP BY a.Account_Name " +
                               $"ORDER BY a.Account_Name;";

                dt = cf.fillcombobox(query);
                // Clear old data
                chart1.Series.Clear();
                chart1.ChartAreas.Clear();

                // Chart Area
                ChartArea chartArea = new ChartArea();
                chart1.ChartAreas.Add(chartArea);

                // Add series
                Series series = new Series("SalesmanWiseSales");
                series.ChartType = SeriesChartType.Column;
                // String X values keep each salesman as a separate category along the axis.
                series.XValueType = ChartValueType.String; // categorical X values

                foreach (DataRow row in dt.Rows)
                {
                    string salesmanName = row["SalesmanName"].ToString();
                    // TotalSales is wrapped in IIf to become 0 instead of null, so
                    // Convert.ToDecimal does not receive DBNull here.
                    decimal totalSales = Convert.ToDecimal(row["TotalSales"]);

                    series.Points.AddXY(salesmanName, totalSales);
                }

                chart1.Series.Add(series);

                series.Color = Color.MediumSeaGreen;
                series.IsValueShownAsLabel = true;

                chart1.ChartAreas[0].AxisX.Title = "Salesman";
                chart1.ChartAreas[0].AxisY.Title = "Total Sales (₹)";

                chart1.Titles.Clear();
                chart1.Titles.Add("Salesman-wise Sales in Last " + days + " Days");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading Salesman chart: " + ex.Message);
            }
        }




        /// <summary>
        /// Current or previous month's sales in five fixed buckets by day of month. The radio
        /// button checked decides which of the two prebuilt queries runs.
        /// </summary>
        private void LoadMonthlyChart()
        {
            try
            {
                    // UNION ALL of five single-row aggregates, so the result always has exactly
                    // five rows, even for an empty month. Buckets are days 1-6, 7-12, 13-18, 19-24
                    // and 25 onward. Example: the 31st falls in Week 5, which can span up to seven
                    // days, while the others span six.
                    string query = "SELECT 'Week 1' AS WeekLabel, " +
                      "IIf(SUM([Gross_Amount]) Is Null, 0, SUM([Gross_Amount])) AS TotalSales FROM tb_transactions WHERE trType = 'Sale' and " +
                      "Day([trDate]) <= 6 AND Month([trDate]) = Month(Date()) " +
                      "AND Year([trDate]) = Year(Date()) UNION ALL SELECT 'Week 2', " +
                      "IIf(SUM([Gross_Amount]) Is Null, 0, SUM([Gross_Amount])) FROM tb_transactions " +
                      "WHERE trType = 'Sale' and Day([trDate]) BETWEEN 7 AND 12 AND Month([trDate]) = Month(Date()) " +
                      "AND Year([trDate]) = Year(Date()) UNION ALL SELECT 'Week 3', " +
                      "IIf(SUM([Gross_Amount]) Is Null, 0, SUM([Gross_Amount])) " +
                      "FROM tb_transactions WHERE trType = 'Sale' and Day([trDate]) BETWEEN 13 AND 18 " +
                      "AND Month([trDate]) = Month(Date()) AND Year([trDate]) = Year(Date()) UNION ALL " +
                      "SELECT 'Week 4', IIf(SUM([Gross_Amount]) Is Null, 0, SUM([Gross_Amount])) " +
                      "FROM tb_transactions WHERE trType = 'Sale' and Day([trDate]) BETWEEN 19 AND 24 AND " +
                      "Month([trDate]) = Month(Date()) AND Year([trDate]) = Year(Date()) UNION ALL " +
                      "SELECT 'Week 5', IIf(SUM([Gross_Amount]) Is Null, 0, SUM([Gross_Amount])) " +
                      "FROM tb_transactions WHERE trType = 'Sale' and Day([trDate]) >= 25 AND Month([trDate]) = " +
                      "Month(Date()) AND Year([trDate]) = Year(Date());";

                
                // Previous month is found with DateAdd('m', -1, Date()) for both month and year.
                // Run in January, that gives month 12 of the previous year, so the year boundary
                // is handled.
                string LastMonthsql = "SELECT 'Week 1' AS WeekLabel, IIf(SUM([Gross_Amount]) Is Null, 0, SUM([Gross_Amount])) " +
                                     "AS TotalSales FROM tb_transactions WHERE trType = 'Sale' and Day([trDate]) <= 6 AND " +
                                     "Month([trDate]) = Month(DateAdd('m', -1, Date())) AND Year([trDate]) = Year(DateAdd('m', -1, Date())) " +
                                     "UNION ALL SELECT 'Week 2', IIf(SUM([Gross_Amount]) Is Null, 0, SUM([Gross_Amount])) FROM tb_transactions WHERE " +
                                     "trType = 'Sale' and Day([trDate]) BETWEEN 7 AND 12 AND Month([trDate]) = Month(DateAdd('m', -1, Date())) AND " +
                                     "Year([trDate]) = Year(DateAdd('m', -1, Date())) UNION ALL SELECT 'Week 3', IIf(SUM([Gross_Amount]) Is Null, 0, " +
                                     "SUM([Gross_Amount])) FROM tb_transactions WHERE trType = 'Sale' and Day([trDate]) BETWEEN 13 AND 18 AND Month([trDate]) = " +
                                     "Month(DateAdd('m', -1, Date())) AND Year([trDate]) = Year(DateAdd('m', -1, Date())) UNION ALL SELECT 'Week 4', " +
                                     "IIf(SUM([Gross_Amount]) Is Null, 0, SUM([Gross_Amount])) FROM tb_transactions WHERE trType = 'Sale' and Day([trDate]) BETWEEN 19 AND 24 " +
                                     "AND Month([trDate]) = Month(DateAdd('m', -1, Date())) AND Year([trDate]) = Year(DateAdd('m', -1, Date())) UNION ALL " +
                                     "SELECT 'Week 5', IIf(SUM([Gross_Amount]) Is Null, 0, SUM([Gross_Amount])) FROM tb_transactions WHERE " +
                                     "trType = 'Sale' and Day([trDate]) >= 25 AND Month([trDate]) = Month(DateAdd('m', -1, Date())) AND " +
                                     "Year([trDate]) = Year(DateAdd('m', -1, Date()));";

                // Starts empty. If neither month button is checked, no query runs and the chart is
                // redrawn with no points.
                DataTable dt = new DataTable();

                // Two separate ifs. Since the month buttons are in the same radio group, at most
                // one of them is normally checked and only one query result is kept.
                if (rbThisMonth.Checked) dt= cf.fillcombobox(query);
                if (rbLastMonth.Checked) dt = cf.fillcombobox(LastMonthsql);


                chart1.Series.Clear();
                chart1.ChartAreas.Clear();

                ChartArea chartArea = new ChartArea();
                chart1.ChartAreas.Add(chartArea);

                // ✅ Create series and bind directly to chart
                Series series = new Series("MonthlySales");
                series.ChartType = SeriesChartType.Column;
                series.IsValueShownAsLabel = true;
                series.Color = Color.MediumSeaGreen;

                // X is the week label from the query ('Week 1' to 'Week 5'), kept in union order.
                foreach (DataRow row in dt.Rows)
                {
                    string monthYear = row["WeekLabel"].ToString();
                    decimal totalSales;
                    // Amounts are not rounded here, unlike the all-time loader, so labels show
                    // whatever precision the sum returns.
                    decimal.TryParse(row["TotalSales"].ToString(), out totalSales);

                    // ✅ Add data points directly to the chart’s series
                    series.Points.AddXY(monthYear, totalSales);
                }



                chart1.Series.Add(series);

                chart1.ChartAreas[0].AxisX.Title = "Week Range";
                chart1.ChartAreas[0].AxisY.Title = "Total Sales (₹)";

                chart1.Titles.Clear();
                // The title says monthly without naming which month, so this and last month look
                // the same apart from their values.
                chart1.Titles.Add("Monthly Sales (5-Week Summary)");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading chart: " + ex.Message);
            }
        }



        /// <summary>
        /// Same five-bucket scheme as LoadMonthlyChart, applied to ProfitAmount in
        /// query_salePurchaseSummary, with no trType filter.
        /// </summary>
        private void LoadMonthlyProfitChart()
        {
            try
            {
                    // Each arm sums profit for one day range of the current month and year. The
                    // IIf turns an empty bucket into 0, so all five weeks always plot.
                    string query =
                "SELECT 'Week 1' AS WeekLabel, " +
                "IIf(SUM([ProfitAmount]) Is Null, 0, SUM([ProfitAmount])) AS TotalSales " +
                "FROM query_salePurchaseSummary WHERE " +
                "Day([trDate]) <= 6 AND " +
                "Month([trDate]) = Month(Date()) AND Year([trDate]) = Year(Date()) " +
                "UNION ALL SELECT 'Week 2', IIf(SUM([ProfitAmount]) Is Null, 0, SUM([ProfitAmount])) " +
                "FROM query_salePurchaseSummary WHERE " +
                "Day([trDate]) BETWEEN 7 AND 12 AND Month([trDate]) = Month(Date()) " +
                "AND Year([trDate]) = Year(Date()) UNION ALL SELECT 'Week 3', " +
                "IIf(SUM([ProfitAmount]) Is Null, 0, SUM([ProfitAmount])) " +
                "FROM query_salePurchaseSummary WHERE Day([trDate]) BETWEEN 13 AND 18 AND " +
                "Month([trDate]) = Month(Date()) AND Year([trDate]) = Year(Date()) " +
                "UNION ALL SELECT 'Week 4', IIf(SUM([ProfitAmount]) Is Null, 0, SUM([ProfitAmount])) " +
                "FROM query_salePurchaseSummary WHERE Day([trDate]) BETWEEN 19 AND 24 " +
                "AND Month([trDate]) = Month(Date()) AND Year([trDate]) = Year(Date()) " +
                "UNION ALL SELECT 'Week 5', IIf(SUM([ProfitAmount]) Is Null, 0, " +
                "SUM([ProfitAmount])) FROM query_salePurchaseSummary WHERE Day([trDate]) >= 25 AND " +
                "Month([trDate]) = Month(Date()) AND Year([trDate]) = Year(Date());";


                // Previous-month version, using DateAdd('m', -1, Date()) for both Month and Year,
                // so January falls back to December of the prior year.
                string LastMonthsql = 
                "SELECT 'Week 1' AS WeekLabel, IIf(SUM([ProfitAmount]) Is Null, 0, SUM([ProfitAmount])) " +
                "AS TotalSales FROM query_salePurchaseSummary WHERE Day([trDate]) <= 6 AND " +
                "Month([trDate]) = Month(DateAdd('m', -1, Date())) AND " +
                "Year([trDate]) = Year(DateAdd('m', -1, Date())) UNION ALL SELECT 'Week 2', " +
                "IIf(SUM([ProfitAmount]) Is Null, 0, SUM([ProfitAmount])) " +
                "FROM query_salePurchaseSummary WHERE Day([trDate]) BETWEEN 7 AND 12 AND " +
                "Month([trDate]) = Month(DateAdd('m', -1, Date())) AND " +
                "Year([trDate]) = Year(DateAdd('m', -1, Date())) UNION ALL SELECT 'Week 3', " +
                "IIf(SUM([ProfitAmount]) Is Null, 0, SUM([ProfitAmount])) FROM " +
                "query_salePurchaseSummary WHERE Day([trDate]) BETWEEN 13 AND 18 AND " +
                "Month([trDate]) = Month(DateAdd('m', -1, Date())) AND Year([trDate]) = " +
                "Year(DateAdd('m', -1, Date())) UNION ALL SELECT 'Week 4', " +
                "IIf(SUM([ProfitAmount]) Is Null, 0, SUM([ProfitAmount])) FROM query_salePurchaseSummary " +
                "WHERE Day([trDate]) BETWEEN 19 AND 24 AND Month([trDate]) = " +
                "Month(DateAdd('m', -1, Date())) AND Year([trDate]) = Year(DateAdd('m', -1, Date())) " +
                "UNION ALL SELECT 'Week 5', IIf(SUM([ProfitAmount]) Is Null, 0, SUM([ProfitAmount])) " +
                "FROM query_salePurchaseSummary WHERE Day([trDate]) >= 25 AND " +
                "Month([trDate]) = Month(DateAdd('m', -1, Date())) AND Year([trDate]) = " +
                "Year(DateAdd('m', -1, Date()));";

                DataTable dt = new DataTable();

                // The profit sum arrives under the alias TotalSales, which the loop reads below.
                if (rbThisMonth.Checked) dt = cf.fillcombobox(query);
                if (rbLastMonth.Checked) dt = cf.fillcombobox(LastMonthsql);

                chart1.Series.Clear();
                chart1.ChartAreas.Clear();

                ChartArea chartArea = new ChartArea();
                chart1.ChartAreas.Add(chartArea);

                Series series = new Series("MonthlyProfit");
                series.ChartType = SeriesChartType.Column;
                series.IsValueShownAsLabel = true;
                series.Color = Color.MediumSeaGreen;

                foreach (DataRow row in dt.Rows)
                {
                    string weekLabel = row["WeekLabel"].ToString();
                    decimal totalSales;
                    decimal.TryParse(row["TotalSales"].ToString(), out totalSales);

                    series.Points.AddXY(weekLabel, totalSales);
                }

                chart1.Series.Add(series);

                chart1.ChartAreas[0].AxisX.Title = "Week Range";
                chart1.ChartAreas[0].AxisY.Title = "Total Profit (₹)";

                chart1.Titles.Clear();
                chart1.Titles.Add("Monthly Profit (5-Week Summary)");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading chart: " + ex.Message);
            }
        }


        /// <summary>
        /// Five-bucket month view of expense debits, with the same day ranges and account filter as
        /// the other expense charts.
        /// </summary>
        private void LoadMonthlyExpensesChart()
        {
            try
            {
                // Each arm repeats the join and the Direct/Indirect Expenses filter, because every
                // UNION ALL member is a separate aggregate over tb_Ledger.
                string query =
                    "SELECT 'Week 1' AS WeekLabel, IIf(SUM(l.DR) Is Null,0,SUM(l.DR)) AS TotalExpenses " +
                    "FROM tb_Ledger l INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID " +
                    "WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                    "AND Day(l.EntryDate) <= 6 AND Month(l.EntryDate)=Month(Date()) AND Year(l.EntryDate)=Year(Date()) " +

                    "UNION ALL SELECT 'Week 2', IIf(SUM(l.DR) Is Null,0,SUM(l.DR)) " +
                    "FROM tb_Ledger l INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID " +
                    "WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                    "AND Day(l.EntryDate) BETWEEN 7 AND 12 AND Month(l.EntryDate)=Month(Date()) AND Year(l.EntryDate)=Year(Date()) " +

                    "UNION ALL SELECT 'Week 3', IIf(SUM(l.DR) Is Null,0,SUM(l.DR)) " +
                    "FROM tb_Ledger l INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID " +
                    "WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                    "AND Day(l.EntryDate) BETWEEN 13 AND 18 AND Month(l.EntryDate)=Month(Date()) AND Year(l.EntryDate)=Year(Date()) " +

                    "UNION ALL SELECT 'Week 4', IIf(SUM(l.DR) Is Null,0,SUM(l.DR)) " +
                    "FROM tb_Ledger l INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID " +
                    "WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                    "AND Day(l.EntryDate) BETWEEN 19 AND 24 AND Month(l.EntryDate)=Month(Date()) AND Year(l.EntryDate)=Year(Date()) " +

                    "UNION ALL SELECT 'Week 5', IIf(SUM(l.DR) Is Null,0,SUM(l.DR)) " +
                    "FROM tb_Ledger l INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID " +
                    "WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                    "AND Day(l.EntryDate) >= 25 AND Month(l.EntryDate)=Month(Date()) AND Year(l.EntryDate)=Year(Date());";



                // Same as above, shifted to last month through DateAdd('m', -1, Date()) in both
                // Month and Year.
                string LastMonthsql =
                    "SELECT 'Week 1' AS WeekLabel, IIf(SUM(l.DR) Is Null,0,SUM(l.DR)) AS TotalExpenses " +
                    "FROM tb_Ledger l INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID " +
                    "WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                    "AND Day(l.EntryDate) <= 6 AND Month(l.EntryDate)=Month(DateAdd('m', -1, Date())) AND Year(l.EntryDate)=Year(DateAdd('m', -1, Date())) " +

                    "UNION ALL SELECT 'Week 2', IIf(SUM(l.DR) Is Null,0,SUM(l.DR)) " +
                    "FROM tb_Ledger l INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID " +
                    "WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                    "AND Day(l.EntryDate) BETWEEN 7 AND 12 AND Month(l.EntryDate)=Month(DateAdd('m', -1, Date())) AND Year(l.EntryDate)=Year(DateAdd('m', -1, Date())) " +

                    "UNION ALL SELECT 'Week 3', IIf(SUM(l.DR) Is Null,0,SUM(l.DR)) " +
                    "FROM tb_Ledger l INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID " +
                    "WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                    "AND Day(l.EntryDate) BETWEEN 13 AND 18 AND Month(l.EntryDate)=Month(DateAdd('m', -1, Date())) AND Year(l.EntryDate)=Year(DateAdd('m', -1, Date())) " +

                    "UNION ALL SELECT 'Week 4', IIf(SUM(l.DR) Is Null,0,SUM(l.DR)) " +
                    "FROM tb_Ledger l INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID " +
                    "WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                    "AND Day(l.EntryDate) BETWEEN 19 AND 24 AND Month(l.EntryDate)=Month(DateAdd('m', -1, Date())) AND Year(l.EntryDate)=Year(DateAdd('m', -1, Date())) " +

                    "UNION ALL SELECT 'Week 5', IIf(SUM(l.DR) Is Null,0,SUM(l.DR)) " +
                    "FROM tb_Ledger l INNER JOIN tb_AcMaster a ON l.AC_ID = a.Ac_ID " +
                    "WHERE a.Under IN ('Direct Expenses','Indirect Expenses') " +
                    "AND Day(l.EntryDate) >= 25 AND Month(l.EntryDate)=Month(DateAdd('m', -1, Date())) AND Year(l.EntryDate)=Year(DateAdd('m', -1, Date()));";

                // The table stays empty when neither month button is checked, which gives an empty
                // OrangeRed series.
                DataTable dt = new DataTable();
                // else-if here, unlike the two independent ifs in the sales and profit versions.
                // At most one query runs either way when only one month button is checked.
                if (rbThisMonth.Checked)
                    dt = cf.fillcombobox(query);
                else if (rbLastMonth.Checked)
                    dt = cf.fillcombobox(LastMonthsql);

                chart1.Series.Clear();
                chart1.ChartAreas.Clear();

                ChartArea chartArea = new ChartArea();
                chart1.ChartAreas.Add(chartArea);

                Series series = new Series("MonthlyExpenses");
                series.ChartType = SeriesChartType.Column;
                series.IsValueShownAsLabel = true;
                series.Color = Color.OrangeRed;

                foreach (DataRow row in dt.Rows)
                {
                    string weekLabel = row["WeekLabel"].ToString();
                    decimal totalSales;
                    decimal.TryParse(row["TotalExpenses"].ToString(), out totalSales);

                    series.Points.AddXY(weekLabel, totalSales);
                }

                chart1.Series.Add(series);

                chart1.ChartAreas[0].AxisX.Title = "Week Range";
                chart1.ChartAreas[0].AxisY.Title = "Total Expenses (₹)";

                chart1.Titles.Clear();
                chart1.Titles.Add("Monthly Expenses (5-Week Summary)");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading expenses chart: " + ex.Message);
            }
        }




        /// <summary>
        /// Per-salesman sales for the current or previous calendar month. It uses the same join and
        /// grouping as LoadSalesmanWiseSalesChart, but filters by Month and Year instead of a day
        /// offset.
        /// </summary>
        private void LoadMonthlymanWiseSalesChart()
        {
            try
            {
                // Stays empty unless one of the two month buttons is checked. getCharts calls this
                // method only in that case.
                string query = "";


                // The current month is matched on both Month and Year, so the same month of
                // earlier years is excluded.
                if (rbThisMonth.Checked)
                {
                    query = $"SELECT a.Account_Name AS SalesmanName, " +
                            $"IIf(SUM(s.GrossAmount) Is Null,0,Round(SUM(s.GrossAmount),2)) AS TotalSales " +
                            $"FROM tb_salesman_info s INNER JOIN tb_AcMaster a ON s.empID = a.Ac_ID " +
                            $"WHERE Month(s.trDate) = Month(Date()) AND Year(s.trDate) = Year(Date()) " +
                            $"GROUP BY a.Account_Name ORDER BY a.Account_Name;";
                }
                else if (rbLastMonth.Checked)
                {
                    query = $"SELECT a.Account_Name AS SalesmanName, " +
                            $"IIf(SUM(s.GrossAmount) Is Null,0,Round(SUM(s.GrossAmount),2)) AS TotalSales " +
                            $"FROM tb_salesman_info s INNER JOIN tb_AcMaster a ON s.empID = a.Ac_ID " +
                            $"WHERE Month(s.trDate) = Month(DateAdd('m', -1, Date())) " +
                            $"AND Year(s.trDate) = Year(DateAdd('m', -1, Date())) " +
                            $"GROUP BY a.Account_Name ORDER BY a.Account_Name;";
                }

                // The table has the columns SalesmanName and TotalSales; both sums are
                // null-guarded by IIf.
                DataTable dt = cf.fillcombobox(query);

                chart1.Series.Clear();
                chart1.ChartAreas.Clear();

                ChartArea chartArea = new ChartArea();
                chart1.ChartAreas.Add(chartArea);

                Series series = new Series("SalesmanSales");
                series.ChartType = SeriesChartType.Column;
                series.IsValueShownAsLabel = true;
                series.Color = Color.MediumSeaGreen;
                // Category X values, one column per salesman name in alphabetical order from the
                // query.
                series.XValueType = ChartValueType.String;

                foreach (DataRow row in dt.Rows)
                {
                    string salesmanName = row["SalesmanName"].ToString();
                    decimal totalSales = Convert.ToDecimal(row["TotalSales"]);

                    series.Points.AddXY(salesmanName, totalSales);
                }

                chart1.Series.Add(series);

                chart1.ChartAreas[0].AxisX.Title = "Salesman";
                chart1.ChartAreas[0].AxisY.Title = "Total Sales (₹)";

                chart1.Titles.Clear();
                // The title is chosen from rbThisMonth alone; any other state is labelled Last
                // Month.
                chart1.Titles.Add("Salesman-wise Sales (" + (rbThisMonth.Checked ? "This Month" : "Last Month") + ")");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading salesman sales chart: " + ex.Message);
            }
        }














        private void pictureBox2_Click(object sender, EventArgs e)
        {
        }

        

        

        

        /// <summary>
        /// Wired to both pnlSale and lblSale, so clicking the caption text acts like clicking the
        /// panel. It recolours all four panels so that only Sale is highlighted, then redraws using
        /// the checked period.
        /// </summary>
        private void pnlSale_Click(object sender, EventArgs e)
        {
            pnlSalesMan.BackColor = pnlProfit.BackColor = pnlExpenses.BackColor = Color.MediumSeaGreen;
            lblSalesMan.ForeColor = lblProfit.ForeColor = lblExpense.ForeColor =  Color.White;

            pnlSale.BackColor = Color.Yellow;
            lblSale.ForeColor = Color.Black;

            ChartCategory = 1;
            getCharts(ChartCategory);

        }

        /// <summary>
        /// Highlights Profit and sets category 2. Like the other category handlers, it is attached
        /// to both the panel and its label.
        /// </summary>
        private void pnlProfit_Click(object sender, EventArgs e)
        {
            pnlSalesMan.BackColor = pnlSale.BackColor = pnlExpenses.BackColor = Color.MediumSeaGreen;
            lblSalesMan.ForeColor = lblSale.ForeColor = lblExpense.ForeColor = Color.White;

            pnlProfit.BackColor = Color.Yellow;
            lblProfit.ForeColor = Color.Black;

            ChartCategory = 2;
            getCharts(ChartCategory);
        }

        /// <summary>
        /// Highlights Expenses and sets category 3 before redrawing.
        /// </summary>
        private void pnlExpenses_Click(object sender, EventArgs e)
        {
            pnlSalesMan.BackColor = pnlProfit.BackColor = pnlSale.BackColor = Color.MediumSeaGreen;
            lblSalesMan.ForeColor = lblProfit.ForeColor = lblSale.ForeColor = Color.White;

            pnlExpenses.BackColor = Color.Yellow;
            lblExpense.ForeColor = Color.Black;

            ChartCategory = 3;
            getCharts(ChartCategory);
        }

        /// <summary>
        /// Highlights Sales Man and sets category 4, which draws per-salesman totals for the
        /// checked period.
        /// </summary>
        private void pnlSalesMan_Click(object sender, EventArgs e)
        {
            pnlSale.BackColor = pnlProfit.BackColor = pnlExpenses.BackColor = Color.MediumSeaGreen;
            lblSale.ForeColor = lblProfit.ForeColor = lblExpense.ForeColor = Color.White;

            pnlSalesMan.BackColor = Color.Yellow;
            lblSalesMan.ForeColor = Color.Black;

            ChartCategory = 4;
            getCharts(ChartCategory);
        }

        
        /// <summary>
        /// Central dispatcher that pairs the category number with the checked period radio button
        /// and calls one loader. A category outside 1-4 does nothing and leaves the current chart.
        /// </summary>
        private void getCharts(int categoryNo)
        {

            // Cases are independent of their order. Within each case every radio button is tested
            // separately, and because each loader clears chart1 first, the last matching loader
            // would decide the final chart.
            switch (categoryNo)
            {
                case 1: //sale chart

                   // All Time gives the year-month history, 7 and 14 give daily bars, and either
                   // month button gives the five-week summary.
                   if(rdbAll.Checked) LoadYearWise();
                   if(rdb7days.Checked) LoadSalesChart("7");
                   if (rdb14days.Checked) LoadSalesChart("14");
                   if (rbLastMonth.Checked || rbThisMonth.Checked) LoadMonthlyChart();



                    break;

                case 3: //expense chart

                    if (rdbAll.Checked) LoadYearWiseExpenses();
                    if (rdb7days.Checked) LoadExpenseChart("7");
                    if (rdb14days.Checked) LoadExpenseChart("14");
                    if (rbLastMonth.Checked || rbThisMonth.Checked) LoadMonthlyExpensesChart();


                    break;


                case 2: //profit chart

                    if (rdbAll.Checked) LoadYearWiseProfit();
                    if (rdb7days.Checked) LoadProfitChart("7");
                    if (rdb14days.Checked) LoadProfitChart("14");
                    if (rbLastMonth.Checked || rbThisMonth.Checked) LoadMonthlyProfitChart();


                    break;

                case 4: //salesman chart

                    // The salesman chart uses day offsets instead of calendar windows. "6" covers
                    // 7 days including today, "13" covers 14, and the All Time button passes
                    // "365", which reaches back 365 days before today.
                    if (rdbAll.Checked) LoadSalesmanWiseSalesChart("365");
                    if (rdb7days.Checked) LoadSalesmanWiseSalesChart("6");
                    if (rdb14days.Checked) LoadSalesmanWiseSalesChart("13");
                    if (rbLastMonth.Checked || rbThisMonth.Checked) LoadMonthlymanWiseSalesChart();


                    break;

                default:
                    break;
            }

        }

        private void rdbAll_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Attached to the CheckedChanged event of all five period buttons. The event fires both
        /// for the button being unchecked and for the one being checked, so a single switch can
        /// redraw the chart twice.
        /// </summary>
        private void rdbAll_CheckedChanged(object sender, EventArgs e)
        {
            // Redraws the chart for the current ChartCategory whenever any of the five period
            // buttons is checked.
            if (rbLastMonth.Checked || rbThisMonth.Checked|| rdbAll.Checked || rdb7days.Checked || rdb14days.Checked) getCharts(ChartCategory);
        }
    }
}
