/*
 * Builds a comma list that starts with "0" and holds the distinct abcID and xsID values from
 * zp_classlink, optionally limited to the xsIDs that SysInfo.getzpsur returns for a tid.
 */
using System;
using System.Data;

namespace BriveNex
{
	/// <summary>
	/// 数据访问类:SqlZupuA
	/// </summary>
	public class SqlZupuA
	{
		/// <summary>
		/// 取 tid 所关联姓氏的 abcid、xsid 列表（以 "0" 开头，逗号分隔，不重复），
		/// 与 NewZpgeneal.xml 分支一样，从 zp_classlink 中按 xsid 过滤
		/// </summary>
		/// <param name="tid">栏目ID，空时不过滤</param>
		/// <returns>"0,abcid,xsid,..."</returns>
		public static string getXsid(string tid)
		{
			string tempresult = "0";
			DataTable dt = DbHelperSQL.Query("select abcID,xsID from zp_classlink", DbHelper.ConnString.Instance.ConnStringZpSql).Tables[0];
			DataView dv = dt.DefaultView;
			if (tid != null && tid != "")
			{
				string allclassid = SysInfo.getzpsur(tid);
				// If a tid is given but getzpsur returns "", the filter becomes xsID IN (0) rather
				// than matching everything.
				dv.RowFilter = "xsID IN (" + (allclassid == "" ? "0" : allclassid) + ")";
			}
			if (dv.Count > 0)
			{
				tempresult += ",";
				for (int i = 0; i < dv.Count; i++)
				{
					// Duplicates are found by searching for ",value,". For example, rows (5,7) and
					// (5,9) build "0,5,7,9," before getReplaceStr; when no row passes the filter,
					// the result stays "0".
					if (tempresult.IndexOf("," + dv[i]["abcID"].ToString() + ",") == -1)
					{
						tempresult += dv[i]["abcID"].ToString();
						tempresult += ",";
					}
					if (tempresult.IndexOf("," + dv[i]["xsID"].ToString() + ",") == -1)
					{
						tempresult += dv[i]["xsID"].ToString();
						tempresult += ",";
					}
				}
				tempresult = NewsCode.getReplaceStr(tempresult);
			}
			return tempresult;
		}
	}
}
