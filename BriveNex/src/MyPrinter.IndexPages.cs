/*
 * Draws one page of a printed name index from the rows of dtZ onto a Graphics surface. It starts
 * at row currentIndexZJ and returns true when another page is needed, leaving currentIndexZJ on
 * the first row not yet drawn. Modes 64 and 65 stack entries in vertical columns of width wValue,
 * with a heading each time the head character from PageValidate.GetHeadCharacter changes. The
 * other modes flow names left to right in rows; modes 63 and 62 also insert an era or class
 * heading, with optional head counts, whenever that key changes. Before each item the code
 * projects the Y it would reach. If that passes BottomPoint, it moves to the next column, then to
 * the other half of an A3 sheet (repeating the same row), and otherwise stops.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BriveNex
{
    public partial class MyPrinter
    {
        //==========================================================
        //=====索引代码=============================================
        //===========================================================
        /// <summary>
        /// 按原字头矩形框索引输出
        /// </summary>
        /// <param name="g"></param>
        /// <returns></returns>
        public bool DrawIndexCode(Graphics g)
        {
            //须要引入 打印范围对象
            TopPoint = TopMargin + PageBoxMargin + TopRetraction;
            // Together with TopPoint above, these bounds frame everything drawn on the page.
            // TopPoint also drops by TopRetraction. The A3 branches below narrow LeftPoint and
            // RightPoint to one half of the sheet.
            BottomPoint = PageHeight - BottomMargin - PageBoxMargin;
            LeftPoint = LeftMargin + PageBoxMargin;
            RightPoint = PageWidth - RightMargin - PageBoxMargin;

            string strIndexing = string.Empty;       //姓名
            // strWord holds the last head character that got a heading. Because it is a local that
            // starts empty on each call, every page opens with a heading for its first name's head
            // character, whenever GetHeadCharacter returns one.
            string strWord = string.Empty;           //姓名演变变量
            string strWordStr = string.Empty;        //
            string strWordDegree = string.Empty;     //单个字符编辑处理变量

            // Projected bottom Y of the next entry, compared with BottomPoint before anything is
            // drawn.
            float StrLinghtCatalog = 0f;            //矩形目录索引输出参数 矩形内须要标志物的大小。
            // Y where each column starts on this page. On the page that begins at row 0 it sits
            // below the title; otherwise it is TopPoint plus two BoxMargins.
            float IndexingLinght = 0f;
            // Cell width for each name in the flowing layouts.
            float IndexingWidth = 0f;               //姓名索引输出宽度

            //-------A3双框的区域设置 首页-----
            IsA3FirstBox = true;  //首页左矩形框

            // On an A3 sheet the index first fills the right half when IsRightPage, otherwise the
            // left half; the halves are separated by an A3MidlWidth gutter. Example: PageWidth
            // 1000, A3MidlWidth 40, BoxMargin 5, PageBoxMargin 5 puts the right half's left edge
            // at 500 + 20 + 5 + 5 = 530.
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

            // Content starts two BoxMargins inside the box, both across and down.
            CurrentXY = LeftPoint + BoxMargin * 2;
            IndexingLinght = CurrentY = TopPoint + BoxMargin * 2;

            // Resumes at the row where the previous call stopped. Each path that returns on
            // overflow leaves currentIndexZJ on the undrawn row, so that entry is printed whole at
            // the top of the next page.
            for (int ir = currentIndexZJ; ir < dtZ.Rows.Count; ir++)
            {
                // The title prints only when the loop reaches row 0, that is, on the page that
                // opens the index.
                if (ir.Equals(0))
                {   //处理目录标题
                    strIndexing = IndexTitle;
                    CurrentY = CurrentY + (float)(CatalogTitleFontWidth * FontSizeParameters * 0.3);///处理与第一行索引  重叠的代码问题。 
                    double TitleFontMargin = FontMargin;
                    // Titles shorter than five characters use a fixed margin of 2 in place of
                    // FontMargin.
                    if (strIndexing.Length < 5)
                    {
                        TitleFontMargin = 2;  //标题非空格处理
                    }
                    // GetVar's returned text is fed back in, and each pass moves down one title
                    // row: title width × FontSizeParameters × RowMargin. The loop ends once the
                    // returned text is blank, so a wrapping title takes as many rows as GetVar
                    // needs.
                    while (strIndexing.Trim().Length > 0)
                    {
                        strIndexing = GetVar(g, CurrentXY, CurrentY, RightPoint - LeftPoint, strIndexing, CatalogTitleFont, ColorCatalogTitle, false, 3, false, TitleFontMargin);
                        CurrentY = CurrentY + CatalogTitleFontWidth * FontSizeParameters * RowMargin;///行距
                    } //其中：文字高度为 在增加行距
                    IndexPageNumber = PageNumber.ToString();///目录页的次序号码
                    // Every column on this page starts below the title.
                    IndexingLinght = CurrentY;
                }

                // Modes 64 and 65 use the column layout; every other PrintMode goes to the flowing
                // layout in the else branch.
                if (PrintMode.Equals(64) || PrintMode.Equals(65))    //索引输出到页面  派图
                {
                    strIndexing = dtZ.Rows[ir]["name"].ToString();                //姓名
                    // Column width in index characters is 4 by default, or 6 when page codes are
                    // shown; mode 65 then adds 3 more. Example with IndexingFontWidth 10 and
                    // FontSizeParameters 1: 40 or 60, and in mode 65 either 70 or 90.
                    wValue = IndexingFontWidth * FontSizeParameters * (3 + 1) + 0;          //矩形的宽度
                    if (PrintModePageCode && !(IndexPagecode.Equals(0)))
                    {
                        wValue = IndexingFontWidth * FontSizeParameters * (5 + 1) + 0;          //矩形的宽度
                    }
                    if (PrintMode.Equals(65))
                    {
                        wValue = wValue + IndexingFontWidth * FontSizeParameters * (3);          //包含索引和派图页码
                    }

                    // The code printed after the name is the TreeCode in mode 64 and the PageCode
                    // in mode 65.
                    string strLinage = dtZ.Rows[ir]["TreeCode"].ToString();   //辈份
                    if (PrintMode.Equals(65))  //索引页码
                    {
                        strLinage = dtZ.Rows[ir]["PageCode"].ToString();       //页码
                    }

                    // Rows with no name, no code, a code of "0" or a placeholder name are skipped
                    // entirely: they neither draw nor move the cursor.
                    if (!string.IsNullOrEmpty(strIndexing) && !string.IsNullOrEmpty(strLinage) && !strLinage.Equals("0") && !strIndexing.Equals("未详") && !strIndexing.Equals("待考") && !strIndexing.Equals("?") && !strIndexing.Equals("▽"))
                    {
                        // A familyId of 400 or more is the group counted as 女 in the statistics
                        // below, and the name gets a ♀ suffix. A non-numeric familyId makes
                        // int.Parse throw.
                        if (!string.IsNullOrEmpty(dtZ.Rows[ir]["familyId"].ToString()) && int.Parse(dtZ.Rows[ir]["familyId"].ToString()) >= 400) strIndexing = strIndexing + "♀";

                        // Adds up exactly the rows the drawing code below will use, so an entry is
                        // never split across two columns.
                        StrLinghtCatalog = CurrentY + IndexingFontWidth * FontSizeParameters * RowMargin;
                        // Names longer than five characters take two lines: the first five
                        // characters, then the rest.
                        if (strIndexing.Length > 5)
                        {
                            StrLinghtCatalog = StrLinghtCatalog + IndexingFontWidth * FontSizeParameters * RowMargin;
                        }
                        // strRest is the text on the entry's last name line. The code moves to its
                        // own line when it would not fit beside that text; the +1 counts the "p"
                        // prefix added at drawing time. Example: rest of 3 characters with code
                        // "1234" gives 5 > 4, so one extra row; with code "12" it fits.
                        string strRest = strIndexing.Length > 5 ? strIndexing.Substring(5) : strIndexing;
                        if (PrintModePageCode && !(IndexPagecode.Equals(0)) && (strRest.Length > 4 || (strRest.Length.Equals(3) && strLinage.Length + 1 > 4) || (strRest.Length.Equals(4) && strLinage.Length + 1 > 2)))
                        {
                            StrLinghtCatalog = StrLinghtCatalog + IndexingFontWidth * FontSizeParameters * RowMargin;
                        }

                        // A change of head character costs one heading row in the catalog font.
                        strWordStr = PageValidate.GetHeadCharacter(strIndexing);
                        if ((!string.IsNullOrEmpty(strWordStr)) && (!strWordStr.Equals(strWord)))
                        {
                            StrLinghtCatalog = StrLinghtCatalog + CatalogFontWidth * FontSizeParameters * RowMargin;
                        }

                        // On overflow the entry moves to the next column if one more column of
                        // width wValue still fits before RightPoint; otherwise this page, or this
                        // A3 half, is full.
                        if (StrLinghtCatalog > BottomPoint)  ///换页
                        {
                            // Example: CurrentXY 100, wValue 60, RightPoint 250 gives 100 + 120 =
                            // 220, so the next column starts at 160. At CurrentXY 160, 160 + 120 =
                            // 280 > 250, so the page ends.
                            if (CurrentXY + (wValue * 2) > RightPoint)
                            {
                                //-----A3双框处理模式---------
                                if (IsA3Page && IsA3FirstBox)
                                {
                                    // With the first half full, the other half of the A3 sheet is
                                    // used: the left half if the first was the right one, and the
                                    // reverse.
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
                                    IndexingLinght = CurrentY = TopPoint + (BoxMargin * 2);
                                    IsA3FirstBox = false;
                                    // Decrementing ir before continue makes the loop redo this
                                    // same undrawn row in the new half. Clearing IsA3FirstBox
                                    // makes the next overflow return instead of switching again.
                                    --ir;
                                    continue;
                                }
                                // Stores the undrawn row for the next call and returns true to ask
                                // for another page.
                                currentIndexZJ = ir;
                                return true;
                            }
                            CurrentXY = CurrentXY + wValue;
                            // The new column restarts at the column top, which lies below the
                            // title on the first page.
                            CurrentY = IndexingLinght;
                        }

                        xValue = CurrentXY;
                        yValue = CurrentY;
                        // Draws the head-character heading when it changes. Mode 65 also prints
                        // 校对者 on the same row in a box one index character narrower.
                        if (!string.IsNullOrEmpty(strWordStr) && !strWordStr.Equals(strWord))
                        {
                            GetVar(g, xValue, yValue, wValue, strWordStr, CatalogFont, ColorCatalog, false, 1, false); //文字打印方式 靠左 居中 或靠右对齐
                            if (PrintMode.Equals(65))//包含索引和派图页码
                            {
                                GetVar(g, xValue, yValue, wValue - IndexingFontWidth * FontSizeParameters, "校对者", IndexingFont, ColorIndexing, false, 2, false); //文字打印方式 靠左 居中 或靠右对齐
                            }
                            CurrentY = CurrentY + CatalogFontWidth * FontSizeParameters * RowMargin;///行距
                        }

                        // An empty head character leaves strWord as it was, so later names are
                        // still compared with the last real heading.
                        if (!string.IsNullOrEmpty(strWordStr))
                        {
                            strWord = strWordStr;
                        }

                        yValue = CurrentY;
                        // First line carries five characters; strIndexing keeps only the
                        // remainder, which the page-code fit test below relies on.
                        if (strIndexing.Length > 5)
                        {
                            GetVar(g, xValue, yValue, wValue, strIndexing.Substring(0, 5), IndexingFont, ColorIndexing, false, 1, false);
                            strIndexing = strIndexing.Substring(5);
                            CurrentY = CurrentY + IndexingFontWidth * FontSizeParameters * RowMargin;///行距
                            yValue = CurrentY;
                        }
                        GetVar(g, xValue, yValue, wValue, strIndexing, IndexingFont, ColorIndexing, false, 1, false);

                        // The printed code gets a "p" prefix. The same fit rule as the projection
                        // decides whether it drops to a new row; mode 65 draws it in a box four
                        // index characters narrower, other modes one narrower.
                        if (PrintModePageCode && !(IndexPagecode.Equals(0)) && (!string.IsNullOrEmpty(strLinage)))
                        {
                            strLinage = "p" + strLinage;
                            if (strIndexing.Length > 4 || (strIndexing.Length.Equals(3) && strLinage.Length > 4) || (strIndexing.Length.Equals(4) && strLinage.Length > 2))
                            {
                                CurrentY = CurrentY + IndexingFontWidth * FontSizeParameters * RowMargin;///行距
                                yValue = CurrentY;
                            }
                            if (PrintMode.Equals(65))//包含索引和派图页码
                            {
                                GetVar(g, xValue, yValue, wValue - IndexingFontWidth * FontSizeParameters * 4, strLinage, IndexingFont, ColorIndexing, false, 2, false); //文字打印方式 靠左 居中 或靠右对齐
                            }
                            else
                            {
                                GetVar(g, xValue, yValue, wValue - IndexingFontWidth * FontSizeParameters, strLinage, IndexingFont, ColorIndexing, false, 2, false); //文字打印方式 靠左 居中 或靠右对齐
                            }
                        }
                        // Moves below the finished entry so the next one starts on a fresh row.
                        CurrentY = CurrentY + IndexingFontWidth * FontSizeParameters * RowMargin;///行距
                    }
                }
                else  //持续人数统计打印
                {
                    // Mode 63 prints an era heading when EraNumber changes. StrEraNumber is only
                    // updated at the end of a row, so a row that returns on overflow still differs
                    // on the next call and its heading is repeated on the new page.
                    if (PrintMode.Equals(63)
                        && (!(dtZ.Rows[ir]["EraNumber"].ToString().Equals(StrEraNumber))))//加纪元序号的
                    {
                        // Picks the displayed era number with fallbacks: offset A with prefix A;
                        // if that gives 0 or less, offset B with prefix B; then C. Empty prefixes
                        // become 第. Example: EraNumber 3, A = -10 gives -7, then B = 5 gives 8
                        // with prefix B. A result from C is used even if still 0 or less.
                        int intEraNumberText = int.Parse(dtZ.Rows[ir]["EraNumber"].ToString()) + EraNumberTextA;
                        strIndexing = string.IsNullOrEmpty(EraTextZJA.Trim()) ? "第" : EraTextZJA.Trim();
                        if (intEraNumberText <= 0)
                        {
                            intEraNumberText = int.Parse(dtZ.Rows[ir]["EraNumber"].ToString()) + EraNumberTextB;
                            strIndexing = string.IsNullOrEmpty(EraTextZJB.Trim()) ? "第" : EraTextZJB.Trim();
                        }
                        if (intEraNumberText <= 0)
                        {
                            intEraNumberText = int.Parse(dtZ.Rows[ir]["EraNumber"].ToString()) + EraNumberTextC;
                            strIndexing = string.IsNullOrEmpty(EraTextZJC.Trim()) ? "第" : EraTextZJC.Trim();
                        }
                        // With EraCodePA the number is written as the text from
                        // NewsCode.GetEraNmaeChnia, otherwise as decimal digits; EraLastTextPA is
                        // appended in both cases.
                        if (EraCodePA)
                        {
                            strIndexing = strIndexing + NewsCode.GetEraNmaeChnia(intEraNumberText) + EraLastTextPA.Trim();
                        }
                        else
                        {
                            strIndexing = strIndexing + intEraNumberText + EraLastTextPA.Trim();
                        }


                        // If names already sit on the current row, that row is closed first: one
                        // index row, plus the page-code line when codes are shown.
                        if (ir > 0 && CurrentXY > (LeftPoint + BoxMargin))
                        {
                            CurrentY = CurrentY + IndexingFontWidth * FontSizeParameters * RowMargin;///行距
                            if (PrintModePageCode)
                            {
                                //多加祭谱页码宽度
                                CurrentY = CurrentY + PageCodeFontWidth * FontSizeParameters;
                            }
                        }

                        // Space needed for the heading row plus the first line of names beneath
                        // it.
                        StrLinghtCatalog = CurrentY + CatalogFontWidth * FontSizeParameters * RowMargin + IndexingFontWidth * FontSizeParameters;
                        if (PrintModePageCode)
                        {
                            //多加祭谱页码宽度
                            StrLinghtCatalog = StrLinghtCatalog + PageCodeFontWidth * FontSizeParameters;
                        }
                        if (StrLinghtCatalog > BottomPoint)  //换页
                        {
                            // currentIndexZJ is set before the A3 test; after a switch to the
                            // other half it is overwritten on the next return.
                            currentIndexZJ = ir;
                            //-----A3双框处理模式---------
                            if (IsA3Page && IsA3FirstBox
                                )
                            {
                                if (IsRightPage)
                                {
                                    LeftPoint = LeftMargin + BoxMargin + PageBoxMargin;
                                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - BoxMargin - PageBoxMargin);
                                }
                                else
                                {
                                    LeftPoint = ((int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + BoxMargin + PageBoxMargin));
                                    RightPoint = PageWidth - RightMargin - BoxMargin - PageBoxMargin;
                                }

                                CurrentXY = LeftPoint + BoxMargin;
                                CurrentY = TopPoint + BoxMargin;
                                IsA3FirstBox = false;
                                --ir;
                                continue;
                            }
                            return true;
                        }
                        // The heading is indented two catalog characters from LeftPoint.
                        CurrentXY = LeftPoint + (CatalogFontWidth * FontSizeParameters * 2);

                        GetVar(g, CurrentXY, CurrentY, RightPoint - CurrentXY, strIndexing, CatalogFont, ColorCatalog, false, 1, false); //文字打印方式 靠左 居中 或靠右对齐
                        // Counts follow the heading, shifted right by its length in catalog
                        // characters plus two BoxMargins. DbEngine.GetCount is called with filter
                        // strings over dtZ for the whole era, familyId < 400 and familyId >= 400.
                        // The 女 part appears only when above zero, e.g. "人数：12人，其中：男7人，女5人。" or
                        // "人数：7人，其中：男7人。".
                        if (IsIndexNumber)
                        {
                            CurrentXY = CurrentXY + (strIndexing.Length * CatalogFontWidth * FontSizeParameters + BoxMargin * 2);

                            strIndexing = "人数：";
                            strIndexing = strIndexing + DbEngine.GetCount("EraNumber=" + dtZ.Rows[ir]["EraNumber"].ToString(), dtZ);
                            strIndexing = strIndexing + "人，其中：男";
                            strIndexing = strIndexing + DbEngine.GetCount("EraNumber=" + dtZ.Rows[ir]["EraNumber"].ToString() + " and familyId < 400", dtZ);
                            int intNvc = DbEngine.GetCount("EraNumber=" + dtZ.Rows[ir]["EraNumber"].ToString() + " and familyId >= 400", dtZ);
                            if (intNvc > 0)
                            {
                                strIndexing = strIndexing + "人，女";
                                strIndexing = strIndexing + intNvc;
                            }
                            strIndexing = strIndexing + "人。";
                            GetVar(g, CurrentXY, CurrentY, RightPoint - CurrentXY, strIndexing, CatalogFont, ColorCatalog, false, 1, false); //文字打印方式 靠左 居中 或靠右对齐

                        }

                        // After a heading, names restart on the next row at LeftPoint + BoxMargin.
                        CurrentXY = LeftPoint + BoxMargin;
                        CurrentY = CurrentY + CatalogFontWidth * FontSizeParameters * RowMargin;///行距
                    }/// 总分类 和 者老统计
                    else if (PrintMode.Equals(62)
                      && (!(dtZ.Rows[ir]["ZpClassId"].ToString().Equals(StrZpClassId))))//加总族的
                    {
                        // Mode 62 takes its heading from dtCAll's cName for this ZpClassId through
                        // DbEngine.GetFieldName. The spacing, overflow and counting steps that
                        // follow mirror mode 63, keyed on ZpClassId.
                        strIndexing = DbEngine.GetFieldName("cName", "ClassId=" + dtZ.Rows[ir]["ZpClassId"].ToString(), dtCAll);
                        if (ir > 0 && CurrentXY > (LeftPoint + BoxMargin))
                        {
                            CurrentY = CurrentY + IndexingFontWidth * FontSizeParameters * RowMargin;///行距
                            if (PrintModePageCode)
                            {
                                //多加祭谱页码宽度
                                CurrentY = CurrentY + PageCodeFontWidth * FontSizeParameters;
                            }
                        }

                        StrLinghtCatalog = CurrentY + CatalogFontWidth * FontSizeParameters * RowMargin + IndexingFontWidth * FontSizeParameters;
                        if (PrintModePageCode)
                        {
                            //多加祭谱页码宽度
                            StrLinghtCatalog = StrLinghtCatalog + PageCodeFontWidth * FontSizeParameters;
                        }
                        if (StrLinghtCatalog > BottomPoint)  //换页
                        {
                            currentIndexZJ = ir;
                            //-----A3双框处理模式---------
                            if (IsA3Page && IsA3FirstBox
                                )
                            {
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
                                --ir;
                                continue;
                            }
                            return true;
                        }
                        CurrentXY = LeftPoint + (CatalogFontWidth * FontSizeParameters * 2);

                        GetVar(g, CurrentXY, CurrentY, RightPoint - CurrentXY, strIndexing, CatalogFont, ColorCatalog, false, 1, false); //文字打印方式 靠左 居中 或靠右对齐
                        if (IsIndexNumber)
                        {
                            CurrentXY = CurrentXY + (strIndexing.Length * CatalogFontWidth * FontSizeParameters + BoxMargin * 2);

                            strIndexing = "人数：";
                            strIndexing = strIndexing + DbEngine.GetCount("ZpClassId=" + dtZ.Rows[ir]["ZpClassId"].ToString(), dtZ);
                            strIndexing = strIndexing + "人，其中：男";
                            strIndexing = strIndexing + DbEngine.GetCount("ZpClassId=" + dtZ.Rows[ir]["ZpClassId"].ToString() + " and familyId < 400", dtZ);
                            int intNvc = DbEngine.GetCount("ZpClassId=" + dtZ.Rows[ir]["ZpClassId"].ToString() + " and familyId >= 400", dtZ);
                            if (intNvc > 0)
                            {
                                strIndexing = strIndexing + "人，女";
                                strIndexing = strIndexing + intNvc;
                            }
                            strIndexing = strIndexing + "人。";
                            GetVar(g, CurrentXY, CurrentY, RightPoint - CurrentXY, strIndexing, CatalogFont, ColorCatalog, false, 1, false); //文字打印方式 靠左 居中 或靠右对齐

                        }

                        CurrentXY = LeftPoint + BoxMargin;
                        CurrentY = CurrentY + CatalogFontWidth * FontSizeParameters * RowMargin;///行距
                    }

                    // In the flowing modes every row reaches this point, whether or not a heading
                    // was printed for it.
                    strIndexing = dtZ.Rows[ir]["name"].ToString().Trim();//标准纯名字输出姓名
                    if (!string.IsNullOrEmpty(strIndexing) && !strIndexing.Equals("未详") && !strIndexing.Equals("待考") && !strIndexing.Equals("?") && !strIndexing.Equals("▽"))
                    {
                        if (!string.IsNullOrEmpty(dtZ.Rows[ir]["familyId"].ToString()) && int.Parse(dtZ.Rows[ir]["familyId"].ToString()) >= 400) strIndexing = strIndexing + "♀";
                        // Each name takes a cell 3.5 index characters wide; with IndexingFontWidth
                        // 10 and FontSizeParameters 1 that is 35.
                        IndexingWidth = (float)(IndexingFontWidth * 3.5 * FontSizeParameters);

                        // A name that would pass RightPoint wraps to a new row at LeftPoint +
                        // BoxMargin.
                        if (IndexingWidth + CurrentXY > RightPoint)
                        {
                            CurrentXY = LeftPoint + BoxMargin;
                            CurrentY = CurrentY + IndexingFontWidth * FontSizeParameters * RowMargin;///行距
                            if (PrintModePageCode)
                            {
                                //多加祭谱页码宽度
                                CurrentY = CurrentY + PageCodeFontWidth * FontSizeParameters;
                            }
                        }

                        // Projection covers the name line and its page-code line. When the head
                        // character changes, it also covers a heading row and one more index row.
                        StrLinghtCatalog = CurrentY + IndexingFontWidth * FontSizeParameters;
                        if (PrintModePageCode)
                        {
                            //多加祭谱页码宽度
                            StrLinghtCatalog = StrLinghtCatalog + PageCodeFontWidth * FontSizeParameters;
                        }
                        strWordStr = PageValidate.GetHeadCharacter(strIndexing);
                        if ((!string.IsNullOrEmpty(strWordStr)) && (!strWordStr.Equals(strWord)))
                        {
                            StrLinghtCatalog = StrLinghtCatalog + CatalogFontWidth * FontSizeParameters * RowMargin;
                            StrLinghtCatalog = StrLinghtCatalog + IndexingFontWidth * FontSizeParameters * RowMargin;
                            if (PrintModePageCode)
                            {
                                //多加祭谱页码宽度
                                StrLinghtCatalog = StrLinghtCatalog + PageCodeFontWidth * FontSizeParameters;
                            }
                        }

                        // Overflow is handled as in the headings: switch A3 halves and redo the
                        // row, or store the row and return true.
                        if (StrLinghtCatalog > BottomPoint)  //换页
                        {
                            currentIndexZJ = ir;
                            //-----A3双框处理模式---------
                            if (IsA3Page && IsA3FirstBox
                                )
                            {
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
                                --ir;
                                continue;
                            }
                            return true;
                        }

                        string strIndexCode = string.Empty;//祭谱码
                        // A new head character starts a fresh row when names already extend past
                        // LeftPoint + 3 BoxMargins. The heading is drawn at LeftPoint + 3
                        // BoxMargins, and names then continue below it from LeftPoint + BoxMargin.
                        if ((!string.IsNullOrEmpty(strWordStr)) && (!strWordStr.Equals(strWord)))
                        {
                            if (CurrentXY > (LeftPoint + BoxMargin * 3))
                            {
                                CurrentY = CurrentY + IndexingFontWidth * FontSizeParameters * RowMargin;///行距
                                if (PrintModePageCode)
                                {
                                    //多加祭谱页码宽度
                                    CurrentY = CurrentY + PageCodeFontWidth * FontSizeParameters;
                                }
                            }

                            CurrentXY = LeftPoint + BoxMargin;
                            xValue = CurrentXY + BoxMargin * 2;
                            yValue = CurrentY;
                            GetVar(g, xValue, yValue, IndexingWidth + BoxMargin, strWordStr, CatalogFont, ColorCatalog, false, 1, false); //文字打印方式 靠左 居中 或靠右对
                            CurrentY = CurrentY + CatalogFontWidth * FontSizeParameters * RowMargin;///行距
                        }

                        if (!string.IsNullOrEmpty(strWordStr))
                        {
                            strWord = strWordStr;
                        }

                        if (!string.IsNullOrEmpty(strIndexing) && !strIndexing.Equals("未详") && !strIndexing.Equals("▽"))
                        {

                            if (PrintModePageCode)//打印祭谱页码
                            {
                                // IndexPagecode picks the code: 1 gives "t"+TreeCode, 2 gives
                                // "p"+PageCode, 3 gives both, and empty or "0" parts are dropped.
                                // Example: TreeCode "12" and PageCode "35" give "t12p35"; TreeCode
                                // "0" gives "p35". Other values leave the code empty.
                                strWordDegree = dtZ.Rows[ir]["TreeCode"].ToString();
                                string strPageCode = dtZ.Rows[ir]["PageCode"].ToString();
                                if (IndexPagecode.Equals(1))
                                {
                                    if (!string.IsNullOrEmpty(strWordDegree) && !strWordDegree.Equals("0"))
                                    {
                                        strIndexCode = "t" + strWordDegree;
                                    }
                                }
                                else if (IndexPagecode.Equals(2))
                                {
                                    if (!string.IsNullOrEmpty(strPageCode) && !strPageCode.Equals("0"))
                                    {
                                        strIndexCode = "p" + strPageCode;
                                    }
                                }
                                else if (IndexPagecode.Equals(3))
                                {
                                    if (!string.IsNullOrEmpty(strWordDegree) && !strWordDegree.Equals("0"))
                                    {
                                        strIndexCode = "t" + strWordDegree;
                                    }
                                    if (!string.IsNullOrEmpty(strPageCode) && !strPageCode.Equals("0"))
                                    {
                                        strIndexCode = strIndexCode + "p" + strPageCode;
                                    }
                                }

                                // The code is drawn one index character below the name's Y, in
                                // PageCodeFont.
                                if (!(string.IsNullOrEmpty(strIndexCode)) && (!strIndexCode.Equals("0")))
                                {
                                    //现实的位置在姓名下方。
                                    GetVar(g, CurrentXY, CurrentY + IndexingFontWidth * FontSizeParameters, IndexingWidth, strIndexCode, PageCodeFont, ColorPageCode, false, 1, false);
                                }
                            }

                            // With page codes on, a person with no code is neither drawn nor given
                            // a cell. With codes off, every name that passed the filter is drawn.
                            // The cell advances by IndexingWidth although the text box is one
                            // BoxMargin wider.
                            if (!PrintModePageCode || (PrintModePageCode && !(string.IsNullOrEmpty(strIndexCode)) && !strIndexCode.Equals("0")))
                            {
                                GetVar(g, CurrentXY, CurrentY, IndexingWidth + BoxMargin, strIndexing, IndexingFont, ColorIndexing, false, 1, false); //文字打印方式 靠左 居中 或靠右对

                                CurrentXY = CurrentXY + IndexingWidth;
                            }
                        }

                    }
                    // These store the current group so the next row's heading test can see a
                    // change. They are updated for every row, including rows whose name is
                    // skipped by the filter above.
                    StrEraNumber = dtZ.Rows[ir]["EraNumber"].ToString();
                    StrZpClassId = dtZ.Rows[ir]["ZpClassId"].ToString();
                }
            }
            // After the last row, IsTranPrint bumps TranPrintNO and returns true as the overflow
            // paths do. Only when it is off does the method return false, with no rows left.
            if (IsTranPrint) //打印翻译索引
            {
                TranPrintNO = TranPrintNO + 1;
                return true;
            }

            return false;
        }//索引代码结单
    }
}
