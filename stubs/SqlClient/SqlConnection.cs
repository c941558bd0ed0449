// Stand-in for the remote SQL Server (System.Data.SqlClient) over SQLite; see stubs/SqliteBridge.cs.
// Each database (Initial Catalog) is the SQLite file AppData\web\<catalog>.db under the data folder (the exe's
// folder, or AppDomain data "DataDirectory" when set); a missing one is created from AppData\<catalog>.sql,
// the DDL the local database is made from. The server named by Data Source is not contacted.
// Mono's own SqlParameter and SqlDbType serve as they are.
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;
using Stubs;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        internal SqliteConnection inner;

        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }
        public ConnectionState State { get { return inner == null ? ConnectionState.Closed : ConnectionState.Open; } }
        public string Database { get { return SqliteBridge.ConnValue(ConnectionString, "Initial Catalog", "Database"); } }

        public void Open()
        {
            if (inner != null) throw new InvalidOperationException("The connection is already open.");
            string db = Database;
            if (db.Length == 0) throw new InvalidOperationException("The connection string names no Initial Catalog.");
            string appData = Path.Combine(SqliteBridge.DataDirectory, "AppData");
            inner = SqliteBridge.Open(Path.Combine(Path.Combine(appData, "web"), db + ".db"), Path.Combine(appData, db + ".sql"));
        }

        public void Close()
        {
            if (inner == null) return;
            inner.Close();
            inner.Dispose();
            inner = null;
        }

        public void Dispose() { Close(); }

        public SqlTransaction BeginTransaction()
        {
            if (inner == null) throw new InvalidOperationException("The connection is not open.");
            return new SqlTransaction(inner.BeginTransaction());
        }
    }

    public sealed class SqlTransaction : IDisposable
    {
        internal SqliteTransaction inner;
        internal SqlTransaction(SqliteTransaction t) { inner = t; }
        public void Commit() { inner.Commit(); }
        public void Rollback() { inner.Rollback(); }
        public void Dispose() { inner.Dispose(); }
    }

    public sealed class SqlParameterCollection
    {
        internal readonly List<SqlParameter> items = new List<SqlParameter>();
        public SqlParameter Add(SqlParameter value) { items.Add(value); return value; }
        public void Clear() { items.Clear(); }
        internal List<string> Names() { return items.ConvertAll(p => p.ParameterName); }
        internal List<object> Values() { return items.ConvertAll(p => p.Value); }
    }
}
