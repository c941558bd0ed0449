using System.Data;
using System.Data.OleDb;

namespace DaltaVik
{
    /// <summary>
    /// Reads of the local file (connection slot 2, as DbEngine.GetList(sql, 2, true)) limited to a comma list of ids
    /// (GlobalParams.allclassId), with the ids as parameters: the one "@ids" in sql, inside "in (...)", becomes one
    /// placeholder per id (@c0,@c1,...), each bound in order as an Integer parameter.
    /// </summary>
    internal static class LocalSql
    {
        internal static DataTable Query(string sql, string ids)
        {
            string[] list = ids.Split(',');
            string[] names = new string[list.Length];
            OleDbParameter[] p = new OleDbParameter[list.Length];
            for (int i = 0; i < list.Length; i++)
            {
                names[i] = "@c" + i;
                p[i] = new OleDbParameter(names[i], OleDbType.Integer);
                p[i].Value = int.Parse(list[i]);
            }
            return DbHelper.DBAccess.Query(sql.Replace("@ids", string.Join(",", names)), DbHelper.ConnString.Instance.GetAccessConnStr(2), p).Tables[0];
        }
    }
}
