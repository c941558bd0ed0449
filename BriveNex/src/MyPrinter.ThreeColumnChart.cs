/*
 * Lays out one printed page of a generation-column register from the rows of dt, drawing unit
 * headings, generation header bands, names, short markers, memos and connector lines onto g. Each
 * generation is a vertical strip that starts at CurrentXY + i * BoxH. CurrentX, StartX and EndX
 * hold each strip's fill level, name top and connector end, and every placement and page-fit test
 * reads and moves them. Text that does not fit is parked in class fields such as StrClassDoc,
 * ArrayHangMemo and ArrayLine, and currentIndex records the row to resume at, so after a true
 * result the caller calls again and the next call continues from that state. Before returning, a
 * page can first move to a second block (mode 42) or to the other A3 half, retrying the same row
 * through j--.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Web;
using System.Windows.Forms;
namespace BriveNex
{
    public partial class MyPrinter
    {
        /// <summary>
        /// Renders one page (or one half/column of an A3 spread or double-column page) of the
        /// register starting at row currentIndex of dt. Returns true when more rows remain for a
        /// later page, or when IsTranPrint is set; returns false only when every row has been laid
        /// out.
        /// </summary>
        public bool DrawPrintCoreMode41(Graphics g)
        {
            //二，三行写入
            DataRow[] DrNameP = dtp.Select("");
            DataRow[] Drw = dtW.Select("");

            // Y grows downward, but names and memos advance along CurrentX[], so each generation
            // column is a vertical strip whose fill level is tracked per column index
            // 0..BoxNumber.
            TopPoint = TopMargin + PageBoxMargin + TopRetraction;
            // The frame is the page less the outer margin and the frame margin on each side; e.g.
            // page height 1100, bottom margin 50 and frame margin 10 give BottomPoint 1040. All
            // four bounds are recomputed at the start of every call, so a half switched to during
            // a previous call does not carry into this one.
            BottomPoint = PageHeight - BottomMargin - PageBoxMargin;
            LeftPoint = LeftMargin + PageBoxMargin;
            RightPoint = PageWidth - RightMargin - PageBoxMargin;
            // CurrentY is the running vertical position for headings, dividers and generation
            // bands, while entries use the per-column CurrentX values; the two are joined when a
            // header is placed below the lowest column.
            CurrentY = TopPoint + BoxMargin;
            // xValue, yValue and wValue are scratch position and width arguments for the heading
            // GetVar calls; zeroing them keeps values from a previous call out of this one.
            xValue = 0;
            yValue = 0;
            wValue = 0;
            // EndY is the limit that every fit test and every clamped draw position compares
            // against; it equals BottomPoint and is not changed by the half or block switches in
            // this method.
            EndY = BottomPoint;
       
            // Both flags start each call on the first half and the first block, so each second
            // region can be used once before the method returns true; an A3 half switch sets
            // IsDoubleFirstBox back to true so the new half gets its own second block.
            IsA3FirstBox = true;            
            IsDoubleFirstBox = true;          
            // On an A3 sheet each side is one half of the paper, split at the centre minus half of
            // A3MidlWidth; the right half begins after the gutter, the left half ends before it.
            if (IsA3Page)
            {
                if (IsRightPage)
                {
                    // e.g. page width 1600, gutter 40 and frame margin 10 give LeftPoint 800 + 20
                    // + 10 = 830 for the right half.
                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                    RightPoint = PageWidth - RightMargin - PageBoxMargin;                   
                }
                else
                {
                    LeftPoint = LeftMargin + PageBoxMargin;
                    // With the same numbers the left half ends at RightPoint 800 - 20 - 10 = 770,
                    // leaving a 60-unit gap around the centre of the sheet.
                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);                   
                }              
            }
            // CurrentXY is the left edge of column 0; every column position below is CurrentXY + i
            // * BoxH, and a mode-42 block switch moves only this value, not LeftPoint or
            // RightPoint.
            CurrentXY = LeftPoint + BoxMargin;

            // BoxNumber + 1 generation columns share the printable width equally; e.g. a width of
            // 700 with BoxNumber 6 gives BoxH = 100.
            BoxH = (RightPoint - LeftPoint) / (BoxNumber + 1);
            // Mode 42 prints two register blocks side by side, so each column takes half the
            // width.
            if (PrintMode.Equals(42))
            {
                // With BoxH 100 this gives 50; the second block is reached by moving CurrentXY to
                // the middle of the frame, so both blocks use the same narrow columns.
                BoxH = (float)(BoxH * 0.5);
            }
            // TextGetNamecode holds the EraNumber plus ZpClassId of the header last printed;
            // clearing it at each page, half or block switch forces a new generation header at the
            // top of the next region.
            string TextGetNamecode = string.Empty;
            // TextPrintClassDoc is shared scratch text for every GetVar call in the method;
            // GetVar's return value is written back into it, so its content after each loop is the
            // part still unprinted.
            string TextPrintClassDoc = string.Empty;
            string TextLogoName = string.Empty;
            // Several of these widths are computed once per call, so changing BoxMargin or fonts
            // mid-page will not resize them.
            float LinWidth = BoxH / TheFontWidth;
            // Header label width is the column less one margin on each side; e.g. BoxH 100 and
            // BoxMargin 5 give 90.
            float LinMargin = BoxH - BoxMargin * 2;
            // LinMemo is the headroom a memo may overrun past EndY before it is deferred to the
            // next page (RowMargin - 1 lines of memo text).
            float LinMemo = ImgMemoFontWidth * FontSizeParameters * (RowMargin - 1);
            // Names get one margin less room than labels; with the same numbers LinName is 85.
            float LinName = BoxH - BoxMargin * 3;
            // TextName[i] keeps the NameCode of the latest entry with line code 2 or 6 in column
            // i; the page-break sibling search reads it to find brothers still to print, and codes
            // 4 and 8 clear it.
            string[] TextName = new string[BoxNumber + 1];
            // The mode-42 dotted divider is drawn once and then suppressed until an A3 half switch
            // sets this true again for the new half.
            bool TextIsDrawSpace = true;
            // Column state must start at zero here; later page-change branches reset it to the new
            // top instead.
            for (int n = 0; n <= BoxNumber; n++)
            {
                CurrentX[n] = 0;
                StartX[n] = 0;
                TextName[n] = string.Empty;
            }
            // Each iteration handles one row of dt, but many branches run j-- then continue so the
            // same row is retried on a fresh half-page or column.
            for (int j = currentIndex; j < dt.Rows.Count; j++)
            {
                string TextBoxC;
                TextBoxC = string.Empty;
                // Non-empty TextBoxC means names or hanging memos left over from the previous page
                // still have to be printed before new rows.
                for (int i = 0; i <= BoxNumber; i++)
                {
                    // Only whether the concatenation is empty matters; ArrayHangMemo entries are
                    // set further down whenever a memo overruns EndY, so a non-empty value means
                    // some column still owes text.
                    TextBoxC += Arrayname[i] + ArrayHangMemo[i];
                }


                // A new lineage unit (ZpClassId) starts on a new page only when nothing is carried
                // over; otherwise the carried text would be lost.
                if (!IsOneEra && IsNewPage && !string.IsNullOrEmpty(StrZpClassId) && !StrZpClassId.Equals(dt.Rows[j]["ZpClassId"].ToString()) && string.IsNullOrEmpty(TextBoxC))
                {
                    // Clearing StrZpClassId makes the heading block below fire for the new unit
                    // once the page restarts.
                    StrZpClassId = string.Empty;
                    // Saving the row lets the next call, or the retry after a half switch, start
                    // at the first row of the new unit.
                    currentIndex = j;
                    //换页
                    if (IsA3Page && IsA3FirstBox)
                    {
                        // The left/right choice is inverted relative to the start of the method:
                        // the current half is full, so the layout moves to the other half of the
                        // same A3 sheet.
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
                        // The top is recomputed from the margins because a heading on the previous
                        // half may have lowered TopPoint.
                        TopPoint = TopMargin + PageBoxMargin + TopRetraction;
                        CurrentY = TopPoint + BoxMargin;
                        CurrentXY = LeftPoint + BoxMargin;
                        // IsA3FirstBox false marks that the second half is in use; the next
                        // overflow must return true and end the physical page.
                        IsA3FirstBox = false;
                        IsDoubleFirstBox = true;
                        // Cleared so that the first row on the new half prints a generation header
                        // again.
                        TextGetNamecode = string.Empty;
                        // Every column restarts at the top of the new half so the vertical
                        // connector lines begin there.
                        for (int i = 0; i <= BoxNumber; i++)
                        {
                            CurrentX[i] = CurrentY;
                            StartX[i] = EndX[i] = (int)CurrentY;
                            TextName[i] = string.Empty;
                        }
                        //换页出谱单位
                        if (IsDifferent)
                        {
                            // With IsDifferent each A3 half counts as its own page, so PageNumber
                            // and PageChinaNumber advance together on every half switch.
                            PageNumber++;
                            PageChinaNumber++;
                        }
                        // BoxStyle 9 prints branch titles in the page header; the previous row's
                        // unit gives the closing title and the current row's unit gives the
                        // opening title.
                        if (IsDifferent && BoxStyle.Equals(9))
                        {
                            // After GetTitleTextEB runs for the current row's unit, StrBranchB is
                            // converted by NewsCode.GetJSFont when JSFont is positive and copied
                            // into StrBranch; when j is 0 StrBranch keeps that copy, otherwise it
                            // is converted again after GetTitleTextE runs for the previous row's
                            // unit.
                            GetTitleTextEB(GetcName(dt.Rows[j]["ZpClassId"].ToString()));
                            StrBranch = StrBranchB = (JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB);
                            if (j > 0)
                            {
                                GetTitleTextE(GetcName(dt.Rows[j - 1]["ZpClassId"].ToString()));

                                StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                            }

                        }
                        // Reprocess this row on the new half; without j-- the row would be
                        // skipped.
                        j--;
                        continue;
                    }
                    else
                    {
                        // Returning true ends this physical page; currentIndex was set above and
                        // StrZpClassId was cleared, so the next call starts at this row and prints
                        // the new unit's heading first.
                        return true;
                    }

                }

                //打印专业文字名称

                if (!string.IsNullOrEmpty(StrClassDoc) || (!StrZpClassId.Equals(dt.Rows[j]["ZpClassId"].ToString()) && !IsOneEra) || (IsOneEra && j.Equals(0)))
                {

                    ZpPrintPage ZpPrintPageData;

                    // Each unit's starting page is recorded once so cross-references can point to
                    // it.
                    if (!dt.Rows[j]["ZpClassId"].ToString().Equals(StrZpClassId))
                    {
                        ZpPrintPageData = new ZpPrintPage();
                        ZpPrintPageData.ClassId.Value = dt.Rows[j]["ZpClassId"].ToString();
                        ZpPrintPageData.ClassTreeCode.Value = PageNumber.ToString();
                        // _ClassTreeCode collects one pair of unit id and page number per unit,
                        // taken from PageNumber at the moment the heading starts.
                        _ClassTreeCode.Add(ZpPrintPageData);
                        StrZpClassId = dt.Rows[j]["ZpClassId"].ToString();

                    }

                    //打印按专业文字
                    if (IsPrintClassDoc)
                    {
                        // Heading text spans the whole frame rather than a single column; e.g. a
                        // frame 760 wide with BoxMargin 5 gives 750.
                        wValue = RightPoint - LeftPoint - BoxMargin * 2; //文本显示宽度          

                        // A non-empty StrClassDoc is heading text cut off by the last page; it is
                        // resumed without reprinting the title.
                        if (!string.IsNullOrEmpty(StrClassDoc))
                        {
                            TextPrintClassDoc = StrClassDoc;
                        }
                        else
                        {

                            // The title is read from dtCAll by ClassId and wrapped line by line;
                            // GetVar returns the unprinted remainder, and the loop stops when it
                            // is blank.
                            TextPrintClassDoc = DbEngine.GetFieldName("Title", "ClassId=" + StrZpClassId, dtCAll);
                            if (!string.IsNullOrEmpty(TextPrintClassDoc))
                            {
                                CurrentY = CurrentY + BoxMargin;
                                xValue = LeftPoint + BoxMargin;
                                while (TextPrintClassDoc.Trim().Length > 0)
                                {
                                    yValue = CurrentY;
                                    // CurrentY moves down a full line before drawing and yValue
                                    // keeps that line's top; e.g. title font 20, size factor 1 and
                                    // RowMargin 1.5 advance 30 per line.
                                    CurrentY = CurrentY + ClassDocTitleFontWidth * FontSizeParameters * RowMargin;
                                    TextPrintClassDoc = GetVar(g, xValue, yValue, wValue, TextPrintClassDoc, ClassDocTitleFont, ColorClassDocTitle, false, 3,false);
                                }
                                // Moving TopPoint below the title keeps later page restarts within
                                // this page from overwriting it.
                                TopPoint = (int)(CurrentY - BoxMargin);
                            }
                            // The same variable is then loaded with the unit's cLogo field, so the
                            // loop below prints that text as the heading body, not the title
                            // again.
                            TextPrintClassDoc = DbEngine.GetFieldName("cLogo", "ClassId=" + StrZpClassId, dtCAll);
                        }
                        if (!string.IsNullOrEmpty(TextPrintClassDoc))
                        {
                            CurrentY = CurrentY + BoxMargin;
                            while (TextPrintClassDoc.Trim().Length > 0)
                            {
                                // Checks one more line plus the bottom margin against EndY before
                                // drawing, so a line is never started that would cross the bottom.
                                IsChangeNewPage = (CurrentY + ClassDocFontWidth * FontSizeParameters + EndBoxMargin > EndY);
                                if (IsChangeNewPage)
                                {
                                    // The remainder is kept in StrClassDoc so the next page
                                    // resumes the heading mid-text.
                                    StrClassDoc = TextPrintClassDoc;
                                    // The row is saved so that, if no second region is left, the
                                    // next call restarts here and re-enters the heading block
                                    // through the StrClassDoc test.
                                    currentIndex = j;
                                    //换页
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
                                        TopPoint = TopMargin + PageBoxMargin + TopRetraction;
                                        CurrentY = TopPoint + BoxMargin;
                                        CurrentXY = LeftPoint + BoxMargin;
                                        IsA3FirstBox = false;
                                        IsDoubleFirstBox = true;
                                        TextGetNamecode = string.Empty;
                                        for (int i = 0; i <= BoxNumber; i++)
                                        {
                                            CurrentX[i] = CurrentY;
                                            StartX[i] = EndX[i] = (int)CurrentY;
                                            TextName[i] = string.Empty;
                                        }
                                        //换页出谱单位
                                        if (IsDifferent)
                                        {
                                            PageNumber++;
                                            PageChinaNumber++;
                                        }
                                        if (IsDifferent && BoxStyle.Equals(9))
                                        {
                                            GetTitleTextEB(GetcName(dt.Rows[j]["ZpClassId"].ToString()));
                                            StrBranch = StrBranchB = (JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB);
                                            if (j > 0)
                                            {
                                                GetTitleTextE(GetcName(dt.Rows[j - 1]["ZpClassId"].ToString()));

                                                StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                            }

                                        }
                                        // After a half-page switch the heading continues on the
                                        // new half directly, so StrClassDoc is cleared again.
                                        StrClassDoc = "";
                                        xValue = LeftPoint + BoxMargin;
                                        yValue = CurrentY;
                                        // On the new half the remaining heading continues at its
                                        // top; this line is drawn straight away without a fit
                                        // test, and the loop tests from the next line on.
                                        CurrentY = CurrentY + ClassDocFontWidth * FontSizeParameters * RowMargin;
                                        TextPrintClassDoc = GetVar(g, xValue, yValue, wValue, TextPrintClassDoc, ClassDocFont, ColorClassDoc, IsVertical, 0,false);
                                    }
                                    else
                                    {
                                        // Returning true leaves StrClassDoc holding the rest of
                                        // the heading, which sends the next call back into this
                                        // block at its first condition.
                                        return true;
                                    }


                                }
                                else
                                {
                                    // Cleared on each drawn line, so StrClassDoc is non-empty only
                                    // when the loop leaves through a page break.
                                    StrClassDoc = "";
                                    xValue = LeftPoint + BoxMargin;
                                    yValue = CurrentY;
                                    CurrentY = CurrentY + ClassDocFontWidth * FontSizeParameters * RowMargin;
                                    TextPrintClassDoc = GetVar(g, xValue, yValue, wValue, TextPrintClassDoc, ClassDocFont, ColorClassDoc, IsVertical,0,false);
                                }
                            }
                            // If the heading fills more than 60 percent of the page height, the
                            // family table starts on a fresh page rather than being squeezed in
                            // below it.
                            IsChangeNewPage = (CurrentY > TopPoint + (BottomPoint - TopPoint) * 0.6);
                            // e.g. TopPoint 60 and BottomPoint 1040 put the limit at 60 + 980 *
                            // 0.6 = 648; a heading that ends at 700 moves the rows of this unit to
                            // the next region.
                            if (IsChangeNewPage)
                            {
                                currentIndex = j;
                                //换页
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
                                    TopPoint = TopMargin + PageBoxMargin + TopRetraction;
                                    CurrentY = TopPoint + BoxMargin;
                                    CurrentXY = LeftPoint + BoxMargin;
                                    IsA3FirstBox = false;
                                    IsDoubleFirstBox = true;
                                    TextGetNamecode = string.Empty;
                                    for (int i = 0; i <= BoxNumber; i++)
                                    {
                                        CurrentX[i] = CurrentY;
                                        StartX[i] = EndX[i] = (int)CurrentY;
                                        TextName[i] = string.Empty;
                                    }
                                    //换页出谱单位
                                    if (IsDifferent)
                                    {
                                        PageNumber++;
                                        PageChinaNumber++;
                                    }
                                    if (IsDifferent && BoxStyle.Equals(9))
                                    {
                                        GetTitleTextEB(GetcName(dt.Rows[j]["ZpClassId"].ToString()));
                                        StrBranch = StrBranchB = (JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB);
                                        if (j > 0)
                                        {
                                            GetTitleTextE(GetcName(dt.Rows[j - 1]["ZpClassId"].ToString()));

                                            StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                        }

                                    }
                                    // On the new half the unit's heading is not printed again,
                                    // because StrZpClassId already matches this row and
                                    // StrClassDoc is empty; only the rows are retried.
                                    j--;
                                    continue;
                                }
                                else
                                {
                                    return true;
                                }

                            }
                            else
                            {
                                //分割线
                                g.DrawLine(new Pen(ColorLineFrame, LatticeLineWidth), new System.Drawing.Point(LeftPoint, (int)CurrentY), new System.Drawing.Point(RightPoint, (int)CurrentY));
                                // The divider line under the heading becomes the new starting
                                // level of every column.
                                for (int i = 0; i <= BoxNumber; i++)
                                {
                                    CurrentX[i] = CurrentY + BoxMargin * 2;
                                    StartX[i] = (int)CurrentX[i];
                                    EndX[i] = (int)CurrentX[i];
                                    // Assigned inside the loop with the same value on each pass;
                                    // mode-42 block switches restart at TopPoint + BoxMargin, so
                                    // the second block also starts under the heading.
                                    TopPoint = (int)(CurrentY + BoxMargin);
                                }
                            }

                        }
                    }


                }
                //打印世谱男女行
                if (TextIsDrawSpace && PrintMode.Equals(42))
                {
                    Pen pens = new Pen(Color.Black, 1);
                    pens.DashStyle = DashStyle.Dot;
                    // The divider sits at the middle of the frame plus half a margin and runs from
                    // the current level down to BottomPoint, separating the two mode-42 blocks.
                    g.DrawLine(pens, LeftPoint + (float)((RightPoint - LeftPoint) * 0.5 + BoxMargin * 0.5), CurrentY, LeftPoint + (float)((RightPoint - LeftPoint) * 0.5 + BoxMargin * 0.5), BottomPoint);
                    TextIsDrawSpace = false;
                }




                // A generation header row is printed whenever the generation number or the unit
                // changes between rows.
                if (!TextGetNamecode.Equals(dt.Rows[j]["EraNumber"].ToString() + dt.Rows[j]["ZpClassId"].ToString()))
                {

                    //世代在数据循环最后一记录-1(上一个数据)
                    int IsJstart = j > 0 && BoxInt > 0 && !string.IsNullOrEmpty(TextBoxC) && !dt.Rows[j]["EraNumber"].ToString().Equals(dt.Rows[j - 1]["EraNumber"].ToString()) ? j - 1 : j;





                    TextGetNamecode = dt.Rows[IsJstart]["EraNumber"].ToString() + dt.Rows[IsJstart]["ZpClassId"].ToString();

                    // CurrentPageCode records the page on which this generation header is printed.
                    CurrentPageCode = PageNumber;
                    // Clearing the list per header means a person is suppressed as a repeat only
                    // within one generation block.
                    ListNamecode.Clear();
                    //处理最后一记录中，没有打印的行数据
                    if (IsPageEnd && string.IsNullOrEmpty(TextBoxC))
                    {
                        // Leaves the row loop when the final pass has nothing left to flush;
                        // IsPageEnd is set on the last row further down.
                        break;
                    }
                    //换代时，查找备注栏的宽度,如果备注栏宽度太窄，则不打印备注
                    float maxF = 0;
                    for (int i = 0; i <= BoxNumber; i++)
                    {
                        if (!string.IsNullOrEmpty(dt.Rows[j]["nameCode" + i.ToString()].ToString()))
                        {
                            float IsMemoMargin = BoxH - BoxMargin * 2;
                            // A following column with line "0" is free, so the memo may spread
                            // into it; bi counts how many adjacent columns are no higher than this
                            // one.
                            if (i < BoxNumber && dt.Rows[j]["line" + (i + 1).ToString()].ToString().Equals("0"))
                            {
                                // e.g. i = 2 with CurrentX[2] 400, [3] 380 and [4] 420: column 3
                                // is not lower, so bi becomes 2; column 4 is lower and stops the
                                // scan, giving a width of 2 * BoxH - 2 * BoxMargin.
                                int bi = 1;
                                for (int ic = i + 1; ic <= BoxNumber; ic++)
                                {
                                    if (CurrentX[i] < CurrentX[ic])
                                    {
                                        break;
                                    }
                                    bi = ic - i + 1;
                                }
                                IsMemoMargin = BoxH * bi - BoxMargin * 2;
                            }

                            // GetImgMemo supplies the memo text for that person, which is then
                            // measured at the width found above.
                            TextPrintClassDoc = GetImgMemo(dt.Rows[j]["nameCode" + i.ToString()].ToString());
                            // With IsAutoMemo, a top-level entry uses whichever memo is longer,
                            // its own or its father's, because that text may be printed beside it.
                            if (IsAutoMemo && dt.Rows[j]["line" + i.ToString()].ToString().Equals("0"))
                            {
                                // The father's code is read from dtp with the same EditId filter
                                // used by the other person lookups in this method.
                                string IsStrC = DbEngine.GetFieldName("Fathercode", "EditId <32 and namecode='" + dt.Rows[j]["nameCode" + i.ToString()].ToString() + "'", dtp);
                                if (!string.IsNullOrEmpty(IsStrC))
                                {
                                    IsStrC = GetImgMemo(IsStrC);
                                    TextPrintClassDoc = IsStrC.Length > TextPrintClassDoc.Length ? IsStrC : TextPrintClassDoc;
                                }
                            }

                            // The entry's height is the memo height at IsMemoMargin width plus the
                            // name height at LinName width.
                            float IsStr = GetImgMemoWidth(TextPrintClassDoc, IsMemoMargin);
                            IsStr += GetImgNameWidth(dt.Rows[j]["nameCode" + i.ToString()].ToString(), LinName);
                            maxF = maxF > IsStr ? maxF : IsStr;
                        }
                    }
                    // An entry taller than 30 percent of the page is ignored in this estimate;
                    // otherwise it could force endless page breaks.
                    maxF = maxF > PageHeight * 0.3 ? 0 : maxF;
                    //换页计算
                    float Era = EndY - maxF;
                    //需要打印世代名的长度
                    Era -= PrintModePageCode ? PageCodeFontWidth * FontSizeParameters * RowMargin * 2 : 0;
                    // e.g. band font 20 and BoxMargin 5 subtract 45, so without page codes the
                    // header must start at or above 875.
                    Era -= ImgEraFontWidth + BoxMargin * 5;
                    //取得打印开始数值,计算会用到
                    int Intlg = int.Parse(dt.Rows[IsJstart]["EraNumber"].ToString());
                    //打印世代

                    for (int i = 0; i <= BoxNumber; i++)
                    {
                        // The header goes below the lowest column so it never overlaps text
                        // already printed.
                        CurrentY = CurrentY > CurrentX[i] ? CurrentY : CurrentX[i];
                    }
                    CurrentY = CurrentY + BoxMargin;

                    // Style 3 prints up to three labelled header bands (C, then B, then A), each
                    // one line high, with vertical cell rules.
                    if (EraStyle.Equals(3))
                    {
                        // Each extra band is only reserved when its label is set and some column
                        // in it has a positive generation number.
                        if (!string.IsNullOrEmpty(EraTextB) && Intlg + EraNumberTextB + BoxNumber > 0)
                        {
                             Era -= BoxMargin * 2 + ImgEraFontWidth;
                        }
                        if (!string.IsNullOrEmpty(EraTextC) && Intlg + EraNumberTextC + BoxNumber > 0)
                        {
                            Era -= BoxMargin * 2 + ImgEraFontWidth;
                        }
                         
                        // The break options are tried in this order: the second mode-42 block,
                        // then the other A3 half, then a new physical page.
                        if (CurrentY > Era)
                        {
                            //换页
                            if (PrintMode.Equals(42) && IsDoubleFirstBox)
                            {
                                // The second block keeps LeftPoint and RightPoint and starts at
                                // the middle of the frame; the page number does not change for it.
                                CurrentY = TopPoint + BoxMargin;
                                CurrentXY = (float)(LeftPoint + (RightPoint - LeftPoint) * 0.5 + BoxMargin);
                                IsDoubleFirstBox = false;
                                TextGetNamecode = string.Empty;
                                for (int i = 0; i <= BoxNumber; i++)
                                {
                                    CurrentX[i] = CurrentY;
                                    StartX[i] = EndX[i] = (int)CurrentY;
                                    TextName[i] = string.Empty;
                                }
                                j--;
                                continue;
                            }
                            else if (IsA3Page && IsA3FirstBox)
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
                                TopPoint = TopMargin + PageBoxMargin + TopRetraction;
                                CurrentY = TopPoint + BoxMargin;
                                CurrentXY = LeftPoint + BoxMargin;
                                IsA3FirstBox = false;
                                IsDoubleFirstBox = true;
                                TextGetNamecode = string.Empty;
                                for (int i = 0; i <= BoxNumber; i++)
                                {
                                    CurrentX[i] = CurrentY;
                                    StartX[i] = EndX[i] = (int)CurrentY;
                                    TextName[i] = string.Empty;
                                }
                                //换页出谱单位
                                if (IsDifferent)
                                {
                                    PageNumber++;
                                    PageChinaNumber++;
                                }
                                if (IsDifferent && BoxStyle.Equals(9))
                                {
                                    GetTitleTextEB(GetcName(dt.Rows[j]["ZpClassId"].ToString()));
                                    StrBranch = StrBranchB = (JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB);
                                    if (j > 0)
                                    {
                                        GetTitleTextE(GetcName(dt.Rows[j - 1]["ZpClassId"].ToString()));

                                        StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                    }

                                }
                                TextIsDrawSpace = true;
                                j--;
                                continue;
                            }
                            else
                            {
                                // currentIndex is saved so the next call restarts at this row with
                                // a fresh page.
                                currentIndex = j;
                                return true;
                            }

                        }
                        //世代
                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)CurrentY), new Point((int)(CurrentXY + BoxNumber * BoxH + BoxH - BoxMargin), (int)CurrentY));

                        if (!string.IsNullOrEmpty(EraTextC) && Intlg + EraNumberTextC + BoxNumber > 0)
                        {
                            // Left rule of the band, one band height tall: label font width plus
                            // two margins.
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)CurrentY), new Point((int)CurrentXY, (int)(CurrentY + ImgEraFontWidth + BoxMargin * 2)));
                            TextPrintClassDoc = EraTextC;
                            // The label sits in column 0; the y offset ImgEraFontWidth * (1 -
                            // FontSizeParameters) is zero when FontSizeParameters is 1.
                            GetVar(g, (float)(CurrentXY + BoxMargin * 0.5d), (float)(CurrentY + BoxMargin + ImgEraFontWidth * (1d - FontSizeParameters)), LinMargin + BoxMargin, TextPrintClassDoc, ImgEraFont, ColorImgEra, false, 3, false, 0.8d);
                            for (int i = 1; i <= BoxNumber; i++)
                            {
                                // k is the generation shown in column i, shifted by the band's
                                // offset; zero or below prints only the optional generation
                                // suffix.
                                int k = (i + Intlg + EraNumberTextC);
                                // e.g. column 1 with Intlg 5 and EraNumberTextC -2 gives k = 4, so
                                // this band shows 4 plus its suffix in that column.
                                TextPrintClassDoc = string.Empty;
                                if (k > 0)
                                {
                                    if (EraCodeTC)
                                    {
                                        // EraCodeTC chooses Chinese numerals instead of Arabic
                                        // digits.
                                        TextPrintClassDoc = NewsCode.GetNumberToCNStr(k.ToString()) + EraLastTextTC;
                                    }
                                    else
                                    {
                                        TextPrintClassDoc = k.ToString() + EraLastTextTC;
                                    }
                                }
                                //打印世代传
                                if (IsPrintGeneration)
                                {
                                    // The generation-character suffix is looked up by absolute
                                    // generation Intlg + i within this unit.
                                    TextPrintClassDoc += GetGeneration(Convert.ToString(Intlg + i), dt.Rows[IsJstart]["ZpClassId"].ToString(), "c");
                                }


                                // Column labels start half a margin left of the column boundary,
                                // matching the rule drawn next at the same x.
                                GetVar(g, (float)(CurrentXY + i * BoxH - BoxMargin * 0.5d), (float)(CurrentY + BoxMargin + ImgEraFontWidth * (1d - FontSizeParameters)), LinMargin + BoxMargin, TextPrintClassDoc, ImgEraFont, ColorImgEra, false, 3, false, 0.8d);
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)(CurrentXY + i * BoxH - BoxMargin * 0.5d), (int)CurrentY), new Point((int)(CurrentXY + i * BoxH - BoxMargin * 0.5d), (int)(CurrentY + ImgEraFontWidth + BoxMargin * 2)));
                            }

                            // Closing right rule at the far edge of the band.
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)(CurrentXY + BoxNumber * BoxH + BoxH - BoxMargin), (int)CurrentY), new Point((int)(CurrentXY + BoxNumber * BoxH + BoxH - BoxMargin), (int)(CurrentY + ImgEraFontWidth + BoxMargin * 2)));
                            // e.g. band font 20 and BoxMargin 5 lower CurrentY by 30 for each band
                            // drawn.
                            CurrentY = CurrentY + ImgEraFontWidth + BoxMargin * 2;
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)CurrentY), new Point((int)(CurrentXY + BoxNumber * BoxH + BoxH - BoxMargin), (int)CurrentY));
                        }
                        // Band B repeats band C's drawing with its own offset, suffix and numeral
                        // switch, and passes "b" to GetGeneration.
                        if (!string.IsNullOrEmpty(EraTextB) && Intlg + EraNumberTextB + BoxNumber > 0)
                        {
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)CurrentY), new Point((int)CurrentXY, (int)(CurrentY + ImgEraFontWidth + BoxMargin * 2)));
                            TextPrintClassDoc = EraTextB;
                            GetVar(g, (float)(CurrentXY + BoxMargin * 0.5d), (float)(CurrentY + BoxMargin + ImgEraFontWidth * (1d - FontSizeParameters)), LinMargin + BoxMargin, TextPrintClassDoc, ImgEraFont, ColorImgEra, false, 3, false, 0.8d);
                            for (int i = 1; i <= BoxNumber; i++)
                            {
                                int k = (i + Intlg + EraNumberTextB);
                                TextPrintClassDoc = string.Empty;
                                if (k > 0)
                                {
                                    if (EraCodeTB)
                                    {
                                        TextPrintClassDoc = NewsCode.GetNumberToCNStr(k.ToString()) + EraLastTextTB;
                                    }
                                    else
                                    {
                                        TextPrintClassDoc = k.ToString() + EraLastTextTB;
                                    }
                                }
                                //打印世代传
                                if (IsPrintGeneration)
                                {
                                    TextPrintClassDoc += GetGeneration(Convert.ToString(Intlg + i), dt.Rows[IsJstart]["ZpClassId"].ToString(), "b");
                                }

                                GetVar(g, (float)(CurrentXY + i * BoxH - BoxMargin * 0.5d), (float)(CurrentY + BoxMargin + ImgEraFontWidth * (1d - FontSizeParameters)), LinMargin + BoxMargin, TextPrintClassDoc, ImgEraFont, ColorImgEra, false, 3, false, 0.8d);
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)(CurrentXY + i * BoxH - BoxMargin * 0.5d), (int)CurrentY), new Point((int)(CurrentXY + i * BoxH - BoxMargin * 0.5d), (int)(CurrentY + ImgEraFontWidth + BoxMargin * 2)));
                            }

                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)(CurrentXY + BoxNumber * BoxH + BoxH - BoxMargin), (int)CurrentY), new Point((int)(CurrentXY + BoxNumber * BoxH + BoxH - BoxMargin), (int)(CurrentY + ImgEraFontWidth + BoxMargin * 2)));
                            CurrentY = CurrentY + ImgEraFontWidth + BoxMargin * 2;
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)CurrentY), new Point((int)(CurrentXY + BoxNumber * BoxH + BoxH - BoxMargin), (int)CurrentY));
                        }
                        // Band A has no label test, so it is drawn whenever its offset gives the
                        // last column a positive generation.
                        if (Intlg + EraNumberTextA + BoxNumber > 0)
                        {
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)CurrentY), new Point((int)CurrentXY, (int)(CurrentY + ImgEraFontWidth + BoxMargin * 2)));
                            TextPrintClassDoc = EraTextA;
                            GetVar(g, (float)(CurrentXY + BoxMargin * 0.5d), (float)(CurrentY + BoxMargin + ImgEraFontWidth * (1d - FontSizeParameters)), LinMargin + BoxMargin, TextPrintClassDoc, ImgEraFont, ColorImgEra, false, 3, false, 0.8d);
                            for (int i = 1; i <= BoxNumber; i++)
                            {
                                int k = (i + Intlg + EraNumberTextA);
                                TextPrintClassDoc = string.Empty;
                                if (k > 0)
                                {
                                    if (EraCodeTA)
                                    {
                                        TextPrintClassDoc = NewsCode.GetNumberToCNStr(k.ToString()) + EraLastTextTA;
                                    }
                                    else
                                    {
                                        TextPrintClassDoc = k.ToString() + EraLastTextTA;
                                    }
                                }
                                //打印世代传
                                if (IsPrintGeneration)
                                {
                                    TextPrintClassDoc += GetGeneration(Convert.ToString(Intlg + i), dt.Rows[IsJstart]["ZpClassId"].ToString(), "a");
                                }

                                GetVar(g, (float)(CurrentXY + i * BoxH - BoxMargin * 0.5d), (float)(CurrentY + BoxMargin + ImgEraFontWidth * (1d - FontSizeParameters)), LinMargin + BoxMargin, TextPrintClassDoc, ImgEraFont, ColorImgEra, false, 3, false, 0.8d);
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)(CurrentXY + i * BoxH - BoxMargin * 0.5d), (int)CurrentY), new Point((int)(CurrentXY + i * BoxH - BoxMargin * 0.5d), (int)(CurrentY + ImgEraFontWidth + BoxMargin * 2)));
                            }

                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)(CurrentXY + BoxNumber * BoxH + BoxH - BoxMargin), (int)CurrentY), new Point((int)(CurrentXY + BoxNumber * BoxH + BoxH - BoxMargin), (int)(CurrentY + ImgEraFontWidth + BoxMargin * 2)));
                            CurrentY = CurrentY + ImgEraFontWidth + BoxMargin * 2;
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)CurrentY), new Point((int)(CurrentXY + BoxNumber * BoxH + BoxH - BoxMargin), (int)CurrentY));
                        }
                    }
                    else
                    {

                        // Plain style reserves no extra bands, so only the single header row is
                        // fitted against Era.
                        if (CurrentY > Era)
                        {
                            //换页
                            if (PrintMode.Equals(42) && IsDoubleFirstBox)
                            {
                                CurrentY = TopPoint + BoxMargin;
                                CurrentXY = (float)(LeftPoint + (RightPoint - LeftPoint) * 0.5 + BoxMargin);
                                IsDoubleFirstBox = false;
                                TextGetNamecode = string.Empty;
                                for (int i = 0; i <= BoxNumber; i++)
                                {
                                    CurrentX[i] = CurrentY;
                                    StartX[i] = EndX[i] = (int)CurrentY;
                                    TextName[i] = string.Empty;
                                }
                                j--;
                                continue;
                            }
                            else if (IsA3Page && IsA3FirstBox)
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
                                TopPoint = TopMargin + PageBoxMargin + TopRetraction;
                                CurrentY = TopPoint + BoxMargin;
                                CurrentXY = LeftPoint + BoxMargin;
                                IsA3FirstBox = false;
                                IsDoubleFirstBox = true;
                                TextGetNamecode = string.Empty;
                                for (int i = 0; i <= BoxNumber; i++)
                                {
                                    CurrentX[i] = CurrentY;
                                    StartX[i] = EndX[i] = (int)CurrentY;
                                   
                                    TextName[i] = string.Empty;
 
                                }
                                //换页出谱单位
                                if (IsDifferent)
                                {
                                    PageNumber++;
                                    PageChinaNumber++;
                                }
                                if (IsDifferent && BoxStyle.Equals(9))
                                {
                                    GetTitleTextEB(GetcName(dt.Rows[j]["ZpClassId"].ToString()));
                                    StrBranch = StrBranchB = (JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB);
                                    if (j > 0)
                                    {
                                        GetTitleTextE(GetcName(dt.Rows[j - 1]["ZpClassId"].ToString()));

                                        StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                    }

                                }
                                TextIsDrawSpace = true;
                                j--;
                                continue;
                            }
                            else
                            {
                                currentIndex = j;
                                return true;
                            }

                        }
                        // Plain style labels every column, including column 0; non-style-3 labels
                        // are white text on a thick black bar drawn first.
                        for (int i = 0; i <= BoxNumber; i++)
                        {
                            // e.g. Intlg 3, EraNumberTextA 0 and BoxNumber 6 label columns 0 to 6
                            // as generations 3 to 9.
                            int k = (i + Intlg + EraNumberTextA);
                            TextPrintClassDoc = string.Empty;
                            if (k > 0)
                            {
                                if (EraCodeTA)
                                {
                                    TextPrintClassDoc = NewsCode.GetNumberToCNStr(k.ToString()) + EraLastTextTA;
                                }
                                else
                                {
                                    TextPrintClassDoc = k.ToString() + EraLastTextTA;
                                }
                            }

                            //打印世代传
                            if (IsPrintGeneration)
                            {
                                TextPrintClassDoc += GetGeneration(Convert.ToString(Intlg + i), dt.Rows[IsJstart]["ZpClassId"].ToString(), "a");
                            }

                            if (!string.IsNullOrEmpty(TextPrintClassDoc))
                            {
                                if (EraStyle.Equals(3))
                                {
                                    GetVar(g, (i * BoxH) + CurrentXY, CurrentY + BoxMargin, LinMargin, TextPrintClassDoc, ImgEraFont, ColorImgEra, false, 3, false, 0.8d);
                                }
                                else
                                {
                                    // The bar's pen is one label height plus two margins thick,
                                    // centred 0.45 label heights below the text top, and ends 1.5
                                    // margins before the next column.
                                    g.DrawLine(new Pen(Color.Black, ImgEraFontWidth * FontSizeParameters + BoxMargin * 2), new Point((int)((i * BoxH) + CurrentXY), (int)(ImgEraFontWidth * 0.45d + CurrentY + BoxMargin)), new Point((int)((i + 1f) * BoxH - BoxMargin * 1.5d + CurrentXY), (int)(ImgEraFontWidth * 0.45d + CurrentY + BoxMargin)));
                                    GetVar(g, (i * BoxH) + CurrentXY, CurrentY + BoxMargin, LinMargin, TextPrintClassDoc, ImgEraFont, Color.White, false, 3, false, 0.8d);
                                }
                            }
                        }
                        CurrentY = CurrentY + ImgEraFontWidth + BoxMargin * 2;
                    }

                    // Entries start two margins below the header line; StartX and EndX also reset
                    // so connector lines start from the header.
                    for (int i = 0; i <= BoxNumber; i++)
                    {
                        CurrentX[i] = CurrentY + BoxMargin * 2;
                        StartX[i] = (int)CurrentX[i];
                        EndX[i] = (int)CurrentX[i];
                    }

                }



                

                //打印上下世谱相交的信息代码
                for (int i = 0; i <= BoxNumber; i++)
                {
                    // Pending memos from the previous page or block are printed first, at the top
                    // of their columns, before any entry of this row.
                    if (!string.IsNullOrEmpty(ArrayHangMemo[i]))
                    {
                        TextPrintClassDoc = ArrayHangMemo[i].TrimEnd();
                        if (!string.IsNullOrEmpty(TextPrintClassDoc))
                        {
                            int bi = 1;
                            if (i < BoxNumber && dt.Rows[j]["line" + (i + 1).ToString()].ToString().Equals("0"))
                            {
                                for (int ic = i + 1; ic <= BoxNumber; ic++)
                                {
                                    if (CurrentX[i] < CurrentX[ic])
                                    {
                                        break;
                                    }
                                    bi = ic - i + 1;
                                }

                            }
                            // Unlike the height estimate, the drawing width is the full BoxH * bi
                            // with no margins removed.
                            float LinMargin_1 = BoxH * bi;
                            //设置判断无缝写入的数值
                            float IsSeamless = GetBoxWidth(TextPrintClassDoc, ImgMemoFontWidth * FontMargin);
                            while (TextPrintClassDoc.Trim().Length > 0)
                            {
                                // Each memo line advances the column before drawing; when it
                                // passes EndY by more than LinMemo, the rest is stored again and
                                // BoxInt records the column.
                                CurrentX[i] += ImgMemoFontWidth * FontSizeParameters * RowMarginT;
                                // e.g. memo font 12, size factor 1 and RowMargin 3 give LinMemo
                                // 24, so lines keep being drawn until CurrentX passes EndY + 24.
                                if (CurrentX[i] - LinMemo > EndY)
                                {
                                    ArrayHangMemo[i] = TextPrintClassDoc.TrimEnd();
                                    // BoxInt keeps the last column that parked text, which decides
                                    // at the next header whether IsJstart may step back one row.
                                    BoxInt = i;
                                    TextPrintClassDoc = "";
                                }
                                else
                                {
                                    ArrayHangMemo[i] = "";
                                    // Columns after the first shift left by a margin so the memo
                                    // aligns with the connector line; drawing is clamped to stay
                                    // above EndY.
                                    TextPrintClassDoc = GetVar(g, (i > 0) ? CurrentXY + (i * BoxH) - BoxMargin : CurrentXY + (i * BoxH), (CurrentX[i] > EndY) ? EndY - ImgMemoFontWidth * FontSizeParameters - EndBoxMargin : CurrentX[i] - ImgMemoFontWidth * FontSizeParameters * RowMarginT, LinMargin_1, TextPrintClassDoc, ImgMemoFont, ColorImgMemo, false,1);
                                }


                            }
                            // When the memo spilled into following free columns, those columns are
                            // lowered to match, one per BoxH of text width, so the next entries do
                            // not overprint it.
                            if (i < BoxNumber && bi > 1 && dt.Rows[j]["line" + (i + 1).ToString()].ToString().Equals("0"))
                            {
                                // e.g. IsSeamless 250, BoxH 100 and bi 3: both following columns
                                // are lowered, since 250 and then 150 exceed 100; with 150 only
                                // the first one is.
                                for (int k = 1; k < bi; k++)
                                {
                                    if (IsSeamless > BoxH)
                                    {
                                        CurrentX[i + k] = CurrentX[i];
                                        IsSeamless -= BoxH;

                                    }
                                }
                            }
                        }
                    }
                }                                             

                // A row that starts a new generation while leftovers were pending is only used to
                // flush them; it is run again after the header.
                if (j > 0 && !string.IsNullOrEmpty(TextBoxC) && !dt.Rows[j]["EraNumber"].ToString().Equals(dt.Rows[j - 1]["EraNumber"].ToString()))//换代
                {
                    // With j reduced, the loop's j++ brings back the same row, which once the
                    // leftovers are cleared gets its own generation header.
                    j = j - 1;
                }
                else
                {
                    //处理最后一记录中，是否有没有打印的行数据
                    if (IsPageEnd)
                    {
                        // After the final flush pass no further rows are drawn.
                        break;
                    }
                    //记录和数组都不相等，这是因为记录与数组的相位不同，这是根据行数进行划分的
                    if (ListLastSingleRecord.IndexOf(dt.Rows[j]["Id"].ToString()) == -1)
                    {
                    //打印等于记录上条的共有世系值
                        for (int i = 0; i <= BoxNumber; i++)
                        {
                            // Columns are processed left to right; each non-empty NameCode cell is
                            // one person to place in generation column i.
                            if (!string.IsNullOrEmpty(dt.Rows[j]["NameCode" + i.ToString()].ToString()))
                            {
                                // A NameCode with no match in dtp leaves the column untouched for
                                // this row.
                                DataRow[] dr = dtp.Select("Namecode='" + dt.Rows[j]["NameCode" + i.ToString()].ToString() + "'");
                                if (dr.Length > 0)
                                {
                                    //计算无缝连接间隙
                                    if (!string.IsNullOrEmpty(dt.Rows[j]["namecode" + i.ToString()].ToString()))
                                    {
                                        // With IsImgInlay 0 an entry is placed below every column
                                        // to its right, so descendants never sit above their
                                        // ancestor.
                                        if (IsImgInlay.Equals(0))
                                        {
                                            for (int k = i; k <= BoxNumber; k++)
                                            {
                                                // e.g. CurrentX[2] 300 with columns 3 and 4 at 450
                                                // and 380 moves column 2 down to 450.
                                                CurrentX[i] = CurrentX[i] > CurrentX[k] ? CurrentX[i] : CurrentX[k];
                                            }
                                        }
                                        else
                                        {
                                            // With inlay enabled, only the run of linked columns
                                            // up to the next free column (line "0") is levelled;
                                            // mode 3 stops one column earlier unless this column
                                            // itself is free.
                                            if (i < BoxNumber && !dt.Rows[j]["line" + (i + 1).ToString()].ToString().Equals("0"))
                                            {

                                                int Ie = BoxNumber;
                                                //定义无线连接的范围
                                                if (i < BoxNumber && IsImgInlay > 0)
                                                {
                                                    // e.g. IsImgInlay 3, i = 1, line2 not "0", line3 "0"
                                                    // and line1 not "0": the scan stops at k = 3 and
                                                    // steps back to Ie = 2, so only columns 1 and 2 are
                                                    // levelled.
                                                    for (int k = i + 1; k <= BoxNumber; k++)
                                                    {
                                                        if (dt.Rows[j]["line" + (k).ToString()].ToString().Equals("0"))
                                                        {
                                                            Ie = k;

                                                            if (!IsImgInlay.Equals(3) || dt.Rows[j]["line" + (i).ToString()].ToString().Equals("0"))
                                                            {
                                                                break;
                                                            }
                                                            Ie = k - 1;


                                                            break;
                                                        }
                                                    }
                                                }




                                                // A free column (line "0") is levelled against all
                                                // columns; a linked one only against its own run.
                                                int Is = dt.Rows[j]["line" + (i).ToString()].ToString().Equals("0") ? 0 : i; //大于0的共线长无缝
                                                int Ic = dt.Rows[j]["line" + (i).ToString()].ToString().Equals("0") ? BoxNumber : Ie;
                                                for (int k = Is; k <= Ic; k++)
                                                {
                                                    CurrentX[i] = CurrentX[i] > CurrentX[k] ? CurrentX[i] : CurrentX[k];
                                                }
                                            }
                                        }
                                    }
                                    //换页计算
                                    float IsMaxWidth = ImgNameFontWidth;
                                    for (int m = i; m <= BoxNumber; m++)
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[j]["nameCode" + m.ToString()].ToString()))
                                        {
                                            float IsMemoMargin = BoxH - BoxMargin * 2;
                                            if (m < BoxNumber && dt.Rows[j]["line" + (m + 1).ToString()].ToString().Equals("0"))
                                            {
                                                int bi = 1;
                                                for (int ic = m + 1; ic <= BoxNumber; ic++)
                                                {
                                                    if (CurrentX[m] < CurrentX[ic])
                                                    {
                                                        break;
                                                    }
                                                    bi = ic - m + 1;
                                                }
                                                IsMemoMargin = BoxH * bi - BoxMargin * 2;
                                            }

                                            TextPrintClassDoc = GetImgMemo(dt.Rows[j]["nameCode" + m.ToString()].ToString());
                                            if (IsAutoMemo && dt.Rows[j]["line" + m.ToString()].ToString().Equals("0"))
                                            {
                                                string IsStrC = DbEngine.GetFieldName("Fathercode", "EditId <32 and namecode='" + dt.Rows[j]["nameCode" + m.ToString()].ToString() + "'", dtp);
                                                if (!string.IsNullOrEmpty(IsStrC))
                                                {
                                                    IsStrC = GetImgMemo(IsStrC);
                                                    TextPrintClassDoc = IsStrC.Length > TextPrintClassDoc.Length ? IsStrC : TextPrintClassDoc;
                                                }
                                            }

                                            float IsStr = GetImgMemoWidth(TextPrintClassDoc, IsMemoMargin);
                                            IsStr += GetImgNameWidth(dt.Rows[j]["nameCode" + m.ToString()].ToString(), LinName);
                                            IsMaxWidth = IsMaxWidth > IsStr ? IsMaxWidth : IsStr;
                                        }
                                    }
                                    // Same 30 percent cap as the header estimate; page codes need
                                    // one line for fewer than 8 columns and two lines otherwise.
                                    IsMaxWidth = IsMaxWidth > PageHeight * 0.3 ? 0 : IsMaxWidth;
                                    // e.g. page-code font 12, size factor 1 and RowMargin 1.5 add
                                    // 18 for BoxNumber 6 and 36 for BoxNumber 8.
                                    IsMaxWidth = (IsMaxWidth + (PrintModePageCode ? BoxNumber < 8 ? PageCodeFontWidth * FontSizeParameters * RowMargin : PageCodeFontWidth * FontSizeParameters * RowMargin * 2 : 0));
                                    // The group does not fit: finish open connector lines to the
                                    // bottom, and where room allows print remaining siblings, then
                                    // break the page.
                                    if (CurrentX[i] + IsMaxWidth > EndY)
                                    {
                                        //此时应当检查这一条支志的兄弟节点在打印出来    
                                        for (int ig = 1; ig <= BoxNumber; ig++)
                                        {
                                            if (IsImgInlay > 0)
                                            {
                                                if (!string.IsNullOrEmpty(TextName[ig]))
                                                {


                                                    // For each open column, find later siblings of the
                                                    // last printed name (same father, higher PrintId,
                                                    // same unit, not yet printed), in PcShows order.
                                                    DataTable IsDrc = DbEngine.GetDataTable("editId < 32 and namecode='" + TextName[ig] + "'", "", dtp, "");

                                                    // Only the first match supplies the father code and
                                                    // PrintId for the sibling query.
                                                    if (IsDrc.Rows.Count > 0)
                                                    {
                                                        // The exclusion clause is appended only when
                                                        // ListLastSingleRecordNamecode has entries.
                                                        string IsStr = "EditId < 32 and fathercode='" + IsDrc.Rows[0]["fathercode"].ToString() + "' and PrintId >" + IsDrc.Rows[0]["PrintId"].ToString() + "  and zpClassId =" + StrZpClassId  +(ListLastSingleRecordNamecode.Count>0? " and NameCode not in (" + DbEngine.GetNumberToString(ListLastSingleRecordNamecode) + ")" : "");
                                                       
                                                        // Ascending PcShows sets the order in which the
                                                        // siblings are printed.
                                                        DataRow[] Drc = dtp.Select(IsStr, "PcShows Asc");
                                                        if (Drc.Length > 0)
                                                        {
                                                            // IsDrLength counts siblings handled so far; when it
                                                            // equals Drc.Length the current sibling is the last
                                                            // one.
                                                            int IsDrLength = 0;
                                                            foreach (DataRow IsRow in Drc)
                                                            {
                                                                IsDrLength++;
                                                                string Id = GetLastSingleRecordId(dt, IsRow["NameCode"].ToString(), ig);



                                                                string IsmemoIndro = string.Empty;
                                                                // A sibling with no matching row in dt, or one that
                                                                // does not fit, ends the loop; the connector line is
                                                                // drawn down to the page bottom to show
                                                                // continuation.
                                                                if (string.IsNullOrEmpty(Id))
                                                                {
                                                                    // For a family in ListLoseFamily the loop stops
                                                                    // without drawing the continuation line.
                                                                    if (ListLoseFamily.IndexOf(IsRow["FamilyId"].ToString()) != -1)
                                                                    {
                                                                        break;
                                                                    }
                                                                    //没有找到匹配的记录直接进位下一行换行打印
                                                                    g.DrawLine(new Pen(ColorLine, LineWidth), new Point((int)(CurrentXY + ig * BoxH), EndX[ig]), new Point((int)(CurrentXY + ig * BoxH), (int)(EndY - PageBoxMargin)));
                                                                    break;
                                                                }
                                                                else
                                                                {
                                                                    // The fit estimate uses one column's width and one
                                                                    // page-code line, regardless of any following free
                                                                    // columns.
                                                                    float IsRowMargin = BoxH - BoxMargin * 2;
                                                                    IsmemoIndro = GetImgMemo(IsRow["NameCode"].ToString());
                                                                    float IsStrWidth = GetImgMemoWidth(IsmemoIndro, IsRowMargin);
                                                                    IsStrWidth += GetImgNameWidth(IsRow["NameCode"].ToString(), LinName);
                                                                    IsStrWidth += (PrintModePageCode ? (PageCodeFontWidth * FontSizeParameters * RowMargin) : 0);

                                                                    if (CurrentX[ig] + IsStrWidth > EndY)
                                                                    {
                                                                        if (ListLoseFamily.IndexOf(IsRow["FamilyId"].ToString()) != -1)
                                                                        {
                                                                            break;
                                                                        }

                                                                        g.DrawLine(new Pen(ColorLine, LineWidth), new Point((int)(CurrentXY + ig * BoxH), EndX[ig]), new Point((int)(CurrentXY + ig * BoxH), (int)(EndY - PageBoxMargin)));
                                                                        break;

                                                                    }



                                                                    // Printed siblings are recorded both by row Id and
                                                                    // by NameCode so they are excluded from the main
                                                                    // pass and from later sibling queries.
                                                                    ListLastSingleRecord.Add(Id);
                                                                    ListLastSingleRecordNamecode.Add(IsRow["NameCode"].ToString());

                                                                    // Only the last sibling's row Id is kept for the
                                                                    // column; later rows with line "3" at or below this
                                                                    // Id do not extend the line again.
                                                                    if (Drc.Length.Equals(IsDrLength))
                                                                    {
                                                                        // int.Parse expects the row Id to be numeric.
                                                                        ArrayLastSingleRecordId[ig] = int.Parse(Id);
                                                                    }
                                                                    ZpPrintPage ZpPrintPageData = new ZpPrintPage();
                                                                    ZpPrintPageData.NameCode.Value = IsRow["NameCode"].ToString();
                                                                    ZpPrintPageData.TreeCode.Value = PageNumber.ToString();
                                                                    // _TreeCode pairs the sibling's NameCode with the
                                                                    // page number it is printed on.
                                                                    _TreeCode.Add(ZpPrintPageData);
                                                                    // The vertical connector runs from the column's last
                                                                    // end point down to the sibling's mid-height.
                                                                    g.DrawLine(new Pen(ColorLine, LineWidth), new Point((int)(CurrentXY + ig * BoxH), EndX[ig]), new Point((int)(CurrentXY + ig * BoxH), (int)(CurrentX[ig] + ImgNameFontWidth * 0.5)));
                                                                    // Ellipse mode marks the name with a small circle;
                                                                    // otherwise a horizontal stub NameTopLine long leads
                                                                    // into it.
                                                                    if (LineIsDrawEllipse)
                                                                    {
                                                                        g.DrawEllipse(new Pen(ColorLine, LineWidth), CurrentXY + ig * BoxH, CurrentX[ig] + ImgNameFontWidth * 0.5f - NameTopLine * 0.5f, NameTopLine, NameTopLine);
                                                                    }
                                                                    else
                                                                    {
                                                                        g.DrawLine(new Pen(ColorLine, LineWidth), new Point((int)(CurrentXY + ig * BoxH), (int)(CurrentX[ig] + ImgNameFontWidth * 0.5)), new Point((int)(CurrentXY + ig * BoxH + NameTopLine), (int)(CurrentX[ig] + ImgNameFontWidth * 0.5)));
                                                                    }
                                                                    TextPrintClassDoc = IsRow["Name"].ToString().TrimEnd();
                                                                    // Deceased men (IsObiit "1", PId "1") get "公"
                                                                    // appended unless the name already ends in it or is
                                                                    // the placeholder "▽".
                                                                    if (IsObiit && IsRow["IsObiit"].ToString().Equals("1") && IsRow["PId"].ToString().Equals("1") && TextPrintClassDoc.TrimEnd().Length > 0 && !TextPrintClassDoc.TrimEnd().Substring(TextPrintClassDoc.TrimEnd().Length - 1, 1).Equals("公") && !TextPrintClassDoc.Equals("▽"))
                                                                    {
                                                                        TextPrintClassDoc = TextPrintClassDoc + "公";
                                                                    }
                                                                    if (IsNameAndAlias)
                                                                    {
                                                                        TextPrintClassDoc = TextPrintClassDoc + IsRow["AliasName"].ToString().TrimEnd();
                                                                    }
                                                                    // LinMarment keeps the name's top so the short
                                                                    // marker can still be placed on the name line after
                                                                    // CurrentX has moved past it.
                                                                    float LinMarment = CurrentX[ig];
                                                                    // e.g. CurrentXY 50, ig 2, BoxH 100, NameTopLine 8,
                                                                    // name font 14 at size factor 1, three characters
                                                                    // and BoxMargin 5 give 50 + 200 + 8 + 42 + 5 = 305.
                                                                    ImgStartX[ig] = (int)(CurrentXY + ig * BoxH + NameTopLine + ImgNameFontWidth * FontSizeParameters * TextPrintClassDoc.Length + BoxMargin);
                                                                    while (TextPrintClassDoc.Trim().Length > 0)
                                                                    {
                                                                        // Each pass moves down one name line first and then
                                                                        // draws at that line's top, so CurrentX ends just
                                                                        // below the last line.
                                                                        CurrentX[ig] = CurrentX[ig] + (ImgNameFontWidth * FontSizeParameters + BoxMargin);
                                                                        TextPrintClassDoc = GetVar(g, CurrentXY + ig * BoxH + NameTopLine, CurrentX[ig] - (ImgNameFontWidth * FontSizeParameters) - BoxMargin, LinName, TextPrintClassDoc, ImgNameFont, ColorImgName, false, 1,false);
                                                                    }
                                                                    if (PrintModePageCode && !string.IsNullOrEmpty(IsRow["Name"].ToString()))
                                                                    {
                                                                        string IsclassDocPageCode = IsRow["PageCode"].ToString();
                                                                        // When IsNoDaughterPrintZP applies, entries with
                                                                        // familyId 400 or above show the father's page code
                                                                        // instead of their own.
                                                                        if (IsNoDaughterPrintZP) 
                                                                            if(!string.IsNullOrEmpty(IsRow["familyId"].ToString()) && int.Parse(IsRow["familyId"].ToString())>=400)
                                                                        {
                                                                            IsclassDocPageCode= DbEngine.GetFieldName(      "PageCode", "namecode='" + IsRow["fathercode"].ToString() + "'",            dtp);
                                                                        }

                                                                        // e.g. a page code of "12" prints as "P12"; an empty
                                                                        // code or "0" prints nothing.
                                                                        TextPrintClassDoc = string.IsNullOrEmpty(IsclassDocPageCode) || "0".Equals(IsclassDocPageCode) ? "" : "P" + IsclassDocPageCode;
                                                                        while (TextPrintClassDoc.Trim().Length > 0)
                                                                        {


                                                                            CurrentX[ig] = CurrentX[ig] + (PageCodeFontWidth * FontSizeParameters * RowMargin);
                                                                            // Positions past EndY are clamped to the last line
                                                                            // above the bottom margin, so overrunning text is
                                                                            // drawn on that line rather than below the frame.
                                                                            TextPrintClassDoc = GetVar(g, CurrentXY + ig * BoxH + BoxMargin, (CurrentX[ig] > EndY ? EndY - PageCodeFontWidth * FontSizeParameters - EndBoxMargin : CurrentX[ig] - PageCodeFontWidth * FontSizeParameters * RowMargin), BoxH , TextPrintClassDoc, PageCodeFont, ColorPageCode, false, 1);
                                                                        }
                                                                    }
                                                                    TextPrintClassDoc = string.Empty;

                                                                    // HangMemo and branch are joined; an empty result
                                                                    // means the entry has no memo of its own.
                                                                    string ImgZSMemo = IsRow["HangMemo"].ToString().Trim() + IsRow["branch"].ToString().Trim();










                                                                    //进一步添加女性记录
                                                                    if (!string.IsNullOrEmpty(IsRow["familyId"].ToString()))
                                                                    {
                                                                        // familyId 400 or above with no memo is marked "女";
                                                                        // that threshold is used throughout for the same
                                                                        // test.
                                                                        if (int.Parse(IsRow["familyId"].ToString()) >= 400 && string.IsNullOrEmpty(ImgZSMemo))
                                                                        {
                                                                            TextPrintClassDoc = TextPrintClassDoc + "女";
                                                                        }
                                                                    }

                                                                    // A short memo (under 3 chars) whose first char is
                                                                    // in ListHangMemo is printed as-is; otherwise an
                                                                    // adoption marker is chosen from the family lists,
                                                                    // and skipped if the memo already contains it.
                                                                    if (!string.IsNullOrEmpty(ImgZSMemo) && ListHangMemo.IndexOf(ImgZSMemo.Substring(0, 1)) != -1 && ImgZSMemo.Length < 3)
                                                                    {
                                                                        TextPrintClassDoc = TextPrintClassDoc + ImgZSMemo;
                                                                    }
                                                                    else
                                                                    {
                                                                        string IsAddMemo = string.Empty;
                                                                        // The three family lists are tested in this order
                                                                        // and at most one marker is chosen.
                                                                        if (ListOutFamilyT.IndexOf(IsRow["familyId"].ToString()) != -1)
                                                                        {
                                                                            IsAddMemo = "出祧";
                                                                        }
                                                                        else if (ListOutFamily.IndexOf(IsRow["familyId"].ToString()) != -1)
                                                                        {
                                                                            IsAddMemo = StrLineMemoB;
                                                                        }
                                                                        else if (ListInFamily.IndexOf(IsRow["familyId"].ToString()) != -1)
                                                                        {
                                                                            IsAddMemo = StrLineMemoA;
                                                                        }

                                                                        // When no marker was chosen, IndexOf of the empty
                                                                        // string returns 0, so IsAddMemo simply stays empty.
                                                                        if (!string.IsNullOrEmpty(ImgZSMemo) && ImgZSMemo.IndexOf(IsAddMemo) != -1)
                                                                        {
                                                                            IsAddMemo = string.Empty;
                                                                        }

                                                                        TextPrintClassDoc = TextPrintClassDoc + IsAddMemo;
                                                                        if (PrintModeMemo)
                                                                        {
                                                                            ImgZSMemo = IsRow["HangMemo"].ToString().TrimEnd() + IsRow["branch"].ToString().TrimEnd();


                                                                            // A single-character memo is appended; for
                                                                            // non-daughters the adoption markers, in both
                                                                            // character forms, are first removed so they are not
                                                                            // printed twice.
                                                                            if (ImgZSMemo.Length.Equals(1))
                                                                            {
                                                                                //处理以""开头的袭谱为无婴谱头 
                                                                                if (!string.IsNullOrEmpty(IsRow["familyId"].ToString()) && int.Parse(IsRow["familyId"].ToString()) >= 400)
                                                                                {
                                                                                    TextPrintClassDoc = TextPrintClassDoc + ImgZSMemo;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (!string.IsNullOrEmpty(StrLineMemoA))
                                                                                    {
                                                                                        // Each marker is removed both as written and after
                                                                                        // NewsCode.GetJSFont conversion with mode 3.
                                                                                        ImgZSMemo = ImgZSMemo.Replace(StrLineMemoA, "").Replace(NewsCode.GetJSFont(StrLineMemoA, 3), "");
                                                                                    }
                                                                                    if (!string.IsNullOrEmpty(StrLineMemoB))
                                                                                    {
                                                                                        ImgZSMemo = ImgZSMemo.Replace(StrLineMemoB, "").Replace(NewsCode.GetJSFont(StrLineMemoB, 3), "");
                                                                                    }
                                                                                    TextPrintClassDoc = TextPrintClassDoc + ImgZSMemo;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                    if (!string.IsNullOrEmpty(TextPrintClassDoc))
                                                                    {

                                                                        // The short marker is printed to the right of the
                                                                        // name on the name's line; the rest goes to the memo
                                                                        // lines below.
                                                                        TextPrintClassDoc = GetVar(g, (float)(ImgStartX[ig] - EndBoxMargin), LinMarment + ImgNameFontWidth - ImgMemoFontWidth, ImgNameFontWidth + BoxMargin, TextPrintClassDoc, ImgMemoFont, ColorImgMemo, false, 1);
                                                                        ImgStartX[i] = ImgStartX[i] + (int)ImgMemoFontWidth;
                                                                    }


                                                                    // With ImgAddSpaceBool a trailing space is added
                                                                    // unless NewsCode.IsEndPoint reports true for the
                                                                    // text.
                                                                    TextPrintClassDoc = !string.IsNullOrEmpty(TextPrintClassDoc.Trim()) && ImgAddSpaceBool && !NewsCode.IsEndPoint(TextPrintClassDoc.TrimEnd()) ? TextPrintClassDoc.TrimEnd() + " " : TextPrintClassDoc.TrimEnd();
                                                                    if (!string.IsNullOrEmpty(TextPrintClassDoc.Trim()))
                                                                    {
                                                                        // The space and "\n" split the marker text from the
                                                                        // memo so GetVar starts the memo on a new line.
                                                                        TextPrintClassDoc = TextPrintClassDoc + " \n";
                                                                    }
                                                                    TextPrintClassDoc = TextPrintClassDoc + IsmemoIndro;


                                                                    while (TextPrintClassDoc.Trim().Length > 0)
                                                                    {
                                                                        // Memo lines advance CurrentX[ig] and are drawn at
                                                                        // the clamped position; nothing is parked in
                                                                        // ArrayHangMemo in this loop.
                                                                        CurrentX[ig] += ImgMemoFontWidth * FontSizeParameters * RowMarginT;

                                                                        TextPrintClassDoc = GetVar(g, CurrentXY + ig * BoxH + BoxMargin, (CurrentX[ig] > EndY) ? EndY - ImgMemoFontWidth * FontSizeParameters - EndBoxMargin : CurrentX[ig] - ImgMemoFontWidth * FontSizeParameters * RowMarginT, BoxH , TextPrintClassDoc, ImgMemoFont, ColorImgMemo, false, 1);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Without inlay, a line-"3" column whose row comes
                                                    // after the last sibling printed early keeps its
                                                    // connector running to the page bottom.
                                                    if (dt.Rows[j]["line"+ ig.ToString()].ToString().Equals("3")&& int.Parse(dt.Rows[j]["Id"].ToString()) > ArrayLastSingleRecordId[ig])
                                                    {
                                                        g.DrawLine(new Pen(ColorLine, LineWidth), new Point((int)(CurrentXY + ig * BoxH), EndX[ig]), new Point((int)(CurrentXY + ig * BoxH), (int)(EndY - PageBoxMargin)));
                                                    }
                                                }

                                                    
                                            }
                                            else if (dt.Rows[j]["line" + ig.ToString()].ToString().Equals("3")
                                                || dt.Rows[j]["line" + ig.ToString()].ToString().Equals("4")
                                                || dt.Rows[j]["line" + ig.ToString()].ToString().Equals("8")
                                                || (string.IsNullOrEmpty(dt.Rows[j]["namecode" + (ig - 1).ToString()].ToString()) && dt.Rows[j]["line" + ig.ToString()].ToString().Equals("2"))
                                                 || (string.IsNullOrEmpty(dt.Rows[j]["namecode" + (ig - 1).ToString()].ToString()) && dt.Rows[j]["line" + ig.ToString()].ToString().Equals("6")))

                                            {
                                                g.DrawLine(new Pen(ColorLine, LineWidth), new Point((int)(CurrentXY + ig * BoxH), EndX[ig]), new Point((int)(CurrentXY + ig * BoxH), (int)(EndY - PageBoxMargin)));
                                            }

                                        }
                                        // The region change runs after every open column has been
                                        // handled; a block or half switch leaves the column loop
                                        // with break instead of continue.
                                        if (PrintMode.Equals(42) && IsDoubleFirstBox)
                                        {
                                            CurrentY = TopPoint + BoxMargin;
                                            CurrentXY = (float)(LeftPoint + (RightPoint - LeftPoint) * 0.5 + BoxMargin);
                                            IsDoubleFirstBox = false;
                                            TextGetNamecode = string.Empty;
                                            for (int w = 0; w <= BoxNumber; w++)
                                            {
                                                CurrentX[w] = CurrentY;
                                                StartX[w] = EndX[w] = (int)CurrentY;
                                               
                                                TextName[w] = string.Empty;
                                            }

                                            // break leaves the column loop; with j-- the outer
                                            // loop retries this row on the second block or half.
                                            j--;
                                            break;
                                        }
                                        else if (IsA3Page && IsA3FirstBox)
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
                                            TopPoint = TopMargin + PageBoxMargin + TopRetraction;
                                            CurrentY = TopPoint + BoxMargin;
                                            CurrentXY = LeftPoint + BoxMargin;
                                            IsA3FirstBox = false;
                                            IsDoubleFirstBox = true;
                                            TextGetNamecode = string.Empty;
                                            for (int q = 0; q <= BoxNumber; q++)
                                            {
                                                CurrentX[q] = CurrentY;
                                                StartX[q] = EndX[q] = (int)CurrentY;
                                                
                                                TextName[q] = string.Empty;
                                            }
                                            //换页出谱单位
                                            if (IsDifferent)
                                            {
                                                PageNumber++;
                                                PageChinaNumber++;
                                            }
                                            if (IsDifferent && BoxStyle.Equals(9))
                                            {
                                                GetTitleTextEB(GetcName(dt.Rows[j]["ZpClassId"].ToString()));
                                                StrBranch = StrBranchB = (JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB);
                                                if (j > 0)
                                                {
                                                    GetTitleTextE(GetcName(dt.Rows[j - 1]["ZpClassId"].ToString()));

                                                    StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                                }

                                            }
                                            TextIsDrawSpace = true;
                                            j--;
                                            break;
                                        }
                                        else
                                        {
                                            currentIndex = j;
                                            return true;
                                        }
                                    }
                                    // Line "1" puts the entry level with its parent in the
                                    // previous column.
                                    if (dt.Rows[j]["line" + i.ToString()].ToString().Equals("1"))
                                    {
                                        CurrentX[i] = StartX[i - 1];
                                    }

                                    //如果本記錄與前一記錄屬於一個父級，則出起始位置固定為前一跌落點坐標
                                    if (i > 0 && !string.IsNullOrEmpty(dt.Rows[j]["namecode" + (i - 1).ToString()].ToString()))
                                    {
                                       
                                        // Codes 2 and 6 link to a parent in the column to the
                                        // left; with IsImgInlay above 1 the child is lifted by the
                                        // height of all siblings so the group centres on the
                                        // parent.
                                        if (dt.Rows[j]["line" + i.ToString()].ToString().Equals("2") ||dt.Rows[j]["line" + i.ToString()].ToString().Equals("6"))
                                        {
                                            //设计签名无缝连接时，打印方向发生变化则进行处理
                                            if (IsImgInlay > 1)
                                            {
                                                // IsCounty holds every person in this unit who
                                                // shares this entry's father, which is why its count
                                                // times the row height is taken off the parent's
                                                // position.
                                                DataRow[] IsCounty = dtp.Select("EditId < 32 and FatherCode='" + dr[0]["FatherCode"].ToString() + "' and ZpClassId=" + dt.Rows[j]["ZpClassId"].ToString());
                                                float ImgLoponWidth = 0;
                                                if (i > 0)                                                
                                                {
                                                    // Memo heights are added only when alias, memo or
                                                    // wife printing is on and the left column carries a
                                                    // linked line.
                                                    if (PrintModeAlias || PrintModeMemo || PrintModeWife)
                                                    {
                                                        if (!dt.Rows[j]["line" + (i - 1).ToString()].ToString().Equals("0"))//关联线
                                                        {

                                                            foreach (DataRow IsStr in IsCounty)
                                                            {
                                                                ImgLoponWidth += GetImgMemoWidth(GetImgMemo(IsStr["NameCode"].ToString()), BoxH - BoxMargin * 2);
                                                            }
                                                        }
                                                    }
                                                    
                                                }
                                                // Each sibling counts one name line, plus one
                                                // page-code line when page codes print; e.g. name
                                                // font 20, size factor 1 and BoxMargin 5 give 25, or
                                                // 43 with an 18-high page-code line.
                                                float ImgLoponH = PrintModePageCode ? ImgNameFontWidth * FontSizeParameters + BoxMargin + PageCodeFontWidth * FontSizeParameters * RowMargin : ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                // e.g. parent at 500, row height 30, 3 siblings, no
                                                // memos: 500 + 30 - 90 = 440, used only if higher
                                                // than the current level.
                                                float ImgLoponInt = (StartX[i - 1] + ImgLoponH - IsCounty.Length * ImgLoponH - ImgLoponWidth);
                                                CurrentX[i] = CurrentX[i] > ImgLoponInt ? CurrentX[i] : ImgLoponInt;
                                            }
                                            else if (i > 0 && !string.IsNullOrEmpty(dt.Rows[j]["namecode" + (i - 1).ToString()].ToString()) && !dt.Rows[j]["line" + (i - 1).ToString()].ToString().Equals("6") && !dt.Rows[j]["line" + (i - 1).ToString()].ToString().Equals("8"))
                                            {
                                                CurrentX[i] = StartX[i - 1];
                                            }
                                        }
                                    }
                                    //处理哪些随动打印的辈份，本行需要重置起始落点坐标。
                                    if (i < BoxNumber && IsImgInlay.Equals(0))
                                    {
                                        // Without inlay, connected codes level this column with
                                        // every column to its right.
                                        if (dt.Rows[j]["line" + i.ToString()].ToString().Equals("2") || dt.Rows[j]["line" + i.ToString()].ToString().Equals("6") || dt.Rows[j]["line" + i.ToString()].ToString().Equals("4") || dt.Rows[j]["line" + i.ToString()].ToString().Equals("8"))
                                        {
                                            for (int k = i + 1; k <= BoxNumber; k++)
                                            {
                                                CurrentX[i] = CurrentX[i] > CurrentX[k] ? CurrentX[i] : CurrentX[k];
                                            }
                                        }
                                    }
                                  

                                    // StartX keeps the name's top edge; connector lines from the
                                    // left and from children meet at its mid-height.
                                    StartX[i] = (int)CurrentX[i];
                                    // When the name is skipped below as a repeat, this advance is
                                    // kept, so the entry still takes one name line.
                                    CurrentX[i] = CurrentX[i] + (ImgNameFontWidth * FontSizeParameters + BoxMargin);
                                    TextPrintClassDoc = dr[0]["name"].ToString();





                                    ImgStartX[i] = (int)(CurrentXY + i * BoxH);
                                    //当 代代相连时  不打印世系             
                                    if (i <= 0 || dt.Rows[j]["line" + i.ToString()].ToString().Equals("0") || ListNamecode.IndexOf(dt.Rows[j]["nameCode" + i.ToString()].ToString()) == -1 )
                                    {
                                        if (IsObiit && dr[0]["IsObiit"].ToString().Equals("1") && dr[0]["PId"].ToString().Equals("1") && TextPrintClassDoc.TrimEnd().Length > 0 && !TextPrintClassDoc.TrimEnd().Substring(TextPrintClassDoc.TrimEnd().Length - 1, 1).Equals("公") && !TextPrintClassDoc.Equals("▽"))
                                        {
                                            TextPrintClassDoc = TextPrintClassDoc + "公";
                                        }
                                        if (i > 0 && i < BoxNumber)
                                        {
                                            // In inner columns the placeholder "▽" is dropped and
                                            // its space left blank.
                                            if (TextPrintClassDoc.Equals("▽") || TextPrintClassDoc.Equals("▽公"))
                                            {
                                                TextPrintClassDoc = string.Empty;
                                                CurrentX[i] += ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                            }
                                        }
                                        if (IsNameAndAlias)
                                        {
                                            TextPrintClassDoc = TextPrintClassDoc + dr[0]["AliasName"].ToString().TrimEnd();
                                        }
                                        // ImgStartX is the x just right of the name, where a short
                                        // marker is placed.
                                        ImgStartX[i] += (int)(ImgNameFontWidth * FontSizeParameters * TextPrintClassDoc.Length + BoxMargin + EndBoxMargin + NameTopLine);
                                        // Undo the advance made above, because the name loop
                                        // advances once per printed line.
                                        CurrentX[i] -= ImgNameFontWidth * FontSizeParameters + BoxMargin;

                                        // Names start right of the stub plus a small margin.
                                        float IsLinName = CurrentXY + i * BoxH + NameTopLine + EndBoxMargin;
                                        if (LineIsDrawEllipse)
                                        {
                                            // In ellipse mode an empty name gets a plain stub
                                            // instead of a circle, unless its family is in
                                            // ListLoseFamily; the non-ellipse stub is drawn with
                                            // the connectors further down.
                                            if (string.IsNullOrEmpty(TextPrintClassDoc))
                                            {
                                                if (ListLoseFamily.IndexOf(dr[0]["FamilyId"].ToString()) == -1)
                                                {
                                                    g.DrawLine(new Pen(ColorLine, LineWidth), new Point((int)(CurrentXY + i * BoxH), (int)(StartX[i] + ImgNameFontWidth * 0.5)), new Point((int)(CurrentXY + i * BoxH + NameTopLine), (int)(StartX[i] + ImgNameFontWidth * 0.5)));
                                                }
                                            }
                                            else
                                            {
                                                g.DrawEllipse(new Pen(ColorLine, LineWidth), CurrentXY + i * BoxH, StartX[i] + ImgNameFontWidth * 0.5f - NameTopLine * 0.5f, NameTopLine, NameTopLine);
                                            }
                                        }
                                        //打印一行姓名时验证是否过长，并分两行打印
                                        while (TextPrintClassDoc.Trim().Length > 0)
                                        {
                                            CurrentX[i] += ImgNameFontWidth * FontSizeParameters + BoxMargin;                                          
                                            TextPrintClassDoc = GetVar(g, IsLinName, CurrentX[i] - (ImgNameFontWidth * FontSizeParameters) - BoxMargin, LinName, TextPrintClassDoc, ImgNameFont, ColorImgName, false, 1, false);
                                        }


                                        if (i > 0)
                                        {
                                            // For an entry in ListLoseFamily the StrLosstest note
                                            // is printed in the column to the left, and that
                                            // column is lowered to match.
                                            if (ListLoseFamily.IndexOf(dr[0]["FamilyId"].ToString()) != -1)
                                            {
                                                // The note starts four memo characters left of the
                                                // name, one stub further left in ellipse mode, and
                                                // is four memo characters wide.
                                                float IsLinObiit = IsLinName - ImgMemoFontWidth * FontSizeParameters * 4;   
                                              
                                             
                                                if (LineIsDrawEllipse)
                                                {
                                                    IsLinObiit -= NameTopLine;
                                                }
                                                GetVar(g, IsLinObiit, CurrentX[i] - (ImgMemoFontWidth * FontSizeParameters) - BoxMargin, ImgMemoFontWidth * 4, StrLosstest, ImgMemoFont, ColorImgMemo, false, 1, false);
                                                //继续打印备注
                                                CurrentX[i - 1] = CurrentX[i];
                                            }
                                            else if (i > 0 && !string.IsNullOrEmpty(dr[0]["FatherCode"].ToString()) && dt.Rows[j]["line" + i.ToString()].ToString().Equals("0"))
                                            {

                                                DataRow[] IsFather = dtp.Select("EditId < 32 and NameCode='" + dr[0]["FatherCode"].ToString() + "'");
                                                if (IsFather.Length > 0)
                                                {
                                                    CurrentX[i - 1] = StartX[i];
                                                    float B = (CurrentXY + (i - 1) * BoxH);
                                                    if (LineIsDrawEllipse)
                                                    {
                                                        g.DrawEllipse(new Pen(ColorLine, LineWidth), B, StartX[i] + ImgNameFontWidth * 0.5f - NameTopLine * 0.5f, NameTopLine, NameTopLine);
                                                        B = B + NameTopLine + EndBoxMargin;
                                                    }
                                                    TextPrintClassDoc = IsFather[0]["Name"].ToString();
                                                    // The joining line starts after the father's name
                                                    // but never beyond the current column edge minus a
                                                    // margin.
                                                    Single LinLine = B + (GetBoxWidth(TextPrintClassDoc.TrimEnd(), ImgNameFontWidth * FontMargin)) > (CurrentXY + i * BoxH + -BoxMargin) ? (CurrentXY + i * BoxH + -BoxMargin) : (B + (GetBoxWidth(TextPrintClassDoc.TrimEnd(), ImgNameFontWidth * FontMargin)) + BoxMargin);
                                                    g.DrawLine(new Pen(ColorLine, LineWidth), new Point((int)LinLine, (int)(StartX[i] + ImgNameFontWidth * 0.5)), new Point((int)(LineIsDrawEllipse ? CurrentXY + i * BoxH : CurrentXY + i * BoxH + NameTopLine), (int)(StartX[i] + ImgNameFontWidth * 0.5)));
                                                    while (TextPrintClassDoc.Trim().Length > 0)
                                                    {
                                                        // This loop draws first and advances after, so
                                                        // CurrentX[i - 1] ends one name line below the
                                                        // father's last line.
                                                        TextPrintClassDoc = GetVar(g, B, CurrentX[i - 1], LinName, TextPrintClassDoc, ImgNameFont, ColorImgName, false, 1, false);
                                                        CurrentX[i - 1] = CurrentX[i - 1] + (ImgNameFontWidth * FontSizeParameters + BoxMargin);
                                                    }




                                                    if (PrintModePageCode)
                                                    {
                                                        // The father's TreeCode follows "▲" when it is set
                                                        // and not "0".
                                                        TextPrintClassDoc = string.IsNullOrEmpty(IsFather[0]["TreeCode"].ToString()) || IsFather[0]["TreeCode"].ToString().Equals("0") ? "" : "▲" + IsFather[0]["TreeCode"].ToString();
                                                        
                                                        if (!string.IsNullOrEmpty(TextPrintClassDoc.Trim()))
                                                        {
                                                            GetVar(g, CurrentXY + (i - 1) * BoxH, CurrentX[i - 1], BoxH, TextPrintClassDoc, PageCodeFont, ColorPageCode, false, 1);
                                                            CurrentX[i - 1] = CurrentX[i - 1] + (PageCodeFontWidth * FontSizeParameters * RowMargin);
                                                        }
                                                    }
                                                    TextPrintClassDoc = GetImgMemo(IsFather[0]["NameCode"].ToString());
                                                   
                                                    if (!string.IsNullOrEmpty(TextPrintClassDoc.Trim()))
                                                    {
                                                        while (TextPrintClassDoc.Trim().Length > 0)
                                                        {
                                                            CurrentX[i - 1] += ImgMemoFontWidth * FontSizeParameters * RowMarginT;
                                                            // Father's memo that does not fit is kept with its
                                                            // line code for the next page, as for ordinary
                                                            // memos.
                                                            if (CurrentX[i - 1] - LinMemo > EndY)
                                                            {
                                                                ArrayHangMemo[(i - 1)] = TextPrintClassDoc.TrimEnd();
                                                                // ArrayLine keeps the column's line code alongside a
                                                                // parked memo and is reset to "0" once the memo
                                                                // finishes.
                                                                ArrayLine[(i - 1)] = dt.Rows[j]["line" + (i - 1).ToString()].ToString();
                                                                BoxInt = i - 1;
                                                                TextPrintClassDoc = "";
                                                            }
                                                            else
                                                            {
                                                                ArrayHangMemo[(i - 1)] = "";
                                                                ArrayLine[(i - 1)] = "0";
                                                                TextPrintClassDoc = GetVar(g, CurrentXY + (i - 1) * BoxH, (CurrentX[i - 1] > EndY) ? EndY - ImgMemoFontWidth * FontSizeParameters - EndBoxMargin : CurrentX[i - 1] - ImgMemoFontWidth * FontSizeParameters * RowMarginT, BoxH , TextPrintClassDoc, ImgMemoFont, ColorImgMemo, false);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        TextPrintClassDoc = string.Empty;
                                        if (PrintModePageCode && !string.IsNullOrEmpty(dr[0]["name"].ToString()))
                                        {
                                            DataRow[] IsPageDr;
                                            //截断父标识符与子标识符相连
                                            if (i.Equals(0) && !string.IsNullOrEmpty(dt.Rows[j]["NameCode0"].ToString()) && j > 0)
                                            {
                                                IsPageDr = dtp.Select("NameCode='" + dr[0]["NameCode"].ToString() + "'");
                                                if (IsPageDr.Length > 0)
                                                {
                                                    TextPrintClassDoc = string.IsNullOrEmpty(IsPageDr[0]["TreeCode"].ToString()) || IsPageDr[0]["TreeCode"].ToString().Equals("0") ? "" : "▲" + IsPageDr[0]["TreeCode"].ToString();
                                                }
                                            }
                                            else if (i > 0 && dr[0]["ZpClassId"].ToString().Equals(StrZpClassId) && !string.IsNullOrEmpty(dt.Rows[j]["NameCode" + i.ToString()].ToString()))
                                            {
                                                //记录要打印世代父系码
                                                ZpPrintPage ZpPrintPageData = new ZpPrintPage();
                                                ZpPrintPageData.NameCode.Value = dt.Rows[j]["NameCode" + i.ToString()].ToString();
                                                ZpPrintPageData.TreeCode.Value = PageNumber.ToString();
                                                _TreeCode.Add(ZpPrintPageData);
                                            }
                                            if (i > 0)
                                            {
                                                IsPageDr = dtp.Select("NameCode='" + dt.Rows[j]["NameCode" + i.ToString()].ToString() + "'");
                                                if (IsPageDr.Length > 0)
                                                {

                                                    string IsPageCode = IsPageDr[0]["PageCode"].ToString();
                                                    if (IsNoDaughterPrintZP && !string.IsNullOrEmpty(dr[0]["familyId"].ToString()) && int.Parse(dr[0]["familyId"].ToString()) >= 400)
                                                    {
                                                        IsPageCode = DbEngine.GetFieldName("PageCode", "namecode='" + dr[0]["fathercode"].ToString() + "'", dtp);
                                                    }



                                                    TextPrintClassDoc = string.IsNullOrEmpty(IsPageCode) || IsPageCode.Equals("0") ? "" : "P" + IsPageCode; //页码
                                                }
                                                // An entry from another unit on a linked line gets
                                                // "▼" plus the page of its own unit; a last column
                                                // or one followed by a free column gets "▼" plus the
                                                // first child's page.
                                                if (!dr[0]["ZpClassId"].ToString().Equals(StrZpClassId) && !dt.Rows[j]["line" + i.ToString()].ToString().Equals("0"))//不是本专业出
                                                {
                                                    if (IsPageDr.Length > 0)
                                                    {
                                                        TextPrintClassDoc += string.IsNullOrEmpty(IsPageDr[0]["TreeCode"].ToString()) || IsPageDr[0]["TreeCode"].ToString().Equals("0") ? "" : "▼" + IsPageDr[0]["TreeCode"].ToString(); //专业页码
                                                    }
                                                }
                                                else if (i.Equals(BoxNumber) || (i < BoxNumber && dt.Rows[j]["line" + (i + 1).ToString()].ToString().Equals("0")))
                                                {
                                                    // The first child in PcShows order supplies the page
                                                    // shown after "▼".
                                                    IsPageDr = dtp.Select("FatherCode='" + dt.Rows[j]["NameCode" + i.ToString()].ToString() + "'", "PcShows asc");
                                                    if (IsPageDr.Length > 0)
                                                    {
                                                        TextPrintClassDoc += string.IsNullOrEmpty(IsPageDr[0]["TreeCode"].ToString()) || IsPageDr[0]["TreeCode"].ToString().Equals("0") ? "" : "▼" + IsPageDr[0]["TreeCode"].ToString(); //当前子系码
                                                    }
                                                }
                                            }

                                            while (TextPrintClassDoc.Trim().Length > 0)
                                            {

                                                CurrentX[i] += PageCodeFontWidth * FontSizeParameters * RowMargin;
                                                TextPrintClassDoc = GetVar(g, CurrentXY + i * BoxH + BoxMargin, (CurrentX[i] > EndY ? EndY - PageCodeFontWidth * FontSizeParameters : CurrentX[i] - PageCodeFontWidth * FontSizeParameters * RowMargin), BoxH , TextPrintClassDoc, PageCodeFont, ColorPageCode,false, 1);
                                            }
                                        }
                                        // Codes 2 and 6 leave the column open for later sibling
                                        // lookup at a page break; codes 4 and 8 close it.
                                        if (i <= BoxNumber)
                                        {
                                            if (dt.Rows[j]["line" + i.ToString()].ToString().Equals("2") || dt.Rows[j]["line" + i.ToString()].ToString().Equals("6"))
                                            {
                                                TextName[i] = dt.Rows[j]["NameCode" + i.ToString()].ToString();
                                            }
                                        }
                                        if (dt.Rows[j]["line" + i.ToString()].ToString().Equals("4") || dt.Rows[j]["line" + i.ToString()].ToString().Equals("8"))
                                        {
                                            TextName[i] = string.Empty;
                                        }




                                        TextPrintClassDoc = string.Empty;




                                        // Marker and memo text is built only for columns above 0,
                                        // so a column-0 entry prints its name and page code but no
                                        // memo here.
                                        if (i <= 0 || ListNamecode.IndexOf(dt.Rows[j]["nameCode"+i.ToString()].ToString()) == -1)
                                        {

                                            
                                            //在满谱打印模可能会重复打印旁支体                      
                                            if (i > 0)
                                            {
                                                TextPrintClassDoc = string.Empty;
                                                string ZSMemoA = dr[0]["HangMemo"].ToString().Trim() + dr[0]["branch"].ToString().Trim();



                                                //进一步添加女性记录





                                                if (!string.IsNullOrEmpty(dr[0]["familyId"].ToString()))
                                                {
                                                    if (int.Parse(dr[0]["familyId"].ToString()) >= 400 && string.IsNullOrEmpty(ZSMemoA))
                                                    {
                                                        TextPrintClassDoc = TextPrintClassDoc + "女";
                                                    }
                                                }

                                                if (!string.IsNullOrEmpty(ZSMemoA) && ListHangMemo.IndexOf(ZSMemoA.Substring(0, 1)) != -1 && ZSMemoA.Length < 3)
                                                {
                                                    TextPrintClassDoc = TextPrintClassDoc + ZSMemoA;
                                                }
                                                else
                                                {
                                                    string IsAddMemo = string.Empty;
                                                    if (ListOutFamilyT.IndexOf(dr[0]["familyId"].ToString()) != -1)
                                                    {
                                                        IsAddMemo = "出祧";
                                                    }
                                                    else if (ListOutFamily.IndexOf(dr[0]["familyId"].ToString()) != -1)
                                                    {
                                                        IsAddMemo = StrLineMemoB; // "出继";
                                                    }
                                                    else if (ListInFamily.IndexOf(dr[0]["familyId"].ToString()) != -1)
                                                    {
                                                        IsAddMemo = StrLineMemoA; // "入继";
                                                    }

                                                    if (!string.IsNullOrEmpty(ZSMemoA) && ZSMemoA.IndexOf(IsAddMemo) != -1)
                                                    {
                                                        IsAddMemo = string.Empty;
                                                    }

                                                    TextPrintClassDoc = TextPrintClassDoc + IsAddMemo;
                                                    if (PrintModeMemo)
                                                    {
                                                        ZSMemoA = dr[0]["HangMemo"].ToString().Trim() + dr[0]["branch"].ToString().Trim();


                                                        if (ZSMemoA.Length.Equals(1))
                                                        {
                                                            //处理以""开头的袭谱为无婴谱头 
                                                            if (!string.IsNullOrEmpty(dr[0]["familyId"].ToString()) && int.Parse(dr[0]["familyId"].ToString()) >= 400)
                                                            {
                                                                TextPrintClassDoc = TextPrintClassDoc + ZSMemoA;
                                                            }
                                                            else
                                                            {
                                                                if (!string.IsNullOrEmpty(StrLineMemoA))
                                                                {
                                                                    ZSMemoA = ZSMemoA.Replace(StrLineMemoA, "").Replace(NewsCode.GetJSFont(StrLineMemoA, 3), "");
                                                                }
                                                                if (!string.IsNullOrEmpty(StrLineMemoB))
                                                                {
                                                                    ZSMemoA = ZSMemoA.Replace(StrLineMemoB, "").Replace(NewsCode.GetJSFont(StrLineMemoB, 3), "");
                                                                }
                                                                TextPrintClassDoc = TextPrintClassDoc + ZSMemoA;
                                                            }
                                                        }
                                                    }
                                                }


                                                if (!string.IsNullOrEmpty(TextPrintClassDoc.Trim()))
                                                {
                                                    // A one-character marker is printed beside the name
                                                    // when the next column is free, or when it fits
                                                    // before the column edge.
                                                    int ImgLength = TextPrintClassDoc.Trim().Length;

                                                    if (ImgLength.Equals(1))
                                                    {
                                                        //处理以""开头的袭谱后连接+号的情况
                                                        if (i < BoxNumber && IsImgInlay < 2 && dt.Rows[j]["line" + (i + 1).ToString()].ToString().Equals("0") || ImgStartX[i] + ImgMemoFontWidth * FontSizeParameters - EndBoxMargin < CurrentXY + (i + 1) * BoxH - BoxMargin)
                                                        {
                                                            GetVar(g, (float)(ImgStartX[i] - EndBoxMargin), StartX[i] + ImgNameFontWidth - ImgMemoFontWidth, BoxH, TextPrintClassDoc, ImgMemoFont, ColorImgMemo, false, 1);
                                                            ImgStartX[i] = ImgStartX[i] + (int)ImgMemoFontWidth;
                                                            // Clearing the marker here keeps it out of the memo
                                                            // lines below.
                                                            TextPrintClassDoc = string.Empty;
                                                        }
                                                    }
                                                }
                                         
                                                TextPrintClassDoc = !string.IsNullOrEmpty(TextPrintClassDoc.Trim()) && ImgAddSpaceBool && !string.IsNullOrEmpty(TextPrintClassDoc.Trim()) && !NewsCode.IsEndPoint(TextPrintClassDoc.TrimEnd()) ? TextPrintClassDoc.TrimEnd() + " " : TextPrintClassDoc.TrimEnd();


                                                if (!string.IsNullOrEmpty(TextPrintClassDoc.Trim()))
                                                {
                                                    TextPrintClassDoc = TextPrintClassDoc + " \n";
                                                }
                                                // The memo follows the marker after the line break,
                                                // so it starts on its own line.
                                                TextPrintClassDoc = TextPrintClassDoc + GetImgMemo(dt.Rows[j]["NameCode" + i.ToString()].ToString());
                                            }
                                        }
                                        //设置判断无缝写入的数值
                                        if (!string.IsNullOrEmpty(TextPrintClassDoc))
                                        {
                                            int bi = 1;
                                            if (i < BoxNumber && dt.Rows[j]["line" + (i + 1).ToString()].ToString().Equals("0"))
                                            {
                                                for (int ic = i + 1; ic <= BoxNumber; ic++)
                                                {
                                                    if (CurrentX[i] < CurrentX[ic])
                                                    {
                                                        break;
                                                    }
                                                    bi = ic - i + 1;
                                                }
                                            }
                                            float LinMargin_1 = BoxH * bi;
                                            float IsSeamless = GetBoxWidth(TextPrintClassDoc, ImgMemoFontWidth * FontMargin);
                                            while (TextPrintClassDoc.Trim().Length > 0)
                                            {
                                                CurrentX[i] += ImgMemoFontWidth * FontSizeParameters * RowMarginT;
                                                // Same LinMemo headroom as the pending-memo pass;
                                                // e.g. with LinMemo 24 text is parked once CurrentX
                                                // exceeds EndY + 24.
                                                if (CurrentX[i] - LinMemo > EndY)
                                                {
                                                    ArrayHangMemo[i] = TextPrintClassDoc.TrimEnd();
                                                    // The column's line code is stored with the parked
                                                    // memo and reset to "0" once the memo finishes.
                                                    ArrayLine[i] = dt.Rows[j]["line" + i.ToString()].ToString();
                                                    BoxInt = i;
                                                    TextPrintClassDoc = "";
                                                }
                                                else
                                                {
                                                    ArrayHangMemo[i] = "";
                                                    ArrayLine[i] = "0";
                                                    TextPrintClassDoc = GetVar(g, CurrentXY + i * BoxH + BoxMargin, (CurrentX[i] > EndY) ? EndY - ImgMemoFontWidth * FontSizeParameters - EndBoxMargin : CurrentX[i] - ImgMemoFontWidth * FontSizeParameters * RowMarginT, LinMargin_1, TextPrintClassDoc, ImgMemoFont, ColorImgMemo, false, 1);
                                                  
                                                }
                                            }
                                            // As in the pending-memo pass, each following free
                                            // column is lowered while the memo's measured extent
                                            // still exceeds one column width.
                                            if (i < BoxNumber && bi > 1 && dt.Rows[j]["line" + (i + 1).ToString()].ToString().Equals("0"))
                                            {
                                                for (int k = 1; k < bi; k++)
                                                {
                                                    if (IsSeamless > BoxH)
                                                    {
                                                        CurrentX[i + k] = CurrentX[i];
                                                        IsSeamless -= BoxH;

                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Inlay mode 1 lowers a free next column to this entry's
                                    // bottom.
                                    if (IsImgInlay.Equals(1) && i < BoxNumber && dt.Rows[j]["line" + (i + 1).ToString()].ToString().Equals("0"))
                                    {
                                        CurrentX[i + 1] = CurrentX[i] > CurrentX[i + 1] ? CurrentX[i] : CurrentX[i + 1];
                                    }


                                    // Connector lines: a short horizontal stub to the name, a
                                    // horizontal link from the parent in the column to the left
                                    // when there is one, and a vertical line from the previous end
                                    // (or the parent's middle) down to this name.
                                    if (i > 0 && !dt.Rows[j]["line" + i.ToString()].ToString().Equals("0"))
                                    {
                                        int Ir = LineIsDrawEllipse ? 0 : NameTopLine;
                                       
                                        // Io is this name's mid-height and Ik the parent's, both
                                        // half a name height below the tops saved in StartX.
                                        int Io = (int)(StartX[i] + ImgNameFontWidth * 0.5f);
                                        int Ik = (int)(StartX[i - 1] + ImgNameFontWidth * 0.5f);
                                        int Ip = (int)(CurrentXY + i * BoxH + Ir);
                                        // The parent link starts after the parent's name but no
                                        // further right than this column's edge.
                                        int Ii = ImgStartX[i - 1] > (CurrentXY + i * BoxH - BoxMargin) ? (int)(CurrentXY + i * BoxH - BoxMargin) : ImgStartX[i - 1];
                                        int Iy = (int)(CurrentXY + i * BoxH);
                                        // IT is where the vertical connector starts: the column's
                                        // previous end, or the parent's mid-height when the left
                                        // column holds a name.
                                        int IT = EndX[i];
                                        if (i > 0 && !string.IsNullOrEmpty(dt.Rows[j]["namecode" + (i - 1).ToString()].ToString()))
                                        {
                                            IT = Ik;
                                        }
                                        if (i > 0 && string.IsNullOrEmpty(dt.Rows[j]["namecode" + (i - 1).ToString()].ToString()))
                                        {
                                            // Without a parent in the left column the horizontal
                                            // link collapses to zero length at the column edge.
                                            Ii = Iy;
                                        }



                                        //先判位置关系
                                        //先判断两世系是否相关联，共线
                                        if (ListLoseFamily.IndexOf(dr[0]["FamilyId"].ToString()) != -1)
                                        {
                                            if (i > 0 && dr[0]["namecode"].ToString().Equals(dt.Rows[j]["namecode" + (i - 1).ToString()].ToString()) && (dt.Rows[j]["line" + i.ToString()].ToString().Equals("1") || dt.Rows[j]["line" + i.ToString()].ToString().Equals("2") || dt.Rows[j]["line" + i.ToString()].ToString().Equals("6")) )
                                            {
                                                 g.DrawLine(new Pen(ColorLine, LineWidth), new Point(Ii, Ik), new Point(Iy, Ik));
                                            }
                                        }
                                        else
                                        {

                                            //正常父线
                                            if (!dt.Rows[j]["line" + i.ToString()].ToString().Equals("3"))
                                            {
                                                g.DrawLine(new Pen(ColorLine, LineWidth), new Point(Iy, Io), new Point(Ip, Io));
                                            }
                                            if ((dt.Rows[j]["line" + i.ToString()].ToString().Equals("1") || dt.Rows[j]["line" + i.ToString()].ToString().Equals("2")|| dt.Rows[j]["line" + i.ToString()].ToString().Equals("6")))
                                            {
                                                g.DrawLine(new Pen(ColorLine, LineWidth), new Point(Ii, Ik), new Point(Iy, Ik));
                                            }
                                            //正常关联线   
                                           
                                            g.DrawLine(new Pen(ColorLine, LineWidth), new Point(Iy, IT), new Point(Iy, Io));
                                        }
                                        // EndX records where this column's vertical line stops, so
                                        // the next sibling's line starts there.
                                        EndX[i] = Io;

                                    }









                                    // Marks the person as printed in this generation block so
                                    // repeats are skipped.
                                    ListNamecode.Add(dt.Rows[j]["nameCode" + i.ToString()].ToString());
                                }
                            }
                        }
                        // On the last row any leftover names, children or memos force another
                        // pass; for IsTranPrint with IsOnePageCodeZP an odd page number also
                        // forces one more page.
                        if (j.Equals(dt.Rows.Count - 1))
                        {
                            //打印结束
                            TextBoxC = string.Empty;
                            for (int z = 0; z <= BoxNumber; z++)
                            {
                                // The final test also includes ArrayChilP, so pending children
                                // keep the page going as well.
                                TextBoxC += Arrayname[z];
                                TextBoxC += ArrayChilP[z];
                                TextBoxC += ArrayHangMemo[z];
                            }
                            if (!string.IsNullOrEmpty(TextBoxC)||(IsTranPrint&&IsOnePageCodeZP&&(PageNumber%2)!=0))
                            {
                                // IsPageEnd makes the next pass stop at the generation header, or
                                // before drawing rows, once the leftovers are flushed.
                                IsPageEnd = true;
                                if (PrintMode.Equals(42) && IsDoubleFirstBox)
                                {
                                    CurrentY = TopPoint + BoxMargin;
                                    CurrentXY = (float)(LeftPoint + (RightPoint - LeftPoint) * 0.5 + BoxMargin);
                                    IsDoubleFirstBox = false;
                                    TextGetNamecode = string.Empty;
                                    for (int z = 0; z <= BoxNumber; z++)
                                    {
                                        CurrentX[z] = CurrentY;
                                        StartX[z] = EndX[z] = (int)CurrentY;
                                       
                                        TextName[z] = string.Empty;
                                    }
                                    // No continue follows, but the loop's j++ restores j, so the
                                    // last row is visited again in the new region.
                                    j--;
                                }
                                else if (IsA3Page && IsA3FirstBox)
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
                                    TopPoint = TopMargin + PageBoxMargin + TopRetraction;
                                    CurrentY = TopPoint + BoxMargin;
                                    CurrentXY = LeftPoint + BoxMargin;
                                    IsA3FirstBox = false;
                                    IsDoubleFirstBox = true;
                                    TextGetNamecode = string.Empty;
                                    for (int z = 0; z <= BoxNumber; z++)
                                    {
                                        CurrentX[z] = CurrentY;
                                        StartX[z] = EndX[z] = (int)CurrentY;
                                      
                                        TextName[z] = string.Empty;
                                    }
                                    //换页出谱单位
                                    if (IsDifferent)
                                    {
                                        PageNumber++;
                                        PageChinaNumber++;
                                    }
                                    if (IsDifferent && BoxStyle.Equals(9))
                                    {
                                        GetTitleTextEB(GetcName(dt.Rows[j]["ZpClassId"].ToString()));
                                        StrBranch = StrBranchB = (JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB);
                                        if (j > 0)
                                        {
                                            GetTitleTextE(GetcName(dt.Rows[j - 1]["ZpClassId"].ToString()));

                                            StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                        }

                                    }
                                    TextIsDrawSpace = true;
                                    j--;
                                }
                                else
                                {
                                    currentIndex = j;
                                    return true;
                                }
                            }

                           
                        }
                        
                    }
                }



            }

            // In IsTranPrint mode each call handles one page and the counter is advanced; true is
            // returned even when the data is finished.
            if (IsTranPrint)
            {
                // TranPrintNO counts the pages produced in this mode.
                TranPrintNO++;
                return true;
            }

            // False is the only signal that every row has been laid out.
            return false;
        }
    }
}
