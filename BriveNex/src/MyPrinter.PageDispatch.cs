/*
 * Draws one printed page of a genealogy book or a document per call, and keeps page counters and
 * group progress in the class's fields between calls. The constructor takes the data tables and
 * the PrintDocument's paper size and margins, and it switches document mode on. DrawDocument then
 * draws one of two things: a document text page, or, in group mode, a page from the rows of
 * dtgroup. In group mode it reloads a group's settings only when the group index changes, emits
 * blank or padding pages, selects the rows the group prints, and hands the page to a drawer chosen
 * by PrintType. GetPrintCoreMode picks the genealogy drawer by PrintMode, PrintFrame draws the
 * frame chosen by BoxStyle, and SetPageLeftRight moves the margins by page parity.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
namespace BriveNex
{
	public partial class MyPrinter
	{
		/// <summary>
		/// Builds a printer for document text. The string arguments are parsed with int.Parse, so a
		/// non-numeric _PrintMode, _DocPageBoxMargin, _PrintBleeds or _BindWidth throws
		/// FormatException before any field after that point is set.
		/// </summary>
		public MyPrinter(PrintDocument _thePrintDocument, System.Data.DataTable _dtDocClass, System.Data.DataTable _dtcss, System.Data.DataTable _dtDoc,System.Data.DataTable _dtDocPart,string _PrintMode,
			string _DocPageBoxMargin, string _PrintBleeds, string _BindWidth,bool _IsRight,int _DocColumnNumber)
		{
		    dtDocPart = _dtDocPart;
            // dtText starts as every part row in dtDocPart, sorted by the three show-order
            // columns. Group type 3 in DrawDocument later replaces it with a filtered selection.
            dtText = DbEngine.GetDataTable("", "", dtDocPart, "dcshows asc,Doccshows asc,cshows asc");
			dtDocClass = _dtDocClass;
			dtDoc = _dtDoc;
			dtcss = _dtcss;
			// This constructor always selects document mode, so DrawDocument takes its text branch
			// and skips all group loading.
			IsDocPrint = true; 
			IsRightPage = _IsRight;
			DocColumnNumber = _DocColumnNumber;
			ThePrintDocument = _thePrintDocument;
			PrintMode = int.Parse(_PrintMode);
			DocPageBoxMargin = int.Parse(_DocPageBoxMargin);
			// Bleed and binding widths are scaled by 3.9 and truncated. For example, _PrintBleeds
			// "5" gives (int)19.5 = 19, and _BindWidth "10" gives 39.
			PrintBleeds = (int)(int.Parse(_PrintBleeds) * 3.9);
			BindWidth = (int)(int.Parse(_BindWidth) * 3.9);
			_PageCode = new TEntityList<ZpPrintPage>();
			_DocPageCode = new TEntityList<ZpPrintPage>();
			_TreeCode = new TEntityList<ZpPrintPage>(); 
			_ClassPageCode = new TEntityList<ZpPrintPage>();
			_ClassTreeCode = new TEntityList<ZpPrintPage>();
			// PaperSize reports portrait width and height in hundredths of an inch, so in
			// landscape the two are swapped. An 827 by 1169 sheet then gives PageWidth 1169 and
			// PageHeight 827.
			if (ThePrintDocument.DefaultPageSettings.Landscape == false)
			{
				PageWidth = ThePrintDocument.DefaultPageSettings.PaperSize.Width;
				PageHeight = ThePrintDocument.DefaultPageSettings.PaperSize.Height;
				
			}
			else
			{

				PageHeight = ThePrintDocument.DefaultPageSettings.PaperSize.Width;
				PageWidth = ThePrintDocument.DefaultPageSettings.PaperSize.Height;
				
			}
			// The A copies keep the printer's base margins, so SetPageLeftRight can rebuild
			// LeftMargin and RightMargin from them on every page. Without them the bind and bleed
			// offsets would pile up page after page.
			LeftMargin = LeftMarginA = ThePrintDocument.DefaultPageSettings.Margins.Left;
			TopMargin = ThePrintDocument.DefaultPageSettings.Margins.Top;
			RightMargin = RightMarginA = ThePrintDocument.DefaultPageSettings.Margins.Right;
			BottomMargin = ThePrintDocument.DefaultPageSettings.Margins.Bottom;
			// A3Midline is half the page width after the landscape swap, for example 1169 / 2 on a
			// landscape A4-sized sheet.
			A3Midline = PageWidth / 2;
			
		}
		#region ------- DrawDocument --------
		/// <summary>
		/// 打印文档
		/// </summary>
		public bool DrawDocument(Graphics g)
		{
		    // Returns the drawer's result for the page, or true after a skipped, blank or padding
		    // page. It returns false when the group list is used up or an exception is caught.
		    bool tBo = false;
		    try
		    {
		        tBo = false;
		        DataTable dtMode = new DataTable();
		        // Document mode counts the page first, so PrintNumberPageCode prints the new
		        // number. It then draws the text and a rectangle inset by PageBoxMargin from all
		        // four margins.
		        if (IsDocPrint) //打印正文
		        {
		            IsA3Page = false;
		            PageNumber++;
		            PrintNumberPageCode(g);
		            tBo = DrawItemsText(g);
		            g.DrawRectangle(new Pen(ColorLineFrame, LatticeLineWidth), LeftMargin + PageBoxMargin, TopMargin + PageBoxMargin, PageWidth - RightMargin - LeftMargin - PageBoxMargin * 2, PageHeight - TopMargin - BottomMargin - PageBoxMargin * 2);
		        }
		        else //族谱打印
		        {
		            if (IsTranPrint) //加载打印组信息
		            {
		                ZpPrintGroup zpPrintGp;
		                // TranPrintNO is the index of the current group row. Once it passes the
		                // last row, the method returns false without drawing.
		                if (TranPrintNO >= dtgroup.Rows.Count)
		                {
		                    return tBo;
		                }
		                // TranPrintNOB holds the index of the group whose settings were last
		                // loaded. The whole block below runs only on the first page of a new
		                // group, and later pages of that group skip straight to drawing.
		                if (!TranPrintNO.Equals(TranPrintNOB))
		                {
		                    IsRightPage = IsRightPageB;
		                    // The group row is fetched by building the filter "EntityId =" plus
		                    // the EntityId of row TranPrintNO of dtgroup.
		                    zpPrintGp = DbReplyZp.GetZpPrintGroupSingle(DbEngine.GetDataTable("EntityId =" + dtgroup.Rows[TranPrintNO]["EntityId"].ToString(), "", dtgroup, "", 1));
		                    #region ---加载打印组信息---
		                    // Each setting below takes the group's own value when it is non-empty
		                    // or positive, and otherwise falls back to the matching B default.
		                    PrintTitleE = zpPrintGp.BranchType.Value > 0 ? zpPrintGp.BranchType.Value : PrintTitleEB; //0-首显示“某某支”内容,1-不显示首部
		                    TitleTextE = !string.IsNullOrEmpty(zpPrintGp.Branch.Value) ? zpPrintGp.Branch.Value : TitleTextEB;
		                    TitleTextA = !string.IsNullOrEmpty(zpPrintGp.cName.Value) ? zpPrintGp.cName.Value : TitleTextAB;
		                    TitleTextB = !string.IsNullOrEmpty(zpPrintGp.HeaderA.Value) ? zpPrintGp.HeaderA.Value : TitleTextBB;
		                    TitleTextC = !string.IsNullOrEmpty(zpPrintGp.HeaderB.Value) ? zpPrintGp.HeaderB.Value : TitleTextCB;
		                    Volume = !string.IsNullOrEmpty(zpPrintGp.Volume.Value) ? zpPrintGp.Volume.Value : VolumeB;
		                    IsDifferent = zpPrintGp.IsDifferent.Equals(1) ? true : !zpPrintGp.IsDifferent.Equals(2) && IsDifferentB; //0默认 1不同 2相同
		                    IsPrintNumberPageCode = zpPrintGp.IsNPage.Value.Equals(0) ? false : true;
		                    IsPrintChinaPageCode = zpPrintGp.IsCPage.Value.Equals(0) ? false : true;
		                    IsPrintClassDoc = zpPrintGp.IsSummary.Value.Equals(1) ? true : false;
		                    // A stored start number of 10 sets PageNumber to 9, so the increment
		                    // before drawing gives 10. The reset is skipped while
		                    // currentBlankIndex is non-zero, so numbering is not restarted in the
		                    // middle of a run of blank pages.
		                    PageNumber = zpPrintGp.PageNumber.Value > 0 && currentBlankIndex.Equals(0) ? zpPrintGp.PageNumber.Value - 1 : PageNumber;
		                    PageChinaNumber = zpPrintGp.ChinaNumber.Value > 0 && currentBlankIndex.Equals(0) ? zpPrintGp.ChinaNumber.Value - 1 : PageChinaNumber;
		                    IsBlankBox = zpPrintGp.IsEmptyPageBox.Value.Equals(0) ? false : true;
		                    BlankNumber = zpPrintGp.EmptyPageNumber.Value;
		                    IsAddNullPage = zpPrintGp.IsStartPageOdd.Value.Equals(1) ? true : false; //0不奇数,1奇数开始
		                    // The group's bar width is scaled by 3.9 like the constructor's
		                    // widths; for example, 2 becomes 7.8.
		                    DoubleBarWidth = (float)(zpPrintGp.DoubleBarWidth.Value * 3.9);
		                    PrintMode = zpPrintGp.PrintCoreMode.Value;
		                    PrintType = zpPrintGp.PrintType.Value;
		                    IsA3Page = DbEngine.GetFieldName("cParentId", "ClassId=" + zpPrintGp.PrintFrame.Value, dtpf).Equals("12") ? true : false;
		                    BoxStyle = zpPrintGp.PrintFrame.Value > 0 ? zpPrintGp.PrintFrame.Value : BoxStyleB;
		                    StrAllClassId = zpPrintGp.ClassId.Value.ToString();
		                    EraTextA = EraTextZJA = zpPrintGp.EraA.Value;
		                    EraTextB = EraTextZJB = zpPrintGp.EraB.Value;
		                    EraTextC = EraTextZJC = zpPrintGp.EraC.Value;
		                    EraLastTextTA = EraLastTextPA = zpPrintGp.EraLastTextA.Value;
		                    EraLastTextTB = EraLastTextPB = zpPrintGp.EraLastTextB.Value;
		                    EraLastTextTC = EraLastTextPC = zpPrintGp.EraLastTextC.Value;
		                    EraCodeTA = EraCodePA = zpPrintGp.EraNumberTypeA.Value.Equals(0) ? false : true;
		                    EraCodeTB = EraCodePB = zpPrintGp.EraNumberTypeB.Value.Equals(0) ? false : true;
		                    EraCodeTC = EraCodePC = zpPrintGp.EraNumberTypeC.Value.Equals(0) ? false : true;
		                    EraNumberTextA = zpPrintGp.EraNumberA.Value;
		                    EraNumberTextB = zpPrintGp.EraNumberB.Value;
		                    EraNumberTextC = zpPrintGp.EraNumberC.Value;
		                    #endregion
		                    //空白页数处理
		                    if (PageNumber % 2 != 0 && IsA3Page) //空白页数
		                    {
		                        PageNumber++;
		                        PageChinaNumber++;
		                    }
		                    if (PrintType.Equals(0))
		                    {
		                        // Type 0 groups only emit blank pages, one per call. After drawing
		                        // one, the method returns true, and currentBlankIndex records how
		                        // far the run has got so the next call resumes there. With
		                        // BlankNumber 3 on A3, the index goes 0, 2, 4 and PageNumber rises
		                        // by 2 each call. Otherwise it goes 0, 1, 2, 3.
		                        for (int i = currentBlankIndex; i < BlankNumber; i++) //空白页数
		                        {
		                            PageNumber++;
		                            PageChinaNumber++;
		                            if (IsBlankBox)
		                            {
		                                DefaultFont();
		                                FontWidth(g);
		                                PrintBasemap(g);
		                                PrintRole(g);
		                                PrintNumberPageCode(g);
		                                PrintFrame(g);
		                            }
		                            if (IsA3Page)
		                            {
		                                PageNumber++;
		                                PageChinaNumber++;
		                                currentBlankIndex = i + 2;
		                            }
		                            else
		                            {
		                                currentBlankIndex = i + 1;
		                            }
		                            return true;
		                        }
		                        // When the blank run is finished, the index is cleared and the
		                        // next group is loaded at once, so this same call goes on to draw
		                        // that group's first page.
		                        currentBlankIndex = 0;
		                        //打印族谱
		                        TranPrintNO++;
		                        if (TranPrintNO >= dtgroup.Rows.Count)
		                        {
		                            return tBo;
		                        }
		                        zpPrintGp = DbReplyZp.GetZpPrintGroupSingle(DbEngine.GetDataTable("EntityId=" + dtgroup.Rows[TranPrintNO]["EntityId"].ToString(), "", dtgroup, "", 1));
		                        PrintTitleE = zpPrintGp.BranchType.Value > 0 ? zpPrintGp.BranchType.Value : PrintTitleEB; //0-首显示“某某支”内容,1-不显示首部
		                        TitleTextE = !string.IsNullOrEmpty(zpPrintGp.Branch.Value) ? zpPrintGp.Branch.Value : TitleTextEB;
		                        TitleTextA = !string.IsNullOrEmpty(zpPrintGp.cName.Value) ? zpPrintGp.cName.Value : TitleTextAB;
		                        TitleTextB = !string.IsNullOrEmpty(zpPrintGp.HeaderA.Value) ? zpPrintGp.HeaderA.Value : TitleTextBB;
		                        TitleTextC = !string.IsNullOrEmpty(zpPrintGp.HeaderB.Value) ? zpPrintGp.HeaderB.Value : TitleTextCB;
		                        Volume = !string.IsNullOrEmpty(zpPrintGp.Volume.Value) ? zpPrintGp.Volume.Value : VolumeB;
		                        IsDifferent = zpPrintGp.IsDifferent.Equals(1) ? true : !zpPrintGp.IsDifferent.Equals(2) && IsDifferentB; //0默认 1不同 2相同
		                        IsPrintNumberPageCode = zpPrintGp.IsNPage.Value.Equals(0) ? false : true;
		                        IsPrintChinaPageCode = zpPrintGp.IsCPage.Value.Equals(0) ? false : true;
		                        IsPrintClassDoc = zpPrintGp.IsSummary.Value.Equals(1) ? true : false;
		                        // Unlike the first load, the start numbers here apply whenever
		                        // they are positive, since no blank run is in progress.
		                        PageNumber = zpPrintGp.PageNumber.Value > 0 ? zpPrintGp.PageNumber.Value - 1 : PageNumber;
		                        PageChinaNumber = zpPrintGp.ChinaNumber.Value > 0 ? zpPrintGp.ChinaNumber.Value - 1 : PageChinaNumber;
		                        IsBlankBox = zpPrintGp.IsEmptyPageBox.Value.Equals(0) ? false : true;
		                        BlankNumber = zpPrintGp.EmptyPageNumber.Value;
		                        IsAddNullPage = zpPrintGp.IsStartPageOdd.Value.Equals(1) ? true : false; //0不奇数,1奇数开始
		                        DoubleBarWidth = (float)(zpPrintGp.DoubleBarWidth.Value * 3.9);
		                        PrintMode = zpPrintGp.PrintCoreMode.Value;
		                        PrintType = zpPrintGp.PrintType.Value;
		                        // IsA3Page is worked out again here for the new group. An
		                        // A3 group falls back to the default frame style.
		                        IsA3Page = DbEngine.GetFieldName("cParentId", "ClassId=" + zpPrintGp.PrintFrame.Value, dtpf).Equals("12") ? true : false;
		                        BoxStyle = zpPrintGp.PrintFrame.Value > 0 && !IsA3Page ? zpPrintGp.PrintFrame.Value : BoxStyleB;
		                        StrAllClassId = zpPrintGp.ClassId.Value.ToString();
		                        EraTextA = EraTextZJA = zpPrintGp.EraA.Value;
		                        EraTextB = EraTextZJB = zpPrintGp.EraB.Value;
		                        EraTextC = EraTextZJC = zpPrintGp.EraC.Value;
		                        EraLastTextTA = EraLastTextPA = zpPrintGp.EraLastTextA.Value;
		                        EraLastTextTB = EraLastTextPB = zpPrintGp.EraLastTextB.Value;
		                        EraLastTextTC = EraLastTextPC = zpPrintGp.EraLastTextC.Value;
		                        EraCodeTA = EraCodePA = zpPrintGp.EraNumberTypeA.Value.Equals(0) ? false : true;
		                        EraCodeTB = EraCodePB = zpPrintGp.EraNumberTypeB.Value.Equals(0) ? false : true;
		                        EraCodeTC = EraCodePC = zpPrintGp.EraNumberTypeC.Value.Equals(0) ? false : true;
		                        EraNumberTextA = zpPrintGp.EraNumberA.Value;
		                        EraNumberTextB = zpPrintGp.EraNumberB.Value;
		                        EraNumberTextC = zpPrintGp.EraNumberC.Value;
		                    }
		                    // Recording the loaded index keeps later pages of this group from
		                    // reloading its settings.
		                    TranPrintNOB = TranPrintNO;
		                    //--特殊处理
		                    EraStyle = zpPrintGp.EraStyle.Value.Equals(0) ? EraStyleB : zpPrintGp.EraStyle.Value;
		                    // IntD set to 1 forces right-page parity for this group. Otherwise
		                    // IsRightPage keeps the value restored from IsRightPageB above.
		                    if (zpPrintGp.IntD.Value.Equals(1))
		                    {
		                        IsRightPage = true;
		                    }
		                    // IsEditFather follows the group's IntE only when the IsEditFatherB
		                    // default is false.
		                    if (!IsEditFatherB)
		                    {
		                        IsEditFather = zpPrintGp.IntE.Value.Equals(1) ? true : false;
		                    }
		                    PrintGroupId = zpPrintGp.Id.Value;
		                    //--特殊处理结束
		                    #region //---文档、族谱--- 
		                    switch (PrintType)
		                    {
									#region ------人才录------
		                        case 1: //人才录
		                            dt = new DataTable();
		                            StrManTitle = string.Empty;
		                            // A talent-list group with an empty or non-numeric DocId
		                            // selects no rows and goes on to draw with an empty dt and no
		                            // title.
		                            if (string.IsNullOrEmpty(zpPrintGp.DocId.Value) || !PageValidate.IsNumber(zpPrintGp.DocId.Value))
		                            {
		                                break;
		                            }
		                            // DocId "0" uses a fixed title. Any other number uses the
		                            // cname of that id in Degree_Class.
		                            if (zpPrintGp.DocId.Value.Equals("0")) //0值是有学历 -1无学历
		                            {
		                                StrManTitle = "人才录（有学历）";
		                            }
		                            else
		                            {
		                                StrManTitle = DbEngine.GetFieldValue("cname", "classid=" + zpPrintGp.DocId.Value, "Degree_Class", 2, true);
		                            }
		                            dt = GetManDt(zpPrintGp.DocId.Value);
		                            // A group with no rows is skipped: TranPrintNO moves on and
		                            // true is returned without drawing, so the next call loads the
		                            // following group.
		                            if (dt.Rows.Count <= 0)
		                            {
		                                TranPrintNO++;
		                                return true;
		                            }
		                            // Writes PageNumber + 1 as the Title of the degree class row.
		                            // That is the number the next page drawn by this method
		                            // receives.
		                            DbEngine.Update("Title=" + Convert.ToString(PageNumber + 1), "classid=" + zpPrintGp.DocId.Value, "degree_class", 2, true);
		                            break;
									#endregion
									#region ------printcatalog 目录 ------
		                        case 2: //printcatalog 目录
		                            GetCatalog();
		                            break;
									#endregion
									#region ------文档正文------
		                        case 3: // 文档正文
		                            // A non-zero DocId prints that one document, for example "15"
		                            // becomes "'15'". Otherwise the documents of DocClassId are
		                            // used, including its sub-classes when IsAllClass is positive.
		                            // If no class ids come back, the placeholder "'0'" stays.
		                            string docIds = "'0'";
		                            if (!zpPrintGp.DocId.Value.Equals("0") && !string.IsNullOrEmpty(zpPrintGp.DocId.Value))
		                            {
		                                docIds = "'" + zpPrintGp.DocId.Value + "'";
		                            }
		                            else
		                            {
		                                string ids = string.Empty;
		                                ids = zpPrintGp.DocClassId.Value.ToString();
		                                if (zpPrintGp.IsAllClass.Value > 0)
		                                {
		                                    ids = DbEngine.GetAllClassId(zpPrintGp.DocClassId.Value.ToString(), dtDocClass);
		                                }
		                                if (!string.IsNullOrEmpty(ids))
		                                {
		                                    docIds = DbEngine.GetFieldsLists("docid", "docclassid in (" + ids + ")", dtDoc, true);
		                                }
		                            }
		                            // Rows marked Is2Catalog = 1 are left out. If the selection is
		                            // empty, the group is skipped like an empty talent list.
		                            dtText = DbEngine.GetDataTable("Is2Catalog <> 1 and DocId in (" + docIds + ")", "", dtDocPart, "dcshows asc,Doccshows asc,cshows asc");
		                            if (dtText.Rows.Count > 0)
		                            {
		                                break;
		                            }
		                            TranPrintNO++;
		                            return true;
									#endregion
									#region ---索引打印---
		                        case 6:// 索引打印
		                            // The index order depends on PrintMode: 62 sorts by cShows
		                            // then name, 63 by eranumber then name, and any other mode by
		                            // name alone.
		                            string orderBy = "name";
		                            if (PrintMode.Equals(62))
		                            {
		                                orderBy = "cShows,name";
		                            }
		                            else if (PrintMode.Equals(63))
		                            {
		                                orderBy = "eranumber,name";
		                            }

		                            if (!zpPrintGp.IsAllClass.Value.Equals(0))
		                            {
		                                StrAllClassId = DbEngine.GetAllClassId(StrAllClassId, dtCAll);
		                            }
		                            // An empty or "0" class list falls back to all classes under
		                            // the first row of dtCAll.
		                            StrAllClassId = !string.IsNullOrEmpty(StrAllClassId) && !StrAllClassId.Equals("0") ? StrAllClassId : DbEngine.GetAllClassId(dtCAll.Rows[0]["classid"].ToString(), dtCAll);
		                            string strWhere = "zpClassId in (" + StrAllClassId + ")";
		                            dtZ = dt = DbEngine.GetDataTable(strWhere, "", dtp, orderBy, 0);
		                            if (dt.Rows.Count > 0)
		                            {
		                                break;
		                            }
		                            TranPrintNO++;
		                            return true;
									#endregion
									#region ---族谱印刷、世系表---
        								default: // 族谱印刷
                                       if (PrintType.Equals(4) || PrintType.Equals(5))
                                       {
                                           if (!zpPrintGp.IsAllClass.Value.Equals(0))
                                           {
                                               StrAllClassId = DbEngine.GetAllClassId(StrAllClassId, dtCAll);
                                           }
                                           // Sort order by type and IntC. Type 5 with IntC 1 gives
                                           // "eranumber,cShows,PrintId", and type 5 with IntC 2
                                           // gives "cShows,PrintId". Type 4 with IntC 1 gives
                                           // "eranumber,PrintId". Every other case keeps
                                           // "cShows,eranumber,PrintId".
                                           string orderBy2 = "cShows,eranumber,PrintId";
                                           SortPrintId = IsOneEra = false;
                                           if (zpPrintGp.IntC.Value.Equals(1))
                                           {
                                               IsOneEra = true;
                                           }
                                           if (zpPrintGp.IntC.Value.Equals(2))
                                           {
                                               SortPrintId = true;
                                           }
                                           if (PrintType.Equals(5))
                                           {
                                               if (zpPrintGp.IntC.Value.Equals(1))
                                               {
                                                   orderBy2 = "eranumber,cShows,PrintId";
                                               }
                                               else if (SortPrintId)
                                               {
                                                   orderBy2 = "cShows,PrintId";
                                               }
                                           }
                                           else if (zpPrintGp.IntC.Value.Equals(1))
                                           {
                                               orderBy2 = "eranumber,PrintId";
                                           }

                                           // IntA is the lowest generation number taken, and a
                                           // positive IntB adds an upper bound. IntA 3 with IntB 8
                                           // gives "eranumber >=3 and eranumber <=8". IntB 0
                                           // leaves the range open at the top.
                                           string strWhere2 = "zpClassId in (" + StrAllClassId + ") and eranumber >=" + zpPrintGp.IntA.Value.ToString();
                                           if (zpPrintGp.IntB.Value > 0)
                                           {
                                               strWhere2 += " and eranumber <=" + zpPrintGp.IntB.Value.ToString();
                                           }

                                           // dt and dtZ are both set to the same selection here.
                                           // The title lookups later read dt at currentIndex when
                                           // IsXML is set, and dtZ at currentIndexZJ otherwise.
                                           dtZ = dt = DbEngine.GetDataTable(strWhere2, "", dtp, orderBy2, 0);
                                           if (dt.Rows.Count <= 0)
                                           {
                                               TranPrintNO++;
                                               return true;
                                           }
                                           // The print mode row supplies BoxNumber and IsXML. A
                                           // group whose PrintMode has no row in dtpmo is skipped.
                                           dtMode = DbEngine.GetDataTable("classid=" + PrintMode, "", dtpmo, "");
                                           if (dtMode.Rows.Count > 0)
                                           {
                                               // A blank or non-numeric BoxNumber counts as 0, and
                                               // the next line then replaces 0 with the BoxNumberB
                                               // default.
                                               BoxNumber = !string.IsNullOrEmpty(dtMode.Rows[0]["BoxNumber"].ToString()) && PageValidate.IsNumber(dtMode.Rows[0]["BoxNumber"].ToString()) ? int.Parse(dtMode.Rows[0]["BoxNumber"].ToString()) : 0;
                                               IsXML = (dtMode.Rows[0]["IsXML"].ToString().Equals("1") ? true : false); //是否分支打印
                                               BoxNumber = BoxNumber > 0 ? BoxNumber : BoxNumberB;
                                               if (IsXML)
                                               {
                                                   PrintXML();
                                               }
                                           }
                                           else
                                           {
                                               TranPrintNO++;
                                               return true;
                                           }
                                       }
		                            break;
									#endregion
		                    }
		                    initialParameters();
		                    // Odd-start padding: when the group wants content to begin on an odd
		                    // page and PageNumber is odd, one blank page takes the even number.
		                    // For example, PageNumber 5 gives blank page 6, and the next call
		                    // starts content at 7. This runs only on the group's first call,
		                    // because later calls skip the whole load block.
		                    if (PageNumber % 2 != 0 && IsAddNullPage && !IsA3Page)
		                    {
		                        PageNumber++;
		                        PageChinaNumber++;
		                        if (IsBlankBox)
		                        {
		                            DefaultFont();
		                            FontWidth(g);
		                            PrintBasemap(g);
		                            PrintBasemapB(g);
		                            PrintRole(g);
		                            PrintNumberPageCode(g);
		                            PrintFrame(g);
		                        }
		                        return true;
		                    }
		                    #endregion
		                }
		                // The page furniture is drawn before the count rises, then the increment
		                // comes before PrintNumberPageCode so the new number is printed.
		                DefaultFont();
		                FontWidth(g);
		                PrintBasemap(g);
		                PrintBasemapB(g);
		                PrintRole(g);

		                PageNumber++;
		                PageChinaNumber++;
		                PrintNumberPageCode(g);

		                // Frame style 9 reserves a top band equal to the scaled title font width
		                // plus twice BoxMargin.
		                if (BoxStyle.Equals(9)) //纵向143排版
		                {
		                    TopRetraction = (int)(TitleFontWidthB * FontSizeParameters + BoxMargin * 2);
		                }
		                // SymbolToNull is cleared on every page. Only the lineage-table type (5)
		                // turns it on, from SymbolToNullB.
		                SymbolToNull = 0; //是否将讳包含的字 转NULL
		                switch (PrintType)
		                {
		                    // Each type sets its heading, draws its body, and then draws the frame
		                    // chosen by BoxStyle on top. Any PrintType other than 1 to 6 draws
		                    // only the page furniture and returns false.
		                    case 1:
		                        GetTitleTextE(StrManTitle);
		                        tBo = DrawItemsMan(g);
		                        PrintFrame(g);
		                        break;
		                    case 2:
		                        GetTitleTextE(CatalogTitle);
		                        GetTitleTextEB(CatalogTitle);
		                        tBo = DrawPrintCatalog(g);
		                        PrintFrame(g);
		                        break;
		                    case 3:
		                        tBo = DrawItemsText(g);
		                        PrintFrame(g);
		                        break;
		                    case 4: //族谱打印

		                        // The branch heading is the class name of the current row's
		                        // ZpClassId, taken from dt and currentIndex when IsXML is set, or
		                        // from dtZ and currentIndexZJ otherwise.
		                        if (IsXML)
		                        {
		                            GetTitleTextE(GetcName(dt.Rows[currentIndex]["ZpClassId"].ToString()));
		                        }
		                        else
		                        {
		                            GetTitleTextE(GetcName(dtZ.Rows[currentIndexZJ]["ZpClassId"].ToString()));
		                        }
		                        tBo = GetPrintCoreMode(g);
		                        PrintFrame(g);

		                        break;
		                    case 5: //世系表打印
		                        SymbolToNull = SymbolToNullB;
		                        if (IsXML)
		                        {
		                            GetTitleTextE(GetcName(dt.Rows[currentIndex]["ZpClassId"].ToString()));
		                        }
		                        else
		                        {
		                            GetTitleTextE(GetcName(dtZ.Rows[currentIndexZJ]["ZpClassId"].ToString()));
		                        }
		                        tBo = GetPrintCoreMode(g);
		                        PrintFrame(g);
		                        break;
		                    case 6: //印刷索引打印
		                        GetTitleTextE(IndexTitle);
		                        GetTitleTextEB(IndexTitle);
		                        tBo = DrawIndexCode(g);
		                        PrintFrame(g);
		                        break;
		                    default:
		                        break;
		                }
		            }
		            else
		            {
		                // Without group printing, every page goes to the genealogy drawer with the
		                // settings already in the fields. It does not call PrintBasemapB.
		                DefaultFont();
		                FontWidth(g);
		                PrintBasemap(g);
		                PrintRole(g);

		                PageNumber++;
		                PageChinaNumber++;
		                PrintNumberPageCode(g);
		                if (BoxStyle.Equals(9)) //纵向143排版
		                {
		                    TopRetraction = (int)(TitleFontWidthB * FontSizeParameters + BoxMargin * 2);
		                }
		                if (IsXML)
		                {
		                    GetTitleTextE(GetcName(dt.Rows[currentIndex]["ZpClassId"].ToString()));
		                }
		                else
		                {
		                    GetTitleTextE(GetcName(dtZ.Rows[currentIndexZJ]["ZpClassId"].ToString()));
		                }
		                tBo = GetPrintCoreMode(g);
		                PrintFrame(g);
		            }
		        }
		        return tBo;
		    }
		    catch (Exception)
		    {
		        MessageBox.Show("失败，无族谱数据！", "提示 - Error1", MessageBoxButtons.OK, MessageBoxIcon.Error);
		        return false;
		    }
		}
		#endregion

        #region ------ 各打印模式画图方法 ------
		/// <summary>
		/// 各打印模式画图方法
		/// </summary>
		public bool GetPrintCoreMode(Graphics g)
		{
		    // Several modes share one drawer: 41 and 42 use mode 41, 43 and 44 use mode 43, and
		    // 54, 55 and 56 use mode 54. Modes 57 and 66 use mode 57, and 59 uses mode 43 with
		    // IsLineAddZP set. Modes 45 to 65 that are listed as empty cases, and any unlisted
		    // mode, draw nothing and return false.
		    try
		    {
		        bool tBo = false;
		        switch (PrintMode)
		        {
		            case 41: //中式装线三列
		                tBo = DrawPrintCoreMode41(g);
		                break;
		            case 42: //左右印刷线三列
		                tBo = DrawPrintCoreMode41(g);
		                break;
		            case 43: //中式装线两列
		                tBo = DrawPrintCoreMode43(g);
		                break;
		            case 44: //左右印刷线两列
		                tBo = DrawPrintCoreMode43(g);
		                break;
		            case 51: //中式装线两列 中装框线
		                // BoxH splits the printable height inside BoxMargin into BoxNumber + 1
		                // rows. With PageHeight 1169, top and bottom margins of 50, BoxMargin 10
		                // and BoxNumber 4, it is 1049 / 5, about 209. BoxNumber 0 gives one row
		                // covering the whole height.
		                BoxH = (PageHeight - TopMargin - BottomMargin - BoxMargin * 2) / (BoxNumber + 1);
		                tBo = DrawPrintCoreMode51(g);
		                break;
		            case 53:
		                IsLineAddZP = true;
		                // Frame style 2 gets an outer box on the margins and an inner one inset by
		                // PageBoxMargin. These are drawn before the content.
		                if (BoxStyle.Equals(2))
		                {
		                    g.DrawRectangle(new Pen(ColorLineBox, BoxLineWidth), LeftMargin, TopMargin, PageWidth - RightMargin - LeftMargin, PageHeight - TopMargin - BottomMargin);
		                    g.DrawRectangle(new Pen(ColorLineFrame, 1), LeftMargin + PageBoxMargin, TopMargin + PageBoxMargin, PageWidth - RightMargin - LeftMargin - PageBoxMargin * 2, PageHeight - TopMargin - BottomMargin - PageBoxMargin * 2);
		                }
		                // Modes 53 and 72 split the printable width instead of the height into
		                // BoxNumber + 1 columns.
		                BoxH = (PageWidth - LeftMargin - RightMargin - BoxMargin * 2) / (BoxNumber + 1);
		                tBo = DrawPrintCoreMode51(g);
		                break;
		            case 72:
		                IsLineAddZP = true;
		                if (BoxStyle.Equals(2))
		                {
		                    g.DrawRectangle(new Pen(ColorLineBox, BoxLineWidth), LeftMargin, TopMargin, PageWidth - RightMargin - LeftMargin, PageHeight - TopMargin - BottomMargin);
		                    g.DrawRectangle(new Pen(ColorLineFrame, 1), LeftMargin + PageBoxMargin, TopMargin + PageBoxMargin, PageWidth - RightMargin - LeftMargin - PageBoxMargin * 2, PageHeight - TopMargin - BottomMargin - PageBoxMargin * 2);
		                }
		                BoxH = (PageWidth - LeftMargin - RightMargin - BoxMargin * 2) / (BoxNumber + 1);
		                tBo = DrawPrintCoreMode70(g);
		                break;
		            case 54: //上下装订线
		                tBo = DrawPrintCoreMode54(g);
		                break;
		            case 55: //异形装订线
		                tBo = DrawPrintCoreMode54(g);
		                break;
		            case 56: //上下装订线 新
		                tBo = DrawPrintCoreMode54(g);
		                break;
		            case 57://中式双列印刷
		                tBo = DrawPrintCoreMode57(g);
		                break;
		            case 157://中式双列印刷（右）
		                // Mode 157 always uses right-page parity, then uses header and items 10
		                // for A3 pages and 9 otherwise.
		                IsRightPage = true;
		                if (IsA3Page)
		                {
		                    DrawHeader10(g);
		                    tBo = DrawItems10(g);
		                }
		                else
		                {
		                    DrawHeader9(g);
		                    tBo = DrawItems9(g);
		                }
		                break;
		            case 58://下装格
		                tBo = DrawPrintCoreMode58(g);
		                break;
		            case 59: //中式装线两列 上下条
		                IsLineAddZP = true;
		                tBo = DrawPrintCoreMode43(g);
		                break;
		            case 60://打印路谱
		                // The road-map mode turns A3 off for the rest of the group and leaves
		                // three BoxMargin widths out of the width before dividing it into columns.
		                IsA3Page = false;
		                BoxH = (PageWidth - LeftMargin - RightMargin - BoxMargin * 3) / (BoxNumber + 1);
		                tBo = DrawItems21(g);
		                break;
		            case 66://字号不均排版
		                tBo = DrawPrintCoreMode57(g);
		                break;

		            case 45: break;
		            case 46: break;
		            case 47: break;
		            case 48: break;
		            case 49: break;
		            case 50: break;
		            case 52: break;
		            case 61: break;
		            case 62: break;
		            case 63: break;
		            case 64: break;
		            case 65: break;
		        }
		        return tBo;
		    }
		    catch (Exception ex)
		    {
		        MessageBox.Show("失败" + ex.Message.ToString(), "提示 - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		        return false;
		    }
		}
		#endregion

        #region SetPageLeftRight()左右页效果
		/// <summary>
		/// 左右页效果
		/// </summary>
		public void SetPageLeftRight(Graphics g)
		{
			// On A3 pages both margins are set to LeftMarginA and no binding or bleed is added.
			if (IsA3Page)
			{
				LeftMargin = RightMargin = LeftMarginA;
				return;
			}
			// With IsRightPage off, odd pages add BindWidth to the left margin and bleed to the
			// right, and even pages do the reverse. IsRightPage swaps which parity gets which. For
			// example, with LeftMarginA 40, BindWidth 39 and PrintBleeds 19, an odd page normally
			// gets LeftMargin 79, while in right-page mode it gets 59.
			bool a = PageNumber % 2 != 0;
			if (IsRightPage)
			{
				a = PageNumber % 2 == 0;
			}
			if (a)
			{
				RightMargin = RightMarginA + PrintBleeds;  
				LeftMargin = LeftMarginA + BindWidth; 
			}
			else
			{
				RightMargin = RightMarginA + BindWidth; 
				LeftMargin = LeftMarginA + PrintBleeds; 
			}
		}
		#endregion

        #region ------ 各种框线打印方法 ------
		/// <summary>
		/// 各种框线打印方法
		/// </summary>
		public void PrintFrame(Graphics g)
		{
		    // Styles 1, 10, 11 and 12, and any unlisted value, add nothing. Style 13 starts with
		    // DrawFrame13 where style 3 starts with the horizontal title. Style 7 draws its frame
		    // without the vertical title that styles 4, 5, 6, 8 and 9 draw first.
		    switch (BoxStyle)
		    {
		        case 1:
		        case 10:
		        case 11:
		        case 12:
		            break;
		        case 2://横式
		            DrawTitleH(g);
		            break;
		        case 3://双横式（满）
		            DrawTitleH(g);
		            DrawFrame3(g);
		            break;
		        case 13://双横式（齐）
		            DrawFrame13(g);
		            DrawFrame3(g);
		            break;
		        case 4://双竖式 
		            DrawTitleV(g);
		            DrawFrame4(g);
		            break;
		        case 5://单竖式 
		            DrawTitleV(g);
		            DrawFrame5(g);
		            break;
		        case 6://乾隆大本
		            DrawTitleV(g);
		            DrawFrame6(g);
		            break;
		        case 7://清代大本
		            DrawFrame7(g);
		            break;
		        case 8://镶边乾隆、清代大本
		            DrawTitleV(g);
		            DrawFrame8(g);
		            break;
		        case 9: //单竖式 有卡子行
		            DrawTitleV(g);
		            DrawFrame9(g);
		            break;
		    }
		}
		#endregion
	}
}
