/*
 * Draws one page of person entries from the rows of dtZ as vertical columns of text, starting at
 * the row held in currentIndexZJ. Each column is BoxH wide: CurrentY is its horizontal position,
 * moving from the right margin toward LeftMargin, and CurrentXY is the position down the column.
 * Text that did not fit on the previous page waits in the index-1 slots of the Array* fields and
 * in StrClassDoc. That text is drawn before any new row, in a fixed order: obiit text, name memo,
 * wives, children, then memo. For each row the method may then add a class document, an era
 * heading, the name with its father line and aliases, a name memo, wives through GetWife and
 * children through GetChild, treating the string GetVar returns as the part still left to draw.
 * When space runs out, the remainder goes back into those slots, BoxInt is set, and a true return
 * asks for another page and another call that resumes from currentIndexZJ.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace BriveNex {
    public partial class MyPrinter {
        /// <summary>
        /// There are three kinds of return. It returns true with currentIndexZJ = zj when
        /// carry-over text, a class break, a class document, an era heading or a name finds no free
        /// column; that row is then drawn from its start on the next call. It returns true with
        /// currentIndexZJ = zj + 1 when only the current row's trailing parts overflowed into the
        /// slots. After the last row it returns true only when IsTranPrint is set, and false
        /// otherwise.
        /// </summary>
        public bool DrawItems9(Graphics g) {
            StringFormat a = new StringFormat();
            StringFormat b = new StringFormat();
            StringFormat d = new StringFormat();
            StringFormat e = new StringFormat();
            // bender draws names and alias values in ColorName; penLine draws the column
            // separators used when ColumnStyle is 3.
            SolidBrush f = new SolidBrush(ColorThe), bender = new SolidBrush(ColorName);
            Pen penLine = new Pen(ColorLineFrame);
            RectangleF rectf;
            // Word trimming with LineLimit means a rectangle shows only whole lines and cuts at
            // word boundaries. NoClip lets glyphs that overhang the rectangle edge still be drawn.
            a.Trimming = b.Trimming = d.Trimming = e.Trimming = StringTrimming.Word;
            a.FormatFlags = b.FormatFlags = d.FormatFlags = e.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            d.Alignment = StringAlignment.Center;
            d.LineAlignment = StringAlignment.Center;
            a.Alignment = StringAlignment.Near;
            b.Alignment = StringAlignment.Far;
            // These trackers are locals, so each call starts with them empty. As a result, the
            // first row of each page that reaches the era check below compares unequal and has its
            // era heading looked up again.
            string thePresentPrintFatherCode = string.Empty, thePresentClassId = string.Empty, strClassDoc = string.Empty;
            float widthA;
            string strChila, strChilb, strChilc, strChile;

            // FatherstartXY is where column text starts below the top margin. When IsPrintFather
            // is 1, it leaves a band for the father line, 5 father-font widths deep when IsObiit
            // is set and 4 otherwise, plus 4 box margins. Example: TopMargin 50, FatherFontWidth
            // 20, BoxMargin 5 and IsObiit set give 50 + 100 + 20 = 170. Without the father band
            // the value is TopMargin + 2 * BoxMargin.
            float FatherstartXY = IsPrintFather.Equals(1) ? IsObiit ? TopMargin + FatherFontWidth * 5 + BoxMargin * 4 : TopMargin + FatherFontWidth * 4 + BoxMargin * 4 : TopMargin + BoxMargin * 2;
            // EndXY is the usable length of a column below FatherstartXY. Example: PageHeight
            // 1000, FatherstartXY 170, BottomMargin 50 and BoxMargin 5 give 1000 - 170 - 50 - 5 =
            // 775.
            float EndXY = PageHeight - FatherstartXY - BottomMargin - BoxMargin;
            // Columns are filled right to left. Each step subtracts BoxH before drawing, so a
            // column covers CurrentY to CurrentY + BoxH, and a result below LeftMargin means the
            // page is full.
            CurrentY = PageWidth - RightMargin - BoxMargin;
            CurrentXY = FatherstartXY;

            dtp.Select("");
            DataRow[] rowsw = dtW.Select("");
            string strTheInt, strTypeInt;
            strTypeInt = strTheInt = string.Empty;

            // BoxInt is the page-full flag. It is set to 1 wherever text had to be parked in a
            // carry-over slot, and it is checked at two points in the loop to stop the page.
            BoxInt = 0;
            // FirstCurrentY is where continuation columns (memos, wives, children) start. With the
            // father band it sits one name-font width below FatherstartXY. Without the band it
            // skips a three-character name slot plus two margins, matching the slot short names
            // get further down.
            float FirstCurrentY = IsPrintFather.Equals(1) ? FatherstartXY + NameFontWidth : FatherstartXY + NameFontWidth * 3 + BoxMargin * 2;
            // The loop resumes at currentIndexZJ, which the previous call left at the row it
            // stopped on or at the row after it.
            for (int zj = currentIndexZJ; zj < dtZ.Rows.Count; zj++) {
                // The concatenation of every carry-over slot at the start of the row is non-empty
                // exactly when text from the previous page is still waiting. It decides whether a
                // separator is drawn after that text below.
                string strWifeChild = string.Empty;
                strWifeChild += Arrayobiit[1];
                strWifeChild += Arraynamememo[1];
                strWifeChild += ArrayWifeType[1];
                strWifeChild += ArrayWifeName[1];
                strWifeChild += ArrayWifeMemoA[1];
                strWifeChild += ArrayWifeMemoB[1];
                strWifeChild += ArrayWifeBirth[1];
                strWifeChild += ArrayWifeObiit[1];
                strWifeChild += ArrayWifeBury[1];
                strWifeChild += ArrayChilA[1];
                strWifeChild += ArrayChilB[1];
                strWifeChild += ArrayChilF[1];
                strWifeChild += ArrayChilN[1];
                strWifeChild += ArrayChilNA[1];
                strWifeChild += ArrayChilNB[1];
                strWifeChild += ArrayChilP[1];
                strWifeChild += Arrayzupumemo[1];

                // Carry-over obiit text is drawn first, one column per pass. Each column begins
                // near the middle of the column length: with FatherstartXY 170, EndXY 775 and
                // FatherFontWidth 20, it starts at 170 + 387.5 - 80 = 477.5. If the page runs out,
                // the trimmed remainder is parked again. Emptying strTheInt ends the while loop,
                // and BoxInt stops the page further down.
                strTheInt = Arrayobiit[1].ToString();
                if (!string.IsNullOrEmpty(strTheInt)) {
                    while (strTheInt.Trim().Length > 0) {
                        CurrentY -= BoxH;
                        CurrentXY = FatherstartXY + EndXY / 2 - (FatherFontWidth * 4);
                        if (CurrentY < LeftMargin) {
                            Arrayobiit[1] = strTheInt.TrimEnd();
                            BoxInt = 1;
                            strTheInt = string.Empty;
                        } else {
                            Arrayobiit[1] = "";
                            // GetVar gets the x of the text centred in the column, the start
                            // position, the room left down to the bottom margin and the text. Its
                            // return value becomes the text still to draw, so the loop continues
                            // with a new column until it comes back blank.
                            strTheInt = GetVar(
                                      g
                                     , CurrentY + (BoxH - TheFontWidth) / 2
                                     , CurrentXY
                                     , PageHeight - BottomMargin - CurrentXY
                                     , strTheInt
                                     , TheFont
                                     , ColorThe
                                     , true
                                     );
                        }
                    }
                }
                strTheInt = Arraynamememo[1].ToString();
                // Name-memo carry-over is drawn only once no obiit text is pending, which keeps
                // the obiit, memo, wife, child order across pages. Unlike the obiit branch, the
                // remainder is parked without TrimEnd.
                if (!string.IsNullOrEmpty(strTheInt) && string.IsNullOrEmpty(Arrayobiit[1])) {
                    while (strTheInt.Trim().Length > 0) {
                        CurrentY -= BoxH;
                        CurrentXY = FirstCurrentY;
                        if (CurrentY < LeftMargin) {
                            Arraynamememo[1] = strTheInt;
                            BoxInt = 1;
                            strTheInt = string.Empty;
                        } else {
                            Arraynamememo[1] = "";
                            strTheInt = GetVar(
                                      g
                                     , CurrentY + (BoxH - TheFontWidth) / 2
                                     , CurrentXY
                                     , PageHeight - BottomMargin - CurrentXY
                                     , strTheInt
                                     , TheFont
                                     , ColorThe
                                     , true
                                     );
                        }
                    }
                }
                // Pending wife text is handed to GetWife only when wife printing is on, another
                // column fits, and the name memo is finished. GetWife returns the new CurrentY, so
                // the columns it uses are accounted for here.
                if (IsPrintWife && !BrWife.Equals(0) && (CurrentY - BoxH) > LeftMargin && string.IsNullOrEmpty(Arraynamememo[1])
                    && (!string.IsNullOrEmpty(ArrayWifeType[1])
                     || !string.IsNullOrEmpty(ArrayWifeName[1])
                     || !string.IsNullOrEmpty(ArrayWifeMemoA[1])
                     || !string.IsNullOrEmpty(ArrayWifeMemoB[1])
                     )
                    ) {
                    CurrentY = GetWife(g
                       , CurrentY
                       , FirstCurrentY
                       , PageHeight - BottomMargin - FirstCurrentY
                       , LeftMargin
                       , 1
                       , true
                       , BoxH
                       );

                }
                // Children resume only after all four wife slots are empty, so a child list never
                // starts while wives from the previous page are still pending.
                if (IsPrintChildren && !BrChild.Equals(0) && CurrentY - BoxH > LeftMargin && string.IsNullOrEmpty(ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1])) {
                    if (!string.IsNullOrEmpty(
                        ArrayChilNA[1]
                        + ArrayChilA[1]
                        + ArrayChilNB[1]
                        + ArrayChilB[1]
                        + ArrayChilF[1]
                        + ArrayChilN[1]
                        + ArrayChilP[1]
                        )) {
                        CurrentY = GetChild(g
                                  , CurrentY
                                  , FirstCurrentY
                                  , PageHeight - BottomMargin - FirstCurrentY
                                  , LeftMargin
                                  , 1
                                  , true
                                  , BoxH
                                  );
                    }
                }

                strTypeInt = Arrayzupumemo[1].ToString();
                // The memo carry-over waits until every child slot is empty. It is drawn in
                // MemoFont and ColorMemo, with the same park-and-flag handling as the other
                // carry-over loops.
                if (!string.IsNullOrEmpty(strTypeInt)
                    && string.IsNullOrEmpty(ArrayChilNA[1]
                    + ArrayChilA[1] + ArrayChilNB[1]
                    + ArrayChilB[1] + ArrayChilF[1]
                    + ArrayChilN[1] + ArrayChilP[1])
                    ) {
                    while (strTypeInt.Trim().Length > 0) {
                        CurrentY -= BoxH;
                        CurrentXY = FirstCurrentY;
                        if (CurrentY < LeftMargin) {
                            Arrayzupumemo[1] = strTypeInt;
                            BoxInt = 1;
                            strTypeInt = string.Empty;
                        } else {
                            Arrayzupumemo[1] = "";
                            strTypeInt = GetVar(
                                      g
                                     , CurrentY + (BoxH - MemoFontWidth) / 2
                                     , CurrentXY
                                     , PageHeight - BottomMargin - CurrentXY
                                     , strTypeInt
                                     , MemoFont
                                     , ColorMemo
                                     , true
                                     );
                        }
                    }
                }
                // If any carry-over part was parked again, the page ends before this row starts,
                // and the next call retries the same row after finishing the carry-over.
                if (BoxInt > 0) {
                    currentIndexZJ = zj;
                    return true;
                }
                // In column style 3, a vertical rule is drawn at the left edge of the carry-over
                // just drawn, from above FatherstartXY to the bottom margin. The rule is skipped
                // when the edge lies within half a column of LeftMargin.
                if (ColumnStyle == 3) {
                    if (!string.IsNullOrEmpty(strWifeChild) && CurrentY > LeftMargin + BoxMargin + BoxH * 0.5) {
                        g.DrawLine(penLine, new Point((int)CurrentY, (int)(FatherstartXY - BoxMargin)), new Point((int)CurrentY, PageHeight - BottomMargin - BoxMargin));
                    }
                }
                // With IsNewPage, a change of ZpClassId against the class last drawn ends the page
                // so the new class starts fresh. When IsAddNullPage is on and PageNumber is odd,
                // the marker is kept, so the next call stops at this row again and yields a page
                // with only carry-over. Otherwise the marker is cleared and the next call draws
                // the row.
                if (IsNewPage && !string.IsNullOrEmpty(AddNullZpClassId) && !AddNullZpClassId.Equals(dtZ.Rows[zj]["ZpClassId"].ToString())) {
                    if (!IsAddNullPage || PageNumber % 2 == 0) {
                        AddNullZpClassId = string.Empty;
                    }

                    currentIndexZJ = zj;
                    return true;
                }

                // thePresentClassId takes the new class id only when PageNumber differs from
                // CurrentPageCode. A second class change on the same PageNumber therefore leaves
                // it at the first class met, and that value is what GetGeneration receives below.
                if (!thePresentClassId.Equals(dtZ.Rows[zj]["ZpClassId"].ToString())) {
                    if (!CurrentPageCode.Equals(PageNumber)) {
                        thePresentClassId = dtZ.Rows[zj]["ZpClassId"].ToString();
                    }
                    CurrentPageCode = PageNumber;
                }

                // StrZpClassId persists across calls and is updated only further down. A row whose
                // class document is cut short therefore passes this check again on the next call,
                // and the text resumes from StrClassDoc instead of being looked up again.
                if (!dtZ.Rows[zj]["zpClassId"].ToString().Equals(StrZpClassId)) {
                    ZpPrintPage zp = new ZpPrintPage();
                    zp.ClassId.Value = dtZ.Rows[zj]["zpClassId"].ToString();
                    zp.ClassPageCode.Value = PageNumber.ToString();
                    // Each class start records its class id with the current PageNumber in
                    // _ClassPageCode.
                    _ClassPageCode.Add(zp);

                    if (IsPrintClassDoc) {
                        // A non-empty StrClassDoc is the body text left from the previous page, so
                        // the title is not drawn again. Otherwise the title comes from the Title
                        // field of dtCAll for this class, and the body from its cOtherUrl field.
                        if (!string.IsNullOrEmpty(StrClassDoc)) {
                            strClassDoc = StrClassDoc;
                        } else {
                            strClassDoc = DbEngine.GetFieldName("Title", "ClassId=" + dtZ.Rows[zj]["zpClassId"].ToString(), dtCAll);
                            if (!string.IsNullOrEmpty(strClassDoc)) {
                                // The title loop draws into FatherstartXY over the full EndXY
                                // length in the title font, passing 3 as the extra GetVar
                                // argument. Unlike the body loop, it does not compare CurrentY
                                // with LeftMargin.
                                while (strClassDoc.Trim().Length > 0) {
                                    CurrentY -= BoxH;
                                    strClassDoc = GetVar(
                                             g
                                            , CurrentY + (BoxH - ClassDocTitleFontWidth) / 2
                                            , FatherstartXY
                                            , EndXY
                                            , strClassDoc
                                            , ClassDocTitleFont
                                            , ColorClassDocTitle
                                            , true
                                            , 3
                                            );
                                }
                            }
                            strClassDoc = DbEngine.GetFieldName("cOtherUrl", "ClassId=" + dtZ.Rows[zj]["zpClassId"].ToString(), dtCAll);
                        }
                        if (!string.IsNullOrEmpty(strClassDoc)) {
                            // If a body column would fall past LeftMargin, the remainder is saved
                            // in StrClassDoc and the page ends on this row. Clearing StrClassDoc
                            // before each drawn column means it holds text only while an
                            // unfinished body is pending.
                            while (strClassDoc.Trim().Length > 0) {
                                CurrentY -= BoxH;
                                if (CurrentY < LeftMargin) {
                                    StrClassDoc = strClassDoc;
                                    currentIndexZJ = zj;
                                    strClassDoc = "";

                                    return true;
                                }
                                StrClassDoc = "";
                                strClassDoc = GetVar(
                                          g
                                         , CurrentY + (BoxH - ClassDocFontWidth) / 2
                                         , FatherstartXY
                                         , EndXY
                                         , strClassDoc
                                         , ClassDocFont
                                         , ColorClassDoc
                                         , true
                                         );
                            }
                        }
                    }
                }
                // Both markers take this row's class. StrZpClassId suppresses another class
                // heading for the following rows, and AddNullZpClassId is what the IsNewPage check
                // compares against.
                AddNullZpClassId = StrZpClassId = dtZ.Rows[zj]["zpClassId"].ToString();
                // The era heading appears whenever class id plus EraNumber changes from the row
                // before. The key is the two strings joined, so class 1 with era 23 and class 12
                // with era 3 both give "123" and count as the same key.
                if (!thePresentPrintFatherCode.Equals(dtZ.Rows[zj]["zpClassId"].ToString() + dtZ.Rows[zj]["EraNumber"].ToString())) {
                    thePresentPrintFatherCode = dtZ.Rows[zj]["zpClassId"].ToString() + dtZ.Rows[zj]["EraNumber"].ToString();
                    EraNumber = dtZ.Rows[zj]["EraNumber"].ToString();
                    // The Era text stored in Zp_Era for this class and era is used as is. Only
                    // when it is empty is a heading built from up to three parts: C and B are
                    // added only when their prefix text is set, and A is tried in every case.
                    // EraNumber must parse as an int, or int.Parse throws.
                    strClassDoc = DbEngine.GetFieldValue("Era", "EditId < 32 and zpClassId=" + dtZ.Rows[zj]["ZpClassId"].ToString() + " and EraNumber=" + EraNumber, "Zp_Era", 2, true);
                    int intTxet = 0;
                    string strEra = string.Empty;
                    if (string.IsNullOrEmpty(strClassDoc)) {
                        if (!string.IsNullOrEmpty(EraTextZJC)) {
                            // Each part offsets EraNumber by its own constant and is skipped when
                            // the result is 0 or less. Example: EraNumber "5" with EraNumberTextC
                            // -2 gives 3. The heading then adds EraTextZJC, the number (passed
                            // through GetEraNmaeChnia when EraCodePC is set), EraLastTextPC and,
                            // with IsPrintGeneration, any generation text from GetGeneration.
                            intTxet = int.Parse(EraNumber) + EraNumberTextC;
                            if (intTxet > 0) {
                                if (EraCodePC) {
                                    strClassDoc += EraTextZJC + NewsCode.GetEraNmaeChnia(intTxet) + EraLastTextPC;
                                } else {
                                    strClassDoc += EraTextZJC + intTxet + EraLastTextPC;
                                }
                                if (IsPrintGeneration) {
                                    strEra = GetGeneration(EraNumber, thePresentClassId, "c");
                                    if (!string.IsNullOrEmpty(strEra)) {
                                        strClassDoc += strEra + GenerationText;
                                    }
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(EraTextZJB)) {
                            intTxet = int.Parse(EraNumber) + EraNumberTextB;
                            if (intTxet > 0) {
                                if (EraCodePB) {
                                    strClassDoc += EraTextZJB + NewsCode.GetEraNmaeChnia(intTxet) + EraLastTextPB;
                                } else {
                                    strClassDoc += EraTextZJB + intTxet + EraLastTextPB;
                                }
                                if (IsPrintGeneration) {
                                    strEra = GetGeneration(EraNumber, thePresentClassId, "b");
                                    if (!string.IsNullOrEmpty(strEra)) {
                                        strClassDoc += strEra + GenerationText;
                                    }
                                }
                            }
                        }
                        intTxet = int.Parse(EraNumber) + EraNumberTextA;
                        if (intTxet > 0) {
                            if (EraCodePA) {
                                strClassDoc += EraTextZJA + NewsCode.GetEraNmaeChnia(intTxet) + EraLastTextPA;
                            } else {
                                strClassDoc += EraTextZJA + intTxet + EraLastTextPA;
                            }
                            if (IsPrintGeneration) {
                                strEra = GetGeneration(EraNumber, thePresentClassId, "a");
                                if (!string.IsNullOrEmpty(strEra)) {
                                    strClassDoc += strEra + GenerationText;
                                }
                            }
                        }
                    }
                    // An era heading needs its own column plus at least one more column for the
                    // entry under it. If that space is missing, EraNumber is cleared and the page
                    // ends on this row, and the next call builds the heading again.
                    if (!string.IsNullOrEmpty(strClassDoc)) {
                        CurrentY -= BoxH;
                        if (CurrentY < LeftMargin + BoxH) {
                            EraNumber = "";
                            currentIndexZJ = zj;

                            return true;
                        }

                        // Era style 2 draws the heading as white text on a black twelve-cornered
                        // label, 180 units below FatherstartXY, with an outline in ColorLineBox
                        // around it.
                        if (EraStyle.Equals(2)) {
                            SolidBrush sb = new SolidBrush(Color.Black);
                            // iwdith is the label's left x, shifted 1.8 PageBoxMargin right of the
                            // column edge. The right side sits BoxH - 3.5 PageBoxMargin further
                            // right.
                            int iwdith = (int)(CurrentY + PageBoxMargin * 1.8);
                            // icount is the label length: EraFontWidth per character, at least
                            // four characters, plus two margins. Example: EraFontWidth 20 and
                            // PageBoxMargin 10 give 160 for 7 characters and 100 for 3. The sides
                            // use 0.95 of it.
                            float icount = strClassDoc.Length > 4 ? EraFontWidth * strClassDoc.Length + PageBoxMargin * 2 : EraFontWidth * 4 + PageBoxMargin * 2;
                            g.FillPolygon(sb, new Point[]
                            {
                                new Point(iwdith,(int)(FatherstartXY+180)), //左上角
                                new Point((int)(iwdith+BoxH-PageBoxMargin*3.5),(int)(FatherstartXY+180)),//右上角
                                new Point((int)(iwdith+BoxH-PageBoxMargin*3.5+PageBoxMargin*0.75),(int)(FatherstartXY+180+PageBoxMargin*0.25)),
                                new Point((int)(iwdith+BoxH-PageBoxMargin*3.5+PageBoxMargin),(int)(FatherstartXY+180+PageBoxMargin)),
                                new Point((int)(iwdith+BoxH-PageBoxMargin*3.5+PageBoxMargin),(int)(FatherstartXY+180+icount*0.95)),
                                new Point((int)(iwdith+BoxH-PageBoxMargin*3.5+PageBoxMargin*0.75),(int)(FatherstartXY+180+PageBoxMargin*0.75+icount*0.95)),
                                new Point((int)(iwdith+BoxH-PageBoxMargin*3.5),(int)(FatherstartXY+180+PageBoxMargin+icount*0.95)),
                                new Point(iwdith,(int)(FatherstartXY+180+PageBoxMargin+icount*0.95)),
                                new Point((int)(iwdith-PageBoxMargin*0.75),(int)(FatherstartXY+180+PageBoxMargin*0.75+icount*0.95)),
                                new Point(iwdith-PageBoxMargin,(int)(FatherstartXY+180+icount*0.95)),
                                new Point(iwdith-PageBoxMargin,(int)(FatherstartXY+180+PageBoxMargin)),
                                new Point((int)(iwdith-PageBoxMargin*0.75),(int)(FatherstartXY+180+PageBoxMargin*0.25))

                            });
                            // The twelve outline segments follow the filled shape at a half-margin
                            // offset: across the top, down the right chamfer and side, across the
                            // bottom, then up the left side. Each segment starts where the
                            // previous one ends, except the bottom-edge and left-chamfer pair that
                            // share the bottom-left point.
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point(iwdith, (int)(FatherstartXY + 180 - PageBoxMargin * 0.5)), new Point((int)(iwdith + BoxH - PageBoxMargin * 3.5), (int)(FatherstartXY + 180 - PageBoxMargin * 0.5)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(iwdith + BoxH - PageBoxMargin * 3.5), (int)(FatherstartXY + 180 - PageBoxMargin * 0.5)), new Point((int)(iwdith + BoxH - PageBoxMargin * 3.5 + PageBoxMargin), (int)(FatherstartXY + 180)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(iwdith + BoxH - PageBoxMargin * 3.5 + PageBoxMargin), (int)(FatherstartXY + 180)), new Point((int)(iwdith + BoxH - PageBoxMargin * 3.5 + PageBoxMargin * 1.5), (int)(FatherstartXY + 180 + PageBoxMargin)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(iwdith + BoxH - PageBoxMargin * 3.5 + PageBoxMargin * 1.5), (int)(FatherstartXY + 180 + PageBoxMargin)), new Point((int)(iwdith + BoxH - PageBoxMargin * 3.5 + PageBoxMargin * 1.5), (int)(FatherstartXY + 180 + icount * 0.95)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(iwdith + BoxH - PageBoxMargin * 3.5 + PageBoxMargin * 1.5), (int)(FatherstartXY + 180 + icount * 0.95)), new Point((int)(iwdith + BoxH - PageBoxMargin * 3.5 + PageBoxMargin), (int)(FatherstartXY + 180 + icount * 0.95 + PageBoxMargin)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(iwdith + BoxH - PageBoxMargin * 3.5 + PageBoxMargin), (int)(FatherstartXY + 180 + icount * 0.95 + PageBoxMargin)), new Point((int)(iwdith + BoxH - PageBoxMargin * 3.5), (int)(FatherstartXY + 180 + PageBoxMargin * 1.5 + icount * 0.95)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point(iwdith, (int)(FatherstartXY + 180 + PageBoxMargin * 1.5 + icount * 0.95)), new Point((int)(iwdith + BoxH - PageBoxMargin * 3.5), (int)(FatherstartXY + 180 + PageBoxMargin * 1.5 + icount * 0.95)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point(iwdith, (int)(FatherstartXY + 180 + PageBoxMargin * 1.5 + icount * 0.95)), new Point(iwdith - PageBoxMargin, (int)(FatherstartXY + 180 + PageBoxMargin + icount * 0.95)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point(iwdith - PageBoxMargin, (int)(FatherstartXY + 180 + PageBoxMargin + icount * 0.95)), new Point((int)(iwdith - PageBoxMargin * 1.5), (int)(FatherstartXY + 180 + icount * 0.95)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(iwdith - PageBoxMargin * 1.5), (int)(FatherstartXY + 180 + PageBoxMargin)), new Point((int)(iwdith - PageBoxMargin * 1.5), (int)(FatherstartXY + 180 + icount * 0.95)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(iwdith - PageBoxMargin * 1.5), (int)(FatherstartXY + 180 + PageBoxMargin)), new Point(iwdith - PageBoxMargin, (int)(FatherstartXY + 180)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point(iwdith - PageBoxMargin, (int)(FatherstartXY + 180)), new Point(iwdith, (int)(FatherstartXY + 180 - PageBoxMargin * 0.5)));
                            // The white text starts 170 + 1.5 PageBoxMargin below FatherstartXY,
                            // inside the label's top edge, and is limited to icount so it stays
                            // within the label.
                            GetVar(
                                   g
                                  , (float)(CurrentY + (BoxH - EraFontWidth) * 0.5)
                                  , (float)(FatherstartXY + 170 + PageBoxMargin * 1.5)
                                  , icount
                                  , strClassDoc
                                  , EraFont
                                  , Color.White
                                  , true
                                  , 3
                                  );
                        } else {
                            // Other era styles draw the heading as plain ColorEra text down the
                            // full column length.
                            GetVar(
                                   g
                                  , (float)(CurrentY + (BoxH - EraFontWidth) * 0.5)
                                  , FatherstartXY
                                  , EndXY
                                  , strClassDoc
                                  , EraFont
                                  , ColorEra
                                  , true
                                  , 3
                                  );
                        }
                        // Column style 3 closes the era column with a rule on its left edge.
                        if (ColumnStyle == 3) {
                            g.DrawLine(penLine, new Point((int)CurrentY, (int)(FatherstartXY - BoxMargin)), new Point((int)CurrentY, PageHeight - BottomMargin - BoxMargin));
                        }
                    }
                }
                // The name column is drawn only for rows with a nameCode. The name memo, wives,
                // children and memo that follow run for every row.
                strTheInt = dtZ.Rows[zj]["name"].ToString();
                if (!string.IsNullOrEmpty(dtZ.Rows[zj]["nameCode"].ToString())) {
                    if (IsObiit) {
                        // The honorific 公 is added to a deceased person whose PId is 1, unless the
                        // name already ends with it. A name that is empty after TrimEnd is left
                        // as it is.
                        if (dtZ.Rows[zj]["PId"].ToString().Equals("1")
                            && dtZ.Rows[zj]["IsObiit"].ToString().Equals("1")
                            && strTheInt.TrimEnd().Length > 0
                            && !strTheInt.TrimEnd().Substring(strTheInt.TrimEnd().Length - 1, 1).Equals("公")) {
                            strTheInt += "公";
                        }
                    }

                    strTheInt = NewsCode.GetSymbolToNull(strTheInt.TrimEnd(), SymbolToNull, true);
                    // The name needs a fresh column. If none is left, the page ends before
                    // anything of the row is drawn, apart from its class and era headings, and the
                    // whole row is redone on the next page.
                    CurrentY -= BoxH;
                    CurrentXY = FatherstartXY + BoxMargin;
                    if (CurrentY < LeftMargin) {

                        currentIndexZJ = zj;

                        return true;
                    }
                    // This records the person's NameCode with the page the name is actually drawn
                    // on. It happens only after the space check, so a row pushed to the next page
                    // is recorded there.
                    if (PrintModePageCode) {
                        ZpPrintPage zp = new ZpPrintPage();
                        zp.NameCode.Value = dtZ.Rows[zj]["NameCode"].ToString();
                        zp.PageCode.Value = PageNumber.ToString();
                        _PageCode.Add(zp);
                    }

                    // The name rectangle is NameFontWidth wide and centred across the column. Its
                    // height is EndXY, so with LineLimit the glyphs stack down the column.
                    rectf = new RectangleF(CurrentY + (BoxH - NameFontWidth) / 2, CurrentXY, NameFontWidth, EndXY);
                    if (JSFont > 0) {
                        strTheInt = NewsCode.GetJSFont(strTheInt, JSFont);
                    }
                    // Without the father band, a name of up to three characters goes through
                    // GetVar into a fixed slot of three name widths plus two margins. The text
                    // after it then starts at FirstCurrentY, so short names line up. Longer names,
                    // or names drawn with the father band, move CurrentXY by their length.
                    // Example: 4 characters at width 30 plus margin 5 move it 125.
                    if (!IsPrintFather.Equals(1) && strTheInt.TrimEnd().Length <= 3) {
                        GetVar(
                              g
                             , CurrentY + (BoxH - NameFontWidth) / 2
                             , CurrentXY
                             , NameFontWidth * 3 + BoxMargin * 2
                             , strTheInt.TrimEnd()
                             , NameFont
                             , true
                             , 4
                             );
                        CurrentXY = FirstCurrentY;
                    } else {
                        g.DrawString(strTheInt.TrimEnd(), NameFont, bender, rectf, e);
                        CurrentXY += (strTheInt.Length * NameFontWidth) + BoxMargin;
                    }

                    string strWife = string.Empty;
                    strWife = GetTypeFont(dtZ.Rows[zj]["familytype"].ToString());
                    DataRow[] rowsc = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + dtZ.Rows[zj]["fatherCode"].ToString() + "'");
                    DataRow[] rowsd = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + dtZ.Rows[zj]["fatherCode"].ToString() + "'");
                    // The relation suffix from GetTypeFont is replaced for a single child. That
                    // covers FamilyId 100, or 101 when dtp holds exactly one row under the same
                    // fatherCode with FamilyId below 400; such a row gets StrSingleChildren plus
                    // 子. FamilyId 400, or 401 with exactly one row at 400 or above, gets
                    // StrSingleChildren plus 女.
                    if (dtZ.Rows[zj]["FamilyId"].ToString().Equals("100")
                        || (dtZ.Rows[zj]["FamilyId"].ToString().Equals("101") && rowsc.Length.Equals(1))) {
                        strWife = StrSingleChildren + "子";
                    } else if (dtZ.Rows[zj]["FamilyId"].ToString().Equals("400")
                        || (dtZ.Rows[zj]["FamilyId"].ToString().Equals("401") && rowsd.Length.Equals(1))) {
                        strWife = StrSingleChildren + "女";
                    }
                    strTheInt = dtZ.Rows[zj]["Father"].ToString();
                    DataRow[] rowsF = dtp.Select("EditId < 32 and Namecode='" + dtZ.Rows[zj]["fatherCode"].ToString() + "'");
                    // The father's name takes the same honorific rule as the person's own name.
                    // Here the PId and IsObiit fields come from the first dtp row whose Namecode
                    // matches this row's fatherCode, and nothing is added when no such row exists.
                    if (IsObiit) {
                        if (rowsF.Length > 0) {
                            if (rowsF[0]["PId"].ToString().Equals("1")
                            && rowsF[0]["IsObiit"].ToString().Equals("1")
                            && strTheInt.TrimEnd().Length > 0
                            && !strTheInt.TrimEnd().Substring(strTheInt.TrimEnd().Length - 1, 1).Equals("公")) {
                                strTheInt += "公";
                            }
                        }
                    }
                    strTheInt += strWife;



                    strTheInt = NewsCode.GetSymbolToNull(strTheInt.TrimEnd(), SymbolToNull, true);
                    // The father line is printed in the top band above this column. It starts at
                    // the column's right side and moves left by one father-font step plus a margin
                    // for each wrapped line. Its length is 5 or 4 father-font widths plus a
                    // margin, matching the band reserved for FatherstartXY.
                    if (IsPrintFather.Equals(1) && !string.IsNullOrEmpty(strTheInt)) {
                        float startY = CurrentY + BoxH - FatherFontWidth * FontMargin - BoxMargin;
                        while (strTheInt.Trim().Length > 0) {
                            widthA = IsObiit ? FatherFontWidth * 5 + BoxMargin : FatherFontWidth * 4 + BoxMargin;
                            strTheInt = GetVar(
                                g
                                , startY
                                , TopMargin + BoxMargin * 2
                                , widthA
                                , strTheInt
                                , FatherFont
                                , ColorFather
                                , true
                                );
                            startY -= (FatherFontWidth * FontMargin + BoxMargin);
                        }

                    }

                    // With BrThen at 1, up to four alias values follow the name in the same
                    // column: the Hui, Z, H and AliasName fields, in that order. Each empty one is
                    // skipped, and each drawn one advances CurrentXY by its length in name widths
                    // plus a margin.
                    if (BrThen == 1) {
                        strTheInt = dtZ.Rows[zj]["Hui"].ToString();
                        strTheInt = NewsCode.GetSymbolToNull(strTheInt.TrimEnd(), SymbolToNull, true);
                        if (!string.IsNullOrEmpty(strTheInt)) {
                            // With IsAliasName, a label character in TheFont is placed at the
                            // column's right edge before the value, taking one TheFontWidth plus a
                            // margin along the column.
                            if (IsAliasName) {
                                rectf = new RectangleF(CurrentY + BoxH - TheFontWidth - BoxMargin, CurrentXY, TheFontWidth, EndXY);
                                strChila = JSFont > 0 ? NewsCode.GetJSFont("讳", JSFont) : "讳";
                                g.DrawString(strChila, TheFont, f, rectf, e);
                                CurrentXY += TheFontWidth + BoxMargin;
                            }

                            rectf = new RectangleF(CurrentY + (BoxH - NameFontWidth) / 2, CurrentXY, NameFontWidth, EndXY);
                            if (JSFont > 0) {
                                strTheInt = NewsCode.GetJSFont(strTheInt, JSFont);
                            }
                            g.DrawString(strTheInt.TrimEnd(), NameFont, bender, rectf, e);
                            CurrentXY += (strTheInt.Length * NameFontWidth) + BoxMargin;
                        }
                        strTheInt = dtZ.Rows[zj]["Z"].ToString();
                        strTheInt = NewsCode.GetSymbolToNull(strTheInt.TrimEnd(), SymbolToNull, true);
                        if (!string.IsNullOrEmpty(strTheInt)) {
                            if (IsAliasName) {
                                rectf = new RectangleF(CurrentY + BoxH - TheFontWidth - BoxMargin, CurrentXY, TheFontWidth, EndXY);
                                strChilb = JSFont > 0 ? NewsCode.GetJSFont("字", JSFont) : "字";
                                g.DrawString(strChilb, TheFont, f, rectf, e);
                                CurrentXY += TheFontWidth + BoxMargin;
                            }
                            rectf = new RectangleF(CurrentY + (BoxH - NameFontWidth) / 2, CurrentXY, NameFontWidth, EndXY);
                            if (JSFont > 0) {
                                strTheInt = NewsCode.GetJSFont(strTheInt, JSFont);
                            }
                            g.DrawString(strTheInt.TrimEnd(), NameFont, bender, rectf, e);
                            CurrentXY += (strTheInt.Length * NameFontWidth) + BoxMargin;
                        }
                        strTheInt = dtZ.Rows[zj]["H"].ToString();
                        strTheInt = NewsCode.GetSymbolToNull(strTheInt.TrimEnd(), SymbolToNull, true);
                        if (!string.IsNullOrEmpty(strTheInt)) {
                            if (IsAliasName) {
                                rectf = new RectangleF(CurrentY + BoxH - TheFontWidth - BoxMargin, CurrentXY, TheFontWidth, EndXY);
                                strChilc = JSFont > 0 ? NewsCode.GetJSFont("号", JSFont) : "号";
                                g.DrawString(strChilc, TheFont, f, rectf, e);
                                CurrentXY += TheFontWidth + BoxMargin;
                            }
                            rectf = new RectangleF(CurrentY + (BoxH - NameFontWidth) / 2, CurrentXY, NameFontWidth, EndXY);
                            if (JSFont > 0) {
                                strTheInt = NewsCode.GetJSFont(strTheInt, JSFont);
                            }
                            g.DrawString(strTheInt.TrimEnd(), NameFont, bender, rectf, e);
                            CurrentXY += (strTheInt.Length * NameFontWidth) + BoxMargin;
                        }
                        strTheInt = dtZ.Rows[zj]["AliasName"].ToString();
                        strTheInt = NewsCode.GetSymbolToNull(strTheInt.TrimEnd(), SymbolToNull, true);
                        if (!string.IsNullOrEmpty(strTheInt)) {
                            // For AliasName, the label is its own first character, used only when
                            // that character appears in StrOf. The character is then drawn as the
                            // label and cut from the value. Example: "号X" shows 号 as the label and
                            // X as the name.
                            strChile = strTheInt.Substring(0, 1);
                            StrOf = "字讳号别乳又小名";
                            if (IsAliasName && !string.IsNullOrEmpty(strChile) && StrOf.IndexOf(strChile) != -1) {
                                rectf = new RectangleF(CurrentY + BoxH - TheFontWidth - BoxMargin, CurrentXY, TheFontWidth, EndXY);
                                strChile = JSFont > 0 ? NewsCode.GetJSFont(strChile, JSFont) : strChile;
                                g.DrawString(strChile, TheFont, f, rectf, e);
                                strTheInt = strTheInt.Substring(1);
                                CurrentXY += TheFontWidth + BoxMargin;
                            }
                            rectf = new RectangleF(CurrentY + (BoxH - NameFontWidth) / 2, CurrentXY, NameFontWidth, EndXY);
                            if (JSFont > 0) {
                                strTheInt = NewsCode.GetJSFont(strTheInt, JSFont);
                            }
                            g.DrawString(strTheInt.TrimEnd(), NameFont, bender, rectf, e);
                            CurrentXY += (strTheInt.Length * NameFontWidth) + BoxMargin;
                        }
                    }
                }
                // The name memo first continues in the name column from CurrentXY. The rest moves
                // to new columns starting at FirstCurrentY, and is parked in Arraynamememo when
                // the page is full or obiit text is still pending, so the two keep their order on
                // the next page.
                strTheInt = GetNameMemo(dtZ.Rows[zj]["nameCode"].ToString());
                if (!string.IsNullOrEmpty(strTheInt)) {
                    strTheInt = GetVar(
                          g
                         , CurrentY + (BoxH - TheFontWidth) / 2
                         , CurrentXY
                         , PageHeight - BottomMargin - CurrentXY
                         , strTheInt
                         , TheFont
                         , ColorThe
                         , true
                         );
                    while (strTheInt.Trim().Length > 0) {
                        CurrentY -= BoxH;
                        CurrentXY = FirstCurrentY;
                        if (CurrentY < LeftMargin || !string.IsNullOrEmpty(Arrayobiit[1])) {
                            Arraynamememo[1] = strTheInt;
                            BoxInt = 1;
                            strTheInt = string.Empty;
                        } else {
                            Arraynamememo[1] = "";
                            strTheInt = GetVar(
                                      g
                                     , CurrentY + (BoxH - TheFontWidth) / 2
                                     , CurrentXY
                                     , PageHeight - BottomMargin - CurrentXY
                                     , strTheInt
                                     , TheFont
                                     , ColorThe
                                     , true
                                     );
                        }
                    }
                }
                // The wives of this row are found in dtW by Husbandcode, sorted by cShows then
                // EntityId. Their EntityIds are joined with "|" into ArrayWifeMemoB, e.g. "12|15",
                // and the other wife slots are cleared. GetWife receives the queue through these
                // slots, and whatever remains in them is resumed at the top of the next call.
                if (IsPrintWife && dtW.Rows.Count > 0 && !BrWife.Equals(0)) {
                    rowsw = dtW.Select("Husbandcode ='" + dtZ.Rows[zj]["NameCode"].ToString() + "'", "cShows,EntityId");
                    List<string> list = new List<string>();
                    if (rowsw.Length > 0) {
                        foreach (DataRow dr in rowsw) {
                            list.Add(dr["EntityId"].ToString().Trim());
                        }
                    }
                    ArrayWifeMemoB[1] = list.Count > 0 ? string.Join("|", list.ToArray()) : string.Empty;
                    ArrayWifeType[1] = ArrayWifeName[1] = ArrayWifeMemoA[1] = string.Empty;

                    // GetWife starts only when another column fits and the name memo is not
                    // parked, so wives never print ahead of the memo.
                    if (CurrentY - BoxH > LeftMargin && string.IsNullOrEmpty(Arraynamememo[1])) {
                        CurrentY = GetWife(g
                           , CurrentY
                           , FirstCurrentY
                           , PageHeight - BottomMargin - FirstCurrentY
                           , LeftMargin
                           , 1
                           , true
                           , BoxH
                           );

                    }


                }
                if (IsPrintChildren && !BrChild.Equals(0)) {
                    // The list fetched with true goes into ArrayChilA. Its heading in ArrayChilNA
                    // counts only the dtp rows for those NameCodes whose familyId is outside
                    // ListNoNumberFamily, so excluded entries are not counted.
                    List<string> listNameCode = GetListNameCode(dtZ.Rows[zj]["NameCode"].ToString(), true);
                    ArrayChilA[1] = listNameCode.Count > 0 ? string.Join("|", listNameCode.ToArray()) : string.Empty;
                    ArrayChilNA[1] = string.Empty;
                    if (listNameCode.Count > 0) {
                        DataTable dt = DbEngine.GetDataTable("EditId < 32 and Namecode in(" + DbEngine.GetNumberToString(listNameCode) + ") and familyId not in("
                            + string.Join(",", ListNoNumberFamily.ToArray()) + ")", "", dtp, "");
                        ArrayChilNA[1] = dt.Rows.Count > 0 ? ChildText + NewsCode.geteranmae(dt.Rows.Count) + PointChildNumber : string.Empty;
                    }

                    ListNamecode.Clear();
                    // The list fetched with false goes into ArrayChilB. Its heading in ArrayChilNB
                    // adds 女 and counts every entry of the list, with no family exclusion.
                    listNameCode = GetListNameCode(dtZ.Rows[zj]["NameCode"].ToString(), false);
                    ArrayChilB[1] = listNameCode.Count > 0 ? string.Join("|", listNameCode.ToArray()) : string.Empty;
                    ArrayChilNB[1] = listNameCode.Count > 0
                        ? ChildTextB + "女" + NewsCode.geteranmae(listNameCode.Count) + PointChildNumber
                        : string.Empty;



                    ArrayChilF[1] = ArrayChilN[1] = ArrayChilP[1] = string.Empty;
                    // GetChild starts only once every wife slot is empty and a column is free.
                    // Otherwise the child slots stay filled and are picked up on the next page.
                    if (CurrentY - BoxH > LeftMargin && string.IsNullOrEmpty(ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1])) {
                        CurrentY = GetChild(g, CurrentY, FirstCurrentY, PageHeight - BottomMargin - FirstCurrentY, LeftMargin, 1, true, BoxH);
                    }
                }
                // The memo goes to fresh columns after the children. It is parked in Arrayzupumemo
                // when the page is full or when any child slot still holds text, which keeps it
                // behind the children on the next page.
                strTypeInt = dtZ.Rows[zj]["zupumemo"].ToString();
                if (!string.IsNullOrEmpty(strTypeInt)) {
                    while (strTypeInt.Trim().Length > 0) {
                        CurrentY -= BoxH;
                        CurrentXY = FirstCurrentY;
                        if (CurrentY < LeftMargin || (!string.IsNullOrEmpty(ArrayChilNA[1]
                            + ArrayChilA[1] + ArrayChilNB[1]
                            + ArrayChilB[1] + ArrayChilF[1]
                            + ArrayChilN[1] + ArrayChilP[1]))
                            ) {
                            Arrayzupumemo[1] = strTypeInt;
                            BoxInt = 1;
                            strTypeInt = string.Empty;
                        } else {
                            Arrayzupumemo[1] = "";
                            strTypeInt = GetVar(
                                      g
                                     , CurrentY + (BoxH - MemoFontWidth) / 2
                                     , CurrentXY
                                     , PageHeight - BottomMargin - CurrentXY
                                     , strTypeInt
                                     , MemoFont
                                     , ColorMemo
                                     , true
                                     );
                        }
                    }
                }
                // The carry-over slots are summed again after the row. An empty sum means the row
                // finished on this page.
                strWifeChild = string.Empty;
                strWifeChild += Arrayobiit[1];
                strWifeChild += Arraynamememo[1];
                strWifeChild += ArrayWifeType[1];
                strWifeChild += ArrayWifeName[1];
                strWifeChild += ArrayWifeMemoA[1];
                strWifeChild += ArrayWifeMemoB[1];
                strWifeChild += ArrayWifeBirth[1];
                strWifeChild += ArrayWifeObiit[1];
                strWifeChild += ArrayWifeBury[1];
                strWifeChild += ArrayChilA[1];
                strWifeChild += ArrayChilB[1];
                strWifeChild += ArrayChilF[1];
                strWifeChild += ArrayChilN[1];
                strWifeChild += ArrayChilNA[1];
                strWifeChild += ArrayChilNB[1];
                strWifeChild += ArrayChilP[1];
                strWifeChild += Arrayzupumemo[1];
                // In column style 3, a finished row is closed with a rule on its left edge. A row
                // that spilled over gets its rule instead on the next page, drawn after its
                // carry-over.
                if (ColumnStyle == 3) {
                    if (string.IsNullOrEmpty(strWifeChild) && CurrentY > LeftMargin + BoxMargin + BoxH * 0.5) {
                        g.DrawLine(penLine, new Point((int)CurrentY, (int)(FatherstartXY - BoxMargin)), new Point((int)CurrentY, PageHeight - BottomMargin - BoxMargin));
                    }
                }
                // The row's own leftovers are already parked, so the next call draws them first
                // and then continues with the following row.
                if (BoxInt > 0) {
                    currentIndexZJ = zj + 1;
                    return true;
                }
            }
            // When the rows run out and IsTranPrint is set, TranPrintNO is advanced and another
            // call is requested. Otherwise false signals that every row has been drawn.
            if (IsTranPrint) {
                TranPrintNO++;
                return true;
            }

            return false;
        }
    }
}
