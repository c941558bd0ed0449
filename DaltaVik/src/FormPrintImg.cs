/*
 * Holds part of a Windows Forms form that collects print layout settings through a large set of
 * controls and prints through a PrintDocument page handler. When its Load handler runs, the
 * print-group grid stops auto-generating columns, and then zpClass and PropertiesLoad run in that
 * order. For each page, MyPrintDocument_PrintPage passes the page's Graphics to
 * MonoPrint.PageSetup and then to mp.DrawDocument, whose result decides whether another page is
 * requested, so mp must be assigned before printing or previewing starts. SleepT has the void,
 * parameterless shape a ThreadStart needs and blocks on a modal FormGifMsg window. Shared working
 * state lives in fields: DataTables, two parallel 10001-slot string arrays, counters and flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using DbHelper;
using BriveNex;
namespace DaltaVik
{
	public partial class FormPrintImg : Form
	{
		/// <summary>
		/// Stays null until assigned.
		/// </summary>
		private MyPrinter mp;
		/// <summary>
		/// Stays null until it is assigned, so code that reads it must allow for null.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Starts false and stays false until code in this class sets it.
		/// </summary>
		private bool IsTranPrint = false;
		/// <summary>
		/// Holds a single Thread reference. Starting another thread and storing it here replaces
		/// the earlier reference without stopping that thread.
		/// </summary>
		private Thread thread;
		/// <summary>
		/// An int field, so it starts at 0 until assigned.
		/// </summary>
		private int StartNumber;
		
		/// <summary>
		/// Fixed at 10001 slots, so valid indices run from 0 to 10000. An index past 10000 throws
		/// IndexOutOfRangeException because the array never grows. Every slot starts as null until
		/// it is assigned.
		/// </summary>
		private string[] TArrayline = new string[10001];
		/// <summary>
		/// Sized the same as TArrayline so one index can address both arrays together. If either
		/// size changes, change the other to match.
		/// </summary>
		private string[] TArrayNameCode = new string[10001];
		
		/// <summary>
		/// Stays null until assigned, so any use before that point throws NullReferenceException.
		/// </summary>
		private PrintDocument MyPrintDocument;
		
		/// <summary>
		/// These three counters all start at zero when the form is constructed.
		/// </summary>
		int eranum = 0;
		int eranumsum = 0;
		int eranum2 = 0;
		
		/// <summary>
		/// An ImageList resizes each image added to it to its ImageSize, so every image taken from
		/// imgList comes out at that one size, whatever size the source image had.
		/// </summary>
		private ImageList imgList;
		/// <summary>
		/// After ShowDialog, Font holds a newly chosen font only when the result is
		/// DialogResult.OK. On Cancel the property keeps whatever it held before the dialog opened,
		/// so the result has to be checked before Font is copied anywhere.
		/// </summary>
		private FontDialog fontDialog1;
		/// <summary>
		/// One ToolTip component serves the whole form. Text appears only for controls given a tip
		/// through SetToolTip, and each control holds at most one tip from this instance, so a
		/// second SetToolTip call on the same control replaces the first.
		/// </summary>
		private ToolTip toolTip1;
		
		/// <summary>
		/// Of the control fields declared from here to the end of the list, dataGridViewPrintGroup
		/// is the one FormPrintImg_Load reads directly. Every control field is a reference type, so
		/// each one stays null until something assigns it.
		/// </summary>
		private SplitContainer splitContainer1;
		//界面元素
		private SplitContainer splitContainer2;
		private Label label10;
		private GroupBox groupBox10;
		private GroupBox groupBoxClass;
		private Button buttonPrintView;
		/// <summary>
		/// A ComboBox reports SelectedIndex -1 and SelectedItem null while no item is chosen, and a
		/// box that is being cleared or refilled passes through that state. Any code that reads the
		/// selection of this or the other combo boxes here needs a guard for -1.
		/// </summary>
		private ComboBox comboBoxZpClass;
		private Button buttonPrint;
		private CheckBox checkBoxZpClass;
		private ComboBox comboBoxPrintFrame;
		private Label label9;
		private SplitContainer splitContainer3;
		private TextBox textBoxmode;
		private GroupBox groupBox14;
		private PictureBox pictureBoxmode;
		private Label labelPrintNumber;
		/// <summary>
		/// FileName names a chosen file only after ShowDialog returns DialogResult.OK. On Cancel it
		/// keeps its previous value, so an unchecked read can pick up a stale path.
		/// </summary>
		private OpenFileDialog openFileDialog1;
		private CheckBox checkBoxOrder;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel toolStripStatusLabel2;
		/// <summary>
		/// Color reflects the user's pick only when ShowDialog returns DialogResult.OK. Otherwise
		/// it stays at its previous value, so the result must be tested before the color is copied
		/// to one of the labelColor or labelLineColor labels.
		/// </summary>
		private ColorDialog colorDialog1;
		private ComboBox comboBoxPrintCoreMode;
		private Label label151;
		private PictureBox pictureBoxCoreMode;

		/// <summary>
		/// Moving between tab pages does not reset any control. Values on pages the user never
		/// opened are still set and readable while the form stays open, so settings can be read
		/// from every page at once.
		/// </summary>
		private TabControl tabControlPrint;
		private TabPage tabPage1;
		private TabPage tabPage3;
		private GroupBox groupBox61;
		/// <summary>
		/// Windows Forms makes RadioButtons mutually exclusive only among siblings of the same
		/// parent control. Which of these buttons exclude each other therefore depends on the
		/// container each one is added to, not on the order of the declarations.
		/// </summary>
		private RadioButton radioButtonTurnR;
		private RadioButton radioButtonTurnL;
		private Label label100;
		private Label labelLineColor3;
		private Label labelLineColor2;
		/// <summary>
		/// NumericUpDown.Value is a decimal kept between Minimum and Maximum. Setting it outside
		/// that range throws ArgumentOutOfRangeException, so any value written back into this or
		/// the other NumericUpDown fields must fall within the limits the control was given.
		/// </summary>
		private NumericUpDown numericUpDownTopLineWidth;
		private Label labelLineColor1;
		private Label label138;
		/// <summary>
		/// Declared as NumericUpDown despite the masked-text name, so its setting lives in the
		/// decimal Value, not in Text. The same holds for maskedTextBoxBoxLineWidth below.
		/// </summary>
		private NumericUpDown maskedTextBoxlineWidth;
		private Label label139;
		private Button buttonDefault;
		private NumericUpDown maskedTextBoxBoxLineWidth;
		private Label label21;
		private GroupBox groupBox26;
		private RadioButton radioButtonHeader0;
		private RadioButton radioButtonHeader1;
		private TextBox textBoxVolume;
		private TextBox TextBoxHeaderB;
		private TextBox TextBoxGeneal;
		private TextBox TextBoxBranch;
		private TextBox TextBoxHeaderA;
		private GroupBox groupBox4;
		/// <summary>
		/// On a MaskedTextBox, Text follows TextMaskFormat, which by default keeps literal
		/// characters and drops prompt characters. MaskCompleted tells whether every required
		/// position is filled, so a parse of Text should allow for a partly typed value.
		/// </summary>
		private MaskedTextBox TextBoxChinaPage;
		private CheckBox checkBoxChina;
		private Label label1;
		private Label label11;
		private Label label4;
		private Label label83;
		private Label label2;
		private Label label51;
		private Label label5;
		private Label labelLineColor0;
		private GroupBox groupBox27;
		private TextBox TextBoxPageB;
		private RadioButton radioButtonPageCentreB;
		private Label label52;
		private TextBox TextBoxPageA;
		private RadioButton radioButtonPageCentre;
		private MaskedTextBox TextBoxPage;
		private Label label50;
		/// <summary>
		/// Checked reads true for both the Checked and the Indeterminate state. Code that must tell
		/// those two apart has to read CheckState instead.
		/// </summary>
		private CheckBox checkBoxNumber;
		private GroupBox groupBox29;
		private MaskedTextBox maskedTextBoxInto;
		private MaskedTextBox maskedTextBoxRight;
		private MaskedTextBox maskedTextBoxLeft;
		private MaskedTextBox maskedTextBoxBindWidth;
		private Label label90;
		private MaskedTextBox maskedTextBoxBottom;
		private MaskedTextBox maskedTextBoxTop;
		private Label label89;
		private Label label88;
		private Label label87;
		private Label label86;
		private Label label85;
		private Label label84;
		private MaskedTextBox maskedTextBoxA3MidlWidth;
		private Label label49;
		private Label label35;
		private Label label46;
		private Label label47;
		private Label label48;
		private Label label34;
		private Label label55;
		private Label label68;
		private GroupBox groupBox3;
		private RadioButton radioButtonPrintTitleE3;
		private RadioButton radioButtonPrintTitleE1;
		private RadioButton radioButtonPrintTitleE2;
		private Label label3;
		private Label label67;
		private TextBox textBoxStrLineMemo2;
		private TextBox textBoxStrLineMemo1;
		private TextBox textBoxWatermark;
		private Label label109;
		private Label label108;
		private Label label54;
		private CheckBox checkBoxWatermark;
		private CheckBox checkBoxAddNullPage;
		private CheckBox checkBoxGeneration;
		private GroupBox groupBox36;
		private ComboBox comboBoxEraStyle;
		private Label label148;
		private GroupBox groupBox53;
		private RadioButton radioButtonIsImgInlay2;
		private RadioButton radioButtonIsImgInlay3;
		private RadioButton radioButtonIsImgInlay1;
		private RadioButton radioButtonIsImgInlay0;
		/// <summary>
		/// Converting Value with an (int) cast truncates toward zero, so 3.7 becomes 3.
		/// Convert.ToInt32 rounds half to even instead and gives 4, so the two conversions can
		/// disagree for the same setting.
		/// </summary>
		private NumericUpDown numericUpDownTreeEraNumber;
		private Label label137;
		private Label label131;
		private NumericUpDown numericUpDownNameTopLine;
		private Label label130;
		private CheckBox checkBoxLineIsDrawEllipse;
		private CheckBox checkBoxIsAutoMemo;
		private CheckBox checkBoxImgAddSpace;
		private CheckBox checkBoxModeMemo;
		private CheckBox checkBoxModeAlias;
		private CheckBox checkBoxModeWife;
		private GroupBox groupBox35;
		private CheckBox checkBoxSortPrintId;
		private Label label140;
		private TextBox textBoxStrSingleChildren;
		private TextBox textBoxWifeTypePoint;
		private GroupBox groupBox52;
		private RadioButton radioButtonFatherPrint3;
		private RadioButton radioButtonFatherPrint2;
		private RadioButton radioButtonFatherPrint1;
		private Label label129;
		private Label label99;
		private TextBox textBoxPointChildNumber;
		private CheckBox checkBoxFamilyType;
		private CheckBox checkBoxModeWifeB;
		private CheckBox checkBoxAliasName;
		private CheckBox checkBoxBirth;
		private CheckBox checkBoxChildren;
		private CheckBox checkBoxPageNoprint;
		private CheckBox checkBoxIsNewPage;
		private CheckBox checkBoxObiit;
		private CheckBox checkBoxPrintZpClass;
		private CheckBox checkBoxPageCodePrint;
		private TabPage tabPage7;
		private GroupBox groupBox24;
		private NumericUpDown numericUpDownColumnNumber;
		private Label label149;
		private RadioButton radioButtonColumnStyle2;
		private RadioButton radioButtonColumnStyle1;
		private RadioButton radioButtonColumnStyle3;
		private GroupBox groupBox34;
		private RadioButton radioButtonImgPrintNo;
		private RadioButton radioButtonImgPrint;
		private Label label59;
		private Label label58;
		private MaskedTextBox maskedTextBoxImgW;
		private GroupBox groupBox42;
		private RadioButton radioButtonJSFont1;
		private RadioButton radioButtonJSFont2;
		private RadioButton radioButtonJSFont0;
		private GroupBox groupBox41;
		private Label label107;
		private NumericUpDown numericUpDownBoxMargin;
		private Label label106;
		private Label label98;
		private NumericUpDown numericUpDownRowMargin;
		private Label label97;
		private Label label96;
		/// <summary>
		/// A NumericUpDown like numericUpDownRowMargin above it, though its name does not start
		/// with numericUpDown, so a search by that prefix misses it.
		/// </summary>
		private NumericUpDown LineBoxFontMargin;
		private Label label95;
		private Label label93;
		private Label label94;
		private GroupBox groupBox38;
		private Label label102;
		private TextBox textBoxPointChild;
		private RadioButton radioButtonChildBr3;
		private RadioButton radioButtonChildBr2;
		private RadioButton radioButtonChildBr1;
		private GroupBox groupBox37;
		private Label label101;
		private TextBox textBoxPointWife;
		private RadioButton radioButtonWifeBr3;
		private RadioButton radioButtonWifeBr2;
		private RadioButton radioButtonWifeBr1;
		private GroupBox groupBox28;
		private Button buttonPreviewL;
		private Button buttonImgLoadL;
		private Button buttonPreview;
		private Button buttonImgLoad;
		private RadioButton radioButtonBasemapNo;
		private RadioButton radioButtonBasemap;
		private GroupBox groupBox13;
		private RadioButton radioButtonPoint3;
		private RadioButton radioButtonPoint2;
		private RadioButton radioButtonPoint1;
		private GroupBox groupBox33;
		private TextBox textBoxPointText;
		private RadioButton radioButtonBr3;
		private RadioButton radioButtonBr2;
		private RadioButton radioButtonBr1;
		private TabPage tabPage4;
		private Label labelColor9;
		private Label labelColor8;
		private Label labelColor21;
		private Label labelColor7;
		private Label labelColor6;
		private Label labelColor5;
		private Label labelColor4;
		private Label labelColor3;
		private Label labelColor2;
		private Label labelColor1;
		private Label labelColor0;
		private GroupBox groupBox51;
		private RadioButton radioButtonFont42;
		private RadioButton radioButtonFont41;
		private Button buttonFont21;
		private Label label65;
		private TextBox textBoxFont21;
		private TextBox textBoxFont2;
		private TextBox textBoxFont3;
		private TextBox textBoxFont4;
		private TextBox textBoxFont5;
		private TextBox textBoxFont6;
		private TextBox textBoxFont7;
		private TextBox textBoxFont8;
		private TextBox textBoxFont9;
		private TextBox textBoxFont1;
		private TextBox textBoxFont0;
		private GroupBox groupBox17;
		private RadioButton radioButtonFont22;
		private RadioButton radioButtonFont2;
		private Label label126;
		private Button buttonFont2;
		private Label label25;
		private GroupBox groupBox16;
		private RadioButton radioButtonFont23;
		private RadioButton radioButtonFont3;
		private Button buttonFont3;
		private Label label24;
		private GroupBox groupBox15;
		private RadioButton radioButtonFont24;
		private RadioButton radioButtonFont4;
		private Button buttonFont4;
		private Label label23;
		private GroupBox groupBox12;
		private RadioButton radioButtonFont25;
		private RadioButton radioButtonFont5;
		private Button buttonFont5;
		private Label label22;
		private GroupBox groupBox11;
		private RadioButton radioButtonFont26;
		private RadioButton radioButtonFont6;
		private Button buttonFont6;
		private Label label20;
		private GroupBox groupBox9;
		private RadioButton radioButtonFont27;
		private RadioButton radioButtonFont7;
		private Button buttonFont7;
		private Label label19;
		private GroupBox groupBox7;
		private RadioButton radioButtonFont28;
		private RadioButton radioButtonFont8;
		private Button buttonFont8;
		private Label label18;
		private GroupBox groupBox19;
		private RadioButton radioButtonFont20;
		private RadioButton radioButtonFont0;
		private GroupBox groupBox1;
		private RadioButton radioButtonFont21;
		private RadioButton radioButtonFont1;
		private Button buttonFont1;
		private Label label14;
		private Button buttonFont0;
		private Label label13;
		private Label label12;
		private GroupBox groupBox6;
		private RadioButton radioButtonFont29;
		private RadioButton radioButtonFont9;
		private Button buttonFont9;
		private Label label17;
		private TabPage tabPage5;
		private Label labelColor22;
		private Label labelColor18;
		private Label labelColor17;
		private Label labelColor16;
		private Label labelColor19;
		private Label labelColor15;
		private Label labelColor14;
		private Label labelColor13;
		private Label labelColor12;
		private Label labelColor11;
		private Label labelColor10;
		private GroupBox groupBox50;
		private RadioButton radioButtonFont44;
		private RadioButton radioButtonFont43;
		private Button buttonFont22;
		private TextBox textBoxFont19;
		private TextBox textBoxFont22;
		private TextBox textBoxFont18;
		private TextBox textBoxFont17;
		private TextBox textBoxFont12;
		private TextBox textBoxFont13;
		private TextBox textBoxFont14;
		private TextBox textBoxFont15;
		private TextBox textBoxFont16;
		private TextBox textBoxFont11;
		private TextBox textBoxFont10;
		private GroupBox groupBox40;
		private RadioButton radioButtonFont39;
		private RadioButton radioButtonFont19;
		private Label label125;
		private Button buttonFont19;
		private Label label53;
		private Label label66;
		private GroupBox groupBox32;
		private RadioButton radioButtonFont38;
		private RadioButton radioButtonFont18;
		private Button buttonFont18;
		private Label label64;
		private GroupBox groupBox25;
		private RadioButton radioButtonFont37;
		private RadioButton radioButtonFont17;
		private Button buttonFont17;
		private Label label33;
		private GroupBox groupBox2;
		private RadioButton radioButtonFont32;
		private RadioButton radioButtonFont12;
		private Button buttonFont12;
		private Label label15;
		private GroupBox groupBox5;
		private RadioButton radioButtonFont33;
		private RadioButton radioButtonFont13;
		private Button buttonFont13;
		private Label label16;
		private GroupBox groupBox18;
		private RadioButton radioButtonFont34;
		private RadioButton radioButtonFont14;
		private Button buttonFont14;
		private Label label27;
		private GroupBox groupBox20;
		private RadioButton radioButtonFont35;
		private RadioButton radioButtonFont15;
		private Button buttonFont15;
		private Label label28;
		private GroupBox groupBox21;
		private RadioButton radioButtonFont36;
		private RadioButton radioButtonFont16;
		private Button buttonFont16;
		private Label label29;
		private GroupBox groupBox22;
		private RadioButton radioButtonFont30;
		private RadioButton radioButtonFont10;
		private GroupBox groupBox23;
		private RadioButton radioButtonFont31;
		private RadioButton radioButtonFont11;
		private Button buttonFont11;
		private Label label30;
		private Button buttonFont10;
		private Label label31;
		private Label label26;
		private TabPage tabPageGroup;
		private Button buttoncShows;
		private Button buttonAddprintgroup;
		private Button buttonPrintGroup;
		private Label label150;
		private GroupBox groupBox39;
		/// <summary>
		/// With AutoGenerateColumns off, which FormPrintImg_Load sets, assigning a DataSource adds
		/// no columns. A field of the source then shows only where a declared column's
		/// DataPropertyName names it, and a field that no column names stays hidden but remains in
		/// the bound table.
		/// </summary>
		private DataGridView dataGridViewPrintGroup;
		private TabPage tabPage2;
		private GroupBox groupBox59;
		private RadioButton radioButtonEraCodePC2;
		private RadioButton radioButtonEraCodePC1;
		private GroupBox groupBox58;
		private RadioButton radioButtonEraCodeTC2;
		private RadioButton radioButtonEraCodeTC1;
		private GroupBox groupBox57;
		private RadioButton radioButtonEraCodePB2;
		private RadioButton radioButtonEraCodePB1;
		private GroupBox groupBox56;
		private RadioButton radioButtonEraCodeTB2;
		private RadioButton radioButtonEraCodeTB1;
		private GroupBox groupBox55;
		private RadioButton radioButtonEraCodePA2;
		private RadioButton radioButtonEraCodePA1;
		private GroupBox groupBox54;
		private RadioButton radioButtonEraCodeTA2;
		private RadioButton radioButtonEraCodeTA1;
		private Label label145;
		private TextBox textBoxEraLastTextPC;
		private TextBox textBoxEraLastTextTC;
		private TextBox textBoxEraLastTextPB;
		private TextBox textBoxEraLastTextTB;
		private TextBox textBoxEraLastTextPA;
		private TextBox textBoxEraLastTextTA;
		private TextBox textBoxStrEraC;
		private TextBox textBoxStrEraB;
		private TextBox textBoxStrEraA;
		private TextBox TextBoxEraC;
		private TextBox TextBoxEraB;
		private TextBox TextBoxEraA;
		private Label label144;
		private Label label143;
		private Label label142;
		private Label label141;
		private Label label45;
		private Label label105;
		private Label label104;
		private Label label103;
		private PictureBox pictureBox1;
		private Label label71;
		private Label label70;
		private Label label69;
		private Label label44;
		private Label label43;
		private Label label42;
		private Label label41;
		private Label label40;
		private Label label39;
		private Label label38;
		private Label label37;
		private Label label36;
		private ComboBox comboBoxEranumberC;
		private ComboBox comboBoxEranumberB;
		private ComboBox comboBoxEranumberA;
		private Label label6;
		private Label label7;
		private Label label8;
		private TabPage tabPage9;
		private SplitContainer splitContainer4;
		private Label labelCatalogColor1;
		private Label labelCatalogColor0;
		private CheckBox checkBoxCatalogConnection;
		private NumericUpDown numericUpDownCatalogRetractionWidth;
		private Label label132;
		private CheckBox checkBoxCatalogRetraction;
		private GroupBox groupBox46;
		private RadioButton radioButtonCustomCatalogTitleFont2;
		private RadioButton radioButtonCustomCatalogTitleFont1;
		private GroupBox groupBox47;
		private RadioButton radioButtonCustomCatalogFont2;
		private RadioButton radioButtonCustomCatalogFont1;
		private Button buttonCatalogFont;
		private TextBox textBoxCatalogFont;
		private Label label117;
		private Button buttonCatalogTitle;
		private TextBox textBoxCatalogTitleFont;
		private Label label118;
		private TextBox textBoxCatalogConnectionTitle;
		private TextBox textBoxCatalogTitle;
		private Label label113;
		private Label label112;
		private CheckBox checkBoxIsCatalogTitle;
		private Button buttonClassPageCode;
		/// <summary>
		/// An edit in the current cell stays out of the cell's Value until EndEdit runs or focus
		/// leaves the cell. Code that reads the rows right after a button click should commit the
		/// edit first, or it can miss the last typed entry.
		/// </summary>
		private DataGridView dataGridViewClassPageCode;
		private DataGridViewTextBoxColumn ColumnClassNo;
		private DataGridViewTextBoxColumn ColumnClass2;
		private DataGridViewTextBoxColumn ColumnClass3;
		private DataGridViewTextBoxColumn ColumnClass4;
		private GroupBox groupBox31;
		private Label label81;
		private Label label80;
		private Label label79;
		private Label label78;
		private Label label77;
		private Label label76;
		private Label label75;
		private Label label73;
		private Label label72;
		private CheckBox checkBoxgeneal;
		private CheckBox checkBoxMyfamil;
		private Label label63;
		/// <summary>
		/// SelectedIndex is -1 when nothing is selected, so indexing Items with it throws
		/// ArgumentOutOfRangeException unless that case is checked first.
		/// </summary>
		private ListBox listBoxKFA;
		private Button buttonQuery;
		private Label label62;
		private ComboBox comboBoxEraNumber;
		private Label label61;
		private TextBox textBoxName;
		private RadioButton radioButtonSql;
		private RadioButton radioButtonAccess;
		private CheckBox checkBoxChilePrint;
		private CheckBox checkBoxKFAPrint;
		private RadioButton radioButtonHeader2;
		private NumericUpDown numericUpDownPrintBleeds;
		private Label label57;
		private Label label60;
		private GroupBox groupBox8;
		private RadioButton radioButtonIsDifferent1;
		private RadioButton radioButtonIsDifferent0;
		private Panel panel1;
		private Label labelIndexingColor;
		private GroupBox groupBox48;
		private RadioButton radioButtonIndexingFont2;
		private RadioButton radioButtonIndexingFont1;
		private Button buttonIndexingFont;
		private TextBox textBoxIndexingFont;
		private Label label91;
		private PictureBox pictureBoxmodeA3;
		private PictureBox pictureBoxCoreModeA3B;
		private PictureBox pictureBoxCoreModeA3A;
		private Label label121;
		private Label label120;
		private Label labelLineColor5;
		private Label labelLineColor4;
		private NumericUpDown numericUpDownLatticeLineWidth;
		private Label label92;
		private Label label119;
		private GroupBox groupBox60;
		private RadioButton radioButtonMsgNo;
		private RadioButton radioButtonMsgYes;
		private Label label122;
		/// <summary>
		/// A DataGridViewButtonColumn has no click event of its own. A press on one of its cells
		/// reaches code through the owning grid's CellContentClick event, where e.ColumnIndex tells
		/// which column was hit and e.RowIndex is -1 for the header.
		/// </summary>
		private DataGridViewButtonColumn ColumnEdit;
		private DataGridViewButtonColumn ColumnDel;
		private DataGridViewTextBoxColumn ColumnCshows;
		private DataGridViewTextBoxColumn ColumnEditId;
		private DataGridViewTextBoxColumn ColumnZpclassid;
		private DataGridViewTextBoxColumn ColumnDocClassid;
		private DataGridViewTextBoxColumn ColumnDocid;
		private DataGridViewTextBoxColumn ColumnPrintType;
		private DataGridViewTextBoxColumn ColumnId;
		private DataGridViewTextBoxColumn ColumnEntityId;
		private TabPage tabPage6;
		private TextBox textBoxStrLineMemo3;
		private Label label110;
		private CheckBox checkBoxObiitZp;
		private CheckBox checkBoxIsNoPrintZJ;
		private CheckBox checkBoxDaughterPrintZp;
		private CheckBox checkBoxDaughterPrint;
		private CheckBox checkBoxGenerationZp;
		private CheckBox checkBoxTwoAlian;
		private CheckBox checkBoxIsThisPagePrint;
		
		private Label label82;
		private Label labelCatalogColor2;
		private GroupBox groupBox43;
		private RadioButton radioButtonCustomCatalog2TitleFont2;
		private RadioButton radioButtonCustomCatalog2TitleFont1;
		private Button buttonCatalog2Title;
		private TextBox textBoxCatalog2TitleFont;
		private Label label114;
		private TextBox textBoxIndexTitle;
		private Label label123;
		private CheckBox checkBoxIsCatalog2Title;
		private TextBox textBoxCatalogPedigree;
		private TextBox textBoxCatalogGenera;
		private CheckBox checkBoxIsIndexNumber;
		private GroupBox groupBox44;
		
		private RadioButton radioButtonIndexPagecode0;
		private RadioButton radioButtonIndexPagecode3;
		private RadioButton radioButtonIndexPagecode2;
		private RadioButton radioButtonIndexPagecode1;
		private GroupBox groupBox45;
		private RadioButton radioButtonCatalogNO3;
		private RadioButton radioButtonCatalogNO2;
		private RadioButton radioButtonCatalogNO1;
		private Label label111;
		private Label label56;
		private Label label124;
		private Button buttonprintgroupup;
		private Button buttonprintgroupbak;
		private RadioButton radioButtonCatalogNO0;
		private Label label116;
		private Label label115;
		private CheckBox checkBoxIsPrintPedigree;
		private GroupBox groupBox30;
		private RadioButton radioButtonIsTypesetting2;
		private RadioButton radioButtonIsTypesetting1;
		private Label label133;
		private Label label128;
		private Label label127;
		private GroupBox groupBox49;
		private RadioButton radioButtonIsVerticalZpClass2;
		private RadioButton radioButtonIsVerticalZpClass1;
		private Label label134;
		private Label label135;
		private NumericUpDown numericUpDownRowMarginT;
		private Label label136;
		private Label label74;
		private TextBox textBoxGenerationText;
		private Label label32;
		private CheckBox checkBoxIsNameAndAlias;
		private TabPage tabPageMan;
		private Label labelCorolManFont4;
		private Label labelCorolManFont3;
		private Label labelCorolManFont2;
		private Label labelCorolManFont1;
		private TextBox textBoxManFont3;
		private TextBox textBoxManFont4;
		private TextBox textBoxManFont2;
		private TextBox textBoxManFont1;
		private Label label155;
		private GroupBox groupBox62;
		private RadioButton radioButtonManFont13;
		private RadioButton radioButtonManFont3;
		private Button buttonManFont3;
		private Label label156;
		private GroupBox groupBox63;
		private RadioButton radioButtonManFont14;
		private RadioButton radioButtonManFont4;
		private Button buttonManFont4;
		private Label label157;
		private GroupBox groupBox64;
		private RadioButton radioButtonManFont11;
		private RadioButton radioButtonManFont1;
		private GroupBox groupBox65;
		private RadioButton radioButtonManFont12;
		private RadioButton radioButtonManFont2;
		private Button buttonManFont2;
		private Label label158;
		private Button buttonManFont1;
		private Label label159;
		private Label label160;
		private TextBox textBoxStrSurname;
		private Label label146;
		private GroupBox groupBox66;
		private RadioButton radioButtonManImgPrint0;
		private RadioButton radioButtonManImgPrint1;
		private Label label147;
		private Label label152;
		private MaskedTextBox maskedTextBoxManImgWidth;
		private CheckBox checkBoxManBranchPrint;
		private Label labelCorolManFont5;
		private TextBox textBoxManFont5;
		private GroupBox groupBox67;
		private RadioButton radioButtonManFont15;
		private RadioButton radioButtonManFont5;
		private Button buttonManFont5;
		private Label label154;
		private GroupBox groupBox68;
		private TextBox textBoxManPoint;
		private Label label153;
		private RadioButton radioButtonIsManPoint3;
		private RadioButton radioButtonIsManPoint2;
		private RadioButton radioButtonIsManPoint1;
		private GroupBox groupBox69;
		private RadioButton radioButtonIsManImgRight;
		private RadioButton radioButtonIsManImgLeft;
		private GroupBox groupBox70;
		private Label label161;
		private Label label162;
		private NumericUpDown numericUpDownManBoxMargin;
		private Label label163;
		private Label label164;
		private NumericUpDown numericUpDownManRowMargin;
		private Label label165;
		private Label label166;
		private NumericUpDown numericUpDownManFontMargin;
		private Label label167;
		private Label label168;
		private Label label169;
		private CheckBox checkBoxIsManADDzj;
		private GroupBox groupBox71;
		private Label label170;
		private RadioButton radioButton1;
		private RadioButton radioButtonzypx;
		private Label label172;
		private TextBox textBoxManTableHead;
		private Label label171;
		
		private Label label173;
		private TextBox textBoxChildText;
		private GroupBox groupBox72;
		private RadioButton radioButtonMultiWife3;
		private RadioButton radioButtonMultiWife2;
		private RadioButton radioButtonMultiWife1;
		private TextBox textBoxStrObiitText;
		private Label label174;
		private Label label175;
		private TextBox textBoxStrBirthText;
		private CheckBox checkBoxIsAutoMemoZP;
		private CheckBox checkBoxIsFatherAll;
		private NumericUpDown numericUpDownBirthNumber;
		private Label label176;
		private Label label177;
		private RadioButton radioButtonFatherPrint0;
		private CheckBox checkBoxIsEditFather;
		private Label label178;
		private CheckBox checkBoxIsBirthanddeath;
		private TextBox textBoxStrLosstest;
		private Label label179;
		private RadioButton radioButtonFatherPrint4;
		private CheckBox checkBoxIsSysFontJtoS;
		
		/// <summary>
		/// Starts false, like IsTranPrint.
		/// </summary>
		private bool Is5F9Z = false;
		/// <summary>
		/// A separate ComboBox from comboBoxEraStyle. Each holds its own Items list and selection,
		/// so items added to one do not appear in the other unless both are filled.
		/// </summary>
		private ComboBox comboBoxEraStyleZp;
		private Label label180;
		private GroupBox groupBox73;
		private Label label181;
		private Label label182;
		/// <summary>
		/// int.TryParse on Text returns false for an empty or partly filled box rather than
		/// throwing, which makes it the way to read this box and maskedTextBoxPrintNW below when a
		/// user may leave them blank.
		/// </summary>
		private MaskedTextBox maskedTextBoxPrintFW;
		private Label label183;
		private Label label184;
		private MaskedTextBox maskedTextBoxPrintNW;		

		/// <summary>
		/// Does nothing beyond InitializeComponent, so no settings, tables or combo items are
		/// loaded here. That work waits for FormPrintImg_Load.
		/// </summary>
		public FormPrintImg()
		{
			// Nothing else runs in the constructor, so the control fields hold whatever this call
			// leaves in them when the Load handler later reads them.
			InitializeComponent();
		}

		/// <summary>
		/// Fills the combo boxes and the print allowance (zpClass), then loads the saved settings
		/// into the controls (PropertiesLoad). The group grid shows only its designer columns.
		/// </summary>
		private void FormPrintImg_Load(object sender, EventArgs e)
		{
			// Set before zpClass and PropertiesLoad run, so any DataSource either of them gives
			// this grid cannot add generated columns.
			dataGridViewPrintGroup.AutoGenerateColumns = false;
			zpClass();
			// Runs only after zpClass returns normally. If zpClass throws, the exception leaves
			// this handler and the saved settings are never loaded into the controls.
			PropertiesLoad();
		}

		/// <summary>
		/// Body of the progress thread: shows FormGifMsg until the thread is aborted, as
		/// FormZpReadAdd does.
		/// </summary>
		private void SleepT()
		{
			// Created on whichever thread runs SleepT, so that thread owns the window. Windows
			// Forms requires other threads to reach it through Invoke or BeginInvoke rather than
			// by calling its members directly.
			FormGifMsg frm = new FormGifMsg();
			try
			{
				// ShowDialog runs a modal message loop on this thread and does not return until
				// the window closes or an exception breaks out of the loop.
				frm.ShowDialog();
			}
			catch
			{
				// The bare catch takes every exception. If it is a ThreadAbortException, the
				// runtime raises it again once this block finishes, so Close runs and the thread
				// still ends.
				frm.Close();
			}
		}

		/// <summary>
		/// Each call draws one page. The PrintDocument raises the event again while HasMorePages is
		/// true and ends the job after a call leaves it false. mp is used without a null check, so
		/// printing or previewing must come after mp is assigned, or the first page throws
		/// NullReferenceException.
		/// </summary>
		private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Runs before DrawDocument on each page with that page's Graphics, since every page
			// gets a new Graphics object and state set on an earlier page's Graphics is not
			// carried over.
			MonoPrint.PageSetup(sender, e.Graphics);
			// DrawDocument returns true while pages are left to draw.
			e.HasMorePages = mp.DrawDocument(e.Graphics);
		}

		/// <summary>
		/// Working tables of a print run. They start empty, so the error report in SetZupuData can
		/// count their rows before any load has filled them.
		/// </summary>
		private DataTable dtpf = new DataTable();
		/// <summary>
		/// Each field starts as its own empty table. Assigning one table field to another makes
		/// both names refer to one table, after which Clear or row changes through either name show
		/// in both.
		/// </summary>
		private DataTable dtpmo = new DataTable();
		private DataTable dtZ = new DataTable();
		private DataTable dtp = new DataTable();
		private DataTable dtCAll = new DataTable();
		private DataTable dtW = new DataTable();
		private DataTable dtEra = new DataTable();
		private DataTable dtImg = new DataTable();
		private DataTable dtMan = new DataTable();
		private DataTable dtdoc = new DataTable();
		private DataTable dtdocclass = new DataTable();
		private DataTable dtdoccss = new DataTable();
		private DataTable dtdocpart = new DataTable();
		private DataTable dtgroup = new DataTable();
		private DataTable dt = new DataTable();
		private DataTable dtZX = new DataTable();
		private DataTable dtC = new DataTable();
		/// <summary>
		/// Branches already ordered by zypx during the life of this form.
		/// </summary>
		private List<string> ListOldClassId = new List<string>();
		/// <summary>
		/// An int with no initializer, so 0 until assigned, like OrderID below.
		/// </summary>
		private int printid;
		/// <summary>
		/// Set by PrintView so that SetupThePrinting asks for the printer on the first pass.
		/// </summary>
		private bool boolPrintView = false;
		/// <summary>
		/// Starts as the string "0", not null or empty, so string methods called on it work before
		/// any assignment.
		/// </summary>
		private string StrAllClassId = "0";
		/// <summary>
		/// Tree rows of FormPrintImg.TreeRowsAndColors; with the types and starting values MyPrinter.Settings gives its
		/// fields of the same names (21 slots, as the form's arrays).
		/// </summary>
		private List<ZpPrintTree> ZpTreeData = new List<ZpPrintTree>();
		/// <summary>
		/// Starts at 5. It is the only int field in the class with a nonzero starting value:
		/// StartNumber, the era counters, printid and OrderID all start at 0.
		/// </summary>
		private int rowsnum = 5;
		/// <summary>
		/// A string with no initializer, so null until assigned. Calling a method on it before then
		/// throws NullReferenceException, unlike StrAllClassId, which starts as "0".
		/// </summary>
		private string strzpclassid;
		/// <summary>
		/// The only bool field that starts true. IsTranPrint, Is5F9Z and boolPrintView all start
		/// false.
		/// </summary>
		private bool Yesyt = true;
		/// <summary>
		/// Holds 21 ints at indices 0 to 20, all 0 at construction. Index 21 or above throws
		/// IndexOutOfRangeException, because the array is never resized here.
		/// </summary>
		private int[] lengthvalue = new int[21];
		/// <summary>
		/// An int with no initializer, so it reads 0 until something assigns it.
		/// </summary>
		private int OrderID;
		
		
	}
}
