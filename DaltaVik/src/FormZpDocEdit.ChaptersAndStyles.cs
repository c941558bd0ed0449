/*
 * Lets the user search a genealogy's documents and parts, browse the results as a chapter,
 * document and part tree, and add, edit or delete chapters and text-style entries. query builds an
 * SQL filter from the search boxes and hands the result table to ZupuTree, and selecting a tree
 * node or grid row opens the matching document or part. Chapter and style editing switch between
 * view and edit modes through txtReadOnly and CsstxtReadOnly, and each Add or Update button's own
 * caption decides which branch a click takes. Saving writes to one store, copies the rows to a
 * second store, and then reloads the tree or the dropdowns.
 */
using System;
using System.Windows.Forms;
using BriveNex;
using System.Data;
using System.Collections.Generic;
using System.Drawing;

namespace DaltaVik
{
    /// <summary>
    /// 老族谱内文编辑界面类。
    /// </summary>
    public partial class FormZpDocEdit : Form
    {

        /// <summary>
        /// 查询。
        /// </summary>
        private void query()
        {
            // Any failure here, including a database error, is shown in a message box and leaves
            // the tree unchanged.
            try
            {
                // The two boxes are joined, so the search runs when either one has text and stops
                // only when both are empty.
                if (string.IsNullOrEmpty(textBoxName.Text + textBoxKey.Text))
                {
                    MessageBox.Show("请键入查询内容！", "提示DocEdit-D",MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.textBoxName.Focus();
                    return;
                }
                // The value "0" is treated the same as having no chapter chosen.
                if (string.IsNullOrEmpty(comboBoxZpClass.SelectedValue.ToString()) || comboBoxZpClass.SelectedValue.ToString().Equals("0"))
                {
                    MessageBox.Show("请选择查询章节！", "提示DocEdit-E",MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.textBoxName.Focus();
                    return;
                }
                // The id list returned for the selected chapter goes straight into an SQL IN
                // clause, so it has to be a comma-separated list of numbers.
                string s = DbEngine.GetAllClassId(comboBoxZpClass.SelectedValue.ToString(), "zp_DocClass", 2, true);
                // Rows whose EditId is 32 or more are left out of the results; buttonDel_Click
                // marks deleted chapters by setting EditId to 32.
                string condition = " where zp_Doc.EditId < 32 and zp_DocPart.EditId < 32 and zp_doc.docClassId in ( " + s + ") ";
                string Str = string.Empty;
                // When both boxes have text, the key box wins: only part titles are searched and
                // the name box is ignored.
                if (!string.IsNullOrEmpty(textBoxKey.Text))
                {
                    Str = textBoxKey.Text;
                }
                else if (!string.IsNullOrEmpty(textBoxName.Text))
                {
                    Str = textBoxName.Text;
                }
                if (!string.IsNullOrEmpty(Str))
                {
                    //简体
                    string jString1 = NewsCode.GetJSFont(Str, 1).Replace("'", "''");
                    //繁体
                    string jString2 = NewsCode.GetJSFont(Str, 2).Replace("'", "''");
                    // Each search term is tried in four forms: as typed and as the three GetJSFont
                    // conversions. Each form has its single quotes doubled before it is placed
                    // inside the SQL literals.
                    string jString3 = NewsCode.GetJSFont(Str, 3).Replace("'", "''");
                    Str = Str.Replace("'", "''");
                    if (!string.IsNullOrEmpty(textBoxKey.Text))
                    {
                        // The key text is matched against part titles with a substring LIKE, and
                        // the four alternatives are joined with OR inside one parenthesised group.
                        condition += " and (Zp_docpart.title like '%" + Str + "%' ";
                        condition += " or Zp_docpart.title like '%" + jString1 + "%' ";
                        condition += " or Zp_docpart.title like '%" + jString2 + "%' ";
                        condition += " or Zp_docpart.title like '%" + jString3 + "%') ";
                    }
                    else if (!string.IsNullOrEmpty(textBoxName.Text))
                    {
                        // The name text is matched against document names in the same way.
                        condition += " and (Zp_doc.docname like '%" + Str + "%' ";
                        condition += " or Zp_doc.docname like '%" + jString1 + "%' ";
                        condition += " or Zp_doc.docname like '%" + jString2 + "%' ";
                        condition += " or Zp_doc.docname like '%" + jString3 + "%') ";
                    }
                }
                // Rows are sorted by chapter, then by document display order, then by part display
                // order, so the tree shows siblings in display order.
                condition += " order by Zp_Doc.DocClassId,Zp_Doc.cShows,Zp_DocPart.cShows";
                // Each row is one part joined to its document, and a subquery adds the chapter
                // name. The selected columns are the fields that ZupuTree groups on.
                DataTable dt = DbEngine.GetList("select Zp_DocPart.PartId,Zp_DocPart.PartName,Zp_DocPart.DocId,Zp_Doc.DocName,Zp_Doc.DocClassId,(select top 1 cName from zp_docClass where classid=Zp_Doc.DocClassId) as cName " +
                    "FROM zp_DocPart LEFT OUTER JOIN zp_doc ON zp_docpart.docid = zp_doc.docid " + condition, 2, true).Tables[0];//查询文章
                // Rebuilding the tree also updates the result-count label.
                ZupuTree(dt);
                // Expands every node so that all search hits are visible.
                if (!string.IsNullOrEmpty(textBoxName.Text + textBoxKey.Text))
                    ZpClassTree.ExpandAll();
                ZpClassTree.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示DocEdit-F",MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 族谱树形结构（添加树形）。
        /// </summary>
        /// <param name="dt">数据表。</param>
        private void ZupuTree(DataTable dt)
        {
            // If the failure message contains the word for "parameter", the message box adds a
            // hint to run the parameter update in data maintenance.
            try
            {
                // The count shown is the number of part rows, not the number of documents or
                // chapters.
                labelcount.Text = dt.Rows.Count.ToString();
                DataView tvDv = dt.DefaultView;
                // Automatic building is switched off so that the groups and leaf setup can be
                // replaced before BuildTree is called.
                ZpClassTree.AutoBuildTree = false;//取消自动绑定方法
                // Clears the previous groups so that repeated searches do not stack groupings.
                ZpClassTree.RemoveAllGroups();//删除全部父节点
                // Each row becomes a leaf, labelled with PartName and keyed by PartId, under the
                // group name that ZpClassTree_AfterSelect checks for.
                ZpClassTree.SetLeafData("ZpDocPart", "PartName", "PartId", 7, 8);
                ZpClassTree.DataSource = tvDv;
                // Rows are grouped first by chapter and then by document. The group names set here
                // are the same strings that ZpClassTree_AfterSelect switches on.
                ZpClassTree.AddGroup("ZpDocClass", "DocClassId", "cName", "DocClassId", 11, 12);
                ZpClassTree.AddGroup("ZpDoc", "DocId", "DocName", "DocId", 9, 10);
                // The tree is built only after the data source and all groups are set.
                ZpClassTree.BuildTree();//绑定
                // Only runs when the build produced nodes, and then opens the selected node.
                if (ZpClassTree.Nodes.Count > 0)
                    ZpClassTree.SelectedNode.Expand();
            }
            catch (Exception ex)
            {
                // Checks whether the message contains the word "参数" (parameter) to decide whether
                // to add the maintenance hint.
                string err = ex.Message.ToString().IndexOf("参数").Equals(-1) ? "" : "\n\n请进入“数据维护——参数更新”。";
                MessageBox.Show(ex.Message.ToString() + "tree" + err, "提示DocEdit-G",MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 族谱树形选定后加载文章。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ZpClassTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Responds to the group the chosen node belongs to. A chapter node fills the document
            // grid, a document node loads that document, and a part node loads that part.
            try
            {
                // Every node in this tree is expected to be a dbTreeNode; any other node type
                // makes the cast throw, and the error ends up in the message box.
                dbTreeNode myNode = (dbTreeNode)e.Node;
                dbTreeNode myParentNode = (dbTreeNode)e.Node.Parent;
                DataTable dt = new DataTable();
                // Nodes with an empty Value are ignored, so nothing is loaded for them.
                if (myNode != null && !string.IsNullOrEmpty(myNode.Value.ToString()))
                {
                    switch (myNode.GroupName)
                    {
                        case "ZpDocClass":
                            // Lists only the documents filed directly under this chapter id,
                            // skipping those with EditId 32 or more; documents in sub-chapters are
                            // not included.
                            dt= DbEngine.GetList("select DocName,cShows,DocId from zp_doc where EditId <32 and DocClassId=" + myNode.Value.ToString(), 2, true).Tables[0];//加载不带样式父文章树
                            dataGridViewDoc.DataSource = dt;
                            tabControl1.SelectTab(tabPageDoc);
                            break;
                        case "ZpDoc":
                            DocLoad(myNode.Value.ToString());//父文章加载
                            tabControl1.SelectTab(tabPageDoc);
                            break;
                        case "ZpDocPart":
                            // The part tab is shown before PartLoad runs, while the other two
                            // cases switch tabs after loading.
                            tabControl1.SelectTab(tabPagePart);
                            PartLoad(myNode.Value.ToString());//文章加载
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "提示DocEdit-H",MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 父文章列表选中加载父文章。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewDoc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives a RowIndex of -1, so it is ignored.
            if (e.RowIndex < 0)//选中表头时返回
                return;
            // The document id is read from the ColumnDocId cell of the clicked row.
            DocLoad(dataGridViewDoc.Rows[e.RowIndex].Cells["ColumnDocId"].Value.ToString());//父文章加载
        }
        /// <summary>
        /// 文章列表选中加载文章。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewDocPart_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same header guard as the document grid.
            if (e.RowIndex < 0)//选中表头时返回
                return;
            tabControl1.SelectTab(tabPagePart);
            // The part id is read from the ColumnPartId cell of the clicked row.
            PartLoad(dataGridViewDocPart.Rows[e.RowIndex].Cells["ColumnPartId"].Value.ToString());//文章加载
        }

        /// <summary>
        /// 添加/修改平常文章节，保存前不修改隶属关系。
        /// 筛选父节点下的同级文章节点，根据顺序变化响应。
        /// 添加文章节调用方法zpClass，刷新。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttongenealAdd_Click(object sender, EventArgs e)
        {
            // The button works as a toggle. With the caption "添加" (add) it clears the fields for a
            // new chapter and enters edit mode; with any other caption it cancels the edit and
            // reloads the chapter tree.
            try 
            {
                if (buttongenealAdd.Text == "添加")//文章节添加
                {
                    // Switching to edit mode also changes this button's caption to "取消" (cancel),
                    // so the next click runs the cancel branch.
                    txtReadOnly(false);//加载编辑
                    this.textBoxcName.Focus();
                    // Clearing textBoxclassid is what marks the later save as an insert rather
                    // than an update.
                    this.textBoxcName.Text = this.textBoxcorder.Text = this.textBoxclassid.Text = string.Empty;
                    // The suggested display order is the number of live chapters in the current
                    // genealogy plus one. For example, 4 chapters gives 5. This count is not
                    // limited to the selected parent, and it falls back to 1 when no parent is
                    // selected.
                    this.maskedTextBoxcShows.Text = comboBoxcParentid.SelectedValue != null ? Convert.ToString(DbEngine.GetCount("EditId < 32 and WebId = " + GlobalParams.Instance.ZpCurrClassId, "zp_DocClass", 2, false) + 1) : "1";
                    // Keeps the starting display order so that buttongenealUpdate_Click can tell
                    // whether the user changed it.
                    IntcShows = int.Parse(this.maskedTextBoxcShows.Text);
                }
                else//文章节取消
                {
                    // Cancelling clears the fields before going back to view mode.
                    this.textBoxcName.Text = this.textBoxcorder.Text = this.textBoxclassid.Text = string.Empty;
                    txtReadOnly(true);//取消编辑
                    zpClass();//重新加载文章节树
                }
            }
            catch (Exception ex)
            {
                // On failure the form is always put back into view mode, so the buttons return to
                // their add and edit captions.
                MessageBox.Show(ex.Message.ToString() + "\n请检查网络连接是否异常！", "提示DocEdit-I",MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtReadOnly(true);
                return;
            }
        }
        /// <summary>
        /// 编辑/保存平常文章节，更新前修改隶属关系。
        /// 筛选所有子节点，并根据顺序变化响应。
        /// 更新文章节调用方法zpClass，刷新。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttongenealUpdate_Click(object sender, EventArgs e)
        {
            // Works as a toggle like the Add button. The caption "编辑" (edit) only opens the
            // fields; any other caption validates and saves the chapter.
            try
            {
                if (buttongenealUpdate.Text == "编辑")//文章节编辑
                {
                    txtReadOnly(false);
                    this.textBoxcName.Focus();
                    return;
                }
                // All validation messages are collected first and shown together in one box.
                string s = "";
                if (string.IsNullOrEmpty(textBoxcName.Text))
                    s += "章节名称不能为空！\n";
                string Str;
                // When editing, the record's own id is left out of the duplicate-name check, so
                // saving without renaming is not reported as a duplicate.
                if (!string.IsNullOrEmpty(textBoxclassid.Text))
                {
                    Str = "EditId < 32 And cParentId=" + comboBoxcParentid.SelectedValue.ToString() + " and webId=" + GlobalParams.Instance.ZpCurrClassId + " and cname='" + textBoxcName.Text.Replace("'", "''") + "' and classid <>" + int.Parse(textBoxclassid.Text);
                }
                else
                {
                    Str = "EditId < 32 And cParentId=" + comboBoxcParentid.SelectedValue.ToString() + " and webId=" + GlobalParams.Instance.ZpCurrClassId + " and cname='" + textBoxcName.Text.Replace("'", "''") + "'";
                }
                // Names only have to be unique among live siblings with the same parent in the
                // current genealogy.
                if (DbEngine.Instance.Exists(Str, "zp_DocClass",2,false))
                    s += "该章节名称已重复，请重新输入新的名称！\n";
                // A chapter cannot be chosen as its own parent. For a new chapter the id box is
                // empty, so this never matches.
                if (this.comboBoxcParentid.SelectedValue.ToString().Equals(this.textBoxclassid.Text))
                {
                    s += "变更隶属章节不能是当前名称章节，请重新选择隶属章节！\n";
                }
                if (s != "")
                {
                    MessageBox.Show(s, "提示DocEdit-J",MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.textBoxcName.Focus();
                    return;
                }
                ClassDrop classDrop = new ClassDrop();
                if (string.IsNullOrEmpty(this.textBoxclassid.Text))
                {
                    //添加
                    int id = DbEngine.GetMaxClassId("zp_DocClass", 2, false);
                    if (DbEngine.Instance.Exists("ClassId=" + id, "zp_DocClass", 2, true))//校验新ID在备份库中是否已存在，存在则重计最大ID
                        id = DbEngine.GetMaxClassId("zp_DocClass", 2, true);
                    classDrop.ClassId.Value = id;

                }
                else
                {
                    //编辑
                    classDrop = DbReply.GetClassDropSingle(int.Parse(textBoxclassid.Text), "zp_DocClass", 2);//1获取文章类节点
                }
                // Entries with a positive EntityId and WebId 0, and the chapter with ClassId 1,
                // are refused and the form returns to view mode.
                if ((classDrop.EntityId.Value > 0 && classDrop.WebId.Value.Equals(0)) || classDrop.ClassId.Value.Equals(1))//原始编码转到编辑
                {
                    MessageBox.Show("模板页不可更新！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtReadOnly(true);//取消编辑
                    return;
                }
                classDrop.cName.Value = this.textBoxcName.Text;//2更新文章类名称
                // The chapter is always assigned to the currently open genealogy, even when an
                // existing record is edited.
                classDrop.WebId.Value = int.Parse(GlobalParams.Instance.ZpCurrClassId);//2更新文章类所属族谱
                classDrop.EditId.Value = 1;
                classDrop.cParentId.Value = comboBoxcParentid.SelectedValue != null ? int.Parse(comboBoxcParentid.SelectedValue.ToString()) : 0;//3更新文章类父ID
                // cOrder is the parent's cOrder plus one, and 1 at the top level. For example, a
                // child of a chapter with cOrder 2 gets 3.
                classDrop.cOrder.Value = classDrop.cParentId.Value > 0 ? int.Parse(DbEngine.GetFieldValue("cOrder","ClassId=" + classDrop.cParentId.Value, "zp_DocClass", 2, false)) + 1 : 1;
                // A display order that is empty or not a number falls back to 1.
                classDrop.cShows.Value = !string.IsNullOrEmpty(this.maskedTextBoxcShows.Text) && (PageValidate.IsNumber(this.maskedTextBoxcShows.Text)) ? int.Parse(this.maskedTextBoxcShows.Text) : 1;//5更新文章类显示顺序
                classDrop.gDate.Value = DateTime.Now;
                //step 2，如果文章类排序发生变化，后继同级同步排序
                if (!classDrop.cShows.Value.Equals(IntcShows))//排序变化时，后继同级排序同步加1
                    DbEngine.Update("[cShows] =[cShows] + 1,[gDate]=getdate()", "EditId < 32 and WebId = " + GlobalParams.Instance.ZpCurrClassId + " and cParentId =" + classDrop.cParentId.Value + " and cShows >=" + classDrop.cShows.Value, "zp_DocClass", 2,false);
                // The empty id box decides between insert and update, which is why clearing it in
                // the Add branch matters.
                if (string.IsNullOrEmpty(this.textBoxclassid.Text))
                {
                    //添加
                    DbReply.UpdateClassDrop(classDrop, "zp_DocClass", true, 2, false);//3更新文章目录
                }
                else
                {
                    //编辑
                    DbReply.UpdateClassDrop(classDrop, "zp_DocClass", false,2, false);//3更新文章目录
                    // textBoxcorder holds the cOrder before editing. If the new parent changed it,
                    // every descendant is shifted by the same amount to keep the levels
                    // consistent. For example, going from 2 to 4 gives a change of +2, so a
                    // grandchild at 4 becomes 6.
                    if (!textBoxcorder.Text.Equals(classDrop.cOrder.Value.ToString()))//4、排序如果有发生变化，所有子节点进行变化
                    {
                        int changeOrder = int.Parse(classDrop.cOrder.Value.ToString()) - int.Parse(this.textBoxcorder.Text);
                        // The id list is read from the first store after the chapter itself has
                        // been saved.
                        List<string> list = DbEngine.GetAllClassIdList(int.Parse(this.textBoxclassid.Text).ToString(), "zp_DocClass", 2, false);
                        foreach (string onesId in list)
                        {
                            ClassDrop OneClassDrop = DbReply.GetClassDropSingle(int.Parse(onesId),  "zp_DocClass",2,false);
                            OneClassDrop.cOrder.Value = OneClassDrop.cOrder.Value + changeOrder;
                            OneClassDrop.gDate.Value = DateTime.Now;
                            // The chapter itself is skipped, because it was already saved with its
                            // new cOrder.
                            if (!onesId.Equals(classDrop.ClassId.Value.ToString()))//更新类排序
                                DbReply.UpdateClassDrop(OneClassDrop, "zp_DocClass",false,2, false);//3更新文章目录
                        }
                    }
                }
                //step 5，刷新树
                txtReadOnly(true);
                // After saving, the current genealogy's chapters are copied to the second store
                // and CompareData runs on its classid column, before the tree is reloaded.
                CopyDatabase.CopyClass("zp_DocClass", "webId=" + GlobalParams.Instance.ZpCurrClassId,2,false, 2, true);
                CopyDatabase.CompareData("zp_DocClass", "classid", "",2,true);
                zpClass();//刷新
                MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + "\n请检查网络连接是否异常！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtReadOnly(true);
                return;
            }
        }
        /// <summary>
        /// 删除文章节。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            // A chapter can only be deleted when neither store holds live sub-chapters or live
            // documents under it. Each check is made once per store, and each failed check stops
            // the delete with its own message.
            try
            {
                // The chapter with ClassId 1 is protected here, as it is in the save path.
                if (textBoxclassid.Text.Equals("1"))
                {
                    MessageBox.Show("模板页不可删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtReadOnly(true);
                    return;
                }
                // An empty or non-numeric id throws here, and the error is shown by the catch
                // block.
                int classId = int.Parse(textBoxclassid.Text);
                //文章类，如果有子文章类，则不能删除
                if (DbEngine.GetCount("EditId < 32 and cParentId=" + classId, "zp_DocClass", 2, false) > 0)
                {
                    MessageBox.Show("该章节有子章节存在，请先删除其子章节后再删除该章节！", "提示DocEdit-K",MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (DbEngine.GetCount("EditId < 32 and cParentId=" + classId, "zp_DocClass", 2, true) > 0)
                {
                    MessageBox.Show("该章节有子章节存在，请先删除其子章节后再删除该章节！", "提示DocEdit-L", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //文章类下使用，如果有文章存在，则不能删除
                if (DbEngine.GetCount("EditId < 32 and DocClassId=" + classId, "zp_Doc", 2, false) > 0)
                {
                    MessageBox.Show("该章节下有文章存在，请先删除其所有文章后再删除该章节！", "提示DocEdit-M",MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (DbEngine.GetCount("EditId < 32 and DocClassId=" + classId, "zp_Doc", 2, true) > 0)
                {
                    MessageBox.Show("该章节下有文章存在，请先删除其所有文章后再删除该章节！", "提示DocEdit-N", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //删除文章类节点
                if (MessageBox.Show("确定删除该章节吗？\n\n特别提醒：一旦删除将无法恢复！", "提示DocEdit-NN", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2).Equals(DialogResult.Yes))
                {
                    // In the first store the row is only marked with EditId 32, which every query
                    // in this form filters out. In the second store the row is removed.
                    DbEngine.Update("[EditId]=32,[gDate]=getdate()","ClassID =" + classId, "zp_DocClass",2,false);
                    DbEngine.Delete("ClassId=" + classId, "zp_DocClass",2,true);
                    zpClass();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + "\n请检查网络连接是否异常！", "提示DocEdit-O",MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 族谱章节的编辑控制。
        /// </summary>
        /// <param name="trueValue">编辑控制的true或false值。</param>
        private void txtReadOnly(bool trueValue)
        {
            // true puts the chapter fields into view mode and false into edit mode. The button
            // captions set here are what the two click handlers compare against, so the caption
            // strings must stay in step with those checks.
            this.textBoxcName.ReadOnly = trueValue;
            this.comboBoxcParentid.Enabled = !trueValue;
            this.maskedTextBoxcShows.ReadOnly = trueValue;
            // Delete is only enabled in view mode, so a chapter cannot be deleted in the middle of
            // an edit.
            this.buttonDel.Enabled = trueValue;//删除按钮的编辑控制
            if (trueValue)
            {
                buttongenealUpdate.Text = "编辑";
                buttongenealAdd.Text = "添加";
                buttongenealAdd.ImageIndex = 0;
                buttongenealUpdate.ImageIndex = 2;
            }
            else
            {
                buttongenealUpdate.Text = "保存";
                buttongenealAdd.Text = "取消";
                buttongenealAdd.ImageIndex = 5;
                buttongenealUpdate.ImageIndex = 3;
            }
        }
        /// <summary>
        /// 添加/修改族谱文风样式节。
        /// 筛选父节点下的同级文风样式节点，根据顺序变化响应。
        /// 添加文风样式节调用方法zpCssClass，刷新。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCssClassAdd_Click(object sender, EventArgs e)
        {
            // Works as the same add/cancel toggle as the chapter button, but for style entries.
            // Adding also resets every formatting control to its default.
            try
            {
                if (buttonCssClassAdd.Text == "添加")//文风样式节添加
                {
                    CsstxtReadOnly(false);//加载编辑
                    this.textBoxCssClasscName.Focus();
                    this.textBoxCssClassTitle.Text = this.textBoxCssClasscName.Text = textBoxCsscOrder.Text  = textBoxCssClassId.Text  = string.Empty; 
                    // Unlike chapters, the suggested display order counts only live styles under
                    // the selected parent in the current genealogy, plus one. For example, 3
                    // siblings gives 4.
                    this.maskedTextBoxCssClasscShows.Text = comboBoxCssClasscParentId.SelectedValue != null ? Convert.ToString(DbEngine.GetCount("EditId < 32 and WebId = " + GlobalParams.Instance.ZpCurrClassId + " and cParentid=" + comboBoxCssClasscParentId.SelectedValue.ToString(), "zp_CssClass", 2) + 1) : "1";
                    //初始化
                    this.comboBoxCssFonts.SelectedItem = "宋体";
                    this.comboBoxCssFontSize.SelectedValue = "12";
                    this.checkBoxCssClassBold.Checked =this.checkBoxCssClassItalic.Checked =this.checkBoxCssClassUnderlined.Checked= false;
                    this.labelCssClassFontColor.ForeColor = Color.Black;
                    // All spacing and indent dropdowns are reset to the item "0".
                    comboBoxCssClassRowMargin.SelectedItem = comboBoxCssClassFontMargin.SelectedItem = comboBoxCssClassBoxMargin.SelectedItem = comboBoxCssClassBefore.SelectedItem = comboBoxCssClassAfter.SelectedItem = comboBoxCssClassIndent.SelectedItem = "0";
                    this.radioButtonCssAlign1.Checked = true;
                    this.radioButtonCssJSFont0.Checked = true;
                    // Makes sure the save button can be used for the new entry.
                    this.buttonCsesClassUpdate.Enabled = true;
                }
                else//文风样式节取消
                {
                    // Cancel leaves the title and formatting controls as they are; only the name,
                    // order and id boxes are cleared.
                    this.textBoxCssClasscName.Text = textBoxCsscOrder.Text = textBoxCssClassId.Text = string.Empty;
                    CsstxtReadOnly(true);//取消编辑
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + "\n请检查网络连接是否异常！", "提示DocEdit-P",MessageBoxButtons.OK, MessageBoxIcon.Information);
                CsstxtReadOnly(true);
                return;
            }
        }
        /// <summary>
        /// 编辑/保存族谱文风样式节。
        /// 筛选所有子节点，并根据顺序变化响应。
        /// 更新文风样式节调用方法zpCssClass，刷新。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCsesClassUpdate_Click(object sender, EventArgs e)
        {
            // Saves a style entry the same way chapters are saved, with a toggle, collected
            // validation messages and an insert chosen by an empty id. It also stores every
            // formatting control on the record.
            try
            {
                if (buttonCsesClassUpdate.Text == "编辑")//文风样式节编辑
                {
                    CsstxtReadOnly(false);
                    this.textBoxCssClasscName.Focus();
                    return;
                }
                string s = "";
                if (string.IsNullOrEmpty(textBoxCssClasscName.Text))
                    s += "样式名称不能为空！\n";
                string Str;
                // As with chapters, the entry's own id is left out of the duplicate-name check
                // when editing.
                if (!string.IsNullOrEmpty(textBoxCssClassId.Text))
                {
                    Str = "EditId < 32 And cParentId=" + comboBoxCssClasscParentId.SelectedValue.ToString() + " and webId=" + GlobalParams.Instance.ZpCurrClassId + " and cname='" + textBoxCssClasscName.Text.Replace("'", "''") + "' and classid <>" + int.Parse(textBoxCssClassId.Text);
                }
                else
                {
                    Str = "EditId < 32 And cParentId=" + comboBoxCssClasscParentId.SelectedValue.ToString() + " and webId=" + GlobalParams.Instance.ZpCurrClassId + " and cname='" + textBoxCssClasscName.Text.Replace("'", "''") + "'";
                }
                if (DbEngine.Instance.Exists(Str, "zp_CssClass",2,false))
                    s += "该样式名称已重复，请重新输入新的名称！\n";
                // A style cannot be chosen as its own parent.
                if (this.comboBoxCssClasscParentId.SelectedValue.ToString().Equals(this.textBoxCssClassId.Text))
                {
                    s += "变更隶属样式不能是当前名称样式节，请重新选择隶属样式！\n";
                }
                if (s != "")
                {
                    MessageBox.Show(s, "提示DocEdit-Q", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.textBoxCssClasscName.Focus();
                    return;
                }
                ZpCssClass zpCssClass = new ZpCssClass();
                if (string.IsNullOrEmpty(this.textBoxCssClassId.Text))
                {
                    //添加
                    int id = DbEngine.GetMaxId("ClassId","zp_CssClass",2,false);//1获取最新ID
                    if (DbEngine.Instance.Exists("ClassId=" + id,"zp_CssClass",2,true))//校验ID在备份库中是否已存在，存在则重计ID最大值
                        id = DbEngine.GetMaxId("ClassId","zp_CssClass",2,true);
                    zpCssClass.ClassId.Value = id;
                    // WebId is set only for new entries, so edited entries keep the genealogy they
                    // were loaded with.
                    zpCssClass.WebId.Value = int.Parse(GlobalParams.Instance.ZpCurrClassId);//2更新文风样式所属族谱

                }
                else
                {
                    //编辑
                    zpCssClass = DbReplyZp.GetZpCssClassSingle(int.Parse(this.textBoxCssClassId.Text).ToString());//1获取文风样式类节点
                }
                zpCssClass.cName.Value = this.textBoxCssClasscName.Text;//2更新文风样式类名称
                zpCssClass.EditId.Value = 1;
                zpCssClass.cParentId.Value = comboBoxCssClasscParentId.SelectedValue != null ? int.Parse(comboBoxCssClasscParentId.SelectedValue.ToString()) : 0;//3更新文风样式类父ID
                // cOrder is the parent's cOrder plus one, or 1 at the top level, the same rule
                // used for chapters.
                zpCssClass.cOrder.Value = zpCssClass.cParentId.Value > 0 ? int.Parse(DbEngine.GetFieldValue("cOrder","ClassId=" + zpCssClass.cParentId.Value, "zp_CssClass", 2, false)) + 1 : 1;//3更新文风样式类排序
                // Unlike chapter saving, sibling display orders are not shifted here.
                zpCssClass.cShows.Value = !string.IsNullOrEmpty(this.maskedTextBoxCssClasscShows.Text) && (PageValidate.IsNumber(this.maskedTextBoxCssClasscShows.Text)) ? int.Parse(this.maskedTextBoxCssClasscShows.Text) : 1;//4更新文风样式类显示顺序
                zpCssClass.gDate.Value = DateTime.Now;
                zpCssClass.Title.Value = textBoxCssClassTitle.Text;
                // Missing selections fall back to size 12 and the font "宋体". Spacing values fall
                // back to 0.
                zpCssClass.FontSize.Value = comboBoxCssFontSize.SelectedValue != null ? double.Parse(comboBoxCssFontSize.SelectedValue.ToString())  : 12;
                zpCssClass.Fonts.Value = comboBoxCssFonts.SelectedItem != null ? comboBoxCssFonts.SelectedItem.ToString() : "宋体";
                zpCssClass.Bold.Value = checkBoxCssClassBold.Checked ? 1: 0;
                zpCssClass.Italic.Value = checkBoxCssClassItalic.Checked ? 1 : 0;
                zpCssClass.Underlined.Value = checkBoxCssClassUnderlined.Checked ? 1 : 0;

                zpCssClass.Indent.Value = comboBoxCssClassIndent.SelectedItem != null ? double.Parse(comboBoxCssClassIndent.SelectedItem.ToString()) : 0;
                zpCssClass.RowMargin.Value = comboBoxCssClassRowMargin.SelectedItem != null ? double.Parse(comboBoxCssClassRowMargin.SelectedItem.ToString()) : 0;
                zpCssClass.FontMargin.Value = comboBoxCssClassFontMargin.SelectedItem != null ? double.Parse(comboBoxCssClassFontMargin.SelectedItem.ToString()) : 0;
                zpCssClass.Before.Value = comboBoxCssClassBefore.SelectedItem != null ? double.Parse(comboBoxCssClassBefore.SelectedItem.ToString()) : 0;
                zpCssClass.After.Value = comboBoxCssClassAfter.SelectedItem != null ? double.Parse(comboBoxCssClassAfter.SelectedItem.ToString()) : 0;
                zpCssClass.BoxMargin.Value = comboBoxCssClassBoxMargin.SelectedItem != null ? double.Parse(comboBoxCssClassBoxMargin.SelectedItem.ToString()) : 0;
                // Stores the colour name of the label's ForeColor. For a named colour such as
                // Color.Black this is "Black".
                zpCssClass.FontColor.Value = this.labelCssClassFontColor.ForeColor.Name.ToString();
                // Maps the radio buttons to stored codes: Align4 gives 2, Align3 gives 1, Align2
                // gives 3, and anything else gives 0. They are checked in that order.
                zpCssClass.Align.Value = radioButtonCssAlign4.Checked ? 2 : (radioButtonCssAlign3.Checked ? 1 : (radioButtonCssAlign2.Checked ? 3 : 0));
                // JSFont2 gives 2, JSFont1 gives 1, and anything else gives 0.
                zpCssClass.JSFont.Value = radioButtonCssJSFont2.Checked ? 2 : (radioButtonCssJSFont1.Checked ? 1 : 0);

                if (string.IsNullOrEmpty(this.textBoxCssClassId.Text))
                {
                    //添加
                    DbReplyZp.UpdateZpCssClass(zpCssClass, true, 2, false);//3更新文风样式目录
                }
                else
                {
                    //编辑
                    DbReplyZp.UpdateZpCssClass(zpCssClass, false, 2, false);//3更新文风样式目录
                }

                //step 5，刷新树
                CsstxtReadOnly(true);
                // Copies the shared styles (webId 0) and the current genealogy's live styles to
                // the second store, so the reload below sees the entry just saved.
                CopyDatabaseToBak.CopyTableToBak("zp_CssClass", "ClassId", "WebId", "editid < 32 and (webId = 0 or webId=" + GlobalParams.Instance.ZpCurrClassId + ")", 2, false, 2,true);//复制文风样式类
                // Reloads from the second store. Sorting by webid descending puts the shared webId
                // 0 styles after any positive webId, and each group is ordered by display order.
                DataTable dtcssz=DbEngine.GetList("select classid,cname,cParentid,corder,cshows,webid from zp_CssClass where editid < 32 and (webId = 0 or webId=" + GlobalParams.Instance.ZpCurrClassId + ") order by webid desc,cshows",2,true).Tables[0];
                // All four style dropdowns are rebuilt from the same table, each with its own
                // first entry: "无" (none) for the part and document style pickers, and "顶级" (top
                // level) for the parent picker.
                dbComboBox.Instance.DropDownListAddTree(comboBoxPartCssClass, dtcssz, "无");
                dbComboBox.Instance.DropDownListAddTree(comboBoxDocCssClass, dtcssz, "无");
                dbComboBox.Instance.DropDownListAddTree(comboBoxCssClasscParentId, dtcssz, "顶级");//载入顶级下拉框
                dbComboBox.Instance.DropDownListAddTree(comboBoxCssClassId, dtcssz, "");
                // Reloads the panel for the saved entry, using the id assigned when adding or the
                // existing id when editing.
                CssClassLoad(zpCssClass.ClassId.Value.ToString());//载入文风样式树
                MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                // On failure the style fields go back to view mode, as they do for chapters.
                MessageBox.Show(ex.Message.ToString() + "\n请检查网络连接是否异常！", "提示DocEdit-R", MessageBoxButtons.OK, MessageBoxIcon.Information);
                CsstxtReadOnly(true);//取消编辑
                return;
            }
        }
    }
}
