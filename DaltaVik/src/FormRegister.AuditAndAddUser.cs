/*
 * Manages per-user edit grants on a 族谱 class stored in zp_UserClass. Reviewers can approve, change
 * or delete a grant, users can be searched in tb_users and added, the administrator of a chosen
 * class can be shown, and the local database can be compacted. The review and add paths both save
 * through DbReplyZp.UpdateZpUserClass and then call Audit() to refresh. Adding depends on
 * dataGridViewUserName_RowEnter having first filled textBoxNewMemberId from the search results.
 * Callers whose SysUser is below 256 are held to their own grants on the class or its parents, and
 * their searches to the configured web groups.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BriveNex;
using DbHelper;

namespace DaltaVik
{
    /// <summary>
    /// 注册窗体
    /// </summary>
    public partial class FormRegister : Form
    {
        /// <summary>
        /// 权限审核!
        /// </summary>
        private void buttonAudit_Click(object sender, EventArgs e)
        {
            // Any exception ends in the single failure box, for example int.Parse on an empty
            // class id or DateTime.Parse on a bad date.
            try
            {
                //是否删除
                if (this.radioButtonAuditD.Checked)
                {
                    if (MessageBox.Show("确定删除用户[" + this.labelAuditUserName.Text + "]编修[" + this.labelzpName.Text + "]族谱的权限吗？" + "\n\n是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        return;

                    // Deletes only the row matching both member and class. The class id goes
                    // through int.Parse, so a non-numeric value throws before the query is built.
                    // After the refresh the method returns, so the update below never runs on a
                    // delete.
                    DbEngine.Delete("MemberId='" + this.textBoxAuditMemberId.Text.Replace("'", "''") + "' And ClassId=" + int.Parse(this.textBoxAuditClassd.Text).ToString(), "Zp_UserClass", 2, false);
                    Audit();
                    return;
                }

                DataTable dt, tdt;

                // With no role selected the role defaults to 1.
                int roleId = (this.comboBoxRoleIdAduit.SelectedValue == null) ? 1 : int.Parse(this.comboBoxRoleIdAduit.SelectedValue.ToString());
                // An empty or non-numeric limit becomes 0, and the same applies to the print count
                // on the next line.
                int MaxNumber = (!string.IsNullOrEmpty(this.maskedTextBoxMxaAudit.Text) && PageValidate.IsNumber(this.maskedTextBoxMxaAudit.Text)) ? int.Parse(this.maskedTextBoxMxaAudit.Text) : 0;
                int PrintNumber = (!string.IsNullOrEmpty(this.maskedTextBoxPrintAudit.Text) && PageValidate.IsNumber(this.maskedTextBoxPrintAudit.Text)) ? int.Parse(this.maskedTextBoxPrintAudit.Text) : 0;

                DateTime gDate = DateTime.Now;
                // An empty box means six months from now. Text that is not empty must parse as a
                // date or the catch block reports it.
                DateTime LastDate = (string.IsNullOrEmpty(this.maskedTextBoxAudit.Text)) ? DateTime.Now.AddMonths(6) : DateTime.Parse(this.maskedTextBoxAudit.Text);

                //权限审批
                if (GlobalParams.Instance.SysUser < 256)
                {
                    // Loads the reviewer's own rows with EditId below 16 on this class or any of
                    // its parent classes, as listed by GetAllClassParentID.
                    dt = DbEngine.GetList("select * from zp_userClass where EditId < 16 and MemberId ='" + GlobalParams.Instance.UserMemberId + "' and ClassId in(" + DbEngine.GetAllClassParentID(this.textBoxAuditClassd.Text, "zp_Class", 2, false) + ")", 2, false).Tables[0];

                    // A reviewer with no qualifying grant anywhere in the class chain may not
                    // review it.
                    if (dt.Rows.Count <= 0)
                    {
                        MessageBox.Show("您没有审核[" + this.labelzpName.Text + "]族谱权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    //最大入谱人数限制
                    tdt = DbEngine.GetDataTable("", "", dt, "MaxNumber desc");

                    // Each cap check sorts dt by one column in descending order and reads the top
                    // row, so the reviewer's best value across all matched grants is the cap. With
                    // grants of 3000 and 5000 and a request of 6000, the check sees 5000 < 6000,
                    // rejects the request and resets the box to 5000.
                    if ((int)tdt.Rows[0]["MaxNumber"] < MaxNumber)
                    {
                        MessageBox.Show("您审核的最大入谱人数不能超过本审核人的最大权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.maskedTextBoxMxaAudit.Text = tdt.Rows[0]["MaxNumber"].ToString();
                        return;
                    }

                    //最大打印次数限制
                    tdt = DbEngine.GetDataTable("", "", dt, "PrintNumber desc");

                    if ((int)tdt.Rows[0]["PrintNumber"] < PrintNumber)
                    {
                        MessageBox.Show("您审核的最大打印数不能超过本审核人的最大权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.maskedTextBoxPrintAudit.Text = tdt.Rows[0]["PrintNumber"].ToString();
                        return;
                    }

                    //最大权限限制
                    tdt = DbEngine.GetDataTable("", "", dt, "RoleId desc");

                    // Here the test is <=, so the requested role must be strictly lower than the
                    // reviewer's highest. A top RoleId of 16 and a request of 16 is rejected.
                    if ((int)tdt.Rows[0]["RoleId"] <= roleId)
                    {
                        MessageBox.Show("您审核的最大管理员权限应小于本审核人的最大权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.comboBoxRoleIdAduit.SelectedValue = tdt.Rows[0]["RoleId"].ToString();
                        return;
                    }

                    //最大修谱时限
                    tdt = DbEngine.GetDataTable("", "", dt, "LastDate desc");

                    // The request is rejected when the reviewer's latest LastDate is earlier than
                    // the requested one.
                    if (DateTime.Parse(tdt.Rows[0]["LastDate"].ToString()).CompareTo(LastDate) < 0)
                    {
                        MessageBox.Show("您审核的最后修谱时限不能超过本审核人的最大权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // Pads month and day to two digits, so month 3 becomes 03, and the box
                        // receives year, month and day run together. The value written back is the
                        // requested LastDate, not the reviewer's.
                        string month = LastDate.Month.ToString().Trim().Length != 1 ? LastDate.Month.ToString().Trim() : "0" + LastDate.Month.ToString().Trim();
                        string day = LastDate.Day.ToString().Trim().Length != 1 ? LastDate.Day.ToString().Trim() : "0" + LastDate.Day.ToString().Trim();

                        this.maskedTextBoxAudit.Text = LastDate.Year.ToString().Trim() + month + day;
                        return;
                    }
                }

                // Loads the existing row for this member and class and overwrites its fields. The
                // second argument to UpdateZpUserClass is false here and true in
                // buttonAddUser_Click, where the row is new.
                BriveNex.ZpUserClass MmodelZpUserClass = DbReplyZp.GetZpUserClassSingle(this.textBoxAuditMemberId.Text, int.Parse(this.textBoxAuditClassd.Text), false);
                MmodelZpUserClass.MaxNumber.Value = MaxNumber;
                MmodelZpUserClass.PrintNumber.Value = PrintNumber;
                MmodelZpUserClass.LastDate.Value = LastDate;
                MmodelZpUserClass.gDate.Value = gDate;
                MmodelZpUserClass.RoleId.Value = roleId;
                MmodelZpUserClass.AuditInfo.Value = this.textBoxAuditInfo.Text;
                // Radio A gives EditId 1 and B gives 16. Anything else gives 32, which the search
                // and add filters (EditId < 32) then treat as outside their range.
                MmodelZpUserClass.EditId.Value = this.radioButtonAuditA.Checked ? 1 : this.radioButtonAuditB.Checked ? 16 : 32;
                MmodelZpUserClass.WebId.Value = Properties.Settings.Default.KFADefaultWebId;
                DbReplyZp.UpdateZpUserClass(MmodelZpUserClass, false, false);

                MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Audit();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 用户搜索
        /// </summary>
        private void buttonNewUserSoso_Click(object sender, EventArgs e)
        {
            //待筛选字段
            string strFilter = " EditId < 32 ";

            // Search text is required. The radio buttons pick the column (Email, then NickName,
            // otherwise userName), and the text is matched as a substring with its quotes doubled.
            if (!string.IsNullOrEmpty(this.textBoxNewUserName.Text))
            {
                if (this.radioButtonNewC.Checked)
                {
                    strFilter += " and Email like '%" + this.textBoxNewUserName.Text.Replace("'", "''") + "%'";
                }
                else if (this.radioButtonNewB.Checked)
                {
                    strFilter += " and NickName like '%" + this.textBoxNewUserName.Text.Replace("'", "''") + "%'";
                }
                else
                {
                    strFilter += " and userName like '%" + this.textBoxNewUserName.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                MessageBox.Show("请输入用户名或昵称或电子邮箱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Non-system users are limited to the configured web groups unless WebIdAll is "all",
            // compared without regard to case.
            if (GlobalParams.Instance.SysUser < 256 && !Properties.Settings.Default.WebIdAll.ToLower().Equals("all"))
            {
                strFilter += " and WebId in (" + DbEngine.GetAllClassId(Properties.Settings.Default.WebIdAll, "web_group", 1, false) + ")";
            }

            string fieldN = " username,nickname,avatarcontent,userstatus,totalmarks,zupunumber,addnum,lastlogdate,lastlogip,email,tel,qq,codeid,address,memberid,gdate ";

            // The thresholds differ, so a SysUser from 129 to 255 gets the wider column list and
            // is still held to the web-group filter above.
            if (GlobalParams.Instance.SysUser > 128)
            {
                fieldN = " username,nickname,avatarcontent,userstatus,jibie,lastdate,maxnumber,zupunumber,info,totalmarks,addnum,lastlogdate,lastlogip,email,tel,qq,blog,codeid,address,webid,memberid,PassValue,gdate ";
            }

            // Results go to the name grid, which replaces the other user grid on screen.
            DataTable dt = DbEngine.GetList("select " + fieldN + " from tb_users Where " + strFilter, 1, false).Tables[0];
            this.dataGridViewUserName.DataSource = dt;
            this.dataGridViewUser.Visible = false;
            this.dataGridViewUserName.Visible = true;
        }

        /// <summary>
        /// 点击行事件
        /// </summary>
        private void dataGridViewUserName_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Fires whenever a row is entered, so the current row always supplies the member id
            // and label used by buttonAddUser_Click. The named columns must exist in the grid.
            this.textBoxNewMemberId.Text = this.dataGridViewUserName.Rows[e.RowIndex].Cells["dataGridViewTextBoxColumnMemberId"].Value.ToString().Trim();
            this.labelAddUsername.Text = this.dataGridViewUserName.Rows[e.RowIndex].Cells["dataGridViewTextBoxColumnUserName"].Value.ToString().Trim() + " 昵称：" + this.dataGridViewUserName.Rows[e.RowIndex].Cells["dataGridViewTextBoxColumnNickName"].Value.ToString().Trim();
        }

        /// <summary>
        /// 点击添加按钮事件
        /// </summary>
        private void buttonAddUser_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBoxNewMemberId.Text))
            {
                MessageBox.Show("请选择用户！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show("确定添加用户[" + this.labelAddUsername.Text + "]编修[" + this.labelzpName.Text + "]族谱的权限吗？" + "\n\n是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                return;

            // The add is refused if the user already has a row with EditId below 32 on this class
            // or any parent class.
            if (DbEngine.Instance.Exists("EditId < 32 and ClassId in(" + DbEngine.GetAllClassParentID(this.textBoxAuditClassdA.Text, "zp_Class", 2, false) + ") and MemberId='" + this.textBoxNewMemberId.Text.Replace("'", "''") + "'", "zp_UserClass", 2, false))
            {
                MessageBox.Show("该用户已有编修本族谱权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A new grant gets fixed defaults: 5000 people, 20 prints, six months of editing, role
            // 16 and EditId 1. These can later be changed through review.
            ZpUserClass MmodelZpUserClass = new ZpUserClass();

            MmodelZpUserClass.MemberId.Value = this.textBoxNewMemberId.Text;
            MmodelZpUserClass.ClassId.Value = int.Parse(this.textBoxAuditClassdA.Text);
            MmodelZpUserClass.MaxNumber.Value = 5000;
            MmodelZpUserClass.PrintNumber.Value = 20;
            MmodelZpUserClass.LastDate.Value = DateTime.Now.AddMonths(6);
            MmodelZpUserClass.gDate.Value = DateTime.Now;
            MmodelZpUserClass.RoleId.Value = 16;
            MmodelZpUserClass.EditId.Value = 1;
            MmodelZpUserClass.WebId.Value = Properties.Settings.Default.KFADefaultWebId;
            DbReplyZp.UpdateZpUserClass(MmodelZpUserClass, true, false);

            MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Clearing the selection means another add needs a fresh pick from the search grid.
            this.textBoxNewMemberId.Text = this.labelAddUsername.Text = string.Empty;
            this.tabControlNewUser.SelectedIndex = 0;
            Audit();
        }

        /// <summary>
        /// 申请开通的族谱变更事件
        /// </summary>
        private void comboBoxZpClassIdNewReg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Labels are cleared first, so a class with no matching administrator leaves them
            // blank instead of showing the previous class's contact.
            this.labelAdminName.Text = this.labelAdminTel.Text = this.labelAdminQQ.Text = this.labelAdminEmail.Text = string.Empty;
            // Takes the MemberId of a row with EditId below 32 and RoleId above 32 for the
            // selected class.
            string memberId = DbEngine.GetFieldValue("MemberId", "EditId < 32 and RoleId > 32 and ClassId=" + this.comboBoxZpClassIdNewReg.SelectedValue.ToString(), "zp_userClass", 2, false);

            if (!string.IsNullOrEmpty(memberId))
            {
                // Contact details come from the forum user record for that member id.
                ForumUser MmodelForumUserd = DbReply.GetForumUserSingle(memberId, 1, false);
                this.labelAdminName.Text = MmodelForumUserd.UserName.Value + " 昵称：" + MmodelForumUserd.NickName.Value;
                this.labelAdminTel.Text = MmodelForumUserd.Tel.Value;
                this.labelAdminQQ.Text = MmodelForumUserd.QQ.Value;
                this.labelAdminEmail.Text = MmodelForumUserd.Email.Value;
            }
        }

        /// <summary>
        /// 压缩数据库
        /// </summary>
        private void linkLabelData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The form closes right after compacting.
            ConnString.CompactZpAccess();
            this.Close();
        }

        /// <summary>
        /// Disposes the designer components container only on explicit disposal, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
