/*
 * Draws one page, or one half of an A3 sheet, of the rows in dt as BoxNumber side-by-side columns,
 * starting at the row held in currentIndex. For each row it may draw a full-width class text block
 * and a shaded band of EraNumber labels. Then, per column, it draws the father line, name, memo,
 * spouse, children and occupation text, each pushing that column's running vertical position in
 * CurrentX downward. Text that would pass the bottom is parked in the per-column Array* fields and
 * drawn first on the next call. Those arrays, currentIndex, StrClassDoc, StrZpClassId, IsPageEnd
 * and the page counters therefore carry state between calls, and a return of true asks for another
 * call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;

using System.Management;


namespace BriveNex
{
    public partial class MyPrinter
    {
        /// <summary>
        /// Returns true when it stops with rows or parked text left for another call, after saving
        /// the resume row in currentIndex, and also at the end when IsTranPrint is set; otherwise
        /// it returns false after the last row. Rows of dt are read for ZpClassId, an integer
        /// EraNumber, and NameCodeN and lineN for N from 1 to BoxNumber. Every per-column array is
        /// indexed from 0 to BoxNumber, so each must hold at least BoxNumber + 1 items.
        /// </summary>
        public bool DrawPrintCoreMode58(Graphics g)
        {
            StringFormat fm = new StringFormat();//格式对象             
            StringFormat fm97 = new StringFormat();//格式对象 
            StringFormat fm98 = new StringFormat();//格式对象    
            StringFormat fm99 = new StringFormat();//格式对象   

            //格式
            fm.Trimming = StringTrimming.Word;
            fm97.Trimming = StringTrimming.Word;
            fm98.Trimming = StringTrimming.Word;
            fm99.Trimming = StringTrimming.Word;
            // LineLimit makes GDI+ lay out only whole lines that fit the layout rectangle, and
            // NoClip lets glyphs spill past the rectangle's edges instead of being cut.
            fm.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            fm97.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            fm98.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            fm99.FormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            fm98.Alignment = StringAlignment.Center;
            fm98.LineAlignment = StringAlignment.Center;
            // fm99 is the format passed to DrawString for names and page marks below; its vertical
            // centring is fixed here, while its horizontal alignment is reassigned during drawing
            // and is set to Near before any column text is drawn.
            fm99.LineAlignment = StringAlignment.Center;
            fm.Alignment = StringAlignment.Near;
            fm97.Alignment = StringAlignment.Far;



            // Restored from SymbolToNullB on every call, so each page starts from the
            // SymbolToNullB value.
            SymbolToNull = SymbolToNullB;//配偶符号链接为空





            // These four bounds frame the printable box: TopRetraction shifts only the top edge,
            // for example TopMargin 40, PageBoxMargin 10 and TopRetraction 20 give TopPoint 70.
            // EndY, the limit used by the class text block, equals BottomPoint.
            TopPoint = TopMargin + PageBoxMargin + TopRetraction; //上行起点           
            BottomPoint = PageHeight - BottomMargin - PageBoxMargin;  //下行起点
            LeftPoint = LeftMargin + PageBoxMargin;  //左列起点
            RightPoint = PageWidth - RightMargin - PageBoxMargin;  //右栏起点
            // CurrentXY is the horizontal left edge of column 1 and CurrentY is a vertical cursor.
            // Despite its name, the CurrentX array further down holds a vertical position for each
            // column, not a horizontal one.
            CurrentXY = LeftPoint + BoxMargin;
            CurrentY = TopPoint + BoxMargin;
            EndY = BottomPoint;

            // Stays true while the first half of an A3 sheet is being drawn; every page-full
            // handler below tests it to choose between moving to the other half and returning.
            IsA3FirstBox = true;//A3页面 
            // An A3 sheet is drawn one half at a time around a gutter of A3MidlWidth. Example:
            // PageWidth 1600, A3MidlWidth 40 and PageBoxMargin 10 put the right half's left edge
            // at 800 + 20 + 10 = 830 and the left half's right edge at 800 - 20 - 10 = 770. A
            // right page begins on the right half and a left page on the left half.
            if (IsA3Page)
            {
                if (IsRightPage)
                {
                    // A3右页配置开始
                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); //左列起点
                    RightPoint = PageWidth - RightMargin - PageBoxMargin;  //右栏起点
                    // A3右页配置完成
                }
                else
                {
                    // //A3左页配置开始
                    LeftPoint = LeftMargin + PageBoxMargin;  //左列起点
                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);  //右栏起点
                    // A3左页配置完成
                }
                // The horizontal cursor is recomputed because LeftPoint has just changed; both
                // cursors restart at the top-left of the chosen half.
                CurrentXY = LeftPoint + BoxMargin;
                CurrentY = TopPoint + BoxMargin;
            }

            // Column width is the box width split evenly: LeftPoint 50, RightPoint 1050 and
            // BoxNumber 5 give 200. It is computed once, from the first half's bounds, and the
            // same value is used after switching to the other A3 half.
            BoxH = (RightPoint - LeftPoint) / BoxNumber; //计算列宽


            // Holds the key of the last EraNumber band drawn, EraNumber followed by ZpClassId.
            // Because it starts empty on every call, the first row that reaches the band step in a
            // call gets a band.
            string Husbandcode = string.Empty; //有无和上一条记录相同的ERANUMBER
            string ClassDoc = string.Empty;


            int i;
            int nn;
            String NowPageCheck;
            string strTitile;
            string strMemo;
            float w;

            // Usable text width inside one column, BoxH less BoxMargin on each side; BoxH 200 with
            // BoxMargin 4 gives 192. Names and page marks are drawn into rectangles of this width.
            w = BoxH - BoxMargin * 2;//标签列宽

            DataRow[] rw;
            // Select with an empty filter returns every row; both arrays are replaced by filtered
            // Select results before they are read.
            DataRow[] rwFather = dtp.Select("");
            DataRow[] rwWife = dtW.Select("");

            String NowText = string.Empty;

            // Column positions restart at 0 on every call. Index 0 is reset too, because the band
            // step takes the maximum over indexes 0 to BoxNumber.
            for (i = 0; i <= BoxNumber; i++)       //截至本行排位
            {
                CurrentX[i] = 0.0f;
            }

            RectangleF textRect = new RectangleF();
            // Holds the last column whose text was parked during this call, or 0 when none; it
            // feeds the end-of-data page break further down.
            int CodeB = 0;

            // Rows are taken from currentIndex, which every page-break path sets to the row to
            // resume at. Paths that switch to the second A3 half do ii-- so that the loop's ii++
            // brings the same row back on the fresh half.
            for (int ii = currentIndex; ii < dt.Rows.Count; ii++)//正式处理数据
            {

                // 截至本行检查
                NowText = string.Empty;
                // The concatenation of every parked per-column field. A non-empty result means
                // text from the previous page or half still has to be drawn, and several branches
                // below test it.
                for (nn = 0; nn <= BoxNumber; nn++)
                {
                    NowText = NowText + Arrayname[nn] + Arrayfather[nn] + Arraynamememo[nn] + ArrayWifeType[nn] +
                        ArrayWifeName[nn] + ArrayWifeMemoA[nn] + ArrayWifeMemoB[nn] + ArrayWifeBirth[nn] + ArrayWifeObiit[nn] + ArrayWifeBury[nn] +
                        ArrayChilA[nn] + ArrayChilB[nn] + ArrayChilF[nn] + ArrayChilN[nn] + ArrayChilNA[nn] + ArrayChilNB[nn] + ArrayChilP[nn] + Arrayzupumemo[nn];
                }

                // If the current row has a name code in any column up to CodeB, the parked-column
                // marker is cleared. The loop bound rereads CodeB, so the loop ends as soon as
                // CodeB becomes 0.
                for (int ne = 1; ne <= CodeB; ne++)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[ii]["namecode" + ne.ToString()].ToString()))
                        CodeB = 0;
                }

                //双项职官府取前1张，后1张空白
                if (IsNewPage && !string.IsNullOrEmpty(AddNullZpClassId) && !AddNullZpClassId.Equals(dt.Rows[ii]["ZpClassId"].ToString()) && string.IsNullOrEmpty(NowText))
                {
                    // Reached on a new page when nothing is parked and the row's ZpClassId differs
                    // from the class kept in AddNullZpClassId. The marker is kept only when
                    // IsAddNullPage is set and PageNumber is odd; on page 3 it is kept, so the
                    // same condition can hold again on a later call.
                    if (!IsAddNullPage || PageNumber % 2 == 0)
                        AddNullZpClassId = "";
                    // The resume row is saved before either switching halves or returning, so this
                    // row is the first one drawn afterwards.
                    currentIndex = ii;
                    // On the first half of an A3 sheet, a full page moves drawing to the opposite
                    // half instead of returning: a right page continues on the left half and a
                    // left page on the right half. Cursors and all column positions go back to the
                    // top, and Husbandcode is cleared so the EraNumber band is drawn again there.
                    if (IsA3Page && IsA3FirstBox)
                    {
                        if (IsRightPage)
                        {
                            // A3右页配置开始
                            LeftPoint = LeftMargin + PageBoxMargin;  //左列起点
                            RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);  //右栏起点
                            // A3右页配置完成
                        }
                        else
                        {
                            // //A3左页配置完成
                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); //左列起点
                            RightPoint = PageWidth - RightMargin - PageBoxMargin;  //右栏起点
                            // A3右页配置完成
                        }
                        CurrentXY = LeftPoint + BoxMargin;
                        CurrentY = TopPoint + BoxMargin;
                        Husbandcode = string.Empty;
                        IsA3FirstBox = false;
                        for (i = 0; i <= BoxNumber; i++)
                        {
                            // Every column, index 0 included, restarts at the top cursor of the
                            // new half.
                            CurrentX[i] = CurrentY;
                        }
                        // With IsDifferent each half counts as its own page, so both page counters
                        // advance here; otherwise they are not changed by the switch.
                        if (IsDifferent)
                        {
                            PageNumber += 1;                  //开始统计页码                         
                            PageChinaNumber++;
                        }

                        //如果论文首次错页，标题行设置错部份
                        if (IsDifferent && BoxStyle.Equals(9))
                        {
                            // For BoxStyle 9 with IsDifferent, the branch text is recomputed for
                            // the new half. StrBranch and StrBranchB both take StrBranchB,
                            // converted with NewsCode.GetJSFont when JSFont is positive; when a
                            // preceding row exists, StrBranch goes through the conversion once
                            // more.
                            strTitile = GetTitleTextEB(GetcName(dt.Rows[ii]["ZpClassId"].ToString()));//标题右首行
                            StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                            if (ii > 0)
                            {
                                strTitile = GetTitleTextE(GetcName(dt.Rows[(ii - 1)]["ZpClassId"].ToString()));//标题左首行
                                StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                            }
                        }
                        // Undone by the loop's ii++, so this row is processed again on the new
                        // half. If AddNullZpClassId was cleared, the retried row passes this
                        // branch. If it was kept, the retry meets the branch again and, now on the
                        // second half, returns true.
                        ii--;
                    }
                    else
                    {
                        // The page ends here with currentIndex pointing at this row and nothing
                        // drawn for it.
                        return true;
                    }
                }
                else
                {   //职位标题开始  classDoc为空时取职官
                    // The class text block runs when part of a class text is parked in StrClassDoc
                    // from an earlier page or half, or when this row starts a different ZpClassId.
                    if (!string.IsNullOrEmpty(StrClassDoc) || !StrZpClassId.Equals(dt.Rows[ii]["ZpClassId"].ToString()))
                    {
                        // Only a real class change records the class start: the ZpClassId is
                        // stored with the current PageNumber in _ClassTreeCode, and StrZpClassId
                        // is updated so later rows of the same class skip this block.
                        if (!dt.Rows[ii]["ZpClassId"].ToString().Equals(StrZpClassId))
                        {
                            ZpPrintPage ZClsCode = new ZpPrintPage();
                            //创建子类部型对象
                            ZClsCode.ClassId.Value = dt.Rows[ii]["ZpClassId"].ToString();
                            ZClsCode.ClassTreeCode.Value = PageNumber.ToString();
                            _ClassTreeCode.Add(ZClsCode);
                            StrZpClassId = dt.Rows[ii]["ZpClassId"].ToString();
                        }



                        if (IsPrintClassDoc)
                        {
                            // Class text spans the whole box width rather than a single column.
                            wValue = RightPoint - LeftPoint - BoxMargin * 2;
                            // Parked class text resumes where it stopped, so the Title text is not
                            // drawn a second time.
                            if (!string.IsNullOrEmpty(StrClassDoc))
                            {
                                ClassDoc = StrClassDoc;
                            }
                            else
                            {
                                // For a fresh class, the Title field from dtCAll is drawn first,
                                // line by line. Each GetVar call draws at the given position and
                                // returns the text still undrawn, so the loop ends when the
                                // returned remainder is blank. Title lines are drawn without any
                                // page-full check.
                                ClassDoc = DbEngine.GetFieldName("Title", "ClassId=" + StrZpClassId, dtCAll);
                                if (!string.IsNullOrEmpty(ClassDoc))
                                {
                                    CurrentY = CurrentY + BoxMargin;
                                    xValue = LeftPoint + BoxMargin;
                                    while (ClassDoc.Trim().Length > 0)//如果有内容继续循环
                                    {
                                        yValue = CurrentY;
                                        // Each title line advances by the title font size scaled
                                        // by FontSizeParameters and RowMargin; for example 20 ×
                                        // 1.5 × 1.2 moves the cursor 36 units.
                                        CurrentY = CurrentY + ClassDocTitleFontWidth * FontSizeParameters * RowMargin;
                                        ClassDoc = GetVar(g, xValue, yValue, wValue, ClassDoc, ClassDocTitleFont, ColorClassDocTitle, false, 3, false);
                                    }
                                }

                                // After the title, the cOtherUrl field of the same class becomes
                                // the body text drawn below.
                                ClassDoc = DbEngine.GetFieldName("cOtherUrl", "ClassId=" + StrZpClassId, dtCAll);
                            }

                            if (!string.IsNullOrEmpty(ClassDoc))
                            {
                                // A gap of BoxMargin separates the title, or the previous content,
                                // from the body text.
                                CurrentY = CurrentY + BoxMargin;
                                while (ClassDoc.Trim().Length > 0)//如果有内容继续循环
                                {
                                    // Before each body line, the code checks that one more line
                                    // plus EndBoxMargin still fits above EndY. This check uses the
                                    // font size times FontSizeParameters without RowMargin, so
                                    // with CurrentY 1050, a line of 30 and EndBoxMargin 30, the
                                    // total of 1110 overflows an EndY of 1100.
                                    IsChangeNewPage = CurrentY + ClassDocFontWidth * FontSizeParameters + EndBoxMargin > EndY;
                                    if (IsChangeNewPage)
                                    {
                                        // Undrawn body text is parked in StrClassDoc, so the next
                                        // call, or the other A3 half, resumes it through the
                                        // parked branch above.
                                        StrClassDoc = ClassDoc; //记录未显示完的职位标准
                                        currentIndex = ii;
                                        // On the first A3 half the while loop keeps drawing on the
                                        // opposite half: after the switch one line is drawn at the
                                        // top, and later lines go through the fit check again. A
                                        // second overflow there takes the return path with the
                                        // remainder parked.
                                        if (IsA3Page && IsA3FirstBox)
                                        {
                                            if (IsRightPage)
                                            {
                                                // A3右页配置开始
                                                LeftPoint = LeftMargin + PageBoxMargin;  //左列起点
                                                RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);  //右栏起点
                                                // A3右页配置完成
                                            }
                                            else
                                            {
                                                // //A3左页配置完成
                                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); //左列起点
                                                RightPoint = PageWidth - RightMargin - PageBoxMargin;  //右栏起点
                                                // A3右页配置完成
                                            }
                                            CurrentXY = LeftPoint + BoxMargin;
                                            CurrentY = TopPoint + BoxMargin;
                                            Husbandcode = string.Empty;
                                            IsA3FirstBox = false;
                                            for (i = 0; i <= BoxNumber; i++)
                                            {
                                                CurrentX[i] = CurrentY;
                                            }
                                            if (IsDifferent)
                                            {
                                                PageNumber += 1;                  //开始统计页码                         
                                                PageChinaNumber++;
                                            }
                                            //如果论文首次错页，标题行设置错部份
                                            if (IsDifferent && BoxStyle.Equals(9))
                                            {
                                                strTitile = GetTitleTextEB(GetcName(dt.Rows[ii]["ZpClassId"].ToString()));//标题右首行
                                                StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                                if (ii > 0)
                                                {
                                                    strTitile = GetTitleTextE(GetcName(dt.Rows[(ii - 1)]["ZpClassId"].ToString()));//标题左首行
                                                    StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                                }
                                            }
                                            // Cleared because drawing continues in this call; it
                                            // is set again at once if the second half overflows
                                            // too.
                                            StrClassDoc = "";
                                            xValue = LeftPoint + BoxMargin;
                                            yValue = CurrentY;
                                            CurrentY = CurrentY + ClassDocFontWidth * FontSizeParameters * RowMargin;
                                            ClassDoc = GetVar(g, xValue, yValue, wValue, ClassDoc, ClassDocFont, ColorClassDoc, IsVertical, 0, false);
                                        }
                                        else
                                        {
                                            // The page ends with currentIndex on this row and the
                                            // rest of the class text parked in StrClassDoc.
                                            return true;
                                        }
                                    }
                                    else
                                    {
                                        // A line fits, so nothing stays parked and GetVar draws it
                                        // at the cursor just passed.
                                        StrClassDoc = "";
                                        xValue = LeftPoint + BoxMargin;
                                        yValue = CurrentY;
                                        CurrentY = CurrentY + ClassDocFontWidth * FontSizeParameters * RowMargin;
                                        ClassDoc = GetVar(g, xValue, yValue, wValue, ClassDoc, ClassDocFont, ColorClassDoc, IsVertical, 0, false);
                                    }
                                }


                                // A row's entries are not started below 60% of the box height.
                                // Example: TopPoint 100 and BottomPoint 1100 give a limit of 100 +
                                // 1000 × 0.6 = 700, so at CurrentY 720 the row moves to a new page
                                // or half.
                                IsChangeNewPage = CurrentY > (TopPoint + (BottomPoint - TopPoint) * 0.6);
                                if (IsChangeNewPage)//如果剩吓大于页面0.6
                                {
                                    currentIndex = ii;
                                    // After this switch, StrZpClassId already equals this row's
                                    // class and StrClassDoc is empty. The retried row therefore
                                    // skips the class block and starts its entries at the top of
                                    // the new half.
                                    if (IsA3Page && IsA3FirstBox)
                                    {
                                        if (IsRightPage)
                                        {
                                            // A3右页配置开始
                                            LeftPoint = LeftMargin + PageBoxMargin;  //左列起点
                                            RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);  //右栏起点
                                            // A3右页配置完成
                                        }
                                        else
                                        {
                                            // //A3左页配置完成
                                            LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); //左列起点
                                            RightPoint = PageWidth - RightMargin - PageBoxMargin;  //右栏起点
                                            // A3右页配置完成
                                        }
                                        CurrentXY = LeftPoint + BoxMargin;
                                        CurrentY = TopPoint + BoxMargin;
                                        Husbandcode = string.Empty;
                                        IsA3FirstBox = false;
                                        for (i = 0; i <= BoxNumber; i++)
                                        {
                                            CurrentX[i] = CurrentY;
                                        }
                                        if (IsDifferent)
                                        {
                                            PageNumber += 1;                  //开始统计页码                         
                                            PageChinaNumber++;
                                        }
                                        //如果论文首次错页，标题行设置错部份
                                        if (IsDifferent && BoxStyle.Equals(9))
                                        {
                                            strTitile = GetTitleTextEB(GetcName(dt.Rows[ii]["ZpClassId"].ToString()));//标题右首行
                                            StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                            if (ii > 0)
                                            {
                                                strTitile = GetTitleTextE(GetcName(dt.Rows[(ii - 1)]["ZpClassId"].ToString()));//标题左首行
                                                StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                            }
                                        }
                                        ii--;
                                        // Skips the remaining steps for this row; together with
                                        // ii-- the row starts over on the new half.
                                        continue;
                                    }
                                    else
                                    {
                                        // The page ends with currentIndex on this row; the class
                                        // text is already drawn and StrZpClassId set, so the next
                                        // call starts with the row's entries.
                                        return true;
                                    }
                                }
                                else
                                {
                                    // A rule is drawn across the full box under the class text.
                                    // Every column then restarts 2 × BoxMargin below it, and
                                    // StartX and EndX record that starting height.
                                    g.DrawLine(new Pen(ColorLineFrame, LatticeLineWidth), new Point(LeftPoint, (int)CurrentY), new Point(RightPoint, (int)CurrentY));
                                    for (i = 0; i <= BoxNumber; i++)
                                    {
                                        CurrentX[i] = CurrentY + BoxMargin * 2;
                                        StartX[i] = (int)CurrentX[i];
                                        EndX[i] = (int)CurrentX[i];
                                    }
                                }
                            }
                        }
                    }
                    //职位标题完成

                    if (!Husbandcode.Equals(dt.Rows[ii]["EraNumber"].ToString() + dt.Rows[ii]["ZpClassId"].ToString()))                       //打印配偶标记
                    {
                        // The EraNumber band is drawn when the EraNumber plus ZpClassId key of
                        // this row differs from the last band drawn in this call.
                        fm99.Alignment = (PageNumber % 2 != 0) ? StringAlignment.Far : StringAlignment.Near;

                        // ii9 picks the row whose EraNumber labels the band. When text is parked
                        // and this row begins a different EraNumber from the previous row, the
                        // previous row is used, so the parked text appears under the band it
                        // belongs to. A later branch then retries this row so it gets its own
                        // band.
                        int ii9 = ii;
                        if (ii > 0 && !string.IsNullOrEmpty(NowText))
                        {
                            if (!(dt.Rows[ii]["EraNumber"].ToString().Equals(dt.Rows[ii - 1]["EraNumber"].ToString())))
                                ii9 = ii - 1;
                        }


                        // Remembering the key stops the band from repeating for following rows
                        // with the same EraNumber and class. AddNullZpClassId records the class
                        // for the new-page test at the top of the loop, and CurrentPageCode
                        // records the page holding the band.
                        Husbandcode = dt.Rows[ii9]["EraNumber"].ToString() + dt.Rows[ii9]["ZpClassId"].ToString();
                        AddNullZpClassId = dt.Rows[ii9]["ZpClassId"].ToString();
                        CurrentPageCode = PageNumber;
                        fm99.Alignment = StringAlignment.Center;

                        // The band starts below the lowest point reached in any column, so it
                        // never overlaps text already drawn.
                        for (int ek = 0; ek <= BoxNumber; ek++)
                        {
                            CurrentY = (CurrentX[ek] > CurrentY) ? CurrentX[ek] : CurrentY;
                        }

                        // 支行第1行-代计算数字代替
                        if (CurrentY > (BottomPoint - (BoxMargin * 5) - EraFontWidth - NameFontWidth * 2))
                        {
                            // Reached when the band, 5 × BoxMargin and two name heights no longer
                            // fit above BottomPoint. For example BottomPoint 1100, BoxMargin 4,
                            // EraFontWidth 20 and NameFontWidth 30 give a limit of 1100 - 20 - 20
                            // - 60 = 1000.
                            currentIndex = ii;
                            // The same A3 half switch is used; Husbandcode is cleared, so the band
                            // is drawn at the top of the new half on the retry.
                            if (IsA3Page && IsA3FirstBox)
                            {
                                if (IsRightPage)
                                {
                                    // A3右页配置开始
                                    LeftPoint = LeftMargin + PageBoxMargin;  //左列起点
                                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);  //右栏起点
                                    // A3右页配置完成
                                }
                                else
                                {
                                    // //A3左页配置完成
                                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); //左列起点
                                    RightPoint = PageWidth - RightMargin - PageBoxMargin;  //右栏起点
                                    // A3右页配置完成
                                }
                                CurrentXY = LeftPoint + BoxMargin;
                                CurrentY = TopPoint + BoxMargin;
                                Husbandcode = string.Empty;
                                IsA3FirstBox = false;
                                for (i = 0; i <= BoxNumber; i++)
                                {
                                    CurrentX[i] = CurrentY;
                                }
                                if (IsDifferent)
                                {
                                    PageNumber += 1;                  //开始统计页码                         
                                    PageChinaNumber++;
                                }
                                //如果论文首次错页，标题行设置错部份
                                if (IsDifferent && BoxStyle.Equals(9))
                                {
                                    strTitile = GetTitleTextEB(GetcName(dt.Rows[ii]["ZpClassId"].ToString()));//标题右首行
                                    StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                    if (ii > 0)
                                    {
                                        strTitile = GetTitleTextE(GetcName(dt.Rows[(ii - 1)]["ZpClassId"].ToString()));//标题左首行
                                        StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                    }
                                }
                                ii--;
                                // The row starts over on the new half, beginning with its band.
                                continue;
                            }
                            else
                            {
                                return true;
                            }
                        }
                        // 支行第1行-代计算数字代替            

                        int oldEraNumber = int.Parse(dt.Rows[ii9]["EraNumber"].ToString());
                        //打印支行代次
                        for (int jj = 1; jj <= BoxNumber; jj++)
                        {
                            // Column j is labelled with the row's EraNumber plus j plus the
                            // EraNumberTextA offset, so EraNumber 5 with offset 0 puts 8 on column
                            // 3. EraNumber is parsed with int.Parse just before this, which throws
                            // on a value that is not an integer.
                            int oldEra = (jj + oldEraNumber) + EraNumberTextA;
                            string eraText = string.Empty;
                            // A label of 0 or less gets no number text. EraCodePA chooses the
                            // NewsCode.GetNumberToCNStr form over plain digits, and EraLastTextPA
                            // is appended in both cases.
                            if (oldEra > 0)
                            {
                                if (EraCodePA)
                                    eraText = NewsCode.GetNumberToCNStr(oldEra.ToString()) + EraLastTextPA;
                                else
                                    eraText = oldEra.ToString() + EraLastTextPA;
                            }

                            // With IsPrintGenerationZP, the GetGeneration text for EraNumber plus
                            // j is appended, even when the number part was left out.
                            if (IsPrintGenerationZP)
                            {
                                //第x世孙
                                eraText += GetGeneration(Convert.ToString(oldEraNumber + jj), dt.Rows[ii9]["ZpClassId"].ToString(), "a");
                            }


                            // The band is drawn only for a column with label text.
                            if (!string.IsNullOrEmpty(eraText))
                            {
                                // A black line acts as a filled bar: its pen width is the scaled
                                // header font size plus 2 × BoxMargin, and it runs from the
                                // column's left edge to 2 × BoxMargin short of its right edge. The
                                // centre line sits 0.45 of the header font size plus BoxMargin
                                // below CurrentY.
                                g.DrawLine(new Pen(Color.Black, (ImgEraFontWidth * FontSizeParameters) + BoxMargin * 2), new Point((int)(CurrentXY + ((jj - 1) * BoxH)), (int)(CurrentY + (ImgEraFontWidth * 0.45) + BoxMargin)), new Point((int)(CurrentXY + (jj * BoxH)) - BoxMargin * 2, (int)(CurrentY + (ImgEraFontWidth * 0.45) + BoxMargin)));
                                // The label is drawn in white over the bar from the column's left
                                // edge; with CurrentXY 54 and BoxH 200, column 3 starts at 454.
                                GetVar(g, CurrentXY + ((jj - 1) * BoxH), CurrentY + BoxMargin, w, eraText, ImgEraFont, Color.White, false, 3, false, 0.8);
                            }
                            // Every column's start height is set below the band, labelled or not.
                            // StartX keeps this start so a later entry in the next column can
                            // align to it.
                            CurrentX[jj] = (CurrentY + EraFontWidth) + BoxMargin * 3;
                            StartX[jj] = (int)(CurrentY + EraFontWidth) + BoxMargin * 3;
                        }
                    }



                    // Parked text from the previous page or half is drawn first, column by column,
                    // in the same order used for new entries: father, name, memo, spouse,
                    // children, occupation. Each later part waits until the earlier ones are fully
                    // drawn, so parked text keeps its order in the column.
                    fm99.Alignment = StringAlignment.Near;
                    for (int jk = 1; jk <= BoxNumber; jk++)//截至到第N页
                    {
                        //打印父系
                        if (IsPrintFather.Equals(1) && !string.IsNullOrEmpty(Arrayfather[jk]))
                        {
                            //旧father打印未超标
                            strMemo = Arrayfather[jk].TrimEnd();
                            // Parked father text is drawn one line at a time while a name height
                            // plus BoxMargin still fits below it; otherwise the rest stays in
                            // Arrayfather and CodeB marks the column.
                            if (!string.IsNullOrEmpty(strMemo))
                            {
                                while (strMemo.Trim().Length > 0) //如果有内容继续循环
                                {
                                    // The position is advanced before drawing, so GetVar receives
                                    // the top of the reserved line, CurrentX[jk] -
                                    // FatherFontWidth.
                                    CurrentX[jk] = CurrentX[jk] + FatherFontWidth;
                                    if (CurrentX[jk] > (BottomPoint - NameFontWidth - BoxMargin))
                                    {
                                        //如果超标记住
                                        Arrayfather[jk] = strMemo.TrimEnd();
                                        CodeB = jk;
                                        strMemo = "";
                                        break;//如果没超标
                                    }
                                    else
                                    {
                                        Arrayfather[jk] = "";
                                        strMemo = GetVar(g, CurrentXY + (jk - 1) * BoxH, CurrentX[jk] - FatherFontWidth, BoxH, strMemo, FatherFont, ColorFather, false, 1);
                                    }//老father打印未超标完成
                                }
                            }
                        }


                        //打印姓名
                        if (!string.IsNullOrEmpty(Arrayname[jk]))
                        {
                            //旧姓名打印未超标
                            strMemo = Arrayname[jk].TrimEnd();
                            if (!string.IsNullOrEmpty(strMemo))
                            {
                                // A parked name is drawn whole on one line of NameFontWidth
                                // height; if that line would pass BottomPoint, the name stays
                                // parked.
                                CurrentX[jk] = CurrentX[jk] + NameFontWidth;
                                if (CurrentX[jk] > BottomPoint)//如果超标
                                {
                                    Arrayname[jk] = strMemo.TrimEnd();
                                    strMemo = "";
                                    CodeB = jk;
                                }
                                else
                                {
                                    //页码提示段开始
                                    if (PrintModePageCode)
                                    {
                                        // With PrintModePageCode and IsPrintFather 1, a page mark
                                        // made of ▲ and the father's PageCode is drawn after the
                                        // name. The mark is drawn when that father record is found
                                        // and has a PageCode. Its x offset allows NameFontWidth
                                        // per name character, so a 3-character name at
                                        // NameFontWidth 30 shifts the mark 90 units right.
                                        if (IsPrintFather.Equals(1) && IsPageBeNoPrint)
                                        {
                                            rwFather = dtp.Select("NameCode='" + ArrayFatherCode[jk] + "'");
                                            if (rwFather.Length > 0)
                                            {
                                                if (IsPageBeNoPrint || !(rwFather[0]["PageCode"].ToString().Equals(PageNumber.ToString())))
                                                {
                                                    NowPageCheck = string.IsNullOrEmpty(rwFather[0]["PageCode"].ToString()) ? "" : ("▲" + rwFather[0]["PageCode"].ToString());

                                                    textRect = new RectangleF(CurrentXY + (jk - 1) * BoxH + NameFontWidth * strMemo.Length, CurrentX[jk] - NameFontWidth, w, PageCodeZpFontWidth);
                                                    g.DrawString(NowPageCheck, PageCodeZpFont, new SolidBrush(ColorPageCodeZp), textRect, fm99);
                                                }
                                            }
                                        }
                                        // The drawn name's NameCode is recorded with the current
                                        // PageNumber in _PageCode.
                                        ZpPrintPage ZPCode = new ZpPrintPage();
                                        //创建页码子类部型对象(职位名字码，打印页码)
                                        ZPCode.NameCode.Value = ArrayNameCode[jk];
                                        ZPCode.PageCode.Value = PageNumber.ToString();
                                        _PageCode.Add(ZPCode);
                                    }//页码提示段完成
                                    // Clearing the parked name and its codes marks the name as
                                    // drawn; the memo step below tests Arrayname to know this.
                                    Arrayname[jk] = "";
                                    ArrayNameCode[jk] = "";
                                    ArrayFatherCode[jk] = "";
                                    textRect = new RectangleF(CurrentXY + (jk - 1) * BoxH, CurrentX[jk] - NameFontWidth, w, NameFontWidth);
                                    // When JSFont is positive, the name goes through
                                    // NewsCode.GetJSFont before drawing; new names get the same
                                    // conversion further down.
                                    strMemo = JSFont > 0 ? NewsCode.GetJSFont(strMemo, JSFont) : strMemo;
                                    g.DrawString(strMemo.TrimEnd(), NameFont, new SolidBrush(ColorName), textRect, fm99);
                                }//老name打印未超行
                            }//老name打印没有内容
                        }


                        //打印备注
                        if (!string.IsNullOrEmpty(Arraynamememo[jk]) && string.IsNullOrEmpty(Arrayname[jk]))
                        {
                            //旧备注打印未超标
                            strMemo = Arraynamememo[jk].TrimEnd();
                            // Parked memo text waits for a parked name in the same column to be
                            // drawn first. It advances by TheFontWidth × FontSizeParameters ×
                            // RowMargin per line and is parked again from the first line that
                            // would pass BottomPoint.
                            if (!string.IsNullOrEmpty(strMemo))
                            {
                                while (strMemo.Trim().Length > 0) //如果有内容继续循环
                                {
                                    CurrentX[jk] = CurrentX[jk] + TheFontWidth * FontSizeParameters * RowMargin;
                                    if (CurrentX[jk] > BottomPoint)//如果超标记住
                                    {
                                        Arraynamememo[jk] = strMemo.TrimEnd();
                                        CodeB = jk;
                                        strMemo = "";
                                        break;
                                    }
                                    else
                                    {
                                        Arraynamememo[jk] = "";//没超标
                                        strMemo = GetVar(g, CurrentXY + (jk - 1) * BoxH, CurrentX[jk] - TheFontWidth * FontSizeParameters * RowMargin, BoxH, strMemo, TheFont, ColorThe, false);
                                    }
                                }
                            }
                        }

                        //打印配偶开始

                        if (IsPrintWife && !BrWife.Equals(0) && CurrentX[jk] + WifeFontWidth * FontSizeParameters * RowMargin < BottomPoint && string.IsNullOrEmpty(Arraynamememo[jk]) && !string.IsNullOrEmpty(ArrayWifeType[jk] + ArrayWifeName[jk] + ArrayWifeMemoA[jk] + ArrayWifeMemoB[jk]))
                        {
                            // Parked spouse text is drawn when one more spouse line fits and no
                            // memo is parked. GetWife works on column jk and returns that column's
                            // new vertical position.
                            CurrentX[jk] = GetWife(g, CurrentXY + (jk - 1) * BoxH, CurrentX[jk], BoxH, BottomPoint, jk, false);
                        }
                        //打印配偶完成



                        //打印子女开始
                        if (IsPrintChildren && !BrChild.Equals(0) && CurrentX[jk] + ChilFontWidth * FontSizeParameters * RowMargin < BottomPoint)
                        {
                            // Parked child text waits for both parked spouse text and parked memo
                            // text; GetChild is called only when some child field of the column is
                            // non-empty.
                            if (string.IsNullOrEmpty(ArrayWifeType[jk] + ArrayWifeName[jk] + ArrayWifeMemoA[jk] + ArrayWifeMemoB[jk] + Arraynamememo[jk]))
                            {
                                if (!string.IsNullOrEmpty(ArrayChilNA[jk] + ArrayChilA[jk] + ArrayChilNB[jk] + ArrayChilB[jk] + ArrayChilF[jk] + ArrayChilN[jk] + ArrayChilP[jk]))
                                {
                                    CurrentX[jk] = GetChild(g, CurrentXY + (jk - 1) * BoxH, CurrentX[jk], BoxH, BottomPoint, jk, false);
                                }

                            }
                        }
                        //打印子女完成 

                        //打印职业
                        if (!string.IsNullOrEmpty(Arrayzupumemo[jk]))
                        {
                            //旧职业打印未超标
                            if (string.IsNullOrEmpty(ArrayChilNA[jk] + ArrayChilA[jk] + ArrayChilNB[jk] + ArrayChilB[jk] + ArrayChilF[jk] + ArrayChilN[jk] + ArrayChilP[jk]
                                + ArrayWifeType[jk] + ArrayWifeName[jk] + ArrayWifeMemoA[jk] + ArrayWifeMemoB[jk] + Arraynamememo[jk]))
                            {
                                // Parked occupation text waits until every child, spouse and memo
                                // field of the column is empty.
                                strMemo = Arrayzupumemo[jk].TrimEnd();
                                if (!string.IsNullOrEmpty(strMemo))
                                {
                                    while (strMemo.Trim().Length > 0) //如果有内容继续循环
                                    {
                                        // The same line-by-line pattern as the memo is used, with
                                        // MemoFontWidth; text that would pass BottomPoint is
                                        // parked again and CodeB marks the column.
                                        CurrentX[jk] = CurrentX[jk] + MemoFontWidth * FontSizeParameters * RowMargin;
                                        if (CurrentX[jk] > BottomPoint) //如果超标记住
                                        {
                                            Arrayzupumemo[jk] = strMemo.TrimEnd();
                                            CodeB = jk;
                                            strMemo = "";
                                            break;
                                        }
                                        else
                                        {
                                            Arrayzupumemo[jk] = "";
                                            strMemo = GetVar(g, CurrentXY + (jk - 1) * BoxH, CurrentX[jk] - MemoFontWidth * FontSizeParameters * RowMargin, BoxH, strMemo, MemoFont, ColorMemo, false);
                                        }
                                    }
                                }
                            }
                        }//旧职业打印未超标完成                   
                    }

                    // Another page or half is needed when this is the last row, something was
                    // parked at its start and some column was parked during this call. On the
                    // first A3 half, ii-- brings the last row back on the other half. Otherwise
                    // true is returned with currentIndex on the last row.
                    if (CodeB > 0 && !string.IsNullOrEmpty(NowText) && ii.Equals(dt.Rows.Count - 1))
                    {
                        currentIndex = ii;
                        if (IsA3Page && IsA3FirstBox)
                        {
                            if (IsRightPage)
                            {
                                // A3右页配置开始
                                LeftPoint = LeftMargin + PageBoxMargin;  //左列起点
                                RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);  //右栏起点
                                // A3右页配置完成
                            }
                            else
                            {
                                // //A3左页配置完成
                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); //左列起点
                                RightPoint = PageWidth - RightMargin - PageBoxMargin;  //右栏起点
                                // A3右页配置完成
                            }
                            CurrentXY = LeftPoint + BoxMargin;
                            CurrentY = TopPoint + BoxMargin;
                            Husbandcode = string.Empty;
                            IsA3FirstBox = false;
                            for (i = 0; i <= BoxNumber; i++)
                            {
                                CurrentX[i] = CurrentY;
                            }
                            if (IsDifferent)
                            {
                                PageNumber += 1;                  //开始统计页码                         
                                PageChinaNumber++;
                            }
                            //如果论文首次错页，标题行设置错部份
                            if (IsDifferent && BoxStyle.Equals(9))
                            {
                                strTitile = GetTitleTextEB(GetcName(dt.Rows[ii]["ZpClassId"].ToString()));//标题右首行
                                StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                if (ii > 0)
                                {
                                    strTitile = GetTitleTextE(GetcName(dt.Rows[(ii - 1)]["ZpClassId"].ToString()));//标题左首行
                                    StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                }
                            }
                            ii--;
                        }
                        else
                        {
                            return true;
                        }
                    } //写到结尾退出
                    else if (ii > 0 && !string.IsNullOrEmpty(NowText) && !(dt.Rows[ii]["EraNumber"].ToString().Equals(dt.Rows[ii - 1]["EraNumber"].ToString())))
                    {
                        // When parked text existed and this row starts a new EraNumber, the row's
                        // own entries are not laid out in this pass. ii-- brings it back after the
                        // parked text of the earlier EraNumber, and currentIndex points at it in
                        // case the page ends first.
                        ii--;
                        //倒展一行
                        currentIndex = ii;
                    }
                    else
                    {
                        //IsPageEnd 标记是否到纸张底部
                        if (IsPageEnd)
                            break;




                        //如果本行为兄弟姐妹，本行可能在上一行某格的下面
                        for (int ll = 1; ll <= BoxNumber; ll++)
                        {
                            // Each column of the row that holds a NameCode is laid out from the
                            // record found in dtp under that code; columns whose code is empty, or
                            // is not found, are skipped.
                            if (!string.IsNullOrEmpty(dt.Rows[ii]["NameCode" + ll.ToString()].ToString()))
                            {
                                rw = dtp.Select("Namecode='" + dt.Rows[ii]["NameCode" + ll.ToString()].ToString() + "'");
                                if (rw.Length > 0)
                                {
                                    // When the next column continues this one (its line code is
                                    // not "0"), this entry starts below the lowest point of every
                                    // column to its right, so text there is not overlapped. If
                                    // that start is already past BottomPoint, a page break
                                    // follows.
                                    if (ll < BoxNumber && !(dt.Rows[ii]["line" + (ll + 1)].ToString().Equals("0")) && !string.IsNullOrEmpty(dt.Rows[ii]["namecode" + ll.ToString()].ToString()))
                                    {
                                        for (int nr = ll + 1; nr <= BoxNumber; nr++)//截至到第N+1页赋值
                                        {
                                            CurrentX[ll] = (CurrentX[ll] > CurrentX[nr]) ? CurrentX[ll] : CurrentX[nr];
                                        }
                                        if (CurrentX[ll] > BottomPoint)
                                        {
                                            currentIndex = ii;
                                            // This is the same A3 half switch; break then leaves
                                            // the column loop, and ii-- makes the whole row start
                                            // over on the new half.
                                            if (IsA3Page && IsA3FirstBox)
                                            {
                                                if (IsRightPage)
                                                {
                                                    // A3右页配置开始
                                                    LeftPoint = LeftMargin + PageBoxMargin;  //左列起点
                                                    RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);  //右栏起点
                                                    // A3右页配置完成
                                                }
                                                else
                                                {
                                                    // //A3左页配置完成
                                                    LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); //左列起点
                                                    RightPoint = PageWidth - RightMargin - PageBoxMargin;  //右栏起点
                                                    // A3右页配置完成
                                                }
                                                CurrentXY = LeftPoint + BoxMargin;
                                                CurrentY = TopPoint + BoxMargin;
                                                Husbandcode = string.Empty;
                                                IsA3FirstBox = false;
                                                for (i = 0; i <= BoxNumber; i++)
                                                {
                                                    CurrentX[i] = CurrentY;
                                                }
                                                if (IsDifferent)
                                                {
                                                    PageNumber += 1;                  //开始统计页码                         
                                                    PageChinaNumber++;
                                                }
                                                //如果论文首次错页，标题行设置错部份
                                                if (IsDifferent && BoxStyle.Equals(9))
                                                {
                                                    strTitile = GetTitleTextEB(GetcName(dt.Rows[ii]["ZpClassId"].ToString()));//标题右首行
                                                    StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                                    if (ii > 0)
                                                    {
                                                        strTitile = GetTitleTextE(GetcName(dt.Rows[(ii - 1)]["ZpClassId"].ToString()));//标题左首行
                                                        StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                                    }
                                                }
                                                ii--;
                                                break;
                                            }
                                            else
                                            {
                                                // The page ends with currentIndex on this row; none
                                                // of the row's columns are parked, so the whole row
                                                // is laid out on the next call.
                                                return true;
                                            }
                                        }
                                    }

                                    //如果line=1 姓名原格往下，字符串在同列往下竖写,否则为变格
                                    if (ll > 1)
                                    {
                                        // Line code 1, or line code 2 when the left column has a
                                        // name code whose line code is neither 6 nor 8, starts
                                        // this entry at the height where the left column's entry
                                        // began, StartX[ll - 1].
                                        if ((dt.Rows[ii]["line" + ll].ToString().Equals("1")) || (dt.Rows[ii]["line" + ll].ToString().Equals("2") && !string.IsNullOrEmpty(dt.Rows[ii]["nameCode" + (ll - 1)].ToString()) && !dt.Rows[ii]["line" + (ll - 1)].ToString().Equals("6") && !dt.Rows[ii]["line" + (ll - 1)].ToString().Equals("8")))
                                        {
                                            // 偏格情况开始
                                            CurrentX[ll] = StartX[ll - 1];
                                            if (CurrentX[ll] > BottomPoint)
                                            {
                                                currentIndex = ii;
                                                // This is the same A3 half switch, taken when that
                                                // aligned start is already below BottomPoint.
                                                if (IsA3Page && IsA3FirstBox)
                                                {
                                                    if (IsRightPage)
                                                    {
                                                        // A3右页配置开始
                                                        LeftPoint = LeftMargin + PageBoxMargin;  //左列起点
                                                        RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);  //右栏起点
                                                        // A3右页配置完成
                                                    }
                                                    else
                                                    {
                                                        // //A3左页配置完成
                                                        LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); //左列起点
                                                        RightPoint = PageWidth - RightMargin - PageBoxMargin;  //右栏起点
                                                        // A3右页配置完成
                                                    }
                                                    CurrentXY = LeftPoint + BoxMargin;
                                                    CurrentY = TopPoint + BoxMargin;
                                                    Husbandcode = string.Empty;
                                                    IsA3FirstBox = false;
                                                    for (i = 0; i <= BoxNumber; i++)
                                                    {
                                                        CurrentX[i] = CurrentY;
                                                    }
                                                    if (IsDifferent)
                                                    {
                                                        PageNumber += 1;                  //开始统计页码                         
                                                        PageChinaNumber++;
                                                    }
                                                    //如果论文首次错页，标题行设置错部份
                                                    if (IsDifferent && BoxStyle.Equals(9))
                                                    {
                                                        strTitile = GetTitleTextEB(GetcName(dt.Rows[ii]["ZpClassId"].ToString()));//标题右首行
                                                        StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                                        if (ii > 0)
                                                        {
                                                            strTitile = GetTitleTextE(GetcName(dt.Rows[(ii - 1)]["ZpClassId"].ToString()));//标题左首行
                                                            StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                                        }
                                                    }
                                                    ii--;
                                                    break;
                                                }
                                                else
                                                {
                                                    return true;
                                                }
                                            }//打印偏离格 
                                        }//偏离格完成
                                    }

                                    // The relation text after the father's name starts as
                                    // GetTypeFont of familytype. FamilyId 100, or 101 when the
                                    // father has exactly one record with EditId < 32 and FamilyId
                                    // < 400, gives StrSingleChildren plus 子. FamilyId 400, or 401
                                    // with exactly one such record at FamilyId 400 or more, gives
                                    // StrSingleChildren plus 女.
                                    string typefont = GetTypeFont(rw[0]["familytype"].ToString());
                                    DataRow[] rwsingleBoy = dtp.Select("EditId < 32 and FamilyId < 400 and fatherCode='" + rw[0]["fatherCode"].ToString() + "'");
                                    DataRow[] rwsingleGirl = dtp.Select("EditId < 32 and FamilyId >= 400 and fatherCode='" + rw[0]["fatherCode"].ToString() + "'");
                                    if (rw[0]["FamilyId"].ToString().Equals("100") || (rw[0]["FamilyId"].ToString().Equals("101") && rwsingleBoy.Length.Equals(1)))
                                    {
                                        typefont = StrSingleChildren + "子";
                                    }
                                    else if (rw[0]["FamilyId"].ToString().Equals("400") || (rw[0]["FamilyId"].ToString().Equals("401") && rwsingleGirl.Length.Equals(1)))
                                    {
                                        typefont = StrSingleChildren + "女";
                                    }
                                    // The father's name comes from the record under FatherCode via
                                    // GetFieldValueforNamecode, or from the row's own father field
                                    // when IsEditFather is set.
                                    string father = GetFieldValueforNamecode("Name", rw[0]["FatherCode"].ToString());
                                    if (IsEditFather)
                                        father = rw[0]["father"].ToString();

                                    //遗腹子取上层父亲
                                    if (ListNoNumberFamily.IndexOf(rw[0]["FamilyId"].ToString()) != -1)
                                    {
                                        // For FamilyId values listed in ListNoNumberFamily, the
                                        // father chain is followed upward until a record has a
                                        // name that is neither empty nor ▽. The walk also stops
                                        // when a code is not found in dtp, leaving father with the
                                        // last name read.
                                        bool IsNoNameFather = true;
                                        string valueFatherCode = rw[0]["fatherCode"].ToString().Trim();
                                        while (IsNoNameFather)
                                        {
                                            IsNoNameFather = false;
                                            DataRow[] rwf = dtp.Select("NameCode='" + valueFatherCode + "'");

                                            if (rwf.Length > 0)
                                            {
                                                father = rwf[0]["Name"].ToString().Trim();
                                                if (string.IsNullOrEmpty(father) || father.Equals("▽"))
                                                {
                                                    valueFatherCode = rwf[0]["fatherCode"].ToString().Trim();
                                                    IsNoNameFather = true;
                                                }
                                            }
                                        }
                                    }

                                    // NowText holds the father's name plus the relation text, and
                                    // StartX records where this entry begins so the next column
                                    // can align to it.
                                    NowText = father + typefont;
                                    StartX[ll] = (int)CurrentX[ll];
                                    //打印父号继续
                                    //如果line=1 姓名原格往下，字符串在同列往下竖写,否则为变格
                                    if (ll <= 0 || dt.Rows[ii]["line" + ll].ToString().Equals("0") || ListNamecode.IndexOf(dt.Rows[ii]["nameCode" + ll.ToString()].ToString()) == -1)
                                    {
                                        //如果本行姓名不为空
                                        if (!string.IsNullOrEmpty(rw[0]["name"].ToString()) && !(rw[0]["name"].ToString().Equals("▽")))
                                        {
                                            // Reached only for a code not yet in ListNamecode, or
                                            // one with line code 0, whose name is neither empty
                                            // nor ▽. The father line is drawn when IsPrintFather
                                            // is 1; a column still at position 0 gets no father
                                            // line.
                                            if (IsPrintFather.Equals(1) && !string.IsNullOrEmpty(NowText))
                                            {  //计算面父超页程开始
                                                //截至本行打印超出页面换代次
                                                if (CurrentX[ll].Equals(0)) NowText = "";
                                                if (NowText.Trim().Length > 0) //如果有内容继续循环
                                                {

                                                    CurrentX[ll] = CurrentX[ll] + FatherFontWidth;
                                                    // A father line must leave room for a name below it.
                                                    // If it does not, nothing of this row is parked:
                                                    // currentIndex = ii makes the whole row start over
                                                    // on the next page or half.
                                                    if (CurrentX[ll] > (BottomPoint - NameFontWidth - BoxMargin))//判换行
                                                    {
                                                        currentIndex = ii;
                                                        if (IsA3Page && IsA3FirstBox)
                                                        {
                                                            if (IsRightPage)
                                                            {
                                                                // A3右页配置开始
                                                                LeftPoint = LeftMargin + PageBoxMargin;  //左列起点
                                                                RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);  //右栏起点
                                                                // A3右页配置完成
                                                            }
                                                            else
                                                            {
                                                                // //A3左页配置完成
                                                                LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); //左列起点
                                                                RightPoint = PageWidth - RightMargin - PageBoxMargin;  //右栏起点
                                                                // A3右页配置完成
                                                            }
                                                            CurrentXY = LeftPoint + BoxMargin;
                                                            CurrentY = TopPoint + BoxMargin;
                                                            Husbandcode = string.Empty;
                                                            IsA3FirstBox = false;
                                                            for (i = 0; i <= BoxNumber; i++)
                                                            {
                                                                CurrentX[i] = CurrentY;
                                                            }
                                                            if (IsDifferent)
                                                            {
                                                                PageNumber += 1;                  //开始统计页码                         
                                                                PageChinaNumber++;
                                                            }
                                                            //如果论文首次错页，标题行设置错部份
                                                            if (IsDifferent && BoxStyle.Equals(9))
                                                            {
                                                                strTitile = GetTitleTextEB(GetcName(dt.Rows[ii]["ZpClassId"].ToString()));//标题右首行
                                                                StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                                                if (ii > 0)
                                                                {
                                                                    strTitile = GetTitleTextE(GetcName(dt.Rows[(ii - 1)]["ZpClassId"].ToString()));//标题左首行
                                                                    StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                                                }
                                                            }
                                                            ii--;
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            return true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The father line fits, so the father's parked
                                                        // fields for this column are cleared before it is
                                                        // drawn.
                                                        Arrayfather[ll] = "";
                                                        ArrayFatherCode[ll] = "";
                                                        if (IsPrintFather.Equals(1))
                                                        {
                                                            // GetVar draws the father text at the top of the
                                                            // line just reserved.
                                                            GetVar(g, CurrentXY + (ll - 1) * BoxH, CurrentX[ll] - FatherFontWidth, BoxH, NowText, FatherFont, ColorFather, false, 1);
                                                        }
                                                        else
                                                        {
                                                            CurrentX[ll] = CurrentX[ll] - FatherFontWidth;
                                                            NowText = "";
                                                        }
                                                    }
                                                }


                                            }//计算面父超页程结束

                                            // From here NowText holds the person's own name.
                                            NowText = rw[0]["name"].ToString();
                                            if (!string.IsNullOrEmpty(dt.Rows[ii]["nameCode" + ll.ToString()].ToString()))
                                            {
                                                // With IsObiitZP, a record whose IsObiit and PId
                                                // fields are both 1 gets 公 appended, unless its
                                                // trimmed name already ends with 公.
                                                if (IsObiitZP && rw[0]["IsObiit"].ToString().Equals("1") && rw[0]["PId"].ToString().Equals("1") && !(NowText.TrimEnd().Substring(NowText.TrimEnd().Length - 1, 1).Equals("公")) && !(NowText.Equals("▽")))
                                                    NowText += "公";
                                                //打印名
                                                CurrentX[ll] = CurrentX[ll] + NameFontWidth;
                                                // A name that would pass BottomPoint is parked
                                                // together with its NameCode and FatherCode. The
                                                // page mark and the _PageCode record can then be
                                                // made when the name is drawn on the next page or
                                                // half.
                                                if (CurrentX[ll] > BottomPoint)
                                                {
                                                    Arrayname[ll] = NowText.TrimEnd();
                                                    ArrayNameCode[ll] = dt.Rows[ii]["NameCode" + ll.ToString()].ToString();
                                                    ArrayFatherCode[ll] = rw[0]["FatherCode"].ToString();
                                                    CodeB = ll; //记住编辑超界列
                                                }
                                                else
                                                {
                                                    //页码提示段开始
                                                    if (PrintModePageCode)
                                                    {
                                                        // For a new name, the ▲ page mark is drawn only when
                                                        // the father's stored PageCode differs from the
                                                        // current PageNumber.
                                                        if (IsPrintFather.Equals(1) && IsPageBeNoPrint)
                                                        {
                                                            rwFather = dtp.Select("NameCode='" + rw[0]["FatherCode"].ToString() + "'");
                                                            if (rwFather.Length > 0)
                                                            {
                                                                if (!(rwFather[0]["PageCode"].ToString().Equals(PageNumber.ToString())))
                                                                {
                                                                    NowPageCheck = string.IsNullOrEmpty(rwFather[0]["PageCode"].ToString()) ? "" : ("▲" + rwFather[0]["PageCode"].ToString());

                                                                    textRect = new RectangleF(CurrentXY + (ll - 1) * BoxH + NameFontWidth * NowText.Length, CurrentX[ll] - NameFontWidth, w, PageCodeZpFontWidth);
                                                                    g.DrawString(NowPageCheck, PageCodeZpFont, new SolidBrush(ColorPageCodeZp), textRect, fm99);
                                                                }
                                                            }
                                                        }


                                                        // A page record is added only for a name of the
                                                        // current class (StrZpClassId) whose line code is
                                                        // not 0.
                                                        if (PrintModePageCode && ll > 0 && StrZpClassId.Equals(rw[0]["zpClassId"].ToString()) && !string.IsNullOrEmpty(dt.Rows[ii]["NameCode" + ll.ToString()].ToString()) && !(dt.Rows[ii]["line" + ll].ToString().Equals("0")))
                                                        {
                                                            ZpPrintPage ZPCode = new ZpPrintPage();
                                                            //创建页码子类部型对象
                                                            ZPCode.NameCode.Value = dt.Rows[ii]["NameCode" + ll.ToString()].ToString();
                                                            ZPCode.PageCode.Value = PageNumber.ToString();
                                                            _PageCode.Add(ZPCode);
                                                        }
                                                    }//页码提示段完成
                                                    Arrayname[ll] = "";
                                                    ArrayNameCode[ll] = "";
                                                    ArrayFatherCode[ll] = "";
                                                    // The name rectangle is the column's text width wide
                                                    // and one name height tall, ending at the column's
                                                    // new position.
                                                    textRect = new RectangleF(CurrentXY + (ll - 1) * BoxH, CurrentX[ll] - NameFontWidth, w, NameFontWidth);
                                                    NowText = JSFont > 0 ? NewsCode.GetJSFont(NowText, JSFont) : NowText;
                                                    g.DrawString(NowText.TrimEnd(), NameFont, new SolidBrush(ColorName), textRect, fm99);

                                                }
                                            }//打印名完成 

                                            // BrThen moves from 1 to 2 once any new name entry
                                            // reaches this point; any other value is left
                                            // unchanged.
                                            BrThen = BrThen == 1 ? 2 : BrThen;
                                            // Memo text from GetNameMemo is parked whole when the
                                            // name itself was parked, so it never appears on a
                                            // page above its name.
                                            NowText = GetNameMemo(dt.Rows[ii]["NameCode" + ll.ToString()].ToString());
                                            if (!string.IsNullOrEmpty(NowText))
                                            {
                                                //打印备注
                                                while (NowText.Trim().Length > 0)//如果有内容继续循环
                                                {
                                                    CurrentX[ll] = CurrentX[ll] + TheFontWidth * FontSizeParameters * RowMargin;
                                                    if (CurrentX[ll] > BottomPoint || !string.IsNullOrEmpty(Arrayname[ll]))//如果超标记住
                                                    {
                                                        Arraynamememo[ll] = NowText.TrimEnd();
                                                        CodeB = ll;
                                                        NowText = "";
                                                        break;
                                                    }
                                                    else
                                                    {

                                                        //打印备注
                                                        Arraynamememo[ll] = "";
                                                        NowText = GetVar(g, CurrentXY + (ll - 1) * BoxH, CurrentX[ll] - TheFontWidth * FontSizeParameters * RowMargin, BoxH, NowText, TheFont, ColorThe, false);
                                                    }
                                                }
                                            }//打印备注完成   


                                            // BrDa turns false when any spouse record of this
                                            // person has a non-empty zpcstrA; the children lists
                                            // are then not rebuilt for this column.
                                            bool BrDa = true;
                                            // Spouse records are matched on Husbandcode and
                                            // ordered by cShows, then EntityId. Their EntityIds
                                            // are collected in that order.
                                            rwWife = dtW.Select("Husbandcode ='" + dt.Rows[ii]["NameCode" + ll.ToString()].ToString() + "'", "cShows,EntityId");
                                            List<string> lincode = new List<string>();
                                            if (rwWife.Length > 0)
                                            {
                                                foreach (DataRow roww in rwWife)
                                                {

                                                    lincode.Add(roww["EntityId"].ToString().Trim());

                                                    //子女题字

                                                    if (!string.IsNullOrEmpty(roww["zpcstrA"].ToString().Trim()))
                                                        BrDa = false;


                                                }
                                            }//判断有无配偶



                                            ///////////////////////////////////打印配偶//////////////////////////////////////////////
                                            if (IsPrintWife && dtW.Rows.Count > 0 && !BrWife.Equals(0))
                                            {
                                                // The ids are joined with | into ArrayWifeMemoB, and
                                                // the other spouse fields of the column are cleared,
                                                // before GetWife is called for this column. A value
                                                // still present in these fields counts as parked
                                                // text.
                                                ArrayWifeMemoB[ll] = lincode.Count > 0 ? string.Join("|", lincode.ToArray()) : string.Empty;
                                                ArrayWifeType[ll] = ArrayWifeName[ll] = ArrayWifeMemoA[ll] = string.Empty;
                                                // Spouse drawing is skipped, leaving the ids parked,
                                                // when one spouse line would not fit or the memo is
                                                // parked.
                                                if (CurrentX[ll] + WifeFontWidth * FontSizeParameters * RowMargin < BottomPoint && string.IsNullOrEmpty(Arraynamememo[ll]))
                                                {
                                                    CurrentX[ll] = GetWife(g, CurrentXY + (ll - 1) * BoxH, CurrentX[ll], BoxH, BottomPoint, ll, false);
                                                }
                                            }
                                            //打印配偶完成 

                                            //打印子女开始
                                            if (IsPrintChildren && !BrChild.Equals(0))
                                            {
                                                //前次条件查询                                          
                                                if (BrDa)
                                                {
                                                    // Sons come from GetListNameCode with true and are
                                                    // joined with | into ArrayChilA.
                                                    List<string> listBoy = GetListNameCode(dt.Rows[ii]["NameCode" + ll.ToString()].ToString(), true);
                                                    ArrayChilA[ll] = listBoy.Count > 0 ? string.Join("|", listBoy.ToArray()) : string.Empty;
                                                    ArrayChilNA[ll] = string.Empty;
                                                    if (listBoy.Count > 0)
                                                    {
                                                        // The count in ArrayChilNA includes only sons with
                                                        // EditId < 32 whose FamilyId is not in
                                                        // ListNoNumberFamily. For example, 3 listed sons
                                                        // with one excluded give ChildText + geteranmae(2) +
                                                        // PointChildNumber, and a count of 0 leaves the text
                                                        // empty.
                                                        DataTable dtcountA = DbEngine.GetDataTable("EditId < 32 and Namecode in(" + DbEngine.GetNumberToString(listBoy) + ") and familyId not in(" + string.Join(",", ListNoNumberFamily.ToArray()) + ")", "", dtp, "");

                                                        ArrayChilNA[ll] = dtcountA.Rows.Count > 0 ? ChildText + NewsCode.geteranmae(dtcountA.Rows.Count) + PointChildNumber : string.Empty;
                                                    }
                                                }

                                                if (BrDa)
                                                {
                                                    // Daughters come from GetListNameCode with false and
                                                    // are counted from the whole list, with 女 placed
                                                    // after ChildTextB. ArrayChilF, ArrayChilN and
                                                    // ArrayChilP are cleared.
                                                    List<string> listGirl = GetListNameCode(dt.Rows[ii]["NameCode" + ll.ToString()].ToString(), false);
                                                    ArrayChilB[ll] = listGirl.Count > 0 ? string.Join("|", listGirl.ToArray()) : string.Empty;
                                                    ArrayChilNB[ll] = listGirl.Count > 0 ? ChildTextB + "女" + NewsCode.geteranmae(listGirl.Count) + PointChildNumber : string.Empty;
                                                    ArrayChilF[ll] = ArrayChilN[ll] = ArrayChilP[ll] = string.Empty;
                                                }
                                                // GetChild runs only when one child line fits and
                                                // nothing is parked from the spouse or memo steps;
                                                // otherwise the child fields stay parked.
                                                if (CurrentX[ll] + ChilFontWidth * FontSizeParameters * RowMargin < BottomPoint)
                                                {                                                   
                                                    if (string.IsNullOrEmpty(ArrayWifeType[ll] + ArrayWifeName[ll] + ArrayWifeMemoA[ll] + ArrayWifeMemoB[ll] + Arraynamememo[ll]))
                                                    {
                                                        CurrentX[ll] = GetChild(g, CurrentXY + (ll - 1) * BoxH, CurrentX[ll], BoxH, BottomPoint, ll, false);
                                                    }

                                                }
                                            }//打印子女完成

                                            //打印职业
                                            NowText = rw[0]["zupumemo"].ToString();
                                            // Occupation text from zupumemo is parked whole when
                                            // any child, spouse or memo field of this column is
                                            // still parked, keeping it last in the column.
                                            if (!string.IsNullOrEmpty(NowText))
                                            {
                                                //打印备注
                                                while (NowText.Trim().Length > 0)//如果有内容继续循环
                                                {
                                                    CurrentX[ll] = CurrentX[ll] + MemoFontWidth * FontSizeParameters * RowMargin;
                                                    if (CurrentX[ll] > BottomPoint || !string.IsNullOrEmpty(ArrayChilNA[ll] + ArrayChilA[ll] + ArrayChilNB[ll] + ArrayChilB[ll] + ArrayChilF[ll] + ArrayChilN[ll] + ArrayChilP[ll]
                                                        + ArrayWifeType[ll] + ArrayWifeName[ll] + ArrayWifeMemoA[ll] + ArrayWifeMemoB[ll] + Arraynamememo[ll]))//如果超标记住
                                                    {
                                                        Arrayzupumemo[ll] = NowText.TrimEnd();
                                                        CodeB = ll;
                                                        NowText = "";
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        Arrayzupumemo[ll] = "";
                                                        NowText = GetVar(g, CurrentXY + (ll - 1) * BoxH, CurrentX[ll] - MemoFontWidth * FontSizeParameters * RowMargin, BoxH, NowText, MemoFont, ColorMemo, false);
                                                    }
                                                }
                                            }                                           
                                        }  //分析班行情况结束
                                    }  //多行处理完成
                                    // Every code that is looked up is added to ListNamecode, drawn
                                    // or not, so a later row naming the same code skips it unless
                                    // its line code is 0.
                                    ListNamecode.Add(dt.Rows[ii]["nameCode" + ll.ToString()].ToString());
                                }//第ll行查询结束
                            }//第ll行写入循环结束
                        }
                        // After the last row is laid out, any parked text means one more page or
                        // half is needed.
                        if (ii.Equals(dt.Rows.Count - 1))
                        {
                            NowText = string.Empty;
                            for (nn = 0; nn <= BoxNumber; nn++)
                            {
                                NowText = NowText + Arrayname[nn] + Arrayfather[nn] + Arraynamememo[nn] + ArrayWifeType[nn] +
                                    ArrayWifeName[nn] + ArrayWifeMemoA[nn] + ArrayWifeMemoB[nn] + ArrayWifeBirth[nn] + ArrayWifeObiit[nn] + ArrayWifeBury[nn] +
                                    ArrayChilA[nn] + ArrayChilB[nn] + ArrayChilF[nn] + ArrayChilN[nn] + ArrayChilNA[nn] + ArrayChilNB[nn] + ArrayChilP[nn] + Arrayzupumemo[nn];
                            }

                            if (!string.IsNullOrEmpty(NowText))
                            {
                                // Marks that the last row's entries have been laid out. When that
                                // row is revisited, on the other half or on a later call, only its
                                // parked text is drawn, and the loop breaks before its entries are
                                // laid out again.
                                IsPageEnd = true;
                                currentIndex = ii;
                                // This is the same A3 half switch; ii-- brings the last row back
                                // so its parked text is drawn on the other half.
                                if (IsA3Page && IsA3FirstBox)
                                {
                                    if (IsRightPage)
                                    {
                                        // A3右页配置开始
                                        LeftPoint = LeftMargin + PageBoxMargin;  //左列起点
                                        RightPoint = (int)(PageWidth * 0.5 - A3MidlWidth * 0.5 - PageBoxMargin);  //右栏起点
                                        // A3右页配置完成
                                    }
                                    else
                                    {
                                        // //A3左页配置完成
                                        LeftPoint = (int)(PageWidth * 0.5 + A3MidlWidth * 0.5 + PageBoxMargin); //左列起点
                                        RightPoint = PageWidth - RightMargin - PageBoxMargin;  //右栏起点
                                        // A3右页配置完成
                                    }
                                    CurrentXY = LeftPoint + BoxMargin;
                                    CurrentY = TopPoint + BoxMargin;
                                    Husbandcode = string.Empty;
                                    IsA3FirstBox = false;
                                    for (i = 0; i <= BoxNumber; i++)
                                    {
                                        CurrentX[i] = CurrentY;
                                    }
                                    if (IsDifferent)
                                    {
                                        PageNumber += 1;                  //开始统计页码                         
                                        PageChinaNumber++;
                                    }
                                    //如果论文首次错页，标题行设置错部份
                                    if (IsDifferent && BoxStyle.Equals(9))
                                    {
                                        strTitile = GetTitleTextEB(GetcName(dt.Rows[ii]["ZpClassId"].ToString()));//标题右首行
                                        StrBranch = StrBranchB = JSFont > 0 ? NewsCode.GetJSFont(StrBranchB, JSFont) : StrBranchB;
                                        if (ii > 0)
                                        {
                                            strTitile = GetTitleTextE(GetcName(dt.Rows[(ii - 1)]["ZpClassId"].ToString()));//标题左首行
                                            StrBranch = JSFont > 0 ? NewsCode.GetJSFont(StrBranch, JSFont) : StrBranch;
                                        }
                                    }
                                    ii--;
                                }
                                else
                                {
                                    // The page ends with the last row as the resume point and its
                                    // parked text waiting for the next call.
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            // Reached when the rows run out or the loop breaks at IsPageEnd. With IsTranPrint,
            // TranPrintNO counts one more and true is still returned; otherwise false is returned.
            if (IsTranPrint)
            {
                TranPrintNO++;
                return true;
            }

            return false;
        }

    }
}
