/*
 * Reads and writes the document-part style table (Zp_DocPart) and the CSS class table
 * (Zp_CssClass), on either an Access database through OleDb or SQL Server through SqlClient. The
 * full UpdateZpDocPart overload builds one INSERT or UPDATE text, fills a provider-specific
 * parameter array from a ZpDocPart item, and runs it. The shorter overloads only fill in the
 * connection selector and the provider flag, which may come from ConnString.Instance. The
 * GetZpCssClass and GetZpCssClassSingle lookups query through DbEngine.GetList and hand the
 * resulting DataTable to the DataTable overloads, which map each DataRow through ZpCssClassItem.
 * The deletes go through DbEngine.Delete with a WHERE fragment.
 */
using DbHelper;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;

namespace BriveNex
{
    public partial class DbReplyZp
    {
        #region [ ZP_DOCPART ]

        /// <summary>
        /// 功能： 更新样式管理表数据
        /// </summary>
        /// <param name=”item”></param>
        public static void UpdateZpDocPart(ZpDocPart item, bool IsNewAdd, int connStrEnum,bool SetOleDb)
        {
            // The SQL text is built once, before the provider is chosen, so both branches below
            // run the same statement with the same placeholder names.
            System.Text.StringBuilder strSql0 = new System.Text.StringBuilder();
            // IsNewAdd picks an INSERT of a new row; otherwise an UPDATE rewrites the existing row
            // whose PartId matches the item's PartId.
            if (IsNewAdd)
            {
                // PartId is deliberately the last column in the INSERT list, so it takes the same
                // position as the WHERE placeholder in the UPDATE text.
                strSql0.Append("Insert Into Zp_DocPart (");
                strSql0.Append("[cShows],[EditId],[CssClass],[gDate],");
                strSql0.Append("[DocId],[PartName],[Title],[Fonts],[FontColor],");
                strSql0.Append("[PartDock],[TextType],[Align],[Unit],[Position],[Shape],[Bold],[Italic],[Underlined],[PartTop],");
                strSql0.Append("[PartLeft],[PartRight],[PartWidth],[PartHeight],[FontSize],[Indent],[RowMargin],[FontMargin],[Before],[After],[BoxMargin],[Rotation],[Alpha],[TextLR],");
                strSql0.Append("[DocPartIntA],[DocPartIntB],[DocPartIntC],[DocPartFloatA],[DocPartFloatB],[DocPartFloatC],[DocPartStrA],[DocPartStrB],[DocPartStrC],");
                strSql0.Append("[JSFont],[PartId])");
                strSql0.Append(" Values (");
                // The VALUES placeholders follow the column list above one for one; adding a
                // column means adding it at the same position in both lists and in both parameter
                // arrays.
                strSql0.Append("@cShows,@EditId,@CssClass,@gDate,");
                strSql0.Append("@DocId,@PartName,@Title,@Fonts,@FontColor,");
                strSql0.Append("@PartDock,@TextType,@Align,@Unit,@Position,@Shape,@Bold,@Italic,@Underlined,@PartTop,");
                strSql0.Append("@PartLeft,@PartRight,@PartWidth,@PartHeight,@FontSize,@Indent,@RowMargin,@FontMargin,@Before,@After,@BoxMargin,@Rotation,@Alpha,@TextLR,");
                strSql0.Append("@DocPartIntA,@DocPartIntB,@DocPartIntC,@DocPartFloatA,@DocPartFloatB,@DocPartFloatC,@DocPartStrA,@DocPartStrB,@DocPartStrC,");
                strSql0.Append("@JSFont,@PartId)");
            }
            else
            {
                // Every listed column is overwritten with the item's current values, so an item
                // that was only partly filled writes its default values over the stored ones.
                strSql0.Append("Update Zp_DocPart Set ");
                strSql0.Append("[cShows]=@cShows,");
                strSql0.Append("[EditId]=@EditId,");
                strSql0.Append("[CssClass]=@CssClass,");
                strSql0.Append("[gDate]=@gDate,");
                strSql0.Append("[DocId]=@DocId,");
                strSql0.Append("[PartName]=@PartName,");
                strSql0.Append("[Title]=@Title,");
                strSql0.Append("[Fonts]=@Fonts,");
                strSql0.Append("[FontColor]=@FontColor,");
                strSql0.Append("[PartDock]=@PartDock,");
                strSql0.Append("[TextType]=@TextType,");
                strSql0.Append("[Align]=@Align,");
                strSql0.Append("[Unit]=@Unit,");
                strSql0.Append("[Position]=@Position,");
                strSql0.Append("[Shape]=@Shape,");
                strSql0.Append("[Bold]=@Bold,");
                strSql0.Append("[Italic]=@Italic,");
                strSql0.Append("[Underlined]=@Underlined,");
                strSql0.Append("[PartTop]=@PartTop,");
                strSql0.Append("[PartLeft]=@PartLeft,");
                strSql0.Append("[PartRight]=@PartRight,");
                strSql0.Append("[PartWidth]=@PartWidth,");
                strSql0.Append("[PartHeight]=@PartHeight,");
                strSql0.Append("[FontSize]=@FontSize,");
                strSql0.Append("[Indent]=@Indent,");
                strSql0.Append("[RowMargin]=@RowMargin,");
                strSql0.Append("[FontMargin]=@FontMargin,");
                strSql0.Append("[Before]=@Before,");
                strSql0.Append("[After]=@After,");
                strSql0.Append("[BoxMargin]=@BoxMargin,");
                strSql0.Append("[Rotation]=@Rotation,");
                strSql0.Append("[Alpha]=@Alpha,");
                strSql0.Append("[TextLR]=@TextLR,");
                strSql0.Append("[DocPartIntA]=@DocPartIntA,");
                strSql0.Append("[DocPartIntB]=@DocPartIntB,");
                strSql0.Append("[DocPartIntC]=@DocPartIntC,");
                strSql0.Append("[DocPartFloatA]=@DocPartFloatA,");
                strSql0.Append("[DocPartFloatB]=@DocPartFloatB,");
                strSql0.Append("[DocPartFloatC]=@DocPartFloatC,");
                strSql0.Append("[DocPartStrA]=@DocPartStrA,");
                strSql0.Append("[DocPartStrB]=@DocPartStrB,");
                strSql0.Append("[DocPartStrC]=@DocPartStrC,");
                // This last SET entry has no trailing comma; any column added after it must add
                // one here.
                strSql0.Append("[JSFont]=@JSFont ");
                // PartId is the key and also the last placeholder in both statements. If no row
                // has this PartId, the UPDATE changes nothing and no row is inserted.
                strSql0.Append(" where [PartId] = @PartId");
            }

            // SetOleDb selects the Access/OleDb path; otherwise the SQL Server path runs. The
            // connection string for each path comes from ConnString.Instance, keyed by
            // connStrEnum.
            if (SetOleDb)
            {
                // OleDb binds parameters by their position in the array rather than by name. This
                // array's order must therefore match the order in which the placeholders appear in
                // the SQL text: cShows first and PartId as the 44th.
                OleDbParameter[] paras =   {
                                                //[ZP_DOCPART] - 样式管理表
                                                new OleDbParameter("@cShows", OleDbType.Integer),
                                                new OleDbParameter("@EditId", OleDbType.Integer),
                                                new OleDbParameter("@CssClass", OleDbType.Integer),
                                                new OleDbParameter("@gDate", OleDbType.Date),
                                            
                                                new OleDbParameter("@DocId", OleDbType.VarChar),
                                                new OleDbParameter("@PartName", OleDbType.VarChar),
                                                new OleDbParameter("@Title", OleDbType.VarChar),
                                                new OleDbParameter("@Fonts", OleDbType.VarChar),
                                                new OleDbParameter("@FontColor", OleDbType.VarChar),

                                                new OleDbParameter("@PartDock", OleDbType.Integer),
                                                new OleDbParameter("@TextType", OleDbType.Integer),
                                                new OleDbParameter("@Align", OleDbType.Integer),
                                                new OleDbParameter("@Unit", OleDbType.Double),
                                                new OleDbParameter("@Position", OleDbType.Integer),

                                                new OleDbParameter("@Shape", OleDbType.Integer),  
                                                new OleDbParameter("@Bold", OleDbType.Integer),
                                                new OleDbParameter("@Italic", OleDbType.Integer),
                                                new OleDbParameter("@Underlined", OleDbType.Integer),
                                                new OleDbParameter("@PartTop", OleDbType.Double),

                                                new OleDbParameter("@PartLeft", OleDbType.Double),
                                                new OleDbParameter("@PartRight", OleDbType.Double), 
                                                new OleDbParameter("@PartWidth", OleDbType.Double),
                                                new OleDbParameter("@PartHeight", OleDbType.Double),  
                                                new OleDbParameter("@FontSize", OleDbType.Double),

                                                new OleDbParameter("@Indent", OleDbType.Double),
                                                new OleDbParameter("@RowMargin", OleDbType.Double),
                                                new OleDbParameter("@FontMargin", OleDbType.Double), 
                                                new OleDbParameter("@Before", OleDbType.Double),  
                                                new OleDbParameter("@Afte", OleDbType.Double),

                                                new OleDbParameter("@BoxMargin", OleDbType.Double), 
                                                new OleDbParameter("@Rotation", OleDbType.Integer), 
                                                new OleDbParameter("@Alpha", OleDbType.Integer),
                                                new OleDbParameter("@TextLR", OleDbType.Integer),
 
                                                new OleDbParameter("@DocPartIntA", OleDbType.Integer),
                                                new OleDbParameter("@DocPartIntB", OleDbType.Integer),
                                                new OleDbParameter("@DocPartIntC", OleDbType.Integer),
                                                new OleDbParameter("@DocPartFloatA", OleDbType.Double),
                                                new OleDbParameter("@DocPartFloatB", OleDbType.Double),

                                                new OleDbParameter("@DocPartFloatC", OleDbType.Double),  
                                                new OleDbParameter("@DocPartStrA", OleDbType.VarChar),
                                                new OleDbParameter("@DocPartStrB", OleDbType.VarChar),
                                                new OleDbParameter("@DocPartStrC", OleDbType.VarChar),
                                                new OleDbParameter("@JSFont", OleDbType.Integer),

                                                new OleDbParameter("@PartId", OleDbType.VarChar),   
                                                new OleDbParameter("@EntityId", OleDbType.Integer)  
                                             };

                // Each index here must line up with the matching entry in the array above, for
                // example index 2 holds CssClass and index 19 holds PartLeft. Moving one line
                // without moving its parameter shifts every value after it.
                paras[0].Value = item.cShows.Value;
                paras[1].Value = item.EditId.Value;
                paras[2].Value = item.CssClass.Value;
                // gDate is stored exactly as the item holds it; nothing here stamps the current
                // time on insert or update.
                paras[3].Value = item.gDate.Value;
                paras[4].Value = item.DocId.Value;
                paras[5].Value = item.PartName.Value;
                paras[6].Value = item.Title.Value;
                paras[7].Value = item.Fonts.Value;
                paras[8].Value = item.FontColor.Value;
                paras[9].Value = item.PartDock.Value;

                paras[10].Value = item.TextType.Value;
                paras[11].Value = item.Align.Value;
                paras[12].Value = item.Unit.Value;
                paras[13].Value = item.Position.Value;
                paras[14].Value = item.Shape.Value;
                paras[15].Value = item.Bold.Value;
                paras[16].Value = item.Italic.Value;
                paras[17].Value = item.Underlined.Value;
                paras[18].Value = item.PartTop.Value; 
                paras[19].Value = item.PartLeft.Value;
 
                paras[20].Value = item.PartRight.Value;
                paras[21].Value = item.PartWidth.Value;
                paras[22].Value = item.PartHeight.Value;
                paras[23].Value = item.FontSize.Value;
                paras[24].Value = item.Indent.Value;
                paras[25].Value = item.RowMargin.Value;
                paras[26].Value = item.FontMargin.Value;
                paras[27].Value = item.Before.Value;
                paras[28].Value = item.After.Value;
                paras[29].Value = item.BoxMargin.Value;

                paras[30].Value = item.Rotation.Value;
                paras[31].Value = item.Alpha.Value;
                paras[32].Value = item.TextLR.Value;
                paras[33].Value = item.DocPartIntA.Value;
                paras[34].Value = item.DocPartIntB.Value;
                paras[35].Value = item.DocPartIntC.Value;
                paras[36].Value = item.DocPartFloatA.Value;
                paras[37].Value = item.DocPartFloatB.Value;
                paras[38].Value = item.DocPartFloatC.Value;
                paras[39].Value = item.DocPartStrA.Value;

                paras[40].Value = item.DocPartStrB.Value;
                paras[41].Value = item.DocPartStrC.Value;
                paras[42].Value = item.JSFont.Value;
                // PartId at index 43 fills the last placeholder of both the INSERT column list and
                // the UPDATE WHERE clause.
                paras[43].Value = item.PartId.Value;
                paras[44].Value = item.EntityId.Value;

                // The statement runs against the Access connection string chosen by connStrEnum;
                // DBAccess.ExecuteSql receives the statement text and the filled array.
                DBAccess.ExecuteSql(strSql0.ToString(), ConnString.Instance.GetAccessConnStr(connStrEnum), paras);
            }
            else
            {
                // The SQL Server path declares the same parameters in the same order, with
                // SqlDbType types: Int with size 4, Float for the doubles, and NVarChar without a
                // size for the strings.
                SqlParameter[] paras =   {
                                                //[ZP_DOCPART] - 样式管理表
                                                new SqlParameter("@cShows", SqlDbType.Int,4),
                                                new SqlParameter("@EditId", SqlDbType.Int,4),
                                                new SqlParameter("@CssClass", SqlDbType.Int,4),
                                                new SqlParameter("@gDate", SqlDbType.DateTime),
                                            
                                                new SqlParameter("@DocId", SqlDbType.NVarChar),
                                                new SqlParameter("@PartName", SqlDbType.NVarChar),
                                                new SqlParameter("@Title", SqlDbType.NVarChar),
                                                new SqlParameter("@Fonts", SqlDbType.NVarChar),
                                                new SqlParameter("@FontColor", SqlDbType.NVarChar),

                                                new SqlParameter("@PartDock", SqlDbType.Int,4),
                                                new SqlParameter("@TextType", SqlDbType.Int,4),
                                                new SqlParameter("@Align", SqlDbType.Int,4),
                                                new SqlParameter("@Unit", SqlDbType.Float),
                                                new SqlParameter("@Position", SqlDbType.Int,4),

                                                new SqlParameter("@Shape", SqlDbType.Int,4),  
                                                new SqlParameter("@Bold", SqlDbType.Int,4),
                                                new SqlParameter("@Italic", SqlDbType.Int,4),
                                                new SqlParameter("@Underlined", SqlDbType.Int,4),
                                                new SqlParameter("@PartTop", SqlDbType.Float),

                                                new SqlParameter("@PartLeft", SqlDbType.Float),
                                                new SqlParameter("@PartRight", SqlDbType.Float), 
                                                new SqlParameter("@PartWidth", SqlDbType.Float),
                                                new SqlParameter("@PartHeight", SqlDbType.Float),  
                                                new SqlParameter("@FontSize", SqlDbType.Float),

                                                new SqlParameter("@Indent", SqlDbType.Float),
                                                new SqlParameter("@RowMargin", SqlDbType.Float),
                                                new SqlParameter("@FontMargin", SqlDbType.Float), 
                                                new SqlParameter("@Before", SqlDbType.Float),  
                                                new SqlParameter("@After", SqlDbType.Float),

                                                new SqlParameter("@BoxMargin", SqlDbType.Float), 
                                                new SqlParameter("@Rotation", SqlDbType.Int,4), 
                                                new SqlParameter("@Alpha", SqlDbType.Int,4),
                                                new SqlParameter("@TextLR", SqlDbType.Int,4),
 
                                                new SqlParameter("@DocPartIntA", SqlDbType.Int,4),
                                                new SqlParameter("@DocPartIntB", SqlDbType.Int,4),
                                                new SqlParameter("@DocPartIntC", SqlDbType.Int,4),
                                                new SqlParameter("@DocPartFloatA", SqlDbType.Float),
                                                new SqlParameter("@DocPartFloatB", SqlDbType.Float),

                                                new SqlParameter("@DocPartFloatC", SqlDbType.Float),  
                                                new SqlParameter("@DocPartStrA", SqlDbType.NVarChar),
                                                new SqlParameter("@DocPartStrB", SqlDbType.NVarChar),
                                                new SqlParameter("@DocPartStrC", SqlDbType.NVarChar),
                                                new SqlParameter("@JSFont", SqlDbType.Int,4),

                                                new SqlParameter("@PartId", SqlDbType.NVarChar),   
                                                new SqlParameter("@EntityId", SqlDbType.Int,4)  
                                             };

                // The values are assigned exactly as in the OleDb branch. Keep the two blocks in
                // step, so that a field added to one path is also written by the other.
                paras[0].Value = item.cShows.Value;
                paras[1].Value = item.EditId.Value;
                paras[2].Value = item.CssClass.Value;
                paras[3].Value = item.gDate.Value;
                paras[4].Value = item.DocId.Value;
                paras[5].Value = item.PartName.Value;
                paras[6].Value = item.Title.Value;
                paras[7].Value = item.Fonts.Value;
                paras[8].Value = item.FontColor.Value;
                paras[9].Value = item.PartDock.Value;

                paras[10].Value = item.TextType.Value;
                paras[11].Value = item.Align.Value;
                paras[12].Value = item.Unit.Value;
                paras[13].Value = item.Position.Value;
                paras[14].Value = item.Shape.Value;
                paras[15].Value = item.Bold.Value;
                paras[16].Value = item.Italic.Value;
                paras[17].Value = item.Underlined.Value;
                paras[18].Value = item.PartTop.Value; 
                paras[19].Value = item.PartLeft.Value;
 
                paras[20].Value = item.PartRight.Value;
                paras[21].Value = item.PartWidth.Value;
                paras[22].Value = item.PartHeight.Value;
                paras[23].Value = item.FontSize.Value;
                paras[24].Value = item.Indent.Value;
                paras[25].Value = item.RowMargin.Value;
                paras[26].Value = item.FontMargin.Value;
                paras[27].Value = item.Before.Value;
                paras[28].Value = item.After.Value;
                paras[29].Value = item.BoxMargin.Value;

                paras[30].Value = item.Rotation.Value;
                paras[31].Value = item.Alpha.Value;
                paras[32].Value = item.TextLR.Value;
                paras[33].Value = item.DocPartIntA.Value;
                paras[34].Value = item.DocPartIntB.Value;
                paras[35].Value = item.DocPartIntC.Value;
                paras[36].Value = item.DocPartFloatA.Value;
                paras[37].Value = item.DocPartFloatB.Value;
                paras[38].Value = item.DocPartFloatC.Value;
                paras[39].Value = item.DocPartStrA.Value;

                paras[40].Value = item.DocPartStrB.Value;
                paras[41].Value = item.DocPartStrC.Value;
                paras[42].Value = item.JSFont.Value;
                paras[43].Value = item.PartId.Value;
                paras[44].Value = item.EntityId.Value;

                // The statement runs on SQL Server with the connection string chosen by
                // connStrEnum.
                DbHelperSQL.ExecuteSql(strSql0.ToString(), ConnString.Instance.GetSqlConnStr(connStrEnum), paras);
            
            }
        }

        /// <summary>
        /// 功能： 更新样式管理表数据
        /// </summary>
        /// <param name=”item”></param>
        public static void UpdateZpDocPart(BriveNex.ZpDocPart item, bool IsNewAdd, bool SetOleDb)
        {
            // Fixes the connection selector to 2, the same value that the DbEngine calls in this
            // file pass.
            UpdateZpDocPart(item, IsNewAdd, 2, SetOleDb);
        }

        /// <summary>
        /// 功能： 更新样式管理表数据
        /// </summary>
        /// <param name=”item”></param>
        public static void UpdateZpDocPart(BriveNex.ZpDocPart item, bool IsNewAdd)
        {
            // The provider is read from ConnString.Instance.SetOleDb on each call, so changing
            // that setting redirects later saves without touching the callers.
            UpdateZpDocPart(item, IsNewAdd, 2,ConnString.Instance.SetOleDb);
        }

        /// <summary>
        /// Despite the name, this overload always inserts, because it passes IsNewAdd as true.
        /// Calling it for a row that already exists adds a second row instead of updating the
        /// first.
        /// </summary>
        public static void UpdateZpDocPart(BriveNex.ZpDocPart item)
        {
            UpdateZpDocPart(item, true, 2, ConnString.Instance.SetOleDb);
        }

        /// <summary>
        /// 功能： 删除样式管理表数据
        /// </summary>
        /// <param name=”PartId”>DocPart栏目唯一ID</param>
        public static void DelZpDocPart(string PartId)
        {
            // A null PartId becomes an empty string, and each single quote is doubled before the
            // value is wrapped in quotes. For example, a'b becomes the filter PartId='a''b'.
            DbEngine.Delete("PartId='" + (PartId ?? "").Replace("'", "''") + "'", "Zp_DocPart", 2);
        }

        public static void DelZpDocPart(int EntityId)
        {
            // EntityId is an int, so it is appended unquoted; for example, 15 gives the filter
            // EntityId=15.
            DbEngine.Delete("EntityId=" + EntityId, "Zp_DocPart", 2);
        }

        /// <summary>
        /// 功能： 获取指定EntityId的Css
        /// </summary>
        public static BriveNex.ZpCssClass GetZpCssClassSingle(int EntityId)
        {
            // A blank ZpCssClass is returned when no row matches, so callers receive an empty
            // object rather than null and must check its fields to tell that nothing was found.
            BriveNex.ZpCssClass item = new BriveNex.ZpCssClass();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_CssClass ");
            // EntityId is an int, so the number is placed straight into the query text.
            strSql.Append(" where [EntityId]= " + EntityId);

            // GetList receives the same connection selector 2, and only the first table of the
            // returned DataSet is read.
            DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];

            // When a row is found, the mapping is left to the DataTable overload, which reads only
            // the first row.
            if (dt.Rows.Count > 0)
                item = GetZpCssClassSingle(dt);

            return item;
        }


        /// <summary>
        /// 功能： 获取指定ClassId的样式
        /// </summary>
        public static BriveNex.ZpCssClass GetZpCssClassSingle(string ClassId)
        {
            BriveNex.ZpCssClass item = new BriveNex.ZpCssClass();

            int classId;
            // A ClassId that is null or not a whole number leaves classId at 0; for example, "abc"
            // produces the filter [ClassId]=0.
            int.TryParse(ClassId, out classId);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_CssClass ");
            // Because only the parsed int reaches the query text, the string argument itself never
            // appears in the SQL.
            strSql.Append(" where [ClassId]=" + classId);

            DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];

            if (dt.Rows.Count > 0)
                item = GetZpCssClassSingle(dt);

            return item;
        }


        /// <summary>
        /// 功能： 获取指定ClassId和WebId的样式
        /// </summary>
        public static BriveNex.ZpCssClass GetZpCssClassSingle(string ClassId,string WebId)
        {
            BriveNex.ZpCssClass item = new BriveNex.ZpCssClass();

            int classId;
            // Both arguments are parsed on their own, each falling back to 0; for example, ("12",
            // "x") queries ClassId 12 with WebId 0.
            int.TryParse(ClassId, out classId);
            int webId;
            int.TryParse(WebId, out webId);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_CssClass ");
            // "top 1" with no ORDER BY means that when several rows share this ClassId and WebId,
            // the database's own order decides which one is returned.
            strSql.Append(" where [ClassId]=" + classId + " and WebId =" + webId);

            // The query runs through DbEngine.GetList with selector 2, like the other lookups in
            // this file.
            DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];

            if (dt.Rows.Count > 0)
                item = GetZpCssClassSingle(dt);

            return item;
        }

        /// <summary>
        /// 功能： 获取数据表首行的样式
        /// </summary>
        public static BriveNex.ZpCssClass GetZpCssClassSingle(DataTable dt)
        {
            // An empty table yields a blank ZpCssClass, matching what the lookup overloads return
            // when nothing is found.
            ZpCssClass item = new ZpCssClass(); 

            if (dt.Rows.Count > 0)
            {
                // Only the first row is mapped; any further rows in the table are ignored.
                DataRow row = dt.Rows[0];
                // The row-to-object mapping is done by ZpCssClassItem, which is reached through
                // Instance because it is an instance method.
                item = Instance.ZpCssClassItem(row);
            }
            return item;
        }

        /// <summary>
        /// Turns every row of the table into a ZpCssClass, in table order; an empty table gives an
        /// empty list rather than null.
        /// </summary>
        public static TEntityList<ZpCssClass> GetZpCssClass(DataTable dt)
        {
            TEntityList<BriveNex.ZpCssClass> items = new TEntityList<ZpCssClass>();

            if (dt.Rows.Count > 0)
            {
                // Select with an empty filter returns every row of the table.
                DataRow[] drs = dt.Select("");

                foreach (DataRow row in drs)
                {
                    BriveNex.ZpCssClass css = new ZpCssClass();
                    // The object created on the line above is replaced by the mapped result; only
                    // the mapped object is added to the list.
                    css = Instance.ZpCssClassItem(row);
                    items.Add(css);
                }
            }

            return items;
        }

        /// <summary>
        /// 功能： 获取所有数据
        /// </summary>
        public static TEntityList<BriveNex.ZpCssClass> GetZpCssClass(int WebId)
        {
            // An empty list is returned when the query finds no rows.
            TEntityList<BriveNex.ZpCssClass> items = new TEntityList<BriveNex.ZpCssClass>();

            StringBuilder strSql = new StringBuilder();
            // Only rows with EditId below 32 belong to the given WebId's list; for example, a row
            // with EditId 31 is included and one with EditId 32 is left out.
            strSql.Append("EditId < 32 and WebId=" + WebId);

            // The filter is appended after "Where" to build the full SELECT, which then runs with
            // selector 2.
            DataTable dt = DbEngine.GetList("select * from Zp_CssClass Where " + strSql.ToString(), 2).Tables[0];

            // When rows exist, the mapping is left to the DataTable overload.
            if (dt.Rows.Count > 0)
                items = GetZpCssClass(dt);

            return items;


        }

        /// <summary>
        /// Maps one Zp_CssClass row into a ZpCssClass. A NULL column becomes a default: an empty
        /// string for text, 0 for numbers, and the current time for gDate. A column that is missing
        /// from the row makes IsNull throw, so the query must return all of these columns.
        /// </summary>
        protected ZpCssClass ZpCssClassItem(DataRow row)
        {
            ZpCssClass item = new ZpCssClass(); 

            // Text columns are taken through ToString, so a value of any column type is stored as
            // its string form.
            item.cName.Value = !row.IsNull("cName") ? row["cName"].ToString() : "";
            item.Title.Value = !row.IsNull("Title") ? row["Title"].ToString() : "";
            item.cOtherUrl.Value = !row.IsNull("cOtherUrl") ? row["cOtherUrl"].ToString() : "";
            item.cLogo.Value = !row.IsNull("cLogo") ? row["cLogo"].ToString() : "";
            // A NULL gDate is filled with DateTime.Now at the moment of reading. Two reads of the
            // same row can therefore give different dates, and the value says nothing about when
            // the row was saved.
            item.gDate.Value = !row.IsNull("gDate") ? DateTime.Parse(row["gDate"].ToString()) : DateTime.Now;

            // Integer columns are parsed from their text. A value whose text is not a whole
            // number, such as 1.5, throws a FormatException instead of falling back to 0.
            item.cShows.Value = !row.IsNull("cShows") ? int.Parse(row["cShows"].ToString()) : 0;
            item.cOrder.Value = !row.IsNull("cOrder") ? int.Parse(row["cOrder"].ToString()) : 0;
            item.cParentId.Value = !row.IsNull("cParentId") ? int.Parse(row["cParentId"].ToString()) : 0;
            item.WebId.Value = !row.IsNull("WebId") ? int.Parse(row["WebId"].ToString()) : 0;

            item.EditId.Value = !row.IsNull("EditId") ? int.Parse(row["EditId"].ToString()) : 0; 
            item.ClassId.Value = !row.IsNull("ClassId") ? int.Parse(row["ClassId"].ToString()) : 0;
            item.EntityId.Value = !row.IsNull("EntityId") ? int.Parse(row["EntityId"].ToString()) : 0;
 
            // Align, like the other int fields, is 0 both when stored as 0 and when the column is
            // NULL, so the two cases cannot be told apart after reading.
            item.Align.Value = !row.IsNull("Align") ? int.Parse(row["Align"].ToString()) : 0;
 
            item.JSFont.Value = !row.IsNull("JSFont") ? int.Parse(row["JSFont"].ToString()) : 0;

              //基础项
            item.Fonts.Value = !row.IsNull("Fonts") ? row["Fonts"].ToString() : string.Empty;
            // FontColor is kept as text exactly as stored; no format is checked here.
            item.FontColor.Value = !row.IsNull("FontColor") ? row["FontColor"].ToString() : string.Empty;
            item.Bold.Value = !row.IsNull("Bold") ? int.Parse(row["Bold"].ToString()) : 0;
            item.Italic.Value = !row.IsNull("Italic") ? int.Parse(row["Italic"].ToString()) : 0;
            item.Underlined.Value = !row.IsNull("Underlined") ? int.Parse(row["Underlined"].ToString()) : 0;
            // Floating-point columns are parsed from their text with double.Parse, so the stored
            // value's string form must be numeric under the current culture's format.
            item.FontSize.Value = !row.IsNull("FontSize") ? double.Parse(row["FontSize"].ToString()) : 0;
            item.Indent.Value = !row.IsNull("Indent") ? double.Parse(row["Indent"].ToString()) : 0;
            item.RowMargin.Value = !row.IsNull("RowMargin") ? double.Parse(row["RowMargin"].ToString()) : 0;
            item.FontMargin.Value = !row.IsNull("FontMargin") ? double.Parse(row["FontMargin"].ToString()) : 0;
            item.Before.Value = !row.IsNull("Before") ? double.Parse(row["Before"].ToString()) : 0;
            item.After.Value = !row.IsNull("After") ? double.Parse(row["After"].ToString()) : 0;
            item.BoxMargin.Value = !row.IsNull("BoxMargin") ? double.Parse(row["BoxMargin"].ToString()) : 0;


            //扩展属性
            item.CssFloatA.Value = !row.IsNull("CssFloatA") ? double.Parse(row["CssFloatA"].ToString()) : 0;
            // The CssFloat, CssInt and CssStr extension columns follow the same NULL-to-default
            // rules as the base fields above.
            item.CssFloatB.Value = !row.IsNull("CssFloatB") ? double.Parse(row["CssFloatB"].ToString()) : 0;
            item.CssFloatC.Value = !row.IsNull("CssFloatC") ? double.Parse(row["CssFloatC"].ToString()) : 0;
            item.CssIntA.Value = !row.IsNull("CssIntA") ? int.Parse(row["CssIntA"].ToString()) : 0;
            item.CssIntB.Value = !row.IsNull("CssIntB") ? int.Parse(row["CssIntB"].ToString()) : 0;

            item.CssIntC.Value = !row.IsNull("CssIntC") ? int.Parse(row["CssIntC"].ToString()) : 0;
            item.CssStrA.Value = !row.IsNull("CssStrA") ? row["CssStrA"].ToString() : "";
            item.CssStrB.Value = !row.IsNull("CssStrB") ? row["CssStrB"].ToString() : "";
            item.CssStrC.Value = !row.IsNull("CssStrC") ? row["CssStrC"].ToString() : "";
            // The object is always fully populated: every field read here holds either the stored
            // value or its default.
            return item;
        }
        #endregion
    }
}
