/*
 * Draws a page's vertical side column with GDI+, placed in the outer margin chosen by page parity,
 * or down the middle strip of an A3 spread. Title A is laid from the top and title C up from the
 * bottom. When TitleTextAPrintType is 2, each title sits in a filled chamfered black box with a
 * white outline and is printed in white. The space between is filled with volume, Chinese page
 * number, title B and branch text, using separate layouts for A3 spreads with IsDifferent and for
 * other pages. The shared fields yValue (moving down) and the local aValue (moving up) track the
 * free space, and every piece of text goes through GetVar.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;

namespace BriveNex
{
    /// <summary>
    /// 自定义打印长短文章算法
    /// </summary>
    public partial class MyPrinter
    {
        #region 画侧边字
        /// <summary>
        /// 画侧边字
        /// </summary>
        public void DrawTitleV(Graphics g)
        {
            // By default odd page numbers count as left pages; when IsRightPage is set, the parity
            // is reversed, so page 4 becomes a left page and page 5 does not.
            bool IsLeftPage = PageNumber % 2 == 0 ? false : true;
            if (IsRightPage)
            {
                IsLeftPage = PageNumber % 2 == 0 ? true : false;
            }
            xValue = LeftMargin + PageBoxMargin;
            // BorderWordMargin is the gap between the page box and the side text; BoxStyle 4
            // widens it, e.g. PageBoxMargin 10 gives 10 * 2 + 25 = 45.
            int BorderWordMargin = PageBoxMargin;
            if (BoxStyle.Equals(4)) { BorderWordMargin = PageBoxMargin * 2 + 25; }
            yValue = TopMargin + BorderWordMargin;
            // aValue is the lowest point side text may reach. It is taken before the type-2
            // increase below, so that extra PageBoxMargin only shifts the top.
            float aValue = PageHeight - BottomMargin - BorderWordMargin;
            // In boxed mode the top text moves down one PageBoxMargin, and the enlarged
            // BorderWordMargin also moves both box shapes drawn later.
            if (TitleTextAPrintType.Equals(2))
            {
                yValue += PageBoxMargin;
                BorderWordMargin += PageBoxMargin;
            }
            wValue = 0;
            string strPrintTitle = string.Empty;
            float TitleWidth = 0;
            SolidBrush b1 = new SolidBrush(Color.Black);
            // This is the column length title A needs; for example a glyph width of 40, 4
            // characters and FontSizeParameters 1.0 give 160.
            TitleWidth = TitleFontWidthA * TitleTextA.Length * FontSizeParameters;
            // A left page puts the column midway between the right content edge and the bleed,
            // e.g. 2000 - 200 + (200 - 40) * 0.5 = 1880; otherwise it goes midway between the
            // bleed and the left margin.
            float xCoord = IsLeftPage ? (float)(PageWidth - RightMargin + (RightMargin - PrintBleeds) * 0.5) : (float)(PrintBleeds + (LeftMargin - PrintBleeds) * 0.5);
            // On an A3 sheet the column runs down the page centre, between the two halves.
            if (IsA3Page) { xCoord = (float)(PageWidth * 0.5); }
            // xValueB is the left edge of a TitleFontWidthA-wide column centred on xCoord.
            float xValueB = (float)(xCoord - TitleFontWidthA * 0.5);
            #region 上角框
            if (TitleTextAPrintType.Equals(2))
            {
                // The box adds BoxMargin above and below the text, so the stored TitleWidth now
                // covers the padding and is later passed to GetVar as the text length.
                TitleWidth += BoxMargin * 2;
                // The twelve points trace a rectangle with cut corners. It extends BoxMargin to
                // each side of the text column and runs from the top offset down to BoxMargin +
                // 0.95 * TitleWidth, e.g. 20 + 0.95 * 200 = 210 pixels tall.
                g.FillPolygon(b1, new Point[] { new Point((int)(xValueB), TopMargin + BorderWordMargin), 
                    new Point((int)(xValueB + TitleFontWidthA),TopMargin + BorderWordMargin),
                    new Point((int)(xValueB + TitleFontWidthA + BoxMargin * 0.75),(int)(TopMargin + BorderWordMargin + BoxMargin * 0.25)),
                    new Point((int)(xValueB + TitleFontWidthA + BoxMargin),(TopMargin + BorderWordMargin + BoxMargin)),  
                    new Point((int)(xValueB + TitleFontWidthA + BoxMargin),(int)(TopMargin + BorderWordMargin + TitleWidth * 0.95)),
                    new Point((int)(xValueB + TitleFontWidthA + BoxMargin * 0.75),(int)(TopMargin + BorderWordMargin + BoxMargin * 0.75 + TitleWidth * 0.95)),
                    new Point((int)(xValueB + TitleFontWidthA),(int)(TopMargin + BorderWordMargin + BoxMargin + TitleWidth * 0.95)),
                    new Point((int)(xValueB),(int)(TopMargin + BorderWordMargin + BoxMargin + TitleWidth * 0.95)),
                    new Point((int)(xValueB - BoxMargin * 0.75),(int)(TopMargin + BorderWordMargin + BoxMargin * 0.75 + TitleWidth * 0.95)),
                    new Point((int)(xValueB - BoxMargin),(int)(TopMargin + BorderWordMargin + TitleWidth * 0.95)),
                    new Point((int)(xValueB - BoxMargin),(TopMargin + BorderWordMargin + BoxMargin)),
                    new Point((int)(xValueB - BoxMargin * 0.75),(int)(TopMargin + BorderWordMargin + BoxMargin * 0.25)) });
                // These twelve white segments outline the black box about half a BoxMargin outside
                // it, on the top, both sides, the bottom and the cut corners. The outline uses
                // width LatticeLineWidth.
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValueB), (int)(TopMargin + BorderWordMargin - BoxMargin * 0.5)), new Point((int)(xValueB + TitleFontWidthA), (int)(TopMargin + BorderWordMargin - BoxMargin * 0.5)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValueB + TitleFontWidthA), (int)(TopMargin + BorderWordMargin - BoxMargin * 0.5)), new Point((int)(xValueB + TitleFontWidthA + BoxMargin), TopMargin + BorderWordMargin));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValueB + TitleFontWidthA + BoxMargin), TopMargin + BorderWordMargin), new Point((int)(xValueB + TitleFontWidthA + BoxMargin * 1.5), TopMargin + BorderWordMargin + BoxMargin));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValueB + TitleFontWidthA + BoxMargin * 1.5), TopMargin + BorderWordMargin + BoxMargin), new Point((int)(xValueB + TitleFontWidthA + BoxMargin * 1.5), (int)(TopMargin + BorderWordMargin + TitleWidth * 0.95)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValueB + TitleFontWidthA + BoxMargin * 1.5), (int)(TopMargin + BorderWordMargin + TitleWidth * 0.95)), new Point((int)(xValueB + TitleFontWidthA + BoxMargin), (int)(TopMargin + BorderWordMargin + TitleWidth * 0.95 + BoxMargin)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValueB + TitleFontWidthA + BoxMargin), (int)(TopMargin + BorderWordMargin + TitleWidth * 0.95 + BoxMargin)), new Point((int)(xValueB + TitleFontWidthA), (int)(TopMargin + BorderWordMargin + BoxMargin * 1.5 + TitleWidth * 0.95)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValueB), (int)(TopMargin + BorderWordMargin + BoxMargin * 1.5 + TitleWidth * 0.95)), new Point((int)(xValueB + TitleFontWidthA), (int)(TopMargin + BorderWordMargin + BoxMargin * 1.5 + TitleWidth * 0.95)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValueB), (int)(TopMargin + BorderWordMargin + BoxMargin * 1.5 + TitleWidth * 0.95)), new Point((int)(xValueB - BoxMargin), (int)(TopMargin + BorderWordMargin + BoxMargin + TitleWidth * 0.95)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValueB - BoxMargin), (int)(TopMargin + BorderWordMargin + BoxMargin + TitleWidth * 0.95)), new Point((int)(xValueB - BoxMargin * 1.5), (int)(TopMargin + BorderWordMargin + TitleWidth * 0.95)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValueB - BoxMargin * 1.5), TopMargin + BorderWordMargin + BoxMargin), new Point((int)(xValueB - BoxMargin * 1.5), (int)(TopMargin + BorderWordMargin + TitleWidth * 0.95)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValueB - BoxMargin * 1.5), TopMargin + BorderWordMargin + BoxMargin), new Point((int)(xValueB - BoxMargin), TopMargin + BorderWordMargin));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValueB - BoxMargin), TopMargin + BorderWordMargin), new Point((int)(xValueB), (int)(TopMargin + BorderWordMargin - BoxMargin * 0.5)));
            }
            #endregion
            if (!string.IsNullOrEmpty(TitleTextA))
            {
                // When JSFont is positive the text is converted by NewsCode.GetJSFont before
                // drawing; the same pattern repeats for every title below.
                strPrintTitle = JSFont > 0 ? NewsCode.GetJSFont(TitleTextA, JSFont) : TitleTextA;
                // The length given to GetVar includes the box padding in boxed mode, so the text
                // is laid out over the whole box height.
                wValue = TitleWidth;
                xValue = xValueB;
                // Boxed titles are printed in white so they show on the black fill; otherwise the
                // title's own colour is used.
                if (TitleTextAPrintType.Equals(2)) { GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontA, Color.White, true, 3, false); }
                else { GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontA, ColorTitleA, true, 3, false); }
                // Following items start 50 units below title A. When title A is empty, yValue
                // stays at the top offset.
                yValue = yValue + wValue + 50;
            }
            // Title C is measured and centred the same way as title A, with its own glyph width.
            TitleWidth = TitleFontWidthC * TitleTextC.Length * FontSizeParameters;
            xValue = (float)(xCoord - TitleFontWidthC * 0.5);
            #region 下角框
            if (TitleTextAPrintType.Equals(2))
            {
                // The bottom box is the same shape as the top one, but anchored so that its top
                // sits TitleWidth + BorderWordMargin above the bottom margin.
                TitleWidth += BoxMargin * 2;
                // Every y coordinate here starts from PageHeight - BottomMargin - TitleWidth -
                // BorderWordMargin and adds the same offsets as the top box.
                g.FillPolygon(b1, new Point[] { new Point((int)(xValue), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin)), 
                    new Point((int)(xValue + TitleFontWidthC),(int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin)),
                    new Point((int)(xValue + TitleFontWidthC + BoxMargin * 0.75),(int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin * 0.25)),
                    new Point((int)(xValue + TitleFontWidthC + BoxMargin),(int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin)),  
                    new Point((int)(xValue + TitleFontWidthC + BoxMargin),(int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + TitleWidth * 0.95)),
                    new Point((int)(xValue + TitleFontWidthC + BoxMargin * 0.75),(int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin * 0.75 + TitleWidth * 0.95)),
                    new Point((int)(xValue + TitleFontWidthC),(int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin + TitleWidth * 0.95)),
                    new Point((int)(xValue),(int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin + TitleWidth * 0.95)),
                    new Point((int)(xValue - BoxMargin * 0.75),(int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin * 0.75 + TitleWidth * 0.95)),
                    new Point((int)(xValue - BoxMargin),(int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + TitleWidth * 0.95)),
                    new Point((int)(xValue - BoxMargin),(int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin)),
                    new Point((int)(xValue - BoxMargin * 0.75),(int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin * 0.25)) });
                // This white outline mirrors the top box's outline around the bottom box.
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValue), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin - BoxMargin * 0.5)), new Point((int)(xValue + TitleFontWidthC), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin - BoxMargin * 0.5)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValue + TitleFontWidthC), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin - BoxMargin * 0.5)), new Point((int)(xValue + TitleFontWidthC + BoxMargin), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValue + TitleFontWidthC + BoxMargin), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin)), new Point((int)(xValue + TitleFontWidthC + BoxMargin * 1.5), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValue + TitleFontWidthC + BoxMargin * 1.5), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin)), new Point((int)(xValue + TitleFontWidthC + BoxMargin * 1.5), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + TitleWidth * 0.95)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValue + TitleFontWidthC + BoxMargin * 1.5), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + TitleWidth * 0.95)), new Point((int)(xValue + TitleFontWidthC + BoxMargin), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + TitleWidth * 0.95 + BoxMargin)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValue + TitleFontWidthC + BoxMargin), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + TitleWidth * 0.95 + BoxMargin)), new Point((int)(xValue + TitleFontWidthC), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin * 1.5 + TitleWidth * 0.95)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValue), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin * 1.5 + TitleWidth * 0.95)), new Point((int)(xValue + TitleFontWidthC), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin * 1.5 + TitleWidth * 0.95)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValue), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin * 1.5 + TitleWidth * 0.95)), new Point((int)(xValue - BoxMargin), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin + TitleWidth * 0.95)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValue - BoxMargin), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin + TitleWidth * 0.95)), new Point((int)(xValue - BoxMargin * 1.5), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + TitleWidth * 0.95)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValue - BoxMargin * 1.5), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin)), new Point((int)(xValue - BoxMargin * 1.5), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + TitleWidth * 0.95)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValue - BoxMargin * 1.5), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin + BoxMargin)), new Point((int)(xValue - BoxMargin), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin)));
                g.DrawLine(new Pen(ColorWhite, LatticeLineWidth), new Point((int)(xValue - BoxMargin), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin)), new Point((int)(xValue), (int)(PageHeight - BottomMargin - TitleWidth - BorderWordMargin - BoxMargin * 0.5)));
            }
            #endregion
            if (!string.IsNullOrEmpty(TitleTextC))
            {
                strPrintTitle = JSFont > 0 ? NewsCode.GetJSFont(TitleTextC, JSFont) : TitleTextC;
                wValue = TitleWidth;
                // Title C is placed to end at the bottom limit, and aValue now marks its top edge,
                // which is the lower bound for the items drawn between the titles.
                aValue -= wValue;
                // The BoxMargin lift keeps title C off the lower edge.
                if (TitleTextAPrintType.Equals(2)) { GetVar(g, xValue, aValue - BoxMargin, wValue, strPrintTitle, TitleFontC, Color.White, true, 3, false); }
                else { GetVar(g, xValue, aValue - BoxMargin, wValue, strPrintTitle, TitleFontC, ColorTitleC, true, 3, false); }
            }
            // On an A3 spread with IsDifferent, the middle strip of width A3MidlWidth is split
            // into two half-columns, one for each facing page.
            if (IsDifferent && IsA3Page)
            {
                if (IsPrintChinaPageCode)
                {
                    // PageChinaNumber is rounded up to even and stored back, so 7 becomes 8 and
                    // the spread shows pages 7 and 8.
                    PageChinaNumber = PageChinaNumber % 2 != 0 ? PageChinaNumber + 1 : PageChinaNumber;
                    strPrintTitle = NewsCode.GetNumberToCNStr(Convert.ToString(PageChinaNumber - 1));
                    string Numberb = NewsCode.GetNumberToCNStr(PageChinaNumber.ToString());
                    // The column length comes from the lower number's box width plus one extra
                    // PageFontWidth, and both numbers share it.
                    wValue = GetBoxWidth(strPrintTitle, PageFontWidth, true) + PageFontWidth;
                    // The page numbers are stacked directly above title C with a 50-unit gap, and
                    // aValue moves up to their top edge.
                    aValue = aValue - (wValue + 50);
                    // This centres a PageFontWidth column in the right half of the strip; e.g.
                    // A3MidlWidth 200 and PageFontWidth 40 give xCoord + 30, spanning +30 to +70
                    // around the half's midpoint at +50.
                    xValue = (float)(xCoord + (A3MidlWidth * 0.5 - PageFontWidth) * 0.5);
                    // With IsRightPage set, the right half shows the lower number and the left
                    // half the higher one; otherwise they swap.
                    string printTitle = IsRightPage ? strPrintTitle : Numberb;
                    GetVar(g, xValue, aValue, wValue, printTitle, PageFont, ColorPage, true, 3, false);
                    xValue = (float)(xCoord - PageFontWidth - (A3MidlWidth * 0.5 - PageFontWidth) * 0.5);
                    printTitle = IsRightPage ? Numberb : strPrintTitle;
                    GetVar(g, xValue, aValue, wValue, printTitle, PageFont, ColorPage, true, 3, false);
                }
                if (IsDifferent && BoxStyle.Equals(9))
                {
                    if (!string.IsNullOrEmpty(TitleTextB))
                    {
                        strPrintTitle = JSFont > 0 ? NewsCode.GetJSFont(TitleTextB, JSFont) : TitleTextB;
                        // In BoxStyle 9, title B runs horizontally across each half page; its
                        // width is the half page minus half the middle strip, the left margin and
                        // two box margins.
                        wValue = (float)(PageWidth * 0.5 - A3MidlWidth * 0.5 - LeftMargin - PageBoxMargin * 2);
                        // Each of the two calls puts title B just inside the top of one half of
                        // the spread, the first at the left margin and the second past the middle
                        // strip.
                        GetVar(g, (float)(LeftMargin + PageBoxMargin), (float)(TopMargin + PageBoxMargin + BoxMargin), wValue, strPrintTitle, TitleFontB, ColorTitleB, false, 3, false);
                        GetVar(g, (float)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin), (float)(TopMargin + PageBoxMargin + BoxMargin), wValue, strPrintTitle, TitleFontB, ColorTitleB, false, 3, false);
                    }
                    strPrintTitle = Volume;
                    if (!string.IsNullOrEmpty(strPrintTitle))
                    {
                        strPrintTitle = JSFont > 0 ? NewsCode.GetJSFont(strPrintTitle, JSFont) : strPrintTitle;
                        // The volume text is drawn in both half-columns at the same height, so it
                        // is measured once.
                        wValue = GetBoxWidth(strPrintTitle, TitleFontWidthD, true);
                        xValue = (float)(xCoord + (A3MidlWidth * 0.5 - TitleFontWidthD) * 0.5);
                        GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontD, ColorTitleD, true, 3, false);
                        xValue = (float)(xCoord - TitleFontWidthD - (A3MidlWidth * 0.5 - TitleFontWidthD) * 0.5);
                        GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontD, ColorTitleD, true, 3, false);
                        // Branch text starts below the volume; without a volume it starts where
                        // title A ended.
                        yValue = yValue + wValue;
                    }
                    // The branch columns get all the space left between the current top and the
                    // page numbers or title C.
                    wValue = aValue - yValue;
                    string StrBranchTemp = string.Empty;
                    string StrBranchBTemp = string.Empty;
                    // StrBranch goes to the right half and StrBranchB to the left half when
                    // IsRightPage is set, and the other way round otherwise.
                    if (IsRightPage)
                    {
                        StrBranchTemp = StrBranch;
                        StrBranchBTemp = StrBranchB;
                    }
                    else
                    {
                        StrBranchBTemp = StrBranch;
                        StrBranchTemp = StrBranchB;
                    }
                    xValue = (float)(xCoord + (A3MidlWidth * 0.5 - TitleFontWidthD) * 0.5);
                    // The two calls here draw the branch text without the GetJSFont conversion
                    // that is used for the other texts.
                    GetVar(g, xValue, yValue, wValue, StrBranchTemp, TitleFontE, ColorTitleE, true, 3, false);
                    xValue = (float)(PageWidth * 0.5 - TitleFontWidthE - (A3MidlWidth * 0.5 - TitleFontWidthE) * 0.5);
                    GetVar(g, xValue, yValue, wValue, StrBranchBTemp, TitleFontE, ColorTitleE, true, 3, false);
                }
                else
                {
                    // Outside BoxStyle 9, each half carries different text: the branch in one
                    // half, and the volume followed by title B in the other.
                    if (!string.IsNullOrEmpty(StrBranch))
                    {
                        strPrintTitle = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                        // The branch length is taken before the volume advances yValue, so the
                        // branch and the volume begin at the same height in their separate halves.
                        wValue = aValue - yValue;
                        if (IsRightPage) { xValue = (float)(xCoord + (A3MidlWidth * 0.5 - TitleFontWidthE) * 0.5); }
                        else { xValue = (float)(xCoord - TitleFontWidthE - (A3MidlWidth * 0.5 - TitleFontWidthE) * 0.5); }
                        GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontE, ColorTitleE, true, 3, false);
                    }
                    // The volume goes in the half opposite the branch: the left half when
                    // IsRightPage is set.
                    if (!string.IsNullOrEmpty(Volume))
                    {
                        strPrintTitle = JSFont > 0 ? NewsCode.GetJSFont(Volume, JSFont) : Volume;
                        wValue = GetBoxWidth(strPrintTitle, TitleFontWidthD, true);
                        if (IsRightPage) { xValue = (float)(xCoord - TitleFontWidthD - (A3MidlWidth * 0.5 - TitleFontWidthD) * 0.5); }
                        else { xValue = (float)(xCoord + (A3MidlWidth * 0.5 - TitleFontWidthD) * 0.5); }
                        GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontD, ColorTitleD, true, 3, false);
                        yValue = yValue + wValue;
                    }
                    // Title B follows the volume in the same half and takes the rest of the space
                    // down to aValue.
                    if (!string.IsNullOrEmpty(TitleTextB))
                    {
                        strPrintTitle = JSFont > 0 ? NewsCode.GetJSFont(TitleTextB, JSFont) : TitleTextB;
                        wValue = aValue - yValue;
                        if (IsRightPage) { xValue = (float)(xCoord - TitleFontWidthB - (A3MidlWidth * 0.5 - TitleFontWidthB) * 0.5); }
                        else { xValue = (float)(xCoord + (A3MidlWidth * 0.5 - TitleFontWidthB) * 0.5); }
                        GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontB, ColorTitleB, true, 3, false);
                    }
                }
            }
            else
            {
                // The single-column layout stacks the volume, then title B or the branch, below
                // title A, and keeps the page number just above title C.
                if (!string.IsNullOrEmpty(Volume))
                {
                    strPrintTitle = JSFont > 0 ? NewsCode.GetJSFont(Volume, JSFont) : Volume;
                    wValue = GetBoxWidth(strPrintTitle, TitleFontWidthD, true);
                    xValue = (float)(xCoord - TitleFontWidthD * 0.5);
                    GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontD, ColorTitleD, true, 3, false);
                    yValue = yValue + wValue;
                }
                //侧边页码
                if (IsPrintChinaPageCode)
                {
                    // Only the current PageChinaNumber is printed here, without the even rounding
                    // that the spread uses.
                    strPrintTitle = NewsCode.GetNumberToCNStr(PageChinaNumber.ToString());
                    wValue = GetBoxWidth(strPrintTitle, PageFontWidth, true);
                    // Like the spread case, this reserves the number's length plus 50 above title
                    // C, so later items stop at the number.
                    aValue = aValue - (wValue + 50);
                    xValue = (float)(xCoord - PageFontWidth * 0.5);
                    GetVar(g, xValue, aValue, wValue, strPrintTitle, PageFont, ColorPage, true, 3, false);
                }
                if (!string.IsNullOrEmpty(TitleTextB))
                {
                    strPrintTitle = JSFont > 0 ? NewsCode.GetJSFont(TitleTextB, JSFont) : TitleTextB;
                    // BoxStyle 9 prints title B horizontally at the top of both halves, as in the
                    // spread layout.
                    if (BoxStyle.Equals(9))
                    {
                        wValue = (float)(PageWidth * 0.5 - A3MidlWidth * 0.5 - LeftMargin - PageBoxMargin * 2);
                        GetVar(g, (float)(LeftMargin + PageBoxMargin), (float)(TopMargin + PageBoxMargin + BoxMargin), wValue, strPrintTitle, TitleFontB, ColorTitleB, false, 3, false);
                        GetVar(g, (float)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin), (float)(TopMargin + PageBoxMargin + BoxMargin), wValue, strPrintTitle, TitleFontB, ColorTitleB, false, 3, false);
                    }
                    else
                    {
                        // By default title B is a single vertical column centred on xCoord.
                        wValue = GetBoxWidth(strPrintTitle, TitleFontWidthB, true);
                        xValue = (float)(xCoord - TitleFontWidthB * 0.5);
                        // Pages that are not IsDifferent, and A3 pages reaching this branch, stack
                        // title B under the volume and advance yValue. On IsDifferent pages, title
                        // B is drawn only on non-left pages, and the branch is drawn only on left
                        // pages.
                        if (!IsDifferent || IsA3Page)
                        {
                            GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontB, ColorTitleB, true, 3, false);
                            yValue = yValue + wValue;
                        }
                        else if (IsDifferent && !IsLeftPage)
                        {
                            // The available length keeps two glyph widths clear of the bottom
                            // limit; the text is measured at the scaled width to decide whether it
                            // fits in one column.
                            wValue = aValue - yValue - TitleFontWidthB * 2.0f;
                            // FontSizeParameters scales the measured width here, matching how the
                            // title lengths are computed above.
                            TitleWidth = GetBoxWidth(strPrintTitle, TitleFontWidthB * FontSizeParameters, true);
                            if ((TitleWidth) > wValue)
                            {
                                xValue = IsRightPage ? xCoord : xCoord - TitleFontWidthB;
                                // When too long, the text is split over two adjacent columns
                                // straddling xCoord. The string returned by this first mode-1 call
                                // is what the second call prints, and IsRightPage decides which
                                // side gets the first column.
                                strPrintTitle = GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontE, ColorTitleE, true, 1, false);
                                // The second column sits on the side the first one did not use.
                                xValue = IsRightPage ? xCoord - TitleFontWidthB : xCoord;
                                GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontE, ColorTitleE, true, 1, false);
                            }
                            else
                            {
                                xValue = (float)(xCoord - TitleFontWidthB * 0.5);
                                GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontE, ColorTitleE, true, 3, false);
                            }
                        }
                    }
                }
                if (!string.IsNullOrEmpty(StrBranch))
                {
                    // Because IsLeftPage != false simply means IsLeftPage, the branch is drawn on
                    // A3 pages, on pages without IsDifferent, and on IsDifferent left pages, which
                    // are the pages that skip title B's IsDifferent path.
                    if (IsA3Page || !IsDifferent || (IsDifferent && IsLeftPage != false))
                    {
                        strPrintTitle = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                        // The branch uses the same fit test as title B: space down to aValue minus
                        // two glyph widths, against the scaled measured width.
                        wValue = aValue - yValue - TitleFontWidthE * 2.0f;
                        TitleWidth = GetBoxWidth(strPrintTitle, TitleFontWidthE * FontSizeParameters, true);
                        if ((TitleWidth) > wValue)
                        {
                            xValue = IsRightPage ? xCoord : xCoord - TitleFontWidthE;
                            // The overflow is handled as for title B: the string this call returns
                            // is printed in a second column beside the first.
                            strPrintTitle = GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontE, ColorTitleE, true, 1, false);
                            xValue = IsRightPage ? xCoord - TitleFontWidthE : xCoord;
                            GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontE, ColorTitleE, true, 1, false);
                        }
                        else
                        {
                            xValue = (float)(xCoord - TitleFontWidthE * 0.5);
                            GetVar(g, xValue, yValue, wValue, strPrintTitle, TitleFontE, ColorTitleE, true, 3, false);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
