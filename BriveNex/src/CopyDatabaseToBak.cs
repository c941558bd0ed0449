/*
 * Copies table rows from a source database into a target database, choosing rows by one or two key
 * columns and a gdate timestamp. CopyTableToBak and CopyClass queue the ids of source rows that
 * are missing from the target, newer than the target copy, or lack a comparable date. They re-read
 * those rows in full in batches and pass them to UpdateTable or UpdateClass, which insert or
 * update each entity by looking its key up in a target snapshot. CompareData then works on the
 * target alone, deleting all but the newest row per key. DelTableSynchro marks target rows whose
 * source rows carry an EditId of 32 or more.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace BriveNex
{
    /// <summary>
    /// 备份数据库到备份数据库-
    /// </summary>
    public class CopyDatabaseToBak
    {
        /// <summary>
        /// 备份数据库到备份数据库_供每次数据库结构更新Copy表用_
        /// </summary>
        /// <param name="strTable">要Copy的表名</param>
        /// <param name="FieldNameA">要Copy的字段名</param>
        /// <param name="FieldNameB">要Copy的字段名</param>
        /// <param name="strWhere">数据取值范围</param>
        /// <param name="connStrEnumSource">源连接字符串</param>
        /// <param name="SetOleDbSource">源数据库类型</param>
        /// <param name="connStrEnum">目标连接字符串</param>
        /// <param name="SetOleDb">目标数据库类型</param>
        /// <returns></returns>
        static public string CopyTableToBak(string strTable, string FieldNameA, string FieldNameB, string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            // Both names are checked before any query runs, because the column lists and filter
            // strings below are built from them. An empty strTable or an empty FieldNameA ends the
            // call with a message instead of a read.
            if (string.IsNullOrEmpty(strTable) || string.IsNullOrEmpty(FieldNameA))
            { return "Copy" + strTable.Replace("_", "") + "表名或字段名不能为空。"; }

            ///存储已备份的数据ID
            List<string> entityIdList = new List<string>();
            ///符合更新条件的数据。
            string Writere = string.IsNullOrEmpty(strWhere) ? "" : " where " + strWhere + "";
            // layout counts source rows whose target copy exists, whose two dates are both present
            // and differ, but whose source date is not later. It is reported as the not-updated
            // count. Rows whose two dates print the same text are neither queued nor counted.
            int layout = 0;
            // k collects one note for each batch flushed inside the loop. The final message
            // therefore still shows earlier batches even when the last re-read is empty.
            string k = string.Empty;
            ///要更新的数据集，目标库
            DataTable dtA = new DataTable();
            ///数据来源库
            DataTable dt = new DataTable();
            ///读取目标数据表  ///更新数据表
            if (string.IsNullOrEmpty(FieldNameB))
            {
                // The target is read without strWhere so that every existing target row can be
                // found by key. The source read is limited by strWhere and also takes EntityId,
                // which the later re-reads and IN lists use. UpdateTable looks entities up in this
                // same dtA, so the key column that table's case filters on must be among the
                // columns selected here.
                dtA = DbEngine.GetList("select gdate," + FieldNameA + " from " + strTable, connStrEnum, SetOleDb).Tables[0];
                dt = DbEngine.GetList("select EntityId,gdate," + FieldNameA + " from " + strTable + Writere, connStrEnumSource, SetOleDbSource).Tables[0];
            }
            else
            {
                // These are the same pair of reads with the second key column added, so that
                // matching below can use both columns as a composite key.
                dtA = DbEngine.GetList("select gdate," + FieldNameA + "," + FieldNameB + " from " + strTable, connStrEnum, SetOleDb).Tables[0];
                dt = DbEngine.GetList("select EntityId,gdate," + FieldNameA + "," + FieldNameB + " from " + strTable + Writere, connStrEnumSource, SetOleDbSource).Tables[0];
            }

            // UpdateDt holds full source rows (select *) for the queued ids. It stays an empty
            // table when nothing is left to write after the loop.
            DataTable UpdateDt = new DataTable();
            // Only the work from here on is inside the try. A failure in the reads above is not
            // caught by this method and reaches the caller as an exception.
            try
            {
                // An empty filtered source ends with the no-data message, with no target writes
                // and no CompareData pass.
                if (dt.Rows.Count > 0)
                {
                    ///降低内存消耗
                    DataRow[] dr = dt.Select();
                    // With an empty target there is nothing to compare, so the loop is skipped and
                    // every filtered source row is re-read in one go in the else branch.
                    if (dtA.Rows.Count > 0)
                    {
                        // Each source row ends in exactly one of three outcomes: it is queued in
                        // entityIdList, counted in layout, or skipped because the two dates print
                        // the same.
                        foreach (DataRow item in dr)
                        {
                            // The filter quotes each trimmed key value as a string literal; with a
                            // second key it joins the two equalities with and. For FieldNameA
                            // Code, FieldNameB Kind and values A7 and 3, the text is Code='A7' and
                            // Kind='3'. Only the first match, dttemp[0], is compared below.
                            DataRow[] dttemp = string.IsNullOrEmpty(FieldNameB) ? dtA.Select(FieldNameA + "='" + item[FieldNameA].ToString().Trim() + "'") : dtA.Select(FieldNameA + "='" + item[FieldNameA].ToString().Trim() + "' and " + FieldNameB + "='" + item[FieldNameB].ToString().Trim() + "'");
                            // A key that is missing from the target goes straight to the queue in
                            // the else branch, so it is inserted later.
                            if (dttemp.Length > 0)
                            { ///数据存在
                                // If either side has a null gdate the rows cannot be ordered, so
                                // the source row is queued and will overwrite or insert.
                                if (dttemp[0]["gDate"] != DBNull.Value && item["gDate"] != DBNull.Value)
                                {///可以相比较
                                    // The string forms are compared first; equal text means the
                                    // copy is current and nothing happens. Only when they differ
                                    // are both values cast to DateTime, so both gdate columns must
                                    // hold DateTime values. Otherwise the cast throws and the
                                    // catch below returns the failure message.
                                    if (!dttemp[0]["gDate"].ToString().Trim().Equals(item["gDate"].ToString().Trim()))
                                    { ///两者时间不相等
                                      ///如果本身数据来源站数据更新，覆盖目标数据
                                        if (((DateTime)item["gDate"]) > ((DateTime)dttemp[0]["gDate"]))
                                        {
                                            // The source is newer than the target, so its EntityId
                                            // is queued for a full re-read and an overwrite.
                                            entityIdList.Add(item["EntityId"].ToString().Trim());
                                        }
                                        else
                                        {
                                            // The target is as new or newer, so the source row is
                                            // left out and only counted.
                                            layout++;///不需要更新数据
                                        }
                                    }///两者时间相等。
                                }
                                else
                                { ///不能相比较
                                    // One side lacks a date, so the source copy is queued and will
                                    // overwrite the target copy.
                                    entityIdList.Add(item["EntityId"].ToString().Trim());
                                }
                            }
                            else
                            {///数据不存在
                                // The key was not found in the target, so the row is queued and
                                // UpdateTable inserts it.
                                entityIdList.Add(item["EntityId"].ToString().Trim());
                            }

                            // The queue is flushed once it passes 10000 ids, so each mid-loop
                            // batch holds 10001 ids. With 25000 queued rows the loop flushes twice
                            // (10001 + 10001) and 4998 remain for the final re-read, leaving two
                            // batch notes in k.
                            if (entityIdList.Count > 10000)
                            {
                                // The queued EntityId values are joined with commas, unquoted,
                                // into an IN list, and the matching full rows are read from the
                                // source.
                                UpdateDt = DbEngine.GetList("select * from " + strTable + " where EntityId in (" + string.Join(",", entityIdList.ToArray()) + ")", connStrEnumSource, SetOleDbSource).Tables[0];
                                // The batch is written at once. The message UpdateTable returns
                                // here is discarded, so only the fixed note in k records this
                                // batch in the result.
                                UpdateTable(strTable, UpdateDt, dtA, connStrEnum, SetOleDb);
                                k += "已更新1万条，";
                                // Clearing the list and resetting UpdateDt keep the next batch
                                // from rewriting these rows. They also let the check after the
                                // loop see whether anything is left.
                                entityIdList.Clear();
                                UpdateDt = new DataTable();
                            }
                        }
                        // Ids left after the last flush are re-read here. They are written by the
                        // UpdateTable call inside the return statement, not here.
                        if (entityIdList.Count > 0)
                        {
                            UpdateDt = DbEngine.GetList("select * from " + strTable + " where EntityId in (" + string.Join(",", entityIdList.ToArray()) + ")", connStrEnumSource, SetOleDbSource).Tables[0];
                        }
                    }
                    else
                    {
                        // This path has no batching: the whole strWhere range is read from the
                        // source, with all columns, in a single query.
                        UpdateDt = DbEngine.GetList("select * from " + strTable + Writere, connStrEnumSource, SetOleDbSource).Tables[0];
                    }
                    // The method goes on to the write when rows remain or when an earlier batch
                    // was already written. A run whose rows were all flushed therefore still
                    // reports its batches and runs CompareData; UpdateTable on the empty UpdateDt
                    // then reports zero added and zero updated.
                    if (UpdateDt.Rows.Count > 0 || k.Length > 0)
                    {
                        // The concatenation is evaluated left to right, so UpdateTable writes the
                        // remaining rows before CompareData removes duplicate key rows on the
                        // target. FieldNameB chooses the one-key or two-key CompareData overload.
                        // CompareData receives strWhere but runs only against the target
                        // connection.
                        return string.IsNullOrEmpty(FieldNameB) ? k + UpdateTable(strTable, UpdateDt, dtA, connStrEnum, SetOleDb) + "未更新[" + layout.ToString().Trim() + "]条。" + CompareData(strTable, FieldNameA, strWhere, connStrEnum, SetOleDb) : k + UpdateTable(strTable, UpdateDt, dtA, connStrEnum, SetOleDb) + "未更新[" + layout.ToString().Trim() + "]条。" + CompareData(strTable, FieldNameA, FieldNameB, strWhere, connStrEnum, SetOleDb);
                    }
                    else
                    {
                        // Source rows existed, but none needed copying because all target copies
                        // were current or newer.
                        return "Copy" + strTable.Replace("_", "") + "没有找到可更新数据！";
                    }
                }
                else
                {
                    // Reached when strWhere selected no source rows.
                    return "Copy" + strTable.Replace("_", "") + "没有可更新数据！";
                }
            }
            catch (Exception ex)
            {
                // Any exception after the reads, such as a failing DateTime cast or a failing
                // source re-read, ends the run with this message. Batches already written before
                // the failure stay in the target.
                return "Copy" + strTable.Replace("_", "") + "源数据收集失败！" + ex.Message.ToString().Trim();
            }
        }
        /// <summary>
        /// 备份数据库到备份数据库_供每次数据库结构更新Copy表用_
        /// </summary>
        /// <param name="strTable">要Copy的表名</param>
        /// <param name="FieldNameA">要Copy的字段名</param>
        /// <param name="strWhere">数据取值范围</param>
        /// <param name="connStrEnumSource">源连接字符串</param>
        /// <param name="SetOleDbSource">源数据库类型</param>
        /// <param name="connStrEnum">目标连接字符串</param>
        /// <param name="SetOleDb">目标数据库类型</param>
        /// <returns></returns>
        static public string CopyTableToBak(string strTable, string FieldNameA, string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            // In this single-key form, an empty FieldNameB makes every branch of the
            // eight-argument overload use only FieldNameA.
            return CopyTableToBak(strTable, FieldNameA, "", strWhere, connStrEnumSource, SetOleDbSource, connStrEnum, SetOleDb);
        }
        /// <summary>
        /// 更新表
        /// </summary>
        /// <param name="strTable"></param>
        /// <param name="dt">要更新的数据集</param>
        /// <param name="dtA">目标库的数据集备用</param>
        /// <param name="connStrEnum"></param>
        /// <param name="SetOleDb"></param>
        /// <returns></returns>
        static public string UpdateTable(string strTable, DataTable dt, DataTable dtA, int connStrEnum, bool SetOleDb)
        {
            // Failures anywhere in mapping or saving become the returned failure message. The
            // counters up to that point are lost, and rows already saved are not undone here.
            try
            {
                // addLayout counts entities saved with the flag true and updateLayout those saved
                // with the flag false. Each entity that is saved adds one to exactly one of them.
                int addLayout = 0; ///添加数量
                int updateLayout = 0;///更新数量
                // An empty dt, such as the reset table after a batch flush, skips the switch and
                // reports zero for both counts.
                if (dt.Rows.Count > 0)
                {
                    // The lower-cased table name picks an entity type, its converter from DataRow
                    // to entity, and the key used to find the entity in dtA. A name with no case
                    // writes nothing and reports zero counts. dtA was loaded by the caller with
                    // only gdate and the caller's key columns, so the columns each case filters on
                    // must be among them; otherwise Select throws and the catch returns the
                    // failure message.
                    switch (strTable.ToLower())
                    {
                        // For zp_zupua, rows become ZpzupuA entities matched on Namecode. A match
                        // means the target already has the key, so the save gets false and counts
                        // as an update; otherwise it gets true and counts as an addition. Every
                        // other case follows this pattern with its own key.
                        case "zp_zupua":
                            TEntityList<ZpzupuA> zpzupuA = DbReplyZp.GetZpzupuA(dt);
                            foreach (ZpzupuA item in zpzupuA)
                            {
                                DataRow[] dttemp = dtA.Select("Namecode='" + item.NameCode.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    // The key is present in the target snapshot, so the entity is
                                    // saved with the flag false.
                                    DbReplyZp.UpdateZpzupuA(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    // The key is absent, so the entity is saved with the flag
                                    // true.
                                    DbReplyZp.UpdateZpzupuA(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // zp_zupub repeats the zp_zupua pattern with the ZpzupuB type and is also
                        // keyed on Namecode.
                        case "zp_zupub":
                            TEntityList<ZpzupuB> zpzupuB = DbReplyZp.GetZpzupuB(dt);
                            foreach (ZpzupuB item in zpzupuB)
                            {
                                DataRow[] dttemp = dtA.Select("Namecode='" + item.NameCode.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReplyZp.UpdateZpzupuB(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReplyZp.UpdateZpzupuB(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // zp_zupuc is keyed on Id, quoted as text in the filter.
                        case "zp_zupuc":
                            TEntityList<ZpzupuC> zpzupuC = DbReplyZp.GetZpzupuC(dt);
                            foreach (ZpzupuC item in zpzupuC)
                            {
                                DataRow[] dttemp = dtA.Select("Id='" + item.Id.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReplyZp.UpdateZpzupuC(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReplyZp.UpdateZpzupuC(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // zp_info is keyed on ZpInfoId alone.
                        case "zp_info":
                            TEntityList<ZpZpInfo> zpZpInfo = DbReplyZp.GetZpZpInfo(dt);
                            foreach (ZpZpInfo item in zpZpInfo)
                            {
                                DataRow[] dttemp = dtA.Select("ZpInfoId='" + item.ZpInfoId.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReplyZp.UpdateZpZpInfo(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReplyZp.UpdateZpZpInfo(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // zp_group uses a composite key: ZpInfoId is quoted, while ForGroupId is
                        // unquoted and so compared as a number. The caller must have loaded both
                        // columns into dtA.
                        case "zp_group":
                            TEntityList<ZpGroup> zpGroup = DbReplyZp.GetZpGroup(dt);
                            foreach (ZpGroup item in zpGroup)
                            {
                                DataRow[] dttemp = dtA.Select("ZpInfoId='" + item.ZpInfoId.Value + "' and ForGroupId=" + item.ForGroupId.Value);
                                if (dttemp.Length > 0)
                                {
                                    DbReplyZp.UpdateZpGroup(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReplyZp.UpdateZpGroup(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // zp_infomty uses ZpInfoId as its key, like zp_info, but has its own
                        // entity type and save method.
                        case "zp_infomty":
                            TEntityList<ZpInfoMty> zpInfoMty = DbReplyZp.GetZpInfoMty(dt);
                            foreach (ZpInfoMty item in zpInfoMty)
                            {
                                DataRow[] dttemp = dtA.Select("ZpInfoId='" + item.ZpInfoId.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReplyZp.UpdateZpInfoMty(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReplyZp.UpdateZpInfoMty(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // zp_era matches on ZpClassId and EraNumber. Both values are unquoted, so
                        // they are compared as numbers.
                        case "zp_era":
                            TEntityList<ZpEra> zpEra = DbReplyZp.GetZpEra(dt);
                            foreach (ZpEra item in zpEra)
                            {
                                DataRow[] dttemp = dtA.Select("ZpClassId=" + item.ZpClassId.Value + " and EraNumber=" + item.EraNumber.Value);
                                if (dttemp.Length > 0)
                                {
                                    DbReplyZp.UpdateZpEra(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReplyZp.UpdateZpEra(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // zp_userclass matches on a quoted MemberId plus a numeric ClassId.
                        case "zp_userclass":
                            TEntityList<ZpUserClass> zpUserClass = DbReplyZp.GetZpUserClass(dt);
                            foreach (ZpUserClass item in zpUserClass)
                            {
                                DataRow[] dttemp = dtA.Select("MemberId='" + item.MemberId.Value + "' and ClassId=" + item.ClassId.Value);
                                if (dttemp.Length > 0)
                                {
                                    DbReplyZp.UpdateZpUserClass(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReplyZp.UpdateZpUserClass(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // zp_doc is keyed on DocId.
                        case "zp_doc":
                            TEntityList<ZpDoc> zpDoc = DbReplyZp.GetZpDoc(dt);
                            foreach (ZpDoc item in zpDoc)
                            {
                                DataRow[] dttemp = dtA.Select("DocId='" + item.DocId.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReplyZp.UpdateZpDoc(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReplyZp.UpdateZpDoc(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // zp_docpart is keyed on PartId.
                        case "zp_docpart":
                            TEntityList<ZpDocPart> zpDocPart = DbReplyZp.GetZpDocPart(dt);
                            foreach (ZpDocPart item in zpDocPart)
                            {
                                DataRow[] dttemp = dtA.Select("PartId='" + item.PartId.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReplyZp.UpdateZpDocPart(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReplyZp.UpdateZpDocPart(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // zp_cssclass matches on numeric ClassId and WebId, the same composite key
                        // that web_group uses.
                        case "zp_cssclass":
                            TEntityList<ZpCssClass> zpCssClass = DbReplyZp.GetZpCssClass(dt);
                            foreach (ZpCssClass item in zpCssClass)
                            {
                                DataRow[] dttemp = dtA.Select("ClassId=" + item.ClassId.Value + " and WebId=" + item.WebId.Value);
                                if (dttemp.Length > 0)
                                {
                                    DbReplyZp.UpdateZpCssClass(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReplyZp.UpdateZpCssClass(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // zp_img, zp_docimg and zp_infoimg share the ZpImg entity and
                        // DbReply.UpdateZpImg, and all three match on Namecode. strTable is passed
                        // through, so the same entity type is written to whichever of these tables
                        // is being copied.
                        case "zp_img":
                            TEntityList<ZpImg> zpImg = DbReply.GetZpImg(dt);
                            foreach (ZpImg item in zpImg)
                            {
                                DataRow[] dttemp = dtA.Select("Namecode='" + item.NameCode.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReply.UpdateZpImg(item, strTable, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReply.UpdateZpImg(item, strTable, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        case "zp_docimg":
                            TEntityList<ZpImg> zp_docImg = DbReply.GetZpImg(dt);
                            foreach (ZpImg item in zp_docImg)
                            {
                                DataRow[] dttemp = dtA.Select("Namecode='" + item.NameCode.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReply.UpdateZpImg(item, strTable, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReply.UpdateZpImg(item, strTable, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        case "zp_infoimg":
                            TEntityList<ZpImg> zp_InfoImg = DbReply.GetZpImg(dt);
                            foreach (ZpImg item in zp_InfoImg)
                            {
                                DataRow[] dttemp = dtA.Select("Namecode='" + item.NameCode.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReply.UpdateZpImg(item, strTable, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReply.UpdateZpImg(item, strTable, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // zp_oldimg, zp_pdfimg and new_showsimg share the ZpOldImg entity and
                        // match on OldImgId. They pass strTable so that the save goes to the table
                        // being copied.
                        case "zp_oldimg":
                            TEntityList<ZpOldImg> zpOldImg = DbReply.GetZpOldImg(dt);
                            foreach (ZpOldImg item in zpOldImg)
                            {
                                DataRow[] dttemp = dtA.Select("OldImgId='" + item.OldImgId.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReply.UpdateZpOldImg(item, strTable, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReply.UpdateZpOldImg(item, strTable, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            } break;
                        case "zp_pdfimg":
                            TEntityList<ZpOldImg> zpPdfImg = DbReply.GetZpOldImg(dt);
                            foreach (ZpOldImg item in zpPdfImg)
                            {
                                DataRow[] dttemp = dtA.Select("OldImgId='" + item.OldImgId.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReply.UpdateZpOldImg(item, strTable, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReply.UpdateZpOldImg(item, strTable, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // tb_users maps rows to ForumUser entities keyed on MemberId.
                        case "tb_users":
                            TEntityList<ForumUser> forumUser = DbReply.GetForumUser(dt);
                            foreach (ForumUser item in forumUser)
                            {
                                DataRow[] dttemp = dtA.Select("MemberId='" + item.MemberId.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReply.UpdateForumUser(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReply.UpdateForumUser(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // web_group uses a composite numeric key of ClassId and WebId.
                        case "web_group":
                            TEntityList<WebGroup> prodClassGroup = DbReply.GetWebGroup(dt);
                            foreach (WebGroup item in prodClassGroup)
                            {
                                DataRow[] dttemp = dtA.Select("ClassId=" + item.ClassId.Value + " and WebId=" + item.WebId.Value);
                                if (dttemp.Length > 0)
                                {
                                    DbReply.UpdateWebGroup(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReply.UpdateWebGroup(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // news is keyed on NewsId.
                        case "news":
                            TEntityList<News> newsInfo = DbReply.GetNews(dt);
                            foreach (News item in newsInfo)
                            {
                                DataRow[] dttemp = dtA.Select("NewsId='" + item.NewsId.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReply.UpdateNews(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReply.UpdateNews(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // news_group matches on a quoted NewsId plus a numeric ForGroupId.
                        case "news_group":
                            TEntityList<NewsGroup> newsGroup = DbReply.GetNewsGroup(dt);
                            foreach (NewsGroup item in newsGroup)
                            {
                                DataRow[] dttemp = dtA.Select("NewsId='" + item.NewsId.Value + "' and ForGroupId=" + item.ForGroupId.Value);
                                if (dttemp.Length > 0)
                                {
                                    DbReply.UpdateNewsGroup(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReply.UpdateNewsGroup(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // new_showsimg reuses the ZpOldImg path described for zp_oldimg.
                        case "new_showsimg":
                            TEntityList<ZpOldImg> newInfoImg = DbReply.GetZpOldImg(dt);
                            foreach (ZpOldImg item in newInfoImg)
                            {
                                DataRow[] dttemp = dtA.Select("OldImgId='" + item.OldImgId.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReply.UpdateZpOldImg(item, strTable, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReply.UpdateZpOldImg(item, strTable, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // web_img also uses ZpImg but matches on ClassId and Namecode together. A
                        // Namecode found only under a different ClassId counts as absent and is
                        // inserted.
                        case "web_img":
                            TEntityList<ZpImg> web_Img = DbReply.GetZpImg(dt);
                            foreach (ZpImg item in web_Img)
                            {
                                DataRow[] dttemp = dtA.Select("ClassId = " + item.ClassId.Value + " and Namecode='" + item.NameCode.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    // Only this update branch passes an extra trailing true to
                                    // UpdateZpImg. The insert branch below makes the same call as
                                    // the other image cases.
                                    DbReply.UpdateZpImg(item, strTable, false, connStrEnum, SetOleDb,true);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReply.UpdateZpImg(item, strTable, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                        // print_group is saved through DbReplyZp and keyed on a quoted Id.
                        case "print_group":
                            TEntityList<ZpPrintGroup> print_group = DbReplyZp.GetZpPrintGroup(dt);
                            foreach (ZpPrintGroup item in print_group)
                            {

                                DataRow[] dttemp = dtA.Select("Id='" + item.Id.Value + "'");
                                if (dttemp.Length > 0)
                                {
                                    DbReplyZp.UpdateZpPrintGroup(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReplyZp.UpdateZpPrintGroup(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
						    // zp_chineseera is keyed on DateYear alone, unquoted, so it is
						    // compared as a number.
						    case "zp_chineseera":
                             TEntityList<ZpChineseEra> zpChineseEra= DbReplyZp.GetZpChineseEra(dt);
                            foreach (ZpChineseEra item in zpChineseEra)
                            {
                                DataRow[] dttemp = dtA.Select("DateYear=" + item.DateYear.Value);
                                if (dttemp.Length > 0)
                                {
                                    DbReplyZp.UpdateZpChineseEra(item, false, connStrEnum, SetOleDb);
                                    updateLayout++;
                                }
                                else
                                {
                                    DbReplyZp.UpdateZpChineseEra(item, true, connStrEnum, SetOleDb);
                                    addLayout++;
                                }
                            }
                            break;
                    }
                }
                // The report gives the table name with underscores removed, followed by the added
                // and updated counts. For zp_info with 3 inserts and 5 updates it starts zpinfo,
                // followed by 新添[3]条，更新[5]条。
                return strTable.Replace("_", "") + "新添[" + addLayout.ToString().Trim() + "]条，更新[" + updateLayout.ToString().Trim() + "]条。";
            }
            catch (Exception ex)
            {
                // Unlike the failure text in UpdateClass, this one has no Copy prefix.
                return strTable.Replace("_", "") + "更新失败！" + ex.Message.ToString().Trim();
            }
        }

        /// <summary>
        /// 备份数据库到备份数据库_栏目类表使用_
        /// </summary>
        /// <param name="strTable">要Copy的表名</param>
        /// <param name="strWhere">数据取值范围</param>
        /// <param name="connStrEnumSource">源连接字符串</param>
        /// <param name="SetOleDbSource">源数据库类型</param>
        /// <param name="connStrEnum">目标连接字符串</param>
        /// <param name="SetOleDb">目标数据库类型</param>
        /// <returns></returns>
        static public string CopyClass(string strTable, string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            ///存储已备份的数据ID
            List<string> entityIdList = new List<string>();
            ///符合更新条件的数据。
            string Writere = string.IsNullOrEmpty(strWhere) ? "" : " where " + strWhere + "";
            ///要更新的数据集，目标库
            DataTable dtA = DbEngine.GetList("select classid,gdate,cParentId from " + strTable, connStrEnum, SetOleDb).Tables[0];
            ///数据来源库
            DataTable dt = DbEngine.GetList("select classid,gdate from " + strTable + Writere, connStrEnumSource, SetOleDbSource).Tables[0];
            // This follows the same comparison flow as CopyTableToBak, but for class tables keyed
            // on a single numeric classid. The target read above also takes cParentId, the source
            // read takes only classid and gdate, and the queued values are classid rather than
            // EntityId. As in CopyTableToBak, the two reads above sit outside the try, so their
            // exceptions reach the caller.
            int layout = 0;
            string k = string.Empty;
            // row holds the target matches for the current source classid; only row[0] is
            // compared.
            DataRow[] row;
            DataTable UpdateDt = new DataTable();
            try
            {
                // No filtered source rows means the no-data message and no writes.
                if (dt.Rows.Count > 0)
                {
                    ///降低内存消耗
                    DataRow[] dr = dt.Select();
                    // When the target is empty, comparison is skipped and the whole strWhere range
                    // is taken from the source.
                    if (dtA.Rows.Count > 0)
                    {
                        foreach (DataRow item in dr)
                        {
                            // classid is inserted unquoted, so the match is numeric; a source
                            // classid of 12 gives the filter classid=12.
                            row = dtA.Select("classid=" + item["classid"].ToString().Trim());
                            if (row.Length > 0)
                            { ///数据存在
                                // A missing date on either side means the source row is queued.
                                if (row[0]["gDate"] != DBNull.Value && item["gDate"] != DBNull.Value)
                                {///可以相比较
                                    // Equal date text skips the row without counting it. Differing
                                    // text leads to a DateTime comparison, which needs
                                    // DateTime-typed gdate columns.
                                    if (!row[0]["gDate"].ToString().Trim().Equals(item["gDate"].ToString().Trim()))
                                    { ///两者时间不相等
                                      ///如果本身数据来源站数据更新，覆盖目标数据
                                        if (((DateTime)item["gDate"]) > ((DateTime)row[0]["gDate"]))
                                        {
                                            // The source is newer, so its classid is queued.
                                            entityIdList.Add(item["classid"].ToString().Trim());
                                        }
                                        else
                                        {
                                            // The target is as new or newer, so the row is counted
                                            // as not updated.
                                            layout++;///不需要更新数据
                                        }
                                    }///两者时间相等。
                                }
                                else
                                { ///不能相比较
                                    // One side has no date, so the source row is queued to
                                    // overwrite.
                                    entityIdList.Add(item["classid"].ToString().Trim());
                                }
                            }
                            else
                            {///数据不存在
                                // The classid is not in the target, so it is queued for insertion.
                                entityIdList.Add(item["classid"].ToString().Trim());
                            }

                            // The 10000 threshold is the same as in CopyTableToBak, giving batches
                            // of 10001 classid values.
                            if (entityIdList.Count > 10000)
                            {
                                // The IN list is built from unquoted classid values and matched
                                // against the source table.
                                UpdateDt = DbEngine.GetList("select * from " + strTable + " where classid in (" + string.Join(",", entityIdList.ToArray()) + ")", connStrEnumSource, SetOleDbSource).Tables[0];
                                // UpdateClass writes the batch. Its returned counts are dropped,
                                // and only the note in k remains.
                                UpdateClass(strTable, UpdateDt, dtA, connStrEnum, SetOleDb);
                                k += "已更新1万条，";
                                // Clearing the list and resetting UpdateDt prevent this batch from
                                // being written twice.
                                entityIdList.Clear();
                                UpdateDt = new DataTable();
                            }
                        }
                        if (entityIdList.Count > 0)
                        {
                            // The remaining classids are read here and written by the UpdateClass
                            // call in the message below.
                            UpdateDt = DbEngine.GetList("select * from " + strTable + " where classid in (" + string.Join(",", entityIdList.ToArray()) + ")", connStrEnumSource, SetOleDbSource).Tables[0];
                        }
                    }
                    else
                    {
                        // The whole range comes in one read, with no batching.
                        UpdateDt = DbEngine.GetList("select * from " + strTable + Writere, connStrEnumSource, SetOleDbSource).Tables[0];
                    }
                    // As in CopyTableToBak, the method continues when rows remain or when an
                    // earlier batch was flushed.
                    if (UpdateDt.Rows.Count > 0 || k.Length > 0)
                    {
                        // Left-to-right evaluation makes UpdateClass run before CompareData.
                        // CompareData is given ClassId as the key and also reads an entityId
                        // column, so class tables need that column on the target; otherwise the
                        // duplicate check puts its error text into this message.
                        string message = k + UpdateClass(strTable, UpdateDt, dtA, connStrEnum, SetOleDb) + "未更新[" + layout.ToString().Trim() + "]条。" + CompareData(strTable, "ClassId", strWhere, connStrEnum, SetOleDb);
                        return message;
                    }
                    else
                    {
                        // Source rows existed, but every target copy was current or newer.
                        return "Copy" + strTable.Replace("_", "") + "没有找到可更新数据！";
                    }
                }
                else
                {
                    // strWhere selected no source rows.
                    return "Copy" + strTable.Replace("_", "") + "没有可更新数据！";
                }
            }
            catch (Exception ex)
            {
                // Exceptions inside the try, such as a failed DateTime cast, become this message.
                // Batches already written stay written.
                return "Copy" + strTable.Replace("_", "") + "源数据收集失败！" + ex.Message.ToString().Trim();
            }
        }
        /// <summary>
        /// 更新栏目类表
        /// </summary>
        /// <param name="dt">要更新的数据集</param>
        /// <param name="dtA">目标库的数据集备用</param>
        static public string UpdateClass(string strTable, DataTable dt, DataTable dtA, int connStrEnum, bool SetOleDb)
        {
            // Every row is converted to a ClassDrop entity and saved through
            // DbReply.UpdateClassDrop with strTable, so one path serves every class table.
            try
            {
                int addLayout = 0; ///添加数量
                int updateLayout = 0;///更新数量
                if (dt.Rows.Count > 0)
                {
                    TEntityList<ClassDrop> classDrop = DbReply.GetClassDrop(dt);
                    foreach (ClassDrop item in classDrop)
                    {
                        // dtA comes from CopyClass with classid, gdate and cParentId. This numeric
                        // classid lookup decides between insert and update.
                        DataRow[] dttemp = dtA.Select("classid=" + item.ClassId.Value);
                        if (dttemp.Length > 0)
                        {
                            // An existing classid is saved with the flag false and counted as an
                            // update.
                            DbReply.UpdateClassDrop(item, strTable, false, connStrEnum, SetOleDb);
                            updateLayout++;
                        }
                        else
                        {
                            // A new classid is saved with the flag true and counted as an
                            // addition.
                            DbReply.UpdateClassDrop(item, strTable, true, connStrEnum, SetOleDb);
                            addLayout++;
                        }
                    }
                }
                // The report format is the same as in UpdateTable: the name without underscores,
                // then the added and updated counts.
                return strTable.Replace("_", "") + "新添[" + addLayout.ToString().Trim() + "]条，更新[" + updateLayout.ToString().Trim() + "]条。";
            }
            catch (Exception ex)
            {
                // This failure text carries a Copy prefix, unlike the one in UpdateTable.
                return "Copy" + strTable.Replace("_", "") + "更新失败！" + ex.Message.ToString().Trim();
            }
        }
        /// <summary>
        /// 对比验证增量数据字段不备份
        /// </summary>
        /// <param name="strTable">要Copy的表名</param>
        /// <param name="FieldName">要Copy的字段名</param>
        /// <param name="strWhere">数据取值范围</param>
        /// <param name="connStrEnum">目标连接字符串</param>
        /// <param name="SetOleDb">目标数据库类型</param>
        /// <returns></returns>
        static public string CompareData(string strTable, string FieldName, string strWhere, int connStrEnum, bool SetOleDb)
        {
            ///存储已备份的数据ID
            List<string> entityIdList = new List<string>();
            ///符合更新条件的数据。
            string Writere = string.IsNullOrEmpty(strWhere) ? "" : " where " + strWhere + "";
            // Both reads and all deletes go to the target connection only. strWhere limits which
            // key values are checked, not which rows are loaded into dtA.
            try
            {
                // dtA holds every target row with its entityId, gdate and key, newest first.
                DataTable dtA = DbEngine.GetList("select entityId, gdate," + FieldName + " from " + strTable + " order by gdate desc", connStrEnum, SetOleDb).Tables[0];
                // dt lists each distinct key value in the strWhere range once.
                DataTable dt = DbEngine.GetList("select distinct " + FieldName + " from " + strTable + "" + Writere + "", connStrEnum, SetOleDb).Tables[0];
                // If dtA has no more rows than dt has distinct keys, the scan is skipped. The
                // comparison sets the whole table against the filtered key count, so rows outside
                // strWhere also count toward the total.
                if (dt.Rows.Count > 0 && dtA.Rows.Count > dt.Rows.Count)
                {
                    DataRow[] dtM = dt.Select();
                    foreach (DataRow item in dtM)
                    {
                        // Matching rows are sorted by gdate descending, so index 0 is the newest
                        // and is kept. For example, a key with three rows dated newest, middle and
                        // oldest queues the EntityIds of the middle and oldest rows.
                        DataRow[] dr = dtA.Select(FieldName + "='" + item[FieldName].ToString().Trim() + "'", "gdate desc");
                        if (dr.Length > 1)
                        {
                            // The loop starts at 1 so that the newest row is never queued.
                            for (int i = 1; i < dr.Length; i++)
                            {
                                entityIdList.Add(dr[i]["EntityId"].ToString().Trim());
                            }
                        }
                        // Deletes are flushed once more than 10000 ids are queued, through
                        // DbEngine.Delete with an EntityId IN list on strTable.
                        if (entityIdList.Count > 10000)
                        {
                            DbEngine.Delete("EntityId in (" + string.Join(",", entityIdList.ToArray()) + ")", strTable, connStrEnum, SetOleDb);
                            entityIdList.Clear();
                        }
                    }
                }
                // Ids still queued after the scan are deleted here.
                if (entityIdList.Count > 0)
                {
                    DbEngine.Delete("EntityId in (" + string.Join(",", entityIdList.ToArray()) + ")", strTable, connStrEnum, SetOleDb);
                }
                // Reports how many EntityIds went to the final delete.
                return "验证" + entityIdList.Count.ToString() + "条。";
            }
            catch (Exception ex)
            {
                // Any read or delete failure becomes this text, and CopyTableToBak and CopyClass
                // append it as it is.
                return "验证有误" + ex.Message.ToString().Trim();
            }
        }
        /// <summary>
        /// 对比验证增量数据两个字段用于复合键
        /// </summary>
        /// <param name="strTable">要Copy的表名</param>
        /// <param name="FieldNameA">要Copy的字段名</param>
        /// <param name="FieldNameB">要Copy的字段名</param>
        /// <param name="strWhere">数据取值范围</param>
        /// <param name="connStrEnum">目标连接字符串</param>
        /// <param name="SetOleDb">目标数据库类型</param>
        /// <returns></returns>
        static public string CompareData(string strTable, string FieldNameA, string FieldNameB, string strWhere, int connStrEnum, bool SetOleDb)
        {
            ///存储已备份的数据ID
            List<string> entityIdList = new List<string>();
            ///符合更新条件的数据。
            string Writere = string.IsNullOrEmpty(strWhere) ? "" : " where " + strWhere + "";
            // This two-key form does the same duplicate cleanup, but rows are grouped on the pair
            // FieldNameA and FieldNameB instead of on one column.
            try
            {
                ///这里需要按AB单字段分别抽取
                DataTable dtA = DbEngine.GetList("select entityId, gdate," + FieldNameA + "," + FieldNameB + " from " + strTable + "", connStrEnum, SetOleDb).Tables[0];
                // Lists the distinct pairs within strWhere; each pair is one group to check.
                DataTable dt = DbEngine.GetList("select distinct " + FieldNameA + "," + FieldNameB + " from " + strTable + "" + Writere + "", connStrEnum, SetOleDb).Tables[0];
                // The scan is skipped when the table has no more rows than there are distinct
                // pairs in range.
                if (dt.Rows.Count > 0 && dtA.Rows.Count > dt.Rows.Count)
                {
                    DataRow[] dtM = dt.Select();
                    foreach (DataRow item in dtM)
                    {
                        // dtA was read without ORDER BY, so the gdate desc sort argument here is
                        // what puts the newest row of the pair first. Both values are quoted as
                        // text.
                        DataRow[] dr = dtA.Select(FieldNameA + "='" + item[FieldNameA].ToString().Trim() + "' and " + FieldNameB + "='" + item[FieldNameB].ToString().Trim() + "'", "gdate desc");
                        if (dr.Length > 1)
                        {
                            // Every row after the newest one for the pair is queued for deletion.
                            for (int i = 1; i < dr.Length; i++)
                            {
                                entityIdList.Add(dr[i]["EntityId"].ToString().Trim());
                            }
                        }
                        // Flushes above 10000 ids, as in the one-key form.
                        if (entityIdList.Count > 10000)
                        {
                            DbEngine.Delete("EntityId in (" + string.Join(",", entityIdList.ToArray()) + ")", strTable, connStrEnum, SetOleDb);
                            entityIdList.Clear();
                        }
                    }
                }
                // Ids still queued after the scan are deleted here.
                if (entityIdList.Count > 0)
                {
                    DbEngine.Delete("EntityId in (" + string.Join(",", entityIdList.ToArray()) + ")", strTable, connStrEnum, SetOleDb);
                }
                // Reports how many EntityIds went to the final delete.
                return "验证" + entityIdList.Count.ToString() + "条。";
            }
            catch (Exception ex)
            {
                // Any read or delete failure becomes this text.
                return "验证有误" + ex.Message.ToString().Trim();
            }
        }
        /// <summary>
        /// 源数据库数据有被删除，目标数据库要跟着删除并验证,用删除标识防止复活-
        /// </summary>
        /// <param name="strTable">要Copy的表名</param>
        /// <param name="FieldNameA">要Copy的字段名</param>
        /// <param name="FieldNameB">要Copy的字段名</param>
        /// <param name="strWhere">数据取值范围</param>
        /// <param name="connStrEnumSource">源连接字符串</param>
        /// <param name="SetOleDbSource">源数据库类型</param>
        /// <param name="connStrEnum">目标连接字符串</param>
        /// <param name="SetOleDb">目标数据库类型</param>
        /// <returns></returns>
        static public string DelTableSynchro(string strTable, string FieldNameA, string FieldNameB, string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            // The guard is the same as in CopyTableToBak: an empty table name or key field returns
            // a message before any query.
            if (string.IsNullOrEmpty(strTable) || string.IsNullOrEmpty(FieldNameA))
            { return "Copy" + strTable.Replace("_", "") + "表名或字段名不能为空。"; }
            // Source rows qualify only when EditId is 32 or more; strWhere, when given, is joined
            // to that condition with and.
            try
            {

                ///存储删除data
                List<string> delList = new List<string>();
                ///符合更新条件的数据。
                string Writere = string.IsNullOrEmpty(strWhere) ? " where EditId >=32 " : " where EditId >=32 and " + strWhere + "  ";
                ///源数据集
                DataTable dt = new DataTable();
                ///读取源数据表
                if (string.IsNullOrEmpty(FieldNameB))
                {
                    // Only EntityId, gdate and the key columns are read from the source. gdate is
                    // copied to the target, and the keys locate the target rows.
                    dt = DbEngine.GetList("select EntityId,gdate," + FieldNameA + " from " + strTable + Writere, connStrEnumSource, SetOleDbSource).Tables[0];
                }
                else
                {
                    dt = DbEngine.GetList("select EntityId,gdate," + FieldNameA + "," + FieldNameB + " from " + strTable + Writere, connStrEnumSource, SetOleDbSource).Tables[0];
                }
                // sqlcmd is rebuilt for each source row, and one UPDATE statement per row goes
                // into delList.
                string sqlcmd = string.Empty;
                ///遍历修改数据源
                if (dt.Rows.Count > 0)
                {
                    ///降低内存消耗
                    DataRow[] dr = dt.Select();

                    /// 更新数据表
                    foreach (DataRow item in dr)
                    {
                        // Every target row with the same key gets Editid set to 32 and gdate set
                        // to the source value, so the target is marked by an update rather than a
                        // delete. Single quotes in the key are doubled, so ab'c becomes 'ab''c'.
                        // The DateTime is written with its default ToString, which follows the
                        // current culture. A null source gdate fails the cast and ends in the
                        // catch.
                        sqlcmd = "Update " + strTable + " set [Editid]=32,[gdate]='" + (DateTime)item["gdate"] + "' Where [" + FieldNameA + "]='" + item[FieldNameA].ToString().Replace("'", "''") + "'";
                        // With a second key, the statement is rebuilt with both columns in the
                        // WHERE, replacing the one-key text.
                        if (!string.IsNullOrEmpty(FieldNameB))
                        {
                            sqlcmd = "Update " + strTable + " set [Editid]=32,[gdate]='" + (DateTime)item["gdate"] + "' Where [" + FieldNameA + "]='" + item[FieldNameA].ToString().Replace("'", "''") + "' and [" + FieldNameB + "]='" + item[FieldNameB].ToString().Replace("'", "''") + "'";
                        }
                        // Statements are only collected here; nothing touches the target until the
                        // loop has finished.
                        delList.Add(sqlcmd);

                    }
                    if (delList.Count > 0)
                    {
                        // All statements go to the target in a single DbEngine.GetList call that
                        // takes the list, after the whole source has been scanned.
                        DbEngine.GetList(delList, connStrEnum, SetOleDb);
                    }

                    // The count is the number of statements built, one per qualifying source row,
                    // not the number of target rows changed. A statement whose key has no match in
                    // the target still counts.
                    return "删除同步" + delList.Count.ToString() + "条。";
                }
                else
                {
                    // No source row in range had an EditId of 32 or more.
                    return "删除同步0条！";
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one raised while the statements run, returns this text.
                return "删除同步失败！" + ex.Message.ToString().Trim();
            }
        }
        /// <summary>
        /// 源数据库数据有被删除，目标数据库要跟着删除并验证
        /// </summary>
        /// <param name="strTable">要Copy的表名</param>
        /// <param name="FieldNameA">要Copy的字段名</param>
        /// <param name="strWhere">数据取值范围</param>
        /// <param name="connStrEnumSource">源连接字符串</param>
        /// <param name="SetOleDbSource">源数据库类型</param>
        /// <param name="connStrEnum">目标连接字符串</param>
        /// <param name="SetOleDb">目标数据库类型</param>
        /// <returns></returns>
        static public string DelTableSynchro(string strTable, string FieldNameA, string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            // This one-key overload passes an empty FieldNameB.
            return DelTableSynchro(strTable, FieldNameA, "", strWhere, connStrEnumSource, SetOleDbSource, connStrEnum, SetOleDb);
        }
        /// <summary>
        /// 源数据库数据有被删除，目标数据库要跟着删除并验证用于栏目类删除
        /// </summary>
        /// <param name="strTable">要Copy的表名</param>
        /// <param name="strWhere">数据取值范围</param>
        /// <param name="connStrEnumSource">源连接字符串</param>
        /// <param name="SetOleDbSource">源数据库类型</param>
        /// <param name="connStrEnum">目标连接字符串</param>
        /// <param name="SetOleDb">目标数据库类型</param>
        /// <returns></returns>
        static public string DelTableSynchro(string strTable, string strWhere, int connStrEnumSource, bool SetOleDbSource, int connStrEnum, bool SetOleDb)
        {
            // This class-table overload fixes the key to classId, the key CopyClass uses.
            return DelTableSynchro(strTable, "classId", "", strWhere, connStrEnumSource, SetOleDbSource, connStrEnum, SetOleDb);
        }
    }
}
