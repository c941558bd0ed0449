/*
 * Lays out and draws the rows of dtText onto a GDI+ Graphics surface. It covers horizontal flow,
 * vertical flow, a lattice of fixed columns, the two side-by-side boxes of PrintMode 32 and the
 * two halves of an A3 sheet. Each row's style is first read from its matching dtcss row and then
 * overridden by the row's own non-default values. The row is then drawn as repeated lines or
 * rectangles (TextType 3), an image (TextType 2) or wrapped text through GetVar. The cursor
 * (CurrentY, CurrentXY), box bounds and page counters are shared fields. When space runs out, the
 * method moves to the next box or half, or it stores its resume point in currentIndexT and
 * StrTextVar and returns true so the caller prints another page.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;

namespace BriveNex
{
	public partial class MyPrinter
	{
		/// <summary>
		/// Returns true when another page must be printed, and false once every row from
		/// currentIndexT onward has been drawn (unless IsTranPrint is set). Between calls, text
		/// left over from the last row is kept in StrTextVar and the next row to draw is kept in
		/// currentIndexT. Both must be left untouched by the caller for the layout to resume
		/// correctly.
		/// </summary>
		public bool DrawItemsText(Graphics g)
		{
			// dockWidth and dockHeight hold the largest image size seen across a run of
			// consecutive docked rows (PartDock 1). The cursor then advances past the biggest item
			// of the run and not just the last one.
			float dockWidth = 0f;
			float dockHeight = 0f;
			float xValue = 0f;
			float yValue = 0f;
			float wValue = 0f;
			// The content box is the page minus the outer margin, the document frame margin and
			// the page box margin. TopRetraction pushes only the top edge further down.
			TopPoint = TopMargin + DocPageBoxMargin + PageBoxMargin + TopRetraction;
			BottomPoint = PageHeight - BottomMargin - DocPageBoxMargin - PageBoxMargin;
			LeftPoint = LeftMargin + DocPageBoxMargin + PageBoxMargin;
			RightPoint = PageWidth - RightMargin - DocPageBoxMargin - PageBoxMargin;
			// Every call starts in the first A3 half. The half switch further down clears this
			// flag, so a page switches halves at most once.
			IsA3FirstBox = true;
			// This is the lattice column width. The span includes DocPageBoxMargin on both sides
			// because the lattice dividers start at the outer frame edge. Example: RightPoint -
			// LeftPoint = 500, DocPageBoxMargin = 10 and DocColumnNumber = 4 give (500 + 20) / 4 =
			// 130.
			double columnWidth = (double)((RightPoint - LeftPoint + DocPageBoxMargin * 2) / DocColumnNumber);
			if (IsA3Page)
			{
				// On A3 the columns divide one half of the sheet: half the page width, minus half
				// the middle gap A3MidlWidth, minus the margins.
				columnWidth = (PageWidth * 0.5 - A3MidlWidth * 0.5 - LeftMargin - PageBoxMargin * 2) / DocColumnNumber;
				// The first box of a right page is the right half of the sheet, and of a left page
				// the left half. The half switch later moves to the opposite half.
				if (IsRightPage)
				{
					LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + DocPageBoxMargin + PageBoxMargin);
					RightPoint = PageWidth - RightMargin - DocPageBoxMargin - PageBoxMargin;
				}
				else
				{
					LeftPoint = LeftMargin + DocPageBoxMargin + PageBoxMargin;
					RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - DocPageBoxMargin - PageBoxMargin);
				}
			}
			// CurrentXY and CurrentY are the flow cursor. xValue and yValue are the drawing
			// position passed to GetVar and the draw calls.
			CurrentXY = xValue = (float)(LeftPoint + DocBoxMargin);
			CurrentY = yValue = (float)(TopPoint + DocBoxMargin);
			float boxWidth = (float)(RightPoint - LeftPoint);
			// EndY is the limit of the flow direction. It is the bottom edge in horizontal mode
			// and an x limit in vertical mode.
			EndY = BottomPoint;
			// PrintMode above 34 selects vertical flow, and PrintMode 36 also turns on the
			// lattice. The lattice is therefore only ever used together with vertical flow.
			IsVertical = (PrintMode > 34);
			bool isLattice = PrintMode.Equals(36);
			if (IsVertical)
			{
				// In vertical mode a line runs from top to bottom, so the usable line length is
				// the box height. Lines advance across x toward EndY.
				boxWidth = (float)(BottomPoint - TopPoint);
				EndY = RightPoint;
				// On a right page vertical lines advance from the right edge toward LeftPoint, so
				// the limit checks further down compare a decreasing CurrentXY against EndY.
				if (IsRightPage)
				{
					CurrentXY = xValue = (float)(RightPoint - DocBoxMargin);
					EndY = LeftPoint;
				}
			}
			else
			{
				StartXY = (float)(LeftPoint + DocBoxMargin);
			}
			// IsDoubleFirstBox starts true only for PrintMode 32. The first overflow then moves to
			// the second box instead of ending the page.
			IsDoubleFirstBox = PrintMode.Equals(32);
			if (PrintMode.Equals(32))
			{
				// The gap between the two boxes is at least 2 * BoxMargin, and each box gets half
				// of what remains. Example: a content width of 600 and a bar of 20 give boxWidth =
				// 290.
				DoubleBarWidth = (DoubleBarWidth < BoxMargin * 2) ? (BoxMargin * 2) : DoubleBarWidth;
				boxWidth = (float)((RightPoint - LeftPoint - DoubleBarWidth) * 0.5);
			}
			if (BoxStyle.Equals(9))
			{
				// StrBranchB holds the StrBranch value saved after a title was built in the first
				// A3 half. This restores it for box style 9.
				StrBranch = StrBranchB;
			}
			// These are the per-row style defaults. They are reset again before each row so that
			// one row's style never carries over to the next.
			string fontName = "宋体";
			float fontSize = 12f;
			string colorName = "Black";
			int bold = 0;
			int italic = 0;
			int underline = 0;
			int jsFont = 0;
			double indentWidth = 0.0;
			string pendingText = string.Empty;
			float lineHeight = 0f;
			float fontHeight = 0f;
			bool needTitle = true;
			// In lattice mode the cursor starts on the outer frame edge, and DocColumnNumber - 1
			// vertical divider lines are drawn across the full frame height. Right pages measure
			// the dividers leftward from the right edge.
			if (isLattice)
			{
				if (IsRightPage)
				{
					CurrentXY = xValue = (float)(RightPoint + DocPageBoxMargin);
					for (int i = 1; i < DocColumnNumber; i++)
					{
						g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * i), TopPoint - DocPageBoxMargin), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * i), BottomPoint + DocPageBoxMargin));
					}
				}
				else
				{
					CurrentXY = xValue = (float)(LeftPoint - DocPageBoxMargin);
					for (int j = 1; j < DocColumnNumber; j++)
					{
						g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * j), TopPoint - DocPageBoxMargin), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * j), BottomPoint + DocPageBoxMargin));
					}
				}
			}
			// _count is the row being laid out. currentIndexT is written before every early return
			// so the next call continues from the right row.
			for (int _count = currentIndexT; _count < dtText.Rows.Count; _count++)
			{
				// Text that did not fit on the previous page is drawn first. It uses the DocFont,
				// ColorDocFont, DocIndent and spacing fields still set from that row, because the
				// per-row reset below has not run yet.
				if (!string.IsNullOrEmpty(StrTextVar))
				{
					pendingText = StrTextVar;
					fontHeight = g.MeasureString("字宽", DocFont).Height;
					// The indent is measured in character cells of fontHeight *
					// (FontMarginParameters + DocFontMargin). Example: DocIndent 2, fontHeight 16
					// and a factor of 1.0 give indentWidth = 32.
					indentWidth = DocIndent * (double)fontHeight * (FontMarginParameters + DocFontMargin);
					// The line width is the box width minus the part's side offsets and the inner
					// margin on both sides. It is capped by PartWidth when a smaller positive
					// width is set.
					CurrentW = (float)(boxWidth - PartLeft - PartRight - DocBoxMargin * 2.0);
					if (PartWidth > 0.0 && PartWidth < (double)CurrentW)
					{
						CurrentW = (float)PartWidth;
					}
					// A negative indent gives a hanging indent. Example: width 400 and indent -32
					// make CurrentW 368 and the first line's wValue 400. The start then moves 32
					// inward, so later lines are narrower and shifted while the first line keeps
					// the full width.
					if (indentWidth < 0.0)
					{
						CurrentW = (float)(CurrentW + indentWidth);
					}
					wValue = (float)((double)CurrentW - indentWidth);
					if (IsVertical)
					{
						// In vertical mode PartLeft offsets along the column (y) and PartTop plus
						// DocBefore offset across it (x), which is the reverse of horizontal mode.
						StartY = (float)(TopPoint + PartLeft + DocBoxMargin);
						StartXY = (float)(LeftPoint + PartTop + DocBefore + DocBoxMargin);
						if (indentWidth < 0.0)
						{
							StartY = (float)((double)StartY - indentWidth);
						}
					}
					else
					{
						StartY = (float)(TopPoint + PartTop + DocBefore + DocBoxMargin);
						StartXY = (float)(LeftPoint + PartLeft + DocBoxMargin);
						if (indentWidth < 0.0)
						{
							StartXY = (float)((double)StartXY - indentWidth);
						}
					}
					yValue = StartY;
					xValue = StartXY;
					// Each pass draws one line through GetVar and keeps whatever it returns as the
					// remaining text. The loop ends once only whitespace is left.
					while (pendingText.Trim().Length > 0)
					{
						IsChangeNewPage = false;
						if (IsVertical)
						{
							if (isLattice)
							{
								if (IsRightPage)
								{
									// In the lattice every line fills one whole column, so only
									// the cursor plus EndBoxMargin is tested against the limit and
									// the font height is not added.
									IsChangeNewPage = ((double)CurrentXY - EndBoxMargin < (double)EndY);
								}
								else
								{
									IsChangeNewPage = ((double)CurrentXY + EndBoxMargin > (double)EndY);
								}
							}
							else if (IsRightPage)
							{
								IsChangeNewPage = ((double)CurrentXY - (double)fontHeight * FontSizeParameters - EndBoxMargin < (double)EndY);
							}
							else
							{
								IsChangeNewPage = ((double)CurrentXY + (double)fontHeight * FontSizeParameters + EndBoxMargin > (double)EndY);
							}
						}
						else
						{
							// The next line needs fontHeight * FontSizeParameters plus
							// EndBoxMargin below the cursor. If that passes EndY, the box is full.
							IsChangeNewPage = ((double)CurrentY + (double)fontHeight * FontSizeParameters + EndBoxMargin > (double)EndY);
						}
						if (IsChangeNewPage)
						{
							// In double-box mode the first overflow shifts LeftPoint right by one
							// box width plus the bar and restarts at the top. The second box keeps
							// the same width and height.
							if (PrintMode.Equals(32) && IsDoubleFirstBox)
							{
								CurrentY = yValue = (float)(TopPoint + DocBoxMargin);
								LeftPoint = (int)((double)LeftPoint + (double)boxWidth + (double)DoubleBarWidth);
								StartXY = xValue = (CurrentXY = (float)(LeftPoint + DocBoxMargin));
								IsDoubleFirstBox = false;
							}
							else
							{
								// Before the leftover text continues in a new box, the title of
								// its document (the previous row's DocId) is rebuilt.
								// GetTitleTextE is used in the first A3 half and GetTitleTextEB
								// otherwise.
								if (_count > 0)
								{
									if (IsA3FirstBox)
									{
										GetTitleTextE(GetDocName(dtText.Rows[_count - 1]["DocId"].ToString()));
										StrBranchB = StrBranch;
									}
									else
									{
										GetTitleTextEB(GetDocName(dtText.Rows[_count - 1]["DocId"].ToString()));
									}
									needTitle = true;
								}
								// When the first A3 half is full, the layout moves to the other
								// half and rebuilds LeftPoint, RightPoint, EndY, the cursor and
								// the lattice dividers exactly as at the start. IsDoubleFirstBox
								// is re-armed so a double-box split can happen again in the new
								// half.
								if (IsA3Page && IsA3FirstBox)
								{
									IsA3FirstBox = false;
									IsDoubleFirstBox = true;
									needTitle = true;
									if (IsRightPage)
									{
										LeftPoint = LeftMargin + DocPageBoxMargin + PageBoxMargin;
										RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - DocPageBoxMargin - PageBoxMargin);
									}
									else
									{
										LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + DocPageBoxMargin + PageBoxMargin);
										RightPoint = PageWidth - RightMargin - DocPageBoxMargin - PageBoxMargin;
									}
									CurrentXY = xValue = (float)(LeftPoint + DocBoxMargin);
									CurrentY = yValue = (float)(TopPoint + DocBoxMargin);
									EndY = BottomPoint;
									if (IsVertical)
									{
										EndY = RightPoint;
										if (IsRightPage)
										{
											CurrentXY = xValue = (float)(RightPoint - DocBoxMargin);
											EndY = LeftPoint;
										}
									}
									else
									{
										StartXY = (float)(LeftPoint + DocBoxMargin);
									}
									if (isLattice)
									{
										if (IsRightPage)
										{
											CurrentXY = xValue = (float)(RightPoint + DocPageBoxMargin);
											for (int k = 1; k < DocColumnNumber; k++)
											{
												g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * k), TopPoint - DocPageBoxMargin), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * k), BottomPoint + DocPageBoxMargin));
											}
										}
										else
										{
											CurrentXY = xValue = (float)(LeftPoint - DocPageBoxMargin);
											for (int l = 1; l < DocColumnNumber; l++)
											{
												g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * l), TopPoint - DocPageBoxMargin), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * l), BottomPoint + DocPageBoxMargin));
											}
										}
									}
									// A negative indent moves the line start inward, so the start
									// has to be recomputed from the new half's LeftPoint. The old
									// value would still point into the first half.
									indentWidth = DocIndent * (double)fontHeight * (FontMarginParameters + DocFontMargin);
									if (indentWidth < 0.0)
									{
										if (IsVertical)
										{
											StartY = (float)((double)TopPoint + PartLeft + DocBoxMargin - indentWidth);
										}
										else
										{
											StartXY = (float)((double)LeftPoint + PartLeft + DocBoxMargin - indentWidth);
										}
									}
									// With IsDifferent set, each A3 half counts as its own page,
									// so both page counters step once per half switch.
									if (IsDifferent)
									{
										PageNumber++;
										PageChinaNumber++;
									}
								}
								else
								{
									// No box is left on this page. The unprinted text is kept in
									// StrTextVar and the row index in currentIndexT so the next
									// call resumes inside this text.
									StrTextVar = pendingText;
									pendingText = string.Empty;
									currentIndexT = _count;
									return true;
								}
							}
						}
						else
						{
							StrTextVar = string.Empty;
							wValue = CurrentW;
							// A line feed at index 1 of the remaining text makes this line start a
							// new paragraph. The first-line indent is applied and the DocBefore
							// plus DocAfter spacing is added along the flow.
							if (pendingText.IndexOf("\n") == 1)
							{
								wValue = (float)((double)CurrentW - indentWidth);
								if (IsVertical)
								{
									if (indentWidth < 0.0)
									{
										yValue = (float)((double)StartY - indentWidth);
									}
									if (!DocAlign.Equals(2))
									{
										yValue = (float)((double)StartY + indentWidth);
									}
									if (!isLattice)
									{
										if (IsRightPage)
										{
											CurrentXY -= (float)(DocBefore + DocAfter);
										}
										else
										{
											CurrentXY += (float)(DocBefore + DocAfter);
										}
									}
								}
								else
								{
									if (indentWidth < 0.0)
									{
										xValue = (float)((double)StartXY - indentWidth);
									}
									if (!DocAlign.Equals(2))
									{
										xValue = (float)((double)StartXY + indentWidth);
									}
									CurrentY += (float)(DocBefore + DocAfter);
								}
							}
							if (IsVertical)
							{
								if (isLattice)
								{
									if (IsRightPage)
									{
										// In the lattice the text is centered in its column.
										// Example: a column of 30 and a text height of 16 give an
										// offset of (30 - 16) / 2 = 7 from the column edge, and
										// the cursor then moves one full column.
										xValue = (float)((double)CurrentXY - columnWidth + (columnWidth - (double)fontHeight * FontSizeParameters) * 0.5);
										CurrentXY -= (float)columnWidth;
									}
									else
									{
										xValue = (float)((double)CurrentXY + (columnWidth - (double)fontHeight * FontSizeParameters) * 0.5);
										CurrentXY += (float)columnWidth;
									}
								}
								else if (IsRightPage)
								{
									xValue = (float)((double)CurrentXY - (double)fontHeight * FontSizeParameters);
									// The pitch between vertical lines is the text height times
									// DocRowMargin. Example: 16 * 1.0 * 1.3 = 20.8.
									CurrentXY -= (float)((double)fontHeight * FontSizeParameters * DocRowMargin);
								}
								else
								{
									xValue = CurrentXY;
									CurrentXY += (float)((double)fontHeight * FontSizeParameters * DocRowMargin);
								}
							}
							else
							{
								// The cursor is moved first and the text is then placed one text
								// height above it, so CurrentY always marks the bottom of the last
								// line drawn. Example: CurrentY 100 with height 16 and
								// DocRowMargin 1.3 gives CurrentY 120.8 and yValue 104.8.
								CurrentY += (float)((double)fontHeight * FontSizeParameters * DocRowMargin);
								yValue = (float)((double)CurrentY - (double)fontHeight * FontSizeParameters);
							}
							pendingText = GetVar(g, xValue, yValue, wValue, pendingText, DocFont, ColorDocFont, IsVertical, DocAlign, false, FontMarginParameters + DocFontMargin);
							if (IsVertical)
							{
								// The position across the line goes back to the line start after
								// each line, so the paragraph indent applied above affects only
								// the first line.
								yValue = StartY;
							}
							else
							{
								xValue = StartXY;
							}
						}
					}
					// IsPageEnd is set when the last row's text was split across pages. Once its
					// leftover is drawn nothing more is laid out, so the method falls through to
					// the final return.
					if (IsPageEnd)
					{
						break;
					}
					// DocAfter already holds a pixel value from the row's own pass. It is added
					// after the leftover so the next row keeps its spacing, except in the lattice,
					// where columns have a fixed width.
					if (DocAfter > 0.0)
					{
						if (IsVertical)
						{
							if (!isLattice)
							{
								if (IsRightPage)
								{
									CurrentXY -= (float)DocAfter;
								}
								else
								{
									CurrentXY += (float)DocAfter;
								}
							}
						}
						else
						{
							CurrentY += (float)DocAfter;
						}
					}
					// A row with PartDock 3 must start in a fresh box. The first A3 half moves to
					// the other half; otherwise the page ends and the next call starts at this
					// row.
					if (dtText.Rows[_count]["PartDock"].Equals(3))
					{
						if (IsA3Page && IsA3FirstBox)
						{
							IsA3FirstBox = false;
							IsDoubleFirstBox = true;
							needTitle = true;
							if (IsRightPage)
							{
								LeftPoint = LeftMargin + DocPageBoxMargin + PageBoxMargin;
								RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - DocPageBoxMargin - PageBoxMargin);
							}
							else
							{
								LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + DocPageBoxMargin + PageBoxMargin);
								RightPoint = PageWidth - RightMargin - DocPageBoxMargin - PageBoxMargin;
							}
							CurrentXY = xValue = (float)(LeftPoint + DocBoxMargin);
							CurrentY = yValue = (float)(TopPoint + DocBoxMargin);
							EndY = BottomPoint;
							if (IsVertical)
							{
								EndY = RightPoint;
								if (IsRightPage)
								{
									CurrentXY = xValue = (float)(RightPoint - DocBoxMargin);
									EndY = LeftPoint;
								}
							}
							else
							{
								StartXY = (float)(LeftPoint + DocBoxMargin);
							}
							if (isLattice)
							{
								if (IsRightPage)
								{
									CurrentXY = xValue = (float)(RightPoint + DocPageBoxMargin);
									for (int m = 1; m < DocColumnNumber; m++)
									{
										g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * m), TopPoint - DocPageBoxMargin), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * m), BottomPoint + DocPageBoxMargin));
									}
								}
								else
								{
									CurrentXY = xValue = (float)(LeftPoint - DocPageBoxMargin);
									for (int n = 1; n < DocColumnNumber; n++)
									{
										g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * n), TopPoint - DocPageBoxMargin), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * n), BottomPoint + DocPageBoxMargin));
									}
								}
							}
							if (IsDifferent)
							{
								PageNumber++;
								PageChinaNumber++;
							}
						}
						else
						{
							currentIndexT = _count;
							return true;
						}
					}
				}
				// The row's style is rebuilt from defaults, then from its dtcss class, then from
				// the row itself. DocRowMargin defaults to 1.3 line heights.
				indentWidth = 0.0;
				fontName = "宋体";
				fontSize = 12f;
				colorName = "Black";
				bold = 0;
				italic = 0;
				underline = 0;
				DocAlign = 0;
				jsFont = 0;
				DocBoxMargin = 0.0;
				DocFontMargin = 0.0;
				DocRowMargin = 1.3;
				DocBefore = 0.0;
				DocIndent = 0.0;
				DocAfter = 0.0;
				string fontFamilyName = "宋体";
				float familyFontSize = 12f;
				DataRow dataRow = dtText.Rows[_count];
				// The class is looked up by ClassId, and only the first matching dtcss row is
				// used. If none matches, the defaults stay in effect.
				DataRow[] cssRows = dtcss.Select("ClassId =" + dataRow["CssClass"].ToString());
				if (cssRows.Length > 0)
				{
					string cssFont = string.IsNullOrEmpty(cssRows[0]["Fonts"].ToString()) ? fontName : cssRows[0]["Fonts"].ToString();
					fontName = cssFont;
					fontFamilyName = cssFont;
					// A non-positive class font size keeps the default size. FontMargin is stored
					// as a percentage. Example: 10 becomes a DocFontMargin of 0.1.
					float cssFontSize = (float.Parse(cssRows[0]["FontSize"].ToString()) > 0f) ? float.Parse(cssRows[0]["FontSize"].ToString()) : fontSize;
					fontSize = cssFontSize;
					familyFontSize = cssFontSize;
					colorName = (string.IsNullOrEmpty(cssRows[0]["FontColor"].ToString()) ? colorName : cssRows[0]["FontColor"].ToString());
					bold = int.Parse(cssRows[0]["Bold"].ToString());
					italic = int.Parse(cssRows[0]["Italic"].ToString());
					underline = int.Parse(cssRows[0]["Underlined"].ToString());
					DocAlign = int.Parse(cssRows[0]["Align"].ToString());
					jsFont = int.Parse(cssRows[0]["JSFont"].ToString());
					DocBoxMargin = double.Parse(cssRows[0]["BoxMargin"].ToString());
					DocFontMargin = double.Parse(cssRows[0]["FontMargin"].ToString()) * 0.01;
					DocRowMargin = ((double.Parse(cssRows[0]["RowMargin"].ToString()) > 0.0) ? double.Parse(cssRows[0]["RowMargin"].ToString()) : DocRowMargin);
					DocBefore = double.Parse(cssRows[0]["Before"].ToString());
					DocIndent = double.Parse(cssRows[0]["Indent"].ToString());
					DocAfter = double.Parse(cssRows[0]["After"].ToString());
				}
				// A row value replaces the class value only when it differs from the default. A
				// row that holds the default value therefore leaves the class value in place and
				// cannot force the default back.
				if (!dataRow["Fonts"].ToString().Equals("宋体") && !string.IsNullOrEmpty(dataRow["Fonts"].ToString()))
				{
					fontFamilyName = (fontName = dataRow["Fonts"].ToString());
				}
				if (!dataRow["FontSize"].ToString().Equals("12") && !dataRow["FontSize"].ToString().Equals("0") && !string.IsNullOrEmpty(dataRow["FontSize"].ToString()))
				{
					familyFontSize = (fontSize = float.Parse(dataRow["FontSize"].ToString()));
				}
				if (!dataRow["FontColor"].ToString().Equals("Black") && !string.IsNullOrEmpty(dataRow["FontColor"].ToString()))
				{
					colorName = dataRow["FontColor"].ToString();
				}
				if (!dataRow["Bold"].ToString().Equals("0"))
				{
					bold = int.Parse(dataRow["Bold"].ToString());
				}
				if (!dataRow["Italic"].ToString().Equals("0"))
				{
					italic = int.Parse(dataRow["Italic"].ToString());
				}
				if (!dataRow["Underlined"].ToString().Equals("0"))
				{
					underline = int.Parse(dataRow["Underlined"].ToString());
				}
				if (!dataRow["Align"].ToString().Equals("0"))
				{
					DocAlign = int.Parse(dataRow["Align"].ToString());
				}
				if (!dataRow["JSFont"].ToString().Equals("0"))
				{
					jsFont = int.Parse(dataRow["JSFont"].ToString());
				}
				if (!dataRow["BoxMargin"].ToString().Equals("0"))
				{
					DocBoxMargin = double.Parse(dataRow["BoxMargin"].ToString());
				}
				if (!dataRow["FontMargin"].ToString().Equals("0"))
				{
					DocFontMargin = double.Parse(dataRow["FontMargin"].ToString()) * 0.01;
				}
				if (!dataRow["RowMargin"].ToString().Equals("0"))
				{
					DocRowMargin = ((double.Parse(dataRow["RowMargin"].ToString()) > 0.0) ? double.Parse(dataRow["RowMargin"].ToString()) : DocRowMargin);
				}
				if (!dataRow["Before"].ToString().Equals("0"))
				{
					DocBefore = double.Parse(dataRow["Before"].ToString());
				}
				if (!dataRow["Indent"].ToString().Equals("0"))
				{
					DocIndent = double.Parse(dataRow["Indent"].ToString());
				}
				if (!dataRow["After"].ToString().Equals("0"))
				{
					DocAfter = double.Parse(dataRow["After"].ToString());
				}
				// DocAlign 3, which centers images further down, also drops the indent.
				if (DocAlign.Equals(3))
				{
					DocIndent = 0.0;
				}
				int textLR = int.Parse(dataRow["TextLR"].ToString());
				int rotation = int.Parse(dataRow["Rotation"].ToString());
				// All part sizes and offsets are stored in units and multiplied by the row's Unit
				// to get drawing coordinates.
				double partSpacing = double.Parse(dataRow["DocPartFloatA"].ToString()) * double.Parse(dataRow["Unit"].ToString());
				int repeatCount = int.Parse(dataRow["DocPartIntA"].ToString());
				int lineWidth = int.Parse(dataRow["DocPartIntB"].ToString());
				int partDock = int.Parse(dataRow["PartDock"].ToString());
				int textType = int.Parse(dataRow["TextType"].ToString());
				int position = int.Parse(dataRow["Position"].ToString());
				int shape = int.Parse(dataRow["Shape"].ToString());
				PartTop = double.Parse(dataRow["PartTop"].ToString()) * double.Parse(dataRow["Unit"].ToString());
				PartLeft = double.Parse(dataRow["PartLeft"].ToString()) * double.Parse(dataRow["Unit"].ToString());
				PartRight = double.Parse(dataRow["PartRight"].ToString()) * double.Parse(dataRow["Unit"].ToString());
				PartWidth = double.Parse(dataRow["PartWidth"].ToString()) * double.Parse(dataRow["Unit"].ToString());
				PartHeight = double.Parse(dataRow["PartHeight"].ToString()) * double.Parse(dataRow["Unit"].ToString());
				// Parts placed in the box (Position 1 or 2) are limited to the box interior, while
				// Position 3 parts are limited to the page. Rotations of 90 and 270 swap which
				// side limits the width and which the height.
				if (!position.Equals(3))
				{
					if (rotation.Equals(90) || rotation.Equals(270))
					{
						PartWidth = ((PartWidth > (double)(BottomPoint - TopPoint) - DocBoxMargin * 2.0) ? ((double)(BottomPoint - TopPoint) - DocBoxMargin * 2.0) : PartWidth);
						PartHeight = ((PartHeight > (double)(RightPoint - LeftPoint) - DocBoxMargin * 2.0) ? ((double)(RightPoint - LeftPoint) - DocBoxMargin * 2.0) : PartHeight);
						PartLeft = ((PartLeft > (double)(RightPoint - LeftPoint)) ? ((double)(RightPoint - LeftPoint)) : PartLeft);
					}
					else
					{
						PartWidth = ((PartWidth > (double)(RightPoint - LeftPoint) - DocBoxMargin * 2.0) ? ((double)(RightPoint - LeftPoint) - DocBoxMargin * 2.0) : PartWidth);
						PartHeight = ((PartHeight > (double)(BottomPoint - TopPoint) - DocBoxMargin * 2.0) ? ((double)(BottomPoint - TopPoint) - DocBoxMargin * 2.0) : PartHeight);
						if (textType.Equals(3))
						{
							PartTop = ((PartTop > BottomPoint - TopPoint) ? ((double)(BottomPoint - TopPoint)) : PartTop);
						}
					}
					if (IsVertical)
					{
						// An offset larger than the box along its axis is reset to 0 rather than
						// clamped, so the part falls back to the box edge.
						PartTop = ((PartTop > (double)(RightPoint - LeftPoint)) ? 0.0 : PartTop);
						PartLeft = ((PartLeft > (double)(BottomPoint - TopPoint)) ? 0.0 : PartLeft);
						PartRight = ((PartRight > (double)(BottomPoint - TopPoint)) ? 0.0 : PartRight);
					}
					else
					{
						PartTop = ((PartTop > (double)(BottomPoint - TopPoint)) ? 0.0 : PartTop);
						PartLeft = ((PartLeft > (double)(RightPoint - LeftPoint)) ? 0.0 : PartLeft);
						PartRight = ((PartRight > (double)(RightPoint - LeftPoint)) ? 0.0 : PartRight);
					}
				}
				else
				{
					if (rotation.Equals(90) || rotation.Equals(270))
					{
						PartWidth = ((PartWidth > (double)PageHeight) ? ((double)PageHeight) : PartWidth);
						PartHeight = ((PartHeight > (double)PageWidth) ? ((double)PageWidth) : PartHeight);
					}
					else
					{
						PartWidth = ((PartWidth > (double)PageWidth) ? ((double)PageWidth) : PartWidth);
						PartHeight = ((PartHeight > (double)PageHeight) ? ((double)PageHeight) : PartHeight);
					}
					if (IsVertical)
					{
						PartTop = ((PartTop > (double)PageWidth) ? 0.0 : PartTop);
						PartLeft = ((PartLeft > (double)PageHeight) ? 0.0 : PartLeft);
						PartRight = ((PartRight > (double)PageHeight) ? 0.0 : PartRight);
					}
					else
					{
						PartTop = ((PartTop > (double)PageHeight) ? 0.0 : PartTop);
						PartLeft = ((PartLeft > (double)PageWidth) ? 0.0 : PartLeft);
						PartRight = ((PartRight > (double)PageWidth) ? 0.0 : PartRight);
					}
				}
				// A negative PartTop on a flowing part pulls it back over earlier content. It is
				// kept only if the part still starts inside the box, and otherwise it becomes 0.
				if (PartTop < 0.0 && position.Equals(1))
				{
					if (IsVertical)
					{
						if (IsRightPage)
						{
							PartTop = (((double)CurrentXY - PartTop > (double)RightPoint - DocBoxMargin) ? 0.0 : PartTop);
						}
						else
						{
							PartTop = (((double)CurrentXY + PartTop < (double)LeftPoint + DocBoxMargin) ? 0.0 : PartTop);
						}
					}
					else
					{
						PartTop = ((CurrentY + PartTop < (float)(TopPoint + DocBoxMargin)) ? 0.0 : PartTop);
					}
				}
				// If the next row is docked beside this one (PartDock 1), the pair font uses the
				// next row's style. This lets the shared line height fit the taller of the two.
				if (_count < dtText.Rows.Count - 1)
				{
					int nextDock = int.Parse(dtText.Rows[_count + 1]["PartDock"].ToString());
					if (nextDock.Equals(1))
					{
						DataRow[] nextCssRows = dtcss.Select("ClassId =" + dtText.Rows[_count + 1]["CssClass"].ToString());
						if (nextCssRows.Length > 0)
						{
							fontFamilyName = (string.IsNullOrEmpty(nextCssRows[0]["Fonts"].ToString()) ? fontFamilyName : nextCssRows[0]["Fonts"].ToString());
							familyFontSize = float.Parse(nextCssRows[0]["FontSize"].ToString());
						}
						if (!dtText.Rows[_count + 1]["Fonts"].ToString().Equals("宋体"))
						{
							fontFamilyName = dtText.Rows[_count + 1]["Fonts"].ToString();
						}
						if (!dtText.Rows[_count + 1]["FontSize"].ToString().Equals("12"))
						{
							familyFontSize = float.Parse(dtText.Rows[_count + 1]["FontSize"].ToString());
						}
					}
				}
				// Each style step replaces the font, and later steps combine more flags. Example:
				// bold and underline end as FontStyle.Bold | FontStyle.Underline after the
				// bold+underline step, because that step comes after the single-flag steps.
				Font font = new Font(fontName, fontSize, GraphicsUnit.Point);
				Font pairFont = new Font(fontFamilyName, familyFontSize, GraphicsUnit.Point);
				if (bold.Equals(1))
				{
					font = new Font(font, FontStyle.Bold);
				}
				if (italic.Equals(1))
				{
					font = new Font(font, FontStyle.Italic);
				}
				if (underline.Equals(1))
				{
					font = new Font(font, FontStyle.Underline);
				}
				if (bold.Equals(1) && italic.Equals(1))
				{
					font = new Font(font, FontStyle.Bold | FontStyle.Italic);
				}
				if (bold.Equals(1) && underline.Equals(1))
				{
					font = new Font(font, FontStyle.Bold | FontStyle.Underline);
				}
				if (italic.Equals(1) && underline.Equals(1))
				{
					font = new Font(font, FontStyle.Italic | FontStyle.Underline);
				}
				if (bold.Equals(1) && italic.Equals(1) && underline.Equals(1))
				{
					font = new Font(font, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
				}
				DocFont = font;
				ColorDocFont = NewsCode.ColorFromStoredName(colorName);
				// Heights are measured from a fixed two-character sample string. lineHeight is the
				// larger of this row's and the pair font's height.
				fontHeight = g.MeasureString("字宽", DocFont).Height;
				float pairFontHeight = g.MeasureString("字宽", pairFont).Height;
				lineHeight = ((fontHeight < pairFontHeight) ? pairFontHeight : fontHeight);
				// DocBefore and DocAfter are converted from line counts to pixels. Example: 0.5 *
				// 16 * 1 = 8.
				DocBefore = DocBefore * (double)fontHeight * (double)FontSizeParameters;
				DocAfter = DocAfter * (double)fontHeight * (double)FontSizeParameters;
				float titleSpace = 0f;
				// A row that starts a new document (DocId differs from StrDocId) reserves room for
				// a title line of the pair font height plus EndBoxMargin.
				if (!StrDocId.Equals(dtText.Rows[_count]["DocId"].ToString()))
				{
					titleSpace = pairFontHeight + EndBoxMargin;
				}
				// The document title is built once per box for a new document with a non-empty
				// name. needTitle is set again on every box change.
				if (needTitle && !string.IsNullOrEmpty(GetDocName(dtText.Rows[_count]["DocId"].ToString())) && !StrDocId.Equals(dtText.Rows[_count]["DocId"].ToString()))
				{
					if (IsA3FirstBox)
					{
						GetTitleTextE(GetDocName(dtText.Rows[_count]["DocId"].ToString()));
						StrBranchB = StrBranch;
					}
					else
					{
						GetTitleTextEB(GetDocName(dtText.Rows[_count]["DocId"].ToString()));
					}
					needTitle = false;
				}
				// Before a flowing, non-docked, non-ornament row begins, the check is whether its
				// first line, PartTop, DocBefore and any title space still fit. If not, the row
				// moves to the next box before any of it is drawn.
				if (!partDock.Equals(1) && position.Equals(1) && !textType.Equals(3))
				{
					IsChangeNewPage = false;
					if (IsVertical)
					{
						if (isLattice)
						{
							if (IsRightPage)
							{
								// In the lattice one whole column is needed for the row's first
								// line.
								IsChangeNewPage = ((double)CurrentXY - columnWidth - EndBoxMargin < (double)EndY);
							}
							else
							{
								IsChangeNewPage = ((double)CurrentXY + columnWidth + EndBoxMargin > (double)EndY);
							}
						}
						else if (IsRightPage)
						{
							IsChangeNewPage = ((double)CurrentXY - (double)lineHeight * FontSizeParameters - EndBoxMargin - PartTop - DocBefore - (double)titleSpace < (double)EndY);
						}
						else
						{
							IsChangeNewPage = ((double)CurrentXY + (double)lineHeight * FontSizeParameters + EndBoxMargin + PartTop + DocBefore + titleSpace > (double)EndY);
						}
					}
					else
					{
						IsChangeNewPage = ((double)CurrentY + (double)lineHeight * FontSizeParameters + EndBoxMargin + PartTop + DocBefore + titleSpace > (double)EndY);
					}
					if (IsChangeNewPage)
					{
						if (PrintMode.Equals(32) && IsDoubleFirstBox)
						{
							CurrentY = yValue = (float)(TopPoint + DocBoxMargin);
							LeftPoint = (int)((double)LeftPoint + (double)boxWidth + (double)DoubleBarWidth);
							StartXY = xValue = (CurrentXY = (float)(LeftPoint + DocBoxMargin));
							IsDoubleFirstBox = false;
						}
						else if (IsA3Page && IsA3FirstBox)
						{
							IsA3FirstBox = false;
							IsDoubleFirstBox = true;
							needTitle = true;
							if (IsRightPage)
							{
								LeftPoint = LeftMargin + DocPageBoxMargin + PageBoxMargin;
								RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - DocPageBoxMargin - PageBoxMargin);
							}
							else
							{
								LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + DocPageBoxMargin + PageBoxMargin);
								RightPoint = PageWidth - RightMargin - DocPageBoxMargin - PageBoxMargin;
							}
							CurrentXY = xValue = (float)(LeftPoint + DocBoxMargin);
							CurrentY = yValue = (float)(TopPoint + DocBoxMargin);
							EndY = BottomPoint;
							if (IsVertical)
							{
								EndY = RightPoint;
								if (IsRightPage)
								{
									CurrentXY = xValue = (float)(RightPoint - DocBoxMargin);
									EndY = LeftPoint;
								}
							}
							else
							{
								StartXY = (float)(LeftPoint + DocBoxMargin);
							}
							if (isLattice)
							{
								if (IsRightPage)
								{
									CurrentXY = xValue = (float)(RightPoint + DocPageBoxMargin);
									for (int j = 1; j < DocColumnNumber; j++)
									{
										g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * j), TopPoint - DocPageBoxMargin), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * j), BottomPoint + DocPageBoxMargin));
									}
								}
								else
								{
									CurrentXY = xValue = (float)(LeftPoint - DocPageBoxMargin);
									for (int k = 1; k < DocColumnNumber; k++)
									{
										g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * k), TopPoint - DocPageBoxMargin), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * k), BottomPoint + DocPageBoxMargin));
									}
								}
							}
							indentWidth = DocIndent * (double)fontHeight * (FontMarginParameters + DocFontMargin);
							if (indentWidth < 0.0)
							{
								if (IsVertical)
								{
									StartY = (float)((double)TopPoint + PartLeft + DocBoxMargin - indentWidth);
								}
								else
								{
									StartXY = (float)((double)LeftPoint + PartLeft + DocBoxMargin - indentWidth);
								}
							}
							if (IsDifferent)
							{
								PageNumber++;
								PageChinaNumber++;
							}
						}
						else
						{
							// No box is left, so the next call starts again with this row and its
							// style is read afresh.
							currentIndexT = _count;
							return true;
						}
					}
				}
				// The page number on which each document first appears is recorded in
				// _DocPageCode, once per DocId change.
				if (!StrDocId.Equals(dtText.Rows[_count]["DocId"].ToString()))
				{
					ZpPrintPage zpPrintPage = new ZpPrintPage();
					zpPrintPage.DocId.Value = dtText.Rows[_count]["DocId"].ToString();
					zpPrintPage.DocPageCode.Value = PageNumber.ToString();
					_DocPageCode.Add(zpPrintPage);
					StrDocId = dtText.Rows[_count]["DocId"].ToString();
				}
				// TextType 3 draws repeated lines (PartHeight 0) or rectangles. Any exception ends
				// this row's drawing and layout continues with the next row.
				if (textType.Equals(3))
				{
					try
					{
						float x1 = 0f;
						float x2 = (float)PageWidth;
						float y1 = 0f;
						float y2 = 0f;
						float rectWidth = 0f;
						float rectHeight = 0f;
						bool isVerticalLine = false;
						// Position 1 anchors to the flow cursor, Position 2 to the box's top-left
						// inside the margin, and Position 3 to absolute page coordinates.
						if (position.Equals(1))
						{
							x1 = (float)((double)LeftPoint + DocBoxMargin + PartLeft);
							y1 = (float)((double)TopPoint + DocBoxMargin + PartTop);
							if (IsVertical)
							{
								if (IsRightPage)
								{
									x1 = (float)((double)CurrentXY - DocBoxMargin - PartTop);
								}
								else
								{
									x1 = (float)((double)CurrentXY + DocBoxMargin + PartTop);
								}
							}
							else
							{
								y1 = (float)((double)CurrentY + DocBoxMargin + PartTop);
							}
						}
						else if (position.Equals(2))
						{
							x1 = (float)((double)LeftPoint + DocBoxMargin + PartLeft);
							y1 = (float)((double)TopPoint + DocBoxMargin + PartTop);
						}
						else
						{
							x1 = (float)PartLeft;
							y1 = (float)PartTop;
						}
						// The rotation picks the direction of the line: 0 rightward, 90 downward,
						// 180 leftward and 270 upward. Its length runs to the box or page edge
						// less PartRight, and is capped by a smaller positive PartWidth.
						switch (rotation)
						{
						case 90:
							x2 = x1;
							isVerticalLine = true;
							wValue = (float)((double)PageHeight - DocBoxMargin - PartRight - (double)y1);
							if (!position.Equals(3))
							{
								wValue = (float)((double)BottomPoint - DocBoxMargin - PartRight - (double)y1);
							}
							wValue = ((PartWidth > 0.0 && PartWidth < (double)wValue) ? (float)PartWidth : wValue);
							y2 = (float)((double)y1 + (double)wValue);
							rectWidth = (float)PartHeight;
							rectHeight = (float)((double)y2 - (double)y1);
							break;
						case 180:
							y2 = y1;
							wValue = (float)((double)x1 - DocBoxMargin - PartRight);
							if (!position.Equals(3))
							{
								wValue -= (float)LeftPoint;
							}
							wValue = ((PartWidth > 0.0 && PartWidth < (double)wValue) ? (float)PartWidth : wValue);
							x2 = (float)((double)x1 - (double)wValue);
							rectWidth = (float)((double)x1 - (double)x2);
							rectHeight = (float)PartHeight;
							break;
						case 270:
							x2 = x1;
							isVerticalLine = true;
							wValue = (float)((double)y1 - DocBoxMargin - PartRight);
							if (!position.Equals(3))
							{
								wValue -= (float)TopPoint;
							}
							wValue = ((PartWidth > 0.0 && PartWidth < (double)wValue) ? (float)PartWidth : wValue);
							y2 = (float)((double)y1 - (double)wValue);
							rectWidth = (float)PartHeight;
							rectHeight = (float)((double)y1 - (double)y2);
							break;
						default:
							y2 = y1;
							// Example for rotation 0 in the box: RightPoint 550, DocBoxMargin 5,
							// PartRight 10 and x1 100 give 435. A PartWidth of 200 then caps it,
							// so x2 = 300.
							wValue = (float)((double)PageWidth - DocBoxMargin - PartRight - (double)x1);
							if (!position.Equals(3))
							{
								wValue = (float)((double)RightPoint - DocBoxMargin - PartRight - (double)x1);
							}
							wValue = ((PartWidth > 0.0 && PartWidth < (double)wValue) ? (float)PartWidth : wValue);
							x2 = (float)((double)x1 + (double)wValue);
							rectWidth = (float)((double)x2 - (double)x1);
							rectHeight = (float)PartHeight;
							break;
						}
						if (PartHeight.Equals(0.0))
						{
							// repeatCount + 1 copies are drawn partSpacing apart. Copying stops
							// early once the next copy would pass the page edge or, for flowing
							// parts, the box edge.
							for (int k = 0; k <= repeatCount; k++)
							{
								g.DrawLine(new Pen(ColorDocFont, (float)lineWidth), new Point((int)x1, (int)y1), new Point((int)x2, (int)y2));
								if (isVerticalLine)
								{
									x1 += (float)partSpacing;
									x2 = x1;
									if (x1 > (float)PageWidth)
									{
										break;
									}
									if (position.Equals(1) && x1 > (float)RightPoint)
									{
										break;
									}
								}
								else
								{
									y1 += (float)partSpacing;
									y2 = y1;
									if (y1 > (float)PageHeight || (position.Equals(1) && y1 > (float)BottomPoint))
									{
										break;
									}
								}
							}
							// After the loop the coordinate sits one spacing past the last line,
							// so that spacing is subtracted. Example: start 100, spacing 10 and
							// repeatCount 2 draw at 100, 110 and 120 and move the cursor to at
							// least 120.
							if (position.Equals(1))
							{
								if (IsVertical)
								{
									if (IsRightPage)
									{
										CurrentXY = ((CurrentXY < x1 - (float)partSpacing) ? CurrentXY : (x1 - (float)partSpacing));
									}
									else
									{
										CurrentXY = ((CurrentXY > x1 - (float)partSpacing) ? CurrentXY : (x1 - (float)partSpacing));
									}
								}
								else
								{
									CurrentY = ((CurrentY > y1 - (float)partSpacing) ? CurrentY : (y1 - (float)partSpacing));
								}
							}
						}
						else
						{
							// For 180 and 270 the rectangle's origin is moved to the far end, so
							// DrawRectangle gets a top-left corner and positive sizes.
							if (rotation.Equals(180))
							{
								x1 = x2;
							}
							else if (rotation.Equals(270))
							{
								y1 = y2;
							}
							for (int k = 0; k <= repeatCount; k++)
							{
								g.DrawRectangle(new Pen(ColorDocFont, (float)lineWidth), x1, y1, rectWidth, rectHeight);
								if (isVerticalLine)
								{
									// Rectangles step by their own size plus the spacing, so
									// neighbouring copies never overlap.
									x1 += (float)(partSpacing + (double)rectWidth);
									if (x1 + rectWidth > (float)PageWidth)
									{
										break;
									}
									if (position.Equals(1) && x1 + rectWidth > (float)RightPoint)
									{
										break;
									}
								}
								else
								{
									y1 += (float)(partSpacing + (double)rectHeight);
									y2 = y1;
									if (y1 + rectHeight > (float)PageHeight || (position.Equals(1) && y1 + rectHeight > (float)BottomPoint))
									{
										break;
									}
								}
							}
							if (position.Equals(1))
							{
								if (IsVertical)
								{
									if (!IsRightPage)
									{
										if (isVerticalLine)
										{
											CurrentXY = ((CurrentXY > x1 - (float)partSpacing) ? CurrentXY : (x1 - (float)partSpacing));
										}
									}
								}
								else if (isVerticalLine)
								{
									// Flowing rectangles push the cursor below the last one drawn.
									// The cursor never moves backward because the larger value is
									// kept.
									CurrentY = ((CurrentY > y1 + rectHeight) ? CurrentY : (y1 + rectHeight));
								}
								else
								{
									CurrentY = ((CurrentY > y1 - (float)partSpacing) ? CurrentY : (y1 - (float)partSpacing));
								}
							}
						}
					}
					catch
					{
					}
				}
				else if (textType.Equals(2))
				{
					try
					{
						// The image is decoded from the row's stored bytes. A missing or
						// undecodable value raises an exception, which the catch below absorbs, so
						// the row is skipped.
						byte[] bytesOriginal = (byte[])dataRow["BytesOriginal"];
						MemoryStream stream = new MemoryStream(bytesOriginal);
						Image image = Image.FromStream(stream);
						if (position.Equals(1))
						{
							// The available width is the box interior less the side offsets. On a
							// vertical right page it runs only up to the current cursor, because
							// content fills from the right.
							wValue = (float)((double)RightPoint - (double)LeftPoint - PartLeft - PartRight - DocBoxMargin * 2.0);
							if (IsVertical)
							{
								yValue = (float)((double)TopPoint + DocBoxMargin + PartTop);
								if (IsRightPage)
								{
									wValue = (float)((double)CurrentXY - (double)LeftPoint - PartLeft - PartRight - DocBoxMargin * 2.0);
									xValue = (float)((double)LeftPoint + DocBoxMargin + PartLeft);
								}
								else
								{
									xValue = (float)((double)CurrentXY + PartLeft);
								}
							}
							else
							{
								yValue = (float)((double)CurrentY + PartTop);
								xValue = (float)((double)LeftPoint + DocBoxMargin + PartLeft);
							}
						}
						else if (position.Equals(2))
						{
							xValue = (float)((double)LeftPoint + PartLeft);
							yValue = (float)((double)TopPoint + PartTop);
							wValue = (float)((double)RightPoint - (double)LeftPoint - PartLeft - PartRight - DocBoxMargin * 2.0);
						}
						else
						{
							xValue = (float)PartLeft;
							yValue = (float)PartTop;
							wValue = (float)((double)PageWidth - PartLeft - PartRight);
						}
						// The image takes PartWidth if that is positive and narrower, otherwise
						// the full available width, and the height follows the aspect ratio.
						// Example: 400 available and an 800x600 image give 400x300.
						float imageWidth = (float)((PartWidth > 0.0 && PartWidth < (double)wValue) ? PartWidth : (double)wValue);
						float imageHeight = (float)((double)imageWidth * ((float)image.Height / (float)image.Width));
						// Shape 2 fixes the height at PartHeight and derives the width from the
						// aspect ratio, but only when that width still fits.
						if (PartHeight > 0.0 && shape.Equals(2) && PartHeight * ((float)image.Width / (float)image.Height) < (double)wValue)
						{
							imageHeight = (float)PartHeight;
							imageWidth = (float)(PartHeight * ((float)image.Width / (float)image.Height));
						}
						// Shape 3 uses PartWidth x PartHeight as given when the width fits.
						// Otherwise it keeps the fitted width and scales the height by the
						// PartHeight / PartWidth ratio.
						if (PartHeight > 0.0 && PartWidth > 0.0 && shape.Equals(3))
						{
							if (PartWidth > (double)wValue)
							{
								imageHeight = (float)((double)imageWidth * (PartHeight / (float)PartWidth));
							}
							else
							{
								imageHeight = (float)PartHeight;
								imageWidth = (float)PartWidth;
							}
						}
						if (!position.Equals(3))
						{
							// An image taller than the box interior is scaled down with its aspect
							// ratio kept. Position 2 also has to end above the bottom, and
							// Position 1 has to leave room for PartTop.
							if ((double)imageHeight > (double)(BottomPoint - TopPoint) - DocBoxMargin * 2.0)
							{
								imageWidth = (float)(((double)(BottomPoint - TopPoint) - DocBoxMargin * 2.0) * (double)(imageWidth / imageHeight));
								imageHeight = (float)((double)(BottomPoint - TopPoint) - DocBoxMargin * 2.0);
							}
							if (position.Equals(2) && (double)(yValue + imageHeight) + DocBoxMargin > (double)EndY)
							{
								imageWidth = (float)(((double)(BottomPoint - yValue) - DocBoxMargin) * (double)(imageWidth / imageHeight));
								imageHeight = (float)((double)(BottomPoint - yValue) - DocBoxMargin);
							}
							if (position.Equals(1) && (double)imageHeight > (double)(BottomPoint - TopPoint) - DocBoxMargin * 2.0 - PartTop)
							{
								imageWidth = (float)(((double)(BottomPoint - TopPoint) - DocBoxMargin * 2.0 - PartTop) * (double)(imageWidth / imageHeight));
								imageHeight = (float)((double)(BottomPoint - TopPoint) - DocBoxMargin * 2.0 - PartTop);
							}
						}
						IsChangeNewPage = false;
						// The overflow test runs only when the image does not start at the top of
						// the box. An image already at the top is always drawn there.
						if (!position.Equals(3) && (double)yValue > (double)TopPoint + DocPageBoxMargin + DocBoxMargin + PartTop)
						{
							if (IsVertical)
							{
								if (IsRightPage)
								{
									IsChangeNewPage = (xValue - imageWidth < EndY);
								}
								else
								{
									IsChangeNewPage = (xValue + imageWidth > EndY);
								}
							}
							else
							{
								IsChangeNewPage = (yValue + imageHeight > EndY);
							}
						}
						if (IsChangeNewPage)
						{
							if (IsA3Page && IsA3FirstBox)
							{
								IsA3FirstBox = false;
								IsDoubleFirstBox = true;
								needTitle = true;
								if (IsRightPage)
								{
									LeftPoint = LeftMargin + DocPageBoxMargin + PageBoxMargin;
									RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - DocPageBoxMargin - PageBoxMargin);
								}
								else
								{
									LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + DocPageBoxMargin + PageBoxMargin);
									RightPoint = PageWidth - RightMargin - DocPageBoxMargin - PageBoxMargin;
								}
								CurrentXY = xValue = (float)(LeftPoint + DocBoxMargin);
								CurrentY = yValue = (float)(TopPoint + DocBoxMargin);
								EndY = BottomPoint;
								if (IsVertical)
								{
									EndY = RightPoint;
									if (IsRightPage)
									{
										CurrentXY = xValue = (float)(RightPoint - DocBoxMargin);
										EndY = LeftPoint;
									}
								}
								else
								{
									StartXY = (float)(LeftPoint + DocBoxMargin);
								}
								if (isLattice)
								{
									if (IsRightPage)
									{
										CurrentXY = xValue = (float)(RightPoint + DocPageBoxMargin);
										for (int m = 1; m < DocColumnNumber; m++)
										{
											g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * m), TopPoint - DocPageBoxMargin), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * m), BottomPoint + DocPageBoxMargin));
										}
									}
									else
									{
										CurrentXY = xValue = (float)(LeftPoint - DocPageBoxMargin);
										for (int n = 1; n < DocColumnNumber; n++)
										{
											g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * n), TopPoint - DocPageBoxMargin), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * n), BottomPoint + DocPageBoxMargin));
										}
									}
								}
								if (IsDifferent)
								{
									PageNumber++;
									PageChinaNumber++;
								}
								// After switching to the other A3 half, the same row is taken
								// again so that the image is drawn there.
								currentIndexT = _count;
								// The loop's increment cancels this decrement. The continue also
								// skips the DocAfter and PartDock 3 handling for this pass,
								// because they run when the row is redrawn.
								_count--;
								continue;
							}
							else
							{
								currentIndexT = _count;
								return true;
							}
						}
						else
						{
							// A docked image is placed beside the previous item. The cursor is
							// pulled back by the taller of dockHeight or one line, and
							// DocCurrentXY moves along the line past the image and PartRight. This
							// happens only when the image still fits before the box edge.
							if (partDock.Equals(1))
							{
								if (IsVertical)
								{
									if ((double)DocCurrentXY + PartLeft + (double)imageWidth < (double)BottomPoint - DocBoxMargin)
									{
										if (IsRightPage)
										{
											CurrentXY += (float)(((double)dockWidth > (double)lineHeight * FontSizeParameters * DocRowMargin) ? (double)dockWidth : ((double)lineHeight * FontSizeParameters * DocRowMargin));
											xValue = CurrentXY - imageWidth;
										}
										else
										{
											CurrentXY -= (float)(((double)dockWidth > (double)lineHeight * FontSizeParameters * DocRowMargin) ? (double)dockWidth : ((double)lineHeight * FontSizeParameters * DocRowMargin));
											xValue = CurrentXY;
										}
										wValue = (float)((double)BottomPoint - (double)DocCurrentXY);
										yValue = (float)((double)DocCurrentXY + PartLeft);
										DocCurrentXY += (float)(imageHeight + PartRight);
									}
								}
								else if ((double)DocCurrentXY + PartLeft + (double)imageWidth < (double)RightPoint - DocBoxMargin)
								{
									CurrentY -= (float)(((double)dockHeight > (double)lineHeight * FontSizeParameters * DocRowMargin) ? (double)dockHeight : ((double)lineHeight * FontSizeParameters * DocRowMargin));
									yValue = CurrentY;
									wValue = (float)((double)RightPoint - (double)DocCurrentXY);
									xValue = (float)((double)DocCurrentXY + PartLeft);
									DocCurrentXY += (float)((double)imageWidth + PartRight);
								}
							}
							// DocAlign 2 aligns the image to the right edge less PartRight.
							// DocAlign 3 centers it within wValue, except for docked images.
							if (DocAlign.Equals(2))
							{
								xValue = (float)((double)RightPoint - (double)imageWidth - PartRight);
							}
							else if (DocAlign.Equals(3) && !partDock.Equals(1))
							{
								xValue += (float)(((double)wValue - (double)imageWidth) * 0.5);
							}
							g.DrawImage(image, xValue, yValue, imageWidth, imageHeight);
							// A flowing image moves the cursor past itself, or past the tallest
							// image of the current docked run when that one is larger.
							if (!position.Equals(3))
							{
								if (IsVertical)
								{
									if (IsRightPage)
									{
										CurrentXY = ((dockWidth > imageWidth) ? (xValue - dockWidth) : (xValue - imageWidth));
									}
									else
									{
										CurrentXY = ((dockWidth > imageWidth) ? (xValue + dockWidth) : (xValue + imageWidth));
									}
								}
								else
								{
									CurrentY = ((dockHeight > imageHeight) ? (yValue + dockHeight) : (yValue + imageHeight));
								}
							}
							// The running maximum is kept only while the next row docks. Otherwise
							// it is cleared so the next run starts from zero.
							if (_count < dtText.Rows.Count - 1 && dtText.Rows[_count + 1]["PartDock"].Equals(1))
							{
								dockWidth = ((dockWidth > imageWidth) ? dockWidth : imageWidth);
								dockHeight = ((dockHeight > imageHeight) ? dockHeight : imageHeight);
							}
							else
							{
								dockWidth = (dockHeight = 0f);
							}
						}
					}
					catch
					{
					}
				}
				else
				{
					string titleText = dataRow["title"].ToString();
					if (jsFont > 0)
					{
						// Rows with a positive JSFont value have their text converted by
						// NewsCode.GetJSFont before layout.
						titleText = NewsCode.GetJSFont(titleText, jsFont);
					}
					// Rotated text, or text with TextLR 1, is drawn through GetVar with a
					// direction code from 0 to 7 built from the rotation and TextLR. isDown is
					// false for an unrotated TextLR 1 and for 180, and the cursor then steps along
					// y instead of x.
					if (textLR.Equals(1) || !rotation.Equals(0))
					{
						int textDirection = 0;
						bool isDown = true;
						switch (rotation)
						{
						case 0:
							if (textLR.Equals(1))
							{
								textDirection = 1;
								isDown = false;
							}
							break;
						case 90:
							if (textLR.Equals(1))
							{
								textDirection = 3;
							}
							else
							{
								textDirection = 2;
							}
							break;
						case 180:
							if (textLR.Equals(1))
							{
								textDirection = 5;
							}
							else
							{
								textDirection = 4;
							}
							isDown = false;
							break;
						case 270:
							if (textLR.Equals(1))
							{
								textDirection = 7;
							}
							else
							{
								textDirection = 6;
							}
							break;
						}
						wValue = (float)PartWidth;
						if (position.Equals(1))
						{
							xValue = (float)((double)LeftPoint + PartLeft);
							yValue = (float)((double)CurrentY + PartTop);
							if (isDown)
							{
								// Flowing rotated text may run down to BottomPoint less PartRight.
								// A smaller positive PartWidth takes precedence.
								wValue = (wValue > 0f && wValue < (float)((double)BottomPoint - PartRight) - yValue) ? wValue : ((float)((double)BottomPoint - PartRight) - yValue);
							}
							else
							{
								wValue = (wValue > 0f && wValue < (float)((double)RightPoint - PartRight) - xValue) ? wValue : ((float)((double)RightPoint - PartRight) - xValue);
							}
							IsChangeNewPage = false;
							if (isDown)
							{
								// A downward block needs its whole length before the box bottom.
								// Other directions need only one line pitch.
								IsChangeNewPage = ((double)yValue + (double)wValue > (double)BottomPoint - DocBoxMargin);
							}
							else
							{
								IsChangeNewPage = ((double)yValue + (double)fontHeight * FontSizeParameters * DocRowMargin > (double)BottomPoint - DocBoxMargin);
							}
							if (IsChangeNewPage)
							{
								if (IsA3Page && IsA3FirstBox)
								{
									IsA3FirstBox = false;
									IsDoubleFirstBox = true;
									needTitle = true;
									if (IsRightPage)
									{
										LeftPoint = LeftMargin + DocPageBoxMargin + PageBoxMargin;
										RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - DocPageBoxMargin - PageBoxMargin);
									}
									else
									{
										LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + DocPageBoxMargin + PageBoxMargin);
										RightPoint = PageWidth - RightMargin - DocPageBoxMargin - PageBoxMargin;
									}
									CurrentXY = xValue = (float)(LeftPoint + DocBoxMargin);
									CurrentY = yValue = (float)(TopPoint + DocBoxMargin);
									EndY = BottomPoint;
									if (IsVertical)
									{
										EndY = RightPoint;
										if (IsRightPage)
										{
											CurrentXY = xValue = (float)(RightPoint - DocBoxMargin);
											EndY = LeftPoint;
										}
									}
									else
									{
										StartXY = (float)(LeftPoint + DocBoxMargin);
									}
									if (isLattice)
									{
										if (IsRightPage)
										{
											CurrentXY = xValue = (float)(RightPoint + DocPageBoxMargin);
											for (int m = 1; m < DocColumnNumber; m++)
											{
												g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * m), TopPoint - DocPageBoxMargin), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * m), BottomPoint + DocPageBoxMargin));
											}
										}
										else
										{
											CurrentXY = xValue = (float)(LeftPoint - DocPageBoxMargin);
											for (int n = 1; n < DocColumnNumber; n++)
											{
												g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * n), TopPoint - DocPageBoxMargin), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * n), BottomPoint + DocPageBoxMargin));
											}
										}
									}
									if (IsDifferent)
									{
										PageNumber++;
										PageChinaNumber++;
									}
									// After the half switch, drawing continues with this row in
									// the new half's start position.
									currentIndexT = _count;
								}
								else
								{
									currentIndexT = _count;
									return true;
								}
							}
						}
						else if (position.Equals(2))
						{
							xValue = (float)((double)LeftPoint + PartLeft);
							yValue = (float)((double)TopPoint + PartTop);
							if (isDown)
							{
								wValue = (wValue > 0f && wValue < (float)((double)PageHeight - PartRight) - yValue) ? wValue : ((float)((double)PageHeight - PartRight) - yValue);
							}
							else
							{
								wValue = (wValue > 0f && wValue < (float)((double)RightPoint - PartRight) - xValue) ? wValue : ((float)((double)RightPoint - PartRight) - xValue);
							}
						}
						else
						{
							xValue = (float)PartLeft;
							yValue = (float)PartTop;
							if (isDown)
							{
								wValue = (wValue > 0f && wValue < (float)((double)PageHeight - PartRight) - yValue) ? wValue : ((float)((double)PageHeight - PartRight) - yValue);
							}
							else
							{
								wValue = (wValue > 0f && wValue < (float)((double)PageWidth - PartRight) - xValue) ? wValue : ((float)((double)PageWidth - PartRight) - xValue);
							}
						}
						// The block is written line by line. Directions 2 and 3 step left, 4 steps
						// up and the rest step right or down. Flowing text also advances CurrentY
						// as it goes.
						while (titleText.Trim().Length > 0)
						{
							titleText = GetVar(g, xValue, yValue, wValue, titleText, DocFont, ColorDocFont, isDown, DocAlign, false, FontMarginParameters + DocFontMargin, textDirection);
							if (isDown)
							{
								if (textDirection.Equals(2) || textDirection.Equals(3))
								{
									xValue -= (float)((double)fontHeight * FontSizeParameters * DocRowMargin);
								}
								else
								{
									xValue += (float)((double)fontHeight * FontSizeParameters * DocRowMargin);
								}
							}
							else if (textDirection.Equals(4))
							{
								yValue -= (float)((double)fontHeight * FontSizeParameters * DocRowMargin);
							}
							else
							{
								yValue += (float)((double)fontHeight * FontSizeParameters * DocRowMargin);
								if (position.Equals(1))
								{
									CurrentY += (float)((double)fontHeight * FontSizeParameters * DocRowMargin);
								}
							}
						}
						if (!position.Equals(3))
						{
							if (isDown)
							{
								// A downward block uses its full length wValue along y, so the
								// cursor skips past it. Direction 1 leaves the cursor where the
								// line loop put it.
								CurrentY += wValue;
							}
							else if (!textDirection.Equals(1))
							{
								CurrentY += (float)((double)fontHeight * FontSizeParameters * DocRowMargin);
							}
						}
					}
					else
					{
						if (!partDock.Equals(1))
						{
							dockWidth = (dockHeight = 0f);
							// Non-docked text gets a leading line feed and its own width and start
							// point. It begins on a new line, unlike docked text, which continues
							// the current line.
							titleText = "\n" + titleText;
							indentWidth = DocIndent * (double)fontHeight * (FontMarginParameters + DocFontMargin);
							if (!position.Equals(3))
							{
								// Box parts use the box width, and Position 3 text uses the page
								// width or height.
								CurrentW = (float)((double)boxWidth - PartLeft - PartRight - DocBoxMargin * 2.0);
							}
							else if (IsVertical)
							{
								CurrentW = (float)((double)PageHeight - PartLeft - PartRight - DocBoxMargin * 2.0);
							}
							else
							{
								CurrentW = (float)((double)PageWidth - PartLeft - PartRight - DocBoxMargin * 2.0);
							}
							if (PartWidth > 0.0 && PartWidth < (double)CurrentW)
							{
								CurrentW = (float)PartWidth;
							}
							if (indentWidth < 0.0)
							{
								CurrentW = (float)((double)CurrentW + indentWidth);
							}
							wValue = (float)((double)CurrentW - indentWidth);
							if (IsVertical)
							{
								if (!position.Equals(3))
								{
									StartY = (float)((double)TopPoint + PartLeft + DocBoxMargin);
								}
								else
								{
									StartY = (float)(PartLeft + DocBoxMargin);
								}
								yValue = StartY;
								if (indentWidth < 0.0)
								{
									StartY = (float)((double)StartY - indentWidth);
								}
								if (!DocAlign.Equals(2))
								{
									yValue = (float)((double)StartY + indentWidth);
								}
								if (!position.Equals(3))
								{
									StartXY = (float)((double)LeftPoint + PartTop + DocBefore + DocBoxMargin);
									if (IsRightPage)
									{
										// On a vertical right page the column start is measured
										// from the right edge, because lines advance leftward.
										StartXY = (float)((double)RightPoint - PartTop - DocBefore - DocBoxMargin);
									}
								}
								else
								{
									StartXY = (float)(PartTop + DocBefore + DocBoxMargin);
									if (IsRightPage)
									{
										StartXY = (float)((double)PageWidth - PartTop - DocBefore - DocBoxMargin);
									}
								}
							}
							else
							{
								if (!position.Equals(3))
								{
									StartY = (float)((double)TopPoint + PartTop + DocBefore + DocBoxMargin);
									StartXY = (float)((double)LeftPoint + PartLeft + DocBoxMargin);
								}
								else
								{
									StartY = (float)(PartTop + DocBefore + DocBoxMargin);
									StartXY = (float)(PartLeft + DocBoxMargin);
								}
								xValue = StartXY;
								if (indentWidth < 0.0)
								{
									StartXY = (float)((double)StartXY - indentWidth);
								}
								if (!DocAlign.Equals(2))
								{
									xValue = (float)((double)StartXY + indentWidth);
								}
							}
							if (position.Equals(1))
							{
								if (IsVertical)
								{
									if (!isLattice)
									{
										if (IsRightPage)
										{
											// The flow cursor moves by PartTop plus DocBefore
											// before the first line advance. DocBefore is already
											// in pixels.
											CurrentXY -= (float)(PartTop + DocBefore);
										}
										else
										{
											CurrentXY += (float)(PartTop + DocBefore);
										}
									}
								}
								else
								{
									CurrentY += (float)(PartTop + DocBefore);
								}
							}
							else
							{
								// Parts not placed in the flow move the cursor to their own start.
								// Position 3 puts it back after each line from savedXY and savedY.
								if (!isLattice)
								{
									CurrentXY = StartXY;
								}
								CurrentY = StartY;
							}
						}
						else
						{
							// Here the flag is true when the docked text still fits on the current
							// line after DocCurrentXY, and it then means continue inline rather
							// than change page. Position 3 text never continues inline.
							IsChangeNewPage = false;
							if (!position.Equals(3))
							{
								if (IsVertical)
								{
									IsChangeNewPage = ((double)DocCurrentXY + (double)lineHeight * FontSizeParameters + EndBoxMargin < (double)BottomPoint);
								}
								else
								{
									IsChangeNewPage = ((double)DocCurrentXY + (double)lineHeight * FontSizeParameters + EndBoxMargin < (double)RightPoint);
								}
							}
							if (IsChangeNewPage)
							{
								// Inline text is laid out with DocAlign 0. The line height is the
								// larger of this font's height and the previous row's font height.
								DocAlign = 0;
								string prevFontName = fontName;
								float prevFontSize = fontSize;
								if (_count > 0)
								{
									DataRow[] prevCssRows = dtcss.Select("ClassId =" + dtText.Rows[_count - 1]["CssClass"].ToString());
									if (prevCssRows.Length > 0)
									{
										prevFontName = (string.IsNullOrEmpty(prevCssRows[0]["Fonts"].ToString()) ? prevFontName : prevCssRows[0]["Fonts"].ToString());
										prevFontSize = float.Parse(prevCssRows[0]["FontSize"].ToString());
									}
									if (!dtText.Rows[_count - 1]["Fonts"].ToString().Equals("宋体"))
									{
										prevFontName = dtText.Rows[_count - 1]["Fonts"].ToString();
									}
									if (!dtText.Rows[_count - 1]["FontSize"].ToString().Equals("12"))
									{
										prevFontSize = float.Parse(dtText.Rows[_count - 1]["FontSize"].ToString());
									}
								}
								Font prevFont = new Font(prevFontName, prevFontSize, GraphicsUnit.Point);
								float prevFontHeight = g.MeasureString("字宽", prevFont).Height;
								lineHeight = ((fontHeight < prevFontHeight) ? prevFontHeight : fontHeight);
								if (IsVertical)
								{
									yValue = DocCurrentXY;
									wValue = (float)((double)BottomPoint - (double)DocCurrentXY - PartRight - DocBoxMargin);
									if (isLattice)
									{
										if (IsRightPage)
										{
											// The cursor is stepped back one line (one column in
											// the lattice) so that the next line advance lands on
											// the same line, starting at DocCurrentXY.
											CurrentXY += (float)columnWidth;
										}
										else
										{
											CurrentXY -= (float)columnWidth;
										}
									}
									else if (IsRightPage)
									{
										CurrentXY += (float)((double)lineHeight * FontSizeParameters * DocRowMargin);
									}
									else
									{
										CurrentXY -= (float)((double)lineHeight * FontSizeParameters * DocRowMargin);
									}
								}
								else
								{
									xValue = DocCurrentXY;
									wValue = (float)((double)LeftPoint + (double)boxWidth - (double)DocCurrentXY - PartRight - DocBoxMargin);
									CurrentY -= (float)((double)lineHeight * FontSizeParameters * DocRowMargin);
								}
							}
						}
						// savedXY and savedY are the cursor before this row's lines. Position 3
						// text puts the cursor back to them after each line.
						float savedXY = CurrentXY;
						float savedY = CurrentY;
						while (titleText.Trim().Length > 0)
						{
							IsChangeNewPage = false;
							if (!position.Equals(3))
							{
								if (IsVertical)
								{
									if (isLattice)
									{
										if (IsRightPage)
										{
											IsChangeNewPage = ((double)CurrentXY - EndBoxMargin < (double)EndY);
										}
										else
										{
											IsChangeNewPage = ((double)CurrentXY + EndBoxMargin > (double)EndY);
										}
									}
									else if (IsRightPage)
									{
										IsChangeNewPage = ((double)CurrentXY - (double)lineHeight * FontSizeParameters - EndBoxMargin < (double)EndY);
									}
									else
									{
										IsChangeNewPage = ((double)CurrentXY + (double)lineHeight * FontSizeParameters + EndBoxMargin > (double)EndY);
									}
								}
								else
								{
									IsChangeNewPage = ((double)CurrentY + (double)lineHeight * FontSizeParameters + EndBoxMargin > (double)EndY);
								}
							}
							if (IsChangeNewPage)
							{
								if (PrintMode.Equals(32) && IsDoubleFirstBox)
								{
									CurrentY = yValue = (float)(TopPoint + DocBoxMargin);
									LeftPoint = (int)((double)LeftPoint + (double)boxWidth + (double)DoubleBarWidth);
									StartXY = xValue = (CurrentXY = (float)(LeftPoint + DocBoxMargin));
									IsDoubleFirstBox = false;
								}
								else if (IsA3Page && IsA3FirstBox)
								{
									IsA3FirstBox = false;
									IsDoubleFirstBox = true;
									needTitle = true;
									if (IsRightPage)
									{
										LeftPoint = LeftMargin + DocPageBoxMargin + PageBoxMargin;
										RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - DocPageBoxMargin - PageBoxMargin);
									}
									else
									{
										LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + DocPageBoxMargin + PageBoxMargin);
										RightPoint = PageWidth - RightMargin - DocPageBoxMargin - PageBoxMargin;
									}
									CurrentXY = xValue = (float)(LeftPoint + DocBoxMargin);
									CurrentY = yValue = (float)(TopPoint + DocBoxMargin);
									EndY = BottomPoint;
									if (IsVertical)
									{
										EndY = RightPoint;
										if (IsRightPage)
										{
											CurrentXY = xValue = (float)(RightPoint - DocBoxMargin);
											EndY = LeftPoint;
										}
									}
									else
									{
										StartXY = (float)(LeftPoint + DocBoxMargin);
									}
									if (isLattice)
									{
										if (IsRightPage)
										{
											CurrentXY = xValue = (float)(RightPoint + DocPageBoxMargin);
											for (int k = 1; k < DocColumnNumber; k++)
											{
												g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * k), TopPoint - DocPageBoxMargin), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * k), BottomPoint + DocPageBoxMargin));
											}
										}
										else
										{
											CurrentXY = xValue = (float)(LeftPoint - DocPageBoxMargin);
											for (int l = 1; l < DocColumnNumber; l++)
											{
												g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * l), TopPoint - DocPageBoxMargin), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * l), BottomPoint + DocPageBoxMargin));
											}
										}
									}
									if (IsDifferent)
									{
										PageNumber++;
										PageChinaNumber++;
									}
									indentWidth = DocIndent * (double)fontHeight * (FontMarginParameters + DocFontMargin);
									if (indentWidth < 0.0)
									{
										if (IsVertical)
										{
											StartY = (float)((double)TopPoint + PartLeft + DocBoxMargin - indentWidth);
										}
										else
										{
											StartXY = (float)((double)LeftPoint + PartLeft + DocBoxMargin - indentWidth);
										}
									}
									// When the last row moves to the other A3 half, IsPageEnd is
									// set so that the next call stops after any leftover text.
									if (_count.Equals(dtText.Rows.Count - 1))
									{
										IsPageEnd = true;
										currentIndexT = dtText.Rows.Count - 1;
									}
								}
								else
								{
									// The rest of this row's text is carried to the next page and
									// drawn first there, so the next row to lay out is _count + 1.
									// For the last row IsPageEnd ends the next call after that
									// leftover.
									StrTextVar = titleText;
									titleText = string.Empty;
									if (!_count.Equals(dtText.Rows.Count - 1))
									{
										currentIndexT = _count + 1;
									}
									else
									{
										IsPageEnd = true;
										currentIndexT = dtText.Rows.Count - 1;
									}
									return true;
								}
							}
							else
							{
								StrTextVar = string.Empty;
								// A line feed at index 1 of the remaining text starts a paragraph.
								// The first-line indent is applied again and DocBefore plus
								// DocAfter are added along the flow.
								if (titleText.IndexOf("\n") == 1)
								{
									indentWidth = DocIndent * (double)fontHeight * (FontMarginParameters + DocFontMargin);
									wValue = (float)((double)CurrentW - indentWidth);
									if (IsVertical)
									{
										if (indentWidth < 0.0)
										{
											yValue = (float)((double)StartY + indentWidth);
										}
										if (!DocAlign.Equals(2))
										{
											yValue = (float)((double)StartY + indentWidth);
										}
										if (!isLattice)
										{
											if (IsRightPage)
											{
												CurrentXY -= (float)(DocBefore + DocAfter);
											}
											else
											{
												CurrentXY += (float)(DocBefore + DocAfter);
											}
										}
									}
									else
									{
										if (indentWidth < 0.0)
										{
											xValue = (float)((double)StartXY + indentWidth);
										}
										if (!DocAlign.Equals(2))
										{
											xValue = (float)((double)StartXY + indentWidth);
										}
										CurrentY += (float)(DocBefore + DocAfter);
									}
								}
								if (IsVertical)
								{
									if (isLattice)
									{
										if (IsRightPage)
										{
											xValue = (float)((double)CurrentXY - columnWidth + (columnWidth - (double)fontHeight * FontSizeParameters) * 0.5);
											CurrentXY -= (float)columnWidth;
										}
										else
										{
											xValue = (float)((double)CurrentXY + (columnWidth - (double)fontHeight * FontSizeParameters) * 0.5);
											CurrentXY += (float)columnWidth;
										}
									}
									else if (IsRightPage)
									{
										xValue = (float)((double)CurrentXY - (double)lineHeight * FontSizeParameters);
										CurrentXY -= (float)((double)lineHeight * FontSizeParameters * DocRowMargin);
										// When a taller docked neighbour sets lineHeight above
										// this font's height, the text is shifted by the
										// difference so the smaller text lines up with the taller
										// one.
										if ((double)lineHeight > (double)fontHeight)
										{
											xValue += (float)(((double)lineHeight - (double)fontHeight) * (double)FontSizeParameters);
										}
									}
									else
									{
										xValue = CurrentXY;
										if ((double)lineHeight > (double)fontHeight)
										{
											xValue += (float)(((double)lineHeight - (double)fontHeight) * (double)FontSizeParameters);
										}
										CurrentXY += (float)((double)lineHeight * FontSizeParameters * DocRowMargin);
									}
								}
								else
								{
									if ((double)lineHeight > (double)fontHeight)
									{
										yValue += (float)(((double)lineHeight - (double)fontHeight) * (double)FontSizeParameters);
									}
									CurrentY += (float)((double)lineHeight * FontSizeParameters * DocRowMargin);
									yValue = (float)((double)CurrentY - (double)fontHeight * FontSizeParameters);
								}
								// Only the first line uses the shared lineHeight and the indented
								// width. After it, this row's own fontHeight and the full CurrentW
								// apply.
								titleText = GetVar(g, xValue, yValue, wValue, titleText, DocFont, ColorDocFont, IsVertical, DocAlign, false, FontMarginParameters + DocFontMargin);
								wValue = CurrentW;
								lineHeight = fontHeight;
								if (IsVertical)
								{
									yValue = StartY;
								}
								else
								{
									xValue = StartXY;
								}
								if (position.Equals(3))
								{
									CurrentXY = savedXY;
									CurrentY = savedY;
								}
							}
						}
					}
				}
				// The spacing after the row is added only for parts placed in the box, and not for
				// the lattice in vertical mode.
				if (DocAfter > 0.0 && !position.Equals(3))
				{
					if (IsVertical)
					{
						if (!isLattice)
						{
							if (IsRightPage)
							{
								CurrentXY -= (float)DocAfter;
							}
							else
							{
								CurrentXY += (float)DocAfter;
							}
						}
					}
					else
					{
						CurrentY += (float)DocAfter;
					}
				}
				// If the next row has PartDock 3 it must begin in a fresh box. The first A3 half
				// switches halves here; otherwise the page ends and the next call starts at that
				// row.
				if (_count < dtText.Rows.Count - 1 && dtText.Rows[_count + 1]["PartDock"].Equals(3))
				{
					if (IsA3Page && IsA3FirstBox)
					{
						IsA3FirstBox = false;
						IsDoubleFirstBox = true;
						needTitle = true;
						if (IsRightPage)
						{
							LeftPoint = LeftMargin + DocPageBoxMargin + PageBoxMargin;
							RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - DocPageBoxMargin - PageBoxMargin);
						}
						else
						{
							LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + DocPageBoxMargin + PageBoxMargin);
							RightPoint = PageWidth - RightMargin - DocPageBoxMargin - PageBoxMargin;
						}
						CurrentXY = xValue = (float)(LeftPoint + DocBoxMargin);
						CurrentY = yValue = (float)(TopPoint + DocBoxMargin);
						EndY = BottomPoint;
						if (IsVertical)
						{
							EndY = RightPoint;
							if (IsRightPage)
							{
								CurrentXY = xValue = (float)(RightPoint - DocBoxMargin);
								EndY = LeftPoint;
							}
						}
						else
						{
							StartXY = (float)(LeftPoint + DocBoxMargin);
						}
						if (isLattice)
						{
							if (IsRightPage)
							{
								CurrentXY = xValue = (float)(RightPoint + DocPageBoxMargin);
								for (int m = 1; m < DocColumnNumber; m++)
								{
									g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * m), TopPoint - DocPageBoxMargin), new Point((int)(RightPoint + DocPageBoxMargin - columnWidth * m), BottomPoint + DocPageBoxMargin));
								}
							}
							else
							{
								CurrentXY = xValue = (float)(LeftPoint - DocPageBoxMargin);
								for (int n = 1; n < DocColumnNumber; n++)
								{
									g.DrawLine(new Pen(ColorLineFrame, (float)LatticeLineWidth), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * n), TopPoint - DocPageBoxMargin), new Point((int)(LeftPoint - DocPageBoxMargin + columnWidth * n), BottomPoint + DocPageBoxMargin));
								}
							}
						}
						if (IsDifferent)
						{
							PageNumber++;
							PageChinaNumber++;
						}
					}
					else
					{
						currentIndexT = _count + 1;
						return true;
					}
				}
			}
			// All rows are drawn. With IsTranPrint set, TranPrintNO is advanced and true still
			// asks for another page. Otherwise false ends printing.
			if (IsTranPrint)
			{
				TranPrintNO++;
				return true;
			}
			return false;
		}
	}
}
