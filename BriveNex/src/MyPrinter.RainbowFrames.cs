/*
 * Draws three page-border variants. In each, a decorative band runs down one side margin, and
 * black wedge polygons and divider lines in it mark out room for a top title and a bottom title.
 * Each method first picks the band's side from the page number's parity, inverted by IsRightPage.
 * It then draws the top and bottom box lines, the band's edges and ornaments, and ends with an
 * inner rectangle inset by PageBoxMargin. LeftPoint and RightPoint are fields that hold the band's
 * horizontal bounds, and TopPoint is a field used as a vertical cursor, stepped down from the top
 * and up from the bottom. After a call, these fields keep the values of the last drawing step.
 * Title space is computed from a per-character width, the text length and FontSizeParameters, not
 * from measured text.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace BriveNex
{
    public partial class MyPrinter
    {
        /// <summary>
        /// 画外框【彩虹边框A】
        /// </summary>
        public void DrawFrame4(Graphics g)
        {
            // The default band runs from the page edge at x 0 to LeftMargin plus PageBoxMargin, so
            // it covers the left margin and the gap up to the inner frame; the r1 branch below
            // replaces both bounds with right-side values.
            LeftPoint = 0;
            RightPoint = this.LeftMargin + this.PageBoxMargin;

            // Each branch sets TopPoint again before its first use, so this value only stands
            // until then.
            this.TopPoint = this.TopMargin + this.PageBoxMargin;
            // This one black brush fills every wedge polygon in this method.
            SolidBrush brush = new SolidBrush(Color.Black);

            // r1 selects the right-hand band. Without IsRightPage, odd pages get it; with
            // IsRightPage the rule is inverted and even pages get it. Example: page 3 with
            // IsRightPage false gives true; page 3 with IsRightPage true gives false.
            bool r1 = false;
            if (PageNumber % 2 != 0)
            { r1 = true; }
            if (this.IsRightPage)
            {
                if (PageNumber % 2 == 0)
                { r1 = true; }
                else
                { r1 = false; }
            }


            // The top and bottom box lines span only the text block, between the left and right
            // margins, and are drawn on every page whichever side the band is on.
            g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.LeftMargin, this.TopMargin), new Point(this.PageWidth - this.RightMargin, this.TopMargin));
            g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.LeftMargin, this.PageHeight - this.BottomMargin), new Point(this.PageWidth - this.RightMargin, this.PageHeight - this.BottomMargin));

            if (r1)
            {
                LeftPoint = this.PageWidth - this.RightMargin - this.PageBoxMargin;
                RightPoint = this.PageWidth;

                // Vertical edge on the left margin. Stretching it by half the pen width at each
                // end lets it meet the thick horizontal lines without leaving a gap at the
                // corners.
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.LeftMargin, (int)(this.TopMargin - this.BoxLineWidth * 0.5)), new Point(this.LeftMargin, (int)(this.PageHeight - this.BottomMargin + this.BoxLineWidth * 0.5)));
                // These two lines carry the top and bottom box lines outward across the band to
                // the page edge.
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(LeftPoint, this.TopMargin), new Point(this.RightPoint, this.TopMargin));
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(LeftPoint, this.PageHeight - this.BottomMargin), new Point(this.RightPoint, this.PageHeight - this.BottomMargin));

                // From here TopPoint moves downward. The first wedge starts half a PageBoxMargin
                // in from the band's inner edge and reaches the page edge; it is 25 high on the
                // inner side and 10 high on the outer side.
                this.TopPoint = this.TopMargin + this.PageBoxMargin;
                g.FillPolygon(brush, new Point[]
                {
                    new Point((int)(LeftPoint+this.PageBoxMargin*0.5), this.TopPoint),
                    new Point(this.RightPoint, this.TopPoint ),
                    new Point(this.RightPoint, this.TopPoint+10),
                    new Point((int)(LeftPoint+this.PageBoxMargin*0.5), this.TopPoint+25)
                }
                );
                // Step past the wedge plus a gap. The following line rises 15 toward the outer
                // edge, matching the wedge's slope. Example: TopMargin 50 and PageBoxMargin 10 put
                // the wedge at y 60 to 85, and this line runs from y 95 at the inner edge to 80 at
                // the outer edge.
                this.TopPoint += this.PageBoxMargin + 25;
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint - 15));

                // 标题A
                this.TopPoint += (int)(this.TitleFontWidthA * this.TitleTextA.Length * this.FontSizeParameters + this.PageBoxMargin * 2);
                // 如果打印类型为2分开打印 则往下移动
                if (this.TitleTextAPrintType.Equals(2))
                {
                    // Print type 2 adds two more PageBoxMargins to the title gap; each branch and
                    // each end applies the same kind of shift.
                    this.TopPoint += this.PageBoxMargin * 2;
                }
                // The gap just added reserves title A's area: TitleFontWidthA times its character
                // count times FontSizeParameters, plus two PageBoxMargins, truncated to int.
                // Example: 4 characters, width 20, parameter 1 and margin 10 add 100, moving the
                // cursor from 95 to 195. This line descends 15 toward the outer edge.
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint + 15));

                // The second wedge closes the title area. It is a full 25 high on the inner side,
                // and its outer side runs from 15 to 25 below the cursor, so its top follows the
                // slant of the line just drawn.
                this.TopPoint += this.PageBoxMargin;
                g.FillPolygon(brush, new Point[]
                {
                    new Point((int)(LeftPoint+this.PageBoxMargin*0.5), this.TopPoint),
                    new Point(this.RightPoint, this.TopPoint +15),
                    new Point(this.RightPoint, this.TopPoint +25),
                    new Point((int)(LeftPoint+this.PageBoxMargin*0.5), this.TopPoint+25)
                }
                );

                // A straight line ends the top ornament, one PageBoxMargin plus 25 below the
                // second wedge.
                this.TopPoint += this.PageBoxMargin + 25;
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint));

                // 画底部标题
                this.TopPoint = this.PageHeight - this.BottomMargin - this.PageBoxMargin;
                // The bottom section mirrors the top. TopPoint restarts one PageBoxMargin above
                // the bottom margin and moves upward, wedges hang upward, and every vertical
                // offset is negated.
                g.FillPolygon(brush, new Point[]
                {
                    new Point((int)(LeftPoint+this.PageBoxMargin*0.5), this.TopPoint),
                    new Point(this.RightPoint, this.TopPoint ),
                    new Point(this.RightPoint, this.TopPoint-10),
                    new Point((int)(LeftPoint+this.PageBoxMargin*0.5), this.TopPoint-25)
                }
                );
                this.TopPoint -= this.PageBoxMargin + 25;
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint + 15));

                // The bottom title gap uses title C's width and length, but the extra shift below
                // tests TitleTextAPrintType, so title A's print type sets the spacing at both
                // ends.
                this.TopPoint -= (int)(this.TitleFontWidthC * this.TitleTextC.Length * this.FontSizeParameters + this.PageBoxMargin * 2);
                // 如果打印类型为2分开打印 则往上移动
                if (this.TitleTextAPrintType.Equals(2))
                {
                    this.TopPoint -= this.PageBoxMargin * 2;
                }
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint - 15));

                this.TopPoint -= this.PageBoxMargin;
                // This wedge closes the bottom title area and mirrors the second top wedge.
                g.FillPolygon(brush, new Point[]
                {
                    new Point((int)(LeftPoint+this.PageBoxMargin*0.5), this.TopPoint),
                    new Point(this.RightPoint, this.TopPoint -15),
                    new Point(this.RightPoint, this.TopPoint -25),
                    new Point((int)(LeftPoint+this.PageBoxMargin*0.5), this.TopPoint-25)
                }
                );

                // The final straight line bounds the bottom ornament from above.
                this.TopPoint -= this.PageBoxMargin + 25;
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint));

            }
            else
            {
                // Left-side band: the vertical text-block edge goes on the right margin instead.
                // LeftPoint and RightPoint keep their initial values of 0 and LeftMargin plus
                // PageBoxMargin.
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.PageWidth - this.RightMargin, (int)(this.TopMargin - this.BoxLineWidth * 0.5)), new Point(this.PageWidth - this.RightMargin, (int)(this.PageHeight - this.BottomMargin + this.BoxLineWidth * 0.5)));
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(LeftPoint, this.TopMargin), new Point(this.RightPoint, this.TopMargin));
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(LeftPoint, this.PageHeight - this.BottomMargin), new Point(this.RightPoint, this.PageHeight - this.BottomMargin));


                this.TopPoint = this.TopMargin + this.PageBoxMargin;
                // These wedges are flipped horizontally. They start at the page edge and stop half
                // a PageBoxMargin short of the band's inner edge, so the 25-high side still faces
                // the text block.
                g.FillPolygon(brush, new Point[]
                {
                    new Point(LeftPoint, this.TopPoint),
                    new Point((int)(this.RightPoint - this.PageBoxMargin*0.5), this.TopPoint ),
                    new Point((int)(this.RightPoint - this.PageBoxMargin * 0.5), this.TopPoint+25),
                    new Point(LeftPoint, this.TopPoint+10)
                }
                );

                this.TopPoint += this.PageBoxMargin + 25;
                // The slants are flipped as well: each line is lowest at its inner end, here the
                // right end, as in the right-band branch.
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint - 15), new Point(this.RightPoint, this.TopPoint));

                // 标题A
                this.TopPoint += (int)(this.TitleFontWidthA * this.TitleTextA.Length * this.FontSizeParameters + this.PageBoxMargin * 2);
                // 如果打印类型为2分开打印 则往下移动
                if (this.TitleTextAPrintType.Equals(2))
                {
                    // Same print-type-2 shift as in the right-band branch.
                    this.TopPoint += this.PageBoxMargin * 2;
                }
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint + 15), new Point(this.RightPoint, this.TopPoint));

                this.TopPoint += this.PageBoxMargin;
                // The closing wedge keeps its flat 25-high side on the outer edge and slants its
                // top toward the inner side, matching the line before it.
                g.FillPolygon(brush, new Point[]
                {
                    new Point(LeftPoint, this.TopPoint +15),
                    new Point((int)(this.RightPoint - this.PageBoxMargin * 0.5), this.TopPoint ),
                    new Point((int)(this.RightPoint - this.PageBoxMargin * 0.5), this.TopPoint +25),
                    new Point(LeftPoint, this.TopPoint +25)
                }
                );

                this.TopPoint += this.PageBoxMargin + 25;
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint));

                // 画底部标题C
                this.TopPoint = this.PageHeight - this.BottomMargin - this.PageBoxMargin;
                // Bottom ornament for the left band. It steps upward from the bottom margin with
                // the same spacing as the right-band branch.
                g.FillPolygon(brush, new Point[]
                {
                    new Point(LeftPoint, this.TopPoint),
                    new Point((int)(this.RightPoint - this.PageBoxMargin * 0.5), this.TopPoint),
                    new Point((int)(this.RightPoint - this.PageBoxMargin * 0.5), this.TopPoint-25),
                    new Point(LeftPoint, this.TopPoint-10)
                }
                );
                this.TopPoint -= this.PageBoxMargin + 25;
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint + 15), new Point(this.RightPoint, this.TopPoint));

                // As at the top of the page, this gap uses title C's length, while the shift below
                // again depends on TitleTextAPrintType.
                this.TopPoint -= (int)(this.TitleFontWidthC * this.TitleTextC.Length * this.FontSizeParameters + this.PageBoxMargin * 2);
                // 如果打印类型为2分开打印 则往上移动
                if (this.TitleTextAPrintType.Equals(2))
                {
                    this.TopPoint -= this.PageBoxMargin * 2;
                }
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint - 15), new Point(this.RightPoint, this.TopPoint));

                this.TopPoint -= this.PageBoxMargin;
                g.FillPolygon(brush, new Point[]
                {
                    new Point(LeftPoint, this.TopPoint -15),
                    new Point((int)(this.RightPoint - this.PageBoxMargin * 0.5), this.TopPoint),
                    new Point((int)(this.RightPoint - this.PageBoxMargin * 0.5), this.TopPoint-25),
                    new Point(LeftPoint, this.TopPoint-25)
                }
                );

                this.TopPoint -= this.PageBoxMargin + 25;
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint));
            }



            // Every variant ends with this inner frame. It is inset by PageBoxMargin on all sides
            // from the margin box and drawn with ColorLineFrame and LatticeLineWidth instead of
            // the box pen. Example: LeftMargin 60, RightMargin 40, PageBoxMargin 10 and PageWidth
            // 800 give x 70 and width 680.
            g.DrawRectangle(
                new Pen(this.ColorLineFrame, this.LatticeLineWidth),
                this.LeftMargin + this.PageBoxMargin,
                this.TopMargin + this.PageBoxMargin,
                this.PageWidth - this.RightMargin - this.LeftMargin - this.PageBoxMargin * 2,
                this.PageHeight - this.TopMargin - this.BottomMargin - this.PageBoxMargin * 2

                );

        }


        /// <summary>
        /// 画外框【彩虹边框B】
        /// </summary>
        public void DrawFrame5(Graphics g)
        {
            // h is a fixed gap of three PageBoxMargins, added to the title estimate when placing
            // each thick divider.
            int h = this.PageBoxMargin * 3;
            // In this variant the band covers only the margin itself, 0 to LeftMargin, without
            // DrawFrame4's extra PageBoxMargin.
            LeftPoint = 0;
            RightPoint = this.LeftMargin;

            this.TopPoint = this.TopMargin;
            SolidBrush brush = new SolidBrush(Color.Black);

            // Same side rule as DrawFrame4: the band goes right when the page is odd and
            // IsRightPage is false, or even and IsRightPage is true.
            bool r1 = false;
            if (PageNumber % 2 != 0)
            { r1 = true; }
            if (this.IsRightPage)
            {
                if (PageNumber % 2 == 0)
                { r1 = true; }
                else
                { r1 = false; }
            }


            g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.LeftMargin, this.TopMargin), new Point(this.PageWidth - this.RightMargin, this.TopMargin));
            g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.LeftMargin, this.PageHeight - this.BottomMargin), new Point(this.PageWidth - this.RightMargin, this.PageHeight - this.BottomMargin));

            if (r1)
            {
                LeftPoint = this.PageWidth - this.RightMargin;
                RightPoint = this.PageWidth;

                // This branch draws both vertical text-block edges, here and a few lines below.
                // The right edge at PageWidth minus RightMargin also closes the band on its inner
                // side.
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.LeftMargin, (int)(this.TopMargin - this.BoxLineWidth * 0.5)), new Point(this.LeftMargin, (int)(this.PageHeight - this.BottomMargin + this.BoxLineWidth * 0.5)));
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(LeftPoint, this.TopMargin), new Point(this.RightPoint, this.TopMargin));
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(LeftPoint, this.PageHeight - this.BottomMargin), new Point(this.RightPoint, this.PageHeight - this.BottomMargin));

                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.PageWidth - this.RightMargin, (int)(this.TopMargin - this.BoxLineWidth * 0.5)), new Point(this.PageWidth - this.RightMargin, (int)(this.PageHeight - this.BottomMargin + this.BoxLineWidth * 0.5)));

                // The top divider is placed directly from TopMargin, not by stepping past wedges.
                // Example: TopMargin 50, 4 characters, width 20, parameter 1 and PageBoxMargin 10
                // give 50 + 80 + 30 = 160, or 190 for print type 2.
                this.TopPoint = (int)(this.TopMargin + this.TitleFontWidthA * this.TitleTextA.Length * this.FontSizeParameters + h);
                // 如果打印类型为2分开打印 则往下移动
                if (this.TitleTextAPrintType.Equals(2))
                {
                    // The type-2 shift here is three PageBoxMargins, the same size as h.
                    this.TopPoint += this.PageBoxMargin * 3;
                }
                // A 4-pixel line across the band marks the end of the top title area.
                g.DrawLine(new Pen(Color.Black, 4), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint));

                this.TopPoint += this.PageBoxMargin;
                // A single wedge follows the divider. It is inset a full PageBoxMargin from the
                // inner edge, 25 high there and 10 high at the page edge.
                g.FillPolygon(brush, new Point[]
                {
                    new Point(LeftPoint +this.PageBoxMargin, this.TopPoint),
                    new Point(this.RightPoint, this.TopPoint ),
                    new Point(this.RightPoint, this.TopPoint+10),
                    new Point(LeftPoint+this.PageBoxMargin, this.TopPoint+25)
                }
                );
                this.TopPoint += this.PageBoxMargin + 25;
                // A slanted line one PageBoxMargin plus 25 below the wedge top rises 15 toward the
                // page edge and closes the top ornament.
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint - 15));


                // 画底部标题
                this.TopPoint = (int)(this.PageHeight - this.BottomMargin - this.TitleFontWidthC * this.TitleTextC.Length * this.FontSizeParameters - h);
                // 如果打印类型为2分开打印 则往上移动
                if (this.TitleTextAPrintType.Equals(2))
                {
                    this.TopPoint -= this.PageBoxMargin * 3;
                }
                // The bottom divider sits title C's estimate plus h above the bottom margin, three
                // PageBoxMargins higher for print type 2. The wedge and slanted line then stack
                // upward from it.
                g.DrawLine(new Pen(Color.Black, 4), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint));

                this.TopPoint -= this.PageBoxMargin;
                g.FillPolygon(brush, new Point[]
                {
                    new Point(LeftPoint +this.PageBoxMargin, this.TopPoint ),
                    new Point(this.RightPoint, this.TopPoint ),
                    new Point(this.RightPoint, this.TopPoint-10),
                    new Point(LeftPoint +this.PageBoxMargin, this.TopPoint -25)
                }
                );
                this.TopPoint -= this.PageBoxMargin + 25;
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint + 15));
            }
            else
            {
                // Left band: the right text-block edge is drawn first and the left one after, so
                // both branches end with the same two verticals.
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.PageWidth - this.RightMargin, (int)(this.TopMargin - this.BoxLineWidth * 0.5)), new Point(this.PageWidth - this.RightMargin, (int)(this.PageHeight - this.BottomMargin + this.BoxLineWidth * 0.5)));
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(LeftPoint, this.TopMargin), new Point(this.RightPoint, this.TopMargin));
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(LeftPoint, this.PageHeight - this.BottomMargin), new Point(this.RightPoint, this.PageHeight - this.BottomMargin));

                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.LeftMargin, (int)(this.TopMargin - this.BoxLineWidth * 0.5)), new Point(this.LeftMargin, (int)(this.PageHeight - this.BottomMargin + this.BoxLineWidth * 0.5)));

                this.TopPoint = (int)(this.TopMargin + this.TitleFontWidthA * this.TitleTextA.Length * this.FontSizeParameters + h);
                // 如果打印类型为2分开打印 则往下移动
                if (this.TitleTextAPrintType.Equals(2))
                {
                    this.TopPoint += this.PageBoxMargin * 3;
                }
                g.DrawLine(new Pen(Color.Black, 4), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint));

                this.TopPoint += this.PageBoxMargin;
                // This mirrored wedge runs from the page edge to one PageBoxMargin short of
                // LeftMargin, with its 25-high side toward the text block.
                g.FillPolygon(brush, new Point[]
                {
                    new Point(LeftPoint, this.TopPoint),
                    new Point(this.RightPoint - this.PageBoxMargin, this.TopPoint ),
                    new Point(this.RightPoint - this.PageBoxMargin, this.TopPoint+25),
                    new Point(LeftPoint, this.TopPoint+10)
                }
                );

                this.TopPoint += this.PageBoxMargin + 25;
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint - 15), new Point(this.RightPoint, this.TopPoint));


                // 画底部标题C
                this.TopPoint = (int)(this.PageHeight - this.BottomMargin - this.TitleFontWidthC * this.TitleTextC.Length * this.FontSizeParameters - h);
                // 如果打印类型为2分开打印 则往上移动
                if (this.TitleTextAPrintType.Equals(2))
                {
                    this.TopPoint -= this.PageBoxMargin * 3;
                }
                // The bottom divider and wedge for the left band, mirrored vertically from the top
                // pair.
                g.DrawLine(new Pen(Color.Black, 4), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint));

                this.TopPoint -= this.PageBoxMargin;
                g.FillPolygon(brush, new Point[]
                {
                    new Point(LeftPoint, this.TopPoint),
                    new Point(this.RightPoint - this.PageBoxMargin, this.TopPoint),
                    new Point(this.RightPoint - this.PageBoxMargin, this.TopPoint-25),
                    new Point(LeftPoint, this.TopPoint-10)
                }
                );

                this.TopPoint -= this.PageBoxMargin + 25;
                g.DrawLine(new Pen(Color.Black, 2), new Point(LeftPoint, this.TopPoint + 15), new Point(this.RightPoint, this.TopPoint));
            }


            g.DrawRectangle(
                new Pen(this.ColorLineFrame, this.LatticeLineWidth),
                this.LeftMargin + this.PageBoxMargin,
                this.TopMargin + this.PageBoxMargin,
                this.PageWidth - this.RightMargin - this.LeftMargin - this.PageBoxMargin * 2,
                this.PageHeight - this.TopMargin - this.BottomMargin - this.PageBoxMargin * 2

                );

        }



        /// <summary>
        /// 画外框【彩虹边框C】
        /// </summary>
        public void DrawFrame6(Graphics g)
        {
            // Same h gap as DrawFrame5.
            int h = this.PageBoxMargin * 3;

            // The band's outer edge is pulled in from the page edge by PrintBleeds, so the
            // ornaments stop that far from the trim line; the r1 branch applies the same inset on
            // the right.
            LeftPoint = PrintBleeds;// 出血值
            RightPoint = this.LeftMargin;

            this.TopPoint = this.TopMargin;
            SolidBrush brush = new SolidBrush(Color.Black);

            // Same page-side rule as the other variants.
            bool r1 = false;
            if (PageNumber % 2 != 0)
            { r1 = true; }
            if (this.IsRightPage)
            {
                if (PageNumber % 2 == 0)
                { r1 = true; }
                else
                { r1 = false; }
            }


            g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.LeftMargin, this.TopMargin), new Point(this.PageWidth - this.RightMargin, this.TopMargin));
            g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.LeftMargin, this.PageHeight - this.BottomMargin), new Point(this.PageWidth - this.RightMargin, this.PageHeight - this.BottomMargin));

            if (r1)
            {
                LeftPoint = this.PageWidth - this.RightMargin;
                RightPoint = this.PageWidth - PrintBleeds;

                // Three verticals are drawn here: both text-block edges plus the band's outer edge
                // at RightPoint, which turns the band into a closed strip.
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.LeftMargin, (int)(this.TopMargin - this.BoxLineWidth * 0.5)), new Point(this.LeftMargin, (int)(this.PageHeight - this.BottomMargin + this.BoxLineWidth * 0.5)));
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.PageWidth - this.RightMargin, (int)(this.TopMargin - this.BoxLineWidth * 0.5)), new Point(this.PageWidth - this.RightMargin, (int)(this.PageHeight - this.BottomMargin + this.BoxLineWidth * 0.5)));
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.RightPoint, (int)(this.TopMargin - this.BoxLineWidth * 0.5)), new Point(this.RightPoint, (int)(this.PageHeight - this.BottomMargin + this.BoxLineWidth * 0.5)));
            }
            else
            {
                // Mirror of the other branch: both text-block edges, then the band's outer edge at
                // LeftPoint.
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.PageWidth - this.RightMargin, (int)(this.TopMargin - this.BoxLineWidth * 0.5)), new Point(this.PageWidth - this.RightMargin, (int)(this.PageHeight - this.BottomMargin + this.BoxLineWidth * 0.5)));
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(this.LeftMargin, (int)(this.TopMargin - this.BoxLineWidth * 0.5)), new Point(this.LeftMargin, (int)(this.PageHeight - this.BottomMargin + this.BoxLineWidth * 0.5)));
                g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(LeftPoint, (int)(this.TopMargin - this.BoxLineWidth * 0.5)), new Point(LeftPoint, (int)(this.PageHeight - this.BottomMargin + this.BoxLineWidth * 0.5)));

            }
            // These horizontals come after the branch, so they use whichever band bounds it set.
            // They close the strip at the top and bottom margins.
            g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(LeftPoint, this.TopMargin), new Point(this.RightPoint, this.TopMargin));
            g.DrawLine(new Pen(this.ColorLineBox, this.BoxLineWidth), new Point(LeftPoint, this.PageHeight - this.BottomMargin), new Point(this.RightPoint, this.PageHeight - this.BottomMargin));


            // The divider is placed as in DrawFrame5. Unlike the other variants, no slanted lines
            // follow it.
            this.TopPoint = (int)(this.TopMargin + this.TitleFontWidthA * this.TitleTextA.Length * this.FontSizeParameters + h);
            // 如果打印类型为2分开打印 则往下移动
            if (this.TitleTextAPrintType.Equals(2))
            {
                this.TopPoint += this.PageBoxMargin * 3;
            }
            g.DrawLine(new Pen(Color.Black, 4), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint));

            this.TopPoint += this.PageBoxMargin;
            // A five-point ribbon shape, inset a PageBoxMargin on both sides. Its flat top sits on
            // the cursor, and its lower edge is 25 down at the sides with a notch rising to 10 at
            // the band's horizontal midpoint. Example: a band from 5 to 65 puts the notch tip at x
            // 35, truncated to int.
            g.FillPolygon(brush, new Point[]
            {
                new Point(LeftPoint+this.PageBoxMargin, this.TopPoint ),
                new Point(this.RightPoint -this.PageBoxMargin, this.TopPoint),
                new Point(this.RightPoint-this.PageBoxMargin, this.TopPoint+25),
                new Point((int)(LeftPoint+(this.RightPoint-LeftPoint)*0.5), this.TopPoint+10),
                new Point(LeftPoint +this.PageBoxMargin, this.TopPoint+25)
            }
            );

            // The bottom title uses the same calculation with title C and upward offsets, and its
            // ribbon below is flipped so the notch points down.
            this.TopPoint = (int)(this.PageHeight - this.BottomMargin - this.TitleFontWidthC * this.TitleTextC.Length * this.FontSizeParameters - h);
            // 如果打印类型为2分开打印 则往上移动
            if (this.TitleTextAPrintType.Equals(2))
            {
                this.TopPoint -= this.PageBoxMargin * 3;
            }
            g.DrawLine(new Pen(Color.Black, 4), new Point(LeftPoint, this.TopPoint), new Point(this.RightPoint, this.TopPoint));

            this.TopPoint -= this.PageBoxMargin;
            g.FillPolygon(brush, new Point[]
            {
                new Point(LeftPoint+this.PageBoxMargin, this.TopPoint),
                new Point(this.RightPoint-this.PageBoxMargin, this.TopPoint),
                new Point(this.RightPoint-this.PageBoxMargin, this.TopPoint-25),
                new Point((int)(LeftPoint+(this.RightPoint-LeftPoint)*0.5), this.TopPoint-10),
                new Point(LeftPoint+this.PageBoxMargin, this.TopPoint-25)
            }
            );


            // Same inner frame as the other variants, inset by PageBoxMargin from the margin box.
            g.DrawRectangle(
                new Pen(this.ColorLineFrame, this.LatticeLineWidth),
                this.LeftMargin + this.PageBoxMargin,
                this.TopMargin + this.PageBoxMargin,
                this.PageWidth - this.RightMargin - this.LeftMargin - this.PageBoxMargin * 2,
                this.PageHeight - this.TopMargin - this.BottomMargin - this.PageBoxMargin * 2

                );

        }



        /// <summary>
        /// 画外框【彩虹边框D】
        /// </summary>
        public void DrawFrame7(Graphics g)
        {
        }

    }
}
