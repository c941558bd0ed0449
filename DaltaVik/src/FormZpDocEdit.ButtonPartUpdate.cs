/*
 * Edits a single part of a document inside the FormZpDocEdit form. The caption of buttonPartUpdate
 * works as the view/edit state: ParttxtReadOnly sets it, and buttonPartUpdate_Click reads it to
 * decide whether to unlock the fields or to save them. PartLoad fills the controls from a stored
 * part and remembers its order value in IntcShows and its picture bytes in BytesThumb and
 * BytesOriginal; a later save compares against IntcShows and writes those bytes back. BoxTextType
 * shows or enables controls according to the selected text type. Deleting sets EditId to 32 with
 * an Update instead of removing rows. The preview buttons store the layout settings before
 * building MyPrintDocument through SetupThePrinting.
 */
using System;
using System.Windows.Forms;
using BriveNex;
using System.IO;
using DaltaVik.Properties;
//窗口2B
namespace DaltaVik
{
    public partial class FormZpDocEdit : Form
    {
        /// <summary>
        /// The first click, while the caption is "编辑", only unlocks the fields. The next click,
        /// when the caption is "保存", validates the input, builds a ZpDocPart from every control and
        /// writes it. Any exception on the way, including int.Parse or double.Parse failing on a
        /// combo value, is shown in a message box and the form returns to read-only.
        /// </summary>
        private void buttonPartUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // This literal must match the caption that ParttxtReadOnly(true) sets; if either
                // one changes alone, the button never leaves save mode.
                if (buttonPartUpdate.Text == "编辑")
                {
                    ParttxtReadOnly(false);
                    textBoxTitle.Focus();
                    // ParttxtReadOnly(false) has just enabled groupBoxTextType, so it is disabled
                    // again here and the type of the part being edited stays fixed while editing.
                    groupBoxTextType.Enabled = false;
                    return;
                }
                // reStr collects the validation messages; only the part name is checked, and any
                // non-empty result stops the save.
                string reStr = "";
                if (string.IsNullOrEmpty(textBoxPartName.Text))
                {
                    reStr += "段落标题不能为空！\n";
                }

                if (reStr != "")
                {
                    MessageBox.Show(reStr, "提示DocEdit-2B", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    textBoxPartName.Focus();
                    return;
                }
                // The object created here is kept only for a new part. For an existing part it is
                // replaced by the stored record, so any field not assigned below keeps its stored
                // value.
                ZpDocPart zpDocPartInfo = new ZpDocPart();
                // An empty textBoxPartId marks a new part, which gets a fresh Guid string as its
                // PartId.
                if (string.IsNullOrEmpty(textBoxPartId.Text))
                {
                    zpDocPartInfo.PartId.Value = Guid.NewGuid().ToString();
                }
                else
                {
                    zpDocPartInfo = DbReplyZp.GetZpDocPartSingle(textBoxPartId.Text);
                }
                // The document comes from comboBoxDocId when it has a non-empty selected value;
                // otherwise textBoxDocId is used.
                zpDocPartInfo.DocId.Value = (comboBoxDocId.SelectedValue != null && !string.IsNullOrEmpty(comboBoxDocId.SelectedValue.ToString())) ? comboBoxDocId.SelectedValue.ToString() : this.textBoxDocId.Text;
                zpDocPartInfo.PartName.Value = textBoxPartName.Text; ;
                // EditId is 16 when radioButtonPartEditId2 is checked and 1 otherwise; PartLoad
                // maps 16 back to that button.
                zpDocPartInfo.EditId.Value = radioButtonPartEditId2.Checked ? 16 : 1;
                // Empty or non-numeric text gives order 1, so "abc" stores 1 and "5" stores 5. A
                // number that IsNumber accepts but that does not fit in int makes int.Parse throw
                // into the catch below.
                zpDocPartInfo.cShows.Value = ((!string.IsNullOrEmpty(TextBoxPartcShows.Text)) && (PageValidate.IsNumber(TextBoxPartcShows.Text))) ? int.Parse(TextBoxPartcShows.Text) : 1;

                //维护对象
                zpDocPartInfo.gDate.Value = DateTime.Now;
                // gIp takes the DiskVolume setting, and gMemberId takes the current user name.
                zpDocPartInfo.gIp.Value = Settings.Default.DiskVolume;
                zpDocPartInfo.gMemberId.Value = GlobalParams.Instance.UserName;
                //----------维护对象结束
                zpDocPartInfo.CssClass.Value = comboBoxPartCssClass.SelectedValue != null ? int.Parse(comboBoxPartCssClass.SelectedValue.ToString()) : 0;
                zpDocPartInfo.Rotation.Value = comboBoxRotation.SelectedItem != null ? int.Parse(comboBoxRotation.SelectedItem.ToString()) : 0;
                zpDocPartInfo.Alpha.Value = comboBoxAlpha.SelectedItem != null ? int.Parse(comboBoxAlpha.SelectedItem.ToString()) : 0;
                zpDocPartInfo.Title.Value = textBoxTitle.Text;
                // Dock buttons 1 and 3 map to 1 and 3; when neither is checked, 2 is stored.
                zpDocPartInfo.PartDock.Value = radioButtonPartDock1.Checked ? 1 : (radioButtonPartDock3.Checked ? 3 : 2);
                zpDocPartInfo.TextType.Value = radioButtonTextType2.Checked ? 2 : (radioButtonTextType3.Checked ? 3 : 1);
                // Align follows this crossed mapping: Align4 gives 2, Align3 gives 1, Align2 gives
                // 3, and anything else gives 0. PartLoad reverses the same table, so both places
                // must change together.
                zpDocPartInfo.Align.Value = radioButtonAlign4.Checked ? 2 : (radioButtonAlign3.Checked ? 1 : (radioButtonAlign2.Checked ? 3 : 0));
                zpDocPartInfo.JSFont.Value = radioButtonJSFont2.Checked ? 2 : (radioButtonJSFont1.Checked ? 1 : 0);
                // TextLR is 0 when radioButtonTextLR is checked and 1 otherwise; PartLoad checks
                // only for 0.
                zpDocPartInfo.TextLR.Value = radioButtonTextLR.Checked ? 0 : 1;
                zpDocPartInfo.Position.Value = radioButtonPosition2.Checked ? 2 : (radioButtonPosition3.Checked ? 3 : 1);
                zpDocPartInfo.Shape.Value = radioButtonShape2.Checked ? 2 : (radioButtonShape3.Checked ? 3 : 1);
                //-----

                zpDocPartInfo.PartTop.Value = (PageValidate.IsNumberSign(this.maskedTextBoxPartTop.Text) || PageValidate.IsDecimalSign(this.maskedTextBoxPartTop.Text)) ? double.Parse(this.maskedTextBoxPartTop.Text) : 0.00;
                zpDocPartInfo.PartLeft.Value = PageValidate.IsDouble(this.maskedTextBoxPartLeft.Text) ? double.Parse(this.maskedTextBoxPartLeft.Text) : 0.00;
                zpDocPartInfo.PartRight.Value = PageValidate.IsDouble(this.maskedTextBoxPartRight.Text) ? double.Parse(this.maskedTextBoxPartRight.Text) : 0.00;
                zpDocPartInfo.PartWidth.Value = PageValidate.IsDouble(this.maskedTextBoxPartWidth.Text) ? double.Parse(this.maskedTextBoxPartWidth.Text) : 0.00;
                zpDocPartInfo.PartHeight.Value = PageValidate.IsDouble(this.maskedTextBoxPartHeight.Text) ? double.Parse(this.maskedTextBoxPartHeight.Text) : 0.00;
                // With no selection, Unit falls back to 0.00, FontSize to 12 and Fonts to "宋体".
                zpDocPartInfo.Unit.Value = comboBoxUnit.SelectedValue != null ? double.Parse(comboBoxUnit.SelectedValue.ToString()) : 0.00;
                zpDocPartInfo.FontSize.Value = comboBoxFontSize.SelectedValue != null ? double.Parse(comboBoxFontSize.SelectedValue.ToString()) : 12;
                zpDocPartInfo.Fonts.Value = comboBoxFonts.SelectedItem != null ? comboBoxFonts.SelectedItem.ToString() : "宋体";
                zpDocPartInfo.Bold.Value = checkBoxBold.Checked ? 1 : 0;
                zpDocPartInfo.Italic.Value = checkBoxItalic.Checked ? 1 : 0;
                zpDocPartInfo.Underlined.Value = checkBoxUnderlined.Checked ? 1 : 0;
                zpDocPartInfo.Indent.Value = comboBoxIndent.SelectedItem != null ? double.Parse(comboBoxIndent.SelectedItem.ToString()) : 0.00;
                zpDocPartInfo.RowMargin.Value = comboBoxRowMargin.SelectedItem != null ? double.Parse(comboBoxRowMargin.SelectedItem.ToString()) : 0.00;
                zpDocPartInfo.FontMargin.Value = comboBoxFontMargin.SelectedItem != null ? double.Parse(comboBoxFontMargin.SelectedItem.ToString()) : 0.00;

                zpDocPartInfo.Before.Value = comboBoxBefore.SelectedItem != null ? double.Parse(comboBoxBefore.SelectedItem.ToString()) : 0.00;
                zpDocPartInfo.After.Value = comboBoxAfter.SelectedItem != null ? double.Parse(comboBoxAfter.SelectedItem.ToString()) : 0.00;
                // The colour is stored by name (hex digits for a custom colour) and PartLoad reads
                // it back with NewsCode.ColorFromStoredName. An empty name loads as black.
                zpDocPartInfo.FontColor.Value = labelLineFontColor.ForeColor.Name.ToString();
                // BoxMargin is reset to 0.00 on every save, whatever value was stored before.
                zpDocPartInfo.BoxMargin.Value = 0.00;

                //---
                zpDocPartInfo.DocPartFloatA.Value = PageValidate.IsDouble(this.maskedTextBoxFloatA.Text) ? double.Parse(this.maskedTextBoxFloatA.Text) : 0.00;
                // The decimal value of the NumericUpDown is cast to int, which drops the fraction:
                // 2.7 becomes 2.
                zpDocPartInfo.DocPartIntA.Value = (int)numericUpDownIntA.Value;
                zpDocPartInfo.DocPartIntB.Value = (int)numericUpDownIntB.Value;



                //--------------------------------
                if (!zpDocPartInfo.cShows.Value.Equals(IntcShows))
                {
                    // The date is placed between # marks as a date literal.
                    string reSqlStr = "[cShows] =[cShows] + 1,[gDate]=#";
                    reSqlStr += zpDocPartInfo.gDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "#";
                    // When the order value has changed since PartLoad, every part of the same
                    // document not marked 32 with cShows at or above the new value moves down by
                    // one. For example, parts at 1, 2, 3 with this part set to 2 become 1, 3, 4.
                    // This runs before the part itself is written. Quotes in DocId are doubled.
                    DbEngine.Update(reSqlStr, "EditId < 32 and DocId ='" + (zpDocPartInfo.DocId.Value ?? "").Replace("'", "''") + "' and cShows >=" + zpDocPartInfo.cShows.Value, "zp_DocPart", 2, true);
                }
                //更新段落数据
                if (string.IsNullOrEmpty(textBoxPartId.Text))
                {
                    // A new part uses the single-argument call; an existing part uses the call
                    // with false.
                    DbReplyZp.UpdateZpDocPart(zpDocPartInfo);
                }
                else
                {
                    DbReplyZp.UpdateZpDocPart(zpDocPartInfo, false);
                }
                //重添图片
                if (radioButtonTextType2.Checked)
                {
                    //此段存入数据库的是图片，要求要有annal.BytesThumb,tabelName 取值 “zp_Docimg” OLE类型字段 1 原枉类型 2
                    ZpImg zpImgInfo = DbReply.GetZpImgSingle(zpDocPartInfo.PartId.Value, "zp_Docimg", 2, true);
                    zpImgInfo.NameCode.Value = zpDocPartInfo.PartId.Value;
                    zpImgInfo.BytesThumb.Value = BytesThumb;
                    zpImgInfo.BytesOriginal.Value = BytesOriginal;
                    zpImgInfo.Caption.Value = zpDocPartInfo.PartName.Value;
                    // ZpCurrClassId must parse as an integer, otherwise the save stops in the
                    // catch.
                    zpImgInfo.ClassId.Value = int.Parse(GlobalParams.Instance.ZpCurrClassId);
                    zpImgInfo.gDate.Value = zpDocPartInfo.gDate.Value;
                    //有图片参数化
                    zpImgInfo.EditId.Value = 1;
                    // A row with EntityId above 0 is updated with false. Otherwise the call with
                    // true is made only when original bytes exist, so a new image part without a
                    // picture writes no image row.
                    if (zpImgInfo.EntityId.Value > 0)
                    {
                        DbReply.UpdateZpImg(zpImgInfo, "zp_Docimg", false, 2, true);
                    }
                    else if (BytesOriginal != null)
                    {
                        DbReply.UpdateZpImg(zpImgInfo, "zp_Docimg", true, 2, true);
                    }
                }

                // The form is locked again and reloaded. GetNode then selects the tree node whose
                // value equals the saved PartId.
                ParttxtReadOnly(true);
                refreshAll();
                GetNode(this.ZpClassTree.Nodes, zpDocPartInfo.PartId.Value);
                string messageShow = Settings.Default.SetOperatingMessage;
            }
            catch (Exception ex)
            {
                // Whatever fails, the fields are locked and the captions go back to "编辑", so the
                // next click starts a fresh edit.
                MessageBox.Show(ex.Message.ToString(), "提示DocEdit-2C", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ParttxtReadOnly(true);
            }
        }

        private void buttonPartDel_Click(object sender, EventArgs e)
        {
            //删除时要有提示
            DialogResult result;
            // Button2, which is No, is the default, so pressing Enter does not delete.
            result = MessageBox.Show("确定删除该段落吗？\n\n特别提醒：一旦删除将无法恢复！",
                "提示DocEdit-2D", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                // The part row and its picture rows, matched by Namecode, get EditId 32 and a new
                // date. The picture bytes are cleared. Quotes in the id are doubled.
                DbEngine.Update("[EditId]=32,[gdate]=#" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "#", "PartId ='" + this.textBoxPartId.Text.Replace("'", "''") + "'", "zp_DocPart", 2, true);
                DbEngine.Update("[EditId]=32,[BytesOriginal]=null,[BytesThumb]=null,[gdate]=#" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "#", "Namecode ='" + this.textBoxPartId.Text.Replace("'", "''") + "'", "zp_DocImg", 2, true);


                refreshAll();
                // After the refresh, the node whose value equals the part's DocId is selected, and
                // the part tab is shown.
                GetNode(this.ZpClassTree.Nodes, this.textBoxPartDocId.Text);
                tabControl1.SelectTab(tabPagePart);
            }
        }


        #region
        /// <summary>
        /// All three type buttons call BoxTextType. CheckedChanged fires on both the button that
        /// turns off and the one that turns on, so BoxTextType may run twice per switch. It reads
        /// only the current checked states, so the result is the same.
        /// </summary>
        private void radioButtonTextType1_CheckedChanged(object sender, EventArgs e)
        {
            BoxTextType();
        }

        private void radioButtonTextType2_CheckedChanged(object sender, EventArgs e)
        {
            BoxTextType();

        }

        private void radioButtonTextType3_CheckedChanged(object sender, EventArgs e)
        {
            BoxTextType();

        }
        /// <summary>
        /// 文字和图片的按纽状态
        /// </summary>
        private void BoxTextType()
        {
            //Alpha--透明度--只对图片有效
            comboBoxAlpha.Enabled = false;


            // A baseline is set first: shapes are enabled, text formatting is disabled and the
            // colour block is enabled. Each branch below then overrides only what differs for its
            // type.
            groupBoxShape.Enabled = true; //图形
            groupBoxLine.Visible = false; 
            groupBoxShape.Visible = true;
            groupBoxLR.Enabled = false;  //左右排版
            groupBoxJF.Enabled = false; //纵向间距
            comboBoxFonts.Enabled = false; //字体类型
            comboBoxFontSize.Enabled = false; //字号
            checkBoxBold.Enabled = false;//加粗
            checkBoxItalic.Enabled = false;//倾斜
            checkBoxUnderlined.Enabled = false;//下划线
            comboBoxIndent.Enabled = false;//缩进
            comboBoxRowMargin.Enabled = false;//段落间距
            comboBoxFontMargin.Enabled = false;//行距
            labelLineFontColor.Enabled = true;//色块
            labelStaff.Visible = false; //音谱--字符
            // Table type shows panelTable and the line group in place of the shape group. Image
            // type shows panelImg, enables transparency and disables the colour block. Any other
            // state, including no type checked, is treated as text.
            if (radioButtonTextType3.Checked)
            {
                //表格
                panelTable.Visible = true;
                panelImg.Visible = panelText.Visible = false;
                
                groupBoxLine.Visible = true; //线条
                groupBoxShape.Visible = false; //形状不需要了
            }
            else if (radioButtonTextType2.Checked)
            {

                //启用选择本机图件
                panelImg.Visible = true;
                panelTable.Visible = panelText.Visible = false;
                comboBoxAlpha.Enabled = true;//透明度可用
                labelLineFontColor.Enabled = false;//色块
            }
            else 
            {
                //启用文字编辑项
                panelText.Visible = true;
                panelTable.Visible = panelImg.Visible = false;
                groupBoxShape.Enabled = false; //图形
                groupBoxLR.Enabled = true; //左右排版
                groupBoxJF.Enabled = true; //纵向间距
                comboBoxFonts.Enabled = true; //字体类型
                comboBoxFontSize.Enabled = true; //字号
                checkBoxBold.Enabled = true;//加粗
                checkBoxItalic.Enabled = true;//倾斜
                checkBoxUnderlined.Enabled = true;//下划线
                comboBoxIndent.Enabled = true;//缩进
                comboBoxRowMargin.Enabled = true;//段落间距
                comboBoxFontMargin.Enabled = true;//行距

                labelStaff.Visible = true; //音谱--字符

            }
        }

        #endregion
        /// <summary>
        /// 切换段落编辑状态
        /// </summary>
        /// <param name="trueValue"></param>
        private void ParttxtReadOnly(bool trueValue)
        {
            //文本框
            textBoxTitle.ReadOnly = trueValue;

            // true locks the fields and sets the captions "编辑"/"添加"; false unlocks them and sets
            // "保存"/"取消". buttonPartUpdate_Click depends on these captions. The ImageIndex values
            // pick the matching icons.
            groupBoxTextType.Enabled = groupBoxPart.Enabled = !trueValue;
            groupBoxInimg.Enabled = !trueValue;

            comboBoxDocId.Enabled = !trueValue;

            if (trueValue)
            {
                buttonPartUpdate.Text = "编辑";
                buttonPartAdd.Text = "添加";
                buttonPartAdd.ImageIndex = 0;
                buttonPartUpdate.ImageIndex = 2;
            }
            else
            {
                buttonPartUpdate.Text = "保存";
                buttonPartAdd.Text = "取消";
                buttonPartAdd.ImageIndex = 5;
                buttonPartUpdate.ImageIndex = 3;
            }
        }

        /// <summary>
        /// 载入段落
        /// </summary>
        /// <param name="PartId"></param>
        private void PartLoad(string PartId)
        {
            try
            {
                // The controls are filled from the stored part using the reverse of the mappings
                // in buttonPartUpdate_Click. IntcShows keeps the loaded order value so that a
                // later save can tell whether the order changed.
                ZpDocPart zpDocPartInfo = DbReplyZp.GetZpDocPartSingle(PartId);
                this.TextBoxPartcShows.Text = zpDocPartInfo.cShows.Value.ToString();
                this.IntcShows = zpDocPartInfo.cShows.Value;
                this.textBoxPartId.Text = zpDocPartInfo.PartId.Value;
                this.textBoxPartName.Text = zpDocPartInfo.PartName.Value;
                this.textBoxTitle.Text = zpDocPartInfo.Title.Value;
                this.textBoxPartDocId.Text = zpDocPartInfo.DocId.Value;
                //labelLineFontColor
                labelLineFontColor.ForeColor = !string.IsNullOrEmpty(zpDocPartInfo.FontColor.Value) ? NewsCode.ColorFromStoredName(zpDocPartInfo.FontColor.Value) : System.Drawing.Color.Black;
                //comboBoxFontSize
                this.comboBoxFontSize.SelectedValue = zpDocPartInfo.FontSize.Value.ToString();
                //comboBoxFonts
                this.comboBoxFonts.SelectedItem = zpDocPartInfo.Fonts.Value.ToString();
                //comboBoxFontMargin
                this.comboBoxFontMargin.SelectedItem = zpDocPartInfo.FontMargin.Value.ToString();
                //comboBoxAfter
                this.comboBoxAfter.SelectedItem = zpDocPartInfo.After.Value.ToString();
                //comboBoxBefore
                this.comboBoxBefore.SelectedItem = zpDocPartInfo.Before.Value.ToString();
                //comboBoxIndent
                this.comboBoxIndent.SelectedItem = zpDocPartInfo.Indent.Value.ToString();
                this.comboBoxRowMargin.SelectedItem = zpDocPartInfo.RowMargin.Value.ToString();
                this.comboBoxRotation.SelectedItem = zpDocPartInfo.Rotation.Value.ToString();
                this.comboBoxAlpha.SelectedItem = zpDocPartInfo.Alpha.Value.ToString();
                this.comboBoxUnit.SelectedValue = zpDocPartInfo.Unit.Value.ToString();
                this.comboBoxPartCssClass.SelectedValue = zpDocPartInfo.CssClass.Value.ToString();

                // Only a stored 1 checks each style box; any other value leaves it unchecked.
                this.checkBoxBold.Checked = ((zpDocPartInfo.Bold.Value.Equals(1)) ? true : false);
                this.checkBoxItalic.Checked = (zpDocPartInfo.Italic.Value.Equals(1)) ? true : false;
                this.checkBoxUnderlined.Checked = (zpDocPartInfo.Underlined.Value.Equals(1)) ? true : false;
                //maskedTextBox
                this.maskedTextBoxPartHeight.Text = zpDocPartInfo.PartHeight.Value.ToString();
                this.maskedTextBoxPartLeft.Text = zpDocPartInfo.PartLeft.Value.ToString();
                this.maskedTextBoxPartRight.Text = zpDocPartInfo.PartRight.Value.ToString();
                this.maskedTextBoxPartTop.Text = zpDocPartInfo.PartTop.Value.ToString();
                this.maskedTextBoxPartWidth.Text = zpDocPartInfo.PartWidth.Value.ToString();
                //RadioButton

                this.radioButtonPartEditId2.Checked = zpDocPartInfo.EditId.Value.Equals(16) ? true : false;
                // Any EditId other than 16 selects radioButtonPartEditId1.
                this.radioButtonPartEditId1.Checked = !radioButtonPartEditId2.Checked;

                // All three dock buttons are cleared first, then exactly one is checked. Values
                // other than 2 or 3 fall back to button 1.
                this.radioButtonPartDock1.Checked = this.radioButtonPartDock2.Checked = this.radioButtonPartDock3.Checked = false;
                //保存两个数值变量
                this.numericUpDownIntA.Value = zpDocPartInfo.DocPartIntA.Value;
                this.numericUpDownIntB.Value = zpDocPartInfo.DocPartIntB.Value;
                this.maskedTextBoxFloatA.Text = zpDocPartInfo.DocPartFloatA.Value.ToString();


                //显示所属族谱-共显示36位
                this.comboBoxDocId.SelectedValue = zpDocPartInfo.DocId.Value;


                if (zpDocPartInfo.PartDock.Value.Equals(3))
                {
                    this.radioButtonPartDock3.Checked = true;
                }
                else if (zpDocPartInfo.PartDock.Value.Equals(2))
                {
                    this.radioButtonPartDock2.Checked = true;

                }
                else
                {
                    this.radioButtonPartDock1.Checked = true;

                }

                // Checking a type button fires its CheckedChanged handler. BoxTextType is still
                // called explicitly after the picture is loaded.
                this.radioButtonTextType1.Checked = this.radioButtonTextType2.Checked = this.radioButtonTextType3.Checked = false;
                if (zpDocPartInfo.TextType.Value.Equals(3))
                {
                    this.radioButtonTextType3.Checked = true;
                }
                else if (zpDocPartInfo.TextType.Value.Equals(2))
                {
                    this.radioButtonTextType2.Checked = true;

                }
                else
                {
                    this.radioButtonTextType1.Checked = true;

                }

                this.radioButtonAlign1.Checked = this.radioButtonAlign2.Checked = this.radioButtonAlign3.Checked = this.radioButtonAlign4.Checked = false;
                // This reverses the save mapping: 2 goes to Align4, 1 to Align3, 3 to Align2, and
                // anything else to Align1.
                if (zpDocPartInfo.Align.Value.Equals(2))
                {
                    radioButtonAlign4.Checked = true;
                }
                else if (zpDocPartInfo.Align.Value.Equals(1))
                {
                    radioButtonAlign3.Checked = true;

                }
                else if (zpDocPartInfo.Align.Value.Equals(3))
                {
                    radioButtonAlign2.Checked = true;
                }
                else
                {
                    this.radioButtonAlign1.Checked = true;

                }

                this.radioButtonPosition1.Checked = this.radioButtonPosition2.Checked = this.radioButtonPosition3.Checked = false;
                if (zpDocPartInfo.Position.Value.Equals(3))
                {
                    this.radioButtonPosition3.Checked = true;
                }
                else if (zpDocPartInfo.Position.Value.Equals(2))
                {
                    this.radioButtonPosition2.Checked = true;

                }
                else
                {
                    this.radioButtonPosition1.Checked = true;

                }

                this.radioButtonShape1.Checked = this.radioButtonShape2.Checked = this.radioButtonShape3.Checked = false;
                if (zpDocPartInfo.Shape.Value.Equals(3))
                {
                    this.radioButtonShape3.Checked = true;
                }
                else if (zpDocPartInfo.Shape.Value.Equals(2))
                {
                    this.radioButtonShape2.Checked = true;

                }
                else
                {
                    this.radioButtonShape1.Checked = true;

                }

                this.radioButtonJSFont1.Checked = this.radioButtonJSFont2.Checked = this.radioButtonJSFont0.Checked = false;
                // 2 and 1 select their buttons; any other value selects radioButtonJSFont0.
                if (zpDocPartInfo.JSFont.Value.Equals(2))
                {
                    this.radioButtonJSFont2.Checked = true;
                }
                else if (zpDocPartInfo.JSFont.Value.Equals(1))
                {
                    this.radioButtonJSFont1.Checked = true;

                }
                else
                {
                    this.radioButtonJSFont0.Checked = true;

                }

                this.radioButtonTextLR.Checked = this.radioButtonTextRL.Checked = false;
                // Only 0 means left-to-right; every other value checks radioButtonTextRL.
                if (zpDocPartInfo.TextLR.Value.Equals(0))
                {
                    this.radioButtonTextLR.Checked = true;
                }
                else
                {
                    this.radioButtonTextRL.Checked = true;

                }

                //-----读数据库

                //此段是图片，从数据库读出
                if (radioButtonTextType2.Checked)
                {
                    // When no picture row is found, both byte arrays are cleared so a previous
                    // part's picture is not carried over.
                    ZpImg zpImgInfo = DbReply.GetZpImgSingle(PartId, "zp_Docimg", 2, true);
                    if (zpImgInfo != null)
                    {
                        BytesThumb = zpImgInfo.BytesThumb.Value;
                        BytesOriginal = zpImgInfo.BytesOriginal.Value;
                    }
                    else
                    {
                        BytesThumb = null;
                        BytesOriginal = null;
                    }

                    if (BytesOriginal != null)
                    {
                        // The MemoryStream is not disposed here, because Image.FromStream needs
                        // its stream to stay open while the image is in use.
                        pictureBoxPartImg.Image = System.Drawing.Image.FromStream(new MemoryStream(BytesOriginal));
                    }
                    else
                    {
                        pictureBoxPartImg.Image = null;
                    }
                }
                BoxTextType();

                IntFindStart = 0;
            }

            catch (Exception ex)
            {
                // The hint pointing to the parameter update is added only when the error message
                // contains "参数".
                string rec1 = ex.Message.ToString().IndexOf("参数").Equals(-1) ? "" : "\n\n请进入“数据维护——参数更新”。";
                MessageBox.Show(ex.Message.ToString()+"PartLoad" + rec1, "提示DocEdit-2E", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Cancel leaves the colour unchanged. The label's ForeColor is the value that
        /// buttonPartUpdate_Click stores as FontColor.
        /// </summary>
        private void labelLineFontColor_Click(object sender, EventArgs e)
        {
            //调出对话框
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr == DialogResult.Cancel)
            {
                //用户点击了取消按钮
                return;
            }
            labelLineFontColor.ForeColor = colorDialog1.Color;

        }


        private void labelCssClassFontColor_Click(object sender, EventArgs e)
        {
            // This is the same picker for the CSS class colour label; nothing in this code reads
            // that colour.
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr == DialogResult.Cancel)
            {
                //用户点击了取消按钮
                return;
            }
            labelCssClassFontColor.ForeColor = colorDialog1.Color;
        }

        /// <summary>
        /// 树状图检索节点
        /// </summary>
        /// <param name="tc"></param>
        /// <param name="NodeName"></param>
        private void GetNode(TreeNodeCollection tc, string NodeName)
        {

            // This is a recursive depth-first search. Top-level nodes are never matched but their
            // children are searched. break ends only the current level, so searching continues in
            // outer levels and a later match replaces the selection. An empty NodeName matches
            // nothing.
            foreach (TreeNode dbt in tc)
            {
                if (dbt.Parent != null)
                {
                    // Every non-root node is cast to dbTreeNode to compare its Value with
                    // NodeName.
                    dbTreeNode dbtr = (dbTreeNode)dbt;
                    if (!string.IsNullOrEmpty(NodeName) && dbtr.Value.ToString().Equals(NodeName))
                    {
                        this.ZpClassTree.SelectedNode = dbt;
                        break;
                    }
                }
                GetNode(dbt.Nodes, NodeName);

            }
        }
        #region 打印浏览
        //打印浏览
        private void buttonDocView_Click(object sender, EventArgs e)
        {
            //先保存参数
            string reStr;
            try
            {
                // The three layout settings are saved only when they differ from the stored ones.
                // A null selection throws, the catch shows the hint to pick a value and switches
                // to the class tab, and the preview is skipped.
                if (!this.comboBoxDocPageBoxMargin.SelectedItem.ToString().Equals(Settings.Default.DocPageBoxMargin))
                {

                    Settings.Default.DocPageBoxMargin = this.comboBoxDocPageBoxMargin.SelectedItem.ToString();
                    Settings.Default.Save();
                }
                if (!this.comboBoxPrintCoreMode.SelectedValue.ToString().Equals(Settings.Default.DocPrintCoreMode))
                {

                    Settings.Default.DocPrintCoreMode = this.comboBoxPrintCoreMode.SelectedValue.ToString();
                    Settings.Default.Save();
                }
                ////分栏数DocCoumnNumber
                if (!this.numericUpDownColumnNumber.Value.Equals(Settings.Default.DocColumnNumber))
                {

                    Settings.Default.DocColumnNumber = this.numericUpDownColumnNumber.Value;
                    Settings.Default.Save();
                }

            }
            catch (Exception)
            {
                reStr = "文档排版公共参数设置有误，请选择参数值，而非手工输入数值。";
                MessageBox.Show(reStr, "提示DocEdit-c", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tabControl1.SelectTab(this.tabPageClass);
                return;
            }
            // The whole document in textBoxDocId is previewed, and only when SetupThePrinting
            // reports success.
            if (SetupThePrinting(this.textBoxDocId.Text))
            {
                PrintPreviewDialog ppdlg = new PrintPreviewDialog();
                ppdlg.Document = this.MyPrintDocument;
                ppdlg.ShowDialog();
            }


        }

        //段落打印
        private void buttonPartView_Click(object sender, EventArgs e)
        {
            //先保存参数
            string reStr;
            // The same settings are saved as for the document preview, and an error ends the
            // handler in the same way.
            try
            {
                if (!this.comboBoxDocPageBoxMargin.SelectedItem.ToString().Equals(Settings.Default.DocPageBoxMargin))
                {

                    Settings.Default.DocPageBoxMargin = this.comboBoxDocPageBoxMargin.SelectedItem.ToString();
                    Settings.Default.Save();
                }
                if (!this.comboBoxPrintCoreMode.SelectedValue.ToString().Equals(Settings.Default.DocPrintCoreMode))
                {

                    Settings.Default.DocPrintCoreMode = this.comboBoxPrintCoreMode.SelectedValue.ToString();
                    Settings.Default.Save();
                }
                //分栏数DocCoumnNumber
                if (!this.numericUpDownColumnNumber.Value.Equals(Settings.Default.DocColumnNumber))
                {

                    Settings.Default.DocColumnNumber = this.numericUpDownColumnNumber.Value;
                    Settings.Default.Save();
                }

            }
            catch (Exception)
            {
                reStr = "文档排版公共参数设置有误，请选择参数值，而非手工输入数值。";
                MessageBox.Show(reStr, "提示DocEdit-c", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tabControl1.SelectTab(this.tabPageClass);

                return;
            }

            //单段预览告诉自己，用单一段落预览
            this.radioButtonView2.Checked = false;
            this.radioButtonView1.Checked = true;

            // The preview uses the DocId of the loaded part from textBoxPartDocId, not
            // textBoxDocId.
            if (SetupThePrinting(this.textBoxPartDocId.Text))
            {
                PrintPreviewDialog ppdlg = new PrintPreviewDialog();
                ppdlg.Document = this.MyPrintDocument;
                ppdlg.ShowDialog();
            }
        }
        #endregion

    }//Class
}//namespace
