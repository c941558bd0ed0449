/*
 * Turns one person row into the finished text of a printed genealogy entry. It reads person rows
 * from dtp, spouse rows from dtW and class names from dtMan and dtCAll. GetNameMemo appends each
 * field to one string in a fixed order, and after almost every field NewsCode.IsEndPoint decides
 * whether a separator is still needed, so a mark is added only where the text does not already end
 * in punctuation. Many MyPrinter switches choose which parts appear. The method also writes the
 * shared fields EraNumber and IsChangeNewPage, and appends whatever GetTypeFont, GetSiSun and
 * GetGirlVar return.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Security.AccessControl;

namespace BriveNex
{
    /// <summary>
    /// 按谱输出
    /// </summary>
    public partial class MyPrinter
    {
        /// <summary>
        /// Builds the full printed entry for one NameCode. Returns an empty string when NameCode is
        /// null or empty, or when no row with EditId below 32 matches it. The text is assembled in
        /// fixed order: era label, father, names, birth/death, burial, rank and notes, spouses,
        /// then sons and daughters.
        /// </summary>
        private string GetNameMemo(string NameCode)
        {
            // OutString is the only accumulator. Every block below appends to it and then
            // normalizes its tail, and the method returns it directly, so callers get an empty
            // string rather than null when nothing applies.
            string OutString = string.Empty;
            // A null or empty code returns at once, before any DataTable query runs.
            if (string.IsNullOrEmpty(NameCode))
                return OutString;

            //主要根据主人公，按实际输出主人公
            DataRow[] drowf = dtp.Select("EditId < 32 and Namecode='" + NameCode + "'");
            // Only drowf[0] is read from here on. If several rows below EditId 32 share this
            // NameCode, the later ones add nothing to the text.
            if (drowf.Length <= 0)
                return OutString;

            // Ordered by PcShows. It is replaced before use in every branch below.
            DataRow[] drowso = dtp.Select("FatherCode='" + NameCode + "'", "PcShows asc"); //子女数据
            // memo is scratch space reused for each field in turn (Hui, Z, H, Birth, obiit and the
            // class names), so its value matters only right after it is set.
            string memo = string.Empty;
            // Ssname is reused the same way. It holds the marker 生 or 卒 during the birth and death
            // steps, the rank text with its last mark dropped in the rank step, and each child's
            // display name inside the child lists.
            string Ssname = string.Empty;
            // Because PageCode starts as "0", a first child whose PageCode is also "0" skips the
            // page-reference block entirely. A first child on page 12 enters it and sets PageCode
            // to "12".
            string PageCode = "0";
            // The first character of PointText separates items inside a group and the second
            // closes a group. For "，。" this gives "，" and "。". For "，" both are "，", and for an
            // empty PointText both are a space.
            string PointSim = PointText.Length > 0 ? PointText.Substring(0, 1) : " ";//两个姓名标点符号显示状态
            // Falls back to the first character when PointText has only one, and to a space when
            // it is empty.
            string PointSim2 = PointText.Length > 1 ? PointText.Substring(1, 1) : PointText.Length > 0 ? PointText.Substring(0, 1) : " ";
            // ZpClassIdTemp remembers the class of the previously listed child. Starting it at
            // StrZpClassId means the first child gets a 接 note only when its class differs from
            // the current class.
            string ZpClassIdTemp = StrZpClassId;
            // True until a spouse row marks a child of this person through ZpcStrA.
            bool blChildGrilVar = true; //通过判断本人的子女是否女性，得到女变符不输出女字.

            // The era label is the first text written, and only for EraStyle 13. Every other style
            // starts the entry with the father or name parts.
            if (EraStyle.Equals(13)) //按历代年号输出
            {
                // EraNumber is a class field, so this assignment leaves the person's value in
                // place for any code that reads EraNumber after this method returns.
                EraNumber = drowf[0]["EraNumber"].ToString();
                // strYear collects the era label only. It is added to OutString once, after both
                // the shifted and the fallback forms have been tried.
                string strYear = string.Empty;
                // strYear was just set to empty, so this block always runs when EraStyle is 13.
                if (string.IsNullOrEmpty(strYear)) //年号
                {
                    // int.Parse throws if EraNumber is not a whole number. EraNumber "5" with
                    // EraNumberTextA 2 gives 7, written through GetEraNmaeChnia when EraCodePA is
                    // set and as "7" otherwise.
                    int ynumber = int.Parse(EraNumber) + EraNumberTextA;
                    // A shifted number of zero or below skips both formats and leaves strYear
                    // empty, so the fallback that follows makes the decision.
                    if (ynumber > 0)
                    {
                        // The EraTextZJA and EraLastTextPA texts frame the number in both forms.
                        // Only the middle part changes between the GetEraNmaeChnia text and plain
                        // digits.
                        if (EraCodePA)
                            strYear = strYear + EraTextZJA + NewsCode.GetEraNmaeChnia(ynumber) + EraLastTextPA;
                        else
                            strYear = strYear + EraTextZJA + ynumber.ToString() + EraLastTextPA;
                    }
                }
                // Reached with strYear still empty only when the shifted number is zero or less.
                // The raw EraNumber is then used if positive, followed by "世".
                strYear = string.IsNullOrEmpty(strYear) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strYear;
                // OutString is still empty here, so it now holds only the era label.
                OutString += strYear;
                // PointSim follows the label unless the label already ends in punctuation. An
                // empty label adds nothing, because the trimmed text is empty.
                OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim : OutString;
            }
            // With BrThen 1, the father, alternative names, birth and death are all left out.
            // Burial, rank, notes, spouses and children are still written.
            if (BrThen != 1)
            {
                // IsPrintFather 2 writes the father before the alternative names. The value 3 at
                // 171 writes the father after them.
                if (IsPrintFather.Equals(2))//根父姓名
                {
                    // drowmother holds the father's row, looked up by the person's fatherCode with
                    // the same EditId limit as the person. If there is no such row, the whole
                    // father part is skipped: name, 公, family label, page note and trailing
                    // PointSim.
                    DataRow[] drowmother = dtp.Select("EditId < 32 and Namecode='" + drowf[0]["fatherCode"].ToString() + "'");
                    if (drowmother.Length > 0)
                    {
                        // Families in ListLoseFamily get the fixed StrLosstest text in place of a
                        // father name.
                        if (ListLoseFamily.IndexOf(drowf[0]["FamilyId"].ToString()) != -1)
                        {
                            // For these families only the fixed text is written, with no 公, no
                            // single-child or type label, and no page reference.
                            OutString += StrLosstest;
                        }
                        else if (ListNoNumberFamily.IndexOf(drowf[0]["FamilyId"].ToString()) != -1)
                        {
                            // Starts from the father's father and climbs the fatherCode chain
                            // while the name is empty or "▽". The walk ends on the first named
                            // ancestor or when no row is found, and memoT keeps the last name
                            // read.
                            bool SearchDic = true;
                            // The walk begins one generation above the father, so the father's own
                            // name is never used for these families.
                            string sDocKey = drowmother[0]["fatherCode"].ToString().Trim();
                            string memoT = string.Empty;
                            // The loop repeats this lookup as its first step, so fanDrow always
                            // holds the rows for the last code tried when the loop ends.
                            DataRow[] fanDrow = dtp.Select("NameCode='" + sDocKey + "'");
                            // Trace: if the grandfather's Name is "▽" and his father's Name is
                            // "李四", the first pass moves sDocKey up one level and the second pass
                            // stops with memoT "李四". If an unnamed row's fatherCode finds no row,
                            // the loop ends with memoT still empty.
                            while (SearchDic)
                            {
                                // Clearing the flag at the start of each pass means the walk
                                // continues only when a row was found and its name was empty or
                                // "▽".
                                SearchDic = false;
                                fanDrow = dtp.Select("NameCode='" + sDocKey + "'");
                                if (fanDrow.Length > 0)
                                {
                                    // The name is trimmed before the test, so a name made only of
                                    // spaces counts as empty and sends the walk one generation
                                    // higher.
                                    memoT = fanDrow[0]["Name"].ToString().Trim();
                                    if (string.IsNullOrEmpty(memoT) || memoT.Equals("▽"))
                                    {
                                        // The next code tried is the unnamed row's own fatherCode,
                                        // so each pass climbs exactly one generation.
                                        sDocKey = fanDrow[0]["fatherCode"].ToString().Trim();
                                        SearchDic = true;
                                    }
                                }
                            }
                            // Nothing is written for the father when no named ancestor was found.
                            if (!string.IsNullOrEmpty(memoT))
                            {
                                // The name found by the walk stands in for the father's name in
                                // these families.
                                OutString += memoT;
                                // OutString cannot be empty here because memoT was just appended,
                                // so the last-character check is in range. 公 is added at most
                                // once.
                                if (IsObiitZP && fanDrow.Length > 0 && fanDrow[0]["PId"].ToString().Equals("1") && fanDrow[0]["IsObiit"].ToString().Equals("1") && !OutString.TrimEnd().Substring(OutString.TrimEnd().Length - 1, 1).Equals("公"))
                                {
                                    // The 公 test reads fanDrow, so it concerns the ancestor whose
                                    // name was written, not the direct father.
                                    OutString += "公";
                                }
                                // FamilyId below 400 counts as sons and 400 or above as daughters,
                                // both limited to EditId below 32.
                                DataRow[] drowmSon = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + drowf[0]["fatherCode"].ToString() + "'");
                                DataRow[] drowmDaug = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + drowf[0]["fatherCode"].ToString() + "'");
                                // FamilyId 100, or 101 with exactly one son, gets the single-child
                                // label StrSingleChildren plus 子. 400, or 401 with exactly one
                                // daughter, gets the 女 label. Other families use GetTypeFont of
                                // familytype.
                                if (drowf[0]["FamilyId"].ToString().Equals("100") || (drowf[0]["FamilyId"].ToString().Equals("101") && drowmSon.Length.Equals(1)))
                                {
                                    // Example: FamilyId 101 with one such son writes
                                    // StrSingleChildren and then 子. The same FamilyId with two
                                    // sons falls through to GetTypeFont.
                                    OutString = OutString + StrSingleChildren + "子";
                                }
                                else if (drowf[0]["FamilyId"].ToString().Equals("400") || (drowf[0]["FamilyId"].ToString().Equals("401") && drowmDaug.Length.Equals(1)))
                                {
                                    // The daughter case mirrors the son case, with 400 always
                                    // qualifying and 401 only when it is the father's single
                                    // daughter row.
                                    OutString = OutString + StrSingleChildren + "女";
                                }
                                else
                                {
                                    // Every FamilyId not caught above takes its label from
                                    // familytype, including 101 with several sons and 401 with
                                    // several daughters.
                                    OutString += GetTypeFont(drowf[0]["familytype"].ToString());
                                }
                                // The father's page is referenced only when the page code is set,
                                // not "0", differs from the current PageNumber, and PrintMode is
                                // neither 11 nor 12.
                                if (PrintModePageCode && fanDrow.Length > 0 && IsPageBeNoPrint &&
                                    !PrintMode.Equals(11) && !PrintMode.Equals(12)
                                    && !string.IsNullOrEmpty(fanDrow[0]["PageCode"].ToString()) && !fanDrow[0]["PageCode"].ToString().Equals("0")
                                    && !PageNumber.ToString().Equals(fanDrow[0]["PageCode"].ToString()))
                                {
                                    // Example: a row on page 12 while PageNumber is 15 appends
                                    // "(父见12页)" right after the family label and before the
                                    // trailing PointSim.
                                    OutString = OutString + "(父见" + fanDrow[0]["PageCode"].ToString() + "页)";
                                }
                            }
                        }
                        else
                        {
                            // IsEditFather uses the father text stored on the person's own row
                            // instead of the father row's Name.
                            if (IsEditFather)
                                OutString += drowf[0]["father"].ToString();
                            else
                                OutString += drowmother[0]["Name"].ToString();

                            // Same 公 rule as 95, applied to the father row itself.
                            if (IsObiitZP && drowmother.Length > 0 && drowmother[0]["PId"].ToString().Equals("1") && drowmother[0]["IsObiit"].ToString().Equals("1")
                                && OutString.TrimEnd().Length > 0 && !OutString.TrimEnd().Substring(OutString.TrimEnd().Length - 1, 1).Equals("公"))
                            {
                                // This variant also checks that the trimmed text is non-empty
                                // before reading its last character, because the father text from
                                // either source may be empty.
                                OutString += "公";
                            }
                            // Same sibling counts as in the unnumbered-family branch, again over
                            // all children of the person's father.
                            DataRow[] drowmSon = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + drowf[0]["fatherCode"].ToString() + "'");
                            DataRow[] drowmDaug = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + drowf[0]["fatherCode"].ToString() + "'");
                            if (drowf[0]["FamilyId"].ToString().Equals("100") || (drowf[0]["FamilyId"].ToString().Equals("101") && drowmSon.Length.Equals(1)))
                            {
                                // Same single-son label rule as above, now for a person whose
                                // father is named directly.
                                OutString = OutString + StrSingleChildren + "子";
                            }
                            else if (drowf[0]["FamilyId"].ToString().Equals("400") || (drowf[0]["FamilyId"].ToString().Equals("401") && drowmDaug.Length.Equals(1)))
                            {
                                OutString = OutString + StrSingleChildren + "女";
                            }
                            else
                            {
                                // Other families again take the label from familytype through
                                // GetTypeFont.
                                OutString += GetTypeFont(drowf[0]["familytype"].ToString());
                            }

                            // In this branch the page reference uses the father row itself, not a
                            // more distant ancestor.
                            if (PrintModePageCode && drowmother.Length > 0 && IsPageBeNoPrint &&
                                !PrintMode.Equals(11) && !PrintMode.Equals(12)
                                && !string.IsNullOrEmpty(drowmother[0]["PageCode"].ToString()) && !drowmother[0]["PageCode"].ToString().Equals("0")
                                && !PageNumber.ToString().Equals(drowmother[0]["PageCode"].ToString()))
                            {
                                // The page note sits between the family label and the PointSim
                                // that closes the father part.
                                OutString = OutString + "(父见" + drowmother[0]["PageCode"].ToString() + "页)";
                            }
                        }
                        // Appends PointSim after the father part unless it already ends in
                        // punctuation. This is the common pattern used throughout the method.
                        OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim : OutString;
                    }
                }

                // The alternative name follows the father part directly. The only separator
                // between them is the PointSim closed onto the father part above.
                OutString += drowf[0]["AliasName"].ToString(); //别名
                // Hui, Z and H are appended back to back with no separator between them. Only
                // their prefixes mark where one ends and the next begins.
                memo = drowf[0]["Hui"].ToString();
                // Prefixes 讳 (or 諱 when JSFont is 1 or IsSysFontJtoS is set) unless IsAliasName is
                // off or the text already starts with either form. "某" becomes "讳某".
                OutString += string.IsNullOrEmpty(memo) ? "" : IsAliasName && !memo.Substring(0, 1).Equals("讳") && !memo.Substring(0, 1).Equals("諱") ? (JSFont.Equals(1) || IsSysFontJtoS) ? "諱" + memo : "讳" + memo : memo; //名讳
                // Unlike 讳 and 号, 字 has no traditional variant here, so JSFont and IsSysFontJtoS
                // play no part.
                memo = drowf[0]["Z"].ToString();
                // Prefixes 字 unless IsAliasName is off or the text already starts with 字.
                OutString += string.IsNullOrEmpty(memo) ? "" : IsAliasName && !memo.Substring(0, 1).Equals("字") ? "字" + memo : memo; //字
                // Example: H "松山" with JSFont 1 becomes "號松山", and "号松山" is left unchanged.
                memo = drowf[0]["H"].ToString();
                // Prefixes 号 (or 號 for the traditional form) unless IsAliasName is off or the text
                // already starts with either form.
                OutString += string.IsNullOrEmpty(memo) ? "" : IsAliasName && !memo.Substring(0, 1).Equals("号") && !memo.Substring(0, 1).Equals("號") ? (JSFont.Equals(1) || IsSysFontJtoS) ? "號" + memo : "号" + memo : memo; //号
                // With BrThen 0 the alias/name group stays open with PointSim. Otherwise it is
                // closed with PointSim2.
                OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? BrThen == 0 ? OutString.TrimEnd() + PointSim : OutString.TrimEnd() + PointSim2 : OutString;

                //按排行父输出
                if (IsPrintFather.Equals(3))
                {
                    // IsPrintFather holds one value, so at most one of the two father placements
                    // runs in a call.
                    DataRow[] drowmother = dtp.Select("EditId < 32 and Namecode='" + drowf[0]["fatherCode"].ToString() + "'");
                    if (drowmother.Length > 0)
                    {
                        // Same three-way choice as the father-first placement: fixed lost text,
                        // ancestor walk for unnumbered families, or the father row's own name.
                        if (ListLoseFamily.IndexOf(drowf[0]["FamilyId"].ToString()) != -1)
                        {
                            OutString += StrLosstest;
                        }
                        else if (ListNoNumberFamily.IndexOf(drowf[0]["FamilyId"].ToString()) != -1)
                        {
                            // Same upward walk as before, starting at the grandfather's code and
                            // stopping at the first name that is neither empty nor "▽".
                            bool SearchDic = true;
                            string sDocKey = drowmother[0]["fatherCode"].ToString().Trim();
                            string memoT = string.Empty;
                            DataRow[] fanDrow = dtp.Select("NameCode='" + sDocKey + "'");
                            while (SearchDic)
                            {
                                SearchDic = false;
                                fanDrow = dtp.Select("NameCode='" + sDocKey + "'");
                                if (fanDrow.Length > 0)
                                {
                                    memoT = fanDrow[0]["Name"].ToString().Trim();
                                    if (string.IsNullOrEmpty(memoT) || memoT.Equals("▽"))
                                    {
                                        sDocKey = fanDrow[0]["fatherCode"].ToString().Trim();
                                        SearchDic = true;
                                    }
                                }
                            }
                            if (!string.IsNullOrEmpty(memoT))
                            {
                                // From here the steps repeat the father-first branch exactly, now
                                // placed after the names.
                                OutString += memoT;
                                if (IsObiitZP && fanDrow.Length > 0 && fanDrow[0]["PId"].ToString().Equals("1") && fanDrow[0]["IsObiit"].ToString().Equals("1") && !OutString.TrimEnd().Substring(OutString.TrimEnd().Length - 1, 1).Equals("公"))
                                {
                                    OutString += "公";
                                }
                                // As before, FamilyId below 400 counts as sons and 400 or above as
                                // daughters among the father's children.
                                DataRow[] drowmSon = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + drowf[0]["fatherCode"].ToString() + "'");
                                DataRow[] drowmDaug = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + drowf[0]["fatherCode"].ToString() + "'");
                                if (drowf[0]["FamilyId"].ToString().Equals("100") || (drowf[0]["FamilyId"].ToString().Equals("101") && drowmSon.Length.Equals(1)))
                                {
                                    OutString = OutString + StrSingleChildren + "子";
                                }
                                else if (drowf[0]["FamilyId"].ToString().Equals("400") || (drowf[0]["FamilyId"].ToString().Equals("401") && drowmDaug.Length.Equals(1)))
                                {
                                    OutString = OutString + StrSingleChildren + "女";
                                }
                                else
                                {
                                    OutString += GetTypeFont(drowf[0]["familytype"].ToString());
                                }
                                // Page note for the named ancestor, under the same PrintMode and
                                // PageNumber conditions as in the first placement.
                                if (PrintModePageCode && fanDrow.Length > 0 && IsPageBeNoPrint &&
                                    !PrintMode.Equals(11) && !PrintMode.Equals(12)
                                    && !string.IsNullOrEmpty(fanDrow[0]["PageCode"].ToString()) && !fanDrow[0]["PageCode"].ToString().Equals("0")
                                    && !PageNumber.ToString().Equals(fanDrow[0]["PageCode"].ToString()))
                                {
                                    OutString = OutString + "(父见" + fanDrow[0]["PageCode"].ToString() + "页)";
                                }
                            }
                        }
                        else
                        {
                            // The IsEditFather choice between the stored father text and the
                            // father row's Name applies here too.
                            if (IsEditFather)
                                OutString += drowf[0]["father"].ToString();
                            else
                                OutString += drowmother[0]["Name"].ToString();

                            if (IsObiitZP && drowmother.Length > 0 && drowmother[0]["PId"].ToString().Equals("1") && drowmother[0]["IsObiit"].ToString().Equals("1")
                                && OutString.TrimEnd().Length > 0 && !OutString.TrimEnd().Substring(OutString.TrimEnd().Length - 1, 1).Equals("公"))
                            {
                                OutString += "公";
                            }
                            // Sibling counts for the single-child test, matching the first
                            // placement.
                            DataRow[] drowmSon = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + drowf[0]["fatherCode"].ToString() + "'");
                            DataRow[] drowmDaug = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + drowf[0]["fatherCode"].ToString() + "'");
                            if (drowf[0]["FamilyId"].ToString().Equals("100") || (drowf[0]["FamilyId"].ToString().Equals("101") && drowmSon.Length.Equals(1)))
                            {
                                OutString = OutString + StrSingleChildren + "子";
                            }
                            else if (drowf[0]["FamilyId"].ToString().Equals("400") || (drowf[0]["FamilyId"].ToString().Equals("401") && drowmDaug.Length.Equals(1)))
                            {
                                OutString = OutString + StrSingleChildren + "女";
                            }
                            else
                            {
                                OutString += GetTypeFont(drowf[0]["familytype"].ToString());
                            }

                            // Page note taken from the father row itself.
                            if (PrintModePageCode && drowmother.Length > 0 && IsPageBeNoPrint &&
                                !PrintMode.Equals(11) && !PrintMode.Equals(12)
                                && !string.IsNullOrEmpty(drowmother[0]["PageCode"].ToString()) && !drowmother[0]["PageCode"].ToString().Equals("0")
                                && !PageNumber.ToString().Equals(drowmother[0]["PageCode"].ToString()))
                            {
                                OutString = OutString + "(父见" + drowmother[0]["PageCode"].ToString() + "页)";
                            }
                        }
                        // The father part ends with PointSim like the names before it. The closing
                        // step that follows can still turn that PointSim into PointSim2.
                        OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim : OutString;
                    }
                }

                // Replaces a trailing PointSim with PointSim2 so the name group closes with the
                // closing mark. "张三，" with "，。" becomes "张三。".
                OutString = (!string.IsNullOrEmpty(OutString.Trim()) && OutString.TrimEnd().Length > 0 && OutString.TrimEnd().Substring(OutString.TrimEnd().Length - 1, 1).Equals(PointSim)) ? OutString.TrimEnd().Substring(0, OutString.TrimEnd().Length - 1) + PointSim2
                    : (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim2 : OutString;
                // A line break is added after the name group only when BrThen is not 0 and the
                // text does not already end with one.
                OutString = (!string.IsNullOrEmpty(OutString.Trim()) && BrThen != 0 && !NewsCode.IsEndEnter(OutString.TrimEnd())) ? OutString.TrimEnd() + "\n" : OutString;

                // Birth and death run only inside the BrThen branch, so BrThen 1 drops them along
                // with the father and the names.
                memo = drowf[0]["Birth"].ToString();
                // Ssname holds the marker searched for in the birth text. Finding 生 anywhere
                // suppresses the StrBirthText prefix.
                Ssname = "生";
                // StrBirthText is prefixed only when IsBirth is set and the text has no 生 anywhere
                // in it.
                OutString += string.IsNullOrEmpty(memo) ? "" : IsBirth && memo.IndexOf(Ssname) == -1 ? StrBirthText + memo : memo; //生
                // Birth is separated from death by PointSim, so the two form one group that is
                // closed after the death text.
                OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim : OutString;

                // The death text comes from the person row's obiit field.
                memo = drowf[0]["obiit"].ToString();
                // Example: with IsBirth set, obiit "于家" gets StrObiitText in front, while "殁于家" is
                // written as is.
                Ssname = "卒";
                // StrObiitText is prefixed only when the text has none of 卒, 殁, 歿 or 故.
                // Whitespace-only text is treated as empty here, unlike the birth step.
                OutString += string.IsNullOrEmpty(memo.Trim()) ? "" : IsBirth && memo.IndexOf(Ssname) == -1 && memo.IndexOf("殁") == -1 && memo.IndexOf("歿") == -1 && memo.IndexOf("故") == -1 ? StrObiitText + memo : memo; //卒
                // Same closing rule as 269: a trailing PointSim is swapped for PointSim2,
                // otherwise PointSim2 is appended if the text lacks end punctuation.
                OutString = (!string.IsNullOrEmpty(OutString.Trim()) && OutString.TrimEnd().Length > 0 && OutString.TrimEnd().Substring(OutString.TrimEnd().Length - 1, 1).Equals(PointSim)) ? OutString.TrimEnd().Substring(0, OutString.TrimEnd().Length - 1) + PointSim2
                    : (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim2 : OutString;

                // A line break closes the birth and death group only when BrThen is not 0. With
                // BrThen 0 the burial text follows on the same line.
                OutString = (!string.IsNullOrEmpty(OutString.Trim()) && BrThen != 0 && !NewsCode.IsEndEnter(OutString.TrimEnd())) ? OutString.TrimEnd() + "\n" : OutString;
            }
            /////////////////////////////////////////////////////////先生卒后葬/////////////////////////////////////////////////////////////////////
            OutString += drowf[0]["bury"].ToString();
            // Burial is written for every BrThen value and is closed with PointSim2 when it lacks
            // end punctuation.
            OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim2 : OutString; //葬

            // Rank and class name are written only with IsManADDzj.
            if (IsManADDzj)
            {
                //子姓名在父姓名输出处输出
                if (!string.IsNullOrEmpty(drowf[0]["ZpaIntC"].ToString()) && !drowf[0]["ZpaIntC"].ToString().Equals("0"))
                {
                    // Looks up the class name for ZpaIntC in dtMan. It is skipped when ZpaStrE
                    // already contains it, so the name does not appear twice.
                    memo = DbEngine.GetFieldName("cName", "ClassId=" + drowf[0]["ZpaIntC"].ToString(), dtMan);
                    // Only a non-empty name from dtMan is written. A missing class adds nothing,
                    // not even a separator.
                    if (!string.IsNullOrEmpty(memo) && drowf[0]["ZpaStrE"].ToString().IndexOf(memo) == -1) //防止重复输出
                    {
                        // The class name is followed by PointSim directly, without the
                        // end-punctuation check used elsewhere.
                        OutString += memo;
                        OutString += PointSim;
                    }
                }

                //插入排行输出
                Ssname = (drowf[0]["ZpaStrE"].ToString().Length > 1 && NewsCode.IsEndPoint(drowf[0]["ZpaStrE"].ToString().TrimEnd())) ?
                    drowf[0]["ZpaStrE"].ToString().Substring(0, drowf[0]["ZpaStrE"].ToString().Length - 1) : drowf[0]["ZpaStrE"].ToString();
                // ZpaStrE is written in full, including its own trailing mark, only when its text
                // is absent from both NameMemo and zupuMemo.
                if (!string.IsNullOrEmpty(Ssname) && drowf[0]["NameMemo"].ToString().IndexOf(Ssname) == -1 && drowf[0]["zupuMemo"].ToString().IndexOf(Ssname) == -1) //防止重复输出
                {
                    // Example: ZpaStrE "长子。" is searched for as "长子". If neither note contains
                    // "长子", the full "长子。" is written.
                    OutString += drowf[0]["ZpaStrE"].ToString();
                }
            }

            // Closes the rank part with PointSim2. With IsManADDzj off this meets the already
            // closed burial part and leaves it unchanged.
            OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim2 : OutString;//排行
            // NameMemo is always written, which is why the rank text is checked against it first:
            // otherwise the same words would appear twice.
            OutString += drowf[0]["NameMemo"].ToString(); //备注输出
            // The note is closed with PointSim2 before the spouse and child sections begin.
            OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim2 : OutString;//备注
            // Stays true until some spouse section prints a son or daughter. While false, the
            // general lists below take only children with an empty mothercode, so children already
            // listed under a spouse are not repeated.
            bool blPrintSun = true;//输出是子都是放前面出，因此不再有子时直接返回,表达n的时候，相当于级数大约子女姓名的级数时返回。

            // Spouses are written only when IsPrintWife is set, dtW has rows, and BrWife is 0.
            if (IsPrintWife && dtW.Rows.Count > 0 && BrWife.Equals(0)) //配偶传出
            {
                // Spouses are ordered by cShows, then EntityId.
                DataRow[] drowWife = dtW.Select("Husbandcode ='" + NameCode + "'", "cShows,EntityId");
                // A person with no spouse rows skips the spouse text and the per-spouse child
                // lists, and blChildGrilVar and blPrintSun both stay true.
                if (drowWife.Length > 0) //有配偶数据，再查找
                {
                    // If any spouse row carries ZpcStrA, blChildGrilVar becomes false for the
                    // whole person. Every son and daughter summary is then skipped, and only the
                    // trailing page reference at 891 is written.
                    for (int u = 0; u < drowWife.Length; u++)//判断本人的子女是否女性，得到女变符不输出女字
                    {
                        // Any non-empty ZpcStrA counts, whether or not that spouse's children are
                        // listed later. Nothing in this method sets the flag back to true.
                        if (!string.IsNullOrEmpty(drowWife[u]["ZpcStrA"].ToString()))//为本人子女
                        {
                            blChildGrilVar = false;
                        }
                    }
                    // Each pass writes one spouse and, when there are several spouses, that
                    // spouse's sons and daughters, before moving to the next spouse in cShows
                    // order.
                    for (int i = 0; i < drowWife.Length; i++)
                    {
                        // Switches the separators to the spouse set. PointSim and PointSim2 keep
                        // the last value assigned, so later steps use whichever set (spouse or
                        // child) was assigned last.
                        PointSim = PointWife.Length > 0 ? PointWife.Substring(0, 1) : " ";//两个姓名标点符号显示状态
                        // Example: PointWife "、；" gives PointSim "、" and PointSim2 "；".
                        PointSim2 = PointWife.Length > 1 ? PointWife.Substring(1, 1) : PointWife.Length > 0 ? PointWife.Substring(0, 1) : " ";

                        OutString = (!string.IsNullOrEmpty(OutString.Trim()) && BrWife != 0 && !NewsCode.IsEndEnter(OutString.TrimEnd())) ? OutString.TrimEnd() + "\n" : OutString;//收回车   

                        // Spouse type comes first, closed with PointWifeType rather than the usual
                        // separators.
                        OutString += GetTypeFont(drowWife[i]["WifeType"].ToString());
                        // PointWifeType is added only when the text so far, type label included,
                        // does not already end in punctuation.
                        OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointWifeType : OutString;
                        // AliasName and Name run together with no separator. PointSim is added
                        // only after both.
                        OutString += drowWife[i]["AliasName"].ToString();
                        OutString += drowWife[i]["Name"].ToString();
                        OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim : OutString;

                        // For spouses, burial comes before birth and death, the reverse of the
                        // person's own order, and each of these steps is followed by PointSim
                        // rather than PointSim2.
                        OutString += drowWife[i]["Bury"].ToString();
                        OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim : OutString; //葬

                        memo = drowWife[i]["Birth"].ToString();
                        Ssname = "生";
                        // Unlike the person's birth step, whitespace-only birth text is treated as
                        // empty here.
                        OutString += string.IsNullOrEmpty(memo.Trim()) ? "" : IsBirth && memo.IndexOf(Ssname) == -1 ? StrBirthText + memo : memo; //生
                        OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim : OutString;

                        memo = drowWife[i]["Obiit"].ToString();
                        Ssname = "卒";
                        // Same death prefix rule as for the person. Any of 卒, 殁, 歿 or 故 in the
                        // text suppresses StrObiitText.
                        OutString += string.IsNullOrEmpty(memo.Trim()) ? "" : IsBirth && memo.IndexOf(Ssname) == -1 && memo.IndexOf("殁") == -1 && memo.IndexOf("歿") == -1 && memo.IndexOf("故") == -1 ? StrObiitText + memo : memo; //卒
                        OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim : OutString;

                        //子姓名在父姓名输出处输出
                        if (IsManADDzj)
                        {
                            // Same class-name and rank rules as 293–309, using the spouse's Zpc
                            // fields and checking only the spouse's NameMemo.
                            if (!string.IsNullOrEmpty(drowWife[i]["ZpcIntC"].ToString()) && !drowWife[i]["ZpcIntC"].ToString().Equals("0"))
                            {
                                // Spouse class names also come from dtMan, keyed on ZpcIntC.
                                memo = DbEngine.GetFieldName("cName", "ClassId=" + drowWife[i]["ZpcIntC"].ToString(), dtMan);
                                if (!string.IsNullOrEmpty(memo) && drowWife[i]["ZpcStrE"].ToString().IndexOf(memo) == -1) //防止重复输出
                                {
                                    OutString += memo;
                                    OutString += PointSim;
                                }
                            }

                            //插入排行输出

                            Ssname = (drowWife[i]["ZpcStrE"].ToString().Length > 1 && NewsCode.IsEndPoint(drowWife[i]["ZpcStrE"].ToString().TrimEnd())) ?
                            drowWife[i]["ZpcStrE"].ToString().Substring(0, drowWife[i]["ZpcStrE"].ToString().Length - 1) : drowWife[i]["ZpcStrE"].ToString();
                            // Only the spouse's NameMemo is searched before writing ZpcStrE. The
                            // person's check also looks at zupuMemo.
                            if (!string.IsNullOrEmpty(Ssname) && drowWife[i]["NameMemo"].ToString().IndexOf(Ssname) == -1) //防止重复输出
                            {
                                OutString += drowWife[i]["ZpcStrE"].ToString();
                            }
                        }
                        // Closes whatever part came last, so the spouse's rank, note and ZpcStrA
                        // each end in PointSim2 when they lack a mark of their own.
                        OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim2 : OutString;//排行

                        OutString += drowWife[i]["NameMemo"].ToString(); //备注输出
                        OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim2 : OutString;//备注
                        // ZpcStrA is the same field that cleared blChildGrilVar at 324.
                        OutString += drowWife[i]["ZpcStrA"].ToString();
                        // The ZpcStrA text is closed like the note before it. An empty ZpcStrA
                        // leaves the text unchanged because the note step already closed it.
                        OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim2 : OutString;//备注

                        // Per-spouse child lists are built only when there is more than one
                        // spouse. With a single spouse, all children fall through to the general
                        // lists after the loop.
                        if (IsPrintChildren && drowWife.Length > 1) //输出夫妻子女,按子输出
                        {
                            // This reassignment is used only for the Length check below. Both
                            // lists that follow run their own queries.
                            drowso = dtp.Select("FatherCode='" + NameCode + "'", "PcShows asc"); //子女数据
                            // This check covers all children of the person, whatever the mother. A
                            // spouse with no children of her own still enters and lists nothing
                            // when both filtered queries come back empty.
                            if (drowso.Length > 0) //子女有数据
                            {
                                // memos gathers the names of one list before the count is known,
                                // because the count is written ahead of the names.
                                string memos = string.Empty;
                                int iage = 0;
                                // Child separators replace the spouse separators from here on,
                                // including for later spouses in the loop.
                                PointSim = PointChild.Length > 0 ? PointChild.Substring(0, 1) : " ";//子女间标点符号显示状态
                                PointSim2 = PointChild.Length > 1 ? PointChild.Substring(1, 1) : PointChild.Length > 0 ? PointChild.Substring(0, 1) : " ";
                                //----------------------------------
                                if (BrChild.Equals(0))//1独起一段输出，0直接后接父姓名
                                {
                                    // Sons per spouse are listed only with BrChild 0 and
                                    // blChildGrilVar still true.
                                    if (blChildGrilVar) //如果有子与该配偶输出的子则子女用子顺输出，否则用男顺输出
                                    {
                                        // Only sons of this person with this spouse, ordered by
                                        // PcShows, then cShows.
                                        drowso = dtp.Select("MotherCode='" + drowWife[i]["NameCode"].ToString() + "' and FatherCode='" + NameCode + "' and FamilyId < 400", "PcShows asc,cShows asc"); //子女数据
                                        // Sons are matched on both parents, so only sons whose
                                        // MotherCode is this spouse's NameCode appear under her.
                                        if (drowso.Length > 0) //子女有数据
                                        {
                                            // Clearing blPrintSun here means the general son and
                                            // daughter lists later take only children with an
                                            // empty mothercode.
                                            blPrintSun = false;  //输出时都是放前面出，因此不再有子时直接返回         
                                            foreach (DataRow drowsn in drowso)
                                            {
                                                // Children in ListLoseFamily are neither named nor
                                                // counted.
                                                if (ListLoseFamily.IndexOf(drowsn["FamilyId"].ToString()) == -1) //isRecLoss是否输出子女未找到的人
                                                {
                                                    Ssname = drowsn["Name"].ToString().Trim();
                                                    IsChangeNewPage = true;
                                                    // A child in the current class StrZpClassId is
                                                    // dropped when another row in the same list, from a
                                                    // different class, has the same name. The
                                                    // class-specific row is then not listed twice.
                                                    // IsChangeNewPage is used here only as a per-child
                                                    // keep flag.
                                                    if (drowsn["ZpClassId"].ToString().Equals(StrZpClassId))
                                                    {
                                                        // The inner scan runs over the whole list for each
                                                        // child in the current class, comparing names
                                                        // exactly as stored after a trim of the outer name
                                                        // only.
                                                        foreach (DataRow drown in drowso)
                                                        {
                                                            if (!drown["ZpClassId"].ToString().Equals(StrZpClassId) && drown["Name"].ToString().Equals(Ssname))
                                                            {
                                                                IsChangeNewPage = false;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (IsChangeNewPage)
                                                    {
                                                        // An unnamed child, or one named "▽", is written
                                                        // through GetSiSun from its NameCode.
                                                        if (string.IsNullOrEmpty(Ssname) || Ssname.Equals("▽"))
                                                        {
                                                            // GetSiSun's text is appended with no separator. The
                                                            // annotation, page, class and count steps are all
                                                            // skipped for this child, so it is not counted.
                                                            memos += GetSiSun(drowsn["NameCode"].ToString().Trim());
                                                        }
                                                        else if (!string.IsNullOrEmpty(drowsn["Name"].ToString().Trim()))
                                                        {
                                                            // An only child whose family is in ListNoFamily
                                                            // replaces everything gathered so far with the bare
                                                            // name. No type prefix is added.
                                                            if (drowso.Length.Equals(1) && ListNoFamily.IndexOf(drowsn["FamilyId"].ToString().Trim()) != -1)
                                                            {
                                                                // Because the list has exactly one row, this
                                                                // replacement cannot discard names of other children
                                                                // in the same list.
                                                                memos = drowsn["Name"].ToString().Trim();
                                                            }
                                                            else
                                                            {
                                                                // The type prefix and the single-son label are added
                                                                // when FamilyTypeBool is set. Otherwise they need no
                                                                // hangmemo/Clique, a family outside ListOutFamily,
                                                                // and a family outside ListNoFamily.
                                                                if (FamilyTypeBool || (string.IsNullOrEmpty(drowsn["hangmemo"].ToString() + drowsn["Clique"].ToString()) && ListOutFamily.IndexOf(drowsn["FamilyId"].ToString()) == -1
                                                                         && (FamilyTypeBool || (ListNoFamily.IndexOf(drowsn["FamilyId"].ToString().Trim()) == -1))))
                                                                {
                                                                    // The type label goes in front of the name and the
                                                                    // single-son label in front of both, so FamilyId 100
                                                                    // gives StrSingleChildren, 子, the type label and
                                                                    // then the name.
                                                                    Ssname = GetTypeFont(drowsn["FamilyType"].ToString().Trim()) + Ssname;
                                                                    // The son count is taken over the child's father,
                                                                    // which here is always this person, because the list
                                                                    // was filtered on FatherCode.
                                                                    DataRow[] drowmSon = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + drowsn["fatherCode"].ToString() + "'");
                                                                    if (drowsn["FamilyId"].ToString().Equals("100") || (drowsn["FamilyId"].ToString().Equals("101") && drowmSon.Length.Equals(1)))
                                                                    {
                                                                        Ssname = StrSingleChildren + "子" + Ssname;
                                                                    }
                                                                }
                                                                // In the ListNoFamily only-child case memos was
                                                                // replaced by the bare name, so this append is not
                                                                // reached for that child.
                                                                memos += Ssname;
                                                            }
                                                            // Only one annotation is added: hangmemo plus Clique
                                                            // in parentheses, else (出祧) for ListOutFamilyT, else
                                                            // StrLineMemoC for ListOutFamily.
                                                            if (!string.IsNullOrEmpty(drowsn["hangmemo"].ToString() + drowsn["Clique"].ToString()))
                                                            {
                                                                // Example: hangmemo "过继" with an empty Clique writes
                                                                // "(过继)" after the name.
                                                                memos = memos + "(" + drowsn["hangmemo"] + drowsn["Clique"] + ")";
                                                            }
                                                            else if (ListOutFamilyT.IndexOf(drowsn["FamilyId"].ToString()) != -1)
                                                            {
                                                                memos += "(出祧)";
                                                            }
                                                            else if (ListOutFamily.IndexOf(drowsn["FamilyId"].ToString()) != -1)
                                                            {
                                                                memos += StrLineMemoC;
                                                            }

                                                            // PageCode carries over from one child to the next
                                                            // and starts at "0", so a page reference is written
                                                            // only when a child's page differs from the previous
                                                            // child's. Children on pages 12, 12 and 15 get a
                                                            // reference after the first and the third only. The
                                                            // same PageCode value is shared by the spouse
                                                            // sections and the general child lists.
                                                            if (PrintModePageCode && IsPageBeNoPrint && !PageCode.Equals(drowsn["PageCode"].ToString())) //页码
                                                            {
                                                                // PageCode is updated even when the new page is "0"
                                                                // or empty, so the next child is compared against
                                                                // this child's page.
                                                                PageCode = drowsn["PageCode"].ToString();
                                                                // A child on the page being printed gets "(见本页)"
                                                                // only with IsThisPagePrint. Without it nothing is
                                                                // written for that child's page.
                                                                if (PageCode.Equals(PageNumber.ToString()) && !PageCode.Equals("0"))
                                                                {
                                                                    if (IsThisPagePrint)
                                                                    {
                                                                        // Pads long page numbers so the "(见本页)" note lines
                                                                        // up: a 4-digit page adds one space, a 5-digit page
                                                                        // adds two, and any page over 2 digits also gets a
                                                                        // trailing space at 473.
                                                                        if (PageCode.Length > 3)
                                                                        {
                                                                            // Example: PageCode "12345" runs the loop for p
                                                                            // equal to 5 and 4, adding two spaces.
                                                                            for (int p = PageCode.Length; p > 3; p--)
                                                                            {
                                                                                memos += " ";
                                                                            }
                                                                        }
                                                                        memos += "(见本页)";
                                                                        // Pages of three or more digits get one trailing
                                                                        // space after the note.
                                                                        memos += (PageCode.Length > 2) ? " " : "";
                                                                    }
                                                                }
                                                                else if (!string.IsNullOrEmpty(PageCode) && !PageCode.Equals("0"))
                                                                {
                                                                    // A child on another page gets "(见N页)", for instance
                                                                    // "(见15页)".
                                                                    memos = memos + "(见" + PageCode + "页)";
                                                                }
                                                            }

                                                            // Every listed son ends with PointSim. The last one
                                                            // is turned into PointSim2 once the list is joined
                                                            // to OutString.
                                                            memos = memos + PointSim;
                                                            //自动换谱中间接上一个谱名输出
                                                            if (IsAutoMemoZP && !ZpClassIdTemp.Equals(drowsn["ZpClassId"].ToString()) && !drowsn["ZpClassId"].ToString().Equals(StrZpClassId))
                                                            {
                                                                // The class name for the 接 note comes from dtCAll,
                                                                // with the same EditId limit used for person rows.
                                                                string oldMemowrp = DbEngine.GetFieldName("cName", "EditId < 32 and ClassId=" + drowsn["ZpClassId"].ToString(), dtCAll);
                                                                if (!string.IsNullOrEmpty(oldMemowrp))
                                                                {

                                                                    // Drops one trailing PointSim or PointSim2 before
                                                                    // adding the note. Example: "甲、" with PointSim "、"
                                                                    // and class name "乙谱" becomes "甲 接乙谱、".
                                                                    memos = memos.TrimEnd().Length > 0 && (memos.TrimEnd().Substring(memos.TrimEnd().Length - 1, 1).Equals(PointSim)) ||
                                                                        memos.TrimEnd().Length > 0 && (memos.TrimEnd().Substring(memos.TrimEnd().Length - 1, 1).Equals(PointSim2)) ?
                                                                        memos.TrimEnd().Substring(0, memos.TrimEnd().Length - 1) : memos.TrimEnd();
                                                                    memos = memos + " 接" + oldMemowrp + PointSim;
                                                                }
                                                            }
                                                            // ZpClassIdTemp is updated for every named child,
                                                            // whether or not a 接 note was written, so a run of
                                                            // children from the same other class gets only one
                                                            // note.
                                                            ZpClassIdTemp = drowsn["ZpClassId"].ToString();
                                                            // Sons in ListNoNumberFamily are listed but not
                                                            // counted. Daughters at 617 and 872 are always
                                                            // counted.
                                                            if (ListNoNumberFamily.IndexOf(drowsn["FamilyId"].ToString().Trim()) == -1)
                                                            {
                                                                iage = iage + 1;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // The count is written only when non-zero, through
                                            // geteranmae. Three counted sons give ChildText
                                            // followed by geteranmae(3).
                                            OutString += (iage > 0) ? ChildText + NewsCode.geteranmae(iage) : ""; //输出子
                                            // PointChildNumber goes between the count and the
                                            // first name, and only when at least one son was
                                            // counted.
                                            OutString += (iage > 0 && PointChildNumber.Length > 0) ? PointChildNumber : ""; //子女间标点符号显示状态
                                            // memos is appended even when iage is 0, so a list
                                            // made only of uncounted sons still appears, just
                                            // without a count in front.
                                            OutString = OutString + memos;
                                            // Turns the last child separator into PointSim2, so
                                            // the list ends with the closing mark.
                                            OutString = (!string.IsNullOrEmpty(OutString.Trim()) && OutString.TrimEnd().Length > 0 && (OutString.TrimEnd().Substring(OutString.TrimEnd().Length - 1, 1).Equals(PointSim)))
                                                ? OutString.TrimEnd().Substring(0, OutString.TrimEnd().Length - 1) + PointSim2 : NewsCode.IsEndPoint(OutString.TrimEnd()) ? OutString
                                                : OutString.TrimEnd() + PointSim2;
                                        }
                                    }
                                }
                                //--------------------------------

                                drowso = dtp.Select("MotherCode='" + drowWife[i]["NameCode"].ToString() + "' and FatherCode='" + NameCode + "' and zpclassid =" + StrZpClassId + " and FamilyId >= 400", "PcShows asc,cShows asc"); //子女数据
                                // Daughters under a spouse are limited to the current class
                                // StrZpClassId. The sons above may come from any class.
                                if (drowso.Length > 0) //子女有数据
                                {
                                    // Set as soon as any daughter row exists, even when BrChild or
                                    // blChildGrilVar keeps the list from printing.
                                    blPrintSun = false;
                                    // With BrChild not 0 the daughters are not listed here. Only
                                    // the line break after this block is written.
                                    if (BrChild.Equals(0))
                                    {
                                        if (blChildGrilVar) //如果有子与该配偶输出的子则子女用子顺输出，否则用男顺输出
                                        {
                                            // memos and iage restart so the daughter count and
                                            // names stay apart from the sons written just before.
                                            memos = string.Empty;
                                            iage = 0;
                                            foreach (DataRow drowsn in drowso)
                                            {
                                                // As for sons, daughters in lost families are
                                                // skipped without being counted.
                                                if (ListLoseFamily.IndexOf(drowsn["FamilyId"].ToString()) == -1) //isRecLoss是否输出子女未找到的人
                                                {
                                                    Ssname = drowsn["Name"].ToString().Trim();
                                                    // IsChangeNewPage is a shared field, so the value
                                                    // left by the last child stays set after the method
                                                    // returns.
                                                    IsChangeNewPage = true;
                                                    if (drowsn["ZpClassId"].ToString().Equals(StrZpClassId))
                                                    {
                                                        foreach (DataRow drown in drowso)
                                                        {
                                                            if (!drown["ZpClassId"].ToString().Equals(StrZpClassId) && drown["Name"].ToString().Equals(Ssname))
                                                            {
                                                                IsChangeNewPage = false;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (IsChangeNewPage)
                                                    {
                                                        // An unnamed daughter is written through GetSiSun
                                                        // and, as with sons, gets no annotation, page note
                                                        // or separator and is not counted.
                                                        if (string.IsNullOrEmpty(Ssname) || Ssname.Equals("▽"))
                                                        {
                                                            memos += GetSiSun(drowsn["NameCode"].ToString().Trim());
                                                        }
                                                        else if (!string.IsNullOrEmpty(drowsn["Name"].ToString().Trim()))
                                                        {
                                                            if (drowso.Length.Equals(1) && ListNoFamily.IndexOf(drowsn["FamilyId"].ToString().Trim()) != -1)
                                                            {
                                                                memos = drowsn["Name"].ToString().Trim();
                                                            }
                                                            else
                                                            {
                                                                // Unlike the son rule, ListOutFamily does not
                                                                // suppress the daughter's type label, and no 出祧 or
                                                                // StrLineMemoC note is written for daughters.
                                                                if (FamilyTypeBool || (string.IsNullOrEmpty(drowsn["hangmemo"].ToString() + drowsn["Clique"].ToString()) && (FamilyTypeBool || (ListNoFamily.IndexOf(drowsn["FamilyId"].ToString().Trim()) == -1))))
                                                                {
                                                                    Ssname = GetTypeFont(drowsn["FamilyType"].ToString().Trim()) + Ssname;
                                                                    // Only FamilyId 400 gets the single-daughter label
                                                                    // here. 401 is not checked against a daughter count.
                                                                    if (drowsn["FamilyId"].ToString().Equals("400"))
                                                                    {
                                                                        Ssname = StrSingleChildren + "女" + Ssname;
                                                                    }
                                                                }
                                                                memos += Ssname;
                                                            }

                                                            // With IsNoDaughterPrintZP, GetGirlVar output takes
                                                            // the place of the annotation, page reference and
                                                            // separator for that daughter.
                                                            if (IsNoDaughterPrintZP)
                                                            {
                                                                // GetGirlVar's text is the last thing written for
                                                                // this daughter. ZpClassIdTemp and the count are
                                                                // still updated afterwards.
                                                                memos = memos + GetGirlVar(drowsn["namecode"].ToString());
                                                            }
                                                            else
                                                            {
                                                                if (!string.IsNullOrEmpty(drowsn["hangmemo"].ToString() + drowsn["Clique"].ToString()))
                                                                {
                                                                    memos = memos + "(" + drowsn["hangmemo"] + drowsn["Clique"] + ")";
                                                                }
                                                                // PageCode is shared with the son lists, so a
                                                                // daughter on the same page as the last listed son
                                                                // gets no page note.
                                                                if (PrintModePageCode && IsPageBeNoPrint && !PageCode.Equals(drowsn["PageCode"].ToString())) //页码
                                                                {
                                                                    PageCode = drowsn["PageCode"].ToString();
                                                                    if (PageCode.Equals(PageNumber.ToString()) && !PageCode.Equals("0"))
                                                                    {
                                                                        if (IsThisPagePrint)
                                                                        {
                                                                            if (PageCode.Length > 3)
                                                                            {
                                                                                for (int p = PageCode.Length; p > 3; p--)
                                                                                {
                                                                                    memos += " ";
                                                                                }
                                                                            }
                                                                            memos += "(见本页)";
                                                                            memos += (PageCode.Length > 2) ? " " : "";
                                                                        }
                                                                    }
                                                                    else if (!string.IsNullOrEmpty(PageCode) && !PageCode.Equals("0"))
                                                                    {
                                                                        memos = memos + "(见" + PageCode + "页)";
                                                                    }
                                                                }

                                                                // Each daughter ends with PointSim, which is swapped
                                                                // for PointSim2 on the last one.
                                                                memos = memos + PointSim; //两个子女间标点符号显示状态
                                                                                          //自动换谱中间接上一个谱名输出
                                                                if (IsAutoMemoZP && !ZpClassIdTemp.Equals(drowsn["ZpClassId"].ToString()) && !drowsn["ZpClassId"].ToString().Equals(StrZpClassId))
                                                                {
                                                                    // Same class-change note as for sons, with the class
                                                                    // name read from dtCAll.
                                                                    string oldMemowrp = DbEngine.GetFieldName("cName", "EditId < 32 and ClassId=" + drowsn["ZpClassId"].ToString(), dtCAll);
                                                                    if (!string.IsNullOrEmpty(oldMemowrp))
                                                                    {
                                                                        memos = memos.TrimEnd().Length > 0 && (memos.TrimEnd().Substring(memos.TrimEnd().Length - 1, 1).Equals(PointSim)) ||
                                                                            memos.TrimEnd().Length > 0 && (memos.TrimEnd().Substring(memos.TrimEnd().Length - 1, 1).Equals(PointSim2)) ?
                                                                            memos.TrimEnd().Substring(0, memos.TrimEnd().Length - 1) : memos.TrimEnd();
                                                                        memos = memos + " 接" + oldMemowrp + PointSim;
                                                                    }
                                                                }
                                                            }
                                                            // ZpClassIdTemp carries over to the next spouse and
                                                            // to the general lists, so a class change is judged
                                                            // against the last child listed anywhere in this
                                                            // entry.
                                                            ZpClassIdTemp = drowsn["ZpClassId"].ToString();
                                                            iage = iage + 1;
                                                        }
                                                    }
                                                }
                                            }
                                            // Daughter count reads ChildTextB, 女, then the count
                                            // text.
                                            OutString += (iage > 0) ? ChildTextB + "女" + NewsCode.geteranmae(iage) : ""; //输出女
                                            // The daughter count also takes PointChildNumber
                                            // before the names.
                                            OutString += (iage > 0 && PointChildNumber.Length > 0) ? PointChildNumber : ""; //子女间标点符号显示状态
                                            OutString = OutString + memos;
                                            // Example: text ending "甲、乙、" with PointChild "、。"
                                            // ends as "甲、乙。".
                                            OutString = (!string.IsNullOrEmpty(OutString.Trim()) && OutString.TrimEnd().Length > 0 && (OutString.TrimEnd().Substring(OutString.TrimEnd().Length - 1, 1).Equals(PointSim)))
                                                ? OutString.TrimEnd().Substring(0, OutString.TrimEnd().Length - 1) + PointSim2 : NewsCode.IsEndPoint(OutString.TrimEnd()) ? OutString
                                                : OutString.TrimEnd() + PointSim2;
                                        }
                                    }
                                    // The line break after a spouse's children is added only when
                                    // BrChild is not 0 and daughter rows exist.
                                    OutString = (!string.IsNullOrEmpty(OutString.Trim()) && BrChild != 0 && !NewsCode.IsEndEnter(OutString.TrimEnd())) ? OutString.TrimEnd() + "\n" : OutString;
                                }
                                //----------------------------
                            }
                        }
                    }
                }
            }
            // Children recorded without a mother. With blPrintSun false, these decide whether the
            // general lists run at all.
            drowso = dtp.Select("mothercode='' and FatherCode='" + NameCode + "'", "PcShows asc"); //子女数据
            // With IsPrintChildren off, neither general list is written, and the children
            // page-reference branch near the end runs instead.
            if (IsPrintChildren)
            {
                // Equivalent to blPrintSun being true or mother-less children existing.
                if (blPrintSun || (!blPrintSun && drowso.Length > 0)) //输出子女时都是放前面出，因此不再有子时直接返回
                {
                    // This wider query, over all children of the person, only decides whether
                    // there is anything to list. Each list below runs its own query.
                    drowso = dtp.Select("FatherCode='" + NameCode + "'", "PcShows asc"); //子女数据
                    if (drowso.Length > 0) //子女有数据
                    {
                        // A new memos and iage are declared for the general lists, separate from
                        // the ones used inside each spouse section.
                        string memos = string.Empty;
                        int iage = 0;

                        // PointSim and PointSim2 switch to the child set here, so spouse-set
                        // values left from the loop no longer apply.
                        PointSim = PointChild.Length > 0 ? PointChild.Substring(0, 1) : " ";//子女间标点符号显示状态
                        PointSim2 = PointChild.Length > 1 ? PointChild.Substring(1, 1) : PointChild.Length > 0 ? PointChild.Substring(0, 1) : " ";

                        // General sons list runs only with blChildGrilVar true and BrChild 0.
                        if (blChildGrilVar && BrChild.Equals(0))//1独起一段输出，0直接后接父姓名
                        {
                            drowso = dtp.Select("FatherCode='" + NameCode + "' and FamilyId < 400", "PcShows asc,cShows asc"); //子女数据
                            // Once spouse lists have printed children, only mother-less sons are
                            // taken, so none are listed twice.
                            if (!blPrintSun)
                                drowso = dtp.Select("mothercode='' and FatherCode='" + NameCode + "' and FamilyId < 400", "PcShows asc,cShows asc"); //子女数据

                            // Example: with two sons listed under a spouse and one son with an
                            // empty mothercode, only that last son appears here.
                            if (drowso.Length > 0) //子女有数据
                            {
                                foreach (DataRow drowsn in drowso)
                                {
                                    if (ListLoseFamily.IndexOf(drowsn["FamilyId"].ToString()) == -1) //isRecLoss是否输出子女未找到的人
                                    {
                                        Ssname = drowsn["Name"].ToString().Trim();
                                        // Same keep flag as in the spouse lists: a current-class
                                        // son is dropped when a son of another class in this list
                                        // has the same name.
                                        IsChangeNewPage = true;
                                        if (drowsn["ZpClassId"].ToString().Equals(StrZpClassId))
                                        {
                                            foreach (DataRow drown in drowso)
                                            {
                                                if (!drown["ZpClassId"].ToString().Equals(StrZpClassId) && drown["Name"].ToString().Equals(Ssname))
                                                {
                                                    IsChangeNewPage = false;
                                                    break;
                                                }
                                            }
                                        }
                                        if (IsChangeNewPage)
                                        {
                                            if (string.IsNullOrEmpty(Ssname) || Ssname.Equals("▽"))
                                            {
                                                // Unnamed sons again go through GetSiSun and are not
                                                // counted.
                                                memos += GetSiSun(drowsn["NameCode"].ToString().Trim());
                                            }
                                            else if (!string.IsNullOrEmpty(drowsn["Name"].ToString().Trim()))
                                            {
                                                if (drowso.Length.Equals(1) && ListNoFamily.IndexOf(drowsn["FamilyId"].ToString().Trim()) != -1)
                                                {
                                                    memos = drowsn["Name"].ToString().Trim();
                                                }
                                                else
                                                {
                                                    // Same label rule as in the spouse son list.
                                                    // FamilyTypeBool forces the labels, and otherwise
                                                    // hangmemo, Clique, ListOutFamily and ListNoFamily
                                                    // each suppress them.
                                                    if (FamilyTypeBool || (string.IsNullOrEmpty(drowsn["hangmemo"].ToString() + drowsn["Clique"].ToString()) && ListOutFamily.IndexOf(drowsn["FamilyId"].ToString()) == -1
                                                        && (FamilyTypeBool || (ListNoFamily.IndexOf(drowsn["FamilyId"].ToString().Trim()) == -1))))
                                                    {
                                                        Ssname = GetTypeFont(drowsn["FamilyType"].ToString().Trim()) + Ssname;
                                                        DataRow[] drowmSon = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + drowsn["fatherCode"].ToString() + "'");
                                                        if (drowsn["FamilyId"].ToString().Equals("100") || (drowsn["FamilyId"].ToString().Equals("101") && drowmSon.Length.Equals(1)))
                                                        {
                                                            // Single-son label placed ahead of the type label,
                                                            // as in the spouse lists.
                                                            Ssname = StrSingleChildren + "子" + Ssname;
                                                        }
                                                    }
                                                    memos += Ssname;
                                                }

                                                // Only one annotation per son, chosen in the order
                                                // hangmemo/Clique, ListOutFamilyT, ListOutFamily.
                                                if (!string.IsNullOrEmpty(drowsn["hangmemo"].ToString() + drowsn["Clique"].ToString()))
                                                {
                                                    memos = memos + "(" + drowsn["hangmemo"] + drowsn["Clique"] + ")";
                                                }
                                                else if (ListOutFamilyT.IndexOf(drowsn["FamilyId"].ToString()) != -1)
                                                {
                                                    memos += "(出祧)";
                                                }
                                                else if (ListOutFamily.IndexOf(drowsn["FamilyId"].ToString()) != -1)
                                                {
                                                    memos += StrLineMemoC;
                                                }

                                                // PageCode may still hold the page of the last child
                                                // listed under a spouse. The first son here then
                                                // gets a page note only if his page differs from
                                                // that one.
                                                if (PrintModePageCode && IsPageBeNoPrint && !PageCode.Equals(drowsn["PageCode"].ToString())) //页码
                                                {
                                                    PageCode = drowsn["PageCode"].ToString();
                                                    if (PageCode.Equals(PageNumber.ToString()) && !PageCode.Equals("0"))
                                                    {
                                                        if (IsThisPagePrint)
                                                        {
                                                            if (PageCode.Length > 3)
                                                            {
                                                                for (int p = PageCode.Length; p > 3; p--)
                                                                {
                                                                    memos += " ";
                                                                }
                                                            }
                                                            memos += "(见本页)";
                                                            memos += (PageCode.Length > 2) ? " " : "";
                                                        }
                                                    }
                                                    else if (!string.IsNullOrEmpty(PageCode) && !PageCode.Equals("0"))
                                                    {
                                                        memos = memos + "(见" + PageCode + "页)";
                                                    }
                                                }

                                                // Each son ends with PointSim, with the same
                                                // class-change note handling as in the spouse lists
                                                // after it.
                                                memos = memos + PointSim;
                                                //自动换谱中间接上一个谱名输出
                                                if (IsAutoMemoZP && !ZpClassIdTemp.Equals(drowsn["ZpClassId"].ToString()) && !drowsn["ZpClassId"].ToString().Equals(StrZpClassId))
                                                {
                                                    string oldMemowrp = DbEngine.GetFieldName("cName", "EditId < 32 and ClassId=" + drowsn["ZpClassId"].ToString(), dtCAll);
                                                    if (!string.IsNullOrEmpty(oldMemowrp))
                                                    {
                                                        memos = memos.TrimEnd().Length > 0 && (memos.TrimEnd().Substring(memos.TrimEnd().Length - 1, 1).Equals(PointSim)) ||
                                                            memos.TrimEnd().Length > 0 && (memos.TrimEnd().Substring(memos.TrimEnd().Length - 1, 1).Equals(PointSim2)) ?
                                                            memos.TrimEnd().Substring(0, memos.TrimEnd().Length - 1) : memos.TrimEnd();
                                                        // The 接 note replaces the child's trailing separator
                                                        // and supplies a new PointSim after the class name.
                                                        memos = memos + " 接" + oldMemowrp + PointSim;
                                                    }
                                                }
                                                ZpClassIdTemp = drowsn["ZpClassId"].ToString();
                                                if (ListNoNumberFamily.IndexOf(drowsn["FamilyId"].ToString().Trim()) == -1)
                                                {
                                                    // Sons in ListNoNumberFamily are listed but left out
                                                    // of iage, as in the spouse lists.
                                                    iage = iage + 1;
                                                }
                                            }
                                        }
                                    }
                                }
                                // Same son count and separator as in the spouse section. iage here
                                // counts only the sons of this general list.
                                OutString += (iage > 0) ? ChildText + NewsCode.geteranmae(iage) : ""; //输出子
                                OutString += (iage > 0 && PointChildNumber.Length > 0) ? PointChildNumber : ""; //子女间标点符号显示状态
                                OutString = OutString + memos;
                                // This version appends PointSim2 only when the text lacks end
                                // punctuation, and leaves all-blank text unchanged.
                                OutString = (!string.IsNullOrEmpty(OutString.Trim()) && OutString.TrimEnd().Length > 0 && (OutString.TrimEnd().Substring(OutString.TrimEnd().Length - 1, 1).Equals(PointSim)))
                                    ? OutString.TrimEnd().Substring(0, OutString.TrimEnd().Length - 1) + PointSim2 : (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim2 : OutString;
                            }
                        }

                        // Daughters are again limited to the current class, and to mother-less
                        // rows once spouse lists have printed.
                        drowso = dtp.Select("FatherCode='" + NameCode + "' and ZpClassId =" + StrZpClassId + " and FamilyId >= 400", "PcShows asc,cShows asc"); //子女数据
                        if (!blPrintSun)
                            drowso = dtp.Select("mothercode='' and FatherCode='" + NameCode + "' and ZpClassId =" + StrZpClassId + " and FamilyId >= 400", "PcShows asc,cShows asc"); //子女数据
                        // Daughter rows alone are enough to write the trailing line break when
                        // BrChild is not 0, even though their names are not listed in that case.
                        if (drowso.Length > 0) //子女有数据
                        {
                            if (BrChild.Equals(0))
                            {
                                if (blChildGrilVar) //如果有子与该配偶输出的子则子女用子顺输出，否则用男顺输出
                                {
                                    memos = string.Empty;
                                    iage = 0;
                                    foreach (DataRow drowsn in drowso)
                                    {
                                        if (ListLoseFamily.IndexOf(drowsn["FamilyId"].ToString()) == -1) //isRecLoss是否输出子女未找到的人
                                        {
                                            Ssname = drowsn["Name"].ToString().Trim();
                                            // IsChangeNewPage again serves as the keep flag for
                                            // each daughter.
                                            IsChangeNewPage = true;
                                            if (drowsn["ZpClassId"].ToString().Equals(StrZpClassId))
                                            {
                                                foreach (DataRow drown in drowso)
                                                {
                                                    if (!drown["ZpClassId"].ToString().Equals(StrZpClassId) && drown["Name"].ToString().Equals(Ssname))
                                                    {
                                                        IsChangeNewPage = false;
                                                        break;
                                                    }
                                                }
                                            }
                                            if (IsChangeNewPage)
                                            {
                                                if (string.IsNullOrEmpty(Ssname) || Ssname.Equals("▽"))
                                                {
                                                    memos += GetSiSun(drowsn["NameCode"].ToString().Trim());
                                                }
                                                else if (!string.IsNullOrEmpty(drowsn["Name"].ToString().Trim()))
                                                {
                                                    if (drowso.Length.Equals(1) && ListNoFamily.IndexOf(drowsn["FamilyId"].ToString().Trim()) != -1)
                                                    {
                                                        // As in the other lists, an only daughter in
                                                        // ListNoFamily replaces memos with her bare name.
                                                        memos = drowsn["Name"].ToString().Trim();
                                                    }
                                                    else
                                                    {
                                                        if (FamilyTypeBool || (string.IsNullOrEmpty(drowsn["hangmemo"].ToString() + drowsn["Clique"].ToString()) && (FamilyTypeBool || (ListNoFamily.IndexOf(drowsn["FamilyId"].ToString().Trim()) == -1))))
                                                        {
                                                            Ssname = GetTypeFont(drowsn["FamilyType"].ToString().Trim()) + Ssname;
                                                            // Only FamilyId 400 receives the single-daughter
                                                            // label. No daughter count is consulted.
                                                            if (drowsn["FamilyId"].ToString().Equals("400"))
                                                            {
                                                                Ssname = StrSingleChildren + "女" + Ssname;
                                                            }
                                                        }
                                                        memos += Ssname;
                                                    }

                                                    if (IsNoDaughterPrintZP)
                                                    {
                                                        // With IsNoDaughterPrintZP, GetGirlVar output
                                                        // replaces the annotation, page note, separator and
                                                        // class note for this daughter.
                                                        memos = memos + GetGirlVar(drowsn["namecode"].ToString());
                                                    }
                                                    else
                                                    {
                                                        if (!string.IsNullOrEmpty(drowsn["hangmemo"].ToString() + drowsn["Clique"].ToString()))
                                                        {
                                                            memos = memos + "(" + drowsn["hangmemo"] + drowsn["Clique"] + ")";
                                                        }
                                                        // Same page-change rule as the sons, sharing the
                                                        // same PageCode.
                                                        if (PrintModePageCode && IsPageBeNoPrint && !PageCode.Equals(drowsn["PageCode"].ToString())) //页码
                                                        {
                                                            PageCode = drowsn["PageCode"].ToString();
                                                            if (PageCode.Equals(PageNumber.ToString()) && !PageCode.Equals("0"))
                                                            {
                                                                if (IsThisPagePrint)
                                                                {
                                                                    if (PageCode.Length > 3)
                                                                    {
                                                                        for (int p = PageCode.Length; p > 3; p--)
                                                                        {
                                                                            memos += " ";
                                                                        }
                                                                    }
                                                                    memos += "(见本页)";
                                                                    memos += (PageCode.Length > 2) ? " " : "";
                                                                }
                                                            }
                                                            else if (!string.IsNullOrEmpty(PageCode) && !PageCode.Equals("0"))
                                                            {
                                                                memos = memos + "(见" + PageCode + "页)";
                                                            }
                                                        }

                                                        // Each daughter ends with PointSim, swapped for
                                                        // PointSim2 on the last one.
                                                        memos = memos + PointSim;//两个子女间标点符号显示状态
                                                                                 //自动换谱中间接上一个谱名输出
                                                        if (IsAutoMemoZP && !ZpClassIdTemp.Equals(drowsn["ZpClassId"].ToString()) && !drowsn["ZpClassId"].ToString().Equals(StrZpClassId))
                                                        {
                                                            string oldMemowrp = DbEngine.GetFieldName("cName", "EditId < 32 and ClassId=" + drowsn["ZpClassId"].ToString(), dtCAll);
                                                            if (!string.IsNullOrEmpty(oldMemowrp))
                                                            {
                                                                memos = memos.TrimEnd().Length > 0 && (memos.TrimEnd().Substring(memos.TrimEnd().Length - 1, 1).Equals(PointSim)) ||
                                                                    memos.TrimEnd().Length > 0 && (memos.TrimEnd().Substring(memos.TrimEnd().Length - 1, 1).Equals(PointSim2)) ? memos.TrimEnd().Substring(0, memos.TrimEnd().Length - 1) : memos.TrimEnd();
                                                                memos = memos + " 接" + oldMemowrp + PointSim;
                                                            }
                                                        }
                                                    }
                                                    ZpClassIdTemp = drowsn["ZpClassId"].ToString();
                                                    // Every named daughter is counted, including those
                                                    // in ListNoNumberFamily.
                                                    iage = iage + 1;
                                                }
                                            }
                                        }
                                    }
                                    // ChildTextB, 女 and the count are written ahead of the
                                    // daughter names, followed by PointChildNumber.
                                    OutString += (iage > 0) ? ChildTextB + "女" + NewsCode.geteranmae(iage) : ""; //输出女
                                    OutString += (iage > 0 && PointChildNumber.Length > 0) ? PointChildNumber : ""; //子女间标点符号显示状态
                                    OutString = OutString + memos;
                                    // The last separator of the daughter list becomes PointSim2.
                                    // Text already ending in punctuation or blank text is left
                                    // unchanged.
                                    OutString = (!string.IsNullOrEmpty(OutString.Trim()) && OutString.TrimEnd().Length > 0 && (OutString.TrimEnd().Substring(OutString.TrimEnd().Length - 1, 1).Equals(PointSim)))
                                        ? OutString.TrimEnd().Substring(0, OutString.TrimEnd().Length - 1) + PointSim2 : (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim2
                                        : OutString;
                                }
                            }
                            // Line break after the children block only when BrChild is not 0.
                            OutString = (!string.IsNullOrEmpty(OutString.Trim()) && BrChild != 0 && !NewsCode.IsEndEnter(OutString.TrimEnd())) ? OutString.TrimEnd() + "\n" : OutString;
                        }
                    }
                }
            }

            // Runs when children are not printed, or when blChildGrilVar was cleared, so that the
            // person still gets a reference to where the children appear.
            if (!IsPrintChildren || (IsPrintChildren && !blChildGrilVar)) //若允许子女且有子女  或者 没有子女(不允许子女输出)
            {
                // Removes the last two characters of the trimmed text when IsEndEnter reports a
                // line-break ending.
                OutString = (!string.IsNullOrEmpty(OutString.Trim()) && NewsCode.IsEndEnter(OutString.TrimEnd()))
                    ? OutString.TrimEnd().Substring(0, OutString.TrimEnd().Length - 2) : OutString; //修正最后的回车
                // Page references to the children are written only when page codes are printed.
                // Otherwise the text is just closed with PointSim2.
                if (PrintModePageCode && IsPageBeNoPrint)
                {
                    // All children are queried again here, regardless of mother or class, in
                    // PcShows order.
                    drowso = dtp.Select("FatherCode='" + NameCode + "'", "PcShows asc"); //子女数据
                    if (drowso.Length > 0)
                    {
                        // Only the first child's page, by PcShows order, is referenced.
                        PageCode = drowso[0]["PageCode"].ToString();
                        // Example: with PageNumber 15, a first child on page 15 writes "(子女见本页)"
                        // when IsThisPagePrint is set, and a first child on page 20 writes
                        // "(子女见20页)".
                        if (PageCode.Equals(PageNumber.ToString()) && !PageCode.Equals("0"))
                        {
                            if (IsThisPagePrint)
                            {
                                if (PageCode.Length > 3)
                                {
                                    for (int p = PageCode.Length; p > 3; p--)
                                    {
                                        OutString += " ";
                                    }
                                }

                                // The current page is named only with IsThisPagePrint. Otherwise
                                // the text is just closed with PointSim2.
                                OutString += "(子女见本页)";
                                // As in the child lists, pages of three or more digits get a
                                // trailing space after the note.
                                OutString += (PageCode.Length > 2) ? " " : "";
                            }
                            else
                            {
                                // Without IsThisPagePrint a same-page child gets no note, only the
                                // closing mark.
                                OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim2 : OutString;
                            }
                        }
                        else if (!string.IsNullOrEmpty(PageCode) && !PageCode.Equals("0"))
                        {
                            // This note is appended with no separator before it. The final pass
                            // then decides whether PointSim2 follows.
                            OutString = OutString + "(子女见" + PageCode + "页)"; //输出子女页码
                        }
                        else
                        {
                            // A first child with an empty page or page "0" gets no note, only the
                            // closing mark.
                            OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim2 : OutString;
                        }
                    }
                }
                else
                {
                    // With page codes off, the entry is simply closed with PointSim2 when it lacks
                    // end punctuation.
                    OutString = (!string.IsNullOrEmpty(OutString.Trim()) && !NewsCode.IsEndPoint(OutString.TrimEnd())) ? OutString.TrimEnd() + PointSim2 : OutString;
                }
            }
            // Final pass: a trailing PointSim becomes PointSim2, and text without end punctuation
            // gets PointSim2. Empty output is returned as is.
            if (!string.IsNullOrEmpty(OutString.Trim()))
            {
                // PointSim here is whichever set was assigned last: the person's, the spouse's or
                // the child set. Example: with PointChild "、。" and text ending "、", the entry ends
                // "。".
                OutString = (!string.IsNullOrEmpty(OutString.Trim()) && OutString.TrimEnd().Length > 0 && (OutString.TrimEnd().Substring(OutString.TrimEnd().Length - 1, 1).Equals(PointSim)))
                    ? OutString.TrimEnd().Substring(0, OutString.TrimEnd().Length - 1) + PointSim2 : NewsCode.IsEndPoint(OutString.TrimEnd()) ? OutString
                    : !string.IsNullOrEmpty(OutString.TrimEnd()) ? OutString.TrimEnd() + PointSim2 : OutString;
            }
            // Apart from what the helper calls do, the only class fields this method writes are
            // EraNumber and IsChangeNewPage. Every other value it uses is local to this call.
            return OutString;
        }
    }
}
