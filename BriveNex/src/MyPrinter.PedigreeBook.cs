/*
 * Lays out and draws one printed page, or one half of an A3 sheet, of a genealogy register. The
 * page is a framed box of columns: father, an optional generation column, the person's name, and a
 * wide notes column holding the person's notes, spouses, children and reference memo.
 * DrawPrintCoreMode51 walks the rows of dtZ from currentIndexZJ. State shared between calls is
 * kept in class fields: the carry-over buffers at slot 1 of the Array* fields, StrNumber for the
 * last generation header, StrZpClassId and AddNullZpClassId for class changes, StrClassDoc for an
 * unfinished class document, and IsPageEnd. The caller must call again while it returns true,
 * because each true return leaves those fields set so the next call resumes where this page
 * stopped. Along the way it fills _PageCode and _ClassPageCode with the page on which each person
 * and class appears.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DbHelper;
using System.IO;
namespace BriveNex
{
    public partial class MyPrinter
    {
        #region 真图打印V5.1

        /// <summary>
        /// Draws one page of the genealogy, starting from row currentIndexZJ of dtZ. It returns
        /// true when the page is full and printing must go on with another page or half-sheet;
        /// currentIndexZJ then holds the row to resume from. It returns false when every row has
        /// been laid out, unless IsTranPrint forces true.
        /// </summary>
        public bool DrawPrintCoreMode51(System.Drawing.Graphics g) {
            // SymbolToNull is overwritten from SymbolToNullB at the start of every call, so a
            // value left by a previous call or another mode is replaced before any text is drawn.
            SymbolToNull = SymbolToNullB;
            // The four edges of the drawable box, inside the page margins and the page frame.
            // CurrentXY is the left text origin and CurrentY is the running vertical cursor.
            TopPoint = TopMargin + PageBoxMargin + TopRetraction;
            BottomPoint = PageHeight - BottomMargin - PageBoxMargin;
            LeftPoint = LeftMargin + PageBoxMargin;
            RightPoint = PageWidth - RightMargin - PageBoxMargin;
            CurrentXY = LeftPoint + BoxMargin;
            CurrentY = TopPoint + BoxMargin;
            // EndY is set to the frame bottom for use outside this method, while the local endY
            // declared below, which sits a little lower, is what the overflow tests here use.
            EndY = BottomPoint;
            // These string locals are scratch buffers reused across the loop. strTemp in
            // particular holds the text being drawn at the moment and is handed back and forth
            // with GetVar until only whitespace is left.
            string strEraNumber = string.Empty;
            // strFName holds the father name last printed on this page or half. It lets a run of
            // siblings print their father only once, and it is cleared whenever a new page, half
            // or generation header starts.
            string strFName = string.Empty;
            // strBoxText is non-empty only when carry-over text from an earlier page was drawn for
            // the current row; it decides whether that row gets its closing frame lines.
            string strBoxText = string.Empty;
            // strzupumemo first holds the person's notes from GetNameMemo and later the reference
            // memo from the zupumemo column; both are consumed line by line.
            string strzupumemo = string.Empty;
            string strTemp = string.Empty;
            // For a full-width page, BoxH holds the usable horizontal width. It is used as the
            // width of era titles and class documents that span the whole box.
            BoxH = PageWidth - LeftMargin - RightMargin - PageBoxMargin * 2;
            // m is the top of the current row's frame. The vertical column lines are always drawn
            // from m down to the current bottom, and m moves to CurrentY after each horizontal
            // rule.
            float m = TopPoint;
            // endY is the lowest Y that content may reach. The overflow tests compare against it
            // rather than against BottomPoint.
            float endY = PageHeight - BottomMargin - BoxMargin;
            // FFWidthto is first a look-ahead estimate of where a header plus the following name
            // block would end, and later the running bottom of the name column as name lines are
            // drawn.
            float FFWidthto = 0;
            // FFWidthto1 is the running bottom of the father column. Together with FFWidthto it
            // sets the row's final height when the row closes.
            float FFWidthto1 = 0;
            // n is the X of the line to the right of the father column. With the father column on,
            // it is 4 father-character widths wide, or 5 when IsObiitZP adds a suffix character.
            // With it off, n collapses to the left text origin.
            float n = IsPrintFather.Equals(1) ? (IsObiitZP ? CurrentXY + FatherFontWidth * FontMargin * 5 + BoxMargin : CurrentXY + FatherFontWidth * FontMargin * 4 + BoxMargin) : CurrentXY;
            // In mode 72 the father column is always shown and is fixed at 3 characters wide,
            // whatever IsPrintFather says.
            if (PrintMode.Equals(72)) //折叠版每页4排
            {
                // This fixed width ignores IsObiitZP, so in mode 72 a father name with the 公
                // suffix must fit in three father characters or go onto further lines.
                n = CurrentXY + FatherFontWidth * FontMargin * 3 + BoxMargin;
            }
            // EraWidth is non-zero only for EraStyle 11, where a generation column sits between
            // the father and name columns. It is 4 characters wide for Chinese numerals and 2.5
            // for digits. For example, with EraFontWidth 10, FontMargin 1 and BoxMargin 3, the
            // widths are 46 and 31.
            float EraWidth = EraStyle.Equals(11) ? (EraCodePA ? EraFontWidth * FontMargin * 4 + BoxMargin * 2 : (float)(EraFontWidth * FontMargin * 2.5 + BoxMargin * 2)) : 0;
            // u is the X of the line to the right of the name column. The name column is 3
            // name-font characters wide plus margins, so the notes column runs from u to
            // RightPoint.
            float u = n + EraWidth + NameFontWidth * FontMargin * 3 + BoxMargin * 2;
            // EraStyle 12 prints the generation title inside the name column. The column is
            // widened when 4 era characters are wider than 3 name characters.
            if (EraStyle.Equals(12) && (EraFontWidth * FontMargin * 4 > NameFontWidth * FontMargin * 3))
            {
                u = n + EraFontWidth * FontMargin * 4 + BoxMargin * 2;
            }
            // TheBoxW keeps the left edge of the notes column, and it is reset together with u
            // every time the column positions are recomputed.
            float TheBoxW = u;
            // NameBoxW is the width of the notes column from u to RightPoint. It is the width
            // passed to the notes, spouse, child and memo drawing calls, and photos take a further
            // ImgWidthto off it per row.
            float NameBoxW = RightPoint - TheBoxW;
            // tempFatherCode is later filled with the father's name fetched by
            // GetFieldValueforNamecode, or with the first real name found up the ancestor chain.
            string tempFatherCode = string.Empty;
            // Each empty Select returns every row. drsw and drsimg are reassigned per person
            // further down, so these values serve only as starting values.
            DataRow[] drsp = dtp.Select(""); //指向传入的表
            DataRow[] drsw = dtW.Select("");
            DataRow[] drsimg = dtImg.Select("");
            // BoxInt is the page-full flag. A value of 0 means the box still has room, and any
            // step that must leave text for another page sets it to 1.
            BoxInt = 0;
            // ImgWidthto and ImgHeightMax describe the photo strip of the row being drawn: its
            // total width and how much of its height the text has not yet passed.
            float ImgWidthto = 0;
            float ImgHeightMax = 0;
            // There are photo slots for the person and up to four spouses. The index check in the
            // spouse loop keeps writes within these 5 slots.
            Image[] GraphS = new Image[5];
            // IsA3FirstBox is true while the current half of an A3 sheet is the first one filled
            // in this call. When it overflows, the other half is set up and the loop goes on; only
            // a second overflow returns.
            IsA3FirstBox = true;
            // An A3 sheet holds two half-pages split by a centre gutter of A3MidlWidth. The column
            // positions are recomputed against the half chosen by IsRightPage.
            if (IsA3Page)
            {
                if 
                    (IsRightPage)
                {
                    // The right half starts just past the centre gutter. For example, PageWidth
                    // 1000, A3MidlWidth 40 and PageBoxMargin 10 give LeftPoint 500 + 20 + 10 =
                    // 530.
                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                    RightPoint = PageWidth - RightMargin - PageBoxMargin;
                }
                else
                {
                    LeftPoint = LeftMargin + PageBoxMargin;
                    // The left half ends half a gutter before the centre, so with the same numbers
                    // RightPoint is 500 - 20 - 10 = 470, leaving a 60-unit gap between the two
                    // frames.
                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                }
                // The text origin and cursor move with LeftPoint, and the column lines n and u
                // below are recomputed because they are measured from CurrentXY.
                CurrentXY = LeftPoint + BoxMargin;
                CurrentY = TopPoint + BoxMargin;
                n = IsPrintFather.Equals(1) ? (IsObiitZP ? CurrentXY + FatherFontWidth * FontMargin * 5 + BoxMargin : CurrentXY + FatherFontWidth * FontMargin * 4 + BoxMargin) : CurrentXY;
                if (PrintMode.Equals(72)) //折叠版每页4排
                {
                    n = CurrentXY + FatherFontWidth * FontMargin * 3 + BoxMargin;
                }
                u = n + EraWidth + NameFontWidth * FontMargin * 3 + BoxMargin * 2;
                if (EraStyle.Equals(12) && (EraFontWidth * FontMargin * 4 > NameFontWidth * FontMargin * 3))
                {
                    u = n + EraFontWidth * FontMargin * 4 + BoxMargin * 2;
                }
                TheBoxW = u;
                // On the left half, the name box width is measured to the gutter edge minus
                // BoxMargin, not to RightPoint. The two halves use slightly different right
                // limits.
                NameBoxW = IsRightPage ? (RightPoint - TheBoxW) : (float)(PageWidth * 0.5 - A3MidlWidth * 0.5 - BoxMargin - TheBoxW);
                // BoxH shrinks to the half width, so era titles and class documents that span the
                // box stay inside this half rather than the whole sheet.
                BoxH = RightPoint - LeftPoint;
            }
            // BoxStyle 13 appends the generation title of the starting row to the page branch
            // header, so it must run before any row is drawn.
            if (BoxStyle.Equals(13))
            {
                // The starting row is read before the loop, so dtZ must contain row currentIndexZJ
                // when BoxStyle is 13.
                EraNumber = dtZ.Rows[currentIndexZJ]["EraNumber"].ToString();
                string strEraText = string.Empty;
                // strEraText is always empty at this point, so the label is always built from
                // EraNumber.
                if (string.IsNullOrEmpty(strEraText))
                {
                    // The same generation-label rule is used throughout: the offset label number
                    // is rendered as Chinese numerals or as digits between the prefix and suffix,
                    // and a label is produced only when the number is positive. EraNumber must
                    // parse as an int, or int.Parse throws.
                    int cnumber = int.Parse(EraNumber) + EraNumberTextA;
                    if (cnumber > 0)
                    {
                        if (EraCodePA)
                        {
                            // With EraCodePA the offset number goes through
                            // NewsCode.GetEraNmaeChnia; without it, the plain digits are placed
                            // between EraTextZJA and EraLastTextPA.
                            strEraText += EraTextZJA + NewsCode.GetEraNmaeChnia(cnumber) + EraLastTextPA;
                        }
                        else
                        {
                            strEraText += EraTextZJA + cnumber.ToString() + EraLastTextPA;
                        }
                        if (IsPrintGenerationZP)
                        {
                            // GetGeneration is asked for the 'a' variant of the generation text
                            // for this generation and class. When it returns text, that text and
                            // GenerationText are appended to the label.
                            string strGeneration = GetGeneration(EraNumber, dtZ.Rows[currentIndexZJ]["zpClassId"].ToString(), "a");
                            strEraText = string.IsNullOrEmpty(strGeneration) ? strEraText : strEraText + strGeneration + GenerationText;
                        }
                    }
                }
                // This is the fallback when no label was built: the plain generation in Chinese
                // numerals plus 世, and again only when the generation is positive.
                strEraText = string.IsNullOrEmpty(strEraText) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strEraText;
                // GetTitleTextE is given the class name from GetcName and rebuilds StrBranch.
                // StrBranch is then passed through NewsCode.GetJSFont when JSFont is positive, and
                // only after that is the era label appended, so the label itself is not converted.
                GetTitleTextE(GetcName(dtZ.Rows[currentIndexZJ]["ZpClassId"].ToString()));
                StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                StrBranch += strEraText;
            }
            // In mode 72 a header row with the column captions is drawn first. Its height is two
            // margins plus the widest of the three fonts.
            if (PrintMode.Equals(72)) //折叠版每页4排
            {
                // fw1 is the largest of the three font widths. For example, name 14, father 12 and
                // notes 10 give 14.
                float fw1 = NameFontWidth > FatherFontWidth && NameFontWidth > TheFontWidth ? NameFontWidth : FatherFontWidth > TheFontWidth ? FatherFontWidth : TheFontWidth;
                // CurrentY is placed on the header rule. For example, TopPoint 50, BoxMargin 3 and
                // fw1 14 put it at 50 + 6 + 14 = 70.
                CurrentY = TopPoint + BoxMargin * 2 + fw1;
                // Each caption is centred vertically in the header band: it is placed half of the
                // leftover band height above the baseline.
                GetVar(g, LeftPoint, (float)(CurrentY - FatherFontWidth * FontMargin - (BoxMargin * 2 + fw1 - FatherFontWidth * FontMargin) * 0.5), n - LeftPoint, "父亲名", FatherFont, ColorFather, false, 3, false);
                // The name caption starts after the generation column, so it is centred over the
                // name column alone, while the notes caption spans from u to RightPoint.
                GetVar(g, n + EraWidth, (float)(CurrentY - NameFontWidth * FontMargin - (BoxMargin * 2 + fw1 - NameFontWidth * FontMargin) * 0.5), u - n - EraWidth, "本人名", NameFont, ColorName, false, 3, false);
                GetVar(g, u, (float)(CurrentY - TheFontWidth * FontMargin - (BoxMargin * 2 + fw1 - TheFontWidth * FontMargin) * 0.5), RightPoint - u, "简        介", TheFont, ColorThe, false, 3, false);
                // The two column separators of the header run from the header rule up to m, which
                // is still TopPoint here, and the full-width rule then closes the header band.
                g.DrawLine(new Pen(ColorLineFrame), new Point((int)n, (int)CurrentY), new Point((int)n, (int)m));
                g.DrawLine(new Pen(ColorLineFrame), new Point((int)u, (int)CurrentY), new Point((int)u, (int)m));
                g.DrawLine(new Pen(ColorLineFrame), new Point(LeftPoint, (int)CurrentY), new Point(RightPoint, (int)CurrentY));
                // After the header, m moves to the header rule so the column lines of the first
                // row start below it.
                m = CurrentY;
                // A margin is left below the header rule before the first row's text.
                CurrentY += BoxMargin;
            }
            // The loop resumes at currentIndexZJ, so a row that overflowed on the previous page is
            // visited again and its stored remnants are printed first.
            for (int i = currentIndexZJ; i < dtZ.Rows.Count; i++) //遍历主表行
            {
                // strPrinterContentT joins every carry-over buffer at slot 1. When it is
                // non-empty, the previous page left unfinished text for this row.
                string strPrinterContentT = string.Empty;
                strPrinterContentT += Arraynamememo[1];
                strPrinterContentT += ArrayWifeType[1];
                strPrinterContentT += ArrayWifeName[1];
                strPrinterContentT += ArrayWifeMemoA[1];
                strPrinterContentT += ArrayWifeMemoB[1];
                strPrinterContentT += ArrayWifeBirth[1];
                strPrinterContentT += ArrayWifeObiit[1];
                strPrinterContentT += ArrayWifeBury[1];
                strPrinterContentT += ArrayChilA[1];
                strPrinterContentT += ArrayChilB[1];
                strPrinterContentT += ArrayChilF[1];
                strPrinterContentT += ArrayChilN[1];
                strPrinterContentT += ArrayChilNA[1];
                strPrinterContentT += ArrayChilNB[1];
                strPrinterContentT += ArrayChilP[1];
                // Only slot 1 of each buffer is read or written anywhere in this method.
                strPrinterContentT += Arrayzupumemo[1];
                // A blank page is inserted when a new class starts and there is no carry-over
                // text, so a class can begin on a fresh, suitably sided page.
                if (!IsOneEra && IsNewPage && !string.IsNullOrEmpty(AddNullZpClassId) && !AddNullZpClassId.Equals(dtZ.Rows[i]["ZpClassId"].ToString()) && string.IsNullOrEmpty(strPrinterContentT)) //添加空白页处理
                {
                    // YesAddNullPage records that this call stopped before a new class so that the
                    // class can start on a fresh page. The carry-over branch below clears it.
                    YesAddNullPage = true;
                    // With IsAddNullPage set, the pending class is kept until PageNumber is even.
                    // The padding can then go on over more than one page.
                    if (!IsAddNullPage || PageNumber % 2 == 0) //插入空白页A|插入空白页后不续					
                    {
                        // Clearing AddNullZpClassId ends the padding, because the test above then
                        // fails on the next call and the row prints. When IsAddNullPage is set and
                        // PageNumber is odd, the id is kept, so the next call meets this branch
                        // again.
                        AddNullZpClassId = string.Empty;
                    }
                    // currentIndexZJ stays on i, so this row is drawn from its beginning on the
                    // next page or half.
                    currentIndexZJ = i;
                    // Clearing StrNumber makes the next generation check see a change, so the
                    // generation header is printed again at the top of the fresh page.
                    StrNumber = string.Empty;
                    // On the first half of an A3 sheet, the switch to the other half stands in for
                    // the blank page. The loop then goes on with the same row.
                    if (IsA3Page && IsA3FirstBox)
                    {
                        // The switch always goes to the opposite half from IsRightPage: a call
                        // that began on the right half continues on the left half, and the other
                        // way round.
                        if
                            (IsRightPage)
                        {
                            LeftPoint = LeftMargin + PageBoxMargin;
                            RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                        }
                        else
                        {
                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                            RightPoint = PageWidth - RightMargin - PageBoxMargin;
                        }
                        CurrentXY = LeftPoint + BoxMargin;
                        // The new half starts two margins below TopPoint, one more than the first
                        // half got. m goes back to TopPoint so the first column lines start at the
                        // frame top.
                        CurrentY = TopPoint + BoxMargin * 2;
                        m = TopPoint;
                        n = IsPrintFather.Equals(1) ? (IsObiitZP ? CurrentXY + FatherFontWidth * FontMargin * 5 + BoxMargin : CurrentXY + FatherFontWidth * FontMargin * 4 + BoxMargin) : CurrentXY;
                        if (PrintMode.Equals(72)) //折叠版每页4排
                        {
                            n = CurrentXY + FatherFontWidth * FontMargin * 3 + BoxMargin;
                        }
                        u = n + EraWidth + NameFontWidth * FontMargin * 3 + BoxMargin * 2;
                        if (EraStyle.Equals(12) && (EraFontWidth * FontMargin * 4 > NameFontWidth * FontMargin * 3))
                        {
                            u = n + EraFontWidth * FontMargin * 4 + BoxMargin * 2;
                        }
                        TheBoxW = u;
                        // With IsA3FirstBox cleared, a second overflow on this sheet returns true
                        // instead of switching halves again.
                        IsA3FirstBox = false;
                        strFName = string.Empty;
                        // Each A3 half counts as its own page number only when IsDifferent is set.
                        if (IsDifferent)
                        {
                            PageNumber++;
                            PageChinaNumber++;
                        }
                        // In the symmetric folded layout, the new half is headed with this row's
                        // class, while StrBranch is rebuilt from the previous row's class.
                        if (IsDifferent && BoxStyle.Equals(9)) //对称折叠版使用3排
                        {
                            GetTitleTextEB(GetcName(dtZ.Rows[i]["ZpClassId"].ToString()));
                            StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                            StrBranch = StrBranchB;
                            if (i > 0)
                            {
                                GetTitleTextE(GetcName(dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                            }
                        }
                        // i is decremented so that the loop's i++ visits the same row again, now
                        // on the new half, where the blank-page test is made once more.
                        i--;
                    }
                    else
                    {
                        // On a single page, returning true leaves currentIndexZJ on this row, so
                        // the next call starts the class on a new page.
                        return true;
                    }
                }
                else
                {
                    // This branch prints whatever the previous page left over for this row, in a
                    // fixed order: notes, spouses, children, then reference memo.
                    YesAddNullPage = false;
                    // BoxInt is reset for every row, because only this row's overflow decides
                    // whether the page ends here.
                    BoxInt = 0;
                    // Notes carried over from the previous page. If they still do not fit, they
                    // are stored again and BoxInt marks the box full.
                    strTemp = Arraynamememo[1].ToString();
                    if (!string.IsNullOrEmpty(strTemp)) //经历是否为空
                    {
                        // strBoxText is filled so that the carry-over row gets its closing frame
                        // lines after all its remnants are drawn.
                        strBoxText = strTemp;
                        while (strTemp.Trim().Length > 0)
                        {
                            // The cursor advances before the line is drawn, and the line goes at
                            // CurrentY minus one line step. For example, TheFontWidth 10,
                            // FontSizeParameters 1 and RowMargin 1.5 give a step of 15 and a
                            // pull-back of 10 × (1.5 - 1 - 0) = 5, so a line is accepted while
                            // CurrentY is at most endY + 5.
                            CurrentY += TheFontWidth * FontSizeParameters * RowMargin;
                            // The overflow test pulls back a fraction of a line from CurrentY, so
                            // a last line whose glyphs fit above endY is still accepted.
                            if (CurrentY - TheFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters)) > endY)
                            {
                                // The unprinted remainder is stored back in the buffer, so the
                                // next page starts from exactly this text.
                                Arraynamememo[1] = strTemp;
                                BoxInt = 1;
                                // Emptying strTemp ends the while loop once the remainder is
                                // saved.
                                strTemp = string.Empty;
                            }
                            else
                            {
                                // The buffer is cleared before each drawn line. GetVar returns
                                // what did not fit on the line, and the loop draws that text on
                                // the following line.
                                Arraynamememo[1] = "";
                                strTemp = GetVar(g, u + BoxMargin, CurrentY - TheFontWidth * FontSizeParameters * RowMargin, NameBoxW, strTemp, TheFont, ColorThe, false);
                            }
                        }
                    }
                    // Leftover spouse text is printed only after all leftover notes are gone.
                    // Otherwise it waits for the next page.
                    if (IsPrintWife && !BrWife.Equals(0) && !string.IsNullOrEmpty(ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1])) //妻
                    {
                        // The spouse remnants need at least one spouse-font height of room.
                        // GetWife is passed 1 and endY and returns the cursor below the spouse
                        // text it drew.
                        if (CurrentY + WifeFontWidth < endY && string.IsNullOrEmpty(Arraynamememo[1]))
                        {
                            // strBoxText only needs to be non-empty to trigger the closing frame
                            // lines, so a fixed marker is stored here.
                            strBoxText = "var";
                            CurrentY = GetWife(g, u + BoxMargin, CurrentY, NameBoxW, endY, 1, false);

                        }
                        else
                        {
                            // Without room, or while notes are still pending, the page is marked
                            // full and the spouse buffers are left as they are for the next call.
                            BoxInt = 1;
                            strTemp = string.Empty;
                        }
                    }
                    if (IsPrintChildren && !BrChild.Equals(0))
                    {
                        // Any non-empty child buffer means child text is still pending from the
                        // previous page.
                        if (!string.IsNullOrEmpty(ArrayChilNA[1]+ArrayChilA[1]+ArrayChilNB[1]+ArrayChilB[1]+ArrayChilF[1]+ArrayChilN[1]+ArrayChilP[1])) //段落
                        {
                            if (CurrentY + ChilFontWidth < endY)
                            {
                                // Children go on only after the notes and spouse buffers are
                                // empty, which keeps the printed order intact across pages.
                                if (string.IsNullOrEmpty(ArrayWifeType[1]+ArrayWifeName[1]+ArrayWifeMemoA[1]+ArrayWifeMemoB[1]+Arraynamememo[1])) //折叠情况下若有参考事项插入空白页
                                {
                                    strBoxText = "var";
                                    CurrentY = GetChild(g, u + BoxMargin, CurrentY, NameBoxW, endY, 1, false);
                                }
                                else
                                {
                                    BoxInt = 1;
                                    strTemp = string.Empty;
                                }
                            }
                            else
                            {
                                // Not even one child-font line fits below the cursor, so the page
                                // is marked full and the child buffers wait.
                                BoxInt = 1;
                                strTemp = string.Empty;
                            }
                        }
                    }
                    // The reference memo is the last kind of remnant handled for the row.
                    strTemp = Arrayzupumemo[1].ToString();
                    if (!string.IsNullOrEmpty(strTemp)) //参考事项是否为空
                    {
                        // The memo is printed only when every earlier buffer has been cleared.
                        // Otherwise it stays queued behind them.
                        if (string.IsNullOrEmpty(ArrayChilNA[1] + ArrayChilA[1] + ArrayChilNB[1] + ArrayChilB[1] + ArrayChilF[1] + ArrayChilN[1] + ArrayChilP[1] + ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1] + Arraynamememo[1])) //若是段落、妻等显示了直接另起一段
                        {
                            strBoxText = strTemp;
                            while (strTemp.Trim().Length > 0)
                            {
                                // The memo uses the same step and pull-back rule as the notes, but
                                // with MemoFontWidth, so a memo in a larger font reaches the
                                // bottom sooner.
                                CurrentY += MemoFontWidth * FontSizeParameters * RowMargin;
                                if (CurrentY - MemoFontWidth * FontSizeParameters * (RowMargin - 1-(1 - FontSizeParameters))  > endY)
                                {
                                    // The memo remainder is stored again for the next page;
                                    // nothing else is still queued in front of it at this point.
                                    Arrayzupumemo[1] = strTemp;
                                    BoxInt = 1;
                                    strTemp = string.Empty;
                                }
                                else
                                {
                                    Arrayzupumemo[1] = "";
                                    strTemp = GetVar(g, u + BoxMargin, CurrentY - MemoFontWidth * FontSizeParameters * RowMargin, NameBoxW, strTemp, MemoFont, ColorMemo, false);
                                }
                            }
                        }
                    }
                    // The box is full. The column lines are run down to endY so the frame stays
                    // closed at the page bottom.
                    if (BoxInt > 0) //一个盒子中放满时候
                    {
                        // The column lines are extended only when frame lines are enabled and the
                        // box top m is still above endY, so no line is drawn upward from below the
                        // bottom.
                        if (IsLineAddZP && m < endY)
                        {
                            // The father column line is drawn when the father column is shown, and
                            // in mode 72, where that column is always present.
                            if (IsPrintFather.Equals(1)||PrintMode.Equals(72)) //父亲名是否显示
                            {
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)n, (int)endY), new Point((int)n, (int)m));
                            }
                            if (EraStyle.Equals(11))
                            {
                                // The right edge of the generation column is at n + EraWidth and
                                // is drawn only for EraStyle 11, the one style where EraWidth is
                                // not zero.
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)(n + EraWidth), (int)endY), new Point((int)(n + EraWidth), (int)m));
                            }
                            // The right edge of the name column, u, is drawn in every layout.
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)u, (int)endY), new Point((int)u, (int)m));
                        }
                        // currentIndexZJ stays at i, so the next page resumes this same row's
                        // remnants.
                        currentIndexZJ = i;
                        if (IsA3Page && IsA3FirstBox)
                        {
                            if
                                (IsRightPage)
                            {
                                LeftPoint = LeftMargin + PageBoxMargin;
                                RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                            }
                            else
                            {
                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                RightPoint = PageWidth - RightMargin - PageBoxMargin;
                            }
                            CurrentXY = LeftPoint + BoxMargin;
                            // The cursor and m are reset exactly as in the blank-page switch, so
                            // the remaining carry-over text starts at the top of the new half.
                            CurrentY = TopPoint + BoxMargin * 2;
                            m = TopPoint;
                            n = IsPrintFather.Equals(1) ? (IsObiitZP ? CurrentXY + FatherFontWidth * FontMargin * 5 + BoxMargin : CurrentXY + FatherFontWidth * FontMargin * 4 + BoxMargin) : CurrentXY;
                            if (PrintMode.Equals(72)) //折叠版每页4排
                            {
                                n = CurrentXY + FatherFontWidth * FontMargin * 3 + BoxMargin;
                            }
                            u = n + EraWidth + NameFontWidth * FontMargin * 3 + BoxMargin * 2;
                            if (EraStyle.Equals(12) && (EraFontWidth * FontMargin * 4 > NameFontWidth * FontMargin * 3))
                            {
                                u = n + EraFontWidth * FontMargin * 4 + BoxMargin * 2;
                            }
                            TheBoxW = u;
                            IsA3FirstBox = false;
                            strFName = string.Empty;
                            // With IsDifferent set, the page counters also advance here, so the
                            // second half prints under the next page number.
                            if (IsDifferent)
                            {
                                PageNumber++;
                                PageChinaNumber++;
                            }
                            if (IsDifferent && BoxStyle.Equals(9)) //对称折叠版使用3排
                            {
                                GetTitleTextEB(GetcName(dtZ.Rows[i]["ZpClassId"].ToString()));
                                StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                StrBranch = StrBranchB;
                                if (i > 0)
                                {
                                    GetTitleTextE(GetcName(dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                    StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                }
                            }
                            // The same row is visited again on the new half. Its buffers still
                            // hold what did not fit, so the carry-over branch goes on with them.
                            i--;
                        }
                        else
                        {
                            // The page is full. The next call resumes with this row's remnants,
                            // because currentIndexZJ still points at it.
                            return true;
                        }

                    }
                    else
                    {
                        // All remnants fit. The row is closed with a rule at CurrentY, or with
                        // lines to endY when too little room is left for another name line.
                        if (IsLineAddZP && !string.IsNullOrEmpty(strBoxText))
                        {
                            // If less than one name line plus a margin remains, the column lines
                            // run to endY and no horizontal rule is drawn, so the page frame
                            // closes the box.
                            if (CurrentY + NameFontWidth * FontSizeParameters + BoxMargin > endY)
                            {
                                if (IsPrintFather.Equals(1)||PrintMode.Equals(72)) //父亲名是否显示
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)n, (int)endY), new Point((int)n, (int)m));
                                }
                                if (EraStyle.Equals(11))
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(n + EraWidth), (int)endY), new Point((int)(n + EraWidth), (int)m));
                                }
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)u, (int)endY), new Point((int)u, (int)m));
                            }
                            else
                            {
                                if (IsPrintFather.Equals(1)||PrintMode.Equals(72)) //父亲名是否显示
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)n, (int)CurrentY), new Point((int)n, (int)m));
                                }
                                if (EraStyle.Equals(11))
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(n + EraWidth), (int)CurrentY), new Point((int)(n + EraWidth), (int)m));
                                }
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)u, (int)CurrentY), new Point((int)u, (int)m));
                                // The horizontal rule spans the full width from LeftPoint to
                                // RightPoint and closes this row's box.
                                g.DrawLine(new Pen(ColorLineFrame), new Point(LeftPoint, (int)CurrentY), new Point(RightPoint, (int)CurrentY));
                            }
                            // The next row's frame starts at this rule, and a margin is left below
                            // it before new text.
                            m = CurrentY;
                            CurrentY += BoxMargin;
                        }
                        // strBoxText is cleared so later rows do not draw closing lines for
                        // carry-over text they did not print.
                        strBoxText = string.Empty;
                        // One-era mode: a generation header is printed once whenever the
                        // generation changes. StrNumber holds the last generation printed.
                        if (!EraStyle.Equals(11) && !EraStyle.Equals(12) && !EraStyle.Equals(13) && IsOneEra && !StrNumber.Equals(dtZ.Rows[i]["EraNumber"].ToString()))
                        {
                            // Rows with an empty name or the ▽ placeholder get no header of their
                            // own.
                            if (dtZ.Rows[i]["name"].ToString().Equals("▽") || string.IsNullOrEmpty(dtZ.Rows[i]["name"].ToString()))
                            {
                                // Skipping with continue leaves StrNumber unchanged, so the next
                                // named row of the same generation still gets the header.
                                continue;
                            }
                            // When the generation holds only one row, the header is suppressed if
                            // that row just repeats its father's name with no memo, or, under
                            // IsNoPrintZJ, if it has no spouse, children, photo or any detail.
                            int countReject = DbEngine.GetCount("EditId < 32 and EraNumber=" + dtZ.Rows[i]["EraNumber"].ToString() + " and zpclassid=" + dtZ.Rows[i]["zpClassId"].ToString(), dtp);
                            // A count of zero or several rows leaves the header to be printed as
                            // usual; only a generation with a single row is tested further.
                            if (countReject.Equals(1))
                            {
                                if (dtZ.Rows[i]["name"].ToString().Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) && string.IsNullOrEmpty(GetNameMemo(dtZ.Rows[i]["NameCode"].ToString())))
                                {
                                    continue;
                                }
                                if (IsNoPrintZJ)
                                {
                                    // countReject is reused for the number of spouses whose
                                    // Husbandcode is this person's NameCode.
                                    countReject = DbEngine.GetCount("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtW);
                                    if (
                                        countReject <= 0 && DbEngine.GetCount("fathercode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtp) <= 0
                                        && DbEngine.GetCount("Namecode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtImg) <= 0 &&
                                        string.IsNullOrEmpty(dtZ.Rows[i]["aliasname"].ToString() + dtZ.Rows[i]["NameMemo"].ToString() + dtZ.Rows[i]["ZpaStrE"].ToString()
                                        + dtZ.Rows[i]["zupumemo"].ToString() + dtZ.Rows[i]["birth"].ToString() + dtZ.Rows[i]["obiit"].ToString() + dtZ.Rows[i]["bury"].ToString() + dtZ.Rows[i]["hui"].ToString() + dtZ.Rows[i]["h"].ToString() + dtZ.Rows[i]["z"].ToString()))
                                    {
                                        // A suppressed person is still recorded with page code 0
                                        // when page codes are kept, so the cross-reference list
                                        // stays complete.
                                        if (!PrintModePageCode)
                                        {
                                            continue;
                                        }
                                        ZpPrintPage zpPrintPage = new ZpPrintPage();
                                        zpPrintPage.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString();
                                        zpPrintPage.PageCode.Value = "0";
                                        _PageCode.Add(zpPrintPage);
                                        // The row is skipped entirely after its index entry is
                                        // added, so neither the header nor the person is drawn.
                                        continue;
                                    }
                                }
                            }
                            // strFName is cleared at a generation change, so the first child in
                            // the new generation prints its father even if the name matches the
                            // last one printed.
                            strFName = string.Empty;
                            // In one-era mode StrNumber holds only the generation number; in
                            // multi-era mode below it also carries the class id.
                            StrNumber = dtZ.Rows[i]["EraNumber"].ToString();
                            EraNumber = dtZ.Rows[i]["EraNumber"].ToString();
                            // A stored era title for this class and generation takes precedence.
                            // The built labels C, B and A are joined in that order only when none
                            // is stored.
                            strTemp = DbEngine.GetFieldValue("Era", "EditId < 32 and zpClassId=" + dtZ.Rows[i]["zpClassId"].ToString() + " and EraNumber=" + EraNumber, "Zp_Era", 2, true);
                            // cnumber is the generation shifted by each label's own offset, and a
                            // label whose shifted number is zero or negative is left out. For
                            // example, EraNumber 3 with EraNumberTextC -5 gives -2, so no C label
                            // is added.
                            int cnumber = 0;
                            string strGeneration = string.Empty;
                            if (string.IsNullOrEmpty(strTemp))
                            {
                                // Label C is added only when its prefix EraTextZJC is set and
                                // label B only when EraTextZJB is set, while label A is always
                                // tried.
                                if (!string.IsNullOrEmpty(EraTextZJC))
                                {
                                    cnumber = int.Parse(EraNumber) + EraNumberTextC;
                                    if (cnumber > 0)
                                    {
                                        if (EraCodePC)
                                        {
                                            strTemp += EraTextZJC + NewsCode.GetEraNmaeChnia(cnumber) +EraLastTextPC;
                                        }
                                        else
                                        {
                                            strTemp += EraTextZJC + cnumber.ToString() + EraLastTextPC;
                                        }
                                        if (IsPrintGenerationZP)
                                        {
                                            // GetGeneration is called with 'c' here and with 'b'
                                            // and 'a' for the other labels, so each label can
                                            // carry its own generation text.
                                            strGeneration = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "c");
                                            strTemp = string.IsNullOrEmpty(strGeneration) ? strTemp : strTemp + strGeneration + GenerationText;
                                        }
                                    }
                                }
                                if (!string.IsNullOrEmpty(EraTextZJB))
                                {
                                    cnumber = int.Parse(EraNumber) + EraNumberTextB;
                                    if (cnumber > 0)
                                    {
                                        if (EraCodePB)
                                        {
                                            strTemp += EraTextZJB + NewsCode.GetEraNmaeChnia(cnumber) +EraLastTextPB;
                                        }
                                        else
                                        {
                                            strTemp += EraTextZJB + cnumber.ToString() + EraLastTextPB;
                                        }
                                        if (IsPrintGenerationZP)
                                        {
                                            strGeneration = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "b");
                                            strTemp = string.IsNullOrEmpty(strGeneration) ? strTemp : strTemp + strGeneration + GenerationText;
                                        }
                                    }
                                }
                                cnumber = int.Parse(EraNumber) + EraNumberTextA;
                                if (cnumber > 0)
                                {
                                    if (EraCodePA)
                                    {
                                        strTemp += EraTextZJA + NewsCode.GetEraNmaeChnia(cnumber) + EraLastTextPA;
                                    }
                                    else
                                    {
                                        strTemp += EraTextZJA + cnumber.ToString() + EraLastTextPA;
                                    }
                                    if (IsPrintGenerationZP)
                                    {
                                        strGeneration = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "a");
                                        strTemp = string.IsNullOrEmpty(strGeneration) ? strTemp : strTemp + strGeneration + GenerationText;
                                    }
                                }
                            }
                            // If nothing was built, the fallback applies. For example, EraNumber 3
                            // gives NewsCode.GetEraNmaeChnia(3) followed by 世, while EraNumber 0
                            // leaves strTemp empty and no header is drawn.
                            strTemp = string.IsNullOrEmpty(strTemp) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strTemp;
                            if (!string.IsNullOrEmpty(strTemp))
                            {
                                // The cursor moves down to make room for the header. FFWidthto
                                // estimates the lowest point of the following name block, so that
                                // a header is never left stranded at the bottom of a page.
                                CurrentY += (float)(EraFontWidth * FontSizeParameters * 1.5 + BoxMargin * 5);
                                // The first guess is one name line below the header; a name longer
                                // than three characters is expected to need a second line.
                                FFWidthto = CurrentY + NameFontWidth;
                                if (dtZ.Rows[i]["name"].ToString().Length > 3)
                                {
                                    FFWidthto = CurrentY + NameFontWidth * 2f;
                                }
                                // Two-line names, long father names, or families outside
                                // ListNoFamily need room for two father-font lines.
                                if (dtZ.Rows[i]["name"].ToString().Length < 4 && GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString()).Length > 3 ||
                                    ListNoFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) == -1)
                                {
                                    FFWidthto = CurrentY + FatherFontWidth * 2f;
                                }
                                if (PrintModePageCode)
                                {
                                    // One more margin is reserved when page codes are kept.
                                    FFWidthto += BoxMargin;
                                }
                                if (ImgHeightMax > 0)
                                {//处理照片打印在本人名之下的计算
                                    // The block must also clear the tallest photo, so the lower of
                                    // the two bottoms is kept.
                                    FFWidthto = FFWidthto > CurrentY + ImgHeightMax ? FFWidthto : CurrentY + ImgHeightMax;
                                }
                                // If the header and the first name would not fit, the header is
                                // dropped. Clearing StrNumber makes the header print again on the
                                // next page.
                                if (FFWidthto > (endY - BoxMargin))
                                {
                                    StrNumber = EraNumber = "";
                                    // The row is not consumed. currentIndexZJ points at it, so the
                                    // header and the row start together on the new page or half.
                                    currentIndexZJ = i;
                                    if (IsA3Page && IsA3FirstBox)
                                    {
                                        if
                                            (IsRightPage)
                                        {
                                            LeftPoint = LeftMargin + PageBoxMargin;
                                            RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                        }
                                        else
                                        {
                                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                            RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                        }
                                        CurrentXY = LeftPoint + BoxMargin;
                                        CurrentY = TopPoint + BoxMargin * 2;
                                        m = TopPoint;
                                        n = IsPrintFather.Equals(1) ? (IsObiitZP ? CurrentXY + FatherFontWidth * FontMargin * 5 + BoxMargin : CurrentXY + FatherFontWidth * FontMargin * 4 + BoxMargin) : CurrentXY;
                                        if (PrintMode.Equals(72)) //折叠版每页4排
                                        {
                                            n = CurrentXY + FatherFontWidth * FontMargin * 3 + BoxMargin;
                                        }
                                        u = n + EraWidth + NameFontWidth * FontMargin * 3 + BoxMargin * 2;
                                        if (EraStyle.Equals(12) && (EraFontWidth * FontMargin * 4 > NameFontWidth * FontMargin * 3))
                                        {
                                            u = n + EraFontWidth * FontMargin * 4 + BoxMargin * 2;
                                        }
                                        TheBoxW = u;
                                        IsA3FirstBox = false;
                                        strFName = string.Empty;
                                        if (IsDifferent)
                                        {
                                            PageNumber++;
                                            PageChinaNumber++;
                                        }
                                        if (IsDifferent && BoxStyle.Equals(9)) //对称折叠版使用3排
                                        {
                                            GetTitleTextEB(GetcName(dtZ.Rows[i]["ZpClassId"].ToString()));
                                            StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                            StrBranch = StrBranchB;
                                            if (i > 0)
                                            {
                                                GetTitleTextE(GetcName(dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                                StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                            }
                                        }
                                        // After the switch, continue with i-- re-enters this row
                                        // on the new half. There StrNumber is empty, so the header
                                        // is attempted again.
                                        i--;
                                        continue;
                                    }
                                    else
                                    {
                                        // On a single page, both the header and the row move to
                                        // the next call.
                                        return true;
                                    }
                                }
                                // GetBoxWidth is given the title and the era character width and
                                // returns the width the title needs. That width is compared with
                                // BoxH, the full width of the box.
                                float whst = GetBoxWidth(strTemp, EraFontWidth * FontMargin, false);
                                // When a title is too wide, it is redrawn in a pixel font sized at
                                // 80% of BoxH divided by its length. For example, BoxH 400 and 10
                                // characters give a 32px font.
                                if (whst > BoxH)
                                {
                                    float whs = (float)(BoxH / strTemp.Length * 0.8);
                                    // CurrentFont is a new pixel-sized font in EraFont's family,
                                    // used only for this oversized title.
                                    CurrentFont = new System.Drawing.Font(EraFont.Name, whs, System.Drawing.GraphicsUnit.Pixel);
                                    // The title is drawn one and a half era lines plus two margins
                                    // above CurrentY, so it starts three margins below where the
                                    // cursor stood before the header.
                                    GetVar(g, CurrentXY, (float)(CurrentY - EraFontWidth * FontSizeParameters * 1.5- BoxMargin *2), BoxH, strTemp, CurrentFont, ColorEra, false, 3);
                                }
                                else
                                {
                                    GetVar(g, CurrentXY, (float)(CurrentY - EraFontWidth * FontSizeParameters * 1.5-BoxMargin*2), BoxH, strTemp, EraFont, ColorEra, false, 3);
                                }
                            }
                            // The header is closed with a full-width rule, and the first row's
                            // frame starts there.
                            if (IsLineAddZP && m < endY)
                            {
                                g.DrawLine(new Pen(ColorLineFrame), new Point(LeftPoint, (int)CurrentY), new Point(RightPoint, (int)CurrentY));
                                m = CurrentY;
                                CurrentY += BoxMargin;
                            }
                        }
                        // On the first row placed on a new page, the class is remembered for
                        // blank-page logic. When carry-over crosses a generation break, the
                        // previous row's class is used.
                        if (!CurrentPageCode.Equals(PageNumber))
                        {
                            // For example, when row 10 still has carry-over text and its
                            // generation differs from row 9's, the class of row 9 is kept for the
                            // blank-page logic.
                            int cindex = i > 0 && !string.IsNullOrEmpty(strPrinterContentT) && !dtZ.Rows[i]["EraNumber"].ToString().Equals(dtZ.Rows[i - 1]["EraNumber"].ToString()) ? (i - 1) : i;
                            AddNullZpClassId = dtZ.Rows[cindex]["ZpClassId"].ToString();
                        }
                        // CurrentPageCode keeps the current page, so the class is captured only on
                        // the first row placed on each page.
                        CurrentPageCode = PageNumber;
                        // The class start page is recorded when a class document is still pending
                        // or the class changes. This feeds the class page index.
                        if (!string.IsNullOrEmpty(StrClassDoc) || !dtZ.Rows[i]["ZpClassId"].ToString().Equals(StrZpClassId))
                        {
                            // Each entry pairs a class id with the current PageNumber in
                            // _ClassPageCode. A class that carries over several pages can be
                            // recorded more than once.
                            ZpPrintPage zpPrintPage = new ZpPrintPage();
                            zpPrintPage.ClassId.Value = dtZ.Rows[i]["ZpClassId"].ToString();
                            zpPrintPage.ClassPageCode.Value = PageNumber.ToString();
                            _ClassPageCode.Add(zpPrintPage);
                            // The class document is drawn only when IsPrintClassDoc is set, but
                            // the index entry above is added either way.
                            if (IsPrintClassDoc)
                            {
                                // a1 records whether any class title or text was drawn, so that a
                                // rule is drawn under it.
                                bool a1 = false;
                                // A pending StrClassDoc skips the title lookup and goes straight
                                // to the body loop.
                                if (!string.IsNullOrEmpty(StrClassDoc))
                                {
                                    strTemp = StrClassDoc;
                                }
                                else
                                {
                                    // GetFieldName reads the class Title from dtCAll for this
                                    // class id.
                                    strTemp = DbEngine.GetFieldName("Title", "ClassId=" + dtZ.Rows[i]["zpClassId"].ToString(), dtCAll);
                                    // PrintTitleE 1 puts TitleTextE before the title and 3 puts it
                                    // after it; any other value leaves the title unchanged.
                                    if (PrintTitleE.Equals(1))
                                    {
                                        strTemp = TitleTextE + strTemp;
                                    }
                                    else if (PrintTitleE.Equals(3))
                                    {
                                        strTemp += TitleTextE;
                                    }
                                    // The class title needs room for one title line. If it cannot
                                    // fit, the row is deferred to the next page.
                                    if (!string.IsNullOrEmpty(strTemp))
                                    {
                                        a1 = true;
                                        // The cursor first moves down one margin plus the title
                                        // font's extra line spacing, RowMargin - 1 lines.
                                        CurrentY += BoxMargin + ClassDocTitleFontWidth * FontSizeParameters * (RowMargin - 1);
                                        if (CurrentY + ClassDocTitleFontWidth * FontSizeParameters * RowMargin > endY)
                                        {
                                            // currentIndexZJ stays on i, so the whole class
                                            // heading and the row are tried again on the next page
                                            // or half.
                                            currentIndexZJ = i;
                                            if (IsA3Page && IsA3FirstBox)
                                            {
                                                if
                                                    (IsRightPage)
                                                {
                                                    LeftPoint = LeftMargin + PageBoxMargin;
                                                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                                }
                                                else
                                                {
                                                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                                    RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                                }
                                                CurrentXY = LeftPoint + BoxMargin;
                                                CurrentY = TopPoint + BoxMargin * 2;
                                                m = TopPoint;
                                                n = IsPrintFather.Equals(1) ? (IsObiitZP ? CurrentXY + FatherFontWidth * FontMargin * 5 + BoxMargin : CurrentXY + FatherFontWidth * FontMargin * 4 + BoxMargin) : CurrentXY;
                                                if (PrintMode.Equals(72)) //折叠版每页4排
                                                {
                                                    n = CurrentXY + FatherFontWidth * FontMargin * 3 + BoxMargin;
                                                }
                                                u = n + EraWidth + NameFontWidth * FontMargin * 3 + BoxMargin * 2;
                                                if (EraStyle.Equals(12) && (EraFontWidth * FontMargin * 4 > NameFontWidth * FontMargin * 3))
                                                {
                                                    u = n + EraFontWidth * FontMargin * 4 + BoxMargin * 2;
                                                }
                                                TheBoxW = u;
                                                IsA3FirstBox = false;
                                                strFName = string.Empty;
                                                if (IsDifferent)
                                                {
                                                    PageNumber++;
                                                    PageChinaNumber++;
                                                }
                                                if (IsDifferent && BoxStyle.Equals(9)) //对称折叠版使用3排
                                                {
                                                    GetTitleTextEB(GetcName(dtZ.Rows[i]["ZpClassId"].ToString()));
                                                    StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                                    StrBranch = StrBranchB;
                                                    if (i > 0)
                                                    {
                                                        GetTitleTextE(GetcName(dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                                        StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                                    }
                                                }
                                                i--;
                                                // The row is re-entered on the new half, where the
                                                // class test above fires again because StrZpClassId
                                                // has not yet been set to this class.
                                                continue;
                                            }
                                            else
                                            {
                                                // On a single page the title moves to the next call
                                                // together with the row.
                                                return true;
                                            }
                                        }
                                        // The title wraps across as many full-width lines as it
                                        // needs. Room was checked only once before this loop, and
                                        // no overflow test is made inside it.
                                        while (strTemp.Trim().Length > 0)
                                        {
                                            CurrentY += ClassDocTitleFontWidth * FontSizeParameters * RowMargin;
                                            // Title lines start one margin in from CurrentXY and
                                            // get BoxH less two margins, so they line up with the
                                            // body text below.
                                            strTemp = GetVar(g, CurrentXY + BoxMargin, CurrentY - ClassDocTitleFontWidth * FontSizeParameters * RowMargin, BoxH - BoxMargin * 2,
                                                strTemp, ClassDocTitleFont, ColorClassDocTitle, false, 3, false);
                                        }
                                    }
                                    // strTemp now holds the class document body to print after the
                                    // title.
                                    strTemp = DbEngine.GetFieldName("cOtherUrl", "ClassId=" + dtZ.Rows[i]["zpClassId"].ToString(), dtCAll);
                                }
                                if (!string.IsNullOrEmpty(strTemp))
                                {
                                    a1 = true;
                                    // One margin separates the title from the body text.
                                    CurrentY += BoxMargin;
                                    while (strTemp.Trim().Length > 0)
                                    {
                                        // The body test compares the advanced CurrentY directly
                                        // with endY, with no fractional pull-back as used for
                                        // notes and memos.
                                        CurrentY += ClassDocFontWidth * FontSizeParameters * RowMargin;
                                        // Body text that overflows is stored in StrClassDoc. The
                                        // next call, or the other A3 half, prints it first in
                                        // place of the title.
                                        if (CurrentY > endY)
                                        {
                                            StrClassDoc = strTemp;
                                            currentIndexZJ = i;
                                            if (IsA3Page && IsA3FirstBox)
                                            {
                                                if
                                                    (IsRightPage)
                                                {
                                                    LeftPoint = LeftMargin + PageBoxMargin;
                                                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                                }
                                                else
                                                {
                                                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                                    RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                                }
                                                CurrentXY = LeftPoint + BoxMargin;
                                                CurrentY = TopPoint + BoxMargin * 2;
                                                m = TopPoint;
                                                n = IsPrintFather.Equals(1) ? (IsObiitZP ? CurrentXY + FatherFontWidth * FontMargin * 5 + BoxMargin : CurrentXY + FatherFontWidth * FontMargin * 4 + BoxMargin) : CurrentXY;
                                                if (PrintMode.Equals(72)) //折叠版每页4排
                                                {
                                                    n = CurrentXY + FatherFontWidth * FontMargin * 3 + BoxMargin;
                                                }
                                                u = n + EraWidth + NameFontWidth * FontMargin * 3 + BoxMargin * 2;
                                                if (EraStyle.Equals(12) && (EraFontWidth * FontMargin * 4 > NameFontWidth * FontMargin * 3))
                                                {
                                                    u = n + EraFontWidth * FontMargin * 4 + BoxMargin * 2;
                                                }
                                                TheBoxW = u;
                                                IsA3FirstBox = false;
                                                strFName = string.Empty;
                                                if (IsDifferent)
                                                {
                                                    PageNumber++;
                                                    PageChinaNumber++;
                                                }
                                                if (IsDifferent && BoxStyle.Equals(9)) //对称折叠版使用3排
                                                {
                                                    GetTitleTextEB(GetcName(dtZ.Rows[i]["ZpClassId"].ToString()));
                                                    StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                                    StrBranch = StrBranchB;
                                                    if (i > 0)
                                                    {
                                                        GetTitleTextE(GetcName(dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                                        StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                                    }
                                                }
                                                // StrClassDoc is cleared because the rest is drawn
                                                // on the new half in this same call. If the body
                                                // overflows again there, it is stored once more and
                                                // the call returns.
                                                StrClassDoc = string.Empty;
                                                // After moving to the other A3 half, the line that
                                                // overflowed is drawn at the top of the new half
                                                // before the loop goes on.
                                                strTemp = GetVar(g, CurrentXY + BoxMargin, CurrentY, BoxH - BoxMargin * 2, strTemp, ClassDocFont, ColorClassDoc, false, 0, false);
                                                // The cursor moves past that line, so the next pass
                                                // of the loop, which adds one more line step, draws
                                                // directly below it.
                                                CurrentY += ClassDocFontWidth * FontSizeParameters * RowMargin;
                                                continue;
                                            }
                                            else
                                            {
                                                // On a single page the rest of the body waits in
                                                // StrClassDoc, and row i is redone on the next call.
                                                return true;
                                            }
                                        }
                                        else
                                        {
                                            // The body counts as no longer pending while lines
                                            // fit, so StrClassDoc is cleared before each drawn
                                            // line.
                                            StrClassDoc = string.Empty;
                                            strTemp = GetVar(g, CurrentXY + BoxMargin, CurrentY - ClassDocFontWidth * FontSizeParameters * RowMargin, BoxH - BoxMargin * 2, strTemp, ClassDocFont, ColorClassDoc, false, 0, false);
                                        }
                                    }
                                }
                                // The rule under the class heading also gives the first row a
                                // fresh frame top m.
                                if (a1 && IsLineAddZP)
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new Point(LeftPoint, (int)CurrentY), new Point(RightPoint, (int)CurrentY));
                                    m = CurrentY;
                                    CurrentY += BoxMargin;
                                }
                            }
                        }
                        // The class changed while carry-over text exists. The new class is
                        // deferred to a fresh page so it does not share a page with the previous
                        // class's remnants.
                        if (!IsOneEra && IsNewPage && !string.IsNullOrEmpty(AddNullZpClassId) && !StrZpClassId.Equals(dtZ.Rows[i]["ZpClassId"].ToString()) && !string.IsNullOrEmpty(strPrinterContentT))
                        {
                            // As in the blank-page branch, the pending class id is kept only while
                            // IsAddNullPage is set and PageNumber is odd.
                            if (!IsAddNullPage || PageNumber % 2 == 0) //插入空白页A|插入空白页后不续					
                            {
                                AddNullZpClassId = string.Empty;
                            }
                            // The row is kept for the next page, where the blank-page test at the
                            // top of the loop now applies because strPrinterContentT will be
                            // empty.
                            currentIndexZJ = i;
                            if (IsA3Page && IsA3FirstBox)
                            {
                                if
                                    (IsRightPage)
                                {
                                    LeftPoint = LeftMargin + PageBoxMargin;
                                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                }
                                else
                                {
                                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                    RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                }
                                CurrentXY = LeftPoint + BoxMargin;
                                CurrentY = TopPoint + BoxMargin * 2;
                                m = TopPoint;
                                n = IsPrintFather.Equals(1) ? (IsObiitZP ? CurrentXY + FatherFontWidth * FontMargin * 5 + BoxMargin : CurrentXY + FatherFontWidth * FontMargin * 4 + BoxMargin) : CurrentXY;
                                if (PrintMode.Equals(72)) //折叠版每页4排
                                {
                                    n = CurrentXY + FatherFontWidth * FontMargin * 3 + BoxMargin;
                                }
                                u = n + EraWidth + NameFontWidth * FontMargin * 3 + BoxMargin * 2;
                                if (EraStyle.Equals(12) && (EraFontWidth * FontMargin * 4 > NameFontWidth * FontMargin * 3))
                                {
                                    u = n + EraFontWidth * FontMargin * 4 + BoxMargin * 2;
                                }
                                TheBoxW = u;
                                IsA3FirstBox = false;
                                strFName = string.Empty;
                                if (IsDifferent)
                                {
                                    PageNumber++;
                                    PageChinaNumber++;
                                }
                                if (IsDifferent && BoxStyle.Equals(9)) //对称折叠版使用3排
                                {
                                    GetTitleTextEB(GetcName(dtZ.Rows[i]["ZpClassId"].ToString()));
                                    StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                    StrBranch = StrBranchB;
                                    if (i > 0)
                                    {
                                        GetTitleTextE(GetcName(dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                        StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                    }
                                }
                                i--;
                                // The row is re-entered on the new half, which is treated as the
                                // fresh page for the new class.
                                continue;
                            }
                            else
                            {
                                // On a single page, the new class starts with the next call.
                                return true;
                            }
                        }
                        // The current class is committed only after all the page-break checks have
                        // passed.
                        StrZpClassId = AddNullZpClassId = dtZ.Rows[i]["zpClassId"].ToString();
                        // Placeholder rows draw nothing, but they still get page code 0 for the
                        // index.
                        if (string.IsNullOrEmpty(dtZ.Rows[i]["name"].ToString()) || dtZ.Rows[i]["name"].ToString().Equals("▽"))
                        {
                            // The placeholder's index entry is written only when page codes are
                            // kept; otherwise the row leaves no trace.
                            if (PrintModePageCode)
                            {
                                ZpPrintPage zpPrintPage = new ZpPrintPage();
                                zpPrintPage.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString();
                                zpPrintPage.PageCode.Value = "0";
                                _PageCode.Add(zpPrintPage);
                            }
                        }
                        else
                        {
                            // IsPageEnd is set when the last row overflowed. Stopping here keeps a
                            // call that resumes from the final row from drawing it again.
                            if (IsPageEnd)
                            {
                                // break leaves the row loop, so only the IsTranPrint step remains,
                                // and the call returns false unless transfer printing is on.
                                break;
                            }
                            // Photo height still counted here belongs to a row that was skipped or
                            // moved to the other half, so its photos are not on this half and the
                            // cursor stays where it is.
                            ImgWidthto = 0;
                            ImgHeightMax = 0;
                            // All five slots are cleared so a previous row's images are never
                            // drawn again.
                            GraphS[0] = GraphS[1] = GraphS[2] = GraphS[3] = GraphS[4] = null;
                            // Photos of the person, then of each spouse, are loaded into GraphS.
                            // ImgWidthto is their total width, which the text columns give up, and
                            // ImgHeightMax is the height of the tallest photo scaled to ImgWidth.
                            if (IsPrintImg && dtImg.Rows.Count > 0)
                            {
                                // i1 is the next free photo slot, and the person's own photo, when
                                // there is one, always takes slot 0.
                                int i1 = 0;
                                // Only the first image row found for a person is used, taken from
                                // its BytesOriginal column.
                                drsimg = dtImg.Select("NameCode='" + dtZ.Rows[i]["NameCode"].ToString() + "'");
                                if (drsimg.Length > 0)//照片打印【本人】
                                {
                                    ImgWidthto += ImgWidth + BoxMargin;
                                    byte[] MyData = (byte[])drsimg[0]["BytesOriginal"];
                                    // The stored bytes are decoded with Image.FromStream.
                                    GraphS[i1] = System.Drawing.Image.FromStream(new System.IO.MemoryStream(MyData));
                                    // The photo is scaled to ImgWidth with its aspect ratio kept.
                                    // For example, a 300 × 400 image at ImgWidth 60 is 60 × 400 /
                                    // 300 = 80 high.
                                    ImgHeightMax = ImgWidth * GraphS[i1].Height / GraphS[i1].Width;
                                    i1++;
                                }
                                if (dtW.Rows.Count > 0)
                                {
                                    // Spouses are found in dtW as the rows whose Husbandcode
                                    // equals this person's NameCode.
                                    drsw = dtW.Select("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", "");
                                    if (drsw.Length > 0)
                                    {
                                        foreach (DataRow Row in drsw) //照片打印【配偶】
                                        {
                                            drsimg = dtImg.Select("NameCode='" + Row["NameCode"].ToString() + "'");
                                            if (drsimg.Length > 0)
                                            {
                                                // Only five photo slots exist, so spouses past the
                                                // fifth photo are ignored.
                                                if (i1 > 4) { break; }
                                                ImgWidthto += ImgWidth + BoxMargin;
                                                byte[] MyData = (byte[])drsimg[0]["BytesOriginal"];
                                                GraphS[i1] = System.Drawing.Image.FromStream(new System.IO.MemoryStream(MyData));
                                                float imgHeight = ImgWidth * GraphS[i1].Height / GraphS[i1].Width;
                                                // ImgHeightMax keeps the tallest of all the photos,
                                                // since they are placed side by side in one strip.
                                                ImgHeightMax = imgHeight > ImgHeightMax ? imgHeight : ImgHeightMax;
                                                i1++;
                                            }
                                        }
                                    }
                                }
                                // The total photo width gets a margin on both sides, but only when
                                // there is at least one photo.
                                ImgWidthto = ImgWidthto > 0 ? ImgWidthto + BoxMargin * 2 : 0;
                            }
                            // Multi-era mode: the header key joins generation and class, so the
                            // same generation number in a new class prints a new header.
                            if (!EraStyle.Equals(11) && !EraStyle.Equals(12) && !EraStyle.Equals(13) && !IsOneEra && !StrNumber.Equals(dtZ.Rows[i]["EraNumber"].ToString() + dtZ.Rows[i]["zpClassId"].ToString())) //纪年
                            {
                                // The same single-row suppression as in one-era mode applies,
                                // counted within this generation and class.
                                int countReject = DbEngine.GetCount("EditId < 32 and EraNumber=" + dtZ.Rows[i]["EraNumber"].ToString() + " and zpclassid=" + dtZ.Rows[i]["zpClassId"].ToString(), dtp);
                                if (countReject.Equals(1))
                                {
                                    if (dtZ.Rows[i]["name"].ToString().Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) && string.IsNullOrEmpty(GetNameMemo(dtZ.Rows[i]["NameCode"].ToString())))
                                    {
                                        continue;
                                    }
                                    if (IsNoPrintZJ)
                                    {
                                        countReject = DbEngine.GetCount("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtW);
                                        if (
                                            countReject <= 0 && DbEngine.GetCount("fathercode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtp) <= 0
                                            && DbEngine.GetCount("Namecode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtImg) <= 0 &&
                                            string.IsNullOrEmpty(dtZ.Rows[i]["aliasname"].ToString() + dtZ.Rows[i]["NameMemo"].ToString() + dtZ.Rows[i]["ZpaStrE"].ToString()
                                            + dtZ.Rows[i]["zupumemo"].ToString() + dtZ.Rows[i]["birth"].ToString() + dtZ.Rows[i]["obiit"].ToString() + dtZ.Rows[i]["bury"].ToString() + dtZ.Rows[i]["hui"].ToString() + dtZ.Rows[i]["h"].ToString() + dtZ.Rows[i]["z"].ToString()))
                                        {
                                            if (!PrintModePageCode)
                                            {
                                                continue;
                                            }
                                            ZpPrintPage zpPrintPage = new ZpPrintPage();
                                            zpPrintPage.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString();
                                            zpPrintPage.PageCode.Value = "0";
                                            _PageCode.Add(zpPrintPage);
                                            continue;
                                        }
                                    }
                                }
                                strFName = string.Empty;
                                // The key is the generation followed by the class id. For example,
                                // generation 5 in class 12 gives "512", so the same generation in
                                // another class gives a different key.
                                StrNumber = dtZ.Rows[i]["EraNumber"].ToString() + dtZ.Rows[i]["zpClassId"].ToString();
                                EraNumber = dtZ.Rows[i]["EraNumber"].ToString();
                                // A stored era title is looked up first, and the labels are built
                                // only when there is none, exactly as in one-era mode.
                                strTemp = DbEngine.GetFieldValue("Era", "EditId < 32 and zpClassId=" + dtZ.Rows[i]["zpClassId"].ToString() + " and EraNumber=" + EraNumber, "Zp_Era", 2, true);
                                int cnumber = 0;
                                string strGeneration = string.Empty;
                                if (string.IsNullOrEmpty(strTemp))
                                {
                                    if (!string.IsNullOrEmpty(EraTextZJC))
                                    {
                                        cnumber = int.Parse(EraNumber) + EraNumberTextC;
                                        if (cnumber > 0)
                                        {
                                            if (EraCodePC)
                                            {
                                                strTemp += EraTextZJC + NewsCode.GetEraNmaeChnia(cnumber) +EraLastTextPC;
                                            }
                                            else
                                            {
                                                strTemp += EraTextZJC + cnumber.ToString() + EraLastTextPC;
                                            }
                                            if (IsPrintGenerationZP)
                                            {
                                                strGeneration = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "c");
                                                strTemp = string.IsNullOrEmpty(strGeneration) ? strTemp : strTemp + strGeneration + GenerationText;
                                            }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(EraTextZJB))
                                    {
                                        cnumber = int.Parse(EraNumber) + EraNumberTextB;
                                        if (cnumber > 0)
                                        {
                                            if (EraCodePB)
                                            {
                                                strTemp += EraTextZJB + NewsCode.GetEraNmaeChnia(cnumber) +EraLastTextPB;
                                            }
                                            else
                                            {
                                                strTemp += EraTextZJB + cnumber.ToString() +EraLastTextPB;
                                            }
                                            if (IsPrintGenerationZP)
                                            {
                                                strGeneration = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "b");
                                                strTemp = string.IsNullOrEmpty(strGeneration) ? strTemp : strTemp + strGeneration + GenerationText;
                                            }
                                        }
                                    }
                                    cnumber = int.Parse(EraNumber) + EraNumberTextA;
                                    if (cnumber > 0)
                                    {
                                        if (EraCodePA)
                                        {
                                            strTemp += EraTextZJA + NewsCode.GetEraNmaeChnia(cnumber) + EraLastTextPA;
                                        }
                                        else
                                        {
                                            strTemp += EraTextZJA + cnumber.ToString() + EraLastTextPA;
                                        }
                                        if (IsPrintGenerationZP)
                                        {
                                            strGeneration = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "a");
                                            strTemp = string.IsNullOrEmpty(strGeneration) ? strTemp : strTemp + strGeneration + GenerationText;
                                        }
                                    }
                                }
                                strTemp = string.IsNullOrEmpty(strTemp) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strTemp;
                                if (!string.IsNullOrEmpty(strTemp))
                                {
                                    // The header reserves the same space as in one-era mode.
                                    CurrentY += (float)(EraFontWidth * FontSizeParameters * 1.5 + BoxMargin * 5);
                                    FFWidthto = CurrentY + NameFontWidth;
                                    if (dtZ.Rows[i]["name"].ToString().Length > 3)
                                    {
                                        FFWidthto = CurrentY + NameFontWidth * 2f;
                                    }
                                    if (dtZ.Rows[i]["name"].ToString().Length < 4 && GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString()).Length > 3 ||
                                        ListNoFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) == -1)
                                    {
                                        FFWidthto = CurrentY + FatherFontWidth * 2f;
                                    }
                                    if (PrintModePageCode)
                                    {
                                        FFWidthto += BoxMargin;
                                    }
                                    if (ImgHeightMax > 0)
                                    {//处理照片打印在本人名之下的计算
                                        FFWidthto = FFWidthto > CurrentY + ImgHeightMax ? FFWidthto : CurrentY + ImgHeightMax;
                                    }
                                    // EraStyle 12 prints the generation title above the name
                                    // inside the name column, so one more era line is reserved.
                                    if (EraStyle.Equals(12))
                                    {
                                        FFWidthto += EraFontWidth;
                                    }
                                    // The header is checked against endY less a margin, which is
                                    // slightly stricter than the name check further down, which
                                    // uses endY itself.
                                    if (FFWidthto > (endY - BoxMargin))
                                    {
                                        StrNumber = EraNumber = "";
                                        currentIndexZJ = i;
                                        if (IsA3Page && IsA3FirstBox)
                                        {
                                            if
                                                (IsRightPage)
                                            {
                                                LeftPoint = LeftMargin + PageBoxMargin;
                                                RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                            }
                                            else
                                            {
                                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                                RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                            }
                                            CurrentXY = LeftPoint + BoxMargin;
                                            CurrentY = TopPoint + BoxMargin * 2;
                                            m = TopPoint;
                                            n = IsPrintFather.Equals(1) ? (IsObiitZP ? CurrentXY + FatherFontWidth * FontMargin * 5 + BoxMargin : CurrentXY + FatherFontWidth * FontMargin * 4 + BoxMargin) : CurrentXY;
                                            if (PrintMode.Equals(72)) //折叠版每页4排
                                            {
                                                n = CurrentXY + FatherFontWidth * FontMargin * 3 + BoxMargin;
                                            }
                                            u = n + EraWidth + NameFontWidth * FontMargin * 3 + BoxMargin * 2;
                                            if (EraStyle.Equals(12) && (EraFontWidth * FontMargin * 4 > NameFontWidth * FontMargin * 3))
                                            {
                                                u = n + EraFontWidth * FontMargin * 4 + BoxMargin * 2;
                                            }
                                            TheBoxW = u;
                                            IsA3FirstBox = false;
                                            strFName = string.Empty;
                                            if (IsDifferent)
                                            {
                                                PageNumber++;
                                                PageChinaNumber++;
                                            }
                                            if (IsDifferent && BoxStyle.Equals(9)) //对称折叠版使用3排
                                            {
                                                GetTitleTextEB(GetcName(dtZ.Rows[i]["ZpClassId"].ToString()));
                                                StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                                StrBranch = StrBranchB;
                                                if (i > 0)
                                                {
                                                    GetTitleTextE(GetcName(dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                                    StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                                }
                                            }
                                            i--;
                                            // The row is re-entered on the new half with StrNumber
                                            // cleared, so its header is drawn there.
                                            continue;
                                        }
                                        else
                                        {
                                            // On a single page, the header and the row start the
                                            // next call.
                                            return true;
                                        }
                                    }
                                    float whst = GetBoxWidth(strTemp, EraFontWidth * FontMargin, false);
                                    if (whst > BoxH)
                                    {
                                        float whs = (float)(BoxH / strTemp.Length * 0.8);
                                        CurrentFont = new System.Drawing.Font(EraFont.Name, whs, System.Drawing.GraphicsUnit.Pixel);
                                        GetVar(g, CurrentXY, (float)(CurrentY - EraFontWidth * FontSizeParameters * 1.5 - BoxMargin * 2), BoxH, strTemp, CurrentFont, ColorEra, false, 3);
                                    }
                                    else
                                    {
                                        GetVar(g, CurrentXY, (float)(CurrentY - EraFontWidth * FontSizeParameters * 1.5 - BoxMargin * 2), BoxH, strTemp, EraFont, ColorEra, false, 3);
                                    }
                                }
                                // The rule below the header becomes the top m of the first row's
                                // frame.
                                if (IsLineAddZP && m < endY)
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new Point(LeftPoint, (int)CurrentY), new Point(RightPoint, (int)CurrentY));
                                    m = CurrentY;
                                    CurrentY += BoxMargin;
                                }
                            }
                            // strTemp starts as the person's name and is then drawn into the name
                            // column until it is used up.
                            strTemp = dtZ.Rows[i]["name"].ToString();//本人署名
                            // The person is drawn unless they repeat their father's name with no
                            // memo. Such a row is taken as a continuation of the father.
                            if (!dtZ.Rows[i]["name"].ToString().Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) || (dtZ.Rows[i]["name"].ToString().Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) && !string.IsNullOrEmpty(GetNameMemo(dtZ.Rows[i]["NameCode"].ToString()))))
                            {
                                // When IsNoDaughterPrintZP is set, FamilyId 400 and above are
                                // daughters. Those with no children of their own are skipped but
                                // still indexed with page code 0.
                                if (IsNoDaughterPrintZP && int.Parse(dtZ.Rows[i]["FamilyId"].ToString()) >= 400 && DbEngine.GetCount("fathercode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtp) <= 0)
                                {
                                    if (!PrintModePageCode)
                                    {
                                        continue;
                                    }
                                    ZpPrintPage zpPrintPage = new ZpPrintPage();
                                    zpPrintPage.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString();
                                    zpPrintPage.PageCode.Value = "0";
                                    _PageCode.Add(zpPrintPage);
                                    continue;
                                }
                                // The same empty-person test used for the headers also drops the
                                // row itself here, adding only its page-code 0 entry when page
                                // codes are kept.
                                if (IsNoPrintZJ)
                                {
                                    int countReject = DbEngine.GetCount("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtW);
                                    if (
                                        countReject <= 0 && DbEngine.GetCount("fathercode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtp) <= 0
                                        && DbEngine.GetCount("Namecode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtImg) <= 0 &&
                                        string.IsNullOrEmpty(dtZ.Rows[i]["aliasname"].ToString() + dtZ.Rows[i]["NameMemo"].ToString() + dtZ.Rows[i]["ZpaStrE"].ToString()
                                        + dtZ.Rows[i]["zupumemo"].ToString() + dtZ.Rows[i]["birth"].ToString() + dtZ.Rows[i]["obiit"].ToString() + dtZ.Rows[i]["bury"].ToString() + dtZ.Rows[i]["hui"].ToString() + dtZ.Rows[i]["h"].ToString() + dtZ.Rows[i]["z"].ToString()))
                                    {
                                        if (!PrintModePageCode)
                                        {
                                            continue;
                                        }
                                        ZpPrintPage zpPrintPage = new ZpPrintPage();
                                        zpPrintPage.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString();
                                        zpPrintPage.PageCode.Value = "0";
                                        _PageCode.Add(zpPrintPage);
                                        continue;
                                    }
                                }
                                // A row with an empty NameCode draws no name, photo or father, but
                                // still updates strFName and goes on to its notes, spouses and
                                // children.
                                if (!string.IsNullOrEmpty(dtZ.Rows[i]["nameCode"].ToString()))
                                {
                                    // A deceased person gets the 公 suffix when IsObiitZP is set,
                                    // unless the name already ends with it or is the ▽
                                    // placeholder.
                                    if (IsObiitZP && dtZ.Rows[i]["PId"].ToString().Equals("1") && dtZ.Rows[i]["IsObiit"].ToString().Equals("1") && !string.IsNullOrEmpty(strTemp) &&
                                     !strTemp.TrimEnd().Substring(strTemp.TrimEnd().Length - 1, 1).Equals("公") && !strTemp.Equals("▽")) //本人卒
                                    {
                                        strTemp += "公";
                                    }
                                    // The name check repeats the header look-ahead without the
                                    // header space: one name line, or two for a name longer than
                                    // three characters, plus an era line for EraStyle 12.
                                    FFWidthto = CurrentY + NameFontWidth;
                                    if (strTemp.Length > 3) //本人超长处理
                                    {
                                        FFWidthto = CurrentY + NameFontWidth * 2f;
                                    }
                                    if (EraStyle.Equals(12))
                                    {
                                        FFWidthto += EraFontWidth;
                                    }
                                    // When this father-width rule applies, it replaces the
                                    // estimate above, including any era line added for EraStyle
                                    // 12.
                                    if (dtZ.Rows[i]["name"].ToString().Length < 4 && GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString()).Length > 3 ||
                                        ListNoFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) == -1)
                                    {
                                        FFWidthto = CurrentY + FatherFontWidth * 2f;
                                    }
                                    if (PrintModePageCode)
                                    {
                                        FFWidthto += BoxMargin;
                                    }
                                    if (ImgHeightMax > 0)
                                    {//处理照片打印在本人名之下的计算
                                        FFWidthto = FFWidthto > CurrentY + ImgHeightMax ? FFWidthto : CurrentY + ImgHeightMax;
                                    }
                                    // The name block would run past endY, so the whole row moves
                                    // to the next page. Nothing of it has been drawn yet.
                                    if (FFWidthto > endY)
                                    {
                                        // Nothing of this row has been drawn yet, so the whole row
                                        // starts again on the next page or half.
                                        currentIndexZJ = i;
                                        if (IsA3Page && IsA3FirstBox)
                                        {
                                            if
                                                (IsRightPage)
                                            {
                                                LeftPoint = LeftMargin + PageBoxMargin;
                                                RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                            }
                                            else
                                            {
                                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                                RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                            }
                                            CurrentXY = LeftPoint + BoxMargin;
                                            CurrentY = TopPoint + BoxMargin * 2;
                                            m = TopPoint;
                                            n = IsPrintFather.Equals(1) ? (IsObiitZP ? CurrentXY + FatherFontWidth * FontMargin * 5 + BoxMargin : CurrentXY + FatherFontWidth * FontMargin * 4 + BoxMargin) : CurrentXY;
                                            if (PrintMode.Equals(72)) //折叠版每页4排
                                            {
                                                n = CurrentXY + FatherFontWidth * FontMargin * 3 + BoxMargin;
                                            }
                                            u = n + EraWidth + NameFontWidth * FontMargin * 3 + BoxMargin * 2;
                                            if (EraStyle.Equals(12) && (EraFontWidth * FontMargin * 4 > NameFontWidth * FontMargin * 3))
                                            {
                                                u = n + EraFontWidth * FontMargin * 4 + BoxMargin * 2;
                                            }
                                            TheBoxW = u;
                                            IsA3FirstBox = false;
                                            strFName = string.Empty;
                                            if (IsDifferent)
                                            {
                                                PageNumber++;
                                                PageChinaNumber++;
                                            }
                                            if (IsDifferent && BoxStyle.Equals(9)) //对称折叠版使用3排
                                            {
                                                GetTitleTextEB(GetcName(dtZ.Rows[i]["ZpClassId"].ToString()));
                                                StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                                StrBranch = StrBranchB;
                                                if (i > 0)
                                                {
                                                    GetTitleTextE(GetcName(dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                                    StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                                }
                                            }
                                            i--;
                                            // The row is re-entered at the top of the new half,
                                            // with the photos it already loaded loaded again.
                                            continue;
                                        }
                                        else
                                        {
                                            // On a single page, the row waits for the next call.
                                            return true;
                                        }
                                    }
                                    if (IsPrintImg && dtImg.Rows.Count > 0)
                                    {
                                        // Photos are right-aligned against RightPoint. The offset
                                        // starts at the full strip width and drops by one photo
                                        // width plus margin per image.
                                        float tempt1 = ImgWidthto - BoxMargin * 2;
                                        for (int i1 = 0; i1 < 5; i1++)
                                        {
                                            if (GraphS[i1] != null)
                                            {
                                                // Each photo is drawn with its top at CurrentY. For
                                                // example, two 60-wide photos with BoxMargin 3 start
                                                // tempt1 at 126: the first photo's left edge is
                                                // RightPoint - 0.6 - 126 and the second is
                                                // RightPoint - 0.6 - 63.
                                                g.DrawImage(GraphS[i1], (int)(RightPoint - BoxMargin * 0.2 - tempt1), (int)CurrentY, ImgWidth, ImgWidth * GraphS[i1].Height / GraphS[i1].Width);
                                                tempt1 = tempt1 - (ImgWidth + BoxMargin);
                                            }
                                        }
                                    }
                                    // The person's page number is recorded only after it is
                                    // certain they print on this page.
                                    if (PrintModePageCode)
                                    {
                                        ZpPrintPage zpPrintPage = new ZpPrintPage();
                                        zpPrintPage.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString();
                                        // The entry stores PageNumber as text; rows suppressed
                                        // above use "0" instead.
                                        zpPrintPage.PageCode.Value = PageNumber.ToString();
                                        _PageCode.Add(zpPrintPage);
                                    }
                                    // FFWidthto now tracks the bottom of the name column as its
                                    // lines are drawn.
                                    FFWidthto = CurrentY;
                                    if (EraStyle.Equals(12)) //纪年格式
                                    {
                                        // In EraStyle 12 every printed person carries their own
                                        // generation title at the top of the name column, built
                                        // from label A or the 世 fallback.
                                        EraNumber = dtZ.Rows[i]["EraNumber"].ToString();
                                        string strEraTitle = string.Empty;
                                        // strEraTitle is always empty here, so label A is always
                                        // tried first.
                                        if (string.IsNullOrEmpty(strEraTitle))
                                        {
                                            int cnumber = int.Parse(EraNumber) + EraNumberTextA; //序号调整
                                            if (cnumber > 0)
                                            {
                                                if (EraCodePA)
                                                {
                                                    strEraTitle += EraTextZJA + NewsCode.GetEraNmaeChnia(cnumber) + EraLastTextPA;
                                                }
                                                else
                                                {
                                                    strEraTitle += EraTextZJA + cnumber.ToString() + EraLastTextPA;
                                                }
                                            }
                                        }
                                        strEraTitle = string.IsNullOrEmpty(strEraTitle) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strEraTitle;
                                        float EraStrW = GetBoxWidth(strEraTitle, EraFontWidth * FontMargin, false);
                                        // If the generation title is wider than the name column,
                                        // it is shrunk to the column width divided by its length.
                                        if (EraStrW > (u - n - BoxMargin))
                                        {
                                            // For example, a 40-unit column with a 5-character
                                            // title gives an 8-pixel font.
                                            float whs = (u - n - BoxMargin) / strEraTitle.Length;
                                            CurrentFont = new System.Drawing.Font(EraFont.Name, whs, System.Drawing.GraphicsUnit.Pixel);
                                            GetVar(g, n, FFWidthto, u - n, strEraTitle, CurrentFont, ColorEra, false, 3);
                                            // One era font width is added to the name column's
                                            // bottom whichever font was used.
                                            FFWidthto += EraFontWidth;
                                        }
                                        else
                                        {
                                            GetVar(g, n, FFWidthto, u - n, strEraTitle, EraFont, ColorEra, false, 3);
                                            FFWidthto += EraFontWidth;
                                        }
                                    }//纪年格式
                                    // Each pass draws one name line at FFWidthto, between n +
                                    // EraWidth and u, and then adds one name font width.
                                    while (strTemp.Trim().Length > 0)
                                    {
                                        // A four-character full-width name is forced onto one
                                        // line, with the font sized to a quarter of the column.
                                        if (GetStrNumber(strTemp).Equals(4) && !NewsCode.IsSemiangle(strTemp))
                                        {
                                            // For example, with u - n - EraWidth equal to 52 and
                                            // BoxMargin 2, the font is (52 - 4) / 4 = 12 pixels,
                                            // so four characters fill the column.
                                            float NameWidth1 = (u - n - EraWidth - BoxMargin * 2) / 4f;
                                            CurrentFont = new System.Drawing.Font(NameFont.Name, NameWidth1, System.Drawing.GraphicsUnit.Pixel);
                                            GetVar(g, n + EraWidth, FFWidthto, u - n - EraWidth, strTemp, CurrentFont, ColorName, false, 3, false);
                                            strTemp = string.Empty;
                                        }
                                        else
                                        {
                                            strTemp = GetVar(g, n + EraWidth, FFWidthto, u - n - EraWidth, strTemp, NameFont, ColorName, false, 3, false);
                                        }
                                        FFWidthto += NameFontWidth;
                                    }
                                    // strEraNumber is reused here for the birth-order label shown
                                    // after the father's name.
                                    strEraNumber = GetTypeFont(dtZ.Rows[i]["familytype"].ToString()); //族类型
                                    // rs holds this father's children with FamilyId below 400 and
                                    // rsg those with 400 or above, counting only rows with EditId
                                    // below 32.
                                    DataRow[] rs = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                                    DataRow[] rsg = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                                    // An only son (100, or 101 with one sibling son) or an only
                                    // daughter (400, or 401 with one sibling daughter) gets the
                                    // single-child wording in place of the ordinal.
                                    if (dtZ.Rows[i]["FamilyId"].ToString().Equals("100") || (dtZ.Rows[i]["FamilyId"].ToString().Equals("101") && rs.Length.Equals(1)))
                                    {
                                        strEraNumber = StrSingleChildren + "子";
                                    }
                                    else if (dtZ.Rows[i]["FamilyId"].ToString().Equals("400") || (dtZ.Rows[i]["FamilyId"].ToString().Equals("401") && rsg.Length.Equals(1)))
                                    {
                                        strEraNumber = StrSingleChildren + "女";
                                    }
                                    // tempFatherCode now holds the father's name, which is printed
                                    // unless one of the rules below replaces it.
                                    tempFatherCode = GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString());
                                    // fath keeps the father's name without the order label. Mode
                                    // 72 prints it as is, and the 公 suffix is added to it as well.
                                    string fath = tempFatherCode;
                                    int fathnumber = 0;
                                    // Families in ListLoseFamily show a fixed text in place of the
                                    // father.
                                    if (ListLoseFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) != -1)
                                    {
                                        // StrLosstest replaces the whole father text, so no order
                                        // label follows it.
                                        strTemp = StrLosstest;
                                    }
                                    else if (ListNoNumberFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) != -1 || tempFatherCode.Equals("▽"))
                                    {
                                        bool RR = true;
                                        string ncodes = dtZ.Rows[i]["fatherCode"].ToString().Trim();
                                        tempFatherCode = string.Empty;
                                        DataRow[] rrs = dtp.Select("NameCode='" + ncodes + "'");
                                        // The ancestor chain is walked upward past fathers whose
                                        // name is empty or ▽ until a real name is found. The loop
                                        // stops when a code is not in dtp.
                                        while (RR)
                                        {
                                            RR = false;
                                            rrs = dtp.Select("NameCode='" + ncodes + "'");
                                            if (rrs.Length > 0)
                                            {
                                                tempFatherCode = rrs[0]["Name"].ToString().Trim();
                                                if (string.IsNullOrEmpty(tempFatherCode) || tempFatherCode.Equals("▽"))
                                                {
                                                    ncodes = rrs[0]["fatherCode"].ToString().Trim();
                                                    RR = true;
                                                }
                                            }
                                        }
                                        // When no named ancestor is found, strTemp keeps the blank
                                        // left by the name loop, so no father text is drawn.
                                        if (!string.IsNullOrEmpty(tempFatherCode))
                                        {
                                            strTemp = tempFatherCode;
                                            fath = tempFatherCode;
                                            if (IsObiitZP && rrs.Length > 0 && rrs[0]["PId"].ToString().Equals("1") && rrs[0]["IsObiit"].ToString().Equals("1") && !strTemp.TrimEnd().Substring(strTemp.TrimEnd().Length - 1, 1).Equals("公") && !strTemp.Equals("▽")) //父名卒
                                            {
                                                strTemp += "公";
                                                fath += "公";
                                            }
                                            fathnumber = (int)GetStrNumber(strTemp + strEraNumber);
                                            // Mid-length father-and-order text is split onto two
                                            // lines before the order label so it fits the father
                                            // column. The bounds are 5–8 characters, or 6–10 with
                                            // the suffix.
                                            if ((!IsObiitZP && fathnumber > 4 && fathnumber < 9 && !NewsCode.IsSemiangle(strTemp)) || (IsObiitZP && fathnumber > 5 && fathnumber < 11 && !NewsCode.IsSemiangle(strTemp)))
                                            {
                                                // For example, a father name and label that
                                                // GetStrNumber counts as 6 fall inside 5 to 8
                                                // without the suffix, so a line break puts the label
                                                // on its own line.
                                                strTemp += "\n";
                                            }
                                            strTemp += strEraNumber;
                                        }
                                    }
                                    else if (!IsFatherAll && strFName.Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())))
                                    {
                                        strTemp = strEraNumber;
                                    }
                                    else
                                    {
                                        if (IsEditFather)
                                        {
                                            // IsEditFather takes the row's own father column
                                            // instead of the name looked up by code.
                                            fath = strTemp = dtZ.Rows[i]["father"].ToString();
                                        }
                                        else
                                        {
                                            strTemp = tempFatherCode;
                                        }
                                        // The father's row in dtp supplies PId and IsObiit for the
                                        // 公 suffix test.
                                        DataRow[] rrss = dtp.Select("EditId < 32 and Namecode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                                        if (IsObiitZP && rrss.Length > 0 && rrss[0]["PId"].ToString().Equals("1") && rrss[0]["IsObiit"].ToString().Equals("1") && strTemp.TrimEnd().Length > 0 && !strTemp.TrimEnd().Substring(strTemp.TrimEnd().Length - 1, 1).Equals("公") && !strTemp.Equals("▽")) //父名卒
                                        {
                                            strTemp += "公";
                                            fath += "公";
                                        }
                                        fathnumber = (int)GetStrNumber(strTemp + strEraNumber);
                                        // This split rule differs from the ancestor branch: it
                                        // needs only a total above 4, or 5 with the suffix, and
                                        // father text shorter than 5, or 6 with the suffix.
                                        if ((!IsObiitZP && fathnumber > 4 && strTemp.Length < 5 && !NewsCode.IsSemiangle(strTemp)) || (IsObiitZP && fathnumber > 5 && strTemp.Length < 6 && !NewsCode.IsSemiangle(strTemp)))
                                        {
                                            strTemp += "\n";
                                        }
                                        strTemp += strEraNumber;
                                    }
                                    // Mode 72 always prints the bare father name, fath, in the
                                    // 3-character column, without the order label.
                                    if (PrintMode.Equals(72)) //折叠版每页4排
                                    {
                                        strTemp =fath;
                                        FFWidthto1 = CurrentY;
                                        while (strTemp.Trim().Length > 0)
                                        {
                                            // FFW1 is the fixed three-character father column. A
                                            // four-character full-width name is shrunk to FFW1 / 4
                                            // pixels per character, in the same way as the
                                            // person's name.
                                            float FFW1 = FatherFontWidth * FontMargin * 3 + BoxMargin;
                                            if (GetStrNumber(strTemp).Equals(4) && !NewsCode.IsSemiangle(strTemp))
                                            {
                                                float NameW2 = FFW1 / 4f;
                                                CurrentFont = new System.Drawing.Font(FatherFont.Name, NameW2, System.Drawing.GraphicsUnit.Pixel);
                                                GetVar(g, CurrentXY - BoxMargin, FFWidthto1, FFW1, strTemp, CurrentFont, ColorFather, false, 3, false);
                                                strTemp = string.Empty;
                                            }
                                            else
                                            {
                                                strTemp = GetVar(g, CurrentXY - BoxMargin, FFWidthto1, FFW1, strTemp, FatherFont, ColorFather, false, 3, false);
                                            }
                                            FFWidthto1 += FatherFontWidth;
                                        }
                                    }
                                    else if (IsPrintFather.Equals(1) && !string.IsNullOrEmpty(strTemp))
                                    {
                                        FFWidthto1 = CurrentY;
                                        while (strTemp.Trim().Length > 0)
                                        {
                                            // The father column width matches n: five father
                                            // characters with the suffix, four without.
                                            float FFW1 = IsObiitZP ? FatherFontWidth * FontMargin * 5 + BoxMargin : FatherFontWidth * FontMargin * 4 + BoxMargin;
                                            strTemp = GetVar(g, CurrentXY - BoxMargin, FFWidthto1, FFW1, strTemp, FatherFont, ColorFather, false, 2, false);
                                            FFWidthto1 += FatherFontWidth;
                                        }
                                        // The father's page code, marked with ▲, is printed when
                                        // he is on another page. It is printed only for the first
                                        // child under that father on this page.
                                        if (PrintModePageCode && IsPageBeNoPrint && !strFName.Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString()))
                                            && ListLoseFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) == -1)
                                        {
                                            DataRow[] pageManyRows = dtp.Select("NameCode='" + dtZ.Rows[i]["FatherCode"].ToString() + "'");//父亲页码
                                            if (pageManyRows.Length > 0)
                                            {
                                                // A PageCode that is empty or "0" gives no mark. "0"
                                                // is what suppressed rows receive in the index.
                                                string strpageManyRows = !string.IsNullOrEmpty(pageManyRows[0]["PageCode"].ToString()) && !pageManyRows[0]["PageCode"].ToString().Equals("0") ? "▲" + pageManyRows[0]["PageCode"].ToString() : "";
                                                if (!string.IsNullOrEmpty(strpageManyRows))
                                                {
                                                    if (!pageManyRows[0]["PageCode"].ToString().Equals(PageNumber.ToString()))//页码标记
                                                    {
                                                        // The page-code mark is clamped to sit just above
                                                        // endY so it does not run off the bottom.
                                                        FFWidthto1 = FFWidthto1 + PageCodeZpFontWidth > endY ? (float)(endY - PageCodeZpFontWidth * 0.8) : FFWidthto1;
                                                        GetVar(g, CurrentXY + BoxMargin, FFWidthto1, PageCodeZpFontWidth * 6f, strpageManyRows, PageCodeZpFont, ColorPageCodeZp, false, 1);
                                                    }
                                                    // The father column's bottom grows by one mark line
                                                    // even when the father is on this page and no mark
                                                    // is drawn.
                                                    FFWidthto1 += PageCodeZpFontWidth;//页码标记
                                                }
                                            }
                                        }
                                    }
                                    if (EraStyle.Equals(11))//纪念版，每世的纪念格式
                                    {
                                        // In EraStyle 11 every printed person gets the generation
                                        // label in the column between n and n + EraWidth, level
                                        // with the top of the row.
                                        EraNumber = dtZ.Rows[i]["EraNumber"].ToString();
                                        strTemp = string.Empty;
                                        if (string.IsNullOrEmpty(strTemp))
                                        {
                                            int cnumber = int.Parse(EraNumber) + EraNumberTextA; //序号调整
                                            if (cnumber > 0)
                                            {
                                                if (EraCodePA)
                                                {
                                                    strTemp += EraTextZJA + NewsCode.GetEraNmaeChnia(cnumber) + EraLastTextPA;
                                                }
                                                else
                                                {
                                                    strTemp += EraTextZJA + cnumber.ToString() + EraLastTextPA;
                                                }
                                            }
                                        }
                                        strTemp = string.IsNullOrEmpty(strTemp) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strTemp;
                                        float EraStrW = GetBoxWidth(strTemp, EraFontWidth * FontMargin, false);
                                        // When a Chinese-numeral era label is longer than 4
                                        // characters, its font is scaled so it fits 4 characters'
                                        // width.
                                        if (EraCodePA && strTemp.Length>4)
                                        {
                                            // For example, EraFontWidth 10, FontMargin 1 and a
                                            // 5-character label give 10 × 1 × 4 / 5 = 8 pixels.
                                            float whs = EraFontWidth * FontMargin * 4 / strTemp.Length;
                                            CurrentFont = new System.Drawing.Font(EraFont.Name, whs, System.Drawing.GraphicsUnit.Pixel);
                                            GetVar(g, n, CurrentY, EraFontWidth * 4f+BoxMargin * 2, strTemp, CurrentFont, ColorEra, false, 3);
                                        }
                                        else
                                        {
                                            // A label of four characters or fewer, or one in
                                            // digits, uses EraFont in the full EraWidth.
                                            GetVar(g, n, CurrentY, EraWidth, strTemp, EraFont, ColorEra, false, 3);
                                        }
                                    }//纪念版，每世纪念格式
                                }
                                // The father is remembered here so that the next sibling can skip
                                // repeating him.
                                strFName = GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString());
                                // BrThen moves from 1 to 2 once a person has been drawn; any other
                                // value is left unchanged.
                                BrThen = BrThen == 1 ? 2 : BrThen;
                                // GetNameMemo supplies the notes, which are the first text in the
                                // notes column.
                                strzupumemo = GetNameMemo(dtZ.Rows[i]["NameCode"].ToString());//删节注记
                                if (!string.IsNullOrEmpty(strzupumemo)) //经历是否为空
                                {
                                    while (strzupumemo.Trim().Length > 0)//经历
                                    {
                                        CurrentY += TheFontWidth * FontSizeParameters * RowMargin;
                                        // ImgHeightMax counts down as text lines pass beside the
                                        // photos. Once it drops below zero, text takes the full
                                        // width again.
                                        ImgHeightMax -= TheFontWidth * FontSizeParameters * RowMargin;
                                        if (CurrentY - TheFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters))  > endY)
                                        {
                                            // Notes that do not fit go into Arraynamememo for the
                                            // carry-over branch on the next page.
                                            Arraynamememo[1] = strzupumemo;
                                            BoxInt = 1;
                                            strzupumemo = string.Empty;
                                        }
                                        else
                                        {
                                            Arraynamememo[1] = "";
                                            // The photo strip's width is taken off only while the
                                            // line's top is still beside a photo. Once the photos
                                            // are passed, the line gets the full NameBoxW.
                                            ImgWidthto = ImgHeightMax + TheFontWidth * FontSizeParameters * RowMargin > 0 ? ImgWidthto : 0;
                                            strzupumemo = GetVar(g, u + BoxMargin, CurrentY - TheFontWidth * FontSizeParameters * RowMargin, NameBoxW - ImgWidthto, strzupumemo, TheFont, ColorThe, false);
                                        }
                                    }
                                }
                                // a1 stays true only when no spouse has zpcstrA text. Otherwise
                                // the child lists are not built here.
                                bool a1 = true;
                                // Spouses are sorted by cShows and then EntityId, and this order
                                // is the order in which their ids are queued.
                                drsw = dtW.Select("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", "cShows,EntityId");
                                List<string> ListEnID1 = new List<string>();
                                if (drsw.Length > 0)
                                {
                                    foreach (DataRow Row in drsw) //妻
                                    {
                                        // Every spouse id is collected, whether or not that spouse
                                        // has zpcstrA text.
                                        ListEnID1.Add(Row["EntityId"].ToString().Trim());
                                        if (!string.IsNullOrEmpty(Row["zpcstrA"].ToString().Trim()))
                                        {
                                            a1 = false;
                                        }
                                    }
                                }
                                if (IsPrintWife && dtW.Rows.Count > 0 && !BrWife.Equals(0))
                                {
                                    // Spouse ids are stored '|'-joined in ArrayWifeMemoB, so
                                    // GetWife can resume by id across pages.
                                    ArrayWifeMemoB[1] = ListEnID1.Count > 0 ? string.Join("|", ListEnID1.ToArray()) : string.Empty;
                                    // The other spouse buffers are cleared so that only this
                                    // person's spouse ids are pending when GetWife runs.
                                    ArrayWifeType[1] = ArrayWifeName[1] = ArrayWifeMemoA[1] = string.Empty;
                                    // Spouses are drawn only when the notes finished on this page;
                                    // otherwise the ids stay queued for the carry-over branch.
                                    if (CurrentY + WifeFontWidth < endY && string.IsNullOrEmpty(Arraynamememo[1]))
                                    {
                                        float tempcy = CurrentY;
                                        CurrentY = GetWife(g, u + BoxMargin, CurrentY, NameBoxW - ImgWidthto, endY, 1, false);
                                        // The height taken by the spouse text is taken off the
                                        // photo height still to pass. Once that reaches zero, the
                                        // photo strip no longer narrows the column.
                                        ImgHeightMax -= CurrentY - tempcy;
                                        ImgWidthto = ImgHeightMax > 0 ? ImgWidthto : 0;
                                        // Even if GetWife finished, a box with less than one text
                                        // line left below it is treated as full.
                                        if (CurrentY + TheFontWidth * FontSizeParameters + BoxMargin > endY)
                                        {
                                            BoxInt = 1;
                                        }
                                    }
                                }
                                if (IsPrintChildren && !BrChild.Equals(0))
                                {
                                    if (a1)
                                    {
                                        // GetListNameCode is called with true here and with false
                                        // below. The true list feeds ArrayChilA and the ChildText
                                        // count label; the false list feeds ArrayChilB and the
                                        // label with 女.
                                        List<string> ListNamecode = GetListNameCode(dtZ.Rows[i]["NameCode"].ToString(), true);
                                        ArrayChilA[1] = ListNamecode.Count > 0 ? string.Join("|", ListNamecode.ToArray()) : string.Empty;
                                        ArrayChilNA[1] = string.Empty;
                                        if (ListNamecode.Count > 0)
                                        {
                                            // The son count leaves out families in
                                            // ListNoNumberFamily, so that they are not numbered.
                                            // Daughters are counted without that filter.
                                            DataTable _dtp = DbEngine.GetDataTable("EditId < 32 and Namecode in(" + DbEngine.GetNumberToString(ListNamecode) + ") and familyId not in(" + string.Join(",", ListNoNumberFamily.ToArray()) + ")", "", dtp, "");
                                            // The label is ChildText, the count through
                                            // NewsCode.geteranmae, then PointChildNumber. It is
                                            // empty when every listed child is in a
                                            // ListNoNumberFamily family.
                                            ArrayChilNA[1] = _dtp.Rows.Count > 0 ? (ChildText + NewsCode.geteranmae(_dtp.Rows.Count) + PointChildNumber) : string.Empty;
                                        }
                                    }
                                    if (a1)
                                    {
                                        List<string> ListNamecodeb = GetListNameCode(dtZ.Rows[i]["NameCode"].ToString(), false);
                                        ArrayChilB[1] = ListNamecodeb.Count > 0 ? string.Join("|", ListNamecodeb.ToArray()) : string.Empty;
                                        ArrayChilNB[1] = ListNamecodeb.Count > 0 ? (ChildTextB + "女" + NewsCode.geteranmae(ListNamecodeb.Count) + PointChildNumber) : string.Empty;
                                        // The other child buffers start empty for this row, so
                                        // only the two lists and their labels are pending.
                                        ArrayChilF[1] = ArrayChilN[1] = ArrayChilP[1] = string.Empty;
                                    }
                                    if (CurrentY + ChilFontWidth < endY)
                                    {
                                        // Children are printed only when notes and spouse text are
                                        // fully out. Otherwise they wait for the next page to keep
                                        // their order.
                                        if (string.IsNullOrEmpty(ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1] + Arraynamememo[1])) //折叠情况下若有参考事项插入空白页
                                        {
                                            float tempcy = CurrentY;
                                            // GetChild gets the notes width less the photo strip,
                                            // and its height is taken off the photos in the same
                                            // way as the spouse text.
                                            CurrentY = GetChild(g, u + BoxMargin, CurrentY, NameBoxW - ImgWidthto, endY, 1, false);
                                            ImgHeightMax -= CurrentY - tempcy;
                                            ImgWidthto = ImgHeightMax > 0 ? ImgWidthto : 0;
                                            if (CurrentY + TheFontWidth * FontSizeParameters + BoxMargin > endY)
                                            {
                                                BoxInt = 1;
                                            }
                                        }
                                    }
                                }
                                // The reference memo comes from the row's zupumemo column, unlike
                                // the notes, which come from GetNameMemo.
                                strzupumemo = dtZ.Rows[i]["zupumemo"].ToString(); //参考事项
                                if (!string.IsNullOrEmpty(strzupumemo)) //参考事项是否为空
                                {
                                    while (strzupumemo.Trim().Length > 0)
                                    {
                                        CurrentY += MemoFontWidth * FontSizeParameters * RowMargin;
                                        ImgHeightMax -= MemoFontWidth * FontSizeParameters * RowMargin;
                                        // The memo is also deferred whenever any earlier buffer
                                        // still holds text, so that it always comes last.
                                        if (CurrentY - MemoFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters))  > endY || !string.IsNullOrEmpty(ArrayChilNA[1] + ArrayChilA[1] + ArrayChilNB[1] + ArrayChilB[1] + ArrayChilF[1] + ArrayChilN[1] + ArrayChilP[1] + ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1] + Arraynamememo[1])) //若是段落、妻等显示了直接另起一段
                                        {
                                            // TrimEnd drops trailing whitespace before the memo is
                                            // queued for the next page.
                                            Arrayzupumemo[1] = strzupumemo.TrimEnd();
                                            BoxInt = 1;
                                            strzupumemo = string.Empty;
                                        }
                                        else
                                        {
                                            Arrayzupumemo[1] = "";
                                            ImgWidthto = ImgHeightMax + MemoFontWidth * FontSizeParameters * RowMargin > 0 ? ImgWidthto : 0;
                                            strzupumemo = GetVar(g, u + BoxMargin, CurrentY - MemoFontWidth * FontSizeParameters * RowMargin, NameBoxW - ImgWidthto, strzupumemo, MemoFont, ColorMemo, false);
                                        }
                                    }
                                }
                                // On overflow, the row is finished with the stored buffers, so the
                                // next page resumes at i + 1. The carry-over branch at the top
                                // handles the buffers.
                                if (BoxInt > 0 || CurrentY > endY)
                                {
                                    // The column lines are run down to endY so the unfinished row
                                    // stays framed to the page bottom.
                                    if (IsLineAddZP && m < endY)
                                    {
                                        if (IsPrintFather.Equals(1) || PrintMode.Equals(72)) //父亲名是否显示
                                        {
                                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)n, (int)endY), new Point((int)n, (int)m));
                                        }
                                        if (EraStyle.Equals(11))
                                        {
                                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)(n + EraWidth), (int)endY), new Point((int)(n + EraWidth), (int)m));
                                        }
                                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)u, (int)endY), new Point((int)u, (int)m));
                                    }
                                    // After the last row, currentIndexZJ stays on it with
                                    // IsPageEnd set, so the next call prints only the remnants.
                                    if (!i.Equals(dtZ.Rows.Count - 1))
                                    {
                                        currentIndexZJ = i + 1;
                                    }
                                    else
                                    {
                                        IsPageEnd = true;
                                        currentIndexZJ = dtZ.Rows.Count - 1;
                                    }
                                    // On the first A3 half the switch happens with no i--, so the
                                    // loop moves on to row i + 1 on the other half. This row's
                                    // buffers are printed there first by the carry-over branch.
                                    if (IsA3Page && IsA3FirstBox)
                                    {
                                        if
                                            (IsRightPage)
                                        {
                                            LeftPoint = LeftMargin + PageBoxMargin;
                                            RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                        }
                                        else
                                        {
                                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                            RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                        }
                                        CurrentXY = LeftPoint + BoxMargin;
                                        // As in the other switches, the new half starts two
                                        // margins below TopPoint with m at the frame top.
                                        CurrentY = TopPoint + BoxMargin * 2;
                                        m = TopPoint;
                                        n = IsPrintFather.Equals(1) ? (IsObiitZP ? CurrentXY + FatherFontWidth * FontMargin * 5 + BoxMargin : CurrentXY + FatherFontWidth * FontMargin * 4 + BoxMargin) : CurrentXY;
                                        if (PrintMode.Equals(72)) //折叠版每页4排
                                        {
                                            n = CurrentXY + FatherFontWidth * FontMargin * 3 + BoxMargin;
                                        }
                                        u = n + EraWidth + NameFontWidth * FontMargin * 3 + BoxMargin * 2;
                                        if (EraStyle.Equals(12) && (EraFontWidth * FontMargin * 4 > NameFontWidth * FontMargin * 3))
                                        {
                                            u = n + EraFontWidth * FontMargin * 4 + BoxMargin * 2;
                                        }
                                        TheBoxW = u;
                                        IsA3FirstBox = false;
                                        strFName = string.Empty;
                                        if (IsDifferent)
                                        {
                                            PageNumber++;
                                            PageChinaNumber++;
                                        }
                                        if (IsDifferent && BoxStyle.Equals(9)) //对称折叠版使用3排
                                        {
                                            GetTitleTextEB(GetcName(dtZ.Rows[i]["ZpClassId"].ToString()));
                                            StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                            StrBranch = StrBranchB;
                                            if (i > 0)
                                            {
                                                GetTitleTextE(GetcName(dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                                StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The page is full, and the next call starts at
                                        // currentIndexZJ, beginning with the stored remnants.
                                        return true;
                                    }
                                }
                                else
                                {
                                    // The row ends below the lowest of its text, its photos, the
                                    // name column and the father column.
                                    CurrentY = ImgHeightMax > 0 ? CurrentY + ImgHeightMax + BoxMargin : CurrentY;
                                    ImgHeightMax = 0;
                                    ImgWidthto = 0;
                                    // The row bottom is then lowered to the end of the name column
                                    // and of the father column, whichever reaches furthest.
                                    CurrentY = FFWidthto > CurrentY ? FFWidthto : CurrentY;
                                    CurrentY = FFWidthto1 > CurrentY ? FFWidthto1 : CurrentY;
                                    if (IsLineAddZP && m < endY)
                                    {
                                        // If less than a name line plus a margin remains, the
                                        // lines run to endY and the page frame closes the box.
                                        if (CurrentY + NameFontWidth * FontSizeParameters + BoxMargin > endY)
                                        {
                                            if (IsPrintFather.Equals(1) || PrintMode.Equals(72)) //父亲名是否显示
                                            {
                                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)n, (int)endY), new Point((int)n, (int)m));
                                            }
                                            if (EraStyle.Equals(11))
                                            {
                                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)(n + EraWidth), (int)endY), new Point((int)(n + EraWidth), (int)m));
                                            }
                                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)u, (int)endY), new Point((int)u, (int)m));
                                        }
                                        else
                                        {
                                            if (IsPrintFather.Equals(1) || PrintMode.Equals(72)) //父亲名是否显示
                                            {
                                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)n, (int)CurrentY), new Point((int)n, (int)m));
                                            }
                                            if (EraStyle.Equals(11))
                                            {
                                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)(n + EraWidth), (int)CurrentY), new Point((int)(n + EraWidth), (int)m));
                                            }
                                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)u, (int)CurrentY), new Point((int)u, (int)m));
                                            g.DrawLine(new Pen(ColorLineFrame), new Point(LeftPoint, (int)CurrentY), new Point(RightPoint, (int)CurrentY));
                                        }
                                        // The next row's frame starts at the new rule, with a
                                        // margin below it.
                                        m = CurrentY;
                                        CurrentY += BoxMargin;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // In transfer printing, TranPrintNO counts the pages drawn, and true is returned even
            // after the final row.
            if (IsTranPrint)
            {
                TranPrintNO += 1;
                return true;
            }
            // Returning false means every row has been laid out and no further page is needed.
            return false;
        }
        #endregion

    }
}
