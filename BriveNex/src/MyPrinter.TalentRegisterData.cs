/*
 * Builds a print table of people and their wives from the shared tables dtp and dtW, filtered
 * either by one degree class id or, when that id is "0", by any positive class value. Each
 * selected person row with a non-empty zpaStrE becomes one ZpPrintMan entry, and the wife rows
 * linked to that person through Husbandcode are appended right after it, so wives follow their
 * husband and share the running ID counter. Family type text, father names and formal class names
 * come from lookups in dtp and dtMan. The helper methods supply those lookups and an optional text
 * conversion. The finished list is turned into a DataTable by reflection over ZpPrintMan's public
 * instance properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Reflection;

namespace BriveNex
{
    public partial class MyPrinter
    {
        public DataTable GetManDt(string Degreeclassid)
        {
            List<ZpPrintMan> ListPrintMan = new List<ZpPrintMan>();
            ZpPrintMan clsPM = new ZpPrintMan();
            int i = 1;
            // The sort order fixes the print order. For example, Degreeclassid "3" selects rows
            // matching "EditId < 32 and zpaIntD=3".
            DataRow[] DrP = dtp.Select("EditId < 32 and zpaIntD="+ Degreeclassid, "cshows Asc,eraNumber Asc,zpaIntC desc,printId Asc");
            // A "0" id replaces the degree filter with zpaIntC > 0 and keeps the same sort.
            if (Degreeclassid.Equals("0"))
            {
                DrP = dtp.Select("EditId < 32 and zpaIntC > 0", "cshows Asc,eraNumber Asc,zpaIntC desc,printId Asc");
            }
            foreach (DataRow DrRow in DrP)
            {
                // Only the person entry is skipped when zpaStrE is empty. The wife lookup below
                // still runs for that row.
                if (!string.IsNullOrEmpty(DrRow["zpaStrE"].ToString()))
                {
                    clsPM = new ZpPrintMan();
                    clsPM.ID.Value = i;
                    clsPM.Name.Value = DrRow["Name"].ToString();
                    // Names shorter than three characters get padding. A two-character name that
                    // lacks StrSurname gets the surname prepended directly. A shorter one gets the
                    // surname, two spaces and then the name. With no surname to add, a
                    // two-character name is split by two spaces, and a one-character name stays as
                    // it is.
                    if (DrRow["Name"].ToString().Length < 3)
                    {
                        if (!string.IsNullOrEmpty(StrSurname) && DrRow["Name"].ToString().IndexOf(StrSurname) == -1)
                        {
                            if (DrRow["Name"].ToString().Length.Equals(2))
                            {
                                clsPM.Name.Value = StrSurname + DrRow["Name"].ToString();
                            }
                            else
                            {
                                clsPM.Name.Value = StrSurname + "  " + DrRow["Name"].ToString();
                            }
                        }
                        else
                        {
                            if (DrRow["Name"].ToString().Length.Equals(2))
                            {
                                clsPM.Name.Value = DrRow["Name"].ToString().Substring(0, 1) + "  " + DrRow["Name"].ToString().Substring(1, 1);
                            }
                            
                        }
                    }
                    clsPM.ZpClassId.Value = DrRow["ZpClassId"].ToString();
                    string TypeValue = GetTypeFont(DrRow["Familytype"].ToString());
                    // These sibling rows share the same fatherCode and include the current row.
                    // FamilyId below 400 counts sons, and 400 or above counts daughters.
                    DataRow[] DrrPM = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + DrRow["fatherCode"].ToString() + "'");
                    DataRow[] DrrWM = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + DrRow["fatherCode"].ToString() + "'");
                    // FamilyId 100, or 101 when exactly one son row exists under the father, gets
                    // the single-child son label. The 400/401 case does the same for daughters.
                    // Every other row keeps the converted Familytype.
                    if (DrRow["FamilyId"].ToString().Equals("100") || (DrRow["FamilyId"].ToString().Equals("101") && DrrPM.Length.Equals(1)))
                    {
                        TypeValue = StrSingleChildren + "子";
                    }
                    else if (DrRow["FamilyId"].ToString().Equals("400") || (DrRow["FamilyId"].ToString().Equals("401") && DrrWM.Length.Equals(1)))
                    {
                        TypeValue = StrSingleChildren + "女";
                    }
                    clsPM.FamilyType.Value = TypeValue;
                    clsPM.FatherName.Value = GetFieldValueforNamecode("Name", DrRow["fathercode"].ToString());
                    clsPM.DegreeClassId.Value = DrRow["zpaIntD"].ToString();
                    // A zpaIntC of "0" means no formal class, so the field stays empty instead of
                    // being looked up in dtMan.
                    if (!DrRow["zpaIntC"].ToString().Equals("0"))
                    {
                        clsPM.ManFormal.Value = DbEngine.GetFieldName("cName", "classid=" + DrRow["zpaIntC"].ToString(),dtMan);
                    }
                    else
                    {
                        clsPM.ManFormal.Value = string.Empty;
                    }
                    clsPM.ManDoc.Value = DrRow["zpaStrE"].ToString();
                    clsPM.NameCode.Value = DrRow["Namecode"].ToString();
                    clsPM.ManMemo.Value = string.Empty;
                    ListPrintMan.Add(clsPM);
                    i++;
                }
                // The wife filter mirrors the person filter but uses the zpc columns.
                string DegreeRong = " and zpcIntD=" + Degreeclassid;
                if (Degreeclassid.Equals("0"))
                {
                    DegreeRong = " and zpcIntC > 0";
                }
                DataRow[] DrW = dtW.Select("EditId < 32 and zpcStrE <> '' and Husbandcode='" + DrRow["NameCode"].ToString() + "' " + DegreeRong);
                foreach (DataRow DrRowW in DrW)
                {
                    clsPM = new ZpPrintMan();
                    clsPM.ID.Value = i;
                    clsPM.Name.Value = DrRowW["Name"].ToString();
                    if (DrRowW["Name"].ToString().Length.Equals(2))
                    {
                        clsPM.Name.Value = DrRowW["Name"].ToString().Substring(0, 1) + "  " + DrRowW["Name"].ToString().Substring(1, 1);
                    }
                    // A wife takes her husband's ZpClassId. FatherName holds the husband's raw
                    // Name, not the padded form built above.
                    clsPM.ZpClassId.Value = DrRow["ZpClassId"].ToString();
                    clsPM.FamilyType.Value = "妻";
                    clsPM.FatherName.Value = DrRow["Name"].ToString();
                    clsPM.DegreeClassId.Value = DrRowW["zpcIntD"].ToString();
                    if (!DrRowW["zpcIntC"].ToString().Equals("0"))
                    {
                        clsPM.ManFormal.Value = DbEngine.GetFieldName("cName", "classid=" + DrRowW["zpcIntC"].ToString(), dtMan);
                    }
                    else
                    {
                        clsPM.ManFormal.Value = string.Empty;
                    }
                    clsPM.ManDoc.Value = DrRowW["zpcStrE"].ToString();
                    clsPM.NameCode.Value = DrRowW["Namecode"].ToString(); ;
                    clsPM.ManMemo.Value = string.Empty;
                    ListPrintMan.Add(clsPM);
                    i++;
                }
            }
            // An empty list returns a fresh table with no name and no columns.
            DataTable dt = new DataTable(typeof(ZpPrintMan).Name);
            if (ListPrintMan == null || ListPrintMan.Count <= 0)
            {
                dt = new DataTable();
                return dt;
            }
            PropertyInfo[] propertys = typeof(ZpPrintMan).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (ZpPrintMan reas in ListPrintMan)
            {
                if (reas == null) continue;
                DataRow row = dt.NewRow();
                for (int k = 0, j = propertys.Length; k < j; k++)
                {
                    PropertyInfo property = propertys[k];
                    string name = property.Name;
                    // Columns are created while the first row is filled, each typed by its
                    // property's type. Later rows find them already present.
                    if (dt.Columns[name] == null)
                    {
                        DataColumn column = new DataColumn(name, property.PropertyType);
                        dt.Columns.Add(column);
                    }
                    row[name] = property.GetValue(reas, null);
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        public string GetFieldValueforNamecode(string FieldNames, string NameCode)
        {
            // Returns the named field of the dtp row whose Namecode matches. The lookup itself is
            // done by DbEngine.GetFieldName.
            return DbEngine.GetFieldName(FieldNames, "EditId < 32 and Namecode='" + NameCode + "'",dtp);
        }

        public string GetTypeFont(string StrVar)
        {
            string Str = StrVar;
            if (!string.IsNullOrEmpty(Str))
            {
                // The text is converted only when it is non-empty and either JSFont is 1 or
                // IsSysFontJtoS is set. Otherwise the input comes back unchanged.
                if (JSFont.Equals(1) || IsSysFontJtoS)
                {
                    Str = NewsCode.GetJSFont(Str, 1);
                }
            }
            return Str;
        }

    }

}
