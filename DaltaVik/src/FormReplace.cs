/*
 * Lets the user pick one zp_zupuA column, lists the persons of the current genealogy whose value
 * in that column contains the search text, and rewrites those values with the search text
 * replaced. FindRows is the shared search step. The find button only shows its result. The replace
 * button uses that result as its list of rows to update, then searches again. After a replace, the
 * grid therefore keeps only rows that still contain the search text, such as rows where the
 * replacement text contains it too.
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
    /// 查找替换: finds a text in one chosen person field (zp_zupuA) of the current genealogy and
    /// replaces it.
    /// </summary>
    public partial class FormReplace : Form
    {
        public FormReplace()
        {
            InitializeComponent();
        }

        private void FormReplace_Load(object sender, EventArgs e)
        {
            // The values are zp_zupuA column names; only these can reach the SQL text.
            List<ListItem> items = new List<ListItem>();
            items.Add(new ListItem("名字", "Name"));
            items.Add(new ListItem("别名", "AliasName"));
            items.Add(new ListItem("行传", "HangMemo"));
            items.Add(new ListItem("名字备注", "NameMemo"));
            items.Add(new ListItem("族谱备注", "ZupuMemo"));
            items.Add(new ListItem("出生", "Birth"));
            items.Add(new ListItem("逝世", "Obiit"));
            items.Add(new ListItem("葬地", "Bury"));
            // Only these display/value pairs are offered, so SelectedValue is always one of the
            // eight column names above once an item is chosen.
            dbComboBox.Instance.DropDownListAdd(comboBoxField, items);
            NewsCode.clsIme.SetIme(this);
        }

        /// <summary>
        /// 当前族谱中所选字段含查找内容的人物
        /// </summary>
        private DataTable FindRows()
        {
            // The chosen column is aliased to FieldText so the grid and both callers read it by
            // one fixed name, whichever column was picked.
            string field = comboBoxField.SelectedValue.ToString();
            // The query filters only by class and EditId. The text match is done in memory below.
            DataTable dt = LocalSql.Query("select EntityId,Name,[" + field + "] as FieldText from zp_zupuA where EditId < 32 and zpClassId in (@ids) order by EraNumber", GlobalParams.Instance.allclassId);
            DataTable dtFind = dt.Clone();
            foreach (DataRow dr in dt.Rows)
            {
                // The match is ordinal, so it is case-sensitive and culture-blind. A NULL column
                // value becomes an empty string through ToString and never matches a non-empty
                // search.
                if (dr["FieldText"].ToString().IndexOf(textBoxFind.Text, StringComparison.Ordinal) >= 0)
                {
                    // ImportRow copies the row into the clone, which shares the query's schema.
                    // The returned table has the same columns but only the matching rows.
                    dtFind.ImportRow(dr);
                }
            }
            return dtFind;
        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxFind.Text))
            {
                MessageBox.Show("请输入查找内容！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                DataTable dt = FindRows();
                dataGridViewZupu.DataSource = dt;
                labelResult.Text = "找到[" + dt.Rows.Count.ToString() + "]条记录。";
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n\n" + ex.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonReplace_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxFind.Text))
            {
                MessageBox.Show("请输入查找内容！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                string field = comboBoxField.SelectedValue.ToString();
                string conn = DbHelper.ConnString.Instance.GetAccessConnStr(2);
                // One timestamp is taken before the loop, so every row changed by this click gets
                // the same gDate.
                DateTime gDate = DateTime.Now;
                DataTable dt = FindRows();
                foreach (DataRow dr in dt.Rows)
                {
                    // OleDb binds parameters by position rather than by name. This array must stay
                    // in the same order as the placeholders in the UPDATE: field value, then
                    // gDate, then EntityId.
                    OleDbParameter[] parameters = {
                        new OleDbParameter("@" + field, OleDbType.VarChar),
                        new OleDbParameter("@gDate", OleDbType.Date),
                        new OleDbParameter("@EntityId", OleDbType.Integer)};
                    // string.Replace changes every occurrence, for example "张三三" with find "三" and
                    // replace "四" becomes "张四四". An empty replace text deletes the matches.
                    parameters[0].Value = dr["FieldText"].ToString().Replace(textBoxFind.Text, textBoxReplace.Text);
                    parameters[1].Value = gDate;
                    parameters[2].Value = int.Parse(dr["EntityId"].ToString());
                    DBAccess.ExecuteSql("UPDATE zp_zupuA SET [" + field + "]=@" + field + ",[gDate]=@gDate WHERE [EntityId]=@EntityId", conn, parameters);
                }
                // Searching again after the updates shows what still matches. The count shown
                // below comes from the earlier dt, which is the number of rows updated.
                dataGridViewZupu.DataSource = FindRows();
                labelResult.Text = "替换[" + dt.Rows.Count.ToString() + "]条记录。";
                MessageBox.Show("操作成功！共替换[" + dt.Rows.Count.ToString() + "]条记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n\n" + ex.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
