/*
 * Tests the genealogy export, the genealogy import and the spreadsheet import through their forms.
 * Each test writes its input file into the temp folder, runs the form through Drive, and checks
 * both the shown messages and the stored rows. Each test gets its own TempDataFolder, created by
 * the field initialiser and removed in Dispose, so branches 1 and 2 are seeded fresh every time.
 * Persons come from an empty row of the real table so every column exists. The .xlsx file is
 * assembled by hand as a zip of minimal spreadsheet parts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BriveNex;
using Xunit;
using static DaltaVik.Tests.FormControls;

namespace DaltaVik.Tests
{
    /// <summary>
    /// 导出PGV, PGV导入 and Excel导入, driven through their forms.
    /// </summary>
    public class ImportExportFormsTests : IDisposable
    {
        /// <summary>
        /// Created once per test instance, so no test sees another's rows; Dispose below releases
        /// it.
        /// </summary>
        private readonly TempDataFolder folder = new TempDataFolder();
        private readonly string dir;

        public ImportExportFormsTests()
        {
            folder.Use();
            dir = folder.Dir;
            // The branch combo boxes of the forms offer the branches in this list, which is why
            // both seeded ids appear here.
            GlobalParams.Instance.allclassId = "1,2";
            DbEngine.Add("[classid],[cName],[cParentID],[cOrder],[cShows],[EditId]", "1,'甲支',0,1,1,0", "zp_class", 2, true);
            DbEngine.Add("[classid],[cName],[cParentID],[cOrder],[cShows],[EditId]", "2,'乙支',0,1,2,0", "zp_class", 2, true);
        }

        public void Dispose()
        {
            folder.Dispose();
        }

        [Fact]
        public void ExportedGenealogyImportsIntoAnEmptyBranch()
        {
            ZpzupuA father = AddPerson("王大", "", 1);
            AddPerson("王一", father.NameCode.Value, 1);
            AddPerson("王二", father.NameCode.Value, 1);
            AddWife("李氏", father.NameCode.Value, 1);
            string file = Path.Combine(dir, "wang.pgv");

            // Export writes the file named in the text box and must raise exactly one message box.
            List<string> shown = Drive(new FormGedcom(), f => { Set(f, "textBoxFile", file); Click(f, "buttonExport"); });
            Assert.Contains("操作成功", shown.Single());
            // "0 HEAD" is the header record every GEDCOM file starts with.
            Assert.StartsWith("0 HEAD", File.ReadAllText(file));

            // Import goes into branch 2, which holds nobody yet, so everything found there
            // afterwards came from the file.
            shown = Drive(new FormGedcomToXml(), f => { Branch(f, 2); Set(f, "textBoxFile", file); Click(f, "buttonImport"); });
            Assert.Contains("操作成功", shown.Single());

            List<ZpzupuA> imported = DbReplyZp.GetZpzupuA(2).ToList();
            Assert.Equal(new[] { "王一", "王二", "王大" }, imported.Select(p => p.Name.Value).OrderBy(n => n).ToArray());
            ZpzupuA newFather = imported.Single(p => p.Name.Value == "王大");
            // Import gives the persons new NameCodes rather than reusing the exported ones. The
            // links are rebuilt on the new codes: the father has no father, both sons point to
            // him, and the wife hangs on his new code.
            Assert.NotEqual(father.NameCode.Value, newFather.NameCode.Value);
            Assert.Equal("", newFather.FatherCode.Value);
            Assert.All(imported.Where(p => p != newFather), p => Assert.Equal(newFather.NameCode.Value, p.FatherCode.Value));
            Assert.Equal("李氏", DbReplyZp.GetZpzupuC(newFather.NameCode.Value).Single().Name.Value);
        }

        [Fact]
        public void ExcelSheetOfTwoPersonsImported()
        {
            string file = Path.Combine(dir, "two.xlsx");
            // A header row and two persons. "3" and "1900" parse as integers and become numeric
            // cells, while names stay text.
            WriteXlsx(file, new[] { "Name", "EraNumber", "Birth" }, new[] { "赵甲", "3", "1900" }, new[] { "赵乙", "4", "1930" });

            List<string> shown = Drive(new FormExcelTo(), f => { Branch(f, 1); Set(f, "textBoxFile", file); Click(f, "buttonImport"); });
            Assert.Contains("共导入 2 人", shown.Single());

            // Sorted by EraNumber, so 赵甲 (3) comes before 赵乙 (4).
            List<ZpzupuA> imported = DbReplyZp.GetZpzupuA(1).OrderBy(p => p.EraNumber.Value).ToList();
            Assert.Equal(new[] { "赵甲", "赵乙" }, imported.Select(p => p.Name.Value).ToArray());
            Assert.Equal(new[] { 3, 4 }, imported.Select(p => p.EraNumber.Value).ToArray());
            // Birth was written as a number but comes back as the text "1930".
            Assert.Equal("1930", imported[1].Birth.Value);
            Assert.NotEqual(imported[0].NameCode.Value, imported[1].NameCode.Value);
        }

        [Fact]
        public void TextFileRefusedByGedcomImport()
        {
            string file = Path.Combine(dir, "note.txt");
            // Text without any GEDCOM records; the import must refuse it with a message and store
            // nobody in branch 2.
            File.WriteAllText(file, "这不是族谱文件\n只是几行字\n");

            List<string> shown = Drive(new FormGedcomToXml(), f => { Branch(f, 2); Set(f, "textBoxFile", file); Click(f, "buttonImport"); });

            Assert.Contains("不是GEDCOM", shown.Single());
            Assert.Empty(DbReplyZp.GetZpzupuA(2));
        }

        // ---- data made through the program's own code ----

        private static ZpzupuA AddPerson(string name, string fatherCode, int classId)
        {
            // The "where 1=0" query returns no rows but the table's full column set. One new row
            // then lets GetZpzupuASingle build an entity with every column present.
            DataTable dt = DbEngine.GetList("select * from Zp_zupuA where 1=0", 2, true).Tables[0];
            dt.Rows.Add(dt.NewRow());
            ZpzupuA p = DbReplyZp.GetZpzupuASingle(dt);
            p.Name.Value = name;
            // Codes are random GUIDs, so callers learn a person's NameCode only from the returned
            // entity.
            p.NameCode.Value = Guid.NewGuid().ToString();
            p.Id.Value = Guid.NewGuid().ToString();
            p.FatherCode.Value = fatherCode;
            p.ZpClassId.Value = classId;
            p.EditId.Value = 1;
            DbReplyZp.UpdateZpzupuA(p, true, 2, true);
            return p;
        }

        private static void AddWife(string name, string husbandCode, int classId)
        {
            DataTable dt = DbEngine.GetList("select * from Zp_zupuC where 1=0", 2, true).Tables[0];
            dt.Rows.Add(dt.NewRow());
            ZpzupuC w = DbReplyZp.GetZpzupuCSingle(dt);
            w.Name.Value = name;
            w.NameCode.Value = Guid.NewGuid().ToString();
            w.Id.Value = Guid.NewGuid().ToString();
            w.HusbandCode.Value = husbandCode;
            w.ZpClassId.Value = classId;
            w.EditId.Value = 1;
            DbReplyZp.UpdateZpzupuC(w, true, 2, true);
        }

        // ---- driving a form as a person would ----

        /// <summary>
        /// Shows the form, runs the steps, and returns the texts of the message boxes that came up
        /// meanwhile (each is closed as soon as it shows).
        /// </summary>
        private static List<string> Drive(Form form, Action<Form> steps)
        {
            using (DialogDriver dialogs = new DialogDriver())
            {
                try
                {
                    // DoEvents after Show lets the load-time handlers run before the steps touch
                    // the controls.
                    form.Show();
                    Application.DoEvents();
                    steps(form);
                }
                finally
                {
                    // Closing in finally means a failing step never leaves the form open for the
                    // next test. Messages is read after the close, so boxes raised while closing
                    // are counted too.
                    form.Close();
                }
                return dialogs.Messages;
            }
        }

        private static void Branch(Form f, int classId)
        {
            ComboBox combo = Ctl<ComboBox>(f, "comboBoxZpClass");
            combo.SelectedValue = classId.ToString();
            // Fails the test at once if the combo does not take the given branch.
            Assert.Equal(classId.ToString(), combo.SelectedValue);
        }

        // ---- a minimal .xlsx: one sheet of inline strings (numbers as numbers) ----

        private static void WriteXlsx(string file, params string[][] rows)
        {
            // Writes the five parts a reader needs: content types, package relations, workbook,
            // workbook relations and one sheet.
            using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
            {
                Entry(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Entry(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Entry(zip, "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Entry(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                StringBuilder sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
                for (int r = 0; r < rows.Length; r++)
                {
                    sheet.Append("<row r=\"" + (r + 1) + "\">");
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        // The column letter is 'A' plus the index and the row is 1-based, so the
                        // row index 1, column 1 cell "3" becomes B2 with <v>3</v>. Only 26 columns
                        // fit this scheme.
                        string cell = (char)('A' + c) + (r + 1).ToString();
                        int number;
                        if (int.TryParse(rows[r][c], out number))
                            sheet.Append("<c r=\"" + cell + "\"><v>" + number + "</v></c>");
                        else
                            sheet.Append("<c r=\"" + cell + "\" t=\"inlineStr\"><is><t>" + rows[r][c] + "</t></is></c>");
                    }
                    sheet.Append("</row>");
                }
                sheet.Append("</sheetData></worksheet>");
                Entry(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static void Entry(ZipArchive zip, string name, string xml)
        {
            // UTF-8 without a byte-order mark, and each part gets the same XML declaration in
            // front.
            using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
            {
                w.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + xml);
            }
        }
    }
}
