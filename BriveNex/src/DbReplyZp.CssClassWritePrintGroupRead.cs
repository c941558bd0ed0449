/*
 * Writes and deletes Zp_CssClass rows, and reads Print_Group rows into ZpPrintGroup objects.
 * UpdateZpCssClass builds either an INSERT or an UPDATE statement with @-named placeholders. It
 * fills a parameter array from the item's Value properties and runs it either on the OLE DB path
 * (DBAccess with GetAccessConnStr) or on the SQL Server path (DbHelperSQL with GetSqlConnStr); its
 * shorter overloads fill in defaults. The delete methods build their WHERE condition from integers
 * and hand it to DbEngine.Delete. The read side queries Print_Group through DbEngine.GetList,
 * limited to EditId below 32, and maps each row through ZpPrintGroupItem. A miss gives a freshly
 * constructed object or an empty list rather than null.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using DbHelper;

namespace BriveNex
{
    public partial class DbReplyZp
    {
        #region Zp_CssClass
        /// <summary>
        /// Saves one ZpCssClass. IsNewAdd true inserts a row with all 34 listed columns, including
        /// WebId and ClassId. False updates the other 32 columns of the row matched by WebId and
        /// ClassId, so an update never changes those two. connStrEnum goes to GetAccessConnStr or
        /// GetSqlConnStr, and SetOleDb picks which one. Every item property used below is
        /// dereferenced for its Value, so none of them may be null.
        /// </summary>
        public static void UpdateZpCssClass(ZpCssClass item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
        {
            StringBuilder strSql = new StringBuilder();
            if (IsNewAdd)
            {
                // Square brackets quote each column name as an identifier, so names such as Before
                // and After are read as columns even where they could be keywords.
                strSql.Append("Insert Into Zp_CssClass (");
                strSql.Append("[cName],[Title],[cOtherUrl],[cLogo],[gDate],[cShows],[cOrder],[cParentId],[EditId],");
                strSql.Append("[Fonts],[FontColor],[Bold],[Italic],[Underlined],[Align],[JSFont],");
                strSql.Append("[FontSize],[Indent],[RowMargin],[FontMargin],[Before],[After],");
                strSql.Append("[CssStrA],[CssStrB],[CssStrC],[CssIntA],[CssIntB],[CssIntC],[CssFloatA],[CssFloatB],[CssFloatC],");
                strSql.Append("[BoxMargin],[WebId],[ClassId])");
                // The VALUES list must keep the exact order of the column list above. Both
                // parameter arrays follow that order too, and the OLE DB branch depends on it.
                strSql.Append(" Values (");
                strSql.Append("@cName,@Title,@cOtherUrl,@cLogo,@gDate,@cShows,@cOrder,@cParentId,@EditId,");
                strSql.Append("@Fonts,@FontColor,@Bold,@Italic,@Underlined,@Align,@JSFont,");
                strSql.Append("@FontSize,@Indent,@RowMargin,@FontMargin,@Before,@After,");
                strSql.Append("@CssStrA,@CssStrB,@CssStrC,@CssIntA,@CssIntB,@CssIntC,@CssFloatA,@CssFloatB,@CssFloatC,");
                strSql.Append("@BoxMargin,@WebId,@ClassId)");
            }
            else
            {
                // WebId and ClassId are left out of the SET list and appear only in the WHERE
                // clause, so they are the last two placeholders in the text, matching indexes 32
                // and 33 of the parameter arrays.
                strSql.Append("Update Zp_CssClass Set ");
                strSql.Append("[cName]=@cName,");
                strSql.Append("[Title]=@Title,");
                strSql.Append("[cOtherUrl]=@cOtherUrl,");
                strSql.Append("[cLogo]=@cLogo,");
                strSql.Append("[gDate]=@gDate,");
                strSql.Append("[cShows]=@cShows,");
                strSql.Append("[cOrder]=@cOrder,");
                strSql.Append("[cParentId]=@cParentId,");
                strSql.Append("[EditId]=@EditId,");
                strSql.Append("[Fonts]=@Fonts,");
                strSql.Append("[FontColor]=@FontColor,");
                strSql.Append("[Bold]=@Bold,");
                strSql.Append("[Italic]=@Italic,");
                strSql.Append("[Underlined]=@Underlined,");
                strSql.Append("[Align]=@Align,");
                strSql.Append("[JSFont]=@JSFont,");
                strSql.Append("[FontSize]=@FontSize,");
                strSql.Append("[Indent]=@Indent,");
                strSql.Append("[RowMargin]=@RowMargin,");
                strSql.Append("[FontMargin]=@FontMargin,");
                strSql.Append("[Before]=@Before,");
                strSql.Append("[After]=@After,");
                strSql.Append("[CssStrA]=@CssStrA,");
                strSql.Append("[CssStrB]=@CssStrB,");
                strSql.Append("[CssStrC]=@CssStrC,");
                strSql.Append("[CssIntA]=@CssIntA,");
                strSql.Append("[CssIntB]=@CssIntB,");
                strSql.Append("[CssIntC]=@CssIntC,");
                strSql.Append("[CssFloatA]=@CssFloatA,");
                strSql.Append("[CssFloatB]=@CssFloatB,");
                strSql.Append("[CssFloatC]=@CssFloatC,");
                // BoxMargin is the last SET item, so it has no comma, and its trailing space keeps
                // it apart from the where clause appended next.
                strSql.Append("[BoxMargin]=@BoxMargin ");
                // Nothing here checks whether any row matched both ids.
                strSql.Append(" where [WebId] = @WebId and [ClassId] = @ClassId");
            }

            // OLE DB binds parameters to placeholders by position, not by name, so in this branch
            // only the array order matters. The SQL Server branch below matches by name.
            if (SetOleDb)
            {
                // Types follow the columns: text as VarChar, gDate as Date, ids and switch-like
                // fields such as Bold and Align as Integer, and sizes and margins as Double.
                OleDbParameter[] parameters = {
						new OleDbParameter("@cName", OleDbType.VarChar),
						new OleDbParameter("@Title", OleDbType.VarChar),
						new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
						new OleDbParameter("@cLogo", OleDbType.VarChar),
						new OleDbParameter("@gDate", OleDbType.Date),
						new OleDbParameter("@cShows", OleDbType.Integer),
						new OleDbParameter("@cOrder", OleDbType.Integer),
						new OleDbParameter("@cParentId", OleDbType.Integer),
						new OleDbParameter("@EditId", OleDbType.Integer),
						new OleDbParameter("@Fonts", OleDbType.VarChar),
						new OleDbParameter("@FontColor", OleDbType.VarChar),
						new OleDbParameter("@Bold", OleDbType.Integer),
						new OleDbParameter("@Italic", OleDbType.Integer),
						new OleDbParameter("@Underlined", OleDbType.Integer),
						new OleDbParameter("@Align", OleDbType.Integer),
						new OleDbParameter("@JSFont", OleDbType.Integer),
						new OleDbParameter("@FontSize", OleDbType.Double),
						new OleDbParameter("@Indent", OleDbType.Double),
						new OleDbParameter("@RowMargin", OleDbType.Double),
						new OleDbParameter("@FontMargin", OleDbType.Double),
						new OleDbParameter("@Before", OleDbType.Double),
						new OleDbParameter("@Afte", OleDbType.Double),
						new OleDbParameter("@CssStrA", OleDbType.VarChar),
						new OleDbParameter("@CssStrB", OleDbType.VarChar),
						new OleDbParameter("@CssStrC", OleDbType.VarChar),
						new OleDbParameter("@CssIntA", OleDbType.Integer),
						new OleDbParameter("@CssIntB", OleDbType.Integer),
						new OleDbParameter("@CssIntC", OleDbType.Integer),
						new OleDbParameter("@CssFloatA", OleDbType.Double),
						new OleDbParameter("@CssFloatB", OleDbType.Double),
						new OleDbParameter("@CssFloatC", OleDbType.Double),
						new OleDbParameter("@BoxMargin", OleDbType.Double),
						new OleDbParameter("@WebId", OleDbType.Integer),
						new OleDbParameter("@ClassId", OleDbType.Integer),
						new OleDbParameter("@EntityId", OleDbType.Integer)};
                // Index i must be the i-th placeholder in the SQL text. A new column has to go in
                // at the same place in the column list, the VALUES list, the SET list and both
                // parameter arrays.
                parameters[0].Value = item.cName.Value;
                parameters[1].Value = item.Title.Value;
                parameters[2].Value = item.cOtherUrl.Value;
                parameters[3].Value = item.cLogo.Value;
                parameters[4].Value = item.gDate.Value;
                parameters[5].Value = item.cShows.Value;
                parameters[6].Value = item.cOrder.Value;
                parameters[7].Value = item.cParentId.Value;
                parameters[8].Value = item.EditId.Value;
                parameters[9].Value = item.Fonts.Value;
                parameters[10].Value = item.FontColor.Value;
                parameters[11].Value = item.Bold.Value;
                parameters[12].Value = item.Italic.Value;
                parameters[13].Value = item.Underlined.Value;
                parameters[14].Value = item.Align.Value;
                parameters[15].Value = item.JSFont.Value;
                parameters[16].Value = item.FontSize.Value;
                parameters[17].Value = item.Indent.Value;
                parameters[18].Value = item.RowMargin.Value;
                parameters[19].Value = item.FontMargin.Value;
                parameters[20].Value = item.Before.Value;
                parameters[21].Value = item.After.Value;
                parameters[22].Value = item.CssStrA.Value;
                parameters[23].Value = item.CssStrB.Value;
                parameters[24].Value = item.CssStrC.Value;
                parameters[25].Value = item.CssIntA.Value;
                parameters[26].Value = item.CssIntB.Value;
                parameters[27].Value = item.CssIntC.Value;
                parameters[28].Value = item.CssFloatA.Value;
                parameters[29].Value = item.CssFloatB.Value;
                parameters[30].Value = item.CssFloatC.Value;
                parameters[31].Value = item.BoxMargin.Value;
                parameters[32].Value = item.WebId.Value;
                parameters[33].Value = item.ClassId.Value;
                parameters[34].Value = item.EntityId.Value;

                // Runs the statement against the Access connection string chosen by connStrEnum.
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum), parameters);
            }
            else
            {
                // The same parameters in the same order for SQL Server, where each placeholder
                // picks its parameter by name. Int parameters get an explicit size of 4 bytes,
                // while NVarChar parameters get no size, so SqlClient takes the size from the
                // value set.
                SqlParameter[] parameters = {
						new SqlParameter("@cName", SqlDbType.NVarChar),
						new SqlParameter("@Title", SqlDbType.NVarChar),
						new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
						new SqlParameter("@cLogo", SqlDbType.NVarChar),
						new SqlParameter("@gDate", SqlDbType.DateTime),
						new SqlParameter("@cShows", SqlDbType.Int, 4),
						new SqlParameter("@cOrder", SqlDbType.Int, 4),
						new SqlParameter("@cParentId", SqlDbType.Int, 4),
						new SqlParameter("@EditId", SqlDbType.Int, 4),
						new SqlParameter("@Fonts", SqlDbType.NVarChar),
						new SqlParameter("@FontColor", SqlDbType.NVarChar),
						new SqlParameter("@Bold", SqlDbType.Int, 4),
						new SqlParameter("@Italic", SqlDbType.Int, 4),
						new SqlParameter("@Underlined", SqlDbType.Int, 4),
						new SqlParameter("@Align", SqlDbType.Int, 4),
						new SqlParameter("@JSFont", SqlDbType.Int, 4),
						new SqlParameter("@FontSize", SqlDbType.Float),
						new SqlParameter("@Indent", SqlDbType.Float),
						new SqlParameter("@RowMargin", SqlDbType.Float),
						new SqlParameter("@FontMargin", SqlDbType.Float),
						new SqlParameter("@Before", SqlDbType.Float),
						new SqlParameter("@After", SqlDbType.Float),
						new SqlParameter("@CssStrA", SqlDbType.NVarChar),
						new SqlParameter("@CssStrB", SqlDbType.NVarChar),
						new SqlParameter("@CssStrC", SqlDbType.NVarChar),
						new SqlParameter("@CssIntA", SqlDbType.Int, 4),
						new SqlParameter("@CssIntB", SqlDbType.Int, 4),
						new SqlParameter("@CssIntC", SqlDbType.Int, 4),
						new SqlParameter("@CssFloatA", SqlDbType.Float),
						new SqlParameter("@CssFloatB", SqlDbType.Float),
						new SqlParameter("@CssFloatC", SqlDbType.Float),
						new SqlParameter("@BoxMargin", SqlDbType.Float),
						new SqlParameter("@WebId", SqlDbType.Int, 4),
						new SqlParameter("@ClassId", SqlDbType.Int, 4),
						new SqlParameter("@EntityId", SqlDbType.Int, 4)};
                // The same value mapping as the OLE DB branch. gDate goes to a DateTime parameter
                // and the double-valued properties go to Float.
                parameters[0].Value = item.cName.Value;
                parameters[1].Value = item.Title.Value;
                parameters[2].Value = item.cOtherUrl.Value;
                parameters[3].Value = item.cLogo.Value;
                parameters[4].Value = item.gDate.Value;
                parameters[5].Value = item.cShows.Value;
                parameters[6].Value = item.cOrder.Value;
                parameters[7].Value = item.cParentId.Value;
                parameters[8].Value = item.EditId.Value;
                parameters[9].Value = item.Fonts.Value;
                parameters[10].Value = item.FontColor.Value;
                parameters[11].Value = item.Bold.Value;
                parameters[12].Value = item.Italic.Value;
                parameters[13].Value = item.Underlined.Value;
                parameters[14].Value = item.Align.Value;
                parameters[15].Value = item.JSFont.Value;
                parameters[16].Value = item.FontSize.Value;
                parameters[17].Value = item.Indent.Value;
                parameters[18].Value = item.RowMargin.Value;
                parameters[19].Value = item.FontMargin.Value;
                parameters[20].Value = item.Before.Value;
                parameters[21].Value = item.After.Value;
                parameters[22].Value = item.CssStrA.Value;
                parameters[23].Value = item.CssStrB.Value;
                parameters[24].Value = item.CssStrC.Value;
                parameters[25].Value = item.CssIntA.Value;
                parameters[26].Value = item.CssIntB.Value;
                parameters[27].Value = item.CssIntC.Value;
                parameters[28].Value = item.CssFloatA.Value;
                parameters[29].Value = item.CssFloatB.Value;
                parameters[30].Value = item.CssFloatC.Value;
                parameters[31].Value = item.BoxMargin.Value;
                parameters[32].Value = item.WebId.Value;
                parameters[33].Value = item.ClassId.Value;
                parameters[34].Value = item.EntityId.Value;

                // Runs the statement through DbHelperSQL with the SQL Server connection string for
                // connStrEnum.
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum), parameters);
            }
        }

        /// <summary>
        /// Fixes connStrEnum at 2 and keeps the caller's choice of provider and of insert or
        /// update.
        /// </summary>
        public static void UpdateZpCssClass(ZpCssClass item, bool IsNewAdd, bool SetOleDb)
        {
            UpdateZpCssClass(item, IsNewAdd, 2, SetOleDb);
        }
        /// <summary>
        /// Also uses 2, and takes the provider from the shared ConnString.Instance.SetOleDb
        /// setting.
        /// </summary>
        public static void UpdateZpCssClass(ZpCssClass item, bool IsNewAdd)
        {
            UpdateZpCssClass(item, IsNewAdd, 2, DbHelper.ConnString.Instance.SetOleDb);
        }
        /// <summary>
        /// Always inserts, because IsNewAdd is fixed to true. Use an overload that takes IsNewAdd
        /// to update an existing row.
        /// </summary>
        public static void UpdateZpCssClass(ZpCssClass item)
        {
            UpdateZpCssClass(item, true, 2, DbHelper.ConnString.Instance.SetOleDb);
        }


        /// <summary>
        /// Deletes the Zp_CssClass rows that match both ids given as text. Both strings must parse
        /// as Int32. Null, empty, "12a" or a value outside the int range makes the method return
        /// without touching the database.
        /// </summary>
        public static void DelZpCssClass(string ClassId, string WedId)
        {
            int classId;
            int webId;
            // The || short-circuits: if ClassId fails, WedId is never parsed, and the early return
            // keeps the unassigned webId from being used.
            if (!int.TryParse(ClassId, out classId) || !int.TryParse(WedId, out webId))
            {
                return;
            }
            // Only parsed integers reach the condition. For example, "7" and "3" give "ClassId=7
            // and WebId=3" on table Zp_CssClass.
            DbEngine.Delete("ClassId=" + classId + " and WebId=" + webId, "Zp_CssClass", 2);

        }
        /// <summary>
        /// Deletes by EntityId. The int parameter puts only numeric text into the condition; for
        /// example, 15 gives "EntityId=15".
        /// </summary>
        public static void DelZpCssClass(int EntityId)
        {
            DbEngine.Delete("EntityId=" + EntityId, "Zp_CssClass", 2);
        }


        #endregion

        #region Zp_PrintGroup
        /// <summary>
        /// Looks up one Print_Group row by EntityId among rows whose EditId is below 32, so a row
        /// with EditId 32 or more counts as not found. With no match it returns the new
        /// ZpPrintGroup from the first line, so callers must test its contents, not null, to spot a
        /// miss.
        /// </summary>
        public static ZpPrintGroup GetZpPrintGroupSingle(int EntityId)
        {
            ZpPrintGroup item = new ZpPrintGroup();
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select top 1 * ");
            sbSql.Append(" from Print_Group ");
            // EntityId is an int, so direct concatenation yields only numeric text, such as
            // "[EntityId]= 42".
            sbSql.Append(" where EditId < 32 and [EntityId]= " + EntityId);
            // Only the first table of the DataSet returned by GetList is read.
            DataTable dt = DbEngine.GetList(sbSql.ToString(), 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Hands the whole table to the DataTable overload, which maps its first row.
                item = GetZpPrintGroupSingle(dt);
            }
            return item;
        }

        /// <summary>
        /// Same lookup as the EntityId overload, but it matches the text column Id with the same
        /// EditId filter and the same new-object result on a miss.
        /// </summary>
        public static ZpPrintGroup GetZpPrintGroupSingle(string Id)
        {
            ZpPrintGroup item = new ZpPrintGroup();
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select top 1 * ");
            sbSql.Append(" from Print_Group ");
            // Null becomes empty, and each single quote is doubled inside the quoted literal. An
            // Id of a'b is sent as 'a''b' and compared as the text a'b.
            sbSql.Append(" where EditId < 32 and [Id]= '" + (Id ?? string.Empty).Replace("'", "''") + "'");
            DataTable dt = DbEngine.GetList(sbSql.ToString(), 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                item = GetZpPrintGroupSingle(dt);
            }
            return item;
        }

        /// <summary>
        /// Maps only the first row of dt and ignores any others; an empty table gives a new,
        /// unfilled ZpPrintGroup. ZpPrintGroupItem is an instance method, so this static method
        /// reaches it through Instance.
        /// </summary>
        public static ZpPrintGroup GetZpPrintGroupSingle(DataTable dt)
        {
            ZpPrintGroup item = new ZpPrintGroup();
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                item = Instance.ZpPrintGroupItem(row);
            }
            return item;
        }

        /// <summary>
        /// Builds one ZpPrintGroup per row of dt through ZpPrintGroupItem. An empty table gives an
        /// empty list. Tables passed in here are not filtered on EditId.
        /// </summary>
        public static TEntityList<ZpPrintGroup> GetZpPrintGroup(DataTable dt)
        {
            TEntityList<ZpPrintGroup> itemList = new TEntityList<ZpPrintGroup>();
            if (dt.Rows.Count > 0)
            {
                // Select with an empty filter string returns every row of the table as an array.
                DataRow[] drarr = dt.Select("");
                ZpPrintGroup item;
                foreach (DataRow row in drarr)
                {
                    item = new ZpPrintGroup();
                    item = Instance.ZpPrintGroupItem(row);
                    itemList.Add(item);
                }
            }
            return itemList;
        }

        /// <summary>
        /// Lists all Print_Group rows of one ClassId whose EditId is below 32, the same filter the
        /// single lookups use. With no rows it returns the empty list created below.
        /// </summary>
        public static TEntityList<ZpPrintGroup> GetZpPrintGroup(int ClassId)
        {
            string strWhere = "EditId < 32 and ClassId=" + ClassId;
            TEntityList<ZpPrintGroup> itemList = new TEntityList<ZpPrintGroup>();
            // ClassId is an int, so the concatenated condition holds only numeric text, such as
            // "ClassId=9".
            DataTable dt = DbEngine.GetList("select * from Print_Group Where " + strWhere, 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                itemList = GetZpPrintGroup(dt);
            }
            return itemList;
        }

        /// <summary>
        /// Copies one row into a new ZpPrintGroup, column by column. Every column named here must
        /// exist in the row's table, because DataRow.IsNull(string) throws ArgumentException for an
        /// unknown column; the select * queries above supply them all. A database null becomes
        /// string.Empty for text, 0 for integers and DateTime.Now for gDate.
        /// </summary>
        protected ZpPrintGroup ZpPrintGroupItem(DataRow row)
        {
            ZpPrintGroup item = new ZpPrintGroup();
            item.Id.Value = !row.IsNull("Id") ? (row["Id"].ToString()) : string.Empty;
            item.cName.Value = !row.IsNull("cName") ? (row["cName"].ToString()) : string.Empty;

            item.HeaderA.Value = !row.IsNull("HeaderA") ? (row["HeaderA"].ToString()) : string.Empty;
            item.HeaderB.Value = !row.IsNull("HeaderB") ? (row["HeaderB"].ToString()) : string.Empty;
            item.Volume.Value = !row.IsNull("Volume") ? (row["Volume"].ToString()) : string.Empty;
            item.Branch.Value = !row.IsNull("Branch") ? (row["Branch"].ToString()) : string.Empty;
            item.EraA.Value = !row.IsNull("EraA") ? (row["EraA"].ToString()) : string.Empty;
            item.EraLastTextA.Value = !row.IsNull("EraLastTextA") ? (row["EraLastTextA"].ToString()) : string.Empty;
            item.EraB.Value = !row.IsNull("EraB") ? (row["EraB"].ToString()) : string.Empty;
            item.EraLastTextB.Value = !row.IsNull("EraLastTextB") ? (row["EraLastTextB"].ToString()) : string.Empty;
            item.EraC.Value = !row.IsNull("EraC") ? (row["EraC"].ToString()) : string.Empty;
            item.EraLastTextC.Value = !row.IsNull("EraLastTextC") ? (row["EraLastTextC"].ToString()) : string.Empty;
            item.StrA.Value = !row.IsNull("StrA") ? (row["StrA"].ToString()) : string.Empty;
            item.StrB.Value = !row.IsNull("StrB") ? (row["StrB"].ToString()) : string.Empty;
            item.StrC.Value = !row.IsNull("StrC") ? (row["StrC"].ToString()) : string.Empty;
            item.Title.Value = !row.IsNull("Title") ? (row["Title"].ToString()) : string.Empty;

            // Text fields take the column's ToString form, so a numeric value still arrives as
            // text. For example, a stored 12 becomes "12".
            item.DocId.Value = !row.IsNull("DocId") ? (row["DocId"].ToString()) : string.Empty;
            // Integer fields go through ToString and then int.Parse: 5 becomes "5" and then 5, and
            // null gives 0. Text such as "2.5" or "True" throws FormatException, and a value
            // beyond the Int32 range throws OverflowException. Either one aborts the whole
            // mapping.
            item.ClassId.Value = !row.IsNull("ClassId") ? (int.Parse(row["ClassId"].ToString())) : 0;
            item.cShows.Value = !row.IsNull("cShows") ? (int.Parse(row["cShows"].ToString())) : 0;
            item.ZpClassId.Value = !row.IsNull("ZpClassId") ? (int.Parse(row["ZpClassId"].ToString())) : 0;
            item.DocClassId.Value = !row.IsNull("DocClassId") ? (int.Parse(row["DocClassId"].ToString())) : 0;
            item.IsAllClass.Value = !row.IsNull("IsAllClass") ? (int.Parse(row["IsAllClass"].ToString())) : 0;
            item.PrintType.Value = !row.IsNull("PrintType") ? (int.Parse(row["PrintType"].ToString())) : 0;
            item.PrintFrame.Value = !row.IsNull("PrintFrame") ? (int.Parse(row["PrintFrame"].ToString())) : 0;
            item.PrintCoreMode.Value = !row.IsNull("PrintCoreMode") ? (int.Parse(row["PrintCoreMode"].ToString())) : 0;
            item.PageNumber.Value = !row.IsNull("PageNumber") ? (int.Parse(row["PageNumber"].ToString())) : 0;
            item.ChinaNumber.Value = !row.IsNull("ChinaNumber") ? (int.Parse(row["ChinaNumber"].ToString())) : 0;
            item.IsNPage.Value = !row.IsNull("IsNPage") ? (int.Parse(row["IsNPage"].ToString())) : 0;
            item.IsDifferent.Value = !row.IsNull("IsDifferent") ? (int.Parse(row["IsDifferent"].ToString())) : 0;
            item.IsCPage.Value = !row.IsNull("IsCPage") ? (int.Parse(row["IsCPage"].ToString())) : 0;
            item.IsStartPageOdd.Value = !row.IsNull("IsStartPageOdd") ? (int.Parse(row["IsStartPageOdd"].ToString())) : 0;
            item.IsEmptyPageBox.Value = !row.IsNull("IsEmptyPageBox") ? (int.Parse(row["IsEmptyPageBox"].ToString())) : 0;
            item.EmptyPageNumber.Value = !row.IsNull("EmptyPageNumber") ? (int.Parse(row["EmptyPageNumber"].ToString())) : 0;
            item.IsDoubleBar.Value = !row.IsNull("IsDoubleBar") ? (int.Parse(row["IsDoubleBar"].ToString())) : 0;
            item.DoubleBarWidth.Value = !row.IsNull("DoubleBarWidth") ? (int.Parse(row["DoubleBarWidth"].ToString())) : 0;
            item.BranchType.Value = !row.IsNull("BranchType") ? (int.Parse(row["BranchType"].ToString())) : 0;
            item.EraNumberA.Value = !row.IsNull("EraNumberA") ? (int.Parse(row["EraNumberA"].ToString())) : 0;
            item.EraNumberTypeA.Value = !row.IsNull("EraNumberTypeA") ? (int.Parse(row["EraNumberTypeA"].ToString())) : 0;
            item.EraNumberB.Value = !row.IsNull("EraNumberB") ? (int.Parse(row["EraNumberB"].ToString())) : 0;
            item.EraNumberTypeB.Value = !row.IsNull("EraNumberTypeB") ? (int.Parse(row["EraNumberTypeB"].ToString())) : 0;
            item.EraNumberC.Value = !row.IsNull("EraNumberC") ? (int.Parse(row["EraNumberC"].ToString())) : 0;
            item.EraNumberTypeC.Value = !row.IsNull("EraNumberTypeC") ? (int.Parse(row["EraNumberTypeC"].ToString())) : 0;
            item.IntA.Value = !row.IsNull("IntA") ? (int.Parse(row["IntA"].ToString())) : 0;
            item.IntB.Value = !row.IsNull("IntB") ? (int.Parse(row["IntB"].ToString())) : 0;
            item.IntC.Value = !row.IsNull("IntC") ? (int.Parse(row["IntC"].ToString())) : 0;
            item.IntD.Value = !row.IsNull("IntD") ? (int.Parse(row["IntD"].ToString())) : 0;
            item.IntE.Value = !row.IsNull("IntE") ? (int.Parse(row["IntE"].ToString())) : 0;
            item.EraStyle.Value = !row.IsNull("EraStyle") ? (int.Parse(row["EraStyle"].ToString())) : 0;
            item.IsSummary.Value = !row.IsNull("IsSummary") ? (int.Parse(row["IsSummary"].ToString())) : 0;

            // gDate round-trips through ToString and DateTime.Parse, both using the current
            // culture. A null gDate comes back as the time of reading rather than as a missing
            // value.
            item.gDate.Value = !row.IsNull("gDate") ? (DateTime.Parse(row["gDate"].ToString())) : DateTime.Now;
            // Rows from this file's queries all have EditId below 32, but a caller-supplied
            // DataTable reaches here unfiltered, so any EditId can appear.
            item.EditId.Value = !row.IsNull("EditId") ? (int.Parse(row["EditId"].ToString())) : 0;
            item.WebId.Value = !row.IsNull("WebId") ? (int.Parse(row["WebId"].ToString())) : 0;
            item.EntityId.Value = !row.IsNull("EntityId") ? (int.Parse(row["EntityId"].ToString())) : 0;
            return item;
        }
        #endregion

    }
}
