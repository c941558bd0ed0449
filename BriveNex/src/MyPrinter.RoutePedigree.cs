/*
 * Draws one page of a columnar pedigree chart onto a Graphics surface. Each row of dt carries
 * per-column NameCode and line fields; column j sits horizontally at CurrentXC + j * BoxH, and
 * CurrentX[j] is how far down that column has been filled. Rows are walked from currentIndex, and
 * a black era band is drawn whenever the EraNumber plus ZpClassId pair changes. Names, notes, page
 * marks and connector lines follow, and the method stops with true once the body bottom is
 * reached, leaving currentIndex and the carry-over fields (ArrayHangMemo, ArrayLine, BoxInt,
 * StrClassDoc, ListLastSingleRecord) for the next call. Between sections, and after the last row,
 * it hands off to DrawItems23 for rows of dtZJ, using the IsPrintZJ field so a later call
 * re-enters that branch first. All text goes through GetVar, whose returned remainder drives every
 * wrap loop.
 */
using System.Drawing;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
namespace BriveNex
{
    public partial class MyPrinter
    {
        /// <summary>
        /// Returns true when another page is needed and false when every row is done. A true result
        /// comes from a full page, a requested blank page, DrawItems23 still having data, or
        /// IsTranPrint being set. Before any true return for a full page, currentIndex is set to
        /// the row to resume from, so the next call restarts the row loop there.
        /// </summary>
        public bool DrawItems21(Graphics g)
        {
            // iPrintClassDoc holds class-document text still waiting to be drawn. addClassDoc is
            // scratch text reused for names, page marks, flags and notes in the continuation
            // drawing done when a page overflows.
            string iPrintClassDoc = "";
            string addClassDoc = "";
            // Holds the EraNumber and ZpClassId of the current section, joined into one string. It
            // starts empty on every call, so the first row handled on each page always redraws an
            // era band. For the same reason the DrawItems23 hand-over at the top of the loop
            // cannot fire before this page has seen a section.
            string StrEraClass = string.Empty;
            string Memo = string.Empty, StrFatherCode = string.Empty;
            string TheTextForOne = string.Empty, TheTextform = string.Empty;
            // Top of the body area inside the frame. For example, TopMargin 50 and BoxMargin 5
            // give 60.
            float CurrentYC = TopMargin + BoxMargin * 2;// 起始行
            // Width available to an era label: one column width minus a margin on each side.
            float BoxHT = BoxH - BoxMargin * 2;
            float CurrentXC = LeftMargin + BoxMargin * 2;// 起始列
            // Lowest y that body text may use; every overflow test compares a column cursor with
            // it. For example, PageHeight 1100, BottomMargin 50 and BoxMargin 5 give 1045.
            float TheBodyEndY = PageHeight - BottomMargin - BoxMargin;// 结束行
            // Slack for memo overflow tests: a memo line counts as overflowing only when the
            // cursor passes TheBodyEndY by more than this. With ImgMemoFontWidth 12,
            // FontSizeParameters 1 and RowMargin 1.5 it is 12 × 1 × 0.5 = 6, and a line drawn that
            // far past the limit has its y clamped when drawn.
            float ImgMemoJianGeH = ImgMemoFontWidth * FontSizeParameters * (RowMargin - 1);
            // Width given to a name, which is one column less three margins, so names leave room
            // for the connector tick at the column's left edge.
            float ImgNameH = BoxH - BoxMargin * 3;
            // CurrentXY is the shared vertical cursor for full-width content such as class
            // documents and era bands; it restarts at the body top on every page.
            this.CurrentXY = CurrentYC;
            // Per page, and per column, holds the name code of the latest row whose line code is
            // "2" or "6"; a later "4" or "8" clears it. When the page overflows, these entries
            // decide which columns get their remaining children drawn in compact form. Its size is
            // BoxNumber + 1 because columns run from 0 to BoxNumber inclusive.
            string[] ArrayLastSingleRecord = new string[BoxNumber + 1];
            int ii;
            // Zeroes every column cursor. The first row of each call always opens an era band, and
            // that band sets CurrentX, StartX and EndX to real positions.
            for (ii = 0; ii <= BoxNumber; ii++)
            {
                this.CurrentX[ii] = 0;
                this.StartX[ii] = 0;
                ArrayLastSingleRecord[ii] = string.Empty;
            }
            // Initial value only, because DataTable.Select with an empty filter returns every row;
            // TheGeneration is reassigned by each later Select.
            System.Data.DataRow[] TheGeneration = this.dtp.Select("");
            this.dtW.Select("");
            // Cleared at the start of every page. The page-mark spacing and drawing below test
            // this flag, so they take effect only if it is set true again before they run.
            this.PrintModePageCode = false;

            //PrintId EraNumber FatherCode Name Id FamilyId ZpClassId PId
            for (int i = currentIndex; i < dt.Rows.Count; i++)
            {
                // Hand-over check: runs only when DrawItems23 is not already active, a section has
                // been seen on this page, and row i starts a different section. Only in that case
                // is the DrawItems23 block inserted between the two sections.
                if (!IsPrintZJ && !string.IsNullOrEmpty(StrEraClass) && !StrEraClass.Equals(dt.Rows[i]["EraNumber"].ToString() + dt.Rows[i]["ZpClassId"].ToString()))
                {
                    // StrEraNumber is a field looked up in dtZ by the row's NameCode1; when it is
                    // empty or not numeric, no hand-over happens and the row continues normally.
                    StrEraNumber = DbEngine.GetFieldName("EraNumber", "EditId < 32 and NameCode='" + dt.Rows[i]["NameCode1"].ToString() + "'", dtZ);
                    currentIndexZJ = 0;
                    if (!string.IsNullOrEmpty(StrEraNumber) && PageValidate.IsNumber(StrEraNumber))
                    {
                        // Picks the dtZ rows for the BoxNumber eras before StrEraNumber. For
                        // example, StrEraNumber 12 and BoxNumber 4 select EraNumber 8 to 11,
                        // ordered by EraNumber then printId.
                        dtZJ = DbEngine.GetDataTable("EraNumber >=" + (int.Parse(StrEraNumber) - BoxNumber) + " and EraNumber <" + StrEraNumber, "", dtZ, "EraNumber,printId");
                        // Starts the DrawItems23 block below the deepest column so it does not
                        // overlap anything already on the page.
                        CurrentXY = CurrentYC;
                        for (int j = 0; j <= BoxNumber; j++)
                        {
                            if (CurrentX[j] > CurrentXY)
                            {
                                CurrentXY = CurrentX[j];
                            }
                        }
                        // IsPrintZJ is a field, so if DrawItems23 fills the page, the next call
                        // comes straight back to the branch below before drawing row i.
                        IsPrintZJ = true;
                    }
                }
                // When DrawItems23 returns true the page ends and currentIndex stays at row i, so
                // row i is handled only after the block is finished. When it returns false, the
                // mode is left and every column restarts level at CurrentXY.
                if (IsPrintZJ && dtZJ.Rows.Count > 0)
                {
                    bool yesData = this.DrawItems23(g);
                    if (yesData)
                    {
                        currentIndex = i;
                        return true;
                    }
                    IsPrintZJ = false;
                    for (int j = 0; j <= BoxNumber; j++)
                    {
                        CurrentX[j] = CurrentXY;
                    }
                }
                // Joins the carried-over names and hanging memos of every column. A non-empty
                // result means text from the previous page is still waiting, which blocks the
                // blank-page insert and changes which row labels the next era band.
                string strLastName = string.Empty;
                for (int laj = 0; laj <= BoxNumber; laj++)
                {
                    strLastName = strLastName + Arrayname[laj] + ArrayHangMemo[laj];
                }
                //是新的一世 判断排序是不是最后一个 为空就加空白页
                if (IsNewPage && !string.IsNullOrEmpty(AddNullZpClassId) && !AddNullZpClassId.Equals(dt.Rows[i]["ZpClassId"].ToString()) && string.IsNullOrEmpty(strLastName))
                {
                    // A blank page is requested when a new page would start a different ZpClassId
                    // with nothing carried over. AddNullZpClassId is kept only when IsAddNullPage
                    // is set and PageNumber is odd, so the same test can fire again on the next
                    // call. For example, page 7 keeps it and page 8 clears it, which stops further
                    // blank pages.
                    YesAddNullPage = true;
                    if (!IsAddNullPage || PageNumber % 2 == 0)
                    {
                        AddNullZpClassId = string.Empty;
                    }
                    currentIndex = i;
                    return true;
                }
                // Any path that reaches here draws normal content, so the blank-page signal from
                // an earlier call is withdrawn.
                YesAddNullPage = false;
                if (!StrEraClass.Equals(dt.Rows[i]["EraNumber"].ToString() + dt.Rows[i]["ZpClassId"].ToString()))
                {
                    //i-1上一排是 判断有无姓名
                    int i1 = i > 0 && BoxInt > 0 && !string.IsNullOrEmpty(strLastName) && !dt.Rows[i]["EraNumber"].ToString().Equals(dt.Rows[i - 1]["EraNumber"].ToString()) ? i - 1 : i;
                    // i1 picks the row that labels the new band. If text is carried over and the
                    // era changed between rows i−1 and i, row i−1 is used, so the leftover text
                    // appears under its own section. For example, with row 9 in era 5, row 10 in
                    // era 6 and a pending memo, the band is for era 5. The i-- step at the loop
                    // end then revisits row 10.
                    StrEraClass = dt.Rows[i1]["EraNumber"].ToString() + dt.Rows[i1]["ZpClassId"].ToString();
                    AddNullZpClassId = dt.Rows[i1]["ZpClassId"].ToString();
                    // 记录文章页数编号
                    CurrentPageCode = PageNumber;
                    // On a class change, a ZpPrintPage recording the class id against the current
                    // PageNumber is added to _ClassTreeCode; the class document may also be drawn.
                    if (!dt.Rows[i1]["ZpClassId"].ToString().Equals(StrZpClassId))
                    {
                        ZpPrintPage TheZPN = new ZpPrintPage();
                        TheZPN.ClassId.Value = dt.Rows[i1]["ZpClassId"].ToString();
                        TheZPN.ClassTreeCode.Value = PageNumber.ToString();
                        this._ClassTreeCode.Add(TheZPN);
                        if (IsPrintClassDoc)
                        {
                            // A non-empty StrClassDoc is document text left over from the previous
                            // page; it is resumed directly, and the title is not drawn again.
                            if (!string.IsNullOrEmpty(StrClassDoc))
                            {
                                iPrintClassDoc = StrClassDoc;
                            }
                            else
                            {
                                // Reads the title from dtCAll and draws it at full body width with
                                // the title font after a gap of one margin plus part of a line.
                                // Each loop pass moves the cursor down one line first, then draws
                                // at the top of that line. With font 16, FontSizeParameters 1 and
                                // RowMargin 1.5, each title line takes 24.
                                iPrintClassDoc = DbEngine.GetFieldName("Title", "ClassId=" + dt.Rows[i1]["ZpClassId"].ToString(), dtCAll);
                                if (!string.IsNullOrEmpty(iPrintClassDoc))
                                {
                                    CurrentXY += BoxMargin + ClassDocTitleFontWidth * FontSizeParameters * (RowMargin - 1);
                                    while (iPrintClassDoc.Trim().Length > 0)
                                    {
                                        CurrentXY += ClassDocTitleFontWidth * FontSizeParameters * RowMargin;
                                        iPrintClassDoc = GetVar(g, LeftMargin + BoxMargin * 2, CurrentXY - ClassDocTitleFontWidth * FontSizeParameters * RowMargin, PageWidth - LeftMargin - RightMargin - BoxMargin * 2, iPrintClassDoc, ClassDocTitleFont, ColorClassDocTitle, false, 3);
                                    }
                                }
                                // The document body comes from the cOtherUrl column of the same
                                // class row; it is drawn by the loop below with overflow handling.
                                iPrintClassDoc = DbEngine.GetFieldName("cOtherUrl", "ClassId=" + dt.Rows[i1]["ZpClassId"].ToString(), dtCAll);
                            }
                            if (!string.IsNullOrEmpty(iPrintClassDoc))
                            {
                                CurrentXY += BoxMargin;
                                while (iPrintClassDoc.Trim().Length > 0)
                                {
                                    CurrentXY += ClassDocFontWidth * FontSizeParameters * RowMargin;
                                    // When the next document line would pass the body end, the
                                    // rest is parked in StrClassDoc and the page ends with
                                    // currentIndex at row i. The next call redraws the band and
                                    // continues the document.
                                    if (CurrentXY > TheBodyEndY)
                                    {
                                        StrClassDoc = iPrintClassDoc;
                                        currentIndex = i;
                                        iPrintClassDoc = "";
                                        return true;
                                    }
                                    // Cleared before each line is drawn, so once the whole text
                                    // fits, StrClassDoc is empty and the next page does not repeat
                                    // it.
                                    StrClassDoc = "";
                                    iPrintClassDoc = GetVar(g, LeftMargin + BoxMargin * 2, CurrentXY - ClassDocFontWidth * FontSizeParameters * RowMargin, PageWidth - LeftMargin - RightMargin - BoxMargin * 2, iPrintClassDoc, ClassDocFont, ColorClassDoc, false);
                                }
                                CurrentXY += BoxMargin;
                            }
                        }
                    }
                    // ListNamecode lists the name codes already drawn in this section. It is
                    // cleared here so that a person reappearing in a later section is drawn again.
                    ListNamecode.Clear();
                    StrZpClassId = dt.Rows[i1]["ZpClassId"].ToString();
                    // 图腾
                    float FloatH = 0;
                    // Pre-scans row i to find the tallest name-plus-memo block among its occupied
                    // columns. The band is placed only if that block still fits under it. A memo
                    // may use two column widths when the next column's line code is "0". With
                    // IsAutoMemo on a "0" column, the father's memo replaces the person's if it is
                    // longer, and it is then measured at single width.
                    for (int ImgMemo = 0; ImgMemo <= BoxNumber; ImgMemo++)
                    {
                        if (!string.IsNullOrEmpty(dt.Rows[i]["nameCode" + ImgMemo.ToString()].ToString()))
                        {
                            float ImgMemoW = BoxH - BoxMargin * 2;
                            if (ImgMemo < BoxNumber && dt.Rows[i]["line" + (ImgMemo + 1)].ToString().Equals("0"))
                            {
                                ImgMemoW = BoxH * 2f - BoxMargin * 2;
                            }
                            Memo = this.GetImgMemo(dt.Rows[i]["nameCode" + ImgMemo.ToString()].ToString());
                            if (this.IsAutoMemo && dt.Rows[i]["line" + ImgMemo.ToString()].ToString().Equals("0"))
                            {
                                StrFatherCode = DbEngine.GetFieldName("Fathercode", "EditId <32 and namecode='" + dt.Rows[i]["nameCode" + ImgMemo.ToString()].ToString() + "'", this.dtp);
                                if (!string.IsNullOrEmpty(StrFatherCode))
                                {
                                    StrFatherCode = this.GetImgMemo(StrFatherCode);
                                    // For example, a father memo of 12 characters against a person
                                    // memo of 5 selects the father memo and narrows the width back
                                    // to one column.
                                    ImgMemoW = StrFatherCode.Length > Memo.Length ? (BoxH - BoxMargin * 2) : ImgMemoW;
                                    Memo = StrFatherCode.Length > Memo.Length ? StrFatherCode : Memo;
                                }
                            }
                            // 获取图腾宽度
                            float ImgNameCodeW = this.GetImgMemoWidth(Memo, ImgMemoW, false);
                            ImgNameCodeW += this.GetImgNameWidth(dt.Rows[i]["nameCode" + ImgMemo.ToString()].ToString(), ImgNameH, false);
                            FloatH = FloatH > ImgNameCodeW ? FloatH : ImgNameCodeW;
                        }
                    }
                    // 设置最大图腾宽度
                    FloatH = FloatH > PageHeight * 0.3 ? 0 : FloatH;
                    // TheMaxHY is the lowest y at which the band may start. It is the body end
                    // less the first row's block, less the page-mark reserve, and less the band
                    // height itself.
                    float TheMaxHY = TheBodyEndY - FloatH;
                    TheMaxHY -= this.PrintModePageCode ? this.PageCodeFontWidth * FontSizeParameters * RowMargin * 2 : 0;// 显示页码 便利页码间距
                    // ImgEraFontWidth + BoxMargin * 5 是世代文字的宽度
                    TheMaxHY -= ImgEraFontWidth + BoxMargin * 5;

                    // Throws if the EraNumber field of row i1 is not an integer.
                    int EraNumber = int.Parse(dt.Rows[i1]["EraNumber"].ToString());
                    for (int j = 0; j <= BoxNumber; j++)
                    {
                        // The band starts below the deepest column, plus one margin, so it never
                        // overlaps text left above it.
                        CurrentXY = CurrentXY > CurrentX[j] ? CurrentXY : CurrentX[j];
                    }
                    CurrentXY += BoxMargin;

                    // If the band and the first row's block do not fit, the page ends at row i.
                    // The next call redraws the band at the top, since StrEraClass restarts empty.
                    if (CurrentXY > TheMaxHY)
                    {
                        currentIndex = i;
                        return true;
                    }
                    // 打印内容
                    for (int j = 0; j <= BoxNumber; j++)
                    {
                        // Generation label for column j: with EraNumber 5, EraNumberTextA 0 and j
                        // 2, Index1 is 7, giving "7" followed by EraLastTextTA, or its Chinese
                        // numeral when EraCodeTA is set. An index of zero or below gives no
                        // number, and the column then shows only the GetGeneration text, if any.
                        int Index1 = j + EraNumber + EraNumberTextA;
                        Memo = string.Empty;
                        if (Index1 > 0)
                        {
                            if (this.EraCodeTA)
                            {
                                Memo = NewsCode.GetNumberToCNStr(Index1.ToString()) + EraLastTextTA;
                            }
                            else
                            {
                                Memo = Index1.ToString() + EraLastTextTA;
                            }
                        }
                        if (IsPrintGeneration)
                        {
                            Memo += this.GetGeneration(Convert.ToString(EraNumber + j), dt.Rows[i1]["ZpClassId"].ToString(), "a");
                        }
                        if (!string.IsNullOrEmpty(Memo))
                        {
                            // A thick black line whose pen width equals the label height plus two
                            // margins acts as the band's background across the column. The label
                            // is then drawn over it in white.
                            g.DrawLine(new Pen(Color.Black, ImgEraFontWidth * FontSizeParameters + BoxMargin * 2), new System.Drawing.Point((int)(CurrentXC + j * BoxH + BoxMargin * 0.5), (int)(CurrentXY + ImgEraFontWidth * 0.45 + BoxMargin)), new System.Drawing.Point((int)(CurrentXC + (j + 1) * BoxH - BoxMargin), (int)(CurrentXY + ImgEraFontWidth * 0.45 + BoxMargin)));
                            this.GetVar(g, (float)(CurrentXC + j * BoxH + BoxMargin * 0.5), CurrentXY + BoxMargin, BoxHT, Memo, ImgEraFont, System.Drawing.Color.White, false, 3, false, 0.8);
                        }
                    }
                    // Moves past the band. Every column cursor starts two margins below it, and
                    // StartX and EndX are set there so the first connector lines hang from the
                    // band.
                    CurrentXY += ImgEraFontWidth + BoxMargin * 2;
                    for (int j = 0; j <= BoxNumber; j++)
                    {
                        CurrentX[j] = CurrentXY + BoxMargin * 2;
                        StartX[j] = (int)CurrentX[j];
                        EndX[j] = (int)CurrentX[j];
                    }
                }
                // Flushes memo text carried over from the previous page, column by column, before
                // any new row is drawn. If it overflows again, the rest stays in ArrayHangMemo and
                // BoxInt records that column.
                for (int ImgMemo2 = 0; ImgMemo2 <= BoxNumber; ImgMemo2++)
                {
                    if (!string.IsNullOrEmpty(this.ArrayHangMemo[ImgMemo2]))
                    {
                        Memo = this.ArrayHangMemo[ImgMemo2].Trim();
                        if (!string.IsNullOrEmpty(Memo))
                        {
                            // The memo box is doubled to two column widths when this column
                            // already reaches lower than the next one and the next column's line
                            // code is "0".
                            float TheBoxH = ImgMemo2 < BoxNumber && CurrentX[ImgMemo2] > CurrentX[ImgMemo2 + 1] && dt.Rows[i][string.Concat("line", ImgMemo2 + 1)].ToString().Equals("0") ? BoxH * 2f : BoxH;
                            float GetBoxWidth = this.GetBoxWidth(Memo, ImgMemoFontWidth * FontMargin, false);
                            while (Memo.Trim().Length > 0)
                            {
                                this.CurrentX[ImgMemo2] += ImgMemoFontWidth * FontSizeParameters * RowMargin;
                                // Overflow test with the ImgMemoJianGeH slack. Hitting it parks
                                // the rest and breaks out, so the column draws nothing more on
                                // this page.
                                if (CurrentX[ImgMemo2] - ImgMemoJianGeH > TheBodyEndY)
                                {
                                    this.ArrayHangMemo[ImgMemo2] = Memo.Trim();
                                    this.BoxInt = ImgMemo2;
                                    Memo = "";
                                    break;
                                }
                                this.ArrayHangMemo[ImgMemo2] = "";
                                // Columns after the first are drawn one margin to the left of
                                // their edge. Once the cursor is past the body end, y is clamped
                                // to just above TheBodyEndY so the last line still lands inside
                                // the frame.
                                Memo = this.GetVar(g, (ImgMemo2 > 0 ? (CurrentXC + ImgMemo2 * BoxH - BoxMargin) : (CurrentXC + ImgMemo2 * BoxH)), this.CurrentX[ImgMemo2] > TheBodyEndY ? TheBodyEndY - ImgMemoFontWidth * FontSizeParameters - EndBoxMargin : this.CurrentX[ImgMemo2] - ImgMemoFontWidth * FontSizeParameters * RowMargin, TheBoxH, Memo, ImgMemoFont, ColorImgMemo, false);
                            }
                            // A memo wider than one column spreads into the next column, so that
                            // column's cursor is pushed down to match and its content starts below
                            // the memo.
                            if (ImgMemo2 < BoxNumber && this.CurrentX[ImgMemo2] > this.CurrentX[ImgMemo2 + 1] && dt.Rows[i][string.Concat("line", ImgMemo2 + 1)].ToString().Equals("0") && GetBoxWidth > BoxH)
                            {
                                this.CurrentX[ImgMemo2 + 1] = this.CurrentX[ImgMemo2];
                            }
                        }
                    }
                }
                // When carried-over text has just been drawn under the previous era's band, row i
                // is pushed back so the loop's increment returns to it. It is then drawn in its
                // own section on the next pass.
                if (i > 0 && !string.IsNullOrEmpty(strLastName) && !dt.Rows[i]["EraNumber"].ToString().Equals(dt.Rows[i - 1]["EraNumber"].ToString()))
                {
                    i--;
                }
                else
                {
                    // IsPageEnd ends the row loop early and goes straight to the tail handling
                    // after the loop.
                    if (this.IsPageEnd)
                        break;
                    // Rows already drawn in compact continuation form on the previous page (their
                    // ids are in ListLastSingleRecord) are skipped here.
                    if (this.ListLastSingleRecord.IndexOf(dt.Rows[i]["Id"].ToString()) == -1)
                    {
                        for (int x = 0; x <= BoxNumber; x++)
                        {
                            if (!string.IsNullOrEmpty(dt.Rows[i]["NameCode" + x.ToString()].ToString()))
                            {
                                // MyArrDr1 is the person row in dtp for column x. A code missing
                                // from dtp leaves the column undrawn for this row.
                                DataRow[] MyArrDr1 = this.dtp.Select("Namecode='" + dt.Rows[i]["NameCode" + x.ToString()].ToString() + "'");
                                if (MyArrDr1.Length > 0)
                                {
                                    if (!string.IsNullOrEmpty(dt.Rows[i]["namecode" + x.ToString()].ToString()))
                                    {
                                        // Finds the columns whose depth this name must clear. It
                                        // scans right for the first column with line code "0";
                                        // with IsImgInlay 3 it stops one column earlier when this
                                        // column is not itself "0". For example, with BoxNumber 4,
                                        // x 1, line1 "2" and line3 "0", columns 1 to 3 are
                                        // compared, or 1 to 2 with IsImgInlay 3. A column with
                                        // line code "0" compares all columns, so it starts below
                                        // everything on the page.
                                        int TheEnd = BoxNumber;
                                        if (x < BoxNumber && IsImgInlay > 0)
                                        {
                                            for (int j = x + 1; j <= BoxNumber; j++)
                                            {
                                                if (dt.Rows[i]["line" + j.ToString()].ToString().Equals("0"))
                                                {
                                                    TheEnd = j;
                                                    if (this.IsImgInlay.Equals(3) && !dt.Rows[i]["line" + x.ToString()].ToString().Equals("0"))
                                                    {
                                                        TheEnd = j - 1;
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                        int TheINT0 = dt.Rows[i]["line" + x.ToString()].ToString().Equals("0") ? 0 : x;
                                        int TheEndINT = dt.Rows[i]["line" + x.ToString()].ToString().Equals("0") ? BoxNumber : TheEnd;
                                        for (int j = TheINT0; j <= TheEndINT; j++)
                                        {
                                            CurrentX[x] = CurrentX[x] > CurrentX[j] ? CurrentX[x] : CurrentX[j];
                                        }
                                    }
                                    // 获取图腾宽度
                                    float ImgMemoF = 0;
                                    // The same block-height scan as at the band, but only from
                                    // column x rightward, plus a page-mark reserve that doubles
                                    // when BoxNumber is 8 or more. The result decides whether this
                                    // row still fits.
                                    for (int ImgMemo = x; ImgMemo <= BoxNumber; ImgMemo++)
                                    {
                                        if (!string.IsNullOrEmpty(dt.Rows[i]["nameCode" + ImgMemo.ToString()].ToString()))
                                        {
                                            float ImgMemoW = BoxH - BoxMargin * 2;
                                            if (ImgMemo < BoxNumber && dt.Rows[i]["line" + (ImgMemo + 1)].ToString().Equals("0"))
                                            {
                                                ImgMemoW = BoxH * 2f - BoxMargin * 2;
                                            }
                                            Memo = this.GetImgMemo(dt.Rows[i]["nameCode" + ImgMemo.ToString()].ToString());
                                            if (this.IsAutoMemo && dt.Rows[i]["line" + ImgMemo.ToString()].ToString().Equals("0"))
                                            {
                                                StrFatherCode = DbEngine.GetFieldName("Fathercode", "EditId <32 and namecode='" + dt.Rows[i]["nameCode" + ImgMemo.ToString()].ToString() + "'", this.dtp);
                                                if (!string.IsNullOrEmpty(StrFatherCode))
                                                {
                                                    StrFatherCode = this.GetImgMemo(StrFatherCode);
                                                    ImgMemoW = StrFatherCode.Length > Memo.Length ? (BoxH - BoxMargin * 2) : ImgMemoW;
                                                    Memo = StrFatherCode.Length > Memo.Length ? StrFatherCode : Memo;
                                                }
                                            }
                                            // 获取图腾宽度
                                            float ImgNameCodeW = this.GetImgMemoWidth(Memo, ImgMemoW, false);
                                            ImgNameCodeW += this.GetImgNameWidth(dt.Rows[i]["nameCode" + ImgMemo.ToString()].ToString(), ImgNameH, false);
                                            ImgMemoF = ImgMemoF > ImgNameCodeW ? ImgMemoF : ImgNameCodeW;
                                        }
                                    }
                                    // 设置最大图腾宽度
                                    ImgMemoF = ImgMemoF > PageHeight * 0.3 ? 0 : ImgMemoF;
                                    // 增加页码宽度
                                    ImgMemoF += this.PrintModePageCode ? BoxNumber < 8 ? this.PageCodeFontWidth * FontSizeParameters * RowMargin : this.PageCodeFontWidth * FontSizeParameters * RowMargin * 2 : 0;// 显示页码 便利页码间距

                                    // When the row does not fit, each column from 1 up that has a
                                    // recorded parent row gets its remaining siblings drawn in
                                    // compact form until space runs out. A vertical end line is
                                    // then drawn down to the frame. Columns with line code "3"
                                    // whose row Id is past the last compact sibling get only the
                                    // end line. The page then ends at row i.
                                    if ((CurrentX[x] + ImgMemoF) > TheBodyEndY)
                                    {
                                        // 如果到达末端根据获取标记的线进行绘画
                                        for (int j = 1; j <= BoxNumber; j++)
                                        {
                                            if (!string.IsNullOrEmpty(ArrayLastSingleRecord[j]))
                                            {
                                                DataTable dtFather = DbEngine.GetDataTable("editId < 32 and namecode='" + ArrayLastSingleRecord[j] + "'", "", dtp, "");
                                                if (dtFather.Rows.Count > 0)
                                                {
                                                    // Siblings share the recorded person's father, have
                                                    // a higher PrintId and belong to this section's
                                                    // class. Name codes already drawn in compact form
                                                    // are excluded, so no sibling appears twice across
                                                    // pages. The results are sorted by PcShows.
                                                    string strTiaoJian = "EditId < 32 and fathercode='" + dtFather.Rows[0]["fathercode"].ToString() + "' and PrintId >" + dtFather.Rows[0]["PrintId"].ToString() + "  and zpClassId =" + StrZpClassId;
                                                    if (ListLastSingleRecordNamecode.Count > 0)
                                                    {
                                                        strTiaoJian += " and NameCode not in (" + DbEngine.GetNumberToString(ListLastSingleRecordNamecode) + ")";
                                                    }
                                                    TheGeneration = this.dtp.Select(strTiaoJian, "PcShows Asc");
                                                    if (TheGeneration.Length > 0)
                                                    {
                                                        int TheGenerationIndex = 0;
                                                        foreach (System.Data.DataRow dr1 in TheGeneration)
                                                        {
                                                            TheGenerationIndex++;
                                                            // GetLastSingleRecordId maps the sibling to its row
                                                            // Id in dt for column j; an empty result ends this
                                                            // column with an end line.
                                                            string strID = this.GetLastSingleRecordId(dt, dr1["NameCode"].ToString(), j);
                                                            string iPrintMemo = string.Empty;
                                                            if (string.IsNullOrEmpty(strID))
                                                            {
                                                                // 结束线
                                                                g.DrawLine(new Pen(ColorLine, LineWidth), new System.Drawing.Point((int)(CurrentXC + j * BoxH), EndX[j]), new System.Drawing.Point((int)(CurrentXC + j * BoxH), (int)(TheBodyEndY - PageBoxMargin)));
                                                                break;
                                                            }
                                                            float ImgMemoW = BoxH - BoxMargin * 2;
                                                            iPrintMemo = GetImgMemo(dr1["NameCode"].ToString());
                                                            float ImgWidth = GetImgMemoWidth(iPrintMemo, ImgMemoW, false);
                                                            ImgWidth += GetImgNameWidth(dr1["NameCode"].ToString(), ImgNameH, false);
                                                            ImgWidth += PrintModePageCode ? PageCodeFontWidth * FontSizeParameters * RowMargin : 0;// 显示页码 便利页码间距
                                                            // Stops at the first sibling whose name, memo and
                                                            // page-mark reserve would pass the body end, leaving
                                                            // that sibling for the normal row loop on the next
                                                            // page.
                                                            if (CurrentX[j] + ImgWidth > TheBodyEndY)
                                                            {
                                                                // 结束线
                                                                g.DrawLine(new Pen(ColorLine, LineWidth), new System.Drawing.Point((int)(CurrentXC + j * BoxH), EndX[j]), new System.Drawing.Point((int)(CurrentXC + j * BoxH), (int)(TheBodyEndY - PageBoxMargin)));
                                                                break;
                                                            }
                                                            // 记录出现的结束线ID
                                                            ListLastSingleRecord.Add(strID);
                                                            ListLastSingleRecordNamecode.Add(dr1["NameCode"].ToString());
                                                            // Only the last sibling of the list stores its Id
                                                            // per column. A later row with line code "3" and a
                                                            // greater Id then draws just an end line in that
                                                            // column.
                                                            if (TheGeneration.Length.Equals(TheGenerationIndex))
                                                            {
                                                                this.ArrayLastSingleRecordId[j] = int.Parse(strID);
                                                            }
                                                            // The vertical connector runs from the previous tick
                                                            // (EndX[j]) to the middle of this name's first line.
                                                            // The circle or short horizontal tick then marks the
                                                            // name.
                                                            g.DrawLine(new Pen(ColorLine, LineWidth), new System.Drawing.Point((int)(CurrentXC + j * BoxH), EndX[j]), new System.Drawing.Point((int)(CurrentXC + j * BoxH), (int)(CurrentX[j] + ImgNameFontWidth * 0.5)));
                                                            if (LineIsDrawEllipse)
                                                            {
                                                                g.DrawEllipse(new Pen(ColorLine, LineWidth), CurrentXC + j * BoxH, (float)(CurrentX[j] + ImgNameFontWidth * 0.5 - NameTopLine * 0.5), (float)NameTopLine, (float)NameTopLine);
                                                            }
                                                            else
                                                            {
                                                                g.DrawLine(new Pen(ColorLine, LineWidth), new System.Drawing.Point((int)(CurrentXC + j * BoxH), (int)(CurrentX[j] + ImgNameFontWidth * 0.5)), new System.Drawing.Point((int)(CurrentXC + j * BoxH + NameTopLine), (int)(CurrentX[j] + ImgNameFontWidth * 0.5)));
                                                            }
                                                            addClassDoc = dr1["Name"].ToString().Trim();
                                                            // Adds "公" to the name when IsObiit is on, the
                                                            // person's IsObiit and PId are "1", and the name
                                                            // is not empty and does not already end with "公".
                                                            if (this.IsObiit && dr1["IsObiit"].ToString().Equals("1") && dr1["PId"].ToString().Equals("1") && addClassDoc.Length > 0 && !addClassDoc.TrimEnd(new char[0]).Substring(addClassDoc.TrimEnd(new char[0]).Length - 1, 1).Equals("公"))
                                                            {
                                                                addClassDoc += "公";
                                                            }
                                                            float NameStartX = CurrentX[j];
                                                            // ImgStartX[j] is the x just right of the name,
                                                            // where a one-character flag can sit beside it.
                                                            ImgStartX[j] = (int)(CurrentXC + j * BoxH + NameTopLine + ImgNameFontWidth * FontSizeParameters * addClassDoc.Length + BoxMargin);
                                                            while (addClassDoc.Trim().Length > 0)
                                                            {
                                                                CurrentX[j] += ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                                addClassDoc = this.GetVar(g, CurrentXC + j * BoxH + NameTopLine, CurrentX[j] - ImgNameFontWidth * FontSizeParameters - BoxMargin, ImgNameH, addClassDoc, ImgNameFont, ColorImgName, false, 1, false);
                                                            }
                                                            // The page mark is "P" followed by PageCode, and is
                                                            // skipped when PageCode is empty.
                                                            addClassDoc = string.IsNullOrEmpty(dr1["PageCode"].ToString()) ? "" : "P" + dr1["PageCode"].ToString();
                                                            while (addClassDoc.Trim().Length > 0)
                                                            {
                                                                CurrentX[j] += PageCodeFontWidth * FontSizeParameters * RowMargin;
                                                                addClassDoc = this.GetVar(g, CurrentXC + j * BoxH + BoxMargin, (CurrentX[j] > TheBodyEndY ? TheBodyEndY - PageCodeFontWidth * FontSizeParameters - EndBoxMargin : CurrentX[j] - PageCodeFontWidth * FontSizeParameters * RowMargin), BoxH, addClassDoc, PageCodeFont, ColorPageCode, false, 1);
                                                            }
                                                            addClassDoc = "";
                                                            // A familyId of 400 or more adds the "女" mark; a
                                                            // non-numeric familyId throws here.
                                                            if (!string.IsNullOrEmpty(dr1["familyId"].ToString()) && int.Parse(dr1["familyId"].ToString()) >= 400)
                                                            {
                                                                addClassDoc += "女";
                                                            }
                                                            // At most one family mark is added, with
                                                            // ListOutFamilyT tested first, then ListOutFamily,
                                                            // then ListInFamily.
                                                            if (ListOutFamilyT.IndexOf(dr1["familyId"].ToString()) != -1)
                                                            {
                                                                addClassDoc += "出祧";
                                                            }
                                                            else if (ListOutFamily.IndexOf(dr1["familyId"].ToString()) != -1)
                                                            {
                                                                addClassDoc += this.StrLineMemoB;
                                                            }
                                                            else if (ListInFamily.IndexOf(dr1["familyId"].ToString()) != -1)
                                                            {
                                                                addClassDoc += this.StrLineMemoA;
                                                            }
                                                            // 继子继孙
                                                            if (this.PrintModeMemo)
                                                            {
                                                                // HangMemo and branch are appended only when
                                                                // together they are exactly one character, after any
                                                                // StrLineMemoA or StrLineMemoB text, in plain or
                                                                // GetJSFont form, has been removed.
                                                                TheTextForOne = dr1["HangMemo"].ToString().TrimEnd(new char[0]) + dr1["branch"].ToString().TrimEnd(new char[0]);
                                                                if (TheTextForOne.Length.Equals(1))
                                                                {
                                                                    addClassDoc += TheTextForOne.Replace(this.StrLineMemoA, "").Replace(this.StrLineMemoB, "").Replace(NewsCode.GetJSFont(this.StrLineMemoA, 3), "").Replace(NewsCode.GetJSFont(this.StrLineMemoB, 3), "");
                                                                }
                                                            }
                                                            if (!string.IsNullOrEmpty(addClassDoc))
                                                            {
                                                                // The flag text is drawn in a narrow box beside the
                                                                // name, starting at ImgStartX, rather than below it.
                                                                addClassDoc = this.GetVar(g, ImgStartX[j] - EndBoxMargin, NameStartX + ImgNameFontWidth - ImgMemoFontWidth, ImgNameFontWidth + BoxMargin, addClassDoc, ImgMemoFont, ColorImgMemo, false, 1);

                                                                ImgStartX[x] += (int)ImgMemoFontWidth;
                                                                addClassDoc = string.Empty;
                                                            }
                                                            // A space separates the flags from the memo only
                                                            // when ImgAddSpaceBool is on and NewsCode.IsEndPoint
                                                            // reports false for the flag text.
                                                            addClassDoc = !string.IsNullOrEmpty(addClassDoc.Trim()) && ImgAddSpaceBool && !NewsCode.IsEndPoint(addClassDoc.Trim()) ? addClassDoc.Trim() + " " : addClassDoc.Trim();
                                                            addClassDoc += iPrintMemo;
                                                            while (addClassDoc.Trim().Length > 0)
                                                            {
                                                                CurrentX[j] += ImgMemoFontWidth * FontSizeParameters * RowMargin;

                                                                addClassDoc = this.GetVar(g, CurrentXC + j * BoxH + BoxMargin, (CurrentX[j] > TheBodyEndY ? TheBodyEndY - ImgMemoFontWidth * FontSizeParameters - EndBoxMargin : CurrentX[j] - ImgMemoFontWidth * FontSizeParameters * RowMargin), BoxH, addClassDoc, ImgMemoFont, ColorImgMemo, false);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else if (dt.Rows[i]["line" + j.ToString()].ToString().Equals("3") && int.Parse(dt.Rows[i]["Id"].ToString()) > this.ArrayLastSingleRecordId[j])
                                            {
                                                // End line for a column whose parent block is not
                                                // recorded but whose line code is "3" and whose row
                                                // Id is past the last compact sibling.
                                                g.DrawLine(new Pen(ColorLine, LineWidth), new System.Drawing.Point((int)(CurrentXC + j * BoxH), EndX[j]), new System.Drawing.Point((int)(CurrentXC + j * BoxH), (int)(TheBodyEndY - PageBoxMargin)));// 结束线
                                            }
                                        }
                                        // Row i is not marked done, so the next page restarts from
                                        // it. Siblings already drawn in compact form are kept out
                                        // by ListLastSingleRecord.
                                        currentIndex = i;
                                        return true;
                                    }
                                    // Line code "1" puts the name level with the name in the
                                    // column to its left, so the child starts on its parent's row.
                                    if (dt.Rows[i]["line" + x.ToString()].ToString().Equals("1"))
                                    {
                                        CurrentX[x] = StartX[x - 1];
                                    }
                                    // 连续画线
                                    if (x > 0 && !string.IsNullOrEmpty(dt.Rows[i]["NameCode" + (x - 1).ToString()].ToString()))
                                    {
                                        // 画一条线到起点
                                        if (dt.Rows[i]["line" + x.ToString()].ToString().Equals("2") || dt.Rows[i]["line" + x.ToString()].ToString().Equals("6"))
                                        {
                                            // For line codes "2" and "6" with IsImgInlay on, this
                                            // step can raise the start above the parent's row by
                                            // the space its siblings need. The start is nnn =
                                            // StartX[x−1] + TheAdd − siblings × TheAdd −
                                            // TheAddMemo. For example, 400 + 20 − 3 × 20 − 0 is
                                            // 360. The max keeps the cursor from moving above
                                            // content already drawn in the column.
                                            if (IsImgInlay > 0)
                                            {
                                                TheGeneration = this.dtp.Select("FatherCode='" + MyArrDr1[0]["FatherCode"].ToString() + "' and ZpClassId=" + dt.Rows[i]["ZpClassId"].ToString());

                                                float TheAddMemo = 0;
                                                if (x > 0)
                                                {
                                                    if (PrintModeAlias || PrintModeMemo || PrintModeWife)
                                                    {
                                                        if (!dt.Rows[i]["line" + (x - 1).ToString()].ToString().Equals("0"))
                                                        {
                                                            foreach (System.Data.DataRow dr1 in TheGeneration)
                                                            {
                                                                // 获取图腾宽度
                                                                TheAddMemo += GetImgMemoWidth(this.GetImgMemo(dr1["NameCode"].ToString()), BoxH - BoxMargin * 2, false);
                                                            }
                                                        }
                                                    }
                                                }
                                                float TheAdd = PrintModePageCode ? ImgNameFontWidth * FontSizeParameters + BoxMargin + PageCodeFontWidth * FontSizeParameters * RowMargin : ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                float nnn = StartX[x - 1] + TheAdd - TheGeneration.Length * TheAdd - TheAddMemo;
                                                CurrentX[x] = CurrentX[x] > nnn ? CurrentX[x] : nnn;
                                            }
                                            else if (x > 0 && !string.IsNullOrEmpty(dt.Rows[i]["NameCode" + (x - 1).ToString()].ToString()) && !dt.Rows[i]["line" + (x - 1).ToString()].ToString().Equals("6") && !dt.Rows[i]["line" + (x - 1).ToString()].ToString().Equals("8"))
                                            {
                                                // Without IsImgInlay, the name aligns with the left
                                                // column's name unless that column's line code is
                                                // "6" or "8".
                                                CurrentX[x] = StartX[x - 1];
                                            }
                                        }
                                    }
                                    // StartX keeps the name's top for connector lines. The
                                    // one-line advance is undone only when the name is drawn, so a
                                    // name skipped as already shown still takes one line of space.
                                    StartX[x] = (int)CurrentX[x];
                                    CurrentX[x] += ImgNameFontWidth * FontSizeParameters + BoxMargin;

                                    Memo = MyArrDr1[0]["name"].ToString();
                                    ImgStartX[x] = (int)(CurrentXC + x * BoxH);
                                    // The name is drawn in column 0, in any column with line code
                                    // "0", or when it has not been drawn yet in this section.
                                    if (x <= 0 || dt.Rows[i]["line" + x.ToString()].ToString().Equals("0") || ListNamecode.IndexOf(dt.Rows[i]["nameCode" + x.ToString()].ToString()) == -1)
                                    {
                                        // 是出为男就增加公字
                                        if (this.IsObiit && MyArrDr1[0]["IsObiit"].ToString().Equals("1") && MyArrDr1[0]["PId"].ToString().Equals("1") && Memo.TrimEnd(new char[0]).Length > 0 && !Memo.TrimEnd(new char[0]).Substring(Memo.TrimEnd(new char[0]).Length - 1, 1).Equals("公"))
                                        {
                                            Memo += "公";
                                        }
                                        // Puts ImgStartX just past the drawn name and tick. For
                                        // example, column left 100, three characters at 14,
                                        // BoxMargin 5, EndBoxMargin 2 and NameTopLine 8 give 100 +
                                        // 42 + 5 + 2 + 8 = 157.
                                        ImgStartX[x] += (int)(ImgNameFontWidth * FontSizeParameters * Memo.Length + BoxMargin + EndBoxMargin + NameTopLine);
                                        CurrentX[x] -= ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                        float ImgNameXY = CurrentXC + x * BoxH + NameTopLine + EndBoxMargin;
                                        if (LineIsDrawEllipse)
                                        {
                                            g.DrawEllipse(new Pen(ColorLine, LineWidth), CurrentXC + x * BoxH, (float)(StartX[x] + ImgNameFontWidth * 0.5 - NameTopLine * 0.5), (float)NameTopLine, (float)NameTopLine);
                                        }
                                        while (Memo.Trim().Length > 0)
                                        {
                                            CurrentX[x] += ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                            Memo = GetVar(g, ImgNameXY, (CurrentX[x] - ImgNameFontWidth * FontSizeParameters - BoxMargin), ImgNameH, Memo, ImgNameFont, ColorImgName, false, 1, false);
                                        }
                                        // 显示上一代投影
                                        if (x > 0 && !string.IsNullOrEmpty(MyArrDr1[0]["FatherCode"].ToString()) && dt.Rows[i]["line" + x.ToString()].ToString().Equals("0"))
                                        {
                                            // When a column with line code "0" starts a new chain,
                                            // the father is projected into the left column at the
                                            // same height. His name and the connecting line are
                                            // drawn there, followed by his TreeCode mark and memo.
                                            // Memo overflow is parked in ArrayHangMemo and
                                            // ArrayLine for that column.
                                            TheGeneration = this.dtp.Select("EditId < 32 and NameCode='" + MyArrDr1[0]["FatherCode"].ToString() + "'");
                                            if (TheGeneration.Length > 0)
                                            {
                                                CurrentX[x - 1] = StartX[x];
                                                float FatherX = CurrentXC + (x - 1) * BoxH;
                                                if (LineIsDrawEllipse)
                                                {
                                                    g.DrawEllipse(new Pen(ColorLine, LineWidth), FatherX, (float)(StartX[x] + ImgNameFontWidth * 0.5 - NameTopLine * 0.5), (float)NameTopLine, (float)NameTopLine);
                                                    FatherX += NameTopLine + EndBoxMargin;
                                                }
                                                Memo = TheGeneration[0]["Name"].ToString();
                                                // ImgInt is where the father's connector starts:
                                                // just past his name, but never beyond one margin
                                                // before this column's edge.
                                                int ImgInt = FatherX + Memo.Trim().Length * ImgNameFontWidth * FontSizeParameters > (CurrentXC + x * BoxH - BoxMargin) ? (int)(CurrentXC + x * BoxH - BoxMargin) : (int)(FatherX + Memo.Trim().Length * ImgNameFontWidth * FontSizeParameters + BoxMargin);
                                                g.DrawLine(new Pen(ColorLine, LineWidth), new System.Drawing.Point(ImgInt, (int)(StartX[x] + ImgNameFontWidth * 0.5)), new System.Drawing.Point((int)(LineIsDrawEllipse ? CurrentXC + x * BoxH : CurrentXC + x * BoxH + NameTopLine), (int)(StartX[x] + ImgNameFontWidth * 0.5)));
                                                while (Memo.Trim().Length > 0)
                                                {
                                                    // Unlike the other wrap loops, this one draws at the
                                                    // current cursor and then advances it by one name
                                                    // line.
                                                    Memo = GetVar(g, FatherX, CurrentX[x - 1], ImgNameH, Memo, ImgNameFont, ColorImgName, false, 1, false);

                                                    CurrentX[x - 1] += ImgNameFontWidth * FontSizeParameters + BoxMargin;
                                                }
                                                if (this.PrintModePageCode)
                                                {
                                                    Memo = string.IsNullOrEmpty(TheGeneration[0]["TreeCode"].ToString()) ? "" : "▲" + TheGeneration[0]["TreeCode"].ToString();
                                                    if (!string.IsNullOrEmpty(Memo.Trim()))
                                                    {
                                                        this.GetVar(g, CurrentXC + (x - 1) * BoxH, CurrentX[x - 1], BoxH, Memo, PageCodeFont, ColorPageCode, false, 1);
                                                        CurrentX[x - 1] += PageCodeFontWidth * FontSizeParameters * RowMargin;
                                                    }
                                                }
                                                Memo = GetImgMemo(TheGeneration[0]["NameCode"].ToString());
                                                if (!string.IsNullOrEmpty(Memo.Trim()))
                                                {
                                                    while (Memo.Trim().Length > 0)
                                                    {
                                                        CurrentX[x - 1] += ImgMemoFontWidth * FontSizeParameters * RowMargin;
                                                        if (CurrentX[x - 1] - ImgMemoJianGeH > TheBodyEndY)
                                                        {
                                                            this.ArrayHangMemo[x - 1] = Memo.Trim();
                                                            this.ArrayLine[x - 1] = dt.Rows[i]["line" + (x - 1).ToString()].ToString();
                                                            this.BoxInt = x - 1;
                                                            Memo = "";
                                                        }
                                                        else
                                                        {
                                                            this.ArrayHangMemo[x - 1] = "";
                                                            this.ArrayLine[x - 1] = "0";
                                                            Memo = this.GetVar(g, CurrentXC + (x - 1) * BoxH, CurrentX[x - 1] > TheBodyEndY ? TheBodyEndY - ImgMemoFontWidth * FontSizeParameters - EndBoxMargin : CurrentX[x - 1] - ImgMemoFontWidth * FontSizeParameters * RowMargin, BoxH, Memo, ImgMemoFont, ColorImgMemo, false);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // 显示下一代页码
                                        Memo = string.Empty;
                                        // Page marks. Column 0 on any row but the first shows "▲"
                                        // with its own TreeCode. For columns after 0, a same-class
                                        // person is added to _TreeCode with the current PageNumber
                                        // and shows "P" with its PageCode. A "▼" mark follows,
                                        // taken from the person's own TreeCode when it is in
                                        // another class and not on a "0" line. Otherwise, in the
                                        // last column or before a "0" column, it is taken from the
                                        // first child by PcShows.
                                        if (this.PrintModePageCode)
                                        {
                                            if (x.Equals(0) && !string.IsNullOrEmpty(dt.Rows[i]["NameCode0"].ToString()) && i > 0)
                                            {
                                                TheGeneration = this.dtp.Select("NameCode='" + MyArrDr1[0]["NameCode"].ToString() + "'");
                                                if (TheGeneration.Length > 0)
                                                {
                                                    Memo += string.IsNullOrEmpty(TheGeneration[0]["TreeCode"].ToString()) ? "" : "▲" + TheGeneration[0]["TreeCode"].ToString();
                                                }
                                            }
                                            else if (x > 0 && MyArrDr1[0]["ZpClassId"].ToString().Equals(this.StrZpClassId) && !string.IsNullOrEmpty(dt.Rows[i]["NameCode" + x.ToString()].ToString()))
                                            {
                                                ZpPrintPage TheZPN = new ZpPrintPage();
                                                TheZPN.NameCode.Value = dt.Rows[i]["NameCode" + x.ToString()].ToString();
                                                TheZPN.TreeCode.Value = PageNumber.ToString();
                                                this._TreeCode.Add(TheZPN);
                                            }
                                            if (x > 0)
                                            {
                                                TheGeneration = this.dtp.Select("NameCode='" + dt.Rows[i]["NameCode" + x.ToString()].ToString() + "'");
                                                if (TheGeneration.Length > 0)
                                                {
                                                    Memo += string.IsNullOrEmpty(TheGeneration[0]["PageCode"].ToString()) ? "" : "P" + TheGeneration[0]["PageCode"].ToString();
                                                }

                                                if (!MyArrDr1[0]["ZpClassId"].ToString().Equals(this.StrZpClassId) && !dt.Rows[i]["line" + x.ToString()].ToString().Equals("0"))
                                                {
                                                    if (TheGeneration.Length > 0)
                                                    {
                                                        Memo += string.IsNullOrEmpty(TheGeneration[0]["TreeCode"].ToString()) ? "" : "▼" + TheGeneration[0]["TreeCode"].ToString();
                                                    }
                                                }
                                                else if ((x.Equals(BoxNumber)) || (x < BoxNumber && dt.Rows[i]["line" + (x + 1).ToString()].ToString().Equals("0")))
                                                {
                                                    TheGeneration = this.dtp.Select("FatherCode='" + dt.Rows[i]["NameCode" + x.ToString()].ToString() + "'", "PcShows asc");
                                                    if (TheGeneration.Length > 0)
                                                    {
                                                        Memo += string.IsNullOrEmpty(TheGeneration[0]["TreeCode"].ToString()) ? "" : "▼" + TheGeneration[0]["TreeCode"].ToString();
                                                    }
                                                }
                                            }
                                            while (Memo.Trim().Length > 0)
                                            {
                                                CurrentX[x] += PageCodeFontWidth * FontSizeParameters * RowMargin;
                                                Memo = GetVar(g, CurrentXC + x * BoxH + BoxMargin, (CurrentX[x] > TheBodyEndY ? TheBodyEndY - PageCodeFontWidth * FontSizeParameters - EndBoxMargin : CurrentX[x] - PageCodeFontWidth * FontSizeParameters * RowMargin), BoxH, Memo, PageCodeFont, ColorPageCode, false, 1);
                                            }
                                        }
                                        // 记录最后标记
                                        if (x <= BoxNumber && (dt.Rows[i]["line" + x.ToString()].ToString().Equals("2") || dt.Rows[i]["line" + x.ToString()].ToString().Equals("6")))
                                        {
                                            // Records the parent row per column for the compact
                                            // continuation drawn on overflow; line codes "4" and
                                            // "8" close that record.
                                            ArrayLastSingleRecord[x] = dt.Rows[i]["NameCode" + x.ToString()].ToString();
                                        }
                                        else if (dt.Rows[i]["line" + x.ToString()].ToString().Equals("4") || dt.Rows[i]["line" + x.ToString()].ToString().Equals("8"))
                                        {
                                            ArrayLastSingleRecord[x] = string.Empty;
                                        }
                                        // 文字绘制
                                        Memo = string.Empty;
                                        // Flags and memo are built only for columns after 0 whose
                                        // name is not already in ListNamecode, so column 0 gets no
                                        // memo text in this step.
                                        if (x <= 0 || ListNamecode.IndexOf(dt.Rows[i]["nameCode" + x.ToString()].ToString()) == -1)
                                        {
                                            if (x > 0)
                                            {
                                                Memo = string.Empty;
                                                if (!string.IsNullOrEmpty(MyArrDr1[0]["familyId"].ToString()) && int.Parse(MyArrDr1[0]["familyId"].ToString()) >= 400)
                                                {
                                                    Memo += "女";
                                                }
                                                if (ListOutFamilyT.IndexOf(MyArrDr1[0]["familyId"].ToString()) != -1)
                                                {
                                                    Memo += "出祧";
                                                }
                                                else if (ListOutFamily.IndexOf(MyArrDr1[0]["familyId"].ToString()) != -1)
                                                {
                                                    Memo += this.StrLineMemoB;
                                                }
                                                else if (ListInFamily.IndexOf(MyArrDr1[0]["familyId"].ToString()) != -1)
                                                {
                                                    Memo += this.StrLineMemoA;
                                                }

                                                if (PrintModeMemo)
                                                {
                                                    TheTextform = MyArrDr1[0]["HangMemo"].ToString().Trim() + MyArrDr1[0]["branch"].ToString().TrimEnd(new char[0]);
                                                    if (TheTextform.Length.Equals(1))
                                                    {
                                                        Memo += TheTextform.Replace(this.StrLineMemoA, "").Replace(this.StrLineMemoB, "").Replace(NewsCode.GetJSFont(this.StrLineMemoA, 3), "").Replace(NewsCode.GetJSFont(this.StrLineMemoB, 3), "");
                                                    }
                                                }
                                                if (!string.IsNullOrEmpty(Memo.Trim()))
                                                {
                                                    // A one-character flag is placed beside the name in
                                                    // two cases. The first is when the next column's
                                                    // line code is "0" and IsImgInlay is below 2. The
                                                    // second is when the flag's right edge still falls
                                                    // before the next column's edge minus a margin.
                                                    // Otherwise the flag stays at the front of the memo
                                                    // drawn below.
                                                    if (Memo.Trim().Length.Equals(1) && ((x < BoxNumber && this.IsImgInlay < 2 && dt.Rows[i]["line" + (x + 1).ToString()].ToString().Equals("0")) || (ImgStartX[x] + ImgMemoFontWidth * FontSizeParameters - EndBoxMargin) < CurrentXC + (x + 1) * BoxH - BoxMargin))
                                                    {
                                                        this.GetVar(g, ImgStartX[x] - EndBoxMargin, StartX[x] + ImgNameFontWidth - ImgMemoFontWidth, BoxH, Memo, ImgMemoFont, ColorImgMemo, false, 1);

                                                        ImgStartX[x] += (int)ImgMemoFontWidth;
                                                        Memo = string.Empty;
                                                    }
                                                }
                                                Memo = (!string.IsNullOrEmpty(Memo.Trim()) && ImgAddSpaceBool && !NewsCode.IsEndPoint(Memo.Trim())) ? Memo.Trim() + " " : Memo.Trim();
                                                Memo += this.GetImgMemo(dt.Rows[i]["NameCode" + x.ToString()].ToString());
                                            }
                                        }
                                        // Spaces are removed entirely unless ImgAddSpaceBool is
                                        // on.
                                        Memo = ImgAddSpaceBool ? Memo.Trim() : Memo.Trim().Replace(" ", "");
                                        if (!string.IsNullOrEmpty(Memo))
                                        {
                                            float TheBoxH = x < BoxNumber && CurrentX[x] > CurrentX[x + 1] && dt.Rows[i]["line" + (x + 1).ToString()].ToString().Equals("0") ? BoxH * 2f : BoxH;

                                            float GetBoxWidth = this.GetBoxWidth(Memo, ImgMemoFontWidth * FontMargin, false);
                                            while (Memo.Trim().Length > 0)
                                            {
                                                CurrentX[x] += ImgMemoFontWidth * FontSizeParameters * RowMargin;
                                                // On overflow, the rest of the memo, its column's
                                                // line code and the column index are parked for the
                                                // flush at the top of the next page, and the loop
                                                // ends.
                                                if (CurrentX[x] - ImgMemoJianGeH > TheBodyEndY)
                                                {
                                                    ArrayHangMemo[x] = Memo.Trim();
                                                    ArrayLine[x] = dt.Rows[i]["line" + x.ToString()].ToString();
                                                    this.BoxInt = x;
                                                    Memo = "";
                                                }
                                                else
                                                {
                                                    ArrayHangMemo[x] = "";
                                                    ArrayLine[x] = "0";
                                                    Memo = this.GetVar(g, CurrentXC + x * BoxH + BoxMargin, (CurrentX[x] > TheBodyEndY ? TheBodyEndY - ImgMemoFontWidth * FontSizeParameters - EndBoxMargin : CurrentX[x] - ImgMemoFontWidth * FontSizeParameters * RowMargin), TheBoxH, Memo, ImgMemoFont, ColorImgMemo, false);
                                                }
                                            }
                                            if (x < BoxNumber && CurrentX[x] > CurrentX[x + 1] && dt.Rows[i]["line" + (x + 1).ToString()].ToString().Equals("0") && GetBoxWidth > BoxH)
                                            {
                                                CurrentX[x + 1] = CurrentX[x];
                                            }
                                        }
                                    }
                                    // With IsImgInlay 1, a following column with line code "0" is
                                    // pushed down below this one, so its new chain starts under
                                    // this column's content.
                                    if (this.IsImgInlay.Equals(1))
                                    {
                                        if (x < BoxNumber && dt.Rows[i]["line" + (x + 1).ToString()].ToString().Equals("0"))
                                        {
                                            CurrentX[x + 1] = CurrentX[x] > CurrentX[x + 1] ? CurrentX[x] : CurrentX[x + 1];
                                        }
                                    }
                                    // 画线区域
                                    if (x > 0 && !dt.Rows[i]["line" + x.ToString()].ToString().Equals("0"))
                                    {
                                        // Connector geometry. A tick runs from the column edge at
                                        // the name's middle (omitted for line code "3"). Line
                                        // codes "1", "2" and "6" add a horizontal from the
                                        // parent's right edge at the parent's middle. A vertical
                                        // at the column edge joins the two heights.
                                        int ImgNameEllipse = LineIsDrawEllipse ? 0 : NameTopLine;
                                        int ImgYTop = (int)(StartX[x] + ImgNameFontWidth * 0.5);
                                        int ImgFatherTop = (int)(StartX[x - 1] + ImgNameFontWidth * 0.5);
                                        int ImgLineLeft = (int)(CurrentXC + x * BoxH + ImgNameEllipse);
                                        int ImgFatherLeft = ImgStartX[x - 1] > (CurrentXC + x * BoxH - BoxMargin) ? (int)(CurrentXC + x * BoxH - BoxMargin) : ImgStartX[x - 1];

                                        int ImgLeft = (int)(CurrentXC + x * BoxH);
                                        int ImgRight = EndX[x];
                                        if (x > 0 && !string.IsNullOrEmpty(dt.Rows[i]["NameCode" + (x - 1).ToString()].ToString()))
                                        {
                                            // The vertical starts at the parent's middle when the
                                            // left column holds a name, and otherwise at EndX[x],
                                            // the previous sibling's tick. Afterwards EndX[x]
                                            // moves to this name, so the next sibling's vertical
                                            // continues from it.
                                            ImgRight = ImgFatherTop;
                                        }
                                        if (x > 0 && string.IsNullOrEmpty(dt.Rows[i]["NameCode" + (x - 1).ToString()].ToString()))
                                        {
                                            ImgFatherLeft = ImgLeft;
                                        }
                                        if (!dt.Rows[i]["line" + x.ToString()].ToString().Equals("3"))
                                        {
                                            g.DrawLine(new Pen(ColorLine, LineWidth), new System.Drawing.Point(ImgLeft, ImgYTop), new System.Drawing.Point(ImgLineLeft, ImgYTop));
                                        }
                                        // 显示开始连接线
                                        if (dt.Rows[i]["line" + x.ToString()].ToString().Equals("1") || dt.Rows[i]["line" + x.ToString()].ToString().Equals("2") || dt.Rows[i]["line" + x.ToString()].ToString().Equals("6"))
                                        {
                                            g.DrawLine(new Pen(ColorLine, LineWidth), new System.Drawing.Point(ImgFatherLeft, ImgFatherTop), new System.Drawing.Point(ImgLeft, ImgFatherTop));
                                        }
                                        g.DrawLine(new Pen(ColorLine, LineWidth), new System.Drawing.Point(ImgLeft, ImgRight), new System.Drawing.Point(ImgLeft, ImgYTop));
                                        EndX[x] = ImgYTop;
                                    }
                                    // Marks the name as drawn in this section, which later rows
                                    // test before drawing it again.
                                    ListNamecode.Add(dt.Rows[i]["nameCode" + x.ToString()].ToString());
                                }
                            }
                        }
                    }
                }
            }
            // Reached when the rows run out or IsPageEnd breaks the loop. The DrawItems23 block
            // for the eras after StrEraNumber is set up here. For example, StrEraNumber 12 and
            // BoxNumber 4 select EraNumber 12 to 15.
            if (!IsPrintZJ && !string.IsNullOrEmpty(StrEraNumber) && PageValidate.IsNumber(StrEraNumber))
            {
                currentIndexZJ = 0;
                dtZJ = DbEngine.GetDataTable("EraNumber >=" + StrEraNumber + " and EraNumber <" + (int.Parse(StrEraNumber) + BoxNumber), "", dtZ, "EraNumber,printId");
                CurrentXY = CurrentYC;
                for (int j = 0; j <= BoxNumber; j++)
                {
                    if (CurrentX[j] > CurrentXY)
                    {
                        CurrentXY = CurrentX[j];
                    }
                }
                IsPrintZJ = true;
            }
            if (IsPrintZJ && dtZJ.Rows.Count > 0)
            {
                bool yesData = this.DrawItems23(g);
                if (yesData)
                {
                    // Setting currentIndex past the last row makes the next call skip the row loop
                    // and come straight back to this tail.
                    currentIndex = dt.Rows.Count;
                    return true;
                }
                // With IsTranPrint on, TranPrintNO is incremented and true is returned even though
                // the rows are finished.
                if (IsTranPrint)
                {
                    TranPrintNO++;
                    return true;
                }
                return false;
            }
            if (IsTranPrint)
            {
                TranPrintNO++;
                return true;
            }
            return false;
        }
    }
}
