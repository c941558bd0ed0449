using System;
using System.Text;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 数据维护 / 数据同步: updates the branches, downloads the current genealogy from the web
    /// database or uploads it, and downloads the parameter tables. Each step's result is shown.
    /// All steps read the web database, so they are off when not logged in online (IsWeb false).
    /// </summary>
    public partial class FormTool : Form
    {
        public FormTool()
        {
            InitializeComponent();
        }

        private void FormTool_Load(object sender, EventArgs e)
        {
            bool isWeb = GlobalParams.Instance.IsWeb;
            buttonZpClass.Enabled = isWeb;
            buttonDown.Enabled = isWeb;
            buttonUp.Enabled = isWeb;
            buttonParam.Enabled = isWeb;
            labelWeb.Visible = !isWeb;
        }

        private void ShowResult(string title, string result)
        {
            textBoxResult.Text = title + "\r\n\r\n" + result.Replace("\n", "\r\n");
        }

        /// <summary>
        /// 更新支系房派（网络→本机）: the branches of the genealogies the user may edit on the web
        /// (the 选择族谱 list of the login), and the user's own editing rights (zp_UserClass).
        /// </summary>
        private void buttonZpClass_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                string memberId = GlobalParams.Instance.UserMemberId;
                System.Collections.Generic.List<string> ids = FormLogin.EditableClassIds(memberId, true);
                string allclassId = ids.Count > 0 ? DbEngine.GetAllClassId(string.Join(",", ids.ToArray()), "zp_class", 2, false) : "0";
                ShowResult(buttonZpClass.Text, WebDataUpdate.WebDataUpdateZpClass(allclassId, true)
                    + "\n\n" + CopyDatabase.CopyZpUserClass("MemberId='" + memberId.Replace("'", "''") + "'", 2, false, 2, true));
            }
            catch (Exception ex)
            {
                ShowResult(buttonZpClass.Text, "操作失败！\n\n" + ex.Message.Trim());
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 下载同步网络族谱数据（网络→本机）
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            ShowResult(buttonDown.Text, UpdateZupu(true));
        }

        /// <summary>
        /// 上传备份族谱数据（本机→网络）
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            ShowResult(buttonUp.Text, UpdateZupu(false));
        }

        /// <summary>
        /// 同步当前族谱的人物、妻子、照片、世代、族谱信息、文本谱与名人。SetOleDb 为目标：true 本机，false 网络。
        /// </summary>
        private string UpdateZupu(bool SetOleDb)
        {
            string allclassId = GlobalParams.Instance.allclassId;
            // ZupuA/B/C and Img take a WHERE over zp_zupuA; the others take the class id list.
            string strWhere = "zpClassId in(" + allclassId + ")";
            StringBuilder str = new StringBuilder();
            Cursor = Cursors.WaitCursor;
            try
            {
                str.Append(WebDataUpdate.WebDataUpdateZupuA(strWhere, SetOleDb) + "\n");
                str.Append(WebDataUpdate.WebDataUpdateZupuB(strWhere, SetOleDb) + "\n");
                str.Append(WebDataUpdate.WebDataUpdateZupuC(strWhere, SetOleDb) + "\n");
                str.Append(WebDataUpdate.WebDataUpdateImg(strWhere, SetOleDb) + "\n");
                str.Append(WebDataUpdate.WebDataUpdateEra(allclassId, SetOleDb) + "\n");
                str.Append(WebDataUpdate.WebDataUpdateZpinfo(allclassId, SetOleDb) + "\n");
                str.Append(WebDataUpdate.WebDataUpdateZpPdf(allclassId, SetOleDb) + "\n");
                str.Append(WebDataUpdate.WebDataUpdateZpCelebrity(allclassId, SetOleDb) + "\n");
            }
            catch (Exception ex)
            {
                str.Append("操作失败！\n\n" + ex.Message.Trim());
            }
            Cursor = Cursors.Default;
            return str.ToString();
        }

        /// <summary>
        /// 参数更新：下载文档目录、文风样式与组合打印参数（网络→本机）
        /// </summary>
        private void buttonParam_Click(object sender, EventArgs e)
        {
            string currClassId = GlobalParams.Instance.ZpCurrClassId;
            StringBuilder str = new StringBuilder();
            Cursor = Cursors.WaitCursor;
            try
            {
                str.Append("zp_DocClass：" + CopyDatabase.CopyClass("zp_DocClass", "webId=" + currClassId, 2, false, 2, true) + "\n");
                str.Append("zp_CssClass：" + CopyDatabaseToBak.CopyTableToBak("zp_CssClass", "ClassId", "WebId", "editid < 32 and (webId = 0 or webId=" + currClassId + ")", 2, false, 2, true) + "\n");
                str.Append("Print_Group：" + CopyDatabaseToBak.CopyTableToBak("Print_Group", "Id", "EditId < 32 and WebId =" + currClassId, 2, false, 2, true) + "\n");
            }
            catch (Exception ex)
            {
                str.Append("操作失败！\n\n" + ex.Message.Trim());
            }
            Cursor = Cursors.Default;
            ShowResult(buttonParam.Text, str.ToString());
        }
    }
}
