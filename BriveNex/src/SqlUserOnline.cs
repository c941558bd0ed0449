/*
 * Reads and writes the UserOnline visit table and the ipfilter and ipaddress tables, always
 * through the ConnStringOnline connection and the DbHelperSQL helpers. Instance methods send the
 * object's current property values as SQL parameters, so callers must set the properties a method
 * uses before calling it. Static methods take their input as arguments and return DataSets, counts
 * or next numbers. A visit row is written by Add and keyed by SessionID, and UserNameUpdate and
 * endTimeUpdate later fill in more of it through that key. Clean-up methods remove anonymous rows,
 * either by filtered IP or by age.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;
namespace BriveNex
{
	/// <summary>
	/// 数据访问类:SqlUserOnline
	/// </summary>
    public class SqlUserOnline
	{
		private int _ID;
		private string _SessionID;
		private string _UserName;
		private string _IPAddress;
		private string _ActUrl;
		private DateTime _ComeTime;
		private DateTime _endTime;
		/// <summary>
		/// Delete() uses groupmaxid and groupid together as the key for the rows it removes.
		/// </summary>
		private int _groupmaxid;
		private int _groupid;
		/// <summary>
		/// IP段
		/// </summary>
		private string _ip;
		/// <summary>
		/// Sent to the ipaddress table as SQL Float columns by Addipaddress; Updateipaddress never
		/// changes them.
		/// </summary>
		private float _ip1;
		private float _ip2;
		private string _country;
		private string _city;
		public SqlUserOnline()
		{}
		#region Model

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        
        public float ip1
        {
            set { _ip1 = value; }
            get { return _ip1; }
        }
        public float ip2
        {
            set { _ip2 = value; }
            get { return _ip2; }
        }
        public string country
        {
            set { _country = value; }
            get { return _country; }
        }
        public string city
        {
            set { _city = value; }
            get { return _city; }
        }
		public int groupmaxid
		{
			set{ _groupmaxid=value;}
			get{return _groupmaxid;}
		}
		public string SessionID
		{
			set{ _SessionID=value;}
			get{return _SessionID;}
		}		
        public int groupid
        {
            set { _groupid = value; }
            get { return _groupid; }
        }	
		public string UserName
		{
			set{ _UserName=value;}
			get{return _UserName;}
		}
		public string IPAddress
		{
			set{ _IPAddress=value;}
			get{return _IPAddress;}
		}
		public string ActUrl
		{
			set{ _ActUrl=value;}
			get{return _ActUrl;}
		}
		public DateTime ComeTime
		{
			set{ _ComeTime=value;}
			get{return _ComeTime;}
		}
		public DateTime endTime
		{
			set{ _endTime=value;}
			get{return _endTime;}
		}
		/// <summary>
		/// IP段
		/// </summary>
		public string ip
		{
			set{ _ip=value;}
			get{return _ip;}
		}
		#endregion Model

		#region  BasicMethod

        /// <summary>
        /// Inserts only IPAddress, ActUrl, ComeTime, groupid and SessionID, so UserName, endTime
        /// and groupmaxid are left to the table's defaults until a later update sets them.
        /// </summary>
        public void Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into UserOnline(");
            strSql.Append("[IPAddress],[ActUrl],[ComeTime],[groupid],[SessionID])");
            strSql.Append(" values (");
            strSql.Append("@IPAddress,@ActUrl,@ComeTime,@groupid,@SessionID)");
            SqlParameter[] parameters = {
					new SqlParameter("@IPAddress",SqlDbType.NVarChar),
					new SqlParameter("@ActUrl",SqlDbType.NVarChar),
					new SqlParameter("@ComeTime",SqlDbType.DateTime),
                    new SqlParameter("@groupid",SqlDbType.Int,4),
                    new SqlParameter("@SessionID",SqlDbType.NVarChar)};
            parameters[0].Value = IPAddress;
            parameters[1].Value = ActUrl;
            parameters[2].Value = ComeTime;
            parameters[3].Value = groupid;
            parameters[4].Value = SessionID;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnline, parameters);
        }
        /// <summary>
        /// Returns true when at least one ipfilter row matches the given text exactly.
        /// </summary>
        public static bool ipExists(string ip)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 ip from ipfilter ");
            strSql.Append(" where ip='");
            // A null argument becomes an empty string, and each single quote is doubled to keep
            // the literal closed, so O'Brien is sent as 'O''Brien'.
            strSql.Append((ip ?? "").Replace("'", "''"));
            strSql.Append("'");

            DataSet ds = DbHelperSQL.Query(strSql.ToString(), ConnString.Instance.ConnStringOnline);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Writes the ip property as a new ipfilter row; the insert runs whether or not ipExists
        /// would find the value already there.
        /// </summary>
        public void Addip()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into ipfilter (");
            strSql.Append("[ip])");
            strSql.Append(" values (");
            strSql.Append("@ip)");
            SqlParameter[] parameters = {
					new SqlParameter("@ip",SqlDbType.NVarChar)};
            parameters[0].Value = ip;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnline, parameters);
        }
        /// <summary>
        /// Writes a new ipaddress row from ip1, ip2, country and city; the row's ID is not sent.
        /// </summary>
        public void Addipaddress()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into ipaddress (");
            strSql.Append("[ip1],[ip2],[country],[city])");
            strSql.Append(" values (");
            strSql.Append("@ip1,@ip2,@country,@city)");
            SqlParameter[] parameters = {
					new SqlParameter("@ip1",SqlDbType.Float),
					new SqlParameter("@ip2",SqlDbType.Float),
                    new SqlParameter("@country",SqlDbType.NVarChar),
					new SqlParameter("@city",SqlDbType.NVarChar)};
            parameters[0].Value = ip1;
            parameters[1].Value = ip2;
            parameters[2].Value = country;
            parameters[3].Value = city;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnline, parameters);
        }
        /// <summary>
        /// 登陆后修改UserName
        /// </summary>
        public void UserNameUpdate()
        {
            // Every UserOnline row with the same SessionID gets the name, so a session with
            // several visit rows has all of them updated.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update UserOnline set ");
            strSql.Append("[UserName]=@UserName");
            strSql.Append(" where [SessionID]=@SessionID ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.NVarChar),
                    new SqlParameter("@SessionID", SqlDbType.NVarChar)};
            parameters[0].Value = UserName;
            parameters[1].Value = SessionID;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnline, parameters);
        }
        /// <summary>
        /// Like UserNameUpdate, this matches on SessionID and sets endTime on every row of that
        /// session.
        /// </summary>
        public void endTimeUpdate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update UserOnline set ");
            strSql.Append("[endTime]=@endTime");
            strSql.Append(" where [SessionID]=@SessionID ");
            SqlParameter[] parameters = {
					new SqlParameter("@endTime", SqlDbType.DateTime),
                    new SqlParameter("@SessionID", SqlDbType.NVarChar)};
            parameters[0].Value = endTime;
            parameters[1].Value = SessionID;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnline, parameters);
        }
        /// <summary>
        /// Changes only country and city of the ipaddress row whose ID equals the ID property.
        /// </summary>
        public void Updateipaddress()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ipaddress set ");
            strSql.Append("[country]=@country,");
            strSql.Append("[city]=@city");
            strSql.Append(" where [ID]=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@country", SqlDbType.NVarChar),
                    new SqlParameter("@city", SqlDbType.NVarChar),
                    new SqlParameter("@ID", SqlDbType.Int,4)};
            parameters[0].Value = country;
            parameters[1].Value = city;
            parameters[2].Value = ID;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnline, parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int ID)
        {
            // Uses the ID argument, not the instance's ID property.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from UserOnline ");
            strSql.Append(" where [ID]=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)
			};
            parameters[0].Value = ID;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnline, parameters);
        }
        /// <summary>
        /// Removes every UserOnline row that has both the current groupmaxid and groupid values.
        /// </summary>
        public void Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from UserOnline ");
            strSql.Append(" where [groupmaxid]=@groupmaxid and [groupid]=@groupid ");
            SqlParameter[] parameters = {
					new SqlParameter("@groupmaxid", SqlDbType.Int,4),
					new SqlParameter("@groupid", SqlDbType.Int,4)};
            parameters[0].Value = groupmaxid;
            parameters[1].Value = groupid;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnline, parameters);
        }
        /// <summary>
        /// Removes UserOnline rows that have an empty or NULL user name and whose ipaddress appears
        /// in ipfilter; rows with a user name stay. The statement runs through Query, not
        /// ExecuteSql.
        /// </summary>
        public void Deleteip()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from UserOnline ");
            strSql.Append(" where (username ='' or username IS NULL) and ipaddress in (select distinct ip from ipfilter)");

            DbHelperSQL.Query(strSql.ToString(), ConnString.Instance.ConnStringOnline);
        }
        public static void DeleteDate()
        {
            // The cutoff uses the local clock; if now is 31 March 10:00, rows with ComeTime before
            // 1 March 10:00 are removed.
            DateTime date = DateTime.Now.AddDays(-30);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from UserOnline ");
            // Only anonymous rows (UserName empty or NULL) are aged out; named rows stay at any
            // age.
            strSql.Append(" where (username ='' or username IS NULL) and [ComeTime] <@ComeTime ");
            SqlParameter[] parameters = {
					new SqlParameter("@ComeTime", SqlDbType.DateTime)
			};
            parameters[0].Value = date;

            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnline, parameters);
        }
        /// <summary>
        /// Uses only the ID argument; none of the instance properties are read.
        /// </summary>
        public void Deleteipfilter(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ipfilter ");
            strSql.Append(" where [ID]=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)
			};
            parameters[0].Value = ID;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnline, parameters);
        }
        /// <summary>
        /// Uses only the ID argument, deleting one ipaddress row by its ID.
        /// </summary>
        public void Deleteipaddress(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ipaddress ");
            strSql.Append(" where [ID]=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)
			};
            parameters[0].Value = ID;
            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnline, parameters);
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetmaxID()
        {

            // Starts at 1 so that an empty table, a NULL id or an empty id all give 1.
            int returns = 1;
            string strsql = "select top 1 id from UserOnline order by id desc";
            DataTable dt = DbHelperSQL.Query(strsql, ConnString.Instance.ConnStringOnline).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["id"] != DBNull.Value && dt.Rows[0]["id"].ToString() != "")
                {
                    // The highest id plus one: if the top id is 41, the result is 42.
                    returns = int.Parse(dt.Rows[0]["id"].ToString());
                    returns++;
                }
            }
            return returns;
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetmaxGroupID()
        {
            // Same scheme as GetmaxID, but limited to rows whose groupid equals
            // ConnString.Instance.WebIdValue; if the top groupmaxid there is 7, the result is 8.
            int returns = 1;
            string strsql = "select top 1 groupmaxid from UserOnline where groupid =" + ConnString.Instance.WebIdValue.ToString() + " order by groupmaxid desc";
            DataTable dt = DbHelperSQL.Query(strsql, ConnString.Instance.ConnStringOnline).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["groupmaxid"] != DBNull.Value && dt.Rows[0]["groupmaxid"].ToString() != "")
                {
                    returns = int.Parse(dt.Rows[0]["groupmaxid"].ToString());
                    returns++;
                }
            }
            return returns;
        }
        /// <summary>
        /// Rows come back with the highest id first.
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [SessionID],[UserName],[IPAddress],[ActUrl],[groupmaxid],[groupid],[ComeTime],[endTime],[ID] ");
            strSql.Append(" FROM UserOnline ");
            strSql.Append(" where SessionID<>'' ");
            // strWhere is appended straight after "where SessionID<>'' ", so a non-blank value
            // must start with a connective such as " and groupid=3"; blank text returns every row
            // with a non-empty SessionID, and null throws at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by id desc");
            return DbHelperSQL.Query(strSql.ToString(), ConnString.Instance.ConnStringOnline);
        }
        public static DataSet GetList(string strWhere, string strTop)
        {
            StringBuilder strSql = new StringBuilder();
            // strTop is inserted as text, so "10" gives "select top 10 [SessionID],..." and a
            // blank value leaves the statement incomplete.
            strSql.Append("select top " + strTop);
            strSql.Append(" [SessionID],[UserName],[IPAddress],[ActUrl],[groupmaxid],[groupid],[ComeTime],[endTime],[ID] ");
            strSql.Append(" FROM UserOnline ");
            strSql.Append(" where SessionID<>'' ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by id desc");
            return DbHelperSQL.Query(strSql.ToString(), ConnString.Instance.ConnStringOnline);
        }
        public static DataSet GetList(string strWhere,string groupid, string strTop)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + strTop);
            strSql.Append(" [SessionID],[UserName],[IPAddress],[ActUrl],[groupmaxid],[groupid],[ComeTime],[endTime],[ID] ");
            strSql.Append(" FROM UserOnline ");
            // groupid is spliced in as text and takes the place of the SessionID<>'' filter, so
            // rows with an empty SessionID are included here; strWhere must again begin with a
            // connective such as " and".
            strSql.Append(" where groupid =" + groupid + " ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by id desc");
            return DbHelperSQL.Query(strSql.ToString(), ConnString.Instance.ConnStringOnline);
        }
        /// <summary>
        /// The statement has no WHERE clause of its own, so a non-blank strWhere must itself begin
        /// with "where".
        /// </summary>
        public static DataSet GetListipaddress(string strWhere, string strTop)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + strTop);
            strSql.Append(" [id],[ip1],[ip2],[country],[city] ");
            strSql.Append(" FROM ipaddress ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by id desc");
            return DbHelperSQL.Query(strSql.ToString(), ConnString.Instance.ConnStringOnline);
        }
        /// <summary>
        /// Gives the same number as GetmaxGroupID, written as 1 plus the top groupmaxid: a top
        /// value of 7 gives 8, and no rows or a NULL value give 1.
        /// </summary>
        public static int GetmainID()
        {
            int returns = 1;
            string strsql = "select top 1 groupmaxid from UserOnline where groupid =" + ConnString.Instance.WebIdValue.ToString() + " order by groupmaxid desc";
            DataTable dt = DbHelperSQL.Query(strsql, ConnString.Instance.ConnStringOnline).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["groupmaxid"] != DBNull.Value && dt.Rows[0]["groupmaxid"].ToString() != "")
            {
                returns = returns + int.Parse(dt.Rows[0]["groupmaxid"].ToString());
            }
            return returns;
        }

        /// <summary>
        /// There is no built-in WHERE here either, so a non-blank strWhere must start with "where";
        /// blank text counts every UserOnline row.
        /// </summary>
        public static int GetCount(string strWhere)
        {
            int returns = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM UserOnline ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // ExecuteCount runs the count(1) query and its result is returned as is.
            returns = DbHelperSQL.ExecuteCount(strSql.ToString(), ConnString.Instance.ConnStringOnline);
            return returns;
        }
        #endregion  BasicMethod
    }
}
