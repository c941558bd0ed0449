using System;
using System.Data;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    public partial class FormZpAdd : Form
    {
        /// <summary>
        /// 当前族谱全部人物（EditId < 32）
        /// </summary>
        private DataTable dtZupuA = new DataTable();
        /// <summary>
        /// 当前族谱全部配偶（EditId < 32）
        /// </summary>
        private DataTable dtZupuC = new DataTable();
        /// <summary>
        /// 正在编辑的人物，isNew 为 true 时尚未保存
        /// </summary>
        private ZpzupuA zpItem;
        private bool isNew = false;
        private ZpzupuC zpWife;
        private bool isNewWife = false;

        public FormZpAdd()
        {
            InitializeComponent();
            dataGridViewZupuA.AutoGenerateColumns = false;
            dataGridViewZupuC.AutoGenerateColumns = false;
        }

        private void FormZpAdd_Load(object sender, EventArgs e)
        {
            zpClass();
            NewsCode.clsIme.SetIme(this);
        }

        /// <summary>
        /// 支系房派、排行、配偶类别、阅读权限与人物数据加载
        /// </summary>
        private void zpClass()
        {
            try
            {
                string strFamily = "select classid,cname from zp_familyType order by cshows";
                string strWife = "select classid,cname from zp_wifeType order by cshows";
                string strRole = "select classid,cname from role order by corder,cshows";
                dbComboBox.Instance.DropDownListAdd(comboBoxFamilyId, DbEngine.GetList(strFamily, 2, true).Tables[0], "");
                dbComboBox.Instance.DropDownListAdd(comboBoxWifeTypeId, DbEngine.GetList(strWife, 2, true).Tables[0], "");
                dbComboBox.Instance.DropDownListAdd(comboBoxRole, DbEngine.GetList(strRole, 2, true).Tables[0], "");
                LoadData();
                comboBoxZpClass.SelectedIndexChanged -= new EventHandler(comboBoxZpClass_SelectedIndexChanged);
                DataTable dtClass = LocalSql.BindBranches(comboBoxZpClass);
                comboBoxZpClass.SelectedIndexChanged += new EventHandler(comboBoxZpClass_SelectedIndexChanged);
                int currClassId;
                if (int.TryParse(GlobalParams.Instance.ZpCurrClassId, out currClassId) && dtClass.Select("classid=" + currClassId).Length > 0)
                {
                    comboBoxZpClass.SelectedValue = GlobalParams.Instance.ZpCurrClassId;
                }
                ViewPersons();
            }
            catch (Exception ey)
            {
                MessageBox.Show("数据加载错误或软件升级！\n\n" + "请偿试“帮助”——“软件更新”。\n\n" + ey.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 读取当前族谱的人物与配偶
        /// </summary>
        private void LoadData()
        {
            dtZupuA = LocalSql.Query("select * from zp_zupuA where EditId < 32 and zpClassId in (@ids) order by EraNumber,PrintId", GlobalParams.Instance.allclassId);
            dtZupuC = LocalSql.Query("select * from zp_zupuC where EditId < 32 and ZpClassId in (@ids)", GlobalParams.Instance.allclassId);
        }

        private void comboBoxZpClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            ViewPersons();
        }

        /// <summary>
        /// 当前支系房派的人物列表
        /// </summary>
        private void ViewPersons()
        {
            int classId = SelectedClassId();
            DataView dv = new DataView(dtZupuA, "ZpClassId=" + classId, "EraNumber,PrintId", DataViewRowState.CurrentRows);
            dataGridViewZupuA.DataSource = dv;
            if (dv.Count == 0)
            {
                ShowPerson(null, false);
            }
            else
            {
                ShowPersonById(dv[0]["Id"].ToString());
            }
        }

        private int SelectedClassId()
        {
            int classId = 0;
            if (comboBoxZpClass.SelectedValue != null)
            {
                int.TryParse(comboBoxZpClass.SelectedValue.ToString().Trim(), out classId);
            }
            return classId;
        }

        private void dataGridViewZupuA_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ShowPersonById(dataGridViewZupuA.Rows[e.RowIndex].Cells["ColumnId"].Value.ToString().Trim());
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ShowPersonById(string strId)
        {
            DataRow[] rows = dtZupuA.Select("Id='" + strId.Replace("'", "''") + "'");
            if (rows.Length > 0)
            {
                DataTable dt = dtZupuA.Clone();
                dt.ImportRow(rows[0]);
                ShowPerson(DbReplyZp.GetZpzupuASingle(dt), false);
            }
        }

        /// <summary>
        /// 将人物显示到编辑框
        /// </summary>
        private void ShowPerson(ZpzupuA item, bool newItem)
        {
            zpItem = item;
            isNew = newItem;
            if (item == null)
            {
                textBoxName.Text = string.Empty;
                textBoxAliasName.Text = string.Empty;
                textBoxFather.Text = string.Empty;
                textBoxHangMemo.Text = string.Empty;
                textBoxBirth.Text = string.Empty;
                textBoxObiit.Text = string.Empty;
                textBoxBury.Text = string.Empty;
                textBoxNameMemo.Text = string.Empty;
                textBoxZupuMemo.Text = string.Empty;
                numericUpDownEraNumber.Value = 1;
                numericUpDownPrintId.Value = 0;
                ViewWives();
                return;
            }
            textBoxName.Text = item.Name.Value;
            textBoxAliasName.Text = item.AliasName.Value;
            textBoxFather.Text = item.Father.Value;
            textBoxHangMemo.Text = item.HangMemo.Value;
            textBoxBirth.Text = item.Birth.Value;
            textBoxObiit.Text = item.Obiit.Value;
            textBoxBury.Text = item.Bury.Value;
            textBoxNameMemo.Text = item.NameMemo.Value;
            textBoxZupuMemo.Text = item.ZupuMemo.Value;
            numericUpDownEraNumber.Value = Math.Max(numericUpDownEraNumber.Minimum, Math.Min(numericUpDownEraNumber.Maximum, item.EraNumber.Value));
            numericUpDownPrintId.Value = Math.Max(numericUpDownPrintId.Minimum, Math.Min(numericUpDownPrintId.Maximum, item.PrintId.Value));
            comboBoxFamilyId.SelectedValue = item.FamilyId.Value.ToString();
            comboBoxRole.SelectedValue = item.RoleId.Value.ToString();
            ViewWives();
        }

        /// <summary>
        /// 新人物：空行经 GetZpzupuASingle 取得各字段的缺省值。人数达到 MaxNumber 时返回 null。
        /// </summary>
        private ZpzupuA NewPerson(int classId)
        {
            if (dtZupuA.Rows.Count >= GlobalParams.Instance.MaxNumber)
            {
                MessageBox.Show("人物数量已达上限[ " + GlobalParams.Instance.MaxNumber.ToString() + " ]人，不能再添加！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            DataTable dt = dtZupuA.Clone();
            dt.Rows.Add(dt.NewRow());
            ZpzupuA item = DbReplyZp.GetZpzupuASingle(dt);
            item.Id.Value = Guid.NewGuid().ToString();
            item.NameCode.Value = Guid.NewGuid().ToString();
            item.ZpClassId.Value = classId;
            // 打印只取 PrintId > 0 的人物；未选阅读权限时为 16，同 FormZpReadAdd
            item.PrintId.Value = 1;
            item.RoleId.Value = 16;
            item.InDate.Value = DateTime.Now;
            item.gNameCode.Value = GlobalParams.Instance.UserName;
            return item;
        }

        /// <summary>
        /// 添加：与所选人物同父同世；未选人物时为本支第一世
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            int classId = zpItem != null && !isNew ? zpItem.ZpClassId.Value : SelectedClassId();
            if (classId == 0)
            {
                MessageBox.Show("请选择支系房派！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ZpzupuA item = NewPerson(classId);
            if (item == null)
            {
                return;
            }
            if (zpItem != null && !isNew)
            {
                item.EraNumber.Value = zpItem.EraNumber.Value;
                item.Father.Value = zpItem.Father.Value;
                item.FatherCode.Value = zpItem.FatherCode.Value;
            }
            else
            {
                item.EraNumber.Value = 1;
            }
            ShowPerson(item, true);
            textBoxName.Focus();
        }

        /// <summary>
        /// 添加子女：父亲为所选人物，世序加一
        /// </summary>
        private void buttonAddSon_Click(object sender, EventArgs e)
        {
            if (zpItem == null || isNew)
            {
                MessageBox.Show("请先选择父亲！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ZpzupuA item = NewPerson(zpItem.ZpClassId.Value);
            if (item == null)
            {
                return;
            }
            item.EraNumber.Value = zpItem.EraNumber.Value + 1;
            item.Father.Value = zpItem.Name.Value;
            item.FatherCode.Value = zpItem.NameCode.Value;
            ShowPerson(item, true);
            textBoxName.Focus();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (zpItem == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(textBoxName.Text.Trim()))
            {
                MessageBox.Show("姓名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxName.Focus();
                return;
            }
            try
            {
                zpItem.Name.Value = textBoxName.Text.Trim();
                zpItem.AliasName.Value = textBoxAliasName.Text.Trim();
                zpItem.HangMemo.Value = textBoxHangMemo.Text.Trim();
                zpItem.Birth.Value = textBoxBirth.Text.Trim();
                zpItem.Obiit.Value = textBoxObiit.Text.Trim();
                zpItem.Bury.Value = textBoxBury.Text.Trim();
                zpItem.NameMemo.Value = textBoxNameMemo.Text.Trim();
                zpItem.ZupuMemo.Value = textBoxZupuMemo.Text.Trim();
                zpItem.EraNumber.Value = (int)numericUpDownEraNumber.Value;
                zpItem.PrintId.Value = (int)numericUpDownPrintId.Value;
                if (comboBoxFamilyId.SelectedValue != null)
                {
                    zpItem.FamilyId.Value = int.Parse(comboBoxFamilyId.SelectedValue.ToString().Trim());
                }
                if (comboBoxRole.SelectedValue != null)
                {
                    zpItem.RoleId.Value = int.Parse(comboBoxRole.SelectedValue.ToString().Trim());
                }
                zpItem.gNameCode.Value = GlobalParams.Instance.UserName;
                zpItem.gIp.Value = Properties.Settings.Default.DiskVolume;
                zpItem.gDate.Value = DateTime.Now;
                zpItem.EditId.Value = 1;
                DbReplyZp.UpdateZpzupuA(zpItem, isNew, 2, true);
                WriteLog(zpItem.NameCode.Value, zpItem.ZpClassId.Value, (isNew ? "添加：" : "修改：") + zpItem.Name.Value);
                string strId = zpItem.Id.Value;
                LoadData();
                ViewPersons();
                SelectPerson(strId);
            }
            catch (Exception err)
            {
                MessageBox.Show("操作失败！" + err.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 删除：EditId=32（批量恢复可取回）
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (zpItem == null || isNew)
            {
                return;
            }
            if (MessageBox.Show("确认删除[ " + zpItem.Name.Value + " ]？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                return;
            }
            try
            {
                zpItem.EditId.Value = 32;
                zpItem.gDate.Value = DateTime.Now;
                DbReplyZp.UpdateZpzupuA(zpItem, false, 2, true);
                WriteLog(zpItem.NameCode.Value, zpItem.ZpClassId.Value, "删除：" + zpItem.Name.Value);
                LoadData();
                ViewPersons();
            }
            catch (Exception err)
            {
                MessageBox.Show("操作失败！" + err.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void SelectPerson(string strId)
        {
            foreach (DataGridViewRow row in dataGridViewZupuA.Rows)
            {
                if (row.Cells["ColumnId"].Value != null && row.Cells["ColumnId"].Value.ToString() == strId)
                {
                    dataGridViewZupuA.CurrentCell = row.Cells["ColumnName"];
                    ShowPersonById(strId);
                    return;
                }
            }
        }

        /// <summary>
        /// 编修记录
        /// </summary>
        private void WriteLog(string nameCode, int classId, string content)
        {
            ZpLog log = new ZpLog();
            log.NameCode.Value = nameCode;
            log.ZpClassId.Value = classId;
            log.Content.Value = content + " [" + GlobalParams.Instance.UserName + "]";
            log.gDate.Value = DateTime.Now;
            log.EditId.Value = 1;
            DbReplyZp.UpdateZpLog(log, true, 2, true);
        }

        #region 配偶
        /// <summary>
        /// 当前人物的配偶列表
        /// </summary>
        private void ViewWives()
        {
            string husbandCode = zpItem != null && !isNew ? zpItem.NameCode.Value : string.Empty;
            DataView dv = new DataView(dtZupuC, "HusbandCode='" + husbandCode.Replace("'", "''") + "'", "", DataViewRowState.CurrentRows);
            dataGridViewZupuC.DataSource = dv;
            if (dv.Count == 0)
            {
                ShowWife(null, false);
            }
            else
            {
                ShowWifeById(dv[0]["Id"].ToString());
            }
        }

        private void dataGridViewZupuC_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ShowWifeById(dataGridViewZupuC.Rows[e.RowIndex].Cells["ColumnWifeId"].Value.ToString().Trim());
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ShowWifeById(string strId)
        {
            DataRow[] rows = dtZupuC.Select("Id='" + strId.Replace("'", "''") + "'");
            if (rows.Length > 0)
            {
                DataTable dt = dtZupuC.Clone();
                dt.ImportRow(rows[0]);
                ShowWife(DbReplyZp.GetZpzupuCSingle(dt), false);
            }
        }

        private void ShowWife(ZpzupuC item, bool newItem)
        {
            zpWife = item;
            isNewWife = newItem;
            textBoxWifeName.Text = item != null ? item.Name.Value : string.Empty;
            textBoxWifeBirth.Text = item != null ? item.Birth.Value : string.Empty;
            textBoxWifeObiit.Text = item != null ? item.Obiit.Value : string.Empty;
            textBoxWifeNameMemo.Text = item != null ? item.NameMemo.Value : string.Empty;
            if (item != null)
            {
                comboBoxWifeTypeId.SelectedValue = item.WifeTypeId.Value.ToString();
            }
        }

        private void buttonWifeAdd_Click(object sender, EventArgs e)
        {
            if (zpItem == null || isNew)
            {
                MessageBox.Show("请先选择并保存人物！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable dt = dtZupuC.Clone();
            dt.Rows.Add(dt.NewRow());
            ZpzupuC item = DbReplyZp.GetZpzupuCSingle(dt);
            item.Id.Value = Guid.NewGuid().ToString();
            item.NameCode.Value = Guid.NewGuid().ToString();
            item.HusbandCode.Value = zpItem.NameCode.Value;
            item.ZpClassId.Value = zpItem.ZpClassId.Value;
            ShowWife(item, true);
            textBoxWifeName.Focus();
        }

        private void buttonWifeSave_Click(object sender, EventArgs e)
        {
            if (zpWife == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(textBoxWifeName.Text.Trim()))
            {
                MessageBox.Show("姓名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxWifeName.Focus();
                return;
            }
            try
            {
                zpWife.Name.Value = textBoxWifeName.Text.Trim();
                zpWife.Birth.Value = textBoxWifeBirth.Text.Trim();
                zpWife.Obiit.Value = textBoxWifeObiit.Text.Trim();
                zpWife.NameMemo.Value = textBoxWifeNameMemo.Text.Trim();
                if (comboBoxWifeTypeId.SelectedValue != null)
                {
                    zpWife.WifeTypeId.Value = int.Parse(comboBoxWifeTypeId.SelectedValue.ToString().Trim());
                }
                zpWife.gDate.Value = DateTime.Now;
                zpWife.EditId.Value = 1;
                DbReplyZp.UpdateZpzupuC(zpWife, isNewWife, 2, true);
                WriteLog(zpWife.HusbandCode.Value, zpWife.ZpClassId.Value, (isNewWife ? "添加配偶：" : "修改配偶：") + zpWife.Name.Value);
                LoadData();
                ViewWives();
            }
            catch (Exception err)
            {
                MessageBox.Show("操作失败！" + err.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonWifeDel_Click(object sender, EventArgs e)
        {
            if (zpWife == null || isNewWife)
            {
                return;
            }
            if (MessageBox.Show("确认删除配偶[ " + zpWife.Name.Value + " ]？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                return;
            }
            try
            {
                zpWife.EditId.Value = 32;
                zpWife.gDate.Value = DateTime.Now;
                DbReplyZp.UpdateZpzupuC(zpWife, false, 2, true);
                WriteLog(zpWife.HusbandCode.Value, zpWife.ZpClassId.Value, "删除配偶：" + zpWife.Name.Value);
                LoadData();
                ViewWives();
            }
            catch (Exception err)
            {
                MessageBox.Show("操作失败！" + err.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
