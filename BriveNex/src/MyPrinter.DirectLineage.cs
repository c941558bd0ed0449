/*
 * Draws one page of a genealogy listing from the rows of dtZJ. It starts at currentIndexZJ and
 * moves down the page with CurrentXY as the vertical cursor. Each pass first finishes text carried
 * over from the previous page in the index-1 slots of the Array* fields. It then prints an era
 * heading when the era changes, the person's name, images and father line, and finally the name
 * memo, wives, children and tomb memo. When space runs out it saves currentIndexZJ, resets
 * CurrentXY and returns true so another page is printed; LastRowCarryOver keeps the last person
 * from being drawn twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

using DbHelper;

namespace BriveNex
{
    public partial class MyPrinter
    {
        // True when the pending carry-over text belongs to the last row of dtZJ.
        private bool LastRowCarryOver = false;

        /// <summary>
        /// Returns true when another page is needed and false when every row is done. A page break
        /// returns true, and so does finishing the table while IsTranPrint is set, which also
        /// increments TranPrintNO. Progress lives in fields such as currentIndexZJ, CurrentXY,
        /// EraNumber, namecode state and the carry-over arrays rather than in locals, so repeated
        /// calls pick up exactly where the last one stopped.
        /// </summary>
        public bool DrawItems23(Graphics g)
        {
            #region 字符串格式化设置
            // 自动换行或不换行，不产生省略号
            StringFormat sFormatNear = new StringFormat();
            // All four formats share word trimming and LineLimit with NoClip, so only whole lines
            // are laid out and overhanging glyphs are not cut at the rectangle; they differ only
            // in alignment.
            StringFormat sFormatFar = new StringFormat();
            StringFormat sFormatCenter = new StringFormat();
            StringFormat sFormatCenter1 = new StringFormat();
            sFormatNear.Trimming = StringTrimming.Word;
            sFormatFar.Trimming = StringTrimming.Word;
            sFormatCenter.Trimming = StringTrimming.Word;
            sFormatCenter1.Trimming = StringTrimming.Word;
            // 单行格式，截断显示
            sFormatNear.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            sFormatFar.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            sFormatCenter.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            sFormatCenter1.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            sFormatCenter.Alignment = StringAlignment.Center;
            // sFormatCenter1 centres text vertically through LineAlignment while keeping the
            // default near horizontal alignment.
            sFormatCenter1.LineAlignment = StringAlignment.Center;
            // 水平对齐方式——右对齐&左对齐
            sFormatNear.Alignment = StringAlignment.Near;
            sFormatFar.Alignment = StringAlignment.Far;
            #endregion
            #region "公参数"
            string EraEra = string.Empty;
            string namecode = string.Empty;          // 判断改排改变
            string strText = string.Empty;           // 打印字符
            string Aname = string.Empty;
            string namecodejson = string.Empty;      // 上一位父名

            // CurrentY is used as a horizontal start, passed as the x argument for era headings,
            // father names and separator lines, while CurrentXY is the vertical cursor.
            CurrentY = LeftMargin + BoxMargin;       // 第1打印距当前页码区距离
            // printableWidth spans the whole boxed width and is the width given to era headings.
            float printableWidth = PageWidth - LeftMargin - RightMargin - BoxMargin * 2; //display area x-axis
            float StartXY = TopMargin + BoxMargin;   // 第2打印距页眉距离
            // StartXY is the top of the text area and EndXY its bottom; every overflow test in the
            // loop compares against EndXY.
            float EndXY = PageHeight - BottomMargin - BoxMargin;
            string TempBrWife = String.Empty;        // 第4行为配偶
            string TempBrChild = String.Empty;       // 第5行为子女
            float Y20 = 0;                           // Y20坐标
            // TempBrThen holds a projected bottom: first the expected end of the name row for
            // page-break checks, then the actual bottom of the printed name column.
            float TempBrThen = 0;                    // 第3行为世排临时值
            // Y18 is later set to the top of each person's block; vertical frame lines run from
            // Y18 down, and drawing them depends on Y18 lying above the bottom edge.
            float Y18 = StartXY - BoxMargin;         // Y18坐标

            float CurrentX;
            // Columns from the left: the father column (four father-font widths, only when
            // IsPrintFather is 1), the name column from CurrentX, three name-font widths wide,
            // then the detail column from yn. Example: CurrentY 50, FatherFontWidth 12 and
            // NameFontWidth 16 give CurrentX 98 and yn 146.
            CurrentX = (IsPrintFather.Equals(1)) ? CurrentY + FatherFontWidth * 4 : CurrentY; // 名字打印开始行
            float yn = CurrentX + NameFontWidth * 3;
            // zn is the detail column width, from yn to the right boxed edge, since yn equals
            // CurrentX plus three name widths.
            float zn = PageWidth - RightMargin - BoxMargin - CurrentX - NameFontWidth * 3;

            // Continues below what an earlier call left on this page only when the cursor lies
            // strictly inside the text area, adding a BoxMargin gap; otherwise starts one
            // BoxMargin below the top.
            CurrentXY = (CurrentXY > StartXY && CurrentXY < EndXY) ? (CurrentXY + BoxMargin) : StartXY + BoxMargin;
            #endregion

            // Whole-table snapshots; drp, drW and drImg are reassigned with filtered selections
            // inside the loop.
            DataRow[] drp = dtp.Select("");    // 取得 throne_person 表每一行
            DataRow[] drW = dtW.Select("");
            DataRow[] drImg = dtImg.Select("");
            RectangleF bRect;                      // 用于标志和打印父亲名字
            // TempX becomes 1 whenever memo text has to be deferred, and triggers the page breaks
            // after the carry-over block and after the person's own details.
            float TempX = 0;                          // 换页标志
            // IntPrintLenth is the combined width of the images drawn at the right end of the
            // current name row; detail text is narrowed by it while the images still sit beside
            // the text.
            float IntPrintLenth = 0;                  // 图片横向累计宽度
            // ImgDrawLenth is the image height still hanging below the text cursor; it starts at
            // ImgWidth and shrinks with each memo line.
            float ImgDrawLenth = 0;                   // 图片实际长距
            Image ImgRelationshipP = null;
            PrintModePageCode = false;
            String EndImgNameCode = String.Empty;
            // A page break leaves the index on the same row when the person was not yet drawn or
            // leftovers did not fit, and on the next row when only the person's details were
            // carried.
            for (int i = currentIndexZJ; i < dtZJ.Rows.Count; i++)
            {
                #region "排版检查"
                // ArrayTotalPrint joins every carry-over slot, so it is non-empty exactly when
                // something from the previous page is still waiting; it steers the class choice
                // below and the last-row stop.
                string ArrayTotalPrint = string.Empty;
                ArrayTotalPrint += Arraynamememo[1];          // 世字段备注
                ArrayTotalPrint += ArrayWifeType[1];          // 配偶类型             
                ArrayTotalPrint += ArrayWifeName[1];          // 配偶姓名
                ArrayTotalPrint += ArrayWifeMemoA[1];         // 配偶二行备注A
                ArrayTotalPrint += ArrayWifeMemoB[1];         // 配偶二行备注B
                ArrayTotalPrint += ArrayWifeBirth[1];         // 配偶生       
                ArrayTotalPrint += ArrayWifeObiit[1];         // 配偶卒       
                ArrayTotalPrint += ArrayWifeBury[1];          // 配偶葬
                ArrayTotalPrint += ArrayChilA[1];             // A世排子女：萬A名
                ArrayTotalPrint += ArrayChilB[1];             // B世排子女：萬B名
                ArrayTotalPrint += ArrayChilF[1];             // B世排子女：萬之父親
                ArrayTotalPrint += ArrayChilN[1];             // B世排子女：萬之次序
                ArrayTotalPrint += ArrayChilNA[1];            // A世排子女：萬子某 
                ArrayTotalPrint += ArrayChilNB[1];            // B世排子女：萬女某 
                ArrayTotalPrint += ArrayChilP[1];             // B世排子女：萬之夫(妻)
                ArrayTotalPrint += Arrayzupumemo[1];          // 備註：詳細祖墳

                // 判断谱类改变
                if (!namecode.Equals(dtZJ.Rows[i]["ZpClassId"].ToString()))
                {
                    // When leftovers exist and the era changed from the previous row, the
                    // leftovers belong to that row, so its ZpClassId is taken. Example: i = 7 with
                    // pending wife text and rows 6 and 7 in eras 3 and 4 gives ii = 6; with
                    // nothing pending ii stays 7.
                    int ii = ((i > 0) && !string.IsNullOrEmpty(ArrayTotalPrint) && !dtZJ.Rows[i]["EraNumber"].ToString().Equals(dtZJ.Rows[i - 1]["EraNumber"].ToString())) ? i - 1 : i;
                    // 重新取得谱类ID
                    namecode = dtZJ.Rows[ii]["ZpClassId"].ToString();
                }
                #endregion

                #region "备注打印"
                // Cleared for each row; any deferral on an earlier row already ended the call.
                TempX = 0;
                strText = Arraynamememo[1].ToString();
                if (!string.IsNullOrEmpty(strText))
                {
                    // Aname records that carried memo text was drawn at the top of this page,
                    // which selects the frame lines for that block further down.
                    Aname = strText;
                    while (strText.Trim().Length > 0)
                    {
                        // The cursor moves down one line pitch before drawing, and the text is
                        // drawn one pitch above the new cursor, so CurrentXY always sits below the
                        // last line drawn.
                        CurrentXY += TheFontWidth * FontSizeParameters * RowMargin;
                        // Tests the reserved line by subtracting h × (RowMargin − 2 +
                        // FontSizeParameters), with h = TheFontWidth × FontSizeParameters.
                        // Example: TheFontWidth 10, FontSizeParameters 1 and RowMargin 1.5 move
                        // the cursor 15 and compare CurrentXY − 5 with EndXY.
                        if (CurrentXY - TheFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters)) > EndXY)
                        {          // 估算打印记录前，反算字符高度是否超界，正确
                            // The unprinted remainder goes back into the slot, emptying strText
                            // ends the loop, and TempX requests a page break.
                            Arraynamememo[1] = strText;
                            TempX = 1;
                            strText = string.Empty;
                        }
                        else
                        {
                            // The slot is cleared before drawing; the loop relies on GetVar
                            // returning the text that did not fit on the line, and repeats until
                            // nothing is left.
                            Arraynamememo[1] = "";
                            strText = GetVar(g, yn + BoxMargin, CurrentXY - TheFontWidth * FontSizeParameters * RowMargin, zn, strText, TheFont, ColorThe, false);
                        }
                    }
                }
                #endregion

                #region "配偶打印"
                // Carried wife text resumes only after the carried name memo is finished and one
                // wife-font line still fits; GetWife returns the cursor below what it drew.
                if (IsPrintWife && BrWife != 0 && CurrentXY + WifeFontWidth < EndXY && string.IsNullOrEmpty(Arraynamememo[1]) && !string.IsNullOrEmpty(ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1]))
                {
                    CurrentXY = GetWife(g, yn + BoxMargin, CurrentXY, zn, EndXY, 1, false);
                }
                #endregion

                #region "子女打印"
                // Children resume only once every wife slot is empty, keeping the order memo,
                // wives, children, tomb memo across pages.
                if (IsPrintChildren && BrChild != 0 && CurrentXY + ChilFontWidth < EndXY && string.IsNullOrEmpty(ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1]))
                {
                    if (!string.IsNullOrEmpty(ArrayChilNA[1] + ArrayChilA[1] + ArrayChilNB[1] + ArrayChilB[1] + ArrayChilF[1] + ArrayChilN[1] + ArrayChilP[1]))
                        CurrentXY = GetChild(g, yn + BoxMargin, CurrentXY, zn, EndXY, 1, false);
                }
                #endregion

                #region "详细祖墳打印"
                // Tomb memo leftovers wait until the children slots are empty and use the same
                // pitch and overflow rule as the name memo, with MemoFont metrics.
                strText = Arrayzupumemo[1].ToString();
                if (!string.IsNullOrEmpty(strText))
                {
                    // 子女已打印完才打印
                    if (string.IsNullOrEmpty(ArrayChilNA[1] + ArrayChilA[1] + ArrayChilNB[1] + ArrayChilB[1] + ArrayChilF[1] + ArrayChilN[1] + ArrayChilP[1]))
                    {
                        Aname = strText;
                        while (strText.Trim().Length > 0)
                        {
                            CurrentXY += MemoFontWidth * FontSizeParameters * RowMargin;
                            if (CurrentXY - MemoFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters)) > EndXY)
                            {
                                Arrayzupumemo[1] = strText;
                                TempX = 1;
                                strText = string.Empty;
                            }
                            else
                            {
                                Arrayzupumemo[1] = "";
                                strText = GetVar(g, yn + BoxMargin, CurrentXY - MemoFontWidth * FontSizeParameters * RowMargin, zn, strText, MemoFont, ColorMemo, false);
                            }
                        }
                    }
                }
                #endregion

                #region " 世排分段"
                // A deferral here means even the leftovers did not fit, so the same row stays in
                // currentIndexZJ and the next page again begins with the remaining carry-over.
                if (TempX > 0)
                {
                    // In modes 19 and 20 both vertical column lines run the full height of the
                    // text area, because the carry-over block began at the top.
                    if ((PrintMode.Equals(19)) || (PrintMode.Equals(20)))
                    {
                        if (Y18 < (PageHeight - BottomMargin - BoxMargin))
                        {                       // 左边父段单边线
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentX, PageHeight - BottomMargin - BoxMargin), new Point((int)CurrentX, (int)StartXY));
                            // 右边名字段单边线
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)yn, PageHeight - BottomMargin - BoxMargin), new Point((int)yn, (int)StartXY));
                        }
                    }
                    currentIndexZJ = i;
                    CurrentXY = StartXY;
                    return true;
                }

                // 页码、备注为空
                if ((PrintMode.Equals(19)) || (PrintMode.Equals(20)))
                {
                    // The carried memo block is framed either down to the page bottom, when no
                    // name row would fit under it, or down to the cursor with a horizontal closing
                    // line.
                    if (!string.IsNullOrEmpty(Aname))
                    {
                        if ((CurrentXY + NameFontWidth * FontSizeParameters + BoxMargin) > EndXY)
                        {
                            // 左边父段单边线
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentX, PageHeight - BottomMargin - BoxMargin), new Point((int)CurrentX, (int)StartXY));
                            // 右边名字段单边线
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)yn, PageHeight - BottomMargin - BoxMargin), new Point((int)yn, (int)StartXY));
                        }
                        else
                        {
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentX, (int)CurrentXY), new Point((int)CurrentX, (int)StartXY));
                            // 右边名字段单边线
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)yn, (int)CurrentXY), new Point((int)yn, (int)StartXY));
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentY, (int)CurrentXY), new Point(PageWidth - RightMargin - BoxMargin, (int)CurrentXY)); //middle-bottom
                        }
                    }
                }
                #endregion

                // Cleared so the next row's framing check sees only carry-over drawn for that row.
                Aname = string.Empty;
                // On the last row with leftover text that belongs to the last person, the leftovers
                // have now been printed. That person's own entry was already drawn on an earlier
                // page, so the method ends here instead of drawing it again.
                if (i.Equals(dtZJ.Rows.Count - 1) && !string.IsNullOrEmpty(ArrayTotalPrint) && LastRowCarryOver)
                {
                    // Reset so the flag does not affect a later print run; with IsTranPrint the
                    // call still asks for another pass.
                    LastRowCarryOver = false;
                    if (IsTranPrint)
                    {
                        TranPrintNO += 1;
                        return true;
                    }
                    else
                        return false;
                }
                #region " 在 NameCode姓名编号取数"
                // The person's own image is loaded now but drawn on the name row after any wives'
                // images, and its height ImgWidth enters the row-height estimate.
                if (IsPrintImg && dtImg.Rows.Count > 0)
                {
                    drImg = dtImg.Select("NameCode='" + dtZJ.Rows[i]["NameCode"].ToString() + "'");
                    if (drImg.Length > 0)
                    {
                        ImgDrawLenth = ImgWidth;
                        byte[] TData;
                        // Only the first matching image row is used; BytesOriginal must hold a
                        // byte array of a readable image, or the cast or Image.FromStream throws.
                        TData = (byte[])drImg[0]["BytesOriginal"];
                        ImgRelationshipP = Image.FromStream(new MemoryStream(TData));
                    }
                }
                #endregion


                #region " 世"
                // EraNumber keeps the last era printed across calls, so a heading is drawn only
                // when this row's era differs from it, even after a page break, unless EraNumber
                // was cleared before the break.
                if (!EraNumber.Equals(dtZJ.Rows[i]["EraNumber"].ToString()))
                {     // 是否为新一世
                    EraNumber = dtZJ.Rows[i]["EraNumber"].ToString();                                         // 重新取得世代编号
                    // A label stored in Zp_Era for this class and era is tried first; the composed
                    // forms below are used only when the lookup comes back empty and at least one
                    // of EraTextZJA, B or C is set.
                    string brEra = DbEngine.GetFieldValue("Era", "EditId < 32 and zpClassId=" + dtZJ.Rows[i]["ZpClassId"].ToString() + " and EraNumber=" + EraNumber, "Zp_Era", 2, true); ;
                    int intBrEra = 0;
                    string Generation = string.Empty;
                    // Up to three parts are appended in the order C, B, A, each adding its own
                    // offset to the era number and skipped when the result is not positive.
                    // Example: EraNumber 5 with EraNumberTextC 2 and EraNumberTextB −5 adds the C
                    // part for 7 and skips B at 0; int.Parse throws on a non-numeric EraNumber.
                    if (string.IsNullOrEmpty(brEra) && !string.IsNullOrEmpty((EraTextZJA + EraTextZJB + EraTextZJC)))
                    {
                        if (!string.IsNullOrEmpty(EraTextZJC))
                        {
                            intBrEra = int.Parse(EraNumber) + EraNumberTextC;              // 重新取得
                            if (intBrEra > 0)
                            {
                                // EraCodePC picks the NewsCode numeral form over the plain
                                // integer; EraCodePB and EraCodePA do the same for the other
                                // parts.
                                if (EraCodePC)
                                    brEra = brEra + EraTextZJC + NewsCode.GetEraNmaeChnia(intBrEra) + EraLastTextPC;
                                else
                                    brEra = brEra + EraTextZJC + intBrEra + EraLastTextPC;
                                // Generation text from GetGeneration is appended with
                                // GenerationText only when it is non-empty.
                                if (IsPrintGeneration)
                                {
                                    Generation = GetGeneration(EraNumber, namecode, "c");
                                    brEra = string.IsNullOrEmpty(Generation) ? brEra : brEra + Generation + GenerationText;
                                } // IsGeneration
                            }
                        }
                        if (!string.IsNullOrEmpty(EraTextZJB))
                        {
                            // 重新取得
                            intBrEra = int.Parse(EraNumber) + EraNumberTextB;
                            if (intBrEra > 0)
                            {
                                if (EraCodePB)
                                    brEra = brEra + EraTextZJB + NewsCode.GetEraNmaeChnia(intBrEra) + EraLastTextPB;
                                else
                                    brEra = brEra + EraTextZJB + intBrEra + EraLastTextPB;
                                if (IsPrintGeneration)
                                {
                                    Generation = GetGeneration(EraNumber, namecode, "b");
                                    brEra = string.IsNullOrEmpty(Generation) ? brEra : brEra + Generation + GenerationText;
                                } // IsGeneration
                            }
                        }
                        if (!string.IsNullOrEmpty(EraTextZJA))
                        {
                            intBrEra = int.Parse(EraNumber) + EraNumberTextA;                    // 重新取得
                            if (intBrEra > 0)
                            {
                                if (EraCodePA)
                                    brEra = brEra + EraTextZJA + NewsCode.GetEraNmaeChnia(intBrEra) + EraLastTextPA;
                                else
                                    brEra = brEra + EraTextZJA + intBrEra + EraLastTextPA;
                                if (IsPrintGeneration)
                                {
                                    Generation = GetGeneration(EraNumber, namecode, "a");
                                    brEra = string.IsNullOrEmpty(Generation) ? brEra : brEra + Generation + GenerationText;
                                } // IsGeneration
                            }
                        }
                    }
                    // 直接取得世代编号输出
                    brEra = string.IsNullOrEmpty(brEra) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : brEra;
                    // If nothing was found or composed, a positive era number falls back to the
                    // NewsCode numeral plus 世; an era of zero or less yields no heading, though
                    // modes 19 and 20 still draw the separator line.
                    if (!string.IsNullOrEmpty(brEra))
                    {
                        // Space for the heading is reserved first, then TempBrThen estimates where
                        // the first name row would end: one name-font line, two for names longer
                        // than three characters, or the image height when that is larger.
                        CurrentXY += EraFontWidth * FontSizeParameters + BoxMargin * 5;
                        TempBrThen = CurrentXY + NameFontWidth;
                        if (dtZJ.Rows[i]["name"].ToString().Length > 3)
                            TempBrThen = CurrentXY + NameFontWidth * 2;
                        if (PrintModePageCode)
                            TempBrThen += BoxMargin;
                        // ImgDrawLenth 图片宽和姓名字长意义不同，取较大者
                        if (ImgDrawLenth > 0)
                            TempBrThen = (TempBrThen > (CurrentXY + ImgDrawLenth)) ? TempBrThen : CurrentXY + ImgDrawLenth;
                        // 分页控制
                        if (TempBrThen > EndXY)
                        {
                            // 置空EraNumber为了下一换行还能从循环内用Era程序取数
                            EraNumber = "";
                            // Neither heading nor name fits, so the row is retried from the top of
                            // the next page, where the cleared EraNumber makes the heading print
                            // again.
                            currentIndexZJ = i;
                            CurrentXY = StartXY;
                            return true;
                        }
                        // 换行打印
                        GetVar(g, CurrentY, CurrentXY - EraFontWidth * FontSizeParameters - BoxMargin * 2, printableWidth, brEra, EraFont, ColorEra, false, 3);
                    }
                    if ((PrintMode.Equals(19)) || (PrintMode.Equals(20)))
                    {
                        // 左--右父子名变化横隔线                        
                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentY, (int)CurrentXY), new Point(PageWidth - RightMargin - BoxMargin, (int)CurrentXY));
                    }
                } // First Era
                #endregion  // "打印世排"

                #region " 名字打印"
                // Name, images and father line are drawn only for rows with a non-empty nameCode;
                // other rows go straight to their memo and family details.
                strText = dtZJ.Rows[i]["name"].ToString();
                if (!string.IsNullOrEmpty(dtZJ.Rows[i]["nameCode"].ToString()))
                {
                    #region "公母加公判断"
                    // A deceased person marked with PId 1 gets 公 appended unless the name is empty
                    // or already ends with it.
                    if (IsObiit && dtZJ.Rows[i]["PId"].ToString().Equals("1") && dtZJ.Rows[i]["IsObiit"].ToString().Equals("1") && !string.IsNullOrEmpty(strText.TrimEnd()) && !strText.TrimEnd().Substring(strText.TrimEnd().Length - 1, 1).Equals("公"))
                        strText = strText + "公";
                    #endregion

                    //打印左右二边横隔线判断
                    Y18 = CurrentXY;
                    // Same row-height estimate as for the heading, repeated because the heading
                    // may have moved the cursor.
                    TempBrThen = CurrentXY + NameFontWidth;
                    if (strText.Length > 3)
                    {
                        TempBrThen = CurrentXY + NameFontWidth * 2;
                    }
                    if (ImgDrawLenth > 0)
                    {
                        // ImgDrawLenth 图片宽和姓名字长意义不同，取较大者
                        TempBrThen = (TempBrThen > (CurrentXY + ImgDrawLenth)) ? TempBrThen : CurrentXY + ImgDrawLenth;
                    }
                    // 继续换行控制
                    if (TempBrThen > EndXY)
                    {
                        // The name row would cross the bottom, so the frame lines are closed down
                        // to the page bottom and the row is retried on the next page; EraNumber is
                        // left unchanged, so the heading is not repeated there.
                        if ((PrintMode.Equals(19)) || (PrintMode.Equals(20)))
                        {
                            // 左边父字段
                            if (Y18 < (PageHeight - BottomMargin - BoxMargin))
                            {                       // 左边父段单边线
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentX, PageHeight - BottomMargin - BoxMargin), new Point((int)CurrentX, (int)Y18));
                                // 右边名字段单边线
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)yn, PageHeight - BottomMargin - BoxMargin), new Point((int)yn, (int)Y18));
                            }
                        }

                        currentIndexZJ = i;
                        CurrentXY = StartXY;//起始Y坐标
                        return true;
                    }
                    // 名字行打印配偶和本人图片
                    if (IsPrintImg && dtImg.Rows.Count > 0)
                    {
                        if (dtW.Rows.Count > 0)
                        {
                            // Wives are matched on Husbandcode and sorted by wifeTypeid, then
                            // entityid, descending, so the first image drawn sits closest to the
                            // right edge.
                            drW = dtW.Select("Husbandcode ='" + dtZJ.Rows[i]["NameCode"].ToString() + "'", "wifeTypeid desc,entityid desc");
                            if (drW.Length > 0)
                            {
                                foreach (DataRow dr in drW)
                                {
                                    drImg = dtImg.Select("NameCode='" + dr["NameCode"].ToString() + "'");
                                    if (drImg.Length > 0)
                                    {
                                        // Images go right to left: each adds ImgWidth to
                                        // IntPrintLenth and is drawn that far in from the right
                                        // edge, less 1.2 BoxMargin. Example: ImgWidth 60 with two
                                        // wife images gives offsets 60 and 120, and the person's
                                        // own image lands at 180.
                                        ImgDrawLenth = ImgWidth;
                                        IntPrintLenth += ImgWidth;
                                        byte[] TData;
                                        TData = (byte[])drImg[0]["BytesOriginal"];
                                        Image ImgWife = Image.FromStream(new MemoryStream(TData));
                                        g.DrawImage(ImgWife, (int)(PageWidth - RightMargin - BoxMargin * 1.2 - IntPrintLenth), (int)CurrentXY, ImgWidth, ImgWidth);
                                    }
                                }

                            }
                        }
                        // The person's image goes left of the wives' images, and the reference is
                        // cleared so the next row cannot reuse it.
                        if (ImgRelationshipP != null)
                        {
                            IntPrintLenth += ImgWidth;
                            g.DrawImage(ImgRelationshipP, (int)(PageWidth - RightMargin - BoxMargin * 1.2 - IntPrintLenth), (int)CurrentXY, ImgWidth, ImgWidth);
                        }
                        ImgRelationshipP = null;
                    }
                    // 记录续谱页码
                    if (PrintModePageCode)
                    {
                        // Each printed person's NameCode is paired with the current PageNumber in
                        // _PageCode.
                        ZpPrintPage PageCodey = new ZpPrintPage();
                        PageCodey.NameCode.Value = dtZJ.Rows[i]["NameCode"].ToString();
                        PageCodey.PageCode.Value = PageNumber.ToString();
                        _PageCode.Add(PageCodey);
                    }

                    //  取得当前打印坐标Y插值
                    TempBrThen = CurrentXY;
                    #region "名字打印"
                    // 名字打印
                    while (strText.Trim().Length > 0)
                    {
                        // Each GetVar call fills one line of the name column, three name-font
                        // widths plus two BoxMargins wide; TempBrThen steps down one NameFontWidth
                        // per line and later keeps the cursor below the whole name.
                        strText = GetVar(g, CurrentX, TempBrThen, NameFontWidth * FontSizeParameters * 3 + BoxMargin * 2, strText, NameFont, ColorName, false, 3, false, FontSizeParameters);
                        TempBrThen = TempBrThen + NameFontWidth;
                    }
                    #endregion

                    // 性别字变量
                    string TypeFont = GetTypeFont(dtZJ.Rows[i]["familytype"].ToString());
                    // Siblings are dtp rows with the same fatherCode, split at FamilyId 400.
                    // Because && binds tighter than ||, FamilyId 100 or 400 always gets the
                    // single-child label, while 101 or 401 gets it only when exactly one sibling
                    // in that group exists.
                    DataRow[] drSex = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + dtZJ.Rows[i]["fatherCode"].ToString() + "'");
                    DataRow[] drgSex = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + dtZJ.Rows[i]["fatherCode"].ToString() + "'");
                    if (dtZJ.Rows[i]["FamilyId"].ToString().Equals("100") || dtZJ.Rows[i]["FamilyId"].ToString().Equals("101") && drSex.Length.Equals(1))
                        TypeFont = StrSingleChildren + "子";
                    else if (dtZJ.Rows[i]["FamilyId"].ToString().Equals("400") || dtZJ.Rows[i]["FamilyId"].ToString().Equals("401") && drgSex.Length.Equals(1))
                        TypeFont = StrSingleChildren + "女";

                    // namecodejson remembers the previous row's Father, so among consecutive
                    // siblings only the first shows the father's name and the rest show only the
                    // relation text.
                    if (namecodejson.Equals(dtZJ.Rows[i]["Father"].ToString()))
                        strText = TypeFont;
                    else
                        strText = dtZJ.Rows[i]["Father"].ToString() + TypeFont;
                    namecodejson = dtZJ.Rows[i]["Father"].ToString();

                    #region "父名打印"
                    if (IsPrintFather.Equals(1) && !string.IsNullOrEmpty(strText))
                    {
                        // Y20 tracks the bottom of the father column so the cursor can clear it at
                        // the end of the row.
                        Y20 = CurrentXY;
                        while (strText.Trim().Length > 0)
                        {
                            // Father text wraps in a column four father-font widths plus two
                            // BoxMargins wide, moving down one FatherFontWidth per line.
                            strText = GetVar(g, CurrentY + BoxMargin, Y20, FatherFontWidth * FontSizeParameters * 4 + BoxMargin * 2, strText, FatherFont, ColorFather, false, 2, true, FontSizeParameters);
                            Y20 = Y20 + FatherFontWidth;
                        }
                        // 续谱页码打印
                        if (PrintModePageCode && !namecodejson.Equals(dtZJ.Rows[i]["Father"].ToString()))
                        {
                            drp = dtp.Select("NameCode='" + dtZJ.Rows[i]["FatherCode"].ToString() + "'");
                            if (drp.Length > 0)
                            {
                                string codezp = string.IsNullOrEmpty(drp[0]["PageCode"].ToString()) ? "" : "▲" + drp[0]["PageCode"].ToString();
                                if (!string.IsNullOrEmpty(codezp) && (IsPageBeNoPrint || (!IsPageBeNoPrint && !drp[0]["PageCode"].ToString().Equals(PageNumber.ToString()))))
                                {
                                    Y20 = ((Y20 + PageCodeZpFontWidth) > EndXY) ? (float)(EndXY - PageCodeZpFontWidth * 0.8) : Y20;
                                    bRect = new RectangleF((CurrentY + BoxMargin), Y20, PageCodeZpFontWidth * 6, PageCodeZpFontWidth);
                                    g.DrawString(codezp, PageCodeZpFont, new SolidBrush(ColorPageCodeZp), bRect, sFormatCenter1);
                                    Y20 = Y20 + PageCodeZpFontWidth;
                                }
                            }
                        }
                    }
                    #endregion
                }
                #endregion
                BrThen = BrThen == 1 ? 2 : BrThen;
                // 获取名字的二行备注         
                strText = GetNameMemo(dtZJ.Rows[i]["NameCode"].ToString());
                // CurrentXY has not moved past the name yet, so the first memo line is drawn level
                // with the name, in the detail column beside it.
                if (!string.IsNullOrEmpty(strText))
                {
                    while (strText.Trim().Length > 0)
                    {
                        CurrentXY += TheFontWidth * FontSizeParameters * RowMargin;
                        // ImgDrawLenth counts down by a line height plus a BoxMargin per line.
                        // Example: ImgWidth 60, TheFontWidth 10, FontSizeParameters 1 and
                        // BoxMargin 5 narrow lines one to four by IntPrintLenth; on the fifth, −15
                        // + 15 is not positive, which zeroes IntPrintLenth for the rest of the
                        // row.
                        ImgDrawLenth -= TheFontWidth * FontSizeParameters + BoxMargin;
                        // Unlike the carry-over block, overflow here is tested on the advanced
                        // cursor itself.
                        if (CurrentXY > EndXY)
                        {          // 估算打印记录前，反算字符高度是否超界，正确
                            // Deferred text waits for the carry-over block of the next page's
                            // first row.
                            Arraynamememo[1] = strText;
                            TempX = 1;
                            strText = string.Empty;
                        }
                        else
                        {
                            Arraynamememo[1] = "";
                            IntPrintLenth = ((ImgDrawLenth + (TheFontWidth * FontSizeParameters + BoxMargin)) > 0) ? IntPrintLenth : 0;
                            strText = GetVar(g, yn + BoxMargin, CurrentXY - TheFontWidth * FontSizeParameters * RowMargin, (zn - IntPrintLenth), strText, TheFont, ColorThe, false);
                        }
                    }
                }
                #region" 二行备注后判断，如有配偶、子女和详細祖墳打印"
                if (IsPrintWife && dtW.Rows.Count > 0 && BrWife != 0)
                {
                    // All wives matched on Husbandcode, sorted by cShows then EntityId, are queued
                    // as a |-joined EntityId list in ArrayWifeMemoB[1] with the other wife slots
                    // cleared; the carry-over block at the top of the loop reads these same slots.
                    drW = dtW.Select("Husbandcode ='" + dtZJ.Rows[i]["NameCode"].ToString() + "'", "cShows,EntityId");
                    List<string> LackWifeCode = new List<string>();
                    if (drW.Length > 0)
                    {
                        foreach (DataRow dr in drW)
                            LackWifeCode.Add(dr["EntityId"].ToString().Trim());
                    }
                    ArrayWifeMemoB[1] = LackWifeCode.Count > 0 ? string.Join("|", LackWifeCode.ToArray()) : string.Empty;
                    ArrayWifeType[1] = ArrayWifeName[1] = ArrayWifeMemoA[1] = string.Empty;
                    // Wives are drawn now only if a wife line fits and no name memo is pending;
                    // otherwise the queue waits for the next page.
                    if ((CurrentXY + WifeFontWidth * FontSizeParameters * RowMargin) < EndXY && string.IsNullOrEmpty(Arraynamememo[1]))
                        CurrentXY = GetWife(g, (yn + BoxMargin), CurrentXY, zn - IntPrintLenth, EndXY, 1, false);
                }
                // 子女打印
                if (IsPrintChildren && BrChild != 0)
                {
                    // Two child lists are built, with the flag true and then false, and stored as
                    // |-joined NameCode lists in ArrayChilA[1] and ArrayChilB[1].
                    List<string> LackChildCode = GetListNameCode(dtZJ.Rows[i]["NameCode"].ToString(), true);
                    ArrayChilA[1] = LackChildCode.Count > 0 ? string.Join("|", LackChildCode.ToArray()) : string.Empty;
                    ArrayChilNA[1] = string.Empty;
                    if (LackChildCode.Count > 0)
                    {
                        // The first count label counts only dtp rows whose familyId is not in
                        // ListNoNumberFamily, while the second label counts its whole list.
                        DataTable dtchilds = DbEngine.GetDataTable("EditId < 32 and Namecode in(" + DbEngine.GetNumberToString(LackChildCode) + ") and familyId not in(" + string.Join(",", ListNoNumberFamily.ToArray()) + ")", "", dtp, "");
                        ArrayChilNA[1] = dtchilds.Rows.Count > 0 ? ChildText + NewsCode.geteranmae(dtchilds.Rows.Count) + PointChildNumber : string.Empty;
                    }
                    ListNamecode.Clear();
                    LackChildCode = GetListNameCode(dtZJ.Rows[i]["NameCode"].ToString(), false);//萬女
                    ArrayChilB[1] = LackChildCode.Count > 0 ? string.Join("|", LackChildCode.ToArray()) : string.Empty;
                    ArrayChilNB[1] = LackChildCode.Count > 0 ? ChildTextB + "女" + NewsCode.geteranmae(LackChildCode.Count) + PointChildNumber : string.Empty;
                    ArrayChilF[1] = ArrayChilN[1] = ArrayChilP[1] = string.Empty;
                    // Children are drawn now only when a child line fits and the wife queue is
                    // empty, so wives always print before children.
                    if ((CurrentXY + ChilFontWidth * FontSizeParameters * RowMargin) < EndXY && string.IsNullOrEmpty(ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1]))
                        CurrentXY = GetChild(g, yn + BoxMargin, CurrentXY, zn - IntPrintLenth, EndXY, 1, false);
                }

                // 详細祖墳打印
                strText = dtZJ.Rows[i]["zupumemo"].ToString();
                // The tomb memo follows the same pitch and image countdown as the name memo, but
                // the whole text is deferred while children are pending, so it never prints ahead
                // of them.
                if (!string.IsNullOrEmpty(strText))
                {
                    while (strText.Trim().Length > 0)
                    {
                        CurrentXY += MemoFontWidth * FontSizeParameters * RowMargin;
                        ImgDrawLenth -= MemoFontWidth * FontSizeParameters + BoxMargin;
                        if (CurrentXY > EndXY || !(string.IsNullOrEmpty(ArrayChilNA[1] + ArrayChilA[1] + ArrayChilNB[1] + ArrayChilB[1] + ArrayChilF[1] + ArrayChilN[1] + ArrayChilP[1])))
                        {          // 估算打印记录前，反算字符高度是否超界，正确
                            Arrayzupumemo[1] = strText;
                            TempX = 1;
                            strText = string.Empty;
                        }
                        else
                        {
                            Arrayzupumemo[1] = "";
                            // The image test here adds a full memo line pitch instead of a line
                            // height plus a BoxMargin.
                            IntPrintLenth = ((ImgDrawLenth + (MemoFontWidth * FontSizeParameters * RowMargin)) > 0) ? IntPrintLenth : 0;
                            strText = GetVar(g, yn + BoxMargin, CurrentXY - MemoFontWidth * FontSizeParameters * RowMargin, (zn - IntPrintLenth), strText, MemoFont, ColorMemo, false);
                        }
                    }
                }
                #endregion

                #region " 世排分段"
                // The person's entry is drawn and only details remain, so the next page starts
                // from the following row, whose carry-over block prints these leftovers first.
                if (TempX > 0)
                {
                    if ((PrintMode.Equals(19)) || (PrintMode.Equals(20)))
                    {
                        if (Y18 < (PageHeight - BottomMargin - BoxMargin))
                        {                       // 左边父段单边线
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentX, PageHeight - BottomMargin - BoxMargin), new Point((int)CurrentX, (int)Y18));
                            // 右边名字段单边线
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)yn, PageHeight - BottomMargin - BoxMargin), new Point((int)yn, (int)Y18));
                        }
                    }
                    // 前往下一人姓名，而不是从世排开始
                    if (!i.Equals(dtZJ.Rows.Count - 1))
                        currentIndexZJ = i + 1;
                    else // 最后一人时停留在最后一行
                        currentIndexZJ = dtZJ.Rows.Count - 1;
                    // On the last row the index cannot advance, so the flag tells the next call to
                    // stop after the leftovers instead of drawing this person again.
                    LastRowCarryOver = i.Equals(dtZJ.Rows.Count - 1);
                    CurrentXY = StartXY;
                    return true;
                }
                #endregion

                // 比较图片式直线间距离 
                CurrentXY = (ImgDrawLenth > 0) ? CurrentXY + ImgDrawLenth : CurrentXY;
                // Reset so image narrowing and the image countdown start from zero for the next
                // row.
                ImgDrawLenth = 0;
                IntPrintLenth = 0;
                // The cursor ends at the lowest of the details, the name column and the father
                // column. Example: details ending at 300, the name at 320 and the father at 310
                // leave CurrentXY at 320.
                CurrentXY = (TempBrThen > CurrentXY) ? TempBrThen : CurrentXY;
                CurrentXY = (Y20 > CurrentXY) ? Y20 : CurrentXY;
                #region "排版线打印"
                // Closes the person's frame: when no further name row fits, the vertical lines run
                // from the block top to the page bottom; otherwise they stop at the cursor and a
                // horizontal line closes the block.
                if ((PrintMode.Equals(19)) || (PrintMode.Equals(20)))
                {
                    if (Y18 < (PageHeight - BottomMargin - BoxMargin))
                    {
                        // 左边父段单边线
                        if (CurrentXY + NameFontWidth * FontSizeParameters + BoxMargin > EndXY)
                        {
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentX, PageHeight - BottomMargin - BoxMargin), new Point((int)CurrentX, (int)Y18));
                            // 右边名字段单边线
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)yn, PageHeight - BottomMargin - BoxMargin), new Point((int)yn, (int)Y18));
                        }
                        else
                        {
                            // 左边父段单边线
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentX, (int)CurrentXY), new Point((int)CurrentX, (int)Y18));
                            // 右边名字段单边线
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)yn, (int)CurrentXY), new Point((int)yn, (int)Y18));
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentY, (int)CurrentXY), new Point(PageWidth - RightMargin - BoxMargin, (int)CurrentXY));
                        }
                    }
                }
                #endregion
            } //  世循环 
            // All rows are done; with IsTranPrint the counter advances and true requests another
            // pass, otherwise false ends printing.
            if (IsTranPrint)
            {
                TranPrintNO += 1;
                return true;
            }
            else
                return false;
        }


    }
}
