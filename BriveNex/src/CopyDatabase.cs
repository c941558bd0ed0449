/*
 * Copies rows of several tables from a source database to a target database, each side chosen by a
 * connection number and a flag that every call passes along. The incremental Copy methods read key
 * and gdate columns from both sides and pick the source rows that are missing from the target or
 * carry a later gdate. They then fetch those rows in full and hand them to a matching Update
 * method, which inserts or updates each one in the target. Other Copy methods only insert rows
 * whose key the target lacks and never touch existing ones. CompareData then removes duplicate
 * keys in the target, keeping the row with the latest gdate. Every method returns a status string
 * that callers concatenate, and most turn exceptions into a failure message instead of throwing.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace BriveNex
{
    /// <summary>
    /// Holds only static methods and no fields, so nothing is shared between calls and each call
    /// reads both databases afresh.
    /// </summary>
    public class CopyDatabase
    {
        /// <summary>
        /// Incremental copy of a table keyed on ClassID: it marks rows, deletes marked ones,
        /// selects newer or missing source rows, writes them in batches, and finally deduplicates
        /// the target on ClassId.
        /// </summary>
        public static string CopyClass(string strTable, string strWhere,int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            List<string> List = new List<string>();
            // Aligns the EditId marker on both sides. Every ClassID that the source holds with
            // editId 32 or more gets EditId 32 in the target, and the next block does the same
            // from target to source, so a key marked on either side ends up marked on both.
            List = DbEngine.GetFieldListValue("ClassID", "editId >= 32", strTable, connStrEnumSource, SetOleDbSource, false);
            if (List.Count>0)
            {
                DbEngine.Update("[EditId]=32", "ClassID in(" + string.Join(",", List.ToArray()) + ")", strTable, connStrEnum, SetOleDb);
            }
            List = DbEngine.GetFieldListValue("ClassID", "editId >= 32", strTable, connStrEnum, SetOleDb, false);
            if (List.Count>0)
            {
                DbEngine.Update("[EditId]=32", "ClassID in(" + string.Join(",", List.ToArray()) + ")", strTable, connStrEnumSource, SetOleDbSource);
            }
            // Rows marked 32 or above are then deleted on one side only: the source when
            // SetOleDbSource is true, otherwise the target.
            if (SetOleDbSource)
            {
                DbEngine.Delete("[EditId] >= 32", strTable, connStrEnumSource, true);
            }
            else
            {
                DbEngine.Delete("[EditId] >= 32", strTable, connStrEnum, true);
            }
            List<string> listAdd = new List<string>();
            string strWhere1 = string.Empty;
            // An empty or null filter leaves strWhere1 empty, so both reads below take the whole
            // table.
            if (!String.IsNullOrEmpty(strWhere))
                strWhere1 = " where " + strWhere;
            // These two reads sit before the try block, so a failure here reaches the caller
            // instead of becoming the failure message.
            DataTable dt = DbEngine.GetList("select classid,gdate,cParentId from " + strTable + strWhere1, connStrEnum, SetOleDb).Tables[0];
            DataTable dtSource = DbEngine.GetList("select classid,gdate from " + strTable + strWhere1, connStrEnumSource, SetOleDbSource).Tables[0];
            DataRow[] drArray;
            DataTable dtA = new DataTable();
            int newnum = 0;
            string strMsgCount = string.Empty;
            try
            {
                if (dtSource.Rows.Count > 0)
                {
                    DataRow[] drSource = dtSource.Select("");
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in drSource)
                        {
                            // The source key is put into the filter unquoted, so it must read as a
                            // number; an empty key makes Select throw, and the catch then returns
                            // the failure message.
                            drArray = dt.Select("classid=" + dr["classid"].ToString().Trim());
                            if (drArray.Length > 0)
                            {
                                // A source row is queued when it is absent from the target, when
                                // either gdate is null, or when both differ and the source one is
                                // later. When the target one is later, the row is only counted in
                                // newnum, and equal dates are skipped. Example: a target gdate
                                // earlier than the source gdate puts the classid into listAdd.
                                if (drArray[0]["gDate"] != DBNull.Value && dr["gDate"] != DBNull.Value)
                                {
                                    if (!drArray[0]["gDate"].ToString().Trim().Equals(dr["gDate"].ToString().Trim()))
                                    {
                                        if ((DateTime)dr["gDate"] > (DateTime)drArray[0]["gDate"])
                                        {
                                            listAdd.Add(dr["classid"].ToString().Trim());
                                        }
                                        else
                                        {
                                            newnum++;
                                        }
                                    }
                                }
                                else
                                {
                                    listAdd.Add(dr["classid"].ToString().Trim());
                                }
                            }
                            else
                            {
                                listAdd.Add(dr["classid"].ToString().Trim());
                            }
                            // Flushes once more than 10000 keys are pending, so the 10001st key
                            // triggers it. The full source rows are fetched through an in-list and
                            // written by UpdateClass, and a batch note is added to strMsgCount;
                            // the result string of UpdateClass is dropped here.
                            if (listAdd.Count > 10000)
                            {
                                dtA = DbEngine.GetList("select * from " + strTable + " where classid in (" + string.Join(",", listAdd.ToArray()) + ")", connStrEnumSource, SetOleDbSource).Tables[0];
                                UpdateClass(strTable, dtA, dt, connStrEnum, SetOleDb);
                                strMsgCount += "已更新1万条，";
                                listAdd.Clear();
                                dtA = new DataTable();
                            }
                        }
                        // Leftover keys are only fetched here; they are written by the UpdateClass
                        // call in the return below.
                        if (listAdd.Count > 0)
                        {
                            dtA = DbEngine.GetList("select * from " + strTable + " where classid in (" + string.Join(",", listAdd.ToArray()) + ")", connStrEnumSource, SetOleDbSource).Tables[0];
                        }
                    }
                    else
                    {
                        // An empty target means every filtered source row is copied, with no
                        // comparison.
                        dtA = DbEngine.GetList("select * from " + strTable + strWhere1, connStrEnumSource, SetOleDbSource).Tables[0];
                    }
                    // A non-empty strMsgCount means earlier batches were already written, so the
                    // summary is built even when the final batch is empty.
                    if (dtA.Rows.Count > 0 || strMsgCount.Length > 0)
                    {
                        // The summary joins the batch notes, the last UpdateClass result, the
                        // count of rows that were newer in the target, and the result of
                        // deduplicating the target on ClassId under the same filter.
                        return strMsgCount + UpdateClass(strTable, dtA, dt, connStrEnum, SetOleDb) + strTable.Replace("_", "") + "目标数据比源数据新未更新[" + newnum.ToString().Trim() + "]条记录。\n" + CompareData(strTable, "ClassId", strWhere, connStrEnum, SetOleDb);
                    }
                    else
                    {
                        return "Copy" + strTable.Replace("_", "") + "没有找到可更新数据！";
                    }
                }
                else
                {
                    return "Copy" + strTable.Replace("_", "") + "没有可更新数据！";
                }
            }
            catch (Exception e)
            {
                return "Copy" + strTable.Replace("_", "") + "源数据收集失败！\n\n" + e.Message.ToString().Trim();
            }
        }
        /// <summary>
        /// Parameter order matters: as CopyClass calls it, dt holds the full source rows to write
        /// and dtA holds the target snapshot, which is used only to choose between update and
        /// insert.
        /// </summary>
        public static string UpdateClass(string strTable, DataTable dt, DataTable dtA, int connStrEnum, bool SetOleDb)
        {
            try
            {
                int AddNum = 0, UpdNum = 0;
                DataRow[] drArray;
                // An empty dt writes nothing and reports zero added and zero updated.
                if (dt.Rows.Count > 0)
                {
                    // DbReply turns the rows into ClassDrop entities. An entity whose ClassId
                    // already appears in dtA is passed with false and counted as an update;
                    // otherwise it is passed with true and counted as new.
                    TEntityList<ClassDrop> ListAP = DbReply.GetClassDrop(dt);
                    foreach (ClassDrop ap1 in ListAP)
                    {
                        drArray = dtA.Select("classid=" + ap1.ClassId.Value);
                        if (drArray.Length > 0)
                        {
                            DbReply.UpdateClassDrop(ap1, strTable, false, connStrEnum, SetOleDb);
                            UpdNum++;
                        }
                        else
                        {
                            DbReply.UpdateClassDrop(ap1, strTable, true, connStrEnum, SetOleDb);
                            AddNum++;
                        }
                    }
                }
                return "Copy" + strTable.Replace("_", "") + "新添[" + AddNum.ToString().Trim() + "]条，更新[" + UpdNum.ToString().Trim() + "]条记录。";
            }
            catch (Exception e)
            {
                return "Copy" + strTable.Replace("_", "") + "更新失败！\n\n" + e.Message.ToString().Trim();
            }
        }
        /// <summary>
        /// Insert-only copy of zp_classlink. Each source row whose classid is not yet in the target
        /// is inserted, and rows already present are never updated, so later source changes to them
        /// are not carried over.
        /// </summary>
        public static string CopyClassLink(string strWhere,int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            string strWhere1 = string.Empty;
            if (!String.IsNullOrEmpty(strWhere))
                strWhere1 = " where " + strWhere;
            // Both reads run before the try block, so their failures reach the caller.
            DataTable dt = DbEngine.GetList("select classid from zp_classlink "+strWhere1, connStrEnum, SetOleDb).Tables[0];
            DataTable dtA = DbEngine.GetList("select * from zp_classlink "+strWhere1, connStrEnumSource, SetOleDbSource).Tables[0];
            DataRow[] drArray = dt.Select("");
            int newnum = 0;
            try
            {
                if (dtA.Rows.Count > 0)
                {
                    for (int i = 0; i < dtA.Rows.Count; i++)
                    {
                        DataRow drA = dtA.Rows[i];
                        drArray = dt.Select("classid=" + drA["classid"].ToString().Trim());
                        if (drArray.Length < 1)
                        {
                            // Values are joined with commas and no quotes, in the same order as
                            // fieldName, so the text of each column goes into the value list as it
                            // is.
                            string fieldName = "classid,xsid,genealid,branchid,cliqueid,abcid";
                            string fieldValue = drA["classid"].ToString().Trim() + "," + drA["xsid"].ToString().Trim() + "," +
                                                drA["genealid"].ToString().Trim() + "," + drA["branchid"].ToString().Trim() +
                                                "," + drA["cliqueid"].ToString().Trim() + "," + drA["abcid"].ToString().Trim();
                            DbEngine.Add(fieldName,fieldValue,"zp_classlink", connStrEnum, SetOleDb);
                            newnum++;
                        }
                    }
                }
                return "CopyClassLink新添[" + newnum.ToString().Trim() + "]条记录！";
            }
            catch (Exception e)
            {
                return "CopyClassLink更新失败！\n\n" + e.Message.ToString().Trim();
            }
        }
        /// <summary>
        /// 数据验证处理
        /// </summary>
        public static string CompareData(string strTable, string FieldName, string strWhere, int connStrEnum, bool SetOleDb)
        {
            // Keeps one row per FieldName value in the target. For each distinct value the rows
            // are ordered by gdate descending; the first is kept and the EntityIds of the rest are
            // queued for deletion.
            List<string> list = new List<string>();
            string strWhere1 = string.Empty;
            if (!String.IsNullOrEmpty(strWhere))
                strWhere1 = " where " + strWhere;
            try
            {
                DataTable dt = DbEngine.GetList("select entityId, gdate,"+FieldName+" from "+strTable+""+strWhere1+" order by gdate desc", connStrEnum, SetOleDb).Tables[0];
                DataTable dtA = DbEngine.GetList("select distinct "+FieldName+" from "+strTable+""+strWhere1, connStrEnum, SetOleDb).Tables[0];
                // The loop only runs when there are more rows than distinct values, which means
                // some value repeats. Example: 5 rows over 3 distinct ClassIds go through the
                // loop, while 3 rows over 3 distinct values skip it.
                if (dtA.Rows.Count>0 && dt.Rows.Count>dtA.Rows.Count)
                {
                    DataRow[] drArray1 = dtA.Select("");
                    foreach (DataRow dr in drArray1)
                    {
                        // The value is quoted in the filter. Sorting by gdate desc puts the newest
                        // row at index 0, which is why the loop starts at 1. Example: three rows
                        // for one value keep the newest and queue the other two EntityIds.
                        DataRow[] drArray = dt.Select(FieldName + "='"+ dr[FieldName].ToString().Trim()+ "'","gdate desc");
                        if (drArray.Length>1)
                        {
                            for (int i = 1; i < drArray.Length; i++)
                            {
                                list.Add(drArray[i]["EntityId"].ToString().Trim());
                            }
                        }
                        // Deletes are sent in batches once more than 10000 IDs are pending and the
                        // list is then cleared, which bounds the size of each in-list; whatever
                        // remains is deleted after the loop.
                        if (list.Count > 10000)
                        {
                            DbEngine.Delete("EntityId in (" + string.Join(",", list.ToArray()) + ")", strTable, connStrEnum, SetOleDb);
                            list.Clear();
                        }
                    }
                }
                if (list.Count > 0)
                {
                    DbEngine.Delete("EntityId in (" + string.Join(",", list.ToArray()) + ")", strTable, connStrEnum, SetOleDb);
                }
                return "数据验证处理"+list.Count.ToString()+"条。\n\n";
            }
            catch (Exception e)
            {
                return "Copy" + strTable.Replace("_", "") + "数据验证有错误！\n\n" + e.Message.ToString().Trim();
            }
        }
        /// <summary>
        /// 数据验证处理
        /// </summary>
        public static string CompareData(string strTable, string FieldNameA, string FieldNameB, string strWhere, int connStrEnum, bool SetOleDb)
        {
            // Same duplicate removal as the one-field overload, but the key is the pair FieldNameA
            // and FieldNameB. This read has no order by because the Select below does the sorting.
            List<string> list = new List<string>();
            string strWhere1 = string.Empty;
            if (!String.IsNullOrEmpty(strWhere))
                strWhere1 = " where " + strWhere;
            try
            {
                DataTable dt = DbEngine.GetList("select entityId, gdate," + FieldNameA + "," + FieldNameB + " from " + strTable + "" + strWhere1 + "", connStrEnum, SetOleDb).Tables[0];
                DataTable dtA = DbEngine.GetList("select distinct " + FieldNameA + "," + FieldNameB + " from " + strTable + "" + strWhere1, connStrEnum, SetOleDb).Tables[0];
                if (dtA.Rows.Count > 0 && dt.Rows.Count > dtA.Rows.Count)
                {
                    DataRow[] drArray1 = dtA.Select("");
                    foreach (DataRow dr in drArray1)
                    {
                        // Both key values are quoted. Example: if MemberId a with ClassId 5
                        // appears three times, the newest row stays and the two older EntityIds
                        // are queued.
                        DataRow[] drArray = dt.Select(FieldNameA + "='" + dr[FieldNameA].ToString().Trim() + "' and " + FieldNameB + "='" + dr[FieldNameB].ToString().Trim() + "'", "gdate desc");
                        if (drArray.Length > 1)
                        {
                            for (int i = 1; i < drArray.Length; i++)
                            {
                                list.Add(drArray[i]["EntityId"].ToString().Trim());
                            }
                        }
                        if (list.Count > 10000)
                        {
                            DbEngine.Delete("EntityId in (" + string.Join(",", list.ToArray()) + ")", strTable, connStrEnum, SetOleDb);
                            list.Clear();
                        }
                    }
                }
                if (list.Count > 0)
                {
                    DbEngine.Delete("EntityId in (" + string.Join(",", list.ToArray()) + ")", strTable, connStrEnum, SetOleDb);
                }
                return "数据验证处理" + list.Count.ToString() + "条。\n\n";
            }
            catch (Exception e)
            {
                return "Copy" + strTable.Replace("_", "") + "数据验证有错误！\n\n" + e.Message.ToString().Trim();
            }
        }
        public static string CopyZupuA(string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            try
            {
                // GetFieldListValue takes a bare condition, so this filter has no where keyword;
                // it selects marked rows (EditId 32 or more) within strWhere.
                string strWhere1 = !String.IsNullOrEmpty(strWhere) ? "EditId >= 32 and " + strWhere : "EditId >= 32 ";
                // Namecodes marked in the source get EditId 32 in the target and the reverse, the
                // same two-way marking as CopyClass; no delete follows here.
                List<string> ListAP = DbEngine.GetFieldListValue("Namecode", strWhere1, "zp_zupuA", connStrEnumSource, SetOleDbSource, true);
                if (ListAP.Count > 0)
                {
                    DbEngine.Update("[EditId]=32", "Namecode in(" + string.Join(",", ListAP.ToArray()) + ")", "zp_zupuA", connStrEnum, SetOleDb);
                }
                ListAP = DbEngine.GetFieldListValue("Namecode", strWhere1, "zp_zupuA", connStrEnum, SetOleDb, true);
                if (ListAP.Count > 0)
                {
                    DbEngine.Update("[EditId]=32", "Namecode in(" + string.Join(",", ListAP.ToArray()) + ")", "zp_zupuA", connStrEnumSource, SetOleDbSource);
                }
                // From here on only unmarked rows (EditId below 32) take part, and strWhere1 now
                // starts with where; the zp_zupuC read reuses the same text.
                strWhere1 = !String.IsNullOrEmpty(strWhere) ? " where EditId < 32 and " + strWhere: " where EditId < 32 ";
                List<string> List = new List<string>();
                int numCount = 0;
                DataTable dtA = new DataTable();
                DataTable dt = DbEngine.GetList("select Id,Namecode,gdate from zp_zupuA " + strWhere1, connStrEnum, SetOleDb).Tables[0];
                DataTable dtSource = DbEngine.GetList("select EntityId,Id,gdate from zp_zupuA " + strWhere1, connStrEnumSource, SetOleDbSource).Tables[0];
                DataTable dtHusband = DbEngine.GetList("select distinct Husbandcode from zp_zupuC " + strWhere1, connStrEnum, SetOleDb).Tables[0];
                DataRow[] drSource = dtSource.Select("");
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in drSource)
                    {
                        // Source rows are matched to the target by Id as quoted text, while
                        // selecting and fetching use the source EntityId.
                        DataRow[] drArray = dt.Select("id='" + dr["Id"].ToString().Trim() + "'");
                        if (drArray.Length > 0)
                        {
                            // A differing gdate copies the row only when the source one is later
                            // and Id is not blank. If exactly one side's gdate is null, the
                            // DateTime cast throws and the catch returns the failure message.
                            if (!drArray[0]["gDate"].ToString().Trim().Equals(dr["gDate"].ToString().Trim()))
                            {
                                if ((DateTime)dr["gDate"] > (DateTime)drArray[0]["gDate"] && dr["ID"] != DBNull.Value && !String.IsNullOrEmpty(dr["ID"].ToString().Trim()))
                                {
                                    List.Add(dr["EntityId"].ToString().Trim());
                                }
                            }
                        }
                        else
                        {
                            // A source row missing from the target is queued unless its Id is null
                            // or blank.
                            if (dr["ID"] != DBNull.Value && !String.IsNullOrEmpty(dr["ID"].ToString().Trim()))
                            {
                                List.Add(dr["EntityId"].ToString().Trim());
                            }
                        }
                        // Same flush rule as CopyClass, applied over EntityIds. numCount grows by
                        // 10000 per flush, and the text UpdateZupuA returns for these batches is
                        // discarded.
                        if (List.Count > 10000)
                        {
                            dtA = DbEngine.GetList("select * from zp_zupuA where EntityId in (" + string.Join(",", List.ToArray()) + ")", connStrEnumSource, SetOleDbSource).Tables[0];
                            UpdateZupuA(dtA, dt, connStrEnum, SetOleDb);
                            numCount += 10000;
                            List.Clear();
                            dtA = new DataTable();
                        }
                    }
                    if (List.Count > 0)
                    {
                        dtA = DbEngine.GetList("select * from zp_zupuA where EntityId in (" + string.Join(",", List.ToArray()) + ")", connStrEnumSource, SetOleDbSource).Tables[0];
                    }
                }
                else
                {
                    // An empty target takes every unmarked source row within the filter.
                    dtA = DbEngine.GetList("select * from zp_zupuA " + strWhere1, connStrEnumSource, SetOleDbSource).Tables[0];
                }
                // The summary is built when a final batch is pending or earlier batches were
                // flushed; otherwise the no-data message is returned.
                if (dtA.Rows.Count > 0 || numCount > 0)
                {
                    return "CopyZupuA更新[" + numCount.ToString().Trim() + "]条。+ " + UpdateZupuA(dtA, dt, connStrEnum, SetOleDb);
                }
                else
                {
                    return "CopyZupuA没有可更新数据！";
                }
            }
            catch (Exception e)
            {
                return "CopyZupuA更新失败！\n\n" + e.Message.ToString().Trim();
            }
        }
        /// <summary>
        /// dt holds the source rows to write and dtA the target snapshot from CopyZupuA. Despite
        /// its name, the connection parameter receives the target connection number.
        /// </summary>
        public static string UpdateZupuA(DataTable dt, DataTable dtA, int connStrEnumSource, bool SetOleDb)
        {
            try
            {
                int AddNum = 0, UpdNum = 0;
                DataRow[] drArray;
                if (dt.Rows.Count > 0)
                {
                    // Each ZpzupuA entity is matched to the target by quoted Namecode. A match is
                    // passed with false and counted as updated; otherwise it is passed with true
                    // and counted as added.
                    TEntityList<ZpzupuA> ListAP = DbReplyZp.GetZpzupuA(dt);
                    foreach (ZpzupuA ap1 in ListAP)
                    {
                        drArray = dtA.Select("Namecode='"+ap1.NameCode.Value+"'");
                        if (drArray.Length > 0)
                        {
                            DbReplyZp.UpdateZpzupuA(ap1, false, connStrEnumSource, SetOleDb);
                            UpdNum++;
                        }
                        else
                        {
                            DbReplyZp.UpdateZpzupuA(ap1, true, connStrEnumSource, SetOleDb);
                            AddNum++;
                        }
                    }
                }
                return "新添[" + AddNum.ToString().Trim() + "]条，更新[" + UpdNum.ToString().Trim() + "]条记录。";
            }
            catch (Exception e)
            {
                return "更新失败！\n\n" + e.Message.ToString().Trim();
            }
        }
        public static string CopyZupuB(string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            return "";
        }
        public static string CopyZupuC(string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            return "";
        }
        public static string CopyZpEra(string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            // Insert-only copy of zp_Era keyed on the pair zpclassid and eranumber, both placed
            // unquoted in the filter, so both must read as numbers.
            string strWhere1 = string.Empty;
            if (!String.IsNullOrEmpty(strWhere))
                strWhere1 = " where " + strWhere;
            DataTable dt = DbEngine.GetList("select zpclassid,eraNumber from zp_Era" + strWhere1, connStrEnum, SetOleDb).Tables[0];
            DataTable dtA = DbEngine.GetList("select * from zp_Era" + strWhere1, connStrEnumSource, SetOleDbSource).Tables[0];
            DataRow[] drArray = dt.Select("");
            int newnum = 0;
            try
            {
                if (dtA.Rows.Count > 0)
                {
                    for (int i = 0; i < dtA.Rows.Count; i++)
                    {
                        DataRow drA = dtA.Rows[i];
                        drArray = dt.Select("zpclassid=" + drA["zpclassid"].ToString().Trim() + " and eranumber=" + drA["eranumber"].ToString().Trim());
                        if (drArray.Length < 1)
                        {
                            string fieldName = "zpclassid,eranumber,generation,era,hangeraA,hangeraB,hangeraC";
                            // The two key columns go in unquoted. The five text columns are
                            // wrapped in single quotes with each inner quote doubled, so a value
                            // a'b is written as 'a''b'.
                            string fieldValue = drA["zpclassid"].ToString().Trim() + "," + drA["eranumber"].ToString().Trim() + ",'" +
                                                drA["generation"].ToString().Trim().Replace("'", "''") + "','" + drA["era"].ToString().Trim().Replace("'", "''") + "','" +
                                                drA["HangeraA"].ToString().Trim().Replace("'", "''") + "','" + drA["HangeraB"].ToString().Trim().Replace("'", "''") + "','" + drA["HangeraC"].ToString().Trim().Replace("'", "''") + "'";
                            DbEngine.Add(fieldName, fieldValue, "zp_Era", connStrEnum, SetOleDb);
                            // newnum counts only inserted rows, because existing pairs are skipped
                            // and never updated.
                            newnum++;
                        }
                    }
                }
                return "CopyEra更新[" + newnum.ToString().Trim() + "]条记录！";
            }
            catch (Exception e)
            {
                return "CopyEra更新失败！\n\n" + e.Message.ToString().Trim();
            }
        }
        /// <summary>
        /// 复制族谱首页图片数据
        /// </summary>
        public static string CopyZpImg(string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            List<string> listAdd = new List<string>();
            string strWhere1 = string.Empty;
            if (!String.IsNullOrEmpty(strWhere))
                strWhere1 = " where " + strWhere;
            // Insert-only copy of zp_img keyed on namecode, which is compared as quoted text.
            DataTable dt = DbEngine.GetList("select namecode from zp_img"+strWhere1, connStrEnum, SetOleDb).Tables[0];
            DataTable dtA = DbEngine.GetList("select * from zp_img"+strWhere1, connStrEnumSource, SetOleDbSource).Tables[0];
            DataRow[] drArray = dt.Select("");
            int newnum = 0;
            try
            {
                if (dtA.Rows.Count > 0)
                {
                    for (int i = 0; i < dtA.Rows.Count; i++)
                    {
                        DataRow drA = dtA.Rows[i];
                        drArray = dt.Select("namecode='" + drA["namecode"].ToString().Trim() + "'");
                        if (drArray.Length < 1)
                        {
                            // The target's SetOleDb flag chooses the entity class. Both branches
                            // fill the same fields and call Add without being given connStrEnum.
                            if (SetOleDb)
                            {
                                OleDbZpimg zpimg = new OleDbZpimg();
                                zpimg.namecode = drA["namecode"].ToString().Trim();
                                zpimg.Caption = drA["Caption"].ToString().Trim();
                                // A null ClassID becomes 0 and null image columns become null; a
                                // non-numeric ClassID makes Int32.Parse throw, and the catch
                                // returns the failure message.
                                zpimg.ClassID = drA["ClassID"] != DBNull.Value ? Int32.Parse(drA["ClassID"].ToString().Trim()) : 0;
                                zpimg.BytesThumb = drA["BytesThumb"] != DBNull.Value ? (byte[])drA["BytesThumb"] : null;
                                zpimg.BytesOriginal = drA["BytesOriginal"] != DBNull.Value ? (byte[])drA["BytesOriginal"] : null;
                                // EditId and gDate are not taken from the source: each inserted
                                // row gets EditId 1 and the current time.
                                zpimg.EditId = 1;
                                zpimg.gDate = DateTime.Now; 
                                zpimg.Add();
                            }
                            else
                            {
                                SqlZpimg zpimg = new SqlZpimg();
                                zpimg.namecode = drA["namecode"].ToString().Trim();
                                zpimg.Caption = drA["Caption"].ToString().Trim();
                                zpimg.ClassID = drA["ClassID"] != DBNull.Value ? Int32.Parse(drA["ClassID"].ToString().Trim()) : 0;
                                zpimg.BytesThumb = drA["BytesThumb"] != DBNull.Value ? (byte[])drA["BytesThumb"] : null;
                                zpimg.BytesOriginal = drA["BytesOriginal"] != DBNull.Value ? (byte[])drA["BytesOriginal"] : null;
                                zpimg.EditId = 1;
                                zpimg.gDate = DateTime.Now;
                                zpimg.Add();
                            }
                            newnum++;
                        }
                    }
                }
                return "CopyZpImg更新[" + newnum.ToString().Trim() + "]条记录！";
            }
            catch (Exception e)
            {
                return "CopyZpImg更新失败！\n\n" + e.Message.ToString().Trim();
            }
        }
        /// <summary>
        /// 复制族谱首页老家图片数据
        /// </summary>
        public static string CopyZpOldImg(string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            return "";
        }
        public static string CopyZpInfo(string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            return "";
        }
        public static string CopyZpUserClass(string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            List<string> List = new List<string>();
            // With no filter, 1=1 keeps the where clause valid; the same text is later passed to
            // CompareData, which prefixes its own where.
            string strWhere1 = !String.IsNullOrEmpty(strWhere) ? strWhere : "1=1";
            DataTable dt = DbEngine.GetList("select MemberId,ClassId,gdate from zp_UserClass where " + strWhere1, connStrEnum, SetOleDb).Tables[0];
            DataTable dtSource = DbEngine.GetList("select EntityId,MemberId,ClassId,gdate from zp_UserClass where " + strWhere1, connStrEnumSource, SetOleDbSource).Tables[0];
            DataTable dtA = new DataTable();
            string strMsgCount = string.Empty;
            int numNew = 0;
            try
            {
                if (dtSource.Rows.Count > 0)
                {
                    DataRow[] drSource = dtSource.Select("");
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in drSource)
                        {
                            // The key is composite: MemberId as quoted text and ClassId unquoted,
                            // so ClassId must read as a number.
                            DataRow[] drArray = dt.Select("MemberId='" + dr["MemberId"].ToString().Trim() + "' and ClassId="+dr["ClassId"].ToString().Trim());
                            if (drArray.Length > 0)
                            {
                                // Equal gdate text is skipped, and a later source gdate queues the
                                // EntityId, while a later target gdate only counts in numNew. If
                                // exactly one side is null, the cast throws and the catch returns
                                // the failure message.
                                if (!drArray[0]["gDate"].ToString().Trim().Equals(dr["gDate"].ToString().Trim()))
                                {
                                    if ((DateTime)dr["gDate"] > (DateTime)drArray[0]["gDate"])
                                    {
                                        List.Add(dr["EntityId"].ToString().Trim());
                                    }
                                    else
                                    {
                                        numNew++;
                                    }
                                }
                            }
                            else
                            {
                                List.Add(dr["EntityId"].ToString().Trim());
                            }
                            // Same 10000-row flush as CopyClass; a note is appended per batch, and
                            // the result of UpdateZpUserClass for the batch is dropped.
                            if (List.Count > 10000)
                            {
                                dtA = DbEngine.GetList("select * from zp_UserClass where EntityId in (" + string.Join(",", List.ToArray()) + ")", connStrEnumSource, SetOleDbSource).Tables[0];
                                UpdateZpUserClass(dtA, dt, connStrEnum, SetOleDb);
                                strMsgCount += "已更新1万条，";
                                List.Clear();
                                dtA = new DataTable();
                            }
                        }
                        if (List.Count > 0)
                        {
                            dtA = DbEngine.GetList("select * from zp_UserClass where EntityId in (" + string.Join(",", List.ToArray()) + ")", connStrEnumSource, SetOleDbSource).Tables[0];
                        }
                    }
                    else
                    {
                        dtA = DbEngine.GetList("select * from zp_UserClass where " + strWhere1, connStrEnumSource, SetOleDbSource).Tables[0];
                    }
                    // The call resolves to the private overload that takes connStrEnum. The
                    // summary is built even when nothing was queued; in that case dtA is empty and
                    // UpdateZpUserClass returns its no-data message.
                    return strMsgCount + UpdateZpUserClass(dtA, dt, connStrEnum, SetOleDb) + "zpUserClass目标数据比源数据新未更新[" + numNew.ToString().Trim() + "]条记录。\n\n" + CompareData("zp_UserClass", "MemberId", "ClassId", strWhere1, connStrEnum, SetOleDb);
                }
                else
                {
                    return "ZpUserClass没有找到可更新数据！";
                }
            }
            catch (Exception e)
            {
                return "ZpUserClass源数据收集失败！\n\n" + e.Message.ToString().Trim();
            }
            
        }
        /// <summary>
        /// Forwards to the private overload with 2 as the connection number.
        /// </summary>
        public static string UpdateZpUserClass(DataTable dt, DataTable dtA, bool SetOleDb)
        {
            return UpdateZpUserClass(dt, dtA, 2, SetOleDb);
        }
        private static string UpdateZpUserClass(DataTable dt, DataTable dtA, int connStrEnum, bool SetOleDb)
        {
            // Returns early on an empty source table, which makes the Rows check below always
            // true.
            if (dt.Rows.Count <= 0)
            {
                return "ZpUserClass没有找到可更新数据！";
            }
            try
            {
                int AddNum = 0, UpdNum = 0;
                DataRow[] drArray;
                if (dt.Rows.Count > 0)
                {
                    TEntityList<ZpUserClass> ListAP = DbReplyZp.GetZpUserClass(dt);
                    foreach (ZpUserClass ap1 in ListAP)
                    {
                        // The target is matched on the same MemberId and ClassId pair that
                        // CopyZpUserClass used. A found pair is passed with false and counted as
                        // updated; a missing pair is passed with true and counted as added.
                        drArray = dtA.Select("MemberId='" + ap1.MemberId.Value + "' and ClassId=" + ap1.ClassId.Value);
                        if (drArray.Length > 0)
                        {
                            DbReplyZp.UpdateZpUserClass(ap1, false, connStrEnum, SetOleDb);
                            UpdNum++;
                        }
                        else
                        {
                            DbReplyZp.UpdateZpUserClass(ap1, true, connStrEnum, SetOleDb);
                            AddNum++;
                        }
                    }
                }
                return "ZpUserClass新添[" + AddNum.ToString().Trim() + "]条，更新[" + UpdNum.ToString().Trim() + "]条，";
            }
            catch (Exception e)
            {
                return "ZpUserClass更新失败！\n\n" + e.Message.ToString().Trim();
            }
        }
    }
}
