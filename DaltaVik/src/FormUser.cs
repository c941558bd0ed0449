/*
 * Lists the web users table in a grid, narrows it by user name, nickname or email, and lets the
 * selected user's level, status, limit and deadline be saved, or the user deleted. ViewUser
 * fetches all rows on every call and applies the search text as a DataView row filter. Entering a
 * grid row copies its cells into the edit controls and into memberId, which both Save and Delete
 * require to be non-empty. After a successful save or delete the list is reloaded through
 * ViewUser.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 管理用户（网络用户库）
    /// </summary>
    public partial class FormUser : Form
    {
        /// <summary>
        /// 当前选中用户的ID，空为未选
        /// </summary>
        private string memberId = string.Empty;

        public FormUser()
        {
            InitializeComponent();
            // Turned off so that only the nine designer columns, bound through DataPropertyName,
            // appear; the cell names used in RowEnter depend on those columns.
            this.dataGridViewUser.AutoGenerateColumns = false;
            // Item values are kept as strings so that RowEnter can pick the level by assigning the
            // Jibie cell's text to SelectedValue.
            List<ListItem> items = new List<ListItem>();
            items.Add(new ListItem("注册用户", "16"));
            items.Add(new ListItem("会员", "32"));
            items.Add(new ListItem("管理员", "128"));
            items.Add(new ListItem("系统管理员", "256"));
            dbComboBox.Instance.DropDownListAdd(this.comboBoxJibie, items);
        }

        private void FormUser_Load(object sender, EventArgs e)
        {
            // At first load the search box is empty, so every fetched row is shown.
            ViewUser();
            BriveNex.NewsCode.clsIme.SetIme(this);
        }

        /// <summary>
        /// 用户列表，按用户名、昵称或电子邮箱筛选
        /// </summary>
        private void ViewUser()
        {
            try
            {
                // The whole result is read each time; the search below filters only the in-memory
                // view, not the query.
                DataTable dt = DbEngine.GetList("select UserName,NickName,Email,Tel,Jibie,UserStatus,MaxNumber,LastDate,MemberId from tb_Users where EditId < 32 order by gDate desc", 1, false).Tables[0];
                // Doubling single quotes keeps the text inside the quoted filter literal; for
                // example, O'Li becomes O''Li.
                string soso = this.textBoxSoso.Text.Trim().Replace("'", "''");
                if (!string.IsNullOrEmpty(soso))
                {
                    // The % on both sides matches anywhere in the field; for example, "li" matches
                    // the user name "zhangli" or any email containing "li".
                    dt.DefaultView.RowFilter = "UserName like '%" + soso + "%' or NickName like '%" + soso + "%' or Email like '%" + soso + "%'";
                }
                this.dataGridViewUser.DataSource = dt.DefaultView;
                // Shows the filtered count; for example, with 120 fetched rows of which 7 match,
                // the label reads 7.
                this.labelCount.Text = dt.DefaultView.Count.ToString();
            }
            catch (Exception ex)
            {
                // On a load or filter error the grid keeps its previous data source.
                MessageBox.Show(ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonSoso_Click(object sender, EventArgs e)
        {
            ViewUser();
        }

        private void dataGridViewUser_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = this.dataGridViewUser.Rows[e.RowIndex];
            // memberId set here is the only key that Save and Delete use.
            this.memberId = row.Cells["ColumnMemberId"].Value.ToString();
            this.labelUser.Text = row.Cells["ColumnUserName"].Value.ToString() + " 昵称：" + row.Cells["ColumnNickName"].Value.ToString();
            this.comboBoxJibie.SelectedValue = row.Cells["ColumnJibie"].Value.ToString();
            int number;
            // An empty cell (DBNull gives an empty string) fails to parse and falls back to 0.
            this.numericUpDownUserStatus.Value = int.TryParse(row.Cells["ColumnUserStatus"].Value.ToString(), out number) ? number : 0;
            this.numericUpDownMaxNumber.Value = int.TryParse(row.Cells["ColumnMaxNumber"].Value.ToString(), out number) ? number : 0;
            DateTime lastDate;
            // An unparseable or empty deadline falls back to the current time.
            this.dateTimePickerLastDate.Value = DateTime.TryParse(row.Cells["ColumnLastDate"].Value.ToString(), out lastDate) ? lastDate : DateTime.Now;
        }

        /// <summary>
        /// 变更级别、状态、限量、期限
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.memberId))
            {
                MessageBox.Show("请选择用户！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                SqlUsers user = new SqlUsers();
                user.MemberId = this.memberId;
                // SelectedValue holds a string such as "32"; if no level is selected, this line
                // throws and the failure message below is shown.
                user.Jibie = int.Parse(this.comboBoxJibie.SelectedValue.ToString());
                // The up-down controls keep whole numbers here, so the casts drop nothing.
                user.UserStatus = (int)this.numericUpDownUserStatus.Value;
                user.MaxNumber = (int)this.numericUpDownMaxNumber.Value;
                user.LastDate = this.dateTimePickerLastDate.Value;
                user.UpdateLastDate();
                MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ViewUser();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 删除用户及其族谱编修权限
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.memberId))
            {
                MessageBox.Show("请选择用户！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only an explicit No cancels the deletion.
            if (MessageBox.Show("确定删除用户[" + this.labelUser.Text + "]及其族谱编修权限吗？\n\n是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                return;
            try
            {
                // Calls run in sequence; if one throws, the rest are skipped, earlier deletions
                // stay done, and the failure message appears.
                DbReply.DelAllUserByMemberId(this.memberId);
                DbReply.DelAllZpUserByMemberId(this.memberId);
                // The list is the web database's: the user goes there too, with its backup.
                DbReply.DelAllUserByMemberId(this.memberId, false);
                DbReply.DelAllZpUserByMemberId(this.memberId, false);
                // Clearing the selection means any further Save or Delete needs a fresh row
                // choice.
                this.memberId = this.labelUser.Text = string.Empty;
                MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ViewUser();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
