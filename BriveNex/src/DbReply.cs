/*
 * Maps rows of tb_Users, class tables, image tables, Web_group, News and News_Group to entity
 * objects and writes those entities back. The target is either an OleDb database or SQL Server,
 * chosen by a SetOleDb flag that defaults to ConnString.Instance.SetOleDb. Readers build a select,
 * run it through DbEngine.GetList and pass the first table to a protected per-entity mapper
 * reached through the Instance singleton. Writers build one parameterized INSERT or UPDATE whose
 * placeholder order matches the parameter array, then send it to DBAccess.ExecuteSql or
 * DbHelperSQL.ExecuteSql with a connection string picked by connStrEnum, which most overloads fix
 * at 1.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;
using System.Data.OleDb;
using System.Collections.Generic;

namespace BriveNex
{
	/// <summary>
	/// Apart from the protected row mappers, every member is static; the static readers reach those
	/// mappers through the single shared instance.
	/// </summary>
	public class DbReply
	{

        //静态单体模式传参
        static DbReply _Instance;
        /// <summary>
        /// Created on first access and never replaced; the class declares no instance fields, so
        /// all callers share one object that carries no state.
        /// </summary>
        public static DbReply Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new DbReply();
                }
                return _Instance;
            }
        }
		
		#region 公用

        /// <summary>
        /// 生成分页sql语句
        /// </summary>
        public static string GetPageSqlStr(string FieldNames, string strWhere, string strOrder, string strTable, int PageSize, int PageIndex)
        {
            // A null or empty field list selects every column.
            FieldNames = string.IsNullOrEmpty(FieldNames) ? " * " : FieldNames;
            // ptopNum counts the rows up to the end of the requested page and pendNum the rows
            // before it; PageSize 10 and PageIndex 3 give 30 and 20, so the page is rows 21 to 30
            // of the ordered set.
            int ptopNum = PageSize * PageIndex;
            // Page 1 has nothing to skip, so pendNum is 0 and the NOT IN clause is left out;
            // PageIndex 0 gives ptopNum 0 and a negative pendNum, so the query selects no rows.
            int pendNum = (PageIndex != 1) ? (ptopNum - PageSize) : 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(PageSize.ToString());
            strSql.Append(" " + FieldNames);
            strSql.Append(" from ");
            strSql.Append(strTable);
            // Paging relies on an [EntityId] column that tells rows apart: the outer query keeps
            // ids that are among the first ptopNum and not among the first pendNum.
            strSql.Append(" where [EntityId] in ");
            strSql.Append("(select top ");
            strSql.Append(ptopNum.ToString());
            strSql.Append(" a.[EntityId] ");
            strSql.Append("from ");
            strSql.Append(strTable);
            strSql.Append(" As a ");
            // strWhere and strOrder must not be null, because Trim is called on them; pass empty
            // strings for no filter or no order.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            if (strOrder.Trim() != "")
            {
                strSql.Append(" order by ");
                // The alias prefix is added at the start and right after every comma, so "gDate
                // desc,Hit" becomes "a.gDate desc,a.Hit".
                string NewStrOrder = "a." + strOrder.Trim();
                NewStrOrder = NewStrOrder.Replace(",", ",a.");
                strSql.Append(NewStrOrder);
            }
            strSql.Append(") ");
            // Only pages after the first add the NOT IN subquery; it repeats the same filter and
            // order under alias b, so both subqueries rank the rows the same way.
            if (pendNum > 0)
            {
                strSql.Append(" and [EntityId] not in (select top ");
                strSql.Append(pendNum.ToString());
                strSql.Append(" b.[EntityId] ");
                strSql.Append("from ");
                strSql.Append(strTable);
                strSql.Append(" As b ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" Where ");
                    strSql.Append(strWhere);
                }
                if (strOrder.Trim() != "")
                {
                    strSql.Append(" order by ");
                    string NewStrOrder2 = "b." + strOrder.Trim();
                    NewStrOrder2 = NewStrOrder2.Replace(",", ",b.");
                    strSql.Append(NewStrOrder2);
                }
                strSql.Append(") ");
            }
            // The outer ORDER BY uses the sort text without a prefix; the IN and NOT IN tests
            // alone leave the page rows in no defined order.
            if (strOrder.Trim() != "")
            {
                strSql.Append(" order by ");
                strSql.Append(strOrder);
            }
            return strSql.ToString();
        }

        /// <summary>
        /// 转义sql字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside a quoted literal, for example
            // it's becomes it''s; null stays null, and joining null between two quotes gives the
            // empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

	    #endregion 公用

		#region ForumUser
		/// <summary>
		/// Looks up one tb_Users row by its integer EntityId; when none matches, the caller gets a
		/// new ForumUser, never null.
		/// </summary>
		public static ForumUser GetForumUserSingle(int UserId)
		{
			ForumUser model = new  ForumUser();
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select top 1 * ");
			strSql.Append(" from tb_Users ");
            strSql.Append(" where [EntityId]= " + UserId);

            // Only the first table of the result is read, and the row count decides whether the
            // mapper runs.
            DataTable dt = DbEngine.GetList(strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetForumUserSingle(dt);
            }

			return model; 
		}
        /// <summary>
        /// Reports whether any tb_Users row has this MemberId by fetching at most one full row and
        /// testing the row count.
        /// </summary>
        public static bool ExistsForumUser(string memberId)
        {
            bool isExists = false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from tb_Users ");
            // memberId passes through SqlText, so a quote inside it cannot end the string literal.
            strSql.Append(" where [MemberId]= '" + SqlText(memberId) + "'");

            DataTable dt = DbEngine.GetList(strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                isExists = true;
            }

            return isExists;
        }
        /// <summary>
        /// Same MemberId lookup through the one-argument GetList; the next overload names the
        /// connection and provider itself.
        /// </summary>
        public static ForumUser GetForumUserSingle(string memberId)
        {
            ForumUser model = new ForumUser();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from tb_Users ");
            strSql.Append(" where [MemberId]= '" + SqlText(memberId) + "'");

            DataTable dt = DbEngine.GetList(strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetForumUserSingle(dt);
            }

            return model;
        }
        /// <summary>
        /// connStrEnum and SetOleDb go straight to GetList, so the caller picks both the configured
        /// database and the provider to read from.
        /// </summary>
        public static ForumUser GetForumUserSingle(string memberId, int connStrEnum, bool SetOleDb)
        {
            ForumUser model = new ForumUser();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from tb_Users ");
            strSql.Append(" where [MemberId]= '" + SqlText(memberId) + "'");

            DataTable dt = DbEngine.GetList(strSql.ToString(), connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetForumUserSingle(dt);
            }

            return model;
        }
        /// <summary>
        /// Maps only the first row; an empty table gives a new ForumUser, so not-found and a
        /// defaulted object look the same to the caller.
        /// </summary>
        public static ForumUser GetForumUserSingle(DataTable dt)
        {
            ForumUser model = new ForumUser();
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                model = Instance.ForumUserItem(dr);
            }
            return model;
        }
        /// <summary>
        /// Converts every row, in the order Select returns them, into a ForumUser; an empty table
        /// gives an empty list.
        /// </summary>
        public static TEntityList<ForumUser> GetForumUser(DataTable dt)
        {
            TEntityList<ForumUser> dList = new TEntityList<ForumUser>();
            if (dt.Rows.Count > 0)
            {
                // An empty filter expression makes Select return every row of the table.
                DataRow[] drArr = dt.Select("");
                foreach (DataRow dr in drArr)
                {
                    ForumUser NewsClassData = new ForumUser();
                    NewsClassData = Instance.ForumUserItem(dr);
                    dList.Add(NewsClassData);
                }
            }
            return dList;
        }
        /// <summary>
        /// Every column named here must exist in the row's table, because IsNull with an unknown
        /// column name throws; the select * queries in this class meet that. NULL integers read as
        /// 0, NULL text as "", NULL dates as the current time and NULL binaries as null.
        /// </summary>
        protected ForumUser ForumUserItem(DataRow row)
        {
            ForumUser model = new ForumUser();
			// Integers are read through ToString and Int32.Parse, so the stored value must print
			// as a whole number within the Int32 range.
			model.EntityId.Value =    !row.IsNull("EntityId") ? Int32.Parse(row["EntityId"].ToString()):0;	
			model.UserStatus.Value =    !row.IsNull("UserStatus") ? Int32.Parse(row["UserStatus"].ToString()):0;	
			model.TotalMarks.Value =    !row.IsNull("TotalMarks") ? Int32.Parse(row["TotalMarks"].ToString()):0;	
			model.GroupId.Value =    !row.IsNull("GroupId") ? Int32.Parse(row["GroupId"].ToString()):0;	
			model.AddNum.Value =    !row.IsNull("AddNum") ? Int32.Parse(row["AddNum"].ToString()):0;	
			model.EditId.Value =    !row.IsNull("EditId") ? Int32.Parse(row["EditId"].ToString()):0;	
			model.WebId.Value =    !row.IsNull("WebId") ? Int32.Parse(row["WebId"].ToString()):0;	
			model.RoleId.Value =    !row.IsNull("RoleId") ? Int32.Parse(row["RoleId"].ToString()):0;	
			model.Jibie.Value =    !row.IsNull("Jibie") ? Int32.Parse(row["Jibie"].ToString()):0;	
			model.MaxNumber.Value =    !row.IsNull("MaxNumber") ? Int32.Parse(row["MaxNumber"].ToString()):0;	
			model.ZupuNumber.Value =    !row.IsNull("ZupuNumber") ? Int32.Parse(row["ZupuNumber"].ToString()):0;	
			model.MemberId.Value =    !row.IsNull("MemberId") ? row["MemberId"].ToString():"";	
			model.NickName.Value =    !row.IsNull("NickName") ? row["NickName"].ToString():"";	
			model.Email.Value =    !row.IsNull("Email") ? row["Email"].ToString():"";	
			model.Language.Value =    !row.IsNull("Language") ? row["Language"].ToString():"";	
			model.SiteTheme.Value =    !row.IsNull("SiteTheme") ? row["SiteTheme"].ToString():"";	
			model.Tel.Value =    !row.IsNull("Tel") ? row["Tel"].ToString():"";	
			model.RegisterIp.Value =    !row.IsNull("RegisterIp") ? row["RegisterIp"].ToString():"";	
			model.CodeId.Value =    !row.IsNull("CodeId") ? row["CodeId"].ToString():"";	
			model.QQ.Value =    !row.IsNull("QQ") ? row["QQ"].ToString():"";	
			model.LastlogIp.Value =    !row.IsNull("LastlogIp") ? row["LastlogIp"].ToString():"";	
			model.Msn.Value =    !row.IsNull("Msn") ? row["Msn"].ToString():"";	
			model.Question.Value =    !row.IsNull("Question") ? row["Question"].ToString():"";	
			model.Answer.Value =    !row.IsNull("Answer") ? row["Answer"].ToString():"";	
			model.Address.Value =    !row.IsNull("Address") ? row["Address"].ToString():"";	
			model.Info.Value =    !row.IsNull("Info") ? row["Info"].ToString():"";	
			model.Password.Value =    !row.IsNull("Password") ? row["Password"].ToString():"";	
			model.AvatarFileName.Value =    !row.IsNull("AvatarFileName") ? row["AvatarFileName"].ToString():"";	
			// A NULL date becomes DateTime.Now, so reading a row and saving it back writes the
			// current time into a column that was empty; dates are parsed from their ToString text
			// in the current culture.
			model.LastlogDate.Value =    !row.IsNull("LastlogDate") ? DateTime.Parse(row["LastlogDate"].ToString()): DateTime.Now;	
			model.AddDate.Value =    !row.IsNull("AddDate") ? DateTime.Parse(row["AddDate"].ToString()): DateTime.Now;	
			model.LastDate.Value =    !row.IsNull("LastDate") ? DateTime.Parse(row["LastDate"].ToString()): DateTime.Now;	
			model.gDate.Value =    !row.IsNull("gDate") ? DateTime.Parse(row["gDate"].ToString()): DateTime.Now;	
			// Binary columns are cast straight to byte[], so these columns must hold binary data.
			model.AvatarContent.Value =    !row.IsNull("AvatarContent") ? (byte[])row["AvatarContent"]: null;	
			model.Photo.Value =    !row.IsNull("Photo") ? (byte[])row["Photo"]: null;	
			model.UserName.Value =    !row.IsNull("UserName") ? row["UserName"].ToString():"";	
			model.HomePage.Value =    !row.IsNull("HomePage") ? row["HomePage"].ToString():"";	
			model.Blog.Value =    !row.IsNull("Blog") ? row["Blog"].ToString():"";	
			model.Works.Value =    !row.IsNull("Works") ? row["Works"].ToString():"";	
			model.ZpSur.Value =    !row.IsNull("ZpSur") ? row["ZpSur"].ToString():"";	
			model.NewsSur.Value =    !row.IsNull("NewsSur") ? row["NewsSur"].ToString():"";	
			model.PassValue.Value =    !row.IsNull("PassValue") ? row["PassValue"].ToString():"";

			return model;
		}
		
		/// <summary>
		/// Writes a ForumUser to tb_Users, either as a new row or over the row whose MemberId
		/// matches, using the provider chosen by SetOleDb and the connection chosen by connStrEnum.
		/// EntityId is not among the written columns in either statement.
		/// </summary>
		public static void UpdateForumUser(ForumUser item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
		{
			StringBuilder strSql=new StringBuilder();
            if (IsNewAdd)
			{
				// The column list and the VALUES list must stay in the same order as each other
				// and as the parameter arrays below.
				strSql.Append("Insert Into tb_Users (");
				strSql.Append("[UserStatus],[TotalMarks],[GroupId],[AddNum],[EditId],[RoleId],[Jibie],[MaxNumber],");
                strSql.Append("[ZupuNumber],[NickName],[Email],[Language],[SiteTheme],[Tel],[RegisterIp],[CodeId],");
                strSql.Append("[QQ],[LastlogIp],[Msn],[Question],[Answer],[Address],[Info],[Password],");
                strSql.Append("[AvatarFileName],[LastlogDate],[AddDate],[LastDate],[gDate],[AvatarContent],[Photo],[UserName],");
                strSql.Append("[HomePage],[Blog],[Works],[ZpSur],[NewsSur],[PassValue],[WebId],[MemberId])");
				strSql.Append(" Values (");
                strSql.Append("@UserStatus,@TotalMarks,@GroupId,@AddNum,@EditId,@RoleId,@Jibie,@MaxNumber,");
                strSql.Append("@ZupuNumber,@NickName,@Email,@Language,@SiteTheme,@Tel,@RegisterIp,@CodeId,");
                strSql.Append("@QQ,@LastlogIp,@Msn,@Question,@Answer,@Address,@Info,@Password,");
                strSql.Append("@AvatarFileName,@LastlogDate,@AddDate,@LastDate,@gDate,@AvatarContent,@Photo,@UserName,");
                strSql.Append("@HomePage,@Blog,@Works,@ZpSur,@NewsSur,@PassValue,@WebId,@MemberId)");
			}
			else
			{
				// The update rewrites every column except EntityId and MemberId; MemberId only
				// picks the row, so a changed MemberId cannot be saved through this statement.
				strSql.Append("Update tb_Users Set ");
				strSql.Append("[UserStatus]=@UserStatus,");
				strSql.Append("[TotalMarks]=@TotalMarks,");
				strSql.Append("[GroupId]=@GroupId,");
				strSql.Append("[AddNum]=@AddNum,");
				strSql.Append("[EditId]=@EditId,");
				strSql.Append("[RoleId]=@RoleId,");
				strSql.Append("[Jibie]=@Jibie,");
				strSql.Append("[MaxNumber]=@MaxNumber,");
				strSql.Append("[ZupuNumber]=@ZupuNumber,");
				strSql.Append("[NickName]=@NickName,");
				strSql.Append("[Email]=@Email,");
				strSql.Append("[Language]=@Language,");
				strSql.Append("[SiteTheme]=@SiteTheme,");
				strSql.Append("[Tel]=@Tel,");
				strSql.Append("[RegisterIp]=@RegisterIp,");
				strSql.Append("[CodeId]=@CodeId,");
				strSql.Append("[QQ]=@QQ,");
				strSql.Append("[LastlogIp]=@LastlogIp,");
				strSql.Append("[Msn]=@Msn,");
				strSql.Append("[Question]=@Question,");
				strSql.Append("[Answer]=@Answer,");
				strSql.Append("[Address]=@Address,");
				strSql.Append("[Info]=@Info,");
				strSql.Append("[Password]=@Password,");
				strSql.Append("[AvatarFileName]=@AvatarFileName,");
				strSql.Append("[LastlogDate]=@LastlogDate,");
				strSql.Append("[AddDate]=@AddDate,");
				strSql.Append("[LastDate]=@LastDate,");
				strSql.Append("[gDate]=@gDate,");
				strSql.Append("[AvatarContent]=@AvatarContent,");
				strSql.Append("[Photo]=@Photo,");
				strSql.Append("[UserName]=@UserName,");
				strSql.Append("[HomePage]=@HomePage,");
				strSql.Append("[Blog]=@Blog,");
				strSql.Append("[Works]=@Works,");
				strSql.Append("[ZpSur]=@ZpSur,");
				strSql.Append("[NewsSur]=@NewsSur,");
				strSql.Append("[PassValue]=@PassValue,");
                strSql.Append("[WebId]=@WebId");
				strSql.Append(" where [MemberId]=@MemberId ");
			}

			// OleDb binds parameters by position, not by name, so paras must follow the order in
			// which the placeholders appear. Both statements end with WebId then MemberId, which
			// lets one array serve both.
			if (SetOleDb)
			{
				OleDbParameter[] paras ={
										new OleDbParameter("@UserStatus", OleDbType.Integer),
										new OleDbParameter("@TotalMarks", OleDbType.Integer),
										new OleDbParameter("@GroupId", OleDbType.Integer),
										new OleDbParameter("@AddNum", OleDbType.Integer),
										new OleDbParameter("@EditId", OleDbType.Integer),
										new OleDbParameter("@RoleId", OleDbType.Integer),
										new OleDbParameter("@Jibie", OleDbType.Integer),
										new OleDbParameter("@MaxNumber", OleDbType.Integer),
										new OleDbParameter("@ZupuNumber", OleDbType.Integer),
										new OleDbParameter("@NickName", OleDbType.VarChar),
										new OleDbParameter("@Email", OleDbType.VarChar),
										new OleDbParameter("@Language", OleDbType.VarChar),
										new OleDbParameter("@SiteTheme", OleDbType.VarChar),
										new OleDbParameter("@Tel", OleDbType.VarChar),
										new OleDbParameter("@RegisterIp", OleDbType.VarChar),
										new OleDbParameter("@CodeId", OleDbType.VarChar),
										new OleDbParameter("@QQ", OleDbType.VarChar),
										new OleDbParameter("@LastlogIp", OleDbType.VarChar),
										new OleDbParameter("@Msn", OleDbType.VarChar),
										new OleDbParameter("@Question", OleDbType.VarChar),
										new OleDbParameter("@Answer", OleDbType.VarChar),
										new OleDbParameter("@Address", OleDbType.VarChar),
										new OleDbParameter("@Info", OleDbType.VarChar),
										new OleDbParameter("@Password", OleDbType.VarChar),
										new OleDbParameter("@AvatarFileName", OleDbType.VarChar),
										new OleDbParameter("@LastlogDate", OleDbType.Date),
										new OleDbParameter("@AddDate", OleDbType.Date),
										new OleDbParameter("@LastDate", OleDbType.Date),
										new OleDbParameter("@gDate", OleDbType.Date),
										new OleDbParameter("@AvatarContent", OleDbType.VarBinary),
										new OleDbParameter("@Photo", OleDbType.VarBinary),
										new OleDbParameter("@UserName", OleDbType.VarChar),
										new OleDbParameter("@HomePage", OleDbType.VarChar),
										new OleDbParameter("@Blog", OleDbType.VarChar),
										new OleDbParameter("@Works", OleDbType.VarChar),
										new OleDbParameter("@ZpSur", OleDbType.VarChar),
										new OleDbParameter("@NewsSur", OleDbType.VarChar),
										new OleDbParameter("@PassValue", OleDbType.VarChar),
										new OleDbParameter("@WebId", OleDbType.Integer),
										new OleDbParameter("@MemberId", OleDbType.VarChar),
										new OleDbParameter("@EntityId", OleDbType.Integer)};
				// Index n here must be the same field as index n in the array declaration above; a
				// shift in either list sends values to the wrong columns.
				paras[0].Value = item.UserStatus.Value;	
				paras[1].Value = item.TotalMarks.Value;	
				paras[2].Value = item.GroupId.Value;	
				paras[3].Value = item.AddNum.Value;	
				paras[4].Value = item.EditId.Value;	
				paras[5].Value = item.RoleId.Value;	
				paras[6].Value = item.Jibie.Value;	
				paras[7].Value = item.MaxNumber.Value;	
				paras[8].Value = item.ZupuNumber.Value;	
				paras[9].Value = item.NickName.Value;	
				paras[10].Value = item.Email.Value;	
				paras[11].Value = item.Language.Value;	
				paras[12].Value = item.SiteTheme.Value;	
				paras[13].Value = item.Tel.Value;	
				paras[14].Value = item.RegisterIp.Value;	
				paras[15].Value = item.CodeId.Value;	
				paras[16].Value = item.QQ.Value;	
				paras[17].Value = item.LastlogIp.Value;	
				paras[18].Value = item.Msn.Value;	
				paras[19].Value = item.Question.Value;	
				paras[20].Value = item.Answer.Value;	
				paras[21].Value = item.Address.Value;	
				paras[22].Value = item.Info.Value;	
				paras[23].Value = item.Password.Value;	
				paras[24].Value = item.AvatarFileName.Value;	
				paras[25].Value = item.LastlogDate.Value;	
				paras[26].Value = item.AddDate.Value;	
				paras[27].Value = item.LastDate.Value;	
				paras[28].Value = item.gDate.Value;	
				paras[29].Value = item.AvatarContent.Value;	
				paras[30].Value = item.Photo.Value;	
				paras[31].Value = item.UserName.Value;	
				paras[32].Value = item.HomePage.Value;	
				paras[33].Value = item.Blog.Value;	
				paras[34].Value = item.Works.Value;	
				paras[35].Value = item.ZpSur.Value;	
				paras[36].Value = item.NewsSur.Value;	
				paras[37].Value = item.PassValue.Value;
                paras[38].Value = item.WebId.Value;
				paras[39].Value = item.MemberId.Value;
				paras[40].Value = item.EntityId.Value;
                // GetAccessConnStr turns connStrEnum into the OleDb connection string.
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.GetAccessConnStr(connStrEnum), paras);
			}
			else
			{
				// SqlClient binds by name, so here the order only has to keep the index
				// assignments below in step with the declarations.
				SqlParameter[] paras ={
										new SqlParameter("@UserStatus", SqlDbType.Int,4),
										new SqlParameter("@TotalMarks", SqlDbType.Int,4),
										new SqlParameter("@GroupId", SqlDbType.Int,4),
										new SqlParameter("@AddNum", SqlDbType.Int,4),
										new SqlParameter("@EditId", SqlDbType.Int,4),
										new SqlParameter("@RoleId", SqlDbType.Int,4),
										new SqlParameter("@Jibie", SqlDbType.Int,4),
										new SqlParameter("@MaxNumber", SqlDbType.Int,4),
										new SqlParameter("@ZupuNumber", SqlDbType.Int,4),
										new SqlParameter("@NickName", SqlDbType.NVarChar),
										new SqlParameter("@Email", SqlDbType.NVarChar),
										new SqlParameter("@Language", SqlDbType.NVarChar),
										new SqlParameter("@SiteTheme", SqlDbType.NVarChar),
										new SqlParameter("@Tel", SqlDbType.NVarChar),
										new SqlParameter("@RegisterIp", SqlDbType.NVarChar),
										new SqlParameter("@CodeId", SqlDbType.NVarChar),
										new SqlParameter("@QQ", SqlDbType.NVarChar),
										new SqlParameter("@LastlogIp", SqlDbType.NVarChar),
										new SqlParameter("@Msn", SqlDbType.NVarChar),
										new SqlParameter("@Question", SqlDbType.NVarChar),
										new SqlParameter("@Answer", SqlDbType.NVarChar),
										new SqlParameter("@Address", SqlDbType.NVarChar),
										new SqlParameter("@Info", SqlDbType.NVarChar),
										new SqlParameter("@Password", SqlDbType.NVarChar),
										new SqlParameter("@AvatarFileName", SqlDbType.NVarChar),
										new SqlParameter("@LastlogDate", SqlDbType.DateTime),
										new SqlParameter("@AddDate", SqlDbType.DateTime),
										new SqlParameter("@LastDate", SqlDbType.DateTime),
										new SqlParameter("@gDate", SqlDbType.DateTime),
										new SqlParameter("@AvatarContent", SqlDbType.VarBinary),
										new SqlParameter("@Photo", SqlDbType.VarBinary),
										new SqlParameter("@UserName", SqlDbType.NVarChar),
										new SqlParameter("@HomePage", SqlDbType.NVarChar),
										new SqlParameter("@Blog", SqlDbType.NVarChar),
										new SqlParameter("@Works", SqlDbType.NVarChar),
										new SqlParameter("@ZpSur", SqlDbType.NVarChar),
										new SqlParameter("@NewsSur", SqlDbType.NVarChar),
										new SqlParameter("@PassValue", SqlDbType.NVarChar),
										new SqlParameter("@WebId", SqlDbType.Int,4),
										new SqlParameter("@MemberId", SqlDbType.NVarChar),
										new SqlParameter("@EntityId", SqlDbType.Int,4)};

				paras[0].Value = item.UserStatus.Value;	
				paras[1].Value = item.TotalMarks.Value;	
				paras[2].Value = item.GroupId.Value;	
				paras[3].Value = item.AddNum.Value;	
				paras[4].Value = item.EditId.Value;	
				paras[5].Value = item.RoleId.Value;	
				paras[6].Value = item.Jibie.Value;	
				paras[7].Value = item.MaxNumber.Value;	
				paras[8].Value = item.ZupuNumber.Value;	
				paras[9].Value = item.NickName.Value;	
				paras[10].Value = item.Email.Value;	
				paras[11].Value = item.Language.Value;	
				paras[12].Value = item.SiteTheme.Value;	
				paras[13].Value = item.Tel.Value;	
				paras[14].Value = item.RegisterIp.Value;	
				paras[15].Value = item.CodeId.Value;	
				paras[16].Value = item.QQ.Value;	
				paras[17].Value = item.LastlogIp.Value;	
				paras[18].Value = item.Msn.Value;	
				paras[19].Value = item.Question.Value;	
				paras[20].Value = item.Answer.Value;	
				paras[21].Value = item.Address.Value;	
				paras[22].Value = item.Info.Value;	
				paras[23].Value = item.Password.Value;	
				paras[24].Value = item.AvatarFileName.Value;	
				paras[25].Value = item.LastlogDate.Value;	
				paras[26].Value = item.AddDate.Value;	
				paras[27].Value = item.LastDate.Value;	
				paras[28].Value = item.gDate.Value;	
				paras[29].Value = item.AvatarContent.Value;	
				paras[30].Value = item.Photo.Value;	
				paras[31].Value = item.UserName.Value;	
				paras[32].Value = item.HomePage.Value;	
				paras[33].Value = item.Blog.Value;	
				paras[34].Value = item.Works.Value;	
				paras[35].Value = item.ZpSur.Value;	
				paras[36].Value = item.NewsSur.Value;	
				paras[37].Value = item.PassValue.Value;
                paras[38].Value = item.WebId.Value;
				paras[39].Value = item.MemberId.Value;
				paras[40].Value = item.EntityId.Value;

                // DbHelperSQL swaps null values, such as a missing avatar or photo, for DBNull
                // before sending.
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.GetSqlConnStr(connStrEnum), paras);
			}
		}
        /// <summary>
        /// Access or Sql
        /// </summary>
        public static void UpdateForumUser(ForumUser item, bool IsNewAdd, bool SetOleDb)
        {
            // Fixes connStrEnum at 1 and leaves the provider to the caller.
            DbReply.UpdateForumUser(item, IsNewAdd, 1, SetOleDb);
        }
        public static void UpdateForumUser(ForumUser item, bool IsNewAdd)
        {
            // Takes the provider from ConnString.Instance.SetOleDb.
            DbReply.UpdateForumUser(item, IsNewAdd, 1, ConnString.Instance.SetOleDb);
        }
        public static void UpdateForumUser(ForumUser item)
        {
            // With only the item, the call always inserts; an update needs IsNewAdd false through
            // one of the longer overloads.
            DbReply.UpdateForumUser(item, true, 1, ConnString.Instance.SetOleDb);
        }
        public static void DelForumUser(string MemberId)
		{
            // Removes tb_users rows with this MemberId on connection 1; DbEngine.Delete receives
            // only the condition text, the table name and the connection number.
            DbEngine.Delete("MemberId='" + SqlText(MemberId) + "'", "tb_users", 1);
        }
		public static void DelForumUser(int EntityId)
		{
            // Integer overload: the condition matches EntityId instead of MemberId.
            DbEngine.Delete("EntityId=" + EntityId, "tb_users", 1);
        }
		public static void DelAllUserByMemberId(string MemberId)
		{
            // Uses the provider from ConnString.Instance.SetOleDb.
            DelAllUserByMemberId(MemberId, ConnString.Instance.SetOleDb);
        }
        /// <param name="SetOleDb">true:为Access数据库;false:Sqlserver数据库</param>
		public static void DelAllUserByMemberId(string MemberId, bool SetOleDb)
		{            		            
            // The text from GetNumberToString goes unchanged inside IN(...) in all five
            // statements, so it must already be a valid list for that clause.
            string strIn = DbEngine.GetNumberToString(MemberId);           

            // The five statements remove the same members' rows from tb_Users and four other
            // tables.
            string sql = "delete from tb_Users where MemberId in(" + strIn + ")";
            string sqlt = "delete from tb_UserRoles where MemberId in(" + strIn + ")";
            string sqlw = "delete from web_UserWebs where MemberId in(" + strIn + ")";
            string sqln = "delete from News_UserClass where MemberId in(" + strIn + ")";
            string sqlc = "delete from UserCounty where MemberId in(" + strIn + ")";
            List<string> userlist = new List<string>();
            userlist.Add(sql);
            userlist.Add(sqlt);
            userlist.Add(sqlw);
            userlist.Add(sqln);
            userlist.Add(sqlc);
            // The five deletes run as one transaction per database: the main database first, then
            // the backup when one is configured. Each database commits on its own, so a failure in
            // the backup leaves the main deletion in place, while a failure in the main database
            // throws before the backup is touched.
            if (SetOleDb)
            {
                DBAccess.QueryTran(userlist, ConnString.Instance.ConnStringNewsAccess);
                //判断是否存在备份库
                if (ConnString.Instance.ExistsNewAccessBak)
                {
                    DBAccess.QueryTran(userlist, ConnString.Instance.ConnStringNewsAccessBak);
                }
            }
            else
            {
                DbHelperSQL.QueryTran(userlist, ConnString.Instance.ConnStringNewsSql);
                if (ConnString.Instance.ExistsNewSqlBak)
                {
                    DbHelperSQL.QueryTran(userlist, ConnString.Instance.ConnStringNewSqlBak);
                }
            }
		}
        /// <summary>
        /// Uses the provider from ConnString.Instance.SetOleDb.
        /// </summary>
        public static void DelAllZpUserByMemberId(string MemberId)
        {
            DelAllZpUserByMemberId(MemberId, ConnString.Instance.SetOleDb);
        }
        /// <param name="SetOleDb">true:为Access数据库;false:Sqlserver数据库</param>
        public static void DelAllZpUserByMemberId(string MemberId, bool SetOleDb)
        {
            // Same IN-list text as in DelAllUserByMemberId, used in both delete statements.
            string strIn = DbEngine.GetNumberToString(MemberId);

            string sql = "delete from zp_userclass where MemberId in(" + strIn + ")";
            string sqlt = "delete from zp_userzpinfo where MemberId in(" + strIn + ")";
            List<string> userlist = new List<string>();
            userlist.Add(sql);
            userlist.Add(sqlt);
            // Same main-then-backup order as DelAllUserByMemberId, against the Zp connection
            // strings and their own backup flags.
            if (SetOleDb)
            {
                DBAccess.QueryTran(userlist, ConnString.Instance.ConnStringZpAccess);
                //判断是否存在备份库
                if (ConnString.Instance.ExistsZpAccessBak)
                {
                    DBAccess.QueryTran(userlist, ConnString.Instance.ConnStringZpAccessBak);
                }
            }
            else
            {
                DbHelperSQL.QueryTran(userlist, ConnString.Instance.ConnStringZpSql);
                if (ConnString.Instance.ExistsZpSqlBak)
                {
                    DbHelperSQL.QueryTran(userlist, ConnString.Instance.ConnStringZpBak);
                }
            }
        }
		#endregion  ForumUser
		
		#region ClassDrop

        /// <summary>
        /// 获取导航栏父Id
        /// </summary>
        public TEntityList<ClassDrop> GetNavClassAndName(string ClassId, DataTable dt)
        {
            // list collects the chain from the starting class upward; Orderlist receives that
            // chain in reverse.
            TEntityList<ClassDrop> list = new TEntityList<ClassDrop>();
            TEntityList<ClassDrop> Orderlist = new TEntityList<ClassDrop>();

            // An empty table or an empty ClassId gives an empty list, and of a comma-separated
            // ClassId only the first id is used.
            if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(ClassId))
            {
                string[] ClassIdArr = ClassId.Split(',');
                // The id is pasted into a DataTable filter expression, so it must be a number for
                // the expression to parse.
                DataRow[] drArr = dt.Select("ClassId =" + ClassIdArr[0]);
                if (drArr.Length > 0)
                {
                    ClassDrop ClassDropData = new ClassDrop();
                    ClassDropData.cName.Value = drArr[0]["cName"].ToString();
                    ClassDropData.ClassId.Value = int.Parse(drArr[0]["ClassId"].ToString());
                    ClassDropData.cParentId.Value = int.Parse(drArr[0]["cParentId"].ToString());
                    ClassDropData.cOrder.Value = int.Parse(drArr[0]["cOrder"].ToString());
                    list.Add(ClassDropData);
                    // A class with cOrder above 2 goes on to its parent; cOrder 2 or less ends the
                    // chain, so that class is the topmost one included.
                    if (ClassDropData.cOrder.Value > 2)
                    {
                        NavOrderChildItem(list, ClassDropData.cParentId.Value, dt);
                    }
                }
                //排序
                if (list.Count > 0)
                {
                    // Walks list from its last entry back to its first, so Orderlist starts at the
                    // topmost class. Starting at 15 (cOrder 3, parent 7) with 7 at cOrder 2, list
                    // is [15, 7] and Orderlist is [7, 15].
                    for (int i = 0; i < list.Count; i++)
                    {
                        ClassDrop ClassDropData = new ClassDrop();
                        // Only ClassId and cName are copied into the reordered entries; cParentId
                        // and cOrder are left at the ClassDrop defaults.
                        int IndexOf = list.Count - i - 1;
                        ClassDropData.ClassId.Value = list[IndexOf].ClassId.Value;
                        ClassDropData.cName.Value = list[IndexOf].cName.Value;
                        Orderlist.Add(ClassDropData);
                    }
                }
            }

            return Orderlist;
        }
        /// <summary>
        /// Appends the class whose id it is given, which is the parent id of the previous entry,
        /// then recurses to that class's parent while cOrder is above 2; a missing row also ends
        /// the chain.
        /// </summary>
        private void NavOrderChildItem(TEntityList<ClassDrop> list, int ClassId, DataTable dt)
        {
            DataRow[] drArr = dt.Select("ClassId =" + ClassId);
            if (drArr.Length > 0)
            {
                ClassDrop ClassDropData = new ClassDrop();
                ClassDropData.cName.Value = drArr[0]["cName"].ToString();
                ClassDropData.ClassId.Value = int.Parse(drArr[0]["ClassId"].ToString());
                ClassDropData.cParentId.Value = int.Parse(drArr[0]["cParentId"].ToString());
                ClassDropData.cOrder.Value = int.Parse(drArr[0]["cOrder"].ToString());
                list.Add(ClassDropData);
                if (ClassDropData.cOrder.Value > 2)
                {
                    NavOrderChildItem(list, ClassDropData.cParentId.Value, dt);
                }
            }
        }
		/// <summary>
		/// StrTable is pasted in as the table name, so this one method reads any table with a
		/// ClassId column; connection and provider are both explicit.
		/// </summary>
		public static ClassDrop GetClassDropSingle(int ClassId, string StrTable, int connStrEnum, bool SetOleDb)
		{
			ClassDrop model = new  ClassDrop();
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select top 1 * ");
			strSql.Append(" from ");
            strSql.Append(StrTable);
            strSql.Append(" where [ClassId]= " + ClassId);

            DataTable dt = DbEngine.GetList(strSql.ToString(), connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetClassDropSingle(dt);
            }

			return model; 
		}
        /// <summary>
        /// 过渡
        /// </summary>
        public static ClassDrop GetClassDropSingle(int ClassId, string StrTable, int connStrEnum)
        {
            // Same query without a SetOleDb argument, so the two-argument GetList overload decides
            // the provider.
            ClassDrop model = new ClassDrop();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from ");
            strSql.Append(StrTable);
            strSql.Append(" where [ClassId]= " + ClassId);

            DataTable dt = DbEngine.GetList(strSql.ToString(), connStrEnum).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetClassDropSingle(dt);
            }

            return model;
        }
        /// <summary>
        /// Narrows the lookup to one WebId as well as one ClassId.
        /// </summary>
        public static ClassDrop GetClassDropSingle(int ClassId, int WebId, string StrTable, int connStrEnum)
        {
            ClassDrop model = new ClassDrop();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from ");
            strSql.Append(StrTable);
            strSql.Append(" where [ClassId]= " + ClassId + " and [WebId]=" + WebId);

            DataTable dt = DbEngine.GetList(strSql.ToString(), connStrEnum).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetClassDropSingle(dt);
            }

            return model;
        }
        /// <summary>
        /// The WebId and ClassId lookup with the provider chosen by the caller.
        /// </summary>
        public static ClassDrop GetClassDropSingle(int ClassId, int WebId, string StrTable, int connStrEnum, bool SetOleDb)
        {
            ClassDrop model = new ClassDrop();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from ");
            strSql.Append(StrTable);
            strSql.Append(" where [ClassId]= " + ClassId + " and [WebId]=" + WebId);

            DataTable dt = DbEngine.GetList(strSql.ToString(), connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetClassDropSingle(dt);
            }

            return model;
        }
        /// <summary>
        /// Maps the first row only; an empty table gives a new ClassDrop.
        /// </summary>
        public static ClassDrop GetClassDropSingle(DataTable dt)
        {
            ClassDrop model = new ClassDrop();
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                model = Instance.ClassDropItem(dr);
            }
            return model;
        }
        /// <summary>
        /// Converts each row of the table into a ClassDrop, in the order Select returns them.
        /// </summary>
        public static TEntityList<ClassDrop> GetClassDrop(DataTable dt)
        {
            TEntityList<ClassDrop> dList = new TEntityList<ClassDrop>();
            if (dt.Rows.Count > 0)
            {
                DataRow[] drArr = dt.Select("");
                foreach (DataRow dr in drArr)
                {
                    ClassDrop NewsClassData = new ClassDrop();
                    NewsClassData = Instance.ClassDropItem(dr);
                    dList.Add(NewsClassData);
                }
            }
            return dList;
        }
        /// <summary>
        /// Needs all twelve columns in the row's table; NULL text reads as "", NULL integers as 0
        /// and a NULL gDate as the current time.
        /// </summary>
        protected ClassDrop ClassDropItem(DataRow row)
        {
            ClassDrop model = new ClassDrop();
			model.cName.Value =    !row.IsNull("cName") ? row["cName"].ToString():"";	
			model.Title.Value =    !row.IsNull("Title") ? row["Title"].ToString():"";	
			model.cOtherUrl.Value =    !row.IsNull("cOtherUrl") ? row["cOtherUrl"].ToString():"";	
			model.cLogo.Value =    !row.IsNull("cLogo") ? row["cLogo"].ToString():"";	
			model.gDate.Value =    !row.IsNull("gDate") ? DateTime.Parse(row["gDate"].ToString()): DateTime.Now;	
			model.cShows.Value =    !row.IsNull("cShows") ? Int32.Parse(row["cShows"].ToString()):0;	
			model.cOrder.Value =    !row.IsNull("cOrder") ? Int32.Parse(row["cOrder"].ToString()):0;	
			model.cParentId.Value =    !row.IsNull("cParentId") ? Int32.Parse(row["cParentId"].ToString()):0;	
			model.WebId.Value =    !row.IsNull("WebId") ? Int32.Parse(row["WebId"].ToString()):0;	
			model.EditId.Value =    !row.IsNull("EditId") ? Int32.Parse(row["EditId"].ToString()):0;	
			model.ClassId.Value =    !row.IsNull("ClassId") ? Int32.Parse(row["ClassId"].ToString()):0;
			model.EntityId.Value =    !row.IsNull("EntityId") ? Int32.Parse(row["EntityId"].ToString()):0;

			return model;
		}

		/// <summary>
		/// Inserts into or updates the table named by StrTable. The update matches on ClassId
		/// alone, so it rewrites every row in that table with this ClassId, whatever its WebId.
		/// </summary>
		public static void UpdateClassDrop(ClassDrop item, string StrTable, bool IsNewAdd, int connStrEnum, bool SetOleDb)
		{
			StringBuilder strSql=new StringBuilder();
            if (IsNewAdd)
			{
				strSql.Append("Insert Into ");
				strSql.Append(StrTable);
				strSql.Append(" (");
                // ClassId is among the inserted columns, so the caller supplies it.
                strSql.Append("[cName],[Title],[cOtherUrl],[cLogo],[gDate],[cShows],[cOrder],[cParentId],[EditId],[WebId],");
                strSql.Append("[ClassId])");
				strSql.Append(" Values (");
                strSql.Append("@cName,@Title,@cOtherUrl,@cLogo,@gDate,@cShows,@cOrder,@cParentId,@EditId,@WebId,");
                strSql.Append("@ClassId)");
			}
			else
			{
				strSql.Append("Update ");
				strSql.Append(StrTable);
				strSql.Append(" Set ");
				strSql.Append("[cName]=@cName,");
				strSql.Append("[Title]=@Title,");
				strSql.Append("[cOtherUrl]=@cOtherUrl,");
				strSql.Append("[cLogo]=@cLogo,");
				strSql.Append("[gDate]=@gDate,");
				strSql.Append("[cShows]=@cShows,");
				strSql.Append("[cOrder]=@cOrder,");
				strSql.Append("[cParentId]=@cParentId,");
				strSql.Append("[EditId]=@EditId,");
				strSql.Append("[WebId]=@WebId ");
				// ClassId comes last, after WebId, so the OleDb positions match the array for both
				// statements.
				strSql.Append(" where [ClassId] = @ClassId");
			}

			// Positional order for OleDb: cName through WebId, then ClassId, as both statements
			// use them.
			if (SetOleDb)
			{
				OleDbParameter[] paras ={
										new OleDbParameter("@cName", OleDbType.VarChar),
										new OleDbParameter("@Title", OleDbType.VarChar),
										new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
										new OleDbParameter("@cLogo", OleDbType.VarChar),
										new OleDbParameter("@gDate", OleDbType.Date),
										new OleDbParameter("@cShows", OleDbType.Integer),
										new OleDbParameter("@cOrder", OleDbType.Integer),
										new OleDbParameter("@cParentId", OleDbType.Integer),
										new OleDbParameter("@EditId", OleDbType.Integer),
										new OleDbParameter("@WebId", OleDbType.Integer),
										new OleDbParameter("@ClassId", OleDbType.Integer),
										new OleDbParameter("@EntityId", OleDbType.Integer)};
				paras[0].Value = item.cName.Value;	
				paras[1].Value = item.Title.Value;	
				paras[2].Value = item.cOtherUrl.Value;	
				paras[3].Value = item.cLogo.Value;	
				paras[4].Value = item.gDate.Value;	
				paras[5].Value = item.cShows.Value;	
				paras[6].Value = item.cOrder.Value;	
				paras[7].Value = item.cParentId.Value;	
				paras[8].Value = item.EditId.Value;	
				paras[9].Value = item.WebId.Value;
				paras[10].Value = item.ClassId.Value;
				paras[11].Value = item.EntityId.Value;
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.GetAccessConnStr(connStrEnum), paras);
			}
			else
			{
				// SqlClient matches these by name; the order only has to agree with the index
				// assignments below.
				SqlParameter[] paras ={
										new SqlParameter("@cName", SqlDbType.NVarChar),
										new SqlParameter("@Title", SqlDbType.NVarChar),
										new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
										new SqlParameter("@cLogo", SqlDbType.NVarChar),
										new SqlParameter("@gDate", SqlDbType.DateTime),
										new SqlParameter("@cShows", SqlDbType.Int,4),
										new SqlParameter("@cOrder", SqlDbType.Int,4),
										new SqlParameter("@cParentId", SqlDbType.Int,4),
										new SqlParameter("@EditId", SqlDbType.Int,4),
										new SqlParameter("@WebId", SqlDbType.Int,4),
										new SqlParameter("@ClassId", SqlDbType.Int,4),
										new SqlParameter("@EntityId", SqlDbType.Int,4)};
				paras[0].Value = item.cName.Value;	
				paras[1].Value = item.Title.Value;	
				paras[2].Value = item.cOtherUrl.Value;	
				paras[3].Value = item.cLogo.Value;	
				paras[4].Value = item.gDate.Value;	
				paras[5].Value = item.cShows.Value;	
				paras[6].Value = item.cOrder.Value;	
				paras[7].Value = item.cParentId.Value;	
				paras[8].Value = item.EditId.Value;	
				paras[9].Value = item.WebId.Value;
				paras[10].Value = item.ClassId.Value;
				paras[11].Value = item.EntityId.Value;

                // Null text or dates become DBNull in DbHelperSQL before the statement runs.
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.GetSqlConnStr(connStrEnum), paras);
			}
		}

        /// <summary>
        /// Access or Sql
        /// </summary>
        public static void UpdateClassDrop(ClassDrop item, string StrTable, bool IsNewAdd, bool SetOleDb)
        {
            // Fixes connStrEnum at 1; the caller picks the provider.
            DbReply.UpdateClassDrop(item, StrTable, IsNewAdd, 1, SetOleDb);
        }
        public static void UpdateClassDrop(ClassDrop item, string StrTable, bool IsNewAdd)
        {
            // Fixes connStrEnum at 1 and takes the provider from configuration.
            DbReply.UpdateClassDrop(item, StrTable, IsNewAdd, 1, ConnString.Instance.SetOleDb);
        }
        public static void UpdateClassDrop(ClassDrop item, string StrTable)
        {
            // Always inserts, on connection 1, with the configured provider.
            DbReply.UpdateClassDrop(item, StrTable, true, 1, ConnString.Instance.SetOleDb);
        }


        public static void UpdateClassDrop(ClassDrop item, string StrTable, bool IsNewAdd, int connStrEnum)
        {
            // The caller picks the connection; the provider comes from configuration.
            DbReply.UpdateClassDrop(item, StrTable, IsNewAdd, connStrEnum, ConnString.Instance.SetOleDb);
        }

		/// <summary>
        /// Access or Sql
        /// </summary>
        public static void DelClassDrop(int ClassId, string StrTable, int connStrEnum, bool SetOleDb)
		{
			// Removes every row in StrTable with this ClassId, through DbEngine.Delete with the
			// given connection and provider.
			DbEngine.Delete("ClassId="+ClassId+"", StrTable, connStrEnum, SetOleDb);
        }

		#endregion  ClassDrop

		#region ZpImg

		/// <summary>
		/// Reads one row by EntityId from the table named by StrTable.
		/// </summary>
		public static ZpImg GetZpImgSingle(int EntityId, string StrTable, int connStrEnum, bool SetOleDb)
		{
			ZpImg model = new  ZpImg();
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select top 1 * ");
			strSql.Append(" from ");
            strSql.Append(StrTable);
            strSql.Append(" where [EntityId]= " + EntityId);

            DataTable dt = DbEngine.GetList(strSql.ToString(), connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetZpImgSingle(dt);
            }

			return model; 
		}
        /// <summary>
        /// Matches ClassId and namecode together; this overload takes classid as its last argument,
        /// after SetOleDb.
        /// </summary>
        public static ZpImg GetZpImgSingle(string namecode, string StrTable, int connStrEnum, bool SetOleDb, int classid)
        {
            ZpImg model = new ZpImg();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from ");
            strSql.Append(StrTable);
            strSql.Append(" where [ClassId] = " + classid + " and [namecode]= '" + SqlText(namecode) + "'");

            DataTable dt = DbEngine.GetList(strSql.ToString(), connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetZpImgSingle(dt);
            }

            return model;
        }
        /// <summary>
        /// Matches namecode alone with no ORDER BY, so when several rows share a namecode, the row
        /// returned is whichever comes first in the result.
        /// </summary>
        public static ZpImg GetZpImgSingle(string namecode, string StrTable, int connStrEnum, bool SetOleDb)
        {
            ZpImg model = new ZpImg();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from ");
            strSql.Append(StrTable);
            strSql.Append(" where [namecode]= '" + SqlText(namecode) + "'");

            DataTable dt = DbEngine.GetList(strSql.ToString(), connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetZpImgSingle(dt);
            }

            return model;
        }
        /// <summary>
        /// Same namecode lookup with the newest gDate first, so the latest row is returned.
        /// </summary>
        public static ZpImg GetZpImgSingle(string namecode, string StrTable, int connStrEnum)
        {
            ZpImg model = new ZpImg();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from ");
            strSql.Append(StrTable);
            strSql.Append(" where [namecode]= '" + SqlText(namecode) + "'");
            strSql.Append(" Order By gDate Desc");

            DataTable dt = DbEngine.GetList(strSql.ToString(), connStrEnum).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetZpImgSingle(dt);
            }

            return model;
        }
        /// <summary>
        /// Maps the first row only; an empty table gives a new ZpImg.
        /// </summary>
        public static ZpImg GetZpImgSingle(DataTable dt)
        {
            ZpImg model = new ZpImg();
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                model = Instance.ZpImgItem(dr);
            }
            return model;
        }
        /// <summary>
        /// Converts each row into a ZpImg, in the order Select returns them.
        /// </summary>
        public static TEntityList<ZpImg> GetZpImg(DataTable dt)
        {
            TEntityList<ZpImg> dList = new TEntityList<ZpImg>();
            if (dt.Rows.Count > 0)
            {
                DataRow[] drArr = dt.Select("");
                foreach (DataRow dr in drArr)
                {
                    ZpImg NewsClassData = new ZpImg();
                    NewsClassData = Instance.ZpImgItem(dr);
                    dList.Add(NewsClassData);
                }
            }
            return dList;
        }
        /// <summary>
        /// Needs all eight columns present; NULL text reads as "", NULL integers as 0, NULL gDate
        /// as the current time.
        /// </summary>
        protected ZpImg ZpImgItem(DataRow row)
        {
            ZpImg model = new ZpImg();
			model.Caption.Value =    !row.IsNull("Caption") ? row["Caption"].ToString():"";	
			// Both image columns are taken as raw byte arrays, and NULL becomes null.
			model.BytesThumb.Value =    !row.IsNull("BytesThumb") ? (byte[])row["BytesThumb"]: null;	
			model.BytesOriginal.Value =    !row.IsNull("BytesOriginal") ? (byte[])row["BytesOriginal"]: null;	
			model.gDate.Value =    !row.IsNull("gDate") ? DateTime.Parse(row["gDate"].ToString()): DateTime.Now;	
			model.ClassId.Value =    !row.IsNull("ClassId") ? Int32.Parse(row["ClassId"].ToString()):0;	
			model.EditId.Value =    !row.IsNull("EditId") ? Int32.Parse(row["EditId"].ToString()):0;	
			model.NameCode.Value =    !row.IsNull("NameCode") ? row["NameCode"].ToString():"";
			model.EntityId.Value =    !row.IsNull("EntityId") ? Int32.Parse(row["EntityId"].ToString()):0;

			return model;
		}
		

		/// <summary>
		/// Picks one of three statements: an insert; an update matched on ClassId and NameCode when
		/// IsTwoField is set; otherwise an update matched on NameCode alone that also rewrites
		/// ClassId. IsTwoField has no effect when IsNewAdd is true.
		/// </summary>
		public static void UpdateZpImg(ZpImg item, string StrTable, bool IsNewAdd, int connStrEnum, bool SetOleDb, bool IsTwoField)
		{
			StringBuilder strSql=new StringBuilder();
            if (IsNewAdd)
			{
				strSql.Append("Insert Into ");
				strSql.Append(StrTable);
				strSql.Append(" (");
                strSql.Append("[Caption],[BytesThumb],[BytesOriginal],");
                strSql.Append("[gDate],[EditId],[ClassId],[NameCode])");
				strSql.Append(" Values (");
                strSql.Append("@Caption,@BytesThumb,@BytesOriginal,");
                strSql.Append("@gDate,@EditId,@ClassId,@NameCode)");
			}
            else if (IsTwoField)
            {
                // ClassId moves into the WHERE clause ahead of NameCode, which keeps the
                // placeholder order the same as in the other two statements.
                strSql.Append("Update ");
                strSql.Append(StrTable);
                strSql.Append(" Set ");
                strSql.Append("[Caption]=@Caption,");
                strSql.Append("[BytesThumb]=@BytesThumb,");
                strSql.Append("[BytesOriginal]=@BytesOriginal,");
                strSql.Append("[gDate]=@gDate,");
                strSql.Append("[EditId]=@EditId ");
                strSql.Append(" where [ClassId]=@ClassId and [NameCode] = @NameCode");
            }
			else
			{
				strSql.Append("Update ");
				strSql.Append(StrTable);
				strSql.Append(" Set ");
				strSql.Append("[Caption]=@Caption,");
				strSql.Append("[BytesThumb]=@BytesThumb,");
				strSql.Append("[BytesOriginal]=@BytesOriginal,");
				strSql.Append("[gDate]=@gDate,");
				strSql.Append("[EditId]=@EditId,");
                strSql.Append("[ClassId]=@ClassId ");
				// Every row in the table with this NameCode is updated, whatever its ClassId.
				strSql.Append(" where [NameCode] = @NameCode");
			}

			if (SetOleDb)
			{
				// The order Caption, BytesThumb, BytesOriginal, gDate, EditId, ClassId, NameCode
				// follows the placeholder order of all three statements, as OleDb's positional
				// binding needs.
				OleDbParameter[] paras ={
										new OleDbParameter("@Caption", OleDbType.VarChar),
										new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
										new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
										new OleDbParameter("@gDate", OleDbType.Date),
										new OleDbParameter("@EditId", OleDbType.Integer),
                                        new OleDbParameter("@ClassId", OleDbType.Integer),
										new OleDbParameter("@NameCode", OleDbType.VarChar),
										new OleDbParameter("@EntityId", OleDbType.Integer)};
				paras[0].Value = item.Caption.Value;	
				paras[1].Value = item.BytesThumb.Value;	
				paras[2].Value = item.BytesOriginal.Value;	
				paras[3].Value = item.gDate.Value;	
				paras[4].Value = item.EditId.Value;
                paras[5].Value = item.ClassId.Value;
				paras[6].Value = item.NameCode.Value;
				paras[7].Value = item.EntityId.Value;
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.GetAccessConnStr(connStrEnum), paras);
			}
			else
			{
				SqlParameter[] paras ={
										new SqlParameter("@Caption", SqlDbType.NVarChar),
										new SqlParameter("@BytesThumb", SqlDbType.VarBinary),
										new SqlParameter("@BytesOriginal", SqlDbType.VarBinary),
										new SqlParameter("@gDate", SqlDbType.DateTime),
										new SqlParameter("@EditId", SqlDbType.Int, 4),
                                        new SqlParameter("@ClassId", SqlDbType.Int, 4),
										new SqlParameter("@NameCode", SqlDbType.NVarChar),
										new SqlParameter("@EntityId", SqlDbType.Int,4)};
				paras[0].Value = item.Caption.Value;	
				paras[1].Value = item.BytesThumb.Value;	
				paras[2].Value = item.BytesOriginal.Value;	
				paras[3].Value = item.gDate.Value;	
				paras[4].Value = item.EditId.Value;
                paras[5].Value = item.ClassId.Value;
				paras[6].Value = item.NameCode.Value;
				paras[7].Value = item.EntityId.Value;

                // Null image arrays become DBNull in DbHelperSQL before the statement runs.
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.GetSqlConnStr(connStrEnum), paras);
			}
		}

        /// <summary>
        /// Access or Sql
        /// </summary>
        public static void UpdateZpImg(ZpImg item, string StrTable, bool IsNewAdd, int connStrEnum, bool SetOleDb)
        {
            // Every shorter overload passes IsTwoField false, so its updates match on NameCode
            // alone.
            DbReply.UpdateZpImg(item, StrTable, IsNewAdd, connStrEnum, SetOleDb, false);
        }
        public static void UpdateZpImg(ZpImg item, string StrTable, bool IsNewAdd, int connStrEnum)
        {
            // The caller picks the connection; the provider comes from configuration.
            DbReply.UpdateZpImg(item, StrTable, IsNewAdd, connStrEnum, ConnString.Instance.SetOleDb, false);
        }
        public static void UpdateZpImg(ZpImg item, string StrTable, bool IsNewAdd, bool SetOleDb)
        {
            // Fixes connStrEnum at 1; the caller picks the provider.
            DbReply.UpdateZpImg(item, StrTable, IsNewAdd, 1, SetOleDb, false);
        }
        public static void UpdateZpImg(ZpImg item, string StrTable, bool IsNewAdd)
        {
            // Fixes connStrEnum at 1 and takes the provider from configuration.
            DbReply.UpdateZpImg(item, StrTable, IsNewAdd, 1, ConnString.Instance.SetOleDb, false);
        }
        public static void UpdateZpImg(ZpImg item, string StrTable)
        {
            // Always inserts, on connection 1, with the configured provider.
            DbReply.UpdateZpImg(item, StrTable, true, 1, ConnString.Instance.SetOleDb, false);
        }

        public static System.IO.Stream GetOldImgStream(string OldimgId, string size, string StrTable)
        {
            // Defaults to connection 2, while the write overloads in this class default to 1.
            return GetOldImgStream(OldimgId, size, StrTable, 2, ConnString.Instance.SetOleDb);
        }
        public static System.IO.Stream GetOldImgStream(string OldimgId, string size, string StrTable, int connStrEnum)
        {
            // The caller picks the connection; the provider comes from configuration.
            return GetOldImgStream(OldimgId, size, StrTable, connStrEnum, ConnString.Instance.SetOleDb);
        }
        public static System.IO.Stream GetOldImgStream(string OldimgId, string size, string StrTable, int connStrEnum, bool SetOleDb)
        {
            // A size containing "s" anywhere, such as "s" or "small", selects the thumbnail
            // column; null, empty or any other text selects the original.
            string field = "BytesOriginal";
            if (!string.IsNullOrEmpty(size) && size.IndexOf("s") != -1) field = "BytesThumb";
            // The condition requires EditId below 32 and a matching OldimgId, and the same text
            // carries ORDER BY gDate Desc.
            object objimg = DbEngine.GetFieldObject(field, "EditId < 32 and OldimgId='" + SqlText(OldimgId) + "' Order By gDate Desc", StrTable, connStrEnum, SetOleDb);
            try
            {
                // A missing row or a value that is not binary makes the cast or the MemoryStream
                // constructor throw, and the catch turns that into null; the caller owns the
                // returned stream.
                return new System.IO.MemoryStream((byte[])objimg);
            }
            catch { return null; }
        }

		#endregion  ZpImg
		
		#region ZpOldImg

        /// <summary>
        /// Reads one row by EntityId from StrTable, with explicit connection and provider.
        /// </summary>
        public static ZpOldImg GetZpOldImgSingle(int EntityId, string StrTable, int connStrEnum, bool SetOleDb)
        {
            ZpOldImg model = new ZpOldImg();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from ");
            strSql.Append(StrTable);
            strSql.Append(" where [EntityId]= " + EntityId);

            DataTable dt = DbEngine.GetList(strSql.ToString(), connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetZpOldImgSingle(dt);
            }

            return model;
        }
        /// <summary>
        /// Takes the provider from configuration and forwards; an int argument selects this
        /// EntityId overload.
        /// </summary>
        public static ZpOldImg GetZpOldImgSingle(int EntityId, string StrTable, int connStrEnum)
        {
            ZpOldImg model = new ZpOldImg();
            model = GetZpOldImgSingle(EntityId, StrTable, connStrEnum, ConnString.Instance.SetOleDb);
            return model;
        }
        /// <summary>
        /// A string argument selects this overload, which looks up by OldImgId rather than
        /// EntityId.
        /// </summary>
        public static ZpOldImg GetZpOldImgSingle(string OldImgId, string StrTable, int connStrEnum)
        {
            ZpOldImg model = new ZpOldImg();
            model = GetZpOldImgSingle(OldImgId, StrTable, connStrEnum, ConnString.Instance.SetOleDb);
            return model;
        }
        /// <summary>
        /// Newest gDate first, so the latest row with this OldImgId is returned.
        /// </summary>
        public static ZpOldImg GetZpOldImgSingle(string OldImgId, string StrTable, int connStrEnum, bool SetOleDb)
        {
            ZpOldImg model = new ZpOldImg();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from ");
            strSql.Append(StrTable);
            strSql.Append(" where [OldImgId]= '" + SqlText(OldImgId) + "'");
            strSql.Append(" Order By gDate Desc");

            DataTable dt = DbEngine.GetList(strSql.ToString(), connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetZpOldImgSingle(dt);
            }

            return model;
        }
        /// <summary>
        /// Maps the first row only; an empty table gives a new ZpOldImg.
        /// </summary>
        public static ZpOldImg GetZpOldImgSingle(DataTable dt)
        {
            ZpOldImg model = new ZpOldImg();
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                model = Instance.ZpOldImgItem(dr);
            }
            return model;
        }
        /// <summary>
        /// Converts each row into a ZpOldImg, in the order Select returns them.
        /// </summary>
        public static TEntityList<ZpOldImg> GetZpOldImg(DataTable dt)
        {
            TEntityList<ZpOldImg> dList = new TEntityList<ZpOldImg>();
            if (dt.Rows.Count > 0)
            {
                DataRow[] drArr = dt.Select("");
                foreach (DataRow dr in drArr)
                {
                    ZpOldImg NewsClassData = new ZpOldImg();
                    NewsClassData = Instance.ZpOldImgItem(dr);
                    dList.Add(NewsClassData);
                }
            }
            return dList;
        }
        /// <summary>
        /// Needs all fifteen columns present; ZpInfoId and OldImgId are kept as text, while
        /// ZpClassId, PageCode, RoleId and EditId are parsed as integers.
        /// </summary>
        protected ZpOldImg ZpOldImgItem(DataRow row)
        {
            ZpOldImg model = new ZpOldImg();
            model.ZpInfoId.Value = !row.IsNull("ZpInfoId") ? row["ZpInfoId"].ToString() : "";
            model.Caption.Value = !row.IsNull("Caption") ? row["Caption"].ToString() : "";
            model.Content.Value = !row.IsNull("Content") ? row["Content"].ToString() : "";
            model.Hyzz.Value = !row.IsNull("Hyzz") ? row["Hyzz"].ToString() : "";
            model.gIp.Value = !row.IsNull("gIp") ? row["gIp"].ToString() : "";
            model.gNameCode.Value = !row.IsNull("gNameCode") ? row["gNameCode"].ToString() : "";
            model.BytesThumb.Value = !row.IsNull("BytesThumb") ? (byte[])row["BytesThumb"] : null;
            model.BytesOriginal.Value = !row.IsNull("BytesOriginal") ? (byte[])row["BytesOriginal"] : null;
            model.gDate.Value = !row.IsNull("gDate") ? DateTime.Parse(row["gDate"].ToString()) : DateTime.Now;
            model.ZpClassId.Value = !row.IsNull("ZpClassId") ? Int32.Parse(row["ZpClassId"].ToString()) : 0;
            model.PageCode.Value = !row.IsNull("PageCode") ? Int32.Parse(row["PageCode"].ToString()) : 0;
            model.RoleId.Value = !row.IsNull("RoleId") ? Int32.Parse(row["RoleId"].ToString()) : 0;
            model.EditId.Value = !row.IsNull("EditId") ? Int32.Parse(row["EditId"].ToString()) : 0;
            model.OldImgId.Value = !row.IsNull("OldImgId") ? row["OldImgId"].ToString() : "";
            model.EntityId.Value = !row.IsNull("EntityId") ? Int32.Parse(row["EntityId"].ToString()) : 0;

            return model;
        }

		/// <summary>
		/// Inserts into StrTable or updates the rows whose OldImgId matches, rewriting every other
		/// column but EntityId. OldImgId is last in both statements, so one positional array serves
		/// both.
		/// </summary>
		public static void UpdateZpOldImg(ZpOldImg item, string StrTable, bool IsNewAdd, int connStrEnum, bool SetOleDb)
		{
			StringBuilder strSql=new StringBuilder();
            if (IsNewAdd)
			{
				strSql.Append("Insert Into ");
				strSql.Append(StrTable);
				strSql.Append(" (");
                strSql.Append("[ZpInfoId],[Caption],[Content],[Hyzz],[gIp],[gNameCode],[BytesThumb],[BytesOriginal],");
                strSql.Append("[gDate],[ZpClassId],[PageCode],[RoleId],[EditId],[OldImgId])");
				strSql.Append(" Values (");
                strSql.Append("@ZpInfoId,@Caption,@Content,@Hyzz,@gIp,@gNameCode,@BytesThumb,@BytesOriginal,");
                strSql.Append("@gDate,@ZpClassId,@PageCode,@RoleId,@EditId,@OldImgId)");
			}
			else
			{
				strSql.Append("Update ");
				strSql.Append(StrTable);
				strSql.Append(" Set ");
				strSql.Append("[ZpInfoId]=@ZpInfoId,");
				strSql.Append("[Caption]=@Caption,");
				strSql.Append("[Content]=@Content,");
				strSql.Append("[Hyzz]=@Hyzz,");
				strSql.Append("[gIp]=@gIp,");
				strSql.Append("[gNameCode]=@gNameCode,");
				strSql.Append("[BytesThumb]=@BytesThumb,");
				strSql.Append("[BytesOriginal]=@BytesOriginal,");
				strSql.Append("[gDate]=@gDate,");
				strSql.Append("[ZpClassId]=@ZpClassId,");
				strSql.Append("[PageCode]=@PageCode,");
				strSql.Append("[RoleId]=@RoleId,");
				strSql.Append("[EditId]=@EditId ");
				strSql.Append(" where [OldImgId] = @OldImgId");
			}

			if (SetOleDb)
			{
				// Order ZpInfoId through EditId, then OldImgId, following the placeholder order of
				// both statements.
				OleDbParameter[] paras ={
										new OleDbParameter("@ZpInfoId", OleDbType.VarChar),
										new OleDbParameter("@Caption", OleDbType.VarChar),
										new OleDbParameter("@Content", OleDbType.VarChar),
										new OleDbParameter("@Hyzz", OleDbType.VarChar),
										new OleDbParameter("@gIp", OleDbType.VarChar),
										new OleDbParameter("@gNameCode", OleDbType.VarChar),
										new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
										new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
										new OleDbParameter("@gDate", OleDbType.Date),
										new OleDbParameter("@ZpClassId", OleDbType.Integer),
										new OleDbParameter("@PageCode", OleDbType.Integer),
										new OleDbParameter("@RoleId", OleDbType.Integer),
										new OleDbParameter("@EditId", OleDbType.Integer),
										new OleDbParameter("@OldImgId", OleDbType.VarChar),
										new OleDbParameter("@EntityId", OleDbType.Integer)};
				paras[0].Value = item.ZpInfoId.Value;	
				paras[1].Value = item.Caption.Value;	
				paras[2].Value = item.Content.Value;	
				paras[3].Value = item.Hyzz.Value;	
				paras[4].Value = item.gIp.Value;	
				paras[5].Value = item.gNameCode.Value;	
				paras[6].Value = item.BytesThumb.Value;	
				paras[7].Value = item.BytesOriginal.Value;	
				paras[8].Value = item.gDate.Value;	
				paras[9].Value = item.ZpClassId.Value;	
				paras[10].Value = item.PageCode.Value;	
				paras[11].Value = item.RoleId.Value;	
				paras[12].Value = item.EditId.Value;	
				paras[13].Value = item.OldImgId.Value;
				paras[14].Value = item.EntityId.Value;
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.GetAccessConnStr(connStrEnum), paras);
			}
			else
			{
				SqlParameter[] paras ={
										new SqlParameter("@ZpInfoId", SqlDbType.NVarChar),
										new SqlParameter("@Caption", SqlDbType.NVarChar),
										new SqlParameter("@Content", SqlDbType.NVarChar),
										new SqlParameter("@Hyzz", SqlDbType.NVarChar),
										new SqlParameter("@gIp", SqlDbType.NVarChar),
										new SqlParameter("@gNameCode", SqlDbType.NVarChar),
										new SqlParameter("@BytesThumb", SqlDbType.VarBinary),
										new SqlParameter("@BytesOriginal", SqlDbType.VarBinary),
										new SqlParameter("@gDate", SqlDbType.DateTime),
										new SqlParameter("@ZpClassId", SqlDbType.Int,4),
										new SqlParameter("@PageCode", SqlDbType.Int,4),
										new SqlParameter("@RoleId", SqlDbType.Int,4),
										new SqlParameter("@EditId", SqlDbType.Int,4),
										new SqlParameter("@OldImgId", SqlDbType.NVarChar),
										new SqlParameter("@EntityId", SqlDbType.Int,4)};
				paras[0].Value = item.ZpInfoId.Value;	
				paras[1].Value = item.Caption.Value;	
				paras[2].Value = item.Content.Value;	
				paras[3].Value = item.Hyzz.Value;	
				paras[4].Value = item.gIp.Value;	
				paras[5].Value = item.gNameCode.Value;	
				paras[6].Value = item.BytesThumb.Value;	
				paras[7].Value = item.BytesOriginal.Value;	
				paras[8].Value = item.gDate.Value;	
				paras[9].Value = item.ZpClassId.Value;	
				paras[10].Value = item.PageCode.Value;	
				paras[11].Value = item.RoleId.Value;	
				paras[12].Value = item.EditId.Value;	
				paras[13].Value = item.OldImgId.Value;
				paras[14].Value = item.EntityId.Value;

                // Null text or images become DBNull in DbHelperSQL.
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.GetSqlConnStr(connStrEnum), paras);
			}
		}
        /// <summary>
        /// Access or Sql
        /// </summary>
        public static void UpdateZpOldImg(ZpOldImg item, string StrTable, bool IsNewAdd, int connStrEnum)
        {
            // The caller picks the connection; the provider comes from configuration.
            DbReply.UpdateZpOldImg(item, StrTable, IsNewAdd, connStrEnum, ConnString.Instance.SetOleDb);
        }
        public static void UpdateZpOldImg(ZpOldImg item, string StrTable, bool IsNewAdd, bool SetOleDb)
        {
            // Fixes connStrEnum at 1; the caller picks the provider.
            DbReply.UpdateZpOldImg(item, StrTable, IsNewAdd, 1, SetOleDb);
        }
        public static void UpdateZpOldImg(ZpOldImg item, string StrTable, bool IsNewAdd)
        {
            // Fixes connStrEnum at 1 and takes the provider from configuration.
            DbReply.UpdateZpOldImg(item, StrTable, IsNewAdd, 1, ConnString.Instance.SetOleDb);
        }
        public static void UpdateZpOldImg(ZpOldImg item, string StrTable)
        {
            // Always inserts, on connection 1, with the configured provider.
            DbReply.UpdateZpOldImg(item, StrTable, true, 1, ConnString.Instance.SetOleDb);
        }

		#endregion  ZpOldImg

		#region WebGroup
		
		/// <summary>
		/// Reads one Web_group row by ClassId through the one-argument GetList.
		/// </summary>
		public static WebGroup GetWebGroupSingle(int ClassId)
		{
			WebGroup model = new  WebGroup();
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select top 1 * ");
			strSql.Append(" from Web_group ");
            strSql.Append(" where [ClassId]= " + ClassId);

            DataTable dt = DbEngine.GetList(strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetWebGroupSingle(dt);
            }

			return model; 
		}
        /// <summary>
        /// Maps the first row only; an empty table gives a new WebGroup.
        /// </summary>
        public static WebGroup GetWebGroupSingle(DataTable dt)
        {
            WebGroup model = new WebGroup();
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                model = Instance.WebGroupItem(dr);
            }
            return model;
        }
        /// <summary>
        /// Filters an already loaded Web_group table in memory instead of querying; an empty or
        /// null ClassId returns a new WebGroup at once.
        /// </summary>
        public static WebGroup GetWebGroupSingle(DataTable dtw, string ClassId)
        {
            WebGroup model = new WebGroup();
            if (string.IsNullOrEmpty(ClassId))
            {
                return model;
            }
            DataSetHelper sethelper = new DataSetHelper();
            // SelectInto with empty field list, sort and table name copies every column of the
            // matching rows; ClassId is pasted into the filter, so it must be numeric text.
            DataTable dt = sethelper.SelectInto("", dtw, "", "ClassId=" + ClassId, "");
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                model = Instance.WebGroupItem(dr);
            }
            return model;
        }
        /// <summary>
        /// Converts each row into a WebGroup, in the order Select returns them.
        /// </summary>
        public static TEntityList<WebGroup> GetWebGroup(DataTable dt)
        {
            TEntityList<WebGroup> dList = new TEntityList<WebGroup>();
            if (dt.Rows.Count > 0)
            {
                DataRow[] drArr = dt.Select("");
                foreach (DataRow dr in drArr)
                {
                    WebGroup NewsClassData = new WebGroup();
                    NewsClassData = Instance.WebGroupItem(dr);
                    dList.Add(NewsClassData);
                }
            }
            return dList;
        }
        /// <summary>
        /// Needs all thirty-seven columns present; NULL text reads as "" (string.Empty for MemberId
        /// and CountyClassId), NULL integers as 0 and NULL gDate as the current time.
        /// </summary>
        protected WebGroup WebGroupItem(DataRow row)
        {
            WebGroup model = new WebGroup();
			model.Background.Value =    !row.IsNull("Background") ? row["Background"].ToString():"";	
			model.IndexUrl.Value =    !row.IsNull("IndexUrl") ? row["IndexUrl"].ToString():"";	
			model.Sur.Value =    !row.IsNull("Sur") ? row["Sur"].ToString():"";	
			model.UnitId.Value =    !row.IsNull("UnitId") ? row["UnitId"].ToString():"";	
			model.ZpSur.Value =    !row.IsNull("ZpSur") ? row["ZpSur"].ToString():"";	
			model.FootDoc.Value =    !row.IsNull("FootDoc") ? row["FootDoc"].ToString():"";	
			model.Title.Value =    !row.IsNull("Title") ? row["Title"].ToString():"";	
			model.KeyWords.Value =    !row.IsNull("KeyWords") ? row["KeyWords"].ToString():"";	
			model.gNav.Value =    !row.IsNull("gNav") ? row["gNav"].ToString():"";	
			model.gListone.Value =    !row.IsNull("gListone") ? row["gListone"].ToString():"";	
			model.MailSmtp.Value =    !row.IsNull("MailSmtp") ? row["MailSmtp"].ToString():"";	
			model.MailFrom.Value =    !row.IsNull("MailFrom") ? row["MailFrom"].ToString():"";	
			model.MailName.Value =    !row.IsNull("MailName") ? row["MailName"].ToString():"";	
			model.DefaultIndex.Value =    !row.IsNull("DefaultIndex") ? row["DefaultIndex"].ToString():"";	
			model.ZpDefaultIndex.Value =    !row.IsNull("ZpDefaultIndex") ? row["ZpDefaultIndex"].ToString():"";	
			model.MailPassword.Value =    !row.IsNull("MailPassword") ? row["MailPassword"].ToString():"";	
			model.WaterMarkText.Value =    !row.IsNull("WaterMarkText") ? row["WaterMarkText"].ToString():"";	
			model.MyMember.Value =    !row.IsNull("MyMember") ? row["MyMember"].ToString():"";	
			model.MyLink.Value =    !row.IsNull("MyLink") ? row["MyLink"].ToString():"";	
			model.Extension.Value =    !row.IsNull("Extension") ? row["Extension"].ToString():"";	
			model.cName.Value =    !row.IsNull("cName") ? row["cName"].ToString():"";	
			model.cOtherUrl.Value =    !row.IsNull("cOtherUrl") ? row["cOtherUrl"].ToString():"";	
			model.cLogo.Value =    !row.IsNull("cLogo") ? row["cLogo"].ToString():"";	
			model.gDate.Value =    !row.IsNull("gDate") ? DateTime.Parse(row["gDate"].ToString()): DateTime.Now;	
			model.MaxHits.Value =    !row.IsNull("MaxHits") ? Int32.Parse(row["MaxHits"].ToString()):0;	
			model.cShows.Value =    !row.IsNull("cShows") ? Int32.Parse(row["cShows"].ToString()):0;	
			model.cOrder.Value =    !row.IsNull("cOrder") ? Int32.Parse(row["cOrder"].ToString()):0;	
			model.cParentId.Value =    !row.IsNull("cParentId") ? Int32.Parse(row["cParentId"].ToString()):0;	
			model.WebId.Value =    !row.IsNull("WebId") ? Int32.Parse(row["WebId"].ToString()):0;	
			model.EditId.Value =    !row.IsNull("EditId") ? Int32.Parse(row["EditId"].ToString()):0;	
			model.ClassId.Value =    !row.IsNull("ClassId") ? Int32.Parse(row["ClassId"].ToString()):0;	
			model.WebType.Value =    !row.IsNull("WebType") ? Int32.Parse(row["WebType"].ToString()):0;	
			model.EntityId.Value =    !row.IsNull("EntityId") ? Int32.Parse(row["EntityId"].ToString()):0;	
			// ZpWebId is kept as text, while MaxClass on the next line is parsed as an integer.
			model.ZpWebId.Value =    !row.IsNull("ZpWebId") ? row["ZpWebId"].ToString():"";	
			model.MaxClass.Value =    !row.IsNull("MaxClass") ? Int32.Parse(row["MaxClass"].ToString()):0;	
			model.MemberId.Value =    !row.IsNull("MemberId") ? row["MemberId"].ToString():string.Empty;	
			model.CountyClassId.Value =    !row.IsNull("CountyClassId") ? row["CountyClassId"].ToString():string.Empty;

			return model;
		}

		/// <summary>
		/// Inserts into Web_group or updates the row matched on WebId and ClassId together,
		/// rewriting every other column except EntityId.
		/// </summary>
		public static void UpdateWebGroup(WebGroup item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
		{
			StringBuilder strSql=new StringBuilder();
            if (IsNewAdd)
			{
				strSql.Append("Insert Into Web_group (");
                strSql.Append("[IndexUrl],[Sur],[ZpSur],[FootDoc],[Title],[KeyWords],[gNav],[gListone],");
                strSql.Append("[MailSmtp],[MailFrom],[MailName],[MailPassword],[WaterMarkText],[MyMember],[MyLink],[Extension],");
                strSql.Append("[cName],[cOtherUrl],[cLogo],[gDate],[MaxHits],[cShows],[cOrder],[cParentId],");
                // EditId, WebId and ClassId end the column list in the same order in which the
                // update uses them, so one positional array fits both statements.
                strSql.Append("[WebType],[Background],[ZpWebId],[MaxClass],[UnitId],[MemberId],[DefaultIndex],[ZpDefaultIndex],[CountyClassId],[EditId],[WebId],[ClassId])");
				strSql.Append(" Values (");
                strSql.Append("@IndexUrl,@Sur,@ZpSur,@FootDoc,@Title,@KeyWords,@gNav,@gListone,");
                strSql.Append("@MailSmtp,@MailFrom,@MailName,@MailPassword,@WaterMarkText,@MyMember,@MyLink,@Extension,");
                strSql.Append("@cName,@cOtherUrl,@cLogo,@gDate,@MaxHits,@cShows,@cOrder,@cParentId,");
                strSql.Append("@WebType,@Background,@ZpWebId,@MaxClass,@UnitId,@MemberId,@DefaultIndex,@ZpDefaultIndex,@CountyClassId,@EditId,@WebId,@ClassId)");
			}
			else
			{
				strSql.Append("Update Web_group Set ");
				strSql.Append("[IndexUrl]=@IndexUrl,");
				strSql.Append("[Sur]=@Sur,");
				strSql.Append("[ZpSur]=@ZpSur,");
				strSql.Append("[FootDoc]=@FootDoc,");
				strSql.Append("[Title]=@Title,");
				strSql.Append("[KeyWords]=@KeyWords,");
				strSql.Append("[gNav]=@gNav,");
				strSql.Append("[gListone]=@gListone,");
				strSql.Append("[MailSmtp]=@MailSmtp,");
				strSql.Append("[MailFrom]=@MailFrom,");
				strSql.Append("[MailName]=@MailName,");
				strSql.Append("[MailPassword]=@MailPassword,");
				strSql.Append("[WaterMarkText]=@WaterMarkText,");
				strSql.Append("[MyMember]=@MyMember,");
				strSql.Append("[MyLink]=@MyLink,");
				strSql.Append("[Extension]=@Extension,");
				strSql.Append("[cName]=@cName,");
				strSql.Append("[cOtherUrl]=@cOtherUrl,");
				strSql.Append("[cLogo]=@cLogo,");
				strSql.Append("[gDate]=@gDate,");
				strSql.Append("[MaxHits]=@MaxHits,");
				strSql.Append("[cShows]=@cShows,");
				strSql.Append("[cOrder]=@cOrder,");
				strSql.Append("[cParentId]=@cParentId, ");
				strSql.Append("[WebType]=@WebType,");
				strSql.Append("[Background]=@Background,");
				strSql.Append("[ZpWebId]=@ZpWebId,");
				strSql.Append("[MaxClass]=@MaxClass,");
				strSql.Append("[UnitId]=@UnitId,");
				strSql.Append("[MemberId]=@MemberId,");
				strSql.Append("[DefaultIndex]=@DefaultIndex,");
				strSql.Append("[ZpDefaultIndex]=@ZpDefaultIndex,");
				strSql.Append("[CountyClassId]=@CountyClassId,");
				strSql.Append("[EditId]=@EditId ");
				// WebId comes before ClassId here, matching their positions in the parameter
				// arrays.
				strSql.Append(" where [WebId]=@WebId And [ClassId]=@ClassId");
			}

			if (SetOleDb)
			{
				// Positional order for OleDb: IndexUrl through CountyClassId, then EditId, WebId
				// and ClassId.
				OleDbParameter[] paras ={
										new OleDbParameter("@IndexUrl", OleDbType.VarChar),
										new OleDbParameter("@Sur", OleDbType.VarChar),
										new OleDbParameter("@ZpSur", OleDbType.VarChar),
										new OleDbParameter("@FootDoc", OleDbType.VarChar),
										new OleDbParameter("@Title", OleDbType.VarChar),
										new OleDbParameter("@KeyWords", OleDbType.VarChar),
										new OleDbParameter("@gNav", OleDbType.VarChar),
										new OleDbParameter("@gListone", OleDbType.VarChar),
										new OleDbParameter("@MailSmtp", OleDbType.VarChar),
										new OleDbParameter("@MailFrom", OleDbType.VarChar),
										new OleDbParameter("@MailName", OleDbType.VarChar),
										new OleDbParameter("@MailPassword", OleDbType.VarChar),
										new OleDbParameter("@WaterMarkText", OleDbType.VarChar),
										new OleDbParameter("@MyMember", OleDbType.VarChar),
										new OleDbParameter("@MyLink", OleDbType.VarChar),
										new OleDbParameter("@Extension", OleDbType.VarChar),
										new OleDbParameter("@cName", OleDbType.VarChar),
										new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
										new OleDbParameter("@cLogo", OleDbType.VarChar),
										new OleDbParameter("@gDate", OleDbType.Date),
										new OleDbParameter("@MaxHits", OleDbType.Integer),
										new OleDbParameter("@cShows", OleDbType.Integer),
										new OleDbParameter("@cOrder", OleDbType.Integer),
										new OleDbParameter("@cParentId", OleDbType.Integer),
										new OleDbParameter("@WebType", OleDbType.Integer),
										new OleDbParameter("@Background", OleDbType.VarChar),
										new OleDbParameter("@ZpWebId", OleDbType.VarChar),
										new OleDbParameter("@MaxClass", OleDbType.VarChar),
										new OleDbParameter("@UnitId", OleDbType.VarChar),
										new OleDbParameter("@MemberId", OleDbType.VarChar),
										new OleDbParameter("@DefaultIndex", OleDbType.VarChar),
										new OleDbParameter("@ZpDefaultIndex", OleDbType.VarChar),
										new OleDbParameter("@CountyClassId", OleDbType.VarChar),
										new OleDbParameter("@EditId", OleDbType.VarChar),
										new OleDbParameter("@WebId", OleDbType.Integer),
										new OleDbParameter("@ClassId", OleDbType.Integer),
										new OleDbParameter("@EntityId", OleDbType.Integer)};
				paras[0].Value = item.IndexUrl.Value;	
				paras[1].Value = item.Sur.Value;	
				paras[2].Value = item.ZpSur.Value;	
				paras[3].Value = item.FootDoc.Value;	
				paras[4].Value = item.Title.Value;	
				paras[5].Value = item.KeyWords.Value;	
				paras[6].Value = item.gNav.Value;	
				paras[7].Value = item.gListone.Value;	
				paras[8].Value = item.MailSmtp.Value;	
				paras[9].Value = item.MailFrom.Value;	
				paras[10].Value = item.MailName.Value;	
				paras[11].Value = item.MailPassword.Value;	
				paras[12].Value = item.WaterMarkText.Value;	
				paras[13].Value = item.MyMember.Value;	
				paras[14].Value = item.MyLink.Value;	
				paras[15].Value = item.Extension.Value;	
				paras[16].Value = item.cName.Value;	
				paras[17].Value = item.cOtherUrl.Value;	
				paras[18].Value = item.cLogo.Value;	
				paras[19].Value = item.gDate.Value;	
				paras[20].Value = item.MaxHits.Value;	
				paras[21].Value = item.cShows.Value;	
				paras[22].Value = item.cOrder.Value;	
				paras[23].Value = item.cParentId.Value;	
				paras[24].Value = item.WebType.Value;	
				paras[25].Value = item.Background.Value;	
				paras[26].Value = item.ZpWebId.Value;	
				paras[27].Value = item.MaxClass.Value;	
				paras[28].Value = item.UnitId.Value;	
				paras[29].Value = item.MemberId.Value;	
				paras[30].Value = item.DefaultIndex.Value;	
				paras[31].Value = item.ZpDefaultIndex.Value;	
				paras[32].Value = item.CountyClassId.Value;	
				paras[33].Value = item.EditId.Value;
				paras[34].Value = item.WebId.Value;
				paras[35].Value = item.ClassId.Value;
				paras[36].Value = item.EntityId.Value;
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.GetAccessConnStr(connStrEnum), paras);
			}
			else
			{
				// SqlClient binds by name; this order only has to line up with the index
				// assignments below.
				SqlParameter[] paras ={
										new SqlParameter("@IndexUrl", SqlDbType.NVarChar),
										new SqlParameter("@Sur", SqlDbType.NVarChar),
										new SqlParameter("@ZpSur", SqlDbType.NVarChar),
										new SqlParameter("@FootDoc", SqlDbType.NVarChar),
										new SqlParameter("@Title", SqlDbType.NVarChar),
										new SqlParameter("@KeyWords", SqlDbType.NVarChar),
										new SqlParameter("@gNav", SqlDbType.NVarChar),
										new SqlParameter("@gListone", SqlDbType.NVarChar),
										new SqlParameter("@MailSmtp", SqlDbType.NVarChar),
										new SqlParameter("@MailFrom", SqlDbType.NVarChar),
										new SqlParameter("@MailName", SqlDbType.NVarChar),
										new SqlParameter("@MailPassword", SqlDbType.NVarChar),
										new SqlParameter("@WaterMarkText", SqlDbType.NVarChar),
										new SqlParameter("@MyMember", SqlDbType.NVarChar),
										new SqlParameter("@MyLink", SqlDbType.NVarChar),
										new SqlParameter("@Extension", SqlDbType.NVarChar),
										new SqlParameter("@cName", SqlDbType.NVarChar),
										new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
										new SqlParameter("@cLogo", SqlDbType.NVarChar),
										new SqlParameter("@gDate", SqlDbType.DateTime),
										new SqlParameter("@MaxHits", SqlDbType.Int,4),
										new SqlParameter("@cShows", SqlDbType.Int,4),
										new SqlParameter("@cOrder", SqlDbType.Int,4),
										new SqlParameter("@cParentId", SqlDbType.Int,4),
										new SqlParameter("@WebType", SqlDbType.Int,4),
										new SqlParameter("@Background", SqlDbType.NVarChar),
										new SqlParameter("@ZpWebId", SqlDbType.NVarChar),
										new SqlParameter("@MaxClass", SqlDbType.NVarChar),
										new SqlParameter("@UnitId", SqlDbType.NVarChar),
										new SqlParameter("@MemberId", SqlDbType.NVarChar),
										new SqlParameter("@DefaultIndex", SqlDbType.NVarChar),
										new SqlParameter("@ZpDefaultIndex", SqlDbType.NVarChar),
										new SqlParameter("@CountyClassId", SqlDbType.NVarChar),
										new SqlParameter("@EditId", SqlDbType.Int,4),
										new SqlParameter("@WebId", SqlDbType.Int,4),
										new SqlParameter("@ClassId", SqlDbType.Int,4),
										new SqlParameter("@EntityId", SqlDbType.Int,4)};
				paras[0].Value = item.IndexUrl.Value;	
				paras[1].Value = item.Sur.Value;	
				paras[2].Value = item.ZpSur.Value;	
				paras[3].Value = item.FootDoc.Value;	
				paras[4].Value = item.Title.Value;	
				paras[5].Value = item.KeyWords.Value;	
				paras[6].Value = item.gNav.Value;	
				paras[7].Value = item.gListone.Value;	
				paras[8].Value = item.MailSmtp.Value;	
				paras[9].Value = item.MailFrom.Value;	
				paras[10].Value = item.MailName.Value;	
				paras[11].Value = item.MailPassword.Value;	
				paras[12].Value = item.WaterMarkText.Value;	
				paras[13].Value = item.MyMember.Value;	
				paras[14].Value = item.MyLink.Value;	
				paras[15].Value = item.Extension.Value;	
				paras[16].Value = item.cName.Value;	
				paras[17].Value = item.cOtherUrl.Value;	
				paras[18].Value = item.cLogo.Value;	
				paras[19].Value = item.gDate.Value;	
				paras[20].Value = item.MaxHits.Value;	
				paras[21].Value = item.cShows.Value;	
				paras[22].Value = item.cOrder.Value;	
				paras[23].Value = item.cParentId.Value;	
				paras[24].Value = item.WebType.Value;	
				paras[25].Value = item.Background.Value;	
				paras[26].Value = item.ZpWebId.Value;	
				paras[27].Value = item.MaxClass.Value;	
				paras[28].Value = item.UnitId.Value;	
				paras[29].Value = item.MemberId.Value;	
				paras[30].Value = item.DefaultIndex.Value;	
				paras[31].Value = item.ZpDefaultIndex.Value;	
				paras[32].Value = item.CountyClassId.Value;	
				paras[33].Value = item.EditId.Value;
				paras[34].Value = item.WebId.Value;
				paras[35].Value = item.ClassId.Value;
				paras[36].Value = item.EntityId.Value;

                // Null strings become DBNull in DbHelperSQL.
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.GetSqlConnStr(connStrEnum), paras);
			}
		}

        /// <summary>
        /// Access or Sql
        /// </summary>
        public static void UpdateWebGroup(WebGroup item, bool IsNewAdd, bool SetOleDb)
        {
            // Fixes connStrEnum at 1; the caller picks the provider.
            DbReply.UpdateWebGroup(item, IsNewAdd, 1, SetOleDb);
        }
        public static void UpdateWebGroup(WebGroup item, bool IsNewAdd)
        {
            // Fixes connStrEnum at 1 and takes the provider from configuration.
            DbReply.UpdateWebGroup(item, IsNewAdd, 1, ConnString.Instance.SetOleDb);
        }
        public static void UpdateWebGroup(WebGroup item)
        {
            // Always inserts, on connection 1, with the configured provider.
            DbReply.UpdateWebGroup(item, true, 1, ConnString.Instance.SetOleDb);
        }

		#endregion  WebGroup

		#region News

		/// <summary>
		/// Reads one News row by EntityId through the one-argument GetList.
		/// </summary>
		public static News GetNewsSingle(int EntityId)
		{
			News model = new  News();
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select top 1 * ");
			strSql.Append(" from News ");
            strSql.Append(" where [EntityId]= " + EntityId);

            DataTable dt = DbEngine.GetList(strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetNewsSingle(dt);
            }

			return model; 
		}
        /// <summary>
        /// Looks up by NewsId with the newest gDate first, so the latest row with that NewsId is
        /// returned.
        /// </summary>
        public static News GetNewsSingle(string NewsId)
        {
            News model = new News();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from News ");
            strSql.Append(" where [NewsId]= '" + SqlText(NewsId) + "'");
            strSql.Append(" Order By gDate Desc");

            DataTable dt = DbEngine.GetList(strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetNewsSingle(dt);
            }

            return model;
        }
        /// <summary>
        /// Maps the first row only; an empty table gives a new News.
        /// </summary>
        public static News GetNewsSingle(DataTable dt)
        {
            News model = new News();
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                model = Instance.NewsItem(dr);
            }
            return model;
        }
        /// <summary>
        /// Converts each row into a News, in the order Select returns them.
        /// </summary>
        public static TEntityList<News> GetNews(DataTable dt)
        {
            TEntityList<News> dList = new TEntityList<News>();
            if (dt.Rows.Count > 0)
            {
                DataRow[] drArr = dt.Select("");
                foreach (DataRow dr in drArr)
                {
                    News NewsClassData = new News();
                    NewsClassData = Instance.NewsItem(dr);
                    dList.Add(NewsClassData);
                }
            }
            return dList;
        }
        /// <summary>
        /// Needs all twenty-one columns present; a NULL Dtt or gDate reads as the current time, so
        /// saving the object back writes that time.
        /// </summary>
        protected News NewsItem(DataRow row)
        {
            News model = new News();
			model.EntityId.Value =    !row.IsNull("EntityId") ? Int32.Parse(row["EntityId"].ToString()):0;	
			model.ZpClassId.Value =    !row.IsNull("ZpClassId") ? Int32.Parse(row["ZpClassId"].ToString()):0;	
			model.Hit.Value =    !row.IsNull("Hit") ? Int32.Parse(row["Hit"].ToString()):0;	
			model.NewsId.Value =    !row.IsNull("NewsId") ? row["NewsId"].ToString():"";	
			model.Title.Value =    !row.IsNull("Title") ? row["Title"].ToString():"";	
			model.Caption.Value =    !row.IsNull("Caption") ? row["Caption"].ToString():"";	
			model.Source.Value =    !row.IsNull("Source") ? row["Source"].ToString():"";	
			model.TitleImg.Value =    !row.IsNull("TitleImg") ? row["TitleImg"].ToString():"";	
			model.Author.Value =    !row.IsNull("Author") ? row["Author"].ToString():"";	
			model.Summary.Value =    !row.IsNull("Summary") ? row["Summary"].ToString():"";	
			model.Content.Value =    !row.IsNull("Content") ? row["Content"].ToString():"";	
			model.DaImg.Value =    !row.IsNull("DaImg") ? row["DaImg"].ToString():"";	
			model.TvPath.Value =    !row.IsNull("TvPath") ? row["TvPath"].ToString():"";	
			model.FilesPath.Value =    !row.IsNull("FilesPath") ? row["FilesPath"].ToString():"";	
			model.aUrl.Value =    !row.IsNull("aUrl") ? row["aUrl"].ToString():"";	
			model.PId.Value =    !row.IsNull("PId") ? row["PId"].ToString():"";	
			model.InIp.Value =    !row.IsNull("InIp") ? row["InIp"].ToString():"";	
			model.InNameCode.Value =    !row.IsNull("InNameCode") ? row["InNameCode"].ToString():"";	
			model.Dtt.Value =    !row.IsNull("Dtt") ? DateTime.Parse(row["Dtt"].ToString()): DateTime.Now;	
			model.EditId.Value =    !row.IsNull("EditId") ? Int32.Parse(row["EditId"].ToString()):0;	
			model.gDate.Value =    !row.IsNull("gDate") ? DateTime.Parse(row["gDate"].ToString()): DateTime.Now;

			return model;
		}
		

		/// <summary>
		/// Inserts into News or updates the row matched on NewsId, rewriting every other column
		/// except EntityId. NewsId is last in both statements, so one positional array serves both.
		/// </summary>
		public static void UpdateNews(News item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
		{
			StringBuilder strSql=new StringBuilder();
            if (IsNewAdd)
			{
				strSql.Append("Insert Into News (");
                strSql.Append("[ZpClassId],[EditId],[Title],[Caption],[Source],[TitleImg],[Author],[Content],");
                strSql.Append("[DaImg],[TvPath],[FilesPath],[aUrl],[PId],[InIp],[InNameCode],[Summary],[Dtt],");
                strSql.Append("[Hit],[gDate],[NewsId])");
				strSql.Append(" Values (");
                strSql.Append("@ZpClassId,@EditId,@Title,@Caption,@Source,@TitleImg,@Author,@Content,");
                strSql.Append("@DaImg,@TvPath,@FilesPath,@aUrl,@PId,@InIp,@InNameCode,@Summary,@Dtt,");
                strSql.Append("@Hit,@gDate,@NewsId)");
			}
			else
			{
				strSql.Append("Update News Set ");
				strSql.Append("[ZpClassId]=@ZpClassId,");
				strSql.Append("[EditId]=@EditId,");
				strSql.Append("[Title]=@Title,");
				strSql.Append("[Caption]=@Caption,");
				strSql.Append("[Source]=@Source,");
				strSql.Append("[TitleImg]=@TitleImg,");
				strSql.Append("[Author]=@Author,");
				strSql.Append("[Content]=@Content,");
				strSql.Append("[DaImg]=@DaImg,");
				strSql.Append("[TvPath]=@TvPath,");
				strSql.Append("[FilesPath]=@FilesPath,");
				strSql.Append("[aUrl]=@aUrl,");
				strSql.Append("[PId]=@PId,");
				strSql.Append("[InIp]=@InIp,");
				strSql.Append("[InNameCode]=@InNameCode,");
				strSql.Append("[Summary]=@Summary,");
				strSql.Append("[Dtt]=@Dtt,");
				strSql.Append("[Hit]=@Hit,");
				strSql.Append("[gDate]=@gDate ");
				strSql.Append(" where [NewsId]=@NewsId");
			}

			if (SetOleDb)
			{
				// Order ZpClassId through gDate, then NewsId, following the placeholders of both
				// statements.
				OleDbParameter[] paras ={
										new OleDbParameter("@ZpClassId", OleDbType.Integer),
										new OleDbParameter("@EditId", OleDbType.Integer),
										new OleDbParameter("@Title", OleDbType.VarChar),
										new OleDbParameter("@Caption", OleDbType.VarChar),
										new OleDbParameter("@Source", OleDbType.VarChar),
										new OleDbParameter("@TitleImg", OleDbType.VarChar),
										new OleDbParameter("@Author", OleDbType.VarChar),
										new OleDbParameter("@Content", OleDbType.VarChar),
										new OleDbParameter("@DaImg", OleDbType.VarChar),
										new OleDbParameter("@TvPath", OleDbType.VarChar),
										new OleDbParameter("@FilesPath", OleDbType.VarChar),
										new OleDbParameter("@aUrl", OleDbType.VarChar),
										new OleDbParameter("@PId", OleDbType.VarChar),
										new OleDbParameter("@InIp", OleDbType.VarChar),
										new OleDbParameter("@InNameCode", OleDbType.VarChar),
										new OleDbParameter("@Summary", OleDbType.VarChar),
										new OleDbParameter("@Dtt", OleDbType.Date),
										new OleDbParameter("@Hit", OleDbType.Integer),
										new OleDbParameter("@gDate", OleDbType.Date),
										new OleDbParameter("@NewsId", OleDbType.VarChar),
										new OleDbParameter("@EntityId", OleDbType.Integer)};
				paras[0].Value = item.ZpClassId.Value;	
				paras[1].Value = item.EditId.Value;	
				paras[2].Value = item.Title.Value;	
				paras[3].Value = item.Caption.Value;	
				paras[4].Value = item.Source.Value;	
				paras[5].Value = item.TitleImg.Value;	
				paras[6].Value = item.Author.Value;	
				paras[7].Value = item.Content.Value;	
				paras[8].Value = item.DaImg.Value;	
				paras[9].Value = item.TvPath.Value;	
				paras[10].Value = item.FilesPath.Value;	
				paras[11].Value = item.aUrl.Value;	
				paras[12].Value = item.PId.Value;	
				paras[13].Value = item.InIp.Value;	
				paras[14].Value = item.InNameCode.Value;	
				paras[15].Value = item.Summary.Value;	
				paras[16].Value = item.Dtt.Value;	
				paras[17].Value = item.Hit.Value;	
				paras[18].Value = item.gDate.Value;	
				paras[19].Value = item.NewsId.Value;
				paras[20].Value = item.EntityId.Value;
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.GetAccessConnStr(connStrEnum), paras);
			}
			else
			{
				SqlParameter[] paras ={
										new SqlParameter("@ZpClassId", SqlDbType.Int,4),
										new SqlParameter("@EditId", SqlDbType.Int,4),
										new SqlParameter("@Title", SqlDbType.NVarChar),
										new SqlParameter("@Caption", SqlDbType.NVarChar),
										new SqlParameter("@Source", SqlDbType.NVarChar),
										new SqlParameter("@TitleImg", SqlDbType.NVarChar),
										new SqlParameter("@Author", SqlDbType.NVarChar),
										new SqlParameter("@Content", SqlDbType.NVarChar),
										new SqlParameter("@DaImg", SqlDbType.NVarChar),
										new SqlParameter("@TvPath", SqlDbType.NVarChar),
										new SqlParameter("@FilesPath", SqlDbType.NVarChar),
										new SqlParameter("@aUrl", SqlDbType.NVarChar),
										new SqlParameter("@PId", SqlDbType.NVarChar),
										new SqlParameter("@InIp", SqlDbType.NVarChar),
										new SqlParameter("@InNameCode", SqlDbType.NVarChar),
										new SqlParameter("@Summary", SqlDbType.NVarChar),
										new SqlParameter("@Dtt", SqlDbType.DateTime),
										new SqlParameter("@Hit", SqlDbType.Int,4),
										new SqlParameter("@gDate", SqlDbType.DateTime),
										new SqlParameter("@NewsId", SqlDbType.NVarChar),
										new SqlParameter("@EntityId", SqlDbType.Int,4)};
				paras[0].Value = item.ZpClassId.Value;	
				paras[1].Value = item.EditId.Value;	
				paras[2].Value = item.Title.Value;	
				paras[3].Value = item.Caption.Value;	
				paras[4].Value = item.Source.Value;	
				paras[5].Value = item.TitleImg.Value;	
				paras[6].Value = item.Author.Value;	
				paras[7].Value = item.Content.Value;	
				paras[8].Value = item.DaImg.Value;	
				paras[9].Value = item.TvPath.Value;	
				paras[10].Value = item.FilesPath.Value;	
				paras[11].Value = item.aUrl.Value;	
				paras[12].Value = item.PId.Value;	
				paras[13].Value = item.InIp.Value;	
				paras[14].Value = item.InNameCode.Value;	
				paras[15].Value = item.Summary.Value;	
				paras[16].Value = item.Dtt.Value;	
				paras[17].Value = item.Hit.Value;	
				paras[18].Value = item.gDate.Value;	
				paras[19].Value = item.NewsId.Value;
				paras[20].Value = item.EntityId.Value;

                // Null strings become DBNull in DbHelperSQL.
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.GetSqlConnStr(connStrEnum), paras);
			}
		}

        /// <summary>
        /// Access or Sql
        /// </summary>
        public static void UpdateNews(News item, bool IsNewAdd, bool SetOleDb)
        {
            // Fixes connStrEnum at 1; the caller picks the provider.
            DbReply.UpdateNews(item, IsNewAdd, 1, SetOleDb);
        }
        public static void UpdateNews(News item, bool IsNewAdd)
        {
            // Fixes connStrEnum at 1 and takes the provider from configuration.
            DbReply.UpdateNews(item, IsNewAdd, 1, ConnString.Instance.SetOleDb);
        }
        public static void UpdateNews(News item)
        {
            // Always inserts, on connection 1, with the configured provider.
            DbReply.UpdateNews(item, true, 1, ConnString.Instance.SetOleDb);
        }
        public static void DelNews(string NewsId)
        {
            // Removes every News row with this NewsId on connection 1.
            DbEngine.Delete("NewsId='" + SqlText(NewsId) + "'", "News", 1);
        }
        public static void DelNews(int EntityId)
        {
            // Removes the News row with this EntityId on connection 1.
            DbEngine.Delete("EntityId=" + EntityId, "News", 1);
        }
		#endregion  News

		#region NewsGroup
		
		/// <summary>
		/// Reads one News_Group row by EntityId through the one-argument GetList.
		/// </summary>
		public static NewsGroup GetNewsGroupSingle(int EntityId)
		{
			NewsGroup model = new  NewsGroup();
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select top 1 * ");
			strSql.Append(" from News_Group ");
            strSql.Append(" where [EntityId]= " + EntityId);

            DataTable dt = DbEngine.GetList(strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetNewsGroupSingle(dt);
            }

			return model; 
		}
        /// <summary>
        /// Matches NewsId and ForGroupId together, the same pair the update uses to find its row.
        /// </summary>
        public static NewsGroup GetNewsGroupSingle(string NewsId, int ForGroupId)
        {
            NewsGroup model = new NewsGroup();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from News_Group ");
            strSql.Append(" where [NewsId]= '" + SqlText(NewsId) + "' and ForGroupId=" + ForGroupId);

            DataTable dt = DbEngine.GetList(strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = GetNewsGroupSingle(dt);
            }

            return model;
        }
        /// <summary>
        /// Maps the first row only; an empty table gives a new NewsGroup.
        /// </summary>
        public static NewsGroup GetNewsGroupSingle(DataTable dt)
        {
            NewsGroup model = new NewsGroup();
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                model = Instance.NewsGroupItem(dr);
            }
            return model;
        }
        /// <summary>
        /// Converts each row into a NewsGroup, in the order Select returns them.
        /// </summary>
        public static TEntityList<NewsGroup> GetNewsGroup(DataTable dt)
        {
            TEntityList<NewsGroup> dList = new TEntityList<NewsGroup>();
            if (dt.Rows.Count > 0)
            {
                DataRow[] drArr = dt.Select("");
                foreach (DataRow dr in drArr)
                {
                    NewsGroup NewsClassData = new NewsGroup();
                    NewsClassData = Instance.NewsGroupItem(dr);
                    dList.Add(NewsClassData);
                }
            }
            return dList;
        }
        /// <summary>
        /// Needs all fourteen columns present; NULL text reads as "", NULL integers as 0 and NULL
        /// gDate as the current time.
        /// </summary>
        protected NewsGroup NewsGroupItem(DataRow row)
        {
            NewsGroup model = new NewsGroup();
			model.HtmlPath.Value =    !row.IsNull("HtmlPath") ? row["HtmlPath"].ToString():"";	
			model.UnitId.Value =    !row.IsNull("UnitId") ? row["UnitId"].ToString():"";	
			model.gIp.Value =    !row.IsNull("gIp") ? row["gIp"].ToString():"";	
			model.gNameCode.Value =    !row.IsNull("gNameCode") ? row["gNameCode"].ToString():"";	
			model.gDate.Value =    !row.IsNull("gDate") ? DateTime.Parse(row["gDate"].ToString()): DateTime.Now;	
			model.EditId.Value =    !row.IsNull("EditId") ? Int32.Parse(row["EditId"].ToString()):0;	
			model.RoleId.Value =    !row.IsNull("RoleId") ? Int32.Parse(row["RoleId"].ToString()):0;	
			model.Hits.Value =    !row.IsNull("Hits") ? Int32.Parse(row["Hits"].ToString()):0;	
			model.Property.Value =    !row.IsNull("Property") ? Int32.Parse(row["Property"].ToString()):0;	
			model.WebId.Value =    !row.IsNull("WebId") ? Int32.Parse(row["WebId"].ToString()):0;	
			model.ForClassId.Value =    !row.IsNull("ForClassId") ? Int32.Parse(row["ForClassId"].ToString()):0;	
			model.ForGroupId.Value =    !row.IsNull("ForGroupId") ? Int32.Parse(row["ForGroupId"].ToString()):0;	
			model.NewsId.Value =    !row.IsNull("NewsId") ? row["NewsId"].ToString():"";
			model.EntityId.Value =    !row.IsNull("EntityId") ? Int32.Parse(row["EntityId"].ToString()):0;

			return model;
		}
		

		/// <summary>
		/// Inserts into News_Group or updates the row matched on ForGroupId and NewsId, rewriting
		/// every other column except EntityId. ForGroupId then NewsId close both statements, so the
		/// OleDb positions agree.
		/// </summary>
		public static void UpdateNewsGroup(NewsGroup item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
		{
			StringBuilder strSql=new StringBuilder();
            if (IsNewAdd)
			{
				strSql.Append("Insert Into News_Group (");
                strSql.Append("[HtmlPath],[UnitId],[gIp],[gNameCode],[gDate],[EditId],[RoleId],[Hits],[Property],");
                strSql.Append("[WebId],[ForClassId],[ForGroupId],[NewsId])");
				strSql.Append(" Values (");
                strSql.Append("@HtmlPath,@UnitId,@gIp,@gNameCode,@gDate,@EditId,@RoleId,@Hits,@Property,");
                strSql.Append("@WebId,@ForClassId,@ForGroupId,@NewsId)");
			}
			else
			{
				strSql.Append("Update News_Group Set ");
				strSql.Append("[HtmlPath]=@HtmlPath,");
				strSql.Append("[UnitId]=@UnitId,");
				strSql.Append("[gIp]=@gIp,");
				strSql.Append("[gNameCode]=@gNameCode,");
				strSql.Append("[gDate]=@gDate,");
				strSql.Append("[EditId]=@EditId,");
				strSql.Append("[RoleId]=@RoleId,");
				strSql.Append("[Hits]=@Hits,");
				strSql.Append("[Property]=@Property,");
				strSql.Append("[WebId]=@WebId,");
				strSql.Append("[ForClassId]=@ForClassId ");
				strSql.Append(" where [ForGroupId] = @ForGroupId and [NewsId]=@NewsId");
			}

			if (SetOleDb)
			{
				// Order HtmlPath through ForClassId, then ForGroupId and NewsId, following the
				// placeholders of both statements.
				OleDbParameter[] paras ={
										new OleDbParameter("@HtmlPath", OleDbType.VarChar),
										new OleDbParameter("@UnitId", OleDbType.VarChar),
										new OleDbParameter("@gIp", OleDbType.VarChar),
										new OleDbParameter("@gNameCode", OleDbType.VarChar),
										new OleDbParameter("@gDate", OleDbType.Date),
										new OleDbParameter("@EditId", OleDbType.Integer),
										new OleDbParameter("@RoleId", OleDbType.Integer),
										new OleDbParameter("@Hits", OleDbType.Integer),
										new OleDbParameter("@Property", OleDbType.Integer),
										new OleDbParameter("@WebId", OleDbType.Integer),
										new OleDbParameter("@ForClassId", OleDbType.Integer),
										new OleDbParameter("@ForGroupId", OleDbType.Integer),
										new OleDbParameter("@NewsId", OleDbType.VarChar),
										new OleDbParameter("@EntityId", OleDbType.Integer)};
				paras[0].Value = item.HtmlPath.Value;	
				paras[1].Value = item.UnitId.Value;	
				paras[2].Value = item.gIp.Value;	
				paras[3].Value = item.gNameCode.Value;	
				paras[4].Value = item.gDate.Value;	
				paras[5].Value = item.EditId.Value;	
				paras[6].Value = item.RoleId.Value;	
				paras[7].Value = item.Hits.Value;	
				paras[8].Value = item.Property.Value;	
				paras[9].Value = item.WebId.Value;	
				paras[10].Value = item.ForClassId.Value;	
				paras[11].Value = item.ForGroupId.Value;	
				paras[12].Value = item.NewsId.Value;
				paras[13].Value = item.EntityId.Value;
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.GetAccessConnStr(connStrEnum), paras);
			}
			else
			{
				SqlParameter[] paras ={
										new SqlParameter("@HtmlPath", SqlDbType.NVarChar),
										new SqlParameter("@UnitId", SqlDbType.NVarChar),
										new SqlParameter("@gIp", SqlDbType.NVarChar),
										new SqlParameter("@gNameCode", SqlDbType.NVarChar),
										new SqlParameter("@gDate", SqlDbType.DateTime),
										new SqlParameter("@EditId", SqlDbType.Int,4),
										new SqlParameter("@RoleId", SqlDbType.Int,4),
										new SqlParameter("@Hits", SqlDbType.Int,4),
										new SqlParameter("@Property", SqlDbType.Int,4),
										new SqlParameter("@WebId", SqlDbType.Int,4),
										new SqlParameter("@ForClassId", SqlDbType.Int,4),
										new SqlParameter("@ForGroupId", SqlDbType.Int,4),
										new SqlParameter("@NewsId", SqlDbType.NVarChar),
										new SqlParameter("@EntityId", SqlDbType.Int,4)};
				paras[0].Value = item.HtmlPath.Value;	
				paras[1].Value = item.UnitId.Value;	
				paras[2].Value = item.gIp.Value;	
				paras[3].Value = item.gNameCode.Value;	
				paras[4].Value = item.gDate.Value;	
				paras[5].Value = item.EditId.Value;	
				paras[6].Value = item.RoleId.Value;	
				paras[7].Value = item.Hits.Value;	
				paras[8].Value = item.Property.Value;	
				paras[9].Value = item.WebId.Value;	
				paras[10].Value = item.ForClassId.Value;	
				paras[11].Value = item.ForGroupId.Value;	
				paras[12].Value = item.NewsId.Value;
				paras[13].Value = item.EntityId.Value;

                // Null strings become DBNull in DbHelperSQL.
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.GetSqlConnStr(connStrEnum), paras);
			}
		}
        /// <summary>
        /// Access or Sql
        /// </summary>
        public static void UpdateNewsGroup(NewsGroup item, bool IsNewAdd, bool SetOleDb)
        {
            // Fixes connStrEnum at 1; the caller picks the provider.
            DbReply.UpdateNewsGroup(item, IsNewAdd, 1, SetOleDb);
        }
        public static void UpdateNewsGroup(NewsGroup item, bool IsNewAdd)
        {
            // Fixes connStrEnum at 1 and takes the provider from configuration.
            DbReply.UpdateNewsGroup(item, IsNewAdd, 1, ConnString.Instance.SetOleDb);
        }
        public static void UpdateNewsGroup(NewsGroup item)
        {
            // Always inserts, on connection 1, with the configured provider.
            DbReply.UpdateNewsGroup(item, true, 1, ConnString.Instance.SetOleDb);
        }
		public static void DelNewsGroup(string NewsId, string ForGroupId)
		{
            // ForGroupId is parsed with int.Parse before the delete is built, so non-numeric text
            // throws FormatException and nothing is deleted.
            DbEngine.Delete("NewsId='" + SqlText(NewsId) + "' And ForGroupId=" + int.Parse(ForGroupId) + "", "News_Group", 1);
        }
		public static void DelNewsGroup(int EntityId)
		{
            // Removes the News_Group row with this EntityId on connection 1.
            DbEngine.Delete("EntityId=" + EntityId, "News_Group", 1);
        }

		#endregion  NewsGroup

	}
}
