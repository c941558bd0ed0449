/*
 * Maps one row of the zp_ZupuB table onto an object and reads and writes that row by SQL through
 * BriveNex.DbHelperSQL. The caller sets the properties, then calls Add, Update, UpdatePart or
 * UpdateInfoLike, which bind those properties to named parameters in a fixed order. Exists and
 * GetList are static reads against the main connection only. Every write runs first against
 * ConnStringZpSql and then runs again with the same statement and parameter array against
 * ConnStringZpBak when ExistsZpSqlBak is true. namecode is the key for every write except
 * Delete(int).
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;

namespace BriveNex
{
	/// <summary>
	/// 数据访问类:SqlZupuB
	/// </summary>
	public class SqlZupuB
	{
		#region Model
		/// <summary>
		/// Each backing field matches a column of the same name in zp_ZupuB. The write methods read
		/// them through the properties, not directly.
		/// </summary>
		private int _ID;
		private int _ZpClassId;
		private int _oldimglikeID;
		private int _oldimgpage;
		private string _namecode;
		private string _address;
		private string _post;
		private string _tel;
		private string _nati;
		private string _webemail;
		private string _webaddress;
		private string _weblog;
		private string _webtel;
		private string _hyzk;
		private string _sex;
		private string _infolike;
		private string _byxx;
        private string _xl;
		private string _yjgjdq;
		private string _yjqk;
		private string _yjsjj;
		private string _yjsjx;
        private int _EditId;
        private DateTime _gDate;
        private string _ZpbStrA;
        private string _ZpbStrB;
        private string _ZpbStrC;
        private string _ZpbStrD;
        private string _ZpbStrE;
        private int _ZpbIntA;
        private int _ZpbIntB;
        private int _ZpbIntC;
        private int _ZpbIntD;

        /// <summary>
        /// Leaves every field at its default: the ints are 0, the strings null and gDate is
        /// DateTime.MinValue. Set the properties before calling any write method.
        /// </summary>
        public SqlZupuB()
		{}
        /// <summary>
        /// ZpbStrA to ZpbStrE and ZpbIntA to ZpbIntD are written by Add and Update only. UpdatePart
        /// and UpdateInfoLike leave these columns as they are in the database.
        /// </summary>
        public string ZpbStrA
        {
            set { _ZpbStrA = value; }
            get { return _ZpbStrA; }
        }
        public string ZpbStrB
        {
            set { _ZpbStrB = value; }
            get { return _ZpbStrB; }
        }
        public string ZpbStrC
        {
            set { _ZpbStrC = value; }
            get { return _ZpbStrC; }
        }
        public string ZpbStrD
        {
            set { _ZpbStrD = value; }
            get { return _ZpbStrD; }
        }
        public string ZpbStrE
        {
            set { _ZpbStrE = value; }
            get { return _ZpbStrE; }
        }
        public int ZpbIntA
        {
            set { _ZpbIntA = value; }
            get { return _ZpbIntA; }
        }
        public int ZpbIntB
        {
            set { _ZpbIntB = value; }
            get { return _ZpbIntB; }
        }
        public int ZpbIntC
        {
            set { _ZpbIntC = value; }
            get { return _ZpbIntC; }
        }
        public int ZpbIntD
        {
            set { _ZpbIntD = value; }
            get { return _ZpbIntD; }
        }
        /// <summary>
        /// Every write method sends gDate. Its default value lies outside the range
        /// SqlDbType.DateTime accepts, so set it before Add, Update, UpdatePart or UpdateInfoLike.
        /// </summary>
        public DateTime gDate
        {
            set { _gDate = value; }
            get { return _gDate; }
        }
        public int EditId
        {
            set { _EditId = value; }
            get { return _EditId; }
        }
		public int ID
		{
			// Add does not send ID, so the database supplies the column value. No method here
			// reads it back into this object, and Delete(int) uses its own argument rather than
			// this property.
			set{ _ID=value;}
			get{return _ID;}
		}
		/// <summary>
		/// 会议专用
		/// </summary>
		public int ZpClassId
		{
			set{ _ZpClassId=value;}
			get{return _ZpClassId;}
		}
		public int oldimglikeID
		{
			set{ _oldimglikeID=value;}
			get{return _oldimglikeID;}
		}
		public int oldimgpage
		{
			set{ _oldimgpage=value;}
			get{return _oldimgpage;}
		}
		/// <summary>
		/// 编码
		/// </summary>
		public string namecode
		{
			// namecode is the match key in the WHERE clause of Exists, Update, UpdatePart,
			// UpdateInfoLike and Delete(string). Because it is only ever the key and never a SET
			// target, an update cannot change it.
			set{ _namecode=value;}
			get{return _namecode;}
		}
		/// <summary>
		/// 地址
		/// </summary>
		public string address
		{
			set{ _address=value;}
			get{return _address;}
		}
		/// <summary>
		/// 邮政编码
		/// </summary>
		public string post
		{
			set{ _post=value;}
			get{return _post;}
		}
		/// <summary>
		/// 电话
		/// </summary>
		public string tel
		{
			set{ _tel=value;}
			get{return _tel;}
		}
		/// <summary>
		/// 民族
		/// </summary>
		public string nati
		{
			set{ _nati=value;}
			get{return _nati;}
		}
		/// <summary>
		/// 邮件
		/// </summary>
		public string webemail
		{
			set{ _webemail=value;}
			get{return _webemail;}
		}
		/// <summary>
		/// 网址
		/// </summary>
		public string webaddress
		{
			set{ _webaddress=value;}
			get{return _webaddress;}
		}
		/// <summary>
		/// 日志
		/// </summary>
		public string weblog
		{
			set{ _weblog=value;}
			get{return _weblog;}
		}
		/// <summary>
		/// 网络电话
		/// </summary>
		public string webtel
		{
			set{ _webtel=value;}
			get{return _webtel;}
		}
		/// <summary>
		/// 婚姻状况
		/// </summary>
		public string hyzk
		{
			set{ _hyzk=value;}
			get{return _hyzk;}
		}
		/// <summary>
		/// 性别
		/// </summary>
		public string sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		/// <summary>
		/// 信息爱好
		/// </summary>
		public string infolike
		{
			set{ _infolike=value;}
			get{return _infolike;}
		}
		public string byxx
		{
			set{ _byxx=value;}
			get{return _byxx;}
		}
		/// <summary>
		/// 历史工作单位
		/// </summary>
		public string xl
		{
			set{ _xl=value;}
			get{return _xl;}
		}
		/// <summary>
		/// 经过国家地区
		/// </summary>
		public string yjgjdq
		{
			set{ _yjgjdq=value;}
			get{return _yjgjdq;}
		}
		/// <summary>
		/// 盈利情况
		/// </summary>
		public string yjqk
		{
			set{ _yjqk=value;}
			get{return _yjqk;}
		}
		/// <summary>
		/// 盈利上交家族
		/// </summary>
		public string yjsjj
		{
			set{ _yjsjj=value;}
			get{return _yjsjj;}
		}
		/// <summary>
		/// 盈利上交县市
		/// </summary>
		public string yjsjx
		{
			set{ _yjsjx=value;}
			get{return _yjsjx;}
		}
		#endregion Model

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string namecode)
		{
			// Counts rows whose namecode equals the argument and asks DbHelperSQL.Exists to turn
			// that count into a bool. The method is static and reads only the main connection,
			// never the backup.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from zp_ZupuB ");
			strSql.Append(" where namecode=@namecode");
			SqlParameter[] parameters = {
					new SqlParameter("@namecode", SqlDbType.NVarChar)			};
			parameters[0].Value = namecode;

			return BriveNex.DbHelperSQL.Exists(strSql.ToString(),DbHelper.ConnString.Instance.ConnStringZpSql,parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			// Inserts one row from all 29 bound properties. The column list, the VALUES list and
			// the parameter array must stay in the same order, because values are assigned by
			// array index below.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO zp_ZupuB ");
			strSql.Append(" ([namecode],[address],[post],[nati],[tel],[webaddress],[webemail],[weblog],[webtel],[byxx],[xl],[yjqk],[sex],[hyzk],[infolike],[oldimglikeID],[oldimgpage],[EditId],[ZpClassId],[gDate], ");
            strSql.Append("[ZpbStrA],[ZpbStrB],[ZpbStrC],[ZpbStrD],[ZpbStrE],[ZpbIntA],[ZpbIntB],[ZpbIntC],[ZpbIntD]) ");
			strSql.Append(" VALUES ");
            strSql.Append(" (@namecode,@address,@post,@nati,@tel,@webaddress,@webemail,@weblog,@webtel,@byxx,@xl,@yjqk,@sex,@hyzk,@infolike,@oldimglikeID,@oldimgpage,@EditId,@ZpClassId,@gDate, ");
            strSql.Append("@ZpbStrA,@ZpbStrB,@ZpbStrC,@ZpbStrD,@ZpbStrE,@ZpbIntA,@ZpbIntB,@ZpbIntC,@ZpbIntD)");
			SqlParameter[] parameters = {
					new SqlParameter("@namecode", SqlDbType.NVarChar),
					new SqlParameter("@address", SqlDbType.NVarChar),
					new SqlParameter("@post", SqlDbType.NVarChar),
					new SqlParameter("@nati", SqlDbType.NVarChar),
					new SqlParameter("@tel", SqlDbType.NVarChar),
					new SqlParameter("@webaddress", SqlDbType.NVarChar),
					new SqlParameter("@webemail", SqlDbType.NVarChar),
					new SqlParameter("@weblog", SqlDbType.NVarChar),
					new SqlParameter("@webtel", SqlDbType.NVarChar),
					new SqlParameter("@byxx", SqlDbType.NVarChar),
					new SqlParameter("@xl", SqlDbType.NVarChar),
					new SqlParameter("@yjqk", SqlDbType.NVarChar),
					new SqlParameter("@sex", SqlDbType.NVarChar),
					new SqlParameter("@hyzk", SqlDbType.NVarChar),
					new SqlParameter("@infolike", SqlDbType.NVarChar),
					new SqlParameter("@oldimglikeID", SqlDbType.Int,4),
					new SqlParameter("@oldimgpage", SqlDbType.Int,4),
                    new SqlParameter("@EditId", SqlDbType.Int,4),
                    new SqlParameter("@ZpClassId", SqlDbType.Int,4),
                    new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@ZpbStrA", SqlDbType.NVarChar),
					new SqlParameter("@ZpbStrB", SqlDbType.NVarChar),
					new SqlParameter("@ZpbStrC", SqlDbType.NVarChar),
					new SqlParameter("@ZpbStrD", SqlDbType.NVarChar),
					new SqlParameter("@ZpbStrE", SqlDbType.NVarChar),
					new SqlParameter("@ZpbIntA", SqlDbType.Int,4),
					new SqlParameter("@ZpbIntB", SqlDbType.Int,4),
					new SqlParameter("@ZpbIntC", SqlDbType.Int,4),
					new SqlParameter("@ZpbIntD", SqlDbType.Int,4)};
			// Each index must match the parameter's position in the array above. For example,
			// index 15 is @oldimglikeID, so inserting a parameter earlier in the array shifts
			// every later index. A null string leaves Value null, and SqlClient does not send that
			// as SQL NULL, so string properties should be set.
			parameters[0].Value = namecode;
			parameters[1].Value = address;
			parameters[2].Value = post;
			parameters[3].Value = nati;
			parameters[4].Value = tel;
			parameters[5].Value = webaddress;
			parameters[6].Value = webemail;
			parameters[7].Value = weblog;
			parameters[8].Value = webtel;
			parameters[9].Value = byxx;
			parameters[10].Value = xl;
			parameters[11].Value = yjqk;
			parameters[12].Value = sex;
			parameters[13].Value = hyzk;
			parameters[14].Value = infolike;
			// The int properties are always sent. An unset one goes in as 0, not as NULL.
			parameters[15].Value = oldimglikeID;
			parameters[16].Value = oldimgpage;
			parameters[17].Value = EditId;
			parameters[18].Value = ZpClassId;
			parameters[19].Value = gDate;
			parameters[20].Value = ZpbStrA;
			parameters[21].Value = ZpbStrB;
			parameters[22].Value = ZpbStrC;
			parameters[23].Value = ZpbStrD;
			parameters[24].Value = ZpbStrE;
			parameters[25].Value = ZpbIntA;
			parameters[26].Value = ZpbIntB;
			parameters[27].Value = ZpbIntC;
			parameters[28].Value = ZpbIntD;
            // The main database is written first. If this call throws, the backup write below
            // never runs.
            BriveNex.DbHelperSQL.ExecuteSql(strSql.ToString(),DbHelper.ConnString.Instance.ConnStringZpSql,parameters);
            // The backup gets the same SQL and the same parameter array only when ExistsZpSqlBak
            // is true. Nothing here joins the two writes, so a failure in the backup call leaves
            // the main row already inserted.
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
                BriveNex.DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update()
		{
			// Overwrites every writable column of the row whose namecode matches, including the
			// extension columns, using the current property values. If no row matches, nothing
			// changes and no error is raised here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE zp_ZupuB SET ");
			strSql.Append(" [address]=@address,[post]=@post,[nati]=@nati,[tel]=@tel,[webaddress]=@webaddress,[webemail]=@webemail,");
			strSql.Append(" [weblog]=@weblog,[webtel]=@webtel,[byxx]=@byxx,[xl]=@xl,[yjqk]=@yjqk,[sex]=@sex,[hyzk]=@hyzk,[infolike]=@infolike,[oldimgpage]=@oldimgpage,[oldimglikeID]=@oldimglikeID,[EditId]=@EditId,[ZpClassId]=@ZpClassId,[gDate]=@gDate,");
            strSql.Append("[ZpbStrA] = @ZpbStrA,");
            strSql.Append("[ZpbStrB] = @ZpbStrB,");
            strSql.Append("[ZpbStrC] = @ZpbStrC,");
            strSql.Append("[ZpbStrD] = @ZpbStrD,");
            strSql.Append("[ZpbStrE] = @ZpbStrE,");
            strSql.Append("[ZpbIntA] = @ZpbIntA,");
            strSql.Append("[ZpbIntB] = @ZpbIntB,");
            strSql.Append("[ZpbIntC] = @ZpbIntC,");
            strSql.Append("[ZpbIntD] = @ZpbIntD ");
			// The WHERE clause matches on namecode, so namecode must hold the key of an existing
			// row before the call.
			strSql.Append(" WHERE [namecode]=@namecode");
			SqlParameter[] parameters = {
					new SqlParameter("@address", SqlDbType.NVarChar),
					new SqlParameter("@post", SqlDbType.NVarChar),
					new SqlParameter("@nati", SqlDbType.NVarChar),
					new SqlParameter("@tel", SqlDbType.NVarChar),
					new SqlParameter("@webaddress", SqlDbType.NVarChar),
					new SqlParameter("@webemail", SqlDbType.NVarChar),
					new SqlParameter("@weblog", SqlDbType.NVarChar),
					new SqlParameter("@webtel", SqlDbType.NVarChar),
					new SqlParameter("@byxx", SqlDbType.NVarChar),
					new SqlParameter("@xl", SqlDbType.NVarChar),
					new SqlParameter("@yjqk", SqlDbType.NVarChar),
					new SqlParameter("@sex", SqlDbType.NVarChar),
					new SqlParameter("@hyzk", SqlDbType.NVarChar),
					new SqlParameter("@infolike", SqlDbType.NVarChar),
					new SqlParameter("@oldimglikeID", SqlDbType.Int,4),
					new SqlParameter("@oldimgpage", SqlDbType.Int,4),
					new SqlParameter("@EditId", SqlDbType.Int,4),
                    new SqlParameter("@ZpClassId", SqlDbType.Int,4),
                    new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@ZpbStrA", SqlDbType.NVarChar),
					new SqlParameter("@ZpbStrB", SqlDbType.NVarChar),
					new SqlParameter("@ZpbStrC", SqlDbType.NVarChar),
					new SqlParameter("@ZpbStrD", SqlDbType.NVarChar),
					new SqlParameter("@ZpbStrE", SqlDbType.NVarChar),
					new SqlParameter("@ZpbIntA", SqlDbType.Int,4),
					new SqlParameter("@ZpbIntB", SqlDbType.Int,4),
					new SqlParameter("@ZpbIntC", SqlDbType.Int,4),
					new SqlParameter("@ZpbIntD", SqlDbType.Int,4),
					new SqlParameter("@namecode", SqlDbType.NVarChar)};
			parameters[0].Value = address;
			parameters[1].Value = post;
			parameters[2].Value = nati;
			parameters[3].Value = tel;
			parameters[4].Value = webaddress;
			parameters[5].Value = webemail;
			parameters[6].Value = weblog;
			parameters[7].Value = webtel;
			parameters[8].Value = byxx;
			parameters[9].Value = xl;
			parameters[10].Value = yjqk;
			parameters[11].Value = sex;
			parameters[12].Value = hyzk;
			parameters[13].Value = infolike;
			parameters[14].Value = oldimglikeID;
			parameters[15].Value = oldimgpage;
			parameters[16].Value = EditId;
			parameters[17].Value = ZpClassId;
			parameters[18].Value = gDate;
			parameters[19].Value = ZpbStrA;
			parameters[20].Value = ZpbStrB;
			parameters[21].Value = ZpbStrC;
			parameters[22].Value = ZpbStrD;
			parameters[23].Value = ZpbStrE;
			parameters[24].Value = ZpbIntA;
			parameters[25].Value = ZpbIntB;
			parameters[26].Value = ZpbIntC;
			parameters[27].Value = ZpbIntD;
			// namecode is bound last, at index 28, after the 28 SET values at indexes 0 to 27.
			// This order differs from Add, where namecode is at index 0, so indexes cannot be
			// copied between the two methods.
			parameters[28].Value = namecode;

            BriveNex.DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
                BriveNex.DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }		}
         /// <summary>
		/// 更新一条数据
		/// </summary>
		public void UpdatePart()
		{
			// Updates only 14 columns: address, post, nati, tel, webaddress, webemail, weblog,
			// webtel, byxx, yjqk, infolike, EditId, ZpClassId and gDate. It leaves xl, sex, hyzk,
			// oldimglikeID, oldimgpage and the ZpbStr and ZpbInt columns unchanged, so only these
			// 14 properties plus namecode need to be filled.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE zp_ZupuB SET ");
			strSql.Append(" [address]=@address,[post]=@post,[nati]=@nati,[tel]=@tel,[webaddress]=@webaddress,[webemail]=@webemail,");
			// Adding a column here also needs a new parameter in the array and a shift of the
			// index of @namecode, currently 14.
			strSql.Append(" [weblog]=@weblog,[webtel]=@webtel,[byxx]=@byxx,[yjqk]=@yjqk,[infolike]=@infolike,[EditId]=@EditId,[ZpClassId]=@ZpClassId,[gDate]=@gDate ");
			strSql.Append(" WHERE [namecode]=@namecode");
			SqlParameter[] parameters = {
					new SqlParameter("@address", SqlDbType.NVarChar),
					new SqlParameter("@post", SqlDbType.NVarChar),
					new SqlParameter("@nati", SqlDbType.NVarChar),
					new SqlParameter("@tel", SqlDbType.NVarChar),
					new SqlParameter("@webaddress", SqlDbType.NVarChar),
					new SqlParameter("@webemail", SqlDbType.NVarChar),
					new SqlParameter("@weblog", SqlDbType.NVarChar),
					new SqlParameter("@webtel", SqlDbType.NVarChar),
					new SqlParameter("@byxx", SqlDbType.NVarChar),
					new SqlParameter("@yjqk", SqlDbType.NVarChar),
					new SqlParameter("@infolike", SqlDbType.NVarChar),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
                    new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@namecode", SqlDbType.NVarChar)};
			parameters[0].Value = address;
			parameters[1].Value = post;
			parameters[2].Value = nati;
			parameters[3].Value = tel;
			parameters[4].Value = webaddress;
			parameters[5].Value = webemail;
			parameters[6].Value = weblog;
			parameters[7].Value = webtel;
			parameters[8].Value = byxx;
			parameters[9].Value = yjqk;
			parameters[10].Value = infolike;
			parameters[11].Value = EditId;
			parameters[12].Value = ZpClassId;
			parameters[13].Value = gDate;
			parameters[14].Value = namecode;

            BriveNex.DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
                BriveNex.DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateInfoLike()
        {
            // Changes just infolike and gDate for the row with this namecode. Only those three
            // properties matter for this call.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_ZupuB SET ");
            strSql.Append(" [infolike]=@infolike,[gDate]=@gDate ");
            strSql.Append(" WHERE [namecode]=@namecode");
            SqlParameter[] parameters = {
					new SqlParameter("@infolike", SqlDbType.NVarChar),
                    new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@namecode", SqlDbType.NVarChar)};
            // Parameter order is infolike, then gDate, then namecode (indexes 0, 1, 2), matching
            // the array above.
            parameters[0].Value = infolike;
            parameters[1].Value = gDate;
            parameters[2].Value = namecode;
            BriveNex.DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
                BriveNex.DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
        /// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			// Deletes by the numeric ID column instead of namecode, on the main database and then
			// on the backup when one is configured.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from zp_ZupuB ");
			strSql.Append("where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			// ID here is the method argument, which hides the ID property, so the object's own ID
			// is ignored.
			parameters[0].Value = ID;

            BriveNex.DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
                BriveNex.DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string namecode)
		{
			
			// Deletes every row whose namecode equals the argument. The argument hides the
			// namecode property, so the object's own namecode is ignored.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from zp_ZupuB ");
			strSql.Append("where namecode=@namecode");
			SqlParameter[] parameters = {
					new SqlParameter("@namecode", SqlDbType.NVarChar)			};
			// The same parameter array is then passed to the backup connection, so both databases
			// delete by the same key.
			parameters[0].Value = namecode;

            BriveNex.DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak)
            {
                BriveNex.DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }		}



		
		/// <summary>
		/// 获得数据列表8
		/// </summary>
		public static DataSet GetList(string strWhere,string strTop)
		{
			// Returns a DataSet of up to strTop rows of every column, read only from the main
			// connection. strTop is parsed as an int, and strWhere is appended after the FROM
			// clause exactly as given.
			int top;
			if (!int.TryParse(strTop, out top))
			{
				// Text that does not parse as an int, such as "" or "abc", becomes 0. "select top
				// 0" then returns an empty result set rather than all rows.
				top = 0;
			}
			StringBuilder strSql=new StringBuilder();
			// For example, strTop "10" and strWhere "where sex=@x" build "select top 10 *  FROM
			// zp_ZupuB where sex=@x". The text after FROM is exactly what the caller passed.
			strSql.Append("select top "+top+" * ");
			strSql.Append(" FROM zp_ZupuB ");
			// strWhere must not be null, because Trim is called on it. An empty or whitespace-only
			// string leaves the query without any filter.
			if(strWhere.Trim()!="")
			{
				// strWhere is appended verbatim with no keyword added, so the caller supplies
				// "where" and, if wanted, "order by". No parameters are passed to the query.
				strSql.Append(strWhere);
			}
            return BriveNex.DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql);
		}
 
		#endregion  BasicMethod

	}
}
