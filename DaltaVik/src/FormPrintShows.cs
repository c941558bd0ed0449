/*
 * Loads the branch list into the drop-down when the dialog opens; on confirm it checks that a
 * numeric branch id is selected, stores it in the shared GlobalParams instance, and only then
 * opens FormNewPrintShows modally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 印序调整: chooses the branch, sets GlobalParams.ZpClassId and opens FormNewPrintShows,
    /// which edits the print order of that branch's first generation.
    /// </summary>
    public partial class FormPrintShows : Form
    {
        public FormPrintShows()
        {
            InitializeComponent();
        }

        private void FormPrintShows_Load(object sender, EventArgs e)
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

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // A null value, from an empty list or no selection, or a non-numeric one stops here
            // and leaves ZpClassId unchanged.
            if (comboBoxZpClass.SelectedValue == null || !PageValidate.IsNumber(comboBoxZpClass.SelectedValue.ToString()))
            {
                MessageBox.Show("请选择支派！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // ZpClassId is written before FormNewPrintShows is created and shown.
            GlobalParams.Instance.ZpClassId = comboBoxZpClass.SelectedValue.ToString();
            FormNewPrintShows f = new FormNewPrintShows();
            f.ShowDialog();
        }
    }
}
