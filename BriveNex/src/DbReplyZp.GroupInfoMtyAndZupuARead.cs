/*
 * Reads and writes rows of the Zp_Group, Zp_InfoMty and Zp_ZupuA tables, turning each DataRow into
 * an entity whose fields are set through their Value members. A read builds SQL text that keeps
 * only rows with EditId below 32 and runs it through DbEngine.GetList with the argument 2. It
 * hands the resulting DataTable to an overload that maps either the first row or every row, and
 * that overload calls the protected per-row mapper through DbReplyZp.Instance. Group and InfoMty
 * writes build an insert or an update with @ placeholders and bind either OLE DB or SqlClient
 * parameters, chosen by a flag. Shorter overloads fill in the connection index 2 and the shared
 * SetOleDb setting. A read that finds nothing returns a default-constructed entity or an empty
 * list, never null.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using DbHelper;

namespace BriveNex
{
	/// <summary>
	/// 数据库所有SQL语句 最后修改时间 2007-03-20
	/// </summary>
    public partial class DbReplyZp
	{
        //========================== ZpGroup 表 ==========================

		#region GetZpGroupSingle 返回实体 一行
		/// <summary>
        /// 返回实体 一行 EntityId EditId < 32
		/// </summary>
		/// <param name="EntityId">实体EntityId</param>
		public static ZpGroup GetZpGroupSingle(int EntityId)
		{
            // This default ZpGroup is what the caller gets when no row passes the filter, so the
            // method never returns null and callers cannot use a null check to detect "not found".
            ZpGroup item = new ZpGroup();

            StringBuilder strSql = new StringBuilder();
            // TOP 1 with no ORDER BY means that if several rows match, the database decides which
            // one comes back.
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_Group ");
            // EntityId is an int, so its concatenated text holds only digits and an optional minus
            // sign. For example, EntityId 15 gives the condition "EditId < 32 and [EntityId]= 15".
            // Rows with EditId of 32 or more are never returned by any read in this class.
            strSql.Append(" where EditId < 32 and [EntityId]= " + EntityId);
			
            // Tables[0] is the single result set of the select. The argument 2 is the same value
            // that every read, delete and default write in this class passes.
            DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // The DataTable overload checks the row count again and maps row 0, which with TOP
                // 1 is the only row.
                item = GetZpGroupSingle(dt);
            }
			return item;
		}

        /// <summary>
        /// 返回实体 一行 ZpInfoId ForGroupId EditId < 32
        /// </summary>
        /// <param name="ZpInfoId">族谱信息Id</param>
        /// <param name="ForGroupId">组Id</param>
        public static ZpGroup GetZpGroupSingle(string ZpInfoId, int ForGroupId)
        {
            // Starts as a default entity, so a missing (ZpInfoId, ForGroupId) pair yields this
            // object instead of null.
            ZpGroup item = new ZpGroup();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_Group ");
            // Both keys must match. A null ZpInfoId becomes an empty string and single quotes are
            // doubled inside the literal. For example, a'b becomes 'a''b'. ForGroupId is an int
            // and is appended as plain digits.
            strSql.Append(" where EditId < 32 and [ZpInfoId]= '" + (ZpInfoId ?? string.Empty).Replace("'", "''") + "' and ForGroupId=" + ForGroupId);

            // Runs on the same connection index 2 as the EntityId lookup above.
            DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                item = GetZpGroupSingle(dt);
            }
            return item;
        }
		#endregion

		#region 返回实体 DataRow
		/// <summary>
        /// 得到一对象实体 DataTable
		/// </summary>
        public static ZpGroup GetZpGroupSingle(DataTable dt)
        {
            // Also returned unchanged for an empty table, so this overload never returns null.
            ZpGroup item = new ZpGroup();
            if (dt.Rows.Count > 0)
            {
                // Only the first row is mapped. Any further rows in the table are ignored, so
                // callers that need every row use GetZpGroup(DataTable).
                DataRow row = dt.Rows[0];
                // ZpGroupItem is a protected instance method, so this static method reaches it
                // through DbReplyZp.Instance.
                item = DbReplyZp.Instance.ZpGroupItem(row);
            }
            return item;
        }
		#endregion

        #region GetZpGroup 列表
        /// <summary>
        /// 返回所有 不带HTML页头
        /// </summary>
        public static TEntityList<ZpGroup> GetZpGroup(DataTable dt)
        {
            // An empty table leaves this list empty, so the result is never null.
            TEntityList<ZpGroup> coll = new TEntityList<ZpGroup>();
            if (dt.Rows.Count > 0)
            {
                // An empty filter string makes Select return every row, in the table's current
                // order.
                DataRow[] rows = dt.Select("");
                foreach (DataRow row in rows)
                {
                    // The object created here is replaced on the next line by the mapped one.
                    ZpGroup item = new ZpGroup();
                    item = DbReplyZp.Instance.ZpGroupItem(row);
                    coll.Add(item);
                }
            }
            // One entity per row, in the order Select returned them.
            return coll;
        }
        /// <summary>
        /// 返回所有 按WebId
        /// </summary>
        public static TEntityList<ZpGroup> GetZpGroup(int WebId)
        {
            // WebId is an int, so the condition holds only digits after webId=. For example, WebId
            // 4 selects rows with webId 4 and EditId below 32. There is no ORDER BY, so the list
            // order is whatever the database returns.
            string myWhere = "EditId < 32 and webId=" + WebId;
            TEntityList<ZpGroup> coll = new TEntityList<ZpGroup>();
            DataTable dt = DbEngine.GetList("select * from Zp_Group Where " + myWhere, 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // The DataTable overload maps every returned row, not just the first.
                coll = GetZpGroup(dt);
            }
            return coll;
        }
        #endregion

        #region "项目单元"
        /// <summary>
        /// 项目单元 DataRow
        /// </summary>
        protected ZpGroup ZpGroupItem(DataRow row)
        {
            // Every column named below must exist in the row's table, because
            // DataRow.IsNull(string) throws ArgumentException for an unknown column. This matters
            // for callers that pass their own DataTable to GetZpGroup or GetZpGroupSingle. A
            // database NULL becomes an empty string, 0, or DateTime.Now for gDate, so a null gDate
            // reads back as the time of the read.
            ZpGroup item = new ZpGroup();
            item.GroupMemo.Value = !row.IsNull("GroupMemo") ? row["GroupMemo"].ToString() : string.Empty;
            // Integer columns go through ToString and int.Parse. Text that is not a whole number,
            // such as 2.5 or True, throws FormatException and stops the whole mapping.
            item.Hits.Value = !row.IsNull("Hits") ? int.Parse(row["Hits"].ToString()) : 0;
            item.Property.Value = !row.IsNull("Property") ? int.Parse(row["Property"].ToString()) : 0;

            item.TotalMarks.Value = !row.IsNull("TotalMarks") ? int.Parse(row["TotalMarks"].ToString()) : 0;
            item.ForGroupId.Value = !row.IsNull("ForGroupId") ? int.Parse(row["ForGroupId"].ToString()) : 0;
            // ZpInfoId is read as text, matching the quoted literal that the lookups and deletes
            // compare it with.
            item.ZpInfoId.Value = !row.IsNull("ZpInfoId") ? row["ZpInfoId"].ToString() : string.Empty;
            
            item.ZpgStrA.Value = !row.IsNull("ZpgStrA") ? row["ZpgStrA"].ToString() : string.Empty;
            item.ZpgStrB.Value = !row.IsNull("ZpgStrB") ? row["ZpgStrB"].ToString() : string.Empty;
            item.ZpgIntA.Value = !row.IsNull("ZpgIntA") ? int.Parse(row["ZpgIntA"].ToString()) : 0;

            item.ZpgIntB.Value = !row.IsNull("ZpgIntB") ? int.Parse(row["ZpgIntB"].ToString()) : 0;
            item.ZpgIntC.Value = !row.IsNull("ZpgIntC") ? int.Parse(row["ZpgIntC"].ToString()) : 0;
            item.RoleId.Value = !row.IsNull("RoleId") ? int.Parse(row["RoleId"].ToString()) : 0;

            // String columns are copied as their ToString text, with NULL turned into an empty
            // string rather than null.
            item.gNameCode.Value = !row.IsNull("gNameCode") ? row["gNameCode"].ToString() : string.Empty;
            item.gIp.Value = !row.IsNull("gIp") ? row["gIp"].ToString() : string.Empty;
            // DateTime.Parse reads the text that ToString produced under the current culture. Both
            // steps therefore run under the same culture settings.
            item.gDate.Value = !row.IsNull("gDate") ? DateTime.Parse(row["gDate"].ToString()) : DateTime.Now;
            item.EditId.Value = !row.IsNull("EditId") ? int.Parse(row["EditId"].ToString()) : 0;
            item.WebId.Value = !row.IsNull("WebId") ? int.Parse(row["WebId"].ToString()) : 0;
            // EntityId is read back here even though the insert never writes it, so its value
            // comes from whatever the table holds.
            item.EntityId.Value = !row.IsNull("EntityId") ? int.Parse(row["EntityId"].ToString()) : 0;
            return item;
        }
        #endregion

        #region UpdateZpGroup 更新 则添加
        /// <summary>
		/// 更新项 设置数据连接数据类型（bool）True 是Access 用于Access下非access类型数据转换(既用SQL类型数据)
        /// </summary>
        public static void UpdateZpGroup(ZpGroup item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
        {
            // IsNewAdd picks between an insert of 17 columns and an update of 15 columns. The
            // update's WHERE keys are ForGroupId and ZpInfoId, which the update never changes.
            StringBuilder strSql = new StringBuilder();
            if (IsNewAdd)
            {
                // EntityId is not in the insert's column list, so an insert never sets it from the
                // item.
                strSql.Append("Insert Into Zp_Group (");
                strSql.Append("[ZpgStrA],[ZpgStrB],[ZpgIntA],[ZpgIntB],[ZpgIntC],");
                strSql.Append("[TotalMarks],[RoleId],[Hits],[Property],[GroupMemo],");
                strSql.Append("[gNameCode],[gIp],[gDate],[EditId],[WebId],[ForGroupId],[ZpInfoId])");
                strSql.Append(" Values (");
                strSql.Append("@ZpgStrA,@ZpgStrB,@ZpgIntA,@ZpgIntB,@ZpgIntC,");
                strSql.Append("@TotalMarks,@RoleId,@Hits,@Property,@GroupMemo,");
                strSql.Append("@gNameCode,@gIp,@gDate,@EditId,@WebId,@ForGroupId,@ZpInfoId)");
            }
            else
            {
                // The update is keyed on ForGroupId and ZpInfoId, not EntityId. Every row with
                // that pair is rewritten, including rows with EditId of 32 or more that the reads
                // skip.
                strSql.Append("Update Zp_Group Set ");
                strSql.Append("[ZpgStrA]=@ZpgStrA,");
                strSql.Append("[ZpgStrB]=@ZpgStrB,");
                strSql.Append("[ZpgIntA]=@ZpgIntA,");
                strSql.Append("[ZpgIntB]=@ZpgIntB,");
                strSql.Append("[ZpgIntC]=@ZpgIntC,");

                strSql.Append("[TotalMarks]=@TotalMarks,");
                strSql.Append("[RoleId]=@RoleId,");
                strSql.Append("[Hits]=@Hits,");
                strSql.Append("[Property]=@Property,");
                strSql.Append("[GroupMemo]=@GroupMemo,");

                strSql.Append("[gNameCode]=@gNameCode,");
                strSql.Append("[gIp]=@gIp,");
                strSql.Append("[gDate]=@gDate,");
                strSql.Append("[EditId]=@EditId,");
                // WebId is the last SET item and has no trailing comma. A column added after it
                // needs a comma here, or the statement will not parse.
                strSql.Append("[WebId]=@WebId ");

                // Changing these keys changes which rows an update touches. They also sit at
                // positions 15 and 16 of both parameter arrays.
                strSql.Append(" where [ForGroupId] = @ForGroupId and [ZpInfoId]=@ZpInfoId");
            }     
            // OLE DB binds parameters by position, not by name, so this array must list the values
            // in the same order as the @ placeholders in the statement. In the update, the SET
            // list holds 15 values, followed by ForGroupId and ZpInfoId in the WHERE clause. These
            // line up with entries 0 to 14, then 15 and 16. If you reorder a column in either SQL
            // branch, reorder this array too.
            if (SetOleDb)
            {
                // OLE DB uses VarChar and Date where the SqlClient branch uses NVarChar and
                // DateTime. Both arrays give the strings no size.
                OleDbParameter[] oledbPara = { 
                    new OleDbParameter("@ZpgStrA", OleDbType.VarChar), new OleDbParameter("@ZpgStrB", OleDbType.VarChar), 
                    new OleDbParameter("@ZpgIntA", OleDbType.Integer), new OleDbParameter("@ZpgIntB", OleDbType.Integer), new OleDbParameter("@ZpgIntC", OleDbType.Integer), 
                    new OleDbParameter("@TotalMarks", OleDbType.Integer), new OleDbParameter("@RoleId", OleDbType.Integer), 
                    new OleDbParameter("@Hits", OleDbType.Integer), new OleDbParameter("@Property", OleDbType.Integer), new OleDbParameter("@GroupMemo", OleDbType.VarChar), 
                    new OleDbParameter("@gNameCode", OleDbType.VarChar), new OleDbParameter("@gIp", OleDbType.VarChar), 
                    new OleDbParameter("@gDate", OleDbType.Date), new OleDbParameter("@EditId", OleDbType.Integer), new OleDbParameter("@WebId", OleDbType.Integer), 
                    new OleDbParameter("@ForGroupId", OleDbType.Integer), new OleDbParameter("@ZpInfoId", OleDbType.VarChar), 
                    new OleDbParameter("@EntityId", OleDbType.Integer)};
                // Values are copied from each field's Value member in the same order as the
                // placeholders.
                oledbPara[0].Value = item.ZpgStrA.Value;
                oledbPara[1].Value = item.ZpgStrB.Value;
                oledbPara[2].Value = item.ZpgIntA.Value;
                oledbPara[3].Value = item.ZpgIntB.Value;
                oledbPara[4].Value = item.ZpgIntC.Value;
                oledbPara[5].Value = item.TotalMarks.Value;
                oledbPara[6].Value = item.RoleId.Value;
                oledbPara[7].Value = item.Hits.Value;
                oledbPara[8].Value = item.Property.Value;
                oledbPara[9].Value = item.GroupMemo.Value;
                oledbPara[10].Value = item.gNameCode.Value;
                oledbPara[11].Value = item.gIp.Value;
                oledbPara[12].Value = item.gDate.Value;
                oledbPara[13].Value = item.EditId.Value;
                oledbPara[14].Value = item.WebId.Value;
                oledbPara[15].Value = item.ForGroupId.Value;
                // ZpInfoId is bound as a parameter here, so unlike the read and delete text it
                // needs no quote doubling.
                oledbPara[16].Value = item.ZpInfoId.Value;
                oledbPara[17].Value = item.EntityId.Value;
                // SetOleDb picks both the helper class and the connection-string lookup,
                // GetAccessConnStr or GetSqlConnStr, for the same connStrEnum.
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum), oledbPara);
            }
            else //用SQL类型数据
            {
                // SqlClient binds by parameter name, but this array keeps the same order as the
                // OLE DB one, so the two branches can be edited side by side.
                SqlParameter[] slqPara = { 
                    new SqlParameter("@ZpgStrA", SqlDbType.NVarChar),new SqlParameter("@ZpgStrB", SqlDbType.NVarChar), 
                    new SqlParameter("@ZpgIntA", SqlDbType.Int, 4), new SqlParameter("@ZpgIntB", SqlDbType.Int, 4), new SqlParameter("@ZpgIntC", SqlDbType.Int, 4), 
                    new SqlParameter("@TotalMarks", SqlDbType.Int, 4), new SqlParameter("@RoleId", SqlDbType.Int, 4), 
                    new SqlParameter("@Hits", SqlDbType.Int, 4), new SqlParameter("@Property", SqlDbType.Int, 4), new SqlParameter("@GroupMemo", SqlDbType.NVarChar), 
                    new SqlParameter("@gNameCode", SqlDbType.NVarChar), new SqlParameter("@gIp", SqlDbType.NVarChar), 
                    new SqlParameter("@gDate", SqlDbType.DateTime), new SqlParameter("@EditId", SqlDbType.Int, 4), new SqlParameter("@WebId", SqlDbType.Int, 4), 
                    new SqlParameter("@ForGroupId", SqlDbType.Int, 4), new SqlParameter("@ZpInfoId", SqlDbType.NVarChar), 
                    new SqlParameter("@EntityId", SqlDbType.Int, 4)};
                // Each index carries the same field as the matching OLE DB index above.
                slqPara[0].Value = item.ZpgStrA.Value;
                slqPara[1].Value = item.ZpgStrB.Value;
                slqPara[2].Value = item.ZpgIntA.Value;
                slqPara[3].Value = item.ZpgIntB.Value;
                slqPara[4].Value = item.ZpgIntC.Value;
                slqPara[5].Value = item.TotalMarks.Value;
                slqPara[6].Value = item.RoleId.Value;
                slqPara[7].Value = item.Hits.Value;
                slqPara[8].Value = item.Property.Value;
                slqPara[9].Value = item.GroupMemo.Value;
                slqPara[10].Value = item.gNameCode.Value;
                slqPara[11].Value = item.gIp.Value;
                slqPara[12].Value = item.gDate.Value;
                slqPara[13].Value = item.EditId.Value;
                slqPara[14].Value = item.WebId.Value;
                slqPara[15].Value = item.ForGroupId.Value;
                slqPara[16].Value = item.ZpInfoId.Value;
                slqPara[17].Value = item.EntityId.Value;
                // Runs on the SQL Server connection string for connStrEnum, with no return value
                // checked. A failure surfaces only as whatever DbHelperSQL.ExecuteSql throws.
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum), slqPara);
            }
        }
        /// <summary>
        /// 更新项 设置数据连接数据类型（bool）True 是Access 用于Access下非access类型数据转换(既用SQL类型数据)
        /// </summary>
        public static void UpdateZpGroup(ZpGroup item, bool IsNewAdd, bool SetOleDb)
        {
            // Uses connection string 2, the same connection that every read in this class queries.
            DbReplyZp.UpdateZpGroup(item, IsNewAdd, 2, SetOleDb);
        }
        /// <summary>
        /// 更新项 无需设置数据连接数据类型
        /// </summary>
        public static void UpdateZpGroup(ZpGroup item, bool IsNewAdd)
        {
            // Takes the provider choice from the shared ConnString.Instance.SetOleDb setting.
            DbReplyZp.UpdateZpGroup(item, IsNewAdd, 2, DbHelper.ConnString.Instance.SetOleDb);
        }
        /// <summary>
        /// 更新项 无需设置数据连接数据类型 默认为添加 为新建
        /// </summary>
        public static void UpdateZpGroup(ZpGroup item)
        {
            // Always inserts, so passing an item that was loaded from the database adds a second
            // row for it.
            DbReplyZp.UpdateZpGroup(item, true, 2, DbHelper.ConnString.Instance.SetOleDb);
        }
        #endregion

        #region 删除项
        /// <summary>
        /// 删除项
        /// </summary>
        public static void DelZpGroup(string ZpInfoId, string ForGroupId)
        {
            // ForGroupId arrives as text and must parse as an int before anything is deleted.
            int groupId;
            // Text such as "abc" or an empty string makes TryParse fail. The method then returns
            // without touching the table, while "7" deletes with ForGroupId=7.
            if (!int.TryParse(ForGroupId, out groupId))
            {
                return;
            }
            // Deletes every row with this ZpInfoId and group, whatever its EditId. The ZpInfoId is
            // quoted the same way as in the reads, with null becoming an empty string.
            DbEngine.Delete("ZpInfoId='" + (ZpInfoId ?? string.Empty).Replace("'", "''") + "' And ForGroupId=" + groupId, "Zp_Group", 2);
        }
        /// <summary>
        /// Deletes by EntityId. This applies whatever the row's EditId is.
        /// </summary>
        public static void DelZpGroup(int EntityId)
        {
            // EntityId is an int, so the condition is plain digits, such as EntityId=15.
            DbEngine.Delete("EntityId=" + EntityId, "Zp_Group", 2);
        }
        #endregion

        //========================== ZpInfoMty 表 ==========================

		#region GetZpInfoMtySingle 返回实体 一行
		/// <summary>
        /// 返回实体 一行 EntityId EditId < 32
		/// </summary>
		/// <param name="EntityId">实体EntityId</param>
		public static ZpInfoMty GetZpInfoMtySingle(int EntityId)
		{
            // Returned as is when no Zp_InfoMty row has this EntityId and an EditId below 32.
            ZpInfoMty item = new ZpInfoMty();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_InfoMty ");
            // Same filter shape as the Zp_Group lookup: EditId below 32 and the numeric EntityId
            // appended directly.
            strSql.Append(" where EditId < 32 and [EntityId]= " + EntityId);
			
            // Runs on connection index 2, like every other read here.
            DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Maps only the first row through the DataTable overload.
                item = GetZpInfoMtySingle(dt);
            }
			return item;
		}

        /// <summary>
        /// 返回实体 一行 ZpInfoId EditId < 32
        /// </summary>
        /// <param name="ZpInfoId">族谱信息Id</param>
        public static ZpInfoMty GetZpInfoMtySingle(string ZpInfoId)
        {
            // Default result when no InfoMty row has this ZpInfoId.
            ZpInfoMty item = new ZpInfoMty();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_InfoMty ");
            // Null becomes an empty string and single quotes are doubled, so a'b is searched as
            // 'a''b'.
            strSql.Append(" where EditId < 32 and [ZpInfoId]= '" + (ZpInfoId ?? string.Empty).Replace("'", "''") + "'");

            DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // With TOP 1 and no ORDER BY, a ZpInfoId held by several rows yields one of them.
                item = GetZpInfoMtySingle(dt);
            }
            return item;
        }
		#endregion

		#region 返回实体 DataRow
		/// <summary>
		/// 得到一对象实体 DataTable
		/// </summary>
        public static ZpInfoMty GetZpInfoMtySingle(DataTable dt)
        {
            // An empty table returns this default, never null.
            ZpInfoMty item = new ZpInfoMty();
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                // Goes through DbReplyZp.Instance because ZpInfoMtyItem is a protected instance
                // method.
                item = DbReplyZp.Instance.ZpInfoMtyItem(row);
            }
            return item;
        }
		#endregion

        #region GetZpInfoMty 列表
        /// <summary>
        /// 返回所有 不带HTML页头
        /// </summary>
        public static TEntityList<ZpInfoMty> GetZpInfoMty(DataTable dt)
        {
            // Empty input gives an empty list.
            TEntityList<ZpInfoMty> coll = new TEntityList<ZpInfoMty>();
            if (dt.Rows.Count > 0)
            {
                // The empty filter returns every row in the table.
                DataRow[] rows = dt.Select("");
                foreach (DataRow row in rows)
                {
                    // Replaced immediately by the mapped entity on the next line.
                    ZpInfoMty item = new ZpInfoMty();
                    item = DbReplyZp.Instance.ZpInfoMtyItem(row);
                    coll.Add(item);
                }
            }
            return coll;
        }
        #endregion

        #region "项目单元"
        /// <summary>
        /// 项目单元 DataRow
        /// </summary>
        protected ZpInfoMty ZpInfoMtyItem(DataRow row)
        {
            // The same null rules as ZpGroupItem apply. Strings become empty, integers become 0,
            // and both Jzsj and gDate fall back to DateTime.Now. Every listed column must be
            // present in the table.
            ZpInfoMty item = new ZpInfoMty();
            item.Bz.Value = !row.IsNull("Bz") ? row["Bz"].ToString() : string.Empty;
            item.Ly.Value = !row.IsNull("Ly") ? row["Ly"].ToString() : string.Empty;
            item.Sjz.Value = !row.IsNull("Sjz") ? row["Sjz"].ToString() : string.Empty;

            item.Sfjz.Value = !row.IsNull("Sfjz") ? row["Sfjz"].ToString() : string.Empty;
            item.Sjjg.Value = !row.IsNull("Sjjg") ? row["Sjjg"].ToString() : string.Empty;
            item.Kb.Value = !row.IsNull("Kb") ? row["Kb"].ToString() : string.Empty;

            item.Gh.Value = !row.IsNull("Gh") ? row["Gh"].ToString() : string.Empty;
            item.Ch.Value = !row.IsNull("Ch") ? row["Ch"].ToString() : string.Empty;
            item.Jzlxr.Value = !row.IsNull("Jzlxr") ? row["Jzlxr"].ToString() : string.Empty;
            item.Jzlxfs.Value = !row.IsNull("Jzlxfs") ? row["Jzlxfs"].ToString() : string.Empty;
            item.ZpInfoId.Value = !row.IsNull("ZpInfoId") ? row["ZpInfoId"].ToString() : string.Empty;
            // Sfbfzs and Cs are parsed from text, so a non-integer value throws FormatException.
            item.Sfbfzs.Value = !row.IsNull("Sfbfzs") ? int.Parse(row["Sfbfzs"].ToString()) : 0;
            item.Cs.Value = !row.IsNull("Cs") ? int.Parse(row["Cs"].ToString()) : 0; 

            // Jzsj text is produced by ToString and parsed back by DateTime.Parse under the same
            // current culture.
            item.Jzsj.Value = !row.IsNull("Jzsj") ? DateTime.Parse(row["Jzsj"].ToString()) : DateTime.Now;
            item.gDate.Value = !row.IsNull("gDate") ? DateTime.Parse(row["gDate"].ToString()) : DateTime.Now;
            item.EditId.Value = !row.IsNull("EditId") ? int.Parse(row["EditId"].ToString()) : 0;
            // EntityId is read back here but is never written by the insert or update below.
            item.EntityId.Value = !row.IsNull("EntityId") ? int.Parse(row["EntityId"].ToString()) : 0;
            return item;
        }
        #endregion

        #region UpdateZpInfoMty 更新 则添加
        /// <summary>
        /// 更新项 设置数据连接数据类型（bool）True 是Access 用于Access下非access类型数据转换(既用SQL类型数据)
        /// </summary>
        public static void UpdateZpInfoMty(ZpInfoMty item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
        {
            // As with Zp_Group, IsNewAdd selects an insert of 16 columns or an update of 15
            // columns. The update is matched on ZpInfoId alone.
            StringBuilder strSql = new StringBuilder();
            if (IsNewAdd)
            {
                strSql.Append("Insert Into Zp_InfoMty (");
                strSql.Append("[Bz],[Ly],[Sjz],[Sfjz],[Sjjg],[Kb],[Gh],[Ch],[Jzlxr],[Jzlxfs],");
                // EntityId is not listed, so the insert leaves it to the table.
                strSql.Append("[Sfbfzs],[Cs],[Jzsj],[gDate],[EditId],[ZpInfoId])");
                strSql.Append(" Values (");
                strSql.Append("@Bz,@Ly,@Sjz,@Sfjz,@Sjjg,@Kb,@Gh,@Ch,@Jzlxr,@Jzlxfs,");
                strSql.Append("@Sfbfzs,@Cs,@Jzsj,@gDate,@EditId,@ZpInfoId)");
            }
            else
            {
                // Every row with the given ZpInfoId is rewritten, including rows with EditId of 32
                // or more.
                strSql.Append("Update Zp_InfoMty Set ");
                strSql.Append("[Bz]=@Bz,");
                strSql.Append("[Ly]=@Ly,");
                strSql.Append("[Sjz]=@Sjz,");
                strSql.Append("[Sfjz]=@Sfjz,");
                strSql.Append("[Sjjg]=@Sjjg,");
                strSql.Append("[Kb]=@Kb,");
                strSql.Append("[Gh]=@Gh,");
                strSql.Append("[Ch]=@Ch,");
                strSql.Append("[Jzlxr]=@Jzlxr,");
                strSql.Append("[Jzlxfs]=@Jzlxfs,");
                strSql.Append("[Sfbfzs]=@Sfbfzs,");
                strSql.Append("[Cs]=@Cs,");
                strSql.Append("[Jzsj]=@Jzsj,");
                strSql.Append("[gDate]=@gDate,");
                // EditId is the last SET item without a comma, so a new column after it needs one
                // added here.
                strSql.Append("[EditId]=@EditId ");

                // ZpInfoId is the only key and is not in the SET list, so an update cannot change
                // it.
                strSql.Append(" where [ZpInfoId]=@ZpInfoId");
            }
            // OLE DB binds by position. The 15 SET values take entries 0 to 14, and the WHERE
            // value ZpInfoId takes entry 15. Keep this array in the same order as the placeholders
            // in both SQL branches.
            if (SetOleDb)
            {
                // Uses VarChar for text and Date for the two date columns. The SqlClient branch
                // uses NVarChar and DateTime.
                OleDbParameter[] oledbPara = { 
                    new OleDbParameter("@Bz", OleDbType.VarChar), new OleDbParameter("@Ly", OleDbType.VarChar), 
                    new OleDbParameter("@Sjz", OleDbType.VarChar), new OleDbParameter("@Sfjz", OleDbType.VarChar), new OleDbParameter("@Sjjg", OleDbType.VarChar), 
                    new OleDbParameter("@Kb", OleDbType.VarChar), new OleDbParameter("@Gh", OleDbType.VarChar), 
                    new OleDbParameter("@Ch", OleDbType.VarChar), new OleDbParameter("@Jzlxr", OleDbType.VarChar), new OleDbParameter("@Jzlxfs", OleDbType.VarChar), 
                    new OleDbParameter("@Sfbfzs", OleDbType.Integer), new OleDbParameter("@Cs", OleDbType.Integer), 
                    new OleDbParameter("@Jzsj", OleDbType.Date), 
                    new OleDbParameter("@gDate", OleDbType.Date), new OleDbParameter("@EditId", OleDbType.Integer), 
                    new OleDbParameter("@ZpInfoId", OleDbType.VarChar), 
                    new OleDbParameter("@EntityId", OleDbType.Integer)};
                // Index order here must match the placeholder order in both SQL texts.
                oledbPara[0].Value = item.Bz.Value;
                oledbPara[1].Value = item.Ly.Value;
                oledbPara[2].Value = item.Sjz.Value;
                oledbPara[3].Value = item.Sfjz.Value;
                oledbPara[4].Value = item.Sjjg.Value;
                oledbPara[5].Value = item.Kb.Value;
                oledbPara[6].Value = item.Gh.Value;
                oledbPara[7].Value = item.Ch.Value;
                oledbPara[8].Value = item.Jzlxr.Value;
                oledbPara[9].Value = item.Jzlxfs.Value;
                oledbPara[10].Value = item.Sfbfzs.Value;
                oledbPara[11].Value = item.Cs.Value;
                oledbPara[12].Value = item.Jzsj.Value;
                oledbPara[13].Value = item.gDate.Value;
                oledbPara[14].Value = item.EditId.Value;
                // ZpInfoId sits at position 15, last among the placeholders used by either
                // statement.
                oledbPara[15].Value = item.ZpInfoId.Value;
                oledbPara[16].Value = item.EntityId.Value;
                // Runs on the Access connection string for connStrEnum.
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum), oledbPara);
            }
            else //用SQL类型数据
            {
                // Same 17 names in the same order as the OLE DB array, typed for SqlClient.
                SqlParameter[] slqPara = { 
                    new SqlParameter("@Bz", SqlDbType.NVarChar), new SqlParameter("@Ly", SqlDbType.NVarChar), 
                    new SqlParameter("@Sjz", SqlDbType.NVarChar), new SqlParameter("@Sfjz", SqlDbType.NVarChar), new SqlParameter("@Sjjg", SqlDbType.NVarChar), 
                    new SqlParameter("@Kb", SqlDbType.NVarChar), new SqlParameter("@Gh", SqlDbType.NVarChar), 
                    new SqlParameter("@Ch", SqlDbType.NVarChar), new SqlParameter("@Jzlxr", SqlDbType.NVarChar), new SqlParameter("@Jzlxfs", SqlDbType.NVarChar), 
                    new SqlParameter("@Sfbfzs", SqlDbType.Int, 4), new SqlParameter("@Cs", SqlDbType.Int, 4), 
                    new SqlParameter("@Jzsj", SqlDbType.DateTime),
                    new SqlParameter("@gDate", SqlDbType.DateTime), new SqlParameter("@EditId", SqlDbType.Int, 4), 
                    new SqlParameter("@ZpInfoId", SqlDbType.NVarChar), 
                    new SqlParameter("@EntityId", SqlDbType.Int, 4)};
                // Each slot is filled from the item's field with the same index as in the OLE DB
                // branch.
                slqPara[0].Value = item.Bz.Value;
                slqPara[1].Value = item.Ly.Value;
                slqPara[2].Value = item.Sjz.Value;
                slqPara[3].Value = item.Sfjz.Value;
                slqPara[4].Value = item.Sjjg.Value;
                slqPara[5].Value = item.Kb.Value;
                slqPara[6].Value = item.Gh.Value;
                slqPara[7].Value = item.Ch.Value;
                slqPara[8].Value = item.Jzlxr.Value;
                slqPara[9].Value = item.Jzlxfs.Value;
                slqPara[10].Value = item.Sfbfzs.Value;
                slqPara[11].Value = item.Cs.Value;
                slqPara[12].Value = item.Jzsj.Value;
                slqPara[13].Value = item.gDate.Value;
                slqPara[14].Value = item.EditId.Value;
                // Binds the WHERE key for the update and the last inserted column for the insert.
                slqPara[15].Value = item.ZpInfoId.Value;
                slqPara[16].Value = item.EntityId.Value;
                // Runs on the SQL Server connection string for connStrEnum.
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum), slqPara);
            }
        }
        /// <summary>
        /// 更新项 设置数据连接数据类型（bool）True 是Access 用于Access下非access类型数据转换(既用SQL类型数据)
        /// </summary>
        public static void UpdateZpInfoMty(ZpInfoMty item, bool IsNewAdd, bool SetOleDb)
        {
            // Uses connection string 2, the same connection that the reads use.
            DbReplyZp.UpdateZpInfoMty(item, IsNewAdd, 2, SetOleDb);
        }
        /// <summary>
        /// 更新项 无需设置数据连接数据类型
        /// </summary>
        public static void UpdateZpInfoMty(ZpInfoMty item, bool IsNewAdd)
        {
            // Reads the provider choice from the shared ConnString.Instance.SetOleDb setting at
            // call time.
            DbReplyZp.UpdateZpInfoMty(item, IsNewAdd, 2, DbHelper.ConnString.Instance.SetOleDb);
        }
        /// <summary>
        /// 更新项 无需设置数据连接数据类型 默认为添加 为新建
        /// </summary>
        public static void UpdateZpInfoMty(ZpInfoMty item)
        {
            // Always inserts, as the single-argument UpdateZpGroup overload does.
            DbReplyZp.UpdateZpInfoMty(item, true, 2, DbHelper.ConnString.Instance.SetOleDb);
        }
        #endregion

        #region 删除项
        /// <summary>
        /// 删除项
        /// </summary>
        public static void DelZpInfoMty(string ZpInfoId, string ForGroupId)
        {
            // Deletes every Zp_InfoMty row with this ZpInfoId, whatever its EditId. A null
            // ZpInfoId becomes an empty string.
            DbEngine.Delete("ZpInfoId='" + (ZpInfoId ?? string.Empty).Replace("'", "''") + "'", "Zp_InfoMty", 2);
        }
        /// <summary>
        /// Deletes by the numeric EntityId without checking EditId.
        /// </summary>
        public static void DelZpInfoMty(int EntityId)
        {
            // The int is appended as digits, such as EntityId=15.
            DbEngine.Delete("EntityId=" + EntityId, "Zp_InfoMty", 2);
        }
        #endregion

        //========================== ZpzupuA 表 ==========================

		#region GetZpzupuASingle 返回实体 一行
		/// <summary>
        /// 返回实体 一行 EntityId EditId < 32
		/// </summary>
		/// <param name="EntityId">实体EntityId</param>
		public static ZpzupuA GetZpzupuASingle(int EntityId)
		{
            // Default result when no Zp_ZupuA row has this EntityId and an EditId below 32.
            ZpzupuA item = new ZpzupuA();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_ZupuA ");
            // The numeric EntityId is appended directly, with the same EditId below 32 filter as
            // the other tables.
            strSql.Append(" where EditId < 32 and [EntityId]= " + EntityId);
			
            // Runs on the same connection index 2 as every read here.
            DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Maps the single TOP 1 row through the DataTable overload.
                item = GetZpzupuASingle(dt);
            }
			return item;
		}

        /// <summary>
        /// Reads the first row whose NameCode matches, with EditId below 32. A null NameCode
        /// becomes an empty string, and single quotes are doubled. When nothing matches, the result
        /// is a default ZpzupuA.
        /// </summary>
        public static ZpzupuA GetZpzupuASingle(string NameCode)
        {
            // Stays as the result if the query returns no rows.
            ZpzupuA item = new ZpzupuA();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            // TOP 1 with no ORDER BY returns an arbitrary one of several rows that share a
            // NameCode.
            strSql.Append(" from Zp_zupuA ");
            strSql.Append(" where EditId < 32 and [NameCode]= '" + (NameCode ?? string.Empty).Replace("'", "''") + "'");

            // Tables[0] holds the query's only result set.
            DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Delegates the mapping to the DataTable overload.
                item = GetZpzupuASingle(dt);
            }
            return item;
        }
		#endregion

		#region 返回实体 DataRow
		/// <summary>
        /// 得到一对象实体 DataTable
		/// </summary>
        public static ZpzupuA GetZpzupuASingle(DataTable dt)
        {
            // An empty table returns this default entity.
            ZpzupuA item = new ZpzupuA();
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                // ZpzupuAItem is reached through DbReplyZp.Instance because the static method has
                // no instance of its own.
                item = DbReplyZp.Instance.ZpzupuAItem(row);
            }
            return item;
        }
		#endregion

        #region GetZpzupuA 列表
        /// <summary>
        /// 返回所有 不带HTML页头
        /// </summary>
        public static TEntityList<ZpzupuA> GetZpzupuA(DataTable dt)
        {
            // Returned empty, not null, when the table has no rows.
            TEntityList<ZpzupuA> coll = new TEntityList<ZpzupuA>();
            if (dt.Rows.Count > 0)
            {
                // The empty filter string selects every row in the table.
                DataRow[] rows = dt.Select("");
                foreach (DataRow row in rows)
                {
                    ZpzupuA item = new ZpzupuA();
                    // Each row is mapped independently, so a single bad row makes the whole list
                    // fail.
                    item = DbReplyZp.Instance.ZpzupuAItem(row);
                    coll.Add(item);
                }
            }
            return coll;
        }
        /// <summary>
        /// 返回所有 按ZpClassId
        /// </summary>
        public static TEntityList<ZpzupuA> GetZpzupuA(int ZpClassId)
        {
            // ZpClassId is an int, so ZpClassId 3 gives "EditId < 32 and ZpClassId=3". There is no
            // ORDER BY.
            string myWhere = "EditId < 32 and ZpClassId=" + ZpClassId;
            TEntityList<ZpzupuA> coll = new TEntityList<ZpzupuA>();
            // Runs on connection index 2 like the other reads.
            DataTable dt = DbEngine.GetList("select * from Zp_zupuA Where " + myWhere, 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Maps every returned row into the list.
                coll = GetZpzupuA(dt);
            }
            // Empty when no rows match, never null.
            return coll;
        }
        #endregion

    }
}
