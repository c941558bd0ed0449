/*
 * Edits three kinds of records from one form: style classes (zp_CssClass), chapters (zp_Doc) and a
 * chapter's paragraphs (zp_DocPart), all read and written through DbEngine and DbReplyZp. Each
 * section has a mode switch (CsstxtReadOnly, DoctxtReadOnly, ParttxtReadOnly), and its buttons act
 * on their own caption: Add becomes Cancel and Edit becomes Save in edit mode, so handlers branch
 * on the button text. Rows with EditId 32 count as deleted, and every lookup filters them out with
 * EditId < 32. The shared field IntcShows holds the order number a chapter or paragraph had when
 * it was loaded or added. Saving compares it with the typed value to decide whether the siblings
 * must be shifted down.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BriveNex;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;


namespace DaltaVik
{
    public partial class FormZpDocEdit: System.Windows.Forms.Form
    {
        private void buttonCssClassDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Any non-numeric or empty id throws here and ends in the catch below, so nothing
                // is checked or deleted.
                long classId = long.Parse(this.textBoxCssClassId.Text);
                // Four guards run in turn, and any one that finds a row stops the delete: child
                // styles pointing at this class as parent, then chapters using it as their style.
                // Each query runs once with the last argument false and once with true, so a hit
                // under either setting blocks the delete.
                if (DbEngine.GetCount("EditId < 32 and cParentId=" + classId, "zp_CssClass", 2, false) > 0)
                {
                    MessageBox.Show("该样式有子样式存在，请先删除其子样式后再删除该样式！", "提示DocEdit-S", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (DbEngine.GetCount("EditId < 32 and cParentId=" + classId, "zp_CssClass", 2, true) > 0)
                {
                    MessageBox.Show("该样式有子样式存在，请先删除其子样式后再删除该样式！", "提示DocEdit-S1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // These two checks look at chapters in zp_Doc rather than at styles, and their
                // message asks the user to delete the chapters first.
                if (DbEngine.GetCount("EditId < 32 and CssClass=" + classId, "zp_Doc", 2, false) > 0)
                {
                    MessageBox.Show("该样式有子样式存在，请先删除其所有文章后再删除该样式！", "提示DocEdit-s3", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (DbEngine.GetCount("EditId < 32 and CssClass=" + classId, "zp_Doc", 2, true) > 0)
                {
                    MessageBox.Show("该样式有子样式存在，请先删除其所有文章后再删除该样式！", "提示DocEdit-s4", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Button2 makes No the default, so pressing Enter does not delete.
                if (MessageBox.Show("确定删除该样式吗？\n\n特别提醒：一旦删除将无法恢复！", "提示DocEdit-s5", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The call with false only marks the class as deleted (EditId 32, timestamp
                    // from the database's getdate()), while the call with true removes the row
                    // outright. The form's lists are not refreshed here.
                    DbEngine.Update("[EditId]=32,[gDate]=getdate()", "ClassID =" + classId, "zp_CssClass", 2, false);
                    DbEngine.Delete("ClassId=" + classId, "zp_CssClass", 2, true);
                }
            }
            catch (Exception ex)
            {
                // Parse errors and database errors both land here with the same network hint
                // appended to the message.
                MessageBox.Show(ex.Message.ToString() + "\n请检查网络连接是否异常！", "提示DocEdit-T", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// true means view mode: the style fields are locked, Delete is available, and the two
        /// buttons read Edit/Add. false unlocks the fields and turns them into Save/Cancel. The
        /// image indices swap with the captions.
        /// </summary>
        private void CsstxtReadOnly(bool trueValue)
        {
            this.groupBoxCssClass.Enabled = !trueValue;
            this.buttonCssClassDel.Enabled = trueValue;
            if (trueValue)
            {
                this.buttonCsesClassUpdate.Text = "编辑";
                this.buttonCssClassAdd.Text = "添加";
                this.buttonCssClassAdd.ImageIndex = 0;
                this.buttonCsesClassUpdate.ImageIndex = 2;

                return;
            }
            else
            {
                this.buttonCsesClassUpdate.Text = "保存";
                this.buttonCssClassAdd.Text = "取消";
                this.buttonCssClassAdd.ImageIndex = 5;
                this.buttonCsesClassUpdate.ImageIndex = 3;
            }
        }

        /// <summary>
        /// Copies one style row into the style controls. Afterwards it decides whether the row may
        /// be edited or deleted.
        /// </summary>
        private void CssClassLoad(string ClassId)
        {
            try
            {
                ZpCssClass zpCssClass = DbReplyZp.GetZpCssClassSingle(ClassId);
                this.textBoxCssClasscName.Text = zpCssClass.cName.Value;
                this.textBoxCsscOrder.Text = zpCssClass.cOrder.Value.ToString();
                this.textBoxCssClassId.Text = zpCssClass.ClassId.Value.ToString();
                this.maskedTextBoxCssClasscShows.Text = zpCssClass.cShows.Value.ToString();
                this.textBoxCssClassTitle.Text = zpCssClass.Title.Value;
                // A custom colour is stored as hex digits and read back as that colour.
                this.labelCssClassFontColor.ForeColor = NewsCode.ColorFromStoredName(zpCssClass.FontColor.Value);

                this.comboBoxCssFontSize.SelectedValue = zpCssClass.FontSize.Value.ToString();
                this.comboBoxCssFonts.SelectedItem = zpCssClass.Fonts.Value.ToString();

                this.comboBoxCssClasscParentId.SelectedValue = zpCssClass.cParentId.Value.ToString();
                this.comboBoxCssClassFontMargin.SelectedItem = zpCssClass.FontMargin.Value.ToString();
                this.comboBoxCssClassAfter.SelectedItem = zpCssClass.After.Value.ToString();
                this.comboBoxCssClassBoxMargin.SelectedItem = zpCssClass.BoxMargin.Value.ToString();
                this.comboBoxCssClassBefore.SelectedItem = zpCssClass.Before.Value.ToString();
                this.comboBoxCssClassIndent.SelectedItem = zpCssClass.Indent.Value.ToString();
                this.comboBoxCssClassRowMargin.SelectedItem = zpCssClass.RowMargin.Value.ToString();

                // Flags are stored as integers, and only the value 1 counts as set.
                this.checkBoxCssClassBold.Checked = zpCssClass.Bold.Value.Equals(1) ? true : false;
                this.checkBoxCssClassItalic.Checked = zpCssClass.Italic.Value.Equals(1) ? true : false;
                this.checkBoxCssClassUnderlined.Checked = zpCssClass.Underlined.Value.Equals(1) ? true : false;
                // All four radios are cleared first so that exactly one ends up checked by the
                // mapping below. The stored Align codes do not follow the radio order: 2 selects
                // radio 4, 1 selects radio 3, 3 selects radio 2, and anything else (for example 0)
                // selects radio 1.
                this.radioButtonCssAlign1.Checked = this.radioButtonCssAlign2.Checked = this.radioButtonCssAlign3.Checked = this.radioButtonCssAlign4.Checked = false;
                if (zpCssClass.Align.Value.Equals(2))
                {
                    this.radioButtonCssAlign4.Checked = true;
                }
                else if (zpCssClass.Align.Value.Equals(1))
                {
                    this.radioButtonCssAlign3.Checked = true;
                }
                else if (zpCssClass.Align.Value.Equals(3))
                {
                    this.radioButtonCssAlign2.Checked = true;
                }
                else
                {
                    this.radioButtonCssAlign1.Checked = true;
                }

                // JSFont maps straight across: 2 and 1 pick their radios, and any other value
                // falls back to radio 0.
                this.radioButtonCssJSFont1.Checked = this.radioButtonCssJSFont2.Checked = this.radioButtonCssJSFont0.Checked = false;
                if (zpCssClass.JSFont.Value.Equals(2))
                {
                    this.radioButtonCssJSFont2.Checked = true;
                }
                else if (zpCssClass.JSFont.Value.Equals(1))
                {
                    this.radioButtonCssJSFont1.Checked = true;
                }
                else
                {
                    this.radioButtonCssJSFont0.Checked = true;
                }
                // Both buttons are re-enabled first, so a restricted row loaded earlier does not
                // leave them disabled.
                this.buttonCsesClassUpdate.Enabled = true;
                this.buttonCssClassDel.Enabled = true;

                // Rows with WebId 0 are locked. A user whose SysUser level is above 64 gets Edit
                // back, but Delete stays disabled for every user.
                if (zpCssClass.WebId.Value.Equals(0))
                {
                    this.buttonCsesClassUpdate.Enabled = false;
                    this.buttonCssClassDel.Enabled = false;

                    if (GlobalParams.Instance.SysUser > 64)
                    {
                        this.buttonCsesClassUpdate.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // When the message mentions parameters (参数), a hint is appended telling the user
                // to run the parameter update under data maintenance.
                string insCode = ex.Message.ToString().IndexOf("参数").Equals(-1) ? "" : "\n\n请进入“数据维护——参数更新”。";
                MessageBox.Show(ex.Message.ToString() + "CssLoad" + insCode, "提示DocEdit-U", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void comboBoxCssClassId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of the selected style reloads every style control from the database.
            CssClassLoad(this.comboBoxCssClassId.SelectedValue.ToString());
        }

        /// <summary>
        /// Doubles as Add and Cancel, depending on the current caption.
        /// </summary>
        private void buttonDocAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Add: switch to edit mode and clear the id, so a later Save treats the record as
                // a new chapter.
                if (this.buttonDocAdd.Text == "添加")
                {
                    DoctxtReadOnly(false);
                    this.textBoxDocName.Focus();
                    this.textBoxDocName.Text = this.textBoxDocId.Text = this.textBoxAuthor.Text = string.Empty;
                    this.radioButtonIsCatalog1.Checked = false;
                    this.radioButtonIsCatalog2.Checked = true;
                    this.radioButtonIsCatalog3.Checked = false;
                    // Finds the highest order number among live chapters of the selected class by
                    // sorting descending. Example: if the highest is 7, the new chapter gets 8;
                    // with no chapters or a non-numeric value it gets 1.
                    string intCshows = DbEngine.GetFieldValue("cShows", "EditId < 32 and DocClassId=" + this.comboBoxDocClassId.SelectedValue.ToString() + " Order by cShows desc", "zp_Doc", 2, true);
                    this.maskedTextBoxDocShows.Text = (this.comboBoxDocClassId.SelectedValue != null && (!string.IsNullOrEmpty(intCshows)) && PageValidate.IsNumber(intCshows)) ? Convert.ToString(int.Parse(intCshows) + 1) : "1";
                    // Recording the proposed number as the original means a Save that keeps it
                    // does not shift any sibling chapters.
                    this.IntcShows = int.Parse(this.maskedTextBoxDocShows.Text);//获取章节原始的排序号
                }
                else
                {
                    // Cancel: an empty id means the chapter was never saved, so the name is just
                    // cleared; otherwise the stored values are reloaded over the unsaved edits.
                    if (string.IsNullOrEmpty(this.textBoxDocId.Text))
                    {
                        this.textBoxDocName.Text = string.Empty;
                    }
                    else
                    {
                        DocLoad(this.textBoxDocId.Text);
                    }
                    DoctxtReadOnly(true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "提示DocEdit-V", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DoctxtReadOnly(true);
            }
        }

        /// <summary>
        /// Doubles as Edit and Save. Save either copies a chapter out of the template page or
        /// writes a new or existing chapter.
        /// </summary>
        private void buttonDocUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.buttonDocUpdate.Text == "编辑")
                {
                    DoctxtReadOnly(false);
                    this.textBoxDocName.Focus();
                }
                else
                {
                    ZpDoc zpDoc = new ZpDoc();
                    // Class "1" selected in the tree combo is treated as the template page, and
                    // its chapters get special handling when saved.
                    if (this.comboBoxZpClass.SelectedValue.ToString().Equals("1"))
                    {
                        //向【模板页】添加子章节时
                        if (!this.comboBoxDocClassId.SelectedValue.ToString().Equals("1"))
                        {
                            //【查询】正在操作该章节对象
                            zpDoc = DbReplyZp.GetZpDocSingle(this.textBoxDocId.Text);

                            // The paragraphs are fetched while textBoxDocId still holds the source
                            // id, so this must run before the id is replaced on the next line.
                            TEntityList<ZpDocPart> zpDocParts = DbReplyZp.GetZpDocPart(this.textBoxDocId.Text);

                            #region
                            //【查询】正在操作该章节对象所下的段落
                            //正在操作【章章节】时，将其所有的【段落】复制到【模板页】下成为新的【章】，然后再重新设置该章的【新上级章节】
                            zpDoc.DocId.Value = this.textBoxDocId.Text = Guid.NewGuid().ToString();
                            zpDoc.DocName.Value = this.textBoxDocName.Text;
                            zpDoc.Author.Value = this.textBoxAuthor.Text;
                            // The radio chooses between EditId 16 and 1. Order is fixed at 1000,
                            // and RoleId keeps the value loaded from the source.
                            zpDoc.EditId.Value = this.radioButtonEditId2.Checked ? 16 : 1;
                            zpDoc.Is2Catalog.Value = this.radioButtonIsCatalog1.Checked ? 1 : this.radioButtonIsCatalog2.Checked ? 2 : 3;
                            zpDoc.cShows.Value = 1000;
                            zpDoc.PageMargin.Value = PageValidate.IsDouble(this.maskedTextBoxPageMargin.Text) ? double.Parse(this.maskedTextBoxPageMargin.Text) : 0;
                            zpDoc.gDate.Value = DateTime.Now;
                            zpDoc.gIp.Value = Properties.Settings.Default.DiskVolume; ;
                            zpDoc.gMemberId.Value = GlobalParams.Instance.UserName;
                            zpDoc.DocClassId.Value = this.comboBoxDocClassId.SelectedValue == null ? 0 : int.Parse(this.comboBoxDocClassId.SelectedValue.ToString());
                            zpDoc.CssClass.Value = this.comboBoxDocCssClass.SelectedValue == null ? 0 : int.Parse(this.comboBoxDocCssClass.SelectedValue.ToString());

                            // Every copied paragraph is moved under the new chapter id with a
                            // fresh PartId and EditId 1, and saved one by one.
                            foreach (ZpDocPart zdp in zpDocParts)
                            {
                                zdp.DocId.Value = zpDoc.DocId.Value;
                                zdp.PartId.Value = Guid.NewGuid().ToString();
                                zdp.gDate.Value = DateTime.Now;
                                zdp.EditId.Value = 1;
                                DbReplyZp.UpdateZpDocPart(zdp);
                            }
                            #endregion
                            DbReplyZp.UpdateZpDoc(zpDoc);
                            DoctxtReadOnly(true);
                            // After the copy, the tree switches to the target class and GetNode is
                            // given the copy's id.
                            this.comboBoxZpClass.SelectedValue = this.comboBoxDocClassId.SelectedValue;
                            refreshAll();
                            GetNode(this.ZpClassTree.Nodes, zpDoc.DocId.Value);
                            return;
                        }
                        else
                        {
                            //向【模板页】添加子章节时，如果用户级别小于128，不允许
                            if (GlobalParams.Instance.SysUser < 128)
                            {
                                MessageBox.Show("复制该模板页时，请选择隶属章节为模板页以外的章节！", "提示",
                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                DoctxtReadOnly(true);
                                return;
                            }
                        }

                    }
                    //添加章节时，先正常输入章节名称
                    string verifyInfo = "";
                    // The chapter name is the only required field.
                    verifyInfo += string.IsNullOrEmpty(this.textBoxDocName.Text) ? "【章节名称】不能为空。" : "";
                    if (verifyInfo != "")
                    {
                        MessageBox.Show(verifyInfo, "提示DocEdit-W", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.textBoxDocName.Focus();
                        return;
                    }

                    // A new chapter gets a new GUID. An existing one is loaded first so that
                    // fields the form does not edit keep their stored values.
                    if (string.IsNullOrEmpty(this.textBoxDocId.Text))
                    {
                        zpDoc.DocId.Value = Guid.NewGuid().ToString();
                    }
                    else
                    {
                        zpDoc = DbReplyZp.GetZpDocSingle(this.textBoxDocId.Text);
                    }

                    zpDoc.DocName.Value = this.textBoxDocName.Text;
                    zpDoc.Author.Value = this.textBoxAuthor.Text;
                    zpDoc.EditId.Value = this.radioButtonEditId2.Checked ? 16 : 1;
                    zpDoc.Is2Catalog.Value = this.radioButtonIsCatalog1.Checked ? 1 : this.radioButtonIsCatalog2.Checked ? 2 : 3;
                    // Invalid or empty input falls back to order 1 and page margin 0, and a
                    // missing combo selection becomes 0.
                    zpDoc.cShows.Value = (!string.IsNullOrEmpty(this.maskedTextBoxDocShows.Text)) && PageValidate.IsNumber(this.maskedTextBoxDocShows.Text) ? int.Parse(this.maskedTextBoxDocShows.Text) : 1;
                    zpDoc.PageMargin.Value = PageValidate.IsDouble(this.maskedTextBoxPageMargin.Text) ? double.Parse(this.maskedTextBoxPageMargin.Text) : 0;
                    zpDoc.gDate.Value = DateTime.Now;
                    zpDoc.gIp.Value = Properties.Settings.Default.DiskVolume; ;
                    zpDoc.gMemberId.Value = GlobalParams.Instance.UserName;
                    zpDoc.DocClassId.Value = this.comboBoxDocClassId.SelectedValue == null ? 0 : int.Parse(this.comboBoxDocClassId.SelectedValue.ToString());
                    zpDoc.CssClass.Value = this.comboBoxDocCssClass.SelectedValue == null ? 0 : int.Parse(this.comboBoxDocCssClass.SelectedValue.ToString());
                    zpDoc.RoleId.Value = this.comboBoxRoleId.SelectedValue == null ? 0 : int.Parse(this.comboBoxRoleId.SelectedValue.ToString());


                    // If the order number changed, every live chapter in the same class at or
                    // after the new position moves down by one to make room. Example: IntcShows 3,
                    // new value 5 → chapters at 5 and 6 become 6 and 7. Moving 3 → 1 also bumps
                    // this chapter's own stored row to 4, but the save below overwrites it with 1.
                    if (!zpDoc.cShows.Value.Equals(this.IntcShows))
                    {
                        DbEngine.Update("[cShows] =[cShows] + 1,[gDate]=#" + zpDoc.gDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "#", "EditId < 32 and DocClassId =" + zpDoc.DocClassId.Value + " and cShows >=" + zpDoc.cShows.Value, "zp_Doc", 2, true);
                    }

                    // The id box is still empty only for a new chapter. That case inserts it and
                    // creates its first paragraph, named 标题, with the chapter name as title, order
                    // 1 and Song font at size 12.
                    if (string.IsNullOrEmpty(this.textBoxDocId.Text))
                    {
                        DbReplyZp.UpdateZpDoc(zpDoc);
                        #region
                        //增加一个段落名为【标题】
                        ZpDocPart zpDocPart = new ZpDocPart();
                        zpDocPart.PartId.Value = Guid.NewGuid().ToString();
                        zpDocPart.PartName.Value = "标题";
                        zpDocPart.Title.Value = zpDoc.DocName.Value;
                        zpDocPart.DocId.Value = zpDoc.DocId.Value;
                        zpDocPart.EditId.Value = 1;
                        zpDocPart.cShows.Value = 1;
                        zpDocPart.Unit.Value = 1;
                        zpDocPart.gDate.Value = DateTime.Now;
                        zpDocPart.PartDock.Value = 2;
                        zpDocPart.TextType.Value = 1;
                        zpDocPart.Position.Value = 1;
                        zpDocPart.Fonts.Value = "宋体";
                        zpDocPart.FontSize.Value = 12;
                        DbReplyZp.UpdateZpDocPart(zpDocPart);
                        #endregion
                    }
                    else
                    {
                        DbReplyZp.UpdateZpDoc(zpDoc, false);//不更新段落素材
                    }
                    // After either save the form returns to view mode, the tree shows the
                    // chapter's class, and GetNode is given the saved chapter's id.
                    DoctxtReadOnly(true);
                    this.comboBoxZpClass.SelectedValue = this.comboBoxDocClassId.SelectedValue;
                    refreshAll();
                    GetNode(this.ZpClassTree.Nodes, zpDoc.DocId.Value);

                }
            }
            catch (Exception ex)
            {
                // On any failure the section goes back to view mode so the buttons no longer read
                // Save/Cancel.
                MessageBox.Show(ex.Message.ToString(), "提示DocEdit-X", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DoctxtReadOnly(true);
            }
        }

        private void buttonDocDel_Click(object sender, EventArgs e)
        {
            // No is the default button, so Enter does not delete.
            if (MessageBox.Show("确定删除该文章吗？\n\n特别提醒：删除该文章将同时删除其所有段落，一旦删除将无法恢复！", "提示DocEdit-Y", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The chapter is only marked as deleted (EditId 32), while its paragraphs are
                // removed, their images first while the paragraph rows still name them. Quotes are
                // doubled so the id stays inside the SQL literal.
                DbEngine.Update("[EditId]=32,[gdate]=#" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "#", "DocId ='" + this.textBoxDocId.Text.Replace("'", "''") + "'", "zp_Doc", 2, true);
                DbEngine.GetList("delete from zp_DocImg Where Namecode in (select PartId from Zp_DocPart Where DocId='" + this.textBoxDocId.Text.Replace("'", "''") + "')", 2, true);
                DbEngine.Delete("DocId='" + this.textBoxDocId.Text.Replace("'", "''") + "'", "zp_DocPart", 2, true);
                // After the delete, GetNode is given the chapter's class id instead of the removed
                // chapter's id.
                refreshAll();
                GetNode(this.ZpClassTree.Nodes, this.comboBoxDocClassId.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Same pattern as the style section. View mode (true) locks every chapter field and
        /// enables View and Delete, while edit mode disables those two and shows Save/Cancel.
        /// </summary>
        private void DoctxtReadOnly(bool trueValue)
        {
            this.textBoxDocName.ReadOnly = trueValue;
            this.textBoxAuthor.ReadOnly = trueValue;
            this.comboBoxDocClassId.Enabled = !trueValue;
            this.comboBoxDocCssClass.Enabled = !trueValue;
            this.comboBoxRoleId.Enabled = !trueValue;
            this.groupBoxEditId.Enabled = !trueValue;
            this.groupBoxIsCatalog.Enabled = !trueValue;
            this.maskedTextBoxDocShows.ReadOnly = trueValue;
            this.maskedTextBoxPageMargin.ReadOnly = trueValue;

            this.buttonDocView.Enabled = trueValue;
            this.buttonDocDel.Enabled = trueValue;
            if (trueValue)
            {
                this.buttonDocUpdate.Text = "编辑";
                this.buttonDocAdd.Text = "添加";

                this.buttonDocAdd.ImageIndex = 0;
                this.buttonDocUpdate.ImageIndex = 2;

                return;
            }
            else
            {
                this.buttonDocUpdate.Text = "保存";
                this.buttonDocAdd.Text = "取消";

                this.buttonDocAdd.ImageIndex = 5;
                this.buttonDocUpdate.ImageIndex = 3;
            }


        }

        /// <summary>
        /// Fills the paragraph grid and the chapter fields for one chapter id.
        /// </summary>
        private void DocLoad(string DocId)
        {
            try
            {
                // Only live paragraphs are listed, in their display order.
                DataTable zpDocParts = DbEngine.GetList("select PartName,cShows,EditId,PartId from zp_docPart where EditId <32 and DocId='" + (DocId ?? string.Empty).Replace("'", "''") + "' order by cShows", 2, true).Tables[0];
                this.dataGridViewDocPart.DataSource = zpDocParts;

                ZpDoc zpDoc = DbReplyZp.GetZpDocSingle(DocId);
                this.textBoxDocName.Text = zpDoc.DocName.Value;
                this.textBoxAuthor.Text = zpDoc.Author.Value;
                this.maskedTextBoxDocShows.Text = zpDoc.cShows.Value.ToString();
                // Stores the loaded order number so buttonDocUpdate_Click can tell whether the
                // user moved the chapter.
                this.IntcShows = zpDoc.cShows.Value;//原始值
                this.maskedTextBoxPageMargin.Text = zpDoc.PageMargin.Value.ToString();
                this.textBoxDocId.Text = zpDoc.DocId.Value;
                this.comboBoxDocClassId.SelectedValue = zpDoc.DocClassId.Value.ToString();
                this.comboBoxDocCssClass.SelectedValue = zpDoc.CssClass.Value.ToString();
                this.comboBoxRoleId.SelectedValue = zpDoc.RoleId.Value.ToString();

                // EditId 16 checks the second radio, and any other value checks the first.
                this.radioButtonEditId2.Checked = zpDoc.EditId.Value.Equals(16) ? true : false;
                this.radioButtonEditId1.Checked = !this.radioButtonEditId2.Checked;
                // Is2Catalog 1 and 3 select their own radios, and every other value, including 2
                // or 0, selects radio 2.
                this.radioButtonIsCatalog1.Checked = zpDoc.Is2Catalog.Value.Equals(1) ? true : false;
                this.radioButtonIsCatalog2.Checked = zpDoc.Is2Catalog.Value.Equals(1) || zpDoc.Is2Catalog.Value.Equals(3) ? false : true;
                this.radioButtonIsCatalog3.Checked = zpDoc.Is2Catalog.Value.Equals(3) ? true : false;

            }
            catch (Exception ex)
            {
                // Same parameter-update hint as the style loader.
                string insCode = ex.Message.ToString().IndexOf("参数").Equals(-1) ? "" : "\n\n请进入“数据维护——参数更新”。";
                MessageBox.Show(ex.Message.ToString() + "DocLoad" + insCode, "提示DocEdit-Z", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        #region 段落
        /// <summary>
        /// Doubles as Add and Cancel for paragraphs, mirroring the chapter button.
        /// </summary>
        private void buttonPartAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.buttonPartAdd.Text == "添加")
                {
                    ParttxtReadOnly(false);
                    this.textBoxTitle.Text = this.textBoxPartId.Text = string.Empty;

                    // A new paragraph goes under the paragraph panel's chapter if one is set, and
                    // otherwise under the chapter shown in the chapter panel.
                    string partDocId = !string.IsNullOrEmpty(this.textBoxPartDocId.Text) ? this.textBoxPartDocId.Text : this.textBoxDocId.Text;
                    this.comboBoxDocId.SelectedValue = partDocId;
                    // Next order number is the highest live one plus 1, or 1 when there is none.
                    // The default name appends it: 3 existing → order 4, name 段落4.
                    string intCshows = DbEngine.GetFieldValue("cShows", "EditId < 32 and DocId='" + (partDocId ?? string.Empty).Replace("'", "''") + "' Order by cShows desc", "zp_DocPart", 2, true);
                    this.TextBoxPartcShows.Text = (!string.IsNullOrEmpty(partDocId)) && (!string.IsNullOrEmpty(intCshows)) && PageValidate.IsNumber(intCshows) ? Convert.ToString(int.Parse(intCshows) + 1) : "1";
                    // IntcShows is shared with the chapter section, so it now holds this
                    // paragraph's number until the next chapter load or add.
                    this.IntcShows = int.Parse(this.TextBoxPartcShows.Text);
                    this.textBoxPartName.Text = "段落" + this.TextBoxPartcShows.Text;


                    // Style controls are reset to defaults: Song at 12, first radio in each group,
                    // no bold, italic or underline, black text, all offsets and spacings 0.
                    this.comboBoxFonts.SelectedItem = "宋体";
                    this.comboBoxFontSize.SelectedValue = "12";

                    this.comboBoxUnit.SelectedValue = "1";
                    this.comboBoxPartCssClass.SelectedValue = "0";

                    this.radioButtonTextType1.Checked = true;
                    this.radioButtonAlign1.Checked = true;
                    this.radioButtonPartDock2.Checked = true;
                    this.radioButtonPartEditId1.Checked = true;
                    this.radioButtonPosition1.Checked = true;
                    this.radioButtonShape1.Checked = true;
                    this.radioButtonJSFont0.Checked = true;
                    this.radioButtonTextLR.Checked = true;

                    this.checkBoxBold.Checked = this.checkBoxItalic.Checked = this.checkBoxUnderlined.Checked = false;

                    this.labelLineFontColor.ForeColor = Color.Black;
                    this.maskedTextBoxPartTop.Text = this.maskedTextBoxPartLeft.Text = this.maskedTextBoxPartRight.Text = this.maskedTextBoxPartWidth.Text = this.maskedTextBoxPartHeight.Text = "0";
                    this.comboBoxIndent.SelectedItem = this.comboBoxRowMargin.SelectedItem = this.comboBoxBefore.SelectedItem = this.comboBoxFontMargin.SelectedItem = this.comboBoxAfter.SelectedItem = "0";
                    this.comboBoxAlpha.SelectedItem = "0";
                    this.comboBoxRotation.SelectedItem = "0";


                    this.numericUpDownIntA.Value = 0;
                    this.numericUpDownIntB.Value = 1;
                    this.maskedTextBoxFloatA.Text = "0";

                    this.textBoxTitle.Focus();
                    // Both image buffers and the preview are cleared so the new paragraph starts
                    // without an image.
                    this.BytesThumb = null;
                    this.BytesOriginal = null;
                    this.pictureBoxPartImg.Image = null;
                }
                else
                {
                    // Cancel: an unsaved paragraph only has its name cleared, and a saved one is
                    // reloaded before returning to view mode.
                    if (string.IsNullOrEmpty(this.textBoxPartId.Text))
                    {
                        this.textBoxPartName.Text = string.Empty;
                    }
                    else
                    {
                        PartLoad(this.textBoxPartId.Text);
                    }
                    ParttxtReadOnly(true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "提示DocEdit-2A", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ParttxtReadOnly(true);
            }
        }
        #endregion

    }
}
