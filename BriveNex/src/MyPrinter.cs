/*
 * Holds the drawing state for a print job built on System.Drawing.Printing: a PrintDocument
 * reference, float positions, int margins and points, double layout ratios, per-font widths, many
 * on/off flags and string arrays of record text. Six counters are static, so every MyPrinter
 * instance shares them. Ten properties expose the page-code lists and the family name lists
 * through plain get/set, handing over references rather than copies. No field has an initializer,
 * so every value starts at its default (0, false or null) until something assigns it.
 */
using DbHelper;
using System.Drawing.Printing;
using System.Collections.Generic;

namespace BriveNex
{	
	public partial class MyPrinter
	{
		#region Fields
		
		/// <summary>
		/// Reference field, so it is null until a PrintDocument is assigned; anything that reads it
		/// before then gets a NullReferenceException.
		/// </summary>
		private PrintDocument ThePrintDocument;
		
		/// <summary>
		/// The running positions are float while the point and margin fields below are int; mixing
		/// them in arithmetic promotes to float, so fractional offsets survive, for example 10 +
		/// 0.5f gives 10.5f.
		/// </summary>
		private float CurrentY;
		
		private float CurrentXY;
		
		private float CurrentW;
		
		private float StartXY;
		
		private float StartY;
		
		private int TopPoint;
		
		private int BottomPoint;
		
		private int LeftPoint;
		
		private int LeftPointB;
		
		private int RightPoint;
		
		private int RightPointB;
		
		private float ClassDocEndPoint;
		
		private bool IsPageEnd;
		
		private bool IsChangeNewPage;
		
		private bool IsVerticalZpClass;
		
		private float EndY;
		
		private int LineEndY;
		
		private bool IsSysFontJtoS;
		
		/// <summary>
		/// Declaring an array gives no storage: this and the other array fields stay null until an
		/// array of some length is assigned, and indexing past that length throws
		/// IndexOutOfRangeException.
		/// </summary>
		private float[] CurrentX;
		
		private int[] StartX;
		
		private int[] ImgStartX;
		
		private int[] ImgStartY;
		
		private int TopRetraction;
		
		private int[] EndX;
		
		private float[] LeftCurrentX;
		
		/// <summary>
		/// Static, so it belongs to the type rather than to an instance; a second MyPrinter sees
		/// and changes the same value.
		/// </summary>
		private static int BoxNumber;
		
		private float BoxH;
		
		/// <summary>
		/// These page counters and CurrentPageCode are also static, so all instances read and write
		/// one shared copy, and creating a new instance does not by itself set them back to zero.
		/// </summary>
		private static int PageNumber;
		
		private static int PageChinaNumber;
		
		private static int PageChinaNumberA;
		
		private static int PageNumberA;
		
		private static int CurrentPageCode;
		
		/// <summary>
		/// Plain int sizes; integer division on them truncates, for example 595 / 2 gives 297, not
		/// 297.5.
		/// </summary>
		private int PageWidth;
		
		private int PageHeight;
		
		private int LeftMargin;
		
		private int LeftMarginA;
		
		private int TopMargin;
		
		private int RightMargin;
		
		private int RightMarginA;
		
		private int BottomMargin;
		
		/// <summary>
		/// Double rather than float, so combining these with float positions needs an explicit cast
		/// back to float.
		/// </summary>
		private double PartTop;
		
		private double PartLeft;
		
		private double PartRight;
		
		private double PartWidth;
		
		private double PartHeight;
		
		private int BindWidth;
		
		private int A3Midline;
		
		private int A3LeftBoxWidth;
		
		private int A3RightBoxWidth;
		
		private int MaxPageWidth;
		
		private int MaxPageHeight;
		
		private int currentIndex;
		
		private int currentIndexZJ;
		
		private int currentIndexT;
		
		private float xValue;
		
		private float yValue;
		
		private float wValue;
		
		private string TitleTextA;
		
		private string TitleTextAB;
		
		private string TitleTextB;
		
		private string TitleTextBB;
		
		private string TitleTextBZP;
		
		private string TitleTextC;
		
		private string TitleTextCB;
		
		private string Volume;
		
		private string VolumeB;
		
		private string TitleTextE;
		
		private string TitleTextEB;
		
		private string StrSurname;
		
		private bool IsOneEra;
		
		private int EraNumberTextA;
		
		private int EraNumberTextB;
		
		private int EraNumberTextC;
		
		private int SymbolToNull;
		
		private int SymbolToNullB;
		
		private int cNameAddNum;
		
		private int JSFont;
		
		private int BrThen;
		
		private int BrWife;
		
		private int BrChild;
		
		private bool IsNoDaughterPrintZP;
		
		private bool IsDocPrint;
		
		private bool IsFatherAll;
		
		private double ManBoxMargin;
		
		private double ManRowMargin;
		
		private double ManFontMargin;
		
		private float ManTitleFontWidth;
		
		private float ManTableFontWidth;
		
		private float ManBranchFontWidth;
		
		private float ManNameFontWidth;
		
		private float ManTheFontWidth;
		
		private float TitleFontWidthA;
		
		private float TitleFontWidthB;
		
		private float TitleFontWidthC;
		
		private float TitleFontWidthD;
		
		private float TitleFontWidthE;
		
		private float EraFontWidth;
		
		private float ImgEraFontWidth;
		
		private float TheFontWidth;
		
		private float NameFontWidth;
		
		private float ChilFontWidth;
		
		private float WifeFontWidth;
		
		private float MemoFontWidth;
		
		private float FatherFontWidth;
		
		private float PageCodeFontWidth;
		
		private float ImgNameFontWidth;
		
		private float ImgMemoFontWidth;
		
		private float ClassDocFontWidth;
		
		private float ClassDocTitleFontWidth;
		
		private float BirthFontWidth;
		
		private float PageFontWidth;
		
		private float CatalogTitleFontWidth;
		
		private float Catalog2TitleFontWidth;
		
		private float CatalogFontWidth;
		
		private float PageCodeZpFontWidth;
		
		private float GenerationFontWidth;
		
		private float IndexingFontWidth;
		
		private bool IsManImgPrint;
		
		private bool IsManImgPrintLeft;
		
		private int PrintMode;
		
		private bool PrintModePageCode;
		
		private bool IsAddBranch;
		
		private bool IsNameAndAlias;
		
		private int BoxStyle;
		
		private int BoxStyleB;
		
		private bool IsPageCentre;
		
		private int IsImgInlay;
		
		private bool IsBasemap;
		
		private bool IsBirth;
		
		private bool IsObiit;
		
		private bool IsObiitZP;
		
		private bool IsAliasName;
		
		private string StrOf;
		
		private string alianame;
		
		private bool IsPrintZJ;
		
		private bool IsRightPage;
		
		private bool IsRightPageB;
		
		private bool IsEditFather;
		
		private bool IsEditFatherB;
		
		private bool IsBirthanddeath;
		
		private bool IsA3Page;
		
		private bool IsPrintImg;
		
		private bool IsBr1;
		
		private bool IsBr2;
		
		private bool IsBr3;
		
		private bool IsAddNullPage;
		
		private bool IsPrintGeneration;
		
		private bool YesAddNullPage;
		
		private bool WatermarkBool;
		
		private bool ImgAddSpaceBool;
			
	    private bool FamilyTypeBool;
		
		private string WatermarkString;
		
		private bool CatalogPageCodeMerge;
		
		private bool IsVertical;
		
		private int CatalogIndex;
		
		private int CatalogRetractionOrder;
		
		private bool IsTranPrint;
		
		private bool IsTranPrintCover;
		
		private bool IsTranPrintCatalog;
		
		private int TranPrintNO;
		
		private bool LineIsDrawEllipse;
		
		/// <summary>
		/// Backing fields for the page-code properties below; each stays null until a list is set
		/// through its property or assigned directly.
		/// </summary>
		private TEntityList<ZpPrintPage> _PageCode;
		
		private TEntityList<ZpPrintPage> _DocPageCode;
		
		private TEntityList<ZpPrintPage> _TreeCode;
		
		private TEntityList<ZpPrintPage> _ClassPageCode;
		
		private TEntityList<ZpPrintPage> _ClassTreeCode;
		
		/// <summary>
		/// Backing fields for the List&lt;string&gt; properties at the end; like the others they
		/// start null, so callers must set a list before adding to it.
		/// </summary>
		private List<string> _ListNoFamily;
		
		private List<string> _ListNoNumberFamily;
		
		private List<string> _ListInFamily;
		
		private List<string> _ListOutFamily;
		
		private List<string> _ListOutFamilyT;
		
		private List<string> _ListLoseFamily;
		
		private bool IsLineAddZP;
		
		private int PageCodeZP;
		
		private int PageCodeZPChina;
		
		private bool SortPrintId;
		
		private bool IsXML;
		
		private bool IsBlankBox;
		
		private int BlankNumber;
		
		private int currentBlankIndex;
		
		private int PrintBleeds;
		
		private bool IsDifferent;
		
		private bool IsDifferentB;
		
		private float DoubleBarWidth;
		
		private double DocIndent;
		
		private int DocAlign;
		
		private double DocBoxMargin;
		
		private double DocFontMargin;
		
		private double DocBefore;
		
		private double DocAfter;
		
		private float DocCurrentXY;
		
		/// <summary>
		/// Each string array is independent storage; nothing in the declarations ties their lengths
		/// together.
		/// </summary>
		private string[] Arrayname;
		
		private string[] ArrayNameCode;
		
		private string[] ArrayFatherCode;
		
		private string[] Arrayfather;
		
		private string[] Arrayaliasname;
		
		private string[] Arraybirth;
		
		private string[] Arrayobiit;
		
		private string[] Arraynamememo;
		
		private string[] Arrayzupumemo;
		
		private string[] ArrayChilNA;
		
		private string[] ArrayChilNB;
		
		private string[] ArrayChilA;
		
		private string[] ArrayChilB;
		
		private string[] ArrayChilF;
		
		private string[] ArrayChilN;
		
		private string[] ArrayChilP;
		
		private string[] ArrayWifeType;
		
		private string[] ArrayWifeName;
		private string[] ArrayWifeMemoA;
		private string[] ArrayWifeMemoB;
		private string[] ArrayWifeBirth;
		private string[] ArrayWifeObiit;
		private string[] ArrayWifeBury;
		private string[] ArrayHangMemo;
		private string[] ArrayLine;
		private string[] ArrayImgNameCode;
		private int[] ArrayCatalogNO;
		private int[] ArrayLastSingleRecordId;
		
		/// <summary>
		/// ListNamecode and the two ListLastSingleRecord lists are private with no initializer and
		/// no property, so they remain null unless assigned inside the class.
		/// </summary>
		private int BoxInt;
		private List<string> ListNamecode;
		private List<string> ListLastSingleRecord;
		private List<string> ListLastSingleRecordNamecode;
		private int StartNumber;
		private string[] TArrayline;
		private string[] TArrayNameCode;
		private int eranum;
		private int eranumsum;
		private int eranum2;
		private bool Is5F9Z;
		#endregion
		
		/// <summary>
		/// The getter returns the stored reference and the setter stores the given one without
		/// copying or checking for null. A list set here is therefore the same object the caller
		/// holds, and later additions by either side are seen by both.
		/// </summary>
		public TEntityList<ZpPrintPage> ClassTreeCode {
			get {
				return _ClassTreeCode;
			}
			set {
				_ClassTreeCode = value;
			}
		}
		
		/// <summary>
		/// Same pass-through pattern as ClassTreeCode: setting null is accepted and later reads
		/// return null.
		/// </summary>
		public TEntityList<ZpPrintPage> ClassPageCode {
			get {
				return _ClassPageCode;
			}
			set {
				_ClassPageCode = value;
			}
		}
		
		/// <summary>
		/// Reading PageCode before any assignment returns null, because _PageCode has no
		/// initializer.
		/// </summary>
		public TEntityList<ZpPrintPage> PageCode {
			get {
				return _PageCode;
			}
			set {
				_PageCode = value;
			}
		}
		
		/// <summary>
		/// Assigning a new list replaces the reference only; the previous list is left unchanged
		/// for whoever still holds it.
		/// </summary>
		public TEntityList<ZpPrintPage> TreeCode {
			get {
				return _TreeCode;
			}
			set {
				_TreeCode = value;
			}
		}
		
		/// <summary>
		/// Pass-through to _DocPageCode with no validation, so an empty list and a null one are
		/// both stored as given.
		/// </summary>
		public TEntityList<ZpPrintPage> DocPageCode {
			get {
				return _DocPageCode;
			}
			set {
				_DocPageCode = value;
			}
		}
		
		/// <summary>
		/// The family-name lists use the same reference hand-off: the caller's List&lt;string&gt;
		/// is kept as is, so duplicates or null entries in it stay there.
		/// </summary>
		public List<string> ListNoFamily {
			get {
				return _ListNoFamily;
			}
			set {
				_ListNoFamily = value;
			}
		}
		
		public List<string> ListNoNumberFamily {
			get {
				return _ListNoNumberFamily;
			}
			set {
				_ListNoNumberFamily = value;
			}
		}
		
		public List<string> ListInFamily {
			get {
				return _ListInFamily;
			}
			set {
				_ListInFamily = value;
			}
		}
		
		/// <summary>
		/// ListOutFamily and ListOutFamilyT are separate fields; setting one does not affect the
		/// other, even when given the same list.
		/// </summary>
		public List<string> ListOutFamily {
			get {
				return _ListOutFamily;
			}
			set {
				_ListOutFamily = value;
			}
		}
		
		public List<string> ListOutFamilyT {
			get {
				return _ListOutFamilyT;
			}
			set {
				_ListOutFamilyT = value;
			}
		}
		
		/// <summary>
		/// Last of the pass-through properties; like the rest it returns whatever reference was
		/// last stored in _ListLoseFamily, or null.
		/// </summary>
		public List<string> ListLoseFamily {
			get {
				return _ListLoseFamily;
			}
			set {
				_ListLoseFamily = value;
			}
		}
	}
}
