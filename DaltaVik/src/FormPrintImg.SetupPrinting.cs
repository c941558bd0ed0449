/*
 * Turns the choices on a print-settings form into a configured print job for a family-record print
 * engine. SetupThePrinting fills a PrintDialog from saved printer settings and optionally shows
 * it. It reloads several data tables when page codes are printed and builds the document's
 * margins. It then packs the form's values, saved colours and fonts into positional arrays and
 * hands them, with the data tables, to a new MyPrinter stored in this.mp. Print runs
 * PrintView(true), then that setup, and sends the document to the printer only when setup returns
 * true; both buttons clear IsTranPrint before starting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using BriveNex;
using DaltaVik.Properties;
namespace DaltaVik
{
	public partial class FormPrintImg : Form
	{
		/// <summary>
		/// Returns true once this.mp holds a MyPrinter built from the current form state, and false
		/// when the dialog is cancelled or any step throws. Any exception, including int.Parse
		/// failing on a non-numeric margin or era box, lands in the single outer catch. That catch
		/// shows a message box instead of rethrowing, so callers only see the boolean result.
		/// </summary>
		private bool SetupThePrinting()
		{
			bool result;
			try
			{
				PrintDialog printDialog = new PrintDialog();
				printDialog.AllowCurrentPage = true;
				printDialog.AllowPrintToFile = true;
				printDialog.AllowSelection = true;
				printDialog.AllowSomePages = true;
				printDialog.PrintToFile = false;
				printDialog.ShowHelp = false;
				printDialog.ShowNetwork = false;
				// Printer settings saved by an earlier run (see the assignment further down)
				// preload the dialog, so the printer last chosen is offered again.
				if (Settings.Default.PrinterSetting != null)
				{
					printDialog.PrinterSettings = Settings.Default.PrinterSetting;
				}
				// The && short-circuits: when boolPrintView is false the dialog is never shown and
				// the preloaded or default printer settings are used unchanged. Only when it is
				// shown does a result other than OK end the method with false.
				if (this.boolPrintView && printDialog.ShowDialog() != DialogResult.OK)
				{
					result = false;
				}
				else
				{
					// When the message option is on, the shared message text is set before SleepT
					// starts on its own thread. The 500 ms sleep gives that thread time to start
					// before the data loading below blocks the UI thread. The thread is aborted
					// again on both the success and the error path.
					if (this.radioButtonMsgYes.Checked)
					{
						GlobalParams.Instance.FormGifMsgText = "正在组织打印数据。";
						this.thread = new Thread(new ThreadStart(this.SleepT));
						try
						{
							this.thread.Start();
							Thread.Sleep(500);
						}
						catch
						{
							Thread.Sleep(500);
							this.thread.Abort();
						}
					}
					// Page-code printing needs the class, record and document tables reloaded.
					// Each query keeps only rows whose EditId is below 32.
					if (this.checkBoxPageCodePrint.Checked)
					{
						// The class table is re-queried for just the classids already in dtCAll,
						// in PrintcShows order. It is then passed through GetCAll and re-sorted on
						// cShows. dtp is built from that narrowed list, so the narrowing must
						// happen first.
						this.dtCAll = DbEngine.GetList("select * from zp_class where EditId < 32 and classid in (" + DbEngine.GetFieldsLists("classid", "", this.dtCAll, false) + ") order by PrintcShows", 2).Tables[0];
						this.dtCAll = DbEngine.GetDataTable("", "", this.GetCAll(this.dtCAll), "cShows");
						this.dtp = DbEngine.GetList(string.Concat(new string[]
						{
							"select zp_zupuA.*,zp_class.PrintcShows as cShows,zp_familytype.cname as Familytype,zp_familytype.cShows as PcShows from ",
							"(( Zp_zupuA LEFT OUTER JOIN zp_class ON Zp_zupuA.zpClassID = zp_class.ClassId ) LEFT OUTER JOIN zp_familytype ON Zp_zupuA.familyID = zp_familytype.ClassId ) ",
							"where zp_zupuA.EditId < 32 and zp_zupuA.zpClassId in(",
							DbEngine.GetFieldsLists("classid", "", this.dtCAll, false),
							") order by zp_class.PrintcShows,zp_zupuA.printId"
						}), 2).Tables[0];
						// Documents are taken from every document class whose WebId equals the
						// current class id, ordered by cShows.
						string cmdText = "Select * from zp_doc Where zp_Doc.EditId < 32 and  zp_Doc.DocClassId in (select classid from zp_docclass where zp_docclass.EditId < 32 and zp_docclass.WebId =" + GlobalParams.Instance.ZpCurrClassId + ") order by Zp_Doc.cShows";
						this.dtdoc = DbEngine.GetList(cmdText, 2, true).Tables[0];
					}
					// Defaults for a transfer print (IsTranPrint true): IsXML flag "0" and the era
					// count taken straight from the numeric up-down.
					string text = "0";
					string text2 = this.numericUpDownTreeEraNumber.Value.ToString();
					int num = 0;
					if (!this.IsTranPrint)
					{
						// Finds the dtpmo row for the selected print mode. This line dereferences
						// SelectedValue without a null check, unlike array[10] further down; an
						// exception here goes to the outer catch.
						DataTable dataTable = DbEngine.GetDataTable("classid=" + this.comboBoxPrintCoreMode.SelectedValue.ToString(), "", this.dtpmo, "");
						if (dataTable.Rows.Count > 0)
						{
							// A positive numeric BoxNumber overrides the era count. For example,
							// BoxNumber "6" gives num 6, so text2 becomes "6". A blank or
							// non-numeric value gives 0, and the up-down value is used. When no
							// row matches, num stays 0 and text stays "0".
							num = ((!string.IsNullOrEmpty(dataTable.Rows[0]["BoxNumber"].ToString()) && PageValidate.IsNumber(dataTable.Rows[0]["BoxNumber"].ToString())) ? int.Parse(dataTable.Rows[0]["BoxNumber"].ToString()) : 0);
							text = dataTable.Rows[0]["IsXML"].ToString();
						}
						text2 = ((num > 0) ? num.ToString() : this.numericUpDownTreeEraNumber.Value.ToString());
					}
					string text3 = this.TextBoxGeneal.Text;
					// The document name is the typed TextBoxGeneal text when present. Otherwise it
					// is the cName of the current class looked up in dtCAll.
					text3 = ((!string.IsNullOrEmpty(this.TextBoxGeneal.Text)) ? this.TextBoxGeneal.Text : DbEngine.GetFieldName("cName", "classId=" + GlobalParams.Instance.ZpCurrClassId, this.dtCAll));
					// An empty era selection counts as 0. A selected item that is not an integer
					// makes int.Parse throw into the outer catch.
					int num2 = (this.comboBoxEranumberA.SelectedItem == null) ? 0 : int.Parse(this.comboBoxEranumberA.SelectedItem.ToString());
					int num3 = (this.comboBoxEranumberB.SelectedItem == null) ? 0 : int.Parse(this.comboBoxEranumberB.SelectedItem.ToString());
					int num4 = (this.comboBoxEranumberC.SelectedItem == null) ? 0 : int.Parse(this.comboBoxEranumberC.SelectedItem.ToString());
					this.MyPrintDocument.DocumentName = text3;
					this.MyPrintDocument.PrinterSettings = printDialog.PrinterSettings;
					// Mono's preview keeps drawing into the controller an earlier preview left on the
					// document (its new preview then stays empty), so each run starts without one.
					this.MyPrintDocument.PrintController = null;
					// Storing the chosen printer settings here is what the earlier preload reads
					// on the next call.
					Settings.Default.PrinterSetting = printDialog.PrinterSettings;
					this.MyPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
					// Each margin box is parsed, multiplied by 3.9 and truncated, because Margins
					// takes hundredths of an inch. For example, 10 becomes (int)39.0 = 39, and 7
					// becomes (int)27.3 = 27. A blank or non-numeric box throws into the outer
					// catch.
					this.MyPrintDocument.DefaultPageSettings.Margins = new Margins((int)((double)int.Parse(this.maskedTextBoxLeft.Text) * 3.9), (int)((double)int.Parse(this.maskedTextBoxRight.Text) * 3.9), (int)((double)int.Parse(this.maskedTextBoxTop.Text) * 3.9), (int)((double)int.Parse(this.maskedTextBoxBottom.Text) * 3.9));
					this.PropertiesSave();
					// MyPrinter reads this array by position, so every index is part of that
					// contract and entries must not be reordered or removed. Most flags are "1" or
					// "0". Multi-way radio groups become small codes, and several slots hold fixed
					// values.
					string[] array = new string[161];
					// The start page falls back to "1" when the box is empty or not numeric, for
					// example "" or "a3" both give "1".
					array[0] = (((!string.IsNullOrEmpty(this.TextBoxPage.Text) && PageValidate.IsNumber(this.TextBoxPage.Text)) ? this.TextBoxPage.Text : "1"));
					// An empty header title is sent when the first header option is chosen. The
					// same choice is coded again at index 20.
					array[1] = (this.radioButtonHeader0.Checked ? "" : text3);
					array[2] = this.TextBoxHeaderA.Text;
					array[3] = this.TextBoxHeaderB.Text;
					array[4] = this.textBoxVolume.Text;
					array[5] = this.TextBoxBranch.Text;
					// Three-way radio group: Point2 gives "1", Point3 gives "2", and anything else
					// gives "0". Later groups follow the same pattern with their own codes.
					array[6] = (this.radioButtonPoint2.Checked ? "1" : (this.radioButtonPoint3.Checked ? "2" : "0"));
					array[7] = this.TextBoxEraA.Text;
					array[8] = this.TextBoxEraB.Text;
					array[9] = this.TextBoxEraC.Text;
					// A missing print-mode selection is sent as "0".
					array[10] = ((this.comboBoxPrintCoreMode.SelectedValue != null) ? this.comboBoxPrintCoreMode.SelectedValue.ToString() : "0");
					array[11] = text2;
					array[12] = (this.checkBoxPageCodePrint.Checked ? "1" : "0");
					array[13] = (this.checkBoxModeMemo.Checked ? "1" : "0");
					array[14] = (this.checkBoxModeAlias.Checked ? "1" : "0");
					array[15] = (this.checkBoxModeWife.Checked ? "1" : "0");
					array[16] = this.textBoxStrEraA.Text;
					// Title option E1 gives "1", E2 gives "2", and neither gives "3".
					array[17] = (this.radioButtonPrintTitleE1.Checked ? "1" : (this.radioButtonPrintTitleE2.Checked ? "2" : "3"));
					array[18] = (this.checkBoxPrintZpClass.Checked ? "1" : "0");
					array[19] = GlobalParams.Instance.PrintNumber.ToString();
					// Header option 0 gives "0", option 2 gives "2", and otherwise "1".
					array[20] = (this.radioButtonHeader0.Checked ? "0" : (this.radioButtonHeader2.Checked ? "2" : "1"));
					array[21] = this.numericUpDownPrintBleeds.Value.ToString();
					array[22] = (this.radioButtonIsDifferent0.Checked ? "0" : "1");
					array[23] = this.StrAllClassId;
					array[24] = Settings.Default.DocPageBoxMargin;
					array[25] = (this.checkBoxDaughterPrint.Checked ? "1" : "0");
					array[26] = (this.checkBoxDaughterPrintZp.Checked ? "1" : "0");
					array[27] = (this.checkBoxIsNoPrintZJ.Checked ? "1" : "0");
					array[28] = (this.checkBoxGenerationZp.Checked ? "1" : "0");
					array[29] = (this.checkBoxObiitZp.Checked ? "1" : "0");
					array[30] = (this.checkBoxIsThisPagePrint.Checked ? "1" : "0");
					array[31] = this.numericUpDownRowMarginT.Value.ToString();
					array[32] = (this.radioButtonIsVerticalZpClass1.Checked ? "0" : "1");
					array[33] = Settings.Default.DocColumnNumber.ToString();
					array[34] = this.textBoxStrSurname.Text;
					array[35] = this.textBoxManPoint.Text;
					array[36] = (this.radioButtonIsManPoint3.Checked ? "3" : (this.radioButtonIsManPoint2.Checked ? "2" : "1"));
					array[37] = (this.checkBoxManBranchPrint.Checked ? "1" : "0");
					array[38] = (this.checkBoxSortPrintId.Checked ? "1" : "0");
					array[39] = (this.checkBoxNumber.Checked ? "1" : "0");
					array[40] = (this.radioButtonPageCentre.Checked ? "1" : "0");
					array[41] = this.TextBoxPageA.Text;
					array[42] = this.TextBoxPageB.Text;
					array[43] = this.maskedTextBoxlineWidth.Value.ToString();
					array[44] = this.maskedTextBoxImgW.Text;
					array[45] = (this.checkBoxPageNoprint.Checked ? "1" : "0");
					array[46] = (this.radioButtonIsImgInlay3.Checked ? "3" : (this.radioButtonIsImgInlay2.Checked ? "2" : (this.radioButtonIsImgInlay1.Checked ? "1" : "0")));
					array[47] = (this.radioButtonBasemap.Checked ? "1" : "0");
					array[48] = Settings.Default.BasemapR;
					// Uses the same ×3.9 truncating conversion as the margins. For example, a
					// width of 20 is sent as "78".
					array[49] = Convert.ToString((int)((double)int.Parse(this.maskedTextBoxA3MidlWidth.Text) * 3.9));
					array[50] = ((this.comboBoxPrintFrame.SelectedValue != null) ? this.comboBoxPrintFrame.SelectedValue.ToString() : "0");
					array[51] = (this.radioButtonImgPrint.Checked ? "1" : "0");
					array[52] = (this.checkBoxBirth.Checked ? "1" : "0");
					array[53] = (this.checkBoxObiit.Checked ? "1" : "0");
					array[54] = (this.checkBoxAliasName.Checked ? "1" : "0");
					array[55] = Settings.Default.BasemapL;
					array[56] = (this.radioButtonIsManImgLeft.Checked ? "1" : "0");
					array[57] = (this.radioButtonBr1.Checked ? "1" : (this.radioButtonBr3.Checked ? "2" : "0"));
					array[58] = (this.radioButtonWifeBr1.Checked ? "1" : (this.radioButtonWifeBr3.Checked ? "2" : "0"));
					array[59] = (this.radioButtonChildBr1.Checked ? "1" : (this.radioButtonChildBr3.Checked ? "2" : "0"));
					array[60] = (this.checkBoxChildren.Checked ? "1" : "0");
					// Also converted with ×3.9. For example, 5 gives (int)19.5, sent as "19".
					array[61] = Convert.ToString((int)((double)int.Parse(this.maskedTextBoxInto.Text) * 3.9));
					array[62] = "1";
					array[63] = (this.radioButtonFatherPrint1.Checked ? "1" : (this.radioButtonFatherPrint2.Checked ? "2" : (this.radioButtonFatherPrint3.Checked ? "3" : (this.radioButtonFatherPrint4.Checked ? "4" : "0"))));
					array[64] = (this.checkBoxChina.Checked ? "1" : "0");
					array[65] = (this.radioButtonTurnR.Checked ? "1" : "0");
					array[66] = (this.checkBoxIsNameAndAlias.Checked ? "1" : "0");
					array[67] = ((!string.IsNullOrEmpty(this.TextBoxChinaPage.Text) && PageValidate.IsNumber(this.TextBoxChinaPage.Text)) ? this.TextBoxChinaPage.Text : "1");
					// The three era selections parsed earlier, with 0 standing for no selection.
					array[68] = num2.ToString();
					array[69] = num3.ToString();
					array[70] = num4.ToString();
					array[71] = this.maskedTextBoxBindWidth.Text;
					array[72] = (this.checkBoxModeWifeB.Checked ? "1" : "0");
					array[73] = this.textBoxStrEraB.Text;
					array[74] = this.textBoxStrEraC.Text;
					array[75] = this.textBoxPointChildNumber.Text;
					array[76] = this.textBoxPointText.Text;
					array[77] = this.textBoxPointWife.Text;
					array[78] = this.textBoxPointChild.Text;
					array[79] = (this.checkBoxAddNullPage.Checked ? "1" : "0");
					array[80] = this.maskedTextBoxBoxLineWidth.Value.ToString();
					array[81] = (this.checkBoxGeneration.Checked ? "1" : "0");
					// The IsXML value from the print-mode row, or "0" when the lookup was skipped
					// or found nothing.
					array[82] = text;
					array[83] = string.Empty;
					array[84] = (this.radioButtonManImgPrint1.Checked ? "1" : "0");
					array[85] = this.maskedTextBoxManImgWidth.Text;
					array[86] = (this.checkBoxWatermark.Checked ? "1" : "0");
					array[87] = this.textBoxWatermark.Text;
					array[88] = (this.checkBoxImgAddSpace.Checked ? "1" : "0");
					array[89] = (this.checkBoxFamilyType.Checked ? "1" : "0");
					array[90] = (this.checkBoxTwoAlian.Checked ? "1" : "0");
					array[91] = this.numericUpDownRowMargin.Value.ToString();
					array[92] = this.LineBoxFontMargin.Value.ToString();
					array[93] = (this.radioButtonJSFont1.Checked ? "1" : (this.radioButtonJSFont2.Checked ? "2" : "0"));
					array[94] = this.numericUpDownBoxMargin.Value.ToString();
					array[95] = this.textBoxStrLineMemo1.Text;
					array[96] = this.textBoxStrLineMemo2.Text;
					array[97] = this.textBoxStrLineMemo3.Text;
					array[98] = this.textBoxCatalogTitle.Text;
					array[99] = this.textBoxCatalogConnectionTitle.Text;
					array[100] = (this.checkBoxIsIndexNumber.Checked ? "1" : "0");
					array[101] = (this.checkBoxIsCatalog2Title.Checked ? "1" : "0");
					array[102] = (this.checkBoxIsCatalogTitle.Checked ? "1" : "0");
					array[103] = (this.checkBoxCatalogRetraction.Checked ? "1" : "0");
					array[104] = (this.checkBoxCatalogConnection.Checked ? "1" : "0");
					array[105] = (this.radioButtonIndexPagecode1.Checked ? "1" : (this.radioButtonIndexPagecode2.Checked ? "2" : (this.radioButtonIndexPagecode3.Checked ? "3" : "0")));
					array[106] = this.textBoxCatalogGenera.Text;
					array[107] = this.textBoxCatalogPedigree.Text;
					array[108] = this.textBoxIndexTitle.Text;
					array[109] = Settings.Default.CatalogPageNumber;
					array[110] = Settings.Default.IndexPageNumber;
					// Tells the printer whether this is a transfer print. Both buttons here set
					// IsTranPrint to false before starting.
					array[111] = (this.IsTranPrint ? "1" : "0");
					array[112] = (this.radioButtonCatalogNO1.Checked ? "1" : (this.radioButtonCatalogNO2.Checked ? "2" : (this.radioButtonCatalogNO3.Checked ? "3" : "0")));
					array[113] = (this.checkBoxIsPrintPedigree.Checked ? "1" : "0");
					array[114] = this.numericUpDownManBoxMargin.Value.ToString();
					array[115] = this.numericUpDownManRowMargin.Value.ToString();
					array[116] = this.numericUpDownManFontMargin.Value.ToString();
					array[117] = "0";
					array[118] = "0";
					array[119] = (this.checkBoxIsManADDzj.Checked ? "1" : "0");
					array[120] = this.textBoxChildText.Text;
					array[121] = "0";
					array[122] = this.textBoxWifeTypePoint.Text;
					array[123] = (this.checkBoxIsAutoMemo.Checked ? "1" : "0");
					array[124] = (this.checkBoxLineIsDrawEllipse.Checked ? "1" : "0");
					array[125] = this.numericUpDownNameTopLine.Value.ToString();
					array[126] = this.numericUpDownCatalogRetractionWidth.Value.ToString();
					array[127] = "0";
					array[128] = this.numericUpDownLatticeLineWidth.Value.ToString();
					array[129] = this.numericUpDownTopLineWidth.Value.ToString();
					array[130] = this.textBoxStrSingleChildren.Text;
					array[131] = this.textBoxEraLastTextTA.Text;
					array[132] = this.textBoxEraLastTextPA.Text;
					array[133] = this.textBoxEraLastTextTB.Text;
					array[134] = this.textBoxEraLastTextPB.Text;
					array[135] = this.textBoxEraLastTextTC.Text;
					array[136] = this.textBoxEraLastTextPC.Text;
					array[137] = (this.radioButtonEraCodeTA1.Checked ? "1" : "0");
					array[138] = (this.radioButtonEraCodePA1.Checked ? "1" : "0");
					array[139] = (this.radioButtonEraCodeTB1.Checked ? "1" : "0");
					array[140] = (this.radioButtonEraCodePB1.Checked ? "1" : "0");
					array[141] = (this.radioButtonEraCodeTC1.Checked ? "1" : "0");
					array[142] = (this.radioButtonEraCodePC1.Checked ? "1" : "0");
					array[143] = this.textBoxManTableHead.Text;
					array[144] = this.textBoxGenerationText.Text;
					// The era-style code is chosen from comboBoxEraStyleZp first, then from
					// comboBoxEraStyle. Its three labels give "12", "11" and "13", and the other
					// box's three labels give "1", "2" and "3". Anything else gives "4". For
					// example, if the first box matches none of its labels and the second shows
					// its third label, the result is "3".
					array[145] = ((this.comboBoxEraStyleZp.Text == "世代与名字并排") ? "12" : ((this.comboBoxEraStyleZp.Text == "名字前世代") ? "11" : ((this.comboBoxEraStyleZp.Text == "名字后世代") ? "13" : ((this.comboBoxEraStyle.Text == "单行反白") ? "1" : ((this.comboBoxEraStyle.Text == "单行圆角反白") ? "2" : ((this.comboBoxEraStyle.Text == "多重世序") ? "3" : "4"))))));
					array[146] = this.numericUpDownColumnNumber.Value.ToString();
					// Column style 1 gives "1", style 3 gives "3", and otherwise "2".
					array[147] = (this.radioButtonColumnStyle1.Checked ? "1" : (this.radioButtonColumnStyle3.Checked ? "3" : "2"));
					array[148] = (this.checkBoxIsFatherAll.Checked ? "1" : "0");
					array[149] = (this.radioButtonMultiWife1.Checked ? "1" : (this.radioButtonMultiWife2.Checked ? "2" : "3"));
					array[150] = this.textBoxStrBirthText.Text;
					array[151] = this.textBoxStrObiitText.Text;
					array[152] = (this.checkBoxIsAutoMemoZP.Checked ? "1" : "0");
					array[153] = this.numericUpDownBirthNumber.Value.ToString();
					array[154] = (this.checkBoxOrder.Checked ? "1" : "0");
					array[155] = (this.checkBoxIsEditFather.Checked ? "1" : "0");
					array[156] = (this.checkBoxIsBirthanddeath.Checked ? "1" : "0");
					array[157] = this.textBoxStrLosstest.Text;
					array[158] = (this.checkBoxIsSysFontJtoS.Checked ? "1" : "0");
					array[159] = this.maskedTextBoxPrintFW.Text;
					array[160] = this.maskedTextBoxPrintNW.Text;
					// Saved colours are passed by position in this fixed order. Adding or moving
					// an entry shifts every later colour seen by MyPrinter.
					Color[] array2 = new Color[]
					{
						Settings.Default.labelColor0,
						Settings.Default.labelColor1,
						Settings.Default.labelColor2,
						Settings.Default.labelColor3,
						Settings.Default.labelColor4,
						Settings.Default.labelColor5,
						Settings.Default.labelColor6,
						Settings.Default.labelColor7,
						Settings.Default.labelColor8,
						Settings.Default.labelColor9,
						Settings.Default.labelColor10,
						Settings.Default.labelColor11,
						Settings.Default.labelColor12,
						Settings.Default.labelColor13,
						Settings.Default.labelColor14,
						Settings.Default.labelColor15,
						Settings.Default.labelColor16,
						Settings.Default.labelColor17,
						Settings.Default.labelColor18,
						Settings.Default.labelColor19,
						Settings.Default.labelColor21,
						Settings.Default.labelColor22,
						Settings.Default.CatalogColor0,
						Settings.Default.CatalogColor1,
						Settings.Default.labelLineColor0,
						Settings.Default.labelLineColor1,
						Settings.Default.labelLineColor2,
						Settings.Default.labelLineColor3,
						Settings.Default.IndexingColor,
						Settings.Default.labelLineColor4,
						Settings.Default.labelLineColor5,
						Settings.Default.CatalogColor2,
						Settings.Default.CorolManFont1,
						Settings.Default.CorolManFont2,
						Settings.Default.CorolManFont3,
						Settings.Default.CorolManFont4,
						Settings.Default.CorolManFont5
					};
					// Per-font switches, passed by position; this array and the font array below
					// have 31 entries each. Most switches send "1" when checked. The
					// custom-catalog and man-font entries are inverted and send "0" when their
					// first radio button is checked.
					string[] array3 = new string[]
					{
						(this.radioButtonFont20.Checked ? "1" : "0"),
						(this.radioButtonFont21.Checked ? "1" : "0"),
						(this.radioButtonFont22.Checked ? "1" : "0"),
						(this.radioButtonFont23.Checked ? "1" : "0"),
						(this.radioButtonFont24.Checked ? "1" : "0"),
						(this.radioButtonFont25.Checked ? "1" : "0"),
						(this.radioButtonFont26.Checked ? "1" : "0"),
						(this.radioButtonFont27.Checked ? "1" : "0"),
						(this.radioButtonFont28.Checked ? "1" : "0"),
						(this.radioButtonFont29.Checked ? "1" : "0"),
						(this.radioButtonFont30.Checked ? "1" : "0"),
						(this.radioButtonFont31.Checked ? "1" : "0"),
						(this.radioButtonFont32.Checked ? "1" : "0"),
						(this.radioButtonFont33.Checked ? "1" : "0"),
						(this.radioButtonFont34.Checked ? "1" : "0"),
						(this.radioButtonFont35.Checked ? "1" : "0"),
						(this.radioButtonFont36.Checked ? "1" : "0"),
						(this.radioButtonFont37.Checked ? "1" : "0"),
						(this.radioButtonFont38.Checked ? "1" : "0"),
						(this.radioButtonFont39.Checked ? "1" : "0"),
						(this.radioButtonCustomCatalogTitleFont1.Checked ? "0" : "1"),
						(this.radioButtonCustomCatalogFont1.Checked ? "0" : "1"),
						(this.radioButtonFont42.Checked ? "1" : "0"),
						(this.radioButtonFont44.Checked ? "1" : "0"),
						(this.radioButtonIndexingFont2.Checked ? "1" : "0"),
						(this.radioButtonCustomCatalog2TitleFont1.Checked ? "0" : "1"),
						(this.radioButtonManFont1.Checked ? "0" : "1"),
						(this.radioButtonManFont2.Checked ? "0" : "1"),
						(this.radioButtonManFont3.Checked ? "0" : "1"),
						(this.radioButtonManFont4.Checked ? "0" : "1"),
						(this.radioButtonManFont5.Checked ? "0" : "1")
					};
					// Saved fonts are passed by position in this fixed order.
					Font[] array4 = new Font[]
					{
						Settings.Default.TitleFontA,
						Settings.Default.TitleFontB,
						Settings.Default.TitleFontC,
						Settings.Default.TitleFontD,
						Settings.Default.TitleFontE,
						Settings.Default.EraFont,
						Settings.Default.PageFont,
						Settings.Default.PageCodeFont,
						Settings.Default.ClassDocFont,
						Settings.Default.ClassDocTitleFont,
						Settings.Default.TheFont,
						Settings.Default.NameFont,
						Settings.Default.FatherFont,
						Settings.Default.WifeFont,
						Settings.Default.ChilFont,
						Settings.Default.MemoFont,
						Settings.Default.ImgNameFont,
						Settings.Default.ImgMemoFont,
						Settings.Default.ImgEraFont,
						Settings.Default.BirthFont,
						Settings.Default.CatalogTitleFont,
						Settings.Default.CatalogFont,
						Settings.Default.PageCodeZpFont,
						Settings.Default.GenerationFont,
						Settings.Default.IndexingFont,
						Settings.Default.Catalog2TitleFont,
						Settings.Default.ManFont1,
						Settings.Default.ManFont2,
						Settings.Default.ManFont3,
						Settings.Default.ManFont4,
						Settings.Default.ManFont5
					};
					// When sorting by print id is ticked, dtZ is replaced by a copy ordered on
					// cShows then printId before it reaches MyPrinter.
					if (this.checkBoxSortPrintId.Checked)
					{
						this.dtZ = DbEngine.Instance.GetDataTableDt("", "", this.dtZ, "cShows,printId", 0);
					}
					// Every data table and the four parameter arrays are handed over here. The
					// resulting printer is kept in this.mp, and the method only reports true after
					// this step succeeds.
					this.mp = new MyPrinter(this.MyPrintDocument, this.dtpf, this.dtpmo, this.dtZ, this.dtp, this.dtCAll, this.dtW, this.dtEra, this.dtImg, this.dtdocclass, this.dtdoccss, this.dtdoc, this.dtdocpart, this.dtgroup, this.dtMan, array, array3, array4, array2);
					if (this.radioButtonMsgYes.Checked)
					{
						// Waits half a second before aborting the message thread, as on the error
						// path below.
						Thread.Sleep(500);
						this.thread.Abort();
					}
					result = true;
				}
			}
			catch (Exception ex)
			{
				// The error path also stops the message thread when that option is on, before
				// showing the load-error message.
				if (this.radioButtonMsgYes.Checked)
				{
					Thread.Sleep(500);
					this.thread.Abort();
				}
				MessageBox.Show("打印模板加载错误C，" + ex.Message.ToString().Trim() + "\n请进入“数据维护——参数更新”或请联网工作或与管理员联系！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				result = false;
			}
			return result;
		}
		private void buttonPrint_Click(object sender, EventArgs e)
		{
			// The No button is the default, so pressing Enter cancels. Any answer other than No
			// starts printing.
			if (MessageBox.Show("打印视数据量，可能需要几分钟或更长时间，\n是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.No)
			{
				// Clears the transfer flag so that setup uses the selected print mode's BoxNumber
				// and IsXML values.
				this.IsTranPrint = false;
				this.Print();
			}
		}
		/// <summary>
		/// Runs PrintView(true) before setup. Printing happens only if SetupThePrinting returns
		/// true; errors raised while printing are shown in a message box instead of propagating.
		/// </summary>
		private void Print()
		{
			this.PrintView(true);
			try
			{
				if (this.SetupThePrinting())
				{
					// The page-code previews leave their preview controller on the document under
					// Mono, so the printer's controller is set again before printing.
					this.MyPrintDocument.PrintController = new PrintControllerWithStatusDialog(new StandardPrintController());
					// Print raises the document's page events, which draw the pages. The
					// status-dialog controller shows progress around the standard controller.
					this.MyPrintDocument.Print();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印错误！可能页面大小参数设置过大。\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		/// <summary>
		/// Clears the transfer flag and calls PrintView(false) instead of printing.
		/// </summary>
		private void buttonPrintView_Click(object sender, EventArgs e)
		{
			this.IsTranPrint = false;
			this.PrintView(false);
		}
	}
}
