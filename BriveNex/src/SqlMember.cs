/*
 * Maps one row of the member table onto settable properties and reads or writes that table through
 * DbHelperSQL, picking connections from ConnString. Static lookups check logins or fetch one
 * column by name or id. They query ConnStringZpSql when ConnString.zpVSnewSqlStr() is true and the
 * helper's default connection otherwise. Instance writers copy the current property values into
 * SQL parameters and hand the statement to dbSQL, which repeats it on each configured database, so
 * callers must set name or id and the relevant fields first. GetmaxID compares the default and
 * backup databases to offer the next id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DbHelper;

namespace BriveNex
{
	/// <summary>
	/// 数据访问类:member
	/// </summary>
	public class SqlMember
	{
        
		/// <summary>
		/// The instance is a plain holder: every field keeps its type default (null, 0, false,
		/// DateTime.MinValue) until a caller sets it, and the writers send whatever is held at call
		/// time.
		/// </summary>
		public SqlMember()
		{ }
       
        #region  BasicMethod
        /// <summary>
        /// Backing fields for the public properties below; nothing here checks or trims a value, so
        /// each writer sends exactly what was last assigned.
        /// </summary>
        private int _id;
        private string _MemberId;
        private string _name;
        private string _password;
        private string _email;
        private string _groupid;
        private string _vipinfo;
        private System.DateTime _adddate;
        private string _tel;
        private string _codeid;
        private string _zpclassid;
        private int _countryclassid;
        private int _RoleID;
        private int _addnum;
        private string _qq;
        private System.DateTime _lastLogDate;
        private string _registerip;
        private string _icq;
        private string _msn;
        private string _question;
        private string _answer;
        private System.DateTime _birthday;
        private string _realname;
        private string _country;
        private string _province;
        private string _city;
        private string _lastLogip;
        private string _address;
        private string _postcode;
        private string _job;
        private string _edu;
        private string _zpeditinfo;
        private string _school;
        private bool _yesprint;
        private bool _hideEmail;
        private bool _male;
        private int _logtimes;
        private string _bloodType;
        private string _webinfo;
        private string _reinfo;
        private int _vmoney;
        private int _totalmark;
        private int _newstwoclassid;
        private int _addsignin;
        private System.DateTime _expiredate;
        private int _jibie;
        private int _newsRoleID;
        private string _newsgroupID;
        private string _newsclassID;
        private string _PIDh;
        private string _PIDc;

        /// <summary>
        /// MemberId
        /// </summary>
        public string MemberId
        {
            // Add sends this as a UniqueIdentifier parameter, so the string it holds has to parse
            // as a GUID when the insert runs.
            set { _MemberId = value; }
            get { return _MemberId; }
        }
        /// <summary>
        /// newsRoleID
        /// </summary>
        public int newsRoleID
        {
            // Read by Add and UpdateRole as the newsRoleID column; getnewsRoleIDbyName reads the
            // stored column back, not this property.
            set { _newsRoleID = value; }
            get { return _newsRoleID; }
        }
        /// <summary>
        /// PIDh
        /// </summary>
        public string PIDh
        {
            // Written only by UpdatePIDh, into the pidh column of rows whose name equals the name
            // property.
            set { _PIDh = value; }
            get { return _PIDh; }
        }
		/// <summary>
		/// PIDc
		/// </summary>
        public string PIDc
		{
            // Written only by UpdatePIDc, into the pidc column of rows whose name equals the name
            // property.
            set { _PIDc = value; }
            get { return _PIDc; }
		}
		/// <summary>
		/// newsgroupID
		/// </summary>
		public string newsgroupID
		{
			// Written by UpdateRole; getnewsgroupIDbyName and getUserNewsgroup read the stored
			// column instead of this field.
			set{ _newsgroupID=value;}
			get{return _newsgroupID;}
		}
		/// <summary>
		/// newsclassID
		/// </summary>
		public string newsclassID
		{
			set{ _newsclassID=value;}
			get{return _newsclassID;}
		}
	
		/// <summary>
		/// male
		/// </summary>
		public bool male
		{
			// Stored by Update and Updateanswer; Add does not include it in its insert.
			set{ _male=value;}
			get{return _male;}
		}
		/// <summary>
		/// yesprint
		/// </summary>
		public bool yesprint
		{
			// Written by Add and UpdateRole; getprintbyName reads the stored value and turns a
			// database null into false.
			set{ _yesprint=value;}
			get{return _yesprint;}
		}
		/// <summary>
		/// hideEmail
		/// </summary>
		public bool hideEmail
		{
			set{ _hideEmail=value;}
			get{return _hideEmail;}
		}
		/// <summary>
		/// registerip
		/// </summary>
		public string registerip
		{
			set{ _registerip=value;}
			get{return _registerip;}
		}
		/// <summary>
		/// zpeditinfo
		/// </summary>
		public string zpeditinfo
		{
			set{ _zpeditinfo=value;}
			get{return _zpeditinfo;}
		}
		/// <summary>
		/// icq
		/// </summary>
		public string icq
		{
			set{ _icq=value;}
			get{return _icq;}
		}
		/// <summary>
		/// msn
		/// </summary>
		public string msn
		{
			set{ _msn=value;}
			get{return _msn;}
		}
		/// <summary>
		/// question
		/// </summary>
		public string question
		{
			set{ _question=value;}
			get{return _question;}
		}
		/// <summary>
		/// answer
		/// </summary>
		public string answer
		{
			set{ _answer=value;}
			get{return _answer;}
		}
		/// <summary>
		/// realname
		/// </summary>
		public string realname
		{
			set{ _realname=value;}
			get{return _realname;}
		}
		/// <summary>
		/// country
		/// </summary>
		public string country
		{
			set{ _country=value;}
			get{return _country;}
		}
		/// <summary>
		/// province
		/// </summary>
		public string province
		{
			set{ _province=value;}
			get{return _province;}
		}
		/// <summary>
		/// city
		/// </summary>
		public string city
		{
			set{ _city=value;}
			get{return _city;}
		}
		/// <summary>
		/// lastLogip
		/// </summary>
		public string lastLogip
		{
			set{ _lastLogip=value;}
			get{return _lastLogip;}
		}
		/// <summary>
		/// address
		/// </summary>
		public string address
		{
			set{ _address=value;}
			get{return _address;}
		}
		/// <summary>
		/// postcode
		/// </summary>
		public string postcode
		{
			set{ _postcode=value;}
			get{return _postcode;}
		}
		/// <summary>
		/// job
		/// </summary>
		public string job
		{
			set{ _job=value;}
			get{return _job;}
		}
		/// <summary>
		/// edu
		/// </summary>
		public string edu
		{
			set{ _edu=value;}
			get{return _edu;}
		}
		/// <summary>
		/// school
		/// </summary>
		public string school
		{
			set{ _school=value;}
			get{return _school;}
		}
		/// <summary>
		/// bloodType
		/// </summary>
		public string bloodType
		{
			set{ _bloodType=value;}
			get{return _bloodType;}
		}
		/// <summary>
		/// webinfo
		/// </summary>
		public string webinfo
		{
			set{ _webinfo=value;}
			get{return _webinfo;}
		}
		/// <summary>
		/// reinfo
		/// </summary>
		public string reinfo
		{
			set{ _reinfo=value;}
			get{return _reinfo;}
		}
		/// <summary>
		/// birthday
		/// </summary>
		public System.DateTime birthday
		{
			// Only Update writes this, so an instance whose birthday was never set sends
			// DateTime.MinValue there.
			set{ _birthday=value;}
			get{return _birthday;}
		}
		/// <summary>
		/// expiredate
		/// </summary>
		public System.DateTime expiredate
		{
			set{ _expiredate=value;}
			get{return _expiredate;}
		}
		/// <summary>
		/// logtimes
		/// </summary>
		public int logtimes
		{
			set{ _logtimes=value;}
			get{return _logtimes;}
		}
		/// <summary>
		/// vmoney
		/// </summary>
		public int vmoney
		{
			set{ _vmoney=value;}
			get{return _vmoney;}
		}
		/// <summary>
		/// totalmark
		/// </summary>
		public int totalmark
		{
			// Add and UpdateRole store this as the new total, but addnumUpdate adds it to the
			// stored total, so the same property is an absolute value in one call and an increment
			// in another.
			set{ _totalmark=value;}
			get{return _totalmark;}
		}
		/// <summary>
		/// newstwoclassid
		/// </summary>
		public int newstwoclassid
		{
			set{ _newstwoclassid=value;}
			get{return _newstwoclassid;}
		}
		/// <summary>
		/// addsignin
		/// </summary>
		public int addsignin
		{
			set{ _addsignin=value;}
			get{return _addsignin;}
		}
		/// <summary>
		/// jibie
		/// </summary>
		public int jibie
		{
			set{ _jibie=value;}
			get{return _jibie;}
		}
		/// <summary>
		/// id
		/// </summary>
		public int id
		{
			// Only passwordIDUpdate finds its row by this value; every other writer keys on name.
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// name
		/// </summary>
		public string name
		{
			// Key for Update, Updateanswer, UpdateRole, UpdatePIDh, UpdatePIDc, passwordUpdate and
			// addnumUpdate: each changes every row whose name equals it, and none of them can
			// rename a member.
			set{ _name=value;}
			get{return _name;}
		}
		/// <summary>
		/// password
		/// </summary>
		public string password
		{
			// Stored and compared as given; the Exists overloads, GetList and getName match it by
			// plain equality in SQL.
			set{ _password=value;}
			get{return _password;}
		}
		/// <summary>
		/// email
		/// </summary>
		public string email
		{
			// The login checks accept a value equal to this column as an alternative to name.
			set{ _email=value;}
			get{return _email;}
		}
		/// <summary>
		/// groupid
		/// </summary>
		public string groupid
		{
			// GetgroupList matches its groupid argument against this column as a substring, so the
			// stored text is treated as a list of items.
			set{ _groupid=value;}
			get{return _groupid;}
		}
		/// <summary>
		/// vipinfo
		/// </summary>
		public string vipinfo
		{
			set{ _vipinfo=value;}
			get{return _vipinfo;}
		}
        /// <summary>
        /// adddate
        /// </summary>
        public System.DateTime adddate
        {
            set { _adddate = value; }
            get { return _adddate; }
        }
        /// <summary>
        /// tel
        /// </summary>
        public string tel
		{
			set{ _tel=value;}
			get{return _tel;}
		}
		/// <summary>
		/// codeid
		/// </summary>
		public string codeid
		{
			set{ _codeid=value;}
			get{return _codeid;}
		}
		/// <summary>
		/// zpclassid
		/// </summary>
		public string zpclassid
		{
			set{ _zpclassid=value;}
			get{return _zpclassid;}
		}
		/// <summary>
		/// countryclassid
		/// </summary>
		public int countryclassid
		{
			set{ _countryclassid=value;}
			get{return _countryclassid;}
		}
		/// <summary>
		/// RoleID
		/// </summary>
		public int RoleID
		{
			set{ _RoleID=value;}
			get{return _RoleID;}
		}
		/// <summary>
		/// addnum
		/// </summary>
		public int addnum
		{
			// Add stores this as the starting value; addnumUpdate ignores the property and
			// increments the stored column instead.
			set{ _addnum=value;}
			get{return _addnum;}
		}
		/// <summary>
		/// qq
		/// </summary>
		public string qq
		{
			set{ _qq=value;}
			get{return _qq;}
		}
        /// <summary>
        /// lastLogDate
        /// </summary>
        public System.DateTime lastLogDate
        {
            // Add stores this value, while passwordUpdate, passwordIDUpdate and addnumUpdate
            // ignore it and write DateTime.Now.
            set { _lastLogDate = value; }
            get { return _lastLogDate; }
        }
        /// <summary>
        /// Reports whether the text is taken as a name or an email in any configured database,
        /// trying them one after another and stopping at the first match.
        /// </summary>
        public static bool Exists(string name)
        {
            // Every branch below assigns strExists, so this initial true is never the value
            // returned.
            bool strExists = true;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select count(1) from member ");
            strSql.Append(" where ([name]= @name or [email]= @email)");
            SqlParameter[] parameters ={
					new SqlParameter("@name", SqlDbType.NVarChar),
                    new SqlParameter("@email", SqlDbType.NVarChar)};

            // The single input is bound to both @name and @email, so a row whose name or whose
            // email equals it counts.
            parameters[0].Value = name;
            parameters[1].Value = name;
            // With the flag set the ZpSql database answers first, and each later query runs only
            // while nothing has matched yet.
            if (ConnString.zpVSnewSqlStr())
            {
                strExists = DbHelperSQL.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
                if (!strExists && ConnString.Instance.ExistsNewSqlBak)
                {
                    strExists = DbHelperSQL.Exists(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
                }
                // Reached after ZpSql and, if configured, the backup have missed. The default
                // connection is checked next, then the backup a second time. Trace: ZpSql miss,
                // backup miss, ExistsNewSql true, default hit gives true after three queries.
                if (!strExists && ConnString.Instance.ExistsNewSql)
                {
                    strExists = DbHelperSQL.Exists(strSql.ToString(), parameters);
                    if (!strExists && ConnString.Instance.ExistsNewSqlBak)
                    {
                        strExists = DbHelperSQL.Exists(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
                    }
                }
            }
            else
            {
                // Without the flag the default connection is searched, then the backup only on a
                // miss.
                strExists = DbHelperSQL.Exists(strSql.ToString(), parameters);
                if (!strExists && ConnString.Instance.ExistsNewSqlBak)
                {
                    strExists = DbHelperSQL.Exists(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
                }
            }
            return strExists;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string name, string pwd)
        {

            // Credential check: the login text may be a name or an email, and the password must
            // equal the stored value. Unlike Exists(name), the backup connection is never queried.
            System.Text.StringBuilder strSql=new System.Text.StringBuilder();
            strSql.Append("select count(1) from member ");
            strSql.Append(" where ([name]= @name or [email]= @email) and [password]=@password");
            SqlParameter[] parameters = {
					new SqlParameter("@name", SqlDbType.NVarChar),
                    new SqlParameter("@email", SqlDbType.NVarChar),
					new SqlParameter("@password", SqlDbType.NVarChar)			};

            parameters[0].Value = name;
            parameters[1].Value = name;
			parameters[2].Value = pwd;
            // With zpVSnewSqlStr() true, ConnStringZpSql answers first and the default connection
            // decides only on a miss, so a match in either database returns true.
            if (ConnString.zpVSnewSqlStr())
            {
                if (DbHelperSQL.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters))
                {
                    return true;
                }
                else
                {
                    return DbHelperSQL.Exists(strSql.ToString(), parameters);
                }
            }
            else
            {
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
            }
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool ExistsmemberId(string memberId, string pwd)
        {

            // Same credential check, keyed on memberId instead of name or email.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select count(1) from member ");
            strSql.Append(" where [memberId]= @memberId and [password]=@password");
            SqlParameter[] parameters = {
					new SqlParameter("@memberId", SqlDbType.UniqueIdentifier),
					new SqlParameter("@password", SqlDbType.NVarChar)			};

			// The string goes into a UniqueIdentifier parameter, so it has to be GUID text for the
			// query to run.
			parameters[0].Value = memberId;
			parameters[1].Value = pwd;
            if (ConnString.zpVSnewSqlStr())
            {
                if (DbHelperSQL.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters))
                {
                    return true;
                }
                else
                {
                    return DbHelperSQL.Exists(strSql.ToString(), parameters);
                }
            }
            else
            {
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
            }
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool ExistsID(string ID, string pwd)
        {

            // Same credential check, keyed on the integer id column.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select count(1) from member ");
            strSql.Append(" where [id]= @id and [password]=@password");
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int,4),
					new SqlParameter("@password", SqlDbType.NVarChar)			};

			// int.Parse throws FormatException on text such as "abc" and OverflowException beyond
			// int range, before any query runs; getNameforID uses TryParse instead.
			parameters[0].Value = int.Parse(ID);
			parameters[1].Value = pwd;
            if (ConnString.zpVSnewSqlStr())
            {
                if (DbHelperSQL.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters))
                {
                    return true;
                }
                else
                {
                    return DbHelperSQL.Exists(strSql.ToString(), parameters);
                }
            }
            else
            {
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
            }
        }

        public static bool Exists(string name,string question,string answer)
        {
            // Recovery check: it matches on name only, with no email alternative, and question and
            // answer must both equal the stored values under the database's comparison rules.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select count(1) from member ");
            strSql.Append(" where [name]= @name and [question]= @question and [answer]=@answer");
            SqlParameter[] parameters = {
					new SqlParameter("@name", SqlDbType.NVarChar),
                    new SqlParameter("@question", SqlDbType.NVarChar),
					new SqlParameter("@answer", SqlDbType.NVarChar)			};
            parameters[0].Value = name;
            parameters[1].Value = question;
            parameters[2].Value = answer;
            // Same two-step lookup as the other credential checks: ZpSql first when the flag is
            // set, then the default connection.
            if (ConnString.zpVSnewSqlStr())
            {
                if (DbHelperSQL.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters))
                {
                    return true;
                }
                else
                {
                    return DbHelperSQL.Exists(strSql.ToString(), parameters);
                }
            }
            else
            {
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
            }
        }
        #endregion  BasicMethod

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetList(string name, string pwd)
        {
            // Fetches the role and profile columns used after login for a name-or-email plus
            // password. top 1 keeps at most one row even when several match, and the table is
            // empty when none does.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select top 1 [name],[groupid],[RoleID],[zpClassID],[jibie],[province],[totalmark],[newsRoleID],[lastLogDate] ");
            strSql.Append(" from member ");
            strSql.Append(" where ([name]= @name or [email]= @email) and [password]=@password");
            SqlParameter[] parameters = {
					new SqlParameter("@name", SqlDbType.NVarChar),
                    new SqlParameter("@email", SqlDbType.NVarChar),
					new SqlParameter("@password", SqlDbType.NVarChar)			};

            parameters[0].Value = name;
            parameters[1].Value = name;
            parameters[2].Value = pwd;
            // Only one database is queried: ConnStringZpSql when the flag is set, the default
            // otherwise. There is no second try on the default connection, unlike Exists(name,
            // pwd), so the two can disagree for a member stored only in the default database.
            if (ConnString.zpVSnewSqlStr())
            {
                return DbHelperSQL.Query(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString(), parameters);
            }
        }


        #region  ExtensionMethod
        /// <summary>
        /// Shared writer for every instance change: runs the same statement and parameter array on
        /// each configured database in a fixed order. With zpVSnewSqlStr() true: ZpSql, then the
        /// backup if ExistsNewSqlBak, then, if ExistsNewSql, the default and the backup again.
        /// Otherwise: the default, then the backup. Nothing is returned, so callers cannot tell how
        /// many rows each database changed.
        /// </summary>
        private void dbSQL(string strSql, params SqlParameter[] parameters)
        {
            if (ConnString.zpVSnewSqlStr())
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);
                if (ConnString.Instance.ExistsNewSqlBak)
                {
                    DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
                }
                if (ConnString.Instance.ExistsNewSql)
                {
                    DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
                    if (ConnString.Instance.ExistsNewSqlBak)
                    {
                        DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
                    }
                }
            }
            else
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
                if (ConnString.Instance.ExistsNewSqlBak)
                {
                    DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
                }
            }

        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts one member row from the current properties through dbSQL. id is not among
            // the columns written, so the id property plays no part here.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("insert into member(");
            // The column list, the VALUES list, the parameter array and the assignments below
            // share one order; a new column has to go in at the same position in all four.
            strSql.Append("[name],[password],[email],[adddate],[addnum],[qq],[question],[answer],[realname],[address],[lastLogDate],[tel],[RoleID],[registerip],[jibie],[hideEmail],[groupid],[icq],[msn],[totalmark],[newsRoleID],[yesprint],[newstwoclassid],[MemberId])");
            strSql.Append(" values (");
            strSql.Append("@name,@password,@email,@adddate,@addnum,@qq,@question,@answer,@realname,@address,@lastLogDate,@tel,@RoleID,@registerip,@jibie,@hideEmail,@groupid,@icq,@msn,@totalmark,@newsRoleID,@yesprint,@newstwoclassid,@MemberId)");
            SqlParameter[] parameters = {
					new SqlParameter("@name", SqlDbType.NVarChar),
					new SqlParameter("@password", SqlDbType.NVarChar),
					new SqlParameter("@email", SqlDbType.NVarChar),
					new SqlParameter("@adddate", SqlDbType.DateTime),
					new SqlParameter("@addnum", SqlDbType.Int,4),
					new SqlParameter("@qq", SqlDbType.NVarChar),
					new SqlParameter("@question", SqlDbType.NVarChar),
					new SqlParameter("@answer", SqlDbType.NVarChar),
					new SqlParameter("@realname", SqlDbType.NVarChar),
					new SqlParameter("@address", SqlDbType.NVarChar),
					new SqlParameter("@lastLogDate", SqlDbType.DateTime),
					new SqlParameter("@tel", SqlDbType.NVarChar),
					new SqlParameter("@RoleID", SqlDbType.Int,4),
					new SqlParameter("@registerip", SqlDbType.NVarChar),
					new SqlParameter("@jibie", SqlDbType.Int,4),
					new SqlParameter("@hideEmail", SqlDbType.Bit,1),
					new SqlParameter("@groupid", SqlDbType.NVarChar),
					new SqlParameter("@icq", SqlDbType.NVarChar),
					new SqlParameter("@msn", SqlDbType.NVarChar),
					new SqlParameter("@totalmark", SqlDbType.Int,4),
					new SqlParameter("@newsRoleID", SqlDbType.NVarChar),
					new SqlParameter("@yesprint", SqlDbType.Bit,1),
					new SqlParameter("@newstwoclassid", SqlDbType.Int,4),
					new SqlParameter("@MemberId", SqlDbType.UniqueIdentifier)};

            // Indexes follow the parameter array, from [0] @name to [23] @MemberId; a value put at
            // the wrong index lands in a different named parameter and is stored in the wrong
            // column.
            parameters[0].Value = name;
            parameters[1].Value = password;
            parameters[2].Value = email;
            parameters[3].Value = adddate;
            parameters[4].Value = addnum;
            parameters[5].Value = qq;
            parameters[6].Value = question;
            parameters[7].Value = answer;
            parameters[8].Value = realname;
            parameters[9].Value = address;
            parameters[10].Value = lastLogDate;
            parameters[11].Value = tel;
            parameters[12].Value = RoleID;
            parameters[13].Value = registerip;
            parameters[14].Value = jibie;
            parameters[15].Value = hideEmail;
            parameters[16].Value = groupid;
            parameters[17].Value = icq;
            parameters[18].Value = msn;
            parameters[19].Value = totalmark;
            parameters[20].Value = newsRoleID;
            parameters[21].Value = yesprint;
            parameters[22].Value = newstwoclassid;
            parameters[23].Value = MemberId;

            dbSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Rewrites the editable profile columns for every row whose name equals the name
            // property; password, role fields and totals are left untouched.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("UPDATE member SET ");
            strSql.Append("[male]=@male,[email]=@email,[vipinfo]=@vipinfo,[qq]=@qq,");
            strSql.Append("[icq]=@icq,[msn]=@msn,[codeid]=@codeid,[realname]=@realname,");
            strSql.Append("[lastLogip]=@lastLogip,[address]=@address,[postcode]=@postcode,");
            strSql.Append("[job]=@job,[edu]=@edu,[school]=@school,[hideEmail]=@hideEmail,");
            strSql.Append("[birthday]=@birthday,[zpeditinfo]=@zpeditinfo,[webinfo]=@webinfo,[tel]=@tel ");
            strSql.Append(" where name=@name");
            SqlParameter[] parameters = {
					new SqlParameter("@male", SqlDbType.Bit,1),
					new SqlParameter("@email", SqlDbType.NVarChar),
					new SqlParameter("@vipinfo", SqlDbType.NVarChar),
					new SqlParameter("@qq", SqlDbType.NVarChar),
					new SqlParameter("@icq", SqlDbType.NVarChar),
					new SqlParameter("@msn", SqlDbType.NVarChar),
					new SqlParameter("@codeid", SqlDbType.NVarChar),
					new SqlParameter("@realname", SqlDbType.NVarChar),
					new SqlParameter("@lastLogip", SqlDbType.NVarChar),
					new SqlParameter("@address", SqlDbType.NVarChar),
					new SqlParameter("@postcode", SqlDbType.NVarChar),
					new SqlParameter("@job", SqlDbType.NVarChar),
					new SqlParameter("@edu", SqlDbType.NVarChar),
					new SqlParameter("@school", SqlDbType.NVarChar),
					new SqlParameter("@hideEmail", SqlDbType.Bit,1),
					new SqlParameter("@birthday", SqlDbType.DateTime),
					new SqlParameter("@zpeditinfo", SqlDbType.NVarChar),
					new SqlParameter("@webinfo", SqlDbType.NVarChar),
					new SqlParameter("@tel", SqlDbType.NVarChar),
					new SqlParameter("@name", SqlDbType.NVarChar)};
            // Assigned by index in the order of the array above, with the key @name last.
            parameters[0].Value = male;
            parameters[1].Value = email;
            parameters[2].Value = vipinfo;
            parameters[3].Value = qq;
            parameters[4].Value = icq;
            parameters[5].Value = msn;
            parameters[6].Value = codeid;
            parameters[7].Value = realname;
            parameters[8].Value = lastLogip;
            parameters[9].Value = address;
            parameters[10].Value = postcode;
            parameters[11].Value = job;
            parameters[12].Value = edu;
            parameters[13].Value = school;
            parameters[14].Value = hideEmail;
            parameters[15].Value = birthday;
            parameters[16].Value = zpeditinfo;
            parameters[17].Value = webinfo;
            parameters[18].Value = tel;
            parameters[19].Value = name;

            dbSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Updateanswer()
        {
            // Changes only realname, male, question and answer for the named member, which is all
            // a later Exists(name, question, answer) check compares besides name.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("UPDATE member SET ");
            strSql.Append("[realname]=@realname,");
            strSql.Append("[male]=@male,");
            strSql.Append("[question]=@question,[answer]=@answer ");
            strSql.Append(" where name=@name");
            SqlParameter[] parameters = {
					new SqlParameter("@realname", SqlDbType.NVarChar),
					new SqlParameter("@male", SqlDbType.Bit,1),
					new SqlParameter("@question", SqlDbType.NVarChar),
					new SqlParameter("@answer", SqlDbType.NVarChar),
					new SqlParameter("@name", SqlDbType.NVarChar)};
            parameters[0].Value = realname;
            parameters[1].Value = male;
            parameters[2].Value = question;
            parameters[3].Value = answer;
            parameters[4].Value = name;

            dbSQL(strSql.ToString(), parameters);
        }
        public void UpdateRole()
        {
            // Writes the group and class lists, province, totalmark, RoleID, jibie, newsRoleID and
            // the two flags for the named member. totalmark here replaces the stored total rather
            // than adding to it.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("UPDATE member SET ");
            strSql.Append("[zpclassid]=@zpclassid,");
            strSql.Append("[newsgroupID]=@newsgroupID,");
            strSql.Append("[province]=@province,");
            strSql.Append("[newsclassID]=@newsclassID,[totalmark]=@totalmark,");
            strSql.Append("[RoleID]=@RoleID,[jibie]=@jibie,[newsRoleID]=@newsRoleID,[hideEmail]=@hideEmail,[yesprint]=@yesprint ");
            strSql.Append(" where name=@name");
            SqlParameter[] parameters = {
					new SqlParameter("@zpclassid", SqlDbType.NVarChar),
					new SqlParameter("@newsgroupID", SqlDbType.NVarChar),
					new SqlParameter("@province", SqlDbType.NVarChar),
					new SqlParameter("@newsclassID", SqlDbType.NVarChar),
					new SqlParameter("@totalmark", SqlDbType.Int,4),
					new SqlParameter("@RoleID", SqlDbType.Int,4),
					new SqlParameter("@jibie", SqlDbType.Int,4),
					new SqlParameter("@newsRoleID", SqlDbType.Int,4),
					new SqlParameter("@hideEmail", SqlDbType.Bit,1),
					new SqlParameter("@yesprint", SqlDbType.Bit,1),
					new SqlParameter("@name", SqlDbType.NVarChar)};
            parameters[0].Value = zpclassid;
            parameters[1].Value = newsgroupID;
            parameters[2].Value = province;
            parameters[3].Value = newsclassID;
            parameters[4].Value = totalmark;
            parameters[5].Value = RoleID;
            parameters[6].Value = jibie;
            parameters[7].Value = newsRoleID;
            parameters[8].Value = hideEmail;
            parameters[9].Value = yesprint;
            parameters[10].Value = name;

            dbSQL(strSql.ToString(), parameters);

        }
        public void UpdatePIDh()
        {
            // Writes only the pidh column, from the PIDh property, for rows matching name.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("UPDATE member SET ");
            strSql.Append("[pidh]=@PIDh ");

            strSql.Append(" where name=@name");
            SqlParameter[] parameters = {
					new SqlParameter("@PIDh", SqlDbType.NVarChar),

					new SqlParameter("@name", SqlDbType.NVarChar)};
            parameters[0].Value = PIDh;

            parameters[1].Value = name;

            dbSQL(strSql.ToString(), parameters);
        }
        public void UpdatePIDc()
        {
            // Mirror of UpdatePIDh for the pidc column.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("UPDATE member SET ");
            strSql.Append("[pidc]=@PIDc ");

            strSql.Append(" where name=@name");
            SqlParameter[] parameters = {
					new SqlParameter("@PIDc", SqlDbType.NVarChar),

					new SqlParameter("@name", SqlDbType.NVarChar)};
            parameters[0].Value = PIDc;

            parameters[1].Value = name;

            dbSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void passwordUpdate()
        {
            // Sets the password and stamps lastLogDate with DateTime.Now from the machine running
            // this code, not with the lastLogDate property.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("UPDATE member SET ");
            strSql.Append(" [password]=@password,[lastLogDate]=@lastLogDate");
            strSql.Append(" where name=@name");
            SqlParameter[] parameters = {
					new SqlParameter("@password", SqlDbType.NVarChar),
					new SqlParameter("@lastLogDate", SqlDbType.DateTime),
					new SqlParameter("@name", SqlDbType.NVarChar)};
            parameters[0].Value = password;
            parameters[1].Value = DateTime.Now;
            parameters[2].Value = name;

            dbSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void passwordIDUpdate()
        {
            // Same as passwordUpdate but finds the row by the id property, for callers that hold
            // the numeric id rather than the name.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("UPDATE member SET ");
            strSql.Append(" [password]=@password,[lastLogDate]=@lastLogDate");
            strSql.Append(" where id=@id");
            SqlParameter[] parameters = {
					new SqlParameter("@password", SqlDbType.NVarChar),
					new SqlParameter("@lastLogDate", SqlDbType.DateTime),
					new SqlParameter("@id", SqlDbType.Int,4)};
            parameters[0].Value = password;
            parameters[1].Value = DateTime.Now;
            parameters[2].Value = id;

            dbSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新会员信息
        /// </summary>
        public void addnumUpdate()
        {
            // Login bookkeeping in one statement: addnum rises by one and the totalmark property
            // is added to the stored total. Example: stored addnum 3 and totalmark 40, with
            // property totalmark 5, become 4 and 45. Each database adds to its own stored values,
            // so copies that already differ keep differing.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update member set ");
            //登录次数加1
            strSql.Append("[addnum]=[addnum]+1,");
            //增加积分
            strSql.Append("[totalmark]=[totalmark]+@totalmark,");
            //修改上次登录时间
            strSql.Append("[lastLogDate]=@lastLogDate");
            strSql.Append(" where [name]=@name");
            SqlParameter[] parameters = {
					new SqlParameter("@totalmark", SqlDbType.Int,4),
					new SqlParameter("@lastLogDate", SqlDbType.DateTime),
					new SqlParameter("@name", SqlDbType.NVarChar)};
            // A totalmark of 0 leaves the stored total unchanged while still counting the login.
            parameters[0].Value = totalmark;
            parameters[1].Value = DateTime.Now;
            parameters[2].Value = name;
            dbSQL(strSql.ToString(), parameters);
        }
        public void Delete(string name)
        {
            // Removes every row whose name equals the argument; the instance's own name property
            // is not used.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from member ");
            strSql.Append("where name=@name ");
            SqlParameter[] parameters = {
					new SqlParameter("@name", SqlDbType.NVarChar)};
            parameters[0].Value = name;

            dbSQL(strSql.ToString(), parameters);
        }
        public static int GetmaxID()
        {
            // Starts at 1, which is returned when neither database yields a usable id.
            int maxID = 1;
            // Reads the default connection and, below, the backup; ConnStringZpSql is not
            // consulted here even when zpVSnewSqlStr() is true.
            DataTable tab = DbHelperSQL.Query("select top 1 id from member order by id desc").Tables[0];
            // An empty table stands in when no backup is configured, so the Rows.Count checks
            // below see zero rows.
            DataTable Bak = new DataTable();
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                Bak = DbHelperSQL.Query("select top 1 id from member order by id desc", ConnString.Instance.ConnStringNewSqlBak).Tables[0];
            }
            // A row counts only if its id is neither a database null nor empty text.
            if (tab.Rows.Count > 0 && tab.Rows[0]["id"] != DBNull.Value && tab.Rows[0]["id"].ToString() != "")
            {
                if (ConnString.Instance.ExistsNewSqlBak && Bak.Rows.Count > 0 && Bak.Rows[0]["id"] != DBNull.Value && Bak.Rows[0]["id"].ToString() != "")
                {
                    // Takes the larger of the two highest ids. Example: default 120 and backup 125
                    // give 125, then 126 after the increment below.
                    maxID = int.Parse(tab.Rows[0]["id"].ToString()) >= int.Parse(Bak.Rows[0]["id"].ToString()) ? int.Parse(tab.Rows[0]["id"].ToString()) : int.Parse(Bak.Rows[0]["id"].ToString());
                }
                else
                {
                    maxID = int.Parse(tab.Rows[0]["id"].ToString());
                }
                maxID++;
            }
            else if (ConnString.Instance.ExistsNewSqlBak && Bak.Rows.Count > 0 && Bak.Rows[0]["id"] != DBNull.Value && Bak.Rows[0]["id"].ToString() != "")
            {
                // The default database had nothing usable, so the backup alone decides: a backup
                // top id of 7 returns 8.
                maxID = int.Parse(Bak.Rows[0]["id"].ToString()) + 1;
            }
            return maxID;
        }
        #endregion  ExtensionMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            // Returns every column of members with id above zero, newest adddate first, narrowed
            // further by strWhere.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM member ");
            strSql.Append(" where id>0 ");
            // strWhere is appended right after "where id>0 " with nothing in between, so a
            // non-empty filter has to start with its own connector, as in " and groupid='2'". A
            // null strWhere makes Trim throw NullReferenceException.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by adddate desc");
            // Same single-database choice as the other readers: ZpSql when the flag is set, the
            // default otherwise.
            if (ConnString.zpVSnewSqlStr())
            {
                return DbHelperSQL.Query(strSql.ToString(), ConnString.Instance.ConnStringZpSql);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetAllList(string strWhere, string strTop)
        {
            // Like GetList(strWhere) but limited to the first strTop rows; strTop is placed
            // between "select top " and " *" as given, so it has to be number text such as "10".
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" *  FROM member ");
            strSql.Append(" where id > 0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by adddate desc");
            if (ConnString.zpVSnewSqlStr())
            {
                return DbHelperSQL.Query(strSql.ToString(), ConnString.Instance.ConnStringZpSql);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetgroupList(string strWhere, string groupid, string strTop)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" * FROM member ");
            // Matches groupid as a substring, wrapped in % wildcards, so "3" also selects rows
            // whose groupid is "13" or "3,7". SqlQuote only doubles quotes, so % and _ inside
            // groupid keep their LIKE meaning.
            strSql.Append(" where groupid like '%");
            strSql.Append(SqlQuote(groupid));
            strSql.Append("%' ");
            // There is no id>0 condition here, yet strWhere still needs its own leading " and ".
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by adddate desc");
            if (ConnString.zpVSnewSqlStr())
            {
                return DbHelperSQL.Query(strSql.ToString(), ConnString.Instance.ConnStringZpSql);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }
        /// <summary>
        /// 转义字符串中的单引号
        /// </summary>
        private static string SqlQuote(string value)
        {
            // Doubles each single quote so it reads as a literal quote inside a T-SQL string:
            // O'Neil becomes O''Neil. A null stays null, and C# concatenation turns it into
            // nothing, giving name=''.
            return value == null ? null : value.Replace("'", "''");
        }
        public static string getName(string name, string pwd)
        {
            // Returns the stored name for a name-or-email plus password, or an empty string when
            // no row matches.
            string getname = string.Empty;
            string strSql;
            // Built as literal SQL rather than with parameters, with SqlQuote applied to all three
            // inserted values.
            strSql = "select top 1 name FROM member where ([name]= '" + SqlQuote(name) + "' or [email]= '" + SqlQuote(name) + "') and [password]='" + SqlQuote(pwd) + "'";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            if (tab.Rows.Count > 0)
            {
                // The cast to string expects the name column to hold a string rather than a
                // database null.
                getname = (string)tab.Rows[0]["name"];
            }
            return getname;
        }
        public static int getRoleIDbyName(string cname)
        {
            // Returns 0 both when the member is missing and when PageValidate.IsNumber rejects the
            // stored text.
            int getname = 0;
            string strSql;
            strSql = "select top 1 RoleID FROM member where name='" + SqlQuote(cname) + "'";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            if (tab.Rows.Count > 0)
            {
                // DBNull.ToString() gives "", which is handed to PageValidate.IsNumber like any
                // other text.
                getname = PageValidate.IsNumber(tab.Rows[0]["RoleID"].ToString()) ? int.Parse(tab.Rows[0]["RoleID"].ToString()) : 0;
            }
            return getname;
        }
        public static int getnewsRoleIDbyName(string cname)
        {
            int getname = 0;
            string strSql;
            strSql = "select top 1 newsRoleID FROM member where name='" + SqlQuote(cname) + "'";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            if (tab.Rows.Count > 0)
            {
                // Same rule as getRoleIDbyName: parse when PageValidate.IsNumber accepts the text,
                // 0 otherwise.
                getname = PageValidate.IsNumber(tab.Rows[0]["newsRoleID"].ToString()) ? int.Parse(tab.Rows[0]["newsRoleID"].ToString()) : 0;
            }
            return getname;
        }
        /// <summary>
        /// Runs the same name-keyed query as getnewsRoleIDbyName and returns the same result.
        /// </summary>
        public static int getnewsRoleIDbyUID(string name)
        {
            int getname = 0;
            string strSql;
            strSql = "select top 1 newsRoleID FROM member where name='" + SqlQuote(name) + "'";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            if (tab.Rows.Count > 0)
            {
                getname = PageValidate.IsNumber(tab.Rows[0]["newsRoleID"].ToString()) ? int.Parse(tab.Rows[0]["newsRoleID"].ToString()) : 0;
            }
            return getname;
        }
        public static int getjibiebyName(string cname)
        {
            int getname = 0;
            string strSql;
            strSql = "select top 1 jibie FROM member where name='" + SqlQuote(cname) + "'";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            if (tab.Rows.Count > 0)
            {
                // Parsed only when PageValidate.IsNumber accepts the text; a missing row or
                // rejected text gives 0.
                getname = PageValidate.IsNumber(tab.Rows[0]["jibie"].ToString()) ? int.Parse(tab.Rows[0]["jibie"].ToString()) : 0;
            }
            return getname;
        }
        public static string getgroupidbyName(string cname)
        {
            string getname = "";
            string strSql;
            strSql = "select top 1 groupid FROM member where name='" + SqlQuote(cname) + "'";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            if (tab.Rows.Count > 0)
            {
                // Returned as stored; a database null becomes "" because DBNull.ToString() is "".
                getname = tab.Rows[0]["groupid"].ToString();
            }
            return getname;
        }
        public static string getnewsclassIDbyName(string cname)
        {
            string getname = "";
            string strSql;
            strSql = "select top 1 newsclassID FROM member where name='" + SqlQuote(cname) + "'";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            if (tab.Rows.Count > 0)
            {
                // Returned as stored; no row and a database null both give "".
                getname = tab.Rows[0]["newsclassID"].ToString();
            }
            return getname;
        }
        public static string getnewsgroupIDbyName(string cname)
        {
            string getname = "";
            string strSql;
            strSql = "select top 1 newsgroupID FROM member where name='" + SqlQuote(cname) + "'";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            // A usable value gets a leading comma, so a stored "5,9" becomes ",5,9"; a null or
            // empty column leaves the string empty.
            if (tab.Rows.Count > 0 && tab.Rows[0]["newsgroupID"] != null && tab.Rows[0]["newsgroupID"] != DBNull.Value && tab.Rows[0]["newsgroupID"].ToString() != "")
            {
                getname += ",";
                getname += tab.Rows[0]["newsgroupID"].ToString();
            }
            // Both the empty and the comma-prefixed string go through NewsCode.getReplaceStr, and
            // its return value is what getUserNewsgroup splits on commas.
            getname = NewsCode.getReplaceStr(getname);
            return getname;
        }
        public static string getzpClassIDbyName(string cname)
        {
            string getname = string.Empty;
            string strSql;
            strSql = "select top 1 zpClassID FROM member where name='" + SqlQuote(cname) + "'";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            // A stored "0" and a database null are both reported as "", so callers see one value
            // for none.
            if (tab.Rows.Count > 0 && tab.Rows[0]["zpClassID"] != DBNull.Value && tab.Rows[0]["zpClassID"].ToString() != "0")
            {
                getname = tab.Rows[0]["zpClassID"].ToString();
            }
            return getname;
        }
        public static string getprovincebyName(string cname)
        {
            string getname = string.Empty;
            string strSql;
            strSql = "select top 1 province FROM member where name='" + SqlQuote(cname) + "'";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            if (tab.Rows.Count > 0)
            {
                // Returned as stored; no row or a database null gives "".
                getname = tab.Rows[0]["province"].ToString();
            }
            return getname;
        }
        public static bool getprintbyName(string cname)
        {
            bool getname = false;
            string strSql;
            strSql = "select top 1 yesprint FROM member where name='" + SqlQuote(cname) + "'";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            // A database null keeps the false default; otherwise the cast expects the column to
            // come back as a bool.
            if (tab.Rows.Count > 0 && tab.Rows[0]["yesprint"] != DBNull.Value)
            {
                getname = (bool)tab.Rows[0]["yesprint"];
            }
            return getname;
        }
        public static string getNameforID(string ID)
        {
            string getname = string.Empty;
            string strSql;
            int idValue;
            // Text that is not an int returns "" without querying, and the parsed int is what gets
            // concatenated into the SQL.
            if (!int.TryParse(ID, out idValue))
            {
                return getname;
            }
            strSql = "select top 1 name,realname FROM member where ID=" + idValue + "";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            if (tab.Rows.Count > 0)
            {
                // Prefers realname and falls back to name when realname is null or empty. Example:
                // realname "" and name "user1" give "user1".
                getname = tab.Rows[0]["realname"] != DBNull.Value && tab.Rows[0]["realname"].ToString() != "" ? tab.Rows[0]["realname"].ToString() : tab.Rows[0]["name"].ToString();
            }
            return getname;
        }
        public static string getUidNameforID(string ID)
        {
            string getname = string.Empty;
            string strSql;
            int idValue;
            if (!int.TryParse(ID, out idValue))
            {
                return getname;
            }
            strSql = "select top 1 name FROM member where ID=" + idValue + "";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            // Login name only; a missing row, null or empty name gives "".
            if (tab.Rows.Count > 0 && tab.Rows[0]["name"] != DBNull.Value && tab.Rows[0]["name"].ToString() != "")
            {
                getname = tab.Rows[0]["name"].ToString();
            }
            return getname;
        }
        public static string getIDforName(string Name)
        {
            string getname = string.Empty;
            string strSql;
            strSql = "select top 1 ID FROM member where Name='" + SqlQuote(Name) + "'";
            DataTable tab = new DataTable();
            if (ConnString.zpVSnewSqlStr())
            {
                tab = DbHelperSQL.Query(strSql, ConnString.Instance.ConnStringZpSql).Tables[0];
            }
            else
            {
                tab = DbHelperSQL.Query(strSql).Tables[0];
            }
            // An id of 0 and a database null are both reported as "".
            if (tab.Rows.Count > 0 && tab.Rows[0]["ID"] != DBNull.Value && tab.Rows[0]["ID"].ToString() != "0")
            {
                getname = tab.Rows[0]["ID"].ToString();
            }
            return getname;
        }
        #region 判断当前会员是否有权管理当前栏目信息
        /// <summary>
        /// Decides whether the member's stored news group list shares at least one item with the
        /// class list built from web_group; false when either list is empty.
        /// </summary>
        public static bool getUserNewsgroup(string username)
        {
            bool fax = false;
            string newsgroupid = getnewsgroupIDbyName(username);
            // Built by SqlNewClass.getAllclassid from Sqlwebgroup.getclassID() and "web_group";
            // the loop below treats the result as a comma-separated list.
            string newsclassid = SqlNewClass.getAllclassid(Sqlwebgroup.getclassID(), "web_group");
            if (newsgroupid != "" && newsclassid != "")
            {
                // Wrapping in commas makes IndexOf match whole items only: in ",3,12," the item 12
                // is found through ",12," while 1 finds no ",1,".
                newsclassid = "," + newsclassid + ",";
                // Stops at the first shared item. Example: items 5 and 9 checked against
                // ",3,9,14," return true on 9.
                foreach (string tm in newsgroupid.Split(','))
                {
                    if (newsclassid.IndexOf("," + tm + ",") != -1)
                    {
                        fax = true;
                        break;
                    }
                }
            }
            return fax;
        }
        #endregion
    }
	 
}
