/*
 * Lays out one vertical-text genealogy page, or one half of a two-half sheet, per call for print
 * mode 57 and its variants (mode 66, era styles 2, 11 and 12). Each call first finishes text
 * carried over in the Array*[1] slots, then walks dtZ from currentIndexZJ, drawing era headings,
 * class titles and descriptions, and each person's cell before handing wives and children to
 * GetWife and GetChild. Column position, resume row and heading markers live in shared fields, so
 * the caller must keep calling while the result is true without resetting them. Every page-full
 * exit stores the resume row first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;

namespace BriveNex
{
    public partial class MyPrinter
    {
        /// <summary>
        /// 绘制详细打印Core模式57
        /// </summary>
        /// <param name="g"></param>
        public bool DrawPrintCoreMode57(Graphics g)
        {
            // Draws one page, or one half of an A3 sheet, starting from row currentIndexZJ of dtZ.
            // It returns true when a page break is needed, after storing the resume row in
            // currentIndexZJ and any unprinted text in the carry-over arrays. It returns false
            // when every row is done, unless IsTranPrint is set. Text runs in vertical columns. On
            // a right page the columns advance from RightPoint down to EndY = LeftPoint. On a left
            // page they advance from LeftPoint up to EndY = RightPoint.
            IsVertical = true;
            // SymbolToNull takes its B setting on every call, before anything is drawn in this
            // mode.
            SymbolToNull = SymbolToNullB;
            // The column strings run top to bottom between TopPoint and BottomPoint. The page
            // boxes run left to right between LeftPoint and RightPoint.
            TopPoint = TopMargin + PageBoxMargin + TopRetraction;
            // BottomPoint is the foot of every column; the birth and death columns and the memo
            // segment of a cell are all measured upward from it.
            BottomPoint = PageHeight - BottomMargin - PageBoxMargin;
            LeftPoint = LeftMargin + PageBoxMargin;
            // The edges are rebuilt from the margins on every call, which discards any half-sheet
            // edges left over from the previous call.
            RightPoint = PageWidth - RightMargin - PageBoxMargin;
            // StartXY marks where the current run of band lines starts; it moves forward after
            // each heading, title and person, so band lines are drawn only under columns already
            // filled.
            CurrentXY = StartXY = LeftPoint;
            // EndY is the far horizontal edge, not a vertical one: every page-full test compares
            // CurrentXY with it, from below on a left page and from above on a right page.
            EndY = RightPoint;
            // On a right page the column order is reversed, so CurrentXY decreases and every
            // page-full test compares against EndY from above.
            if (IsRightPage)
            {
                // Example on a right page with LeftPoint 100 and RightPoint 2900: columns start at
                // 2900, and the page counts as full once CurrentXY comes within BoxMargin of 100.
                CurrentXY = StartXY = RightPoint;
                EndY = LeftPoint;
            }
            // strName is scratch text reused for every piece that is drawn; each GetVar loop feeds
            // back what did not fit until only blanks are left.
            string strName = string.Empty;
            // strLast holds the father's name of the last person drawn. When the next person has
            // the same father and IsFatherAll is off, only the family-type text is printed; every
            // half switch clears it so the first person in a new half gets the full father line.
            string strLast = string.Empty;
            // Outside mode 66, fatherValue is both the source of the father-line width estimate
            // and the text later drawn in the top band, so both uses must see the same string.
            string fatherValue = string.Empty;
            // tempValue records how far the current person's top-band text (father line, era, page
            // mark) reaches; the closing loop keeps advancing columns until CurrentXY has passed
            // it.
            float tempValue = 0.0F;
            // tempValue2 records how far the era and name columns in the name band reach, and is
            // checked by the same closing loop, so a long name is never overprinted by the next
            // person.
            float tempValue2 = 0.0F;
            // There are three horizontal bands. The top band runs from bvalue to bhvalue and holds
            // the father line, the era and the page mark. The next band runs from bhvalue to
            // bwvalue and holds the name. The body starts at bwvalue.
            float bvalue = TopPoint;//世一那格开始横坐标
            // bhvalue starts equal to bvalue, so with no father band and no era in it the top band
            // has no height and the name band starts right at TopPoint.
            float bhvalue = bvalue;//辈名那格开始横坐标
            // Mode 66 prints father, grandfather and great-grandfather on three stacked rows in
            // the top band, so the band is three father-font rows high. The father band is then
            // always switched on.
            if (PrintMode.Equals(66))
            {
                // Example: FatherFontWidth 40, FontSizeParameters 1, RowMargin 1.5 and BoxMargin
                // 10 give a top band of 40 × 1.5 × 3 + 10 = 190.
                bhvalue = bvalue + FatherFontWidth * FontSizeParameters * RowMargin * 3 + BoxMargin;
                // The value is stored in the field, so the father band stays switched on for later
                // calls as well, which the band-line and page-mark tests further down depend on.
                IsPrintFather = 1;
            }
            else
            {
                // Only IsPrintFather 1 gives the father line its own band; values 2 and 3 merge it
                // into the alias text and 4 puts it in a narrow body column, so none of them needs
                // top-band space.
                if (IsPrintFather.Equals(1))
                {
                    // The father band holds four father-font characters plus a margin on each
                    // side. With EraStyle 11 the era shares this band, so the band is sized to the
                    // wider of the two fonts.
                    bhvalue = bvalue + FatherFontWidth * FontMargin * 4 + BoxMargin * 2;
                    // Example: FatherFontWidth 40, EraFontWidth 50, FontMargin 1 and BoxMargin 10
                    // give a band of 50 × 4 + 20 = 220 instead of 40 × 4 + 20 = 180.
                    if (EraStyle.Equals(11) && EraFontWidth > FatherFontWidth)
                    {
                        bhvalue = bvalue + EraFontWidth * FontMargin * 4 + BoxMargin * 2;
                    }
                }
                else
                {
                    if (EraStyle.Equals(11))
                    {
                        // With the father band off, EraStyle 11 still needs the band for the era,
                        // sized from the era font alone.
                        bhvalue = bvalue + EraFontWidth * FontMargin * 4 + BoxMargin * 2;
                    }
                }
            }
            // The "▲page" cross-reference sits at the top of the father band, so the band grows by
            // one page-code row when that mark is enabled.
            if (PrintModePageCode && IsPageBeNoPrint && IsPrintFather.Equals(1))
            {
                bhvalue += PageCodeZpFontWidth * FontSizeParameters * RowMargin;
            }
            // The name band holds three name-font characters plus margins. With EraStyle 12 the
            // era sits in the name band and, when wider, sets the band height instead.
            float bwvalue = bhvalue + NameFontWidth * FontMargin * 3 + BoxMargin * 2; //名那格名称
            if (PrintMode.Equals(66) && EraStyle.Equals(11))
            {
                // In mode 66 with EraStyle 11 the era sits above the name inside the name band, so
                // that band grows by one era row.
                bwvalue = bwvalue + EraFontWidth * FontSizeParameters * RowMargin;
            }
            if (EraStyle.Equals(12) && EraFontWidth * FontMargin * 4 > NameFontWidth * FontMargin * 3)
            {
                // Example: EraFontWidth 40, NameFontWidth 50 and FontMargin 1 give 160 > 150, so
                // the name band is sized from the era: 160 plus two box margins.
                bwvalue = bhvalue +EraFontWidth * FontMargin * 4 + BoxMargin * 2;//名那格名称
            }
            // qzValueName is the name as printed, with "公" possibly added, and it feeds both the
            // heading room test and the cell width estimate.
            string qzValueName = string.Empty;
            DataRow[] everyOnep = dtp.Select("");
            // everyOneW and everyOneImg start as whole-table selections and are reassigned for
            // each person to the filtered wife rows and image rows.
            DataRow[] everyOneW = dtW.Select("");
            DataRow[] everyOneImg = dtImg.Select("");
            // imgValueWidth is the portrait width not yet covered by columns. Each body column
            // subtracts BoxH, and the closing loop keeps advancing while it is still positive, so
            // text never runs under a portrait.
            float imgValueWidth = 0.0F;
            // imgValueHeight is the total height of the stacked portraits including their small
            // gaps; body columns beside them start that much lower and are that much shorter.
            float imgValueHeight = 0.0F;
            float nameValueWidth = 0.0F;
            // GsImg is the person's own portrait, loaded during the width check and drawn later in
            // the portrait block; it is null whenever no image was found.
            Image GsImg = null;
            // IsA3FirstBox stays true until the first half of a two-half sheet fills. Only that
            // first break moves to the other half inside this same call; any later break returns.
            IsA3FirstBox = true;

            // Two-half sheet: the right page starts in the right half, just past the centre gutter
            // of width A3MidlWidth. The left page starts in the left half. Each half then behaves
            // like a narrower page.
            if (IsA3Page)
            {
                // Example: PageWidth 4000, A3MidlWidth 200 and PageBoxMargin 20 put the left
                // half's right edge at (int)(2000 − 100 − 20) = 1880 and the right half's left
                // edge at 2120.
                if (IsRightPage)
                {
                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                    RightPoint = PageWidth - RightMargin - PageBoxMargin;
                    // In the right half the columns still advance leftward, from the sheet's outer
                    // edge toward the gutter.
                    CurrentXY = StartXY = RightPoint;
                    EndY = LeftPoint;
                }
                else
                {
                    LeftPoint = LeftMargin + PageBoxMargin;
                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                    // In the left half the columns advance rightward, from the outer margin toward
                    // the gutter.
                    CurrentXY = StartXY = LeftPoint;
                    EndY = RightPoint;
                }
            }
            // Column width for this page or half-sheet: the drawable width split evenly into
            // ColumnNumber columns. For example, a width of 2000 with 20 columns gives 100 per
            // column. Every later step that advances CurrentXY by BoxH depends on this value.
            BoxH = (float)(RightPoint - LeftPoint) / ColumnNumber;
            // Resumes at the row where the previous page stopped. Slot 1 of each Array* field
            // carries text that did not fit on the previous page. That text is printed first,
            // before any new row.
            for (int i = currentIndexZJ; i < dtZ.Rows.Count; i++)
            {
                // The concatenation only tests whether anything is pending; the text itself is
                // drawn from the separate slots below, each in its own font and order.
                string strValueAll = string.Empty;
                //夫格无内容前提下不打印
                strValueAll += Arraynamememo[1];
                strValueAll += ArrayWifeType[1];
                strValueAll += ArrayWifeName[1];
                strValueAll += ArrayWifeMemoA[1];
                strValueAll += ArrayWifeMemoB[1];
                strValueAll += ArrayWifeBirth[1];
                strValueAll += ArrayWifeObiit[1];
                strValueAll += ArrayWifeBury[1];
                strValueAll += ArrayChilA[1];
                strValueAll += ArrayChilB[1];
                strValueAll += ArrayChilF[1];
                strValueAll += ArrayChilN[1];
                strValueAll += ArrayChilNA[1];
                strValueAll += ArrayChilNB[1];
                strValueAll += ArrayChilP[1];
                strValueAll += Arrayzupumemo[1];
                // A single non-empty slot is enough to run the carry-over block; each part inside
                // then tests its own slot, so empty parts draw nothing.
                if (!string.IsNullOrEmpty(strValueAll))
                {
                    // Carried-over text always goes in the body band below the name band.
                    yValue = bwvalue + BoxMargin;
                    // The body column length runs from just below the name band to BottomPoint,
                    // less a margin at each end.
                    wValue = BottomPoint - bwvalue - BoxMargin * 2;
                    // A carried-over memo is drawn in TheFont and ColorThe, like the memo inside
                    // the person's own cell, so the continuation looks the same.
                    strName = Arraynamememo[1].ToString();
                    if (!string.IsNullOrEmpty(strName))
                    {

                        // Each pass fills one column. GetVar returns the part that did not fit, so
                        // the loop ends when the text runs out or the page is full. When the page
                        // is full, the rest goes back into the carry-over slot.
                        while (strName.Trim().Length > 0)
                        {
                            // Each column is tested before it is used: on a right page it needs
                            // CurrentXY − BoxMargin ≥ EndY, on a left page CurrentXY + BoxMargin ≤
                            // EndY.
                            IsChangeNewPage = false;
                            if (IsRightPage)
                            {
                                // Example: EndY 200 and BoxMargin 10 allow a column starting at
                                // 215 but not one at 205.
                                IsChangeNewPage = CurrentXY - BoxMargin < EndY;
                            }
                            else
                            {
                                IsChangeNewPage = CurrentXY + BoxMargin > EndY;
                            }
                            if (IsChangeNewPage)
                            {
                                // The remainder goes back into its slot and the loop is left; the
                                // row index is untouched, so the memo resumes first on the next
                                // page before any new row.
                                Arraynamememo[1] = strName.ToString();
                                strName = string.Empty;
                                //不进入循环
                            }
                            else
                            {
                                // The slot is emptied before drawing, so it stays empty when
                                // GetVar manages to place all of the text in this column.
                                Arraynamememo[1] = "";
                                if (IsRightPage)
                                {
                                    // When the column is wider than one glyph, the glyph is
                                    // centred in it. For example, with CurrentXY 1000, BoxH 100
                                    // and a glyph width of 60, x = 1000 - 60 - 20 = 920. Otherwise
                                    // the glyph is placed flush against the column edge.
                                    xValue = BoxH > ClassDocTitleFontWidth * FontSizeParameters ? (float)(CurrentXY - ClassDocTitleFontWidth * FontSizeParameters - (BoxH - ClassDocTitleFontWidth * FontSizeParameters) * 0.5) : CurrentXY - ClassDocTitleFontWidth * FontSizeParameters;
                                    // CurrentXY moves before GetVar runs, so after drawing it
                                    // already marks the start of the next column and the room
                                    // tests see the right position.
                                    CurrentXY -= BoxH;
                                }
                                else
                                {
                                    // On a left page the glyph is offset by half the spare column
                                    // width from the column's left edge; a column narrower than
                                    // the glyph gets no offset.
                                    xValue = BoxH > ClassDocTitleFontWidth * FontSizeParameters ? (float)(CurrentXY + (BoxH - ClassDocTitleFontWidth * FontSizeParameters) * 0.5) : CurrentXY;
                                    CurrentXY += BoxH;
                                }
                                //名字的内容行处理
                                //戴名那格后加待入内容
                                //本格开始横坐标，本格开始位置，纵坐标开始，Y轴竖长，辈名内容
                                //将断开数据行重赋值
                                strName = GetVar(g, xValue, yValue, wValue, strName, TheFont, ColorThe, true, 0, false);
                                // This test is the inverse of the one before the column: true
                                // means at least BoxMargin of room remains after this column.
                                IsChangeNewPage = false;
                                if (IsRightPage)
                                {
                                    // So no divider is drawn after the last column that fits on
                                    // the page.
                                    IsChangeNewPage = CurrentXY > EndY + BoxMargin;
                                }
                                else
                                {
                                    IsChangeNewPage = CurrentXY < EndY - BoxMargin;
                                }
                                // Column style 2 draws a divider after each column, but only when
                                // another column still fits on the page.
                                if (ColumnStyle == 2 && IsChangeNewPage)
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)bwvalue), new Point((int)CurrentXY, BottomPoint));
                                }
                            }
                        }
                    }
                    // Room is tested again because the memo may have taken the last column; wives
                    // and children below rely on this result.
                    IsChangeNewPage = false;
                    if (IsRightPage)
                    {
                        IsChangeNewPage = CurrentXY - BoxMargin < EndY;
                    }
                    else
                    {
                        IsChangeNewPage = CurrentXY + BoxMargin > EndY;
                    }
                    // Carried-over wives are printed only after the carried-over memo has been
                    // fully placed, so the original order is kept: memo, then wives, then
                    // children, then notes.
                    if (IsPrintWife && !BrWife.Equals(0) && !IsChangeNewPage && string.IsNullOrEmpty(Arraynamememo[1]) &&!string.IsNullOrEmpty(ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1]))
                    {
                        // GetWife gets the current edge, the body top and length, the page end and
                        // BoxH; its return value becomes the new CurrentXY, so all later room
                        // tests account for the wife columns.
                        CurrentXY = GetWife(g, CurrentXY, yValue, wValue, EndY, 1, true, BoxH);
                    }
                    IsChangeNewPage = false;
                    if (IsRightPage)
                    {
                        IsChangeNewPage = CurrentXY - BoxMargin < EndY;
                    }
                    else
                    {
                        IsChangeNewPage = CurrentXY + BoxMargin > EndY;
                    }
                    // Children also need BrChild set and room left; their order behind memo and
                    // wives is checked just below.
                    if (IsPrintChildren && !BrChild.Equals(0) && !IsChangeNewPage)
                    {
                        //无男无女无长女 
                        if (string.IsNullOrEmpty(ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1] + Arraynamememo[1]))
                        {
                            // Children continue only when some child slot still holds text from
                            // the previous page.
                            if (!string.IsNullOrEmpty(ArrayChilNA[1] + ArrayChilA[1] + ArrayChilNB[1] + ArrayChilB[1] + ArrayChilF[1] + ArrayChilN[1] + ArrayChilP[1]))
                            {
                                // GetChild is called with the same arguments as GetWife and
                                // likewise returns the new column edge.
                                CurrentXY = GetChild(g, CurrentXY, yValue, wValue, EndY, 1, true, BoxH);
                            }
                        }
                    }
                    // A carried-over family note prints last, in MemoFont and ColorMemo.
                    strName = Arrayzupumemo[1].ToString();
                    if (!string.IsNullOrEmpty(strName))
                    {
                        //无男无女无长女不打印数据
                        if (string.IsNullOrEmpty(ArrayChilNA[1] + ArrayChilA[1] + ArrayChilNB[1] + ArrayChilB[1] + ArrayChilF[1] + ArrayChilN[1] + ArrayChilP[1] + ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1] + Arraynamememo[1]))
                        {
                            // Each pass uses one column and stops when the note is used up or the
                            // page is full.
                            while (strName.Trim().Length > 0)
                            {
                                IsChangeNewPage = false;
                                if (IsRightPage)
                                {
                                    IsChangeNewPage = CurrentXY - BoxMargin < EndY;
                                }
                                else
                                {
                                    IsChangeNewPage = CurrentXY + BoxMargin > EndY;
                                }

                                // When the page fills in the middle of the note, the rest returns
                                // to Arrayzupumemo[1] so it resumes on the next page before any
                                // new row.
                                if (IsChangeNewPage)
                                {
                                    Arrayzupumemo[1] = strName.ToString();
                                    strName = string.Empty;
                                    //不进入循环
                                }
                                else
                                {
                                    // The slot is cleared before drawing so only text still left
                                    // after this column is carried again.
                                    Arrayzupumemo[1] = "";
                                    if (IsRightPage)
                                    {
                                        xValue = BoxH > ClassDocTitleFontWidth * FontSizeParameters ? (float)(CurrentXY - ClassDocTitleFontWidth * FontSizeParameters - (BoxH - ClassDocTitleFontWidth * FontSizeParameters) * 0.5) : CurrentXY - ClassDocTitleFontWidth * FontSizeParameters;
                                        CurrentXY -= BoxH;
                                    }
                                    else
                                    {
                                        xValue = BoxH > ClassDocTitleFontWidth * FontSizeParameters ? (float)(CurrentXY + (BoxH - ClassDocTitleFontWidth * FontSizeParameters) * 0.5) : CurrentXY;
                                        CurrentXY += BoxH;
                                    }
                                    //名字的内容行处理
                                    //戴名那格后加待入内容
                                    //本格开始横坐标，本格开始位置，纵坐标开始，Y轴竖长，辈名内容
                                    //将断开数据行重赋值
                                    strName = GetVar(g, xValue, yValue, wValue, strName, MemoFont, ColorMemo, true, 0, false);
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = CurrentXY > EndY + BoxMargin;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = CurrentXY < EndY - BoxMargin;
                                    }
                                    // With column style 2 each note column gets its divider, as
                                    // the memo columns do, but only while another column still
                                    // fits.
                                    if (ColumnStyle == 2 && IsChangeNewPage)
                                    {
                                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)bwvalue), new Point((int)CurrentXY, BottomPoint));
                                    }
                                }
                            }
                        }
                    }
                    //动作换页
                    strValueAll = string.Empty;
                    // strValueAll is rebuilt after the carry-over pass; whatever remains here is
                    // text this page could not take either. It is used again by the class-break
                    // test and when choosing AddNullZpClassId.
                    strValueAll += Arraynamememo[1];
                    strValueAll += ArrayWifeType[1];
                    strValueAll += ArrayWifeName[1];
                    strValueAll += ArrayWifeMemoA[1];
                    strValueAll += ArrayWifeMemoB[1];
                    strValueAll += ArrayWifeBirth[1];
                    strValueAll += ArrayWifeObiit[1];
                    strValueAll += ArrayWifeBury[1];
                    strValueAll += ArrayChilA[1];
                    strValueAll += ArrayChilB[1];
                    strValueAll += ArrayChilF[1];
                    strValueAll += ArrayChilN[1];
                    strValueAll += ArrayChilNA[1];
                    strValueAll += ArrayChilNB[1];
                    strValueAll += ArrayChilP[1];
                    strValueAll += Arrayzupumemo[1];
                    IsChangeNewPage = false;
                    if (!string.IsNullOrEmpty(strValueAll))
                    {
                        IsChangeNewPage = true;
                    }
                    // The break decision rests on the room left: fewer than BoxMargin units before
                    // EndY ends the page.
                    if (IsRightPage)
                    {
                        IsChangeNewPage = CurrentXY - BoxMargin < EndY;
                    }
                    else
                    {
                        IsChangeNewPage = CurrentXY + BoxMargin > EndY;
                    }
                    // The page is still full after the carried text, so the band lines are closed
                    // out to EndY and the current row is kept for resume.
                    if (IsChangeNewPage)
                    {
                        // Column style 1 draws no band lines; every other style closes them to
                        // EndY before the page ends.
                        if (!ColumnStyle.Equals(1))
                        {
                            if (IsPrintFather.Equals(1))
                            {
                                // The father-band line exists only when the father line has its
                                // own band.
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bhvalue), new Point((int)EndY, (int)bhvalue));
                            }
                            // The name-band line always runs to EndY when band lines are on,
                            // closing the grid across the part of the page not used by columns.
                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bwvalue), new Point((int)EndY, (int)bwvalue));
                        }
                        // The same row i is recorded to resume on the next page, because its own
                        // content has not started yet.
                        currentIndexZJ = i;
                        // Only the first break of a two-half sheet stays in this call; in the
                        // second half, or on a single page, the method returns true.
                        if (IsA3Page && IsA3FirstBox)
                        {
                            // The first half is full. The layout switches to the opposite half of
                            // the same sheet and keeps looping instead of returning.
                            if (IsRightPage)
                            {
                                // A right page that fills its right half continues in the left
                                // half, starting at the gutter and advancing leftward to the outer
                                // margin.
                                LeftPoint = LeftMargin + PageBoxMargin;
                                RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                CurrentXY = StartXY = RightPoint;
                                EndY = LeftPoint;
                            }
                            else
                            {
                                // A left page that fills its left half continues in the right
                                // half, starting at the gutter and advancing rightward to the
                                // outer margin.
                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                CurrentXY = StartXY = LeftPoint;
                                EndY = RightPoint;
                            }
                            // Clearing IsA3FirstBox means the next page-full test in this call
                            // returns true instead of switching halves again.
                            IsA3FirstBox = false;
                            // strLast is cleared so the first person in the new half gets the full
                            // father line rather than only the type text.
                            strLast = string.Empty;
                            // With IsDifferent, each half carries its own page number, so both
                            // counters advance when the layout moves to the second half.
                            if (IsDifferent)
                            {
                                PageNumber++;
                                // PageChinaNumber advances in step with PageNumber, so both
                                // counters move together when the second half gets its own number.
                                PageChinaNumber++;
                            }
                            // Box style 9 keeps branch titles for both sides of the break.
                            // StrBranchB is built from the current row's class, and StrBranch from
                            // the previous row's class when one exists.
                            if (IsDifferent && BoxStyle.Equals(9))
                            {
                                // With JSFont above zero each branch title is passed through
                                // NewsCode.GetJSFont before use.
                                GetTitleTextEB(GetcName(dtZ.Rows[i]["ZpClassId"].ToString()));
                                StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                StrBranch = StrBranchB;
                                // On the first row there is no previous class, so StrBranch keeps
                                // the current row's title.
                                if (i > 0)
                                {
                                    GetTitleTextE(GetcName(dtZ.Rows[i - 1]["ZpClassId"].ToString()));
                                    StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                }
                            }
                            // i-- followed by continue makes the loop's i++ return to the same
                            // row, which is laid out again from its start in the new half.
                            i--;
                            continue;
                        }
                        // The page is full and cannot move to another half, so the caller must
                        // start a new page.
                        return true;
                    }
                    else
                    {
                        // When room remains, the carry-over run is closed before the new row
                        // begins: a divider and band lines up to the current edge.
                        if (!ColumnStyle.Equals(1))
                        {
                            // The page still has room, so the column divider and the top band
                            // lines are drawn up to the current position.
                            IsChangeNewPage = false;
                            if (IsRightPage)
                            {
                                IsChangeNewPage = CurrentXY > EndY + BoxMargin;
                            }
                            else
                            {
                                IsChangeNewPage = CurrentXY < EndY - BoxMargin;
                            }
                            if (IsChangeNewPage && !ColumnStyle.Equals(1))
                            {
                                // This divider runs from bvalue through all three bands, while
                                // dividers drawn between body columns start at bwvalue.
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)bvalue), new Point((int)CurrentXY, BottomPoint));
                            }
                            if (!ColumnStyle.Equals(1))
                            {
                                if (IsPrintFather.Equals(1))
                                {
                                    // Band lines cover only StartXY to CurrentXY, the columns
                                    // filled so far; the unused part of the page stays without
                                    // them.
                                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bhvalue), new Point((int)CurrentXY, (int)bhvalue));
                                }
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bwvalue), new Point((int)CurrentXY, (int)bwvalue));
                            }
                        }

                    }
                }
                //增加空白换页
                if (!IsOneEra && IsNewPage && !string.IsNullOrEmpty(AddNullZpClassId) && !AddNullZpClassId.Equals(dtZ.Rows[i]["ZpClassId"].ToString()) && string.IsNullOrEmpty(strValueAll))
                {
                    // YesAddNullPage records that this page ended because the class changed; every
                    // normally printed row sets it back to false.
                    YesAddNullPage = true;
                    //不对每族换页进入重复
                    if (!IsAddNullPage || PageNumber % 2 == 0)
                    {
                        // With IsAddNullPage set and an odd PageNumber the marker is kept, so the
                        // next call meets the same mismatch and breaks again; once this runs with
                        // an even PageNumber, or with IsAddNullPage off, the marker is cleared.
                        AddNullZpClassId = string.Empty;
                    }
                    // The class's first row is stored for resume; nothing of it has been drawn
                    // yet.
                    currentIndexZJ = i;
                    // Clearing StrNumber makes the era heading print again on the new page.
                    StrNumber = string.Empty;
                    // On the first half of a two-half sheet the new class moves to the other half
                    // instead of a new sheet.
                    if (IsA3Page && IsA3FirstBox)
                    {
                        if (IsRightPage)
                        {
                            LeftPoint = LeftMargin + PageBoxMargin;
                            RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                            CurrentXY = StartXY = RightPoint;
                            EndY = LeftPoint;
                        }
                        else
                        {
                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                            RightPoint = PageWidth - RightMargin - PageBoxMargin;
                            CurrentXY = StartXY = LeftPoint;
                            EndY = RightPoint;
                        }
                        // As with every half switch, IsA3FirstBox is cleared so a second break in
                        // this call returns instead of switching again.
                        IsA3FirstBox = false;
                        strLast = string.Empty;
                        if (IsDifferent)
                        {
                            PageNumber++;
                            PageChinaNumber++;
                        }
                        if (IsDifferent && BoxStyle.Equals(9))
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
                        // No continue is needed: the rest of the row sits in the else branch, so
                        // the loop's i++ simply brings row i back in the new half.
                        i--;
                    }
                    else
                    {
                        // On a single page, or in the second half, the class change ends the call;
                        // the next call starts at the same row.
                        return true;
                    }
                }
                else
                {
                    // A normally printed row clears the class-break flag set by the branch above.
                    YesAddNullPage = false;
                    //世名
                    if (!EraStyle.Equals(11) && !EraStyle.Equals(12) && !EraStyle.Equals(13) && IsOneEra && !StrNumber.Equals(dtZ.Rows[i]["EraNumber"].ToString()))
                    {
                        // Rows with an empty name or the "▽" placeholder get no heading and no
                        // cell.
                        if (dtZ.Rows[i]["name"].ToString().Equals("▽") || string.IsNullOrEmpty(dtZ.Rows[i]["name"].ToString()))
                        {
                            // With IsOneEra, a new era whose first row is a placeholder or has no
                            // name is skipped entirely; StrNumber stays unchanged, so the next row
                            // of the era tests for the heading again.
                            continue;
                        }
                        else
                        {
                            // The width reserve is rebuilt for this row's name before the heading
                            // room test uses it.
                            nameValueWidth = 0.0F;
                            // qzValueName here serves only the heading room test; it is cleared
                            // again right after the estimate.
                            qzValueName = dtZ.Rows[i]["name"].ToString();
                            //公名无匹配
                            if (IsObiitZP && dtZ.Rows[i]["PId"].ToString().Equals("1") && dtZ.Rows[i]["IsObiit"].ToString().Equals("1") && !string.IsNullOrEmpty(qzValueName) && !qzValueName.TrimEnd().Substring(qzValueName.TrimEnd().Length - 1, 1).Equals("公") && !qzValueName.Equals("▽"))
                            {
                                // Example: a deceased person with PId "1" whose name does not end
                                // in "公" gets "公" appended, so a two-character name is measured as
                                // three.
                                qzValueName += "公";
                            }
                            if (!string.IsNullOrEmpty(qzValueName))
                            {
                                // This estimates how many page units the name needs: one column,
                                // plus one more for each full three characters. For example, 3
                                // characters give 2 columns and 7 characters give 3.
                                nameValueWidth = qzValueName.Length / 3 * NameFontWidth * FontSizeParameters * RowMargin + NameFontWidth * FontSizeParameters * RowMargin;
                            }
                            // Cleared so the person's own cell rebuilds the name with its own
                            // rules further down.
                            qzValueName = string.Empty;
                            //无人物记录不打印
                            int dtZcount = DbEngine.GetCount("EditId < 32 and EraNumber=" + dtZ.Rows[i]["EraNumber"].ToString() + " and zpclassid=" + dtZ.Rows[i]["zpClassId"].ToString(), dtp);
                            // When this person is the only row of the era in their class, the
                            // heading is withheld if the person would be skipped anyway, since
                            // continue leaves the whole row, heading included.
                            if (dtZcount.Equals(1))
                            {
                                //夫名与名一样且名无内容自动跳过
                                if (dtZ.Rows[i]["name"].ToString().Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) && string.IsNullOrEmpty(GetNameMemo(dtZ.Rows[i]["NameCode"].ToString())))
                                {
                                    // A person whose name equals the father's name and who has no
                                    // memo is skipped, together with the era heading.
                                    continue;
                                }
                                //无后裔不打印
                                if (IsNoPrintZJ)
                                {
                                    // With IsNoPrintZJ the tests run in order: wives in dtW,
                                    // children in dtp, portraits in dtImg, then the text fields;
                                    // any hit keeps the person.
                                    int jcount = DbEngine.GetCount("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtW);
                                    if (jcount <= 0)
                                    {
                                        // Children are found as rows in dtp whose fathercode is
                                        // this person's NameCode.
                                        jcount = DbEngine.GetCount("fathercode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtp);
                                        if (jcount <= 0)
                                        {
                                            // A portrait row for the person also keeps them, even
                                            // with no wife and no child.
                                            jcount = DbEngine.GetCount("Namecode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtImg);
                                            if (jcount <= 0)
                                            {
                                                //增加宗支照片元素
                                                if (string.IsNullOrEmpty(dtZ.Rows[i]["aliasname"].ToString() + dtZ.Rows[i]["NameMemo"] + dtZ.Rows[i]["ZpaStrE"] + dtZ.Rows[i]["zupumemo"] + dtZ.Rows[i]["birth"] + dtZ.Rows[i]["obiit"] + dtZ.Rows[i]["bury"] + dtZ.Rows[i]["hui"] + dtZ.Rows[i]["h"] + dtZ.Rows[i]["z"]))
                                                {
                                                    if (PrintModePageCode)
                                                    {
                                                        // A skipped person still gets a page entry of "0"
                                                        // when page codes are tracked, so their NameCode is
                                                        // present in _PageCode.
                                                        ZpPrintPage zpp = new ZpPrintPage();
                                                        zpp.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString();
                                                        zpp.PageCode.Value = "0";
                                                        _PageCode.Add(zpp);
                                                    }
                                                    // continue leaves the row with StrNumber unchanged,
                                                    // so the next row of the same era retries the
                                                    // heading.
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Band lines are closed from StartXY to the current edge before the
                            // heading column starts a new run.
                            if (!ColumnStyle.Equals(1))
                            {
                                if (IsPrintFather.Equals(1))
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bhvalue), new Point((int)CurrentXY, (int)bhvalue));
                                }
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bwvalue), new Point((int)CurrentXY, (int)bwvalue));
                            }
                            // Tracks the era already headed, so the heading is not repeated on
                            // this page.
                            StrNumber = dtZ.Rows[i]["EraNumber"].ToString();
                            // EraNumber keeps the raw era number as text; the int.Parse calls
                            // below require it to hold an integer.
                            EraNumber = dtZ.Rows[i]["EraNumber"].ToString();
                            // An explicit era title stored in Zp_Era wins. Otherwise a title is
                            // built from up to three configured prefixes, C, B and A, in that
                            // order.
                            strName = DbEngine.GetFieldValue("Era", "EditId < 32 and zpClassId=" + dtZ.Rows[i]["zpClassId"].ToString() + " and EraNumber=" + EraNumber, "Zp_Era", 2, true);
                            // ii holds the era number shifted by each prefix's offset in turn;
                            // generationValue holds the last generation name looked up.
                            int ii = 0;
                            string generationValue = string.Empty;
                            // A title stored in Zp_Era is used as it is; the prefix build runs
                            // only when that lookup is empty.
                            if (string.IsNullOrEmpty(strName))
                            {
                                if (!string.IsNullOrEmpty(EraTextZJC))
                                {
                                    // The printed era number is the stored number plus an offset,
                                    // and it is shown only when positive. For example, era 3 with
                                    // offset 10 prints 13, while an offset of -5 prints nothing
                                    // for that prefix.
                                    ii = int.Parse(EraNumber) + EraNumberTextC;
                                    // A shifted number of zero or less drops this prefix part
                                    // entirely, including its generation name.
                                    if (ii > 0)
                                    {
                                        if (EraCodePC)
                                        {
                                            // EraCodePC passes the number through
                                            // NewsCode.GetEraNmaeChnia; without it the number is
                                            // written with ToString. EraLastTextPC follows in both
                                            // cases.
                                            strName += EraTextZJC + NewsCode.GetEraNmaeChnia(ii) + EraLastTextPC;
                                        }
                                        else
                                        {
                                            strName += EraTextZJC + ii.ToString() + EraLastTextPC;
                                        }
                                        // With IsPrintGenerationZP the generation name from
                                        // GetGeneration for set "c" follows, together with
                                        // GenerationText, when one is found.
                                        if (IsPrintGenerationZP)
                                        {
                                            generationValue = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "c");
                                            strName = string.IsNullOrEmpty(generationValue) ? strName : strName + generationValue + GenerationText;
                                        }
                                    }
                                }
                                if (!string.IsNullOrEmpty(EraTextZJB))
                                {
                                    // The B part follows the same rules with EraNumberTextB,
                                    // EraCodePB, EraLastTextPB and generation set "b".
                                    ii = int.Parse(EraNumber) + EraNumberTextB;
                                    if (ii > 0)
                                    {
                                        if (EraCodePB)
                                        {
                                            strName += EraTextZJB + NewsCode.GetEraNmaeChnia(ii) + EraLastTextPB;
                                        }
                                        else
                                        {
                                            strName += EraTextZJB + ii.ToString() + EraLastTextPB;
                                        }
                                        if (IsPrintGenerationZP)
                                        {
                                            generationValue = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "b");
                                            strName = string.IsNullOrEmpty(generationValue) ? strName : strName + generationValue + GenerationText;
                                        }
                                    }
                                }
                                // Unlike C and B, the A part does not require EraTextZJA: with it
                                // empty, era 3, offset 0 and EraCodePA off, "3" followed by
                                // EraLastTextPA is added.
                                ii = int.Parse(EraNumber) + EraNumberTextA;
                                if (ii > 0)
                                {
                                    if (EraCodePA)
                                    {
                                        strName += EraTextZJA + NewsCode.GetEraNmaeChnia(ii) + EraLastTextPA;
                                    }
                                    else
                                    {
                                        strName += EraTextZJA + ii.ToString() + EraLastTextPA;
                                    }
                                    if (IsPrintGenerationZP)
                                    {
                                        generationValue = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "a");
                                        strName = string.IsNullOrEmpty(generationValue) ? strName : strName + generationValue + GenerationText;
                                    }
                                }
                            }
                            // When no title could be built, the fallback is the era number in
                            // Chinese numerals followed by "世".
                            strName = string.IsNullOrEmpty(strName) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strName;
                            // An empty title, which only happens when nothing was built and the
                            // era number is not positive, prints no heading and takes no column.
                            if (!string.IsNullOrEmpty(strName))
                            {
                                IsChangeNewPage = false;
                                if (IsRightPage)
                                {
                                    // Room is needed for the heading column and for the width of
                                    // the first person's name. This keeps a heading from ending up
                                    // alone at the edge of a page.
                                    IsChangeNewPage = CurrentXY - BoxH - nameValueWidth < EndY;
                                }
                                else
                                {
                                    // Example on a left page: CurrentXY 1500, BoxH 100,
                                    // nameValueWidth 150 and EndY 1700 give 1750 > 1700, so the
                                    // heading moves to the next page with its person.
                                    IsChangeNewPage = CurrentXY + BoxH + nameValueWidth > EndY;
                                }
                                if (IsChangeNewPage)
                                {
                                    // Clearing both markers makes the heading print again on the
                                    // next page.
                                    StrNumber = EraNumber = "";
                                    // The row is stored for resume before the half switch or the
                                    // return.
                                    currentIndexZJ = i;
                                    // On the first half of a two-half sheet the heading and its
                                    // person move to the other half, and the row is retried there.
                                    if (IsA3Page && IsA3FirstBox)
                                    {
                                        if (IsRightPage)
                                        {
                                            LeftPoint = LeftMargin + PageBoxMargin;
                                            RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                            CurrentXY = StartXY = RightPoint;
                                            EndY = LeftPoint;
                                        }
                                        else
                                        {
                                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                            RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                            CurrentXY = StartXY = LeftPoint;
                                            EndY = RightPoint;
                                        }
                                        IsA3FirstBox = false;
                                        strLast = string.Empty;
                                        if (IsDifferent)
                                        {
                                            PageNumber++;
                                            PageChinaNumber++;
                                        }
                                        if (IsDifferent && BoxStyle.Equals(9))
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
                                        // The loop's i++ after i-- returns to this row, whose
                                        // heading markers were just cleared, so the heading is
                                        // drawn in the new half.
                                        continue;
                                    }
                                    // The heading has not been drawn, so the next page starts with
                                    // it.
                                    return true;
                                }
                                else
                                {
                                    if (IsRightPage)
                                    {
                                        // The heading glyph is centred in its column with the same
                                        // rule as text columns, using EraFontWidth.
                                        xValue = BoxH > EraFontWidth * FontSizeParameters ? (float)(CurrentXY - EraFontWidth * FontSizeParameters - (BoxH - EraFontWidth * FontSizeParameters) * 0.5) : CurrentXY - EraFontWidth * FontSizeParameters;
                                        CurrentXY -= BoxH;
                                    }
                                    else
                                    {
                                        xValue = BoxH > EraFontWidth * FontSizeParameters ? (float)(CurrentXY + (BoxH - EraFontWidth * FontSizeParameters) * 0.5) : CurrentXY;
                                        CurrentXY += BoxH;
                                    }
                                    // Headings start at bvalue, the top of the page box, and run
                                    // through all three bands.
                                    yValue = bvalue + BoxMargin;
                                    // The heading text starts 180 units below the band top. The
                                    // usable length is reduced by the same 180 so the text still
                                    // ends inside BottomPoint.
                                    wValue = BottomPoint - bvalue - BoxMargin * 2 - 180;
                                    // widthValue is the heading's length along the column,
                                    // measured with EraFontWidth × FontMargin per character; it
                                    // decides whether the font must shrink.
                                    float widthValue = GetBoxWidth(strName, EraFontWidth * FontMargin, true);
                                    // Style 2 draws the heading as white text on a black banner
                                    // with clipped corners, plus an outer outline. The banner
                                    // length grows with the text, with a minimum of four
                                    // characters.
                                    if (EraStyle.Equals(2))
                                    {
                                        SolidBrush equip = new SolidBrush(Color.Black);
                                        // Both anchors are the left edge of the heading column
                                        // plus 1.8 margins: on a right page CurrentXY already is
                                        // that edge, on a left page it lies BoxH beyond it.
                                        int tempx = (int)(CurrentXY + PageBoxMargin * 1.8);
                                        int tempy = (int)(yValue + 180);
                                        if (!IsRightPage)
                                        {
                                            tempx = (int)(CurrentXY - BoxH + PageBoxMargin * 1.8);
                                        }
                                        // Example: EraFontWidth 50 and PageBoxMargin 20 give 240
                                        // for a three-character heading and 340 for six; the
                                        // banner itself uses 95% of that length.
                                        widthValue = strName.Length > 4 ? EraFontWidth * strName.Length + PageBoxMargin * 2 : EraFontWidth * 4 + PageBoxMargin * 2;
                                        // The twelve points trace a strip of width BoxH − 3.5 ×
                                        // PageBoxMargin with a one-margin side lobe at each edge,
                                        // its corners cut by 0.75 margin.
                                        g.FillPolygon(equip, new[]{
                                            new Point(tempx,tempy),
                                          new Point((int)(tempx+BoxH-PageBoxMargin*3.5),tempy),
                                          new Point((int)(tempx+BoxH-PageBoxMargin*3.5+PageBoxMargin*0.75),(int)(tempy+PageBoxMargin*0.25)),
                                          new Point((int)(tempx+BoxH-PageBoxMargin*3.5+PageBoxMargin),tempy+PageBoxMargin),
                                          new Point((int)(tempx+BoxH-PageBoxMargin*3.5+PageBoxMargin),(int)(tempy+widthValue*0.95)),
                                          new Point((int)(tempx+BoxH-PageBoxMargin*3.5+PageBoxMargin*0.75),(int)(tempy+PageBoxMargin*0.75+widthValue*0.95)),
                                          new Point((int)(tempx+BoxH-PageBoxMargin*3.5),(int)(tempy+PageBoxMargin+widthValue*0.95)),
                                          new Point(tempx,(int)(tempy+PageBoxMargin+widthValue*0.95)),
                                          new Point((int)(tempx-PageBoxMargin*0.75),(int)(tempy+PageBoxMargin*0.75+widthValue*0.95)),
                                          new Point(tempx-PageBoxMargin,(int)(tempy+widthValue*0.95)),
                                          new Point(tempx-PageBoxMargin,tempy+PageBoxMargin),
                                          new Point((int)(tempx-PageBoxMargin*0.75),(int)(tempy+PageBoxMargin*0.25))
                                    });
                                        // The outline follows the same clipped shape about half a
                                        // margin outside the fill, drawn with the LineWidth pen in
                                        // ColorLineBox.
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point(tempx, (int)(tempy - PageBoxMargin * 0.5)), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5), (int)(tempy - PageBoxMargin * 0.5)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5), (int)(tempy - PageBoxMargin * 0.5)), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin), tempy));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin), tempy), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin * 1.5), tempy + PageBoxMargin));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin * 1.5), tempy + PageBoxMargin), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin * 1.5), (int)(tempy + widthValue * 0.95)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin * 1.5), (int)(tempy + widthValue * 0.95)), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin), (int)(tempy + widthValue * 0.95 + PageBoxMargin)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin), (int)(tempy + widthValue * 0.95 + PageBoxMargin)), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5), (int)(tempy + PageBoxMargin * 1.5 + widthValue * 0.95)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point(tempx, (int)(tempy + PageBoxMargin * 1.5 + widthValue * 0.95)), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5), (int)(tempy + PageBoxMargin * 1.5 + widthValue * 0.95)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point(tempx, (int)(tempy + PageBoxMargin * 1.5 + widthValue * 0.95)), new Point(tempx - PageBoxMargin, (int)(tempy + PageBoxMargin + widthValue * 0.95)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point(tempx - PageBoxMargin, (int)(tempy + PageBoxMargin + widthValue * 0.95)), new Point((int)(tempx - PageBoxMargin * 1.5), (int)(tempy + widthValue * 0.95)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx - PageBoxMargin * 1.5), tempy + PageBoxMargin), new Point((int)(tempx - PageBoxMargin * 1.5), (int)(tempy + widthValue * 0.95)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx - PageBoxMargin * 1.5), tempy + PageBoxMargin), new Point(tempx - PageBoxMargin, tempy));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point(tempx - PageBoxMargin, tempy), new Point(tempx, (int)(tempy - PageBoxMargin * 0.5)));

                                        // The heading text starts 1.5 margins below the banner
                                        // top, in white so it shows on the black fill, with
                                        // alignment mode 3.
                                        GetVar(g, xValue, (float)(tempy + PageBoxMargin * 1.5), widthValue, strName, EraFont, Color.White, true, 3);
                                    }
                                    else
                                    {
                                        // If the heading is longer than the column, the font
                                        // shrinks so the text fits in 80% of the space. For
                                        // example, with a length of 800 and 10 characters, the
                                        // font becomes 64 px.
                                        if (widthValue > wValue)
                                        {
                                            float tempwidth = (float)(wValue / strName.Length * 0.8);
                                            // CurrentFont is a shared field; the shrunken font
                                            // replaces whatever it held before.
                                            CurrentFont = new Font(EraFont.Name, tempwidth, GraphicsUnit.Pixel);
                                            // The shrunken text keeps the offset of 180; only the
                                            // glyph size changes.
                                            GetVar(g, xValue, yValue + 180, wValue, strName, CurrentFont, ColorEra, true, 0, false);
                                        }
                                        else
                                        {
                                            // A heading that fits keeps EraFont and ColorEra.
                                            GetVar(g, xValue, yValue + 180, wValue, strName, EraFont, ColorEra, true, 0, false);
                                        }
                                    }
                                    // Band lines for later rows start after the heading column.
                                    StartXY = CurrentXY;
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = CurrentXY > EndY + BoxMargin;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = CurrentXY < EndY - BoxMargin;
                                    }
                                    // This divider spans all three bands, from bvalue, because the
                                    // heading occupies all of them.
                                    if (!ColumnStyle.Equals(1) && IsChangeNewPage)
                                    {
                                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)bvalue), new Point((int)CurrentXY, BottomPoint));
                                    }
                                }
                            }
                        }
                    }
                    //定义一个格换页
                    if (!CurrentPageCode.Equals(PageNumber))
                    {
                        // iii picks row i − 1 only when carried-over text is pending and the era
                        // changed between rows i − 1 and i; otherwise it picks row i.
                        int iii = i > 0 && !string.IsNullOrEmpty(strValueAll) && !dtZ.Rows[i]["EraNumber"].ToString().Equals(dtZ.Rows[i - 1]["EraNumber"].ToString()) ? i - 1 : i;
                        // On the first row after the page number changes, AddNullZpClassId takes
                        // the class of row iii.
                        AddNullZpClassId = dtZ.Rows[iii]["ZpClassId"].ToString();
                    }
                    // CurrentPageCode makes the assignment above run only once per page number.
                    CurrentPageCode = PageNumber;
                    //文本说明
                    if (!string.IsNullOrEmpty(StrClassDoc) || !dtZ.Rows[i]["ZpClassId"].ToString().Equals(StrZpClassId))
                    {
                        // The page where each class starts, or continues its description, is
                        // recorded in _ClassPageCode even when IsPrintClassDoc is off, so a class
                        // whose description spans pages gets more than one entry.
                        ZpPrintPage zpp = new ZpPrintPage();
                        zpp.ClassId.Value = dtZ.Rows[i]["ZpClassId"].ToString();
                        zpp.ClassPageCode.Value = PageNumber.ToString();
                        _ClassPageCode.Add(zpp);
                        // The title and description are drawn only with IsPrintClassDoc; the page
                        // record above is kept either way.
                        if (IsPrintClassDoc)
                        {
                            // Class text runs from the top of the page box through all three
                            // bands, like an era heading.
                            yValue = bvalue + BoxMargin;
                            wValue = BottomPoint - bvalue - BoxMargin * 2;
                            // A pending description skips the title and goes straight to the
                            // description loop.
                            if (!string.IsNullOrEmpty(StrClassDoc))
                            {
                                strName = StrClassDoc;
                            }
                            else
                            {
                                // The title is looked up in dtCAll by the row's ClassId.
                                strName = DbEngine.GetFieldName("Title", "ClassId=" + dtZ.Rows[i]["zpClassId"].ToString(), dtCAll);
                                // PrintTitleE 1 puts TitleTextE before the title and 3 after it;
                                // any other value leaves the title as it is.
                                if (PrintTitleE.Equals(1))
                                {
                                    strName = TitleTextE + strName;
                                }
                                else if (PrintTitleE.Equals(3))
                                {
                                    strName = strName + TitleTextE;
                                }
                                //族谱标题不能被拆
                                if (!string.IsNullOrEmpty(strName))
                                {
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        // The title needs two columns of room up front; the title
                                        // loop itself has no further page test.
                                        IsChangeNewPage = CurrentXY - BoxH * 2 < EndY;
                                    }
                                    else
                                    {
                                        // Example on a left page: CurrentXY 1800, BoxH 100 and
                                        // EndY 1950 give 2000 > 1950, so the title moves to the
                                        // next page.
                                        IsChangeNewPage = CurrentXY + BoxH * 2 > EndY;
                                    }
                                    if (IsChangeNewPage)
                                    {
                                        // The row is stored before anything of its class block is
                                        // drawn, so the whole block repeats on the next page.
                                        currentIndexZJ = i;
                                        if (IsA3Page && IsA3FirstBox)
                                        {
                                            if (IsRightPage)
                                            {
                                                LeftPoint = LeftMargin + PageBoxMargin;
                                                RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                                CurrentXY = StartXY = RightPoint;
                                                EndY = LeftPoint;
                                            }
                                            else
                                            {
                                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                                RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                                CurrentXY = StartXY = LeftPoint;
                                                EndY = RightPoint;
                                            }
                                            IsA3FirstBox = false;
                                            strLast = string.Empty;
                                            if (IsDifferent)
                                            {
                                                PageNumber++;
                                                PageChinaNumber++;
                                            }
                                            if (IsDifferent && BoxStyle.Equals(9))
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
                                            continue;
                                        }
                                        return true;
                                    }
                                    // Each pass takes one column; the title is drawn in
                                    // ClassDocTitleFont and ColorClassDocTitle.
                                    while (strName.Trim().Length > 0)
                                    {
                                        if (IsRightPage)
                                        {
                                            // Title glyphs are centred using
                                            // ClassDocTitleFontWidth, the same width used for the
                                            // carried-over memo above.
                                            xValue = BoxH > ClassDocTitleFontWidth * FontSizeParameters ? (float)(CurrentXY - ClassDocTitleFontWidth * FontSizeParameters - (BoxH - ClassDocTitleFontWidth * FontSizeParameters) * 0.5) : CurrentXY - ClassDocTitleFontWidth * FontSizeParameters;
                                            CurrentXY -= BoxH;
                                        }
                                        else
                                        {
                                            xValue = BoxH > ClassDocTitleFontWidth * FontSizeParameters ? (float)(CurrentXY + (BoxH - ClassDocTitleFontWidth * FontSizeParameters) * 0.5) : CurrentXY;
                                            CurrentXY += BoxH;
                                        }
                                        // The title is drawn four title-font heights below the
                                        // band top. After the title, the class's extra text from
                                        // cOtherUrl follows as the description.
                                        strName = GetVar(g, xValue, yValue + ClassDocTitleFontWidth * 4, wValue, strName, ClassDocTitleFont, ColorClassDocTitle, true, 0, false);
                                        // StartXY follows each title column so the people's band
                                        // lines start after the title.
                                        StartXY = CurrentXY;
                                        IsChangeNewPage = false;
                                        if (IsRightPage)
                                        {
                                            IsChangeNewPage = CurrentXY > EndY + BoxMargin;
                                        }
                                        else
                                        {
                                            IsChangeNewPage = CurrentXY < EndY - BoxMargin;
                                        }
                                        // Style 2 puts a full-height divider after each title
                                        // column while room remains.
                                        if (ColumnStyle.Equals(2) && IsChangeNewPage)
                                        {
                                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)bvalue), new Point((int)CurrentXY, BottomPoint));
                                        }
                                    }
                                }
                                // strName now holds the class's cOtherUrl text, printed as the
                                // description below; it may be empty, which skips the loop.
                                strName = DbEngine.GetFieldName("cOtherUrl", "ClassId=" + dtZ.Rows[i]["zpClassId"].ToString(), dtCAll);
                            }
                            // The description, fresh or continued, is drawn column by column with
                            // a page test before each column.
                            if (!string.IsNullOrEmpty(strName))
                            {
                                while (strName.Trim().Length > 0)
                                {
                                    // Example on a right page: EndY 100 and BoxMargin 10 leave
                                    // room for a column at CurrentXY 115 but not at 105.
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = CurrentXY - BoxMargin < EndY;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = CurrentXY + BoxMargin > EndY;
                                    }
                                    if (IsChangeNewPage)
                                    {
                                        // The unprinted rest of the description is kept in
                                        // StrClassDoc so the next page can continue it.
                                        StrClassDoc = strName;
                                        // The row is stored so the next call reaches this class
                                        // block again and continues from StrClassDoc.
                                        currentIndexZJ = i;
                                        if (IsA3Page && IsA3FirstBox)
                                        {
                                            if (IsRightPage)
                                            {
                                                LeftPoint = LeftMargin + PageBoxMargin;
                                                RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                                CurrentXY = StartXY = RightPoint;
                                                EndY = LeftPoint;
                                            }
                                            else
                                            {
                                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                                RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                                CurrentXY = StartXY = LeftPoint;
                                                EndY = RightPoint;
                                            }
                                            IsA3FirstBox = false;
                                            strLast = string.Empty;
                                            if (IsDifferent)
                                            {
                                                PageNumber++;
                                                PageChinaNumber++;
                                            }
                                            if (IsDifferent && BoxStyle.Equals(9))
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
                                            // This continue restarts the description loop, not the
                                            // row loop: the same remaining text is drawn at once
                                            // in the new half, and StrClassDoc is cleared there.
                                            continue;
                                        }
                                        // The description continues from StrClassDoc when the next
                                        // call reaches this row.
                                        return true;
                                    }

                                    // StrClassDoc holds text only while a page break is pending;
                                    // it is cleared as soon as a column is drawn.
                                    StrClassDoc = "";
                                    if (IsRightPage)
                                    {
                                        // Without room to centre, description glyphs keep a
                                        // BoxMargin from the column edge, unlike the title.
                                        xValue = BoxH > ClassDocTitleFontWidth * FontSizeParameters ? (float)(CurrentXY - ClassDocTitleFontWidth * FontSizeParameters - (BoxH - ClassDocTitleFontWidth * FontSizeParameters) * 0.5) : CurrentXY - ClassDocTitleFontWidth * FontSizeParameters - BoxMargin;
                                        CurrentXY -= BoxH;
                                    }
                                    else
                                    {
                                        xValue = BoxH > ClassDocTitleFontWidth * FontSizeParameters ? (float)(CurrentXY + (BoxH - ClassDocTitleFontWidth * FontSizeParameters) * 0.5) : CurrentXY + BoxMargin;
                                        CurrentXY += BoxH;
                                    }
                                    // The description uses ClassDocFont and ColorClassDoc; GetVar
                                    // returns what did not fit this column.
                                    strName = GetVar(g, xValue, yValue, wValue, strName, ClassDocFont, ColorClassDoc, true, 0, false);
                                    // StartXY follows the description as well, so the first
                                    // person's band lines start after it.
                                    StartXY = CurrentXY;
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = CurrentXY > EndY + BoxMargin;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = CurrentXY < EndY - BoxMargin;
                                    }
                                    if (ColumnStyle.Equals(2) && IsChangeNewPage)
                                    {
                                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)bvalue), new Point((int)CurrentXY, BottomPoint));
                                    }
                                }
                            }
                            // Column style 3 draws one divider after the whole class description.
                            if (ColumnStyle.Equals(3))
                            {
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bvalue), new Point((int)StartXY, BottomPoint));
                            }
                        }
                    }
                    // strValueAll has served the class-break and AddNullZpClassId tests and is
                    // cleared for the rest of the row.
                    strValueAll = string.Empty;
                    // From here on this row counts as printed content of its class. Both the
                    // blank-page marker and the class-change test use this value.
                    AddNullZpClassId = StrZpClassId = dtZ.Rows[i]["zpClassId"].ToString();
                    // An empty or placeholder name draws nothing but is recorded on page "0" when
                    // page codes are tracked.
                    if (string.IsNullOrEmpty(dtZ.Rows[i]["name"].ToString()) || dtZ.Rows[i]["name"].ToString().Equals("▽"))
                    {
                        if (PrintModePageCode)
                        {
                            ZpPrintPage zpp = new ZpPrintPage();
                            zpp.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString();
                            zpp.PageCode.Value = "0";
                            _PageCode.Add(zpp);
                        }
                    }
                    else
                    {
                        // Set when the last row finished exactly at a page break on the previous
                        // call. Breaking here prevents printing that row twice.
                        if (IsPageEnd)
                        {
                            break;
                        }
                        // The portrait is loaded before the width check, so the space a person
                        // needs includes the portrait width.
                        GsImg = null;
                        imgValueWidth = 0.0F;
                        // Portraits are looked up only when IsPrintImg is set and dtImg has rows;
                        // otherwise GsImg stays null and no width is reserved.
                        if (IsPrintImg && dtImg.Rows.Count > 0)
                        {
                            // Only the first image row for the NameCode is used.
                            everyOneImg = dtImg.Select("NameCode='" + dtZ.Rows[i]["NameCode"].ToString() + "'");
                            if (everyOneImg.Length > 0)
                            {
                                // The reserved width is ImgWidth, the longer side of the scaled
                                // portrait.
                                imgValueWidth = ImgWidth;
                                byte[] gsByteA = (byte[])everyOneImg[0]["BytesOriginal"];
                                // The image is decoded from the BytesOriginal column and kept in
                                // GsImg until the portrait block draws it.
                                GsImg = Image.FromStream(new MemoryStream(gsByteA));
                            }
                        }
                        // nameValueWidth is rebuilt here for the full cell, replacing the heading
                        // estimate.
                        nameValueWidth = 0.0F;
                        // The raw name is taken again so the "公" rule below applies to the
                        // person's own cell.
                        qzValueName = dtZ.Rows[i]["name"].ToString();
                        //误用向下替换多余的公
                        if (IsObiitZP && dtZ.Rows[i]["PId"].ToString().Equals("1") && dtZ.Rows[i]["IsObiit"].ToString().Equals("1") && !string.IsNullOrEmpty(qzValueName) && !qzValueName.TrimEnd().Substring(qzValueName.TrimEnd().Length - 1, 1).Equals("公") && !qzValueName.Equals("▽"))
                        {
                            // Same rule as in the heading estimate: only deceased persons with PId
                            // "1" whose name does not already end in "公".
                            qzValueName += "公";
                        }
                        if (!string.IsNullOrEmpty(qzValueName))
                        {
                            // Name width for the full cell. Because of the subtraction, a name of
                            // exactly 3 characters takes 1 column instead of 2. For example, 3
                            // characters give 1 column, 6 give 2 and 7 give 3.
                            nameValueWidth = (int)(qzValueName.Length / 3 - 0.1) * NameFontWidth * FontSizeParameters * RowMargin + NameFontWidth * FontSizeParameters * RowMargin;
                        }
                        // With EraStyle 12 the era takes a column beside the name, so the name
                        // width grows by one era row.
                        if (EraStyle.Equals(12))
                        {
                            // Example: a 6-character name with NameFontWidth 40,
                            // FontSizeParameters 1 and RowMargin 1.5 needs 60 + 60 = 120; an
                            // EraFontWidth of 40 adds 60 more.
                            nameValueWidth += EraFontWidth * FontSizeParameters * RowMargin;
                        }

                        //夫名
                        fatherValue = string.Empty;
                        // fmValue is the father-line width, compared with the name width below.
                        float fmValue = 0.0F;//存储字体宽值
                        // Mode 66 reserves a fixed ancestor width: four father characters for
                        // deceased-style naming and three otherwise.
                        if (PrintMode.Equals(66))
                        {
                            if (IsObiitZP)
                            {
                                fmValue = FatherFontWidth * FontMargin * 4 + BoxMargin * 2;
                            }
                            else
                            {
                                fmValue = FatherFontWidth * FontMargin * 3 + BoxMargin * 2;
                            }
                        }
                        else
                        {
                            // typeValue is the family-type text from GetTypeFont; it is replaced
                            // below for sole sons and sole daughters.
                            string typeValue = GetTypeFont(dtZ.Rows[i]["familytype"].ToString());
                            // drfamilyType1 counts the father's sons (FamilyId below 400) and
                            // drfamilyType2 his daughters, both among rows with EditId below 32.
                            DataRow[] drfamilyType1 = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                            DataRow[] drfamilyType2 = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                            // FamilyId 100 always counts as the sole son. FamilyId 101 counts only
                            // when the father has exactly one son. The same rule applies to 400
                            // and 401 for daughters.
                            if (dtZ.Rows[i]["FamilyId"].ToString().Equals("100") || dtZ.Rows[i]["FamilyId"].ToString().Equals("101") && drfamilyType1.Length.Equals(1))
                            {
                                // Example: FamilyId 101 with one son under the father gives
                                // StrSingleChildren + "子"; with two sons the GetTypeFont text
                                // stays.
                                typeValue = StrSingleChildren + "子";
                            }
                            else if (dtZ.Rows[i]["FamilyId"].ToString().Equals("400") || dtZ.Rows[i]["FamilyId"].ToString().Equals("401") && drfamilyType2.Length.Equals(1))
                            {
                                typeValue = StrSingleChildren + "女";
                            }
                            // fName is the father's name looked up by FatherCode.
                            string fName = GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString());
                            // For families in the lost list, the father line becomes the fixed
                            // StrLosstest text.
                            if (ListLoseFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) != -1)
                            {
                                // StrLosstest replaces the whole father line, with no type text
                                // added.
                                fatherValue = StrLosstest;
                            }
                            else if (ListNoNumberFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) != -1 || fName.Equals("▽"))
                            {
                                // When the family is in the no-number list or the father is the
                                // "▽" placeholder, the search walks up the fatherCode chain to the
                                // first ancestor with a real name. It stops when a code has no
                                // row.
                                bool wx = true;
                                //取不连续父姓名
                                string tempNameCode = dtZ.Rows[i]["fatherCode"].ToString().Trim();
                                // fName is reset so the walk decides the name; if the first
                                // fatherCode has no row it stays empty and no father line is
                                // printed.
                                fName = string.Empty;
                                DataRow[] tempDrs = dtp.Select("NameCode='" + tempNameCode + "'");
                                // The loop follows fatherCode upward while a row exists and its
                                // name is empty or "▽"; if the chain reaches a missing code, the
                                // last name read is kept.
                                while (wx)
                                {
                                    wx = false;
                                    tempDrs = dtp.Select("NameCode='" + tempNameCode + "'");
                                    if (tempDrs.Length > 0)
                                    {
                                        // Names are trimmed before the test, so a name made of
                                        // spaces counts as empty.
                                        fName = tempDrs[0]["Name"].ToString().Trim();
                                        if (string.IsNullOrEmpty(fName) || fName.Equals("▽"))
                                        {
                                            tempNameCode = tempDrs[0]["fatherCode"].ToString().Trim();
                                            wx = true;
                                        }
                                    }
                                }
                                // Example: a "▽" father and a grandfather with a real name give
                                // the grandfather's name, plus "公" if that applies, plus typeValue
                                // as the father line.
                                if (!string.IsNullOrEmpty(fName))
                                {
                                    fatherValue = fName;
                                    //措施人物比夫名可选公为合理
                                    if (IsObiitZP && tempDrs.Length > 0 && tempDrs[0]["PId"].ToString().Equals("1") && tempDrs[0]["IsObiit"].ToString().Equals("1") && !fatherValue.TrimEnd().Substring(fatherValue.TrimEnd().Length - 1, 1).Equals("公") && !fatherValue.Equals("▽"))
                                    {
                                        fatherValue += "公";
                                    }
                                    // The type text always follows the ancestor's name.
                                    fatherValue = fatherValue + typeValue;
                                }
                            }
                            else
                            {
                                //过滤单传
                                if (IsFatherAll == false && strLast.Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())))
                                {
                                    // A run of siblings shares one father line: the later siblings
                                    // print only the type text.
                                    fatherValue = typeValue;
                                }
                                else
                                {
                                    if (IsEditFather)
                                    {
                                        // With IsEditFather the edited "father" column of the
                                        // person's own row replaces the looked-up name.
                                        fatherValue = dtZ.Rows[i]["father"].ToString();
                                    }
                                    else
                                    {
                                        fatherValue = fName;
                                    }
                                    // The father row is fetched again with the EditId filter to
                                    // test whether he is deceased.
                                    DataRow[] tempDrs = dtp.Select("EditId < 32 and Namecode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                                    //亡父修改后与亡父比较
                                    if (IsObiitZP && tempDrs.Length > 0 && tempDrs[0]["PId"].ToString().Equals("1") && tempDrs[0]["IsObiit"].ToString().Equals("1") && fatherValue.TrimEnd().Length > 0 && !fatherValue.TrimEnd().Substring(fatherValue.TrimEnd().Length - 1, 1).Equals("公") && !fatherValue.Equals("▽"))
                                    {
                                        fatherValue += "公";
                                    }
                                    // The father line is the name, an optional "公", then the type
                                    // text.
                                    fatherValue = fatherValue + typeValue;
                                }
                            }
                            // An empty father line leaves fmValue at zero, or at one era row with
                            // EraStyle 11.
                            if (!string.IsNullOrEmpty(fatherValue))
                            {
                                // The father line takes one column plus one more for each full
                                // four characters. For example, 5 characters give 2 columns.
                                fmValue = fatherValue.Length / 4 * FatherFontWidth * FontSizeParameters * RowMargin + FatherFontWidth * FontSizeParameters * RowMargin;
                            }
                            if (EraStyle.Equals(11))
                            {
                                // EraStyle 11 puts the era beside the father line in the top band,
                                // adding one era row.
                                fmValue += EraFontWidth * FontSizeParameters * RowMargin;
                            }
                        }
                        // The person needs the widest of the name, the father line and the
                        // portrait. If that does not fit, the whole person moves to the next page.
                        nameValueWidth = nameValueWidth > fmValue ? nameValueWidth : fmValue;
                        // A portrait widens the need only when it is wider than both the name and
                        // the father line.
                        if (imgValueWidth > 0)
                        {
                            nameValueWidth = nameValueWidth > imgValueWidth ? nameValueWidth : imgValueWidth;
                        }
                        IsChangeNewPage = false;
                        if (IsRightPage)
                        {
                            // Example on a right page: CurrentXY 900, nameValueWidth 150 and EndY
                            // 800 give 750 < 800, so the person moves to the next page.
                            IsChangeNewPage = CurrentXY - nameValueWidth < EndY;
                        }
                        else
                        {
                            // On a left page the same width must fit before EndY.
                            IsChangeNewPage = CurrentXY + nameValueWidth > EndY;
                        }
                        //无打印处理
                        if (IsChangeNewPage)
                        {
                            if (!ColumnStyle.Equals(1))
                            {
                                if (IsPrintFather.Equals(1))
                                {
                                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bhvalue), new Point((int)CurrentXY, (int)bhvalue));
                                }
                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bwvalue), new Point((int)CurrentXY, (int)bwvalue));
                            }
                            // The person's row is stored whole, so nothing of them appears on this
                            // page.
                            currentIndexZJ = i;
                            // The first half of a two-half sheet instead hands the person to the
                            // other half.
                            if (IsA3Page && IsA3FirstBox)
                            {
                                if (IsRightPage)
                                {
                                    LeftPoint = LeftMargin + PageBoxMargin;
                                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                    CurrentXY = StartXY = RightPoint;
                                    EndY = LeftPoint;
                                }
                                else
                                {
                                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                    RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                    CurrentXY = StartXY = LeftPoint;
                                    EndY = RightPoint;
                                }
                                IsA3FirstBox = false;
                                strLast = string.Empty;
                                if (IsDifferent)
                                {
                                    PageNumber++;
                                    PageChinaNumber++;
                                }
                                if (IsDifferent && BoxStyle.Equals(9))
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
                                // i-- with continue lays the person out again, from the heading
                                // test on, in the new half.
                                i--;
                                continue;
                            }
                            // The person has not started, so resuming at row i prints them in full
                            // on the next page.
                            return true;
                        }
                        else
                        {
                            //是否打印世名
                            if (!EraStyle.Equals(11) && !EraStyle.Equals(12) && !EraStyle.Equals(13) && !IsOneEra && !StrNumber.Equals(dtZ.Rows[i]["EraNumber"].ToString() + dtZ.Rows[i]["zpClassId"].ToString()))
                            {
                                //无人物记录不打印
                                int dtZcount = DbEngine.GetCount("EditId < 32 and EraNumber=" + dtZ.Rows[i]["EraNumber"].ToString() + " and zpclassid=" + dtZ.Rows[i]["zpClassId"].ToString(), dtp);
                                // As in the single-era path, a lone person in the era who would be
                                // skipped takes the heading with them.
                                if (dtZcount.Equals(1))
                                {
                                    //夫名与名一样且名无内容自动跳过
                                    if (dtZ.Rows[i]["name"].ToString().Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) && string.IsNullOrEmpty(GetNameMemo(dtZ.Rows[i]["NameCode"].ToString())))
                                    {
                                        // Skipping here leaves StrNumber unset, so the next row of
                                        // the era retries the heading.
                                        continue;
                                    }
                                    //无后裔不打印
                                    if (IsNoPrintZJ)
                                    {
                                        // Same descendant tests as in the single-era path, in the
                                        // same order: wives, children, portraits, text fields.
                                        int jcount = DbEngine.GetCount("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtW);
                                        if (jcount <= 0)
                                        {
                                            jcount = DbEngine.GetCount("fathercode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtp);
                                            if (jcount <= 0)
                                            {
                                                jcount = DbEngine.GetCount("Namecode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtImg);
                                                if (jcount <= 0)
                                                {
                                                    // Only when every listed text field is empty as well
                                                    // is the person dropped.
                                                    if (string.IsNullOrEmpty(dtZ.Rows[i]["aliasname"].ToString() + dtZ.Rows[i]["NameMemo"] + dtZ.Rows[i]["ZpaStrE"] + dtZ.Rows[i]["zupumemo"] + dtZ.Rows[i]["birth"] + dtZ.Rows[i]["obiit"] + dtZ.Rows[i]["bury"] + dtZ.Rows[i]["hui"] + dtZ.Rows[i]["h"] + dtZ.Rows[i]["z"]))
                                                    {
                                                        //增加宗支照片元素
                                                        if (PrintModePageCode)
                                                        {
                                                            ZpPrintPage zpp = new ZpPrintPage();
                                                            zpp.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString();
                                                            zpp.PageCode.Value = "0";
                                                            _PageCode.Add(zpp);
                                                        }
                                                        // The continue leaves both the heading and the
                                                        // person undrawn.
                                                        continue;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                //增加虚线格
                                if (!ColumnStyle.Equals(1))
                                {
                                    // Band lines are closed before the heading column starts a new
                                    // run.
                                    if (IsPrintFather.Equals(1))
                                    {
                                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bhvalue), new Point((int)CurrentXY, (int)bhvalue));
                                    }
                                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bwvalue), new Point((int)CurrentXY, (int)bwvalue));
                                }
                                // Era number and class id are joined, so the same era in another
                                // class gets its own heading. Example: era "3" in class "12"
                                // stores "312".
                                StrNumber = dtZ.Rows[i]["EraNumber"].ToString() + dtZ.Rows[i]["zpClassId"].ToString();
                                EraNumber = dtZ.Rows[i]["EraNumber"].ToString();
                                // A stored Zp_Era title is used first, as in the single-era path.
                                strName = DbEngine.GetFieldValue("Era", "EditId < 32 and zpClassId=" + dtZ.Rows[i]["zpClassId"].ToString() + " and EraNumber=" + EraNumber, "Zp_Era", 2, true);
                                int ii = 0;
                                string generationValue = string.Empty;
                                // Unlike the single-era path, the built title is used only when at
                                // least one prefix is configured, and each prefix, A included, is
                                // checked separately.
                                if (string.IsNullOrEmpty(strName) && !string.IsNullOrEmpty(EraTextZJA + EraTextZJB + EraTextZJC))
                                {
                                    //谱属替换方法
                                    if (!string.IsNullOrEmpty(EraTextZJC))
                                    {
                                        ii = int.Parse(EraNumber) + EraNumberTextC;
                                        if (ii > 0)
                                        {
                                            if (EraCodePC)
                                            {
                                                strName += EraTextZJC + NewsCode.GetEraNmaeChnia(ii) + EraLastTextPC;
                                            }
                                            else
                                            {
                                                strName += EraTextZJC + ii.ToString() + EraLastTextPC;
                                            }
                                            if (IsPrintGenerationZP)
                                            {
                                                generationValue = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "c");
                                                strName = string.IsNullOrEmpty(generationValue) ? strName : strName + generationValue + GenerationText;
                                            }

                                        }
                                    }
                                    if (!string.IsNullOrEmpty(EraTextZJB))
                                    {
                                        ii = int.Parse(EraNumber) + EraNumberTextB;
                                        if (ii > 0)
                                        {
                                            if (EraCodePB)
                                            {
                                                strName += EraTextZJB + NewsCode.GetEraNmaeChnia(ii) + EraLastTextPB;
                                            }
                                            else
                                            {
                                                strName += EraTextZJB + ii.ToString() + EraLastTextPB;
                                            }
                                            if (IsPrintGenerationZP)
                                            {
                                                generationValue = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "b");
                                                strName = string.IsNullOrEmpty(generationValue) ? strName : strName + generationValue + GenerationText;
                                            }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(EraTextZJA))
                                    {
                                        ii = int.Parse(EraNumber) + EraNumberTextA;
                                        if (ii > 0)
                                        {
                                            if (EraCodePA)
                                            {
                                                strName += EraTextZJA + NewsCode.GetEraNmaeChnia(ii) + EraLastTextPA;
                                            }
                                            else
                                            {
                                                strName += EraTextZJA + ii.ToString() + EraLastTextPA;
                                            }
                                            if (IsPrintGenerationZP)
                                            {
                                                generationValue = GetGeneration(EraNumber, dtZ.Rows[i]["zpClassId"].ToString(), "a");
                                                strName = string.IsNullOrEmpty(generationValue) ? strName : strName + generationValue + GenerationText;
                                            }
                                        }
                                    }
                                }
                                // The fallback applies only to positive era numbers; otherwise
                                // strName stays empty and no heading is drawn.
                                strName = string.IsNullOrEmpty(strName) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : strName;
                                // The heading block below matches the single-era one: room test,
                                // column, optional banner, divider.
                                if (!string.IsNullOrEmpty(strName))
                                {
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        // The heading must fit together with the first person's
                                        // full width.
                                        IsChangeNewPage = CurrentXY - BoxH - nameValueWidth < EndY;
                                    }
                                    else
                                    {
                                        // The heading's room includes the person's full width,
                                        // computed above with the portrait included.
                                        IsChangeNewPage = CurrentXY + BoxH + nameValueWidth > EndY;
                                    }
                                    if (IsChangeNewPage)
                                    {
                                        // Both markers are cleared so the heading is drawn again
                                        // when the row resumes.
                                        StrNumber = EraNumber = "";
                                        currentIndexZJ = i;
                                        if (IsA3Page && IsA3FirstBox)
                                        {
                                            if (IsRightPage)
                                            {
                                                LeftPoint = LeftMargin + PageBoxMargin;
                                                RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                                CurrentXY = StartXY = RightPoint;
                                                EndY = LeftPoint;
                                            }
                                            else
                                            {
                                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                                RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                                CurrentXY = StartXY = LeftPoint;
                                                EndY = RightPoint;
                                            }
                                            IsA3FirstBox = false;
                                            strLast = string.Empty;
                                            if (IsDifferent)
                                            {
                                                PageNumber++;
                                                PageChinaNumber++;
                                            }
                                            if (IsDifferent && BoxStyle.Equals(9))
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
                                            continue;
                                        }
                                        // The heading and its person move together to the next
                                        // page.
                                        return true;
                                    }
                                    if (IsRightPage)
                                    {
                                        // The glyph is centred in the heading column, as in every
                                        // era heading.
                                        xValue = BoxH > EraFontWidth * FontSizeParameters ? (float)(CurrentXY - EraFontWidth * FontSizeParameters - (BoxH - EraFontWidth * FontSizeParameters) * 0.5) : CurrentXY - EraFontWidth * FontSizeParameters;
                                        CurrentXY -= BoxH;
                                    }
                                    else
                                    {
                                        xValue = BoxH > EraFontWidth * FontSizeParameters ? (float)(CurrentXY + (BoxH - EraFontWidth * FontSizeParameters) * 0.5) : CurrentXY;
                                        CurrentXY += BoxH;
                                    }
                                    yValue = bvalue + BoxMargin;
                                    // The heading text starts 180 below the band top and its
                                    // length is cut by the same 180.
                                    wValue = BottomPoint - bvalue - BoxMargin * 2 - 180;
                                    // vw is the heading length used for the shrink test and, in
                                    // style 2, for the banner length.
                                    float vw = GetBoxWidth(strName, EraFontWidth * FontMargin, true);

                                    if (EraStyle.Equals(2))
                                    {
                                        SolidBrush equip = new SolidBrush(Color.Black);
                                        int tempx = (int)(CurrentXY + PageBoxMargin * 1.8);
                                        int tempy = (int)(yValue + 180);
                                        if (!IsRightPage)
                                        {
                                            tempx = (int)(CurrentXY - BoxH + PageBoxMargin * 1.8);
                                        }
                                        // Example: six characters with EraFontWidth 50 and
                                        // PageBoxMargin 20 give a banner length of 340; three
                                        // characters give the four-character minimum of 240.
                                        vw = strName.Length > 4 ? EraFontWidth * strName.Length + PageBoxMargin * 2 : EraFontWidth * 4 + PageBoxMargin * 2;
                                        g.FillPolygon(equip, new[]{
                                            new Point(tempx,tempy),
                                          new Point((int)(tempx+BoxH-PageBoxMargin*3.5),tempy),
                                          new Point((int)(tempx+BoxH-PageBoxMargin*3.5+PageBoxMargin*0.75),(int)(tempy+PageBoxMargin*0.25)),
                                          new Point((int)(tempx+BoxH-PageBoxMargin*3.5+PageBoxMargin),tempy+PageBoxMargin),
                                          new Point((int)(tempx+BoxH-PageBoxMargin*3.5+PageBoxMargin),(int)(tempy+vw*0.95)),
                                          new Point((int)(tempx+BoxH-PageBoxMargin*3.5+PageBoxMargin*0.75),(int)(tempy+PageBoxMargin*0.75+vw*0.95)),
                                          new Point((int)(tempx+BoxH-PageBoxMargin*3.5),(int)(tempy+PageBoxMargin+vw*0.95)),
                                          new Point(tempx,(int)(tempy+PageBoxMargin+vw*0.95)),
                                          new Point((int)(tempx-PageBoxMargin*0.75),(int)(tempy+PageBoxMargin*0.75+vw*0.95)),
                                          new Point(tempx-PageBoxMargin,(int)(tempy+vw*0.95)),
                                          new Point(tempx-PageBoxMargin,tempy+PageBoxMargin),
                                          new Point((int)(tempx-PageBoxMargin*0.75),(int)(tempy+PageBoxMargin*0.25))
                                    });
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point(tempx, (int)(tempy - PageBoxMargin * 0.5)), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5), (int)(tempy - PageBoxMargin * 0.5)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5), (int)(tempy - PageBoxMargin * 0.5)), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin), tempy));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin), tempy), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin * 1.5), tempy + PageBoxMargin));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin * 1.5), tempy + PageBoxMargin), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin * 1.5), (int)(tempy + vw * 0.95)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin * 1.5), (int)(tempy + vw * 0.95)), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin), (int)(tempy + vw * 0.95 + PageBoxMargin)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5 + PageBoxMargin), (int)(tempy + vw * 0.95 + PageBoxMargin)), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5), (int)(tempy + PageBoxMargin * 1.5 + vw * 0.95)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point(tempx, (int)(tempy + PageBoxMargin * 1.5 + vw * 0.95)), new Point((int)(tempx + BoxH - PageBoxMargin * 3.5), (int)(tempy + PageBoxMargin * 1.5 + vw * 0.95)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point(tempx, (int)(tempy + PageBoxMargin * 1.5 + vw * 0.95)), new Point(tempx - PageBoxMargin, (int)(tempy + PageBoxMargin + vw * 0.95)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point(tempx - PageBoxMargin, (int)(tempy + PageBoxMargin + vw * 0.95)), new Point((int)(tempx - PageBoxMargin * 1.5), (int)(tempy + vw * 0.95)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx - PageBoxMargin * 1.5), tempy + PageBoxMargin), new Point((int)(tempx - PageBoxMargin * 1.5), (int)(tempy + vw * 0.95)));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point((int)(tempx - PageBoxMargin * 1.5), tempy + PageBoxMargin), new Point(tempx - PageBoxMargin, tempy));
                                        g.DrawLine(new Pen(ColorLineBox, (float)LineWidth), new Point(tempx - PageBoxMargin, tempy), new Point(tempx, (int)(tempy - PageBoxMargin * 0.5)));

                                        // White text on the black banner, starting 1.5 margins
                                        // below its top.
                                        GetVar(g, xValue, (float)(tempy + PageBoxMargin * 1.5), vw, strName, EraFont, Color.White, true, 3);
                                    }
                                    else
                                    {
                                        if (vw > wValue)
                                        {
                                            // Example: wValue 900 and 12 characters give a font of
                                            // 60 px, so the text fills 80% of the column.
                                            float wTemp = (float)(wValue / strName.Length * 0.8);
                                            CurrentFont = new Font(EraFont.Name, wTemp, GraphicsUnit.Pixel);
                                            GetVar(g, xValue, yValue + 180, wValue, strName, CurrentFont, ColorEra, true, 0, false);
                                        }
                                        else
                                        {
                                            GetVar(g, xValue, yValue + 180, wValue, strName, EraFont, ColorEra, true, 0, false);
                                        }
                                    }
                                    // Band lines for the person start after the heading column.
                                    StartXY = CurrentXY;
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = CurrentXY > EndY + BoxMargin;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = CurrentXY < EndY - BoxMargin;
                                    }
                                    // Full-height divider after the heading, only while room
                                    // remains.
                                    if (!ColumnStyle.Equals(1) && IsChangeNewPage)
                                    {
                                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)bvalue), new Point((int)CurrentXY, BottomPoint));
                                    }
                                }
                            }
                            // strName now holds the printed name, with "公" if it was added.
                            strName = qzValueName;
                            //没仓库增加世名
                            if (!dtZ.Rows[i]["name"].ToString().Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) || dtZ.Rows[i]["name"].ToString().Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) && !string.IsNullOrEmpty(GetNameMemo(dtZ.Rows[i]["NameCode"].ToString())))
                            {
                                //是否打印女儿
                                if (IsNoDaughterPrintZP && int.Parse(dtZ.Rows[i]["FamilyId"].ToString()) >= 400)
                                {
                                    // For a daughter (FamilyId 400 or more, parsed as an integer),
                                    // her children are counted by fathercode in dtp; with none and
                                    // IsNoDaughterPrintZP set she is dropped.
                                    int grCount = DbEngine.GetCount("fathercode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtp);
                                    if (grCount <= 0)
                                    {
                                        //增加宗支照片元素
                                        if (PrintModePageCode)
                                        {
                                            ZpPrintPage zpp = new ZpPrintPage();
                                            zpp.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString();
                                            zpp.PageCode.Value = "0";
                                            _PageCode.Add(zpp);
                                        }
                                        // The dropped daughter leaves the row without a cell,
                                        // wives or children.
                                        continue;
                                    }
                                }
                                //无后裔不打印
                                if (IsNoPrintZJ)
                                {
                                    // These tests run for every person, whether or not a heading
                                    // was considered above.
                                    int jcount = DbEngine.GetCount("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtW);
                                    if (jcount <= 0)
                                    {
                                        jcount = DbEngine.GetCount("fathercode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtp);
                                        if (jcount <= 0)
                                        {
                                            jcount = DbEngine.GetCount("Namecode='" + dtZ.Rows[i]["NameCode"].ToString() + "'", dtImg);
                                            if (jcount <= 0)
                                            {
                                                if (string.IsNullOrEmpty(dtZ.Rows[i]["aliasname"].ToString() + dtZ.Rows[i]["NameMemo"] + dtZ.Rows[i]["ZpaStrE"] + dtZ.Rows[i]["zupumemo"] + dtZ.Rows[i]["birth"] + dtZ.Rows[i]["obiit"] + dtZ.Rows[i]["bury"] + dtZ.Rows[i]["hui"] + dtZ.Rows[i]["h"] + dtZ.Rows[i]["z"]))
                                                {
                                                    //增加宗支照片元素
                                                    if (PrintModePageCode)
                                                    {
                                                        ZpPrintPage zpp = new ZpPrintPage();
                                                        zpp.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString();
                                                        zpp.PageCode.Value = "0";
                                                        _PageCode.Add(zpp);
                                                    }
                                                    // A person with nothing to show is dropped after a
                                                    // page entry of "0".
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                }
                                //增加x动名格
                                if (!string.IsNullOrEmpty(dtZ.Rows[i]["nameCode"].ToString()))
                                {
                                    // tempValue marks how far the father-band text reaches. The
                                    // column loop near the end advances CurrentXY past it.
                                    tempValue = CurrentXY;
                                    // The cell itself needs at least BoxMargin of room; the
                                    // full-width test above has already passed.
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = CurrentXY - BoxMargin < EndY;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = CurrentXY + BoxMargin > EndY;
                                    }
                                    //无打印处理
                                    if (IsChangeNewPage)
                                    {
                                        // The row is stored whole; nothing of the person has been
                                        // drawn.
                                        currentIndexZJ = i;
                                        if (IsA3Page && IsA3FirstBox)
                                        {
                                            if (IsRightPage)
                                            {
                                                LeftPoint = LeftMargin + PageBoxMargin;
                                                RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                                CurrentXY = StartXY = RightPoint;
                                                EndY = LeftPoint;
                                            }
                                            else
                                            {
                                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                                RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                                CurrentXY = StartXY = LeftPoint;
                                                EndY = RightPoint;
                                            }
                                            IsA3FirstBox = false;
                                            strLast = string.Empty;
                                            if (IsDifferent)
                                            {
                                                PageNumber++;
                                                PageChinaNumber++;
                                            }
                                            if (IsDifferent && BoxStyle.Equals(9))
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
                                            continue;
                                        }
                                        // No part of the cell has been drawn, so the next page
                                        // starts with this person.
                                        return true;
                                    }
                                    #region 头像显示
                                    //先动名再头名显示
                                    if (IsPrintImg && dtImg.Rows.Count > 0)
                                    {
                                        // Portraits stack downward from just inside the body band:
                                        // wives first, in wifeTypeid and entityid descending
                                        // order, then the person's own image.
                                        yValue = (float)(bwvalue + BoxMargin * 0.2);
                                        // Both portrait measures are rebuilt from the images
                                        // actually drawn, replacing the reserve made for the width
                                        // check.
                                        imgValueWidth = 0.0F;
                                        imgValueHeight = 0.0F;
                                        //加显示日头像
                                        if (dtW.Rows.Count > 0)
                                        {
                                            // Wife portraits come first, ordered by wifeTypeid
                                            // then entityid, both descending.
                                            everyOneW = dtW.Select("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", "wifeTypeid desc,entityid desc");
                                            if (everyOneW.Length > 0)
                                            {
                                                foreach (DataRow wv in everyOneW)
                                                {
                                                    // Only the first image row of each wife is used.
                                                    everyOneImg = dtImg.Select("NameCode='" + wv["NameCode"].ToString() + "'");
                                                    if (everyOneImg.Length > 0)
                                                    {
                                                        byte[] wByteA = (byte[])everyOneImg[0]["BytesOriginal"];
                                                        Image wImg = Image.FromStream(new MemoryStream(wByteA));
                                                        // The longer side is scaled to ImgWidth and the
                                                        // aspect ratio is kept. For example, with ImgWidth
                                                        // 120, a 400x300 image is drawn at 120x90 and a
                                                        // 300x400 image at 90x120.
                                                        float wImgw = wImg.Width > wImg.Height ? ImgWidth : ImgWidth * wImg.Width / wImg.Height;
                                                        float wImgh = wImg.Width > wImg.Height ? ImgWidth * wImg.Height / wImg.Width : ImgWidth;
                                                        // Each portrait adds its height plus a gap of 0.2
                                                        // margins to the stack.
                                                        imgValueHeight += (float)(wImgh + BoxMargin * 0.2);
                                                        // Each wife image replaces the width, so after the
                                                        // loop it holds the width of the last one drawn.
                                                        imgValueWidth = wImgw;
                                                        if (IsRightPage)
                                                        {
                                                            // On a right page portraits hang inward from the
                                                            // cell's edge, 0.2 margins in.
                                                            xValue = (float)(CurrentXY - wImgw - BoxMargin * 0.2);
                                                        }
                                                        else
                                                        {
                                                            xValue = (float)(CurrentXY + BoxMargin * 0.2);
                                                        }
                                                        g.DrawImage(wImg, (int)xValue, (int)yValue, wImgw, wImgh);//修正到整数坐标
                                                        // The next portrait starts right below this one.
                                                        yValue += (float)(wImgh + BoxMargin * 0.2);//下格为开始为上格的为下格开述
                                                    }
                                                }
                                            }
                                        }
                                        // The person's own portrait goes below the wives'.
                                        if (GsImg != null)
                                        {
                                            float gsImgw = GsImg.Width > GsImg.Height ? ImgWidth : ImgWidth * GsImg.Width / GsImg.Height;
                                            float gsImgh = GsImg.Width > GsImg.Height ? ImgWidth * GsImg.Height / GsImg.Width : ImgWidth;
                                            imgValueHeight += (float)(gsImgh + BoxMargin * 0.2);
                                            // The stack width is the larger of the last wife's and
                                            // the person's image.
                                            imgValueWidth = imgValueWidth > gsImgw ? imgValueWidth : gsImgw;//取最大宽值
                                            if (IsRightPage)
                                            {
                                                xValue = (float)(CurrentXY - gsImgw - BoxMargin * 0.2);
                                            }
                                            else
                                            {
                                                xValue = (float)(CurrentXY + BoxMargin * 0.2);
                                            }
                                            // Positions are cut to whole pixels while the size
                                            // stays fractional.
                                            g.DrawImage(GsImg, (int)xValue, (int)yValue, gsImgw, gsImgh);//修正到整数坐标
                                        }
                                        // The person's image is cleared so it cannot be drawn
                                        // again for the next person.
                                        GsImg = null;
                                    }

                                    #endregion
                                    #region 宗支世号
                                    // Records the page this person lands on. Children look this up
                                    // for the "father on page N" reference.
                                    if (PrintModePageCode)
                                    {
                                        // The entry holds PageNumber, the page this person is
                                        // drawn on.
                                        ZpPrintPage zpp = new ZpPrintPage();
                                        zpp.NameCode.Value = dtZ.Rows[i]["NameCode"].ToString();
                                        zpp.PageCode.Value = PageNumber.ToString();
                                        _PageCode.Add(zpp);
                                    }
                                    // Name text fills the name band, from bhvalue down to bwvalue.
                                    yValue = bhvalue;
                                    wValue = bwvalue - bhvalue;
                                    // tempValue2 starts at the cell's edge and moves one column
                                    // per name or era column used.
                                    tempValue2 = CurrentXY;
                                    // Mode 66 with EraStyle 11 prints the era above the name in
                                    // the name band and moves the name down one era row.
                                    if (PrintMode.Equals(66) && EraStyle.Equals(11))
                                    {
                                        // The era text is built from the A prefix alone, with the
                                        // numeral fallback.
                                        EraNumber = dtZ.Rows[i]["EraNumber"].ToString();
                                        string tempStr = string.Empty;
                                        if (string.IsNullOrEmpty(tempStr))
                                        {
                                            // Example: era 5 with offset −2 and EraCodePA off
                                            // gives EraTextZJA + "3" + EraLastTextPA.
                                            int ia = int.Parse(EraNumber) + EraNumberTextA;
                                            if (ia > 0)
                                            {
                                                if (EraCodePA)
                                                {
                                                    tempStr += EraTextZJA + NewsCode.GetEraNmaeChnia(ia) + EraLastTextPA;
                                                }
                                                else
                                                {
                                                    tempStr += EraTextZJA + ia.ToString() + EraLastTextPA;
                                                }
                                            }
                                        }
                                        tempStr = string.IsNullOrEmpty(tempStr) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : tempStr;
                                        // The era box is four era glyphs plus margins wide, across
                                        // the columns.
                                        wValue = EraFontWidth * FontMargin * 4 + BoxMargin * 2;//世世格

                                        if (IsRightPage)
                                        {
                                            xValue = CurrentXY - wValue;
                                            // tempValue widens to cover the era box, so the
                                            // closing loop moves past it.
                                            tempValue = tempValue < CurrentXY - wValue ? tempValue : CurrentXY - wValue;
                                        }
                                        else
                                        {
                                            // On a left page the box starts one margin into the
                                            // cell.
                                            xValue = CurrentXY + BoxMargin;
                                            tempValue = tempValue > CurrentXY + wValue ? tempValue : CurrentXY + wValue;
                                        }
                                        #region//字体大小、年号内容格
                                        // Longer era text gets a font sized to the box.
                                        if (tempStr.Length > 4)
                                        {
                                            // Era text longer than four characters gets a font
                                            // sized to fit. For example, with a band of 300, a
                                            // margin of 20 and 7 characters, the font is 40 px.
                                            float yy = (wValue - BoxMargin) / tempStr.Length;
                                            CurrentFont = new Font(EraFont.Name, yy, GraphicsUnit.Pixel);
                                            GetVar(g, xValue, bhvalue + BoxMargin, wValue, tempStr, CurrentFont, ColorEra, false, 1, false);
                                        }
                                        else
                                        {
                                            GetVar(g, xValue, bhvalue + BoxMargin, wValue, tempStr, EraFont, ColorEra, false, 1, false);
                                        }
                                        #endregion
                                        // The name then starts one era row lower and its band is
                                        // shorter by the same amount.
                                        yValue = bhvalue + EraFontWidth * FontSizeParameters * RowMargin;
                                        wValue = bwvalue - bhvalue - EraFontWidth * FontSizeParameters * RowMargin;//世世格
                                    }


                                    // EraStyle 12 uses one extra column before the name for the
                                    // era. tempValue2 tracks the name columns.
                                    if (EraStyle.Equals(12))
                                    {
                                        // EraStyle 12 builds the era text from the A prefix alone,
                                        // like mode 66.
                                        EraNumber = dtZ.Rows[i]["EraNumber"].ToString();
                                        string tempStr = string.Empty;
                                        if (string.IsNullOrEmpty(tempStr))
                                        {
                                            int ia = int.Parse(EraNumber) + EraNumberTextA;
                                            if (ia > 0)
                                            {
                                                if (EraCodePA)
                                                {
                                                    tempStr += EraTextZJA + NewsCode.GetEraNmaeChnia(ia) + EraLastTextPA;
                                                }
                                                else
                                                {
                                                    tempStr += EraTextZJA + ia.ToString() + EraLastTextPA;
                                                }
                                            }
                                        }
                                        tempStr = string.IsNullOrEmpty(tempStr) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : tempStr;
                                        if (IsRightPage)
                                        {
                                            // On a right page the era column is taken from
                                            // tempValue2 and the glyph starts at its new edge.
                                            tempValue2 -= EraFontWidth * FontSizeParameters * RowMargin;
                                            xValue = tempValue2;
                                        }
                                        else
                                        {
                                            // On a left page the glyph is offset by RowMargin − 1
                                            // glyphs. Example: EraFontWidth 40, FontSizeParameters
                                            // 1 and RowMargin 1.5 give a 60-wide column with the
                                            // glyph 20 in.
                                            xValue = tempValue2 + EraFontWidth * FontSizeParameters * (RowMargin - 1);
                                            tempValue2 += EraFontWidth * FontSizeParameters * RowMargin;
                                        }

                                        #region//字体大小、世号内容格
                                        // va is the era length along the column; if it does not
                                        // fit the name band the font shrinks.
                                        float va = GetBoxWidth(tempStr, EraFontWidth * FontMargin, false);
                                        if (va > wValue - BoxMargin)
                                        {
                                            // Example: band 300, margin 20 and 7 characters give
                                            // (300 − 20) / 7 = 40 px.
                                            float yy = (wValue - BoxMargin) / tempStr.Length;
                                            CurrentFont = new Font(EraFont.Name, yy, GraphicsUnit.Pixel);
                                            GetVar(g, xValue, yValue + BoxMargin, wValue, tempStr, CurrentFont, ColorEra, true, 1);
                                        }
                                        else
                                        {
                                            GetVar(g, xValue, yValue + BoxMargin, wValue, tempStr, EraFont, ColorEra, true, 1);
                                        }
                                        #endregion
                                    }
                                    //名内容行处理
                                    //本格开始横坐标，开始位置，纵坐标开始，Y轴竖长，辈名内容
                                    //将断开数据行重赋值
                                    float namewidth = GetStrNumber(strName);
                                    // A four-character full-width name is printed as two columns
                                    // of two characters.
                                    if (namewidth.Equals(4f) && !NewsCode.IsSemiangle(strName))
                                    {
                                        // The two-character split uses the same column step as the
                                        // rest of the name.
                                        if (IsRightPage)
                                        {
                                            tempValue2 -= NameFontWidth * FontSizeParameters * RowMargin;
                                            xValue = tempValue2;
                                        }
                                        else
                                        {
                                            xValue = tempValue2 + NameFontWidth * FontSizeParameters * (RowMargin - 1);
                                            tempValue2 += NameFontWidth * FontSizeParameters * RowMargin;
                                        }
                                        // The first two characters take one column with alignment
                                        // mode 3; the rest start in the next column.
                                        GetVar(g, xValue, yValue, wValue, strName.Trim().Substring(0, 2), NameFont, ColorName, true, 3, false);
                                        strName = strName.Trim().Substring(2);
                                    }
                                    // The rest of the name wraps into further columns. tempValue2
                                    // ends at the outer edge of the last column used.
                                    while (strName.Trim().Length > 0)
                                    {
                                        if (IsRightPage)
                                        {
                                            // Each further name column moves tempValue2 one name
                                            // row on.
                                            tempValue2 -= NameFontWidth * FontSizeParameters * RowMargin;
                                            xValue = tempValue2;
                                        }
                                        else
                                        {
                                            xValue = tempValue2 + NameFontWidth * FontSizeParameters * (RowMargin - 1);
                                            tempValue2 += NameFontWidth * FontSizeParameters * RowMargin;
                                        }
                                        // GetVar returns the part that did not fit the band, which
                                        // goes into the next column.
                                        strName = GetVar(g, xValue, yValue, wValue, strName, NameFont, ColorName, true, 3, false);
                                    }

                                    //父名row
                                    if (PrintMode.Equals(66))
                                    {
                                        // Ancestor rows are drawn above bhvalue: father one row
                                        // up, grandfather two, great-grandfather three, matching
                                        // the three-row top band of this mode.
                                        yValue = bhvalue;
                                        if (ListLoseFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) != -1)
                                        {
                                            // For a lost family only StrLosstest is shown in the
                                            // father row.
                                            GetVar(g, xValue, yValue - FatherFontWidth * FontSizeParameters * RowMargin, wValue, StrLosstest, FatherFont, ColorFather, false, 1, false);
                                        }
                                        else
                                        {
                                            // Ancestors are looked up only among rows with EditId
                                            // below 32; a missing father draws no ancestor rows.
                                            DataRow[] drf = dtp.Select("EditId < 32 and Namecode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                                            if (drf.Length > 0)
                                            {
                                                // With IsEditFather the person's own edited "father"
                                                // text is shown.
                                                if (IsEditFather)
                                                {
                                                    fatherValue = dtZ.Rows[i]["father"].ToString();
                                                }
                                                else
                                                {
                                                    fatherValue = drf[0]["Name"].ToString();
                                                }
                                                if (!string.IsNullOrEmpty(fatherValue))
                                                {
                                                    if (IsObiitZP && drf[0]["PId"].ToString().Equals("1") && drf[0]["IsObiit"].ToString().Equals("1") && !fatherValue.TrimEnd().Substring(fatherValue.TrimEnd().Length - 1, 1).Equals("公") && !fatherValue.Equals("▽"))
                                                    {
                                                        fatherValue += "公";
                                                    }

                                                    // The box is the name's width plus one father glyph,
                                                    // which matches the one-character prefix, plus
                                                    // margins.
                                                    wValue = GetBoxWidth(fatherValue, FatherFontWidth * FontMargin, false) + FatherFontWidth * FontMargin + BoxMargin * 2; //父名格名称    
                                                    if (IsRightPage)
                                                    {
                                                        xValue = CurrentXY - wValue;
                                                        // The father row sets tempValue; the grandfather and
                                                        // great-grandfather rows only widen it.
                                                        tempValue = CurrentXY - wValue;
                                                    }
                                                    else
                                                    {
                                                        xValue = CurrentXY + BoxMargin;
                                                        tempValue = CurrentXY + wValue;
                                                    }

                                                    // The father row carries the prefix "父".
                                                    GetVar(g, xValue, yValue - FatherFontWidth * FontSizeParameters * RowMargin, wValue, "父" + fatherValue, FatherFont, ColorFather, false, 1, false);
                                                }
                                                // With IsEditFather, the next row up uses the edited
                                                // "father" text stored on the current ancestor's
                                                // row, not the grandparent's own name.
                                                if (IsEditFather)
                                                {
                                                    fatherValue = drf[0]["father"].ToString();
                                                }
                                                // The walk moves up to the father's father.
                                                drf = dtp.Select("EditId < 32 and Namecode='" + drf[0]["fatherCode"].ToString() + "'");
                                                if (drf.Length > 0)
                                                {
                                                    if (!IsEditFather)
                                                    {
                                                        // Without IsEditFather the grandfather's own name is
                                                        // used.
                                                        fatherValue = drf[0]["Name"].ToString();
                                                    }
                                                    if (!string.IsNullOrEmpty(fatherValue))
                                                    {
                                                        if (IsObiitZP && drf[0]["PId"].ToString().Equals("1") && drf[0]["IsObiit"].ToString().Equals("1") && !fatherValue.TrimEnd().Substring(fatherValue.TrimEnd().Length - 1, 1).Equals("公") && !fatherValue.Equals("▽"))
                                                        {
                                                            fatherValue += "公";
                                                        }
                                                        wValue = GetBoxWidth(fatherValue, FatherFontWidth * FontMargin, false) + FatherFontWidth * FontMargin + BoxMargin * 2; //父名格名称    
                                                        if (IsRightPage)
                                                        {
                                                            xValue = CurrentXY - wValue;
                                                            // tempValue keeps the farther of its current value
                                                            // and this row's edge.
                                                            tempValue = tempValue < CurrentXY - wValue ? tempValue : CurrentXY - wValue;
                                                        }
                                                        else
                                                        {
                                                            xValue = CurrentXY + BoxMargin;
                                                            tempValue = tempValue > CurrentXY + wValue ? tempValue : CurrentXY + wValue;
                                                        }
                                                        // The grandfather row carries "祖", two rows above
                                                        // the name band.
                                                        GetVar(g, xValue, yValue - FatherFontWidth * FontSizeParameters * RowMargin * 2, wValue, "祖" + fatherValue, FatherFont, ColorFather, false, 1, false);
                                                    }
                                                    if (IsEditFather)
                                                    {
                                                        fatherValue = drf[0]["father"].ToString();
                                                    }
                                                    // One more step up reaches the great-grandfather.
                                                    drf = dtp.Select("EditId < 32 and Namecode='" + drf[0]["fatherCode"].ToString() + "'");
                                                    if (drf.Length > 0)
                                                    {
                                                        if (!IsEditFather)
                                                        {
                                                            fatherValue = drf[0]["Name"].ToString();
                                                        }
                                                        if (!string.IsNullOrEmpty(fatherValue))
                                                        {
                                                            if (IsObiitZP && drf[0]["PId"].ToString().Equals("1") && drf[0]["IsObiit"].ToString().Equals("1") && !fatherValue.TrimEnd().Substring(fatherValue.TrimEnd().Length - 1, 1).Equals("公") && !fatherValue.Equals("▽"))
                                                            {
                                                                fatherValue += "公";
                                                            }
                                                            wValue = GetBoxWidth(fatherValue, FatherFontWidth * FontMargin, false) + FatherFontWidth * FontMargin + BoxMargin * 2; //父名格名称    
                                                            if (IsRightPage)
                                                            {
                                                                xValue = CurrentXY - wValue;
                                                                tempValue = tempValue < CurrentXY - wValue ? tempValue : CurrentXY - wValue;
                                                            }
                                                            else
                                                            {
                                                                xValue = CurrentXY + BoxMargin;
                                                                tempValue = tempValue > CurrentXY + wValue ? tempValue : CurrentXY + wValue;
                                                            }
                                                            // The great-grandfather row carries "曾", three rows
                                                            // above the name band.
                                                            GetVar(g, xValue, yValue - FatherFontWidth * FontSizeParameters * RowMargin * 3, wValue, "曾" + fatherValue, FatherFont, ColorFather, false, 1, false);

                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Outside mode 66 the father line built during the width
                                        // check is drawn in the top band.
                                        strName = fatherValue;
                                        // The father line in the top band, moved down one row when
                                        // the page-code mark shares the band.
                                        if (IsPrintFather.Equals(1) && !string.IsNullOrEmpty(strName))
                                        {
                                            // The father text runs from the top of the band down
                                            // to bhvalue, less margins.
                                            yValue = bvalue + BoxMargin;
                                            wValue = bhvalue - bvalue - BoxMargin * 2;
                                            // The page-code mark takes the first row of the band,
                                            // so the father line starts one row lower.
                                            if (PrintModePageCode && IsPageBeNoPrint)
                                            {
                                                yValue = bvalue + BoxMargin + PageCodeZpFontWidth * FontSizeParameters * RowMargin;
                                                wValue = bhvalue - bvalue - BoxMargin * 2 - PageCodeZpFontWidth * FontSizeParameters * RowMargin;
                                            }
                                            // fNameNumber is GetStrNumber of the father line.
                                            float fNameNumber = GetStrNumber(strName);
                                            // A five-character full-width father line prints its
                                            // first three characters in one column and the rest in
                                            // the next.
                                            if (fNameNumber.Equals(5f) && !NewsCode.IsSemiangle(strName))
                                            {
                                                if (IsRightPage)
                                                {
                                                    tempValue -= FatherFontWidth * FontSizeParameters * RowMargin;
                                                    xValue = tempValue;
                                                }
                                                else
                                                {
                                                    xValue = tempValue + FatherFontWidth * FontSizeParameters * (RowMargin - 1);
                                                    tempValue += FatherFontWidth * FontSizeParameters * RowMargin;
                                                }
                                                // The first three characters take one column with
                                                // alignment mode 2.
                                                GetVar(g, xValue, yValue, wValue, strName.Trim().Substring(0, 3), FatherFont, ColorFather, true, 2, false);
                                                // Example: a five-character line prints three
                                                // characters, then two in the next column.
                                                strName = strName.Trim().Substring(3);
                                            }
                                            while (strName.Trim().Length > 0)
                                            {
                                                if (IsRightPage)
                                                {
                                                    tempValue -= FatherFontWidth * FontSizeParameters * RowMargin;
                                                    xValue = tempValue;
                                                }
                                                else
                                                {
                                                    xValue = tempValue + FatherFontWidth * FontSizeParameters * (RowMargin - 1);
                                                    tempValue += FatherFontWidth * FontSizeParameters * RowMargin;
                                                }
                                                // Further father columns wrap the same way as the
                                                // name columns.
                                                strName = GetVar(g, xValue, yValue, wValue, strName, FatherFont, ColorFather, true, 2, false);
                                            }
                                        }
                                        // EraStyle 11 adds an era column after the father columns
                                        // in the top band.
                                        if (EraStyle.Equals(11))
                                        {
                                            EraNumber = dtZ.Rows[i]["EraNumber"].ToString();
                                            string tempStr = string.Empty;
                                            if (string.IsNullOrEmpty(tempStr))
                                            {
                                                int ia = int.Parse(EraNumber) + EraNumberTextA;

                                                if (ia > 0)
                                                {
                                                    if (EraCodePA)
                                                    {
                                                        tempStr += EraTextZJA + NewsCode.GetEraNmaeChnia(ia) + EraLastTextPA;
                                                    }
                                                    else
                                                    {
                                                        tempStr += EraTextZJA + ia.ToString() + EraLastTextPA;
                                                    }
                                                }
                                            }
                                            tempStr = string.IsNullOrEmpty(tempStr) && int.Parse(EraNumber) > 0 ? NewsCode.GetEraNmaeChnia(int.Parse(EraNumber)) + "世" : tempStr;
                                            yValue = bvalue + BoxMargin;
                                            // The era column spans the whole top band, less the
                                            // page-code row when that mark is shown.
                                            wValue = bhvalue - bvalue;//世世格
                                            if (PrintModePageCode && IsPageBeNoPrint)
                                            {
                                                yValue = bvalue + BoxMargin + PageCodeZpFontWidth * FontSizeParameters * RowMargin;
                                                wValue = bhvalue - bvalue - PageCodeZpFontWidth * FontSizeParameters * RowMargin;
                                            }
                                            // The era column continues from tempValue, after the
                                            // father columns.
                                            if (IsRightPage)
                                            {
                                                tempValue -= EraFontWidth * FontSizeParameters * RowMargin;
                                                xValue = tempValue;
                                            }
                                            else
                                            {
                                                xValue = tempValue + EraFontWidth * FontSizeParameters * (RowMargin - 1);
                                                tempValue += EraFontWidth * FontSizeParameters * RowMargin;
                                            }
                                            #region//字体大小、年号内容格
                                            if (tempStr.Length > 4)
                                            {
                                                // Example: band 220, margin 10 and 5 characters give
                                                // (220 − 20) / 5 = 40 px.
                                                float yy = (wValue - BoxMargin * 2) / tempStr.Length;
                                                CurrentFont = new Font(EraFont.Name, yy, GraphicsUnit.Pixel);
                                                GetVar(g, xValue, yValue, wValue, tempStr, CurrentFont, ColorEra, true, 1, false);
                                            }
                                            else
                                            {
                                                GetVar(g, xValue, yValue, wValue, tempStr, EraFont, ColorEra, true, 1, false);
                                            }
                                            #endregion
                                        }
                                    }

                                    // The "▲" mark gives the father's page. It is shown only when
                                    // the father line is printed and differs from the previous
                                    // person's father, the family is not in the lost list, and the
                                    // father is on a different page.
                                    if ((IsPrintFather.Equals(1) || PrintMode.Equals(66)) && PrintModePageCode && IsPageBeNoPrint && !strLast.Equals(GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString())) && ListLoseFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) == -1)
                                    {
                                        //显示父的页码
                                        DataRow[] drstmp = dtp.Select("NameCode='" + dtZ.Rows[i]["FatherCode"].ToString() + "'");
                                        // The father's row in dtp supplies the PageCode used for
                                        // the mark.
                                        if (drstmp.Length > 0)
                                        {
                                            // An empty PageCode gives no mark.
                                            string pageCodeValue = string.IsNullOrEmpty(drstmp[0]["PageCode"].ToString()) ? "" : "▲" + drstmp[0]["PageCode"].ToString();
                                            // No mark when the father is on this same page.
                                            if (!string.IsNullOrEmpty(pageCodeValue) && !drstmp[0]["PageCode"].ToString().Equals(PageNumber.ToString()))
                                            {
                                                yValue = bvalue + BoxMargin;
                                                // The mark's box is its width in the page-code font
                                                // plus margins.
                                                wValue = GetBoxWidth(pageCodeValue, PageCodeZpFontWidth * FontMargin, false) + BoxMargin * 2;
                                                if (IsRightPage)
                                                {
                                                    // The mark is drawn at the top of the page box, and
                                                    // tempValue widens to cover it.
                                                    xValue = CurrentXY - wValue + BoxMargin;
                                                    tempValue = tempValue < CurrentXY - wValue ? tempValue : CurrentXY - wValue;
                                                }
                                                else
                                                {
                                                    xValue = CurrentXY + BoxMargin;
                                                    tempValue = tempValue > CurrentXY + wValue ? tempValue : CurrentXY + wValue;
                                                }
                                                // Drawn with PageCodeZpFont and ColorPageCodeZp,
                                                // alignment mode 1.
                                                GetVar(g, xValue, yValue, wValue, pageCodeValue, PageCodeZpFont, ColorPageCodeZp, false, 1, false);
                                            }
                                        }
                                    }
                                    #endregion

                                }
                                //上格名做为下格参照
                                strLast = GetFieldValueforNamecode("Name", dtZ.Rows[i]["FatherCode"].ToString());
                                #region//辈名宗支
                                // The birth and death columns sit at the foot of the cell,
                                // BirthNumber characters tall with a factor of 0.85. An empty
                                // value prints the default label only when IsBirthanddeath is set.
                                if (BrThen.Equals(1))
                                {
                                    // alianame and StrOf are shared fields reused as scratch for
                                    // each part.
                                    alianame = dtZ.Rows[i]["Birth"].ToString();
                                    StrOf = "生";
                                    // Example: Birth "X" with IsBirth on gives StrBirthText + "X";
                                    // a value already containing "生" stays as is; an empty value
                                    // gives StrBirthText only with IsBirthanddeath.
                                    string strB = string.IsNullOrEmpty(alianame) ? IsBirthanddeath ? StrBirthText : "" : IsBirth && alianame.IndexOf(StrOf) == -1 ? StrBirthText + alianame : alianame;
                                    alianame = dtZ.Rows[i]["obiit"].ToString();
                                    StrOf = "卒";
                                    // The death label is prefixed only when none of the death
                                    // words is already present.
                                    string strO = string.IsNullOrEmpty(alianame.Trim()) ? IsBirthanddeath ? StrObiitText : "" : IsBirth && alianame.IndexOf(StrOf) == -1 && alianame.IndexOf("殁") == -1 && alianame.IndexOf("歿") == -1 && alianame.IndexOf("故") == -1 ? StrObiitText + alianame : alianame;
                                    // Example: BirthFontWidth 30, FontSizeParameters 1 and
                                    // BirthNumber 10 give a column length of 255.
                                    wValue = (float)(BirthFontWidth * FontSizeParameters * BirthNumber * 0.85);
                                    // The birth and death columns end at BottomPoint.
                                    yValue = BottomPoint - wValue;
                                    if (IsRightPage)
                                    {
                                        // On a right page the birth column sits one glyph plus
                                        // EndBoxMargin in from the cell's edge.
                                        xValue = CurrentXY - BirthFontWidth * FontSizeParameters - EndBoxMargin;
                                    }
                                    else
                                    {
                                        xValue = CurrentXY;
                                    }
                                    GetVar(g, xValue, yValue, wValue, strB, BirthFont, ColorBirth, true, 1, false);
                                    if (IsRightPage)
                                    {
                                        // The death column sits one birth glyph further into the
                                        // cell.
                                        xValue = xValue - BirthFontWidth * FontSizeParameters;
                                    }
                                    else
                                    {
                                        xValue = xValue + BirthFontWidth * FontSizeParameters;
                                    }
                                    GetVar(g, xValue, yValue, wValue, strO, BirthFont, ColorBirth, true, 1, false);
                                    string lastValue = string.Empty;
                                    string qzvalue = string.Empty;
                                    // The first character of PointText is the separator and the
                                    // second is the final stop. With a single character, both use
                                    // it. With none, both are a space.
                                    string tempPoint = PointText.Length > 0 ? PointText.Substring(0, 1) : " ";
                                    // Example: PointText "，。" gives the separator "，" and the
                                    // final stop "。".
                                    string tempStr = PointText.Length > 1 ? PointText.Substring(1, 1) : PointText.Length > 0 ? PointText.Substring(0, 1) : " ";
                                    // The father text in lastValue is built only when the father
                                    // has a row with EditId below 32.
                                    DataRow[] drstmp = dtp.Select("EditId < 32 and Namecode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                                    if (drstmp.Length > 0)
                                    {
                                        // Lost families get StrLosstest and nothing else.
                                        if (ListLoseFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) != -1)
                                        {
                                            lastValue = lastValue + StrLosstest;
                                        }
                                        else if (ListNoNumberFamily.IndexOf(dtZ.Rows[i]["FamilyId"].ToString()) != -1)
                                        {
                                            //取不连续父姓名
                                            bool wx = true;
                                            // This walk starts from the father's own fatherCode
                                            // and climbs while names are empty or "▽".
                                            string tempNameCode = drstmp[0]["fatherCode"].ToString().Trim();
                                            string fName = string.Empty;
                                            DataRow[] tempDrs = dtp.Select("NameCode='" + tempNameCode + "'");
                                            while (wx)
                                            {
                                                wx = false;
                                                tempDrs = dtp.Select("NameCode='" + tempNameCode + "'");
                                                if (tempDrs.Length > 0)
                                                {
                                                    fName = tempDrs[0]["Name"].ToString().Trim();
                                                    if (string.IsNullOrEmpty(fName) || fName.Equals("▽"))
                                                    {
                                                        tempNameCode = tempDrs[0]["fatherCode"].ToString().Trim();
                                                        wx = true;
                                                    }
                                                }
                                            }
                                            if (!string.IsNullOrEmpty(fName))
                                            {
                                                // The found name is followed by "公" when that
                                                // applies, then by the family-type text.
                                                lastValue = lastValue + fName;
                                                //措施人物比夫名可选公为合理
                                                if (IsObiitZP && tempDrs.Length > 0 && tempDrs[0]["PId"].ToString().Equals("1") && tempDrs[0]["IsObiit"].ToString().Equals("1") && !lastValue.TrimEnd().Substring(lastValue.TrimEnd().Length - 1, 1).Equals("公") && !lastValue.Equals("▽"))
                                                {
                                                    lastValue += "公";
                                                }
                                                // The sole-son and sole-daughter counts use the
                                                // person's father, as in the width check.
                                                DataRow[] drfamilyType1 = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                                                DataRow[] drfamilyType2 = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                                                if (dtZ.Rows[i]["FamilyId"].ToString().Equals("100") || dtZ.Rows[i]["FamilyId"].ToString().Equals("101") && drfamilyType1.Length.Equals(1))
                                                {
                                                    lastValue = lastValue + StrSingleChildren + "子";
                                                }
                                                else if (dtZ.Rows[i]["FamilyId"].ToString().Equals("400") || dtZ.Rows[i]["FamilyId"].ToString().Equals("401") && drfamilyType2.Length.Equals(1))
                                                {
                                                    lastValue = lastValue + StrSingleChildren + "女";
                                                }
                                                else
                                                {
                                                    // Otherwise the GetTypeFont text is used.
                                                    lastValue += GetTypeFont(dtZ.Rows[i]["familytype"].ToString());
                                                }
                                                // The "(父见N页)" reference is skipped in modes 11 and
                                                // 12, when the father's page is empty or "0", and
                                                // when the father is on this same page.
                                                if (PrintModePageCode && drstmp.Length > 0
                                                    && IsPageBeNoPrint && !PrintMode.Equals(11) && !PrintMode.Equals(12)
                                                        && !string.IsNullOrEmpty(tempDrs[0]["PageCode"].ToString()) && !tempDrs[0]["PageCode"].ToString().Equals("0")
                                                        && !PageNumber.ToString().Equals(tempDrs[0]["PageCode"].ToString()))
                                                {
                                                    // The page is taken from the ancestor found and
                                                    // passed through NewsCode.GetEraNmaeChnia.
                                                    lastValue = lastValue + "(父见" + NewsCode.GetEraNmaeChnia(int.Parse(tempDrs[0]["PageCode"].ToString())) + "页)";
                                                }
                                            }

                                        }
                                        else
                                        {

                                            // IsEditFather uses the person's edited "father" text
                                            // instead of the father's name.
                                            if (IsEditFather)
                                            {
                                                lastValue = lastValue + dtZ.Rows[i]["father"].ToString();
                                            }
                                            else
                                            {
                                                lastValue = lastValue + drstmp[0]["Name"].ToString();
                                            }
                                            // The Length check allows an empty edited text.
                                            if (IsObiitZP && drstmp.Length > 0 && drstmp[0]["PId"].ToString().Equals("1") && drstmp[0]["IsObiit"].ToString().Equals("1") && lastValue.TrimEnd().Length > 0 && !lastValue.TrimEnd().Substring(lastValue.TrimEnd().Length - 1, 1).Equals("公") && !lastValue.Equals("▽"))
                                            {
                                                lastValue += "公";
                                            }
                                            DataRow[] drfamilyType1 = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                                            DataRow[] drfamilyType2 = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + dtZ.Rows[i]["fatherCode"].ToString() + "'");
                                            if (dtZ.Rows[i]["FamilyId"].ToString().Equals("100") || dtZ.Rows[i]["FamilyId"].ToString().Equals("101") && drfamilyType1.Length.Equals(1))
                                            {
                                                lastValue = lastValue + StrSingleChildren + "子";
                                            }
                                            else if (dtZ.Rows[i]["FamilyId"].ToString().Equals("400") || dtZ.Rows[i]["FamilyId"].ToString().Equals("401") && drfamilyType2.Length.Equals(1))
                                            {
                                                lastValue = lastValue + StrSingleChildren + "女";
                                            }
                                            else
                                            {
                                                lastValue += GetTypeFont(dtZ.Rows[i]["familytype"].ToString());
                                            }
                                            // The "(父见N页)" reference is added only when the
                                            // father's page is known, not "0" and not this page,
                                            // and never in modes 11 and 12.
                                            if (PrintModePageCode && drstmp.Length > 0
                                                && IsPageBeNoPrint && !PrintMode.Equals(11) && !PrintMode.Equals(12)
                                                    && !string.IsNullOrEmpty(drstmp[0]["PageCode"].ToString()) && !drstmp[0]["PageCode"].ToString().Equals("0")
                                                    && !PageNumber.ToString().Equals(drstmp[0]["PageCode"].ToString()))
                                            {
                                                // Example: a father on page 12 and a cell on page 15
                                                // add "(父见" + GetEraNmaeChnia(12) + "页)".
                                                lastValue = lastValue + "(父见" + NewsCode.GetEraNmaeChnia(int.Parse(drstmp[0]["PageCode"].ToString())) + "页)";
                                            }
                                        }
                                    }
                                    // qzvalue collects alias name, 讳, 字 and 号 in that order.
                                    qzvalue += dtZ.Rows[i]["AliasName"].ToString();
                                    // Hui, Z and H each get a prefix only with IsAliasName, and
                                    // only when they do not already start with it.
                                    alianame = dtZ.Rows[i]["Hui"].ToString();
                                    // The name prefix uses the traditional form when JSFont is 1
                                    // or IsSysFontJtoS is set. A value that already starts with
                                    // the prefix is left as is.
                                    qzvalue += string.IsNullOrEmpty(alianame) ? "" : IsAliasName && !alianame.Substring(0, 1).Equals("讳") && !alianame.Substring(0, 1).Equals("諱") ? JSFont.Equals(1) || IsSysFontJtoS ? "諱" + alianame : "讳" + alianame : alianame;
                                    alianame = dtZ.Rows[i]["Z"].ToString();
                                    // The 字 prefix has no traditional variant, unlike 讳 and 号.
                                    qzvalue += string.IsNullOrEmpty(alianame) ? "" : IsAliasName && !alianame.Substring(0, 1).Equals("字") ? "字" + alianame : alianame;
                                    alianame = dtZ.Rows[i]["H"].ToString();
                                    qzvalue += string.IsNullOrEmpty(alianame) ? "" : IsAliasName && !alianame.Substring(0, 1).Equals("号") && !alianame.Substring(0, 1).Equals("號") ? JSFont.Equals(1) || IsSysFontJtoS ? "號" + alianame : "号" + alianame : alianame;

                                    // When a birth or death text exists, the body column is
                                    // shortened by the birth column length.
                                    if (!string.IsNullOrEmpty(strB + strO))
                                    {
                                        wValue = (float)(BottomPoint - bwvalue - BoxMargin * 2 - BirthFontWidth * FontSizeParameters * BirthNumber * 0.85);//前面有生卒时的格
                                    }
                                    else
                                    {
                                        wValue = BottomPoint - bwvalue - BoxMargin * 2;
                                    }
                                    // surplusNumber tracks the length left in the first column
                                    // after the father line and aliases. The memo is placed in
                                    // what remains.
                                    float surplusNumber = wValue;//剩余房间
                                    // IsPrintFather 4 puts the father text at the top of the same
                                    // narrow column that holds the birth date at its foot.
                                    if (IsPrintFather.Equals(4))
                                    {
                                        yValue = bwvalue + BoxMargin;
                                        if (IsRightPage)
                                        {
                                            xValue = CurrentXY - BirthFontWidth * FontSizeParameters - EndBoxMargin;
                                        }
                                        else
                                        {
                                            xValue = CurrentXY;
                                        }
                                        //先显示文本所占空间，再处理辈名内容空间不够换页
                                        float lastwidth = GetBoxWidth(lastValue, BirthFontWidth * FontSizeParameters, true);
                                        // Father text that does not fit is appended after the
                                        // aliases, in the next column.
                                        qzvalue += GetVar(g, xValue, yValue, wValue, lastValue, BirthFont, ColorBirth, true, 1, false);
                                        // The space used is the larger of the father-line length
                                        // and the alias length, since they sit side by side in two
                                        // columns.
                                        surplusNumber -= GetBoxWidth(qzvalue, BirthFontWidth * FontSizeParameters, true) > lastwidth ? GetBoxWidth(qzvalue, BirthFontWidth * FontSizeParameters, true) : lastwidth;
                                        if (IsRightPage)
                                        {
                                            xValue = xValue - BirthFontWidth * FontSizeParameters;
                                        }
                                        else
                                        {
                                            xValue = xValue + BirthFontWidth * FontSizeParameters;
                                        }
                                        // What the alias column cannot hold becomes strName and is
                                        // followed by the memo.
                                        strName = GetVar(g, xValue, yValue, wValue, qzvalue, BirthFont, ColorBirth, true, 1, false);
                                    }
                                    else
                                    {
                                        // Each part gets the separator unless it already ends with
                                        // punctuation.
                                        lastValue = !string.IsNullOrEmpty(lastValue.Trim()) && !NewsCode.IsEndPoint(lastValue.TrimEnd()) ? lastValue.TrimEnd() + tempPoint : lastValue;
                                        // Example: with separator "，", "A" becomes "A，"; text for
                                        // which NewsCode.IsEndPoint is true is left as is.
                                        qzvalue = !string.IsNullOrEmpty(qzvalue.Trim()) && !NewsCode.IsEndPoint(qzvalue.TrimEnd()) ? qzvalue.TrimEnd() + tempPoint : qzvalue;
                                        // Father style 2 puts the father line before the aliases,
                                        // and style 3 puts it after.
                                        if (IsPrintFather.Equals(2))
                                        {
                                            // With style 1 the father is in the top band, so
                                            // neither branch adds it here.
                                            qzvalue = lastValue + qzvalue;
                                        }
                                        else if (IsPrintFather.Equals(3))
                                        {
                                            qzvalue += lastValue;
                                        }
                                        // The trailing separator is swapped for the final stop.
                                        // Text already ending in punctuation is kept as is.
                                        // Otherwise the stop is appended.
                                        qzvalue = !string.IsNullOrEmpty(qzvalue.Trim()) && qzvalue.TrimEnd().Length > 0 && qzvalue.TrimEnd().Substring(qzvalue.TrimEnd().Length - 1, 1).Equals(tempPoint) ? qzvalue.TrimEnd().Substring(0, qzvalue.TrimEnd().Length - 1) + tempStr : NewsCode.IsEndPoint(qzvalue.TrimEnd()) ? qzvalue : !string.IsNullOrEmpty(qzvalue.TrimEnd()) ? qzvalue.TrimEnd() + tempStr : qzvalue;
                                        // surplusNumber shrinks by the length of the joined text
                                        // in TheFont.
                                        surplusNumber -= GetBoxWidth(qzvalue, TheFontWidth * FontSizeParameters, true);
                                        yValue = bwvalue + BoxMargin;
                                        if (IsRightPage)
                                        {
                                            // CurrentXY has not moved yet here, so the right-page
                                            // glyph is centred in the column ending at CurrentXY.
                                            // Example: CurrentXY 1000, BoxH 100 and glyph 60 give
                                            // 920.
                                            xValue = BoxH > TheFontWidth * FontSizeParameters ? (float)(CurrentXY - BoxH + (BoxH - TheFontWidth * FontSizeParameters) * 0.5) : CurrentXY - TheFontWidth * FontSizeParameters;
                                        }
                                        else
                                        {
                                            xValue = BoxH > TheFontWidth * FontSizeParameters ? (float)(CurrentXY + (BoxH - TheFontWidth * FontSizeParameters) * 0.5) : CurrentXY;
                                        }
                                        // The part that does not fit becomes strName, ahead of the
                                        // memo.
                                        strName = GetVar(g, xValue, yValue, wValue, qzvalue, TheFont, ColorThe, true, 1, false);

                                    }
                                    // The memo follows the text left from the first column.
                                    strName += GetNameMemo(dtZ.Rows[i]["NameCode"].ToString());
                                    // The memo segment takes the first column's remaining length,
                                    // less two margins.
                                    wValue = surplusNumber - BoxMargin * 2;
                                    if (!string.IsNullOrEmpty(strB + strO))
                                    {
                                        // Example: BottomPoint 3000, BoxMargin 10, birth length
                                        // 255 and wValue 980 put the memo at 1745 to 2725, just
                                        // above the birth column at 2745.
                                        yValue = (float)(BottomPoint - BoxMargin * 2 - BirthFontWidth * FontSizeParameters * BirthNumber * 0.85 - wValue);//前面有生卒时的格

                                    }
                                    else
                                    {
                                        yValue = BottomPoint - BoxMargin * 2 - wValue;
                                    }
                                    // The memo fills the rest of the first column only if more
                                    // than two glyphs of space remain. Otherwise it starts in the
                                    // next column.
                                    if (!string.IsNullOrEmpty(strName) && wValue > TheFontWidth * FontSizeParameters * 2)
                                    {
                                        if (IsRightPage)
                                        {
                                            xValue = BoxH > TheFontWidth * FontSizeParameters ? (float)(CurrentXY - BoxH + (BoxH - TheFontWidth * FontSizeParameters) * 0.5) : CurrentXY - TheFontWidth * FontSizeParameters;
                                        }
                                        else
                                        {
                                            xValue = BoxH > TheFontWidth * FontSizeParameters ? (float)(CurrentXY + (BoxH - TheFontWidth * FontSizeParameters) * 0.5) : CurrentXY;
                                        }
                                        // What the memo cannot fit there continues in full columns
                                        // below.
                                        strName = GetVar(g, xValue, yValue, wValue, strName, TheFont, ColorThe, true, 0, false);
                                        // Later columns start at the top of the body again.
                                        yValue = bwvalue + BoxMargin;
                                    }
                                    // The first column of the cell ends here, whatever it held.
                                    if (IsRightPage)
                                    {
                                        CurrentXY -= BoxH;
                                    }
                                    else
                                    {
                                        CurrentXY += BoxH;
                                    }
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = CurrentXY > EndY + BoxMargin;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = CurrentXY < EndY - BoxMargin;
                                    }
                                    // Once the columns have moved past the portrait, later
                                    // dividers start at the top of the body instead of below the
                                    // portraits.
                                    if (imgValueWidth < 0)
                                    {
                                        yValue = bwvalue + BoxMargin;
                                    }
                                    if (ColumnStyle.Equals(2) && IsChangeNewPage)
                                    {
                                        // The divider starts one margin above yValue, so beside a
                                        // portrait it begins below the image stack.
                                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)(yValue - BoxMargin)), new Point((int)CurrentXY, BottomPoint));
                                    }
                                }
                                else
                                {
                                    // A skipped cell still passes its memo on, though it is empty
                                    // in that case.
                                    strName = GetNameMemo(dtZ.Rows[i]["NameCode"].ToString());
                                }
                                //名内容大小改变
                                yValue = bwvalue + BoxMargin;
                                // Remaining memo columns use the full body length.
                                wValue = BottomPoint - bwvalue - BoxMargin * 2;
                                if (!string.IsNullOrEmpty(strName))
                                {
                                    while (strName.Trim().Length > 0)
                                    {
                                        IsChangeNewPage = false;
                                        if (IsRightPage)
                                        {
                                            IsChangeNewPage = CurrentXY - BoxMargin < EndY;
                                        }
                                        else
                                        {
                                            IsChangeNewPage = CurrentXY + BoxMargin > EndY;
                                        }
                                        //无打印处理
                                        if (IsChangeNewPage)
                                        {
                                            // The rest of the memo waits in the carry-over slot.
                                            // Wives and children also wait, because their printing
                                            // requires this slot to be empty.
                                            Arraynamememo[1] = strName.ToString();
                                            // The loop ends; the person's wives and children then
                                            // wait because the memo slot is not empty.
                                            strName = string.Empty;
                                        }
                                        else
                                        {
                                            // The slot is cleared before drawing so it keeps only
                                            // text left after this column.
                                            Arraynamememo[1] = "";
                                            // Columns beside a portrait start below the image
                                            // stack. imgValueWidth counts down by one column each
                                            // time until the portrait is cleared.
                                            if (imgValueWidth > 0)
                                            {
                                                // Beside a portrait the column starts below the
                                                // image stack and is shorter by its height.
                                                yValue = bwvalue + BoxMargin + imgValueHeight;
                                                wValue = BottomPoint - bwvalue - BoxMargin * 2 - imgValueHeight;
                                            }
                                            else
                                            {
                                                yValue = bwvalue + BoxMargin;
                                                wValue = BottomPoint - bwvalue - BoxMargin * 2;
                                            }
                                            // Each column uncovers BoxH of portrait width; once it
                                            // is negative, columns use the full length.
                                            imgValueWidth -= BoxH;
                                            if (IsRightPage)
                                            {
                                                xValue = BoxH > TheFontWidth * FontSizeParameters ? (float)(CurrentXY - BoxH + (BoxH - TheFontWidth * FontSizeParameters) * 0.5) : CurrentXY - TheFontWidth * FontSizeParameters;
                                                CurrentXY -= BoxH;
                                            }
                                            else
                                            {
                                                xValue = BoxH > TheFontWidth * FontSizeParameters ? (float)(CurrentXY + (BoxH - TheFontWidth * FontSizeParameters) * 0.5) : CurrentXY;
                                                CurrentXY += BoxH;
                                            }
                                            // Memo columns use TheFont and ColorThe.
                                            strName = GetVar(g, xValue, yValue, wValue, strName, TheFont, ColorThe, true, 0, false);
                                            IsChangeNewPage = false;
                                            if (IsRightPage)
                                            {
                                                IsChangeNewPage = CurrentXY > EndY + BoxMargin;
                                            }
                                            else
                                            {
                                                IsChangeNewPage = CurrentXY < EndY - BoxMargin;
                                            }
                                            if (imgValueWidth < 0)
                                            {
                                                // Past the portrait, the divider starts at the body
                                                // top.
                                                yValue = bwvalue + BoxMargin;
                                            }
                                            if (ColumnStyle.Equals(2) && IsChangeNewPage)
                                            {
                                                // Style 2 divider after each memo column while room
                                                // remains.
                                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)(yValue - BoxMargin)), new Point((int)CurrentXY, BottomPoint));
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // With no memo, the divider decision is still made for the
                                    // current edge.
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = CurrentXY > EndY + BoxMargin;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = CurrentXY < EndY - BoxMargin;
                                    }
                                    if (imgValueWidth < 0)
                                    {
                                        yValue = bwvalue + BoxMargin;
                                    }
                                    if (ColumnStyle.Equals(2) && IsChangeNewPage)
                                    {
                                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)(yValue - BoxMargin)), new Point((int)CurrentXY, BottomPoint));
                                    }
                                }
                                #endregion
                                //名子
                                bool GXSFIndex = true; //默认有子有女
                                // Wives are listed in cShows and EntityId order. If any wife has
                                // zpcstrA text, GXSFIndex becomes false and this person's child
                                // lists are not rebuilt below.
                                everyOneW = dtW.Select("Husbandcode ='" + dtZ.Rows[i]["NameCode"].ToString() + "'", "cShows,EntityId");
                                // listWifeEntityid holds the wives' trimmed EntityIds in cShows,
                                // EntityId order.
                                List<string> listWifeEntityid = new List<string>();
                                if (everyOneW.Length > 0)
                                {
                                    foreach (DataRow v in everyOneW)
                                    {
                                        listWifeEntityid.Add(v["EntityId"].ToString().Trim());
                                        // Any wife with zpcstrA text clears GXSFIndex.
                                        if (!string.IsNullOrEmpty(v["zpcstrA"].ToString().Trim()))
                                        {
                                            GXSFIndex = false;
                                        }
                                    }
                                }
                                // Wives print only with IsPrintWife, a non-empty dtW and a
                                // non-zero BrWife.
                                if (IsPrintWife && dtW.Rows.Count > 0 && !BrWife.Equals(0))
                                {
                                    // The wife EntityIds are joined with "|" and handed to GetWife
                                    // through the carry-over slot. The other wife slots are
                                    // cleared first.
                                    ArrayWifeMemoB[1] = listWifeEntityid.Count > 0 ? string.Join("|", listWifeEntityid.ToArray()) : string.Empty;
                                    // Example: wives with EntityIds 7 and 9 give ArrayWifeMemoB[1]
                                    // = "7|9".
                                    ArrayWifeType[1] = ArrayWifeName[1] = ArrayWifeMemoA[1] = string.Empty;
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = CurrentXY - BoxMargin < EndY;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = CurrentXY + BoxMargin > EndY;
                                    }
                                    //无打印处理
                                    if (!IsChangeNewPage && string.IsNullOrEmpty(Arraynamememo[1]))
                                    {
                                        // tempCurrentXY keeps the start edge so the columns used
                                        // by the wives can be measured.
                                        float tempCurrentXY = CurrentXY;
                                        if (imgValueWidth > 0)
                                        {
                                            yValue = bwvalue + BoxMargin + imgValueHeight;
                                            wValue = BottomPoint - bwvalue - BoxMargin * 2 - imgValueHeight;
                                        }
                                        else
                                        {
                                            yValue = bwvalue + BoxMargin;
                                            wValue = BottomPoint - bwvalue - BoxMargin * 2;
                                        }
                                        // GetWife draws from the current edge and returns the edge
                                        // after the last wife column.
                                        CurrentXY = GetWife(g, CurrentXY, yValue, wValue, EndY, 1, true, BoxH);
                                        // The portrait width still uncovered shrinks by the
                                        // columns the wives used.
                                        imgValueWidth -= Math.Abs(CurrentXY - tempCurrentXY);
                                        if (ColumnStyle.Equals(2) && imgValueWidth < 0)
                                        {
                                            // Past the portrait, style 2 draws a short divider
                                            // from bwvalue down to the start of the wife text.
                                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)bwvalue), new Point((int)CurrentXY, (int)yValue));
                                        }
                                    }
                                }
                                // Children print only with IsPrintChildren and a non-zero BrChild.
                                if (IsPrintChildren && !BrChild.Equals(0))
                                {
                                    // With GXSFIndex cleared the child slots are not rebuilt for
                                    // this person.
                                    if (GXSFIndex)
                                    {
                                        // GetListNameCode with true gives the NameCodes joined
                                        // with "|" into ArrayChilA[1].
                                        List<string> lascc1 = GetListNameCode(dtZ.Rows[i]["NameCode"].ToString(), true);
                                        ArrayChilA[1] = lascc1.Count > 0 ? string.Join("|", lascc1.ToArray()) : string.Empty;
                                        ArrayChilNA[1] = string.Empty;
                                        if (lascc1.Count > 0)
                                        {
                                            // The count text leaves out children whose family is
                                            // in ListNoNumberFamily.
                                            DataTable dt1p = DbEngine.GetDataTable("EditId < 32 and Namecode in(" + DbEngine.GetNumberToString(lascc1) + ") and familyId not in(" + string.Join(",", ListNoNumberFamily.ToArray()) + ")", "", dtp, "");
                                            // The son count leaves out the no-number families. The
                                            // daughter count below covers every listed daughter.
                                            ArrayChilNA[1] = dt1p.Rows.Count > 0 ? ChildText + NewsCode.geteranmae(dt1p.Rows.Count) + PointChildNumber : string.Empty;
                                        }
                                    }
                                    if (GXSFIndex)
                                    {
                                        // GetListNameCode with false fills ArrayChilB[1].
                                        List<string> lascc2 = GetListNameCode(dtZ.Rows[i]["NameCode"].ToString(), false);
                                        ArrayChilB[1] = lascc2.Count > 0 ? string.Join("|", lascc2.ToArray()) : string.Empty;
                                        // Example: two daughters give ChildTextB + "女" +
                                        // geteranmae(2) + PointChildNumber.
                                        ArrayChilNB[1] = lascc2.Count > 0 ? ChildTextB + "女" + NewsCode.geteranmae(lascc2.Count) + PointChildNumber : string.Empty;
                                        // The other child slots start empty for this person.
                                        ArrayChilF[1] = ArrayChilN[1] = ArrayChilP[1] = string.Empty;
                                    }
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = CurrentXY - BoxMargin < EndY;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = CurrentXY + BoxMargin > EndY;
                                    }
                                    // Children print only after every wife and memo slot has
                                    // emptied.
                                    if (!IsChangeNewPage && string.IsNullOrEmpty(ArrayWifeType[1] + ArrayWifeName[1] + ArrayWifeMemoA[1] + ArrayWifeMemoB[1] + Arraynamememo[1]))
                                    {
                                        //无打印处理
                                        float tempCurrentXY = CurrentXY;
                                        if (imgValueWidth > 0)
                                        {
                                            yValue = bwvalue + BoxMargin + imgValueHeight;
                                            wValue = BottomPoint - bwvalue - BoxMargin * 2 - imgValueHeight;
                                        }
                                        else
                                        {
                                            yValue = bwvalue + BoxMargin;
                                            wValue = BottomPoint - bwvalue - BoxMargin * 2;
                                        }
                                        // GetChild returns the edge after the last child column;
                                        // imgValueWidth shrinks by the columns used.
                                        CurrentXY = GetChild(g, CurrentXY, yValue, wValue, EndY, 1, true, BoxH);
                                        imgValueWidth -= Math.Abs(CurrentXY - tempCurrentXY);
                                        if (ColumnStyle.Equals(2) && imgValueWidth < 0)
                                        {
                                            // Past the portrait, a short divider runs from bwvalue
                                            // to the start of the child text.
                                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)bwvalue), new Point((int)CurrentXY, (int)yValue));
                                        }

                                    }
                                }
                                //族谱记录
                                strName = dtZ.Rows[i]["zupumemo"].ToString();
                                // The family note from zupumemo follows in MemoFont.
                                if (!string.IsNullOrEmpty(strName))
                                {
                                    while (strName.Trim().Length > 0)
                                    {
                                        IsChangeNewPage = false;
                                        if (IsRightPage)
                                        {
                                            IsChangeNewPage = CurrentXY - BoxMargin < EndY;
                                        }
                                        else
                                        {
                                            IsChangeNewPage = CurrentXY + BoxMargin > EndY;
                                        }
                                        //无打印处理
                                        if (IsChangeNewPage)
                                        {
                                            // Unprinted note text waits in the carry-over slot for
                                            // the next page.
                                            Arrayzupumemo[1] = strName.TrimEnd();
                                            // The note is trimmed at the end before it waits in
                                            // its slot.
                                            strName = string.Empty;
                                        }
                                        else
                                        {
                                            Arrayzupumemo[1] = "";
                                            if (IsRightPage)
                                            {
                                                // Note glyphs are centred with
                                                // ClassDocTitleFontWidth, like the carried-over
                                                // note.
                                                xValue = BoxH > ClassDocTitleFontWidth * FontSizeParameters ? (float)(CurrentXY - ClassDocTitleFontWidth * FontSizeParameters - (BoxH - ClassDocTitleFontWidth * FontSizeParameters) * 0.5) : CurrentXY - ClassDocTitleFontWidth * FontSizeParameters;
                                                CurrentXY -= BoxH;
                                            }
                                            else
                                            {
                                                xValue = BoxH > ClassDocTitleFontWidth * FontSizeParameters ? (float)(CurrentXY + (BoxH - ClassDocTitleFontWidth * FontSizeParameters) * 0.5) : CurrentXY;
                                                CurrentXY += BoxH;
                                            }
                                            // GetVar returns the note text left after this column.
                                            strName = GetVar(g, xValue, yValue, wValue, strName, MemoFont, ColorMemo, true, 0, false);
                                            IsChangeNewPage = false;
                                            if (IsRightPage)
                                            {
                                                IsChangeNewPage = CurrentXY > EndY + BoxMargin;
                                            }
                                            else
                                            {
                                                IsChangeNewPage = CurrentXY < EndY - BoxMargin;
                                            }
                                            if (ColumnStyle.Equals(2) && IsChangeNewPage)
                                            {
                                                // Style 2 divider after each note column while room
                                                // remains.
                                                g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)bwvalue), new Point((int)CurrentXY, BottomPoint));
                                            }
                                        }
                                    }
                                }
                                // The columns keep advancing until they pass the father line, the
                                // era and name columns, and any portrait still uncovered. This
                                // keeps the next person from overlapping them.
                                IsChangeNewPage = false;
                                if (IsRightPage)
                                {
                                    // Example on a right page: tempValue 850 and CurrentXY 900
                                    // give one step to 800; the loop then stops if the name
                                    // columns and the portrait are covered too.
                                    IsChangeNewPage = tempValue < CurrentXY || tempValue2 < CurrentXY || imgValueWidth > 0;
                                }
                                else
                                {
                                    IsChangeNewPage = tempValue > CurrentXY || tempValue2 > CurrentXY || imgValueWidth > 0;
                                }
                                // Each pass moves one column on and uncovers BoxH of portrait.
                                while (IsChangeNewPage)
                                {
                                    if (IsRightPage)
                                    {
                                        CurrentXY = CurrentXY - BoxH;
                                    }
                                    else
                                    {
                                        CurrentXY = CurrentXY + BoxH;
                                    }
                                    imgValueWidth -= BoxH;
                                    if (ColumnStyle.Equals(2))
                                    {
                                        if (imgValueWidth > 0)
                                        {
                                            // Beside a portrait the divider starts below the
                                            // stack.
                                            yValue = bwvalue + imgValueHeight;
                                        }
                                        else
                                        {
                                            yValue = bwvalue;
                                        }
                                        // Style 2 draws a divider for every column stepped over.
                                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)yValue), new Point((int)CurrentXY, BottomPoint));
                                    }
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = tempValue < CurrentXY || tempValue2 < CurrentXY || imgValueWidth > 0;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = tempValue > CurrentXY || tempValue2 > CurrentXY || imgValueWidth > 0;
                                    }
                                }

                                IsChangeNewPage = false;
                                if (IsRightPage)
                                {
                                    // After the person, less than BoxMargin of room ends the page.
                                    IsChangeNewPage = CurrentXY - BoxMargin < EndY;
                                }
                                else
                                {
                                    IsChangeNewPage = CurrentXY + BoxMargin > EndY;
                                }
                                if (IsChangeNewPage)
                                {
                                    //换页画下边线部分
                                    if (!ColumnStyle.Equals(1))
                                    {
                                        // Band lines are closed to EndY before the page ends.
                                        if (IsPrintFather.Equals(1))
                                        {
                                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bhvalue), new Point((int)EndY, (int)bhvalue));
                                        }
                                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bwvalue), new Point((int)EndY, (int)bwvalue));
                                    }
                                    // After the last row, IsPageEnd is set and the index stays on
                                    // that row, so the next call stops at the IsPageEnd check
                                    // without reprinting.
                                    if (!i.Equals(dtZ.Rows.Count - 1))
                                    {
                                        // The person is complete, so the next page starts at the
                                        // following row.
                                        currentIndexZJ = i + 1;
                                    }
                                    else
                                    {
                                        // After the last row IsPageEnd is set.
                                        IsPageEnd = true;
                                        currentIndexZJ = dtZ.Rows.Count - 1;//已打印到最后一人时定位到末行，换页后据此跳出
                                    }
                                    // The first half of a two-half sheet continues in the other
                                    // half instead.
                                    if (IsA3Page && IsA3FirstBox)
                                    {
                                        if (IsRightPage)
                                        {
                                            LeftPoint = LeftMargin + PageBoxMargin;
                                            RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                                            CurrentXY = StartXY = RightPoint;
                                            EndY = LeftPoint;
                                        }
                                        else
                                        {
                                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
                                            RightPoint = PageWidth - RightMargin - PageBoxMargin;
                                            CurrentXY = StartXY = LeftPoint;
                                            EndY = RightPoint;
                                        }
                                        IsA3FirstBox = false;
                                        strLast = string.Empty;
                                        if (IsDifferent)
                                        {
                                            PageNumber++;
                                            PageChinaNumber++;
                                        }
                                        if (IsDifferent && BoxStyle.Equals(9))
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
                                        // continue without i-- moves to the next row in the new
                                        // half; after the last row the loop simply ends.
                                        continue;
                                    }
                                    // The next call resumes at currentIndexZJ.
                                    return true;
                                }
                                else
                                {
                                    // With room left, the person is closed with a divider and band
                                    // lines.
                                    IsChangeNewPage = false;
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = CurrentXY > EndY + BoxMargin;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = CurrentXY < EndY - BoxMargin;
                                    }
                                    if (IsChangeNewPage && !ColumnStyle.Equals(1))
                                    {
                                        // The full-height divider runs from bvalue through all
                                        // bands.
                                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)CurrentXY, (int)bvalue), new Point((int)CurrentXY, BottomPoint));
                                    }
                                    if (!ColumnStyle.Equals(1))
                                    {
                                        if (IsPrintFather.Equals(1))
                                        {
                                            // The father-band line is drawn only when the father
                                            // has its own band.
                                            g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bhvalue), new Point((int)CurrentXY, (int)bhvalue));
                                        }
                                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)StartXY, (int)bwvalue), new Point((int)CurrentXY, (int)bwvalue));
                                        // Band lines for the next person start after this one.
                                        StartXY = CurrentXY;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // In IsTranPrint mode, TranPrintNO is incremented and the method returns true even
            // after the last row.
            if (IsTranPrint)
            {
                // TranPrintNO counts the groups printed in this mode.
                TranPrintNO++;
                return true;
            }
            // All rows are done and group printing is off, so no further page is needed.
            return false;
        }

    }
}
