/*
 * Copies the current state of the print-settings form into the application's Settings.Default
 * store, then persists it. Text and most masked boxes contribute their raw Text, numeric controls
 * their decimal Value, and check boxes and single radio buttons their Checked flag. Each
 * multi-button radio group is collapsed into one short code string by an if/else chain, where the
 * first checked button wins and a final else supplies the value when no tested button is checked.
 * Nothing is read back or validated here, and the single Save call at the end is what makes the
 * values outlast the running process.
 */
using Microsoft.Win32;
using System.Windows.Forms;
using DaltaVik.Properties;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace DaltaVik
{
	#region /// <summary>
	/// 打印屏显
	/// </summary>
	#endregion
	///
	public partial class FormPrintImg : System.Windows.Forms.Form
	{
        #region /// <summary>
	    /// 打印设置值保存
	    /// </summary>
	    #endregion
		///
        private void PropertiesSave() {

            // Text values are copied verbatim, so an empty box stores an empty string rather than
            // keeping the earlier setting.
            Settings.Default.TextBoxGeneal = TextBoxGeneal.Text; //堂号
            Settings.Default.TextBoxBranch = TextBoxBranch.Text;

            Settings.Default.TitleTextB = TextBoxHeaderA.Text; //排行上标题
            Settings.Default.TitleTextC = TextBoxHeaderB.Text;
            Settings.Default.TitleTextD = textBoxVolume.Text; //家谱卷

            // LineWidth and BoxLineWidth take the control's Value, while the other masked boxes
            // below store their Text, so those margin and width settings stay strings and are not
            // parsed or range-checked here.
            Settings.Default.LineWidth = maskedTextBoxlineWidth.Value; //横连线线宽
            Settings.Default.PageTop = maskedTextBoxTop.Text; //上页边距
            Settings.Default.PageBottom = maskedTextBoxBottom.Text; //下页边距
            Settings.Default.PageLeft = maskedTextBoxLeft.Text; //左页边距
            Settings.Default.PageRight = maskedTextBoxRight.Text; //右页边距
            Settings.Default.ImgWidth = maskedTextBoxImgW.Text; //单排宽度
            Settings.Default.PrintFW = maskedTextBoxPrintFW.Text; //打印模式 标题部分宽
			Settings.Default.PrintNW = maskedTextBoxPrintNW.Text; //正文部分宽
			Settings.Default.A3MidlWidth = maskedTextBoxA3MidlWidth.Text; //A3幅面折叠位置
            Settings.Default.PageInto = maskedTextBoxInto.Text; //底页与人字下移动的距离
            Settings.Default.BindWidth = maskedTextBoxBindWidth.Text; //底页边距  装订线宽度
            Settings.Default.BoxLineWidth = maskedTextBoxBoxLineWidth.Value; //人名框线宽度

            Settings.Default.SettingPrefix = TextBoxPageA.Text; //页面编码前缀
            Settings.Default.SettingSuffix = TextBoxPageB.Text; //页面编码后缀

            // Numeric values from here on are taken straight from the controls, so their allowed
            // range is whatever each control itself enforces.
            Settings.Default.FontMargin = LineBoxFontMargin.Value; //单独的字间隔

            Settings.Default.TwoAlian = checkBoxTwoAlian.Checked; //是否两端对齐
            Settings.Default.RowMargin = numericUpDownRowMargin.Value; //行间隔
            Settings.Default.RowMarginT = numericUpDownRowMarginT.Value; //页码行间隔

            Settings.Default.BoxMargin = numericUpDownBoxMargin.Value; //框间隔
            Settings.Default.NameTopLine = numericUpDownNameTopLine.Value; //人名上线
            Settings.Default.BirthNumber = numericUpDownBirthNumber.Value; //每行打印多少个生卒

            Settings.Default.LineIsDrawEllipse = checkBoxLineIsDrawEllipse.Checked; //横连线属性
            Settings.Default.TopLineWidth = numericUpDownTopLineWidth.Value; //横连线头线长度
            Settings.Default.LatticeLineWidth = numericUpDownLatticeLineWidth.Value; //横连线每格（A）字长度
            Settings.Default.PrintBleeds = numericUpDownPrintBleeds.Value; //出血位
            // Each font button maps to its own boolean instead of one group code, so reading code
            // has to look for the true flag among these settings.
            Settings.Default.DefaultFont0 = radioButtonFont0.Checked; //子房支派体
            Settings.Default.DefaultFont1 = radioButtonFont1.Checked; //隶体I1
            Settings.Default.DefaultFont2 = radioButtonFont2.Checked; //标题体I2
            Settings.Default.DefaultFont3 = radioButtonFont3.Checked; //页码字体3
            Settings.Default.DefaultFont4 = radioButtonFont4.Checked; //封一标题字体4
            Settings.Default.DefaultFont5 = radioButtonFont5.Checked; //封一净写体5
            Settings.Default.DefaultFont6 = radioButtonFont6.Checked; //封二标题字体6
            Settings.Default.DefaultFont7 = radioButtonFont7.Checked; //封三标题体7
            Settings.Default.DefaultFont8 = radioButtonFont8.Checked; //首页标题体8
            Settings.Default.DefaultFont9 = radioButtonFont9.Checked;

            Settings.Default.DefaultFont10 = radioButtonFont10.Checked; //日韩体 松明体
            Settings.Default.DefaultFont11 = radioButtonFont11.Checked; //日韩体 楷书体
            Settings.Default.DefaultFont12 = radioButtonFont12.Checked; //日韩体 楷書體
            Settings.Default.DefaultFont13 = radioButtonFont13.Checked; //沉重体 Trajan Pro Regular
            Settings.Default.DefaultFont14 = radioButtonFont14.Checked; //明朝标题 小宋体
            Settings.Default.DefaultFont15 = radioButtonFont15.Checked; //Ⅰ型标题 仿宋体

            Settings.Default.DefaultFont16 = radioButtonFont16.Checked; //源流人物标题
            Settings.Default.DefaultFont17 = radioButtonFont17.Checked; //源流支派标题
            Settings.Default.DefaultFont18 = radioButtonFont18.Checked; //字号标题
            Settings.Default.DefaultFont19 = radioButtonFont19.Checked; //情感截取
            // Setting and control numbers differ on these two lines: DefaultFont21 takes
            // radioButtonFont41 and DefaultFont22 takes radioButtonFont43; keep this pairing when
            // renaming either side.
            Settings.Default.DefaultFont21 = radioButtonFont41.Checked; //印版双面雕刻体
            Settings.Default.DefaultFont22 = radioButtonFont43.Checked; //墨刻体
            Settings.Default.PageCodeCentre = radioButtonPageCentre.Checked; //页码居中
            Settings.Default.ImgPrint = radioButtonImgPrint.Checked;
            Settings.Default.BaseMap = radioButtonBasemap.Checked;
			// The first checked button wins; if none of the four is checked, the else branch
			// stores "0", so "0" also covers an empty selection.
			if (radioButtonFatherPrint1.Checked) {
				Settings.Default.FatherPrint = "1";
			}
			else if (radioButtonFatherPrint2.Checked) {
				Settings.Default.FatherPrint = "2";
			}
			else if (radioButtonFatherPrint3.Checked) {
				Settings.Default.FatherPrint = "3";
			}
			else if (radioButtonFatherPrint4.Checked) {
				Settings.Default.FatherPrint = "4";
			}
			else {
				Settings.Default.FatherPrint = "0";
			}
			// Only buttons 1 and 2 are tested, so the third button and a state with neither
			// checked both end up as "3".
			if (radioButtonMultiWife1.Checked)
			{
				Settings.Default.MultiWife = "1";
			}
			else if (radioButtonMultiWife2.Checked)
			{
				Settings.Default.MultiWife = "2";
			}
			else
			{
				Settings.Default.MultiWife = "3";
			}
			// The same three-way pattern repeats for the next groups: buttons 1 and 2 are tested
			// and every other state, including no selection, falls to "3".
			if (radioButtonPoint1.Checked)
			{
				Settings.Default.SettingPrintPoint = "1";
			}
			else if (radioButtonPoint2.Checked)
			{
				Settings.Default.SettingPrintPoint = "2";
			}
			else
			{
				Settings.Default.SettingPrintPoint = "3";
			}
			if (radioButtonBr1.Checked)
			{
				Settings.Default.SettingBr = "1";
			}
			else if (radioButtonBr2.Checked)
			{
				Settings.Default.SettingBr = "2";
			}
			else
			{
				Settings.Default.SettingBr = "3";
			}
			if (radioButtonWifeBr1.Checked)
			{
				Settings.Default.SettingWifeBr = "1";
			}
			else if (radioButtonWifeBr2.Checked)
			{
				Settings.Default.SettingWifeBr = "2";
			}
			else
			{
				Settings.Default.SettingWifeBr = "3";
			}
			if (radioButtonChildBr1.Checked)
			{
				Settings.Default.SettingChildBr = "1";
			}
			else if (radioButtonChildBr2.Checked)
			{
				Settings.Default.SettingChildBr = "2";
			}
			else
			{
				Settings.Default.SettingChildBr = "3";
			}
			// Here the fallback is "0" rather than "3": with neither radioButtonJSFont1 nor
			// radioButtonJSFont2 checked, JSFont becomes "0".
			if (radioButtonJSFont1.Checked)
			{
				Settings.Default.JSFont = "1";
			}
			else if (radioButtonJSFont2.Checked)
			{
				Settings.Default.JSFont = "2";
			}
			else
			{
				Settings.Default.JSFont = "0";
			}
			// Buttons are tested from 3 down to 1, so the highest checked number would win if more
			// than one were checked; with none checked IsImgInlay is "0".
			if (radioButtonIsImgInlay3.Checked)
			{
				Settings.Default.IsImgInlay = "3";
			}
			else if (radioButtonIsImgInlay2.Checked)
			{
				Settings.Default.IsImgInlay = "2";
			}
			else if (radioButtonIsImgInlay1.Checked)
			{
				Settings.Default.IsImgInlay = "1";
			}
			else
			{
				Settings.Default.IsImgInlay = "0";
			}
			// Check boxes are stored as booleans, one setting per control.
			Settings.Default.IsSysFontJtoS = this.checkBoxIsSysFontJtoS.Checked; //系统繁简替换
			Settings.Default.ChinaPageCode = this.checkBoxChina.Checked; //页码中文
			Settings.Default.NumberPageCode = this.checkBoxNumber.Checked; //页码数字
            Settings.Default.PageCodePrint = this.checkBoxPageCodePrint.Checked; //页码打印
			Settings.Default.PrintZpClass = this.checkBoxPrintZpClass.Checked; //打印养生堂
			Settings.Default.PageNoprint = this.checkBoxPageNoprint.Checked; //是否打印家庭成员表
			Settings.Default.IsNewPage = this.checkBoxIsNewPage.Checked; //是否开启单房分页
			Settings.Default.GenerationPrint = this.checkBoxGeneration.Checked; //是否显示字辈
			Settings.Default.ObiitAdd = this.checkBoxObiit.Checked; //是否显示卒在地
			Settings.Default.ModeMemoPrint = this.checkBoxModeMemo.Checked; //是否打印备注
			Settings.Default.ModeWifePrint = this.checkBoxModeWife.Checked; //是否显示妻
			Settings.Default.ModeWifeBPrint = this.checkBoxModeWifeB.Checked; //妻姓
			Settings.Default.ModeAliasPrint = this.checkBoxModeAlias.Checked; //是否显示异名
			Settings.Default.AliasNameAdd = this.checkBoxAliasName.Checked; //是否显示又名
			Settings.Default.BirthAdd = this.checkBoxBirth.Checked; //是否显示生在地
			Settings.Default.ChildrenPrint = this.checkBoxChildren.Checked; //显示子嗣
			Settings.Default.AddNullPage = this.checkBoxAddNullPage.Checked; //是否增补空白页
			Settings.Default.WatermarkBool = this.checkBoxWatermark.Checked; //是否打印水印
			Settings.Default.ImgAddSpace = this.checkBoxImgAddSpace.Checked; //正文情况区可前后空格
			Settings.Default.FamilyType = this.checkBoxFamilyType.Checked; //显示家庭类型
			Settings.Default.SortPrintId = this.checkBoxSortPrintId.Checked; //本页人员按关系排序
			// Labels and annotation texts are stored verbatim; whitespace and empty strings are
			// neither trimmed nor replaced.
			Settings.Default.WatermarkString = this.textBoxWatermark.Text; //水印文字
			Settings.Default.PointChildNumber = this.textBoxPointChildNumber.Text; //继嗣排行
			Settings.Default.ChildText = this.textBoxChildText.Text;
			Settings.Default.PointText = this.textBoxPointText.Text; //大宗分支类型
			Settings.Default.PointWife = this.textBoxPointWife.Text; //娶
			Settings.Default.PointChild = this.textBoxPointChild.Text; //生子女
			Settings.Default.StrLineMemo1 = this.textBoxStrLineMemo1.Text; //横连线线末注文1
			Settings.Default.StrLineMemo2 = this.textBoxStrLineMemo2.Text; //横连线线末注文2
			Settings.Default.StrLineMemo3 = this.textBoxStrLineMemo3.Text; //横连线线末注文3
            Settings.Default.WifeTypePoint = this.textBoxWifeTypePoint.Text; //字配与偶字分开
            Settings.Default.IsAutoMemo = this.checkBoxIsAutoMemo.Checked; //是否启用继嗣说明
			Settings.Default.IsAutoMemoZP = this.checkBoxIsAutoMemoZP.Checked; //是否启用字派说明
			Settings.Default.StrSingleChildren = this.textBoxStrSingleChildren.Text; //单房子孙标题
			Settings.Default.DaughterPrint = this.checkBoxDaughterPrint.Checked; //女儿入表
			Settings.Default.DaughterPrintZp = this.checkBoxDaughterPrintZp.Checked; //女支派入表
			Settings.Default.IsNoPrintZJ = this.checkBoxIsNoPrintZJ.Checked; //不打印字辈页
			Settings.Default.GenerationZp = this.checkBoxGenerationZp.Checked; //字辈是否打印支派
			Settings.Default.ObiitZp = this.checkBoxObiitZp.Checked; //卒在打印支派
			Settings.Default.IsFatherAll = this.checkBoxIsFatherAll.Checked; //未始祖内容父亲栏填太始祖
			Settings.Default.IsEditFather = this.checkBoxIsEditFather.Checked; //编辑后的新分支祖父栏填父娶亲兄弟
			Settings.Default.IsBirthanddeath = this.checkBoxIsBirthanddeath.Checked; //第一代下是否只含生卒
			Settings.Default.IsThisPagePrint = this.checkBoxIsThisPagePrint.Checked; //只打印本页人
			Settings.Default.IsNameAndAlias = this.checkBoxIsNameAndAlias.Checked; //显示别名在姓名前
			Settings.Default.IsManADDzj = this.checkBoxIsManADDzj.Checked; //人名框附加字辈
			Settings.Default.CatalogTitle = this.textBoxCatalogTitle.Text; //目录页眉标题
			Settings.Default.CatalogGenera = this.textBoxCatalogGenera.Text; //目录世代
			Settings.Default.CatalogPedigree = this.textBoxCatalogPedigree.Text; //目录谱名
			Settings.Default.IndexTitle = this.textBoxIndexTitle.Text; //索引页面标题
			Settings.Default.CatalogConnectionTitle = this.textBoxCatalogConnectionTitle.Text; //连接目录页面标题
			Settings.Default.IsCatalogTitle = this.checkBoxIsCatalogTitle.Checked; //是否打印目录标题
			Settings.Default.IsCatalog2Title = this.checkBoxIsCatalog2Title.Checked; //是否打印目录2标题
			Settings.Default.IsPrintPedigree = this.checkBoxIsPrintPedigree.Checked; //目录是否打印谱名
			Settings.Default.IsIndexNumber = this.checkBoxIsIndexNumber.Checked; //编号编码方式
			Settings.Default.CatalogRetraction = this.checkBoxCatalogRetraction.Checked; //目录行缩进
			Settings.Default.CatalogConnection = this.checkBoxCatalogConnection.Checked; //连接三代
			// Both values come from NumericUpDown.Value, a decimal, so the matching setting
			// properties must accept a decimal for these assignments to compile.
			Settings.Default.CatalogRetractionWidth = this.numericUpDownCatalogRetractionWidth.Value; //行缩进宽度
			Settings.Default.TreeEraNumber = this.numericUpDownTreeEraNumber.Value; //世系图代数每历史页
			// IsDifferent is true when the button named with 0 is checked, so a checked 0 button
			// yields true, not false.
			Settings.Default.IsDifferent = this.radioButtonIsDifferent0.Checked; //页码奇偶不同
			// Buttons 1 to 3 are tested in order; with none of them checked IndexPagecode is "0".
			if (this.radioButtonIndexPagecode1.Checked)
			{
				Settings.Default.IndexPagecode = "1";
			}
			else if (this.radioButtonIndexPagecode2.Checked)
			{
				Settings.Default.IndexPagecode = "2";
			}
			else if (this.radioButtonIndexPagecode3.Checked)
			{
				Settings.Default.IndexPagecode = "3";
			}
			else
			{
				Settings.Default.IndexPagecode = "0";
			}
			// Unlike most groups, the 0 button is tested first and the fallback is "3", e.g. with
			// buttons 0 to 2 all unchecked CatalogNO becomes "3".
			if (this.radioButtonCatalogNO0.Checked)
			{
				Settings.Default.CatalogNO = "0";
			}
			else if (this.radioButtonCatalogNO1.Checked)
			{
				Settings.Default.CatalogNO = "1";
			}
			else if (this.radioButtonCatalogNO2.Checked)
			{
				Settings.Default.CatalogNO = "2";
			}
			else
			{
				Settings.Default.CatalogNO = "3";
			}
			// Each of these two-button font groups stores "1" only when its first button is
			// checked; every other state, including no selection, stores "2".
			if (this.radioButtonCustomCatalogTitleFont1.Checked)
			{
				Settings.Default.CustomCatalogTitleFont = "1";
			}
			else { Settings.Default.CustomCatalogTitleFont = "2"; }//目录标题字体
			if (this.radioButtonCustomCatalog2TitleFont1.Checked)
			{
				Settings.Default.CustomCatalog2TitleFont = "1";
			}
			else { Settings.Default.CustomCatalog2TitleFont = "2"; }//目录2标题字体
			if (this.radioButtonCustomCatalogFont1.Checked)
			{
				Settings.Default.CustomCatalogFont = "1";
			}
			else { Settings.Default.CustomCatalogFont = "2"; }//目录字体
			if (this.radioButtonIndexingFont1.Checked)
			{
				Settings.Default.StrIsIndexingFont = "1";
			}
			else { Settings.Default.StrIsIndexingFont = "2"; }//索引字体
			// Same pattern, but with "0" as the fallback for the two vertical page-number
			// switches.
			if (this.radioButtonIsTypesetting1.Checked)
			{
				Settings.Default.IsTypesetting = "1";
			}
			else { Settings.Default.IsTypesetting = "0"; }//页码竖排
			if (this.radioButtonIsVerticalZpClass1.Checked)
			{
				Settings.Default.IsVerticalZpClass = "1";
			}
			else { Settings.Default.IsVerticalZpClass = "0"; }//养生堂页码竖排
			// The six era-suffix texts are saved verbatim in T and P pairs for A, B and C.
			Settings.Default.EraLastTextTA = this.textBoxEraLastTextTA.Text;
			Settings.Default.EraLastTextPA = this.textBoxEraLastTextPA.Text;
			Settings.Default.EraLastTextTB = this.textBoxEraLastTextTB.Text;
			Settings.Default.EraLastTextPB = this.textBoxEraLastTextPB.Text;
			Settings.Default.EraLastTextTC = this.textBoxEraLastTextTC.Text;
			Settings.Default.EraLastTextPC = this.textBoxEraLastTextPC.Text;//年号后兼带
			// Each era-code setting records only whether its button 1 is checked; false stands for
			// any other state of that group.
			Settings.Default.EraCodeTA = this.radioButtonEraCodeTA1.Checked;
			Settings.Default.EraCodePA = this.radioButtonEraCodePA1.Checked;
			Settings.Default.EraCodeTB = this.radioButtonEraCodeTB1.Checked;
			Settings.Default.EraCodePB = this.radioButtonEraCodePB1.Checked;
			Settings.Default.EraCodeTC = this.radioButtonEraCodeTC1.Checked;
			Settings.Default.EraCodePC = this.radioButtonEraCodePC1.Checked;
			// IsRight is the Checked flag of radioButtonTurnR, and EraStyle saves the combo box's
			// displayed Text, not its selected index.
			Settings.Default.IsRight = this.radioButtonTurnR.Checked;
			Settings.Default.EraStyle = this.comboBoxEraStyle.Text;
			Settings.Default.GenerationText = textBoxGenerationText.Text; //字辈高亮
			Settings.Default.StrBirthText = textBoxStrBirthText.Text; //生在地后注文
			Settings.Default.StrObiitText = textBoxStrObiitText.Text; //卒在地后注文
			// ColumnNumber is stored as the decimal from the numeric control without conversion.
			Settings.Default.ColumnNumber = numericUpDownColumnNumber.Value; //分栏数
			Settings.Default.StrLosstest = textBoxStrLosstest.Text; //分栏剔除模糊包含的姓名
			// Buttons 1 and 2 are tested; anything else gives "3".
			if (this.radioButtonColumnStyle1.Checked)
			{
				Settings.Default.ColumnStyle = "1";
			}
			else if (this.radioButtonColumnStyle2.Checked)
			{
				Settings.Default.ColumnStyle = "2";
			}
			else { Settings.Default.ColumnStyle = "3"; }//单页分栏
			// The fallback here is the middle code: 0 and 2 are tested explicitly, so with neither
			// checked TitleAPtintType becomes "1".
			if (this.radioButtonHeader0.Checked)
			{
				Settings.Default.TitleAPtintType = "0";
			}
			else if (this.radioButtonHeader2.Checked)
			{
				Settings.Default.TitleAPtintType = "2";
			}
			else { Settings.Default.TitleAPtintType = "1"; }//首页标题
			Settings.Default.ManTableHead = this.textBoxManTableHead.Text; //人物志表格头
			Settings.Default.StrSurname = this.textBoxStrSurname.Text; //姓氏列表
			Settings.Default.StrManPoint = this.textBoxManPoint.Text; //人物传记分界点
			// The five man-font buttons are stored as separate booleans, like the DefaultFont
			// flags above.
			Settings.Default.DefaultManFont1 = this.radioButtonManFont1.Checked; //人物标题体
			Settings.Default.DefaultManFont2 = this.radioButtonManFont2.Checked; //人物标题体
			Settings.Default.DefaultManFont3 = this.radioButtonManFont3.Checked; //人物标题体
			Settings.Default.DefaultManFont4 = this.radioButtonManFont4.Checked; //人物人名框
			Settings.Default.DefaultManFont5 = this.radioButtonManFont5.Checked; //人物人名框
			// This flag and IsManImgLeft below keep only the Checked state of one button from
			// their groups; false means any other choice.
			Settings.Default.IsManImgPrint = radioButtonManImgPrint1.Checked; //两端对齐
			Settings.Default.IsManBranchPrint = checkBoxManBranchPrint.Checked; //打印支派
			Settings.Default.ManImgWidth = maskedTextBoxManImgWidth.Text; //单排宽度
			Settings.Default.IsManImgLeft = radioButtonIsManImgLeft.Checked; //单行两端对齐
			Settings.Default.ManRowMargin = numericUpDownManRowMargin.Value; //人物行间隔
			Settings.Default.ManBoxMargin = numericUpDownManBoxMargin.Value; //人物框间隔
			Settings.Default.ManFontMargin = numericUpDownManFontMargin.Value; //人物人名框字号
			// Buttons 1 and 2 are tested; anything else, including no selection, stores "3".
			if (this.radioButtonIsManPoint1.Checked)
			{
				Settings.Default.IsManPoint = "1";
			}
			else if (this.radioButtonIsManPoint2.Checked)
			{
				Settings.Default.IsManPoint = "2";
			}
			else
			{
				Settings.Default.IsManPoint = "3";
			}
			// IsSysMsg is true only when radioButtonMsgYes is checked.
			Settings.Default.IsSysMsg = this.radioButtonMsgYes.Checked; //提示框确认
			// Save runs once after every assignment; a property set after this call would stay
			// only in memory until the next Save.
			Settings.Default.Save(); //保存

		}

	}
}
