/*
 * Holds the print-job settings of MyPrinter and the constructor that fills them for one job. The
 * fields start with built-in defaults for spacing, line widths, label texts, colours and fonts.
 * The constructor stores the caller's DataTables and builds several class-id lists through
 * DbEngine. It then overwrites most settings by position from the StrList string array and the
 * ColorList colour array, and may call PrintXML partway through, before the later settings are
 * read. It finishes by allocating and blanking the 31-slot per-generation arrays and taking page
 * size, margins and the midline from the print document, so the order of these steps matters.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace BriveNex
{
    public partial class MyPrinter
    {
        #region 字段
        /// <summary>
        /// 打印盒
        /// </summary>
        private int BoxNumberB = 1;
        /// <summary>
        /// MultiWife keeps the default 1 until the constructor replaces it with
        /// int.Parse(StrList[149]).
        /// </summary>
        private int MultiWife = 1;
        /// <summary>
        /// 打印模式
        /// </summary>
        private int PrintModeB = 1;
        /// <summary>
        /// 单盒盒宽
        /// </summary>
        private int BoxMargin = 5;
        /// <summary>
        /// 单盒盒距
        /// </summary>
        private int PageBoxMargin = 5;
        /// <summary>
        /// 单行盒距
        /// </summary>
        private int DocPageBoxMargin = 5;
        /// <summary>
        /// 结尾盒距
        /// </summary>
        private int EndBoxMargin = 3;
        /// <summary>
        /// 字
        /// </summary>
        private double FontW = 1.21;
        /// <summary>
        /// 高
        /// </summary>
        private double FontH = 1.1;
        /// <summary>
        /// Font_H and FontSizeParameters are float, unlike FontW and FontH above. The constructor
        /// assigns neither, so these initial values stay in effect.
        /// </summary>
        private float Font_H = 0.9f;
        private float FontSizeParameters = 0.95f;
        /// <summary>
        /// 行距参数
        /// </summary>
        private float FontMargin = 0.85f;
        /// <summary>
        /// Base value for both line-spacing results. The constructor computes FontMargin = 0.8 +
        /// StrList[92] × 0.01 and ManFontMargin = 0.8 + StrList[116] × 0.01, so an entry of 5 gives
        /// 0.85, which equals FontMargin's default.
        /// </summary>
        private double FontMarginParameters = 0.8;
        /// <summary>
        /// 单行间距
        /// </summary>
        private float RowMargin = 1;
        /// <summary>
        /// 图谱行间距
        /// </summary>
        private float RowMarginT = 1;
        /// <summary>
        /// 文档行间距
        /// </summary>
        private double DocRowMargin = 1.5;
        /// <summary>
        /// 世代
        /// </summary>
        private double BirthNumber = 20;
        /// <summary>
        /// 基础线宽
        /// </summary>
        private int LineWidth = 1;
        /// <summary>
        /// 盒线宽度
        /// </summary>
        private int BoxLineWidth = 4;
        /// <summary>
        /// 顶线宽度
        /// </summary>
        private int TopLineWidth = 1;
        /// <summary>
        /// 菱形边框宽度
        /// </summary>
        private int LatticeLineWidth = 1;
        /// <summary>
        /// 起始世代位置数组
        /// </summary>
        private int[] A3StartX = new int[31];
        /// <summary>
        /// 横列
        /// </summary>
        private int ColumnNumber = 15;
        /// <summary>
        /// 列距
        /// </summary>
        private int IntoMargin = 36;
        /// <summary>
        /// 竖列宽
        /// </summary>
        private int DocColumnNumber = 20;
        /// <summary>
        /// 种类
        /// </summary>
        private int PrintType = 4;
        /// <summary>
        /// A3中版宽
        /// </summary>
        private int A3MidlWidth = 66;
        /// <summary>
        /// 图片外框宽度
        /// </summary>
        private int ImgWidth = 150;
        /// <summary>
        /// 是否是首行
        /// </summary>
        private bool IsA3FirstBox = true;
        /// <summary>
        /// IsDoubleFirstBox starts true like IsA3FirstBox, and the constructor changes neither.
        /// </summary>
        private bool IsDoubleFirstBox = true;
        #region 标题字段
        /// <summary>
        /// Overwritten by StrList[7]. EraTextB and EraTextC come from StrList[8] and [9].
        /// </summary>
        private string EraTextA = "穆公世序";

        /// <summary>
        /// Filled by int.Parse(StrList[20]), so that entry must hold an integer or the constructor
        /// throws FormatException.
        /// </summary>
        private int TitleTextAPrintType = 1;

        /// <summary>
        /// The three ZJ texts below are read from StrList[16], [73] and [74], which are not next to
        /// each other in the array.
        /// </summary>
        private string EraTextB = "姜太公世序";
        private string EraTextC = "炎帝世序";
        private string EraTextZJA = "穆公世序";
        private string EraTextZJB = "姜太公世序";
        private string EraTextZJC = "炎帝世序";
        /// <summary>
        /// Replaced by StrList[157]. PrintGroupId on the next line is not set by the constructor
        /// and stays empty.
        /// </summary>
        private string StrLosstest = "上代失考";
        private string PrintGroupId = string.Empty;
        #endregion
        /// <summary>
        /// 打印mod
        /// </summary>
        private string StrManTitle = "";
        /// <summary>
        /// These four strings start empty and are not assigned in the constructor.
        /// </summary>
        private string StrZpClassId = string.Empty;
        private string BeforeZpClassId = string.Empty;
        private string StrNumber = string.Empty;
        private string AddNullZpClassId = string.Empty;
        #region 手动加
        /// <summary>
        /// 姓名代替符
        /// </summary>
        private string StrcNameAdd = "";
        /// <summary>
        /// True only when StrList[119] is exactly "1"; any other text makes it false.
        /// </summary>
        private bool IsManADDzj = true;
        #endregion
        #region 省略线
        /// <summary>
        /// 万代族对象
        /// </summary>
        private string PointChildNumber = string.Empty;
        /// <summary>
        /// 丁角代族对象
        /// </summary>
        private string PointText = string.Empty;
        /// <summary>
        /// 异丁配偶对象
        /// </summary>
        private string PointWife = string.Empty;
        /// <summary>
        /// 异丁子代对象
        /// </summary>
        private string PointChild = string.Empty;
        #endregion

        #region 配偶线条件
        /// <summary>
        /// 一线
        /// </summary>
        private string StrLineMemoA = "嗣";
        /// <summary>
        /// 二线
        /// </summary>
        private string StrLineMemoB = "出";
        /// <summary>
        /// 三线
        /// </summary>
        private string StrLineMemoC = "出继";
        /// <summary>
        /// 四线
        /// </summary>
        private List<string> ListHangMemo = new List<string>();
        #endregion

        /// <summary>
        /// 子|女
        /// </summary>
        private string ChildText = "子";
        /// <summary>
        /// 只打印子
        /// </summary>
        private string ChildTextB = string.Empty;
        /// <summary>
        /// 单丁子女
        /// </summary>
        private bool IsNoPrintZJ = true;
        /// <summary>
        /// 打印女
        /// </summary>
        private bool IsDaughterPrint = true;
        /// <summary>
        /// 打印本页
        /// </summary>
        private bool IsThisPagePrint = true;
        /// <summary>
        /// 字符替换
        /// </summary>
        private string StrTextVar = string.Empty;

        #region 字体颜色
        /// <summary>
        /// ColorLine defaults to red and the rest to black. Every colour in this region is replaced
        /// by one of ColorList's 37 slots, 0 to 36, so these defaults apply only until the
        /// constructor runs.
        /// </summary>
        private Color ColorLine = Color.Red;
        private Color ColorLineBox = Color.Black;
        private Color ColorLineTop = Color.Black;
        private Color ColorLineFrame = Color.Black;
        private Color ColorTitleA = Color.Black;
        private Color ColorTitleB = Color.Black;
        private Color ColorTitleC = Color.Black;
        private Color ColorTitleD = Color.Black;
        private Color ColorTitleE = Color.Black;
        private Color ColorEra = Color.Black;
        private Color ColorImgEra = Color.Black;
        private Color ColorThe = Color.Black;
        private Color ColorName = Color.Black;
        private Color ColorChil = Color.Black;
        private Color ColorWife = Color.Black;
        private Color ColorMemo = Color.Black;
        private Color ColorFather = Color.Black;
        private Color ColorPageCode = Color.Black;
        private Color ColorImgName = Color.Black;
        private Color ColorImgMemo = Color.Black;
        private Color ColorClassDoc = Color.Black;
        private Color ColorClassDocTitle = Color.Black;
        private Color ColorBirth = Color.Black;

        private Color ColorPage = Color.Black;
        private Color ColorCatalogTitle = Color.Black;
        private Color ColorCatalog2Title = Color.Black;
        private Color ColorCatalog = Color.Black;
        private Color ColorPageCodeZp = Color.Black;
        private Color ColorGeneration = Color.Black;
        private Color ColorIndexing = Color.Black;
        private Color ColorLattice = Color.Black;
        private Color ColorWhite = Color.Black;
        private Color ColorManTitle = Color.Black;
        private Color ColorManTable = Color.Black;
        private Color ColorManBranch = Color.Black;
        private Color ColorManName = Color.Black;
        private Color ColorManThe = Color.Black;
        #endregion
        #region 字体
        /// <summary>
        /// Sizes are given in points. The constructor assigns none of these Font fields; the
        /// FontList it receives is a separate array, so each font here keeps its initial family and
        /// size.
        /// </summary>
        private Font TitleFontA = new Font(FontFamily.GenericSerif, 32, GraphicsUnit.Point);
        private Font TitleFontB = new Font("宋体", 16, GraphicsUnit.Point);
        private Font TitleFontC = new Font(FontFamily.GenericSerif, 28, GraphicsUnit.Point);
        private Font TitleFontD = new Font(FontFamily.GenericSerif, 20, GraphicsUnit.Point);
        private Font TitleFontE = new Font("宋体", 12, GraphicsUnit.Point);
        private Font EraFont = new Font("黑体", 12, GraphicsUnit.Point);
        private Font ImgEraFont = new Font("黑体", 12, GraphicsUnit.Point);
        private Font TheFont = new Font("宋体", 14, GraphicsUnit.Point);
        private Font NameFont = new Font("宋体", 20, GraphicsUnit.Point);
        private Font ChilFont = new Font("黑体", 14, GraphicsUnit.Point);
        private Font WifeFont = new Font("宋体", 16, GraphicsUnit.Point);
        private Font MemoFont = new Font("楷体", 14, GraphicsUnit.Point);
        private Font FatherFont = new Font("宋体", 10, GraphicsUnit.Point);
        private Font PageCodeFont = new Font("宋体", 8, GraphicsUnit.Point);
        private Font ImgNameFont = new Font("宋体", 20, GraphicsUnit.Point);
        private Font ImgMemoFont = new Font("楷体", 12, GraphicsUnit.Point);
        private Font ClassDocFont = new Font("楷体", 14, GraphicsUnit.Point);
        private Font ClassDocTitleFont = new Font("黑体", 16, GraphicsUnit.Point);
        private Font BirthFont = new Font("楷体", 14, GraphicsUnit.Point);
        private Font PageFont = new Font("宋体", 10, GraphicsUnit.Point);

        private Font CatalogTitleFont = new Font("黑体", 18, GraphicsUnit.Point);
        private Font Catalog2TitleFont = new Font("黑体", 16, GraphicsUnit.Point);
        private Font CatalogFont = new Font("宋体", 12, GraphicsUnit.Point);
        private Font PageCodeZpFont = new Font("宋体", 14, GraphicsUnit.Point);
        private Font GenerationFont = new Font("宋体", 14, GraphicsUnit.Point);
        private Font IndexingFont = new Font("宋体", 9, GraphicsUnit.Point);
        private Font CurrentFont = new Font("宋体", 14, GraphicsUnit.Point);
        private Font ManTitleFont = new Font("黑体", 18, GraphicsUnit.Point);
        private Font ManTableFont = new Font("黑体", 14, GraphicsUnit.Point);
        private Font ManBranchFont = new Font("黑体", 16, GraphicsUnit.Point);
        private Font ManNameFont = new Font("黑体", 14, GraphicsUnit.Point);
        private Font ManTheFont = new Font("宋体", 14, GraphicsUnit.Point);

        #endregion
        /// <summary>
        /// 全部图谱id
        /// </summary>
        private string StrAllClassId = "0";
        /// <summary>
        /// 指定人物
        /// </summary>
        private string PointMan = string.Empty;
        /// <summary>
        /// 1世序 2支
        /// </summary>
        private int PointManType = 1;
        /// <summary>
        /// 打印支干
        /// </summary>
        private bool IsManPrintBranch = true;

        /// <summary>
        /// 图片外框宽度
        /// </summary>
        private int ManImgWidth = 150;

        /// <summary>
        /// 打印配偶
        /// </summary>
        private bool PrintModeWife = true;
        /// <summary>
        /// Each of these is true only when its entry is exactly "1": StrList[13] for memo, [14] for
        /// alias and [15] for wife.
        /// </summary>
        private bool PrintModeMemo = true;
        private bool PrintModeAlias = true;
        /// <summary>
        /// Each Br group is decoded from a single entry: the wife group from StrList[58] and the
        /// child group from StrList[59]. "1" sets Br1, "0" sets Br2 and "2" sets Br3; any other
        /// value leaves all three false.
        /// </summary>
        private bool WifeBr1 = true;
        private bool WifeBr2 = true;
        private bool WifeBr3 = true;
        private bool ChildBr1 = true;
        private bool ChildBr2 = true;
        private bool ChildBr3 = true;

        /// <summary>
        /// 打印图谱
        /// </summary>
        private bool IsPrintClassDoc = true;
        /// <summary>
        /// 名副合拼
        /// </summary>
        private bool IscNameAdd = true;
        /// <summary>
        /// 段
        /// </summary>
        private int PrintNumber = 20;
        /// <summary>
        /// 字
        /// </summary>
        private int PrintStyle = 1;
        /// <summary>
        /// 打印代码页码
        /// </summary>
        private bool IsPrintNumberPageCode = true;
        /// <summary>
        /// 打印中文页码
        /// </summary>
        private bool IsPrintChinaPageCode = true;
        /// <summary>
        /// 页码开头文字
        /// </summary>
        private string PageA = string.Empty;
        /// <summary>
        /// 页码结束文字
        /// </summary>
        private string PageB = string.Empty;
        /// <summary>
        /// 文本图谱数据
        /// </summary>
        private string StrClassDoc = string.Empty;

        /// <summary>
        /// Set from StrList[45], true only for "1".
        /// </summary>
        private bool IsPageBeNoPrint = true;
        /// <summary>
        /// 底图路径
        /// </summary>
        private string BasemapPathL = string.Empty;
        /// <summary>
        /// BasemapPathR comes from StrList[48] and BasemapPathL from StrList[55]. Both are stored
        /// exactly as given.
        /// </summary>
        private string BasemapPathR = string.Empty;
        #region XML
        /// <summary>
        /// 开头
        /// </summary>
        private string EraNumber = string.Empty;
        /// <summary>
        /// 世系结构
        /// </summary>
        private string StrEraNumber = "0";
        /// <summary>
        /// 打印子孙
        /// </summary>
        private bool IsPrintChildren = true;
        /// <summary>
        /// 独立换页
        /// </summary>
        private bool IsNewPage = true;
        /// <summary>
        /// 打印父亲
        /// </summary>
        private int IsPrintFather = 1;
        /// <summary>
        /// 打印配偶
        /// </summary>
        private bool IsPrintWife = true;
        /// <summary>
        /// 生成节点
        /// </summary>
        private List<ZpPrintTree> ZpTreeData = new List<ZpPrintTree>();
        /// <summary>
        /// 打印世代字辈
        /// </summary>
        private bool IsPrintGenerationZP = true;
        /// <summary>
        /// 打印续配索引
        /// </summary>
        private bool IsTwoAlian = true;
        /// <summary>
        /// 续配索引
        /// </summary>
        private bool TwoAlianBool = true;

        /// <summary>
        /// These are the only public fields here. The constructor copies StrList[109] and [110]
        /// into them as raw strings, without parsing.
        /// </summary>
        public string CatalogPageNumber = "0";
        public string IndexPageNumber = "0";
        /// <summary>
        /// 打印目录
        /// </summary>
        private bool IsCatalog = true;
        /// <summary>
        /// IsCatalogTitle reads StrList[102] and IsCatalog2Title reads StrList[101]. IsCatalog
        /// above is not assigned by the constructor and keeps true.
        /// </summary>
        private bool IsCatalogTitle = true;
        private bool IsCatalog2Title = true;
        /// <summary>
        /// 打印世传谱
        /// </summary>
        private bool IsPrintPedigree = true;
        /// <summary>
        /// 打印索引
        /// </summary>
        private bool IsIndexNumber = true;
        /// <summary>
        /// CatalogRetraction comes from StrList[103] and CatalogConnection from [104]. The catalog
        /// titles and connector text below come from [98], [99], [106], [107] and [108].
        /// </summary>
        private bool CatalogRetraction = true;
        private bool CatalogConnection = true;
        private string CatalogTitle = "目录";
        private string CatalogGenera = "世系图";
        private string CatalogPedigree = "世传谱";
        private string IndexTitle = "检索";
        private string CatalogConnectionTitle = "…";
        /// <summary>
        /// A float field filled from int.Parse(StrList[126]), so only whole-number widths can
        /// arrive here.
        /// </summary>
        private float CatalogRetractionWidth = 20;
        /// <summary>
        /// IndexPagecode comes from StrList[105] and CatalogNO from StrList[112]. CatalogPage,
        /// IsRepeatPrintCatalogTitle, FirstClassRecord, IsCatalogPageHeader and OrderID keep these
        /// initial values through the constructor.
        /// </summary>
        private int IndexPagecode = 1;
        private int CatalogNO = 1;
        private int CatalogPage = 1;
        private bool IsRepeatPrintCatalogTitle = true;
        private string FirstClassRecord = string.Empty;
        private bool IsCatalogPageHeader = true;
        private int OrderID = 1;
        /// <summary>
        /// 世系图
        /// </summary>
        private string strzpclassid = string.Empty;
        /// <summary>
        /// rowsnum keeps 5. lengthvalue has 31 slots, indexes 0 to 30, the same size as the other
        /// per-generation arrays, and the constructor leaves every slot at 0.
        /// </summary>
        private int rowsnum = 5;
        private int[] lengthvalue = new int[31];
        #endregion
        /// <summary>
        /// 页码中文标题
        /// </summary>
        private int PrintTitleE = 1;
        /// <summary>
        /// PrintTitleE and PrintTitleEB both receive int.Parse(StrList[17]), so they start equal.
        /// </summary>
        private int PrintTitleEB = 1;
        /// <summary>
        /// 传承谱打印类型
        /// </summary>
        private int TranPrintNOB = 1;
        /// <summary>
        /// 每页一个页码
        /// </summary>
        private bool IsOnePageCodePedigree = true;
        /// <summary>
        /// IsOnePageCodeZP comes from StrList[117] and StrBranchZP from [118]. IsAutoMemo comes
        /// from [123] and IsAutoMemoZP from [152], each true only for "1".
        /// </summary>
        private bool IsOnePageCodeZP = true;
        private string StrBranchZP = string.Empty;
        private bool IsAutoMemo = true;
        private bool IsAutoMemoZP = true;
        /// <summary>
        /// 配偶分隔符
        /// </summary>
        private string PointWifeType = "：";
        /// <summary>
        /// 名字顶部排序
        /// </summary>
        private int NameTopLine = 10;
        /// <summary>
        /// 世系图卷册
        /// </summary>
        private string StrVolumeZP = string.Empty;
        private bool Yesyt = true;
        /// <summary>
        /// 找子完整
        /// </summary>
        private string StrSingleChildren = "之";
        /// <summary>
        ///图谱-世系代号
        /// </summary>
        private bool EraCodeTA = true;
        /// <summary>
        /// The six EraCode flags are read from StrList[137] to [142] in the order TA, PA, TB, PB,
        /// TC, PC, each true only for "1".
        /// </summary>
        private bool EraCodePA = true;
        /// <summary>
        /// 家谱-世系代号
        /// </summary>
        private bool EraCodeTB = true;
        private bool EraCodePB = true;
        /// <summary>
        /// 文档-世系代号
        /// </summary>
        private bool EraCodeTC = true;
        private bool EraCodePC = true;

        /// <summary>
        /// The six suffix texts are read from StrList[131] to [136] in the same TA to PC order.
        /// Only the PB and PC defaults carry a trailing separator.
        /// </summary>
        private string EraLastTextTA = "世";
        private string EraLastTextPA = "世";
        private string EraLastTextTB = "世";
        private string EraLastTextPB = "世 · ";
        private string EraLastTextTC = "世";
        private string EraLastTextPC = "世 · ";
        /// <summary>
        /// 人物字辈
        /// </summary>
        private string GenerationText = "字辈";
        /// <summary>
        /// 出生信息
        /// </summary>
        private string StrBirthText = "生于";
        /// <summary>
        /// 死亡信息
        /// </summary>
        private string StrObiitText = "卒于";
        /// <summary>
        /// 本页样式
        /// </summary>
        private int EraStyleB = 3;
        /// <summary>
        /// 横排样式
        /// </summary>
        private int ColumnStyle = 2;
        /// <summary>
        /// EraStyle and EraStyleB both take int.Parse(StrList[145]). ColumnNumber and ColumnStyle
        /// take [146] and [147].
        /// </summary>
        private int EraStyle = 3;
        /// <summary>
        /// StrBranch and StrBranchB start empty and are not assigned in the constructor.
        /// </summary>
        private string StrBranch = string.Empty;
        private string StrBranchB = string.Empty;
        /// <summary>
        /// 文档字体
        /// </summary>
        private Font DocFont = new Font("宋体", 12, GraphicsUnit.Point);
        /// <summary>
        /// 文档字体颜色
        /// </summary>
        private Color ColorDocFont = Color.Black;
        private string StrDocId = string.Empty;
        /// <summary>
        /// PrintFatherWidth comes from StrList[159] and PrintNameWidth from [160]. Index 160 is the
        /// highest one read, so StrList needs at least 161 entries or the constructor throws
        /// IndexOutOfRangeException.
        /// </summary>
        private int PrintFatherWidth = 15;
        private int PrintNameWidth = 15;
        #region 数据表
        /// <summary>
        /// The constructor replaces each of these placeholder tables with a caller table, except
        /// dtCatalog and dtZJ, which stay the empty tables created here.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable dtp = new DataTable();
        private DataTable dtCAll = new DataTable();
        private DataTable dtW = new DataTable();
        private DataTable dtImg = new DataTable();
        private DataTable dtCatalog = new DataTable();
        private DataTable dtZ = new DataTable();
        private DataTable dtZJ = new DataTable();
        private DataTable dtEra = new DataTable();
        private DataTable dtText = new DataTable();
        private DataTable dtcss = new DataTable();
        private DataTable dtDoc = new DataTable();
        private DataTable dtDocClass = new DataTable();
        private DataTable dtDocPart = new DataTable();
        private DataTable dtMan = new DataTable();
        /// <summary>
        /// 世系序列
        /// </summary>
        private DataTable dtgroup = new DataTable();
        /// <summary>
        /// 父亲
        /// </summary>
        private DataTable dtpf = new DataTable();
        /// <summary>
        /// Replaced by _dtpmo in the constructor.
        /// </summary>
        private DataTable dtpmo = new DataTable();
        #endregion
        /// <summary>
        /// 字体数组
        /// </summary>
        private Font[] FontList = new Font[24];
        /// <summary>
        /// The constructor replaces both 24-slot arrays with the caller's arrays and does not check
        /// their lengths.
        /// </summary>
        private string[] StrIsFontList = new string[24];
        #endregion
        #region 构造方法
        /// <summary>
        /// The DataTables and arrays are kept by reference, so later changes the caller makes to
        /// them are seen here. ColorList needs at least 37 entries. Numeric StrList entries go
        /// through int.Parse and throw FormatException on non-numbers. Flag entries are tested with
        /// Equals("1"), so a null entry throws NullReferenceException.
        /// </summary>
        public MyPrinter(System.Drawing.Printing.PrintDocument _thePrintDocument, DataTable _dtpf, DataTable _dtpmo, DataTable _dtZ, DataTable _dtp, DataTable _dtCAll, DataTable _dtW, DataTable _dtEra, DataTable _dtImg, DataTable _dtDocClass, DataTable _dtcss, DataTable _dtDoc, DataTable _dtDocPart, DataTable _dtgroup, DataTable _dtMan, string[] StrList, string[] _StrIsFontList, Font[] _FontList, Color[] ColorList)
        {
            #region 给参数赋值
            // Every new instance starts with IsDocPrint false.
            this.IsDocPrint = false;
            this.dtpf = _dtpf;
            this.dtpmo = _dtpmo;
            // dt and dtZ end up as the same table object, as do dtText and dtDocPart below, so a
            // change made through one name shows through the other.
            this.dt = this.dtZ = _dtZ;
            this.dtp = _dtp;
            this.dtCAll = _dtCAll;
            this.dtW = _dtW;
            this.dtMan = _dtMan;
            this.dtEra = _dtEra;
            this.dtImg = _dtImg;
            this.dtText = this.dtDocPart = _dtDocPart;
            this.dtDocClass = _dtDocClass;
            this.dtDoc = _dtDoc;
            this.dtcss = _dtcss;
            this.dtgroup = _dtgroup;
            this.FontList = _FontList;
            this.StrIsFontList = _StrIsFontList;
            // Each instance gets its own five empty page lists.
            _PageCode = new TEntityList<ZpPrintPage>();
            _DocPageCode = new TEntityList<ZpPrintPage>();
            _TreeCode = new TEntityList<ZpPrintPage>();
            _ClassPageCode = new TEntityList<ZpPrintPage>();
            _ClassTreeCode = new TEntityList<ZpPrintPage>();

            // These four lists come from DbEngine.GetAllClassIdList over zp_familyType with the id
            // strings shown. The next two lists are built straight from literal id strings: 42 ids
            // for _ListNoFamily and 9 for _ListOutFamilyT.
            _ListNoNumberFamily = DbEngine.GetAllClassIdList("138,300", "zp_familyType", 2, true);
            _ListInFamily = DbEngine.GetAllClassIdList("200,300", "zp_familyType", 2, true);
            _ListOutFamily = DbEngine.GetAllClassIdList("180", "zp_familyType", 2, true);
            _ListLoseFamily = DbEngine.GetAllClassIdList("140", "zp_familyType", 2, true);
            string stuClassStr = "100,101,102,103,104,105,106,107,108,109,110,111,112,113,114,115,116,117,118,119,120,400,401,402,403,404,405,406,407,408,409,410,411,412,413,414,415,416,417,418,419,420";
            _ListNoFamily = DbEngine.GetStringToList(stuClassStr);
            stuClassStr = "191,192,193,194,195,196,197,198,199";
            _ListOutFamilyT = DbEngine.GetStringToList(stuClassStr);

            // Three name and record lists, each created empty for the instance.
            ListNamecode = new List<string>();
            ListLastSingleRecord = new List<string>();
            ListLastSingleRecordNamecode = new List<string>();

            // The field initializer's list is discarded. The fresh list holds 12 one-character
            // markers in the order added, and StrLineMemoA to C are kept separately from it.
            ListHangMemo = new List<string>();
            ListHangMemo.Add("嗣");
            ListHangMemo.Add("出");
            ListHangMemo.Add("入");
            ListHangMemo.Add("继");
            ListHangMemo.Add("承");
            ListHangMemo.Add("双");
            ListHangMemo.Add("祧");
            ListHangMemo.Add("半");
            ListHangMemo.Add("三");
            ListHangMemo.Add("四");
            ListHangMemo.Add("繼");
            ListHangMemo.Add("雙");
            #endregion
            // ThePrintDocument must be non-null, because its DefaultPageSettings are read at the
            // end of the constructor. The starting page number that follows is stored one less
            // than entered: a StrList[0] of "1" gives PageNumber and PageNumberA 0.
            ThePrintDocument = _thePrintDocument;
            // 起始世代号
            PageNumber = PageNumberA = int.Parse(StrList[0]) - 1;
            // 标题
            TitleTextAB = TitleTextA = StrList[1];
            // Each title, and the volume, is written into a pair of fields that start with the
            // same value. SymbolToNullB then needs an integer in StrList[6].
            TitleTextBB = TitleTextB = StrList[2];
            TitleTextCB = TitleTextC = StrList[3];
            VolumeB = Volume = StrList[4];
            TitleTextEB = TitleTextE = StrList[5];
            SymbolToNullB = int.Parse(StrList[6]);
            EraTextA = StrList[7];
            EraTextB = StrList[8];
            EraTextC = StrList[9];
            EraTextZJA = StrList[16];
            // The bleed computed next is int.Parse(StrList[21]) × 3.9, truncated toward zero, so 3
            // gives 11.7 and then 11. IsDifferent and IsDifferentB both take StrList[22].
            TitleTextAPrintType = int.Parse(StrList[20]);
            // 添加血边
            PrintBleeds = (int)(int.Parse(StrList[21]) * 3.9);
            // 图谱
            this.IsDifferentB = this.IsDifferent = (StrList[22].Equals("1") ? true : false);
            // StrAllClassId replaces its "0" default with StrList[23], and DocPageBoxMargin takes
            // [24].
            StrAllClassId = StrList[23];
            DocPageBoxMargin = int.Parse(StrList[24]);
            IsDaughterPrint = (StrList[25].Equals("1") ? true : false);
            IsNoDaughterPrintZP = (StrList[26].Equals("1") ? true : false);
            IsNoPrintZJ = (StrList[27].Equals("1") ? true : false);
            IsPrintGenerationZP = (StrList[28].Equals("1") ? true : false);
            IsObiitZP = (StrList[29].Equals("1") ? true : false);
            IsThisPagePrint = (StrList[30].Equals("1") ? true : false);
            // Scaled in tenths: a StrList[31] of 12 gives 1.2, stored as a float.
            RowMarginT = (float)(int.Parse(StrList[31]) * 0.1);
            IsVerticalZpClass = (StrList[32].Equals("1") ? true : false);
            DocColumnNumber = int.Parse(StrList[33]);
            StrSurname = StrList[34];
            // 指定人物
            PointMan = StrList[35];
            // PointMan comes from StrList[35] and PointManType from [36]. The field's note lists 1
            // and 2 as its two modes.
            PointManType = int.Parse(StrList[36]);
            IsManPrintBranch = (StrList[37].Equals("1") ? true : false);
            // Indexes are not read in ascending order here: the person image flags come from [56]
            // and [84], and the width comes from [85].
            IsManImgPrintLeft = (StrList[56].Equals("1") ? true : false);
            IsManImgPrint = (StrList[84].Equals("1") ? true : false);
            ManImgWidth = int.Parse(StrList[85]);

            EraTextZJB = StrList[73];
            EraTextZJC = StrList[74];
            // 打印模式
            PrintModeB = PrintMode = int.Parse(StrList[10]);
            // PrintMode and PrintModeB, read from StrList[10] just before this line, start equal.
            // BoxNumber and BoxNumberB likewise share StrList[11].
            BoxNumberB = BoxNumber = int.Parse(StrList[11]);
            PrintModePageCode = (StrList[12].Equals("1") ? true : false);
            PrintModeMemo = (StrList[13].Equals("1") ? true : false);
            PrintModeAlias = (StrList[14].Equals("1") ? true : false);
            PrintModeWife = (StrList[15].Equals("1") ? true : false);
            // 画世系图
            SortPrintId = (StrList[38].Equals("1") ? true : false);
            // 图谱打印
            IsPrintClassDoc = (StrList[18].Equals("1") ? true : false);
            // 标题E
            PrintTitleEB = PrintTitleE = int.Parse(StrList[17]);

            // IsPageCentre comes from StrList[40]. The page-code prefix and suffix come from [41]
            // and [42], PrintNumber from [19], LineWidth from [43] and ImgWidth from [44].
            IsPageCentre = (StrList[40].Equals("1") ? true : false);
            PageA = StrList[41];
            PageB = StrList[42];
            PrintNumber = int.Parse(StrList[19]);
            LineWidth = int.Parse(StrList[43]);
            ImgWidth = int.Parse(StrList[44]);
            IsPageBeNoPrint = (StrList[45].Equals("1") ? true : false);
            // 图片置入
            IsImgInlay = int.Parse(StrList[46]);
            // IsImgInlay, set just above, is an int from StrList[46], not a flag.
            IsBasemap = (StrList[47].Equals("1") ? true : false);
            BasemapPathR = StrList[48];
            BasemapPathL = StrList[55];

            A3MidlWidth = int.Parse(StrList[49]);
            BoxStyleB = BoxStyle = int.Parse(StrList[50]);
            // Relies on BoxStyleB, set on the line before, and on dtpf already being stored. The
            // cParentId that DbEngine.GetFieldName returns for the filter "ClassId=" + BoxStyleB
            // is compared with "12"; a BoxStyleB of 7, for example, builds the filter "ClassId=7".
            IsA3Page = (DbEngine.GetFieldName("cParentId", "ClassId=" + this.BoxStyleB, this.dtpf).Equals("12") ? true : false);
            // 加打图片
            IsPrintImg = (StrList[51].Equals("1") ? true : false);
            // IsPrintImg, IsBirth, IsObiit and IsAliasName come from StrList[51] to [54].
            IsBirth = (StrList[52].Equals("1") ? true : false);
            IsObiit = (StrList[53].Equals("1") ? true : false);
            IsAliasName = (StrList[54].Equals("1") ? true : false);
            // 样线成对
            IsBr1 = (StrList[57].Equals("1") ? true : false);
            // StrList[57] selects IsBr1, IsBr2 or IsBr3 by "1", "0" or "2". For example, "0" makes
            // only IsBr2 true.
            IsBr2 = (StrList[57].Equals("0") ? true : false);
            IsBr3 = (StrList[57].Equals("2") ? true : false);
            WifeBr1 = (StrList[58].Equals("1") ? true : false);
            WifeBr2 = (StrList[58].Equals("0") ? true : false);
            WifeBr3 = (StrList[58].Equals("2") ? true : false);
            ChildBr1 = (StrList[59].Equals("1") ? true : false);
            ChildBr2 = (StrList[59].Equals("0") ? true : false);
            ChildBr3 = (StrList[59].Equals("2") ? true : false);
            // The same three entries are also kept as integers. Because of int.Parse here, [57],
            // [58] and [59] must be numeric even though the flags above only compare text.
            BrThen = int.Parse(StrList[57]);
            BrWife = int.Parse(StrList[58]);
            BrChild = int.Parse(StrList[59]);

            // 打印子孙
            IsPrintChildren = (StrList[60].Equals("1") ? true : false);
            // IntoMargin comes from StrList[61] and IsNewPage from [62]. IsPrintFather is an int
            // from [63], not a bool.
            IntoMargin = int.Parse(StrList[61]);
            IsNewPage = (StrList[62].Equals("1") ? true : false);
            IsPrintFather = int.Parse(StrList[63]);
            // IsPrintNumberPageCode is read from StrList[39] here, before the check below that
            // depends on it.
            IsPrintNumberPageCode = (StrList[39].Equals("1") ? true : false);

            IsPrintChinaPageCode = (StrList[64].Equals("1") ? true : false);
            this.IsRightPageB = this.IsRightPage = (StrList[65].Equals("1") ? true : false);
            IsNameAndAlias = (StrList[66].Equals("1") ? true : false);
            // The Chinese page counter is also stored one below its entry: a StrList[67] of "5"
            // gives 4.
            PageChinaNumber = PageChinaNumberA = int.Parse(StrList[67]) - 1;
            // When numeric page codes are off, both numeric counters are overwritten with the
            // Chinese counter, so StrList[0] stops mattering. For example, [0] "3", [67] "5" and
            // [39] "0" leave PageNumber at 4.
            if (IsPrintNumberPageCode == false)
                PageNumber = PageNumberA = PageChinaNumber;

            // Uses the same scaling as the bleed: a StrList[71] of 5 gives 19.5, truncated to 19.
            BindWidth = (int)(int.Parse(StrList[71]) * 3.9);
            IsPrintWife = (StrList[72].Equals("1") ? true : false);
            // 失踪
            PointChildNumber = StrList[75];
            // The four text fields of this group come from StrList[75] to [78].
            PointText = StrList[76];
            PointWife = StrList[77];
            PointChild = StrList[78];
            IsAddNullPage = (StrList[79].Equals("1") ? true : false);
            BoxLineWidth = int.Parse(StrList[80]);
            IsPrintGeneration = (StrList[81].Equals("1") ? true : false);
            IsXML = (StrList[82].Equals("1") ? true : false);
            IsTranPrint = (StrList[111].Equals("1") ? true : false);
            // PrintXML runs inside the constructor only when StrList[82] is "1" and StrList[111]
            // is not "1". Every setting assigned after this line has not yet been set by this
            // constructor while PrintXML runs. That includes the name-replacement text, the
            // margins, the catalog texts, the colours, the per-generation arrays and the page size
            // and margins.
            if (IsXML && !IsTranPrint)
                PrintXML();

            StrcNameAdd = StrList[83];
            WatermarkBool = (StrList[86].Equals("1") ? true : false);
            WatermarkString = StrList[87];
            ImgAddSpaceBool = (StrList[88].Equals("1") ? true : false);
            FamilyTypeBool = (StrList[89].Equals("1") ? true : false);
            IsTwoAlian = (StrList[90].Equals("1") ? true : false);
            RowMargin = (float)(int.Parse(StrList[91]) * 0.1);
            // The 0.8 base plus hundredths: a StrList[92] of 5 gives 0.85.
            FontMargin = (float)(FontMarginParameters + int.Parse(StrList[92]) * 0.01);
            JSFont = int.Parse(StrList[93]);
            BoxMargin = int.Parse(StrList[94]);
            StrLineMemoA = StrList[95];
            StrLineMemoB = StrList[96];
            StrLineMemoC = StrList[97];

            // Catalog settings occupy [98] to [110]. StrList[100] is read again further down as
            // the catalog page start.
            CatalogTitle = StrList[98];
            CatalogConnectionTitle = StrList[99];
            IsIndexNumber = (StrList[100].Equals("1") ? true : false);
            IsCatalog2Title = (StrList[101].Equals("1") ? true : false);
            IsCatalogTitle = (StrList[102].Equals("1") ? true : false);
            CatalogRetraction = (StrList[103].Equals("1") ? true : false);
            CatalogConnection = (StrList[104].Equals("1") ? true : false);
            IndexPagecode = int.Parse(StrList[105]);
            CatalogGenera = StrList[106];
            CatalogPedigree = StrList[107];
            IndexTitle = StrList[108];
            CatalogPageNumber = StrList[109];
            IndexPageNumber = StrList[110];

            CatalogNO = int.Parse(StrList[112]);
            IsPrintPedigree = (StrList[113].Equals("1") ? true : false);
            ManBoxMargin = int.Parse(StrList[114]);
            // Unlike RowMargin, these stay double. A StrList[115] of 12 gives about 1.2, and a
            // [116] of 5 gives 0.85.
            ManRowMargin = int.Parse(StrList[115]) * 0.1;
            ManFontMargin = FontMarginParameters + int.Parse(StrList[116]) * 0.01;
            IsOnePageCodeZP = (StrList[117].Equals("1") ? true : false);
            StrBranchZP = StrList[118];
            IsManADDzj = (StrList[119].Equals("1") ? true : false);
            // An empty StrList[120] keeps the default "子". A longer entry sets both fields: "子女"
            // gives ChildText "子女" and ChildTextB "子". A single character changes ChildText only
            // and leaves ChildTextB empty.
            if (!string.IsNullOrEmpty(StrList[120]))
                ChildText = StrList[120];
            if (!string.IsNullOrEmpty(StrList[120]) && StrList[120].Length > 1)
                ChildTextB = StrList[120].Substring(0, 1);
            TitleTextBZP = StrList[121];
            PointWifeType = StrList[122];
            IsAutoMemo = (StrList[123].Equals("1") ? true : false);
            LineIsDrawEllipse = (StrList[124].Equals("1") ? true : false);
            NameTopLine = int.Parse(StrList[125]);
            CatalogRetractionWidth = int.Parse(StrList[126]);
            PageCodeZP = int.Parse(StrList[127]);
            // PageCodeZPChina always restarts at 0, while PageCodeZP takes StrList[127].
            PageCodeZPChina = 0;
            LatticeLineWidth = int.Parse(StrList[128]);
            TopLineWidth = int.Parse(StrList[129]);
            StrSingleChildren = StrList[130];
            EraLastTextTA = StrList[131];
            EraLastTextPA = StrList[132];
            EraLastTextTB = StrList[133];
            EraLastTextPB = StrList[134];
            EraLastTextTC = StrList[135];
            EraLastTextPC = StrList[136];

            EraCodeTA = (StrList[137].Equals("1") ? true : false);
            EraCodePA = (StrList[138].Equals("1") ? true : false);
            EraCodeTB = (StrList[139].Equals("1") ? true : false);
            EraCodePB = (StrList[140].Equals("1") ? true : false);
            EraCodeTC = (StrList[141].Equals("1") ? true : false);
            EraCodePC = (StrList[142].Equals("1") ? true : false);

            ManTableHead = StrList[143];

            GenerationText = StrList[144];
            this.EraStyleB = this.EraStyle = int.Parse(StrList[145]);
            ColumnNumber = int.Parse(StrList[146]);
            ColumnStyle = int.Parse(StrList[147]);
            IsFatherAll = (StrList[148].Equals("1") ? true : false);
            MultiWife = int.Parse(StrList[149]);
            StrBirthText = StrList[150];
            StrObiitText = StrList[151];
            IsAutoMemoZP = (StrList[152].Equals("1") ? true : false);
            // BirthNumber is a double but is filled by int.Parse(StrList[153]), so only whole
            // values arrive.
            BirthNumber = int.Parse(StrList[153]);
            IsOneEra = (StrList[154].Equals("1") ? true : false);
            // IsEditFather and IsEditFatherB start equal, both from StrList[155].
            this.IsEditFatherB = this.IsEditFather = (StrList[155].Equals("1") ? true : false);
            IsBirthanddeath = (StrList[156].Equals("1") ? true : false);
            StrLosstest = StrList[157];
            IsSysFontJtoS = (StrList[158].Equals("1") ? true : false);
            PrintFatherWidth = int.Parse(StrList[159]);
            PrintNameWidth = int.Parse(StrList[160]);

            // IsCatalog is not changed by this constructor, and dtCatalog is not among the tables
            // passed in. The test therefore turns on dtCatalog having rows and
            // CatalogPageCodeMerge being false. When it passes, both page counters restart at
            // int.Parse(StrList[100]) − 1, overriding the numeric or Chinese choice made above.
            if (IsCatalog && dtCatalog.Rows.Count > 0 && !CatalogPageCodeMerge)
            {
                PageChinaNumber = PageNumber = int.Parse(StrList[100]) - 1;
            }

            // Unlike the other numbers, these three tolerate blank input: an empty entry, or one
            // that PageValidate.IsNumberSign rejects, gives 0 instead of a FormatException.
            EraNumberTextA = !string.IsNullOrEmpty(StrList[68]) && PageValidate.IsNumberSign(StrList[68]) ? int.Parse(StrList[68]) : 0;
            EraNumberTextB = !string.IsNullOrEmpty(StrList[69]) && PageValidate.IsNumberSign(StrList[69]) ? int.Parse(StrList[69]) : 0;
            EraNumberTextC = !string.IsNullOrEmpty(StrList[70]) && PageValidate.IsNumberSign(StrList[70]) ? int.Parse(StrList[70]) : 0;

            #region  颜色
            // These six position arrays get 31 slots each, indexes 0 to 30, matching A3StartX,
            // lengthvalue and the string arrays below.
            CurrentX = new float[31];
            LeftCurrentX = new float[31];
            StartX = new int[31];
            EndX = new int[31];
            ImgStartX = new int[31];
            ImgStartY = new int[31];
            // ColorList slots do not follow field order: slot 1 is TitleC, slot 2 is TitleD and
            // slot 3 is TitleB. All slots from 0 to 36 are used.
            ColorTitleA = ColorList[0];
            ColorTitleC = ColorList[1];
            ColorTitleD = ColorList[2];
            ColorTitleB = ColorList[3];
            ColorTitleE = ColorList[4];
            ColorEra = ColorList[5];
            ColorPage = ColorList[6];
            ColorPageCode = ColorList[7];
            ColorClassDoc = ColorList[8];
            ColorClassDocTitle = ColorList[9];
            ColorThe = ColorList[10];
            ColorName = ColorList[11];
            ColorFather = ColorList[12];
            ColorWife = ColorList[13];
            ColorChil = ColorList[14];
            ColorMemo = ColorList[15];
            ColorImgName = ColorList[16];
            ColorImgMemo = ColorList[17];
            ColorImgEra = ColorList[18];
            ColorBirth = ColorList[19];
            ColorPageCodeZp = ColorList[20];
            ColorGeneration = ColorList[21];
            ColorCatalogTitle = ColorList[22];
            ColorCatalog = ColorList[23];
            ColorLine = ColorList[24];
            ColorLineTop = ColorList[25];
            ColorLineBox = ColorList[26];
            ColorLineFrame = ColorList[27];
            ColorIndexing = ColorList[28];
            ColorLattice = ColorList[29];
            ColorWhite = ColorList[30];
            ColorCatalog2Title = ColorList[31];
            ColorManTitle = ColorList[32];
            ColorManTable = ColorList[33];
            ColorManBranch = ColorList[34];
            ColorManName = ColorList[35];
            ColorManThe = ColorList[36];

            #endregion
            #region  数组
            // 名字
            Arrayname = new string[31];
            // 代码
            ArrayNameCode = new string[31];
            // 代码
            ArrayFatherCode = new string[31];
            // 父亲
            Arrayfather = new string[31];
            // 取名
            Arrayaliasname = new string[31];
            // 生辰
            Arraybirth = new string[31];
            // 卒时
            Arrayobiit = new string[31];
            // 备注名还是姓名
            Arraynamememo = new string[31];
            // 取名备注还是备注
            Arrayzupumemo = new string[31];
            // 子备注
            ArrayChilNA = new string[31];
            ArrayChilNB = new string[31];
            ArrayChilA = new string[31];
            ArrayChilB = new string[31];
            ArrayChilF = new string[31];
            ArrayChilN = new string[31];
            ArrayChilP = new string[31];
            // 配偶类型
            ArrayWifeType = new string[31];
            // 配偶姓名
            ArrayWifeName = new string[31];
            // 配偶备注
            ArrayWifeMemoA = new string[31];
            ArrayWifeMemoB = new string[31];
            // 配偶的出生和死亡
            ArrayWifeBirth = new string[31];
            ArrayWifeObiit = new string[31];
            // 墓地信息
            ArrayWifeBury = new string[31];
            ArrayHangMemo = new string[31];
            ArrayLine = new string[31];
            // 图片代码
            ArrayImgNameCode = new string[31];
            // 图谱中断id
            ArrayLastSingleRecordId = new int[31];
            // 目录序号
            ArrayCatalogNO = new int[31];
            // The inclusive bound of 30 covers all 31 slots. Every string slot is set to the empty
            // string except ArrayLine, which starts at "0". Both int arrays start at 0, so no slot
            // in these arrays is left null.
            for (int i = 0; i <= 30; i++)
            {
                Arrayname[i] = "";
                ArrayNameCode[i] = "";
                ArrayFatherCode[i] = "";
                Arrayfather[i] = "";
                Arrayaliasname[i] = "";
                Arraybirth[i] = "";
                Arrayobiit[i] = "";
                Arraynamememo[i] = "";
                Arrayzupumemo[i] = "";
                ArrayChilNA[i] = "";
                ArrayChilNB[i] = "";
                ArrayChilA[i] = "";
                ArrayChilB[i] = "";
                ArrayChilF[i] = "";
                ArrayChilN[i] = "";
                ArrayChilP[i] = "";
                ArrayWifeType[i] = "";
                ArrayWifeName[i] = "";
                ArrayWifeMemoA[i] = "";
                ArrayWifeMemoB[i] = "";
                ArrayWifeBirth[i] = "";
                ArrayWifeObiit[i] = "";
                ArrayWifeBury[i] = "";
                ArrayHangMemo[i] = "";
                ArrayLine[i] = "0";
                ArrayImgNameCode[i] = "";
                ArrayLastSingleRecordId[i] = 0;
                ArrayCatalogNO[i] = 0;
            }

            #endregion
            // Landscape swaps the paper's width and height: a paper of 827 by 1169 gives PageWidth
            // 1169 and PageHeight 827.
            if (!this.ThePrintDocument.DefaultPageSettings.Landscape)//竖
            {
                PageWidth = this.ThePrintDocument.DefaultPageSettings.PaperSize.Width;
                PageHeight = this.ThePrintDocument.DefaultPageSettings.PaperSize.Height;
            }
            else
            {
                PageHeight = this.ThePrintDocument.DefaultPageSettings.PaperSize.Width;
                PageWidth = this.ThePrintDocument.DefaultPageSettings.PaperSize.Height;
            }

            // Margins come straight from the default page settings; BindWidth and PrintBleeds
            // computed above are not applied to them here. LeftMarginA and RightMarginA keep
            // copies of the starting left and right values.
            LeftMargin = LeftMarginA = this.ThePrintDocument.DefaultPageSettings.Margins.Left;
            TopMargin = this.ThePrintDocument.DefaultPageSettings.Margins.Top;
            RightMargin = RightMarginA = this.ThePrintDocument.DefaultPageSettings.Margins.Right;
            BottomMargin = this.ThePrintDocument.DefaultPageSettings.Margins.Bottom;

            // The midline is half of the PageWidth chosen above, so it follows orientation: a
            // landscape width of 1169 puts it at half of 1169.
            A3Midline = PageWidth / 2;
        }
        #endregion
        /// <summary>
        /// 工作专业单位
        /// </summary>
        private string ManTableHead = "姓名|父或夫名|学历|毕业学校、工作单位、职务";

    }

}
