// Stand-in for System.Data.OleDb and the Microsoft Access database engine: runs the program's Access SQL on SQLite through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>An error reported by the database engine.</summary>
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner = null) : base(message, inner) { }

        internal static OleDbException From(SqliteException ex)
        {
            // Mono.Data.Sqlite puts its error class ("SQLite error", ...) on the first line.
            string message = ex.Message.Contains("\n") ? ex.Message.Substring(ex.Message.IndexOf('\n') + 1) : ex.Message;
            return new OleDbException(message, ex);
        }
    }

    /// <summary>A connection to one database file; "Data Source=" names it (an SQLite file, whatever its extension).</summary>
    public sealed class OleDbConnection : IDisposable
    {
        readonly string file;
        internal SqliteConnection Sqlite;
        internal OleDbTransaction Pending;
        internal bool DateTriggers;

        static OleDbConnection()
        {
            AccessSql.RegisterFunctions();
        }

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            // Only Data Source is read, with backslashes turned into slashes; Provider and every
            // other keyword are ignored, whereas System.Data.OleDb needs a Provider and hands the
            // file to that engine.
            file = builder.TryGetValue("Data Source", out object source) ? source.ToString().Replace('\\', '/') : "";
        }

        public ConnectionState State => Sqlite == null ? ConnectionState.Closed : ConnectionState.Open;

        public void Open()
        {
            if (Sqlite != null)
            {
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            }
            if (!File.Exists(file))
            {
                throw new OleDbException("Could not find file '" + file + "'.");
            }
            SqliteConnection connection = new SqliteConnection("Data Source=" + file);
            try
            {
                connection.Open();
            }
            catch (SqliteException ex)
            {
                connection.Dispose();
                throw OleDbException.From(ex);
            }
            Sqlite = connection;
        }

        public void Close()
        {
            // Closing with a pending transaction rolls it back.
            Sqlite?.Dispose();
            Sqlite = null;
            Pending = null;
            DateTriggers = false;
        }

        public void Dispose()
        {
            Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            if (Sqlite == null)
            {
                throw new InvalidOperationException("BeginTransaction requires an open and available Connection. The connection's current state is closed.");
            }
            Pending = new OleDbTransaction(this, AccessSql.Run(() => Sqlite.BeginTransaction()));
            return Pending;
        }

        /// <summary>
        /// Date columns (declared DATE or DATETIME) keep one text form, yyyy-MM-dd HH:mm:ss, whatever
        /// text a statement writes into them (#literal#, yyyy-MM-dd, picker text); text that is no date
        /// is refused as Access refuses it. Done by temporary triggers, made before the first write.
        /// </summary>
        internal void AddDateTriggers()
        {
            if (DateTriggers)
            {
                return;
            }
            StringBuilder sql = new StringBuilder();
            using (SqliteCommand cmd = new SqliteCommand("SELECT m.name, p.name FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND upper(p.type) IN ('DATE', 'DATETIME')", Sqlite))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    string table = reader.GetString(0), column = reader.GetString(1), value = "acc_date(NEW.\"" + column + "\")";
                    string body = " WHEN NEW.\"" + column + "\" IS NOT " + value + " BEGIN SELECT RAISE(ABORT, 'Data type mismatch in criteria expression.') WHERE " + value + " IS NULL;"
                        + " UPDATE \"" + table + "\" SET \"" + column + "\" = " + value + " WHERE rowid = NEW.rowid; END;";
                    sql.Append("CREATE TEMP TRIGGER IF NOT EXISTS \"acc_i_" + table + "_" + column + "\" AFTER INSERT ON main.\"" + table + "\"" + body);
                    sql.Append("CREATE TEMP TRIGGER IF NOT EXISTS \"acc_u_" + table + "_" + column + "\" AFTER UPDATE OF \"" + column + "\" ON main.\"" + table + "\"" + body);
                }
            }
            if (sql.Length > 0)
            {
                using (SqliteCommand cmd = new SqliteCommand(sql.ToString(), Sqlite))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            DateTriggers = true;
        }
    }

    /// <summary>A transaction; disposing it uncommitted rolls it back.</summary>
    public sealed class OleDbTransaction : IDisposable
    {
        readonly OleDbConnection connection;
        readonly SqliteTransaction transaction;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction transaction)
        {
            this.connection = connection;
            this.transaction = transaction;
        }

        public void Commit()
        {
            AccessSql.Run(() => { transaction.Commit(); return 0; });
            Done();
        }

        public void Rollback()
        {
            AccessSql.Run(() => { transaction.Rollback(); return 0; });
            Done();
        }

        public void Dispose()
        {
            if (connection.Pending == this)
            {
                transaction.Dispose();
                Done();
            }
        }

        void Done()
        {
            if (connection.Pending == this)
            {
                connection.Pending = null;
                // Triggers made inside a rolled back transaction are gone again.
                connection.DateTriggers = false;
            }
        }
    }

    public sealed class OleDbParameter
    {
        public object Value { get; set; }
    }

    /// <summary>Parameters are bound by position, as Access does; their names are ignored.</summary>
    public sealed class OleDbParameterCollection
    {
        readonly List<OleDbParameter> list = new List<OleDbParameter>();

        internal int Count => list.Count;

        internal OleDbParameter this[int index] => list[index];

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            // The name is dropped: OleDbParameter here holds only Value, unlike System.Data.OleDb,
            // whose parameters also keep ParameterName, type, size and direction.
            OleDbParameter parameter = new OleDbParameter { Value = value };
            list.Add(parameter);
            return parameter;
        }

        public void Clear()
        {
            list.Clear();
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction = null)
        {
            CommandText = cmdText;
            Connection = connection;
            Transaction = transaction;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            return Execute(cmd => cmd.ExecuteNonQuery());
        }

        /// <summary>The first column of the first row, or null when there is none.</summary>
        public object ExecuteScalar()
        {
            return Execute(cmd =>
            {
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    return reader.FieldCount > 0 && reader.Read() ? AccessSql.Value(reader, 0) : null;
                }
            });
        }

        /// <summary>
        /// Empty, while the OleDbCommand of System.Data.OleDb releases its provider resources here;
        /// each execution in this stub makes and disposes its own SqliteCommand.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Runs the statement translated to SQLite. As in Access, a name that is no column is a
        /// parameter: it takes the next value by position.
        /// </summary>
        internal T Execute<T>(Func<SqliteCommand, T> run)
        {
            if (Connection?.Sqlite == null)
            {
                throw new InvalidOperationException("The command requires an open and available Connection. The connection's current state is closed.");
            }
            if (Connection.Pending != null && Transaction != Connection.Pending)
            {
                throw new InvalidOperationException("The command requires a transaction when the connection assigned to the command is in a pending local transaction.");
            }
            HashSet<string> parameterNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            while (true)
            {
                string sql = AccessSql.Translate(CommandText, parameterNames, out int placeholders);
                if (placeholders > Parameters.Count)
                {
                    throw new OleDbException("No value given for one or more required parameters.");
                }
                using (SqliteCommand cmd = new SqliteCommand(sql, Connection.Sqlite))
                {
                    for (int i = 0; i < placeholders; i++)
                    {
                        cmd.Parameters.Add(new SqliteParameter("@p" + i, AccessSql.ToSqlite(Parameters[i].Value)));
                    }
                    try
                    {
                        if (Regex.IsMatch(sql, @"^\s*(INSERT|UPDATE)\b", RegexOptions.IgnoreCase))
                        {
                            Connection.AddDateTriggers();
                        }
                        return run(cmd);
                    }
                    catch (SqliteException ex)
                    {
                        Match unknown = Regex.Match(ex.Message, @"no such column: (\w+)\s*$");
                        if (!unknown.Success || !parameterNames.Add(unknown.Groups[1].Value))
                        {
                            throw OleDbException.From(ex);
                        }
                    }
                }
            }
        }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
            : this(new OleDbCommand(selectCommandText, selectConnection))
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        /// <summary>
        /// Adds the rows the statement returns; a statement that returns none (INSERT, UPDATE,
        /// DELETE) is just run. A closed connection is opened and closed again.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            OleDbConnection connection = selectCommand.Connection;
            bool wasClosed = connection.State == ConnectionState.Closed;
            if (wasClosed)
            {
                connection.Open();
            }
            try
            {
                return selectCommand.Execute(cmd =>
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        return AccessSql.Load(reader, dataTable);
                    }
                });
            }
            finally
            {
                if (wasClosed)
                {
                    connection.Close();
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
