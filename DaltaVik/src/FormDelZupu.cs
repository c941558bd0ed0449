using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 批量删除: soft-deletes (EditId=32) the checked persons of a branch and their wives.
    /// FormReDelZupu restores them.
    /// </summary>
    public partial class FormDelZupu : Form
    {
        public FormDelZupu()
        {
            InitializeComponent();
        }

        private void FormDelZupu_Load(object sender, EventArgs e)
        {
            zpClass();
            NewsCode.clsIme.SetIme(this);
        }

        private void zpClass()
        {
            try
            {
                LocalSql.BindBranches(comboBoxZpClass);
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据加载错误！\n\n" + ex.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void comboBoxZpClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            ViewDataGrid();
        }

        private void ViewDataGrid()
        {
            try
            {
                DataTable dt = LocalSql.ForBranch("select EntityId,NameCode,Name,EraNumber,Father from zp_zupuA where EditId < 32 and zpClassId=@zpClassId order by EraNumber,PrintId", comboBoxZpClass);
                if (dt != null)
                {
                    dataGridViewZupu.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            // The same rights as deleting in FormZpReadAdd: ZpUserRole of 16 or more, or SysUser
            // of 256 or more.
            if (GlobalParams.Instance.ZpUserRole < 16 && GlobalParams.Instance.SysUser < 256)
            {
                MessageBox.Show("该用户未获授权，删除请登陆管理员身份！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            dataGridViewZupu.EndEdit();
            int num = 0;
            foreach (DataGridViewRow row in dataGridViewZupu.Rows)
            {
                if (Convert.ToBoolean(row.Cells["ColumnCheck"].Value))
                {
                    num += 1;
                }
            }
            if (num == 0)
            {
                MessageBox.Show("请勾选要删除的人物！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("确认删除选中的[ " + num.ToString() + " ]人及其妻子？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                return;
            }
            try
            {
                string conn = DbHelper.ConnString.Instance.GetAccessConnStr(2);
                DateTime gDate = DateTime.Now;
                foreach (DataGridViewRow row in dataGridViewZupu.Rows)
                {
                    if (!Convert.ToBoolean(row.Cells["ColumnCheck"].Value))
                    {
                        continue;
                    }
                    OleDbParameter[] parameters = {
                        new OleDbParameter("@gDate", OleDbType.Date),
                        new OleDbParameter("@EntityId", OleDbType.Integer)};
                    parameters[0].Value = gDate;
                    parameters[1].Value = int.Parse(row.Cells["ColumnEntityId"].Value.ToString());
                    DBAccess.ExecuteSql("UPDATE zp_zupuA SET [EditId]=32,[gDate]=@gDate WHERE [EntityId]=@EntityId", conn, parameters);
                    OleDbParameter[] parametersC = {
                        new OleDbParameter("@gDate", OleDbType.Date),
                        new OleDbParameter("@HusbandCode", OleDbType.VarChar)};
                    parametersC[0].Value = gDate;
                    parametersC[1].Value = row.Cells["ColumnNameCode"].Value.ToString();
                    DBAccess.ExecuteSql("UPDATE zp_zupuC SET [EditId]=32,[gDate]=@gDate WHERE [HusbandCode]=@HusbandCode AND [EditId] < 32", conn, parametersC);
                }
                ViewDataGrid();
                MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n\n" + ex.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
