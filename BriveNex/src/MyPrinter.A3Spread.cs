/*
 * Lays out one wide two-half page of family records from dtZ as vertical text columns. Columns
 * start at the right margin and step leftward by BoxH, jump over a middle gutter of width
 * A3MidlWidth, and stop at LeftMargin. Each call first prints text left over from the previous
 * page, held in the Array*[1] slots and StrClassDoc. Then, for each row, it prints a class
 * document, a generation heading, the name with father and alias fields, a name memo, spouses,
 * children and a grave memo. When a column would fall past LeftMargin, leftover text is saved,
 * currentIndexZJ records where to resume and the method returns true so the caller prints another
 * page. GetVar, GetWife and GetChild move the same CurrentY and CurrentXY cursors that this method
 * reads after each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace BriveNex {
    public partial class MyPrinter {
        /// <summary>
        /// Returns true when another page is needed, with currentIndexZJ and the carry-over slots
        /// set for the next call. It returns false once every row from currentIndexZJ on has been
        /// drawn, unless IsTranPrint is set. The caller must keep currentIndexZJ, the Array*[1]
        /// slots, StrClassDoc, StrZpClassId and AddNullZpClassId between calls, because the next
        /// call resumes from them.
        /// </summary>
        public bool DrawItems10(Graphics g) {
            // format4 is the format passed to every DrawString below. It keeps the default Near
            // alignment, gets word trimming and LineLimit|NoClip: only whole lines are laid out in
            // a rectangle, and overhanging glyph parts are not clipped.
            StringFormat format = new StringFormat();
            StringFormat format2 = new StringFormat();
            StringFormat format3 = new StringFormat();
            StringFormat format4 = new StringFormat();
            format.Trimming = StringTrimming.Word;
            format2.Trimming = StringTrimming.Word;
            format3.Trimming = StringTrimming.Word;
            format4.Trimming = StringTrimming.Word;
            format.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            format2.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            format3.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            format4.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            format3.Alignment = StringAlignment.Center;
            format3.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Near;
            format2.Alignment = StringAlignment.Far;
            string str = string.Empty;
            string str2 = string.Empty;
            string str4 = string.Empty;
            // num is the top of the text area. With IsPrintFather == 1 it leaves a band for the
            // father text, four or five FatherFontWidth tall plus four BoxMargin. Example:
            // TopMargin 40, FatherFontWidth 10, BoxMargin 5 and IsObiit set give 40 + 50 + 20 =
            // 110. Without the band it is 40 + 10 = 50.
            float num = ((IsPrintFather.Equals(1) == true) ? (IsObiit ? 
                ((TopMargin + (FatherFontWidth * 5f)) + (BoxMargin * 4)) : 
                ((TopMargin + (FatherFontWidth * 4f)) + (BoxMargin * 4))) : ((float) (TopMargin + (BoxMargin * 2))));
            // Vertical room for a column, from num down to the bottom margin less one BoxMargin;
            // with PageHeight 1100, BottomMargin 40 and num 110 it is 945.
            float height = ((PageHeight - num) - BottomMargin) - BoxMargin;
            // CurrentY is the x of the left edge of the current column. It starts at the right
            // edge, and each new column subtracts BoxH before drawing, so text runs right to left.
            CurrentY = (PageWidth - RightMargin) - BoxMargin;
            // CurrentXY is the vertical cursor inside the current column. Drawing code places text
            // at it and moves it down.
            CurrentXY = num;
            dtp.Select("");
            DataRow[] rowArray = dtW.Select("");
            RectangleF ef = new RectangleF();
            // BoxInt is set to 1 whenever wrapped text reaches LeftMargin and the rest is stored
            // for the next page; the checks after the carry-over regions and at the end of each
            // row read it.
            BoxInt = 0;
            // top is where wrapped lines restart. Under the father band it is one name character
            // below num; otherwise it is three name characters and two margins below num, the
            // fixed slot a short name occupies.
            float top = IsPrintFather.Equals(1) == true ? num + NameFontWidth : num + (NameFontWidth * 3f + BoxMargin * 2);
            // Resumes at the row saved by the previous call, so a row interrupted by a page break
            // is started again from its beginning.
            for (int rowIndex = currentIndexZJ; rowIndex < dtZ.Rows.Count; rowIndex++) {
                // str5 joins every carry-over slot; non-empty means the page opens with text left
                // from the previous row, which decides whether a ColumnStyle 3 separator is drawn
                // after it.
                string str5 = string.Empty;
                str5 = str5 + Arrayobiit[1];
                str5 = str5 + Arraynamememo[1];
                str5 = str5 + ArrayWifeType[1];
                str5 = str5 + ArrayWifeName[1];
                str5 = str5 + ArrayWifeMemoA[1];
                str5 = str5 + ArrayWifeMemoB[1];
                str5 = str5 + ArrayWifeBirth[1];
                str5 = str5 + ArrayWifeObiit[1];
                str5 = str5 + ArrayWifeBury[1];
                str5 = str5 + ArrayChilA[1];
                str5 = str5 + ArrayChilB[1];
                str5 = str5 + ArrayChilF[1];
                str5 = str5 + ArrayChilN[1];
                str5 = str5 + ArrayChilNA[1];
                str5 = str5 + ArrayChilNB[1];
                str5 = str5 + ArrayChilP[1];
                str5 = str5 + Arrayzupumemo[1];

                #region 卒
                // Prints the carry-over death text. The loop treats GetVar's return value as the
                // text still to place and gives each remainder a new column; the vertical start is
                // height/2 - 4 FatherFontWidth below num, e.g. 110 + 472.5 - 40 = 542.5.
                str4 = Arrayobiit[1].ToString();
                if (!string.IsNullOrEmpty(str4)) {
                    while (str4.Trim().Length > 0) {
                        CurrentY -= BoxH;
                        CurrentXY = num + (height / 2f) - (FatherFontWidth * 4f);
                        // Gutter skip: with PageWidth 1600 and A3MidlWidth 100 the gutter spans x
                        // 750 to 850. A column whose left edge lands between 750 - TheFontWidth
                        // and 850 is moved to 750 - BoxMargin - BoxH, e.g. 750 - 5 - 40 = 705, so
                        // no text falls in the fold.
                        if ((CurrentY < ((PageWidth * 0.5) + (A3MidlWidth * 0.5))) && (CurrentY > ((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - TheFontWidth)) {
                            CurrentY = (float)(((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - BoxMargin) - BoxH;
                        }
                        // Past LeftMargin the page is full: the unplaced text goes back into its
                        // slot for the next call, BoxInt flags the overflow, and clearing str4
                        // ends the loop.
                        if (CurrentY < LeftMargin) {
                            Arrayobiit[1] = str4.TrimEnd().ToString();
                            BoxInt = 1;
                            str4 = string.Empty;
                        } else {
                            Arrayobiit[1] = "";
                            str4 = GetVar(g, CurrentY + ((BoxH - TheFontWidth) / 2f), CurrentXY, (PageHeight - BottomMargin) - CurrentXY, str4, TheFont, ColorThe, true);
                        }
                    }
                }
                #endregion

                #region 讳

                // Carry-over name memo, wrapped the same way but restarting each column at top
                // instead of mid-height.
                str4 = Arraynamememo[1].ToString();
                if (!string.IsNullOrEmpty(str4)) {
                    while (str4.Trim().Length > 0) {
                        CurrentY -= BoxH;
                        CurrentXY = top;
                        if ((CurrentY < ((PageWidth * 0.5) + (A3MidlWidth * 0.5))) && (CurrentY > ((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - TheFontWidth)) {
                            CurrentY = (float)(((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - BoxMargin) - BoxH;
                        }
                        if (CurrentY < LeftMargin) {
                            Arraynamememo[1] = str4;
                            BoxInt = 1;
                            str4 = string.Empty;
                        } else {
                            Arraynamememo[1] = "";
                            str4 = GetVar(g, CurrentY + ((BoxH - TheFontWidth) / 2f), CurrentXY, (PageHeight - BottomMargin) - CurrentXY, str4, TheFont, ColorThe, true);
                        }
                    }
                }
                #endregion

                #region 配偶

                // Pending spouse data is handed to GetWife only if at least one more column fits
                // before LeftMargin; GetWife returns the new CurrentY.
                if ((IsPrintWife && (BrWife != 0)) && ((CurrentY - BoxH) > LeftMargin) && !string.IsNullOrEmpty(((ArrayWifeType[1] + ArrayWifeName[1]) + ArrayWifeMemoA[1]) + ArrayWifeMemoB[1])) {
                    CurrentY = GetWife(g, CurrentY, top, ((PageHeight - BottomMargin) - top), LeftMargin, 1, true, BoxH, A3MidlWidth);
                }
                #endregion

                #region 子女

                // Pending child data goes to GetChild under the same one-column room check, and
                // only if some child slot is non-empty.
                if ((IsPrintChildren && (BrChild != 0)) && ((CurrentY - BoxH) > LeftMargin)) {
                    string[] sArray = new string[] { ArrayChilNA[1], ArrayChilA[1], ArrayChilNB[1], ArrayChilB[1], ArrayChilF[1], ArrayChilN[1], ArrayChilP[1] };
                    if (!string.IsNullOrEmpty(string.Concat(sArray))) {
                        CurrentY = GetChild(g, CurrentY, top, ((PageHeight - BottomMargin) - top), LeftMargin, 1, true, BoxH, A3MidlWidth);
                    }
                }
                #endregion

                #region 祖坟

                // Carry-over grave memo, wrapped like the name memo but in MemoFont, centred on
                // MemoFontWidth.
                str4 = Arrayzupumemo[1].ToString();
                if (!string.IsNullOrEmpty(str4)) {
                    while (str4.Trim().Length > 0) {
                        CurrentY -= BoxH;
                        CurrentXY = top;
                        if ((CurrentY < ((PageWidth * 0.5) + (A3MidlWidth * 0.5))) && (CurrentY > ((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - TheFontWidth)) {
                            CurrentY = (float)(((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - BoxMargin) - BoxH;
                        }
                        if (CurrentY < LeftMargin) {
                            Arrayzupumemo[1] = str4;
                            BoxInt = 1;
                            str4 = string.Empty;
                        } else {
                            Arrayzupumemo[1] = "";
                            str4 = GetVar(g, CurrentY + ((BoxH - MemoFontWidth) / 2f), CurrentXY, (PageHeight - BottomMargin) - CurrentXY, str4, MemoFont, ColorMemo, true);
                        }
                    }
                }
                #endregion

                // If any carry-over text spilled again, this row has not been started yet, so the
                // next call resumes at the same rowIndex.
                if (BoxInt > 0) {
                    currentIndexZJ = rowIndex;
                    return true;
                }
                // num3 is the leftmost x at which a separator may be drawn. Right of the gutter it
                // is the gutter's right edge plus BoxMargin and half a column; otherwise it is
                // LeftMargin plus BoxMargin and half a column. This keeps lines out of the gutter
                // and the left margin.
                float num3 = (CurrentY > ((PageWidth * 0.5) + (A3MidlWidth * 0.5))) ? (float)(((PageWidth * 0.5) + (A3MidlWidth * 0.5)) + BoxMargin + (BoxH * 0.5)) : (float)((LeftMargin + BoxMargin) + (BoxH * 0.5));
                // With ColumnStyle 3, a vertical rule closes off the carry-over text from the
                // previous page before this row begins.
                if (((ColumnStyle == 3) && !string.IsNullOrEmpty(str5)) && (CurrentY > num3)) {
                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentY, (int)(num - BoxMargin)), new Point((int)CurrentY, (PageHeight - BottomMargin) - BoxMargin));
                }
                // AddNullZpClassId holds the last class drawn. A row of a different class returns
                // true without drawing, so the class change happens on a new page that starts with
                // this row.
                if (!string.IsNullOrEmpty(AddNullZpClassId) && !AddNullZpClassId.Equals(dtZ.Rows[rowIndex]["ZpClassId"].ToString())) {
                    currentIndexZJ = rowIndex;
                    return true;
                }
                if (!str2.Equals(dtZ.Rows[rowIndex]["ZpClassId"].ToString())) {
                    CurrentPageCode = PageNumber;
                }
                // First row of a new class: records the page where the class starts in
                // _ClassPageCode and, with IsPrintClassDoc, prints the class document before the
                // row.
                if (!dtZ.Rows[rowIndex]["zpClassId"].ToString().Equals(StrZpClassId)) {
                    ZpPrintPage item = new ZpPrintPage();
                    item.ClassId.Value = dtZ.Rows[rowIndex]["zpClassId"].ToString();
                    item.ClassPageCode.Value = PageNumber.ToString();
                    _ClassPageCode.Add(item);
                    if (IsPrintClassDoc) {
                        // A non-empty StrClassDoc is document text cut off on the previous page,
                        // so it resumes there instead of reprinting the title.
                        if (!string.IsNullOrEmpty(StrClassDoc)) {
                            str4 = StrClassDoc;
                        } else {
                            // The class title comes from dtCAll by ClassId and is drawn with the
                            // extra argument 3. After it, str4 is replaced by the cOtherUrl field,
                            // which the next loop prints as the body text.
                            str4 = DbEngine.GetFieldName("Title", "ClassId=" + dtZ.Rows[rowIndex]["zpClassId"].ToString(), dtCAll);
                            if (!string.IsNullOrEmpty(str4)) {
                                while (str4.Trim().Length > 0) {
                                    CurrentY -= BoxH;
                                    if ((CurrentY < ((PageWidth * 0.5) + (A3MidlWidth * 0.5))) && (CurrentY > ((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - TheFontWidth)) {
                                        CurrentY = (float)(((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - BoxMargin) - BoxH;
                                    }
                                    str4 = GetVar(g, CurrentY + ((BoxH - ClassDocTitleFontWidth) / 2f), num, height, str4, ClassDocTitleFont, ColorClassDocTitle, true, 3);
                                }
                            }
                            str4 = DbEngine.GetFieldName("cOtherUrl", "ClassId=" + dtZ.Rows[rowIndex]["zpClassId"].ToString(), dtCAll);
                        }
                        if (!string.IsNullOrEmpty(str4)) {
                            while (str4.Trim().Length > 0) {
                                CurrentY -= BoxH;
                                if ((CurrentY < ((PageWidth * 0.5) + (A3MidlWidth * 0.5))) && (CurrentY > ((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - TheFontWidth)) {
                                    CurrentY = (float)(((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - BoxMargin) - BoxH;
                                }
                                // The document body overflowed: the remainder is kept in
                                // StrClassDoc and the call returns with this row. StrZpClassId is
                                // not yet updated, so the next call enters this class branch again
                                // and resumes from StrClassDoc.
                                if (CurrentY < LeftMargin) {
                                    StrClassDoc = str4;
                                    currentIndexZJ = rowIndex;
                                    str4 = string.Empty;
                                    return true;
                                }
                                StrClassDoc = string.Empty;
                                str4 = GetVar(g, CurrentY + ((BoxH - ClassDocFontWidth) / 2f), num, height, str4, ClassDocFont, ColorClassDoc, true);
                            }
                        }
                    }
                }
                // Both the page-break check and the class-change check compare later rows against
                // this class.
                AddNullZpClassId = StrZpClassId = dtZ.Rows[rowIndex]["zpClassId"].ToString();
                // str is local and starts empty each call. A generation heading is printed when
                // the class plus EraNumber pair changes, so the first row on each page repeats its
                // heading unless both fields are empty.
                if (!str.Equals(dtZ.Rows[rowIndex]["zpClassId"].ToString() + dtZ.Rows[rowIndex]["EraNumber"].ToString())) {
                    str = dtZ.Rows[rowIndex]["zpClassId"].ToString() + dtZ.Rows[rowIndex]["EraNumber"].ToString();
                    EraNumber = dtZ.Rows[rowIndex]["EraNumber"].ToString();
                    // The heading text is looked up in Zp_Era for the class and generation. If
                    // none is found, it is built from up to three configured parts, C, B and A.
                    str4 = DbEngine.GetFieldValue("Era", "EditId < 32 and zpClassId=" + dtZ.Rows[rowIndex]["ZpClassId"].ToString() + " and EraNumber=" + EraNumber, "Zp_Era", 2, true);
                    int num4 = 0;
                    if (string.IsNullOrEmpty(str4)) {
                        // Each part offsets EraNumber by its own EraNumberText value and is added
                        // only when the sum is above zero. Example: EraNumber "12" with
                        // EraNumberTextA -2 gives 10, written as EraTextZJA + "10" + EraLastTextPA
                        // unless EraCodePA selects NewsCode.GetEraNmaeChnia. int.Parse throws
                        // FormatException if EraNumber is not an integer string.
                        if (!string.IsNullOrEmpty(EraTextZJC)) {
                            num4 = int.Parse(EraNumber) + EraNumberTextC;
                            if (num4 > 0) {
                                if (EraCodePC) {
                                    str4 = (str4 + EraTextZJC) + NewsCode.GetEraNmaeChnia(num4) + EraLastTextPC;
                                } else {
                                    str4 = (str4 + EraTextZJC) + num4.ToString() + EraLastTextPC;
                                }
                                if (IsPrintGeneration) {
                                    str4 = str4 + GetGeneration(EraNumber, str2, "c");
                                }
                            }
                        }
                        // The B part is added only when its prefix EraTextZJB is set, as the C
                        // part is with EraTextZJC; the A part below is always tried.
                        if (!string.IsNullOrEmpty(EraTextZJB)) {
                            num4 = int.Parse(EraNumber) + EraNumberTextB;
                            if (num4 > 0) {
                                if (EraCodePB) {
                                    str4 = (str4 + EraTextZJB) + NewsCode.GetEraNmaeChnia(num4) + EraLastTextPB;
                                } else {
                                    str4 = (str4 + EraTextZJB) + num4.ToString() + EraLastTextPB;
                                }
                                if (IsPrintGeneration) {
                                    str4 = str4 + GetGeneration(EraNumber, str2, "b");
                                }
                            }
                        }
                        num4 = int.Parse(EraNumber) + EraNumberTextA;
                        if (num4 > 0) {
                            if (EraCodePA) {
                                str4 = (str4 + EraTextZJA) + NewsCode.GetEraNmaeChnia(num4) + EraLastTextPA;
                            } else {
                                str4 = (str4 + EraTextZJA) + num4.ToString() + EraLastTextPA;
                            }
                            if (IsPrintGeneration) {
                                str4 = str4 + GetGeneration(EraNumber, str2, "a");
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(str4)) {
                        CurrentY -= BoxH;
                        // For a heading, the gutter test reaches one extra BoxH past the gutter's
                        // right edge, so a heading that would sit in the column just right of the
                        // fold also moves to the left half.
                        if ((CurrentY < (((PageWidth * 0.5) + (A3MidlWidth * 0.5)) + BoxH)) && (CurrentY > ((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - TheFontWidth)) {
                            CurrentY = (float)(((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - BoxMargin) - BoxH;
                        }
                        // A heading needs one more column of room beyond itself. If it does not
                        // fit, the call returns with this row; EraNumber is cleared, and the local
                        // str makes the next call print the heading again.
                        if (CurrentY < (LeftMargin + BoxH)) {
                            EraNumber = "";
                            currentIndexZJ = rowIndex;
                            return true;
                        }
                        // EraStyle 2 draws the heading as white text on a black banner with
                        // chamfered corners. The banner starts a fixed 180 units below num and
                        // sits between about num5 - PageBoxMargin and num5 + BoxH - 2.5
                        // PageBoxMargin across.
                        if (EraStyle.Equals(2)) {
                            SolidBrush brush = new SolidBrush(Color.Black);
                            int num5 = (int)(CurrentY + (PageBoxMargin * 1.8));
                            // Banner length is EraFontWidth per character plus two PageBoxMargin,
                            // with a four-character minimum. Example: EraFontWidth 20 and
                            // PageBoxMargin 4 give 6 chars → 128 and 3 chars → 88. Only 95% of it
                            // is used for the polygon.
                            float num6 = (str4.Length > 4) ? ((EraFontWidth * str4.Length) + (PageBoxMargin * 2)) : ((EraFontWidth * 4f) + (PageBoxMargin * 2));
                            g.FillPolygon(brush, new Point[] {
            new Point(num5, (int)((num + 180f))),
            new Point((int)(num5 + (BoxH - (PageBoxMargin * 3.5))), (int)((num + 180f))),
            new Point((int)(num5 + ((BoxH - (PageBoxMargin * 3.5)) + (PageBoxMargin * 0.75))), (int)(((num + 180f) + (PageBoxMargin * 0.25)))),
            new Point((int)(num5 + ((BoxH - (PageBoxMargin * 3.5)) + PageBoxMargin)), (int)(((num + 180f) + PageBoxMargin))),
            new Point((int)(num5 + ((BoxH - (PageBoxMargin * 3.5)) + PageBoxMargin)), (int)((num + 180f) + (num6 * 0.95))),
            new Point((int)(num5 + ((BoxH - (PageBoxMargin * 3.5)) + PageBoxMargin * 0.75)), (int)(((num + 180f) + ((PageBoxMargin * 0.75)) + (num6 * 0.95)))),
            new Point((int)(num5 + (BoxH - (PageBoxMargin * 3.5))), (int)(((num + 180f) + ((PageBoxMargin) + (num6 * 0.95))))),
            new Point(num5, (int)(((num + 180f) + PageBoxMargin) + (num6 * 0.95))),
            new Point((int)((num5 - (PageBoxMargin * 0.75))), (int)((((num + 180f) + (PageBoxMargin * 0.75)) + (num6 * 0.95)))),
            new Point(num5 - PageBoxMargin, (int)((num + 180f) + (num6 * 0.95))),
            new Point(num5 - PageBoxMargin, (int)((num + 180f) + PageBoxMargin)),
            new Point((int)((num5 - (PageBoxMargin * 0.75))), (int)(((num + 180f) + (PageBoxMargin * 0.25))))
        });
                            // The twelve line segments trace an outline around the filled polygon,
                            // offset outward by about half a PageBoxMargin, using ColorLineBox and
                            // LineWidth.
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point(num5, (int)((num + 180f) - (PageBoxMargin * 0.5))), new Point((int)(num5 + (BoxH - (PageBoxMargin * 3.5))), (int)((num + 180f) - (PageBoxMargin * 0.5))));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(num5 + (BoxH - (PageBoxMargin * 3.5))), (int)((num + 180f) - (PageBoxMargin * 0.5))), new Point((int)(num5 + ((BoxH - (PageBoxMargin * 3.5)) + PageBoxMargin)), (int)(num + 180f)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(num5 + ((BoxH - (PageBoxMargin * 3.5)) + PageBoxMargin)), (int)(num + 180f)), new Point((int)(num5 + ((BoxH - (PageBoxMargin * 3.5)) + (PageBoxMargin * 1.5))), (int)((num + 180f) + PageBoxMargin)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(num5 + ((BoxH - (PageBoxMargin * 3.5)) + (PageBoxMargin * 1.5))), (int)((num + 180f) + PageBoxMargin)), new Point((int)(num5 + ((BoxH - (PageBoxMargin * 3.5)) + (PageBoxMargin * 1.5))), (int)((num + 180f) + (num6 * 0.95))));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(num5 + ((BoxH - (PageBoxMargin * 3.5)) + (PageBoxMargin * 1.5))), (int)((num + 180f) + (num6 * 0.95))), new Point((int)(num5 + ((BoxH - (PageBoxMargin * 3.5)) + PageBoxMargin)), (int)(((num + 180f) + (num6 * 0.95)) + PageBoxMargin)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(num5 + ((BoxH - (PageBoxMargin * 3.5)) + PageBoxMargin)), (int)(((num + 180f) + (num6 * 0.95)) + PageBoxMargin)), new Point((int)(num5 + (BoxH - (PageBoxMargin * 3.5))), (int)(((num + 180f) + (PageBoxMargin * 1.5)) + (num6 * 0.95))));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point(num5, (int)(((num + 180f) + (PageBoxMargin * 1.5)) + (num6 * 0.95))), new Point((int)(num5 + (BoxH - (PageBoxMargin * 3.5))), (int)(((num + 180f) + (PageBoxMargin * 1.5)) + (num6 * 0.95))));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point(num5, (int)(((num + 180f) + (PageBoxMargin * 1.5)) + (num6 * 0.95))), new Point(num5 - PageBoxMargin, (int)(((num + 180f) + PageBoxMargin) + (num6 * 0.95))));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point(num5 - PageBoxMargin, (int)(((num + 180f) + PageBoxMargin) + (num6 * 0.95))), new Point((int)(num5 - (PageBoxMargin * 1.5)), (int)((num + 180f) + (num6 * 0.95))));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(num5 - (PageBoxMargin * 1.5)), (int)((num + 180f) + PageBoxMargin)), new Point((int)(num5 - (PageBoxMargin * 1.5)), (int)((num + 180f) + (num6 * 0.95))));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point((int)(num5 - (PageBoxMargin * 1.5)), (int)((num + 180f) + PageBoxMargin)), new Point(num5 - PageBoxMargin, (int)(num + 180f)));
                            g.DrawLine(new Pen(ColorLineBox, LineWidth), new Point(num5 - PageBoxMargin, (int)(num + 180f)), new Point(num5, (int)((num + 180f) - (PageBoxMargin * 0.5))));

                            // The heading text is drawn inside the banner, starting 1.5
                            // PageBoxMargin below the banner top, with the banner length as its
                            // height.
                            GetVar(g, CurrentY + ((BoxH - EraFontWidth) * 0.5f), (float)((num + 180f) + (PageBoxMargin * 1.5)), num6, str4, 
                                EraFont, Color.White, true, 3);
                        } else {
                            GetVar(g, CurrentY + ((BoxH - EraFontWidth) * 0.5f), num, height, str4, EraFont, ColorEra, true, 3);
                        }
                        // With ColumnStyle 3 and no carry-over, a rule is drawn beside the heading
                        // column when at least half a column of room remains past LeftMargin.
                        if (((ColumnStyle == 3) && string.IsNullOrEmpty(str5)) && (CurrentY > ((LeftMargin + BoxMargin) + (BoxH * 0.5)))) {
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentY, (int)(num - BoxMargin)), new Point((int)CurrentY, (PageHeight - BottomMargin) - BoxMargin));
                        }
                    }
                }

                // The name column is drawn only when the row has a nameCode; the memo, spouse,
                // child and grave-memo steps below run either way.
                str4 = dtZ.Rows[rowIndex]["name"].ToString();
                if (!string.IsNullOrEmpty(dtZ.Rows[rowIndex]["nameCode"].ToString())) {
                    // For rows whose PId and IsObiit fields are both "1", and with IsObiit set,
                    // "公" is appended unless the name already ends with it, e.g. "AB" → "AB公".
                    if (
                        IsObiit &&
                        dtZ.Rows[rowIndex]["PId"].ToString().Equals("1") &&
                        dtZ.Rows[rowIndex]["IsObiit"].ToString().Equals("1") &&
                        str4.TrimEnd().Length > 0 &&
                        !str4.TrimEnd().Substring(str4.TrimEnd().Length - 1, 1).Equals("公")) {
                        str4 += "公";
                    }
                    str4 = NewsCode.GetSymbolToNull(str4.TrimEnd().ToString(), SymbolToNull, true);
                    CurrentY -= BoxH;
                    // The name starts one BoxMargin below the top of the text area, above the
                    // indent used for wrapped lines.
                    CurrentXY = num + BoxMargin;
                    if ((CurrentY < ((PageWidth * 0.5) + (A3MidlWidth * 0.5))) && (CurrentY > ((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - TheFontWidth)) {
                        CurrentY = (float)(((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - BoxMargin) - BoxH;
                    }
                    // The name needs a fresh column. If none is left, the call returns with this
                    // row so the whole row starts again on the next page.
                    if (CurrentY < LeftMargin) {
                        currentIndexZJ = rowIndex;
                        return true;
                    }
                    // With PrintModePageCode, the page number of each printed person is recorded
                    // in _PageCode by NameCode.
                    if (PrintModePageCode) {
                        ZpPrintPage item = new ZpPrintPage();
                        item.NameCode.Value = dtZ.Rows[rowIndex]["NameCode"].ToString();
                        item.PageCode.Value = PageNumber.ToString();
                        _PageCode.Add(item);
                    }
                    // The name rectangle is one NameFontWidth wide, centred in the BoxH column.
                    // Example: CurrentY 705, BoxH 40 and NameFontWidth 24 put it at x 713.
                    ef = new RectangleF(CurrentY + ((BoxH - NameFontWidth) / 2f), CurrentXY, NameFontWidth, height);
                    str4 = JSFont > 0 ? NewsCode.GetJSFont(str4, JSFont) : str4;
                    // Without the father band, names of up to three characters leave the cursor at
                    // top, and longer names push it below their last character.
                    if (!IsPrintFather.Equals(1)) {
                        if (str4.TrimEnd().Length > 3) {
                            CurrentXY += (str4.Length * NameFontWidth) + BoxMargin;
                        } else {
                            CurrentXY = top;
                        }

                        int iCount = str4.TrimEnd().Length;
                        // A two-character name gets a space inserted, e.g. "AB" → "A B", so it
                        // fills three cells like a three-character name.
                        if (iCount.Equals(2)) {
                            str4 = str4.Substring(0, 1) + " " + str4.TrimEnd().Substring(1, 1);
                        }
                        g.DrawString(str4.TrimEnd(), NameFont, new SolidBrush(ColorName), ef, format4);
                    } else {
                        g.DrawString(str4.TrimEnd(), NameFont, new SolidBrush(ColorName), ef, format4);
                        CurrentXY += (str4.Length * NameFontWidth) + BoxMargin;
                    }
                    // The relationship label defaults to GetTypeFont of familytype. rowArray2 and
                    // rowArray3 count rows with the same fatherCode below and from FamilyId 400.
                    // Quotes are doubled because the value is inserted into a DataTable.Select
                    // filter string.
                    string familyTypeFont = GetTypeFont(dtZ.Rows[rowIndex]["familytype"].ToString());
                    DataRow[] rowArray2 =
                        dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" +
                                   dtZ.Rows[rowIndex]["fatherCode"].ToString().Replace("'", "''") + "'");
                    DataRow[] rowArray3 =
                        dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" +
                                   dtZ.Rows[rowIndex]["fatherCode"].ToString().Replace("'", "''") + "'");
                    // FamilyId "100", or "101" when exactly one matching row has FamilyId below
                    // 400, gets StrSingleChildren + "子"; "400", or "401" with exactly one row from
                    // 400, gets StrSingleChildren + "女".
                    if (dtZ.Rows[rowIndex]["FamilyId"].ToString().Equals("100") || (dtZ.Rows[rowIndex]["FamilyId"].ToString().Equals("101") && (rowArray2.Length == 1))) {
                        familyTypeFont = StrSingleChildren + "子";
                    } else if (dtZ.Rows[rowIndex]["FamilyId"].ToString().Equals("400") || (dtZ.Rows[rowIndex]["FamilyId"].ToString().Equals("401") && (rowArray3.Length == 1))) {
                        familyTypeFont = StrSingleChildren + "女";
                    }

                    // The father's name takes "公" under the same rules as the person's own name,
                    // checked on the father's row found by Namecode = fatherCode, and then gets
                    // the relationship label.
                    str4 = dtZ.Rows[rowIndex]["Father"].ToString();
                    DataRow[] rowArray4 =
                       dtp.Select("EditId < 32 and Namecode='" +
                                  dtZ.Rows[rowIndex]["fatherCode"].ToString().Replace("'", "''") + "'");
                    if (IsObiit && rowArray4.Length > 0 && rowArray4[0]["PId"].ToString().Equals("1") && rowArray4[0]["IsObiit"].ToString().Equals("1") && str4.TrimEnd().Length > 0 && !str4.TrimEnd().Substring(str4.TrimEnd().Length - 1, 1).Equals("公")) {
                        str4 += "公";
                    }

                    str4 += familyTypeFont;

                    str4 = NewsCode.GetSymbolToNull(str4.TrimEnd().ToString(), SymbolToNull, true);
                    // In father-band mode, the father text goes into the top band, starting at the
                    // right edge of the current column. Each leftover piece from GetVar moves left
                    // by FatherFontWidth * FontMargin + BoxMargin, and the band height matches the
                    // reservation in num.
                    if (IsPrintFather.Equals(1) && !string.IsNullOrEmpty(str4)) {
                        float num7 = (CurrentY + BoxH) - (FatherFontWidth * FontMargin) - BoxMargin;
                        while (str4.Trim().Length > 0) {
                            float width = IsObiit ? (FatherFontWidth * 5f) + BoxMargin : (FatherFontWidth * 4f) + BoxMargin;
                            str4 = GetVar(g, num7, TopMargin + (BoxMargin * 2f), width, str4, FatherFont, ColorFather, true);

                            num7 -= (FatherFontWidth * FontMargin) + BoxMargin;
                        }
                    }
                    // With BrThen == 1, the Hui, Z, H and AliasName fields follow the name in the
                    // same column. Each is optionally preceded by a one-character label drawn in
                    // TheFont against the column's right edge.
                    if (BrThen == 1) {
                        str4 = dtZ.Rows[rowIndex]["Hui"].ToString();
                        str4 = NewsCode.GetSymbolToNull(str4.TrimEnd().ToString(), SymbolToNull, true);
                        if (!string.IsNullOrEmpty(str4)) {
                            if (IsAliasName) {
                                ef = new RectangleF((CurrentY + BoxH) - TheFontWidth - BoxMargin, CurrentXY, TheFontWidth, height);
                                // When JSFont > 0, every label and value goes through
                                // NewsCode.GetJSFont before drawing.
                                String tmp = JSFont > 0 ? NewsCode.GetJSFont("讳", JSFont) : "讳";
                                g.DrawString(tmp, TheFont, new SolidBrush(ColorThe), ef, format4);
                                CurrentXY += TheFontWidth + BoxMargin;
                            }
                            ef = new RectangleF(CurrentY + ((BoxH - NameFontWidth) / 2f), CurrentXY, NameFontWidth, height);
                            str4 = JSFont > 0 ? NewsCode.GetJSFont(str4, JSFont) : str4;
                            g.DrawString(str4.TrimEnd(), NameFont, new SolidBrush(ColorName), ef, format4);
                            CurrentXY += (str4.Length * NameFontWidth) + BoxMargin;
                        }
                        str4 = dtZ.Rows[rowIndex]["Z"].ToString();
                        str4 = NewsCode.GetSymbolToNull(str4.TrimEnd().ToString(), SymbolToNull, true);
                        if (!string.IsNullOrEmpty(str4)) {
                            if (IsAliasName) {
                                ef = new RectangleF((CurrentY + BoxH) - TheFontWidth - BoxMargin, CurrentXY, TheFontWidth, height);
                                String tmp = JSFont > 0 ? NewsCode.GetJSFont("字", JSFont) : "字";
                                g.DrawString(tmp, TheFont, new SolidBrush(ColorThe), ef, format4);
                                CurrentXY += TheFontWidth + BoxMargin;
                            }
                            ef = new RectangleF(CurrentY + ((BoxH - NameFontWidth) / 2f), CurrentXY, NameFontWidth, height);
                            str4 = JSFont > 0 ? NewsCode.GetJSFont(str4, JSFont) : str4;
                            g.DrawString(str4.TrimEnd(), NameFont, new SolidBrush(ColorName), ef, format4);
                            CurrentXY += (str4.Length * NameFontWidth) + BoxMargin;
                        }
                        str4 = dtZ.Rows[rowIndex]["H"].ToString();
                        str4 = NewsCode.GetSymbolToNull(str4.TrimEnd().ToString(), SymbolToNull, true);
                        if (!string.IsNullOrEmpty(str4)) {
                            if (IsAliasName) {
                                ef = new RectangleF((CurrentY + BoxH) - TheFontWidth - BoxMargin, CurrentXY, TheFontWidth, height);
                                String tmp = JSFont > 0 ? NewsCode.GetJSFont("号", JSFont) : "号";
                                g.DrawString(tmp, TheFont, new SolidBrush(ColorThe), ef, format4);
                                CurrentXY += TheFontWidth + BoxMargin;
                            }
                            ef = new RectangleF(CurrentY + ((BoxH - NameFontWidth) / 2f), CurrentXY, NameFontWidth, height);
                            str4 = JSFont > 0 ? NewsCode.GetJSFont(str4, JSFont) : str4;
                            g.DrawString(str4.TrimEnd(), NameFont, new SolidBrush(ColorName), ef, format4);
                            CurrentXY += (str4.Length * NameFontWidth) + BoxMargin;
                        }
                        str4 = dtZ.Rows[rowIndex]["AliasName"].ToString();
                        str4 = NewsCode.GetSymbolToNull(str4.TrimEnd().ToString(), SymbolToNull, true);
                        // If the alias starts with one of the characters in StrOf, that character
                        // is drawn as the label and removed from the value. For example, "号X"
                        // shows label "号" and value "X". Without IsAliasName the whole alias is
                        // drawn in NameFont.
                        if (!string.IsNullOrEmpty(str4)) {
                            String tmp = str4.Substring(0, 1);
                            StrOf = "字" + "讳" + "号" + "别" + "乳" + "又" + "小" + "名";
                            if (IsAliasName && (!string.IsNullOrEmpty(tmp)) && StrOf.IndexOf(tmp) != -1) {
                                ef = new RectangleF((CurrentY + BoxH) - TheFontWidth - BoxMargin, CurrentXY, TheFontWidth, height);
                                tmp = JSFont > 0 ? NewsCode.GetJSFont(tmp, JSFont) : tmp;

                                g.DrawString(tmp, TheFont, new SolidBrush(ColorThe), ef, format4);
                                str4 = str4.Substring(1);
                                CurrentXY += TheFontWidth + BoxMargin;
                            }
                            ef = new RectangleF(CurrentY + ((BoxH - NameFontWidth) / 2f), CurrentXY, NameFontWidth, height);
                            str4 = JSFont > 0 ? NewsCode.GetJSFont(str4, JSFont) : str4;
                            g.DrawString(str4.TrimEnd(), NameFont, new SolidBrush(ColorName), ef, format4);
                            CurrentXY += (str4.Length * NameFontWidth) + BoxMargin;
                        }
                    }
                }
                // The name memo continues in the name's column from CurrentXY. Remainders wrap
                // into new columns at top, and overflow past LeftMargin is saved in
                // Arraynamememo[1] for the carry-over region on the next page.
                str4 = GetNameMemo(dtZ.Rows[rowIndex]["nameCode"].ToString());
                if (!string.IsNullOrEmpty(str4)) {
                    str4 = GetVar(g, CurrentY + ((BoxH - TheFontWidth) / 2f), CurrentXY, (PageHeight - BottomMargin) - CurrentXY, str4, TheFont, ColorThe, true);
                    while (str4.Trim().Length > 0) {
                        CurrentY -= BoxH;
                        CurrentXY = top;
                        if ((CurrentY < ((PageWidth * 0.5) + (A3MidlWidth * 0.5))) && (CurrentY > ((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - TheFontWidth)) {
                            CurrentY = (float)(((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - BoxMargin) - BoxH;
                        }
                        if (CurrentY < LeftMargin) {
                            Arraynamememo[1] = str4;
                            BoxInt = 1;
                            str4 = string.Empty;
                        } else {
                            Arraynamememo[1] = "";
                            str4 = GetVar(g, CurrentY + ((BoxH - TheFontWidth) / 2f), CurrentXY, (PageHeight - BottomMargin) - CurrentXY, str4, TheFont, ColorThe, true);
                        }
                    }
                }
                // Spouse EntityIds for this person are gathered from dtW in cShows, EntityId order
                // and stored "|"-joined in ArrayWifeMemoB[1], with the other spouse slots cleared.
                // These are the slots the spouse region at the top of the loop checks.
                if (IsPrintWife && (dtW.Rows.Count > 0) && (BrWife != 0)) {
                    rowArray = dtW.Select("Husbandcode ='" + dtZ.Rows[rowIndex]["NameCode"].ToString().Replace("'", "''") + "'", "cShows,EntityId");
                    List<string> list = new List<string>();
                    if (rowArray.Length > 0) {
                        for (int i = 0; i < rowArray.Length; i++) {
                            list.Add(rowArray[i]["EntityId"].ToString().Trim());
                        }
                    }
                    ArrayWifeMemoB[1] = (list.Count > 0) ? string.Join("|", list.ToArray()) : string.Empty;
                    ArrayWifeType[1] = ArrayWifeName[1] = ArrayWifeMemoA[1] = string.Empty;
                    if ((CurrentY - BoxH) > LeftMargin) {
                        CurrentY = GetWife(g, CurrentY, top, ((PageHeight - BottomMargin) - top), LeftMargin, 1, true, BoxH, A3MidlWidth);
                    }
                }
                // Two GetListNameCode lists, called with true and with false, are stored
                // "|"-joined in ArrayChilA[1] and ArrayChilB[1].
                if (IsPrintChildren && (BrChild != 0)) {
                    List<string> listNameCode = GetListNameCode(dtZ.Rows[rowIndex]["NameCode"].ToString(), true);
                    ArrayChilA[1] = (listNameCode.Count > 0) ? string.Join("|", listNameCode.ToArray()) : string.Empty;
                    ArrayChilNA[1] = string.Empty;
                    if (listNameCode.Count > 0) {
                        // The first count excludes rows whose familyId is in ListNoNumberFamily.
                        // The counts become ArrayChilNA[1] (ChildText + geteranmae(count) +
                        // PointChildNumber) and ArrayChilNB[1] (ChildTextB + "女" +
                        // geteranmae(count) + PointChildNumber).
                        string sql = string.Concat(new object[] { "EditId < 32 and Namecode in(", DbEngine.GetNumberToString(listNameCode), ") and familyId not in(", string.Join(",", ListNoNumberFamily.ToArray()), ")" });
                        DataTable dataTable = DbEngine.GetDataTable(sql, "", dtp, "");
                        ArrayChilNA[1] = (dataTable.Rows.Count > 0) ? ((ChildText + NewsCode.geteranmae(dataTable.Rows.Count)) + PointChildNumber) : string.Empty;
                    }
                    ListNamecode.Clear();
                    listNameCode = GetListNameCode(dtZ.Rows[rowIndex]["NameCode"].ToString(), false);
                    ArrayChilB[1] = (listNameCode.Count > 0) ? string.Join("|", listNameCode.ToArray()) : string.Empty;
                    ArrayChilNB[1] = (listNameCode.Count > 0) ? ((ChildTextB + "女" + NewsCode.geteranmae(listNameCode.Count)) + PointChildNumber) : string.Empty;
                    ArrayChilF[1] = ArrayChilN[1] = ArrayChilP[1] = string.Empty;

                    // As with spouses, GetChild runs only if one more column fits, and it reads
                    // the slots just filled.
                    if ((CurrentY - BoxH) > LeftMargin) {
                        CurrentY = GetChild(g, CurrentY, top, ((PageHeight - BottomMargin) - top), LeftMargin, 1, true, BoxH, A3MidlWidth);
                    }
                }
                // The row's own grave memo wraps like the carry-over version, and overflow is
                // saved in Arrayzupumemo[1].
                str4 = dtZ.Rows[rowIndex]["zupumemo"].ToString();
                if (!string.IsNullOrEmpty(str4)) {
                    while (str4.Trim().Length > 0) {
                        CurrentY -= BoxH;
                        CurrentXY = top;
                        if ((CurrentY < ((PageWidth * 0.5) + (A3MidlWidth * 0.5))) && (CurrentY > ((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - TheFontWidth)) {
                            CurrentY = (float)(((PageWidth * 0.5) - (A3MidlWidth * 0.5)) - BoxMargin) - BoxH;
                        }
                        if (CurrentY < LeftMargin) {
                            Arrayzupumemo[1] = str4;
                            BoxInt = 1;
                            str4 = string.Empty;
                        } else {
                            Arrayzupumemo[1] = "";

                            str4 = GetVar(g, CurrentY + ((BoxH - MemoFontWidth) / 2f), CurrentXY, (PageHeight - BottomMargin) - CurrentXY, str4, MemoFont, ColorMemo, true);
                        }
                    }
                }
                // str5 is rebuilt after the row. Empty means nothing is pending, so with
                // ColumnStyle 3 a rule is drawn after the row where there is room.
                str5 = string.Empty;
                str5 = str5 + Arrayobiit[1];
                str5 = str5 + Arraynamememo[1];
                str5 = str5 + ArrayWifeType[1];
                str5 = str5 + ArrayWifeName[1];
                str5 = str5 + ArrayWifeMemoA[1];
                str5 = str5 + ArrayWifeMemoB[1];
                str5 = str5 + ArrayWifeBirth[1];
                str5 = str5 + ArrayWifeObiit[1];
                str5 = str5 + ArrayWifeBury[1];
                str5 = str5 + ArrayChilA[1];
                str5 = str5 + ArrayChilB[1];
                str5 = str5 + ArrayChilF[1];
                str5 = str5 + ArrayChilN[1];
                str5 = str5 + ArrayChilNA[1];
                str5 = str5 + ArrayChilNB[1];
                str5 = str5 + ArrayChilP[1];
                str5 = str5 + Arrayzupumemo[1];
                num3 = (CurrentY > ((PageWidth * 0.5) + (A3MidlWidth * 0.5))) ? (float)(((PageWidth * 0.5) + (A3MidlWidth * 0.5)) + BoxMargin + (BoxH * 0.5)) : (float)((LeftMargin + BoxMargin) + (BoxH * 0.5));
                if (((ColumnStyle == 3) && string.IsNullOrEmpty(str5)) && (CurrentY > num3)) {
                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentY, (int)(num - BoxMargin)), new Point((int)CurrentY, (PageHeight - BottomMargin) - BoxMargin));
                }
                // Here the row itself has been drawn and only its pieces in the carry-over slots
                // remain, so the next call resumes at the following row.
                if (BoxInt > 0) {
                    currentIndexZJ = rowIndex + 1;
                    return true;
                }
            }
            // After the last row, IsTranPrint counts one more pass in TranPrintNO and still
            // returns true; otherwise false ends printing.
            if (IsTranPrint) {
                TranPrintNO++;
                return true;
            }
            return false;
        }
    }
}
