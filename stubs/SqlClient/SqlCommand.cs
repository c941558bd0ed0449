// Stand-in for the remote SQL Server (System.Data.SqlClient) over SQLite; see stubs/SqliteBridge.cs.
// Parameters bind by name, as SQL Server binds them.
using Mono.Data.Sqlite;
using Stubs;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : IDisposable
    {
        readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand(string cmdText, SqlConnection connection) { CommandText = cmdText; Connection = connection; }
        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction) { CommandText = cmdText; Connection = connection; Transaction = transaction; }

        public string CommandText { get; set; }
        public SqlConnection Connection { get; set; }
        public SqlTransaction Transaction { get; set; }
        public SqlParameterCollection Parameters { get { return parameters; } }

        SqliteCommand Build()
        {
            if (Connection == null || Connection.inner == null) throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            return SqliteBridge.Command(Connection.inner, Transaction == null ? null : Transaction.inner, CommandText, false, parameters.Names(), parameters.Values());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand c = Build()) return c.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqlDataReader r = ExecuteReader())
            {
                if (r.FieldCount == 0 || !r.Read()) return null;
                return r.GetValue(0);
            }
        }

        public SqlDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }

        public SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteConnection closeWith = null;
            if ((behavior & CommandBehavior.CloseConnection) != 0) closeWith = Connection.inner;
            SqlDataReader r = new SqlDataReader(Build(), closeWith);
            if (closeWith != null) Connection.inner = null;
            return r;
        }

        public void Dispose() { }
    }

    public sealed class SqlDataReader : SqliteBridgeReader
    {
        internal SqlDataReader(SqliteCommand cmd, SqliteConnection closeWith) : base(cmd, closeWith) { }
    }

    public sealed class SqlDataAdapter : IDisposable
    {
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }

        public SqlCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            string name = "Table";
            for (int k = 1; dataSet.Tables.Contains(name); k++) name = "Table" + k;
            DataTable t = Run(name);
            if (t == null) return 0;
            dataSet.Tables.Add(t);
            return t.Rows.Count;
        }

        public int Fill(DataTable dataTable)
        {
            DataTable t = Run(dataTable.TableName);
            if (t == null) return 0;
            dataTable.Merge(t);
            return t.Rows.Count;
        }

        DataTable Run(string name)
        {
            SqlConnection c = SelectCommand.Connection;
            bool open = c.State == ConnectionState.Closed;
            if (open) c.Open();
            try
            {
                using (SqlDataReader r = SelectCommand.ExecuteReader()) return SqliteBridge.Fill(r, name);
            }
            finally { if (open) c.Close(); }
        }

        public void Dispose() { }
    }
}
