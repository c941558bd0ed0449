/*
 * Maps rows of the Zp_zupuB and Zp_zupuC tables to ZpzupuB and ZpzupuC objects, writes ZpzupuB
 * records back and deletes them. A save builds a parameterized INSERT or UPDATE, and a flag
 * decides where it runs: through OleDb with the Access connection string, or through SqlClient
 * with the SQL Server connection string. Reads and deletes go through DbEngine with connection
 * number 2. Caller text goes into that SQL as a quoted literal, with its single quotes doubled.
 * The ZpzupuC readers return only rows whose EditId is below 32. The per-table mappers ZpzupuBItem
 * and ZpzupuCItem turn rows into objects, mapping null columns to empty strings, zero or the
 * current time.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Data.SqlClient;
using DbHelper;

namespace BriveNex
{
	public partial class DbReplyZp
	{
		/// <summary>
		/// Doubles every single quote so the text can sit inside a '...' SQL literal. For example,
		/// O'Brien becomes O''Brien, which the database reads back as O'Brien. Null is returned
		/// unchanged.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		#region ZpzupuB 族谱表头

		#region  ZpzupuB 转载避免空错误
		/// <summary>
		/// Builds a ZpzupuB by reading each column by name, so the row must contain every column
		/// named here or DataRow throws ArgumentException. Null text columns become string.Empty
		/// and null number columns become 0. A non-null number is read by formatting the cell as
		/// text and parsing it, so a cell holding 3.5 makes int.Parse throw FormatException.
		/// </summary>
		protected ZpzupuB ZpzupuBItem(DataRow row)
		{
			ZpzupuB item = new ZpzupuB();
            item.Address.Value = (!row.IsNull("Address"))? row["Address"].ToString() : string.Empty;
            item.Post.Value = (!row.IsNull("Post"))? row["Post"].ToString() : string.Empty;
            item.Tel.Value = (!row.IsNull("Tel"))? row["Tel"].ToString() : string.Empty;
            item.Nati.Value = (!row.IsNull("Nati"))? row["Nati"].ToString() : string.Empty;
            item.WebAddress.Value = (!row.IsNull("WebAddress"))? row["WebAddress"].ToString() : string.Empty;
            item.WebEmail.Value = (!row.IsNull("WebEmail"))? row["WebEmail"].ToString() : string.Empty;
            item.WebLog.Value = (!row.IsNull("WebLog"))? row["WebLog"].ToString() : string.Empty;
            item.WebTel.Value = (!row.IsNull("WebTel"))? row["WebTel"].ToString() : string.Empty;
            item.Hyzk.Value = (!row.IsNull("Hyzk"))? row["Hyzk"].ToString() : string.Empty;
            item.Sex.Value = (!row.IsNull("Sex"))? row["Sex"].ToString() : string.Empty;
            item.InfoLike.Value = (!row.IsNull("InfoLike"))? row["InfoLike"].ToString() : string.Empty;
            item.Byxx.Value = (!row.IsNull("Byxx"))? row["Byxx"].ToString() : string.Empty;
            item.Xl.Value = (!row.IsNull("Xl"))? row["Xl"].ToString() : string.Empty;
            item.Yjgjdq.Value = (!row.IsNull("Yjgjdq"))? row["Yjgjdq"].ToString() : string.Empty;
            item.Yjqk.Value = (!row.IsNull("Yjqk"))? row["Yjqk"].ToString() : string.Empty;
            item.Yjsjj.Value = (!row.IsNull("Yjsjj"))? row["Yjsjj"].ToString() : string.Empty;
            item.Yjsjx.Value = (!row.IsNull("Yjsjx"))? row["Yjsjx"].ToString() : string.Empty;
            // A cell holding 12 renders as "12" and parses to 12. A null cell gives 0, so a stored
            // 0 and a missing value look the same on the object.
            item.OldImgPage.Value = (!row.IsNull("OldImgPage"))? int.Parse(row["OldImgPage"].ToString()) : 0;
            item.OldImgLikeId.Value = (!row.IsNull("OldImgLikeId"))? int.Parse(row["OldImgLikeId"].ToString()) : 0;
            item.ZpClassId.Value = (!row.IsNull("ZpClassId"))? int.Parse(row["ZpClassId"].ToString()) : 0;
            item.ZpbStrA.Value = (!row.IsNull("ZpbStrA"))? row["ZpbStrA"].ToString() : string.Empty;
            item.ZpbStrB.Value = (!row.IsNull("ZpbStrB"))? row["ZpbStrB"].ToString() : string.Empty;
            item.ZpbStrC.Value = (!row.IsNull("ZpbStrC"))? row["ZpbStrC"].ToString() : string.Empty;
            item.ZpbStrD.Value = (!row.IsNull("ZpbStrD"))? row["ZpbStrD"].ToString() : string.Empty;
            item.ZpbStrE.Value = (!row.IsNull("ZpbStrE"))? row["ZpbStrE"].ToString() : string.Empty;
            item.ZpbIntA.Value = (!row.IsNull("ZpbIntA"))? int.Parse(row["ZpbIntA"].ToString()) : 0;
            item.ZpbIntB.Value = (!row.IsNull("ZpbIntB"))? int.Parse(row["ZpbIntB"].ToString()) : 0;
            item.ZpbIntC.Value = (!row.IsNull("ZpbIntC"))? int.Parse(row["ZpbIntC"].ToString()) : 0;
            item.ZpbIntD.Value = (!row.IsNull("ZpbIntD"))? int.Parse(row["ZpbIntD"].ToString()) : 0;
            // The cell is formatted and parsed back under the current culture. A null gDate
            // becomes the time of the read, so saving this object through UpdateZpzupuB writes
            // that time into the record.
            item.gDate.Value = (!row.IsNull("gDate"))? DateTime.Parse(row["gDate"].ToString()) : DateTime.Now;
            item.EditId.Value = (!row.IsNull("EditId"))? int.Parse(row["EditId"].ToString()) : 0;
            item.NameCode.Value = (!row.IsNull("NameCode"))? row["NameCode"].ToString() : string.Empty;
            item.EntityId.Value = (!row.IsNull("EntityId"))? int.Parse(row["EntityId"].ToString()) : 0;
			return item;
		}
		#endregion
		#region  Update(一个实例对象) 更新或新增数据表中对应的记录
		/// <summary>
		/// Saves item to Zp_zupuB. When IsNewAdd is true it inserts a new row; when false it
		/// updates the rows whose NameCode equals item.NameCode. connStrEnum picks the connection
		/// string from ConnString. SetOleDb chooses OleDb with GetAccessConnStr, or SqlClient with
		/// GetSqlConnStr. Any value ExecuteSql returns is discarded, so this method does not report
		/// how many rows changed.
		/// </summary>
		public static void UpdateZpzupuB(ZpzupuB item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
		{
			StringBuilder strSql=new StringBuilder();
			if (IsNewAdd)
			{
				// The insert names 32 columns, with NameCode last, and leaves EntityId out.
				strSql.Append("Insert Into Zp_zupuB (");
				strSql.Append("[Address],[Post],[Tel],[Nati],[WebAddress],[WebEmail],[WebLog],[WebTel],");
				strSql.Append("[Hyzk],[Sex],[InfoLike],[Byxx],[Xl],[Yjgjdq],[Yjqk],[Yjsjj],");
				strSql.Append("[Yjsjx],[OldImgPage],[OldImgLikeId],[ZpClassId],[ZpbStrA],[ZpbStrB],[ZpbStrC],[ZpbStrD],");
				strSql.Append("[ZpbStrE],[ZpbIntA],[ZpbIntB],[ZpbIntC],[ZpbIntD],[gDate],[EditId],[NameCode])");
				strSql.Append(" Values (");
				strSql.Append("@Address,@Post,@Tel,@Nati,@WebAddress,@WebEmail,@WebLog,@WebTel,");
				strSql.Append("@Hyzk,@Sex,@InfoLike,@Byxx,@Xl,@Yjgjdq,@Yjqk,@Yjsjj,");
				strSql.Append("@Yjsjx,@OldImgPage,@OldImgLikeId,@ZpClassId,@ZpbStrA,@ZpbStrB,@ZpbStrC,@ZpbStrD,");
				strSql.Append("@ZpbStrE,@ZpbIntA,@ZpbIntB,@ZpbIntC,@ZpbIntD,@gDate,@EditId,@NameCode)");

			} else {
				// The update sets 31 columns and leaves NameCode and EntityId alone. NameCode only
				// selects the row, so a changed code cannot be saved this way. Every row sharing
				// that NameCode is overwritten.
				strSql.Append("Update Zp_zupuB Set ");
                strSql.Append("[Address]=@Address,");
                strSql.Append("[Post]=@Post,");
                strSql.Append("[Tel]=@Tel,");
                strSql.Append("[Nati]=@Nati,");
                strSql.Append("[WebAddress]=@WebAddress,");
                strSql.Append("[WebEmail]=@WebEmail,");
                strSql.Append("[WebLog]=@WebLog,");
                strSql.Append("[WebTel]=@WebTel,");
                strSql.Append("[Hyzk]=@Hyzk,");
                strSql.Append("[Sex]=@Sex,");
                strSql.Append("[InfoLike]=@InfoLike,");
                strSql.Append("[Byxx]=@Byxx,");
                strSql.Append("[Xl]=@Xl,");
                strSql.Append("[Yjgjdq]=@Yjgjdq,");
                strSql.Append("[Yjqk]=@Yjqk,");
                strSql.Append("[Yjsjj]=@Yjsjj,");
                strSql.Append("[Yjsjx]=@Yjsjx,");
                strSql.Append("[OldImgPage]=@OldImgPage,");
                strSql.Append("[OldImgLikeId]=@OldImgLikeId,");
                strSql.Append("[ZpClassId]=@ZpClassId,");
                strSql.Append("[ZpbStrA]=@ZpbStrA,");
                strSql.Append("[ZpbStrB]=@ZpbStrB,");
                strSql.Append("[ZpbStrC]=@ZpbStrC,");
                strSql.Append("[ZpbStrD]=@ZpbStrD,");
                strSql.Append("[ZpbStrE]=@ZpbStrE,");
                strSql.Append("[ZpbIntA]=@ZpbIntA,");
                strSql.Append("[ZpbIntB]=@ZpbIntB,");
                strSql.Append("[ZpbIntC]=@ZpbIntC,");
                strSql.Append("[ZpbIntD]=@ZpbIntD,");
                strSql.Append("[gDate]=@gDate,");
                // EditId ends the SET list with a space instead of a comma, because a comma before
                // WHERE would be a syntax error. A new column belongs above this one, with its own
                // trailing comma.
                strSql.Append("[EditId]=@EditId ");
				strSql.Append(" where [NameCode] = @NameCode");
			}
			// OleDb binds parameters by position, not by name. The array order must therefore
			// follow the order in which the @ placeholders appear in the SQL. Both statements use
			// Address through EditId and then NameCode, which are entries 0 to 31 below.
			if (SetOleDb)
			{
				// The VarChar and Integer types here mirror the NVarChar and Int types of the
				// SqlClient branch, and gDate is sent as OleDbType.Date.
				OleDbParameter[]  parameters =  {
						new OleDbParameter("@Address", OleDbType.VarChar),
						new OleDbParameter("@Post", OleDbType.VarChar),
						new OleDbParameter("@Tel", OleDbType.VarChar),
						new OleDbParameter("@Nati", OleDbType.VarChar),
						new OleDbParameter("@WebAddress", OleDbType.VarChar),
						new OleDbParameter("@WebEmail", OleDbType.VarChar),
						new OleDbParameter("@WebLog", OleDbType.VarChar),
						new OleDbParameter("@WebTel", OleDbType.VarChar),
						new OleDbParameter("@Hyzk", OleDbType.VarChar),
						new OleDbParameter("@Sex", OleDbType.VarChar),
						new OleDbParameter("@InfoLike", OleDbType.VarChar),
						new OleDbParameter("@Byxx", OleDbType.VarChar),
						new OleDbParameter("@Xl", OleDbType.VarChar),
						new OleDbParameter("@Yjgjdq", OleDbType.VarChar),
						new OleDbParameter("@Yjqk", OleDbType.VarChar),
						new OleDbParameter("@Yjsjj", OleDbType.VarChar),
						new OleDbParameter("@Yjsjx", OleDbType.VarChar),
						new OleDbParameter("@OldImgPage", OleDbType.Integer),
						new OleDbParameter("@OldImgLikeId", OleDbType.Integer),
						new OleDbParameter("@ZpClassId", OleDbType.Integer),
						new OleDbParameter("@ZpbStrA", OleDbType.VarChar),
						new OleDbParameter("@ZpbStrB", OleDbType.VarChar),
						new OleDbParameter("@ZpbStrC", OleDbType.VarChar),
						new OleDbParameter("@ZpbStrD", OleDbType.VarChar),
						new OleDbParameter("@ZpbStrE", OleDbType.VarChar),
						new OleDbParameter("@ZpbIntA", OleDbType.Integer),
						new OleDbParameter("@ZpbIntB", OleDbType.Integer),
						new OleDbParameter("@ZpbIntC", OleDbType.Integer),
						new OleDbParameter("@ZpbIntD", OleDbType.Integer),
						new OleDbParameter("@gDate", OleDbType.Date),
						new OleDbParameter("@EditId", OleDbType.Integer),
						new OleDbParameter("@NameCode", OleDbType.VarChar),
						new OleDbParameter("@EntityId", OleDbType.Integer)};
				 // Values are assigned by index, so index i must stay the parameter created at
				 // position i above. Adding a parameter in the middle means shifting every later
				 // index.
				 parameters[0].Value = item.Address.Value;
				 parameters[1].Value = item.Post.Value;
				 parameters[2].Value = item.Tel.Value;
				 parameters[3].Value = item.Nati.Value;
				 parameters[4].Value = item.WebAddress.Value;
				 parameters[5].Value = item.WebEmail.Value;
				 parameters[6].Value = item.WebLog.Value;
				 parameters[7].Value = item.WebTel.Value;
				 parameters[8].Value = item.Hyzk.Value;
				 parameters[9].Value = item.Sex.Value;
				 parameters[10].Value = item.InfoLike.Value;
				 parameters[11].Value = item.Byxx.Value;
				 parameters[12].Value = item.Xl.Value;
				 parameters[13].Value = item.Yjgjdq.Value;
				 parameters[14].Value = item.Yjqk.Value;
				 parameters[15].Value = item.Yjsjj.Value;
				 parameters[16].Value = item.Yjsjx.Value;
				 parameters[17].Value = item.OldImgPage.Value;
				 parameters[18].Value = item.OldImgLikeId.Value;
				 parameters[19].Value = item.ZpClassId.Value;
				 parameters[20].Value = item.ZpbStrA.Value;
				 parameters[21].Value = item.ZpbStrB.Value;
				 parameters[22].Value = item.ZpbStrC.Value;
				 parameters[23].Value = item.ZpbStrD.Value;
				 parameters[24].Value = item.ZpbStrE.Value;
				 parameters[25].Value = item.ZpbIntA.Value;
				 parameters[26].Value = item.ZpbIntB.Value;
				 parameters[27].Value = item.ZpbIntC.Value;
				 parameters[28].Value = item.ZpbIntD.Value;
				 parameters[29].Value = item.gDate.Value;
				 parameters[30].Value = item.EditId.Value;
				 parameters[31].Value = item.NameCode.Value;
				 parameters[32].Value = item.EntityId.Value;
				// Runs the statement against the Access connection string chosen by connStrEnum.
				DBAccess.ExecuteSql(strSql.ToString(),DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum),parameters);
			} else {
				// No sizes are given for the NVarChar parameters, so SqlClient infers a size from
				// each string value. SqlClient binds by name, so here the order matters only for
				// the index assignments that follow.
				SqlParameter[]  parameters =  {
						new SqlParameter("@Address", SqlDbType.NVarChar),
						new SqlParameter("@Post", SqlDbType.NVarChar),
						new SqlParameter("@Tel", SqlDbType.NVarChar),
						new SqlParameter("@Nati", SqlDbType.NVarChar),
						new SqlParameter("@WebAddress", SqlDbType.NVarChar),
						new SqlParameter("@WebEmail", SqlDbType.NVarChar),
						new SqlParameter("@WebLog", SqlDbType.NVarChar),
						new SqlParameter("@WebTel", SqlDbType.NVarChar),
						new SqlParameter("@Hyzk", SqlDbType.NVarChar),
						new SqlParameter("@Sex", SqlDbType.NVarChar),
						new SqlParameter("@InfoLike", SqlDbType.NVarChar),
						new SqlParameter("@Byxx", SqlDbType.NVarChar),
						new SqlParameter("@Xl", SqlDbType.NVarChar),
						new SqlParameter("@Yjgjdq", SqlDbType.NVarChar),
						new SqlParameter("@Yjqk", SqlDbType.NVarChar),
						new SqlParameter("@Yjsjj", SqlDbType.NVarChar),
						new SqlParameter("@Yjsjx", SqlDbType.NVarChar),
						new SqlParameter("@OldImgPage", SqlDbType.Int,4),
						new SqlParameter("@OldImgLikeId", SqlDbType.Int,4),
						new SqlParameter("@ZpClassId", SqlDbType.Int,4),
						new SqlParameter("@ZpbStrA", SqlDbType.NVarChar),
						new SqlParameter("@ZpbStrB", SqlDbType.NVarChar),
						new SqlParameter("@ZpbStrC", SqlDbType.NVarChar),
						new SqlParameter("@ZpbStrD", SqlDbType.NVarChar),
						new SqlParameter("@ZpbStrE", SqlDbType.NVarChar),
						new SqlParameter("@ZpbIntA", SqlDbType.Int,4),
						new SqlParameter("@ZpbIntB", SqlDbType.Int,4),
						new SqlParameter("@ZpbIntC", SqlDbType.Int,4),
						new SqlParameter("@ZpbIntD", SqlDbType.Int,4),
						new SqlParameter("@gDate", SqlDbType.DateTime),
						new SqlParameter("@EditId", SqlDbType.Int,4),
						new SqlParameter("@NameCode", SqlDbType.NVarChar),
						new SqlParameter("@EntityId", SqlDbType.Int,4)};
				 // Each index must match the position of its parameter in the array above, as in
				 // the OleDb branch.
				 parameters[0].Value = item.Address.Value;
				 parameters[1].Value = item.Post.Value;
				 parameters[2].Value = item.Tel.Value;
				 parameters[3].Value = item.Nati.Value;
				 parameters[4].Value = item.WebAddress.Value;
				 parameters[5].Value = item.WebEmail.Value;
				 parameters[6].Value = item.WebLog.Value;
				 parameters[7].Value = item.WebTel.Value;
				 parameters[8].Value = item.Hyzk.Value;
				 parameters[9].Value = item.Sex.Value;
				 parameters[10].Value = item.InfoLike.Value;
				 parameters[11].Value = item.Byxx.Value;
				 parameters[12].Value = item.Xl.Value;
				 parameters[13].Value = item.Yjgjdq.Value;
				 parameters[14].Value = item.Yjqk.Value;
				 parameters[15].Value = item.Yjsjj.Value;
				 parameters[16].Value = item.Yjsjx.Value;
				 parameters[17].Value = item.OldImgPage.Value;
				 parameters[18].Value = item.OldImgLikeId.Value;
				 parameters[19].Value = item.ZpClassId.Value;
				 parameters[20].Value = item.ZpbStrA.Value;
				 parameters[21].Value = item.ZpbStrB.Value;
				 parameters[22].Value = item.ZpbStrC.Value;
				 parameters[23].Value = item.ZpbStrD.Value;
				 parameters[24].Value = item.ZpbStrE.Value;
				 parameters[25].Value = item.ZpbIntA.Value;
				 parameters[26].Value = item.ZpbIntB.Value;
				 parameters[27].Value = item.ZpbIntC.Value;
				 parameters[28].Value = item.ZpbIntD.Value;
				 parameters[29].Value = item.gDate.Value;
				 parameters[30].Value = item.EditId.Value;
				 parameters[31].Value = item.NameCode.Value;
				 parameters[32].Value = item.EntityId.Value;
				// Runs the statement against the SQL Server connection string chosen by
				// connStrEnum.
				DbHelperSQL.ExecuteSql(strSql.ToString(),DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum),parameters);
			}
		}
		#endregion
		/// <summary>
		/// Uses connection number 2, with the provider the caller picks.
		/// </summary>
		public static void UpdateZpzupuB(ZpzupuB item, bool IsNewAdd, bool SetOleDb)
		{
			UpdateZpzupuB(item, IsNewAdd, 2, SetOleDb);
		}
		/// <summary>
		/// Uses connection number 2 and the provider chosen by ConnString.Instance.SetOleDb.
		/// </summary>
		public static void UpdateZpzupuB(ZpzupuB item, bool IsNewAdd)
		{
			UpdateZpzupuB(item, IsNewAdd, 2, DbHelper.ConnString.Instance.SetOleDb);
		}
		/// <summary>
		/// Always inserts, so calling it for an existing record adds another row rather than
		/// updating it. It uses connection 2 and the global provider setting.
		/// </summary>
		public static void UpdateZpzupuB(ZpzupuB item)
		{
			UpdateZpzupuB(item, true, 2, DbHelper.ConnString.Instance.SetOleDb);
		}
		#region  Del 删除数据表中对应的记录
		/// <summary>
		/// Passes DbEngine.Delete a condition on NameCode for table Zp_zupuB on connection 2. The
		/// value is quoted and escaped, so A'1 becomes NameCode='A''1'.
		/// </summary>
		public static void DelZpzupuB(string NameCode)
		{
			 DbEngine.Delete("NameCode='" + EscapeSqlLiteral(NameCode) + "'", "Zp_zupuB", 2);
		}
		/// <summary>
		/// The number is appended as it is, so 15 gives EntityId=15; a number needs no quotes.
		/// </summary>
		public static void DelZpzupuB(int EntityId)
		{
			 DbEngine.Delete("EntityId=" + EntityId, "Zp_zupuB", 2);
		}
        #endregion
		#endregion
		#region ZpzupuC 字辈谱

		#region  GetZpzupuCSingle  从本族获得Zp_zupuC相应记录
		/// <summary>
		/// Returns the first Zp_ZupuC row with this EntityId whose EditId is below 32. When nothing
		/// matches it returns a new empty ZpzupuC rather than null, so a null check cannot detect a
		/// miss. With top 1 and no ORDER BY, the row returned among several matches is not fixed.
		/// </summary>
		public static ZpzupuC GetZpzupuCSingle(int EntityId)
		{
			ZpzupuC itemReal = new ZpzupuC();
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select top 1 * ");
			strSql.Append(" from Zp_ZupuC ");
			// EntityId is an int, so it is appended without quotes.
			strSql.Append(" where EditId < 32 and [EntityId]= " + EntityId);
			DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];
			if(dt.Rows.Count > 0)
			{
				// Hands over to the DataTable overload, which reads only row 0.
				itemReal = GetZpzupuCSingle(dt);
			}
			return itemReal;
		}
		/// <summary>
		/// Does the same lookup by the text Id column. It returns an empty ZpzupuC when no row with
		/// EditId below 32 matches.
		/// </summary>
		public static ZpzupuC GetZpzupuCSingle(string Id)
		{
			ZpzupuC itemReal = new ZpzupuC();
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_zupuC ");
            // The Id is quoted and escaped, so 7'a becomes [Id]= '7''a'.
            strSql.Append(" where EditId < 32 and [Id]= '" + EscapeSqlLiteral(Id) + "'");
			DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];
			if (dt.Rows.Count > 0)
			{
				itemReal = GetZpzupuCSingle(dt);
			}
            return itemReal;
		}
		/// <summary>
		/// Converts only the first row. An empty table gives a new ZpzupuC with default values, so
		/// callers may pass any query result without checking the count first.
		/// </summary>
		public static ZpzupuC GetZpzupuCSingle(DataTable dt)
		{
			ZpzupuC itemReal = new ZpzupuC();
			if(dt.Rows.Count > 0)
			{
				DataRow row = dt.Rows[0];
				// ZpzupuCItem is an instance method, so this static method reaches it through
				// Instance.
				itemReal = Instance.ZpzupuCItem(row);
			}
			return itemReal;
		}
		#endregion
		#region  转换DataTable为TEntityList<ZpzupuC>
		/// <summary>
		/// Converts every row into a ZpzupuC, in the order Select returns them. An empty table
		/// gives an empty list, never null.
		/// </summary>
		public static TEntityList<ZpzupuC> GetZpzupuC(DataTable dt)
		{
			TEntityList<ZpzupuC> list = new TEntityList<ZpzupuC>();
			if(dt.Rows.Count > 0)
			{
				// Select with an empty filter returns every row of the table.
				DataRow[] dr = dt.Select("");
				ZpzupuC item;
				foreach(DataRow row in dr)
				{
					item = new ZpzupuC();
					item = Instance.ZpzupuCItem(row);
					list.Add(item);
				}
			}
			return list;
		}
		#endregion
		#region  GetZpzupuC  从本族获得Zp_zupuC相应记录
		/// <summary>
		/// Returns the Zp_zupuC rows with this HusbandCode and an EditId below 32. When nothing
		/// matches, the result is an empty list rather than null.
		/// </summary>
		public static TEntityList<ZpzupuC> GetZpzupuC(string HusbandCode)
		{
            #region  服务器限制
			// The filter is built as text, with HusbandCode escaped so that a quote stays inside
			// the literal; for example, H'2 becomes HusbandCode='H''2'.
			string _Where =  
                "EditId < 32 and HusbandCode='" + EscapeSqlLiteral(HusbandCode) + "'"
				   ;
            #endregion
			TEntityList<ZpzupuC> list = new TEntityList<ZpzupuC>();
			// The filter is joined after Where with no extra brackets, so any change to _Where
			// must stay one complete condition.
			DataTable dt = DbEngine.GetList("select * from Zp_zupuC Where " + _Where, 2).Tables[0];
			if (dt.Rows.Count > 0)
			{
				list = GetZpzupuC(dt);
			}
			return list;
		}
		#endregion
		/// <summary>
		/// Builds a ZpzupuC column by column, under the same rules as ZpzupuBItem. The row must
		/// contain every column named here. Nulls become string.Empty, 0 or DateTime.Now. A
		/// non-null integer cell whose text is not a whole number makes int.Parse throw
		/// FormatException.
		/// </summary>
		protected ZpzupuC ZpzupuCItem(DataRow row)
		{
			ZpzupuC item = new ZpzupuC();
            item.FatherCode.Value = (!row.IsNull("FatherCode")) ? row["FatherCode"].ToString()
					: string.Empty;
            item.Name.Value = (!row.IsNull("Name")) ? row["Name"].ToString()
					: string.Empty;
            item.NameCode.Value = (!row.IsNull("NameCode")) ? row["NameCode"].ToString()
					: string.Empty;
            item.AliasName.Value = (!row.IsNull("AliasName")) ? row["AliasName"].ToString()
					: string.Empty;
            item.NameMemo.Value = (!row.IsNull("NameMemo")) ? row["NameMemo"].ToString()
					: string.Empty;
            // Birth, Obiit and Bury are kept as text exactly as stored, with no date parsing.
            item.Birth.Value = (!row.IsNull("Birth")) ? row["Birth"].ToString()
					: string.Empty;
            item.Obiit.Value = (!row.IsNull("Obiit")) ? row["Obiit"].ToString()
					: string.Empty;
            item.Bury.Value = (!row.IsNull("Bury")) ? row["Bury"].ToString()
					: string.Empty;
            item.HusbandCode.Value = (!row.IsNull("HusbandCode")) ? row["HusbandCode"].ToString()
					: string.Empty;
            item.ZpClassId.Value = (!row.IsNull("ZpClassId")) ? int.Parse(row["ZpClassId"].ToString())
					: 0;
            item.WifeTypeId.Value = (!row.IsNull("WifeTypeId")) ? int.Parse(row["WifeTypeId"].ToString())
					: 0;
            item.ZpcStrA.Value = (!row.IsNull("ZpcStrA")) ? row["ZpcStrA"].ToString()
					: string.Empty;
            item.ZpcStrB.Value = (!row.IsNull("ZpcStrB")) ? row["ZpcStrB"].ToString()
					: string.Empty;
            item.ZpcStrC.Value = (!row.IsNull("ZpcStrC")) ? row["ZpcStrC"].ToString()
					: string.Empty;
            item.ZpcStrD.Value = (!row.IsNull("ZpcStrD")) ? row["ZpcStrD"].ToString()
					: string.Empty;
            item.ZpcStrE.Value = (!row.IsNull("ZpcStrE")) ? row["ZpcStrE"].ToString()
					: string.Empty;
            item.ZpcIntA.Value = (!row.IsNull("ZpcIntA")) ? int.Parse(row["ZpcIntA"].ToString())
					: 0;
            item.ZpcIntB.Value = (!row.IsNull("ZpcIntB")) ? int.Parse(row["ZpcIntB"].ToString())
					: 0;
            item.ZpcIntC.Value = (!row.IsNull("ZpcIntC")) ? int.Parse(row["ZpcIntC"].ToString())
					: 0;
            item.ZpcIntD.Value = (!row.IsNull("ZpcIntD")) ? int.Parse(row["ZpcIntD"].ToString())
					: 0;
            // IsObiit is read as an integer like the other number columns, so a null cell reads as
            // 0.
            item.IsObiit.Value = (!row.IsNull("IsObiit")) ? int.Parse(row["IsObiit"].ToString())
					: 0;
            // The cell text is parsed with DateTime.Parse under the current culture. A null gDate
            // becomes the time of the read, not an empty date.
            item.gDate.Value = (!row.IsNull("gDate")) ? DateTime.Parse(row["gDate"].ToString())
					: DateTime.Now;
            item.EditId.Value = (!row.IsNull("EditId")) ? int.Parse(row["EditId"].ToString())
					: 0;
            item.Id.Value = (!row.IsNull("Id")) ? row["Id"].ToString()
					: string.Empty;
            // Id is read as text while EntityId is an integer, and GetZpzupuCSingle has one lookup
            // overload for each of them.
            item.EntityId.Value = (!row.IsNull("EntityId")) ? int.Parse(row["EntityId"].ToString())
					: 0;
			return item;
		}
		#endregion
	}
}
