/*
 * Maps one row of the Zp_era table onto an object and reads or writes it through DbHelperSQL with
 * parameterized SQL. Callers fill the instance properties and then call Add or Update, while
 * Exists and the two Delete overloads are static and take key values directly. Rows are matched by
 * the ZpClassId and EraNumber pair or, in one Delete overload, by EntityId. Every write runs first
 * against the main connection string from ConnString.Instance. When ExistsZpSqlBak is true, it
 * then repeats the same statement and parameter array against the backup connection. Exists reads
 * only the main database.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;
     

namespace BriveNex
{    
    /// <summary>
    /// 数据访问类:SqlEra
    /// </summary>
    public class SqlEra
    {
        #region 属性
        /// <summary>
        /// The backing fields hold whatever callers assign and start at zero, null or
        /// default(DateTime). Nothing in this class validates them or fills them in.
        /// </summary>
        private int _EntityId;
        private int _ZpClassId;
        private int _EraNumber;
        private int _EditId;
        private string _Generation;
        private string _GenerationA;
        private string _GenerationB;
        private string _GenerationC;
        private string _Era;
        private string _HangeraA;
        private string _HangeraB;
        private string _HangeraC;
        private DateTime _gDate;

        /// <summary>
        /// 设置系统日期
        /// </summary>
        public DateTime gDate
        {
            // Add and Update write gDate to the column of the same name. It is never set
            // automatically, so if no caller assigns it, default(DateTime) is sent.
            set { _gDate = value; }
            get { return _gDate; }
        }

        /// <summary>
        /// 对象唯一标识
        /// </summary>
        public int EntityId
        {
            // EntityId is used only by Delete(int). Add leaves it out of the insert and Update
            // neither matches on it nor changes it, so after Add it still holds whatever the
            // caller set.
            set { _EntityId = value; }
            get { return _EntityId; }
        }
        /// <summary>
        /// 分类ID
        /// </summary>
        public int ZpClassId
        {
            // ZpClassId and EraNumber together form the key that Exists, Update and Delete(int,
            // int) match on. Update puts them only in its WHERE clause, never in SET, so Update
            // cannot change them.
            set { _ZpClassId = value; }
            get { return _ZpClassId; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public int EraNumber
        {
            set { _EraNumber = value; }
            get { return _EraNumber; }
        }
        /// <summary>
        /// 编写者ID
        /// </summary>
        public int EditId
        {
            // EditId appears in the Update SET list as well as in the insert, so every Update
            // replaces the stored value with this property.
            set { _EditId = value; }
            get { return _EditId; }
        }
        /// <summary>
        /// 姓名代码
        /// </summary>
        public string Generation
        {
            // Each string property maps one-to-one to an NVarChar column of the same name. A null
            // value is passed on as the parameter value as it is, because this class does no
            // DBNull substitution.
            set { _Generation = value; }
            get { return _Generation; }
        }
        /// <summary>
        /// 分组代码
        /// </summary>
        public string GenerationA
        {
            set { _GenerationA = value; }
            get { return _GenerationA; }
        }
        /// <summary>
        /// 分组代码
        /// </summary>
        public string GenerationB
        {
            set { _GenerationB = value; }
            get { return _GenerationB; }
        }
        /// <summary>
        /// 分组代码
        /// </summary>
        public string GenerationC
        {
            set { _GenerationC = value; }
            get { return _GenerationC; }
        }
        /// <summary>
        /// 辈份名称
        /// </summary>
        public string Era
        {
            set { _Era = value; }
            get { return _Era; }
        }
        /// <summary>
        /// 行辈名称
        /// </summary>
        public string HangeraA
        {
            set { _HangeraA = value; }
            get { return _HangeraA; }
        }
        /// <summary>
        /// 行辈名称
        /// </summary>
        public string HangeraB
        {
            set { _HangeraB = value; }
            get { return _HangeraB; }
        }
        /// <summary>
        /// 行辈名称
        /// </summary>
        public string HangeraC
        {
            set { _HangeraC = value; }
            get { return _HangeraC; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int ZpClassId,int EraNumber)
        {
            // Counts rows for the composite key. DbHelperSQL.Exists decides how that count becomes
            // a bool, and only the main connection is queried, never the backup.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Zp_era");
            strSql.Append(" where ZpClassId=@ZpClassId and EraNumber=@EraNumber");
            // The int parameters are declared with size 4, the byte width of a SQL int.
            SqlParameter[] parameters = {
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@EraNumber", SqlDbType.Int,4)			};
            parameters[0].Value = ZpClassId;
            parameters[1].Value = EraNumber;

            return DbHelperSQL.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // EntityId is not in the column list, so the insert never sends it. The twelve listed
            // columns pair with the twelve parameters by position.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Zp_era(");
            strSql.Append("[EditId],[ZpClassId],[EraNumber],[Generation],[GenerationA],[GenerationB],[GenerationC],[Era],[gDate],[HangeraA],[HangeraB],[HangeraC])");
            strSql.Append(" values (");
            strSql.Append("@EditId,@ZpClassId,@EraNumber,@Generation,@GenerationA,@GenerationB,@GenerationC,@Era,@gDate,@HangeraA,@HangeraB,@HangeraC)");
            // The NVarChar parameters have no declared size, so ADO.NET infers each length from
            // the value assigned.
            SqlParameter[] parameters = {
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@EraNumber", SqlDbType.Int,4),
					new SqlParameter("@Generation", SqlDbType.NVarChar),
					new SqlParameter("@GenerationA", SqlDbType.NVarChar),
					new SqlParameter("@GenerationB", SqlDbType.NVarChar),
					new SqlParameter("@GenerationC", SqlDbType.NVarChar),
					new SqlParameter("@Era", SqlDbType.NVarChar),
                    new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@HangeraA", SqlDbType.NVarChar),
					new SqlParameter("@HangeraB", SqlDbType.NVarChar),
					new SqlParameter("@HangeraC", SqlDbType.NVarChar)};
            // Values are bound by array index, so this block must follow the same order as the
            // parameters array above. Swapping two entries would bind a value to the wrong column
            // or fail on a type mismatch.
            parameters[0].Value = EditId;
            parameters[1].Value = ZpClassId;
            parameters[2].Value = EraNumber;
            parameters[3].Value = Generation;
            parameters[4].Value = GenerationA;
            parameters[5].Value = GenerationB;
            parameters[6].Value = GenerationC;
            parameters[7].Value = Era;
            parameters[8].Value = gDate;
            parameters[9].Value = HangeraA;
            parameters[10].Value = HangeraB;
            parameters[11].Value = HangeraC;

            // The main database is written first. If this call throws, the backup write never
            // runs, and nothing in this method undoes the first write if the backup call fails.
            DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                // The backup connection gets the same SQL text and the same parameters array.
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Every non-key column is overwritten from the current properties, so any property
            // left unset replaces the stored value with its default. If no row has this ZpClassId
            // and EraNumber, the statement changes nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Zp_era set ");
            strSql.Append("[Generation]=@Generation,");
            strSql.Append("[GenerationA]=@GenerationA,");
            strSql.Append("[GenerationB]=@GenerationB,");
            strSql.Append("[GenerationC]=@GenerationC,");
            strSql.Append("[Era]=@Era,");
            strSql.Append("[HangeraA]=@HangeraA,");
            strSql.Append("[HangeraB]=@HangeraB,");
            strSql.Append("[HangeraC]=@HangeraC,");
            strSql.Append("[gDate]=@gDate,");
            strSql.Append("[EditId]=@EditId");
            strSql.Append(" where ZpClassId=@ZpClassId and EraNumber=@EraNumber");
            SqlParameter[] parameters = {
					new SqlParameter("@Generation", SqlDbType.NVarChar),
					new SqlParameter("@GenerationA", SqlDbType.NVarChar),
					new SqlParameter("@GenerationB", SqlDbType.NVarChar),
					new SqlParameter("@GenerationC", SqlDbType.NVarChar),
					new SqlParameter("@Era", SqlDbType.NVarChar),
					new SqlParameter("@HangeraA", SqlDbType.NVarChar),
					new SqlParameter("@HangeraB", SqlDbType.NVarChar),
                    new SqlParameter("@HangeraC", SqlDbType.NVarChar),
                    new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@EraNumber", SqlDbType.Int,4)};
            // Indexes follow the SET order, then EditId at 9, then the two key parameters at 10
            // and 11.
            parameters[0].Value = Generation;
            parameters[1].Value = GenerationA;
            parameters[2].Value = GenerationB;
            parameters[3].Value = GenerationC;
            parameters[4].Value = Era;
            parameters[5].Value = HangeraA;
            parameters[6].Value = HangeraB;
            parameters[7].Value = HangeraC;
            parameters[8].Value = gDate;
            parameters[9].Value = EditId;
            parameters[10].Value = ZpClassId;
            parameters[11].Value = EraNumber;

            // Uses the same main-then-backup order as Add.
            DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int EntityId)
        {

            // This is the only method here keyed on EntityId. An id with no matching row deletes
            // nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Zp_era ");
            strSql.Append(" where EntityId=@EntityId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntityId", SqlDbType.Int,4)			};
            parameters[0].Value = EntityId;

            DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int ZpClassId, int EraNumber)
        {

            // Deletes by the same ZpClassId and EraNumber pair that Exists and Update use, so it
            // removes the row those calls address.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Zp_era ");
            strSql.Append(" where ZpClassId=@ZpClassId and EraNumber=@EraNumber");
            SqlParameter[] parameters = {
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@EraNumber", SqlDbType.Int,4)			};
            parameters[0].Value = ZpClassId;
            parameters[1].Value = EraNumber;

            // As in the other writes, the backup receives the statement only if ExistsZpSqlBak is
            // true at the time of the call.
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        #endregion
    }
}
