// Stand-in for the Jet/Access OLE DB provider (System.Data.OleDb) over SQLite; see stubs/SqliteBridge.cs.
// Parameters bind by position as Access binds them: the i-th @name in the text takes the i-th parameter,
// extra parameters are ignored.
using Mono.Data.Sqlite;
using Stubs;

namespace System.Data.OleDb
{
    /// <summary>
    /// Imitates OleDbCommand, OleDbDataReader and OleDbDataAdapter by having SqliteBridge build a
    /// SqliteCommand on the connection's inner SQLite connection; the adapter opens a closed
    /// connection for a single read, fills a table from the reader, and closes the connection
    /// again.
    /// </summary>
    public sealed class OleDbCommand : IDisposable
    {
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }
        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction) { CommandText = cmdText; Connection = connection; Transaction = transaction; }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get { return parameters; } }

        SqliteCommand Build()
        {
            if (Connection == null || Connection.inner == null) throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            return SqliteBridge.Command(Connection.inner, Transaction == null ? null : Transaction.inner, CommandText, true, parameters.Names(), parameters.Values());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand c = Build()) return c.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (OleDbDataReader r = ExecuteReader())
            {
                if (r.FieldCount == 0 || !r.Read()) return null;
                return r.GetValue(0);
            }
        }

        public OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteConnection closeWith = null;
            if ((behavior & CommandBehavior.CloseConnection) != 0)
            {
                // the reader closes the connection; the OleDbConnection lets go of it
                closeWith = Connection.inner;
            }
            OleDbDataReader r = new OleDbDataReader(Build(), closeWith);
            if (closeWith != null) Connection.inner = null;
            return r;
        }

        /// <summary>
        /// Dispose is empty in this stub, whereas the real OleDbCommand releases its resources
        /// here.
        /// </summary>
        public void Dispose() { }
    }

    public sealed class OleDbDataReader : SqliteBridgeReader
    {
        internal OleDbDataReader(SqliteCommand cmd, SqliteConnection closeWith) : base(cmd, closeWith) { }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>Adds a table named Table (Table1, ...) when the statement returns columns; any statement runs.</summary>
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
            OleDbConnection c = SelectCommand.Connection;
            bool open = c.State == ConnectionState.Closed;
            if (open) c.Open();
            try
            {
                using (OleDbDataReader r = SelectCommand.ExecuteReader()) return SqliteBridge.Fill(r, name);
            }
            finally { if (open) c.Close(); }
        }

        public void Dispose() { }
    }
}
