/*
 * Fills the print-settings form from the saved application settings in
 * Properties.Settings.Default. PropertiesLoad is the only member here: it reads each setting and
 * writes it into a control, in a fixed order, inside a single try block. The values are label fore
 * colours, text box strings, numeric values, and check box and radio button states. Boolean
 * settings drive pairs of radio buttons set to the value and its negation. Numbered settings are
 * compared as strings to pick one button of a group, with a fallback button for anything
 * unmatched. An exception stops the load where it happens and shows a message box instead of
 * propagating.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using DbHelper;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// 打印图片
    /// </summary>
    public partial class FormPrintImg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies settings into controls only; nothing is written back to the settings and nothing
        /// is returned. Every assignment runs in order inside one try block. The first setting or
        /// control that throws therefore ends the load early, and every later control keeps
        /// whatever value it had before the call.
        /// </summary>
        private void PropertiesLoad()
        {
            // Used only by the catch below, to hold the text shown to the user.
            string msg;
            // One try wraps the whole load rather than each control. A single bad setting, such as
            // a null value reached by ToString or a number a control refuses, skips every
            // assignment after it.
            try
            {
                // Saved colours are shown through each label's ForeColor, one label per colour
                // setting. In this block the index in the label name matches the index in the
                // setting name.
                labelColor0.ForeColor = Properties.Settings.Default.labelColor0;
                labelColor1.ForeColor = Properties.Settings.Default.labelColor1;
                labelColor2.ForeColor = Properties.Settings.Default.labelColor2;
                labelColor3.ForeColor = Properties.Settings.Default.labelColor3;
                labelColor4.ForeColor = Properties.Settings.Default.labelColor4;
                labelColor5.ForeColor = Properties.Settings.Default.labelColor5;
                labelColor6.ForeColor = Properties.Settings.Default.labelColor6;
                labelColor7.ForeColor = Properties.Settings.Default.labelColor7;
                labelColor8.ForeColor = Properties.Settings.Default.labelColor8;
                labelColor9.ForeColor = Properties.Settings.Default.labelColor9;

                labelColor10.ForeColor = Properties.Settings.Default.labelColor10;
                labelColor11.ForeColor = Properties.Settings.Default.labelColor11;
                labelColor12.ForeColor = Properties.Settings.Default.labelColor12;
                labelColor13.ForeColor = Properties.Settings.Default.labelColor13;
                labelColor14.ForeColor = Properties.Settings.Default.labelColor14;
                labelColor15.ForeColor = Properties.Settings.Default.labelColor15;
                labelColor16.ForeColor = Properties.Settings.Default.labelColor16;
                labelColor17.ForeColor = Properties.Settings.Default.labelColor17;
                labelColor18.ForeColor = Properties.Settings.Default.labelColor18;
                labelColor19.ForeColor = Properties.Settings.Default.labelColor19;

                // labelColor21 and labelColor22 take the settings of the same index. The line
                // colours follow, mapped by index to labelLineColor0 to 5.
                labelColor21.ForeColor = Properties.Settings.Default.labelColor21;
                labelColor22.ForeColor = Properties.Settings.Default.labelColor22;
                labelLineColor0.ForeColor = Properties.Settings.Default.labelLineColor0;
                labelLineColor1.ForeColor = Properties.Settings.Default.labelLineColor1;
                labelLineColor2.ForeColor = Properties.Settings.Default.labelLineColor2;
                labelLineColor3.ForeColor = Properties.Settings.Default.labelLineColor3;
                labelLineColor4.ForeColor = Properties.Settings.Default.labelLineColor4;
                labelLineColor5.ForeColor = Properties.Settings.Default.labelLineColor5;
                // Catalog and indexing colours go to labels whose names add a "label" prefix to
                // the setting name.
                labelCatalogColor0.ForeColor = Properties.Settings.Default.CatalogColor0;
                labelCatalogColor1.ForeColor = Properties.Settings.Default.CatalogColor1;
                labelCatalogColor2.ForeColor = Properties.Settings.Default.CatalogColor2;
                labelIndexingColor.ForeColor = Properties.Settings.Default.IndexingColor;
                // Font settings are shown as text via ToString, so each box holds the string form
                // of the setting. A null setting throws NullReferenceException here and aborts the
                // rest of the load. textBoxFont0 to 4 map to TitleFontA to E. From textBoxFont5
                // on, the setting names no longer follow the box index.
                textBoxFont0.Text = Properties.Settings.Default.TitleFontA.ToString();
                textBoxFont1.Text = Properties.Settings.Default.TitleFontB.ToString();
                textBoxFont2.Text = Properties.Settings.Default.TitleFontC.ToString();
                textBoxFont3.Text = Properties.Settings.Default.TitleFontD.ToString();
                textBoxFont4.Text = Properties.Settings.Default.TitleFontE.ToString();
                textBoxFont5.Text = Properties.Settings.Default.EraFont.ToString();
                textBoxFont6.Text = Properties.Settings.Default.PageFont.ToString();
                textBoxFont7.Text = Properties.Settings.Default.PageCodeFont.ToString();
                textBoxFont8.Text = Properties.Settings.Default.ClassDocFont.ToString();
                textBoxFont9.Text = Properties.Settings.Default.ClassDocTitleFont.ToString();
                textBoxFont10.Text = Properties.Settings.Default.TheFont.ToString();
                textBoxFont11.Text = Properties.Settings.Default.NameFont.ToString();
                textBoxFont12.Text = Properties.Settings.Default.FatherFont.ToString();
                textBoxFont13.Text = Properties.Settings.Default.WifeFont.ToString();
                textBoxFont14.Text = Properties.Settings.Default.ChilFont.ToString();
                textBoxFont15.Text = Properties.Settings.Default.MemoFont.ToString();
                textBoxFont16.Text = Properties.Settings.Default.ImgNameFont.ToString();
                textBoxFont17.Text = Properties.Settings.Default.ImgMemoFont.ToString();
                textBoxFont18.Text = Properties.Settings.Default.ImgEraFont.ToString();
                textBoxFont19.Text = Properties.Settings.Default.BirthFont.ToString();
                textBoxFont21.Text = Properties.Settings.Default.PageCodeZpFont.ToString();
                textBoxFont22.Text = Properties.Settings.Default.GenerationFont.ToString();
                // Prefix and suffix settings go to TextBoxPageA and TextBoxPageB. Because of the
                // ToString call, a null saved value throws rather than leaving the box empty.
                TextBoxPageA.Text = Properties.Settings.Default.SettingPrefix.ToString();
                TextBoxPageB.Text = Properties.Settings.Default.SettingSuffix.ToString();
                // PointChildNumber and ChildText are both copied first. Only PointChildNumber gets
                // the whitespace check that follows; ChildText keeps its text as loaded.
                textBoxPointChildNumber.Text = Properties.Settings.Default.PointChildNumber.ToString();
                textBoxChildText.Text = Properties.Settings.Default.ChildText.ToString();
                // Collapses a value made only of whitespace to a single space. Trim leaves an
                // empty string, so IsNullOrEmpty is true, and the Length test limits the change to
                // values longer than one character. For example, three spaces become one space,
                // while a single space, an empty string or " x " stay as loaded. The same check
                // follows each of the next five text boxes.
                if (string.IsNullOrEmpty(textBoxPointChildNumber.Text.Trim()) && textBoxPointChildNumber.Text.Length > 1)
                {
                    textBoxPointChildNumber.Text = " ";
                }
                // Each check reads the box's own Text, so it has to come right after that box is
                // filled; moving it above the assignment would test the previous contents.
                textBoxWifeTypePoint.Text = Properties.Settings.Default.WifeTypePoint.ToString();
                if (string.IsNullOrEmpty(textBoxWifeTypePoint.Text.Trim()) && textBoxWifeTypePoint.Text.Length > 1)
                {
                    textBoxWifeTypePoint.Text = " ";
                }


                // Same collapse rule for PointText: e.g. a stored value of two spaces is shown as
                // one space.
                textBoxPointText.Text = Properties.Settings.Default.PointText.ToString();
                if (string.IsNullOrEmpty(textBoxPointText.Text.Trim()) && textBoxPointText.Text.Length > 1)
                {
                    textBoxPointText.Text = " ";
                }

                textBoxPointWife.Text = Properties.Settings.Default.PointWife.ToString();
                if (string.IsNullOrEmpty(textBoxPointWife.Text.Trim()) && textBoxPointWife.Text.Length > 1)
                {
                    textBoxPointWife.Text = " ";
                }

                textBoxPointChild.Text = Properties.Settings.Default.PointChild.ToString();
                if (string.IsNullOrEmpty(textBoxPointChild.Text.Trim()) && textBoxPointChild.Text.Length > 1)
                {
                    textBoxPointChild.Text = " ";
                }

                // StrSingleChildren is the last box with the whitespace check. TextBoxGeneal,
                // TextBoxBranch and the header boxes below are copied without it.
                textBoxStrSingleChildren.Text = Properties.Settings.Default.StrSingleChildren.ToString();
                if (string.IsNullOrEmpty(textBoxStrSingleChildren.Text.Trim()) && textBoxStrSingleChildren.Text.Length > 1)
                {
                    textBoxStrSingleChildren.Text = " ";
                }

                // TitleTextB, TitleTextC and TitleTextD land in TextBoxHeaderA, TextBoxHeaderB and
                // textBoxVolume. The letters in the setting names are shifted by one from the box
                // names.
                TextBoxGeneal.Text = Properties.Settings.Default.TextBoxGeneal.ToString();
                TextBoxBranch.Text = Properties.Settings.Default.TextBoxBranch.ToString();
                TextBoxHeaderA.Text = Properties.Settings.Default.TitleTextB.ToString();
                TextBoxHeaderB.Text = Properties.Settings.Default.TitleTextC.ToString();
                textBoxVolume.Text = Properties.Settings.Default.TitleTextD.ToString();


                // Here the setting is assigned to Value without ToString, so it must already have
                // a type Value accepts. If the control rejects the number, the exception lands in
                // the catch and the rest of the form stays unloaded.
                maskedTextBoxlineWidth.Value = Properties.Settings.Default.LineWidth;
                // Page margins and widths go in through Text as strings. The Value-based controls
                // nearby (lineWidth, BoxLineWidth, FontMargin) take the raw setting instead.
                maskedTextBoxTop.Text = Properties.Settings.Default.PageTop.ToString();
                maskedTextBoxBottom.Text = Properties.Settings.Default.PageBottom.ToString();
                maskedTextBoxLeft.Text = Properties.Settings.Default.PageLeft.ToString();
                maskedTextBoxRight.Text = Properties.Settings.Default.PageRight.ToString();
                maskedTextBoxImgW.Text = Properties.Settings.Default.ImgWidth.ToString();
                maskedTextBoxPrintFW.Text = Properties.Settings.Default.PrintFW.ToString();
                maskedTextBoxPrintNW.Text = Properties.Settings.Default.PrintNW.ToString();
                maskedTextBoxA3MidlWidth.Text = Properties.Settings.Default.A3MidlWidth.ToString();
                maskedTextBoxInto.Text = Properties.Settings.Default.PageInto.ToString();
                maskedTextBoxBindWidth.Text = Properties.Settings.Default.BindWidth.ToString();
                maskedTextBoxBoxLineWidth.Value = Properties.Settings.Default.BoxLineWidth;
                LineBoxFontMargin.Value = Properties.Settings.Default.FontMargin;
                // TwoAlian is a boolean driving a single check box, unlike the boolean settings
                // further down that drive pairs of radio buttons.
                checkBoxTwoAlian.Checked = Properties.Settings.Default.TwoAlian;

                // Numeric settings go straight into Value; the parentheses around each setting
                // change nothing. If a control bounds its Value, a stored number outside those
                // bounds throws here, and every control below keeps its previous state.
                numericUpDownRowMargin.Value = (Properties.Settings.Default.RowMargin);
                numericUpDownRowMarginT.Value = (Properties.Settings.Default.RowMarginT);
                numericUpDownBoxMargin.Value = (Properties.Settings.Default.BoxMargin);
                numericUpDownNameTopLine.Value = (Properties.Settings.Default.NameTopLine);
                numericUpDownBirthNumber.Value = (Properties.Settings.Default.BirthNumber);
                checkBoxLineIsDrawEllipse.Checked = Properties.Settings.Default.LineIsDrawEllipse;
                numericUpDownTreeEraNumber.Value = (Properties.Settings.Default.TreeEraNumber);
                numericUpDownTopLineWidth.Value = (Properties.Settings.Default.TopLineWidth);
                numericUpDownLatticeLineWidth.Value = (Properties.Settings.Default.LatticeLineWidth);


                // PrintBleeds is copied the same way as the numeric settings above.
                numericUpDownPrintBleeds.Value = (Properties.Settings.Default.PrintBleeds);
                // DefaultFont0 to 19 each drive a pair of radio buttons. radioButtonFontN gets the
                // setting and radioButtonFont(N+20) gets its negation, so one button of each pair
                // ends checked. For example, DefaultFont3 = true checks radioButtonFont3 and
                // unchecks radioButtonFont23.
                radioButtonFont0.Checked = Properties.Settings.Default.DefaultFont0;
                radioButtonFont1.Checked = Properties.Settings.Default.DefaultFont1;
                radioButtonFont2.Checked = Properties.Settings.Default.DefaultFont2;
                radioButtonFont3.Checked = Properties.Settings.Default.DefaultFont3;
                radioButtonFont4.Checked = Properties.Settings.Default.DefaultFont4;
                radioButtonFont5.Checked = Properties.Settings.Default.DefaultFont5;
                radioButtonFont6.Checked = Properties.Settings.Default.DefaultFont6;
                radioButtonFont7.Checked = Properties.Settings.Default.DefaultFont7;
                radioButtonFont8.Checked = Properties.Settings.Default.DefaultFont8;
                radioButtonFont9.Checked = Properties.Settings.Default.DefaultFont9;
                radioButtonFont10.Checked = Properties.Settings.Default.DefaultFont10;
                radioButtonFont11.Checked = Properties.Settings.Default.DefaultFont11;
                radioButtonFont12.Checked = Properties.Settings.Default.DefaultFont12;
                radioButtonFont13.Checked = Properties.Settings.Default.DefaultFont13;
                radioButtonFont14.Checked = Properties.Settings.Default.DefaultFont14;
                radioButtonFont15.Checked = Properties.Settings.Default.DefaultFont15;
                radioButtonFont16.Checked = Properties.Settings.Default.DefaultFont16;
                radioButtonFont17.Checked = Properties.Settings.Default.DefaultFont17;
                radioButtonFont18.Checked = Properties.Settings.Default.DefaultFont18;
                radioButtonFont19.Checked = Properties.Settings.Default.DefaultFont19;

                // The negated half of each pair is set explicitly instead of relying on
                // radio-button grouping. This keeps both buttons of a pair consistent even if they
                // sit in different containers.
                radioButtonFont20.Checked = !Properties.Settings.Default.DefaultFont0;
                radioButtonFont21.Checked = !Properties.Settings.Default.DefaultFont1;
                radioButtonFont22.Checked = !Properties.Settings.Default.DefaultFont2;
                radioButtonFont23.Checked = !Properties.Settings.Default.DefaultFont3;
                radioButtonFont24.Checked = !Properties.Settings.Default.DefaultFont4;
                radioButtonFont25.Checked = !Properties.Settings.Default.DefaultFont5;
                radioButtonFont26.Checked = !Properties.Settings.Default.DefaultFont6;
                radioButtonFont27.Checked = !Properties.Settings.Default.DefaultFont7;
                radioButtonFont28.Checked = !Properties.Settings.Default.DefaultFont8;
                radioButtonFont29.Checked = !Properties.Settings.Default.DefaultFont9;
                radioButtonFont30.Checked = !Properties.Settings.Default.DefaultFont10;
                radioButtonFont31.Checked = !Properties.Settings.Default.DefaultFont11;
                radioButtonFont32.Checked = !Properties.Settings.Default.DefaultFont12;
                radioButtonFont33.Checked = !Properties.Settings.Default.DefaultFont13;
                radioButtonFont34.Checked = !Properties.Settings.Default.DefaultFont14;
                radioButtonFont35.Checked = !Properties.Settings.Default.DefaultFont15;
                radioButtonFont36.Checked = !Properties.Settings.Default.DefaultFont16;
                radioButtonFont37.Checked = !Properties.Settings.Default.DefaultFont17;
                radioButtonFont38.Checked = !Properties.Settings.Default.DefaultFont18;
                radioButtonFont39.Checked = !Properties.Settings.Default.DefaultFont19;

                // DefaultFont21 pairs with radioButtonFont41 and 42, and DefaultFont22 with 43 and
                // 44. The lower-numbered button of each pair takes the value and the higher one
                // its negation.
                radioButtonFont41.Checked = Properties.Settings.Default.DefaultFont21;
                radioButtonFont42.Checked = !Properties.Settings.Default.DefaultFont21;

                radioButtonFont43.Checked = Properties.Settings.Default.DefaultFont22;
                radioButtonFont44.Checked = !Properties.Settings.Default.DefaultFont22;
                // IsSysMsg, PageCodeCentre, ImgPrint, BaseMap and IsDifferent use the same
                // value/negation pairing, one pair of buttons per setting.
                radioButtonMsgYes.Checked = Properties.Settings.Default.IsSysMsg;
                radioButtonMsgNo.Checked = !Properties.Settings.Default.IsSysMsg;
                radioButtonPageCentre.Checked = Properties.Settings.Default.PageCodeCentre;
                radioButtonPageCentreB.Checked = !Properties.Settings.Default.PageCodeCentre;

                radioButtonImgPrint.Checked = Properties.Settings.Default.ImgPrint;
                radioButtonImgPrintNo.Checked = !Properties.Settings.Default.ImgPrint;

                radioButtonBasemap.Checked = Properties.Settings.Default.BaseMap;
                radioButtonBasemapNo.Checked = !Properties.Settings.Default.BaseMap;

                radioButtonIsDifferent0.Checked = Properties.Settings.Default.IsDifferent;
                radioButtonIsDifferent1.Checked = !Properties.Settings.Default.IsDifferent;

                // From here to IsManADDzj, plain boolean settings map one to one onto check boxes.
                // This method ties none of them together, so any combination of them loads as
                // stored.
                checkBoxChina.Checked = Properties.Settings.Default.ChinaPageCode;
                checkBoxNumber.Checked = Properties.Settings.Default.NumberPageCode;
                checkBoxPageCodePrint.Checked = Properties.Settings.Default.PageCodePrint;
                checkBoxPrintZpClass.Checked = Properties.Settings.Default.PrintZpClass;
                checkBoxPageNoprint.Checked = Properties.Settings.Default.PageNoprint;
                checkBoxIsNewPage.Checked = Properties.Settings.Default.IsNewPage;


                checkBoxGeneration.Checked = Properties.Settings.Default.GenerationPrint;
                checkBoxObiit.Checked = Properties.Settings.Default.ObiitAdd;
                checkBoxModeMemo.Checked = Properties.Settings.Default.ModeMemoPrint;
                checkBoxModeWife.Checked = Properties.Settings.Default.ModeWifePrint;
                checkBoxModeWifeB.Checked = Properties.Settings.Default.ModeWifeBPrint;
                checkBoxModeAlias.Checked = Properties.Settings.Default.ModeAliasPrint;
                checkBoxAliasName.Checked = Properties.Settings.Default.AliasNameAdd;
                checkBoxBirth.Checked = Properties.Settings.Default.BirthAdd;
                checkBoxChildren.Checked = Properties.Settings.Default.ChildrenPrint;
                checkBoxAddNullPage.Checked = Properties.Settings.Default.AddNullPage;
                checkBoxWatermark.Checked = Properties.Settings.Default.WatermarkBool;
                checkBoxImgAddSpace.Checked = Properties.Settings.Default.ImgAddSpace;
                checkBoxFamilyType.Checked = Properties.Settings.Default.FamilyType;
                checkBoxSortPrintId.Checked = Properties.Settings.Default.SortPrintId;
                // Watermark and line-memo strings are copied via ToString with no whitespace
                // check, so leading and trailing spaces are kept as stored.
                textBoxWatermark.Text = Properties.Settings.Default.WatermarkString.ToString();
                textBoxStrLineMemo1.Text = Properties.Settings.Default.StrLineMemo1.ToString();
                textBoxStrLineMemo2.Text = Properties.Settings.Default.StrLineMemo2.ToString();
                textBoxStrLineMemo3.Text = Properties.Settings.Default.StrLineMemo3.ToString();
                checkBoxIsAutoMemo.Checked = Properties.Settings.Default.IsAutoMemo;
                checkBoxIsAutoMemoZP.Checked = Properties.Settings.Default.IsAutoMemoZP;

                // Daughter, generation, obiit and father switches are independent check boxes,
                // each set from the boolean of the matching name.
                checkBoxDaughterPrint.Checked = Properties.Settings.Default.DaughterPrint;
                checkBoxDaughterPrintZp.Checked = Properties.Settings.Default.DaughterPrintZp;
                checkBoxIsNoPrintZJ.Checked = Properties.Settings.Default.IsNoPrintZJ;
                checkBoxGenerationZp.Checked = Properties.Settings.Default.GenerationZp;
                checkBoxObiitZp.Checked = Properties.Settings.Default.ObiitZp;
                checkBoxIsFatherAll.Checked = Properties.Settings.Default.IsFatherAll;
                checkBoxIsEditFather.Checked = Properties.Settings.Default.IsEditFather;
                checkBoxIsBirthanddeath.Checked = Properties.Settings.Default.IsBirthanddeath;
                checkBoxIsThisPagePrint.Checked = Properties.Settings.Default.IsThisPagePrint;
                checkBoxIsNameAndAlias.Checked = Properties.Settings.Default.IsNameAndAlias;
                checkBoxIsManADDzj.Checked = Properties.Settings.Default.IsManADDzj;

                // Multi-way choices are stored as settings whose string form is a number. Every
                // button of the group is cleared first and then one is set, so the group ends with
                // a single button checked by this code whatever was checked before.
                radioButtonFatherPrint0.Checked = radioButtonFatherPrint1.Checked = radioButtonFatherPrint2.Checked = radioButtonFatherPrint3.Checked = radioButtonFatherPrint4.Checked = false;
                // The ToString form is compared with string.Equals, which is exact and ordinal, so
                // " 1" or "01" do not match and fall through. Values "1" to "4" select the
                // matching button. Any other value, e.g. "0", "5" or an empty string, falls to
                // radioButtonFatherPrint0.
                if (Properties.Settings.Default.FatherPrint.ToString().Equals("1"))
                {
                    radioButtonFatherPrint1.Checked = true;
                }
                else if (Properties.Settings.Default.FatherPrint.ToString().Equals("2"))
                {
                    radioButtonFatherPrint2.Checked = true;
                }
                else if (Properties.Settings.Default.FatherPrint.ToString().Equals("3"))
                {
                    radioButtonFatherPrint3.Checked = true;
                }
                else if (Properties.Settings.Default.FatherPrint.ToString().Equals("4"))
                {
                    radioButtonFatherPrint4.Checked = true;
                }
                else
                {
                    // Fallback for every unmatched value, including "0".
                    radioButtonFatherPrint0.Checked = true;
                }
                // MultiWife has no button 0. "1" and "2" pick their own buttons, and everything
                // else, including "3" and "0", selects radioButtonMultiWife3.
                radioButtonMultiWife1.Checked = radioButtonMultiWife2.Checked = radioButtonMultiWife3.Checked = false;
                if (Properties.Settings.Default.MultiWife.ToString().Equals("1"))
                {
                    radioButtonMultiWife1.Checked = true;
                }
                else if (Properties.Settings.Default.MultiWife.ToString().Equals("2"))
                {
                    radioButtonMultiWife2.Checked = true;
                }
                else
                {
                    radioButtonMultiWife3.Checked = true;
                }
                // PrintTitleE follows the same rule as MultiWife: unmatched values default to the
                // third button.
                radioButtonPrintTitleE1.Checked = radioButtonPrintTitleE2.Checked = radioButtonPrintTitleE3.Checked = false;
                if (Properties.Settings.Default.PrintTitleE.ToString().Equals("1"))
                {
                    radioButtonPrintTitleE1.Checked = true;
                }
                else if (Properties.Settings.Default.PrintTitleE.ToString().Equals("2"))
                {
                    radioButtonPrintTitleE2.Checked = true;
                }
                else
                {
                    radioButtonPrintTitleE3.Checked = true;
                }
            // SettingPrintPoint, SettingBr, SettingWifeBr and SettingChildBr all use the rule "1",
            // "2", else the third button. For example, a stored "0" checks the third button of
            // each of these groups.
            radioButtonPoint1.Checked = radioButtonPoint2.Checked = radioButtonPoint3.Checked = false;
            if (Properties.Settings.Default.SettingPrintPoint.ToString().Equals("1"))
            {
                radioButtonPoint1.Checked = true;
            }
            else if (Properties.Settings.Default.SettingPrintPoint.ToString().Equals("2"))
            {
                radioButtonPoint2.Checked = true;
            }
            else
            {
                radioButtonPoint3.Checked = true;
            }

            // SettingBr, like the groups on each side of it, clears all three buttons before
            // setting one, so an earlier selection cannot survive.
            radioButtonBr1.Checked = radioButtonBr2.Checked = radioButtonBr3.Checked = false;
            if (Properties.Settings.Default.SettingBr.ToString().Equals("1"))
            {
                radioButtonBr1.Checked = true;
            }
            else if (Properties.Settings.Default.SettingBr.ToString().Equals("2"))
            {
                radioButtonBr2.Checked = true;
            }
            else
            {
                radioButtonBr3.Checked = true;
            }
            radioButtonWifeBr1.Checked = radioButtonWifeBr2.Checked = radioButtonWifeBr3.Checked = false;
            if (Properties.Settings.Default.SettingWifeBr.ToString().Equals("1"))
            {
                radioButtonWifeBr1.Checked = true;
            }
            else if (Properties.Settings.Default.SettingWifeBr.ToString().Equals("2"))
            {
                radioButtonWifeBr2.Checked = true;
            }
            else
            {
                radioButtonWifeBr3.Checked = true;
            }
            radioButtonChildBr1.Checked = radioButtonChildBr2.Checked = radioButtonChildBr3.Checked = false;
            if (Properties.Settings.Default.SettingChildBr.ToString().Equals("1"))
            {
                radioButtonChildBr1.Checked = true;
            }
            else if (Properties.Settings.Default.SettingChildBr.ToString().Equals("2"))
            {
                radioButtonChildBr2.Checked = true;
            }
            else
            {
                radioButtonChildBr3.Checked = true;
            }
                // JSFont defaults the other way: "1" and "2" pick their buttons, and anything else
                // selects radioButtonJSFont0.
                radioButtonJSFont0.Checked = radioButtonJSFont1.Checked = radioButtonJSFont2.Checked = false;
                if (Properties.Settings.Default.JSFont.ToString().Equals("1"))
                {
                    radioButtonJSFont1.Checked = true;
                }
                else if (Properties.Settings.Default.JSFont.ToString().Equals("2"))
                {
                    radioButtonJSFont2.Checked = true;
                }
                else
                {
                    radioButtonJSFont0.Checked = true;
                }
                // TitleAPtintType tests only "0" and "2". A stored "1" therefore reaches the else
                // branch along with every unmatched value, making radioButtonHeader1 the default.
                radioButtonHeader1.Checked = radioButtonHeader2.Checked = radioButtonHeader0.Checked = false;
                if (Properties.Settings.Default.TitleAPtintType.ToString().Equals("0"))
                {
                    radioButtonHeader0.Checked = true;
                }
                else if (Properties.Settings.Default.TitleAPtintType.ToString().Equals("2"))
                {
                    radioButtonHeader2.Checked = true;
                }
                else
                {
                    radioButtonHeader1.Checked = true;
                }
                // The checks run from "3" down to "1". Each value matches at most one branch, so
                // the order does not change the result. Anything else, including "0", checks
                // radioButtonIsImgInlay0.
                radioButtonIsImgInlay0.Checked = radioButtonIsImgInlay1.Checked = radioButtonIsImgInlay2.Checked = radioButtonIsImgInlay3.Checked = false;
                if (Properties.Settings.Default.IsImgInlay.ToString().Equals("3"))
                {
                    radioButtonIsImgInlay3.Checked = true;
                }
                else if (Properties.Settings.Default.IsImgInlay.ToString().Equals("2"))
                {
                    radioButtonIsImgInlay2.Checked = true;
                }
                else if (Properties.Settings.Default.IsImgInlay.ToString().Equals("1"))
                {
                    radioButtonIsImgInlay1.Checked = true;
                }
                else
                {
                    radioButtonIsImgInlay0.Checked = true;
                }

                // Catalog and index fonts and titles are shown as text through ToString, like the
                // font boxes above, with the same abort on a null setting.
                textBoxCatalogTitleFont.Text = Properties.Settings.Default.CatalogTitleFont.ToString();
                textBoxCatalog2TitleFont.Text = Properties.Settings.Default.Catalog2TitleFont.ToString();
                textBoxCatalogFont.Text = Properties.Settings.Default.CatalogFont.ToString();
                textBoxIndexingFont.Text = Properties.Settings.Default.IndexingFont.ToString();

                textBoxCatalogTitle.Text = Properties.Settings.Default.CatalogTitle.ToString();
                textBoxCatalogGenera.Text = Properties.Settings.Default.CatalogGenera.ToString();
                textBoxCatalogPedigree.Text = Properties.Settings.Default.CatalogPedigree.ToString();
                textBoxIndexTitle.Text = Properties.Settings.Default.IndexTitle.ToString();

                textBoxCatalogConnectionTitle.Text = Properties.Settings.Default.CatalogConnectionTitle.ToString();
                // Catalog switches are plain check boxes. CatalogRetractionWidth is numeric and
                // goes straight into Value, so an out-of-range number ends the load here.
                checkBoxIsCatalogTitle.Checked = Properties.Settings.Default.IsCatalogTitle;
                checkBoxIsCatalog2Title.Checked = Properties.Settings.Default.IsCatalog2Title;
                checkBoxIsPrintPedigree.Checked = Properties.Settings.Default.IsPrintPedigree;
                checkBoxIsIndexNumber.Checked = Properties.Settings.Default.IsIndexNumber;
                checkBoxCatalogRetraction.Checked = Properties.Settings.Default.CatalogRetraction;
                checkBoxCatalogConnection.Checked = Properties.Settings.Default.CatalogConnection;
                numericUpDownCatalogRetractionWidth.Value = Properties.Settings.Default.CatalogRetractionWidth;

                checkBoxIsSysFontJtoS.Checked = Properties.Settings.Default.IsSysFontJtoS;
                // IndexPagecode: "1" to "3" choose their own buttons, and anything else checks
                // radioButtonIndexPagecode0.
                radioButtonIndexPagecode1.Checked = radioButtonIndexPagecode2.Checked = radioButtonIndexPagecode3.Checked = radioButtonIndexPagecode0.Checked = false;
                if (Properties.Settings.Default.IndexPagecode.ToString().Equals("1"))
                {
                    radioButtonIndexPagecode1.Checked = true;
                }
                else if (Properties.Settings.Default.IndexPagecode.ToString().Equals("2"))
                {
                    radioButtonIndexPagecode2.Checked = true;
                }
                else if (Properties.Settings.Default.IndexPagecode.ToString().Equals("3"))
                {
                    radioButtonIndexPagecode3.Checked = true;
                }
                else
                {
                    radioButtonIndexPagecode0.Checked = true;
                }
                
                // CatalogNO tests "0", "1" and "2". A stored "3" and any unmatched value both
                // check radioButtonCatalogNO3.
                radioButtonCatalogNO0.Checked = radioButtonCatalogNO1.Checked = radioButtonCatalogNO2.Checked = radioButtonCatalogNO3.Checked = false;
                if (Properties.Settings.Default.CatalogNO.ToString().Equals("0"))
                {
                    radioButtonCatalogNO0.Checked = true;
                }
                else if (Properties.Settings.Default.CatalogNO.ToString().Equals("1"))
                {
                    radioButtonCatalogNO1.Checked = true;
                }
                else if (Properties.Settings.Default.CatalogNO.ToString().Equals("2"))
                {
                    radioButtonCatalogNO2.Checked = true;
                }
                else
                {
                    radioButtonCatalogNO3.Checked = true;
                }
                // Two-button groups follow one rule: "1" checks the first button and every other
                // value checks the second. The same holds for the next five groups.
                radioButtonCustomCatalogTitleFont1.Checked = radioButtonCustomCatalogTitleFont2.Checked = false;
                if (Properties.Settings.Default.CustomCatalogTitleFont.ToString().Equals("1"))
                {
                    radioButtonCustomCatalogTitleFont1.Checked = true;
                }
                else
                {
                    radioButtonCustomCatalogTitleFont2.Checked = true;
                }
                radioButtonCustomCatalog2TitleFont1.Checked = radioButtonCustomCatalog2TitleFont2.Checked = false;
                if (Properties.Settings.Default.CustomCatalog2TitleFont.ToString().Equals("1"))
                {
                    radioButtonCustomCatalog2TitleFont1.Checked = true;
                }
                else
                {
                    radioButtonCustomCatalog2TitleFont2.Checked = true;
                }
                radioButtonCustomCatalogFont1.Checked = radioButtonCustomCatalogFont2.Checked = false;
                if (Properties.Settings.Default.CustomCatalogFont.ToString().Equals("1"))
                {
                    radioButtonCustomCatalogFont1.Checked = true;
                }
                else
                {
                    radioButtonCustomCatalogFont2.Checked = true;
                }
                // The comparison uses the ToString form, so a string setting holding "1" and an
                // integer setting of 1 both match.
                radioButtonIndexingFont1.Checked = radioButtonIndexingFont2.Checked = false;
                if (Properties.Settings.Default.StrIsIndexingFont.ToString().Equals("1"))
                {
                    radioButtonIndexingFont1.Checked = true;
                }
                else
                {
                    radioButtonIndexingFont2.Checked = true;
                }
                radioButtonIsTypesetting1.Checked = radioButtonIsTypesetting2.Checked = false;
                if (Properties.Settings.Default.IsTypesetting.ToString().Equals("1"))
                {
                    radioButtonIsTypesetting1.Checked = true;
                }
                else
                {
                    radioButtonIsTypesetting2.Checked = true;
                }
                radioButtonIsVerticalZpClass1.Checked = radioButtonIsVerticalZpClass2.Checked = false;
                if (Properties.Settings.Default.IsVerticalZpClass.ToString().Equals("1"))
                {
                    radioButtonIsVerticalZpClass1.Checked = true;
                }
                else
                {
                    radioButtonIsVerticalZpClass2.Checked = true;
                }

                // The era end-texts come in T and P variants A to C, each copied to the text box
                // with the matching suffix.
                textBoxEraLastTextTA.Text = Properties.Settings.Default.EraLastTextTA.ToString();
                textBoxEraLastTextPA.Text = Properties.Settings.Default.EraLastTextPA.ToString();
                textBoxEraLastTextTB.Text = Properties.Settings.Default.EraLastTextTB.ToString();
                textBoxEraLastTextPB.Text = Properties.Settings.Default.EraLastTextPB.ToString();
                textBoxEraLastTextTC.Text = Properties.Settings.Default.EraLastTextTC.ToString();
                textBoxEraLastTextPC.Text = Properties.Settings.Default.EraLastTextPC.ToString();
                
                // Each EraCode boolean drives a pair of buttons, suffix 1 for true and 2 for
                // false. For example, EraCodeTA = false unchecks radioButtonEraCodeTA1 and checks
                // radioButtonEraCodeTA2.
                radioButtonEraCodeTA1.Checked = Properties.Settings.Default.EraCodeTA;
                radioButtonEraCodeTA2.Checked = !Properties.Settings.Default.EraCodeTA;
                radioButtonEraCodeTB1.Checked = Properties.Settings.Default.EraCodeTB;
                radioButtonEraCodeTB2.Checked = !Properties.Settings.Default.EraCodeTB;
                radioButtonEraCodeTC1.Checked = Properties.Settings.Default.EraCodeTC;
                radioButtonEraCodeTC2.Checked = !Properties.Settings.Default.EraCodeTC;
                radioButtonEraCodePA1.Checked = Properties.Settings.Default.EraCodePA;
                radioButtonEraCodePA2.Checked = !Properties.Settings.Default.EraCodePA;
                radioButtonEraCodePB1.Checked = Properties.Settings.Default.EraCodePB;
                radioButtonEraCodePB2.Checked = !Properties.Settings.Default.EraCodePB;
                radioButtonEraCodePC1.Checked = Properties.Settings.Default.EraCodePC;
                radioButtonEraCodePC2.Checked = !Properties.Settings.Default.EraCodePC;

                // IsRight = true checks radioButtonTurnR; false checks radioButtonTurnL.
                radioButtonTurnR.Checked = Properties.Settings.Default.IsRight;
                radioButtonTurnL.Checked = !Properties.Settings.Default.IsRight;

                textBoxGenerationText.Text = Properties.Settings.Default.GenerationText.ToString();
                textBoxStrBirthText.Text = Properties.Settings.Default.StrBirthText.ToString();
                textBoxStrObiitText.Text = Properties.Settings.Default.StrObiitText.ToString();
                // EraStyle is applied through the combo box's Text as a string, not by choosing an
                // item index.
                comboBoxEraStyle.Text = Properties.Settings.Default.EraStyle.ToString();
                // ColumnNumber goes directly into Value, with the same out-of-range risk as the
                // other numeric controls.
                numericUpDownColumnNumber.Value = Properties.Settings.Default.ColumnNumber;
                // ColumnStyle uses the rule "1", "2", else radioButtonColumnStyle3.
                radioButtonColumnStyle1.Checked = radioButtonColumnStyle2.Checked = radioButtonColumnStyle3.Checked = false;
                if (Properties.Settings.Default.ColumnStyle.ToString().Equals("1"))
                {
                    radioButtonColumnStyle1.Checked = true;
                }
                else if (Properties.Settings.Default.ColumnStyle.ToString().Equals("2"))
                {
                    radioButtonColumnStyle2.Checked = true;
                }
                else
                {
                    radioButtonColumnStyle3.Checked = true;
                }
                // Table head, surname and point strings are copied via ToString with no whitespace
                // check.
                textBoxManTableHead.Text = Properties.Settings.Default.ManTableHead.ToString();
                textBoxStrSurname.Text = Properties.Settings.Default.StrSurname.ToString();
                textBoxManPoint.Text = Properties.Settings.Default.StrManPoint.ToString();

                // DefaultManFont1 to 5 pair with radioButtonManFont1 to 5 and radioButtonManFont11
                // to 15. The offset here is ten, not the twenty used by the general font buttons.
                // For example, DefaultManFont2 = false checks radioButtonManFont12.
                radioButtonManFont1.Checked = Properties.Settings.Default.DefaultManFont1;
                radioButtonManFont11.Checked = !Properties.Settings.Default.DefaultManFont1;
                radioButtonManFont2.Checked = Properties.Settings.Default.DefaultManFont2;
                radioButtonManFont12.Checked = !Properties.Settings.Default.DefaultManFont2;
                radioButtonManFont3.Checked = Properties.Settings.Default.DefaultManFont3;
                radioButtonManFont13.Checked = !Properties.Settings.Default.DefaultManFont3;
                radioButtonManFont4.Checked = Properties.Settings.Default.DefaultManFont4;
                radioButtonManFont14.Checked = !Properties.Settings.Default.DefaultManFont4;
                radioButtonManFont5.Checked = Properties.Settings.Default.DefaultManFont5;
                radioButtonManFont15.Checked = !Properties.Settings.Default.DefaultManFont5;
                // radioButtonManImgPrint1 takes IsManImgPrint and radioButtonManImgPrint0 takes
                // its negation.
                radioButtonManImgPrint1.Checked = Properties.Settings.Default.IsManImgPrint;
                radioButtonManImgPrint0.Checked = !Properties.Settings.Default.IsManImgPrint;


                checkBoxManBranchPrint.Checked = Properties.Settings.Default.IsManBranchPrint;
                // Unlike the neighbouring fields, ManImgWidth is assigned without ToString. It
                // must already be usable as a string, and a null value cannot throw from a
                // ToString call at this point.
                maskedTextBoxManImgWidth.Text = (Properties.Settings.Default.ManImgWidth);
                // The Corol labels carry the ManFont colours in their ForeColor, numbered 1 to 5
                // to match the settings.
                labelCorolManFont1.ForeColor = Properties.Settings.Default.CorolManFont1;
                labelCorolManFont2.ForeColor = Properties.Settings.Default.CorolManFont2;
                labelCorolManFont3.ForeColor = Properties.Settings.Default.CorolManFont3;
                labelCorolManFont4.ForeColor = Properties.Settings.Default.CorolManFont4;
                labelCorolManFont5.ForeColor = Properties.Settings.Default.CorolManFont5;
                textBoxManFont1.Text = Properties.Settings.Default.ManFont1.ToString();
                textBoxManFont2.Text = Properties.Settings.Default.ManFont2.ToString();
                textBoxManFont3.Text = Properties.Settings.Default.ManFont3.ToString();
                textBoxManFont4.Text = Properties.Settings.Default.ManFont4.ToString();
                textBoxManFont5.Text = Properties.Settings.Default.ManFont5.ToString();
                // The man-table margins go straight into Value, like the numeric settings above.
                numericUpDownManRowMargin.Value = (Properties.Settings.Default.ManRowMargin);
                numericUpDownManBoxMargin.Value = (Properties.Settings.Default.ManBoxMargin);
                numericUpDownManFontMargin.Value = (Properties.Settings.Default.ManFontMargin);
                textBoxStrLosstest.Text = Properties.Settings.Default.StrLosstest.ToString();
                // IsManImgLeft = true checks radioButtonIsManImgLeft; false checks
                // radioButtonIsManImgRight.
                radioButtonIsManImgLeft.Checked = Properties.Settings.Default.IsManImgLeft;
                radioButtonIsManImgRight.Checked = !Properties.Settings.Default.IsManImgLeft;

                // IsManPoint uses the rule "1", "2", else the third button. It is the last group
                // loaded, so reaching its end means every control above was set.
                radioButtonIsManPoint1.Checked = radioButtonIsManPoint2.Checked = radioButtonIsManPoint3.Checked = false;
                if (Properties.Settings.Default.IsManPoint.ToString().Equals("1"))
                {
                    radioButtonIsManPoint1.Checked = true;
                }
                else if (Properties.Settings.Default.IsManPoint.ToString().Equals("2"))
                {
                    radioButtonIsManPoint2.Checked = true;
                }
                else
                {
                    radioButtonIsManPoint3.Checked = true;
                }
            }
            catch (System.Exception ex)
            {
                // The message is a fixed load-failure notice, two line breaks, then the
                // exception's Message.
                msg = "参数加载失败！\n\n" + ex.Message.ToString();
                // The failure is reported with an OK-only box and not rethrown. The method then
                // returns normally, leaving the form partly loaded.
                MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
    }
}
