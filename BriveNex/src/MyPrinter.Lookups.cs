/*
 * Builds display text for a printed genealogy from in-memory DataTables (dtEra, dtCAll, dtDoc,
 * dtDocClass, dtp), using DbEngine.GetFieldName and DataTable.Select filters assembled by joining
 * caller-supplied ids into the filter string. The helpers resolve a generation label by climbing
 * the class hierarchy, a document or class name, a class name prefixed with ancestor names and
 * title text, a memo of children recorded under other classes, and lists of child names or codes
 * under a father code. Several methods swallow every exception and return whatever text was built
 * so far. The title helpers also store their result in the shared fields StrBranch and StrBranchB.
 */
namespace BriveNex
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    public partial class MyPrinter
    {
        /// <summary>
        /// Returns the generation label for an era number, searching the given class first and then
        /// its ancestors until a non-empty label is found or an ancestor's cOrder is 2 or less. For
        /// example, if class 15 has no entry and its parent 9 has cOrder 3, class 9 is searched
        /// next; if 9's parent has cOrder 2, that parent is never queried and "" is returned.
        /// </summary>
        private string GetGeneration(string EraNumber, string ZpClassId, string abc)
        {
            string RStr = string.Empty;
            try
            {
                // Column choice ignores case and surrounding spaces: "c" maps to GenerationC, "b"
                // to GenerationB, and any other value, including empty, to GenerationA.
                string Na = abc.ToLower().Trim().Equals("c") ? "GenerationC" : abc.ToLower().Trim().Equals("b") ? "GenerationB" : "GenerationA";
                string TClassId = ZpClassId;
                // The starting value only has to exceed 2 so that the requested class itself is
                // always searched once.
                int tnumber = 6;
                while (string.IsNullOrEmpty(RStr.Trim()))
                    if (tnumber > 2)
                    {
                        // Only rows with EditId below 32 count.
                        RStr = DbEngine.GetFieldName(Na, "EditId < 32 and zpClassId = " + TClassId + " and EraNumber = " + EraNumber, this.dtEra);
                        if (string.IsNullOrEmpty(RStr.Trim()))
                        {
                            string parentid = DbEngine.GetFieldName("cParentId", "ClassId =" + TClassId, this.dtCAll);
                            DataRow[] dr = this.dtCAll.Select("classId =" + parentid);
                            if (dr.Length > 0)
                            {
                                TClassId = dr[0]["Classid"].ToString();
                                // The parent's cOrder decides whether it may be searched on the
                                // next pass; a non-numeric cOrder throws and ends the method with
                                // "".
                                tnumber = int.Parse(dr[0]["cOrder"].ToString());
                            }
                            else tnumber = 0;
                        }
                    }
                    else break;
            }
            catch { }
            // A missing parent row sets tnumber to 0, which makes the loop break with an empty
            // result.
            return RStr.Trim();
        }
        /// <summary>
        /// Uses the document's class name when that class has corder above 1, otherwise the
        /// document's own docName; a null or empty DocId yields "".
        /// </summary>
        private string GetDocName(string DocId)
        {
            string RStr = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(DocId))
                {
                    string docclassid = DbEngine.GetFieldName("DocClassId", "docId='" + DocId + "'", this.dtDoc);
                    string corder = DbEngine.GetFieldName("corder", "classid=" + docclassid, this.dtDocClass);
                    // The empty check runs first so int.Parse never sees an empty corder; a
                    // non-numeric corder throws and the catch returns "".
                    if (!string.IsNullOrEmpty(corder) && int.Parse(corder) > 1)
                        RStr = DbEngine.GetFieldName("cName", "classid=" + docclassid, this.dtDocClass);
                    else RStr = DbEngine.GetFieldName("docName", "docId='" + DocId + "'", this.dtDoc);
                }
            }
            catch { }
            return RStr;
        }
        /// <summary>
        /// Plain class-name lookup in dtCAll; an empty id or a failed lookup gives "".
        /// </summary>
        private string GetcName(string ZpClassId)
        {
            string RStr = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(ZpClassId))
                    RStr = DbEngine.GetFieldName("cName", "ClassId=" + ZpClassId, this.dtCAll);
            }
            catch { }
            return RStr;
        }
        /// <summary>
        /// Builds a class heading: the class's cName, optionally prefixed by up to cNameAddNum
        /// ancestor names joined with StrcNameAdd, then combined with TitleTextE according to
        /// PrintTitleE.
        /// </summary>
        private string GetcNameNo__(string ZpClassId)
        {
            string RStr = string.Empty;
            try
            {
                int cOrder = 0;
                string pid = string.Empty;
                DataRow[] dr = this.dtCAll.Select("ClassId=" + ZpClassId);
                if (dr.Length > 0)
                {
                    RStr = dr[0]["cName"].ToString();
                    cOrder = int.Parse(dr[0]["cOrder"].ToString());
                    pid = dr[0]["cparentId"].ToString();
                }
                // Ancestors are added only for classes deeper than cOrder 3 that have a parent id.
                if (cNameAddNum > 0 && cOrder > 3 && !string.IsNullOrEmpty(pid))
                {
                    for (int i = 0; i < cNameAddNum; i++)
                    {
                        dr = this.dtCAll.Select("ClassId=" + pid);
                        if (dr.Length > 0)
                        {
                            cOrder = int.Parse(dr[0]["cOrder"].ToString());
                            pid = dr[0]["cparentId"].ToString();
                            // The break comes before the prefix, so an ancestor with cOrder 2 or
                            // less is never named. Example: cNameAddNum 2, class C (cOrder 5),
                            // parent B (4), grandparent A (3) gives "A" + StrcNameAdd + "B" +
                            // StrcNameAdd + "C".
                            if (cOrder <= 2) break;
                            if (!string.IsNullOrEmpty(dr[0]["cName"].ToString()))
                                RStr = dr[0]["cName"].ToString() + StrcNameAdd + RStr;
                        }
                    }
                }
                // Mode 2 replaces the name with TitleTextE, mode 3 appends it, and any other mode
                // prefixes it with a separator only when TitleTextE is non-empty.
                if (PrintTitleE.Equals(2))
                    RStr = TitleTextE;
                else if (PrintTitleE.Equals(3))
                    RStr += TitleTextE;
                else if (!string.IsNullOrEmpty(TitleTextE))
                    RStr = TitleTextE + StrcNameAdd + RStr;
            }
            catch { }
            return RStr;
        }
        /// <summary>
        /// Mode 1 puts TitleTextE before the name, mode 3 after it, and any other mode uses
        /// TitleTextE alone; the result is also kept in StrBranch.
        /// </summary>
        private string GetTitleTextE(string cName)
        {
            if (PrintTitleE.Equals(1))
                StrBranch = TitleTextE + cName;
            else if (PrintTitleE.Equals(3))
                StrBranch = cName + TitleTextE;
            else StrBranch = TitleTextE;
            return StrBranch;
        }
        /// <summary>
        /// Same rule as GetTitleTextE, but the result is stored in StrBranchB instead.
        /// </summary>
        private string GetTitleTextEB(string cName)
        {
            if (PrintTitleE.Equals(1))
                StrBranchB = TitleTextE + cName;
            else if (PrintTitleE.Equals(3))
                StrBranchB = cName + TitleTextE;
            else StrBranchB = TitleTextE;
            return StrBranchB;
        }
        /// <summary>
        /// Produces a memo only when the person has no children in this class; the children found
        /// in other classes are then listed on a new line in PcShows order, each with the class it
        /// continues in.
        /// </summary>
        private string GetSubMemo(string namecode, string StrZpClassId)
        {
            string RStr = string.Empty;
            if (!DbEngine.Instance.Exists("EditId < 32 and fathercode ='" + namecode + "' and zpClassId =" + StrZpClassId, this.dtp))
            {
                DataRow[] dr2 = this.dtp.Select("EditId < 32 and fathercode ='" + namecode + "' and zpClassId <>" + StrZpClassId, "PcShows Asc");
                if (dr2.Length > 0)
                {
                    RStr += "\n";
                    string TZpclassId = string.Empty;
                    foreach (DataRow dr3 in dr2)
                    {
                        // Families in ListOutFamily get no type-font prefix; they get the
                        // StrLineMemoC suffix instead, unless ListOutFamilyT applies first.
                        if (this.ListOutFamily.IndexOf(dr3["FamilyId"].ToString()) == -1)
                            RStr += this.GetTypeFont(dr3["familyType"].ToString().Trim());
                        RStr += dr3["Name"].ToString().Trim();
                        if (this.ListOutFamilyT.IndexOf(dr3["FamilyId"].ToString()) != -1)
                            RStr += "出祧";
                        else if (this.ListOutFamily.IndexOf(dr3["FamilyId"].ToString()) != -1)
                            RStr += this.StrLineMemoC;
                        // The "(接…)" reference is written only when the class differs from the
                        // previous child's, so for children X and Y in class 7 and Z in class 9
                        // the result reads X(接…)Y Z(接…).
                        if (!TZpclassId.Equals(dr3["ZpClassId"].ToString()))
                        {
                            RStr += "(接";
                            RStr += this.GetcName(dr3["ZpClassId"].ToString());
                            // A page marker "p" + TreeCode is added only in page-code mode and
                            // only when TreeCode is neither empty nor "0".
                            if (PrintModePageCode)
                                RStr += !string.IsNullOrEmpty(dr3["TreeCode"].ToString())&&!dr3["TreeCode"].ToString().Equals("0") ? "p" + dr3["TreeCode"].ToString().Trim() : "";
                            RStr += ")";
                        }
                        else RStr += " ";
                        TZpclassId = dr3["ZpClassId"].ToString();
                    }
                }
            }
            return RStr;
        }
        /// <summary>
        /// Returns display names of a person's children, sons when SexBool is true (FamilyId below
        /// 400) and daughters otherwise, ordered by PcShows ascending, then cShows descending.
        /// </summary>
        private List<string> GetListName(string NameCode, bool SexBool)
        {
            DataRow[] dr2 = this.dtp.Select("");
            List<string> ListName = new List<string>();
            List<string> ListName11 = new List<string>();
            // ListName11 starts with placeholder names to exclude, and every accepted name is
            // added to it, so it also removes duplicates.
            ListName11.Add("待考");
            ListName11.Add("失考");
            ListName11.Add("未详");
            ListName11.Add("上代失考");
            ListName11.Add(this.StrLosstest);
            ListName11.Add("后裔");
            if (SexBool)
                dr2 = this.dtp.Select("FatherCode='" + NameCode + "' and FamilyId < 400", "PcShows asc,cShows desc");
            else
                dr2 = this.dtp.Select("FatherCode='" + NameCode + "' and FamilyId >= 400", "PcShows asc,cShows desc");
            if (dr2.Length > 0)
            {
                foreach (DataRow dr3 in dr2)
                {
                    string nameS = dr3["Name"].ToString();
                    // A blank or "▽" child is replaced by the first named descendant, found by
                    // following each generation's first child.
                    if (string.IsNullOrEmpty(nameS) || nameS.Equals("▽"))
                    {
                        bool boo = true;
                        string nc = dr3["NameCode"].ToString().Trim();
                        while (boo)
                        {
                            boo = false;
                            // Only the first row at each level is followed; if a level has no
                            // child, the walk stops and nothing is added.
                            DataRow[] drt = this.dtp.Select("FatherCode='" + nc + "'");
                            if (drt.Length > 0)
                            {
                                nameS = drt[0]["Name"].ToString().Trim();
                                if (string.IsNullOrEmpty(nameS) || nameS.Equals("▽"))
                                {
                                    nc = drt[0]["NameCode"].ToString().Trim();
                                    boo = true;
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(nameS) && !nameS.Equals("▽"))
                        {
                            // The type-font prefix comes from the original child's FamilyType, not
                            // from the descendant whose name is used.
                            if (FamilyTypeBool || ListNoFamily.IndexOf(dr3["FamilyId"].ToString().Trim()) == -1)
                                nameS = GetTypeFont(dr3["FamilyType"].ToString().Trim()) + nameS;
                            ListName.Add(nameS);
                        }
                    }
                    else if (!string.IsNullOrEmpty(dr3["NameCode"].ToString().Trim()) &&
                        ListName11.IndexOf(dr3["Name"].ToString().Trim()) == -1 &&
                        dr3["Name"].ToString().Trim().IndexOf(this.GetFieldValueforNamecode("name", dr3["fathercode"].ToString().Trim())) == -1)
                    {
                        ListName11.Add(dr3["Name"].ToString().Trim());
                        nameS = dr3["Name"].ToString().Trim();
                        if (FamilyTypeBool || ListNoFamily.IndexOf(dr3["FamilyId"].ToString().Trim()) == -1)
                            nameS = GetTypeFont(dr3["FamilyType"].ToString().Trim()) + nameS;
                        ListName.Add(nameS);
                    }
                }
                // A lone result whose first row's family is in ListNoFamily is replaced by that
                // row's raw Name, without the prefix.
                if (ListName.Count == 1 && ListNoFamily.IndexOf(dr2[0]["FamilyId"].ToString().Trim()) != -1)
                {
                    ListName.Clear();
                    ListName.Add(dr2[0]["Name"].ToString().Trim());
                }
            }
            return ListName;
        }
        /// <summary>
        /// Same filter and ordering as GetListName, but returns NameCodes. There is no descendant
        /// walk, so blank or "▽" children are simply skipped or kept under the same name rules.
        /// </summary>
        private List<string> GetListNameCode(string NameCode, bool SexBool)
        {
            DataRow[] dr2 = this.dtp.Select("");
            List<string> ListName = new List<string>();
            List<string> ListName11 = new List<string>();
            ListName11.Add("待考");
            ListName11.Add("失考");
            ListName11.Add("未详");
            ListName11.Add("上代失考");
            ListName11.Add(this.StrLosstest);
            ListName11.Add("后裔");
            if (SexBool)
                dr2 = this.dtp.Select("FatherCode='" + NameCode + "' and FamilyId < 400", "PcShows asc,cShows desc");
            else
                dr2 = this.dtp.Select("FatherCode='" + NameCode + "' and FamilyId >= 400", "PcShows asc,cShows desc");
            if (dr2.Length > 0)
            {
                foreach (DataRow dr3 in dr2)
                {
                    if (!string.IsNullOrEmpty(dr3["NameCode"].ToString().Trim()) &&
                        ListName11.IndexOf(dr3["Name"].ToString().Trim()) == -1 &&
                        dr3["Name"].ToString().Trim().IndexOf(this.GetFieldValueforNamecode("name", dr3["fathercode"].ToString().Trim())) == -1 &&
                        !string.IsNullOrEmpty(dr3["Name"].ToString().Trim()))
                    {
                            // The name, not the code, is recorded, so two children with the same
                            // name yield only the first code.
                            ListName11.Add(dr3["Name"].ToString().Trim());
                            ListName.Add(dr3["NameCode"].ToString().Trim());
                    }
                }
            }
            return ListName;
        }
    }
}
