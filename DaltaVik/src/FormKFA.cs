/*
 * Finds people in the current genealogies by part of their name and shows each person's ancestral
 * line. All people are loaded once, on open, into dtKFA, and every search filters that table in
 * memory. Both a search and a list selection pass a NameCode to ViewKFA. ViewKFA hands that code,
 * together with dtKFA, to DbEngine.GetKFAXml and shows the returned people in the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    public partial class FormKFA : Form
    {
        /// <summary>
        /// 当前族谱全部人物：NameCode, FatherCode, EraNumber, zpClassID, Name, cName
        /// </summary>
        private DataTable dtKFA = new DataTable();

        public FormKFA()
        {
            InitializeComponent();
            dataGridViewKFA.AutoGenerateColumns = false;
        }

        private void FormKFA_Load(object sender, EventArgs e)
        {
            try
            {
                // If this query fails, dtKFA stays an empty table, so every later search reports
                // no match.
                dtKFA = LocalSql.Query("select a.NameCode,a.FatherCode,a.EraNumber,a.zpClassID,a.Name,c.cName from zp_zupuA a left join zp_class c on a.zpClassId=c.classid where a.EditId < 32 and a.zpClassId in (@ids) order by a.EraNumber", GlobalParams.Instance.allclassId);
            }
            catch (Exception ey)
            {
                MessageBox.Show("数据加载错误或软件升级！\n\n" + "请偿试“帮助”——“软件更新”。\n\n" + ey.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            NewsCode.clsIme.SetIme(this);
        }

        /// <summary>
        /// 按姓名查找当前族谱中的人物
        /// </summary>
        private void buttonQuery_Click(object sender, EventArgs e)
        {
            string strName = textBoxName.Text.Trim();
            if (string.IsNullOrEmpty(strName))
            {
                MessageBox.Show("请输入姓名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable dtList = new DataTable();
            dtList.Columns.Add("Classid");
            dtList.Columns.Add("cName");
            foreach (DataRow row in dtKFA.Rows)
            {
                // This is a plain substring match, so a one-character query returns everyone whose
                // name contains that character.
                if (row["Name"].ToString().Contains(strName))
                {
                    // The Classid column holds the person's NameCode, and that code is what the
                    // first-match call below passes to ViewKFA.
                    dtList.Rows.Add(row["NameCode"].ToString(), row["Name"].ToString() + "（" + row["cName"].ToString() + " 第" + row["EraNumber"].ToString() + "世）");
                }
            }
            // The handler is detached while the list is refilled, so selection changes during the
            // refill do not run ViewKFA.
            listBoxKFA.SelectedIndexChanged -= new EventHandler(listBoxKFA_SelectedIndexChanged);
            dbComboBox.Instance.ListBoxListAdd(listBoxKFA, dtList, "");
            listBoxKFA.SelectedIndexChanged += new EventHandler(listBoxKFA_SelectedIndexChanged);
            // The grid is cleared before the empty check, so a failed search leaves no earlier
            // ancestry on screen.
            dataGridViewKFA.DataSource = null;
            if (dtList.Rows.Count == 0)
            {
                MessageBox.Show("未找到[ " + strName + " ]！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ViewKFA(dtList.Rows[0]["Classid"].ToString());
        }

        private void listBoxKFA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxKFA.SelectedValue != null)
            {
                ViewKFA(listBoxKFA.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// 显示本人至始世的祖源
        /// </summary>
        private void ViewKFA(string nameCode)
        {
            List<ZpzupuA> list = DbEngine.GetKFAXml(nameCode, dtKFA);
            DataTable dt = new DataTable();
            // Typed as int so this column sorts by number instead of as text.
            dt.Columns.Add("EraNumber", typeof(int));
            dt.Columns.Add("Name");
            dt.Columns.Add("cName");
            foreach (ZpzupuA item in list)
            {
                dt.Rows.Add(item.EraNumber.Value, item.Name.Value, item.cName.Value);
            }
            dataGridViewKFA.DataSource = dt;
        }
    }
}
