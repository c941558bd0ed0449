/*
 * Builds the whole lineage drop-line chart of the current genealogy as one tall bitmap. DrawGeneal
 * runs on load and on the redraw button. It queries classes, persons, wives, eras and degree
 * classes, then hands them to MyPrinter together with a positional parameter array, font flags,
 * fonts and colors, and asks it for one page after another. Each page is drawn into its own
 * bitmap, and the pages are stacked top to bottom into a single image that is shown in
 * pictureBoxGeneal and stored in GlobalParams.Instance.SaveGenealImg. PrintList, IsFontList,
 * FontList and ColorList read Settings and GlobalParams on every call, so each redraw uses the
 * current settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using BriveNex;
using DaltaVik.Properties;

namespace DaltaVik
{
    public partial class FormGenealImg : Form
    {
        /// <summary>
        /// 最多绘制的页数
        /// </summary>
        private const int MaxPages = 100;

        public FormGenealImg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Draws as soon as the form loads, so the chart is visible without pressing the button.
        /// </summary>
        private void FormGenealImg_Load(object sender, EventArgs e)
        {
            DrawGeneal();
        }

        /// <summary>
        /// Rebuilds the chart from scratch with fresh queries and settings, replacing the displayed
        /// image only if drawing succeeds.
        /// </summary>
        private void buttonDraw_Click(object sender, EventArgs e)
        {
            DrawGeneal();
        }

        /// <summary>
        /// 用排版引擎 MyPrinter 将当前族谱的世系吊线图逐页画到图片上，上下相接成一幅全图，
        /// 显示并交给“保存吊线图”（GlobalParams.SaveGenealImg）。
        /// </summary>
        private void DrawGeneal()
        {
            // Any failure ends up in the catch and is shown in a message box, whether it comes
            // from a query, from int.Parse on a margin setting or from drawing; the previously
            // shown image stays in place.
            try
            {
                // The same id list filters every query below through the @ids parameter.
                string allId = GlobalParams.Instance.allclassId;
                DataTable dtCAll = LocalSql.Query("select * from zp_class where EditId < 32 and classid in (@ids) order by corder,cshows", allId);
                // Only persons with printid > 0 are taken, ordered by eranumber and then printId;
                // the same table is passed twice to MyPrinter below.
                DataTable dtp = LocalSql.Query("select zp_zupuA.*,zp_class.PrintcShows as cShows,zp_familytype.cname as Familytype,zp_familytype.cShows as PcShows from (( Zp_zupuA " +
                    "LEFT OUTER JOIN zp_class ON Zp_zupuA.zpClassID = zp_class.ClassId ) " +
                    "LEFT OUTER JOIN zp_familytype ON Zp_zupuA.familyID = zp_familytype.ClassId ) " +
                    "where zp_zupuA.EditId < 32 and zp_zupuA.printid > 0 and zp_zupuA.zpClassId in(@ids) order by zp_zupuA.eranumber,zp_zupuA.printId", allId);
                // Returns before any printer setup when there is no person to draw, leaving the
                // current picture untouched.
                if (dtp.Rows.Count == 0)
                {
                    MessageBox.Show("当前族谱没有人物！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Wives are matched to persons by comparing husbandcode with namecode, using the
                // same editid and class filters as the persons query.
                DataTable dtW = LocalSql.Query("select Zp_zupuC.*,zp_wifetype.cShows,zp_wifetype.cname as wifetype from Zp_zupuC "
                    + "LEFT OUTER JOIN zp_wifetype ON Zp_zupuC.wifetypeID = zp_wifetype.ClassId where Zp_zupuC.editId < 32 " +
                    "and Zp_zupuC.husbandcode in (select zp_zupuA.namecode from zp_zupuA where zp_zupuA.editid < 32 and zp_zupuA.zpclassId in (@ids))", allId);
                DataTable dtEra = LocalSql.Query("select * from zp_era where editid < 32 and zpclassid in (@ids)", allId);
                // The where 1=0 condition returns no rows, which gives an empty table that still
                // carries the Zp_img columns.
                DataTable dtImg = DbEngine.GetList("select * from Zp_img where 1=0", 2, true).Tables[0];
                DataTable dtMan = DbEngine.GetList("select * from Degree_class where EditId < 32", 2, true).Tables[0];
                // An empty table with only ClassId and cParentId columns, handed to MyPrinter as
                // its first table.
                DataTable dtpf = new DataTable();
                dtpf.Columns.Add("ClassId");
                dtpf.Columns.Add("cParentId");

                PrintDocument printDocument = new PrintDocument();
                // Each margin setting is parsed as an int, multiplied by 3.9 and truncated; for
                // example, a PageLeft of "10" gives 39. A non-numeric setting throws and is caught
                // below.
                printDocument.DefaultPageSettings.Margins = new Margins((int)(int.Parse(Settings.Default.PageLeft) * 3.9), (int)(int.Parse(Settings.Default.PageRight) * 3.9), (int)(int.Parse(Settings.Default.PageTop) * 3.9), (int)(int.Parse(Settings.Default.PageBottom) * 3.9));
                // Arguments are positional, and several slots receive fresh empty tables; the
                // title comes from DbEngine.GetFieldName for the current ZpCurrClassId, run over a
                // copy of dtCAll.
                MyPrinter mp = new MyPrinter(printDocument, dtpf, new DataTable(), dtp, dtp, dtCAll, dtW, dtEra, dtImg, new DataTable(), new DataTable(), new DataTable(), new DataTable(), new DataTable(), dtMan,
                    PrintList(DbEngine.GetFieldName("cName", "classid=" + GlobalParams.Instance.ZpCurrClassId, dtCAll.Copy())), IsFontList(), FontList(), ColorList());

                // 一页一图，页页自上而下相接
                int pageWidth = printDocument.DefaultPageSettings.PaperSize.Width;
                // PaperSize dimensions are in hundredths of an inch, so each page bitmap gets one
                // pixel per hundredth of an inch.
                int pageHeight = printDocument.DefaultPageSettings.PaperSize.Height;
                List<Bitmap> pages = new List<Bitmap>();
                bool more = true;
                // MyPrinter keeps its position between calls, so each DrawDocument call draws the
                // next page and reports whether more remain. For a 3-page chart it returns true,
                // true, false, which yields 3 bitmaps. At least one page is always drawn, and the
                // loop stops at MaxPages even if pages remain.
                while (more && pages.Count < MaxPages)
                {
                    Bitmap page = new Bitmap(pageWidth, pageHeight);
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        // A new Bitmap starts transparent, so clearing it to white first gives
                        // every page an opaque background.
                        g.Clear(Color.White);
                        more = mp.DrawDocument(g);
                    }
                    pages.Add(page);
                }
                // The composite is one page wide and as tall as all pages together; for example, 3
                // pages of 827 x 1169 give an image of 827 x 3507.
                Bitmap img = new Bitmap(pageWidth, pageHeight * pages.Count);
                using (Graphics g = Graphics.FromImage(img))
                {
                    g.Clear(Color.White);
                    for (int i = 0; i < pages.Count; i++)
                    {
                        // Page i is placed at y = pageHeight * i, and each page bitmap is disposed
                        // once it is copied, so only the composite remains.
                        g.DrawImage(pages[i], 0, pageHeight * i, pageWidth, pageHeight);
                        pages[i].Dispose();
                    }
                }
                // The old image is disposed only when it is a different object from the one held
                // in SaveGenealImg, so the bitmap shared there is not disposed by this form.
                if (pictureBoxGeneal.Image != null && pictureBoxGeneal.Image != GlobalParams.Instance.SaveGenealImg)
                {
                    pictureBoxGeneal.Image.Dispose();
                }
                pictureBoxGeneal.Image = img;
                // One bitmap object is both displayed and shared through GlobalParams, so
                // disposing either reference affects the other.
                GlobalParams.Instance.SaveGenealImg = img;
            }
            catch (Exception ex)
            {
                // The trimmed exception message is shown after a blank line.
                MessageBox.Show("吊线图生成失败！\n\n" + ex.Message.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// MyPrinter 的排版参数（位置即含义，同 FormPrintImg 的 SetupThePrinting）：
        /// 中式装线吊线图（41），树谱数据（IsXML），其余取设置或缺省。
        /// </summary>
        private static string[] PrintList(string title)
        {
            // All 161 slots default to "0" and only the slots set below differ. MyPrinter reads
            // them by index, so moving a value to another index changes what it means.
            string[] array = new string[161];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = "0";
            }
            array[0] = "1";
            array[1] = title;
            array[2] = array[3] = array[4] = array[5] = string.Empty;
            array[7] = array[8] = array[9] = string.Empty;
            array[10] = "41";
            array[11] = Settings.Default.TreeEraNumber.ToString();
            array[13] = Settings.Default.ModeMemoPrint ? "1" : "0";
            array[14] = Settings.Default.ModeAliasPrint ? "1" : "0";
            array[15] = Settings.Default.ModeWifePrint ? "1" : "0";
            array[16] = string.Empty;
            array[17] = "1";
            array[19] = GlobalParams.Instance.PrintNumber.ToString();
            array[20] = "1";
            array[21] = Settings.Default.PrintBleeds.ToString();
            array[23] = GlobalParams.Instance.allclassId;
            array[24] = Settings.Default.DocPageBoxMargin;
            array[31] = Settings.Default.RowMarginT.ToString();
            array[33] = Settings.Default.DocColumnNumber.ToString();
            array[34] = array[35] = string.Empty;
            array[36] = "1";
            array[38] = Settings.Default.SortPrintId ? "1" : "0";
            array[39] = Settings.Default.NumberPageCode ? "1" : "0";
            array[41] = Settings.Default.SettingPrefix;
            array[42] = Settings.Default.SettingSuffix;
            array[43] = Settings.Default.LineWidth.ToString();
            array[44] = Settings.Default.ImgWidth.ToString();
            array[48] = Settings.Default.BasemapR;
            // Scaled the same way as the page margins: A3MidlWidth is parsed, multiplied by 3.9
            // and truncated.
            array[49] = Convert.ToString((int)(int.Parse(Settings.Default.A3MidlWidth) * 3.9));
            array[52] = Settings.Default.BirthAdd ? "1" : "0";
            array[53] = Settings.Default.ObiitAdd ? "1" : "0";
            array[54] = Settings.Default.AliasNameAdd ? "1" : "0";
            array[55] = Settings.Default.BasemapL;
            array[60] = Settings.Default.ChildrenPrint ? "1" : "0";
            // PageInto is scaled the same way; for example, "5" becomes "19".
            array[61] = Convert.ToString((int)(int.Parse(Settings.Default.PageInto) * 3.9));
            array[62] = "1";
            array[63] = "1";
            array[67] = "1";
            array[71] = Settings.Default.BindWidth.ToString();
            array[72] = Settings.Default.ModeWifeBPrint ? "1" : "0";
            array[73] = array[74] = array[75] = array[76] = array[77] = array[78] = string.Empty;
            array[80] = Settings.Default.BoxLineWidth.ToString();
            array[82] = "1";
            array[83] = string.Empty;
            array[85] = Settings.Default.ImgWidth.ToString();
            array[87] = string.Empty;
            array[91] = Settings.Default.RowMargin.ToString();
            array[92] = Settings.Default.FontMargin.ToString();
            array[94] = Settings.Default.BoxMargin.ToString();
            array[95] = array[96] = array[97] = array[98] = array[99] = string.Empty;
            array[106] = array[107] = array[108] = string.Empty;
            array[109] = Settings.Default.CatalogPageNumber;
            array[110] = Settings.Default.IndexPageNumber;
            array[114] = Settings.Default.BoxMargin.ToString();
            array[115] = Settings.Default.RowMargin.ToString();
            array[116] = Settings.Default.FontMargin.ToString();
            array[120] = Settings.Default.ChildText;
            array[122] = string.Empty;
            array[125] = Settings.Default.NameTopLine.ToString();
            array[128] = Settings.Default.LatticeLineWidth.ToString();
            array[129] = Settings.Default.TopLineWidth.ToString();
            // Empties slots 130 through 136 inclusive.
            for (int i = 130; i <= 136; i++)
            {
                array[i] = string.Empty;
            }
            array[143] = array[144] = string.Empty;
            array[145] = "12";
            array[146] = "1";
            array[147] = "2";
            array[149] = "1";
            array[150] = array[151] = array[157] = string.Empty;
            array[153] = Settings.Default.BirthNumber.ToString();
            array[159] = Settings.Default.PrintFW.ToString();
            array[160] = Settings.Default.PrintNW.ToString();
            return array;
        }

        /// <summary>
        /// One "0" flag per font; the 31 entries line up with the 31 fonts that FontList returns.
        /// </summary>
        private static string[] IsFontList()
        {
            string[] array = new string[31];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = "0";
            }
            return array;
        }

        /// <summary>
        /// Fonts are read from Settings on each call, and their order is positional for MyPrinter,
        /// just like the flags in IsFontList.
        /// </summary>
        private static Font[] FontList()
        {
            return new Font[]
            {
                Settings.Default.TitleFontA, Settings.Default.TitleFontB, Settings.Default.TitleFontC, Settings.Default.TitleFontD, Settings.Default.TitleFontE,
                Settings.Default.EraFont, Settings.Default.PageFont, Settings.Default.PageCodeFont, Settings.Default.ClassDocFont, Settings.Default.ClassDocTitleFont,
                Settings.Default.TheFont, Settings.Default.NameFont, Settings.Default.FatherFont, Settings.Default.WifeFont, Settings.Default.ChilFont,
                Settings.Default.MemoFont, Settings.Default.ImgNameFont, Settings.Default.ImgMemoFont, Settings.Default.ImgEraFont, Settings.Default.BirthFont,
                Settings.Default.CatalogTitleFont, Settings.Default.CatalogFont, Settings.Default.PageCodeZpFont, Settings.Default.GenerationFont, Settings.Default.IndexingFont,
                Settings.Default.Catalog2TitleFont, Settings.Default.ManFont1, Settings.Default.ManFont2, Settings.Default.ManFont3, Settings.Default.ManFont4,
                Settings.Default.ManFont5
            };
        }

        /// <summary>
        /// Returns 37 colors from Settings in a fixed order that MyPrinter reads by position.
        /// </summary>
        private static Color[] ColorList()
        {
            return new Color[]
            {
                Settings.Default.labelColor0, Settings.Default.labelColor1, Settings.Default.labelColor2, Settings.Default.labelColor3, Settings.Default.labelColor4,
                Settings.Default.labelColor5, Settings.Default.labelColor6, Settings.Default.labelColor7, Settings.Default.labelColor8, Settings.Default.labelColor9,
                Settings.Default.labelColor10, Settings.Default.labelColor11, Settings.Default.labelColor12, Settings.Default.labelColor13, Settings.Default.labelColor14,
                Settings.Default.labelColor15, Settings.Default.labelColor16, Settings.Default.labelColor17, Settings.Default.labelColor18, Settings.Default.labelColor19,
                Settings.Default.labelColor21, Settings.Default.labelColor22, Settings.Default.CatalogColor0, Settings.Default.CatalogColor1, Settings.Default.labelLineColor0,
                Settings.Default.labelLineColor1, Settings.Default.labelLineColor2, Settings.Default.labelLineColor3, Settings.Default.IndexingColor, Settings.Default.labelLineColor4,
                Settings.Default.labelLineColor5, Settings.Default.CatalogColor2, Settings.Default.CorolManFont1, Settings.Default.CorolManFont2, Settings.Default.CorolManFont3,
                Settings.Default.CorolManFont4, Settings.Default.CorolManFont5
            };
        }
    }
}
