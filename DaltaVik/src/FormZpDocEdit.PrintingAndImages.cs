/*
 * Prepares printing of document parts and handles the title search box and a part's image.
 * SetupThePrinting shows a print dialog seeded from the saved printer settings and applies margins
 * from the settings. It then loads the class, style, document and document-part tables and stores
 * a new MyPrinter in mp. The find button keeps its search position in IntFindStart between clicks.
 * Adding an image fills the shared BytesThumb and BytesOriginal fields and the preview, and
 * deleting clears them.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    public partial class FormZpDocEdit : Form
    {

        #region printing

        /// <summary>
        /// Display the PrintDialog and load the data to print.
        /// </summary>
        private bool SetupThePrinting(string DocId)
        {
            // Any exception here returns false, the same result as a cancelled dialog, and mp is
            // then left as it was.
            try
            {

                // Display the dialog.
                PrintDialog dlgPrint = new PrintDialog();

                dlgPrint.AllowCurrentPage = true;
                dlgPrint.AllowPrintToFile = true;
                dlgPrint.AllowSelection = true;
                dlgPrint.AllowSomePages = true;
                dlgPrint.PrintToFile = false;
                dlgPrint.ShowHelp = false;
                dlgPrint.ShowNetwork = false;
                if (DaltaVik.Properties.Settings.Default.PrinterSetting != null)
                {
                    // Seeding from the stored settings makes the dialog open with the printer
                    // chosen on the previous run.
                    dlgPrint.PrinterSettings = DaltaVik.Properties.Settings.Default.PrinterSetting;
                }

                // Display the dialog.
                if (dlgPrint.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                MyPrintDocument.DocumentName = "文档预览";
                MyPrintDocument.PrinterSettings = dlgPrint.PrinterSettings;
                // Mono's preview keeps drawing into the controller an earlier preview left on the
                // document (its new preview then stays empty), so each run starts without one.
                MyPrintDocument.PrintController = null;
                // The chosen settings are written back so the next call to this method starts from
                // them.
                DaltaVik.Properties.Settings.Default.PrinterSetting = dlgPrint.PrinterSettings;
                // The page settings come from the printer's defaults, and only the margins are
                // replaced on the next line.
                MyPrintDocument.DefaultPageSettings = dlgPrint.PrinterSettings.DefaultPageSettings;
                // Margins are in hundredths of an inch, and each setting is scaled by 3.9 and
                // truncated, so a setting of 20 gives 78. A setting that is not an integer makes
                // int.Parse throw, and the method returns false.
                MyPrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins((int)(int.Parse(DaltaVik.Properties.Settings.Default.PageLeft) * 3.9), (int)(int.Parse(DaltaVik.Properties.Settings.Default.PageRight) * 3.9), (int)(int.Parse(DaltaVik.Properties.Settings.Default.PageTop) * 3.9), (int)(int.Parse(DaltaVik.Properties.Settings.Default.PageBottom) * 3.9)); ;
                string strP;
                // The class and style tables are limited to the current web id, and the style
                // query also includes rows with WebId 0.
                strP = "Select * from zp_DocClass Where EditId < 32 and WebId =" + GlobalParams.Instance.ZpCurrClassId +" order by cShows";
                DataTable dtClassP = DbEngine.GetList(strP, 2, true).Tables[0];

                strP = "Select * from zp_cssClass Where EditId < 32 and (WebId =0 or WebId =" + GlobalParams.Instance.ZpCurrClassId + ") order by cShows";
                DataTable dtCssP = DbEngine.GetList(strP, 2, true).Tables[0];
                // 文档列表
                strP = "Select * from zp_doc Where zp_Doc.EditId < 16 and zp_Doc.Is2Catalog <> 1 and " +
                    " zp_Doc.DocClassId in (select classid from zp_docclass where zp_docclass.EditId < 32 and zp_docclass.WebId =" + GlobalParams.Instance.ZpCurrClassId + ") order by Zp_Doc.cShows";
                DataTable dtDocP = DbEngine.GetList(strP, 2, true).Tables[0];

                // Doubling single quotes keeps the id inside the quoted SQL literal, and a null id
                // becomes an empty string.
                string safeDocId = (DocId ?? string.Empty).Replace("'", "''");
                DataTable dtDocPartP;
                // The part query is chosen by the class box and view radio button. Value "1" takes
                // parts of the given document only, View2 takes every document in the selected
                // class and the ids GetAllClassId returns, and otherwise the given document is
                // taken only if its class belongs to the current web.
                if (comboBoxZpClass.SelectedValue.Equals("1"))
                {//指定文章
                    // Each query left-joins the parent document (for Doccshows) and the image
                    // whose namecode equals the part id. A part without an image still appears,
                    // with BytesOriginal null.
                    strP = "select Zp_DocPart.*,zp_doc.cshows as Doccshows,Zp_DocImg.BytesOriginal,(select cshows from  zp_docclass where zp_docclass.classid=zp_doc.docclassid) as dcshows" +
                        " from ((zp_DocPart LEFT OUTER JOIN zp_doc ON zp_docpart.docid = zp_doc.docid) LEFT OUTER JOIN zp_docimg ON zp_docpart.Partid = zp_docimg.namecode)" +
                        " where Zp_DocPart.EditId < 16 and zp_DocPart.DocId in (select DocId from zp_Doc where zp_Doc.Is2Catalog <> 1 and zp_doc.docid='" + safeDocId + "')"; ;
                }
                else if (radioButtonView2.Checked && comboBoxZpClass.SelectedValue != null)
                {//逐级
                    // Here the document id is ignored, and documents are filtered by class
                    // instead.
                    strP = "select Zp_DocPart.*,zp_doc.cshows as Doccshows,Zp_DocImg.BytesOriginal,(select cshows from  zp_docclass where zp_docclass.classid=zp_doc.docclassid) as dcshows" +
                        " from ((zp_DocPart LEFT OUTER JOIN zp_doc ON zp_docpart.docid = zp_doc.docid) LEFT OUTER JOIN zp_docimg ON zp_docpart.Partid = zp_docimg.namecode)" +
                        " where Zp_DocPart.EditId < 16 and zp_DocPart.DocId in (select DocId from zp_Doc where zp_Doc.EditId < 16 and zp_Doc.Is2Catalog <> 1 and " +
                        " zp_Doc.DocClassId in (select classid from zp_docclass where zp_docclass.EditId < 32 and zp_docclass.classid in (" + DbEngine.GetAllClassId(comboBoxZpClass.SelectedValue.ToString(),dtClassP) + ") and zp_docclass.WebId =" + GlobalParams.Instance.ZpCurrClassId + "))";

                }
                else
                {//当前
                    strP = "select Zp_DocPart.*,zp_doc.cshows as Doccshows,Zp_DocImg.BytesOriginal,(select cshows from  zp_docclass where zp_docclass.classid=zp_doc.docclassid) as dcshows" +
                        " from ((zp_DocPart LEFT OUTER JOIN zp_doc ON zp_docpart.docid = zp_doc.docid) LEFT OUTER JOIN zp_docimg ON zp_docpart.Partid = zp_docimg.namecode)" +
                        " where Zp_DocPart.EditId < 16 and zp_DocPart.DocId in (select DocId from zp_Doc where zp_Doc.EditId < 16 and zp_Doc.Is2Catalog <> 1 and zp_doc.docid='" + safeDocId + "' and " +
                        " zp_Doc.DocClassId in (select classid from zp_docclass where zp_docclass.EditId < 32 and zp_docclass.WebId =" + GlobalParams.Instance.ZpCurrClassId + "))"; ;
                }

                dtDocPartP = DbEngine.GetList(strP, 2, true).Tables[0];

                // The four tables and the layout settings go to MyPrinter, and the mp field keeps
                // it for the later preview or print.
                mp = new MyPrinter(MyPrintDocument, dtClassP, dtCssP, dtDocP, dtDocPartP, Properties.Settings.Default.DocPrintCoreMode, Properties.Settings.Default.DocPageBoxMargin, Properties.Settings.Default.PrintBleeds.ToString(), Properties.Settings.Default.BindWidth.ToString(), Properties.Settings.Default.IsRight, (int)Properties.Settings.Default.DocColumnNumber);

                return true;
            }
            catch (Exception err)
            {
                return false;
            }

            #endregion printing

        }

        private void buttonFind_Click(object sender, EventArgs e)   //查找
        {

            string strErr;
            int position;
            if (string.IsNullOrEmpty(textBoxFind.Text))
            {
                strErr = "请输入查找文本。";
                MessageBox.Show(strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The search resumes from IntFindStart. For the title "abab" and the text "ab", the
            // first click finds 0 and the next starts at 1. The second click finds 2, and the
            // third finds -1, shows the message and resets to 0.
            position = textBoxTitle.Text.IndexOf(textBoxFind.Text, IntFindStart);
            IntFindStart = position + 1;
            if (position != -1)
            {
                textBoxTitle.Select(position, textBoxFind.Text.Length);
                textBoxTitle.Focus();
                return;
            }
            else
            {
                strErr = "已搜索到段落结尾。";
                MessageBox.Show(strErr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                IntFindStart = 0;
            }
        }


        private void buttonImgAdd_Click(object sender, EventArgs e)  //添加图片
        {
            try
            {

                // The dialog lists only jpg, gif, bmp and png files.
                openFileDialog1.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.png)|*.jpg;*.gif;*.bmp;*.png";
                DialogResult OverOpen = this.openFileDialog1.ShowDialog();
                if (OverOpen == DialogResult.Cancel) return;

                // The whole file is read into memory before resizing.
                FileStream fm = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
                Byte[] imgbyte = new Byte[fm.Length];
                fm.Read(imgbyte, 0, imgbyte.Length);
                fm.Close();

                // The radio buttons give a maximum size of 800, 1600 or 2000, and 2500 when none
                // of them is checked.
                int intMaxPhotoSize = radioButtonPt100.Checked ? 800 : radioButtonPt200.Checked ? 1600 : radioButtonPt250.Checked ? 2000 : 2500;

                // The thumbnail is a 160 square, and the original is bounded by the size chosen
                // above.
                BytesThumb = NewsCode.ResizeImageFileSquare(imgbyte, 160);//生成缩略图片  
                BytesOriginal = NewsCode.ResizeImageFile(imgbyte, intMaxPhotoSize); //生成原始图片
                // The preview is built from the resized bytes, not from the file on disk.
                pictureBoxPartImg.Image = System.Drawing.Image.FromStream(new MemoryStream(BytesOriginal));
            }
            catch (Exception ex)
            {
                MessageBox.Show("图片保存错误！" + ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // The preview is cleared, but BytesThumb may already hold the new thumbnail if the
                // resize of the original threw.
                pictureBoxPartImg.Image = null;
            }
        }

        private void buttonImgDel_Click(object sender, EventArgs e) //删除图片
        {
            // Answering No leaves the image fields and the preview unchanged.
            if (MessageBox.Show("确定要删除图片？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }

            try
            {
                // Only the in-memory bytes and the preview are cleared here.
                BytesThumb = null;
                BytesOriginal = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            pictureBoxPartImg.Image = null;

        }


    }
}
