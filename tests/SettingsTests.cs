/*
 * Holds two test classes. One writes a user setting, saves it and reads it back through a fresh
 * Settings instance, then restores the old value. The other fills a temporary database, opens
 * FormNewPrintShows and checks which people it lists, the family name it shows and the PrintIds it
 * saves. A timer closes every message box the form raises, so the test never blocks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using BriveNex;
using DaltaVik.Properties;
using Xunit;

namespace DaltaVik.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingWrittenSavedAndReadBack()
        {
            // Settings.Default persists across tests, so the old value is kept for the finally
            // block to restore and save.
            string old = Settings.Default.A3MidlWidth;
            try
            {
                Settings.Default.A3MidlWidth = "31";
                // The print dialog's choice is kept for the session only; saving must not fail on it.
                Settings.Default.PrinterSetting = new PrinterSettings();
                Settings.Default.Save();

                // A new instance reads what Save stored rather than the in-memory Default, so this
                // checks persistence.
                Settings reloaded = new Settings();
                Assert.Equal("31", reloaded.A3MidlWidth);
                // A setting nobody wrote keeps its default through the save.
                Assert.Equal(Color.Red, reloaded.labelLineColor0);
                Assert.Equal("all", reloaded.WebIdAll);
                Assert.Null(reloaded.PrinterSetting);
            }
            finally
            {
                Settings.Default.A3MidlWidth = old;
                Settings.Default.Save();
            }
        }
    }

    public class FormNewPrintShowsTests : IClassFixture<TempDataFolder>
    {
        public FormNewPrintShowsTests(TempDataFolder folder) { folder.Use(); }

        /// <summary>
        /// Values are spliced in as quoted literals, so the ids and names used here contain no
        /// single quotes; father is always empty and FamilyId always 1.
        /// </summary>
        private static void AddPerson(string id, string name, int eraNumber, int printId, int zpClassId, int editId)
        {
            DbEngine.Add("[id],[Name],[father],[EraNumber],[PrintId],[FamilyId],[ZpClassId],[EditId]",
                "'" + id + "','" + name + "',''," + eraNumber + "," + printId + ",1," + zpClassId + "," + editId, "zp_zupuA", 2, true);
        }

        [Fact]
        public void ShowsTheFirstGenerationAndSavesItsPrintIds()
        {
            // Class id 1 matches the FamilyId every AddPerson row gets, which is how
            // ColumnFamilytype can show this name.
            DbEngine.Add("[classid],[cName]", "1,'长房'", "zp_familyType", 2, true);
            AddPerson("a2", "甲二", 3, 2, 301, 0);
            AddPerson("a1", "甲一", 3, 1, 301, 0);
            // With era 4, b1 sits below a1 and a2 (era 3), and the expected count of 2 shows it is
            // left out.
            AddPerson("b1", "乙一", 4, 1, 301, 0);
            AddPerson("x1", "删除", 2, 1, 301, 32);  // soft-deleted: not the first generation
            AddPerson("y1", "他谱", 1, 1, 302, 0);   // another genealogy
            GlobalParams.Instance.ZpClassId = "301";

            // Every message box the form opens is closed at once and its caption kept.
            List<string> boxes = new List<string>();
            List<Form> before = new List<Form>(Application.OpenForms.Cast<Form>());  // left open by other tests
            // A Windows Forms timer ticks on the UI thread, so it also runs inside a message box's
            // own message loop and can close it.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (!(open is FormNewPrintShows) && !before.Contains(open)) { boxes.Add(open.Text); open.Close(); }
                }
            };
            timer.Start();
            try
            {
                FormNewPrintShows form = new FormNewPrintShows();
                form.Show();
                // Pumping messages lets the form load; an empty list means loading raised no
                // message.
                Application.DoEvents();
                Assert.Empty(boxes);

                DataGridView grid = (DataGridView)form.Controls.Find("dataGridViewRoles", true)[0];
                // Only a1 and a2 appear, ordered by PrintId 1 then 2, although a2 was inserted
                // first.
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("甲一", grid.Rows[0].Cells["ColumnName"].Value);
                Assert.Equal("甲二", grid.Rows[1].Cells["ColumnName"].Value);
                Assert.Equal("长房", grid.Rows[0].Cells["ColumnFamilytype"].Value);

                // Only a2 gets a new id, so a1 must keep PrintId 1 after saving.
                grid.Rows[1].Cells["ColumnNewRoleId"].Value = "5";
                ((Button)form.Controls.Find("buttonSave", true)[0]).PerformClick();
                Application.DoEvents();

                Assert.Equal(new[] { "提示5" }, boxes);  // 操作成功！
                Assert.True(form.IsDisposed);
                Assert.Equal("5", DbEngine.GetFieldValue("PrintId", "id='a2'", "zp_zupuA", 2, true).ToString());
                Assert.Equal("1", DbEngine.GetFieldValue("PrintId", "id='a1'", "zp_zupuA", 2, true).ToString());
                Assert.Equal("0", GlobalParams.Instance.ZpFamilyId);
            }
            finally
            {
                // Disposing stops the timer so it cannot close forms opened by later tests.
                timer.Dispose();
            }
        }
    }
}
