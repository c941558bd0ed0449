using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 组合打印: edits one Print_Group row. GlobalParams.FormPrintGroupId names the row; empty
    /// means a new row for the current genealogy.
    /// </summary>
    public partial class FormPrintGroup : Form
    {
        private ZpPrintGroup item;
        private bool isNew;

        public FormPrintGroup()
        {
            InitializeComponent();
        }

        private void FormPrintGroup_Load(object sender, EventArgs e)
        {
            try
            {
                // Branches, document classes and the two layout lists, as FormPrintImg fills them.
                DataTable dt = LocalSql.ShownBranches();
                dbComboBox.Instance.DropDownListAddTree(comboBoxClassId, dt, "请选择");
                OleDbParameter[] parameters = { new OleDbParameter("@WebId", OleDbType.Integer) };
                parameters[0].Value = int.Parse(GlobalParams.Instance.ZpCurrClassId);
                dt = DBAccess.Query("select classid,cname from zp_DocClass where EditId < 32 and WebId =@WebId order by cShows", DbHelper.ConnString.Instance.GetAccessConnStr(2), parameters).Tables[0];
                dbComboBox.Instance.DropDownListAdd(comboBoxDocClassId, dt, "请选择");
                string filename = Application.StartupPath + "\\AppData\\PrintFrame.xml";
                if (System.IO.File.Exists(filename))
                    dbComboBox.Instance.DropDownListAddTree(comboBoxPrintFrame, NewsCode.XmlGet(filename).Tables[0], "请选择");
                filename = Application.StartupPath + "\\AppData\\PrintCoreMode.xml";
                if (System.IO.File.Exists(filename))
                    dbComboBox.Instance.DropDownListAddTree(comboBoxPrintCoreMode, DbEngine.GetDataTable("cParentid >3 or classid in (4,5)", "", NewsCode.XmlGet(filename).Tables[0], ""), "请选择");

                isNew = string.IsNullOrEmpty(GlobalParams.Instance.FormPrintGroupId);
                item = isNew ? new ZpPrintGroup() : DbReplyZp.GetZpPrintGroupSingle(GlobalParams.Instance.FormPrintGroupId);
                if (isNew)
                {
                    item.PrintType.Value = 4;
                    item.IsNPage.Value = 1;
                    item.cShows.Value = 1;
                }
                textBoxcName.Text = item.cName.Value;
                numericUpDowncShows.Value = item.cShows.Value;
                comboBoxPrintType.SelectedIndex = item.PrintType.Value >= 0 && item.PrintType.Value < comboBoxPrintType.Items.Count ? item.PrintType.Value : 0;
                SelectValue(comboBoxClassId, item.ClassId.Value.ToString());
                checkBoxIsAllClass.Checked = item.IsAllClass.Value == 1;
                SelectValue(comboBoxDocClassId, item.DocClassId.Value.ToString());
                SelectValue(comboBoxDocId, item.DocId.Value);
                SelectValue(comboBoxPrintFrame, item.PrintFrame.Value.ToString());
                SelectValue(comboBoxPrintCoreMode, item.PrintCoreMode.Value.ToString());
                numericUpDownPageNumber.Value = item.PageNumber.Value;
                numericUpDownChinaNumber.Value = item.ChinaNumber.Value;
                checkBoxIsNPage.Checked = item.IsNPage.Value == 1;
                checkBoxIsCPage.Checked = item.IsCPage.Value == 1;
                checkBoxIsStartPageOdd.Checked = item.IsStartPageOdd.Value == 1;
                checkBoxIsEmptyPageBox.Checked = item.IsEmptyPageBox.Value == 1;
                numericUpDownEmptyPageNumber.Value = item.EmptyPageNumber.Value;
                checkBoxIsDoubleBar.Checked = item.IsDoubleBar.Value == 1;
                numericUpDownDoubleBarWidth.Value = item.DoubleBarWidth.Value;
                textBoxHeaderA.Text = item.HeaderA.Value;
                textBoxHeaderB.Text = item.HeaderB.Value;
                textBoxVolume.Text = item.Volume.Value;
                textBoxBranch.Text = item.Branch.Value;
                numericUpDownBranchType.Value = item.BranchType.Value;
                comboBoxIsDifferent.SelectedIndex = item.IsDifferent.Value >= 0 && item.IsDifferent.Value <= 2 ? item.IsDifferent.Value : 0;
                checkBoxIsSummary.Checked = item.IsSummary.Value == 1;
                numericUpDownEraStyle.Value = item.EraStyle.Value;
                textBoxEraA.Text = item.EraA.Value;
                textBoxEraB.Text = item.EraB.Value;
                textBoxEraC.Text = item.EraC.Value;
                textBoxEraLastTextA.Text = item.EraLastTextA.Value;
                textBoxEraLastTextB.Text = item.EraLastTextB.Value;
                textBoxEraLastTextC.Text = item.EraLastTextC.Value;
                numericUpDownEraNumberA.Value = item.EraNumberA.Value;
                numericUpDownEraNumberB.Value = item.EraNumberB.Value;
                numericUpDownEraNumberC.Value = item.EraNumberC.Value;
                checkBoxEraNumberTypeA.Checked = item.EraNumberTypeA.Value != 0;
                checkBoxEraNumberTypeB.Checked = item.EraNumberTypeB.Value != 0;
                checkBoxEraNumberTypeC.Checked = item.EraNumberTypeC.Value != 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private static void SelectValue(ComboBox box, string value)
        {
            if (box.DataSource != null && !string.IsNullOrEmpty(value))
                box.SelectedValue = value;
        }

        private static int Value(ComboBox box)
        {
            int v;
            return box.SelectedValue != null && int.TryParse(box.SelectedValue.ToString(), out v) ? v : 0;
        }

        private void comboBoxDocClassId_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                OleDbParameter[] parameters = { new OleDbParameter("@DocClassId", OleDbType.Integer) };
                parameters[0].Value = Value(comboBoxDocClassId);
                DataTable dt = DBAccess.Query("select DocId,DocName from zp_Doc where EditId < 32 and DocClassId =@DocClassId order by cShows", DbHelper.ConnString.Instance.GetAccessConnStr(2), parameters).Tables[0];
                dbComboBox.Instance.DropDownListAdd(comboBoxDocId, dt, "请选择");
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxcName.Text.Trim()))
            {
                MessageBox.Show("请输入名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                if (isNew)
                {
                    item.Id.Value = Guid.NewGuid().ToString();
                    item.ZpClassId.Value = int.Parse(GlobalParams.Instance.ZpCurrClassId);
                    item.WebId.Value = item.ZpClassId.Value;
                    item.StrA.Value = item.StrB.Value = item.StrC.Value = item.Title.Value = string.Empty;
                }
                item.cName.Value = textBoxcName.Text.Trim();
                item.cShows.Value = (int)numericUpDowncShows.Value;
                item.PrintType.Value = comboBoxPrintType.SelectedIndex;
                item.ClassId.Value = Value(comboBoxClassId);
                item.IsAllClass.Value = checkBoxIsAllClass.Checked ? 1 : 0;
                item.DocClassId.Value = Value(comboBoxDocClassId);
                item.DocId.Value = comboBoxDocId.SelectedValue != null && Value(comboBoxDocId) != 0 ? comboBoxDocId.SelectedValue.ToString() : "0";
                item.PrintFrame.Value = Value(comboBoxPrintFrame);
                item.PrintCoreMode.Value = Value(comboBoxPrintCoreMode);
                item.PageNumber.Value = (int)numericUpDownPageNumber.Value;
                item.ChinaNumber.Value = (int)numericUpDownChinaNumber.Value;
                item.IsNPage.Value = checkBoxIsNPage.Checked ? 1 : 0;
                item.IsCPage.Value = checkBoxIsCPage.Checked ? 1 : 0;
                item.IsStartPageOdd.Value = checkBoxIsStartPageOdd.Checked ? 1 : 0;
                item.IsEmptyPageBox.Value = checkBoxIsEmptyPageBox.Checked ? 1 : 0;
                item.EmptyPageNumber.Value = (int)numericUpDownEmptyPageNumber.Value;
                item.IsDoubleBar.Value = checkBoxIsDoubleBar.Checked ? 1 : 0;
                item.DoubleBarWidth.Value = (int)numericUpDownDoubleBarWidth.Value;
                item.HeaderA.Value = textBoxHeaderA.Text;
                item.HeaderB.Value = textBoxHeaderB.Text;
                item.Volume.Value = textBoxVolume.Text;
                item.Branch.Value = textBoxBranch.Text;
                item.BranchType.Value = (int)numericUpDownBranchType.Value;
                item.IsDifferent.Value = comboBoxIsDifferent.SelectedIndex < 0 ? 0 : comboBoxIsDifferent.SelectedIndex;
                item.IsSummary.Value = checkBoxIsSummary.Checked ? 1 : 0;
                item.EraStyle.Value = (int)numericUpDownEraStyle.Value;
                item.EraA.Value = textBoxEraA.Text;
                item.EraB.Value = textBoxEraB.Text;
                item.EraC.Value = textBoxEraC.Text;
                item.EraLastTextA.Value = textBoxEraLastTextA.Text;
                item.EraLastTextB.Value = textBoxEraLastTextB.Text;
                item.EraLastTextC.Value = textBoxEraLastTextC.Text;
                item.EraNumberA.Value = (int)numericUpDownEraNumberA.Value;
                item.EraNumberB.Value = (int)numericUpDownEraNumberB.Value;
                item.EraNumberC.Value = (int)numericUpDownEraNumberC.Value;
                item.EraNumberTypeA.Value = checkBoxEraNumberTypeA.Checked ? 1 : 0;
                item.EraNumberTypeB.Value = checkBoxEraNumberTypeB.Checked ? 1 : 0;
                item.EraNumberTypeC.Value = checkBoxEraNumberTypeC.Checked ? 1 : 0;
                item.EditId.Value = 1;
                item.gDate.Value = DateTime.Now;
                DbReplyZp.UpdateZpPrintGroup(item, isNew, 2, true);
                isNew = false;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！\n\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
