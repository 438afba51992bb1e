/*
 * Closes the current financial year into a new database file named after the next year. The
 * constructor derives that name from the first four characters of the open database's file name.
 * The button handler copies a file through CreateFolderAndCopyFile, then opens one OleDb
 * transaction on the new file. Inside it, the master tables and tb_AcMaster are emptied and
 * refilled, each account is written with its closing balance as its opening balance plus an
 * opening ledger row, and lots still in stock become opening-stock rows. Rows are read through cf
 * and written through Insert and Execute on the new connection, and any exception deletes the new
 * file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Closes the financial year: creates the next year's database (CreateFolderAndCopyFile,
    /// "yyyy-yy"), carries the masters and settings into it, each account's closing balance as its
    /// opening balance (Opening_Balance/CRDR and an 'Opening Balance' ledger row, as the masters
    /// write them) and the stock in hand as 'Opening Stock' lots.
    /// </summary>
    public partial class frmYearEnd : Form
    {
        CommanFunctions cf = new CommanFunctions();
        // Tables carried whole: lookups, item masters and settings.
        static readonly string[] Masters =
        {
            "tb_AreaMaster", "tb_SupplyPlaces", "tb_department", "tb_field_settings", "tb_items", "tb_item_names",
            "tb_brand", "tb_category", "tb_fit", "tb_colors", "tb_hsn", "tb_designNo", "tb_templates",
            "tb_Prints_Settings", "tb_checkboxSale", "tb_reward_settings", "tb_Reward_Limit", "tb_companyinfo"
        };
        /// <summary>
        /// For a database named "2024-25" this gives 2024 + 1 = 2025.
        /// </summary>
        readonly int nextStart;
        readonly string nextYear;

        public frmYearEnd()
        {
            InitializeComponent();
            nextStart = Convert.ToInt32(CommanFunctions.DataBaseFileName.Substring(0, 4)) + 1;
            // For 2025 this gives "2025-" followed by 2026 % 100 = 26, so "2025-26"; the "00"
            // format keeps 2100 as "00".
            nextYear = nextStart + "-" + ((nextStart + 1) % 100).ToString("00");
            lblYears.Text = "Current Year : " + CommanFunctions.DataBaseFileName + "     New Year : " + nextYear;
        }

        private void btnYearEnd_Click(object sender, EventArgs e)
        {
            string newDb = Path.Combine(CommanFunctions.DbFolderPath, CommanFunctions.cmpCode, nextYear + ".accdb");
            // An existing file for the next year stops the run, so a closed year is never
            // overwritten.
            if (File.Exists(newDb))
            {
                new frmMsgError("The year " + nextYear + " already exists.").ShowDialog();
                return;
            }
            frmConfirmMsg confirm = new frmConfirmMsg("Close this year and create " + nextYear + " with the closing balances?");
            confirm.ShowDialog();
            // A false temp means the user declined.
            if (!confirm.temp) return;
            cf.CreateFolderAndCopyFile(CommanFunctions.cmpCode, nextYear);
            // When the copy failed, CreateFolderAndCopyFile has said why.
            if (!File.Exists(newDb)) return;

            try
            {
                // The new year opens on 1 April of nextStart.
                DateTime openingDate = new DateTime(nextStart, 4, 1);
                using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + newDb + ";"))
                {
                    conn.Open();
                    OleDbTransaction transaction = conn.BeginTransaction();
                    // The deletes run first so that rows already present in the copied file do not
                    // sit alongside the copied rows. tb_AcMaster is emptied here but refilled
                    // further down with the new balances.
                    foreach (string table in Masters.Concat(new[] { "tb_AcMaster" }))
                    {
                        Execute(conn, transaction, "DELETE FROM " + table);
                    }
                    foreach (string table in Masters)
                    {
                        foreach (DataRow row in cf.fillcombobox("SELECT * FROM " + table).Rows)
                        {
                            // Insert copies every column by name, so the table in the new file
                            // must have the same columns.
                            Insert(conn, transaction, table, row);
                        }
                    }

                    // Closing balance (debit positive) = opening balance + ledger DR - CR of the year.
                    Dictionary<string, double> moves = cf.fillcombobox("SELECT AC_ID, SUM(DR) - SUM(CR) FROM tb_Ledger WHERE EntryType <> 'Opening Balance' GROUP BY AC_ID").Rows
                        .Cast<DataRow>().ToDictionary(r => r[0].ToString(), r => Number(r[1]));
                    // Opening ledger rows are numbered from 1, and this number is used as both
                    // ManualNo and RefNo.
                    int entryNo = 0;
                    foreach (DataRow account in cf.fillcombobox("SELECT * FROM tb_AcMaster").Rows)
                    {
                        // An account with no ledger movement gets 0 from TryGetValue.
                        moves.TryGetValue(account["Ac_ID"].ToString(), out double moved);
                        // Credit openings count as negative. For example, an opening of 1000 Cr
                        // becomes -1000; a movement of +300 brings it to -700, which is stored as
                        // 700 Cr. Any CRDR other than "cr" counts as debit.
                        double balance = Math.Round(Number(account["Opening_Balance"]) * (account["CRDR"].ToString().ToLower() == "cr" ? -1 : 1) + moved, 2);
                        account["Opening_Balance"] = Math.Abs(balance);
                        // A zero balance is stored as Dr.
                        account["CRDR"] = balance < 0 ? "Cr" : "Dr";
                        Insert(conn, transaction, "tb_AcMaster", account);
                        // Accounts with a zero balance keep their master row but get no opening
                        // ledger row.
                        if (balance != 0)
                        {
                            entryNo++;
                            // A positive balance goes to DR, and a negative one goes to CR as a
                            // positive amount.
                            Execute(conn, transaction, "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) VALUES (?,1,'Opening Balance',?,?,?,?,?,'Opening Balance','Yes')",
                                entryNo, openingDate, entryNo.ToString(), account["Ac_ID"], balance > 0 ? balance : 0, balance < 0 ? -balance : 0);
                        }
                    }

                    // Each lot still in hand becomes an 'Opening Stock' lot with the same stock ids.
                    int serial = 0;
                    // InstockID is read as the quantity in hand; only lots where it is above zero
                    // are carried over.
                    foreach (DataRow lot in cf.fillcombobox("SELECT * FROM tb_Stocks WHERE InstockID > 0").Rows)
                    {
                        DataTable source = cf.ExecuteParameterizedQuery("SELECT TOP 1 * FROM tb_stock_summary WHERE stock_id = @s AND sub_stock_id = @u AND trType IN ('Opening Stock','Purchase','Purchase DC','Purchase Delivery Challan')",
                            new Dictionary<string, object> { { "@s", lot["stock_id"] }, { "@u", lot["sub_stock_id"] } });
                        // A lot with no opening or purchase summary row is skipped entirely, so
                        // neither its summary nor the lot itself is copied.
                        if (source.Rows.Count == 0) continue;
                        DataRow summary = source.Rows[0];
                        // Copied summary rows are renumbered from 1.
                        summary["sr_no"] = ++serial;
                        // The quantity in hand becomes the inward quantity, the stock and the lot
                        // quantity, with nothing sold out.
                        summary["inWard"] = summary["inStock"] = lot["quantity"] = lot["InstockID"];
                        summary["outWard"] = lot["sellOut"] = 0;
                        summary["trType"] = summary["Narration"] = lot["trType"] = lot["entryType"] = "Opening Stock";
                        summary["trDate"] = lot["trDate"] = openingDate;
                        Insert(conn, transaction, "tb_stock_summary", summary);
                        Insert(conn, transaction, "tb_Stocks", lot);
                    }
                    // Nothing reaches the new file until this commit.
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // Nothing was committed, so the new file is still the blank copy: it is removed so that
                // the year end can run again.
                File.Delete(newDb);
                new frmMsgError("Year end failed: " + ex.Message).ShowDialog();
                return;
            }
            new frmMsgOk("Year " + nextYear + " created with the closing balances as opening balances." + Environment.NewLine + newDb).ShowDialog();
        }

        static double Number(object value)
        {
            return value == DBNull.Value || value.ToString() == string.Empty ? 0 : Convert.ToDouble(value);
        }

        static void Insert(OleDbConnection conn, OleDbTransaction transaction, string table, DataRow row)
        {
            IEnumerable<DataColumn> columns = row.Table.Columns.Cast<DataColumn>();
            // Column names are bracketed, and the "?" placeholders follow the column order, which
            // is also the order of ItemArray.
            Execute(conn, transaction, "INSERT INTO " + table + " (" + string.Join(",", columns.Select(c => "[" + c.ColumnName + "]")) + ") VALUES (" + string.Join(",", columns.Select(c => "?")) + ")", row.ItemArray);
        }

        static void Execute(OleDbConnection conn, OleDbTransaction transaction, string sql, params object[] values)
        {
            using (OleDbCommand cmd = new OleDbCommand(sql, conn, transaction))
            {
                foreach (object value in values)
                {
                    // OleDb binds "?" parameters by position, so the values must come in the same
                    // order as the placeholders.
                    cmd.Parameters.AddWithValue("?", value);
                }
                cmd.ExecuteNonQuery();
            }
        }
    }
}
