/*
 * Draws the catalogue pages from dtCatalog and dispatches print modes 54 to 56 to the header and
 * item routines for single or two-half sheets. DrawPrintCatalog is called once per page;
 * CatalogIndex and IsRepeatPrintCatalogTitle carry its position between calls, so the title
 * appears once and each call resumes at the first entry that did not fit. On a two-half sheet a
 * call fills one half, switches once to the other half through IsA3FirstBox, and only then asks
 * for a new page. When the entries run out both fields are reset for the next catalogue group.
 */
using System;
using System.Data;
using System.Drawing;

namespace BriveNex
{
    public partial class MyPrinter
    {
        //==========================================================
        //=====目录代码=============================================
        //===========================================================
        /// <summary>
        /// 目录输出：每次调用打印一页 dtCatalog（由 GetCatalog 生成）的条目，从 CatalogIndex 开始。
        /// 页满时记下 CatalogIndex 并返回 true；全部条目打印完后，套打模式返回 true 进入下一打印组，否则返回 false。
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        public bool DrawPrintCatalog(Graphics g)
        {
            // The drawable area is the page less its margins and the box margin, with the top
            // pushed down further by TopRetraction; every call recomputes it, which undoes the
            // half-sheet edges of the previous call.
            TopPoint = TopMargin + PageBoxMargin + TopRetraction;
            BottomPoint = PageHeight - BottomMargin - PageBoxMargin;
            LeftPoint = LeftMargin + PageBoxMargin;
            RightPoint = PageWidth - RightMargin - PageBoxMargin;

            string strCatalog = string.Empty;       //目录条目名称
            string strPageCode = string.Empty;      //目录条目页码

            //-------A3双框的区域设置 首页-----
            IsA3FirstBox = true;
            // On a two-half sheet a right page starts in the right half and a left page in the
            // left half, and here each half also keeps BoxMargin off its sides. Example: PageWidth
            // 4000, A3MidlWidth 200, BoxMargin 10 and PageBoxMargin 20 put the right half's left
            // edge at (int)(2000 + 100 + 10 + 20) = 2130.
            if (IsA3Page)
            {
                if (IsRightPage)
                {
                    LeftPoint = ((int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + BoxMargin + PageBoxMargin));
                    RightPoint = PageWidth - RightMargin - BoxMargin - PageBoxMargin;
                }
                else
                {
                    LeftPoint = LeftMargin + BoxMargin + PageBoxMargin;
                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - BoxMargin - PageBoxMargin);
                }
            }
            // Text starts two box margins inside the area; CurrentXY is the left edge of each line
            // and CurrentY its top.
            CurrentXY = LeftPoint + BoxMargin * 2;
            CurrentY = TopPoint + BoxMargin * 2;

            // The title goes on the first catalogue page only; that page's number is what the
            // catalogue entry "目录" and the saved setting point to.
            if (CatalogIndex.Equals(0) && IsRepeatPrintCatalogTitle)
            {   //处理目录标题
                CatalogPageNumber = PageNumber.ToString();///目录页的次序号码
                // Clearing the flag keeps the title off the continuation pages of the same
                // catalogue; it is set again only when the entries run out.
                IsRepeatPrintCatalogTitle = false;
                if (IsCatalogTitle && !string.IsNullOrEmpty(CatalogTitle))
                {
                    strCatalog = CatalogTitle;
                    double TitleFontMargin = FontMargin;
                    // Titles shorter than five characters are drawn with spacing factor 2 instead
                    // of FontMargin.
                    if (strCatalog.Length < 5)
                    {
                        TitleFontMargin = 2;  //标题非空格处理
                    }
                    // GetVar returns the part of the title that did not fit the line, so a long
                    // title wraps over several lines, each one title row lower.
                    while (strCatalog.Trim().Length > 0)
                    {
                        strCatalog = GetVar(g, CurrentXY, CurrentY, RightPoint - LeftPoint - BoxMargin * 4, strCatalog, CatalogTitleFont, ColorCatalogTitle, false, 3, false, TitleFontMargin);
                        CurrentY = CurrentY + CatalogTitleFontWidth * FontSizeParameters * RowMargin;///行距
                    }
                    // One catalogue row of space separates the title from the first entry.
                    CurrentY = CurrentY + CatalogFontWidth * FontSizeParameters * RowMargin;
                }
            }

            // The loop starts at CatalogIndex, the first entry that did not fit on the previous
            // page, and reads Name, PageCode, cOrder and Is2Catalog from each row.
            for (int ir = CatalogIndex; ir < dtCatalog.Rows.Count; ir++)
            {
                DataRow dr = dtCatalog.Rows[ir];
                strCatalog = dr["Name"].ToString();
                strPageCode = dr["PageCode"].ToString();
                int cOrder = ((IntType)dr["cOrder"]).Value;
                // Father rows are the class or section headings; the others are entries.
                bool IsFather = ((IntType)dr["Is2Catalog"]).Value.Equals((int)ZpPrintCode.CatalogType.Father);
                // Empty names are never printed, and father headings are dropped when
                // IsCatalog2Title is off, without taking any space.
                if (string.IsNullOrEmpty(strCatalog) || (IsFather && !IsCatalog2Title))
                {
                    continue;
                }
                Font catalogFont = IsFather ? Catalog2TitleFont : CatalogFont;
                Color catalogColor = IsFather ? ColorCatalog2Title : ColorCatalog;
                float catalogFontWidth = IsFather ? Catalog2TitleFontWidth : CatalogFontWidth;
                // Row height follows the entry's own font. Example: font width 30,
                // FontSizeParameters 1 and RowMargin 1.5 give a row of 45.
                float rowHeight = catalogFontWidth * FontSizeParameters * RowMargin;

                // The test uses the coming row's own height, so a taller heading row can end the
                // page where a plain entry would still fit.
                if (CurrentY + rowHeight > BottomPoint)  ///换页
                {
                    //-----A3双框处理模式---------
                    if (IsA3Page && IsA3FirstBox)
                    {
                        // The second half is the opposite one, and its edges leave out BoxMargin,
                        // unlike the first half set up at the start of the call.
                        if (IsRightPage)
                        {
                            LeftPoint = LeftMargin + PageBoxMargin;
                            RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);
                        }
                        else
                        {
                            LeftPoint = ((int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin));
                            RightPoint = PageWidth - RightMargin - PageBoxMargin;
                        }
                        CurrentXY = LeftPoint + (BoxMargin * 2);
                        CurrentY = TopPoint + (BoxMargin * 2);
                        IsA3FirstBox = false;
                        // Stepping ir back before continue makes the loop retry the same entry at
                        // the top of the second half.
                        --ir;
                        continue;
                    }
                    // The entry that did not fit starts the next page.
                    CatalogIndex = ir;
                    return true;
                }

                // Entries are bounded two box margins inside the area on both sides.
                float xStart = LeftPoint + BoxMargin * 2;
                float xEnd = RightPoint - BoxMargin * 2;
                // Entries are indented by their level; cOrder 100 marks a first-level document
                // entry, which stays at the margin.
                if (CatalogRetraction && !IsFather && cOrder > 0 && cOrder < 100)
                {
                    // Example: cOrder 2 with CatalogRetractionWidth 40 indents the entry by 80.
                    xStart = xStart + cOrder * CatalogRetractionWidth;
                }
                float charWidth = catalogFontWidth * FontMargin;
                bool IsPageCode = !string.IsNullOrEmpty(strPageCode) && !strPageCode.Equals("0");
                // A page code that is empty or "0" counts as none; otherwise its width plus one
                // character gap is kept clear at the right end.
                float pageCodeWidth = IsPageCode ? GetBoxWidth(strPageCode, charWidth) + charWidth : 0;

                // The name is drawn only in the width left of the page-code area, so a long name
                // cannot run into the number.
                GetVar(g, xStart, CurrentY, xEnd - xStart - pageCodeWidth, strCatalog, catalogFont, catalogColor, false, 1, false);
                if (IsPageCode)
                {
                    // Leader dots run from the end of the name to the page code.
                    if (CatalogConnection && !string.IsNullOrEmpty(CatalogConnectionTitle))
                    {
                        float dotStart = xStart + GetBoxWidth(strCatalog, charWidth);
                        float dotWidth = GetBoxWidth(CatalogConnectionTitle, charWidth);
                        // Example: dotStart 500, xEnd 1500, pageCodeWidth 100 and dotWidth 30 give
                        // (1500 − 100 − 500) / 30 = 30 copies of the leader text.
                        int dotNumber = dotWidth > 0 ? (int)((xEnd - pageCodeWidth - dotStart) / dotWidth) : 0;
                        if (dotNumber > 0)
                        {
                            string strConnection = string.Empty;
                            for (int i = 0; i < dotNumber; i++)
                            {
                                strConnection += CatalogConnectionTitle;
                            }
                            GetVar(g, dotStart, CurrentY, dotWidth * dotNumber, strConnection, catalogFont, catalogColor, false, 1, false);
                        }
                    }
                    // The page code is drawn across the full line width with alignment mode 2,
                    // while the name used mode 1 in the narrower width.
                    GetVar(g, xStart, CurrentY, xEnd - xStart, strPageCode, catalogFont, catalogColor, false, 2, false);
                }
                // The row position advances only after drawing, so a skipped entry takes no space.
                CurrentY = CurrentY + rowHeight;///行距
            }
            // The catalogue is finished: a later catalogue group starts again from its first
            // entry, with its title.
            CatalogIndex = 0;
            IsRepeatPrintCatalogTitle = true;

            // In group printing TranPrintNO moves on to the next group and the caller gets true
            // even though the catalogue itself is finished.
            if (IsTranPrint)
            {
                TranPrintNO = TranPrintNO + 1;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 上下装订线(54)、异形装订线(55)、上下装订线 新(56)：分栏排版，A3 用双半页
        /// </summary>
        /// <param name="g"></param>
        /// <returns>还有内容时返回 true</returns>
        public bool DrawPrintCoreMode54(Graphics g)
        {
            // Two-half sheets use the header and item routines numbered 10, single pages those
            // numbered 9; the result says whether items remain.
            if (IsA3Page)
            {
                DrawHeader10(g);
                return DrawItems10(g);
            }
            DrawHeader9(g);
            return DrawItems9(g);
        }
    }
}
