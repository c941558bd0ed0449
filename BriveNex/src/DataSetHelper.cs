/*
 * Copies the rows of one DataTable that pass a DataTable.Select filter and sort into a newly built
 * table. It can keep only a comma-separated subset of columns and only the first top rows. The
 * four-argument overload forwards with top 0, which means no limit. The new table's columns take
 * the source column names and types, and no DataRow is shared with the source.
 */
using System.Data;

namespace BriveNex
{
    /// <summary>
    /// DataTable 查询辅助类
    /// </summary>
    public class DataSetHelper
    {
        /// <summary>
        /// 按条件、排序从源表取行，放入新表
        /// </summary>
        /// <param name="tableName">新表名</param>
        /// <param name="source">源表</param>
        /// <param name="fieldList">字段列表，逗号分隔；空为全部字段</param>
        /// <param name="rowFilter">筛选条件</param>
        /// <param name="sort">排序</param>
        /// <returns>新表</returns>
        public DataTable SelectInto(string tableName, DataTable source, string fieldList, string rowFilter, string sort)
        {
            return SelectInto(tableName, source, fieldList, rowFilter, sort, 0);
        }

        /// <summary>
        /// 按条件、排序从源表取前 top 行（top 为 0 时取全部），放入新表
        /// </summary>
        public DataTable SelectInto(string tableName, DataTable source, string fieldList, string rowFilter, string sort, int top)
        {
            DataTable dt = new DataTable(tableName);
            string[] fields = null;
            // An empty field list copies every column in source order, which is what lets
            // ItemArray be added directly further down.
            if (string.IsNullOrEmpty(fieldList))
            {
                foreach (DataColumn col in source.Columns)
                    dt.Columns.Add(col.ColumnName, col.DataType);
            }
            else
            {
                fields = fieldList.Split(',');
                for (int i = 0; i < fields.Length; i++)
                {
                    fields[i] = fields[i].Trim();
                    // Each trimmed name must exist in source: an unknown name gives a null column,
                    // and reading its DataType throws.
                    dt.Columns.Add(fields[i], source.Columns[fields[i]].DataType);
                }
            }

            DataRow[] rows = source.Select(rowFilter, sort);
            for (int i = 0; i < rows.Length; i++)
            {
                // With top 3, rows 0 to 2 are copied and the loop stops at i = 3; top 0 or a
                // negative value copies every row.
                if (top > 0 && i >= top)
                    break;
                if (fields == null)
                {
                    dt.Rows.Add(rows[i].ItemArray);
                }
                else
                {
                    DataRow dr = dt.NewRow();
                    foreach (string field in fields)
                        dr[field] = rows[i][field];
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
    }
}
