/*
 * Imports people from the first worksheet of an .xls or .xlsx file into Zp_zupuA under one chosen
 * branch. Loading the form fills the branch drop-down, and the "..." button puts the chosen path
 * into the text box. The import button treats the first sheet row as column names. Each later
 * non-blank row is copied into a one-row copy of the table's columns, turned into a ZpzupuA,
 * stamped with branch and audit values and saved. Rows are saved one at a time, so the count in
 * the failure message tells how many were saved before the error.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BriveNex;
using ExcelDataReader;

namespace DaltaVik
{
    /// <summary>
    /// Excel导入：工作表首行为 zp_zupuA 的列名，其下每行一人，导入所选支派
    /// </summary>
    public partial class FormExcelTo : Form
    {
        public FormExcelTo()
        {
            InitializeComponent();
        }

        private void FormExcelTo_Load(object sender, EventArgs e)
        {
            try
            {
                //当前族谱的支派
                DataTable dt = LocalSql.ShownBranches();
                dbComboBox.Instance.DropDownListAddTree(this.comboBoxZpClass, dt, "");
            }
            catch (Exception Exp)
            {
                // A load failure only shows its message; the form stays open and the IME step
                // below still runs.
                MessageBox.Show(Exp.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            NewsCode.clsIme.SetIme(this);
        }

        private void buttonFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBoxFile.Text = openFileDialog1.FileName;
            }
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is chosen, and a path of only spaces counts as
            // empty.
            if (comboBoxZpClass.SelectedValue == null || string.IsNullOrEmpty(textBoxFile.Text.Trim()))
            {
                MessageBox.Show("请选择支派和Excel文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int n = 0;
            try
            {
                // SelectedValue must parse as an integer; otherwise int.Parse throws and the catch
                // reports 0 imported.
                int zpClassId = int.Parse(comboBoxZpClass.SelectedValue.ToString());
                //空行取 zp_zupuA 的列，每行按列名填入后转为实体
                DataTable dt = DbEngine.GetList("select * from Zp_zupuA where 1=0", 2, true).Tables[0];
                using (FileStream fs = File.Open(textBoxFile.Text.Trim(), FileMode.Open, FileAccess.Read))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(fs))
                {
                    // Only the first worksheet is read; a sheet with no rows imports nothing and
                    // reports 0.
                    if (reader.Read())
                    {
                        //首行：列名，非 zp_zupuA 的列不导入
                        string[] columns = new string[reader.FieldCount];
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            object head = reader.GetValue(i);
                            // DataColumnCollection.Contains and the name indexer ignore letter
                            // case, so a header typed in another case still maps, and ColumnName
                            // stores the table's own spelling. A header that matches no column
                            // leaves null in columns, and that column's cells are skipped.
                            if (head != null && dt.Columns.Contains(head.ToString().Trim()))
                                columns[i] = dt.Columns[head.ToString().Trim()].ColumnName;
                        }
                        while (reader.Read())
                        {
                            // Clearing first means the table holds exactly the one row built below
                            // when it is handed to GetZpzupuASingle.
                            dt.Clear();
                            DataRow row = dt.NewRow();
                            bool empty = true;
                            // Cells to the right of the header row's width are ignored.
                            for (int i = 0; i < reader.FieldCount && i < columns.Length; i++)
                            {
                                object value = reader.GetValue(i);
                                if (columns[i] != null && value != null && value.ToString().Trim().Length > 0)
                                {
                                    // The DataRow converts the cell to the column's type; a value
                                    // it cannot convert throws and ends the import at this row.
                                    row[columns[i]] = value;
                                    empty = false;
                                }
                            }
                            // A row whose mapped cells are all null or whitespace is skipped and
                            // not counted.
                            if (empty)
                                continue;
                            dt.Rows.Add(row);

                            ZpzupuA item = DbReplyZp.GetZpzupuASingle(dt);
                            // Id and NameCode from the sheet are kept, and blank ones get new
                            // GUIDs, so every saved row has both.
                            if (string.IsNullOrEmpty(item.Id.Value))
                                item.Id.Value = Guid.NewGuid().ToString();
                            if (string.IsNullOrEmpty(item.NameCode.Value))
                                item.NameCode.Value = Guid.NewGuid().ToString();
                            // Branch, EditId and the audit fields always come from this form and
                            // the settings, replacing any values from the sheet.
                            item.ZpClassId.Value = zpClassId;
                            item.EditId.Value = 1;
                            item.gDate.Value = DateTime.Now;
                            item.gNameCode.Value = GlobalParams.Instance.UserName;
                            item.gIp.Value = Properties.Settings.Default.DiskVolume;
                            item.WebId.Value = Properties.Settings.Default.PELRERENDefaultWebId;
                            DbReplyZp.UpdateZpzupuA(item, true, 2, true);
                            n++;
                        }
                    }
                }
                MessageBox.Show("操作成功！共导入 " + n + " 人。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception Exp)
            {
                // n counts rows already passed to UpdateZpzupuA, so the message tells how far the
                // import got.
                MessageBox.Show("操作失败！已导入 " + n + " 人。\n\n" + Exp.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
