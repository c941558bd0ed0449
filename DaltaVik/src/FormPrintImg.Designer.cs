namespace DaltaVik
{
    partial class FormPrintImg
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxClass = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxZpClass = new System.Windows.Forms.ComboBox();
            this.checkBoxZpClass = new System.Windows.Forms.CheckBox();
            this.checkBoxOrder = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxPrintFrame = new System.Windows.Forms.ComboBox();
            this.label151 = new System.Windows.Forms.Label();
            this.comboBoxPrintCoreMode = new System.Windows.Forms.ComboBox();
            this.buttonPrintView = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.labelPrintNumber = new System.Windows.Forms.Label();
            this.pictureBoxmode = new System.Windows.Forms.PictureBox();
            this.pictureBoxmodeA3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCoreMode = new System.Windows.Forms.PictureBox();
            this.pictureBoxCoreModeA3A = new System.Windows.Forms.PictureBox();
            this.pictureBoxCoreModeA3B = new System.Windows.Forms.PictureBox();
            this.tabControlPrint = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.label100 = new System.Windows.Forms.Label();
            this.maskedTextBoxTop = new System.Windows.Forms.MaskedTextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.maskedTextBoxBottom = new System.Windows.Forms.MaskedTextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.maskedTextBoxLeft = new System.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.maskedTextBoxRight = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.maskedTextBoxBindWidth = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.maskedTextBoxInto = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.maskedTextBoxA3MidlWidth = new System.Windows.Forms.MaskedTextBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.checkBoxNumber = new System.Windows.Forms.CheckBox();
            this.label83 = new System.Windows.Forms.Label();
            this.TextBoxPage = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TextBoxPageA = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.TextBoxPageB = new System.Windows.Forms.TextBox();
            this.radioButtonPageCentre = new System.Windows.Forms.RadioButton();
            this.radioButtonPageCentreB = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxChina = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TextBoxChinaPage = new System.Windows.Forms.MaskedTextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButtonIsDifferent0 = new System.Windows.Forms.RadioButton();
            this.radioButtonIsDifferent1 = new System.Windows.Forms.RadioButton();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.radioButtonHeader1 = new System.Windows.Forms.RadioButton();
            this.radioButtonHeader2 = new System.Windows.Forms.RadioButton();
            this.radioButtonHeader0 = new System.Windows.Forms.RadioButton();
            this.label52 = new System.Windows.Forms.Label();
            this.TextBoxGeneal = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.TextBoxBranch = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.TextBoxHeaderA = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.TextBoxHeaderB = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.textBoxVolume = new System.Windows.Forms.TextBox();
            this.groupBox61 = new System.Windows.Forms.GroupBox();
            this.radioButtonTurnR = new System.Windows.Forms.RadioButton();
            this.radioButtonTurnL = new System.Windows.Forms.RadioButton();
            this.label87 = new System.Windows.Forms.Label();
            this.maskedTextBoxlineWidth = new System.Windows.Forms.NumericUpDown();
            this.labelLineColor0 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.maskedTextBoxBoxLineWidth = new System.Windows.Forms.NumericUpDown();
            this.labelLineColor1 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.numericUpDownTopLineWidth = new System.Windows.Forms.NumericUpDown();
            this.labelLineColor2 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.numericUpDownLatticeLineWidth = new System.Windows.Forms.NumericUpDown();
            this.labelLineColor3 = new System.Windows.Forms.Label();
            this.labelLineColor4 = new System.Windows.Forms.Label();
            this.labelLineColor5 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.numericUpDownPrintBleeds = new System.Windows.Forms.NumericUpDown();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.radioButtonIsTypesetting1 = new System.Windows.Forms.RadioButton();
            this.radioButtonIsTypesetting2 = new System.Windows.Forms.RadioButton();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.radioButtonIsVerticalZpClass1 = new System.Windows.Forms.RadioButton();
            this.radioButtonIsVerticalZpClass2 = new System.Windows.Forms.RadioButton();
            this.label35 = new System.Windows.Forms.Label();
            this.numericUpDownRowMarginT = new System.Windows.Forms.NumericUpDown();
            this.groupBox60 = new System.Windows.Forms.GroupBox();
            this.radioButtonMsgYes = new System.Windows.Forms.RadioButton();
            this.radioButtonMsgNo = new System.Windows.Forms.RadioButton();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.checkBoxPageCodePrint = new System.Windows.Forms.CheckBox();
            this.checkBoxPrintZpClass = new System.Windows.Forms.CheckBox();
            this.checkBoxPageNoprint = new System.Windows.Forms.CheckBox();
            this.checkBoxIsNewPage = new System.Windows.Forms.CheckBox();
            this.checkBoxBirth = new System.Windows.Forms.CheckBox();
            this.checkBoxObiit = new System.Windows.Forms.CheckBox();
            this.checkBoxAliasName = new System.Windows.Forms.CheckBox();
            this.checkBoxChildren = new System.Windows.Forms.CheckBox();
            this.checkBoxModeWifeB = new System.Windows.Forms.CheckBox();
            this.checkBoxFamilyType = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBoxPointChildNumber = new System.Windows.Forms.TextBox();
            this.groupBox72 = new System.Windows.Forms.GroupBox();
            this.radioButtonFatherPrint0 = new System.Windows.Forms.RadioButton();
            this.radioButtonFatherPrint1 = new System.Windows.Forms.RadioButton();
            this.radioButtonFatherPrint2 = new System.Windows.Forms.RadioButton();
            this.radioButtonFatherPrint3 = new System.Windows.Forms.RadioButton();
            this.radioButtonFatherPrint4 = new System.Windows.Forms.RadioButton();
            this.checkBoxIsFatherAll = new System.Windows.Forms.CheckBox();
            this.checkBoxIsEditFather = new System.Windows.Forms.CheckBox();
            this.checkBoxIsBirthanddeath = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButtonPrintTitleE1 = new System.Windows.Forms.RadioButton();
            this.radioButtonPrintTitleE2 = new System.Windows.Forms.RadioButton();
            this.radioButtonPrintTitleE3 = new System.Windows.Forms.RadioButton();
            this.checkBoxGeneration = new System.Windows.Forms.CheckBox();
            this.checkBoxAddNullPage = new System.Windows.Forms.CheckBox();
            this.checkBoxWatermark = new System.Windows.Forms.CheckBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBoxWatermark = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBoxStrLineMemo1 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxStrLineMemo2 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.textBoxStrLineMemo3 = new System.Windows.Forms.TextBox();
            this.groupBox53 = new System.Windows.Forms.GroupBox();
            this.radioButtonIsImgInlay0 = new System.Windows.Forms.RadioButton();
            this.radioButtonIsImgInlay1 = new System.Windows.Forms.RadioButton();
            this.radioButtonIsImgInlay2 = new System.Windows.Forms.RadioButton();
            this.radioButtonIsImgInlay3 = new System.Windows.Forms.RadioButton();
            this.label68 = new System.Windows.Forms.Label();
            this.numericUpDownTreeEraNumber = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownNameTopLine = new System.Windows.Forms.NumericUpDown();
            this.checkBoxLineIsDrawEllipse = new System.Windows.Forms.CheckBox();
            this.checkBoxIsAutoMemo = new System.Windows.Forms.CheckBox();
            this.checkBoxImgAddSpace = new System.Windows.Forms.CheckBox();
            this.checkBoxModeMemo = new System.Windows.Forms.CheckBox();
            this.checkBoxModeAlias = new System.Windows.Forms.CheckBox();
            this.checkBoxModeWife = new System.Windows.Forms.CheckBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.checkBoxSortPrintId = new System.Windows.Forms.CheckBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBoxStrSingleChildren = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.textBoxWifeTypePoint = new System.Windows.Forms.TextBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.label108 = new System.Windows.Forms.Label();
            this.comboBoxEraStyle = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.comboBoxEraStyleZp = new System.Windows.Forms.ComboBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label148 = new System.Windows.Forms.Label();
            this.numericUpDownColumnNumber = new System.Windows.Forms.NumericUpDown();
            this.radioButtonColumnStyle1 = new System.Windows.Forms.RadioButton();
            this.radioButtonColumnStyle2 = new System.Windows.Forms.RadioButton();
            this.radioButtonColumnStyle3 = new System.Windows.Forms.RadioButton();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.radioButtonImgPrint = new System.Windows.Forms.RadioButton();
            this.radioButtonImgPrintNo = new System.Windows.Forms.RadioButton();
            this.label137 = new System.Windows.Forms.Label();
            this.maskedTextBoxImgW = new System.Windows.Forms.MaskedTextBox();
            this.groupBox73 = new System.Windows.Forms.GroupBox();
            this.label131 = new System.Windows.Forms.Label();
            this.maskedTextBoxPrintFW = new System.Windows.Forms.MaskedTextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.maskedTextBoxPrintNW = new System.Windows.Forms.MaskedTextBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.radioButtonJSFont0 = new System.Windows.Forms.RadioButton();
            this.radioButtonJSFont1 = new System.Windows.Forms.RadioButton();
            this.radioButtonJSFont2 = new System.Windows.Forms.RadioButton();
            this.checkBoxIsSysFontJtoS = new System.Windows.Forms.CheckBox();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.label140 = new System.Windows.Forms.Label();
            this.numericUpDownBoxMargin = new System.Windows.Forms.NumericUpDown();
            this.label129 = new System.Windows.Forms.Label();
            this.numericUpDownRowMargin = new System.Windows.Forms.NumericUpDown();
            this.label99 = new System.Windows.Forms.Label();
            this.LineBoxFontMargin = new System.Windows.Forms.NumericUpDown();
            this.checkBoxTwoAlian = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButtonPoint1 = new System.Windows.Forms.RadioButton();
            this.radioButtonPoint2 = new System.Windows.Forms.RadioButton();
            this.radioButtonPoint3 = new System.Windows.Forms.RadioButton();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.radioButtonBr1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBr2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBr3 = new System.Windows.Forms.RadioButton();
            this.label149 = new System.Windows.Forms.Label();
            this.textBoxPointText = new System.Windows.Forms.TextBox();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.radioButtonWifeBr1 = new System.Windows.Forms.RadioButton();
            this.radioButtonWifeBr2 = new System.Windows.Forms.RadioButton();
            this.radioButtonWifeBr3 = new System.Windows.Forms.RadioButton();
            this.label59 = new System.Windows.Forms.Label();
            this.textBoxPointWife = new System.Windows.Forms.TextBox();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.radioButtonChildBr1 = new System.Windows.Forms.RadioButton();
            this.radioButtonChildBr2 = new System.Windows.Forms.RadioButton();
            this.radioButtonChildBr3 = new System.Windows.Forms.RadioButton();
            this.label58 = new System.Windows.Forms.Label();
            this.textBoxPointChild = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.textBoxChildText = new System.Windows.Forms.TextBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.radioButtonBasemap = new System.Windows.Forms.RadioButton();
            this.radioButtonBasemapNo = new System.Windows.Forms.RadioButton();
            this.buttonImgLoad = new System.Windows.Forms.Button();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.buttonImgLoadL = new System.Windows.Forms.Button();
            this.buttonPreviewL = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label106 = new System.Windows.Forms.Label();
            this.textBoxFont0 = new System.Windows.Forms.TextBox();
            this.buttonFont0 = new System.Windows.Forms.Button();
            this.labelColor0 = new System.Windows.Forms.Label();
            this.radioButtonFont0 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont20 = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label98 = new System.Windows.Forms.Label();
            this.textBoxFont1 = new System.Windows.Forms.TextBox();
            this.buttonFont1 = new System.Windows.Forms.Button();
            this.labelColor1 = new System.Windows.Forms.Label();
            this.radioButtonFont1 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont21 = new System.Windows.Forms.RadioButton();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label97 = new System.Windows.Forms.Label();
            this.textBoxFont2 = new System.Windows.Forms.TextBox();
            this.buttonFont2 = new System.Windows.Forms.Button();
            this.labelColor2 = new System.Windows.Forms.Label();
            this.radioButtonFont2 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont22 = new System.Windows.Forms.RadioButton();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label96 = new System.Windows.Forms.Label();
            this.textBoxFont3 = new System.Windows.Forms.TextBox();
            this.buttonFont3 = new System.Windows.Forms.Button();
            this.labelColor3 = new System.Windows.Forms.Label();
            this.radioButtonFont3 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont23 = new System.Windows.Forms.RadioButton();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label95 = new System.Windows.Forms.Label();
            this.textBoxFont4 = new System.Windows.Forms.TextBox();
            this.buttonFont4 = new System.Windows.Forms.Button();
            this.labelColor4 = new System.Windows.Forms.Label();
            this.radioButtonFont4 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont24 = new System.Windows.Forms.RadioButton();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label93 = new System.Windows.Forms.Label();
            this.textBoxFont5 = new System.Windows.Forms.TextBox();
            this.buttonFont5 = new System.Windows.Forms.Button();
            this.labelColor5 = new System.Windows.Forms.Label();
            this.radioButtonFont5 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont25 = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label94 = new System.Windows.Forms.Label();
            this.textBoxFont6 = new System.Windows.Forms.TextBox();
            this.buttonFont6 = new System.Windows.Forms.Button();
            this.labelColor6 = new System.Windows.Forms.Label();
            this.radioButtonFont6 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont26 = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label102 = new System.Windows.Forms.Label();
            this.textBoxFont7 = new System.Windows.Forms.TextBox();
            this.buttonFont7 = new System.Windows.Forms.Button();
            this.labelColor7 = new System.Windows.Forms.Label();
            this.radioButtonFont7 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont27 = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label101 = new System.Windows.Forms.Label();
            this.textBoxFont8 = new System.Windows.Forms.TextBox();
            this.buttonFont8 = new System.Windows.Forms.Button();
            this.labelColor8 = new System.Windows.Forms.Label();
            this.radioButtonFont8 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont28 = new System.Windows.Forms.RadioButton();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBoxFont9 = new System.Windows.Forms.TextBox();
            this.buttonFont9 = new System.Windows.Forms.Button();
            this.labelColor9 = new System.Windows.Forms.Label();
            this.radioButtonFont9 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont29 = new System.Windows.Forms.RadioButton();
            this.groupBox51 = new System.Windows.Forms.GroupBox();
            this.label126 = new System.Windows.Forms.Label();
            this.textBoxFont21 = new System.Windows.Forms.TextBox();
            this.buttonFont21 = new System.Windows.Forms.Button();
            this.labelColor21 = new System.Windows.Forms.Label();
            this.radioButtonFont41 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont42 = new System.Windows.Forms.RadioButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxFont10 = new System.Windows.Forms.TextBox();
            this.buttonFont10 = new System.Windows.Forms.Button();
            this.labelColor10 = new System.Windows.Forms.Label();
            this.radioButtonFont10 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont30 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxFont11 = new System.Windows.Forms.TextBox();
            this.buttonFont11 = new System.Windows.Forms.Button();
            this.labelColor11 = new System.Windows.Forms.Label();
            this.radioButtonFont11 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont31 = new System.Windows.Forms.RadioButton();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxFont12 = new System.Windows.Forms.TextBox();
            this.buttonFont12 = new System.Windows.Forms.Button();
            this.labelColor12 = new System.Windows.Forms.Label();
            this.radioButtonFont12 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont32 = new System.Windows.Forms.RadioButton();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxFont13 = new System.Windows.Forms.TextBox();
            this.buttonFont13 = new System.Windows.Forms.Button();
            this.labelColor13 = new System.Windows.Forms.Label();
            this.radioButtonFont13 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont33 = new System.Windows.Forms.RadioButton();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxFont14 = new System.Windows.Forms.TextBox();
            this.buttonFont14 = new System.Windows.Forms.Button();
            this.labelColor14 = new System.Windows.Forms.Label();
            this.radioButtonFont14 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont34 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxFont15 = new System.Windows.Forms.TextBox();
            this.buttonFont15 = new System.Windows.Forms.Button();
            this.labelColor15 = new System.Windows.Forms.Label();
            this.radioButtonFont15 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont35 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxFont16 = new System.Windows.Forms.TextBox();
            this.buttonFont16 = new System.Windows.Forms.Button();
            this.labelColor16 = new System.Windows.Forms.Label();
            this.radioButtonFont16 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont36 = new System.Windows.Forms.RadioButton();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxFont17 = new System.Windows.Forms.TextBox();
            this.buttonFont17 = new System.Windows.Forms.Button();
            this.labelColor17 = new System.Windows.Forms.Label();
            this.radioButtonFont17 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont37 = new System.Windows.Forms.RadioButton();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxFont18 = new System.Windows.Forms.TextBox();
            this.buttonFont18 = new System.Windows.Forms.Button();
            this.labelColor18 = new System.Windows.Forms.Label();
            this.radioButtonFont18 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont38 = new System.Windows.Forms.RadioButton();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxFont19 = new System.Windows.Forms.TextBox();
            this.buttonFont19 = new System.Windows.Forms.Button();
            this.labelColor19 = new System.Windows.Forms.Label();
            this.radioButtonFont19 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont39 = new System.Windows.Forms.RadioButton();
            this.groupBox50 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxFont22 = new System.Windows.Forms.TextBox();
            this.buttonFont22 = new System.Windows.Forms.Button();
            this.labelColor22 = new System.Windows.Forms.Label();
            this.radioButtonFont43 = new System.Windows.Forms.RadioButton();
            this.radioButtonFont44 = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox54 = new System.Windows.Forms.GroupBox();
            this.label125 = new System.Windows.Forms.Label();
            this.comboBoxEranumberA = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.TextBoxEraA = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.textBoxStrEraA = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.textBoxEraLastTextTA = new System.Windows.Forms.TextBox();
            this.panelEraCodeTA1 = new System.Windows.Forms.Panel();
            this.radioButtonEraCodeTA1 = new System.Windows.Forms.RadioButton();
            this.radioButtonEraCodeTA2 = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxEraLastTextPA = new System.Windows.Forms.TextBox();
            this.panelEraCodePA1 = new System.Windows.Forms.Panel();
            this.radioButtonEraCodePA1 = new System.Windows.Forms.RadioButton();
            this.radioButtonEraCodePA2 = new System.Windows.Forms.RadioButton();
            this.groupBox55 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxEranumberB = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.TextBoxEraB = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxStrEraB = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxEraLastTextTB = new System.Windows.Forms.TextBox();
            this.panelEraCodeTB1 = new System.Windows.Forms.Panel();
            this.radioButtonEraCodeTB1 = new System.Windows.Forms.RadioButton();
            this.radioButtonEraCodeTB2 = new System.Windows.Forms.RadioButton();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxEraLastTextPB = new System.Windows.Forms.TextBox();
            this.panelEraCodePB1 = new System.Windows.Forms.Panel();
            this.radioButtonEraCodePB1 = new System.Windows.Forms.RadioButton();
            this.radioButtonEraCodePB2 = new System.Windows.Forms.RadioButton();
            this.groupBox56 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBoxEranumberC = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.TextBoxEraC = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxStrEraC = new System.Windows.Forms.TextBox();
            this.label150 = new System.Windows.Forms.Label();
            this.textBoxEraLastTextTC = new System.Windows.Forms.TextBox();
            this.panelEraCodeTC1 = new System.Windows.Forms.Panel();
            this.radioButtonEraCodeTC1 = new System.Windows.Forms.RadioButton();
            this.radioButtonEraCodeTC2 = new System.Windows.Forms.RadioButton();
            this.label145 = new System.Windows.Forms.Label();
            this.textBoxEraLastTextPC = new System.Windows.Forms.TextBox();
            this.panelEraCodePC1 = new System.Windows.Forms.Panel();
            this.radioButtonEraCodePC1 = new System.Windows.Forms.RadioButton();
            this.radioButtonEraCodePC2 = new System.Windows.Forms.RadioButton();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.checkBoxIsCatalogTitle = new System.Windows.Forms.CheckBox();
            this.label144 = new System.Windows.Forms.Label();
            this.textBoxCatalogTitle = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.textBoxCatalogConnectionTitle = new System.Windows.Forms.TextBox();
            this.checkBoxCatalogConnection = new System.Windows.Forms.CheckBox();
            this.checkBoxCatalogRetraction = new System.Windows.Forms.CheckBox();
            this.label142 = new System.Windows.Forms.Label();
            this.numericUpDownCatalogRetractionWidth = new System.Windows.Forms.NumericUpDown();
            this.label141 = new System.Windows.Forms.Label();
            this.textBoxCatalogTitleFont = new System.Windows.Forms.TextBox();
            this.buttonCatalogTitle = new System.Windows.Forms.Button();
            this.labelCatalogColor0 = new System.Windows.Forms.Label();
            this.panelCustomCatalogTitleFont1 = new System.Windows.Forms.Panel();
            this.radioButtonCustomCatalogTitleFont1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCustomCatalogTitleFont2 = new System.Windows.Forms.RadioButton();
            this.label45 = new System.Windows.Forms.Label();
            this.textBoxCatalogFont = new System.Windows.Forms.TextBox();
            this.buttonCatalogFont = new System.Windows.Forms.Button();
            this.labelCatalogColor1 = new System.Windows.Forms.Label();
            this.panelCustomCatalogFont1 = new System.Windows.Forms.Panel();
            this.radioButtonCustomCatalogFont1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCustomCatalogFont2 = new System.Windows.Forms.RadioButton();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.checkBoxIsCatalog2Title = new System.Windows.Forms.CheckBox();
            this.label105 = new System.Windows.Forms.Label();
            this.textBoxCatalog2TitleFont = new System.Windows.Forms.TextBox();
            this.buttonCatalog2Title = new System.Windows.Forms.Button();
            this.labelCatalogColor2 = new System.Windows.Forms.Label();
            this.radioButtonCustomCatalog2TitleFont1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCustomCatalog2TitleFont2 = new System.Windows.Forms.RadioButton();
            this.checkBoxIsPrintPedigree = new System.Windows.Forms.CheckBox();
            this.label104 = new System.Windows.Forms.Label();
            this.textBoxCatalogGenera = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.textBoxCatalogPedigree = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.textBoxIndexTitle = new System.Windows.Forms.TextBox();
            this.checkBoxIsIndexNumber = new System.Windows.Forms.CheckBox();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.radioButtonIndexPagecode0 = new System.Windows.Forms.RadioButton();
            this.radioButtonIndexPagecode1 = new System.Windows.Forms.RadioButton();
            this.radioButtonIndexPagecode2 = new System.Windows.Forms.RadioButton();
            this.radioButtonIndexPagecode3 = new System.Windows.Forms.RadioButton();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.radioButtonCatalogNO0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCatalogNO1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCatalogNO2 = new System.Windows.Forms.RadioButton();
            this.radioButtonCatalogNO3 = new System.Windows.Forms.RadioButton();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBoxIndexingFont = new System.Windows.Forms.TextBox();
            this.buttonIndexingFont = new System.Windows.Forms.Button();
            this.labelIndexingColor = new System.Windows.Forms.Label();
            this.radioButtonIndexingFont1 = new System.Windows.Forms.RadioButton();
            this.radioButtonIndexingFont2 = new System.Windows.Forms.RadioButton();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.buttonClassPageCode = new System.Windows.Forms.Button();
            this.dataGridViewClassPageCode = new System.Windows.Forms.DataGridView();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.checkBoxDaughterPrint = new System.Windows.Forms.CheckBox();
            this.checkBoxDaughterPrintZp = new System.Windows.Forms.CheckBox();
            this.checkBoxIsNoPrintZJ = new System.Windows.Forms.CheckBox();
            this.checkBoxGenerationZp = new System.Windows.Forms.CheckBox();
            this.checkBoxObiitZp = new System.Windows.Forms.CheckBox();
            this.checkBoxIsThisPagePrint = new System.Windows.Forms.CheckBox();
            this.checkBoxIsNameAndAlias = new System.Windows.Forms.CheckBox();
            this.checkBoxIsAutoMemoZP = new System.Windows.Forms.CheckBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBoxGenerationText = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBoxStrBirthText = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBoxStrObiitText = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.numericUpDownBirthNumber = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxStrLosstest = new System.Windows.Forms.TextBox();
            this.groupBox57 = new System.Windows.Forms.GroupBox();
            this.radioButtonMultiWife1 = new System.Windows.Forms.RadioButton();
            this.radioButtonMultiWife2 = new System.Windows.Forms.RadioButton();
            this.radioButtonMultiWife3 = new System.Windows.Forms.RadioButton();
            this.groupBox71 = new System.Windows.Forms.GroupBox();
            this.radioButtonzypx = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox58 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBoxEraNumber = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.buttonQuery = new System.Windows.Forms.Button();
            this.listBoxKFA = new System.Windows.Forms.ListBox();
            this.radioButtonAccess = new System.Windows.Forms.RadioButton();
            this.radioButtonSql = new System.Windows.Forms.RadioButton();
            this.checkBoxKFAPrint = new System.Windows.Forms.CheckBox();
            this.checkBoxChilePrint = new System.Windows.Forms.CheckBox();
            this.checkBoxgeneal = new System.Windows.Forms.CheckBox();
            this.checkBoxMyfamil = new System.Windows.Forms.CheckBox();
            this.tabPageMan = new System.Windows.Forms.TabPage();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxManFont1 = new System.Windows.Forms.TextBox();
            this.buttonManFont1 = new System.Windows.Forms.Button();
            this.labelCorolManFont1 = new System.Windows.Forms.Label();
            this.radioButtonManFont1 = new System.Windows.Forms.RadioButton();
            this.radioButtonManFont11 = new System.Windows.Forms.RadioButton();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxManFont2 = new System.Windows.Forms.TextBox();
            this.buttonManFont2 = new System.Windows.Forms.Button();
            this.labelCorolManFont2 = new System.Windows.Forms.Label();
            this.radioButtonManFont2 = new System.Windows.Forms.RadioButton();
            this.radioButtonManFont12 = new System.Windows.Forms.RadioButton();
            this.groupBox59 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBoxManFont3 = new System.Windows.Forms.TextBox();
            this.buttonManFont3 = new System.Windows.Forms.Button();
            this.labelCorolManFont3 = new System.Windows.Forms.Label();
            this.radioButtonManFont3 = new System.Windows.Forms.RadioButton();
            this.radioButtonManFont13 = new System.Windows.Forms.RadioButton();
            this.groupBox62 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxManFont4 = new System.Windows.Forms.TextBox();
            this.buttonManFont4 = new System.Windows.Forms.Button();
            this.labelCorolManFont4 = new System.Windows.Forms.Label();
            this.radioButtonManFont4 = new System.Windows.Forms.RadioButton();
            this.radioButtonManFont14 = new System.Windows.Forms.RadioButton();
            this.groupBox63 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxManFont5 = new System.Windows.Forms.TextBox();
            this.buttonManFont5 = new System.Windows.Forms.Button();
            this.labelCorolManFont5 = new System.Windows.Forms.Label();
            this.radioButtonManFont5 = new System.Windows.Forms.RadioButton();
            this.radioButtonManFont15 = new System.Windows.Forms.RadioButton();
            this.groupBox66 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxManTableHead = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.textBoxStrSurname = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.textBoxManPoint = new System.Windows.Forms.TextBox();
            this.panelIsManPoint1 = new System.Windows.Forms.Panel();
            this.radioButtonIsManPoint1 = new System.Windows.Forms.RadioButton();
            this.radioButtonIsManPoint2 = new System.Windows.Forms.RadioButton();
            this.radioButtonIsManPoint3 = new System.Windows.Forms.RadioButton();
            this.panelManImgPrint1 = new System.Windows.Forms.Panel();
            this.radioButtonManImgPrint1 = new System.Windows.Forms.RadioButton();
            this.radioButtonManImgPrint0 = new System.Windows.Forms.RadioButton();
            this.label118 = new System.Windows.Forms.Label();
            this.maskedTextBoxManImgWidth = new System.Windows.Forms.MaskedTextBox();
            this.panelIsManImgLeft = new System.Windows.Forms.Panel();
            this.radioButtonIsManImgLeft = new System.Windows.Forms.RadioButton();
            this.radioButtonIsManImgRight = new System.Windows.Forms.RadioButton();
            this.checkBoxManBranchPrint = new System.Windows.Forms.CheckBox();
            this.checkBoxIsManADDzj = new System.Windows.Forms.CheckBox();
            this.groupBox70 = new System.Windows.Forms.GroupBox();
            this.label113 = new System.Windows.Forms.Label();
            this.numericUpDownManBoxMargin = new System.Windows.Forms.NumericUpDown();
            this.label112 = new System.Windows.Forms.Label();
            this.numericUpDownManRowMargin = new System.Windows.Forms.NumericUpDown();
            this.label81 = new System.Windows.Forms.Label();
            this.numericUpDownManFontMargin = new System.Windows.Forms.NumericUpDown();
            this.tabPageGroup = new System.Windows.Forms.TabPage();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.buttonAddprintgroup = new System.Windows.Forms.Button();
            this.buttoncShows = new System.Windows.Forms.Button();
            this.buttonPrintGroup = new System.Windows.Forms.Button();
            this.buttonprintgroupbak = new System.Windows.Forms.Button();
            this.buttonprintgroupup = new System.Windows.Forms.Button();
            this.dataGridViewPrintGroup = new System.Windows.Forms.DataGridView();
            this.ColumnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnDel = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnCName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCshows = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrintType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnZpclassid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDocClassid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDocid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEditId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEntityId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnClassNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnClass2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnClass3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnClass4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.groupBoxClass.SuspendLayout();
            this.tabControlPrint.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox61.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.groupBox60.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.groupBox72.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox73.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox51.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox50.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.panelEraCodeTA1.SuspendLayout();
            this.panelEraCodePA1.SuspendLayout();
            this.groupBox55.SuspendLayout();
            this.panelEraCodeTB1.SuspendLayout();
            this.panelEraCodePB1.SuspendLayout();
            this.groupBox56.SuspendLayout();
            this.panelEraCodeTC1.SuspendLayout();
            this.panelEraCodePC1.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.panelCustomCatalogTitleFont1.SuspendLayout();
            this.panelCustomCatalogFont1.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox57.SuspendLayout();
            this.groupBox71.SuspendLayout();
            this.groupBox58.SuspendLayout();
            this.tabPageMan.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox59.SuspendLayout();
            this.groupBox62.SuspendLayout();
            this.groupBox63.SuspendLayout();
            this.groupBox66.SuspendLayout();
            this.panelIsManPoint1.SuspendLayout();
            this.panelManImgPrint1.SuspendLayout();
            this.panelIsManImgLeft.SuspendLayout();
            this.groupBox70.SuspendLayout();
            this.tabPageGroup.SuspendLayout();
            this.groupBox39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxmode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxmodeA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoreMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoreModeA3A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoreModeA3B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxlineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxBoxLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLatticeLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrintBleeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRowMarginT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTreeEraNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNameTopLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumnNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBoxMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRowMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LineBoxFontMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCatalogRetractionWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClassPageCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBirthNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownManBoxMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownManRowMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownManFontMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPrintGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxClass
            // 
            this.groupBoxClass.Controls.Add(this.label10);
            this.groupBoxClass.Controls.Add(this.comboBoxZpClass);
            this.groupBoxClass.Controls.Add(this.checkBoxZpClass);
            this.groupBoxClass.Controls.Add(this.checkBoxOrder);
            this.groupBoxClass.Controls.Add(this.label9);
            this.groupBoxClass.Controls.Add(this.comboBoxPrintFrame);
            this.groupBoxClass.Controls.Add(this.label151);
            this.groupBoxClass.Controls.Add(this.comboBoxPrintCoreMode);
            this.groupBoxClass.Controls.Add(this.buttonPrintView);
            this.groupBoxClass.Controls.Add(this.buttonPrint);
            this.groupBoxClass.Controls.Add(this.labelPrintNumber);
            this.groupBoxClass.Controls.Add(this.pictureBoxmode);
            this.groupBoxClass.Controls.Add(this.pictureBoxmodeA3);
            this.groupBoxClass.Controls.Add(this.pictureBoxCoreMode);
            this.groupBoxClass.Controls.Add(this.pictureBoxCoreModeA3A);
            this.groupBoxClass.Controls.Add(this.pictureBoxCoreModeA3B);
            this.groupBoxClass.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxClass.Location = new System.Drawing.Point(0, 0);
            this.groupBoxClass.Name = "groupBoxClass";
            this.groupBoxClass.Size = new System.Drawing.Size(1100, 124);
            this.groupBoxClass.TabStop = false;
            this.groupBoxClass.Text = "打印";
            this.groupBoxClass.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 12);
            this.label10.Text = "族谱";
            this.label10.TabIndex = 0;
            // 
            // comboBoxZpClass
            // 
            this.comboBoxZpClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZpClass.FormattingEnabled = true;
            this.comboBoxZpClass.Location = new System.Drawing.Point(80, 20);
            this.comboBoxZpClass.Name = "comboBoxZpClass";
            this.comboBoxZpClass.Size = new System.Drawing.Size(200, 20);
            this.comboBoxZpClass.TabIndex = 1;
            // 
            // checkBoxZpClass
            // 
            this.checkBoxZpClass.AutoSize = true;
            this.checkBoxZpClass.Location = new System.Drawing.Point(290, 22);
            this.checkBoxZpClass.Name = "checkBoxZpClass";
            this.checkBoxZpClass.Size = new System.Drawing.Size(120, 16);
            this.checkBoxZpClass.Text = "含下属支派";
            this.checkBoxZpClass.UseVisualStyleBackColor = true;
            this.checkBoxZpClass.TabIndex = 2;
            // 
            // checkBoxOrder
            // 
            this.checkBoxOrder.AutoSize = true;
            this.checkBoxOrder.Location = new System.Drawing.Point(410, 22);
            this.checkBoxOrder.Name = "checkBoxOrder";
            this.checkBoxOrder.Size = new System.Drawing.Size(120, 16);
            this.checkBoxOrder.Text = "世代优先排序";
            this.checkBoxOrder.UseVisualStyleBackColor = true;
            this.checkBoxOrder.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 12);
            this.label9.Text = "打印样式";
            this.label9.TabIndex = 4;
            // 
            // comboBoxPrintFrame
            // 
            this.comboBoxPrintFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrintFrame.FormattingEnabled = true;
            this.comboBoxPrintFrame.Location = new System.Drawing.Point(80, 50);
            this.comboBoxPrintFrame.Name = "comboBoxPrintFrame";
            this.comboBoxPrintFrame.Size = new System.Drawing.Size(200, 20);
            this.comboBoxPrintFrame.TabIndex = 5;
            this.comboBoxPrintFrame.SelectedIndexChanged += new System.EventHandler(this.comboBoxPrintType_SelectedIndexChanged);
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(290, 54);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(60, 12);
            this.label151.Text = "核心模式";
            this.label151.TabIndex = 6;
            // 
            // comboBoxPrintCoreMode
            // 
            this.comboBoxPrintCoreMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrintCoreMode.FormattingEnabled = true;
            this.comboBoxPrintCoreMode.Location = new System.Drawing.Point(360, 50);
            this.comboBoxPrintCoreMode.Name = "comboBoxPrintCoreMode";
            this.comboBoxPrintCoreMode.Size = new System.Drawing.Size(200, 20);
            this.comboBoxPrintCoreMode.TabIndex = 7;
            this.comboBoxPrintCoreMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxPrintCoreMode_SelectedIndexChanged);
            // 
            // buttonPrintView
            // 
            this.buttonPrintView.Location = new System.Drawing.Point(80, 84);
            this.buttonPrintView.Name = "buttonPrintView";
            this.buttonPrintView.Size = new System.Drawing.Size(100, 26);
            this.buttonPrintView.Text = "打印预览";
            this.buttonPrintView.UseVisualStyleBackColor = true;
            this.buttonPrintView.TabIndex = 8;
            this.buttonPrintView.Click += new System.EventHandler(this.buttonPrintView_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(190, 84);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(100, 26);
            this.buttonPrint.Text = "打印";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.TabIndex = 9;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // labelPrintNumber
            // 
            this.labelPrintNumber.AutoSize = true;
            this.labelPrintNumber.Location = new System.Drawing.Point(300, 90);
            this.labelPrintNumber.Name = "labelPrintNumber";
            this.labelPrintNumber.Size = new System.Drawing.Size(200, 12);
            this.labelPrintNumber.Text = "权限：";
            this.labelPrintNumber.TabIndex = 10;
            // 
            // pictureBoxmode
            // 
            this.pictureBoxmode.Location = new System.Drawing.Point(600, 14);
            this.pictureBoxmode.Name = "pictureBoxmode";
            this.pictureBoxmode.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxmode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxmode.TabStop = false;
            this.pictureBoxmode.TabIndex = 11;
            // 
            // pictureBoxmodeA3
            // 
            this.pictureBoxmodeA3.Location = new System.Drawing.Point(600, 14);
            this.pictureBoxmodeA3.Name = "pictureBoxmodeA3";
            this.pictureBoxmodeA3.Size = new System.Drawing.Size(200, 100);
            this.pictureBoxmodeA3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxmodeA3.TabStop = false;
            this.pictureBoxmodeA3.Visible = false;
            this.pictureBoxmodeA3.TabIndex = 12;
            // 
            // pictureBoxCoreMode
            // 
            this.pictureBoxCoreMode.Location = new System.Drawing.Point(810, 14);
            this.pictureBoxCoreMode.Name = "pictureBoxCoreMode";
            this.pictureBoxCoreMode.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxCoreMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCoreMode.TabStop = false;
            this.pictureBoxCoreMode.TabIndex = 13;
            // 
            // pictureBoxCoreModeA3A
            // 
            this.pictureBoxCoreModeA3A.Location = new System.Drawing.Point(810, 14);
            this.pictureBoxCoreModeA3A.Name = "pictureBoxCoreModeA3A";
            this.pictureBoxCoreModeA3A.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxCoreModeA3A.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCoreModeA3A.TabStop = false;
            this.pictureBoxCoreModeA3A.Visible = false;
            this.pictureBoxCoreModeA3A.TabIndex = 14;
            // 
            // pictureBoxCoreModeA3B
            // 
            this.pictureBoxCoreModeA3B.Location = new System.Drawing.Point(915, 14);
            this.pictureBoxCoreModeA3B.Name = "pictureBoxCoreModeA3B";
            this.pictureBoxCoreModeA3B.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxCoreModeA3B.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCoreModeA3B.TabStop = false;
            this.pictureBoxCoreModeA3B.Visible = false;
            this.pictureBoxCoreModeA3B.TabIndex = 15;
            // 
            // tabControlPrint
            // 
            this.tabControlPrint.Controls.Add(this.tabPage1);
            this.tabControlPrint.Controls.Add(this.tabPage3);
            this.tabControlPrint.Controls.Add(this.tabPage7);
            this.tabControlPrint.Controls.Add(this.tabPage4);
            this.tabControlPrint.Controls.Add(this.tabPage5);
            this.tabControlPrint.Controls.Add(this.tabPage2);
            this.tabControlPrint.Controls.Add(this.tabPage9);
            this.tabControlPrint.Controls.Add(this.tabPage6);
            this.tabControlPrint.Controls.Add(this.tabPageMan);
            this.tabControlPrint.Controls.Add(this.tabPageGroup);
            this.tabControlPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPrint.Location = new System.Drawing.Point(0, 124);
            this.tabControlPrint.Name = "tabControlPrint";
            this.tabControlPrint.SelectedIndex = 0;
            this.tabControlPrint.Size = new System.Drawing.Size(1100, 636);
            this.tabControlPrint.TabIndex = 0;
            this.tabControlPrint.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox29);
            this.tabPage1.Controls.Add(this.groupBox27);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox26);
            this.tabPage1.Controls.Add(this.groupBox61);
            this.tabPage1.Controls.Add(this.groupBox30);
            this.tabPage1.Controls.Add(this.groupBox49);
            this.tabPage1.Controls.Add(this.groupBox60);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1092, 610);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "版面";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.label100);
            this.groupBox29.Controls.Add(this.maskedTextBoxTop);
            this.groupBox29.Controls.Add(this.label138);
            this.groupBox29.Controls.Add(this.maskedTextBoxBottom);
            this.groupBox29.Controls.Add(this.label139);
            this.groupBox29.Controls.Add(this.maskedTextBoxLeft);
            this.groupBox29.Controls.Add(this.label21);
            this.groupBox29.Controls.Add(this.maskedTextBoxRight);
            this.groupBox29.Controls.Add(this.label1);
            this.groupBox29.Controls.Add(this.maskedTextBoxBindWidth);
            this.groupBox29.Controls.Add(this.label11);
            this.groupBox29.Controls.Add(this.maskedTextBoxInto);
            this.groupBox29.Controls.Add(this.label4);
            this.groupBox29.Controls.Add(this.maskedTextBoxA3MidlWidth);
            this.groupBox29.Location = new System.Drawing.Point(6, 6);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(300, 215);
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "页边距（毫米）";
            this.groupBox29.TabIndex = 0;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(10, 24);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(110, 12);
            this.label100.Text = "上边距";
            this.label100.TabIndex = 0;
            // 
            // maskedTextBoxTop
            // 
            this.maskedTextBoxTop.Location = new System.Drawing.Point(125, 20);
            this.maskedTextBoxTop.Name = "maskedTextBoxTop";
            this.maskedTextBoxTop.Size = new System.Drawing.Size(165, 21);
            this.maskedTextBoxTop.TabIndex = 1;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(10, 51);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(110, 12);
            this.label138.Text = "下边距";
            this.label138.TabIndex = 2;
            // 
            // maskedTextBoxBottom
            // 
            this.maskedTextBoxBottom.Location = new System.Drawing.Point(125, 47);
            this.maskedTextBoxBottom.Name = "maskedTextBoxBottom";
            this.maskedTextBoxBottom.Size = new System.Drawing.Size(165, 21);
            this.maskedTextBoxBottom.TabIndex = 3;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(10, 78);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(110, 12);
            this.label139.Text = "左边距";
            this.label139.TabIndex = 4;
            // 
            // maskedTextBoxLeft
            // 
            this.maskedTextBoxLeft.Location = new System.Drawing.Point(125, 74);
            this.maskedTextBoxLeft.Name = "maskedTextBoxLeft";
            this.maskedTextBoxLeft.Size = new System.Drawing.Size(165, 21);
            this.maskedTextBoxLeft.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 105);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 12);
            this.label21.Text = "右边距";
            this.label21.TabIndex = 6;
            // 
            // maskedTextBoxRight
            // 
            this.maskedTextBoxRight.Location = new System.Drawing.Point(125, 101);
            this.maskedTextBoxRight.Name = "maskedTextBoxRight";
            this.maskedTextBoxRight.Size = new System.Drawing.Size(165, 21);
            this.maskedTextBoxRight.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 12);
            this.label1.Text = "装订线宽度";
            this.label1.TabIndex = 8;
            // 
            // maskedTextBoxBindWidth
            // 
            this.maskedTextBoxBindWidth.Location = new System.Drawing.Point(125, 128);
            this.maskedTextBoxBindWidth.Name = "maskedTextBoxBindWidth";
            this.maskedTextBoxBindWidth.Size = new System.Drawing.Size(165, 21);
            this.maskedTextBoxBindWidth.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 159);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 12);
            this.label11.Text = "底页下移距离";
            this.label11.TabIndex = 10;
            // 
            // maskedTextBoxInto
            // 
            this.maskedTextBoxInto.Location = new System.Drawing.Point(125, 155);
            this.maskedTextBoxInto.Name = "maskedTextBoxInto";
            this.maskedTextBoxInto.Size = new System.Drawing.Size(165, 21);
            this.maskedTextBoxInto.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 186);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 12);
            this.label4.Text = "A3折叠位置";
            this.label4.TabIndex = 12;
            // 
            // maskedTextBoxA3MidlWidth
            // 
            this.maskedTextBoxA3MidlWidth.Location = new System.Drawing.Point(125, 182);
            this.maskedTextBoxA3MidlWidth.Name = "maskedTextBoxA3MidlWidth";
            this.maskedTextBoxA3MidlWidth.Size = new System.Drawing.Size(165, 21);
            this.maskedTextBoxA3MidlWidth.TabIndex = 13;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.checkBoxNumber);
            this.groupBox27.Controls.Add(this.label83);
            this.groupBox27.Controls.Add(this.TextBoxPage);
            this.groupBox27.Controls.Add(this.label2);
            this.groupBox27.Controls.Add(this.TextBoxPageA);
            this.groupBox27.Controls.Add(this.label51);
            this.groupBox27.Controls.Add(this.TextBoxPageB);
            this.groupBox27.Controls.Add(this.radioButtonPageCentre);
            this.groupBox27.Controls.Add(this.radioButtonPageCentreB);
            this.groupBox27.Location = new System.Drawing.Point(6, 227);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(300, 155);
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "页码";
            this.groupBox27.TabIndex = 1;
            // 
            // checkBoxNumber
            // 
            this.checkBoxNumber.AutoSize = true;
            this.checkBoxNumber.Location = new System.Drawing.Point(10, 20);
            this.checkBoxNumber.Name = "checkBoxNumber";
            this.checkBoxNumber.Size = new System.Drawing.Size(280, 16);
            this.checkBoxNumber.Text = "打印数字页码";
            this.checkBoxNumber.UseVisualStyleBackColor = true;
            this.checkBoxNumber.TabIndex = 0;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(10, 46);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(110, 12);
            this.label83.Text = "起始页码";
            this.label83.TabIndex = 1;
            // 
            // TextBoxPage
            // 
            this.TextBoxPage.Location = new System.Drawing.Point(125, 42);
            this.TextBoxPage.Name = "TextBoxPage";
            this.TextBoxPage.Size = new System.Drawing.Size(165, 21);
            this.TextBoxPage.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 12);
            this.label2.Text = "页码前缀";
            this.label2.TabIndex = 3;
            // 
            // TextBoxPageA
            // 
            this.TextBoxPageA.Location = new System.Drawing.Point(125, 69);
            this.TextBoxPageA.Name = "TextBoxPageA";
            this.TextBoxPageA.Size = new System.Drawing.Size(165, 21);
            this.TextBoxPageA.TabIndex = 4;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 100);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(110, 12);
            this.label51.Text = "页码后缀";
            this.label51.TabIndex = 5;
            // 
            // TextBoxPageB
            // 
            this.TextBoxPageB.Location = new System.Drawing.Point(125, 96);
            this.TextBoxPageB.Name = "TextBoxPageB";
            this.TextBoxPageB.Size = new System.Drawing.Size(165, 21);
            this.TextBoxPageB.TabIndex = 6;
            // 
            // radioButtonPageCentre
            // 
            this.radioButtonPageCentre.AutoSize = true;
            this.radioButtonPageCentre.Location = new System.Drawing.Point(10, 123);
            this.radioButtonPageCentre.Name = "radioButtonPageCentre";
            this.radioButtonPageCentre.Size = new System.Drawing.Size(130, 16);
            this.radioButtonPageCentre.Text = "页码居中";
            this.radioButtonPageCentre.UseVisualStyleBackColor = true;
            this.radioButtonPageCentre.TabIndex = 7;
            // 
            // radioButtonPageCentreB
            // 
            this.radioButtonPageCentreB.AutoSize = true;
            this.radioButtonPageCentreB.Location = new System.Drawing.Point(150, 123);
            this.radioButtonPageCentreB.Name = "radioButtonPageCentreB";
            this.radioButtonPageCentreB.Size = new System.Drawing.Size(130, 16);
            this.radioButtonPageCentreB.Text = "页码靠边";
            this.radioButtonPageCentreB.UseVisualStyleBackColor = true;
            this.radioButtonPageCentreB.TabIndex = 8;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxChina);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.TextBoxChinaPage);
            this.groupBox4.Location = new System.Drawing.Point(6, 388);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 75);
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "中文页码";
            this.groupBox4.TabIndex = 2;
            // 
            // checkBoxChina
            // 
            this.checkBoxChina.AutoSize = true;
            this.checkBoxChina.Location = new System.Drawing.Point(10, 20);
            this.checkBoxChina.Name = "checkBoxChina";
            this.checkBoxChina.Size = new System.Drawing.Size(280, 16);
            this.checkBoxChina.Text = "打印中文页码";
            this.checkBoxChina.UseVisualStyleBackColor = true;
            this.checkBoxChina.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 12);
            this.label5.Text = "中文起始页码";
            this.label5.TabIndex = 1;
            // 
            // TextBoxChinaPage
            // 
            this.TextBoxChinaPage.Location = new System.Drawing.Point(125, 42);
            this.TextBoxChinaPage.Name = "TextBoxChinaPage";
            this.TextBoxChinaPage.Size = new System.Drawing.Size(165, 21);
            this.TextBoxChinaPage.TabIndex = 2;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButtonIsDifferent0);
            this.groupBox8.Controls.Add(this.radioButtonIsDifferent1);
            this.groupBox8.Location = new System.Drawing.Point(6, 469);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(300, 52);
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "奇偶页";
            this.groupBox8.TabIndex = 3;
            // 
            // radioButtonIsDifferent0
            // 
            this.radioButtonIsDifferent0.AutoSize = true;
            this.radioButtonIsDifferent0.Location = new System.Drawing.Point(10, 20);
            this.radioButtonIsDifferent0.Name = "radioButtonIsDifferent0";
            this.radioButtonIsDifferent0.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsDifferent0.Text = "奇偶页页码不同";
            this.radioButtonIsDifferent0.UseVisualStyleBackColor = true;
            this.radioButtonIsDifferent0.TabIndex = 0;
            // 
            // radioButtonIsDifferent1
            // 
            this.radioButtonIsDifferent1.AutoSize = true;
            this.radioButtonIsDifferent1.Location = new System.Drawing.Point(150, 20);
            this.radioButtonIsDifferent1.Name = "radioButtonIsDifferent1";
            this.radioButtonIsDifferent1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsDifferent1.Text = "奇偶页页码相同";
            this.radioButtonIsDifferent1.UseVisualStyleBackColor = true;
            this.radioButtonIsDifferent1.TabIndex = 1;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.radioButtonHeader1);
            this.groupBox26.Controls.Add(this.radioButtonHeader2);
            this.groupBox26.Controls.Add(this.radioButtonHeader0);
            this.groupBox26.Controls.Add(this.label52);
            this.groupBox26.Controls.Add(this.TextBoxGeneal);
            this.groupBox26.Controls.Add(this.label50);
            this.groupBox26.Controls.Add(this.TextBoxBranch);
            this.groupBox26.Controls.Add(this.label90);
            this.groupBox26.Controls.Add(this.TextBoxHeaderA);
            this.groupBox26.Controls.Add(this.label89);
            this.groupBox26.Controls.Add(this.TextBoxHeaderB);
            this.groupBox26.Controls.Add(this.label88);
            this.groupBox26.Controls.Add(this.textBoxVolume);
            this.groupBox26.Location = new System.Drawing.Point(312, 6);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(300, 209);
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "页眉";
            this.groupBox26.TabIndex = 4;
            // 
            // radioButtonHeader1
            // 
            this.radioButtonHeader1.AutoSize = true;
            this.radioButtonHeader1.Location = new System.Drawing.Point(10, 20);
            this.radioButtonHeader1.Name = "radioButtonHeader1";
            this.radioButtonHeader1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonHeader1.Text = "打印堂号";
            this.radioButtonHeader1.UseVisualStyleBackColor = true;
            this.radioButtonHeader1.TabIndex = 0;
            // 
            // radioButtonHeader2
            // 
            this.radioButtonHeader2.AutoSize = true;
            this.radioButtonHeader2.Location = new System.Drawing.Point(150, 20);
            this.radioButtonHeader2.Name = "radioButtonHeader2";
            this.radioButtonHeader2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonHeader2.Text = "打印堂号（二）";
            this.radioButtonHeader2.UseVisualStyleBackColor = true;
            this.radioButtonHeader2.TabIndex = 1;
            // 
            // radioButtonHeader0
            // 
            this.radioButtonHeader0.AutoSize = true;
            this.radioButtonHeader0.Location = new System.Drawing.Point(10, 42);
            this.radioButtonHeader0.Name = "radioButtonHeader0";
            this.radioButtonHeader0.Size = new System.Drawing.Size(130, 16);
            this.radioButtonHeader0.Text = "不打印堂号";
            this.radioButtonHeader0.UseVisualStyleBackColor = true;
            this.radioButtonHeader0.TabIndex = 2;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 72);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(110, 12);
            this.label52.Text = "堂号";
            this.label52.TabIndex = 3;
            // 
            // TextBoxGeneal
            // 
            this.TextBoxGeneal.Location = new System.Drawing.Point(125, 68);
            this.TextBoxGeneal.Name = "TextBoxGeneal";
            this.TextBoxGeneal.Size = new System.Drawing.Size(165, 21);
            this.TextBoxGeneal.TabIndex = 4;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(10, 99);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(110, 12);
            this.label50.Text = "房派";
            this.label50.TabIndex = 5;
            // 
            // TextBoxBranch
            // 
            this.TextBoxBranch.Location = new System.Drawing.Point(125, 95);
            this.TextBoxBranch.Name = "TextBoxBranch";
            this.TextBoxBranch.Size = new System.Drawing.Size(165, 21);
            this.TextBoxBranch.TabIndex = 6;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(10, 126);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(110, 12);
            this.label90.Text = "排行上标题";
            this.label90.TabIndex = 7;
            // 
            // TextBoxHeaderA
            // 
            this.TextBoxHeaderA.Location = new System.Drawing.Point(125, 122);
            this.TextBoxHeaderA.Name = "TextBoxHeaderA";
            this.TextBoxHeaderA.Size = new System.Drawing.Size(165, 21);
            this.TextBoxHeaderA.TabIndex = 8;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(10, 153);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(110, 12);
            this.label89.Text = "排行下标题";
            this.label89.TabIndex = 9;
            // 
            // TextBoxHeaderB
            // 
            this.TextBoxHeaderB.Location = new System.Drawing.Point(125, 149);
            this.TextBoxHeaderB.Name = "TextBoxHeaderB";
            this.TextBoxHeaderB.Size = new System.Drawing.Size(165, 21);
            this.TextBoxHeaderB.TabIndex = 10;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(10, 180);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(110, 12);
            this.label88.Text = "家谱卷";
            this.label88.TabIndex = 11;
            // 
            // textBoxVolume
            // 
            this.textBoxVolume.Location = new System.Drawing.Point(125, 176);
            this.textBoxVolume.Name = "textBoxVolume";
            this.textBoxVolume.Size = new System.Drawing.Size(165, 21);
            this.textBoxVolume.TabIndex = 12;
            // 
            // groupBox61
            // 
            this.groupBox61.Controls.Add(this.radioButtonTurnR);
            this.groupBox61.Controls.Add(this.radioButtonTurnL);
            this.groupBox61.Controls.Add(this.label87);
            this.groupBox61.Controls.Add(this.maskedTextBoxlineWidth);
            this.groupBox61.Controls.Add(this.labelLineColor0);
            this.groupBox61.Controls.Add(this.label86);
            this.groupBox61.Controls.Add(this.maskedTextBoxBoxLineWidth);
            this.groupBox61.Controls.Add(this.labelLineColor1);
            this.groupBox61.Controls.Add(this.label85);
            this.groupBox61.Controls.Add(this.numericUpDownTopLineWidth);
            this.groupBox61.Controls.Add(this.labelLineColor2);
            this.groupBox61.Controls.Add(this.label84);
            this.groupBox61.Controls.Add(this.numericUpDownLatticeLineWidth);
            this.groupBox61.Controls.Add(this.labelLineColor3);
            this.groupBox61.Controls.Add(this.labelLineColor4);
            this.groupBox61.Controls.Add(this.labelLineColor5);
            this.groupBox61.Controls.Add(this.label49);
            this.groupBox61.Controls.Add(this.numericUpDownPrintBleeds);
            this.groupBox61.Location = new System.Drawing.Point(312, 221);
            this.groupBox61.Name = "groupBox61";
            this.groupBox61.Size = new System.Drawing.Size(300, 343);
            this.groupBox61.TabStop = false;
            this.groupBox61.Text = "线条与翻页";
            this.groupBox61.TabIndex = 5;
            // 
            // radioButtonTurnR
            // 
            this.radioButtonTurnR.AutoSize = true;
            this.radioButtonTurnR.Location = new System.Drawing.Point(10, 20);
            this.radioButtonTurnR.Name = "radioButtonTurnR";
            this.radioButtonTurnR.Size = new System.Drawing.Size(130, 16);
            this.radioButtonTurnR.Text = "右翻";
            this.radioButtonTurnR.UseVisualStyleBackColor = true;
            this.radioButtonTurnR.TabIndex = 0;
            // 
            // radioButtonTurnL
            // 
            this.radioButtonTurnL.AutoSize = true;
            this.radioButtonTurnL.Location = new System.Drawing.Point(150, 20);
            this.radioButtonTurnL.Name = "radioButtonTurnL";
            this.radioButtonTurnL.Size = new System.Drawing.Size(130, 16);
            this.radioButtonTurnL.Text = "左翻";
            this.radioButtonTurnL.UseVisualStyleBackColor = true;
            this.radioButtonTurnL.TabIndex = 1;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(10, 50);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(110, 12);
            this.label87.Text = "横连线线宽";
            this.label87.TabIndex = 2;
            // 
            // maskedTextBoxlineWidth
            // 
            this.maskedTextBoxlineWidth.Location = new System.Drawing.Point(125, 46);
            this.maskedTextBoxlineWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.maskedTextBoxlineWidth.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.maskedTextBoxlineWidth.Name = "maskedTextBoxlineWidth";
            this.maskedTextBoxlineWidth.Size = new System.Drawing.Size(165, 21);
            this.maskedTextBoxlineWidth.TabIndex = 3;
            // 
            // labelLineColor0
            // 
            this.labelLineColor0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLineColor0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLineColor0.Location = new System.Drawing.Point(10, 73);
            this.labelLineColor0.Name = "labelLineColor0";
            this.labelLineColor0.Size = new System.Drawing.Size(160, 20);
            this.labelLineColor0.Text = "■ 横连线颜色（单击选择）";
            this.labelLineColor0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLineColor0.TabIndex = 4;
            this.labelLineColor0.Click += new System.EventHandler(this.labelLineColor0_Click);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(10, 103);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(110, 12);
            this.label86.Text = "人名框线宽";
            this.label86.TabIndex = 5;
            // 
            // maskedTextBoxBoxLineWidth
            // 
            this.maskedTextBoxBoxLineWidth.Location = new System.Drawing.Point(125, 99);
            this.maskedTextBoxBoxLineWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.maskedTextBoxBoxLineWidth.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.maskedTextBoxBoxLineWidth.Name = "maskedTextBoxBoxLineWidth";
            this.maskedTextBoxBoxLineWidth.Size = new System.Drawing.Size(165, 21);
            this.maskedTextBoxBoxLineWidth.TabIndex = 6;
            // 
            // labelLineColor1
            // 
            this.labelLineColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLineColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLineColor1.Location = new System.Drawing.Point(10, 126);
            this.labelLineColor1.Name = "labelLineColor1";
            this.labelLineColor1.Size = new System.Drawing.Size(160, 20);
            this.labelLineColor1.Text = "■ 人名框颜色（单击选择）";
            this.labelLineColor1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLineColor1.TabIndex = 7;
            this.labelLineColor1.Click += new System.EventHandler(this.labelLineColor1_Click);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(10, 156);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(110, 12);
            this.label85.Text = "横连线头线长度";
            this.label85.TabIndex = 8;
            // 
            // numericUpDownTopLineWidth
            // 
            this.numericUpDownTopLineWidth.Location = new System.Drawing.Point(125, 152);
            this.numericUpDownTopLineWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownTopLineWidth.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownTopLineWidth.Name = "numericUpDownTopLineWidth";
            this.numericUpDownTopLineWidth.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownTopLineWidth.TabIndex = 9;
            // 
            // labelLineColor2
            // 
            this.labelLineColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLineColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLineColor2.Location = new System.Drawing.Point(10, 179);
            this.labelLineColor2.Name = "labelLineColor2";
            this.labelLineColor2.Size = new System.Drawing.Size(160, 20);
            this.labelLineColor2.Text = "■ 页框颜色（单击选择）";
            this.labelLineColor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLineColor2.TabIndex = 10;
            this.labelLineColor2.Click += new System.EventHandler(this.labelLineColor2_Click);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(10, 209);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(110, 12);
            this.label84.Text = "横连线每格字长";
            this.label84.TabIndex = 11;
            // 
            // numericUpDownLatticeLineWidth
            // 
            this.numericUpDownLatticeLineWidth.Location = new System.Drawing.Point(125, 205);
            this.numericUpDownLatticeLineWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownLatticeLineWidth.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownLatticeLineWidth.Name = "numericUpDownLatticeLineWidth";
            this.numericUpDownLatticeLineWidth.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownLatticeLineWidth.TabIndex = 12;
            // 
            // labelLineColor3
            // 
            this.labelLineColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLineColor3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLineColor3.Location = new System.Drawing.Point(10, 232);
            this.labelLineColor3.Name = "labelLineColor3";
            this.labelLineColor3.Size = new System.Drawing.Size(160, 20);
            this.labelLineColor3.Text = "■ 格线颜色（单击选择）";
            this.labelLineColor3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLineColor3.TabIndex = 13;
            this.labelLineColor3.Click += new System.EventHandler(this.labelLineColor3_Click);
            // 
            // labelLineColor4
            // 
            this.labelLineColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLineColor4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLineColor4.Location = new System.Drawing.Point(10, 258);
            this.labelLineColor4.Name = "labelLineColor4";
            this.labelLineColor4.Size = new System.Drawing.Size(160, 20);
            this.labelLineColor4.Text = "■ 线条颜色五（单击选择）";
            this.labelLineColor4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLineColor4.TabIndex = 14;
            this.labelLineColor4.Click += new System.EventHandler(this.labelLineColor4_Click);
            // 
            // labelLineColor5
            // 
            this.labelLineColor5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLineColor5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLineColor5.Location = new System.Drawing.Point(10, 284);
            this.labelLineColor5.Name = "labelLineColor5";
            this.labelLineColor5.Size = new System.Drawing.Size(160, 20);
            this.labelLineColor5.Text = "■ 线条颜色六（单击选择）";
            this.labelLineColor5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLineColor5.TabIndex = 15;
            this.labelLineColor5.Click += new System.EventHandler(this.labelLineColor5_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 314);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(110, 12);
            this.label49.Text = "出血位";
            this.label49.TabIndex = 16;
            // 
            // numericUpDownPrintBleeds
            // 
            this.numericUpDownPrintBleeds.Location = new System.Drawing.Point(125, 310);
            this.numericUpDownPrintBleeds.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownPrintBleeds.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownPrintBleeds.Name = "numericUpDownPrintBleeds";
            this.numericUpDownPrintBleeds.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownPrintBleeds.TabIndex = 17;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.radioButtonIsTypesetting1);
            this.groupBox30.Controls.Add(this.radioButtonIsTypesetting2);
            this.groupBox30.Location = new System.Drawing.Point(618, 6);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(300, 52);
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "页码计算";
            this.groupBox30.TabIndex = 6;
            // 
            // radioButtonIsTypesetting1
            // 
            this.radioButtonIsTypesetting1.AutoSize = true;
            this.radioButtonIsTypesetting1.Location = new System.Drawing.Point(10, 20);
            this.radioButtonIsTypesetting1.Name = "radioButtonIsTypesetting1";
            this.radioButtonIsTypesetting1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsTypesetting1.Text = "计算一次";
            this.radioButtonIsTypesetting1.UseVisualStyleBackColor = true;
            this.radioButtonIsTypesetting1.TabIndex = 0;
            // 
            // radioButtonIsTypesetting2
            // 
            this.radioButtonIsTypesetting2.AutoSize = true;
            this.radioButtonIsTypesetting2.Location = new System.Drawing.Point(150, 20);
            this.radioButtonIsTypesetting2.Name = "radioButtonIsTypesetting2";
            this.radioButtonIsTypesetting2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsTypesetting2.Text = "多次计算页码";
            this.radioButtonIsTypesetting2.UseVisualStyleBackColor = true;
            this.radioButtonIsTypesetting2.TabIndex = 1;
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.radioButtonIsVerticalZpClass1);
            this.groupBox49.Controls.Add(this.radioButtonIsVerticalZpClass2);
            this.groupBox49.Controls.Add(this.label35);
            this.groupBox49.Controls.Add(this.numericUpDownRowMarginT);
            this.groupBox49.Location = new System.Drawing.Point(618, 64);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(300, 79);
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "养生堂页码";
            this.groupBox49.TabIndex = 7;
            // 
            // radioButtonIsVerticalZpClass1
            // 
            this.radioButtonIsVerticalZpClass1.AutoSize = true;
            this.radioButtonIsVerticalZpClass1.Location = new System.Drawing.Point(10, 20);
            this.radioButtonIsVerticalZpClass1.Name = "radioButtonIsVerticalZpClass1";
            this.radioButtonIsVerticalZpClass1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsVerticalZpClass1.Text = "横排";
            this.radioButtonIsVerticalZpClass1.UseVisualStyleBackColor = true;
            this.radioButtonIsVerticalZpClass1.TabIndex = 0;
            // 
            // radioButtonIsVerticalZpClass2
            // 
            this.radioButtonIsVerticalZpClass2.AutoSize = true;
            this.radioButtonIsVerticalZpClass2.Location = new System.Drawing.Point(150, 20);
            this.radioButtonIsVerticalZpClass2.Name = "radioButtonIsVerticalZpClass2";
            this.radioButtonIsVerticalZpClass2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsVerticalZpClass2.Text = "竖排";
            this.radioButtonIsVerticalZpClass2.UseVisualStyleBackColor = true;
            this.radioButtonIsVerticalZpClass2.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 50);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(110, 12);
            this.label35.Text = "页码行间隔";
            this.label35.TabIndex = 2;
            // 
            // numericUpDownRowMarginT
            // 
            this.numericUpDownRowMarginT.Location = new System.Drawing.Point(125, 46);
            this.numericUpDownRowMarginT.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownRowMarginT.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownRowMarginT.Name = "numericUpDownRowMarginT";
            this.numericUpDownRowMarginT.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownRowMarginT.TabIndex = 3;
            // 
            // groupBox60
            // 
            this.groupBox60.Controls.Add(this.radioButtonMsgYes);
            this.groupBox60.Controls.Add(this.radioButtonMsgNo);
            this.groupBox60.Controls.Add(this.buttonDefault);
            this.groupBox60.Location = new System.Drawing.Point(618, 149);
            this.groupBox60.Name = "groupBox60";
            this.groupBox60.Size = new System.Drawing.Size(300, 80);
            this.groupBox60.TabStop = false;
            this.groupBox60.Text = "提示框";
            this.groupBox60.TabIndex = 8;
            // 
            // radioButtonMsgYes
            // 
            this.radioButtonMsgYes.AutoSize = true;
            this.radioButtonMsgYes.Location = new System.Drawing.Point(10, 20);
            this.radioButtonMsgYes.Name = "radioButtonMsgYes";
            this.radioButtonMsgYes.Size = new System.Drawing.Size(130, 16);
            this.radioButtonMsgYes.Text = "显示进度提示";
            this.radioButtonMsgYes.UseVisualStyleBackColor = true;
            this.radioButtonMsgYes.TabIndex = 0;
            // 
            // radioButtonMsgNo
            // 
            this.radioButtonMsgNo.AutoSize = true;
            this.radioButtonMsgNo.Location = new System.Drawing.Point(150, 20);
            this.radioButtonMsgNo.Name = "radioButtonMsgNo";
            this.radioButtonMsgNo.Size = new System.Drawing.Size(130, 16);
            this.radioButtonMsgNo.Text = "不显示进度提示";
            this.radioButtonMsgNo.UseVisualStyleBackColor = true;
            this.radioButtonMsgNo.TabIndex = 1;
            // 
            // buttonDefault
            // 
            this.buttonDefault.Location = new System.Drawing.Point(10, 46);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(160, 23);
            this.buttonDefault.Text = "恢复系统默认参数";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.TabIndex = 2;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox52);
            this.tabPage3.Controls.Add(this.groupBox72);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.groupBox53);
            this.tabPage3.Controls.Add(this.groupBox35);
            this.tabPage3.Controls.Add(this.groupBox36);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1092, 610);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "内容";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox52
            // 
            this.groupBox52.Controls.Add(this.checkBoxPageCodePrint);
            this.groupBox52.Controls.Add(this.checkBoxPrintZpClass);
            this.groupBox52.Controls.Add(this.checkBoxPageNoprint);
            this.groupBox52.Controls.Add(this.checkBoxIsNewPage);
            this.groupBox52.Controls.Add(this.checkBoxBirth);
            this.groupBox52.Controls.Add(this.checkBoxObiit);
            this.groupBox52.Controls.Add(this.checkBoxAliasName);
            this.groupBox52.Controls.Add(this.checkBoxChildren);
            this.groupBox52.Controls.Add(this.checkBoxModeWifeB);
            this.groupBox52.Controls.Add(this.checkBoxFamilyType);
            this.groupBox52.Controls.Add(this.label46);
            this.groupBox52.Controls.Add(this.textBoxPointChildNumber);
            this.groupBox52.Location = new System.Drawing.Point(6, 6);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(300, 273);
            this.groupBox52.TabStop = false;
            this.groupBox52.Text = "打印内容";
            this.groupBox52.TabIndex = 0;
            // 
            // checkBoxPageCodePrint
            // 
            this.checkBoxPageCodePrint.AutoSize = true;
            this.checkBoxPageCodePrint.Location = new System.Drawing.Point(10, 20);
            this.checkBoxPageCodePrint.Name = "checkBoxPageCodePrint";
            this.checkBoxPageCodePrint.Size = new System.Drawing.Size(280, 16);
            this.checkBoxPageCodePrint.Text = "页码打印";
            this.checkBoxPageCodePrint.UseVisualStyleBackColor = true;
            this.checkBoxPageCodePrint.TabIndex = 0;
            // 
            // checkBoxPrintZpClass
            // 
            this.checkBoxPrintZpClass.AutoSize = true;
            this.checkBoxPrintZpClass.Location = new System.Drawing.Point(10, 42);
            this.checkBoxPrintZpClass.Name = "checkBoxPrintZpClass";
            this.checkBoxPrintZpClass.Size = new System.Drawing.Size(280, 16);
            this.checkBoxPrintZpClass.Text = "打印养生堂";
            this.checkBoxPrintZpClass.UseVisualStyleBackColor = true;
            this.checkBoxPrintZpClass.TabIndex = 1;
            // 
            // checkBoxPageNoprint
            // 
            this.checkBoxPageNoprint.AutoSize = true;
            this.checkBoxPageNoprint.Location = new System.Drawing.Point(10, 64);
            this.checkBoxPageNoprint.Name = "checkBoxPageNoprint";
            this.checkBoxPageNoprint.Size = new System.Drawing.Size(280, 16);
            this.checkBoxPageNoprint.Text = "打印家庭成员表";
            this.checkBoxPageNoprint.UseVisualStyleBackColor = true;
            this.checkBoxPageNoprint.TabIndex = 2;
            // 
            // checkBoxIsNewPage
            // 
            this.checkBoxIsNewPage.AutoSize = true;
            this.checkBoxIsNewPage.Location = new System.Drawing.Point(10, 86);
            this.checkBoxIsNewPage.Name = "checkBoxIsNewPage";
            this.checkBoxIsNewPage.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsNewPage.Text = "单房分页";
            this.checkBoxIsNewPage.UseVisualStyleBackColor = true;
            this.checkBoxIsNewPage.TabIndex = 3;
            // 
            // checkBoxBirth
            // 
            this.checkBoxBirth.AutoSize = true;
            this.checkBoxBirth.Location = new System.Drawing.Point(10, 108);
            this.checkBoxBirth.Name = "checkBoxBirth";
            this.checkBoxBirth.Size = new System.Drawing.Size(280, 16);
            this.checkBoxBirth.Text = "显示生在地";
            this.checkBoxBirth.UseVisualStyleBackColor = true;
            this.checkBoxBirth.TabIndex = 4;
            // 
            // checkBoxObiit
            // 
            this.checkBoxObiit.AutoSize = true;
            this.checkBoxObiit.Location = new System.Drawing.Point(10, 130);
            this.checkBoxObiit.Name = "checkBoxObiit";
            this.checkBoxObiit.Size = new System.Drawing.Size(280, 16);
            this.checkBoxObiit.Text = "显示卒在地";
            this.checkBoxObiit.UseVisualStyleBackColor = true;
            this.checkBoxObiit.TabIndex = 5;
            // 
            // checkBoxAliasName
            // 
            this.checkBoxAliasName.AutoSize = true;
            this.checkBoxAliasName.Location = new System.Drawing.Point(10, 152);
            this.checkBoxAliasName.Name = "checkBoxAliasName";
            this.checkBoxAliasName.Size = new System.Drawing.Size(280, 16);
            this.checkBoxAliasName.Text = "显示又名";
            this.checkBoxAliasName.UseVisualStyleBackColor = true;
            this.checkBoxAliasName.TabIndex = 6;
            // 
            // checkBoxChildren
            // 
            this.checkBoxChildren.AutoSize = true;
            this.checkBoxChildren.Location = new System.Drawing.Point(10, 174);
            this.checkBoxChildren.Name = "checkBoxChildren";
            this.checkBoxChildren.Size = new System.Drawing.Size(280, 16);
            this.checkBoxChildren.Text = "显示子嗣";
            this.checkBoxChildren.UseVisualStyleBackColor = true;
            this.checkBoxChildren.TabIndex = 7;
            // 
            // checkBoxModeWifeB
            // 
            this.checkBoxModeWifeB.AutoSize = true;
            this.checkBoxModeWifeB.Location = new System.Drawing.Point(10, 196);
            this.checkBoxModeWifeB.Name = "checkBoxModeWifeB";
            this.checkBoxModeWifeB.Size = new System.Drawing.Size(280, 16);
            this.checkBoxModeWifeB.Text = "显示妻姓";
            this.checkBoxModeWifeB.UseVisualStyleBackColor = true;
            this.checkBoxModeWifeB.TabIndex = 8;
            // 
            // checkBoxFamilyType
            // 
            this.checkBoxFamilyType.AutoSize = true;
            this.checkBoxFamilyType.Location = new System.Drawing.Point(10, 218);
            this.checkBoxFamilyType.Name = "checkBoxFamilyType";
            this.checkBoxFamilyType.Size = new System.Drawing.Size(280, 16);
            this.checkBoxFamilyType.Text = "显示家庭类型";
            this.checkBoxFamilyType.UseVisualStyleBackColor = true;
            this.checkBoxFamilyType.TabIndex = 9;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 244);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(110, 12);
            this.label46.Text = "继嗣排行";
            this.label46.TabIndex = 10;
            // 
            // textBoxPointChildNumber
            // 
            this.textBoxPointChildNumber.Location = new System.Drawing.Point(125, 240);
            this.textBoxPointChildNumber.Name = "textBoxPointChildNumber";
            this.textBoxPointChildNumber.Size = new System.Drawing.Size(165, 21);
            this.textBoxPointChildNumber.TabIndex = 11;
            // 
            // groupBox72
            // 
            this.groupBox72.Controls.Add(this.radioButtonFatherPrint0);
            this.groupBox72.Controls.Add(this.radioButtonFatherPrint1);
            this.groupBox72.Controls.Add(this.radioButtonFatherPrint2);
            this.groupBox72.Controls.Add(this.radioButtonFatherPrint3);
            this.groupBox72.Controls.Add(this.radioButtonFatherPrint4);
            this.groupBox72.Controls.Add(this.checkBoxIsFatherAll);
            this.groupBox72.Controls.Add(this.checkBoxIsEditFather);
            this.groupBox72.Controls.Add(this.checkBoxIsBirthanddeath);
            this.groupBox72.Location = new System.Drawing.Point(6, 285);
            this.groupBox72.Name = "groupBox72";
            this.groupBox72.Size = new System.Drawing.Size(300, 162);
            this.groupBox72.TabStop = false;
            this.groupBox72.Text = "父亲栏";
            this.groupBox72.TabIndex = 1;
            // 
            // radioButtonFatherPrint0
            // 
            this.radioButtonFatherPrint0.AutoSize = true;
            this.radioButtonFatherPrint0.Location = new System.Drawing.Point(10, 20);
            this.radioButtonFatherPrint0.Name = "radioButtonFatherPrint0";
            this.radioButtonFatherPrint0.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFatherPrint0.Text = "不打印";
            this.radioButtonFatherPrint0.UseVisualStyleBackColor = true;
            this.radioButtonFatherPrint0.TabIndex = 0;
            // 
            // radioButtonFatherPrint1
            // 
            this.radioButtonFatherPrint1.AutoSize = true;
            this.radioButtonFatherPrint1.Location = new System.Drawing.Point(150, 20);
            this.radioButtonFatherPrint1.Name = "radioButtonFatherPrint1";
            this.radioButtonFatherPrint1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFatherPrint1.Text = "方式一";
            this.radioButtonFatherPrint1.UseVisualStyleBackColor = true;
            this.radioButtonFatherPrint1.TabIndex = 1;
            // 
            // radioButtonFatherPrint2
            // 
            this.radioButtonFatherPrint2.AutoSize = true;
            this.radioButtonFatherPrint2.Location = new System.Drawing.Point(10, 42);
            this.radioButtonFatherPrint2.Name = "radioButtonFatherPrint2";
            this.radioButtonFatherPrint2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFatherPrint2.Text = "方式二";
            this.radioButtonFatherPrint2.UseVisualStyleBackColor = true;
            this.radioButtonFatherPrint2.TabIndex = 2;
            // 
            // radioButtonFatherPrint3
            // 
            this.radioButtonFatherPrint3.AutoSize = true;
            this.radioButtonFatherPrint3.Location = new System.Drawing.Point(150, 42);
            this.radioButtonFatherPrint3.Name = "radioButtonFatherPrint3";
            this.radioButtonFatherPrint3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFatherPrint3.Text = "方式三";
            this.radioButtonFatherPrint3.UseVisualStyleBackColor = true;
            this.radioButtonFatherPrint3.TabIndex = 3;
            // 
            // radioButtonFatherPrint4
            // 
            this.radioButtonFatherPrint4.AutoSize = true;
            this.radioButtonFatherPrint4.Location = new System.Drawing.Point(10, 64);
            this.radioButtonFatherPrint4.Name = "radioButtonFatherPrint4";
            this.radioButtonFatherPrint4.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFatherPrint4.Text = "方式四";
            this.radioButtonFatherPrint4.UseVisualStyleBackColor = true;
            this.radioButtonFatherPrint4.TabIndex = 4;
            // 
            // checkBoxIsFatherAll
            // 
            this.checkBoxIsFatherAll.AutoSize = true;
            this.checkBoxIsFatherAll.Location = new System.Drawing.Point(10, 90);
            this.checkBoxIsFatherAll.Name = "checkBoxIsFatherAll";
            this.checkBoxIsFatherAll.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsFatherAll.Text = "未始祖父亲栏填太始祖";
            this.checkBoxIsFatherAll.UseVisualStyleBackColor = true;
            this.checkBoxIsFatherAll.TabIndex = 5;
            // 
            // checkBoxIsEditFather
            // 
            this.checkBoxIsEditFather.AutoSize = true;
            this.checkBoxIsEditFather.Location = new System.Drawing.Point(10, 112);
            this.checkBoxIsEditFather.Name = "checkBoxIsEditFather";
            this.checkBoxIsEditFather.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsEditFather.Text = "新分支祖父栏填父亲兄弟";
            this.checkBoxIsEditFather.UseVisualStyleBackColor = true;
            this.checkBoxIsEditFather.TabIndex = 6;
            // 
            // checkBoxIsBirthanddeath
            // 
            this.checkBoxIsBirthanddeath.AutoSize = true;
            this.checkBoxIsBirthanddeath.Location = new System.Drawing.Point(10, 134);
            this.checkBoxIsBirthanddeath.Name = "checkBoxIsBirthanddeath";
            this.checkBoxIsBirthanddeath.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsBirthanddeath.Text = "第一代下只含生卒";
            this.checkBoxIsBirthanddeath.UseVisualStyleBackColor = true;
            this.checkBoxIsBirthanddeath.TabIndex = 7;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonPrintTitleE1);
            this.groupBox3.Controls.Add(this.radioButtonPrintTitleE2);
            this.groupBox3.Controls.Add(this.radioButtonPrintTitleE3);
            this.groupBox3.Controls.Add(this.checkBoxGeneration);
            this.groupBox3.Controls.Add(this.checkBoxAddNullPage);
            this.groupBox3.Controls.Add(this.checkBoxWatermark);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.textBoxWatermark);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.textBoxStrLineMemo1);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.textBoxStrLineMemo2);
            this.groupBox3.Controls.Add(this.label55);
            this.groupBox3.Controls.Add(this.textBoxStrLineMemo3);
            this.groupBox3.Location = new System.Drawing.Point(312, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 248);
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "首页标题与水印";
            this.groupBox3.TabIndex = 2;
            // 
            // radioButtonPrintTitleE1
            // 
            this.radioButtonPrintTitleE1.AutoSize = true;
            this.radioButtonPrintTitleE1.Location = new System.Drawing.Point(10, 20);
            this.radioButtonPrintTitleE1.Name = "radioButtonPrintTitleE1";
            this.radioButtonPrintTitleE1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonPrintTitleE1.Text = "首页标题一";
            this.radioButtonPrintTitleE1.UseVisualStyleBackColor = true;
            this.radioButtonPrintTitleE1.TabIndex = 0;
            // 
            // radioButtonPrintTitleE2
            // 
            this.radioButtonPrintTitleE2.AutoSize = true;
            this.radioButtonPrintTitleE2.Location = new System.Drawing.Point(150, 20);
            this.radioButtonPrintTitleE2.Name = "radioButtonPrintTitleE2";
            this.radioButtonPrintTitleE2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonPrintTitleE2.Text = "首页标题二";
            this.radioButtonPrintTitleE2.UseVisualStyleBackColor = true;
            this.radioButtonPrintTitleE2.TabIndex = 1;
            // 
            // radioButtonPrintTitleE3
            // 
            this.radioButtonPrintTitleE3.AutoSize = true;
            this.radioButtonPrintTitleE3.Location = new System.Drawing.Point(10, 42);
            this.radioButtonPrintTitleE3.Name = "radioButtonPrintTitleE3";
            this.radioButtonPrintTitleE3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonPrintTitleE3.Text = "首页标题三";
            this.radioButtonPrintTitleE3.UseVisualStyleBackColor = true;
            this.radioButtonPrintTitleE3.TabIndex = 2;
            // 
            // checkBoxGeneration
            // 
            this.checkBoxGeneration.AutoSize = true;
            this.checkBoxGeneration.Location = new System.Drawing.Point(10, 68);
            this.checkBoxGeneration.Name = "checkBoxGeneration";
            this.checkBoxGeneration.Size = new System.Drawing.Size(280, 16);
            this.checkBoxGeneration.Text = "显示字辈";
            this.checkBoxGeneration.UseVisualStyleBackColor = true;
            this.checkBoxGeneration.TabIndex = 3;
            // 
            // checkBoxAddNullPage
            // 
            this.checkBoxAddNullPage.AutoSize = true;
            this.checkBoxAddNullPage.Location = new System.Drawing.Point(10, 90);
            this.checkBoxAddNullPage.Name = "checkBoxAddNullPage";
            this.checkBoxAddNullPage.Size = new System.Drawing.Size(280, 16);
            this.checkBoxAddNullPage.Text = "增补空白页";
            this.checkBoxAddNullPage.UseVisualStyleBackColor = true;
            this.checkBoxAddNullPage.TabIndex = 4;
            // 
            // checkBoxWatermark
            // 
            this.checkBoxWatermark.AutoSize = true;
            this.checkBoxWatermark.Location = new System.Drawing.Point(10, 112);
            this.checkBoxWatermark.Name = "checkBoxWatermark";
            this.checkBoxWatermark.Size = new System.Drawing.Size(280, 16);
            this.checkBoxWatermark.Text = "打印水印";
            this.checkBoxWatermark.UseVisualStyleBackColor = true;
            this.checkBoxWatermark.TabIndex = 5;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 138);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(110, 12);
            this.label47.Text = "水印文字";
            this.label47.TabIndex = 6;
            // 
            // textBoxWatermark
            // 
            this.textBoxWatermark.Location = new System.Drawing.Point(125, 134);
            this.textBoxWatermark.Name = "textBoxWatermark";
            this.textBoxWatermark.Size = new System.Drawing.Size(165, 21);
            this.textBoxWatermark.TabIndex = 7;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 165);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(110, 12);
            this.label48.Text = "横连线末注文1";
            this.label48.TabIndex = 8;
            // 
            // textBoxStrLineMemo1
            // 
            this.textBoxStrLineMemo1.Location = new System.Drawing.Point(125, 161);
            this.textBoxStrLineMemo1.Name = "textBoxStrLineMemo1";
            this.textBoxStrLineMemo1.Size = new System.Drawing.Size(165, 21);
            this.textBoxStrLineMemo1.TabIndex = 9;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 192);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(110, 12);
            this.label34.Text = "横连线末注文2";
            this.label34.TabIndex = 10;
            // 
            // textBoxStrLineMemo2
            // 
            this.textBoxStrLineMemo2.Location = new System.Drawing.Point(125, 188);
            this.textBoxStrLineMemo2.Name = "textBoxStrLineMemo2";
            this.textBoxStrLineMemo2.Size = new System.Drawing.Size(165, 21);
            this.textBoxStrLineMemo2.TabIndex = 11;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 219);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(110, 12);
            this.label55.Text = "横连线末注文3";
            this.label55.TabIndex = 12;
            // 
            // textBoxStrLineMemo3
            // 
            this.textBoxStrLineMemo3.Location = new System.Drawing.Point(125, 215);
            this.textBoxStrLineMemo3.Name = "textBoxStrLineMemo3";
            this.textBoxStrLineMemo3.Size = new System.Drawing.Size(165, 21);
            this.textBoxStrLineMemo3.TabIndex = 13;
            // 
            // groupBox53
            // 
            this.groupBox53.Controls.Add(this.radioButtonIsImgInlay0);
            this.groupBox53.Controls.Add(this.radioButtonIsImgInlay1);
            this.groupBox53.Controls.Add(this.radioButtonIsImgInlay2);
            this.groupBox53.Controls.Add(this.radioButtonIsImgInlay3);
            this.groupBox53.Controls.Add(this.label68);
            this.groupBox53.Controls.Add(this.numericUpDownTreeEraNumber);
            this.groupBox53.Controls.Add(this.label3);
            this.groupBox53.Controls.Add(this.numericUpDownNameTopLine);
            this.groupBox53.Controls.Add(this.checkBoxLineIsDrawEllipse);
            this.groupBox53.Controls.Add(this.checkBoxIsAutoMemo);
            this.groupBox53.Controls.Add(this.checkBoxImgAddSpace);
            this.groupBox53.Controls.Add(this.checkBoxModeMemo);
            this.groupBox53.Controls.Add(this.checkBoxModeAlias);
            this.groupBox53.Controls.Add(this.checkBoxModeWife);
            this.groupBox53.Location = new System.Drawing.Point(312, 260);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(300, 260);
            this.groupBox53.TabStop = false;
            this.groupBox53.Text = "世系图";
            this.groupBox53.TabIndex = 3;
            // 
            // radioButtonIsImgInlay0
            // 
            this.radioButtonIsImgInlay0.AutoSize = true;
            this.radioButtonIsImgInlay0.Location = new System.Drawing.Point(10, 20);
            this.radioButtonIsImgInlay0.Name = "radioButtonIsImgInlay0";
            this.radioButtonIsImgInlay0.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsImgInlay0.Text = "不嵌图";
            this.radioButtonIsImgInlay0.UseVisualStyleBackColor = true;
            this.radioButtonIsImgInlay0.TabIndex = 0;
            // 
            // radioButtonIsImgInlay1
            // 
            this.radioButtonIsImgInlay1.AutoSize = true;
            this.radioButtonIsImgInlay1.Location = new System.Drawing.Point(150, 20);
            this.radioButtonIsImgInlay1.Name = "radioButtonIsImgInlay1";
            this.radioButtonIsImgInlay1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsImgInlay1.Text = "嵌图一";
            this.radioButtonIsImgInlay1.UseVisualStyleBackColor = true;
            this.radioButtonIsImgInlay1.TabIndex = 1;
            // 
            // radioButtonIsImgInlay2
            // 
            this.radioButtonIsImgInlay2.AutoSize = true;
            this.radioButtonIsImgInlay2.Location = new System.Drawing.Point(10, 42);
            this.radioButtonIsImgInlay2.Name = "radioButtonIsImgInlay2";
            this.radioButtonIsImgInlay2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsImgInlay2.Text = "嵌图二";
            this.radioButtonIsImgInlay2.UseVisualStyleBackColor = true;
            this.radioButtonIsImgInlay2.TabIndex = 2;
            // 
            // radioButtonIsImgInlay3
            // 
            this.radioButtonIsImgInlay3.AutoSize = true;
            this.radioButtonIsImgInlay3.Location = new System.Drawing.Point(150, 42);
            this.radioButtonIsImgInlay3.Name = "radioButtonIsImgInlay3";
            this.radioButtonIsImgInlay3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsImgInlay3.Text = "嵌图三";
            this.radioButtonIsImgInlay3.UseVisualStyleBackColor = true;
            this.radioButtonIsImgInlay3.TabIndex = 3;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(10, 72);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(110, 12);
            this.label68.Text = "每页世系代数";
            this.label68.TabIndex = 4;
            // 
            // numericUpDownTreeEraNumber
            // 
            this.numericUpDownTreeEraNumber.Location = new System.Drawing.Point(125, 68);
            this.numericUpDownTreeEraNumber.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownTreeEraNumber.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownTreeEraNumber.Name = "numericUpDownTreeEraNumber";
            this.numericUpDownTreeEraNumber.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownTreeEraNumber.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 12);
            this.label3.Text = "人名上线";
            this.label3.TabIndex = 6;
            // 
            // numericUpDownNameTopLine
            // 
            this.numericUpDownNameTopLine.Location = new System.Drawing.Point(125, 95);
            this.numericUpDownNameTopLine.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownNameTopLine.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownNameTopLine.Name = "numericUpDownNameTopLine";
            this.numericUpDownNameTopLine.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownNameTopLine.TabIndex = 7;
            // 
            // checkBoxLineIsDrawEllipse
            // 
            this.checkBoxLineIsDrawEllipse.AutoSize = true;
            this.checkBoxLineIsDrawEllipse.Location = new System.Drawing.Point(10, 122);
            this.checkBoxLineIsDrawEllipse.Name = "checkBoxLineIsDrawEllipse";
            this.checkBoxLineIsDrawEllipse.Size = new System.Drawing.Size(280, 16);
            this.checkBoxLineIsDrawEllipse.Text = "横连线画圆角";
            this.checkBoxLineIsDrawEllipse.UseVisualStyleBackColor = true;
            this.checkBoxLineIsDrawEllipse.TabIndex = 8;
            // 
            // checkBoxIsAutoMemo
            // 
            this.checkBoxIsAutoMemo.AutoSize = true;
            this.checkBoxIsAutoMemo.Location = new System.Drawing.Point(10, 144);
            this.checkBoxIsAutoMemo.Name = "checkBoxIsAutoMemo";
            this.checkBoxIsAutoMemo.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsAutoMemo.Text = "启用继嗣说明";
            this.checkBoxIsAutoMemo.UseVisualStyleBackColor = true;
            this.checkBoxIsAutoMemo.TabIndex = 9;
            // 
            // checkBoxImgAddSpace
            // 
            this.checkBoxImgAddSpace.AutoSize = true;
            this.checkBoxImgAddSpace.Location = new System.Drawing.Point(10, 166);
            this.checkBoxImgAddSpace.Name = "checkBoxImgAddSpace";
            this.checkBoxImgAddSpace.Size = new System.Drawing.Size(280, 16);
            this.checkBoxImgAddSpace.Text = "情况区前后空格";
            this.checkBoxImgAddSpace.UseVisualStyleBackColor = true;
            this.checkBoxImgAddSpace.TabIndex = 10;
            // 
            // checkBoxModeMemo
            // 
            this.checkBoxModeMemo.AutoSize = true;
            this.checkBoxModeMemo.Location = new System.Drawing.Point(10, 188);
            this.checkBoxModeMemo.Name = "checkBoxModeMemo";
            this.checkBoxModeMemo.Size = new System.Drawing.Size(280, 16);
            this.checkBoxModeMemo.Text = "打印备注";
            this.checkBoxModeMemo.UseVisualStyleBackColor = true;
            this.checkBoxModeMemo.TabIndex = 11;
            // 
            // checkBoxModeAlias
            // 
            this.checkBoxModeAlias.AutoSize = true;
            this.checkBoxModeAlias.Location = new System.Drawing.Point(10, 210);
            this.checkBoxModeAlias.Name = "checkBoxModeAlias";
            this.checkBoxModeAlias.Size = new System.Drawing.Size(280, 16);
            this.checkBoxModeAlias.Text = "显示异名";
            this.checkBoxModeAlias.UseVisualStyleBackColor = true;
            this.checkBoxModeAlias.TabIndex = 12;
            // 
            // checkBoxModeWife
            // 
            this.checkBoxModeWife.AutoSize = true;
            this.checkBoxModeWife.Location = new System.Drawing.Point(10, 232);
            this.checkBoxModeWife.Name = "checkBoxModeWife";
            this.checkBoxModeWife.Size = new System.Drawing.Size(280, 16);
            this.checkBoxModeWife.Text = "显示妻";
            this.checkBoxModeWife.UseVisualStyleBackColor = true;
            this.checkBoxModeWife.TabIndex = 13;
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.checkBoxSortPrintId);
            this.groupBox35.Controls.Add(this.label67);
            this.groupBox35.Controls.Add(this.textBoxStrSingleChildren);
            this.groupBox35.Controls.Add(this.label109);
            this.groupBox35.Controls.Add(this.textBoxWifeTypePoint);
            this.groupBox35.Location = new System.Drawing.Point(618, 6);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(300, 102);
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "排序与标题";
            this.groupBox35.TabIndex = 4;
            // 
            // checkBoxSortPrintId
            // 
            this.checkBoxSortPrintId.AutoSize = true;
            this.checkBoxSortPrintId.Location = new System.Drawing.Point(10, 20);
            this.checkBoxSortPrintId.Name = "checkBoxSortPrintId";
            this.checkBoxSortPrintId.Size = new System.Drawing.Size(280, 16);
            this.checkBoxSortPrintId.Text = "本页人员按关系排序";
            this.checkBoxSortPrintId.UseVisualStyleBackColor = true;
            this.checkBoxSortPrintId.TabIndex = 0;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 46);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(110, 12);
            this.label67.Text = "单房子孙标题";
            this.label67.TabIndex = 1;
            // 
            // textBoxStrSingleChildren
            // 
            this.textBoxStrSingleChildren.Location = new System.Drawing.Point(125, 42);
            this.textBoxStrSingleChildren.Name = "textBoxStrSingleChildren";
            this.textBoxStrSingleChildren.Size = new System.Drawing.Size(165, 21);
            this.textBoxStrSingleChildren.TabIndex = 2;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(10, 73);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(110, 12);
            this.label109.Text = "字配与偶字分隔";
            this.label109.TabIndex = 3;
            // 
            // textBoxWifeTypePoint
            // 
            this.textBoxWifeTypePoint.Location = new System.Drawing.Point(125, 69);
            this.textBoxWifeTypePoint.Name = "textBoxWifeTypePoint";
            this.textBoxWifeTypePoint.Size = new System.Drawing.Size(165, 21);
            this.textBoxWifeTypePoint.TabIndex = 4;
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.label108);
            this.groupBox36.Controls.Add(this.comboBoxEraStyle);
            this.groupBox36.Controls.Add(this.label54);
            this.groupBox36.Controls.Add(this.comboBoxEraStyleZp);
            this.groupBox36.Location = new System.Drawing.Point(618, 114);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(300, 80);
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "世序样式";
            this.groupBox36.TabIndex = 5;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(10, 24);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(110, 12);
            this.label108.Text = "世序样式";
            this.label108.TabIndex = 0;
            // 
            // comboBoxEraStyle
            // 
            this.comboBoxEraStyle.FormattingEnabled = true;
            this.comboBoxEraStyle.Location = new System.Drawing.Point(125, 20);
            this.comboBoxEraStyle.Name = "comboBoxEraStyle";
            this.comboBoxEraStyle.Size = new System.Drawing.Size(165, 21);
            this.comboBoxEraStyle.Items.AddRange(new object[] {
                        "单行反白",
                        "单行圆角反白",
                        "多重世序",
                        "单行"});
            this.comboBoxEraStyle.TabIndex = 1;
            this.comboBoxEraStyle.SelectedIndexChanged += new System.EventHandler(this.comboBoxEraStyle_SelectedIndexChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 51);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(110, 12);
            this.label54.Text = "世传谱世代位置";
            this.label54.TabIndex = 2;
            // 
            // comboBoxEraStyleZp
            // 
            this.comboBoxEraStyleZp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEraStyleZp.FormattingEnabled = true;
            this.comboBoxEraStyleZp.Location = new System.Drawing.Point(125, 47);
            this.comboBoxEraStyleZp.Name = "comboBoxEraStyleZp";
            this.comboBoxEraStyleZp.Size = new System.Drawing.Size(165, 21);
            this.comboBoxEraStyleZp.Items.AddRange(new object[] {
                        "世代与名字并排",
                        "名字前世代",
                        "名字后世代"});
            this.comboBoxEraStyleZp.TabIndex = 3;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox24);
            this.tabPage7.Controls.Add(this.groupBox34);
            this.tabPage7.Controls.Add(this.groupBox73);
            this.tabPage7.Controls.Add(this.groupBox42);
            this.tabPage7.Controls.Add(this.groupBox41);
            this.tabPage7.Controls.Add(this.groupBox13);
            this.tabPage7.Controls.Add(this.groupBox33);
            this.tabPage7.Controls.Add(this.groupBox37);
            this.tabPage7.Controls.Add(this.groupBox38);
            this.tabPage7.Controls.Add(this.groupBox28);
            this.tabPage7.AutoScroll = true;
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1092, 610);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "排列";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label148);
            this.groupBox24.Controls.Add(this.numericUpDownColumnNumber);
            this.groupBox24.Controls.Add(this.radioButtonColumnStyle1);
            this.groupBox24.Controls.Add(this.radioButtonColumnStyle2);
            this.groupBox24.Controls.Add(this.radioButtonColumnStyle3);
            this.groupBox24.Location = new System.Drawing.Point(6, 6);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(300, 101);
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "分栏";
            this.groupBox24.TabIndex = 0;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(10, 24);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(110, 12);
            this.label148.Text = "分栏数";
            this.label148.TabIndex = 0;
            // 
            // numericUpDownColumnNumber
            // 
            this.numericUpDownColumnNumber.Location = new System.Drawing.Point(125, 20);
            this.numericUpDownColumnNumber.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownColumnNumber.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownColumnNumber.Name = "numericUpDownColumnNumber";
            this.numericUpDownColumnNumber.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownColumnNumber.TabIndex = 1;
            // 
            // radioButtonColumnStyle1
            // 
            this.radioButtonColumnStyle1.AutoSize = true;
            this.radioButtonColumnStyle1.Location = new System.Drawing.Point(10, 47);
            this.radioButtonColumnStyle1.Name = "radioButtonColumnStyle1";
            this.radioButtonColumnStyle1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonColumnStyle1.Text = "单页分栏";
            this.radioButtonColumnStyle1.UseVisualStyleBackColor = true;
            this.radioButtonColumnStyle1.TabIndex = 2;
            // 
            // radioButtonColumnStyle2
            // 
            this.radioButtonColumnStyle2.AutoSize = true;
            this.radioButtonColumnStyle2.Location = new System.Drawing.Point(150, 47);
            this.radioButtonColumnStyle2.Name = "radioButtonColumnStyle2";
            this.radioButtonColumnStyle2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonColumnStyle2.Text = "双页分栏";
            this.radioButtonColumnStyle2.UseVisualStyleBackColor = true;
            this.radioButtonColumnStyle2.TabIndex = 3;
            // 
            // radioButtonColumnStyle3
            // 
            this.radioButtonColumnStyle3.AutoSize = true;
            this.radioButtonColumnStyle3.Location = new System.Drawing.Point(10, 69);
            this.radioButtonColumnStyle3.Name = "radioButtonColumnStyle3";
            this.radioButtonColumnStyle3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonColumnStyle3.Text = "不分栏";
            this.radioButtonColumnStyle3.UseVisualStyleBackColor = true;
            this.radioButtonColumnStyle3.TabIndex = 4;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.radioButtonImgPrint);
            this.groupBox34.Controls.Add(this.radioButtonImgPrintNo);
            this.groupBox34.Controls.Add(this.label137);
            this.groupBox34.Controls.Add(this.maskedTextBoxImgW);
            this.groupBox34.Location = new System.Drawing.Point(6, 113);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(300, 79);
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "人名框图片";
            this.groupBox34.TabIndex = 1;
            // 
            // radioButtonImgPrint
            // 
            this.radioButtonImgPrint.AutoSize = true;
            this.radioButtonImgPrint.Location = new System.Drawing.Point(10, 20);
            this.radioButtonImgPrint.Name = "radioButtonImgPrint";
            this.radioButtonImgPrint.Size = new System.Drawing.Size(130, 16);
            this.radioButtonImgPrint.Text = "打印图片";
            this.radioButtonImgPrint.UseVisualStyleBackColor = true;
            this.radioButtonImgPrint.TabIndex = 0;
            // 
            // radioButtonImgPrintNo
            // 
            this.radioButtonImgPrintNo.AutoSize = true;
            this.radioButtonImgPrintNo.Location = new System.Drawing.Point(150, 20);
            this.radioButtonImgPrintNo.Name = "radioButtonImgPrintNo";
            this.radioButtonImgPrintNo.Size = new System.Drawing.Size(130, 16);
            this.radioButtonImgPrintNo.Text = "不打印图片";
            this.radioButtonImgPrintNo.UseVisualStyleBackColor = true;
            this.radioButtonImgPrintNo.TabIndex = 1;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(10, 50);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(110, 12);
            this.label137.Text = "单排宽度";
            this.label137.TabIndex = 2;
            // 
            // maskedTextBoxImgW
            // 
            this.maskedTextBoxImgW.Location = new System.Drawing.Point(125, 46);
            this.maskedTextBoxImgW.Name = "maskedTextBoxImgW";
            this.maskedTextBoxImgW.Size = new System.Drawing.Size(165, 21);
            this.maskedTextBoxImgW.TabIndex = 3;
            // 
            // groupBox73
            // 
            this.groupBox73.Controls.Add(this.label131);
            this.groupBox73.Controls.Add(this.maskedTextBoxPrintFW);
            this.groupBox73.Controls.Add(this.label130);
            this.groupBox73.Controls.Add(this.maskedTextBoxPrintNW);
            this.groupBox73.Location = new System.Drawing.Point(6, 198);
            this.groupBox73.Name = "groupBox73";
            this.groupBox73.Size = new System.Drawing.Size(300, 80);
            this.groupBox73.TabStop = false;
            this.groupBox73.Text = "打印模式宽度";
            this.groupBox73.TabIndex = 2;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(10, 24);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(110, 12);
            this.label131.Text = "标题部分宽";
            this.label131.TabIndex = 0;
            // 
            // maskedTextBoxPrintFW
            // 
            this.maskedTextBoxPrintFW.Location = new System.Drawing.Point(125, 20);
            this.maskedTextBoxPrintFW.Name = "maskedTextBoxPrintFW";
            this.maskedTextBoxPrintFW.Size = new System.Drawing.Size(165, 21);
            this.maskedTextBoxPrintFW.TabIndex = 1;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(10, 51);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(110, 12);
            this.label130.Text = "正文部分宽";
            this.label130.TabIndex = 2;
            // 
            // maskedTextBoxPrintNW
            // 
            this.maskedTextBoxPrintNW.Location = new System.Drawing.Point(125, 47);
            this.maskedTextBoxPrintNW.Name = "maskedTextBoxPrintNW";
            this.maskedTextBoxPrintNW.Size = new System.Drawing.Size(165, 21);
            this.maskedTextBoxPrintNW.TabIndex = 3;
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.radioButtonJSFont0);
            this.groupBox42.Controls.Add(this.radioButtonJSFont1);
            this.groupBox42.Controls.Add(this.radioButtonJSFont2);
            this.groupBox42.Controls.Add(this.checkBoxIsSysFontJtoS);
            this.groupBox42.Location = new System.Drawing.Point(6, 284);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(300, 96);
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "繁简字体";
            this.groupBox42.TabIndex = 3;
            // 
            // radioButtonJSFont0
            // 
            this.radioButtonJSFont0.AutoSize = true;
            this.radioButtonJSFont0.Location = new System.Drawing.Point(10, 20);
            this.radioButtonJSFont0.Name = "radioButtonJSFont0";
            this.radioButtonJSFont0.Size = new System.Drawing.Size(130, 16);
            this.radioButtonJSFont0.Text = "不转换";
            this.radioButtonJSFont0.UseVisualStyleBackColor = true;
            this.radioButtonJSFont0.TabIndex = 0;
            // 
            // radioButtonJSFont1
            // 
            this.radioButtonJSFont1.AutoSize = true;
            this.radioButtonJSFont1.Location = new System.Drawing.Point(150, 20);
            this.radioButtonJSFont1.Name = "radioButtonJSFont1";
            this.radioButtonJSFont1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonJSFont1.Text = "简体";
            this.radioButtonJSFont1.UseVisualStyleBackColor = true;
            this.radioButtonJSFont1.TabIndex = 1;
            // 
            // radioButtonJSFont2
            // 
            this.radioButtonJSFont2.AutoSize = true;
            this.radioButtonJSFont2.Location = new System.Drawing.Point(10, 42);
            this.radioButtonJSFont2.Name = "radioButtonJSFont2";
            this.radioButtonJSFont2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonJSFont2.Text = "繁体";
            this.radioButtonJSFont2.UseVisualStyleBackColor = true;
            this.radioButtonJSFont2.TabIndex = 2;
            // 
            // checkBoxIsSysFontJtoS
            // 
            this.checkBoxIsSysFontJtoS.AutoSize = true;
            this.checkBoxIsSysFontJtoS.Location = new System.Drawing.Point(10, 68);
            this.checkBoxIsSysFontJtoS.Name = "checkBoxIsSysFontJtoS";
            this.checkBoxIsSysFontJtoS.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsSysFontJtoS.Text = "系统繁简替换";
            this.checkBoxIsSysFontJtoS.UseVisualStyleBackColor = true;
            this.checkBoxIsSysFontJtoS.TabIndex = 3;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.label140);
            this.groupBox41.Controls.Add(this.numericUpDownBoxMargin);
            this.groupBox41.Controls.Add(this.label129);
            this.groupBox41.Controls.Add(this.numericUpDownRowMargin);
            this.groupBox41.Controls.Add(this.label99);
            this.groupBox41.Controls.Add(this.LineBoxFontMargin);
            this.groupBox41.Controls.Add(this.checkBoxTwoAlian);
            this.groupBox41.Location = new System.Drawing.Point(6, 386);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(300, 129);
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "间隔";
            this.groupBox41.TabIndex = 4;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(10, 24);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(110, 12);
            this.label140.Text = "框间隔";
            this.label140.TabIndex = 0;
            // 
            // numericUpDownBoxMargin
            // 
            this.numericUpDownBoxMargin.Location = new System.Drawing.Point(125, 20);
            this.numericUpDownBoxMargin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownBoxMargin.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownBoxMargin.Name = "numericUpDownBoxMargin";
            this.numericUpDownBoxMargin.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownBoxMargin.TabIndex = 1;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(10, 51);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(110, 12);
            this.label129.Text = "行间隔";
            this.label129.TabIndex = 2;
            // 
            // numericUpDownRowMargin
            // 
            this.numericUpDownRowMargin.Location = new System.Drawing.Point(125, 47);
            this.numericUpDownRowMargin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownRowMargin.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownRowMargin.Name = "numericUpDownRowMargin";
            this.numericUpDownRowMargin.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownRowMargin.TabIndex = 3;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(10, 78);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(110, 12);
            this.label99.Text = "字间隔";
            this.label99.TabIndex = 4;
            // 
            // LineBoxFontMargin
            // 
            this.LineBoxFontMargin.Location = new System.Drawing.Point(125, 74);
            this.LineBoxFontMargin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.LineBoxFontMargin.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.LineBoxFontMargin.Name = "LineBoxFontMargin";
            this.LineBoxFontMargin.Size = new System.Drawing.Size(165, 21);
            this.LineBoxFontMargin.TabIndex = 5;
            // 
            // checkBoxTwoAlian
            // 
            this.checkBoxTwoAlian.AutoSize = true;
            this.checkBoxTwoAlian.Location = new System.Drawing.Point(10, 101);
            this.checkBoxTwoAlian.Name = "checkBoxTwoAlian";
            this.checkBoxTwoAlian.Size = new System.Drawing.Size(280, 16);
            this.checkBoxTwoAlian.Text = "两端对齐";
            this.checkBoxTwoAlian.UseVisualStyleBackColor = true;
            this.checkBoxTwoAlian.TabIndex = 6;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.radioButtonPoint1);
            this.groupBox13.Controls.Add(this.radioButtonPoint2);
            this.groupBox13.Controls.Add(this.radioButtonPoint3);
            this.groupBox13.Location = new System.Drawing.Point(312, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(300, 74);
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "分支标记";
            this.groupBox13.TabIndex = 5;
            // 
            // radioButtonPoint1
            // 
            this.radioButtonPoint1.AutoSize = true;
            this.radioButtonPoint1.Location = new System.Drawing.Point(10, 20);
            this.radioButtonPoint1.Name = "radioButtonPoint1";
            this.radioButtonPoint1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonPoint1.Text = "标记一";
            this.radioButtonPoint1.UseVisualStyleBackColor = true;
            this.radioButtonPoint1.TabIndex = 0;
            // 
            // radioButtonPoint2
            // 
            this.radioButtonPoint2.AutoSize = true;
            this.radioButtonPoint2.Location = new System.Drawing.Point(150, 20);
            this.radioButtonPoint2.Name = "radioButtonPoint2";
            this.radioButtonPoint2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonPoint2.Text = "标记二";
            this.radioButtonPoint2.UseVisualStyleBackColor = true;
            this.radioButtonPoint2.TabIndex = 1;
            // 
            // radioButtonPoint3
            // 
            this.radioButtonPoint3.AutoSize = true;
            this.radioButtonPoint3.Location = new System.Drawing.Point(10, 42);
            this.radioButtonPoint3.Name = "radioButtonPoint3";
            this.radioButtonPoint3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonPoint3.Text = "标记三";
            this.radioButtonPoint3.UseVisualStyleBackColor = true;
            this.radioButtonPoint3.TabIndex = 2;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.radioButtonBr1);
            this.groupBox33.Controls.Add(this.radioButtonBr2);
            this.groupBox33.Controls.Add(this.radioButtonBr3);
            this.groupBox33.Controls.Add(this.label149);
            this.groupBox33.Controls.Add(this.textBoxPointText);
            this.groupBox33.Location = new System.Drawing.Point(312, 86);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(300, 101);
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "大宗分支";
            this.groupBox33.TabIndex = 6;
            // 
            // radioButtonBr1
            // 
            this.radioButtonBr1.AutoSize = true;
            this.radioButtonBr1.Location = new System.Drawing.Point(10, 20);
            this.radioButtonBr1.Name = "radioButtonBr1";
            this.radioButtonBr1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonBr1.Text = "换行";
            this.radioButtonBr1.UseVisualStyleBackColor = true;
            this.radioButtonBr1.TabIndex = 0;
            // 
            // radioButtonBr2
            // 
            this.radioButtonBr2.AutoSize = true;
            this.radioButtonBr2.Location = new System.Drawing.Point(150, 20);
            this.radioButtonBr2.Name = "radioButtonBr2";
            this.radioButtonBr2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonBr2.Text = "不换行";
            this.radioButtonBr2.UseVisualStyleBackColor = true;
            this.radioButtonBr2.TabIndex = 1;
            // 
            // radioButtonBr3
            // 
            this.radioButtonBr3.AutoSize = true;
            this.radioButtonBr3.Location = new System.Drawing.Point(10, 42);
            this.radioButtonBr3.Name = "radioButtonBr3";
            this.radioButtonBr3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonBr3.Text = "空格";
            this.radioButtonBr3.UseVisualStyleBackColor = true;
            this.radioButtonBr3.TabIndex = 2;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(10, 72);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(110, 12);
            this.label149.Text = "分支类型文字";
            this.label149.TabIndex = 3;
            // 
            // textBoxPointText
            // 
            this.textBoxPointText.Location = new System.Drawing.Point(125, 68);
            this.textBoxPointText.Name = "textBoxPointText";
            this.textBoxPointText.Size = new System.Drawing.Size(165, 21);
            this.textBoxPointText.TabIndex = 4;
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.radioButtonWifeBr1);
            this.groupBox37.Controls.Add(this.radioButtonWifeBr2);
            this.groupBox37.Controls.Add(this.radioButtonWifeBr3);
            this.groupBox37.Controls.Add(this.label59);
            this.groupBox37.Controls.Add(this.textBoxPointWife);
            this.groupBox37.Location = new System.Drawing.Point(312, 193);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(300, 101);
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "娶";
            this.groupBox37.TabIndex = 7;
            // 
            // radioButtonWifeBr1
            // 
            this.radioButtonWifeBr1.AutoSize = true;
            this.radioButtonWifeBr1.Location = new System.Drawing.Point(10, 20);
            this.radioButtonWifeBr1.Name = "radioButtonWifeBr1";
            this.radioButtonWifeBr1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonWifeBr1.Text = "换行";
            this.radioButtonWifeBr1.UseVisualStyleBackColor = true;
            this.radioButtonWifeBr1.TabIndex = 0;
            // 
            // radioButtonWifeBr2
            // 
            this.radioButtonWifeBr2.AutoSize = true;
            this.radioButtonWifeBr2.Location = new System.Drawing.Point(150, 20);
            this.radioButtonWifeBr2.Name = "radioButtonWifeBr2";
            this.radioButtonWifeBr2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonWifeBr2.Text = "不换行";
            this.radioButtonWifeBr2.UseVisualStyleBackColor = true;
            this.radioButtonWifeBr2.TabIndex = 1;
            // 
            // radioButtonWifeBr3
            // 
            this.radioButtonWifeBr3.AutoSize = true;
            this.radioButtonWifeBr3.Location = new System.Drawing.Point(10, 42);
            this.radioButtonWifeBr3.Name = "radioButtonWifeBr3";
            this.radioButtonWifeBr3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonWifeBr3.Text = "空格";
            this.radioButtonWifeBr3.UseVisualStyleBackColor = true;
            this.radioButtonWifeBr3.TabIndex = 2;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 72);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(110, 12);
            this.label59.Text = "娶字文字";
            this.label59.TabIndex = 3;
            // 
            // textBoxPointWife
            // 
            this.textBoxPointWife.Location = new System.Drawing.Point(125, 68);
            this.textBoxPointWife.Name = "textBoxPointWife";
            this.textBoxPointWife.Size = new System.Drawing.Size(165, 21);
            this.textBoxPointWife.TabIndex = 4;
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.radioButtonChildBr1);
            this.groupBox38.Controls.Add(this.radioButtonChildBr2);
            this.groupBox38.Controls.Add(this.radioButtonChildBr3);
            this.groupBox38.Controls.Add(this.label58);
            this.groupBox38.Controls.Add(this.textBoxPointChild);
            this.groupBox38.Controls.Add(this.label107);
            this.groupBox38.Controls.Add(this.textBoxChildText);
            this.groupBox38.Location = new System.Drawing.Point(312, 300);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(300, 128);
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "生子女";
            this.groupBox38.TabIndex = 8;
            // 
            // radioButtonChildBr1
            // 
            this.radioButtonChildBr1.AutoSize = true;
            this.radioButtonChildBr1.Location = new System.Drawing.Point(10, 20);
            this.radioButtonChildBr1.Name = "radioButtonChildBr1";
            this.radioButtonChildBr1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonChildBr1.Text = "换行";
            this.radioButtonChildBr1.UseVisualStyleBackColor = true;
            this.radioButtonChildBr1.TabIndex = 0;
            // 
            // radioButtonChildBr2
            // 
            this.radioButtonChildBr2.AutoSize = true;
            this.radioButtonChildBr2.Location = new System.Drawing.Point(150, 20);
            this.radioButtonChildBr2.Name = "radioButtonChildBr2";
            this.radioButtonChildBr2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonChildBr2.Text = "不换行";
            this.radioButtonChildBr2.UseVisualStyleBackColor = true;
            this.radioButtonChildBr2.TabIndex = 1;
            // 
            // radioButtonChildBr3
            // 
            this.radioButtonChildBr3.AutoSize = true;
            this.radioButtonChildBr3.Location = new System.Drawing.Point(10, 42);
            this.radioButtonChildBr3.Name = "radioButtonChildBr3";
            this.radioButtonChildBr3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonChildBr3.Text = "空格";
            this.radioButtonChildBr3.UseVisualStyleBackColor = true;
            this.radioButtonChildBr3.TabIndex = 2;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 72);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(110, 12);
            this.label58.Text = "生子女文字";
            this.label58.TabIndex = 3;
            // 
            // textBoxPointChild
            // 
            this.textBoxPointChild.Location = new System.Drawing.Point(125, 68);
            this.textBoxPointChild.Name = "textBoxPointChild";
            this.textBoxPointChild.Size = new System.Drawing.Size(165, 21);
            this.textBoxPointChild.TabIndex = 4;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(10, 99);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(110, 12);
            this.label107.Text = "子字文字";
            this.label107.TabIndex = 5;
            // 
            // textBoxChildText
            // 
            this.textBoxChildText.Location = new System.Drawing.Point(125, 95);
            this.textBoxChildText.Name = "textBoxChildText";
            this.textBoxChildText.Size = new System.Drawing.Size(165, 21);
            this.textBoxChildText.TabIndex = 6;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.radioButtonBasemap);
            this.groupBox28.Controls.Add(this.radioButtonBasemapNo);
            this.groupBox28.Controls.Add(this.buttonImgLoad);
            this.groupBox28.Controls.Add(this.buttonPreview);
            this.groupBox28.Controls.Add(this.buttonImgLoadL);
            this.groupBox28.Controls.Add(this.buttonPreviewL);
            this.groupBox28.Location = new System.Drawing.Point(618, 6);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(300, 164);
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "底图";
            this.groupBox28.TabIndex = 9;
            // 
            // radioButtonBasemap
            // 
            this.radioButtonBasemap.AutoSize = true;
            this.radioButtonBasemap.Location = new System.Drawing.Point(10, 20);
            this.radioButtonBasemap.Name = "radioButtonBasemap";
            this.radioButtonBasemap.Size = new System.Drawing.Size(130, 16);
            this.radioButtonBasemap.Text = "打印底图";
            this.radioButtonBasemap.UseVisualStyleBackColor = true;
            this.radioButtonBasemap.TabIndex = 0;
            // 
            // radioButtonBasemapNo
            // 
            this.radioButtonBasemapNo.AutoSize = true;
            this.radioButtonBasemapNo.Location = new System.Drawing.Point(150, 20);
            this.radioButtonBasemapNo.Name = "radioButtonBasemapNo";
            this.radioButtonBasemapNo.Size = new System.Drawing.Size(130, 16);
            this.radioButtonBasemapNo.Text = "不打印底图";
            this.radioButtonBasemapNo.UseVisualStyleBackColor = true;
            this.radioButtonBasemapNo.TabIndex = 1;
            // 
            // buttonImgLoad
            // 
            this.buttonImgLoad.Location = new System.Drawing.Point(10, 46);
            this.buttonImgLoad.Name = "buttonImgLoad";
            this.buttonImgLoad.Size = new System.Drawing.Size(160, 23);
            this.buttonImgLoad.Text = "右页底图…";
            this.buttonImgLoad.UseVisualStyleBackColor = true;
            this.buttonImgLoad.TabIndex = 2;
            this.buttonImgLoad.Click += new System.EventHandler(this.buttonImgLoad_Click);
            // 
            // buttonPreview
            // 
            this.buttonPreview.Location = new System.Drawing.Point(10, 74);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(160, 23);
            this.buttonPreview.Text = "预览右页底图";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.TabIndex = 3;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonImgLoadL
            // 
            this.buttonImgLoadL.Location = new System.Drawing.Point(10, 102);
            this.buttonImgLoadL.Name = "buttonImgLoadL";
            this.buttonImgLoadL.Size = new System.Drawing.Size(160, 23);
            this.buttonImgLoadL.Text = "左页底图…";
            this.buttonImgLoadL.UseVisualStyleBackColor = true;
            this.buttonImgLoadL.TabIndex = 4;
            this.buttonImgLoadL.Click += new System.EventHandler(this.buttonImgLoadL_Click);
            // 
            // buttonPreviewL
            // 
            this.buttonPreviewL.Location = new System.Drawing.Point(10, 130);
            this.buttonPreviewL.Name = "buttonPreviewL";
            this.buttonPreviewL.Size = new System.Drawing.Size(160, 23);
            this.buttonPreviewL.Text = "预览左页底图";
            this.buttonPreviewL.UseVisualStyleBackColor = true;
            this.buttonPreviewL.TabIndex = 5;
            this.buttonPreviewL.Click += new System.EventHandler(this.buttonPreviewL_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox10);
            this.tabPage4.Controls.Add(this.groupBox14);
            this.tabPage4.Controls.Add(this.groupBox17);
            this.tabPage4.Controls.Add(this.groupBox16);
            this.tabPage4.Controls.Add(this.groupBox15);
            this.tabPage4.Controls.Add(this.groupBox12);
            this.tabPage4.Controls.Add(this.groupBox11);
            this.tabPage4.Controls.Add(this.groupBox9);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.groupBox19);
            this.tabPage4.Controls.Add(this.groupBox51);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1092, 610);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "字体颜色一";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label106);
            this.groupBox10.Controls.Add(this.textBoxFont0);
            this.groupBox10.Controls.Add(this.buttonFont0);
            this.groupBox10.Controls.Add(this.labelColor0);
            this.groupBox10.Controls.Add(this.radioButtonFont0);
            this.groupBox10.Controls.Add(this.radioButtonFont20);
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(300, 133);
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "子房支派字体";
            this.groupBox10.TabIndex = 0;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(10, 24);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(110, 12);
            this.label106.Text = "字体";
            this.label106.TabIndex = 0;
            // 
            // textBoxFont0
            // 
            this.textBoxFont0.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont0.Name = "textBoxFont0";
            this.textBoxFont0.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont0.ReadOnly = true;
            this.textBoxFont0.TabIndex = 1;
            // 
            // buttonFont0
            // 
            this.buttonFont0.Location = new System.Drawing.Point(10, 47);
            this.buttonFont0.Name = "buttonFont0";
            this.buttonFont0.Size = new System.Drawing.Size(160, 23);
            this.buttonFont0.Text = "选择字体…";
            this.buttonFont0.UseVisualStyleBackColor = true;
            this.buttonFont0.TabIndex = 2;
            this.buttonFont0.Click += new System.EventHandler(this.buttonFont0_Click);
            // 
            // labelColor0
            // 
            this.labelColor0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor0.Location = new System.Drawing.Point(10, 75);
            this.labelColor0.Name = "labelColor0";
            this.labelColor0.Size = new System.Drawing.Size(160, 20);
            this.labelColor0.Text = "■ 颜色（单击选择）";
            this.labelColor0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor0.TabIndex = 3;
            this.labelColor0.Click += new System.EventHandler(this.labelColor0_Click);
            // 
            // radioButtonFont0
            // 
            this.radioButtonFont0.AutoSize = true;
            this.radioButtonFont0.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont0.Name = "radioButtonFont0";
            this.radioButtonFont0.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont0.Text = "默认字体";
            this.radioButtonFont0.UseVisualStyleBackColor = true;
            this.radioButtonFont0.TabIndex = 4;
            // 
            // radioButtonFont20
            // 
            this.radioButtonFont20.AutoSize = true;
            this.radioButtonFont20.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont20.Name = "radioButtonFont20";
            this.radioButtonFont20.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont20.Text = "自定义字体";
            this.radioButtonFont20.UseVisualStyleBackColor = true;
            this.radioButtonFont20.TabIndex = 5;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label98);
            this.groupBox14.Controls.Add(this.textBoxFont1);
            this.groupBox14.Controls.Add(this.buttonFont1);
            this.groupBox14.Controls.Add(this.labelColor1);
            this.groupBox14.Controls.Add(this.radioButtonFont1);
            this.groupBox14.Controls.Add(this.radioButtonFont21);
            this.groupBox14.Location = new System.Drawing.Point(6, 145);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(300, 133);
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "隶体";
            this.groupBox14.TabIndex = 1;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(10, 24);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(110, 12);
            this.label98.Text = "字体";
            this.label98.TabIndex = 0;
            // 
            // textBoxFont1
            // 
            this.textBoxFont1.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont1.Name = "textBoxFont1";
            this.textBoxFont1.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont1.ReadOnly = true;
            this.textBoxFont1.TabIndex = 1;
            // 
            // buttonFont1
            // 
            this.buttonFont1.Location = new System.Drawing.Point(10, 47);
            this.buttonFont1.Name = "buttonFont1";
            this.buttonFont1.Size = new System.Drawing.Size(160, 23);
            this.buttonFont1.Text = "选择字体…";
            this.buttonFont1.UseVisualStyleBackColor = true;
            this.buttonFont1.TabIndex = 2;
            this.buttonFont1.Click += new System.EventHandler(this.buttonFont1_Click);
            // 
            // labelColor1
            // 
            this.labelColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor1.Location = new System.Drawing.Point(10, 75);
            this.labelColor1.Name = "labelColor1";
            this.labelColor1.Size = new System.Drawing.Size(160, 20);
            this.labelColor1.Text = "■ 颜色（单击选择）";
            this.labelColor1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor1.TabIndex = 3;
            this.labelColor1.Click += new System.EventHandler(this.labelColor1_Click);
            // 
            // radioButtonFont1
            // 
            this.radioButtonFont1.AutoSize = true;
            this.radioButtonFont1.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont1.Name = "radioButtonFont1";
            this.radioButtonFont1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont1.Text = "默认字体";
            this.radioButtonFont1.UseVisualStyleBackColor = true;
            this.radioButtonFont1.TabIndex = 4;
            // 
            // radioButtonFont21
            // 
            this.radioButtonFont21.AutoSize = true;
            this.radioButtonFont21.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont21.Name = "radioButtonFont21";
            this.radioButtonFont21.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont21.Text = "自定义字体";
            this.radioButtonFont21.UseVisualStyleBackColor = true;
            this.radioButtonFont21.TabIndex = 5;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label97);
            this.groupBox17.Controls.Add(this.textBoxFont2);
            this.groupBox17.Controls.Add(this.buttonFont2);
            this.groupBox17.Controls.Add(this.labelColor2);
            this.groupBox17.Controls.Add(this.radioButtonFont2);
            this.groupBox17.Controls.Add(this.radioButtonFont22);
            this.groupBox17.Location = new System.Drawing.Point(6, 284);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(300, 133);
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "标题字体";
            this.groupBox17.TabIndex = 2;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(10, 24);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(110, 12);
            this.label97.Text = "字体";
            this.label97.TabIndex = 0;
            // 
            // textBoxFont2
            // 
            this.textBoxFont2.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont2.Name = "textBoxFont2";
            this.textBoxFont2.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont2.ReadOnly = true;
            this.textBoxFont2.TabIndex = 1;
            // 
            // buttonFont2
            // 
            this.buttonFont2.Location = new System.Drawing.Point(10, 47);
            this.buttonFont2.Name = "buttonFont2";
            this.buttonFont2.Size = new System.Drawing.Size(160, 23);
            this.buttonFont2.Text = "选择字体…";
            this.buttonFont2.UseVisualStyleBackColor = true;
            this.buttonFont2.TabIndex = 2;
            this.buttonFont2.Click += new System.EventHandler(this.buttonFont2_Click);
            // 
            // labelColor2
            // 
            this.labelColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor2.Location = new System.Drawing.Point(10, 75);
            this.labelColor2.Name = "labelColor2";
            this.labelColor2.Size = new System.Drawing.Size(160, 20);
            this.labelColor2.Text = "■ 颜色（单击选择）";
            this.labelColor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor2.TabIndex = 3;
            this.labelColor2.Click += new System.EventHandler(this.labelColor2_Click);
            // 
            // radioButtonFont2
            // 
            this.radioButtonFont2.AutoSize = true;
            this.radioButtonFont2.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont2.Name = "radioButtonFont2";
            this.radioButtonFont2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont2.Text = "默认字体";
            this.radioButtonFont2.UseVisualStyleBackColor = true;
            this.radioButtonFont2.TabIndex = 4;
            // 
            // radioButtonFont22
            // 
            this.radioButtonFont22.AutoSize = true;
            this.radioButtonFont22.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont22.Name = "radioButtonFont22";
            this.radioButtonFont22.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont22.Text = "自定义字体";
            this.radioButtonFont22.UseVisualStyleBackColor = true;
            this.radioButtonFont22.TabIndex = 5;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label96);
            this.groupBox16.Controls.Add(this.textBoxFont3);
            this.groupBox16.Controls.Add(this.buttonFont3);
            this.groupBox16.Controls.Add(this.labelColor3);
            this.groupBox16.Controls.Add(this.radioButtonFont3);
            this.groupBox16.Controls.Add(this.radioButtonFont23);
            this.groupBox16.Location = new System.Drawing.Point(6, 423);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(300, 133);
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "页码字体";
            this.groupBox16.TabIndex = 3;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(10, 24);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(110, 12);
            this.label96.Text = "字体";
            this.label96.TabIndex = 0;
            // 
            // textBoxFont3
            // 
            this.textBoxFont3.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont3.Name = "textBoxFont3";
            this.textBoxFont3.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont3.ReadOnly = true;
            this.textBoxFont3.TabIndex = 1;
            // 
            // buttonFont3
            // 
            this.buttonFont3.Location = new System.Drawing.Point(10, 47);
            this.buttonFont3.Name = "buttonFont3";
            this.buttonFont3.Size = new System.Drawing.Size(160, 23);
            this.buttonFont3.Text = "选择字体…";
            this.buttonFont3.UseVisualStyleBackColor = true;
            this.buttonFont3.TabIndex = 2;
            this.buttonFont3.Click += new System.EventHandler(this.buttonFont3_Click);
            // 
            // labelColor3
            // 
            this.labelColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor3.Location = new System.Drawing.Point(10, 75);
            this.labelColor3.Name = "labelColor3";
            this.labelColor3.Size = new System.Drawing.Size(160, 20);
            this.labelColor3.Text = "■ 颜色（单击选择）";
            this.labelColor3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor3.TabIndex = 3;
            this.labelColor3.Click += new System.EventHandler(this.labelColor3_Click);
            // 
            // radioButtonFont3
            // 
            this.radioButtonFont3.AutoSize = true;
            this.radioButtonFont3.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont3.Name = "radioButtonFont3";
            this.radioButtonFont3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont3.Text = "默认字体";
            this.radioButtonFont3.UseVisualStyleBackColor = true;
            this.radioButtonFont3.TabIndex = 4;
            // 
            // radioButtonFont23
            // 
            this.radioButtonFont23.AutoSize = true;
            this.radioButtonFont23.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont23.Name = "radioButtonFont23";
            this.radioButtonFont23.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont23.Text = "自定义字体";
            this.radioButtonFont23.UseVisualStyleBackColor = true;
            this.radioButtonFont23.TabIndex = 5;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label95);
            this.groupBox15.Controls.Add(this.textBoxFont4);
            this.groupBox15.Controls.Add(this.buttonFont4);
            this.groupBox15.Controls.Add(this.labelColor4);
            this.groupBox15.Controls.Add(this.radioButtonFont4);
            this.groupBox15.Controls.Add(this.radioButtonFont24);
            this.groupBox15.Location = new System.Drawing.Point(312, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(300, 133);
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "封一标题字体";
            this.groupBox15.TabIndex = 4;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(10, 24);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(110, 12);
            this.label95.Text = "字体";
            this.label95.TabIndex = 0;
            // 
            // textBoxFont4
            // 
            this.textBoxFont4.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont4.Name = "textBoxFont4";
            this.textBoxFont4.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont4.ReadOnly = true;
            this.textBoxFont4.TabIndex = 1;
            // 
            // buttonFont4
            // 
            this.buttonFont4.Location = new System.Drawing.Point(10, 47);
            this.buttonFont4.Name = "buttonFont4";
            this.buttonFont4.Size = new System.Drawing.Size(160, 23);
            this.buttonFont4.Text = "选择字体…";
            this.buttonFont4.UseVisualStyleBackColor = true;
            this.buttonFont4.TabIndex = 2;
            this.buttonFont4.Click += new System.EventHandler(this.buttonFont4_Click);
            // 
            // labelColor4
            // 
            this.labelColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor4.Location = new System.Drawing.Point(10, 75);
            this.labelColor4.Name = "labelColor4";
            this.labelColor4.Size = new System.Drawing.Size(160, 20);
            this.labelColor4.Text = "■ 颜色（单击选择）";
            this.labelColor4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor4.TabIndex = 3;
            this.labelColor4.Click += new System.EventHandler(this.labelColor4_Click);
            // 
            // radioButtonFont4
            // 
            this.radioButtonFont4.AutoSize = true;
            this.radioButtonFont4.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont4.Name = "radioButtonFont4";
            this.radioButtonFont4.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont4.Text = "默认字体";
            this.radioButtonFont4.UseVisualStyleBackColor = true;
            this.radioButtonFont4.TabIndex = 4;
            // 
            // radioButtonFont24
            // 
            this.radioButtonFont24.AutoSize = true;
            this.radioButtonFont24.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont24.Name = "radioButtonFont24";
            this.radioButtonFont24.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont24.Text = "自定义字体";
            this.radioButtonFont24.UseVisualStyleBackColor = true;
            this.radioButtonFont24.TabIndex = 5;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label93);
            this.groupBox12.Controls.Add(this.textBoxFont5);
            this.groupBox12.Controls.Add(this.buttonFont5);
            this.groupBox12.Controls.Add(this.labelColor5);
            this.groupBox12.Controls.Add(this.radioButtonFont5);
            this.groupBox12.Controls.Add(this.radioButtonFont25);
            this.groupBox12.Location = new System.Drawing.Point(312, 145);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(300, 133);
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "世序字体";
            this.groupBox12.TabIndex = 5;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(10, 24);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(110, 12);
            this.label93.Text = "字体";
            this.label93.TabIndex = 0;
            // 
            // textBoxFont5
            // 
            this.textBoxFont5.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont5.Name = "textBoxFont5";
            this.textBoxFont5.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont5.ReadOnly = true;
            this.textBoxFont5.TabIndex = 1;
            // 
            // buttonFont5
            // 
            this.buttonFont5.Location = new System.Drawing.Point(10, 47);
            this.buttonFont5.Name = "buttonFont5";
            this.buttonFont5.Size = new System.Drawing.Size(160, 23);
            this.buttonFont5.Text = "选择字体…";
            this.buttonFont5.UseVisualStyleBackColor = true;
            this.buttonFont5.TabIndex = 2;
            this.buttonFont5.Click += new System.EventHandler(this.buttonFont5_Click);
            // 
            // labelColor5
            // 
            this.labelColor5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor5.Location = new System.Drawing.Point(10, 75);
            this.labelColor5.Name = "labelColor5";
            this.labelColor5.Size = new System.Drawing.Size(160, 20);
            this.labelColor5.Text = "■ 颜色（单击选择）";
            this.labelColor5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor5.TabIndex = 3;
            this.labelColor5.Click += new System.EventHandler(this.labelColor5_Click);
            // 
            // radioButtonFont5
            // 
            this.radioButtonFont5.AutoSize = true;
            this.radioButtonFont5.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont5.Name = "radioButtonFont5";
            this.radioButtonFont5.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont5.Text = "默认字体";
            this.radioButtonFont5.UseVisualStyleBackColor = true;
            this.radioButtonFont5.TabIndex = 4;
            // 
            // radioButtonFont25
            // 
            this.radioButtonFont25.AutoSize = true;
            this.radioButtonFont25.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont25.Name = "radioButtonFont25";
            this.radioButtonFont25.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont25.Text = "自定义字体";
            this.radioButtonFont25.UseVisualStyleBackColor = true;
            this.radioButtonFont25.TabIndex = 5;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label94);
            this.groupBox11.Controls.Add(this.textBoxFont6);
            this.groupBox11.Controls.Add(this.buttonFont6);
            this.groupBox11.Controls.Add(this.labelColor6);
            this.groupBox11.Controls.Add(this.radioButtonFont6);
            this.groupBox11.Controls.Add(this.radioButtonFont26);
            this.groupBox11.Location = new System.Drawing.Point(312, 284);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(300, 133);
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "页眉字体";
            this.groupBox11.TabIndex = 6;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(10, 24);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(110, 12);
            this.label94.Text = "字体";
            this.label94.TabIndex = 0;
            // 
            // textBoxFont6
            // 
            this.textBoxFont6.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont6.Name = "textBoxFont6";
            this.textBoxFont6.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont6.ReadOnly = true;
            this.textBoxFont6.TabIndex = 1;
            // 
            // buttonFont6
            // 
            this.buttonFont6.Location = new System.Drawing.Point(10, 47);
            this.buttonFont6.Name = "buttonFont6";
            this.buttonFont6.Size = new System.Drawing.Size(160, 23);
            this.buttonFont6.Text = "选择字体…";
            this.buttonFont6.UseVisualStyleBackColor = true;
            this.buttonFont6.TabIndex = 2;
            this.buttonFont6.Click += new System.EventHandler(this.buttonFont6_Click);
            // 
            // labelColor6
            // 
            this.labelColor6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor6.Location = new System.Drawing.Point(10, 75);
            this.labelColor6.Name = "labelColor6";
            this.labelColor6.Size = new System.Drawing.Size(160, 20);
            this.labelColor6.Text = "■ 颜色（单击选择）";
            this.labelColor6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor6.TabIndex = 3;
            this.labelColor6.Click += new System.EventHandler(this.labelColor6_Click);
            // 
            // radioButtonFont6
            // 
            this.radioButtonFont6.AutoSize = true;
            this.radioButtonFont6.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont6.Name = "radioButtonFont6";
            this.radioButtonFont6.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont6.Text = "默认字体";
            this.radioButtonFont6.UseVisualStyleBackColor = true;
            this.radioButtonFont6.TabIndex = 4;
            // 
            // radioButtonFont26
            // 
            this.radioButtonFont26.AutoSize = true;
            this.radioButtonFont26.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont26.Name = "radioButtonFont26";
            this.radioButtonFont26.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont26.Text = "自定义字体";
            this.radioButtonFont26.UseVisualStyleBackColor = true;
            this.radioButtonFont26.TabIndex = 5;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label102);
            this.groupBox9.Controls.Add(this.textBoxFont7);
            this.groupBox9.Controls.Add(this.buttonFont7);
            this.groupBox9.Controls.Add(this.labelColor7);
            this.groupBox9.Controls.Add(this.radioButtonFont7);
            this.groupBox9.Controls.Add(this.radioButtonFont27);
            this.groupBox9.Location = new System.Drawing.Point(312, 423);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(300, 133);
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "页码编码字体";
            this.groupBox9.TabIndex = 7;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(10, 24);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(110, 12);
            this.label102.Text = "字体";
            this.label102.TabIndex = 0;
            // 
            // textBoxFont7
            // 
            this.textBoxFont7.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont7.Name = "textBoxFont7";
            this.textBoxFont7.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont7.ReadOnly = true;
            this.textBoxFont7.TabIndex = 1;
            // 
            // buttonFont7
            // 
            this.buttonFont7.Location = new System.Drawing.Point(10, 47);
            this.buttonFont7.Name = "buttonFont7";
            this.buttonFont7.Size = new System.Drawing.Size(160, 23);
            this.buttonFont7.Text = "选择字体…";
            this.buttonFont7.UseVisualStyleBackColor = true;
            this.buttonFont7.TabIndex = 2;
            this.buttonFont7.Click += new System.EventHandler(this.buttonFont7_Click);
            // 
            // labelColor7
            // 
            this.labelColor7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor7.Location = new System.Drawing.Point(10, 75);
            this.labelColor7.Name = "labelColor7";
            this.labelColor7.Size = new System.Drawing.Size(160, 20);
            this.labelColor7.Text = "■ 颜色（单击选择）";
            this.labelColor7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor7.TabIndex = 3;
            this.labelColor7.Click += new System.EventHandler(this.labelColor7_Click);
            // 
            // radioButtonFont7
            // 
            this.radioButtonFont7.AutoSize = true;
            this.radioButtonFont7.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont7.Name = "radioButtonFont7";
            this.radioButtonFont7.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont7.Text = "默认字体";
            this.radioButtonFont7.UseVisualStyleBackColor = true;
            this.radioButtonFont7.TabIndex = 4;
            // 
            // radioButtonFont27
            // 
            this.radioButtonFont27.AutoSize = true;
            this.radioButtonFont27.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont27.Name = "radioButtonFont27";
            this.radioButtonFont27.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont27.Text = "自定义字体";
            this.radioButtonFont27.UseVisualStyleBackColor = true;
            this.radioButtonFont27.TabIndex = 5;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label101);
            this.groupBox7.Controls.Add(this.textBoxFont8);
            this.groupBox7.Controls.Add(this.buttonFont8);
            this.groupBox7.Controls.Add(this.labelColor8);
            this.groupBox7.Controls.Add(this.radioButtonFont8);
            this.groupBox7.Controls.Add(this.radioButtonFont28);
            this.groupBox7.Location = new System.Drawing.Point(618, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(300, 133);
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "首页标题字体";
            this.groupBox7.TabIndex = 8;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(10, 24);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(110, 12);
            this.label101.Text = "字体";
            this.label101.TabIndex = 0;
            // 
            // textBoxFont8
            // 
            this.textBoxFont8.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont8.Name = "textBoxFont8";
            this.textBoxFont8.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont8.ReadOnly = true;
            this.textBoxFont8.TabIndex = 1;
            // 
            // buttonFont8
            // 
            this.buttonFont8.Location = new System.Drawing.Point(10, 47);
            this.buttonFont8.Name = "buttonFont8";
            this.buttonFont8.Size = new System.Drawing.Size(160, 23);
            this.buttonFont8.Text = "选择字体…";
            this.buttonFont8.UseVisualStyleBackColor = true;
            this.buttonFont8.TabIndex = 2;
            this.buttonFont8.Click += new System.EventHandler(this.buttonFont8_Click);
            // 
            // labelColor8
            // 
            this.labelColor8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor8.Location = new System.Drawing.Point(10, 75);
            this.labelColor8.Name = "labelColor8";
            this.labelColor8.Size = new System.Drawing.Size(160, 20);
            this.labelColor8.Text = "■ 颜色（单击选择）";
            this.labelColor8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor8.TabIndex = 3;
            this.labelColor8.Click += new System.EventHandler(this.labelColor8_Click);
            // 
            // radioButtonFont8
            // 
            this.radioButtonFont8.AutoSize = true;
            this.radioButtonFont8.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont8.Name = "radioButtonFont8";
            this.radioButtonFont8.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont8.Text = "默认字体";
            this.radioButtonFont8.UseVisualStyleBackColor = true;
            this.radioButtonFont8.TabIndex = 4;
            // 
            // radioButtonFont28
            // 
            this.radioButtonFont28.AutoSize = true;
            this.radioButtonFont28.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont28.Name = "radioButtonFont28";
            this.radioButtonFont28.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont28.Text = "自定义字体";
            this.radioButtonFont28.UseVisualStyleBackColor = true;
            this.radioButtonFont28.TabIndex = 5;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label65);
            this.groupBox19.Controls.Add(this.textBoxFont9);
            this.groupBox19.Controls.Add(this.buttonFont9);
            this.groupBox19.Controls.Add(this.labelColor9);
            this.groupBox19.Controls.Add(this.radioButtonFont9);
            this.groupBox19.Controls.Add(this.radioButtonFont29);
            this.groupBox19.Location = new System.Drawing.Point(618, 145);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(300, 133);
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "房派说明字体";
            this.groupBox19.TabIndex = 9;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(10, 24);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(110, 12);
            this.label65.Text = "字体";
            this.label65.TabIndex = 0;
            // 
            // textBoxFont9
            // 
            this.textBoxFont9.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont9.Name = "textBoxFont9";
            this.textBoxFont9.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont9.ReadOnly = true;
            this.textBoxFont9.TabIndex = 1;
            // 
            // buttonFont9
            // 
            this.buttonFont9.Location = new System.Drawing.Point(10, 47);
            this.buttonFont9.Name = "buttonFont9";
            this.buttonFont9.Size = new System.Drawing.Size(160, 23);
            this.buttonFont9.Text = "选择字体…";
            this.buttonFont9.UseVisualStyleBackColor = true;
            this.buttonFont9.TabIndex = 2;
            this.buttonFont9.Click += new System.EventHandler(this.buttonFont9_Click);
            // 
            // labelColor9
            // 
            this.labelColor9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor9.Location = new System.Drawing.Point(10, 75);
            this.labelColor9.Name = "labelColor9";
            this.labelColor9.Size = new System.Drawing.Size(160, 20);
            this.labelColor9.Text = "■ 颜色（单击选择）";
            this.labelColor9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor9.TabIndex = 3;
            this.labelColor9.Click += new System.EventHandler(this.labelColor9_Click);
            // 
            // radioButtonFont9
            // 
            this.radioButtonFont9.AutoSize = true;
            this.radioButtonFont9.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont9.Name = "radioButtonFont9";
            this.radioButtonFont9.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont9.Text = "默认字体";
            this.radioButtonFont9.UseVisualStyleBackColor = true;
            this.radioButtonFont9.TabIndex = 4;
            // 
            // radioButtonFont29
            // 
            this.radioButtonFont29.AutoSize = true;
            this.radioButtonFont29.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont29.Name = "radioButtonFont29";
            this.radioButtonFont29.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont29.Text = "自定义字体";
            this.radioButtonFont29.UseVisualStyleBackColor = true;
            this.radioButtonFont29.TabIndex = 5;
            // 
            // groupBox51
            // 
            this.groupBox51.Controls.Add(this.label126);
            this.groupBox51.Controls.Add(this.textBoxFont21);
            this.groupBox51.Controls.Add(this.buttonFont21);
            this.groupBox51.Controls.Add(this.labelColor21);
            this.groupBox51.Controls.Add(this.radioButtonFont41);
            this.groupBox51.Controls.Add(this.radioButtonFont42);
            this.groupBox51.Location = new System.Drawing.Point(618, 284);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(300, 133);
            this.groupBox51.TabStop = false;
            this.groupBox51.Text = "页码编码字体（世传谱）";
            this.groupBox51.TabIndex = 10;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(10, 24);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(110, 12);
            this.label126.Text = "字体";
            this.label126.TabIndex = 0;
            // 
            // textBoxFont21
            // 
            this.textBoxFont21.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont21.Name = "textBoxFont21";
            this.textBoxFont21.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont21.ReadOnly = true;
            this.textBoxFont21.TabIndex = 1;
            // 
            // buttonFont21
            // 
            this.buttonFont21.Location = new System.Drawing.Point(10, 47);
            this.buttonFont21.Name = "buttonFont21";
            this.buttonFont21.Size = new System.Drawing.Size(160, 23);
            this.buttonFont21.Text = "选择字体…";
            this.buttonFont21.UseVisualStyleBackColor = true;
            this.buttonFont21.TabIndex = 2;
            this.buttonFont21.Click += new System.EventHandler(this.buttonFont21_Click);
            // 
            // labelColor21
            // 
            this.labelColor21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor21.Location = new System.Drawing.Point(10, 75);
            this.labelColor21.Name = "labelColor21";
            this.labelColor21.Size = new System.Drawing.Size(160, 20);
            this.labelColor21.Text = "■ 颜色（单击选择）";
            this.labelColor21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor21.TabIndex = 3;
            this.labelColor21.Click += new System.EventHandler(this.labelColor21_Click);
            // 
            // radioButtonFont41
            // 
            this.radioButtonFont41.AutoSize = true;
            this.radioButtonFont41.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont41.Name = "radioButtonFont41";
            this.radioButtonFont41.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont41.Text = "默认字体";
            this.radioButtonFont41.UseVisualStyleBackColor = true;
            this.radioButtonFont41.TabIndex = 4;
            // 
            // radioButtonFont42
            // 
            this.radioButtonFont42.AutoSize = true;
            this.radioButtonFont42.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont42.Name = "radioButtonFont42";
            this.radioButtonFont42.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont42.Text = "自定义字体";
            this.radioButtonFont42.UseVisualStyleBackColor = true;
            this.radioButtonFont42.TabIndex = 5;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Controls.Add(this.groupBox6);
            this.tabPage5.Controls.Add(this.groupBox40);
            this.tabPage5.Controls.Add(this.groupBox32);
            this.tabPage5.Controls.Add(this.groupBox25);
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Controls.Add(this.groupBox5);
            this.tabPage5.Controls.Add(this.groupBox18);
            this.tabPage5.Controls.Add(this.groupBox20);
            this.tabPage5.Controls.Add(this.groupBox21);
            this.tabPage5.Controls.Add(this.groupBox50);
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1092, 610);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "字体颜色二";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.textBoxFont10);
            this.groupBox1.Controls.Add(this.buttonFont10);
            this.groupBox1.Controls.Add(this.labelColor10);
            this.groupBox1.Controls.Add(this.radioButtonFont10);
            this.groupBox1.Controls.Add(this.radioButtonFont30);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 133);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "正文字体";
            this.groupBox1.TabIndex = 0;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 12);
            this.label25.Text = "字体";
            this.label25.TabIndex = 0;
            // 
            // textBoxFont10
            // 
            this.textBoxFont10.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont10.Name = "textBoxFont10";
            this.textBoxFont10.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont10.ReadOnly = true;
            this.textBoxFont10.TabIndex = 1;
            // 
            // buttonFont10
            // 
            this.buttonFont10.Location = new System.Drawing.Point(10, 47);
            this.buttonFont10.Name = "buttonFont10";
            this.buttonFont10.Size = new System.Drawing.Size(160, 23);
            this.buttonFont10.Text = "选择字体…";
            this.buttonFont10.UseVisualStyleBackColor = true;
            this.buttonFont10.TabIndex = 2;
            this.buttonFont10.Click += new System.EventHandler(this.buttonFont10_Click);
            // 
            // labelColor10
            // 
            this.labelColor10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor10.Location = new System.Drawing.Point(10, 75);
            this.labelColor10.Name = "labelColor10";
            this.labelColor10.Size = new System.Drawing.Size(160, 20);
            this.labelColor10.Text = "■ 颜色（单击选择）";
            this.labelColor10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor10.TabIndex = 3;
            this.labelColor10.Click += new System.EventHandler(this.labelColor10_Click);
            // 
            // radioButtonFont10
            // 
            this.radioButtonFont10.AutoSize = true;
            this.radioButtonFont10.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont10.Name = "radioButtonFont10";
            this.radioButtonFont10.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont10.Text = "默认字体";
            this.radioButtonFont10.UseVisualStyleBackColor = true;
            this.radioButtonFont10.TabIndex = 4;
            // 
            // radioButtonFont30
            // 
            this.radioButtonFont30.AutoSize = true;
            this.radioButtonFont30.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont30.Name = "radioButtonFont30";
            this.radioButtonFont30.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont30.Text = "自定义字体";
            this.radioButtonFont30.UseVisualStyleBackColor = true;
            this.radioButtonFont30.TabIndex = 5;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.textBoxFont11);
            this.groupBox6.Controls.Add(this.buttonFont11);
            this.groupBox6.Controls.Add(this.labelColor11);
            this.groupBox6.Controls.Add(this.radioButtonFont11);
            this.groupBox6.Controls.Add(this.radioButtonFont31);
            this.groupBox6.Location = new System.Drawing.Point(6, 145);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 133);
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "人名字体";
            this.groupBox6.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 12);
            this.label24.Text = "字体";
            this.label24.TabIndex = 0;
            // 
            // textBoxFont11
            // 
            this.textBoxFont11.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont11.Name = "textBoxFont11";
            this.textBoxFont11.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont11.ReadOnly = true;
            this.textBoxFont11.TabIndex = 1;
            // 
            // buttonFont11
            // 
            this.buttonFont11.Location = new System.Drawing.Point(10, 47);
            this.buttonFont11.Name = "buttonFont11";
            this.buttonFont11.Size = new System.Drawing.Size(160, 23);
            this.buttonFont11.Text = "选择字体…";
            this.buttonFont11.UseVisualStyleBackColor = true;
            this.buttonFont11.TabIndex = 2;
            this.buttonFont11.Click += new System.EventHandler(this.buttonFont11_Click);
            // 
            // labelColor11
            // 
            this.labelColor11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor11.Location = new System.Drawing.Point(10, 75);
            this.labelColor11.Name = "labelColor11";
            this.labelColor11.Size = new System.Drawing.Size(160, 20);
            this.labelColor11.Text = "■ 颜色（单击选择）";
            this.labelColor11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor11.TabIndex = 3;
            this.labelColor11.Click += new System.EventHandler(this.labelColor11_Click);
            // 
            // radioButtonFont11
            // 
            this.radioButtonFont11.AutoSize = true;
            this.radioButtonFont11.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont11.Name = "radioButtonFont11";
            this.radioButtonFont11.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont11.Text = "默认字体";
            this.radioButtonFont11.UseVisualStyleBackColor = true;
            this.radioButtonFont11.TabIndex = 4;
            // 
            // radioButtonFont31
            // 
            this.radioButtonFont31.AutoSize = true;
            this.radioButtonFont31.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont31.Name = "radioButtonFont31";
            this.radioButtonFont31.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont31.Text = "自定义字体";
            this.radioButtonFont31.UseVisualStyleBackColor = true;
            this.radioButtonFont31.TabIndex = 5;
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.label23);
            this.groupBox40.Controls.Add(this.textBoxFont12);
            this.groupBox40.Controls.Add(this.buttonFont12);
            this.groupBox40.Controls.Add(this.labelColor12);
            this.groupBox40.Controls.Add(this.radioButtonFont12);
            this.groupBox40.Controls.Add(this.radioButtonFont32);
            this.groupBox40.Location = new System.Drawing.Point(6, 284);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(300, 133);
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "父名字体";
            this.groupBox40.TabIndex = 2;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 12);
            this.label23.Text = "字体";
            this.label23.TabIndex = 0;
            // 
            // textBoxFont12
            // 
            this.textBoxFont12.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont12.Name = "textBoxFont12";
            this.textBoxFont12.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont12.ReadOnly = true;
            this.textBoxFont12.TabIndex = 1;
            // 
            // buttonFont12
            // 
            this.buttonFont12.Location = new System.Drawing.Point(10, 47);
            this.buttonFont12.Name = "buttonFont12";
            this.buttonFont12.Size = new System.Drawing.Size(160, 23);
            this.buttonFont12.Text = "选择字体…";
            this.buttonFont12.UseVisualStyleBackColor = true;
            this.buttonFont12.TabIndex = 2;
            this.buttonFont12.Click += new System.EventHandler(this.buttonFont12_Click);
            // 
            // labelColor12
            // 
            this.labelColor12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor12.Location = new System.Drawing.Point(10, 75);
            this.labelColor12.Name = "labelColor12";
            this.labelColor12.Size = new System.Drawing.Size(160, 20);
            this.labelColor12.Text = "■ 颜色（单击选择）";
            this.labelColor12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor12.TabIndex = 3;
            this.labelColor12.Click += new System.EventHandler(this.labelColor12_Click);
            // 
            // radioButtonFont12
            // 
            this.radioButtonFont12.AutoSize = true;
            this.radioButtonFont12.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont12.Name = "radioButtonFont12";
            this.radioButtonFont12.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont12.Text = "默认字体";
            this.radioButtonFont12.UseVisualStyleBackColor = true;
            this.radioButtonFont12.TabIndex = 4;
            // 
            // radioButtonFont32
            // 
            this.radioButtonFont32.AutoSize = true;
            this.radioButtonFont32.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont32.Name = "radioButtonFont32";
            this.radioButtonFont32.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont32.Text = "自定义字体";
            this.radioButtonFont32.UseVisualStyleBackColor = true;
            this.radioButtonFont32.TabIndex = 5;
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.label22);
            this.groupBox32.Controls.Add(this.textBoxFont13);
            this.groupBox32.Controls.Add(this.buttonFont13);
            this.groupBox32.Controls.Add(this.labelColor13);
            this.groupBox32.Controls.Add(this.radioButtonFont13);
            this.groupBox32.Controls.Add(this.radioButtonFont33);
            this.groupBox32.Location = new System.Drawing.Point(6, 423);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(300, 133);
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "妻室字体";
            this.groupBox32.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 12);
            this.label22.Text = "字体";
            this.label22.TabIndex = 0;
            // 
            // textBoxFont13
            // 
            this.textBoxFont13.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont13.Name = "textBoxFont13";
            this.textBoxFont13.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont13.ReadOnly = true;
            this.textBoxFont13.TabIndex = 1;
            // 
            // buttonFont13
            // 
            this.buttonFont13.Location = new System.Drawing.Point(10, 47);
            this.buttonFont13.Name = "buttonFont13";
            this.buttonFont13.Size = new System.Drawing.Size(160, 23);
            this.buttonFont13.Text = "选择字体…";
            this.buttonFont13.UseVisualStyleBackColor = true;
            this.buttonFont13.TabIndex = 2;
            this.buttonFont13.Click += new System.EventHandler(this.buttonFont13_Click);
            // 
            // labelColor13
            // 
            this.labelColor13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor13.Location = new System.Drawing.Point(10, 75);
            this.labelColor13.Name = "labelColor13";
            this.labelColor13.Size = new System.Drawing.Size(160, 20);
            this.labelColor13.Text = "■ 颜色（单击选择）";
            this.labelColor13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor13.TabIndex = 3;
            this.labelColor13.Click += new System.EventHandler(this.labelColor13_Click);
            // 
            // radioButtonFont13
            // 
            this.radioButtonFont13.AutoSize = true;
            this.radioButtonFont13.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont13.Name = "radioButtonFont13";
            this.radioButtonFont13.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont13.Text = "默认字体";
            this.radioButtonFont13.UseVisualStyleBackColor = true;
            this.radioButtonFont13.TabIndex = 4;
            // 
            // radioButtonFont33
            // 
            this.radioButtonFont33.AutoSize = true;
            this.radioButtonFont33.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont33.Name = "radioButtonFont33";
            this.radioButtonFont33.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont33.Text = "自定义字体";
            this.radioButtonFont33.UseVisualStyleBackColor = true;
            this.radioButtonFont33.TabIndex = 5;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.label20);
            this.groupBox25.Controls.Add(this.textBoxFont14);
            this.groupBox25.Controls.Add(this.buttonFont14);
            this.groupBox25.Controls.Add(this.labelColor14);
            this.groupBox25.Controls.Add(this.radioButtonFont14);
            this.groupBox25.Controls.Add(this.radioButtonFont34);
            this.groupBox25.Location = new System.Drawing.Point(312, 6);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(300, 133);
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "子女字体";
            this.groupBox25.TabIndex = 4;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 12);
            this.label20.Text = "字体";
            this.label20.TabIndex = 0;
            // 
            // textBoxFont14
            // 
            this.textBoxFont14.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont14.Name = "textBoxFont14";
            this.textBoxFont14.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont14.ReadOnly = true;
            this.textBoxFont14.TabIndex = 1;
            // 
            // buttonFont14
            // 
            this.buttonFont14.Location = new System.Drawing.Point(10, 47);
            this.buttonFont14.Name = "buttonFont14";
            this.buttonFont14.Size = new System.Drawing.Size(160, 23);
            this.buttonFont14.Text = "选择字体…";
            this.buttonFont14.UseVisualStyleBackColor = true;
            this.buttonFont14.TabIndex = 2;
            this.buttonFont14.Click += new System.EventHandler(this.buttonFont14_Click);
            // 
            // labelColor14
            // 
            this.labelColor14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor14.Location = new System.Drawing.Point(10, 75);
            this.labelColor14.Name = "labelColor14";
            this.labelColor14.Size = new System.Drawing.Size(160, 20);
            this.labelColor14.Text = "■ 颜色（单击选择）";
            this.labelColor14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor14.TabIndex = 3;
            this.labelColor14.Click += new System.EventHandler(this.labelColor14_Click);
            // 
            // radioButtonFont14
            // 
            this.radioButtonFont14.AutoSize = true;
            this.radioButtonFont14.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont14.Name = "radioButtonFont14";
            this.radioButtonFont14.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont14.Text = "默认字体";
            this.radioButtonFont14.UseVisualStyleBackColor = true;
            this.radioButtonFont14.TabIndex = 4;
            // 
            // radioButtonFont34
            // 
            this.radioButtonFont34.AutoSize = true;
            this.radioButtonFont34.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont34.Name = "radioButtonFont34";
            this.radioButtonFont34.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont34.Text = "自定义字体";
            this.radioButtonFont34.UseVisualStyleBackColor = true;
            this.radioButtonFont34.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.textBoxFont15);
            this.groupBox2.Controls.Add(this.buttonFont15);
            this.groupBox2.Controls.Add(this.labelColor15);
            this.groupBox2.Controls.Add(this.radioButtonFont15);
            this.groupBox2.Controls.Add(this.radioButtonFont35);
            this.groupBox2.Location = new System.Drawing.Point(312, 145);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 133);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "备注字体";
            this.groupBox2.TabIndex = 5;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 12);
            this.label19.Text = "字体";
            this.label19.TabIndex = 0;
            // 
            // textBoxFont15
            // 
            this.textBoxFont15.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont15.Name = "textBoxFont15";
            this.textBoxFont15.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont15.ReadOnly = true;
            this.textBoxFont15.TabIndex = 1;
            // 
            // buttonFont15
            // 
            this.buttonFont15.Location = new System.Drawing.Point(10, 47);
            this.buttonFont15.Name = "buttonFont15";
            this.buttonFont15.Size = new System.Drawing.Size(160, 23);
            this.buttonFont15.Text = "选择字体…";
            this.buttonFont15.UseVisualStyleBackColor = true;
            this.buttonFont15.TabIndex = 2;
            this.buttonFont15.Click += new System.EventHandler(this.buttonFont15_Click);
            // 
            // labelColor15
            // 
            this.labelColor15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor15.Location = new System.Drawing.Point(10, 75);
            this.labelColor15.Name = "labelColor15";
            this.labelColor15.Size = new System.Drawing.Size(160, 20);
            this.labelColor15.Text = "■ 颜色（单击选择）";
            this.labelColor15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor15.TabIndex = 3;
            this.labelColor15.Click += new System.EventHandler(this.labelColor15_Click);
            // 
            // radioButtonFont15
            // 
            this.radioButtonFont15.AutoSize = true;
            this.radioButtonFont15.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont15.Name = "radioButtonFont15";
            this.radioButtonFont15.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont15.Text = "默认字体";
            this.radioButtonFont15.UseVisualStyleBackColor = true;
            this.radioButtonFont15.TabIndex = 4;
            // 
            // radioButtonFont35
            // 
            this.radioButtonFont35.AutoSize = true;
            this.radioButtonFont35.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont35.Name = "radioButtonFont35";
            this.radioButtonFont35.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont35.Text = "自定义字体";
            this.radioButtonFont35.UseVisualStyleBackColor = true;
            this.radioButtonFont35.TabIndex = 5;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.textBoxFont16);
            this.groupBox5.Controls.Add(this.buttonFont16);
            this.groupBox5.Controls.Add(this.labelColor16);
            this.groupBox5.Controls.Add(this.radioButtonFont16);
            this.groupBox5.Controls.Add(this.radioButtonFont36);
            this.groupBox5.Location = new System.Drawing.Point(312, 284);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(300, 133);
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "人名框字体";
            this.groupBox5.TabIndex = 6;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 12);
            this.label18.Text = "字体";
            this.label18.TabIndex = 0;
            // 
            // textBoxFont16
            // 
            this.textBoxFont16.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont16.Name = "textBoxFont16";
            this.textBoxFont16.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont16.ReadOnly = true;
            this.textBoxFont16.TabIndex = 1;
            // 
            // buttonFont16
            // 
            this.buttonFont16.Location = new System.Drawing.Point(10, 47);
            this.buttonFont16.Name = "buttonFont16";
            this.buttonFont16.Size = new System.Drawing.Size(160, 23);
            this.buttonFont16.Text = "选择字体…";
            this.buttonFont16.UseVisualStyleBackColor = true;
            this.buttonFont16.TabIndex = 2;
            this.buttonFont16.Click += new System.EventHandler(this.buttonFont16_Click);
            // 
            // labelColor16
            // 
            this.labelColor16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor16.Location = new System.Drawing.Point(10, 75);
            this.labelColor16.Name = "labelColor16";
            this.labelColor16.Size = new System.Drawing.Size(160, 20);
            this.labelColor16.Text = "■ 颜色（单击选择）";
            this.labelColor16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor16.TabIndex = 3;
            this.labelColor16.Click += new System.EventHandler(this.labelColor16_Click);
            // 
            // radioButtonFont16
            // 
            this.radioButtonFont16.AutoSize = true;
            this.radioButtonFont16.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont16.Name = "radioButtonFont16";
            this.radioButtonFont16.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont16.Text = "默认字体";
            this.radioButtonFont16.UseVisualStyleBackColor = true;
            this.radioButtonFont16.TabIndex = 4;
            // 
            // radioButtonFont36
            // 
            this.radioButtonFont36.AutoSize = true;
            this.radioButtonFont36.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont36.Name = "radioButtonFont36";
            this.radioButtonFont36.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont36.Text = "自定义字体";
            this.radioButtonFont36.UseVisualStyleBackColor = true;
            this.radioButtonFont36.TabIndex = 5;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label14);
            this.groupBox18.Controls.Add(this.textBoxFont17);
            this.groupBox18.Controls.Add(this.buttonFont17);
            this.groupBox18.Controls.Add(this.labelColor17);
            this.groupBox18.Controls.Add(this.radioButtonFont17);
            this.groupBox18.Controls.Add(this.radioButtonFont37);
            this.groupBox18.Location = new System.Drawing.Point(312, 423);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(300, 133);
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "人名框注文字体";
            this.groupBox18.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 12);
            this.label14.Text = "字体";
            this.label14.TabIndex = 0;
            // 
            // textBoxFont17
            // 
            this.textBoxFont17.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont17.Name = "textBoxFont17";
            this.textBoxFont17.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont17.ReadOnly = true;
            this.textBoxFont17.TabIndex = 1;
            // 
            // buttonFont17
            // 
            this.buttonFont17.Location = new System.Drawing.Point(10, 47);
            this.buttonFont17.Name = "buttonFont17";
            this.buttonFont17.Size = new System.Drawing.Size(160, 23);
            this.buttonFont17.Text = "选择字体…";
            this.buttonFont17.UseVisualStyleBackColor = true;
            this.buttonFont17.TabIndex = 2;
            this.buttonFont17.Click += new System.EventHandler(this.buttonFont17_Click);
            // 
            // labelColor17
            // 
            this.labelColor17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor17.Location = new System.Drawing.Point(10, 75);
            this.labelColor17.Name = "labelColor17";
            this.labelColor17.Size = new System.Drawing.Size(160, 20);
            this.labelColor17.Text = "■ 颜色（单击选择）";
            this.labelColor17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor17.TabIndex = 3;
            this.labelColor17.Click += new System.EventHandler(this.labelColor17_Click);
            // 
            // radioButtonFont17
            // 
            this.radioButtonFont17.AutoSize = true;
            this.radioButtonFont17.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont17.Name = "radioButtonFont17";
            this.radioButtonFont17.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont17.Text = "默认字体";
            this.radioButtonFont17.UseVisualStyleBackColor = true;
            this.radioButtonFont17.TabIndex = 4;
            // 
            // radioButtonFont37
            // 
            this.radioButtonFont37.AutoSize = true;
            this.radioButtonFont37.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont37.Name = "radioButtonFont37";
            this.radioButtonFont37.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont37.Text = "自定义字体";
            this.radioButtonFont37.UseVisualStyleBackColor = true;
            this.radioButtonFont37.TabIndex = 5;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label13);
            this.groupBox20.Controls.Add(this.textBoxFont18);
            this.groupBox20.Controls.Add(this.buttonFont18);
            this.groupBox20.Controls.Add(this.labelColor18);
            this.groupBox20.Controls.Add(this.radioButtonFont18);
            this.groupBox20.Controls.Add(this.radioButtonFont38);
            this.groupBox20.Location = new System.Drawing.Point(618, 6);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(300, 133);
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "人名框世序字体";
            this.groupBox20.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 12);
            this.label13.Text = "字体";
            this.label13.TabIndex = 0;
            // 
            // textBoxFont18
            // 
            this.textBoxFont18.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont18.Name = "textBoxFont18";
            this.textBoxFont18.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont18.ReadOnly = true;
            this.textBoxFont18.TabIndex = 1;
            // 
            // buttonFont18
            // 
            this.buttonFont18.Location = new System.Drawing.Point(10, 47);
            this.buttonFont18.Name = "buttonFont18";
            this.buttonFont18.Size = new System.Drawing.Size(160, 23);
            this.buttonFont18.Text = "选择字体…";
            this.buttonFont18.UseVisualStyleBackColor = true;
            this.buttonFont18.TabIndex = 2;
            this.buttonFont18.Click += new System.EventHandler(this.buttonFont18_Click);
            // 
            // labelColor18
            // 
            this.labelColor18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor18.Location = new System.Drawing.Point(10, 75);
            this.labelColor18.Name = "labelColor18";
            this.labelColor18.Size = new System.Drawing.Size(160, 20);
            this.labelColor18.Text = "■ 颜色（单击选择）";
            this.labelColor18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor18.TabIndex = 3;
            this.labelColor18.Click += new System.EventHandler(this.labelColor18_Click);
            // 
            // radioButtonFont18
            // 
            this.radioButtonFont18.AutoSize = true;
            this.radioButtonFont18.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont18.Name = "radioButtonFont18";
            this.radioButtonFont18.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont18.Text = "默认字体";
            this.radioButtonFont18.UseVisualStyleBackColor = true;
            this.radioButtonFont18.TabIndex = 4;
            // 
            // radioButtonFont38
            // 
            this.radioButtonFont38.AutoSize = true;
            this.radioButtonFont38.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont38.Name = "radioButtonFont38";
            this.radioButtonFont38.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont38.Text = "自定义字体";
            this.radioButtonFont38.UseVisualStyleBackColor = true;
            this.radioButtonFont38.TabIndex = 5;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label12);
            this.groupBox21.Controls.Add(this.textBoxFont19);
            this.groupBox21.Controls.Add(this.buttonFont19);
            this.groupBox21.Controls.Add(this.labelColor19);
            this.groupBox21.Controls.Add(this.radioButtonFont19);
            this.groupBox21.Controls.Add(this.radioButtonFont39);
            this.groupBox21.Location = new System.Drawing.Point(618, 145);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(300, 133);
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "生卒字体";
            this.groupBox21.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 12);
            this.label12.Text = "字体";
            this.label12.TabIndex = 0;
            // 
            // textBoxFont19
            // 
            this.textBoxFont19.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont19.Name = "textBoxFont19";
            this.textBoxFont19.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont19.ReadOnly = true;
            this.textBoxFont19.TabIndex = 1;
            // 
            // buttonFont19
            // 
            this.buttonFont19.Location = new System.Drawing.Point(10, 47);
            this.buttonFont19.Name = "buttonFont19";
            this.buttonFont19.Size = new System.Drawing.Size(160, 23);
            this.buttonFont19.Text = "选择字体…";
            this.buttonFont19.UseVisualStyleBackColor = true;
            this.buttonFont19.TabIndex = 2;
            this.buttonFont19.Click += new System.EventHandler(this.buttonFont19_Click);
            // 
            // labelColor19
            // 
            this.labelColor19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor19.Location = new System.Drawing.Point(10, 75);
            this.labelColor19.Name = "labelColor19";
            this.labelColor19.Size = new System.Drawing.Size(160, 20);
            this.labelColor19.Text = "■ 颜色（单击选择）";
            this.labelColor19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor19.TabIndex = 3;
            this.labelColor19.Click += new System.EventHandler(this.labelColor19_Click);
            // 
            // radioButtonFont19
            // 
            this.radioButtonFont19.AutoSize = true;
            this.radioButtonFont19.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont19.Name = "radioButtonFont19";
            this.radioButtonFont19.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont19.Text = "默认字体";
            this.radioButtonFont19.UseVisualStyleBackColor = true;
            this.radioButtonFont19.TabIndex = 4;
            // 
            // radioButtonFont39
            // 
            this.radioButtonFont39.AutoSize = true;
            this.radioButtonFont39.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont39.Name = "radioButtonFont39";
            this.radioButtonFont39.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont39.Text = "自定义字体";
            this.radioButtonFont39.UseVisualStyleBackColor = true;
            this.radioButtonFont39.TabIndex = 5;
            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.label17);
            this.groupBox50.Controls.Add(this.textBoxFont22);
            this.groupBox50.Controls.Add(this.buttonFont22);
            this.groupBox50.Controls.Add(this.labelColor22);
            this.groupBox50.Controls.Add(this.radioButtonFont43);
            this.groupBox50.Controls.Add(this.radioButtonFont44);
            this.groupBox50.Location = new System.Drawing.Point(618, 284);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(300, 133);
            this.groupBox50.TabStop = false;
            this.groupBox50.Text = "字辈字体";
            this.groupBox50.TabIndex = 10;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 12);
            this.label17.Text = "字体";
            this.label17.TabIndex = 0;
            // 
            // textBoxFont22
            // 
            this.textBoxFont22.Location = new System.Drawing.Point(125, 20);
            this.textBoxFont22.Name = "textBoxFont22";
            this.textBoxFont22.Size = new System.Drawing.Size(165, 21);
            this.textBoxFont22.ReadOnly = true;
            this.textBoxFont22.TabIndex = 1;
            // 
            // buttonFont22
            // 
            this.buttonFont22.Location = new System.Drawing.Point(10, 47);
            this.buttonFont22.Name = "buttonFont22";
            this.buttonFont22.Size = new System.Drawing.Size(160, 23);
            this.buttonFont22.Text = "选择字体…";
            this.buttonFont22.UseVisualStyleBackColor = true;
            this.buttonFont22.TabIndex = 2;
            this.buttonFont22.Click += new System.EventHandler(this.buttonFont22_Click);
            // 
            // labelColor22
            // 
            this.labelColor22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelColor22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelColor22.Location = new System.Drawing.Point(10, 75);
            this.labelColor22.Name = "labelColor22";
            this.labelColor22.Size = new System.Drawing.Size(160, 20);
            this.labelColor22.Text = "■ 颜色（单击选择）";
            this.labelColor22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelColor22.TabIndex = 3;
            this.labelColor22.Click += new System.EventHandler(this.labelColor22_Click);
            // 
            // radioButtonFont43
            // 
            this.radioButtonFont43.AutoSize = true;
            this.radioButtonFont43.Location = new System.Drawing.Point(10, 101);
            this.radioButtonFont43.Name = "radioButtonFont43";
            this.radioButtonFont43.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont43.Text = "默认字体";
            this.radioButtonFont43.UseVisualStyleBackColor = true;
            this.radioButtonFont43.TabIndex = 4;
            // 
            // radioButtonFont44
            // 
            this.radioButtonFont44.AutoSize = true;
            this.radioButtonFont44.Location = new System.Drawing.Point(150, 101);
            this.radioButtonFont44.Name = "radioButtonFont44";
            this.radioButtonFont44.Size = new System.Drawing.Size(130, 16);
            this.radioButtonFont44.Text = "自定义字体";
            this.radioButtonFont44.UseVisualStyleBackColor = true;
            this.radioButtonFont44.TabIndex = 5;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox54);
            this.tabPage2.Controls.Add(this.groupBox55);
            this.tabPage2.Controls.Add(this.groupBox56);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1092, 610);
            this.tabPage2.TabIndex = 5;
            this.tabPage2.Text = "世序年号";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox54
            // 
            this.groupBox54.Controls.Add(this.label125);
            this.groupBox54.Controls.Add(this.comboBoxEranumberA);
            this.groupBox54.Controls.Add(this.label53);
            this.groupBox54.Controls.Add(this.TextBoxEraA);
            this.groupBox54.Controls.Add(this.label66);
            this.groupBox54.Controls.Add(this.textBoxStrEraA);
            this.groupBox54.Controls.Add(this.label64);
            this.groupBox54.Controls.Add(this.textBoxEraLastTextTA);
            this.groupBox54.Controls.Add(this.panelEraCodeTA1);
            this.groupBox54.Controls.Add(this.label33);
            this.groupBox54.Controls.Add(this.textBoxEraLastTextPA);
            this.groupBox54.Controls.Add(this.panelEraCodePA1);
            this.groupBox54.Location = new System.Drawing.Point(6, 6);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(300, 213);
            this.groupBox54.TabStop = false;
            this.groupBox54.Text = "世序一";
            this.groupBox54.TabIndex = 0;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(10, 24);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(110, 12);
            this.label125.Text = "起始世代";
            this.label125.TabIndex = 0;
            // 
            // comboBoxEranumberA
            // 
            this.comboBoxEranumberA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEranumberA.FormattingEnabled = true;
            this.comboBoxEranumberA.Location = new System.Drawing.Point(125, 20);
            this.comboBoxEranumberA.Name = "comboBoxEranumberA";
            this.comboBoxEranumberA.Size = new System.Drawing.Size(165, 21);
            this.comboBoxEranumberA.Items.AddRange(new object[] {
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "10",
                        "11",
                        "12",
                        "13",
                        "14",
                        "15",
                        "16",
                        "17",
                        "18",
                        "19",
                        "20",
                        "21",
                        "22",
                        "23",
                        "24",
                        "25",
                        "26",
                        "27",
                        "28",
                        "29",
                        "30",
                        "31",
                        "32",
                        "33",
                        "34",
                        "35",
                        "36",
                        "37",
                        "38",
                        "39",
                        "40",
                        "41",
                        "42",
                        "43",
                        "44",
                        "45",
                        "46",
                        "47",
                        "48",
                        "49",
                        "50",
                        "51",
                        "52",
                        "53",
                        "54",
                        "55",
                        "56",
                        "57",
                        "58",
                        "59",
                        "60",
                        "61",
                        "62",
                        "63",
                        "64",
                        "65",
                        "66",
                        "67",
                        "68",
                        "69",
                        "70",
                        "71",
                        "72",
                        "73",
                        "74",
                        "75",
                        "76",
                        "77",
                        "78",
                        "79",
                        "80",
                        "81",
                        "82",
                        "83",
                        "84",
                        "85",
                        "86",
                        "87",
                        "88",
                        "89",
                        "90",
                        "91",
                        "92",
                        "93",
                        "94",
                        "95",
                        "96",
                        "97",
                        "98",
                        "99",
                        "100"});
            this.comboBoxEranumberA.TabIndex = 1;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 51);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(110, 12);
            this.label53.Text = "年号";
            this.label53.TabIndex = 2;
            // 
            // TextBoxEraA
            // 
            this.TextBoxEraA.Location = new System.Drawing.Point(125, 47);
            this.TextBoxEraA.Name = "TextBoxEraA";
            this.TextBoxEraA.Size = new System.Drawing.Size(165, 21);
            this.TextBoxEraA.TabIndex = 3;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(10, 78);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(110, 12);
            this.label66.Text = "世序说明";
            this.label66.TabIndex = 4;
            // 
            // textBoxStrEraA
            // 
            this.textBoxStrEraA.Location = new System.Drawing.Point(125, 74);
            this.textBoxStrEraA.Name = "textBoxStrEraA";
            this.textBoxStrEraA.Size = new System.Drawing.Size(165, 21);
            this.textBoxStrEraA.TabIndex = 5;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(10, 105);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(110, 12);
            this.label64.Text = "图后兼带";
            this.label64.TabIndex = 6;
            // 
            // textBoxEraLastTextTA
            // 
            this.textBoxEraLastTextTA.Location = new System.Drawing.Point(125, 101);
            this.textBoxEraLastTextTA.Name = "textBoxEraLastTextTA";
            this.textBoxEraLastTextTA.Size = new System.Drawing.Size(165, 21);
            this.textBoxEraLastTextTA.TabIndex = 7;
            // 
            // panelEraCodeTA1
            // 
            this.panelEraCodeTA1.Controls.Add(this.radioButtonEraCodeTA1);
            this.panelEraCodeTA1.Controls.Add(this.radioButtonEraCodeTA2);
            this.panelEraCodeTA1.Location = new System.Drawing.Point(6, 128);
            this.panelEraCodeTA1.Name = "panelEraCodeTA1";
            this.panelEraCodeTA1.Size = new System.Drawing.Size(288, 24);
            this.panelEraCodeTA1.TabIndex = 8;
            // 
            // radioButtonEraCodeTA1
            // 
            this.radioButtonEraCodeTA1.AutoSize = true;
            this.radioButtonEraCodeTA1.Location = new System.Drawing.Point(4, 2);
            this.radioButtonEraCodeTA1.Name = "radioButtonEraCodeTA1";
            this.radioButtonEraCodeTA1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonEraCodeTA1.Text = "图中数字";
            this.radioButtonEraCodeTA1.UseVisualStyleBackColor = true;
            this.radioButtonEraCodeTA1.TabIndex = 0;
            // 
            // radioButtonEraCodeTA2
            // 
            this.radioButtonEraCodeTA2.AutoSize = true;
            this.radioButtonEraCodeTA2.Location = new System.Drawing.Point(144, 2);
            this.radioButtonEraCodeTA2.Name = "radioButtonEraCodeTA2";
            this.radioButtonEraCodeTA2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonEraCodeTA2.Text = "图中汉字";
            this.radioButtonEraCodeTA2.UseVisualStyleBackColor = true;
            this.radioButtonEraCodeTA2.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 158);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 12);
            this.label33.Text = "谱后兼带";
            this.label33.TabIndex = 9;
            // 
            // textBoxEraLastTextPA
            // 
            this.textBoxEraLastTextPA.Location = new System.Drawing.Point(125, 154);
            this.textBoxEraLastTextPA.Name = "textBoxEraLastTextPA";
            this.textBoxEraLastTextPA.Size = new System.Drawing.Size(165, 21);
            this.textBoxEraLastTextPA.TabIndex = 10;
            // 
            // panelEraCodePA1
            // 
            this.panelEraCodePA1.Controls.Add(this.radioButtonEraCodePA1);
            this.panelEraCodePA1.Controls.Add(this.radioButtonEraCodePA2);
            this.panelEraCodePA1.Location = new System.Drawing.Point(6, 181);
            this.panelEraCodePA1.Name = "panelEraCodePA1";
            this.panelEraCodePA1.Size = new System.Drawing.Size(288, 24);
            this.panelEraCodePA1.TabIndex = 11;
            // 
            // radioButtonEraCodePA1
            // 
            this.radioButtonEraCodePA1.AutoSize = true;
            this.radioButtonEraCodePA1.Location = new System.Drawing.Point(4, 2);
            this.radioButtonEraCodePA1.Name = "radioButtonEraCodePA1";
            this.radioButtonEraCodePA1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonEraCodePA1.Text = "谱中数字";
            this.radioButtonEraCodePA1.UseVisualStyleBackColor = true;
            this.radioButtonEraCodePA1.TabIndex = 0;
            // 
            // radioButtonEraCodePA2
            // 
            this.radioButtonEraCodePA2.AutoSize = true;
            this.radioButtonEraCodePA2.Location = new System.Drawing.Point(144, 2);
            this.radioButtonEraCodePA2.Name = "radioButtonEraCodePA2";
            this.radioButtonEraCodePA2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonEraCodePA2.Text = "谱中汉字";
            this.radioButtonEraCodePA2.UseVisualStyleBackColor = true;
            this.radioButtonEraCodePA2.TabIndex = 1;
            // 
            // groupBox55
            // 
            this.groupBox55.Controls.Add(this.label15);
            this.groupBox55.Controls.Add(this.comboBoxEranumberB);
            this.groupBox55.Controls.Add(this.label16);
            this.groupBox55.Controls.Add(this.TextBoxEraB);
            this.groupBox55.Controls.Add(this.label27);
            this.groupBox55.Controls.Add(this.textBoxStrEraB);
            this.groupBox55.Controls.Add(this.label28);
            this.groupBox55.Controls.Add(this.textBoxEraLastTextTB);
            this.groupBox55.Controls.Add(this.panelEraCodeTB1);
            this.groupBox55.Controls.Add(this.label29);
            this.groupBox55.Controls.Add(this.textBoxEraLastTextPB);
            this.groupBox55.Controls.Add(this.panelEraCodePB1);
            this.groupBox55.Location = new System.Drawing.Point(6, 225);
            this.groupBox55.Name = "groupBox55";
            this.groupBox55.Size = new System.Drawing.Size(300, 213);
            this.groupBox55.TabStop = false;
            this.groupBox55.Text = "世序二";
            this.groupBox55.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 12);
            this.label15.Text = "起始世代";
            this.label15.TabIndex = 0;
            // 
            // comboBoxEranumberB
            // 
            this.comboBoxEranumberB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEranumberB.FormattingEnabled = true;
            this.comboBoxEranumberB.Location = new System.Drawing.Point(125, 20);
            this.comboBoxEranumberB.Name = "comboBoxEranumberB";
            this.comboBoxEranumberB.Size = new System.Drawing.Size(165, 21);
            this.comboBoxEranumberB.Items.AddRange(new object[] {
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "10",
                        "11",
                        "12",
                        "13",
                        "14",
                        "15",
                        "16",
                        "17",
                        "18",
                        "19",
                        "20",
                        "21",
                        "22",
                        "23",
                        "24",
                        "25",
                        "26",
                        "27",
                        "28",
                        "29",
                        "30",
                        "31",
                        "32",
                        "33",
                        "34",
                        "35",
                        "36",
                        "37",
                        "38",
                        "39",
                        "40",
                        "41",
                        "42",
                        "43",
                        "44",
                        "45",
                        "46",
                        "47",
                        "48",
                        "49",
                        "50",
                        "51",
                        "52",
                        "53",
                        "54",
                        "55",
                        "56",
                        "57",
                        "58",
                        "59",
                        "60",
                        "61",
                        "62",
                        "63",
                        "64",
                        "65",
                        "66",
                        "67",
                        "68",
                        "69",
                        "70",
                        "71",
                        "72",
                        "73",
                        "74",
                        "75",
                        "76",
                        "77",
                        "78",
                        "79",
                        "80",
                        "81",
                        "82",
                        "83",
                        "84",
                        "85",
                        "86",
                        "87",
                        "88",
                        "89",
                        "90",
                        "91",
                        "92",
                        "93",
                        "94",
                        "95",
                        "96",
                        "97",
                        "98",
                        "99",
                        "100"});
            this.comboBoxEranumberB.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 51);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 12);
            this.label16.Text = "年号";
            this.label16.TabIndex = 2;
            // 
            // TextBoxEraB
            // 
            this.TextBoxEraB.Location = new System.Drawing.Point(125, 47);
            this.TextBoxEraB.Name = "TextBoxEraB";
            this.TextBoxEraB.Size = new System.Drawing.Size(165, 21);
            this.TextBoxEraB.TabIndex = 3;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 78);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 12);
            this.label27.Text = "世序说明";
            this.label27.TabIndex = 4;
            // 
            // textBoxStrEraB
            // 
            this.textBoxStrEraB.Location = new System.Drawing.Point(125, 74);
            this.textBoxStrEraB.Name = "textBoxStrEraB";
            this.textBoxStrEraB.Size = new System.Drawing.Size(165, 21);
            this.textBoxStrEraB.TabIndex = 5;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 105);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 12);
            this.label28.Text = "图后兼带";
            this.label28.TabIndex = 6;
            // 
            // textBoxEraLastTextTB
            // 
            this.textBoxEraLastTextTB.Location = new System.Drawing.Point(125, 101);
            this.textBoxEraLastTextTB.Name = "textBoxEraLastTextTB";
            this.textBoxEraLastTextTB.Size = new System.Drawing.Size(165, 21);
            this.textBoxEraLastTextTB.TabIndex = 7;
            // 
            // panelEraCodeTB1
            // 
            this.panelEraCodeTB1.Controls.Add(this.radioButtonEraCodeTB1);
            this.panelEraCodeTB1.Controls.Add(this.radioButtonEraCodeTB2);
            this.panelEraCodeTB1.Location = new System.Drawing.Point(6, 128);
            this.panelEraCodeTB1.Name = "panelEraCodeTB1";
            this.panelEraCodeTB1.Size = new System.Drawing.Size(288, 24);
            this.panelEraCodeTB1.TabIndex = 8;
            // 
            // radioButtonEraCodeTB1
            // 
            this.radioButtonEraCodeTB1.AutoSize = true;
            this.radioButtonEraCodeTB1.Location = new System.Drawing.Point(4, 2);
            this.radioButtonEraCodeTB1.Name = "radioButtonEraCodeTB1";
            this.radioButtonEraCodeTB1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonEraCodeTB1.Text = "图中数字";
            this.radioButtonEraCodeTB1.UseVisualStyleBackColor = true;
            this.radioButtonEraCodeTB1.TabIndex = 0;
            // 
            // radioButtonEraCodeTB2
            // 
            this.radioButtonEraCodeTB2.AutoSize = true;
            this.radioButtonEraCodeTB2.Location = new System.Drawing.Point(144, 2);
            this.radioButtonEraCodeTB2.Name = "radioButtonEraCodeTB2";
            this.radioButtonEraCodeTB2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonEraCodeTB2.Text = "图中汉字";
            this.radioButtonEraCodeTB2.UseVisualStyleBackColor = true;
            this.radioButtonEraCodeTB2.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 158);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 12);
            this.label29.Text = "谱后兼带";
            this.label29.TabIndex = 9;
            // 
            // textBoxEraLastTextPB
            // 
            this.textBoxEraLastTextPB.Location = new System.Drawing.Point(125, 154);
            this.textBoxEraLastTextPB.Name = "textBoxEraLastTextPB";
            this.textBoxEraLastTextPB.Size = new System.Drawing.Size(165, 21);
            this.textBoxEraLastTextPB.TabIndex = 10;
            // 
            // panelEraCodePB1
            // 
            this.panelEraCodePB1.Controls.Add(this.radioButtonEraCodePB1);
            this.panelEraCodePB1.Controls.Add(this.radioButtonEraCodePB2);
            this.panelEraCodePB1.Location = new System.Drawing.Point(6, 181);
            this.panelEraCodePB1.Name = "panelEraCodePB1";
            this.panelEraCodePB1.Size = new System.Drawing.Size(288, 24);
            this.panelEraCodePB1.TabIndex = 11;
            // 
            // radioButtonEraCodePB1
            // 
            this.radioButtonEraCodePB1.AutoSize = true;
            this.radioButtonEraCodePB1.Location = new System.Drawing.Point(4, 2);
            this.radioButtonEraCodePB1.Name = "radioButtonEraCodePB1";
            this.radioButtonEraCodePB1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonEraCodePB1.Text = "谱中数字";
            this.radioButtonEraCodePB1.UseVisualStyleBackColor = true;
            this.radioButtonEraCodePB1.TabIndex = 0;
            // 
            // radioButtonEraCodePB2
            // 
            this.radioButtonEraCodePB2.AutoSize = true;
            this.radioButtonEraCodePB2.Location = new System.Drawing.Point(144, 2);
            this.radioButtonEraCodePB2.Name = "radioButtonEraCodePB2";
            this.radioButtonEraCodePB2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonEraCodePB2.Text = "谱中汉字";
            this.radioButtonEraCodePB2.UseVisualStyleBackColor = true;
            this.radioButtonEraCodePB2.TabIndex = 1;
            // 
            // groupBox56
            // 
            this.groupBox56.Controls.Add(this.label30);
            this.groupBox56.Controls.Add(this.comboBoxEranumberC);
            this.groupBox56.Controls.Add(this.label31);
            this.groupBox56.Controls.Add(this.TextBoxEraC);
            this.groupBox56.Controls.Add(this.label26);
            this.groupBox56.Controls.Add(this.textBoxStrEraC);
            this.groupBox56.Controls.Add(this.label150);
            this.groupBox56.Controls.Add(this.textBoxEraLastTextTC);
            this.groupBox56.Controls.Add(this.panelEraCodeTC1);
            this.groupBox56.Controls.Add(this.label145);
            this.groupBox56.Controls.Add(this.textBoxEraLastTextPC);
            this.groupBox56.Controls.Add(this.panelEraCodePC1);
            this.groupBox56.Location = new System.Drawing.Point(312, 6);
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.Size = new System.Drawing.Size(300, 213);
            this.groupBox56.TabStop = false;
            this.groupBox56.Text = "世序三";
            this.groupBox56.TabIndex = 2;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(110, 12);
            this.label30.Text = "起始世代";
            this.label30.TabIndex = 0;
            // 
            // comboBoxEranumberC
            // 
            this.comboBoxEranumberC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEranumberC.FormattingEnabled = true;
            this.comboBoxEranumberC.Location = new System.Drawing.Point(125, 20);
            this.comboBoxEranumberC.Name = "comboBoxEranumberC";
            this.comboBoxEranumberC.Size = new System.Drawing.Size(165, 21);
            this.comboBoxEranumberC.Items.AddRange(new object[] {
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "10",
                        "11",
                        "12",
                        "13",
                        "14",
                        "15",
                        "16",
                        "17",
                        "18",
                        "19",
                        "20",
                        "21",
                        "22",
                        "23",
                        "24",
                        "25",
                        "26",
                        "27",
                        "28",
                        "29",
                        "30",
                        "31",
                        "32",
                        "33",
                        "34",
                        "35",
                        "36",
                        "37",
                        "38",
                        "39",
                        "40",
                        "41",
                        "42",
                        "43",
                        "44",
                        "45",
                        "46",
                        "47",
                        "48",
                        "49",
                        "50",
                        "51",
                        "52",
                        "53",
                        "54",
                        "55",
                        "56",
                        "57",
                        "58",
                        "59",
                        "60",
                        "61",
                        "62",
                        "63",
                        "64",
                        "65",
                        "66",
                        "67",
                        "68",
                        "69",
                        "70",
                        "71",
                        "72",
                        "73",
                        "74",
                        "75",
                        "76",
                        "77",
                        "78",
                        "79",
                        "80",
                        "81",
                        "82",
                        "83",
                        "84",
                        "85",
                        "86",
                        "87",
                        "88",
                        "89",
                        "90",
                        "91",
                        "92",
                        "93",
                        "94",
                        "95",
                        "96",
                        "97",
                        "98",
                        "99",
                        "100"});
            this.comboBoxEranumberC.TabIndex = 1;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 51);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(110, 12);
            this.label31.Text = "年号";
            this.label31.TabIndex = 2;
            // 
            // TextBoxEraC
            // 
            this.TextBoxEraC.Location = new System.Drawing.Point(125, 47);
            this.TextBoxEraC.Name = "TextBoxEraC";
            this.TextBoxEraC.Size = new System.Drawing.Size(165, 21);
            this.TextBoxEraC.TabIndex = 3;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 78);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 12);
            this.label26.Text = "世序说明";
            this.label26.TabIndex = 4;
            // 
            // textBoxStrEraC
            // 
            this.textBoxStrEraC.Location = new System.Drawing.Point(125, 74);
            this.textBoxStrEraC.Name = "textBoxStrEraC";
            this.textBoxStrEraC.Size = new System.Drawing.Size(165, 21);
            this.textBoxStrEraC.TabIndex = 5;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(10, 105);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(110, 12);
            this.label150.Text = "图后兼带";
            this.label150.TabIndex = 6;
            // 
            // textBoxEraLastTextTC
            // 
            this.textBoxEraLastTextTC.Location = new System.Drawing.Point(125, 101);
            this.textBoxEraLastTextTC.Name = "textBoxEraLastTextTC";
            this.textBoxEraLastTextTC.Size = new System.Drawing.Size(165, 21);
            this.textBoxEraLastTextTC.TabIndex = 7;
            // 
            // panelEraCodeTC1
            // 
            this.panelEraCodeTC1.Controls.Add(this.radioButtonEraCodeTC1);
            this.panelEraCodeTC1.Controls.Add(this.radioButtonEraCodeTC2);
            this.panelEraCodeTC1.Location = new System.Drawing.Point(6, 128);
            this.panelEraCodeTC1.Name = "panelEraCodeTC1";
            this.panelEraCodeTC1.Size = new System.Drawing.Size(288, 24);
            this.panelEraCodeTC1.TabIndex = 8;
            // 
            // radioButtonEraCodeTC1
            // 
            this.radioButtonEraCodeTC1.AutoSize = true;
            this.radioButtonEraCodeTC1.Location = new System.Drawing.Point(4, 2);
            this.radioButtonEraCodeTC1.Name = "radioButtonEraCodeTC1";
            this.radioButtonEraCodeTC1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonEraCodeTC1.Text = "图中数字";
            this.radioButtonEraCodeTC1.UseVisualStyleBackColor = true;
            this.radioButtonEraCodeTC1.TabIndex = 0;
            // 
            // radioButtonEraCodeTC2
            // 
            this.radioButtonEraCodeTC2.AutoSize = true;
            this.radioButtonEraCodeTC2.Location = new System.Drawing.Point(144, 2);
            this.radioButtonEraCodeTC2.Name = "radioButtonEraCodeTC2";
            this.radioButtonEraCodeTC2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonEraCodeTC2.Text = "图中汉字";
            this.radioButtonEraCodeTC2.UseVisualStyleBackColor = true;
            this.radioButtonEraCodeTC2.TabIndex = 1;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(10, 158);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(110, 12);
            this.label145.Text = "谱后兼带";
            this.label145.TabIndex = 9;
            // 
            // textBoxEraLastTextPC
            // 
            this.textBoxEraLastTextPC.Location = new System.Drawing.Point(125, 154);
            this.textBoxEraLastTextPC.Name = "textBoxEraLastTextPC";
            this.textBoxEraLastTextPC.Size = new System.Drawing.Size(165, 21);
            this.textBoxEraLastTextPC.TabIndex = 10;
            // 
            // panelEraCodePC1
            // 
            this.panelEraCodePC1.Controls.Add(this.radioButtonEraCodePC1);
            this.panelEraCodePC1.Controls.Add(this.radioButtonEraCodePC2);
            this.panelEraCodePC1.Location = new System.Drawing.Point(6, 181);
            this.panelEraCodePC1.Name = "panelEraCodePC1";
            this.panelEraCodePC1.Size = new System.Drawing.Size(288, 24);
            this.panelEraCodePC1.TabIndex = 11;
            // 
            // radioButtonEraCodePC1
            // 
            this.radioButtonEraCodePC1.AutoSize = true;
            this.radioButtonEraCodePC1.Location = new System.Drawing.Point(4, 2);
            this.radioButtonEraCodePC1.Name = "radioButtonEraCodePC1";
            this.radioButtonEraCodePC1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonEraCodePC1.Text = "谱中数字";
            this.radioButtonEraCodePC1.UseVisualStyleBackColor = true;
            this.radioButtonEraCodePC1.TabIndex = 0;
            // 
            // radioButtonEraCodePC2
            // 
            this.radioButtonEraCodePC2.AutoSize = true;
            this.radioButtonEraCodePC2.Location = new System.Drawing.Point(144, 2);
            this.radioButtonEraCodePC2.Name = "radioButtonEraCodePC2";
            this.radioButtonEraCodePC2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonEraCodePC2.Text = "谱中汉字";
            this.radioButtonEraCodePC2.UseVisualStyleBackColor = true;
            this.radioButtonEraCodePC2.TabIndex = 1;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.groupBox47);
            this.tabPage9.Controls.Add(this.groupBox43);
            this.tabPage9.Controls.Add(this.groupBox44);
            this.tabPage9.Controls.Add(this.groupBox45);
            this.tabPage9.Controls.Add(this.groupBox48);
            this.tabPage9.Controls.Add(this.groupBox31);
            this.tabPage9.AutoScroll = true;
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1092, 610);
            this.tabPage9.TabIndex = 6;
            this.tabPage9.Text = "目录索引";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.checkBoxIsCatalogTitle);
            this.groupBox47.Controls.Add(this.label144);
            this.groupBox47.Controls.Add(this.textBoxCatalogTitle);
            this.groupBox47.Controls.Add(this.label143);
            this.groupBox47.Controls.Add(this.textBoxCatalogConnectionTitle);
            this.groupBox47.Controls.Add(this.checkBoxCatalogConnection);
            this.groupBox47.Controls.Add(this.checkBoxCatalogRetraction);
            this.groupBox47.Controls.Add(this.label142);
            this.groupBox47.Controls.Add(this.numericUpDownCatalogRetractionWidth);
            this.groupBox47.Controls.Add(this.label141);
            this.groupBox47.Controls.Add(this.textBoxCatalogTitleFont);
            this.groupBox47.Controls.Add(this.buttonCatalogTitle);
            this.groupBox47.Controls.Add(this.labelCatalogColor0);
            this.groupBox47.Controls.Add(this.panelCustomCatalogTitleFont1);
            this.groupBox47.Controls.Add(this.label45);
            this.groupBox47.Controls.Add(this.textBoxCatalogFont);
            this.groupBox47.Controls.Add(this.buttonCatalogFont);
            this.groupBox47.Controls.Add(this.labelCatalogColor1);
            this.groupBox47.Controls.Add(this.panelCustomCatalogFont1);
            this.groupBox47.Location = new System.Drawing.Point(6, 6);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(300, 387);
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = "目录";
            this.groupBox47.TabIndex = 0;
            // 
            // checkBoxIsCatalogTitle
            // 
            this.checkBoxIsCatalogTitle.AutoSize = true;
            this.checkBoxIsCatalogTitle.Location = new System.Drawing.Point(10, 20);
            this.checkBoxIsCatalogTitle.Name = "checkBoxIsCatalogTitle";
            this.checkBoxIsCatalogTitle.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsCatalogTitle.Text = "打印目录标题";
            this.checkBoxIsCatalogTitle.UseVisualStyleBackColor = true;
            this.checkBoxIsCatalogTitle.TabIndex = 0;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(10, 46);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(110, 12);
            this.label144.Text = "目录标题";
            this.label144.TabIndex = 1;
            // 
            // textBoxCatalogTitle
            // 
            this.textBoxCatalogTitle.Location = new System.Drawing.Point(125, 42);
            this.textBoxCatalogTitle.Name = "textBoxCatalogTitle";
            this.textBoxCatalogTitle.Size = new System.Drawing.Size(165, 21);
            this.textBoxCatalogTitle.TabIndex = 2;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(10, 73);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(110, 12);
            this.label143.Text = "目录连接符";
            this.label143.TabIndex = 3;
            // 
            // textBoxCatalogConnectionTitle
            // 
            this.textBoxCatalogConnectionTitle.Location = new System.Drawing.Point(125, 69);
            this.textBoxCatalogConnectionTitle.Name = "textBoxCatalogConnectionTitle";
            this.textBoxCatalogConnectionTitle.Size = new System.Drawing.Size(165, 21);
            this.textBoxCatalogConnectionTitle.TabIndex = 4;
            // 
            // checkBoxCatalogConnection
            // 
            this.checkBoxCatalogConnection.AutoSize = true;
            this.checkBoxCatalogConnection.Location = new System.Drawing.Point(10, 96);
            this.checkBoxCatalogConnection.Name = "checkBoxCatalogConnection";
            this.checkBoxCatalogConnection.Size = new System.Drawing.Size(280, 16);
            this.checkBoxCatalogConnection.Text = "目录连接页码";
            this.checkBoxCatalogConnection.UseVisualStyleBackColor = true;
            this.checkBoxCatalogConnection.TabIndex = 5;
            // 
            // checkBoxCatalogRetraction
            // 
            this.checkBoxCatalogRetraction.AutoSize = true;
            this.checkBoxCatalogRetraction.Location = new System.Drawing.Point(10, 118);
            this.checkBoxCatalogRetraction.Name = "checkBoxCatalogRetraction";
            this.checkBoxCatalogRetraction.Size = new System.Drawing.Size(280, 16);
            this.checkBoxCatalogRetraction.Text = "目录行缩进";
            this.checkBoxCatalogRetraction.UseVisualStyleBackColor = true;
            this.checkBoxCatalogRetraction.TabIndex = 6;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(10, 144);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(110, 12);
            this.label142.Text = "缩进宽度";
            this.label142.TabIndex = 7;
            // 
            // numericUpDownCatalogRetractionWidth
            // 
            this.numericUpDownCatalogRetractionWidth.Location = new System.Drawing.Point(125, 140);
            this.numericUpDownCatalogRetractionWidth.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownCatalogRetractionWidth.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownCatalogRetractionWidth.Name = "numericUpDownCatalogRetractionWidth";
            this.numericUpDownCatalogRetractionWidth.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownCatalogRetractionWidth.TabIndex = 8;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(10, 171);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(110, 12);
            this.label141.Text = "标题字体";
            this.label141.TabIndex = 9;
            // 
            // textBoxCatalogTitleFont
            // 
            this.textBoxCatalogTitleFont.Location = new System.Drawing.Point(125, 167);
            this.textBoxCatalogTitleFont.Name = "textBoxCatalogTitleFont";
            this.textBoxCatalogTitleFont.Size = new System.Drawing.Size(165, 21);
            this.textBoxCatalogTitleFont.ReadOnly = true;
            this.textBoxCatalogTitleFont.TabIndex = 10;
            // 
            // buttonCatalogTitle
            // 
            this.buttonCatalogTitle.Location = new System.Drawing.Point(10, 194);
            this.buttonCatalogTitle.Name = "buttonCatalogTitle";
            this.buttonCatalogTitle.Size = new System.Drawing.Size(160, 23);
            this.buttonCatalogTitle.Text = "选择标题字体…";
            this.buttonCatalogTitle.UseVisualStyleBackColor = true;
            this.buttonCatalogTitle.TabIndex = 11;
            this.buttonCatalogTitle.Click += new System.EventHandler(this.buttonCatalogTitle_Click);
            // 
            // labelCatalogColor0
            // 
            this.labelCatalogColor0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCatalogColor0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCatalogColor0.Location = new System.Drawing.Point(10, 222);
            this.labelCatalogColor0.Name = "labelCatalogColor0";
            this.labelCatalogColor0.Size = new System.Drawing.Size(160, 20);
            this.labelCatalogColor0.Text = "■ 标题颜色（单击选择）";
            this.labelCatalogColor0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCatalogColor0.TabIndex = 12;
            this.labelCatalogColor0.Click += new System.EventHandler(this.labelCatalogColor0_Click);
            // 
            // panelCustomCatalogTitleFont1
            // 
            this.panelCustomCatalogTitleFont1.Controls.Add(this.radioButtonCustomCatalogTitleFont1);
            this.panelCustomCatalogTitleFont1.Controls.Add(this.radioButtonCustomCatalogTitleFont2);
            this.panelCustomCatalogTitleFont1.Location = new System.Drawing.Point(6, 248);
            this.panelCustomCatalogTitleFont1.Name = "panelCustomCatalogTitleFont1";
            this.panelCustomCatalogTitleFont1.Size = new System.Drawing.Size(288, 24);
            this.panelCustomCatalogTitleFont1.TabIndex = 13;
            // 
            // radioButtonCustomCatalogTitleFont1
            // 
            this.radioButtonCustomCatalogTitleFont1.AutoSize = true;
            this.radioButtonCustomCatalogTitleFont1.Location = new System.Drawing.Point(4, 2);
            this.radioButtonCustomCatalogTitleFont1.Name = "radioButtonCustomCatalogTitleFont1";
            this.radioButtonCustomCatalogTitleFont1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonCustomCatalogTitleFont1.Text = "默认标题字体";
            this.radioButtonCustomCatalogTitleFont1.UseVisualStyleBackColor = true;
            this.radioButtonCustomCatalogTitleFont1.TabIndex = 0;
            // 
            // radioButtonCustomCatalogTitleFont2
            // 
            this.radioButtonCustomCatalogTitleFont2.AutoSize = true;
            this.radioButtonCustomCatalogTitleFont2.Location = new System.Drawing.Point(144, 2);
            this.radioButtonCustomCatalogTitleFont2.Name = "radioButtonCustomCatalogTitleFont2";
            this.radioButtonCustomCatalogTitleFont2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonCustomCatalogTitleFont2.Text = "自定义标题字体";
            this.radioButtonCustomCatalogTitleFont2.UseVisualStyleBackColor = true;
            this.radioButtonCustomCatalogTitleFont2.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 278);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(110, 12);
            this.label45.Text = "目录字体";
            this.label45.TabIndex = 14;
            // 
            // textBoxCatalogFont
            // 
            this.textBoxCatalogFont.Location = new System.Drawing.Point(125, 274);
            this.textBoxCatalogFont.Name = "textBoxCatalogFont";
            this.textBoxCatalogFont.Size = new System.Drawing.Size(165, 21);
            this.textBoxCatalogFont.ReadOnly = true;
            this.textBoxCatalogFont.TabIndex = 15;
            // 
            // buttonCatalogFont
            // 
            this.buttonCatalogFont.Location = new System.Drawing.Point(10, 301);
            this.buttonCatalogFont.Name = "buttonCatalogFont";
            this.buttonCatalogFont.Size = new System.Drawing.Size(160, 23);
            this.buttonCatalogFont.Text = "选择目录字体…";
            this.buttonCatalogFont.UseVisualStyleBackColor = true;
            this.buttonCatalogFont.TabIndex = 16;
            this.buttonCatalogFont.Click += new System.EventHandler(this.buttonCatalogFont_Click);
            // 
            // labelCatalogColor1
            // 
            this.labelCatalogColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCatalogColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCatalogColor1.Location = new System.Drawing.Point(10, 329);
            this.labelCatalogColor1.Name = "labelCatalogColor1";
            this.labelCatalogColor1.Size = new System.Drawing.Size(160, 20);
            this.labelCatalogColor1.Text = "■ 目录颜色（单击选择）";
            this.labelCatalogColor1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCatalogColor1.TabIndex = 17;
            this.labelCatalogColor1.Click += new System.EventHandler(this.labelCatalogColor1_Click);
            // 
            // panelCustomCatalogFont1
            // 
            this.panelCustomCatalogFont1.Controls.Add(this.radioButtonCustomCatalogFont1);
            this.panelCustomCatalogFont1.Controls.Add(this.radioButtonCustomCatalogFont2);
            this.panelCustomCatalogFont1.Location = new System.Drawing.Point(6, 355);
            this.panelCustomCatalogFont1.Name = "panelCustomCatalogFont1";
            this.panelCustomCatalogFont1.Size = new System.Drawing.Size(288, 24);
            this.panelCustomCatalogFont1.TabIndex = 18;
            // 
            // radioButtonCustomCatalogFont1
            // 
            this.radioButtonCustomCatalogFont1.AutoSize = true;
            this.radioButtonCustomCatalogFont1.Location = new System.Drawing.Point(4, 2);
            this.radioButtonCustomCatalogFont1.Name = "radioButtonCustomCatalogFont1";
            this.radioButtonCustomCatalogFont1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonCustomCatalogFont1.Text = "默认目录字体";
            this.radioButtonCustomCatalogFont1.UseVisualStyleBackColor = true;
            this.radioButtonCustomCatalogFont1.TabIndex = 0;
            // 
            // radioButtonCustomCatalogFont2
            // 
            this.radioButtonCustomCatalogFont2.AutoSize = true;
            this.radioButtonCustomCatalogFont2.Location = new System.Drawing.Point(144, 2);
            this.radioButtonCustomCatalogFont2.Name = "radioButtonCustomCatalogFont2";
            this.radioButtonCustomCatalogFont2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonCustomCatalogFont2.Text = "自定义目录字体";
            this.radioButtonCustomCatalogFont2.UseVisualStyleBackColor = true;
            this.radioButtonCustomCatalogFont2.TabIndex = 1;
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.checkBoxIsCatalog2Title);
            this.groupBox43.Controls.Add(this.label105);
            this.groupBox43.Controls.Add(this.textBoxCatalog2TitleFont);
            this.groupBox43.Controls.Add(this.buttonCatalog2Title);
            this.groupBox43.Controls.Add(this.labelCatalogColor2);
            this.groupBox43.Controls.Add(this.radioButtonCustomCatalog2TitleFont1);
            this.groupBox43.Controls.Add(this.radioButtonCustomCatalog2TitleFont2);
            this.groupBox43.Controls.Add(this.checkBoxIsPrintPedigree);
            this.groupBox43.Controls.Add(this.label104);
            this.groupBox43.Controls.Add(this.textBoxCatalogGenera);
            this.groupBox43.Controls.Add(this.label103);
            this.groupBox43.Controls.Add(this.textBoxCatalogPedigree);
            this.groupBox43.Controls.Add(this.label71);
            this.groupBox43.Controls.Add(this.textBoxIndexTitle);
            this.groupBox43.Controls.Add(this.checkBoxIsIndexNumber);
            this.groupBox43.Location = new System.Drawing.Point(312, 6);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(300, 280);
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "二级目录与索引";
            this.groupBox43.TabIndex = 1;
            // 
            // checkBoxIsCatalog2Title
            // 
            this.checkBoxIsCatalog2Title.AutoSize = true;
            this.checkBoxIsCatalog2Title.Location = new System.Drawing.Point(10, 20);
            this.checkBoxIsCatalog2Title.Name = "checkBoxIsCatalog2Title";
            this.checkBoxIsCatalog2Title.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsCatalog2Title.Text = "打印二级目录标题";
            this.checkBoxIsCatalog2Title.UseVisualStyleBackColor = true;
            this.checkBoxIsCatalog2Title.TabIndex = 0;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(10, 46);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(110, 12);
            this.label105.Text = "二级标题字体";
            this.label105.TabIndex = 1;
            // 
            // textBoxCatalog2TitleFont
            // 
            this.textBoxCatalog2TitleFont.Location = new System.Drawing.Point(125, 42);
            this.textBoxCatalog2TitleFont.Name = "textBoxCatalog2TitleFont";
            this.textBoxCatalog2TitleFont.Size = new System.Drawing.Size(165, 21);
            this.textBoxCatalog2TitleFont.ReadOnly = true;
            this.textBoxCatalog2TitleFont.TabIndex = 2;
            // 
            // buttonCatalog2Title
            // 
            this.buttonCatalog2Title.Location = new System.Drawing.Point(10, 69);
            this.buttonCatalog2Title.Name = "buttonCatalog2Title";
            this.buttonCatalog2Title.Size = new System.Drawing.Size(160, 23);
            this.buttonCatalog2Title.Text = "选择二级标题字体…";
            this.buttonCatalog2Title.UseVisualStyleBackColor = true;
            this.buttonCatalog2Title.TabIndex = 3;
            this.buttonCatalog2Title.Click += new System.EventHandler(this.buttonCatalog2Title_Click);
            // 
            // labelCatalogColor2
            // 
            this.labelCatalogColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCatalogColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCatalogColor2.Location = new System.Drawing.Point(10, 97);
            this.labelCatalogColor2.Name = "labelCatalogColor2";
            this.labelCatalogColor2.Size = new System.Drawing.Size(160, 20);
            this.labelCatalogColor2.Text = "■ 二级标题颜色（单击选择）";
            this.labelCatalogColor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCatalogColor2.TabIndex = 4;
            this.labelCatalogColor2.Click += new System.EventHandler(this.labelCatalogColor2_Click);
            // 
            // radioButtonCustomCatalog2TitleFont1
            // 
            this.radioButtonCustomCatalog2TitleFont1.AutoSize = true;
            this.radioButtonCustomCatalog2TitleFont1.Location = new System.Drawing.Point(10, 123);
            this.radioButtonCustomCatalog2TitleFont1.Name = "radioButtonCustomCatalog2TitleFont1";
            this.radioButtonCustomCatalog2TitleFont1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonCustomCatalog2TitleFont1.Text = "默认字体";
            this.radioButtonCustomCatalog2TitleFont1.UseVisualStyleBackColor = true;
            this.radioButtonCustomCatalog2TitleFont1.TabIndex = 5;
            // 
            // radioButtonCustomCatalog2TitleFont2
            // 
            this.radioButtonCustomCatalog2TitleFont2.AutoSize = true;
            this.radioButtonCustomCatalog2TitleFont2.Location = new System.Drawing.Point(150, 123);
            this.radioButtonCustomCatalog2TitleFont2.Name = "radioButtonCustomCatalog2TitleFont2";
            this.radioButtonCustomCatalog2TitleFont2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonCustomCatalog2TitleFont2.Text = "自定义字体";
            this.radioButtonCustomCatalog2TitleFont2.UseVisualStyleBackColor = true;
            this.radioButtonCustomCatalog2TitleFont2.TabIndex = 6;
            // 
            // checkBoxIsPrintPedigree
            // 
            this.checkBoxIsPrintPedigree.AutoSize = true;
            this.checkBoxIsPrintPedigree.Location = new System.Drawing.Point(10, 149);
            this.checkBoxIsPrintPedigree.Name = "checkBoxIsPrintPedigree";
            this.checkBoxIsPrintPedigree.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsPrintPedigree.Text = "目录打印谱名";
            this.checkBoxIsPrintPedigree.UseVisualStyleBackColor = true;
            this.checkBoxIsPrintPedigree.TabIndex = 7;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(10, 175);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(110, 12);
            this.label104.Text = "目录世代";
            this.label104.TabIndex = 8;
            // 
            // textBoxCatalogGenera
            // 
            this.textBoxCatalogGenera.Location = new System.Drawing.Point(125, 171);
            this.textBoxCatalogGenera.Name = "textBoxCatalogGenera";
            this.textBoxCatalogGenera.Size = new System.Drawing.Size(165, 21);
            this.textBoxCatalogGenera.TabIndex = 9;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(10, 202);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(110, 12);
            this.label103.Text = "目录谱名";
            this.label103.TabIndex = 10;
            // 
            // textBoxCatalogPedigree
            // 
            this.textBoxCatalogPedigree.Location = new System.Drawing.Point(125, 198);
            this.textBoxCatalogPedigree.Name = "textBoxCatalogPedigree";
            this.textBoxCatalogPedigree.Size = new System.Drawing.Size(165, 21);
            this.textBoxCatalogPedigree.TabIndex = 11;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(10, 229);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(110, 12);
            this.label71.Text = "索引标题";
            this.label71.TabIndex = 12;
            // 
            // textBoxIndexTitle
            // 
            this.textBoxIndexTitle.Location = new System.Drawing.Point(125, 225);
            this.textBoxIndexTitle.Name = "textBoxIndexTitle";
            this.textBoxIndexTitle.Size = new System.Drawing.Size(165, 21);
            this.textBoxIndexTitle.TabIndex = 13;
            // 
            // checkBoxIsIndexNumber
            // 
            this.checkBoxIsIndexNumber.AutoSize = true;
            this.checkBoxIsIndexNumber.Location = new System.Drawing.Point(10, 252);
            this.checkBoxIsIndexNumber.Name = "checkBoxIsIndexNumber";
            this.checkBoxIsIndexNumber.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsIndexNumber.Text = "索引编号编码";
            this.checkBoxIsIndexNumber.UseVisualStyleBackColor = true;
            this.checkBoxIsIndexNumber.TabIndex = 14;
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.radioButtonIndexPagecode0);
            this.groupBox44.Controls.Add(this.radioButtonIndexPagecode1);
            this.groupBox44.Controls.Add(this.radioButtonIndexPagecode2);
            this.groupBox44.Controls.Add(this.radioButtonIndexPagecode3);
            this.groupBox44.Location = new System.Drawing.Point(312, 292);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(300, 74);
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "索引页码";
            this.groupBox44.TabIndex = 2;
            // 
            // radioButtonIndexPagecode0
            // 
            this.radioButtonIndexPagecode0.AutoSize = true;
            this.radioButtonIndexPagecode0.Location = new System.Drawing.Point(10, 20);
            this.radioButtonIndexPagecode0.Name = "radioButtonIndexPagecode0";
            this.radioButtonIndexPagecode0.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIndexPagecode0.Text = "不打印";
            this.radioButtonIndexPagecode0.UseVisualStyleBackColor = true;
            this.radioButtonIndexPagecode0.TabIndex = 0;
            // 
            // radioButtonIndexPagecode1
            // 
            this.radioButtonIndexPagecode1.AutoSize = true;
            this.radioButtonIndexPagecode1.Location = new System.Drawing.Point(150, 20);
            this.radioButtonIndexPagecode1.Name = "radioButtonIndexPagecode1";
            this.radioButtonIndexPagecode1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIndexPagecode1.Text = "页码一";
            this.radioButtonIndexPagecode1.UseVisualStyleBackColor = true;
            this.radioButtonIndexPagecode1.TabIndex = 1;
            // 
            // radioButtonIndexPagecode2
            // 
            this.radioButtonIndexPagecode2.AutoSize = true;
            this.radioButtonIndexPagecode2.Location = new System.Drawing.Point(10, 42);
            this.radioButtonIndexPagecode2.Name = "radioButtonIndexPagecode2";
            this.radioButtonIndexPagecode2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIndexPagecode2.Text = "页码二";
            this.radioButtonIndexPagecode2.UseVisualStyleBackColor = true;
            this.radioButtonIndexPagecode2.TabIndex = 2;
            // 
            // radioButtonIndexPagecode3
            // 
            this.radioButtonIndexPagecode3.AutoSize = true;
            this.radioButtonIndexPagecode3.Location = new System.Drawing.Point(150, 42);
            this.radioButtonIndexPagecode3.Name = "radioButtonIndexPagecode3";
            this.radioButtonIndexPagecode3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIndexPagecode3.Text = "页码三";
            this.radioButtonIndexPagecode3.UseVisualStyleBackColor = true;
            this.radioButtonIndexPagecode3.TabIndex = 3;
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.radioButtonCatalogNO0);
            this.groupBox45.Controls.Add(this.radioButtonCatalogNO1);
            this.groupBox45.Controls.Add(this.radioButtonCatalogNO2);
            this.groupBox45.Controls.Add(this.radioButtonCatalogNO3);
            this.groupBox45.Location = new System.Drawing.Point(312, 372);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(300, 74);
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "目录编号";
            this.groupBox45.TabIndex = 3;
            // 
            // radioButtonCatalogNO0
            // 
            this.radioButtonCatalogNO0.AutoSize = true;
            this.radioButtonCatalogNO0.Location = new System.Drawing.Point(10, 20);
            this.radioButtonCatalogNO0.Name = "radioButtonCatalogNO0";
            this.radioButtonCatalogNO0.Size = new System.Drawing.Size(130, 16);
            this.radioButtonCatalogNO0.Text = "不编号";
            this.radioButtonCatalogNO0.UseVisualStyleBackColor = true;
            this.radioButtonCatalogNO0.TabIndex = 0;
            // 
            // radioButtonCatalogNO1
            // 
            this.radioButtonCatalogNO1.AutoSize = true;
            this.radioButtonCatalogNO1.Location = new System.Drawing.Point(150, 20);
            this.radioButtonCatalogNO1.Name = "radioButtonCatalogNO1";
            this.radioButtonCatalogNO1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonCatalogNO1.Text = "编号一";
            this.radioButtonCatalogNO1.UseVisualStyleBackColor = true;
            this.radioButtonCatalogNO1.TabIndex = 1;
            // 
            // radioButtonCatalogNO2
            // 
            this.radioButtonCatalogNO2.AutoSize = true;
            this.radioButtonCatalogNO2.Location = new System.Drawing.Point(10, 42);
            this.radioButtonCatalogNO2.Name = "radioButtonCatalogNO2";
            this.radioButtonCatalogNO2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonCatalogNO2.Text = "编号二";
            this.radioButtonCatalogNO2.UseVisualStyleBackColor = true;
            this.radioButtonCatalogNO2.TabIndex = 2;
            // 
            // radioButtonCatalogNO3
            // 
            this.radioButtonCatalogNO3.AutoSize = true;
            this.radioButtonCatalogNO3.Location = new System.Drawing.Point(150, 42);
            this.radioButtonCatalogNO3.Name = "radioButtonCatalogNO3";
            this.radioButtonCatalogNO3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonCatalogNO3.Text = "编号三";
            this.radioButtonCatalogNO3.UseVisualStyleBackColor = true;
            this.radioButtonCatalogNO3.TabIndex = 3;
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.label70);
            this.groupBox48.Controls.Add(this.textBoxIndexingFont);
            this.groupBox48.Controls.Add(this.buttonIndexingFont);
            this.groupBox48.Controls.Add(this.labelIndexingColor);
            this.groupBox48.Controls.Add(this.radioButtonIndexingFont1);
            this.groupBox48.Controls.Add(this.radioButtonIndexingFont2);
            this.groupBox48.Location = new System.Drawing.Point(312, 452);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(300, 133);
            this.groupBox48.TabStop = false;
            this.groupBox48.Text = "索引字体";
            this.groupBox48.TabIndex = 4;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(10, 24);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(110, 12);
            this.label70.Text = "索引字体";
            this.label70.TabIndex = 0;
            // 
            // textBoxIndexingFont
            // 
            this.textBoxIndexingFont.Location = new System.Drawing.Point(125, 20);
            this.textBoxIndexingFont.Name = "textBoxIndexingFont";
            this.textBoxIndexingFont.Size = new System.Drawing.Size(165, 21);
            this.textBoxIndexingFont.ReadOnly = true;
            this.textBoxIndexingFont.TabIndex = 1;
            // 
            // buttonIndexingFont
            // 
            this.buttonIndexingFont.Location = new System.Drawing.Point(10, 47);
            this.buttonIndexingFont.Name = "buttonIndexingFont";
            this.buttonIndexingFont.Size = new System.Drawing.Size(160, 23);
            this.buttonIndexingFont.Text = "选择索引字体…";
            this.buttonIndexingFont.UseVisualStyleBackColor = true;
            this.buttonIndexingFont.TabIndex = 2;
            this.buttonIndexingFont.Click += new System.EventHandler(this.buttonIndexing_Click);
            // 
            // labelIndexingColor
            // 
            this.labelIndexingColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelIndexingColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelIndexingColor.Location = new System.Drawing.Point(10, 75);
            this.labelIndexingColor.Name = "labelIndexingColor";
            this.labelIndexingColor.Size = new System.Drawing.Size(160, 20);
            this.labelIndexingColor.Text = "■ 索引颜色（单击选择）";
            this.labelIndexingColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelIndexingColor.TabIndex = 3;
            this.labelIndexingColor.Click += new System.EventHandler(this.labelIndexing_Click);
            // 
            // radioButtonIndexingFont1
            // 
            this.radioButtonIndexingFont1.AutoSize = true;
            this.radioButtonIndexingFont1.Location = new System.Drawing.Point(10, 101);
            this.radioButtonIndexingFont1.Name = "radioButtonIndexingFont1";
            this.radioButtonIndexingFont1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIndexingFont1.Text = "默认字体";
            this.radioButtonIndexingFont1.UseVisualStyleBackColor = true;
            this.radioButtonIndexingFont1.TabIndex = 4;
            // 
            // radioButtonIndexingFont2
            // 
            this.radioButtonIndexingFont2.AutoSize = true;
            this.radioButtonIndexingFont2.Location = new System.Drawing.Point(150, 101);
            this.radioButtonIndexingFont2.Name = "radioButtonIndexingFont2";
            this.radioButtonIndexingFont2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIndexingFont2.Text = "自定义字体";
            this.radioButtonIndexingFont2.UseVisualStyleBackColor = true;
            this.radioButtonIndexingFont2.TabIndex = 5;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.buttonClassPageCode);
            this.groupBox31.Controls.Add(this.dataGridViewClassPageCode);
            this.groupBox31.Location = new System.Drawing.Point(618, 6);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(440, 360);
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "支派页码";
            this.groupBox31.TabIndex = 5;
            // 
            // buttonClassPageCode
            // 
            this.buttonClassPageCode.Location = new System.Drawing.Point(10, 20);
            this.buttonClassPageCode.Name = "buttonClassPageCode";
            this.buttonClassPageCode.Size = new System.Drawing.Size(160, 23);
            this.buttonClassPageCode.Text = "查看支派页码";
            this.buttonClassPageCode.UseVisualStyleBackColor = true;
            this.buttonClassPageCode.TabIndex = 0;
            this.buttonClassPageCode.Click += new System.EventHandler(this.buttonClassPageCode_Click);
            // 
            // dataGridViewClassPageCode
            // 
            this.dataGridViewClassPageCode.AllowUserToAddRows = false;
            this.dataGridViewClassPageCode.AllowUserToDeleteRows = false;
            this.dataGridViewClassPageCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewClassPageCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnClassNo,
            this.ColumnClass2,
            this.ColumnClass3,
            this.ColumnClass4});
            this.dataGridViewClassPageCode.Location = new System.Drawing.Point(10, 48);
            this.dataGridViewClassPageCode.Name = "dataGridViewClassPageCode";
            this.dataGridViewClassPageCode.Size = new System.Drawing.Size(420, 300);
            this.dataGridViewClassPageCode.TabIndex = 1;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox46);
            this.tabPage6.Controls.Add(this.groupBox57);
            this.tabPage6.Controls.Add(this.groupBox71);
            this.tabPage6.Controls.Add(this.groupBox58);
            this.tabPage6.AutoScroll = true;
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1092, 610);
            this.tabPage6.TabIndex = 7;
            this.tabPage6.Text = "世传谱";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.checkBoxDaughterPrint);
            this.groupBox46.Controls.Add(this.checkBoxDaughterPrintZp);
            this.groupBox46.Controls.Add(this.checkBoxIsNoPrintZJ);
            this.groupBox46.Controls.Add(this.checkBoxGenerationZp);
            this.groupBox46.Controls.Add(this.checkBoxObiitZp);
            this.groupBox46.Controls.Add(this.checkBoxIsThisPagePrint);
            this.groupBox46.Controls.Add(this.checkBoxIsNameAndAlias);
            this.groupBox46.Controls.Add(this.checkBoxIsAutoMemoZP);
            this.groupBox46.Controls.Add(this.label69);
            this.groupBox46.Controls.Add(this.textBoxGenerationText);
            this.groupBox46.Controls.Add(this.label44);
            this.groupBox46.Controls.Add(this.textBoxStrBirthText);
            this.groupBox46.Controls.Add(this.label43);
            this.groupBox46.Controls.Add(this.textBoxStrObiitText);
            this.groupBox46.Controls.Add(this.label42);
            this.groupBox46.Controls.Add(this.numericUpDownBirthNumber);
            this.groupBox46.Controls.Add(this.label41);
            this.groupBox46.Controls.Add(this.textBoxStrLosstest);
            this.groupBox46.Location = new System.Drawing.Point(6, 6);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(300, 337);
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "世传谱内容";
            this.groupBox46.TabIndex = 0;
            // 
            // checkBoxDaughterPrint
            // 
            this.checkBoxDaughterPrint.AutoSize = true;
            this.checkBoxDaughterPrint.Location = new System.Drawing.Point(10, 20);
            this.checkBoxDaughterPrint.Name = "checkBoxDaughterPrint";
            this.checkBoxDaughterPrint.Size = new System.Drawing.Size(280, 16);
            this.checkBoxDaughterPrint.Text = "女儿入表";
            this.checkBoxDaughterPrint.UseVisualStyleBackColor = true;
            this.checkBoxDaughterPrint.TabIndex = 0;
            // 
            // checkBoxDaughterPrintZp
            // 
            this.checkBoxDaughterPrintZp.AutoSize = true;
            this.checkBoxDaughterPrintZp.Location = new System.Drawing.Point(10, 42);
            this.checkBoxDaughterPrintZp.Name = "checkBoxDaughterPrintZp";
            this.checkBoxDaughterPrintZp.Size = new System.Drawing.Size(280, 16);
            this.checkBoxDaughterPrintZp.Text = "女支派入表";
            this.checkBoxDaughterPrintZp.UseVisualStyleBackColor = true;
            this.checkBoxDaughterPrintZp.TabIndex = 1;
            // 
            // checkBoxIsNoPrintZJ
            // 
            this.checkBoxIsNoPrintZJ.AutoSize = true;
            this.checkBoxIsNoPrintZJ.Location = new System.Drawing.Point(10, 64);
            this.checkBoxIsNoPrintZJ.Name = "checkBoxIsNoPrintZJ";
            this.checkBoxIsNoPrintZJ.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsNoPrintZJ.Text = "不打印字辈页";
            this.checkBoxIsNoPrintZJ.UseVisualStyleBackColor = true;
            this.checkBoxIsNoPrintZJ.TabIndex = 2;
            // 
            // checkBoxGenerationZp
            // 
            this.checkBoxGenerationZp.AutoSize = true;
            this.checkBoxGenerationZp.Location = new System.Drawing.Point(10, 86);
            this.checkBoxGenerationZp.Name = "checkBoxGenerationZp";
            this.checkBoxGenerationZp.Size = new System.Drawing.Size(280, 16);
            this.checkBoxGenerationZp.Text = "字辈打印支派";
            this.checkBoxGenerationZp.UseVisualStyleBackColor = true;
            this.checkBoxGenerationZp.TabIndex = 3;
            // 
            // checkBoxObiitZp
            // 
            this.checkBoxObiitZp.AutoSize = true;
            this.checkBoxObiitZp.Location = new System.Drawing.Point(10, 108);
            this.checkBoxObiitZp.Name = "checkBoxObiitZp";
            this.checkBoxObiitZp.Size = new System.Drawing.Size(280, 16);
            this.checkBoxObiitZp.Text = "卒在打印支派";
            this.checkBoxObiitZp.UseVisualStyleBackColor = true;
            this.checkBoxObiitZp.TabIndex = 4;
            // 
            // checkBoxIsThisPagePrint
            // 
            this.checkBoxIsThisPagePrint.AutoSize = true;
            this.checkBoxIsThisPagePrint.Location = new System.Drawing.Point(10, 130);
            this.checkBoxIsThisPagePrint.Name = "checkBoxIsThisPagePrint";
            this.checkBoxIsThisPagePrint.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsThisPagePrint.Text = "只打印本页人";
            this.checkBoxIsThisPagePrint.UseVisualStyleBackColor = true;
            this.checkBoxIsThisPagePrint.TabIndex = 5;
            // 
            // checkBoxIsNameAndAlias
            // 
            this.checkBoxIsNameAndAlias.AutoSize = true;
            this.checkBoxIsNameAndAlias.Location = new System.Drawing.Point(10, 152);
            this.checkBoxIsNameAndAlias.Name = "checkBoxIsNameAndAlias";
            this.checkBoxIsNameAndAlias.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsNameAndAlias.Text = "别名在姓名前";
            this.checkBoxIsNameAndAlias.UseVisualStyleBackColor = true;
            this.checkBoxIsNameAndAlias.TabIndex = 6;
            // 
            // checkBoxIsAutoMemoZP
            // 
            this.checkBoxIsAutoMemoZP.AutoSize = true;
            this.checkBoxIsAutoMemoZP.Location = new System.Drawing.Point(10, 174);
            this.checkBoxIsAutoMemoZP.Name = "checkBoxIsAutoMemoZP";
            this.checkBoxIsAutoMemoZP.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsAutoMemoZP.Text = "启用字派说明";
            this.checkBoxIsAutoMemoZP.UseVisualStyleBackColor = true;
            this.checkBoxIsAutoMemoZP.TabIndex = 7;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(10, 200);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(110, 12);
            this.label69.Text = "字辈高亮";
            this.label69.TabIndex = 8;
            // 
            // textBoxGenerationText
            // 
            this.textBoxGenerationText.Location = new System.Drawing.Point(125, 196);
            this.textBoxGenerationText.Name = "textBoxGenerationText";
            this.textBoxGenerationText.Size = new System.Drawing.Size(165, 21);
            this.textBoxGenerationText.TabIndex = 9;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 227);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(110, 12);
            this.label44.Text = "生在地后注文";
            this.label44.TabIndex = 10;
            // 
            // textBoxStrBirthText
            // 
            this.textBoxStrBirthText.Location = new System.Drawing.Point(125, 223);
            this.textBoxStrBirthText.Name = "textBoxStrBirthText";
            this.textBoxStrBirthText.Size = new System.Drawing.Size(165, 21);
            this.textBoxStrBirthText.TabIndex = 11;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 254);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(110, 12);
            this.label43.Text = "卒在地后注文";
            this.label43.TabIndex = 12;
            // 
            // textBoxStrObiitText
            // 
            this.textBoxStrObiitText.Location = new System.Drawing.Point(125, 250);
            this.textBoxStrObiitText.Name = "textBoxStrObiitText";
            this.textBoxStrObiitText.Size = new System.Drawing.Size(165, 21);
            this.textBoxStrObiitText.TabIndex = 13;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 281);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(110, 12);
            this.label42.Text = "每行生卒数";
            this.label42.TabIndex = 14;
            // 
            // numericUpDownBirthNumber
            // 
            this.numericUpDownBirthNumber.Location = new System.Drawing.Point(125, 277);
            this.numericUpDownBirthNumber.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownBirthNumber.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownBirthNumber.Name = "numericUpDownBirthNumber";
            this.numericUpDownBirthNumber.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownBirthNumber.TabIndex = 15;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 308);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(110, 12);
            this.label41.Text = "分栏剔除姓名";
            this.label41.TabIndex = 16;
            // 
            // textBoxStrLosstest
            // 
            this.textBoxStrLosstest.Location = new System.Drawing.Point(125, 304);
            this.textBoxStrLosstest.Name = "textBoxStrLosstest";
            this.textBoxStrLosstest.Size = new System.Drawing.Size(165, 21);
            this.textBoxStrLosstest.TabIndex = 17;
            // 
            // groupBox57
            // 
            this.groupBox57.Controls.Add(this.radioButtonMultiWife1);
            this.groupBox57.Controls.Add(this.radioButtonMultiWife2);
            this.groupBox57.Controls.Add(this.radioButtonMultiWife3);
            this.groupBox57.Location = new System.Drawing.Point(6, 349);
            this.groupBox57.Name = "groupBox57";
            this.groupBox57.Size = new System.Drawing.Size(300, 74);
            this.groupBox57.TabStop = false;
            this.groupBox57.Text = "多妻";
            this.groupBox57.TabIndex = 1;
            // 
            // radioButtonMultiWife1
            // 
            this.radioButtonMultiWife1.AutoSize = true;
            this.radioButtonMultiWife1.Location = new System.Drawing.Point(10, 20);
            this.radioButtonMultiWife1.Name = "radioButtonMultiWife1";
            this.radioButtonMultiWife1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonMultiWife1.Text = "多妻方式一";
            this.radioButtonMultiWife1.UseVisualStyleBackColor = true;
            this.radioButtonMultiWife1.TabIndex = 0;
            // 
            // radioButtonMultiWife2
            // 
            this.radioButtonMultiWife2.AutoSize = true;
            this.radioButtonMultiWife2.Location = new System.Drawing.Point(150, 20);
            this.radioButtonMultiWife2.Name = "radioButtonMultiWife2";
            this.radioButtonMultiWife2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonMultiWife2.Text = "多妻方式二";
            this.radioButtonMultiWife2.UseVisualStyleBackColor = true;
            this.radioButtonMultiWife2.TabIndex = 1;
            // 
            // radioButtonMultiWife3
            // 
            this.radioButtonMultiWife3.AutoSize = true;
            this.radioButtonMultiWife3.Location = new System.Drawing.Point(10, 42);
            this.radioButtonMultiWife3.Name = "radioButtonMultiWife3";
            this.radioButtonMultiWife3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonMultiWife3.Text = "多妻方式三";
            this.radioButtonMultiWife3.UseVisualStyleBackColor = true;
            this.radioButtonMultiWife3.TabIndex = 2;
            // 
            // groupBox71
            // 
            this.groupBox71.Controls.Add(this.radioButtonzypx);
            this.groupBox71.Controls.Add(this.radioButton1);
            this.groupBox71.Location = new System.Drawing.Point(6, 429);
            this.groupBox71.Name = "groupBox71";
            this.groupBox71.Size = new System.Drawing.Size(300, 52);
            this.groupBox71.TabStop = false;
            this.groupBox71.Text = "长幼排序";
            this.groupBox71.TabIndex = 2;
            // 
            // radioButtonzypx
            // 
            this.radioButtonzypx.AutoSize = true;
            this.radioButtonzypx.Location = new System.Drawing.Point(10, 20);
            this.radioButtonzypx.Name = "radioButtonzypx";
            this.radioButtonzypx.Size = new System.Drawing.Size(130, 16);
            this.radioButtonzypx.Text = "自动长幼排序";
            this.radioButtonzypx.UseVisualStyleBackColor = true;
            this.radioButtonzypx.TabIndex = 0;
            this.radioButtonzypx.Checked = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(150, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(130, 16);
            this.radioButton1.Text = "按已有顺序";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.TabIndex = 1;
            // 
            // groupBox58
            // 
            this.groupBox58.Controls.Add(this.label40);
            this.groupBox58.Controls.Add(this.comboBoxEraNumber);
            this.groupBox58.Controls.Add(this.label39);
            this.groupBox58.Controls.Add(this.textBoxName);
            this.groupBox58.Controls.Add(this.buttonQuery);
            this.groupBox58.Controls.Add(this.listBoxKFA);
            this.groupBox58.Controls.Add(this.radioButtonAccess);
            this.groupBox58.Controls.Add(this.radioButtonSql);
            this.groupBox58.Controls.Add(this.checkBoxKFAPrint);
            this.groupBox58.Controls.Add(this.checkBoxChilePrint);
            this.groupBox58.Controls.Add(this.checkBoxgeneal);
            this.groupBox58.Controls.Add(this.checkBoxMyfamil);
            this.groupBox58.Location = new System.Drawing.Point(312, 6);
            this.groupBox58.Name = "groupBox58";
            this.groupBox58.Size = new System.Drawing.Size(300, 348);
            this.groupBox58.TabStop = false;
            this.groupBox58.Text = "祖源打印";
            this.groupBox58.TabIndex = 3;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 24);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(110, 12);
            this.label40.Text = "世代";
            this.label40.TabIndex = 0;
            // 
            // comboBoxEraNumber
            // 
            this.comboBoxEraNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEraNumber.FormattingEnabled = true;
            this.comboBoxEraNumber.Location = new System.Drawing.Point(125, 20);
            this.comboBoxEraNumber.Name = "comboBoxEraNumber";
            this.comboBoxEraNumber.Size = new System.Drawing.Size(165, 21);
            this.comboBoxEraNumber.Items.AddRange(new object[] {
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "10",
                        "11",
                        "12",
                        "13",
                        "14",
                        "15",
                        "16",
                        "17",
                        "18",
                        "19",
                        "20",
                        "21",
                        "22",
                        "23",
                        "24",
                        "25",
                        "26",
                        "27",
                        "28",
                        "29",
                        "30",
                        "31",
                        "32",
                        "33",
                        "34",
                        "35",
                        "36",
                        "37",
                        "38",
                        "39",
                        "40",
                        "41",
                        "42",
                        "43",
                        "44",
                        "45",
                        "46",
                        "47",
                        "48",
                        "49",
                        "50",
                        "51",
                        "52",
                        "53",
                        "54",
                        "55",
                        "56",
                        "57",
                        "58",
                        "59",
                        "60",
                        "61",
                        "62",
                        "63",
                        "64",
                        "65",
                        "66",
                        "67",
                        "68",
                        "69",
                        "70",
                        "71",
                        "72",
                        "73",
                        "74",
                        "75",
                        "76",
                        "77",
                        "78",
                        "79",
                        "80",
                        "81",
                        "82",
                        "83",
                        "84",
                        "85",
                        "86",
                        "87",
                        "88",
                        "89",
                        "90",
                        "91",
                        "92",
                        "93",
                        "94",
                        "95",
                        "96",
                        "97",
                        "98",
                        "99",
                        "100"});
            this.comboBoxEraNumber.TabIndex = 1;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 51);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(110, 12);
            this.label39.Text = "姓名";
            this.label39.TabIndex = 2;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(125, 47);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(165, 21);
            this.textBoxName.TabIndex = 3;
            // 
            // buttonQuery
            // 
            this.buttonQuery.Location = new System.Drawing.Point(10, 74);
            this.buttonQuery.Name = "buttonQuery";
            this.buttonQuery.Size = new System.Drawing.Size(160, 23);
            this.buttonQuery.Text = "查询";
            this.buttonQuery.UseVisualStyleBackColor = true;
            this.buttonQuery.TabIndex = 4;
            this.buttonQuery.Click += new System.EventHandler(this.buttonQuery_Click);
            // 
            // listBoxKFA
            // 
            this.listBoxKFA.ItemHeight = 12;
            this.listBoxKFA.FormattingEnabled = true;
            this.listBoxKFA.Location = new System.Drawing.Point(10, 102);
            this.listBoxKFA.Name = "listBoxKFA";
            this.listBoxKFA.Size = new System.Drawing.Size(260, 120);
            this.listBoxKFA.TabIndex = 5;
            // 
            // radioButtonAccess
            // 
            this.radioButtonAccess.AutoSize = true;
            this.radioButtonAccess.Location = new System.Drawing.Point(10, 228);
            this.radioButtonAccess.Name = "radioButtonAccess";
            this.radioButtonAccess.Size = new System.Drawing.Size(130, 16);
            this.radioButtonAccess.Text = "本机数据";
            this.radioButtonAccess.UseVisualStyleBackColor = true;
            this.radioButtonAccess.TabIndex = 6;
            this.radioButtonAccess.Checked = true;
            // 
            // radioButtonSql
            // 
            this.radioButtonSql.AutoSize = true;
            this.radioButtonSql.Location = new System.Drawing.Point(150, 228);
            this.radioButtonSql.Name = "radioButtonSql";
            this.radioButtonSql.Size = new System.Drawing.Size(130, 16);
            this.radioButtonSql.Text = "网络数据";
            this.radioButtonSql.UseVisualStyleBackColor = true;
            this.radioButtonSql.TabIndex = 7;
            // 
            // checkBoxKFAPrint
            // 
            this.checkBoxKFAPrint.AutoSize = true;
            this.checkBoxKFAPrint.Location = new System.Drawing.Point(10, 254);
            this.checkBoxKFAPrint.Name = "checkBoxKFAPrint";
            this.checkBoxKFAPrint.Size = new System.Drawing.Size(280, 16);
            this.checkBoxKFAPrint.Text = "打印祖源线";
            this.checkBoxKFAPrint.UseVisualStyleBackColor = true;
            this.checkBoxKFAPrint.TabIndex = 8;
            // 
            // checkBoxChilePrint
            // 
            this.checkBoxChilePrint.AutoSize = true;
            this.checkBoxChilePrint.Location = new System.Drawing.Point(10, 276);
            this.checkBoxChilePrint.Name = "checkBoxChilePrint";
            this.checkBoxChilePrint.Size = new System.Drawing.Size(280, 16);
            this.checkBoxChilePrint.Text = "同时打印子女";
            this.checkBoxChilePrint.UseVisualStyleBackColor = true;
            this.checkBoxChilePrint.TabIndex = 9;
            // 
            // checkBoxgeneal
            // 
            this.checkBoxgeneal.AutoSize = true;
            this.checkBoxgeneal.Location = new System.Drawing.Point(10, 298);
            this.checkBoxgeneal.Name = "checkBoxgeneal";
            this.checkBoxgeneal.Size = new System.Drawing.Size(280, 16);
            this.checkBoxgeneal.Text = "限本支派";
            this.checkBoxgeneal.UseVisualStyleBackColor = true;
            this.checkBoxgeneal.TabIndex = 10;
            // 
            // checkBoxMyfamil
            // 
            this.checkBoxMyfamil.AutoSize = true;
            this.checkBoxMyfamil.Location = new System.Drawing.Point(10, 320);
            this.checkBoxMyfamil.Name = "checkBoxMyfamil";
            this.checkBoxMyfamil.Size = new System.Drawing.Size(280, 16);
            this.checkBoxMyfamil.Text = "打印本家族";
            this.checkBoxMyfamil.UseVisualStyleBackColor = true;
            this.checkBoxMyfamil.TabIndex = 11;
            // 
            // tabPageMan
            // 
            this.tabPageMan.Controls.Add(this.groupBox22);
            this.tabPageMan.Controls.Add(this.groupBox23);
            this.tabPageMan.Controls.Add(this.groupBox59);
            this.tabPageMan.Controls.Add(this.groupBox62);
            this.tabPageMan.Controls.Add(this.groupBox63);
            this.tabPageMan.Controls.Add(this.groupBox66);
            this.tabPageMan.Controls.Add(this.groupBox70);
            this.tabPageMan.AutoScroll = true;
            this.tabPageMan.Location = new System.Drawing.Point(4, 22);
            this.tabPageMan.Name = "tabPageMan";
            this.tabPageMan.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMan.Size = new System.Drawing.Size(1092, 610);
            this.tabPageMan.TabIndex = 8;
            this.tabPageMan.Text = "人物志";
            this.tabPageMan.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label38);
            this.groupBox22.Controls.Add(this.textBoxManFont1);
            this.groupBox22.Controls.Add(this.buttonManFont1);
            this.groupBox22.Controls.Add(this.labelCorolManFont1);
            this.groupBox22.Controls.Add(this.radioButtonManFont1);
            this.groupBox22.Controls.Add(this.radioButtonManFont11);
            this.groupBox22.Location = new System.Drawing.Point(6, 6);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(300, 133);
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "人物标题字体一";
            this.groupBox22.TabIndex = 0;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 24);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(110, 12);
            this.label38.Text = "字体";
            this.label38.TabIndex = 0;
            // 
            // textBoxManFont1
            // 
            this.textBoxManFont1.Location = new System.Drawing.Point(125, 20);
            this.textBoxManFont1.Name = "textBoxManFont1";
            this.textBoxManFont1.Size = new System.Drawing.Size(165, 21);
            this.textBoxManFont1.ReadOnly = true;
            this.textBoxManFont1.TabIndex = 1;
            // 
            // buttonManFont1
            // 
            this.buttonManFont1.Location = new System.Drawing.Point(10, 47);
            this.buttonManFont1.Name = "buttonManFont1";
            this.buttonManFont1.Size = new System.Drawing.Size(160, 23);
            this.buttonManFont1.Text = "选择字体…";
            this.buttonManFont1.UseVisualStyleBackColor = true;
            this.buttonManFont1.TabIndex = 2;
            this.buttonManFont1.Click += new System.EventHandler(this.buttonManFont1_Click);
            // 
            // labelCorolManFont1
            // 
            this.labelCorolManFont1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCorolManFont1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCorolManFont1.Location = new System.Drawing.Point(10, 75);
            this.labelCorolManFont1.Name = "labelCorolManFont1";
            this.labelCorolManFont1.Size = new System.Drawing.Size(160, 20);
            this.labelCorolManFont1.Text = "■ 颜色（单击选择）";
            this.labelCorolManFont1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCorolManFont1.TabIndex = 3;
            this.labelCorolManFont1.Click += new System.EventHandler(this.labelCorolManFont1_Click);
            // 
            // radioButtonManFont1
            // 
            this.radioButtonManFont1.AutoSize = true;
            this.radioButtonManFont1.Location = new System.Drawing.Point(10, 101);
            this.radioButtonManFont1.Name = "radioButtonManFont1";
            this.radioButtonManFont1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonManFont1.Text = "默认字体";
            this.radioButtonManFont1.UseVisualStyleBackColor = true;
            this.radioButtonManFont1.TabIndex = 4;
            // 
            // radioButtonManFont11
            // 
            this.radioButtonManFont11.AutoSize = true;
            this.radioButtonManFont11.Location = new System.Drawing.Point(150, 101);
            this.radioButtonManFont11.Name = "radioButtonManFont11";
            this.radioButtonManFont11.Size = new System.Drawing.Size(130, 16);
            this.radioButtonManFont11.Text = "自定义字体";
            this.radioButtonManFont11.UseVisualStyleBackColor = true;
            this.radioButtonManFont11.TabIndex = 5;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label37);
            this.groupBox23.Controls.Add(this.textBoxManFont2);
            this.groupBox23.Controls.Add(this.buttonManFont2);
            this.groupBox23.Controls.Add(this.labelCorolManFont2);
            this.groupBox23.Controls.Add(this.radioButtonManFont2);
            this.groupBox23.Controls.Add(this.radioButtonManFont12);
            this.groupBox23.Location = new System.Drawing.Point(6, 145);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(300, 133);
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "人物标题字体二";
            this.groupBox23.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 24);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(110, 12);
            this.label37.Text = "字体";
            this.label37.TabIndex = 0;
            // 
            // textBoxManFont2
            // 
            this.textBoxManFont2.Location = new System.Drawing.Point(125, 20);
            this.textBoxManFont2.Name = "textBoxManFont2";
            this.textBoxManFont2.Size = new System.Drawing.Size(165, 21);
            this.textBoxManFont2.ReadOnly = true;
            this.textBoxManFont2.TabIndex = 1;
            // 
            // buttonManFont2
            // 
            this.buttonManFont2.Location = new System.Drawing.Point(10, 47);
            this.buttonManFont2.Name = "buttonManFont2";
            this.buttonManFont2.Size = new System.Drawing.Size(160, 23);
            this.buttonManFont2.Text = "选择字体…";
            this.buttonManFont2.UseVisualStyleBackColor = true;
            this.buttonManFont2.TabIndex = 2;
            this.buttonManFont2.Click += new System.EventHandler(this.buttonManFont2_Click);
            // 
            // labelCorolManFont2
            // 
            this.labelCorolManFont2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCorolManFont2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCorolManFont2.Location = new System.Drawing.Point(10, 75);
            this.labelCorolManFont2.Name = "labelCorolManFont2";
            this.labelCorolManFont2.Size = new System.Drawing.Size(160, 20);
            this.labelCorolManFont2.Text = "■ 颜色（单击选择）";
            this.labelCorolManFont2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCorolManFont2.TabIndex = 3;
            this.labelCorolManFont2.Click += new System.EventHandler(this.labelCorolManFont2_Click);
            // 
            // radioButtonManFont2
            // 
            this.radioButtonManFont2.AutoSize = true;
            this.radioButtonManFont2.Location = new System.Drawing.Point(10, 101);
            this.radioButtonManFont2.Name = "radioButtonManFont2";
            this.radioButtonManFont2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonManFont2.Text = "默认字体";
            this.radioButtonManFont2.UseVisualStyleBackColor = true;
            this.radioButtonManFont2.TabIndex = 4;
            // 
            // radioButtonManFont12
            // 
            this.radioButtonManFont12.AutoSize = true;
            this.radioButtonManFont12.Location = new System.Drawing.Point(150, 101);
            this.radioButtonManFont12.Name = "radioButtonManFont12";
            this.radioButtonManFont12.Size = new System.Drawing.Size(130, 16);
            this.radioButtonManFont12.Text = "自定义字体";
            this.radioButtonManFont12.UseVisualStyleBackColor = true;
            this.radioButtonManFont12.TabIndex = 5;
            // 
            // groupBox59
            // 
            this.groupBox59.Controls.Add(this.label36);
            this.groupBox59.Controls.Add(this.textBoxManFont3);
            this.groupBox59.Controls.Add(this.buttonManFont3);
            this.groupBox59.Controls.Add(this.labelCorolManFont3);
            this.groupBox59.Controls.Add(this.radioButtonManFont3);
            this.groupBox59.Controls.Add(this.radioButtonManFont13);
            this.groupBox59.Location = new System.Drawing.Point(6, 284);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Size = new System.Drawing.Size(300, 133);
            this.groupBox59.TabStop = false;
            this.groupBox59.Text = "人物标题字体三";
            this.groupBox59.TabIndex = 2;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 24);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 12);
            this.label36.Text = "字体";
            this.label36.TabIndex = 0;
            // 
            // textBoxManFont3
            // 
            this.textBoxManFont3.Location = new System.Drawing.Point(125, 20);
            this.textBoxManFont3.Name = "textBoxManFont3";
            this.textBoxManFont3.Size = new System.Drawing.Size(165, 21);
            this.textBoxManFont3.ReadOnly = true;
            this.textBoxManFont3.TabIndex = 1;
            // 
            // buttonManFont3
            // 
            this.buttonManFont3.Location = new System.Drawing.Point(10, 47);
            this.buttonManFont3.Name = "buttonManFont3";
            this.buttonManFont3.Size = new System.Drawing.Size(160, 23);
            this.buttonManFont3.Text = "选择字体…";
            this.buttonManFont3.UseVisualStyleBackColor = true;
            this.buttonManFont3.TabIndex = 2;
            this.buttonManFont3.Click += new System.EventHandler(this.buttonManFont3_Click);
            // 
            // labelCorolManFont3
            // 
            this.labelCorolManFont3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCorolManFont3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCorolManFont3.Location = new System.Drawing.Point(10, 75);
            this.labelCorolManFont3.Name = "labelCorolManFont3";
            this.labelCorolManFont3.Size = new System.Drawing.Size(160, 20);
            this.labelCorolManFont3.Text = "■ 颜色（单击选择）";
            this.labelCorolManFont3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCorolManFont3.TabIndex = 3;
            this.labelCorolManFont3.Click += new System.EventHandler(this.labelCorolManFont3_Click);
            // 
            // radioButtonManFont3
            // 
            this.radioButtonManFont3.AutoSize = true;
            this.radioButtonManFont3.Location = new System.Drawing.Point(10, 101);
            this.radioButtonManFont3.Name = "radioButtonManFont3";
            this.radioButtonManFont3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonManFont3.Text = "默认字体";
            this.radioButtonManFont3.UseVisualStyleBackColor = true;
            this.radioButtonManFont3.TabIndex = 4;
            // 
            // radioButtonManFont13
            // 
            this.radioButtonManFont13.AutoSize = true;
            this.radioButtonManFont13.Location = new System.Drawing.Point(150, 101);
            this.radioButtonManFont13.Name = "radioButtonManFont13";
            this.radioButtonManFont13.Size = new System.Drawing.Size(130, 16);
            this.radioButtonManFont13.Text = "自定义字体";
            this.radioButtonManFont13.UseVisualStyleBackColor = true;
            this.radioButtonManFont13.TabIndex = 5;
            // 
            // groupBox62
            // 
            this.groupBox62.Controls.Add(this.label6);
            this.groupBox62.Controls.Add(this.textBoxManFont4);
            this.groupBox62.Controls.Add(this.buttonManFont4);
            this.groupBox62.Controls.Add(this.labelCorolManFont4);
            this.groupBox62.Controls.Add(this.radioButtonManFont4);
            this.groupBox62.Controls.Add(this.radioButtonManFont14);
            this.groupBox62.Location = new System.Drawing.Point(6, 423);
            this.groupBox62.Name = "groupBox62";
            this.groupBox62.Size = new System.Drawing.Size(300, 133);
            this.groupBox62.TabStop = false;
            this.groupBox62.Text = "人物人名框字体";
            this.groupBox62.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 12);
            this.label6.Text = "字体";
            this.label6.TabIndex = 0;
            // 
            // textBoxManFont4
            // 
            this.textBoxManFont4.Location = new System.Drawing.Point(125, 20);
            this.textBoxManFont4.Name = "textBoxManFont4";
            this.textBoxManFont4.Size = new System.Drawing.Size(165, 21);
            this.textBoxManFont4.ReadOnly = true;
            this.textBoxManFont4.TabIndex = 1;
            // 
            // buttonManFont4
            // 
            this.buttonManFont4.Location = new System.Drawing.Point(10, 47);
            this.buttonManFont4.Name = "buttonManFont4";
            this.buttonManFont4.Size = new System.Drawing.Size(160, 23);
            this.buttonManFont4.Text = "选择字体…";
            this.buttonManFont4.UseVisualStyleBackColor = true;
            this.buttonManFont4.TabIndex = 2;
            this.buttonManFont4.Click += new System.EventHandler(this.buttonManFont4_Click);
            // 
            // labelCorolManFont4
            // 
            this.labelCorolManFont4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCorolManFont4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCorolManFont4.Location = new System.Drawing.Point(10, 75);
            this.labelCorolManFont4.Name = "labelCorolManFont4";
            this.labelCorolManFont4.Size = new System.Drawing.Size(160, 20);
            this.labelCorolManFont4.Text = "■ 颜色（单击选择）";
            this.labelCorolManFont4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCorolManFont4.TabIndex = 3;
            this.labelCorolManFont4.Click += new System.EventHandler(this.labelCorolManFont4_Click);
            // 
            // radioButtonManFont4
            // 
            this.radioButtonManFont4.AutoSize = true;
            this.radioButtonManFont4.Location = new System.Drawing.Point(10, 101);
            this.radioButtonManFont4.Name = "radioButtonManFont4";
            this.radioButtonManFont4.Size = new System.Drawing.Size(130, 16);
            this.radioButtonManFont4.Text = "默认字体";
            this.radioButtonManFont4.UseVisualStyleBackColor = true;
            this.radioButtonManFont4.TabIndex = 4;
            // 
            // radioButtonManFont14
            // 
            this.radioButtonManFont14.AutoSize = true;
            this.radioButtonManFont14.Location = new System.Drawing.Point(150, 101);
            this.radioButtonManFont14.Name = "radioButtonManFont14";
            this.radioButtonManFont14.Size = new System.Drawing.Size(130, 16);
            this.radioButtonManFont14.Text = "自定义字体";
            this.radioButtonManFont14.UseVisualStyleBackColor = true;
            this.radioButtonManFont14.TabIndex = 5;
            // 
            // groupBox63
            // 
            this.groupBox63.Controls.Add(this.label7);
            this.groupBox63.Controls.Add(this.textBoxManFont5);
            this.groupBox63.Controls.Add(this.buttonManFont5);
            this.groupBox63.Controls.Add(this.labelCorolManFont5);
            this.groupBox63.Controls.Add(this.radioButtonManFont5);
            this.groupBox63.Controls.Add(this.radioButtonManFont15);
            this.groupBox63.Location = new System.Drawing.Point(312, 6);
            this.groupBox63.Name = "groupBox63";
            this.groupBox63.Size = new System.Drawing.Size(300, 133);
            this.groupBox63.TabStop = false;
            this.groupBox63.Text = "人物人名框字体二";
            this.groupBox63.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 12);
            this.label7.Text = "字体";
            this.label7.TabIndex = 0;
            // 
            // textBoxManFont5
            // 
            this.textBoxManFont5.Location = new System.Drawing.Point(125, 20);
            this.textBoxManFont5.Name = "textBoxManFont5";
            this.textBoxManFont5.Size = new System.Drawing.Size(165, 21);
            this.textBoxManFont5.ReadOnly = true;
            this.textBoxManFont5.TabIndex = 1;
            // 
            // buttonManFont5
            // 
            this.buttonManFont5.Location = new System.Drawing.Point(10, 47);
            this.buttonManFont5.Name = "buttonManFont5";
            this.buttonManFont5.Size = new System.Drawing.Size(160, 23);
            this.buttonManFont5.Text = "选择字体…";
            this.buttonManFont5.UseVisualStyleBackColor = true;
            this.buttonManFont5.TabIndex = 2;
            this.buttonManFont5.Click += new System.EventHandler(this.buttonManFont5_Click);
            // 
            // labelCorolManFont5
            // 
            this.labelCorolManFont5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCorolManFont5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCorolManFont5.Location = new System.Drawing.Point(10, 75);
            this.labelCorolManFont5.Name = "labelCorolManFont5";
            this.labelCorolManFont5.Size = new System.Drawing.Size(160, 20);
            this.labelCorolManFont5.Text = "■ 颜色（单击选择）";
            this.labelCorolManFont5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCorolManFont5.TabIndex = 3;
            this.labelCorolManFont5.Click += new System.EventHandler(this.labelCorolManFont5_Click);
            // 
            // radioButtonManFont5
            // 
            this.radioButtonManFont5.AutoSize = true;
            this.radioButtonManFont5.Location = new System.Drawing.Point(10, 101);
            this.radioButtonManFont5.Name = "radioButtonManFont5";
            this.radioButtonManFont5.Size = new System.Drawing.Size(130, 16);
            this.radioButtonManFont5.Text = "默认字体";
            this.radioButtonManFont5.UseVisualStyleBackColor = true;
            this.radioButtonManFont5.TabIndex = 4;
            // 
            // radioButtonManFont15
            // 
            this.radioButtonManFont15.AutoSize = true;
            this.radioButtonManFont15.Location = new System.Drawing.Point(150, 101);
            this.radioButtonManFont15.Name = "radioButtonManFont15";
            this.radioButtonManFont15.Size = new System.Drawing.Size(130, 16);
            this.radioButtonManFont15.Text = "自定义字体";
            this.radioButtonManFont15.UseVisualStyleBackColor = true;
            this.radioButtonManFont15.TabIndex = 5;
            // 
            // groupBox66
            // 
            this.groupBox66.Controls.Add(this.label8);
            this.groupBox66.Controls.Add(this.textBoxManTableHead);
            this.groupBox66.Controls.Add(this.label132);
            this.groupBox66.Controls.Add(this.textBoxStrSurname);
            this.groupBox66.Controls.Add(this.label117);
            this.groupBox66.Controls.Add(this.textBoxManPoint);
            this.groupBox66.Controls.Add(this.panelIsManPoint1);
            this.groupBox66.Controls.Add(this.panelManImgPrint1);
            this.groupBox66.Controls.Add(this.label118);
            this.groupBox66.Controls.Add(this.maskedTextBoxManImgWidth);
            this.groupBox66.Controls.Add(this.panelIsManImgLeft);
            this.groupBox66.Controls.Add(this.checkBoxManBranchPrint);
            this.groupBox66.Controls.Add(this.checkBoxIsManADDzj);
            this.groupBox66.Location = new System.Drawing.Point(312, 145);
            this.groupBox66.Name = "groupBox66";
            this.groupBox66.Size = new System.Drawing.Size(300, 278);
            this.groupBox66.TabStop = false;
            this.groupBox66.Text = "人物志版式";
            this.groupBox66.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 12);
            this.label8.Text = "表格头";
            this.label8.TabIndex = 0;
            // 
            // textBoxManTableHead
            // 
            this.textBoxManTableHead.Location = new System.Drawing.Point(125, 20);
            this.textBoxManTableHead.Name = "textBoxManTableHead";
            this.textBoxManTableHead.Size = new System.Drawing.Size(165, 21);
            this.textBoxManTableHead.TabIndex = 1;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(10, 51);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(110, 12);
            this.label132.Text = "姓氏列表";
            this.label132.TabIndex = 2;
            // 
            // textBoxStrSurname
            // 
            this.textBoxStrSurname.Location = new System.Drawing.Point(125, 47);
            this.textBoxStrSurname.Name = "textBoxStrSurname";
            this.textBoxStrSurname.Size = new System.Drawing.Size(165, 21);
            this.textBoxStrSurname.TabIndex = 3;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(10, 78);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(110, 12);
            this.label117.Text = "传记分界点";
            this.label117.TabIndex = 4;
            // 
            // textBoxManPoint
            // 
            this.textBoxManPoint.Location = new System.Drawing.Point(125, 74);
            this.textBoxManPoint.Name = "textBoxManPoint";
            this.textBoxManPoint.Size = new System.Drawing.Size(165, 21);
            this.textBoxManPoint.TabIndex = 5;
            // 
            // panelIsManPoint1
            // 
            this.panelIsManPoint1.Controls.Add(this.radioButtonIsManPoint1);
            this.panelIsManPoint1.Controls.Add(this.radioButtonIsManPoint2);
            this.panelIsManPoint1.Controls.Add(this.radioButtonIsManPoint3);
            this.panelIsManPoint1.Location = new System.Drawing.Point(6, 101);
            this.panelIsManPoint1.Name = "panelIsManPoint1";
            this.panelIsManPoint1.Size = new System.Drawing.Size(288, 46);
            this.panelIsManPoint1.TabIndex = 6;
            // 
            // radioButtonIsManPoint1
            // 
            this.radioButtonIsManPoint1.AutoSize = true;
            this.radioButtonIsManPoint1.Location = new System.Drawing.Point(4, 2);
            this.radioButtonIsManPoint1.Name = "radioButtonIsManPoint1";
            this.radioButtonIsManPoint1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsManPoint1.Text = "分界一";
            this.radioButtonIsManPoint1.UseVisualStyleBackColor = true;
            this.radioButtonIsManPoint1.TabIndex = 0;
            // 
            // radioButtonIsManPoint2
            // 
            this.radioButtonIsManPoint2.AutoSize = true;
            this.radioButtonIsManPoint2.Location = new System.Drawing.Point(144, 2);
            this.radioButtonIsManPoint2.Name = "radioButtonIsManPoint2";
            this.radioButtonIsManPoint2.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsManPoint2.Text = "分界二";
            this.radioButtonIsManPoint2.UseVisualStyleBackColor = true;
            this.radioButtonIsManPoint2.TabIndex = 1;
            // 
            // radioButtonIsManPoint3
            // 
            this.radioButtonIsManPoint3.AutoSize = true;
            this.radioButtonIsManPoint3.Location = new System.Drawing.Point(4, 24);
            this.radioButtonIsManPoint3.Name = "radioButtonIsManPoint3";
            this.radioButtonIsManPoint3.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsManPoint3.Text = "分界三";
            this.radioButtonIsManPoint3.UseVisualStyleBackColor = true;
            this.radioButtonIsManPoint3.TabIndex = 2;
            // 
            // panelManImgPrint1
            // 
            this.panelManImgPrint1.Controls.Add(this.radioButtonManImgPrint1);
            this.panelManImgPrint1.Controls.Add(this.radioButtonManImgPrint0);
            this.panelManImgPrint1.Location = new System.Drawing.Point(6, 149);
            this.panelManImgPrint1.Name = "panelManImgPrint1";
            this.panelManImgPrint1.Size = new System.Drawing.Size(288, 24);
            this.panelManImgPrint1.TabIndex = 7;
            // 
            // radioButtonManImgPrint1
            // 
            this.radioButtonManImgPrint1.AutoSize = true;
            this.radioButtonManImgPrint1.Location = new System.Drawing.Point(4, 2);
            this.radioButtonManImgPrint1.Name = "radioButtonManImgPrint1";
            this.radioButtonManImgPrint1.Size = new System.Drawing.Size(130, 16);
            this.radioButtonManImgPrint1.Text = "打印人物图片";
            this.radioButtonManImgPrint1.UseVisualStyleBackColor = true;
            this.radioButtonManImgPrint1.TabIndex = 0;
            // 
            // radioButtonManImgPrint0
            // 
            this.radioButtonManImgPrint0.AutoSize = true;
            this.radioButtonManImgPrint0.Location = new System.Drawing.Point(144, 2);
            this.radioButtonManImgPrint0.Name = "radioButtonManImgPrint0";
            this.radioButtonManImgPrint0.Size = new System.Drawing.Size(130, 16);
            this.radioButtonManImgPrint0.Text = "不打印人物图片";
            this.radioButtonManImgPrint0.UseVisualStyleBackColor = true;
            this.radioButtonManImgPrint0.TabIndex = 1;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(10, 179);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(110, 12);
            this.label118.Text = "图片宽度";
            this.label118.TabIndex = 8;
            // 
            // maskedTextBoxManImgWidth
            // 
            this.maskedTextBoxManImgWidth.Location = new System.Drawing.Point(125, 175);
            this.maskedTextBoxManImgWidth.Name = "maskedTextBoxManImgWidth";
            this.maskedTextBoxManImgWidth.Size = new System.Drawing.Size(165, 21);
            this.maskedTextBoxManImgWidth.TabIndex = 9;
            // 
            // panelIsManImgLeft
            // 
            this.panelIsManImgLeft.Controls.Add(this.radioButtonIsManImgLeft);
            this.panelIsManImgLeft.Controls.Add(this.radioButtonIsManImgRight);
            this.panelIsManImgLeft.Location = new System.Drawing.Point(6, 202);
            this.panelIsManImgLeft.Name = "panelIsManImgLeft";
            this.panelIsManImgLeft.Size = new System.Drawing.Size(288, 24);
            this.panelIsManImgLeft.TabIndex = 10;
            // 
            // radioButtonIsManImgLeft
            // 
            this.radioButtonIsManImgLeft.AutoSize = true;
            this.radioButtonIsManImgLeft.Location = new System.Drawing.Point(4, 2);
            this.radioButtonIsManImgLeft.Name = "radioButtonIsManImgLeft";
            this.radioButtonIsManImgLeft.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsManImgLeft.Text = "图片在左";
            this.radioButtonIsManImgLeft.UseVisualStyleBackColor = true;
            this.radioButtonIsManImgLeft.TabIndex = 0;
            // 
            // radioButtonIsManImgRight
            // 
            this.radioButtonIsManImgRight.AutoSize = true;
            this.radioButtonIsManImgRight.Location = new System.Drawing.Point(144, 2);
            this.radioButtonIsManImgRight.Name = "radioButtonIsManImgRight";
            this.radioButtonIsManImgRight.Size = new System.Drawing.Size(130, 16);
            this.radioButtonIsManImgRight.Text = "图片在右";
            this.radioButtonIsManImgRight.UseVisualStyleBackColor = true;
            this.radioButtonIsManImgRight.TabIndex = 1;
            // 
            // checkBoxManBranchPrint
            // 
            this.checkBoxManBranchPrint.AutoSize = true;
            this.checkBoxManBranchPrint.Location = new System.Drawing.Point(10, 228);
            this.checkBoxManBranchPrint.Name = "checkBoxManBranchPrint";
            this.checkBoxManBranchPrint.Size = new System.Drawing.Size(280, 16);
            this.checkBoxManBranchPrint.Text = "打印支派";
            this.checkBoxManBranchPrint.UseVisualStyleBackColor = true;
            this.checkBoxManBranchPrint.TabIndex = 11;
            // 
            // checkBoxIsManADDzj
            // 
            this.checkBoxIsManADDzj.AutoSize = true;
            this.checkBoxIsManADDzj.Location = new System.Drawing.Point(10, 250);
            this.checkBoxIsManADDzj.Name = "checkBoxIsManADDzj";
            this.checkBoxIsManADDzj.Size = new System.Drawing.Size(280, 16);
            this.checkBoxIsManADDzj.Text = "人名框附加字辈";
            this.checkBoxIsManADDzj.UseVisualStyleBackColor = true;
            this.checkBoxIsManADDzj.TabIndex = 12;
            // 
            // groupBox70
            // 
            this.groupBox70.Controls.Add(this.label113);
            this.groupBox70.Controls.Add(this.numericUpDownManBoxMargin);
            this.groupBox70.Controls.Add(this.label112);
            this.groupBox70.Controls.Add(this.numericUpDownManRowMargin);
            this.groupBox70.Controls.Add(this.label81);
            this.groupBox70.Controls.Add(this.numericUpDownManFontMargin);
            this.groupBox70.Location = new System.Drawing.Point(312, 429);
            this.groupBox70.Name = "groupBox70";
            this.groupBox70.Size = new System.Drawing.Size(300, 107);
            this.groupBox70.TabStop = false;
            this.groupBox70.Text = "人物间隔";
            this.groupBox70.TabIndex = 6;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(10, 24);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(110, 12);
            this.label113.Text = "框间隔";
            this.label113.TabIndex = 0;
            // 
            // numericUpDownManBoxMargin
            // 
            this.numericUpDownManBoxMargin.Location = new System.Drawing.Point(125, 20);
            this.numericUpDownManBoxMargin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownManBoxMargin.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownManBoxMargin.Name = "numericUpDownManBoxMargin";
            this.numericUpDownManBoxMargin.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownManBoxMargin.TabIndex = 1;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(10, 51);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(110, 12);
            this.label112.Text = "行间隔";
            this.label112.TabIndex = 2;
            // 
            // numericUpDownManRowMargin
            // 
            this.numericUpDownManRowMargin.Location = new System.Drawing.Point(125, 47);
            this.numericUpDownManRowMargin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownManRowMargin.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownManRowMargin.Name = "numericUpDownManRowMargin";
            this.numericUpDownManRowMargin.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownManRowMargin.TabIndex = 3;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(10, 78);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(110, 12);
            this.label81.Text = "字间隔";
            this.label81.TabIndex = 4;
            // 
            // numericUpDownManFontMargin
            // 
            this.numericUpDownManFontMargin.Location = new System.Drawing.Point(125, 74);
            this.numericUpDownManFontMargin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownManFontMargin.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownManFontMargin.Name = "numericUpDownManFontMargin";
            this.numericUpDownManFontMargin.Size = new System.Drawing.Size(165, 21);
            this.numericUpDownManFontMargin.TabIndex = 5;
            // 
            // tabPageGroup
            // 
            this.tabPageGroup.Controls.Add(this.groupBox39);
            this.tabPageGroup.AutoScroll = true;
            this.tabPageGroup.Location = new System.Drawing.Point(4, 22);
            this.tabPageGroup.Name = "tabPageGroup";
            this.tabPageGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGroup.Size = new System.Drawing.Size(1092, 610);
            this.tabPageGroup.TabIndex = 9;
            this.tabPageGroup.Text = "组合打印";
            this.tabPageGroup.UseVisualStyleBackColor = true;
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.buttonAddprintgroup);
            this.groupBox39.Controls.Add(this.buttoncShows);
            this.groupBox39.Controls.Add(this.buttonPrintGroup);
            this.groupBox39.Controls.Add(this.buttonprintgroupbak);
            this.groupBox39.Controls.Add(this.buttonprintgroupup);
            this.groupBox39.Controls.Add(this.dataGridViewPrintGroup);
            this.groupBox39.Location = new System.Drawing.Point(6, 6);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(920, 592);
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "组合打印";
            this.groupBox39.TabIndex = 0;
            // 
            // buttonAddprintgroup
            // 
            this.buttonAddprintgroup.Location = new System.Drawing.Point(10, 20);
            this.buttonAddprintgroup.Name = "buttonAddprintgroup";
            this.buttonAddprintgroup.Size = new System.Drawing.Size(160, 23);
            this.buttonAddprintgroup.Text = "添加组合";
            this.buttonAddprintgroup.UseVisualStyleBackColor = true;
            this.buttonAddprintgroup.TabIndex = 0;
            this.buttonAddprintgroup.Click += new System.EventHandler(this.buttonAddprintgroup_Click);
            // 
            // buttoncShows
            // 
            this.buttoncShows.Location = new System.Drawing.Point(10, 48);
            this.buttoncShows.Name = "buttoncShows";
            this.buttoncShows.Size = new System.Drawing.Size(160, 23);
            this.buttoncShows.Text = "保存顺序";
            this.buttoncShows.UseVisualStyleBackColor = true;
            this.buttoncShows.TabIndex = 1;
            this.buttoncShows.Click += new System.EventHandler(this.buttoncShows_Click);
            // 
            // buttonPrintGroup
            // 
            this.buttonPrintGroup.Location = new System.Drawing.Point(10, 76);
            this.buttonPrintGroup.Name = "buttonPrintGroup";
            this.buttonPrintGroup.Size = new System.Drawing.Size(160, 23);
            this.buttonPrintGroup.Text = "组合打印";
            this.buttonPrintGroup.UseVisualStyleBackColor = true;
            this.buttonPrintGroup.TabIndex = 2;
            this.buttonPrintGroup.Click += new System.EventHandler(this.buttonPrintGroup_Click);
            // 
            // buttonprintgroupbak
            // 
            this.buttonprintgroupbak.Location = new System.Drawing.Point(10, 104);
            this.buttonprintgroupbak.Name = "buttonprintgroupbak";
            this.buttonprintgroupbak.Size = new System.Drawing.Size(160, 23);
            this.buttonprintgroupbak.Text = "组合备份";
            this.buttonprintgroupbak.UseVisualStyleBackColor = true;
            this.buttonprintgroupbak.TabIndex = 3;
            this.buttonprintgroupbak.Click += new System.EventHandler(this.buttonprintgroupbak_Click);
            // 
            // buttonprintgroupup
            // 
            this.buttonprintgroupup.Location = new System.Drawing.Point(10, 132);
            this.buttonprintgroupup.Name = "buttonprintgroupup";
            this.buttonprintgroupup.Size = new System.Drawing.Size(160, 23);
            this.buttonprintgroupup.Text = "组合恢复";
            this.buttonprintgroupup.UseVisualStyleBackColor = true;
            this.buttonprintgroupup.TabIndex = 4;
            this.buttonprintgroupup.Click += new System.EventHandler(this.buttonprintgroupup_Click);
            // 
            // dataGridViewPrintGroup
            // 
            this.dataGridViewPrintGroup.AllowUserToAddRows = false;
            this.dataGridViewPrintGroup.AllowUserToDeleteRows = false;
            this.dataGridViewPrintGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPrintGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnEdit,
            this.ColumnDel,
            this.ColumnCName,
            this.ColumnCshows,
            this.ColumnPrintType,
            this.ColumnZpclassid,
            this.ColumnDocClassid,
            this.ColumnDocid,
            this.ColumnEditId,
            this.ColumnId,
            this.ColumnEntityId});
            this.dataGridViewPrintGroup.Location = new System.Drawing.Point(10, 160);
            this.dataGridViewPrintGroup.Name = "dataGridViewPrintGroup";
            this.dataGridViewPrintGroup.Size = new System.Drawing.Size(900, 420);
            this.dataGridViewPrintGroup.TabIndex = 5;
            this.dataGridViewPrintGroup.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPrintGroup_CellContentClick);
            // 
            // ColumnEdit
            // 
            this.ColumnEdit.HeaderText = "编辑";
            this.ColumnEdit.Name = "ColumnEdit";
            this.ColumnEdit.Text = "编辑";
            this.ColumnEdit.UseColumnTextForButtonValue = true;
            // 
            // ColumnDel
            // 
            this.ColumnDel.HeaderText = "删除";
            this.ColumnDel.Name = "ColumnDel";
            this.ColumnDel.Text = "删除";
            this.ColumnDel.UseColumnTextForButtonValue = true;
            // 
            // ColumnCName
            // 
            this.ColumnCName.DataPropertyName = "cName";
            this.ColumnCName.HeaderText = "名称";
            this.ColumnCName.Name = "ColumnCName";
            this.ColumnCName.ReadOnly = true;
            // 
            // ColumnCshows
            // 
            this.ColumnCshows.DataPropertyName = "cShows";
            this.ColumnCshows.HeaderText = "顺序";
            this.ColumnCshows.Name = "ColumnCshows";
            // 
            // ColumnPrintType
            // 
            this.ColumnPrintType.DataPropertyName = "PrintType";
            this.ColumnPrintType.HeaderText = "打印类型";
            this.ColumnPrintType.Name = "ColumnPrintType";
            this.ColumnPrintType.ReadOnly = true;
            // 
            // ColumnZpclassid
            // 
            this.ColumnZpclassid.DataPropertyName = "zpName";
            this.ColumnZpclassid.HeaderText = "支派";
            this.ColumnZpclassid.Name = "ColumnZpclassid";
            this.ColumnZpclassid.ReadOnly = true;
            // 
            // ColumnDocClassid
            // 
            this.ColumnDocClassid.DataPropertyName = "DocClassName";
            this.ColumnDocClassid.HeaderText = "文档类别";
            this.ColumnDocClassid.Name = "ColumnDocClassid";
            this.ColumnDocClassid.ReadOnly = true;
            // 
            // ColumnDocid
            // 
            this.ColumnDocid.DataPropertyName = "DocName";
            this.ColumnDocid.HeaderText = "文档";
            this.ColumnDocid.Name = "ColumnDocid";
            this.ColumnDocid.ReadOnly = true;
            // 
            // ColumnEditId
            // 
            this.ColumnEditId.DataPropertyName = "EditId";
            this.ColumnEditId.HeaderText = "状态";
            this.ColumnEditId.Name = "ColumnEditId";
            this.ColumnEditId.ReadOnly = true;
            // 
            // ColumnId
            // 
            this.ColumnId.DataPropertyName = "Id";
            this.ColumnId.HeaderText = "Id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.ReadOnly = true;
            this.ColumnId.Visible = false;
            // 
            // ColumnEntityId
            // 
            this.ColumnEntityId.DataPropertyName = "EntityId";
            this.ColumnEntityId.HeaderText = "EntityId";
            this.ColumnEntityId.Name = "ColumnEntityId";
            this.ColumnEntityId.ReadOnly = true;
            this.ColumnEntityId.Visible = false;
            // 
            // ColumnClassNo
            // 
            this.ColumnClassNo.HeaderText = "序号";
            this.ColumnClassNo.Name = "ColumnClassNo";
            this.ColumnClassNo.ReadOnly = true;
            // 
            // ColumnClass2
            // 
            this.ColumnClass2.DataPropertyName = "cName";
            this.ColumnClass2.HeaderText = "支派";
            this.ColumnClass2.Name = "ColumnClass2";
            this.ColumnClass2.ReadOnly = true;
            // 
            // ColumnClass3
            // 
            this.ColumnClass3.DataPropertyName = "TreeCode";
            this.ColumnClass3.HeaderText = "世系图页码";
            this.ColumnClass3.Name = "ColumnClass3";
            this.ColumnClass3.ReadOnly = true;
            // 
            // ColumnClass4
            // 
            this.ColumnClass4.DataPropertyName = "PageCode";
            this.ColumnClass4.HeaderText = "世传谱页码";
            this.ColumnClass4.Name = "ColumnClass4";
            this.ColumnClass4.ReadOnly = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif|所有文件|*.*";
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            // 
            // FormPrintImg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 760);
            this.Controls.Add(this.tabControlPrint);
            this.Controls.Add(this.groupBoxClass);
            this.Name = "FormPrintImg";
            this.Text = "排版打印";
            this.Load += new System.EventHandler(this.FormPrintImg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxmode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxmodeA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoreMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoreModeA3A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCoreModeA3B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxlineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxBoxLineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopLineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLatticeLineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrintBleeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRowMarginT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTreeEraNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNameTopLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumnNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBoxMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRowMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LineBoxFontMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCatalogRetractionWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClassPageCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBirthNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownManBoxMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownManRowMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownManFontMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPrintGroup)).EndInit();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.tabPageGroup.ResumeLayout(false);
            this.tabPageGroup.PerformLayout();
            this.groupBox70.ResumeLayout(false);
            this.groupBox70.PerformLayout();
            this.panelIsManImgLeft.ResumeLayout(false);
            this.panelIsManImgLeft.PerformLayout();
            this.panelManImgPrint1.ResumeLayout(false);
            this.panelManImgPrint1.PerformLayout();
            this.panelIsManPoint1.ResumeLayout(false);
            this.panelIsManPoint1.PerformLayout();
            this.groupBox66.ResumeLayout(false);
            this.groupBox66.PerformLayout();
            this.groupBox63.ResumeLayout(false);
            this.groupBox63.PerformLayout();
            this.groupBox62.ResumeLayout(false);
            this.groupBox62.PerformLayout();
            this.groupBox59.ResumeLayout(false);
            this.groupBox59.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.tabPageMan.ResumeLayout(false);
            this.tabPageMan.PerformLayout();
            this.groupBox58.ResumeLayout(false);
            this.groupBox58.PerformLayout();
            this.groupBox71.ResumeLayout(false);
            this.groupBox71.PerformLayout();
            this.groupBox57.ResumeLayout(false);
            this.groupBox57.PerformLayout();
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.panelCustomCatalogFont1.ResumeLayout(false);
            this.panelCustomCatalogFont1.PerformLayout();
            this.panelCustomCatalogTitleFont1.ResumeLayout(false);
            this.panelCustomCatalogTitleFont1.PerformLayout();
            this.groupBox47.ResumeLayout(false);
            this.groupBox47.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.panelEraCodePC1.ResumeLayout(false);
            this.panelEraCodePC1.PerformLayout();
            this.panelEraCodeTC1.ResumeLayout(false);
            this.panelEraCodeTC1.PerformLayout();
            this.groupBox56.ResumeLayout(false);
            this.groupBox56.PerformLayout();
            this.panelEraCodePB1.ResumeLayout(false);
            this.panelEraCodePB1.PerformLayout();
            this.panelEraCodeTB1.ResumeLayout(false);
            this.panelEraCodeTB1.PerformLayout();
            this.groupBox55.ResumeLayout(false);
            this.groupBox55.PerformLayout();
            this.panelEraCodePA1.ResumeLayout(false);
            this.panelEraCodePA1.PerformLayout();
            this.panelEraCodeTA1.ResumeLayout(false);
            this.panelEraCodeTA1.PerformLayout();
            this.groupBox54.ResumeLayout(false);
            this.groupBox54.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox50.ResumeLayout(false);
            this.groupBox50.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox51.ResumeLayout(false);
            this.groupBox51.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox73.ResumeLayout(false);
            this.groupBox73.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox53.ResumeLayout(false);
            this.groupBox53.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox72.ResumeLayout(false);
            this.groupBox72.PerformLayout();
            this.groupBox52.ResumeLayout(false);
            this.groupBox52.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox60.ResumeLayout(false);
            this.groupBox60.PerformLayout();
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox61.ResumeLayout(false);
            this.groupBox61.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControlPrint.ResumeLayout(false);
            this.groupBoxClass.ResumeLayout(false);
            this.groupBoxClass.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelEraCodeTA1;
        private System.Windows.Forms.Panel panelEraCodePA1;
        private System.Windows.Forms.Panel panelEraCodeTB1;
        private System.Windows.Forms.Panel panelEraCodePB1;
        private System.Windows.Forms.Panel panelEraCodeTC1;
        private System.Windows.Forms.Panel panelEraCodePC1;
        private System.Windows.Forms.Panel panelCustomCatalogTitleFont1;
        private System.Windows.Forms.Panel panelCustomCatalogFont1;
        private System.Windows.Forms.Panel panelIsManPoint1;
        private System.Windows.Forms.Panel panelManImgPrint1;
        private System.Windows.Forms.Panel panelIsManImgLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCName;
    }
}
