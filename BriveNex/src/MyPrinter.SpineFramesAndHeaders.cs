/*
 * Draws the fixed page decorations for the printer and resets its per-run layout state. DrawFrame8
 * splits the page into two framed halves around a central strip A3MidlWidth wide, and marks the
 * strip with bars and notched bands below and above the titles. DrawFrame9 adds a horizontal line
 * in each half, then calls DrawFrame8. DrawHeader9 and DrawHeader10 rule the father band and
 * column dividers across a single width or two halves. All of them read and overwrite shared
 * fields such as LeftPoint, RightPoint, TopPoint and BoxH, so each call recomputes these rather
 * than trusting earlier values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BriveNex
{
    public partial class MyPrinter
    {
        /// <summary>
        /// 帧样式8
        /// </summary>
        /// <param name="g"></param>
        public void DrawFrame8(Graphics g)
        {
            // Gap between the strip's title text and the bar under or over it, used at both ends
            // of the strip.
            int BoxMarginLongPM = PageBoxMargin * 3;
            // The strip is centred on the page, not on the margins: PageWidth 1000 and A3MidlWidth
            // 100 give LeftPoint 450 and RightPoint 550.
            LeftPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5);
            RightPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5);
            TopPoint = TopMargin;
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            g.DrawRectangle(new Pen(ColorLineBox, BoxLineWidth), LeftMargin, TopMargin, PageWidth - RightMargin - LeftMargin, PageHeight - TopMargin - BottomMargin);
            // Left inner frame is inset by PageBoxMargin, and its width is half the space left
            // beside the strip, minus two PageBoxMargins.
            g.DrawRectangle(new Pen(ColorLineFrame, LatticeLineWidth), LeftMargin + PageBoxMargin, TopMargin + PageBoxMargin, (float)((PageWidth - RightMargin - LeftMargin - A3MidlWidth) * 0.5 - PageBoxMargin * 2), (float)(PageHeight - TopMargin - BottomMargin - PageBoxMargin * 2));
            g.DrawRectangle(new Pen(ColorLineFrame, LatticeLineWidth), RightPoint + PageBoxMargin, TopMargin + PageBoxMargin, (float)((PageWidth - RightMargin - LeftMargin - A3MidlWidth) * 0.5 - PageBoxMargin * 2), (float)(PageHeight - TopMargin - BottomMargin - PageBoxMargin * 2));
            // The strip edges run half a line width past the top and bottom margins so they fully
            // cover the outer box's thick line.
            g.DrawLine(new Pen(ColorLineBox, BoxLineWidth), new Point(LeftPoint, (int)(TopMargin - BoxLineWidth * 0.5)), new Point(LeftPoint, (int)(PageHeight - BottomMargin + BoxLineWidth * 0.5)));
            g.DrawLine(new Pen(ColorLineBox, BoxLineWidth), new Point(RightPoint, (int)(TopMargin - BoxLineWidth * 0.5)), new Point(RightPoint, (int)(PageHeight - BottomMargin + BoxLineWidth * 0.5)));
            // The top bar sits below the top title's height, taken as glyph width times character
            // count times FontSizeParameters, plus the gap.
            TopPoint = (int)(TopMargin + TitleFontWidthA * TitleTextA.Length * FontSizeParameters + BoxMarginLongPM);
            // Print type 2 pushes the bar a further three PageBoxMargins down.
            if (TitleTextAPrintType.Equals(2))
            {
                TopPoint = TopPoint + PageBoxMargin * 3;
            }
            g.DrawLine(new Pen(Color.Black, 4), new Point(LeftPoint, TopPoint), new Point(RightPoint, TopPoint));
            // Band under the top bar, inset by PageBoxMargin. Its sides drop 25 while the centre
            // point drops only 10, leaving a V notch cut up into the bottom edge.
            g.FillPolygon(solidBrush, new Point[] { new Point(LeftPoint + PageBoxMargin, TopPoint + PageBoxMargin), new Point(RightPoint - PageBoxMargin, TopPoint + PageBoxMargin), new Point(RightPoint - PageBoxMargin, TopPoint + PageBoxMargin + 25), new Point((int)(LeftPoint + (RightPoint - LeftPoint) * 0.5), TopPoint + PageBoxMargin + 10), new Point(LeftPoint + PageBoxMargin, TopPoint + PageBoxMargin + 25) });
            // The bottom bar mirrors the top one, measured up from the bottom margin using the
            // bottom title's length and the same gap.
            TopPoint = (int)(PageHeight - BottomMargin - TitleFontWidthC * TitleTextC.Length * FontSizeParameters - BoxMarginLongPM);
            if (TitleTextAPrintType.Equals(2))
            {
                TopPoint = TopPoint - PageBoxMargin * 3;
            }
            g.DrawLine(new Pen(Color.Black, 4), new Point(LeftPoint, TopPoint), new Point(RightPoint, TopPoint));
            // Moves up by PageBoxMargin so the mirrored band below starts inset from the bar, with
            // its notch pointing downward.
            TopPoint = TopPoint - PageBoxMargin;
            g.FillPolygon(solidBrush, new Point[] { new Point(LeftPoint + PageBoxMargin, TopPoint), new Point(RightPoint - PageBoxMargin, TopPoint), new Point(RightPoint - PageBoxMargin, TopPoint - 25), new Point((int)(LeftPoint + (RightPoint - LeftPoint) * 0.5), TopPoint - 10), new Point(LeftPoint + PageBoxMargin, TopPoint - 25) });
        }

        /// <summary>
        /// 帧样式9
        /// </summary>
        /// <param name="g"></param>
        public void DrawFrame9(Graphics g)
        {
            // These bounds sit one PageBoxMargin outside the strip, so the lines stop where the
            // inner frames end. DrawFrame8 later overwrites LeftPoint, RightPoint and TopPoint, so
            // these lines must be drawn before that call.
            LeftPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
            RightPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin);
            TopPoint = TopMargin + PageBoxMargin + TopRetraction;
            g.DrawLine(new Pen(ColorLineFrame, LatticeLineWidth), new Point(LeftMargin + PageBoxMargin, TopPoint), new Point(LeftPoint, TopPoint));
            g.DrawLine(new Pen(ColorLineFrame, LatticeLineWidth), new Point(RightPoint, TopPoint), new Point(PageWidth - RightMargin - PageBoxMargin, TopPoint));
            DrawFrame8(g);
        }

        /// <summary>
        /// 页头分栏
        /// </summary>
        /// <param name="g"></param>
        public void DrawHeader9(Graphics g)
        {
            // Bottom of the father band. With a father printed, it is four FatherFontWidth rows
            // high, or five when IsObiit, plus three BoxMargins; otherwise it is just BoxMargin
            // below the top margin.
            float DocHeadA = IsPrintFather.Equals(1) ? (IsObiit ? (TopMargin + FatherFontWidth * 5 + BoxMargin * 3) : (TopMargin + FatherFontWidth * 4 + BoxMargin * 3)) : TopMargin + BoxMargin;
            // Column width across the whole usable width minus one BoxMargin; this is stored in
            // the shared BoxH.
            BoxH = (PageWidth - LeftMargin - RightMargin - BoxMargin) / ColumnNumber;
            // Column style 1 draws no rules at all.
            if (!ColumnStyle.Equals(1))
            {
                if (IsPrintFather.Equals(1))
                {
                    // Two rules BoxMargin apart enclose the bottom edge of the father band.
                    g.DrawLine(new Pen(ColorLineFrame), new Point(LeftMargin + BoxMargin, (int)(DocHeadA - BoxMargin)), new Point(PageWidth - RightMargin - BoxMargin, (int)(DocHeadA - BoxMargin)));
                    g.DrawLine(new Pen(ColorLineFrame), new Point(LeftMargin + BoxMargin, (int)DocHeadA), new Point(PageWidth - RightMargin - BoxMargin, (int)DocHeadA));
                }
                if (ColumnStyle.Equals(2))
                {
                    // ColumnNumber columns need ColumnNumber-1 dividers, placed from the right.
                    // For example, PageWidth 1010, margins 50, BoxMargin 10 and four columns give
                    // BoxH 225 and dividers at x 725, 500 and 275.
                    for (int i = 1; i <= ColumnNumber - 1; i++)
                    {
                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)(PageWidth - RightMargin - BoxMargin - BoxH * i), (int)DocHeadA), new Point((int)(PageWidth - RightMargin - BoxMargin - BoxH * i), PageHeight - BottomMargin - BoxMargin));
                    }
                }
            }
        }

        /// <summary>
        /// 页头分栏
        /// </summary>
        /// <param name="g"></param>
        public void DrawHeader10(Graphics g)
        {
            // Same father band height as the single-width header.
            float DocHeadA = IsPrintFather.Equals(1) ? (IsObiit ? (TopMargin + FatherFontWidth * 5 + BoxMargin * 3) : (TopMargin + FatherFontWidth * 4 + BoxMargin * 3)) : TopMargin + BoxMargin;
            // Each half holds ColumnNumber columns, so the usable width less the strip and two
            // BoxMargins is split into twice that many.
            BoxH = (PageWidth - LeftMargin - RightMargin - A3MidlWidth - BoxMargin * 2) / (ColumnNumber * 2);
            if (!ColumnStyle.Equals(1))
            {
                if (IsPrintFather.Equals(1))
                {
                    // The father rules are drawn separately in each half, stopping BoxMargin short
                    // of the central strip.
                    g.DrawLine(new Pen(ColorLineFrame), new Point(LeftMargin + BoxMargin, (int)(DocHeadA - BoxMargin)), new Point((int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - BoxMargin), (int)(DocHeadA - BoxMargin)));
                    g.DrawLine(new Pen(ColorLineFrame), new Point(LeftMargin + BoxMargin, (int)DocHeadA), new Point((int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - BoxMargin), (int)DocHeadA));
                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + BoxMargin), (int)(DocHeadA - BoxMargin)), new Point(PageWidth - RightMargin - BoxMargin, (int)(DocHeadA - BoxMargin)));
                    g.DrawLine(new Pen(ColorLineFrame), new Point((int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + BoxMargin), (int)(DocHeadA)), new Point(PageWidth - RightMargin - BoxMargin, (int)(DocHeadA)));
                }
                if (ColumnStyle.Equals(2))
                {
                    for (int i = 1; i <= ColumnNumber - 1; i++)
                    {
                        // The right half is measured leftward from the right margin.
                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)(PageWidth - RightMargin - BoxMargin - BoxH * i), (int)DocHeadA), new Point((int)(PageWidth - RightMargin - BoxMargin - BoxH * i), PageHeight - BottomMargin - BoxMargin));
                        // The left half is measured leftward from the strip's left edge less
                        // BoxMargin, so both halves get the same divider spacing.
                        g.DrawLine(new Pen(ColorLineFrame), new Point((int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - BoxMargin - BoxH * i), (int)DocHeadA), new Point((int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - BoxMargin - BoxH * i), PageHeight - BottomMargin - BoxMargin));
                    }
                }
            }
        }

        /// <summary>
        /// Returns all printing counters, formatting defaults and per-page record buffers to their
        /// starting values before a print run.
        /// </summary>
        private void initialParameters()
        {
            #region 先初始化参数

            //初始化基础参数
            currentIndex = 0;
            currentIndexZJ = 0;
            currentIndexT = 0;
            CatalogIndex = 0;
            currentBlankIndex = 0;
            DefaultFont();
            // Set after DefaultFont runs, so this 12-point "宋体" font is the DocFont in place when
            // this method returns.
            DocFont = new Font("宋体", 12, GraphicsUnit.Point);
            ColorDocFont = Color.Black;
            DocAlign = 0;
            DocBoxMargin = 0;
            DocFontMargin = 0;
            // Row spacing starts at 1.5, while the other spacing and alignment values start at
            // zero.
            DocRowMargin = 1.5;
            DocBefore = 0;
            DocAfter = 0;
            DocCurrentXY = 0;
            StrDocId = string.Empty;
            IsLineAddZP = false;
            IsVertical = false;
            IsRepeatPrintCatalogTitle = true;
            StrBranch = string.Empty;
            StrBranchB = string.Empty;
            StrZpClassId = string.Empty;
            StrNumber = string.Empty;
            StrClassDoc = string.Empty;
            AddNullZpClassId = string.Empty;
            IsPageEnd = false;
            FirstClassRecord = string.Empty;
            // Fresh list instances replace the old ones instead of clearing them, so any other
            // holder of the old lists keeps their contents.
            ListLastSingleRecordNamecode = new List<string>();
            ListLastSingleRecord = new List<string>();
            ListNamecode = new List<string>();
            // Resets indices 0 through 30, which requires every array here to hold at least 31
            // entries.
            for (int i = 0; i <= 30; i++)
            {
                Arrayname[i] = "";
                ArrayNameCode[i] = "";
                ArrayFatherCode[i] = "";
                Arrayfather[i] = "";
                Arrayaliasname[i] = "";
                Arraybirth[i] = "";
                Arrayobiit[i] = "";
                Arraynamememo[i] = "";
                Arrayzupumemo[i] = "";
                ArrayChilNA[i] = "";
                ArrayChilNB[i] = "";
                ArrayChilA[i] = "";
                ArrayChilB[i] = "";
                ArrayChilF[i] = "";
                ArrayChilN[i] = "";
                ArrayChilP[i] = "";
                ArrayWifeType[i] = "";
                ArrayWifeName[i] = "";
                ArrayWifeMemoA[i] = "";
                ArrayWifeMemoB[i] = "";
                ArrayWifeBirth[i] = "";
                ArrayWifeObiit[i] = "";
                ArrayWifeBury[i] = "";
                ArrayHangMemo[i] = "";
                // ArrayLine starts as the text "0" rather than empty, unlike the other string
                // arrays.
                ArrayLine[i] = "0";
                ArrayImgNameCode[i] = "";
                ArrayLastSingleRecordId[i] = 0;
            }
            #endregion
        }
    }
}
