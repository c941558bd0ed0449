using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using BriveNex;
using DbHelper;
using System.Data.SqlClient;

namespace DaltaVik
{
    /// <summary>
    /// FormMDI 的摘要说明。
    /// </summary>
    public class FormMDI : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButtonEditzupu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 族谱ZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 工具TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 窗口WToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 登陆ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DatAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 层叠CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 垂直平铺VToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 水平平铺HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全部关闭LToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 软件更新UToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 用户注册RToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 技术支持BToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 查找祖源KToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 纪年对照DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 古代职官GToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 剪切TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴PToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem EditzupuToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 天干地支TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 密码变更PToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem UserMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolNToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据同步MToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem 导出GPVGToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem 支派ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 世序变更EToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem 阅权设置RToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem printPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 排版打印PToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 印序调整ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem IMGAToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItemGeneal;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem 保存吊线图GToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItemReplace;
        private ToolStripMenuItem 关于KFAAToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem toolStripMenuItemDelZupu;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItemGedcomToXMl;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem DataBToolStripMenuItem;
        private ToolStripMenuItem DataPToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem toolStripMenuItemReDelzupu;
        private ToolStripButton toolStripButtonDocEdit;
        private ToolStripMenuItem toolStripMenuItemWebDataBak;
        private ToolStripMenuItem 编辑文档WToolStripMenuItem;
        private ToolStripMenuItem 添加文档谱TToolStripMenuItem;

        public FormMDI()
        {
            InitializeComponent();
        }

        private void FormMDI_Load(object sender, EventArgs e)
        {
            // "0" is the value a failed genealogy selection writes back. So after such a failure
            // the login dialog appears again on the next load.
            if (string.IsNullOrEmpty(GlobalParams.Instance.allclassId) || GlobalParams.Instance.allclassId.Equals("0"))
            {
                FormLogin f1 = new FormLogin();
                f1.ShowDialog();
            }
            // The message browser stays visible only when both the web flag and the ping check are
            // true.
            if (!GlobalParams.Instance.IsWeb || !ConnString.Instance.ExistsWebCmdPing)
            {
                this.webBrowser1.Visible = false;
            }
            // ShowDialog above blocks, so the menus are built only after the login dialog has
            // closed and the user's values are set.
            MenuGeneal();        
        }

        /// <summary>
        /// e.Cancel only keeps the window open. The forum update below still runs whether the user
        /// answered Yes or No.
        /// </summary>
        private void FormMDI_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (MessageBox.Show("确定结束本次操作，退出？\n\n强烈建议：\n\n在退出前请进入“数据维护”上传备份族谱数据。", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                e.Cancel = true;
            }
            #region 计算本地磁盘序列号+总谱数=用户信誉值，用于检测族谱软件是否非法复制
            // Any failure in this block is swallowed, so it can never stop or delay the close.
            try
            {
                //集合资源，用于修正本地论坛用户信誉值与ID绑定
                if (GlobalParams.Instance.SysUser >= 32)
                {
                    // This counts rows for the id list GetRole stored in KFAZpAllClass. If that
                    // setting is empty, the IN clause is invalid and the catch below swallows it,
                    // so the forum record is left as it was.
                    int iNumber = DbEngine.GetCount("zpclassid in (" + Properties.Settings.Default.KFAZpAllClass + ")", "zp_zupuA", 2, true);
                    ForumUser fui = DbReply.GetForumUserSingle(GlobalParams.Instance.UserMemberId);
                    // Each pass through here adds 10. Five closes by the same member add 50.
                    fui.TotalMarks.Value += 10;
                    fui.ZupuNumber.Value = iNumber;
                    // The disk volume setting is stored in the LastlogIp field of the forum
                    // record.
                    fui.LastlogIp.Value = Properties.Settings.Default.DiskVolume;//磁盘序列号
                    DbReply.UpdateForumUser(fui, false, false);
                }
            }
            catch
            {
            }
            #endregion
        }
        #region 初始化
        /// <summary>
        /// This rebuilds menus and rights for the current user. It then opens the first genealogy
        /// in KFAGenealName. It runs at load, after login and after "close all", so it must be safe
        /// to repeat.
        /// </summary>
        private void MenuGeneal()
        {
            try
            {
                // A null UserMemberId throws here. The catch at the end then shows the message,
                // and the remaining menu setup is skipped.
                if (GlobalParams.Instance.UserMemberId.ToLower().Equals("no"))
                {
                    toolStripButtonEditzupu.Visible = false;
                    EditzupuToolStripMenuItem.Visible = false;
                    ToolNToolStripMenuItem.Visible = false;
                    toolStripButtonPrint.Visible = false;
                    printPToolStripMenuItem.Visible = false;
                    DatAToolStripMenuItem.Visible = false;
                    toolStripButtonDocEdit.Visible = false;
                }
                // Remote editing only disables these controls; it does not hide them. GetRole may
                // enable them again for a qualifying role.
                if (Properties.Settings.Default.WebEditZpClass)//启用远程编修
                {
                    toolStripButtonEditzupu.Enabled = false;
                    EditzupuToolStripMenuItem.Enabled = false;
                    ToolNToolStripMenuItem.Enabled = false;
                    toolStripButtonPrint.Enabled = false;
                    printPToolStripMenuItem.Enabled = false;
                    toolStripButtonDocEdit.Enabled = false;
                }
                // Both admin items are reset to hidden on every call. A later login with a lower
                // SysUser then hides them again.
                UserMToolStripMenuItem.Visible = false;
                toolStripMenuItemWebDataBak.Visible = false;
                if (GlobalParams.Instance.SysUser >= 128)
                {
                    UserMToolStripMenuItem.Visible = true;
                }
                // 256 also passes the 128 check above, so a SysUser of 256 sees both items.
                if (GlobalParams.Instance.SysUser >= 256)
                {
                    toolStripMenuItemWebDataBak.Visible = true;
                }
                //==========菜单============================
                if (!string.IsNullOrEmpty(Properties.Settings.Default.KFAGenealName))
                {
                    string s1 = Properties.Settings.Default.KFAGenealName;
                    // Entries are split on commas and used untrimmed as menu text; the lookups
                    // trim them later. "A,B" gives two items, and a trailing comma adds an empty
                    // one.
                    string[] listS2 = s1.Split(',');
                    //启动切换族谱菜单
                    ToolStripMenuItemGeneal.DropDownItems.Clear();
                    foreach (string s2 in listS2)
                    {
                        // The item text is the genealogy name. MenuGenealClick reads it back
                        // through sender.ToString(), which returns a ToolStripItem's Text.
                        ToolStripMenuItemGeneal.DropDownItems.Add(s2.ToString(), null, new EventHandler(MenuGenealClick));
                    }
                    //启用第一个族谱
                    if (listS2.Length > 0)
                    {
                        // Single quotes are doubled so that a name containing an apostrophe stays
                        // inside the SQL literal. Only the first name in the list is opened
                        // automatically.
                        string classid = DbEngine.GetFieldValue("classid", "cName='" + listS2[0].ToString().Trim().Replace("'", "''") + "'", "zp_class", 2, true);
                        // This is set before the check, so on failure it holds the empty or "0"
                        // value.
                        GlobalParams.Instance.ZpCurrClassId = classid;
                        // An empty or "0" classid means the name was not found, or there is no
                        // read right. The method returns without calling GetRole, so the edit
                        // controls keep the state set above.
                        if (string.IsNullOrEmpty(classid) || classid.Equals("0"))
                        {
                            MessageBox.Show("[" + listS2[0].ToString().Trim() + "]族谱支系房派未更新，\n\n请进入“数据维护”——“更新支系房派”。\n\n或您尚无该族谱阅读权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // This marks the session as having no genealogy. FormMDI_Load checks
                            // for the same value.
                            GlobalParams.Instance.allclassId = "0";
                            GlobalParams.Instance.ZpUserRole = 1;
                            return;
                        }
                        GetRole(classid);//取得当前选定族谱用户的编修角色与权限
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 选择族谱菜单
        private void MenuGenealClick(object sender, EventArgs e)
        {
            try
            {
                // A ToolStripMenuItem's ToString returns its Text, so this is the genealogy name
                // added in MenuGeneal.
                string classid = DbEngine.GetFieldValue("classid", "cName='" + sender.ToString().Trim().Replace("'", "''") + "'", "zp_class", 2, true);
                GlobalParams.Instance.ZpCurrClassId = classid;
                if (string.IsNullOrEmpty(classid) || classid.Equals("0"))
                {
                    MessageBox.Show("[" + sender.ToString().Trim() + "]族谱支系房派未更新，\n\n请进入“数据维护”——“更新支系房派”。\n\n或您尚无该族谱阅读权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    GlobalParams.Instance.allclassId = "0";
                    GlobalParams.Instance.ZpUserRole = 1;
                    return;
                }
                GetRole(classid);//取得当前选定族谱用户的编修角色与权限
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 族谱角色获取
        /// <summary>
        /// This loads the member's role, limits and print count for one genealogy, and sets which
        /// edit controls are enabled. It then closes all child windows so none keep showing the
        /// previous genealogy.
        /// </summary>
        private void GetRole(string classid)
        {
            try
            {
                GlobalParams.Instance.allclassId = DbEngine.GetAllClassId(classid, "zp_class", 2, true);
                // FormMDI_Closing reuses this list for its count, so it must be set before any
                // later step can fail.
                Properties.Settings.Default.KFAZpAllClass = GlobalParams.Instance.allclassId;//集合资源，便可重复使用，则不会因为关闭族谱族谱数不足
                string memberId = (GlobalParams.Instance.UserMemberId ?? string.Empty).Replace("'", "''");
                //先局部用户非会员
                DataTable myTable =
                    DbEngine.GetList("select top 1 * from zp_UserClass Where EditId < 16 and ClassId=" + classid + " and MemberId='" + memberId + "'", 2, true).Tables[0];
              
                ZpUserClass zpUser = DbReplyZp.GetZpUserClassSingle(myTable);
                GlobalParams.Instance.ZpUserRole = zpUser.RoleId.Value;
                GlobalParams.Instance.MaxNumber = zpUser.MaxNumber.Value;
                GlobalParams.Instance.LastDate = zpUser.LastDate.Value;
                if (GlobalParams.Instance.SysUser < 32)//非会员才需要排版登记
                {
                    // This starts at 0, so a failed, empty or non-numeric lookup leaves 0.
                    GlobalParams.Instance.PrintNumber = 0;
                    try
                    {
                        if (GlobalParams.Instance.IsWeb)//Sql server可用
                        {
                            // This passes false, the same flag the edit handlers use for their
                            // web-side query. The local reads pass true.
                            string myPrintNumber = DbEngine.GetFieldValue("PrintNumber", "EditId < 16 and ClassId=" + classid + " and MemberId='" + memberId + "'", "zp_UserClass", 2, false);
                            // The IsNumber check keeps int.Parse from throwing on text. A number
                            // too large for int still throws, and the inner catch then leaves 0.
                            if (!string.IsNullOrEmpty(myPrintNumber) && PageValidate.IsNumber(myPrintNumber))
                            {
                                GlobalParams.Instance.PrintNumber = int.Parse(myPrintNumber);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // From 32 up, the print count comes from the row already loaded instead of a
                    // second query.
                    GlobalParams.Instance.PrintNumber = zpUser.PrintNumber.Value;
                }
                //过期试用系统的会员为草稿用户
                if (DateTime.Now.CompareTo(GlobalParams.Instance.LastDate) > 0 && GlobalParams.Instance.ZpUserRole >= 32)
                {
                    GlobalParams.Instance.ZpUserRole = 16;
                }
                // Everything is disabled first and re-enabled only when the check passes. This
                // way, switching to a genealogy with a lower role never leaves the previous
                // genealogy's rights in place.
                this.toolStripButtonEditzupu.Enabled = false;
                this.EditzupuToolStripMenuItem.Enabled = false;
                this.ToolNToolStripMenuItem.Enabled = false;
                this.toolStripButtonPrint.Enabled = false;
                this.printPToolStripMenuItem.Enabled = false;
                this.toolStripButtonDocEdit.Enabled = false;
                // Editing is enabled if any one of these holds: role 16 or above, SysUser 256 or
                // above, or remote editing switched off. For example, role 1 with WebEditZpClass
                // false still gets every edit control.
                if (GlobalParams.Instance.ZpUserRole >= 16 || GlobalParams.Instance.SysUser >= 256 || !Properties.Settings.Default.WebEditZpClass)
                {
                    this.toolStripButtonEditzupu.Enabled = true;
                    this.EditzupuToolStripMenuItem.Enabled = true;
                    this.ToolNToolStripMenuItem.Enabled = true;
                    this.toolStripButtonPrint.Enabled = true;
                    this.printPToolStripMenuItem.Enabled = true;
                    this.toolStripButtonDocEdit.Enabled = true;
                }
                //切换族谱时自动关闭所有子窗口
                foreach (Form childForm in this.MdiChildren)
                {
                    childForm.Close();
                }
                // ShowChildrenForm only activates a window that is already open; it never opens
                // one. After the closes above, it finds a window only if that window refused to
                // close.
                this.ShowChildrenForm("编纂族谱");
            }
            catch (Exception ex)
            {
                MessageBox.Show("族谱加载失败A！\n\n" + ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 工具栏数据维护
        /// <summary>
        /// The "数据同步" menu item is also wired to this handler. Child windows are closed before the
        /// modal maintenance dialog opens.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
            FormTool formTool = new FormTool();
            formTool.ShowDialog();
            formTool.WindowState = FormWindowState.Normal;
        }
        #endregion

        #region 祖源查询
        /// <summary>
        /// 工具栏祖源查询
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("祖源查询");
            if (blnFormOpen == false)
            {
                FormKFA f = new FormKFA();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion

        #region 编纂族谱
        /// <summary>
        /// 工具栏编纂族谱
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("编纂族谱");
            if (blnFormOpen == false)
            {
                try
                {
                    if (GlobalParams.Instance.IsWeb)//Sql server可用
                    {
                        #region
                        // An empty or "0" allclassId makes this IN list fail or match nothing.
                        // Either way the catch hides it.
                        DataTable weZpTable = DbEngine.GetList("select top 1 gDate from zp_zupuA where EditId < 32 and zpClassId in (" + GlobalParams.Instance.allclassId + ") Order by gDate desc",2,false).Tables[0];
                        DataTable localZpTable = DbEngine.GetList("select top 1 gDate from zp_zupuA where EditId < 32 and zpClassId in (" + GlobalParams.Instance.allclassId + ") Order by gDate desc", 2, true).Tables[0];
                        // This compares the newest gDate on the web side against the local side.
                        // If either query returns no row, or a null date, the index or cast
                        // throws. The empty catch then skips the prompt, and the edit window still
                        // opens.
                        if ((DateTime)weZpTable.Rows[0]["gdate"] > (DateTime)localZpTable.Rows[0]["gdate"])
                        {
                            DialogResult loadMsg = MessageBox.Show("网络数据有更新。建议先下载同步网络族谱数据！\n\n是否进入数据维护下载同步网络族谱数据？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                            if (loadMsg == DialogResult.Yes)
                            {
                                // FormTool is modal, so the edit window below opens only after it
                                // closes.
                                FormTool f3 = new FormTool();
                                f3.ShowDialog();
                                f3.WindowState = FormWindowState.Normal;
                            }
                        }
                        #endregion
                    }
                }
                catch
                {
                }
                // The edit window opens whatever the answer to the prompt was, and even if the
                // date check failed.
                FormZpAdd f2 = new FormZpAdd();
                f2.MdiParent = this;
                f2.Show();
                f2.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion

        #region 切换
        /// <summary>
        /// 切换、激活子窗口
        /// </summary>
        /// <param name="p_ChildrenFormText">子窗口标题</param>
        /// <returns>是否打开</returns>
        private bool ShowChildrenForm(string p_ChildrenFormText)
        {
            //程序打开某窗体程序,遍历该程序所有子窗口
            foreach (Form childForm in this.MdiChildren)
            {
                // The match is an exact, case-sensitive comparison with the child form's Text, and
                // the first match wins. If a child's title differs from the string passed in,
                // every click opens another instance.
                if (childForm.Text == p_ChildrenFormText)
                {
                    childForm.Activate();//如果该窗体已经打开,则激活该窗口                    
                    return true;
                }
            }
            return false;//返回，说明该窗体没有打开
        }
        #endregion

        #region 全部关闭
        private void 全部关闭LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }     
            // This rebuilds from settings, so it switches back to the first genealogy in
            // KFAGenealName, not the one last chosen from the menu. GetRole then closes children
            // again.
            MenuGeneal();
        }
        #endregion

        #region 工具栏支前行为
        private void 层叠CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void 垂直平铺VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void 水平平铺HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }
        #endregion

        #region 登陆
        private void 登陆ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //关闭所有窗体,切换用户登陆
            foreach (Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
            FormLogin f1 = new FormLogin();
            f1.ShowDialog();
            {
                // This rebuilds menus and rights for whoever logged in. If the dialog was
                // cancelled, it uses the previous values.
                MenuGeneal();
            }
        }
        #endregion

        #region 退出
        private void 退出EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion      

        #region 排版打印
        private void 排版打印PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("排版打印");
            if (blnFormOpen == false)
            {
                FormPrintImg f = new FormPrintImg();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion

        #region 编纂窗口
        private void 查找祖源KToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("祖源查询");
            if (blnFormOpen == false)
            {
                FormKFA f = new FormKFA();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }

        private void 编修族谱EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("编纂族谱");
            if (blnFormOpen == false)
            {
                try
                {
                    if (GlobalParams.Instance.IsWeb)//Sql server可用
                    {
                        #region
                        DataTable weZpTable = DbEngine.GetList("select top 1 gDate from zp_zupuA where EditId < 32 and zpClassId in (" + GlobalParams.Instance.allclassId + ") Order by gDate desc", 2, false).Tables[0];
                        DataTable localZpTable = DbEngine.GetList("select top 1 gDate from zp_zupuA where EditId < 32 and zpClassId in (" + GlobalParams.Instance.allclassId + ") Order by gDate desc", 2, true).Tables[0];
                        if ((DateTime)weZpTable.Rows[0]["gdate"] > (DateTime)localZpTable.Rows[0]["gdate"])
                        {
                            DialogResult loadMsg = MessageBox.Show("网络数据有更新。建议先下载同步网络族谱数据！\n\n是否进入数据维护下载同步网络族谱数据？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                            if (loadMsg == DialogResult.Yes)
                            {
                                FormTool f3 = new FormTool();
                                f3.ShowDialog();
                                f3.WindowState = FormWindowState.Normal;
                            }
                        }
                        #endregion
                    }
                }
                catch
                {
                }
                FormZpAdd f1 = new FormZpAdd();
                f1.MdiParent = this;
                f1.Show();
                f1.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion        

        #region 数据维护
        private void 数据同步MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
            {
                childForm.Close();
            }
            FormTool formTool = new FormTool();
            formTool.ShowDialog();
            formTool.WindowState = FormWindowState.Normal;
        }
        #endregion

        #region 工具
        private void 纪年对照DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three tool items open the same help window, which is matched by the title "帮助".
            bool blnFormOpen = ShowChildrenForm("帮助");
            if (blnFormOpen == false)
            {
                FormHelp f = new FormHelp();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }

        private void 古代职官GToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("帮助");
            if (blnFormOpen == false)
            {
                FormHelp f = new FormHelp();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }

        private void 天干地支TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("帮助");
            if (blnFormOpen == false)
            {
                FormHelp f = new FormHelp();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion

        #region 关于
        private void 关于KFAAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBoxKFA f1 = new AboutBoxKFA();
            f1.ShowDialog();
        }        
        #endregion

        #region 编辑功能
        private void 剪切TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The keystrokes go to whichever control has focus once the menu has closed.
            SendKeys.Send("^x");
        }

        private void 复制CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.Send("^c");
        }

        private void 粘贴PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.Send("^v");
        }
        #endregion
     
        #region 页码
#if MISSING_FORMS // creates a form that exists nowhere, and no control calls it
        private void 页码PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormPage f = new FormPage();
            f.ShowDialog();
        }
#endif
        #endregion

        #region 用户注册
        private void 用户注册RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegister f1 = new FormRegister();
            f1.ShowDialog();
        }
        #endregion       

        #region 密码变更
        private void 密码变更PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Formchangepassword f = new Formchangepassword();
            f.ShowDialog();
        }
        #endregion    
 
        #region 世系吊线全图
        private void 世系吊线全图AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("世系吊线全图");
            if (blnFormOpen == false)
            {
                FormGenealImg f = new FormGenealImg();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion

        #region 帮助
        private void 帮助HToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("帮助");
            if (blnFormOpen == false)
            {
                FormHelp f = new FormHelp();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion

        #region 升级更新
        /// <summary>
        ///启动更新文件
        /// </summary>
        private void 软件更新UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("软件升级更新将关闭修谱平台。更新前强烈建议！！！进行“数据维护”——“上传备份族谱数据”后，再更新软件！\n\n确认更新？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                return;
            }
            // The updater is looked for next to the running executable. Process.Start does not
            // wait for it, so the application exits straight away.
            Process.Start(Application.StartupPath + "\\KFAUpdate.exe");
            Application.Exit();
        }
        /// <summary>
        /// 技术支持
        /// </summary>
        private void 技术支持BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The setting is passed to the shell, so a web address opens in the default browser.
            Process.Start(Properties.Settings.Default.DefaultIndex);
        }
        #endregion

        #region 吊线图保存
        private void 保存吊线图GToolStripMenuItem_Click(object sender, EventArgs e)
        {         
            // A null image means no chart is held, so the dialog is not shown.
            if (GlobalParams.Instance.SaveGenealImg == null)
            {
                MessageBox.Show("没有可保存的吊线图！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // FilterIndex is 1-based and follows the order here: 1 is jpg, 2 is gif, 3 is png.
                // Reordering the filter requires changing the switch to match.
                saveFileDialog1.Filter = "*.jpg|*.jpg|*.gif|*.gif|*.png|*.png";     
                DialogResult result = saveFileDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                Image img = GlobalParams.Instance.SaveGenealImg;
                switch (saveFileDialog1.FilterIndex)
                {
                    case 2:
                        img.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                    case 3:
                        img.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    // FilterIndex 1, and any other value, saves as JPEG whatever extension the
                    // name has.
                    default:
                        img.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                }               
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！" + ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 阅览与其它窗口
#if MISSING_FORMS // creates a form that exists nowhere, and no control calls it
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("文本谱阅览");
            if (blnFormOpen == false)
            {
                FormZpRead f = new FormZpRead();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }
#endif

        private void 阅权设置RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRoles f = new FormRoles();
            f.ShowDialog();
        }

        private void 支派ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormZpClassId f = new FormZpClassId();
            f.ShowDialog();
        }

        private void 世序变更EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormEraNumber f = new FormEraNumber();
            f.ShowDialog();
        }

        private void 印序调整ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormPrintShows f = new FormPrintShows();
            f.ShowDialog();
        }

        private void 导出XMLXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalParams.Instance.SysUser < 256)
            {
                MessageBox.Show(Properties.Resources.StringZpUserClass, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void 导出GPVGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormGedcom f = new FormGedcom();
            f.ShowDialog();
        }

        private void pGV排版GToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormGedcomToXml f = new FormGedcomToXml();
            f.ShowDialog();
        }

        private void UpdataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("软件更新将关闭修谱平台，请做好数据保存！\n\n确认更新？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                return;
            }
            Process.Start(Application.StartupPath + "\\KFAUpdate.exe");
            Application.Exit();
        }

        private void 用户管理MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item is only visible from SysUser 128 upward. This check lets anything
            // above 32 through.
            if (GlobalParams.Instance.SysUser <= 32)
            {
                MessageBox.Show("请登陆系统管理员用户！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FormUser f = new FormUser();
            f.ShowDialog();
        }

#if MISSING_FORMS // creates a form that exists nowhere, and no control calls it
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("仿真谱阅览");
            if (blnFormOpen == false)
            {
                FormFlash f = new FormFlash();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }
#endif

#if MISSING_FORMS // creates a form that exists nowhere, and no control calls it
        private void 添加旧谱OToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("添加仿真谱");
            if (blnFormOpen == false)
            {
                FormOldImg f = new FormOldImg();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }
#endif

        private void 添加文档谱TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("添加族谱");
            if (blnFormOpen == false)
            {
                FormZpReadAdd f = new FormZpReadAdd();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }

#if MISSING_FORMS // creates a form that exists nowhere, and no control calls it
        private void 仿真谱阅览PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("仿真谱阅览");
            if (blnFormOpen == false)
            {
                FormFlash f = new FormFlash();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }
#endif

#if MISSING_FORMS // creates a form that exists nowhere, and no control calls it
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("人物传记");
            if (blnFormOpen == false)
            {
                FormMan f = new FormMan();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }
#endif

#if MISSING_FORMS // creates a form that exists nowhere, and no control calls it
        private void 添加人物MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("人物传记");
            if (blnFormOpen == false)
            {
                FormMan f = new FormMan();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }
#endif
        #endregion

        #region Toolstrip版面调整
        private void PdfTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\AppData\\KFAPDFEdit.exe");
        }
        /// <summary>
        /// Unlike the menu item, this does not look for an open print window first, so each click
        /// adds another instance.
        /// </summary>
        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            FormPrintImg f = new FormPrintImg();
            f.MdiParent = this;
            f.Show();
            f.WindowState = FormWindowState.Maximized;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("帮助");
            if (blnFormOpen == false)
            {
                FormHelp f = new FormHelp();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }

        private WebBrowser webBrowser1;
        #endregion

        #region 词语替换
        private void toolStripMenuItemReplace_Click(object sender, EventArgs e)
        {
            FormReplace f = new FormReplace();
            f.ShowDialog();
        }
        #endregion

        #region KFA关于信息
        private void 关于KFAAToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            AboutBoxKFA f1 = new AboutBoxKFA();
            f1.ShowDialog();
        }

#if MISSING_FORMS // creates a form that exists nowhere, and no control calls it
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            FormThread f1 = new FormThread();
            f1.ShowDialog();
        }
#endif
        #endregion
        #region 批量删除
        private void toolStripMenuItemDelZupu_Click(object sender, EventArgs e)
        {
            FormDelZupu f1 = new FormDelZupu();
            f1.ShowDialog();
        }

        #endregion

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {          
            FormExcelTo f1 = new FormExcelTo();
            f1.ShowDialog();
        }
        private void toolStripMenuItemGedcomToXMl_Click(object sender, EventArgs e)
        {
            FormGedcomToXml f1 = new FormGedcomToXml();
            f1.ShowDialog();
        }
        #region 备份
        /// <summary>
        /// This copies the local data file AppData\DaltaVik.KFA to the chosen .BAK, replacing a file
        /// of the same name.
        /// </summary>
        private void DataBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要备份本机族谱数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                return;
            }
            try
            {
                this.saveFileDialog1.Filter = "*.BAK|*.BAK";
                DialogResult result = this.saveFileDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                string sFile = this.saveFileDialog1.FileName;
                string dataFile = Application.StartupPath + "\\AppData\\DaltaVik.KFA";
                // The folder is created if needed. A missing source file makes File.Copy throw,
                // and the message box shows the error.
                if (!Directory.Exists(Path.GetDirectoryName(sFile)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(sFile));//不存在则先创建
                }
                File.Copy(dataFile, sFile, true);//覆盖已存在文件
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！" + ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
       
        /// <summary>
        /// This copies the chosen .BAK over the local data file. The confirmation above is the only
        /// guard before it is overwritten.
        /// </summary>
        private void DataPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要将选中的备份族谱数据替换本机现有的族谱数据吗？\n\n请谨慎选择，一旦替换将无法恢复！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                return;
            }
            try
            {
                this.openFileDialog1.Filter = "*.BAK|*.BAK";
                DialogResult result = this.openFileDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                string sFile = this.openFileDialog1.FileName;
                string dataFile = Application.StartupPath + "\\AppData\\DaltaVik.KFA";
                // This creates AppData if it is missing, so a restore can work on a fresh install.
                if (!Directory.Exists(Path.GetDirectoryName(dataFile)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(dataFile));//不存在则先创建
                }
                File.Copy(sFile, dataFile, true);//覆盖已存在文件
            }
            catch (Exception ex)
            {
                MessageBox.Show("操作失败！" + ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem UpdataToolStripMenuItem;
        private ToolStripMenuItem PdfTToolStripMenuItem;
        private ToolStripButton toolStripButtonPrint;
        #endregion

        #region 批量恢复
        private void toolStripMenuItemReDelzupu_Click(object sender, EventArgs e)
        {
            FormReDelZupu f1 = new FormReDelZupu();
            f1.ShowDialog();
        }
        #endregion

        #region 编辑文档
        private void toolStripButtonDocEdit_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("编辑文档");
            if (blnFormOpen == false)
            {
                FormZpDocEdit f = new FormZpDocEdit();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }
        private void 编辑文档WToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool blnFormOpen = ShowChildrenForm("编辑文档");
            if (blnFormOpen == false)
            {
                FormZpDocEdit f = new FormZpDocEdit();
                f.MdiParent = this;
                f.Show();
                f.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion

        private void toolStripMenuItemWebDataBak_Click(object sender, EventArgs e)
        {
            // The menu item is only visible from SysUser 256 upward. This check blocks 128 and
            // below.
            if (GlobalParams.Instance.SysUser <= 128)
            {
                MessageBox.Show("请登陆系统管理员用户！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FormWebDatabaseBak f = new FormWebDatabaseBak();
            f.ShowDialog();
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        #region Windows 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMDI));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEditzupu = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDocEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.登陆ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemGeneal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.保存吊线图GToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.退出EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.剪切TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.族谱ZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.EditzupuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查找祖源KToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.编辑文档WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加文档谱TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工具TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.纪年对照DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.古代职官GToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.天干地支TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DatAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.用户注册RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.密码变更PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.UserMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemWebDataBak = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.DataBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据同步MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGedcomToXMl = new System.Windows.Forms.ToolStripMenuItem();
            this.导出GPVGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.支派ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.世序变更EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDelZupu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReDelzupu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.阅权设置RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.排版打印PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.印序调整ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.IMGAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PdfTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.窗口WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.层叠CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直平铺VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.水平平铺HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.全部关闭LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.软件更新UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.技术支持BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.关于KFAAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(6);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButtonEditzupu,
            this.toolStripButtonDocEdit,
            this.toolStripButtonPrint,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(996, 36);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::DaltaVik.Properties.Resources.users;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Padding = new System.Windows.Forms.Padding(16, 6, 16, 6);
            this.toolStripButton2.Size = new System.Drawing.Size(108, 33);
            this.toolStripButton2.Text = "祖源查询";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButtonEditzupu
            // 
            this.toolStripButtonEditzupu.Image = global::DaltaVik.Properties.Resources.groupH;
            this.toolStripButtonEditzupu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEditzupu.Name = "toolStripButtonEditzupu";
            this.toolStripButtonEditzupu.Padding = new System.Windows.Forms.Padding(16, 6, 16, 6);
            this.toolStripButtonEditzupu.Size = new System.Drawing.Size(108, 33);
            this.toolStripButtonEditzupu.Text = "编纂族谱";
            this.toolStripButtonEditzupu.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButtonDocEdit
            // 
            this.toolStripButtonDocEdit.Image = global::DaltaVik.Properties.Resources.NOTE03;
            this.toolStripButtonDocEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDocEdit.Name = "toolStripButtonDocEdit";
            this.toolStripButtonDocEdit.Padding = new System.Windows.Forms.Padding(16, 0, 16, 0);
            this.toolStripButtonDocEdit.Size = new System.Drawing.Size(108, 33);
            this.toolStripButtonDocEdit.Text = "编辑文档";
            this.toolStripButtonDocEdit.Click += new System.EventHandler(this.toolStripButtonDocEdit_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.Image = global::DaltaVik.Properties.Resources.PrintHS;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Padding = new System.Windows.Forms.Padding(16, 0, 16, 0);
            this.toolStripButtonPrint.Size = new System.Drawing.Size(108, 33);
            this.toolStripButtonPrint.Text = "排版打印";
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButton3_Click_1);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::DaltaVik.Properties.Resources.group;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Padding = new System.Windows.Forms.Padding(16, 6, 16, 6);
            this.toolStripButton1.Size = new System.Drawing.Size(108, 33);
            this.toolStripButton1.Text = "数据维护";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 729);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(996, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.ForestGreen;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.ForestGreen;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(741, 17);
            this.toolStripStatusLabel2.Text = "技术支持：示例网络科技有限公司 http://support.example TEL：000-0000-0000 E_mail:support@mail.example QQ:000000000";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.编辑EToolStripMenuItem,
            this.族谱ZToolStripMenuItem,
            this.工具TToolStripMenuItem,
            this.DatAToolStripMenuItem,
            this.ToolNToolStripMenuItem,
            this.printPToolStripMenuItem,
            this.窗口WToolStripMenuItem,
            this.帮助HToolStripMenuItem,
            this.UpdataToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(996, 25);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.登陆ToolStripMenuItem,
            this.toolStripSeparator12,
            this.ToolStripMenuItemGeneal,
            this.toolStripSeparator14,
            this.保存吊线图GToolStripMenuItem,
            this.toolStripSeparator15,
            this.退出EToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.文件ToolStripMenuItem.Text = "文件(&F)";
            // 
            // 登陆ToolStripMenuItem
            // 
            this.登陆ToolStripMenuItem.Name = "登陆ToolStripMenuItem";
            this.登陆ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.登陆ToolStripMenuItem.Text = "用户登陆(&L)";
            this.登陆ToolStripMenuItem.Click += new System.EventHandler(this.登陆ToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(150, 6);
            // 
            // ToolStripMenuItemGeneal
            // 
            this.ToolStripMenuItemGeneal.Name = "ToolStripMenuItemGeneal";
            this.ToolStripMenuItemGeneal.Size = new System.Drawing.Size(153, 22);
            this.ToolStripMenuItemGeneal.Text = "选择族谱(&S)";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(150, 6);
            // 
            // 保存吊线图GToolStripMenuItem
            // 
            this.保存吊线图GToolStripMenuItem.Name = "保存吊线图GToolStripMenuItem";
            this.保存吊线图GToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.保存吊线图GToolStripMenuItem.Text = "保存吊线图(&G)";
            this.保存吊线图GToolStripMenuItem.Click += new System.EventHandler(this.保存吊线图GToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(150, 6);
            // 
            // 退出EToolStripMenuItem
            // 
            this.退出EToolStripMenuItem.Name = "退出EToolStripMenuItem";
            this.退出EToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.退出EToolStripMenuItem.Text = "退出(&X)";
            this.退出EToolStripMenuItem.Click += new System.EventHandler(this.退出EToolStripMenuItem_Click);
            // 
            // 编辑EToolStripMenuItem
            // 
            this.编辑EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.剪切TToolStripMenuItem,
            this.复制CToolStripMenuItem,
            this.粘贴PToolStripMenuItem});
            this.编辑EToolStripMenuItem.Name = "编辑EToolStripMenuItem";
            this.编辑EToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.编辑EToolStripMenuItem.Text = "编辑(&E)";
            // 
            // 剪切TToolStripMenuItem
            // 
            this.剪切TToolStripMenuItem.Name = "剪切TToolStripMenuItem";
            this.剪切TToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.剪切TToolStripMenuItem.Text = "剪切(&T)";
            this.剪切TToolStripMenuItem.Click += new System.EventHandler(this.剪切TToolStripMenuItem_Click);
            // 
            // 复制CToolStripMenuItem
            // 
            this.复制CToolStripMenuItem.Name = "复制CToolStripMenuItem";
            this.复制CToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.复制CToolStripMenuItem.Text = "复制(&C)";
            this.复制CToolStripMenuItem.Click += new System.EventHandler(this.复制CToolStripMenuItem_Click);
            // 
            // 粘贴PToolStripMenuItem
            // 
            this.粘贴PToolStripMenuItem.Name = "粘贴PToolStripMenuItem";
            this.粘贴PToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.粘贴PToolStripMenuItem.Text = "粘贴(&P)";
            this.粘贴PToolStripMenuItem.Click += new System.EventHandler(this.粘贴PToolStripMenuItem_Click);
            // 
            // 族谱ZToolStripMenuItem
            // 
            this.族谱ZToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator16,
            this.EditzupuToolStripMenuItem,
            this.查找祖源KToolStripMenuItem,
            this.toolStripSeparator5,
            this.编辑文档WToolStripMenuItem,
            this.添加文档谱TToolStripMenuItem});
            this.族谱ZToolStripMenuItem.Name = "族谱ZToolStripMenuItem";
            this.族谱ZToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.族谱ZToolStripMenuItem.Text = "族谱(&Z)";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(141, 6);
            // 
            // EditzupuToolStripMenuItem
            // 
            this.EditzupuToolStripMenuItem.Name = "EditzupuToolStripMenuItem";
            this.EditzupuToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.EditzupuToolStripMenuItem.Text = "编修族谱(&E)";
            this.EditzupuToolStripMenuItem.Click += new System.EventHandler(this.编修族谱EToolStripMenuItem_Click);
            // 
            // 查找祖源KToolStripMenuItem
            // 
            this.查找祖源KToolStripMenuItem.Name = "查找祖源KToolStripMenuItem";
            this.查找祖源KToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.查找祖源KToolStripMenuItem.Text = "祖源查询(&K)";
            this.查找祖源KToolStripMenuItem.Click += new System.EventHandler(this.查找祖源KToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(141, 6);
            // 
            // 编辑文档WToolStripMenuItem
            // 
            this.编辑文档WToolStripMenuItem.Name = "编辑文档WToolStripMenuItem";
            this.编辑文档WToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.编辑文档WToolStripMenuItem.Text = "编辑文档(&W)";
            this.编辑文档WToolStripMenuItem.Click += new System.EventHandler(this.编辑文档WToolStripMenuItem_Click);
            // 
            // 添加文档谱TToolStripMenuItem
            // 
            this.添加文档谱TToolStripMenuItem.Name = "添加文档谱TToolStripMenuItem";
            this.添加文档谱TToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.添加文档谱TToolStripMenuItem.Text = "添加文档谱(&T)";
            this.添加文档谱TToolStripMenuItem.Click += new System.EventHandler(this.添加文档谱TToolStripMenuItem_Click);
            // 
            // 工具TToolStripMenuItem
            // 
            this.工具TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator4,
            this.纪年对照DToolStripMenuItem,
            this.古代职官GToolStripMenuItem,
            this.天干地支TToolStripMenuItem});
            this.工具TToolStripMenuItem.Name = "工具TToolStripMenuItem";
            this.工具TToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.工具TToolStripMenuItem.Text = "工具(&T)";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(138, 6);
            // 
            // 纪年对照DToolStripMenuItem
            // 
            this.纪年对照DToolStripMenuItem.Name = "纪年对照DToolStripMenuItem";
            this.纪年对照DToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.纪年对照DToolStripMenuItem.Text = "纪年对照(&D)";
            this.纪年对照DToolStripMenuItem.Click += new System.EventHandler(this.纪年对照DToolStripMenuItem_Click);
            // 
            // 古代职官GToolStripMenuItem
            // 
            this.古代职官GToolStripMenuItem.Name = "古代职官GToolStripMenuItem";
            this.古代职官GToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.古代职官GToolStripMenuItem.Text = "古代职官(&G)";
            this.古代职官GToolStripMenuItem.Click += new System.EventHandler(this.古代职官GToolStripMenuItem_Click);
            // 
            // 天干地支TToolStripMenuItem
            // 
            this.天干地支TToolStripMenuItem.Name = "天干地支TToolStripMenuItem";
            this.天干地支TToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.天干地支TToolStripMenuItem.Text = "天干地支(&T)";
            this.天干地支TToolStripMenuItem.Click += new System.EventHandler(this.天干地支TToolStripMenuItem_Click);
            // 
            // DatAToolStripMenuItem
            // 
            this.DatAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.用户注册RToolStripMenuItem,
            this.密码变更PToolStripMenuItem,
            this.toolStripSeparator8,
            this.UserMToolStripMenuItem,
            this.toolStripMenuItemWebDataBak,
            this.toolStripSeparator18,
            this.DataBToolStripMenuItem,
            this.DataPToolStripMenuItem});
            this.DatAToolStripMenuItem.Name = "DatAToolStripMenuItem";
            this.DatAToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.DatAToolStripMenuItem.Text = "用户(&U)";
            // 
            // 用户注册RToolStripMenuItem
            // 
            this.用户注册RToolStripMenuItem.Name = "用户注册RToolStripMenuItem";
            this.用户注册RToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.用户注册RToolStripMenuItem.Text = "用户管理(&R)";
            this.用户注册RToolStripMenuItem.Click += new System.EventHandler(this.用户注册RToolStripMenuItem_Click);
            // 
            // 密码变更PToolStripMenuItem
            // 
            this.密码变更PToolStripMenuItem.Name = "密码变更PToolStripMenuItem";
            this.密码变更PToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.密码变更PToolStripMenuItem.Text = "密码变更(&P)";
            this.密码变更PToolStripMenuItem.Click += new System.EventHandler(this.密码变更PToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(161, 6);
            // 
            // UserMToolStripMenuItem
            // 
            this.UserMToolStripMenuItem.Name = "UserMToolStripMenuItem";
            this.UserMToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.UserMToolStripMenuItem.Text = "管理用户(&M)";
            this.UserMToolStripMenuItem.Visible = false;
            this.UserMToolStripMenuItem.Click += new System.EventHandler(this.用户管理MToolStripMenuItem_Click);
            // 
            // toolStripMenuItemWebDataBak
            // 
            this.toolStripMenuItemWebDataBak.Name = "toolStripMenuItemWebDataBak";
            this.toolStripMenuItemWebDataBak.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemWebDataBak.Text = "网络数据库备份";
            this.toolStripMenuItemWebDataBak.Visible = false;
            this.toolStripMenuItemWebDataBak.Click += new System.EventHandler(this.toolStripMenuItemWebDataBak_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(161, 6);
            // 
            // DataBToolStripMenuItem
            // 
            this.DataBToolStripMenuItem.Name = "DataBToolStripMenuItem";
            this.DataBToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.DataBToolStripMenuItem.Text = "本机数据备份(&B)";
            this.DataBToolStripMenuItem.Visible = false;
            this.DataBToolStripMenuItem.Click += new System.EventHandler(this.DataBToolStripMenuItem_Click);
            // 
            // DataPToolStripMenuItem
            // 
            this.DataPToolStripMenuItem.Name = "DataPToolStripMenuItem";
            this.DataPToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.DataPToolStripMenuItem.Text = "本机数据恢复(&P)";
            this.DataPToolStripMenuItem.Visible = false;
            this.DataPToolStripMenuItem.Click += new System.EventHandler(this.DataPToolStripMenuItem_Click);
            // 
            // ToolNToolStripMenuItem
            // 
            this.ToolNToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数据同步MToolStripMenuItem,
            this.toolStripSeparator9,
            this.toolStripMenuItem3,
            this.toolStripMenuItemGedcomToXMl,
            this.导出GPVGToolStripMenuItem,
            this.toolStripSeparator10,
            this.支派ToolStripMenuItem,
            this.世序变更EToolStripMenuItem,
            this.toolStripSeparator17,
            this.toolStripMenuItemDelZupu,
            this.toolStripMenuItemReDelzupu,
            this.toolStripMenuItemReplace,
            this.toolStripSeparator11,
            this.阅权设置RToolStripMenuItem});
            this.ToolNToolStripMenuItem.Name = "ToolNToolStripMenuItem";
            this.ToolNToolStripMenuItem.Size = new System.Drawing.Size(62, 21);
            this.ToolNToolStripMenuItem.Text = "数据(&N)";
            // 
            // 数据同步MToolStripMenuItem
            // 
            this.数据同步MToolStripMenuItem.Name = "数据同步MToolStripMenuItem";
            this.数据同步MToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.数据同步MToolStripMenuItem.Text = "数据同步(&N)";
            this.数据同步MToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(161, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem3.Text = "Excel导入(&E)";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItemGedcomToXMl
            // 
            this.toolStripMenuItemGedcomToXMl.Name = "toolStripMenuItemGedcomToXMl";
            this.toolStripMenuItemGedcomToXMl.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemGedcomToXMl.Text = "PGV导入(&V)";
            this.toolStripMenuItemGedcomToXMl.Click += new System.EventHandler(this.toolStripMenuItemGedcomToXMl_Click);
            // 
            // 导出GPVGToolStripMenuItem
            // 
            this.导出GPVGToolStripMenuItem.Name = "导出GPVGToolStripMenuItem";
            this.导出GPVGToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.导出GPVGToolStripMenuItem.Text = "导出PGV(&G)";
            this.导出GPVGToolStripMenuItem.Click += new System.EventHandler(this.导出GPVGToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(161, 6);
            // 
            // 支派ToolStripMenuItem
            // 
            this.支派ToolStripMenuItem.Name = "支派ToolStripMenuItem";
            this.支派ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.支派ToolStripMenuItem.Text = "支派变更(&B)";
            this.支派ToolStripMenuItem.Click += new System.EventHandler(this.支派ToolStripMenuItem_Click);
            // 
            // 世序变更EToolStripMenuItem
            // 
            this.世序变更EToolStripMenuItem.Name = "世序变更EToolStripMenuItem";
            this.世序变更EToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.世序变更EToolStripMenuItem.Text = "世序变更(&E)";
            this.世序变更EToolStripMenuItem.Click += new System.EventHandler(this.世序变更EToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(161, 6);
            // 
            // toolStripMenuItemDelZupu
            // 
            this.toolStripMenuItemDelZupu.Name = "toolStripMenuItemDelZupu";
            this.toolStripMenuItemDelZupu.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemDelZupu.Text = "批量删除(D)";
            this.toolStripMenuItemDelZupu.Click += new System.EventHandler(this.toolStripMenuItemDelZupu_Click);
            // 
            // toolStripMenuItemReDelzupu
            // 
            this.toolStripMenuItemReDelzupu.Name = "toolStripMenuItemReDelzupu";
            this.toolStripMenuItemReDelzupu.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemReDelzupu.Text = "批量恢复(&U)";
            this.toolStripMenuItemReDelzupu.Click += new System.EventHandler(this.toolStripMenuItemReDelzupu_Click);
            // 
            // toolStripMenuItemReplace
            // 
            this.toolStripMenuItemReplace.Name = "toolStripMenuItemReplace";
            this.toolStripMenuItemReplace.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemReplace.Text = "查找替换(&R)";
            this.toolStripMenuItemReplace.Click += new System.EventHandler(this.toolStripMenuItemReplace_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(161, 6);
            // 
            // 阅权设置RToolStripMenuItem
            // 
            this.阅权设置RToolStripMenuItem.Name = "阅权设置RToolStripMenuItem";
            this.阅权设置RToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.阅权设置RToolStripMenuItem.Text = "阅读权限设置(&R)";
            this.阅权设置RToolStripMenuItem.Click += new System.EventHandler(this.阅权设置RToolStripMenuItem_Click);
            // 
            // printPToolStripMenuItem
            // 
            this.printPToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.排版打印PToolStripMenuItem,
            this.toolStripSeparator1,
            this.印序调整ToolStripMenuItem,
            this.toolStripSeparator13,
            this.IMGAToolStripMenuItem,
            this.PdfTToolStripMenuItem});
            this.printPToolStripMenuItem.Name = "printPToolStripMenuItem";
            this.printPToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.printPToolStripMenuItem.Text = "排版(&P)";
            // 
            // 排版打印PToolStripMenuItem
            // 
            this.排版打印PToolStripMenuItem.Name = "排版打印PToolStripMenuItem";
            this.排版打印PToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.排版打印PToolStripMenuItem.Text = "排版打印(&P)";
            this.排版打印PToolStripMenuItem.Click += new System.EventHandler(this.排版打印PToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(161, 6);
            // 
            // 印序调整ToolStripMenuItem
            // 
            this.印序调整ToolStripMenuItem.Name = "印序调整ToolStripMenuItem";
            this.印序调整ToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.印序调整ToolStripMenuItem.Text = "印序调整(&P)";
            this.印序调整ToolStripMenuItem.Click += new System.EventHandler(this.印序调整ToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(161, 6);
            // 
            // IMGAToolStripMenuItem
            // 
            this.IMGAToolStripMenuItem.Name = "IMGAToolStripMenuItem";
            this.IMGAToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.IMGAToolStripMenuItem.Text = "世系吊线全图(&A)";
            this.IMGAToolStripMenuItem.Visible = false;
            this.IMGAToolStripMenuItem.Click += new System.EventHandler(this.世系吊线全图AToolStripMenuItem_Click);
            // 
            // PdfTToolStripMenuItem
            // 
            this.PdfTToolStripMenuItem.Name = "PdfTToolStripMenuItem";
            this.PdfTToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.PdfTToolStripMenuItem.Text = "印刷版面调整(&T)";
            this.PdfTToolStripMenuItem.Click += new System.EventHandler(this.PdfTToolStripMenuItem_Click);
            // 
            // 窗口WToolStripMenuItem
            // 
            this.窗口WToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.层叠CToolStripMenuItem,
            this.垂直平铺VToolStripMenuItem,
            this.水平平铺HToolStripMenuItem,
            this.toolStripSeparator6,
            this.全部关闭LToolStripMenuItem});
            this.窗口WToolStripMenuItem.Name = "窗口WToolStripMenuItem";
            this.窗口WToolStripMenuItem.Size = new System.Drawing.Size(64, 21);
            this.窗口WToolStripMenuItem.Text = "窗口(&W)";
            // 
            // 层叠CToolStripMenuItem
            // 
            this.层叠CToolStripMenuItem.Name = "层叠CToolStripMenuItem";
            this.层叠CToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.层叠CToolStripMenuItem.Text = "层叠(&C)";
            this.层叠CToolStripMenuItem.Click += new System.EventHandler(this.层叠CToolStripMenuItem_Click);
            // 
            // 垂直平铺VToolStripMenuItem
            // 
            this.垂直平铺VToolStripMenuItem.Name = "垂直平铺VToolStripMenuItem";
            this.垂直平铺VToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.垂直平铺VToolStripMenuItem.Text = "垂直平铺(&V)";
            this.垂直平铺VToolStripMenuItem.Click += new System.EventHandler(this.垂直平铺VToolStripMenuItem_Click);
            // 
            // 水平平铺HToolStripMenuItem
            // 
            this.水平平铺HToolStripMenuItem.Name = "水平平铺HToolStripMenuItem";
            this.水平平铺HToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.水平平铺HToolStripMenuItem.Text = "水平平铺(&H)";
            this.水平平铺HToolStripMenuItem.Click += new System.EventHandler(this.水平平铺HToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(138, 6);
            // 
            // 全部关闭LToolStripMenuItem
            // 
            this.全部关闭LToolStripMenuItem.Name = "全部关闭LToolStripMenuItem";
            this.全部关闭LToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.全部关闭LToolStripMenuItem.Text = "全部关闭(&L)";
            this.全部关闭LToolStripMenuItem.Click += new System.EventHandler(this.全部关闭LToolStripMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator2,
            this.软件更新UToolStripMenuItem,
            this.技术支持BToolStripMenuItem,
            this.toolStripSeparator3,
            this.关于KFAAToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::DaltaVik.Properties.Resources.help;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem1.Text = "帮助(&H)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(138, 6);
            // 
            // 软件更新UToolStripMenuItem
            // 
            this.软件更新UToolStripMenuItem.Name = "软件更新UToolStripMenuItem";
            this.软件更新UToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.软件更新UToolStripMenuItem.Text = "软件更新(&U)";
            this.软件更新UToolStripMenuItem.Click += new System.EventHandler(this.软件更新UToolStripMenuItem_Click);
            // 
            // 技术支持BToolStripMenuItem
            // 
            this.技术支持BToolStripMenuItem.Name = "技术支持BToolStripMenuItem";
            this.技术支持BToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.技术支持BToolStripMenuItem.Text = "技术支持(&B)";
            this.技术支持BToolStripMenuItem.Click += new System.EventHandler(this.技术支持BToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(138, 6);
            // 
            // 关于KFAAToolStripMenuItem
            // 
            this.关于KFAAToolStripMenuItem.Name = "关于KFAAToolStripMenuItem";
            this.关于KFAAToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.关于KFAAToolStripMenuItem.Text = "关于KFA(&A)";
            this.关于KFAAToolStripMenuItem.Click += new System.EventHandler(this.关于KFAAToolStripMenuItem_Click_1);
            // 
            // UpdataToolStripMenuItem
            // 
            this.UpdataToolStripMenuItem.ForeColor = System.Drawing.Color.RoyalBlue;
            this.UpdataToolStripMenuItem.Name = "UpdataToolStripMenuItem";
            this.UpdataToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.UpdataToolStripMenuItem.Text = "在线更新";
            this.UpdataToolStripMenuItem.Visible = false;
            this.UpdataToolStripMenuItem.Click += new System.EventHandler(this.UpdataToolStripMenuItem_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(684, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(288, 57);
            this.webBrowser1.TabIndex = 7;
            this.webBrowser1.Url = new System.Uri("http://message.example/message.htm", System.UriKind.Absolute);
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FormMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DaltaVik.Properties.Resources.IMG_02061;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(996, 751);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KFA修谱平台";
            this.Load += new System.EventHandler(this.FormMDI_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMDI_Closing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
