/*
 * Draws the decorations around a genealogy page's body on a GDI+ Graphics: page numbers in the
 * bottom margin, a background image from a file or from the zp_img table, a tiled watermark,
 * header title areas, and the frame rectangles. The methods share instance fields rather than
 * passing values: xValue, yValue and wValue are set just before each GetVar call, and PageNumber's
 * parity, flipped by IsRightPage, picks the left-page or right-page layout. The title methods read
 * the line heights that FontWidth stores, so FontWidth has to have run on a Graphics before those
 * positions mean anything.
 */
using System;
using System.Web;
using System.Drawing;
using System.IO;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms.Design;
using BriveNex;

namespace BriveNex
{
	public partial class MyPrinter
	{
		public void PrintNumberPageCode(Graphics g)
		{
			SetPageLeftRight(g);
			if (this.IsPrintNumberPageCode)
			{ //打印版心内的页码（detail_zhen外）Detail_gao中含有是否打印
				// The number row sits just below the bottom margin line, inset by PageBoxMargin,
				// and spans the inner frame width; e.g. PageWidth 800, left and right margins 60,
				// PageBoxMargin 10 gives a width of 660.
				xValue = LeftMargin + PageBoxMargin;
				yValue = PageHeight - BottomMargin + BoxMargin;
				wValue = PageWidth - LeftMargin - RightMargin - PageBoxMargin * 2;
				string a1 = PageA + PageNumber.ToString() + PageB;
				// a2 is the next page's label, used only on A3 spreads where one sheet carries two
				// logical pages.
				string a2 = PageA + Convert.ToString(PageNumber + 1) + PageB;
				string a = a1;
				if (IsA3Page)
				{
					if (IsDifferent)
					{
						// Each half of an A3 spread is half the sheet minus half the middle gap,
						// the left margin and two box insets; e.g. PageWidth 1600, A3MidlWidth 40,
						// LeftMargin 60, PageBoxMargin 10 gives 800 - 20 - 60 - 20 = 700.
						wValue = (float)(PageWidth * 0.5 - A3MidlWidth * 0.5 - LeftMargin - PageBoxMargin * 2);
						// With IsRightPage the following number goes on the left half and the
						// current one on the right half; otherwise the order is reversed.
						if (IsRightPage)
						{
							if (IsPageCentre)
							{
								GetVar(g, xValue, yValue, wValue, a2, PageFont, ColorPage, false, 3, false);
								// The right half starts just past the middle gap, at PageWidth/2 +
								// A3MidlWidth/2 + PageBoxMargin.
								GetVar(g, (float)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin), yValue, wValue, a, PageFont, ColorPage, false, 3, false);
							}
							else
							{
								// Without centring, the left half uses code 2 and the right half
								// code 1.
								GetVar(g, xValue, yValue, wValue, a2, PageFont, ColorPage, false, 2, false);
								GetVar(g, (float)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin), yValue, wValue, a, PageFont, ColorPage, false, 1, false);
							}
						}
						else
						{
							if (IsPageCentre)
							{
								GetVar(g, xValue, yValue, wValue, a, PageFont, ColorPage, false, 3, false);
								GetVar(g, (float)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin), yValue, wValue, a2, PageFont, ColorPage, false, 3, false);
							}
							else
							{
								GetVar(g, xValue, yValue, wValue, a, PageFont, ColorPage, false, 2, false);
								GetVar(g, (float)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin), yValue, wValue, a2, PageFont, ColorPage, false, 1, false);
							}
						}
					}
					else
					{
						// An A3 sheet without IsDifferent shows only the current number, across
						// the single-page width.
						GetVar(g, xValue, yValue, wValue, a, PageFont, ColorPage, false, 3, false);
					}
					// Returning here keeps A3 sheets out of the parity logic below.
					return;
				}
				// odd is PageNumber's parity, inverted under IsRightPage; page 3 gives true
				// normally and false with IsRightPage set.
				bool odd = PageNumber % 2 == 0 ? false : true;
				if (IsRightPage)
				{
					odd = PageNumber % 2 == 0 ? true : false;
				}
				if (IsPageCentre)
				{
					GetVar(g, xValue, yValue, wValue, a, PageFont, ColorPage, false, 3, false);
				}
				else
				{
					// Odd pages take code 2 and even pages code 1, the same pairing the A3 left
					// and right halves use.
					if (odd)
					{
						GetVar(g, xValue, yValue, wValue, a, PageFont, ColorPage, false, 2, false);
					}
					else
					{
						GetVar(g, xValue, yValue, wValue, a, PageFont, ColorPage, false, 1, false);
					}
				}
			}
		}
		/*打印背景底图*/
		public void PrintBasemap(Graphics g)
		{
			if (IsBasemap)
			{
				// An exception anywhere in reading or drawing leaves the page without a background
				// and is not reported.
				try
				{
					string path;
					// Even page numbers use BasemapPathR and odd ones BasemapPathL.
					if ((PageNumber % 2) == 0)
					{
						path = this.BasemapPathR;
					}
					else
					{
						path = this.BasemapPathL;
					}
					// The whole file is read into memory and closed before decoding, so the Image
					// is built from the byte array rather than an open file.
					System.IO.FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
					byte[] readdata = new byte[fs.Length];
					fs.Read(readdata, 0, readdata.Length);
					fs.Close();

					using (System.IO.Stream istr = new System.IO.MemoryStream(readdata))
					using (System.Drawing.Image img_Header_Tower = System.Drawing.Image.FromStream(istr))
					{
						// The image is stretched over the full page, ignoring the margins.
						g.DrawImage(img_Header_Tower, 0, 0, PageWidth, PageHeight);
					}
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Takes the background from the database instead of a file, and runs without checking
		/// IsBasemap.
		/// </summary>
		public void PrintBasemapB(Graphics g)
		{
			try
			{
				/*底图直接从数据库调用*/
				byte[] readdata = null;
				// Single quotes in PrintGroupId are doubled so it can sit inside the quoted
				// Namecode literal; a null group id becomes an empty string.
				string groupId = (PrintGroupId ?? string.Empty).Replace("'", "''");
				// Even pages look up the group id plus "R" first and fall back to "L"; odd pages
				// do the reverse. For group "G1" on page 4 that is "G1R", then "G1L".
				if ((PageNumber % 2) == 0)
				{
					readdata = (byte[])DbEngine.GetFieldObject("BytesOriginal", "Namecode='" + groupId + "R'", "zp_img", 2, true);
					if (readdata == null)
					{
						readdata = (byte[])DbEngine.GetFieldObject("BytesOriginal", "Namecode='" + groupId + "L'", "zp_img", 2, true);
					}
				}
				else
				{
					readdata = (byte[])DbEngine.GetFieldObject("BytesOriginal", "Namecode='" + groupId + "L'", "zp_img", 2, true);
					if (readdata == null)
					{
						readdata = (byte[])DbEngine.GetFieldObject("BytesOriginal", "Namecode='" + groupId + "R'", "zp_img", 2, true);
					}
				}
				// When neither record yields bytes, nothing is drawn.
				if (readdata != null)
				{
					using (System.IO.Stream istr = new System.IO.MemoryStream(readdata))
					using (System.Drawing.Image img_Header_Tower = System.Drawing.Image.FromStream(istr))
					{
						// The image is drawn at its pixel size divided by 3.9, anchored top-right
						// on even pages and top-left on odd ones; a 780-pixel-wide image becomes
						// 200 units and starts at PageWidth - 200.
						if ((PageNumber % 2) == 0)
						{
							g.DrawImage(img_Header_Tower, PageWidth - img_Header_Tower.Width / 3.9f, 0, img_Header_Tower.Width / 3.9f, img_Header_Tower.Height / 3.9f);
						}
						else
						{
							g.DrawImage(img_Header_Tower, 0, 0, img_Header_Tower.Width / 3.9f, img_Header_Tower.Height / 3.9f);
						}
					}
				}
			}
			catch
			{
			}
		}
		/*打印清样底图*/
		public void PrintRole(Graphics g)
		{
			// The watermark is drawn when WatermarkBool is set, or when either currentIndex or
			// currentIndexZJ is past PrintNumber.
			if (WatermarkBool || currentIndex > PrintNumber || currentIndexZJ > PrintNumber)
			{
				StringFormat StrFormat = new StringFormat();
				StrFormat.Trimming = System.Drawing.StringTrimming.Word;
				StrFormat.FormatFlags = System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
				StrFormat.Alignment = StringAlignment.Center;
				System.Drawing.Font FontObj = new Font("黑体", 30, System.Drawing.GraphicsUnit.Point);
				// The measured height of the sample string is the height of every watermark
				// rectangle.
				float fontHeight = g.MeasureString("字宽", FontObj).Height;
				Color Co = System.Drawing.Color.LightGray;
				// CurrentY serves as the horizontal offset and CurrentXY as the vertical one;
				// starting at -500 puts the first copy of each row partly off the left edge.
				CurrentY = -500;
				CurrentXY = 0;
				string strText = String.IsNullOrEmpty(this.WatermarkString) ? "清样" : this.WatermarkString;//将显示的水印文字
				// Copies step 200 to the right until x passes PageWidth, then the row drops 100
				// and x resets to -500. With PageWidth 800 that draws at -500, -300, … 700, seven
				// copies per row, each centred in a page-wide rectangle.
				while (CurrentXY < PageHeight)
				{
					System.Drawing.RectangleF RetF1 = new System.Drawing.RectangleF(this.CurrentY, this.CurrentXY, PageWidth, fontHeight);
					strText = JSFont > 0 ? NewsCode.GetJSFont(strText, JSFont) : strText;
					g.DrawString(strText, FontObj, new System.Drawing.SolidBrush(Co), RetF1, StrFormat);

					this.CurrentY = this.CurrentY + 200;
					if (this.CurrentY > PageWidth)
					{
						this.CurrentXY = this.CurrentXY + 100;
						this.CurrentY = -500;
					}
				}
			}
		}
		/// <summary>
		/// 获取字体的高
		/// </summary>
		/// <param name="g">画布GDI+对象</param>
		public void FontWidth(Graphics g)
		{
			// Each field receives the line height of the sample string in its font, not a width;
			// the title code multiplies these by FontSizeParameters to place text above the top
			// margin.
			TitleFontWidthA = g.MeasureString("字宽", TitleFontA).Height;
			TitleFontWidthB = g.MeasureString("字宽", TitleFontB).Height;
			TitleFontWidthC = g.MeasureString("字宽", TitleFontC).Height;
			TitleFontWidthD = g.MeasureString("字宽", TitleFontD).Height;
			TitleFontWidthE = g.MeasureString("字宽", TitleFontE).Height;
			EraFontWidth = g.MeasureString("字宽", EraFont).Height;
			ImgEraFontWidth = g.MeasureString("字宽", ImgEraFont).Height;
			TheFontWidth = g.MeasureString("字宽", TheFont).Height;
			NameFontWidth = g.MeasureString("字宽", NameFont).Height;
			ChilFontWidth = g.MeasureString("字宽", ChilFont).Height;
			WifeFontWidth = g.MeasureString("字宽", WifeFont).Height;
			MemoFontWidth = g.MeasureString("字宽", MemoFont).Height;
			FatherFontWidth = g.MeasureString("字宽", FatherFont).Height;
			ClassDocFontWidth = g.MeasureString("字宽", ClassDocFont).Height;
			ClassDocTitleFontWidth = g.MeasureString("字宽", ClassDocTitleFont).Height;
			PageFontWidth = g.MeasureString("字宽", PageFont).Height;
			ImgNameFontWidth = g.MeasureString("字宽", ImgNameFont).Height;
			ImgMemoFontWidth = g.MeasureString("字宽", ImgMemoFont).Height;
			PageCodeFontWidth = g.MeasureString("字宽", PageCodeFont).Height;
			BirthFontWidth = g.MeasureString("字宽", BirthFont).Height; //世系边框外角的生卒年字宽
			CatalogTitleFontWidth = g.MeasureString("字宽", CatalogTitleFont).Height; //目录第7项标题
			Catalog2TitleFontWidth = g.MeasureString("字宽", Catalog2TitleFont).Height;
			CatalogFontWidth = g.MeasureString("字宽", CatalogFont).Height; //目录第7项内容字宽
			PageCodeZpFontWidth = g.MeasureString("字宽", PageCodeZpFont).Height; //照片页的页码
			GenerationFontWidth = g.MeasureString("字宽", GenerationFont).Height; //世代字宽
			IndexingFontWidth = g.MeasureString("字宽", IndexingFont).Height; //索引字宽
			ManTitleFontWidth = g.MeasureString("字宽", ManTitleFont).Height;//代数表目录页标题字宽
			ManTableFontWidth = g.MeasureString("字宽", ManTableFont).Height;//代数表表名字宽
			ManBranchFontWidth = g.MeasureString("字宽", ManBranchFont).Height;//代数表子表名字宽
			ManNameFontWidth = g.MeasureString("字宽", ManNameFont).Height;//代数表姓名字宽
			ManTheFontWidth = g.MeasureString("字宽", ManTheFont).Height;//代数表世代字宽
		}
		/// <summary>
		/// 打印标题区和标题下面边线
		/// </summary>
		/// <param name="g">操作GDI+的对象，可以理解为布</param>
		public void DrawTitleH(System.Drawing.Graphics g)
		{
			//处理标题区
			xValue = LeftMargin + PageBoxMargin;
			// widthT is the inner width between the frame insets, and every title width below is
			// carved out of it.
			float widthT = PageWidth - LeftMargin - RightMargin - PageBoxMargin * 2;
			yValue = TopMargin - PageBoxMargin;
			wValue = 0;
			string StrTitleShow = string.Empty;
			float strTitleShowWidth = 0;
			if (IsDifferent)
			{
				bool odd = PageNumber % 2 == 0 ? false : true;
				if (IsRightPage)
				{
					odd = PageNumber % 2 == 0 ? true : false;
				}
				// Title A is skipped when empty or when TitleTextAPrintType is 0.
				if (!String.IsNullOrEmpty(TitleTextA) && !TitleTextAPrintType.Equals(0))
				{
					StrTitleShow = TitleTextA;
					strTitleShowWidth = GetBoxWidth(StrTitleShow, TitleFontWidthA * FontSizeParameters, false);
					wValue = widthT;
					// Title A's line sits one scaled font height above TopMargin - BoxMargin.
					yValue = (TopMargin - BoxMargin - TitleFontWidthA * FontSizeParameters);
					// For text that is too wide or contains a newline, GetVar is first called one
					// line higher, and its returned string is what then gets drawn at yValue.
					if (strTitleShowWidth > wValue || StrTitleShow.IndexOf("\n") != -1)
					{ //如果文字长度超过了一行的长度
						StrTitleShow = GetVar(g, xValue, yValue - TitleFontWidthA * FontSizeParameters, wValue, StrTitleShow, TitleFontA, ColorTitleA, false, 3, false);
					}
					GetVar(g, xValue, yValue, wValue, StrTitleShow, TitleFontA, ColorTitleA, false, 3, false, 0.9);
				}
				// Title A's width is estimated as its character count times its scaled line
				// height, each character treated as a square cell; e.g. widthT 660 minus 5
				// characters × 20 leaves 560.
				wValue = !String.IsNullOrEmpty(TitleTextA) && !TitleTextAPrintType.Equals(0) ? widthT - TitleTextA.Length * (TitleFontWidthA * FontSizeParameters) : widthT;
				if (odd)
				{ //右侧
					if (!string.IsNullOrEmpty(this.StrBranch))
					{
						StrTitleShow = this.StrBranch;
						// The branch name is placed so its box ends at the right frame edge.
						xValue = PageWidth - RightMargin - BoxMargin - wValue;
						yValue = TopMargin - BoxMargin - TitleFontWidthE * FontSizeParameters;
						strTitleShowWidth = GetBoxWidth(StrTitleShow, TitleFontWidthE * FontSizeParameters, false);
						// When the branch name is too wide, a pixel font sized to 0.88 of each
						// character's share is built, and the y value is recomputed from that
						// font's height; wValue 300 over 10 characters gives 26.4 pixels.
						if (strTitleShowWidth > wValue)
						{
							float dropWidth = (float)(wValue / StrTitleShow.Length * 0.88);
							this.CurrentFont = new Font(TitleFontE.Name, dropWidth, GraphicsUnit.Pixel);
							yValue = TopMargin - BoxMargin - g.MeasureString("字宽", this.CurrentFont).Height;
							GetVar(g, xValue, yValue, wValue, StrTitleShow, this.CurrentFont, ColorTitleE, false, 2, false, 0.9);
						}
						else
						{
							GetVar(g, xValue, yValue, wValue, StrTitleShow, TitleFontE, ColorTitleE, false, 2, false, 0.9);
						}
					}
				}
				else
				{ //左侧
					if (!string.IsNullOrEmpty(TitleTextB))
					{
						StrTitleShow = TitleTextB;
						strTitleShowWidth = GetBoxWidth(StrTitleShow, TitleFontWidthB * FontSizeParameters, false);
						yValue = TopMargin - BoxMargin - TitleFontWidthB * FontSizeParameters;
						if (strTitleShowWidth > wValue || StrTitleShow.IndexOf("\n") != -1)
						{ //如果文字长度超过了一行的长度
							StrTitleShow = GetVar(g, xValue, yValue - TitleFontWidthB * FontSizeParameters, wValue, StrTitleShow, TitleFontB, ColorTitleB, false, 1, false);
						}
						GetVar(g, xValue, yValue, wValue, StrTitleShow, TitleFontB, ColorTitleB, false, 1, false);
					}
				}
			}
			else
			{//如果每个标题区不是左右两页不同处理时
				if (!string.IsNullOrEmpty(TitleTextB))
				{
					StrTitleShow = TitleTextB;
					strTitleShowWidth = GetBoxWidth(StrTitleShow, TitleFontWidthB * FontSizeParameters, false);
					wValue = widthT;
					yValue = TopMargin - BoxMargin - TitleFontWidthB * FontSizeParameters;
					if (strTitleShowWidth > wValue || StrTitleShow.IndexOf("\n") != -1)
					{ //如果文字长度超过了一行的长度
						StrTitleShow = GetVar(g, xValue, yValue - TitleFontWidthB * FontSizeParameters, wValue, StrTitleShow, TitleFontB, ColorTitleB, false, 3, false);
					}
					GetVar(g, xValue, yValue, wValue, StrTitleShow, TitleFontB, ColorTitleB, false, 3, false);
				}
				//标题区A,标题区C
				wValue = !String.IsNullOrEmpty(TitleTextB) ? widthT * 0.5f - TitleTextB.Length * (TitleFontWidthB * FontSizeParameters) * 0.5f : string.IsNullOrEmpty(this.StrBranch) ? widthT : widthT * 0.5f;
				// Reset so that title C starts at the left edge when A is not printed.
				strTitleShowWidth = 0;
				if (!String.IsNullOrEmpty(TitleTextA) && !TitleTextAPrintType.Equals(0))
				{
					StrTitleShow = TitleTextA;
					yValue = TopMargin - BoxMargin - TitleFontWidthA * FontSizeParameters;
					strTitleShowWidth = GetBoxWidth(StrTitleShow, TitleFontWidthA * FontSizeParameters, false);
					if (strTitleShowWidth > wValue || StrTitleShow.IndexOf("\n") != -1)
					{ //如果文字长度超过了一行的长度
						StrTitleShow = GetVar(g, xValue, yValue - TitleFontWidthA * FontSizeParameters, wValue, StrTitleShow, TitleFontA, ColorTitleA, false, 1, false);
					}
					GetVar(g, xValue, yValue, wValue, StrTitleShow, TitleFontA, ColorTitleA, false, 1, false, 0.9);
				}
				if (!string.IsNullOrEmpty(TitleTextC))
				{
					StrTitleShow = TitleTextC;
					yValue = TopMargin - BoxMargin - TitleFontWidthC * FontSizeParameters;
					// C follows A at 0.95 of A's measured width, and the width left for C shrinks
					// by the same amount.
					xValue = xValue + strTitleShowWidth * 0.95f;
					wValue = wValue - strTitleShowWidth * 0.95f;
					strTitleShowWidth = GetBoxWidth(StrTitleShow, TitleFontWidthC * FontSizeParameters, false);
					if (strTitleShowWidth > wValue)
					{
						float dropWidth = (float)(wValue / StrTitleShow.Length * 0.88);
						this.CurrentFont = new Font(TitleFontC.Name, dropWidth, GraphicsUnit.Pixel);
						yValue = TopMargin - BoxMargin - g.MeasureString("字宽", this.CurrentFont).Height;
						GetVar(g, xValue, yValue, wValue, StrTitleShow, this.CurrentFont, ColorTitleC, false, 1, false, 0.9);
					}
					else
					{
						GetVar(g, xValue, yValue, wValue, StrTitleShow, TitleFontC, ColorTitleC, false, 1, false, 0.9);
					}
				}
				//标题区右侧
				wValue = !String.IsNullOrEmpty(TitleTextB) ? widthT * 0.5f - TitleTextB.Length * (TitleFontWidthB * FontSizeParameters) * 0.5f : string.IsNullOrEmpty(TitleTextA) || TitleTextAPrintType.Equals(0) ? widthT : widthT * 0.5f;
				xValue = PageWidth - RightMargin - BoxMargin * 3;

				if (!string.IsNullOrEmpty(this.StrBranch))
				{
					if (!string.IsNullOrEmpty(Volume))
					{ //先处理册号
						StrTitleShow = Volume;
						// Volume's width is reserved first, so the branch name has to fit in what
						// remains.
						wValue = wValue - GetBoxWidth(StrTitleShow, TitleFontWidthD * FontSizeParameters, false);
					}
					StrTitleShow = this.StrBranch;
					xValue = PageWidth - RightMargin - BoxMargin - wValue;
					yValue = TopMargin - BoxMargin - TitleFontWidthE * FontSizeParameters;
					strTitleShowWidth = GetBoxWidth(StrTitleShow, TitleFontWidthE * FontSizeParameters, false);
					if (strTitleShowWidth > wValue)
					{
						float dropWidth = (float)(wValue / StrTitleShow.Length * 0.88);
						this.CurrentFont = new Font(TitleFontE.Name, dropWidth, GraphicsUnit.Pixel);
						yValue = TopMargin - BoxMargin - g.MeasureString("字宽", this.CurrentFont).Height;
						GetVar(g, xValue, yValue, wValue, StrTitleShow, this.CurrentFont, ColorTitleE, false, 1, false, 0.9);
						// A shrunk branch name is treated as filling the whole of wValue.
						strTitleShowWidth = wValue;
					}
					else
					{
						// When it fits, the branch name is right-aligned against its own measured
						// width.
						xValue = PageWidth - RightMargin - BoxMargin - strTitleShowWidth;
						GetVar(g, xValue, yValue, wValue, StrTitleShow, TitleFontE, ColorTitleE, false, 1, false, 0.9);
					}
				}
				if (!string.IsNullOrEmpty(Volume))
				{ //处理册号
					StrTitleShow = Volume;
					yValue = TopMargin - BoxMargin - TitleFontWidthD * FontSizeParameters;
					wValue = GetBoxWidth(StrTitleShow, TitleFontWidthD * FontSizeParameters, false);
					// Volume is drawn immediately left of xValue, which is where the branch name
					// starts, or PageWidth - RightMargin - 3 × BoxMargin when there is no branch
					// name.
					xValue = xValue - wValue;
					GetVar(g, xValue, yValue, wValue, StrTitleShow, TitleFontD, ColorTitleD, false, 1, false, 0.9);
				}
			}
			
			// The line runs along TopMargin from LeftMargin to PageWidth - RightMargin, and only
			// when TopLineWidth is positive.
			if (TopLineWidth > 0)
			{//打印标题区上面的线
				g.DrawLine(new Pen(ColorLineTop, TopLineWidth), new System.Drawing.Point(LeftMargin, TopMargin), new System.Drawing.Point(PageWidth - RightMargin, TopMargin));
			}
		}
		/// <summary>
		/// 放在画布上最外层的那个长方形
		/// </summary>
		/// <param name="g"></param>
		public void DrawFrame3(System.Drawing.Graphics g)
		{
			System.Drawing.Pen FP = new System.Drawing.Pen(ColorLineBox, BoxLineWidth);
			g.DrawRectangle(FP, LeftMargin, TopMargin, PageWidth - RightMargin - LeftMargin, PageHeight - TopMargin - BottomMargin);
			// The same pen is recoloured and resized to draw a second rectangle, inset by
			// PageBoxMargin on every side of the first.
			FP.Color = ColorLineFrame;
			FP.Width = LatticeLineWidth;
			g.DrawRectangle(FP, LeftMargin + PageBoxMargin, TopMargin + PageBoxMargin, PageWidth - RightMargin - LeftMargin - PageBoxMargin * 2, PageHeight - TopMargin - BottomMargin - PageBoxMargin * 2);
		}
		/// <summary>
		/// 打印文档页的标题区（分支名在上，标题区A在下）
		/// </summary>
		/// <param name="g">操作GDI+的对象</param>
		public void DrawFrame13(System.Drawing.Graphics g)
		{
			xValue = LeftMargin + PageBoxMargin;
			wValue = PageWidth - LeftMargin - RightMargin - PageBoxMargin * 2;
			yValue = TopMargin - BoxMargin - TitleFontWidthE * FontSizeParameters;
			if (!string.IsNullOrEmpty(this.StrBranch))
			{
				GetVar(g, xValue, yValue, wValue, this.StrBranch, TitleFontE, ColorTitleE, false, 3);
				// With a branch name, title A moves up by another BoxMargin plus its own height,
				// so A ends up above the branch line; without one, A takes the line just above the
				// margin.
				yValue = TopMargin - BoxMargin * 2 - TitleFontWidthA * FontSizeParameters - TitleFontWidthE * FontSizeParameters;
			}
			else
			{
				yValue = TopMargin - BoxMargin - TitleFontWidthA * FontSizeParameters;
			}
			if (!String.IsNullOrEmpty(TitleTextA) && !TitleTextAPrintType.Equals(0))
			{
				GetVar(g, xValue, yValue, wValue, TitleTextA, TitleFontA, ColorTitleA, false, 3);
			}
		}
	}
}
