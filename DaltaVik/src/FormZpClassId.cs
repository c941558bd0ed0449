/*
 * Moves people from one genealogy branch to another. Loading binds the source and target branch
 * lists. Picking a source branch fills the grid with its people. OK rewrites zpClassId in zp_zupuA
 * for the selected person, or for his descendants too when checkBoxFamily is checked. It also
 * moves the zp_zupuC rows whose HusbandCode matches each moved person. All rows written by one
 * click carry the same gDate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 支派变更: moves a person, with his descendants when chosen, and their wives to another
    /// branch of the current genealogy.
    /// </summary>
    public partial class FormZpClassId : Form
    {
        public FormZpClassId()
        {
            InitializeComponent();
        }

        private void FormZpClassId_Load(object sender, EventArgs e)
        {
            zpClass();
            NewsCode.clsIme.SetIme(this);
        }

        /// <summary>
        /// 支派绑定：源支派与目标支派都取当前族谱的支派
        /// </summary>
        private void zpClass()
        {
            try
            {
                LocalSql.BindBranches(comboBoxZpClass, comboBoxZpClassTo);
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

        /// <summary>
        /// 源支派人物列表
        /// </summary>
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

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (dataGridViewZupu.CurrentRow == null)
            {
                MessageBox.Show("请选择变更支派的人物！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both guards run before the try block, so a missing row or target only shows a prompt
            // and nothing is written. int.Parse below relies on PageValidate.IsNumber having
            // accepted the value.
            if (comboBoxZpClassTo.SelectedValue == null || !PageValidate.IsNumber(comboBoxZpClassTo.SelectedValue.ToString()))
            {
                MessageBox.Show("请选择目标支派！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                int zpClassIdTo = int.Parse(comboBoxZpClassTo.SelectedValue.ToString());
                string namecode = dataGridViewZupu.CurrentRow.Cells["ColumnNameCode"].Value.ToString();
                // Descendants are looked up over the whole genealogy, not only the source branch.
                DataTable dt = LocalSql.Query("select EntityId,namecode,fathercode from zp_zupuA where EditId < 32 and zpClassId in (@ids)", GlobalParams.Instance.allclassId);
                List<string> lstId = new List<string>();
                if (checkBoxFamily.Checked)
                {
                    // GetMyFamilyAllIdList receives the chosen NameCode and the genealogy-wide
                    // table, and its result replaces the empty list.
                    lstId = DbEngine.Instance.GetMyFamilyAllIdList(namecode, dt);
                }
                else
                {
                    // Without the family option, exactly one EntityId is moved.
                    lstId.Add(dataGridViewZupu.CurrentRow.Cells["ColumnEntityId"].Value.ToString());
                }
                // One timestamp is taken once for the whole batch, so people and wives moved
                // together share the same gDate.
                DateTime gDate = DateTime.Now;
                string conn = DbHelper.ConnString.Instance.GetAccessConnStr(2);
                foreach (string entityId in lstId)
                {
                    // This lookup supplies the person's namecode for the wife update. If the id is
                    // not in dt (for example EditId 32 or above), the person is still moved but
                    // his wives are not.
                    DataRow[] dr = dt.Select("EntityId=" + entityId);
                    OleDbParameter[] parameters = {
                        new OleDbParameter("@zpClassId", OleDbType.Integer),
                        new OleDbParameter("@gDate", OleDbType.Date),
                        new OleDbParameter("@EntityId", OleDbType.Integer)};
                    parameters[0].Value = zpClassIdTo;
                    parameters[1].Value = gDate;
                    parameters[2].Value = int.Parse(entityId);
                    // Each UPDATE runs on its own. An exception part way through leaves the
                    // earlier people already moved, and the catch reports the whole operation as
                    // failed.
                    DBAccess.ExecuteSql("UPDATE zp_zupuA SET [zpClassId]=@zpClassId,[gDate]=@gDate WHERE [EntityId]=@EntityId", conn, parameters);
                    if (dr.Length > 0)
                    {
                        // 妻子随丈夫变更支派
                        OleDbParameter[] parametersC = {
                            new OleDbParameter("@ZpClassId", OleDbType.Integer),
                            new OleDbParameter("@gDate", OleDbType.Date),
                            new OleDbParameter("@HusbandCode", OleDbType.VarChar)};
                        parametersC[0].Value = zpClassIdTo;
                        parametersC[1].Value = gDate;
                        parametersC[2].Value = dr[0]["namecode"].ToString();
                        DBAccess.ExecuteSql("UPDATE zp_zupuC SET [ZpClassId]=@ZpClassId,[gDate]=@gDate WHERE [HusbandCode]=@HusbandCode", conn, parametersC);
                    }
                }
                // The grid is reloaded so the moved people disappear from the source-branch list.
                ViewDataGrid();
                // The count is lstId.Count, which counts people only. For example, three ids in
                // the list give [3] even if their wives were moved as well.
                MessageBox.Show("操作成功！共变更[" + lstId.Count.ToString() + "]人。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n\n" + ex.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
