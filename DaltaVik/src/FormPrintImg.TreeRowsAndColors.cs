/*
 * Turns family-tree rows into fixed-width print rows and stores them in the ZpPrintTree table.
 * PrintbindCterr visits each class in the order read from zp_class and splits its generations into
 * windows of at most rowsnum columns. PrintDropChildItem then recurses down each person's
 * children, filling the shared arrays TArrayline (connector codes) and TArrayNameCode (one person
 * per column). Each time a branch ends, XMLsave copies both arrays into a ZpPrintTree record that
 * is appended to ZpTreeData; ZpTreeToDataTable writes those records to the table, folds rows
 * holding a single person under a connector into an earlier row, and returns the result. The walk
 * relies on fields shared across these calls, chiefly strzpclassid, eranum, eranum2, Yesyt and
 * rowsnum, which PrintbindCterr sets before it calls the helpers. The click handlers at the end
 * let the user pick a colour for each label and save it to the application settings.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Data.SqlClient;
using System.Data.OleDb;
using BriveNex;
using DbHelper;

namespace DaltaVik
{
    public partial class FormPrintImg : System.Windows.Forms.Form
    {
        #region 打世系树
        /// <summary>
        /// Builds ZpTreeData records for every class found in dtree. dtree holds the rows being
        /// laid out, and dtreeP is passed on to PrintDropChildItem so it can pick up children
        /// recorded under other classes. If the class lookup fails, nothing is built and the method
        /// returns after showing a message.
        /// </summary>
        private void PrintbindCterr(DataTable dtree, DataTable dtreeP)
        {
            // Both arrays are 21 wide, indexes 0 to 20, to match the Line0..Line20 and
            // NameCode0..NameCode20 fields that XMLsave copies. Every slot starts as "0" (no
            // connector) or an empty name.
            TArrayline = new string[21];
            TArrayNameCode = new string[21];
            for (int ii = 0; ii <= 20; ii++)
            {
                TArrayline[ii] = "0";
                TArrayNameCode[ii] = "";
            }
            // An empty dtree builds no rows and only leaves the arrays reset.
            if (dtree.Rows.Count > 0)
            {
                // An empty filter selects every row; this pass only collects the distinct class
                // ids.
                DataRow[] ret = dtree.Select("");
                //添加世代
                List<string> lis = new List<string>();
                DataTable dtClasses = new DataTable();
                try
                {
                    foreach (DataRow dr in ret)
                    {
                        // Ids are trimmed before the duplicate check, so ids that differ only by
                        // surrounding spaces count as one.
                        if (lis.IndexOf(dr["zpclassid"].ToString().Trim()) == -1)
                        {
                            lis.Add(dr["zpclassid"].ToString().Trim());
                        }
                    }
                    // The ids are joined unquoted into the IN list, so they must be numeric. The
                    // list is never empty, because dtree has at least one row here. The query's
                    // PrintcShows ordering decides the order in which classes are printed.
                    dtClasses = DbEngine.GetList("select classid from zp_class where classid in(" + string.Join(",", lis.ToArray()) + ") order by PrintcShows", 2, true).Tables[0];
                }
                catch (Exception ex)
                {
                    // When radioButtonMsgYes is checked, this waits half a second and aborts the
                    // thread field before reporting. Any failure in that step is swallowed, so the
                    // message box still appears.
                    try
                    {
                        if (radioButtonMsgYes.Checked)
                        {
                            Thread.Sleep(500);
                            thread.Abort();
                        }
                    }
                    catch { }
                    MessageBox.Show("计算多世系错误。" + "\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DataRow[] generationRows;
                DataRow[] classRows;
                DataRow[] childRows;
                // Classes are processed one after another in the order the query returned them,
                // and each one resets the generation range.
                foreach (DataRow dr in dtClasses.Select(""))
                {
                    #region 世系树
                    // These are all rows of the class, oldest generation first, so classRows[0]
                    // and the last row give the lowest and highest generation. The id is placed
                    // unquoted in the filter.
                    classRows = dtree.Select("zpclassid=" + dr["classid"].ToString().Trim(), dtree.Columns["eranumber"].ColumnName + " aSC");
                    // strzpclassid is the field that PrintDropChildItem filters on and that
                    // XMLsave stamps on every record.
                    strzpclassid = dr["classid"].ToString().Trim();
                    StartNumber = int.Parse(classRows[0]["eranumber"].ToString().Trim());
                    // eranumsum is the class's highest generation and the upper bound of the
                    // window loop.
                    eranumsum = int.Parse(classRows[classRows.Length - 1]["eranumber"].ToString().Trim());
                    eranum = StartNumber;
                    // Each pass handles one window of generations, from eranum to eranum2. The
                    // next window starts at eranum2, so two consecutive windows share their
                    // boundary generation.
                    do
                    {
                        // These are the named people of the window's first generation, in printid
                        // then PcShows order.
                        generationRows = dtree.Select("zpclassid = " + strzpclassid + " and eranumber ='" + eranum + "' and namecode <> '' and namecode NOT IS NULL", dtree.Columns["printid"].ColumnName + "," + dtree.Columns["PcShows"].ColumnName + " aSC");
                        Yesyt = true;
                        // Yesyt decides whether column 0 holds generation eranum (true) or is left
                        // for the generation before it, which shifts everyone one column right
                        // (false). For a class's first generation the choice comes from Is5F9Z.
                        if (eranum.Equals(int.Parse(classRows[0]["eranumber"].ToString().Trim())))
                        {
                            Yesyt = Is5F9Z;
                        }
                        if (generationRows.Length > 0)
                        {
                            //每页显示的代数,解决5世的gv1有4代
                            if (!eranum.Equals(int.Parse(classRows[0]["eranumber"].ToString().Trim())) & eranum > eranum2)
                            {
                                // A later window that starts past the previous window's end is
                                // drawn shifted one column. This happens once empty generations
                                // have been skipped by eranum++.
                                Yesyt = false;
                            }
                            // Example with rowsnum 5 and eranumsum 20. At eranum 1, 1+5-2 = 4 is
                            // below 20, so eranum2 is 5 when Yesyt is true (columns 0 to 4) or 4
                            // when false (column 0 kept for the generation above). At eranum 17,
                            // 17+3 = 20 is not below 20, so eranum2 is clamped to 20.
                            eranum2 = eranum + rowsnum - 2 < eranumsum ? (Yesyt ? rowsnum + eranum - 1 : rowsnum + eranum - 2) : eranumsum;
                            //画四代子世系******************************
                            for (int rs = 0; rs < generationRows.Length; rs++)
                            {
                                // Children are looked up across the whole of dtree, only to decide
                                // whether this person starts a branch.
                                childRows = dtree.Select("Fathercode = '" + generationRows[rs]["namecode"].ToString().Trim() + "'");
                                // ylength is the column of the window's first generation: 0
                                // normally, 1 when shifted.
                                int ylength = Yesyt ? 0 : 1;
                                if (childRows.Length > 0)
                                {
                                    TArrayNameCode[ylength] = generationRows[rs]["NameCode"].ToString().Trim();
                                    // eranumber minus eranum is 0 here, so the children are drawn
                                    // starting at column 1 + ylength.
                                    PrintDropChildItem(dtree, dtreeP, generationRows[rs]["namecode"].ToString().Trim(), int.Parse(generationRows[rs]["eranumber"].ToString().Trim()) - eranum + 1 + ylength, generationRows[rs]["cShows"].ToString());
                                }
                                else if (eranum == int.Parse(classRows[0]["eranumber"].ToString().Trim()))
                                {
                                    // A childless person in the class's first generation still
                                    // gets a row of their own. In later windows, a childless
                                    // person of the starting generation gets no row from this
                                    // loop.
                                    TArrayNameCode[ylength] = generationRows[rs]["NameCode"].ToString().Trim();
                                    XMLsave();
                                }
                            }

                            //同代无父代的人员
                            for (int sdes = eranum + 1; sdes <= eranum2; sdes++)
                            {
                                // People in later generations of the window with no father
                                // recorded become roots of their own branches. Each is placed at
                                // their generation's column, and their children are drawn from the
                                // next column.
                                generationRows = dtree.Select("zpclassid = " + strzpclassid + " and eranumber =" + sdes.ToString().Trim() + " and (fathercode = '' or fathercode IS NULL)", dtree.Columns["printid"].ColumnName + "," + dtree.Columns["PcShows"].ColumnName + " aSC");
                                if (generationRows.Length > 0)
                                {
                                    for (int rs = 0; rs < generationRows.Length; rs++)
                                    {
                                        // Example with eranum 5: a root in generation 7 sits in
                                        // column 2 when Yesyt is true, or column 3 when false. In
                                        // both cases the recursive call receives the next column,
                                        // 3 or 4.
                                        int ii = Yesyt ? sdes - eranum : sdes - eranum + 1;
                                        TArrayNameCode[ii] = generationRows[rs]["NameCode"].ToString().Trim();
                                        if (Yesyt)
                                        {
                                            PrintDropChildItem(dtree, dtreeP, generationRows[rs]["namecode"].ToString().Trim(), int.Parse(generationRows[rs]["eranumber"].ToString().Trim()) - eranum + 1, generationRows[rs]["cShows"].ToString());
                                        }
                                        else
                                        {
                                            PrintDropChildItem(dtree, dtreeP, generationRows[rs]["namecode"].ToString().Trim(), int.Parse(generationRows[rs]["eranumber"].ToString().Trim()) - eranum + 2, generationRows[rs]["cShows"].ToString());
                                        }
                                    }
                                }
                            }

                            //添加无显示的父代
                            List<string> fathercode = DbEngine.GetFieldsList("NameCode", "eranumber >=" + eranum + " and eranumber <" + eranum2, dtree);
                            // The fathercode list holds every NameCode from generation eranum up
                            // to, but not including, eranum2, taken across all of dtree. A person
                            // in the window whose father is not in that list has no ancestor drawn
                            // in this window, so they are started as a root like the fatherless
                            // people above.
                            for (int sdes = eranum + 1; sdes <= eranum2; sdes++)
                            {
                                generationRows = dtree.Select("zpclassid = " + strzpclassid + " and eranumber =" + sdes.ToString().Trim() + " and fathercode <> ''", dtree.Columns["printid"].ColumnName + "," + dtree.Columns["PcShows"].ColumnName + " aSC");
                                if (generationRows.Length > 0)
                                {
                                    for (int rs = 0; rs < generationRows.Length; rs++)
                                    {
                                        // The father code is compared untrimmed against the list.
                                        if (fathercode.IndexOf(generationRows[rs]["Fathercode"].ToString()) == -1)
                                        {
                                            int ii = Yesyt ? sdes - eranum : sdes - eranum + 1;
                                            TArrayNameCode[ii] = generationRows[rs]["NameCode"].ToString().Trim();
                                            if (Yesyt)
                                            {
                                                PrintDropChildItem(dtree, dtreeP, generationRows[rs]["namecode"].ToString().Trim(), int.Parse(generationRows[rs]["eranumber"].ToString().Trim()) - eranum + 1, generationRows[rs]["cShows"].ToString());
                                            }
                                            else
                                            {
                                                PrintDropChildItem(dtree, dtreeP, generationRows[rs]["namecode"].ToString().Trim(), int.Parse(generationRows[rs]["eranumber"].ToString().Trim()) - eranum + 2, generationRows[rs]["cShows"].ToString());
                                            }
                                        }
                                    }
                                }
                            }


                            // The next window starts at this window's last generation. The loop
                            // ends once eranum reaches eranumsum, so a class that spans a single
                            // generation runs the body once.
                            eranum = eranum2;
                        }
                        else
                        {
                            // A generation with no named people just advances by one. If eranum
                            // moves past eranum2 this way, Yesyt is cleared at the next generation
                            // that has people.
                            eranum++;
                        }
                    } while (eranum < eranumsum);
                    #endregion
                }
            }
        }
        /// <summary>
        /// 下代的内嵌子世系
        /// </summary>
        /// <param name="id"></param>
        /// <param name="length"></param>
        private void PrintDropChildItem(DataTable dtree, DataTable dtreeP, string id, int length, string cshows)
        {
            #region
            // Draws the children of id starting at column length and recurses into each child,
            // calling XMLsave whenever a branch ends. pc collects the EntityIds to draw, and name
            // collects the names of id's children recorded under other classes.
            List<string> pc = new List<string>();
            List<string> name = new List<string>();
            DataRow[] ret = null;

            //未加载的人
            DataRow[] _fatherds = dtreeP.Select("zpclassid <> " + strzpclassid + " and fathercode ='" + id + "'", "PcShows aSC");
            if (_fatherds.Length > 0)
            {
                foreach (DataRow dr in _fatherds)
                {
                    // Cross-class children with an empty Name are left out of both lists.
                    if (!string.IsNullOrEmpty(dr["Name"].ToString()))
                    {
                        pc.Add(dr["EntityId"].ToString().Trim());
                        name.Add(dr["Name"].ToString());
                    }
                }
                // These are id's children in this class whose generation lies inside the current
                // window.
                DataRow[] ids = dtree.Select("zpclassid = " + strzpclassid + " and (eranumber >=" + eranum + " AND eranumber <=" + eranum2 + ") and fathercode ='" + id + "' ", "PcShows aSC");
                if (ids.Length > 0)
                {
                    foreach (DataRow dr in ids)
                    {
                        // An in-class child whose name matches a cross-class child is kept only if
                        // it has children of its own in this class. Otherwise only the cross-class
                        // entry stays in pc.
                        if (name.IndexOf(dr["Name"].ToString()) == -1)
                        {
                            pc.Add(dr["EntityId"].ToString().Trim());
                        }
                        else if (DbEngine.Instance.Exists("FatherCode='" + dr["NameCode"].ToString() + "' and zpclassid = " + strzpclassid, dtree))
                        {
                            //有子代的
                            pc.Add(dr["EntityId"].ToString().Trim());
                        }
                    }
                }
                // "0" keeps the IN list well formed when nothing was collected; it then matches
                // only an EntityId of 0.
                string strid = pc.Count > 0 ? string.Join(",", pc.ToArray()) : "0";
                // The chosen children are reread from dtreeP, limited to EditId below 32 and
                // ordered by PcShows. Cross-class rows keep their own ZpClassId, which the loop
                // below checks.
                ret = dtreeP.Select("EditId < 32 and EntityId in(" + strid + ")", "PcShows aSC");
            }
            else
            {
                ret = dtree.Select("zpclassid = " + strzpclassid + " and (eranumber >=" + eranum + " AND eranumber <=" + eranum2 + ") and fathercode ='" + id + "' ", "PcShows aSC");
            }
            // No children means the branch ends here, so the row built so far is saved and both
            // arrays are replaced. Only the first rowsnum slots are reset to "0" and empty; slots
            // rowsnum to 20 stay null, and XMLsave copies them as null.
            if (ret.Length == 0)
            {
                //最后一行
                XMLsave();
                TArrayline = new string[21];
                TArrayNameCode = new string[21];
                for (int ii = 0; ii < rowsnum; ii++)
                {
                    TArrayline[ii] = "0";
                    TArrayNameCode[ii] = "";
                }
                return;
            }
            #endregion

            // lengthvalue[length] stays 1 while this column still has children to draw below the
            // current one. The loop below reads it for the columns to the left to decide which
            // ones need a line carried down to a later sibling.
            lengthvalue[length] = 1;
            int count2 = 0; //箭头线
            for (int i = 0; i < ret.Length; i++)
            {
                // For the last child, count2 becomes 1 and this column's pending flag is cleared.
                if (i == ret.Length - 1)
                {
                    count2 = 1; //特殊的上折线
                    lengthvalue[length] = 0;
                }

                if (ret.Length > 1)//多个子女
                {
                    // From the second child on, the row being filled follows the previous
                    // sibling's saved branch. Each column left of this one whose lengthvalue is
                    // still 1 gets a "3" vertical line. Example: for children A, B and C drawn at
                    // column 2, the rows of B and C get "3" in every column 0 or 1 that still has
                    // siblings to come.
                    if (i != 0)
                    {
                        for (int j = 0; j < length; j++)
                        {
                            if (lengthvalue[j] != 0 & ret.Length > 1)
                            {
                                TArrayline[j] = "3"; //平行线
                            }
                        }
                    }

                    // "2" is a branch to a child with more siblings below, "4" is the closing bend
                    // for the last sibling, and "1" is a lone child. ZpTreeToDataTable later looks
                    // for "3" and "4".
                    if (count2 != 1)
                    {
                        TArrayline[length] = "2"; //折线
                    }
                    else
                    {
                        TArrayline[length] = "4"; //特殊的上折线123
                    }
                }
                else
                {
                    TArrayline[length] = "1";
                }
                ///需要计算中间的代
                int kk = length;
                // upcount is the father's generation, read from dtp and parsed as an integer.
                int upcount = int.Parse(GetFieldValueforNamecode("EraNumber", ret[i]["FatherCode"].ToString().Trim()));
                int eranumber = int.Parse(ret[i]["eranumber"].ToString().Trim());
                ///同一个族系的才循环
                if (strzpclassid.Equals(ret[i]["ZpClassID"].ToString().Trim()))
                {
                    // Example: father in generation 3 (at or after eranum), child in generation 5,
                    // length 2. The father's code goes in column 2, length becomes 3 with line
                    // "1", and the child lands in column 3. Gaps whose father lies before the
                    // window are not bridged.
                    while (eranumber > upcount + 1 & upcount >= eranum)
                    {
                        TArrayNameCode[length] = ret[i]["FatherCode"].ToString().Trim();
                        length++;
                        eranumber--;
                        TArrayline[length] = "1";
                    }
                }
                // The child's code goes in whatever column remains after any gap was bridged.
                TArrayNameCode[length] = ret[i]["NameCode"].ToString().Trim();

                // A child from another class ends the row here. It is saved with the child in its
                // column and the arrays are reset as above, without recursing into the other
                // class.
                if (!ret[i]["ZpClassId"].ToString().Equals(strzpclassid))
                {
                    XMLsave();
                    TArrayline = new string[21];
                    TArrayNameCode = new string[21];
                    for (int ii = 0; ii < rowsnum; ii++)
                    {
                        TArrayline[ii] = "0";
                        TArrayNameCode[ii] = "";
                    }
                }
                else if (length < rowsnum)
                {
                    // Recursion continues only while this child's column is below rowsnum, so the
                    // deepest call draws at column rowsnum and goes no further. Exceptions from
                    // the recursive call are swallowed, so a failing branch does not stop its
                    // siblings.
                    try
                    {
                        PrintDropChildItem(dtree, dtreeP, ret[i]["namecode"].ToString().Trim(), length + 1, ret[i]["cShows"].ToString());
                    }
                    catch { }
                }
                // Restores the column for the next sibling, undoing any shift caused by bridged
                // generations.
                length = kk;
            }
        }
        #endregion
        #region 生成XML和数据库
        /// <summary>
        /// Snapshots the current arrays into a new ZpPrintTree record appended to ZpTreeData.
        /// OrderID gives each record a rising Id, and ZpTreeToDataTable later reads rows back in
        /// that order.
        /// </summary>
        private void XMLsave()
        {
            ZpPrintTree oZpPrintTree = new ZpPrintTree();
            oZpPrintTree.Id = OrderID.ToString();
            oZpPrintTree.ZpClassId = strzpclassid;
            oZpPrintTree.EraNumber = eranum.ToString();
            // When Yesyt is false, column 0 stands for the generation before eranum, so the
            // record's EraNumber is one lower.
            if (!Yesyt)
            {
                oZpPrintTree.EraNumber = Convert.ToString(eranum - 1);
            }
            // All 21 slots are copied whatever rowsnum is; slots left null by a reset stay null in
            // the record.
            oZpPrintTree.Line0 = TArrayline[0];
            oZpPrintTree.Line1 = TArrayline[1];
            oZpPrintTree.Line2 = TArrayline[2];
            oZpPrintTree.Line3 = TArrayline[3];
            oZpPrintTree.Line4 = TArrayline[4];
            oZpPrintTree.Line5 = TArrayline[5];
            oZpPrintTree.Line6 = TArrayline[6];
            oZpPrintTree.Line7 = TArrayline[7];
            oZpPrintTree.Line8 = TArrayline[8];
            oZpPrintTree.Line9 = TArrayline[9];
            oZpPrintTree.Line10 = TArrayline[10];
            oZpPrintTree.Line11 = TArrayline[11];
            oZpPrintTree.Line12 = TArrayline[12];
            oZpPrintTree.Line13 = TArrayline[13];
            oZpPrintTree.Line14 = TArrayline[14];
            oZpPrintTree.Line15 = TArrayline[15];
            oZpPrintTree.Line16 = TArrayline[16];
            oZpPrintTree.Line17 = TArrayline[17];
            oZpPrintTree.Line18 = TArrayline[18];
            oZpPrintTree.Line19 = TArrayline[19];
            oZpPrintTree.Line20 = TArrayline[20];

            oZpPrintTree.NameCode0 = TArrayNameCode[0];
            oZpPrintTree.NameCode1 = TArrayNameCode[1];
            oZpPrintTree.NameCode2 = TArrayNameCode[2];
            oZpPrintTree.NameCode3 = TArrayNameCode[3];
            oZpPrintTree.NameCode4 = TArrayNameCode[4];
            oZpPrintTree.NameCode5 = TArrayNameCode[5];
            oZpPrintTree.NameCode6 = TArrayNameCode[6];
            oZpPrintTree.NameCode7 = TArrayNameCode[7];
            oZpPrintTree.NameCode8 = TArrayNameCode[8];
            oZpPrintTree.NameCode9 = TArrayNameCode[9];
            oZpPrintTree.NameCode10 = TArrayNameCode[10];
            oZpPrintTree.NameCode11 = TArrayNameCode[11];
            oZpPrintTree.NameCode12 = TArrayNameCode[12];
            oZpPrintTree.NameCode13 = TArrayNameCode[13];
            oZpPrintTree.NameCode14 = TArrayNameCode[14];
            oZpPrintTree.NameCode15 = TArrayNameCode[15];
            oZpPrintTree.NameCode16 = TArrayNameCode[16];
            oZpPrintTree.NameCode17 = TArrayNameCode[17];
            oZpPrintTree.NameCode18 = TArrayNameCode[18];
            oZpPrintTree.NameCode19 = TArrayNameCode[19];
            oZpPrintTree.NameCode20 = TArrayNameCode[20];
            ZpTreeData.Add(oZpPrintTree);
            // The counter is never reset here, so Ids keep rising across classes and windows.
            OrderID++;
        }
        #region 将实体转换为DataTable形式
        /// <summary>
        /// 将实体转换为DataTable形式
        /// </summary>
        /// <param name="list">实体类对象</param>
        /// <returns></returns>
        public DataTable ConvertToDataTable(List<ZpPrintTree> list)
        {
            // Null or empty input gives null rather than an empty table. Columns come from
            // ZpPrintTree's public instance properties and are created while the first non-null
            // item is copied, so a list holding only nulls yields a table with no columns or rows.
            if (list == null || list.Count <= 0)
            {
                return null;
            }
            DataTable dt = new DataTable(typeof(ZpPrintTree).Name);

            PropertyInfo[] properties = typeof(ZpPrintTree).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

            foreach (ZpPrintTree t in list)
            {
                if (t == null)
                {
                    continue;
                }
                DataRow row = dt.NewRow();

                for (int i = 0, j = properties.Length; i < j; i++)
                {
                    PropertyInfo pi = properties[i];

                    string name = pi.Name;

                    if (dt.Columns[name] == null)
                    {
                        DataColumn column = new DataColumn(name, pi.PropertyType);

                        dt.Columns.Add(column);
                    }
                    // Each property value is stored as it is, in a column typed as the property's
                    // own type.
                    row[name] = pi.GetValue(t, null);
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
        /// <summary>
        /// Reads the FieldNames field of the dtp row with this NameCode, ignoring rows whose EditId
        /// is 32 or above.
        /// </summary>
        public string GetFieldValueforNamecode(string FieldNames, string NameCode)
        {
            return DbEngine.GetFieldName(FieldNames, "EditId < 32 and Namecode='" + NameCode + "'", dtp);
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
        /// empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Writes list into the ZpPrintTree table, merges single-person rows into earlier rows, and
        /// returns the table reread in Id order. It returns null for an empty list or on any error.
        /// </summary>
        public DataTable ZpTreeToDataTable(List<ZpPrintTree> list)
        {
            if (list == null || list.Count <= 0)
            {
                return null;
            }
            System.Data.DataTable dtYesonly = null;
            try
            {
                // Existing ZpPrintTree rows are deleted with an empty filter and the database is
                // compacted before the new records are inserted.
                DbEngine.Delete("", "ZpPrintTree", 2, true);
                ConnString.CompactZpAccess();
                List<string> sqlSelectlist = new List<string>();
                string sqlSelect = string.Empty;
                foreach (ZpPrintTree zpt in list)
                {
                    if (zpt == null)
                    {
                        continue;
                    }
                    // Id goes in unquoted as a number. Every other field is quoted and passed
                    // through SqlText, so null fields become empty strings in the table.
                    sqlSelect = "Insert Into ZpPrintTree ([Id],[ZpClassId],[EraNumber],[Line0],[Line1],[Line2],[Line3],[Line4],[Line5],[Line6],[Line7],[Line8],[Line9],[Line10],[Line11],[Line12],[Line13],[Line14],[Line15],[Line16],[Line17],[Line18],[Line19],[Line20],[NameCode0],[NameCode1],[NameCode2],[NameCode3],[NameCode4],[NameCode5],[NameCode6],[NameCode7],[NameCode8],[NameCode9],[NameCode10],[NameCode11],[NameCode12],[NameCode13],[NameCode14],[NameCode15],[NameCode16],[NameCode17],[NameCode18],[NameCode19],[NameCode20]) Values ("
                        + zpt.Id + ",'"
                        + SqlText(zpt.ZpClassId) + "','"
                        + SqlText(zpt.EraNumber) + "','"
                        + SqlText(zpt.Line0) + "','"
                        + SqlText(zpt.Line1) + "','"
                        + SqlText(zpt.Line2) + "','"
                        + SqlText(zpt.Line3) + "','"
                        + SqlText(zpt.Line4) + "','"
                        + SqlText(zpt.Line5) + "','"
                        + SqlText(zpt.Line6) + "','"
                        + SqlText(zpt.Line7) + "','"
                        + SqlText(zpt.Line8) + "','"
                        + SqlText(zpt.Line9) + "','"
                        + SqlText(zpt.Line10) + "','"
                        + SqlText(zpt.Line11) + "','"
                        + SqlText(zpt.Line12) + "','"
                        + SqlText(zpt.Line13) + "','"
                        + SqlText(zpt.Line14) + "','"
                        + SqlText(zpt.Line15) + "','"
                        + SqlText(zpt.Line16) + "','"
                        + SqlText(zpt.Line17) + "','"
                        + SqlText(zpt.Line18) + "','"
                        + SqlText(zpt.Line19) + "','"
                        + SqlText(zpt.Line20) + "','"
                        + SqlText(zpt.NameCode0) + "','"
                        + SqlText(zpt.NameCode1) + "','"
                        + SqlText(zpt.NameCode2) + "','"
                        + SqlText(zpt.NameCode3) + "','"
                        + SqlText(zpt.NameCode4) + "','"
                        + SqlText(zpt.NameCode5) + "','"
                        + SqlText(zpt.NameCode6) + "','"
                        + SqlText(zpt.NameCode7) + "','"
                        + SqlText(zpt.NameCode8) + "','"
                        + SqlText(zpt.NameCode9) + "','"
                        + SqlText(zpt.NameCode10) + "','"
                        + SqlText(zpt.NameCode11) + "','"
                        + SqlText(zpt.NameCode12) + "','"
                        + SqlText(zpt.NameCode13) + "','"
                        + SqlText(zpt.NameCode14) + "','"
                        + SqlText(zpt.NameCode15) + "','"
                        + SqlText(zpt.NameCode16) + "','"
                        + SqlText(zpt.NameCode17) + "','"
                        + SqlText(zpt.NameCode18) + "','"
                        + SqlText(zpt.NameCode19) + "','"
                        + SqlText(zpt.NameCode20) + "');";
                    sqlSelectlist.Add(sqlSelect);
                }
                if (sqlSelectlist.Count > 0)
                {
                    // All inserts are sent in one call.
                    DbEngine.GetList(sqlSelectlist, 2, true);
                }
                //进来做处理
                sqlSelectlist = new List<string>();
                List<string> delid = new List<string>();
                // Rows are reread ordered by Id, so their positions follow the order in which
                // XMLsave created them.
                DataTable dtpbreak = DbEngine.GetList("select * from ZpPrintTree order by Id", 2, true).Tables[0];
                if (dtpbreak.Rows.Count > 0)
                {
                    // Setting oldid to the last row's Id means "no merge target": no row has a
                    // larger Id, so oldid < nowid cannot hold. Every branch that finds no target
                    // falls back to this value.
                    int oldid = int.Parse(dtpbreak.Rows[dtpbreak.Rows.Count - 1]["Id"].ToString());
                    // lastMergedColumn is 0 while the previous row was not merged.
                    int lastMergedColumn = 0;
                    // The scan starts at the third row, so rows 0 and 1 are never treated as
                    // continuations. prevIndex = i - 1 always points at a real earlier row.
                    for (int i = 2; i < dtpbreak.Rows.Count; i++)
                    {
                        int nowid = int.Parse(dtpbreak.Rows[i]["Id"].ToString());
                        int singleColumn = 0;
                        // singleColumn ends up as the column index of the only non-empty NameCode in this
                        // row. It is reset to 0 when a second one appears or when the only one
                        // sits in column 0. A row with singleColumn > 0 holds just one person, split off
                        // from a branch drawn on an earlier row.
                        for (int ij = 0; ij < rowsnum; ij++)
                        {
                            if (singleColumn == 0)
                            {
                                if (!string.IsNullOrEmpty(dtpbreak.Rows[i]["NameCode" + ij.ToString()].ToString()))
                                {
                                    singleColumn = ij;
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(dtpbreak.Rows[i]["NameCode" + ij.ToString()].ToString()))
                                {
                                    lastMergedColumn = singleColumn = 0;
                                    break;
                                }
                            }
                        }
                        // Only a lone person sitting under a "3" line or a "4" closing bend is
                        // folded upward; every other row stays where it is.
                        if (singleColumn > 0)
                        {
                            if (dtpbreak.Rows[i]["Line" + singleColumn.ToString()].ToString().Equals("3") | dtpbreak.Rows[i]["Line" + singleColumn.ToString()].ToString().Equals("4"))
                            {
                                // Example: rows 5 to 7 carry "3" in column 3, and row 8 is a lone
                                // person there, so the walk sets oldid to 5 and row 8 merges into
                                // row 5. Row 9, also lone in column 3, finds row 8 merged, row 6
                                // not merged and the same column, so oldid moves to 6 and row 9
                                // merges there.
                                int prevIndex = i - 1;
                                if (dtpbreak.Rows[prevIndex]["Line" + singleColumn.ToString()].ToString().Equals("3"))
                                {
                                    // This walks back over the run of "3" lines above, so oldid
                                    // ends on the topmost row of that run, where the merged name
                                    // will be placed. Nothing stops prevIndex at 0, so the row above
                                    // index 0 must not also carry "3" in that column.
                                    while (dtpbreak.Rows[prevIndex]["Line" + singleColumn.ToString()].ToString().Equals("3"))
                                    {
                                        oldid = int.Parse(dtpbreak.Rows[prevIndex]["Id"].ToString());
                                        prevIndex--;
                                        continue;
                                    }
                                }
                                else if (delid.IndexOf(dtpbreak.Rows[prevIndex]["Id"].ToString()) != -1 & delid.IndexOf(Convert.ToString(oldid + 1)) == -1 & singleColumn.Equals(lastMergedColumn))
                                {
                                    //两个同代的页面比较
                                    oldid++;
                                }
                                else
                                {
                                    // No target was found, so the last merged column is forgotten
                                    // and oldid returns to the no-target value.
                                    lastMergedColumn = 0;
                                    oldid = int.Parse(dtpbreak.Rows[dtpbreak.Rows.Count - 1]["Id"].ToString());
                                }
                            }
                            else
                            {
                                lastMergedColumn = 0;
                                oldid = int.Parse(dtpbreak.Rows[dtpbreak.Rows.Count - 1]["Id"].ToString());
                            }
                        }
                        else
                        {
                            lastMergedColumn = 0;
                            oldid = int.Parse(dtpbreak.Rows[dtpbreak.Rows.Count - 1]["Id"].ToString());
                        }

                        // A merge happens only when the target row lies above the current row.
                        if (oldid < nowid)
                        {
                            // A "4" bend moves to the target as "8" together with the person's
                            // name. Rows strictly between the target and this row get "0" in that
                            // column, so no line is drawn below the new end.
                            if (dtpbreak.Rows[i]["Line" + singleColumn.ToString()].ToString().Equals("4"))
                            {
                                //回头折线的
                                sqlSelect = "UPDATE ZpPrintTree Set Line" + singleColumn.ToString() + "='8',NameCode" + singleColumn.ToString() + "='" + SqlText(dtpbreak.Rows[i]["NameCode" + singleColumn.ToString()].ToString()) + "' Where Id =" + oldid + ";";
                                sqlSelectlist.Add(sqlSelect);

                                sqlSelect = "UPDATE ZpPrintTree Set Line" + singleColumn.ToString() + "='0' Where Id >" + oldid + " and Id <" + nowid + ";";
                                sqlSelectlist.Add(sqlSelect);
                            }
                            else
                            {
                                //添加多代的直线
                                sqlSelect = "UPDATE ZpPrintTree Set Line" + singleColumn.ToString() + "='6',NameCode" + singleColumn.ToString() + "='" + SqlText(dtpbreak.Rows[i]["NameCode" + singleColumn.ToString()].ToString()) + "' Where Id =" + oldid + ";";
                                // Otherwise the target gets "6" and the person's name, and the "3"
                                // lines between them are kept.
                                sqlSelectlist.Add(sqlSelect);
                            }
                            // lastMergedColumn remembers the column just merged, so the next row can be
                            // compared against it in the same-generation branch above.
                            lastMergedColumn = singleColumn;
                            // The merged row is deleted after the scan. Updates and deletes are
                            // only queued, so every decision in the loop is based on the values as
                            // first read.
                            delid.Add(nowid.ToString());
                        }
                    }
                    if (sqlSelectlist.Count > 0)
                    {
                        DbEngine.GetList(sqlSelectlist, 2, true);
                    }
                    // Merged rows are removed by Id; the remaining Ids are not renumbered here.
                    if (delid.Count > 0)
                    {
                        DbEngine.Delete("Id in(" + string.Join(",", delid.ToArray()) + ")", "ZpPrintTree", 2, true);
                    }
                }
                // The final table reflects the queued updates and deletions.
                dtYesonly = DbEngine.GetList("select * from ZpPrintTree order by Id", 2, true).Tables[0];
            }
            catch (Exception ex)
            {
                // Same abort-then-report handling as in PrintbindCterr; the method then returns
                // null.
                try
                {
                    if (radioButtonMsgYes.Checked)
                    {
                        Thread.Sleep(500);
                        thread.Abort();
                    }
                }
                catch { }
                MessageBox.Show("族谱树内嵌计算错误。" + "\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dtYesonly = null;
            }
            return dtYesonly;
        }
        #endregion
        #endregion

        #region 保存颜色
        /// <summary>
        /// Lets the user pick a colour for labelColor0, applies it as the label's text colour and
        /// stores it in the labelColor0 setting. Cancel leaves both unchanged. Each handler below
        /// repeats this for its own label and setting.
        /// </summary>
        private void labelColor0_Click(object sender, EventArgs e)
        {
            // colorDialog1 is shared by all these handlers, so it opens on whatever colour was
            // last picked in any of them.
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor0.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor0 = colorDialog1.Color;
            // Settings are saved right away, so each pick is kept without a separate save step.
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor1_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor1.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor1 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor2_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor2.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor2 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor3_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor3.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor3 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor4_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor4.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor4 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor5_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor5.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor5 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor6_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor6.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor6 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor7_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor7.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor7 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// labelColor21 follows the same pattern, writing to the setting with the same name.
        /// </summary>
        private void labelColor21_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor21.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor21 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor8_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor8.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor8 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor9_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor9.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor9 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor10_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor10.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor10 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor11_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor11.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor11 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor12_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor12.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor12 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor13_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            labelColor13.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor13 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }

        private void labelColor14_Click(object sender, EventArgs e)
        {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            // As in every handler here, the label shows the new colour only after the dialog was
            // confirmed.
            labelColor14.ForeColor = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.labelColor14 = colorDialog1.Color;
            DaltaVik.Properties.Settings.Default.Save();
        }
        #endregion
    }
}
