/*
 * Lays out one printed page of a pedigree table with GDI+, taking rows of dtZ from the shared
 * index currentIndexZJ onward. Each row fills a father column, an optional generation column, a
 * name column and a wide text column holding the person's note, wives, children and a closing
 * note, with optional photos at the right edge. Generation headers and class titles with class
 * text span the full width between rows. Text that does not fit is parked in the shared
 * Arraynamememo, ArrayWife*, ArrayChil* and Arrayzupumemo slots, and currentIndexZJ is set so the
 * next call prints that carried text first. On an A3 sheet the first overflow moves the layout to
 * the other half instead of ending the page; the method returns true when another page is needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;
using DbHelper;
using Microsoft.Win32;
using System.Drawing;
namespace BriveNex
{
    public partial class MyPrinter
    {
        /// <summary>
        /// Returns true when layout stopped because the sheet is full, with currentIndexZJ naming
        /// the row to resume at, or when IsTranPrint is set after the loop ends. Returns false when
        /// every remaining row was handled. The method reads and writes many instance fields, so
        /// each call depends on what the previous call left behind: the carried text slots,
        /// StrNumber, StrZpClassId, AddNullZpClassId, CurrentPageCode, StrClassDoc and IsPageEnd.
        /// </summary>
        public bool DrawPrintCoreMode70(System.Drawing.Graphics g)
        {
            // Derives the frame from the margins. TopPoint, BottomPoint, LeftPoint and RightPoint
            // are the frame edges, and CurrentXY and CurrentY start one BoxMargin inside the
            // top-left corner. These are fields, so the row loop and helpers such as GetWife and
            // GetChild all work with the same cursor.
            this.SymbolToNull = this.SymbolToNullB; TopPoint = TopMargin + PageBoxMargin + TopRetraction; BottomPoint = PageHeight - BottomMargin - PageBoxMargin; LeftPoint = LeftMargin + PageBoxMargin; RightPoint = PageWidth - RightMargin - PageBoxMargin; CurrentXY = LeftPoint + BoxMargin; CurrentY = TopPoint + BoxMargin; EndY = BottomPoint;
            string ChilNameStr = string.Empty; string strName = string.Empty;
            // BoxH is the full inner width between the side frames, and era headers and class text
            // are laid across all of it. Example: PageWidth 800, both margins 50 and PageBoxMargin
            // 10 give BoxH 680.
            BoxH = PageWidth - LeftMargin - RightMargin - PageBoxMargin * 2;
            float BoxFrameBegin = TopPoint;
            // BoxFrameYB2 is the lowest y that any text line may reach, and every overflow test
            // below compares against it.
            float BoxFrameYB2 = PageHeight - BottomMargin - BoxMargin;
            string codeText = string.Empty;
            float CY = 0f, Y2 = 0f;
            // BoxFrameYB holds the top of the row box that is currently open. Column separators
            // are drawn from here down to the row's bottom, and BoxFrameYB then moves to that
            // bottom so the next box starts there.
            float BoxFrameYB = BoxFrameBegin;
            // The father column is four father-font characters wide, or five when IsObiitZP may
            // add a suffix character, plus one BoxMargin. It is 0 unless IsPrintFather is 1.
            // Example: FatherFontWidth 20, FontMargin 1 and BoxMargin 5 give 85, or 105 with
            // IsObiitZP.
            float BoxFatherWidth = IsPrintFather.Equals(1) ? IsObiitZP ? FatherFontWidth * FontMargin * 5 + BoxMargin : FatherFontWidth * FontMargin * 4 + BoxMargin : 0;
            // A separate generation column exists only for EraStyle 11. It is four era characters
            // wide when EraCodePA selects written numerals and 2.5 characters otherwise, plus two
            // margins. Example: EraFontWidth 20, FontMargin 1 and BoxMargin 5 give 90 or 60.
            float BoxEraWidth = EraStyle.Equals(11) ? EraCodePA ? EraFontWidth * FontMargin * 4 + BoxMargin * 2 : (float)(EraFontWidth * FontMargin * 2.5 + BoxMargin * 2) : 0;

            float BoxNameWidth = NameFontWidth * FontMargin * 3 + BoxMargin * 2;
            // With EraStyle 12 the generation text is drawn inside the name column above the name.
            // The column therefore widens when four era characters are wider than three name
            // characters.
            if (EraStyle.Equals(12) && EraFontWidth * FontMargin * 4 > NameFontWidth * FontMargin * 3)
            {
                BoxNameWidth = EraFontWidth * FontMargin * 4 + BoxMargin * 2;
            }
            if (PrintMode.Equals(72))
            {
                // Print mode 72 ignores the font-based widths and sizes the father and name
                // columns from PrintFatherWidth and PrintNameWidth scaled by 3.9.
                BoxFatherWidth = (float)(PrintFatherWidth * 3.9); BoxNameWidth = (float)(PrintNameWidth * 3.9 + BoxMargin);
            }
            // The text column starts after the three fixed columns and takes the rest of the
            // width. BoxTheX is recomputed every time LeftPoint moves to the other half of an A3
            // sheet.
            float BoxTheX = LeftPoint + BoxMargin + BoxFatherWidth + BoxEraWidth + BoxNameWidth;
            float BoxTheWidth = BoxH - BoxFatherWidth - BoxEraWidth - BoxNameWidth;
            // These arrays start as every row of their tables and are narrowed per person further
            // down.
            string strDataMemo = string.Empty; System.Data.DataRow[] drp = dtp.Select(""); System.Data.DataRow[] drW = dtW.Select(""); System.Data.DataRow[] drImg = dtImg.Select("");

            // drImage has five slots: the person's first photo and photos of up to four wives.
            // BoxImgWidthSum and BoxImgHeightMax describe the block those photos occupy at the
            // right edge, and the text column narrows beside it.
            BoxInt = 0; float BoxImgWidthSum = 0f; float BoxImgHeightMax = 0f; Image[] drImage = new Image[5]; string codeNameText = string.Empty;

            // IsA3FirstBox stays true while the first half of an A3 sheet is being filled. Every
            // half-switch block clears it, so a second overflow on the same sheet returns true and
            // ends the page.
            this.IsA3FirstBox = true;

            if (IsA3Page)
            {
                if (IsRightPage)
                {
                    // Starting in the right half puts the left edge past the centre gutter.
                    // Example: PageWidth 1600, A3MidlWidth 100 and PageBoxMargin 10 give LeftPoint
                    // 860 here, while the left half's RightPoint below would be 740.
                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                    RightPoint = PageWidth - RightMargin - PageBoxMargin;
                }
                else
                {
                    LeftPoint = LeftMargin + PageBoxMargin;
                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                }
                CurrentXY = LeftPoint + BoxMargin; CurrentY = TopPoint + BoxMargin;
                BoxTheX = LeftPoint + BoxMargin + BoxFatherWidth + BoxEraWidth + BoxNameWidth;
                // In the left half the text column is measured up to the centre gutter minus
                // BoxMargin, not up to RightPoint. BoxTheWidth is not changed by the later
                // half-switch blocks.
                BoxTheWidth = IsRightPage ? RightPoint - BoxTheX : (float)(PageWidth * 0.5 - A3MidlWidth * 0.5 - BoxMargin - BoxTheX);
                BoxH = RightPoint - LeftPoint;
            }
            // Box style 13 puts the first row's generation text into the branch heading StrBranch
            // instead of drawing it in the table.
            if (this.BoxStyle.Equals(13))
            {
                EraNumber = this.dtZ.Rows[this.currentIndexZJ]["EraNumber"].ToString();
                string strEraText = string.Empty;
                if (string.IsNullOrEmpty(strEraText))
                {
                    // The stored generation number is shifted by EraNumberTextA, and only a
                    // positive result is written. It is written either as numerals from
                    // NewsCode.GetEraNmaeChnia or as plain digits, between EraTextZJA and
                    // EraLastTextPA. With IsPrintGenerationZP, a non-empty GetGeneration result
                    // and GenerationText follow it.
                    int Number = int.Parse(EraNumber) + EraNumberTextA;
                    if (Number > 0)
                    {
                        if (this.EraCodePA) { strEraText += EraTextZJA + NewsCode.GetEraNmaeChnia(Number) + this.EraLastTextPA; } else { strEraText += EraTextZJA + Number.ToString() + this.EraLastTextPA; }
                        if (this.IsPrintGenerationZP)
                        {
                            string strGeneration = GetGeneration(EraNumber, this.dtZ.Rows[this.currentIndexZJ]["zpClassId"].ToString(), "a");
                            strEraText = string.IsNullOrEmpty(strGeneration) ? strEraText : strEraText + strGeneration + this.GenerationText;
                        }
                    }
                }
                // Fallback when nothing was produced: numerals from GetEraNmaeChnia followed by 世,
                // as long as the stored number itself is positive. A zero or negative number
                // leaves the text empty.
                strEraText = string.IsNullOrEmpty(strEraText) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strEraText;
                GetTitleTextE(GetcName(this.dtZ.Rows[this.currentIndexZJ]["ZpClassId"].ToString()));
                // The heading is run through NewsCode.GetJSFont only when JSFont is positive, and
                // the generation text is appended after that conversion.
                StrBranch = this.JSFont > 0 ? NewsCode.GetJSFont(StrBranch, this.JSFont) : StrBranch;
                StrBranch += strEraText;
            }
            if (PrintMode.Equals(72)) //左父右名
            {
                // Mode 72 first draws a heading row. Its height is two margins plus the largest of
                // the name, father and text font widths. Each heading is centred vertically with y
                // = row bottom − font height − (row height − font height) / 2.
                float LeftWidth = NameFontWidth > FatherFontWidth && NameFontWidth > TheFontWidth ? NameFontWidth : FatherFontWidth > TheFontWidth ? FatherFontWidth : TheFontWidth;
                // The father and name headings use a pixel font sized so that three characters
                // fill the father column less one BoxMargin. Example: (85 − 5) / 3 ≈ 26.7 px.
                CurrentY = TopPoint + BoxMargin * 2 + LeftWidth; float FontSize70 = (BoxFatherWidth - BoxMargin) / 3; CurrentFont = new Font(FatherFont.Name, FontSize70, GraphicsUnit.Pixel);
                GetVar(g, LeftPoint, CurrentY - FatherFontWidth * FontMargin - (BoxMargin * 2 + LeftWidth - FatherFontWidth * FontMargin) * 0.5f, BoxFatherWidth, "父亲名", this.CurrentFont, this.ColorFather, false, 3, false);
                CurrentFont = new Font(NameFont.Name, FontSize70, GraphicsUnit.Pixel);
                GetVar(g, CurrentXY + BoxFatherWidth + BoxEraWidth, CurrentY - NameFontWidth * FontMargin - (BoxMargin * 2 + LeftWidth - NameFontWidth * FontMargin) * 0.5f, BoxNameWidth, "本人名", this.CurrentFont, this.ColorName, false, 3, false);
                GetVar(g, CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth, CurrentY - TheFontWidth * FontMargin - (BoxMargin * 2 + LeftWidth - TheFontWidth * FontMargin) * 0.5f, BoxTheWidth, "简        介", this.TheFont, this.ColorThe, false, 3, false);
                // The heading separators run from the frame top (BoxFrameYB still equals TopPoint
                // at this point) down to the heading's bottom edge, and a full-width rule follows.
                g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)(CurrentY)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)(BoxFrameYB)));
                g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)(CurrentY)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)(BoxFrameYB)));
                g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point(LeftPoint, (int)(CurrentY)), new System.Drawing.Point(RightPoint, (int)(CurrentY)));
                // The body's first row box opens under the heading.
                BoxFrameYB = CurrentY;
                CurrentY = CurrentY + BoxMargin;
            }
            // Rows are processed from currentIndexZJ. Every exit that stops partway through the
            // page stores the resume index there first.
            for (int i = currentIndexZJ; i < this.dtZ.Rows.Count; i++)
            {
                // strMemoNow joins every slot of text carried over from the previous page. An
                // empty result means the last call ended cleanly at a row boundary. It decides
                // which of the two class-change page breaks can fire for this row.
                string strMemoNow = string.Empty; strMemoNow += Arraynamememo[1];
                strMemoNow += ArrayWifeType[1]; strMemoNow += ArrayWifeName[1]; strMemoNow += ArrayWifeMemoA[1]; strMemoNow += ArrayWifeMemoB[1]; strMemoNow += ArrayWifeBirth[1]; strMemoNow += ArrayWifeObiit[1]; strMemoNow += ArrayWifeBury[1];
                strMemoNow += ArrayChilA[1]; strMemoNow += ArrayChilB[1]; strMemoNow += ArrayChilF[1]; strMemoNow += ArrayChilN[1]; strMemoNow += ArrayChilNA[1]; strMemoNow += ArrayChilNB[1]; strMemoNow += ArrayChilP[1];
                strMemoNow += Arrayzupumemo[1];

                // Class-change break when nothing is carried over. When IsOneEra is false,
                // IsNewPage is set, AddNullZpClassId is non-empty and this row's class differs
                // from it, the page ends before the row. YesAddNullPage reports this case to the
                // caller.
                if (!IsOneEra && IsNewPage && !string.IsNullOrEmpty(AddNullZpClassId) && !AddNullZpClassId.Equals(dtZ.Rows[i]["ZpClassId"].ToString()) && string.IsNullOrEmpty(strMemoNow))
                {
                    YesAddNullPage = true;
                    // AddNullZpClassId is cleared so the next call prints the row, unless
                    // IsAddNullPage is set and PageNumber is odd. In that case it stays set and
                    // the same test can end the following page too.
                    if (!IsAddNullPage || PageNumber % 2 == 0)
                    {
                        AddNullZpClassId = string.Empty;
                    }
                    // Clearing StrNumber makes the generation header repeat wherever this row is
                    // laid out next.
                    currentIndexZJ = i; StrNumber = string.Empty;
                    // This is the half-switch block that recurs after every overflow test below.
                    // Inside the first A3 half, the layout moves to the opposite half, resets the
                    // cursor and frame top, and lays out the same row again there. Otherwise it
                    // returns true to end the page.
                    if (IsA3Page && IsA3FirstBox)
                    {
                        if (this.IsRightPage)
                        {
                            LeftPoint = LeftMargin + PageBoxMargin;
                            RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                        }
                        else
                        {
                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                            RightPoint = PageWidth - RightMargin - PageBoxMargin;
                        }
                        CurrentXY = LeftPoint + BoxMargin; CurrentY = TopPoint + BoxMargin * 2;
                        BoxFrameYB = TopPoint;
                        BoxTheX = LeftPoint + BoxMargin + BoxFatherWidth + BoxEraWidth + BoxNameWidth;
                        this.IsA3FirstBox = false;
                        strDataMemo = string.Empty;
                        if (this.IsDifferent)
                        {
                            // With IsDifferent each half counts as its own page, so both page
                            // counters advance when the layout switches halves.
                            PageNumber++; PageChinaNumber++;
                        }
                        if (this.IsDifferent && this.BoxStyle.Equals(9))
                        {
                            // For box style 9 on separately numbered halves, GetTitleTextEB runs
                            // for this row's class, and StrBranch and StrBranchB both take the
                            // converted StrBranchB. When a previous row exists, GetTitleTextE then
                            // runs for that row's class and StrBranch is converted again.
                            GetTitleTextEB(GetcName(this.dtZ.Rows[i]["ZpClassId"].ToString()));
                            StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                            if (i > 0)
                            {
                                GetTitleTextE(GetcName(this.dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                            }
                        }
                        // The row is retried in the new half. It passes the class-change test
                        // there only if AddNullZpClassId was cleared above. Otherwise the test
                        // fires again with IsA3FirstBox now false, the method returns true and the
                        // second half stays empty.
                        i--; continue;
                    }
                    else { return true; }
                }
                YesAddNullPage = false;
                // From here on the row is laid out for real. BoxInt is this pass's overflow flag,
                // and a non-empty codeText marks that some carried text was printed.
                BoxInt = 0; codeText = string.Empty;
                strName = Arraynamememo[1].ToString();
                if (!string.IsNullOrEmpty(strName))
                {
                    codeText = strName;
                    while (strName.Trim().Length > 0)
                    {
                        CurrentY = CurrentY + TheFontWidth * this.FontSizeParameters * this.RowMargin;
                        // Each pass reserves one line (font width × FontSizeParameters ×
                        // RowMargin) and accepts it while the glyph bottom stays inside
                        // BoxFrameYB2. Example: TheFontWidth 20, FontSizeParameters 1 and
                        // RowMargin 1.5 give a 30-tall line. The test subtracts 10, so it fails
                        // only once the text's bottom, 20 below the line top, passes the limit.
                        if (CurrentY - TheFontWidth * this.FontSizeParameters * (this.RowMargin - 1 - (1 - this.FontSizeParameters)) > BoxFrameYB2)
                        {
                            // On overflow the unprinted remainder goes back into its slot, and
                            // emptying strName ends the loop.
                            Arraynamememo[1] = strName;
                            BoxInt = 1;
                            strName = string.Empty;
                        }
                        else
                        {
                            // GetVar's return value is fed back as the text still to print, so
                            // each pass draws one wrapped line at the top of the space just
                            // reserved.
                            Arraynamememo[1] = ""; strName = GetVar(g, BoxTheX, CurrentY - TheFontWidth * this.FontSizeParameters * this.RowMargin, BoxTheWidth, strName, this.TheFont, this.ColorThe, false);
                        }
                    }
                }
                // Carried wife text is printed only after the carried note is used up and one
                // wife-font line still fits. Otherwise the overflow flag keeps it for the next
                // page.
                if (IsPrintWife && !BrWife.Equals(0) && !string.IsNullOrEmpty(ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1]))
                {
                    if (CurrentY + WifeFontWidth < BoxFrameYB2 && string.IsNullOrEmpty(Arraynamememo[1]))
                    {
                        // GetWife draws from the current cursor and returns the new y, which
                        // becomes the shared cursor.
                        codeText = "var"; CurrentY = GetWife(g, BoxTheX, CurrentY, BoxTheWidth, BoxFrameYB2, 1, false);
                    }
                    else
                    {
                        BoxInt = 1; strName = string.Empty;
                    }
                }
                // Carried child text waits until both the note and the wife text have been fully
                // printed. This keeps the order note, wives, children from one page to the next.
                if (IsPrintChildren && !BrChild.Equals(0) && !string.IsNullOrEmpty(ArrayChilNA[1] + ArrayChilA[1] + ArrayChilNB[1] + ArrayChilB[1] + ArrayChilF[1] + ArrayChilN[1] + ArrayChilP[1]))
                {
                    if (CurrentY + ChilFontWidth < BoxFrameYB2 && string.IsNullOrEmpty(string.Concat(ArrayWifeType[1], ArrayWifeName[1], ArrayWifeMemoA[1], ArrayWifeMemoB[1], Arraynamememo[1])))
                    {
                        codeText = "var"; CurrentY = GetChild(g, BoxTheX, CurrentY, BoxTheWidth, BoxFrameYB2, 1, false);
                    }
                    else
                    {
                        BoxInt = 1; strName = string.Empty;
                    }
                }

                strName = Arrayzupumemo[1].ToString();
                // The carried closing note prints only when every other carried slot is empty.
                // Otherwise it stays in Arrayzupumemo for a later page.
                if (!string.IsNullOrEmpty(strName) && string.IsNullOrEmpty(string.Concat(ArrayChilNA[1], ArrayChilA[1], ArrayChilNB[1], ArrayChilB[1], ArrayChilF[1], ArrayChilN[1], ArrayChilP[1], ArrayWifeType[1], ArrayWifeName[1], ArrayWifeMemoA[1], ArrayWifeMemoB[1], Arraynamememo[1])))
                {
                    codeText = strName;
                    while (strName.Trim().Length > 0)
                    {
                        CurrentY = CurrentY + MemoFontWidth * FontSizeParameters * this.RowMargin;
                        if (CurrentY - MemoFontWidth * FontSizeParameters * (this.RowMargin - 1 - (1 - this.FontSizeParameters)) > BoxFrameYB2)
                        {
                            Arrayzupumemo[1] = strName; BoxInt = 1;
                            strName = string.Empty;
                        }
                        else
                        {
                            Arrayzupumemo[1] = ""; strName = GetVar(g, BoxTheX, CurrentY - MemoFontWidth * FontSizeParameters * this.RowMargin, BoxTheWidth, strName, this.MemoFont, this.ColorMemo, false);
                        }
                    }
                }
                // Carried text is still pending. The open row box is closed by extending its
                // separators to the bottom limit, and the method stops with currentIndexZJ at this
                // row, whose own entry has not been laid out yet.
                if (BoxInt > 0)
                {
                    if (this.IsLineAddZP && BoxFrameYB < BoxFrameYB2)
                    {
                        // Separator rules used throughout: the father separator is drawn only when
                        // a father column exists or in mode 72, the generation separator only for
                        // EraStyle 11, and the name separator always.
                        if (IsPrintFather.Equals(1) || PrintMode.Equals(72))
                        {
                            g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)(BoxFrameYB2)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)(BoxFrameYB)));
                        }
                        if (EraStyle.Equals(11))
                        {
                            g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth), (int)(BoxFrameYB2)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth), (int)(BoxFrameYB)));
                        }
                        g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)(BoxFrameYB2)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)(BoxFrameYB)));
                    }
                    currentIndexZJ = i;
                    if (IsA3Page && IsA3FirstBox)
                    {
                        if (this.IsRightPage)
                        {
                            LeftPoint = LeftMargin + PageBoxMargin; RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                        }
                        else
                        {
                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); RightPoint = PageWidth - RightMargin - PageBoxMargin;
                        }
                        CurrentXY = LeftPoint + BoxMargin; CurrentY = TopPoint + BoxMargin * 2; BoxFrameYB = TopPoint; BoxTheX = LeftPoint + BoxMargin + BoxFatherWidth + BoxEraWidth + BoxNameWidth;
                        this.IsA3FirstBox = false;
                        strDataMemo = string.Empty;
                        if (this.IsDifferent)
                        {
                            PageNumber++; PageChinaNumber++;
                        }
                        if (this.IsDifferent && this.BoxStyle.Equals(9))
                        {
                            GetTitleTextEB(GetcName(this.dtZ.Rows[i]["ZpClassId"].ToString()));
                            StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                            if (i > 0)
                            {
                                GetTitleTextE(GetcName(this.dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                            }
                        }
                        // i-- sends this row back through the loop in the other half, where the
                        // top of the loop prints the remaining carried text first.
                        i--; continue;
                    }
                    else { return true; }
                }
                else
                {
                    // All carried text fit. If any of it was printed, its box is closed. The close
                    // goes to the bottom limit when another name-font line would not fit below it;
                    // otherwise it ends at CurrentY with a horizontal rule that becomes the top of
                    // the next box.
                    if (this.IsLineAddZP && !string.IsNullOrEmpty(codeText))
                    {
                        if (CurrentY + NameFontWidth * FontSizeParameters + BoxMargin > BoxFrameYB2)
                        {
                            if (IsPrintFather.Equals(1) || PrintMode.Equals(72))
                            {
                                g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)(BoxFrameYB2)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)(BoxFrameYB)));
                            }
                            if (EraStyle.Equals(11))
                            {
                                g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth), (int)(BoxFrameYB2)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth), (int)(BoxFrameYB)));
                            }
                            g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)(BoxFrameYB2)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)(BoxFrameYB)));
                        }
                        else
                        {
                            if (IsPrintFather.Equals(1) || PrintMode.Equals(72))
                            {
                                g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)CurrentY), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)(BoxFrameYB)));
                            }
                            if (EraStyle.Equals(11))
                            {
                                g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth), (int)CurrentY), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth), (int)(BoxFrameYB)));
                            }
                            g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)CurrentY), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)(BoxFrameYB)));
                            g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point(LeftPoint, (int)CurrentY), new System.Drawing.Point(RightPoint, (int)CurrentY));
                        }
                        BoxFrameYB = CurrentY; CurrentY = CurrentY + BoxMargin;
                    }
                    // codeText is reset here because it is reused below as the relation label in
                    // the father column.
                    codeText = string.Empty;
                }
                #region
                // Generation header used when IsOneEra is set and none of the in-table era styles
                // 11, 12 and 13 is active. StrNumber holds the generation number of the last
                // header drawn, so a header appears only when that number changes.
                if (!EraStyle.Equals(11) && !EraStyle.Equals(12) && !EraStyle.Equals(13) && IsOneEra && !StrNumber.Equals(dtZ.Rows[i]["EraNumber"].ToString()))
                {
                    // Rows that are unnamed or carry the ▽ mark get no header and are skipped
                    // entirely.
                    if (dtZ.Rows[i]["name"].ToString().Equals("▽") || string.IsNullOrEmpty(dtZ.Rows[i]["name"].ToString()))
                    {
                        continue;
                    }
                    // When this row is the only one of its generation and class in dtp, it can be
                    // skipped together with its header. That happens when its name equals the
                    // father's name and it has no note, or, with IsNoPrintZJ, when it has no
                    // wives, children, photos or filled text fields.
                    int RowsCount = DbEngine.GetCount("EditId < 32 and EraNumber=" + dtZ.Rows[i]["EraNumber"].ToString() + " and zpclassid=" + dtZ.Rows[i]["zpClassId"].ToString(), this.dtp);
                    if (RowsCount.Equals(1))
                    {
                        if (dtZ.Rows[i]["name"].ToString().Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) && string.IsNullOrEmpty(GetNameMemo(dtZ.Rows[i]["NameCode"].ToString())))
                        {
                            continue;
                        }
                        if (this.IsNoPrintZJ)
                        {
                            int RowsCountW = DbEngine.GetCount("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", this.dtW);
                            if (RowsCountW <= 0)
                            {
                                int RowsCountP = DbEngine.GetCount("fathercode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", this.dtp);
                                if (RowsCountP <= 0)
                                {
                                    int RowsCountImg = DbEngine.GetCount("Namecode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", this.dtImg);
                                    if (RowsCountImg <= 0 && string.IsNullOrEmpty(string.Concat(dtZ.Rows[i]["aliasname"].ToString(), dtZ.Rows[i]["NameMemo"].ToString(), dtZ.Rows[i]["ZpaStrE"].ToString(), dtZ.Rows[i]["zupumemo"].ToString(), dtZ.Rows[i]["birth"].ToString(), dtZ.Rows[i]["obiit"].ToString(), dtZ.Rows[i]["bury"].ToString(), dtZ.Rows[i]["hui"].ToString(), dtZ.Rows[i]["h"].ToString(), dtZ.Rows[i]["z"].ToString())))
                                    {
                                        if (this.PrintModePageCode)
                                        {
                                            // In _PageCode, page code "0" records that the person
                                            // was not printed.
                                            ZpPrintPage I = new ZpPrintPage(); I.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString(); I.PageCode.Value = "0"; _PageCode.Add(I);
                                        }
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                    // strDataMemo is cleared so the first row under a new header prints its
                    // father's name again.
                    strDataMemo = string.Empty;
                    StrNumber = dtZ.Rows[i]["EraNumber"].ToString();
                    EraNumber = dtZ.Rows[i]["EraNumber"].ToString();
                    // The header text is read from the Era field of Zp_Era for this class and
                    // generation. Only when that field is empty is the text built from the
                    // configured parts.
                    strName = DbEngine.GetFieldValue("Era", "EditId < 32 and zpClassId=" + dtZ.Rows[i]["zpClassId"].ToString() + " and EraNumber=" + this.EraNumber, "Zp_Era", 2, true);
                    int strNumber = 0; string datastrMemo = string.Empty;
                    if (string.IsNullOrEmpty(strName))
                    {
                        if (!string.IsNullOrEmpty(this.EraTextZJC))
                        {
                            // Parts C, B and A are appended in that order. Each has its own
                            // offset, numeral flag, prefix and suffix, and parts C and B appear
                            // only when their prefix text is set. Example: EraNumber 3, offset 0
                            // and digits give EraTextZJA + "3" + EraLastTextPA for part A.
                            strNumber = int.Parse(EraNumber) + EraNumberTextC;
                            if (strNumber > 0)
                            {
                                if (EraCodePC) { strName += EraTextZJC + NewsCode.GetEraNmaeChnia(strNumber) + this.EraLastTextPC; } else { strName += EraTextZJC + strNumber.ToString() + this.EraLastTextPC; }
                                if (this.IsPrintGenerationZP)
                                {
                                    // With IsPrintGenerationZP, GetGeneration's text for the part
                                    // ("c", "b" or "a") and then GenerationText follow that part
                                    // whenever the lookup returns something.
                                    datastrMemo = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "c");
                                    strName = string.IsNullOrEmpty(datastrMemo) ? strName : strName + datastrMemo + GenerationText;
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(this.EraTextZJB))
                        {
                            strNumber = int.Parse(EraNumber) + EraNumberTextB;
                            if (strNumber > 0)
                            {
                                if (EraCodePB) { strName += EraTextZJB + NewsCode.GetEraNmaeChnia(strNumber) + this.EraLastTextPB; } else { strName += EraTextZJB + strNumber.ToString() + this.EraLastTextPB; }
                                if (this.IsPrintGenerationZP)
                                {
                                    datastrMemo = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "b");
                                    strName = string.IsNullOrEmpty(datastrMemo) ? strName : strName + datastrMemo + GenerationText;
                                }
                            }
                        }
                        strNumber = int.Parse(EraNumber) + EraNumberTextA;
                        if (strNumber > 0)
                        {
                            if (this.EraCodePA) { strName += EraTextZJA + NewsCode.GetEraNmaeChnia(strNumber) + this.EraLastTextPA; } else { strName += EraTextZJA + strNumber.ToString() + this.EraLastTextPA; }
                            if (this.IsPrintGenerationZP)
                            {
                                datastrMemo = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "a");
                                strName = string.IsNullOrEmpty(datastrMemo) ? strName : strName + datastrMemo + GenerationText;
                            }
                        }
                    }
                    strName = string.IsNullOrEmpty(strName) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strName;
                    if (!string.IsNullOrEmpty(strName))
                    {
                        // Space for the header is 1.5 era-font heights plus five margins. The
                        // header is drawn at the top of that space once the fit test passes.
                        CurrentY = CurrentY + (float)(EraFontWidth * FontSizeParameters * 1.5 + BoxMargin * 5);
                        // Y2 estimates where this row's name column would end, so the header is
                        // not left alone at the bottom of the page. It is one name line, or two
                        // when the name is longer than three characters.
                        Y2 = CurrentY + NameFontWidth;
                        if (dtZ.Rows[i]["name"].ToString().Length > 3)
                        {
                            Y2 = CurrentY + NameFontWidth * 2;
                        }
                        // Two father-font lines replace that estimate when a short name has a
                        // father name longer than three characters, or when the FamilyId is not in
                        // ListNoFamily. The page-code option adds one margin, and photos raise the
                        // estimate to their full height.
                        if ((dtZ.Rows[i]["name"].ToString().Length < 4 && GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString()).Length > 3) || ListNoFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) == -1)
                        {
                            Y2 = CurrentY + FatherFontWidth * 2;
                        }
                        if (PrintModePageCode) { Y2 = Y2 + BoxMargin; }
                        if (BoxImgHeightMax > 0) { Y2 = Y2 > CurrentY + BoxImgHeightMax ? Y2 : (CurrentY + BoxImgHeightMax); }
                        // The header plus that estimate must fit above the bottom limit less one
                        // margin. Otherwise StrNumber and EraNumber are cleared so the header is
                        // drawn again wherever the row resumes.
                        if (Y2 > BoxFrameYB2 - BoxMargin)
                        {
                            StrNumber = EraNumber = ""; currentIndexZJ = i;
                            if (IsA3Page && IsA3FirstBox)
                            {
                                if (this.IsRightPage)
                                {
                                    LeftPoint = LeftMargin + PageBoxMargin; RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                }
                                else
                                {
                                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                }
                                CurrentXY = LeftPoint + BoxMargin; CurrentY = TopPoint + BoxMargin * 2; BoxFrameYB = TopPoint; BoxTheX = LeftPoint + BoxMargin + BoxFatherWidth + BoxEraWidth + BoxNameWidth;
                                this.IsA3FirstBox = false;
                                strDataMemo = string.Empty;
                                if (this.IsDifferent)
                                {
                                    PageNumber++; PageChinaNumber++;
                                }
                                if (this.IsDifferent && this.BoxStyle.Equals(9))
                                {
                                    GetTitleTextEB(GetcName(this.dtZ.Rows[i]["ZpClassId"].ToString()));
                                    StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                    if (i > 0)
                                    {
                                        GetTitleTextE(GetcName(this.dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                        StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                    }
                                }
                                i--; continue;
                            }
                            else { return true; }
                        }
                        // A header wider than BoxH gets a pixel font of 80% of BoxH per character.
                        // Example: BoxH 600 and a 20-character header give 24 px.
                        float BoxEraWidthR = GetBoxWidth(strName, EraFontWidth * FontMargin, false);
                        if (BoxEraWidthR > BoxH)
                        {
                            float FontSizeEra = (float)(BoxH / strName.Length * 0.8);
                            CurrentFont = new Font(EraFont.Name, FontSizeEra, GraphicsUnit.Pixel);
                            GetVar(g, CurrentXY, CurrentY - (EraFontWidth * FontSizeParameters * 1.5f) - BoxMargin * 2, BoxH, strName, this.CurrentFont, this.ColorEra, false, 3);
                        }
                        else
                        {
                            GetVar(g, CurrentXY, CurrentY - (EraFontWidth * FontSizeParameters * 1.5f) - BoxMargin * 2, BoxH, strName, this.EraFont, this.ColorEra, false, 3);
                        }
                    }
                    // A full-width rule under the header opens the next row box.
                    if (this.IsLineAddZP && BoxFrameYB < BoxFrameYB2)
                    {
                        g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point(LeftPoint, (int)CurrentY), new System.Drawing.Point(RightPoint, (int)CurrentY));
                        BoxFrameYB = CurrentY; CurrentY = CurrentY + BoxMargin;
                    }
                }
                #endregion
                // On the first row handled for a new page number, AddNullZpClassId takes this
                // row's class. It takes the previous row's class instead when carried text exists
                // and the generation changed at this row. CurrentPageCode then records the page,
                // so this runs once per page.
                if (!CurrentPageCode.Equals(PageNumber))
                {
                    int classI = i > 0 && !string.IsNullOrEmpty(strMemoNow) && !dtZ.Rows[i]["EraNumber"].ToString().Equals(dtZ.Rows[i - 1]["EraNumber"].ToString()) ? i - 1 : i;
                    AddNullZpClassId = dtZ.Rows[classI]["ZpClassId"].ToString();
                }
                CurrentPageCode = PageNumber;
                // A class section starts when this row's class differs from StrZpClassId or when
                // class text is still carried in StrClassDoc. The class and the current page
                // number are recorded in _ClassPageCode.
                if (!string.IsNullOrEmpty(this.StrClassDoc) || !dtZ.Rows[i]["ZpClassId"].ToString().Equals(this.StrZpClassId))
                {
                    ZpPrintPage I = new ZpPrintPage(); I.ClassId.Value = dtZ.Rows[i]["ZpClassId"].ToString(); I.ClassPageCode.Value = PageNumber.ToString(); _ClassPageCode.Add(I);
                    //字辈表 start-------------
                    if (this.IsPrintClassDoc)
                    {
                        // yesFiveText becomes true once any title or class text is drawn, and it
                        // decides whether a closing rule is needed.
                        bool yesFiveText = false;
                        // Carried class text resumes directly, since its title was already printed
                        // before the break.
                        if (!string.IsNullOrEmpty(this.StrClassDoc)) { strName = StrClassDoc; }
                        else
                        {
                            // The title comes from dtCAll. PrintTitleE 1 puts TitleTextE before it
                            // and 3 puts it after; other values leave the title alone.
                            strName = DbEngine.GetFieldName("Title", "ClassId=" + dtZ.Rows[i]["zpClassId"].ToString(), dtCAll);
                            if (this.PrintTitleE.Equals(1))
                            {
                                strName = TitleTextE + strName;
                            }
                            else if (this.PrintTitleE.Equals(3))
                            {
                                strName = strName + TitleTextE;
                            }
                            if (!string.IsNullOrEmpty(strName))
                            {
                                // The title is preceded by one margin and the spacing between
                                // rows. It must have one full line of room left, or the page ends
                                // at this row.
                                yesFiveText = true; CurrentY = CurrentY + BoxMargin + ClassDocTitleFontWidth * this.FontSizeParameters * (this.RowMargin - 1);
                                if (CurrentY + ClassDocTitleFontWidth * this.FontSizeParameters * this.RowMargin > BoxFrameYB2)
                                {
                                    // No class text is carried in this case, so the whole section,
                                    // title included, is drawn again when the row resumes.
                                    currentIndexZJ = i; if (IsA3Page && IsA3FirstBox)
                                    {
                                        if (this.IsRightPage)
                                        {
                                            LeftPoint = LeftMargin + PageBoxMargin; RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                        }
                                        else
                                        {
                                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                        }
                                        CurrentXY = LeftPoint + BoxMargin; CurrentY = TopPoint + BoxMargin * 2; BoxFrameYB = TopPoint; BoxTheX = LeftPoint + BoxMargin + BoxFatherWidth + BoxEraWidth + BoxNameWidth;
                                        this.IsA3FirstBox = false;
                                        strDataMemo = string.Empty;
                                        if (this.IsDifferent)
                                        {
                                            PageNumber++; PageChinaNumber++;
                                        }
                                        if (this.IsDifferent && this.BoxStyle.Equals(9))
                                        {
                                            GetTitleTextEB(GetcName(this.dtZ.Rows[i]["ZpClassId"].ToString()));
                                            StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                            if (i > 0)
                                            {
                                                GetTitleTextE(GetcName(this.dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                                StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                            }
                                        }
                                        i--; continue;
                                    }
                                    else { return true; }
                                }
                                // The title wraps across the full width less a margin on each
                                // side. There is no per-line overflow test here, because only the
                                // first line was checked.
                                while (strName.Trim().Length > 0)
                                {
                                    CurrentY += ClassDocTitleFontWidth * this.FontSizeParameters * this.RowMargin;
                                    strName = GetVar(g, CurrentXY + BoxMargin, CurrentY - ClassDocTitleFontWidth * this.FontSizeParameters * this.RowMargin, BoxH - BoxMargin * 2, strName, this.ClassDocTitleFont, this.ColorClassDocTitle, false, 3, false);
                                }
                            }
                            // The class text body is read from the cOtherUrl column of the same
                            // class record.
                            strName = DbEngine.GetFieldName("cOtherUrl", "ClassId=" + dtZ.Rows[i]["zpClassId"].ToString(), dtCAll);
                        }
                        if (!string.IsNullOrEmpty(strName))
                        {
                            yesFiveText = true; CurrentY = CurrentY + BoxMargin;
                            while (strName.Trim().Length > 0)
                            {
                                CurrentY = CurrentY + ClassDocFontWidth * FontSizeParameters * RowMargin;
                                // The class text has no glyph-bottom allowance: a line is refused
                                // as soon as its reserved space passes the limit, and the
                                // remainder is stored in StrClassDoc for the next call.
                                if (CurrentY > BoxFrameYB2)
                                {
                                    StrClassDoc = strName; currentIndexZJ = i; if (IsA3Page && IsA3FirstBox)
                                    {
                                        if (this.IsRightPage)
                                        {
                                            LeftPoint = LeftMargin + PageBoxMargin; RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                        }
                                        else
                                        {
                                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                        }
                                        CurrentXY = LeftPoint + BoxMargin; CurrentY = TopPoint + BoxMargin * 2; BoxFrameYB = TopPoint; BoxTheX = LeftPoint + BoxMargin + BoxFatherWidth + BoxEraWidth + BoxNameWidth;
                                        this.IsA3FirstBox = false;
                                        strDataMemo = string.Empty;
                                        if (this.IsDifferent)
                                        {
                                            PageNumber++; PageChinaNumber++;
                                        }
                                        if (this.IsDifferent && this.BoxStyle.Equals(9))
                                        {
                                            GetTitleTextEB(GetcName(this.dtZ.Rows[i]["ZpClassId"].ToString()));
                                            StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                            if (i > 0)
                                            {
                                                GetTitleTextE(GetcName(this.dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                                StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                            }
                                        }
                                        // In the new half the remaining text continues in this
                                        // same while loop. The first line is drawn at the new top
                                        // and the cursor moves down one line. Here continue
                                        // restarts the while loop, not the row loop, so
                                        // StrClassDoc is cleared to stop the text being printed
                                        // twice.
                                        StrClassDoc = "";
                                        strName = GetVar(g, CurrentXY + BoxMargin, CurrentY, BoxH - BoxMargin * 2, strName, this.ClassDocFont, this.ColorClassDoc, false, 0, false); CurrentY = CurrentY + ClassDocFontWidth * FontSizeParameters * RowMargin;
                                        continue;
                                    }
                                    else { return true; }
                                }
                                else
                                {
                                    StrClassDoc = ""; strName = GetVar(g, CurrentXY + BoxMargin, CurrentY - ClassDocFontWidth * this.FontSizeParameters * this.RowMargin, BoxH - BoxMargin * 2, strName, this.ClassDocFont, this.ColorClassDoc, false, 0, false);
                                }
                            }
                        }
                        // A rule under the class section opens the next row box.
                        if (yesFiveText && this.IsLineAddZP)
                        {
                            g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point(LeftPoint, (int)CurrentY), new System.Drawing.Point(RightPoint, (int)CurrentY));
                            BoxFrameYB = CurrentY; CurrentY = CurrentY + BoxMargin;
                        }
                    }
                    //字辈表 end--------------
                }

                // Class-change break when carried text exists. The carried text has already been
                // printed above on this page, so the break falls after it and before the new
                // class's rows. The test compares with StrZpClassId, the class of the last row
                // laid out.
                if (!IsOneEra && IsNewPage && !string.IsNullOrEmpty(AddNullZpClassId) && !StrZpClassId.Equals(dtZ.Rows[i]["ZpClassId"].ToString()) && !string.IsNullOrEmpty(strMemoNow))
                {
                    if (!IsAddNullPage || PageNumber % 2 == 0)
                    {
                        AddNullZpClassId = string.Empty;
                    }
                    currentIndexZJ = i;
                    if (IsA3Page && IsA3FirstBox)
                    {
                        if (this.IsRightPage)
                        {
                            LeftPoint = LeftMargin + PageBoxMargin; RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                        }
                        else
                        {
                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); RightPoint = PageWidth - RightMargin - PageBoxMargin;
                        }
                        CurrentXY = LeftPoint + BoxMargin; CurrentY = TopPoint + BoxMargin * 2; BoxFrameYB = TopPoint; BoxTheX = LeftPoint + BoxMargin + BoxFatherWidth + BoxEraWidth + BoxNameWidth;
                        this.IsA3FirstBox = false;
                        strDataMemo = string.Empty;
                        if (this.IsDifferent)
                        {
                            PageNumber++; PageChinaNumber++;
                        }
                        if (this.IsDifferent && this.BoxStyle.Equals(9))
                        {
                            GetTitleTextEB(GetcName(this.dtZ.Rows[i]["ZpClassId"].ToString()));
                            StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                            if (i > 0)
                            {
                                GetTitleTextE(GetcName(this.dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                            }
                        }
                        i--; continue;
                    }
                    else { return true; }
                }

                //写入--------------------
                AddNullZpClassId = StrZpClassId = dtZ.Rows[i]["zpClassId"].ToString();
                // Both class trackers have just been set to this row's class, so unnamed or ▽ rows
                // still count as the current class before they are skipped.
                if (string.IsNullOrEmpty(dtZ.Rows[i]["name"].ToString()) || dtZ.Rows[i]["name"].ToString().Equals("▽"))
                {
                    if (this.PrintModePageCode)
                    {
                        ZpPrintPage I = new ZpPrintPage(); I.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString(); I.PageCode.Value = "0"; _PageCode.Add(I);
                    }
                    continue;
                }
                // IsPageEnd is set when the last row overflows. It stops that row from being laid
                // out a second time after a follow-up call has printed its carried text.
                if (this.IsPageEnd) { break; }
                // Photo state is reset for every row, so the text column narrows only beside this
                // row's own photos.
                BoxImgWidthSum = 0; BoxImgHeightMax = 0; drImage[0] = drImage[1] = drImage[2] = drImage[3] = drImage[4] = null;
                if (IsPrintImg && this.dtImg.Rows.Count > 0)
                {
                    int ZjRowCount = 0;
                    // Only the first photo row found for the person is used.
                    drImg = this.dtImg.Select("NameCode='" + dtZ.Rows[i]["NameCode"].ToString() + "'");
                    if (drImg.Length > 0)
                    {
                        BoxImgWidthSum = BoxImgWidthSum + ImgWidth + BoxMargin;
                        byte[] Bytes = (byte[])drImg[0]["BytesOriginal"];
                        drImage[ZjRowCount] = global::System.Drawing.Image.FromStream(new System.IO.MemoryStream(Bytes));
                        // The photo height is scaled to ImgWidth with the aspect ratio kept.
                        // Example: ImgWidth 100 and a photo 400 wide by 300 high give 75.
                        BoxImgHeightMax = ImgWidth * drImage[ZjRowCount].Height / drImage[ZjRowCount].Width;
                        ZjRowCount++;
                    }

                    if (this.dtW.Rows.Count > 0)
                    {
                        drW = this.dtW.Select("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", "");
                        if (drW.Length > 0)
                        {
                            foreach (System.Data.DataRow dr in drW)
                            {
                                drImg = this.dtImg.Select("NameCode='" + dr["NameCode"].ToString() + "'");
                                if (drImg.Length > 0)
                                {
                                    // Stops at five photos in all, matching the five drImage
                                    // slots.
                                    if (ZjRowCount > 4) { break; }
                                    BoxImgWidthSum = BoxImgWidthSum + ImgWidth + BoxMargin;
                                    byte[] Bytes = (byte[])drImg[0]["BytesOriginal"];
                                    drImage[ZjRowCount] = global::System.Drawing.Image.FromStream(new System.IO.MemoryStream(Bytes));
                                    float heightZj = ImgWidth * drImage[ZjRowCount].Height / drImage[ZjRowCount].Width;
                                    BoxImgHeightMax = heightZj > BoxImgHeightMax ? heightZj : BoxImgHeightMax;
                                    ZjRowCount++;
                                }
                            }
                        }
                    }
                    // The block width includes the outer margins. Example: two photos with
                    // ImgWidth 100 and BoxMargin 5 give 105 + 105 + 10 = 220; no photos leaves 0.
                    BoxImgWidthSum = BoxImgWidthSum > 0 ? BoxImgWidthSum + BoxMargin * 2 : 0;
                }
                // Per-class generation header used when IsOneEra is false. StrNumber joins the
                // generation number and the class id, so a new class with the same generation
                // number still gets its own header. The skip rules and header text match the
                // IsOneEra block above.
                if (!this.EraStyle.Equals(11) && !this.EraStyle.Equals(12) && !this.EraStyle.Equals(13) && !IsOneEra && !StrNumber.Equals(dtZ.Rows[i]["EraNumber"].ToString() + dtZ.Rows[i]["zpClassId"].ToString()))
                {
                    int RowsCount = DbEngine.GetCount("EditId < 32 and EraNumber=" + dtZ.Rows[i]["EraNumber"].ToString() + " and zpclassid=" + dtZ.Rows[i]["zpClassId"].ToString(), this.dtp);
                    if (RowsCount.Equals(1))
                    {
                        if (dtZ.Rows[i]["name"].ToString().Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) && string.IsNullOrEmpty(GetNameMemo(dtZ.Rows[i]["NameCode"].ToString())))
                        {
                            continue;
                        }
                        if (this.IsNoPrintZJ)
                        {
                            int RowsCountW = DbEngine.GetCount("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", this.dtW);
                            if (RowsCountW <= 0)
                            {
                                int RowsCountP = DbEngine.GetCount("fathercode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", this.dtp);
                                if (RowsCountP <= 0)
                                {
                                    int RowsCountImg = DbEngine.GetCount("Namecode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", this.dtImg);
                                    if (RowsCountImg <= 0 && string.IsNullOrEmpty(string.Concat(dtZ.Rows[i]["aliasname"].ToString(), dtZ.Rows[i]["NameMemo"].ToString(), dtZ.Rows[i]["ZpaStrE"].ToString(), dtZ.Rows[i]["zupumemo"].ToString(), dtZ.Rows[i]["birth"].ToString(), dtZ.Rows[i]["obiit"].ToString(), dtZ.Rows[i]["bury"].ToString(), dtZ.Rows[i]["hui"].ToString(), dtZ.Rows[i]["h"].ToString(), dtZ.Rows[i]["z"].ToString())))
                                    {
                                        if (this.PrintModePageCode)
                                        {
                                            ZpPrintPage I = new ZpPrintPage(); I.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString(); I.PageCode.Value = "0"; _PageCode.Add(I);
                                        }
                                        continue;
                                    }
                                }
                            }
                        }
                    }

                    strDataMemo = string.Empty;
                    // StrNumber gets the combined key here. The IsOneEra block stores the plain
                    // number instead, so the two never match each other.
                    StrNumber = dtZ.Rows[i]["EraNumber"].ToString() + dtZ.Rows[i]["zpClassId"].ToString();
                    EraNumber = dtZ.Rows[i]["EraNumber"].ToString();
                    strName = DbEngine.GetFieldValue("Era", "EditId < 32 and zpClassId=" + dtZ.Rows[i]["zpClassId"].ToString() + " and EraNumber=" + this.EraNumber, "Zp_Era", 2, true);
                    int strNumber = 0; string datastrMemo = string.Empty;
                    if (string.IsNullOrEmpty(strName))
                    {
                        if (!string.IsNullOrEmpty(this.EraTextZJC))
                        {
                            strNumber = int.Parse(EraNumber) + EraNumberTextC;
                            if (strNumber > 0)
                            {
                                if (EraCodePC) { strName += EraTextZJC + NewsCode.GetEraNmaeChnia(strNumber) + this.EraLastTextPC; } else { strName += EraTextZJC + strNumber.ToString() + this.EraLastTextPC; }
                                if (this.IsPrintGenerationZP)
                                {
                                    datastrMemo = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "c");
                                    strName = string.IsNullOrEmpty(datastrMemo) ? strName : strName + datastrMemo + GenerationText;
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(this.EraTextZJB))
                        {
                            strNumber = int.Parse(EraNumber) + EraNumberTextB;
                            if (strNumber > 0)
                            {
                                if (EraCodePB) { strName += EraTextZJB + NewsCode.GetEraNmaeChnia(strNumber) + this.EraLastTextPB; } else { strName += EraTextZJB + strNumber.ToString() + this.EraLastTextPB; }
                                if (this.IsPrintGenerationZP)
                                {
                                    datastrMemo = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "b");
                                    strName = string.IsNullOrEmpty(datastrMemo) ? strName : strName + datastrMemo + GenerationText;
                                }
                            }
                        }

                        strNumber = int.Parse(this.EraNumber) + this.EraNumberTextA;
                        if (strNumber > 0)
                        {
                            if (this.EraCodePA) { strName += EraTextZJA + NewsCode.GetEraNmaeChnia(strNumber) + this.EraLastTextPA; } else { strName += EraTextZJA + strNumber.ToString() + this.EraLastTextPA; }
                            if (this.IsPrintGenerationZP)
                            {
                                datastrMemo = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "a");
                                strName = string.IsNullOrEmpty(datastrMemo) ? strName : strName + datastrMemo + GenerationText;
                            }
                        }
                    }

                    strName = string.IsNullOrEmpty(strName) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strName;

                    if (!string.IsNullOrEmpty(strName))
                    {
                        // Space for the header is reserved as above. Y2 again estimates the first
                        // row's name column so the header and the row move to the next page
                        // together.
                        CurrentY = CurrentY + (float)(EraFontWidth * FontSizeParameters * 1.5 + BoxMargin * 5);
                        Y2 = CurrentY + NameFontWidth;
                        if (dtZ.Rows[i]["name"].ToString().Length > 3)
                        {
                            Y2 = CurrentY + NameFontWidth * 2;
                        }
                        if ((dtZ.Rows[i]["name"].ToString().Length < 4 && GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString()).Length > 3) || ListNoFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) == -1)
                        {
                            Y2 = CurrentY + FatherFontWidth * 2;
                        }
                        if (PrintModePageCode) { Y2 = Y2 + BoxMargin; }
                        if (BoxImgHeightMax > 0) { Y2 = Y2 > CurrentY + BoxImgHeightMax ? Y2 : (CurrentY + BoxImgHeightMax); }
                        if (this.EraStyle.Equals(12))
                        {
                            Y2 = Y2 + EraFontWidth;
                        } if (Y2 > BoxFrameYB2 - BoxMargin)
                        {
                            // Clearing StrNumber and EraNumber makes the header repeat where the
                            // row resumes.
                            StrNumber = EraNumber = ""; currentIndexZJ = i; if (IsA3Page && IsA3FirstBox)
                            {
                                if (this.IsRightPage)
                                {
                                    LeftPoint = LeftMargin + PageBoxMargin; RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                }
                                else
                                {
                                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                }
                                CurrentXY = LeftPoint + BoxMargin; CurrentY = TopPoint + BoxMargin * 2; BoxFrameYB = TopPoint; BoxTheX = LeftPoint + BoxMargin + BoxFatherWidth + BoxEraWidth + BoxNameWidth;
                                this.IsA3FirstBox = false;
                                strDataMemo = string.Empty;
                                if (this.IsDifferent)
                                {
                                    PageNumber++; PageChinaNumber++;
                                }
                                if (this.IsDifferent && this.BoxStyle.Equals(9))
                                {
                                    GetTitleTextEB(GetcName(this.dtZ.Rows[i]["ZpClassId"].ToString()));
                                    StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                    if (i > 0)
                                    {
                                        GetTitleTextE(GetcName(this.dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                        StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                    }
                                }
                                i--; continue;
                            }
                            else { return true; }
                        }
                        // A header wider than BoxH is shrunk the same way as in the IsOneEra
                        // block.
                        float BoxEraWidthR = GetBoxWidth(strName, EraFontWidth * FontMargin, false);
                        if (BoxEraWidthR > BoxH)
                        {
                            float FontSizeEra = (float)(BoxH / strName.Length * 0.8);
                            CurrentFont = new Font(EraFont.Name, FontSizeEra, GraphicsUnit.Pixel);
                            GetVar(g, CurrentXY, CurrentY - (EraFontWidth * FontSizeParameters * 1.5f) - BoxMargin * 2, BoxH, strName, this.CurrentFont, this.ColorEra, false, 3);
                        }
                        else
                        {
                            GetVar(g, CurrentXY, CurrentY - (EraFontWidth * FontSizeParameters * 1.5f) - BoxMargin * 2, BoxH, strName, this.EraFont, this.ColorEra, false, 3);
                        }
                    }
                    // A rule under the header opens the row box for the first person of this
                    // generation.
                    if (this.IsLineAddZP && BoxFrameYB < BoxFrameYB2)
                    {
                        g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point(LeftPoint, (int)CurrentY), new System.Drawing.Point(RightPoint, (int)CurrentY));
                        BoxFrameYB = CurrentY; CurrentY = CurrentY + BoxMargin;
                    }
                }
                #region
                // strName now holds the person's own name for the name column.
                strName = dtZ.Rows[i]["name"].ToString();
                //begin*****************************************************************************************
                if (!dtZ.Rows[i]["name"].ToString().Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) || (dtZ.Rows[i]["name"].ToString().Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) && !string.IsNullOrEmpty(GetNameMemo(dtZ.Rows[i]["NameCode"].ToString()))))
                {
                    // With IsNoDaughterPrintZP, rows with FamilyId 400 or higher are left out when
                    // no row in dtp names them as father.
                    if (IsNoDaughterPrintZP && Int32.Parse(dtZ.Rows[i]["FamilyId"].ToString()) >= 400)
                    {
                        int Number = DbEngine.GetCount("fathercode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", this.dtp);
                        if (Number <= 0)
                        {
                            if (this.PrintModePageCode)
                            {
                                ZpPrintPage I = new ZpPrintPage(); I.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString(); I.PageCode.Value = "0"; _PageCode.Add(I);
                            } continue;
                        }
                    }
                    // With IsNoPrintZJ, a person with no wives, children, photos or filled text
                    // fields is left out and recorded with page code 0.
                    if (this.IsNoPrintZJ)
                    {
                        int RowsCountW = DbEngine.GetCount("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", this.dtW);
                        if (RowsCountW <= 0)
                        {
                            int RowsCountP = DbEngine.GetCount("fathercode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", this.dtp);
                            if (RowsCountP <= 0)
                            {
                                int RowsCountImg = DbEngine.GetCount("Namecode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", this.dtImg);
                                if (RowsCountImg <= 0 && string.IsNullOrEmpty(string.Concat(dtZ.Rows[i]["aliasname"].ToString(), dtZ.Rows[i]["NameMemo"].ToString(), dtZ.Rows[i]["ZpaStrE"].ToString(), dtZ.Rows[i]["zupumemo"].ToString(), dtZ.Rows[i]["birth"].ToString(), dtZ.Rows[i]["obiit"].ToString(), dtZ.Rows[i]["bury"].ToString(), dtZ.Rows[i]["hui"].ToString(), dtZ.Rows[i]["h"].ToString(), dtZ.Rows[i]["z"].ToString())))
                                {
                                    if (this.PrintModePageCode)
                                    {
                                        ZpPrintPage I = new ZpPrintPage(); I.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString(); I.PageCode.Value = "0"; _PageCode.Add(I);
                                    }
                                    continue;
                                }
                            }
                        }
                    }
                    // A row without a name code skips the name, father and generation columns but
                    // still gets its note, wives, children and closing note.
                    if (!string.IsNullOrEmpty(dtZ.Rows[i]["nameCode"].ToString()))
                    {
                        // For a person with PId "1" and IsObiit "1", IsObiitZP appends 公 unless
                        // the name already ends with it.
                        if (IsObiitZP && dtZ.Rows[i]["PId"].ToString().Equals("1") && dtZ.Rows[i]["IsObiit"].ToString().Equals("1") && !string.IsNullOrEmpty(strName) && !strName.TrimEnd().Substring(strName.TrimEnd().Length - 1, 1).Equals("公") && !strName.Equals("▽"))
                        {
                            strName += "公";
                        }
                        // Fit estimate for the row itself. It uses the suffixed name length, adds
                        // an era line for EraStyle 12, and is compared with the bottom limit
                        // without the margin used for headers.
                        Y2 = CurrentY + NameFontWidth;
                        if (strName.Length > 3)
                        {
                            Y2 = CurrentY + NameFontWidth * 2;
                        }
                        if (EraStyle.Equals(12))
                        {
                            Y2 = Y2 + EraFontWidth;
                        }
                        if ((dtZ.Rows[i]["name"].ToString().Length < 4 && GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString()).Length > 3) || ListNoFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) == -1)
                        {
                            Y2 = CurrentY + FatherFontWidth * 2;
                        }
                        if (PrintModePageCode) { Y2 = Y2 + BoxMargin; }
                        if (BoxImgHeightMax > 0) { Y2 = Y2 > CurrentY + BoxImgHeightMax ? Y2 : (CurrentY + BoxImgHeightMax); }
                        // If the name column will not fit, the row moves whole to the other half
                        // or to the next page. Nothing of it has been drawn yet.
                        if (Y2 > BoxFrameYB2)
                        {
                            currentIndexZJ = i; if (IsA3Page && IsA3FirstBox)
                            {
                                if (this.IsRightPage)
                                {
                                    LeftPoint = LeftMargin + PageBoxMargin; RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                }
                                else
                                {
                                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                }
                                CurrentXY = LeftPoint + BoxMargin; CurrentY = TopPoint + BoxMargin * 2; BoxFrameYB = TopPoint;
                                BoxTheX = LeftPoint + BoxMargin + BoxFatherWidth + BoxEraWidth + BoxNameWidth;
                                this.IsA3FirstBox = false;
                                strDataMemo = string.Empty;
                                if (this.IsDifferent)
                                {
                                    PageNumber++; PageChinaNumber++;
                                }
                                if (this.IsDifferent && this.BoxStyle.Equals(9))
                                {
                                    GetTitleTextEB(GetcName(this.dtZ.Rows[i]["ZpClassId"].ToString()));
                                    StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                    if (i > 0)
                                    {
                                        GetTitleTextE(GetcName(this.dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                        StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                    }
                                }
                                i--; continue;
                            }
                            else { return true; }
                        }
                        if (IsPrintImg && dtImg.Rows.Count > 0)
                        {
                            // Photos are drawn left to right, ending near RightPoint. Example: a
                            // block of 220 with ImgWidth 100 and BoxMargin 5 puts the first photo
                            // at RightPoint − 1 − 210 and the second at RightPoint − 1 − 105.
                            float BoxImgX = BoxImgWidthSum - BoxMargin * 2;
                            for (int s = 0; s < 5; s++)
                            {
                                if (drImage[s] != null)
                                {
                                    g.DrawImage(drImage[s], (int)(RightPoint - BoxMargin * 0.2 - BoxImgX), (int)CurrentY, this.ImgWidth, this.ImgWidth * drImage[s].Height / drImage[s].Width);
                                    BoxImgX = BoxImgX - ImgWidth - BoxMargin;
                                }
                            }
                        }

                        if (this.PrintModePageCode)
                        {
                            // The person's page is recorded once the row is known to fit.
                            ZpPrintPage I = new ZpPrintPage(); I.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString(); I.PageCode.Value = PageNumber.ToString(); this._PageCode.Add(I);
                        }
                        // Y2 becomes the name column's cursor and ends at that column's bottom.
                        Y2 = CurrentY;
                        #region
                        if (EraStyle.Equals(12))
                        {
                            // EraStyle 12 writes part A of the generation text above the name. It
                            // uses the same digits-or-numerals rule and the 世 fallback as the
                            // headers.
                            EraNumber = dtZ.Rows[i]["EraNumber"].ToString(); string strEraText = string.Empty;
                            if (string.IsNullOrEmpty(strEraText))
                            {
                                int Number = int.Parse(EraNumber) + EraNumberTextA;
                                if (Number > 0)
                                {
                                    if (this.EraCodePA) { strEraText += EraTextZJA + NewsCode.GetEraNmaeChnia(Number) + this.EraLastTextPA; } else { strEraText += EraTextZJA + Number.ToString() + this.EraLastTextPA; }
                                }
                            }
                            strEraText = string.IsNullOrEmpty(strEraText) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strEraText;

                            float BoxEraWidthR = GetBoxWidth(strEraText, EraFontWidth * FontMargin, false);
                            if (BoxEraWidthR > BoxNameWidth - BoxMargin)
                            {
                                // Too-wide generation text is shrunk to fit the name column less
                                // one margin. Example: (120 − 5) / 5 = 23 px for five characters.
                                float FontSizeEra = (BoxNameWidth - BoxMargin) / strEraText.Length; CurrentFont = new Font(EraFont.Name, FontSizeEra, GraphicsUnit.Pixel);
                                GetVar(g, CurrentXY + BoxFatherWidth, Y2, BoxNameWidth, strEraText, this.CurrentFont, this.ColorEra, false, 3); Y2 = Y2 + EraFontWidth;
                            }
                            else
                            {
                                GetVar(g, CurrentXY + BoxFatherWidth, Y2, BoxNameWidth, strEraText, this.EraFont, this.ColorEra, false, 3); Y2 = Y2 + EraFontWidth;
                            }
                        }
                        if (PrintMode.Equals(72))
                        {
                            while (strName.Trim().Length > 0)
                            {
                                // In mode 72, a full-width name for which GetStrNumber reports 3
                                // is drawn on one line with a font of one third of the column.
                                // Other names wrap in NameFont, one NameFontWidth step per line.
                                if (GetStrNumber(strName).Equals(3) && !NewsCode.IsSemiangle(strName))
                                {
                                    float FontSize70 = (BoxNameWidth - BoxMargin) / 3; CurrentFont = new Font(NameFont.Name, FontSize70, GraphicsUnit.Pixel);
                                    GetVar(g, CurrentXY + BoxFatherWidth + BoxEraWidth, Y2, BoxNameWidth, strName, this.CurrentFont, this.ColorName, false, 3, false); strName = string.Empty;
                                }
                                else { strName = GetVar(g, CurrentXY + BoxFatherWidth + BoxEraWidth, Y2, BoxNameWidth, strName, this.NameFont, this.ColorName, false, 3, false); } Y2 = Y2 + NameFontWidth;
                            }
                        }
                        else
                        {
                            while (strName.Trim().Length > 0)
                            {
                                // Outside mode 72 the same rule applies to four-unit names.
                                // Example: BoxNameWidth 130 and BoxMargin 10 give a 30 px font.
                                if (GetStrNumber(strName).Equals(4) && !NewsCode.IsSemiangle(strName))
                                {
                                    float FontSize70 = (BoxNameWidth - BoxMargin) / 4; CurrentFont = new Font(NameFont.Name, FontSize70, GraphicsUnit.Pixel);
                                    GetVar(g, CurrentXY + BoxFatherWidth + BoxEraWidth, Y2, BoxNameWidth, strName, this.CurrentFont, this.ColorName, false, 3, false); strName = string.Empty;
                                }
                                else { strName = GetVar(g, CurrentXY + BoxFatherWidth + BoxEraWidth, Y2, BoxNameWidth, strName, this.NameFont, this.ColorName, false, 3, false); } Y2 = Y2 + NameFontWidth;
                            }
                        }
                        #endregion
                        //*父name
                        codeText = GetTypeFont(dtZ.Rows[i]["familytype"].ToString());
                        // codeText holds the relation label from GetTypeFont. FamilyId 100, or 101
                        // with only one sibling under 400 under the same father, turns it into
                        // StrSingleChildren + 子. FamilyId 400, or 401 with only one sibling of 400
                        // or higher, turns it into StrSingleChildren + 女.
                        System.Data.DataRow[] FamilyIdArrayNum1 = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                        System.Data.DataRow[] FamilyIdArrayNum2 = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                        if (dtZ.Rows[i]["FamilyId"].ToString().Equals("100") || (dtZ.Rows[i]["FamilyId"].ToString().Equals("101") && FamilyIdArrayNum1.Length.Equals(1)))
                        { codeText = StrSingleChildren + "子"; }
                        else if (dtZ.Rows[i]["FamilyId"].ToString().Equals("400") || (dtZ.Rows[i]["FamilyId"].ToString().Equals("401") && FamilyIdArrayNum2.Length.Equals(1)))
                        { codeText = StrSingleChildren + "女"; }

                        // The father column starts from the father's name looked up by FatherCode.
                        // codeNameText keeps the name without the label for mode 72.
                        ChilNameStr = GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString()); codeNameText = ChilNameStr;
                        int rowFtherWidth = 0;
                        // Family types in ListLoseFamily show StrLosstest instead of a father.
                        if (ListLoseFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) != -1)
                        {
                            strName = this.StrLosstest;
                        }
                        else if (ListNoNumberFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) != -1 || ChilNameStr.Equals("▽"))
                        {
                            // For family types in ListNoNumberFamily, or a father marked ▽, the
                            // chain of fatherCode links is walked upward until a row with a real
                            // name is found or the lookup returns no row.
                            bool yesAgin = true;
                            string FatherCode = dtZ.Rows[i]["fatherCode"].ToString().Trim();
                            ChilNameStr = string.Empty;
                            System.Data.DataRow[] rowtemp = dtp.Select("NameCode='" + FatherCode + "'");
                            while (yesAgin)
                            {
                                yesAgin = false;
                                rowtemp = dtp.Select("NameCode='" + FatherCode + "'");
                                if (rowtemp.Length > 0)
                                {
                                    ChilNameStr = rowtemp[0]["Name"].ToString().Trim();
                                    if (string.IsNullOrEmpty(ChilNameStr) || ChilNameStr.Equals("▽"))
                                    {
                                        FatherCode = rowtemp[0]["fatherCode"].ToString().Trim(); yesAgin = true;
                                    }
                                }
                            }
                            if (!string.IsNullOrEmpty(ChilNameStr))
                            {
                                strName = ChilNameStr; codeNameText = ChilNameStr;
                                if (this.IsObiitZP && rowtemp.Length > 0 && rowtemp[0]["PId"].ToString().Equals("1") && rowtemp[0]["IsObiit"].ToString().Equals("1") && !strName.TrimEnd().Substring(strName.TrimEnd().Length - 1, 1).Equals("公") && !strName.Equals("▽"))
                                {
                                    strName += "公"; codeNameText += "公";
                                }
                                // A line break goes between name and label when GetStrNumber of
                                // both together is 5 to 8, or 6 to 10 with IsObiitZP. Example: a
                                // three-unit name and a two-unit label give 5 and are split over
                                // two lines.
                                rowFtherWidth = (int)GetStrNumber(strName + codeText);
                                if (!IsObiitZP && rowFtherWidth > 4 && rowFtherWidth < 9 && !NewsCode.IsSemiangle(strName) || IsObiitZP && rowFtherWidth > 5 && rowFtherWidth < 11 && !NewsCode.IsSemiangle(strName))
                                {
                                    strName += "\n";
                                }
                                strName += codeText;
                            }
                        }
                        else if (!IsFatherAll && strDataMemo.Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())))
                        {
                            // When IsFatherAll is off and this row has the same father as the
                            // previous printed row, only the relation label is shown.
                            strName = codeText;
                        }
                        else
                        {
                            // IsEditFather takes the name from the row's own father field instead
                            // of looking it up.
                            if (IsEditFather) { codeNameText = strName = dtZ.Rows[i]["father"].ToString(); }
                            else
                            {
                                strName = ChilNameStr;
                            }
                            System.Data.DataRow[] _Row = dtp.Select("EditId < 32 and Namecode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                            if (IsObiitZP && _Row.Length > 0 && _Row[0]["PId"].ToString().Equals("1") && _Row[0]["IsObiit"].ToString().Equals("1") && strName.TrimEnd().Length > 0 && !strName.TrimEnd().Substring(strName.TrimEnd().Length - 1, 1).Equals("公") && !strName.Equals("▽"))
                            {
                                strName += "公"; codeNameText += "公";
                            }
                            rowFtherWidth = (int)GetStrNumber(strName + codeText);
                            // In this case the break also requires a short name: fewer than 5
                            // characters, or fewer than 6 with IsObiitZP.
                            if (!IsObiitZP && rowFtherWidth > 4 && strName.Length < 5 && !NewsCode.IsSemiangle(strName) || IsObiitZP && rowFtherWidth > 5 && strName.Length < 6 && !NewsCode.IsSemiangle(strName))
                            {
                                strName += "\n";
                            }
                            strName += codeText;
                        }
                        if (PrintMode.Equals(72))
                        {
                            // Mode 72 prints only the father's name, without the label. Three-unit
                            // names are shrunk to one line as in the name column.
                            strName = codeNameText;
                            CY = CurrentY;
                            while (strName.Trim().Length > 0)
                            {
                                if (GetStrNumber(strName).Equals(3) && !NewsCode.IsSemiangle(strName))
                                {
                                    float FontSize70 = (BoxFatherWidth - BoxMargin) / 3; CurrentFont = new Font(FatherFont.Name, FontSize70, GraphicsUnit.Pixel);
                                    GetVar(g, CurrentXY - BoxMargin, CY, BoxFatherWidth, strName, this.CurrentFont, this.ColorFather, false, 3, false); strName = string.Empty;
                                }
                                else
                                {
                                    strName = GetVar(g, CurrentXY - BoxMargin, CY, BoxFatherWidth, strName, this.FatherFont, this.ColorFather, false, 3, false);
                                } CY = CY + FatherFontWidth;
                            }
                        }
                        else if (IsPrintFather.Equals(1) && !string.IsNullOrEmpty(strName))
                        {
                            CY = CurrentY;
                            while (strName.Trim().Length > 0)
                            {
                                // LeftWedth uses the same formula as BoxFatherWidth for
                                // IsPrintFather 1, so the father text wraps within its column.
                                float LeftWedth = IsObiitZP ? FatherFontWidth * FontMargin * 5 + BoxMargin : FatherFontWidth * FontMargin * 4 + BoxMargin;
                                strName = GetVar(g, CurrentXY - BoxMargin, CY, LeftWedth, strName, this.FatherFont, this.ColorFather, false, 2, false);
                                CY = CY + FatherFontWidth;
                            }
                            // A cross-reference to the father's own page is added under the name.
                            // This happens only when the father name was actually shown, the
                            // family is not a lost type, and the father's PageCode is set,
                            // non-zero and differs from the current page.
                            if (this.PrintModePageCode && IsPageBeNoPrint && !strDataMemo.Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) && ListLoseFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) == -1)
                            {
                                drp = dtp.Select("NameCode='" + dtZ.Rows[i]["FatherCode"].ToString() + "'");
                                if (drp.Length > 0)
                                {
                                    string MemoCodeTextZp = !string.IsNullOrEmpty(drp[0]["PageCode"].ToString()) && !drp[0]["PageCode"].ToString().Equals("0") ? "▲" + drp[0]["PageCode"].ToString() : "";
                                    if (!string.IsNullOrEmpty(MemoCodeTextZp))
                                    {
                                        if (!drp[0]["PageCode"].ToString().Equals(PageNumber.ToString()))
                                        {
                                            // The marker is pulled up so it stays inside the
                                            // frame. Example: BoxFrameYB2 1000, font 20 and CY 990
                                            // move it to 984.
                                            CY = CY + this.PageCodeZpFontWidth > BoxFrameYB2 ? (float)(BoxFrameYB2 - this.PageCodeZpFontWidth * 0.8) : CY;
                                            GetVar(g, CurrentXY + BoxMargin, CY, PageCodeZpFontWidth * 6, MemoCodeTextZp, this.PageCodeZpFont, this.ColorPageCodeZp, false, 1);
                                        } CY = CY + PageCodeZpFontWidth;
                                    }
                                }
                            }
                        }
                        //*eranumber
                        if (EraStyle.Equals(11))
                        {
                            // With EraStyle 11 the generation column shows part A of the
                            // generation text, using the same rules as the headers.
                            EraNumber = dtZ.Rows[i]["EraNumber"].ToString(); string strEraText = string.Empty;
                            if (string.IsNullOrEmpty(strEraText))
                            {
                                int Number = int.Parse(EraNumber) + EraNumberTextA;
                                if (Number > 0)
                                {
                                    if (EraCodePA) { strEraText += EraTextZJA + NewsCode.GetEraNmaeChnia(Number) + this.EraLastTextPA; } else { strEraText += EraTextZJA + Number.ToString() + this.EraLastTextPA; }
                                }
                            }
                            strEraText = string.IsNullOrEmpty(strEraText) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strEraText;

                            float BoxEraWidthR = GetBoxWidth(strEraText, EraFontWidth * FontMargin, false);
                            if (EraCodePA && strEraText.Length > 4)
                            {
                                // Written numerals longer than four characters are squeezed into
                                // four era-character widths. Example: EraFontWidth 20, FontMargin
                                // 1 and five characters give 16 px.
                                float FontSizeEra = (EraFontWidth * FontMargin * 4) / strEraText.Length;
                                CurrentFont = new Font(EraFont.Name, FontSizeEra, GraphicsUnit.Pixel);
                                GetVar(g, CurrentXY + BoxFatherWidth, CurrentY, EraFontWidth * 4 + BoxMargin * 2, strEraText, this.CurrentFont, this.ColorEra, false, 3);
                            }
                            else { GetVar(g, CurrentXY + BoxFatherWidth, CurrentY, BoxEraWidth, strEraText, this.EraFont, this.ColorEra, false, 3); }
                        }
                    }
                    // The father's name is remembered so the next row can omit it when IsFatherAll
                    // is off.
                    strDataMemo = GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString());
                    // BrThen moves from 1 to 2 once a row has been laid out; any other value is
                    // kept.
                    BrThen = BrThen == 1 ? 2 : BrThen;

                    //*theMemo
                    strName = GetNameMemo(dtZ.Rows[i]["NameCode"].ToString());
                    // The note is drawn in the text column. Any remainder goes to Arraynamememo
                    // for the next page.
                    if (!string.IsNullOrEmpty(strName))
                    {
                        while (strName.Trim().Length > 0)
                        {
                            CurrentY = CurrentY + TheFontWidth * FontSizeParameters * RowMargin;
                            // BoxImgHeightMax is reduced by every line reserved. Once the photo
                            // block is passed, BoxImgWidthSum drops to 0 and later lines use the
                            // full width.
                            BoxImgHeightMax = BoxImgHeightMax - TheFontWidth * FontSizeParameters * RowMargin;
                            if (CurrentY - TheFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters)) > BoxFrameYB2)
                            {
                                Arraynamememo[1] = strName; BoxInt = 1; strName = string.Empty;
                            }
                            else
                            {
                                Arraynamememo[1] = "";
                                // Adding the line height back gives the remaining photo height at
                                // this line's top. A line that starts beside a photo is narrowed
                                // by the block width.
                                BoxImgWidthSum = BoxImgHeightMax + TheFontWidth * FontSizeParameters * RowMargin > 0 ? BoxImgWidthSum : 0;
                                strName = GetVar(g, BoxTheX, CurrentY - TheFontWidth * FontSizeParameters * RowMargin, BoxTheWidth - BoxImgWidthSum, strName, this.TheFont, this.ColorThe, false);
                            }
                        }
                    }
                    // yesKin is cleared when any wife row has a non-empty zpcstrA, and then the
                    // child slots are not rebuilt below.
                    bool yesKin = true;
                    // Wives are taken in cShows order, then EntityId order, and their EntityIds
                    // fill the wife slot.
                    drW = dtW.Select("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", "cShows,EntityId");
                    List<string> ZjNameCode = new List<string>();
                    if (drW.Length > 0)
                    {
                        foreach (System.Data.DataRow dr in drW)
                        { ZjNameCode.Add(dr["EntityId"].ToString().Trim()); if (!string.IsNullOrEmpty(dr["zpcstrA"].ToString().Trim())) { yesKin = false; } }
                    }
                    if (IsPrintWife && this.dtW.Rows.Count > 0 && !BrWife.Equals(0))
                    {
                        // The wife slot is refilled for this person: the ids go into
                        // ArrayWifeMemoB joined by "|", and the other three wife slots are
                        // emptied.
                        ArrayWifeMemoB[1] = ZjNameCode.Count > 0 ? string.Join("|", ZjNameCode.ToArray()) : string.Empty; ArrayWifeType[1] = ArrayWifeName[1] = ArrayWifeMemoA[1] = string.Empty;
                        // GetWife runs only when a wife-font line fits and the note left nothing
                        // pending. Otherwise the filled slot waits for the next page.
                        if (CurrentY + WifeFontWidth < BoxFrameYB2 && string.IsNullOrEmpty(Arraynamememo[1]))
                        {
                            float _CY = CurrentY;
                            CurrentY = GetWife(g, BoxTheX, CurrentY, BoxTheWidth - BoxImgWidthSum, BoxFrameYB2, 1, false);
                            // The height used by the wife text is taken off the remaining photo
                            // height, and the narrowing ends once the photos are passed.
                            BoxImgHeightMax = BoxImgHeightMax - (CurrentY - _CY); BoxImgWidthSum = BoxImgHeightMax > 0 ? BoxImgWidthSum : 0;
                            // If not even one more text line fits, the row counts as overflowing.
                            if (CurrentY + TheFontWidth * FontSizeParameters + BoxMargin > BoxFrameYB2)
                            {
                                BoxInt = 1;
                            }
                        }
                    }

                    if (IsPrintChildren && !BrChild.Equals(0))
                    {
                        if (yesKin)
                        {
                            // The child slots are rebuilt from GetListNameCode with true. The
                            // count label counts only those rows in dtp whose family type is
                            // outside ListNoNumberFamily, formatted as ChildText +
                            // geteranmae(count) + PointChildNumber.
                            List<string> NameCodeZj = GetListNameCode(dtZ.Rows[i]["NameCode"].ToString(), true);
                            ArrayChilA[1] = NameCodeZj.Count > 0 ? string.Join("|", NameCodeZj.ToArray()) : string.Empty; ArrayChilNA[1] = string.Empty;
                            if (NameCodeZj.Count > 0)
                            {
                                DataTable tb = DbEngine.GetDataTable("EditId < 32 and Namecode in(" + DbEngine.GetNumberToString(NameCodeZj) + ") and familyId not in(" + string.Join(",", this.ListNoNumberFamily.ToArray()) + ")", "", this.dtp, "");
                                ArrayChilNA[1] = tb.Rows.Count > 0 ? this.ChildText + NewsCode.geteranmae(tb.Rows.Count) + this.PointChildNumber : string.Empty;
                            }
                        }
                        if (yesKin)
                        {
                            // The second list, from GetListNameCode with false, fills ArrayChilB.
                            // Its label is ChildTextB + 女 + geteranmae(count) + PointChildNumber,
                            // and the remaining child slots are emptied.
                            List<string> NameCodeZj = GetListNameCode(dtZ.Rows[i]["NameCode"].ToString(), false);
                            ArrayChilB[1] = NameCodeZj.Count > 0 ? string.Join("|", NameCodeZj.ToArray()) : string.Empty;
                            ArrayChilNB[1] = NameCodeZj.Count > 0 ? this.ChildTextB + "女" + NewsCode.geteranmae(NameCodeZj.Count) + this.PointChildNumber : string.Empty;
                            ArrayChilF[1] = ArrayChilN[1] = ArrayChilP[1] = string.Empty;
                        }
                        // GetChild runs only when a child-font line fits and no wife or note text
                        // is pending. This keeps the order note, wives, children.
                        if (CurrentY + ChilFontWidth < BoxFrameYB2)
                        {
                            if (string.IsNullOrEmpty(ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1] + Arraynamememo[1]))
                            {
                                float _CY = CurrentY;
                                CurrentY = GetChild(g, BoxTheX, CurrentY, BoxTheWidth - BoxImgWidthSum, BoxFrameYB2, 1, false);
                                BoxImgHeightMax = BoxImgHeightMax - (CurrentY - _CY); BoxImgWidthSum = BoxImgHeightMax > 0 ? BoxImgWidthSum : 0;
                                if (CurrentY + TheFontWidth * FontSizeParameters + BoxMargin > BoxFrameYB2)
                                {
                                    BoxInt = 1;
                                }
                            }
                        }
                    }
                    //*zupumemo
                    strName = dtZ.Rows[i]["zupumemo"].ToString();
                    if (!string.IsNullOrEmpty(strName))
                    {
                        while (strName.Trim().Length > 0)
                        {
                            CurrentY = CurrentY + MemoFontWidth * FontSizeParameters * RowMargin;
                            BoxImgHeightMax = BoxImgHeightMax - MemoFontWidth * FontSizeParameters * RowMargin;
                            // The closing note is deferred whole when any wife, child or note text
                            // is pending, so it never prints ahead of them on a later page.
                            if (CurrentY - MemoFontWidth * FontSizeParameters * (RowMargin - 1 - (1 - FontSizeParameters)) > BoxFrameYB2 || !string.IsNullOrEmpty(ArrayChilNA[1] + ArrayChilA[1] + ArrayChilNB[1] + ArrayChilB[1] + ArrayChilF[1] + ArrayChilN[1] + ArrayChilP[1] + ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1] + Arraynamememo[1]))
                            {
                                Arrayzupumemo[1] = strName.TrimEnd(); BoxInt = 1;
                                strName = string.Empty;
                            }
                            else
                            {
                                Arrayzupumemo[1] = ""; BoxImgWidthSum = BoxImgHeightMax + MemoFontWidth * FontSizeParameters * RowMargin > 0 ? BoxImgWidthSum : 0;
                                strName = GetVar(g, BoxTheX, CurrentY - MemoFontWidth * FontSizeParameters * RowMargin, BoxTheWidth - BoxImgWidthSum, strName, this.MemoFont, this.ColorMemo, false);
                            }
                        }
                    }

                    // The row ran past the page, either by flag or by the cursor passing the
                    // bottom limit. Its box separators are extended to the bottom limit.
                    if (BoxInt > 0 || CurrentY > BoxFrameYB2)
                    {
                        if (this.IsLineAddZP && BoxFrameYB < BoxFrameYB2)
                        {
                            if (IsPrintFather.Equals(1) || PrintMode.Equals(72))
                            {
                                g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)(BoxFrameYB2)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)(BoxFrameYB)));
                            }
                            if (EraStyle.Equals(11))
                            {
                                g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth), (int)(BoxFrameYB2)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth), (int)(BoxFrameYB)));
                            }
                            g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)(BoxFrameYB2)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)(BoxFrameYB)));
                        }
                        // The row's own columns are done, so layout resumes at the next row and
                        // the carried slots are printed first. For the last row, IsPageEnd makes
                        // the follow-up call stop after printing that carried text.
                        if (!i.Equals(dtZ.Rows.Count - 1))
                        {
                            currentIndexZJ = i + 1;
                        }
                        else
                        {
                            this.IsPageEnd = true; currentIndexZJ = dtZ.Rows.Count - 1;
                        }
                        // The layout switches to the other half without i--. The loop moves on to
                        // the next row, and the top of the loop prints the carried text there.
                        if (IsA3Page && IsA3FirstBox)
                        {
                            if (this.IsRightPage)
                            {
                                LeftPoint = LeftMargin + PageBoxMargin; RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                            }
                            else
                            {
                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); RightPoint = PageWidth - RightMargin - PageBoxMargin;
                            }
                            CurrentXY = LeftPoint + BoxMargin; CurrentY = TopPoint + BoxMargin * 2; BoxFrameYB = TopPoint; BoxTheX = LeftPoint + BoxMargin + BoxFatherWidth + BoxEraWidth + BoxNameWidth;
                            this.IsA3FirstBox = false;
                            strDataMemo = string.Empty;
                            if (this.IsDifferent)
                            {
                                PageNumber++; PageChinaNumber++;
                            }
                            if (this.IsDifferent && this.BoxStyle.Equals(9))
                            {
                                GetTitleTextEB(GetcName(this.dtZ.Rows[i]["ZpClassId"].ToString()));
                                StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                if (i > 0)
                                {
                                    GetTitleTextE(GetcName(this.dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                    StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                }
                            }
                        }
                        else { return true; }
                    }
                    else
                    {
                        // The row's bottom is the lowest of the text cursor (pushed past any photo
                        // height still left, plus a margin), the name column's Y2 and the father
                        // column's CY. Photo state is then cleared.
                        CurrentY = BoxImgHeightMax > 0 ? CurrentY + BoxImgHeightMax + BoxMargin : CurrentY; BoxImgHeightMax = 0; BoxImgWidthSum = 0; CurrentY = Y2 > CurrentY ? Y2 : CurrentY; CurrentY = CY > CurrentY ? CY : CurrentY;
                        if (this.IsLineAddZP && BoxFrameYB < BoxFrameYB2)
                        {
                            // The box is closed to the bottom limit when another name-font line
                            // would not fit. Otherwise it ends at the row's bottom with a
                            // full-width rule.
                            if (CurrentY + NameFontWidth * FontSizeParameters + BoxMargin > BoxFrameYB2)
                            {
                                if (IsPrintFather.Equals(1) || PrintMode.Equals(72))
                                {
                                    g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)(BoxFrameYB2)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)(BoxFrameYB)));
                                }
                                if (EraStyle.Equals(11))
                                {
                                    g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth), (int)(BoxFrameYB2)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth), (int)(BoxFrameYB)));
                                }
                                g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)(BoxFrameYB2)), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)(BoxFrameYB)));
                            }
                            else
                            {
                                if (IsPrintFather.Equals(1) || PrintMode.Equals(72))
                                {
                                    g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)CurrentY), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth), (int)(BoxFrameYB)));
                                }
                                if (EraStyle.Equals(11))
                                {
                                    g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth), (int)CurrentY), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth), (int)(BoxFrameYB)));
                                }
                                g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)CurrentY), new System.Drawing.Point((int)(CurrentXY + BoxFatherWidth + BoxEraWidth + BoxNameWidth), (int)(BoxFrameYB)));
                                g.DrawLine(new Pen(this.ColorLineFrame), new System.Drawing.Point(LeftPoint, (int)CurrentY), new System.Drawing.Point(RightPoint, (int)CurrentY));
                            }
                            // The row's bottom becomes the top of the next box, and one margin
                            // separates the two.
                            BoxFrameYB = CurrentY; CurrentY = CurrentY + BoxMargin;
                        }
                    }
                }
                #endregion
                //end****************************************************************************************
            }
            // With IsTranPrint, running out of rows still returns true, and TranPrintNO counts
            // each such call.
            if (IsTranPrint)
            {
                this.TranPrintNO++;
                return true;
            }
            // false tells the caller that no further page is needed.
            return false;

        }
    }
}
