/*
 * Checks the main window as it stands after login. WithMdi sets the user's level and member id in
 * GlobalParams, opens FormMDI under a DialogDriver, runs the checks and closes it. The fixture
 * folder is shared, so the constructor seeds genealogies 501 (with child branch 502) and 601 once
 * only. Dispose resets the process-wide values these tests changed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BriveNex;
using Xunit;
using static DaltaVik.Tests.FormControls;

namespace DaltaVik.Tests
{
    /// <summary>
    /// The main window after a login: its menus follow the user's level, and 选择族谱
    /// switches the genealogy being worked on.
    /// </summary>
    public class MainWindowTests : IClassFixture<TempDataFolder>, IDisposable
    {
        public MainWindowTests(TempDataFolder folder)
        {
            folder.Use();
            // The constructor runs before every test on the same folder. This count keeps the
            // second test from adding the branch rows again.
            if (DbEngine.GetCount("classid in (501,601)", "zp_class", 2, true) == 0)
            {
                DbEngine.Add("[classid],[cName],[cParentID],[EditId]", "501,'甲谱',0,0", "zp_class", 2, true);
                DbEngine.Add("[classid],[cName],[cParentID],[EditId]", "502,'长房',501,0", "zp_class", 2, true);
                DbEngine.Add("[classid],[cName],[cParentID],[EditId]", "601,'乙谱',0,0", "zp_class", 2, true);
            }
            Properties.Settings.Default.KFAGenealName = "甲谱,乙谱";
            // what FormLogin leaves behind; allclassId other than "0" keeps the login dialog away
            GlobalParams.Instance.IsWeb = false;
            GlobalParams.Instance.allclassId = "501";
        }

        public void Dispose()
        {
            GlobalParams.Instance.IsWeb = true;
            GlobalParams.Instance.SysUser = 1;
            GlobalParams.Instance.UserMemberId = "";
            GlobalParams.Instance.allclassId = GlobalParams.Instance.ZpCurrClassId = "0";
            Properties.Settings.Default.KFAGenealName = "";
        }

        [Fact]
        public void MenusFollowTheUsersLevel()
        {
            // Level 128 shows user management and editing but not the web data backup. Level 256
            // adds the backup, and level 1 hides every editing entry.
            WithMdi(128, "m1", mdi =>
            {
                Assert.True(Ctl<ToolStripItem>(mdi, "UserMToolStripMenuItem").Available);
                Assert.False(Ctl<ToolStripItem>(mdi, "toolStripMenuItemWebDataBak").Available);
                Assert.True(Ctl<ToolStripItem>(mdi, "EditzupuToolStripMenuItem").Available);
            });
            WithMdi(256, "m1", mdi =>
            {
                Assert.True(Ctl<ToolStripItem>(mdi, "UserMToolStripMenuItem").Available);
                Assert.True(Ctl<ToolStripItem>(mdi, "toolStripMenuItemWebDataBak").Available);
            });
            WithMdi(1, "no", mdi =>
            {
                Assert.False(Ctl<ToolStripItem>(mdi, "UserMToolStripMenuItem").Available);
                Assert.False(Ctl<ToolStripItem>(mdi, "EditzupuToolStripMenuItem").Available);
                Assert.False(Ctl<ToolStripItem>(mdi, "toolStripButtonEditzupu").Available);
                Assert.False(Ctl<ToolStripItem>(mdi, "DatAToolStripMenuItem").Available);
                Assert.False(Ctl<ToolStripItem>(mdi, "toolStripButtonDocEdit").Available);
            });
        }

        [Fact]
        public void ChoosingAGenealogySwitchesToIt()
        {
            WithMdi(16, "m1", mdi =>
            {
                // The constructor set only "501", yet after opening, allclassId also holds child
                // branch 502.
                Assert.Equal("501", GlobalParams.Instance.ZpCurrClassId);
                Assert.Equal(new[] { "501", "502" }, GlobalParams.Instance.allclassId.Split(',').OrderBy(s => s).ToArray());

                ToolStripMenuItem geneal = Ctl<ToolStripMenuItem>(mdi, "ToolStripMenuItemGeneal");
                Assert.Equal(new[] { "甲谱", "乙谱" }, geneal.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
                // Picking the second entry, 乙谱, makes 601 current; it has no child branches, so
                // allclassId becomes just "601".
                geneal.DropDownItems[1].PerformClick();

                Assert.Equal("601", GlobalParams.Instance.ZpCurrClassId);
                Assert.Equal("601", GlobalParams.Instance.allclassId);
            });
        }

        /// <summary>Opens the main window for a logged-in user, runs the checks and closes it, answering its prompts.</summary>
        private static void WithMdi(int sysUser, string memberId, Action<FormMDI> check)
        {
            GlobalParams.Instance.SysUser = sysUser;
            GlobalParams.Instance.UserMemberId = memberId;
            // The driver answers any prompt the window raises while opening or closing. The
            // finally block closes and disposes it even when a check fails.
            using (new DialogDriver())
            {
                FormMDI mdi = new FormMDI();
                mdi.Show();
                Application.DoEvents();
                try { check(mdi); }
                finally { mdi.Close(); mdi.Dispose(); }
            }
        }
    }
}
