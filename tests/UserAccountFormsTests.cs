/*
 * Account tests that register, log in, change passwords, change levels and delete users through
 * the account forms. Every action runs inside Ui, where a DialogDriver answers message boxes and
 * their texts are gathered into messages. All tests in the class share one TempDataFolder fixture,
 * so users stay between tests, and each test registers a different name to keep them apart. User
 * reads tb_Users from either the web or the local store, and the tests check both. Dispose resets
 * the global session so one test's login never carries into the next.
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
    /// Register, log in, change the password and change a user's level, each through the
    /// forms' own controls under xvfb, on one fresh data folder (each test has its own user).
    /// </summary>
    public class UserAccountFormsTests : IClassFixture<TempDataFolder>, IDisposable
    {
        /// <summary>Texts of the message boxes answered while a UI action ran.</summary>
        private readonly List<string> messages = new List<string>();

        /// <summary>
        /// Runs before every test on the shared folder and resets IsWeb and SysUser to the baseline
        /// the tests expect.
        /// </summary>
        public UserAccountFormsTests(TempDataFolder folder)
        {
            folder.Use();
            GlobalParams.Instance.IsWeb = true;
            GlobalParams.Instance.SysUser = 1;
        }

        public void Dispose()
        {
            // Restores the baseline and clears the member ID and user name.
            GlobalParams.Instance.IsWeb = true;
            GlobalParams.Instance.SysUser = 1;
            GlobalParams.Instance.UserMemberId = GlobalParams.Instance.UserName = "";
        }

        [Fact]
        public void RegisterThenLogInSetsTheSession()
        {
            string memberId = Register("zhangsan", "secret1");

            // The registered user must exist in both stores with the same MemberId. The password
            // is stored as fun.Encrypt(password, 1) and Jibie is 16.
            DataRow web = User("zhangsan", false);
            Assert.Equal(memberId, web["MemberId"].ToString());
            Assert.Equal(fun.Encrypt("secret1", 1), web["Password"].ToString());
            Assert.Equal(16, Convert.ToInt32(web["Jibie"]));
            Assert.Equal(memberId, User("zhangsan", true)["MemberId"].ToString());

            GlobalParams.Instance.UserMemberId = "";
            // Logs in with the e-mail address given at registration instead of the user name, and
            // expects SysUser to become the stored Jibie of 16.
            Assert.True(Login("zhangsan@example.com", "secret1", true));
            Assert.Equal(memberId, GlobalParams.Instance.UserMemberId);
            Assert.Equal("zhangsan", GlobalParams.Instance.UserName);
            Assert.Equal(16, GlobalParams.Instance.SysUser);
            Assert.True(GlobalParams.Instance.IsWeb);
        }

        [Fact]
        public void WrongPasswordOrEmptyFieldIsRefused()
        {
            Register("lisi", "secret2");
            // Sentinel session values. Both failed logins must leave them unchanged.
            GlobalParams.Instance.UserMemberId = "before";
            GlobalParams.Instance.UserName = "before";
            GlobalParams.Instance.SysUser = 1;
            GlobalParams.Instance.IsWeb = true;
            messages.Clear();

            Assert.False(Login("lisi", "wrong-password", false));
            Assert.False(Login("lisi", "", true));

            // Each refused login produces one message. Only the first, wrong-password message has
            // its text checked.
            Assert.Equal(2, messages.Count);
            Assert.Contains("用户名或密码错误", messages[0]);
            Assert.Equal("before", GlobalParams.Instance.UserMemberId);
            Assert.Equal("before", GlobalParams.Instance.UserName);
            Assert.Equal(1, GlobalParams.Instance.SysUser);
            Assert.True(GlobalParams.Instance.IsWeb);
        }

        [Fact]
        public void ChangedPasswordLogsIn()
        {
            Register("wangwu", "secret3");
            Assert.True(Login("wangwu", "secret3", true));
            messages.Clear();

            Ui(() =>
            {
                using (Formchangepassword f = new Formchangepassword())
                {
                    f.Show();
                    // The first OK uses a wrong old password and must be refused. The second keeps
                    // the new password fields as they are and fixes only the old one.
                    Set(f, "textBoxOldPassword", "not-it");
                    Set(f, "textBoxPassword", "newpass9");
                    Set(f, "textBoxPasswordcom", "newpass9");
                    Click(f, "buttonOk");
                    Set(f, "textBoxOldPassword", "secret3");
                    Click(f, "buttonOk");
                }
            });
            Assert.Contains("原密码错误", messages[0]);

            // The new password must be stored, encrypted the same way, in both the web and the
            // local store.
            Assert.Equal(fun.Encrypt("newpass9", 1), User("wangwu", false)["Password"].ToString());
            Assert.Equal(fun.Encrypt("newpass9", 1), User("wangwu", true)["Password"].ToString());
            Assert.False(Login("wangwu", "secret3", true));
            // Logging in with web unchecked must succeed and leave IsWeb false.
            Assert.True(Login("wangwu", "newpass9", false));
            Assert.False(GlobalParams.Instance.IsWeb);
        }

        [Fact]
        public void FormUserChangesTheLevel()
        {
            string memberId = Register("zhaoliu", "secret4");
            // SysUser is raised to 256 before FormUser opens.
            GlobalParams.Instance.SysUser = 256;

            Ui(() =>
            {
                using (FormUser f = new FormUser())
                {
                    f.Show();
                    Set(f, "textBoxSoso", "zhaoliu");
                    Click(f, "buttonSoso");
                    DataGridView grid = Ctl<DataGridView>(f, "dataGridViewUser");
                    // The search must narrow the grid to exactly the one registered user before a
                    // row is chosen.
                    Assert.Equal(1, grid.Rows.Count);
                    grid.CurrentCell = grid.Rows[0].Cells["ColumnUserName"];
                    // Level 128 is picked and saved, and the web store's Jibie is then expected to
                    // be 128.
                    Ctl<ComboBox>(f, "comboBoxJibie").SelectedValue = "128";
                    Click(f, "buttonSave");
                }
            });

            DataRow web = User("zhaoliu", false);
            Assert.Equal(memberId, web["MemberId"].ToString());
            Assert.Equal(128, Convert.ToInt32(web["Jibie"]));
        }

        [Fact]
        public void FormUserDeletesTheUserOnTheWebAndLocally()
        {
            Register("linger", "secret5");
            GlobalParams.Instance.SysUser = 256;
            // Starts at -1, so the assertion fails if the UI action never reaches the row count.
            int listed = -1;

            Ui(() =>
            {
                using (FormUser f = new FormUser())
                {
                    f.Show();
                    Set(f, "textBoxSoso", "linger");
                    Click(f, "buttonSoso");
                    DataGridView grid = Ctl<DataGridView>(f, "dataGridViewUser");
                    grid.CurrentCell = grid.Rows[0].Cells["ColumnUserName"];
                    Click(f, "buttonDel");
                    // The row count is read after the delete, while the form is still open.
                    listed = grid.Rows.Count;
                }
            });

            Assert.Contains("操作成功！", messages);
            Assert.Equal(0, listed);
            // The deleted user must be unable to log in against either store.
            Assert.False(Login("linger", "secret5", true));
            Assert.False(Login("linger", "secret5", false));
        }

        /// <summary>Registers a new user through FormRegister and returns its MemberId.</summary>
        private string Register(string userName, string password)
        {
            // Cleared so the returned value can only come from this registration.
            GlobalParams.Instance.UserMemberId = "";
            Ui(() =>
            {
                using (FormRegister f = new FormRegister())
                {
                    f.Show();
                    Set(f, "textBoxUserName", userName);
                    Set(f, "textBoxPassword", password);
                    Set(f, "textBoxPasswordcom", password);
                    Set(f, "textBoxNickName", "张" + userName);
                    Set(f, "textBoxEmail", userName + "@example.com");
                    Set(f, "textBoxTel", "010-1234567");
                    Click(f, "buttonRegisterManage");
                }
            });
            return GlobalParams.Instance.UserMemberId;
        }

        /// <summary>Logs in through FormLogin; true when the dialog ended with OK.</summary>
        private bool Login(string userName, string password, bool web)
        {
            bool ok = false;
            Ui(() =>
            {
                using (FormLogin f = new FormLogin())
                {
                    f.Show();
                    Set(f, "textBoxUserName", userName);
                    Set(f, "textBoxPassword", password);
                    Ctl<CheckBox>(f, "checkBoxWeb").Checked = web;
                    Click(f, "buttonLogin");
                    // DialogResult is read inside the using block, before the form is disposed.
                    ok = f.DialogResult == DialogResult.OK;
                }
            });
            return ok;
        }

        private static DataRow User(string userName, bool local)
        {
            // The local flag picks the store, and exactly one row is required for the name.
            DataTable dt = DbEngine.GetList("select * from tb_Users where UserName='" + userName + "'", 1, local).Tables[0];
            Assert.Equal(1, dt.Rows.Count);
            return dt.Rows[0];
        }

        /// <summary>Runs a UI action while every message box is answered (Yes/OK) and its text kept.</summary>
        private void Ui(Action action)
        {
            using (DialogDriver dialogs = new DialogDriver())
            {
                action();
                // The driver's messages are copied before it is disposed at the end of the using
                // block.
                messages.AddRange(dialogs.Messages);
            }
        }
    }
}
