/*
 * Picks the fonts used for printing a page: title and page-number fonts from the box style, then
 * body, image-caption and page-code fonts from the print mode, then any user-chosen replacements.
 * DefaultFont reads BoxStyle, TitleTextAPrintType, PrintMode, the static BoxNumber, ColumnNumber,
 * StrIsFontList and FontList, and it writes only font fields. Those settings must be in place
 * before it is called. The three stages run in a fixed order, and each later stage overwrites what
 * an earlier one set. A field that no applicable branch touches keeps whatever Font it held before
 * the call.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;

namespace BriveNex
{
    public partial class MyPrinter
    {
        /// <summary>
        /// Every Font built here is sized in printer points through GraphicsUnit.Point, so its size
        /// on paper does not depend on screen resolution. Calling it again after changing BoxStyle,
        /// PrintMode, BoxNumber or ColumnNumber recomputes the defaults. Fields that the new
        /// branches leave alone still keep the values from the previous call.
        /// </summary>
        private void DefaultFont()
        {
            // First stage: title fonts A–E and PageFont depend only on BoxStyle. Any value other
            // than 2, 3 and 13 falls to the default branch, which splits again on
            // TitleTextAPrintType.
            switch (this.BoxStyle)
            {
                // Style 2 and style 3 assign exactly the same six fonts, so a change meant for
                // both must be made in both cases.
                case 2:                 //5格单线通用打印
                    this.TitleFontA = new Font("黑体", 12, GraphicsUnit.Point);
                    this.TitleFontB = new Font("黑体", 14, GraphicsUnit.Point);
                    this.TitleFontC = new Font("黑体", 14, GraphicsUnit.Point);
                    this.TitleFontD = new Font("黑体", 14, GraphicsUnit.Point);
                    // TitleFontE is the only title font in these two styles that uses 宋体 rather
                    // than 黑体, and it is also the smallest at 11 points.
                    this.TitleFontE = new Font("宋体", 11, GraphicsUnit.Point);
                    // PageFont, the only non-title font set in this stage, is 宋体 10 in all three
                    // listed styles (2, 3 and 13).
                    this.PageFont = new Font("宋体", 10, GraphicsUnit.Point);
                    break;
                case 3:                 //5格外米通用打印
                    this.TitleFontA = new Font("黑体", 12, GraphicsUnit.Point);
                    this.TitleFontB = new Font("黑体", 14, GraphicsUnit.Point);
                    this.TitleFontC = new Font("黑体", 14, GraphicsUnit.Point);
                    this.TitleFontD = new Font("黑体", 14, GraphicsUnit.Point);
                    this.TitleFontE = new Font("宋体", 11, GraphicsUnit.Point);
                    this.PageFont = new Font("宋体", 10, GraphicsUnit.Point);
                    break;
                // Style 13 differs from styles 2 and 3 only in TitleFontA (宋体 18 instead of 黑体 12)
                // and TitleFontE (楷体 14 instead of 宋体 11).
                case 13:                //5格大米通用打印
                    this.TitleFontA = new Font("宋体", 18, GraphicsUnit.Point);
                    this.TitleFontB = new Font("黑体", 14, GraphicsUnit.Point);
                    this.TitleFontC = new Font("黑体", 14, GraphicsUnit.Point);
                    this.TitleFontD = new Font("黑体", 14, GraphicsUnit.Point);
                    this.TitleFontE = new Font("楷体", 14, GraphicsUnit.Point);
                    this.PageFont = new Font("宋体", 10, GraphicsUnit.Point);
                    break;
                // Any BoxStyle not listed above lands here, including 0 and negative values.
                default:
                    // This branch is taken only when TitleTextAPrintType.Equals(2) is true; every
                    // other value goes to the else branch.
                    if (this.TitleTextAPrintType.Equals(2))  //5格单线专用打印
                    {
                        // The 5格单线专用打印 layout uses a 16-point TitleFontA, larger than the 12 of
                        // the general styles 2 and 3.
                        this.TitleFontA = new Font("黑体", 16, GraphicsUnit.Point);
                        this.TitleFontB = new Font("黑体", 14, GraphicsUnit.Point);
                        this.TitleFontC = new Font("宋体", 14, GraphicsUnit.Point);
                        this.TitleFontD = new Font("黑体", 14, GraphicsUnit.Point);
                        this.TitleFontE = new Font("宋体", 14, GraphicsUnit.Point);
                        // PageFont is 14 points here, larger than the 10 used by styles 2, 3 and
                        // 13.
                        this.PageFont = new Font("宋体", 14, GraphicsUnit.Point);
                    }
                    else  //5格外米专用打印
                    {
                        // This branch sets only four fonts. TitleFontC and TitleFontD are not
                        // assigned, so they keep whatever Font they held before this call. At 30
                        // points, TitleFontA here is the largest title size in the method.
                        this.TitleFontA = new Font("黑体", 30, GraphicsUnit.Point);
                        this.TitleFontB = new Font("宋体", 12, GraphicsUnit.Point);
                        this.TitleFontE = new Font("宋体", 18, GraphicsUnit.Point);
                        this.PageFont = new Font("宋体", 12, GraphicsUnit.Point);
                    }
                    break;
            }
            // Second stage: PrintMode chooses the body fonts. Image layouts 41, 43, 44, 57 and 59
            // also switch on the static BoxNumber, while document layout 55 switches on
            // ColumnNumber instead.
            switch (this.PrintMode)
            {
                case 41:    //图对联1
                    // BoxNumber is static, so one value is shared by every MyPrinter instance.
                    // Sizes shrink as it grows from 8 to 10. Any other value takes the default
                    // branch, which matches case 8 except that ImgEraFont is 14.
                    switch (MyPrinter.BoxNumber)
                    {
                        case 8:
                            // With BoxNumber 8 the name font is the largest of the three image
                            // fonts and the 楷体 memo font is the smallest (14 / 10 / 12).
                            this.ImgNameFont = new Font("黑体", 14, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 10, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 12, GraphicsUnit.Point);
                            break;
                        case 9:
                            this.ImgNameFont = new Font("黑体", 14, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 9, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 12, GraphicsUnit.Point);
                            break;
                        case 10:
                            this.ImgNameFont = new Font("黑体", 12, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 8, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 10, GraphicsUnit.Point);
                            break;
                        default:
                            this.ImgNameFont = new Font("黑体", 14, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 10, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 14, GraphicsUnit.Point);
                            break;
                    }
                    // PageCodeFont is set after the inner switch, so it is the same 宋体 8 for every
                    // BoxNumber in mode 41.
                    this.PageCodeFont = new Font("宋体", 8, GraphicsUnit.Point);
                    break;
                // Mode 42 ignores BoxNumber and uses fixed sizes. ImgNameFont 10 and ImgEraFont 9
                // are below even the smallest sizes of mode 41 (12 and 10 at BoxNumber 10).
                case 42:    //图横联1
                    this.ImgNameFont = new Font("黑体", 10, GraphicsUnit.Point);
                    this.ImgMemoFont = new Font("楷体", 8, GraphicsUnit.Point);
                    this.PageCodeFont = new Font("宋体", 8, GraphicsUnit.Point);
                    this.ImgEraFont = new Font("黑体", 9, GraphicsUnit.Point);
                    break;
                case 43:    //图对联2
                    // Mode 43 has the same shape as mode 41, but BoxNumber 9 and 10 shrink
                    // further. At 10 the fonts are 10.5 / 7.5 / 9, the only fractional sizes among
                    // the image modes.
                    switch (MyPrinter.BoxNumber)
                    {
                        case 8:
                            this.ImgNameFont = new Font("黑体", 14, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 10, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 12, GraphicsUnit.Point);
                            break;
                        case 9:
                            this.ImgNameFont = new Font("黑体", 12, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 9, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 11, GraphicsUnit.Point);
                            break;
                        case 10:
                            this.ImgNameFont = new Font("黑体", 10.5f, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 7.5f, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 9, GraphicsUnit.Point);
                            break;
                        default:
                            this.ImgNameFont = new Font("黑体", 14, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 10, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 14, GraphicsUnit.Point);
                            break;
                    }
                    this.PageCodeFont = new Font("宋体", 8, GraphicsUnit.Point);
                    break;
                case 44:    //图横联2
                    // Mode 44 matches mode 43 except at BoxNumber 10, where it uses 11 / 8 / 10
                    // instead of 10.5 / 7.5 / 9.
                    switch (MyPrinter.BoxNumber)
                    {
                        case 8:
                            this.ImgNameFont = new Font("黑体", 14, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 10, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 12, GraphicsUnit.Point);
                            break;
                        case 9:
                            this.ImgNameFont = new Font("黑体", 12, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 9, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 11, GraphicsUnit.Point);
                            break;
                        case 10:
                            this.ImgNameFont = new Font("黑体", 11, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 8, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 10, GraphicsUnit.Point);
                            break;
                        default:
                            this.ImgNameFont = new Font("黑体", 14, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 10, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 14, GraphicsUnit.Point);
                            break;
                    }
                    // As in the other image modes, PageCodeFont is fixed at 宋体 8 whatever
                    // BoxNumber holds.
                    this.PageCodeFont = new Font("宋体", 8, GraphicsUnit.Point);
                    break;
                // Modes 51, 53 and 72 set the same eight body fonts and differ only in size; for
                // example, NameFont is 11, 13 and 16 across the three. None of them touches the
                // image fonts or the first-stage title fonts.
                case 51:    //谱书
                    this.TheFont = new Font("宋体", 11, GraphicsUnit.Point);
                    this.NameFont = new Font("黑体", 11, GraphicsUnit.Point);
                    this.ChilFont = new Font("黑体", 12, GraphicsUnit.Point);
                    this.WifeFont = new Font("黑体", 12, GraphicsUnit.Point);
                    this.MemoFont = new Font("楷体", 11, GraphicsUnit.Point);
                    this.FatherFont = new Font("楷体", 11, GraphicsUnit.Point);
                    this.EraFont = new Font("黑体", 14, GraphicsUnit.Point);
                    this.PageCodeZpFont = new Font("宋体", 9, GraphicsUnit.Point);
                    break;
                // Mode 53 raises most body fonts by one point over mode 51 but keeps FatherFont at
                // 11 and PageCodeZpFont at 9.
                case 53:    //竖谱书
                    this.TheFont = new Font("宋体", 12, GraphicsUnit.Point);
                    this.NameFont = new Font("黑体", 13, GraphicsUnit.Point);
                    this.ChilFont = new Font("黑体", 13, GraphicsUnit.Point);
                    this.WifeFont = new Font("黑体", 13, GraphicsUnit.Point);
                    this.MemoFont = new Font("楷体", 12, GraphicsUnit.Point);
                    this.FatherFont = new Font("楷体", 11, GraphicsUnit.Point);
                    this.EraFont = new Font("黑体", 15, GraphicsUnit.Point);
                    this.PageCodeZpFont = new Font("宋体", 9, GraphicsUnit.Point);
                    break;
                // Mode 72 uses the largest fixed sizes of these three modes. Its FatherFont of 17
                // exceeds NameFont (16), whereas in modes 51 and 53 FatherFont is not larger than
                // NameFont.
                case 72:    //大谱
                    this.TheFont = new Font("宋体", 14, GraphicsUnit.Point);
                    this.NameFont = new Font("黑体", 16, GraphicsUnit.Point);
                    this.ChilFont = new Font("黑体", 15, GraphicsUnit.Point);
                    this.WifeFont = new Font("黑体", 15, GraphicsUnit.Point);
                    this.MemoFont = new Font("楷体", 14, GraphicsUnit.Point);
                    this.FatherFont = new Font("楷体", 17, GraphicsUnit.Point);
                    this.EraFont = new Font("黑体", 20, GraphicsUnit.Point);
                    this.PageCodeZpFont = new Font("宋体", 9, GraphicsUnit.Point);
                    break;
                // Mode 54 overwrites the TitleFontB and TitleFontE chosen in the first stage. All
                // three inner branches assign the same 宋体 14, so BoxStyle makes no difference to
                // the result.
                case 54:    //目录
                    switch (this.BoxStyle)
                    {
                        case 2:     //5格单线通用打印
                            this.TitleFontB = new Font("宋体", 14, GraphicsUnit.Point);
                            this.TitleFontE = new Font("宋体", 14, GraphicsUnit.Point);
                            break;
                        case 3:     //5格外米通用打印
                            this.TitleFontB = new Font("宋体", 14, GraphicsUnit.Point);
                            this.TitleFontE = new Font("宋体", 14, GraphicsUnit.Point);
                            break;
                        default:
                            this.TitleFontB = new Font("宋体", 14, GraphicsUnit.Point);
                            this.TitleFontE = new Font("宋体", 14, GraphicsUnit.Point);
                            break;
                    }
                    break;
                // Mode 55 scales with ColumnNumber: from 8 to 13 columns, each font loses one
                // point per extra column. For example, ColumnNumber 11 is three steps past 8, so
                // TheFont is 20 − 3 = 17, NameFont is 26 − 3 = 23 and BirthFont is 16 − 3 = 13.
                case 55:   //文档1
                    switch (this.ColumnNumber)
                    {
                        case 8:
                            this.TheFont = new Font("宋体", 20, GraphicsUnit.Point);
                            this.NameFont = new Font("黑体", 26, GraphicsUnit.Point);
                            this.ChilFont = new Font("黑体", 22, GraphicsUnit.Point);
                            this.WifeFont = new Font("黑体", 22, GraphicsUnit.Point);
                            this.MemoFont = new Font("楷体", 20, GraphicsUnit.Point);
                            this.FatherFont = new Font("楷体", 19, GraphicsUnit.Point);
                            this.EraFont = new Font("黑体", 22, GraphicsUnit.Point);
                            // ClassDocFont and BirthFont are set only by mode 55 and mode 60; the
                            // other modes leave them to the override stage.
                            this.ClassDocFont = new Font("楷体", 20, GraphicsUnit.Point);
                            this.BirthFont = new Font("楷体", 16, GraphicsUnit.Point);
                            break;
                        case 9:
                            this.TheFont = new Font("宋体", 19, GraphicsUnit.Point);
                            this.NameFont = new Font("黑体", 25, GraphicsUnit.Point);
                            this.ChilFont = new Font("黑体", 21, GraphicsUnit.Point);
                            this.WifeFont = new Font("黑体", 21, GraphicsUnit.Point);
                            this.MemoFont = new Font("楷体", 19, GraphicsUnit.Point);
                            this.FatherFont = new Font("楷体", 18, GraphicsUnit.Point);
                            this.EraFont = new Font("黑体", 21, GraphicsUnit.Point);
                            this.ClassDocFont = new Font("楷体", 19, GraphicsUnit.Point);
                            this.BirthFont = new Font("楷体", 15, GraphicsUnit.Point);
                            break;
                        case 10:
                            this.TheFont = new Font("宋体", 18, GraphicsUnit.Point);
                            this.NameFont = new Font("黑体", 24, GraphicsUnit.Point);
                            this.ChilFont = new Font("黑体", 20, GraphicsUnit.Point);
                            this.WifeFont = new Font("黑体", 20, GraphicsUnit.Point);
                            this.MemoFont = new Font("楷体", 18, GraphicsUnit.Point);
                            this.FatherFont = new Font("楷体", 17, GraphicsUnit.Point);
                            this.EraFont = new Font("黑体", 20, GraphicsUnit.Point);
                            this.ClassDocFont = new Font("楷体", 18, GraphicsUnit.Point);
                            this.BirthFont = new Font("楷体", 14, GraphicsUnit.Point);
                            break;
                        case 11:
                            this.TheFont = new Font("宋体", 17, GraphicsUnit.Point);
                            this.NameFont = new Font("黑体", 23, GraphicsUnit.Point);
                            this.ChilFont = new Font("黑体", 19, GraphicsUnit.Point);
                            this.WifeFont = new Font("黑体", 19, GraphicsUnit.Point);
                            this.MemoFont = new Font("楷体", 17, GraphicsUnit.Point);
                            this.FatherFont = new Font("楷体", 16, GraphicsUnit.Point);
                            this.EraFont = new Font("黑体", 19, GraphicsUnit.Point);
                            this.ClassDocFont = new Font("楷体", 17, GraphicsUnit.Point);
                            this.BirthFont = new Font("楷体", 13, GraphicsUnit.Point);
                            break;
                        case 12:
                            this.TheFont = new Font("宋体", 16, GraphicsUnit.Point);
                            this.NameFont = new Font("黑体", 22, GraphicsUnit.Point);
                            this.ChilFont = new Font("黑体", 18, GraphicsUnit.Point);
                            this.WifeFont = new Font("黑体", 18, GraphicsUnit.Point);
                            this.MemoFont = new Font("楷体", 16, GraphicsUnit.Point);
                            this.FatherFont = new Font("楷体", 15, GraphicsUnit.Point);
                            this.EraFont = new Font("黑体", 18, GraphicsUnit.Point);
                            this.ClassDocFont = new Font("楷体", 16, GraphicsUnit.Point);
                            this.BirthFont = new Font("楷体", 12, GraphicsUnit.Point);
                            break;
                        case 13:
                            this.TheFont = new Font("宋体", 15, GraphicsUnit.Point);
                            this.NameFont = new Font("黑体", 21, GraphicsUnit.Point);
                            this.ChilFont = new Font("黑体", 17, GraphicsUnit.Point);
                            this.WifeFont = new Font("黑体", 17, GraphicsUnit.Point);
                            this.MemoFont = new Font("楷体", 15, GraphicsUnit.Point);
                            this.FatherFont = new Font("楷体", 14, GraphicsUnit.Point);
                            this.EraFont = new Font("黑体", 17, GraphicsUnit.Point);
                            this.ClassDocFont = new Font("楷体", 15, GraphicsUnit.Point);
                            this.BirthFont = new Font("楷体", 11, GraphicsUnit.Point);
                            break;
                        // Column counts outside 8–13 fall to a small fixed set rather than
                        // continuing the one-point steps. ColumnNumber 7 therefore gets TheFont
                        // 12, smaller than the 20 used at 8 columns, and 14 columns also gets 12
                        // rather than 14.
                        default:
                            this.TheFont = new Font("宋体", 12, GraphicsUnit.Point);
                            this.NameFont = new Font("黑体", 15, GraphicsUnit.Point);
                            this.ChilFont = new Font("黑体", 14, GraphicsUnit.Point);
                            this.WifeFont = new Font("黑体", 14, GraphicsUnit.Point);
                            this.MemoFont = new Font("楷体", 12, GraphicsUnit.Point);
                            // 10.5 points gives a FatherFont half a point above the
                            // BirthFont-to-MemoFont gap in this default set (MemoFont 12,
                            // BirthFont 9).
                            this.FatherFont = new Font("楷体", 10.5f, GraphicsUnit.Point);
                            this.EraFont = new Font("黑体", 16, GraphicsUnit.Point);
                            this.ClassDocFont = new Font("楷体", 12, GraphicsUnit.Point);
                            this.BirthFont = new Font("楷体", 9, GraphicsUnit.Point);
                            break;
                    }
                    break;
                // Modes 56 and 58 assign identical fonts. Unlike modes 51, 53 and 72, they use a
                // 12-point PageCodeZpFont instead of 9.
                case 56:    //竖文档1
                    this.TheFont = new Font("宋体", 12, GraphicsUnit.Point);
                    this.NameFont = new Font("黑体", 18, GraphicsUnit.Point);
                    this.ChilFont = new Font("黑体", 14, GraphicsUnit.Point);
                    this.WifeFont = new Font("黑体", 14, GraphicsUnit.Point);
                    this.MemoFont = new Font("楷体", 12, GraphicsUnit.Point);
                    this.FatherFont = new Font("楷体", 12, GraphicsUnit.Point);
                    this.EraFont = new Font("黑体", 14, GraphicsUnit.Point);
                    this.PageCodeZpFont = new Font("宋体", 12, GraphicsUnit.Point);
                    break;
                // Mode 57 repeats mode 41's image fonts for every BoxNumber, including the default
                // branch, and the same 8-point PageCodeFont.
                case 57:    //对彩图
                    switch (MyPrinter.BoxNumber)
                    {
                        case 8:
                            this.ImgNameFont = new Font("黑体", 14, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 10, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 12, GraphicsUnit.Point);
                            break;
                        case 9:
                            this.ImgNameFont = new Font("黑体", 14, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 9, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 12, GraphicsUnit.Point);
                            break;
                        case 10:
                            this.ImgNameFont = new Font("黑体", 12, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 8, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 10, GraphicsUnit.Point);
                            break;
                        default:
                            this.ImgNameFont = new Font("黑体", 14, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 10, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 14, GraphicsUnit.Point);
                            break;
                    }
                    this.PageCodeFont = new Font("宋体", 8, GraphicsUnit.Point);
                    break;
                case 58:    //竖文档2
                    this.TheFont = new Font("宋体", 12, GraphicsUnit.Point);
                    this.NameFont = new Font("黑体", 18, GraphicsUnit.Point);
                    this.ChilFont = new Font("黑体", 14, GraphicsUnit.Point);
                    this.WifeFont = new Font("黑体", 14, GraphicsUnit.Point);
                    this.MemoFont = new Font("楷体", 12, GraphicsUnit.Point);
                    this.FatherFont = new Font("楷体", 12, GraphicsUnit.Point);
                    this.EraFont = new Font("黑体", 14, GraphicsUnit.Point);
                    this.PageCodeZpFont = new Font("宋体", 12, GraphicsUnit.Point);
                    break;
                case 59:   //文档2
                    // This inner switch has no default, so for a BoxNumber outside 5–10 the three
                    // image fonts are not assigned and keep their previous values. Inside the
                    // range, each step up lowers every size by one point; for example, BoxNumber 7
                    // gives 15 / 11 / 12.
                    switch (MyPrinter.BoxNumber)
                    {
                        case 5:
                            this.ImgNameFont = new Font("黑体", 17, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 13, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 14, GraphicsUnit.Point);
                            break;
                        case 6:
                            this.ImgNameFont = new Font("黑体", 16, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 12, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 13, GraphicsUnit.Point);
                            break;
                        case 7:
                            this.ImgNameFont = new Font("黑体", 15, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 11, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 12, GraphicsUnit.Point);
                            break;
                        case 8:
                            this.ImgNameFont = new Font("黑体", 14, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 10, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 11, GraphicsUnit.Point);
                            break;
                        case 9:
                            this.ImgNameFont = new Font("黑体", 13, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 9, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 10, GraphicsUnit.Point);
                            break;
                        case 10:
                            this.ImgNameFont = new Font("黑体", 12, GraphicsUnit.Point);
                            this.ImgMemoFont = new Font("楷体", 8, GraphicsUnit.Point);
                            this.ImgEraFont = new Font("黑体", 9, GraphicsUnit.Point);
                            break;
                    }
                    // These body fonts are set after the inner switch regardless of BoxNumber, so
                    // they are assigned even when the image fonts were skipped.
                    this.TheFont = new Font("宋体", 12, GraphicsUnit.Point);
                    this.NameFont = new Font("黑体", 15, GraphicsUnit.Point);
                    this.ChilFont = new Font("黑体", 14, GraphicsUnit.Point);
                    this.WifeFont = new Font("黑体", 14, GraphicsUnit.Point);
                    this.MemoFont = new Font("楷体", 12, GraphicsUnit.Point);
                    this.FatherFont = new Font("楷体", 11, GraphicsUnit.Point);
                    this.EraFont = new Font("黑体", 15, GraphicsUnit.Point);
                    this.PageCodeZpFont = new Font("宋体", 9, GraphicsUnit.Point);
                    break;
                // Mode 60 uses 宋体 14 for every body font except EraFont, which is 黑体, and
                // BirthFont, which is only 8 points.
                case 60:    //文档3
                    this.TheFont = new Font("宋体", 14, GraphicsUnit.Point);
                    this.NameFont = new Font("宋体", 14, GraphicsUnit.Point);
                    this.ChilFont = new Font("宋体", 14, GraphicsUnit.Point);
                    this.WifeFont = new Font("宋体", 14, GraphicsUnit.Point);
                    this.MemoFont = new Font("宋体", 14, GraphicsUnit.Point);
                    this.FatherFont = new Font("宋体", 14, GraphicsUnit.Point);
                    this.EraFont = new Font("黑体", 14, GraphicsUnit.Point);
                    this.ClassDocFont = new Font("宋体", 14, GraphicsUnit.Point);
                    this.BirthFont = new Font("宋体", 8, GraphicsUnit.Point);
                    break;
                // Modes 45–50 and 52 set no font in this stage, so they print with whatever the
                // first stage and earlier calls left. A PrintMode with no case at all skips this
                // stage the same way.
                case 45:    //横对联1
                    break;
                case 46:    //横对联2
                    break;
                case 47:    //横对联3
                    break;
                case 48:    //横对联4
                    break;
                case 49:    //横对联5
                    break;
                case 50:    //横对联6
                    break;
                case 52:    //杨柳图
                    break;
            }

            // Third stage: each StrIsFontList entry that Equals the string "1" replaces one font
            // with the FontList entry at the same index; any other value, such as "0", keeps the
            // default. It runs last so that a chosen font wins over both default stages.
            // StrIsFontList is read at every index from 0 to 30, so it needs 31 entries, and a
            // null entry throws on Equals. FontList is read only at flagged indexes.
            if (this.StrIsFontList[0].Equals("1"))
            {
                // The assignment shares the FontList object itself, not a copy, so disposing
                // either reference affects the other.
                this.TitleFontA = this.FontList[0];
            }
            // The index order does not follow the letters: index 1 is TitleFontC, 2 is TitleFontD
            // and 3 is TitleFontB. FontList must be filled in this order, not A to E.
            if (this.StrIsFontList[1].Equals("1"))
            {
                this.TitleFontC = this.FontList[1];
            }
            if (this.StrIsFontList[2].Equals("1"))
            {
                this.TitleFontD = this.FontList[2];
            }
            if (this.StrIsFontList[3].Equals("1"))
            {
                this.TitleFontB = this.FontList[3];
            }
            // Index 4 also overrides the TitleFontE that mode 54 sets, since this stage runs after
            // the PrintMode switch.
            if (this.StrIsFontList[4].Equals("1"))
            {
                this.TitleFontE = this.FontList[4];
            }
            // Index 5 replaces EraFont, a second-stage body font, so the list order mixes title,
            // page and body fonts.
            if (this.StrIsFontList[5].Equals("1"))
            {
                this.EraFont = this.FontList[5];
            }
            if (this.StrIsFontList[6].Equals("1"))
            {
                this.PageFont = this.FontList[6];
            }
            if (this.StrIsFontList[7].Equals("1"))
            {
                // PageCodeFont at index 7 has defaults only in image modes 41–44 and 57; for other
                // modes, this override is its only assignment here.
                this.PageCodeFont = this.FontList[7];
            }
            if (this.StrIsFontList[8].Equals("1"))
            {
                this.ClassDocFont = this.FontList[8];
            }
            // ClassDocTitleFont is not set by either switch, so without the flag at index 9 it
            // keeps its earlier value.
            if (this.StrIsFontList[9].Equals("1"))
            {
                this.ClassDocTitleFont = this.FontList[9];
            }
            // Indexes 10 to 15 cover the body fonts set by modes 51–60, in an order (TheFont,
            // NameFont, FatherFont, WifeFont, ChilFont, MemoFont) that differs from the order the
            // switch assigns them.
            if (this.StrIsFontList[10].Equals("1"))
            {
                this.TheFont = this.FontList[10];
            }
            if (this.StrIsFontList[11].Equals("1"))
            {
                this.NameFont = this.FontList[11];
            }
            if (this.StrIsFontList[12].Equals("1"))
            {
                this.FatherFont = this.FontList[12];
            }
            if (this.StrIsFontList[13].Equals("1"))
            {
                this.WifeFont = this.FontList[13];
            }
            if (this.StrIsFontList[14].Equals("1"))
            {
                this.ChilFont = this.FontList[14];
            }
            if (this.StrIsFontList[15].Equals("1"))
            {
                this.MemoFont = this.FontList[15];
            }
            // Indexes 16–18 can supply image fonts even in mode 59 when BoxNumber fell outside
            // 5–10 and the switch left them untouched.
            if (this.StrIsFontList[16].Equals("1"))
            {
                this.ImgNameFont = this.FontList[16];

            }
            if (this.StrIsFontList[17].Equals("1"))
            {
                this.ImgMemoFont = this.FontList[17];
            }
            if (this.StrIsFontList[18].Equals("1"))
            {
                this.ImgEraFont = this.FontList[18];
            }
            if (this.StrIsFontList[19].Equals("1"))
            {
                // BirthFont at index 19 gets defaults only in modes 55 and 60.
                this.BirthFont = this.FontList[19];
            }
            // Indexes 20, 21 and 23 to 30 (CatalogTitleFont, CatalogFont, GenerationFont,
            // IndexingFont, Catalog2TitleFont and the ManTitleFont group) have no default in this
            // method. Their only assignment here is the override.
            if (this.StrIsFontList[20].Equals("1"))
            {
                this.CatalogTitleFont = this.FontList[20];
            }
            if (this.StrIsFontList[21].Equals("1"))
            {
                this.CatalogFont = this.FontList[21];
            }
            // Index 22 can replace the PageCodeZpFont that modes 51, 53, 56, 58, 59 and 72 set.
            if (this.StrIsFontList[22].Equals("1"))
            {
                this.PageCodeZpFont = this.FontList[22];
            }
            if (this.StrIsFontList[23].Equals("1"))
            {
                this.GenerationFont = this.FontList[23];
            }
            if (this.StrIsFontList[24].Equals("1"))
            {
                this.IndexingFont = this.FontList[24];
            }
            if (this.StrIsFontList[25].Equals("1"))
            {
                this.Catalog2TitleFont = this.FontList[25];
            }
            // Adding a font slot means extending StrIsFontList past 31 entries, placing the Font
            // at the same FontList index and adding a matching check after index 30.
            if (this.StrIsFontList[26].Equals("1"))
            {
                this.ManTitleFont = this.FontList[26];
            }
            if (this.StrIsFontList[27].Equals("1"))
            {
                this.ManTableFont = this.FontList[27];
            }
            if (this.StrIsFontList[28].Equals("1"))
            {
                this.ManBranchFont = this.FontList[28];
            }
            if (this.StrIsFontList[29].Equals("1"))
            {
                this.ManNameFont = this.FontList[29];
            }
            if (this.StrIsFontList[30].Equals("1"))
            {
                // ManTheFont at index 30 ends the chain. After this, every field without a "1"
                // flag still holds its second-stage, first-stage or earlier value.
                this.ManTheFont = this.FontList[30];
            }
        }
    }
}
