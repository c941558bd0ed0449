/*
 * Lets the user pick the fonts and basemap images stored in Properties.Settings.Default and runs
 * two lookups against the database. Each font button opens the shared fontDialog1 on one stored
 * font, writes the choice back, saves the settings at once and shows the font in a matching text
 * box. The two image buttons store a right or left basemap path and preview it through PreviewImgR
 * or PreviewImgL, which both draw into the same pictureBoxmode. The query buttons read the
 * selected value of comboBoxZpClass, then either fill listBoxKFA with matching names or bind a
 * class list with tree and page codes to dataGridViewClassPageCode.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BriveNex;
using System.Threading;
using System.IO;

namespace DaltaVik
{
    public partial class FormPrintImg : Form
    {
        /// <summary>
        /// Edits the FatherFont setting and mirrors it into textBoxFont12. Every font button below
        /// follows the same sequence with its own setting and text box: load into the dialog, show
        /// it, store, save, display.
        /// </summary>
        private void buttonFont12_Click(object sender, EventArgs e)
        {
            try
            {
                // Preloading the stored font opens the dialog on the current choice, so pressing
                // OK without changes writes the same font back.
                fontDialog1.Font = Properties.Settings.Default.FatherFont;
                DialogResult result = fontDialog1.ShowDialog();
                // Cancel is the only path that skips the writes below, so the setting, the saved
                // file and the text box stay untouched.
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // The exception is reported but not rethrown. Execution continues past the catch,
                // and whatever font the dialog currently holds is stored and saved.
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.FatherFont = fontDialog1.Font;
            // Save persists the settings immediately, so the choice survives a restart without any
            // other save step on this form.
            Properties.Settings.Default.Save();
            // Font.ToString gives a bracketed description with name, size, units and character
            // set; a 12-point font shows Size=12. The text is only displayed and is never parsed
            // back into a font.
            textBoxFont12.Text = Properties.Settings.Default.FatherFont.ToString();
        }

        /// <summary>
        /// WifeFont is edited the same way and displayed in textBoxFont13.
        /// </summary>
        private void buttonFont13_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.WifeFont;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // As with the other font buttons, this line is also reached after a caught exception,
            // not only after OK.
            Properties.Settings.Default.WifeFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont13.Text = Properties.Settings.Default.WifeFont.ToString();
        }

        /// <summary>
        /// ChilFont is edited through the shared dialog and displayed in textBoxFont14.
        /// </summary>
        private void buttonFont14_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.ChilFont;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.ChilFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont14.Text = Properties.Settings.Default.ChilFont.ToString();
        }

        /// <summary>
        /// MemoFont is edited through the shared dialog and displayed in textBoxFont15.
        /// </summary>
        private void buttonFont15_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.MemoFont;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.MemoFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont15.Text = Properties.Settings.Default.MemoFont.ToString();
        }

        /// <summary>
        /// ImgNameFont is edited through the shared dialog and displayed in textBoxFont16.
        /// </summary>
        private void buttonFont16_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.ImgNameFont;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.ImgNameFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont16.Text = Properties.Settings.Default.ImgNameFont.ToString();
        }

        /// <summary>
        /// ImgMemoFont is edited through the shared dialog and displayed in textBoxFont17.
        /// </summary>
        private void buttonFont17_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.ImgMemoFont;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.ImgMemoFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont17.Text = Properties.Settings.Default.ImgMemoFont.ToString();
        }

        /// <summary>
        /// ImgEraFont is edited through the shared dialog and displayed in textBoxFont18.
        /// </summary>
        private void buttonFont18_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.ImgEraFont;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.ImgEraFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont18.Text = Properties.Settings.Default.ImgEraFont.ToString();
        }

        /// <summary>
        /// BirthFont is edited through the shared dialog and displayed in textBoxFont19.
        /// </summary>
        private void buttonFont19_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.BirthFont;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.BirthFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont19.Text = Properties.Settings.Default.BirthFont.ToString();
        }

        /// <summary>
        /// PageCodeZpFont is edited through the shared dialog and displayed in textBoxFont21.
        /// </summary>
        private void buttonFont21_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.PageCodeZpFont;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.PageCodeZpFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont21.Text = Properties.Settings.Default.PageCodeZpFont.ToString();
        }

        /// <summary>
        /// GenerationFont is edited through the shared dialog and displayed in textBoxFont22.
        /// </summary>
        private void buttonFont22_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.GenerationFont;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.GenerationFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxFont22.Text = Properties.Settings.Default.GenerationFont.ToString();
        }

        /// <summary>
        /// CatalogTitleFont is edited through the shared dialog and displayed in
        /// textBoxCatalogTitleFont.
        /// </summary>
        private void buttonCatalogTitle_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.CatalogTitleFont;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.CatalogTitleFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxCatalogTitleFont.Text = Properties.Settings.Default.CatalogTitleFont.ToString();
        }

        /// <summary>
        /// Catalog2TitleFont is edited through the shared dialog and displayed in
        /// textBoxCatalog2TitleFont.
        /// </summary>
        private void buttonCatalog2Title_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.Catalog2TitleFont;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.Catalog2TitleFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxCatalog2TitleFont.Text = Properties.Settings.Default.Catalog2TitleFont.ToString();
        }

        /// <summary>
        /// CatalogFont is edited through the shared dialog and displayed in textBoxCatalogFont.
        /// </summary>
        private void buttonCatalogFont_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.CatalogFont;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.CatalogFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxCatalogFont.Text = Properties.Settings.Default.CatalogFont.ToString();
        }

        /// <summary>
        /// IndexingFont is edited through the shared dialog and displayed in textBoxIndexingFont.
        /// </summary>
        private void buttonIndexing_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.IndexingFont;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.IndexingFont = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxIndexingFont.Text = Properties.Settings.Default.IndexingFont.ToString();
        }

        /// <summary>
        /// ManFont1 through ManFont5 are five separate settings, each edited by its own button and
        /// shown in textBoxManFont1 through textBoxManFont5.
        /// </summary>
        private void buttonManFont1_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.ManFont1;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.ManFont1 = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxManFont1.Text = Properties.Settings.Default.ManFont1.ToString();
        }

        private void buttonManFont2_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.ManFont2;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.ManFont2 = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxManFont2.Text = Properties.Settings.Default.ManFont2.ToString();
        }

        private void buttonManFont3_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.ManFont3;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.ManFont3 = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxManFont3.Text = Properties.Settings.Default.ManFont3.ToString();
        }

        private void buttonManFont4_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.ManFont4;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.ManFont4 = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxManFont4.Text = Properties.Settings.Default.ManFont4.ToString();
        }

        private void buttonManFont5_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = Properties.Settings.Default.ManFont5;
                DialogResult result = fontDialog1.ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString().Trim() + "\n请重新选择字体！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Properties.Settings.Default.ManFont5 = fontDialog1.Font;
            Properties.Settings.Default.Save();
            textBoxManFont5.Text = Properties.Settings.Default.ManFont5.ToString();
        }

        /// <summary>
        /// Picks the right basemap image, stores its path and previews it right away. Cancelling
        /// keeps the old path and leaves the current preview as it is.
        /// </summary>
        private void buttonImgLoad_Click(object sender, EventArgs e)
        {
            // The filter is set on every click because openFileDialog1 is a shared component whose
            // settings persist between uses.
            openFileDialog1.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.png)|*.jpg;*.gif;*.bmp;*.png";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            // FileName holds the full path. It is saved before previewing, so the preview button
            // and later runs read the same value.
            Properties.Settings.Default.BasemapR = openFileDialog1.FileName;
            Properties.Settings.Default.Save();
            PreviewImgR();
        }

        /// <summary>
        /// Re-reads the stored right basemap path, so the preview reflects the file's current
        /// contents on disk.
        /// </summary>
        private void buttonPreview_Click(object sender, EventArgs e)
        {
            PreviewImgR();
        }
        /// <summary>
        /// Shows the image at the BasemapR path in pictureBoxmode, or clears the box when it cannot
        /// be shown.
        /// </summary>
        private void PreviewImgR()
        {
            try
            {
                // The file is copied into memory and its stream closed before decoding. The
                // displayed image therefore does not hold the file open, and the basemap file can
                // be replaced while it is shown.
                FileStream fileStream = new FileStream(Properties.Settings.Default.BasemapR, FileMode.Open, FileAccess.Read);
                // The buffer is sized to the file length; a 250,000-byte png gives a
                // 250,000-element array that is read in one call.
                byte[] byteAryPic = new byte[fileStream.Length];
                fileStream.Read(byteAryPic, 0, byteAryPic.Length);
                fileStream.Close();
                // The MemoryStream is not disposed, since an Image built by FromStream needs its
                // stream for as long as the image is in use.
                pictureBoxmode.Image = Image.FromStream(new MemoryStream(byteAryPic));
            }
            catch
            {
                // Any failure ends here and blanks the preview instead of raising an error,
                // including an empty or missing path or bytes that are not a supported image.
                pictureBoxmode.Image = null;
            }
        }

        /// <summary>
        /// Counterpart of buttonImgLoad_Click for the left basemap: it stores the chosen path in
        /// BasemapL instead of BasemapR.
        /// </summary>
        private void buttonImgLoadL_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.png)|*.jpg;*.gif;*.bmp;*.png";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }
            Properties.Settings.Default.BasemapL = openFileDialog1.FileName;
            Properties.Settings.Default.Save();
            PreviewImgL();
        }

        /// <summary>
        /// Re-reads the stored left basemap path and previews it.
        /// </summary>
        private void buttonPreviewL_Click(object sender, EventArgs e)
        {
            PreviewImgL();
        }
        /// <summary>
        /// Same steps as PreviewImgR but reads BasemapL. Both previews share pictureBoxmode, so the
        /// box shows whichever side was previewed last.
        /// </summary>
        private void PreviewImgL()
        {
            try
            {
                FileStream fileStream = new FileStream(Properties.Settings.Default.BasemapL, FileMode.Open, FileAccess.Read);
                byte[] byteAryPic = new byte[fileStream.Length];
                fileStream.Read(byteAryPic, 0, byteAryPic.Length);
                fileStream.Close();
                pictureBoxmode.Image = Image.FromStream(new MemoryStream(byteAryPic));
            }
            catch
            {
                pictureBoxmode.Image = null;
            }
        }


        /// <summary>
        /// Lists the names in the chosen class and era number whose text contains the name box's
        /// contents, and fills listBoxKFA with them.
        /// </summary>
        private void buttonQuery_Click(object sender, EventArgs e)
        {
            // The selected value is compared as trimmed text; an empty value or "0" counts as no
            // class chosen and stops before any database call.
            if (string.IsNullOrEmpty(comboBoxZpClass.SelectedValue.ToString().Trim()) || comboBoxZpClass.SelectedValue.ToString().Trim().Equals("0"))
            {
                MessageBox.Show("请选择族谱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // SelectedItem is null when the era number was typed instead of picked from the list,
            // so only list entries reach the query.
            if (comboBoxEraNumber.SelectedItem == null)
            {
                MessageBox.Show("请用下拉方式选择世序！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Class id and era number go into the SQL text as they are. The name filter doubles
            // each single quote, so a typed a'b becomes a''b inside the LIKE literal, and an empty
            // name box gives '%%', which matches every name for that class and era. Only rows with
            // EditId below 32 are returned, under the aliases Classid and cName.
            DataTable dtShiXuLB = DbEngine.GetList("select namecode as Classid,name as cName from zp_zupuA where EditId < 32 and zpClassid=" + comboBoxZpClass.SelectedValue.ToString().Trim() + " and EraNumber =" + comboBoxEraNumber.SelectedItem.ToString() + " and name like '%" + textBoxName.Text.Replace("'", "''") + "%'", 2, true).Tables[0];
            // The table is passed on even when it has no rows, together with listBoxKFA and an
            // empty string.
            dbComboBox.Instance.ListBoxListAdd(listBoxKFA, dtShiXuLB, "");
        }

        /// <summary>
        /// Loads the classes selected through GetAllClassId into dataGridViewClassPageCode with
        /// their tree and page codes, then numbers the grid rows.
        /// </summary>
        private void buttonClassPageCode_Click(object sender, EventArgs e)
        {
            // Uses the same class-selection check as buttonQuery_Click, but needs no era number.
            if (string.IsNullOrEmpty(comboBoxZpClass.SelectedValue.ToString().Trim()) || comboBoxZpClass.SelectedValue.ToString().Trim().Equals("0"))
            {
                MessageBox.Show("请选择族谱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // GetAllClassId's result is placed inside IN(...), so it has to be an id list that
                // is valid in that SQL position. ORDER BY PrintcShows sets the row order, and the
                // numbering below follows that order.
                DataTable dtClass = DbEngine.GetList("select cName,TreeCode,PageCode from zp_Class Where EditId < 32 and ClassId in(" + DbEngine.GetAllClassId(comboBoxZpClass.SelectedValue.ToString().Trim(), "zp_Class", 2, true) + ") ORDER BY PrintcShows", 2, true).Tables[0];
                // With no rows the grid keeps its previous data source and numbering.
                if (dtClass.Rows.Count > 0)
                {
                    dataGridViewClassPageCode.DataSource = dtClass;
                    if (dataGridViewClassPageCode.RowCount > 0)
                    {
                        // The loop runs over the grid's RowCount rather than the table's row
                        // count, so every row the grid shows gets a number.
                        for (int rowsNumber = 0; rowsNumber < dataGridViewClassPageCode.RowCount; rowsNumber++)
                        {
                            // ColumnClassNo is not among the three selected columns. Each row gets
                            // its 1-based position as text, so the first row shows "1" and the
                            // tenth shows "10".
                            dataGridViewClassPageCode.Rows[rowsNumber].Cells["ColumnClassNo"].Value = Convert.ToString(rowsNumber + 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // When radioButtonMsgYes is checked, this waits half a second and aborts the
                // form's thread field before reporting. Any error from that step is swallowed, so
                // the message box below is always shown.
                try
                {
                    if (radioButtonMsgYes.Checked)
                    {
                        Thread.Sleep(500);
                        thread.Abort();
                    }
                }
                catch { }
                // A fixed instruction is appended to the exception text so the user knows where to
                // go next; the grid is left as it was before the failed load.
                MessageBox.Show(ex.Message.ToString().Trim() + "请进入“数据维护——参数更新”。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
