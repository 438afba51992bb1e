/*
 * Loads rows from tb_transactions into the grid for one transaction type, chosen by the number
 * passed to the constructor and stored in transatype. The Load event calls ShowTrAll once. Each
 * text change in the search box switches the form to a sale-only search mode and reloads the grid.
 * Every row added fires RowsAdded, which recomputes the footer totals from the grid cells.
 * Double-click or Enter copies the selected row's Tr_ID and Ref ID into public fields, optionally
 * looks up an existing sale return for it, and closes the form with DialogResult.OK. SortCompare
 * supplies numeric and date ordering for header-click sorting.
 */
using System;
using System.Data;

using System.Linq;

using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmViewTr : Form
    {
        /// <summary>
        /// Sets transatype before Load runs, so ShowTrAll picks the matching branch. Values 1, 2,
        /// 3, 4 and 6 replace the heading text. Value 5 and any other value keep the designer
        /// heading "View Transactions". Values with no branch in ShowTrAll leave the grid empty.
        /// </summary>
        public frmViewTr(int value)
        {
            InitializeComponent();
            transatype = value;
            if (transatype == 1) { lblHeading.Text = "View Transaction (Purchase)"; }
            if (transatype == 2) { lblHeading.Text = "View Transaction (Sale)"; }
            if (transatype == 3) { lblHeading.Text = "View Transaction (Sale Return)"; }
            if (transatype == 4) { lblHeading.Text = "View Transaction (Purchase Return)"; }
            if (transatype == 6) { lblHeading.Text = "View Transaction (Purchase DC)"; }
        }
        /// <summary>
        /// Clears the grid and refills it from one query picked by transatype. Each query result
        /// row becomes one grid row, passed to Rows.Add as positional values that fill the columns
        /// from index 0 in order. Cells beyond the last value passed stay null. Every Rows.Add
        /// raises RowsAdded, so the footer totals are recomputed once per row. An empty result
        /// leaves the grid empty and the labels showing their previous text, because clearing rows
        /// does not raise RowsAdded.
        /// </summary>
        private void ShowTrAll()
        {
            if (transatype == 1)
            {
                dataGridView1.Rows.Clear();
                // Amounts are rounded to 2 places in SQL, so the grid and the footer sums use the
                // rounded figures. Rows come newest Tr_id first.
                string Querysp = @"select Tr_id,Ref_id,Ac_id,Acc_Name,Round(Taxable_Amount,2) as Taxable_Amount ,Round(Charges,2) as Charges,Round(totalGst,2) as totalGst,Round(Gross_Amount,2) as Gross_Amount,trMode,trDate from tb_transactions Where trType = 'Purchase' ORDER BY Tr_id DESC";
                DataTable dtsp = new DataTable();
                dtsp = cf.fillcombobox(Querysp);
                for (int i = 0; i < dtsp.Rows.Count; i++)
                {
                    string inv = dtsp.Rows[i]["Tr_id"].ToString();
                    string refid = dtsp.Rows[i]["Ref_id"].ToString();
                    string ac = dtsp.Rows[i]["Ac_id"].ToString();
                    string acname = dtsp.Rows[i]["Acc_Name"].ToString();

                    string taxableamt = dtsp.Rows[i]["Taxable_Amount"].ToString();
                    string charges = dtsp.Rows[i]["Charges"].ToString();
                    string tgst = dtsp.Rows[i]["totalGst"].ToString();
                    string gross = dtsp.Rows[i]["Gross_Amount"].ToString();
                    string trmode = dtsp.Rows[i]["trMode"].ToString();
                    // Convert.ToDateTime throws on a null trDate. No branch catches this
                    // exception, so it leaves ShowTrAll; only when called from the search box is
                    // it swallowed, and the rows added so far stay in the grid.
                    string trdate = Convert.ToDateTime(dtsp.Rows[i]["trDate"]).ToString("dd/MM/yyyy");
                    // Thirteen values: Gross_Amount goes into both the Bill Amount column (index
                    // 5) and the Gross Amt column (index 11). Empty strings fill the two discount
                    // columns.
                    dataGridView1.Rows.Add(inv, trdate, refid, ac, acname, gross, taxableamt, charges, tgst, string.Empty, string.Empty, gross, trmode);
                }
                // Hides Discount %, Discount Rs and Gross Amt (indexes 9 to 11) for purchases. No
                // branch sets Visible back to true.
                dataGridView1.Columns[9].Visible = false;
                dataGridView1.Columns[10].Visible = false;
                dataGridView1.Columns[11].Visible = false;
            }

            else if (transatype == 12)
            {
                // Reached only from textBox1_TextChanged, which sets transatype to 12. That value
                // stays set, so later searches also run here, and the query reads Sale rows only,
                // whatever type the form was opened with.
                dataGridView1.Rows.Clear();
                // Doubling each single quote keeps a quote typed in the search box from ending the
                // SQL string literal.
                string search = textBox1.Text.Replace("'", "''");
                // Ac_id is matched with LIKE and no wildcards, so it needs the whole value. Name
                // and Ref ID match any substring. Empty search text turns the name test into LIKE
                // '%%', which lists every Sale row. There is no ORDER BY, so row order is whatever
                // the database returns.
                string Querysp = @"select Tr_id,Ref_id,Ac_id,Acc_Name,Taxable_Amount,Total_Amount,Charges,totalGst,Gross_Amount,trMode,trDate,cashPay as Cash,onlinePay as Online,Res4,discount from tb_transactions where (Ac_id LIKE '" + search + "' OR Acc_Name LIKE '%" + search + "%' OR Ref_id LIKE '%" + search + "%') AND (trType = 'Sale')";
                DataTable dtsp = new DataTable();
                dtsp = cf.fillcombobox(Querysp);
                for (int i = 0; i < dtsp.Rows.Count; i++)
                {
                    string inv = dtsp.Rows[i]["Tr_id"].ToString();
                    string refid = dtsp.Rows[i]["Ref_id"].ToString();
                    string ac = dtsp.Rows[i]["Ac_id"].ToString();
                    string acnam = dtsp.Rows[i]["Acc_Name"].ToString();
                    string total = dtsp.Rows[i]["Total_Amount"].ToString();
                    string taxableamt = dtsp.Rows[i]["Taxable_Amount"].ToString();
                    string charges = dtsp.Rows[i]["Charges"].ToString();
                    string tgst = dtsp.Rows[i]["totalGst"].ToString();
                    string gross = dtsp.Rows[i]["Gross_Amount"].ToString();
                    string trmode = dtsp.Rows[i]["trMode"].ToString();
                    string trdate = Convert.ToDateTime(dtsp.Rows[i]["trDate"]).ToString("dd/MM/yyyy");
                    string discountper = dtsp.Rows[i]["Res4"].ToString();
                    string discount = dtsp.Rows[i]["discount"].ToString();
                    string cashpayment = dtsp.Rows[i]["Cash"].ToString();
                    string onlinepayment = dtsp.Rows[i]["Online"].ToString();
                    // Fifteen values, one per column. Total_Amount fills Bill Amount, Res4 fills
                    // Discount %, and cash and online amounts fill the last two columns.
                    dataGridView1.Rows.Add(inv, trdate, refid, ac, acnam, total, taxableamt, charges, tgst, discountper, discount, gross, trmode, cashpayment, onlinepayment);
                }
            }
            else if (transatype == 2)
            {
                dataGridView1.Rows.Clear();
                // Same column set as the search branch, but unfiltered and newest first. Only Res4
                // is rounded here.
                string Querysp = @"select Tr_id,Ref_id,Ac_id,Acc_Name,Total_Amount,Taxable_Amount,Charges,totalGst,Gross_Amount,trMode,trDate,cashPay as Cash,onlinePay as Online,discount,Round(Res4,2) as Res4 from tb_transactions Where trType = 'Sale' ORDER BY Tr_id DESC";
                DataTable dtsp = new DataTable();
                dtsp = cf.fillcombobox(Querysp);
                for (int i = 0; i < dtsp.Rows.Count; i++)
                {
                    string inv = dtsp.Rows[i]["Tr_id"].ToString();
                    string refid = dtsp.Rows[i]["Ref_id"].ToString();
                    string ac = dtsp.Rows[i]["Ac_id"].ToString();
                    string acnam = dtsp.Rows[i]["Acc_Name"].ToString();
                    string taxableamt = dtsp.Rows[i]["Taxable_Amount"].ToString();
                    string charges = dtsp.Rows[i]["Charges"].ToString();
                    string tgst = dtsp.Rows[i]["totalGst"].ToString();
                    string gross = dtsp.Rows[i]["Gross_Amount"].ToString();
                    string trmode = dtsp.Rows[i]["trMode"].ToString();
                    string trdate = Convert.ToDateTime(dtsp.Rows[i]["trDate"]).ToString("dd/MM/yyyy");
                    string cashpayment = dtsp.Rows[i]["Cash"].ToString();
                    string onlinepayment = dtsp.Rows[i]["Online"].ToString();
                    string totalAmt = dtsp.Rows[i]["Total_Amount"].ToString();
                    string discountper = dtsp.Rows[i]["Res4"].ToString();
                    string discount = dtsp.Rows[i]["discount"].ToString();
                    // Column order matches the search branch, so both sale views total and sort
                    // the same way.
                    dataGridView1.Rows.Add(inv, trdate, refid, ac, acnam, totalAmt, taxableamt, charges, tgst, discountper, discount, gross, trmode, cashpayment, onlinepayment);
                }
            }
            else if (transatype == 3)
            {
                dataGridView1.Rows.Clear();
                string Querysp = @"select Tr_id,Ref_id,Ac_id,Acc_Name,Taxable_Amount,Charges,totalGst,Gross_Amount,trMode,trDate from tb_transactions Where trType = 'Sale Return' ORDER BY Tr_id DESC";
                DataTable dtsp = new DataTable();
                dtsp = cf.fillcombobox(Querysp);
                for (int i = 0; i < dtsp.Rows.Count; i++)
                {
                    string inv = dtsp.Rows[i]["Tr_id"].ToString();
                    string refid = dtsp.Rows[i]["Ref_id"].ToString();
                    string ac = dtsp.Rows[i]["Ac_id"].ToString();
                    string acname = dtsp.Rows[i]["Acc_Name"].ToString();

                    string taxableamt = dtsp.Rows[i]["Taxable_Amount"].ToString();
                    string charges = dtsp.Rows[i]["Charges"].ToString();
                    string tgst = dtsp.Rows[i]["totalGst"].ToString();
                    string gross = dtsp.Rows[i]["Gross_Amount"].ToString();
                    string trmode = dtsp.Rows[i]["trMode"].ToString();
                    string trdate = Convert.ToDateTime(dtsp.Rows[i]["trDate"]).ToString("dd/MM/yyyy");
                    // Ten values, so the last five cells of each row stay null. CalculateColumnSum
                    // skips null cells, so they do not affect the totals.
                    dataGridView1.Rows.Add(inv, trdate, refid, ac, acname, gross, taxableamt, charges, tgst, trmode);
                }
            }
            else if (transatype == 4)
            {
                dataGridView1.Rows.Clear();
                // supplierID is a public field the caller sets before the form loads.
                long supplierNo;
                // If supplierID is empty or not a number, TryParse leaves supplierNo at 0, and the
                // query then lists purchases with Ac_id 0.
                long.TryParse(supplierID, out supplierNo);
                // Only purchases of the one supplier are listed, newest first. The trType is
                // 'Purchase', even though this branch is headed Purchase Return.
                string Querysp = @"select Tr_id,Ref_id,Ac_id,Acc_Name,Taxable_Amount,Charges,totalGst,Gross_Amount,trMode,trDate from tb_transactions Where trType = 'Purchase' and Ac_id = " + supplierNo + " ORDER BY Tr_id DESC";
                DataTable dtsp = new DataTable();
                dtsp = cf.fillcombobox(Querysp);
                for (int i = 0; i < dtsp.Rows.Count; i++)
                {
                    string inv = dtsp.Rows[i]["Tr_id"].ToString();
                    string refid = dtsp.Rows[i]["Ref_id"].ToString();
                    string ac = dtsp.Rows[i]["Ac_id"].ToString();
                    string acname = dtsp.Rows[i]["Acc_Name"].ToString();

                    string taxableamt = dtsp.Rows[i]["Taxable_Amount"].ToString();
                    string charges = dtsp.Rows[i]["Charges"].ToString();
                    string tgst = dtsp.Rows[i]["totalGst"].ToString();
                    string gross = dtsp.Rows[i]["Gross_Amount"].ToString();
                    string trmode = dtsp.Rows[i]["trMode"].ToString();
                    string trdate = Convert.ToDateTime(dtsp.Rows[i]["trDate"]).ToString("dd/MM/yyyy");
                    dataGridView1.Rows.Add(inv, trdate, refid, ac, acname, gross, taxableamt, charges, tgst, trmode);
                }
            }
            else if (transatype == 5)
            {
                dataGridView1.Rows.Clear();
                // The constructor sets no heading for this type, so the form keeps the designer
                // title.
                string Querysp = @"select Tr_id,Ref_id,Ac_id,Acc_Name,Taxable_Amount,Charges,totalGst,Gross_Amount,trMode,trDate from tb_transactions Where trType = 'Purchase Return' ORDER BY Tr_id DESC";
                DataTable dtsp = new DataTable();
                dtsp = cf.fillcombobox(Querysp);
                for (int i = 0; i < dtsp.Rows.Count; i++)
                {
                    string inv = dtsp.Rows[i]["Tr_id"].ToString();
                    string refid = dtsp.Rows[i]["Ref_id"].ToString();
                    string ac = dtsp.Rows[i]["Ac_id"].ToString();
                    string acname = dtsp.Rows[i]["Acc_Name"].ToString();

                    string taxableamt = dtsp.Rows[i]["Taxable_Amount"].ToString();
                    string charges = dtsp.Rows[i]["Charges"].ToString();
                    string tgst = dtsp.Rows[i]["totalGst"].ToString();
                    string gross = dtsp.Rows[i]["Gross_Amount"].ToString();
                    string trmode = dtsp.Rows[i]["trMode"].ToString();
                    string trdate = Convert.ToDateTime(dtsp.Rows[i]["trDate"]).ToString("dd/MM/yyyy");
                    dataGridView1.Rows.Add(inv, trdate, refid, ac, acname, gross, taxableamt, charges, tgst, trmode);
                }
            }
            else if (transatype == 6)
            {
                dataGridView1.Rows.Clear();
                string Querysp = @"select Tr_id,Ref_id,Ac_id,Acc_Name,Taxable_Amount,Charges,totalGst,Gross_Amount,trMode,trDate from tb_transactions Where trType = 'Purchase DC' ORDER BY Tr_id DESC";
                DataTable dtsp = new DataTable();
                dtsp = cf.fillcombobox(Querysp);
                for (int i = 0; i < dtsp.Rows.Count; i++)
                {
                    string inv = dtsp.Rows[i]["Tr_id"].ToString();
                    string refid = dtsp.Rows[i]["Ref_id"].ToString();
                    string ac = dtsp.Rows[i]["Ac_id"].ToString();
                    string acname = dtsp.Rows[i]["Acc_Name"].ToString();

                    string taxableamt = dtsp.Rows[i]["Taxable_Amount"].ToString();
                    string charges = dtsp.Rows[i]["Charges"].ToString();
                    string tgst = dtsp.Rows[i]["totalGst"].ToString();
                    string gross = dtsp.Rows[i]["Gross_Amount"].ToString();
                    string trmode = dtsp.Rows[i]["trMode"].ToString();
                    string trdate = Convert.ToDateTime(dtsp.Rows[i]["trDate"]).ToString("dd/MM/yyyy");
                    dataGridView1.Rows.Add(inv, trdate, refid, ac, acname, gross, taxableamt, charges, tgst, trmode);
                }
            }

        }


        /// <summary>
        /// ShowTrAll is called here without a try block, so a failure while loading reaches the
        /// form's Load event.
        /// </summary>
        private void frmViewTr_Load(object sender, EventArgs e)
        {
            ShowTrAll();
        }

        /// <summary>
        /// Empty handlers that remain wired in InitializeComponent. Deleting one of them also
        /// requires removing its subscription there, or the designer file will not compile.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Adds up one grid column as decimals, skipping cells whose Value is null. For example,
        /// cells "100.50", null and "20" give 120.50. A non-null value that cannot be converted,
        /// such as an empty string from a null database field, throws a FormatException. The
        /// conversion uses the current culture's decimal separator.
        /// </summary>
        private decimal CalculateColumnSum(int columnIndex)
        {
            decimal sum = 0;

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Cells[columnIndex].Value != null)
                {
                    sum += Convert.ToDecimal(row.Cells[columnIndex].Value);
                }
            }

            return sum;
        }

        /// <summary>
        /// Recomputes every total from scratch on each added row, so filling n rows does about n
        /// times n cell reads. The sums are Taxable (index 6), GST Rs (8), Bill Amount (5) and
        /// Charges (7). On any conversion failure the empty catch stops the update partway, so the
        /// labels already set hold the new sums and the rest keep their earlier text.
        /// </summary>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                lbltaxable.Text = "₹ " + CalculateColumnSum(6).ToString();
                lblgst.Text = "₹ " + CalculateColumnSum(8).ToString();
                // lblgross sits beside the Total Purchase Amount caption but is filled from the
                // Bill Amount column. In sale modes that column holds Total_Amount; in the other
                // modes it holds Gross_Amount.
                lblgross.Text = "₹ " + CalculateColumnSum(5).ToString();
                lblcharges.Text = "₹ " + CalculateColumnSum(7).ToString();
            }
            catch { }
        }

        /// <summary>
        /// Any edit, including clearing the box, reloads the grid through the sale search branch.
        /// Errors from the query or date conversion are swallowed, so the grid may be left partly
        /// filled.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                transatype = 12;
                ShowTrAll();
            }
            catch { }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        /// <summary>
        /// Copies Tr_ID and Ref ID from each selected row. When several rows are selected, the last
        /// row visited wins. A null cell throws inside the try, which leaves the fields unchanged
        /// and skips the close.
        /// </summary>
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dataGridView1.SelectedRows)
                {
                    trID = dr.Cells["Column1"].Value.ToString();
                    refID = dr.Cells["Column6"].Value.ToString();
                    // DialogResult.OK is the signal a caller can check before reading trID and
                    // refID.
                    this.DialogResult = DialogResult.OK;
                    this.Close();

                    // This lookup runs after Close, so SaleReturnTrID and isReturned change after
                    // the form has already started closing. A caller reads them once the form
                    // returns.
                    if (isFromReturn == "Sale Return")
                    {
                        // Finds a Sale Return whose Ref_id holds the chosen Tr_id, meaning the
                        // sale already has a return. Only the first match is used. With no match,
                        // both properties keep their earlier values (null and false unless set
                        // before).
                        string q = "Select * from tb_transactions where Ref_id = '" + trID.Replace("'", "''") + "' and trType = 'Sale Return' ";
                        DataTable dt = cf.fillcombobox(q);
                        if (dt.Rows.Count > 0)
                        {
                            SaleReturnTrID = dt.Rows[0]["Tr_id"].ToString();
                            isReturned = true;
                        }

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Only Enter acts. It takes the same steps as double-click, except the sale-return lookup
        /// finishes before Close, so the properties are set before the form starts closing.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    foreach (DataGridViewRow dr in dataGridView1.SelectedRows)
                    {
                        trID = dr.Cells["Column1"].Value.ToString();
                        refID = dr.Cells["Column6"].Value.ToString();
                        this.DialogResult = DialogResult.OK;
                        if (isFromReturn == "Sale Return")
                        {
                            string q = "Select * from tb_transactions where Ref_id = '" + trID.Replace("'", "''") + "' and trType = 'Sale Return' ";
                            DataTable dt = cf.fillcombobox(q);
                            if (dt.Rows.Count > 0)
                            {
                                SaleReturnTrID = dt.Rows[0]["Tr_id"].ToString();
                                isReturned = true;
                            }

                        }
                        this.Close();
                    }
                }
            }
            catch { }
        }

        private void dataGridView1_ImeModeChanged(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

	/// <summary>
	/// Called by the grid for each pair of cells when a sortable column is sorted. This works
	/// because rows are added directly rather than bound. Tr_ID is compared as an integer, Date as
	/// a DateTime, and columns 5, 6, 9, 10, 11, 13 and 14 as doubles. For example, "9" sorts before
	/// "10", where plain text order would put "10" first. If either value fails to parse, that pair
	/// falls back to ordinal-culture string comparison.
	/// </summary>
	private void dataGridView1_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
{
    if (e.Column.Index == 0) // Tr_ID column
    {
        // Convert cell values to integers for comparison
        int cellValue1, cellValue2;
        if (int.TryParse(Convert.ToString(e.CellValue1), out cellValue1) && int.TryParse(Convert.ToString(e.CellValue2), out cellValue2))
        {
            e.SortResult = cellValue1.CompareTo(cellValue2);
        }
        else
        {
            e.SortResult = string.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
        }
    }
    else if (e.Column.Index == 1) // Date column
    {
        // Convert cell values to DateTime for comparison
        DateTime dateValue1, dateValue2;
        // DateTime.TryParse uses the current culture, but the cells hold dd/MM/yyyy text. Under a
        // month-first culture, a day above 12 fails to parse and the pair is compared as text.
        if (DateTime.TryParse(Convert.ToString(e.CellValue1), out dateValue1) && DateTime.TryParse(Convert.ToString(e.CellValue2), out dateValue2))
        {
            e.SortResult = dateValue1.CompareTo(dateValue2);
        }
        else
        {
            e.SortResult = string.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
        }
    }
    else if (e.Column.Index == 2) // Ref ID column
    {
        // Plain string comparison for text column
        e.SortResult = string.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
    }
    else if (e.Column.Index == 5) // Sorting based on numeric values
    {
        double value1, value2;
        if (double.TryParse(Convert.ToString(e.CellValue1), out value1) && double.TryParse(Convert.ToString(e.CellValue2), out value2))
        {
            e.SortResult = value1.CompareTo(value2);
        }
        else
        {
            e.SortResult = string.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
        }
    }
    else if (e.Column.Index == 6) // Sorting based on numeric values
    {
        double value1, value2;
        if (double.TryParse(Convert.ToString(e.CellValue1), out value1) && double.TryParse(Convert.ToString(e.CellValue2), out value2))
        {
            e.SortResult = value1.CompareTo(value2);
        }
        else
        {
            e.SortResult = string.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
        }
    }
    else if (e.Column.Index == 9) // Sorting based on numeric values
    {
        double value1, value2;
        if (double.TryParse(Convert.ToString(e.CellValue1), out value1) && double.TryParse(Convert.ToString(e.CellValue2), out value2))
        {
            e.SortResult = value1.CompareTo(value2);
        }
        else
        {
            e.SortResult = string.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
        }
    }
    else if (e.Column.Index == 10) // Sorting based on numeric values
    {
        double value1, value2;
        if (double.TryParse(Convert.ToString(e.CellValue1), out value1) && double.TryParse(Convert.ToString(e.CellValue2), out value2))
        {
            e.SortResult = value1.CompareTo(value2);
        }
        else
        {
            e.SortResult = string.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
        }
    }
    else if (e.Column.Index == 11) // Sorting based on numeric values
    {
        double value1, value2;
        if (double.TryParse(Convert.ToString(e.CellValue1), out value1) && double.TryParse(Convert.ToString(e.CellValue2), out value2))
        {
            e.SortResult = value1.CompareTo(value2);
        }
        else
        {
            e.SortResult = string.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
        }
    }
    else if (e.Column.Index == 13) // Sorting based on numeric values
    {
        double value1, value2;
        if (double.TryParse(Convert.ToString(e.CellValue1), out value1) && double.TryParse(Convert.ToString(e.CellValue2), out value2))
        {
            e.SortResult = value1.CompareTo(value2);
        }
        else
        {
            e.SortResult = string.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
        }
    }
    else if (e.Column.Index == 14) // Sorting based on numeric values
    {
        double value1, value2;
        if (double.TryParse(Convert.ToString(e.CellValue1), out value1) && double.TryParse(Convert.ToString(e.CellValue2), out value2))
        {
            e.SortResult = value1.CompareTo(value2);
        }
        else
        {
            e.SortResult = string.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
        }
    }
    else
    {
        // Plain string comparison for other columns
        e.SortResult = string.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
    }

    // If values are equal, maintain original order
    if (e.SortResult == 0)
        e.SortResult = e.RowIndex1.CompareTo(e.RowIndex2);

    // Handled must be true, or the grid ignores SortResult and uses its default comparison.
    e.Handled = true;
}

    }
}
