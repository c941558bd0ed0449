/*
 * Reads and writes rows of the zp_ZupuB table through OLE DB. An instance carries one row's values
 * in its properties, and Add, Update, UpdatePart, UpdateInfoLike and Delete turn those values into
 * parameterised SQL that DBAccess.ExecuteSql runs. Every writer runs its statement against
 * ConnStringZpAccess first. It then runs the same text with the same parameter array against
 * ConnStringZpAccessBak when DbHelper.ConnString.Instance.ExistsZpAccessBak is true, so both
 * databases receive the same change. The static Exists and GetList read only the primary
 * connection. Updates find their row by namecode, so a caller sets namecode and the other
 * properties before calling a writer.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace BriveNex
{
    /// <summary>
    /// One instance holds one row for the instance writers, which read its properties at call time;
    /// Exists and GetList are static and need no instance.
    /// </summary>
    public class OleDbZupuB
    {
        #region Model
        /// <summary>
        /// Backing fields for the row's columns: int fields start at 0 and string fields at null
        /// until a caller sets them, and each writer sends whatever they hold when it is called.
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
        /// <summary>
        /// Stays DateTime.MinValue unless set, and every writer, UpdateInfoLike included, sends it
        /// as an OleDbType.Date value, so an instance whose gDate was never set writes
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _gDate;
        private int _EditId;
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
        /// The Zpb properties map one to one onto the ZpbStrA to ZpbStrE and ZpbIntA to ZpbIntD
        /// columns; only Add and Update write them, and UpdatePart and UpdateInfoLike leave the
        /// stored values as they are.
        /// </summary>
        public string ZpbStrA { set{ _ZpbStrA=value;}get{return _ZpbStrA;}}
        public string ZpbStrB { set{ _ZpbStrB=value;}get{return _ZpbStrB;}}
        public string ZpbStrC { set{ _ZpbStrC=value;}get{return _ZpbStrC;}}
        public string ZpbStrD { set{ _ZpbStrD=value;}get{return _ZpbStrD;}}
        public string ZpbStrE { set{ _ZpbStrE=value;}get{return _ZpbStrE;}}
        public int ZpbIntA { set{ _ZpbIntA=value;}get{return _ZpbIntA;}}
        public int ZpbIntB { set{ _ZpbIntB=value;}get{return _ZpbIntB;}}
        public int ZpbIntC { set{ _ZpbIntC=value;}get{return _ZpbIntC;}}
        public int ZpbIntD { set{ _ZpbIntD=value;}get{return _ZpbIntD;}}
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

        /// <summary>
        /// Add and the update methods never send this value; inside Delete(int) the name ID refers
        /// to that method's argument, not to this property.
        /// </summary>
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        /// <summary>
        /// Held as int here and sent as OleDbType.Integer by Add, Update and UpdatePart.
        /// </summary>
        public int ZpClassId
        {
            set { _ZpClassId = value; }
            get { return _ZpClassId; }
        }
        public int oldimglikeID
        {
            set { _oldimglikeID = value; }
            get { return _oldimglikeID; }
        }
        public int oldimgpage
        {
            set { _oldimgpage = value; }
            get { return _oldimgpage; }
        }
        /// <summary>
        /// This is the lookup key: Exists, Update, UpdatePart, UpdateInfoLike and Delete(string)
        /// all match rows on it, and no update SETs it, so this class has no call that changes the
        /// namecode of an existing row.
        /// </summary>
        public string namecode
        {
            set { _namecode = value; }
            get { return _namecode; }
        }
        public string address
        {
            set { _address = value; }
            get { return _address; }
        }
        public string post
        {
            set { _post = value; }
            get { return _post; }
        }
        public string tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        public string nati
        {
            set { _nati = value; }
            get { return _nati; }
        }
        public string webemail
        {
            set { _webemail = value; }
            get { return _webemail; }
        }
        public string webaddress
        {
            set { _webaddress = value; }
            get { return _webaddress; }
        }
        public string weblog
        {
            set { _weblog = value; }
            get { return _weblog; }
        }
        public string webtel
        {
            set { _webtel = value; }
            get { return _webtel; }
        }
        public string hyzk
        {
            set { _hyzk = value; }
            get { return _hyzk; }
        }
        public string sex
        {
            set { _sex = value; }
            get { return _sex; }
        }
        public string infolike
        {
            set { _infolike = value; }
            get { return _infolike; }
        }
        public string byxx
        {
            set { _byxx = value; }
            get { return _byxx; }
        }
        public string xl
        {
            set { _xl = value; }
            get { return _xl; }
        }
        public string yjgjdq
        {
            set { _yjgjdq = value; }
            get { return _yjgjdq; }
        }
        public string yjqk
        {
            set { _yjqk = value; }
            get { return _yjqk; }
        }
        public string yjsjj
        {
            set { _yjsjj = value; }
            get { return _yjsjj; }
        }
        public string yjsjx
        {
            set { _yjsjx = value; }
            get { return _yjsjx; }
        }
        #endregion Model
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string namecode)
        {
            // Counts the rows with the given namecode; DBAccess.Exists turns that count into the
            // bool result, and only the primary database is asked, never the backup.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_ZupuB ");
            strSql.Append(" where namecode=@namecode");
            OleDbParameter[] parameters = {
					new OleDbParameter("@namecode", OleDbType.VarChar)};
            parameters[0].Value = namecode;

            return DBAccess.Exists(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess,parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Builds one INSERT with 29 columns and 29 placeholders in the same order: namecode
            // first, then the text columns, the four int columns, gDate and the nine Zpb columns.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("INSERT INTO zp_ZupuB ");
            strSql.Append(" ([namecode],[address],[post],[nati],[tel],[webaddress],[webemail],[weblog],[webtel],[byxx],[xl],[yjqk],[sex],[hyzk],[infolike],[oldimglikeID],[oldimgpage],[EditId],[ZpClassId],[gDate], ");
            strSql.Append("[ZpbStrA],[ZpbStrB],[ZpbStrC],[ZpbStrD],[ZpbStrE],[ZpbIntA],[ZpbIntB],[ZpbIntC],[ZpbIntD]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@namecode,@address,@post,@nati,@tel,@webaddress,@webemail,@weblog,@webtel,@byxx,@xl,@yjqk,@sex,@hyzk,@infolike,@oldimglikeID,@oldimgpage,@EditId,@ZpClassId,@gDate, ");
            strSql.Append("@ZpbStrA,@ZpbStrB,@ZpbStrC,@ZpbStrD,@ZpbStrE,@ZpbIntA,@ZpbIntB,@ZpbIntC,@ZpbIntD)");		
			// OLE DB binds these parameters by position, not by name, so the order of this array
			// has to follow the order of the placeholders in the SQL; that is why the ZpiStr and
			// ZpiInt entries still fill the ZpbStr and ZpbInt columns.
			OleDbParameter[] parameters = {
					new OleDbParameter("@namecode", OleDbType.VarChar),
					new OleDbParameter("@address", OleDbType.VarChar),
					new OleDbParameter("@post", OleDbType.VarChar),
					new OleDbParameter("@nati", OleDbType.VarChar),
					new OleDbParameter("@tel", OleDbType.VarChar),
					new OleDbParameter("@webaddress", OleDbType.VarChar),
					new OleDbParameter("@webemail", OleDbType.VarChar),
					new OleDbParameter("@weblog", OleDbType.VarChar),
					new OleDbParameter("@webtel", OleDbType.VarChar),
					new OleDbParameter("@byxx", OleDbType.VarChar),
					new OleDbParameter("@xl", OleDbType.VarChar),
					new OleDbParameter("@yjqk", OleDbType.VarChar),
					new OleDbParameter("@sex", OleDbType.VarChar),
					new OleDbParameter("@hyzk", OleDbType.VarChar),
					new OleDbParameter("@infolike", OleDbType.VarChar),
					new OleDbParameter("@oldimglikeID", OleDbType.Integer),
					new OleDbParameter("@oldimgpage", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@ZpiStrA", OleDbType.VarChar),	
					new OleDbParameter("@ZpiStrB", OleDbType.VarChar),	
					new OleDbParameter("@ZpiStrC", OleDbType.VarChar),	
					new OleDbParameter("@ZpiStrD", OleDbType.VarChar),	
					new OleDbParameter("@ZpiStrE", OleDbType.VarChar),	
					new OleDbParameter("@ZpiIntA", OleDbType.Integer),	
					new OleDbParameter("@ZpiIntB", OleDbType.Integer),	
					new OleDbParameter("@ZpiIntC", OleDbType.Integer),	
					new OleDbParameter("@ZpiIntD", OleDbType.Integer)};
			// Index i must match entry i of the array above and the i-th placeholder; for example
			// index 19 is gDate, the 20th column, and index 20 begins the Zpb block with ZpbStrA.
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

            // The primary write comes first; the backup write follows only when ExistsZpAccessBak
            // is true and reuses the same SQL text and parameter array, so both databases get
            // identical values.
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Overwrites every written column except namecode for the row whose namecode equals
            // this instance's namecode; an UPDATE that matches no row changes nothing.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("UPDATE zp_ZupuB SET ");
            strSql.Append(" [address]=@address,[post]=@post,[nati]=@nati,[tel]=@tel,[webaddress]=@webaddress,[webemail]=@webemail,");
            strSql.Append(" [weblog]=@weblog,[webtel]=@webtel,[byxx]=@byxx,[xl]=@xl,[yjqk]=@yjqk,[sex]=@sex,[hyzk]=@hyzk,[infolike]=@infolike,[oldimglikeID]=@oldimglikeID,[oldimgpage]=@oldimgpage,[EditId]=@EditId,[ZpClassId]=@ZpClassId,[gDate]=@gDate, ");
            strSql.Append("[ZpbStrA] = @ZpbStrA,");
            strSql.Append("[ZpbStrB] = @ZpbStrB,");
            strSql.Append("[ZpbStrC] = @ZpbStrC,");
            strSql.Append("[ZpbStrD] = @ZpbStrD,");
            strSql.Append("[ZpbStrE] = @ZpbStrE,");
            strSql.Append("[ZpbIntA] = @ZpbIntA,");
            strSql.Append("[ZpbIntB] = @ZpbIntB,");
            strSql.Append("[ZpbIntC] = @ZpbIntC,");
            strSql.Append("[ZpbIntD] = @ZpbIntD ");
            strSql.Append(" WHERE [namecode]=@namecode");
			// namecode sits last because its placeholder is in the WHERE clause, after all SET
			// placeholders; putting it anywhere else would shift every binding by one position.
			OleDbParameter[] parameters = {
					new OleDbParameter("@address", OleDbType.VarChar),
					new OleDbParameter("@post", OleDbType.VarChar),
					new OleDbParameter("@nati", OleDbType.VarChar),
					new OleDbParameter("@tel", OleDbType.VarChar),
					new OleDbParameter("@webaddress", OleDbType.VarChar),
					new OleDbParameter("@webemail", OleDbType.VarChar),
					new OleDbParameter("@weblog", OleDbType.VarChar),
					new OleDbParameter("@webtel", OleDbType.VarChar),
					new OleDbParameter("@byxx", OleDbType.VarChar),
					new OleDbParameter("@xl", OleDbType.VarChar),
					new OleDbParameter("@yjqk", OleDbType.VarChar),
					new OleDbParameter("@sex", OleDbType.VarChar),
					new OleDbParameter("@hyzk", OleDbType.VarChar),
					new OleDbParameter("@infolike", OleDbType.VarChar),
					new OleDbParameter("@oldimglikeID", OleDbType.Integer),
					new OleDbParameter("@oldimgpage", OleDbType.Integer),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@ZpiStrA", OleDbType.VarChar),	
					new OleDbParameter("@ZpiStrB", OleDbType.VarChar),	
					new OleDbParameter("@ZpiStrC", OleDbType.VarChar),	
					new OleDbParameter("@ZpiStrD", OleDbType.VarChar),	
					new OleDbParameter("@ZpiStrE", OleDbType.VarChar),	
					new OleDbParameter("@ZpiIntA", OleDbType.Integer),	
					new OleDbParameter("@ZpiIntB", OleDbType.Integer),	
					new OleDbParameter("@ZpiIntC", OleDbType.Integer),	
					new OleDbParameter("@ZpiIntD", OleDbType.Integer),	
					new OleDbParameter("@namecode", OleDbType.VarChar)};
            // Shared columns sit one index lower than in Add because namecode moved from the front
            // to index 28; for example address is index 0 here and index 1 in Add.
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
            parameters[28].Value = namecode;
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            // Same backup rule as Add: the identical statement is repeated on
            // ConnStringZpAccessBak only when that backup is flagged as present.
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }
        /// <summary>
        /// 更新部分数据
        /// </summary>
        public void UpdatePart()
        {
            // Writes only address through webtel, byxx, yjqk, infolike, EditId, ZpClassId and
            // gDate. xl, sex, hyzk, oldimglikeID, oldimgpage and all the Zpb columns keep their
            // stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_ZupuB SET ");
            strSql.Append(" [address]=@address,[post]=@post,[nati]=@nati,[tel]=@tel,[webaddress]=@webaddress,[webemail]=@webemail,");
            strSql.Append(" [weblog]=@weblog,[webtel]=@webtel,[byxx]=@byxx,[yjqk]=@yjqk,[infolike]=@infolike,[EditId]=@EditId,[ZpClassId]=@ZpClassId,[gDate]=@gDate ");
            strSql.Append(" WHERE [namecode]=@namecode");
            // Fifteen entries in SET order, with namecode last at index 14 to match the WHERE
            // placeholder.
            OleDbParameter[] parameters = {
					new OleDbParameter("@address", OleDbType.VarChar),
					new OleDbParameter("@post", OleDbType.VarChar),
					new OleDbParameter("@nati", OleDbType.VarChar),
					new OleDbParameter("@tel", OleDbType.VarChar),
					new OleDbParameter("@webaddress", OleDbType.VarChar),
					new OleDbParameter("@webemail", OleDbType.VarChar),
					new OleDbParameter("@weblog", OleDbType.VarChar),
					new OleDbParameter("@webtel", OleDbType.VarChar),
					new OleDbParameter("@byxx", OleDbType.VarChar),
					new OleDbParameter("@yjqk", OleDbType.VarChar),
					new OleDbParameter("@infolike", OleDbType.VarChar),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@namecode", OleDbType.VarChar)};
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
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateInfoLike()
        {
            // Changes only infolike and gDate on the row matched by namecode, so only those three
            // properties need to be set before calling it; nothing else on the instance is sent.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_ZupuB SET ");
            strSql.Append(" [infolike]=@infolike,[gDate]=@gDate ");
            strSql.Append(" WHERE [namecode]=@namecode");
            OleDbParameter[] parameters = {
					new OleDbParameter("@infolike", OleDbType.VarChar),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@namecode", OleDbType.VarChar)};
            // Indices 0 to 2 follow the placeholder order infolike, gDate, namecode.
            parameters[0].Value = infolike;
            parameters[1].Value = gDate;
            parameters[2].Value = namecode;
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {
            // The ID argument hides the ID property, so the row removed is the one whose ID the
            // caller passes, whatever this instance's own ID holds.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from zp_ZupuB ");
            strSql.Append("where ID=@ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer)			};
			parameters[0].Value = ID;
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }

        /// <summary>
        /// Removes every row whose namecode matches; if the value appears on several rows, all of
        /// them are deleted, on the primary and, when present, on the backup.
        /// </summary>
        public void Delete(string namecode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from zp_ZupuB ");
            strSql.Append("where namecode=@namecode");
            OleDbParameter[] parameters = {
					new OleDbParameter("@namecode", OleDbType.VarChar)};
            parameters[0].Value = namecode;
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string strTop)
        {
            // Builds "select top N * FROM zp_ZupuB " and appends strWhere unchanged, so strWhere
            // must carry its own WHERE or ORDER BY keyword. For example, strTop "10" and strWhere
            // "where ZpClassId=3" give select top 10 * FROM zp_ZupuB where ZpClassId=3.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" * ");
            strSql.Append(" FROM zp_ZupuB ");
            // A blank or whitespace-only strWhere adds nothing, so the query returns strTop rows
            // with no filter; a null strWhere throws at Trim before any query runs.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // Only the primary database is queried; the backup connection is never read here.
            return DBAccess.Query(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess);
        }
    }
}
