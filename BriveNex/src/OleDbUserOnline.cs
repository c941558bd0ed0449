/*
 * Keeps a log of online visitors in an Access database through OleDb, using three tables:
 * UserOnline holds one row per session visit, ipfilter lists filtered addresses, and ipaddress
 * holds IP ranges with a country and city. Instance methods work on the properties the caller has
 * set beforehand, so SessionID must be assigned before UserNameUpdate or endTimeUpdate, and
 * groupmaxid and groupid before the parameterless Delete. Static methods take their inputs as
 * arguments or read them from ConnString.Instance. Every statement goes through DBAccess against
 * the ConnStringOnlineAccess connection string.
 */
using System;
using System.Web;
using System.IO;
using System.Data;
using System.Text;
using System.Data.OleDb;
using DbHelper;

namespace BriveNex
{ 
	/// <summary>
	/// 实体类 UserOnline。
	/// </summary> 
	public class OleDbUserOnline
	{
        /// <summary>
        /// Used as the row key by Updateipaddress; the static Delete and the Delete* methods that
        /// take an id argument ignore this field.
        /// </summary>
        private int _ID;
        private string _SessionID;
        private string _UserName;
        private string _IPAddress;
        private string _ActUrl;
        private DateTime _ComeTime;
        private DateTime _endTime;
        /// <summary>
        /// Together with _groupid this is the key of the parameterless Delete; GetmaxGroupID gives
        /// the next free value for the groupid equal to WebIdValue.
        /// </summary>
        private int _groupmaxid;
        private int _groupid;
        private string _ip;
        /// <summary>
        /// Range bounds of an ipaddress row; only Addipaddress writes them, and Updateipaddress
        /// leaves them as stored.
        /// </summary>
        private float _ip1;
        private float _ip2;
        private string _country;
        private string _city;

        public OleDbUserOnline()
        { }
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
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
            set { _groupmaxid = value; }
            get { return _groupmaxid; }
        }
        public string SessionID
        {
            set { _SessionID = value; }
            get { return _SessionID; }
        }
        public int groupid
        {
            set { _groupid = value; }
            get { return _groupid; }
        }
        public string UserName
        {
            set { _UserName = value; }
            get { return _UserName; }
        }
        public string IPAddress
        {
            set { _IPAddress = value; }
            get { return _IPAddress; }
        }
        public string ActUrl
        {
            set { _ActUrl = value; }
            get { return _ActUrl; }
        }
        public DateTime ComeTime
        {
            set { _ComeTime = value; }
            get { return _ComeTime; }
        }
        public DateTime endTime
        {
            set { _endTime = value; }
            get { return _endTime; }
        }
        public string ip
        {
            set { _ip = value; }
            get { return _ip; }
        }
        #region  Method
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Writes only IPAddress, ActUrl, ComeTime, groupid and SessionID; UserName and endTime
            // are filled in later by UserNameUpdate and endTimeUpdate, which find the row by the
            // same SessionID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into UserOnline(");
            strSql.Append("[IPAddress],[ActUrl],[ComeTime],[groupid],[SessionID])");
            strSql.Append(" values (");
            strSql.Append("@IPAddress,@ActUrl,@ComeTime,@groupid,@SessionID)");

            // The OleDb provider binds parameters by position, not by name, so this array must
            // stay in the same order as the placeholders in the VALUES list.
            OleDbParameter[] parameters = {
                                          new OleDbParameter("@IPAddress", OleDbType.VarChar),
                                          new OleDbParameter("@ActUrl", OleDbType.VarChar),
                                          new OleDbParameter("@ComeTime", OleDbType.Date),
                                        new OleDbParameter("@groupid",OleDbType.Integer),
					new OleDbParameter("@SessionID", OleDbType.VarChar)};
            parameters[0].Value = IPAddress;
            parameters[1].Value = ActUrl;
            parameters[2].Value = ComeTime;
            parameters[3].Value = groupid;
            parameters[4].Value = SessionID;
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess, parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool ipExists(string ip)
        {
            // The address is put into the SQL text as a literal rather than a parameter. Doubling
            // each single quote keeps it inside the literal, so O'Neil becomes O''Neil; a null ip
            // appends nothing and the query compares against ''.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 ip from ipfilter where ip='");
            strSql.Append(ip == null ? null : ip.Replace("'", "''"));
            strSql.Append("'");
            // top 1 limits the read to one row, because any match is enough to return true.
            DataSet ds = DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Addip()
        {
            // Addip does not call ipExists, so a caller that wants one row per address has to
            // check first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into ipfilter (");
            strSql.Append("[ip])");
            strSql.Append(" values (");
            strSql.Append("@ip)");

            OleDbParameter[] parameters = {
					new OleDbParameter("@ip", OleDbType.VarChar)};
            parameters[0].Value = ip;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess, parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Addipaddress()
        {
            // Inserts one range row with ip1, ip2, country and city, in that positional order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into ipaddress (");
            strSql.Append("[ip1],[ip2],[country],[city])");
            strSql.Append(" values (");
            strSql.Append("@ip1,@ip2,@country,@city)");

            OleDbParameter[] parameters = {
					new OleDbParameter("@ip1",SqlDbType.Float),
					new OleDbParameter("@ip1",SqlDbType.Float),
					new OleDbParameter("@country", OleDbType.VarChar),
					new OleDbParameter("@city", OleDbType.VarChar)};
            // Values are set by index in column order ip1, ip2, country, city, because the
            // provider binds by position.
            parameters[0].Value = ip1;
            parameters[1].Value = ip2;
            parameters[2].Value = country;
            parameters[3].Value = city;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess, parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UserNameUpdate()
        {
            // Sets UserName on every UserOnline row with this SessionID; if no row matches,
            // nothing changes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update UserOnline set ");
            strSql.Append("[UserName]=@UserName");
            strSql.Append(" where [SessionID]=@SessionID");

            // UserName comes before SessionID to match the order of the SET placeholder and then
            // the WHERE placeholder.
            OleDbParameter[] parameters = {
					new OleDbParameter("@UserName", OleDbType.VarChar),
					new OleDbParameter("@SessionID", OleDbType.VarChar)};
            parameters[0].Value = UserName;
            parameters[1].Value = SessionID;
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess, parameters);

        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void endTimeUpdate()
        {
            // Stamps the endTime property on every row of the session; the positional order is
            // endTime, then SessionID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update UserOnline set ");
            strSql.Append("[endTime]=@endTime");
            strSql.Append(" where [SessionID]=@SessionID");

            OleDbParameter[] parameters = {
					new OleDbParameter("@endTime", OleDbType.Date),
					new OleDbParameter("@SessionID", OleDbType.VarChar)};
            parameters[0].Value = endTime;
            parameters[1].Value = SessionID;
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess, parameters);

        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Updateipaddress()
        {

            // Rewrites only the country and city of the ipaddress row whose ID equals the ID
            // property; ip1 and ip2 stay as stored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ipaddress set ");
            strSql.Append("[country]=@country,");
            strSql.Append("[city]=@city");
            strSql.Append(" where [ID]=@ID");

            OleDbParameter[] parameters = {
					new OleDbParameter("@country", OleDbType.VarChar),
					new OleDbParameter("@city", OleDbType.VarChar),
					new OleDbParameter("@ID", OleDbType.Integer)};
            parameters[0].Value = country;
            parameters[1].Value = city;
            parameters[2].Value = ID;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess, parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int ID)
        {

            // Removes one UserOnline row by the id argument and does not depend on any instance
            // state.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from UserOnline ");
            strSql.Append(" where [ID]=@ID");

            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer)			};
            parameters[0].Value = ID;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess, parameters);
        }
        /// <summary>
        /// Removes every UserOnline row whose groupmaxid and groupid both equal the instance
        /// properties; if both were left at the default 0, it targets rows where both columns are
        /// 0.
        /// </summary>
        public void Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from UserOnline ");
            strSql.Append(" where [groupmaxid]=@groupmaxid and [groupid]=@groupid");

            OleDbParameter[] parameters = {
                new OleDbParameter("@groupmaxid", OleDbType.Integer),
            new OleDbParameter("@groupid", OleDbType.Integer)};
            parameters[0].Value = groupmaxid;
            parameters[1].Value = groupid;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess, parameters);
        }

        
        /// <summary>
        /// Removes anonymous visits, meaning rows whose username is empty or null, whose ipaddress
        /// appears in ipfilter; rows with a username are kept even for filtered addresses.
        /// </summary>
        public void Deleteip()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from UserOnline ");
            strSql.Append(" where (username ='' or username IS NULL) and ipaddress in (select distinct ip from ipfilter)");

            DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess);
            
        }

        /// <summary>
        /// 删除大于30天的数据
        /// </summary>
        public static void DeleteDate()
        {
            // Deletes old anonymous rows first, then tries to compact the database file; the two
            // steps run in that order.
            System.DateTime addDate = System.DateTime.Now;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from UserOnline ");
            strSql.Append(" where (username ='' or username IS NULL) and [ComeTime] <@ComeTime ");

            OleDbParameter[] parameters = {
					new OleDbParameter("@ComeTime", OleDbType.Date)};
            // The cutoff is now minus 30 days, so a visit from 31 days ago is deleted and one from
            // 29 days ago is kept; rows with a UserName survive at any age.
            parameters[0].Value = addDate.AddDays(-30);
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess, parameters);

            try
            {
                // The path starts with a backslash and has no drive, so File.Exists resolves it
                // from the root of the current drive; if no file is found there, compaction is
                // skipped.
                string addDB = @"\AppData\UserOnline.mdb";
                if (File.Exists(addDB))
                {
                    DBAccess.compactAccessDB(addDB,"");
                }
            }
            catch (Exception EX)
            {
                // Any failure while checking or compacting surfaces as a plain Exception carrying
                // only the original message. The delete above has already run by then.
                throw new Exception(EX.Message);
            }

        }

        
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Deleteipfilter(int ID)
        {

            // Removes one ipfilter row by the id argument; the instance properties are not used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ipfilter ");
            strSql.Append(" where [ID]=@ID");

            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer)			};
            parameters[0].Value = ID;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess, parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Deleteipaddress(int ID)
        {

            // Removes one ipaddress row by the id argument; the instance properties are not used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ipaddress ");
            strSql.Append(" where [ID]=@ID");

            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer)			};
            parameters[0].Value = ID;
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess, parameters);
        }
        /// <summary>
        /// Returns one more than the highest UserOnline id, or 1 when the table is empty or the top
        /// id is null or blank; for example, a highest id of 41 returns 42.
        /// </summary>
        public static int GetmaxID()
        {
            int id = 1;
            string strSql = "select top 1 id from UserOnline order by id desc";
            DataTable dt = DBAccess.Query(strSql, ConnString.Instance.ConnStringOnlineAccess).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["id"] != DBNull.Value && dt.Rows[0]["id"].ToString() != "")
            {
                id = int.Parse(dt.Rows[0]["id"].ToString());
                id = id + 1;
            }
            return id;
        }


        /// <summary>
        /// Works like GetmaxID but only within groupid equal to WebIdValue: a highest groupmaxid of
        /// 7 returns 8, and no rows returns 1.
        /// </summary>
        public static int GetmaxGroupID()
        {
            int id = 1;
            // The string form of WebIdValue goes straight into the SQL as a number.
            string strSql = "select top 1 groupmaxid from UserOnline where groupid =" + ConnString.Instance.WebIdValue.ToString() + " order by groupmaxid desc";
            DataTable dt = DBAccess.Query(strSql, ConnString.Instance.ConnStringOnlineAccess).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["groupmaxid"] != DBNull.Value && dt.Rows[0]["groupmaxid"].ToString() != "")
            {
                id = int.Parse(dt.Rows[0]["groupmaxid"].ToString());
                id = id + 1;
            }
            return id;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            // strWhere is appended verbatim after the SessionID<>'' condition, so a filter must
            // start with its own connector. For example, " and groupid=3" gives "where
            // SessionID<>''  and groupid=3 order by id desc". A blank string adds nothing, and a
            // null one makes Trim throw.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [SessionID],[UserName],[IPAddress],[ActUrl],[groupmaxid],[groupid],[ComeTime],[endTime],[ID] ");
            strSql.Append(" FROM UserOnline ");
            strSql.Append(" where SessionID<>'' ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by id desc");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string strTop)
        {
            // strTop is inserted as text right after "select top", so it must be a numeric string
            // such as "10"; the highest ids come first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" [SessionID],[UserName],[IPAddress],[ActUrl],[groupmaxid],[groupid],[ComeTime],[endTime],[ID] ");
            strSql.Append(" FROM UserOnline ");
            strSql.Append(" where SessionID<>'' ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by id desc");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string groupid, string strTop)
        {
            // This overload filters on groupid instead of SessionID<>'', so rows with an empty
            // SessionID are included; groupid is inserted as text and must be numeric.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" [SessionID],[UserName],[IPAddress],[ActUrl],[groupmaxid],[groupid],[ComeTime],[endTime],[ID] ");
            strSql.Append(" FROM UserOnline ");
            strSql.Append(" where groupid =");
            strSql.Append(groupid);
            strSql.Append(" ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by id desc");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetListipaddress(string strWhere, string strTop)
        {
            // This query has no WHERE of its own, so a non-empty strWhere must begin with " where
            // ".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" [id],[ip1],[ip2],[country],[city] ");
            strSql.Append(" FROM ipaddress ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by id desc");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess);
        }
        /// <summary>
        /// Builds the same query as GetmaxGroupID and adds the stored maximum to a start value of
        /// 1, so the result is the same: 7 gives 8, and no rows give 1.
        /// </summary>
        public static int GetmainID()
        {
            int id = 1;
            string strSql = "select top 1 groupmaxid from UserOnline where groupid ="+ConnString.Instance.WebIdValue.ToString()+" order by groupmaxid desc";
                
            DataTable dt = DBAccess.Query(strSql, ConnString.Instance.ConnStringOnlineAccess).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["groupmaxid"] != DBNull.Value && dt.Rows[0]["groupmaxid"].ToString() != "")
            {
                id += int.Parse(dt.Rows[0]["groupmaxid"].ToString());
               
            }
            return id;
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        public static int GetCount(string strWhere)
        {
            // As with GetListipaddress, there is no base WHERE, so strWhere must carry " where
            // ..." itself; unlike GetList, rows with an empty SessionID are counted too.
            int Nums = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM UserOnline ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            Nums = DBAccess.ExecuteCount(strSql.ToString(), ConnString.Instance.ConnStringOnlineAccess);
            return Nums;
        }

        #endregion  Method
    }
}
