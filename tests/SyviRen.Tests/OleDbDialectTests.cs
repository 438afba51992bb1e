using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Xunit;

namespace SyviRen.Tests
{
    /// <summary>The program's Access SQL through CommanFunctions on a fresh database file.</summary>
    public class OleDbDialectTests
    {
        readonly CommanFunctions cf = new CommanFunctions();

        public OleDbDialectTests()
        {
            string file = Path.Combine(Path.GetTempPath(), "oledb-" + Guid.NewGuid().ToString("N") + ".accdb");
            File.WriteAllBytes(file, new byte[0]);
            CommanFunctions.access = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + file.Replace('/', '\\') + ";Persist Security Info=False;";
            Assert.True(cf.insertdata("CREATE TABLE tb_Ledger (EntryNo INTEGER PRIMARY KEY AUTOINCREMENT, EntryDate DATETIME, RefNo TEXT COLLATE NOCASE, AC_ID INTEGER, DR REAL, CR REAL)"));
            Assert.True(cf.insertdata("CREATE TABLE tb_AcMaster (Ac_ID INTEGER, Account_Name TEXT COLLATE NOCASE, Under TEXT COLLATE NOCASE)"));
        }

        DataTable Query(string sql, params object[] values)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            for (int i = 0; i < values.Length; i++)
            {
                parameters.Add("@x" + i, values[i]);
            }
            return cf.ExecuteParameterizedQuery(sql, parameters);
        }

        [Fact]
        public void DatesWrittenInEveryFormCompareAndReadBackAsDates()
        {
            cf.insertdata("INSERT INTO tb_Ledger (EntryDate, RefNo, AC_ID, DR, CR) VALUES (#" + new DateTime(2024, 4, 5).ToString("MM/dd/yyyy") + "#, 'A', 1, 100, 0)");
            cf.insertdata("INSERT INTO tb_Ledger (EntryDate, RefNo, AC_ID, DR, CR) VALUES (#2024-04-06#, 'B', 1, 1234567.89, 0)");
            cf.insertdata("INSERT INTO tb_Ledger (EntryDate, RefNo, AC_ID, DR, CR) VALUES ('#2024-04-07#', 'C#1', 1, 0, 20)");
            Query("INSERT INTO tb_Ledger (RefNo, EntryDate, AC_ID) VALUES (@ref, @date, 2)", "D", "2024-04-08");
            Query("INSERT INTO tb_Ledger (RefNo, EntryDate, AC_ID) VALUES (?, ?, 2)", "E", new DateTime(2024, 4, 9));
            // The display text of a DateTimePicker, as frmSaleReturn and frmPurchaseMaincs write it.
            Query("UPDATE tb_Ledger SET EntryDate = ? WHERE RefNo = ?", new DateTime(2024, 4, 10).ToLongDateString(), "e");

            Assert.Equal("A", cf.GetSingleValue("SELECT RefNo FROM tb_Ledger WHERE EntryDate = #04-05-2024#"));
            Assert.Equal("2", cf.GetSingleValue("SELECT Count(*) FROM tb_Ledger WHERE EntryDate < #04/07/2024#"));
            Assert.Equal("3", cf.GetSingleValue("SELECT Count (*) FROM tb_Ledger WHERE EntryDate BETWEEN #04/06/2024# AND #04/08/2024#"));
            DataTable dt = cf.fillcombobox("SELECT EntryDate, RefNo, DR FROM tb_Ledger ORDER BY EntryDate DESC");
            Assert.Equal(new[] { "E", "D", "C#1", "B", "A" }, new[] { dt.Rows[0][1], dt.Rows[1][1], dt.Rows[2][1], dt.Rows[3][1], dt.Rows[4][1] });
            Assert.Equal(new DateTime(2024, 4, 10), dt.Rows[0]["EntryDate"]);
            Assert.Equal(new DateTime(2024, 4, 7), dt.Rows[2]["EntryDate"]);
            Assert.Equal(1234567.89, dt.Rows[3]["DR"]);

            bool saved = true;
            List<string> messages = TestApp.Dialogs(() => saved = cf.insertdata("INSERT INTO tb_Ledger (EntryDate, RefNo) VALUES ('soon', 'F')"));
            Assert.False(saved);
            Assert.Contains("Data type mismatch", string.Join(" ", messages));
            Assert.Equal("5", cf.GetSingleValue("SELECT Count(*) FROM tb_Ledger"));
        }

        [Fact]
        public void DateFunctionsWorkOnTheLocalDate()
        {
            DateTime today = DateTime.Today;
            DateTime lastMonth = today.AddMonths(-1);
            Query("INSERT INTO tb_Ledger (EntryDate, DR, RefNo) VALUES (?, ?, 'today')", today, 10.5);
            Query("INSERT INTO tb_Ledger (EntryDate, DR, RefNo) VALUES (?, ?, 'week')", today.AddDays(-6), 20m);
            Query("INSERT INTO tb_Ledger (EntryDate, DR, RefNo) VALUES (?, ?, 'old')", lastMonth.AddDays(-1 - lastMonth.Day), 40);
            Query("INSERT INTO tb_Ledger (EntryDate, DR, RefNo) VALUES (?, ?, 'month')", lastMonth, 80);

            Assert.Equal("10.5", cf.GetSingleValue("SELECT Round(IIf(IsNull(Sum([DR])),0,Sum([DR])),2) AS TodaySales FROM tb_Ledger WHERE DateValue([EntryDate]) = Date()"));
            Assert.Equal("0", cf.GetSingleValue("SELECT Round(IIf(IsNull(Sum([DR])),0,Sum([DR])),2) FROM tb_Ledger WHERE DateValue([EntryDate]) = DateAdd('d', 1, Date())"));
            Assert.Equal("30.5", cf.GetSingleValue("SELECT Sum(DR) FROM tb_Ledger WHERE EntryDate >= DateAdd('d', -6, Date())"));
            Assert.Equal("80", cf.GetSingleValue("SELECT Sum(DR) FROM tb_Ledger WHERE Month([EntryDate]) = Month(DateAdd('m', -1, Date())) AND Year([EntryDate]) = Year(DateAdd('m', -1, Date())) AND Day([EntryDate]) = " + lastMonth.Day));

            DataTable dt = cf.fillcombobox("SELECT Format([EntryDate], 'dd-MM-yyyy') AS SaleDate, Format([EntryDate],'yyyy-mm') AS MonthYear FROM tb_Ledger WHERE RefNo = 'today'");
            Assert.Equal(today.ToString("dd-MM-yyyy"), dt.Rows[0]["SaleDate"]);
            Assert.Equal(today.ToString("yyyy-MM"), dt.Rows[0]["MonthYear"]);
            Assert.Equal("today", cf.GetSingleValue("SELECT RefNo FROM tb_Ledger WHERE FORMAT(EntryDate,'MM/dd') = '" + DateTime.Now.ToString("MM/dd") + "'"));
        }

        [Fact]
        public void AccessSyntaxAndTextComparedWithoutCase()
        {
            Assert.Equal("1", cf.GetNextValue("SELECT MAX(Ac_ID) FROM tb_AcMaster"));
            cf.insertdata("INSERT INTO tb_AcMaster (Ac_ID, Account_Name, Under) VALUES ('5', 'Ravi Kumar', 'Sundry Debtors')");
            cf.insertdata("INSERT INTO tb_AcMaster (Ac_ID, Account_Name, Under) VALUES (7, 'asha', 'Bank Accounts')");
            cf.insertdata("INSERT INTO tb_Ledger (AC_ID, DR, RefNo) VALUES (5, 2.5, 'x'), (5, 0.125, 'y'), (7, 9, 'z')");
            Assert.Equal("8", cf.GetNextValue("SELECT MAX(Ac_ID) FROM tb_AcMaster"));

            Assert.Equal("Ravi Kumar", cf.GetSingleValue("SELECT Account_Name FROM tb_AcMaster WHERE Account_Name = 'RAVI kumar' AND Under IN ('sundry debtors')"));
            Assert.Equal("asha", cf.GetSingleValue("SELECT TOP 1 Account_Name FROM tb_AcMaster ORDER BY Account_Name;"));
            Assert.Equal("7", cf.GetSingleValue("SELECT top 1 * from tb_AcMaster where Account_Name Like 'AS%' ORDER BY Ac_ID DESC"));
            Assert.Equal("2.625", cf.GetSingleValue("SELECT Sum([l.DR]) FROM tb_Ledger as l INNER JOIN tb_AcMaster as a ON l.AC_ID = a.Ac_ID WHERE a.Under = 'SUNDRY DEBTORS'"));
            // Access rounds a half to the even digit.
            DataTable dt = cf.fillcombobox("SELECT Round(DR) AS r0, Round(DR, 2) AS r2 FROM tb_Ledger ORDER BY RefNo");
            Assert.Equal(new object[] { 2.0, 0.12 }, new[] { dt.Rows[0]["r0"], dt.Rows[1]["r2"] });
        }

        [Fact]
        public void ParametersBindByPositionWhateverTheirNames()
        {
            // Names in the SQL and in the values differ, a bare unknown name is a parameter too,
            // and a value left over at the end is ignored.
            Query("INSERT INTO tb_Ledger (RefNo, AC_ID, DR, CR) VALUES (@a, ?, ff, @O)", "P1", "3", "12.50", 4m, "extra");
            DataTable dt = Query("SELECT RefNo, AC_ID, DR, CR FROM tb_Ledger WHERE RefNo = @tr_id", "p1", "unused");
            Assert.Equal(new object[] { "P1", 3, 12.5, 4.0 }, dt.Rows[0].ItemArray);

            Exception error = Assert.ThrowsAny<Exception>(() => Query("SELECT RefNo FROM tb_Ledger WHERE RefNo = @a AND AC_ID = @b", "P1"));
            Assert.Equal("System.Data.OleDb.OleDbException", error.GetType().FullName);
            Assert.Contains("No value given", error.Message);
        }

        [Fact]
        public void InsertMultipleQueryRollsBackWhenAStatementFails()
        {
            List<string> queries = new List<string>
            {
                "INSERT INTO tb_Ledger (EntryDate, RefNo, DR) VALUES (#04/05/2024#, 'S1', 10)",
                "INSERT INTO tb_AcMaster (Ac_ID, Account_Name) VALUES (1, 'Cash')",
                "UPDATE tb_Ledger SET DR = DR + 5 WHERE RefNo = 's1'",
                "INSERT INTO tb_Missing (x) VALUES (1)",
            };
            bool saved = true;
            List<string> messages = TestApp.Dialogs(() => saved = cf.InsertMultipleQuery(queries));
            Assert.False(saved);
            Assert.Contains("Transaction failed: no such table: tb_Missing", messages);
            Assert.Equal("0", cf.GetSingleValue("SELECT Count(*) FROM tb_Ledger"));
            Assert.Equal("0", cf.GetSingleValue("SELECT Count(*) FROM tb_AcMaster"));

            queries.RemoveAt(3);
            Assert.True(cf.InsertMultipleQuery(queries));
            Assert.Equal("15", cf.GetSingleValue("SELECT DR FROM tb_Ledger WHERE EntryDate = #04/05/2024#"));
        }
    }
}
