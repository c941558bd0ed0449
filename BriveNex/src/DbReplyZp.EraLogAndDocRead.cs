/*
 * Maps rows of three tables, Zp_Era, Zp_ZupuLog and Zp_Doc, to entity objects, and for the first
 * two also writes entities back and deletes rows. Each single read builds a SELECT, fetches a
 * DataTable through DbEngine.GetList with selector 2, and passes it to a DataTable overload. That
 * overload calls the protected per-row mapper through Instance, and the list reads walk every row
 * the same way. Writes build either an INSERT or an UPDATE keyed on natural columns, then bind the
 * entity's values as OleDb parameters run by DBAccess or as SQL Server parameters run by
 * DbHelperSQL. Shorter overloads fill in selector 2 and the shared SetOleDb setting, and deletes
 * hand a WHERE fragment and table name to DbEngine.Delete.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;

namespace BriveNex
{
	public partial class DbReplyZp
	{
		/// <summary>
		/// 得到一个ZpEra实体
		/// </summary>
		/// <param name="EntityId"></param>
		/// <returns></returns>
	    public static ZpEra GetZpEraSingle(int EntityId)
		{

			// Starts from an empty ZpEra, so a missing row yields a default entity instead of
			// null; callers can tell a miss apart only by the entity's field values.
			ZpEra entity=new ZpEra();
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top 1 * ");
			strSql.Append(" from Zp_Era ");
			// EntityId is an int, so the concatenated filter holds only digits and a sign; for
			// example, 42 gives "where [EntityId]= 42".
			strSql.Append(" where [EntityId]= "+EntityId+"");
			// The selector 2 matches the one the short UpdateZpEra overloads pass; Tables[0] is
			// the single result table of the one SELECT.
			DataTable dt= DbEngine.GetList(strSql.ToString(),2).Tables[0];
			if(dt.Rows.Count>0)
			{
				// The DataTable overload checks the row count again and maps only the first row;
				// "top 1" already limits the result to that row.
				entity=GetZpEraSingle(dt);
			}
			return entity;
		}
		//end
		/// <summary>
		/// 得到一个ZpEra实体
		/// </summary>
		/// <param name="EraNumber"></param>
		/// <param name="ZpClassId"></param>
		/// <returns></returns>
		public static ZpEra GetZpEraSingle(int EraNumber,int ZpClassId)
		{

			ZpEra entity=new ZpEra();
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top 1 * ");
			strSql.Append(" from Zp_Era ");
			// Both keys are ints, so the filter stays numeric; EraNumber 3 and ZpClassId 7 give
			// "where [EraNumber]= 3 and ZpClassId=7". If several rows share the pair, "top 1"
			// without ORDER BY leaves the database to pick which one comes back.
			strSql.Append(" where [EraNumber]= "+EraNumber+" and ZpClassId="+ZpClassId+"");
			DataTable dt= DbEngine.GetList(strSql.ToString(),2).Tables[0];
			if(dt.Rows.Count>0)
			{
				entity=GetZpEraSingle(dt);
			}
			return entity;
		}
		//end
		/// <summary>
		/// 得到一个ZpEra实体
		/// </summary>
		/// <param name="dt">传进一个含有数据的DataTable</param>
		/// <returns></returns>
		public static ZpEra GetZpEraSingle(DataTable dt)
		{
			// Accepts any DataTable whose columns match Zp_Era; only the first row is mapped and
			// any later rows are ignored, while an empty table returns a default entity.
			ZpEra entity=new ZpEra();
			if(dt.Rows.Count>0)
			{
				DataRow row = dt.Rows[0];//取数据集中第一行记录
				// ZpEraItem is a protected instance method, so this static method reaches it
				// through Instance.
				entity=Instance.ZpEraItem(row);
			}
		    return entity;
		}
		//end
		/// <summary>
		/// 得到一个ZpEra实体表
		/// </summary>
		/// <param name="dt">传进一个含有数据的DataTable</param>
		/// <returns></returns>
        public static TEntityList<ZpEra> GetZpEra(DataTable dt)
		{
			// An empty table gives an empty list, not null, so callers can enumerate the result
			// without a check.
			TEntityList<ZpEra> EntityList=new TEntityList<ZpEra>();
			if(dt.Rows.Count>0)
			{
				// Select with an empty filter string returns every row of the table as an array,
				// so the loop sees them all.
				DataRow[] drs = dt.Select("");   //选择数据库的所有行
				foreach(DataRow row in drs)
				{
					ZpEra entity=new ZpEra();
					entity=Instance.ZpEraItem(row);
					EntityList.Add(entity);
				}
			}
		    return EntityList;
		}

		/// <summary>
		/// 得到一个ZpEra实体表
		/// </summary>
		/// <param name="ZpClassId"></param>
		/// <returns></returns>
        public static TEntityList<ZpEra> GetZpEra(int ZpClassId)
		{
			// ZpClassId is an int, so the fragment is numeric only; for example, 7 gives
			// "ZpClassId=7", and every matching era is returned in the order the database yields
			// them.
			string strWhere="ZpClassId="+ZpClassId;
			TEntityList<ZpEra> EntityList=new TEntityList<ZpEra>();
			DataTable dt = DbEngine.GetList("select * from Zp_Era Where "+strWhere,2).Tables[0];
			if(dt.Rows.Count>0)
			{
				EntityList=GetZpEra(dt);
			}
			return EntityList;
		}
		//end
		/// <summary>
		/// 根据记录，自动生成实体
		/// </summary>
		/// <param name="row">数据表中的一行记录</param>
		/// <returns></returns>
		protected ZpEra ZpEraItem(DataRow row)
		{
		// Every column named below must exist in the row's table, since IsNull and the indexer
		// throw ArgumentException for an unknown column name.
		ZpEra item=new ZpEra();
			//构造类中对象
			//结束构造类中对象
item.Generation.Value=!row.IsNull("Generation")?row["Generation"].ToString() : string.Empty;
// Text columns map DBNull to an empty string and everything else to ToString, so a stored empty
// string and a stored null read back identically.
item.GenerationA.Value=!row.IsNull("GenerationA")?row["GenerationA"].ToString() : string.Empty;
item.GenerationB.Value=!row.IsNull("GenerationB")?row["GenerationB"].ToString() : string.Empty;
item.GenerationC.Value=!row.IsNull("GenerationC")?row["GenerationC"].ToString() : string.Empty;
item.Era.Value=!row.IsNull("Era")?row["Era"].ToString() : string.Empty;
item.HangEraA.Value=!row.IsNull("HangEraA")?row["HangEraA"].ToString() : string.Empty;
item.HangEraB.Value=!row.IsNull("HangEraB")?row["HangEraB"].ToString() : string.Empty;
item.HangEraC.Value=!row.IsNull("HangEraC")?row["HangEraC"].ToString() : string.Empty;
// Integer columns go through ToString and int.Parse: DBNull becomes 0, and any value whose text is
// not a plain integer, such as "3.5", throws FormatException and aborts the whole mapping.
item.EraNumber.Value=!row.IsNull("EraNumber")?int.Parse(row["EraNumber"].ToString()) : 0;
item.ZpClassId.Value=!row.IsNull("ZpClassId")?int.Parse(row["ZpClassId"].ToString()) : 0;
item.ZpeStrA.Value=!row.IsNull("ZpeStrA")?row["ZpeStrA"].ToString() : string.Empty;
item.ZpeStrB.Value=!row.IsNull("ZpeStrB")?row["ZpeStrB"].ToString() : string.Empty;
item.ZpeStrC.Value=!row.IsNull("ZpeStrC")?row["ZpeStrC"].ToString() : string.Empty;
item.ZpeIntA.Value=!row.IsNull("ZpeIntA")?int.Parse(row["ZpeIntA"].ToString()) : 0;
item.ZpeIntB.Value=!row.IsNull("ZpeIntB")?int.Parse(row["ZpeIntB"].ToString()) : 0;
item.ZpeIntC.Value=!row.IsNull("ZpeIntC")?int.Parse(row["ZpeIntC"].ToString()) : 0;
item.gMemberId.Value=!row.IsNull("gMemberId")?row["gMemberId"].ToString() : string.Empty;
item.gIp.Value=!row.IsNull("gIp")?row["gIp"].ToString() : string.Empty;
// A null gDate reads back as the current time. Parse and the default ToString both use the current
// culture, and that default format drops fractional seconds, so a stored 12:00:00.750 reads back
// as 12:00:00.
item.gDate.Value=!row.IsNull("gDate")?DateTime.Parse(row["gDate"].ToString()) : DateTime.Now;
item.EditId.Value=!row.IsNull("EditId")?int.Parse(row["EditId"].ToString()) : 0;
item.WebId.Value=!row.IsNull("WebId")?int.Parse(row["WebId"].ToString()) : 0;

// EntityId is read into the entity, though neither SQL text in UpdateZpEra writes that column.
item.EntityId.Value=!row.IsNull("EntityId")?int.Parse(row["EntityId"].ToString()) : 0;
			return item;
		}
		//end
		//更新一个实体
		/// <summary>
		/// 从一个实体项修改记录到数据库
		/// </summary>
		/// <param name="item">给定的实体项</param>
		/// <param name="IsNewAdd">是否新添加记录</param>
		/// <param name="connStrEnum">数据库连接（0-系统库） </param>
		/// <param name="SetOleDb">设置是否使用OleDb</param>
		/// <returns></returns>
        
		public static void UpdateZpEra(ZpEra item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
		{
			// One statement text serves both branches, and the parameter arrays below are shared
			// by both, so the placeholders in each text must keep the order of the array entries.
			StringBuilder strSql=new StringBuilder();
			if (IsNewAdd)
			{
                           // Writes 21 columns and leaves EntityId out, so item.EntityId does not
                           // reach the new row.
                           strSql.Append("Insert Into Zp_Era (");
			    strSql.Append("[ZpeStrA],[ZpeStrB],[ZpeStrC],[ZpeIntA],[ZpeIntB],[ZpeIntC],");
			    strSql.Append("[Generation],[GenerationA],[GenerationB],[GenerationC],[Era],[HangEraA],[HangEraB],[HangEraC],");
			    // The column list order matches the parameter array order, which OleDb needs
			    // because it binds by position.
			    strSql.Append("[gMemberId],[gIp],[gDate],[EditId],[WebId],[ZpClassId],[EraNumber])");
			    strSql.Append(" Values (");
			    strSql.Append("@ZpeStrA,@ZpeStrB,@ZpeStrC,@ZpeIntA,@ZpeIntB,@ZpeIntC,");
			    strSql.Append("@Generation,@GenerationA,@GenerationB,@GenerationC,@Era,@HangEraA,@HangEraB,@HangEraC,");
			    strSql.Append("@gMemberId,@gIp,@gDate,@EditId,@WebId,@ZpClassId,@EraNumber)");
			
			}
			else
			{            
                // Sets every non-key column from the entity. ZpClassId and EraNumber act only as
                // the key, so this path cannot change an entity's key. A pair with no row changes
                // nothing, and a pair shared by several rows changes all of them.
                strSql.Append("Update Zp_Era Set ");
			      strSql.Append("[ZpeStrA]=@ZpeStrA,");
			      strSql.Append("[ZpeStrB]=@ZpeStrB,");
			      strSql.Append("[ZpeStrC]=@ZpeStrC,");
			      strSql.Append("[ZpeIntA]=@ZpeIntA,");
			      strSql.Append("[ZpeIntB]=@ZpeIntB,");
			      strSql.Append("[ZpeIntC]=@ZpeIntC,");
			      strSql.Append("[Generation]=@Generation,");
			      strSql.Append("[GenerationA]=@GenerationA,");
			      strSql.Append("[GenerationB]=@GenerationB,");
			      strSql.Append("[GenerationC]=@GenerationC,");
			      strSql.Append("[Era]=@Era,");
			      strSql.Append("[HangEraA]=@HangEraA,");
			      strSql.Append("[HangEraB]=@HangEraB,");
			      strSql.Append("[HangEraC]=@HangEraC,");
			      strSql.Append("[gMemberId]=@gMemberId,");
			      strSql.Append("[gIp]=@gIp,");
			      strSql.Append("[gDate]=@gDate,");
			      strSql.Append("[EditId]=@EditId,");
			      strSql.Append("[WebId]=@WebId ");
			
	            // The key placeholders come after @WebId, matching their positions 19 and 20 in
	            // the arrays below.
	            strSql.Append(" where [ZpClassId] = @ZpClassId and [EraNumber]=@EraNumber");


			}

         // SetOleDb picks the provider: OleDb with the string from GetAccessConnStr, or SqlClient
         // with GetSqlConnStr, both chosen by connStrEnum.
         if (SetOleDb)                  //是否使用OleDb进行数据操作
		    {
              // OleDb binds parameters by position and ignores their names. The order here must
              // therefore follow the placeholder order in both SQL texts; @EntityId sits after all
              // of them, so it does not shift the others.
              OleDbParameter[] parameters = {
					      

			       new OleDbParameter("@ZpeStrA",  OleDbType.VarChar), 
			       new OleDbParameter("@ZpeStrB",  OleDbType.VarChar), 
			       new OleDbParameter("@ZpeStrC",  OleDbType.VarChar), 
			       new OleDbParameter("@ZpeIntA",  OleDbType.Integer), 
			       new OleDbParameter("@ZpeIntB",  OleDbType.Integer), 
			       new OleDbParameter("@ZpeIntC",  OleDbType.Integer), 
			       new OleDbParameter("@Generation",  OleDbType.VarChar), 
			       new OleDbParameter("@GenerationA",  OleDbType.VarChar), 
			       new OleDbParameter("@GenerationB",  OleDbType.VarChar), 
			       new OleDbParameter("@GenerationC",  OleDbType.VarChar), 
			       new OleDbParameter("@Era",  OleDbType.VarChar), 
			       new OleDbParameter("@HangEraA",  OleDbType.VarChar), 
			       new OleDbParameter("@HangEraB",  OleDbType.VarChar), 
			       new OleDbParameter("@HangEraC",  OleDbType.VarChar), 
			       new OleDbParameter("@gMemberId",  OleDbType.VarChar), 
			       new OleDbParameter("@gIp",  OleDbType.VarChar), 
			       new OleDbParameter("@gDate",  OleDbType.Date), 
			       new OleDbParameter("@EditId",  OleDbType.Integer), 
			       new OleDbParameter("@WebId",  OleDbType.Integer), 
			       new OleDbParameter("@ZpClassId",  OleDbType.Integer), 
			       new OleDbParameter("@EraNumber",  OleDbType.Integer), 
			        new OleDbParameter("@EntityId",  OleDbType.Integer)
						};



			       // Values are assigned by index. Adding a column means editing the SQL text, the
			       // array and these indices together, or values land in the wrong columns.
			       parameters[0].Value =  item.ZpeStrA.Value; 
			       parameters[1].Value =  item.ZpeStrB.Value; 
			       parameters[2].Value =  item.ZpeStrC.Value; 
			       parameters[3].Value =  item.ZpeIntA.Value; 
			       parameters[4].Value =  item.ZpeIntB.Value; 
			       parameters[5].Value =  item.ZpeIntC.Value; 
			       parameters[6].Value =  item.Generation.Value; 
			       parameters[7].Value =  item.GenerationA.Value; 
			       parameters[8].Value =  item.GenerationB.Value; 
			       parameters[9].Value =  item.GenerationC.Value; 
			       parameters[10].Value =  item.Era.Value; 
			       parameters[11].Value =  item.HangEraA.Value; 
			       parameters[12].Value =  item.HangEraB.Value; 
			       parameters[13].Value =  item.HangEraC.Value; 
			       parameters[14].Value =  item.gMemberId.Value; 
			       parameters[15].Value =  item.gIp.Value; 
			       parameters[16].Value =  item.gDate.Value; 
			       parameters[17].Value =  item.EditId.Value; 
			       parameters[18].Value =  item.WebId.Value; 
			       parameters[19].Value =  item.ZpClassId.Value; 
			       parameters[20].Value =  item.EraNumber.Value;     
			        parameters[21].Value =  item.EntityId.Value;        

               // Runs the statement through DBAccess with the OleDb parameters.
               DBAccess.ExecuteSql(strSql.ToString(),DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum) ,parameters);
		    }
		    else
		    {        
 // SqlClient binds by name, so here only the array and the indices below must stay in step.
 // NVarChar parameters without a size take their size from each value.
 SqlParameter[] parameters = {

			       new SqlParameter("@ZpeStrA",  SqlDbType.NVarChar), 
			       new SqlParameter("@ZpeStrB",  SqlDbType.NVarChar), 
			       new SqlParameter("@ZpeStrC",  SqlDbType.NVarChar), 
			       new SqlParameter("@ZpeIntA",  SqlDbType.Int, 4), 
			       new SqlParameter("@ZpeIntB",  SqlDbType.Int, 4), 
			       new SqlParameter("@ZpeIntC",  SqlDbType.Int, 4), 
			       new SqlParameter("@Generation",  SqlDbType.NVarChar), 
			       new SqlParameter("@GenerationA",  SqlDbType.NVarChar), 
			       new SqlParameter("@GenerationB",  SqlDbType.NVarChar), 
			       new SqlParameter("@GenerationC",  SqlDbType.NVarChar), 
			       new SqlParameter("@Era",  SqlDbType.NVarChar), 
			       new SqlParameter("@HangEraA",  SqlDbType.NVarChar), 
			       new SqlParameter("@HangEraB",  SqlDbType.NVarChar), 
			       new SqlParameter("@HangEraC",  SqlDbType.NVarChar), 
			       new SqlParameter("@gMemberId",  SqlDbType.NVarChar), 
			       new SqlParameter("@gIp",  SqlDbType.NVarChar), 
			       new SqlParameter("@gDate",  SqlDbType.DateTime),
			       new SqlParameter("@EditId",  SqlDbType.Int, 4),
			       new SqlParameter("@WebId",  SqlDbType.Int, 4),
			       new SqlParameter("@ZpClassId",  SqlDbType.Int, 4),
			       new SqlParameter("@EraNumber",  SqlDbType.Int, 4),
			       new SqlParameter("@EntityId",  SqlDbType.Int, 4)
						};

			       // Uses the same index-to-field mapping as the OleDb branch, 0 through 21.
			       parameters[0].Value =  item.ZpeStrA.Value; 
			       parameters[1].Value =  item.ZpeStrB.Value; 
			       parameters[2].Value =  item.ZpeStrC.Value; 
			       parameters[3].Value =  item.ZpeIntA.Value; 
			       parameters[4].Value =  item.ZpeIntB.Value; 
			       parameters[5].Value =  item.ZpeIntC.Value; 
			       parameters[6].Value =  item.Generation.Value; 
			       parameters[7].Value =  item.GenerationA.Value; 
			       parameters[8].Value =  item.GenerationB.Value; 
			       parameters[9].Value =  item.GenerationC.Value; 
			       parameters[10].Value =  item.Era.Value; 
			       parameters[11].Value =  item.HangEraA.Value; 
			       parameters[12].Value =  item.HangEraB.Value; 
			       parameters[13].Value =  item.HangEraC.Value; 
			       parameters[14].Value =  item.gMemberId.Value; 
			       parameters[15].Value =  item.gIp.Value; 
			       parameters[16].Value =  item.gDate.Value; 
			       parameters[17].Value =  item.EditId.Value; 
			       parameters[18].Value =  item.WebId.Value; 
			       parameters[19].Value =  item.ZpClassId.Value; 
			       parameters[20].Value =  item.EraNumber.Value;
			        parameters[21].Value =  item.EntityId.Value;

                  // Runs the statement through DbHelperSQL against the SQL Server connection
                  // chosen by connStrEnum.
                  DbHelperSQL.ExecuteSql(strSql.ToString(),DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum), parameters);

		    }
		}

		/// <summary>
		///  从一个实体项修改记录到数据库
		/// </summary>
		/// <param name="item">给定的实体项</param>
		         
        public static void UpdateZpEra(ZpEra item, bool IsNewAdd, bool SetOleDb)
		{
            // Fills in connection selector 2 and keeps the caller's provider choice and
            // insert/update flag.
            UpdateZpEra(item,IsNewAdd, 2, SetOleDb);
		}

        /// <summary>
        ///  从一个实体项修改记录到数据库
        /// </summary>
        /// <param name="item">给定的实体项</param>
        public static void UpdateZpEra(ZpEra item, bool IsNewAdd)
        {
            // Takes the provider from the shared DbHelper.ConnString.Instance.SetOleDb setting, so
            // every caller of this overload follows that one switch.
            UpdateZpEra(item, IsNewAdd, 2, DbHelper.ConnString.Instance.SetOleDb);
        }

        /// <summary>
        ///  从一个实体项修改记录到数据库
        /// </summary>
        /// <param name="item">给定的实体项</param>

        public static void UpdateZpEra(ZpEra item)
        {
            // Forces IsNewAdd to true, so this overload only ever inserts; changing an existing
            // row needs UpdateZpEra(item, false).
            UpdateZpEra(item, true, 2, DbHelper.ConnString.Instance.SetOleDb);
        }
		/// <summary>
		/// 删除一条数据。使用EraNumber和ZpClassId来删！
		/// </summary>
        public static void DelZpEra(string EraNumber, string ZpClassId)
		{				
			// Both arguments must parse as ints. If either fails, the method returns without
			// deleting anything; for example, ("3", "x") does nothing.
			int eraNumber, zpClassId;
			if (!int.TryParse(EraNumber, out eraNumber) || !int.TryParse(ZpClassId, out zpClassId))
				return;
			// Writing the parsed ints back keeps only digits in the filter: (" 3", "07") becomes
			// "EraNumber=3 And ZpClassId=7". Every row matching the pair is removed.
			DbEngine.Delete("EraNumber="+eraNumber+" And ZpClassId="+zpClassId+"","Zp_Era",2);
		}
		/// <summary>
		/// 删除一条数据。使用EntityId来删！
		/// </summary>
        public static void DelZpEra(int EntityId)
		{				
			// Deletes every Zp_Era row with this EntityId, using the same selector 2 as the reads.
			DbEngine.Delete("EntityId="+EntityId,"Zp_Era",2);
		}
		//Zp_ZupuLog  版类实体对象
		/// <summary>
		/// 得到一个ZpLog实体
		/// </summary>
		/// <param name="EntityId"></param>
		/// <returns></returns>
	    public static ZpLog GetZpLogSingle(int EntityId)
		{

			// Follows the same miss rule as the era reads: no matching row returns a default
			// ZpLog, not null.
			ZpLog entity=new ZpLog();
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top 1 * ");
			strSql.Append(" from Zp_ZupuLog ");
			strSql.Append(" where [EntityId]= "+EntityId+"");
			DataTable dt= DbEngine.GetList(strSql.ToString(),2).Tables[0];
			if(dt.Rows.Count>0)
			{
				entity=GetZpLogSingle(dt);
			}
			return entity;
		}
		//end
		/// <summary>
		/// 得到一个ZpLog实体
		/// </summary>
		/// <param name="NameCode"></param>
		/// <returns></returns>
	    public static ZpLog GetZpLogSingle(string NameCode)
		{

			ZpLog entity=new ZpLog();
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top 1 * ");
			strSql.Append(" from Zp_ZupuLog ");
			// A null NameCode is treated as empty, and each single quote is doubled so it stays
			// inside the literal; for example, a'b is written as a''b.
			strSql.Append(" where [NameCode]= '"+(NameCode ?? string.Empty).Replace("'", "''")+" '");
			DataTable dt= DbEngine.GetList(strSql.ToString(),2).Tables[0];
			if(dt.Rows.Count>0)
			{
				entity=GetZpLogSingle(dt);
			}
			return entity;
		}
		//end
		/// <summary>
		/// 得到一个ZpLog实体
		/// </summary>
		/// <param name="dt">传进一个含有数据的DataTable</param>
		/// <returns></returns>
		public static ZpLog GetZpLogSingle(DataTable dt)
		{
			// Maps only the first row of any table with Zp_ZupuLog's columns; an empty table gives
			// a default entity.
			ZpLog entity=new ZpLog();
			if(dt.Rows.Count>0)
			{
				DataRow row = dt.Rows[0];//取数据集中第一行记录
				// Reaches the protected instance mapper through Instance, as the era reads do.
				entity=Instance.ZpLogItem(row);
			}
		    return entity;
		}
		//end
		/// <summary>
		/// 得到一个ZpLog实体表
		/// </summary>
		/// <param name="dt">传进一个含有数据的DataTable</param>
		/// <returns></returns>
        public static TEntityList<ZpLog> GetZpLog(DataTable dt)
		{
			// An empty table gives an empty list; otherwise each row becomes one ZpLog in table
			// order.
			TEntityList<ZpLog> EntityList=new TEntityList<ZpLog>();
			if(dt.Rows.Count>0)
			{
				DataRow[] drs = dt.Select("");   //选择数据库的所有行
				foreach(DataRow row in drs)
				{
					ZpLog entity=new ZpLog();
					entity=Instance.ZpLogItem(row);
					EntityList.Add(entity);
				}
			}
		    return EntityList;
		}

		/// <summary>
		/// 得到一个ZpLog实体表
		/// </summary>
		/// <param name="ZpClassId"></param>
		/// <returns></returns>
        public static TEntityList<ZpLog> GetZpLog(int ZpClassId)
		{
			// The numeric filter returns every log row of the class; for example, 4 gives "select
			// * from Zp_ZupuLog Where ZpClassId=4".
			string strWhere="ZpClassId="+ZpClassId;
			TEntityList<ZpLog> EntityList=new TEntityList<ZpLog>();
			DataTable dt = DbEngine.GetList("select * from Zp_ZupuLog Where "+strWhere,2).Tables[0];
			if(dt.Rows.Count>0)
			{
				EntityList=GetZpLog(dt);
			}
			return EntityList;
		}
		//end
		/// <summary>
		/// 根据记录，自动生成实体
		/// </summary>
		/// <param name="row">数据表中的一行记录</param>
		/// <returns></returns>
		protected ZpLog ZpLogItem(DataRow row)
		{
		// Uses the same null rules as ZpEraItem: empty string for text, 0 for integers and the
		// current time for gDate, and every named column must exist in the row.
		ZpLog item=new ZpLog();
			//构造类中对象
			//结束构造类中对象
item.NameCode.Value=!row.IsNull("NameCode")?row["NameCode"].ToString() : string.Empty;
item.Content.Value=!row.IsNull("Content")?row["Content"].ToString() : string.Empty;
item.ZpClassId.Value=!row.IsNull("ZpClassId")?int.Parse(row["ZpClassId"].ToString()) : 0;
item.gDate.Value=!row.IsNull("gDate")?DateTime.Parse(row["gDate"].ToString()) : DateTime.Now;
item.EditId.Value=!row.IsNull("EditId")?int.Parse(row["EditId"].ToString()) : 0;

item.EntityId.Value=!row.IsNull("EntityId")?int.Parse(row["EntityId"].ToString()) : 0;
			return item;
		}
		//end
		//更新一个实体
		/// <summary>
		/// 从一个实体项修改记录到数据库
		/// </summary>
		/// <param name="item">给定的实体项</param>
		/// <param name="IsNewAdd">是否新添加记录</param>
		/// <param name="connStrEnum">数据库连接（0-系统库） </param>
		/// <param name="SetOleDb">设置是否使用OleDb</param>
		/// <returns></returns>
        
		public static void UpdateZpLog(ZpLog item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
		{
			// Builds either statement over one shared parameter list, so both texts must list
			// their placeholders in the array's order.
			StringBuilder strSql=new StringBuilder();
			if (IsNewAdd)
			{
                           // Writes five columns with @NameCode last, matching its position 4 in
                           // the arrays below.
                           strSql.Append("Insert Into Zp_ZupuLog (");
			    strSql.Append("[Content],[ZpClassId],[gDate],[EditId],[NameCode])");
			    strSql.Append(" Values (");
			    strSql.Append("@Content,@ZpClassId,@gDate,@EditId,@NameCode)");
			
			}
			else
			{            
                // Keyed on NameCode alone: every row with that code gets the same Content,
                // ZpClassId, gDate and EditId, and an unknown code changes nothing.
                strSql.Append("Update Zp_ZupuLog Set ");
			      strSql.Append("[Content]=@Content,");
			      strSql.Append("[ZpClassId]=@ZpClassId,");
			      strSql.Append("[gDate]=@gDate,");
			      strSql.Append("[EditId]=@EditId ");
			
	            // @NameCode comes last here too, so the single OleDb array binds correctly for
	            // both the insert and the update.
	            strSql.Append(" where [NameCode] = @NameCode");


			}

         if (SetOleDb)                  //是否使用OleDb进行数据操作
		    {
              // Positional binding again: entries 0 to 4 follow the placeholder order, and the
              // trailing @EntityId does not shift them.
              OleDbParameter[] parameters = {
					      

			       new OleDbParameter("@Content",  OleDbType.VarChar), 
			       new OleDbParameter("@ZpClassId",  OleDbType.Integer), 
			       new OleDbParameter("@gDate",  OleDbType.Date), 
			       new OleDbParameter("@EditId",  OleDbType.Integer), 
			       new OleDbParameter("@NameCode",  OleDbType.VarChar), 
			        new OleDbParameter("@EntityId",  OleDbType.Integer)
						};



			       parameters[0].Value =  item.Content.Value; 
			       parameters[1].Value =  item.ZpClassId.Value; 
			       parameters[2].Value =  item.gDate.Value; 
			       parameters[3].Value =  item.EditId.Value; 
			       parameters[4].Value =  item.NameCode.Value;     
			        parameters[5].Value =  item.EntityId.Value;        

               // Runs through DBAccess with the Access connection string for connStrEnum.
               DBAccess.ExecuteSql(strSql.ToString(),DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum) ,parameters);
		    }
		    else
		    {        
 // SqlClient binds these by name, so only the array and the index assignments below must agree.
 SqlParameter[] parameters = {

			       new SqlParameter("@Content",  SqlDbType.NVarChar), 
			       new SqlParameter("@ZpClassId",  SqlDbType.Int, 4), 
			       new SqlParameter("@gDate",  SqlDbType.DateTime), 
			       new SqlParameter("@EditId",  SqlDbType.Int, 4), 
			       new SqlParameter("@NameCode",  SqlDbType.NVarChar), 
			       new SqlParameter("@EntityId",  SqlDbType.Int, 4)
						};

			       parameters[0].Value =  item.Content.Value; 
			       parameters[1].Value =  item.ZpClassId.Value; 
			       parameters[2].Value =  item.gDate.Value; 
			       parameters[3].Value =  item.EditId.Value; 
			       parameters[4].Value =  item.NameCode.Value;
			        parameters[5].Value =  item.EntityId.Value;

                  // Runs through DbHelperSQL with the SQL Server connection string for
                  // connStrEnum.
                  DbHelperSQL.ExecuteSql(strSql.ToString(),DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum), parameters);

		    }
		}

		/// <summary>
		///  从一个实体项修改记录到数据库
		/// </summary>
		/// <param name="item">给定的实体项</param>
		         
        public static void UpdateZpLog(ZpLog item, bool IsNewAdd, bool SetOleDb)
		{
            // Fills in connection selector 2 and keeps the caller's provider and insert/update
            // choice.
            UpdateZpLog(item,IsNewAdd, 2, SetOleDb);
		}

        /// <summary>
        ///  从一个实体项修改记录到数据库
        /// </summary>
        /// <param name="item">给定的实体项</param>
        public static void UpdateZpLog(ZpLog item, bool IsNewAdd)
        {
            // The provider comes from the shared SetOleDb setting.
            UpdateZpLog(item, IsNewAdd, 2, DbHelper.ConnString.Instance.SetOleDb);
        }

        /// <summary>
        ///  从一个实体项修改记录到数据库
        /// </summary>
        /// <param name="item">给定的实体项</param>

        public static void UpdateZpLog(ZpLog item)
        {
            // Forces IsNewAdd to true, so this overload only inserts and never updates an existing
            // code.
            UpdateZpLog(item, true, 2, DbHelper.ConnString.Instance.SetOleDb);
        }
		/// <summary>
		/// 删除一条数据。使用NameCode来删！
		/// </summary>
        public static void DelZpLog(string NameCode)
		{				
			// Applies the same null-to-empty and quote-doubling handling as
			// GetZpLogSingle(string); every Zp_ZupuLog row whose NameCode matches the literal is
			// removed.
			DbEngine.Delete("NameCode='"+(NameCode ?? string.Empty).Replace("'", "''")+" '","Zp_ZupuLog",2);
		}
		/// <summary>
		/// 删除一条数据。使用EntityId来删！
		/// </summary>
        public static void DelZpLog(int EntityId)
		{				
			// Deletes by the numeric EntityId, so the filter stays digits only.
			DbEngine.Delete("EntityId="+EntityId,"Zp_ZupuLog",2);
		}
		//Zp_Doc    Zp_版类专用表实体对象
		/// <summary>
		/// 得到一个ZpDoc实体
		/// </summary>
		/// <param name="EntityId"></param>
		/// <returns></returns>
	    public static ZpDoc GetZpDocSingle(int EntityId)
		{

			// A miss returns a default ZpDoc rather than null.
			ZpDoc entity=new ZpDoc();
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top 1 * ");
			strSql.Append(" from Zp_Doc ");
			strSql.Append(" where [EntityId]= "+EntityId+"");
			DataTable dt= DbEngine.GetList(strSql.ToString(),2).Tables[0];
			if(dt.Rows.Count>0)
			{
				entity=GetZpDocSingle(dt);
			}
			return entity;
		}
		//end
		/// <summary>
		/// 得到一个ZpDoc实体
		/// </summary>
		/// <param name="DocId"></param>
		/// <returns></returns>
	    public static ZpDoc GetZpDocSingle(string DocId)
		{

			ZpDoc entity=new ZpDoc();
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top 1 * ");
			strSql.Append(" from Zp_Doc ");
			// A null DocId is treated as empty and single quotes are doubled; for example, x'y
			// gives "where [DocId]= 'x''y'".
			strSql.Append(" where [DocId]= '"+(DocId ?? string.Empty).Replace("'", "''")+"'");
			DataTable dt= DbEngine.GetList(strSql.ToString(),2).Tables[0];
			if(dt.Rows.Count>0)
			{
				entity=GetZpDocSingle(dt);
			}
			return entity;
		}
		//end
		/// <summary>
		/// 得到一个ZpDoc实体
		/// </summary>
		/// <param name="dt">传进一个含有数据的DataTable</param>
		/// <returns></returns>
		public static ZpDoc GetZpDocSingle(DataTable dt)
		{
			// Maps only the first row of a Zp_Doc-shaped table and ignores the rest.
			ZpDoc entity=new ZpDoc();
			if(dt.Rows.Count>0)
			{
				DataRow row = dt.Rows[0];//取数据集中第一行记录
				entity=Instance.ZpDocItem(row);
			}
		    return entity;
		}
		//end
		/// <summary>
		/// 得到一个ZpDoc实体表
		/// </summary>
		/// <param name="dt">传进一个含有数据的DataTable</param>
		/// <returns></returns>
        public static TEntityList<ZpDoc> GetZpDoc(DataTable dt)
		{
			// An empty table gives an empty list; otherwise each row is mapped in table order.
			TEntityList<ZpDoc> EntityList=new TEntityList<ZpDoc>();
			if(dt.Rows.Count>0)
			{
				DataRow[] drs = dt.Select("");   //选择数据库的所有行
				foreach(DataRow row in drs)
				{
					ZpDoc entity=new ZpDoc();
					entity=Instance.ZpDocItem(row);
					EntityList.Add(entity);
				}
			}
		    return EntityList;
		}

		/// <summary>
		/// 得到一个ZpDoc实体表
		/// </summary>
		/// <param name="DocClassId"></param>
		/// <returns></returns>
        public static TEntityList<ZpDoc> GetZpDoc(int DocClassId)
		{
			// Only rows with EditId below 32 are listed. For DocClassId 5 the filter is "EditId <
			// 32 and DocClassId=5", so a class-5 document with EditId 32 is left out.
			string strWhere="EditId < 32 and DocClassId="+DocClassId;
			TEntityList<ZpDoc> EntityList=new TEntityList<ZpDoc>();
			DataTable dt = DbEngine.GetList("select * from Zp_Doc Where "+strWhere,2).Tables[0];
			if(dt.Rows.Count>0)
			{
				EntityList=GetZpDoc(dt);
			}
			return EntityList;
		}
		//end
		/// <summary>
		/// 根据记录，自动生成实体
		/// </summary>
		/// <param name="row">数据表中的一行记录</param>
		/// <returns></returns>
		protected ZpDoc ZpDocItem(DataRow row)
		{
		// Every column named below must exist in the row; text reads DBNull as empty, numbers as
		// 0, and gDate as the current time.
		ZpDoc item=new ZpDoc();
			//构造类中对象
			//结束构造类中对象
item.DocId.Value=!row.IsNull("DocId")?row["DocId"].ToString() : string.Empty;
item.DocName.Value=!row.IsNull("DocName")?row["DocName"].ToString() : string.Empty;
item.PageCode.Value=!row.IsNull("PageCode")?row["PageCode"].ToString() : string.Empty;
// PageMargin goes through ToString and double.Parse, both in the current culture, so the value
// survives the round trip; DBNull becomes 0.
item.PageMargin.Value=!row.IsNull("PageMargin")?double.Parse(row["PageMargin"].ToString()) : 0;
// CssClass is read as an integer, so its column must hold whole numbers or int.Parse throws.
item.CssClass.Value=!row.IsNull("CssClass")?int.Parse(row["CssClass"].ToString()) : 0;
item.cShows.Value=!row.IsNull("cShows")?int.Parse(row["cShows"].ToString()) : 0;
item.gMemberId.Value=!row.IsNull("gMemberId")?row["gMemberId"].ToString() : string.Empty;
item.gIp.Value=!row.IsNull("gIp")?row["gIp"].ToString() : string.Empty;
item.gDate.Value=!row.IsNull("gDate")?DateTime.Parse(row["gDate"].ToString()) : DateTime.Now;
item.EditId.Value=!row.IsNull("EditId")?int.Parse(row["EditId"].ToString()) : 0;
item.DocClassId.Value=!row.IsNull("DocClassId")?int.Parse(row["DocClassId"].ToString()) : 0;

item.EntityId.Value=!row.IsNull("EntityId")?int.Parse(row["EntityId"].ToString()) : 0;
// RoleId, Is2Catalog and the DocInt columns follow the integer rule: DBNull reads as 0 and
// non-integer text throws FormatException.
item.RoleId.Value=!row.IsNull("RoleId")?int.Parse(row["RoleId"].ToString()) : 0;
item.Is2Catalog.Value=!row.IsNull("Is2Catalog")?int.Parse(row["Is2Catalog"].ToString()) : 0;
item.DocIntA.Value=!row.IsNull("DocIntA")?int.Parse(row["DocIntA"].ToString()) : 0;
item.DocIntB.Value=!row.IsNull("DocIntB")?int.Parse(row["DocIntB"].ToString()) : 0;
item.DocIntC.Value=!row.IsNull("DocIntC")?int.Parse(row["DocIntC"].ToString()) : 0;
item.Author.Value=!row.IsNull("Author")?row["Author"].ToString() : string.Empty;
item.DocStrA.Value=!row.IsNull("DocStrA")?row["DocStrA"].ToString() : string.Empty;
item.DocStrB.Value=!row.IsNull("DocStrB")?row["DocStrB"].ToString() : string.Empty;
item.DocStrC.Value=!row.IsNull("DocStrC")?row["DocStrC"].ToString() : string.Empty;
			return item;
		}
		//end
	}
}
