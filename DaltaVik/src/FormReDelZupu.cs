/*
 * On load, the grid is filled from zp_zupuA rows with EditId 32 or more whose zpClassId is in
 * GlobalParams.allclassId, newest gDate first. The restore button first checks rights. For each
 * checked row it then sets EditId to 1 and stamps gDate, in zp_zupuA by EntityId and in zp_zupuC
 * where HusbandCode equals the row's NameCode. Finally it reloads the grid.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 批量恢复: lists the soft-deleted persons (EditId >= 32) of the current genealogy and
    /// restores the checked ones and their wives (EditId=1). Pairs with FormDelZupu.
    /// </summary>
    public partial class FormReDelZupu : Form
    {
        public FormReDelZupu()
        {
            InitializeComponent();
        }

        private void FormReDelZupu_Load(object sender, EventArgs e)
        {
            ViewDataGrid();
            NewsCode.clsIme.SetIme(this);
        }

        private void ViewDataGrid()
        {
            try
            {
                // The hidden NameCode and EntityId columns bind to this query's columns and are
                // read back by the restore loop.
                DataTable dt = LocalSql.Query("select EntityId,NameCode,Name,EraNumber,Father,gDate from zp_zupuA where EditId >= 32 and zpClassId in (@ids) order by gDate desc", GlobalParams.Instance.allclassId);
                dataGridViewZupu.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据加载错误！\n\n" + ex.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonReDel_Click(object sender, EventArgs e)
        {
            // The same rights as deleting in FormZpReadAdd.
            if (GlobalParams.Instance.ZpUserRole < 16 && GlobalParams.Instance.SysUser < 256)
            {
                MessageBox.Show("该用户未获授权，恢复请登陆管理员身份！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Commits a checkbox cell still in edit mode so the last click is counted by the loop
            // below.
            dataGridViewZupu.EndEdit();
            try
            {
                string conn = DbHelper.ConnString.Instance.GetAccessConnStr(2);
                // One timestamp is taken for the whole batch, so all rows restored together get
                // the same gDate.
                DateTime gDate = DateTime.Now;
                int num = 0;
                foreach (DataGridViewRow row in dataGridViewZupu.Rows)
                {
                    // An untouched checkbox cell converts to false, so rows never ticked are
                    // skipped.
                    if (!Convert.ToBoolean(row.Cells["ColumnCheck"].Value))
                    {
                        continue;
                    }
                    OleDbParameter[] parameters = {
                        new OleDbParameter("@gDate", OleDbType.Date),
                        new OleDbParameter("@EntityId", OleDbType.Integer)};
                    parameters[0].Value = gDate;
                    parameters[1].Value = int.Parse(row.Cells["ColumnEntityId"].Value.ToString());
                    // Each row is written by its own ExecuteSql calls; if one throws, rows already
                    // updated stay restored and the catch reports the error without reloading the
                    // grid.
                    DBAccess.ExecuteSql("UPDATE zp_zupuA SET [EditId]=1,[gDate]=@gDate WHERE [EntityId]=@EntityId", conn, parameters);
                    OleDbParameter[] parametersC = {
                        new OleDbParameter("@gDate", OleDbType.Date),
                        new OleDbParameter("@HusbandCode", OleDbType.VarChar)};
                    parametersC[0].Value = gDate;
                    parametersC[1].Value = row.Cells["ColumnNameCode"].Value.ToString();
                    // The EditId >= 32 condition limits this to wife rows that are still marked
                    // deleted.
                    DBAccess.ExecuteSql("UPDATE zp_zupuC SET [EditId]=1,[gDate]=@gDate WHERE [HusbandCode]=@HusbandCode AND [EditId] >= 32", conn, parametersC);
                    num += 1;
                }
                // num counts checked rows only, so zero means nothing was ticked and no update
                // ran.
                if (num == 0)
                {
                    MessageBox.Show("请勾选要恢复的人物！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Reloading removes the restored rows from the list, since their EditId is now 1.
                ViewDataGrid();
                MessageBox.Show("操作成功！共恢复[" + num.ToString() + "]人。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n\n" + ex.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
