/*
 * Keeps session-wide settings and two connection strings (access and access2) in static fields,
 * and offers instance helpers that read them, so any instance behaves the same. Most data helpers
 * come in three forms: one against access, one against access2 (the Cmp variants), and one taking
 * a connection string from the caller. Query helpers fill a DataTable through an OleDbDataAdapter
 * and show failures in a message box rather than throwing, handing back an empty table, null or
 * false instead. Other helpers export a grid to Excel, total grid and table columns, hook focus
 * colours, derive financial-year dates from DataBaseFileName, format rupee amounts, send WhatsApp
 * messages, create company database folders and append to an XML action log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace SyviRen
{
    /// <summary>
    /// Holds no instance state: every field is static, so values set through one instance or the
    /// class are seen by all callers.
    /// </summary>
    class CommanFunctions
    {
        /// <summary>
        /// Connection string read by insertdata, InsertMultipleQuery, fillcombobox, GetSingleRow,
        /// GetSingleValue, GetNextValue and ExecuteParameterizedQuery, and through them by
        /// PopulateComboBox and Whats_App_AlterNate2; it is empty until set.
        /// </summary>
        public static string access = "";
        /// <summary>
        /// Connection string read only by the Cmp-suffixed helpers.
        /// </summary>
        public static string access2 = "";
        /// <summary>
        /// AddSendButtonColumn adds its button column only when this holds "3" or "4".
        /// </summary>
        public static string messagingServer = "";
        public static string backUpPath = "";
        public static string DatabasePath = "";
        public static string MainDatabasePath = "";
        /// <summary>
        /// SetFinancialYearStartDate and GetFinancialDate split this on '-' and parse the first
        /// part as the starting year, so it must have exactly one hyphen; a trailing ".accdb" on
        /// the second part does not matter.
        /// </summary>
        public static string DataBaseFileName = "";
        public static string SellPrintCategory = "A4";
        public static string saleTemplateID = "A4";
        public static string LedgerValue = "";
        public static string ledgerRefValue = "";
        public static string VoucherPrintCategory = "A4";
        public static string cmpID = "";
        /// <summary>
        /// Written as ActionBy on each record UpdateLog appends.
        /// </summary>
        public static string userName = "";
        public static string UserID = "";
        /// <summary>
        /// Placed in the merged title row of every Excel export.
        /// </summary>
        public static string companyName = "";
        public static string cmpMobile1 = "";
        public static string cmpMobile2 = "";
        public static string cmpAdd1 = "";
        public static string cmpAdd2 = "";
        public static string cmpAdd3 = "";
        public static string cmpAdd4 = "";
        /// <summary>
        /// Prefix of the log file name that UpdateLog reads and rewrites.
        /// </summary>
        public static string cmpCode = "";
        public static string ValidityLicense = "";
        /// <summary>
        /// Folder in which UpdateLog keeps its log file; it must already exist.
        /// </summary>
        public static string DbFolderPath = "";
        public static string enableBirthday = "yes";
        public static string MessagingEnabled = "";

        /// <summary>
        /// Lays out row 1 as the company title and row 2 as the report heading, each merged across
        /// the given ranges, leaves row 3 empty, writes column headers in row 4 and data from row
        /// 5. The default ranges span columns A to O whatever the grid's column count. The workbook
        /// is shown to the user but not saved, and the method returns while Excel stays open.
        /// </summary>
        public void ExportToExcelAndOpen(DataGridView dataGridView, string reportHeading, string headingRange = "A1:O1", string detailRange = "A2:O2")
        {
            Excel.Application excelApp = new Excel.Application();
            Excel.Workbook workbook = excelApp.Workbooks.Add();
            Excel.Worksheet worksheet = workbook.Sheets[1];
            // A workbook just created by Workbooks.Add has its first sheet active, so this
            // reassignment still targets the sheet from the line above.
            worksheet = workbook.ActiveSheet;
            worksheet.Name = "Exported Data";
            try
            {
                Excel.Range headerRange = worksheet.Range[headingRange];
                headerRange.Merge();
                headerRange.Value = companyName;
                headerRange.Font.Bold = true;
                headerRange.Font.Name = "Arial";
                headerRange.Font.Size = 12;
                headerRange.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);
                headerRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                headerRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.SteelBlue);
                Excel.Range detailHeadingRange = worksheet.Range[detailRange];
                detailHeadingRange.Merge();
                detailHeadingRange.Value = reportHeading;
                detailHeadingRange.Font.Bold = true;
                detailHeadingRange.Font.Name = "Bahnschrift";
                detailHeadingRange.Font.Size = 11;
                detailHeadingRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                detailHeadingRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightSteelBlue);
                // Excel columns are 1-based, so Excel column i takes grid column i-1; a
                // three-column grid fills A4 to C4. Hidden grid columns are exported as well,
                // since all columns are walked.
                for (int i = 1; i < dataGridView.Columns.Count + 1; i++)
                {
                    worksheet.Cells[4, i] = dataGridView.Columns[i - 1].HeaderText;
                    Excel.Range headerCell = worksheet.Cells[4, i];
                    headerCell.Font.Bold = true;
                    headerCell.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightGreen);
                    headerCell.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                    headerCell.Borders.Weight = Excel.XlBorderWeight.xlThin;
                }
                // Rows.Count includes the grid's blank new row when adding rows is allowed, so
                // such a grid gets one extra formatted empty row at the end.
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    for (int j = 0; j < dataGridView.Columns.Count; j++)
                    {
                        // A null cell value becomes null through the ?. operator, leaving that
                        // Excel cell empty.
                        worksheet.Cells[i + 5, j + 1] = dataGridView.Rows[i].Cells[j].Value?.ToString();
                        Excel.Range dataCell = worksheet.Cells[i + 5, j + 1];
                        // Banding starts from the first data row: grid rows 0, 2, 4 (sheet rows 5,
                        // 7, 9) get WhiteSmoke and the rest get White.
                        if (i % 2 == 0)
                        {
                            dataCell.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.WhiteSmoke);
                        }
                        else
                        {
                            dataCell.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);
                        }
                        dataCell.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                        dataCell.Borders.Weight = Excel.XlBorderWeight.xlThin;
                    }
                }
                // AutoFit runs after every value is written so widths reflect the longest header
                // or value in each column.
                worksheet.Columns.AutoFit();
                excelApp.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Runs the statement through DataAdapter.Fill, which opens and closes the connection
        /// itself and also accepts statements that return no rows. It returns true on success and
        /// false after showing an OleDbException; exceptions of other types are not caught here and
        /// reach the caller.
        /// </summary>
        public bool insertdata(string query)
        {
            OleDbConnection conn = new OleDbConnection(access);
            try
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                OleDbDataAdapter oda = new OleDbDataAdapter(query, conn);
                DataTable dt = new DataTable();
                oda.Fill(dt);
                conn.Close();
                return true;
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Same as insertdata, but against access2.
        /// </summary>
        public bool insertdataCmp(string query)
        {
            OleDbConnection conn = new OleDbConnection(access2);
            try
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                OleDbDataAdapter oda = new OleDbDataAdapter(query, conn);
                DataTable dt = new DataTable();
                oda.Fill(dt);
                conn.Close();
                return true;
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same as insertdata, but against the connection string the caller passes.
        /// </summary>
        public bool insertdataWithConnection(string query, string connection)
        {
            OleDbConnection conn = new OleDbConnection(connection);
            try
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                OleDbDataAdapter oda = new OleDbDataAdapter(query, conn);
                DataTable dt = new DataTable();
                oda.Fill(dt);
                conn.Close();
                return true;
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Copies the database file into the folder, creating the folder first if needed, under the
        /// name companyName_yyyyMMdd_HHmmss.accdb. The companyName parameter shadows the static
        /// field of the same name. The timestamp is to the second and overwrite is on, so two
        /// backups of the same company in one second leave a single file.
        /// </summary>
        public void BackupDatabase(string databasePath, string backupFolderPath, string companyName)
        {
            try
            {
                if (!Directory.Exists(backupFolderPath))
                    Directory.CreateDirectory(backupFolderPath);

                string timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                string backupFileName = $"{companyName}_{timestamp}.accdb";
                string backupFilePath = Path.Combine(backupFolderPath, backupFileName);

                File.Copy(databasePath, backupFilePath, overwrite: true);

                MessageBox.Show($"Backup successful!\nBackup path: {backupFilePath}",
                    "Backup Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Backup failed:\n{ex.Message}",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public bool IsFinancialYearDatabaseFileName(string fileName)
        {
            // Accepts only a bare file name: four digits starting 19 or 20, a hyphen, two digits
            // and ".accdb" in any letter case. Because of the ^ and $ anchors a full path or a
            // four-digit second year does not match.
            string pattern = @"^(?:19|20)\d{2}-\d{2}\.accdb$";
            return Regex.IsMatch(fileName, pattern, RegexOptions.IgnoreCase);
        }
        /// <summary>
        /// Runs every statement inside one transaction against access, so either all are committed
        /// or none are. An empty list commits nothing and returns true. An OleDbException rolls
        /// back and returns false; other exception types propagate.
        /// </summary>
        public bool InsertMultipleQuery(List<string> queries)
        {
            using (OleDbConnection conn = new OleDbConnection(access))
            {
                OleDbTransaction transaction = null;
                try
                {
                    // The connection is opened explicitly because a transaction can only begin on
                    // an open connection.
                    conn.Open();
                    transaction = conn.BeginTransaction();

                    foreach (string query in queries)
                    {
                        using (OleDbCommand cmd = new OleDbCommand(query, conn))
                        {
                            // OleDb refuses a command on a connection with a pending local
                            // transaction unless the command is enlisted in it, so each command
                            // must get the transaction.
                            cmd.Transaction = transaction;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    transaction.Commit();
                    return true;
                }
                catch (OleDbException ex)
                {
                    // The transaction is still null when Open or BeginTransaction was the failing
                    // step, hence the null-conditional call.
                    transaction?.Rollback();
                    MessageBox.Show($"Transaction failed: {ex.Message}");
                    return false;
                }
            }
        }
        /// <summary>
        /// Same all-or-nothing run as InsertMultipleQuery, but against access2.
        /// </summary>
        public bool InsertMultipleQueryCmp(List<string> queries)
        {
            using (OleDbConnection conn = new OleDbConnection(access2))
            {
                OleDbTransaction transaction = null;
                try
                {
                    conn.Open();
                    transaction = conn.BeginTransaction();

                    foreach (string query in queries)
                    {
                        using (OleDbCommand cmd = new OleDbCommand(query, conn))
                        {
                            cmd.Transaction = transaction;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    transaction.Commit();
                    return true;
                }
                catch (OleDbException ex)
                {
                    transaction?.Rollback();
                    MessageBox.Show($"Transaction failed: {ex.Message}");
                    return false;
                }
            }
        }

        /// <summary>
        /// Same all-or-nothing run as InsertMultipleQuery, but against the connection string the
        /// caller passes.
        /// </summary>
        public bool InsertMultipleQueryWithConnection(List<string> queries, string connnection)
        {
            using (OleDbConnection conn = new OleDbConnection(connnection))
            {
                OleDbTransaction transaction = null;
                try
                {
                    conn.Open();
                    transaction = conn.BeginTransaction();

                    foreach (string query in queries)
                    {
                        using (OleDbCommand cmd = new OleDbCommand(query, conn))
                        {
                            cmd.Transaction = transaction;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    transaction.Commit();
                    return true;
                }
                catch (OleDbException ex)
                {
                    transaction?.Rollback();
                    MessageBox.Show($"Transaction failed: {ex.Message}");
                    return false;
                }
            }
        }

        /// <summary>
        /// Fills a table from any SELECT against access, not only combo box sources. On failure the
        /// error is shown and the table is returned empty, never null, so callers can bind it
        /// directly.
        /// </summary>
        public DataTable fillcombobox(string query)
        {
            OleDbConnection conn = new OleDbConnection(access);
            DataTable dt = new DataTable();
            try
            {
                OleDbDataAdapter oda = new OleDbDataAdapter(query, conn);
                oda.Fill(dt);

                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            return dt;
        }
        /// <summary>
        /// Same as fillcombobox, but against access2.
        /// </summary>
        public DataTable fillcomboboxCmp(string query)
        {
            OleDbConnection conn = new OleDbConnection(access2);
            DataTable dt = new DataTable();
            try
            {
                OleDbDataAdapter oda = new OleDbDataAdapter(query, conn);
                oda.Fill(dt);

                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            return dt;
        }
        /// <summary>
        /// Same as fillcombobox, but against the connection string the caller passes.
        /// </summary>
        public DataTable fillcomboboxWithConnection(string query, string connection)
        {
            OleDbConnection conn = new OleDbConnection(connection);
            DataTable dt = new DataTable();
            try
            {
                OleDbDataAdapter oda = new OleDbDataAdapter(query, conn);
                oda.Fill(dt);

                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            return dt;
        }

        /// <summary>
        /// Writes 1 to n as strings into the named column in current row order. After a row is
        /// deleted from a four-row grid the remaining rows read 1, 2, 3. The grid's blank new row,
        /// when present, is numbered too.
        /// </summary>
        public void ReSerialNumbers(DataGridView dgv, string columnName)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv.Rows[i].Cells[columnName].Value = (i + 1).ToString();
            }
        }
        /// <summary>
        /// Builds a fresh en-IN culture each call, so changing its symbol does not alter any shared
        /// culture. That culture groups digits three then two, so 1234567.5 becomes
        /// "₹12,34,567.50".
        /// </summary>
        public static string ToIndianCurrencyFormat(double amount)
        {
            var indianCulture = new System.Globalization.CultureInfo("en-IN");
            indianCulture.NumberFormat.CurrencySymbol = "₹";
            indianCulture.NumberFormat.CurrencyDecimalDigits = 2;
            return string.Format(indianCulture, "{0:C2}", amount);
        }
        /// <summary>
        /// Reverses ToIndianCurrencyFormat by removing the rupee sign and every comma before
        /// parsing: "₹12,34,567.50" gives 1234567.5. The parse uses the current culture. Text that
        /// still fails to parse throws FormatException, and a null argument throws at the first
        /// Replace.
        /// </summary>
        public static double FromIndianCurrencyFormat(string formattedAmount)
        {
            string cleaned = formattedAmount.Replace("₹", "").Replace(",", "").Trim();

            if (double.TryParse(cleaned, out double result))
            {
                return result;
            }
            else
            {
                throw new FormatException("Invalid currency format");
            }
        }
        /// <summary>
        /// Returns the first row of the result from access, or null when the query returns no rows
        /// or fails. The row stays attached to the table it was filled into.
        /// </summary>
        public DataRow GetSingleRow(string query)
        {
            OleDbConnection conn = new OleDbConnection(access);
            DataTable dt = new DataTable();
            DataRow row = null;
            try
            {
                OleDbDataAdapter oda = new OleDbDataAdapter(query, conn);
                oda.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    row = dt.Rows[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            return row;
        }
        /// <summary>
        /// Same as GetSingleRow, but against access2.
        /// </summary>
        public DataRow GetSingleRowCmp(string query)
        {
            OleDbConnection conn = new OleDbConnection(access2);
            DataTable dt = new DataTable();
            DataRow row = null;
            try
            {
                OleDbDataAdapter oda = new OleDbDataAdapter(query, conn);
                oda.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    row = dt.Rows[0];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            return row;
        }
        /// <summary>
        /// Returns the first column of the first row from access as text. A database NULL arrives
        /// as DBNull, whose ToString gives "", so a NULL field yields "" while no rows or a failure
        /// yields null.
        /// </summary>
        public string GetSingleValue(string query)
        {
            OleDbConnection conn = new OleDbConnection(access);
            DataTable dt = new DataTable();
            string value = null;
            try
            {
                OleDbDataAdapter oda = new OleDbDataAdapter(query, conn);
                oda.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    value = dt.Rows[0][0]?.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            return value;
        }
        /// <summary>
        /// Same as GetSingleValue, but against access2.
        /// </summary>
        public string GetSingleValueCmp(string query)
        {
            OleDbConnection conn = new OleDbConnection(access2);
            DataTable dt = new DataTable();
            string value = null;
            try
            {
                OleDbDataAdapter oda = new OleDbDataAdapter(query, conn);
                oda.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    value = dt.Rows[0][0]?.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            return value;
        }
        /// <summary>
        /// Reads the first column of the last row returned, so the query must put the current
        /// highest value last (for example an ascending ORDER BY or a single MAX). "41" gives "42".
        /// A NULL, non-numeric or out-of-int-range value gives "1", but a query that returns no
        /// rows, or fails, gives null. A value of 2147483647 wraps to -2147483648 under C#'s
        /// default unchecked arithmetic.
        /// </summary>
        public string GetNextValue(string query)
        {
            OleDbConnection conn = new OleDbConnection(access);
            DataTable dt = new DataTable();
            string value = null;
            try
            {
                OleDbDataAdapter oda = new OleDbDataAdapter(query, conn);
                oda.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    string lastValue = dt.Rows[dt.Rows.Count - 1][0]?.ToString();
                    int nextValue;
                    if (int.TryParse(lastValue, out nextValue))
                    {
                        value = (nextValue + 1).ToString();
                    }
                    else
                    {
                        value = "1";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            return value;
        }
        /// <summary>
        /// Same as GetNextValue, but against the connection string the caller passes.
        /// </summary>
        public string GetNextValueWithConnection(string query, string connection)
        {
            OleDbConnection conn = new OleDbConnection(connection);
            DataTable dt = new DataTable();
            string value = null;
            try
            {
                OleDbDataAdapter oda = new OleDbDataAdapter(query, conn);
                oda.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    string lastValue = dt.Rows[dt.Rows.Count - 1][0]?.ToString();
                    int nextValue;
                    if (int.TryParse(lastValue, out nextValue))
                    {
                        value = (nextValue + 1).ToString();
                    }
                    else
                    {
                        value = "1";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            return value;
        }
        /// <summary>
        /// Same as GetNextValue, but against access2.
        /// </summary>
        public string GetNextValueCmp(string query)
        {
            OleDbConnection conn = new OleDbConnection(access2);
            DataTable dt = new DataTable();
            string value = null;
            try
            {
                OleDbDataAdapter oda = new OleDbDataAdapter(query, conn);
                oda.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    string lastValue = dt.Rows[dt.Rows.Count - 1][0]?.ToString();
                    int nextValue;
                    if (int.TryParse(lastValue, out nextValue))
                    {
                        value = (nextValue + 1).ToString();
                    }
                    else
                    {
                        value = "1";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            return value;
        }
        /// <summary>
        /// Adds every cell in the named column that parses as decimal under the current culture,
        /// skipping the grid's new row. Cells holding "10.5", "abc" and nothing give 10.5.
        /// </summary>
        public decimal SumColumnValues(DataGridView dgv, string columnName)
        {
            decimal total = 0;

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!row.IsNewRow)
                {
                    object cellValue = row.Cells[columnName].Value;

                    if (cellValue != null && decimal.TryParse(cellValue.ToString(), out decimal value))
                    {
                        total += value;
                    }
                }
            }

            return total;
        }
        /// <summary>
        /// Table counterpart of SumColumnValues: DBNull, blank and unparsable values add nothing,
        /// and an empty table gives 0.
        /// </summary>
        public decimal CalculateColumnSum(DataTable dataTable, string columnName)
        {
            decimal total = 0;

            foreach (DataRow row in dataTable.Rows)
            {
                object cellValue = row[columnName];
                if (cellValue != DBNull.Value && !string.IsNullOrWhiteSpace(cellValue.ToString()))
                {
                    if (decimal.TryParse(cellValue.ToString(), out decimal value))
                    {
                        total += value;
                    }
                }
            }

            return total;
        }
        /// <summary>
        /// Skips only DBNull values, which are left out of the count as well: 10, NULL and 20
        /// average to 15. Unlike the sums, a non-numeric value makes Convert.ToDecimal throw, and
        /// the exception is not caught here. With no usable rows the result is 0.
        /// </summary>
        public decimal CalculateColumnAverage(DataTable dataTable, string columnName)
        {
            decimal total = 0;
            int count = 0;

            foreach (DataRow row in dataTable.Rows)
            {
                if (row[columnName] != DBNull.Value)
                {
                    total += Convert.ToDecimal(row[columnName]);
                    count++;
                }
            }

            return count > 0 ? total / count : 0;
        }
        /// <summary>
        /// Hooks only text boxes that are direct children of the panel, read-only ones included;
        /// nested containers are not searched. Each call adds another pair of handlers.
        /// </summary>
        public void SetTextBoxFocusColorPanel(Panel panel, Color focusColor, Color defaultColor)
        {
            foreach (Control control in panel.Controls)
            {
                if (control is TextBox textBox)
                {
                    // The lambdas capture the per-iteration textBox and the two colours, so each
                    // box changes only its own colour.
                    textBox.Enter += (s, e) =>
                    {
                        textBox.BackColor = focusColor;
                    };
                    textBox.Leave += (s, e) =>
                    {
                        textBox.BackColor = defaultColor;
                    };
                }
            }
        }
        /// <summary>
        /// Throws InvalidCastException unless OB is a Control. Only direct children are hooked:
        /// editable text boxes, and every combo box and date picker, to the shared handlers below.
        /// Calling it twice attaches the handlers twice.
        /// </summary>
        public void SetFocusColor(object OB)
        {
            foreach (Control control in ((Control)OB).Controls)
            {
                if (control is TextBox)
                {
                    TextBox textBox = (TextBox)control;

                    if (!textBox.ReadOnly)
                    {
                        textBox.Enter += new EventHandler(ChangeColorOnEnter);
                        textBox.Leave += new EventHandler(ChangeColorOnLeave);
                    }
                }
                if (control is ComboBox)
                {
                    ComboBox comboBox = (ComboBox)control;
                    comboBox.Enter += new EventHandler(ChangeColorOnEnter);
                    comboBox.Leave += new EventHandler(ChangeColorOnLeave);
                }
                if (control is DateTimePicker)
                {
                    DateTimePicker dateTimePicker = (DateTimePicker)control;

                    dateTimePicker.Enter += new EventHandler(ChangeColorOnEnter);
                    dateTimePicker.Leave += new EventHandler(ChangeColorOnLeave);
                }
            }
        }
        /// <summary>
        /// For a DateTimePicker this colours the title of its drop-down calendar, not the edit box.
        /// </summary>
        public void ChangeColorOnEnter(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox textBox = (TextBox)sender;
                textBox.BackColor = Color.LightBlue;
            }
            else if (sender is ComboBox)
            {
                ComboBox comboBox = (ComboBox)sender;
                comboBox.BackColor = Color.LightBlue;
            }
            else if (sender is DateTimePicker)
            {
                DateTimePicker dateTimePicker = (DateTimePicker)sender;
                dateTimePicker.CalendarTitleBackColor = Color.LightBlue;
            }
        }
        /// <summary>
        /// Restores White rather than whatever colour the control had before it took focus.
        /// </summary>
        public void ChangeColorOnLeave(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox textBox = (TextBox)sender;
                textBox.BackColor = Color.White;
            }
            else if (sender is ComboBox)
            {
                ComboBox comboBox = (ComboBox)sender;
                comboBox.BackColor = Color.White;
            }
            else if (sender is DateTimePicker)
            {
                DateTimePicker dateTimePicker = (DateTimePicker)sender;
                dateTimePicker.CalendarTitleBackColor = Color.White;
            }
        }
        /// <summary>
        /// Sets the picker to 1 April of the year before the hyphen in DataBaseFileName. A missing
        /// hyphen, an extra hyphen or a non-numeric year is shown as an error and leaves the picker
        /// unchanged.
        /// </summary>
        public void SetFinancialYearStartDate(DateTimePicker dateTimePicker)
        {
            try
            {
                string[] yearParts = DataBaseFileName.Split('-');
                if (yearParts.Length != 2)
                    throw new FormatException("Invalid financial year format.");
                int startYear = int.Parse(yearParts[0]);
                DateTime startDate = new DateTime(startYear, 4, 1);
                dateTimePicker.Value = startDate;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error setting financial year: " + ex.Message);
            }
        }
        /// <summary>
        /// Returns 1 April of the starting year as a #MM/dd/yyyy# date literal for embedding in OLE
        /// DB query text. On any failure it shows the error and returns today's date in the same
        /// form, so callers always receive a literal.
        /// </summary>
        public string GetFinancialDate()
        {
            try
            {
                string[] yearParts = DataBaseFileName.Split('-');
                if (yearParts.Length != 2)
                    throw new FormatException("Invalid financial year format.");
                int startYear = int.Parse(yearParts[0]);
                DateTime startDate = new DateTime(startYear, 4, 1);
                return "#" + startDate.ToString("MM/dd/yyyy") + "#";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error setting financial year: " + ex.Message);
                return "#" + DateTime.Now.ToString("MM/dd/yyyy") + "#";
            }
        }
        /// <summary>
        /// Sums sumColumnName over rows whose filterColumnName text equals filterValue exactly and
        /// case-sensitively. Non-numeric cells are skipped. Any exception, such as an unknown
        /// column name, is swallowed, and the total gathered up to that point is returned.
        /// </summary>
        public static double SumColumnWhere(DataGridView dataGridView, string sumColumnName, string filterColumnName, string filterValue)
        {
            double total = 0;

            try
            {
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    // An empty cell gives null here, so it matches only when filterValue is also
                    // null.
                    if (row.Cells[filterColumnName].Value?.ToString() == filterValue)
                    {
                        double value;
                        if (double.TryParse(row.Cells[sumColumnName].Value?.ToString(), out value))
                        {
                            total += value;
                        }
                    }
                }
            }
            catch
            {
            }

            return total;
        }
        /// <summary>
        /// Binds the combo box to a table loaded from access by fillcombobox. A failed query binds
        /// an empty table.
        /// </summary>
        public void PopulateComboBox(string query, ComboBox comboBox, string valueMember, string displayMember)
        {
            DataTable dt = fillcombobox(query);
            comboBox.DataSource = dt;
            comboBox.ValueMember = valueMember;
            comboBox.DisplayMember = displayMember;
        }
        /// <summary>
        /// Sends one text message as a GET request to the API base URL held in tb_templates. Only
        /// requestUrl is sent. HTTP failures, request errors and other exceptions are each shown in
        /// a message box rather than returned, so the caller cannot tell success from failure.
        /// </summary>
        public async Task Whats_App_AlterNate2(string phoneNumber, string message, string accessToken, string instance_ids)
        {
            try
            {
                // The server's address is kept with the messaging server setting (tb_templates row 1).
                string apiUrl = GetSingleValue("SELECT api from tb_templates where srno = 1");
                // Only a number of exactly ten characters gets the 91 prefix. Spaces or symbols
                // are not stripped here, unlike SendWhatsApp.
                if (phoneNumber.Length == 10)
                {
                    phoneNumber = "91" + phoneNumber;
                }
                // Escaping keeps spaces, '&' and '=' inside the message from breaking the query
                // string: "a & b" becomes "a%20%26%20b".
                string encodedMessage = Uri.EscapeDataString(message);
                string encodedMessage2 = Uri.EscapeDataString("Dear Customer");
                string requestUrl = $"{apiUrl}?number={phoneNumber}&type=text&message={encodedMessage}&instance_id={instance_ids}&access_token={accessToken}";
                string requesrUrl2 = $"{apiUrl}?number={phoneNumber}&type=text&message={encodedMessage2}&instance_id={instance_ids}&access_token={accessToken}";
                using (HttpClient httpClient = new HttpClient())
                {
                    try
                    {
                        // ServicePointManager is process-wide, so this protocol setting also
                        // applies to later connections in the application.
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        // Blocks the calling thread for one second before the request is made.
                        System.Threading.Thread.Sleep(1000);
                        HttpResponseMessage responseMain = await httpClient.GetAsync(requestUrl);
                        if (responseMain.IsSuccessStatusCode)
                        {
                            string responseContent = await responseMain.Content.ReadAsStringAsync();
                        }
                        else
                        {
                            MessageBox.Show($"Failed: {responseMain.StatusCode} - {responseMain.ReasonPhrase}");
                        }
                    }
                    catch (HttpRequestException httpEx)
                    {
                        MessageBox.Show($"HTTP Request Error: {httpEx.Message}");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($"General Error: {ex.Message}");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error: {ex.Message}");
            }
        }
        /// <summary>
        /// Removes spaces, '+' and '-' and prefixes 91 to a ten-digit result. Twelve or more
        /// characters are accepted, so '+91 ' followed by ten digits passes unchanged, while eleven
        /// characters are rejected. The wa.me link opens through the shell in the default browser;
        /// Process.Start is not guarded here.
        /// </summary>
        public void SendWhatsApp(string msg, string mobileNumber)
        {
            if (string.IsNullOrWhiteSpace(mobileNumber)) return;
            mobileNumber = mobileNumber.Replace(" ", "").Replace("+", "").Replace("-", "");
            if (mobileNumber.Length == 10)
                mobileNumber = "91" + mobileNumber;
            if (mobileNumber.Length < 12)
            {
                MessageBox.Show("Invalid mobile number");
                return;
            }
            string message = Uri.EscapeDataString(msg);
            string url = $"https://wa.me/{mobileNumber}?text={message}";
            Process.Start(new ProcessStartInfo
            {
                FileName = url,
                UseShellExecute = true
            });
        }
        /// <summary>
        /// Adds the button column only for messagingServer "3" or "4", and only once, since the
        /// name check makes repeated calls harmless. With UseColumnTextForButtonValue false, each
        /// button shows its own cell value rather than "Send".
        /// </summary>
        public void AddSendButtonColumn(DataGridView dgv)
        {
            if (messagingServer == "3" || messagingServer == "4")
            {
                if (!dgv.Columns.Contains("colSendMsg"))
                {
                    DataGridViewButtonColumn btnCol =
                        new DataGridViewButtonColumn();

                    btnCol.Name = "colSendMsg";
                    btnCol.HeaderText = "Message";
                    btnCol.Text = "Send";
                    btnCol.UseColumnTextForButtonValue = false;

                    dgv.Columns.Add(btnCol);
                }
            }
        }
        public void ViaSendWhatsApp(string msg, string mobileNumber)
        {
            if (string.IsNullOrWhiteSpace(mobileNumber)) return;
            mobileNumber = mobileNumber.Replace(" ", "").Replace("+", "").Replace("-", "");
            if (mobileNumber.Length == 10)
                mobileNumber = "91" + mobileNumber;
            if (mobileNumber.Length < 12)
            {
                MessageBox.Show("Invalid mobile number");
                return;
            }
            string message = Uri.EscapeDataString(msg);
            string url = $"whatsapp://send?phone={mobileNumber}&text={message}";
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                });
            }
            catch
            {
                MessageBox.Show("WhatsApp Desktop is not installed.");
            }
        }
        /// <summary>
        /// Truncates to whole rupees and rounds the rest to paise, because the subtraction is
        /// inexact: 1234.56 leaves 55.99… hundredths, which rounds to 56. The result is "One
        /// Thousand Two Hundred and Thirty-Four Rupees and Fifty-Six Paise". The paise part is
        /// omitted when it rounds to zero.
        /// </summary>
        public static string ConvertAmountToWords(double amount)
        {
            if (amount == 0)
                return "Zero Rupees";

            int rupees = (int)amount;
            int paise = (int)Math.Round((amount - rupees) * 100);

            string rupeesInWords = NumberToWords(rupees) + " Rupees";
            string paiseInWords = paise > 0 ? " and " + NumberToWords(paise) + " Paise" : "";

            return rupeesInWords + paiseInWords;
        }
        /// <summary>
        /// Spells a number using Indian grouping, crore (10^7), lakh (10^5), thousand and hundred,
        /// recursing for each group's count. For 12345678: 1 crore, then 23 lakh from 2345678, 45
        /// thousand from 45678, 6 hundred from 678, and 78 left over. That gives "One Crore
        /// Twenty-Three Lakh Forty-Five Thousand Six Hundred and Seventy-Eight".
        /// </summary>
        private static string NumberToWords(int number)
        {
            if (number == 0)
                return "Zero";

            // Math.Abs throws OverflowException for int.MinValue, whose magnitude has no positive
            // int.
            if (number < 0)
                return "Minus " + NumberToWords(Math.Abs(number));

            string[] units = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
            string[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
            string words = "";

            if (number / 10000000 > 0)
            {
                words += NumberToWords(number / 10000000) + " Crore ";
                number %= 10000000;
            }
            if (number / 100000 > 0)
            {
                words += NumberToWords(number / 100000) + " Lakh ";
                number %= 100000;
            }
            if (number / 1000 > 0)
            {
                words += NumberToWords(number / 1000) + " Thousand ";
                number %= 1000;
            }
            if (number / 100 > 0)
            {
                words += NumberToWords(number / 100) + " Hundred ";
                number %= 100;
            }
            // "and " is placed only before a remainder below 100 that follows a higher group, so 5
            // gives "Five" and 105 gives "One Hundred and Five".
            if (number > 0)
            {
                if (words != "")
                    words += "and ";

                // Values under 20 have their own words in units. Larger ones join the tens word
                // and the unit with a hyphen, so 40 gives "Forty" and 47 gives "Forty-Seven".
                if (number < 20)
                    words += units[number];
                else
                {
                    words += tens[number / 10];
                    if (number % 10 > 0)
                        words += "-" + units[number % 10];
                }
            }

            // Trim drops the trailing space left when the last group is round, so 2000 gives "Two
            // Thousand".
            return words.Trim();
        }
        /// <summary>
        /// Runs a query against access with parameters added in the order the dictionary enumerates
        /// them. OleDb binds parameters by position to the ? markers and ignores their names, so
        /// that order must match the SQL. Unlike the other readers, errors are not caught and reach
        /// the caller, and a null dictionary throws.
        /// </summary>
        public DataTable ExecuteParameterizedQuery(string sql, Dictionary<string, object> parameters)
        {
            using (OleDbConnection conn = new OleDbConnection(access))
            {
                using (OleDbCommand cmd = new OleDbCommand(sql, conn))
                {
                    foreach (var param in parameters)
                    {
                        cmd.Parameters.AddWithValue(param.Key, param.Value);
                    }

                    using (OleDbDataAdapter oda = new OleDbDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable();
                        oda.Fill(dt);
                        return dt;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the parent folder from a line beginning exactly with "DBPath=" in app.ini beside
        /// the executable. It then copies BlankDB.accdb from that folder to
        /// parent\companyCode\newFileName.accdb and writes an app.ini in the new folder whose
        /// DBPath points at that folder. Each check shows a message and stops before anything is
        /// copied.
        /// </summary>
        public void CreateFolderAndCopyFile(string companyCode, string newFileName)
        {
            try
            {
                string startupPath = Application.StartupPath;
                string iniFilePath = Path.Combine(startupPath, "app.ini");
                if (!File.Exists(iniFilePath))
                {
                    MessageBox.Show("INI file not found in startup path.");
                    return;
                }
                string dbPathLine = File.ReadAllLines(iniFilePath).FirstOrDefault(line => line.StartsWith("DBPath="));
                if (string.IsNullOrWhiteSpace(dbPathLine))
                {
                    MessageBox.Show("DBPath not found in ini file.");
                    return;
                }
                string parentPath = dbPathLine.Substring("DBPath=".Length);
                if (string.IsNullOrWhiteSpace(companyCode) || string.IsNullOrWhiteSpace(newFileName))
                {
                    MessageBox.Show("Company code and file name cannot be empty.");
                    return;
                }
                string sourceFilePath = Path.Combine(parentPath, "BlankDB.accdb");
                string newFolderPath = Path.Combine(parentPath, companyCode);
                string newFilePath = Path.Combine(newFolderPath, newFileName + ".accdb");
                if (!File.Exists(sourceFilePath))
                {
                    MessageBox.Show("Source BlankDB.accdb not found in " + parentPath);
                    return;
                }
                if (!Directory.Exists(newFolderPath))
                {
                    // The folder is created before the target-file check, so a name that already
                    // exists still leaves the folder in place.
                    Directory.CreateDirectory(newFolderPath);
                }
                if (File.Exists(newFilePath))
                {
                    MessageBox.Show("File already exists: " + newFilePath);
                    return;
                }
                // overwrite is false, so a file created between the check above and this copy
                // raises an IOException, which is reported by the catch below.
                File.Copy(sourceFilePath, newFilePath, false);
                string newIniPath = Path.Combine(newFolderPath, "app.ini");
                // WriteAllText replaces any app.ini already in the new folder.
                File.WriteAllText(newIniPath, "DBPath=" + newFolderPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Lists every file in the folder by name alone, whatever its extension, in the order
        /// Directory.GetFiles returns them, and selects the first, which raises the combo box's
        /// selection events. For a missing folder the existing items are kept.
        /// </summary>
        public void LoadFilesIntoComboBox(string folderPath, ComboBox comboBox)
        {
            try
            {
                if (Directory.Exists(folderPath))
                {
                    comboBox.Items.Clear();
                    string[] files = Directory.GetFiles(folderPath);
                    foreach (string file in files)
                    {
                        comboBox.Items.Add(Path.GetFileName(file));
                    }
                    if (comboBox.Items.Count > 0) comboBox.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show("Folder does not exist: " + folderPath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Appends one record to {cmpCode}_Log.xml in DbFolderPath by loading the whole file into a
        /// DataSet, adding a row to its first table and writing the whole file back. The previous
        /// SrNo is taken from the last row: a last SrNo of "7" gives 8. Any failure, including a
        /// missing folder, is shown rather than thrown.
        /// </summary>
        public void UpdateLog(string action, string actionOn, string entryNo)
        {
            try
            {
                string logFilePath = Path.Combine(DbFolderPath, $"{cmpCode}_Log.xml");

                // A new file is seeded with one fixed record, so the first real entry in a new log
                // gets SrNo 2.
                if (!File.Exists(logFilePath))
                {
                    using (StreamWriter writer = new StreamWriter(logFilePath, false))
                    {
                        writer.WriteLine("<UserLog>");
                        writer.WriteLine("  <Rec>");
                        writer.WriteLine("    <SrNo>1</SrNo>");
                        writer.WriteLine("    <ActionDate>" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "</ActionDate>");
                        writer.WriteLine("    <Action>INSERT</Action>");
                        writer.WriteLine("    <ActionOn>ItemMast</ActionOn>");
                        writer.WriteLine("    <EntryNo>1</EntryNo>");
                        writer.WriteLine("    <ActionBy>admin</ActionBy>");
                        writer.WriteLine("  </Rec>");
                        writer.WriteLine("</UserLog>");
                    }
                }
                DataSet ds = new DataSet();
                ds.ReadXml(logFilePath);

                // Reading the seeded layout yields a table named after the repeated Rec element,
                // with the UserLog root as the DataSet name, so writing it back keeps the same
                // shape.
                if (ds.Tables.Count == 0)
                {
                    // Thrown inside the try so the catch below shows it with the other log
                    // failures.
                    throw new Exception("Log file format is incorrect.");
                }

                DataTable logTable = ds.Tables[0];

                int lastSrNo = 0;
                if (logTable.Rows.Count > 0)
                {
                    // TryParse leaves lastSrNo at 0 when the last SrNo is not a number, so the new
                    // record then gets 1.
                    int.TryParse(logTable.Rows[logTable.Rows.Count - 1]["SrNo"].ToString(), out lastSrNo);
                }

                DataRow newRow = logTable.NewRow();
                newRow["SrNo"] = lastSrNo + 1;
                newRow["ActionDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                newRow["Action"] = action;
                newRow["ActionOn"] = actionOn;
                newRow["EntryNo"] = entryNo;
                newRow["ActionBy"] = userName;

                logTable.Rows.Add(newRow);
                ds.WriteXml(logFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to update log: " + ex.Message);
            }
        }
    }
}
