/*
 * Builds the rows of a printed tree chart, whose people are linked by Fathercode and grouped by
 * generation, together with the table-of-contents entries. PrintXML resets the shared counters and
 * calls PrintbindCterr. PrintbindCterr walks each listed class's generations in page windows and
 * starts the recursive PrintDropChildItem from the roots. That recursion fills the shared
 * TArrayline and TArrayNameCode arrays, one slot per chart column, and calls XMLsave whenever a
 * row is complete. ConvertToDataTable turns the saved ZpPrintTree rows into dt. GetCatalog builds
 * dtCatalog from the dtgroup rows and assigns StrAllClassId, which PrintbindCterr reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

namespace BriveNex
{
    public partial class MyPrinter
    {
        /// <summary>
        /// Entry point for the tree print. Every counter reset here is shared with PrintbindCterr,
        /// PrintDropChildItem and XMLsave. Without these resets, a second run would continue the
        /// OrderID numbering and the page windows of the previous job and append to the old
        /// ZpTreeData.
        /// </summary>
        private void PrintXML()
        {
            ZpTreeData.Clear();
            // rowsnum is the number of chart columns a row may use. PrintDropChildItem only
            // recurses while the next column is below it, and the page window size is derived from
            // it. For example, BoxNumber 5 gives 6 columns.
            rowsnum = BoxNumber + 1;
            OrderID = 1;
            strzpclassid = string.Empty;
            StartNumber = 0;
            eranum = 0;
            eranumsum = 0;
            eranum2 = 0;
            Is5F9Z = false;
            // Is5F9Z is true only when BoxNumber is 4. In that case the first window of each class
            // puts its first generation in column 0; otherwise that window leaves column 0 free
            // (see Yesyt).
            if (BoxNumber.Equals(4)) { Is5F9Z = true; }
            PrintbindCterr(dtZ, dtp);
            // ConvertToDataTable returns null when no row was saved, so dt is null rather than an
            // empty table for an empty tree.
            dt = ConvertToDataTable(ZpTreeData);
        }
        /// <summary>
        /// 打印绑定树谱数据绑定
        /// </summary>
        private void PrintbindCterr(DataTable dtree, DataTable dtreeP)
        {
            // Both arrays describe one printed row. Slot i is chart column i: TArrayline holds the
            // connector code drawn there and TArrayNameCode holds the person code shown there. The
            // 31 slots match the Line0 to Line30 and NameCode0 to NameCode30 fields copied by
            // XMLsave.
            TArrayline = new string[31];        //标线
            TArrayNameCode = new string[31];    //树结构
            for (int i = 0; i <= 30; i++)
            {
                TArrayline[i] = "0";
                TArrayNameCode[i] = "";
            }
            #region
            // An empty tree table produces no rows at all, and ZpTreeData stays empty.
            if (dtree.Rows.Count > 0)
            {
                DataRow[] drs = dtree.Select("");
                //获取该树谱的分支名
                DataTable dtreeClass = new DataTable();
                try
                {
                    // Classes are taken from dtCAll, filtered by the comma-separated StrAllClassId
                    // and ordered by cShows, which fixes the order in which classes are printed.
                    // If the lookup throws, a message is shown and the whole print stops with no
                    // rows.
                    dtreeClass = DbEngine.GetDataTable("classid in(" + StrAllClassId + ")", "", dtCAll, "cShows");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("计算多世系错误。\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                drs = dtreeClass.Select("");
                foreach (DataRow dr in drs)
                {
                    // This class's rows are sorted by eranumber ascending, so the first row gives
                    // the smallest generation and the last row the largest. Every eranumber must
                    // parse as an int, or int.Parse throws.
                    DataRow[] drCur = dtree.Select("zpclassid=" + dr["classid"].ToString().Trim(), dtree.Columns["eranumber"].ColumnName + " aSC");
                    if (drCur.Length > 0)
                    {
                        strzpclassid = dr["classid"].ToString().Trim();
                        StartNumber = eranum = int.Parse(drCur[0]["eranumber"].ToString().Trim());
                        eranumsum = int.Parse(drCur[drCur.Length - 1]["eranumber"].ToString().Trim());
                        // Each pass handles one page window of generations, eranum through
                        // eranum2, and then sets eranum to eranum2, so consecutive windows share
                        // their boundary generation. A generation with no coded rows is skipped
                        // one step at a time.
                        do
                        {
                            // These are the people of the window's first generation who have a
                            // code, ordered by printid and then PcShows. They are drawn as roots
                            // in the first used column.
                            DataRow[] dr2 = dtree.Select("zpclassid = " + strzpclassid + " and eranumber ='" + eranum + "' and namecode <> '' and namecode NOT IS NULL", dtree.Columns["printid"].ColumnName + "," + dtree.Columns["PcShows"].ColumnName + " aSC");
                            Yesyt = true;
                            // Yesyt decides whether the window's first generation sits in column 0
                            // (true) or column 1 (false). When it is false, XMLsave records eranum
                            // - 1 as the row's generation, because column 0 then stands for the
                            // previous generation.
                            if (eranum.Equals(int.Parse(drCur[0]["eranumber"].ToString().Trim()))) { Yesyt = Is5F9Z; }
                            if (dr2.Length > 0)
                            {
                                #region
                                // After the first generation, a window whose start lies beyond the
                                // eranum2 left by the previous window moves its first generation
                                // to column 1. This happens, for example, after empty generations
                                // were skipped.
                                if (!eranum.Equals(int.Parse(drCur[0]["eranumber"].ToString().Trim()))) { if (eranum > eranum2) { Yesyt = false; } }
                                // Example: rowsnum 6, eranum 1 and eranumsum 20. Since 1+6-2 = 5
                                // is below 20, eranum2 is 6 when Yesyt holds (columns 0 to 5 for
                                // generations 1 to 6) and 5 when it does not (columns 1 to 5).
                                // Once the window would reach eranumsum, eranum2 is clamped to
                                // eranumsum, which also ends the do loop.
                                eranum2 = eranum + rowsnum - 2 < eranumsum ? (Yesyt ? rowsnum + eranum - 1 : rowsnum + eranum - 2) : eranumsum;
                                for (int j = 0; j < dr2.Length; j++)
                                {
                                    // dr3 only tests whether the person has any child in dtree,
                                    // regardless of class.
                                    DataRow[] dr3 = dtree.Select("Fathercode = '" + dr2[j]["namecode"].ToString().Trim() + "'");
                                    int startIndex = Yesyt ? 0 : 1;
                                    if (dr3.Length > 0)
                                    {
                                        TArrayNameCode[startIndex] = dr2[j]["NameCode"].ToString().Trim();
                                        // The row's eranumber equals eranum here, so the children
                                        // start at column startIndex + 1, right after the root.
                                        PrintDropChildItem(dtree, dtreeP, dr2[j]["namecode"].ToString().Trim(), int.Parse(dr2[j]["eranumber"].ToString().Trim()) - eranum + 1 + startIndex, dr2[j]["cShows"].ToString());
                                    }
                                    else if (eranum == int.Parse(drCur[0]["eranumber"].ToString().Trim()))
                                    {
                                        // A childless root gets a row of its own only in the
                                        // class's first generation. In later windows it is not
                                        // saved by this branch.
                                        TArrayNameCode[startIndex] = dr2[j]["NameCode"].ToString().Trim();
                                        XMLsave();
                                    }
                                }
                                // Later generations inside the window can hold people with no
                                // Fathercode. Each one becomes an extra root, placed in its own
                                // generation's column, with its children drawn from the next
                                // column.
                                for (int k = eranum + 1; k <= eranum2; k++)
                                {
                                    dr2 = dtree.Select("zpclassid = " + strzpclassid + " and eranumber =" + k + " and (fathercode = '' or fathercode IS NULL)", dtree.Columns["printid"].ColumnName + "," + dtree.Columns["PcShows"].ColumnName + " aSC");
                                    if (dr2.Length > 0)
                                    {
                                        for (int m = 0; m < dr2.Length; m++)
                                        {
                                            // Example: with eranum 1 and k 3, the person goes to
                                            // column 2 when Yesyt holds, or to column 3 when
                                            // column 0 is reserved. The depth passed to the
                                            // recursion is always this column plus one.
                                            int nodeIndex = Yesyt ? (k - eranum) : (k - eranum + 1);
                                            TArrayNameCode[nodeIndex] = dr2[m]["NameCode"].ToString().Trim();
                                            if (Yesyt)
                                            {
                                                PrintDropChildItem(dtree, dtreeP, dr2[m]["namecode"].ToString().Trim(), int.Parse(dr2[m]["eranumber"].ToString().Trim()) - eranum + 1, dr2[m]["cShows"].ToString());
                                            }
                                            else
                                            {
                                                PrintDropChildItem(dtree, dtreeP, dr2[m]["namecode"].ToString().Trim(), int.Parse(dr2[m]["eranumber"].ToString().Trim()) - eranum + 2, dr2[m]["cShows"].ToString());
                                            }
                                        }
                                    }
                                }
                                // This list holds the codes of everyone in this class from
                                // generation eranum up to, but not including, eranum2. The next
                                // loop draws, as extra roots, window members whose father is not
                                // in the list, such as a father from an earlier window or from
                                // another class.
                                List<string> list = DbEngine.GetFieldsList("NameCode", "zpclassid = " + strzpclassid + " and eranumber >=" + eranum + " and eranumber <" + eranum2, dtree);
                                for (int n = eranum + 1; n <= eranum2; n++)
                                {
                                    dr2 = dtree.Select("zpclassid = " + strzpclassid + " and eranumber =" + n + " and fathercode <> ''", dtree.Columns["printid"].ColumnName + "," + dtree.Columns["PcShows"].ColumnName + " aSC");
                                    if (dr2.Length > 0)
                                    {
                                        for (int idx = 0; idx < dr2.Length; idx++)
                                        {
                                            if (list.IndexOf(dr2[idx]["Fathercode"].ToString()) == -1)
                                            {
                                                int index = Yesyt ? (n - eranum) : (n - eranum + 1);
                                                TArrayNameCode[index] = dr2[idx]["NameCode"].ToString().Trim();
                                                if (Yesyt)
                                                {
                                                    PrintDropChildItem(dtree, dtreeP, dr2[idx]["namecode"].ToString().Trim(), int.Parse(dr2[idx]["eranumber"].ToString().Trim()) - eranum + 1, dr2[idx]["cShows"].ToString());
                                                }
                                                else
                                                {
                                                    PrintDropChildItem(dtree, dtreeP, dr2[idx]["namecode"].ToString().Trim(), int.Parse(dr2[idx]["eranumber"].ToString().Trim()) - eranum + 2, dr2[idx]["cShows"].ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                                // The next window starts at this window's last generation, so that
                                // generation is repeated as the leading column of the next page.
                                eranum = eranum2;
                                #endregion
                            }
                            else
                            {
                                // An empty generation advances the start by one. The window that
                                // finally has rows then starts past the previous eranum2 and uses
                                // column 1.
                                eranum++;
                            }
                        }
                        while (eranum < eranumsum);
                    }
                }
            }
            #endregion
        }
       /// <summary>
       /// 打印子树节点拿数据
       /// </summary>
        private void PrintDropChildItem(DataTable dtree, DataTable dtreeP, string id, int length, string cshows)
        {
            // This method draws the subtree below the person coded id, placing the children in
            // column length. It reads the eranum..eranum2 window and strzpclassid set by
            // PrintbindCterr, and writes the shared TArrayline, TArrayNameCode and lengthvalue
            // arrays. XMLsave is called once for each finished branch.
            List<string> mytnames = new List<string>();
            List<string> mytnames2 = new List<string>();
            DataTable dtcors = new DataTable();
            DataRow[] dr = null;
            // These are children of id recorded under another class in dtreeP. When any exist, the
            // child set is merged from both sources below. Otherwise only this class's children
            // inside the window are used.
            DataRow[] drs = dtreeP.Select("zpclassid <> " + strzpclassid + " and fathercode ='" + id + "'", "PcShows aSC");
            string entityStr = null;
            if (drs.Length > 0)
            {
                foreach (DataRow _dr in drs)
                {
                    if (!string.IsNullOrEmpty(_dr["Name"].ToString()))
                    {
                        // Named children from other classes are kept by EntityId, and their names
                        // are remembered for the duplicate check below.
                        mytnames.Add(_dr["EntityId"].ToString().Trim());
                        mytnames2.Add(_dr["Name"].ToString());
                    }
                }
                drs = dtree.Select("zpclassid = " + strzpclassid + " and (eranumber >=" + eranum + " AND eranumber <=" + eranum2 + ") and fathercode ='" + id + "' ", "PcShows aSC");
                if (drs.Length > 0)
                {
                    foreach (DataRow _dr in drs)
                    {
                        // A child of this class whose name does not appear among the other-class
                        // children is added. A child whose name does appear is added only if it
                        // has children of its own in this class. Otherwise the person shows up
                        // only through the same-named other-class entry.
                        if (mytnames2.IndexOf(_dr["Name"].ToString()) == -1)
                        {
                            mytnames.Add(_dr["EntityId"].ToString().Trim());
                        }
                        else if (DbEngine.Instance.Exists("FatherCode='" + _dr["NameCode"].ToString() + "' and zpclassid = " + strzpclassid, dtree))
                        {
                            mytnames.Add(_dr["EntityId"].ToString().Trim());
                        }
                    }
                }
                // The "0" keeps the IN list non-empty when no child qualified. The re-query then
                // applies EditId < 32 and orders the children by PcShows.
                entityStr = mytnames.Count > 0 ? string.Join(",", mytnames.ToArray()) : "0";
                dtcors = DbEngine.GetDataTable("EditId < 32 and EntityId in(" + entityStr + ")", "", dtreeP, "PcShows aSC");
            }
            else
            {
                // With no other-class children, only this class's children whose generation lies
                // inside the current window are drawn.
                dtcors = DbEngine.GetDataTable("zpclassid = " + strzpclassid + " and (eranumber >=" + eranum + " AND eranumber <=" + eranum2 + ") and fathercode ='" + id + "' ", "", dtreeP, "PcShows aSC");
            }
            // Unless IsDaughterPrint is set, a child with familyid 400 or more is kept only when
            // it has children in dtreeP. When PrintModePageCode is set, each dropped child is
            // instead recorded in _TreeCode with TreeCode "0". familyid must parse as an int.
            if (!IsDaughterPrint)
            {
                if (dtcors.Rows.Count > 0)
                {
                    List<string> classIdLists = new List<string>();
                    for (int i = 0; i < dtcors.Rows.Count; i++)
                    {
                        if (int.Parse(dtcors.Rows[i]["familyid"].ToString()) < 400)
                        {
                            classIdLists.Add(dtcors.Rows[i]["EntityId"].ToString().Trim());
                        }
                        else
                        {
                            //如果不是男性
                            int countNumber = DbEngine.GetCount("fathercode='" + dtcors.Rows[i]["NameCode"].ToString() + "'", dtreeP);
                            if (countNumber > 0)
                            {
                                classIdLists.Add(dtcors.Rows[i]["EntityId"].ToString().Trim());
                            }
                            else if (PrintModePageCode)
                            {
                                ZpPrintPage myZpPrint = new ZpPrintPage();
                                myZpPrint.NameCode.Value = dtcors.Rows[i]["NameCode"].ToString();
                                myZpPrint.TreeCode.Value = "0";
                                _TreeCode.Add(myZpPrint);
                            }
                        }
                    }
                    // The table is re-queried with the kept EntityIds so that the EditId filter
                    // and the PcShows order apply again. As before, "0" keeps the IN list
                    // non-empty.
                    entityStr = classIdLists.Count > 0 ? string.Join(",", classIdLists.ToArray()) : "0";
                    dtcors = DbEngine.GetDataTable("EditId < 32 and EntityId in(" + entityStr + ")", "", dtreeP, "PcShows aSC");
                }
            }
            dr = dtcors.Select("");
            // With no children left, the current row is complete, so it is saved and the arrays
            // are restarted. Only the first rowsnum slots are reset to "0" and ""; slots from
            // rowsnum to 30 stay null, and XMLsave copies them as null.
            if (dr.Length == 0)
            {
                XMLsave();
                TArrayline = new string[31];        //标线
                TArrayNameCode = new string[31];    //树结构
                for (int i = 0; i < rowsnum; i++)
                {
                    TArrayline[i] = "0";
                    TArrayNameCode[i] = "";
                }
                return;
            }
            else
            {
                // lengthvalue[length] stays 1 while column length still has siblings to draw and
                // is set to 0 at the last one. After a row is saved and the arrays are restarted,
                // later siblings redraw "3" in every left column whose flag is still 1. This keeps
                // the vertical connectors of open ancestors continuous across rows.
                lengthvalue[length] = 1;
                int arg = 0;
                for (int j = 0; j < dr.Length; j++)
                {
                    // Example with three children: the first and second get "2", and the third
                    // gets "4". From the second child on, each column left of length whose flag is
                    // set gets "3". A lone child gets "1".
                    if (j == dr.Length - 1)
                    {
                        arg = 1;
                        lengthvalue[length] = 0;
                    }
                    if (dr.Length > 1)
                    {
                        if (j != 0)
                        {
                            for (int k = 0; k < length; k++)
                            {
                                if (lengthvalue[k] != 0)
                                {
                                    if (dr.Length > 1)
                                    {
                                        TArrayline[k] = "3";	//竖 
                                    }
                                }
                            }
                        }
                        if (arg != 1)
                        {
                            TArrayline[length] = "2";				//丁
                        }
                        else
                        {
                            TArrayline[length] = "4";               //丄
                        }

                    }
                    else
                    {
                        TArrayline[length] = "1";					//横 
                    }
                    // _length keeps the nominal column so that the gap filling below cannot shift
                    // the column used by the next sibling.
                    int _length = length;
                    // GetFieldValueforNamecode supplies the father's EraNumber. Both generations
                    // must parse as ints.
                    int fathereranum = int.Parse(GetFieldValueforNamecode("EraNumber", dr[j]["FatherCode"].ToString().Trim()));
                    int sereranum = int.Parse(dr[j]["eranumber"].ToString().Trim());
                    if (strzpclassid.Equals(dr[j]["ZpClassID"].ToString().Trim()))
                    {
                        // When a child of this class is more than one generation below its father,
                        // and the father lies inside the window, the father's code is repeated
                        // with a "1" connector for each skipped generation. Example: father in
                        // generation 3, child in generation 5, eranum 1, column 4. Column 4 holds
                        // the father, column 5 gets "1", and the child lands in column 5.
                        while (sereranum > fathereranum + 1 && fathereranum >= eranum)							//如果该人子女跳代,增加虚拟节点
                        {
                            TArrayNameCode[length] = dr[j]["FatherCode"].ToString().Trim();
                            length++;
                            sereranum--;							//强制代次减1	
                            TArrayline[length] = "1";				//一条横线
                        }
                    }
                    TArrayNameCode[length] = dr[j]["NameCode"].ToString().Trim();
                    if (!dr[j]["ZpClassId"].ToString().Equals(strzpclassid))
                    {
                        // A child belonging to another class ends the branch. The row is saved and
                        // restarted without descending into that child's own descendants.
                        XMLsave();
                        TArrayline = new string[31];
                        TArrayNameCode = new string[31];
                        for (int n = 0; n < rowsnum; n++)
                        {
                            TArrayline[n] = "0";
                            TArrayNameCode[n] = "";
                        }
                    }
                    else if (length < rowsnum)
                    {
                        // Within the row width, the child's own children are drawn from the next
                        // column. Any exception inside that subtree is swallowed, and the loop
                        // moves on to the next sibling. At column rowsnum - 1 or beyond, this
                        // child is neither recursed into nor saved here.
                        try
                        {
                            PrintDropChildItem(dtree, dtreeP, dr[j]["namecode"].ToString().Trim(), length + 1, dr[j]["cShows"].ToString());
                        }
                        catch { }
                    }
                    // The column is restored after gap filling may have moved it, so the next
                    // sibling is drawn in the same column.
                    length = _length;
                }
            }
        }

        /// <summary>
        /// 保存页面的各种数据
        /// </summary>
        private void XMLsave()
        {
            // Each call snapshots the current row into a new ZpPrintTree. Id is the running
            // OrderID, incremented after each save, so ids follow the save order within one
            // PrintXML run.
            ZpPrintTree myTree = new ZpPrintTree();
            myTree.Id = OrderID.ToString();
            myTree.ZpClassId = strzpclassid;
            myTree.EraNumber = eranum.ToString();
            // When column 0 stands for the previous generation, that generation is the one
            // recorded. For example, eranum 7 with Yesyt false records 6.
            if (!Yesyt) { myTree.EraNumber = Convert.ToString(eranum - 1); }
            #region 创建数据对象
            myTree.Line0 = TArrayline[0];
            myTree.Line1 = TArrayline[1];
            myTree.Line2 = TArrayline[2];
            myTree.Line3 = TArrayline[3];
            myTree.Line4 = TArrayline[4];
            myTree.Line5 = TArrayline[5];
            myTree.Line6 = TArrayline[6];
            myTree.Line7 = TArrayline[7];
            myTree.Line8 = TArrayline[8];
            myTree.Line9 = TArrayline[9];
            myTree.Line10 = TArrayline[10];
            myTree.Line11 = TArrayline[11];
            myTree.Line12 = TArrayline[12];
            myTree.Line13 = TArrayline[13];
            myTree.Line14 = TArrayline[14];
            myTree.Line15 = TArrayline[15];
            myTree.Line16 = TArrayline[16];
            myTree.Line17 = TArrayline[17];
            myTree.Line18 = TArrayline[18];
            myTree.Line19 = TArrayline[19];
            myTree.Line20 = TArrayline[20];
            myTree.Line21 = TArrayline[21];
            myTree.Line22 = TArrayline[22];
            myTree.Line23 = TArrayline[23];
            myTree.Line24 = TArrayline[24];
            myTree.Line25 = TArrayline[25];
            myTree.Line26 = TArrayline[26];
            myTree.Line27 = TArrayline[27];
            myTree.Line28 = TArrayline[28];
            myTree.Line29 = TArrayline[29];
            myTree.Line30 = TArrayline[30];
            myTree.NameCode0 = TArrayNameCode[0];
            myTree.NameCode1 = TArrayNameCode[1];
            myTree.NameCode2 = TArrayNameCode[2];
            myTree.NameCode3 = TArrayNameCode[3];
            myTree.NameCode4 = TArrayNameCode[4];
            myTree.NameCode5 = TArrayNameCode[5];
            myTree.NameCode6 = TArrayNameCode[6];
            myTree.NameCode7 = TArrayNameCode[7];
            myTree.NameCode8 = TArrayNameCode[8];
            myTree.NameCode9 = TArrayNameCode[9];
            myTree.NameCode10 = TArrayNameCode[10];
            myTree.NameCode11 = TArrayNameCode[11];
            myTree.NameCode12 = TArrayNameCode[12];
            myTree.NameCode13 = TArrayNameCode[13];
            myTree.NameCode14 = TArrayNameCode[14];
            myTree.NameCode15 = TArrayNameCode[15];
            myTree.NameCode16 = TArrayNameCode[16];
            myTree.NameCode17 = TArrayNameCode[17];
            myTree.NameCode18 = TArrayNameCode[18];
            myTree.NameCode19 = TArrayNameCode[19];
            myTree.NameCode20 = TArrayNameCode[20];
            myTree.NameCode21 = TArrayNameCode[21];
            myTree.NameCode22 = TArrayNameCode[22];
            myTree.NameCode23 = TArrayNameCode[23];
            myTree.NameCode24 = TArrayNameCode[24];
            myTree.NameCode25 = TArrayNameCode[25];
            myTree.NameCode26 = TArrayNameCode[26];
            myTree.NameCode27 = TArrayNameCode[27];
            myTree.NameCode28 = TArrayNameCode[28];
            myTree.NameCode29 = TArrayNameCode[29];
            myTree.NameCode30 = TArrayNameCode[30];
            #endregion
            // The arrays themselves are not reset here; callers that need a blank row restart them
            // after calling.
            ZpTreeData.Add(myTree);
            OrderID++;
        }
        /// <summary>
        /// 对象转换成datatable
        /// </summary>
        public DataTable ConvertToDataTable(List<ZpPrintTree> list)
        {
            // Null or empty input gives null, not an empty table.
            if (list == null || list.Count <= 0) { return null; }
            //以类名作为临时表的名称
            DataTable dt = new DataTable(typeof(ZpPrintTree).Name);
            DataColumn dc;
            DataRow dr;
            // Columns follow the public instance properties of ZpPrintTree and are added on the
            // first non-null item, each typed as its property. Null items are skipped, so a list
            // holding only nulls yields a table with no columns and no rows.
            PropertyInfo[] myPropertys = typeof(ZpPrintTree).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            int iLen, j;
            PropertyInfo pi;
            string key;
            foreach (ZpPrintTree item in list)
            {
                if (item != null)
                {
                    dr = dt.NewRow(); //以字段数量为基础创建一行数据              
                    for (j = 0, iLen = myPropertys.Length; j < iLen; j++)
                    {
                        pi = myPropertys[j]; //属性信息
                        key = pi.Name;  //属性名称 
                        if (dt.Columns[key] == null)
                        {
                            //创建一列，列名为“属性名称”,列类型为“属性值类型” 
                            dc = new DataColumn(key, pi.PropertyType);
                            dt.Columns.Add(dc);
                        }

                        //把“自定义类”中“属性值”，存储到“临时表”的“指定行”，“指定列”中去
                        dr[key] = pi.GetValue(item, null);
                    }
                    //添加到临时表
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// 获取目录数据源
        /// </summary>
        private void GetCatalog()
        {
            // Entries are appended in dtgroup cshows order, and each takes the next index as its
            // Id. listdocclassname holds header names already added, so each header appears at
            // most once in the whole catalog, across all groups.
            List<ZpPrintCatalog> classIdLists = new List<ZpPrintCatalog>();
            List<string> listdocclassname = new List<string>();
            int index = 0;
            DataTable dtdoccatalog = new DataTable();
            DataRow[] dr = dtgroup.Select("", "cshows");
            StrBranch = CatalogTitle;
            foreach (DataRow _dr in dr)
            {
                ZpPrintCatalog catalogLists = new ZpPrintCatalog();
                int printType = int.Parse(_dr["PrintType"].ToString());
                // Each group row's PrintType picks one case. A case whose lookup finds no rows
                // adds nothing, and unlisted types are ignored.
                switch (printType)
                {
                    case (int)ZpPrintCode.ZlPrintType.Zl:
                        int docClassId;
                        // A non-numeric DocId leaves docClassId at 0 for the lookup.
                        int.TryParse(_dr["DocId"].ToString(), out docClassId);
                        dtdoccatalog = DbEngine.GetList("select top 1 * from degree_Class where Editid < 32 and classid =" + docClassId, 2, true).Tables[(int)ZpPrintCode.DataTableSize.Zero];
                        if (dtdoccatalog.Rows.Count <= 0) { break; }
                        catalogLists = new ZpPrintCatalog();
                        catalogLists.Name.Value = dtdoccatalog.Rows[(int)ZpPrintCode.DataTableSize.Zero]["cName"].ToString();
                        // BranchType 1 puts the Branch text before the class name, 2 replaces the
                        // name with it, and 3 puts it after. Any other value keeps the class name
                        // alone. Example: Branch "East" and cName "Hall" give "EastHall", "East"
                        // and "HallEast".
                        if (_dr["BranchType"].ToString().Equals("1"))
                        {
                            catalogLists.Name.Value = _dr["Branch"].ToString() + dtdoccatalog.Rows[(int)ZpPrintCode.DataTableSize.Zero]["cName"].ToString();
                        }
                        else if (_dr["BranchType"].ToString().Equals("2"))
                        {
                            catalogLists.Name.Value = _dr["Branch"].ToString();
                        }
                        else if (_dr["BranchType"].ToString().Equals("3"))
                        {
                            catalogLists.Name.Value = dtdoccatalog.Rows[(int)ZpPrintCode.DataTableSize.Zero]["cName"].ToString() + _dr["Branch"].ToString();
                        }
                        catalogLists.PageCode.Value = dtdoccatalog.Rows[(int)ZpPrintCode.DataTableSize.Zero]["Title"].ToString();
                        catalogLists.cOrder.Value = (int)ZpPrintCode.DataTableSize.One;
                        catalogLists.Author.Value = string.Empty;
                        catalogLists.CssClass.Value = (int)ZpPrintCode.DataTableSize.Zero;
                        catalogLists.Id.Value = index;
                        classIdLists.Add(catalogLists);
                        index++;
                        break;
                    case (int)ZpPrintCode.ZlPrintType.Mu:    //目录
                        // The entry for the catalog itself is added only when CatalogTitle is set,
                        // and it uses CatalogPageNumber as its page.
                        if (string.IsNullOrEmpty(CatalogTitle)) { break; }
                        catalogLists = new ZpPrintCatalog();
                        catalogLists.Name.Value = CatalogTitle;
                        catalogLists.PageCode.Value = CatalogPageNumber;
                        catalogLists.cOrder.Value = (int)ZpPrintCode.DataTableSize.One;
                        catalogLists.Is2Catalog.Value = (int)ZpPrintCode.CatalogType.Zero;
                        catalogLists.Author.Value = string.Empty;
                        catalogLists.CssClass.Value = (int)ZpPrintCode.DataTableSize.Zero;
                        catalogLists.Id.Value = index;
                        classIdLists.Add(catalogLists);
                        index++;
                        break;
                    case (int)ZpPrintCode.ZlPrintType.Doc:
                        // By default the list holds only the quoted Zero value. A non-empty DocId
                        // other than that value is used directly, with its single quotes doubled
                        // for the SQL literal.
                        string strDocId = "'" + (int)ZpPrintCode.DataTableSize.Zero + "'";
                        if (!_dr["DocId"].ToString().Equals("" + (int)ZpPrintCode.DataTableSize.Zero + "") && !string.IsNullOrEmpty(_dr["DocId"].ToString()))
                        {
                            strDocId = "'" + _dr["DocId"].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            string strDocClassId = _dr["DocClassId"].ToString();
                            //如果是否选择下级
                            if (!_dr["IsAllClass"].ToString().Equals("" + (int)ZpPrintCode.DataTableSize.Zero + ""))
                            {
                                // When IsAllClass is not the Zero value, the class is widened to
                                // the id list that GetAllClassId builds from dtDocClass.
                                strDocClassId = DbEngine.GetAllClassId(_dr["DocClassId"].ToString(), dtDocClass);//获取该DOC类中所有下级ClassId
                            }
                            if (!string.IsNullOrEmpty(strDocClassId))
                            {
                                // Document ids come from dtDoc rows with Editid < 16 in those
                                // classes. An empty class list keeps the default.
                                strDocId = DbEngine.GetFieldsLists("docid", "Editid < 16 and docclassid in (" + strDocClassId + ")", dtDoc, true);
                            }
                        }
                        // The joined rows are ordered by class cshows and then by document cshows.
                        // This is the order in which headers and documents appear.
                        dtdoccatalog = DbEngine.GetList("select Zp_Doc.docname,Zp_Doc.pagecode,Zp_Doc.Author,Zp_Doc.Is2Catalog,Zp_Doc.CssClass,zp_Docclass.cname,zp_Docclass.cOrder from Zp_doc LEFT OUTER JOIN zp_Docclass ON Zp_Doc.DocClassID = zp_Docclass.ClassId where Zp_Doc.Editid < 16 and Zp_Doc.Is2Catalog < 3 and Zp_Doc.docname <> '' and Zp_Doc.DocId in (" + strDocId + ") order by zp_Docclass.cshows asc,Zp_Doc.cshows asc", 2, true).Tables[(int)ZpPrintCode.DataTableSize.Zero];
                        if (dtdoccatalog.Rows.Count <= 0) { break; }
                        // _cOrder is the smallest corder among the rows, capped at 21, then
                        // reduced by DataTableSize.One and floored at zero. Entries store corder -
                        // _cOrder, so their depth is relative to the shallowest class. Example:
                        // corders 3 and 5 give a minimum of 3 before the reduction, while corders
                        // all above 21 leave 21. corder must parse as an int.
                        int _cOrder = 21;
                        for (int n = 0; n < dtdoccatalog.Rows.Count; n++)
                        {
                            _cOrder = int.Parse(dtdoccatalog.Rows[n]["corder"].ToString()) < _cOrder ? int.Parse(dtdoccatalog.Rows[n]["corder"].ToString()) : _cOrder;
                        }
                        _cOrder = _cOrder - (int)ZpPrintCode.DataTableSize.One;
                        _cOrder = _cOrder < 0 ? (int)ZpPrintCode.DataTableSize.Zero : _cOrder;
                        for (int m = 0; m < dtdoccatalog.Rows.Count; m++)
                        {
                            // A class name seen for the first time gets a header entry, with
                            // CatalogType.Father and the Zero page code, before its first
                            // document.
                            if (listdocclassname.IndexOf(dtdoccatalog.Rows[m]["cname"].ToString()) == -1)
                            {
                                catalogLists = new ZpPrintCatalog();
                                catalogLists.Name.Value = dtdoccatalog.Rows[m]["cname"].ToString();
                                catalogLists.PageCode.Value = (int)ZpPrintCode.DataTableSize.Zero + "";
                                catalogLists.cOrder.Value = (int)ZpPrintCode.DataTableSize.Zero;
                                catalogLists.Is2Catalog.Value = (int)ZpPrintCode.CatalogType.Father;
                                catalogLists.Author.Value = string.Empty;
                                catalogLists.CssClass.Value = (int)ZpPrintCode.DataTableSize.Zero;
                                catalogLists.Id.Value = index;
                                classIdLists.Add(catalogLists);
                                index++;
                                listdocclassname.Add(dtdoccatalog.Rows[m]["cname"].ToString());
                            }
                            catalogLists = new ZpPrintCatalog();
                            catalogLists.Name.Value = dtdoccatalog.Rows[m]["docname"].ToString();
                            catalogLists.PageCode.Value = dtdoccatalog.Rows[m]["pagecode"].ToString();
                            catalogLists.Is2Catalog.Value = int.Parse(dtdoccatalog.Rows[m]["Is2Catalog"].ToString());
                            // Documents whose Is2Catalog equals CatalogType.One get a fixed cOrder
                            // of 100 instead of the relative depth.
                            if (dtdoccatalog.Rows[m]["Is2Catalog"].ToString().Equals("" + (int)ZpPrintCode.CatalogType.One + ""))
                            {
                                catalogLists.cOrder.Value = 100;
                            }
                            else
                            {
                                catalogLists.cOrder.Value = int.Parse(dtdoccatalog.Rows[m]["corder"].ToString()) - _cOrder;
                            }
                            catalogLists.Author.Value = dtdoccatalog.Rows[m]["Author"].ToString();
                            catalogLists.CssClass.Value = int.Parse(dtdoccatalog.Rows[m]["CssClass"].ToString());
                            catalogLists.Id.Value = index;
                            classIdLists.Add(catalogLists);
                            index++;
                        }
                        break;
                    case (int)ZpPrintCode.ZlPrintType.Genealogy:       //世代
                        // StrAllClassId is shared with PrintbindCterr, which reads it to choose
                        // the classes to print. When this method ends, it holds the value from the
                        // last Genealogy or Pedigree group processed.
                        StrAllClassId = _dr["ClassId"].ToString();
                        //如果是否选择下级
                        if (!_dr["IsAllClass"].ToString().Equals("" + (int)ZpPrintCode.DataTableSize.Zero + ""))
                        {
                            StrAllClassId = DbEngine.GetAllClassId(StrAllClassId, dtCAll);//获取该树谱中所有下级ClassId
                        }
                        dtdoccatalog = DbEngine.GetDataTable("Editid < 32 and classid in (" + StrAllClassId + ")", "", dtCAll, "cShows");
                        if (dtdoccatalog.Rows.Count <= 0) { break; }
                        //添加目录中的 支系
                        if (!string.IsNullOrEmpty(CatalogPedigree) && listdocclassname.IndexOf(CatalogGenera) == -1)
                        {
                            // The CatalogGenera header is added once per catalog, and only when
                            // CatalogPedigree is non-empty.
                            catalogLists = new ZpPrintCatalog();
                            catalogLists.Name.Value = CatalogGenera;
                            catalogLists.PageCode.Value = (int)ZpPrintCode.DataTableSize.Zero + "";
                            catalogLists.cOrder.Value = (int)ZpPrintCode.DataTableSize.Zero;
                            catalogLists.Is2Catalog.Value = (int)ZpPrintCode.CatalogType.Father;
                            catalogLists.Id.Value = index;
                            catalogLists.Author.Value = string.Empty;
                            catalogLists.CssClass.Value = (int)ZpPrintCode.DataTableSize.Zero;
                            classIdLists.Add(catalogLists);
                            index++;
                            listdocclassname.Add(CatalogGenera);
                        }
                        // cOrder is computed relative to the shallowest class, in the same way as
                        // for documents, but over the class rows.
                        int _cOrder1 = 21;
                        for (int n = 0; n < dtdoccatalog.Rows.Count; n++)
                        {
                            _cOrder1 = int.Parse(dtdoccatalog.Rows[n]["corder"].ToString()) < _cOrder1 ? int.Parse(dtdoccatalog.Rows[n]["corder"].ToString()) : _cOrder1;
                        }
                        _cOrder1 = _cOrder1 - (int)ZpPrintCode.DataTableSize.One;
                        _cOrder1 = _cOrder1 < 0 ? (int)ZpPrintCode.DataTableSize.Zero : _cOrder1;
                        //打印支系目录
                        for (int m = 0; m < dtdoccatalog.Rows.Count; m++)
                        {
                            catalogLists = new ZpPrintCatalog();
                            catalogLists.Name.Value = dtdoccatalog.Rows[m]["cname"].ToString();
                            catalogLists.Name.Value = catalogLists.Name.Value + CatalogGenera;
                            // Genealogy entries take their page code from treecode, while Pedigree
                            // entries use pagecode.
                            catalogLists.PageCode.Value = dtdoccatalog.Rows[m]["treecode"].ToString();
                            catalogLists.cOrder.Value = int.Parse(dtdoccatalog.Rows[m]["corder"].ToString()) - _cOrder1;
                            catalogLists.Author.Value = string.Empty;
                            catalogLists.CssClass.Value = (int)ZpPrintCode.DataTableSize.Zero;
                            catalogLists.Is2Catalog.Value = (int)ZpPrintCode.CatalogType.Zero;
                            catalogLists.Id.Value = index;
                            classIdLists.Add(catalogLists);
                            index++;
                        }
                        break;
                    case (int)ZpPrintCode.ZlPrintType.Pedigree:       //世系
                        // Pedigree groups add nothing, and leave StrAllClassId unchanged, unless
                        // IsPrintPedigree is set.
                        if (!IsPrintPedigree) { break; }
                        StrAllClassId = _dr["ClassId"].ToString();
                        //如果是否选择下级
                        if (!_dr["IsAllClass"].ToString().Equals("" + (int)ZpPrintCode.DataTableSize.Zero + ""))
                        {
                            StrAllClassId = DbEngine.GetAllClassId(StrAllClassId, dtCAll);//获取该树谱中所有下级ClassId
                        }
                        dtdoccatalog = DbEngine.GetDataTable("Editid < 32 and classid in (" + StrAllClassId + ")", "", dtCAll, "cShows");
                        if (dtdoccatalog.Rows.Count <= 0) { break; }
                        //添加目录中的 世系
                        if (!string.IsNullOrEmpty(CatalogPedigree) && listdocclassname.IndexOf(CatalogPedigree) == -1)
                        {
                            catalogLists = new ZpPrintCatalog();
                            catalogLists.Name.Value = CatalogPedigree;
                            catalogLists.PageCode.Value = (int)ZpPrintCode.DataTableSize.Zero + "";
                            catalogLists.cOrder.Value = (int)ZpPrintCode.DataTableSize.Zero;
                            catalogLists.Is2Catalog.Value = (int)ZpPrintCode.CatalogType.Father;
                            catalogLists.Author.Value = string.Empty;
                            catalogLists.CssClass.Value = (int)ZpPrintCode.DataTableSize.Zero;
                            catalogLists.Id.Value = index;
                            classIdLists.Add(catalogLists);
                            index++;
                            listdocclassname.Add(CatalogPedigree);
                        }
                        int _cOrder2 = 21;
                        for (int n = 0; n < dtdoccatalog.Rows.Count; n++)
                        {
                            _cOrder2 = int.Parse(dtdoccatalog.Rows[n]["corder"].ToString()) < _cOrder2 ? int.Parse(dtdoccatalog.Rows[n]["corder"].ToString()) : _cOrder2;
                        }
                        _cOrder2 = _cOrder2 - (int)ZpPrintCode.DataTableSize.One;
                        _cOrder2 = _cOrder2 < 0 ? (int)ZpPrintCode.DataTableSize.Zero : _cOrder2;
                        //打印世系目录
                        for (int m = 0; m < dtdoccatalog.Rows.Count; m++)
                        {
                            catalogLists = new ZpPrintCatalog();
                            catalogLists.Name.Value = dtdoccatalog.Rows[m]["cname"].ToString();
                            catalogLists.Name.Value = catalogLists.Name.Value + CatalogPedigree;
                            catalogLists.PageCode.Value = dtdoccatalog.Rows[m]["pagecode"].ToString();
                            catalogLists.cOrder.Value = int.Parse(dtdoccatalog.Rows[m]["corder"].ToString()) - _cOrder2;
                            catalogLists.Author.Value = string.Empty;
                            catalogLists.CssClass.Value = (int)ZpPrintCode.DataTableSize.Zero;
                            catalogLists.Is2Catalog.Value = (int)ZpPrintCode.CatalogType.Zero;
                            catalogLists.Id.Value = index;
                            classIdLists.Add(catalogLists);
                            index++;
                        }
                        break;
                    case (int)ZpPrintCode.ZlPrintType.Indexes:
                        // The index entry is added only when IndexTitle is set, and it uses
                        // IndexPageNumber as its page.
                        if (!string.IsNullOrEmpty(IndexTitle))
                        {
                            catalogLists = new ZpPrintCatalog();
                            catalogLists.Name.Value = IndexTitle;
                            catalogLists.PageCode.Value = IndexPageNumber;
                            catalogLists.cOrder.Value = (int)ZpPrintCode.DataTableSize.One;
                            catalogLists.Author.Value = string.Empty;
                            catalogLists.CssClass.Value = (int)ZpPrintCode.DataTableSize.Zero;
                            catalogLists.Id.Value = index;
                            classIdLists.Add(catalogLists);
                            index++;
                        }
                        break;
                    default: break;
                }
            }
            // dtCatalog is always replaced. It stays an empty table with no columns when no entry
            // was built. Otherwise it becomes a table built as in ConvertToDataTable, with one
            // typed column per public property of ZpPrintCatalog.
            dtCatalog = new DataTable();
            if (classIdLists.Count > 0)
            {
                DataTable dt = new DataTable(typeof(ZpPrintCatalog).Name);
                DataColumn dc;
                DataRow dw;
                PropertyInfo[] myPropertys = typeof(ZpPrintCatalog).GetProperties(BindingFlags.Instance | BindingFlags.Public);
                int j;
                PropertyInfo pi;
                string key;
                foreach (ZpPrintCatalog item in classIdLists)
                {
                    if (item != null)
                    {
                        dw = dt.NewRow(); //以字段数量为基础创建一行数据              
                        for (j = 0; j < myPropertys.Length; j++)
                        {
                            pi = myPropertys[j]; //属性信息
                            key = pi.Name;  //属性名称 
                            if (dt.Columns[key] == null)
                            {
                                //创建一列，列名为“属性名称”,列类型为“属性值类型” 
                                dc = new DataColumn(key, pi.PropertyType);
                                dt.Columns.Add(dc);
                            }
                            //把“自定义类”中“属性值”，存储到“临时表”的“指定行”，“指定列”中去
                            dw[key] = pi.GetValue(item, null);
                        }
                        //添加到临时表
                        dt.Rows.Add(dw);
                    }
                }
                dtCatalog = dt;
            }
        }

    }
}
