/*
 * Drives the printing, document-editing and PDF-entry forms through their private controls, as a
 * user would, and checks the rows and settings they leave behind. Each test gets its own
 * TempDataFolder and the same seed: two classes and a family of six over three generations,
 * written through Exec. A UiDriver made in each test answers the modal windows a click opens, so
 * PerformClick returns without a person; a test sets OnDialog before the click whose dialog it
 * must answer. The checks read rows with EditId under 32.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using BriveNex;
using DaltaVik.Properties;
using Xunit;
using static DaltaVik.Tests.FormControls;

namespace DaltaVik.Tests
{
    /// <summary>
    /// 排版打印 (FormPrintImg with FormPrintGroup), 编辑文档 (FormZpDocEdit) and the PDF
    /// entries (FormZpReadAdd), driven through their controls on a small genealogy in the local
    /// database.
    /// </summary>
    public class PrintingFormsTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test works in its own folder, released in
        /// Dispose.
        /// </summary>
        private readonly TempDataFolder folder = new TempDataFolder();

        public void Dispose() { folder.Dispose(); }

        public PrintingFormsTests()
        {
            folder.Use();
            // The session stands for a user of class 10; allclassId lists class 10 and its branch
            // 11.
            GlobalParams.Instance.UserMemberId = "m1";
            GlobalParams.Instance.UserName = "tester";
            GlobalParams.Instance.SysUser = 256;
            GlobalParams.Instance.IsWeb = true;
            GlobalParams.Instance.ZpCurrClassId = "10";
            GlobalParams.Instance.allclassId = "10,11";
            // Class 10 is the root (cParentId 0) and 11 a branch under it; both carry WebId 10.
            Exec("insert into zp_class ([ClassId],[cName],[cParentId],[cOrder],[cShows],[WebId],[EditId],[PrintcShows]) values (10,'张氏族谱',0,1,1,10,1,1)");
            Exec("insert into zp_class ([ClassId],[cName],[cParentId],[cOrder],[cShows],[WebId],[EditId],[PrintcShows]) values (11,'长房',10,2,1,10,1,2)");
            // a1 (EraNumber 1) fathers a2 and a3, a2 fathers a4 and a5, and a3 fathers a6; every
            // person is in class 10.
            string[,] people =
            {
                { "a1", "", "张一", "1", "10" }, { "a2", "a1", "张二", "2", "10" }, { "a3", "a1", "张三", "2", "10" },
                { "a4", "a2", "张四", "3", "10" }, { "a5", "a2", "张五", "3", "10" }, { "a6", "a3", "张六", "3", "10" },
            };
            for (int i = 0; i < people.GetLength(0); i++)
            {
                // Row i gets Id 'id'+i and PrintId i+1, so ids run id0 to id5 and PrintId 1 to 6;
                // EditId is 1, below the 32 the checks filter on. Values are concatenated into the
                // SQL, so they must hold no quote.
                Exec("insert into zp_zupuA ([Id],[NameCode],[FatherCode],[Name],[EraNumber],[zpClassId],[PrintId],[EditId],[FamilyId],[Father],[gDate]) values ('id" + i + "','"
                    + people[i, 0] + "','" + people[i, 1] + "','" + people[i, 2] + "'," + people[i, 3] + "," + people[i, 4] + "," + (i + 1) + ",1,0,'',#2020/01/01#)");
            }
        }

        private static void Exec(string sql)
        {
            // Wraps one statement in a list for GetList, with the same arguments the checks below
            // read with.
            DbEngine.GetList(new List<string> { sql }, 2, true);
        }

        /// <summary>
        /// The forms read their layout lists from AppData beside the program's exe; under the test
        /// host that is the host's own folder, so the lists shipped beside the tests are loaded the
        /// way zpClass loads them.
        /// </summary>
        private static void LoadLayoutLists(Form form, string filter)
        {
            string dir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppData");
            // The first table of PrintCoreMode.xml is narrowed by the filter, e.g. cParentId=3 for
            // the document form, then stored in the private dtpmo and listed in the combo.
            DataTable modes = DbEngine.GetDataTable(filter, "", NewsCode.XmlGet(System.IO.Path.Combine(dir, "PrintCoreMode.xml")).Tables[0], "");
            form.GetType().GetField("dtpmo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, modes);
            dbComboBox.Instance.DropDownListAddTree(Ctl<ComboBox>(form, "comboBoxPrintCoreMode"), modes, "");
            // Only FormPrintImg has the frame list dtpf and comboBoxPrintFrame; FormZpDocEdit gets
            // the modes alone.
            if (form is FormPrintImg)
            {
                DataTable frames = NewsCode.XmlGet(System.IO.Path.Combine(dir, "PrintFrame.xml")).Tables[0];
                form.GetType().GetField("dtpf", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, frames);
                dbComboBox.Instance.DropDownListAddTree(Ctl<ComboBox>(form, "comboBoxPrintFrame"), frames, "请选择");
            }
        }

        [Fact]
        public void PrintRunDrawsPagesAndSavesPageCodes()
        {
            using (UiDriver ui = new UiDriver())
            {
                FormPrintImg form = new FormPrintImg();
                form.Show();
                // Loaded after Show, so these lists replace what the form's own load put in dtpmo
                // and dtpf.
                LoadLayoutLists(form, "cParentid >3 or classid in (4,5)");
                Ctl<ComboBox>(form, "comboBoxZpClass").SelectedValue = "10";
                Ctl<ComboBox>(form, "comboBoxPrintCoreMode").SelectedValue = "51";
                Ctl<ComboBox>(form, "comboBoxPrintFrame").SelectedValue = "2";
                Ctl<RadioButton>(form, "radioButtonMsgNo").Checked = true;
                Ctl<CheckBox>(form, "checkBoxPageCodePrint").Checked = true;
                int pages = 0;
                // Counts the pages the preview renders while UiDriver keeps it open.
                Ctl<PrintDocument>(form, "MyPrintDocument").PrintPage += (s, e) => pages++;

                // The click waits in the print dialog and the preview until UiDriver's timer
                // answers them.
                Ctl<Button>(form, "buttonPrintView").PerformClick();

                Assert.Empty(ui.Messages);
                Assert.True(pages > 0);
                // The run must have written a non-empty PageCode to at least one seeded row.
                DataTable dt = DbEngine.GetList("select PageCode from zp_zupuA where EditId < 32 and PageCode <> ''", 2, true).Tables[0];
                Assert.True(dt.Rows.Count > 0);
                form.Close();
            }
        }

        [Fact]
        public void PrintGroupAddedThroughFormPrintGroupIsListed()
        {
            using (UiDriver ui = new UiDriver())
            {
                FormPrintImg form = new FormPrintImg();
                form.Show();
                ui.OnDialog = dlg =>
                {
                    // Returning false leaves other windows to UiDriver's other rules.
                    if (!(dlg is FormPrintGroup)) return false;
                    Ctl<TextBox>(dlg, "textBoxcName").Text = "世系图一";
                    Ctl<ComboBox>(dlg, "comboBoxClassId").SelectedValue = "10";
                    Ctl<Button>(dlg, "buttonSave").PerformClick();
                    return true;
                };
                TabControl tabs = Ctl<TabControl>(form, "tabControlPrint");
                tabs.SelectedTab = Ctl<TabPage>(form, "tabPageGroup");
                Ctl<Button>(form, "buttonAddprintgroup").PerformClick();

                Assert.Empty(ui.Messages);
                DataGridView grid = Ctl<DataGridView>(form, "dataGridViewPrintGroup");
                // The seed adds no group, so the one row is the group saved in the dialog.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("世系图一", grid.Rows[0].Cells["ColumnCName"].Value.ToString());
                Assert.Equal("4", grid.Rows[0].Cells["ColumnPrintType"].Value.ToString());
                form.Close();
            }
        }

        [Fact]
        public void RestoreDefaultsResetsTheImageAndPrintModeWidths()
        {
            // Non-default values first, so the checks can pass only if buttonDefault writes them
            // back.
            Settings.Default.ImgWidth = "99";
            Settings.Default.PrintFW = "30";
            Settings.Default.PrintNW = "40";
            using (UiDriver ui = new UiDriver())
            {
                FormPrintImg form = new FormPrintImg();
                form.Show();
                // Answered here, this confirmation's text is not added to Messages.
                ui.OnDialog = dlg => { if (!MessageText(dlg).StartsWith("确定恢复系统默认参数值吗？")) return false; dlg.DialogResult = DialogResult.Yes; return true; };
                Ctl<Button>(form, "buttonDefault").PerformClick();

                Assert.Equal("150", Settings.Default.ImgWidth);
                Assert.Equal("15", Settings.Default.PrintFW);
                Assert.Equal("15", Settings.Default.PrintNW);
                form.Close();
            }
        }

        [Fact]
        public void DocumentClassDocumentAndPartAreAddedPrintedAndDeleted()
        {
            using (UiDriver ui = new UiDriver())
            {
                // The template chapter (ClassId 1, WebId 0) comes with the schema (AppData\DaltaVik.sql).
                FormZpDocEdit form = new FormZpDocEdit();
                form.Show();
                LoadLayoutLists(form, "cParentId=3");
                TabControl tabs = Ctl<TabControl>(form, "tabControl1");

                tabs.SelectedTab = Ctl<TabPage>(form, "tabPageClass");
                Ctl<Button>(form, "buttongenealAdd").PerformClick();
                Ctl<TextBox>(form, "textBoxcName").Text = "序言";
                Ctl<Button>(form, "buttongenealUpdate").PerformClick();
                // The one success box of buttongenealUpdate is the only message so far; it is
                // cleared so later checks see only later boxes.
                Assert.Equal(new[] { "操作成功！" }, ui.Messages.ToArray());
                ui.Messages.Clear();
                // The new chapter is found by its name and then chosen in the document tab's
                // combo.
                string classId = DbEngine.GetFieldValue("ClassId", "cName='序言' and EditId < 32", "zp_DocClass", 2, true);
                Assert.False(string.IsNullOrEmpty(classId));

                tabs.SelectedTab = Ctl<TabPage>(form, "tabPageDoc");
                Ctl<ComboBox>(form, "comboBoxZpClass").SelectedValue = classId;
                Ctl<Button>(form, "buttonDocAdd").PerformClick();
                Ctl<TextBox>(form, "textBoxDocName").Text = "重修族谱序";
                Ctl<Button>(form, "buttonDocUpdate").PerformClick();
                string docId = DbEngine.GetFieldValue("DocId", "DocName='重修族谱序' and EditId < 32", "zp_Doc", 2, true);
                Assert.False(string.IsNullOrEmpty(docId));

                tabs.SelectedTab = Ctl<TabPage>(form, "tabPagePart");
                Ctl<Button>(form, "buttonPartAdd").PerformClick();
                Ctl<TextBox>(form, "textBoxTitle").Text = "吾族自始祖迁居于此，历数百年，子孙繁衍。";
                Ctl<Button>(form, "buttonPartUpdate").PerformClick();
                // Two paragraph rows are expected, though buttonPartAdd was pressed once.
                Assert.Equal(2, DbEngine.GetCount("EditId < 32 and DocId='" + docId + "'", "zp_DocPart", 2, true));

                int pages = 0;
                Ctl<PrintDocument>(form, "MyPrintDocument").PrintPage += (s, e) => pages++;
                tabs.SelectedTab = Ctl<TabPage>(form, "tabPageDoc");
                Ctl<ComboBox>(form, "comboBoxDocPageBoxMargin").SelectedItem = "5";
                Ctl<ComboBox>(form, "comboBoxPrintCoreMode").SelectedValue = "55";
                Ctl<Button>(form, "buttonDocView").PerformClick();

                Assert.Empty(ui.Messages);
                Assert.True(pages > 0);

                // Deleting the document takes its paragraphs and their images.
                string partId = DbEngine.GetFieldValue("PartId", "DocId='" + docId + "'", "zp_DocPart", 2, true);
                // An image row keyed by the paragraph id, so the delete can be seen to take images
                // too.
                Exec("insert into zp_DocImg ([namecode],[EditId]) values ('" + partId + "',1)");
                // This handler answers only the delete confirmation and is replaced before Close.
                ui.OnDialog = dlg => { if (!MessageText(dlg).StartsWith("确定删除该文章吗？")) return false; dlg.DialogResult = DialogResult.Yes; return true; };
                Ctl<Button>(form, "buttonDocDel").PerformClick();

                // Closing asks for confirmation; the user answers OK.
                ui.OnDialog = dlg => { if (MessageText(dlg) != "确定退出族谱文档编辑吗？") return false; dlg.DialogResult = DialogResult.OK; return true; };
                // Close raises the exit confirmation, answered OK; the deletions are checked after
                // the form is gone.
                form.Close();
                // These counts ignore EditId, so they reach 0 only when the rows are removed, not
                // just marked.
                Assert.Equal(0, DbEngine.GetCount("DocId='" + docId + "'", "zp_DocPart", 2, true));
                Assert.Equal(0, DbEngine.GetCount("namecode='" + partId + "'", "zp_DocImg", 2, true));
            }
        }

        [Fact]
        public void DocumentRefreshWithoutAnyChapterShowsTheFailure()
        {
            // The template chapter deleted and none of the genealogy's own: no chapter to choose.
            Exec("update zp_DocClass set EditId=32");
            using (UiDriver ui = new UiDriver())
            {
                FormZpDocEdit form = new FormZpDocEdit();
                // Set before Show so the exit confirmation at Close is answered and kept out of
                // Messages.
                ui.OnDialog = dlg => { if (MessageText(dlg) != "确定退出族谱文档编辑吗？") return false; dlg.DialogResult = DialogResult.OK; return true; };
                form.Show();
                // Anything reported while the form opened is dropped; only the refresh's box is
                // counted.
                ui.Messages.Clear();
                Ctl<Button>(form, "buttonRefresh").PerformClick();
                form.Close();

                Assert.Single(ui.Messages);
                Assert.NotEqual("初次操作，请关闭“编辑文档”后重新打开！", ui.Messages[0]);
            }
        }

        [Fact]
        public void PdfEntryTitleEditSavesWithoutANewSourceFile()
        {
            // The save folder "/" is the program's own folder, so the save creates no folder there.
            Exec("insert into zp_Pdf ([ZpInfoId],[ZpClassId],[Name],[FilePath],[RoleId],[cShows],[FileClassId],[EditId],[gDate]) values ('pdf-1',10,'旧谱','/',16,1,4,1,#2020/01/01#)");
            // pdf-1 is the grid's only row, in class 10 with FilePath "/".
            using (UiDriver ui = new UiDriver())
            {
                FormZpReadAdd form = new FormZpReadAdd();
                form.Show();
                DataGridView grid = Ctl<DataGridView>(form, "dataGridViewBanner");
                // Setting CurrentCell selects the row buttonEdit works on.
                grid.CurrentCell = grid.Rows[0].Cells["ColumnTitle"];
                // buttonEdit is pressed before the title is typed and again after; the second
                // press saves, as the check on Name shows.
                Ctl<Button>(form, "buttonEdit").PerformClick();
                Ctl<TextBox>(form, "textBoxTitle").Text = "新谱";
                Ctl<Button>(form, "buttonEdit").PerformClick();

                // Under Mono the result box right after the wait window's thread is aborted closes
                // before the driver sees it, so the saved title is what shows the save went through.
                Assert.DoesNotContain(ui.Messages, m => m.StartsWith("操作失败"));
                Assert.Equal("新谱", DbEngine.GetFieldValue("Name", "ZpInfoId='pdf-1'", "zp_Pdf", 2, true));
                form.Close();
            }
        }
    }

    /// <summary>
    /// Answers the modal windows a user would answer while a handler runs: accepts the print
    /// dialog, lets the print preview draw its pages before closing it, hands other dialogs to
    /// OnDialog, and closes message boxes, keeping their text in Messages.
    /// </summary>
    internal sealed class UiDriver : IDisposable
    {
        /// <summary>
        /// Text of each message box the driver closes; boxes answered by OnDialog are not added.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Offered each modal window not yet seen; returning true marks it handled, and it is never
        /// offered again.
        /// </summary>
        public Func<Form, bool> OnDialog;
        private readonly Timer timer = new Timer();
        /// <summary>
        /// Windows OnDialog handled, so one still open on a later tick is neither answered twice
        /// nor closed as a message box.
        /// </summary>
        private readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// Ticks spent on an open preview; one counter for all previews, reset when one is closed.
        /// </summary>
        private int previewTicks;

        public UiDriver()
        {
            // A Windows Forms timer ticks from the message loop, including the loop a modal dialog
            // runs, so Tick runs while a click handler waits in ShowDialog.
            timer.Interval = 200;
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            // A copy, because closing forms in the loop changes Application.OpenForms.
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                // Only modal windows are answered; the form under test is shown modeless and left
                // alone.
                if (!f.Modal || f.IsDisposed) continue;
                // At a 200 ms interval, five ticks keep the preview open about one second.
                if (f is PrintPreviewDialog)
                {
                    // The preview draws its pages when it is first painted.
                    if (++previewTicks >= 5) { previewTicks = 0; f.Close(); }
                    continue;
                }
                if (f.Text == "Print" && f.AcceptButton != null)
                {
                    // The print dialog: OK on the default printer.
                    f.AcceptButton.PerformClick();
                    continue;
                }
                // OnDialog is asked before the message-box rule, so a box it answers never reaches
                // Messages.
                if (OnDialog != null && !seen.Contains(f) && OnDialog(f))
                {
                    seen.Add(f);
                    continue;
                }
                // Matched by type name, which covers Mono's MessageBoxForm.
                if (f.GetType().Name.IndexOf("MessageBox", StringComparison.Ordinal) >= 0)
                {
                    Messages.Add(FormControls.MessageText(f));
                    f.Close();
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            // Mono's "Printing" status windows can outlive the print run; no window of this test
            // stays open for the next one.
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                // Also closes the form under test if the test left it open.
                f.Close();
            }
            // Lets the pending closes run before the next test starts.
            Application.DoEvents();
        }
    }

    internal static class FormsExtensions
    {
        /// <summary>
        /// Yields FormCollection's items typed as Form so they can fill a List&lt;Form&gt;; Cast()
        /// without a type argument binds to this method.
        /// </summary>
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }
    }
}
