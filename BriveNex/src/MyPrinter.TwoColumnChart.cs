/*
 * Draws one page of a vertical genealogy chart onto a Graphics object. It walks the rows of dt
 * from currentIndex, where each row gives a name code and a line kind for every generation box
 * from 0 to BoxNumber. Each box keeps its own cursor (CurrentX), member edge (StartX) and line end
 * (EndX). Text that does not fit is parked in per-box carry-over arrays, which later rows and
 * pages print first. When space runs out, an A3 sheet moves to its other half and repeats the row;
 * otherwise currentIndex is saved and true is returned, asking for another page.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using DbHelper;
using System.Windows.Forms;
using System.Web.UI.WebControls;

namespace BriveNex
{
    /// <summary>
    /// 打印类
    /// </summary>
    public partial class MyPrinter
    {
        /// <summary>
        /// 方块字打印族谱
        /// </summary>
        public bool DrawPrintCoreMode43(Graphics g)
        {
            Brush mybrush = new SolidBrush(Color.Black);
            // Arrray starts as a full snapshot of dtp. At a page edge it is overwritten with the
            // younger siblings still to be drawn, and it is only read after that assignment, so
            // later code never depends on the first contents.
            DataRow[] Arrray; DataRow[] ArrayW; DataRow[] ArrayI;

            // An empty filter returns every row of each table.
            Arrray = dtp.Select("");
            ArrayW = dtW.Select("");
            ArrayI = dtImg.Select("");

            //清空符号
            string StrUnit = "出祧,嗣止,出止,继止,女止,女出,女嗣,女继";
            // ListUnit is only used to test the first two characters of a short label under a
            // name. When they match one of these words, the label is drawn with a font half as
            // wide as the name column, so these words stay short enough to sit under one name.
            List<string> ListUnit = DbEngine.GetStringToList(StrUnit);
            // Restores the symbol-stripping set for each page, because later steps may change
            // SymbolToNull.
            SymbolToNull = SymbolToNullB;

            // xValue, yValue and wValue are shared scratch values. Almost every drawing step sets
            // them to the x, y and length of the next GetVar call, so they carry no meaning
            // between steps. Zeroing them here only keeps values from the previous page out of
            // this one.
            xValue = 0;
            yValue = 0;
            wValue = 0;
            ClassDocEndPoint = 0;

            //页面上边边距
            TopPoint = TopMargin + PageBoxMargin + TopRetraction;
            // 下面边距
            BottomPoint = PageHeight - BottomMargin - PageBoxMargin;
            // LeftPointB and RightPointB start equal to the full-page bounds. On an A3 sheet the
            // block below replaces one of them with the edge of the other half, so both halves can
            // be reached from the saved values.
            LeftPoint = LeftPointB = LeftMargin + PageBoxMargin;
            RightPoint = RightPointB = PageWidth - RightMargin - PageBoxMargin;
            // This layout always writes names and notes in vertical columns. The header code and
            // the right-page offset tests read IsVertical, so with it fixed to true those tests
            // depend only on IsRightPage.
            IsVertical = true;

            // With IsLineAddZP the image inlay mode is forced to 0. Otherwise print mode 43
            // changes it to 2.
            IsImgInlay = IsLineAddZP ? 0 : (PrintMode.Equals(43) && (!IsImgInlay.Equals(2) || !IsImgInlay.Equals(3))) ? 2 : IsImgInlay;
            // Without IsLineAddZP the last printed era number is forgotten, so the era header is
            // drawn again on every new page.
            StrNumber = IsLineAddZP ? StrNumber : string.Empty;
            string StrJSFont = string.Empty;
            // StrLoss holds a father's image note when a horizontal header stops it from printing
            // in the father's box. It is added to the end of the member's own image note, and it
            // is cleared for each member before the father column is drawn.
            string StrLoss = string.Empty;
            string strt = string.Empty;
            bool isJSFont = false;
            // StrDoc is the working text for most GetVar loops. Each loop runs while StrDoc holds
            // something other than whitespace, so it is always reloaded before a loop starts, and
            // an overflow ends a loop by setting it to an empty string.
            string StrDoc = string.Empty;
            // IntSignLast is set to the same x as StartX and EndX at every column reset. So
            // IntSignLast equal to EndX[j] means box j has drawn no horizontal line since the last
            // reset. The mode-43 father block and the line code test exactly that.
            int IntSignLast = (int)CurrentXY;//上方线水平起点
            // The printable height is split evenly into BoxNumber + 1 generation boxes. For
            // example, 1000 px of height with BoxNumber = 4 gives BoxH = 200.
            BoxH = (BottomPoint - TopPoint) / (BoxNumber + 1);//每个格子的高度
            // Height left for a vertical name inside one box after the top tick, the margins and,
            // when page codes print, one page-code character. For example, BoxH 200, NameTopLine
            // 10, BoxMargin 5 and no page code gives 180.
            float BoxHchar = PrintModePageCode ? (BoxH - NameTopLine - PageCodeFontWidth * FontSizeParameters - BoxMargin * 2) : (BoxH - NameTopLine - BoxMargin * 2);//一个字的宽度
            // With IsLineAddZP and IsPrintFather = 1 the father's name takes one column before the
            // member's image name. Page-code x positions are shifted by this width.
            float WidthBetweenFatherImgMemo = IsLineAddZP && IsPrintFather.Equals(1) ? FatherFontWidth * FontSizeParameters * RowMargin : 0;//父名讳与图之间的距离
            // namememo[j] keeps the name code of the last member with line kind "2" or "6" drawn
            // in box j on this page. At a page edge it is used to look up that member's younger
            // siblings, which still need an arrow or an edge line.
            string[] namememo = new string[BoxNumber + 1];
            // sign[j] holds an x saved from the stem of a parent whose box has line kind "3", or 0
            // when none is saved. The mode-43 father block uses it to centre the father and then
            // sets it back to 0. Every column reset clears it as well.
            int[] sign = new int[BoxNumber + 1];
            float printzong = 0;

            int an = (int)(BoxH / TheFontWidth);
            // BoxHV is the length a note column may run down one box: three margins less than the
            // box height. For example, BoxH 200 and BoxMargin 5 give 185. Several width estimates
            // multiply it by the number of boxes a note may span.
            float BoxHV = BoxH - BoxMargin * 3;            

            // The flag is true while the first half of an A3 sheet is being filled. The first
            // overflow moves to the other half and sets it to false, so the next overflow on the
            // same sheet returns to the caller instead of switching again.
            IsA3FirstBox = true;
            // An A3 sheet holds two pages side by side. The half printed first keeps LeftPoint and
            // RightPoint, while LeftPointB and RightPointB remember the other half for the switch
            // after the first overflow.
            if (IsA3Page)
            {
                if (IsRightPage)
                {
                    // The right half begins at the centre plus half the gutter. For example,
                    // PageWidth 2000, A3MidlWidth 40 and PageBoxMargin 10 give 1030, and the
                    // matching left-half edge is 970.
                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                    RightPointB = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                }
                else
                {
                    // On a left page the left half is filled first, so its right edge stops short
                    // of the gutter and LeftPointB remembers where the right half begins. With
                    // PageWidth 2000, A3MidlWidth 40 and PageBoxMargin 10, RightPoint becomes 970
                    // and LeftPointB 1030.
                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                    LeftPointB = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                }
            }

            // CurrentY is the top of box 0. Box j then runs from CurrentY + j × BoxH to CurrentY +
            // (j + 1) × BoxH, and every y position below is derived from this. For example,
            // CurrentY 60 and BoxH 200 put the top of box 2 at 460.
            CurrentY = TopPoint + BoxMargin;
            // CurrentXY is the shared horizontal cursor for section headers and era labels. It
            // starts one margin inside the edge the page fills from: the left edge on left pages,
            // and the right edge on right pages, which fill from right to left.
            CurrentXY = LeftPoint + BoxMargin;
            if (IsRightPage) CurrentXY = RightPoint - BoxMargin;
            // Every generation box starts at the same page edge. StartX and EndX begin equal,
            // which later code reads as "no line drawn yet in this box".
            for (int ia = 0; ia <= BoxNumber; ia++)
            {
                CurrentX[ia] = CurrentXY;
                StartX[ia] = EndX[ia] = IntSignLast = (int)CurrentXY;
                namememo[ia] = string.Empty;
                sign[ia] = 0;
            }
            // On this vertical layout EndY and LineEndY are horizontal limits, despite their
            // names: the x beyond which no column may be placed, and the x where connecting lines
            // stop.
            EndY = RightPoint;
            LineEndY = RightPoint - BoxMargin;
            // Right-hand pages fill from right to left, so the limit becomes the left edge and
            // every advance below subtracts instead of adding.
            if (IsRightPage)
            {
                EndY = LeftPoint;
                LineEndY = LeftPoint + BoxMargin;
            }
            
            // Rows are taken from currentIndex, which the previous call left on the row that did
            // not fit. Every page break below sets currentIndex to i before returning, so the next
            // call resumes at that row, with any carried-over text printed before its new members.
            for (int i = currentIndex; i < dt.Rows.Count; i++)
            {
                // strt gathers every per-box carry-over buffer. It is empty only when nothing from
                // an earlier page is still waiting to be printed, and several branches below treat
                // "empty" as "safe to start a new section or stop".
                strt = string.Empty;
                for (int ii = 0; ii <= BoxNumber; ii++)
                {
                    strt += ArrayHangMemo[ii];
                    strt += Arrayfather[ii];
                    strt += Arraynamememo[ii];
                    strt += ArrayWifeType[ii];
                    strt += ArrayWifeName[ii];
                    strt += ArrayWifeMemoA[ii];
                    strt += ArrayWifeMemoB[ii];
                    strt += ArrayWifeBirth[ii];
                    strt += ArrayWifeObiit[ii];
                    strt += ArrayWifeBury[ii];
                    strt += ArrayChilA[ii];
                    strt += ArrayChilB[ii];
                    strt += ArrayChilF[ii];
                    strt += ArrayChilN[ii];
                    strt += ArrayChilNA[ii];
                    strt += ArrayChilNB[ii];
                    strt += ArrayChilP[ii];
                    strt += Arrayzupumemo[ii];
                }
                //换纲社打印
                if (!IsOneEra && IsNewPage && !string.IsNullOrEmpty(StrZpClassId) && !StrZpClassId.Equals(dt.Rows[i]["ZpClassId"].ToString()) && string.IsNullOrEmpty(strt))
                {
                    // Clearing StrZpClassId makes the header test below see a change when this row
                    // is reached again. The new section's header and page record are then produced
                    // on the next page or on the other A3 half.
                    StrZpClassId = string.Empty;
                    // Without IsLineAddZP the era key is forgotten as well, so the first row of
                    // the new section draws its era header even when the era number matches the
                    // last one printed.
                    StrNumber = IsLineAddZP ? StrNumber : string.Empty;
                    currentIndex = i;
                    // The switch to the right or left half repeats after each overflow. It moves
                    // the page bounds to the other half, resets the cursor and all box columns,
                    // and clears the sign markers.
                    if (IsA3Page && IsA3FirstBox)
                    {
                        // Right pages switch to the left half of the sheet and left pages to the
                        // right half. The bounds are rebuilt from the margins and the gutter here,
                        // not from LeftPointB and RightPointB, so the saved values are not read
                        // during the switch.
                        if (IsRightPage)
                        {
                            LeftPoint = LeftMargin + PageBoxMargin;
                            RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                        }
                        else
                        {
                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                            RightPoint = PageWidth - RightMargin - PageBoxMargin;
                        }
                        // The cursor, the limits and the box columns are rebuilt exactly as at the
                        // start of the method, but for the new half. IsA3FirstBox turns false
                        // before the loop, so another overflow on this half returns true instead
                        // of switching again.
                        CurrentY = TopPoint + BoxMargin;
                        IsA3FirstBox = false;
                        CurrentXY = LeftPoint + BoxMargin;
                        if (IsRightPage) CurrentXY = RightPoint - BoxMargin;
                        EndY = RightPoint;
                        LineEndY = RightPoint - BoxMargin;
                        if (IsRightPage)
                        {
                            EndY = LeftPoint;
                            LineEndY = LeftPoint + BoxMargin;
                        }
                        for (int j = 0; j <= BoxNumber; j++)
                        {
                            sign[j] = 0;
                            if (IsRightPage)
                            {
                                // After a switch, right pages start every box one margin further
                                // in from CurrentXY than at the start of the method, where
                                // CurrentX equals CurrentXY. Left pages keep CurrentXY, as at the
                                // start.
                                CurrentX[j] = CurrentXY - BoxMargin;
                                StartX[j] = EndX[j] = IntSignLast = (int)(CurrentXY - BoxMargin);
                            }
                            else
                            {
                                CurrentX[j] = CurrentXY;
                                StartX[j] = EndX[j] = IntSignLast = (int)CurrentXY;
                            }
                        }
                        // With IsDifferent each half of the spread is counted as its own page for
                        // numbering.
                        if (IsDifferent)
                        {
                            PageNumber++;
                            PageChinaNumber++;
                        }
                        // Box style 9 shows the section name in the header. The current section
                        // and the previous row's section are both looked up so the header can name
                        // both sides of a boundary.
                        if (IsDifferent && BoxStyle.Equals(9))
                        {
                            GetTitleTextEB(GetcName(dt.Rows[i]["ZpClassId"].ToString()));
                            // After GetTitleTextEB, StrBranchB is converted with
                            // NewsCode.GetJSFont when JSFont is above 0, and both StrBranch and
                            // StrBranchB take the result. For any row after the first, StrBranch
                            // is then rebuilt from the previous row's section.
                            StrBranch = StrBranchB = (JSFont > 0) ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                            if (i > 0)
                            {
                                GetTitleTextE(GetcName(dt.Rows[i - 1]["ZpClassId"].ToString()));
                                StrBranch = (JSFont > 0) ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                            }
                        }
                        // Stepping i back one cancels the loop's increment, so the same row is
                        // processed again on the new half. StrZpClassId is now empty, so the
                        // header test sees the change and draws the new section's header there.
                        i--;
                        continue;
                    }
                    else
                        return true;
                }
                // Section header work runs when a header was cut off on the previous page, when
                // the section id changes, or once for row 0 in single-era mode.
                if (!string.IsNullOrEmpty(StrClassDoc) || (!StrZpClassId.Equals(dt.Rows[i]["ZpClassId"].ToString()) && !IsOneEra) || (IsOneEra && i.Equals(0)))
                {
                    //标记开始号码
                    if (!dt.Rows[i]["ZpClassId"].ToString().Equals(StrZpClassId))//标记开始节
                    {
                        if (IsLineAddZP)
                        {
                            ZpPrintPage Zp = new ZpPrintPage();
                            Zp.ClassId.Value = dt.Rows[i]["ZpClassId"].ToString();
                            Zp.ClassPageCode.Value = PageNumber.ToString();
                            _ClassPageCode.Add(Zp);
                        }
                        else
                        {
                            ZpPrintPage Zp = new ZpPrintPage();
                            Zp.ClassId.Value = dt.Rows[i]["ZpClassId"].ToString();
                            Zp.ClassTreeCode.Value = PageNumber.ToString();
                            _ClassTreeCode.Add(Zp);
                        }
                        StrZpClassId = dt.Rows[i]["ZpClassId"].ToString();
                    }
                    // Names drawn for the previous section must not suppress names in this one, so
                    // the duplicate list is emptied at each header.
                    ListNamecode.Clear();
                    // Without IsPrintClassDoc the section id is still recorded and the duplicate
                    // list still cleared, but no header text is drawn and the box columns are not
                    // moved to make room for one.
                    if (IsPrintClassDoc)
                    {
                        // isJSFont is cleared at each header, so only a horizontal header printed
                        // for the current section changes how members and fathers are placed later
                        // in this call.
                        isJSFont = false;
                        // A horizontal header is written in lines across the top of the page
                        // beside the era label. A vertical header instead uses whole columns taken
                        // from the cursor, like the tree itself, and can run onto the next page.
                        if (!IsVerticalZpClass)
                        {
                            // The horizontal section header leaves room at the page edge for the
                            // era label, plus one more label width for each of EraTextB and
                            // EraTextC, except in era styles 1 and 2.
                            float IntImgEra = ImgEraFontWidth * FontSizeParameters + BoxMargin * 5;
                            if (!EraStyle.Equals(1) && !EraStyle.Equals(2))
                            {
                                if (!string.IsNullOrEmpty(EraTextC)) IntImgEra += ImgEraFontWidth * FontSizeParameters + BoxMargin * 2;
                                if (!string.IsNullOrEmpty(EraTextB)) IntImgEra += ImgEraFontWidth * FontSizeParameters + BoxMargin * 2;
                            }
                            xValue = LeftPoint + BoxMargin;
                            // On a left page the era label sits at the left, so the header text
                            // starts after it. On a right page the label is on the other side and
                            // the text starts at the margin.
                            if (!IsRightPage) xValue += IntImgEra;
                            // The header width is the page width less the era room and two
                            // margins. For example, RightPoint − LeftPoint 1000, IntImgEra 60 and
                            // BoxMargin 5 leave 930 px for the header lines.
                            wValue = RightPoint - LeftPoint - IntImgEra - BoxMargin * 2;
                            yValue = TopPoint + BoxMargin;
                            // The section title is the Title field of dtCAll for this ClassId.
                            // PrintTitleE 1 puts TitleTextE before it and 3 puts it after; any
                            // other value prints the title alone.
                            StrDoc = DbEngine.GetFieldName("Title", "ClassId=" + StrZpClassId, dtCAll);
                            if (PrintTitleE.Equals(1))
                            {
                                StrDoc = TitleTextE + StrDoc;
                            }
                            else if (PrintTitleE.Equals(3))
                            {
                                StrDoc += TitleTextE;
                            }
                            if (!string.IsNullOrEmpty(StrDoc))
                            {
                                // Without a section logo the title is pushed down by 0.8 of its
                                // font size, so it does not touch the frame.
                                yValue += (string.IsNullOrEmpty(DbEngine.GetFieldName("cLogo", "ClassId=" + StrZpClassId, dtCAll))) ? ClassDocTitleFontWidth * FontSizeParameters * 0.8f : 0;
                                while (StrDoc.Trim().Length > 0)
                                {
                                    // GetVar returns whatever text did not fit on the line. The
                                    // loop keeps printing line by line until it returns only
                                    // whitespace.
                                    StrDoc = GetVar(g, xValue, yValue, wValue, StrDoc, ClassDocTitleFont, ColorClassDocTitle, false, 3, false);
                                    // Each printed line moves down one title line: font width ×
                                    // FontSizeParameters × RowMargin. For example, a 20 px font,
                                    // FontSizeParameters 1 and RowMargin 1.5 move 30 px per line.
                                    yValue += ClassDocTitleFontWidth * FontSizeParameters * RowMargin;
                                }
                                // isJSFont marks that a horizontal header was printed. Later it
                                // forces members onto a new page once the cursor has moved more
                                // than three era-label widths, and it changes how the father's
                                // page code and notes are placed.
                                isJSFont = true;
                            }
                            // The cLogo text follows the title in ClassDocFont and starts right
                            // below the last title line. yValue is not reset in between, so the
                            // two blocks stack.
                            StrDoc = DbEngine.GetFieldName("cLogo", "ClassId=" + StrZpClassId, dtCAll);
                            if (!string.IsNullOrEmpty(StrDoc))
                            {
                                // Logo text may only fill the first generation box. Anything
                                // longer is dropped, not carried over.
                                while (StrDoc.Trim().Length > 0 && yValue < TopPoint + BoxH)
                                {
                                    StrDoc = GetVar(g, xValue, yValue, wValue, StrDoc, ClassDocFont, ColorClassDoc, false, 0, false);
                                    yValue += ClassDocFontWidth * FontSizeParameters * RowMargin;
                                }
                                isJSFont = true;
                            }
                        }
                        else
                        {
                            //竖排表头  
                            wValue = BottomPoint - TopPoint - BoxMargin * 2;
                            yValue = TopPoint + BoxMargin;
                            // Header text cut off on the previous page resumes from StrClassDoc.
                            // The title is then not printed again; only the rest of the section
                            // text continues, with the page checks below.
                            if (!string.IsNullOrEmpty(StrClassDoc))
                            {
                                StrDoc = StrClassDoc;
                            }
                            else
                            {
                                StrDoc = DbEngine.GetFieldName("Title", "ClassId=" + StrZpClassId, dtCAll);
                                if (!string.IsNullOrEmpty(StrDoc))
                                {
                                    // The vertical title starts one margin in from the current
                                    // column, moving left on right pages.
                                    CurrentXY += IsVertical && IsRightPage ? -BoxMargin : BoxMargin;
                                    while (StrDoc.Trim().Length > 0)
                                    {
                                        if (IsRightPage)
                                        {
                                            CurrentXY -= ClassDocTitleFontWidth * FontSizeParameters * RowMargin;
                                            // On right pages the column is reserved first and the
                                            // text is drawn at its left edge plus the extra row
                                            // gap. On left pages the text is drawn first and the
                                            // cursor then advances.
                                            xValue = CurrentXY + ClassDocTitleFontWidth * FontSizeParameters * (RowMargin - 1);
                                        }
                                        else
                                        {
                                            xValue = CurrentXY;
                                            CurrentXY += ClassDocTitleFontWidth * FontSizeParameters * RowMargin;
                                        }
                                        // The title is pushed down four title-font widths so it
                                        // stands below the top of the column.
                                        StrDoc = GetVar(g, xValue, yValue + ClassDocTitleFontWidth * 4, wValue, StrDoc, ClassDocTitleFont, ColorClassDocTitle, IsVertical, 0, false);
                                    }
                                }
                                // The title loop above has no page check and always prints in
                                // full. The cLogo text that follows is printed column by column
                                // with page checks, so only this part can be carried to the next
                                // page or half.
                                StrDoc = DbEngine.GetFieldName("cLogo", "ClassId=" + StrZpClassId, dtCAll);
                            }
                            if (!string.IsNullOrEmpty(StrDoc))
                            {
                                while (StrDoc.Trim().Length > 0)
                                {
                                    IsChangeNewPage = false;
                                    if (IsVertical && IsRightPage)
                                    {
                                        // Before each column of section text, the code checks that
                                        // one more column plus the end margin still fits. If not,
                                        // the text left over is kept in StrClassDoc and resumes on
                                        // the next page or half.
                                        IsChangeNewPage = (CurrentXY - ClassDocFontWidth * FontSizeParameters - EndBoxMargin) < EndY;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = (CurrentXY + ClassDocFontWidth * FontSizeParameters + EndBoxMargin) > EndY;
                                    }
                                    if (IsChangeNewPage)
                                    {
                                        // Stored before the page switch. A non-empty StrClassDoc
                                        // makes the header branch run again on the next call and
                                        // print from here.
                                        StrClassDoc = StrDoc;
                                        // The row is saved so the next call starts on it. The
                                        // header branch runs again there because StrClassDoc is no
                                        // longer empty, and the saved remainder prints before any
                                        // member.
                                        currentIndex = i;                                        
                                        // On the first half of an A3 sheet the header continues on
                                        // the other half within this call. There the remainder is
                                        // printed at once, so it does not have to wait for another
                                        // page.
                                        if (IsA3Page && IsA3FirstBox)
                                        {
                                            if (IsRightPage)
                                            {
                                                LeftPoint = LeftMargin + PageBoxMargin;
                                                RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                            }
                                            else
                                            {
                                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                                RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                            }
                                            CurrentY = TopPoint + BoxMargin;
                                            IsA3FirstBox = false;
                                            CurrentXY = LeftPoint + BoxMargin;
                                            if (IsRightPage) CurrentXY = RightPoint - BoxMargin;
                                            EndY = RightPoint;
                                            LineEndY = RightPoint - BoxMargin;
                                            if (IsRightPage)
                                            {
                                                EndY = LeftPoint;
                                                LineEndY = LeftPoint + BoxMargin;
                                            }
                                            for (int j = 0; j <= BoxNumber; j++)
                                            {
                                                sign[j] = 0;
                                                if (IsRightPage)
                                                {
                                                    CurrentX[j] = CurrentXY - BoxMargin;
                                                    StartX[j] = EndX[j] = IntSignLast = (int)(CurrentXY - BoxMargin);
                                                }
                                                else
                                                {
                                                    CurrentX[j] = CurrentXY;
                                                    StartX[j] = EndX[j] = IntSignLast = (int)CurrentXY;
                                                }
                                            }
                                            if (IsDifferent)
                                            {
                                                PageNumber++;
                                                PageChinaNumber++;
                                            }
                                            if (IsDifferent && BoxStyle.Equals(9))
                                            {
                                                GetTitleTextEB(GetcName(dt.Rows[i]["ZpClassId"].ToString()));
                                                StrBranch = StrBranchB = (JSFont > 0) ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                                if (i > 0)
                                                {
                                                    GetTitleTextE(GetcName(dt.Rows[i - 1]["ZpClassId"].ToString()));
                                                    StrBranch = (JSFont > 0) ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                                }
                                            }
                                            // StrClassDoc is cleared because the remainder prints
                                            // straight away on the new half. Leaving it set would
                                            // make the header branch print it again when the next
                                            // row is processed.
                                            StrClassDoc = string.Empty;
                                            if (IsRightPage)
                                            {
                                                // The first column on the new half moves the cursor
                                                // by the section-text font width, while the x offset
                                                // uses the title font width, as in the normal column
                                                // step below.
                                                CurrentXY -= ClassDocFontWidth * FontSizeParameters * RowMargin;
                                                xValue = CurrentXY + ClassDocTitleFontWidth * FontSizeParameters * (RowMargin - 1);

                                            }
                                            else
                                            {
                                                xValue = CurrentXY;
                                                CurrentXY += ClassDocFontWidth * FontSizeParameters * RowMargin;
                                            }
                                            StrDoc = GetVar(g, xValue, yValue, wValue, StrDoc, ClassDocFont, ColorClassDoc, IsVertical, 0, false);
                                            // After the switch to the second half, the next column
                                            // of section text is printed straight away and the
                                            // loop goes on there.
                                            continue;
                                        }
                                        else
                                            return true;
                                    }
                                    // Once a column fits, any remainder saved by an earlier
                                    // overflow is no longer needed. Clearing it stops the header
                                    // branch from repeating that text when the next row is
                                    // processed.
                                    StrClassDoc = string.Empty;
                                    if (IsRightPage)
                                    {
                                        CurrentXY -= ClassDocFontWidth * FontSizeParameters * RowMargin;
                                        xValue = CurrentXY + ClassDocTitleFontWidth * FontSizeParameters * (RowMargin - 1);

                                    }
                                    else
                                    {
                                        xValue = CurrentXY;
                                        CurrentXY += ClassDocFontWidth * FontSizeParameters * RowMargin;
                                    }
                                    StrDoc = GetVar(g, xValue, yValue, wValue, StrDoc, ClassDocFont, ColorClassDoc, IsVertical, 0, false);
                                }
                                // A header that used more than 60% of the width leaves no useful
                                // room for the tree, so members start on the next page or half.
                                // For example, with 1000 px of width the cursor may pass x =
                                // LeftPoint + 600 on a left page.
                                IsChangeNewPage = false;
                                if (IsVertical && IsRightPage)
                                {
                                    IsChangeNewPage = CurrentXY < RightPoint - (RightPoint - LeftPoint) *0.6;
                                }
                                else
                                {
                                    IsChangeNewPage = CurrentXY > LeftPoint + (RightPoint - LeftPoint) *0.6;
                                }
                                if (IsChangeNewPage)
                                {
                                    // Unlike the overflow inside the text loop, this break leaves
                                    // StrClassDoc empty. The header is finished, so the next pass
                                    // does not resume header text; only the members move to the
                                    // next page or half.
                                    currentIndex = i;
                                    if (IsA3Page && IsA3FirstBox)
                                    {
                                        if (IsRightPage)
                                        {
                                            LeftPoint = LeftMargin + PageBoxMargin;
                                            RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                        }
                                        else
                                        {
                                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                            RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                        }
                                        CurrentY = TopPoint + BoxMargin;
                                        IsA3FirstBox = false;
                                        CurrentXY = LeftPoint + BoxMargin;
                                        if (IsRightPage) CurrentXY = RightPoint - BoxMargin;
                                        EndY = RightPoint;
                                        LineEndY = RightPoint - BoxMargin;
                                        if (IsRightPage)
                                        {
                                            EndY = LeftPoint;
                                            LineEndY = LeftPoint + BoxMargin;
                                        }
                                        for (int j = 0; j <= BoxNumber; j++)
                                        {
                                            sign[j] = 0;
                                            if (IsRightPage)
                                            {
                                                CurrentX[j] = CurrentXY - BoxMargin;
                                                StartX[j] = EndX[j] = IntSignLast = (int)(CurrentXY - BoxMargin);
                                            }
                                            else
                                            {
                                                CurrentX[j] = CurrentXY;
                                                StartX[j] = EndX[j] = IntSignLast = (int)CurrentXY;
                                            }
                                        }
                                        if (IsDifferent)
                                        {
                                            PageNumber++;
                                            PageChinaNumber++;
                                        }
                                        if (IsDifferent && BoxStyle.Equals(9))
                                        {
                                            GetTitleTextEB(GetcName(dt.Rows[i]["ZpClassId"].ToString()));
                                            StrBranch = StrBranchB = (JSFont > 0) ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                            if (i > 0)
                                            {
                                                GetTitleTextE(GetcName(dt.Rows[i - 1]["ZpClassId"].ToString()));
                                                StrBranch = (JSFont > 0) ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                            }
                                        }
                                        i--;
                                        continue;
                                    }
                                    else
                                        return true;
                                }
                            }
                            //初始化数据
                            for (int j = 0; j <= BoxNumber; j++)
                            {
                                // After a vertical header every box column starts just past the
                                // header's last column, so the tree begins beside it.
                                if (IsRightPage)
                                {
                                    CurrentX[j] = CurrentXY - BoxMargin;
                                    StartX[j] = EndX[j] = IntSignLast = (int)(CurrentXY - BoxMargin);
                                }
                                else
                                {
                                    // On left pages the box columns start one margin past the
                                    // header's last column, and on right pages one margin before
                                    // it, matching the direction the page fills in. StartX and
                                    // EndX follow, so lines start beside the header.
                                    CurrentX[j] = CurrentXY + BoxMargin;
                                    StartX[j] = EndX[j] = IntSignLast = (int)(CurrentXY + BoxMargin);
                                }
                                namememo[j] = string.Empty;
                                sign[j] = 0;
                            }
                        }
                    }
                }
                    // After the final flush pass (IsPageEnd) nothing new is drawn once no
                    // carry-over is left.
                    if (IsPageEnd && string.IsNullOrEmpty(strt))//到达原纸高底退出
                    {
                        // Breaking out here skips the IsTranPrint counter only when IsTranPrint is
                        // off. Otherwise TranPrintNO still goes up and true is returned, as for
                        // any run through all rows.
                        break;
                    }
                    // The era number is drawn when the era and section pair changes. With
                    // IsLineAddZP it is drawn only while no carry-over is pending, so continuation
                    // text is not split by a new era header.
                    if ((!IsLineAddZP || (IsLineAddZP && string.IsNullOrEmpty(strt))) && !StrNumber.Equals(dt.Rows[i]["EraNumber"].ToString() + dt.Rows[i]["zpClassId"].ToString()))
                    {
                        // A row already drawn as a "last single record" in an earlier overflow is
                        // skipped, but only while nothing is pending.
                        if (string.IsNullOrEmpty(strt) && ListLastSingleRecord.IndexOf(dt.Rows[i]["Id"].ToString()) != -1)
                        {
                            continue;
                        }
                        // Without IsLineAddZP, xvalue becomes the widest image name plus image
                        // note among the row's members, plus one era-label width and five margins.
                        // With IsLineAddZP it stays 0.
                        float xvalue = 0; ;
                        if (!IsLineAddZP)
                        {
                            for (int j = 0; j <= BoxNumber; j++)
                            {
                                if (!string.IsNullOrEmpty(dt.Rows[i]["nameCode" + j.ToString()].ToString()))
                                {
                                    float wvalue = BoxHV - BoxMargin * 2;
                                    // When the next box is a plain continuation (line "0"), a note
                                    // may spread into later boxes whose columns have not moved
                                    // past this one. linshu counts those boxes. For example, boxes
                                    // 2 to 4 all at the same x give linshu = 3 and a width of 3 ×
                                    // BoxHV − 2 × BoxMargin.
                                    if (j < BoxNumber && dt.Rows[i]["line" + (j + 1).ToString()].ToString().Equals("0"))
                                    {
                                        int linshu = 1;
                                        for (int a1 = j + 1; a1 <= BoxNumber; a1++)
                                        {
                                            if (IsRightPage)
                                            {
                                                if (CurrentX[j] > CurrentX[a1])
                                                    break;
                                                linshu = a1 - j + 1;
                                            }
                                            else
                                            {
                                                if (CurrentX[j] < CurrentX[a1])
                                                    break;
                                                linshu = a1 - j + 1;
                                            }
                                        }
                                        wvalue = BoxHV * linshu - BoxMargin * 2;
                                    }
                                    string strimgmemo = GetImgMemo(dt.Rows[i]["nameCode" + j.ToString()].ToString());
                                    // With automatic notes, a continuation member's image note may
                                    // be replaced by the father's note when the father's note is
                                    // longer.
                                    if (IsAutoMemo && dt.Rows[i]["line" + j.ToString()].ToString().Equals("0"))
                                    {
                                        // The member's father code is read from dtp among records
                                        // with EditId below 32, and GetImgMemo is applied to that
                                        // code. The longer of the two notes is kept, so the width
                                        // estimate allows for whichever will print.
                                        string fathermemo = DbEngine.GetFieldName("Fathercode", "EditId <32 and namecode='" + dt.Rows[i]["nameCode" + j.ToString()].ToString() + "'", dtp);
                                        if (!string.IsNullOrEmpty(fathermemo))
                                        {
                                            fathermemo = GetImgMemo(fathermemo);
                                            strimgmemo = fathermemo.Length > strimgmemo.Length ? fathermemo : strimgmemo;
                                        }
                                    }
                                    // Each member's width is its image-note width within wvalue
                                    // plus its image-name width within BoxHchar. The loop keeps
                                    // the largest across the row, so one long note can widen the
                                    // whole era's estimate.
                                    float imgmomowidth = GetImgMemoWidth(strimgmemo, wvalue, true);
                                    imgmomowidth += GetImgNameWidth(dt.Rows[i]["nameCode" + j.ToString()].ToString(), BoxHchar, true);
                                    xvalue = xvalue > imgmomowidth ? xvalue : imgmomowidth;
                                }
                            }
                            xvalue += ImgEraFontWidth + BoxMargin * 5;
                        }
                        // The era header goes after the furthest column already used in any box:
                        // the smallest x on right pages, the largest x on left pages.
                        CurrentXY = CurrentX[1];
                        for (int j = 0; j <= BoxNumber; j++)
                        {
                            if (IsRightPage)
                                CurrentXY = CurrentX[j] < CurrentXY ? CurrentX[j] : CurrentXY;
                            else
                                CurrentXY = CurrentX[j] > CurrentXY ? CurrentX[j] : CurrentXY;
                        }
                        IsChangeNewPage = false;

                        if (IsRightPage)
                        {
                            if (IsLineAddZP)
                            {
                                // With IsLineAddZP, any column already used beyond the first
                                // character's width means the new era must start on a fresh page.
                                // Without it, the era may start until 65% of the width is used
                                // (35% from the left on right pages).
                                IsChangeNewPage = CurrentXY < (RightPoint - BoxMargin - TheFontWidth * FontSizeParameters); ;
                            }
                            else
                            {
                                // For example, LeftPoint 100 and RightPoint 1100 put the
                                // right-page limit at x 450. A cursor left of 450 means more than
                                // 65% of the width is used, and the new era starts on a fresh
                                // page.
                                IsChangeNewPage = CurrentXY < (LeftPoint + (RightPoint - LeftPoint) * 0.35f); ;
                                if (isJSFont && CurrentXY < RightPoint - ImgEraFontWidth * 3)
                                {
                                    IsChangeNewPage = true;
                                }
                            }
                                
                        }
                        else
                        {
                            if (IsLineAddZP)
                            {
                                IsChangeNewPage = CurrentXY > LeftPoint + BoxMargin + TheFontWidth * FontSizeParameters;
                            }
                            else
                            {
                                IsChangeNewPage = CurrentXY > (LeftPoint + (RightPoint - LeftPoint) * 0.65f);
                                // For example, with LeftPoint 100 and ImgEraFontWidth 30, any
                                // column past x 190 after a horizontal header forces the new era
                                // onto a fresh page, however much width remains.
                                if (isJSFont && CurrentXY > LeftPoint + ImgEraFontWidth * 3)
                                {
                                    IsChangeNewPage = true;
                                }
                            }
                        }
                        // With IsLineAddZP a page break for a new era is taken only after some era
                        // has already been printed on this page. An era at the top of the page
                        // never breaks.
                        if ((!IsLineAddZP && IsChangeNewPage) || (IsLineAddZP && IsChangeNewPage && !string.IsNullOrEmpty(StrNumber)))
                        {
                            // Without IsLineAddZP the era key is cleared, so this row's era header
                            // is drawn again on the new page or half. With IsLineAddZP the key is
                            // kept and no header repeats.
                            StrNumber = IsLineAddZP ? StrNumber : string.Empty;
                            currentIndex = i;
                            if (IsA3Page && IsA3FirstBox)
                            {
                                if (IsRightPage)
                                {
                                    LeftPoint = LeftMargin + PageBoxMargin;
                                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                }
                                else
                                {
                                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                    RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                }
                                // The half-switch here matches the one for section changes. The
                                // only difference is the order of the sign reset within the column
                                // loop, and neither step reads the other.
                                CurrentY = TopPoint + BoxMargin;
                                IsA3FirstBox = false;
                                CurrentXY = LeftPoint + BoxMargin;
                                if (IsRightPage) CurrentXY = RightPoint - BoxMargin;
                                EndY = RightPoint;
                                LineEndY = RightPoint - BoxMargin;
                                if (IsRightPage)
                                {
                                    EndY = LeftPoint;
                                    LineEndY = LeftPoint + BoxMargin;
                                }
                                for (int j = 0; j <= BoxNumber; j++)
                                {
                                    if (IsRightPage)
                                    {
                                        CurrentX[j] = CurrentXY - BoxMargin;
                                        StartX[j] = EndX[j] = IntSignLast = (int)(CurrentXY - BoxMargin);
                                    }
                                    else
                                    {
                                        CurrentX[j] = CurrentXY;
                                        StartX[j] = EndX[j] = IntSignLast = (int)CurrentXY;
                                    }
                                    sign[j] = 0;
                                }

                                if (IsDifferent)
                                {
                                    PageNumber++;
                                    PageChinaNumber++;
                                }
                                if (IsDifferent && BoxStyle.Equals(9))
                                {
                                    GetTitleTextEB(GetcName(dt.Rows[i]["ZpClassId"].ToString()));
                                    StrBranch = StrBranchB = (JSFont > 0) ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                    if (i > 0)
                                    {
                                        GetTitleTextE(GetcName(dt.Rows[i - 1]["ZpClassId"].ToString()));
                                        StrBranch = (JSFont > 0) ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                    }
                                }
                                // Stepping back makes the era test run again for this row on the
                                // new half. Without IsLineAddZP the key was cleared, so the era
                                // header is drawn at the top of that half.
                                i--;
                                continue;
                            }
                            else
                                return true;
                        }
                        // EraNumber must be a whole number. int.Parse throws otherwise.
                        int intgg = int.Parse(dt.Rows[i]["EraNumber"].ToString());
                        // The section id is also set here because in single-era mode the header
                        // block runs only for row 0. Later section changes would otherwise leave
                        // StrZpClassId on an old section.
                        StrZpClassId = dt.Rows[i]["ZpClassId"].ToString();//号码一样后
                        // The key combines era and section, so the same era number in another
                        // section still draws a header.
                        StrNumber = dt.Rows[i]["EraNumber"].ToString() + dt.Rows[i]["zpClassId"].ToString();//号码一样后
                        // GetEraVertical draws the era label and returns the x just beyond it. All
                        // boxes then restart from there.
                        CurrentXY = GetEraVertical(g, CurrentXY, CurrentY, BoxH, intgg);
                        // All box columns restart at the x after the era label, and StartX and
                        // EndX follow. No line from before the label is extended across it, and
                        // sign markers from the previous era are dropped.
                        for (int j = 0; j <= BoxNumber; j++)
                        {
                            if (IsRightPage)
                            {
                                CurrentX[j] = CurrentXY - BoxMargin;
                                StartX[j] = EndX[j] = IntSignLast = (int)(CurrentXY - BoxMargin);
                            }
                            else
                            {
                                CurrentX[j] = CurrentXY;
                                StartX[j] = EndX[j] = IntSignLast = (int)CurrentXY;
                            }
                            sign[j] = 0;
                        }
                    }
                    // BoxInt holds the last box after 0 whose text overflowed while this row was
                    // drawn, or 0 when none did. Text that overflows in box 0 also leaves it at 0.
                    // The flush check below reads it to decide whether another page is owed.
                    BoxInt = 0;
                    // First, text carried over from earlier pages is printed in each box. This
                    // runs before any new member of the row is placed, so the carried-over text
                    // stays next to what came before it.
                    for (int j = 0; j <= BoxNumber; j++)
                    {
                        // The text baseline for box j: the box top plus two margins.
                        yValue = CurrentY + j * BoxH + BoxMargin * 2;
                        //打印信息
                        if (j > 0 && IsLineAddZP)
                        {
                            if (!string.IsNullOrEmpty(Arraynamememo[j]))
                            {
                                StrDoc = Arraynamememo[j].Trim();
                                if (!string.IsNullOrEmpty(StrDoc))
                                {
                                    while (StrDoc.Trim().Length > 0)
                                    {
                                        IsChangeNewPage = false;
                                        if (IsRightPage)
                                        {
                                            // For example, on a left page with CurrentX 900,
                                            // TheFontWidth 20, FontSizeParameters 1, EndBoxMargin
                                            // 10 and EndY 925: 900 + 20 + 10 = 930 > 925, so the
                                            // column waits for the next page.
                                            IsChangeNewPage = (CurrentX[j] - TheFontWidth * FontSizeParameters - EndBoxMargin) < EndY;
                                        }
                                        else
                                        {
                                            IsChangeNewPage = (CurrentX[j] + TheFontWidth * FontSizeParameters + EndBoxMargin) > EndY;
                                        }
                                        // The remainder goes back into its buffer, and BoxInt
                                        // records the box that overflowed. StrDoc is cleared to
                                        // end the loop, and the rest waits for the next page.
                                        if (IsChangeNewPage)
                                        {
                                            Arraynamememo[j] = StrDoc.Trim();
                                            // ArrayLine keeps the line kind of a box whose text is
                                            // waiting, and is set back to "0" once a column
                                            // prints. The box's pending state is therefore visible
                                            // beside the text itself.
                                            ArrayLine[j] = dt.Rows[i]["line" + j.ToString()].ToString();
                                            BoxInt = j;
                                            StrDoc = "";
                                        }
                                        else
                                        {
                                            // The buffer is emptied before each drawn column. The
                                            // unprinted rest lives in StrDoc and goes back into
                                            // the buffer only when the next column no longer fits.
                                            Arraynamememo[j] = "";
                                            ArrayLine[j] = "0";

                                            if (IsRightPage)
                                            {
                                                CurrentX[j] -= TheFontWidth * FontSizeParameters * RowMargin;
                                                // Once the column would cross the page limit, the
                                                // text is pinned just inside EndY so it never prints
                                                // over the frame.
                                                xValue = (CurrentX[j] + TheFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters)) <= EndY) ? EndY + EndBoxMargin : CurrentX[j] + TheFontWidth * FontSizeParameters * (RowMargin - 1);
                                            }
                                            else
                                            {
                                                xValue = CurrentX[j];
                                                CurrentX[j] += TheFontWidth * FontSizeParameters * RowMargin;
                                            }
                                            StrDoc = GetVar(g, xValue, yValue, BoxHV, StrDoc, TheFont, ColorThe, true, 0, false, FontMargin);
                                        }
                                    }
                                }
                            }
                            IsChangeNewPage = false;
                            if (IsRightPage)
                            {
                                IsChangeNewPage = (CurrentX[j] - WifeFontWidth * FontSizeParameters - EndBoxMargin) < EndY;
                            }
                            else
                            {
                                IsChangeNewPage = (CurrentX[j] + WifeFontWidth * FontSizeParameters + EndBoxMargin) > EndY;
                            }
                            // Spouses are drawn only if the person note is fully printed and one
                            // more spouse column fits.
                            if (IsPrintWife && !BrWife.Equals(0) && !IsChangeNewPage && !string.IsNullOrEmpty(ArrayWifeType[j] + ArrayWifeName[j] + ArrayWifeMemoA[j] + ArrayWifeMemoB[j]) && string.IsNullOrEmpty(Arraynamememo[j]))
                            {
                                //打印妻子
                                CurrentX[j] = GetWife(g, CurrentX[j], yValue, BoxHV, EndY, j, true);
                            }
                            IsChangeNewPage = false;
                            if (IsRightPage)
                            {
                                IsChangeNewPage = (CurrentX[j] - ChilFontWidth * FontSizeParameters - EndBoxMargin) < EndY;
                            }
                            else
                            {
                                IsChangeNewPage = (CurrentX[j] + ChilFontWidth * FontSizeParameters + EndBoxMargin) > EndY;
                            }
                            // Children wait until both the person note and the spouse text are
                            // cleared for this box.
                            if (IsPrintChildren && !BrChild.Equals(0) && !IsChangeNewPage && !string.IsNullOrEmpty(ArrayChilNA[j] + ArrayChilA[j] + ArrayChilNB[j] + ArrayChilB[j] + ArrayChilF[j] + ArrayChilN[j] + ArrayChilP[j]) && string.IsNullOrEmpty(ArrayWifeType[j] + ArrayWifeName[j] + ArrayWifeMemoA[j] + ArrayWifeMemoB[j]) && string.IsNullOrEmpty(Arraynamememo[j]))
                            {
                                // Children are printed from the child buffers with the same width
                                // check. GetChild's return value becomes the box's cursor, so the
                                // genealogy note that follows starts after the children.
                                CurrentX[j] = GetChild(g, CurrentX[j], yValue, BoxHV, EndY, j, true);     //打印子女                           
                            }
                            if (!string.IsNullOrEmpty(Arrayzupumemo[j]))
                            {
                                StrDoc = Arrayzupumemo[j].Trim();
                                if (!string.IsNullOrEmpty(StrDoc))
                                {
                                    // The genealogy note is the last piece and is drawn only after
                                    // every other buffer for this box is empty.
                                    if (string.IsNullOrEmpty(Arraynamememo[j] + ArrayWifeType[j] + ArrayWifeName[j] + ArrayWifeMemoA[j] + ArrayWifeMemoB[j] + ArrayChilNA[j] + ArrayChilA[j] + ArrayChilNB[j] + ArrayChilB[j] + ArrayChilF[j] + ArrayChilN[j] + ArrayChilP[j]))
                                    {
                                        while (StrDoc.Trim().Length > 0)
                                        {
                                            IsChangeNewPage = false;
                                            if (IsRightPage)
                                            {
                                                IsChangeNewPage = (CurrentX[j] - MemoFontWidth * FontSizeParameters - EndBoxMargin) < EndY;
                                            }
                                            else
                                            {
                                                IsChangeNewPage = (CurrentX[j] + MemoFontWidth * FontSizeParameters + EndBoxMargin) > EndY;
                                            }
                                            if (IsChangeNewPage)
                                            {
                                                Arrayzupumemo[j] = StrDoc.Trim();
                                                ArrayLine[j] = dt.Rows[i]["line" + j.ToString()].ToString();
                                                BoxInt = j;
                                                StrDoc = "";
                                            }
                                            else
                                            {
                                                Arrayzupumemo[j] = "";
                                                ArrayLine[j] = "0";
                                                // Each genealogy-note column starts at the same box
                                                // top. The text offset is two margins below the top
                                                // of box j, as for the other note columns.
                                                yValue = CurrentY + j * BoxH + BoxMargin * 2;
                                                if (IsRightPage)
                                                {
                                                    CurrentX[j] -= MemoFontWidth * FontSizeParameters * RowMargin;
                                                    xValue = (CurrentX[j] + MemoFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters)) <= EndY) ? (EndY + EndBoxMargin) : (CurrentX[j] + MemoFontWidth * FontSizeParameters * (RowMargin - 1));
                                                }
                                                else
                                                {
                                                    xValue = CurrentX[j];
                                                    CurrentX[j] += MemoFontWidth * FontSizeParameters * RowMargin;
                                                }
                                                StrDoc = GetVar(g, xValue, yValue, BoxHV, StrDoc, MemoFont, ColorMemo, true, 0, false, FontMargin);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(ArrayHangMemo[j]))
                            {
                                StrDoc = ArrayHangMemo[j].Trim();
                                if (!string.IsNullOrEmpty(StrDoc))
                                {
                                    int intBox = 1;
                                    // A carried-over hanging note may spread across later boxes,
                                    // counted the same way as linshu above.
                                    if (j < BoxNumber && dt.Rows[i]["line" + (j + 1).ToString()].ToString().Equals("0"))
                                    {
                                        for (int ii = j + 1; ii <= BoxNumber; ii++)
                                        {
                                            if (IsRightPage)
                                            {
                                                if (CurrentX[j] > CurrentX[ii])
                                                    break;
                                                intBox = ii - j + 1;
                                            }
                                            else
                                            {
                                                if (CurrentX[j] < CurrentX[ii])
                                                    break;
                                                intBox = ii - j + 1;
                                            }
                                        }
                                    }
                                    // The note may run down every spanned box. For example, BoxHV
                                    // 185 over 2 boxes allows 370 px per column before GetVar
                                    // wraps to the next column.
                                    wValue = BoxHV * intBox;
                                    // The note's total vertical length. It is used afterwards to
                                    // decide how many of the spanned boxes really received text.
                                    float widthmemo = GetBoxWidth(StrDoc, ImgMemoFontWidth * FontMargin, true);
                                    //开始打印
                                    yValue = CurrentY + j * BoxH + BoxMargin * 2;
                                    while (StrDoc.Trim().Length > 0)
                                    {
                                        IsChangeNewPage = false;
                                        if (IsRightPage)
                                        {
                                            IsChangeNewPage = (CurrentX[j] - ImgMemoFontWidth * FontSizeParameters - EndBoxMargin) < EndY;
                                        }
                                        else
                                        {
                                            IsChangeNewPage = (CurrentX[j] + ImgMemoFontWidth * FontSizeParameters + EndBoxMargin) > EndY;
                                        }
                                        if (IsChangeNewPage)
                                        {
                                            ArrayHangMemo[j] = StrDoc.Trim();
                                            ArrayLine[j] = dt.Rows[i]["line" + j.ToString()].ToString();
                                            BoxInt = j;
                                            StrDoc = "";
                                        }
                                        else
                                        {
                                            ArrayHangMemo[j] = "";
                                            ArrayLine[j] = "0";
                                            yValue = CurrentY + j * BoxH + BoxMargin * 2;
                                            if (IsRightPage)
                                            {
                                                // Hanging notes use RowMarginT, the row gap for
                                                // image notes, not RowMargin.
                                                CurrentX[j] -= ImgMemoFontWidth * FontSizeParameters * RowMarginT;
                                                xValue = (CurrentX[j] + ImgMemoFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters)) <= EndY) ? (EndY + EndBoxMargin) : (CurrentX[j] + ImgMemoFontWidth * FontSizeParameters * (RowMarginT - 1));
                                            }
                                            else
                                            {
                                                xValue = CurrentX[j];
                                                // On left pages the text is drawn at the current
                                                // cursor, which then advances by one note column at
                                                // the RowMarginT gap. On right pages the cursor
                                                // moves first, as the page fills leftward.
                                                CurrentX[j] += ImgMemoFontWidth * FontSizeParameters * RowMarginT;
                                            }
                                            StrDoc = GetVar(g, xValue, yValue, wValue, StrDoc, ImgMemoFont, ColorImgMemo, true, 1, false, FontMargin);
                                        }
                                    }
                                    // Each spanned box that the note actually reached is moved to
                                    // the note's column, so later text in that box does not
                                    // overlap it. For example, widthmemo 2.5 × BoxHV over 3 boxes
                                    // moves boxes j+1 and j+2.
                                    if (j < BoxNumber && intBox > 1 && dt.Rows[i]["line" + (j + 1).ToString()].ToString().Equals("0"))
                                    {
                                        for (int k = 1; k < intBox; k++)
                                        {
                                            if (widthmemo > BoxHV)
                                            {
                                                CurrentX[j + k] = CurrentX[j];
                                                widthmemo -= BoxHV;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    //打印下页起始线
                    // On the flush pass, or at a new era whose carried-over text overflowed
                    // again: another page is needed. Otherwise the flush pass stops here.
                    if (IsPageEnd || (i > 0 && BoxInt > 0 && !dt.Rows[i]["EraNumber"].ToString().Equals(dt.Rows[i - 1]["EraNumber"].ToString())))
                    {
                        // Only an overflow in a box after 0 asks for another page here. With
                        // BoxInt 0 the loop ends instead, and the method reaches its final return.
                        if (BoxInt > 0)
                        {
                            currentIndex = i;
                            if (IsA3Page && IsA3FirstBox)
                            {
                                if (IsRightPage)
                                {
                                    LeftPoint = LeftMargin + PageBoxMargin;
                                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                }
                                else
                                {
                                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                    RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                }
                                CurrentY = TopPoint + BoxMargin;
                                IsA3FirstBox = false;
                                CurrentXY = LeftPoint + BoxMargin;
                                if (IsRightPage) CurrentXY = RightPoint - BoxMargin;
                                EndY = RightPoint;
                                LineEndY = RightPoint - BoxMargin;
                                if (IsRightPage)
                                {
                                    EndY = LeftPoint;
                                    LineEndY = LeftPoint + BoxMargin;
                                }
                                for (int j = 0; j <= BoxNumber; j++)
                                {
                                    if (IsRightPage)
                                    {
                                        CurrentX[j] = CurrentXY - BoxMargin;
                                        StartX[j] = EndX[j] = IntSignLast = (int)(CurrentXY - BoxMargin);
                                    }
                                    else
                                    {
                                        CurrentX[j] = CurrentXY;
                                        StartX[j] = EndX[j] = IntSignLast = (int)CurrentXY;
                                    }
                                    sign[j] = 0;
                                }
                                if (IsDifferent)
                                {
                                    PageNumber++;
                                    PageChinaNumber++;
                                }
                                if (IsDifferent && BoxStyle.Equals(9))
                                {
                                    GetTitleTextEB(GetcName(dt.Rows[i]["ZpClassId"].ToString()));
                                    StrBranch = StrBranchB = (JSFont > 0) ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                    if (i > 0)
                                    {
                                        GetTitleTextE(GetcName(dt.Rows[i - 1]["ZpClassId"].ToString()));
                                        StrBranch = (JSFont > 0) ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                    }
                                }
                                // The row is repeated on the other half so the remaining
                                // carried-over text prints there. On the flush pass IsPageEnd
                                // stays set, so that pass draws no new rows after the text is
                                // gone.
                                i--;
                                continue;
                            }
                            else
                                return true;
                        }
                        else
                        {
                            // This branch is reached only on the flush pass with nothing
                            // overflowing again. The last carried-over text fitted, so the loop
                            // ends here.
                            break;
                        }
                    }
                    //打印线
                    if (ListLastSingleRecord.IndexOf(dt.Rows[i]["Id"].ToString()) == -1)
                    {
                        for (int j = 0; j <= BoxNumber; j++)
                        {
                            if (!string.IsNullOrEmpty(dt.Rows[i]["NameCode" + j.ToString()].ToString()))
                            {
                                // The person record for the box. Every name, note and line below
                                // is drawn only when it exists.
                                DataRow[] ArrayPerson = dtp.Select("Namecode='" + dt.Rows[i]["NameCode" + j.ToString()].ToString() + "'");
                                if (ArrayPerson.Length > 0)
                                {
                                    if (!string.IsNullOrEmpty(dt.Rows[i]["namecode" + j.ToString()].ToString()))
                                    {
                                        //对齐
                                        if (!IsLineAddZP && IsImgInlay.Equals(0))
                                        {
                                            for (int ii = j; ii <= BoxNumber; ii++)
                                            {
                                                if (IsRightPage)
                                                {
                                                    CurrentX[j] = CurrentX[j] < CurrentX[ii] ? CurrentX[j] : CurrentX[ii];
                                                }
                                                else
                                                {
                                                    CurrentX[j] = CurrentX[j] > CurrentX[ii] ? CurrentX[j] : CurrentX[ii];
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A lone member in box 1, with boxes 0 and 2 empty, is
                                            // aligned with box 0 only.
                                            if (j.Equals(1) && string.IsNullOrEmpty(dt.Rows[i]["namecode0"].ToString() + dt.Rows[i]["namecode2"].ToString()))
                                            {
                                                if (IsRightPage)
                                                {
                                                    CurrentX[1] = CurrentX[1] < CurrentX[0] ? CurrentX[1] : CurrentX[0];
                                                }
                                                else
                                                {
                                                    CurrentX[1] = CurrentX[1] > CurrentX[0] ? CurrentX[1] : CurrentX[0];
                                                }
                                            }
                                            // When the next box starts a new branch, alignment
                                            // runs to the first continuation box. With
                                            // IsLineAddZP, or in inlay mode 3 with a branched
                                            // current box, it stops one box earlier. When the
                                            // current box is itself a continuation, it runs from 0
                                            // to BoxNumber.
                                            if (j < BoxNumber && !dt.Rows[i]["line" + (j + 1).ToString()].ToString().Equals("0"))
                                            {
                                                // For example, j = 1 with box 2 on line "2" and box
                                                // 3 on line "0" gives both = 3, so box 1 aligns with
                                                // boxes 1 to 3. In inlay mode 3, with box 1 not a
                                                // continuation, both is 2 instead.
                                                int both = BoxNumber;
                                                if (j < BoxNumber && IsImgInlay > 0)
                                                {
                                                    for (int ii = j + 1; ii <= BoxNumber; ii++)
                                                    {
                                                        if (dt.Rows[i]["line" + ii.ToString()].ToString().Equals("0"))
                                                        {
                                                            both = ii;
                                                            if (IsLineAddZP || IsImgInlay.Equals(3) && !dt.Rows[i]["line" + j.ToString()].ToString().Equals("0"))
                                                            {
                                                                both = ii - 1;
                                                            }
                                                            break;
                                                        }
                                                    }
                                                }
                                                // A member that is itself a continuation aligns with
                                                // every box from 0 to BoxNumber. A branch start
                                                // aligns only from its own box to the boundary found
                                                // above.
                                                int firstline = dt.Rows[i]["line" + j.ToString()].ToString().Equals("0") ? 0 : j;
                                                int endline = dt.Rows[i]["line" + j.ToString()].ToString().Equals("0") ? BoxNumber : both;
                                                if (IsLineAddZP && j < BoxNumber && dt.Rows[i]["line" + (j + 1).ToString()].ToString().Equals("0"))
                                                {
                                                    endline = firstline;
                                                }
                                                for (int ii = firstline; ii <= (endline); ii++)
                                                {
                                                    if (IsRightPage)
                                                    {
                                                        CurrentX[j] = CurrentX[j] < CurrentX[ii] ? CurrentX[j] : CurrentX[ii];
                                                    }
                                                    else
                                                    {
                                                        CurrentX[j] = CurrentX[j] > CurrentX[ii] ? CurrentX[j] : CurrentX[ii];
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // a2 is the room this member needs before the page limit: one
                                    // image-name column, one note column and margins, plus one
                                    // father column when IsPrintFather is 2. It is 0 without
                                    // IsLineAddZP and is computed from notes below.
                                    float a2 = !IsLineAddZP? 0 : IsPrintFather.Equals(2) ? FatherFontWidth * FontSizeParameters * RowMargin + ImgMemoFontWidth * FontSizeParameters * RowMarginT + ImgNameFontWidth * FontSizeParameters + BoxMargin * 2 : ImgMemoFontWidth * FontSizeParameters * RowMarginT + ImgNameFontWidth * FontSizeParameters + BoxMargin * 2;

                                    //计算出击间隔的纹的宽度
                                    if (!IsLineAddZP)
                                    {
                                        // Without IsLineAddZP, a2 becomes the widest image name
                                        // plus image note of this member and every later member in
                                        // the row, so all of them must fit before the page limit.
                                        // For example, with PageWidth 2000 any width above 600 is
                                        // set to 0 below.
                                        for (int j1 = j; j1 <= BoxNumber; j1++)
                                        {
                                            if (!string.IsNullOrEmpty(dt.Rows[i]["nameCode" + j1.ToString()].ToString()))
                                            {
                                                float wvalue = BoxHV - BoxMargin * 2;
                                                if (j1 < BoxNumber && dt.Rows[i]["line" + (j1 + 1).ToString()].ToString().Equals("0"))
                                                {
                                                    int linshu = 1;
                                                    for (int a1 = j1 + 1; a1 <= BoxNumber; a1++)
                                                    {
                                                        if (IsRightPage)
                                                        {
                                                            if (CurrentX[j1] > CurrentX[a1])
                                                                break;
                                                            linshu = a1 - j1 + 1;
                                                        }
                                                        else
                                                        {
                                                            if (CurrentX[j1] < CurrentX[a1])
                                                                break;
                                                            linshu = a1 - j1 + 1;
                                                        }
                                                    }
                                                    wvalue = BoxHV * linshu - BoxMargin * 2;
                                                }
                                                string strimgmemo = GetImgMemo(dt.Rows[i]["nameCode" + j1.ToString()].ToString());
                                                if (IsAutoMemo && dt.Rows[i]["line" + j1.ToString()].ToString().Equals("0"))
                                                {
                                                    string fathermemo = DbEngine.GetFieldName("Fathercode", "EditId <32 and namecode='" + dt.Rows[i]["nameCode" + j1.ToString()].ToString() + "'", dtp);
                                                    if (!string.IsNullOrEmpty(fathermemo))
                                                    {
                                                        fathermemo = GetImgMemo(fathermemo);
                                                        strimgmemo = fathermemo.Length > strimgmemo.Length ? fathermemo : strimgmemo;
                                                    }
                                                }
                                                float imgmomowidth = GetImgMemoWidth(strimgmemo, wvalue, true);
                                                imgmomowidth += GetImgNameWidth(dt.Rows[i]["nameCode" + j1.ToString()].ToString(), BoxHchar, true);
                                                a2 = a2 > imgmomowidth ? a2 : imgmomowidth;
                                            }
                                        }
                                        // A required width above 30% of the page would break every
                                        // page, so it is ignored and only the end margin is
                                        // checked.
                                        a2 = a2 > (PageWidth * 0.3) ? 0 : a2;
                                    }
                                    // The page ends before this member when its required width,
                                    // one end margin and, in print mode 43, a page-code width
                                    // would pass the limit. The member is then drawn first on the
                                    // next page or half.
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = (CurrentX[j] - a2 - EndBoxMargin) < EndY;
                                        // Print mode 43 also reserves one page-code character for
                                        // the arrow label at the page edge.
                                        if (PrintMode.Equals(43))
                                        {
                                            IsChangeNewPage = (CurrentX[j] - a2 - EndBoxMargin - PageCodeFontWidth * FontSizeParameters) < EndY;
                                        }
                                    }
                                    else
                                    {
                                        // For example, CurrentX 900, a2 50, EndBoxMargin 10 and
                                        // EndY 950 give 960 > 950, so the page ends before this
                                        // member. In print mode 43 a page-code width is added as
                                        // well.
                                        IsChangeNewPage = (CurrentX[j] + a2 + EndBoxMargin) > EndY;
                                        if (PrintMode.Equals(43))
                                        {
                                            IsChangeNewPage = (CurrentX[j] + a2 + EndBoxMargin + PageCodeFontWidth * FontSizeParameters) > EndY;
                                        }
                                    }
                                    // Before the page is ended, every box that still has younger
                                    // siblings to come gets either a continuation arrow or a line
                                    // running to the page edge.
                                    if (IsChangeNewPage)
                                    {
                                        // Without IsLineAddZP only boxes 1 and up are examined, so
                                        // box 0 never gets an edge line or arrow. Each box is
                                        // handled on its own, using its own cursor and last line
                                        // end.
                                        if (!IsLineAddZP)
                                        {
                                            for (int j1 = 1; j1 <= BoxNumber; j1++)
                                            {
                                                // In inlay modes above 0, the younger siblings of
                                                // the box's last branch member are looked up in dtp.
                                                // In mode 0 only the line kinds in this row decide
                                                // whether a line runs to the edge.
                                                if (IsImgInlay > 0)
                                                {
                                                    // A box with no branch member remembered on this
                                                    // page goes to the else branch, where only the line
                                                    // kinds of this row and the last-single-record id
                                                    // decide.
                                                    if (!string.IsNullOrEmpty(namememo[j1]))
                                                    {
                                                        // Finds the siblings printed after the last branch
                                                        // member of this box in this section, in PcShows
                                                        // order, excluding those already drawn as last
                                                        // single records.
                                                        DataTable dts = DbEngine.GetDataTable("editId < 32 and namecode='" + namememo[j1] + "'", "", dtp, "");
                                                        if (dts.Rows.Count > 0)
                                                        {
                                                            string sqlp = "EditId < 32 and fathercode='" + dts.Rows[0]["fathercode"].ToString() + "' and PrintId >" + dts.Rows[0]["PrintId"].ToString() + "  and zpClassId =" + StrZpClassId;
                                                            if (ListLastSingleRecordNamecode.Count > 0)
                                                            {
                                                                sqlp += " and NameCode not in (" + DbEngine.GetNumberToString(ListLastSingleRecordNamecode) + ")";
                                                            }
                                                            Arrray = dtp.Select(sqlp, "PcShows Asc");
                                                            if (Arrray.Length > 0)
                                                            {
                                                                float a3 = 0;
                                                                // ij counts the siblings handled so far. When it
                                                                // equals the number found, the sibling just drawn
                                                                // was the last one, and its row id is stored for the
                                                                // later line-kind "3" check.
                                                                int ij = 0;
                                                                foreach (DataRow ROW in Arrray)
                                                                {
                                                                    ij += 1;
                                                                    // An empty id means the sibling has no row of its
                                                                    // own on this page. In print mode 43 an arrow and
                                                                    // "（name接N页）" are drawn instead.
                                                                    string idString = GetLastSingleRecordId(dt, ROW["NameCode"].ToString(), j1);
                                                                    string imgmomo = string.Empty;
                                                                    if (string.IsNullOrEmpty(idString))
                                                                    {
                                                                        if (PrintMode.Equals(43))
                                                                        {
                                                                            if (IsRightPage)
                                                                            {
                                                                                // The arrow is placed just past the furthest column
                                                                                // of this box or the previous one, but never so
                                                                                // close to the edge that the page-code label would
                                                                                // not fit.
                                                                                xValue = ((CurrentX[j1] - PageCodeFontWidth * FontSizeParameters - EndBoxMargin * 2 - LineWidth * 5) < EndY) ? EndY + PageCodeFontWidth * FontSizeParameters + EndBoxMargin * 2 + LineWidth * 5 : (j1 > 0 && CurrentX[j1 - 1] < CurrentX[j1]) ? CurrentX[j1 - 1] - EndBoxMargin : CurrentX[j1] - EndBoxMargin;
                                                                                // The second step pulls the arrow in once more when
                                                                                // it would lie within two end margins of LineEndY.
                                                                                // In that case it goes to the fixed spot that leaves
                                                                                // room for the label before EndY.
                                                                                xValue = (xValue - EndBoxMargin * 2 < LineEndY) ? EndY + PageCodeFontWidth * FontSizeParameters + EndBoxMargin * 2 + LineWidth * 5 : xValue - EndBoxMargin;
                                                                            }
                                                                            else
                                                                            {
                                                                                // On left pages the rules are mirrored: the arrow
                                                                                // follows the further of this box and the previous
                                                                                // box, plus one end margin, or is pinned a label's
                                                                                // width before EndY when that would cross it.
                                                                                xValue = ((CurrentX[j1] + PageCodeFontWidth * FontSizeParameters + EndBoxMargin * 2 + LineWidth * 5) > EndY) ? EndY - PageCodeFontWidth * FontSizeParameters - EndBoxMargin * 2 - LineWidth * 5 : (j1 > 0 && CurrentX[j1 - 1] > CurrentX[j1]) ? CurrentX[j1 - 1] + EndBoxMargin : CurrentX[j1] + EndBoxMargin;
                                                                                xValue = ((xValue + PageCodeFontWidth * FontSizeParameters + EndBoxMargin * 2 + LineWidth * 5) > EndY) ? EndY - PageCodeFontWidth * FontSizeParameters - EndBoxMargin * 2 - LineWidth * 5 : xValue + EndBoxMargin;
                                                                            }

                                                                            // The first segment joins the box's last line end to
                                                                            // the arrow. The second is a short, thick segment
                                                                            // with an arrow cap pointing to the page edge.
                                                                            g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(EndX[j1], (int)(CurrentY + j1 * BoxH)), new Point((int)xValue, (int)(CurrentY + j1 * BoxH)));

                                                                            // The arrow is five line widths long and five line
                                                                            // widths thick. On right pages its start moves left
                                                                            // by that length and the cap goes on the start
                                                                            // point, so it points toward the left edge; on left
                                                                            // pages the cap is on the end point.
                                                                            System.Drawing.Pen PenLine = new Pen(ColorLine, (float)(LineWidth * 5));
                                                                            if (IsRightPage)
                                                                            {
                                                                                xValue -= LineWidth * 5;
                                                                                PenLine.StartCap = LineCap.ArrowAnchor;
                                                                            }
                                                                            else
                                                                                PenLine.EndCap = LineCap.ArrowAnchor;
                                                                            g.DrawLine(PenLine, new Point((int)xValue, (int)(CurrentY + j1 * BoxH)), new Point((int)(xValue + LineWidth * 5), (int)(CurrentY + j1 * BoxH)));
                                                                            string strPageCode = "（" + ROW["Name"].ToString();
                                                                            // With page codes on, the "接…页" part is left out
                                                                            // when the sibling has no tree code.
                                                                            strPageCode += PrintModePageCode && (string.IsNullOrEmpty(ROW["TreeCode"].ToString())) ? "" : "接" + ROW["TreeCode"].ToString() + "页";
                                                                            strPageCode += "）";
                                                                            // wValue is the label's length from GetBoxWidth at
                                                                            // the page-code font width. It decides whether the
                                                                            // label fits beside the arrow or must turn vertical.
                                                                            wValue = GetBoxWidth(strPageCode, PageCodeFontWidth * FontMargin);
                                                                            yValue = CurrentY + j1 * BoxH;
                                                                            bool isturnLine1 = false;
                                                                            if (IsRightPage)
                                                                            {
                                                                                // If the label does not fit beside the arrow, it is
                                                                                // turned vertical and lifted so it still ends inside
                                                                                // the box.
                                                                                if (xValue - wValue < LineEndY)
                                                                                {
                                                                                    // A vertical label moves one page-code width and one
                                                                                    // end margin further out, but never past LineEndY,
                                                                                    // so it stays inside the frame.
                                                                                    xValue -= PageCodeFontWidth + EndBoxMargin;
                                                                                    xValue = (xValue - EndBoxMargin < LineEndY) ? LineEndY : xValue;
                                                                                    // For example, BoxH 200, BoxMargin 5 and a 230 px
                                                                                    // label: 230 + 10 > 200, so the label is lifted 230
                                                                                    // + 15 − 200 = 45 px to end inside the box. Box 0 is
                                                                                    // never lifted.
                                                                                    yValue = j1 > 0 && wValue + BoxMargin * 2 > BoxH ? yValue - (wValue + BoxMargin * 3 - BoxH) : yValue;
                                                                                    isturnLine1 = true;
                                                                                }
                                                                                else
                                                                                    xValue -= wValue + EndBoxMargin;
                                                                            }
                                                                            else
                                                                            {
                                                                                // On left pages a label that would cross LineEndY
                                                                                // turns vertical and may be lifted, but its x is not
                                                                                // pinned. It always moves one end margin right of
                                                                                // the arrow.
                                                                                if (xValue + wValue > LineEndY)
                                                                                {
                                                                                    yValue = j1 > 0 && wValue + BoxMargin * 2 > BoxH ? yValue - (wValue + BoxMargin * 3 - BoxH) : yValue;
                                                                                    isturnLine1 = true;
                                                                                }
                                                                                xValue += EndBoxMargin;

                                                                            }
                                                                            GetVar(g, xValue, yValue, wValue, strPageCode, PageCodeFont, ColorPageCode, isturnLine1, 1, false);
                                                                            // Only the first sibling gets the arrow. The rest
                                                                            // are covered by the "continued" label.
                                                                            break;
                                                                        }
                                                                        else
                                                                        {
                                                                            // Daughters (family id 400 and up) get no line when
                                                                            // daughters are not printed, and neither do siblings
                                                                            // in ListLoseFamily.
                                                                            if ((IsNoDaughterPrintZP && !string.IsNullOrEmpty(ROW["familyId"].ToString()) && int.Parse(ROW["familyId"].ToString()) >= 400) || ListLoseFamily.IndexOf(ROW["FamilyId"].ToString()) != -1)
                                                                            {       //不打印女
                                                                                break;
                                                                            }
                                                                            else//打印线
                                                                                g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(EndX[j1], (int)(CurrentY + j1 * BoxH)), new Point(LineEndY, (int)(CurrentY + j1 * BoxH)));
                                                                        }
                                                                        // The loop stops after the first sibling that has no
                                                                        // row here. Later siblings are not examined, whether
                                                                        // an arrow, a line or nothing was drawn.
                                                                        break;
                                                                    }
                                                                    else
                                                                    {
                                                                        // A sibling that does have a row is drawn here on
                                                                        // this page when it fits. The width needed is its
                                                                        // note plus its name, and never less than one name
                                                                        // column.
                                                                        float imgwidth = BoxHV - BoxMargin * 2;
                                                                        imgmomo = GetImgMemo(ROW["NameCode"].ToString());
                                                                        float imgmomowidth = GetImgMemoWidth(imgmomo, imgwidth, true);
                                                                        imgmomowidth += GetImgNameWidth(ROW["NameCode"].ToString(), BoxHchar, true);
                                                                        // The width is never less than one name column plus
                                                                        // a margin. For example, ImgNameFontWidth 20,
                                                                        // FontSizeParameters 1 and BoxMargin 5 give a
                                                                        // minimum of 25 px, even for a sibling with no note.
                                                                        imgmomowidth = imgmomowidth > (ImgNameFontWidth * FontSizeParameters + BoxMargin) ? imgmomowidth : (ImgNameFontWidth * FontSizeParameters + BoxMargin);
                                                                        IsChangeNewPage = false;
                                                                        if (IsRightPage)
                                                                        {
                                                                            // The sibling is drawn here only if its width and
                                                                            // one end margin still fit before EndY. Otherwise
                                                                            // the arrow or edge line below marks that it
                                                                            // continues on another page.
                                                                            IsChangeNewPage = (CurrentX[j1] - imgmomowidth - EndBoxMargin) < EndY;
                                                                        }
                                                                        else
                                                                        {
                                                                            IsChangeNewPage = (CurrentX[j1] + imgmomowidth + EndBoxMargin) > EndY;
                                                                            if (PrintMode.Equals(43))
                                                                            {
                                                                                IsChangeNewPage = (CurrentX[j1] + imgmomowidth + EndBoxMargin + PageCodeFontWidth * FontSizeParameters) > EndY;
                                                                            }
                                                                        }
                                                                        if (IsChangeNewPage)
                                                                        {
                                                                            // In print mode 43 a sibling that does not fit gets
                                                                            // the same arrow and label as one without a row.
                                                                            // Here the tree code is shown whenever it is
                                                                            // present, whatever PrintModePageCode is.
                                                                            if (PrintMode.Equals(43))
                                                                            {
                                                                                if (IsRightPage)
                                                                                {
                                                                                    xValue = ((CurrentX[j1] - PageCodeFontWidth * FontSizeParameters - EndBoxMargin * 2 - LineWidth * 5) < EndY) ? EndY + PageCodeFontWidth * FontSizeParameters + EndBoxMargin * 2 + LineWidth * 5 : (j1 > 0 && CurrentX[j1 - 1] < CurrentX[j1]) ? CurrentX[j1 - 1] - EndBoxMargin : CurrentX[j1] - EndBoxMargin;
                                                                                    xValue = (xValue - EndBoxMargin * 2 < LineEndY) ? EndY + PageCodeFontWidth * FontSizeParameters + EndBoxMargin * 2 + LineWidth * 5 : xValue - EndBoxMargin;
                                                                                }
                                                                                else
                                                                                {
                                                                                    xValue = ((CurrentX[j1] + PageCodeFontWidth * FontSizeParameters + EndBoxMargin * 2 + LineWidth * 5) > EndY) ? EndY - PageCodeFontWidth * FontSizeParameters - EndBoxMargin * 2 - LineWidth * 5 : (j1 > 0 && CurrentX[j1 - 1] > CurrentX[j1]) ? CurrentX[j1 - 1] + EndBoxMargin : CurrentX[j1] + EndBoxMargin;
                                                                                    xValue = ((xValue + PageCodeFontWidth * FontSizeParameters + EndBoxMargin * 2 + LineWidth * 5) > EndY) ? EndY - PageCodeFontWidth * FontSizeParameters - EndBoxMargin * 2 - LineWidth * 5 : xValue + EndBoxMargin;

                                                                                }
                                                                                g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(EndX[j1], (int)(CurrentY + j1 * BoxH)), new Point((int)xValue, (int)(CurrentY + j1 * BoxH)));

                                                                                System.Drawing.Pen PenLine = new Pen(ColorLine, (float)(LineWidth * 5));
                                                                                if (IsRightPage)
                                                                                {
                                                                                    xValue -= LineWidth * 5;
                                                                                    PenLine.StartCap = LineCap.ArrowAnchor;
                                                                                }
                                                                                else
                                                                                    PenLine.EndCap = LineCap.ArrowAnchor;
                                                                                g.DrawLine(PenLine, new Point((int)xValue, (int)(CurrentY + j1 * BoxH)), new Point((int)(xValue + LineWidth * 5), (int)(CurrentY + j1 * BoxH)));

                                                                                string strPageCode = "（" + ROW["Name"].ToString();
                                                                                strPageCode += (string.IsNullOrEmpty(ROW["TreeCode"].ToString())) ? "" : "接" + ROW["TreeCode"].ToString() + "页";
                                                                                strPageCode += "）";
                                                                                wValue = GetBoxWidth(strPageCode, PageCodeFontWidth * FontMargin);
                                                                                yValue = CurrentY + j1 * BoxH;
                                                                                bool isturnLine1 = false;
                                                                                if (IsRightPage)
                                                                                {
                                                                                    if (xValue - wValue < LineEndY)
                                                                                    {
                                                                                        xValue -= PageCodeFontWidth + EndBoxMargin;
                                                                                        xValue = (xValue - EndBoxMargin < LineEndY) ? LineEndY : xValue;
                                                                                        yValue = j1 > 0 && wValue + BoxMargin * 2 > BoxH ? yValue - (wValue + BoxMargin * 3 - BoxH) : yValue;
                                                                                        isturnLine1 = true;
                                                                                    }
                                                                                    else
                                                                                        xValue -= wValue + EndBoxMargin;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (xValue + wValue > LineEndY)
                                                                                    {
                                                                                        yValue = j1 > 0 && wValue + BoxMargin * 2 > BoxH ? yValue - (wValue + BoxMargin * 3 - BoxH) : yValue;
                                                                                        isturnLine1 = true;
                                                                                    }
                                                                                    xValue += EndBoxMargin;

                                                                                }
                                                                                GetVar(g, xValue, yValue, wValue, strPageCode, PageCodeFont, ColorPageCode, isturnLine1, 1, false);
                                                                                break;
                                                                            }
                                                                            else
                                                                            {
                                                                                // Outside print mode 43, a sibling in ListLoseFamily
                                                                                // gets nothing and any other gets a line to the page
                                                                                // edge. Either way the loop ends, so no further
                                                                                // siblings are tried.
                                                                                if (ListLoseFamily.IndexOf(ROW["FamilyId"].ToString()) != -1)
                                                                                {       //不打印女
                                                                                    break;
                                                                                }
                                                                                else
                                                                                {
                                                                                    //打印线
                                                                                    g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(EndX[j1], (int)(CurrentY + j1 * BoxH)), new Point(LineEndY, (int)(CurrentY + j1 * BoxH)));
                                                                                    break;
                                                                                }
                                                                            }
                                                                        }
                                                                        //打印列
                                                                        ListLastSingleRecord.Add(idString);
                                                                        ListLastSingleRecordNamecode.Add(ROW["NameCode"].ToString());
                                                                        if (Arrray.Length.Equals(ij))
                                                                        {
                                                                            // The id of the last sibling drawn for this box is
                                                                            // kept. Rows with line "3" after it still get an
                                                                            // edge line.
                                                                            ArrayLastSingleRecordId[j1] = int.Parse(idString);
                                                                        }
                                                                        // The page number is recorded against the name code
                                                                        // for the cross-page index.
                                                                        ZpPrintPage Zp = new ZpPrintPage();
                                                                        Zp.NameCode.Value = ROW["NameCode"].ToString();
                                                                        Zp.TreeCode.Value = PageNumber.ToString();
                                                                        _TreeCode.Add(Zp);
                                                                        //竖笔起始x坐标
                                                                        float imgstratx = CurrentX[j1] + ImgNameFontWidth * FontSizeParameters * 0.5f;
                                                                        if (IsRightPage)
                                                                        {
                                                                            imgstratx = CurrentX[j1] - ImgNameFontWidth * FontSizeParameters * 0.5f;
                                                                        }
                                                                        string rowname = ROW["Name"].ToString().Trim();
                                                                        // Adds "公" after the name of a deceased member with
                                                                        // PId 1, unless the name already ends with it or is
                                                                        // the "▽" placeholder.
                                                                        if (IsObiit && ROW["IsObiit"].ToString().Equals("1") && ROW["PId"].ToString().Equals("1") && rowname.TrimEnd().Length > 0 && !rowname.TrimEnd().Substring(rowname.TrimEnd().Length - 1, 1).Equals("公") && !rowname.Equals("▽"))//宗无后不添
                                                                        {
                                                                            rowname += "公";
                                                                        }
                                                                        if (j1 > 0 && j1 < BoxNumber)
                                                                        {
                                                                            // The "▽" placeholder prints no name, but the column
                                                                            // still advances one name width so the spacing
                                                                            // matches a named member. This does not apply in the
                                                                            // first or last box.
                                                                            if (rowname.Equals("▽") || rowname.Equals("▽公"))
                                                                            {
                                                                                rowname = string.Empty;
                                                                                if (IsRightPage)
                                                                                    CurrentX[j1] -= ImgNameFontWidth * FontSizeParameters + EndBoxMargin;
                                                                                else
                                                                                    CurrentX[j1] += ImgNameFontWidth * FontSizeParameters + EndBoxMargin;
                                                                            }
                                                                        }
                                                                        // The alias is added directly after the name with no
                                                                        // separator, and it counts toward the name's length
                                                                        // when the columns are filled below.
                                                                        if (IsNameAndAlias)
                                                                            rowname += ROW["AliasName"].ToString().TrimEnd();
                                                                        // With LineIsDrawEllipse a circle of diameter
                                                                        // NameTopLine stands above a named sibling instead
                                                                        // of the tick. An empty name, including the cleared
                                                                        // "▽", always gets the plain tick.
                                                                        if (LineIsDrawEllipse && !string.IsNullOrEmpty(rowname))
                                                                            g.DrawEllipse(new Pen(ColorLine, (float)LineWidth), imgstratx - NameTopLine * 0.5f, CurrentY + j1 * BoxH, NameTopLine, NameTopLine);
                                                                        else
                                                                            g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point((int)imgstratx, (int)(CurrentY + j1 * BoxH)), new Point((int)imgstratx, (int)(CurrentY + j1 * BoxH + NameTopLine)));
                                                                        //横笔
                                                                        g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(EndX[j1], (int)(CurrentY + j1 * BoxH)), new Point((int)imgstratx, (int)(CurrentY + j1 * BoxH)));
                                                                        // The y just below the name is held inside the box,
                                                                        // one end margin above its lower edge.
                                                                        float ImgCurrenY = ((CurrentY + j1 * BoxH + NameTopLine + EndBoxMargin + GetBoxWidth(rowname.TrimEnd(), ImgNameFontWidth * FontMargin, true) + EndBoxMargin) > (CurrentY + (j1 + 1) * BoxH)) ? CurrentY + (j1 + 1) * BoxH - EndBoxMargin : (CurrentY + j1 * BoxH + NameTopLine + EndBoxMargin + GetBoxWidth(rowname.TrimEnd(), ImgNameFontWidth * FontMargin, true) + EndBoxMargin);
                                                                        //坐标打印
                                                                        if (PrintModePageCode && !string.IsNullOrEmpty(ROW["Name"].ToString()))
                                                                        {
                                                                            string StrCode = ROW["PageCode"].ToString();
                                                                            // When daughters are not printed, a daughter's page
                                                                            // code is taken from her father.
                                                                            if (IsNoDaughterPrintZP && !string.IsNullOrEmpty(ROW["familyId"].ToString()) && int.Parse(ROW["familyId"].ToString()) >= 400)
                                                                            {
                                                                                StrCode = DbEngine.GetFieldName("PageCode", "namecode='" + ROW["fathercode"].ToString() + "'", dtp);
                                                                            }
                                                                            // A page code of 0 or empty prints nothing; any
                                                                            // other code is shown as "P" followed by it. The y
                                                                            // below is chosen before this, so it keeps room for
                                                                            // the code only when one exists.
                                                                            StrCode = (string.IsNullOrEmpty(StrCode) || StrCode.Equals("0")) ? "" : "P" + StrCode;
                                                                            ImgCurrenY = ((CurrentY + j1 * BoxH + NameTopLine + EndBoxMargin + GetBoxWidth(rowname.TrimEnd(), ImgNameFontWidth * FontMargin, true) + PageCodeFontWidth + EndBoxMargin) > (CurrentY + (j1 + 1) * BoxH)) ? CurrentY + (j1 + 1) * BoxH - PageCodeFontWidth - EndBoxMargin : (CurrentY + j1 * BoxH + NameTopLine + EndBoxMargin + GetBoxWidth(rowname.TrimEnd(), ImgNameFontWidth * FontMargin, true) + EndBoxMargin);
                                                                            if (string.IsNullOrEmpty(StrCode))
                                                                                ImgCurrenY = ((CurrentY + j1 * BoxH + NameTopLine + EndBoxMargin + GetBoxWidth(rowname.TrimEnd(), ImgNameFontWidth * FontMargin, true) + EndBoxMargin) > (CurrentY + (j1 + 1) * BoxH)) ? CurrentY + (j1 + 1) * BoxH - EndBoxMargin : (CurrentY + j1 * BoxH + NameTopLine + EndBoxMargin + GetBoxWidth(rowname.TrimEnd(), ImgNameFontWidth * FontMargin, true) + EndBoxMargin);
                                                                            if (!string.IsNullOrEmpty(StrCode))
                                                                            {
                                                                                wValue = GetBoxWidth(StrCode, PageCodeFontWidth * FontMargin);
                                                                                a3 = wValue;
                                                                                // The code's column is at least one name column plus
                                                                                // a margin wide, and wider when the code itself is
                                                                                // longer. The same rule is used for every page code
                                                                                // in this method.
                                                                                wValue = (wValue > (ImgNameFontWidth * FontSizeParameters)) ? wValue + BoxMargin : ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                                                if (IsRightPage)
                                                                                {
                                                                                    // On right pages the code is pinned just inside EndY
                                                                                    // when it would cross it; otherwise it sits one name
                                                                                    // column and half a margin left of the cursor. The
                                                                                    // left-page rule below mirrors this.
                                                                                    xValue = CurrentX[j1] - a3 < EndY ? EndY + EndBoxMargin : CurrentX[j1] - ImgNameFontWidth * FontSizeParameters - BoxMargin * 0.5f;
                                                                                }
                                                                                else
                                                                                {
                                                                                    xValue = CurrentX[j1] + a3 > EndY ? EndY - a3 - EndBoxMargin : CurrentX[j1] - BoxMargin * 0.5f;
                                                                                }
                                                                                GetVar(g, xValue, ImgCurrenY, wValue, StrCode, PageCodeFont, ColorPageCode, false, 3, false, FontMarginParameters);
                                                                            }
                                                                            // The member in the last box also shows "▼" and the
                                                                            // tree code of the page where the children continue,
                                                                            // when one exists.
                                                                            if (j1.Equals(BoxNumber))
                                                                            {
                                                                                // The TreeCode of a record whose father is this
                                                                                // sibling is looked up in dtp. An empty value or 0
                                                                                // prints nothing, so "▼" appears only when the next
                                                                                // page is known.
                                                                                string strnamecode = DbEngine.GetFieldName("TreeCode", "fathercode='" + ROW["namecode"].ToString() + "'", dtp);
                                                                                if (!string.IsNullOrEmpty(strnamecode) && !strnamecode.Equals("0"))
                                                                                {
                                                                                    // The "▼" code goes one page-code height below the
                                                                                    // page code, at the same x and width.
                                                                                    ImgCurrenY += PageCodeFontWidth;
                                                                                    GetVar(g, xValue, ImgCurrenY, wValue, "▼" + strnamecode, PageCodeFont, ColorPageCode, false, 3, false, FontMarginParameters);
                                                                                }
                                                                            }
                                                                        }
                                                                        //图名
                                                                        while (rowname.Trim().Length > 0)
                                                                        {
                                                                            // Each pass draws one column of the name. Right
                                                                            // pages move the cursor before drawing and left
                                                                            // pages after, so the cursor always ends on the far
                                                                            // side of the column.
                                                                            if (IsRightPage)
                                                                            {
                                                                                CurrentX[j1] -= ImgNameFontWidth * FontSizeParameters + EndBoxMargin;
                                                                                // When the column would reach EndY, the name is
                                                                                // drawn one end margin inside it instead. The cursor
                                                                                // itself still moves by the full column.
                                                                                xValue = (CurrentX[j1] + BoxMargin <= EndY) ? EndY + EndBoxMargin : CurrentX[j1] + BoxMargin;
                                                                            }
                                                                            else
                                                                            {
                                                                                xValue = CurrentX[j1];
                                                                                CurrentX[j1] += ImgNameFontWidth * FontSizeParameters + EndBoxMargin;
                                                                            }
                                                                            // A name exactly one character longer than the
                                                                            // column holds is drawn in a smaller font instead of
                                                                            // being wrapped. For example, BoxHchar 100 and 6
                                                                            // characters give a font of 100 / 6 × 0.8 ≈ 13.3 px.
                                                                            if (rowname.Trim().Length.Equals((int)((BoxHchar + BoxMargin * 2) / ImgNameFontWidth * FontSizeParameters) + 1))
                                                                            {
                                                                                float fontimgwidth = (float)(BoxHchar / rowname.Trim().Length * 0.8);
                                                                                CurrentFont = new Font(ImgNameFont.Name, fontimgwidth, GraphicsUnit.Pixel);

                                                                                // The whole name is drawn at once in the smaller
                                                                                // pixel font and rowname is cleared, which ends the
                                                                                // loop after this single column.
                                                                                GetVar(g, xValue, CurrentY + j1 * BoxH + NameTopLine + EndBoxMargin, BoxHchar, rowname, CurrentFont, ColorImgName, true, 1, false);
                                                                                rowname = string.Empty;
                                                                            }
                                                                            else
                                                                                rowname = GetVar(g, xValue, CurrentY + j1 * BoxH + NameTopLine + EndBoxMargin, BoxHchar, rowname, ImgNameFont, ColorImgName, true, 1, false);
                                                                        }
                                                                        // rowname is reused from here to build the short
                                                                        // label under the name, then the label plus the
                                                                        // image note.
                                                                        rowname = string.Empty;
                                                                        string strHangMemo = ROW["HangMemo"].ToString().Trim() + ROW["branch"].ToString().Trim();
                                                                        // A daughter with no hanging note or branch is
                                                                        // labelled "女".
                                                                        if (!string.IsNullOrEmpty(ROW["familyId"].ToString()) && int.Parse(ROW["familyId"].ToString()) >= 400 && string.IsNullOrEmpty(strHangMemo))
                                                                        {
                                                                            rowname += "女";
                                                                        }
                                                                        // A short hanging note (fewer than 3 characters)
                                                                        // whose first character is in ListHangMemo is
                                                                        // printed as it is. Otherwise a line note is chosen
                                                                        // from the family-id lists.
                                                                        if (!string.IsNullOrEmpty(strHangMemo) && ListHangMemo.IndexOf(strHangMemo.Substring(0, 1)) != -1 && strHangMemo.Length < 3)
                                                                        {
                                                                            rowname += strHangMemo;
                                                                        }
                                                                        else
                                                                        {
                                                                            string strLine = string.Empty;
                                                                            // The line note depends on the family id:
                                                                            // ListOutFamilyT first, then ListOutFamily, then
                                                                            // ListInFamily. An id in none of them gets no line
                                                                            // note.
                                                                            if (ListOutFamilyT.IndexOf(ROW["familyId"].ToString()) != -1)
                                                                            {
                                                                                strLine = "出祧";
                                                                            }
                                                                            else if (ListOutFamily.IndexOf(ROW["familyId"].ToString()) != -1)
                                                                            {
                                                                                strLine = StrLineMemoB;
                                                                            }
                                                                            else if (ListInFamily.IndexOf(ROW["familyId"].ToString()) != -1)
                                                                            {
                                                                                strLine = StrLineMemoA;
                                                                            }
                                                                            // The line note is dropped when the hanging note
                                                                            // already contains it, so it is not printed twice.
                                                                            if (!string.IsNullOrEmpty(strHangMemo) && strHangMemo.IndexOf(strLine) != -1)
                                                                            {//去重复行备注
                                                                                strLine = string.Empty;
                                                                            }
                                                                            rowname += strLine;
                                                                            if (PrintModeMemo)
                                                                            {
                                                                                strHangMemo = ROW["HangMemo"].ToString().TrimEnd() + ROW["branch"].ToString().TrimEnd();
                                                                                // Only a one-character hanging note is added. For
                                                                                // sons the line-note words, and their variants from
                                                                                // GetJSFont, are first removed from it.
                                                                                switch (strHangMemo.Length)
                                                                                {
                                                                                    case 1:
                                                                                        // Daughters keep the one-character note as it is.
                                                                                        // For sons, both the plain and the GetJSFont form of
                                                                                        // each line-note word are removed, so either stored
                                                                                        // form is taken out.
                                                                                        if (!string.IsNullOrEmpty(ROW["familyId"].ToString()) && int.Parse(ROW["familyId"].ToString()) >= 400)
                                                                                        {
                                                                                            rowname += strHangMemo;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (!string.IsNullOrEmpty(StrLineMemoA))
                                                                                            {
                                                                                                strHangMemo = strHangMemo.Replace(StrLineMemoA, "").Replace(NewsCode.GetJSFont(StrLineMemoA, 3), "");
                                                                                            }
                                                                                            if (!string.IsNullOrEmpty(StrLineMemoB))
                                                                                            {
                                                                                                strHangMemo = strHangMemo.Replace(StrLineMemoB, "").Replace(NewsCode.GetJSFont(StrLineMemoB, 3), "");
                                                                                            }
                                                                                            rowname += strHangMemo;
                                                                                        }
                                                                                        break;
                                                                                    default:
                                                                                        break;
                                                                                }
                                                                            }
                                                                        }
                                                                        // The label prints as one horizontal line under the
                                                                        // name, centred on the tick: x is half a name column
                                                                        // and half a margin left of it, and the width is one
                                                                        // name column plus a margin.
                                                                        if (!string.IsNullOrEmpty(rowname))
                                                                        {
                                                                            xValue = imgstratx - ImgNameFontWidth * FontSizeParameters * 0.5f - BoxMargin * 0.5f;
                                                                            // yValue leaves one page-code height below
                                                                            // ImgCurrenY, so the label clears a page code drawn
                                                                            // there.
                                                                            yValue = ImgCurrenY + PageCodeFontWidth * FontSizeParameters;
                                                                            wValue = ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                                            // A note that starts with one of the ListUnit words
                                                                            // prints at half the column width.
                                                                            if (rowname.Length > 1 && ListUnit.IndexOf(rowname.Substring(0, 2)) != -1)
                                                                            {
                                                                                float fonwidth = wValue * 0.5f;
                                                                                CurrentFont = new Font(ImgMemoFont.Name, fonwidth, GraphicsUnit.Pixel);
                                                                                // GetVar returns what did not fit, and rowname keeps
                                                                                // it. Overflow from the short label therefore moves
                                                                                // on with the image note into the columns below.
                                                                                rowname = GetVar(g, xValue, yValue, wValue, rowname, CurrentFont, ColorImgMemo, false, 3, false, 0.8f);
                                                                            }
                                                                            else
                                                                                rowname = GetVar(g, xValue, yValue, wValue, rowname, ImgMemoFont, ColorImgMemo, false, 3, false, FontMarginParameters);

                                                                        }
                                                                        // The short label and the full image note are joined
                                                                        // with a newline, so the image note starts a fresh
                                                                        // column.
                                                                        rowname = !string.IsNullOrEmpty(rowname.Trim()) && ImgAddSpaceBool && !NewsCode.IsEndPoint(rowname.Trim()) ? rowname.Trim() + " " : rowname.Trim();
                                                                        if (!string.IsNullOrEmpty(rowname.Trim()))
                                                                        {
                                                                            rowname += " \n";
                                                                        }
                                                                        rowname += imgmomo;
                                                                        // The label's rest and the image note print in
                                                                        // vertical columns. Each column runs down BoxH less
                                                                        // two margins, so a long note spreads sideways
                                                                        // across the box.
                                                                        while (rowname.Trim().Length > 0)
                                                                        {
                                                                            if (IsRightPage)
                                                                            {
                                                                                // Image-note columns step by RowMarginT. The
                                                                                // right-page x pin uses RowMargin in its test, as in
                                                                                // the other note loops.
                                                                                CurrentX[j1] -= ImgMemoFontWidth * FontSizeParameters * RowMarginT;
                                                                                xValue = (CurrentX[j1] + ImgMemoFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters)) <= EndY) ? (EndY + EndBoxMargin) : (CurrentX[j1] + ImgMemoFontWidth * FontSizeParameters * (RowMargin - 1));
                                                                            }
                                                                            else
                                                                            {
                                                                                xValue = CurrentX[j1];
                                                                                CurrentX[j1] += ImgMemoFontWidth * FontSizeParameters * RowMarginT;
                                                                            }
                                                                            rowname = GetVar(g, xValue, CurrentY + j1 * BoxH + BoxMargin * 2, BoxH - BoxMargin * 2, rowname, ImgMemoFont, ColorImgMemo, true, 1, false, FontMargin);
                                                                        }
                                                                    }
                                                                }
                                                            }

                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Outside print mode 43, boxes with no sibling to
                                                        // carry over still get an edge line in these cases:
                                                        // line "3" after the last single record, or line
                                                        // "2"/"4" with an empty parent box.
                                                        if (!PrintMode.Equals(43) && ((dt.Rows[i]["line" + j1.ToString()].ToString().Equals("3") && int.Parse(dt.Rows[i]["Id"].ToString()) > ArrayLastSingleRecordId[j1]) || (dt.Rows[i]["line" + j1.ToString()].ToString().Equals("2") && string.IsNullOrEmpty(dt.Rows[i]["namecode" + (j1 - 1).ToString()].ToString())) || (j1 > 0 && dt.Rows[i]["line" + j1.ToString()].ToString().Equals("4") && string.IsNullOrEmpty(dt.Rows[i]["namecode" + (j1 - 1).ToString()].ToString()))))
                                                        {
                                                            // Members in ListLoseFamily never get this edge
                                                            // line, whatever their line kind.
                                                            if (ListLoseFamily.IndexOf(ArrayPerson[0]["FamilyId"].ToString()) == -1)
                                                            {
                                                                g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(EndX[j1], (int)(CurrentY + j1 * BoxH)), new Point(LineEndY, (int)(CurrentY + j1 * BoxH)));
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (!PrintMode.Equals(43))
                                                {
                                                    if ((dt.Rows[i]["line" + j1.ToString()].ToString().Equals("3") || (dt.Rows[i]["line" + j1.ToString()].ToString().Equals("2") && string.IsNullOrEmpty(dt.Rows[i]["namecode" + (j1 - 1).ToString()].ToString())) || (dt.Rows[i]["line" + j1.ToString()].ToString().Equals("6") && string.IsNullOrEmpty(dt.Rows[i]["namecode" + (j1 - 1).ToString()].ToString()) || dt.Rows[i]["line" + j1.ToString()].ToString().Equals("4"))))
                                                    {

                                                        if (ListLoseFamily.IndexOf(ArrayPerson[0]["FamilyId"].ToString()) == -1)
                                                        {
                                                            g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(EndX[j1], (int)(CurrentY + j1 * BoxH)), new Point(LineEndY, (int)(CurrentY + j1 * BoxH)));
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            for (int j1 = 1; j1 <= BoxNumber; j1++)
                                            {
                                                // With IsLineAddZP, lines of kinds 3, 4 and 8, and
                                                // kinds 2 and 6 under an empty or 6/8 parent box,
                                                // run to the page edge. EndX then moves to the
                                                // opposite margin for the next page.
                                                if (dt.Rows[i]["line" + j1.ToString()].ToString().Equals("3") || dt.Rows[i]["line" + j1.ToString()].ToString().Equals("4") || dt.Rows[i]["line" + j1.ToString()].ToString().Equals("8") ||
                                                     ((dt.Rows[i]["line" + j1.ToString()].ToString().Equals("2") || dt.Rows[i]["line" + j1.ToString()].ToString().Equals("6")) && (string.IsNullOrEmpty(dt.Rows[i]["NameCode" + (j1 - 1).ToString()].ToString()) || dt.Rows[i]["line" + (j1 - 1).ToString()].ToString().Equals("6") || dt.Rows[i]["line" + (j1 - 1).ToString()].ToString().Equals("8"))))
                                                {
                                                    // The edge line is skipped for ListLoseFamily
                                                    // members, but EndX still moves to the margin, so
                                                    // the next page starts that box's line from the
                                                    // edge.
                                                    if (ListLoseFamily.IndexOf(ArrayPerson[0]["FamilyId"].ToString()) == -1)
                                                    {
                                                        g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(EndX[j1], (int)(CurrentY + j1 * BoxH)), new Point(LineEndY, (int)(CurrentY + j1 * BoxH)));
                                                    }
                                                    if (IsRightPage)
                                                    {
                                                        EndX[j1] = RightPoint - PageBoxMargin;
                                                    }
                                                    else
                                                        EndX[j1] = LeftPoint + PageBoxMargin;
                                                }
                                            }
                                        }
                                        if (!IsLineAddZP)
                                        {
                                            // Without IsLineAddZP the era header is drawn again on
                                            // the next page.
                                            StrNumber = string.Empty;
                                        }
                                        // currentIndex keeps this row, so the member that did not
                                        // fit is the first one drawn on the next page or half.
                                        currentIndex = i;
                                        if (IsA3Page && IsA3FirstBox)
                                        {
                                            if (IsRightPage)
                                            {
                                                LeftPoint = LeftMargin + PageBoxMargin;
                                                RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                            }
                                            else
                                            {
                                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                                RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                            }
                                            CurrentY = TopPoint + BoxMargin;
                                            IsA3FirstBox = false;
                                            CurrentXY = LeftPoint + BoxMargin;
                                            if (IsRightPage) CurrentXY = RightPoint - BoxMargin;
                                            EndY = RightPoint;
                                            LineEndY = RightPoint - BoxMargin;
                                            if (IsRightPage)
                                            {
                                                EndY = LeftPoint;
                                                LineEndY = LeftPoint + BoxMargin;
                                            }
                                            for (int j1 = 0; j1 <= BoxNumber; j1++)
                                            {
                                                if (IsRightPage)
                                                {
                                                    CurrentX[j1] = CurrentXY - BoxMargin;
                                                    StartX[j1] = EndX[j1] = IntSignLast = (int)(CurrentXY - BoxMargin);
                                                }
                                                else
                                                {
                                                    CurrentX[j1] = CurrentXY;
                                                    StartX[j1] = EndX[j1] = IntSignLast = (int)CurrentXY;
                                                }
                                                sign[j1] = 0;
                                            }
                                            if (IsDifferent)
                                            {
                                                PageNumber++;
                                                PageChinaNumber++;
                                            }
                                            if (IsDifferent && BoxStyle.Equals(9))
                                            {
                                                GetTitleTextEB(GetcName(dt.Rows[i]["ZpClassId"].ToString()));
                                                StrBranch = StrBranchB = (JSFont > 0) ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                                if (i > 0)
                                                {
                                                    GetTitleTextE(GetcName(dt.Rows[i - 1]["ZpClassId"].ToString()));
                                                    StrBranch = (JSFont > 0) ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                                }
                                            }
                                            i--;
                                            // Leaves the per-box loop with i stepped back one, so
                                            // the outer loop's i++ lands on this same row again,
                                            // now drawn on the second half of the spread.
                                            break;
                                        }
                                        else
                                            return true;
                                    }
                                    if (dt.Rows[i]["line" + j.ToString()].ToString().Equals("1"))
                                    {
                                        // Line "1" means a single child that continues its
                                        // parent's column.
                                        CurrentX[j] = StartX[j - 1];
                                    }
                                    //打印父亲
                                    if (PrintMode.Equals(43))
                                    {
                                        string fathername = string.Empty;
                                        // Nothing is done for members in ListLoseFamily. For
                                        // others there are two cases: a branch start with an empty
                                        // parent box, and a continuation member.
                                        if (!string.IsNullOrEmpty(dt.Rows[i]["NameCode" + j.ToString()].ToString()) && ListLoseFamily.IndexOf(ArrayPerson[0]["FamilyId"].ToString()) == -1)
                                        {

                                            // The father is printed here only when box j−1 is
                                            // empty, no line has been drawn in this box yet and
                                            // this is a branch start. The father is then centred
                                            // over the run of siblings that follows.
                                            if (j > 0 && IntSignLast.Equals(EndX[j]) && string.IsNullOrEmpty(dt.Rows[i]["NameCode" + (j - 1).ToString()].ToString()) && !dt.Rows[i]["line" + j.ToString()].ToString().Equals("0"))
                                            {
                                                // The value read with "name" for the member's father
                                                // code is the text printed in box j−1 above the
                                                // member.
                                                fathername = GetFieldValueforNamecode("name", ArrayPerson[0]["fathercode"].ToString());
                                                // b4 is the first box from j onward, j included,
                                                // with line kind "2" or "6", or j itself when none
                                                // has one. It decides whose children are counted for
                                                // centring.
                                                int b4 = j;
                                                for (int ii = j; ii <= BoxNumber; ii++)
                                                {
                                                    if (dt.Rows[i]["line" + ii.ToString()].ToString().Equals("2") || dt.Rows[i]["line" + ii.ToString()].ToString().Equals("6"))
                                                    {
                                                        b4 = ii;
                                                        break;
                                                    }
                                                }
                                                // Box j is first moved past box j−1. Box j−1 is then
                                                // set to it, one name column further left on right
                                                // pages.
                                                if (IsRightPage)
                                                {
                                                    CurrentX[j] = CurrentX[j] > CurrentX[j - 1] ? CurrentX[j - 1] : CurrentX[j];
                                                    CurrentX[j - 1] = CurrentX[j] - ImgNameFontWidth * FontSizeParameters;
                                                }
                                                else
                                                {
                                                    CurrentX[j] = CurrentX[j] < CurrentX[j - 1] ? CurrentX[j - 1] : CurrentX[j];
                                                    CurrentX[j - 1] = CurrentX[j];
                                                }
                                                // When a line-2/6 box follows, the siblings are the
                                                // children of that box's parent. Otherwise they are
                                                // this member's siblings from this one on, within
                                                // the section and without the records already drawn.
                                                string strsql = !b4.Equals(j) ? "EditId < 32 and fathercode='" + dt.Rows[i]["NameCode" + (b4 - 1).ToString()].ToString() + "' and zpClassId =" + StrZpClassId : "EditId < 32 and fathercode='" + ArrayPerson[0]["fathercode"].ToString() + "' and printId >=" + ArrayPerson[0]["printId"].ToString() + "  and zpClassId =" + StrZpClassId;
                                                if (ListLastSingleRecordNamecode.Count > 0)
                                                {
                                                    strsql += " and NameCode not in (" + DbEngine.GetNumberToString(ListLastSingleRecordNamecode) + ")";
                                                }
                                                DataTable dtsp = DbEngine.GetDataTable(strsql, "", dtp, "printid");
                                                // Only two or more siblings need centring; with one,
                                                // the father stays at the member's column.
                                                if (dtsp.Rows.Count > 1)
                                                {

                                                    float a3 = 0;

                                                    // a3 is the width of every sibling but the last. The
                                                    // father is placed at half of it. For example, three
                                                    // siblings at 40 px each give a3 = 80 and a shift of
                                                    // 40.
                                                    for (int i1 = 0; i1 < dtsp.Rows.Count - 1; i1++)
                                                    {
                                                        a3 += ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                        a3 += GetImgMemoWidth(GetImgMemo(dtsp.Rows[i1]["nameCode"].ToString()), BoxHV, true);
                                                    }
                                                    if (IsRightPage)
                                                    {
                                                        // When the span would pass the page limit, it is cut
                                                        // back so the father stays on the page.
                                                        a3 = (CurrentX[j] - a3 < EndY) ? (EndY + CurrentX[j]) : a3;
                                                        if (b4.Equals(j))
                                                        {
                                                            // With b4 equal to j only the father moves to the
                                                            // middle of the span. Otherwise the member moves
                                                            // half the span too, and the father follows it.
                                                            CurrentX[j - 1] = CurrentX[j] - a3 * 0.5f;
                                                        }
                                                        else
                                                        {
                                                            CurrentX[j] -= a3 * 0.5f;
                                                            CurrentX[j - 1] = CurrentX[j];
                                                        }
                                                    }
                                                    else
                                                    {
                                                        a3 = (CurrentX[j] + a3 > EndY) ? (EndY - CurrentX[j]) : a3;
                                                        if (b4.Equals(j))
                                                        {
                                                            CurrentX[j - 1] = CurrentX[j] + a3 * 0.5f;
                                                        }
                                                        else
                                                        {
                                                            CurrentX[j] += a3 * 0.5f;
                                                            CurrentX[j - 1] = CurrentX[j];
                                                        }
                                                    }
                                                    // imgmomowidth is the widest image note among
                                                    // members in boxes 0 to b4−1 of this row. It is used
                                                    // to check that the father's column still leaves
                                                    // room before the limit.
                                                    float imgmomowidth = 0;
                                                    for (int i1 = 1; i1 <= b4; i1++)
                                                    {
                                                        if (!string.IsNullOrEmpty(dt.Rows[i]["NameCode" + (i1 - 1).ToString()].ToString()))
                                                        {
                                                            float BoxHV1 = BoxHV;
                                                            float BoxMargin2 = BoxMargin * 2;
                                                            float wvalue = BoxHV1 - BoxMargin2;
                                                            float strimgmemo = GetImgMemoWidth(GetImgMemo(dt.Rows[i]["nameCode" + (i1 - 1).ToString()].ToString()), wvalue, true);
                                                            imgmomowidth = imgmomowidth > strimgmemo ? imgmomowidth : strimgmemo;
                                                        }
                                                    }
                                                    // The father's column must leave room for his name
                                                    // and the widest earlier image note, or both are
                                                    // pulled back to the limit.
                                                    if (IsRightPage)
                                                    {
                                                        // For example, on a right page with CurrentX[j−1]
                                                        // 300, a 20 px name, BoxMargin 5, a 40 px note and
                                                        // EndY 250: 300 − 65 = 235 < 250, so both columns go
                                                        // to 255.
                                                        if ((CurrentX[j - 1] - ImgNameFontWidth * FontSizeParameters - BoxMargin - imgmomowidth) < EndY)
                                                        {
                                                            CurrentX[j - 1] = CurrentX[j] = EndY + BoxMargin;
                                                        }
                                                        else
                                                            CurrentX[j - 1] = CurrentX[j] - ImgNameFontWidth * FontSizeParameters - BoxMargin;

                                                    }
                                                    else
                                                    {
                                                        if ((CurrentX[j - 1] + ImgNameFontWidth * FontSizeParameters + BoxMargin + imgmomowidth) > EndY)
                                                        {
                                                            CurrentX[j - 1] = CurrentX[j] = EndY - ImgNameFontWidth * FontSizeParameters - BoxMargin - imgmomowidth;
                                                        }
                                                    }
                                                }
                                                // Kinds "4" and "8" put the father back on the
                                                // member's column, overriding the centring above.
                                                if (dt.Rows[i]["line" + j.ToString()].ToString().Equals("4") || dt.Rows[i]["line" + j.ToString()].ToString().Equals("8"))
                                                {
                                                    if (IsRightPage)
                                                    {
                                                        CurrentX[j - 1] = CurrentX[j] - ImgNameFontWidth * FontSizeParameters;
                                                    }
                                                    else
                                                    {
                                                        CurrentX[j - 1] = CurrentX[j];
                                                    }
                                                }
                                                // A sign saved from an earlier branch moves the
                                                // father halfway toward it, so he is centred over
                                                // both groups.
                                                if (!sign[j].Equals(0))
                                                {
                                                    if (IsRightPage)
                                                    {
                                                        CurrentX[j - 1] += (sign[j] - CurrentX[j - 1]) * 0.5f;
                                                    }
                                                    else
                                                    {
                                                        CurrentX[j - 1] -= (CurrentX[j - 1] - sign[j]) * 0.5f;
                                                    }
                                                }
                                                // The father's name starts below the tick line. In
                                                // box 1 it also makes room for the page code and the
                                                // ellipse.
                                                float ss = CurrentY + (j - 1) * BoxH + NameTopLine;
                                                // For example, j = 2 with CurrentY 100, BoxH 200,
                                                // NameTopLine 10 and EndBoxMargin 5 starts the
                                                // father's name at y 315.
                                                if (j > 1)
                                                {
                                                    ss += EndBoxMargin;
                                                }
                                                else
                                                {
                                                    if (PrintModePageCode)
                                                    {
                                                        ss += PageCodeFontWidth;
                                                    }
                                                    if (LineIsDrawEllipse)
                                                    {
                                                        ss += (NameTopLine + EndBoxMargin);
                                                    }
                                                }
                                                if (LineIsDrawEllipse)
                                                {
                                                    // The circle sits above ss by NameTopLine plus one
                                                    // end margin, centred on the father's name column.
                                                    g.DrawEllipse(new Pen(ColorLine, (float)LineWidth), CurrentX[j - 1] + ImgNameFontWidth * FontSizeParameters * 0.5f - NameTopLine * 0.5f, ss - NameTopLine - EndBoxMargin, NameTopLine, NameTopLine);
                                                }
                                                // imgcurren is the y just below the father's name:
                                                // its start ss plus the name's length and one end
                                                // margin. The stem is drawn from here.
                                                float imgcurren = GetBoxWidth(fathername.TrimEnd(), ImgNameFontWidth * FontMargin, true) + EndBoxMargin + ss;
                                                if (j > 1 && PrintModePageCode)
                                                {
                                                    imgcurren += PageCodeFontWidth;
                                                }
                                                // The father's vertical line starts below his name
                                                // but never lower than NameTopLine above the next
                                                // box.
                                                imgcurren = imgcurren > CurrentY + j * BoxH - NameTopLine ? CurrentY + j * BoxH - NameTopLine : imgcurren;
                                                // The stem runs from below the father's name down to
                                                // the top of the member's box, at the centre of the
                                                // father's name column.
                                                g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point((int)(CurrentX[j - 1] + ImgNameFontWidth * FontSizeParameters * 0.5f), (int)imgcurren), new Point((int)(CurrentX[j - 1] + ImgNameFontWidth * FontSizeParameters * 0.5f), (int)(CurrentY + j * BoxH)));
                                                float PageCodeStart = 0;
                                                //页码
                                                if (PrintModePageCode)
                                                {
                                                    DataRow[] ArrayPcode = dtp.Select("NameCode='" + ArrayPerson[0]["FatherCode"].ToString() + "'");
                                                    if (ArrayPcode.Length > 0)
                                                    {
                                                        // "▲" and the father's tree code point back to the
                                                        // page where he was printed.
                                                        string strime = (string.IsNullOrEmpty(ArrayPcode[0]["TreeCode"].ToString()) || ArrayPcode[0]["TreeCode"].ToString().Equals("0")) ? "" : "▲" + ArrayPcode[0]["TreeCode"].ToString();
                                                        PageCodeStart = GetBoxWidth(strime, PageCodeFontWidth * FontMargin);
                                                        // In box 1 the code goes near the top of the
                                                        // father's box. Lower boxes put it one page-code
                                                        // height above the stem start.
                                                        GetVar(g, CurrentX[j - 1] - BoxMargin * 0.5f, j > 1 ? imgcurren - PageCodeFontWidth : CurrentY + (j - 1) * BoxH + BoxMargin, PageCodeStart + BoxMargin * 2, strime, PageCodeFont, ColorPageCode, false, 1, false);
                                                    }
                                                }

                                                if (j > 0 && dt.Rows[i]["line" + (j - 1).ToString()].ToString().Equals("3"))
                                                {
                                                    // A line-3 parent box saves its stem x, so the next
                                                    // branch can meet it.
                                                    sign[j - 1] = (int)(CurrentX[j - 1] + ImgNameFontWidth * FontSizeParameters * 0.5f);
                                                }
                                                // A saved sign becomes this box's line start, and in
                                                // tick mode a short tick is drawn there. The sign is
                                                // then set back to 0, so it is used only once.
                                                if (!sign[j].Equals(0))
                                                {
                                                    EndX[j] = sign[j];
                                                    if (!LineIsDrawEllipse)
                                                        g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(sign[j], (int)(CurrentY + j * BoxH)), new Point(sign[j], (int)(CurrentY + j * BoxH + NameTopLine)));

                                                    sign[j] = 0;
                                                }
                                                // The father's name is drawn column by column from
                                                // box j−1's cursor. Each column runs from the top
                                                // tick down to imgcurren, less a page-code height
                                                // when page codes print.
                                                xValue = CurrentX[j - 1];
                                                while (fathername.Trim().Length > 0)
                                                {
                                                    wValue = imgcurren - CurrentY - (j - 1) * BoxH - NameTopLine;
                                                    if (PrintModePageCode)
                                                    {
                                                        wValue -= PageCodeFontWidth;
                                                    }
                                                    fathername = GetVar(g, xValue, ss, wValue, fathername, ImgNameFont, ColorImgName, true, 1, false);
                                                    if (IsRightPage)
                                                    {
                                                        xValue -= ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                    }
                                                    else
                                                        xValue += ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                }
                                                // On left pages a page code wider than the name
                                                // pushes the column further right.
                                                CurrentX[j - 1] = !IsRightPage && (PageCodeStart - ImgNameFontWidth * FontSizeParameters + BoxMargin * 0.5f) > 0 ? xValue + (PageCodeStart - ImgNameFontWidth * FontSizeParameters + BoxMargin * 0.5f) : xValue;
                                                // All higher boxes move to the father's column, so
                                                // nothing above overlaps him.
                                                for (int i1 = 0; i1 < j - 1; i1++)
                                                {
                                                    CurrentX[i1] = CurrentX[j - 1];
                                                }
                                            }
                                            else if (dt.Rows[i]["line" + j.ToString()].ToString().Equals("0") && !string.IsNullOrEmpty(dt.Rows[i]["NameCode" + j.ToString()].ToString()))
                                            {
                                                int b4 = j;
                                                for (int ii = j; ii <= BoxNumber; ii++)
                                                {
                                                    if (dt.Rows[i]["line" + ii.ToString()].ToString().Equals("2") || dt.Rows[i]["line" + ii.ToString()].ToString().Equals("6"))
                                                    {
                                                        b4 = ii;
                                                        break;
                                                    }
                                                }
                                                // With b4 equal to j the member's own children are
                                                // counted; otherwise the children of the member in
                                                // box b4−1. Records already drawn at a page edge are
                                                // left out.
                                                string strsql = b4.Equals(j) ? "EditId < 32 and fathercode='" + dt.Rows[i]["NameCode" + j.ToString()].ToString() + "' and zpClassId =" + StrZpClassId : "EditId < 32 and fathercode='" + dt.Rows[i]["NameCode" + (b4 - 1).ToString()].ToString() + "' and zpClassId =" + StrZpClassId;

                                                if (ListLastSingleRecordNamecode.Count > 0)
                                                {
                                                    strsql += " and NameCode not in (" + DbEngine.GetNumberToString(ListLastSingleRecordNamecode) + ")";
                                                }
                                                DataTable dtsp = DbEngine.GetDataTable(strsql, "", dtp, "printid");
                                                if (dtsp.Rows.Count > 1)
                                                {

                                                    float a3 = 0;

                                                    for (int i1 = 0; i1 < dtsp.Rows.Count - 1; i1++)
                                                    {
                                                        a3 += ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                        a3 += GetImgMemoWidth(GetImgMemo(dtsp.Rows[i1]["nameCode"].ToString()), BoxHV, true);
                                                    }
                                                    if (IsRightPage)
                                                    {
                                                        a3 = (CurrentX[j] - a3 < EndY) ? (EndY + CurrentX[j]) : a3;
                                                        // The member moves by half the span less one margin.
                                                        // For example, 100 px of siblings and BoxMargin 5
                                                        // move it 45 px toward the page interior.
                                                        CurrentX[j] -= a3 * 0.5f - BoxMargin;
                                                    }
                                                    else
                                                    {
                                                        a3 = (CurrentX[j] + a3 > EndY) ? (EndY - CurrentX[j]) : a3;
                                                        CurrentX[j] += a3 * 0.5f - BoxMargin;
                                                    }
                                                }
                                                float imgmomowidth = 0;
                                                for (int i1 = 1; i1 <= b4; i1++)
                                                {
                                                    if (!string.IsNullOrEmpty(dt.Rows[i]["NameCode" + (i1 - 1).ToString()].ToString()))
                                                    {
                                                        float BoxHV1 = BoxHV;
                                                        float BoxMargin2 = BoxMargin * 2;
                                                        float wvalue = BoxHV1 - BoxMargin2;
                                                        float strimgmemo = GetImgMemoWidth(GetImgMemo(dt.Rows[i]["nameCode" + (i1 - 1).ToString()].ToString()), wvalue, true);
                                                        imgmomowidth = imgmomowidth > strimgmemo ? imgmomowidth : strimgmemo;
                                                    }
                                                }
                                                if (IsRightPage)
                                                {
                                                    if ((CurrentX[j] - ImgNameFontWidth * FontSizeParameters - BoxMargin - imgmomowidth) < EndY)
                                                    {
                                                        CurrentX[j] = EndY + BoxMargin;
                                                    }
                                                    // A final clamp keeps one name column plus one
                                                    // page-code width before EndY, so a moved member's
                                                    // name and code still fit.
                                                    CurrentX[j] = CurrentX[j] - ImgNameFontWidth * FontSizeParameters - PageCodeFontWidth < EndY ? EndY + ImgNameFontWidth * FontSizeParameters + PageCodeFontWidth : CurrentX[j];
                                                }
                                                else
                                                {
                                                    if ((CurrentX[j] + ImgNameFontWidth * FontSizeParameters + BoxMargin + imgmomowidth) > EndY)
                                                    {
                                                        CurrentX[j] = EndY - ImgNameFontWidth * FontSizeParameters - BoxMargin - imgmomowidth;
                                                    }
                                                    CurrentX[j] = CurrentX[j] + ImgNameFontWidth * FontSizeParameters + PageCodeFontWidth > EndY ? EndY - ImgNameFontWidth * FontSizeParameters - PageCodeFontWidth : CurrentX[j];
                                                }
                                            }
                                        }

                                    }
                                    // Members under a named parent box are placed relative to the
                                    // parent's StartX, so a branch does not start before its
                                    // parent.
                                    if (j > 0 && !string.IsNullOrEmpty(dt.Rows[i]["NameCode" + (j - 1).ToString()].ToString()))
                                    {
                                        if (dt.Rows[i]["line" + j.ToString()].ToString().Equals("2") || dt.Rows[i]["line" + j.ToString()].ToString().Equals("6"))
                                        {
                                            // In inlay mode 2 and above, a branch is placed far
                                            // enough from its parent's start to hold every child's
                                            // name column and, when aliases, notes or spouses
                                            // print, their image notes.
                                            if (IsImgInlay > 1)
                                            {
                                                // ArrayFather here holds the member and every
                                                // sibling with the same father in this section, not
                                                // the father. Its count sets how many name columns
                                                // the branch needs.
                                                DataRow[] ArrayFather = dtp.Select("FatherCode='" + ArrayPerson[0]["FatherCode"].ToString() + "' and ZpClassId=" + dt.Rows[i]["ZpClassId"].ToString());
                                                float strimgmemo = 0;
                                                if (j > 0)
                                                {
                                                    if (PrintModeAlias || PrintModeMemo || PrintModeWife)
                                                    {
                                                        // Sibling image-note widths are added only when box
                                                        // j−1 is itself a branch start, not a continuation,
                                                        // and only when aliases, notes or spouses print.
                                                        if (!dt.Rows[i]["line" + (j - 1).ToString()].ToString().Equals("0"))
                                                        {
                                                            foreach (DataRow ROW in ArrayFather)
                                                            {
                                                                strimgmemo += GetImgMemoWidth(GetImgMemo(ROW["NameCode"].ToString()), BoxHV - BoxMargin * 2, true);
                                                            }
                                                        }
                                                    }
                                                }
                                                // Worked: parent StartX 500, name 20, margin 5, 3
                                                // children and no notes give 500 + 20 − 75 = 445.
                                                // The member is moved to 445 only if it sits further
                                                // left.
                                                float start = (StartX[j - 1] + ImgNameFontWidth * FontSizeParameters - ArrayFather.Length * (ImgNameFontWidth * FontSizeParameters + BoxMargin) - strimgmemo);
                                                if (IsRightPage)
                                                {
                                                    start = (StartX[j - 1] - ImgNameFontWidth * FontSizeParameters + ArrayFather.Length * (ImgNameFontWidth * FontSizeParameters + BoxMargin) + strimgmemo);

                                                    CurrentX[j] = CurrentX[j] < start ? CurrentX[j] : start;
                                                }
                                                else
                                                    CurrentX[j] = (CurrentX[j] > start) ? CurrentX[j] : start;

                                            }
                                            else if (j > 0 && !string.IsNullOrEmpty(dt.Rows[i]["NameCode" + (j - 1).ToString()].ToString()) && !dt.Rows[i]["line" + (j - 1).ToString()].ToString().Equals("6") && !dt.Rows[i]["line" + (j - 1).ToString()].ToString().Equals("8"))
                                                CurrentX[j] = StartX[j - 1];

                                        }
                                    }
                                    // Kinds "4" and "8" never start before the parent's StartX:
                                    // the smaller x is kept on right pages, the larger on left
                                    // pages.
                                    if (dt.Rows[i]["line" + j.ToString()].ToString().Equals("4") || dt.Rows[i]["line" + j.ToString()].ToString().Equals("8"))
                                    {
                                        if (IsRightPage)
                                        {
                                            CurrentX[j] = CurrentX[j] < StartX[j - 1] ? CurrentX[j] : StartX[j - 1];
                                        }
                                        else
                                            CurrentX[j] = CurrentX[j] > StartX[j - 1] ? CurrentX[j] : StartX[j - 1];
                                    }
                                    // A member in ListLoseFamily under a different parent is kept
                                    // at least one name column away from the parent's start.
                                    if (j > 1 && !ArrayPerson[0]["namecode"].ToString().Equals(dt.Rows[i]["NameCode" + (j - 1).ToString()].ToString()) && ListLoseFamily.IndexOf(ArrayPerson[0]["FamilyId"].ToString()) != -1)
                                    {

                                        if (IsRightPage)
                                        {
                                            CurrentX[j] = (CurrentX[j] < StartX[j - 1] - ImgNameFontWidth * FontSizeParameters - EndBoxMargin) ? CurrentX[j] : StartX[j - 1] - ImgNameFontWidth * FontSizeParameters - EndBoxMargin;
                                        }
                                        else
                                        {
                                            CurrentX[j] = (CurrentX[j] > StartX[j - 1] + ImgNameFontWidth * FontSizeParameters + EndBoxMargin) ? CurrentX[j] : StartX[j - 1] + ImgNameFontWidth * FontSizeParameters + EndBoxMargin;
                                        }
                                    }
                                    // Outside mode 43, in inlay mode 0, a branch is aligned with
                                    // the furthest column of every box below it.
                                    if (!PrintMode.Equals(43) && j < BoxNumber && IsImgInlay.Equals(0) && ((dt.Rows[i]["line" + j.ToString()].ToString().Equals("2") || dt.Rows[i]["line" + j.ToString()].ToString().Equals("6") || dt.Rows[i]["line" + j.ToString()].ToString().Equals("4") || dt.Rows[i]["line" + j.ToString()].ToString().Equals("8")) && (j < BoxNumber && !dt.Rows[i]["line" + (j + 1).ToString()].ToString().Equals("0"))))
                                    {
                                        for (int j1 = j + 1; j1 <= BoxNumber; j1++)
                                        {
                                            if (IsRightPage)
                                            {
                                                CurrentX[j] = CurrentX[j] < CurrentX[j1] ? CurrentX[j] : CurrentX[j1];
                                            }
                                            else
                                            {
                                                CurrentX[j] = CurrentX[j] > CurrentX[j1] ? CurrentX[j] : CurrentX[j1];
                                            }
                                        }
                                    }
                                    // StartX is this member's left edge. ImgStartX is the centre
                                    // of the name, where the vertical tick is drawn.
                                    StartX[j] = (int)CurrentX[j];
                                    if (IsRightPage)
                                    {
                                        ImgStartX[j] = (int)(CurrentX[j] - ImgNameFontWidth * FontSizeParameters * 0.5f);
                                    }
                                    else
                                    {
                                        ImgStartX[j] = (int)(CurrentX[j] + ImgNameFontWidth * FontSizeParameters * 0.5f);
                                    }
                                    // With IsPrintFather = 1 the father's name takes a column
                                    // before the image name, so the tick moves by that width.
                                    if (IsLineAddZP && IsPrintFather.Equals(1))
                                    {
                                        if (IsRightPage)
                                        {
                                            ImgStartX[j] -= (int)(FatherFontWidth * FontSizeParameters * RowMargin);
                                        }
                                        else
                                        {
                                            ImgStartX[j] += (int)(FatherFontWidth * FontSizeParameters * RowMargin);
                                        }
                                    }

                                    // ImgStartY starts at the box top. It is later moved below the
                                    // name and its labels, and the line code of box j+1 reads it
                                    // as the start of this member's stem.
                                    ImgStartY[j] = (int)(CurrentY + j * BoxH);
                                    string imgname = ArrayPerson[0]["name"].ToString();
                                    // A branch member already drawn in this section is not drawn
                                    // again, so only the column shift at the end of this block
                                    // applies.
                                    if (!(j > 0 && !dt.Rows[i]["line" + j.ToString()].ToString().Equals("0") && ListNamecode.IndexOf(dt.Rows[i]["nameCode" + j.ToString()].ToString()) != -1))
                                    {
                                        // The length check protects the Substring call, which
                                        // needs at least one character. An empty name gets no
                                        // suffix.
                                        if (IsObiit && ArrayPerson[0]["IsObiit"].ToString().Equals("1") && ArrayPerson[0]["PId"].ToString().Equals("1") && imgname.TrimEnd().Length > 0 && !imgname.TrimEnd().Substring(imgname.TrimEnd().Length - 1, 1).Equals("公") && !imgname.Equals("▽"))//宗无后不添
                                        {
                                            imgname += "公";
                                        }
                                        if (j > 0 && j < BoxNumber)
                                        {
                                            if (imgname.Equals("▽") || imgname.Equals("▽公"))
                                            {
                                                imgname = string.Empty;
                                                if (IsRightPage)
                                                    CurrentX[j] -= ImgNameFontWidth * FontSizeParameters + EndBoxMargin;
                                                else
                                                    CurrentX[j] += ImgNameFontWidth * FontSizeParameters + EndBoxMargin;
                                            }
                                        }
                                        if (IsNameAndAlias)
                                            imgname += ArrayPerson[0]["AliasName"].ToString().TrimEnd();
                                        // StrLoss is cleared for each member, so a father note
                                        // held back for one member is not added to the next
                                        // member's note.
                                        StrLoss = string.Empty;
                                        if (IsLineAddZP && IsPrintFather.Equals(1))//打印父名讳
                                        {
                                            // Members in ListLoseFamily only reserve the father's
                                            // column width; no father text is printed for them.
                                            if (ListLoseFamily.IndexOf(ArrayPerson[0]["FamilyId"].ToString()) != -1)
                                            {
                                                if (IsRightPage)
                                                {
                                                    CurrentX[j] -= FatherFontWidth * FontSizeParameters * RowMargin;
                                                }
                                                else
                                                {
                                                    CurrentX[j] += FatherFontWidth * FontSizeParameters * RowMargin;
                                                }
                                            }
                                            else
                                            {
                                                // strunit is the type word from GetTypeFont for this
                                                // member's familytype. ImgList1 and ImgList2 hold
                                                // the children of the same father with family id
                                                // below 400 and from 400 up.
                                                string strunit = GetTypeFont(ArrayPerson[0]["familytype"].ToString());
                                                DataRow[] ImgList1 = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + ArrayPerson[0]["fatherCode"].ToString() + "'");
                                                DataRow[] ImgList2 = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + ArrayPerson[0]["fatherCode"].ToString() + "'");
                                                // An only son or daughter (family id 100/400, or
                                                // 101/401 with a single sibling of that sex) gets
                                                // the single-child word instead of the type word.
                                                if (ArrayPerson[0]["FamilyId"].ToString().Equals("100") || (ArrayPerson[0]["FamilyId"].ToString().Equals("101") && ImgList1.Length.Equals(1)))
                                                {
                                                    strunit = StrSingleChildren + "子";
                                                }
                                                else if (ArrayPerson[0]["FamilyId"].ToString().Equals("400") || (ArrayPerson[0]["FamilyId"].ToString().Equals("401") && ImgList2.Length.Equals(1)))
                                                {
                                                    strunit = StrSingleChildren + "女";
                                                }
                                                // The father's name and the type word are joined and
                                                // trimmed, then passed through
                                                // NewsCode.GetSymbolToNull with SymbolToNull. An
                                                // empty result prints nothing and reserves no
                                                // column.
                                                string strslohhFa = ArrayPerson[0]["Father"].ToString() + strunit;
                                                strslohhFa = NewsCode.GetSymbolToNull(strslohhFa.Trim(), SymbolToNull, true);
                                                if (!string.IsNullOrEmpty(strslohhFa))
                                                {
                                                    while (strslohhFa.Trim().Length > 0)
                                                    {
                                                        if (IsRightPage)
                                                        {
                                                            CurrentX[j] -= FatherFontWidth * FontSizeParameters * RowMargin;
                                                            xValue = (CurrentX[j] + FatherFontWidth * (1 - FontSizeParameters) <= EndY) ? EndY + EndBoxMargin : CurrentX[j] + FatherFontWidth * (RowMargin - 1);
                                                        }
                                                        else
                                                        {
                                                            xValue = CurrentX[j];
                                                            CurrentX[j] += FatherFontWidth * FontSizeParameters * RowMargin;
                                                        }
                                                        // Each father column starts at the top tick of box j
                                                        // and may run down at most BoxHV.
                                                        strslohhFa = GetVar(g, xValue, CurrentY + j * BoxH + NameTopLine, BoxHV, strslohhFa, FatherFont, ColorFather, true);
                                                    }
                                                }

                                            }
                                        }
                                        // The first box starts below the page code, or one margin
                                        // down without it.
                                        ImgStartY[j] += (j.Equals(0) && PrintModePageCode) ? (int)(FatherFontWidth + BoxMargin) : j.Equals(0) ? BoxMargin : 0;
                                        // In ellipse mode an unnamed member gets a plain tick,
                                        // unless it is in ListLoseFamily. A named member gets the
                                        // circle, and its name starts below it.
                                        if (LineIsDrawEllipse)
                                        {
                                            if (string.IsNullOrEmpty(imgname))
                                            {
                                                if (!(ListLoseFamily.IndexOf(ArrayPerson[0]["FamilyId"].ToString()) != -1))
                                                    g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(ImgStartX[j], ImgStartY[j]), new Point(ImgStartX[j], ImgStartY[j] + NameTopLine));
                                            }
                                            else
                                            {
                                                g.DrawEllipse(new Pen(ColorLine, (float)LineWidth), ImgStartX[j] - NameTopLine * 0.5f, ImgStartY[j], NameTopLine, NameTopLine);
                                                ImgStartY[j] += NameTopLine + EndBoxMargin;
                                            }
                                        }
                                        // Box-0 names start at ImgStartY as adjusted above. Other
                                        // boxes start one tick and one end margin below the box
                                        // top.
                                        float imgcurren = j.Equals(0) ? ImgStartY[j] : (CurrentY + j * BoxH + NameTopLine + EndBoxMargin);
                                        // ImgStartY moves below the name's full length plus a
                                        // margin. Page codes and the short label are placed from
                                        // there.
                                        ImgStartY[j] = (int)(imgcurren + GetBoxWidth(imgname.TrimEnd(), ImgNameFontWidth * FontMargin, true) + BoxMargin);
                                        while (imgname.Trim().Length > 0)
                                        {
                                            if (IsRightPage)
                                            {
                                                CurrentX[j] -= ImgNameFontWidth * FontSizeParameters + EndBoxMargin;
                                                xValue = (CurrentX[j] + BoxMargin <= EndY) ? (EndY + EndBoxMargin) : (CurrentX[j] + BoxMargin);
                                            }
                                            else
                                            {
                                                xValue = CurrentX[j];
                                                CurrentX[j] += ImgNameFontWidth * FontSizeParameters + EndBoxMargin;
                                            }
                                            // The rule used for page-edge siblings applies here
                                            // too: a name one character too long is drawn at once
                                            // in a smaller pixel font.
                                            if (imgname.Trim().Length.Equals((int)((BoxHchar + BoxMargin * 2) / ImgNameFontWidth * FontSizeParameters) + 1))
                                            {
                                                float fontimgwidth = (float)(BoxHchar / imgname.Trim().Length * 0.8);
                                                CurrentFont = new Font(ImgNameFont.Name, fontimgwidth, GraphicsUnit.Pixel);
                                                GetVar(g, xValue, imgcurren, BoxHchar, imgname, CurrentFont, ColorImgName, true, 1, false);
                                                imgname = string.Empty;
                                            }
                                            else
                                                imgname = GetVar(g, xValue, imgcurren, BoxHchar, imgname, ImgNameFont, ColorImgName, true, 1, false);
                                        }
                                        // Members in ListLoseFamily get the StrLosstest text above
                                        // the name, and box j−1 moves to their column.
                                        if (j > 0 && ListLoseFamily.IndexOf(ArrayPerson[0]["FamilyId"].ToString()) != -1)
                                        {
                                            // The StrLosstest text starts four image-note widths
                                            // above the name, and one tick higher in ellipse mode.
                                            // It is centred on the name column by half the
                                            // difference of the two font widths.
                                            float xzong = imgcurren - ImgMemoFontWidth * FontSizeParameters * 4;
                                            if (LineIsDrawEllipse) { xzong -= NameTopLine; }

                                            GetVar(g, xValue + (ImgNameFontWidth - ImgMemoFontWidth) * 0.5f, xzong, ImgMemoFontWidth * 4, StrLosstest, ImgMemoFont, ColorImgMemo, true, 1, false);
                                            // Box j−1 moves to the member's cursor, so later text
                                            // in the parent box starts after this member.
                                            CurrentX[j - 1] = CurrentX[j];
                                        }
                                        else if (j > 0 && !string.IsNullOrEmpty(ArrayPerson[0]["FatherCode"].ToString()) && dt.Rows[i]["line" + j.ToString()].ToString().Equals("0"))
                                        {
                                            // A continuation member shows its father in box j−1:
                                            // page code, optional circle, name, stem and image
                                            // note. After a horizontal header only the page code
                                            // prints and the note is held back.
                                            DataRow[] ArrayFather = dtp.Select("EditId < 32 and NameCode='" + ArrayPerson[0]["FatherCode"].ToString() + "'");
                                            if (ArrayFather.Length > 0)
                                            {
                                                // The father's column starts at the member's StartX,
                                                // one father column further out when IsPrintFather
                                                // is 1.
                                                CurrentX[j - 1] = StartX[j];
                                                if (IsLineAddZP && IsPrintFather.Equals(1))
                                                {
                                                    if (IsRightPage)
                                                    {
                                                        CurrentX[j - 1] -= FatherFontWidth * FontSizeParameters * RowMargin;
                                                    }
                                                    else
                                                    {
                                                        CurrentX[j - 1] += FatherFontWidth * FontSizeParameters * RowMargin;
                                                    }
                                                }

                                                // imgtemp is the running y down the father's box,
                                                // starting one margin below its top. Each drawn part
                                                // moves it down.
                                                float imgtemp = CurrentY + (j - 1) * BoxH + BoxMargin;
                                                float ysate = 0;
                                                if (PrintModePageCode)
                                                {
                                                    imgname = (string.IsNullOrEmpty(ArrayFather[0]["TreeCode"].ToString()) || ArrayFather[0]["TreeCode"].ToString().Equals("0")) ? "" : "▲" + ArrayFather[0]["TreeCode"].ToString();
                                                    if (!string.IsNullOrEmpty(imgname.Trim()))
                                                    {
                                                        ysate = GetBoxWidth(imgname, PageCodeFontWidth * FontMargin);
                                                        xValue = ImgStartX[j] - ImgNameFontWidth * FontSizeParameters * 0.5f - BoxMargin * 0.5f;
                                                        wValue = (ysate > ImgNameFontWidth * FontSizeParameters) ? ysate + BoxMargin : ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                        yValue = imgtemp;
                                                        // After a horizontal header the "▲" code goes to the
                                                        // bottom of the father's box, and in ellipse mode it
                                                        // shifts sideways by its own width.
                                                        if (isJSFont)
                                                        {
                                                            yValue += BoxH - BoxMargin;
                                                            if (LineIsDrawEllipse)
                                                            {
                                                                if (IsRightPage) xValue -= ysate; else xValue += ysate;
                                                            }
                                                        }
                                                        GetVar(g, xValue, yValue, wValue, imgname, PageCodeFont, ColorPageCode, false, 3, false, FontMarginParameters);
                                                        // The father's name then starts one page-code row
                                                        // lower, so it does not overlap the code.
                                                        imgtemp += PageCodeFontWidth * FontSizeParameters * RowMargin;
                                                    }
                                                }
                                                if (LineIsDrawEllipse && !isJSFont)
                                                {
                                                    g.DrawEllipse(new Pen(ColorLine, (float)LineWidth), ImgStartX[j] - NameTopLine * 0.5f, imgtemp, NameTopLine, NameTopLine);
                                                    imgtemp += NameTopLine + EndBoxMargin;
                                                }

                                                if (!isJSFont)
                                                {
                                                    imgname = ArrayFather[0]["Name"].ToString();
                                                    string imgNewM = imgname;
                                                    // For no-number family ids or a "▽" name, the
                                                    // nearest ancestor with a real name is searched
                                                    // upward. The loop ends when a name is found or the
                                                    // chain breaks, leaving imgNewM empty.
                                                    if (ListNoNumberFamily.IndexOf(ArrayFather[0]["FamilyId"].ToString()) != -1 || imgNewM.Equals("▽"))
                                                    {
                                                        // ArrayMan keeps the last record found, so the "公"
                                                        // check below reads the ancestor whose name was
                                                        // taken.
                                                        bool an1 = true;
                                                        string strNamecoe = ArrayFather[0]["fatherCode"].ToString().Trim();
                                                        imgNewM = string.Empty;
                                                        DataRow[] ArrayMan = dtp.Select("NameCode='" + strNamecoe + "'");
                                                        while (an1)
                                                        {
                                                            an1 = false;
                                                            ArrayMan = dtp.Select("NameCode='" + strNamecoe + "'");
                                                            if (ArrayMan.Length > 0)
                                                            {
                                                                imgNewM = ArrayMan[0]["Name"].ToString().Trim();
                                                                if (string.IsNullOrEmpty(imgNewM) || imgNewM.Equals("▽"))
                                                                {
                                                                    strNamecoe = ArrayMan[0]["fatherCode"].ToString().Trim();
                                                                    an1 = true;
                                                                }
                                                            }
                                                        }

                                                        if (!string.IsNullOrEmpty(imgNewM))
                                                        {
                                                            imgname = imgNewM;
                                                            // IsObiitZP, not IsObiit, controls the "公" suffix
                                                            // for the ancestor's name.
                                                            if (IsObiitZP && ArrayMan.Length > 0 && ArrayMan[0]["PId"].ToString().Equals("1")
                                                                && ArrayMan[0]["IsObiit"].ToString().Equals("1") && !imgname.TrimEnd().Substring(imgname.TrimEnd().Length - 1, 1).Equals("公")
                                                                && !imgname.Equals("▽"))
                                                            {
                                                                imgname += "公";
                                                            }
                                                        }

                                                    }
                                                    // The father's stem starts below his name and is
                                                    // held a margin above the member's box.
                                                    int currenline = GetBoxWidth(imgname.TrimEnd(), ImgNameFontWidth * FontMargin, true) + imgtemp > CurrentY + j * BoxH - BoxMargin ? (int)(CurrentY + j * BoxH - BoxMargin) : (int)(imgtemp + GetBoxWidth(imgname.TrimEnd(), ImgNameFontWidth * FontMargin, true) + BoxMargin);
                                                    float CurrenStart = CurrentX[j - 1] + ImgNameFontWidth * FontSizeParameters * 0.5f;
                                                    if (IsRightPage)
                                                    {
                                                        CurrenStart = CurrentX[j - 1] - ImgNameFontWidth * FontSizeParameters * 0.5f;
                                                    }
                                                    // With LineIsDrawEllipse the stem stops at the top
                                                    // of the member's box; otherwise it runs down the
                                                    // tick length into it.
                                                    g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point((int)CurrenStart, currenline), new Point((int)CurrenStart, (int)(LineIsDrawEllipse ? CurrentY + j * BoxH : CurrentY + j * BoxH + NameTopLine)));
                                                    while (imgname.Trim().Length > 0)
                                                    {
                                                        if (IsRightPage)
                                                        {
                                                            // Father columns step by one name width plus
                                                            // BoxMargin, while member names step by
                                                            // EndBoxMargin.
                                                            CurrentX[j - 1] -= ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                            xValue = (CurrentX[j - 1] + BoxMargin <= EndY) ? (EndY + EndBoxMargin) : (CurrentX[j - 1] + BoxMargin);
                                                        }
                                                        else
                                                        {
                                                            xValue = CurrentX[j - 1];
                                                            CurrentX[j - 1] += ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                        }
                                                        imgname = GetVar(g, xValue, imgtemp, BoxHchar, imgname, ImgNameFont, ColorImgName, true, 1, false);
                                                    }
                                                    // On left pages, a "▲" code wider than the name
                                                    // column moves box j−1 on by the difference.
                                                    CurrentX[j - 1] += !IsRightPage && (ysate - ImgNameFontWidth * FontSizeParameters) > 0 ? ysate - ImgNameFontWidth * FontSizeParameters : 0;
                                                }
                                                // imgname now holds the father's image note, which
                                                // is either held back or printed below.
                                                imgname = GetImgMemo(ArrayFather[0]["NameCode"].ToString());
                                                if (isJSFont)
                                                {
                                                    // After a horizontal header the father's note is not
                                                    // printed here. It is attached to this member's note
                                                    // as "\nnote(name)", and box j−1 goes to the right
                                                    // edge.
                                                    StrLoss = "\n" + imgname + "(" + ArrayFather[0]["Name"].ToString() + ")";
                                                    // For example, RightPoint 1900 and BoxMargin 5 put
                                                    // box j−1 at 1875.
                                                    CurrentX[j - 1] = RightPoint - BoxMargin * 5;
                                                }
                                                //图穿列
                                                else if (!string.IsNullOrEmpty(imgname.Trim()))
                                                {
                                                    while (imgname.Trim().Length > 0)
                                                    {
                                                        IsChangeNewPage = false;
                                                        if (IsRightPage)
                                                        {
                                                            IsChangeNewPage = (CurrentX[j - 1] - ImgMemoFontWidth * FontSizeParameters - EndBoxMargin) < EndY;
                                                        }
                                                        else
                                                        {
                                                            IsChangeNewPage = (CurrentX[j - 1] + ImgMemoFontWidth * FontSizeParameters + EndBoxMargin) > EndY;
                                                        }
                                                        // An image note that does not fit is carried into
                                                        // ArrayHangMemo[j−1] for the next page.
                                                        if (IsChangeNewPage)
                                                        {
                                                            ArrayHangMemo[j - 1] = imgname.Trim();
                                                            ArrayLine[j - 1] = dt.Rows[i]["line" + (j - 1).ToString()].ToString();
                                                            BoxInt = j - 1;
                                                            imgname = "";
                                                        }
                                                        else
                                                        {
                                                            ArrayHangMemo[j - 1] = "";
                                                            ArrayLine[j - 1] = "0";
                                                            yValue = CurrentY + (j - 1) * BoxH + BoxMargin * 2;
                                                            if (IsRightPage)
                                                            {
                                                                CurrentX[j - 1] -= ImgMemoFontWidth * FontSizeParameters * RowMarginT;
                                                                xValue = (CurrentX[j - 1] + ImgMemoFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters)) <= EndY) ? (EndY + EndBoxMargin) : (CurrentX[j - 1] + ImgMemoFontWidth * FontSizeParameters * (RowMargin - 1));
                                                            }
                                                            else
                                                            {
                                                                xValue = CurrentX[j - 1];
                                                                CurrentX[j - 1] += ImgMemoFontWidth * FontSizeParameters * RowMarginT;
                                                            }
                                                            // Each column of the father's note may run BoxH less
                                                            // 0.8 of a note character, starting two margins
                                                            // below the top of box j−1.
                                                            imgname = GetVar(g, xValue, yValue, (float)(BoxH - ImgMemoFontWidth * FontSizeParameters * 0.8), imgname, ImgMemoFont, ColorImgMemo, true, 0, false, FontMargin);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // The member's own codes are drawn in turn: its "P" code,
                                        // then a "▼" code, then a "▲" code for box 0. codeWidth
                                        // keeps the widest of them for the column shift at the
                                        // end.
                                        if (PrintModePageCode && !string.IsNullOrEmpty(ArrayPerson[0]["name"].ToString()))
                                        {
                                            string StrCode = string.Empty; string strScode = string.Empty;
                                            float a3 = 0;
                                            float codeWidth = 0;
                                            DataRow[] ArrayPcode = dtp.Select("NameCode='" + dt.Rows[i]["NameCode" + j.ToString()].ToString() + "'");
                                            // The member's "P" code is shown only without
                                            // IsLineAddZP, for boxes after 0, and when the stored
                                            // code is neither empty nor 0.
                                            if (j > 0 && !IsLineAddZP && ArrayPcode.Length > 0 && ((!ArrayPcode[0]["PageCode"].ToString().Equals("0")) && !string.IsNullOrEmpty(ArrayPcode[0]["PageCode"].ToString())))
                                            {
                                                StrCode = ArrayPcode[0]["PageCode"].ToString();
                                                if (IsNoDaughterPrintZP && !string.IsNullOrEmpty(ArrayPerson[0]["familyId"].ToString()) && int.Parse(ArrayPerson[0]["familyId"].ToString()) >= 400)
                                                {
                                                    StrCode = DbEngine.GetFieldName("PageCode", "namecode='" + ArrayPerson[0]["fathercode"].ToString() + "'", dtp);
                                                }
                                                StrCode = (string.IsNullOrEmpty(StrCode) || StrCode.Equals("0")) ? "" : "P" + StrCode;
                                                a3 = GetBoxWidth(StrCode, PageCodeFontWidth * FontMargin);
                                                codeWidth = a3 > codeWidth ? a3 : codeWidth;
                                                // The page code stays inside the box and above the
                                                // bottom margin, so long names cannot push it off
                                                // the page.
                                                ImgStartY[j] = (j < BoxNumber && ImgStartY[j] + PageCodeFontWidth + BoxMargin > CurrentY + (j + 1) * BoxH) ? (int)(CurrentY + (j + 1) * BoxH - PageCodeFontWidth - BoxMargin) : (ImgStartY[j] + PageCodeFontWidth > PageHeight - BottomMargin - BoxMargin - PageCodeFontWidth) ? (int)(PageHeight - BottomMargin - BoxMargin - PageCodeFontWidth * 2) : ImgStartY[j];
                                                wValue = (a3 > ImgNameFontWidth * FontSizeParameters) ? a3 + BoxMargin : ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                if (IsRightPage)
                                                {
                                                    // WidthBetweenFatherImgMemo moves the code past the
                                                    // father column printed before the name when
                                                    // IsPrintFather is 1.
                                                    xValue = ImgStartX[j] - ImgNameFontWidth * FontSizeParameters * 0.5f - BoxMargin * 0.5f - WidthBetweenFatherImgMemo;
                                                }
                                                else
                                                {
                                                    xValue = ImgStartX[j] - ImgNameFontWidth * FontSizeParameters * 0.5f - BoxMargin * 0.5f + WidthBetweenFatherImgMemo;
                                                }
                                                GetVar(g, xValue, ImgStartY[j], wValue, StrCode, PageCodeFont, ColorPageCode, false, 3, false, FontMarginParameters);
                                                ImgStartY[j] += (int)(PageCodeFontWidth);
                                            }
                                            //树状图连接坐标
                                            strScode = string.Empty;
                                            // For a member of another section, the "▼" tree code
                                            // of that member is shown. For the last member of a
                                            // line, the code of the first child's page is shown
                                            // instead.
                                            if (!ArrayPerson[0]["ZpClassId"].ToString().Equals(StrZpClassId) && !dt.Rows[i]["line" + j.ToString()].ToString().Equals("0"))// 是本行的引索
                                            {
                                                if (ArrayPcode.Length > 0)
                                                    strScode = (string.IsNullOrEmpty(ArrayPcode[0]["TreeCode"].ToString()) || ArrayPcode[0]["TreeCode"].ToString().Equals("0")) ? "" : "▼" + ArrayPcode[0]["TreeCode"].ToString();
                                            }
                                            else if (j.Equals(BoxNumber) || (j < BoxNumber && dt.Rows[i]["line" + (j + 1).ToString()].ToString().Equals("0")))//行末
                                            {
                                                // Children are taken in PcShows order, so the first
                                                // child's tree code is the one shown.
                                                ArrayPcode = dtp.Select("FatherCode='" + dt.Rows[i]["NameCode" + j.ToString()].ToString() + "'", "PcShows asc");
                                                if (ArrayPcode.Length > 0)
                                                    strScode = (string.IsNullOrEmpty(ArrayPcode[0]["TreeCode"].ToString()) || ArrayPcode[0]["TreeCode"].ToString().Equals("0")) ? "" : "▼" + ArrayPcode[0]["TreeCode"].ToString();
                                            }
                                            if (!string.IsNullOrEmpty(strScode))
                                            {
                                                a3 = GetBoxWidth(strScode, PageCodeFontWidth * FontMargin);
                                                codeWidth = a3 > codeWidth ? a3 : codeWidth;
                                                // The "▼" code is kept above the bottom margin of
                                                // the page. Its y is not tested against the box's
                                                // lower edge.
                                                float yScode = ImgStartY[j] + PageCodeFontWidth * 0.8f > PageHeight - BottomMargin - BoxMargin ? PageHeight - BottomMargin - BoxMargin - PageCodeFontWidth * 0.8f : ImgStartY[j];
                                                wValue = (a3 > ImgNameFontWidth * FontSizeParameters) ? a3 + BoxMargin : ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                if (IsRightPage)
                                                {
                                                    xValue = ImgStartX[j] - ImgNameFontWidth * FontSizeParameters * 0.5f - BoxMargin * 0.5f;
                                                }
                                                else
                                                {
                                                    xValue = ImgStartX[j] - ImgNameFontWidth * FontSizeParameters * 0.5f - BoxMargin * 0.5f;
                                                }
                                                GetVar(g, xValue, yScode, wValue, strScode, PageCodeFont, ColorPageCode, false, 3, false, FontMarginParameters);
                                                ImgStartY[j] += (int)(PageCodeFontWidth);
                                            }
                                            // Box 0 shows "▲" and its own tree code on every page
                                            // after the first row.
                                            if (j.Equals(0) && !string.IsNullOrEmpty(dt.Rows[i]["NameCode0"].ToString()) && i > 0)
                                            {
                                                ArrayPcode = dtp.Select("NameCode='" + ArrayPerson[0]["NameCode"].ToString() + "'");
                                                if (ArrayPcode.Length > 0)
                                                {
                                                    StrCode = (string.IsNullOrEmpty(ArrayPcode[0]["TreeCode"].ToString()) || ArrayPcode[0]["TreeCode"].ToString().Equals("0")) ? "" : "▲" + ArrayPcode[0]["TreeCode"].ToString();
                                                    a3 = GetBoxWidth(StrCode, PageCodeFontWidth * FontMargin);
                                                    codeWidth = a3 > codeWidth ? a3 : codeWidth;
                                                    wValue = (a3 > ImgNameFontWidth * FontSizeParameters) ? a3 + BoxMargin : ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                    if (IsRightPage)
                                                    {
                                                        xValue = ImgStartX[j] - ImgNameFontWidth * FontSizeParameters * 0.5f - BoxMargin * 0.5f;
                                                    }
                                                    else
                                                    {
                                                        xValue = ImgStartX[j] - ImgNameFontWidth * FontSizeParameters * 0.5f - BoxMargin * 0.5f;
                                                    }
                                                    GetVar(g, xValue, CurrentY + j * BoxH + BoxMargin, wValue, StrCode, PageCodeFont, ColorPageCode, false, 3, false, FontMarginParameters);
                                                }
                                            }
                                            else if (j > 0 && ArrayPerson[0]["ZpClassId"].ToString().Equals(StrZpClassId) && !string.IsNullOrEmpty(dt.Rows[i]["NameCode" + j.ToString()].ToString()))
                                            {
                                                // Records the member's page for the cross-page
                                                // index. With IsLineAddZP, unnamed or "▽" members
                                                // get page 0.
                                                if (IsLineAddZP)
                                                {
                                                    ZpPrintPage ZP = new ZpPrintPage();
                                                    ZP.NameCode.Value = dt.Rows[i]["NameCode" + j.ToString()].ToString();
                                                    ZP.PageCode.Value = PageNumber.ToString();
                                                    if (string.IsNullOrEmpty(ArrayPerson[0]["name"].ToString()) || ArrayPerson[0]["name"].ToString().Equals("▽"))
                                                    {
                                                        ZP.PageCode.Value = "0";
                                                    }
                                                    _PageCode.Add(ZP);
                                                }
                                                else
                                                {
                                                    //1、当前图纹的代码2、该节的起始号
                                                    ZpPrintPage ZP = new ZpPrintPage();
                                                    ZP.NameCode.Value = dt.Rows[i]["NameCode" + j.ToString()].ToString();
                                                    ZP.TreeCode.Value = PageNumber.ToString();
                                                    _TreeCode.Add(ZP);
                                                }

                                            }
                                            // A code wider than the name column moves the column
                                            // on by the difference.
                                            if (IsRightPage)
                                            {
                                                // For example, a 35 px code beside a 20 px name
                                                // column moves the cursor 15 px further.
                                                CurrentX[j] -= (codeWidth - ImgNameFontWidth * FontSizeParameters > 0) ? codeWidth - ImgNameFontWidth * FontSizeParameters : 0;
                                            }
                                            else
                                                CurrentX[j] += (codeWidth - ImgNameFontWidth * FontSizeParameters > 0) ? codeWidth - ImgNameFontWidth * FontSizeParameters : 0;

                                        }
                                    }
                                    else if (i > 0 && ListNamecode.IndexOf(dt.Rows[i]["nameCode" + j.ToString()].ToString()) != -1)
                                    {
                                        // A member already drawn in this section prints nothing
                                        // again, but it still takes one name column and a margin.
                                        if (IsRightPage)
                                        {
                                            CurrentX[j] -= ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                        }
                                        else
                                            CurrentX[j] += ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                    }
                                    // Branch members are kept in namememo. Kinds 4 and 8 clear it.
                                    if (j <= BoxNumber && (dt.Rows[i]["line" + j.ToString()].ToString().Equals("2") || dt.Rows[i]["line" + j.ToString()].ToString().Equals("6")))
                                    {
                                        namememo[j] = dt.Rows[i]["NameCode" + j.ToString()].ToString();
                                    }
                                    else if (dt.Rows[i]["line" + j.ToString()].ToString().Equals("4") || dt.Rows[i]["line" + j.ToString()].ToString().Equals("8"))
                                    {
                                        namememo[j] = string.Empty;
                                    }
                                    // strt is reused from here as the member's own text; it no
                                    // longer holds the carry-over check.
                                    strt = string.Empty;
                                    // With IsLineAddZP, boxes after 0 print in order: person note,
                                    // spouses, children, genealogy note. Each piece waits while an
                                    // earlier piece is still pending.
                                    if (j > 0 && IsLineAddZP)
                                    {
                                        yValue = CurrentY + j * BoxH + BoxMargin * 2;
                                        //打印信息
                                        if (!(j > 0 && ListNamecode.IndexOf(dt.Rows[i]["nameCode" + j.ToString()].ToString()) != -1))
                                        {
                                            // BrThen 1 is raised to 2 from the first member note
                                            // onward.
                                            BrThen = BrThen.Equals(1) ? 2 : BrThen;
                                            // The person note from GetNameMemo prints column by
                                            // column and overflows into Arraynamememo[j], like
                                            // carried-over text.
                                            strt = GetNameMemo(dt.Rows[i]["NameCode" + j.ToString()].ToString());
                                            if (!string.IsNullOrEmpty(strt))
                                            {
                                                while (strt.Trim().Length > 0)
                                                {
                                                    IsChangeNewPage = false;
                                                    if (IsRightPage)
                                                    {
                                                        IsChangeNewPage = (CurrentX[j] - TheFontWidth * FontSizeParameters - EndBoxMargin) < EndY;
                                                    }
                                                    else
                                                    {
                                                        IsChangeNewPage = (CurrentX[j] + TheFontWidth * FontSizeParameters + EndBoxMargin) > EndY;
                                                    }
                                                    if (IsChangeNewPage)
                                                    {
                                                        Arraynamememo[j] = strt.Trim();
                                                        ArrayLine[j] = dt.Rows[i]["line" + j.ToString()].ToString();
                                                        BoxInt = j;
                                                        strt = "";
                                                    }
                                                    else
                                                    {
                                                        Arraynamememo[j] = "";
                                                        ArrayLine[j] = "0";
                                                        if (IsRightPage)
                                                        {
                                                            CurrentX[j] -= TheFontWidth * FontSizeParameters * RowMargin;
                                                            xValue = (CurrentX[j] + TheFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters)) <= EndY) ? EndY + EndBoxMargin : CurrentX[j] + TheFontWidth * FontSizeParameters * (RowMargin - 1);
                                                        }
                                                        else
                                                        {
                                                            xValue = CurrentX[j];
                                                            CurrentX[j] += TheFontWidth * FontSizeParameters * RowMargin;
                                                        }
                                                        strt = GetVar(g, xValue, yValue, BoxHV, strt, TheFont, ColorThe, true, 0, false, FontMargin);
                                                    }
                                                }
                                            }
                                            //妻子
                                            bool bn = true; DataRow[] FIND = dtW.Select("Husbandcode ='" + dt.Rows[i]["NameCode" + j.ToString()].ToString() + "'", "cShows,EntityId");
                                            List<string> ListCode = new List<string>();
                                            if (FIND.Length > 0)
                                            {
                                                foreach (DataRow ROW in FIND)
                                                {
                                                    ListCode.Add(ROW["EntityId"].ToString().Trim());
                                                    // A spouse with a zpcstrA value means her children
                                                    // are listed with her, so the children block here is
                                                    // skipped.
                                                    if (!string.IsNullOrEmpty(ROW["zpcstrA"].ToString().Trim()))
                                                    {
                                                        bn = false;
                                                    }
                                                }
                                            }
                                            // With dtW empty, no spouse ids are staged at all.
                                            if (IsPrintWife && dtW.Rows.Count > 0 && !BrWife.Equals(0))//是否打印妻子
                                            {
                                                // Spouse ids are stored joined by "|" for GetWife,
                                                // and the remaining spouse fields are cleared.
                                                ArrayWifeMemoB[j] = (ListCode.Count > 0) ? string.Join("|", ListCode.ToArray()) : string.Empty;
                                                ArrayWifeType[j] = ArrayWifeName[j] = ArrayWifeMemoA[j] = string.Empty;
                                                IsChangeNewPage = false;
                                                if (IsRightPage)
                                                {
                                                    IsChangeNewPage = (CurrentX[j] - WifeFontWidth * FontSizeParameters - EndBoxMargin) < EndY;
                                                }
                                                else
                                                {
                                                    IsChangeNewPage = (CurrentX[j] + WifeFontWidth * FontSizeParameters + EndBoxMargin) > EndY;
                                                }
                                                // Spouses print now only if one spouse column fits
                                                // and the person note has finished. Otherwise the
                                                // staged ids stay in ArrayWifeMemoB[j] for a later
                                                // page.
                                                if (!IsChangeNewPage && string.IsNullOrEmpty(Arraynamememo[j]))
                                                {
                                                    CurrentX[j] = GetWife(g, CurrentX[j], CurrentY + j * BoxH + BoxMargin * 2, BoxHV, EndY, j, true);
                                                }
                                            }
                                            //子女
                                            if (bn && IsPrintChildren && !BrChild.Equals(0))
                                            {
                                                // Lists the sons' name codes for GetChild. The count
                                                // label excludes family ids in ListNoNumberFamily.
                                                List<string> HerChildrenID = GetListNameCode(dt.Rows[i]["NameCode" + j.ToString()].ToString(), true);//生子
                                                // Sons' codes are joined by "|" for GetChild.
                                                // ArrayChilNA holds ChildText, the count passed
                                                // through NewsCode.geteranmae, and PointChildNumber.
                                                ArrayChilA[j] = (HerChildrenID.Count > 0) ? string.Join("|", HerChildrenID.ToArray()) : string.Empty;
                                                ArrayChilNA[j] = string.Empty;
                                                if (HerChildrenID.Count > 0)
                                                {
                                                    DataTable ArrayNo = DbEngine.GetDataTable("EditId < 32 and Namecode in(" + DbEngine.GetNumberToString(HerChildrenID) + ") and familyId not in(" + string.Join(",", ListNoNumberFamily.ToArray()) + ")", "", dtp, "");
                                                    ArrayChilNA[j] = ArrayNo.Rows.Count > 0 ? ChildText + NewsCode.geteranmae(ArrayNo.Rows.Count) + PointChildNumber : string.Empty;
                                                }
                                                ListNamecode.Clear();
                                                HerChildrenID = GetListNameCode(dt.Rows[i]["NameCode" + j.ToString()].ToString(), false);//生女儿
                                                // Daughters are listed only when daughters are
                                                // printed.
                                                ArrayChilB[j] = (!IsNoDaughterPrintZP && HerChildrenID.Count > 0) ? string.Join("|", HerChildrenID.ToArray()) : string.Empty;
                                                ArrayChilNB[j] = (!IsNoDaughterPrintZP && HerChildrenID.Count > 0) ? ChildTextB + "女" + NewsCode.geteranmae(HerChildrenID.Count) + PointChildNumber : string.Empty;
                                                ArrayChilF[j] = ArrayChilN[j] = ArrayChilP[j] = string.Empty;
                                                IsChangeNewPage = false;
                                                if (IsRightPage)
                                                {
                                                    IsChangeNewPage = (CurrentX[j] - ChilFontWidth * FontSizeParameters - EndBoxMargin) < EndY;
                                                }
                                                else
                                                {
                                                    IsChangeNewPage = (CurrentX[j] + ChilFontWidth * FontSizeParameters + EndBoxMargin) > EndY;
                                                }
                                                // Children print now only if the person note and the
                                                // spouse ids have both been printed.
                                                if (!IsChangeNewPage && string.IsNullOrEmpty(Arraynamememo[j] + ArrayWifeMemoB[j]))
                                                {
                                                    CurrentX[j] = GetChild(g, CurrentX[j], CurrentY + j * BoxH + BoxMargin * 2, BoxHV, EndY, j, true);     //打印子女                           
                                                }
                                            }

                                            //编辑备注  
                                            strt = ArrayPerson[0]["zupumemo"].ToString();
                                            // The genealogy note comes from the member's zupumemo
                                            // field.
                                            if (!string.IsNullOrEmpty(strt))
                                            {
                                                while (strt.Trim().Length > 0)
                                                {
                                                    IsChangeNewPage = false;
                                                    if (IsRightPage)
                                                    {
                                                        IsChangeNewPage = (CurrentX[j] - MemoFontWidth * FontSizeParameters - EndBoxMargin) < EndY;
                                                    }
                                                    else
                                                    {
                                                        IsChangeNewPage = (CurrentX[j] + MemoFontWidth * FontSizeParameters + EndBoxMargin) > EndY;
                                                    }
                                                    // The genealogy note waits for the next page when
                                                    // any earlier part of this box is still pending, so
                                                    // the print order is kept.
                                                    if ((IsChangeNewPage || !string.IsNullOrEmpty(Arraynamememo[j] + ArrayWifeMemoB[j] + ArrayChilB[j] + ArrayChilNB[j])))
                                                    {
                                                        Arrayzupumemo[j] = strt.Trim();
                                                        ArrayLine[j] = dt.Rows[i]["line" + j.ToString()].ToString();
                                                        BoxInt = j;
                                                        strt = "";
                                                    }
                                                    else
                                                    {
                                                        Arrayzupumemo[j] = "";
                                                        ArrayLine[j] = "0";
                                                        yValue = CurrentY + j * BoxH + BoxMargin * 2;
                                                        if (IsRightPage)
                                                        {
                                                            CurrentX[j] -= MemoFontWidth * FontSizeParameters * RowMargin;
                                                            xValue = (CurrentX[j] + MemoFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters)) <= EndY) ? (EndY + EndBoxMargin) : (CurrentX[j] + MemoFontWidth * FontSizeParameters * (RowMargin - 1));
                                                        }
                                                        else
                                                        {
                                                            xValue = CurrentX[j];
                                                            CurrentX[j] += MemoFontWidth * FontSizeParameters * RowMargin;
                                                        }
                                                        strt = GetVar(g, xValue, yValue, BoxHV, strt, MemoFont, ColorMemo, true, 0, false, FontMargin);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        //打印备注
                                        strt = string.Empty;
                                        // Members already drawn in this section get no new label
                                        // or image note.
                                        if (!(j > 0 && ListNamecode.IndexOf(dt.Rows[i]["nameCode" + j.ToString()].ToString()) != -1))
                                        {
                                            //行头备注
                                            if (j > 0 || !FirstClassRecord.Equals(ArrayPerson[0]["ZpClassId"].ToString()))
                                            {
                                                FirstClassRecord = ArrayPerson[0]["ZpClassId"].ToString();
                                                strt = string.Empty;
                                                string strHangMemo = ArrayPerson[0]["HangMemo"].ToString().Trim() + ArrayPerson[0]["branch"].ToString().Trim();
                                                if (!string.IsNullOrEmpty(ArrayPerson[0]["familyId"].ToString()) && int.Parse(ArrayPerson[0]["familyId"].ToString()) >= 400 && string.IsNullOrEmpty(strHangMemo))
                                                {
                                                    strt += "女";
                                                }
                                                if (!string.IsNullOrEmpty(strHangMemo) && ListHangMemo.IndexOf(strHangMemo.Substring(0, 1)) != -1 && strHangMemo.Length < 3)
                                                {
                                                    strt += strHangMemo;
                                                }
                                                else
                                                {
                                                    string strLine = string.Empty;
                                                    if (ListOutFamilyT.IndexOf(ArrayPerson[0]["familyId"].ToString()) != -1)
                                                    {
                                                        strLine = "出祧";
                                                    }
                                                    else if (ListOutFamily.IndexOf(ArrayPerson[0]["familyId"].ToString()) != -1)
                                                    {
                                                        strLine = StrLineMemoB;
                                                    }
                                                    else if (ListInFamily.IndexOf(ArrayPerson[0]["familyId"].ToString()) != -1)
                                                    {
                                                        strLine = StrLineMemoA;
                                                    }
                                                    if (!string.IsNullOrEmpty(strHangMemo) && strHangMemo.IndexOf(strLine) != -1)
                                                    {//去重复行备注
                                                        strLine = string.Empty;
                                                    }
                                                    strt += strLine;
                                                    if (PrintModeMemo)
                                                    {
                                                        strHangMemo = ArrayPerson[0]["HangMemo"].ToString().Trim() + ArrayPerson[0]["branch"].ToString().Trim();
                                                        switch (strHangMemo.Length)
                                                        {
                                                            case 1:
                                                                if (!string.IsNullOrEmpty(ArrayPerson[0]["familyId"].ToString()) && int.Parse(ArrayPerson[0]["familyId"].ToString()) >= 400)
                                                                {
                                                                    strt += strHangMemo;
                                                                }
                                                                else
                                                                {
                                                                    if (!string.IsNullOrEmpty(StrLineMemoA))
                                                                    {
                                                                        strHangMemo = strHangMemo.Replace(StrLineMemoA, "").Replace(NewsCode.GetJSFont(StrLineMemoA, 3), "");
                                                                    }
                                                                    if (!string.IsNullOrEmpty(StrLineMemoB))
                                                                    {
                                                                        strHangMemo = strHangMemo.Replace(StrLineMemoB, "").Replace(NewsCode.GetJSFont(StrLineMemoB, 3), "");
                                                                    }
                                                                    strt += strHangMemo;
                                                                }
                                                                break;

                                                            default:
                                                                break;
                                                        }

                                                    }
                                                }
                                                // The short label prints only if at least one note
                                                // character still fits below the name in this box.
                                                if (!string.IsNullOrEmpty(strt) && ImgStartY[j] < (int)(CurrentY + (j + 1) * BoxH - ImgMemoFontWidth * FontSizeParameters))
                                                {
                                                    // memoTop keeps the label one note character and one
                                                    // end margin above the box's lower edge.
                                                    int memoTop = ImgStartY[j] > (int)(CurrentY + (j + 1) * BoxH - ImgMemoFontWidth * FontSizeParameters - EndBoxMargin) ? (int)(CurrentY + (j + 1) * BoxH - ImgMemoFontWidth * FontSizeParameters - EndBoxMargin) : ImgStartY[j];
                                                    xValue = StartX[j];
                                                    if (IsRightPage)
                                                    {
                                                        xValue = StartX[j] - ImgNameFontWidth * FontSizeParameters;
                                                    }
                                                    yValue = memoTop;
                                                    wValue = ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                    if (strt.Length > 1 && ListUnit.IndexOf(strt.Substring(0, 2)) != -1)//单位
                                                    {
                                                        float fonwidth = wValue * 0.5f;
                                                        CurrentFont = new Font(ImgMemoFont.Name, fonwidth, GraphicsUnit.Pixel);
                                                        strt = GetVar(g, xValue - BoxMargin * 0.5f, yValue, wValue, strt, CurrentFont, ColorImgMemo, false, 3, false, 0.8f);
                                                    }
                                                    else
                                                        strt = GetVar(g, xValue - BoxMargin * 0.5f, yValue, wValue, strt, ImgMemoFont, ColorImgMemo, false, 3, false, FontMarginParameters);
                                                    // ImgStartY moves down one note width, so the next
                                                    // box's parent stem starts below the label.
                                                    ImgStartY[j] += (int)ImgMemoFontWidth;
                                                }
                                                strt = !string.IsNullOrEmpty(strt.Trim()) && ImgAddSpaceBool && !NewsCode.IsEndPoint(strt.Trim()) ? strt.Trim() + " " : strt.Trim();
                                                if (!string.IsNullOrEmpty(strt.Trim()))
                                                {                                                    
                                                    strt += " \n";
                                                }
                                                strt += GetImgMemo(dt.Rows[i]["NameCode" + j.ToString()].ToString());
                                            }
                                        }
                                        // Attaches the father note held back after a horizontal
                                        // header.
                                        strt = strt + StrLoss;
                                        if (!string.IsNullOrEmpty(strt))
                                        {
                                            int a1 = 1;
                                            if (j < BoxNumber && dt.Rows[i]["line" + (j + 1).ToString()].ToString().Equals("0"))
                                            {
                                                for (int i1 = j + 1; i1 <= BoxNumber; i1++)
                                                {
                                                    if (IsRightPage)
                                                    {
                                                        if (CurrentX[j] > CurrentX[i1])
                                                            break;
                                                        a1 = i1 - j + 1;
                                                    }
                                                    else
                                                    {
                                                        if (CurrentX[j] < CurrentX[i1])
                                                            break;
                                                        a1 = i1 - j + 1;
                                                    }
                                                }

                                            }
                                            // a1 counts the boxes the note may span, using the
                                            // same rule as linshu above.
                                            wValue = BoxHV * a1;
                                            float widthmemo = GetBoxWidth(strt, ImgMemoFontWidth * FontMargin, true);
                                            yValue = CurrentY + j * BoxH + BoxMargin * 2;
                                            while (strt.Trim().Length > 0)
                                            {
                                                IsChangeNewPage = false;
                                                if (IsRightPage)
                                                {
                                                    IsChangeNewPage = (CurrentX[j] - ImgMemoFontWidth * FontSizeParameters - EndBoxMargin) < EndY;
                                                }
                                                else
                                                {
                                                    IsChangeNewPage = (CurrentX[j] + ImgMemoFontWidth * FontSizeParameters + EndBoxMargin) > EndY;
                                                }
                                                // A note that does not fit goes to ArrayHangMemo[j].
                                                // The carry-over pass prints it first on the next
                                                // page.
                                                if ((IsChangeNewPage))
                                                {
                                                    ArrayHangMemo[j] = strt.Trim();
                                                    ArrayLine[j] = dt.Rows[i]["line" + j.ToString()].ToString();
                                                    BoxInt = j;
                                                    strt = "";
                                                }
                                                else
                                                {
                                                    ArrayHangMemo[j] = "";
                                                    ArrayLine[j] = "0";
                                                    if (IsRightPage)
                                                    {
                                                        CurrentX[j] -= ImgMemoFontWidth * FontSizeParameters * RowMarginT;
                                                        xValue = (CurrentX[j] + ImgMemoFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters)) <= EndY) ? (EndY + EndBoxMargin) : (CurrentX[j] + ImgMemoFontWidth * FontSizeParameters * (RowMarginT - 1));
                                                    }
                                                    else
                                                    {
                                                        xValue = CurrentX[j];
                                                        CurrentX[j] += ImgMemoFontWidth * FontSizeParameters * RowMarginT;
                                                    }
                                                    strt = GetVar(g, xValue, yValue, wValue, strt, ImgMemoFont, ColorImgMemo, true, 1, false, FontMargin);
                                                }
                                            }
                                            if (j < BoxNumber && a1 > 1 && dt.Rows[i]["line" + (j + 1).ToString()].ToString().Equals("0"))
                                            {
                                                for (int k = 1; k < a1; k++)
                                                {
                                                    if (widthmemo > BoxHV)
                                                    {
                                                        CurrentX[j + k] = CurrentX[j];
                                                        widthmemo -= BoxHV;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // In inlay mode 1 the next continuation box is brought up to
                                    // this column.
                                    if (!IsLineAddZP && IsImgInlay.Equals(1) && j < BoxNumber && dt.Rows[i]["line" + (j + 1).ToString()].ToString().Equals("0"))
                                    {

                                        if (IsRightPage)
                                        {
                                            CurrentX[j + 1] = CurrentX[j] < CurrentX[j + 1] ? CurrentX[j] : CurrentX[j + 1];
                                        }
                                        else
                                        {
                                            CurrentX[j + 1] = CurrentX[j] > CurrentX[j + 1] ? CurrentX[j] : CurrentX[j + 1];
                                        }
                                    }
                                    // For each branch, lines are drawn from this member's tick
                                    // (yp1) to the parent's stem (yp2), plus a horizontal line
                                    // along the box top from the previous line end. Line "1" uses
                                    // the member's own tick for both.
                                    if (j > 0 && !dt.Rows[i]["line" + j.ToString()].ToString().Equals("0"))
                                    {
                                        // In ellipse mode the circle replaces the tick, so the
                                        // member's vertical segment has zero length.
                                        int line = LineIsDrawEllipse ? 0 : NameTopLine;
                                        // yp1 and yp2 are x values: the member's tick and the
                                        // parent's tick.
                                        int yp1 = ImgStartX[j]; int yp2 = ImgStartX[j - 1];
                                        if (dt.Rows[i]["line" + j.ToString()].ToString().Equals("1"))
                                        {
                                            yp2 = yp1;
                                        }
                                        int startyp = (int)(CurrentY + j * BoxH + line);
                                        // The parent's stem stops 1.5 margins above this box. With
                                        // an empty parent box it starts at the box top.
                                        int imgstartyValue = ImgStartY[j - 1] > (CurrentY + j * BoxH - BoxMargin * 1.5f) ? (int)(CurrentY + j * BoxH - BoxMargin * 1.5f) : ImgStartY[j - 1];//竖
                                        int strat = (int)(CurrentY + j * BoxH);//横
                                        // endyp2 is where the horizontal line starts; by default
                                        // it is the box's last line end.
                                        int endyp2 = EndX[j];
                                        // In mode 43, with no line yet in this box and an empty
                                        // parent box, the horizontal line has zero length.
                                        if (PrintMode.Equals(43) && j > 0 && IntSignLast.Equals(EndX[j]) && string.IsNullOrEmpty(dt.Rows[i]["NameCode" + (j - 1).ToString()].ToString()))
                                        {
                                            endyp2 = yp1;
                                        }
                                        // A named parent box makes the line start at the parent's
                                        // tick instead.
                                        if (j > 0 && !string.IsNullOrEmpty(dt.Rows[i]["NameCode" + (j - 1).ToString()].ToString()))
                                        {
                                            endyp2 = yp2;
                                        }
                                        // With an empty parent box the parent stem has zero
                                        // length, starting and ending at the box top.
                                        if (j > 0 && string.IsNullOrEmpty(dt.Rows[i]["NameCode" + (j - 1).ToString()].ToString()))
                                        {
                                            imgstartyValue = strat;
                                        }
                                        // ListLoseFamily members get only the parent stem, and
                                        // only when they are the parent's own continuation.
                                        if (ListLoseFamily.IndexOf(ArrayPerson[0]["FamilyId"].ToString()) != -1)//族群
                                        {
                                            if (j > 0 && ArrayPerson[0]["namecode"].ToString().Equals(dt.Rows[i]["NameCode" + (j - 1).ToString()].ToString()) && (dt.Rows[i]["line" + j.ToString()].ToString().Equals("1") || dt.Rows[i]["line" + j.ToString()].ToString().Equals("2") || dt.Rows[i]["line" + j.ToString()].ToString().Equals("6")))
                                            {
                                                g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(yp2, imgstartyValue), new Point(yp2, strat));
                                            }
                                        }
                                        else
                                        {
                                            // Kind "3" gets no tick segment, only the horizontal
                                            // line.
                                            if (!dt.Rows[i]["line" + j.ToString()].ToString().Equals("3"))
                                            {
                                                g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(yp1, strat), new Point(yp1, startyp));
                                            }
                                            if (dt.Rows[i]["line" + j.ToString()].ToString().Equals("1") || dt.Rows[i]["line" + j.ToString()].ToString().Equals("2") || dt.Rows[i]["line" + j.ToString()].ToString().Equals("6"))
                                            {
                                                g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(yp2, imgstartyValue), new Point(yp2, strat));
                                            }
                                            g.DrawLine(new Pen(ColorLine, (float)LineWidth), new Point(endyp2, strat), new Point(yp1, strat));
                                        }
                                        // EndX remembers where the last horizontal line ended, so
                                        // the next sibling's line starts from there.
                                        EndX[j] = yp1;
                                    }
                                    // Marks the name code as drawn in this section, so later rows
                                    // skip the duplicate.
                                    ListNamecode.Add(dt.Rows[i]["nameCode" + j.ToString()].ToString());
                                }
                            }
                        }
                        // The last row: if anything is still carried over, the page must be
                        // flushed.
                        if (i.Equals(dt.Rows.Count - 1))
                        {
                            strt = string.Empty;
                            for (int ii = 0; ii <= BoxNumber; ii++)
                            {
                                strt += ArrayHangMemo[ii];
                                strt += Arrayfather[ii];
                                strt += Arraynamememo[ii];
                                strt += ArrayWifeType[ii];
                                strt += ArrayWifeName[ii];
                                strt += ArrayWifeMemoA[ii];
                                strt += ArrayWifeMemoB[ii];
                                strt += ArrayWifeBirth[ii];
                                strt += ArrayWifeObiit[ii];
                                strt += ArrayWifeBury[ii];
                                strt += ArrayChilA[ii];
                                strt += ArrayChilB[ii];
                                strt += ArrayChilF[ii];
                                strt += ArrayChilN[ii];
                                strt += ArrayChilNA[ii];
                                strt += ArrayChilNB[ii];
                                strt += ArrayChilP[ii];
                                strt += Arrayzupumemo[ii];
                            }
                            // A page is still owed when carried-over text remains after the last
                            // row. It is also owed when the book prints two-sided with one page
                            // code per sheet and the page number is odd, so the last sheet ends on
                            // an even page.
                            if (!string.IsNullOrEmpty(strt) || (IsTranPrint && IsOnePageCodeZP && PageNumber % 2 != 0))
                            {
                                // Makes later passes stop once the carried-over text is flushed
                                // (see the IsPageEnd checks near the top of the row loop).
                                IsPageEnd = true;
                                // The last row is kept, so the flush pass has a row to run on.
                                currentIndex = i;
                                if (IsA3Page && IsA3FirstBox)
                                {
                                    if (IsRightPage)
                                    {
                                        LeftPoint = LeftMargin + PageBoxMargin;
                                        RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                    }
                                    else
                                    {
                                        LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                        RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                    }
                                    CurrentY = TopPoint + BoxMargin;
                                    IsA3FirstBox = false;
                                    CurrentXY = LeftPoint + BoxMargin;
                                    if (IsRightPage) CurrentXY = RightPoint - BoxMargin;
                                    EndY = RightPoint;
                                    LineEndY = RightPoint - BoxMargin;
                                    if (IsRightPage)
                                    {
                                        EndY = LeftPoint;
                                        LineEndY = LeftPoint + BoxMargin;
                                    }
                                    for (int j = 0; j <= BoxNumber; j++)
                                    {
                                        if (IsRightPage)
                                        {
                                            CurrentX[j] = CurrentXY - BoxMargin;
                                            StartX[j] = EndX[j] = IntSignLast = (int)(CurrentXY - BoxMargin);
                                        }
                                        else
                                        {
                                            CurrentX[j] = CurrentXY;
                                            StartX[j] = EndX[j] = IntSignLast = (int)CurrentXY;
                                        }
                                        sign[j] = 0;
                                    }
                                    if (IsDifferent)
                                    {
                                        PageNumber++;
                                        PageChinaNumber++;
                                    }
                                    if (IsDifferent && BoxStyle.Equals(9))
                                    {
                                        GetTitleTextEB(GetcName(dt.Rows[i]["ZpClassId"].ToString()));
                                        StrBranch = StrBranchB = (JSFont > 0) ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                        if (i > 0)
                                        {
                                            GetTitleTextE(GetcName(dt.Rows[i - 1]["ZpClassId"].ToString()));
                                            StrBranch = (JSFont > 0) ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                        }
                                    }
                                    // Steps back so the last row is processed again on the second
                                    // half. IsPageEnd is already set, so that pass only flushes
                                    // the carried-over text.
                                    i--;
                                }
                                else
                                    return true;
                            }
                        }
                    }
            }
            //换纲社打印
            if (IsTranPrint)
            {
                // Counts finished section runs for the caller and reports that another call is
                // wanted, even though every row was consumed.
                TranPrintNO++;
                return true;
            }
            // False only when the rows ran out without section-by-section printing, meaning the
            // book is finished.
            return false;
        }
    }
}
