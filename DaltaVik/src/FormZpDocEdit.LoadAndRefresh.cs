/*
 * Sets up the genealogy document editing form: it loads lookup data into the combo boxes, reacts
 * to a chosen chapter, rebuilds the document lists, confirms closing, prints pages and sends Enter
 * key presses to the query. zpClass runs first on load and fills dtdocClass, the chapter table
 * that refreshAll later uses to build its document list, so it must run before any refresh.
 * Picking a chapter in comboBoxZpClass copies that chapter's fields into the class tab, resets the
 * document fields to saved defaults and calls refreshAll. refreshAll reloads the document combo,
 * part tree and grid, then loads the first document. When a refresh fails, the handler tries to
 * create the document tables and tells the user to reopen the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BriveNex;
using System.IO;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.ComponentModel;

namespace DaltaVik
{
    public partial class FormZpDocEdit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Print mode rows read from PrintCoreMode.xml in zpClass; if that file is missing the
        /// table stays as it was, which on first load is empty with no columns.
        /// </summary>
        DataTable dtpmo = new DataTable();
        /// <summary>
        /// Chapter rows filled by zpClass and shared with refreshAll, whose document query builds
        /// its IN list from this table's ClassId column; until zpClass succeeds it is an empty
        /// table.
        /// </summary>
        DataTable dtdocClass = new DataTable();
        public FormZpDocEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once per printed page: page setup, then drawing; the document asks for another page
        /// only while DrawDocument reports that more remains.
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            MonoPrint.PageSetup(sender, e.Graphics);
            // The drawing object keeps its own position between calls, so each call continues
            // where the previous page stopped.
            bool bDrawMoreDocument = mp.DrawDocument(e.Graphics);
            if (bDrawMoreDocument)
            {
                // HasMorePages starts false on every page event, so the job ends on the first page
                // where DrawDocument returns false.
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Fills every list and combo box through zpClass before the input method setting is
        /// applied to the form.
        /// </summary>
        private void FormZpDocEdit_Load(object sender, EventArgs e)
        {
            zpClass();

            //输入管理器
            NewsCode.clsIme.SetIme(this);
            
        }

        private void FormZpDocEdit_Closing(object sender, CancelEventArgs e)
        {
            // The default button is the second one (Cancel), so pressing Enter keeps the form
            // open; if showing the box throws, the empty catch lets the close go ahead.
            try
            {
                // Any answer other than OK sets e.Cancel, so the form stays open.
                if (MessageBox.Show("确定退出族谱文档编辑吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads all lookup lists for the form in a fixed order: chapters, style classes, roles,
        /// font sizes, units, font names, the selected style class and print modes. One outer try
        /// covers them all, so a failure at any step leaves later lists unfilled and goes to the
        /// handler at the end.
        /// </summary>
        private void zpClass() 
        {
            try
            {
                // One chained assignment gives the four text boxes the same font object from the
                // saved settings.
                this.textBoxcName.Font = this.textBoxDocName.Font = this.textBoxPartName.Font = this.textBoxTitle.Font = DaltaVik.Properties.Settings.Default.TextBoxFont;
                //文档类型 
                dtdocClass = DbEngine.GetList("select classid,cname,cParentid,corder,cshows,Editid,webId from zp_DocClass where editid < 32 and (ClassId = 1 or webId =" + GlobalParams.Instance.ZpCurrClassId + ") order by corder,cshows", 2, true).Tables[0];
                // The same chapter table feeds three boxes. Only the parent box gets the extra top
                // entry "顶级"; the other two get an empty one. The query keeps ClassId 1 plus the
                // rows whose webId equals the current class id, and drops rows with EditId 32 or
                // more.
                dbComboBox.Instance.DropDownListAddTree(this.comboBoxZpClass, dtdocClass, "");
                dbComboBox.Instance.DropDownListAddTree(this.comboBoxDocClassId, dtdocClass, "");
                dbComboBox.Instance.DropDownListAddTree(this.comboBoxcParentid, dtdocClass, "顶级");
                
                
                //css Class
                DataTable dt = DbEngine.GetList("select classid,cname,cParentid,corder,webid,cshows from zp_CssClass where editid < 32 and (webId = 0 or webId =" + GlobalParams.Instance.ZpCurrClassId + ") order by webid desc,cshows", 2, true).Tables[0];
                // Style classes include rows with webId 0 and rows for the current class id.
                // Sorting by webid descending puts the current id's rows above the webId 0 rows
                // whenever that id is positive.
                dbComboBox.Instance.DropDownListAddTree(this.comboBoxPartCssClass, dt, "无");
                dbComboBox.Instance.DropDownListAddTree(this.comboBoxDocCssClass, dt, "无");
                dbComboBox.Instance.DropDownListAddTree(this.comboBoxCssClasscParentId, dt, "顶级");
                // This box's selection after binding decides which style class CssClassLoad shows
                // further down.
                dbComboBox.Instance.DropDownListAddTree(this.comboBoxCssClassId, dt, "");
                
                //权限关联
                string FilePath = Application.StartupPath + "\\AppData\\ZpRole.xml";
                // A ZpRole.xml file in AppData takes precedence over the role table; the database
                // is read only when the file is absent.
                if (!string.IsNullOrEmpty(FilePath) && File.Exists(FilePath))
                {
                    dt = NewsCode.XmlGet(FilePath).Tables[0];
                }
                else
                {
                    dt = DbEngine.GetList("select classid,cname from role order by corder,cshows", 2, true).Tables[0];
                }
                // Roles form a flat list (DropDownListAdd), not a tree like the chapter and style
                // boxes.
                dbComboBox.Instance.DropDownListAdd(this.comboBoxRoleId, dt, "");

                //主要字号 文件中主要文本
                List<ListItem> fontsH = new List<ListItem>();
                // The first sixteen entries are named Chinese type sizes with their numeric
                // values, for example 五号 → "10.5". They are followed by plain numbers: 4 to 11 in
                // steps of 0.5, then steps of 1 to 50, 2 to 100, 5 to 200 and 10 to 300. Values
                // repeat: 42 is stored for both 初号 and the plain 42 entry, and 10.5 for both 五号
                // and 10.5.
                fontsH.Add(new ListItem("初号", "42"));
                fontsH.Add(new ListItem("小初", "36"));
                fontsH.Add(new ListItem("一号", "26"));
                fontsH.Add(new ListItem("小一", "24"));
                fontsH.Add(new ListItem("二号", "22"));
                fontsH.Add(new ListItem("小二", "18"));
                fontsH.Add(new ListItem("三号", "16"));
                fontsH.Add(new ListItem("小三", "15"));
                fontsH.Add(new ListItem("四号", "14"));
                fontsH.Add(new ListItem("小四", "12"));
                fontsH.Add(new ListItem("五号", "10.5"));
                fontsH.Add(new ListItem("小五", "9"));
                fontsH.Add(new ListItem("六号", "7.5"));
                fontsH.Add(new ListItem("小六", "6.5"));
                fontsH.Add(new ListItem("七号", "5.5"));
                fontsH.Add(new ListItem("八号", "5"));
                fontsH.Add(new ListItem("4", "4"));
                fontsH.Add(new ListItem("4.5", "4.5"));
                fontsH.Add(new ListItem("5", "5"));
                fontsH.Add(new ListItem("5.5", "5.5"));
                fontsH.Add(new ListItem("6", "6"));
                fontsH.Add(new ListItem("6.5", "6.5"));
                fontsH.Add(new ListItem("7", "7"));
                fontsH.Add(new ListItem("7.5", "7.5"));
                fontsH.Add(new ListItem("8", "8"));
                fontsH.Add(new ListItem("8.5", "8.5"));
                fontsH.Add(new ListItem("9", "9"));
                fontsH.Add(new ListItem("9.5", "9.5"));
                fontsH.Add(new ListItem("10", "10"));
                fontsH.Add(new ListItem("10.5", "10.5"));
                fontsH.Add(new ListItem("11", "11"));
                fontsH.Add(new ListItem("12", "12"));
                fontsH.Add(new ListItem("13", "13"));
                fontsH.Add(new ListItem("14", "14"));
                fontsH.Add(new ListItem("15", "15"));
                fontsH.Add(new ListItem("16", "16"));
                fontsH.Add(new ListItem("17", "17"));
                fontsH.Add(new ListItem("18", "18"));
                fontsH.Add(new ListItem("19", "19"));
                fontsH.Add(new ListItem("20", "20"));
                fontsH.Add(new ListItem("21", "21"));
                fontsH.Add(new ListItem("22", "22"));
                fontsH.Add(new ListItem("23", "23"));
                fontsH.Add(new ListItem("24", "24"));
                fontsH.Add(new ListItem("25", "25"));
                fontsH.Add(new ListItem("26", "26"));
                fontsH.Add(new ListItem("27", "27"));
                fontsH.Add(new ListItem("28", "28"));
                fontsH.Add(new ListItem("29", "29"));
                fontsH.Add(new ListItem("30", "30"));
                fontsH.Add(new ListItem("31", "31"));
                fontsH.Add(new ListItem("32", "32"));
                fontsH.Add(new ListItem("33", "33"));
                fontsH.Add(new ListItem("34", "34"));
                fontsH.Add(new ListItem("35", "35"));
                fontsH.Add(new ListItem("36", "36"));
                fontsH.Add(new ListItem("37", "37"));
                fontsH.Add(new ListItem("38", "38"));
                fontsH.Add(new ListItem("39", "39"));
                fontsH.Add(new ListItem("40", "40"));
                fontsH.Add(new ListItem("41", "41"));
                fontsH.Add(new ListItem("42", "42"));
                fontsH.Add(new ListItem("43", "43"));
                fontsH.Add(new ListItem("44", "44"));
                fontsH.Add(new ListItem("45", "45"));
                fontsH.Add(new ListItem("46", "46"));
                fontsH.Add(new ListItem("47", "47"));
                fontsH.Add(new ListItem("48", "48"));
                fontsH.Add(new ListItem("49", "49"));
                fontsH.Add(new ListItem("50", "50"));
                fontsH.Add(new ListItem("52", "52"));
                fontsH.Add(new ListItem("54", "54"));
                fontsH.Add(new ListItem("56", "56"));
                fontsH.Add(new ListItem("58", "58"));
                fontsH.Add(new ListItem("60", "60"));
                fontsH.Add(new ListItem("62", "62"));
                fontsH.Add(new ListItem("64", "64"));
                fontsH.Add(new ListItem("66", "66"));
                fontsH.Add(new ListItem("68", "68"));
                fontsH.Add(new ListItem("70", "70"));
                fontsH.Add(new ListItem("72", "72"));
                fontsH.Add(new ListItem("74", "74"));
                fontsH.Add(new ListItem("76", "76"));
                fontsH.Add(new ListItem("78", "78"));
                fontsH.Add(new ListItem("80", "80"));
                fontsH.Add(new ListItem("82", "82"));
                fontsH.Add(new ListItem("84", "84"));
                fontsH.Add(new ListItem("86", "86"));
                fontsH.Add(new ListItem("88", "88"));
                fontsH.Add(new ListItem("90", "90"));
                fontsH.Add(new ListItem("92", "92"));
                fontsH.Add(new ListItem("94", "94"));
                fontsH.Add(new ListItem("96", "96"));
                fontsH.Add(new ListItem("98", "98"));
                fontsH.Add(new ListItem("100", "100"));
                fontsH.Add(new ListItem("105", "105"));
                fontsH.Add(new ListItem("110", "110"));
                fontsH.Add(new ListItem("115", "115"));
                fontsH.Add(new ListItem("120", "120"));
                fontsH.Add(new ListItem("125", "125"));
                fontsH.Add(new ListItem("130", "130"));
                fontsH.Add(new ListItem("135", "135"));
                fontsH.Add(new ListItem("140", "140"));
                fontsH.Add(new ListItem("145", "145"));
                fontsH.Add(new ListItem("150", "150"));
                fontsH.Add(new ListItem("155", "155"));
                fontsH.Add(new ListItem("160", "160"));
                fontsH.Add(new ListItem("165", "165"));
                fontsH.Add(new ListItem("170", "170"));
                fontsH.Add(new ListItem("175", "175"));
                fontsH.Add(new ListItem("180", "180"));
                fontsH.Add(new ListItem("185", "185"));
                fontsH.Add(new ListItem("190", "190"));
                fontsH.Add(new ListItem("195", "195"));
                fontsH.Add(new ListItem("200", "200"));
                fontsH.Add(new ListItem("210", "210"));
                fontsH.Add(new ListItem("220", "220"));
                fontsH.Add(new ListItem("230", "230"));
                fontsH.Add(new ListItem("240", "240"));
                fontsH.Add(new ListItem("250", "250"));
                fontsH.Add(new ListItem("260", "260"));
                fontsH.Add(new ListItem("270", "270"));
                fontsH.Add(new ListItem("280", "280"));
                fontsH.Add(new ListItem("290", "290"));
                fontsH.Add(new ListItem("300", "300"));

                // Binds the 125 entries to the main font size box; the values are strings, so any
                // reader has to parse them as numbers.
                dbComboBox.Instance.DropDownListAdd(this.comboBoxFontSize, fontsH);

                // 段落样式字体字号
                List<ListItem> fontsHS = new List<ListItem>();
                // The style class size box gets its own list with the same 125 entries, so a
                // change to one list does not reach the other box.
                fontsHS.Add(new ListItem("初号", "42"));
                fontsHS.Add(new ListItem("小初", "36"));
                fontsHS.Add(new ListItem("一号", "26"));
                fontsHS.Add(new ListItem("小一", "24"));
                fontsHS.Add(new ListItem("二号", "22"));
                fontsHS.Add(new ListItem("小二", "18"));
                fontsHS.Add(new ListItem("三号", "16"));
                fontsHS.Add(new ListItem("小三", "15"));
                fontsHS.Add(new ListItem("四号", "14"));
                fontsHS.Add(new ListItem("小四", "12"));
                fontsHS.Add(new ListItem("五号", "10.5"));
                fontsHS.Add(new ListItem("小五", "9"));
                fontsHS.Add(new ListItem("六号", "7.5"));
                fontsHS.Add(new ListItem("小六", "6.5"));
                fontsHS.Add(new ListItem("七号", "5.5"));
                fontsHS.Add(new ListItem("八号", "5"));
                fontsHS.Add(new ListItem("4", "4"));
                fontsHS.Add(new ListItem("4.5", "4.5"));
                fontsHS.Add(new ListItem("5", "5"));
                fontsHS.Add(new ListItem("5.5", "5.5"));
                fontsHS.Add(new ListItem("6", "6"));
                fontsHS.Add(new ListItem("6.5", "6.5"));
                fontsHS.Add(new ListItem("7", "7"));
                fontsHS.Add(new ListItem("7.5", "7.5"));
                fontsHS.Add(new ListItem("8", "8"));
                fontsHS.Add(new ListItem("8.5", "8.5"));
                fontsHS.Add(new ListItem("9", "9"));
                fontsHS.Add(new ListItem("9.5", "9.5"));
                fontsHS.Add(new ListItem("10", "10"));
                fontsHS.Add(new ListItem("10.5", "10.5"));
                fontsHS.Add(new ListItem("11", "11"));
                fontsHS.Add(new ListItem("12", "12"));
                fontsHS.Add(new ListItem("13", "13"));
                fontsHS.Add(new ListItem("14", "14"));
                fontsHS.Add(new ListItem("15", "15"));
                fontsHS.Add(new ListItem("16", "16"));
                fontsHS.Add(new ListItem("17", "17"));
                fontsHS.Add(new ListItem("18", "18"));
                fontsHS.Add(new ListItem("19", "19"));
                fontsHS.Add(new ListItem("20", "20"));
                fontsHS.Add(new ListItem("21", "21"));
                fontsHS.Add(new ListItem("22", "22"));
                fontsHS.Add(new ListItem("23", "23"));
                fontsHS.Add(new ListItem("24", "24"));
                fontsHS.Add(new ListItem("25", "25"));
                fontsHS.Add(new ListItem("26", "26"));
                fontsHS.Add(new ListItem("27", "27"));
                fontsHS.Add(new ListItem("28", "28"));
                fontsHS.Add(new ListItem("29", "29"));
                fontsHS.Add(new ListItem("30", "30"));
                fontsHS.Add(new ListItem("31", "31"));
                fontsHS.Add(new ListItem("32", "32"));
                fontsHS.Add(new ListItem("33", "33"));
                fontsHS.Add(new ListItem("34", "34"));
                fontsHS.Add(new ListItem("35", "35"));
                fontsHS.Add(new ListItem("36", "36"));
                fontsHS.Add(new ListItem("37", "37"));
                fontsHS.Add(new ListItem("38", "38"));
                fontsHS.Add(new ListItem("39", "39"));
                fontsHS.Add(new ListItem("40", "40"));
                fontsHS.Add(new ListItem("41", "41"));
                fontsHS.Add(new ListItem("42", "42"));
                fontsHS.Add(new ListItem("43", "43"));
                fontsHS.Add(new ListItem("44", "44"));
                fontsHS.Add(new ListItem("45", "45"));
                fontsHS.Add(new ListItem("46", "46"));
                fontsHS.Add(new ListItem("47", "47"));
                fontsHS.Add(new ListItem("48", "48"));
                fontsHS.Add(new ListItem("49", "49"));
                fontsHS.Add(new ListItem("50", "50"));
                fontsHS.Add(new ListItem("52", "52"));
                fontsHS.Add(new ListItem("54", "54"));
                fontsHS.Add(new ListItem("56", "56"));
                fontsHS.Add(new ListItem("58", "58"));
                fontsHS.Add(new ListItem("60", "60"));
                fontsHS.Add(new ListItem("62", "62"));
                fontsHS.Add(new ListItem("64", "64"));
                fontsHS.Add(new ListItem("66", "66"));
                fontsHS.Add(new ListItem("68", "68"));
                fontsHS.Add(new ListItem("70", "70"));
                fontsHS.Add(new ListItem("72", "72"));
                fontsHS.Add(new ListItem("74", "74"));
                fontsHS.Add(new ListItem("76", "76"));
                fontsHS.Add(new ListItem("78", "78"));
                fontsHS.Add(new ListItem("80", "80"));
                fontsHS.Add(new ListItem("82", "82"));
                fontsHS.Add(new ListItem("84", "84"));
                fontsHS.Add(new ListItem("86", "86"));
                fontsHS.Add(new ListItem("88", "88"));
                fontsHS.Add(new ListItem("90", "90"));
                fontsHS.Add(new ListItem("92", "92"));
                fontsHS.Add(new ListItem("94", "94"));
                fontsHS.Add(new ListItem("96", "96"));
                fontsHS.Add(new ListItem("98", "98"));
                fontsHS.Add(new ListItem("100", "100"));
                fontsHS.Add(new ListItem("105", "105"));
                fontsHS.Add(new ListItem("110", "110"));
                fontsHS.Add(new ListItem("115", "115"));
                fontsHS.Add(new ListItem("120", "120"));
                fontsHS.Add(new ListItem("125", "125"));
                fontsHS.Add(new ListItem("130", "130"));
                fontsHS.Add(new ListItem("135", "135"));
                fontsHS.Add(new ListItem("140", "140"));
                fontsHS.Add(new ListItem("145", "145"));
                fontsHS.Add(new ListItem("150", "150"));
                fontsHS.Add(new ListItem("155", "155"));
                fontsHS.Add(new ListItem("160", "160"));
                fontsHS.Add(new ListItem("165", "165"));
                fontsHS.Add(new ListItem("170", "170"));
                fontsHS.Add(new ListItem("175", "175"));
                fontsHS.Add(new ListItem("180", "180"));
                fontsHS.Add(new ListItem("185", "185"));
                fontsHS.Add(new ListItem("190", "190"));
                fontsHS.Add(new ListItem("195", "195"));
                fontsHS.Add(new ListItem("200", "200"));
                fontsHS.Add(new ListItem("210", "210"));
                fontsHS.Add(new ListItem("220", "220"));
                fontsHS.Add(new ListItem("230", "230"));
                fontsHS.Add(new ListItem("240", "240"));
                fontsHS.Add(new ListItem("250", "250"));
                fontsHS.Add(new ListItem("260", "260"));
                fontsHS.Add(new ListItem("270", "270"));
                fontsHS.Add(new ListItem("280", "280"));
                fontsHS.Add(new ListItem("290", "290"));
                fontsHS.Add(new ListItem("300", "300"));
                dbComboBox.Instance.DropDownListAdd(this.comboBoxCssFontSize, fontsHS);

                //单位
                List<ListItem> piclist = new List<ListItem>();
                // Each unit carries a number string; the 厘米 value is ten times the 毫米 value, just
                // as a centimetre is ten millimetres.
                piclist.Add(new ListItem("像素", "1"));
                piclist.Add(new ListItem("毫米", "3.9"));
                piclist.Add(new ListItem("厘米", "39"));
                dbComboBox.Instance.DropDownListAdd(this.comboBoxUnit, piclist);

                //字型
                InstalledFontCollection fontsCollection = new InstalledFontCollection();
                // 宋体 is added ahead of the installed families, so it sits at index 0 even on
                // systems without it, and it appears twice where it is installed.
                comboBoxFonts.Items.Add("宋体");
                comboBoxCssFonts.Items.Add("宋体");
                // Both font boxes get the same names in the same order, so their indexes match.
                foreach (FontFamily fontFamily in fontsCollection.Families)
                {
                    comboBoxFonts.Items.Add(fontFamily.Name.ToString());
                    comboBoxCssFonts.Items.Add(fontFamily.Name.ToString());
                }

                // Shows the style of whichever class the combo selected after binding; if nothing
                // is selected, no style is loaded.
                if (comboBoxCssClassId.SelectedValue != null)
                {
                    CssClassLoad(comboBoxCssClassId.SelectedValue.ToString());
                }


                //引擎方式
                FilePath = Application.StartupPath + "\\AppData\\PrintCoreMode.xml";
                // Print modes come only from the XML file, filtered to rows whose cParentId is 3;
                // no database fallback exists here, so without the file the combo is bound to
                // whatever dtpmo already holds.
                if (!string.IsNullOrEmpty(FilePath) && File.Exists(FilePath))
                {
                    dtpmo = NewsCode.XmlGet(FilePath).Tables[0];
                    dtpmo = DbEngine.GetDataTable("cParentId=" + 3, "", dtpmo, "");
                }
                dbComboBox.Instance.DropDownListAddTree(this.comboBoxPrintCoreMode, dtpmo, "");
                // Its own try keeps a saved print mode that is not in the list from reaching the
                // outer handler and its error message.
                try
                {
                    comboBoxPrintCoreMode.SelectedValue = DaltaVik.Properties.Settings.Default.DocPrintCoreMode;
                }
                catch
                {
                }
            }
            catch (Exception oEx)
            {
                string sMsg = "操作失败！\n\n" + oEx.Message.ToString();
                if (oEx.Message.ToLower().ToString().IndexOf("zp_docclass") != -1)
                {
                    sMsg += "\n\n请进入“数据维护——参数更新”。";
                    MessageBox.Show(sMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The tool window is modal, so zpClass runs again only after the user closes
                    // it. The retry rebuilds every list from the start, and if the same error
                    // comes back the message and tool appear again. Any other error is only shown,
                    // and the boxes keep whatever was bound before the failure.
                    FormTool fTool = new FormTool();
                    fTool.ShowDialog();
                    fTool.WindowState = FormWindowState.Normal;
                    zpClass();
                }
                else
                {
                    MessageBox.Show(sMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void comboBoxZpClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A missing selection or the value "0" stops here with a prompt, so nothing below runs
            // without a real chapter id.
            if (comboBoxZpClass.SelectedValue == null || comboBoxZpClass.SelectedValue.ToString().Equals("0"))
            {
                MessageBox.Show("请选择章节！\n", "提示DocEdit-B", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Int32.Parse throws if the selected value is not an integer; the single chapter row
            // then fills the class tab fields.
            ClassDrop cd = DbReply.GetClassDropSingle(Int32.Parse(comboBoxZpClass.SelectedValue.ToString()), "zp_DocClass", 2);
            textBoxclassid.Text = cd.ClassId.Value.ToString();
            textBoxcName.Text = cd.cName.Value;
            maskedTextBoxcShows.Text = cd.cShows.Value.ToString();
            // The display order is also kept as a number in IntcShows, next to the masked text box
            // that shows it.
            IntcShows = cd.cShows.Value;
            textBoxcorder.Text = cd.cOrder.Value.ToString();
            
            // The parent box is set by the string form of cParentId; a parent missing from the
            // list leaves the selection unchanged or empty.
            comboBoxcParentid.SelectedValue = cd.cParentId.Value.ToString();
            
            // Document fields are cleared and reset to saved defaults (margin, print mode, column
            // count) before the refresh, so a previous document's values are not carried into the
            // new chapter.
            textBoxDocName.Text = String.Empty;
            comboBoxDocClassId.SelectedValue = comboBoxZpClass.SelectedValue.ToString();
            comboBoxDocPageBoxMargin.SelectedItem = DaltaVik.Properties.Settings.Default.DocPageBoxMargin;
            comboBoxPrintCoreMode.SelectedValue = DaltaVik.Properties.Settings.Default.DocPrintCoreMode;
            numericUpDownColumnNumber.Value = DaltaVik.Properties.Settings.Default.DocColumnNumber;

            refreshAll();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            refreshAll();
        }

        /// <summary>
        /// Rebuilds the document list, part tree and document grid for the selected chapter. A
        /// failure on missing document tables is treated as a first run and the tables are
        /// created; any other failure is shown as it is.
        /// </summary>
        private void refreshAll()
        {
            try
            {
                // Both buttons are made visible again at the start of every refresh, so a hide
                // from an earlier chapter does not persist.
                buttonDocAdd.Visible = true;
                buttonDocDel.Visible = true;
                // Users whose SysUser is below 128 cannot add or delete documents in chapter 1. A
                // null SelectedValue throws here and is caught by the handler below.
                if (GlobalParams.Instance.SysUser < 128 && (comboBoxZpClass.SelectedValue.ToString().Equals("1")))
                {
                    buttonDocAdd.Visible = false;
                    buttonDocDel.Visible = false;
                }

                // With the class tab selected, nothing below runs, so the document combo, tree and
                // grid keep their old contents.
                if (!tabControl1.SelectedTab.Equals(tabPageClass))
                {
                    //文档名称
                    DataTable dtDoc = DbEngine.GetList("select zp_doc.DocId as ClassId,(zp_DocClass.cName & '·' & zp_doc.DocName) as cname from zp_doc LEFT OUTER JOIN zp_Docclass ON zp_doc.DocClassId = zp_Docclass.ClassId where zp_doc.EditId < 32 and zp_doc.DocClassId in (" + DbEngine.GetFieldsLists("ClassId", "", dtdocClass, false) + ") order by zp_DocClass.corder,zp_DocClass.cshows,zp_doc.cshows", 2, true).Tables[0];
                    // The combo lists documents from every chapter in dtdocClass, not only the
                    // selected one. DocId is aliased as ClassId and the label joins the chapter
                    // and document names with '·' (& concatenates in this SQL dialect), so chapter
                    // "A" and document "B" show as "A·B".
                    dbComboBox.Instance.DropDownListAdd(comboBoxDocId,dtDoc,"");

                    //生成数据机构ZupuTree
                    DataTable dt = DbEngine.GetList("select Zp_DocPart.PartId,Zp_DocPart.PartName,Zp_DocPart.DocId,Zp_Doc.DocName,Zp_Doc.DocClassId,(select top 1 cName from zp_docClass where classid=Zp_Doc.DocClassId) as cName FROM zp_DocPart LEFT OUTER JOIN zp_doc ON zp_docpart.docid = zp_doc.docid  where zp_Doc.EditId < 32 and zp_DocPart.EditId < 32 and zp_doc.docClassId =" + comboBoxZpClass.SelectedValue.ToString() + " order by zp_doc.DocClassId,zp_doc.cShows,zp_docpart.cShows", 2, true).Tables[0];
                    // Only parts of the selected chapter's documents reach the tree, ordered by
                    // document and then by part cShows, which gives parts of the same document
                    // adjacent rows.
                    this.ZupuTree(dt);

                    //列表Doc
                    dt = DbEngine.GetList("select DocName,cShows,EditId,DocId from zp_doc where EditId <32 and DocClassId=" + comboBoxZpClass.SelectedValue.ToString() + " order by cShows", 2, true).Tables[0];
                    // The grid shows the selected chapter's documents in cShows order.
                    dataGridViewDoc.DataSource = dt;
                    if (dt.Rows.Count > 0)
                    {
                        // Loads the first document in display order into the editor; with no
                        // documents DocLoad is not called and the editor fields stay as set
                        // before.
                        DocLoad(dt.Rows[0]["DocId"].ToString());
                    } 
                }
            }
            catch (Exception ex) 
            {
                // This block runs for any exception in refreshAll, not only a missing table. That
                // includes a null SelectedValue or SelectedTab and a failed query. CreateTable
                // leaves a table that exists already as it is, so it is a first run only when a
                // table was created; otherwise the failure itself is shown.
                bool created = DBAccess.CreateTable("zp_Doc", "[EntityId] Counter Primary Key,[DocClassId] integer,[cShows] integer,[EditId] integer,[CssClass] integer,[gDate] Date,[DocId] varchar(50),[DocName] varchar(255),[gIp] varchar(50),[PageCode] varchar(50),[PageMargin] double,[gMemberId] varchar(50)");
                // The non-short-circuit |= still calls CreateTable for every table after one
                // returns true, so all four tables are attempted and any one created marks a first
                // run.
                created |= DBAccess.CreateTable("zp_DocImg", "[EntityId] Counter Primary Key,[ClassID] integer,[EditId] integer,[gDate] Date,[namecode] varchar(50),[Caption] varchar(50),[BytesOriginal] image,[BytesThumb] image");
                created |= DBAccess.CreateTable("zp_DocPart", "[EntityId] Counter Primary Key,[cShows] integer,[EditId] integer,[CssClass] integer,[gDate] Date,[DocId] varchar(50),[PartId] varchar(50),[PartName] varchar(255),[Title] Text,[PartDock] integer,[TextType] integer,[Align] integer,[JSFont] integer,[Rotation] integer,[Alpha] integer,[TextLR] integer,[PartTop] double,[PartLeft] double,[PartRight] double,[PartWidth] double,[PartHeight] double,[Unit] double,[Position] integer,[Shape] integer,[Fonts] varchar(50),[FontSize] double,[Bold] integer,[Italic] integer,[Underlined] integer,[FontColor] varchar(50),[Indent] double,[RowMargin] double,[FontMargin] double,[Before] double,[After] double,[BoxMargin] double");
                created |= DBAccess.CreateTable("zp_CssClass", "[EntityId] Counter Primary Key,[ClassId] integer,[cParentId] integer,[cOrder] integer,[cShows] integer,[WebId] integer,[EditId] integer,[gDate] Date,[cName] varchar(50),[cLogo] varchar(255),[cOtherUrl] varchar(255),[Title] varchar(255),[Fonts] varchar(50),[FontSize] double,[Bold] integer,[Italic] integer,[Underlined] integer,[FontColor] varchar(50),[Indent] double,[RowMargin] double,[FontMargin] double,[Before] double,[After] double,[BoxMargin] double,[Align] integer,[JSFont] integer");

                // Only the first-run message asks the user to reopen the form; it does not retry
                // the refresh.
                MessageBox.Show(created ? "初次操作，请关闭“编辑文档”后重新打开！" : ex.Message, "提示DocEdit-C", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Enter on the query button, the name box and the key box all go to buttonQuery_Click; the
        /// KeyEventArgs is passed on as its EventArgs.
        /// </summary>
        private void buttonQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                buttonQuery_Click(sender, e);
            }
        }

        /// <summary>
        /// Lets the name field start a query with Enter, the same as clicking the query button.
        /// </summary>
        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                buttonQuery_Click(sender, e);
            }
        }

        /// <summary>
        /// Lets the key field start a query with Enter, the same as clicking the query button.
        /// </summary>
        private void textBoxKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                buttonQuery_Click(sender, e);
            }
        }

        private void buttonQuery_Click(object sender, EventArgs e)
        {
            // The click handler only delegates; every query path from the button or the Enter key
            // ends in query().
            query();
        }
    } 
}
