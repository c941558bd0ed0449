/*
 * Declares the controls that make up a Windows Forms window, along with the Dispose override that
 * releases them. The controls are split containers and tab pages for layout, two data grids, combo
 * boxes, plain and masked text boxes, check boxes, radio-button groups, an image box, a print
 * document, and colour and file dialogs. Alongside the controls the form instance keeps some
 * working state: a BriveNex.MyPrinter field, two integers, and the two byte arrays marked as the
 * original image and its thumbnail. Only the two integers have initializers, so every control, the
 * printer field and both arrays stay null until something assigns them. Dispose releases the
 * component container first and then hands over to the base Form.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

using DbHelper;
using BriveNex;


using System.Drawing.Imaging;

namespace DaltaVik
{
    public partial class FormZpDocEdit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container for components that must be disposed along with the form. It is released in
        /// Dispose below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A SplitContainer divides its area into Panel1 and Panel2, and the same holds for every
        /// SplitContainer field here. FixedPanel decides which panel keeps its size when the form
        /// is resized. Setting Panel1Collapsed or Panel2Collapsed hides one side without removing
        /// its controls.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// A TabControl shows one TabPage at a time, chosen through SelectedTab or SelectedIndex.
        /// Controls on a page that is not shown still exist, so they keep whatever values were last
        /// put in them.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageDoc;
        private System.Windows.Forms.TabPage tabPagePart;
        private System.Windows.Forms.TabPage tabPageClass;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// ComboBox.SelectedValue is null while no item is selected. Code that turns it into a
        /// number must check for null first, and the same holds for every combo box in this form.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxZpClass;
        /// <summary>
        /// TextBox.Text returns an empty string, not null, when the box is empty. Parsing it as a
        /// number therefore needs an explicit check for "" rather than for null.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxKey;
        private System.Windows.Forms.Button buttonQuery;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox textBoxclassid;
        /// <summary>
        /// With the DropDown style a user can type text that matches no item. SelectedIndex is then
        /// -1 even though Text is not empty, so reading the choice through the index and reading it
        /// through Text can disagree.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxcParentid;
        private System.Windows.Forms.TextBox textBoxcName;
        private System.Windows.Forms.TextBox textBoxcorder;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.Button buttongenealAdd;
        private System.Windows.Forms.Button buttongenealUpdate;
        /// <summary>
        /// Every image in an ImageList is scaled to the list's single ImageSize. Images are then
        /// reached by index or key, so removing one shifts the index of each image after it.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// MaskedTextBox.Text can include prompt and literal characters, depending on
        /// TextMaskFormat. What is read from the masked boxes in this form therefore depends on
        /// that setting.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBoxcShows;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonDocDel;
        private System.Windows.Forms.Button buttonDocAdd;
        private System.Windows.Forms.TextBox textBoxDocName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonDocView;
        private System.Windows.Forms.ComboBox comboBoxDocClassId;
        private System.Windows.Forms.TextBox textBoxDocId;
        private System.Windows.Forms.Button buttonDocUpdate;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxDocShows;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.SplitContainer splitContainer9;
        private BriveNex.dbTreeViewCtrl ZpClassTree;
        private System.Windows.Forms.Label labelcount;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.GroupBox groupBox9;
        /// <summary>
        /// DataGridView.CurrentRow is null when the grid has no current cell, for example right
        /// after its rows are cleared, so any code reading it must check for null first.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewDoc;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.DataGridView dataGridViewDocPart;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// Radio buttons sharing one parent container form one exclusive group, so each GroupBox
        /// here holds a single choice. Moving a button to another container takes it out of that
        /// choice.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxEditId;
        private System.Windows.Forms.RadioButton radioButtonView2;
        private System.Windows.Forms.RadioButton radioButtonView1;
        private System.Windows.Forms.RadioButton radioButtonEditId2;
        private System.Windows.Forms.RadioButton radioButtonEditId1;
        private System.Windows.Forms.Button buttonPartUpdate;
        private System.Windows.Forms.Button buttonPartAdd;
        private System.Windows.Forms.Button buttonPartDel;
        private System.Windows.Forms.Button buttonPartView;
        private System.Windows.Forms.GroupBox groupBoxPart;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.ComboBox comboBoxFontMargin;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label labelLineFontColor;
        private System.Windows.Forms.ComboBox comboBoxFonts;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBoxPartEditId;
        private System.Windows.Forms.RadioButton radioButtonPartEditId2;
        private System.Windows.Forms.RadioButton radioButtonPartEditId1;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// Checking one RadioButton clears the others in the same container only while AutoCheck is
        /// true, which is its default. With AutoCheck false, each button's Checked has to be set by
        /// code.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxShape;
        private System.Windows.Forms.RadioButton radioButtonShape3;
        private System.Windows.Forms.RadioButton radioButtonShape1;
        private System.Windows.Forms.RadioButton radioButtonShape2;
        private System.Windows.Forms.ComboBox comboBoxUnit;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBoxSeat;
        private System.Windows.Forms.RadioButton radioButtonPosition3;
        private System.Windows.Forms.RadioButton radioButtonPosition1;
        private System.Windows.Forms.RadioButton radioButtonPosition2;
        /// <summary>
        /// A MaskedTextBox whose Mask is empty accepts any input like a plain TextBox. Once a Mask
        /// is set, MaskCompleted tells whether every required position has been filled.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPartRight;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPartWidth;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPartLeft;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPartHeight;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPartTop;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButtonPartDock2;
        private System.Windows.Forms.RadioButton radioButtonPartDock3;
        private System.Windows.Forms.RadioButton radioButtonPartDock1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButtonAlign4;
        private System.Windows.Forms.RadioButton radioButtonAlign1;
        private System.Windows.Forms.RadioButton radioButtonAlign3;
        private System.Windows.Forms.RadioButton radioButtonAlign2;
        private System.Windows.Forms.GroupBox groupBoxTextType;
        private System.Windows.Forms.RadioButton radioButtonTextType3;
        private System.Windows.Forms.RadioButton radioButtonTextType2;
        private System.Windows.Forms.RadioButton radioButtonTextType1;
        /// <summary>
        /// Despite the TextBox prefix in its name this field is a MaskedTextBox, so the note above
        /// on how TextMaskFormat shapes Text applies to it as well.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox TextBoxPartcShows;
        private System.Windows.Forms.TextBox textBoxPartName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Setting Visible to false on a Panel hides all its child controls along with it but
        /// leaves their values unchanged. A panel shown again therefore displays whatever its
        /// controls held before.
        /// </summary>
        private System.Windows.Forms.Panel panelText;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.TextBox textBoxPartId;
        private System.Windows.Forms.ComboBox comboBoxPartCssClass;
        private System.Windows.Forms.ComboBox comboBoxAfter;
        private System.Windows.Forms.ComboBox comboBoxBefore;
        private System.Windows.Forms.ComboBox comboBoxIndent;
        private System.Windows.Forms.ComboBox comboBoxRowMargin;
        private System.Windows.Forms.CheckBox checkBoxUnderlined;
        private System.Windows.Forms.CheckBox checkBoxItalic;
        /// <summary>
        /// CheckBox.Checked is a plain bool as long as ThreeState is false. A three-state box
        /// reports its indeterminate state only through CheckState.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxBold;
        private System.Windows.Forms.TextBox textBoxPartDocId;
        /// <summary>
        /// ColorDialog.ShowDialog returns DialogResult.OK only when the user confirms. The Color
        /// property keeps its previous value after a cancel, so it should be read only after an OK
        /// result.
        /// </summary>
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox groupBoxJF;
        private System.Windows.Forms.RadioButton radioButtonJSFont2;
        private System.Windows.Forms.RadioButton radioButtonJSFont1;
        private System.Windows.Forms.RadioButton radioButtonJSFont0;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Button buttonCssClassDel;
        private System.Windows.Forms.Button buttonCssClassAdd;
        private System.Windows.Forms.Button buttonCsesClassUpdate;
        private System.Windows.Forms.GroupBox groupBoxCssClass;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCssClasscShows;
        private System.Windows.Forms.TextBox textBoxCssClasscName;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox comboBoxCssClassBoxMargin;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox checkBoxCssClassUnderlined;
        private System.Windows.Forms.CheckBox checkBoxCssClassItalic;
        private System.Windows.Forms.CheckBox checkBoxCssClassBold;
        private System.Windows.Forms.ComboBox comboBoxCssClassBefore;
        private System.Windows.Forms.ComboBox comboBoxCssClassIndent;
        private System.Windows.Forms.ComboBox comboBoxCssClassRowMargin;
        private System.Windows.Forms.ComboBox comboBoxCssClassAfter;
        private System.Windows.Forms.ComboBox comboBoxCssClassFontMargin;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label labelCssClassFontColor;
        private System.Windows.Forms.ComboBox comboBoxCssFonts;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBoxCssClassTitle;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox comboBoxCssClasscParentId;
        private System.Windows.Forms.ComboBox comboBoxCssClassId;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBoxCsscOrder;
        private System.Windows.Forms.TextBox textBoxCssClassId;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.RadioButton radioButtonCssAlign4;
        private System.Windows.Forms.RadioButton radioButtonCssAlign1;
        private System.Windows.Forms.RadioButton radioButtonCssAlign3;
        private System.Windows.Forms.RadioButton radioButtonCssAlign2;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.RadioButton radioButtonCssJSFont2;
        private System.Windows.Forms.RadioButton radioButtonCssJSFont1;
        private System.Windows.Forms.RadioButton radioButtonCssJSFont0;
        private System.Windows.Forms.Panel panelImg;
        /// <summary>
        /// Assigning a new Image to a PictureBox does not dispose the one it replaces. Whoever
        /// created the old image still owns it and has to dispose it.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxPartImg;
        private System.Windows.Forms.Panel panelTable;
        private System.Windows.Forms.Button buttonImgAdd;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPageMargin;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBoxAlpha;
        private System.Windows.Forms.ComboBox comboBoxRotation;
        private System.Windows.Forms.GroupBox groupBoxLR;
        private System.Windows.Forms.RadioButton radioButtonTextRL;
        private System.Windows.Forms.RadioButton radioButtonTextLR;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox comboBoxDocCssClass;
        private System.Windows.Forms.TextBox textBoxAuthor;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label38;
        /// <summary>
        /// PrintDocument raises PrintPage once per page and keeps going while the handler sets
        /// HasMorePages to true. State that must carry from one page to the next has to live
        /// outside that handler.
        /// </summary>
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox comboBoxDocPageBoxMargin;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox comboBoxPrintCoreMode;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// Clicks on a DataGridViewButtonColumn arrive through the grid's CellContentClick event,
        /// not through a Click event on the column.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn ColumnEdit;
        /// <summary>
        /// A DataGridView cell can be looked up by its column's Name in the Cells collection.
        /// Renaming any of these column fields' Name changes that lookup key, and a lookup with the
        /// old key throws.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnShows;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEditIdp;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPartId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDocName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumncShows;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEditId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDocId;
        private System.Windows.Forms.Label label56;
        /// <summary>
        /// NumericUpDown.Value is a decimal kept within Minimum..Maximum. Reads need a conversion
        /// to int, and setting a value outside that range throws ArgumentOutOfRangeException. The
        /// same holds for the two NumericUpDown fields further down.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownColumnNumber;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.TextBox textBoxFind;
        private System.Windows.Forms.GroupBox groupBoxInimg;
        private System.Windows.Forms.Button buttonImgDel;
        private System.Windows.Forms.RadioButton radioButtonPt100;
        private System.Windows.Forms.RadioButton radioButtonPt200;
        private System.Windows.Forms.RadioButton radioButtonPt250;
        private System.Windows.Forms.RadioButton radioButtonPt300;
        /// <summary>
        /// OpenFileDialog.FileName holds the chosen path only after ShowDialog returns
        /// DialogResult.OK. Its Filter is a single string of description and pattern pairs
        /// separated by '|', and an uneven number of parts throws ArgumentException.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBoxLine;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        /// <summary>
        /// Text read from this box may still hold prompt characters when TextMaskFormat includes
        /// them. It has to be checked or cleaned before it is converted to a number.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBoxFloatA;
        private System.Windows.Forms.NumericUpDown numericUpDownIntA;
        private System.Windows.Forms.NumericUpDown numericUpDownIntB;
        private System.Windows.Forms.Label labelStaff;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox comboBoxDocId;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxRoleId;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox comboBoxCssFontSize;
        private System.Windows.Forms.ComboBox comboBoxFontSize;
        private System.Windows.Forms.GroupBox groupBoxIsCatalog;
        private System.Windows.Forms.RadioButton radioButtonIsCatalog1;
        private System.Windows.Forms.RadioButton radioButtonIsCatalog3;
        private System.Windows.Forms.RadioButton radioButtonIsCatalog2;

        private BriveNex.MyPrinter mp;

        /// <summary>
        /// This is a field rather than a local, so its value carries over between calls on the same
        /// form instance. The explicit 0 is the same as the int default.
        /// </summary>
        private int IntcShows = 0;
        /// <summary>
        /// Starts at -1, a value no zero-based position can take, so it stays distinct from any
        /// real position.
        /// </summary>
        private int IntFindStart = -1;

        /// <summary>
        /// Both arrays start null, the field default, so any code reading them must allow for null.
        /// They are separate arrays, so replacing one leaves the other as it was.
        /// </summary>
        private byte[] BytesOriginal; // 原始图像文件内容
        private byte[] BytesThumb;//缩略图

        #region dispose
        /// <summary>
        /// Standard dispose pattern. When disposing is true the call comes from Dispose(), and
        /// managed objects may be released. When false it comes from the finalizer, where other
        /// managed objects may already be finalized and must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container field has no initializer, so it stays null unless assigned, and this
            // check keeps Dispose from throwing in that case. It holds components that are not
            // controls. Controls placed on the form are released through base.Dispose instead.
            if (disposing && components != null)
                components.Dispose();
            // Runs on both paths so the Form still releases its window handle and child controls.
            // Leaving it out would leak them.
            base.Dispose(disposing);
        }
        #endregion
    }
}
