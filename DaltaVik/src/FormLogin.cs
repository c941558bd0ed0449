/*
 * Signs a user in against either the network user store or the local one, chosen by the 联网 box, or
 * lets them continue read-only. On success it records the user's id, name and level in
 * GlobalParams. It also saves the disk volume serial and the comma-joined names of the genealogies
 * the user may edit to application settings. Every lookup follows the same isWeb choice, and the
 * DbReply and DbReplyZp calls receive its negation. The dialog result tells the caller which path
 * was taken: OK after a login, Cancel after choosing to browse.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 用户登陆
    /// </summary>
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
            // The box starts from the mode last stored in GlobalParams, which overrides its
            // default of checked.
            this.checkBoxWeb.Checked = GlobalParams.Instance.IsWeb;
            BriveNex.NewsCode.clsIme.SetIme(this);
        }

        /// <summary>
        /// 登陆：联网时验证网络用户库，否则验证本机用户库。验证通过后才写入当前用户。
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            string userName = this.textBoxUserName.Text.Trim();
            // The password is not trimmed, so leading or trailing spaces count as part of it.
            string password = this.textBoxPassword.Text;
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
            {
                MessageBox.Show("请输入用户名（或电子邮箱）和密码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Focus moves to the first field that is empty.
                if (string.IsNullOrEmpty(userName)) { this.textBoxUserName.Focus(); } else { this.textBoxPassword.Focus(); }
                return;
            }
            bool isWeb = this.checkBoxWeb.Checked;
            try
            {
                bool valid = isWeb ? SqlUsers.ValidateUserName(userName, password) : OleDbUsers.ValidateUserName(userName, password);
                if (!valid)
                {
                    MessageBox.Show("用户名或密码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.textBoxPassword.Focus();
                    return;
                }
                ForumUser user = DbReply.GetForumUserSingle(GetMemberId(userName, password, isWeb), 1, !isWeb);
                // Global state is written only after the user record has been read, so a failure
                // above leaves the previous session values in place.
                GlobalParams.Instance.IsWeb = isWeb;
                GlobalParams.Instance.UserMemberId = user.MemberId.Value;
                GlobalParams.Instance.UserName = user.UserName.Value;
                GlobalParams.Instance.SysUser = user.Jibie.Value;
                DaltaVik.Properties.Settings.Default.DiskVolume = NewsCode.GetDiskVolumeSerialNumber();
                // 用户可编修的族谱，供“选择族谱”菜单
                System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
                foreach (string classId in EditableClassIds(user.MemberId.Value, isWeb))
                {
                    string name = GetClassName(int.Parse(classId), isWeb);
                    // Empty names are skipped and duplicates are kept once; two class ids that
                    // share a name add that name only once.
                    if (!string.IsNullOrEmpty(name) && !names.Contains(name)) names.Add(name);
                }
                // The names are joined with commas, so A and B become "A,B"; an empty list stores
                // an empty string.
                DaltaVik.Properties.Settings.Default.KFAGenealName = string.Join(",", names.ToArray());
                DaltaVik.Properties.Settings.Default.Save();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception shows its message and keeps the dialog open, with DialogResult
                // unset.
                MessageBox.Show("登陆失败！\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 用户可编修的族谱（zp_UserClass，EditId < 16）的编号，网站或本地
        /// </summary>
        internal static System.Collections.Generic.List<string> EditableClassIds(string memberId, bool isWeb)
        {
            System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
            foreach (ZpUserClass userClass in DbReplyZp.GetZpUserClass(memberId, !isWeb))
            {
                // Only entries with EditId below 16 count as editable.
                if (userClass.EditId.Value < 16) ids.Add(userClass.ClassId.Value.ToString());
            }
            return ids;
        }

        /// <summary>
        /// 族谱名称（zp_class 的 cName），网站或本地
        /// </summary>
        private static string GetClassName(int classId, bool isWeb)
        {
            string strSql = "select top 1 cName FROM zp_class Where classid=@classid";
            if (isWeb)
            {
                SqlParameter parameter = new SqlParameter("@classid", SqlDbType.Int);
                parameter.Value = classId;
                // The web path reads connection string 2, and a null result is returned as an
                // empty string.
                object obj = DbHelperSQL.GetSingle(strSql, DbHelper.ConnString.Instance.GetSqlConnStr(2), parameter);
                return obj == null ? string.Empty : obj.ToString();
            }
            OleDbParameter oleParameter = new OleDbParameter("@classid", OleDbType.Integer);
            oleParameter.Value = classId;
            DataTable dt = DBAccess.Query(strSql, DbHelper.ConnString.Instance.GetAccessConnStr(2), oleParameter).Tables[0];
            // The local path returns an empty string when no row matches.
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : string.Empty;
        }

        /// <summary>
        /// 取验证通过的用户ID（与ValidateUserName同一条件）
        /// </summary>
        private static string GetMemberId(string userName, string password, bool isWeb)
        {
            string strSql = "select top 1 [MemberId] from tb_Users where ([Email]=@Email or [UserName]= @UserName or [MemberId]=@MemberId) and [Password]=@Password";
            if (isWeb)
            {
                SqlParameter[] parameters = {
                    new SqlParameter("@Email", SqlDbType.NVarChar),
                    new SqlParameter("@UserName", SqlDbType.NVarChar),
                    new SqlParameter("@MemberId", SqlDbType.NVarChar),
                    new SqlParameter("@Password", SqlDbType.NVarChar)};
                // The same text is bound to e-mail, user name and member id, so any one of the
                // three identifies the user.
                parameters[0].Value = parameters[1].Value = parameters[2].Value = userName;
                // The password is compared in its fun.Encrypt(password, 1) form, not as it was
                // typed.
                parameters[3].Value = fun.Encrypt(password, 1);
                return DbHelperSQL.GetSingle(strSql, parameters).ToString();
            }
            // OleDb binds parameters by position, so this array order must match the order of the
            // placeholders in strSql.
            OleDbParameter[] oleParameters = {
                new OleDbParameter("@Email", OleDbType.VarChar),
                new OleDbParameter("@UserName", OleDbType.VarChar),
                new OleDbParameter("@MemberId", OleDbType.VarChar),
                new OleDbParameter("@Password", OleDbType.VarChar)};
            oleParameters[0].Value = oleParameters[1].Value = oleParameters[2].Value = userName;
            oleParameters[3].Value = fun.Encrypt(password, 1);
            return DBAccess.Query(strSql, oleParameters).Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// 浏览：不登陆，只阅览
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            GlobalParams.Instance.IsWeb = this.checkBoxWeb.Checked;
            // Browse mode sets the user id to "no" and the level to 1, and the Cancel result lets
            // the caller tell browsing apart from a login.
            GlobalParams.Instance.UserMemberId = "no";
            GlobalParams.Instance.SysUser = 1;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 注册新用户：用户ID为空时FormRegister为注册状态；关闭后仍需登陆。
        /// </summary>
        private void linkLabelRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string memberId = GlobalParams.Instance.UserMemberId;
            GlobalParams.Instance.UserMemberId = string.Empty;
            FormRegister f = new FormRegister();
            f.ShowDialog();
            // Restoring the saved id discards whatever FormRegister left in UserMemberId.
            GlobalParams.Instance.UserMemberId = memberId;
        }
    }
}
