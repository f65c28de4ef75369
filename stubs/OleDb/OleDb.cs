// Stand-in for the Jet OLE DB provider (System.Data.OleDb), compiled as source into SELDAVIK.
// It hands every call on to SQLite through Mono.Data.Sqlite: "Data Source" names the database file,
// Provider and the Jet password are not used, SQL is passed on as written except that Jet's
// "DELETE * FROM" becomes "DELETE FROM", and "?" placeholders bind by position.
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
            Inner = new SqliteConnection("Data Source=" + DataSourceOf(connectionString));
        }

        public string ConnectionString { get; }

        public ConnectionState State => Inner.State;

        public void Open() => Inner.Open();

        public void Close() => Inner.Close();

        public void Dispose() => Inner.Dispose();

        /// <summary>The file that "Data Source" names, with Windows backslashes made slashes.</summary>
        internal static string DataSourceOf(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim().Replace('\\', '/');
            }
            throw new ArgumentException("The connection string names no Data Source.", nameof(connectionString));
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly System.Collections.Generic.List<object> Values = new System.Collections.Generic.List<object>();

        /// <summary>OLE DB binds by position: the name is not used.</summary>
        public void AddWithValue(string parameterName, object value) => Values.Add(value);
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public void Dispose()
        {
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteScalar();
        }

        /// <summary>The SQLite command: Jet's DELETE * made plain, each "?" outside quotes a positional parameter.</summary>
        internal SqliteCommand ToSqlite()
        {
            string sql = Regex.Replace(CommandText, @"^\s*DELETE\s+\*\s+FROM\b", "DELETE FROM", RegexOptions.IgnoreCase);
            var text = new StringBuilder();
            bool quoted = false;
            int position = 0;
            foreach (char c in sql)
            {
                if (c == '\'') quoted = !quoted;
                if (c == '?' && !quoted) text.Append("@p").Append(position++);
                else text.Append(c);
            }
            var command = new SqliteCommand(text.ToString(), Connection.Inner);
            for (int i = 0; i < Parameters.Values.Count; i++)
                command.Parameters.AddWithValue("@p" + i, Parameters.Values[i] ?? DBNull.Value);
            return command;
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand command = SelectCommand.ToSqlite())
                return new SqliteDataAdapter(command).Fill(dataSet);
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand command = SelectCommand.ToSqlite())
                return new SqliteDataAdapter(command).Fill(dataTable);
        }
    }

    /// <summary>Created over an adapter; nothing here asks it for commands.</summary>
    public class OleDbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            DataAdapter = adapter;
        }

        public OleDbDataAdapter DataAdapter { get; }
    }
}
