/*
 * Writes every person of the current family tree to a GEDCOM 5.5.1 file. Persons are loaded from
 * each branch id in allclassId. One pass over them builds FAM records from fathers, wives and
 * children, and collects each person's FAMS and FAMC links along the way. The file then receives
 * the header, the persons' INDI records with those links, the wives' INDI records, the FAM records
 * and the trailer. PersonId, AddIndi and OneLine keep ids and field lines in GEDCOM's one-line
 * form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 导出PGV：把当前族谱（allclassId 的各支派）写成 GEDCOM 文件
    /// </summary>
    public partial class FormGedcom : Form
    {
        public FormGedcom()
        {
            InitializeComponent();
        }

        private void buttonFile_Click(object sender, EventArgs e)
        {
            // The extension is only the user's choice; the content is GEDCOM either way.
            saveFileDialog1.Filter = "PGV文件(*.pgv)|*.pgv|GEDCOM文件(*.ged)|*.ged";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxFile.Text = saveFileDialog1.FileName;
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxFile.Text.Trim()))
            {
                MessageBox.Show("请选择导出文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                //当前族谱的人物（EditId < 32）
                List<ZpzupuA> persons = new List<ZpzupuA>();
                // Empty entries are skipped, so "3,,5," loads branches 3 and 5; a non-numeric
                // entry makes int.Parse throw into the catch.
                foreach (string classId in GlobalParams.Instance.allclassId.Split(','))
                {
                    if (classId.Trim().Length > 0)
                    {
                        persons.AddRange(DbReplyZp.GetZpzupuA(int.Parse(classId.Trim())));
                    }
                }

                //家庭：每位妻子一个 FAM；无妻而有子者一个 FAM
                List<string> famLines = new List<string>();
                // Maps a person id to the FAMS and FAMC lines that are appended to that person's
                // INDI record when the file is written.
                Dictionary<string, List<string>> personFams = new Dictionary<string, List<string>>();
                // Wives are not in persons, so their INDI records are built here and written after
                // the persons' records.
                List<string> wifeLines = new List<string>();
                // famNo runs across all fathers: a first father with two wives gets @F1@ and @F2@,
                // and the next father starts at @F3@.
                int famNo = 0;
                foreach (ZpzupuA father in persons)
                {
                    // Without a NameCode a person cannot be matched by any child's FatherCode, so
                    // he gets no family.
                    if (string.IsNullOrEmpty(father.NameCode.Value))
                        continue;
                    TEntityList<ZpzupuC> wives = DbReplyZp.GetZpzupuC(father.NameCode.Value);
                    // Only children among the loaded persons are found; a child whose FatherCode
                    // points elsewhere gets no FAMC link.
                    List<ZpzupuA> children = persons.FindAll(delegate (ZpzupuA p) { return father.NameCode.Value.Equals(p.FatherCode.Value); });
                    if (wives.Count == 0 && children.Count == 0)
                        continue;

                    // A father with no wives but with children still gets one FAM, holding only
                    // HUSB and CHIL lines.
                    int count = wives.Count > 0 ? wives.Count : 1;
                    string[] famIds = new string[count];
                    for (int i = 0; i < count; i++)
                    {
                        famNo++;
                        famIds[i] = "@F" + famNo + "@";
                        famLines.Add("0 " + famIds[i] + " FAM");
                        famLines.Add("1 HUSB " + PersonId(father));
                        AddFam(personFams, PersonId(father), "1 FAMS " + famIds[i]);
                        if (wives.Count > 0)
                        {
                            string wifeId = "@W" + wives[i].EntityId.Value + "@";
                            famLines.Add("1 WIFE " + wifeId);
                            wifeLines.Add("0 " + wifeId + " INDI");
                            AddIndi(wifeLines, wives[i].Name.Value, wives[i].Birth.Value, wives[i].Obiit.Value);
                            wifeLines.Add("1 FAMS " + famIds[i]);
                        }
                    }
                    foreach (ZpzupuA child in children)
                    {
                        //子女按 MotherCode 归入其母的家庭，否则归入第一个家庭
                        int k = 0;
                        // If several wives match, the last one wins; with no match or no wives, k
                        // stays 0, the first family.
                        for (int i = 0; i < wives.Count; i++)
                        {
                            if (wives[i].NameCode.Value.Equals(child.MotherCode.Value))
                                k = i;
                        }
                        famLines.Add("1 CHIL " + PersonId(child));
                        AddFam(personFams, PersonId(child), "1 FAMC " + famIds[k]);
                    }
                }

                // Overwrites the file; UTF-8 without a byte order mark matches the CHAR UTF-8
                // header line.
                using (StreamWriter sw = new StreamWriter(textBoxFile.Text, false, new UTF8Encoding(false)))
                {
                    sw.WriteLine("0 HEAD");
                    sw.WriteLine("1 GEDC");
                    sw.WriteLine("2 VERS 5.5.1");
                    sw.WriteLine("2 FORM LINEAGE-LINKED");
                    sw.WriteLine("1 CHAR UTF-8");
                    foreach (ZpzupuA p in persons)
                    {
                        List<string> lines = new List<string>();
                        lines.Add("0 " + PersonId(p) + " INDI");
                        AddIndi(lines, p.Name.Value, p.Birth.Value, p.Obiit.Value);
                        if (personFams.ContainsKey(PersonId(p)))
                            lines.AddRange(personFams[PersonId(p)]);
                        foreach (string line in lines)
                            sw.WriteLine(line);
                    }
                    foreach (string line in wifeLines)
                        sw.WriteLine(line);
                    foreach (string line in famLines)
                        sw.WriteLine(line);
                    sw.WriteLine("0 TRLR");
                }
                // The count covers persons only, not the wives written as extra INDI records.
                MessageBox.Show("操作成功！共导出 " + persons.Count + " 人。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception Exp)
            {
                MessageBox.Show("操作失败！\n\n" + Exp.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private static string PersonId(ZpzupuA p)
        {
            // EntityId forms the xref, so a person's INDI id, HUSB and CHIL references and
            // personFams key all agree.
            return "@I" + p.EntityId.Value + "@";
        }

        private static void AddFam(Dictionary<string, List<string>> personFams, string personId, string line)
        {
            // Creates the list on first use so one person can collect several FAMS or FAMC lines.
            if (!personFams.ContainsKey(personId))
                personFams[personId] = new List<string>();
            personFams[personId].Add(line);
        }

        /// <summary>
        /// 姓名、出生、去世
        /// </summary>
        private static void AddIndi(List<string> lines, string name, string birth, string obiit)
        {
            // NAME is always written, empty if the name is null; BIRT and DEAT appear only when a
            // date text exists, copied as it is.
            lines.Add("1 NAME " + OneLine(name));
            if (!string.IsNullOrEmpty(birth))
            {
                lines.Add("1 BIRT");
                lines.Add("2 DATE " + OneLine(birth));
            }
            if (!string.IsNullOrEmpty(obiit))
            {
                lines.Add("1 DEAT");
                lines.Add("2 DATE " + OneLine(obiit));
            }
        }

        private static string OneLine(string text)
        {
            // Null becomes empty, and line breaks become spaces so a value cannot start a new
            // GEDCOM line: a, CR, LF, b gives a, two spaces, b.
            return (text ?? "").Replace("\r", " ").Replace("\n", " ").Trim();
        }
    }
}
