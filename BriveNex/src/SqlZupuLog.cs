/*
 * Holds one row of the zp_ZupuLog table on SQL Server in memory and writes or reads it through
 * DbHelperSQL, keyed by namecode. Callers set namecode and content on an instance before calling
 * Add or Update, because those methods read the properties rather than taking arguments, while
 * Delete takes namecode as an argument. Every write runs first on the main SQL connection and
 * then, when ExistsZpSqlBak is set, the identical statement and parameters run on the backup
 * connection. Exists and GetList are static and query only the main connection.
 */
using System.Data.SqlClient;
using DbHelper;
using System;
using System.Data;
using System.Text;

namespace BriveNex
{
    /// <summary>
    /// Each property is a plain wrapper over its backing field with no checks, so whatever namecode
    /// and content hold when a write method runs goes straight into the parameters.
    /// </summary>
    public class SqlZupuLog
    {
        private int _ID;
        private string _namecode;
        private string _content;
        private int _EditId;
        private DateTime _gDate;

        public SqlZupuLog()
        { }

        public DateTime gDate
        {
            set
            {
                _gDate = value;
            }
            get
            {
                return _gDate;
            }
        }

        public int EditId
        {
            set
            {
                _EditId = value;
            }
            get
            {
                return _EditId;
            }
        }


        public int ID
        {
            set
            {
                _ID = value;
            }
            get
            {
                return _ID;
            }
        }

        public string namecode
        {
            set
            {
                _namecode = value;
            }
            get
            {
                return _namecode;
            }
        }

        public string content
        {
            set
            {
                _content = value;
            }
            get
            {
                return _content;
            }
        }



        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string namecode)
        {
            var strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_ZupuLog ");
            strSql.Append(" where namecode=@namecode");
            SqlParameter[] parameters =
                {
                    new SqlParameter("@namecode", SqlDbType.NVarChar)			};
            parameters[0].Value = namecode;

            // DbHelperSQL.Exists decides the result from the count(1) query for rows with this
            // namecode.
            return DbHelperSQL.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            var strSql = new StringBuilder();
            strSql.Append("INSERT INTO zp_ZupuLog ");
            // Only namecode and content are inserted; ID, EditId and gDate on the instance are not
            // part of this statement.
            strSql.Append("([namecode],[content]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@namecode,@content)");
            SqlParameter[] parameters =
                {
                    new SqlParameter("@namecode", SqlDbType.NVarChar),
                    new SqlParameter("@content", SqlDbType.NVarChar)};
            parameters[0].Value = namecode;
            parameters[1].Value = content;

            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);

            // The backup insert reuses the same parameter array, so both databases receive the
            // same namecode and content, and it runs only after the main insert call returns.
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            var strSql = new StringBuilder();
            strSql.Append("update zp_ZupuLog set ");

            strSql.Append("[content]=@content ");
            // Every row with a matching namecode gets the new content, since namecode is the only
            // filter; the parameters are listed in a different order than they appear in the text,
            // and SqlClient binds them by name.
            strSql.Append(" where [namecode]=@namecode ");
            SqlParameter[] parameters =
                {
                    new SqlParameter("@namecode", SqlDbType.NVarChar),
                    new SqlParameter("@content", SqlDbType.NVarChar)};
            parameters[0].Value = namecode;
            parameters[1].Value = content;

            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);

            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string namecode)
        {
            var strSql = new StringBuilder();
            strSql.Append("delete from zp_ZupuLog ");
            strSql.Append("where namecode=@namecode");
            SqlParameter[] parameters =
                {
                    new SqlParameter("@namecode", SqlDbType.NVarChar)			};
            parameters[0].Value = namecode;

            // Removes every row with this namecode from the main database before the optional
            // backup delete runs with the same parameters.
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);

            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string strTop)
        {
            var strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            // Selects every column, so strTop "10" with strWhere " where namecode=@x" would give
            // select top 10 * FROM zp_ZupuLog  where namecode=@x.
            strSql.Append(" * ");
            strSql.Append(" FROM zp_ZupuLog ");
            // As in the OleDb list methods, strWhere is appended as-is and a null value throws on
            // Trim; no order by is added here, so which rows fill the top count is left to SQL
            // Server.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString(), ConnString.Instance.ConnStringZpSql);
        }

    }
}
