/*
 * Imports a GEDCOM file into a chosen branch, putting persons into Zp_zupuA and wives into
 * Zp_zupuC. ReadGedcom parses the file into GedcomNode lines and checks for a HEAD. The import
 * handler folds those lines into GedcomRecord objects keyed by xref id, finds each person's parent
 * family and which persons count as wives, then saves persons and then marriages. A GUID made for
 * each INDI record in codes links the saved rows: it is the person's NameCode and the FatherCode,
 * MotherCode or HusbandCode that point to that person. EraNumber derives each person's generation
 * from the chain of fathers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// PGV导入：读 GEDCOM 文件，人物入 zp_zupuA、妻子入 zp_zupuC，导入所选支派
    /// </summary>
    public partial class FormGedcomToXml : Form
    {
        /// <summary>
        /// GEDCOM 的一条 INDI 或 FAM 记录
        /// </summary>
        private class GedcomRecord
        {
            /// <summary>
            /// Tag is INDI or FAM; INDI records fill Name, Birth and Obiit, while FAM records fill
            /// Husband, Wives and Children with xref ids.
            /// </summary>
            public string Tag;
            /// <summary>
            /// Fields start as empty strings, so a missing tag leaves empty text, never null.
            /// </summary>
            public string Name = "";
            public string Birth = "";
            public string Obiit = "";
            public string Husband = "";
            public List<string> Wives = new List<string>();
            public List<string> Children = new List<string>();
        }

        public FormGedcomToXml()
        {
            InitializeComponent();
        }

        private void FormGedcomToXml_Load(object sender, EventArgs e)
        {
            try
            {
                //当前族谱的支派
                DataTable dt = LocalSql.ShownBranches();
                dbComboBox.Instance.DropDownListAddTree(this.comboBoxZpClass, dt, "");
            }
            catch (Exception Exp)
            {
                MessageBox.Show(Exp.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            NewsCode.clsIme.SetIme(this);
        }

        private void buttonFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "PGV文件(*.pgv;*.ged)|*.pgv;*.ged|所有文件(*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxFile.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// 读入文件的各行；首行不是 "0 HEAD" 或有一行不合 GEDCOM 格式时返回 null
        /// </summary>
        private static GedcomLine ReadGedcom(string file)
        {
            string[] lines = File.ReadAllLines(file);
            GedcomLine gedcom = new GedcomLine(lines.Length);
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length == 0)
                    continue;
                // i + 1 is the 1-based line in the file, blank lines included, and U+FEFF is
                // trimmed from the ends of each line before parsing; one line that Parse rejects
                // rejects the whole file.
                GedcomNode node = GedcomNode.Parse(lines[i].Trim('\uFEFF'), i + 1);
                if (node == null)
                    return null;
                gedcom.Add(node);
            }
            // Unless Current is a level-0 HEAD node, the file is rejected as not GEDCOM.
            GedcomNode head = gedcom.Current as GedcomNode;
            if (head == null || head.Level != 0 || head.Name != "HEAD")
                return null;
            return gedcom;
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            if (comboBoxZpClass.SelectedValue == null || string.IsNullOrEmpty(textBoxFile.Text.Trim()))
            {
                MessageBox.Show("请选择支派和PGV文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                GedcomLine gedcom = ReadGedcom(textBoxFile.Text.Trim());
                if (gedcom == null)
                {
                    MessageBox.Show("所选文件不是GEDCOM(PGV)文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A branch value that is not an integer throws here and is shown by the catch.
                int zpClassId = int.Parse(comboBoxZpClass.SelectedValue.ToString());

                //逐行归入 INDI、FAM 记录
                Dictionary<string, GedcomRecord> records = new Dictionary<string, GedcomRecord>();
                // rec is the record that level-1 and level-2 lines belong to; evt holds the last
                // level-1 tag so a level-2 DATE can be tied to BIRT or DEAT.
                GedcomRecord rec = null;
                string evt = "";
                // The do-while handles Current before the first MoveNext, so the HEAD line is
                // visited too; being level 0 but not INDI or FAM, it only resets rec.
                do
                {
                    GedcomNode node = (GedcomNode)gedcom.Current;
                    if (node.Level == 0)
                    {
                        // Every level-0 line ends the previous record, and other record types such
                        // as HEAD, SOUR or NOTE leave rec null so their sub-lines are ignored. A
                        // repeated xref replaces the earlier record.
                        rec = null;
                        if ((node.Name == "INDI" || node.Name == "FAM") && node.XrefId.Length > 0)
                        {
                            rec = new GedcomRecord();
                            rec.Tag = node.Name;
                            records[node.XrefId] = rec;
                        }
                    }
                    else if (rec != null && node.Level == 1)
                    {
                        evt = node.Name;
                        // Only the first NAME is kept, with the surname slashes removed, so John
                        // /Smith/ becomes John Smith.
                        if (node.Name == "NAME" && rec.Name.Length == 0)
                            rec.Name = node.Value.Replace("/", "").Trim();
                        else if (node.Name == "HUSB")
                            rec.Husband = node.Value.Trim();
                        else if (node.Name == "WIFE")
                            rec.Wives.Add(node.Value.Trim());
                        else if (node.Name == "CHIL")
                            rec.Children.Add(node.Value.Trim());
                    }
                    else if (rec != null && node.Level == 2 && node.Name == "DATE")
                    {
                        // A DATE under any other event, such as MARR, is ignored.
                        if (evt == "BIRT")
                            rec.Birth = node.Value.Trim();
                        else if (evt == "DEAT")
                            rec.Obiit = node.Value.Trim();
                    }
                } while (gedcom.MoveNext());

                //父母所在的家庭；有丈夫且本人不是谁的子女者为妻子，入 zp_zupuC
                Dictionary<string, GedcomRecord> childOf = new Dictionary<string, GedcomRecord>();
                Dictionary<string, string> wifeOf = new Dictionary<string, string>();
                Dictionary<string, string> codes = new Dictionary<string, string>();
                // Each INDI gets a fresh GUID; a child listed in several FAM records keeps the
                // first family enumerated.
                foreach (KeyValuePair<string, GedcomRecord> r in records)
                {
                    if (r.Value.Tag == "INDI")
                        codes[r.Key] = Guid.NewGuid().ToString();
                    else
                    {
                        foreach (string child in r.Value.Children)
                            if (!childOf.ContainsKey(child))
                                childOf[child] = r.Value;
                    }
                }
                List<KeyValuePair<string, string>> marriages = new List<KeyValuePair<string, string>>();
                foreach (GedcomRecord fam in records.Values)
                {
                    // A family whose husband is not a known INDI gives no wives, so its women are
                    // imported as ordinary persons.
                    if (fam.Tag != "FAM" || !codes.ContainsKey(fam.Husband))
                        continue;
                    foreach (string wife in fam.Wives)
                    {
                        // A woman listed as a child of some family stays in Zp_zupuA as a daughter
                        // even when married; only wives with no parent family move to Zp_zupuC. A
                        // wife in two such families yields one marriage entry, and so one Zp_zupuC
                        // save, per family.
                        if (codes.ContainsKey(wife) && !childOf.ContainsKey(wife))
                        {
                            wifeOf[wife] = fam.Husband;
                            marriages.Add(new KeyValuePair<string, string>(wife, fam.Husband));
                        }
                    }
                }

                // where 1=0 returns no rows, only the table's columns; one blank row is added, and
                // the same table is passed for every person below.
                DataTable dtA = DbEngine.GetList("select * from Zp_zupuA where 1=0", 2, true).Tables[0];
                dtA.Rows.Add(dtA.NewRow());
                DataTable dtC = DbEngine.GetList("select * from Zp_zupuC where 1=0", 2, true).Tables[0];
                dtC.Rows.Add(dtC.NewRow());
                Dictionary<string, int> eras = new Dictionary<string, int>();
                int n = 0;
                foreach (KeyValuePair<string, GedcomRecord> r in records)
                {
                    // Wives are skipped here and saved from marriages below.
                    if (r.Value.Tag != "INDI" || wifeOf.ContainsKey(r.Key))
                        continue;
                    ZpzupuA item = DbReplyZp.GetZpzupuASingle(dtA);
                    item.Name.Value = r.Value.Name;
                    item.Birth.Value = r.Value.Birth;
                    item.Obiit.Value = r.Value.Obiit;
                    item.NameCode.Value = codes[r.Key];
                    item.Id.Value = Guid.NewGuid().ToString();
                    GedcomRecord fam;
                    // Father and mother come from the parent family: its husband, and its first
                    // WIFE only. MotherCode reuses the wife's GUID, which is also her NameCode if
                    // she is saved to Zp_zupuC, so the link holds in either table.
                    if (childOf.TryGetValue(r.Key, out fam))
                    {
                        if (codes.ContainsKey(fam.Husband))
                        {
                            item.FatherCode.Value = codes[fam.Husband];
                            item.Father.Value = records[fam.Husband].Name;
                        }
                        if (fam.Wives.Count > 0 && codes.ContainsKey(fam.Wives[0]))
                        {
                            item.MotherCode.Value = codes[fam.Wives[0]];
                            item.Mother.Value = records[fam.Wives[0]].Name;
                        }
                    }
                    // eras is shared across the loop, so each chain of fathers is worked out once.
                    item.EraNumber.Value = EraNumber(r.Key, records, childOf, eras);
                    item.ZpClassId.Value = zpClassId;
                    item.EditId.Value = 1;
                    item.gDate.Value = DateTime.Now;
                    item.gNameCode.Value = GlobalParams.Instance.UserName;
                    item.gIp.Value = Properties.Settings.Default.DiskVolume;
                    item.WebId.Value = Properties.Settings.Default.PELRERENDefaultWebId;
                    DbReplyZp.UpdateZpzupuA(item, true, 2, true);
                    n++;
                }
                // Each marriage saves the wife with her own GUID as NameCode and the husband's
                // GUID as HusbandCode.
                foreach (KeyValuePair<string, string> m in marriages)
                {
                    ZpzupuC item = DbReplyZp.GetZpzupuCSingle(dtC);
                    item.Name.Value = records[m.Key].Name;
                    item.Birth.Value = records[m.Key].Birth;
                    item.Obiit.Value = records[m.Key].Obiit;
                    item.NameCode.Value = codes[m.Key];
                    item.HusbandCode.Value = codes[m.Value];
                    item.Id.Value = Guid.NewGuid().ToString();
                    // ZpWifeTypeId must parse as an integer, or the catch stops the import at this
                    // point.
                    item.WifeTypeId.Value = int.Parse(GlobalParams.Instance.ZpWifeTypeId);
                    item.ZpClassId.Value = zpClassId;
                    item.EditId.Value = 1;
                    item.gDate.Value = DateTime.Now;
                    DbReplyZp.UpdateZpzupuC(item, true, 2, true);
                    // n counts both persons and wives, so the total matches the number of save
                    // calls made.
                    n++;
                }
                MessageBox.Show("操作成功！共导入 " + n + " 人。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception Exp)
            {
                // Rows saved before a failure are not counted in this message.
                MessageBox.Show("操作失败！\n\n" + Exp.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 世序：无父者为 1，否则父亲世序加 1
        /// </summary>
        private static int EraNumber(string xref, Dictionary<string, GedcomRecord> records, Dictionary<string, GedcomRecord> childOf, Dictionary<string, int> eras)
        {
            int era;
            // Results are memoised in eras, so a person reached through several descendants is
            // resolved once.
            if (eras.TryGetValue(xref, out era))
                return era;
            // Storing 1 before recursing also ends a cycle in the father chain: a person met again
            // returns 1 instead of recursing forever.
            eras[xref] = 1;
            GedcomRecord fam;
            if (childOf.TryGetValue(xref, out fam) && records.ContainsKey(fam.Husband))
                eras[xref] = EraNumber(fam.Husband, records, childOf, eras) + 1;
            return eras[xref];
        }
    }
}
