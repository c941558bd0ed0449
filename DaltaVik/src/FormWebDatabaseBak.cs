/*
 * Copies chosen tables from one numbered database to another, listing every table in a checked
 * list that starts fully checked, then copying them one by one when the button is clicked.
 * BakTables is the single source for both the list and the copy loop, so a new entry adds both a
 * checkbox and a copy step. Each table's result text or error is appended to the message box as
 * soon as it finishes.
 */
using System;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 网络数据库备份：网络族谱库(2)备份到族谱备份库(5)，网络用户库(1)备份到用户备份库(4)
    /// </summary>
    public partial class FormWebDatabaseBak : Form
    {
        /// <summary>
        /// 表名,比较字段A,比较字段B,源库,目标库
        /// </summary>
        private static readonly string[] BakTables = {
            "zp_Class,,,2,5", "zp_ClassLink,,,2,5", "zp_zupuA,Namecode,,2,5", "zp_zupuB,Namecode,,2,5", "zp_zupuC,Id,,2,5",
            "zp_Era,,,2,5", "zp_img,,,2,5", "zp_UserClass,,,2,5", "zp_info,ZpInfoId,,2,5", "zp_group,ZpInfoId,ForGroupId,2,5",
            "zp_infomty,ZpInfoId,,2,5", "zp_doc,DocId,,2,5", "zp_docpart,PartId,,2,5", "zp_CssClass,ClassId,WebId,2,5",
            "zp_docimg,Namecode,,2,5", "zp_oldimg,OldImgId,,2,5", "zp_pdfimg,OldImgId,,2,5",
            "Print_Group,Id,,2,5", "zp_ChineseEra,DateYear,,2,5",
            "tb_Users,MemberId,,1,4", "web_group,ClassId,WebId,1,4", "news,NewsId,,1,4", "news_group,NewsId,ForGroupId,1,4" };

        public FormWebDatabaseBak()
        {
            InitializeComponent();
            foreach (string item in BakTables)
            {
                // The list shows only the first field, which the click handler matches against
                // CheckedItems.
                this.checkedListBoxTable.Items.Add(item.Split(',')[0], true);
            }
        }

        private void buttonBak_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.textBoxMsg.Text = string.Empty;
            foreach (string item in BakTables)
            {
                // For example, "zp_group,ZpInfoId,ForGroupId,2,5" gives table zp_group, fields
                // ZpInfoId and ForGroupId, source 2 and target 5; "zp_Class,,,2,5" leaves both
                // fields empty.
                string[] t = item.Split(',');
                if (!this.checkedListBoxTable.CheckedItems.Contains(t[0])) { continue; }
                int source = int.Parse(t[3]), target = int.Parse(t[4]);
                string result;
                try
                {
                    // Five tables use their own copy routines; every other table goes through the
                    // generic copy with its compare fields.
                    switch (t[0])
                    {
                        case "zp_Class": result = CopyDatabaseToBak.CopyClass(t[0], "", source, false, target, false); break;
                        case "zp_ClassLink": result = CopyDatabase.CopyClassLink("", source, false, target, false); break;
                        case "zp_Era": result = CopyDatabase.CopyZpEra("", source, false, target, false); break;
                        case "zp_img": result = CopyDatabase.CopyZpImg("", source, false, target, false); break;
                        case "zp_UserClass": result = CopyDatabase.CopyZpUserClass("", source, false, target, false); break;
                        default: result = CopyDatabaseToBak.CopyTableToBak(t[0], t[1], t[2], "", source, false, target, false); break;
                    }
                }
                catch (Exception ex)
                {
                    // The error is caught for each table, so one failure does not stop the
                    // remaining tables.
                    result = t[0] + "备份失败！" + ex.Message.ToString().Trim();
                }
                this.textBoxMsg.AppendText("[" + t[0] + "] " + result + "\r\n\r\n");
                // Lets the message box repaint between tables while the loop holds the UI thread.
                Application.DoEvents();
            }
            this.Cursor = Cursors.Default;
            // Shown even when some tables failed; their errors are in the message box.
            MessageBox.Show("备份完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
