/*
 * Draws records from the dtZ table onto one printed page as vertical columns. The columns run from
 * the right edge towards the left, each BoxH wide, and text advances down each column along
 * CurrentXY. DrawItems25 resumes at row currentIndex and first finishes any text carried over from
 * the previous page in the index-1 slots (Arrayaliasname, Arrayobiit, Arraynamememo, the wife
 * arrays and Arrayzupumemo). For each row it then draws optional era and class headings, the
 * father and name, alias names, paired birth and death dates, burial and memo text, and a children
 * summary. When the columns run out, the unfinished text goes back into a slot, BoxInt is set and
 * the method returns true with currentIndex at the row to resume from, so the caller must call
 * again on a new page. It returns false only when every row has been drawn and IsTranPrint is off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
namespace BriveNex
{
    public partial class MyPrinter
    {
        


        //纵排
        public Boolean DrawItems25(Graphics g)
        {
            StringFormat strFormat = new StringFormat();
            StringFormat strFormat1 = new StringFormat();
            StringFormat strFormat2 = new StringFormat();
            StringFormat strFormat3 = new StringFormat();
            strFormat.Trimming = StringTrimming.Word;
            strFormat1.Trimming = StringTrimming.Word;
            strFormat2.Trimming = StringTrimming.Word;
            strFormat3.Trimming = StringTrimming.Word;
            // Every DrawString call below passes strFormat3, which gets only word trimming, NoClip
            // (glyphs past the rectangle still show) and LineLimit (only whole lines are laid
            // out), so its alignment stays at the default.
            strFormat.FormatFlags = StringFormatFlags.NoClip | StringFormatFlags.LineLimit;
            strFormat1.FormatFlags = StringFormatFlags.NoClip | StringFormatFlags.LineLimit;
            strFormat2.FormatFlags = StringFormatFlags.NoClip | StringFormatFlags.LineLimit;
            strFormat3.FormatFlags = StringFormatFlags.NoClip | StringFormatFlags.LineLimit;
            strFormat2.Alignment = System.Drawing.StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Near;
            strFormat1.Alignment = StringAlignment.Far;
           

            string FatherCode = string.Empty;
            string strText = string.Empty;
            float FatherX = TopMargin + FatherFontWidth * 4f * Font_H + BoxMargin * 2; //首列姓的坐标
            // Length of the layout rectangle down a column: the page height less the top and
            // bottom margins, the four-character father band and three box margins. It is passed
            // as each rectangle's height; the column's width across is BoxH.
            float BoxWidth = PageHeight - TopMargin - BottomMargin - (FatherFontWidth * 4) - BoxMargin * 3;

            // CurrentY is the horizontal x of the current column and starts at the right edge.
            // Each new column subtracts BoxH, and any column at or left of LeftMargin means the
            // page is full. CurrentXY is the vertical position down that column.
            CurrentY = PageWidth - RightMargin - BoxMargin;
            CurrentXY = FatherX;

            dtp.Select("");

            DataRow[] DataWif = dtW.Select("");
            RectangleF rectBox = new RectangleF();
            // Cleared on every call; any overflow below sets it to 1, and that is what ends the
            // page early and makes the method return true.
            BoxInt = 0;

            // Resumes at currentIndex. The carried-text blocks at the top of the body hold text
            // left over by the row drawn before the page break, so they are drawn before row i's
            // own content.
            for (int i = currentIndex; i < dtZ.Rows.Count; i++)
            {

                //別名
                strText = Arrayaliasname[1].ToString();
                // Continuation of alias text that did not fit on the previous page; it is stored
                // at the overflow branch further down.
                if (!string.IsNullOrEmpty(strText))
                {
                    strText = NewsCode.GetSymbolToNull(strText.Trim(), SymbolToNull, true);
                    string pstrText = strText;
                    // Number of TheFont characters that still fit between CurrentXY and the bottom
                    // margin, truncated. Example: PageHeight 1100, BottomMargin 60, CurrentXY 440,
                    // FontH 1, TheFontWidth 20 gives 600 / 20 = 30 characters.
                    int nrText = (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth);
                    // The current column is continued only when something already sits past the
                    // name start and there is still room above the bottom margin. At the start of
                    // a page CurrentXY equals FatherX, so this is false and the text goes straight
                    // to the new-column loop.
                    if (((CurrentXY > FatherX + NameFontWidth) && (CurrentXY < PageHeight - BottomMargin)))
                    {
                        if (strText.Length > nrText)
                        {
                            // The cut is one character shorter when NewsCode.GetSymbolBool reports
                            // true for that position; otherwise exactly nrText characters go in
                            // this column and the rest is kept for the next.
                            int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                            pstrText = strText.Trim().Substring(0, cutLength);
                            strText = strText.Trim().Substring(cutLength);
                        }
                        else
                        {
                            strText = string.Empty;
                        }
                        // Centres a one-character-wide rectangle in the BoxH-wide column. Example:
                        // BoxH 40 and TheFontWidth 20 put its left edge at CurrentY + 10.
                        rectBox = new RectangleF((float)((CurrentY + (BoxH - TheFontWidth) * 0.5)), CurrentXY, TheFontWidth, BoxWidth);
                        g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                        // Moves down by the drawn length so the next piece of text in this column
                        // starts right after it.
                        CurrentXY += pstrText.Length * TheFontWidth * Font_H;
                    }
                    else
                    while (strText.Trim().Length > 0)
                    {
                        // This loop is the else branch of the check above, so it runs only when
                        // the continuation was not put into the current column. Each pass opens a
                        // new column to the left and starts just past the name area at FatherX +
                        // NameFontWidth.
                        CurrentY -= BoxH;
                        CurrentXY = FatherX + NameFontWidth;
                        // No column left on this page: the unfinished text stays in the slot for
                        // the next call, BoxInt flags the overflow, and clearing strText together
                        // with the break ends the loop without drawing.
                        if (CurrentY <= LeftMargin)
                        {
                            Arrayaliasname[1] = strText;
                            BoxInt = 1;
                            strText = string.Empty;
                            break;
                        }
                        else
                        {
                            // The slot is emptied once a column is available, so the same text is
                            // not drawn again on a later page.
                            Arrayaliasname[1] = "";
                        }
                        pstrText = strText;
                        nrText = (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth);
                        if (strText.Length > nrText)
                        {
                            int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                            pstrText = strText.Trim().Substring(0, cutLength);
                            strText = strText.Trim().Substring(cutLength);
                        }
                        else
                        {
                            strText = string.Empty;
                        }
                        rectBox = new RectangleF((float)((CurrentY + (BoxH - TheFontWidth) * 0.5)), CurrentXY, TheFontWidth, BoxWidth);
                        g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                        CurrentXY += pstrText.Length * TheFontWidth * Font_H;
                    }
                }

                // Holds the birth and death text that the check before the dates carried forward.
                // Here it is drawn as one run in TheFont, not as the two paired date lines.
                strText = Arrayobiit[1].ToString();
                if (!string.IsNullOrEmpty(strText))
                {
                    strText = NewsCode.GetSymbolToNull(strText.Trim(), SymbolToNull, true);
                    while (strText.Trim().Length > 0)
                    {
                        CurrentY -= BoxH;
                        // Carried dates start partway down the column, at FatherX + BoxWidth / 2 -
                        // FatherFontWidth * 4, rather than at the name start used by the other
                        // slots.
                        CurrentXY = FatherX + BoxWidth / 2 - FatherFontWidth * 4;
                        if (CurrentY <= LeftMargin)
                        {
                            // Stored trimmed, so leading spaces from the join of birth and death
                            // text do not shift the next page's column.
                            Arrayobiit[1] = strText.Trim();
                            BoxInt = 1;
                            strText = string.Empty;
                            break;
                        }
                        else
                        {
                            Arrayobiit[1] = "";
                        }
                        string pstrText = strText;
                        int nrText = (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth);
                        if (strText.Length > nrText)
                        {
                            int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                            pstrText = strText.Trim().Substring(0, cutLength);
                            strText = strText.Trim().Substring(cutLength);
                        }
                        else
                        {
                            strText = string.Empty;
                        }
                        rectBox = new RectangleF((CurrentY) + (BoxH - TheFontWidth) / 2f, CurrentXY, TheFontWidth, BoxWidth);


                        g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                        CurrentXY += pstrText.Length * TheFontWidth * Font_H;
                    }
                }

                //note
                strText = Arraynamememo[1].ToString();
                // Continuation of burial and memo text, stored by the overflow branch of the
                // burial block. Unlike the alias slot, the new-column loop below also runs after a
                // same-column chunk, so the remainder is never left undrawn.
                if (!string.IsNullOrEmpty(strText))
                {
                    strText = NewsCode.GetSymbolToNull(strText.Trim(), SymbolToNull, true);
                    string pstrText = strText;
                    int nrText = (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth);
                    if (((CurrentXY > FatherX + NameFontWidth) && (CurrentXY < PageHeight - BottomMargin)))
                    {
                        if (strText.Length > nrText)
                        {
                            int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                            pstrText = strText.Trim().Substring(0, cutLength);
                            strText = strText.Trim().Substring(cutLength);
                        }
                        else
                        {
                            strText = string.Empty;
                        }
                        rectBox = new RectangleF((float)((CurrentY + (BoxH - TheFontWidth) * 0.5)), CurrentXY, TheFontWidth, BoxWidth);
                        g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                        CurrentXY += pstrText.Length * TheFontWidth * Font_H;
                        // Cleared after the same-column chunk; if text remains, the loop below
                        // decides again whether the slot has to hold it.
                        Arraynamememo[1] = "";
                    }
                    while (strText.Trim().Length > 0)
                    {
                        CurrentY -= BoxH;
                        CurrentXY = FatherX + NameFontWidth;
                        if (CurrentY <= LeftMargin)
                        {
                            Arraynamememo[1] = strText;
                            BoxInt = 1;
                            strText = string.Empty;
                            break;
                        }
                        else
                        {
                            Arraynamememo[1] = "";
                        }
                        pstrText = strText;
                        nrText = (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth);
                        if (strText.Length > nrText)
                        {
                            int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                            pstrText = strText.Trim().Substring(0, cutLength);
                            strText = strText.Trim().Substring(cutLength);
                        }
                        else
                        {
                            strText = string.Empty;
                        }
                        rectBox = new RectangleF((float)((CurrentY + (BoxH - TheFontWidth) * 0.5)), CurrentXY, TheFontWidth, BoxWidth);
                        g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                        CurrentXY += pstrText.Length * TheFontWidth * Font_H;
                    }
                }

                // Read before the IsPrintWife check. On the first row of a page these slots can
                // still hold the wife data saved when the previous page ran out of columns.
                string StauWifeType = ArrayWifeType[1].ToString();
                string StauWifeName = ArrayWifeName[1].ToString();
                if (IsPrintWife == true)
                {
                    strText = ArrayWifeMemoA[1].ToString();

                    // The spouse column is opened when either the spouse name or the first memo
                    // has text. A memo without a name is drawn on its own, with no type or name
                    // before it.
                    if (!string.IsNullOrEmpty(StauWifeName + strText))
                    {
                        CurrentY -= BoxH;
                        CurrentXY = FatherX + NameFontWidth;
                        strText = NewsCode.GetSymbolToNull(strText.Trim(), SymbolToNull, true);
                        // Without a free column, all three values are saved trimmed for the next
                        // page and the locals are cleared, so both drawing steps below are skipped
                        // for this page.
                        if (CurrentY <= LeftMargin)
                        {
                            ArrayWifeType[1] = StauWifeType.Trim();
                            ArrayWifeName[1] = StauWifeName.Trim();
                            ArrayWifeMemoA[1] = strText.Trim();
                            BoxInt = 1;
                            strText = String.Empty; StauWifeName = String.Empty; StauWifeType = String.Empty;
                        }
                        else
                        {
                            ArrayWifeType[1] = "";
                            ArrayWifeName[1] = "";
                            ArrayWifeMemoA[1] = "";
                        }

                        if (!string.IsNullOrEmpty(StauWifeName))
                        {
                            // The type text sits against the right side of the column, at CurrentY
                            // + BoxH - TheFontWidth - BoxMargin, in TheFont.
                            rectBox = new RectangleF(CurrentY + BoxH - TheFontWidth - BoxMargin, CurrentXY, TheFontWidth, BoxWidth);
                            //JS
                            StauWifeType = JSFont > 0 ? NewsCode.GetJSFont(StauWifeType, JSFont) : StauWifeType;
                            g.DrawString(StauWifeType, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                            // Moves down past the type by its length in TheFont plus one box
                            // margin, before the name is placed.
                            CurrentXY += TheFontWidth * StauWifeType.Length + BoxMargin;

                            // The spouse name is centred in the column with WifeFont and its own
                            // width, then CurrentXY moves past it by WifeFontWidth per character.
                            rectBox = new RectangleF(CurrentY + (BoxH - WifeFontWidth) / 2f, CurrentXY, WifeFontWidth, BoxWidth);
                            //JS
                            StauWifeName = JSFont > 0 ? NewsCode.GetJSFont(StauWifeName, JSFont) : StauWifeName;
                            g.DrawString(StauWifeName, WifeFont, new SolidBrush(ColorWife), rectBox, strFormat3);
                            CurrentXY += WifeFontWidth * StauWifeName.Length + BoxMargin;
                        }

                        if (!string.IsNullOrEmpty(strText))
                        {
                            string pstrText = strText;
                            int nrText = (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth);
                            {
                                // The first memo chunk shares the spouse column, cut to what fits
                                // below the name with the same GetSymbolBool rule as elsewhere.
                                if (strText.Length > nrText)
                                {
                                    int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                                    pstrText = strText.Trim().Substring(0, cutLength);
                                    strText = strText.Trim().Substring(cutLength);
                                }
                                else
                                {
                                    strText = string.Empty;
                                }
                                rectBox = new RectangleF(CurrentY + (BoxH - TheFontWidth) / 2, CurrentXY, TheFontWidth, BoxWidth);
                                g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                            }
                            // The rest of the first memo runs on in new columns from FatherX +
                            // NameFontWidth. If it runs out of columns, it is saved in
                            // ArrayWifeMemoA for the next page.
                            while (strText.Trim().Length > 0)
                            {
                                CurrentY -= BoxH;
                                CurrentXY = FatherX + NameFontWidth;
                                if (CurrentY <= LeftMargin)
                                {
                                    ArrayWifeMemoA[1] = strText.Trim();
                                    BoxInt = 1;
                                    strText = string.Empty;
                                    break;
                                }
                                else
                                {
                                    ArrayWifeMemoA[1] = "";
                                }
                                pstrText = strText;
                                nrText = (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth);
                                if (strText.Length > nrText)
                                {
                                    int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                                    pstrText = strText.Trim().Substring(0, cutLength);
                                    strText = strText.Trim().Substring(cutLength);
                                }
                                else
                                {
                                    strText = string.Empty;
                                }
                                rectBox = new RectangleF(CurrentY + (BoxH - TheFontWidth) / 2, CurrentXY, TheFontWidth, BoxWidth);
                                g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                            }
                        }

                    }

                    strText = ArrayWifeMemoB[1].ToString();

                    // The second memo always starts a new column of its own and follows the same
                    // save-on-overflow rule through ArrayWifeMemoB.
                    if (!string.IsNullOrEmpty(strText))
                    {
                        strText = NewsCode.GetSymbolToNull(strText.Trim(), SymbolToNull, true);
                        while (strText.Trim().Length > 0)
                        {
                            CurrentY -= BoxH;
                            CurrentXY = FatherX + NameFontWidth;
                            if (CurrentY <= LeftMargin)
                            {
                                ArrayWifeMemoB[1] = strText.Trim();
                                BoxInt = 1;
                                strText = string.Empty;
                                break;
                            }
                            else
                            {
                                ArrayWifeMemoB[1] = "";
                            }
                            string pstrText = strText;
                            int nrText = (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth);
                            if (strText.Length > nrText)
                            {
                                int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                                pstrText = strText.Trim().Substring(0, cutLength);
                                strText = strText.Trim().Substring(cutLength);
                            }
                            else
                            {
                                strText = string.Empty;
                            }
                            rectBox = new RectangleF(CurrentY + (BoxH - TheFontWidth) / 2, CurrentXY, TheFontWidth, BoxWidth);
                            g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                        }
                    }
                }

                string czupumemo = Arrayzupumemo[1].ToString();
                // Continuation of the children summary and memo text, stored by the overflow
                // branch of the last block. It is first drawn in the current column when there is
                // room, then in new columns.
                if (!string.IsNullOrEmpty(czupumemo))
                {
                    czupumemo = NewsCode.GetSymbolToNull(czupumemo.Trim(), SymbolToNull, true);
                    strText = czupumemo;
                    int nrText = (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth);
                    if (((CurrentXY > FatherX + NameFontWidth) && (CurrentXY < PageHeight - BottomMargin)))
                    {
                        if (czupumemo.Length > nrText)
                        {
                            int cutLength = NewsCode.GetSymbolBool(czupumemo.Trim(), nrText) == true ? nrText - 1 : nrText;
                            strText = czupumemo.Trim().Substring(0, cutLength);
                            czupumemo = czupumemo.Trim().Substring(cutLength);
                        }
                        else
                        {
                            czupumemo = string.Empty;
                        }
                        rectBox = new RectangleF((float)((CurrentY + (BoxH - TheFontWidth) * 0.5)), CurrentXY, TheFontWidth, BoxWidth);
                        g.DrawString(strText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                        CurrentXY += strText.Length * TheFontWidth * Font_H;
                        Arrayzupumemo[1] = "";
                    }
                    while (czupumemo.Trim().Length > 0)
                    {
                        CurrentY -= BoxH;
                        CurrentXY = FatherX + NameFontWidth;
                        if (CurrentY <= LeftMargin)
                        {
                            // Stored without trimming; the next page trims it again when it draws
                            // it.
                            Arrayzupumemo[1] = czupumemo;
                            BoxInt = 1;
                            czupumemo = string.Empty;
                            break;
                        }
                        else
                        {
                            Arrayzupumemo[1] = "";
                        }
                        strText = czupumemo;
                        nrText = (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth);
                        if (czupumemo.Length > nrText)
                        {
                            int cutLength = NewsCode.GetSymbolBool(czupumemo.Trim(), nrText) == true ? nrText - 1 : nrText;
                            strText = czupumemo.Trim().Substring(0, cutLength);
                            czupumemo = czupumemo.Trim().Substring(cutLength);
                        }
                        else
                        {
                            czupumemo = string.Empty;
                        }
                        rectBox = new RectangleF((float)((CurrentY + (BoxH - TheFontWidth) * 0.5)), CurrentXY, TheFontWidth, BoxWidth);
                        g.DrawString(strText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                        CurrentXY += strText.Length * TheFontWidth * Font_H;
                    }
                }


                // Carried text overflowed again. Returning with currentIndex = i makes the next
                // page finish the leftovers before row i, which has not been drawn yet.
                if (BoxInt > 0)
                {
                    currentIndex = i;
                    return true;
                }
                // An era heading is drawn only when the era value changes between rows. EraNumber
                // is not a local, so its value lasts from one call to the next.
                if (!EraNumber.Equals(dtZ.Rows[i]["EraNumber"].ToString()))
                {
                    EraNumber = dtZ.Rows[i]["EraNumber"].ToString();
                    // The heading text is looked up in the Zp_Era source for this row's class and
                    // era value, with EditId < 32. Both ids are placed directly into the filter
                    // text.
                    strText = DbEngine.GetFieldValue("Era", "EditId < 32 and zpClassId=" + dtZ.Rows[i]["ZpClassId"].ToString() + " and EraNumber=" + EraNumber, "Zp_Era", 2, true);
                    int Eranu = 0;
                    // Used only when the lookup gives nothing and at least one of the three label
                    // texts is set. The labels are added in the order C, B, A, each with its own
                    // offset.
                    if (string.IsNullOrEmpty(strText) && !string.IsNullOrEmpty(EraTextZJA + EraTextZJB + EraTextZJC))
                    {

                        if (!string.IsNullOrEmpty(EraTextZJC))
                        {
                            // Example: EraNumber "12" with EraNumberTextC = -2 gives Eranu 10.
                            // That part is added only because 10 is above zero; a sum of zero or
                            // less skips it.
                            Eranu = int.Parse(EraNumber) + EraNumberTextC;
                            if (Eranu > 0)
                            {
                                strText += EraTextZJC + NewsCode.GetEraNmaeChnia(Eranu) + "世 ";
                            }
                        }
                        if (!string.IsNullOrEmpty(EraTextZJB))
                        {
                            Eranu = int.Parse(EraNumber) + EraNumberTextB;
                            if (Eranu > 0)
                            {
                                strText += EraTextZJB + NewsCode.GetEraNmaeChnia(Eranu) + "世 ";
                            }
                        }
                        if (!string.IsNullOrEmpty(EraTextZJA))
                        {
                            Eranu = int.Parse(EraNumber) + EraNumberTextA;
                            if (Eranu > 0)
                            {
                                strText += EraTextZJA + NewsCode.GetEraNmaeChnia(Eranu) + "世";
                            }
                        }
                    }
                    // Final fallback: with no looked-up or labelled text, the heading is the era
                    // value through GetEraNmaeChnia followed by "世".
                    strText = string.IsNullOrEmpty(strText) ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strText;

                    if (!string.IsNullOrEmpty(strText))
                    {

                        CurrentY -= BoxH;
                        // The heading needs its own column plus one more for the entry after it.
                        // Clearing EraNumber makes the next page draw the heading again before row
                        // i.
                        if (CurrentY <= LeftMargin + BoxH) { EraNumber = ""; currentIndex = i; return true; }
                        // The heading starts EraFontWidth * 2 below FatherX and is centred across
                        // the column using its own font width.
                        rectBox = new RectangleF((float)(CurrentY + (BoxH - EraFontWidth) * 0.5), FatherX + EraFontWidth * 2, EraFontWidth, BoxWidth);
                        g.DrawString(strText.Trim(), EraFont, new SolidBrush(ColorEra), rectBox, strFormat3);
                    }
                }

                // FatherCode is a local reset to empty on every call, so the first row of each
                // page always gets its class heading when GetcName returns text.
                if (!FatherCode.Equals(dtZ.Rows[i]["ZpClassId"].ToString()))
                {
                    FatherCode = dtZ.Rows[i]["ZpClassId"].ToString();
                    strText = GetcName(FatherCode);
                    if (!string.IsNullOrEmpty(strText))
                    {

                        CurrentY -= BoxH;
                        // Same spare-column rule as the era heading; clearing FatherCode has no
                        // effect after the return, since it is set back to empty on the next call
                        // anyway.
                        if (CurrentY <= LeftMargin + BoxH) { FatherCode = ""; currentIndex = i; return true; }
                        rectBox = new RectangleF((float)(CurrentY + (BoxH - TitleFontWidthE) * 0.5), FatherX + TitleFontWidthE * 2, TitleFontWidthE, BoxWidth);
                        g.DrawString(strText.Trim(), TitleFontE, new SolidBrush(ColorTitleE), rectBox, strFormat3);
                    }
                }
                // Opens the row's main column. The entry text starts one box margin below FatherX,
                // which sits under the father band.
                CurrentY -= BoxH;
                CurrentXY = FatherX + BoxMargin;
                // Returning here keeps currentIndex at i, so the whole row is drawn on the next
                // page.
                if (CurrentY <= LeftMargin) { currentIndex = i; return true; }

                strText = dtZ.Rows[i]["Father"].ToString() + GetTypeFont(dtZ.Rows[i]["familytype"].ToString());
                strText = NewsCode.GetSymbolToNull(strText.Trim(), SymbolToNull, true);
                if (IsPrintFather.Equals(1) && !string.IsNullOrEmpty(strText))
                {

                    // Drawn in the father band from TopMargin + 2 * BoxMargin, with the
                    // rectangle's height sized to the text's length in FatherFont.
                    rectBox = new RectangleF((float)(CurrentY + (BoxH - FatherFontWidth) * 0.5), (float)TopMargin + BoxMargin * 2, FatherFontWidth, FatherFontWidth * strText.Length);
                    g.DrawString(strText.Trim(), FatherFont, new SolidBrush(ColorFather), rectBox, strFormat3);
                    // FatherX leaves room for four father characters; longer text pushes the entry
                    // down by the extra length. Example: six characters with FatherFontWidth 30
                    // and Font_H 1 add 2 * 30 = 60 to CurrentXY.
                    if (strText.Trim().Length > 4)
                    {
                        CurrentXY += (strText.Trim().Length - 4) * FatherFontWidth * Font_H;
                    }
                }
                strText = dtZ.Rows[i]["name"].ToString();
                // The name is drawn only when the row has a nameCode. Without one, the entry
                // continues at the current position with no name drawn.
                if ((!string.IsNullOrEmpty(dtZ.Rows[i]["nameCode"].ToString())))
                {

                    // "公" is appended only when IsObiit is on, PId and the row's IsObiit field are
                    // both "1", the name is not blank and does not already end in "公".
                    if (IsObiit && dtZ.Rows[i]["PId"].ToString().Equals("1") && dtZ.Rows[i]["IsObiit"].ToString().Equals("1") && !string.IsNullOrEmpty(strText.TrimEnd()) && !strText.TrimEnd().Substring(strText.TrimEnd().Length - 1, 1).Equals("公"))
                    {
                        strText += "公";
                    }
                    strText = NewsCode.GetSymbolToNull(strText.Trim(), SymbolToNull, true);
                    {

                        //页码码
                        if (PrintModePageCode == true)
                        {
                            ZpPrintPage mZpPrint = new ZpPrintPage();
                            mZpPrint.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString();
                            mZpPrint.PageCode.Value = PageNumber.ToString();
                            _PageCode.Add(mZpPrint);
                        }
                        rectBox = new RectangleF((float)(CurrentY + (BoxH - NameFontWidth) * 0.5), CurrentXY, NameFontWidth, BoxWidth);
                        g.DrawString(strText.Trim(), NameFont, new SolidBrush(ColorName), rectBox, strFormat3);
                        // Moves past the name by its length in NameFont plus one box margin.
                        CurrentXY += strText.Length * NameFontWidth * Font_H + BoxMargin;
                    }
                }
                strText = string.Empty;
                alianame = dtZ.Rows[i]["Hui"].ToString();
                // A prefix is added only when IsAliasName is on and the text does not already
                // start with either form. The 諱 form is used when JSFont is 1 or IsSysFontJtoS is
                // set; otherwise 讳 is used.
                strText += string.IsNullOrEmpty(alianame) == true ? "" : IsAliasName && alianame.Substring(0, 1).Equals("讳") == false && alianame.Substring(0, 1).Equals("諱") == false ? (JSFont.Equals(1) || IsSysFontJtoS) ? "諱" + alianame : "讳" + alianame : alianame;


                alianame = dtZ.Rows[i]["Z"].ToString();
                // 字 has a single form, so it is checked alone; the same IsAliasName rule decides
                // whether it is added.
                strText += string.IsNullOrEmpty(alianame) == true ? "" : IsAliasName && alianame.Substring(0, 1).Equals("字") == false ? "字" + alianame : alianame;

                alianame = dtZ.Rows[i]["H"].ToString();
                // Same choice of form as for 讳 above: 號 when JSFont is 1 or IsSysFontJtoS,
                // otherwise 号, and never when either form is already at the start.
                strText += string.IsNullOrEmpty(alianame) == true ? "" : IsAliasName && alianame.Substring(0, 1).Equals("号") == false && alianame.Substring(0, 1).Equals("號") == false ? (JSFont.Equals(1) || IsSysFontJtoS) ? "號" + alianame : "号" + alianame : alianame;


                alianame = dtZ.Rows[i]["AliasName"].ToString();
                StrOf = "字讳号别乳又小名";
                // AliasName is appended as it is, with no prefix. alianame keeps this value until
                // it is reused for the burial text below.
                strText += alianame;
                if (!string.IsNullOrEmpty(strText))
                {
                    strText = NewsCode.GetSymbolToNull(strText.Trim(), SymbolToNull, true);
                    string pstrText = strText;
                    // Clamped to zero, so a column whose position is already past the bottom draws
                    // nothing here and hands all the text to the loop below.
                    int nrText = Math.Max(0, (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth));
                    if (strText.Length > nrText)
                    {
                        int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                        pstrText = strText.Trim().Substring(0, cutLength);
                        strText = strText.Trim().Substring(cutLength);
                    }
                    else
                    {
                        strText = string.Empty;
                    }
                    rectBox = new RectangleF((float)((CurrentY + (BoxH - TheFontWidth) * 0.5)), CurrentXY, TheFontWidth, BoxWidth);
                    g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                    CurrentXY += pstrText.Length * TheFontWidth * Font_H;
                    while (strText.Trim().Length > 0)
                    {
                        CurrentY -= BoxH;
                        CurrentXY = FatherX + NameFontWidth;
                        if (CurrentY <= LeftMargin)
                        {
                            // Alias overflow is saved for the next page and drawn first there, in
                            // the same slot the opening block reads.
                            Arrayaliasname[1] = strText;
                            BoxInt = 1;
                            strText = string.Empty;
                            break;
                        }
                        else
                        {
                            Arrayaliasname[1] = "";
                        }
                        pstrText = strText;
                        nrText = (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth);
                        if (strText.Length > nrText)
                        {
                            int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                            pstrText = strText.Trim().Substring(0, cutLength);
                            strText = strText.Trim().Substring(cutLength);
                        }
                        else
                        {
                            strText = string.Empty;
                        }
                        rectBox = new RectangleF((float)((CurrentY + (BoxH - TheFontWidth) * 0.5)), CurrentXY, TheFontWidth, BoxWidth);
                        g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                        CurrentXY += pstrText.Length * TheFontWidth * Font_H;
                    }
                }
                strText = dtZ.Rows[i]["Birth"].ToString();
                strText = NewsCode.GetSymbolToNull(strText.Trim(), SymbolToNull, true);
                // The advance after the dates uses the longer of the birth and death texts,
                // measured before any prefix is added.
                int maxDateLength = 0;
                if (!string.IsNullOrEmpty(strText))
                {
                    maxDateLength = strText.Length;
                    string birthFirstChar = strText.Substring(0, 1);
                    StrOf = "生";
                    // StrBirthText is put in front only when IsBirth is on and the text does not
                    // already start with 生.
                    if (IsBirth && !string.IsNullOrEmpty(birthFirstChar) && StrOf.IndexOf(birthFirstChar) == -1)
                    {

                        strText = StrBirthText + strText;
                    }
                }
                string strObiit = dtZ.Rows[i]["obiit"].ToString();
                strObiit = NewsCode.GetSymbolToNull(strObiit.Trim(), SymbolToNull, true);
                if (!string.IsNullOrEmpty(strObiit))
                {
                    maxDateLength = strObiit.Length > maxDateLength ? strObiit.Length : maxDateLength;
                    string obiitFirstChar = strObiit.Substring(0, 1);
                    StrOf = "卒";
                    // The death prefix is decided by checking whether the death text starts with 卒, 殁 or 歿.
                    if (IsBirth && !string.IsNullOrEmpty(obiitFirstChar) && obiitFirstChar.IndexOf(StrOf) == -1 && obiitFirstChar.IndexOf("殁") == -1 && obiitFirstChar.IndexOf("歿") == -1)
                    {
                        strObiit = StrObiitText + strObiit;
                    }
                }
                // Past the last column (the alias run went on to the next page) the dates are
                // carried in the obiit slot, which the next page draws before the burial text.
                if (CurrentY <= LeftMargin && !string.IsNullOrEmpty(strText + strObiit))
                {
                    Arrayobiit[1] = (strText + " " + strObiit).Trim();
                    BoxInt = 1;
                    strText = strObiit = string.Empty;
                    maxDateLength = 0;
                }
                // With both dates present, birth sits on the right half of the column and death on
                // the left. The longer one is drawn as a single string, and the shorter is spread
                // character by character to cover the same length.
                if (!string.IsNullOrEmpty(strText) && (!string.IsNullOrEmpty(strObiit)))
                {
                    double charSpacing = 0.0d;
                    if (strText.Length > strObiit.Length)
                    {
                        rectBox = new RectangleF((float)(CurrentY + BoxH * 0.5 + BoxMargin * 0.2), CurrentXY, BirthFontWidth, BoxWidth);
                        g.DrawString(strText.Trim(), BirthFont, new SolidBrush(ColorBirth), rectBox, strFormat3);
                        // Extra gap between the shorter text's characters. Example: birth 10 and
                        // death 6 characters, BirthFontWidth 20, Font_H 1 give (200 - 120) / 5 =
                        // 16, so the characters step by 36 and the sixth starts at 180, level with
                        // birth's tenth.
                        charSpacing = (strText.Length * BirthFontWidth * Font_H - (strObiit.Length * BirthFontWidth * Font_H)) / (strObiit.Length - 1);
                        for (int nrText = 0; nrText < strObiit.Length; nrText++)
                        {
                            // Death characters are placed on the left half, offset BirthFontWidth
                            // plus a fifth of a box margin left of the column's centre line.
                            rectBox = new RectangleF((float)(CurrentY + BoxH * 0.5 - BirthFontWidth - BoxMargin * 0.2), (float)(CurrentXY + (BirthFontWidth * Font_H + charSpacing) * nrText), BirthFontWidth, BoxWidth);
                            g.DrawString(strObiit.Substring(nrText, 1), BirthFont, new SolidBrush(ColorBirth), rectBox, strFormat3);
                        }
                    }
                    else
                    {
                        // Also taken when both texts are the same length; the spacing is then zero
                        // and the characters line up one to one.
                        rectBox = new RectangleF((float)(CurrentY + BoxH * 0.5 - BirthFontWidth - BoxMargin * 0.2), CurrentXY, BirthFontWidth, BoxWidth);
                        g.DrawString(strObiit.Trim(), BirthFont, new SolidBrush(ColorBirth), rectBox, strFormat3);
                        charSpacing = (strObiit.Length * BirthFontWidth * Font_H - (strText.Length * BirthFontWidth * Font_H)) / (strText.Length - 1);
                        for (int nrText = 0; nrText < strText.Length; nrText++)
                        {
                            rectBox = new RectangleF((float)(CurrentY + BoxH * 0.5 + BoxMargin * 0.2), (float)(CurrentXY + (BirthFontWidth * Font_H + charSpacing) * nrText), BirthFontWidth, BoxWidth);
                            g.DrawString(strText.Substring(nrText, 1), BirthFont, new SolidBrush(ColorBirth), rectBox, strFormat3);
                        }
                    }
                }
                else
                {
                    // At most one date has text here, or neither. Each is still drawn at its own
                    // half of the column, and an empty string draws nothing.
                    rectBox = new RectangleF((float)(CurrentY + BoxH * 0.5 + BoxMargin * 0.2), CurrentXY, BirthFontWidth, BoxWidth);
                    g.DrawString(strText.Trim(), BirthFont, new SolidBrush(ColorBirth), rectBox, strFormat3);
                    rectBox = new RectangleF((float)(CurrentY + BoxH * 0.5 - BirthFontWidth - BoxMargin * 0.2), CurrentXY, BirthFontWidth, BoxWidth);
                    g.DrawString(strObiit.Trim(), BirthFont, new SolidBrush(ColorBirth), rectBox, strFormat3);
                }
                // Moves past the date pair by the longer date's length plus one box margin, even
                // when neither date had text.
                CurrentXY += maxDateLength * BirthFontWidth * Font_H + BoxMargin;
                alianame = dtZ.Rows[i]["bury"].ToString();
                StrOf = "葬";
                // A space is added after the burial text when NewsCode.IsEndPoint reports false
                // for it, which keeps it apart from the memo joined after it.
                alianame = !NewsCode.IsEndPoint(alianame.Trim()) ? alianame + " " : alianame;
                // 葬 is put in front only when IsBirth is on and the text does not already contain
                // it anywhere; whitespace-only burial text counts as empty.
                strText = string.IsNullOrEmpty(alianame.Trim()) ? "" : IsBirth && alianame.IndexOf(StrOf) == -1 ? "葬" + alianame : alianame;
                // nameMemo and ZpaStrE always follow the burial text. With no burial text they
                // form the whole run, and IsBr3 puts a space between the burial text and the memo.
                strText = string.IsNullOrEmpty(strText) ? (dtZ.Rows[i]["nameMemo"].ToString() + dtZ.Rows[i]["ZpaStrE"].ToString()) : IsBr3 ? strText + " " + dtZ.Rows[i]["nameMemo"].ToString() + dtZ.Rows[i]["ZpaStrE"].ToString() : strText + dtZ.Rows[i]["nameMemo"].ToString() + dtZ.Rows[i]["ZpaStrE"].ToString();


                if (!string.IsNullOrEmpty(strText))
                {
                    strText = NewsCode.GetSymbolToNull(strText.Trim(), SymbolToNull, true);
                    string pstrText = strText;
                    // Past the last column nothing is drawn here; the loop below carries the run.
                    int nrText = CurrentY <= LeftMargin ? 0 : Math.Max(0, (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth));
                    if (strText.Length > nrText)
                    {
                        int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                        pstrText = strText.Trim().Substring(0, cutLength);
                        strText = strText.Trim().Substring(cutLength);
                    }
                    else
                    {
                        strText = string.Empty;
                    }
                    rectBox = new RectangleF((float)((CurrentY + (BoxH - TheFontWidth) * 0.5)), CurrentXY, TheFontWidth, BoxWidth);
                    g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                    CurrentXY += pstrText.Length * TheFontWidth * Font_H + BoxMargin;
                    while (strText.Trim().Length > 0)
                    {
                        CurrentY -= BoxH;
                        CurrentXY = FatherX + NameFontWidth;
                        if (CurrentY <= LeftMargin)
                        {
                            // The overflow goes into the note slot, which the next page draws
                            // before its first row, continuing from where this run stopped.
                            Arraynamememo[1] = strText;
                            BoxInt = 1;
                            strText = string.Empty;
                            break;
                        }
                        else
                        {
                            Arraynamememo[1] = "";
                        }
                        pstrText = strText;
                        nrText = (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth);
                        if (strText.Length > nrText)
                        {
                            int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                            pstrText = strText.Trim().Substring(0, cutLength);
                            strText = strText.Trim().Substring(cutLength);
                        }
                        else
                        {
                            strText = string.Empty;
                        }
                        rectBox = new RectangleF((float)((CurrentY + (BoxH - TheFontWidth) * 0.5)), CurrentXY, TheFontWidth, BoxWidth);
                        g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                        // Each column piece of this run adds one box margin on top of its length
                        // in TheFont.
                        CurrentXY += pstrText.Length * TheFontWidth * Font_H + BoxMargin;
                    }
                }


                if (IsPrintWife == true && dtW.Rows.Count > 0)
                {
                    DataWif = dtW.Select("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString().Replace("'", "''") + "'", "cShows,EntityId");
                }

                strText = string.Empty;
                // The summary lists the names from the true list and the false list in turn, each
                // group headed by its label and the count formatted by NewsCode.geteranmae.
                if (IsPrintChildren)
                {
                    List<string> ListId = GetListName(dtZ.Rows[i]["NameCode"].ToString(), true);
                    List<string> ListCode = GetListNameCode(dtZ.Rows[i]["NameCode"].ToString(), true);

                    if (ListId.Count > 0)
                    {
                        // The label, then the formatted count, then a space, then the names joined
                        // by single spaces.
                        strText = strText + ChildText + NewsCode.geteranmae(ListId.Count) + " ";

                        strText += string.Join(" ", ListId.ToArray());

                    }
                    ListId = GetListName(dtZ.Rows[i]["NameCode"].ToString(), false);
                    ListCode = GetListNameCode(dtZ.Rows[i]["NameCode"].ToString(), false);

                    if (ListId.Count > 0)
                    {
                        // The second group's label is ChildTextB followed by "女", with its count
                        // and names joined the same way.
                        strText = strText + ChildTextB + "女" + NewsCode.geteranmae(ListId.Count) + " ";

                        strText += string.Join(" ", ListId.ToArray());
                    }
                    // IsBr3 adds a trailing space only when a summary exists, keeping it apart
                    // from the memo text joined next.
                    strText = !string.IsNullOrEmpty(strText) && IsBr3 ? strText + " " : strText;
                }
                // The memo is always joined, so a row without children can still have text drawn
                // here.
                strText += dtZ.Rows[i]["zupumemo"].ToString();

                if (!string.IsNullOrEmpty(strText))
                {
                    strText = NewsCode.GetSymbolToNull(strText.Trim(), SymbolToNull, true);
                    string pstrText = strText;
                    // Past the last column nothing is drawn here; the loop below carries the run.
                    int nrText = CurrentY <= LeftMargin ? 0 : Math.Max(0, (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth));
                    if (strText.Length > nrText)
                    {
                        int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                        pstrText = strText.Trim().Substring(0, cutLength);
                        strText = strText.Trim().Substring(cutLength);
                    }
                    else
                    {
                        strText = string.Empty;
                    }
                    rectBox = new RectangleF((float)((CurrentY + (BoxH - TheFontWidth) * 0.5)), CurrentXY, TheFontWidth, BoxWidth);
                    g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                    CurrentXY += pstrText.Length * TheFontWidth * Font_H;
                    while (strText.Trim().Length > 0)
                    {
                        CurrentY -= BoxH;
                        CurrentXY = FatherX + NameFontWidth;
                        if (CurrentY <= LeftMargin)
                        {
                            // Overflow of the summary and memo goes into Arrayzupumemo, which the
                            // next page drains before its first row.
                            Arrayzupumemo[1] = strText;
                            BoxInt = 1;
                            strText = string.Empty;
                            break;
                        }
                        else
                        {
                            Arrayzupumemo[1] = "";
                        }
                        pstrText = strText;
                        nrText = (int)((PageHeight - BottomMargin - CurrentXY) * FontH / TheFontWidth);
                        if (strText.Length > nrText)
                        {
                            int cutLength = NewsCode.GetSymbolBool(strText.Trim(), nrText) == true ? nrText - 1 : nrText;
                            pstrText = strText.Trim().Substring(0, cutLength);
                            strText = strText.Trim().Substring(cutLength);
                        }
                        else
                        {
                            strText = string.Empty;
                        }
                        rectBox = new RectangleF((float)((CurrentY + (BoxH - TheFontWidth) * 0.5)), CurrentXY, TheFontWidth, BoxWidth);
                        g.DrawString(pstrText, TheFont, new SolidBrush(ColorThe), rectBox, strFormat3);
                        CurrentXY += pstrText.Length * TheFontWidth * Font_H;
                    }
                }
                // Row i is complete apart from carried text, so the next call starts at i + 1 and
                // first drains the slots.
                if (BoxInt > 0)
                {
                    currentIndex = i + 1; return true;
                }
            }           
            // With IsTranPrint set, running out of rows still returns true and counts one more in
            // TranPrintNO.
            if (IsTranPrint) {TranPrintNO++; return true;}
            
            // Every row has been drawn and nothing is carried, so no further page is needed.
            return false;
        }


    }
}
