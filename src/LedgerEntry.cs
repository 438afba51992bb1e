using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace SyviRen
{
    /// <summary>
    /// The tb_Ledger rows of one voucher (EntryType + ManualNo), numbered, read and saved the way
    /// frmExpenseVoucher does it: ManualNo runs per EntryType, and a save deletes the voucher's old
    /// rows and inserts the new ones in one transaction.
    /// </summary>
    internal static class LedgerEntry
    {
        static CommanFunctions cf = new CommanFunctions();

        /// <summary>Runs a query; its values bind to the ? marks in order.</summary>
        public static DataTable Query(string sql, params object[] values)
        {
            Dictionary<string, object> p = new Dictionary<string, object>();
            for (int i = 0; i < values.Length; i++)
            {
                p.Add("@p" + i, values[i]);
            }
            return cf.ExecuteParameterizedQuery(sql, p);
        }

        /// <summary>MAX + 1 of the query's single value; 1 when there is none.</summary>
        public static string Next(string sql, params object[] values)
        {
            int last;
            int.TryParse(Query(sql, values).Rows[0][0].ToString(), out last);
            return (last + 1).ToString();
        }

        /// <summary>Next ManualNo of the entry type.</summary>
        public static string NextNo(string entryType)
        {
            return Next("SELECT MAX(ManualNo) FROM tb_Ledger WHERE EntryType = ?", entryType);
        }

        /// <summary>Account_Name of an Ac_ID; empty when there is no such account.</summary>
        public static string AccountName(string acId)
        {
            DataTable dt = Query("SELECT Account_Name FROM tb_AcMaster WHERE Ac_ID = ?", acId);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : string.Empty;
        }

        /// <summary>The voucher's rows, in the order they were written.</summary>
        public static DataTable Rows(string entryType, string manualNo)
        {
            return Query("SELECT * FROM tb_Ledger WHERE EntryType = ? AND ManualNo = ? ORDER BY SrNo", entryType, manualNo);
        }

        /// <summary>
        /// The statements that replace a voucher: a delete of its rows, then one insert per line
        /// {AC_ID, DR, CR, Narration}. Lines with nothing on either side are left out.
        /// </summary>
        public static List<object[]> Statements(string entryType, string manualNo, DateTime date, string refNo, List<object[]> lines)
        {
            List<object[]> list = new List<object[]>();
            list.Add(new object[] { "DELETE FROM tb_Ledger WHERE EntryType = ? AND ManualNo = ?", entryType, manualNo });
            int srNo = 1;
            foreach (object[] line in lines)
            {
                if (Convert.ToDecimal(line[1]) == 0 && Convert.ToDecimal(line[2]) == 0)
                {
                    continue;
                }
                list.Add(new object[] { "INSERT INTO tb_Ledger (ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere) values(?,?,?,?,?,?,?,?,?,?)",
                    manualNo, (srNo++).ToString(), entryType, date.Date, refNo, line[0].ToString(), line[1], line[2], line[3], "Yes" });
            }
            return list;
        }

        /// <summary>Runs statements {sql, values...} in one transaction; false (and a message) if one fails.</summary>
        public static bool Run(List<object[]> statements)
        {
            using (OleDbConnection conn = new OleDbConnection(CommanFunctions.access))
            {
                conn.Open();
                OleDbTransaction transaction = conn.BeginTransaction();
                try
                {
                    foreach (object[] s in statements)
                    {
                        using (OleDbCommand cmd = new OleDbCommand((string)s[0], conn, transaction))
                        {
                            for (int i = 1; i < s.Length; i++)
                            {
                                cmd.Parameters.AddWithValue("@p" + i, s[i]);
                            }
                            cmd.ExecuteNonQuery();
                        }
                    }
                    transaction.Commit();
                    return true;
                }
                catch (OleDbException ex)
                {
                    transaction.Rollback();
                    new frmMsgError("Transaction failed: " + ex.Message).ShowDialog();
                    return false;
                }
            }
        }

        /// <summary>Amount typed in a box; 0 when it is not a number.</summary>
        public static decimal Amount(string text)
        {
            decimal value;
            decimal.TryParse(text.Replace("₹", "").Replace(",", "").Trim(), out value);
            return value;
        }
    }
}
