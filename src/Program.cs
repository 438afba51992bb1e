using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace SyviRen
{
    static class Program
    {
        /// <summary>
        /// The start: reads app.ini beside the exe, sets the connection strings and the company and
        /// user fields, creates missing databases, then runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Relative paths (DBPath, the invoice templates) are read from the exe's folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Start();
            Application.Run(new frmMain());
        }

        public static void Start()
        {
            // The code reads and writes dates and amounts as an Indian Windows does (day first).
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IN");
            MonoFixes.Apply();
            Dictionary<string, string> ini = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "app.ini"))
                .Where(l => l.Contains("="))
                .ToDictionary(l => l.Substring(0, l.IndexOf('=')).Trim(), l => l.Substring(l.IndexOf('=') + 1).Trim());
            string dbFolder = Path.GetFullPath(ini["DBPath"]);
            CommanFunctions.cmpCode = ini["CompanyCode"];
            CommanFunctions.cmpID = ini["CompanyID"];
            CommanFunctions.UserID = ini["UserID"];
            CommanFunctions.userName = ini["UserName"];
            CommanFunctions.DataBaseFileName = ini["Year"];
            CommanFunctions.DbFolderPath = dbFolder;
            // The messaging API server stand-in (stubs/MessagingServer.cs), only when app.ini names it.
            // Where the address is taken (another copy running), the one listening there serves it.
            if (ini.TryGetValue("MessagingServer", out string messaging) && messaging != "")
            {
                try
                {
                    MessagingServer.Start(messaging, ini["MessagingToken"], Path.Combine(dbFolder, "messages.log"));
                }
                catch (SocketException ex) when (ex.SocketErrorCode == SocketError.AddressAlreadyInUse)
                {
                }
            }

            Directory.CreateDirectory(dbFolder);
            string schemaFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            CreateDatabase(Path.Combine(dbFolder, "BlankDB.accdb"), Path.Combine(schemaFolder, "YearDB.sql"));
            string companyDb = Path.Combine(dbFolder, "Company.accdb");
            CreateDatabase(companyDb, Path.Combine(schemaFolder, "CompanyDB.sql"));
            string yearDb = Path.Combine(dbFolder, CommanFunctions.cmpCode, CommanFunctions.DataBaseFileName + ".accdb");
            if (!File.Exists(yearDb))
            {
                new CommanFunctions().CreateFolderAndCopyFile(CommanFunctions.cmpCode, CommanFunctions.DataBaseFileName);
            }

            CommanFunctions.DatabasePath = yearDb;
            CommanFunctions.MainDatabasePath = companyDb;
            CommanFunctions.access = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + yearDb + ";";
            CommanFunctions.access2 = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + companyDb + ";";
        }

        /// <summary>Creates a database file from the schema shipped with the program, unless it exists.</summary>
        static void CreateDatabase(string file, string schema)
        {
            if (File.Exists(file))
            {
                return;
            }
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + file))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(schema), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
