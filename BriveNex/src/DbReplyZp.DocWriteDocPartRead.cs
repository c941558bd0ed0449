/*
 * Saves Zp_Doc rows and reads Zp_DocPart rows for DbReplyZp. UpdateZpDoc builds one parameterised
 * insert or update statement and sends it either down an OleDb path or a SQL Server path. Its
 * shorter overloads fill in connection selector 2 and the shared SetOleDb setting. The delete and
 * lookup methods build their where clauses as text, doubling single quotes in string keys, and
 * pass them to DbEngine with the same selector 2. Every read path hands its rows through the
 * DataTable overloads to ZpDocPartItem, and lookups that match nothing return a new ZpDocPart or
 * an empty list rather than null.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace BriveNex
{
    public partial class DbReplyZp
    {
        public static void UpdateZpDoc(ZpDoc item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
        {
            StringBuilder strSql = new StringBuilder();
            // DocId is written from item like any other column, so the new row's key comes from
            // the caller rather than being produced here.
            if (IsNewAdd)
            {
                strSql.Append("Insert Into Zp_Doc (");
                strSql.Append("[DocClassId],[cShows],[EditId],[CssClass],[gDate],[DocName],");
                strSql.Append("[gIp],[PageCode],[PageMargin],");
                strSql.Append("[RoleId],[DocIntA],[DocIntB],[DocIntC],[Is2Catalog],[Author],[DocStrA],[DocStrB],[DocStrC],");
                strSql.Append("[gMemberId],[DocId])");
                strSql.Append(" Values (");
                strSql.Append("@DocClassId,@cShows,@EditId,@CssClass,@gDate,@DocName,");
                strSql.Append("@gIp,@PageCode,@PageMargin,");
                strSql.Append("@RoleId,@DocIntA,@DocIntB,@DocIntC,@Is2Catalog,@Author,@DocStrA,@DocStrB,@DocStrC,");
                strSql.Append("@gMemberId,@DocId)");
            }
            else
            {
                strSql.Append("Update Zp_Doc Set ");
                strSql.Append("[DocClassId]=@DocClassId,");
                strSql.Append("[cShows]=@cShows,");
                strSql.Append("[EditId]=@EditId,");
                strSql.Append("[CssClass]=@CssClass,");
                strSql.Append("[gDate]=@gDate,");
                strSql.Append("[DocName]=@DocName,");
                strSql.Append("[gIp]=@gIp,");
                strSql.Append("[PageCode]=@PageCode,");
                strSql.Append("[PageMargin]=@PageMargin,");
                strSql.Append("[RoleId]=@RoleId,");
                strSql.Append("[DocIntA]=@DocIntA,");
                strSql.Append("[DocIntB]=@DocIntB,");
                strSql.Append("[DocIntC]=@DocIntC,");
                strSql.Append("[Is2Catalog]=@Is2Catalog,");
                strSql.Append("[Author]=@Author,");
                strSql.Append("[DocStrA]=@DocStrA,");
                strSql.Append("[DocStrB]=@DocStrB,");
                strSql.Append("[DocStrC]=@DocStrC,");
                strSql.Append("[gMemberId]=@gMemberId");
                // The where clause matches on DocId alone, so at most the rows carrying that DocId
                // are rewritten; if none match, nothing is changed by this statement.
                strSql.Append(" where [DocId] = @DocId");
            }


            // OleDb providers bind text-command parameters by position rather than by name. The
            // array below therefore lists its entries in the same order as the placeholders in
            // both statements. Reordering either the SQL or the array would shift values into the
            // wrong columns.
            if (SetOleDb)
            {
                OleDbParameter[] parameters = {
				new OleDbParameter("@DocClassId", OleDbType.Integer),
				new OleDbParameter("@cShows", OleDbType.Integer),
				new OleDbParameter("@EditId", OleDbType.Integer),
				new OleDbParameter("@CssClass", OleDbType.Integer),
				new OleDbParameter("@gDate", OleDbType.Date),
				new OleDbParameter("@DocName", OleDbType.VarChar),
				new OleDbParameter("@gIp", OleDbType.VarChar),
				new OleDbParameter("@PageCode", OleDbType.VarChar),
				new OleDbParameter("@PageMargin", OleDbType.Double),
				new OleDbParameter("@RoleId", OleDbType.Integer),
				new OleDbParameter("@DocIntA", OleDbType.Integer),
				new OleDbParameter("@DocIntB", OleDbType.Integer),
				new OleDbParameter("@DocIntC", OleDbType.Integer),
				new OleDbParameter("@Is2Catalog", OleDbType.Integer),
				new OleDbParameter("@Author", OleDbType.VarChar),
				new OleDbParameter("@DocStrA", OleDbType.VarChar),
				new OleDbParameter("@DocStrB", OleDbType.VarChar),
				new OleDbParameter("@DocStrC", OleDbType.VarChar),
				new OleDbParameter("@gMemberId", OleDbType.VarChar),
				new OleDbParameter("@DocId", OleDbType.VarChar),
				new OleDbParameter("@EntityId", OleDbType.Integer)};

                // Each index must line up with the entry at the same position in the array above.
                // For example, index 8 is @PageMargin, typed Double, and receives
                // item.PageMargin.Value.
                parameters[0].Value = item.DocClassId.Value;
                parameters[1].Value = item.cShows.Value;
                parameters[2].Value = item.EditId.Value;
                parameters[3].Value = item.CssClass.Value;
                parameters[4].Value = item.gDate.Value;
                parameters[5].Value = item.DocName.Value;
                parameters[6].Value = item.gIp.Value;
                parameters[7].Value = item.PageCode.Value;
                parameters[8].Value = item.PageMargin.Value;
                parameters[9].Value = item.RoleId.Value;
                parameters[10].Value = item.DocIntA.Value;
                parameters[11].Value = item.DocIntB.Value;
                parameters[12].Value = item.DocIntC.Value;
                parameters[13].Value = item.Is2Catalog.Value;
                parameters[14].Value = item.Author.Value;
                parameters[15].Value = item.DocStrA.Value;
                parameters[16].Value = item.DocStrB.Value;
                parameters[17].Value = item.DocStrC.Value;
                parameters[18].Value = item.gMemberId.Value;
                parameters[19].Value = item.DocId.Value;
                parameters[20].Value = item.EntityId.Value;

                // The Access-side connection string comes from GetAccessConnStr for the same
                // selector that the SQL Server branch passes to GetSqlConnStr.
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum), parameters);
            }
            else
            {
                // SqlClient matches parameters by name, but this array keeps the OleDb order so
                // the index assignments below stay identical. Integer fields are declared Int with
                // size 4, and string fields are NVarChar with no size given.
                SqlParameter[] parameters = {
				new SqlParameter("@DocClassId", SqlDbType.Int,4),
				new SqlParameter("@cShows", SqlDbType.Int,4),
				new SqlParameter("@EditId", SqlDbType.Int,4),
				new SqlParameter("@CssClass", SqlDbType.Int,4),
				new SqlParameter("@gDate", SqlDbType.DateTime),
				new SqlParameter("@DocName", SqlDbType.NVarChar),
				new SqlParameter("@gIp", SqlDbType.NVarChar),
				new SqlParameter("@PageCode", SqlDbType.NVarChar),
				new SqlParameter("@PageMargin", SqlDbType.Float),
				new SqlParameter("@RoleId", SqlDbType.Int,4),
				new SqlParameter("@DocIntA", SqlDbType.Int,4),
				new SqlParameter("@DocIntB", SqlDbType.Int,4),
				new SqlParameter("@DocIntC", SqlDbType.Int,4),
				new SqlParameter("@Is2Catalog", SqlDbType.Int,4),
				new SqlParameter("@Author", SqlDbType.NVarChar),
				new SqlParameter("@DocStrA", SqlDbType.NVarChar),
				new SqlParameter("@DocStrB", SqlDbType.NVarChar),
				new SqlParameter("@DocStrC", SqlDbType.NVarChar),
				new SqlParameter("@gMemberId", SqlDbType.NVarChar),
				new SqlParameter("@DocId", SqlDbType.NVarChar),
				new SqlParameter("@EntityId", SqlDbType.Int,4)};

                parameters[0].Value = item.DocClassId.Value;
                parameters[1].Value = item.cShows.Value;
                parameters[2].Value = item.EditId.Value;
                parameters[3].Value = item.CssClass.Value;
                parameters[4].Value = item.gDate.Value;
                parameters[5].Value = item.DocName.Value;
                parameters[6].Value = item.gIp.Value;
                parameters[7].Value = item.PageCode.Value;
                parameters[8].Value = item.PageMargin.Value;
                parameters[9].Value = item.RoleId.Value;
                parameters[10].Value = item.DocIntA.Value;
                parameters[11].Value = item.DocIntB.Value;
                parameters[12].Value = item.DocIntC.Value;
                parameters[13].Value = item.Is2Catalog.Value;
                parameters[14].Value = item.Author.Value;
                parameters[15].Value = item.DocStrA.Value;
                parameters[16].Value = item.DocStrB.Value;
                parameters[17].Value = item.DocStrC.Value;
                parameters[18].Value = item.gMemberId.Value;
                parameters[19].Value = item.DocId.Value;
                parameters[20].Value = item.EntityId.Value;
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum), parameters);
            }


        }

        /// <summary>
        /// Uses connection selector 2, the same one every other method here passes to DbEngine.
        /// </summary>
        public static void UpdateZpDoc(ZpDoc item, bool IsNewAdd, bool SetOleDb)
        {
            UpdateZpDoc(item, IsNewAdd, 2, SetOleDb);
        }

        /// <summary>
        /// Reads the provider choice from DbHelper.ConnString.Instance.SetOleDb at each call, so a
        /// change to that setting affects the next save.
        /// </summary>
        public static void UpdateZpDoc(ZpDoc item, bool IsNewAdd)
        {
            UpdateZpDoc(item, IsNewAdd, 2, DbHelper.ConnString.Instance.SetOleDb);
        }

        /// <summary>
        /// Always takes the insert path. To rewrite an existing row, call an overload that accepts
        /// IsNewAdd and pass false.
        /// </summary>
        public static void UpdateZpDoc(ZpDoc item)
        {
            UpdateZpDoc(item, true, 2, DbHelper.ConnString.Instance.SetOleDb);
        }

        /// <summary>
        /// Deletes Zp_Doc rows by DocId, through DbEngine with selector 2.
        /// </summary>
        public static void DelZpDoc(string DocId)
        {
            // Doubling quotes keeps the value inside the literal; for example, a'b becomes
            // DocId='a''b'. A null DocId is turned into an empty string before quoting.
            DbEngine.Delete("DocId='" + (DocId ?? string.Empty).Replace("'", "''") + "'", "Zp_Doc", 2);
        }

        /// <summary>
        /// The integer is formatted straight into the condition without quotes; for example, 15
        /// gives EntityId=15.
        /// </summary>
        public static void DelZpDoc(int EntityId)
        {
            DbEngine.Delete("EntityId=" + EntityId + "", "Zp_Doc", 2);
        }

        /// <summary>
        /// Reads one part by EntityId. If no row matches, the caller gets a freshly constructed
        /// ZpDocPart with whatever defaults that type sets.
        /// </summary>
        public static ZpDocPart GetZpDocPartSingle(int EntityId)
        {
            ZpDocPart item = new ZpDocPart();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_DocPart ");
            // There is no order by, so if several rows share an EntityId, the database decides
            // which one top 1 returns.
            strSql.Append(" where [EntityId]= " + EntityId + "");

            // Only the first table of the returned set is read.
            DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                item = GetZpDocPartSingle(dt);
            }
            return item;
        }

        /// <summary>
        /// Same lookup as the integer overload, but keyed on the PartId text column.
        /// </summary>
        public static ZpDocPart GetZpDocPartSingle(string PartId)
        {
            ZpDocPart item = new ZpDocPart();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_DocPart ");
            // Quotes are doubled and null becomes an empty string, as in DelZpDoc.
            strSql.Append(" where [PartId]= '" + (PartId ?? string.Empty).Replace("'", "''") + "'");
            DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                item = GetZpDocPartSingle(dt);
            }
            return item;
        }

        /// <summary>
        /// Maps only the first row; any further rows in the table are ignored.
        /// </summary>
        public static ZpDocPart GetZpDocPartSingle(DataTable dt)
        {
            ZpDocPart item = new ZpDocPart();
            if (dt.Rows.Count > 0)
            {
                DataRow m_item = dt.Rows[0];
                // ZpDocPartItem is a protected instance method, so this static code reaches it
                // through Instance.
                item = Instance.ZpDocPartItem(m_item);
            }
            return item;
        }

        /// <summary>
        /// Converts every row into a ZpDocPart and collects them in the order Select returns them.
        /// An empty table gives an empty list.
        /// </summary>
        public static TEntityList<ZpDocPart> GetZpDocPart(DataTable dt)
        {
            TEntityList<ZpDocPart> items = new TEntityList<ZpDocPart>();
            if (dt.Rows.Count > 0)
            {
                DataRow[] dsRows = dt.Select("");
                foreach (DataRow m_item in dsRows)
                {
                    // Each row gets its own ZpDocPart, so the list holds separate objects, one per
                    // row.
                    ZpDocPart item = new ZpDocPart();
                    item = Instance.ZpDocPartItem(m_item);
                    items.Add(item);
                }
            }
            return items;
        }

        /// <summary>
        /// Loads the parts of one document, keeping only rows whose EditId is below 32. For
        /// example, a part with EditId 31 is returned and one with EditId 32 is not.
        /// </summary>
        public static TEntityList<ZpDocPart> GetZpDocPart(string DocId)
        {
            // The DocId text is quoted the same way as in DelZpDoc, so a null DocId searches for
            // an empty DocId.
            string wOpen = "EditId < 32 and DocId='" + (DocId ?? string.Empty).Replace("'", "''") + "'";
            TEntityList<ZpDocPart> items = new TEntityList<ZpDocPart>();
            DataTable dt = DbEngine.GetList("select * from Zp_DocPart Where " + wOpen, 2).Tables[0];
            if (dt.Rows.Count > 0)
            {
                items = GetZpDocPart(dt);
            }
            return items;
        }


        #region [rowToEntity]

        /// <summary>
        /// Builds a ZpDocPart from one row. Every column named below must exist in the row's table,
        /// because DataRow.IsNull(string) throws ArgumentException for an unknown column. Null
        /// values become an empty string, 0, or the current time. Other values are turned to text
        /// and parsed back, and both steps use the current culture.
        /// </summary>
        protected ZpDocPart ZpDocPartItem(DataRow row)
        {
            ZpDocPart item = new ZpDocPart();
            // DocId links the part to its Zp_Doc row and is the column GetZpDocPart(string)
            // filters on.
            item.DocId.Value = (!row.IsNull("DocId")) ? row["DocId"].ToString() : string.Empty;
            item.PartId.Value = (!row.IsNull("PartId")) ? row["PartId"].ToString() : string.Empty;
            item.PartName.Value = (!row.IsNull("PartName")) ? row["PartName"].ToString() : string.Empty;
            item.Title.Value = (!row.IsNull("Title")) ? row["Title"].ToString() : string.Empty;
            item.Fonts.Value = (!row.IsNull("Fonts")) ? row["Fonts"].ToString() : string.Empty;
            item.FontColor.Value = (!row.IsNull("FontColor")) ? row["FontColor"].ToString() : string.Empty;
            // Int32.Parse throws FormatException when the text is not a whole number, such as
            // "2.5" or "True". The integer fields therefore rely on integral column values.
            item.CssClass.Value = (!row.IsNull("CssClass")) ? Int32.Parse(row["CssClass"].ToString()) : 0;
            item.cShows.Value = (!row.IsNull("cShows")) ? Int32.Parse(row["cShows"].ToString()) : 0;
            // A null gDate is filled with the moment the row is read, so the object never carries
            // an unset date.
            item.gDate.Value = (!row.IsNull("gDate")) ? DateTime.Parse(row["gDate"].ToString()) : DateTime.Now;
            item.EditId.Value = (!row.IsNull("EditId")) ? Int32.Parse(row["EditId"].ToString()) : 0;
            item.PartDock.Value = (!row.IsNull("PartDock")) ? Int32.Parse(row["PartDock"].ToString()) : 0;
            item.TextType.Value = (!row.IsNull("TextType")) ? Int32.Parse(row["TextType"].ToString()) : 0;
            item.Align.Value = (!row.IsNull("Align")) ? Int32.Parse(row["Align"].ToString()) : 0;
            item.JSFont.Value = (!row.IsNull("JSFont")) ? Int32.Parse(row["JSFont"].ToString()) : 0;
            // Unlike the integer fields around it, Unit is parsed as a Double, so a stored 1.5 is
            // kept as 1.5.
            item.Unit.Value = (!row.IsNull("Unit")) ? Double.Parse(row["Unit"].ToString()) : 0;
            item.Position.Value = (!row.IsNull("Position")) ? Int32.Parse(row["Position"].ToString()) : 0;
            item.Shape.Value = (!row.IsNull("Shape")) ? Int32.Parse(row["Shape"].ToString()) : 0;
            item.Bold.Value = (!row.IsNull("Bold")) ? Int32.Parse(row["Bold"].ToString()) : 0;
            item.Italic.Value = (!row.IsNull("Italic")) ? Int32.Parse(row["Italic"].ToString()) : 0;
            item.Underlined.Value = (!row.IsNull("Underlined")) ? Int32.Parse(row["Underlined"].ToString()) : 0;
            // EntityId is the value GetZpDocPartSingle(int) searches on; a null here reads as 0.
            item.EntityId.Value = (!row.IsNull("EntityId")) ? Int32.Parse(row["EntityId"].ToString()) : 0;
            // The position and size fields from PartTop to BoxMargin all parse as Double, so
            // fractional values survive, and null reads as 0.
            item.PartTop.Value = (!row.IsNull("PartTop")) ? Double.Parse(row["PartTop"].ToString()) : 0;
            item.PartLeft.Value = (!row.IsNull("PartLeft")) ? Double.Parse(row["PartLeft"].ToString()) : 0;
            item.PartRight.Value = (!row.IsNull("PartRight")) ? Double.Parse(row["PartRight"].ToString()) : 0;
            item.PartWidth.Value = (!row.IsNull("PartWidth")) ? Double.Parse(row["PartWidth"].ToString()) : 0;
            item.PartHeight.Value = (!row.IsNull("PartHeight")) ? Double.Parse(row["PartHeight"].ToString()) : 0;
            item.FontSize.Value = (!row.IsNull("FontSize")) ? Double.Parse(row["FontSize"].ToString()) : 0;
            item.Indent.Value = (!row.IsNull("Indent")) ? Double.Parse(row["Indent"].ToString()) : 0;
            item.RowMargin.Value = (!row.IsNull("RowMargin")) ? Double.Parse(row["RowMargin"].ToString()) : 0;
            item.FontMargin.Value = (!row.IsNull("FontMargin")) ? Double.Parse(row["FontMargin"].ToString()) : 0;
            item.Before.Value = (!row.IsNull("Before")) ? Double.Parse(row["Before"].ToString()) : 0;
            item.After.Value = (!row.IsNull("After")) ? Double.Parse(row["After"].ToString()) : 0;
            item.BoxMargin.Value = (!row.IsNull("BoxMargin")) ? Double.Parse(row["BoxMargin"].ToString()) : 0;
            // Rotation and Alpha are parsed as integers, so they follow the same FormatException
            // rule as the other integer fields.
            item.Rotation.Value = (!row.IsNull("Rotation")) ? Int32.Parse(row["Rotation"].ToString()) : 0;
            item.Alpha.Value = (!row.IsNull("Alpha")) ? Int32.Parse(row["Alpha"].ToString()) : 0;
            item.TextLR.Value = (!row.IsNull("TextLR")) ? Int32.Parse(row["TextLR"].ToString()) : 0;
            item.DocPartIntA.Value = (!row.IsNull("DocPartIntA")) ? Int32.Parse(row["DocPartIntA"].ToString()) : 0;
            item.DocPartIntB.Value = (!row.IsNull("DocPartIntB")) ? Int32.Parse(row["DocPartIntB"].ToString()) : 0;
            item.DocPartIntC.Value = (!row.IsNull("DocPartIntC")) ? Int32.Parse(row["DocPartIntC"].ToString()) : 0;
            item.DocPartFloatA.Value = (!row.IsNull("DocPartFloatA")) ? Double.Parse(row["DocPartFloatA"].ToString()) : 0;
            item.DocPartFloatB.Value = (!row.IsNull("DocPartFloatB")) ? Double.Parse(row["DocPartFloatB"].ToString()) : 0;
            item.DocPartFloatC.Value = (!row.IsNull("DocPartFloatC")) ? Double.Parse(row["DocPartFloatC"].ToString()) : 0;
            // The three spare string fields default to an empty string when null, like DocId and
            // PartId at the top.
            item.DocPartStrA.Value = (!row.IsNull("DocPartStrA")) ? row["DocPartStrA"].ToString() : string.Empty;
            item.DocPartStrB.Value = (!row.IsNull("DocPartStrB")) ? row["DocPartStrB"].ToString() : string.Empty;
            item.DocPartStrC.Value = (!row.IsNull("DocPartStrC")) ? row["DocPartStrC"].ToString() : string.Empty;
            return item;
        }
        #endregion

    }
}
