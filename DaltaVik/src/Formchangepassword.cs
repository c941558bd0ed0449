/*
 * Changes the logged-in member's password. It rejects the request when no member id is set and
 * checks the new password against its confirmation. It then matches the old password against the
 * stored encrypted value and writes the new one into each of the web and local user records that
 * exists. Any exception raised while reading or writing is shown in a message box and leaves the
 * form open.
 */
using System;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 密码变更
    /// </summary>
    public partial class Formchangepassword : Form
    {
        public Formchangepassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 核对原密码，按注册时的规则检查新密码，写入网络库及本机库中存在的用户记录。
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            string memberId = GlobalParams.Instance.UserMemberId;
            // An empty id and the literal "no" both count as not logged in.
            if (string.IsNullOrEmpty(memberId) || memberId.Equals("no"))
            {
                MessageBox.Show("请先登陆！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string mingRi = "";
            // The else-if chain reports only the first failing check, so mingRi never holds more
            // than one message.
            if (string.IsNullOrEmpty(this.textBoxPassword.Text) || string.IsNullOrEmpty(this.textBoxPasswordcom.Text))
            {
                mingRi += "密码不能为空！\n";
            }
            else if (this.textBoxPassword.Text.Length < 6)
            {
                mingRi += "密码应不小于6位！\n";
            }
            else if (!this.textBoxPassword.Text.Equals(this.textBoxPasswordcom.Text))
            {
                mingRi += "两次密码输入值不同！\n";
            }
            if (mingRi != "")
            {
                MessageBox.Show(mingRi, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.textBoxPassword.Focus();
                return;
            }
            try
            {
                ForumUser webUser = DbReply.GetForumUserSingle(memberId, 1, false);
                ForumUser localUser = DbReply.GetForumUserSingle(memberId, 1, true);
                // The web record wins when it exists. The local record is used for the
                // old-password check only when the web lookup finds nothing, meaning its EntityId
                // is not above zero.
                ForumUser user = webUser.EntityId.Value > 0 ? webUser : localUser;
                // The typed old password is encrypted with the same mode 1 as the stored one, so
                // the comparison is between encrypted strings. It fails when neither lookup found
                // a record.
                if (user.EntityId.Value <= 0 || !fun.Encrypt(this.textBoxOldPassword.Text, 1).Equals(user.Password.Value))
                {
                    MessageBox.Show("原密码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.textBoxOldPassword.Focus();
                    return;
                }
                // Encrypted once and written to both records, so the two copies stay equal.
                // PassValue gets the password exactly as typed.
                string password = fun.Encrypt(this.textBoxPassword.Text, 1);
                if (webUser.EntityId.Value > 0)
                {
                    webUser.Password.Value = password;
                    webUser.PassValue.Value = this.textBoxPassword.Text;
                    DbReply.UpdateForumUser(webUser, false, false);
                }
                if (localUser.EntityId.Value > 0)
                {
                    localUser.Password.Value = password;
                    localUser.PassValue.Value = this.textBoxPassword.Text;
                    DbReply.UpdateForumUser(localUser, false, true);
                }
                MessageBox.Show("密码变更成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // DialogResult OK tells the code that opened this form as a dialog that the change
                // went through.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
