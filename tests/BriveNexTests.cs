/*
 * Tests the BriveNex helpers and the MyPrinter layout engine. The first class checks
 * DataSetHelper.SelectInto, fun.Encrypt and dbTreeViewCtrl on in-memory tables.
 * GenealogyDataFolder writes a small genealogy and a generated 400-person one into a fresh data
 * file through DbReplyZp, and MyPrinterTests shares one such folder across its tests. In those
 * tests, NewPrinter reads the tables back and builds a MyPrinter, then PrintAll or the A3 loop
 * calls DrawDocument once per page until it returns false. The tests check the call count, ink on
 * the first page, and which name codes end up in TreeCode or PageCode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using BriveNex;
using Xunit;

namespace DaltaVik.Tests
{
    public class BriveNexTests
    {
        [Fact]
        public void SelectIntoFiltersSortsAndCuts()
        {
            DataTable source = new DataTable("zp_class");
            source.Columns.Add("ClassId", typeof(int));
            source.Columns.Add("cName", typeof(string));
            source.Columns.Add("cShows", typeof(int));
            source.Rows.Add(1, "甲", 3);
            source.Rows.Add(2, "乙", 1);
            source.Rows.Add(3, "丙", 2);
            source.Rows.Add(4, "丁", 0);

            // The table name and field list are empty. The filter keeps ids 2, 3 and 4, and cShows
            // desc orders them 丙 (2), 乙 (1), 丁 (0). The limit of 2 then cuts 丁.
            DataTable dt = new DataSetHelper().SelectInto("", source, "", "ClassId > 1", "cShows desc", 2);

            // All three source columns carry over when no field list is given.
            Assert.Equal(3, dt.Columns.Count);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("丙", dt.Rows[0]["cName"]);
            Assert.Equal("乙", dt.Rows[1]["cName"]);
            // The source still has its four rows, so SelectInto builds a new table rather than
            // filtering in place.
            Assert.Equal(4, source.Rows.Count);
        }

        [Fact]
        public void EncryptModeOneIsMd5Of32Hex()
        {
            // Mode 1 yields 32 uppercase hex characters. Mode 2 yields the 16 from the middle of
            // that same string (characters 9 to 24), as the two expected values show.
            Assert.Equal("21232F297A57A5A743894A0E4A801FC3", fun.Encrypt("admin", 1));
            Assert.Equal("7A57A5A743894A0E", fun.Encrypt("admin", 2));
        }

        [Fact]
        public void TreeViewBuildsTwoLevelsFromDataView()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("DocClassId", typeof(int));
            dt.Columns.Add("cName", typeof(string));
            dt.Columns.Add("DocId", typeof(string));
            dt.Columns.Add("DocName", typeof(string));
            dt.Rows.Add(1, "家训", "d1", "祖训");
            dt.Rows.Add(1, "家训", "d2", "族规");
            dt.Rows.Add(2, "传记", "d3", "始祖传");

            using (dbTreeViewCtrl tree = new dbTreeViewCtrl())
            {
                // With AutoBuildTree off, setting DataSource and adding a group builds nothing,
                // which the empty Nodes check below relies on. BuildTree must then be called
                // explicitly.
                tree.AutoBuildTree = false;
                // Clears any existing grouping so only the group added below applies.
                tree.RemoveAllGroups();
                tree.SetLeafData("ZpDoc", "DocName", "DocId", 9, 10);
                tree.DataSource = dt.DefaultView;
                // Rows are grouped on DocClassId with cName as the node text: 家训 gets d1 and d2,
                // and 传记 gets d3.
                tree.AddGroup("ZpDocClass", "DocClassId", "cName", "DocClassId", 11, 12);
                Assert.Empty(tree.Nodes);
                tree.BuildTree();

                Assert.Equal(2, tree.Nodes.Count);
                dbTreeNode first = (dbTreeNode)tree.Nodes[0];
                Assert.Equal("ZpDocClass", first.GroupName);
                Assert.Equal("家训", first.Text);
                Assert.Equal(2, first.Nodes.Count);
                // Leaves keep row order, so index 1 under 家训 is d2 (族规).
                dbTreeNode leaf = (dbTreeNode)first.Nodes[1];
                Assert.Equal("ZpDoc", leaf.GroupName);
                Assert.Equal("d2", leaf.Value.ToString());
                Assert.Equal("族规", leaf.Text);
                Assert.Single(tree.Nodes[1].Nodes);
                // After building, the first top-level node is selected.
                Assert.Same(first, tree.SelectedNode);
            }
        }
    }

    /// <summary>A fresh data folder holding a small genealogy: one branch, a father with his wife, two sons and
    /// two grandsons by the elder son; a catalogue, a pedigree (世系表), a hanging-line (mode 43) and a blank-page
    /// print group. A second genealogy (id 2, its own branch) holds 400 persons over 5 generations and one
    /// pedigree group on an A3 frame (99) for each of the print modes 51, 72 and 57.</summary>
    public class GenealogyDataFolder : TempDataFolder
    {
        public GenealogyDataFolder()
        {
            // The base constructor only copies the file. Use must point DataDirectory here before
            // the inserts below run, or they would reach whatever folder was set last.
            Use();
            DbEngine.Add("[classid],[cName],[cParentID],[cOrder],[cShows],[PrintcShows],[PageCode],[EditId],[WebId]", "1,'长房',0,1,1,1,'2',0,0", "zp_class", 2, true);
            AddPerson("A1", "李大", "", "", 1, 1);
            AddPerson("A2", "李二", "A1", "李大", 2, 1);
            AddPerson("S2", "李三", "A1", "李大", 2, 2);
            AddPerson("A3", "李四", "A2", "李二", 3, 1);
            AddPerson("S3", "李五", "A2", "李二", 3, 2);
            // The wife row links to A1 through HusbandCode, the column that NewPrinter's wife
            // query filters on.
            ZpzupuC wife = new ZpzupuC();
            wife.Id.Value = "c1";
            wife.NameCode.Value = "C1";
            wife.Name.Value = "王氏";
            wife.HusbandCode.Value = "A1";
            wife.ZpClassId.Value = 1;
            wife.WifeTypeId.Value = 1;
            DbReplyZp.UpdateZpzupuC(wife, true, 2, true);
            // NewPrinter sorts groups by cshows, so the values 1 to 4 fix the print order. Each
            // test's PrintType filter picks groups by the printType values 2, 5, 4 and 0. Only the
            // catalogue has page number 5.
            AddGroup("g1", "目录", 1, 2, 51, 5);
            AddGroup("g2", "世系", 2, 5, 51, 0);
            AddGroup("g3", "吊线", 3, 4, 43, 0);
            AddGroup("g4", "空白", 4, 0, 51, 0);

            // The second branch has its own classid, so the generated genealogy never mixes into
            // queries for classid 1.
            DbEngine.Add("[classid],[cName],[cParentID],[cOrder],[cShows],[PrintcShows],[PageCode],[EditId],[WebId]", "2,'二房',0,1,1,1,'2',0,0", "zp_class", 2, true);
            // Generation sizes 1, 4, 20, 75, 300; the sons of each generation are spread evenly over the fathers
            // of the one before, in PrintId order.
            int[] sizes = { 1, 4, 20, 75, 300 };
            int first = 0;
            for (int era = 1; era <= sizes.Length; era++)
            {
                // prevSize is the size of the previous generation, and 0 for the root.
                int prevSize = era > 1 ? sizes[era - 2] : 0;
                for (int j = 0; j < sizes[era - 1]; j++)
                {
                    // The fathers are the previous generation's codes, first-prevSize to first-1,
                    // and integer division maps son j onto them. Era 3 example: first is 5 and
                    // prevSize 4, so father = 1 + j*4/20, giving B1 to sons 0-4, B2 to sons 5-9,
                    // and so on up to B4. In era 5 it is 25 + j/4, so each of B25..B99 has four
                    // sons.
                    int father = era > 1 ? first - prevSize + j * prevSize / sizes[era - 1] : -1;
                    // Codes B0..B399 run on across generations, while PrintId restarts at 1 in
                    // each generation. The classId argument 2 puts every person in the second
                    // branch.
                    AddPerson("B" + (first + j), "李" + (first + j), father < 0 ? "" : "B" + father, father < 0 ? "" : "李" + father, era, j + 1, 2);
                }
                // first becomes the code of the next generation's first person: 1, 5, 25, 100 and
                // finally 400.
                first += sizes[era - 1];
            }
            // Frame 99 matches the single frame row that NewPrinter supplies. Each of these groups
            // has its own mode, so a PrintCoreMode filter selects exactly one of them.
            AddGroup("a51", "世系", 1, 5, 51, 0, 2, 99);
            AddGroup("a72", "世系", 2, 5, 72, 0, 2, 99);
            AddGroup("a57", "世系", 3, 5, 57, 0, 2, 99);
        }

        static void AddPerson(string nameCode, string name, string fatherCode, string father, int eraNumber, int printId, int classId = 1)
        {
            ZpzupuA person = new ZpzupuA();
            // The Id is the lowercased name code, for example "a1" for A1, so ids are unique
            // wherever name codes are.
            person.Id.Value = nameCode.ToLower();
            person.NameCode.Value = nameCode;
            person.Name.Value = name;
            person.FatherCode.Value = fatherCode;
            person.Father.Value = father;
            person.EraNumber.Value = eraNumber;
            person.FamilyId.Value = 100;
            person.PrintId.Value = printId;
            person.ZpClassId.Value = classId;
            // Only A1 carries a wife name, matching the single wife row added in the constructor.
            if (nameCode == "A1") person.Wife.Value = "王氏";
            DbReplyZp.UpdateZpzupuA(person, true, 2, true);
        }

        static void AddGroup(string id, string cName, int cShows, int printType, int printMode, int pageNumber, int classId = 1, int printFrame = 0)
        {
            ZpPrintGroup group = new ZpPrintGroup();
            group.Id.Value = id;
            group.cName.Value = cName;
            group.cShows.Value = cShows;
            group.PrintType.Value = printType;
            group.PrintCoreMode.Value = printMode;
            group.ClassId.Value = classId;
            group.ZpClassId.Value = classId;
            group.PrintFrame.Value = printFrame;
            // Every group gets the same page and counter settings; only the id, name, order, type,
            // mode, page number, branch and frame vary.
            group.IsNPage.Value = 1;
            group.PageNumber.Value = pageNumber;
            group.EmptyPageNumber.Value = 2;
            group.IntA.Value = 1;
            DbReplyZp.UpdateZpPrintGroup(group, true, 2, true);
        }
    }

    public class MyPrinterTests : IClassFixture<GenealogyDataFolder>
    {
        /// <summary>
        /// Re-points DataDirectory before every test, since another fixture may have moved it.
        /// </summary>
        public MyPrinterTests(GenealogyDataFolder folder) { folder.Use(); }

        /// <summary>Builds the printer the way FormPrintImg does: tables read from the local file with the form's
        /// queries, the print-mode and frame lists of its XML files, and the positional settings, for genealogy
        /// <paramref name="classId"/> on paper <paramref name="paperWidth"/> wide (827 is A4 portrait, 1654 an A3 sheet).</summary>
        static MyPrinter NewPrinter(string groupWhere, int classId = 1, int paperWidth = 827)
        {
            // Each query keeps only rows with EditId below 32, which leaves soft-deleted rows out;
            // the print-group query uses the stricter editid < 16.
            DataTable dtCAll = DbEngine.GetList("select * from zp_class where EditId < 32 and classid in (" + classId + ") order by PrintcShows", DbEngine.EntMode.SERVER_MODE).Tables[0];
            // Persons are joined to their branch's print order and their family type, and sorted
            // by branch print order and then PrintId.
            DataTable dtp = DbEngine.GetList("select zp_zupuA.*,zp_class.PrintcShows as cShows,zp_familytype.cname as Familytype,zp_familytype.cShows as PcShows from (( Zp_zupuA " +
                "LEFT OUTER JOIN zp_class ON Zp_zupuA.zpClassID = zp_class.ClassId ) LEFT OUTER JOIN zp_familytype ON Zp_zupuA.familyID = zp_familytype.ClassId ) " +
                "where zp_zupuA.EditId < 32 and zp_zupuA.zpClassId in(" + classId + ") order by zp_class.PrintcShows,zp_zupuA.printId", DbEngine.EntMode.SERVER_MODE).Tables[0];
            DataTable dtW = DbEngine.GetList("select Zp_zupuC.*,zp_wifetype.cShows,zp_wifetype.cname as wifetype from Zp_zupuC LEFT OUTER JOIN zp_wifetype ON Zp_zupuC.wifetypeID = zp_wifetype.ClassId " +
                "where Zp_zupuC.editId < 32 and Zp_zupuC.husbandcode in (select zp_zupuA.namecode from zp_zupuA where zp_zupuA.editid < 32 and zp_zupuA.zpclassId in (" + classId + "))", DbEngine.EntMode.SERVER_MODE).Tables[0];
            DataTable dtImg = DbEngine.GetList("select * from Zp_img where editId < 32 and namecode in (select namecode from zp_zupuA where editid < 32 and zpclassId in (" + classId + "))", DbEngine.EntMode.SERVER_MODE).Tables[0];
            DataTable dtEra = DbEngine.GetList("select * from zp_era where editid < 32 and zpclassid in (" + classId + ")", DbEngine.EntMode.SERVER_MODE).Tables[0];
            DataTable dtMan = DbEngine.GetList("select * from Degree_class where EditId < 32", DbEngine.EntMode.SERVER_MODE).Tables[0];
            // groupWhere is appended as raw SQL after the classid test, so every caller passes it
            // starting with " and ".
            DataTable dtgroup = DbEngine.GetList("select * from print_group where editid < 16 and ZpClassId=" + classId + groupWhere + " order by cshows", DbEngine.EntMode.SERVER_MODE, true).Tables[0];

            DataTable dtpf = new DataTable();
            dtpf.Columns.Add("classid", typeof(int));
            dtpf.Columns.Add("cParentId", typeof(int));
            // One frame row, id 99, which is the PrintFrame of the A3 groups.
            dtpf.Rows.Add(99, 12);
            DataTable dtpmo = new DataTable();
            dtpmo.Columns.Add("classid", typeof(int));
            dtpmo.Columns.Add("BoxNumber");
            dtpmo.Columns.Add("IsXML");
            // One row for each of the four modes the data folder's groups use: 51, 43, 72 and 57.
            dtpmo.Rows.Add(51, "5", "0");
            dtpmo.Rows.Add(43, "4", "1");
            dtpmo.Rows.Add(72, "5", "0");
            dtpmo.Rows.Add(57, "5", "0");

            // Every slot starts as "0" so none is null, and only the listed indices get other
            // values.
            string[] s = new string[161];
            for (int i = 0; i < s.Length; i++) s[i] = "0";
            s[0] = "1"; s[1] = "李氏族谱"; s[10] = "51"; s[11] = "5"; s[12] = "1"; s[17] = "1"; s[19] = "20"; s[20] = "1"; s[23] = "1";
            s[31] = "10"; s[33] = "1"; s[36] = "1"; s[43] = "1"; s[67] = "1"; s[80] = "1"; s[91] = "10"; s[92] = "5"; s[94] = "5";
            s[98] = "目录"; s[99] = "…"; s[101] = "1"; s[102] = "1"; s[103] = "1"; s[104] = "1"; s[106] = "世系图"; s[107] = "世传谱"; s[108] = "检索";
            s[111] = "1"; s[112] = "1"; s[113] = "1"; s[115] = "10"; s[116] = "5"; s[126] = "20"; s[128] = "1"; s[129] = "1";
            s[145] = "4"; s[146] = "5"; s[147] = "2"; s[149] = "1"; s[159] = "15"; s[160] = "15";
            string[] isFont = new string[31];
            Font[] fonts = new Font[31];
            // All 31 fonts are the same 12-point 宋体 and all 37 colours are black, so anything
            // drawn darkens the page.
            for (int i = 0; i < 31; i++) { isFont[i] = "0"; fonts[i] = new Font("宋体", 12); }
            Color[] colors = new Color[37];
            for (int i = 0; i < colors.Length; i++) colors[i] = Color.Black;

            PrintDocument doc = new PrintDocument();
            // A width above 827 names the paper A3, otherwise A4. The height stays 1169 either
            // way, with margins of 50 on every side.
            doc.DefaultPageSettings.PaperSize = new PaperSize(paperWidth > 827 ? "A3" : "A4", paperWidth, 1169);
            doc.DefaultPageSettings.Margins = new Margins(50, 50, 50, 50);
            // One empty table fills all four of these slots.
            DataTable empty = new DataTable();
            // dtp goes in twice, the first time through Copy, so the two arguments are separate
            // tables holding the same rows.
            return new MyPrinter(doc, dtpf, dtpmo, dtp.Copy(), dtp, dtCAll, dtW, dtEra, dtImg, empty, empty, empty, empty, dtgroup, dtMan, s, isFont, fonts, colors);
        }

        /// <summary>Calls DrawDocument page by page as the PrintPage handler does, until it returns false;
        /// returns the number of calls and whether the first page has ink on it.</summary>
        static int PrintAll(MyPrinter mp, out bool firstPageInked)
        {
            firstPageInked = false;
            int calls = 0;
            bool more = true;
            // The cap of 20 calls stops a printer that never returns false; the assert below then
            // fails the test instead of letting it hang.
            while (more && calls < 20)
            {
                // A new white A4-sized bitmap on each call stands for a fresh page.
                using (Bitmap bmp = new Bitmap(827, 1169))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    // A true result asks for another call.
                    more = mp.DrawDocument(g);
                    calls++;
                    if (calls == 1)
                        firstPageInked = Inked(bmp);
                }
            }
            Assert.False(more);
            return calls;
        }

        static bool Inked(Bitmap bmp)
        {
            // Every second pixel in each direction is sampled. A red channel below 128 on the
            // white background counts as ink, which is enough because everything is drawn in
            // black.
            for (int y = 0; y < bmp.Height; y += 2)
                for (int x = 0; x < bmp.Width; x += 2)
                    if (bmp.GetPixel(x, y).R < 128) return true;
            return false;
        }

        [Fact]
        public void PedigreeGroupPrintsItsPageAndEnds()
        {
            MyPrinter mp = NewPrinter(" and PrintType=5");
            bool inked;
            int calls = PrintAll(mp, out inked);
            Assert.True(inked);
            // Two calls: the first returns true and the second returns false.
            Assert.Equal(2, calls);
        }

        [Fact]
        public void CatalogueGroupPrintsItsPageAndRecordsWhereItStarts()
        {
            MyPrinter mp = NewPrinter(" and PrintType in (2,5)");
            bool inked;
            int calls = PrintAll(mp, out inked);
            Assert.True(inked);
            // With the catalogue ahead of the pedigree, printing takes one more call than the
            // pedigree alone.
            Assert.Equal(3, calls);
            // "5" is the page number given to the catalogue group.
            Assert.Equal("5", mp.CatalogPageNumber);
        }

        [Fact]
        public void HangingLineGroupPrintsTheMembersOfLaterRows()
        {
            MyPrinter mp = NewPrinter(" and PrintType=4");
            bool inked;
            PrintAll(mp, out inked);
            List<string> printed = new List<string>();
            // S2 and S3 are the second sons (PrintId 2) of A1 and A2.
            foreach (ZpPrintPage p in mp.TreeCode) printed.Add(p.NameCode.Value);
            Assert.Contains("S2", printed);
            Assert.Contains("S3", printed);
        }

        [Fact]
        public void BlankPageGroupAsLastGroupEndsWithoutError()
        {
            // cShows puts the pedigree (2) before the blank group (4), so the blank group prints
            // last.
            MyPrinter mp = NewPrinter(" and PrintType in (0,5)");
            using (UiDriver ui = new UiDriver())
            {
                bool inked;
                PrintAll(mp, out inked);
                // No message may be recorded while the groups print.
                Assert.Empty(ui.Messages);
            }
        }

        /// <summary>On an A3 frame a row that does not fit on the first half is laid out again on the second
        /// half; it used to be skipped there, so one person per sheet never printed.</summary>
        [Theory]
        [InlineData(51)]
        [InlineData(72)]
        [InlineData(57)]
        public void A3PedigreePrintsEveryPersonOnce(int printMode)
        {
            // Branch 2 at A3 width, filtered by mode so that only one of the three A3 groups
            // prints.
            MyPrinter mp = NewPrinter(" and PrintCoreMode=" + printMode, 2, 1654);
            int calls = 0;
            bool more = true;
            // One A3-sized bitmap is reused for every page and cleared before each call.
            using (Bitmap bmp = new Bitmap(1654, 1169))
            {
                while (more)
                {
                    // The cap of 300 calls turns a printer that never finishes into a test
                    // failure.
                    Assert.True(calls < 300, "still printing after 300 pages");
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        more = mp.DrawDocument(g);
                        calls++;
                    }
                }
            }
            Dictionary<string, int> printed = new Dictionary<string, int>();
            foreach (ZpPrintPage p in mp.PageCode)
            {
                int n;
                // A missing code leaves n at 0, so its first appearance counts as 1.
                printed.TryGetValue(p.NameCode.Value, out n);
                printed[p.NameCode.Value] = n + 1;
            }
            List<string> wrong = new List<string>();
            for (int i = 0; i < 400; i++)
            {
                int n;
                printed.TryGetValue("B" + i, out n);
                // Each of B0..B399 must appear exactly once; misses show as "B17×0" and repeats as
                // "B17×2".
                if (n != 1) wrong.Add("B" + i + "×" + n);
            }
            Assert.True(wrong.Count == 0, "mode " + printMode + ", " + calls + " pages, not printed exactly once: " + string.Join(" ", wrong));
        }
    }
}
