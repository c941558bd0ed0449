// Stand-in for the Jet/Access OLE DB provider (System.Data.OleDb) over SQLite; see stubs/SqliteBridge.cs.
// Mono's own System.Data.OleDb types all throw NotImplementedException, so these shadow them (CS0436).
using System.Collections.Generic;

namespace System.Data.OleDb
{
    /// <summary>The OleDbType values the project's code uses.</summary>
    public enum OleDbType
    {
        Boolean = 11,
        Integer = 3,
        Double = 5,
        Date = 7,
        VarChar = 200,
        VarBinary = 204
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dataType) { ParameterName = name; OleDbType = dataType; }
        public OleDbParameter(string name, OleDbType dataType, int size) { ParameterName = name; OleDbType = dataType; Size = size; }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }

        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public int Size { get; set; }
        public object Value { get; set; }
        internal OleDbParameterCollection Owner;
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value)
        {
            if (value.Owner != null) throw new ArgumentException("The OleDbParameter is already contained by another OleDbParameterCollection.");
            value.Owner = this;
            items.Add(value);
            return value;
        }

        public void Clear()
        {
            foreach (OleDbParameter p in items) p.Owner = null;
            items.Clear();
        }

        internal List<string> Names() { return items.ConvertAll(p => p.ParameterName); }
        internal List<object> Values() { return items.ConvertAll(p => p.Value); }
    }
}
