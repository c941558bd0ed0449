using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 世序变更: shifts the generation numbers (EraNumber) of a whole branch, or of a person and
    /// his descendants, by n.
    /// </summary>
    public partial class FormEraNumber : Form
    {
        public FormEraNumber()
        {
            InitializeComponent();
        }

        private void FormEraNumber_Load(object sender, EventArgs e)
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

        private void buttonOk_Click(object sender, EventArgs e)
        {
            int number = (int)numericUpDownNumber.Value;
            if (number == 0 || comboBoxZpClass.SelectedValue == null || !PageValidate.IsNumber(comboBoxZpClass.SelectedValue.ToString()))
            {
                return;
            }
            try
            {
                string conn = DbHelper.ConnString.Instance.GetAccessConnStr(2);
                DateTime gDate = DateTime.Now;
                if (radioButtonClass.Checked)
                {
                    // 整个支派
                    OleDbParameter[] parameters = {
                        new OleDbParameter("@EraNumber", OleDbType.Integer),
                        new OleDbParameter("@gDate", OleDbType.Date),
                        new OleDbParameter("@zpClassId", OleDbType.Integer)};
                    parameters[0].Value = number;
                    parameters[1].Value = gDate;
                    parameters[2].Value = int.Parse(comboBoxZpClass.SelectedValue.ToString());
                    DBAccess.ExecuteSql("UPDATE zp_zupuA SET [EraNumber]=[EraNumber]+@EraNumber,[gDate]=@gDate WHERE [EditId] < 32 AND [zpClassId]=@zpClassId", conn, parameters);
                }
                else
                {
                    // 选中人物及其后代，后代在整个族谱中查找
                    if (dataGridViewZupu.CurrentRow == null)
                    {
                        MessageBox.Show("请选择人物！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    string namecode = dataGridViewZupu.CurrentRow.Cells["ColumnNameCode"].Value.ToString();
                    DataTable dtFamily = LocalSql.Query("select EntityId,namecode,fathercode from zp_zupuA where EditId < 32 and zpClassId in (@ids)", GlobalParams.Instance.allclassId);
                    List<string> lstId = DbEngine.Instance.GetMyFamilyAllIdList(namecode, dtFamily);
                    foreach (string entityId in lstId)
                    {
                        OleDbParameter[] parameters = {
                            new OleDbParameter("@EraNumber", OleDbType.Integer),
                            new OleDbParameter("@gDate", OleDbType.Date),
                            new OleDbParameter("@EntityId", OleDbType.Integer)};
                        parameters[0].Value = number;
                        parameters[1].Value = gDate;
                        parameters[2].Value = int.Parse(entityId);
                        DBAccess.ExecuteSql("UPDATE zp_zupuA SET [EraNumber]=[EraNumber]+@EraNumber,[gDate]=@gDate WHERE [EntityId]=@EntityId", conn, parameters);
                    }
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
