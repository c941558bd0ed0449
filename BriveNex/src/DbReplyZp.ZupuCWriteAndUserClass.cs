/*
 * Saves, reads and deletes rows of the Zp_zupuC and Zp_UserClass tables on either Access through
 * OleDb or SQL Server, picked by a SetOleDb flag. The save methods build an INSERT or UPDATE
 * statement with named placeholders, fill a provider-specific parameter array from the entity's
 * wrapper fields, and run it through DBAccess or DbHelperSQL using a connection string picked by
 * number. The shorter overloads pass 2 as that number and take the provider flag from
 * ConnString.Instance.SetOleDb. The one-argument overloads always insert. Reads call
 * DbEngine.GetList and turn the first table's rows into ZpUserClass entities through
 * ZpUserClassItem, and deletes pass a hand-built WHERE text to DbEngine.Delete, with string keys
 * escaped by SqlText.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using DbHelper;

namespace BriveNex
{
    public partial class DbReplyZp
   {
       #region
        /// <summary>
       /// 据实体数值保存zpzupuC
        /// </summary>
       /// <param name="item">传实体参数</param>
       /// <param name="IsNewAdd">传参数true,为新增;false为修改;</param>
       /// <param name="connStrEnum">传参数,连接字符串编号，默认为2</param>
       /// <param name="SetOleDb">传参数，true:为Access数据库;false:Sqlserver数据库</param>
       public static void UpdateZpzupuC(BriveNex.ZpzupuC item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
       {
           //true为新增SQL语句;false为修改SQL语句；
            StringBuilder strSql = new StringBuilder();
            // IsNewAdd picks the statement shape. An insert writes Id as an ordinary column. An
            // update finds the row by Id and never changes Id, so an update whose Id matches no
            // row changes nothing.
            if (IsNewAdd == true)
            {
               // An INSERT pairs the column list and the VALUES list by position, so a column
               // added here needs its placeholder at the same position below.
               strSql.Append("Insert Into Zp_zupuC (");
               strSql.Append("[FatherCode],[Name],[NameCode],[AliasName],[NameMemo],[Birth],[Obiit],[HusbandCode],");
               strSql.Append("[ZpClassId],[WifeTypeId],");
               strSql.Append("[ZpcStrA],[ZpcStrB],[ZpcStrC],[ZpcStrD],[ZpcStrE],[Bury],[ZpcIntA],[ZpcIntB],[ZpcIntC],[ZpcIntD],");
               strSql.Append("[IsObiit],[gDate],[EditId],[Id])");
               strSql.Append(" Values (");
               strSql.Append("@FatherCode,@Name,@NameCode,@AliasName,@NameMemo,@Birth,@Obiit,@HusbandCode,");
               strSql.Append("@ZpClassId,@WifeTypeId,");
               strSql.Append("@ZpcStrA,@ZpcStrB,@ZpcStrC,@ZpcStrD,@ZpcStrE,@Bury,@ZpcIntA,@ZpcIntB,@ZpcIntC,@ZpcIntD,");
               strSql.Append("@IsObiit,@gDate,@EditId,@Id)");
            }
            else
            {
               // Every column except Id is overwritten, so the entity must carry full current
               // values. Any field left at its default is written as that default.
               strSql.Append("Update Zp_zupuC Set ");
               strSql.Append("[FatherCode]=@FatherCode,");
               strSql.Append("[Name]=@Name,");
               strSql.Append("[NameCode]=@NameCode,");
               strSql.Append("[AliasName]=@AliasName,");
               strSql.Append("[NameMemo]=@NameMemo,");
               strSql.Append("[Birth]=@Birth,");
               strSql.Append("[Obiit]=@Obiit,");
               strSql.Append("[HusbandCode]=@HusbandCode,");
               strSql.Append("[ZpClassId]=@ZpClassId,");
               strSql.Append("[WifeTypeId]=@WifeTypeId,");
               strSql.Append("[ZpcStrA]=@ZpcStrA,");
               strSql.Append("[ZpcStrB]=@ZpcStrB,");
               strSql.Append("[ZpcStrC]=@ZpcStrC,");
               strSql.Append("[ZpcStrD]=@ZpcStrD,");
               strSql.Append("[ZpcStrE]=@ZpcStrE,");
               strSql.Append("[Bury]=@Bury,");
               strSql.Append("[ZpcIntA]=@ZpcIntA,");
               strSql.Append("[ZpcIntB]=@ZpcIntB,");
               strSql.Append("[ZpcIntC]=@ZpcIntC,");
               strSql.Append("[ZpcIntD]=@ZpcIntD,");
               strSql.Append("[IsObiit]=@IsObiit,");
               strSql.Append("[gDate]=@gDate,");
               // The trailing space keeps this last assignment apart from the WHERE text appended
               // next.
               strSql.Append("[EditId]=@EditId ");
               strSql.Append(" where [Id] = @Id");
            }

            // Both branches load the same values in the same order. They differ only in the
            // parameter classes and types (VarChar vs NVarChar, Integer vs Int, Date vs DateTime),
            // the executor and the connection-string getter.
            if (SetOleDb == true)
            {
                 // The OleDb provider binds parameters by position, not by name. The array
                 // therefore follows the placeholder order of the SQL above. Both statements list
                 // their placeholders in the same order with @Id last, so one array serves insert
                 // and update alike.
                 OleDbParameter[] parameters = {
					new OleDbParameter("@FatherCode", OleDbType.VarChar),
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@NameCode", OleDbType.VarChar),
					new OleDbParameter("@AliasName", OleDbType.VarChar),
					new OleDbParameter("@NameMemo", OleDbType.VarChar),
					new OleDbParameter("@Birth", OleDbType.VarChar),
					new OleDbParameter("@Obiit", OleDbType.VarChar),
					new OleDbParameter("@HusbandCode", OleDbType.VarChar),
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@WifeTypeId", OleDbType.Integer),
					new OleDbParameter("@ZpcStrA", OleDbType.VarChar),
					new OleDbParameter("@ZpcStrB", OleDbType.VarChar),
					new OleDbParameter("@ZpcStrC", OleDbType.VarChar),
					new OleDbParameter("@ZpcStrD", OleDbType.VarChar),
					new OleDbParameter("@ZpcStrE", OleDbType.VarChar),
					new OleDbParameter("@Bury", OleDbType.VarChar),
					new OleDbParameter("@ZpcIntA", OleDbType.Integer),
					new OleDbParameter("@ZpcIntB", OleDbType.Integer),
					new OleDbParameter("@ZpcIntC", OleDbType.Integer),
					new OleDbParameter("@ZpcIntD", OleDbType.Integer),
					new OleDbParameter("@IsObiit", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@Id", OleDbType.VarChar),
					new OleDbParameter("@EntityId", OleDbType.Integer)};
                // Each index here must match its declaration in the array above. Adding a column
                // means changing the SQL, the array and an assignment at the same index, in both
                // provider branches.
                parameters[0].Value = item.FatherCode.Value;
                parameters[1].Value = item.Name.Value;
                parameters[2].Value = item.NameCode.Value;
                parameters[3].Value = item.AliasName.Value;
                parameters[4].Value = item.NameMemo.Value;
                parameters[5].Value = item.Birth.Value;
                parameters[6].Value = item.Obiit.Value;
                parameters[7].Value = item.HusbandCode.Value;
                parameters[8].Value = item.ZpClassId.Value;
                parameters[9].Value = item.WifeTypeId.Value;
                parameters[10].Value = item.ZpcStrA.Value;
                parameters[11].Value = item.ZpcStrB.Value;
                parameters[12].Value = item.ZpcStrC.Value;
                parameters[13].Value = item.ZpcStrD.Value;
                parameters[14].Value = item.ZpcStrE.Value;
                parameters[15].Value = item.Bury.Value;
                parameters[16].Value = item.ZpcIntA.Value;
                parameters[17].Value = item.ZpcIntB.Value;
                parameters[18].Value = item.ZpcIntC.Value;
                parameters[19].Value = item.ZpcIntD.Value;
                parameters[20].Value = item.IsObiit.Value;
                parameters[21].Value = item.gDate.Value;
                parameters[22].Value = item.EditId.Value;
                parameters[23].Value = item.Id.Value;
                parameters[24].Value = item.EntityId.Value;
                // The Access connection string is looked up with connStrEnum, so the caller's
                // number decides which database is written.
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum), parameters );
                return;
            }
            else
            {
				// SqlClient binds parameters by name. The array still mirrors the OleDb one, so
				// the index assignments below line up with the same columns as in the other
				// branch.
				SqlParameter[] parameters = {
					new SqlParameter("@FatherCode", SqlDbType.NVarChar),
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@NameCode", SqlDbType.NVarChar),
					new SqlParameter("@AliasName", SqlDbType.NVarChar),
					new SqlParameter("@NameMemo", SqlDbType.NVarChar),
					new SqlParameter("@Birth", SqlDbType.NVarChar),
					new SqlParameter("@Obiit", SqlDbType.NVarChar),
					new SqlParameter("@HusbandCode", SqlDbType.NVarChar),
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@WifeTypeId", SqlDbType.Int,4),
					new SqlParameter("@ZpcStrA", SqlDbType.NVarChar),
					new SqlParameter("@ZpcStrB", SqlDbType.NVarChar),
					new SqlParameter("@ZpcStrC", SqlDbType.NVarChar),
					new SqlParameter("@ZpcStrD", SqlDbType.NVarChar),
					new SqlParameter("@ZpcStrE", SqlDbType.NVarChar),
					new SqlParameter("@Bury", SqlDbType.NVarChar),
					new SqlParameter("@ZpcIntA", SqlDbType.Int,4),
					new SqlParameter("@ZpcIntB", SqlDbType.Int,4),
					new SqlParameter("@ZpcIntC", SqlDbType.Int,4),
					new SqlParameter("@ZpcIntD", SqlDbType.Int,4),
					new SqlParameter("@IsObiit", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@Id", SqlDbType.NVarChar),
					new SqlParameter("@EntityId", SqlDbType.Int,4)};
                // Same index-to-field mapping as the OleDb branch. Keep the two in step when
                // columns change.
                parameters[0].Value = item.FatherCode.Value;
                parameters[1].Value = item.Name.Value;
                parameters[2].Value = item.NameCode.Value;
                parameters[3].Value = item.AliasName.Value;
                parameters[4].Value = item.NameMemo.Value;
                parameters[5].Value = item.Birth.Value;
                parameters[6].Value = item.Obiit.Value;
                parameters[7].Value = item.HusbandCode.Value;
                parameters[8].Value = item.ZpClassId.Value;
                parameters[9].Value = item.WifeTypeId.Value;
                parameters[10].Value = item.ZpcStrA.Value;
                parameters[11].Value = item.ZpcStrB.Value;
                parameters[12].Value = item.ZpcStrC.Value;
                parameters[13].Value = item.ZpcStrD.Value;
                parameters[14].Value = item.ZpcStrE.Value;
                parameters[15].Value = item.Bury.Value;
                parameters[16].Value = item.ZpcIntA.Value;
                parameters[17].Value = item.ZpcIntB.Value;
                parameters[18].Value = item.ZpcIntC.Value;
                parameters[19].Value = item.ZpcIntD.Value;
                parameters[20].Value = item.IsObiit.Value;
                parameters[21].Value = item.gDate.Value;
                parameters[22].Value = item.EditId.Value;
                parameters[23].Value = item.Id.Value;
                parameters[24].Value = item.EntityId.Value;
                // Runs on the SQL Server connection string for connStrEnum and returns straight
                // after, as the Access branch does.
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum), parameters );
                return;
            }
       }
       /// <summary>
        /// 据实体数值保存zpzupuC
       /// </summary>
       /// <param name="item">传实体参数</param>
       /// <param name="IsNewAdd">传参数true,为新增;false为修改;</param>
       /// <param name="SetOleDb">传参数，true:为Access数据库;false:Sqlserver数据库</param>
       public static void UpdateZpzupuC(BriveNex.ZpzupuC item, bool IsNewAdd, bool SetOleDb)
       {
           // Fixes the connection number at 2 and leaves the insert/update choice and the provider
           // to the caller.
           UpdateZpzupuC(item, IsNewAdd, 2, SetOleDb);
       }
       /// <summary>
       /// 据实体数值保存zpzupuC
       /// </summary>
       /// <param name="item">传实体参数</param>
       /// <param name="IsNewAdd">传参数true,为新增;false为修改;</param>
       public static void UpdateZpzupuC(BriveNex.ZpzupuC item, bool IsNewAdd)
       {
           // The provider comes from ConnString.Instance.SetOleDb at call time, so the configured
           // database type decides between the Access and SQL Server branches.
           UpdateZpzupuC(item, IsNewAdd, 2, DbHelper.ConnString.Instance.SetOleDb);
       }
       /// <summary>
       /// 据实体数值保存zpzupuC
       /// </summary>
       /// <param name="item">传实体参数</param>
       public static void UpdateZpzupuC(BriveNex.ZpzupuC item )
       {
           // Always inserts. Passing an entity whose Id already exists attempts a second insert
           // rather than an update.
           UpdateZpzupuC(item, true, 2, DbHelper.ConnString.Instance.SetOleDb);
       }
 #endregion
       #region
       /// <summary>
       /// 据主键删除zpzupuC记录
       /// </summary>
       /// <param name="namecode">namecode主键</param>
       public static void DelZpzupuC(string namecode)
       {
           // The key is escaped and wrapped in quotes. For example, a'b becomes namecode='a''b',
           // and a null key becomes namecode=''. Unlike the Zp_UserClass deletes, no provider flag
           // is passed.
           DbEngine.Delete("namecode='" + SqlText(namecode) + "'","Zp_zupuC", 2);
       }
       /// <summary>
       /// 据主键删除zpzupuC记录
       /// </summary>
       /// <param name="EntityId">传EntityId参数</param>
       public static void DelZpzupuC(int EntityId)
       {
           // The int is appended directly as numeric text, so it needs no quoting.
           DbEngine.Delete("EntityId=" + EntityId, "Zp_zupuC", 2);
       }
       #endregion

        #region 扩展
       /// <summary>
       /// 取得据主键Id的记录(ZpUserClass)
       /// </summary>
       /// <param name="EntityId">传入主键</param>
       public static ZpUserClass GetZpUserClassSingle(int EntityId)
       {
           // Delegates with the configured provider flag.
           ZpUserClass item = GetZpUserClassSingle(EntityId, DbHelper.ConnString.Instance.SetOleDb);
           return item;
       }
        /// <summary>
        /// 取得据主键Id的记录(ZpUserClass)
        /// </summary>
        /// <param name="EntityId">传入主键</param>
        /// <param name="SetOleDb">true:为Access数据库;false:Sqlserver数据库</param>
       public static ZpUserClass GetZpUserClassSingle(int EntityId, bool SetOleDb)
       {
           // The empty entity is what the caller gets when no row matches, so a miss returns a
           // blank ZpUserClass rather than null.
           ZpUserClass item = new ZpUserClass();

           StringBuilder strSql = new StringBuilder();
           // TOP 1 keeps at most one row even if several share the EntityId.
           strSql.Append("select top 1 * ");
           strSql.Append(" from Zp_UserClass ");
           strSql.Append(" where [EntityId]= " + EntityId);
           // Reads the first table of the returned DataSet. A result without a table would fail at
           // the Tables[0] access.
           DataSet ds = DbEngine.GetList(strSql.ToString(),2, SetOleDb);
           DataTable dt = ds.Tables[0];
           if (dt.Rows.Count > 0)
           {
               item = GetZpUserClassSingle(dt);
           }
           return item;
       }
       /// <summary>
       /// 取得据主键Id的记录(ZpUserClass)
       /// </summary>
       /// <param name="MemberId">主键1</param>
       /// <param name="ClassId">主键2</param>
       public static ZpUserClass GetZpUserClassSingle(string MemberId, int ClassId)
       {
           // Delegates with the configured provider flag.
           ZpUserClass item = GetZpUserClassSingle(MemberId, ClassId, DbHelper.ConnString.Instance.SetOleDb);
           return item;
       }
        /// <summary>
        /// 取得据主键Id的记录(ZpUserClass)
        /// </summary>
       /// <param name="MemberId">主键1</param>
        /// <param name="ClassId">主键2</param>
        /// <param name="SetOleDb">true:为Access数据库;false:Sqlserver数据库</param>
       public static ZpUserClass GetZpUserClassSingle(string MemberId, int ClassId, bool SetOleDb)
       {
           ZpUserClass item = new ZpUserClass();

           StringBuilder strSql = new StringBuilder();
           strSql.Append("select top 1 * ");
           strSql.Append(" from Zp_UserClass ");
           // MemberId is escaped and quoted, while ClassId goes in as a bare number. For example,
           // MemberId a'b with ClassId 5 gives where [MemberId]= 'a''b' and ClassId=5.
           strSql.Append(" where [MemberId]= '" + SqlText(MemberId) + "' and ClassId=" + ClassId + "");
           DataSet ds = DbEngine.GetList(strSql.ToString(),2, SetOleDb);
           DataTable dt = ds.Tables[0];
           if (dt.Rows.Count > 0)
           {
               item = GetZpUserClassSingle(dt);
           }
         return item;
       }
        /// <summary>
       /// 取得单条实体信息
        /// </summary>
        /// <param name="dt"></param>
       /// <returns></returns>
       public static ZpUserClass GetZpUserClassSingle(DataTable dt)
       {
           // Only the first row is mapped and any further rows are ignored. An empty table yields
           // a blank entity.
           ZpUserClass item = new ZpUserClass();
           if (dt.Rows.Count > 0)
           {
               DataRow row = dt.Rows[0];
               // ZpUserClassItem is a protected instance method, so these static helpers reach it
               // through Instance.
               item = Instance.ZpUserClassItem(row);
           }
           return item;

       }

        /// <summary>
       /// 取得实体集合
        /// </summary>
        /// <param name="dt"></param>
       /// <returns></returns>
       public static TEntityList<ZpUserClass> GetZpUserClass(DataTable dt)
       {
           TEntityList<ZpUserClass> items = new TEntityList<ZpUserClass>();
           if (dt.Rows.Count > 0)
           {
               // An empty filter string makes Select return every row of the table.
               DataRow[] dra = dt.Select("");
               foreach (DataRow row in dra)
               {
                   ZpUserClass item = new ZpUserClass();
                   // Each row becomes its own entity, and the list keeps the order Select returns.
                   item = Instance.ZpUserClassItem(row);
                   items.Add(item);
               }
           }
           return items;
       }
        /// <summary>
        /// 取得ZpUserClass列表
        /// </summary>
        /// <param name="WebId"></param>
       /// <returns></returns>
       public static TEntityList<ZpUserClass> GetZpUserClass(int WebId)
       {
          // Delegates with the configured provider flag.
          TEntityList<ZpUserClass> items = GetZpUserClass( WebId, DbHelper.ConnString.Instance.SetOleDb );
          return items;
       }
        /// <summary>
        /// 取得ZpUserClass列表
        /// </summary>
        /// <param name="WebId"></param>
        /// <param name="SetOleDb">true:为Access数据库;false:Sqlserver数据库</param>
       /// <returns></returns>
       public static TEntityList<ZpUserClass> GetZpUserClass(int WebId, bool SetOleDb)
       {
           // The int WebId is written straight into the filter, so no escaping is needed.
           string strWhere="webId=" + WebId ;
           TEntityList<ZpUserClass> items = new TEntityList<ZpUserClass>();

           string seleSql = "select * from Zp_UserClass Where " + strWhere;
           DataSet ds = DbEngine.GetList(seleSql, 2, SetOleDb);
           DataTable dt = ds.Tables[0];
           if (dt.Rows.Count > 0)
           {
               // With no matching rows the new empty list is returned, so callers get an empty
               // list, not null.
               items = GetZpUserClass(dt);
           }
           return items;
       }
       /// <summary>
       /// 取得ZpUserClass列表
       /// </summary>
       /// <param name="MemberId"></param>
       /// <returns></returns>
       public static TEntityList<ZpUserClass> GetZpUserClass(string MemberId)
       {
           // Delegates with the configured provider flag.
           TEntityList<ZpUserClass> items = GetZpUserClass(MemberId, DbHelper.ConnString.Instance.SetOleDb);
           return items;
       }
        /// <summary>
        /// 取得ZpUserClass列表
        /// </summary>
       /// <param name="MemberId"></param>
       /// <param name="SetOleDb">true:为Access数据库;false:Sqlserver数据库</param>
       /// <returns></returns>
       public static TEntityList<ZpUserClass> GetZpUserClass(string MemberId, bool SetOleDb)
       {
           // The string key passes through SqlText, so quotes inside MemberId are doubled and a
           // null MemberId filters on ''.
           string strWhere = "MemberId='" + SqlText(MemberId) + "'";
           TEntityList<ZpUserClass> items = new TEntityList<ZpUserClass>();

           string seleSql = "select * from Zp_UserClass Where " + strWhere;
           DataSet ds = DbEngine.GetList(seleSql, 2, SetOleDb);
           DataTable dt = ds.Tables[0];
           if (dt.Rows.Count > 0)
           {
               items = GetZpUserClass(dt);
           }
           return items;
       }
        #endregion
        /// <summary>
        /// 据DataRow返回ZpUserClass
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
       protected ZpUserClass ZpUserClassItem(DataRow row)
       {
           // Maps one row by fixed rules. DBNull strings become empty, DBNull ints become 0 and
           // DBNull dates become DateTime.Now. The row must contain every named column, or the
           // IsNull lookup throws.
           ZpUserClass item = new ZpUserClass();
           item.RegInfo.Value = !row.IsNull("RegInfo") ? row["RegInfo"].ToString() : string.Empty;
           item.AuditInfo.Value = !row.IsNull("AuditInfo") ? row["AuditInfo"].ToString() : string.Empty;
           item.MemberId.Value = !row.IsNull("MemberId") ? row["MemberId"].ToString() : string.Empty;
           // Only DBNull falls back to 0. A stored value whose text is not a whole Int32, such as
           // 3.5 or a number past the int range, makes int.Parse throw.
           item.UserId.Value = !row.IsNull("UserId") ? int.Parse(row["UserId"].ToString()) : 0;
           item.ClassId.Value = !row.IsNull("ClassId") ? int.Parse(row["ClassId"].ToString()) : 0;
           item.MaxNumber.Value = !row.IsNull("MaxNumber") ? int.Parse(row["MaxNumber"].ToString()) : 0;
           item.PrintNumber.Value = !row.IsNull("PrintNumber") ? int.Parse(row["PrintNumber"].ToString()) : 0;
           item.ZpuStrA.Value = !row.IsNull("ZpuStrA") ? row["ZpuStrA"].ToString() : string.Empty;
           item.ZpuStrB.Value = !row.IsNull("ZpuStrB") ? row["ZpuStrB"].ToString() : string.Empty;
           item.ZpuStrC.Value = !row.IsNull("ZpuStrC") ? row["ZpuStrC"].ToString() : string.Empty;
           item.ZpuIntA.Value = !row.IsNull("ZpuIntA") ? int.Parse(row["ZpuIntA"].ToString()) : 0;
           item.ZpuIntB.Value = !row.IsNull("ZpuIntB") ? int.Parse(row["ZpuIntB"].ToString()) : 0;
           item.RoleId.Value = !row.IsNull("RoleId") ? int.Parse(row["RoleId"].ToString()) : 0;
           item.gMemberId.Value = !row.IsNull("gMemberId") ? row["gMemberId"].ToString() : string.Empty;
           item.gIp.Value = !row.IsNull("gIp") ? row["gIp"].ToString() : string.Empty;
           // A null date is replaced by the time of mapping. Saving a loaded entity back therefore
           // writes that moment into the column instead of leaving it empty.
           item.gDate.Value = !row.IsNull("gDate") ? DateTime.Parse(row["gDate"].ToString()) : DateTime.Now;
           // LastDate follows the same rule, so two null dates read in one call get nearly the
           // same current time.
           item.LastDate.Value = !row.IsNull("LastDate") ? DateTime.Parse(row["LastDate"].ToString()) : DateTime.Now;
           item.EditId.Value = !row.IsNull("EditId") ? int.Parse(row["EditId"].ToString()) : 0;
           item.WebId.Value = !row.IsNull("WebId") ? int.Parse(row["WebId"].ToString()) : 0;
           // EntityId is read here, although the save statements below never write it or match on
           // it.
           item.EntityId.Value = !row.IsNull("EntityId") ? int.Parse(row["EntityId"].ToString()) : 0;
           return item;
       }
       /// <summary>
        /// 据实体数值保存ZpUserClass
       /// </summary>
       /// <param name="item">传实体参数</param>
       /// <param name="IsNewAdd">传参数true,为新增;false为修改;</param>
       /// <param name="connStrEnum">传参数,连接字符串编号，默认为2</param>
       /// <param name="SetOleDb">传参数，true:为Access数据库;false:Sqlserver数据库</param>
       public static void UpdateZpUserClass(BriveNex.ZpUserClass item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
       {
           //true为新增SQL语句;false为修改SQL语句；
            StringBuilder strSql = new StringBuilder();
            // For this table an update finds the row by the ClassId and MemberId pair, so neither
            // of those two fields can be changed through an update.
            if (IsNewAdd == true)
            {
               // The insert writes every mapped column except EntityId, with ClassId and MemberId
               // last.
               strSql.Append("Insert Into Zp_UserClass (");
               strSql.Append("[ZpuStrA],[ZpuStrB],[ZpuStrC],[ZpuIntA],[ZpuIntB],");
               strSql.Append("[UserId],[RoleId],[MaxNumber],[PrintNumber],[RegInfo],[AuditInfo],[LastDate],");
               strSql.Append("[gMemberId],[gIp],[gDate],[EditId],[WebId],[ClassId],[MemberId])");
               strSql.Append(" Values (");
               strSql.Append("@ZpuStrA,@ZpuStrB,@ZpuStrC,@ZpuIntA,@ZpuIntB,");
               strSql.Append("@UserId,@RoleId,@MaxNumber,@PrintNumber,@RegInfo,@AuditInfo,@LastDate,");
               strSql.Append("@gMemberId,@gIp,@gDate,@EditId,@WebId,@ClassId,@MemberId)");
            }
            else
            {
               // All non-key columns are overwritten, so load the entity first when changing only
               // some fields.
               strSql.Append("Update Zp_UserClass Set ");
               strSql.Append("[ZpuStrA]=@ZpuStrA,");
               strSql.Append("[ZpuStrB]=@ZpuStrB,");
               strSql.Append("[ZpuStrC]=@ZpuStrC,");
               strSql.Append("[ZpuIntA]=@ZpuIntA,");
               strSql.Append("[ZpuIntB]=@ZpuIntB,");
               strSql.Append("[UserId]=@UserId,");
               strSql.Append("[RoleId]=@RoleId,");
               strSql.Append("[MaxNumber]=@MaxNumber,");
               strSql.Append("[PrintNumber]=@PrintNumber,");
               strSql.Append("[RegInfo]=@RegInfo,");
               strSql.Append("[AuditInfo]=@AuditInfo,");
               strSql.Append("[LastDate]=@LastDate,");
               strSql.Append("[gMemberId]=@gMemberId,");
               strSql.Append("[gIp]=@gIp,");
               strSql.Append("[gDate]=@gDate,");
               strSql.Append("[EditId]=@EditId,");
               strSql.Append("[WebId]=@WebId ");
               // Every row sharing this ClassId and MemberId pair is updated, not just one.
               strSql.Append(" where [ClassId] = @ClassId and [MemberId]=@MemberId");
            }

            // Same provider switch as the Zp_zupuC save: identical value order, different
            // parameter classes and executor.
            if (SetOleDb == true)
            {
                 // Because OleDb binds by position, ClassId and MemberId sit last here, matching
                 // their place at the end of both the VALUES list and the WHERE clause.
                 OleDbParameter[] parameters = {
					new OleDbParameter("@ZpuStrA", OleDbType.VarChar),
					new OleDbParameter("@ZpuStrB", OleDbType.VarChar),
					new OleDbParameter("@ZpuStrC", OleDbType.VarChar),
					new OleDbParameter("@ZpuIntA", OleDbType.Integer),
					new OleDbParameter("@ZpuIntB", OleDbType.Integer),
					new OleDbParameter("@UserId", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@MaxNumber", OleDbType.Integer),
					new OleDbParameter("@PrintNumber", OleDbType.Integer),
					new OleDbParameter("@RegInfo", OleDbType.VarChar),
					new OleDbParameter("@AuditInfo", OleDbType.VarChar),
					new OleDbParameter("@LastDate", OleDbType.Date),
					new OleDbParameter("@gMemberId", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@ClassId", OleDbType.Integer),
					new OleDbParameter("@MemberId", OleDbType.VarChar),
					new OleDbParameter("@EntityId", OleDbType.Integer)};
                // The index-to-field mapping must stay aligned with the array above and with the
                // SQL Server branch.
                parameters[0].Value = item.ZpuStrA.Value;
                parameters[1].Value = item.ZpuStrB.Value;
                parameters[2].Value = item.ZpuStrC.Value;
                parameters[3].Value = item.ZpuIntA.Value;
                parameters[4].Value = item.ZpuIntB.Value;
                parameters[5].Value = item.UserId.Value;
                parameters[6].Value = item.RoleId.Value;
                parameters[7].Value = item.MaxNumber.Value;
                parameters[8].Value = item.PrintNumber.Value;
                parameters[9].Value = item.RegInfo.Value;
                parameters[10].Value = item.AuditInfo.Value;
                parameters[11].Value = item.LastDate.Value;
                parameters[12].Value = item.gMemberId.Value;
                parameters[13].Value = item.gIp.Value;
                parameters[14].Value = item.gDate.Value;
                parameters[15].Value = item.EditId.Value;
                parameters[16].Value = item.WebId.Value;
                parameters[17].Value = item.ClassId.Value;
                parameters[18].Value = item.MemberId.Value;
                parameters[19].Value = item.EntityId.Value;
                // Runs against the Access connection string chosen by connStrEnum.
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum), parameters );
                return;
            }
            else
            {
				// Named SqlClient binding. The array order is kept equal to the OleDb one so both
				// index maps match.
				SqlParameter[] parameters = {
					new SqlParameter("@ZpuStrA", SqlDbType.NVarChar),
					new SqlParameter("@ZpuStrB", SqlDbType.NVarChar),
					new SqlParameter("@ZpuStrC", SqlDbType.NVarChar),
					new SqlParameter("@ZpuIntA", SqlDbType.Int,4),
					new SqlParameter("@ZpuIntB", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@MaxNumber", SqlDbType.Int,4),
					new SqlParameter("@PrintNumber", SqlDbType.Int,4),
					new SqlParameter("@RegInfo", SqlDbType.NVarChar),
					new SqlParameter("@AuditInfo", SqlDbType.NVarChar),
					new SqlParameter("@LastDate", SqlDbType.DateTime),
					new SqlParameter("@gMemberId", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@ClassId", SqlDbType.Int,4),
					new SqlParameter("@MemberId", SqlDbType.NVarChar),
					new SqlParameter("@EntityId", SqlDbType.Int,4)};
                parameters[0].Value = item.ZpuStrA.Value;
                parameters[1].Value = item.ZpuStrB.Value;
                parameters[2].Value = item.ZpuStrC.Value;
                parameters[3].Value = item.ZpuIntA.Value;
                parameters[4].Value = item.ZpuIntB.Value;
                parameters[5].Value = item.UserId.Value;
                parameters[6].Value = item.RoleId.Value;
                parameters[7].Value = item.MaxNumber.Value;
                parameters[8].Value = item.PrintNumber.Value;
                parameters[9].Value = item.RegInfo.Value;
                parameters[10].Value = item.AuditInfo.Value;
                parameters[11].Value = item.LastDate.Value;
                parameters[12].Value = item.gMemberId.Value;
                parameters[13].Value = item.gIp.Value;
                parameters[14].Value = item.gDate.Value;
                parameters[15].Value = item.EditId.Value;
                parameters[16].Value = item.WebId.Value;
                parameters[17].Value = item.ClassId.Value;
                parameters[18].Value = item.MemberId.Value;
                parameters[19].Value = item.EntityId.Value;
                // Runs against the SQL Server connection string chosen by connStrEnum.
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum), parameters );
                return;
            }
       }
       /// <summary>
       /// 据实体数值保存ZpUserClass
       /// </summary>
       /// <param name="item">传实体参数</param>
       /// <param name="IsNewAdd">传参数true,为新增;false为修改;</param>
       /// <param name="SetOleDb">传参数，true:为Access数据库;false:Sqlserver数据库</param>
       public static void UpdateZpUserClass(BriveNex.ZpUserClass item, bool IsNewAdd, bool SetOleDb)
       {
           // Fixes the connection number at 2.
           UpdateZpUserClass(item, IsNewAdd, 2, SetOleDb);
       }
       /// <summary>
       /// 据实体数值保存ZpUserClass
       /// </summary>
       /// <param name="item">传实体参数</param>
       /// <param name="IsNewAdd">传参数true,为新增;false为修改;</param>
       public static void UpdateZpUserClass(BriveNex.ZpUserClass item, bool IsNewAdd)
       {
           // Takes the provider from the configured flag at call time.
           UpdateZpUserClass(item, IsNewAdd, 2, DbHelper.ConnString.Instance.SetOleDb);
       }
       /// <summary>
       /// 据实体数值保存ZpUserClass
       /// </summary>
       /// <param name="item">传实体参数</param>
       public static void UpdateZpUserClass(BriveNex.ZpUserClass item )
       {
           // Always inserts, so an existing ClassId and MemberId pair is added again rather than
           // updated.
           UpdateZpUserClass(item, true, 2, DbHelper.ConnString.Instance.SetOleDb);
       }
       /// <summary>
       /// 据主键删除ZpUserClass记录
       /// </summary>
       /// <param name="MemberId">MemberId主键</param>
       /// <param name="ClassId">ClassId主键</param>
       public static void DelZpUserClass(string MemberId, string ClassId)
       {
           int classId;
           // ClassId arrives as text and must parse as an int. For example, "12" deletes with
           // ClassId=12, while "abc", "" or null return quietly with nothing deleted.
           if (!int.TryParse(ClassId, out classId))
           {
               return;
           }
           // Uses the configured provider flag. MemberId is escaped and quoted, and the parsed int
           // is appended bare.
           DbEngine.Delete("MemberId='" + SqlText(MemberId) + "' And ClassId=" + classId + "", "Zp_UserClass", 2, DbHelper.ConnString.Instance.SetOleDb);
       }
       /// <summary>
       /// 据主键删除ZpUserClass记录
       /// </summary>
       /// <param name="MemberId">MemberId主键</param>
       /// <param name="ClassId">ClassId主键</param>
       /// <param name="SetOleDb">true:为Access数据库;false:Sqlserver数据库</param>
       public static void DelZpUserClass(string MemberId, string ClassId, bool SetOleDb)
       {
           int classId;
           // Same parse rule as above: non-numeric text ends the call without deleting.
           if (!int.TryParse(ClassId, out classId))
           {
               return;
           }
           // Same delete, but the caller picks the provider.
           DbEngine.Delete("MemberId='" + SqlText(MemberId) + "' And ClassId=" + classId + "", "Zp_UserClass", 2, SetOleDb);
       }
       /// <summary>
       /// 据主键删除ZpUserClass记录
       /// </summary>
       /// <param name="EntityId">EntityId主键</param>
       public static void DelZpUserClass(int EntityId)
       {
           // The int key is appended directly, and the configured provider flag is used.
           DbEngine.Delete("EntityId=" + EntityId, "Zp_UserClass", 2, DbHelper.ConnString.Instance.SetOleDb);
       }
       /// <summary>
       /// 据主键删除ZpUserClass记录
       /// </summary>
       /// <param name="EntityId">EntityId主键</param>
       /// <param name="SetOleDb">true:为Access数据库;false:Sqlserver数据库</param>
       public static void DelZpUserClass(int EntityId, bool SetOleDb)
       {
           // Same delete by EntityId with an explicit provider flag.
           DbEngine.Delete("EntityId=" + EntityId, "Zp_UserClass", 2, SetOleDb);
       }
       /// <summary>
       /// 转义SQL字符串中的单引号
       /// </summary>
       /// <param name="value"></param>
       /// <returns></returns>
       private static string SqlText(string value)
       {
           // Null becomes an empty string, then each single quote is doubled so the value can sit
           // inside a quoted SQL literal. For example, a'b gives a''b, and null gives an empty
           // string.
           return (value ?? string.Empty).Replace("'", "''");
       }

    }
}
