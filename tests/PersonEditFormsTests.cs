/*
 * Drives the person entry form, the lineage query form and the help form, then checks the local
 * database. Each test uses its own class id (71, 72, 73) because all of them share one fixture
 * folder. Genealogy creates that branch and makes it current in GlobalParams before a form opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BriveNex;
using Xunit;
using static DaltaVik.Tests.FormControls;

namespace DaltaVik.Tests
{
    /// <summary>
    /// FormZpAdd, FormKFA and FormHelp driven through their controls, checked in the
    /// local database through DbEngine/DbReplyZp.
    /// </summary>
    public class PersonEditFormsTests : IClassFixture<TempDataFolder>
    {
        public PersonEditFormsTests(TempDataFolder folder)
        {
            folder.Use();
            // Set before every test because GlobalParams is shared with the other test classes.
            GlobalParams.Instance.MaxNumber = 1000;
            GlobalParams.Instance.UserName = "tester";
        }

        /// <summary>
        /// One genealogy per test, made current as FormMDI.GetRole does.
        /// </summary>
        private static void Genealogy(int classId)
        {
            // A top-level branch with empty title, link and logo, written to the local zp_class
            // table.
            ClassDrop genealogy = new ClassDrop();
            genealogy.ClassId.Value = classId;
            genealogy.cName.Value = "张氏族谱";
            genealogy.Title.Value = "";
            genealogy.cOtherUrl.Value = "";
            genealogy.cLogo.Value = "";
            genealogy.cOrder.Value = 1;
            genealogy.cShows.Value = 1;
            genealogy.EditId.Value = 1;
            genealogy.gDate.Value = DateTime.Now;
            DbReply.UpdateClassDrop(genealogy, "zp_class", true, 2, true);
            GlobalParams.Instance.allclassId = classId.ToString();
            GlobalParams.Instance.ZpCurrClassId = classId.ToString();
        }

        [Fact]
        public void ZpAddSavesPersonAndSon()
        {
            const int ClassId = 71;
            Genealogy(ClassId);
            using (FormZpAdd f = new FormZpAdd())
            {
                f.Show();
                // buttonAdd then save stores 张一 as a new person at era 1.
                Click(f, "buttonAdd");
                Ctl<TextBox>(f, "textBoxName").Text = "张一";
                Click(f, "buttonSave");
                // Adding a son after the save creates a child of the saved person. 张二 gets era 2,
                // the father's name and the father's NameCode.
                Click(f, "buttonAddSon");
                Ctl<TextBox>(f, "textBoxName").Text = "张二";
                Click(f, "buttonSave");
            }
            // EditId below 32 leaves out rows marked as deleted, and ordering by EraNumber puts
            // the father first.
            DataTable dt = DbEngine.GetList("select * from zp_zupuA where EditId < 32 and zpClassId=" + ClassId + " order by EraNumber", 2, true).Tables[0];
            TEntityList<ZpzupuA> persons = DbReplyZp.GetZpzupuA(dt);
            Assert.Equal(2, persons.Count);
            Assert.Equal("张一", persons[0].Name.Value);
            Assert.Equal(1, persons[0].EraNumber.Value);
            Assert.Equal("张二", persons[1].Name.Value);
            Assert.Equal(2, persons[1].EraNumber.Value);
            Assert.Equal("张一", persons[1].Father.Value);
            Assert.Equal(persons[0].NameCode.Value, persons[1].FatherCode.Value);
            // One log row per save, so the two saves give 2.
            Assert.Equal(2, DbEngine.GetCount("ZpClassId=" + ClassId, "zp_ZupuLog", 2, true));
        }

        [Fact]
        public void ZpAddRefusesEmptyName()
        {
            const int ClassId = 72;
            Genealogy(ClassId);
            List<string> messages;
            using (FormZpAdd f = new FormZpAdd())
            using (DialogDriver dialogs = new DialogDriver())
            {
                f.Show();
                Click(f, "buttonAdd");
                // A single space counts as an empty name. The save raises exactly one message and
                // stores nobody.
                Ctl<TextBox>(f, "textBoxName").Text = " ";
                Click(f, "buttonSave");
                messages = dialogs.Messages;
            }
            Assert.Equal(new[] { "姓名不能为空！" }, messages.ToArray());
            Assert.Equal(0, DbEngine.GetCount("zpClassId=" + ClassId, "zp_zupuA", 2, true));
        }

        [Fact]
        public void KfaFindsSonLineBackToFather()
        {
            Genealogy(73);
            // Person only builds the entities; they are stored just below. Son S1 is linked to
            // father F1 through FatherCode.
            ZpzupuA father = Person("李父", "F1", "", 1, 73);
            ZpzupuA son = Person("李子", "S1", "F1", 2, 73);
            DbReplyZp.UpdateZpzupuA(father, true, 2, true);
            DbReplyZp.UpdateZpzupuA(son, true, 2, true);
            using (FormKFA f = new FormKFA())
            {
                f.Show();
                Ctl<TextBox>(f, "textBoxName").Text = "李子";
                Click(f, "buttonQuery");
                DataGridView grid = Ctl<DataGridView>(f, "dataGridViewKFA");
                // Querying the son lists his line upward: the son in row 0, then the father in row
                // 1 with the genealogy's name.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("李子", grid.Rows[0].Cells["ColumnName"].Value);
                Assert.Equal("李父", grid.Rows[1].Cells["ColumnName"].Value);
                Assert.Equal("张氏族谱", grid.Rows[1].Cells["ColumncName"].Value);
            }
        }

        [Fact]
        public void HelpLooksUpYearInEraTable()
        {
            // the era table ships with the schema (Qing eras and the Republic)
            using (FormHelp f = new FormHelp())
            {
                f.Show();
                Ctl<TabControl>(f, "tabControlHelp").SelectedTab = Ctl<TabPage>(f, "tabPageEra");
                Ctl<TextBox>(f, "textBoxYear").Text = "1644";
                Click(f, "buttonEra");
                string text = Ctl<Label>(f, "labelEra").Text;
                Assert.Contains("顺治元年", text);
                Assert.Contains("清", text);
                // 1600 lies outside the era table, so the lookup reports nothing found.
                Ctl<TextBox>(f, "textBoxYear").Text = "1600";
                Click(f, "buttonEra");
                Assert.Contains("未找到", Ctl<Label>(f, "labelEra").Text);
            }
        }

        private static ZpzupuA Person(string name, string nameCode, string fatherCode, int eraNumber, int classId)
        {
            // The empty query result supplies the table's full column set. The entity is returned
            // unsaved, and the caller stores it.
            DataTable dt = DbEngine.GetList("select * from zp_zupuA where 1=0", 2, true).Tables[0];
            dt.Rows.Add(dt.NewRow());
            ZpzupuA item = DbReplyZp.GetZpzupuASingle(dt);
            item.Id.Value = Guid.NewGuid().ToString();
            item.Name.Value = name;
            item.NameCode.Value = nameCode;
            item.FatherCode.Value = fatherCode;
            item.EraNumber.Value = eraNumber;
            item.ZpClassId.Value = classId;
            item.EditId.Value = 1;
            return item;
        }
    }
}
