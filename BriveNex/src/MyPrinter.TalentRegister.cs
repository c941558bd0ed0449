/*
 * Lays out one page of a branch listing on a Graphics surface. It draws the rows of the table dt,
 * starting at the row saved in currentIndex. For each row it may print a title (row 0 only), a
 * ruled table header (PrintMode 12), detail text carried over from the previous page in
 * StrClassDoc, a branch heading when ZpClassId changes, and a photo read from the database, then
 * the name with its wrapped details through GetVar. Before each block it checks whether the next
 * line still fits before EndY. When it does not, it saves the resume row in currentIndex and any
 * unprinted text in StrClassDoc and returns true; on an A3 sheet the first overflow instead moves
 * layout to the other half of the sheet. Positions (CurrentXY, CurrentY, xValue, yValue, wValue,
 * LineEndY) and StrZpClassId are class fields shared with GetVar and carried into the next call,
 * so each call continues where the previous one stopped.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Web.SessionState;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Data.SqlClient;
using System.Xml.Xsl;
using System.Drawing.Imaging;

namespace BriveNex
{
    public partial class MyPrinter
    {
        #region 打印分支
        /// <summary>
        /// 打印支派分支
        /// </summary>
        /// <param name="g">物理设备</param>
        public bool DrawItemsMan(Graphics g)
        {
            // Printable box: the page minus its margins with ManBoxMargin on every side, and
            // TopRetraction pushing the top down further. BottomPoint is also the default page-end
            // limit EndY used by horizontal layout.
            TopPoint = (int)(TopMargin + ManBoxMargin + TopRetraction);
            BottomPoint = (int)(PageHeight - BottomMargin - ManBoxMargin);
            LeftPoint = (int)(LeftMargin + ManBoxMargin);
            RightPoint = (int)(PageWidth - RightMargin - ManBoxMargin);
            string strMz = string.Empty;
            EndY = BottomPoint;
            float manimgwidth = 0;
            float manimgheight = 0;
            System.Drawing.Image ImgMan = null;
            // strcharPoint separates joined detail fields; it is the first character of PointMan,
            // or a space when PointMan is empty.
            string strcharPoint = PointMan.Length > 0 ? PointMan.Substring(0, 1) : " ";
            // strcharPoint1 ends the detail text: the second character of PointMan, else its
            // first, else a space. For example PointMan ",." gives "," between fields and "." at
            // the end, while "," alone gives "," for both.
            string strcharPoint1 = PointMan.Length > 1 ? PointMan.Substring(1, 1) : (PointMan.Length > 0 ? PointMan.Substring(0, 1) : " ");
            // PrintMode 26 rules the area into fixed-width columns and makes the vertical-layout
            // fit checks step by one whole column plus EndBoxMargin.
            bool IsManBoxInch = PrintMode.Equals(26) ? true : false;
            // Fixed column widths for the ruled table: room for four name characters, five
            // characters in the second column and four in the third, each plus one BoxMargin. With
            // ManNameFontWidth 10, ManFontMargin 1.5 and BoxMargin 5 the name column is 10*1.5*4+5
            // = 65.
            float ManNameWidth = (float)((ManNameFontWidth * ManFontMargin) * 4 + BoxMargin);
            float ManFatherWidth = (float)((ManTheFontWidth * ManFontMargin) * 5 + BoxMargin);
            float ManChushengWidth = (float)((ManTheFontWidth * ManFontMargin) * 4 + BoxMargin);
            // PrintMode 12 selects the ruled table layout, with a header row and box lines drawn
            // around each entry.
            bool IsManBoxPrint = PrintMode.Equals(12) ? true : false;
            // Local, so the table header is drawn once per call, at the top of each page.
            bool IsFirstInch = true;

            IsManImgPrintLeft = IsManBoxPrint ? false : IsManBoxPrint;
            // True while layout is still in the first half of an A3 sheet; the first overflow on
            // an A3 page moves to the other half and clears it, so a second overflow ends the
            // page.
            IsA3FirstBox = true;

            // On an A3 sheet only one half is filled at a time, the halves separated by
            // A3MidlWidth around the centre line. With PageWidth 1600, A3MidlWidth 100, BoxMargin
            // 5 and ManBoxMargin 10, the left half ends at 800-50-5-10 = 735 and the right half
            // starts at 800+50+5+10 = 865.
            if (IsA3Page)
            {
                if (IsRightPage)
                {
                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + BoxMargin + ManBoxMargin);
                    RightPoint = (int)(PageWidth - RightMargin - BoxMargin - ManBoxMargin);
                }
                else
                {
                    LeftPoint = (int)(LeftMargin + BoxMargin + ManBoxMargin);
                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - BoxMargin - ManBoxMargin);
                }
            }

            // In vertical layout the fit checks compare CurrentXY with EndY across the width: a
            // left page checks toward RightPoint, and a right page starts at RightPoint and checks
            // toward LeftPoint.
            if (IsVertical)
            {
                CurrentXY = TopPoint + (BoxMargin * 2);
                EndY = RightPoint;
                if (IsRightPage)
                {
                    CurrentXY = xValue = RightPoint - BoxMargin;
                    EndY = LeftPoint;
                }
            }

            // Width of one ruled column. With LeftPoint 100, RightPoint 700 and ColumnNumber 7,
            // each column is 100 wide.
            float ManInch = (RightPoint - LeftPoint) / (ColumnNumber - 1);
            #region 竖排格线
            if (IsManBoxInch)
            {
                CurrentXY = xValue = LeftPoint;
                if (IsRightPage)
                {
                    CurrentXY = xValue = RightPoint;
                }
                // Draws ColumnNumber-1 lines. With the numbers above they fall at x = 200, 300 ...
                // 700, the last one on RightPoint, and none on LeftPoint itself.
                for (int j = 1; j < ColumnNumber; j++)
                {
                    g.DrawLine(new Pen(this.ColorLineFrame, LatticeLineWidth), new Point((int)(LeftPoint + (ManInch * j)), TopPoint), new Point((int)(LeftPoint + (ManInch * j)), BottomPoint));
                }
            }
            #endregion

            // Only the vertical right-page start set above is kept; every other mode starts one
            // BoxMargin in from LeftPoint.
            if (!(IsVertical && IsRightPage))
            {
                CurrentXY = LeftPoint + BoxMargin;
            }
            CurrentY = TopPoint + (BoxMargin * 2);


            #region 循环排版
            // Resumes at the row saved by the previous call. Every page-full exit below stores the
            // row to resume from in currentIndex before returning.
            for (int i = currentIndex; i < dt.Rows.Count; i++)
            {
                #region 男方标题
                // The title comes from StrBranch and is printed only when the loop is at row 0,
                // with 0.3 of a title line of space above and below it.
                if (i.Equals(0))
                {
                    strMz = StrBranch;
                    CurrentY = (float)(CurrentY + ManTitleFontWidth * FontSizeParameters * 0.3);
                    double ManN = ManFontMargin;
                    // Titles shorter than five characters are spread out with a character spacing
                    // of 2 instead of ManFontMargin.
                    if (strMz.Length < 5)
                    {
                        ManN = 2;
                    }
                    // Each pass prints one line and keeps what GetVar hands back, the part that
                    // did not fit, advancing CurrentY by one title line until nothing is left.
                    while (strMz.Trim().Length > 0)
                    {
                        strMz = GetVar(g, CurrentXY, CurrentY, RightPoint - LeftPoint, strMz, ManTitleFont, ColorManTitle, false, 3, false, ManN);
                        CurrentY = (float)(CurrentY + ManTitleFontWidth * FontSizeParameters * ManRowMargin);
                    }
                    CurrentY = (float)(CurrentY + ManTitleFontWidth * FontSizeParameters * 0.3);
                }
                #endregion

                #region 男方表头
                if (IsManBoxPrint) //如果是横排排版
                {
                    if (IsFirstInch)
                    {
                        // LineEndY is the top of the box currently open. The vertical rules drawn
                        // later run from it down to CurrentY, after which it moves to the bottom
                        // of that box.
                        LineEndY = (int)CurrentY; //标头线始

                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(LeftPoint, (int)CurrentY), new Point(RightPoint, (int)CurrentY));
                        CurrentY = CurrentY + BoxMargin * 2;

                        yValue = CurrentY;
                        xValue = (float)LeftPoint;
                        wValue = ManNameWidth;
                        // Header captions come from ManTableHead split on '|', position by
                        // position; any missing position keeps the built-in caption.
                        string[] str = ManTableHead.Split('|');
                        strMz = "姓名";
                        if (str != null && str.Length > 0)
                        {
                            strMz = str[0];
                        }
                        GetVar(g, xValue, yValue, wValue, strMz, ManBranchFont, ColorManBranch, false, 3, false, ManFontMargin);
                        xValue = LeftPoint + ManNameWidth;
                        wValue = ManFatherWidth;
                        strMz = "父或夫";
                        if (str != null && str.Length > 1)
                        {
                            strMz = str[1];
                        }
                        GetVar(g, xValue, yValue, wValue, strMz, ManBranchFont, ColorManBranch, false, 3, false, ManFontMargin);
                        xValue = LeftPoint + ManNameWidth + ManFatherWidth;
                        wValue = ManChushengWidth;
                        strMz = "学历";
                        if (str != null && str.Length > 2)
                        {
                            strMz = str[2];
                        }
                        GetVar(g, xValue, yValue, wValue, strMz, ManBranchFont, ColorManBranch, false, 3, false, ManFontMargin);
                        xValue = LeftPoint + ManNameWidth + ManFatherWidth + ManChushengWidth;
                        // The fourth column takes the width that remains after the three fixed
                        // columns, less two BoxMargin.
                        wValue = RightPoint - LeftPoint - ManNameWidth - ManFatherWidth - ManChushengWidth - (BoxMargin + BoxMargin);
                        strMz = "毕业学校、工作单位、职务";
                        if (str != null && str.Length > 3)
                        {
                            strMz = str[3];
                        }
                        GetVar(g, xValue, yValue, wValue, strMz, ManBranchFont, ColorManBranch, false, 3, false, ManFontMargin);
                        // Closes the header box one header line plus 2*BoxMargin lower, then draws
                        // its outer sides and the three column dividers.
                        CurrentY = CurrentY + ManBranchFontWidth * FontSizeParameters + BoxMargin * 2;
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(LeftPoint, (int)CurrentY), new Point(RightPoint, (int)CurrentY));

                        int StrZpClassLeft = LeftPoint;
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassLeft, LineEndY), new Point(StrZpClassLeft, (int)CurrentY));

                        int StrZpClassRight = RightPoint;
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassRight, LineEndY), new Point(StrZpClassRight, (int)CurrentY));

                        int StrZpClassMidl = (int)(LeftPoint + ManNameWidth);
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassMidl, LineEndY), new Point(StrZpClassMidl, (int)CurrentY));

                        int StrZpClassMidl1 = (int)(LeftPoint + ManNameWidth + ManFatherWidth);
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassMidl1, LineEndY), new Point(StrZpClassMidl1, (int)CurrentY));

                        int StrZpClassMidl2 = (int)(LeftPoint + ManNameWidth + ManFatherWidth + ManChushengWidth);
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassMidl2, LineEndY), new Point(StrZpClassMidl2, (int)CurrentY));

                        LineEndY = (int)CurrentY; //标头线始

                        IsFirstInch = false;
                    }
                }
                #endregion

                #region 男方宗支类别
                // StrClassDoc holds detail text that did not fit on the previous page or
                // half-sheet; it is printed before anything else of the current row.
                if (StrClassDoc.Trim().Length > 0) //支谱是否打印
                {
                    strMz = StrClassDoc;
                    if (IsManBoxPrint)
                    {
                        CurrentY = CurrentY + BoxMargin * 2; //打印宗支类别
                    }

                    yValue = CurrentY;
                    // Carried-over text starts past the name column, the same indent as
                    // continuation lines.
                    xValue = CurrentXY + ManNameWidth;
                    wValue = (RightPoint - LeftPoint - ManNameWidth - (BoxMargin + BoxMargin));
                    // Before each line the fit is checked. Horizontal layout needs one detail line
                    // of height before EndY. Vertical layout needs one detail line, or one ruled
                    // column plus EndBoxMargin in PrintMode 26; the step is added to CurrentXY on
                    // a left page and subtracted on a right page.
                    while (strMz.Trim().Length > 0)
                    {
                        IsChangeNewPage = false;
                        if (IsVertical) //竖排
                        {
                            if (IsManBoxInch)
                            {
                                if (IsRightPage)
                                {
                                    IsChangeNewPage = CurrentXY - (ManInch + EndBoxMargin) < EndY ? true : false;
                                }
                                else
                                {
                                    IsChangeNewPage = CurrentXY + ManInch + EndBoxMargin > EndY ? true : false;
                                }
                            }
                            else
                            {
                                if (IsRightPage)
                                {
                                    IsChangeNewPage = CurrentXY - ((ManTheFontWidth * FontSizeParameters * ManRowMargin)) < EndY ? true : false;
                                }
                                else
                                {
                                    IsChangeNewPage = CurrentXY + ((ManTheFontWidth * FontSizeParameters * ManRowMargin)) > EndY ? true : false;
                                }
                            }
                        }
                        else//横排
                        {
                            IsChangeNewPage = CurrentY + ((ManTheFontWidth * FontSizeParameters * ManRowMargin)) > EndY ? true : false;
                        }

                        // Cleared on every pass, so it holds text only when this pass stops for
                        // lack of room.
                        StrClassDoc = string.Empty;
                        if (IsChangeNewPage) //是否该转页时
                        {
                            // The unprinted remainder is saved so that the next call prints it
                            // first.
                            StrClassDoc = strMz;
                            currentIndex = i;

                            // First overflow on an A3 sheet: layout switches to the other half and
                            // restarts at its top instead of ending the page. A layout that began
                            // in the right half moves to the left half, and the reverse.
                            if (IsA3Page && IsA3FirstBox)
                            {
                                if (IsRightPage)
                                {
                                    LeftPoint = (int)(LeftMargin + BoxMargin + ManBoxMargin);
                                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - BoxMargin - ManBoxMargin);
                                }
                                else
                                {
                                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + BoxMargin + ManBoxMargin);
                                    RightPoint = (int)(PageWidth - RightMargin - BoxMargin - ManBoxMargin);
                                }

                                CurrentXY = LeftPoint + BoxMargin;
                                CurrentY = TopPoint + BoxMargin;

                                xValue = CurrentXY + ManNameWidth;
                                yValue = CurrentY;
                                wValue = (RightPoint - LeftPoint - ManNameWidth - (BoxMargin + BoxMargin));
                                LineEndY = (int)CurrentY;

                                IsA3FirstBox = false;
                                // The remaining text is still in strMz, so the while loop carries
                                // on in the new column and the row continues there.
                            }
                            else
                            {
                                // The page is full. Returning true tells the caller that layout
                                // stopped before the end of the rows, with currentIndex and
                                // StrClassDoc set for the next call.
                                return true;
                            }
                        }
                        else //横排时
                        {
                            // Prints one line of the carried text and keeps the part that did not
                            // fit for the next pass.
                            strMz = GetVar(g, xValue, yValue, wValue, strMz, ManTheFont, ColorManThe, false, 0, false, ManFontMargin);
                            CurrentY = (float)(CurrentY + ManTheFontWidth * FontSizeParameters * ManRowMargin);
                            yValue = CurrentY;
                        }

                    }
                    // Closes the box around the carried text with the same bottom rule and five
                    // vertical rules as the header.
                    if (IsManBoxPrint) //如果是框式格头
                    {
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(LeftPoint, (int)CurrentY), new Point(RightPoint, (int)CurrentY));

                        int StrZpClassLeft = LeftPoint;
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassLeft, LineEndY), new Point(StrZpClassLeft, (int)CurrentY));

                        int StrZpClassRight = RightPoint;
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassRight, LineEndY), new Point(StrZpClassRight, (int)CurrentY));

                        int StrZpClassMidl = (int)(LeftPoint + ManNameWidth);
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassMidl, LineEndY), new Point(StrZpClassMidl, (int)CurrentY));

                        int StrZpClassMidl1 = (int)(LeftPoint + ManNameWidth + ManFatherWidth);
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassMidl1, LineEndY), new Point(StrZpClassMidl1, (int)CurrentY));

                        int StrZpClassMidl2 = (int)(LeftPoint + ManNameWidth + ManFatherWidth + ManChushengWidth);
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassMidl2, LineEndY), new Point(StrZpClassMidl2, (int)CurrentY));

                        LineEndY = (int)CurrentY;
                    }
                }
                #endregion

                // Set when the last row's details overflowed on the previous call; once its
                // carried text has been printed, nothing more is laid out.
                if (IsPageEnd)
                {
                    break;
                }

                manimgwidth = 0;
                manimgheight = 0;
                ImgMan = null;
                if (IsManImgPrint)
                {
                    // The photo is looked up by the row's NameCode, with single quotes doubled
                    // inside the quoted value; a null result means the row has no photo.
                    byte[] myByteMan = ((byte[])DbEngine.GetFieldObject("Bytesoriginal", "NameCode='" + dt.Rows[i]["NameCode"].ToString().Replace("'", "''") + "'", "zp_img", 10, true));

                    if (myByteMan != null)
                    {
                        ImgMan = System.Drawing.Image.FromStream(new MemoryStream(myByteMan));

                        manimgwidth = ManImgWidth;
                        // Scales the photo to ManImgWidth and keeps its aspect ratio: a 300x400
                        // image with ManImgWidth 60 gets height 60*400/300 = 80. manimgheight then
                        // counts down as text lines are printed beside the photo.
                        manimgheight = manimgwidth * ImgMan.Height / ImgMan.Width;
                    }
                }
                #region 男方分支类别
                // A branch heading is printed only when the row has a ZpClassId that differs from
                // StrZpClassId, the last one printed, which is kept in a field across rows and
                // calls.
                if (IsManPrintBranch) //如果打印宗支
                {
                    if (!string.IsNullOrEmpty(dt.Rows[i]["ZpClassId"].ToString()))
                    {
                        if (!StrZpClassId.Equals(dt.Rows[i]["ZpClassId"].ToString()))
                        {
                            // The heading must fit together with the first name line and the whole
                            // photo height, so the heading and the row's first line end up on the
                            // same page.
                            IsChangeNewPage = false;
                            if (IsVertical) //竖排
                            {
                                if (IsManBoxInch)
                                {
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = CurrentXY - (ManInch + EndBoxMargin) < EndY ? true : false;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = CurrentXY + ManInch + EndBoxMargin > EndY ? true : false;
                                    }
                                }
                                else
                                {
                                    if (IsRightPage)
                                    {
                                        IsChangeNewPage = CurrentXY - ((ManNameFontWidth * FontSizeParameters * ManRowMargin) + (ManBranchFontWidth * FontSizeParameters * ManRowMargin) + manimgheight) < EndY ? true : false;
                                    }
                                    else
                                    {
                                        IsChangeNewPage = (CurrentXY + (ManNameFontWidth * FontSizeParameters * ManRowMargin) + (ManBranchFontWidth * FontSizeParameters * ManRowMargin) + manimgheight) > EndY ? true : false;
                                    }
                                }
                            }
                            else//横排
                            {
                                IsChangeNewPage = CurrentY + ((ManNameFontWidth * FontSizeParameters * ManRowMargin) + (ManBranchFontWidth * FontSizeParameters * ManRowMargin) + manimgheight) > EndY ? true : false;
                            }

                            if (IsChangeNewPage) //是否该转页时
                            {
                                // currentIndex = i makes the next call start again at this row,
                                // heading check included.
                                currentIndex = i;

                                if (IsA3Page && IsA3FirstBox)
                                {
                                    if (IsRightPage)
                                    {
                                        LeftPoint = (int)(LeftMargin + BoxMargin + ManBoxMargin);
                                        RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - BoxMargin - ManBoxMargin);
                                    }
                                    else
                                    {
                                        LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + BoxMargin + ManBoxMargin);
                                        RightPoint = (int)(PageWidth - RightMargin - BoxMargin - ManBoxMargin);
                                    }

                                    CurrentXY = LeftPoint + BoxMargin;
                                    CurrentY = TopPoint + BoxMargin;

                                    IsA3FirstBox = false;
                                    // i-- cancels the loop's increment, so the same row is retried
                                    // from the top of the other half.
                                    i--;
                                    continue;
                                }
                                else
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                // The class name is read from dtCAll by classid.
                                strMz = DbEngine.GetFieldName("cName", "classid=" + dt.Rows[i]["ZpClassId"].ToString(), dtCAll);

                                wValue = (RightPoint - LeftPoint - ManNameWidth);
                                xValue = CurrentXY + ManNameWidth;

                                // Adds 0.3 of a heading line of space above the heading before
                                // printing it.
                                CurrentY = (float)(CurrentY + ManBranchFontWidth * FontSizeParameters * 0.3);
                                yValue = CurrentY;
                                GetVar(g, xValue, yValue, wValue, strMz, ManBranchFont, ColorManBranch, false, 1, false, ManFontMargin);

                                CurrentY = (float)(CurrentY + ManBranchFontWidth * FontSizeParameters * ManRowMargin);

                                // Remembered so that later rows of the same class print no
                                // heading.
                                StrZpClassId = dt.Rows[i]["ZpClassId"].ToString();

                                // The heading box gets only its outer sides, since the heading
                                // spans all columns.
                                if (IsManBoxPrint) //如果是框式格头
                                {
                                    g.DrawLine(new Pen(this.ColorLineFrame), new Point(LeftPoint, (int)CurrentY), new Point(RightPoint, (int)CurrentY));

                                    int StrZpClassLeft = LeftPoint;
                                    g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassLeft, LineEndY), new Point(StrZpClassLeft, (int)CurrentY));

                                    int StrZpClassRight = RightPoint;
                                    g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassRight, LineEndY), new Point(StrZpClassRight, (int)CurrentY));

                                    LineEndY = (int)CurrentY;
                                }
                            }
                        }
                    }
                }
                #endregion

                // Fit check for the row itself: one name line plus the photo height in horizontal
                // layout and in free vertical layout, or one ruled column plus EndBoxMargin in
                // PrintMode 26 vertical layout.
                IsChangeNewPage = false;
                if (IsVertical) //竖排
                {
                    if (IsManBoxInch)
                    {
                        if (IsRightPage)
                        {
                            IsChangeNewPage = CurrentXY - (ManInch + EndBoxMargin) < EndY ? true : false;
                        }
                        else
                        {
                            IsChangeNewPage = CurrentXY + ManInch + EndBoxMargin > EndY ? true : false;
                        }
                    }
                    else
                    {
                        if (IsRightPage)
                        {
                            IsChangeNewPage = CurrentXY - ((ManNameFontWidth * FontSizeParameters * ManRowMargin) + manimgheight) < EndY ? true : false;
                        }
                        else
                        {
                            IsChangeNewPage = CurrentXY + ((ManNameFontWidth * FontSizeParameters * ManRowMargin) + manimgheight) > EndY ? true : false;
                        }
                    }
                }
                else//横排
                {
                    IsChangeNewPage = CurrentY + (ManNameFontWidth * FontSizeParameters * ManRowMargin) + manimgheight > EndY ? true : false;
                }

                #region 是否该转页

                if (IsChangeNewPage) //是否该转页时
                {
                    currentIndex = i;
                    if (IsA3Page && IsA3FirstBox)
                    {
                        if (IsRightPage)
                        {
                            LeftPoint = (int)(LeftMargin + BoxMargin + ManBoxMargin);
                            RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - BoxMargin - ManBoxMargin);
                        }
                        else
                        {
                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + BoxMargin + ManBoxMargin);
                            RightPoint = (int)(PageWidth - RightMargin - BoxMargin - ManBoxMargin);
                        }

                        CurrentXY = LeftPoint + BoxMargin;
                        CurrentY = TopPoint + BoxMargin;

                        IsA3FirstBox = false;
                        // There is no continue here, but the printing branch is the else of this
                        // if. The loop therefore moves on, and its increment brings it back to
                        // this row in the new half.
                        i--;
                    }
                    else
                    {
                        return true;
                    }
                }
                #endregion

                #region 男方打印
                else
                {
                    if (IsManBoxPrint)
                    {
                        // Top padding inside the row's box in the ruled table.
                        CurrentY = CurrentY + BoxMargin * 2; //打印姓名分割线
                    }

                    if (ImgMan != null)
                    {
                        if (IsManImgPrintLeft)
                        {
                            g.DrawImage(ImgMan, (int)CurrentXY, (int)CurrentY, manimgwidth, manimgheight);
                        }
                        else
                        {
                            // Otherwise the photo sits against the right edge, one BoxMargin
                            // inside RightPoint, level with the top of the row.
                            g.DrawImage(ImgMan, (int)(RightPoint - BoxMargin - manimgwidth), (int)CurrentY, manimgwidth, manimgheight);
                        }
                    }

                    strMz = dt.Rows[i]["Name"].ToString();

                    // strMzWidth is the measured name width plus one more name character and a
                    // BoxMargin; the first detail line starts that far from CurrentXY.
                    float strMzWidth = (float)(GetBoxWidth(strMz, (float)(ManNameFontWidth * ManFontMargin), false) + ManNameFontWidth * ManFontMargin + BoxMargin);

                    // The name box is as wide as the name plus one character.
                    wValue = (float)((ManNameFontWidth * ManFontMargin) * (strMz.Length + 1));

                    xValue = CurrentXY;

                    if (IsManImgPrintLeft && manimgheight > 0)
                    {
                        xValue = CurrentXY + manimgwidth + BoxMargin + BoxMargin;
                    }

                    yValue = CurrentY;
                    if (IsManBoxPrint) //如果是横排排版
                    {
                        // In the ruled table the name sits in the first column, and the detail
                        // text starts after the three fixed columns.
                        strMzWidth = ManNameWidth + ManFatherWidth + ManChushengWidth;
                        xValue = LeftPoint;
                        wValue = ManNameWidth;
                        GetVar(g, xValue, yValue, wValue, strMz, ManNameFont, ColorManName, false, 3, false, ManFontMargin);
                    }
                    else
                    {
                        GetVar(g, xValue, yValue, wValue, strMz, ManNameFont, ColorManName, false, 1, false, ManFontMargin);
                    }

                    strMz = string.Empty;

                    if (IsManBoxPrint) //如果是横排排版
                    {
                        // The father name, followed by the family-type text from GetTypeFont, goes
                        // in the second column and ManFormal goes in the third; only ManDoc is
                        // left to wrap in the fourth.
                        strMz = dt.Rows[i]["FatherName"].ToString() + GetTypeFont(dt.Rows[i]["FamilyType"].ToString());
                        xValue = LeftPoint + ManNameWidth;
                        wValue = ManFatherWidth;

                        GetVar(g, xValue, yValue, wValue, strMz, ManTheFont, ColorManThe, false, 3, false, ManFontMargin);
                        strMz = dt.Rows[i]["ManFormal"].ToString();

                        xValue = LeftPoint + ManNameWidth + ManFatherWidth;
                        wValue = ManChushengWidth;

                        GetVar(g, xValue, yValue, wValue, strMz, ManTheFont, ColorManThe, false, 3, false, ManFontMargin);

                        strMz = dt.Rows[i]["ManDoc"].ToString();
                    }
                    else
                    {
                        // The test uses the raw FatherName and FamilyType values joined, so a row
                        // with only a FamilyType still gets the GetTypeFont text and a separator.
                        if (!string.IsNullOrEmpty(dt.Rows[i]["FatherName"].ToString() + dt.Rows[i]["FamilyType"].ToString()))
                        {
                            strMz = strMz + dt.Rows[i]["FatherName"].ToString() + GetTypeFont(dt.Rows[i]["FamilyType"].ToString()) + strcharPoint;
                        }
                        // ManFormal is added only when ManDoc does not already contain it, so the
                        // same text is not printed twice.
                        if (!string.IsNullOrEmpty(dt.Rows[i]["ManFormal"].ToString()) && dt.Rows[i]["ManDoc"].ToString().IndexOf(dt.Rows[i]["ManFormal"].ToString()) == -1)
                        {
                            strMz = strMz + dt.Rows[i]["ManFormal"].ToString() + strcharPoint;
                        }
                        strMz = strMz + dt.Rows[i]["ManDoc"].ToString();
                    }
                    // Normalises the ending. A trailing strcharPoint is swapped for strcharPoint1.
                    // Otherwise the text is kept as it was when NewsCode.IsEndPoint accepts the
                    // trimmed text, and strcharPoint1 is appended when it does not. With PointMan
                    // ",." the text "A,B," becomes "A,B.".
                    strMz = !string.IsNullOrEmpty(strMz.Trim()) && strMz.TrimEnd().Length > 0 && strMz.TrimEnd().Substring(strMz.TrimEnd().Length - 1, 1).Equals(strcharPoint) ?
                        strMz.TrimEnd().Substring(0, strMz.TrimEnd().Length - 1) + strcharPoint1 : (NewsCode.IsEndPoint(strMz.TrimEnd()) ? strMz : strMz.TrimEnd() + strcharPoint1);

                    // PointManType 2 and 3 pass the text through NewsCode.GetSymbolToNull with
                    // mode 1 and mode 2; any other type leaves the text as built.
                    if (PointManType.Equals(2))
                    {
                        strMz = NewsCode.GetSymbolToNull(strMz, 1);
                    }
                    else if (PointManType.Equals(3))
                    {
                        strMz = NewsCode.GetSymbolToNull(strMz, 2);
                    }

                    // The first detail line starts after the name. With a photo, its width also
                    // gives up the photo width and one more BoxMargin.
                    xValue = CurrentXY + strMzWidth;
                    wValue = RightPoint - LeftPoint - strMzWidth - (BoxMargin + BoxMargin + BoxMargin);

                    if (IsManImgPrintLeft && manimgheight > 0)
                    {
                        xValue = CurrentXY + strMzWidth + manimgwidth + BoxMargin + BoxMargin;
                    }
                    if (manimgheight > 0)
                    {
                        wValue = RightPoint - LeftPoint - strMzWidth - (BoxMargin + BoxMargin + manimgwidth + BoxMargin + BoxMargin);
                    }

                    // Prints the first detail line on the name's line and keeps the remainder.
                    strMz = GetVar(g, xValue, yValue, wValue, strMz, ManTheFont, ColorManThe, false, 0, false, ManFontMargin);

                    // If everything fit, the row advances by one name line; otherwise by one
                    // detail line. The same step is taken off manimgheight, so that value tracks
                    // how much of the photo still reaches below the text.
                    if (string.IsNullOrEmpty(strMz))
                    {
                        CurrentY = (float)(CurrentY + (ManNameFontWidth * FontSizeParameters * ManRowMargin));
                        manimgheight = (float)(manimgheight - ManNameFontWidth * FontSizeParameters * ManRowMargin);
                    }
                    else
                    {
                        CurrentY = (float)(CurrentY + (ManTheFontWidth * FontSizeParameters * ManRowMargin));
                        manimgheight = (float)(manimgheight - (ManTheFontWidth * FontSizeParameters * ManRowMargin));
                    }

                    yValue = CurrentY;
                    // Continuation lines, each checked for room first as in the carried-text loop
                    // above; on overflow the remainder goes into StrClassDoc.
                    while (strMz.Trim().Length > 0)
                    {
                        IsChangeNewPage = false;
                        if (IsVertical) //竖排
                        {
                            if (IsManBoxInch)
                            {
                                if (IsRightPage)
                                {
                                    IsChangeNewPage = CurrentXY - (ManInch + EndBoxMargin) < EndY ? true : false;
                                }
                                else
                                {
                                    IsChangeNewPage = CurrentXY + ManInch + EndBoxMargin > EndY ? true : false;
                                }
                            }
                            else
                            {
                                if (IsRightPage)
                                {
                                    IsChangeNewPage = CurrentXY - ((ManTheFontWidth * FontSizeParameters * ManRowMargin)) < EndY ? true : false;
                                }
                                else
                                {
                                    IsChangeNewPage = CurrentXY + ((ManTheFontWidth * FontSizeParameters * ManRowMargin)) > EndY ? true : false;
                                }
                            }
                        }
                        else//横排
                        {
                            IsChangeNewPage = CurrentY + ((ManTheFontWidth * FontSizeParameters * ManRowMargin)) > EndY ? true : false;
                        }

                        StrClassDoc = string.Empty;
                        if (IsChangeNewPage)
                        {
                            StrClassDoc = strMz;
                            currentIndex = i;

                            // When the overflowing row is the last one, IsPageEnd is raised and
                            // the saved index steps back one row. The next call then prints the
                            // carried text and stops at the IsPageEnd check.
                            if (i.Equals(dt.Rows.Count - 1))
                            {
                                IsPageEnd = true;
                                currentIndex = i - 1;
                            }

                            // As above, the first overflow on an A3 sheet moves to the other half,
                            // and the loop keeps printing the remainder there.
                            if (IsA3Page && IsA3FirstBox)
                            {
                                if (IsRightPage)
                                {
                                    LeftPoint = (int)(LeftMargin + BoxMargin + ManBoxMargin);
                                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - BoxMargin - ManBoxMargin);
                                }
                                else
                                {
                                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + BoxMargin + ManBoxMargin);
                                    RightPoint = (int)(PageWidth - RightMargin - BoxMargin - ManBoxMargin);
                                }

                                CurrentXY = LeftPoint + BoxMargin;
                                CurrentY = TopPoint + BoxMargin;

                                yValue = CurrentY;
                                LineEndY = (int)CurrentY;

                                IsA3FirstBox = false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else //横排时
                        {
                            // Continuation lines in the ruled table stay in the fourth column;
                            // otherwise they are indented by the name column width. While photo
                            // height remains, the width is narrowed to keep clear of the photo.
                            if (IsManBoxPrint) //如果是横排排版
                            {
                                xValue = CurrentXY + strMzWidth;
                                wValue = RightPoint - LeftPoint - strMzWidth - (BoxMargin + BoxMargin + BoxMargin);
                                if (IsManImgPrintLeft && manimgheight > 0)
                                {
                                    xValue = CurrentXY + strMzWidth + manimgwidth + BoxMargin + BoxMargin;
                                }
                                if (manimgheight > 0)
                                {
                                    wValue = RightPoint - LeftPoint - strMzWidth - (BoxMargin + BoxMargin + BoxMargin + manimgwidth + BoxMargin + BoxMargin);
                                }
                            }
                            else
                            {
                                xValue = CurrentXY + ManNameWidth;
                                wValue = RightPoint - LeftPoint - ManNameWidth - (BoxMargin + BoxMargin);
                                if (IsManImgPrintLeft && manimgheight > 0)
                                {
                                    xValue = CurrentXY + ManNameWidth + manimgwidth + BoxMargin + BoxMargin;
                                }
                                if (manimgheight > 0)
                                {
                                    wValue = RightPoint - LeftPoint - ManNameWidth - (BoxMargin + BoxMargin + manimgwidth + BoxMargin + BoxMargin);
                                }
                            }
                            strMz = GetVar(g, xValue, yValue, wValue, strMz, ManTheFont, ColorManThe, false, 0, false, ManFontMargin);

                            CurrentY = (float)(CurrentY + (ManTheFontWidth * FontSizeParameters * ManRowMargin));
                            // Each printed line uses up one detail line of the remaining photo
                            // height.
                            manimgheight = (float)(manimgheight - ManTheFontWidth * FontSizeParameters * ManRowMargin);
                            yValue = CurrentY;
                        }
                    }

                    // If the photo is taller than the text, the rest of its height plus
                    // 2*BoxMargin is added, so the next row starts below the photo. An 80-high
                    // photo beside three 20-high lines adds 20+2*BoxMargin; when the text is
                    // taller, nothing is added.
                    CurrentY += manimgheight > 0 ? manimgheight + BoxMargin * 2 : 0;

                    // Closes the entry's box with the bottom rule and all five vertical rules,
                    // running up to LineEndY.
                    if (IsManBoxPrint) //如果是框式格头
                    {
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(LeftPoint, (int)CurrentY), new Point(RightPoint, (int)CurrentY));

                        int StrZpClassLeft = LeftPoint;
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassLeft, LineEndY), new Point(StrZpClassLeft, (int)CurrentY));

                        int StrZpClassRight = RightPoint;
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassRight, LineEndY), new Point(StrZpClassRight, (int)CurrentY));

                        int StrZpClassMidl = (int)(LeftPoint + ManNameWidth);
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassMidl, LineEndY), new Point(StrZpClassMidl, (int)CurrentY));

                        int StrZpClassMidl1 = (int)(LeftPoint + ManNameWidth + ManFatherWidth);
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassMidl1, LineEndY), new Point(StrZpClassMidl1, (int)CurrentY));

                        int StrZpClassMidl2 = (int)(LeftPoint + ManNameWidth + ManFatherWidth + ManChushengWidth);
                        g.DrawLine(new Pen(this.ColorLineFrame), new Point(StrZpClassMidl2, LineEndY), new Point(StrZpClassMidl2, (int)CurrentY));

                        LineEndY = (int)CurrentY;
                    }
                }
                #endregion
            }
            #endregion

            // IsTranPrint forces a true result even when all rows are done, and counts each such
            // call in TranPrintNO.
            if (IsTranPrint)
            {
                TranPrintNO++;
                return true;
            }

            // Every row was laid out without running out of room.
            return false;
        }
        #endregion
    }
}
