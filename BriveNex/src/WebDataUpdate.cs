/*
 * Copies genealogy records between two database sides, chosen by a boolean flag, and applies
 * deletion marks in both directions. Each public WebDataUpdate* method covers one table: class
 * tree, eras, photos, the zupuA/B/C person tables, info, old images, PDFs and celebrities. Most
 * follow the same path. Deletion-marked rows (EditId 32 or more) are first removed or re-marked,
 * then live rows are read from the side given by SetOleDb as the comparison target and from the
 * opposite side as the source. Source rows that are newer or missing from the target are gathered
 * by EntityId, fetched in batches of just over 10,000, and handed to a matching Update* method
 * that inserts or updates them. Each call returns a Chinese status text instead of throwing;
 * GlobalParams.Instance.ZpCommList is the one piece of shared state filled here.
 */
namespace BriveNex
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using DbHelper;

    /// <summary>
    /// Web数据更新
    /// </summary>
    public class WebDataUpdate
    {
        /// <summary>
        /// zp_class数据更新
        /// </summary>
        /// <param name="Allclassid"></param>
        /// <param name="SetOleDb"></param>
        /// <returns></returns>
        public static string WebDataUpdateZpClass(string Allclassid, bool SetOleDb)
        {
            // Passes IsDowAll as false, so only classes that are newer on the source side or
            // missing from the target are downloaded, rather than the whole selected set.
            return WebDataUpdateZpClass(Allclassid, SetOleDb, false);
        }

        /// <summary>
        /// zp_class数据更新
        /// </summary>
        /// <param name="Allclassid"></param>
        /// <param name="SetOleDb"></param>
        /// <param name="IsDowAll"></param>
        public static string WebDataUpdateZpClass(string Allclassid, bool SetOleDb, bool IsDowAll)
        {
            // Allclassid is pasted straight into an SQL IN list, so it must be a comma-separated
            // id list such as "3,7,12". An empty string or the single root value "0" is rejected
            // with a prompt before any database work starts.
            if (string.IsNullOrEmpty(Allclassid) || Allclassid.Equals("0"))
            {
                return "请选择更新支派的族谱！";
            }

            // ds and lstEditId's earlier DataSet are not used later; the two command lists hold
            // SQL text that runs once both edit-mark passes have finished.
            DataSet ds = new DataSet();
            // lstDelCommand holds statements that use the server function getdate() and are later
            // run with the flag set to false.
            List<string> lstDelCommand = new List<string>();
            // lstCommand holds statements that use an Access-style #date# literal and are later
            // run with the flag set to true, so the two lists match the SQL dialect of the side
            // they run on.
            List<string> lstCommand = new List<string>();

            //【前台数据同步到后台数据】包括数据库的数据同步和数据库删除数据同步，
            //数据库前后台数据不同步的根源就是【源数据库存在同步删除的数据记录“Editid=32”】与目标数据库不存在的情况关系问题处理，
            string sUpdate = "#";
            DateTime dtUpdate = DateTime.Now;
            // Produces a literal in the form #yyyy/MM/dd HH:mm:ss#, the date-literal form used
            // inside Access/Jet SQL, so every revived row on the flag-true side gets the same
            // stamp from this run.
            sUpdate = "#" + dtUpdate.ToString("yyyy/MM/dd HH:mm:ss") + "#";

            List<string> strlist = new List<string>();
            // Only rows whose ClassID is in the caller's list are touched anywhere below; the
            // filter is widened later with cshows and EditId conditions.
            string strWhere = "ClassID in(" + Allclassid + ") ";

            //比较主表【前台数据同步到后台数据】判断删除主表同步数据记录编辑标记
            CopyDatabase.CompareData("zp_Class", "ClassId", strWhere, 2, false);

            // First pass reads deletion-marked class ids with the flag set to false. A class stays
            // alive if live zp_ZupuA rows still point at it through zpClassId, or if a live child
            // class still names it through cparentId. The existence checks run against the
            // flag-true side.
            List<string> lstEditId = DbEngine.GetFieldListValue("ClassID", strWhere + " and editId >= 32", "zp_class", 2, false, false);
            if (lstEditId.Count > 0)
            {
                // Each marked id is checked on its own; with many marked classes this costs two
                // existence queries per id.
                foreach (string classId in lstEditId)
                {
                    //检查数据是否都存在数据，存在标识为存在
                    if (DbEngine.Instance.Exists("[EditId] < 32 and [zpClassId] =" + classId, "zp_ZupuA", 2, true) || DbEngine.Instance.Exists("[EditId] < 32 and [cparentId] =" + classId, "zp_Class", 2, true))
                    {
                        // A still-referenced class is revived on both sides with EditId 1 and a
                        // fresh gDate. The getdate() form goes to the list run on the flag-false
                        // side and the #date# form to the list run on the flag-true side.
                        lstDelCommand.Add("Update zp_Class Set [EditId] = 1,gDate = getdate() Where ClassId =" + classId);
                        lstCommand.Add("Update zp_Class Set EditId = 1,gDate =" + sUpdate + " Where ClassId =" + classId);
                    }
                    else
                    {
                        // An unreferenced class from the first pass is deleted only through
                        // lstCommand, which runs on the flag-true side. Its marked row on the
                        // flag-false side stays as it is.
                        lstCommand.Add("Delete from zp_Class Where ClassId =" + classId);
                    }
                }
            }

            // Second pass does the same for deletion-marked ids read with the flag set to true,
            // this time checking references on the flag-false side.
            lstEditId = DbEngine.GetFieldListValue("ClassID", strWhere + " and editId >= 32", "zp_class", 2, true, false);
            if (lstEditId.Count > 0)
            {
                foreach (string classId in lstEditId)
                {
                    //检查数据是否都存在数据，存在标识为存在
                    if (DbEngine.Instance.Exists("[EditId] < 32 and [zpClassId] =" + classId, "zp_ZupuA", 2, false) || DbEngine.Instance.Exists("[EditId] < 32 and [cparentId] =" + classId, "zp_Class", 2, false))
                    {
                        // Same revive pair as the first pass. If an id was marked on both sides,
                        // both passes can queue the same statements, which is harmless because
                        // they set the same values.
                        lstDelCommand.Add("Update zp_Class Set [EditId] = 1,gDate = getdate() Where ClassId =" + classId);
                        lstCommand.Add("Update zp_Class Set EditId = 1,gDate =" + sUpdate + " Where ClassId =" + classId);
                    }
                    else
                    {
                        // An unreferenced class from the second pass is re-marked with EditId 32
                        // on the flag-false side and deleted on the flag-true side. This keeps a
                        // deletion mark on one side while the other drops the row.
                        lstDelCommand.Add("Update zp_Class Set [EditId] = 32 Where ClassId =" + classId);
                        lstCommand.Add("Delete from zp_Class Where ClassId =" + classId);
                    }
                }
            }

            //删除数据同步
            DbEngine.GetList(lstDelCommand, 2, false);

            //更新数据同步
            DbEngine.GetList(lstCommand, 2, true);

            //备份本地数据同步
            if (ConnString.Instance.ExistsZpSqlBak)
            {
                // When a server-style backup exists, the getdate() statements are replayed against
                // selector 5 with the flag set to false.
                DbEngine.GetList(lstDelCommand, 5, false);
            }
            // The two backup checks are independent, so either, both or neither backup can receive
            // the statements.
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                // When an Access-style backup exists, the #date# statements are replayed against
                // selector 5 with the flag set to true.
                DbEngine.GetList(lstCommand, 5, true);
            }

            // From here on only visible (cshows > 0), non-deleted (EditId < 32) classes in the
            // selected list are compared or copied.
            strWhere += " and cshows > 0 and EditId < 32 ";
            // dtZmdb is the target snapshot, read with SetOleDb. Its cParentId column is not
            // needed for the compare but lets the insert/update split below look rows up by
            // classid.
            DataTable dtZmdb = DbEngine.GetList("select classid,gdate,cParentId from zp_class where " + strWhere, 2, SetOleDb).Tables[0];
            // dtLocal is the source snapshot, read with the opposite flag. Its classid and gdate
            // drive which rows are chosen.
            DataTable dtLocal = DbEngine.GetList("select classid,gdate from zp_class where " + strWhere, 2, !SetOleDb).Tables[0];
            // dtDown holds a full-row read that is replaced in both branches below before it is
            // used.
            DataTable dtDown = DbEngine.GetList("select * from zp_class where " + strWhere, 2, SetOleDb).Tables[0];

            //直接下载更新全部
            if (IsDowAll)
            {
                // Download-all mode skips the date comparison and takes every selected live class
                // read with the flag set to false, whichever direction SetOleDb names.
                dtDown = DbEngine.GetList("select * from zp_class where " + strWhere, 2, false).Tables[0];
            }
            else
            {
                //从后台提取比较数据
                try
                {
                    // An empty source side ends the method early with the no-data text, before any
                    // row is written.
                    if (dtLocal.Rows.Count > 0)
                    {
                        // Select("") returns every row as an array, so the loop below can run
                        // without touching dtLocal.Rows directly.
                        DataRow[] drLocal = dtLocal.Select("");
                        // When the target has no live rows at all, every source class is queued
                        // through the else branch without a date check.
                        if (dtZmdb.Rows.Count > 0)
                        {
                            foreach (DataRow drLocal1 in drLocal)
                            {
                                // Looks up the source class by id in the target snapshot; classid
                                // is numeric, so the filter needs no quotes.
                                DataRow[] drZmdb = dtZmdb.Select("classid=" + drLocal1["classid"].ToString().Trim());
                                if (drZmdb.Length > 0)
                                {
                                    // Dates are compared first as trimmed text, and only differing
                                    // strings fall through to a real DateTime comparison. For
                                    // example, a source date of 10:05 against a target date of
                                    // 09:30 queues the class, while the reverse leaves it alone.
                                    if (!drZmdb[0]["gDate"].ToString().Trim().Equals(drLocal1["gDate"].ToString().Trim()))
                                    {
                                        // The casts assume gDate is never DBNull. A null would
                                        // throw and be reported through the failure-A message.
                                        if ((DateTime)drLocal1["gDate"] > (DateTime)drZmdb[0]["gDate"])
                                        {
                                            strlist.Add(drLocal1["classid"].ToString().Trim());
                                        }
                                    }
                                }
                                else
                                {
                                    // A class present on the source side but absent from the
                                    // target is always queued for insertion.
                                    strlist.Add(drLocal1["classid"].ToString().Trim());
                                }
                            }
                        }
                        else
                        {
                            // Empty-target case: every source class id is queued.
                            foreach (DataRow drLocal1 in drLocal)
                            {
                                strlist.Add(drLocal1["classid"].ToString().Trim());
                            }
                        }
                    }
                    else
                    {   
                        // Returned from inside the try, so the counters and the final CompareData
                        // call are skipped.
                        return "没有找到可更新数据！";
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while comparing, including a bad gDate cast, turns into this
                    // message, and nothing has been written to the target yet.
                    return "更新失败A，请先进行参数更新！\n\n" + ex.Message.ToString().Trim();
                }

                //更新添加需要更新的数据
                if (strlist.Count <= 0)
                {
                    // Reached when every source class is already equal to or older than its target
                    // copy.
                    return "没有找到可更新数据！";
                }

                // The chosen ids are fetched as full rows from the source side in one IN query;
                // there is no batching here as there is for the person tables.
                dtDown = DbEngine.GetList("select * from zp_class where classid in (" + string.Join(",", strlist.ToArray()) + ")", 2, !SetOleDb).Tables[0];
            }

            // numA counts inserts and numB counts updates. numErr is never changed, so the message
            // always reports zero for it.
            int numA = 0;
            int numB = 0;
            int numErr = 0;
            TEntityList<ClassDrop> lstSource;

            try
            {
                // In download-all mode an empty dtDown skips straight to Zpclasslink and the
                // summary with zero counts.
                if (dtDown.Rows.Count > 0)
                {
                    lstSource = DbReply.GetClassDrop(dtDown);
                    foreach (ClassDrop item in lstSource)
                    {
                        // The insert-or-update choice is made against the target snapshot taken
                        // before any writes, so duplicate ids in dtDown would both be treated the
                        // same way.
                        DataRow[] drTem = dtZmdb.Select("classid=" + item.ClassId.Value);
                        if (drTem.Length > 0)
                        {
                            // A class already present on the target is updated; the boolean false
                            // here selects the update path of UpdateClassDrop.
                            DbReply.UpdateClassDrop(item, "zp_Class", false, 2, SetOleDb);
                            numB += 1;
                        }
                        else
                        {
                            // A class missing from the target is inserted; true selects the insert
                            // path.
                            DbReply.UpdateClassDrop(item, "zp_Class", true, 2, SetOleDb);
                            numA += 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return "更新失败B，请先进行参数更新！\n\n" + ex.Message.ToString().Trim();
            }

            // Rebuilds the ancestor link rows for every downloaded class, and it must run after
            // the class rows themselves have been written.
            Zpclasslink(dtDown, SetOleDb);
            // The final status joins both counters with the text returned by a second CompareData
            // run on the widened filter, using SetOleDb this time.
            return "新添[" + numA.ToString().Trim() + "]条，更新[" + numB.ToString().Trim() + "]条，异常数据未更新[" + numErr.ToString().Trim() + "]条记录。" + CopyDatabase.CompareData("zp_Class", "ClassId", strWhere, 2, SetOleDb);
        }

        /// <summary>
        /// 为class表写入联系表
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="SetOleDb"></param>
        public static void Zpclasslink(DataTable dt, bool SetOleDb)
        {
            // These five ancestor ids are shared across all loop iterations and levels. When a
            // parent lookup finds nothing, the value left by the previous row stays in place.
            int abcid = 0;
            int xsid = 0;
            int genealid = 0;
            int branchid = 0;
            int cliqueid = 0;

            // dtA is a child-to-parent map of every class, read with the flag set to false. Parent
            // chains are climbed through it rather than through dt, because a parent may not be
            // among the downloaded rows.
            DataTable dtA = DbEngine.GetList("select distinct classid,cparentid from zp_class ", 2, false).Tables[0];
            // drTemp is only a scratch array reused by the lookups below; this initial value is
            // overwritten before it is read.
            DataRow[] drTemp = dt.Select("");

            //总谱为0
            DataRow[] drTemp1 = dt.Select("corder=1");
            // Level 1 (corder=1) is a root, so it is its own top ancestor and the lower ids are
            // zero.
            if (drTemp1.Length > 0)
            {
                for (int i = 0; i < drTemp1.Length; i++)
                {
                    // Cast directly to int, so classid must be an int column in dt; another
                    // numeric type would throw InvalidCastException.
                    abcid = (int)drTemp1[i]["classid"];
                    xsid = 0;
                    genealid = 0;
                    branchid = 0;
                    cliqueid = 0;

                    // Each level calls classlink with the row's own id plus the ancestor ids
                    // worked out for that level.
                    classlink((int)drTemp1[i]["classid"], abcid, xsid, genealid, branchid, cliqueid, SetOleDb);
                }
            }

            //第二层级为1
            drTemp1 = dt.Select("corder=2");
            if (drTemp1.Length > 0)
            {
                for (int i = 0; i < drTemp1.Length; i++)
                {
                    // Level 2 points straight at its root parent, so the root id is cParentid and
                    // the row itself fills the second slot.
                    abcid = (int)drTemp1[i]["cParentid"];
                    xsid = (int)drTemp1[i]["classid"];
                    genealid = 0;
                    branchid = 0;
                    cliqueid = 0;

                    classlink((int)drTemp1[i]["classid"], abcid, xsid, genealid, branchid, cliqueid, SetOleDb);
                }
            }

            //第三层级为2
            drTemp1 = dt.Select("corder=3");
            if (drTemp1.Length > 0)
            {
                for (int i = 0; i < drTemp1.Length; i++)
                {
                    // Level 3 takes its parent as xsid and climbs one more step through dtA to
                    // reach the root. For example, class 30 with parent 20 whose parent is 10
                    // gives abcid 10, xsid 20 and genealid 30.
                    xsid = (int)drTemp1[i]["cParentid"];
                    // The lookup filter uses the number directly, since classid is numeric.
                    drTemp = dtA.Select("classid=" + xsid);
                    if (drTemp.Length > 0)
                    {
                        // The root is the parent of the level-2 ancestor. If the lookup fails,
                        // abcid keeps its earlier value.
                        abcid = (int)drTemp[0]["cParentid"];
                    }
                    genealid = (int)drTemp1[i]["classid"];
                    branchid = 0;
                    cliqueid = 0;

                    classlink((int)drTemp1[i]["classid"], abcid, xsid, genealid, branchid, cliqueid, SetOleDb);
                }
            }

            //第四层级为3
            drTemp1 = dt.Select("corder=4");
            if (drTemp1.Length > 0)
            {
                for (int i = 0; i < drTemp1.Length; i++)
                {
                    // Level 4 climbs two steps. For example, class 40 with parent 30, then 20,
                    // then 10 gives genealid 30, xsid 20, abcid 10 and branchid 40.
                    genealid = (int)drTemp1[i]["cParentid"];
                    drTemp = dtA.Select("classid=" + genealid);
                    if (drTemp.Length > 0)
                    {
                        xsid = (int)drTemp[0]["cParentid"];
                    }
                    // The second climb starts from the xsid just found, so a failed first lookup
                    // makes this step start from a stale xsid.
                    drTemp = dtA.Select("classid=" + xsid);
                    if (drTemp.Length > 0)
                    {
                        abcid = (int)drTemp[0]["cParentid"];
                    }
                    branchid = (int)drTemp1[i]["classid"];
                    cliqueid = 0;

                    classlink((int)drTemp1[i]["classid"], abcid, xsid, genealid, branchid, cliqueid, SetOleDb);
                }
            }

            //第五层级为4
            drTemp1 = dt.Select("corder = 5");
            if (drTemp1.Length > 0)
            {
                for (int i = 0; i < drTemp1.Length; i++)
                {
                    // Level 5 climbs three steps from its direct parent, filling branch, geneal,
                    // xs and abc in that order.
                    branchid = (int)drTemp1[i]["cParentid"];
                    drTemp = dtA.Select("classid=" + branchid);
                    if (drTemp.Length > 0)
                    {
                        genealid = (int)drTemp[0]["cParentid"];
                    }
                    drTemp = dtA.Select("classid=" + genealid);
                    if (drTemp.Length > 0)
                    {
                        xsid = (int)drTemp[0]["cParentid"];
                    }
                    // The last step finds the root as the parent of xsid.
                    drTemp = dtA.Select("classid=" + xsid);
                    if (drTemp.Length > 0)
                    {
                        abcid = (int)drTemp[0]["cParentid"];
                    }
                    cliqueid = (int)drTemp1[i]["classid"];

                    classlink((int)drTemp1[i]["classid"], abcid, xsid, genealid, branchid, cliqueid, SetOleDb);
                }
            }

            //cOrder > 5
            drTemp1 = dt.Select("corder > 5");
            if (drTemp1.Length > 0)
            {
                for (int i = 0; i < drTemp1.Length; i++)
                {
                    // For rows deeper than level 5, the id returned by GetParentIDForClassId is
                    // used as cliqueid. The chain then climbs four steps from there through dtA,
                    // the same way as for level 5.
                    cliqueid = Convert.ToInt32(DbEngine.GetParentIDForClassId(drTemp1[i]["classid"].ToString().Trim(), "zp_class", 5, 2, true));

                    drTemp = dtA.Select("classid=" + cliqueid);
                    if (drTemp.Length > 0)
                    {
                        branchid = (int)drTemp[0]["cParentid"];
                    }
                    drTemp = dtA.Select("classid=" + branchid);
                    if (drTemp.Length > 0)
                    {
                        genealid = (int)drTemp[0]["cParentid"];
                    }
                    drTemp = dtA.Select("classid=" + genealid);
                    if (drTemp.Length > 0)
                    {
                        xsid = (int)drTemp[0]["cParentid"];
                    }
                    drTemp = dtA.Select("classid=" + xsid);
                    if (drTemp.Length > 0)
                    {
                        abcid = (int)drTemp[0]["cParentid"];
                    }

                    // Every level ends with the same upsert call; rows with corder missing or
                    // below 1 match none of the filters and get no link.
                    classlink((int)drTemp1[i]["classid"], abcid, xsid, genealid, branchid, cliqueid, SetOleDb);
                }
            }
        }

        /// <summary>
        /// 存在则更新，不存在记录则添加
        /// </summary>
        /// <param name="classid"></param>
        /// <param name="abcid"></param>
        /// <param name="xsid"></param>
        /// <param name="genealid"></param>
        /// <param name="branchid"></param>
        /// <param name="cliqueid"></param>
        /// <param name="SetOleDb"></param>
        public static void classlink(int classid, int abcid, int xsid, int genealid, int branchid, int cliqueid, bool SetOleDb)
        {
            // The flag picks which class wrapper writes the link row; both branches set the same
            // six ids before calling UpdateClassLink.
            if (SetOleDb)
            {
                var tem = new OleDbZpClass();
                tem.abcID = abcid;
                tem.branchID = branchid;
                tem.classid = classid;
                tem.cliqueID = cliqueid;
                tem.genealID = genealid;
                tem.xsID = xsid;
                tem.UpdateClassLink();
            }
            else
            {
                var tem = new SqlZpClass();
                tem.abcID = abcid;
                tem.branchID = branchid;
                tem.classid = classid;
                tem.cliqueID = cliqueid;
                tem.genealID = genealid;
                tem.xsID = xsid;
                tem.UpdateClassLink();
            }
        }

        /// <summary>
        /// zp_Era数据更新
        /// </summary>
        /// <param name="Allclassid"></param>
        /// <param name="SetOleDb"></param>
        public static string WebDataUpdateEra(string Allclassid, bool SetOleDb)
        {
            // Only an empty list is rejected here; unlike the class update, a list of "0" is
            // allowed through into the IN filter.
            if (string.IsNullOrEmpty(Allclassid))
            {
                return "请选择更新世代的族谱！";
            }

            List<string> lstID = new List<string>();
            // Era rows are keyed by the pair (ZpClassId, EraNumber), not by a single id, so each
            // comparison below filters on both columns.
            string strWhere = "ZpClassID in(" + Allclassid + ") ";

            // dtA is the target snapshot, read with SetOleDb.
            DataTable dtA = DbEngine.GetList("select Zpclassid,gdate,Eranumber from zp_Era where " + strWhere, 2, SetOleDb).Tables[0];
            // dtB is the source snapshot, read with the opposite flag. EntityId is included so the
            // chosen rows can later be fetched as full rows.
            DataTable dtB = DbEngine.GetList("select EntityId,Zpclassid,gdate,Eranumber from zp_Era where " + strWhere, 2, !SetOleDb).Tables[0];

            DataRow[] drTemp;
            DataTable dtC = new DataTable();
            string strResult = string.Empty;
            int numA = 0;

            //从后台提取比较数据
            try
            {
                // An empty source means nothing to copy and returns the Era no-data message.
                if (dtB.Rows.Count > 0)
                {
                    DataRow[] drB = dtB.Select("");
                    // When the target has rows, only newer or missing source rows are chosen.
                    // Otherwise the else branch copies the whole selection.
                    if (dtA.Rows.Count > 0)
                    {
                        foreach (DataRow drB1 in drB)
                        {
                            // Both key parts are pasted in unquoted, so ZpClassId and EraNumber
                            // must be numeric.
                            drTemp = dtA.Select("Zpclassid=" + drB1["Zpclassid"].ToString().Trim() + " and EraNumber=" +drB1["EraNumber"].ToString().Trim());
                            if (drTemp.Length > 0)
                            {
                                // If either side's gDate is null, the dates cannot be compared and
                                // the source row is copied.
                                if (drTemp[0]["gDate"] != DBNull.Value&& drB1["gDate"]!=DBNull.Value )
                                {
                                    // Equal text dates mean the row is left alone and counted
                                    // nowhere.
                                    if (!drTemp[0]["gDate"].ToString().Trim().Equals(drB1["gDate"].ToString().Trim()))
                                    {
                                        // Strictly newer source rows are queued. For example, a
                                        // source row at 12:00 against a target at 11:00 is queued;
                                        // the reverse adds one to numA.
                                        if ((DateTime)drB1["gDate"] > (DateTime)drTemp[0]["gDate"])
                                        {
                                            lstID.Add(drB1["EntityId"].ToString().Trim());
                                        }
                                        else
                                        {
                                            // numA counts rows where the target copy is newer than
                                            // the source; they are reported in the message but not
                                            // written.
                                            numA += 1;
                                        }
                                    }
                                }
                                else
                                {
                                    // A null date on either side is treated as needing an update.
                                    lstID.Add(drB1["EntityId"].ToString().Trim());
                                }
                            }
                            else
                            {
                                // A key pair missing on the target is queued for insertion.
                                lstID.Add(drB1["EntityId"].ToString().Trim());
                            }

                            // Batches are flushed once the list passes 10,000 ids, i.e. at 10,001.
                            // For example, 25,000 queued rows flush at 10,001 and at another
                            // 10,001, leaving 4,998 for the final call, and strResult gets two
                            // progress markers.
                            if (lstID.Count > 10000)
                            {
                                // The text returned by this batch call is not kept, so the
                                // add/update counts in the final message cover only the last
                                // batch.
                                dtC = DbEngine.GetList("select * from zp_Era where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];
                                UpdateEra(dtC, dtA, SetOleDb);
                                strResult += "已更新1万条，";
                                lstID.Clear();
                                dtC = new DataTable();
                            }

                        }

                        // The leftover ids, fewer than the flush size, are fetched for the final
                        // update below.
                        if (lstID.Count > 0)
                        {
                            dtC = DbEngine.GetList("select * from zp_Era where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];
                        }
                    }
                    else
                    {
                        // With an empty target, every source era in the selection is fetched in
                        // one query without batching.
                        dtC = DbEngine.GetList("select * from zp_Era where " + strWhere, 2, !SetOleDb).Tables[0];
                    }

                    // No data is reported only when nothing was left for the final batch and no
                    // earlier batch was flushed.
                    if (dtC.Rows.Count <= 0 && strResult.Length == 0)
                    {
                        return "Era没有找到可更新数据！";
                    }
                    else
                    {
                        //更新添加需要更新的数据
                        return strResult + UpdateEra(dtC, dtA, SetOleDb) + "Era目标数据比源数据新未更新[" + numA.ToString().Trim() + "]条记录。\n\n" + CopyDatabase.CompareData("zp_Era", "ZpClassId", "eraNumber", strWhere, 2, SetOleDb);
                    }
                }
                else
                {   
                    // Source-side empty case.
                    return "Era没有找到可更新数据！";
                }

            }
            catch (Exception ex)
            {
                // Exceptions from the compare, the batch updates or the date casts all end here as
                // a single message.
                return "Era源数据收集失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// 更新ZpEra表
        /// </summary>
        /// <param name="dt"></param>
        public static string UpdateEra(DataTable dt, DataTable dtA, bool SetOleDb)
        {
            DataRow[] drTemp;
            int numAdd = 0; int numUpdate = 0;

            try
            {
                if (dt.Rows.Count > 0)
                {
                    // Converts the full rows into ZpEra entities through DbReplyZp.GetZpEra before
                    // deciding insert or update for each one.
                    TEntityList<ZpEra> lstSource = DbReplyZp.GetZpEra(dt);
                    foreach (ZpEra item in lstSource)
                    {
                        // Existence is judged against the target snapshot passed in as dtA, taken
                        // before this run's writes.
                        drTemp = dtA.Select("Zpclassid=" + item.ZpClassId.Value + " and EraNumber=" + item.EraNumber.Value);
                        if (drTemp.Length > 0)
                        {
                            DbReplyZp.UpdateZpEra(item, false, SetOleDb);
                            numUpdate += 1;
                        }
                        else
                        {
                            DbReplyZp.UpdateZpEra(item, true, SetOleDb);
                            numAdd += 1;
                        }
                    }
                }

                // The returned counts cover only the rows in dt. An exception partway through
                // loses them and returns the failure text instead.
                return "Era新添[" + numAdd.ToString().Trim() + "]条，更新[" + numUpdate.ToString().Trim() + "]条，";
            }
            catch (Exception ex)
            {
                return "Era更新失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// zp_img照片数据更新
        /// </summary>
        /// <param name="Allnamecode"></param>
        /// <param name="SetOleDb"></param>
        public static string WebDataUpdateImg(string Allnamecode, bool SetOleDb)
        {
            if (string.IsNullOrEmpty(Allnamecode))
            {
                return "照片没有找到可更新数据！";
            }

            // The two integer selectors swap with the flag. wFrom is the side compared against
            // (the target) and wTo is the side read as the source; both feed the zp_img queries
            // below.
            int wFrom = SetOleDb ? 2 : 10;
            int wTo = SetOleDb ? 10 : 2;

            List<string> lstID = new List<string>();
            // Allnamecode is a ready-made WHERE fragment, not an id list, and it is inserted after
            // "where" as it is. dtA holds the person codes in that selection, read with the
            // opposite flag.
            DataTable dtA = DbEngine.GetList("select Namecode from Zp_zupuA where " + Allnamecode, 2, !SetOleDb).Tables[0];
            // Wives count too: dtWife holds the codes of live zp_zupuC rows whose husband is one
            // of the selected persons.
            DataTable dtWife = DbEngine.GetList("select Namecode from Zp_zupuC where EditId < 32 and Husbandcode in (select distinct namecode from zp_zupuA where " + Allnamecode + ") ", 2, !SetOleDb).Tables[0];

            DataRow[] drTemp, drB;
            // Reads every image row on the wFrom side with no filter, so memory and time grow with
            // the whole zp_img table.
            DataTable dtB = DbEngine.GetList("select EntityId,namecode,gdate from zp_img", wFrom, SetOleDb).Tables[0];

            lstID.Clear();
            if (dtA.Rows.Count > 0 && dtB.Rows.Count > 0)
            {
                drB = dtA.Select("");
                foreach (DataRow item in drB)
                {
                    // Namecode is text and is quoted in the filter. Only the first matching image
                    // per person is kept, via drTemp[0].
                    drTemp = dtB.Select("namecode='" + item["namecode"].ToString().Trim() + "'");
                    if (drTemp.Length > 0)
                    {
                        // The collected EntityIds identify the wFrom-side images that belong to
                        // the selected persons.
                        lstID.Add(drTemp[0]["EntityId"].ToString().Trim());
                    }
                }
            }

            if (dtWife.Rows.Count > 0 && dtB.Rows.Count > 0)
            {
                drB = dtWife.Select("");
                foreach (DataRow item in drB)
                {
                    drTemp = dtB.Select("namecode='" + item["namecode"].ToString().Trim() + "'");
                    if (drTemp.Length > 0)
                    {
                        lstID.Add(drTemp[0]["EntityId"].ToString().Trim());
                    }
                }
            }

            DataTable dtC = new DataTable();
            // Gives the empty placeholder a namecode column, so later Select calls on dtC do not
            // fail when no image was found on the wFrom side.
            dtC.Columns.Add("namecode");
            if (lstID.Count > 0)
            {
                // dtC narrows the wFrom images to those belonging to the selected persons and
                // wives; it is the target snapshot for the compare below.
                dtC = DbEngine.GetList("select EntityId,namecode,gdate from zp_img where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", wFrom, SetOleDb).Tables[0];
            }

            // The same collection is then repeated on the wTo side to find the source images.
            DataTable dt = DbEngine.GetList("select EntityId,namecode,gdate from zp_img", wTo, !SetOleDb).Tables[0];

            lstID.Clear();
            if (dtA.Rows.Count > 0 && dt.Rows.Count > 0)
            {
                drB = dtA.Select("");
                foreach (DataRow item in drB)
                {
                    drTemp = dt.Select("namecode='" + item["namecode"].ToString().Trim() + "'");
                    if (drTemp.Length > 0)
                    {
                        lstID.Add(drTemp[0]["EntityId"].ToString().Trim());
                    }
                }
            }

            if (dtWife.Rows.Count > 0 && dt.Rows.Count > 0)
            {
                drB = dtWife.Select("");
                foreach (DataRow item in drB)
                {
                    drTemp = dt.Select("namecode='" + item["namecode"].ToString().Trim() + "'");
                    if (drTemp.Length > 0)
                    {
                        lstID.Add(drTemp[0]["EntityId"].ToString().Trim());
                    }
                }
            }

            string strWhere = "";

            if (lstID.Count > 0)
            {
                // The source image rows are narrowed to the collected ids, and strWhere is reused
                // as the fallback filter when dtC is empty.
                strWhere = "EntityId in (" + string.Join(",", lstID.ToArray()) + ")";
                dt = DbEngine.GetList("select EntityId,namecode,gdate from zp_img where " + strWhere, wTo, !SetOleDb).Tables[0];
            }
            else
            {
                // With no source image for any selected person, the method stops before touching
                // the target.
                return "照片没有找到可更新数据！";
            }

            DataTable dtD = new DataTable();
            string strResult = string.Empty;
            int numA = 0;

            lstID.Clear();
            //从后台提取比较数据
            try
            {
                if (dt.Rows.Count > 0)
                {
                    drB = dt.Select("");
                    if (dtC.Rows.Count > 0)
                    {
                        foreach (DataRow drB1 in drB)
                        {
                            // Images are matched by namecode rather than EntityId, because entity
                            // ids differ between the two sides.
                            drTemp = dtC.Select("namecode='" + drB1["namecode"].ToString().Trim() + "'");
                            if (drTemp.Length > 0)
                            {
                                if (drTemp[0]["gDate"] != DBNull.Value && drB1["gDate"] != DBNull.Value)
                                {
                                    if (!drTemp[0]["gDate"].ToString().Trim().Equals(drB1["gDate"].ToString().Trim()))
                                    {
                                        if ((DateTime)drB1["gDate"] > (DateTime)drTemp[0]["gDate"])
                                        {
                                            lstID.Add(drB1["EntityId"].ToString().Trim());
                                        }
                                        else
                                        {
                                            numA += 1;
                                        }
                                    }
                                }
                                else
                                {
                                    lstID.Add(drB1["EntityId"].ToString().Trim());
                                }
                            }
                            else
                            {
                                lstID.Add(drB1["EntityId"].ToString().Trim());
                            }

                            // Same flush rule as the other tables: a batch goes out each time the
                            // id list passes 10,000.
                            if (lstID.Count > 10000)
                            {
                                dtD = DbEngine.GetList("select * from zp_img where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", wTo, !SetOleDb).Tables[0];
                                UpdateZpImg(dtD, dtC, SetOleDb);
                                strResult += "已更新1万条，";
                                lstID.Clear();
                                dtD = new DataTable();
                            }
                        }

                        if (lstID.Count > 0)
                        {
                            dtD = DbEngine.GetList("select * from zp_img where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", wTo, !SetOleDb).Tables[0];
                        }
                    }
                    else
                    {
                        // An empty target snapshot means every source image in the selection is
                        // copied.
                        dtD = DbEngine.GetList("select * from zp_img where " + strWhere, wTo, !SetOleDb).Tables[0];
                    }

                    if (dtD.Rows.Count <= 0 && strResult.Length == 0)
                    {
                        return "照片没有找到可更新数据！";
                    }
                    else
                    {
                        // CompareData runs against the wFrom selector with the table's Namecode
                        // key and an empty filter, so its report is not limited to the selected
                        // persons.
                        string strReturn = strResult + UpdateZpImg(dtD, dtC, SetOleDb) + "zpImg目标数据比源数据新未更新[" + numA.ToString().Trim() + "]条记录。\n\n" + CopyDatabase.CompareData("zp_img", "Namecode", "", wFrom, SetOleDb).ToString();

                        //删除本地同名数据实际是给管理程序提取数据使用
                        List<string> lstCommand = DbEngine.GetFieldListValue("namecode", " editId >= 32", "zp_img", 10, false, true);
                        // After copying, namecodes marked for deletion on selector 10 with the
                        // flag set to false are removed from selector 2 together with any row
                        // already marked EditId=32.
                        if (lstCommand.Count > 0)
                        {
                            // The "or EditId=32" part means this delete also removes marked images
                            // belonging to people outside the selection.
                            DbEngine.Delete("namecode in(" + string.Join(",", lstCommand.ToArray()) + ") or EditId=32", "zp_img", 2, true);
                            if (ConnString.Instance.ExistsZpAccessBak)
                            {
                                // The Access-style backup receives the same delete when it exists.
                                DbEngine.Delete("namecode in(" + string.Join(",", lstCommand.ToArray()) + ") or EditId=32", "zp_img", 5, true);
                            }
                        }

                        return strReturn;
                    }
                }
                else
                {
                    return "照片没有找到可更新数据！";
                }

            }
            catch (Exception ex)
            {
                return "照片源数据收集失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// 更新ZpImg表
        /// </summary>
        /// <param name="dt"></param>
        public static string UpdateZpImg(DataTable dt, DataTable dtA, bool SetOleDb)
        {
            DataRow[] drTemp;
            TEntityList<ZpImg> lstSource;
            int numAdd = 0; int numUpdate = 0;

            try
            {
                // Here wTo is the side that receives the writes. It equals the caller's wFrom, so
                // rows land on the side that dtA (the caller's dtC) was read from.
                int wTo = SetOleDb ? 2 : 10;

                if (dt.Rows.Count > 0)
                {
                    lstSource = DbReply.GetZpImg(dt);
                    foreach (ZpImg item in lstSource)
                    {
                        // EditId 32 marks a deleted image; its image bytes are cleared before
                        // writing, so only the mark travels.
                        int test = item.EditId.Value;
                        if (test.Equals(32))
                        {
                            // Both byte fields are set to null, so an existing target row keeps
                            // its record but loses its image data.
                            item.BytesOriginal.Value = null;
                            item.BytesThumb.Value = null;
                        }
                        // The namecode is quoted in the filter and matched against the target
                        // snapshot passed in as dtA.
                        drTemp = dtA.Select("Namecode='" + item.NameCode.Value + "'");
                        if (drTemp.Length > 0)
                        {
                            DbReply.UpdateZpImg(item, "zp_img", false, wTo, SetOleDb);
                            numUpdate += 1;
                        }
                        else if (item.EditId.Value < 32)
                        {
                            // Missing images are inserted only when live (EditId below 32). A
                            // deletion-marked image that the target never had is skipped and
                            // counted nowhere.
                            DbReply.UpdateZpImg(item, "zp_img", true, wTo, SetOleDb);
                            numAdd += 1;
                        }
                    }
                }

                return "照片新添[" + numAdd.ToString().Trim() + "]条，更新[" + numUpdate.ToString().Trim() + "]条，";
            }
            catch (Exception ex)
            {
                return "照片更新失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// zp_zupuA数据更新
        /// </summary>
        /// <param name="AllId"></param>
        /// <param name="SetOleDb"></param>
        public static string WebDataUpdateZupuA(string AllId, bool SetOleDb)
        {
            if (string.IsNullOrEmpty(AllId))
            {
                return "ZupuA表没有找到可更新数据！";
            }

            List<string> lstID = new List<string>();
            // AllId is a complete WHERE fragment, used as it is for both snapshots and for the
            // final deletion step.
            string strWhere = AllId;
            DataTable dtA = DbEngine.GetList("select Namecode,gdate from zp_ZupuA where " + strWhere, 2, SetOleDb).Tables[0];
            DataTable dtB = DbEngine.GetList("select EntityId,Namecode,gdate from zp_ZupuA where " + strWhere, 2, !SetOleDb).Tables[0];
            DataTable dtC = new DataTable();

            string strResult = string.Empty;
            int numA = 0;
            // The shared ZpCommList is replaced on every call. After this method it holds the
            // quoted namecodes whose target copy was newer, for other code to read.
            GlobalParams.Instance.ZpCommList = new List<string>();

            //从后台提取比较数据
            try
            {
                if (dtB.Rows.Count > 0)
                {
                    DataRow[] drB = dtB.Select("");
                    if (dtA.Rows.Count > 0)
                    {
                        foreach (DataRow drB1 in drB)
                        {
                            DataRow[] drA = dtA.Select("Namecode='" + drB1["Namecode"].ToString().Trim() + "'");
                            if (drA.Length > 0)
                            {
                                if (drA[0]["gDate"] != DBNull.Value && drB1["gDate"] != DBNull.Value)
                                {
                                    if (!drA[0]["gDate"].ToString().Trim().Equals(drB1["gDate"].ToString().Trim()))
                                    {
                                        if ((DateTime)drB1["gDate"] > (DateTime)drA[0]["gDate"])
                                        {
                                            lstID.Add(drB1["EntityId"].ToString().Trim());
                                        }
                                        else
                                        {
                                            // Each code is wrapped in single quotes as it is
                                            // added, so the list can be joined straight into an
                                            // SQL IN clause.
                                            GlobalParams.Instance.ZpCommList.Add("'" + drB1["Namecode"].ToString().Trim() + "'");
                                            numA += 1;
                                        }
                                    }
                                }
                                else
                                {
                                    lstID.Add(drB1["EntityId"].ToString().Trim());
                                }
                            }
                            else
                            {
                                lstID.Add(drB1["EntityId"].ToString().Trim());
                            }

                            if (lstID.Count > 10000)
                            {
                                // Same batch flush as the other tables; the text returned by the
                                // batch call is dropped.
                                dtC = DbEngine.GetList("select * from zp_ZupuA where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];
                                UpdateZupuA(dtC, dtA, SetOleDb);
                                strResult += "已更新1万条，";
                                lstID.Clear();
                                dtC = new DataTable();
                            }

                        }

                        if (lstID.Count > 0)
                        {
                            dtC = DbEngine.GetList("select * from zp_ZupuA where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];
                        }
                    }
                    else
                    {
                        dtC = DbEngine.GetList("select * from zp_ZupuA where " + strWhere, 2, !SetOleDb).Tables[0];
                    }

                    if (dtC.Rows.Count <= 0 && strResult.Length == 0)
                    {
                        return "ZupuA表没有找到可更新数据！";
                    }
                    else
                    {
                        //更新添加需要更新的数据
                        string strReturn = strResult + UpdateZupuA(dtC, dtA, SetOleDb) + "ZupuA目标数据比源数据新未更新[" + numA.ToString().Trim() + "]条记录。\n\n" + CopyDatabase.CompareData("zp_ZupuA", "Namecode", strWhere, 2, SetOleDb);

                        //删除本地同名数据实际是给管理程序提取数据使用
                        List<string> lstCommand = DbEngine.GetFieldListValue("Namecode", strWhere + " and editId >= 32", "zp_ZupuA", 2, false, true);
                        if (lstCommand.Count > 0)
                        {
                            // Deletion-marked persons read with the flag set to false are deleted
                            // on the flag-true side, along with any row already marked EditId=32.
                            // Unlike the other steps, this runs after the copy.
                            DbEngine.Delete("Namecode in(" + string.Join(",", lstCommand.ToArray()) + ") or EditId=32", "zp_ZupuA", 2, true);
                            if (ConnString.Instance.ExistsZpAccessBak)
                            {
                                DbEngine.Delete("Namecode in(" + string.Join(",", lstCommand.ToArray()) + ") or EditId=32", "zp_ZupuA", 5, true);
                            }
                        }

                        return strReturn;
                    }
                }
                else
                {
                    return "ZupuA没有找到可更新数据！";
                }


            }
            catch (Exception ex)
            {
                return "ZupuA源数据收集失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// 更新ZpZupuA表
        /// </summary>
        /// <param name="dt"></param>
        public static string UpdateZupuA(DataTable dt, DataTable dtA, bool SetOleDb)
        {
            DataRow[] drTemp;
            int numAdd = 0; int numUpdate = 0;

            try
            {
                if (dt.Rows.Count > 0)
                {
                    TEntityList<ZpzupuA> lstSource = DbReplyZp.GetZpzupuA(dt);
                    foreach (ZpzupuA item in lstSource)
                    {
                        // A missing target row is inserted only when live, so deletion marks never
                        // create new person rows.
                        drTemp = dtA.Select("Namecode='" + item.NameCode.Value + "'");
                        if (drTemp.Length > 0)
                        {
                            DbReplyZp.UpdateZpzupuA(item, false, SetOleDb);
                            numUpdate += 1;
                        }
                        else if (item.EditId.Value < 32)
                        {
                            // The boolean true selects the insert path of UpdateZpzupuA.
                            DbReplyZp.UpdateZpzupuA(item, true, SetOleDb);
                            numAdd += 1;
                        }
                    }
                }

                return "ZupuA表新添[" + numAdd.ToString().Trim() + "]条，更新[" + numUpdate.ToString().Trim() + "]条，";
            }
            catch (Exception ex)
            {
                return "ZupuA 更新失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// zp_zupuB数据更新
        /// </summary>
        /// <param name="Allnamecode"></param>
        /// <param name="SetOleDb"></param>
        public static string WebDataUpdateZupuB(string Allnamecode, bool SetOleDb)
        {
            if (string.IsNullOrEmpty(Allnamecode))
            {
                return "ZupuB表没有找到可更新数据！";
            }

            List<string> lstID = new List<string>();

            ///若主谱有删除谱名记录，分家则不管是否删除谱名都将该分家删除
            string strWhere = " namecode in (select distinct namecode from zp_zupuA where " + Allnamecode + ") ";

            // Spouse-division rows are chosen through a subquery on zp_zupuA, so removing a person
            // from the main selection also drops their zp_zupuB rows from this sync.
            DataTable dtA = DbEngine.GetList("select namecode,gdate from zp_zupuB where " + strWhere, 2, SetOleDb).Tables[0];
            DataTable dtB = DbEngine.GetList("select EntityId,namecode,gdate from zp_zupuB where " + strWhere, 2, !SetOleDb).Tables[0];

            DataTable dtC = new DataTable();

            string strResult = string.Empty;
            int numA = 0;

            //从后台提取比较数据
            try
            {
                if (dtB.Rows.Count > 0)
                {
                    DataRow[] drB = dtB.Select("");
                    if (dtA.Rows.Count > 0)
                    {
                        foreach (DataRow drB1 in drB)
                        {
                            // Matched by namecode text, quoted in the filter, because EntityId
                            // differs between sides.
                            DataRow[] drA = dtA.Select("namecode='" + drB1["namecode"].ToString().Trim() + "'");
                            if (drA.Length > 0)
                            {
                                if (drA[0]["gDate"] != DBNull.Value && drB1["gDate"] != DBNull.Value)
                                {
                                    if (!drA[0]["gDate"].ToString().Trim().Equals(drB1["gDate"].ToString().Trim()))
                                    {
                                        if ((DateTime)drB1["gDate"] > (DateTime)drA[0]["gDate"])
                                        {
                                            lstID.Add(drB1["EntityId"].ToString().Trim());
                                        }
                                        else
                                        {
                                            numA += 1;
                                        }
                                    }
                                }
                                else
                                {
                                    lstID.Add(drB1["EntityId"].ToString().Trim());
                                }
                            }
                            else
                            {
                                lstID.Add(drB1["EntityId"].ToString().Trim());
                            }

                            if (lstID.Count > 10000)
                            {
                                dtC = DbEngine.GetList("select * from zp_ZupuB where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];
                                UpdateZupuB(dtC, dtA, SetOleDb);
                                strResult += "已更新1万条，";
                                lstID.Clear();
                                dtC = new DataTable();
                            }
                        }

                        if (lstID.Count > 0)
                        {
                            dtC = DbEngine.GetList("select * from zp_ZupuB where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];
                        }
                    }
                    else
                    {
                        dtC = DbEngine.GetList("select * from zp_ZupuB where " + strWhere, 2, !SetOleDb).Tables[0];
                    }

                    if (dtC.Rows.Count <= 0 && strResult.Length == 0)
                    {
                        return "ZupuB表没有找到可更新数据！";
                    }
                    else
                    {
                        //更新添加需要更新的数据
                        string strReturn = strResult + UpdateZupuB(dtC, dtA, SetOleDb) + "ZupuB目标数据比源数据新未更新[" + numA.ToString().Trim() + "]条记录。\n\n" + CopyDatabase.CompareData("zp_ZupuB", "Namecode", strWhere, 2, SetOleDb);

                        //删除本地同名数据实际是给管理程序提取数据使用
                        List<string> lstCommand = DbEngine.GetFieldListValue("namecode", strWhere + " and editId >= 32", "zp_ZupuB", 2, false, true);
                        if (lstCommand.Count > 0)
                        {
                            DbEngine.Delete("namecode in(" + string.Join(",", lstCommand.ToArray()) + ") or EditId=32", "zp_ZupuB", 2, true);
                            if (ConnString.Instance.ExistsZpAccessBak)
                            {
                                DbEngine.Delete("namecode in(" + string.Join(",", lstCommand.ToArray()) + ") or EditId=32", "zp_ZupuB", 5, true);
                            }
                        }

                        return strReturn;
                    }
                }
                else
                {
                    return "ZupuB没有找到可更新数据！";
                }


            }
            catch (Exception ex)
            {
                return "ZupuB源数据收集失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// 更新ZpzupuB表
        /// </summary>
        /// <param name="dt"></param>
        public static string UpdateZupuB(DataTable dt, DataTable dtA, bool SetOleDb)
        {
            DataRow[] drTemp;
            int numAdd = 0; int numUpdate = 0;

            try
            {
                if (dt.Rows.Count > 0)
                {
                    TEntityList<ZpzupuB> lstSource = DbReplyZp.GetZpzupuB(dt);
                    foreach (ZpzupuB item in lstSource)
                    {
                        drTemp = dtA.Select("Namecode='" + item.NameCode.Value + "'");
                        if (drTemp.Length > 0)
                        {
                            DbReplyZp.UpdateZpzupuB(item, false, SetOleDb);
                            numUpdate += 1;
                        }
                        else if (item.EditId.Value < 32)
                        {
                            DbReplyZp.UpdateZpzupuB(item, true, SetOleDb);
                            numAdd += 1;
                        }
                    }
                }

                return "ZupuB表新添[" + numAdd.ToString().Trim() + "]条，更新[" + numUpdate.ToString().Trim() + "]条，";
            }
            catch (Exception ex)
            {
                return "ZupuB更新失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// zp_zupuC数据更新
        /// </summary>
        /// <param name="Allnamecode"></param>
        /// <param name="SetOleDb"></param>
        public static string WebDataUpdateZupuC(string Allnamecode, bool SetOleDb)
        {
            if (string.IsNullOrEmpty(Allnamecode))
            {
                return "ZupuC表没有找到可更新数据！";
            }

            List<string> lstID = new List<string>();

            ///若主谱有删除谱名记录，分家则不管是否删除谱名都将该分家删除
            string strWhere = " Husbandcode in (select distinct namecode from zp_zupuA where " + Allnamecode + ") ";

            // Deletion marks are handled before the compare: marked spouses read with the flag set
            // to false are deleted on the flag-true side, and on the backup when the Access-style
            // backup exists.
            List<string> lstCommand = DbEngine.GetFieldListValue("namecode", strWhere + " and editId >= 32", "zp_ZupuC", 2, false, true);
            if (lstCommand.Count > 0)
            {
                DbEngine.Delete("namecode in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_ZupuC", 2, true);
                if (ConnString.Instance.ExistsZpAccessBak)
                {
                    DbEngine.Delete("namecode in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_ZupuC", 5, true);
                }
            }

            // Marked spouses read with the flag set to true are re-marked with EditId 32 on the
            // flag-false side, and on the backup when the server-style backup exists.
            lstCommand = DbEngine.GetFieldListValue("namecode", strWhere + " and editId >= 32", "zp_ZupuC", 2, true, true);
            if (lstCommand.Count > 0)
            {
                // These marks must be written before the live-row snapshots below, which exclude
                // EditId 32 and above.
                DbEngine.Update("[editID]=32", "namecode in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_ZupuC", 2, false);
                if (ConnString.Instance.ExistsZpSqlBak)
                {
                    DbEngine.Update("[editID]=32", "namecode in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_ZupuC", 5, false);
                }
            }

            // From here only live spouse rows are compared and copied.
            strWhere += " and EditId < 32 ";
            DataTable dtA = DbEngine.GetList("select namecode,gdate from zp_ZupuC where " + strWhere, 2, SetOleDb).Tables[0];
            DataTable dtB = DbEngine.GetList("select EntityId,namecode,gdate from zp_ZupuC where " + strWhere, 2, !SetOleDb).Tables[0];
            DataTable dtC = new DataTable();

            string strResult = string.Empty;
            int numA = 0;

            //从后台提取比较数据
            try
            {
                if (dtB.Rows.Count > 0)
                {
                    DataRow[] drB = dtB.Select("");
                    if (dtA.Rows.Count > 0)
                    {
                        foreach (DataRow drB1 in drB)
                        {
                            DataRow[] drA = dtA.Select("namecode='" + drB1["namecode"].ToString().Trim() + "'");
                            if (drA.Length > 0)
                            {
                                if (drA[0]["gDate"] != DBNull.Value && drB1["gDate"] != DBNull.Value)
                                {
                                    if (!drA[0]["gDate"].ToString().Trim().Equals(drB1["gDate"].ToString().Trim()))
                                    {
                                        if ((DateTime)drB1["gDate"] > (DateTime)drA[0]["gDate"])
                                        {
                                            lstID.Add(drB1["EntityId"].ToString().Trim());
                                        }
                                        else
                                        {
                                            numA += 1;
                                        }
                                    }
                                }
                                else
                                {
                                    lstID.Add(drB1["EntityId"].ToString().Trim());
                                }
                            }
                            else
                            {
                                lstID.Add(drB1["EntityId"].ToString().Trim());
                            }

                            if (lstID.Count > 10000)
                            {
                                dtC = DbEngine.GetList("select * from zp_ZupuC where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];
                                UpdateZupuC(dtC, dtA, SetOleDb);
                                strResult += "已更新1万条，";
                                lstID.Clear();
                                dtC = new DataTable();
                            }
                        }

                        if (lstID.Count > 0)
                        {
                            dtC = DbEngine.GetList("select * from zp_ZupuC where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];
                        }
                    }
                    else
                    {
                        dtC = DbEngine.GetList("select * from zp_ZupuC where " + strWhere, 2, !SetOleDb).Tables[0];
                    }

                    if (dtC.Rows.Count <= 0 && strResult.Length == 0)
                    {
                        return "ZupuC表没有找到可更新数据！";
                    }
                    else
                    {
                        //更新添加需要更新的数据
                        return strResult + UpdateZupuC(dtC, dtA, SetOleDb) + "ZupuC目标数据比源数据新未更新[" + numA.ToString().Trim() + "]条记录。\n\n" + CopyDatabase.CompareData("zp_ZupuC", "Namecode", strWhere, 2, SetOleDb);
                    }
                }
                else
                {
                    return "ZupuC没有找到可更新数据！";
                }


            }
            catch (Exception ex)
            {
                return "ZupuC源数据收集失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// 更新ZpzupuC表
        /// </summary>
        /// <param name="dt"></param>
        public static string UpdateZupuC(DataTable dt, DataTable dtA, bool SetOleDb)
        {
            DataRow[] drTemp;
            int numAdd = 0; int numUpdate = 0;

            try
            {
                if (dt.Rows.Count > 0)
                {
                    TEntityList<ZpzupuC> lstSource = DbReplyZp.GetZpzupuC(dt);
                    foreach (ZpzupuC item in lstSource)
                    {
                        drTemp = dtA.Select("Namecode='" + item.NameCode.Value + "'");
                        if (drTemp.Length > 0)
                        {
                            DbReplyZp.UpdateZpzupuC(item, false, SetOleDb);
                            numUpdate += 1;
                        }
                        else if (item.EditId.Value < 32)
                        {
                            DbReplyZp.UpdateZpzupuC(item, true, SetOleDb);
                            numAdd += 1;
                        }
                    }
                }

                return "ZupuC表新添[" + numAdd.ToString().Trim() + "]条，更新[" + numUpdate.ToString().Trim() + "]条，";
            }
            catch (Exception ex)
            {
                return "ZupuC更新失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// zp_class数据更新
        /// </summary>
        /// <param name="Allclassid"></param>
        /// <param name="SetOleDb"></param>
        public static string WebDataUpdateZpClassCompare(string Allclassid, bool SetOleDb)
        {
            if (string.IsNullOrEmpty(Allclassid))
            {
                // An empty list returns an empty string, which callers receive the same way as "no
                // reparented classes".
                return string.Empty;
            }

            List<string> lstID = new List<string>();
            List<string> lstParentID = new List<string>();
            // Only visible, non-deleted classes in the list are compared; cParentId is read so
            // moved classes can be spotted.
            string strWhere = "cshows > 0 And EditId < 32 and ClassID in(" + Allclassid + ") ";

            //从数据库提取比较数据
            DataTable dtSql = DbEngine.GetList("select classid,gdate,cParentId from zp_class where " + strWhere, 2, SetOleDb).Tables[0];

            DataTable dtOle = DbEngine.GetList("select classid,gdate,cParentId from zp_class where " + strWhere, 2, !SetOleDb).Tables[0];

            DataRow[] dr;
            try
            {

                if (dtOle.Rows.Count > 0)
                {
                    DataRow[] dr1 = dtOle.Select("");
                    if (dtSql.Rows.Count > 0)
                    {
                        foreach (DataRow item in dr1)
                        {
                            // Classes are matched by numeric classid.
                            dr = dtSql.Select("classid=" + item["classid"].ToString().Trim());
                            if (dr.Length > 0)
                            {
                                if (!dr[0]["gDate"].ToString().Trim().Equals(item["gDate"].ToString().Trim()))
                                {
                                    // A date difference with an unchanged parent marks the class
                                    // for a normal update, but only if the source is newer.
                                    if (dr[0]["cParentId"].Equals(item["cParentId"]))
                                    {
                                        if ((DateTime)item["gDate"] > (DateTime)dr[0]["gDate"])
                                        {
                                            lstID.Add(item["classid"].ToString().Trim());
                                        }
                                    }
                                    else
                                    {
                                        // A class whose parent differs between sides is not
                                        // updated here. Its id is collected and returned so the
                                        // caller can decide what to do with the moved branch.
                                        lstParentID.Add(item["classid"].ToString().Trim());
                                    }
                                }
                            }
                            else
                            {
                                // Classes missing from the target are always queued for the normal
                                // update.
                                lstID.Add(item["classid"].ToString().Trim());
                            }
                        }
                    }
                    else
                    {
                        foreach (DataRow item in dr1)
                        {
                            // With an empty target, every source class is queued.
                            lstID.Add(item["classid"].ToString().Trim());
                        }
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                // Any failure in the compare is reduced to this one message, without the exception
                // text.
                return "支派比较失败！";
            }

            //更新添加需要更新的数据
            if (lstID.Count > 0)
            {
                // The collected ids go through the full class update, including its deletion
                // passes and link rebuild. The status text that call returns is not kept.
                WebDataUpdateZpClass(string.Join(",", lstID.ToArray()), SetOleDb);
            }

            if (lstParentID.Count > 0)
            {
                // The result is the moved class ids as a comma list, e.g. "14,27". An empty string
                // means none were found.
                return string.Join(",", lstParentID.ToArray());
            }

            return string.Empty;
        }

        /// <summary>
        /// zp_info数据更新
        /// </summary>
        /// <param name="Allclassid"></param>
        /// <param name="SetOleDb"></param>
        public static string WebDataUpdateZpinfo(string Allclassid, bool SetOleDb)
        {
            List<string> lstID = new List<string>();
            // strWhere is built before the empty check; it is replaced by "1=1" when Allclassid is
            // empty or "0".
            string strWhere = "zpClassID in(" + Allclassid + ")";

            // Only the SetOleDb direction demands a branch selection; the other direction falls
            // through and syncs every zp_info row.
            if (string.IsNullOrEmpty(Allclassid) || Allclassid.Equals("0"))
            {
                if (SetOleDb)
                {
                    return "请选择更新支派！";
                }
            }

            if (string.IsNullOrEmpty(Allclassid) || Allclassid.Equals("0"))
            {
                strWhere = "1=1";
            }

            // Marked info rows read with the flag set to false are deleted on the flag-true side,
            // together with their zp_oldimg rows.
            List<string> lstCommand = DbEngine.GetFieldListValue("zpinfoId", strWhere + " and editId >= 32", "zp_info", 2, false, true);
            if (lstCommand.Count > 0)
            {
                DbEngine.Delete("zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_info", 2, true);
                // Old-image rows are removed by zpinfoId, so every page of a deleted info record
                // goes with it.
                DbEngine.Delete("ZpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_oldimg", 2, true);
                if (ConnString.Instance.ExistsZpAccessBak)
                {
                    DbEngine.Delete("zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_info", 5, true);
                    DbEngine.Delete("zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_oldimg", 5, true);
                }
            }

            // Marked info rows read with the flag set to true are re-marked on the flag-false
            // side, and their old images are deleted through selector 10.
            lstCommand = DbEngine.GetFieldListValue("zpinfoId", strWhere + " and editId >= 32", "zp_info", 2, true, true);
            if (lstCommand.Count > 0)
            {
                DbEngine.Update("[editID]=32", "zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_info", 2, false);
                // This delete targets selector 10 instead of 2, which is the selector the
                // old-image sync below uses for one side.
                DbEngine.Delete("zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_oldimg", 10, false);
                if (ConnString.Instance.ExistsZpSqlBak)
                {
                    DbEngine.Update("[editID]=32", "zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_info", 5, false);
                    DbEngine.Delete("zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_oldimg", 5, false);
                }
            }

            // File paths of marked info rows are then read with the opposite flag, after the steps
            // above have changed the marks, and the matching folders are deleted.
            lstCommand = DbEngine.GetFieldListValue("FilePath", strWhere + " and editId >= 32", "zp_info", 2, !SetOleDb, true);
            if (lstCommand.Count > 0)
            {
                foreach (string pic in lstCommand.ToArray())
                {
                    string strSavePicPath = pic.Replace("/", "\\");

                    // Each FilePath is placed under the working directory's AppData\Oldzupu
                    // folder. For example, "abc/01" becomes <cwd>\AppData\Oldzupu\abc\01.
                    string strBasePath = System.IO.Directory.GetCurrentDirectory() + "\\AppData\\Oldzupu\\";
                    strSavePicPath = strBasePath + strSavePicPath;
                    // IsInsideFolder skips any path that resolves outside the base. For example,
                    // "../x" resolves to <cwd>\AppData\x and is left alone. Only existing
                    // directories are deleted, recursively.
                    if (IsInsideFolder(strSavePicPath, strBasePath) && System.IO.Directory.Exists(strSavePicPath))
                    {
                        System.IO.Directory.Delete(strSavePicPath, true);
                    }
                }
            }

            // The compare and copy cover only live info rows from this point on.
            strWhere += " and EditId < 32 ";
            DataTable dtA = DbEngine.GetList("select zpinfoId,gdate from zp_info where " + strWhere, 2, SetOleDb).Tables[0];
            DataTable dtB = DbEngine.GetList("select EntityId,zpinfoId,gdate from zp_info where " + strWhere, 2, !SetOleDb).Tables[0];
            DataTable dtC = new DataTable();

            string strResult = string.Empty;
            int numA = 0;

            //从后台提取比较数据
            try
            {
                if (dtB.Rows.Count > 0)
                {
                    DataRow[] drB = dtB.Select("");
                    if (dtA.Rows.Count > 0)
                    {
                        foreach (DataRow drB1 in drB)
                        {
                            // zpinfoId is quoted, so it is treated as text.
                            DataRow[] drA = dtA.Select("zpinfoId='" + drB1["zpinfoId"].ToString().Trim() + "'");
                            if (drA.Length > 0)
                            {
                                if (drA[0]["gDate"] != DBNull.Value && drB1["gDate"] != DBNull.Value)
                                {
                                    if (!drA[0]["gDate"].ToString().Trim().Equals(drB1["gDate"].ToString().Trim()))
                                    {
                                        if ((DateTime)drB1["gDate"] > (DateTime)drA[0]["gDate"])
                                        {
                                            lstID.Add(drB1["EntityId"].ToString().Trim());
                                        }
                                        else
                                        {
                                            numA += 1;
                                        }
                                    }
                                }
                                else
                                {
                                    lstID.Add(drB1["EntityId"].ToString().Trim());
                                }
                            }
                            else
                            {
                                lstID.Add(drB1["EntityId"].ToString().Trim());
                            }

                            if (lstID.Count > 10000)
                            {
                                dtC = DbEngine.GetList("select * from zp_info where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];
                                UpdateZpInfo(dtC, dtA, SetOleDb);
                                strResult += "已更新1万条，";
                                lstID.Clear();
                                dtC = new DataTable();
                            }

                        }

                        if (lstID.Count > 0)
                        {
                            dtC = DbEngine.GetList("select * from zp_info where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];
                        }
                    }
                    else
                    {
                        dtC = DbEngine.GetList("select * from zp_info where " + strWhere, 2, !SetOleDb).Tables[0];
                    }

                    if (dtC.Rows.Count <= 0 && strResult.Length == 0)
                    {
                        return "zpinfo没有找到可更新数据！";
                    }
                    else
                    {
                        // The success message also runs the old-image sync for the same selection,
                        // so zp_oldimg is updated right after zp_info.
                        return strResult + UpdateZpInfo(dtC, dtA, SetOleDb) + "zpinfo目标数据比源数据新未更新[" + numA.ToString().Trim() + "]条记录。\n\n" + WebDataUpdateOldimg(Allclassid, SetOleDb) + CopyDatabase.CompareData("zp_info", "zpinfoId", strWhere, 2, SetOleDb);
                    }
                }
                else
                {
                    return "zpinfo没有找到可更新数据！";
                }

            }
            catch (Exception ex)
            {
                return "zpinfo源数据收集失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// 更新ZpInfo表
        /// </summary>
        /// <param name="dt"></param>
        public static string UpdateZpInfo(DataTable dt, DataTable dtA, bool SetOleDb)
        {
            DataRow[] drTemp;
            int numAdd = 0; int numUpdate = 0;

            try
            {
                if (dt.Rows.Count > 0)
                {
                    TEntityList<ZpZpInfo> lstSource = DbReplyZp.GetZpZpInfo(dt);
                    foreach (ZpZpInfo item in lstSource)
                    {
                        // An info row is updated if its zpInfoId is already on the target, and
                        // inserted otherwise; deletion marks were handled earlier, so every row in
                        // dt is written.
                        drTemp = dtA.Select("zpInfoId='" + item.ZpInfoId.Value + "'");
                        if (drTemp.Length > 0)
                        {
                            DbReplyZp.UpdateZpZpInfo(item, false, SetOleDb);
                            numUpdate += 1;
                        }
                        else
                        {
                            DbReplyZp.UpdateZpZpInfo(item, true, SetOleDb);
                            numAdd += 1;
                        }
                    }
                }

                return "zpinfo新添[" + numAdd.ToString().Trim() + "]条，zpinfo更新[" + numUpdate.ToString().Trim() + "]条";
            }
            catch (Exception ex)
            {
                return "zpinfo更新失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// zp_oldimg数据更新，有效数据为zp_info  "EditId < 32"
        /// </summary>
        /// <param name="Allclassid"></param>
        /// <param name="SetOleDb"></param>
        public static string WebDataUpdateOldimg(string Allclassid, bool SetOleDb)
        {
            List<string> lstID = new List<string>();

            string strWhere = "zpClassID in(" + Allclassid + ")";

            if (string.IsNullOrEmpty(Allclassid) || Allclassid.Equals("0"))
            {
                if (SetOleDb)
                {
                    return "请选择更新支派的族谱！";
                }
            }

            if (string.IsNullOrEmpty(Allclassid) || Allclassid.Equals("0"))
            {
                strWhere = "1=1";
            }

            int wFrom = SetOleDb ? 2 : 10;
            int wTo = SetOleDb ? 10 : 2;

            // Old images are considered only for info records that are live on the side read with
            // the opposite flag. Their zpinfoIds become the filter for everything below.
            List<string> lstCommand = DbEngine.GetFieldListValue("zpinfoId", strWhere + " and editId < 32", "zp_info", 2, !SetOleDb, true);

            // With no live info rows, there are no old images to sync.
            if (lstCommand.Count <= 0)
            {
                return "OldImg没有找到可更新数据！";
            }

            // strWhere is rebuilt from the info ids. For example, ids A1 and B2 become zpinfoId
            // in(A1,B2) with the ids as GetFieldListValue returned them.
            strWhere = "zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")";
            if (lstCommand.Count > 0)
            {
                // Marked old images read from selector 10 are deleted on selector 2.
                lstCommand = DbEngine.GetFieldListValue("OldimgId", strWhere + " and editId >= 32", "zp_oldimg", 10, false, true);
                if (lstCommand.Count > 0)
                {
                    DbEngine.Delete("OldimgId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_oldimg", 2, true);
                    if (ConnString.Instance.ExistsZpAccessBak)
                    {
                        DbEngine.Delete("OldimgId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_oldimg", 5, true);
                    }
                }

                // Marked old images read from selector 2 with the flag set to true are re-marked
                // on selector 10 with their image bytes cleared.
                lstCommand = DbEngine.GetFieldListValue("OldimgId", strWhere + " and editId >= 32", "zp_oldimg", 2, true, true);
                if (lstCommand.Count > 0)
                {
                    DbEngine.Update("[EditId]=32,[BytesThumb]=null,[BytesOriginal]=null", "OldimgId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_oldimg", 10, false);
                    if (ConnString.Instance.ExistsZpSqlBak)
                    {
                        DbEngine.Update("[EditId]=32,[BytesThumb]=null,[BytesOriginal]=null", "OldimgId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_oldimg", 10, false);
                    }
                }
            }


            strWhere += " and EditId < 32 ";
            // dtA is the target snapshot on wFrom, read with SetOleDb; wFrom and wTo swap with the
            // flag, as in the photo sync.
            DataTable dtA = DbEngine.GetList("select OldimgId,gdate from zp_Oldimg where " + strWhere, wFrom, SetOleDb).Tables[0];
            // dtB is the source snapshot on wTo, read with the opposite flag.
            DataTable dtB = DbEngine.GetList("select EntityId,OldimgId,gdate from zp_Oldimg where " + strWhere, wTo, !SetOleDb).Tables[0];
            DataTable dtC = new DataTable();

            string strResult = string.Empty;
            int numA = 0;

            //从后台提取比较数据
            try
            {
                if (dtB.Rows.Count > 0)
                {
                    DataRow[] drB = dtB.Select("");
                    if (dtA.Rows.Count > 0)
                    {
                        foreach (DataRow drB1 in drB)
                        {
                            DataRow[] drA = dtA.Select("OldimgId='" + drB1["OldimgId"].ToString().Trim() + "'");
                            if (drA.Length > 0)
                            {
                                if (drA[0]["gDate"] != DBNull.Value && drB1["gDate"] != DBNull.Value)
                                {
                                    if (!drA[0]["gDate"].ToString().Trim().Equals(drB1["gDate"].ToString().Trim()))
                                    {
                                        if ((DateTime)drB1["gDate"] > (DateTime)drA[0]["gDate"])
                                        {
                                            lstID.Add(drB1["EntityId"].ToString().Trim());
                                        }
                                        else
                                        {
                                            numA += 1;
                                        }
                                    }
                                }
                                else
                                {
                                    lstID.Add(drB1["EntityId"].ToString().Trim());
                                }
                            }
                            else
                            {
                                lstID.Add(drB1["EntityId"].ToString().Trim());
                            }

                            if (lstID.Count > 10000)
                            {
                                dtC = DbEngine.GetList("select * from zp_OldImg where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", wTo, !SetOleDb).Tables[0];
                                // Batch flush as elsewhere; only the final call's counts reach the
                                // returned message.
                                UpdateZpOldImg(dtC, dtA, SetOleDb);
                                strResult += "已更新1万条，";
                                lstID.Clear();
                                dtC = new DataTable();
                            }
                        }

                        if (lstID.Count > 0)
                        {
                            dtC = DbEngine.GetList("select * from zp_OldImg where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", wTo, !SetOleDb).Tables[0];
                        }
                    }
                    else
                    {
                        dtC = DbEngine.GetList("select * from zp_OldImg where " + strWhere, wTo, !SetOleDb).Tables[0];
                    }

                    if (dtC.Rows.Count <= 0 && strResult.Length == 0)
                    {
                        return "Oldimg没有找到可更新数据！";
                    }
                    else
                    {
                        //更新添加需要更新的数据
                        return strResult + UpdateZpOldImg(dtC, dtA, SetOleDb) + "zpOldImg目标数据比源数据新未更新[" + numA.ToString().Trim() + "]条记录。\n\n" + CopyDatabase.CompareData("zp_OldImg", "OldimgId", strWhere, wFrom, SetOleDb);
                    }
                }
                else
                {
                    return "OldImg没有找到可更新数据！";
                }

            }
            catch (Exception ex)
            {
                return "OldImg源数据收集失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// 更新zpOldImg表
        /// </summary>
        /// <param name="dt"></param>
        public static string UpdateZpOldImg(DataTable dt, DataTable dtA, bool SetOleDb)
        {
            DataRow[] drTemp;
            int numAdd = 0; int numUpdate = 0;

            try
            {
                if (dt.Rows.Count > 0)
                {
                    DataRow dr;
                    // The flag picks which image wrapper class is filled. Both branches copy the
                    // same columns and differ only in the RoleId default.
                    if (SetOleDb)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dr = dt.Rows[i];
                            OleDbZpimg wImg = new OleDbZpimg();
                            wImg.OldimgId = dr["OldimgId"].ToString().Trim();
                            wImg.Caption = dr["Caption"].ToString().Trim();
                            // Numeric columns are read via text and int.Parse. A non-numeric value
                            // throws, and the catch reports failure with the counts so far lost.
                            wImg.PageCode = dr["PageCode"] != DBNull.Value ? int.Parse(dr["PageCode"].ToString().Trim()) : 1;
                            wImg.Content = dr["Content"].ToString().Trim();
                            wImg.Hyzz = dr["Hyzz"].ToString().Trim();
                            wImg.gIp = dr["gIp"].ToString().Trim();
                            wImg.gNamecode = dr["gNamecode"].ToString().Trim();
                            wImg.BytesOriginal = dr["BytesOriginal"] != DBNull.Value?(byte[])dr["BytesOriginal"] : null;
                            wImg.BytesThumb = dr["BytesThumb"] != DBNull.Value ? (byte[])dr["BytesThumb"] : null;
                            // A null RoleId defaults to 0 on this branch and to 16 on the other.
                            wImg.RoleId = dr["RoleId"] != DBNull.Value ? int.Parse(dr["RoleId"].ToString().Trim()) : 0;
                            wImg.zpClassID = dr["ZpClassId"] != DBNull.Value ? int.Parse(dr["ZpClassId"].ToString().Trim()) : 0;
                            wImg.ZpInfoId = dr["ZpInfoId"].ToString().Trim();
                            // A missing or blank gDate is replaced with the current time, so the
                            // written row counts as newest at the next compare.
                            wImg.gDate = dr["gDate"] != DBNull.Value && !string.IsNullOrEmpty(dr["gDate"].ToString().Trim()) ? (DateTime)dr["gDate"] : DateTime.Now;
                            // Every copied row is written as unmarked (EditId 0), whatever its
                            // source value.
                            wImg.EditId = 0;

                            // Insert or update is chosen by OldimgId presence in the target
                            // snapshot.
                            drTemp = dtA.Select("OldimgId='" + dr["OldimgId"].ToString().Trim() + "'");
                            if (drTemp.Length > 0)
                            {
                                wImg.UpdateOldimg();
                                numUpdate += 1;
                            }
                            else
                            {
                                wImg.AddOldimg();
                                numAdd += 1;
                            }


                        }
                    }
                    else
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dr = dt.Rows[i];
                            SqlZpimg wImg = new SqlZpimg();
                            wImg.OldimgId = dr["OldimgId"].ToString().Trim();
                            wImg.Caption = dr["Caption"].ToString().Trim();
                            wImg.PageCode = dr["PageCode"] != DBNull.Value ? int.Parse(dr["PageCode"].ToString().Trim()) : 1;
                            wImg.Content = dr["Content"].ToString().Trim();
                            wImg.Hyzz = dr["Hyzz"].ToString().Trim();
                            wImg.gIp = dr["gIp"].ToString().Trim();
                            wImg.gNamecode = dr["gNamecode"].ToString().Trim();
                            wImg.BytesOriginal = dr["BytesOriginal"] != DBNull.Value ? (byte[])dr["BytesOriginal"] : null;
                            wImg.BytesThumb = dr["BytesThumb"] != DBNull.Value ? (byte[])dr["BytesThumb"] : null;
                            // Other branch: a null RoleId becomes 16 here instead of 0.
                            wImg.RoleId = dr["RoleId"] != DBNull.Value ? int.Parse(dr["RoleId"].ToString().Trim()) : 16;
                            wImg.zpClassID = dr["ZpClassId"] != DBNull.Value ? int.Parse(dr["ZpClassId"].ToString().Trim()) : 0;
                            wImg.ZpInfoId = dr["ZpInfoId"].ToString().Trim();
                            wImg.gDate = dr["gDate"] != DBNull.Value && !string.IsNullOrEmpty(dr["gDate"].ToString().Trim()) ? (DateTime)dr["gDate"] : DateTime.Now;
                            wImg.EditId = 0;

                            drTemp = dtA.Select("OldimgId='" + dr["OldimgId"].ToString().Trim() + "'");
                            if (drTemp.Length > 0)
                            {
                                wImg.UpdateOldimg();
                                numUpdate += 1;
                            }
                            else 
                            {
                                wImg.AddOldimg();
                                numAdd += 1;
                            }
                        }
                    }



                }

                return "Oldimg新添[" + numAdd.ToString().Trim() + "]条，Oldimg更新[" + numUpdate.ToString().Trim() + "]条，";
            }
            catch (Exception ex)
            {
                return "Oldimg更新失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// zpPdf数据更新
        /// </summary>
        /// <param name="Allclassid"></param>
        /// <param name="SetOleDb"></param>
        public static string WebDataUpdateZpPdf(string Allclassid, bool SetOleDb)
        {
            List<string> lstID = new List<string>();
            string strWhere = "zpClassID in(" + Allclassid + ")";

            if (string.IsNullOrEmpty(Allclassid) || Allclassid.Equals("0"))
            {
                if (SetOleDb)
                {
                    return "请选择更新支派！";
                }
            }

            if (string.IsNullOrEmpty(Allclassid) || Allclassid.Equals("0"))
            {
                strWhere = "1=1";
            }


            try
            {
                // Marked PDF rows read with the flag set to false are deleted on the flag-true
                // side by zpinfoId. The whole deletion stage shares one try, so any failure stops
                // the method before the copy.
                List<string> lstCommand = DbEngine.GetFieldListValue("zpinfoId", strWhere + " and editId >= 32", "zp_Pdf", 2, false, true);
                if (lstCommand.Count > 0)
                {
                    DbEngine.Delete("zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_Pdf", 2, true);
                    if (ConnString.Instance.ExistsZpAccessBak)
                    {
                        DbEngine.Delete("zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_Pdf", 5, true);
                    }
                }

                // Marked PDF rows read with the flag set to true are re-marked with EditId 32 on
                // the flag-false side and their bytes cleared.
                lstCommand = DbEngine.GetFieldListValue("zpinfoId", strWhere + " and editId >= 32", "zp_Pdf", 2, true, true);
                if (lstCommand.Count > 0)
                {
                    DbEngine.Update("[EditId]=32,[BytesThumb]=null,[BytesOriginal]=null", "zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_Pdf", 2, false);
                    if (ConnString.Instance.ExistsZpSqlBak)
                    {
                        DbEngine.Update("[EditId]=32,[BytesThumb]=null,[BytesOriginal]=null", "zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_Pdf", 5, false);
                    }
                }

                // The stored FilePath values of marked rows, read with the opposite flag, name
                // files to delete under the working directory.
                lstCommand = DbEngine.GetFieldListValue("FilePath", strWhere + " and editId >= 32", "zp_Pdf", 2, !SetOleDb, true);
                if (lstCommand.Count > 0)
                {
                    foreach (string pic in lstCommand.ToArray())
                    {
                        string strSavePicPath = pic.Replace("/", "\\");
                        string strBasePath = System.IO.Directory.GetCurrentDirectory();
                        // The path is joined without adding a separator, so FilePath must start
                        // with one. For example, "/pdf/a.pdf" becomes <cwd>\pdf\a.pdf, while
                        // "pdf/a.pdf" becomes <cwd>pdf\a.pdf, which IsInsideFolder rejects.
                        strSavePicPath = strBasePath + strSavePicPath;
                        if (IsInsideFolder(strSavePicPath, strBasePath) && System.IO.File.Exists(strSavePicPath))
                        {
                            // A failure deleting one file is ignored, so the remaining files are
                            // still tried.
                            try
                            {
                                System.IO.File.Delete(strSavePicPath);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when a query or update in the deletion stage throws; nothing has been
                // copied yet.
                return "zpPdf同步已删除的数据失败！\n\n" + ex.Message.ToString().Trim();
            }

            strWhere += " and EditId < 32 ";

            string strResult = string.Empty;
            int numA = 0;

            //从后台提取比较数据
            try
            {
                // The snapshots are read inside the try, so a query failure here is reported as a
                // data-update failure instead of escaping.
                DataTable dtA = DbEngine.GetList("select zpinfoId,gdate from zp_Pdf where " + strWhere, 2, SetOleDb).Tables[0];
                DataTable dtB = DbEngine.GetList("select EntityId,zpinfoId,gdate from zp_Pdf where " + strWhere, 2, !SetOleDb).Tables[0];
                DataTable dtC = new DataTable();

                if (dtB.Rows.Count > 0)
                {
                    DataRow[] drB = dtB.Select("");
                    if (dtA.Rows.Count > 0)
                    {
                        foreach (DataRow drB1 in drB)
                        {
                            DataRow[] drA = dtA.Select("zpinfoId='" + drB1["zpinfoId"].ToString().Trim() + "'");
                            if (drA.Length > 0)
                            {
                                if (drA[0]["gDate"] != DBNull.Value && drB1["gDate"] != DBNull.Value)
                                {
                                    if (!drA[0]["gDate"].ToString().Trim().Equals(drB1["gDate"].ToString().Trim()))
                                    {
                                        if ((DateTime)drB1["gDate"] > (DateTime)drA[0]["gDate"])
                                        {
                                            lstID.Add(drB1["EntityId"].ToString().Trim());
                                        }
                                        else
                                        {
                                            numA += 1;
                                        }
                                    }
                                }
                                else
                                {
                                    lstID.Add(drB1["EntityId"].ToString().Trim());
                                }
                            }
                            else
                            {
                                lstID.Add(drB1["EntityId"].ToString().Trim());
                            }

                            if (lstID.Count > 10000)
                            {
                                dtC = DbEngine.GetList("select * from zp_Pdf where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];

                                UpdateZpPdf(dtC, dtA, SetOleDb);
                                strResult += "已更新1万条，";
                                lstID.Clear();
                                dtC = new DataTable();
                            }

                        }

                        if (lstID.Count > 0)
                        {
                            dtC = DbEngine.GetList("select * from zp_Pdf where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];

                        }
                    }
                    else
                    {
                        dtC = DbEngine.GetList("select * from zp_Pdf where " + strWhere, 2, !SetOleDb).Tables[0];

                    }

                    if (dtC.Rows.Count <= 0 && strResult.Length == 0)
                    {
                        return "zpPdf没有找到可更新数据！";
                    }
                    else
                    {
                        //更新添加需要更新的数据
                        return strResult + UpdateZpPdf(dtC, dtA, SetOleDb) + "zpPdf目标数据比源数据新未更新[" + numA.ToString().Trim() + "]条记录。\n\n" + CopyDatabase.CompareData("zp_Pdf", "zpinfoId", strWhere, 2, SetOleDb);
                    }
                }
                else
                {
                    return "zpPdf没有找到可更新数据！";
                }

            }
            catch (Exception ex)
            {
                return "zpPdf数据更新失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// 更新ZpPdf表
        /// </summary>
        /// <param name="dt"></param>
        public static string UpdateZpPdf(DataTable dt, DataTable dtA, bool SetOleDb)
        {
            DataRow[] drTemp;

            int numAdd = 0; int numUpdate = 0;

            try
            {
                if (dt.Rows.Count > 0)
                {
                    DataRow dr;
                    if (SetOleDb)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dr = dt.Rows[i];
                            OleDbZpInfo wPdf = new OleDbZpInfo();
                            wPdf.Address = dr["Address"].ToString().Trim();
                            wPdf.Author = dr["Author"].ToString().Trim();
                            wPdf.CountyClassId = dr["CountyClassId"] != DBNull.Value ? int.Parse(dr["CountyClassId"].ToString().Trim()) : 0;
                            // Defaults for null columns: cShows 1, Height 1500, Width 1200,
                            // FileClassId 4, WebId 1, and RoleId 0 here or 16 on the other branch.
                            wPdf.cShows = dr["cShows"] != DBNull.Value ? int.Parse(dr["cShows"].ToString().Trim()) : 1;
                            wPdf.DynastyId = dr["DynastyId"] != DBNull.Value ? int.Parse(dr["DynastyId"].ToString().Trim()) : 0;
                            wPdf.EditDate = dr["EditDate"].ToString().Trim();
                            wPdf.FilePath = dr["FilePath"].ToString().Trim();
                            wPdf.Geneal = dr["Geneal"].ToString().Trim();
                            wPdf.gIp = dr["gIp"].ToString().Trim();
                            wPdf.gNamecode = dr["gNamecode"].ToString().Trim();
                            // Height and Width have fixed defaults when the source value is null.
                            wPdf.Height = dr["Height"] != DBNull.Value ? int.Parse(dr["Height"].ToString().Trim()) : 1500;
                            wPdf.InfoMemo = dr["InfoMemo"].ToString().Trim();
                            wPdf.BytesOriginal = dr["BytesOriginal"] != DBNull.Value ? (byte[])dr["BytesOriginal"] : null;
                            wPdf.BytesThumb = dr["BytesThumb"] != DBNull.Value ? (byte[])dr["BytesThumb"] : null;
                            wPdf.Name = dr["Name"].ToString().Trim();
                            wPdf.OldDate = dr["OldDate"].ToString().Trim();
                            wPdf.RoleId = dr["RoleId"] != DBNull.Value ? int.Parse(dr["RoleId"].ToString().Trim()) : 0;
                            wPdf.SaveAdd = dr["SaveAdd"].ToString().Trim();
                            wPdf.Tel = dr["Tel"].ToString().Trim();
                            wPdf.Width = dr["Width"] != DBNull.Value ? int.Parse(dr["Width"].ToString().Trim()) : 1200;
                            wPdf.ZpClassId = dr["ZpClassId"] != DBNull.Value ? int.Parse(dr["ZpClassId"].ToString().Trim()) : 0;
                            wPdf.ZpInfoId = dr["ZpInfoId"].ToString().Trim();
                            wPdf.gDate = dr["gDate"] != DBNull.Value && !string.IsNullOrEmpty(dr["gDate"].ToString().Trim()) ? (DateTime)dr["gDate"] : DateTime.Now;
                            wPdf.EditId = 0;

                            // FileClassId falls back to 4, the same value the zp_info join in
                            // WebDataUpdateZpPdfNew filters on.
                            wPdf.FileClassId = dr["FileClassId"] != DBNull.Value ? int.Parse(dr["FileClassId"].ToString().Trim()) : 4;
                            wPdf.WebId = dr["WebId"] != DBNull.Value ? int.Parse(dr["WebId"].ToString().Trim()) : 1;


                            // An existing zpinfoId on the target leads to UpdatePdf and a missing
                            // one to AddPdf.
                            drTemp = dtA.Select("zpinfoId='" + dr["zpinfoId"].ToString().Trim() + "'");
                            if (drTemp.Length > 0)
                            {

                                wPdf.UpdatePdf();
                                numUpdate += 1;
                            }
                            else
                            {

                                wPdf.AddPdf();
                                numAdd += 1;
                            }


                        }
                    }
                    else
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dr = dt.Rows[i];
                            SqlZpInfo wPdf = new SqlZpInfo();
                            wPdf.Address = dr["Address"].ToString().Trim();
                            wPdf.Author = dr["Author"].ToString().Trim();
                            wPdf.CountyClassId = dr["CountyClassId"] != DBNull.Value ? int.Parse(dr["CountyClassId"].ToString().Trim()) : 0;
                            wPdf.cShows = dr["cShows"] != DBNull.Value ? int.Parse(dr["cShows"].ToString().Trim()) : 1;
                            wPdf.DynastyId = dr["DynastyId"] != DBNull.Value ? int.Parse(dr["DynastyId"].ToString().Trim()) : 0;
                            wPdf.EditDate = dr["EditDate"].ToString().Trim();
                            wPdf.FilePath = dr["FilePath"].ToString().Trim();
                            wPdf.Geneal = dr["Geneal"].ToString().Trim();
                            wPdf.gIp = dr["gIp"].ToString().Trim();
                            wPdf.gNamecode = dr["gNamecode"].ToString().Trim();
                            wPdf.Height = dr["Height"] != DBNull.Value ? int.Parse(dr["Height"].ToString().Trim()) : 1500;
                            wPdf.InfoMemo = dr["InfoMemo"].ToString().Trim();
                            wPdf.BytesOriginal = dr["BytesOriginal"] != DBNull.Value ? (byte[])dr["BytesOriginal"] : null;
                            wPdf.BytesThumb = dr["BytesThumb"] != DBNull.Value ? (byte[])dr["BytesThumb"] : null;
                            wPdf.Name = dr["Name"].ToString().Trim();
                            wPdf.OldDate = dr["OldDate"].ToString().Trim();
                            // Other branch: a null RoleId becomes 16.
                            wPdf.RoleId = dr["RoleId"] != DBNull.Value ? int.Parse(dr["RoleId"].ToString().Trim()) : 16;
                            wPdf.SaveAdd = dr["SaveAdd"].ToString().Trim();
                            wPdf.Tel = dr["Tel"].ToString().Trim();
                            wPdf.Width = dr["Width"] != DBNull.Value ? int.Parse(dr["Width"].ToString().Trim()) : 1200;
                            wPdf.ZpClassId = dr["ZpClassId"] != DBNull.Value ? int.Parse(dr["ZpClassId"].ToString().Trim()) : 0;
                            wPdf.ZpInfoId = dr["ZpInfoId"].ToString().Trim();
                            wPdf.gDate = dr["gDate"] != DBNull.Value && !string.IsNullOrEmpty(dr["gDate"].ToString().Trim()) ? (DateTime)dr["gDate"] : DateTime.Now;
                            wPdf.EditId = 0;
                            wPdf.FileClassId = dr["FileClassId"] != DBNull.Value ? int.Parse(dr["FileClassId"].ToString().Trim()) : 4;
                            wPdf.WebId = dr["WebId"] != DBNull.Value ? int.Parse(dr["WebId"].ToString().Trim()) : 1;

                            drTemp = dtA.Select("zpinfoId='" + dr["zpinfoId"].ToString().Trim() + "'");
                            if (drTemp.Length > 0)
                            {
                                wPdf.UpdatePdf();
                                numUpdate += 1;
                            }
                            else
                            {
                                wPdf.AddPdf();
                                numAdd += 1;
                            }
                        }
                    }
                }

                return "zpPdf新添[" + numAdd.ToString().Trim() + "]条，zpPdf更新[" + numUpdate.ToString().Trim() + "]条";
            }
            catch (Exception ex)
            {
                return "zpPdf更新失败！\n\n" + ex.Message.ToString().Trim();
            }
        }


        /// <summary>
        /// zpPdf数据更新
        /// </summary>
        /// <param name="Allclassid"></param>
        /// <param name="SetOleDb"></param>
        public static string WebDataUpdateZpPdfNew(string Allclassid, bool SetOleDb)
        {
            // The compare selector is fixed at 2, and it is used only in the CompareData report
            // for the flag-false direction.
            int wFrom = 2;

            List<string> lstID = new List<string>();
            string strWhere = "zpClassID in(" + Allclassid + ")";

            if (string.IsNullOrEmpty(Allclassid) || Allclassid.Equals("0"))
            {
                if (SetOleDb)
                {
                    return "请选择更新支派！";
                }
            }

            if (string.IsNullOrEmpty(Allclassid) || Allclassid.Equals("0"))
            {
                strWhere = "1=1";
            }

            try
            {
                // Marked zp_Pdfimg ids read with the flag set to false are passed to a delete on
                // zp_Pdf by zpinfoId on the flag-true side.
                List<string> lstCommand = DbEngine.GetFieldListValue("oldimgId", strWhere + " and editId >= 32", "zp_Pdfimg", 2, false, true);
                if (lstCommand.Count > 0)
                {
                    DbEngine.Delete("zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_Pdf", 2, true);
                    if (ConnString.Instance.ExistsZpAccessBak)
                    {
                        DbEngine.Delete("zpinfoId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_Pdf", 5, true);
                    }
                }

                lstCommand = DbEngine.GetFieldListValue("zpinfoId", strWhere + " and editId >= 32", "zp_Pdf", 2, true, true);
                if (lstCommand.Count > 0)
                {
                    DbEngine.Update("[EditId]=32,[BytesThumb]=null,[BytesOriginal]=null", "OldimgId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_Pdfimg", 2, false);
                    if (ConnString.Instance.ExistsZpSqlBak)
                    {
                        DbEngine.Update("[EditId]=32,[BytesThumb]=null,[BytesOriginal]=null", "OldimgId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_Pdfimg", 5, false);
                    }
                }

                // Files of marked zp_Pdf rows are read with the flag set to true and deleted under
                // the working directory, with the same path joining and IsInsideFolder rule as
                // WebDataUpdateZpPdf.
                lstCommand = DbEngine.GetFieldListValue("FilePath", strWhere + " and editId >= 32", "zp_Pdf", 2, true, true);
                if (lstCommand.Count > 0)
                {
                    foreach (string pic in lstCommand.ToArray())
                    {

                        string strSavePicPath = pic.Replace("/", "\\");
                        string strBasePath = System.IO.Directory.GetCurrentDirectory();
                        strSavePicPath = strBasePath + strSavePicPath;
                        if (IsInsideFolder(strSavePicPath, strBasePath) && System.IO.File.Exists(strSavePicPath))
                        {
                            try
                            {
                                System.IO.File.Delete(strSavePicPath);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return "zpPdf同步已删除的数据失败！\n\n" + ex.Message.ToString().Trim();
            }

            strWhere += " and EditId < 32 ";
            DataTable dtA = new DataTable();
            DataTable dtB = new DataTable();

            DataTable dt = new DataTable();
            string strResult = string.Empty;
            int numA = 0;

            try
            {
                // The two sides hold PDFs in different shapes. With SetOleDb, zp_Pdf read with the
                // flag set to true is the target, keyed by zpinfoId, and zp_Pdfimg read with the
                // flag set to false is the source, keyed by OldimgId.
                if (SetOleDb)
                {
                    dtA = DbEngine.GetList("select zpinfoId,gdate from zp_Pdf where " + strWhere, 2, true).Tables[0];
                    dtB = DbEngine.GetList("select EntityId,OldimgId,gdate from zp_Pdfimg where " + strWhere, 2, false).Tables[0];
                }
                else
                {
                    // Reverse direction: zp_Pdfimg read with the flag set to false is the target,
                    // and zp_Pdf read with the flag set to true is the source.
                    dtA = DbEngine.GetList("select OldimgId,gdate from zp_Pdfimg where " + strWhere, 2, false).Tables[0];
                    dtB = DbEngine.GetList("select EntityId,zpinfoId,gdate from zp_Pdf where " + strWhere, 2, true).Tables[0];
                }


                if (dtB.Rows.Count > 0)
                {
                    DataRow[] drB = dtB.Select("");
                    if (dtA.Rows.Count > 0)
                    {
                        foreach (DataRow drB1 in drB)
                        {

                            DataRow[] drA;
                            // The source key is matched against the other table's key column. For
                            // example, source OldimgId "P7" is looked up as zpinfoId "P7" in the
                            // target.
                            if (SetOleDb)
                            {
                                drA = dtA.Select("zpinfoId='" + drB1["OldimgId"].ToString().Trim() + "'");
                            }
                            else
                            {
                                drA = dtA.Select("OldimgId='" + drB1["zpinfoId"].ToString().Trim() + "'");
                            }



                            if (drA.Length > 0)
                            {
                                if (drA[0]["gDate"] != DBNull.Value && drB1["gDate"] != DBNull.Value)
                                {
                                    if (!drA[0]["gDate"].ToString().Trim().Equals(drB1["gDate"].ToString().Trim()))
                                    {
                                        if ((DateTime)drB1["gDate"] > (DateTime)drA[0]["gDate"])
                                        {
                                            lstID.Add(drB1["EntityId"].ToString().Trim());
                                        }
                                        else
                                        {
                                            numA += 1;
                                        }
                                    }
                                }
                                else
                                {
                                    lstID.Add(drB1["EntityId"].ToString().Trim());
                                }
                            }
                            else
                            {
                                lstID.Add(drB1["EntityId"].ToString().Trim());
                            }

                            if (lstID.Count > 10000)
                            {
                                // Each batch fetches source rows in the shape UpdateZpPdfNew
                                // expects for the direction.
                                if (SetOleDb)
                                {
                                    // zp_Pdfimg rows are joined to zp_info records with
                                    // FileClassId 4 to bring in the descriptive columns; a page
                                    // with no such record keeps nulls in those columns.
                                    dt = DbEngine.GetList("SELECT zp_Pdfimg.*, zp_info.CountyClassID, zp_info.DynastyId, zp_info.name, zp_info.geneal, zp_info.author, zp_info.address, zp_info.tel, zp_info.saveAdd, zp_info.olddate, zp_info.editdate, zp_info.infomemo, zp_info.FilePath, zp_info.cShows, zp_info.FileClassId " +
                                    "FROM zp_Pdfimg LEFT OUTER JOIN  zp_info ON zp_Pdfimg.zpinfoID = zp_info.zpinfoID AND zp_info.FileClassId = 4 where zp_Pdfimg.EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, false).Tables[0];
                                }
                                else
                                {
                                    dt = DbEngine.GetList("select * from zp_Pdf where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, true).Tables[0];
                                }

                                UpdateZpPdfNew(dt, dtA, SetOleDb);
                                strResult += "已更新1万条，";
                                lstID.Clear();
                                dt = new DataTable();
                            }

                        }

                        if (lstID.Count > 0)
                        {
                            if (SetOleDb)
                            {
                                dt = DbEngine.GetList("SELECT zp_Pdfimg.*, zp_info.CountyClassID, zp_info.DynastyId, zp_info.name, zp_info.geneal, zp_info.author, zp_info.address, zp_info.tel, zp_info.saveAdd, zp_info.olddate, zp_info.editdate, zp_info.infomemo, zp_info.FilePath, zp_info.cShows, zp_info.FileClassId " +
                                    "FROM zp_Pdfimg LEFT OUTER JOIN  zp_info ON zp_Pdfimg.zpinfoID = zp_info.zpinfoID AND zp_info.FileClassId = 4 where zp_Pdfimg.EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, false).Tables[0];
                            }
                            else
                            {
                                dt = DbEngine.GetList("select * from zp_Pdf where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, true).Tables[0];

                            }

                        }
                    }
                    else
                    {
                        // With an empty target, the whole source selection is fetched without
                        // batching.
                        if (SetOleDb)
                        {
                            // This fallback filters directly on Allclassid, not on strWhere. When
                            // "1=1" replaced the class filter above, this query is built from the
                            // empty or "0" value instead.
                            dt = DbEngine.GetList("SELECT zp_Pdfimg.*, zp_info.CountyClassID, zp_info.DynastyId, zp_info.name, zp_info.geneal, zp_info.author, zp_info.address, zp_info.tel, zp_info.saveAdd, zp_info.olddate, zp_info.editdate, zp_info.infomemo, zp_info.FilePath, zp_info.cShows, zp_info.FileClassId " +
                                    "FROM zp_Pdfimg LEFT OUTER JOIN  zp_info ON zp_Pdfimg.zpinfoID = zp_info.zpinfoID AND zp_info.FileClassId = 4 where zp_Pdfimg.EditId < 32 and zp_Pdfimg.zpClassID in(" + Allclassid + ")", 2, false).Tables[0];
                        }
                        else
                        {
                            dt = DbEngine.GetList("select * from zp_Pdf where " + strWhere, 2, true).Tables[0];
                        }


                    }

                    if (dt.Rows.Count <= 0 && strResult.Length == 0)
                    {
                        return "zpPdf没有找到可更新数据！";
                    }
                    else
                    {
                        // The CompareData report differs by direction: zp_Pdf by zpinfoId for
                        // SetOleDb, zp_Pdfimg by OldimgId on selector wFrom otherwise.
                        if (SetOleDb)
                        {
                            return strResult + UpdateZpPdfNew(dt, dtA, SetOleDb) + "zpPdfA目标数据比源数据新未更新[" + numA.ToString().Trim() + "]条记录。\n\n" + CopyDatabase.CompareData("zp_Pdf", "zpinfoId", strWhere, 2, true);
                        }
                        else
                        {
                            return strResult + UpdateZpPdfNew(dt, dtA, SetOleDb) + "zpPdfS目标数据比源数据新未更新[" + numA.ToString().Trim() + "]条记录。\n\n" + CopyDatabase.CompareData("zp_Pdfimg", "OldimgId", strWhere, wFrom, false);
                        }
                    }
                }
                else
                {
                    return "zpPdf没有找到可更新数据！";
                }

            }
            catch (Exception ex)
            {
                return "zpPdf数据更新失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// 更新ZpPdf表
        /// </summary>
        /// <param name="dt"></param>
        public static string UpdateZpPdfNew(DataTable dt, DataTable dtA, bool SetOleDb)
        {

            DataRow[] drTemp;

            int numAdd = 0; int numUpdate = 0;

            try
            {
                if (dt.Rows.Count > 0)
                {
                    DataRow dr;
                    // The two directions write different tables. With SetOleDb, each joined page
                    // row becomes an OleDbZpInfo PDF row. Otherwise, each zp_Pdf row becomes a
                    // page in zp_pdfimg, followed by one summary zp_info row per class.
                    if (SetOleDb)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {

                            dr = dt.Rows[i];
                            OleDbZpInfo wPdf = new OleDbZpInfo();
                            wPdf.Address = dr["Address"].ToString().Trim();
                            wPdf.Author = dr["Author"].ToString().Trim();
                            wPdf.CountyClassId = dr["CountyClassId"] != DBNull.Value ? int.Parse(dr["CountyClassId"].ToString().Trim()) : 0;
                            wPdf.cShows = dr["cShows"] != DBNull.Value ? int.Parse(dr["cShows"].ToString().Trim()) : 1;
                            wPdf.DynastyId = dr["DynastyId"] != DBNull.Value ? int.Parse(dr["DynastyId"].ToString().Trim()) : 0;
                            wPdf.EditDate = dr["EditDate"].ToString().Trim();
                            wPdf.FilePath = dr["FilePath"].ToString().Trim();
                            wPdf.Geneal = dr["Geneal"].ToString().Trim();
                            wPdf.gIp = dr["gIp"].ToString().Trim();
                            wPdf.gNamecode = dr["gNamecode"].ToString().Trim();
                            wPdf.InfoMemo = dr["InfoMemo"].ToString().Trim();
                            wPdf.BytesOriginal = dr["BytesOriginal"] != DBNull.Value ? (byte[])dr["BytesOriginal"] : null;
                            wPdf.BytesThumb = dr["BytesThumb"] != DBNull.Value ? (byte[])dr["BytesThumb"] : null;
                            wPdf.Name = dr["Name"].ToString().Trim();
                            wPdf.OldDate = dr["OldDate"].ToString().Trim();
                            wPdf.RoleId = dr["RoleId"] != DBNull.Value ? int.Parse(dr["RoleId"].ToString().Trim()) : 0;
                            wPdf.SaveAdd = dr["SaveAdd"].ToString().Trim();
                            wPdf.Tel = dr["Tel"].ToString().Trim();
                            wPdf.ZpClassId = dr["ZpClassId"] != DBNull.Value ? int.Parse(dr["ZpClassId"].ToString().Trim()) : 0;
                            // The page's OldimgId becomes the PDF row's ZpInfoId, the reverse of
                            // the mapping used in the other branch.
                            wPdf.ZpInfoId = dr["OldimgId"].ToString().Trim();
                            wPdf.gDate = dr["gDate"] != DBNull.Value && !string.IsNullOrEmpty(dr["gDate"].ToString().Trim()) ? (DateTime)dr["gDate"] : DateTime.Now;
                            wPdf.EditId = 0;
                            wPdf.FileClassId = dr["FileClassId"] != DBNull.Value ? int.Parse(dr["FileClassId"].ToString().Trim()) : 4;


                            // Matched against the target snapshot's zpinfoId column.
                            drTemp = dtA.Select("zpinfoId='" + dr["OldimgId"].ToString().Trim() + "'");
                            if (drTemp.Length > 0)
                            {
                                wPdf.UpdatePdf();
                                numUpdate += 1;
                            }
                            else
                            {
                                wPdf.AddPdf();
                                numAdd += 1;
                            }


                        }
                    }
                    else
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dr = dt.Rows[i];
                            // An image wrapper is reused to write rows into the zp_pdfimg table
                            // named in the calls below.
                            SqlZpimg wPdf = new SqlZpimg();
                            // All pages of one class share the grouping id "Pdf" plus the class
                            // id. For example, ZpClassId 12 gives "Pdf12", the same id as the
                            // summary record built below.
                            wPdf.ZpInfoId ="Pdf" + dr["ZpClassId"].ToString();
                            wPdf.Caption = dr["Name"].ToString().Trim();
                            // The source zpinfoId becomes the page's OldimgId, so the next compare
                            // can match it in the other direction.
                            wPdf.OldimgId = dr["ZpInfoId"].ToString().Trim();
                            wPdf.zpClassID = dr["ZpClassId"] != DBNull.Value ? int.Parse(dr["ZpClassId"].ToString().Trim()) : 0;
                            wPdf.RoleId = dr["RoleId"] != DBNull.Value ? int.Parse(dr["RoleId"].ToString().Trim()) : 16;
                            wPdf.BytesOriginal = dr["BytesOriginal"] != DBNull.Value ? (byte[])dr["BytesOriginal"] : null;
                            wPdf.BytesThumb = dr["BytesThumb"] != DBNull.Value ? (byte[])dr["BytesThumb"] : null;

                            wPdf.Content = dr["InfoMemo"].ToString().Trim();
                            wPdf.gIp = dr["gIp"].ToString().Trim();
                            wPdf.gNamecode = dr["gNamecode"].ToString().Trim();
                            wPdf.gDate = dr["gDate"] != DBNull.Value && !string.IsNullOrEmpty(dr["gDate"].ToString().Trim()) ? (DateTime)dr["gDate"] : DateTime.Now;
                            // Pages are written with EditId 1, while every other copy path in this
                            // class writes 0.
                            wPdf.EditId = 1;

                            // The source zpinfoId is looked up in the target snapshot's OldimgId
                            // column.
                            drTemp = dtA.Select("OldimgId='" + dr["zpinfoId"].ToString().Trim() + "'");
                            if (drTemp.Length > 0)
                            {
                                // The table name is passed explicitly, so these rows go to
                                // zp_pdfimg instead of the default old-image table.
                                wPdf.UpdateOldimg("zp_pdfimg");
                                numUpdate += 1;
                            }
                            else
                            {
                                wPdf.AddOldimg("zp_pdfimg");
                                numAdd += 1;
                            }
                        }

                        // After the pages, one summary zp_info record is kept per distinct class
                        // present in dt.
                        List<string> lstCommand = DbEngine.DistinctListItem(DbEngine.GetFieldsList("zpClassid", "", dt));

                        foreach (string ClassId in lstCommand)
                        {
                            // zpClassId is numeric in the filter, and only the first row of each
                            // class supplies the summary fields.
                            drTemp = dt.Select("zpClassId=" + ClassId);
                            if (drTemp.Length>0)
                            {
                                // For example, three pages of class 12 produce one zp_info row
                                // "Pdf12" whose name, author and other text come from whichever
                                // row is first in dt.
                                DataRow dr1 = drTemp[0];
                                SqlZpInfo wPdf = new SqlZpInfo();
                                wPdf.Address = dr1["Address"].ToString().Trim();
                                wPdf.Author = dr1["Author"].ToString().Trim();
                                wPdf.CountyClassId = dr1["CountyClassId"] != DBNull.Value ? int.Parse(dr1["CountyClassId"].ToString().Trim()) : 0;
                                wPdf.cShows = dr1["cShows"] != DBNull.Value ? int.Parse(dr1["cShows"].ToString().Trim()) : 1;
                                wPdf.DynastyId = dr1["DynastyId"] != DBNull.Value ? int.Parse(dr1["DynastyId"].ToString().Trim()) : 0;
                                wPdf.EditDate = dr1["EditDate"].ToString().Trim();
                                wPdf.FilePath = dr1["FilePath"].ToString().Trim();
                                wPdf.Geneal = dr1["Geneal"].ToString().Trim();
                                wPdf.gIp = dr1["gIp"].ToString().Trim();
                                wPdf.gNamecode = dr1["gNamecode"].ToString().Trim();
                                wPdf.InfoMemo = dr1["InfoMemo"].ToString().Trim();                               
                                wPdf.Name = dr1["Name"].ToString().Trim();
                                wPdf.OldDate = dr1["OldDate"].ToString().Trim();                               
                                wPdf.SaveAdd = dr1["SaveAdd"].ToString().Trim();
                                wPdf.Tel = dr1["Tel"].ToString().Trim();
                                wPdf.ZpClassId = dr1["ZpClassId"] != DBNull.Value ? int.Parse(dr1["ZpClassId"].ToString().Trim()) : 0;
                                // The summary id follows the same "Pdf" plus class id rule as the
                                // pages' ZpInfoId, linking the pages to this record.
                                string wzpInfoId = "Pdf" + dr1["ZpClassId"].ToString().Trim();
                                wPdf.ZpInfoId = wzpInfoId;
                                wPdf.gDate = dr1["gDate"] != DBNull.Value && !string.IsNullOrEmpty(dr1["gDate"].ToString().Trim()) ? (DateTime)dr1["gDate"] : DateTime.Now;
                                wPdf.EditId = 0;
                                wPdf.FileClassId = 4;

                                // SqlZpInfo.Exists decides between a partial update and a full
                                // insert. Neither step is counted in the returned numbers.
                                if (SqlZpInfo.Exists(wzpInfoId))
                                {
                                    wPdf.UpdatePdfPart();
                                }
                                else
                                {
                                    wPdf.Add();
                                }


                            }                            

                        }

                    }
                }

                return "zpPdf新添[" + numAdd.ToString().Trim() + "]条，zpPdf更新[" + numUpdate.ToString().Trim() + "]条";
            }
            catch (Exception ex)
            {
                return "zpPdf更新失败！\n\n" + ex.Message.ToString().Trim();
            }
        }



        /// <summary>
        /// zpCelebrity数据更新
        /// </summary>
        /// <param name="Allclassid"></param>
        /// <param name="SetOleDb"></param>
        public static string WebDataUpdateZpCelebrity(string Allclassid, bool SetOleDb)
        {
            List<string> lstID = new List<string>();
            string strWhere = "zpClassID in(" + Allclassid + ")";

            // zp_img rows are deleted through this selector together with the celebrity rows,
            // since a celebrity's photo is stored under a namecode equal to its CelebrityId.
            int wFrom = SetOleDb ? 2 : 10;

            if (string.IsNullOrEmpty(Allclassid) || Allclassid.Equals("0"))
            {
                if (SetOleDb)
                {
                    return "请选择更新支派！";
                }
            }

            if (string.IsNullOrEmpty(Allclassid) || Allclassid.Equals("0"))
            {
                strWhere = "1=1";
            }


            // Marked celebrities read with the flag set to false are deleted on the flag-true
            // side, along with their photos.
            List<string> lstCommand = DbEngine.GetFieldListValue("CelebrityId", strWhere + " and editId >= 32", "zp_Celebrity", 2, false, true);
            if (lstCommand.Count > 0)
            {
                DbEngine.Delete("CelebrityId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_Celebrity", 2, true);
                // The photo delete uses wFrom and SetOleDb, not the fixed selector and flag used
                // for the celebrity row.
                DbEngine.Delete("namecode in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_img", wFrom, SetOleDb);
                if (ConnString.Instance.ExistsZpAccessBak)
                {
                    DbEngine.Delete("CelebrityId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_Celebrity", 5, true);
                    DbEngine.Delete("namecode in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_img", 5, SetOleDb);
                }
            }

            // Marked celebrities read with the flag set to true are re-marked on the flag-false
            // side, and their photos are deleted the same way.
            lstCommand = DbEngine.GetFieldListValue("CelebrityId", strWhere + " and editId >= 32", "zp_Celebrity", 2, true, true);
            if (lstCommand.Count > 0)
            {
                DbEngine.Update("[editID]=32", "CelebrityId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_Celebrity", 2, false);
                // A re-marked celebrity loses its photo at once, while the celebrity row itself is
                // kept with its mark.
                DbEngine.Delete("namecode in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_img", wFrom, SetOleDb);
                if (ConnString.Instance.ExistsZpSqlBak)
                {
                    DbEngine.Update("[editID]=32", "CelebrityId in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_Celebrity", 5, false);
                    DbEngine.Delete("namecode in(" + string.Join(",", lstCommand.ToArray()) + ")", "zp_img", 5, SetOleDb);
                }
            }

            int numA = 0;

            string strResult = string.Empty;
            strWhere += " and EditId < 32 ";
            // Only live celebrities are compared and copied; the key is CelebrityId, quoted as
            // text.
            DataTable dtA = DbEngine.GetList("select CelebrityId,gdate from zp_Celebrity where " + strWhere, 2, SetOleDb).Tables[0];
            DataTable dtB = DbEngine.GetList("select EntityId,CelebrityId,gdate from zp_Celebrity where " + strWhere, 2, !SetOleDb).Tables[0];

            DataTable dtC = new DataTable();

            //从后台提取比较数据
            try
            {
                if (dtB.Rows.Count > 0)
                {
                    DataRow[] drB = dtB.Select("");
                    if (dtA.Rows.Count > 0)
                    {
                        foreach (DataRow drB1 in drB)
                        {
                            DataRow[] drA = dtA.Select("CelebrityId='" + drB1["CelebrityId"].ToString().Trim() + "'");
                            if (drA.Length > 0)
                            {
                                if (drA[0]["gDate"] != DBNull.Value && drB1["gDate"] != DBNull.Value)
                                {
                                    if (!drA[0]["gDate"].ToString().Trim().Equals(drB1["gDate"].ToString().Trim()))
                                    {
                                        if ((DateTime)drB1["gDate"] > (DateTime)drA[0]["gDate"])
                                        {
                                            lstID.Add(drB1["EntityId"].ToString().Trim());
                                        }
                                        else
                                        {
                                            numA += 1;
                                        }
                                    }
                                }
                                else
                                {
                                    lstID.Add(drB1["EntityId"].ToString().Trim());
                                }
                            }
                            else
                            {
                                lstID.Add(drB1["EntityId"].ToString().Trim());
                            }

                            if (lstID.Count > 10000)
                            {
                                dtC = DbEngine.GetList("select * from zp_Celebrity where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];
                                UpdateZpCelebrity(dtC, dtA, SetOleDb);
                                strResult += "已更新1万条，";
                                lstID.Clear();
                                dtC = new DataTable();
                            }
                        }

                        if (lstID.Count > 0)
                        {
                            dtC = DbEngine.GetList("select * from zp_Celebrity where EntityId in (" + string.Join(",", lstID.ToArray()) + ")", 2, !SetOleDb).Tables[0];
                        }
                    }
                    else
                    {
                        dtC = DbEngine.GetList("select * from zp_Celebrity where " + strWhere, 2, !SetOleDb).Tables[0];
                    }

                    if (dtC.Rows.Count <= 0 && strResult.Length == 0)
                    {
                        return "zpCelebrity没有找到可更新数据！";
                    }
                    else
                    {
                        //更新添加需要更新的数据
                        return strResult + UpdateZpCelebrity(dtC, dtA, SetOleDb) + "zpCelebrity目标数据比源数据新未更新[" + numA.ToString().Trim() + "]条记录。\n\n" + CopyDatabase.CompareData("zp_Celebrity", "CelebrityId", strWhere, 2, SetOleDb);
                    }
                }
                else
                {
                    return "zpCelebrity没有找到可更新数据！";
                }

            }
            catch (Exception ex)
            {
                return "zpCelebrity源数据收集失败！\n\n" + ex.Message.ToString().Trim();
            }

        }

        /// <summary>
        /// 更新ZpCelebrity表
        /// </summary>
        /// <param name="dt"></param>
        public static string UpdateZpCelebrity(DataTable dt, DataTable dtA, bool SetOleDb)
        {
            DataRow[] drTemp;

            int numAdd = 0; int numUpdate = 0;

            try
            {
                if (dt.Rows.Count > 0)
                {
                    DataRow dr;
                    if (SetOleDb)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {

                            dr = dt.Rows[i];
                            OleDbCelebrity wPdf = new OleDbCelebrity();
                            wPdf.ZpClassId = dr["ZpClassId"] != DBNull.Value ? int.Parse(dr["ZpClassId"].ToString().Trim()) : 0;
                            // On this branch RoleId 16 from the source becomes 0, and any other
                            // non-null value is kept. For example, 16 becomes 0 and 8 stays 8.
                            wPdf.RoleId = dr["RoleId"] != DBNull.Value && !dr["RoleId"].ToString().Trim().Equals("16") ? int.Parse(dr["RoleId"].ToString().Trim()) : 0;
                            wPdf.CeClassId = dr["CeClassId"] != DBNull.Value ? int.Parse(dr["CeClassId"].ToString().Trim()) : 0;
                            wPdf.DegreeClassId = dr["DegreeClassId"] != DBNull.Value ? int.Parse(dr["DegreeClassId"].ToString().Trim()) : 0;
                            wPdf.EditId = 0;
                            wPdf.Sex = dr["Sex"] != DBNull.Value ? int.Parse(dr["Sex"].ToString().Trim()) : 1;
                            wPdf.WebId = dr["WebId"] != DBNull.Value ? int.Parse(dr["WebId"].ToString().Trim()) : 1;
                            wPdf.cShows = dr["cShows"] != DBNull.Value ? int.Parse(dr["cShows"].ToString().Trim()) : 1;
                            wPdf.gDate = dr["gDate"] != DBNull.Value && !string.IsNullOrEmpty(dr["gDate"].ToString().Trim()) ? (DateTime)dr["gDate"] : DateTime.Now;
                            wPdf.gNamecode = dr["gNamecode"].ToString().Trim();
                            wPdf.gIp = dr["gIp"].ToString().Trim();
                            wPdf.CelebrityId = dr["CelebrityId"].ToString().Trim();
                            wPdf.Namecode = dr["Namecode"].ToString().Trim();
                            wPdf.MemberId = dr["MemberId"].ToString().Trim();
                            wPdf.Name = dr["Name"].ToString().Trim();
                            wPdf.Address = dr["Address"].ToString().Trim();
                            wPdf.Tel = dr["Tel"].ToString().Trim();
                            wPdf.Nati = dr["Nati"].ToString().Trim();
                            wPdf.Byxx = dr["Byxx"].ToString().Trim();
                            wPdf.Xl = dr["Xl"].ToString().Trim();
                            wPdf.Email = dr["Email"].ToString().Trim();
                            wPdf.Qq = dr["Qq"].ToString().Trim();
                            wPdf.Blog = dr["Blog"].ToString().Trim();
                            wPdf.Memo = dr["Memo"].ToString().Trim();
                            wPdf.Birth = dr["Birth"].ToString().Trim();
                            wPdf.Specialty = dr["Specialty"].ToString().Trim();
                            wPdf.Post = dr["Post"].ToString().Trim();
                            wPdf.WebIndex = dr["WebIndex"].ToString().Trim();
                            wPdf.InfoLike = dr["InfoLike"].ToString().Trim();
                            wPdf.BytesOriginal = dr["BytesOriginal"] != DBNull.Value ? (byte[])dr["BytesOriginal"] : null;
                            wPdf.BytesThumb = dr["BytesThumb"] != DBNull.Value ? (byte[])dr["BytesThumb"] : null;

                            // Insert or update is chosen by CelebrityId presence in the target
                            // snapshot.
                            drTemp = dtA.Select("CelebrityId='" + dr["CelebrityId"].ToString().Trim() + "'");
                            if (drTemp.Length > 0)
                            {

                                wPdf.Update();
                                numUpdate += 1;
                            }
                            else
                            {

                                wPdf.Add();
                                numAdd += 1;
                            }


                        }
                    }
                    else
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dr = dt.Rows[i];
                            SqlCelebrity wPdf = new SqlCelebrity();
                            wPdf.ZpClassId = dr["ZpClassId"] != DBNull.Value ? int.Parse(dr["ZpClassId"].ToString().Trim()) : 0;
                            // The other branch always writes RoleId 16, ignoring the source value.
                            wPdf.RoleId = 16;
                            wPdf.CeClassId = dr["CeClassId"] != DBNull.Value ? int.Parse(dr["CeClassId"].ToString().Trim()) : 0;
                            wPdf.DegreeClassId = dr["DegreeClassId"] != DBNull.Value ? int.Parse(dr["DegreeClassId"].ToString().Trim()) : 0;
                            wPdf.EditId = 0;
                            wPdf.Sex = dr["Sex"] != DBNull.Value ? int.Parse(dr["Sex"].ToString().Trim()) : 1;
                            wPdf.WebId = dr["WebId"] != DBNull.Value ? int.Parse(dr["WebId"].ToString().Trim()) : 1;
                            wPdf.cShows = dr["cShows"] != DBNull.Value ? int.Parse(dr["cShows"].ToString().Trim()) : 1;
                            wPdf.gDate = dr["gDate"] != DBNull.Value && !string.IsNullOrEmpty(dr["gDate"].ToString().Trim()) ? (DateTime)dr["gDate"] : DateTime.Now;
                            wPdf.gNamecode = dr["gNamecode"].ToString().Trim();
                            wPdf.gIp = dr["gIp"].ToString().Trim();
                            wPdf.CelebrityId = dr["CelebrityId"].ToString().Trim();
                            wPdf.Namecode = dr["Namecode"].ToString().Trim();
                            wPdf.MemberId = dr["MemberId"].ToString().Trim();
                            wPdf.Name = dr["Name"].ToString().Trim();
                            wPdf.Address = dr["Address"].ToString().Trim();
                            wPdf.Tel = dr["Tel"].ToString().Trim();
                            wPdf.Nati = dr["Nati"].ToString().Trim();
                            wPdf.Byxx = dr["Byxx"].ToString().Trim();
                            wPdf.Xl = dr["Xl"].ToString().Trim();
                            wPdf.Email = dr["Email"].ToString().Trim();
                            wPdf.Qq = dr["Qq"].ToString().Trim();
                            wPdf.Blog = dr["Blog"].ToString().Trim();
                            wPdf.Memo = dr["Memo"].ToString().Trim();
                            wPdf.Birth = dr["Birth"].ToString().Trim();
                            wPdf.Specialty = dr["Specialty"].ToString().Trim();
                            wPdf.Post = dr["Post"].ToString().Trim();
                            wPdf.WebIndex = dr["WebIndex"].ToString().Trim();
                            wPdf.InfoLike = dr["InfoLike"].ToString().Trim();
                            wPdf.BytesOriginal = dr["BytesOriginal"] != DBNull.Value ? (byte[])dr["BytesOriginal"] : null;
                            wPdf.BytesThumb = dr["BytesThumb"] != DBNull.Value ? (byte[])dr["BytesThumb"] : null;

                            drTemp = dtA.Select("CelebrityId='" + dr["CelebrityId"].ToString().Trim() + "'");
                            if (drTemp.Length > 0)
                            {
                                wPdf.Update();
                                numUpdate += 1;
                            }
                            else
                            {
                                wPdf.Add();
                                numAdd += 1;
                            }

                        }
                    }
                }

                return "zpCelebrity新添[" + numAdd.ToString().Trim() + "]条，zpCelebrity更新[" + numUpdate.ToString().Trim() + "]条";
            }
            catch (Exception ex)
            {
                return "zpCelebrity更新失败！\n\n" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// Returns true only when the resolved path lies strictly below the resolved base folder.
        /// It is used to keep file and folder deletes inside the working directory.
        /// </summary>
        private static bool IsInsideFolder(string path, string baseFolder)
        {
            try
            {
                // The trailing separator stops prefix matches between sibling folders. For
                // example, base C:\app becomes "C:\app\", so C:\app2\x is rejected while C:\app\x
                // is accepted.
                string fullBase = System.IO.Path.GetFullPath(baseFolder).TrimEnd('\\', '/') + "\\";
                // Trailing separators are trimmed from the path, so the base folder itself never
                // passes: "C:\app\" becomes "C:\app", which does not start with "C:\app\".
                string fullPath = System.IO.Path.GetFullPath(path).TrimEnd('\\', '/');
                return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                // Any exception from Path.GetFullPath, such as illegal characters, counts as
                // outside, so nothing is deleted.
                return false;
            }
        }

        /// <summary>
        /// Strips the names and wife-type labels of each person's wives out of that person's
        /// hangmemo text, on the flag-true side, for every live person in the class subtree of
        /// pzpclass.
        /// </summary>
        public static void DelHangMemoWife(string pzpclass)
        {
            if (string.IsNullOrEmpty(pzpclass))
            {
                return;
            }

            // The person filter covers every class id returned by GetAllClassId for pzpclass and
            // keeps only rows with a non-empty Hangmemo.
            string strWhere = " where EditId < 32 and zpclassID in(" + DbEngine.GetAllClassId(pzpclass, "zp_class", 2, true) + ") and Hangmemo <>''";
            // Wives are listed per husband with their type label taken from zp_WifeType by
            // subquery. A wife with no matching type gets a null label, which the loop skips.
            DataTable dtA = DbEngine.GetList("select EntityId,Husbandcode,name,(select cName from zp_WifeType Where zp_WifeType.Classid=zp_zupuC.WifeTypeId) as wifeType from zp_zupuC Where Husbandcode in(select namecode from zp_zupuA " + strWhere + ") order by Husbandcode,EntityId", 2, true).Tables[0];
            // dtB holds the candidate persons and their current hangmemo text.
            DataTable dtB = DbEngine.GetList("select hangmemo,namecode from zp_zupuA " + strWhere, 2, true).Tables[0];

            List<string> lstId = new List<string>();
            string strId = string.Empty;

            if (dtB.Rows.Count > 0)
            {
                DataRow[] dr = dtA.Select("");
                DataRow[] dr1 = dtB.Select("");
                foreach (DataRow item in dr1)
                {
                    // The earlier whole-table Select into dr is replaced here by the wives of this
                    // one husband, matched by quoted namecode.
                    dr = dtA.Select("Husbandcode='" + item["namecode"].ToString().Trim() + "'");
                    if (dr.Length > 0)
                    {
                        string s1 = item["hangmemo"].ToString().Trim();
                        string s = item["hangmemo"].ToString().Trim();
                        // Every wife of the husband is removed from the same text in turn. For
                        // example, "配王氏" with wife name "王氏" and type "配" becomes an empty string.
                        foreach (DataRow item1 in dr)
                        {
                            if (!string.IsNullOrEmpty(s) && !string.IsNullOrEmpty(item1["name"].ToString()))
                            {
                                // String.Replace removes every occurrence of the name, not just
                                // the first.
                                s = s.Replace(item1["name"].ToString().Trim(), "");
                            }
                            if (!string.IsNullOrEmpty(s) && !string.IsNullOrEmpty(item1["wifeType"].ToString()))
                            {
                                // Type labels are removed after the name for each wife; once the
                                // text is empty, the remaining removals are skipped.
                                s = s.Replace(item1["wifeType"].ToString().Trim(), "");
                            }
                        }
                        // An update is queued only when the text actually changed, so persons
                        // whose memo names no wife are left untouched.
                        if (!s1.Equals(s))
                        {
                            // The Access-style statement doubles single quotes in both the new
                            // text and the namecode, and stamps gDate with a #yyyy/MM/dd HH:mm:ss#
                            // literal so the change counts as newer at the next compare.
                            strId = "UPDATE zp_zupuA Set [hangmemo]='" + s.Trim().Replace("'", "''") + "',[gDate]=#" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "# Where [namecode] ='" + item["namecode"].ToString().Trim().Replace("'", "''") + "'";
                            lstId.Add(strId);
                        }
                    }
                }
            }
            if (lstId.Count > 0)
            {
                // All queued updates run in one call, with the flag set to true to match the
                // #date# syntax.
                DbEngine.GetList(lstId, 2, true);
            }

        }
    }
}
