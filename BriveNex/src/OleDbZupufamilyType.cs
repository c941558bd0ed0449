/*
 * Holds one row of the zp_familyType table as settable properties and writes it through DBAccess
 * with parameterized OleDb SQL. The write methods (Add, AddPart, Update, UpdatePart and Delete)
 * first run their statement on the main connection string. When
 * ConnString.Instance.ExistsZpAccessBak is true, they run the same text and parameter array again
 * on the backup connection. Exists and the two GetList overloads are static and read only from the
 * main connection. Callers set the properties first, because each write method reads them when it
 * is called.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using DbHelper;


namespace BriveNex
{
    /// <summary>
    /// 数据访问类:OleDbZupufamilyType
    /// </summary>
    public class OleDbZupufamilyType
    {
        #region 定义变量


        private int _ID;
        private string _familyType;
        private int _familyID;
        private int _cparentid;
        private int _corder;
        private int _cshows;
        /// <summary>
        /// Until it is set this is DateTime.MinValue, and Update is the only method here that sends
        /// it to the database.
        /// </summary>
        private DateTime _gDate;
        #endregion

        #region 属性器
        /// <summary>
        /// 加入日期
        /// </summary>
        public DateTime gDate
        {
            set { _gDate = value; }
            get { return _gDate; }
        }
        /// <summary>
        /// 分类主键ID,ID值
        /// </summary>
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }

        /// <summary>
        /// 系列分类
        /// </summary>
        public string familyType
        {
            get { return _familyType; }
            set { _familyType = value; }
        }

        /// <summary>
        /// 分类ID
        /// </summary>
        public int familyID
        {
            set { _familyID = value; }
            get { return _familyID; }
        }

        /// <summary>
        /// 上级ID
        /// </summary>
        public int cParentID
        {
            get { return _cparentid; }
            set { _cparentid = value; }
        }

        /// <summary>
        /// 排序
        /// </summary>
        public int cOrder
        {
            get { return _corder; }
            set { _corder = value; }
        }

        /// <summary>
        /// 显示数量
        /// </summary>
        public int cshows
        {
            get { return _cshows; }
            set { _cshows = value; }
        }
        #endregion


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string familyID)
        {
            // Counts the rows whose familyID matches and lets DBAccess.Exists turn that count into
            // a bool. The string argument goes into an Integer parameter, so it is converted when
            // the command runs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_familyType ");
            strSql.Append(" where familyID=@familyID");
            OleDbParameter[] parameters = new OleDbParameter[]{
					new OleDbParameter("@familyID", OleDbType.Integer)};
            parameters[0].Value = familyID;

            return DBAccess.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO zp_familyType ");
            // ID and gDate are not in the column list, so their values on the new row come from
            // the database and not from this object.
            strSql.Append(" ([familyID],[familyType],[cParentID],[cOrder],[cshows]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@familyID,@familyType,@cParentID,@cOrder,@cshows) ");

            // OleDb binds parameters by position, not by name, so the array order must match the
            // order of the placeholders in the SQL text.
            OleDbParameter[] parameters = {
					new OleDbParameter("@familyID", OleDbType.Integer),
					new OleDbParameter("@familyType", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cshows", OleDbType.Integer)};

            parameters[0].Value = this.familyID;
            parameters[1].Value = this.familyType;
            parameters[2].Value = this.cParentID;
            parameters[3].Value = this.cOrder;
            parameters[4].Value = this.cshows;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            // The backup store gets the same statement text and the same parameter array as the
            // main store, so both receive identical values.
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }


        /// <summary>
        /// Inserts only familyID and familyType, so the other columns get whatever the database
        /// supplies rather than this object's cParentID, cOrder or cshows.
        /// </summary>
        public void AddPart()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO zp_familyType ");
            strSql.Append(" ([familyID],[familyType]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@familyID,@familyType) ");

            OleDbParameter[] parameters = {
					new OleDbParameter("@familyID", OleDbType.Integer),
					new OleDbParameter("@familyType", OleDbType.VarChar)};

            parameters[0].Value = this.familyID;
            parameters[1].Value = this.familyType;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }



        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_familyType SET ");
            strSql.Append(" [familyType]=@familyType,[cParentID]=@cParentID,");
            strSql.Append(" [cOrder]=@cOrder,[cshows]=@cshows,[gDate]=@gDate ");
            // Rows are matched on familyID and not on ID, so every row that shares this familyID
            // is overwritten with the same values.
            strSql.Append(" WHERE [familyID]=@familyID");

            // familyID comes last because its placeholder is in the WHERE clause after all the SET
            // placeholders, and OleDb binds by position.
            OleDbParameter[] parameters = {
					new OleDbParameter("@familyType", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cshows", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@familyID", OleDbType.Integer)
                                          };

            parameters[0].Value = this.familyType;
            parameters[1].Value = this.cParentID;
            parameters[2].Value = this.cOrder;
            parameters[3].Value = this.cshows;
            parameters[4].Value = this.gDate;
            parameters[5].Value = this.familyID;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }


        /// <summary>
        /// Changes only the familyType text of the rows with this familyID and leaves cParentID,
        /// cOrder, cshows and gDate as they are.
        /// </summary>
        public void UpdatePart()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_familyType SET ");
            strSql.Append(" [familyType]=@familyType ");
            strSql.Append(" WHERE [familyID]=@familyID");

            OleDbParameter[] parameters = {
					new OleDbParameter("@familyType", OleDbType.VarChar),
					new OleDbParameter("@familyID", OleDbType.Integer)
                                          };

            parameters[0].Value = this.familyType;
            parameters[1].Value = this.familyID;
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {

            // Deletes by the ID column and not by familyID. The ID argument hides the ID property,
            // so the value passed in is used and the property is ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from zp_familyType ");
            strSql.Append("where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer) };
            parameters[0].Value = ID;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [familyID],[familyType] ");
            strSql.Append(" FROM zp_familyType ");
            // strWhere is appended word for word after the FROM clause, so it must carry its own
            // WHERE keyword and must not contain an ORDER BY, because one is added next. A string
            // that is empty or only whitespace adds nothing, and a null string makes Trim throw.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by familyID asc");
            // The list has only familyID and familyType, sorted by familyID from low to high, and
            // it is always read from the main connection.
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(string strWhere, string strTop)
        {
            int top;
            // If the parse fails, top stays 0, so "abc" gives "select top 0" and an empty result,
            // while "5" gives "select top 5 [familyID],[familyType]".
            int.TryParse(strTop, out top);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(top);
            strSql.Append(" [familyID],[familyType] ");
            strSql.Append(" FROM zp_familyType ");
            if (strWhere.Trim() != "")
            {
                // This uses the same WHERE rules as the single-argument overload, and the TOP
                // limit is applied after the order by familyID.
                strSql.Append(strWhere);
            }
            strSql.Append(" order by familyID asc");

            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }

    }
}
