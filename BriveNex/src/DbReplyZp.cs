/*
 * Reads, writes and deletes rows of the Zp_info table and maps each row to a ZpZpInfo entity. The
 * read methods build SELECT text, fetch a DataTable through DbEngine.GetList, and pass its rows to
 * ZpZpInfoItem, which copies each column into the matching entity field. UpdateZpZpInfo builds
 * either an INSERT or an UPDATE with named placeholders and binds them from the entity through
 * either OleDb or SqlClient, chosen by the SetOleDb flag. Overloads without that flag read it from
 * DbHelper.ConnString.Instance.SetOleDb, and the short Update overloads always pass 2 as the
 * connection selector.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace BriveNex
{
	public partial class DbReplyZp
	{
		/// <summary>
		/// Backing field for the lazily created shared instance; it stays null until Instance is
		/// first read.
		/// </summary>
		private static DbReplyZp _Instance=null;
        /// <summary>
        /// Creates the object on first access and returns that same object afterwards; the static
        /// read methods need it only because ZpZpInfoItem is an instance method.
        /// </summary>
        public static DbReplyZp Instance
		{ 
		   get 
		   { 
			   if (_Instance == null) 
			   {
				   _Instance = new DbReplyZp();
			   }
			   return _Instance; 
		   } 
		} 
		#region 谱牒信息
		#region 查询数据		
		/// <summary>
		/// Looks up one record by its numeric EntityId, using the globally configured provider flag
		/// to pick between the OleDb and SqlClient paths.
		/// </summary>
		public static ZpZpInfo GetZpZpInfoSingle(int EntityId)
		{
            ZpZpInfo TEntityList = GetZpZpInfoSingle(EntityId, DbHelper.ConnString.Instance.SetOleDb);
			return TEntityList;
		}
        /// <summary>
        /// Returns a new, default ZpZpInfo rather than null when nothing matches, so callers must
        /// inspect its fields to tell "not found" from a real row.
        /// </summary>
        public static ZpZpInfo GetZpZpInfoSingle(int EntityId, bool SetOleDb)
		{
            ZpZpInfo TEntityList = new ZpZpInfo();
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append( "select top 1 * ");
            strBuilder.Append(" from Zp_info ");
            // Rows whose EditId is 32 or higher are excluded; an EditId of 31 is returned, 32 is
            // not. EntityId is an int, so it is written into the text as digits, such as
            // "[EntityId]= 57".
            strBuilder.Append(" where EditId < 32 and [EntityId]= " + EntityId);
			// The first table of the returned DataSet holds the query result; 2 is the same
			// selector the update and delete methods pass.
			DataTable dt = BriveNex.DbEngine.GetList(strBuilder.ToString(), 2, SetOleDb).Tables[0];
			// With "top 1" and no ORDER BY, if several rows share the key the query does not fix
			// which one comes back.
			if(dt.Rows.Count > 0)
			{
                TEntityList = GetZpZpInfoSingle(dt);
			}
			return TEntityList;
		}
        /// <summary>
        /// String-key counterpart of the EntityId lookup, again taking the provider flag from the
        /// shared connection settings.
        /// </summary>
        public static ZpZpInfo GetZpZpInfoSingle(string ZpInfoId)
		{
            ZpZpInfo TEntityList = GetZpZpInfoSingle(ZpInfoId, DbHelper.ConnString.Instance.SetOleDb);
			return TEntityList;
		}
        /// <summary>
        /// Same flow as the EntityId version: build the query, fetch, and map the first row or
        /// return a default entity.
        /// </summary>
        public static ZpZpInfo GetZpZpInfoSingle(string ZpInfoId, bool SetOleDb)
		{
            ZpZpInfo TEntityList = new ZpZpInfo();
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append( "select top 1 * ");
            strBuilder.Append(" from Zp_info ");
            // A null ZpInfoId becomes an empty string, and each single quote is doubled so it
            // stays inside the literal; for example O'Hara is sent as 'O''Hara'.
            strBuilder.Append(" where EditId < 32 and [ZpInfoId]= '" + (ZpInfoId ?? string.Empty).Replace("'", "''") + "'");
            DataTable dt = BriveNex.DbEngine.GetList(strBuilder.ToString(), 2, SetOleDb).Tables[0];
			if(dt.Rows.Count > 0)
			{
                TEntityList = GetZpZpInfoSingle(dt);
			}
			return TEntityList;
		}
        /// <summary>
        /// Maps only the first row of a table; shared by both single-record lookups, which check
        /// the row count before calling it.
        /// </summary>
        public static ZpZpInfo GetZpZpInfoSingle(DataTable dt)
		{
            ZpZpInfo TEntityList = new ZpZpInfo();
			// Checks again so that a caller passing an empty table directly gets a default entity
			// instead of an index error on Rows[0].
			if (dt.Rows.Count > 0)
			{
				DataRow rowTEntityList = dt.Rows[0];
				TEntityList = Instance.ZpZpInfoItem(rowTEntityList);
			}
			return TEntityList;
		}
        /// <summary>
        /// Converts every row of a table into an entity, keeping the table's row order; an empty
        /// table gives an empty list.
        /// </summary>
        public static TEntityList<ZpZpInfo> GetZpZpInfo(DataTable dt)
		{
            TEntityList<ZpZpInfo> entityTEntityList = new TEntityList<ZpZpInfo>();
			if (dt.Rows.Count > 0)
			{
				// Select with an empty filter returns the table's rows as an array, which the loop
				// then maps one by one.
				DataRow[] arryItems = dt.Select("");
				ZpZpInfo TEntityList;
				foreach (DataRow rowItems in arryItems)
				{
                    TEntityList = new ZpZpInfo();
                    TEntityList = Instance.ZpZpInfoItem(rowItems);
                    entityTEntityList.Add(TEntityList);
				}
			}
            return entityTEntityList;
		}
        /// <summary>
        /// Lists all records for a web id, using the globally configured provider flag.
        /// </summary>
        public static TEntityList<ZpZpInfo> GetZpZpInfo(int WebId)
		{
            TEntityList<ZpZpInfo> entityTEntityList = GetZpZpInfo(WebId, DbHelper.ConnString.Instance.SetOleDb);
            return entityTEntityList;
		}
        /// <summary>
        /// Builds the WHERE text from the web id, fetches the rows, and maps them through the
        /// DataTable overload.
        /// </summary>
        public static TEntityList<ZpZpInfo> GetZpZpInfo(int WebId, bool SetOleDb)
		{
            // Applies the same EditId < 32 rule as the single lookups, so the list and the single
            // fetches agree on which rows are visible.
            string _SqlWhere = "EditId < 32 and webId=" + WebId;
            TEntityList<ZpZpInfo> entityTEntityList = new TEntityList<ZpZpInfo>();
            DataTable dt = BriveNex.DbEngine.GetList("select * from Zp_info Where " + _SqlWhere, 2, SetOleDb).Tables[0];
			if(dt.Rows.Count > 0)
			{
				entityTEntityList = GetZpZpInfo(dt);
			}
            return entityTEntityList;
		}
		#endregion
		
		#region 可重用方法
        /// <summary>
        /// Copies every Zp_info column into a new entity. Each column named here must exist in the
        /// row's table, otherwise DataRow.IsNull throws. NULL columns get defaults: an empty string
        /// for text, 0 for integers and the current local time for the two DateTime fields.
        /// </summary>
        protected ZpZpInfo ZpZpInfoItem(DataRow row)
		{
            ZpZpInfo TEntityList = new ZpZpInfo();
			// Text fields, including OldDate and EditDate, are kept as strings exactly as ToString
			// renders the database value.
			TEntityList.Name.Value = (!row.IsNull("Name")) ? row["Name"].ToString() : string.Empty;
			TEntityList.Geneal.Value = (!row.IsNull("Geneal")) ? row["Geneal"].ToString() : string.Empty;
			TEntityList.Author.Value = (!row.IsNull("Author")) ? row["Author"].ToString() : string.Empty;
			TEntityList.Address.Value = (!row.IsNull("Address")) ? row["Address"].ToString() : string.Empty;
			TEntityList.Tel.Value = (!row.IsNull("Tel")) ? row["Tel"].ToString() : string.Empty;
			TEntityList.SaveAdd.Value = (!row.IsNull("SaveAdd")) ? row["SaveAdd"].ToString() : string.Empty;
			TEntityList.OldDate.Value = (!row.IsNull("OldDate")) ? row["OldDate"].ToString() : string.Empty;
			TEntityList.EditDate.Value = (!row.IsNull("EditDate")) ? row["EditDate"].ToString() : string.Empty;
			TEntityList.InfoMemo.Value = (!row.IsNull("InfoMemo")) ? row["InfoMemo"].ToString() : string.Empty;
			TEntityList.FilePath.Value = (!row.IsNull("FilePath")) ? row["FilePath"].ToString() : string.Empty;
			TEntityList.Ancester.Value = (!row.IsNull("Ancester")) ? row["Ancester"].ToString() : string.Empty;
			TEntityList.Hall.Value = (!row.IsNull("Hall")) ? row["Hall"].ToString() : string.Empty;
			TEntityList.SettleMents.Value = (!row.IsNull("SettleMents")) ? row["SettleMents"].ToString() : string.Empty;
			TEntityList.Migrate.Value = (!row.IsNull("Migrate")) ? row["Migrate"].ToString() : string.Empty;
			TEntityList.Celebrity.Value = (!row.IsNull("Celebrity")) ? row["Celebrity"].ToString() : string.Empty;			
			// Integer columns are rendered to text and parsed with int.Parse, so a value such as
			// "12" gives 12, while a value outside the int range or one that is not a whole number
			// throws.
			TEntityList.ZpClassId.Value = (!row.IsNull("ZpClassId")) ? int.Parse(row["ZpClassId"].ToString()) : 0;
			TEntityList.CountyClassId.Value = (!row.IsNull("CountyClassId")) ? int.Parse(row["CountyClassId"].ToString()) : 0;
			TEntityList.DynastyId.Value = (!row.IsNull("DynastyId")) ? int.Parse(row["DynastyId"].ToString()) : 0;
			TEntityList.Width.Value = (!row.IsNull("Width")) ? int.Parse(row["Width"].ToString()) : 0;
			TEntityList.Height.Value = (!row.IsNull("Height")) ? int.Parse(row["Height"].ToString()) : 0;
			TEntityList.LangOld.Value = (!row.IsNull("LangOld")) ? int.Parse(row["LangOld"].ToString()) : 0;
			TEntityList.LangPrint.Value = (!row.IsNull("LangPrint")) ? int.Parse(row["LangPrint"].ToString()) : 0;
			TEntityList.LangTwopage.Value = (!row.IsNull("LangTwopage")) ? int.Parse(row["LangTwopage"].ToString()) : 0;
			TEntityList.cShows.Value = (!row.IsNull("cShows")) ? int.Parse(row["cShows"].ToString()) : 0;
			TEntityList.FileClassId.Value = (!row.IsNull("FileClassId")) ? int.Parse(row["FileClassId"].ToString()) : 0;
			TEntityList.ZpiStrA.Value = (!row.IsNull("ZpiStrA")) ? row["ZpiStrA"].ToString() : string.Empty;
			TEntityList.ZpiStrB.Value = (!row.IsNull("ZpiStrB")) ? row["ZpiStrB"].ToString() : string.Empty;
			TEntityList.ZpiStrC.Value = (!row.IsNull("ZpiStrC")) ? row["ZpiStrC"].ToString() : string.Empty;
			TEntityList.ZpiStrD.Value = (!row.IsNull("ZpiStrD")) ? row["ZpiStrD"].ToString() : string.Empty;
			TEntityList.ZpiStrE.Value = (!row.IsNull("ZpiStrE")) ? row["ZpiStrE"].ToString() : string.Empty;
			TEntityList.ZpiIntA.Value = (!row.IsNull("ZpiIntA")) ? int.Parse(row["ZpiIntA"].ToString()) : 0;
			TEntityList.ZpiIntB.Value = (!row.IsNull("ZpiIntB")) ? int.Parse(row["ZpiIntB"].ToString()) : 0;
			TEntityList.ZpiIntC.Value = (!row.IsNull("ZpiIntC")) ? int.Parse(row["ZpiIntC"].ToString()) : 0;
			TEntityList.ZpiIntD.Value = (!row.IsNull("ZpiIntD")) ? int.Parse(row["ZpiIntD"].ToString()) : 0;
			TEntityList.TotalMarks.Value = (!row.IsNull("TotalMarks")) ? int.Parse(row["TotalMarks"].ToString()) : 0;
			TEntityList.RoleId.Value = (!row.IsNull("RoleId")) ? int.Parse(row["RoleId"].ToString()) : 0;
			TEntityList.Hits.Value = (!row.IsNull("Hits")) ? int.Parse(row["Hits"].ToString()) : 0;
			TEntityList.gNameCode.Value = (!row.IsNull("gNameCode")) ? row["gNameCode"].ToString() : string.Empty;
			TEntityList.gIp.Value = (!row.IsNull("gIp")) ? row["gIp"].ToString() : string.Empty;
			// DateTime.Parse reads the text ToString produced under the current culture; a NULL
			// AddDate or gDate becomes DateTime.Now, so it reflects when the row was read, not a
			// stored value.
			TEntityList.AddDate.Value = (!row.IsNull("AddDate")) ? DateTime.Parse(row["AddDate"].ToString()) : DateTime.Now;
			TEntityList.gDate.Value = (!row.IsNull("gDate")) ? DateTime.Parse(row["gDate"].ToString()) : DateTime.Now;
			TEntityList.EditId.Value = (!row.IsNull("EditId")) ? int.Parse(row["EditId"].ToString()) : 0;
			TEntityList.XsClassId.Value = (!row.IsNull("XsClassId")) ? int.Parse(row["XsClassId"].ToString()) : 0;
			TEntityList.WebId.Value = (!row.IsNull("WebId")) ? int.Parse(row["WebId"].ToString()) : 0;
			// ZpInfoId is the key the UPDATE and the string-based delete use, and EntityId is the
			// key the numeric lookup and delete use; both are read back so the entity can be saved
			// or removed later.
			TEntityList.ZpInfoId.Value = (!row.IsNull("ZpInfoId")) ? row["ZpInfoId"].ToString() : string.Empty;
			TEntityList.EntityId.Value = (!row.IsNull("EntityId")) ? int.Parse(row["EntityId"].ToString()) : 0;
			return TEntityList;	
		}		
		#endregion
		
		#region 增加/修改
		#region 带事务处理
        /// <summary>
        /// Saves one entity: IsNewAdd selects INSERT or UPDATE, connStrEnum picks the connection
        /// string, and SetOleDb picks the OleDb or SqlClient path. Both paths fill parameter arrays
        /// from the same entity fields in the same order.
        /// </summary>
        public static void UpdateZpZpInfo(ZpZpInfo item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
        {
            StringBuilder strSql = new StringBuilder();
            // The INSERT writes all 45 named columns including ZpInfoId; EntityId is not in the
            // column list, so its value comes from the database, not from the entity.
            if (IsNewAdd)
            {
                // Column order and placeholder order here must stay the same as the parameter
                // arrays below, because the OleDb path binds by position.
                strSql.Append("Insert Into Zp_info (");
                strSql.Append("[Name],[Geneal],[Author],[Address],[Tel],[SaveAdd],[OldDate],[EditDate],");
                strSql.Append("[InfoMemo],[FilePath],[Ancester],[Hall],[SettleMents],[Migrate],[Celebrity],");
                strSql.Append("[ZpClassId],[CountyClassId],[DynastyId],[Width],[Height],[LangOld],[LangPrint],[LangTwopage],[cShows],[FileClassId],");
                strSql.Append("[ZpiStrA],[ZpiStrB],[ZpiStrC],[ZpiStrD],[ZpiStrE],[ZpiIntA],[ZpiIntB],[ZpiIntC],[ZpiIntD],");
                strSql.Append("[TotalMarks],[RoleId],[Hits],");
                strSql.Append("[gNameCode],[gIp],[AddDate],[gDate],[EditId],[XsClassId],[WebId],[ZpInfoId])");
                strSql.Append(" Values (");
                strSql.Append("@Name,@Geneal,@Author,@Address,@Tel,@SaveAdd,@OldDate,@EditDate,");
                strSql.Append("@InfoMemo,@FilePath,@Ancester,@Hall,@SettleMents,@Migrate,@Celebrity,");
                strSql.Append("@ZpClassId,@CountyClassId,@DynastyId,@Width,@Height,@LangOld,@LangPrint,@LangTwopage,@cShows,@FileClassId,");
                strSql.Append("@ZpiStrA,@ZpiStrB,@ZpiStrC,@ZpiStrD,@ZpiStrE,@ZpiIntA,@ZpiIntB,@ZpiIntC,@ZpiIntD,");
                strSql.Append("@TotalMarks,@RoleId,@Hits,");
                strSql.Append("@gNameCode,@gIp,@AddDate,@gDate,@EditId,@XsClassId,@WebId,@ZpInfoId)");
            }
            else
            {
                // The UPDATE overwrites every listed column, including AddDate and EditId, with
                // the entity's current values, so the entity should be loaded fully before
                // editing.
                strSql.Append("Update Zp_info Set ");
                strSql.Append("[Name]=@Name,");
                strSql.Append("[Geneal]=@Geneal,");
                strSql.Append("[Author]=@Author,");
                strSql.Append("[Address]=@Address,");
                strSql.Append("[Tel]=@Tel,");
                strSql.Append("[SaveAdd]=@SaveAdd,");
                strSql.Append("[OldDate]=@OldDate,");
                strSql.Append("[EditDate]=@EditDate,");
                strSql.Append("[InfoMemo]=@InfoMemo,");
                strSql.Append("[FilePath]=@FilePath,");
                strSql.Append("[Ancester]=@Ancester,");
                strSql.Append("[Hall]=@Hall,");
                strSql.Append("[SettleMents]=@SettleMents,");
                strSql.Append("[Migrate]=@Migrate,");
                strSql.Append("[Celebrity]=@Celebrity,");
                strSql.Append("[ZpClassId]=@ZpClassId,");
                strSql.Append("[CountyClassId]=@CountyClassId,");
                strSql.Append("[DynastyId]=@DynastyId,");
                strSql.Append("[Width]=@Width,");
                strSql.Append("[Height]=@Height,");
                strSql.Append("[LangOld]=@LangOld,");
                strSql.Append("[LangPrint]=@LangPrint,");
                strSql.Append("[LangTwopage]=@LangTwopage,");
                strSql.Append("[cShows]=@cShows,");
                strSql.Append("[FileClassId]=@FileClassId,");
                strSql.Append("[ZpiStrA]=@ZpiStrA,");
                strSql.Append("[ZpiStrB]=@ZpiStrB,");
                strSql.Append("[ZpiStrC]=@ZpiStrC,");
                strSql.Append("[ZpiStrD]=@ZpiStrD,");
                strSql.Append("[ZpiStrE]=@ZpiStrE,");
                strSql.Append("[ZpiIntA]=@ZpiIntA,");
                strSql.Append("[ZpiIntB]=@ZpiIntB,");
                strSql.Append("[ZpiIntC]=@ZpiIntC,");
                strSql.Append("[ZpiIntD]=@ZpiIntD,");
                strSql.Append("[TotalMarks]=@TotalMarks,");
                strSql.Append("[RoleId]=@RoleId,");
                strSql.Append("[Hits]=@Hits,");
                strSql.Append("[gNameCode]=@gNameCode,");
                strSql.Append("[gIp]=@gIp,");
                strSql.Append("[AddDate]=@AddDate,");
                strSql.Append("[gDate]=@gDate,");
                strSql.Append("[EditId]=@EditId,");
                strSql.Append("[XsClassId]=@XsClassId,");
                // WebId is the last SET column and has no trailing comma; a new column added after
                // it needs a comma added here.
                strSql.Append("[WebId]=@WebId ");
                // The row is matched by ZpInfoId, whose placeholder comes last in the text; this
                // matches its slot at index 44, right after WebId at 43, which positional binding
                // needs.
                strSql.Append(" where [ZpInfoId]=@ZpInfoId");
            }
            // The OleDb path sends text as VarChar and dates as Date, and runs through DBAccess
            // with the Access connection string for connStrEnum.
            if (SetOleDb)
            {
                // OleDb fills placeholders by position, not by name, so this array must list
                // parameters in the order the placeholders appear in either statement; the names
                // only document that order.
                OleDbParameter[] parametersOleDb = {
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@Geneal", OleDbType.VarChar),
					new OleDbParameter("@Author", OleDbType.VarChar),
					new OleDbParameter("@Address", OleDbType.VarChar),
					new OleDbParameter("@Tel", OleDbType.VarChar),
					new OleDbParameter("@SaveAdd", OleDbType.VarChar),
					new OleDbParameter("@OldDate", OleDbType.VarChar),
					new OleDbParameter("@EditDate", OleDbType.VarChar),
					new OleDbParameter("@InfoMemo", OleDbType.VarChar),
					new OleDbParameter("@FilePath", OleDbType.VarChar),
					new OleDbParameter("@Ancester", OleDbType.VarChar),
					new OleDbParameter("@Hall", OleDbType.VarChar),
					new OleDbParameter("@SettleMents", OleDbType.VarChar),
					new OleDbParameter("@Migrate", OleDbType.VarChar),
					new OleDbParameter("@Celebrity", OleDbType.VarChar),					
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@CountyClassId", OleDbType.Integer),
					new OleDbParameter("@DynastyId", OleDbType.Integer),
					new OleDbParameter("@Width", OleDbType.Integer),
					new OleDbParameter("@Height", OleDbType.Integer),
					new OleDbParameter("@LangOld", OleDbType.Integer),
					new OleDbParameter("@LangPrint", OleDbType.Integer),
					new OleDbParameter("@LangTwopage", OleDbType.Integer),
					new OleDbParameter("@cShows", OleDbType.Integer),
					new OleDbParameter("@FileClassId", OleDbType.Integer),
					new OleDbParameter("@ZpiStrA", OleDbType.VarChar),
					new OleDbParameter("@ZpiStrB", OleDbType.VarChar),
					new OleDbParameter("@ZpiStrC", OleDbType.VarChar),
					new OleDbParameter("@ZpiStrD", OleDbType.VarChar),
					new OleDbParameter("@ZpiStrE", OleDbType.VarChar),
					new OleDbParameter("@ZpiIntA", OleDbType.Integer),
					new OleDbParameter("@ZpiIntB", OleDbType.Integer),
					new OleDbParameter("@ZpiIntC", OleDbType.Integer),
					new OleDbParameter("@ZpiIntD", OleDbType.Integer),
					new OleDbParameter("@TotalMarks", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@Hits", OleDbType.Integer),
					new OleDbParameter("@gNameCode", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@AddDate", OleDbType.Date),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@XsClassId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@ZpInfoId", OleDbType.VarChar),
					new OleDbParameter("@EntityId", OleDbType.Integer)};
                // Each index must line up with the array above; for example index 15 is ZpClassId
                // and index 39 is AddDate, so inserting a field means shifting every later index.
                parametersOleDb[0].Value = item.Name.Value;
                parametersOleDb[1].Value = item.Geneal.Value;
                parametersOleDb[2].Value = item.Author.Value;
                parametersOleDb[3].Value = item.Address.Value;
                parametersOleDb[4].Value = item.Tel.Value;
                parametersOleDb[5].Value = item.SaveAdd.Value;
                parametersOleDb[6].Value = item.OldDate.Value;
                parametersOleDb[7].Value = item.EditDate.Value;
                parametersOleDb[8].Value = item.InfoMemo.Value;
                parametersOleDb[9].Value = item.FilePath.Value;
                parametersOleDb[10].Value = item.Ancester.Value;
                parametersOleDb[11].Value = item.Hall.Value;
                parametersOleDb[12].Value = item.SettleMents.Value;
                parametersOleDb[13].Value = item.Migrate.Value;
                parametersOleDb[14].Value = item.Celebrity.Value;
                parametersOleDb[15].Value = item.ZpClassId.Value;
                parametersOleDb[16].Value = item.CountyClassId.Value;
                parametersOleDb[17].Value = item.DynastyId.Value;
                parametersOleDb[18].Value = item.Width.Value;
                parametersOleDb[19].Value = item.Height.Value;
                parametersOleDb[20].Value = item.LangOld.Value;
                parametersOleDb[21].Value = item.LangPrint.Value;
                parametersOleDb[22].Value = item.LangTwopage.Value;
                parametersOleDb[23].Value = item.cShows.Value;
                parametersOleDb[24].Value = item.FileClassId.Value;
                parametersOleDb[25].Value = item.ZpiStrA.Value;
                parametersOleDb[26].Value = item.ZpiStrB.Value;
                parametersOleDb[27].Value = item.ZpiStrC.Value;
                parametersOleDb[28].Value = item.ZpiStrD.Value;
                parametersOleDb[29].Value = item.ZpiStrE.Value;
                parametersOleDb[30].Value = item.ZpiIntA.Value;
                parametersOleDb[31].Value = item.ZpiIntB.Value;
                parametersOleDb[32].Value = item.ZpiIntC.Value;
                parametersOleDb[33].Value = item.ZpiIntD.Value;
                parametersOleDb[34].Value = item.TotalMarks.Value;
                parametersOleDb[35].Value = item.RoleId.Value;
                parametersOleDb[36].Value = item.Hits.Value;
                parametersOleDb[37].Value = item.gNameCode.Value;
                parametersOleDb[38].Value = item.gIp.Value;
                parametersOleDb[39].Value = item.AddDate.Value;
                parametersOleDb[40].Value = item.gDate.Value;
                parametersOleDb[41].Value = item.EditId.Value;
                parametersOleDb[42].Value = item.XsClassId.Value;
                parametersOleDb[43].Value = item.WebId.Value;
                // ZpInfoId at index 44 serves as a column value for INSERT and as the WHERE key
                // for UPDATE.
                parametersOleDb[44].Value = item.ZpInfoId.Value;
                parametersOleDb[45].Value = item.EntityId.Value;

                // Runs the statement with the Access connection string chosen by connStrEnum; any
                // database error comes from DBAccess.ExecuteSql and is not caught here.
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum), parametersOleDb);
            }
            else
            {
                // The SqlClient path uses NVarChar for text and 4-byte Int for integers, binding
                // by name, and runs through DbHelperSQL with the SQL Server connection string.
                SqlParameter[] parameters = {
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@Geneal", SqlDbType.NVarChar),
					new SqlParameter("@Author", SqlDbType.NVarChar),
					new SqlParameter("@Address", SqlDbType.NVarChar),
					new SqlParameter("@Tel", SqlDbType.NVarChar),
					new SqlParameter("@SaveAdd", SqlDbType.NVarChar),
					new SqlParameter("@OldDate", SqlDbType.NVarChar),
					new SqlParameter("@EditDate", SqlDbType.NVarChar),
					new SqlParameter("@InfoMemo", SqlDbType.NVarChar),
					new SqlParameter("@FilePath", SqlDbType.NVarChar),
					new SqlParameter("@Ancester", SqlDbType.NVarChar),
					new SqlParameter("@Hall", SqlDbType.NVarChar),
					new SqlParameter("@SettleMents", SqlDbType.NVarChar),
					new SqlParameter("@Migrate", SqlDbType.NVarChar),
					new SqlParameter("@Celebrity", SqlDbType.NVarChar),					
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@CountyClassId", SqlDbType.Int,4),
					new SqlParameter("@DynastyId", SqlDbType.Int,4),
					new SqlParameter("@Width", SqlDbType.Int,4),
					new SqlParameter("@Height", SqlDbType.Int,4),
					new SqlParameter("@LangOld", SqlDbType.Int,4),
					new SqlParameter("@LangPrint", SqlDbType.Int,4),
					new SqlParameter("@LangTwopage", SqlDbType.Int,4),
					new SqlParameter("@cShows", SqlDbType.Int,4),
					new SqlParameter("@FileClassId", SqlDbType.Int,4),
					new SqlParameter("@ZpiStrA", SqlDbType.NVarChar),
					new SqlParameter("@ZpiStrB", SqlDbType.NVarChar),
					new SqlParameter("@ZpiStrC", SqlDbType.NVarChar),
					new SqlParameter("@ZpiStrD", SqlDbType.NVarChar),
					new SqlParameter("@ZpiStrE", SqlDbType.NVarChar),
					new SqlParameter("@ZpiIntA", SqlDbType.Int,4),
					new SqlParameter("@ZpiIntB", SqlDbType.Int,4),
					new SqlParameter("@ZpiIntC", SqlDbType.Int,4),
					new SqlParameter("@ZpiIntD", SqlDbType.Int,4),
					new SqlParameter("@TotalMarks", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@Hits", SqlDbType.Int,4),
					new SqlParameter("@gNameCode", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@AddDate", SqlDbType.DateTime),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@XsClassId", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@ZpInfoId", SqlDbType.NVarChar),
					new SqlParameter("@EntityId", SqlDbType.Int,4)};
                    // Kept in the same order as the OleDb block so both paths read the same entity
                    // fields, even though SqlClient itself matches parameters by name.
                    parameters[0].Value = item.Name.Value;
                    parameters[1].Value = item.Geneal.Value;
                    parameters[2].Value = item.Author.Value;
                    parameters[3].Value = item.Address.Value;
                    parameters[4].Value = item.Tel.Value;
                    parameters[5].Value = item.SaveAdd.Value;
                    parameters[6].Value = item.OldDate.Value;
                    parameters[7].Value = item.EditDate.Value;
                    parameters[8].Value = item.InfoMemo.Value;
                    parameters[9].Value = item.FilePath.Value;
                    parameters[10].Value = item.Ancester.Value;
                    parameters[11].Value = item.Hall.Value;
                    parameters[12].Value = item.SettleMents.Value;
                    parameters[13].Value = item.Migrate.Value;
                    parameters[14].Value = item.Celebrity.Value;
                    parameters[15].Value = item.ZpClassId.Value;
                    parameters[16].Value = item.CountyClassId.Value;
                    parameters[17].Value = item.DynastyId.Value;
                    parameters[18].Value = item.Width.Value;
                    parameters[19].Value = item.Height.Value;
                    parameters[20].Value = item.LangOld.Value;
                    parameters[21].Value = item.LangPrint.Value;
                    parameters[22].Value = item.LangTwopage.Value;
                    parameters[23].Value = item.cShows.Value;
                    parameters[24].Value = item.FileClassId.Value;
                    parameters[25].Value = item.ZpiStrA.Value;
                    parameters[26].Value = item.ZpiStrB.Value;
                    parameters[27].Value = item.ZpiStrC.Value;
                    parameters[28].Value = item.ZpiStrD.Value;
                    parameters[29].Value = item.ZpiStrE.Value;
                    parameters[30].Value = item.ZpiIntA.Value;
                    parameters[31].Value = item.ZpiIntB.Value;
                    parameters[32].Value = item.ZpiIntC.Value;
                    parameters[33].Value = item.ZpiIntD.Value;
                    parameters[34].Value = item.TotalMarks.Value;
                    parameters[35].Value = item.RoleId.Value;
                    parameters[36].Value = item.Hits.Value;
                    parameters[37].Value = item.gNameCode.Value;
                    parameters[38].Value = item.gIp.Value;
                    parameters[39].Value = item.AddDate.Value;
                    parameters[40].Value = item.gDate.Value;
                    parameters[41].Value = item.EditId.Value;
                    parameters[42].Value = item.XsClassId.Value;
                    parameters[43].Value = item.WebId.Value;
                    parameters[44].Value = item.ZpInfoId.Value;
                    parameters[45].Value = item.EntityId.Value;

                // Runs the statement with the SQL Server connection string chosen by connStrEnum;
                // errors come from DbHelperSQL.ExecuteSql and are not caught here.
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum), parameters);
            }            
        }
        /// <summary>
        /// Fixes the connection selector at 2 and leaves insert-versus-update and the provider
        /// choice to the caller.
        /// </summary>
        public static void UpdateZpZpInfo(ZpZpInfo item, bool IsNewAdd, bool SetOleDb)
        {
            UpdateZpZpInfo(item, IsNewAdd, 2, SetOleDb);
        }
        /// <summary>
        /// Fixes the selector at 2 and reads the provider flag from the shared connection settings.
        /// </summary>
        public static void UpdateZpZpInfo(ZpZpInfo item, bool IsNewAdd)
        {
            UpdateZpZpInfo(item, IsNewAdd, 2, DbHelper.ConnString.Instance.SetOleDb);
		}
		/// <summary>
		/// Defaults to an insert; calling this with an entity that already exists adds another row
		/// instead of updating it.
		/// </summary>
		public static void UpdateZpZpInfo(ZpZpInfo item)
		{
            UpdateZpZpInfo(item, true, 2, DbHelper.ConnString.Instance.SetOleDb);
		}
		#endregion
		#endregion
		
		#region 删除 
		#region 带事务处理
		/// <summary>
		/// Deletes every Zp_info row whose ZpInfoId equals the given string, through
		/// DbEngine.Delete with selector 2.
		/// </summary>
		public static void DelZpZpInfo(string ZpInfoId, string ForGroupId)
		{
			// A null id becomes an empty string and single quotes are doubled, so an id such as
			// a'b becomes ZpInfoId='a''b'.
			string strSqlCondition = "ZpInfoId='"+ (ZpInfoId ?? string.Empty).Replace("'", "''") +"'";
            DbEngine.Delete(strSqlCondition, "Zp_info", 2);
		}
		/// <summary>
		/// Deletes by numeric EntityId; unlike the reads, there is no EditId condition, so hidden
		/// rows are removed too.
		/// </summary>
		public static void DelZpZpInfo(int EntityId)
		{
			// The integer is written in as digits, for example "EntityId=57", and every row with
			// that value is deleted.
			string strSqlCondition = "EntityId="+ EntityId;
            DbEngine.Delete(strSqlCondition, "Zp_info", 2);
		}
		#endregion
		#endregion
		#endregion

	}
}
