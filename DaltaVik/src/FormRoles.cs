/*
 * Fills a branch list and a role list, shows the persons of the selected branch with their current
 * role name, and writes the chosen role's id to every checked person. Each change of branch
 * reloads the grid through ViewDataGrid. A successful save reloads it the same way.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 阅读权限设置: sets the read role (RoleId) of the checked persons of a branch.
    /// </summary>
    public partial class FormRoles : Form
    {
        public FormRoles()
        {
            InitializeComponent();
        }

        private void FormRoles_Load(object sender, EventArgs e)
        {
            zpClass();
            NewsCode.clsIme.SetIme(this);
        }

        private void zpClass()
        {
            try
            {
                LocalSql.BindBranches(comboBoxZpClass);
                // The classid values become the combo's values. The save button checks that the
                // selected one is numeric before writing it as RoleId.
                DataTable dt = DbEngine.GetList("select classid,cname from role order by corder,cshows", 2, true).Tables[0];
                dbComboBox.Instance.DropDownListAdd(comboBoxRole, dt, ""); // 阅读级别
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
                // The LEFT OUTER JOIN keeps persons whose RoleId matches no role, and their
                // RoleName shows empty. The grid is replaced only when a table comes back.
                DataTable dt = LocalSql.ForBranch("SELECT Zp_zupuA.EntityId,Zp_zupuA.Name,Zp_zupuA.EraNumber,Zp_zupuA.Father,role.cname as RoleName FROM Zp_zupuA LEFT OUTER JOIN role ON Zp_zupuA.RoleId = role.ClassId where Zp_zupuA.EditId < 32 and Zp_zupuA.zpClassId=@zpClassId order by Zp_zupuA.EraNumber,Zp_zupuA.PrintId", comboBoxZpClass);
                if (dt != null)
                {
                    dataGridViewRoles.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (comboBoxRole.SelectedValue == null || !PageValidate.IsNumber(comboBoxRole.SelectedValue.ToString()))
            {
                MessageBox.Show("请选择阅读权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // EndEdit commits a checkbox the user is still editing, so the last box clicked is
            // counted in the loop below.
            dataGridViewRoles.EndEdit();
            try
            {
                string conn = DbHelper.ConnString.Instance.GetAccessConnStr(2);
                DateTime gDate = DateTime.Now;
                int num = 0;
                foreach (DataGridViewRow row in dataGridViewRoles.Rows)
                {
                    // ColumnCheck has no data property, so an untouched box holds null.
                    // Convert.ToBoolean turns null into false, which skips that row.
                    if (!Convert.ToBoolean(row.Cells["ColumnCheck"].Value))
                    {
                        continue;
                    }
                    // Parameter order matches the placeholder order in the UPDATE (RoleId, gDate,
                    // EntityId), because OleDb binds by position.
                    OleDbParameter[] parameters = {
                        new OleDbParameter("@RoleId", OleDbType.Integer),
                        new OleDbParameter("@gDate", OleDbType.Date),
                        new OleDbParameter("@EntityId", OleDbType.Integer)};
                    parameters[0].Value = int.Parse(comboBoxRole.SelectedValue.ToString());
                    parameters[1].Value = gDate;
                    parameters[2].Value = int.Parse(row.Cells["ColumnEntityId"].Value.ToString());
                    DBAccess.ExecuteSql("UPDATE zp_zupuA SET [RoleId]=@RoleId,[gDate]=@gDate WHERE [EntityId]=@EntityId", conn, parameters);
                    num += 1;
                }
                // The "nothing checked" message can only be decided after the loop has looked at
                // every row, and in that case nothing was written.
                if (num == 0)
                {
                    MessageBox.Show("请勾选要设置的人物！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Reloading gives the grid a new data source. This shows the new role names and
                // leaves every checkbox cleared.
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
