// Stand-in for the Microsoft Access database engine (used by the System.Data.OleDb stand-in): Access SQL and its functions on SQLite through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class AccessSql
    {
        /// <summary>The one text form every date has in the database and in SQL.</summary>
        internal const string DateForm = "yyyy-MM-dd HH:mm:ss";

        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        internal static T Run<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException ex)
            {
                throw OleDbException.From(ex);
            }
        }

        internal static void RegisterFunctions()
        {
            foreach (Type type in typeof(AccessSql).GetNestedTypes(BindingFlags.NonPublic).Where(t => !t.IsAbstract && t.IsSubclassOf(typeof(SqliteFunction))))
            {
                SqliteFunction.RegisterFunction(type);
            }
        }

        /// <summary>
        /// Access SQL to SQLite, outside quoted text: #date# literals become date text, TOP n becomes
        /// LIMIT n, IsNull(x) a function, [alias.col] becomes [alias].[col]; every ?, @name and name
        /// in parameterNames becomes a numbered placeholder @p0, @p1 ... in order of appearance.
        /// </summary>
        internal static string Translate(string sql, ISet<string> parameterNames, out int placeholders)
        {
            StringBuilder result = new StringBuilder();
            string previousWord = "", top = null;
            placeholders = 0;
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int end = i + 1, close = c == '#' ? sql.IndexOf('#', end) : -1;
                if (c == '\'' || c == '"')
                {
                    // Quoted text, where a doubled quote stands for one, is copied as it is.
                    while (end < sql.Length && (sql[end] != c || (end + 1 < sql.Length && sql[end + 1] == c)))
                    {
                        end += sql[end] == c ? 2 : 1;
                    }
                    end = Math.Min(end + 1, sql.Length);
                    result.Append(sql, i, end - i);
                }
                else if (close > 0 && ToDate(sql.Substring(end, close - end), true) is DateTime date)
                {
                    result.Append('\'').Append(date.ToString(DateForm, Invariant)).Append('\'');
                    end = close + 1;
                }
                else if (c == '[' && sql.IndexOf(']', end) > 0)
                {
                    end = sql.IndexOf(']', end) + 1;
                    result.Append(sql.Substring(i, end - i).Replace(".", "].["));
                }
                else if (c == '?' || (c == '@' && end < sql.Length && IsWordChar(sql[end])))
                {
                    while (c == '@' && end < sql.Length && IsWordChar(sql[end]))
                    {
                        end++;
                    }
                    result.Append("@p" + placeholders++);
                }
                else if (IsWordChar(c))
                {
                    while (end < sql.Length && IsWordChar(sql[end]))
                    {
                        end++;
                    }
                    string word = sql.Substring(i, end - i);
                    int next = end;
                    while (next < sql.Length && char.IsWhiteSpace(sql[next]))
                    {
                        next++;
                    }
                    bool call = next < sql.Length && sql[next] == '(';
                    bool qualified = i > 0 && sql[i - 1] == '.';
                    // TOP n is turned into LIMIT n. LIMIT stops at exactly n rows, while Access
                    // TOP also returns rows that tie with the last one in the ORDER BY. TOP n
                    // PERCENT is not handled.
                    if (previousWord == "SELECT" && word.Equals("TOP", StringComparison.OrdinalIgnoreCase) && next < sql.Length && char.IsDigit(sql[next]))
                    {
                        end = next;
                        while (end < sql.Length && char.IsDigit(sql[end]))
                        {
                            end++;
                        }
                        top = sql.Substring(next, end - next);
                        previousWord = "";
                        i = end;
                        continue;
                    }
                    if (call && word.Equals("IsNull", StringComparison.OrdinalIgnoreCase))
                    {
                        word = "acc_isnull";
                    }
                    else if (!call && !qualified && parameterNames.Contains(word))
                    {
                        word = "@p" + placeholders++;
                    }
                    result.Append(word);
                    previousWord = word.ToUpperInvariant();
                    i = end;
                    continue;
                }
                else
                {
                    result.Append(c);
                }
                if (!char.IsWhiteSpace(c))
                {
                    previousWord = "";
                }
                i = end;
            }
            if (top == null)
            {
                return result.ToString();
            }
            return result.ToString().TrimEnd().TrimEnd(';') + " LIMIT " + top;
        }

        static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_';
        }

        /// <summary>A date from text: in #literals# month first (or year first); else yyyy-MM-dd or the culture's forms.</summary>
        internal static DateTime? ToDate(object value, bool literal = false)
        {
            string text = (value as string)?.Trim().Trim('#').Trim();
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            string[] isoForms = { DateForm, "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF" };
            string[] literalForms = { "yyyy-M-d", "M-d-yyyy", "yyyy-M-d H:m:s", "M-d-yyyy H:m:s", "yyyy-M-d H:m", "M-d-yyyy H:m" };
            DateTime date;
            if (literal)
            {
                string dashed = text.Replace('/', '-').Replace('.', '-');
                return DateTime.TryParseExact(dashed, literalForms, Invariant, DateTimeStyles.AllowWhiteSpaces, out date) ? date : (DateTime?)null;
            }
            if (DateTime.TryParseExact(text, isoForms, Invariant, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            return null;
        }

        static object DateText(DateTime? date)
        {
            return date?.ToString(DateForm, Invariant);
        }

        /// <summary>A parameter value as SQLite takes it: dates as date text, decimals as numbers.</summary>
        internal static object ToSqlite(object value)
        {
            if (value is DateTime date)
            {
                return DateText(date);
            }
            if (value is decimal number)
            {
                return (double)number;
            }
            return value ?? DBNull.Value;
        }

        /// <summary>
        /// Adds the reader's rows to the table as a DataAdapter does. Columns keep their declared
        /// types (REAL read as Double, DATETIME as DateTime); an expression column takes the type of
        /// its values, Double where whole and fractional numbers mix.
        /// </summary>
        internal static int Load(SqliteDataReader reader, DataTable table)
        {
            int count = reader.FieldCount;
            if (count == 0)
            {
                return 0;
            }
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] values = new object[count];
                for (int i = 0; i < count; i++)
                {
                    values[i] = Value(reader, i);
                }
                rows.Add(values);
            }
            DataColumn[] columns = new DataColumn[count];
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < count; i++)
            {
                string name = reader.GetName(i);
                for (int n = 1; !names.Add(name); n++)
                {
                    name = reader.GetName(i) + n;
                }
                Type type = reader.GetFieldType(i);
                // Access AutoNumber and Long Integer columns read as Int32.
                if (type == typeof(long) && !string.IsNullOrEmpty(reader.GetDataTypeName(i)))
                {
                    type = typeof(int);
                    rows.ForEach(r => r[i] = r[i] is long whole ? (object)(int)whole : r[i]);
                }
                if (string.IsNullOrEmpty(reader.GetDataTypeName(i)))
                {
                    List<Type> types = rows.Select(r => r[i]).Where(v => !(v is DBNull)).Select(v => v.GetType()).Distinct().ToList();
                    type = types.Count == 1 ? types[0] : types.All(t => t == typeof(long) || t == typeof(double)) && types.Count > 0 ? typeof(double) : typeof(object);
                    // Date expressions (Min(date), DateAdd ...) give dates, as in Access.
                    if (type == typeof(string) && rows.All(r => r[i] is DBNull || DateTime.TryParseExact((string)r[i], DateForm, Invariant, DateTimeStyles.None, out _)))
                    {
                        type = typeof(DateTime);
                        rows.ForEach(r => r[i] = r[i] is DBNull ? r[i] : DateTime.ParseExact((string)r[i], DateForm, Invariant));
                    }
                }
                columns[i] = table.Columns[name] ?? table.Columns.Add(name, type == typeof(float) ? typeof(double) : type);
            }
            foreach (object[] values in rows)
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < count; i++)
                {
                    row[columns[i]] = values[i];
                }
                table.Rows.Add(row);
                row.AcceptChanges();
            }
            return rows.Count;
        }

        /// <summary>A column's value; REAL columns, which Mono.Data.Sqlite reads as Single, as Double.</summary>
        internal static object Value(SqliteDataReader reader, int i)
        {
            object value = reader.GetValue(i);
            return value is float ? reader.GetDouble(i) : value;
        }

        /// <summary>An Access function. Exceptions must not cross SQLite's native frames: an argument it cannot take gives Null.</summary>
        abstract class AccessFunction : SqliteFunction
        {
            /// <summary>
            /// A function that fails gives Null here, so a query goes on with Null where the Access
            /// engine stops it with an error, as in DateValue of text that is not a date.
            /// </summary>
            public sealed override object Invoke(object[] args)
            {
                try
                {
                    return Call(args);
                }
                catch (Exception)
                {
                    return null;
                }
            }

            protected abstract object Call(object[] args);
        }

        [SqliteFunction(Name = "acc_date", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class AccDate : AccessFunction
        {
            protected override object Call(object[] args) => DateText(ToDate(args[0]));
        }

        [SqliteFunction(Name = "acc_isnull", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class IsNull : AccessFunction
        {
            protected override object Call(object[] args) => args[0] is DBNull ? -1L : 0L;
        }

        /// <summary>Date(): today's local date (SQLite's own date() is the UTC date).</summary>
        [SqliteFunction(Name = "Date", Arguments = 0, FuncType = FunctionType.Scalar)]
        sealed class Today : AccessFunction
        {
            protected override object Call(object[] args) => DateText(DateTime.Today);
        }

        [SqliteFunction(Name = "DateValue", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class DateValue : AccessFunction
        {
            protected override object Call(object[] args) => DateText(ToDate(args[0])?.Date);
        }

        /// <summary>DateAdd with the intervals the program uses: 'd' days, 'm' months.</summary>
        [SqliteFunction(Name = "DateAdd", Arguments = 3, FuncType = FunctionType.Scalar)]
        sealed class DateAdd : AccessFunction
        {
            protected override object Call(object[] args)
            {
                DateTime? date = ToDate(args[2]);
                int n = Convert.ToInt32(args[1], Invariant);
                // Only the 'd' and 'm' intervals work here, and any other interval, such as 'yyyy'
                // or 'ww', gives Null. Access takes all of its intervals.
                switch ((args[0] as string)?.ToLowerInvariant())
                {
                    case "d": return DateText(date?.AddDays(n));
                    case "m": return DateText(date?.AddMonths(n));
                    default: return null;
                }
            }
        }

        [SqliteFunction(Name = "Year", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class Year : AccessFunction
        {
            protected override object Call(object[] args) => ToDate(args[0])?.Year;
        }

        [SqliteFunction(Name = "Month", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class Month : AccessFunction
        {
            protected override object Call(object[] args) => ToDate(args[0])?.Month;
        }

        [SqliteFunction(Name = "Day", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class Day : AccessFunction
        {
            protected override object Call(object[] args) => ToDate(args[0])?.Day;
        }

        /// <summary>
        /// Format(date, 'fmt') as Access: d, m (month), y, h, n (minute), s in either case; / and :
        /// are the culture's separators. Not a date: the value as text.
        /// </summary>
        [SqliteFunction(Name = "Format", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class Format : AccessFunction
        {
            protected override object Call(object[] args)
            {
                DateTime? date = ToDate(args[0]);
                if (date == null)
                {
                    // A value that is not a date comes back as plain text with the format ignored.
                    // Access applies number formats too, so Format(1234.5, '0.00') gives 1234.50
                    // there but 1234.5 here.
                    return args[0] is DBNull ? null : Convert.ToString(args[0], Invariant);
                }
                StringBuilder format = new StringBuilder();
                foreach (char c in args[1] as string ?? "")
                {
                    char lower = char.ToLowerInvariant(c);
                    format.Append(lower == 'm' ? "M" : lower == 'n' ? "m" : lower == 'h' ? "H" : "dys/:-. ".IndexOf(lower) >= 0 ? lower.ToString() : "\\" + c);
                }
                return date.Value.ToString(format.ToString(), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>Round as Access: a half goes to the even digit.</summary>
        [SqliteFunction(Name = "Round", Arguments = -1, FuncType = FunctionType.Scalar)]
        sealed class Round : AccessFunction
        {
            protected override object Call(object[] args)
            {
                if (args[0] is DBNull)
                {
                    return null;
                }
                int digits = args.Length > 1 ? Convert.ToInt32(args[1], Invariant) : 0;
                return (double)Math.Round((decimal)Convert.ToDouble(args[0], Invariant), digits);
            }
        }
    }
}
