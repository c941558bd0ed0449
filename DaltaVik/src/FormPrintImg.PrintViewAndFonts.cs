/*
 * Builds the print preview for the selected genealogy classes, runs up to three page-numbering
 * passes, and lets the user pick the fonts used in printing. PrintView writes a new print order
 * into zp_class, runs zypx, and loads the member, wife, image, era and degree tables for the class
 * tree into form fields. It then loads document data (IsTranPrint) or runs SetZupuData, and shows
 * one or more print-preview dialogs over MyPrintDocument. After each pass, SavePageCode reads the
 * code lists held by mp and writes them back to zp_zupuA, zp_Class and zp_Doc. PrintType switches
 * the template thumbnails between standard and A3 layouts, and each buttonFont handler edits and
 * saves one font setting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DaltaVik;
using BriveNex;



namespace DaltaVik
{
    public partial class FormPrintImg : Form
    {
        #region 预览父库打印树形结构图形
        /// <summary>
        /// Loads all data needed to render the book, then runs the preview passes. With IsPrint
        /// false, at most one preview is shown. With IsPrint true, up to three previews run, each
        /// followed by SavePageCode. Example: IsPrint true, radioButtonIsTypesetting2 and
        /// checkBoxPageCodePrint checked gives three passes and three saves. IsTranPrint alone with
        /// the checkbox clear gives only the second pass. Any exception jumps to the handler at the
        /// end, which reports the error and adjusts zp_Class columns.
        /// </summary>
        private void PrintView(Boolean IsPrint)
        {
            try
            {
                // Stays true through all the data loading and is cleared only just before the
                // first preview dialog opens.
                boolPrintView = true;
                if (IsTranPrint)
                {//转换为印刷样式时才启用
                    // print_group rows are needed only in conversion mode; note the tighter editid
                    // < 16 filter here versus < 32 on most later queries.
                    dtgroup = DbEngine.GetList("select * from print_group where editid < 16 and ZpClassId=" + GlobalParams.Instance.ZpCurrClassId + " order by cshows"
                        , DbEngine.EntMode.SERVER_MODE, true).Tables[0];
                }
                // Gives each class in the combo box a consecutive PrintcShows in list order: three
                // items get 1, 2 and 3. It also blanks their PageCode and TreeCode so the passes
                // below start from empty codes. All statements go to the server as one batch.
                int I = 1;
                List<string> Tt = new List<string>();
                foreach (ListItem LI in comboBoxZpClass.Items)
                {
                    string SQL = "UPDATE zp_class Set [PrintcShows]=" + I++
                        + ",[PageCode]='',[TreeCode]=''  Where [ClassId]=" + LI.Value + ";";
                    Tt.Add(SQL);
                }
                if (Tt.Count > 0)//修改谱名顺序
                {
                    DbEngine.GetList(Tt, DbEngine.EntMode.SERVER_MODE, true);//修改谱名顺序
                }

                // When messages are on, zypx runs on th1 while the SleepT thread runs alongside.
                // The UI thread blocks on Join, waits 500 ms, then aborts the SleepT thread. If
                // anything throws, both threads are aborted. The same pattern is repeated below
                // for SetZupuData and SavePageCode.
                if (radioButtonMsgYes.Checked)
                {
                    GlobalParams.Instance.FormGifMsgText = "正在进行长幼排序！";
                    thread = new System.Threading.Thread(new System.Threading.ThreadStart(SleepT));
                    Thread th1 = new Thread(zypx);
                    try
                    {
                        th1.Start();
                        thread.Start();
                        th1.Join();
                        System.Threading.Thread.Sleep(500);
                        thread.Abort();
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(500);
                        thread.Abort();
                        th1.Abort();
                    }
                }
                else
                {
                    zypx();
                }

                // L holds the class ids in the tree of the current class; the comment's Count note
                // only says an empty list means zero items.
                List<string> L = DbEngine.GetAllClassIdList(GlobalParams.Instance.ZpCurrClassId, "zp_class", DbEngine.EntMode.SERVER_MODE, true);
                // With no classes there is nothing to print, so any running message thread is
                // stopped and the method returns before any table is loaded.
                if (L.Count <= 0)//Count属性值从 1 开始；而 LastIndex 属性值则从 0 开始。
                {
                    try
                    {
                        // thread was only started when messages are on; the abort sits in its own
                        // try so a failure there cannot hide the message below.
                        if (radioButtonMsgYes.Checked)
                        {
                            System.Threading.Thread.Sleep(500);
                            thread.Abort();
                        }
                    }
                    catch
                    {
                    }
                    MessageBox.Show("未找到族谱信息ZpClass！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // allId is the comma list used in every IN clause below: L = {"3","7"} gives
                // "3,7".
                String allId = String.Join(",", L.ToArray());
                // dtCAll is first loaded in the order written at the start of this method. It is
                // then passed through GetCAll and re-sorted on cShows.
                dtCAll = DbEngine.GetList("select * from zp_class where EditId < 32 and classid in (" + allId + ") order by PrintcShows", DbEngine.EntMode.SERVER_MODE).Tables[0];
                dtCAll = DbEngine.GetDataTable("", "", GetCAll(dtCAll), "cShows");
                // Members of the included classes, joined with their class and family type. The
                // class's PrintcShows is returned as cShows, so rows follow the order set at the
                // start of this method, then printId within a class.
                dtp = DbEngine.GetList("select zp_zupuA.*,zp_class.PrintcShows as cShows,zp_familytype.cname as Familytype,zp_familytype.cShows as PcShows from (( Zp_zupuA " +
                    "LEFT OUTER JOIN zp_class ON Zp_zupuA.zpClassID = zp_class.ClassId ) " +
                    "LEFT OUTER JOIN zp_familytype ON Zp_zupuA.familyID = zp_familytype.ClassId ) " +
                    "where zp_zupuA.EditId < 32 and zp_zupuA.zpClassId in(" + allId + ") order by zp_class.PrintcShows,zp_zupuA.printId", DbEngine.EntMode.SERVER_MODE).Tables[0];
                // Wives are selected through their husbandcode, so only wives of members in the
                // included classes are loaded.
                dtW = DbEngine.GetList("select Zp_zupuC.*,zp_wifetype.cShows,zp_wifetype.cname as wifetype from Zp_zupuC "
                    + "LEFT OUTER JOIN zp_wifetype ON Zp_zupuC.wifetypeID = zp_wifetype.ClassId where Zp_zupuC.editId < 32 " +
                    "and Zp_zupuC.husbandcode in (select zp_zupuA.namecode from zp_zupuA where zp_zupuA.editid < 32 and zp_zupuA.zpclassId in (" + allId + "))", DbEngine.EntMode.SERVER_MODE).Tables[0];
                // Image rows are matched either to a member's namecode or to the namecode of one
                // of those members' wives.
                dtImg = DbEngine.GetList("select * from Zp_img where (editId < 32 and namecode in (select namecode from zp_zupuA where " +
                    "editid < 32 and zpclassId in (" + allId + "))) or (editId < 32 and namecode in (select namecode from zp_zupuC where " +
                    "editid < 32 and Husbandcode in (select namecode from zp_zupuA where editid < 32 and zpclassId in (" + allId + "))))", DbEngine.EntMode.SERVER_MODE).Tables[0];
                // Era rows are limited to the included classes, while Degree_class on the next
                // query is loaded whole.
                dtEra = DbEngine.GetList("select * from zp_era where editid < 32 and zpclassid in (" + allId +
                    ")", DbEngine.EntMode.SERVER_MODE).Tables[0];
                dtMan = DbEngine.GetList("select * from Degree_class where EditId < 32", DbEngine.EntMode.SERVER_MODE).Tables[0];


                // Conversion mode loads the document categories, styles, documents and document
                // parts instead of calling SetZupuData.
                if (IsTranPrint)
                {//别类数据
                    string DocClassSQL = "Select * from zp_DocClass Where EditId < 32 and WebId =" + GlobalParams.Instance.ZpCurrClassId + " order by cShows";
                    dtdocclass = DbEngine.GetList(DocClassSQL, DbEngine.EntMode.SERVER_MODE, true).Tables[0];
                    // Style classes with WebId 0 are loaded alongside those of the current class.
                    DocClassSQL = "Select * from zp_cssClass Where EditId < 32 and ( WebId = 0 or WebId =" + GlobalParams.Instance.ZpCurrClassId + ") order by cShows";
                    dtdoccss = DbEngine.GetList(DocClassSQL, DbEngine.EntMode.SERVER_MODE, true).Tables[0];
                    DocClassSQL = "Select * from zp_doc Where zp_Doc.EditId < 16 and  zp_Doc.DocClassId in " +
                        "(select classid from zp_docclass where zp_docclass.EditId < 32 and zp_docclass.WebId =" + GlobalParams.Instance.ZpCurrClassId + ") order by Zp_Doc.cShows";
                    dtdoc = DbEngine.GetList(DocClassSQL, DbEngine.EntMode.SERVER_MODE, true).Tables[0];

                    // Each part row carries its document's Is2Catalog and order (Doccshows), its
                    // image bytes, and its category's order (dcshows) from a subquery.
                    DocClassSQL = "select Zp_DocPart.*,zp_doc.Is2Catalog,zp_doc.cshows as Doccshows,Zp_DocImg.BytesOriginal,(select cshows from  zp_docclass " +
                        "where zp_docclass.classid=zp_doc.docclassid) as dcshows from ((zp_DocPart LEFT OUTER JOIN zp_doc ON zp_docpart.docid = zp_doc.docid) " +
                        "LEFT OUTER JOIN zp_docimg ON zp_docpart.Partid = zp_docimg.namecode) where Zp_DocPart.EditId < 16 and zp_DocPart.DocId in " +
                        "(select DocId from zp_Doc where zp_Doc.EditId < 16 and  zp_Doc.DocClassId in (select classid from zp_docclass where zp_docclass.EditId < 32 " +
                        "and zp_docclass.WebId =" + GlobalParams.Instance.ZpCurrClassId + "))";
                    dtdocpart = DbEngine.GetList(DocClassSQL, DbEngine.EntMode.SERVER_MODE, true).Tables[0];
                }
                else
                {

                    // Same worker-thread pattern as the zypx step, here around SetZupuData.
                    if (radioButtonMsgYes.Checked)
                    {
                        GlobalParams.Instance.FormGifMsgText = "正在进行族谱数据组织！";
                        thread = new System.Threading.Thread(new System.Threading.ThreadStart(SleepT));
                        Thread th1 = new Thread(SetZupuData);
                        try
                        {
                            th1.Start();
                            thread.Start();
                            th1.Join();
                            System.Threading.Thread.Sleep(500);
                            thread.Abort();
                        }
                        catch
                        {
                            System.Threading.Thread.Sleep(500);
                            thread.Abort();
                            th1.Abort();
                        }
                    }
                    else
                    {
                        SetZupuData();
                    }
                }

                // The selected class alone is the default scope. Conversion mode widens it to the
                // whole tree under the current class. checkBoxZpClass widens it to the tree under
                // the selected class. Both wider scopes are computed from dtCAll, so this must
                // come after dtCAll is loaded.
                StrAllClassId = comboBoxZpClass.SelectedValue.ToString();
                if (IsTranPrint)//全库转换时
                {
                    StrAllClassId = DbEngine.GetAllClassId(GlobalParams.Instance.ZpCurrClassId, dtCAll);
                }
                else
                {
                    if (checkBoxZpClass.Checked)
                    {
                        StrAllClassId = DbEngine.GetAllClassId(comboBoxZpClass.SelectedValue.ToString(), dtCAll);
                    }
                }

                // Simplifies to !IsPrint or checkBoxPageCodePrint checked: a plain preview always
                // gets this pass, and a print gets it only when page codes are requested.
                if (!IsPrint || (IsPrint && checkBoxPageCodePrint.Checked))
                {
                    // Every pass is skipped entirely when SetupThePrinting returns false,
                    // including its save.
                    if (SetupThePrinting())//设置打印机，并进行测试打印
                    {
                        // Cleared before ShowDialog, so the preview renders with the flag false.
                        boolPrintView = false;
                        PrintPreviewDialog pD = new PrintPreviewDialog();
                        pD.Document = MyPrintDocument;
                        pD.Width = 500;
                        // The toolbar is found by control name; if it is not there, the dialog
                        // opens with its normal print button. Hiding that button keeps this pass
                        // from reaching the printer, and the red label tells the user to close the
                        // window.
                        ToolStrip ts1 = pD.Controls["toolStrip1"] as ToolStrip;
                        if (ts1 != null)//不打印按钮
                        {
                            ts1.Items["printToolStripButton"].Visible = false;
                            ts1.Items.Add("KFA索引页面计算OK，请关闭本窗口！");
                            ts1.Items[ts1.Items.Count - 1].ForeColor = Color.Red;
                        }
                        // ShowDialog blocks until the user closes the preview, so the save below
                        // reads whatever mp holds at that point.
                        pD.ShowDialog();//计算页码
                        // The first pass saves codes only when page-code printing is on; a plain
                        // preview writes nothing back.
                        if (checkBoxPageCodePrint.Checked)//第一次计算且页码计算打印
                        {
                            if (radioButtonMsgYes.Checked)
                            {
                                GlobalParams.Instance.FormGifMsgText = "正在进行页码保存。";
                                thread = new System.Threading.Thread(new System.Threading.ThreadStart(SleepT));
                                Thread th2 = new Thread(SavePageCode);
                                try
                                {
                                    th2.Start();
                                    thread.Start();
                                    th2.Join();
                                    System.Threading.Thread.Sleep(500);
                                    thread.Abort();
                                }
                                catch
                                {
                                    System.Threading.Thread.Sleep(500);
                                    thread.Abort();
                                    th2.Abort();
                                }
                            }
                            else
                            {
                                SavePageCode();
                            }
                        }
                    }
                }


                // Second pass, run for typesetting option 2 when page codes are requested or in
                // conversion mode. Unlike the first pass, it always saves after the dialog closes.
                if (IsPrint)//第二次计算页码
                {
                    // Each preview renders with the codes saved by the previous pass, which is why
                    // the passes are repeated.
                    if (radioButtonIsTypesetting2.Checked && (checkBoxPageCodePrint.Checked || IsTranPrint))
                    {
                        if (SetupThePrinting())//设置打印机，并进行测试打印
                        {
                            PrintPreviewDialog pD2 = new PrintPreviewDialog();
                            pD2.Document = MyPrintDocument;
                            pD2.Width = 500;
                            ToolStrip ts2 = pD2.Controls["toolStrip1"] as ToolStrip;
                            if (ts2 != null)//不打印按钮
                            {
                                ts2.Items["printToolStripButton"].Visible = false;
                                ts2.Items.Add("KFA索引页面再次计算OK，请关闭本窗口！");
                                ts2.Items[ts2.Items.Count - 1].ForeColor = Color.Red;
                            }
                            pD2.ShowDialog();//第二次计算页码

                            if (radioButtonMsgYes.Checked)
                            {
                                GlobalParams.Instance.FormGifMsgText = "正在进行页码保存。";
                                thread = new System.Threading.Thread(new System.Threading.ThreadStart(SleepT));
                                Thread th2 = new Thread(SavePageCode);
                                try
                                {
                                    th2.Start();
                                    thread.Start();
                                    th2.Join();
                                    System.Threading.Thread.Sleep(500);
                                    thread.Abort();
                                }
                                catch
                                {
                                    System.Threading.Thread.Sleep(500);
                                    thread.Abort();
                                    th2.Abort();
                                }
                            }
                            else
                            {
                                SavePageCode();
                            }
                        }
                    }
                }

                // Final pass. It needs page-code printing checked, so conversion mode alone stops
                // after the second pass.
                if (IsPrint && radioButtonIsTypesetting2.Checked && checkBoxPageCodePrint.Checked)
                {//终次计算页码
                    if (SetupThePrinting())//设置打印机，并进行测试打印
                    {
                        PrintPreviewDialog pD2 = new PrintPreviewDialog();
                        pD2.Document = MyPrintDocument;
                        pD2.Width = 500;
                        ToolStrip ts2 = pD2.Controls["toolStrip1"] as ToolStrip;
                        if (ts2 != null)//不打印按钮
                        {
                            ts2.Items["printToolStripButton"].Visible = false;
                            // This label tells the user that PDF export follows once the window is
                            // closed.
                            ts2.Items.Add("KFA索引页面终结计算OK，请关闭本窗口，开始导出PDF。");
                            ts2.Items[ts2.Items.Count - 1].ForeColor = Color.Red;
                        }
                        pD2.ShowDialog();//第三次计算页码

                        if (radioButtonMsgYes.Checked)
                        {
                            GlobalParams.Instance.FormGifMsgText = "正在进行页码保存。";
                            thread = new System.Threading.Thread(new System.Threading.ThreadStart(SleepT));
                            Thread th2 = new Thread(SavePageCode);
                            try
                            {
                                th2.Start();
                                thread.Start();
                                th2.Join();
                                System.Threading.Thread.Sleep(500);
                                thread.Abort();
                            }
                            catch
                            {
                                System.Threading.Thread.Sleep(500);
                                thread.Abort();
                                th2.Abort();
                            }
                        }
                        else
                        {
                            SavePageCode();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message thread is stopped first so the animation does not run behind the
                // error box.
                try
                {
                    if (radioButtonMsgYes.Checked)
                    {
                        System.Threading.Thread.Sleep(500);
                        thread.Abort();
                    }
                }
                catch
                {
                }
                // After the error is shown, AlterColumn is called on four zp_Class columns with
                // the types given. This happens on every failure, whatever the cause.
                MessageBox.Show("打印预览错误！" + ex.Message.ToString().Trim() + "\n请进入“数据维护——参数更新”或请联网工作或与管理员联系！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DBAccess.AlterColumn("zp_Class", "PageCode", "varchar(50)");
                DBAccess.AlterColumn("zp_Class", "TreeCode", "varchar(50)");
                DBAccess.AlterColumn("zp_Class", "Title", "varchar(255)");
                DBAccess.AlterColumn("zp_Class", "PrintcShows", "Integer");
            }
        }

        /// <summary>
        /// Stores CatalogPageNumber and IndexPageNumber from mp in the settings and saves them. It
        /// then collects one UPDATE per entry of five lists from mp and sends them in one batch.
        /// Each text value passes through SqlText before being quoted. Empty lists add nothing, and
        /// when all five are empty no call is made. It may run on a worker thread, started by
        /// PrintView.
        /// </summary>
        private void SavePageCode()
        {
            Properties.Settings.Default.CatalogPageNumber = mp.CatalogPageNumber;
            Properties.Settings.Default.IndexPageNumber = mp.IndexPageNumber;
            PropertiesSave();

            // L is reused for each list in turn; the PageCode and TreeCode lists both update
            // zp_zupuA rows keyed by NameCode.
            TEntityList<ZpPrintPage> L = mp.PageCode;
            List<string> Tt = new List<string>();
            string SQL = string.Empty;
            if (L.Count > 0)
            {
                foreach (ZpPrintPage ZPP in L)
                {
                    SQL = "UPDATE zp_zupuA Set [PageCode]='" + SqlText(ZPP.PageCode.Value)
                       + "' Where [NameCode] ='" + SqlText(ZPP.NameCode.Value) + "';";
                    Tt.Add(SQL);
                }
            }
            L = mp.TreeCode;
            if (L.Count > 0)
            {
                foreach (ZpPrintPage ZPP in L)
                {
                    SQL = "UPDATE zp_zupuA Set [TreeCode]='" + SqlText(ZPP.TreeCode.Value)
                       + "' Where [NameCode] ='" + SqlText(ZPP.NameCode.Value) + "';";
                    Tt.Add(SQL);
                }
            }

            // Class codes are keyed by classId, which is written unquoted, so ClassId values must
            // be numeric.
            L = mp.ClassPageCode;
            if (L.Count > 0)
            {
                foreach (ZpPrintPage ZPP in L)
                {
                    SQL = "UPDATE zp_Class Set [PageCode]='" + SqlText(ZPP.ClassPageCode.Value)
                       + "' Where [classId] =" + ZPP.ClassId.Value + ";";
                    Tt.Add(SQL);
                }
            }

            L = mp.ClassTreeCode;
            if (L.Count > 0)
            {
                foreach (ZpPrintPage ZPP in L)
                {
                    SQL = "UPDATE zp_Class Set [TreeCode]='" + SqlText(ZPP.ClassTreeCode.Value)
                       + "' Where [classId] =" + ZPP.ClassId.Value + ";";
                    Tt.Add(SQL);
                }
            }

            // Document page codes are keyed by DocId, which is quoted like the member keys.
            L = mp.DocPageCode;
            if (L.Count > 0)
            {
                foreach (ZpPrintPage ZPP in L)
                {
                    SQL = "UPDATE zp_Doc Set [PageCode]='" + SqlText(ZPP.DocPageCode.Value)
                       + "' Where [DocId] ='" + SqlText(ZPP.DocId.Value) + "';";
                    Tt.Add(SQL);
                }
            }

            if (Tt.Count > 0)
            {
                DbEngine.GetList(Tt, DbEngine.EntMode.SERVER_MODE, true);//修改
            }
        }

        /// <summary>
        /// Changing the frame type only refreshes the thumbnails through PrintType.
        /// </summary>
        private void comboBoxPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrintType();
        }
        /// <summary>
        /// Refreshes two thumbnail groups in separate try blocks, so a failure in one does not hide
        /// the other. The frame image comes from dtpf and the core-mode image from dtpmo. In each
        /// table the row whose classid equals the combo's selected value supplies the BytesOriginal
        /// bytes. If no row matches or the bytes are not an image, Rows[0] or FromStream throws and
        /// that group is hidden.
        /// </summary>
        private void PrintType()
        {
            try
            {
                pictureBoxmode.Visible = true;
                pictureBoxmodeA3.Visible = false;
                // When the frame's cParentId reads "12", the A3 box replaces the standard one.
                if (DbEngine.GetFieldName("cParentId", "ClassId=" + comboBoxPrintFrame.SelectedValue.ToString(), dtpf).Equals("12"))
                {
                    pictureBoxmode.Visible = false;
                    pictureBoxmodeA3.Visible = true;
                }
                DataTable dtDt = DbEngine.GetDataTable("classid="
                    + comboBoxPrintFrame.SelectedValue.ToString(), "BytesOriginal", dtpf, "");
                Object sOle = dtDt.Rows[0]["BytesOriginal"];
                if (sOle != null)
                {
                    // One image goes to both boxes so whichever is visible shows it.
                    pictureBoxmodeA3.Image = pictureBoxmode.Image = Image.FromStream(new System.IO.MemoryStream((byte[])sOle));
                }
                else
                {
                    pictureBoxmodeA3.Visible = pictureBoxmode.Visible = false;
                }
            }
            catch
            {
                pictureBoxmodeA3.Visible = pictureBoxmode.Visible = false;
            }

            try
            {
                pictureBoxCoreMode.Visible = true;
                pictureBoxCoreModeA3A.Visible = false;
                pictureBoxCoreModeA3B.Visible = false;
                // The layout here is also chosen from the frame's cParentId, not from the core
                // mode, so both groups switch between standard and A3 together.
                if (DbEngine.GetFieldName("cParentId", "ClassId=" + comboBoxPrintFrame.SelectedValue.ToString(), dtpf).Equals("12"))
                {
                    pictureBoxCoreMode.Visible = false;
                    pictureBoxCoreModeA3A.Visible = true;
                    pictureBoxCoreModeA3B.Visible = true;
                }
                DataTable dtDt = DbEngine.GetDataTable("classid="
                    + comboBoxPrintCoreMode.SelectedValue.ToString(), "BytesOriginal", dtpmo, "");
                Object sOle = dtDt.Rows[0]["BytesOriginal"];
                if (sOle != null)
                {
                    // One image object is shared by all three core-mode boxes.
                    pictureBoxCoreModeA3A.Image = pictureBoxCoreModeA3B.Image = pictureBoxCoreMode.Image = Image.FromStream(new System.IO.MemoryStream((byte[])sOle));
                }
                else
                {
                    pictureBoxCoreModeA3A.Visible = pictureBoxCoreModeA3B.Visible = pictureBoxCoreMode.Visible = false;
                }

            }
            catch
            {
                pictureBoxCoreModeA3A.Visible = pictureBoxCoreModeA3B.Visible = pictureBoxCoreMode.Visible = false;
            }
        }

        private void comboBoxPrintCoreMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrintType();
        }


        /// <summary>
        /// Opens fontDialog1 on the current TitleFontA and returns unchanged on Cancel. Otherwise
        /// the chosen font is stored, saved at once and shown in textBoxFont0 as text. If the
        /// dialog throws, the message is shown and the code still goes on to store whatever font
        /// fontDialog1 holds. The handlers below repeat this for one setting and one text box each.
        /// </summary>
        private void buttonFont0_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.TitleFontA;

                DialogResult dr = fontDialog1.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception exf)
            {
                MessageBox.Show(exf.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //保存被选择的字体
            Properties.Settings.Default.TitleFontA = fontDialog1.Font;
            // Save writes the settings immediately, so the choice persists even if the form is
            // closed without further action.
            Properties.Settings.Default.Save();
            textBoxFont0.Text = Properties.Settings.Default.TitleFontA.ToString();
        }

        /// <summary>
        /// Same steps as buttonFont0_Click for TitleFontB and textBoxFont1.
        /// </summary>
        private void buttonFont1_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.TitleFontB;

                DialogResult dr = fontDialog1.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception exf)
            {
                MessageBox.Show(exf.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //保存被选择的字体
            Properties.Settings.Default.TitleFontB = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont1.Text = Properties.Settings.Default.TitleFontB.ToString();
        }

        /// <summary>
        /// Same steps for TitleFontC and textBoxFont2.
        /// </summary>
        private void buttonFont2_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.TitleFontC;

                DialogResult dr = fontDialog1.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception exf)
            {
                MessageBox.Show(exf.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //保存被选择的字体
            Properties.Settings.Default.TitleFontC = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont2.Text = Properties.Settings.Default.TitleFontC.ToString();
        }

        /// <summary>
        /// Same steps for TitleFontD and textBoxFont3.
        /// </summary>
        private void buttonFont3_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.TitleFontD;

                DialogResult dr = fontDialog1.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception exf)
            {
                MessageBox.Show(exf.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //保存被选择的字体
            Properties.Settings.Default.TitleFontD = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont3.Text = Properties.Settings.Default.TitleFontD.ToString();
        }

        /// <summary>
        /// Same steps for TitleFontE and textBoxFont4.
        /// </summary>
        private void buttonFont4_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.TitleFontE;

                DialogResult dr = fontDialog1.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception exf)
            {
                MessageBox.Show(exf.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //保存被选择的字体
            Properties.Settings.Default.TitleFontE = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont4.Text = Properties.Settings.Default.TitleFontE.ToString();
        }

        /// <summary>
        /// Same steps for EraFont and textBoxFont5.
        /// </summary>
        private void buttonFont5_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.EraFont;

                DialogResult dr = fontDialog1.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception exf)
            {
                MessageBox.Show(exf.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //保存被选择的字体
            Properties.Settings.Default.EraFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont5.Text = Properties.Settings.Default.EraFont.ToString();
        }

        /// <summary>
        /// Same steps for PageFont and textBoxFont6.
        /// </summary>
        private void buttonFont6_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.PageFont;

                DialogResult dr = fontDialog1.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception exf)
            {
                MessageBox.Show(exf.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //保存被选择的字体
            Properties.Settings.Default.PageFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont6.Text = Properties.Settings.Default.PageFont.ToString();
        }

        /// <summary>
        /// Same steps for PageCodeFont and textBoxFont7.
        /// </summary>
        private void buttonFont7_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.PageCodeFont;

                DialogResult dr = fontDialog1.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception exf)
            {
                MessageBox.Show(exf.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //保存被选择的字体
            Properties.Settings.Default.PageCodeFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont7.Text = Properties.Settings.Default.PageCodeFont.ToString();
        }

        /// <summary>
        /// Same steps for ClassDocFont and textBoxFont8.
        /// </summary>
        private void buttonFont8_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.ClassDocFont;

                DialogResult dr = fontDialog1.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception exf)
            {
                MessageBox.Show(exf.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //保存被选择的字体
            Properties.Settings.Default.ClassDocFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont8.Text = Properties.Settings.Default.ClassDocFont.ToString();
        }

        /// <summary>
        /// Same steps for ClassDocTitleFont and textBoxFont9.
        /// </summary>
        private void buttonFont9_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.ClassDocTitleFont;
                DialogResult dr = fontDialog1.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception exf)
            {
                MessageBox.Show(exf.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //保存被选择的字体
            Properties.Settings.Default.ClassDocTitleFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont9.Text = Properties.Settings.Default.ClassDocTitleFont.ToString();

        }
        /// <summary>
        /// Same steps for TheFont and textBoxFont10.
        /// </summary>
        private void buttonFont10_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.TheFont;
                DialogResult dr = fontDialog1.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception exf)
            {
                MessageBox.Show(exf.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //保存被选择的字体
            Properties.Settings.Default.TheFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont10.Text = Properties.Settings.Default.TheFont.ToString();

        }

        /// <summary>
        /// Same steps for NameFont and textBoxFont11; as in the others, Cancel leaves both the
        /// setting and the text box unchanged.
        /// </summary>
        private void buttonFont11_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.NameFont;
                DialogResult dr = fontDialog1.ShowDialog();
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception exf)
            {
                MessageBox.Show(exf.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            //保存被选择的字体
            Properties.Settings.Default.NameFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont11.Text = Properties.Settings.Default.NameFont.ToString();

        }
        #endregion

    }
}
