using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using BriveNex;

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

        /// <summary>
        /// 支派绑定：当前族谱的支派 (the branches of GlobalParams.allclassId) into each combo box; returns them.
        /// </summary>
        internal static DataTable BindBranches(params ComboBox[] boxes)
        {
            DataTable dt = Query("select classid,cname,cParentid,corder,cshows from zp_class where EditId < 32 and classid in (@ids) order by corder,cshows", GlobalParams.Instance.allclassId);
            foreach (ComboBox box in boxes)
            {
                dbComboBox.Instance.DropDownListAddTree(box, dt, "");
            }
            return dt;
        }

        /// <summary>
        /// The shown branches of the current genealogy, as FormPrintImg lists them (cShows > 0, not under cParentId 3).
        /// </summary>
        internal static DataTable ShownBranches()
        {
            return Query("select classid,cname,cParentid,corder,cshows from zp_class where editId < 32 and cShows > 0 and cParentId <>3 and classid in (@ids) order by corder,cshows", GlobalParams.Instance.allclassId);
        }

        /// <summary>
        /// Runs sql on the local file with @zpClassId bound to the branch chosen in the combo box; null when none is chosen.
        /// </summary>
        internal static DataTable ForBranch(string sql, ComboBox zpClass)
        {
            if (zpClass.SelectedValue == null || !PageValidate.IsNumber(zpClass.SelectedValue.ToString()))
            {
                return null;
            }
            OleDbParameter[] parameters = { new OleDbParameter("@zpClassId", OleDbType.Integer) };
            parameters[0].Value = int.Parse(zpClass.SelectedValue.ToString());
            return DbHelper.DBAccess.Query(sql, DbHelper.ConnString.Instance.GetAccessConnStr(2), parameters).Tables[0];
        }
    }
}
