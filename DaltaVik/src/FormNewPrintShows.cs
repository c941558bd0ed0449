/*
 * Lists the members of the earliest generation in the current genealogy class and lets the user
 * enter a new print order for each one. On load, the grid is filled from the database. On save,
 * each row whose entry differs from its stored PrintId is written back, and then the form closes.
 * Any exception in either step is shown in a message box instead of being thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace DaltaVik
{
    public partial class FormNewPrintShows : Form
    {
        private int printid = 1;

        public FormNewPrintShows()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void FormRoles_Load(object sender, EventArgs e)
        {
            zpClass();
            //加载输入法
            #region 自行添加
            BriveNex.NewsCode.clsIme.SetIme(this);
            #endregion
        }

        /// <summary>
        /// 首世数据绑定
        /// </summary>
        private void zpClass()
        {
            try
            {
                // Sorting by eranumber puts the smallest generation number in row 0, which the
                // next line uses as its filter value.
                DataTable dt = BriveNex.DbEngine.GetList("SELECT Zp_zupuA.PrintId,Zp_zupuA.eraNumber, Zp_zupuA.father,zp_familyType.cname as familytype, Zp_zupuA.name, Zp_zupuA.Id FROM Zp_zupuA LEFT OUTER JOIN zp_familyType ON Zp_zupuA.familyID = zp_familyType.ClassId where Zp_zupuA.Editid < 32 and zpClassId =" + BriveNex.GlobalParams.Instance.ZpClassId + " order by Zp_zupuA.eranumber", 2, true).Tables[0];
                // When the query returns no rows, Rows[0] throws, and the catch block below shows
                // that message while the grid stays empty.
                dt = BriveNex.DbEngine.GetDataTable("eranumber =" + dt.Rows[0]["eranumber"].ToString(), "", dt, "PrintId");
                dataGridViewRoles.DataSource = dt;
            }
            catch (Exception Exp)
            {
                MessageBox.Show(Exp.Message.ToString().Trim(), "提示1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewRoles.RowCount > 0)
                {
                    for (int i = 0; i < dataGridViewRoles.RowCount; i++)
                    {
                        // A blank cell is null, so rows the user did not edit are skipped.
                        if (dataGridViewRoles.Rows[i].Cells["ColumnNewRoleId"].Value != null)
                        {
                            // Values are compared as trimmed text, so entering "3" for a row whose
                            // PrintId is already 3 writes nothing.
                            if (!dataGridViewRoles.Rows[i].Cells["ColumnNewRoleId"].Value.ToString().Trim().Equals(dataGridViewRoles.Rows[i].Cells["ColumnPrintId"].Value.ToString().Trim()))
                            {
                                BriveNex.OleDbZupuA OleDbZupuA = new BriveNex.OleDbZupuA();
                                // A non-numeric entry makes int.Parse throw, which stops the loop
                                // and reports failure while leaving the form open.
                                OleDbZupuA.printID = int.Parse(dataGridViewRoles.Rows[i].Cells["ColumnNewRoleId"].Value.ToString().Trim());
                                OleDbZupuA.editID = 1;
                                OleDbZupuA.gDate = DateTime.Now;
                                OleDbZupuA.ID = dataGridViewRoles.Rows[i].Cells["ColumnID"].Value.ToString().Trim();
                                OleDbZupuA.UpdatePrintID();
                            }
                        }
                    }
                    // This reset only happens when the grid has at least one row.
                    BriveNex.GlobalParams.Instance.ZpFamilyId = "0";
                }
                MessageBox.Show("操作成功！", "提示5", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            catch (Exception Exp)
            {
                MessageBox.Show("操作失败！\n\n" + Exp.Message.ToString().Trim(), "提示6", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
