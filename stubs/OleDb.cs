// Stand-in for Jet's OLE DB provider (System.Data.OleDb), which does not run here: Mono's OleDb
// throws NotImplementedException. It hands the work to SQLite through Mono.Data.Sqlite, so a
// database file of this stand-in is an SQLite file under the .mdb name the program uses. Only the
// members the program calls are here. As Jet does: Data Source names the file (backslashes are
// separators), a missing file fails on Open, parameters bind by position, closing a connection
// rolls back a pending transaction, and tables linked with ADOX (see ADOX.cs) resolve to their file.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetFormat));
            SqliteFunction.RegisterFunction(typeof(JetYear));
            SqliteFunction.RegisterFunction(typeof(JetMonth));
            SqliteFunction.RegisterFunction(typeof(JetDay));
            SqliteFunction.RegisterFunction(typeof(JetCStr));
            SqliteFunction.RegisterFunction(typeof(JetCDbl));
            SqliteFunction.RegisterFunction(typeof(JetCInt));
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        public void Open()
        {
            string path = DataSource(ConnectionString);
            if (!File.Exists(path))
                throw new InvalidOperationException("Could not find file '" + path + "'.");
            Inner = new SqliteConnection("Data Source=" + path + ";Default Timeout=5");
            Inner.Open();
            using (SqliteCommand links = new SqliteCommand("SELECT name FROM sqlite_master WHERE name='MSysLinks'", Inner))
            {
                if (links.ExecuteScalar() == null)
                    return;
            }
            List<string> files = new List<string>();
            using (SqliteCommand links = new SqliteCommand("SELECT DISTINCT Datasource FROM MSysLinks", Inner))
            using (SqliteDataReader reader = links.ExecuteReader())
            {
                while (reader.Read())
                    files.Add(reader.GetString(0).Replace('\\', '/'));
            }
            for (int i = 0; i < files.Count; i++)
            {
                if (!File.Exists(files[i]))
                    continue;
                using (SqliteCommand attach = new SqliteCommand("ATTACH DATABASE ? AS link" + i, Inner))
                {
                    attach.Parameters.Add(new SqliteParameter { Value = files[i] });
                    attach.ExecuteNonQuery();
                }
            }
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction(), this);
        }

        public void Close()
        {
            if (Inner != null)
            {
                Inner.Dispose();
                Inner = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        internal static string DataSource(string connectionString)
        {
            foreach (string part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim().Replace('\\', '/');
            }
            return "";
        }
    }

    public class OleDbTransaction
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner, OleDbConnection connection)
        {
            Inner = inner;
            Connection = connection;
        }

        public OleDbConnection Connection { get; private set; }

        public void Commit()
        {
            Inner.Commit();
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbCommand
    {
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbCommand() : this(null, null, null)
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
        {
            CommandText = cmdText;
            Connection = connection;
            Transaction = transaction;
            Parameters = new OleDbParameterCollection();
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Build())
                return command.ExecuteNonQuery();
        }

        internal SqliteCommand Build()
        {
            SqliteCommand command = new SqliteCommand(JetSql(CommandText), Connection.Inner);
            // Without a Transaction the command still runs inside a transaction pending on the
            // SQLite connection, where OleDb throws InvalidOperationException instead.
            if (Transaction != null)
                command.Transaction = Transaction.Inner;
            foreach (object value in Parameters.Values)
                command.Parameters.Add(new SqliteParameter { Value = JetValue(value) });
            return command;
        }

        /// <summary>
        /// Jet SQL that SQLite reads differently: & joins strings, and @name placeholders bind by
        /// position. Text in quotes and names in brackets are left as they are.
        /// </summary>
        static string JetSql(string sql)
        {
            StringBuilder result = new StringBuilder();
            char quote = '\0';
            // Jet's & treats Null as an empty string, but SQLite's || makes the whole result null
            // when either side is null.
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (quote != '\0')
                {
                    result.Append(c);
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                    result.Append(c);
                }
                else if (c == '[')
                {
                    quote = ']';
                    result.Append(c);
                }
                else if (c == '&')
                    result.Append("||");
                else if (c == '@')
                {
                    while (i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_'))
                        i++;
                    result.Append('?');
                }
                else
                    result.Append(c);
            }
            return result.ToString();
        }

        /// <summary>Jet reads a dd-MMM-yyyy text as a date.</summary>
        static object JetValue(object value)
        {
            DateTime date;
            string text = value as string;
            // Every text of this shape becomes a DateTime, even when bound to a text column, where
            // Jet would store the text as it is.
            if (text != null && DateTime.TryParseExact(text, "dd-MMM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            return value;
        }
    }

    public class OleDbDataAdapter
    {
        readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
            : this(new OleDbCommand(selectCommandText, selectConnection, null))
        {
        }

        public int Fill(DataTable dataTable)
        {
            bool wasClosed = selectCommand.Connection.State != ConnectionState.Open;
            if (wasClosed)
                selectCommand.Connection.Open();
            try
            {
                using (SqliteCommand command = selectCommand.Build())
                    return new SqliteDataAdapter(command).Fill(dataTable);
            }
            finally
            {
                if (wasClosed)
                    selectCommand.Connection.Close();
            }
        }
    }

    // Jet's functions that SQLite lacks. A null argument gives null, as in Jet.
    abstract class JetFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            foreach (object arg in args)
                if (arg == null || arg is DBNull)
                    return DBNull.Value;
            return Apply(args);
        }

        protected abstract object Apply(object[] args);

        protected static DateTime Date(object value)
        {
            return value is DateTime ? (DateTime)value : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }
    }

    [SqliteFunction(Name = "FORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
    class JetFormat : JetFunction
    {
        /// <summary>
        /// The second argument is a .NET format string, not Jet's: mm is always minutes here, while
        /// in Jet it means month unless it follows an hour. A number as first argument is read as a
        /// date here, while Jet's FORMAT formats numbers too.
        /// </summary>
        protected override object Apply(object[] args) { return Date(args[0]).ToString(Convert.ToString(args[1]), CultureInfo.InvariantCulture); }
    }

    [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
    class JetYear : JetFunction
    {
        protected override object Apply(object[] args) { return Date(args[0]).Year; }
    }

    [SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
    class JetMonth : JetFunction
    {
        protected override object Apply(object[] args) { return Date(args[0]).Month; }
    }

    [SqliteFunction(Name = "DAY", Arguments = 1, FuncType = FunctionType.Scalar)]
    class JetDay : JetFunction
    {
        protected override object Apply(object[] args) { return Date(args[0]).Day; }
    }

    [SqliteFunction(Name = "CSTR", Arguments = 1, FuncType = FunctionType.Scalar)]
    class JetCStr : JetFunction
    {
        protected override object Apply(object[] args) { return Convert.ToString(args[0], CultureInfo.InvariantCulture); }
    }

    [SqliteFunction(Name = "CDBL", Arguments = 1, FuncType = FunctionType.Scalar)]
    class JetCDbl : JetFunction
    {
        protected override object Apply(object[] args) { return Convert.ToDouble(args[0], CultureInfo.InvariantCulture); }
    }

    [SqliteFunction(Name = "CINT", Arguments = 1, FuncType = FunctionType.Scalar)]
    class JetCInt : JetFunction
    {
        /// <summary>
        /// Gives a 32-bit integer; Jet's CINT gives a 16-bit Integer and overflows outside -32768
        /// to 32767.
        /// </summary>
        protected override object Apply(object[] args) { return Convert.ToInt32(args[0], CultureInfo.InvariantCulture); }
    }
}
