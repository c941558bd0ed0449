// Stand-in for the Jet/Access OLE DB provider (System.Data.OleDb) over SQLite; see stubs/SqliteBridge.cs.
// "Data Source" of the connection string names the data file (a SQLite file here, e.g. AppData\DaltaVik.KFA);
// a missing file is created from the .sql of the same base name beside it (DaltaVik.KFA <- DaltaVik.sql).
using System.IO;
using Mono.Data.Sqlite;
using Stubs;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection inner;

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }
        public ConnectionState State { get { return inner == null ? ConnectionState.Closed : ConnectionState.Open; } }

        /// <summary>The data file named by Data Source.</summary>
        public string DataSource { get { return SqliteBridge.LocalPath(SqliteBridge.ConnValue(ConnectionString, "Data Source")); } }

        public void Open()
        {
            if (inner != null) throw new InvalidOperationException("The connection is already open.");
            string file = Path.GetFullPath(DataSource);
            inner = SqliteBridge.Open(file, Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + ".sql"));
        }

        public void Close()
        {
            if (inner == null) return;
            inner.Close();
            inner.Dispose();
            inner = null;
        }

        public void Dispose() { Close(); }

        public OleDbTransaction BeginTransaction()
        {
            if (inner == null) throw new InvalidOperationException("The connection is not open.");
            return new OleDbTransaction(inner.BeginTransaction());
        }
    }

    public sealed class OleDbTransaction : IDisposable
    {
        internal SqliteTransaction inner;
        internal OleDbTransaction(SqliteTransaction t) { inner = t; }
        public void Commit() { inner.Commit(); }
        public void Rollback() { inner.Rollback(); }
        public void Dispose() { inner.Dispose(); }
    }
}
