/*
 * Inserts or updates Print_Group rows, deletes them, and reads Zp_ChineseEra rows for the partial
 * DbReplyZp class. The full update method builds one SQL text, either an INSERT or an UPDATE keyed
 * by Id, plus a parameter array in the same order. It then runs the text through DBAccess with
 * OleDb or through DbHelperSQL with SQL Server, using the connection string chosen by connStrEnum.
 * The shorter overloads fill in connection 2 and the shared SetOleDb setting. Reads select the top
 * row, take the first result table and map rows through ZpChineseEraItem, returning a blank object
 * when nothing matches.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
namespace BriveNex
{
    /// <summary>
    /// 裱厅 数据库操作类
    /// </summary>
    public partial class DbReplyZp
    {
        #region UpdateZpPrintGroup
        /// <summary>
        /// 新增/更新 装裱_套版打印
        /// </summary>
       /// <param name="connStrEnum">//  0: PsDbCenterLower  1: PsDbCenterPai   2 : PsDbCenterZP </param>
        public static void UpdateZpPrintGroup(ZpPrintGroup item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
        {
            // Both branches use the same placeholder names, so one parameter array built below
            // serves either statement.
            StringBuilder strSql = new StringBuilder();
            // When IsNewAdd is true, the row is inserted with Id supplied by the caller. When it
            // is false, the existing row whose Id equals item.Id is overwritten.
            if (IsNewAdd)
            {
                // The Values list must name the placeholders in the same order as this column
                // list, because the nth column takes the nth value.
                strSql.Append("Insert Into Print_Group ("); 
                strSql.Append("[cName],[HeaderA],[HeaderB],[Volume],[Branch],[EraA],[EraLastTextA],[EraB],[EraLastTextB],[EraC],");
                strSql.Append("[EraLastTextC],[StrA],[StrB],[StrC],[ClassId],[cShows],[ZpClassId],[IsAllClass],[PrintType],[PrintFrame],");
                strSql.Append("[PrintCoreMode],[PageNumber],[ChinaNumber],[IsNPage],[IsCPage],[IsStartPageOdd],[IsEmptyPageBox],[EmptyPageNumber],[IsDoubleBar],[DoubleBarWidth],");
                strSql.Append("[BranchType],[EraNumberA],[EraNumberTypeA],[EraNumberB],[EraNumberTypeB],[EraNumberC],[EraNumberTypeC],[IntA],[IntB],[IntC],");
                strSql.Append("[IntD],[IntE],[EraStyle],[IsDifferent],[gDate],[EditId],[DocClassId],[Title],[DocId],IsSummary,[WebId],[Id])");
                strSql.Append(" Values (");
                strSql.Append("@cName,@HeaderA,@HeaderB,@Volume,@Branch,@EraA,@EraLastTextA,@EraB,@EraLastTextB,@EraC,");
                strSql.Append("@EraLastTextC,@StrA,@StrB,@StrC,@ClassId,@cShows,@ZpClassId,@IsAllClass,@PrintType,@PrintFrame,");
                strSql.Append("@PrintCoreMode,@PageNumber,@ChinaNumber,@IsNPage,@IsCPage,@IsStartPageOdd,@IsEmptyPageBox,@EmptyPageNumber,@IsDoubleBar,@DoubleBarWidth,");
                strSql.Append("@BranchType,@EraNumberA,@EraNumberTypeA,@EraNumberB,@EraNumberTypeB,@EraNumberC,@EraNumberTypeC,@IntA,@IntB,@IntC,");
                strSql.Append("@IntD,@IntE,@EraStyle,@IsDifferent,@gDate,@EditId,@DocClassId,@Title,@DocId,@IsSummary,@WebId,@Id)");
            }
            else
            {
                // Every column except Id is set here. Id appears only in the where clause at the
                // end, so its placeholder comes last, just as it does in the INSERT.
                strSql.Append("Update Print_Group Set ");
                strSql.Append("[cName]=@cName,");
                strSql.Append("[HeaderA]=@HeaderA,");
                strSql.Append("[HeaderB]=@HeaderB,");
                strSql.Append("[Volume]=@Volume,");
                strSql.Append("[Branch]=@Branch,");
                strSql.Append("[EraA]=@EraA,");
                strSql.Append("[EraLastTextA]=@EraLastTextA,");
                strSql.Append("[EraB]=@EraB,");
                strSql.Append("[EraLastTextB]=@EraLastTextB,");
                strSql.Append("[EraC]=@EraC,");
                strSql.Append("[EraLastTextC]=@EraLastTextC,");
                strSql.Append("[StrA]=@StrA,");
                strSql.Append("[StrB]=@StrB,");
                strSql.Append("[StrC]=@StrC,");
                strSql.Append("[ClassId]=@ClassId,");
                strSql.Append("[cShows]=@cShows,");
                strSql.Append("[ZpClassId]=@ZpClassId,");
                strSql.Append("[IsAllClass]=@IsAllClass,");
                strSql.Append("[PrintType]=@PrintType,");
                strSql.Append("[PrintFrame]=@PrintFrame,");
                strSql.Append("[PrintCoreMode]=@PrintCoreMode,");
                strSql.Append("[PageNumber]=@PageNumber,");
                strSql.Append("[ChinaNumber]=@ChinaNumber,");
                strSql.Append("[IsNPage]=@IsNPage,");
                strSql.Append("[IsCPage]=@IsCPage,");
                strSql.Append("[IsStartPageOdd]=@IsStartPageOdd,");
                strSql.Append("[IsEmptyPageBox]=@IsEmptyPageBox,");
                strSql.Append("[EmptyPageNumber]=@EmptyPageNumber,");
                strSql.Append("[IsDoubleBar]=@IsDoubleBar,");
                strSql.Append("[DoubleBarWidth]=@DoubleBarWidth,");
                strSql.Append("[BranchType]=@BranchType,");
                strSql.Append("[EraNumberA]=@EraNumberA,");
                strSql.Append("[EraNumberTypeA]=@EraNumberTypeA,");
                strSql.Append("[EraNumberB]=@EraNumberB,");
                strSql.Append("[EraNumberTypeB]=@EraNumberTypeB,");
                strSql.Append("[EraNumberC]=@EraNumberC,");
                strSql.Append("[EraNumberTypeC]=@EraNumberTypeC,");
                strSql.Append("[IntA]=@IntA,");
                strSql.Append("[IntB]=@IntB,");
                strSql.Append("[IntC]=@IntC,");
                strSql.Append("[IntD]=@IntD,");
                strSql.Append("[IntE]=@IntE,");
                strSql.Append("[EraStyle]=@EraStyle,");
                strSql.Append("[IsDifferent]=@IsDifferent,");
                strSql.Append("[gDate]=@gDate,");
                strSql.Append("[EditId]=@EditId,");
                strSql.Append("[DocClassId]=@DocClassId,");
                strSql.Append("[Title]=@Title,");
                strSql.Append("[DocId]=@DocId,");
                strSql.Append("[IsSummary]=@IsSummary,");
                // WebId is the last assignment, so it ends with a space instead of a comma, which
                // keeps the text valid before the where clause.
                strSql.Append("[WebId]=@WebId ");
                strSql.Append(" where [Id] = @Id");
            }
            // SetOleDb picks the provider: OleDb parameters with DBAccess, or SqlClient parameters
            // with DbHelperSQL. Both branches fill the same 53 slots from item.
            if (SetOleDb)
            {
                // OleDb binds parameters by position, not by name, so this order must follow the
                // placeholder order in the SQL text, cName through WebId and then Id, for both
                // INSERT and UPDATE. Text fields are VarChar, numbers and flags are Integer, and
                // gDate is Date.
                OleDbParameter[] parameters =
					{
						new OleDbParameter("@cName", OleDbType.VarChar),
						new OleDbParameter("@HeaderA", OleDbType.VarChar),
						new OleDbParameter("@HeaderB", OleDbType.VarChar),
						new OleDbParameter("@Volume", OleDbType.VarChar),
						new OleDbParameter("@Branch", OleDbType.VarChar),
						new OleDbParameter("@EraA", OleDbType.VarChar),
						new OleDbParameter("@EraLastTextA", OleDbType.VarChar),
						new OleDbParameter("@EraB", OleDbType.VarChar),
						new OleDbParameter("@EraLastTextB", OleDbType.VarChar),
						new OleDbParameter("@EraC", OleDbType.VarChar),
						new OleDbParameter("@EraLastTextC", OleDbType.VarChar),
						new OleDbParameter("@StrA", OleDbType.VarChar),
						new OleDbParameter("@StrB", OleDbType.VarChar),
						new OleDbParameter("@StrC", OleDbType.VarChar),
						new OleDbParameter("@ClassId", OleDbType.Integer),
						new OleDbParameter("@cShows", OleDbType.Integer),
						new OleDbParameter("@ZpClassId", OleDbType.Integer),
						new OleDbParameter("@IsAllClass", OleDbType.Integer),
						new OleDbParameter("@PrintType", OleDbType.Integer),
						new OleDbParameter("@PrintFrame", OleDbType.Integer),
						new OleDbParameter("@PrintCoreMode", OleDbType.Integer),
						new OleDbParameter("@PageNumber", OleDbType.Integer),
						new OleDbParameter("@ChinaNumber", OleDbType.Integer),
						new OleDbParameter("@IsNPage", OleDbType.Integer),
						new OleDbParameter("@IsCPage", OleDbType.Integer),
						new OleDbParameter("@IsStartPageOdd", OleDbType.Integer),
						new OleDbParameter("@IsEmptyPageBox", OleDbType.Integer),
						new OleDbParameter("@EmptyPageNumber", OleDbType.Integer),
						new OleDbParameter("@IsDoubleBar", OleDbType.Integer),
						new OleDbParameter("@DoubleBarWidth", OleDbType.Integer),
						new OleDbParameter("@BranchType", OleDbType.Integer),
						new OleDbParameter("@EraNumberA", OleDbType.Integer),
						new OleDbParameter("@EraNumberTypeA", OleDbType.Integer),
						new OleDbParameter("@EraNumberB", OleDbType.Integer),
						new OleDbParameter("@EraNumberTypeB", OleDbType.Integer),
						new OleDbParameter("@EraNumberC", OleDbType.Integer),
						new OleDbParameter("@EraNumberTypeC", OleDbType.Integer),
						new OleDbParameter("@IntA", OleDbType.Integer),
						new OleDbParameter("@IntB", OleDbType.Integer),
						new OleDbParameter("@IntC", OleDbType.Integer),
						new OleDbParameter("@IntD", OleDbType.Integer),
						new OleDbParameter("@IntE", OleDbType.Integer),
						new OleDbParameter("@EraStyle", OleDbType.Integer),
						new OleDbParameter("@IsDifferent", OleDbType.Integer),
						new OleDbParameter("@gDate", OleDbType.Date),
						new OleDbParameter("@EditId", OleDbType.Integer),
						new OleDbParameter("@DocClassId", OleDbType.Integer),
						new OleDbParameter("@Title", OleDbType.VarChar),
						new OleDbParameter("@DocId", OleDbType.VarChar),
						new OleDbParameter("@IsSummary", OleDbType.Integer),
						new OleDbParameter("@WebId", OleDbType.Integer),
						new OleDbParameter("@Id", OleDbType.VarChar),
						new OleDbParameter("@EntityId", OleDbType.Integer)};
                // Each item property is a wrapper whose Value goes into the slot with the same
                // index as its declaration above. Shifting one index misplaces every later value;
                // for example, swapping 21 and 22 would store ChinaNumber in PageNumber.
                parameters[0].Value = item.cName.Value;
                parameters[1].Value = item.HeaderA.Value;
                parameters[2].Value = item.HeaderB.Value;
                parameters[3].Value = item.Volume.Value;
                parameters[4].Value = item.Branch.Value;
                parameters[5].Value = item.EraA.Value;
                parameters[6].Value = item.EraLastTextA.Value;
                parameters[7].Value = item.EraB.Value;
                parameters[8].Value = item.EraLastTextB.Value;
                parameters[9].Value = item.EraC.Value;
                parameters[10].Value = item.EraLastTextC.Value;
                parameters[11].Value = item.StrA.Value;
                parameters[12].Value = item.StrB.Value;
                parameters[13].Value = item.StrC.Value;
                parameters[14].Value = item.ClassId.Value;
                parameters[15].Value = item.cShows.Value;
                parameters[16].Value = item.ZpClassId.Value;
                parameters[17].Value = item.IsAllClass.Value;
                parameters[18].Value = item.PrintType.Value;
                parameters[19].Value = item.PrintFrame.Value;
                parameters[20].Value = item.PrintCoreMode.Value;
                parameters[21].Value = item.PageNumber.Value;
                parameters[22].Value = item.ChinaNumber.Value;
                parameters[23].Value = item.IsNPage.Value;
                parameters[24].Value = item.IsCPage.Value;
                parameters[25].Value = item.IsStartPageOdd.Value;
                parameters[26].Value = item.IsEmptyPageBox.Value;
                parameters[27].Value = item.EmptyPageNumber.Value;
                parameters[28].Value = item.IsDoubleBar.Value;
                parameters[29].Value = item.DoubleBarWidth.Value;
                parameters[30].Value = item.BranchType.Value;
                parameters[31].Value = item.EraNumberA.Value;
                parameters[32].Value = item.EraNumberTypeA.Value;
                parameters[33].Value = item.EraNumberB.Value;
                parameters[34].Value = item.EraNumberTypeB.Value;
                parameters[35].Value = item.EraNumberC.Value;
                parameters[36].Value = item.EraNumberTypeC.Value;
                parameters[37].Value = item.IntA.Value;
                parameters[38].Value = item.IntB.Value;
                parameters[39].Value = item.IntC.Value;
                parameters[40].Value = item.IntD.Value;
                parameters[41].Value = item.IntE.Value;
                parameters[42].Value = item.EraStyle.Value;
                parameters[43].Value = item.IsDifferent.Value;
                parameters[44].Value = item.gDate.Value;
                parameters[45].Value = item.EditId.Value;
                parameters[46].Value = item.DocClassId.Value;
                parameters[47].Value = item.Title.Value;
                parameters[48].Value = item.DocId.Value;
                parameters[49].Value = item.IsSummary.Value;
                parameters[50].Value = item.WebId.Value;
                parameters[51].Value = item.Id.Value;
                parameters[52].Value = item.EntityId.Value;
                // Runs the statement with the OleDb connection string that GetAccessConnStr
                // returns for connStrEnum.
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum), parameters);
            }
            else
            {
                // SqlClient matches parameters by name, so order matters less here. The array is
                // still kept identical to the OleDb one so the same index assignments below line
                // up. Integers are declared with size 4, and text is NVarChar with no length.
                SqlParameter[] parameters =
					{
						new SqlParameter("@cName", SqlDbType.NVarChar),
						new SqlParameter("@HeaderA", SqlDbType.NVarChar),
						new SqlParameter("@HeaderB", SqlDbType.NVarChar),
						new SqlParameter("@Volume", SqlDbType.NVarChar),
						new SqlParameter("@Branch", SqlDbType.NVarChar),
						new SqlParameter("@EraA", SqlDbType.NVarChar),
						new SqlParameter("@EraLastTextA", SqlDbType.NVarChar),
						new SqlParameter("@EraB", SqlDbType.NVarChar),
						new SqlParameter("@EraLastTextB", SqlDbType.NVarChar),
						new SqlParameter("@EraC", SqlDbType.NVarChar),
						new SqlParameter("@EraLastTextC", SqlDbType.NVarChar),
						new SqlParameter("@StrA", SqlDbType.NVarChar),
						new SqlParameter("@StrB", SqlDbType.NVarChar),
						new SqlParameter("@StrC", SqlDbType.NVarChar),
						new SqlParameter("@ClassId", SqlDbType.Int,4),
						new SqlParameter("@cShows", SqlDbType.Int,4),
						new SqlParameter("@ZpClassId", SqlDbType.Int,4),
						new SqlParameter("@IsAllClass", SqlDbType.Int,4),
						new SqlParameter("@PrintType", SqlDbType.Int,4),
						new SqlParameter("@PrintFrame", SqlDbType.Int,4),
						new SqlParameter("@PrintCoreMode", SqlDbType.Int,4),
						new SqlParameter("@PageNumber", SqlDbType.Int,4),
						new SqlParameter("@ChinaNumber", SqlDbType.Int,4),
						new SqlParameter("@IsNPage", SqlDbType.Int,4),
						new SqlParameter("@IsCPage", SqlDbType.Int,4),
						new SqlParameter("@IsStartPageOdd", SqlDbType.Int,4),
						new SqlParameter("@IsEmptyPageBox", SqlDbType.Int,4),
						new SqlParameter("@EmptyPageNumber", SqlDbType.Int,4),
						new SqlParameter("@IsDoubleBar", SqlDbType.Int,4),
						new SqlParameter("@DoubleBarWidth", SqlDbType.Int,4),
						new SqlParameter("@BranchType", SqlDbType.Int,4),
						new SqlParameter("@EraNumberA", SqlDbType.Int,4),
						new SqlParameter("@EraNumberTypeA", SqlDbType.Int,4),
						new SqlParameter("@EraNumberB", SqlDbType.Int,4),
						new SqlParameter("@EraNumberTypeB", SqlDbType.Int,4),
						new SqlParameter("@EraNumberC", SqlDbType.Int,4),
						new SqlParameter("@EraNumberTypeC", SqlDbType.Int,4),
						new SqlParameter("@IntA", SqlDbType.Int,4),
						new SqlParameter("@IntB", SqlDbType.Int,4),
						new SqlParameter("@IntC", SqlDbType.Int,4),
						new SqlParameter("@IntD", SqlDbType.Int,4),
						new SqlParameter("@IntE", SqlDbType.Int,4),
						new SqlParameter("@EraStyle", SqlDbType.Int,4),
						new SqlParameter("@IsDifferent", SqlDbType.Int,4),
						new SqlParameter("@gDate", SqlDbType.DateTime),
						new SqlParameter("@EditId", SqlDbType.Int,4),
						new SqlParameter("@DocClassId", SqlDbType.Int,4),
						new SqlParameter("@Title", SqlDbType.NVarChar),
						new SqlParameter("@DocId", SqlDbType.NVarChar),
						new SqlParameter("@IsSummary", SqlDbType.Int,4),
						new SqlParameter("@WebId", SqlDbType.Int,4),
						new SqlParameter("@Id", SqlDbType.NVarChar),
						new SqlParameter("@EntityId", SqlDbType.Int,4)};
                // Uses the same index-to-property mapping as the OleDb branch. Adding a column
                // means touching the insert column list, the Values list, the Set list, both
                // arrays and both assignment blocks, in matching positions.
                parameters[0].Value = item.cName.Value;
                parameters[1].Value = item.HeaderA.Value;
                parameters[2].Value = item.HeaderB.Value;
                parameters[3].Value = item.Volume.Value;
                parameters[4].Value = item.Branch.Value;
                parameters[5].Value = item.EraA.Value;
                parameters[6].Value = item.EraLastTextA.Value;
                parameters[7].Value = item.EraB.Value;
                parameters[8].Value = item.EraLastTextB.Value;
                parameters[9].Value = item.EraC.Value;
                parameters[10].Value = item.EraLastTextC.Value;
                parameters[11].Value = item.StrA.Value;
                parameters[12].Value = item.StrB.Value;
                parameters[13].Value = item.StrC.Value;
                parameters[14].Value = item.ClassId.Value;
                parameters[15].Value = item.cShows.Value;
                parameters[16].Value = item.ZpClassId.Value;
                parameters[17].Value = item.IsAllClass.Value;
                parameters[18].Value = item.PrintType.Value;
                parameters[19].Value = item.PrintFrame.Value;
                parameters[20].Value = item.PrintCoreMode.Value;
                parameters[21].Value = item.PageNumber.Value;
                parameters[22].Value = item.ChinaNumber.Value;
                parameters[23].Value = item.IsNPage.Value;
                parameters[24].Value = item.IsCPage.Value;
                parameters[25].Value = item.IsStartPageOdd.Value;
                parameters[26].Value = item.IsEmptyPageBox.Value;
                parameters[27].Value = item.EmptyPageNumber.Value;
                parameters[28].Value = item.IsDoubleBar.Value;
                parameters[29].Value = item.DoubleBarWidth.Value;
                parameters[30].Value = item.BranchType.Value;
                parameters[31].Value = item.EraNumberA.Value;
                parameters[32].Value = item.EraNumberTypeA.Value;
                parameters[33].Value = item.EraNumberB.Value;
                parameters[34].Value = item.EraNumberTypeB.Value;
                parameters[35].Value = item.EraNumberC.Value;
                parameters[36].Value = item.EraNumberTypeC.Value;
                parameters[37].Value = item.IntA.Value;
                parameters[38].Value = item.IntB.Value;
                parameters[39].Value = item.IntC.Value;
                parameters[40].Value = item.IntD.Value;
                parameters[41].Value = item.IntE.Value;
                parameters[42].Value = item.EraStyle.Value;
                parameters[43].Value = item.IsDifferent.Value;
                parameters[44].Value = item.gDate.Value;
                parameters[45].Value = item.EditId.Value;
                parameters[46].Value = item.DocClassId.Value;
                parameters[47].Value = item.Title.Value;
                parameters[48].Value = item.DocId.Value;
                parameters[49].Value = item.IsSummary.Value;
                parameters[50].Value = item.WebId.Value;
                parameters[51].Value = item.Id.Value;
                parameters[52].Value = item.EntityId.Value;
                // Runs the statement with the SQL Server connection string that GetSqlConnStr
                // returns for connStrEnum.
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum), parameters);
            }
        }
        /// <summary>
        /// 新增/更新 装裱_套版打印
        /// </summary>
        public static void UpdateZpPrintGroup(ZpPrintGroup item, bool IsNewAdd, bool SetOleDb)
        {
            // Fixes the connection index at 2 and keeps the caller's choice of provider.
            UpdateZpPrintGroup(item, IsNewAdd,  2, SetOleDb);
        }
        /// <summary>
        /// 新增/更新 装裱_套版打印
        /// </summary>
        public static void UpdateZpPrintGroup(ZpPrintGroup item, bool IsNewAdd)
        {
            // Takes the provider from the shared DbHelper.ConnString.Instance.SetOleDb setting, so
            // changing that setting switches every caller of this overload between OleDb and SQL
            // Server.
            UpdateZpPrintGroup(item, IsNewAdd, 2, DbHelper.ConnString.Instance.SetOleDb);
        }
        /// <summary>
        /// 新增/更新 装裱_套版打印
        /// </summary>
        public static void UpdateZpPrintGroup(ZpPrintGroup item)
        {
            // Always takes the insert path with connection 2, so passing an item whose Id already
            // exists still issues an INSERT.
            UpdateZpPrintGroup(item, true,  2, DbHelper.ConnString.Instance.SetOleDb);
        }
        #endregion 

        #region Del
        /// <summary>
        /// 删除记录 装裱_套版打印
        /// </summary>
        public static void DelZpPrintGroup(string Id)
        {
         // The Id text is placed directly inside the condition, so single quotes are doubled
         // first; for example, O'Neil becomes Id='O''Neil'. A null Id becomes an empty string,
         // giving Id='', which matches rows with an empty Id. The trailing 2 is the same value the
         // update overloads pass as connStrEnum.
         DbEngine .Delete ("Id='" + (Id ?? string.Empty).Replace("'", "''") + "'","Print_Group",2);
        }
        /// <summary>
        /// 删除记录 装裱_套版打印
        /// </summary>
        public static void DelZpPrintGroup(int EntityId)
        {
            // An int formats only as digits with an optional minus sign, so it needs no quoting.
            // For example, 15 gives the condition EntityId=15.
            DbEngine.Delete("EntityId=" + EntityId, "Print_Group", 2);
        }
        #endregion 

        #region ZpChineseEra

        /// <summary>
        /// 获取记录 Zp_ChineseEra 表
        /// </summary>
        public static ZpChineseEra GetZpChineseEraSingle(int EntityId)
        {
            // Uses the shared SetOleDb setting to choose the provider.
            ZpChineseEra item = GetZpChineseEraSingle(EntityId, DbHelper.ConnString.Instance.SetOleDb);
            return item;
        }
        /// <summary>
        /// 获取记录 Zp_ChineseEra 表
        /// </summary>
        public static ZpChineseEra GetZpChineseEraSingle(int EntityId, bool SetOleDb)
        {
            // Starts with a blank object and returns it unchanged when no row matches, so callers
            // get a non-null result either way and must tell "not found" from its field values.
            ZpChineseEra item = new ZpChineseEra();
            StringBuilder strSql = new StringBuilder();
            // top 1 limits the result to at most one row.
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_ChineseEra ");
            // EntityId is an int, so concatenating it yields only numeric text in the query.
            strSql.Append(" where [EntityId]= " + EntityId);
            // GetList returns a DataSet, and only its first table is read.
            DataTable dt = DbEngine.GetList(strSql.ToString(), 2, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Hands the table to the DataTable overload, which checks the row count again and
                // maps row 0.
                item = GetZpChineseEraSingle(dt);
            }
            return item;
        }
        /// <summary>
        /// 获取记录 Zp_ChineseEra 表
        /// </summary>
        public static ZpChineseEra GetZpChineseEraSingle(string DateYear)
        {
            // Uses the shared SetOleDb setting to choose the provider.
            ZpChineseEra item = GetZpChineseEraSingle(DateYear, DbHelper.ConnString.Instance.SetOleDb);
            return item;
        }
        /// <summary>
        /// 获取记录 Zp_ChineseEra 表
        /// </summary>
        public static ZpChineseEra GetZpChineseEraSingle(string DateYear, bool SetOleDb)
        {
            ZpChineseEra item = new ZpChineseEra();
            int year;
            // A DateYear that is not a whole number, such as "abc", "" or null, returns the blank
            // item without running a query. Whitespace around digits is accepted, so " 1644 "
            // parses to 1644.
            if (!int.TryParse(DateYear, out year))
                return item;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_ChineseEra ");
            // The parsed int is concatenated, not the raw string, so only numeric text reaches the
            // SQL. If several rows share a DateYear, top 1 without an order by returns whichever
            // row the database yields first.
            strSql.Append(" where [DateYear]= " + year);
            DataTable dt = DbEngine.GetList(strSql.ToString(), 2, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                item = GetZpChineseEraSingle(dt);
            }
            return item;
        }
        /// <summary>
        /// 获取记录 Zp_ChineseEra 表
        /// </summary>
        public static ZpChineseEra GetZpChineseEraSingle(DataTable dt)
        {
            // Only the first row is mapped and any further rows are ignored. An empty table gives
            // the blank default object.
            ZpChineseEra item = new ZpChineseEra();
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                // Goes through Instance because ZpChineseEraItem is a protected instance method,
                // while this method is static.
                item = Instance .ZpChineseEraItem(dr);
            }
            return item;
        }
        /// <summary>
        /// 获取记录 Zp_ChineseEra 表
        /// </summary>
        public static TEntityList<ZpChineseEra> GetZpChineseEra(DataTable dt)
        {
            // An empty table yields an empty list, not null.
            TEntityList<ZpChineseEra> items = new TEntityList<ZpChineseEra>();
            if (dt.Rows.Count > 0)
            {
                // Select with no filter returns every row of the table as an array, and each row
                // becomes one list entry.
                DataRow[] dr = dt.Select();
                foreach (DataRow drow in dr)
                {
                    ZpChineseEra item = new ZpChineseEra();
                    item = Instance.ZpChineseEraItem(drow);
                    items.Add(item);
                }
            }
            return items;
        }
        /// <summary>
        /// Builds one ZpChineseEra from a row, replacing database nulls with an empty string, 0, or
        /// the current time. Every named column must exist in the row's table, because IsNull on an
        /// absent column throws. Numbers are read as text and reparsed, so a value whose text is
        /// not a whole number, such as 12.5, throws a FormatException.
        /// </summary>
        protected ZpChineseEra ZpChineseEraItem(DataRow row)
        {
            ZpChineseEra item = new ZpChineseEra();
            item.CalendarF.Value = row.IsNull("CalendarF") == false ? row["CalendarF"].ToString() : string.Empty;
            item.CalendarJ.Value = row.IsNull("CalendarJ") == false ? row["CalendarJ"].ToString() : string.Empty;
            item.ChineseEra.Value = row.IsNull("ChineseEra") == false ? row["ChineseEra"].ToString() : string.Empty;
            // A stored 1644 becomes the text "1644" and parses back to 1644, while DBNull gives 0.
            item.DateYear.Value = row.IsNull("DateYear") == false ? int.Parse(row["DateYear"].ToString()) : 0;
            item.Dynasty.Value = row.IsNull("Dynasty") == false ? row["Dynasty"].ToString() : string.Empty;
            item.ParYearF.Value = row.IsNull("ParYearF") == false ? row["ParYearF"].ToString() : string.Empty;
            item.ParYearJ.Value = row.IsNull("ParYearJ") == false ? row["ParYearJ"].ToString() : string.Empty;
            // A null gDate falls back to DateTime.Now at the moment of reading, so two reads of
            // the same row can return different times. Non-null values round-trip through their
            // current-culture text form.
            item.gDate.Value = row.IsNull("gDate") == false ? DateTime.Parse(row["gDate"].ToString()) : DateTime.Now;
            // DBNull gives 0. Otherwise the stored key is parsed back from its text form, the same
            // way DateYear is.
            item.EntityId.Value = row.IsNull("EntityId") == false ? int.Parse(row["EntityId"].ToString()) : 0;
            return item;
        }
        #endregion 
    }
}
