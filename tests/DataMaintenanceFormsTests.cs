/*
 * Drives the data-maintenance forms as a user would and checks what they store. Each test seeds a
 * branch, its persons and wives through the program's own data calls, then sets the GlobalParams
 * fields the form reads. It shows the form, sets controls, clicks buttons and reads the stored
 * rows back. Message boxes raised by a click are caught by DialogDriver, whose Messages the tests
 * assert on. GlobalParams is one shared instance, so each test sets its own allclassId and current
 * branch before opening a form.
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
    /// The data-maintenance forms, driven through their controls under xvfb. The class
    /// has one fresh data folder; each test works in branch ids of its own.
    /// </summary>
    public class DataMaintenanceFormsTests : IClassFixture<TempDataFolder>
    {
        /// <summary>
        /// xUnit builds a new instance for every test while the fixture folder stays shared, so
        /// this runs before each test. IsWeb true, role 1 and SysUser 1 are the baseline that
        /// single tests change (FormToolWebStepsOffWhenNotOnline, BatchDeleteTwoThenRestoreOne),
        /// and this resets them for the next test.
        /// </summary>
        public DataMaintenanceFormsTests(TempDataFolder folder)
        {
            folder.Use();
            GlobalParams.Instance.IsWeb = true;
            GlobalParams.Instance.ZpUserRole = 1;
            GlobalParams.Instance.SysUser = 1;
        }

        [Fact]
        public void FormToolDownloadsGenealogyFromWeb()
        {
            // The helpers' last argument is the local flag. False seeds the branch and person on
            // the web side, so the local file starts without them and only buttonDown can bring
            // them in.
            AddClass(801, "下载支", false);
            AddPerson("t8-web-1", "张下载", "", 801, 1, false);
            DbEngine.Add("[NameCode],[classid],[EditId],[gDate]", "'t8-web-1',801,1,getdate()", "zp_img", 2, false);
            GlobalParams.Instance.allclassId = "801";
            GlobalParams.Instance.ZpCurrClassId = "801";

            using (FormTool f = new FormTool())
            {
                f.Show();
                Ctl<Button>(f, "buttonDown").PerformClick();
                // The result box reports the count of new rows per table; one person was seeded,
                // so [1] is expected.
                Assert.Contains("ZupuA表新添[1]条", Ctl<TextBox>(f, "textBoxResult").Text);
            }
            Assert.Equal("张下载", DbEngine.GetFieldValue("Name", "NameCode='t8-web-1'", "zp_zupuA", 2, true));
            Assert.Equal(1, DbEngine.GetCount("NameCode='t8-web-1'", "zp_img", 2, true));
        }

        [Fact]
        public void FormToolBringsTheUsersWebGenealogyAndRightsIntoTheLocalFile()
        {
            // Branch 862 is a child of 861 (cParentId 861, WebId 861), and only the root 861 is
            // tied to the user in zp_UserClass. The test expects the button to bring in the child
            // as well.
            AddClass(861, "张氏宗谱", false);
            ClassDrop branch = new ClassDrop();
            branch.ClassId.Value = 862;
            branch.cName.Value = "长房";
            branch.cParentId.Value = 861;
            branch.cOrder.Value = 2;
            branch.cShows.Value = 1;
            branch.EditId.Value = 1;
            branch.WebId.Value = 861;
            branch.gDate.Value = DateTime.Now;
            DbReply.UpdateClassDrop(branch, "zp_Class", true, 2, false);
            DbEngine.Add("[MemberId],[classid],[RoleId],[MaxNumber],[EditId],[gDate]", "'t8-lisi',861,3,3000,1,getdate()", "zp_UserClass", 2, false);
            GlobalParams.Instance.UserMemberId = "t8-lisi";
            // UserMemberId is the only link between the current user and branch 861, and
            // allclassId is "0", so no branch list is handed to the form in advance.
            GlobalParams.Instance.allclassId = "0";

            using (FormTool f = new FormTool())
            {
                f.Show();
                Ctl<Button>(f, "buttonZpClass").PerformClick();
            }
            Assert.Equal("长房", DbEngine.GetFieldValue("cName", "classid=862", "zp_class", 2, true));
            Assert.Equal("张氏宗谱", DbEngine.GetFieldValue("cName", "classid=861", "zp_class", 2, true));
            Assert.Equal("3000", DbEngine.GetFieldValue("MaxNumber", "MemberId='t8-lisi' and classid=861", "zp_UserClass", 2, true));
        }

        [Fact]
        public void FormToolWebStepsOffWhenNotOnline()
        {
            // The constructor sets IsWeb back to true for the next test.
            GlobalParams.Instance.IsWeb = false;
            using (FormTool f = new FormTool())
            {
                f.Show();
                Assert.False(Ctl<Button>(f, "buttonDown").Enabled);
                Assert.False(Ctl<Button>(f, "buttonUp").Enabled);
            }
        }

        [Fact]
        public void FormZpClassIdMovesPersonWithSonAndWife()
        {
            AddClass(811, "长房", true);
            AddClass(812, "二房", true);
            AddPerson("t8-mv-a", "李父", "", 811, 1, true);
            AddPerson("t8-mv-b", "李子", "t8-mv-a", 811, 2, true);
            AddPerson("t8-mv-c", "李他", "", 811, 1, true);
            // The wife is stored in zp_zupuC, not zp_zupuA, but belongs to t8-mv-a through
            // HusbandCode.
            AddWife("t8-mv-w", "王氏", "t8-mv-a", 811);
            GlobalParams.Instance.allclassId = "811,812";

            using (DialogDriver d = new DialogDriver())
            using (FormZpClassId f = new FormZpClassId())
            {
                f.Show();
                Ctl<ComboBox>(f, "comboBoxZpClass").SelectedValue = "811";
                // The form takes the selected person from the grid's current cell, which SelectRow
                // sets.
                SelectRow(Ctl<DataGridView>(f, "dataGridViewZupu"), "t8-mv-a");
                Ctl<CheckBox>(f, "checkBoxFamily").Checked = true;
                Ctl<ComboBox>(f, "comboBoxZpClassTo").SelectedValue = "812";
                Ctl<Button>(f, "buttonOk").PerformClick();
                Assert.Contains("操作成功！共变更[2]人。", d.Messages);
            }
            Assert.Equal("812", Field("zpClassId", "NameCode='t8-mv-a'"));
            Assert.Equal("812", Field("zpClassId", "NameCode='t8-mv-b'"));
            Assert.Equal("811", Field("zpClassId", "NameCode='t8-mv-c'"));
            Assert.Equal("812", DbEngine.GetFieldValue("ZpClassId", "NameCode='t8-mv-w'", "zp_zupuC", 2, true));
        }

        [Fact]
        public void FormEraNumberShiftsBranchByOne()
        {
            AddClass(821, "世序支", true);
            AddPerson("t8-era-a", "赵一", "", 821, 1, true);
            AddPerson("t8-era-b", "赵二", "t8-era-a", 821, 2, true);
            GlobalParams.Instance.allclassId = "821";

            using (DialogDriver d = new DialogDriver())
            using (FormEraNumber f = new FormEraNumber())
            {
                f.Show();
                Ctl<ComboBox>(f, "comboBoxZpClass").SelectedValue = "821";
                // The branch radio button applies the shift to the whole branch, so both persons
                // change. With a step of 1, era 1 becomes 2 and era 2 becomes 3.
                Ctl<RadioButton>(f, "radioButtonClass").Checked = true;
                Ctl<NumericUpDown>(f, "numericUpDownNumber").Value = 1;
                Ctl<Button>(f, "buttonOk").PerformClick();
            }
            Assert.Equal("2", Field("EraNumber", "NameCode='t8-era-a'"));
            Assert.Equal("3", Field("EraNumber", "NameCode='t8-era-b'"));
        }

        [Fact]
        public void BatchDeleteTwoThenRestoreOne()
        {
            AddClass(831, "删除支", true);
            AddPerson("t8-del-a", "孙甲", "", 831, 1, true);
            AddPerson("t8-del-b", "孙乙", "", 831, 1, true);
            AddPerson("t8-del-c", "孙丙", "", 831, 1, true);
            AddWife("t8-del-w", "钱氏", "t8-del-a", 831);
            GlobalParams.Instance.allclassId = "831";

            using (DialogDriver d = new DialogDriver())
            {
                using (FormDelZupu f = new FormDelZupu())
                {
                    f.Show();
                    Ctl<ComboBox>(f, "comboBoxZpClass").SelectedValue = "831";
                    DataGridView grid = Ctl<DataGridView>(f, "dataGridViewZupu");
                    Check(grid, "t8-del-a");
                    Check(grid, "t8-del-b");
                    // Without editing rights nothing is deleted.
                    Ctl<Button>(f, "buttonDel").PerformClick();
                    Assert.Equal("1", Field("EditId", "NameCode='t8-del-a'"));
                    // Role 16 carries editing rights. The second click marks both checked persons
                    // with EditId 32 and leaves c at 1.
                    GlobalParams.Instance.ZpUserRole = 16;
                    Ctl<Button>(f, "buttonDel").PerformClick();
                }
                Assert.Equal("32", Field("EditId", "NameCode='t8-del-a'"));
                Assert.Equal("32", Field("EditId", "NameCode='t8-del-b'"));
                Assert.Equal("1", Field("EditId", "NameCode='t8-del-c'"));
                // Deleting a person also marks that person's wife, although she was never checked.
                Assert.Equal("32", DbEngine.GetFieldValue("EditId", "NameCode='t8-del-w'", "zp_zupuC", 2, true));

                using (FormReDelZupu f = new FormReDelZupu())
                {
                    f.Show();
                    DataGridView grid = Ctl<DataGridView>(f, "dataGridViewZupu");
                    // The restore form lists exactly the two marked persons. The marked wife gets
                    // no row of her own and c is not listed.
                    Assert.Equal(2, grid.Rows.Count);
                    Check(grid, "t8-del-a");
                    // Restoring a sets a and its wife back to EditId 1, while b stays marked at
                    // 32.
                    Ctl<Button>(f, "buttonReDel").PerformClick();
                }
            }
            Assert.Equal("1", Field("EditId", "NameCode='t8-del-a'"));
            Assert.Equal("32", Field("EditId", "NameCode='t8-del-b'"));
            Assert.Equal("1", DbEngine.GetFieldValue("EditId", "NameCode='t8-del-w'", "zp_zupuC", 2, true));
        }

        [Fact]
        public void FormReplaceReplacesWordInField()
        {
            AddClass(841, "替换支", true);
            AddPerson("t8-rep-a", "周甲", "", 841, 1, true);
            AddPerson("t8-rep-b", "周乙", "", 841, 1, true);
            // Only a's memo contains the search word. The untouched b shows that rows without a
            // match are left alone.
            SetText("HangMemo", "居于老屋村，迁新村", "t8-rep-a");
            SetText("HangMemo", "居于河口", "t8-rep-b");
            GlobalParams.Instance.allclassId = "841";

            using (DialogDriver d = new DialogDriver())
            using (FormReplace f = new FormReplace())
            {
                f.Show();
                Ctl<ComboBox>(f, "comboBoxField").SelectedValue = "HangMemo";
                Ctl<TextBox>(f, "textBoxFind").Text = "老屋";
                Ctl<TextBox>(f, "textBoxReplace").Text = "新屋";
                Ctl<Button>(f, "buttonReplace").PerformClick();
            }
            // Only the matched substring changes. The "新村" already present in the same text stays
            // as it was.
            Assert.Equal("居于新屋村，迁新村", Field("HangMemo", "NameCode='t8-rep-a'"));
            Assert.Equal("居于河口", Field("HangMemo", "NameCode='t8-rep-b'"));
        }

        [Fact]
        public void FormPrintShowsSavesNewOrder()
        {
            AddClass(851, "印序支", true);
            AddPerson("t8-ps-a", "吴甲", "", 851, 1, true);
            AddPerson("t8-ps-b", "吴乙", "", 851, 1, true);
            AddPerson("t8-ps-c", "吴丙", "t8-ps-a", 851, 2, true);
            GlobalParams.Instance.allclassId = "851";

            // Runs when the FormNewPrintShows dialog opens from buttonOk. It gives a print order 2
            // and every other listed row order 1, then saves.
            Action<Form> reorder = nf =>
            {
                DataGridView grid = Ctl<DataGridView>(nf, "dataGridViewRoles");
                foreach (DataGridViewRow row in grid.Rows)
                {
                    string id = row.Cells["ColumnID"].Value.ToString();
                    // Rows are matched through the ColumnID cell, which holds the NameCode here.
                    row.Cells["ColumnNewRoleId"].Value = id == "t8-ps-a" ? "2" : "1";
                }
                Ctl<Button>(nf, "buttonSave").PerformClick();
            };
            using (DialogDriver d = new DialogDriver("FormNewPrintShows", reorder))
            using (FormPrintShows f = new FormPrintShows())
            {
                f.Show();
                Ctl<ComboBox>(f, "comboBoxZpClass").SelectedValue = "851";
                Ctl<Button>(f, "buttonOk").PerformClick();
                Assert.Contains("操作成功！", d.Messages);
            }
            // Running the form also makes the chosen branch the current ZpClassId in GlobalParams.
            Assert.Equal("851", GlobalParams.Instance.ZpClassId);
            Assert.Equal("2", Field("PrintId", "NameCode='t8-ps-a'"));
            Assert.Equal("1", Field("PrintId", "NameCode='t8-ps-b'"));
        }

        // ---- helpers ----

        private static string Field(string field, string where)
        {
            // Reads one column of one person from the local zp_zupuA table, as text.
            return DbEngine.GetFieldValue(field, where, "zp_zupuA", 2, true);
        }

        /// <summary>
        /// Matches rows on the bound DataRowView's NameCode, not on a shown cell, so the lookup
        /// still works whatever the grid displays. An unlisted person throws, which fails the test
        /// with the NameCode in the message.
        /// </summary>
        private static DataGridViewRow Row(DataGridView grid, string namecode)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (((DataRowView)row.DataBoundItem)["NameCode"].ToString() == namecode)
                {
                    return row;
                }
            }
            throw new InvalidOperationException(namecode + " not listed");
        }

        private static void SelectRow(DataGridView grid, string namecode)
        {
            grid.CurrentCell = Row(grid, namecode).Cells["ColumnName"];
        }

        private static void Check(DataGridView grid, string namecode)
        {
            // Ticks the row's checkbox cell the way a click would, marking it for the next button
            // action.
            Row(grid, namecode).Cells["ColumnCheck"].Value = true;
        }

        /// <summary>
        /// Every seeded branch is top-level (parent 0), live (EditId 1) and has WebId equal to its
        /// own id.
        /// </summary>
        private static void AddClass(int classId, string name, bool local)
        {
            ClassDrop item = new ClassDrop();
            item.ClassId.Value = classId;
            item.cName.Value = name;
            item.cParentId.Value = 0;
            item.cOrder.Value = 1;
            item.cShows.Value = 1;
            item.EditId.Value = 1;
            item.WebId.Value = classId;
            item.gDate.Value = DateTime.Now;
            DbReply.UpdateClassDrop(item, "zp_Class", true, 2, local);
        }

        private static void AddPerson(string namecode, string name, string fathercode, int zpClassId, int eraNumber, bool local)
        {
            // Id and NameCode are both set to the given code, so tests can find persons by it in
            // queries and grids.
            ZpzupuA item = new ZpzupuA();
            item.Id.Value = namecode;
            item.NameCode.Value = namecode;
            item.Name.Value = name;
            item.FatherCode.Value = fathercode;
            item.ZpClassId.Value = zpClassId;
            item.EraNumber.Value = eraNumber;
            item.PrintId.Value = 1;
            item.RoleId.Value = 1;
            item.EditId.Value = 1;
            item.gDate.Value = DateTime.Now.AddDays(-1);
            DbReplyZp.UpdateZpzupuA(item, true, 2, local);
        }

        private static void AddWife(string namecode, string name, string husbandcode, int zpClassId)
        {
            // Always written locally, whatever the branch's side.
            ZpzupuC item = new ZpzupuC();
            item.Id.Value = namecode;
            item.NameCode.Value = namecode;
            item.Name.Value = name;
            item.HusbandCode.Value = husbandcode;
            item.ZpClassId.Value = zpClassId;
            item.WifeTypeId.Value = 1;
            item.EditId.Value = 1;
            item.gDate.Value = DateTime.Now.AddDays(-1);
            DbReplyZp.UpdateZpzupuC(item, true, 2, true);
        }

        private static void SetText(string field, string text, string namecode)
        {
            // Reads the stored person back and sets the named column by reflection. The property
            // must be a StringType, or the cast throws.
            ZpzupuA item = DbReplyZp.GetZpzupuASingle(namecode);
            ((StringType)typeof(ZpzupuA).GetProperty(field).GetValue(item)).Value = text;
            // Called with false where the adders pass true, here on a row that already exists.
            DbReplyZp.UpdateZpzupuA(item, false, 2, true);
        }
    }
}
