/*
 * Lists the PDF records stored in zp_Pdf for the class ids in GlobalParams.Instance.allclassId,
 * and lets the user add, edit and delete them and set cover thumbnails. On load, zpClass fills
 * both combo boxes and the grid from one batch of queries, then switches straight to add mode if
 * another part of the program left a file path in GlobalParams.Instance.ZpReadFile. The add and
 * edit buttons hold the form's mode in their captions: txtReadOnly sets those captions, and the
 * click handlers branch on them. Saving copies the source PDF to the startup folder plus the
 * relative path plus the id plus ".pdf", and writes the record through OleDbZpInfo. Rows with
 * EditId 32 or more are hidden, and ViewDataGrid reloads the grid after every change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    public partial class FormZpReadAdd : Form
    {
        public FormZpReadAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the thread that UpdateSave starts, and shows FormGifMsg modally while the copy
        /// and the database write run on the UI thread. UpdateSave ends it by aborting the thread;
        /// the abort surfaces inside ShowDialog, and the catch closes the form.
        /// </summary>
        private void SleepT()
        {
            FormGifMsg frm = new FormGifMsg();
            try
            {
                frm.ShowDialog();
            }
            catch
            {
                frm.Close();
            }
        }

        /// <summary>
        /// zpClass must run first, so that comboBoxZpClass has a selected value before a handed-in
        /// file builds its save folder from it.
        /// </summary>
        private void FormAddZpRead_Load(object sender, EventArgs e)
        {
            zpClass();
            NewsCode.clsIme.SetIme(this);
        }

        /// <summary>
        /// Sends three queries as one batch and reads the results by position: table 0 holds the
        /// classes (corder below 5), table 1 the roles, and table 2 the records. The record query
        /// matches the one in ViewDataGrid, so both show only rows with EditId below 32, newest
        /// gDate first.
        /// </summary>
        private void zpClass()
        {
            try
            {
                string strClass = "select classid,cname,cParentid,corder,cshows from zp_class where corder < 5 and classid in (" + GlobalParams.Instance.allclassId + ") order by corder,cshows";
                string strRole = "select classid,cname from role order by corder,cshows";
                string strImg = "select zpinfoid,zpclassid,name,roleid,author,editdate,infomemo,gdate,filepath,cshows,fileclassid,BytesThumb FROM zp_Pdf where EditId < 32 and Zpclassid in (" + GlobalParams.Instance.allclassId + ") order by gDate desc";
                List<string> strSqlList = new List<string>(3);
                strSqlList.Add(strClass);
                strSqlList.Add(strRole);
                strSqlList.Add(strImg);
                // Tables[0..2] follow the order of strSqlList, so adding or reordering queries
                // shifts every index below.
                DataSet ds = DbEngine.GetList(strSqlList, 2, true);
                // SelectedValue of this combo later gives the class folder name in the save path
                // and the ZpClassId that is written.
                dbComboBox.Instance.DropDownListAddTree(comboBoxZpClass, ds.Tables[0], ""); // 隶属族谱
                dbComboBox.Instance.DropDownListAdd(comboBoxRole, ds.Tables[1], ""); // 开放级别
                dataGridViewBanner.DataSource = ds.Tables[2];
            }
            catch (Exception ey)
            {
                // After a load failure the combos and grid stay empty, but the steps below still
                // run, so the form still opens in browse mode.
                MessageBox.Show("数据加载错误或软件升级！\n\n" + "请偿试“帮助”——“软件更新”。\n\n" + ey.Message.Trim(), "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Starts in browse mode; this call also replaces the designer captions, which have a
            // leading space, with the exact texts the click handlers compare.
            txtReadOnly(true);
            // ZpReadFile is a one-shot handoff. When it is set, the form opens as a blank new
            // entry with that file as its source.
            if (!string.IsNullOrEmpty(GlobalParams.Instance.ZpReadFile))
            {
                textBoxSoufile.Text = GlobalParams.Instance.ZpReadFile;
                // Builds the relative save folder from the current class. For example, class value
                // "12" gives "/UploadXml/PDFzupu/12/", and with no class it is
                // "/UploadXml/PDFzupu/".
                string strOtherurl = comboBoxZpClass.SelectedValue != null
                            ? "/UploadXml/PDFzupu/" + comboBoxZpClass.SelectedValue.ToString().Trim() + "/" : "/UploadXml/PDFzupu/";
                textBoxcOtherurl.Text = strOtherurl;

                txtReadOnly(false);
                maskedTextBoxcShows.Text = "1";
                textBoxId.Text = string.Empty;
                textBoxTitle.Text = string.Empty;
                richTextBoxContent.Text = string.Empty;
                textBoxAuthor.Text = string.Empty;
                textBoxEditDate.Text = string.Empty;
            }
            // Cleared whether it was used or not, so a later opening of the form does not pick it
            // up again.
            GlobalParams.Instance.ZpReadFile = string.Empty;
        }

        /// <summary>
        /// Only PDFs can be chosen. Cancel keeps the previous source. A chosen file also sets the
        /// save folder from the class selected at that moment, using the same rule as zpClass.
        /// </summary>
        private void buttonFileOpen_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "PDF文件(*.pdf)|*.pdf";
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.Cancel)
            {
                return;
            }
            textBoxSoufile.Text = openFileDialog1.FileName;
            string strOtherurl = comboBoxZpClass.SelectedValue != null
                            ? "/UploadXml/PDFzupu/" + comboBoxZpClass.SelectedValue.ToString().Trim() + "/" : "/UploadXml/PDFzupu/";
            textBoxcOtherurl.Text = strOtherurl;
        }


        /// <summary>
        /// true gives browse mode: the fields are locked, delete is enabled, and the buttons read
        /// add and edit. false gives edit mode: the fields are open, delete is disabled, and the
        /// buttons read cancel and save. buttonNews_Click and buttonEdit_Click compare these exact
        /// caption texts, so changing a caption here changes the mode logic. The image indexes
        /// (20/14 and 16/13) point into imgList. textBoxSoufile and textBoxImgPath are not touched
        /// here; the browse buttons fill them.
        /// </summary>
        private void txtReadOnly(bool trueValue)
        {
            textBoxcOtherurl.ReadOnly = trueValue;
            textBoxTitle.ReadOnly = trueValue;
            textBoxEditDate.ReadOnly = trueValue;
            textBoxAuthor.ReadOnly = trueValue;
            richTextBoxContent.ReadOnly = trueValue;
            maskedTextBoxcShows.ReadOnly = trueValue;
            comboBoxRole.Enabled = !trueValue;
            comboBoxZpClass.Enabled = !trueValue;
            comboBoxFileClassId.Enabled = !trueValue;
            buttonimg.Enabled = !trueValue;
            buttonFileOpen.Enabled = !trueValue;
            buttonDel.Enabled = trueValue;
            if (trueValue)
            {
                buttonNews.Text = "添加";
                buttonEdit.Text = "编辑";
                buttonNews.ImageIndex = 20;
                buttonEdit.ImageIndex = 14;
            }
            else
            {
                buttonNews.Text = "取消";
                buttonEdit.Text = "保存";
                buttonNews.ImageIndex = 16;
                buttonEdit.ImageIndex = 13;
            }
        }

        /// <summary>
        /// In edit mode the caption is cancel, and a click only returns to browse mode, without
        /// saving or restoring the fields. In browse mode a click starts a new entry.
        /// </summary>
        private void buttonNews_Click(object sender, EventArgs e)
        {
            if (buttonNews.Text != "添加")
            {
                txtReadOnly(true);
            }
            else
            {
                // Clearing textBoxId makes UpdateSave treat the entry as an insert that needs a
                // new GUID and an existing source file.
                txtReadOnly(false);
                maskedTextBoxcShows.Text = "1";
                // A new entry gets its GUID when it is saved, and that GUID also names the copied file.
                textBoxId.Text = string.Empty;
                // The save path starts empty, so it must come from choosing a source file or from
                // typing it; otherwise UpdateSave rejects it.
                textBoxcOtherurl.Text = string.Empty;
                textBoxSoufile.Text = string.Empty;
                textBoxTitle.Text = string.Empty;
                textBoxAuthor.Text = string.Empty;
                textBoxEditDate.Text = string.Empty;
                richTextBoxContent.Text = string.Empty;
                textBoxImgPath.Text = string.Empty;

            }
        }

        /// <summary>
        /// Doubles as the save button. In edit mode it locks the fields and calls UpdateSave, which
        /// reopens edit mode itself if validation fails or the user declines replacing a file. In
        /// browse mode with a record selected, it opens editing but keeps the path, the source and
        /// both browse buttons locked, so an existing entry cannot be moved to another file or
        /// folder. With no record selected, it opens editing without clearing the fields.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (buttonEdit.Text != "编辑")
            {
                txtReadOnly(true);
                UpdateSave();
            }
            else
            {
                if (!string.IsNullOrEmpty(textBoxId.Text))
                {
                    txtReadOnly(false);
                    textBoxcOtherurl.ReadOnly = true;
                    textBoxSoufile.ReadOnly = true;
                    buttonFileOpen.Enabled = false;
                    buttonimg.Enabled = false;
                }
                else
                {
                    txtReadOnly(false);
                }
            }
        }


        /// <summary>
        /// Only a user with ZpUserRole of at least 16 or SysUser of at least 256 may delete; for
        /// example, role 8 with SysUser 0 is refused. The delete is soft: the row's EditId becomes
        /// 32, which both list queries filter out, and gdate is set to now.
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (GlobalParams.Instance.ZpUserRole < 16 && GlobalParams.Instance.SysUser < 256)
            {
                MessageBox.Show("该用户未获授权，删除请登陆管理员身份！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("确认删除[ " + textBoxTitle.Text + " ]族谱？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                return;
            }
            try
            {
                // With no id or no path, nothing is changed and no message follows the
                // confirmation.
                if (!string.IsNullOrEmpty(textBoxId.Text) && !string.IsNullOrEmpty(textBoxcOtherurl.Text))
                {//原始文档
                    // Single quotes in the id are doubled before it goes into the condition, and
                    // the timestamp is written as a #...# date literal.
                    DbEngine.Update("EditId=32,[gdate]=#" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "#", "zpinfoID='" + textBoxId.Text.Replace("'", "''") + "'", "zp_Pdf", 2, true);
                    // Rebuilds the copied file's path the same way UpdateSave does, so only the
                    // copy in the startup folder is removed, never the user's source file.
                    string strOtherurl = Application.StartupPath + textBoxcOtherurl.Text + textBoxId.Text + ".pdf";
                    if (File.Exists(strOtherurl))
                    {
                        File.Delete(strOtherurl);
                    }
                    MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ViewDataGrid();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("操作失败！" + err.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Collects every validation message into one box. The class must be selected and not "0",
        /// and the path and title must not be empty. For a new entry only, the title must not
        /// already exist and the source file must exist.
        /// </summary>
        private void UpdateSave()
        {
            try
            {
                string errmsg = "";
                if (comboBoxZpClass.SelectedValue == null || string.IsNullOrEmpty(comboBoxZpClass.SelectedValue.ToString().Trim()) || comboBoxZpClass.SelectedValue.ToString().Trim().Equals("0"))
                {
                    errmsg += "请选择隶属族谱！\n";
                }
                if (string.IsNullOrEmpty(textBoxcOtherurl.Text))
                {
                    errmsg += "保存文件名不能为空！\n";
                }
                if (string.IsNullOrEmpty(textBoxTitle.Text))
                {
                    errmsg += "文档标题不能为空！\n";
                }
                else
                {
                    if (string.IsNullOrEmpty(textBoxId.Text) && OleDbZpInfo.ExistsName(textBoxTitle.Text))
                    {
                        errmsg += "该文档标题已存在！\n";
                    }
                }
                if (string.IsNullOrEmpty(textBoxId.Text) && !File.Exists(textBoxSoufile.Text))
                {
                    errmsg += "源文件不存在！\n";
                }
                if (errmsg != "")
                {
                    MessageBox.Show(errmsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Returns to the same edit state that buttonEdit_Click sets up, so an existing
                    // entry keeps its file fields locked after a failed save.
                    if (!string.IsNullOrEmpty(textBoxId.Text))
                    {
                        txtReadOnly(false);
                        textBoxcOtherurl.ReadOnly = true;
                        textBoxSoufile.ReadOnly = true;
                        buttonFileOpen.Enabled = false;
                    }
                    else
                    {
                        txtReadOnly(false);
                    }
                    textBoxTitle.Focus();
                    return; // 退出
                }
                Thread dataRunThread = new Thread(new ThreadStart(SleepT));
                try
                {
                    // An existing entry keeps its id; a new one gets a fresh GUID here, and
                    // ExistsPdf later decides between insert and update.
                    string strId = !string.IsNullOrEmpty(textBoxId.Text) ? textBoxId.Text : Guid.NewGuid().ToString().Trim(); ;
                    // The target name comes from the entry id, so an entry's file always follows its
                    // id, not its title.
                    string strOtherurl = Application.StartupPath + textBoxcOtherurl.Text + strId + ".pdf";
                    // Declining to replace an existing target leaves the file and the database
                    // untouched and returns to editing.
                    if (File.Exists(strOtherurl) && MessageBox.Show("文件名[ " + Path.GetFileName(strOtherurl) + " ]已存在，是否替换？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        if (!string.IsNullOrEmpty(textBoxId.Text))
                        {
                            txtReadOnly(false);
                            textBoxcOtherurl.ReadOnly = true;
                            textBoxSoufile.ReadOnly = true;
                            buttonFileOpen.Enabled = false;
                        }
                        else
                        {
                            txtReadOnly(false);
                        }
                        textBoxcOtherurl.Focus();
                        return;
                    }
                    try
                    {
                        // The wait dialog starts only after every prompt has been answered, so it
                        // never covers a MessageBox that needs an answer.
                        dataRunThread.Start();
                    }
                    catch {
                    }
                    // Creates the class folder on first use, for example the first save into
                    // "/UploadXml/PDFzupu/12/".
                    if (!Directory.Exists(Path.GetDirectoryName(strOtherurl)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(strOtherurl));
                    }
                    // When textBoxSoufile is empty, as it is after a save clears it, no file is
                    // copied and bytesOriginal below stays null.
                    if (!string.IsNullOrEmpty(textBoxSoufile.Text))
                    {
                        File.Copy(textBoxSoufile.Text, strOtherurl, true);
                    }

                    // Fallbacks when a value is missing: class 0, order 1, role 16 and file class
                    // 4. The "99999" mask keeps the order to at most five digits, so int.Parse
                    // cannot overflow.
                    int intZpClass = comboBoxZpClass.SelectedValue != null ? int.Parse(comboBoxZpClass.SelectedValue.ToString().Trim()) : 0;
                    int intcShows = !string.IsNullOrEmpty(maskedTextBoxcShows.Text) ? int.Parse(maskedTextBoxcShows.Text) : 1;
                    int introle = comboBoxRole.SelectedValue != null && !string.IsNullOrEmpty(comboBoxRole.SelectedValue.ToString().Trim()) ? int.Parse(comboBoxRole.SelectedValue.ToString().Trim()) : 16;
                    string strname = textBoxTitle.Text;
                    string strAuthor = textBoxAuthor.Text;
                    string strEditDate = textBoxEditDate.Text;
                    string strInfoMemo = richTextBoxContent.Text;
                    string strFilePath = textBoxcOtherurl.Text;
                    string strgNamecode = GlobalParams.Instance.UserName;
                    DateTime dtgDate = System.DateTime.Now;
                    string strgIp = DaltaVik.Properties.Settings.Default.DiskVolume;
                    int intEditId = 1;
                    int fileClassid = comboBoxFileClassId.SelectedValue != null && !string.IsNullOrEmpty(comboBoxFileClassId.SelectedValue.ToString().Trim()) ? int.Parse(comboBoxFileClassId.SelectedValue.ToString().Trim()) : 4;
                    int intWebId = DaltaVik.Properties.Settings.Default.PELRERENDefaultWebId;

                    // The cover file chosen through buttonimg is read only at this point and
                    // shrunk by NewsCode.ResizeImageFile. With no cover chosen, BytesThumb stays
                    // null.
                    byte[] bytesThumb = null;
                    if (!string.IsNullOrEmpty(textBoxImgPath.Text))
                    {
                        FileStream fs = new FileStream(textBoxImgPath.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        bytesThumb = new byte[fs.Length];
                        fs.Read(bytesThumb, 0, bytesThumb.Length);
                        fs.Close();
                        bytesThumb = NewsCode.ResizeImageFile(bytesThumb, 100);
                    }
                    // The whole source PDF is also loaded into memory and stored in the record, in
                    // addition to the copy on disk.
                    byte[] bytesOriginal = null;
                    if (!string.IsNullOrEmpty(textBoxSoufile.Text))
                    {
                        FileStream fs2 = new FileStream(textBoxSoufile.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        bytesOriginal = new byte[fs2.Length];
                        fs2.Read(bytesOriginal, 0, bytesOriginal.Length);
                        fs2.Close();
                    }
                    OleDbZpInfo zpobj = new OleDbZpInfo();
                    zpobj.Author = strAuthor;
                    zpobj.cShows = intcShows;
                    zpobj.EditDate = strEditDate;
                    zpobj.EditId = intEditId;
                    zpobj.FilePath = strFilePath;
                    zpobj.gDate = dtgDate;
                    zpobj.gIp = strgIp;
                    zpobj.gNamecode = strgNamecode;
                    zpobj.InfoMemo = strInfoMemo;
                    zpobj.Name = strname;
                    zpobj.RoleId = introle;
                    zpobj.ZpClassId = intZpClass;
                    zpobj.ZpInfoId = strId;
                    zpobj.FileClassId = fileClassid;
                    zpobj.WebId = intWebId;
                    zpobj.BytesOriginal = bytesOriginal;
                    zpobj.BytesThumb = bytesThumb;
                    // An id already in the table gets a partial update; a fresh GUID is inserted.
                    if (OleDbZpInfo.ExistsPdf(strId))
                    {
                        zpobj.UpdatePdfPart();
                    }
                    else
                    {
                        zpobj.AddPdf();
                    }
                    // Gives the wait dialog a moment on screen, then ends its thread. The failure
                    // path below does the same, so the dialog never outlives the save.
                    Thread.Sleep(500);
                    dataRunThread.Abort();
                    // Clears both chosen paths, so a later save of the same entry neither copies
                    // nor rereads them.
                    textBoxSoufile.Text = string.Empty;
                    textBoxImgPath.Text = string.Empty;
                    MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ViewDataGrid();
                }
                catch (Exception err)
                {
                    Thread.Sleep(500);
                    dataRunThread.Abort();
                    MessageBox.Show("操作失败！" + err.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception rr)
            {
                MessageBox.Show(rr.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Copies the entered row into the edit fields, finding each cell by its designer column
        /// name and selecting the combo items by their id strings. The form stays in its current
        /// mode.
        /// </summary>
        private void dataGridViewBanner_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                textBoxId.Text = dataGridViewBanner.Rows[e.RowIndex].Cells["ColumnID"].Value.ToString().Trim();
                textBoxTitle.Text = dataGridViewBanner.Rows[e.RowIndex].Cells["ColumnTitle"].Value.ToString().Trim();
                textBoxcOtherurl.Text = dataGridViewBanner.Rows[e.RowIndex].Cells["ColumncOtherurl"].Value.ToString().Trim();
                maskedTextBoxcShows.Text = dataGridViewBanner.Rows[e.RowIndex].Cells["ColumncShows"].Value.ToString().Trim();
                richTextBoxContent.Text = dataGridViewBanner.Rows[e.RowIndex].Cells["ColumnContent"].Value.ToString().Trim();
                comboBoxZpClass.SelectedValue = dataGridViewBanner.Rows[e.RowIndex].Cells["ColumnZpclassid"].Value.ToString().Trim();
                comboBoxRole.SelectedValue = dataGridViewBanner.Rows[e.RowIndex].Cells["ColumncOrder"].Value.ToString().Trim();
                comboBoxFileClassId.SelectedValue = dataGridViewBanner.Rows[e.RowIndex].Cells["ColumnFileClassId"].Value.ToString().Trim();
                textBoxAuthor.Text = dataGridViewBanner.Rows[e.RowIndex].Cells["ColumnAuthor"].Value.ToString().Trim();
                textBoxEditDate.Text = dataGridViewBanner.Rows[e.RowIndex].Cells["ColumnEditId"].Value.ToString().Trim();

                // A cell value that is not a byte array, or bytes that are not an image, fail
                // inside the inner try, and the preview is cleared instead of an error being
                // shown.
                if (dataGridViewBanner.Rows[e.RowIndex].Cells["ColumnBytesThumb"].Value != null)
                {
                    try
                    {
                        byte[] byteContent = (byte[])dataGridViewBanner.Rows[e.RowIndex].Cells["ColumnBytesThumb"].Value;
                        pictureBoxPdf.Image = Image.FromStream(new MemoryStream(byteContent));
                    }
                    catch
                    {
                        pictureBoxPdf.Image = null;
                    }
                }
                else
                {
                    pictureBoxPdf.Image = null;
                }
            }
                   
            catch (Exception err)
            {
                MessageBox.Show(err.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Only records the cover path; UpdateSave reads and resizes the file when the entry is
        /// saved.
        /// </summary>
        private void buttonimg_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "图片文件(*.jpg,*.gif,*.bmp)|*.jpg;*.gif;*.bmp";
            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.Cancel)
            {
                return;
            }
            textBoxImgPath.Text = openFileDialog1.FileName;
        }

        /// <summary>
        /// Works only on a record already saved. The cover is resized and written at once through
        /// UpdatePdfImg, without the save button, and PNG is also accepted here.
        /// </summary>
        private void linkLabelimgAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(textBoxId.Text))
                {
                    MessageBox.Show("添加照片请进入编辑模式！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                openFileDialog1.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.png)|*.jpg;*.gif;*.bmp;*.png";
                DialogResult dr = openFileDialog1.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
                FileStream fs = new FileStream(openFileDialog1.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                byte[] bytes = new byte[fs.Length];
                fs.Read(bytes, 0, bytes.Length);
                fs.Close();
                bytes = NewsCode.ResizeImageFile(bytes, 100);
                OleDbZpInfo zpobj = new OleDbZpInfo();
                zpobj.ZpInfoId = textBoxId.Text;
                zpobj.BytesThumb = bytes;
                zpobj.EditId = 1;
                zpobj.gDate = System.DateTime.Now;
                zpobj.UpdatePdfImg();
                ViewDataGrid();
            }
            catch (Exception err)
            {
                MessageBox.Show("照片保存错误！" + err.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                pictureBoxPdf.Image = Properties.Resources.nophoto;
            }
        }

        /// <summary>
        /// Writes a null thumbnail for the selected record. A failure only shows the nophoto
        /// placeholder, and the grid is reloaded either way.
        /// </summary>
        private void linkLabelimgDel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxId.Text))
            {
                return;
            }
            if (MessageBox.Show("删除[ " + textBoxTitle.Text + " ]族谱封面？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                return;
            }
            try
            {
                OleDbZpInfo zpobj = new OleDbZpInfo();
                zpobj.ZpInfoId = textBoxId.Text;
                zpobj.BytesThumb = null;
                zpobj.EditId = 1;
                zpobj.gDate = System.DateTime.Now;
                zpobj.UpdatePdfImg();
            }
            catch
            {
                pictureBoxPdf.Image = Properties.Resources.nophoto;
            }
            ViewDataGrid();
        }

        /// <summary>
        /// Reruns the record query from zpClass and rebinds the grid, so saved, deleted and
        /// re-covered entries show up at once.
        /// </summary>
        private void ViewDataGrid()
        {
            try
            {
                string strImg = "select zpinfoid,zpclassid,name,roleid,author,editdate,infomemo,gdate,filepath,cshows,fileclassid,BytesThumb FROM zp_Pdf where EditId < 32 and Zpclassid in (" + GlobalParams.Instance.allclassId + ") order by gDate desc";
                DataTable dt = DbEngine.GetList(strImg, 2, true).Tables[0];
                dataGridViewBanner.DataSource = dt;
            }
            catch (Exception rr)
            {
                MessageBox.Show(rr.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
