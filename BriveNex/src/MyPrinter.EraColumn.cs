/*
 * Draws an era column of numbered labels onto a GDI+ Graphics and returns the x coordinate where
 * the next column should start. EraStyle picks the layout: styles 1 and 2 draw white labels on a
 * black bar or a black rounded badge per row, style 4 draws plain coloured labels, and any other
 * style draws a ruled table of up to three sub-columns (C, then B, then A) with a header row. Each
 * row's number is its index n plus Interanumber plus a per-sub-column offset, and rows whose
 * number is not positive get no label. The class fields xValue, yValue and wValue carry each
 * label's position into GetVar, and the ruled-table style also reads xValue as left by earlier
 * drawing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO.Ports;
using System.Net.Sockets;
using System.Management;
namespace BriveNex
{
    public partial class MyPrinter
    {
        /// <summary>
        /// AxValue and AyValue are the column origin, AwValue is the height of one row (row n
        /// starts at y + n*w), and Interanumber is added to every row index. The returned x has
        /// moved past the drawn column: rightward on a left page, leftward on a right page.
        /// </summary>
        public float GetEraVertical(Graphics g,float AxValue,float AyValue,float AwValue,int Interanumber)
        {
            float x = AxValue, y = AyValue, w = AwValue;
            // Base glyph width scaled by the font-size factor; every horizontal extent below is
            // measured in this scaled width.
            float imgfontwidth = ImgEraFontWidth * FontSizeParameters;
            string eratext01 = string.Empty;
            int num=1;
           
            // With fewer than five boxes, row 0 is labelled too in styles 1, 2 and 4. For example,
            // BoxNumber 3 gives rows 0 to 3 (four labels), while BoxNumber 8 gives rows 1 to 8.
            if(BoxNumber<5)
            {
                num=0;
            }
            if (EraStyle.Equals(1) || EraStyle.Equals(2))
            {
                // Right-page columns grow leftward, so x first moves left by the column width less
                // one margin. The final one-margin step after the loop completes the shift, so
                // both page sides use fw + 4m; with fw 10 and m 2 that is 16 + 2 = 18.
                if (IsRightPage)
                {
                     x =x - imgfontwidth - BoxMargin * 3;
                }
                for (int n = num; n <= BoxNumber; n++)
                {
                    // Example: n 2, Interanumber 5 and EraNumberTextA -6 give 1, which is
                    // labelled; n 0 gives -1, which leaves the label empty.
                    int eranum1 = n + Interanumber + EraNumberTextA;
                    eratext01 = string.Empty;
                    if (eranum1 >0)
                    {
                        if (EraCodeTA)
                        {
                            eratext01 = NewsCode.GetNumberToCNStr(eranum1.ToString()) + EraLastTextTA;
                        }
                        else
                        {
                            eratext01 = eranum1.ToString() + EraLastTextTA;
                        }
                        if (IsPrintGeneration)
                        {
                            // The generation lookup uses Interanumber + n without EraNumberTextA,
                            // so that offset changes the printed number but not which generation
                            // text is fetched.
                            eratext01 += GetGeneration(Convert.ToString(Interanumber + n), StrZpClassId, "a");
                        }
                    }
                    // Default label length: the full row height less a margin at each end.
                    float NewHeight =w - BoxMargin * 2;
                    if (EraStyle.Equals(2))
                    {
                        // Badge height is the text length times the glyph width, at least four
                        // glyphs, plus four margins, capped at the row height. With fw 10, m 2 and
                        // w 100: six characters give 68, three give 48, and twelve give 128,
                        // capped to 96.
                        NewHeight = eratext01.Length > 4 ? eratext01.Length * imgfontwidth + BoxMargin * 4 : 4f * imgfontwidth + BoxMargin * 4;
                        NewHeight = NewHeight > w - BoxMargin * 2 ? w - BoxMargin * 2 : NewHeight;

                        // Only a non-empty label gets a badge and updates the position fields.
                        // Otherwise the fields keep whatever they held, and the GetVar call after
                        // this branch receives them with an empty label.
                        if (!string.IsNullOrEmpty(eratext01))
                        {
                           

                            // Twelve points trace a badge with cut corners. The flat top and
                            // bottom run from x+1.5m to x+fw+1.5m, the sides sit at x+0.5m and
                            // x+fw+2.5m, and the badge spans from the row top plus m to the row
                            // top plus NewHeight minus m.
                            g.FillPolygon(new SolidBrush(Color.Black), new Point[12] {
                           new Point((int)(x+BoxMargin*1.5),(int)(y+n*w+BoxMargin)),//1
                           new Point((int)(x+imgfontwidth+BoxMargin*1.5),(int)(y+n*w+BoxMargin)),//2
                           new Point((int)(x+imgfontwidth+BoxMargin*2.25), (int)(y+n*w+BoxMargin*1.25)),//3
                           new Point((int)(x+imgfontwidth+BoxMargin*2.5), (int)(y+n*w+BoxMargin*2)),//4
                           new Point((int)(x+imgfontwidth+BoxMargin*2.5),(int)(y+n*w+NewHeight-BoxMargin*2)),//5
                           new Point((int)(x+imgfontwidth+BoxMargin*2.25), (int)(y+n*w+NewHeight-BoxMargin*1.25)),//6
                           new Point((int)(x+imgfontwidth+BoxMargin*1.5), (int)(y+n*w+NewHeight-BoxMargin)),//7
                           new Point((int)(x+BoxMargin*1.5), (int)(y+n*w+NewHeight-BoxMargin)),//8
                           new Point((int)(x+BoxMargin*0.75), (int)(y+n*w+NewHeight-BoxMargin*1.25)), //9
                           new Point((int)(x+BoxMargin*0.5), (int)(y+n*w+NewHeight-BoxMargin*2)), //10
                           new Point((int)(x+BoxMargin*0.5), (int)(y+n*w+BoxMargin*2)),
                           new Point((int)(x+BoxMargin*0.75), (int)(y+n*w+BoxMargin*1.25))

                        });
                            // These twelve white segments redraw the same corner pattern half a
                            // margin further out on every side (sides at x and x+fw+3m, ends at
                            // m*0.5 from the badge span), forming a ring around the black shape.
                            // They run in order, so each segment ends where the next begins.
                            g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(x + BoxMargin * 1.5), (int)(y + n * w + BoxMargin * 0.5)), new Point((int)(x + imgfontwidth + BoxMargin * 1.5), (int)(y + n * w + BoxMargin*0.5)));
                            g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(x + imgfontwidth + BoxMargin * 1.5), (int)(y + n * w + BoxMargin * 0.5)), new Point((int)(x + imgfontwidth + BoxMargin * 2.5), (int)(y + n * w + BoxMargin)));
                            g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(x + imgfontwidth + BoxMargin * 2.5), (int)(y + n * w + BoxMargin)), new Point((int)(x + imgfontwidth + BoxMargin * 3.0), (int)(y + n * w + BoxMargin * 2)));
                            g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(x + imgfontwidth + BoxMargin * 3.0), (int)(y + n * w + BoxMargin * 2)), new Point((int)(x + imgfontwidth + BoxMargin * 3.0), (int)(y + n * w + NewHeight - BoxMargin*2)));
                            g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(x + imgfontwidth + BoxMargin * 3.0), (int)(y + n * w + NewHeight - BoxMargin * 2)), new Point((int)(x + imgfontwidth + BoxMargin * 2.5), (int)(y + n * w + NewHeight - BoxMargin )));
                            g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(x + imgfontwidth + BoxMargin * 2.5), (int)(y + n * w + NewHeight - BoxMargin )), new Point((int)(x + imgfontwidth + BoxMargin * 1.5), (int)(y + n * w + NewHeight - BoxMargin * 0.5)));
                            g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(x + imgfontwidth + BoxMargin * 1.5), (int)(y + n * w + NewHeight - BoxMargin * 0.5)), new Point((int)(x + BoxMargin * 1.5), (int)(y + n * w + NewHeight - BoxMargin * 0.5)));
                            g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(x + BoxMargin * 1.5), (int)(y + n * w + NewHeight - BoxMargin * 0.5)), new Point((int)(x + BoxMargin * 0.5), (int)(y + n * w + NewHeight - BoxMargin)));
                            g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(x + BoxMargin * 0.5), (int)(y + n * w + NewHeight - BoxMargin)), new Point((int)x, (int)(y + n * w + NewHeight - BoxMargin * 2)));
                            g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)x, (int)(y + n * w + NewHeight - BoxMargin * 2)), new Point((int)x, (int)(y + n * w + BoxMargin * 2)));
                            g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)x, (int)(y + n * w + BoxMargin * 2)), new Point((int)(x + BoxMargin * 0.5), (int)(y + n * w + BoxMargin)));
                            g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(x + BoxMargin * 0.5), (int)(y + n * w + BoxMargin)), new Point((int)(x + BoxMargin * 1.5), (int)(y + n * w + BoxMargin*0.5)));
                            // The text starts 1.25 margins right of x, inside the black badge, and
                            // runs the badge's own height.
                            xValue = (float)(x + BoxMargin*1.25);
                            yValue = y + n * w;
                            wValue = NewHeight;
                        }
                    }
                    else
                    {
                        // Style 1 draws each bar as one line whose pen width, fw + 2m, covers x to
                        // x+fw+2m around the centre x+0.5fw+m. The bar stops one margin short of
                        // the next row, leaving a gap between bars.
                        g.DrawLine(new Pen(ColorLineFrame,imgfontwidth+BoxMargin*2), new Point((int)(x + imgfontwidth*0.5+BoxMargin), (int)(y + n * w)), new Point((int)(x + imgfontwidth*0.5+BoxMargin), (int)(y + (n + 1) * w-BoxMargin)));
                        xValue = x + BoxMargin;
                        yValue = y + n * w;
                        wValue = NewHeight;
                    }
                    // Labels are drawn in white, so they read against the black badge or bar
                    // beneath them.
                    GetVar(g, xValue, yValue, wValue, eratext01, ImgEraFont, Color.White, true, 3, false);
                }
                // Advance to the next column: one more margin left on a right page (completing the
                // earlier shift), or fw + 4m right on a left page.
                if (IsRightPage)
                {
                    x = x - BoxMargin;
                }
                else
                {
                    x = x + imgfontwidth + BoxMargin*4;
                }
            }
            else if (EraStyle.Equals(4))
            {
                // Style 4 reserves the same fw + 4m width as styles 1 and 2 but draws no
                // background shape.
                if (IsRightPage)
                {
                    x = x - imgfontwidth - BoxMargin*3;
                }
                for (int n = num; n <= BoxNumber; n++)
                {
                    int eranum1 = n + Interanumber + EraNumberTextA;
                    eratext01 = string.Empty;
                    if (eranum1 > 0)
                    {
                        if (EraCodeTA)
                        {
                            // Unlike styles 1 and 2, the EraTextA prefix is placed before the
                            // number.
                            eratext01 = EraTextA + NewsCode.GetNumberToCNStr(eranum1.ToString()) + EraLastTextTA;
                        }
                        else
                        {
                            eratext01 = EraTextA + eranum1.ToString() + EraLastTextTA;
                        }
                        if (IsPrintGeneration)
                        {
                            eratext01 += GetGeneration(Convert.ToString(Interanumber + n), StrZpClassId, "a");
                        }
                    }
                    float NewHeight =w - BoxMargin * 2;
                    xValue = x + BoxMargin;
                    yValue = y + n * w;
                    wValue = NewHeight;

                    // With no dark background, the label uses ColorImgEra instead of white.
                    GetVar(g, xValue, yValue, wValue, eratext01, ImgEraFont, ColorImgEra, true, 0, false);
                }
                if (IsRightPage)
                {
                    x =x - BoxMargin;
                }
                else
                {
                    x =x + imgfontwidth + BoxMargin *4;
                }
            }
            else
            {
                // xValue here still holds the last position written by earlier drawing. A
                // two-margin gap is added only if that position lies more than one unscaled glyph
                // width inside this page side's edge point (left of RightPoint, or right of
                // LeftPoint).
                if ((IsRightPage && xValue < RightPoint - ImgEraFontWidth) || (!IsRightPage && xValue > LeftPoint + ImgEraFontWidth))
                {
                    if (IsRightPage)
                    {
                        x = x - BoxMargin*2;
                    }
                    else
                    {
                        x =x + BoxMargin*2;
                    }
                }
                // Outer border of the table, one margin outside x on the side the table grows away
                // from.
                if (IsRightPage)
                {
                    xValue = x + BoxMargin;
                }
                else
                {
                    xValue = x - BoxMargin;
                }

                // Vertical rules run the full height from TopPoint to BottomPoint, not just across
                // the rows.
                g.DrawLine(new Pen(ColorLineFrame), new Point((int)xValue, TopPoint), new Point((int)xValue, BottomPoint));
                // On a right page, x moves one glyph left so each sub-column spans x-m to x+fw+m,
                // to the left of the outer border.
                if (IsRightPage)
                {
                    x = x - imgfontwidth;
                }
                // Label length for vertically drawn text in the table: row height less two
                // margins.
                wValue = w - BoxMargin * 2;

                //zpclass编码
                if (!string.IsNullOrEmpty(EraTextC) && Interanumber + EraNumberTextC + BoxNumber> 0)
                {
                    // The C sub-column is drawn only when EraTextC is non-empty and the last row's
                    // number is positive, so at least one row gets a number. For example,
                    // Interanumber 0, EraNumberTextC -10 and BoxNumber 8 give -2, so C is skipped.
                    xValue = x;
                    yValue =y;
                    eratext01 = EraTextC;

                    // Row 0, at y, holds the EraTextC header.
                    GetVar(g, xValue, yValue, wValue, eratext01, ImgEraFont, ColorImgEra, true, 3, false);
                    // Numbered rows start at 1 here whatever BoxNumber is, because row 0 is the
                    // header.
                    for (int n = 1; n <= BoxNumber; n++)
                    {
                        int eranum1 = n + Interanumber + EraNumberTextC;
                        yValue = y + n * w;
                        if (eranum1 > 0)
                        {
                            eratext01 = string.Empty;
                            // When the text is neither vertical nor converted by NewsCode, the
                            // number and its suffix are stacked as separate short lines centred on
                            // the row. A third line is added when a generation text is found.
                            if (!IsVerticalZpClass && !EraCodeTC)
                            {
                                if (IsPrintGeneration)
                                {
                                    eratext01 = GetGeneration(Convert.ToString(Interanumber + n), StrZpClassId, "c");
                                }
                                if (string.IsNullOrEmpty(eratext01))
                                {
                                    // The two lines sit 1.5 glyphs apart around the row middle.
                                    // With w 100 and fw 10, they start at 37.5 and 52.5 below the
                                    // row top.
                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 - imgfontwidth * 1.25), imgfontwidth + BoxMargin*2, eranum1.ToString(), ImgEraFont, ColorImgEra, false, 3, false);
                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 + imgfontwidth * 0.25), imgfontwidth + BoxMargin*2, EraLastTextTC, ImgEraFont, ColorImgEra, false, 3, false);
                                }
                                else
                                {
                                    // The three lines are also 1.5 glyphs apart. With the same
                                    // numbers they start at 30, 45 and 60, keeping the group
                                    // centred.
                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 - imgfontwidth * 2), imgfontwidth + BoxMargin*2, eranum1.ToString(), ImgEraFont, ColorImgEra, false, 3, false);
                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 - imgfontwidth * 0.5), imgfontwidth + BoxMargin * 2, EraLastTextTC, ImgEraFont, ColorImgEra, false, 3, false);
                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 +imgfontwidth), imgfontwidth + BoxMargin*2, eratext01, ImgEraFont, ColorImgEra, false, 3, false);
                                }

                            }
                            else
                            {
                                // The other form is one vertical string drawn with the same call
                                // as the header.
                                if (EraCodeTC)
                                {
                                    eratext01 = NewsCode.GetNumberToCNStr(eranum1.ToString()) + EraLastTextTC;
                                }
                                else
                                {
                                    eratext01 = eranum1.ToString() + EraLastTextTC;
                                }
                                wValue = w - BoxMargin * 2;
                                if (IsPrintGeneration)
                                {
                                    eratext01 += GetGeneration(Convert.ToString(Interanumber + n), StrZpClassId, "c");
                                }
                                GetVar(g, xValue, yValue, wValue, eratext01, ImgEraFont, ColorImgEra, true, 3, false);

                            }
                        }
                        // A horizontal rule is drawn at the top of every row, including rows with
                        // no label, so the grid stays complete.
                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)(x - BoxMargin), (int)yValue), new Point((int)(x + imgfontwidth + BoxMargin), (int)yValue));
                    }
                    // Top and bottom rules close the sub-column at the page's drawing limits.
                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(x  - BoxMargin), TopPoint), new Point((int)(x + imgfontwidth + BoxMargin), TopPoint));
                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(x - BoxMargin), BottomPoint), new Point((int)(x + imgfontwidth + BoxMargin), BottomPoint));
                    // On a left page x first moves past this sub-column, so x - m is its right
                    // border. On a right page the border is drawn at the current x - m, its left
                    // edge, and x then moves left for the next sub-column.
                    if (!IsRightPage)
                    {
                        x =x + imgfontwidth + BoxMargin *2;
                    }
                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(x - BoxMargin), TopPoint), new Point((int)(x - BoxMargin), BottomPoint));
                    if (IsRightPage)
                    {
                        x = x - imgfontwidth - BoxMargin*2;
                    }
                }



                //编码B
                if (!string.IsNullOrEmpty(EraTextB) && (Interanumber + EraNumberTextB + BoxNumber> 0))
                {
                    // The B sub-column repeats the C layout with EraTextB, EraNumberTextB,
                    // EraLastTextTB, EraCodeTB and generation key "b". It begins at the x left by
                    // C, or at the table start if C was skipped.
                    xValue = x;
                    yValue = y;
                    eratext01 = EraTextB;

                    GetVar(g, xValue, yValue, wValue, eratext01, ImgEraFont, ColorImgEra, true, 3, false);

                    for (int n = 1; n <= BoxNumber; n++)
                    {
                        // Each sub-column has its own offset, so C, B and A can show different
                        // numbers on the same row.
                        int eranum1 = n + Interanumber + EraNumberTextB;

                        yValue = y + n * w;
                        if (eranum1 > 0)
                        {
                            eratext01 = string.Empty;

                            //horizon form
                            if (!IsVerticalZpClass && !EraCodeTB)
                            {
                                if (IsPrintGeneration)
                                {
                                    eratext01 = GetGeneration(Convert.ToString(Interanumber + n), StrZpClassId, "b");
                                }
                                if (string.IsNullOrEmpty(eratext01))
                                {
                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 - imgfontwidth * 1.25), imgfontwidth + BoxMargin*2, eranum1.ToString(), ImgEraFont, ColorImgEra, false, 3, false);
                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 + imgfontwidth * 0.25), imgfontwidth + BoxMargin*2, EraLastTextTB, ImgEraFont, ColorImgEra, false, 3, false);
                                }
                                else
                                {

                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 - imgfontwidth * 2), imgfontwidth + BoxMargin*2, eranum1.ToString(), ImgEraFont, ColorImgEra, false, 3, false);
                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 - imgfontwidth * 0.5), imgfontwidth + BoxMargin * 2, EraLastTextTB, ImgEraFont, ColorImgEra, false, 3, false);
                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 + imgfontwidth), imgfontwidth + BoxMargin*2, eratext01, ImgEraFont, ColorImgEra, false, 3, false);
                                }
                            }
                            else
                            {
                                if (EraCodeTB)
                                {
                                    eratext01 = NewsCode.GetNumberToCNStr(eranum1.ToString()) + EraLastTextTB;
                                }
                                else
                                {
                                    eratext01 = eranum1.ToString() + EraLastTextTB;
                                }
                                if (IsPrintGeneration)
                                {
                                    eratext01 += GetGeneration(Convert.ToString(Interanumber + n), StrZpClassId, "b");
                                }



                                GetVar(g, xValue, yValue, wValue, eratext01, ImgEraFont, ColorImgEra, true, 3, false);
                            }
                        }


                        // Row rules span this sub-column only, from x - m to x + fw + m.
                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)(x - BoxMargin), (int)yValue), new Point((int)(x + imgfontwidth + BoxMargin), (int)yValue));
                    }
                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(x  - BoxMargin), TopPoint), new Point((int)(x + imgfontwidth + BoxMargin), TopPoint));
                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(x - BoxMargin), BottomPoint), new Point((int)(x + imgfontwidth + BoxMargin), BottomPoint));

                    if (!IsRightPage)
                    {
                        x =x + imgfontwidth + BoxMargin*2;
                    }
                    // Neighbouring sub-columns share a border line, since each one starts fw + 2m
                    // from the last and extends one margin each way.
                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(x - BoxMargin), TopPoint), new Point((int)(x  - BoxMargin), BottomPoint));
                    if (IsRightPage)
                    {
                        x = x - imgfontwidth - BoxMargin*2;
                    }

                }


                //编码A
                if ((Interanumber + EraNumberTextA + BoxNumber > 0))
                {
                    // Unlike C and B, A is drawn even when its header text EraTextA is empty; only
                    // the row numbers decide.
                    xValue = x;
                    yValue =y;
                    eratext01 =EraTextA;
                    GetVar(g, xValue, yValue, wValue, eratext01, ImgEraFont, ColorImgEra, true, 3, false);

                    for (int n = 1; n <= BoxNumber; n++)
                    {   
                        int eranum1 = n + Interanumber + EraNumberTextA;
                        yValue = y + n * w;

                        if (eranum1 > 0)
                        {
                            eratext01 = string.Empty;
                            // EraCodeTA controls this form here, while it also chooses the
                            // NewsCode conversion in styles 1 and 2.
                            if (!IsVerticalZpClass && !EraCodeTA)
                            {

                                if (IsPrintGeneration)
                                {
                                    eratext01 = GetGeneration(Convert.ToString(Interanumber + n), StrZpClassId, "a");
                                }
                                if (string.IsNullOrEmpty(eratext01))
                                {
                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 - imgfontwidth * 1.25), imgfontwidth + BoxMargin*2, eranum1.ToString(), ImgEraFont, ColorImgEra, false, 3, false);
                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 + imgfontwidth * 0.25), imgfontwidth + BoxMargin*2, EraLastTextTA, ImgEraFont, ColorImgEra, false, 3, false);
                                }
                                else
                                {
                                    GetVar(g, (float)(xValue - BoxMargin * 1.25), (float)(yValue + w * 0.5 - imgfontwidth * 2), imgfontwidth + BoxMargin * 2, eranum1.ToString(), ImgEraFont, ColorImgEra, false, 3, false);
                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 - imgfontwidth * 0.5), imgfontwidth + BoxMargin * 2, EraLastTextTA, ImgEraFont, ColorImgEra, false, 3, false);
                                    GetVar(g, (float)( xValue - BoxMargin*1.25), (float)(yValue + w * 0.5 + imgfontwidth), imgfontwidth + BoxMargin*2, eratext01, ImgEraFont, ColorImgEra, false, 3, false);
                                }
                              
                               
                            }
                            else
                            {
                                if (EraCodeTA)
                                {
                                    eratext01 = NewsCode.GetNumberToCNStr(eranum1.ToString()) + EraLastTextTA;
                                }
                                else
                                {
                                    eratext01 = eranum1.ToString() + EraLastTextTA;
                                }
                                if (IsPrintGeneration)
                                {
                                    eratext01 += GetGeneration(Convert.ToString(Interanumber + n), StrZpClassId, "a");
                                }
                                GetVar(g, xValue, yValue, wValue, eratext01, ImgEraFont, ColorImgEra, true, 3, false);
                            }
                        }
                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)(x - BoxMargin), (int)yValue), new Point((int)(x + imgfontwidth + BoxMargin), (int)yValue));
                    }
                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(x  - BoxMargin), TopPoint), new Point((int)(x + imgfontwidth + BoxMargin), TopPoint));
                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(x - BoxMargin), BottomPoint), new Point((int)(x + imgfontwidth + BoxMargin), BottomPoint));
                    // After A, a right page does not move x. The border at x - m is A's left edge,
                    // and the final step goes one margin further left.
                    if (!IsRightPage)
                    {
                        x = x + imgfontwidth + BoxMargin*2;
                    }

                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(x  - BoxMargin), TopPoint), new Point((int)(x - BoxMargin), BottomPoint));
                }

                // Final margin step. On a right page the return value equals A's left border; on a
                // left page it is two margins past the table's right border.
                if (IsRightPage)
                {
                    x = x - BoxMargin;
                }
                else
                {
                    x = x + BoxMargin;
                }

            }
            // The caller uses this x as the origin of whatever it draws next beside the era
            // column.
            return x;
        }
    }
}
