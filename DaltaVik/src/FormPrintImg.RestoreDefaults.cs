/*
 * Resets the form's print and layout options to fixed defaults, but only after the user confirms a
 * Yes/No prompt. Most options are written in one chained assignment that sets a control and the
 * matching entry of Properties.Settings.Default to the same literal. This keeps the form and the
 * stored settings in step without reading either back. Radio-button groups are reset by checking
 * the default button and storing its code string in a separate statement. The in-memory settings
 * reach the user settings store only through the single Save call at the end, so an exception
 * partway through persists nothing from this handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
	public partial class FormPrintImg : Form
	{
		#region 恢复系统默认参数

		/// <summary>
		/// Nothing is touched until the user answers Yes. In most lines the control is assigned
		/// before its setting. Any CheckedChanged, ValueChanged or TextChanged handlers on these
		/// controls therefore run during the reset, while that setting and the ones after it still
		/// hold their old values.
		/// </summary>
		private void buttonDefault_Click(object sender, EventArgs e)
		{
			const string msgCaption = "提示";
			DialogResult msgDResult;
			const string msgEvent = "确定恢复系统默认参数值吗？\n\n一旦确定，将删除所有排版打印自定义值！";
			msgDResult = MessageBox.Show(msgEvent, msgCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
			// Only an explicit No aborts; any other result falls through to the full reset.
			if (msgDResult == DialogResult.No)
				return;
			// A chained assignment yields the assigned literal, not a value read back from the
			// control. The setting therefore gets exactly "" here, even if a control would alter
			// or reject the text. These empty strings clear the six name and title fields of this
			// block.
			Properties.Settings.Default.StrSurname = textBoxStrSurname.Text = "";        //姓
			Properties.Settings.Default.TextBoxGeneal = TextBoxGeneal.Text = "";          //堂号
			Properties.Settings.Default.TextBoxBranch = TextBoxBranch.Text = "";          //房号
			Properties.Settings.Default.TitleTextB = TextBoxHeaderA.Text = "";            //谱名称，用于页眉
			Properties.Settings.Default.TitleTextC = TextBoxHeaderB.Text = "";            //副标题
			Properties.Settings.Default.TitleTextD = textBoxVolume.Text = "";             //卷标题
			// maskedTextBoxlineWidth and maskedTextBoxBoxLineWidth are assigned through Value, so
			// they take numbers (1 and 4). The other masked boxes below take strings through Text.
			Properties.Settings.Default.LineWidth = maskedTextBoxlineWidth.Value = 1;     //连接线宽
			// Margins, image width, box widths, start page and binding width are stored as text,
			// for example top "23", bottom "18", left and right "20" and image width "150".
			Properties.Settings.Default.PageTop = maskedTextBoxTop.Text = "23";           //排版上边距
			Properties.Settings.Default.PageBottom = maskedTextBoxBottom.Text = "18";     //排版下边距
			Properties.Settings.Default.PageLeft = maskedTextBoxLeft.Text = "20";         //排版左边距
			Properties.Settings.Default.PageRight = maskedTextBoxRight.Text = "20";       //排版右边距
			Properties.Settings.Default.ImgWidth = maskedTextBoxImgW.Text = "150";        //图片宽度
			Properties.Settings.Default.PrintFW = maskedTextBoxPrintFW.Text = "15";      //打印姓名框宽度
			Properties.Settings.Default.PrintNW = maskedTextBoxPrintNW.Text = "15";      //打印内容框宽度
			Properties.Settings.Default.A3MidlWidth = maskedTextBoxA3MidlWidth.Text = "23";
			Properties.Settings.Default.PageInto = maskedTextBoxInto.Text = "0";          //起始页号        
			Properties.Settings.Default.BindWidth = maskedTextBoxBindWidth.Text = "0";    //装订线
			Properties.Settings.Default.BoxLineWidth = maskedTextBoxBoxLineWidth.Value = 4;  //中线宽
			Properties.Settings.Default.SettingPrefix = TextBoxPageA.Text = "";           //前缀        
			Properties.Settings.Default.SettingSuffix = TextBoxPageB.Text = "";           //后缀
			// LineBoxFontMargin is also set through Value, here to 0, like the NumericUpDown
			// controls that follow.
			Properties.Settings.Default.FontMargin = LineBoxFontMargin.Value = 0;
			Properties.Settings.Default.TwoAlian = checkBoxTwoAlian.Checked = true;
			// NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside Minimum
			// to Maximum. Each default here (13, 12, 5, 10, 20, 5, 1, 1, 3) must stay inside its
			// control's range, or the handler stops before Save.
			Properties.Settings.Default.RowMargin = numericUpDownRowMargin.Value = 13;
			Properties.Settings.Default.RowMarginT = numericUpDownRowMarginT.Value = 12;
			Properties.Settings.Default.BoxMargin = numericUpDownBoxMargin.Value = 5;
			Properties.Settings.Default.NameTopLine = numericUpDownNameTopLine.Value = 10;
			Properties.Settings.Default.BirthNumber = numericUpDownBirthNumber.Value = 20;
			Properties.Settings.Default.LineIsDrawEllipse = checkBoxLineIsDrawEllipse.Checked = false;
			Properties.Settings.Default.TreeEraNumber = numericUpDownTreeEraNumber.Value = 5; //顶点线层数
			Properties.Settings.Default.TopLineWidth = numericUpDownTopLineWidth.Value = 1;   //顶点线线宽
			Properties.Settings.Default.LatticeLineWidth = numericUpDownLatticeLineWidth.Value = 1;   //格线线宽。
			Properties.Settings.Default.PrintBleeds = numericUpDownPrintBleeds.Value = 3;  //打印出血 ****
			// Checking an AutoCheck radio button clears the other radio buttons in the same
			// container, so each line selects one button in its group. Every DefaultFont setting
			// becomes true: twenty-two in all, 0 to 19 and then 21 and 22.
			Properties.Settings.Default.DefaultFont0 = radioButtonFont0.Checked = true;
			Properties.Settings.Default.DefaultFont1 = radioButtonFont1.Checked = true;
			Properties.Settings.Default.DefaultFont2 = radioButtonFont2.Checked = true;
			Properties.Settings.Default.DefaultFont3 = radioButtonFont3.Checked = true;
			Properties.Settings.Default.DefaultFont4 = radioButtonFont4.Checked = true;
			Properties.Settings.Default.DefaultFont5 = radioButtonFont5.Checked = true;
			Properties.Settings.Default.DefaultFont6 = radioButtonFont6.Checked = true;
			Properties.Settings.Default.DefaultFont7 = radioButtonFont7.Checked = true;
			Properties.Settings.Default.DefaultFont8 = radioButtonFont8.Checked = true;
			Properties.Settings.Default.DefaultFont9 = radioButtonFont9.Checked = true;
			Properties.Settings.Default.DefaultFont10 = radioButtonFont10.Checked = true;
			Properties.Settings.Default.DefaultFont11 = radioButtonFont11.Checked = true;
			Properties.Settings.Default.DefaultFont12 = radioButtonFont12.Checked = true;
			Properties.Settings.Default.DefaultFont13 = radioButtonFont13.Checked = true;
			Properties.Settings.Default.DefaultFont14 = radioButtonFont14.Checked = true;
			Properties.Settings.Default.DefaultFont15 = radioButtonFont15.Checked = true;
			Properties.Settings.Default.DefaultFont16 = radioButtonFont16.Checked = true;
			Properties.Settings.Default.DefaultFont17 = radioButtonFont17.Checked = true;
			Properties.Settings.Default.DefaultFont18 = radioButtonFont18.Checked = true;
			Properties.Settings.Default.DefaultFont19 = radioButtonFont19.Checked = true;
			// Settings 21 and 22 pair with radioButtonFont41 and radioButtonFont43, not with
			// controls numbered 21 and 22. Keep these pairings when editing either side.
			Properties.Settings.Default.DefaultFont21 = radioButtonFont41.Checked = true;
			Properties.Settings.Default.DefaultFont22 = radioButtonFont43.Checked = true;
			// Setting Checked to false only unchecks this button; no other button in its group is
			// checked by this line.
			Properties.Settings.Default.PageCodeCentre = radioButtonPageCentre.Checked = false;
			Properties.Settings.Default.ImgPrint = radioButtonImgPrint.Checked = true;
			Properties.Settings.Default.BaseMap = radioButtonBasemap.Checked = false;
			// For these groups the setting stores a code string that matches the checked button's
			// trailing digit. For example, radioButtonPrintTitleE3 pairs with "3" and
			// radioButtonBr2 with "2". The button and the string are separate statements, so
			// changing a default means updating both.
			radioButtonFatherPrint1.Checked = true;
			Properties.Settings.Default.FatherPrint = "1";
			radioButtonMultiWife1.Checked = true;
			Properties.Settings.Default.MultiWife = "1";
			radioButtonPrintTitleE3.Checked = true;
			Properties.Settings.Default.PrintTitleE = "3";
			radioButtonPoint1.Checked = true;
			Properties.Settings.Default.SettingPrintPoint = "1";
			radioButtonBr2.Checked = true;
			Properties.Settings.Default.SettingBr = "2";
			radioButtonWifeBr2.Checked = true;
			Properties.Settings.Default.SettingWifeBr = "2";
			radioButtonChildBr2.Checked = true;
			Properties.Settings.Default.SettingChildBr = "2";
			radioButtonJSFont0.Checked = true;
			Properties.Settings.Default.JSFont = "0";
			radioButtonIsImgInlay1.Checked = true;
			Properties.Settings.Default.IsImgInlay = "1";
			Properties.Settings.Default.ChinaPageCode = checkBoxChina.Checked = true;
			Properties.Settings.Default.NumberPageCode = checkBoxNumber.Checked = true;
			Properties.Settings.Default.PageCodePrint = checkBoxPageCodePrint.Checked = false;
			Properties.Settings.Default.PrintZpClass = checkBoxPrintZpClass.Checked = true;
			Properties.Settings.Default.PageNoprint = checkBoxPageNoprint.Checked = true;
			Properties.Settings.Default.IsNewPage = checkBoxIsNewPage.Checked = true;
			Properties.Settings.Default.GenerationPrint = checkBoxGeneration.Checked = true;
			Properties.Settings.Default.ObiitAdd = checkBoxObiit.Checked = false;
			Properties.Settings.Default.ModeMemoPrint = checkBoxModeMemo.Checked = true;
			Properties.Settings.Default.ModeWifePrint = checkBoxModeWife.Checked = true;
			Properties.Settings.Default.ModeWifeBPrint = checkBoxModeWifeB.Checked = true;
			Properties.Settings.Default.ModeAliasPrint = checkBoxModeAlias.Checked = false;
			Properties.Settings.Default.AliasNameAdd = checkBoxAliasName.Checked = true;
			Properties.Settings.Default.BirthAdd = checkBoxBirth.Checked = true;
			Properties.Settings.Default.ChildrenPrint = checkBoxChildren.Checked = true;
			Properties.Settings.Default.AddNullPage = checkBoxAddNullPage.Checked = false;
			Properties.Settings.Default.WatermarkBool = checkBoxWatermark.Checked = false;
			Properties.Settings.Default.ImgAddSpace = checkBoxImgAddSpace.Checked = false;
			Properties.Settings.Default.FamilyType = checkBoxFamilyType.Checked = false;
			Properties.Settings.Default.SortPrintId = checkBoxSortPrintId.Checked = false;
			// The watermark text is reset to a fixed literal, while WatermarkBool above leaves the
			// watermark switched off.
			Properties.Settings.Default.WatermarkString = textBoxWatermark.Text = "meldetro";
			Properties.Settings.Default.PointChildNumber = textBoxPointChildNumber.Text = "：";
			Properties.Settings.Default.ChildText = textBoxChildText.Text = "子";
			Properties.Settings.Default.PointText = textBoxPointText.Text = "，。";
			Properties.Settings.Default.PointWife = textBoxPointWife.Text = "，。";
			Properties.Settings.Default.PointChild = textBoxPointChild.Text = "、。";
			Properties.Settings.Default.WifeTypePoint = textBoxWifeTypePoint.Text = "：";
			Properties.Settings.Default.IsAutoMemo = checkBoxIsAutoMemo.Checked = true;
			Properties.Settings.Default.IsAutoMemoZP = checkBoxIsAutoMemoZP.Checked = true;
			Properties.Settings.Default.StrSingleChildren = textBoxStrSingleChildren.Text = "之";
			Properties.Settings.Default.DaughterPrint = checkBoxDaughterPrint.Checked = true;
			Properties.Settings.Default.DaughterPrintZp = checkBoxDaughterPrintZp.Checked = false;
			Properties.Settings.Default.IsNoPrintZJ = checkBoxIsNoPrintZJ.Checked = false;
			Properties.Settings.Default.GenerationZp = checkBoxGenerationZp.Checked = true;
			Properties.Settings.Default.ObiitZp = checkBoxObiitZp.Checked = false;
			Properties.Settings.Default.IsFatherAll = checkBoxIsFatherAll.Checked = false;
			Properties.Settings.Default.IsBirthanddeath = checkBoxIsBirthanddeath.Checked = false;
			Properties.Settings.Default.IsEditFather = checkBoxIsEditFather.Checked = false;
			Properties.Settings.Default.IsThisPagePrint = checkBoxIsThisPagePrint.Checked = true;
			Properties.Settings.Default.IsNameAndAlias = checkBoxIsNameAndAlias.Checked = false;
			Properties.Settings.Default.IsSysFontJtoS = checkBoxIsSysFontJtoS.Checked = false;
			Properties.Settings.Default.CatalogTitle = textBoxCatalogTitle.Text = "目录"; ;
			Properties.Settings.Default.CatalogGenera = textBoxCatalogGenera.Text = "世系图";
			Properties.Settings.Default.CatalogPedigree = textBoxCatalogPedigree.Text = "世传谱";
			Properties.Settings.Default.IndexTitle = textBoxIndexTitle.Text = "检索";
			Properties.Settings.Default.CatalogConnectionTitle = textBoxCatalogConnectionTitle.Text = "…";
			Properties.Settings.Default.IsCatalogTitle = checkBoxIsCatalogTitle.Checked = true;
			Properties.Settings.Default.IsCatalog2Title = checkBoxIsCatalog2Title.Checked = false;
			Properties.Settings.Default.IsPrintPedigree = checkBoxIsPrintPedigree.Checked = true; //在目录中打印"世传谱"标题
			Properties.Settings.Default.IsIndexNumber = checkBoxIsIndexNumber.Checked = true; //打印人员检索号
			Properties.Settings.Default.CatalogRetraction = checkBoxCatalogRetraction.Checked = true; //启用目录行首缩进
			Properties.Settings.Default.CatalogConnection = checkBoxCatalogConnection.Checked = true; //目录启用字符连接
			// This catalog indent width of 20 is subject to the same NumericUpDown range rule as
			// the values above.
			Properties.Settings.Default.CatalogRetractionWidth = numericUpDownCatalogRetractionWidth.Value = 20; //行首缩进距离
			Properties.Settings.Default.StrLineMemo1 = textBoxStrLineMemo1.Text = "嗣";
			Properties.Settings.Default.StrLineMemo2 = textBoxStrLineMemo2.Text = "出";
			Properties.Settings.Default.StrLineMemo3 = textBoxStrLineMemo3.Text = "出继";
			radioButtonCatalogNO1.Checked = true;
			Properties.Settings.Default.CatalogNO = "1";
			radioButtonIndexPagecode1.Checked = true;
			Properties.Settings.Default.IndexPagecode = "1";
			radioButtonCustomCatalogTitleFont1.Checked = true;
			Properties.Settings.Default.CustomCatalogTitleFont = "1";
			radioButtonCustomCatalog2TitleFont1.Checked = true;
			Properties.Settings.Default.CustomCatalog2TitleFont = "1";
			radioButtonCustomCatalogFont1.Checked = true;
			Properties.Settings.Default.CustomCatalogFont = "1";
			radioButtonIndexingFont1.Checked = true;
			Properties.Settings.Default.StrIsIndexingFont = "1";
			// From here the order is reversed: control = setting = value. The stored value is the
			// same, but the setting is now written before the control raises any change event.
			textBoxEraLastTextTA.Text = Properties.Settings.Default.EraLastTextTA = "世";
			textBoxEraLastTextPA.Text = Properties.Settings.Default.EraLastTextPA = "世";
			textBoxEraLastTextTB.Text = Properties.Settings.Default.EraLastTextTB = "世";
			textBoxEraLastTextPB.Text = Properties.Settings.Default.EraLastTextPB = "世 · ";
			textBoxEraLastTextTC.Text = Properties.Settings.Default.EraLastTextTC = "世";
			textBoxEraLastTextPC.Text = Properties.Settings.Default.EraLastTextPC = "世 · ";
			// Each EraCode flag and its radio button become true together; the setting is assigned
			// first and the same true then goes to the button.
			radioButtonEraCodeTA1.Checked = Properties.Settings.Default.EraCodeTA = true;
			radioButtonEraCodePA1.Checked = Properties.Settings.Default.EraCodePA = true;
			radioButtonEraCodeTB1.Checked = Properties.Settings.Default.EraCodeTB = true;
			radioButtonEraCodePB1.Checked = Properties.Settings.Default.EraCodePB = true;
			radioButtonEraCodeTC1.Checked = Properties.Settings.Default.EraCodeTC = true;
			radioButtonEraCodePC1.Checked = Properties.Settings.Default.EraCodePC = true;
			// IsRight is stored as false and radioButtonTurnR is unchecked; no partner button is
			// checked here.
			radioButtonTurnR.Checked = Properties.Settings.Default.IsRight = false;
			// Each colour label's ForeColor is set to the stored colour, so the label shows the
			// current setting. The indices match the DefaultFont settings above: 0 to 19, then 21
			// and 22.
			labelColor0.ForeColor = Properties.Settings.Default.labelColor0 = Color.Black;
			labelColor1.ForeColor = Properties.Settings.Default.labelColor1 = Color.Black;
			labelColor2.ForeColor = Properties.Settings.Default.labelColor2 = Color.Black;
			labelColor3.ForeColor = Properties.Settings.Default.labelColor3 = Color.Black;
			labelColor4.ForeColor = Properties.Settings.Default.labelColor4 = Color.Black;
			labelColor5.ForeColor = Properties.Settings.Default.labelColor5 = Color.Black;
			labelColor6.ForeColor = Properties.Settings.Default.labelColor6 = Color.Black;
			labelColor7.ForeColor = Properties.Settings.Default.labelColor7 = Color.Black;
			labelColor8.ForeColor = Properties.Settings.Default.labelColor8 = Color.Black;
			labelColor9.ForeColor = Properties.Settings.Default.labelColor9 = Color.Black;
			labelColor10.ForeColor = Properties.Settings.Default.labelColor10 = Color.Black;
			labelColor11.ForeColor = Properties.Settings.Default.labelColor11 = Color.Black;
			labelColor12.ForeColor = Properties.Settings.Default.labelColor12 = Color.Black;
			labelColor13.ForeColor = Properties.Settings.Default.labelColor13 = Color.Black;
			labelColor14.ForeColor = Properties.Settings.Default.labelColor14 = Color.Black;
			labelColor15.ForeColor = Properties.Settings.Default.labelColor15 = Color.Black;
			labelColor16.ForeColor = Properties.Settings.Default.labelColor16 = Color.Black;
			labelColor17.ForeColor = Properties.Settings.Default.labelColor17 = Color.Black;
			labelColor18.ForeColor = Properties.Settings.Default.labelColor18 = Color.Black;
			labelColor19.ForeColor = Properties.Settings.Default.labelColor19 = Color.Black;
			labelColor21.ForeColor = Properties.Settings.Default.labelColor21 = Color.Black;
			labelColor22.ForeColor = Properties.Settings.Default.labelColor22 = Color.Black;
			// Line colours default to black, except labelLineColor0, which defaults to red.
			labelLineColor0.ForeColor = Properties.Settings.Default.labelLineColor0 = Color.Red;
			labelLineColor1.ForeColor = Properties.Settings.Default.labelLineColor1 = Color.Black;
			labelLineColor2.ForeColor = Properties.Settings.Default.labelLineColor2 = Color.Black;
			labelLineColor3.ForeColor = Properties.Settings.Default.labelLineColor3 = Color.Black;
			labelLineColor4.ForeColor = Properties.Settings.Default.labelLineColor4 = Color.Black;
			labelLineColor5.ForeColor = Properties.Settings.Default.labelLineColor5 = Color.Black;
			labelCatalogColor0.ForeColor = Properties.Settings.Default.CatalogColor0 = Color.Black;
			labelCatalogColor1.ForeColor = Properties.Settings.Default.CatalogColor1 = Color.Black;
			labelCatalogColor2.ForeColor = Properties.Settings.Default.CatalogColor2 = Color.Black;
			labelIndexingColor.ForeColor = Properties.Settings.Default.IndexingColor = Color.Black;
			// IsDifferent is true when radioButtonIsDifferent0 is the checked button of its group.
			Properties.Settings.Default.IsDifferent = radioButtonIsDifferent0.Checked = true;
			Properties.Settings.Default.IsManADDzj = checkBoxIsManADDzj.Checked = true;
			Properties.Settings.Default.StrLosstest = textBoxStrLosstest.Text = "上代失考";
			// The setting gets this literal whether or not the combo box can display it as its
			// text.
			Properties.Settings.Default.EraStyle = comboBoxEraStyle.Text = "多重世序";
			Properties.Settings.Default.GenerationText = textBoxGenerationText.Text = "字辈";
			Properties.Settings.Default.StrBirthText = textBoxStrBirthText.Text = "生于";
			Properties.Settings.Default.StrObiitText = textBoxStrObiitText.Text = "卒于";
			Properties.Settings.Default.ColumnNumber = numericUpDownColumnNumber.Value = 15; //每版打印人数
			// In this block the code string is written before its button is checked, so a
			// CheckedChanged handler on the button, if any, already sees the new code.
			Properties.Settings.Default.ColumnStyle = "2";
			radioButtonColumnStyle2.Checked = true;
			Properties.Settings.Default.TitleAPtintType = "1";
			radioButtonHeader1.Checked = true;
			Properties.Settings.Default.IsTypesetting = "1";
			radioButtonIsTypesetting1.Checked = true;
			Properties.Settings.Default.IsVerticalZpClass = "1";
			radioButtonIsVerticalZpClass1.Checked = true;
			// DocPageBoxMargin is reset only in the settings; this handler updates no control with
			// it.
			Properties.Settings.Default.DocPageBoxMargin = "5";
			// The table header is one string whose four column titles are separated by '|'.
			Properties.Settings.Default.ManTableHead = textBoxManTableHead.Text = "姓名|父或夫名|学历|毕业学校、工作单位、职称、职务";
			Properties.Settings.Default.StrSurname = textBoxStrSurname.Text = "";        //姓
			Properties.Settings.Default.StrManPoint = textBoxManPoint.Text = "，。";

			// The person-list options follow the same patterns as above: a bool setting per radio
			// button, a code string for IsManPoint and a colour label per font.
			Properties.Settings.Default.DefaultManFont1 = radioButtonManFont1.Checked = true;
			Properties.Settings.Default.DefaultManFont2 = radioButtonManFont2.Checked = true;
			Properties.Settings.Default.DefaultManFont3 = radioButtonManFont3.Checked = true;
			Properties.Settings.Default.DefaultManFont4 = radioButtonManFont4.Checked = true;
			Properties.Settings.Default.DefaultManFont5 = radioButtonManFont5.Checked = true;
			Properties.Settings.Default.IsManImgPrint = radioButtonManImgPrint1.Checked = true;
			Properties.Settings.Default.IsManBranchPrint = checkBoxManBranchPrint.Checked = true;  //家族本支打印
			Properties.Settings.Default.ManImgWidth = maskedTextBoxManImgWidth.Text = "150";  //图片宽度
			Properties.Settings.Default.IsManPoint = "1";
			radioButtonIsManPoint1.Checked = true;
			labelCorolManFont1.ForeColor = Properties.Settings.Default.CorolManFont1 = Color.Black;
			labelCorolManFont2.ForeColor = Properties.Settings.Default.CorolManFont2 = Color.Black;
			labelCorolManFont3.ForeColor = Properties.Settings.Default.CorolManFont3 = Color.Black;
			labelCorolManFont4.ForeColor = Properties.Settings.Default.CorolManFont4 = Color.Black;
			labelCorolManFont5.ForeColor = Properties.Settings.Default.CorolManFont5 = Color.Black;
			Properties.Settings.Default.IsManImgLeft = radioButtonIsManImgLeft.Checked = false;
			// The setting is assigned first here. If a NumericUpDown rejects its value as out of
			// range, that setting already holds the new value in memory, but the exception stops
			// the handler before Save.
			numericUpDownManRowMargin.Value = Properties.Settings.Default.ManRowMargin = 15;
			numericUpDownManBoxMargin.Value = Properties.Settings.Default.ManBoxMargin = 5;
			numericUpDownManFontMargin.Value = Properties.Settings.Default.ManFontMargin = 0;
			// Save writes the in-memory Settings.Default values to the user settings store. Every
			// assignment above affects only the running session until this call completes.
			Properties.Settings.Default.Save();
		}

		//恢复系统默认参数end

		#endregion

	}
}
