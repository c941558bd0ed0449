/*
 * Maps one row of the member table onto a mutable object and reads or writes that table through
 * parameterized OleDb SQL run by DBAccess. Instance methods such as Add, the Update variants and
 * Delete take their values from the object's current properties, so callers fill name and the
 * relevant properties first. Static methods take plain arguments and return a bool, a DataSet or a
 * single column value. Every write runs against the default connection first and then, when
 * ConnString.Instance.ExistsNewAccessBak is true, repeats the same statement and parameter array
 * against ConnStringNewsAccessBak. Reads use only the default store, except Exists(name) and
 * GetmaxID, which also consult the second store.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Text;
using DbHelper;

namespace BriveNex
{
    /// <summary>
    /// Holds one member row in its properties and also carries the methods that query and change
    /// the member table. Because there is no separate data-access type, each instance method builds
    /// its SQL values from whatever the object's properties hold at the moment of the call.
    /// </summary>
    public class OleDbMember
    {
        /// <summary>
        /// Creates an empty member. Callers set the properties they need before calling an instance
        /// method such as Add or Update.
        /// </summary>
        public OleDbMember()
        { }
        #region Model
        /// <summary>
        /// Fields never assigned keep their defaults: strings null, ints 0, bools false and
        /// DateTime values DateTime.MinValue. Add and the Update methods send those defaults as-is
        /// for any column they list.
        /// </summary>
        private int _id;
        private string _MemberId;
        private string _name;
        private string _password;
        private string _email;
        private string _groupid;
        private string _vipinfo;
        private DateTime _adddate;
        private string _tel;
        private string _codeid;
        private string _zpclassid;
        private int _countryclassid;
        private int _RoleID;
        private int _addnum;
        private string _qq;
        private DateTime _lastLogDate;
        private string _registerip;
        private string _icq;
        private string _msn;
        private string _question;
        private string _answer;
        private DateTime _birthday;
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
        private DateTime _expiredate;
        private int _jibie;
        private int _newsRoleID;
        private string _newsgroupID;
        private string _newsclassID;
        private string _PIDh;
        private string _PIDc;

        /// <summary>
        /// Inserted by Add and matched by the two ExistsmemberId overloads. None of the Update
        /// methods change it.
        /// </summary>
        public string MemberId
        {
            set { _MemberId = value; }
            get { return _MemberId; }
        }
        /// <summary>
        /// Written by Add and UpdateRole. It is read back on its own by getnewsRoleIDbyName and
        /// getnewsRoleIDbyUID.
        /// </summary>
        public int newsRoleID
        {
            set { _newsRoleID = value; }
            get { return _newsRoleID; }
        }
        /// <summary>
        /// Written to the pidh column only by UpdatePIDh, which changes nothing else in the row.
        /// </summary>
        public string PIDh
        {
            set { _PIDh = value; }
            get { return _PIDh; }
        }
        /// <summary>
        /// Written to the pidc column only by UpdatePIDc, which changes nothing else in the row.
        /// </summary>
        public string PIDc
        {
            set { _PIDc = value; }
            get { return _PIDc; }
        }
        /// <summary>
        /// Written by UpdateRole. getnewsgroupIDbyName reads it back, and getUserNewsgroup splits
        /// the result on commas, so entries are kept comma-separated.
        /// </summary>
        public string newsgroupID
        {
            set { _newsgroupID = value; }
            get { return _newsgroupID; }
        }
        public string newsclassID
        {
            set { _newsclassID = value; }
            get { return _newsclassID; }
        }
        /// <summary>
        /// Sent by Update and Updateanswer but not by Add, so a new row gets whatever the table
        /// supplies for that column.
        /// </summary>
        public bool male
        {
            set { _male = value; }
            get { return _male; }
        }
        public bool yesprint
        {
            set { _yesprint = value; }
            get { return _yesprint; }
        }
        /// <summary>
        /// Written by Add, Update and UpdateRole, so each of those calls overwrites the stored flag
        /// with the current property value.
        /// </summary>
        public bool hideEmail
        {
            set { _hideEmail = value; }
            get { return _hideEmail; }
        }
        /// <summary>
        /// Only Add writes it. Later updates leave the stored value alone.
        /// </summary>
        public string registerip
        {
            set { _registerip = value; }
            get { return _registerip; }
        }
        public string zpeditinfo
        {
            set { _zpeditinfo = value; }
            get { return _zpeditinfo; }
        }
        public string icq
        {
            set { _icq = value; }
            get { return _icq; }
        }
        public string msn
        {
            set { _msn = value; }
            get { return _msn; }
        }
        /// <summary>
        /// Paired with answer. Updateanswer writes both, and Exists(name, question, answer)
        /// requires both to match exactly.
        /// </summary>
        public string question
        {
            set { _question = value; }
            get { return _question; }
        }
        public string answer
        {
            set { _answer = value; }
            get { return _answer; }
        }
        public string realname
        {
            set { _realname = value; }
            get { return _realname; }
        }
        public string country
        {
            set { _country = value; }
            get { return _country; }
        }
        public string province
        {
            set { _province = value; }
            get { return _province; }
        }
        public string city
        {
            set { _city = value; }
            get { return _city; }
        }
        /// <summary>
        /// Only Update writes this column. Add does not insert it.
        /// </summary>
        public string lastLogip
        {
            set { _lastLogip = value; }
            get { return _lastLogip; }
        }
        public string address
        {
            set { _address = value; }
            get { return _address; }
        }
        public string postcode
        {
            set { _postcode = value; }
            get { return _postcode; }
        }
        public string job
        {
            set { _job = value; }
            get { return _job; }
        }
        public string edu
        {
            set { _edu = value; }
            get { return _edu; }
        }
        public string school
        {
            set { _school = value; }
            get { return _school; }
        }
        public string bloodType
        {
            set { _bloodType = value; }
            get { return _bloodType; }
        }
        public string webinfo
        {
            set { _webinfo = value; }
            get { return _webinfo; }
        }
        public string reinfo
        {
            set { _reinfo = value; }
            get { return _reinfo; }
        }
        /// <summary>
        /// Update always sends this value, so calling Update without setting it writes
        /// DateTime.MinValue over the stored date.
        /// </summary>
        public DateTime birthday
        {
            set { _birthday = value; }
            get { return _birthday; }
        }
        public DateTime expiredate
        {
            set { _expiredate = value; }
            get { return _expiredate; }
        }
        public int logtimes
        {
            set { _logtimes = value; }
            get { return _logtimes; }
        }
        public int vmoney
        {
            set { _vmoney = value; }
            get { return _vmoney; }
        }
        /// <summary>
        /// Add and UpdateRole store this as an absolute value, while addnumUpdate adds it to the
        /// stored total as a delta.
        /// </summary>
        public int totalmark
        {
            set { _totalmark = value; }
            get { return _totalmark; }
        }
        public int newstwoclassid
        {
            set { _newstwoclassid = value; }
            get { return _newstwoclassid; }
        }
        public int addsignin
        {
            set { _addsignin = value; }
            get { return _addsignin; }
        }
        public int jibie
        {
            set { _jibie = value; }
            get { return _jibie; }
        }
        /// <summary>
        /// Add does not write the id column. ExistsID, getNameforID and getUidNameforID match on
        /// it, and GetmaxID reports one above the highest stored id.
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string password
        {
            set { _password = value; }
            get { return _password; }
        }
        public string email
        {
            set { _email = value; }
            get { return _email; }
        }
        /// <summary>
        /// GetgroupList matches this column with LIKE and surrounding % signs, and getgroupidbyName
        /// returns it exactly as stored.
        /// </summary>
        public string groupid
        {
            set { _groupid = value; }
            get { return _groupid; }
        }
        public string vipinfo
        {
            set { _vipinfo = value; }
            get { return _vipinfo; }
        }
        public DateTime adddate
        {
            set { _adddate = value; }
            get { return _adddate; }
        }
        public string tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        public string codeid
        {
            set { _codeid = value; }
            get { return _codeid; }
        }
        public string zpclassid
        {
            set { _zpclassid = value; }
            get { return _zpclassid; }
        }
        public int countryclassid
        {
            set { _countryclassid = value; }
            get { return _countryclassid; }
        }
        public int RoleID
        {
            set { _RoleID = value; }
            get { return _RoleID; }
        }
        public int addnum
        {
            set { _addnum = value; }
            get { return _addnum; }
        }
        public string qq
        {
            set { _qq = value; }
            get { return _qq; }
        }
        /// <summary>
        /// Add sends this property as given. passwordUpdate and addnumUpdate ignore it and write
        /// DateTime.Now instead.
        /// </summary>
        public DateTime lastLogDate
        {
            set { _lastLogDate = value; }
            get { return _lastLogDate; }
        }
        #endregion Model
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string name)
        {
            // Treats the argument as either a name or an email, so one value covers both login
            // forms. b starts as true, but every path below overwrites it.
            bool b = true;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from member ");
            strSql.Append(" where ([name]= @name or [email]= @email)");
            // OleDb binds parameters by position rather than by name, so the same value must be
            // placed in two separate entries, ordered as @name then @email to match the query.
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar),
					new OleDbParameter("@email", OleDbType.VarChar)			};
            parameters[0].Value = name;
            parameters[1].Value = name;
            // With the second store enabled, it is checked first and the default store only when
            // nothing is found there. A name or email present in either store therefore counts as
            // existing.
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                b = DBAccess.Exists(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);

                if (!b)
                {
                    b = DBAccess.Exists(strSql.ToString(), parameters);
                }
            }
            else
            {
                b = DBAccess.Exists(strSql.ToString(), parameters);
            }


            return b;
        }
        public static bool Exists(string name, string pwd)
        {
            // Uses the same name-or-email match as the one-argument Exists, plus an exact password
            // comparison. Only the default store is queried, even when the second store is
            // enabled.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from member ");
            strSql.Append(" where ([name]= @name or [email]= @email) and [password]=@password");
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar),
					new OleDbParameter("@email", OleDbType.VarChar),
					new OleDbParameter("@password", OleDbType.VarChar)			};
            parameters[0].Value = name;
            parameters[1].Value = name;
            parameters[2].Value = pwd;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        public static bool ExistsmemberId(string memberId)
        {
            // Checks the MemberId column that Add fills. Only the default store is consulted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from member ");
            strSql.Append(" where [memberId]= @memberId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@memberId", OleDbType.VarChar)		};
            parameters[0].Value = memberId;

            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        public static bool ExistsmemberId(string memberId, string pwd)
        {
            // Requires both MemberId and password to match on the same row in the default store.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from member ");
            strSql.Append(" where [memberId]= @memberId and [password]=@password");
            OleDbParameter[] parameters = {
					new OleDbParameter("@memberId", OleDbType.VarChar),
					new OleDbParameter("@password", OleDbType.VarChar)			};
            parameters[0].Value = memberId;
            parameters[1].Value = pwd;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        public static bool ExistsID(string ID, string pwd)
        {
            // ID arrives as text and int.Parse converts it for the integer parameter. A
            // non-numeric or out-of-range string throws FormatException or OverflowException
            // before any query runs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from member ");
            strSql.Append(" where [id]= @id and [password]=@password");
            OleDbParameter[] parameters = {
					new OleDbParameter("@id", OleDbType.Integer),
					new OleDbParameter("@password", OleDbType.VarChar)			};
            parameters[0].Value = int.Parse(ID);
            parameters[1].Value = pwd;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        public static bool Exists(string name, string question, string answer)
        {
            // All three columns must match exactly. Unlike the other name checks, email is not
            // accepted in place of name here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from member ");
            strSql.Append(" where [name]= @name and [question]= @question and [answer]=@answer");
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar),
					new OleDbParameter("@question", OleDbType.VarChar),
					new OleDbParameter("@answer", OleDbType.VarChar)			};
            parameters[0].Value = name;
            parameters[1].Value = question;
            parameters[2].Value = answer;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetList(string name, string pwd)
        {
            // Returns a DataSet with at most one row, holding the listed columns for the member
            // whose name or email plus password match. An empty table means no match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 [name],[groupid],[RoleID],[zpClassID],[jibie],[province],[totalmark],[newsRoleID],[lastLogDate] ");
            strSql.Append(" from member ");
            strSql.Append(" where ([name]= @name or [email]= @email) and [password]=@password");
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar),
					new OleDbParameter("@email", OleDbType.VarChar),
					new OleDbParameter("@password", OleDbType.VarChar)			};
            parameters[0].Value = name;
            parameters[1].Value = name;
            parameters[2].Value = pwd;
            return DBAccess.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts a new row from the current properties. Columns not in the list, such as
            // male, birthday, id, pidh and pidc, are left for the table to fill.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into member(");
            strSql.Append("[name],[password],[email],[adddate],[addnum],[qq],[question],[answer],[realname],[address],[lastLogDate],[tel],[RoleID],[registerip],[jibie],[hideEmail],[groupid],[icq],[msn],[totalmark],[newsRoleID],[yesprint],[newstwoclassid],[MemberId])");
            strSql.Append(" values (");
            strSql.Append("@name,@password,@email,@adddate,@addnum,@qq,@question,@answer,@realname,@address,@lastLogDate,@tel,@RoleID,@registerip,@jibie,@hideEmail,@groupid,@icq,@msn,@totalmark,@newsRoleID,@yesprint,@newstwoclassid,@MemberId)");
            // The array order must follow the placeholder order in the values list because OleDb
            // binds by position. Adding a column means inserting its placeholder and its parameter
            // at the same index.
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar),
					new OleDbParameter("@password", OleDbType.VarChar),
					new OleDbParameter("@email", OleDbType.VarChar),
					new OleDbParameter("@adddate", OleDbType.Date),
					new OleDbParameter("@addnum", OleDbType.Integer),
					new OleDbParameter("@qq", OleDbType.VarChar),
					new OleDbParameter("@question", OleDbType.VarChar),
					new OleDbParameter("@answer", OleDbType.VarChar),
					new OleDbParameter("@realname", OleDbType.VarChar),
					new OleDbParameter("@address", OleDbType.VarChar),
					new OleDbParameter("@lastLogDate", OleDbType.Date),
					new OleDbParameter("@tel", OleDbType.VarChar),
					new OleDbParameter("@RoleID", OleDbType.Integer),
					new OleDbParameter("@registerip", OleDbType.VarChar),
					new OleDbParameter("@jibie", OleDbType.Integer),
					new OleDbParameter("@hideEmail", OleDbType.Boolean),
					new OleDbParameter("@groupid", OleDbType.VarChar),
					new OleDbParameter("@icq", OleDbType.VarChar),
					new OleDbParameter("@msn", OleDbType.VarChar),
					new OleDbParameter("@totalmark", OleDbType.Integer),
					new OleDbParameter("@newsRoleID", OleDbType.VarChar),
					new OleDbParameter("@yesprint", OleDbType.Boolean),
					new OleDbParameter("@newstwoclassid", OleDbType.Integer),
					new OleDbParameter("@MemberId", OleDbType.VarChar)};

            // Indexes follow the array above. For example, index 20 is newsRoleID and index 23 is
            // MemberId, the last placeholder.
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

            // The default store is written first. The insert into the second store runs afterward
            // with the same parameter objects, so if the first call throws, the second store is
            // never written.
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }

        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Overwrites the profile columns of the row whose name matches, including email. Name,
            // password and the role columns are left untouched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE member SET ");
            strSql.Append("[male]=@male,[email]=@email,[vipinfo]=@vipinfo,[qq]=@qq,");
            strSql.Append("[icq]=@icq,[msn]=@msn,[codeid]=@codeid,[realname]=@realname,");
            strSql.Append("[lastLogip]=@lastLogip,[address]=@address,[postcode]=@postcode,");
            strSql.Append("[job]=@job,[edu]=@edu,[school]=@school,[hideEmail]=@hideEmail,");
            strSql.Append("[birthday]=@birthday,[zpeditinfo]=@zpeditinfo,[webinfo]=@webinfo,[tel]=@tel ");
            strSql.Append(" where name=@name");
            // Twenty parameters in placeholder order, with @name last to match its position in the
            // where clause.
            OleDbParameter[] parameters = {  
                    new OleDbParameter("@male", OleDbType.Integer),
                    new OleDbParameter("@email", OleDbType.VarChar),
                    new OleDbParameter("@vipinfo", OleDbType.VarChar),
                    new OleDbParameter("@qq", OleDbType.VarChar),
                    new OleDbParameter("@icq", OleDbType.VarChar),
                    new OleDbParameter("@msn", OleDbType.VarChar),
                    new OleDbParameter("@codeid", OleDbType.VarChar),
                    new OleDbParameter("@realname", OleDbType.VarChar),
                    new OleDbParameter("@lastLogip", OleDbType.VarChar),
                    new OleDbParameter("@address", OleDbType.VarChar),
                    new OleDbParameter("@postcode", OleDbType.VarChar),
                    new OleDbParameter("@job", OleDbType.VarChar),
                    new OleDbParameter("@edu", OleDbType.VarChar),
                    new OleDbParameter("@school", OleDbType.VarChar),
                    new OleDbParameter("@hideEmail", OleDbType.Boolean),
                    new OleDbParameter("@birthday",OleDbType.Date), 
                    new OleDbParameter("@zpeditinfo",OleDbType.VarChar),
                    new OleDbParameter("@webinfo",OleDbType.VarChar),
                    new OleDbParameter("@tel",OleDbType.VarChar),
                    new OleDbParameter("@name",OleDbType.VarChar) };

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
            // Uses the same write-then-second-store order as Add. A name that matches no row
            // updates nothing in either store, and this method does not check row counts.
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }


        }

        public void Updateanswer()
        {
            // Changes only realname, male and the security question and answer that Exists(name,
            // question, answer) later checks.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE member SET ");
            strSql.Append("[realname]=@realname,");
            strSql.Append("[male]=@male,");
            strSql.Append("[question]=@question,[answer]=@answer ");
            strSql.Append(" where name=@name");
            OleDbParameter[] parameters = {  					
					new OleDbParameter("@realname", OleDbType.VarChar),						
					new OleDbParameter("@male", OleDbType.Integer),
					new OleDbParameter("@question", OleDbType.VarChar),					
					new OleDbParameter("@answer", OleDbType.VarChar),					
					new OleDbParameter("@name",OleDbType.VarChar) };
            parameters[0].Value = realname;
            parameters[1].Value = male;
            parameters[2].Value = question;
            parameters[3].Value = answer;
            parameters[4].Value = name;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }


        }
        public void UpdateRole()
        {
            // Writes the role and permission columns in one statement, setting totalmark to the
            // property's absolute value rather than adding to it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE member SET ");
            strSql.Append("[zpclassid]=@zpclassid,");
            strSql.Append("[newsgroupID]=@newsgroupID,");
            strSql.Append("[province]=@province,");
            strSql.Append("[newsclassID]=@newsclassID,[totalmark]=@totalmark,");
            strSql.Append("[RoleID]=@RoleID,[jibie]=@jibie,[newsRoleID]=@newsRoleID,[hideEmail]=@hideEmail,[yesprint]=@yesprint ");
            strSql.Append(" where name=@name");
            // Eleven positional parameters; @name comes last because the where clause follows all
            // the SET assignments.
            OleDbParameter[] parameters = {  					
					new OleDbParameter("@zpclassid", OleDbType.VarChar),
					new OleDbParameter("@newsgroupID", OleDbType.VarChar),						
					new OleDbParameter("@province", OleDbType.VarChar),					
					new OleDbParameter("@newsclassID", OleDbType.VarChar),					
					new OleDbParameter("@totalmark", OleDbType.Integer),
					new OleDbParameter("@RoleID", OleDbType.Integer),
					new OleDbParameter("@jibie", OleDbType.Integer),
                    new OleDbParameter("@newsRoleID",OleDbType.Integer),
                    new OleDbParameter("@hideEmail", OleDbType.Boolean),
                    new OleDbParameter("@yesprint", OleDbType.Boolean),
					new OleDbParameter("@name",OleDbType.VarChar) };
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
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }


        }
        public void UpdatePIDh()
        {
            // Updates only the pidh column of the row matching name, then repeats the update on
            // the second store when it is enabled.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE member SET ");
            strSql.Append("[pidh]=@PIDh ");
            strSql.Append(" where name=@name");
            OleDbParameter[] parameters = {
					new OleDbParameter("@PIDh", OleDbType.VarChar),
					new OleDbParameter("@name",OleDbType.VarChar) };
            parameters[0].Value = PIDh;
            parameters[1].Value = name;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        public void UpdatePIDc()
        {
            // Updates only the pidc column of the row matching name, then repeats the update on
            // the second store when it is enabled.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE member SET ");
            strSql.Append("[pidc]=@PIDc ");
            strSql.Append(" where name=@name");
            OleDbParameter[] parameters = {
					new OleDbParameter("@PIDc", OleDbType.VarChar),
					new OleDbParameter("@name",OleDbType.VarChar) };
            parameters[0].Value = PIDc;
            parameters[1].Value = name;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        public void passwordUpdate()
        {
            // Replaces the stored password with the password property exactly as given and stamps
            // lastLogDate with the current time.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE member SET ");
            strSql.Append(" [password]=@password,[lastLogDate]=@lastLogDate");
            strSql.Append(" where name=@name");
            OleDbParameter[] parameters = {
					new OleDbParameter("@password", OleDbType.VarChar),						
					new OleDbParameter("@lastLogDate", OleDbType.Date),					
					new OleDbParameter("@name",OleDbType.VarChar) };
            parameters[0].Value = password;
            parameters[1].Value = DateTime.Now;
            parameters[2].Value = name;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        public void addnumUpdate()
        {
            // Increments addnum by one and adds the totalmark property to the stored value. For
            // example, stored totalmark 50 with property 5 becomes 55, and addnum 7 becomes 8.
            // lastLogDate becomes the current time.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update member set ");
            strSql.Append("[addnum]=[addnum]+1,");
            strSql.Append("[totalmark]=[totalmark]+@totalmark,");
            strSql.Append("[lastLogDate]=@lastLogDate");
            strSql.Append(" where [name]=@name");
            OleDbParameter[] parameters = {
					new OleDbParameter("@totalmark",OleDbType.Integer),
				    new OleDbParameter("@lastLogDate", OleDbType.Date),
					new OleDbParameter("@name",OleDbType.VarChar) };
            parameters[0].Value = totalmark;
            parameters[1].Value = DateTime.Now;
            parameters[2].Value = name;
            // Each store applies the increment to its own current values, so two stores that
            // differ before the call still differ by the same amount afterward.
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }

        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string name)
        {

            // Removes every row whose name equals the argument. The parameter shadows the name
            // property, so the object's own name is not used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from member ");
            strSql.Append("where name=@name ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@name",OleDbType.VarChar) };
            parameters[0].Value = name;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        /// <summary>
        /// 得到下一个会员编号
        /// </summary>
        public static int GetmaxID()
        {
            // Starts at 1, so the result is 1 when neither store has a usable id.
            int clasid = 1;
            DataTable DT = DBAccess.Query("select top 1 id from member order by id desc").Tables[0];
            DataTable DTold = new DataTable();
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                // When the second store is disabled, DTold stays a table with no columns. The
                // ExistsNewAccessBak test in both conditions below keeps the code from reading it
                // in that case.
                DTold = DBAccess.Query("select top 1 id from member order by id desc", ConnString.Instance.ConnStringNewsAccessBak).Tables[0];
            }
            // A missing row, DBNull or empty text all count as no id. Values are converted with
            // int.Parse, which throws on non-numeric text.
            if (DT.Rows.Count > 0 && DT.Rows[0]["id"] != DBNull.Value && DT.Rows[0]["id"].ToString() != "")
            {
                if (ConnString.Instance.ExistsNewAccessBak && DTold.Rows.Count > 0 && DTold.Rows[0]["id"] != DBNull.Value && DTold.Rows[0]["id"].ToString() != "")
                {
                    // Takes the larger of the two maxima before the increment below. For example,
                    // default store 120 and second store 135 yields 135, then 136 is returned.
                    clasid = int.Parse(DT.Rows[0]["id"].ToString()) >= int.Parse(DTold.Rows[0]["id"].ToString()) ? int.Parse(DT.Rows[0]["id"].ToString()) : int.Parse(DTold.Rows[0]["id"].ToString());
                }
                else
                {
                    clasid = int.Parse(DT.Rows[0]["id"].ToString());
                }
                clasid++;
            }
            else if (ConnString.Instance.ExistsNewAccessBak && DTold.Rows.Count > 0 && DTold.Rows[0]["id"] != DBNull.Value && DTold.Rows[0]["id"].ToString() != "")
            {
                // Reached when the default store has no usable id but the second store does. For
                // example, a second-store maximum of 40 gives 41.
                clasid = int.Parse(DTold.Rows[0]["id"].ToString()) + 1;
            }
            return clasid;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            // strWhere is appended verbatim after where id>0, so it must begin with a connective
            // such as and. A null argument throws on Trim, while a whitespace-only one adds
            // nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM member ");
            strSql.Append(" where id>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // Rows come back newest first by adddate.
            strSql.Append(" order by adddate desc");
            return DBAccess.Query(strSql.ToString());
        }

        public static DataSet GetAllList(string strWhere, string strTop)
        {
            StringBuilder strSql = new StringBuilder();
            // strTop is spliced into select top as text, so it must be a positive whole number in
            // string form for the statement to parse. The filter and ordering otherwise work as in
            // GetList(strWhere).
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" *  FROM member ");
            strSql.Append(" where id > 0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }

            strSql.Append(" order by adddate desc");
            return DBAccess.Query(strSql.ToString());


        }

        public static DataSet GetgroupList(string strWhere, string groupid, string strTop)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" * FROM member ");
            // The caller's groupid is wrapped in % signs before binding, making this a substring
            // match. For example, 3 becomes %3%, which also matches a stored 13.
            strSql.Append(" where groupid like @groupid ");
            // strWhere is appended after the LIKE condition and before order by, so, as in the
            // other list methods, it must start with a connective.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by adddate desc");
            OleDbParameter[] parameters = {
					new OleDbParameter("@groupid", OleDbType.VarChar) };
            parameters[0].Value = "%" + groupid + "%";
            return DBAccess.Query(strSql.ToString(), parameters);
        }
        public static string getName(string name, string pwd)
        {
            // Returns the stored name for a name-or-email plus password match, turning an email
            // login into the account name. No match gives an empty string.
            string strName = string.Empty;
            string strSql = "select top 1 name FROM member where ([name]= @name or [email]= @email) and [password]=@password";
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar),
					new OleDbParameter("@email", OleDbType.VarChar),
					new OleDbParameter("@password", OleDbType.VarChar) };
            // Null arguments are replaced with empty strings before binding, so a null name or
            // password simply fails to match.
            parameters[0].Value = name ?? string.Empty;
            parameters[1].Value = name ?? string.Empty;
            parameters[2].Value = pwd ?? string.Empty;
            DataTable DT = DBAccess.Query(strSql, parameters).Tables[0];
            if (DT.Rows.Count > 0)
            {
                strName = (string)DT.Rows[0]["name"];
            }
            return strName;
        }
        public static int getRoleIDbyName(string cname)
        {
            // Both a missing row and a RoleID that PageValidate.IsNumber rejects yield 0, so the
            // result alone does not separate an unknown member from role 0.
            int RoleID = 0;
            string strsql = "select top 1 RoleID FROM member where name=@name";
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar) };
            parameters[0].Value = cname ?? string.Empty;
            DataTable dt = DBAccess.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0)
            {
                RoleID = PageValidate.IsNumber(dt.Rows[0]["RoleID"].ToString()) ? int.Parse(dt.Rows[0]["RoleID"].ToString()) : 0;
            }
            return RoleID;

        }
        public static int getnewsRoleIDbyName(string cname)
        {
            // Performs the same name-keyed lookup as getRoleIDbyName and has the same fallback to
            // 0, applied to the newsRoleID column.
            int newsRoleID = 0;
            string strsql = "select top 1 newsRoleID FROM member where name=@name";
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar) };
            parameters[0].Value = cname ?? string.Empty;
            DataTable dt = DBAccess.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0)
            {
                newsRoleID = PageValidate.IsNumber(dt.Rows[0]["newsRoleID"].ToString()) ? int.Parse(dt.Rows[0]["newsRoleID"].ToString()) : 0;
            }
            return newsRoleID;

        }
        /// <summary>
        /// 得到会员角色的编号
        /// </summary>
        /// <returns>int</returns>
        public static int getnewsRoleIDbyUID(string name)
        {
            // Runs the same query on the member name as getnewsRoleIDbyName, so both return the
            // same value for the same argument.
            int newsRoleID = 0;
            string strsql = "select top 1 newsRoleID FROM member where name=@name";
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar) };
            parameters[0].Value = name ?? string.Empty;
            DataTable dt = DBAccess.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0)
            {
                newsRoleID = PageValidate.IsNumber(dt.Rows[0]["newsRoleID"].ToString()) ? int.Parse(dt.Rows[0]["newsRoleID"].ToString()) : 0;
            }
            return newsRoleID;

        }

        public static int getjibiebyName(string cname)
        {
            // Reads jibie with the same PageValidate.IsNumber guard. A missing row or non-numeric
            // text gives 0.
            int jb = 0;
            string strsql = "select top 1 jibie FROM member where name=@name";
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar) };
            parameters[0].Value = cname ?? string.Empty;
            DataTable dt = DBAccess.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0)
            {
                jb = PageValidate.IsNumber(dt.Rows[0]["jibie"].ToString()) ? int.Parse(dt.Rows[0]["jibie"].ToString()) : 0;
            }
            return jb;

        }
        public static string getgroupidbyName(string cname)
        {
            // Returns groupid as stored. A DBNull column becomes an empty string through ToString,
            // and no row also gives an empty string.
            string groupid = "";
            string strsql = "select top 1 groupid FROM member where name=@name";
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar) };
            parameters[0].Value = cname ?? string.Empty;
            DataTable dt = DBAccess.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0)
            {
                groupid = dt.Rows[0]["groupid"].ToString();
            }
            return groupid;

        }
        public static string getnewsclassIDbyName(string cname)
        {
            // Returns newsclassID as stored. DBNull and a missing row both produce an empty
            // string.
            string newsclassID = "";
            string strsql = "select top 1 newsclassID FROM member where name=@name";
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar) };
            parameters[0].Value = cname ?? string.Empty;
            DataTable dt = DBAccess.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0)
            {
                newsclassID = dt.Rows[0]["newsclassID"].ToString();
            }
            return newsclassID;

        }
        public static string getnewsgroupIDbyName(string cname)
        {
            // A non-empty stored value is prefixed with a comma; for example, 4,12 becomes ,4,12.
            // That text, or the empty string when nothing is stored, then passes through
            // NewsCode.getReplaceStr before being returned.
            string newsgroupID = "";
            string strsql = "select top 1 newsgroupID FROM member where name=@name";
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar) };
            parameters[0].Value = cname ?? string.Empty;
            DataTable dt = DBAccess.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["newsgroupID"] != null && dt.Rows[0]["newsgroupID"] != DBNull.Value && dt.Rows[0]["newsgroupID"].ToString() != "")
            {
                newsgroupID += ",";
                newsgroupID += dt.Rows[0]["newsgroupID"].ToString();
            }
            return NewsCode.getReplaceStr(newsgroupID);

        }
        public static string getzpClassIDbyName(string cname)
        {
            // A stored 0 is treated the same as DBNull or no row and gives an empty string. Any
            // other value is returned as its text.
            string zpClassID = string.Empty;
            string strsql = "select top 1 zpClassID FROM member where name=@name";
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar) };
            parameters[0].Value = cname ?? string.Empty;
            DataTable dt = DBAccess.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["zpClassID"] != DBNull.Value && dt.Rows[0]["zpClassID"].ToString() != "0")
            {
                zpClassID = dt.Rows[0]["zpClassID"].ToString();
            }
            return zpClassID;

        }

        public static string getprovincebyName(string cname)
        {
            // Returns province as stored. DBNull or a missing row gives an empty string.
            string province = string.Empty;
            string strsql = "select top 1 province FROM member where name=@name";
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar) };
            parameters[0].Value = cname ?? string.Empty;
            DataTable dt = DBAccess.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0)
            {
                province = dt.Rows[0]["province"].ToString();
            }
            return province;

        }
        public static bool getprintbyName(string cname)
        {
            // Returns false when there is no row or the column is DBNull. Otherwise the column
            // value is cast directly to bool, so the provider must return it as a boolean.
            bool yesprint = false;
            string strsql = "select top 1 yesprint FROM member where name=@name";
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar) };
            parameters[0].Value = cname ?? string.Empty;
            DataTable dt = DBAccess.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["yesprint"] != DBNull.Value)
            {
                yesprint = (bool)dt.Rows[0]["yesprint"];
            }
            return yesprint;

        }

        /// <summary>
        /// 得到会员名称
        /// </summary>
        /// <returns>string</returns>
        public static string getNameforID(string ID)
        {
            // Prefers realname when it is non-null and non-empty, otherwise falls back to name.
            // For example, an empty realname with name member01 returns member01.
            string strName = string.Empty;
            string strsql = "select top 1 name,realname FROM member where ID=@id";
            OleDbParameter[] parameters = {
					new OleDbParameter("@id", OleDbType.Integer) };
            parameters[0].Value = ID;
            DataTable dt = DBAccess.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0)
            {
                strName = dt.Rows[0]["realname"] != DBNull.Value && dt.Rows[0]["realname"].ToString() != "" ? dt.Rows[0]["realname"].ToString() : dt.Rows[0]["name"].ToString();
            }
            return strName;

        }

        public static string getUidNameforID(string ID)
        {
            // Always returns the login name, never realname. DBNull, empty text or no row gives an
            // empty string.
            string strName = string.Empty;
            string strsql = "select top 1 name FROM member where ID=@id";
            OleDbParameter[] parameters = {
					new OleDbParameter("@id", OleDbType.Integer) };
            parameters[0].Value = ID;
            DataTable dt = DBAccess.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["name"] != DBNull.Value && dt.Rows[0]["name"].ToString() != "")
            {
                strName = dt.Rows[0]["name"].ToString();
            }
            return strName;

        }


        /// <summary>
        /// 得到会员ID
        /// </summary>
        /// <returns>string</returns>
        public static string getIDforName(string Name)
        {
            // Returns the id as text. No row, DBNull or an id of 0 all map to an empty string.
            string strName = string.Empty;
            string strsql = "select top 1 ID FROM member where Name=@name";
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar) };
            parameters[0].Value = Name ?? string.Empty;
            DataTable dt = DBAccess.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["ID"] != DBNull.Value && dt.Rows[0]["ID"].ToString() != "0")
            {
                strName = dt.Rows[0]["ID"].ToString();
            }
            return strName;

        }

        public static bool getUserNewsgroup(string username)
        {
            // Returns true when any entry of the member's newsgroupID list also appears in the
            // list produced by OleDbNewClass.getAllclassid for OleDbwebgroup.getclassID().
            bool yes = false;
            string newsgroupID = getnewsgroupIDbyName(username);//账户绑定的地区编号
            string newsgroupIDs = OleDbNewClass.getAllclassid(OleDbwebgroup.getclassID(), "web_group");//当前管理的地区
            // If either list is empty, the method returns false without comparing anything.
            if (newsgroupID != "" && newsgroupIDs != "")
            {
                // Wrapping the list in commas and searching for ,entry, matches whole entries
                // only. For example, 4,12 becomes ,4,12, so entry 12 is found but entry 1 is not.
                newsgroupIDs = "," + newsgroupIDs + ",";
                foreach (string Webgroupnewsclass in newsgroupID.Split(','))
                {
                    if (newsgroupIDs.IndexOf("," + Webgroupnewsclass + ",") != -1)
                    {
                        yes = true;
                        break;
                    }
                }
            }
            return yes;


        }


        #endregion BasicMethod
    }
}
