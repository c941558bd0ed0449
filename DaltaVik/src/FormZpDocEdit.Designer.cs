namespace DaltaVik
{
    partial class FormZpDocEdit
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBoxZpClass = new System.Windows.Forms.ComboBox();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxKey = new System.Windows.Forms.TextBox();
            this.buttonQuery = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.labelcount = new System.Windows.Forms.Label();
            this.ZpClassTree = new BriveNex.dbTreeViewCtrl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageDoc = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxDocClassId = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxDocName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxAuthor = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.maskedTextBoxDocShows = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.maskedTextBoxPageMargin = new System.Windows.Forms.MaskedTextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.comboBoxDocCssClass = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBoxRoleId = new System.Windows.Forms.ComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.textBoxDocId = new System.Windows.Forms.TextBox();
            this.groupBoxEditId = new System.Windows.Forms.GroupBox();
            this.radioButtonEditId1 = new System.Windows.Forms.RadioButton();
            this.radioButtonEditId2 = new System.Windows.Forms.RadioButton();
            this.groupBoxIsCatalog = new System.Windows.Forms.GroupBox();
            this.radioButtonIsCatalog1 = new System.Windows.Forms.RadioButton();
            this.radioButtonIsCatalog2 = new System.Windows.Forms.RadioButton();
            this.radioButtonIsCatalog3 = new System.Windows.Forms.RadioButton();
            this.buttonDocAdd = new System.Windows.Forms.Button();
            this.buttonDocUpdate = new System.Windows.Forms.Button();
            this.buttonDocDel = new System.Windows.Forms.Button();
            this.buttonDocView = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label106 = new System.Windows.Forms.Label();
            this.comboBoxDocPageBoxMargin = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBoxPrintCoreMode = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDownColumnNumber = new System.Windows.Forms.NumericUpDown();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radioButtonView1 = new System.Windows.Forms.RadioButton();
            this.radioButtonView2 = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.dataGridViewDoc = new System.Windows.Forms.DataGridView();
            this.tabPagePart = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBoxDocId = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxPartName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.TextBoxPartcShows = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxPartId = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxPartDocId = new System.Windows.Forms.TextBox();
            this.groupBoxTextType = new System.Windows.Forms.GroupBox();
            this.radioButtonTextType1 = new System.Windows.Forms.RadioButton();
            this.radioButtonTextType2 = new System.Windows.Forms.RadioButton();
            this.radioButtonTextType3 = new System.Windows.Forms.RadioButton();
            this.groupBoxPartEditId = new System.Windows.Forms.GroupBox();
            this.radioButtonPartEditId1 = new System.Windows.Forms.RadioButton();
            this.radioButtonPartEditId2 = new System.Windows.Forms.RadioButton();
            this.buttonPartAdd = new System.Windows.Forms.Button();
            this.buttonPartUpdate = new System.Windows.Forms.Button();
            this.buttonPartDel = new System.Windows.Forms.Button();
            this.buttonPartView = new System.Windows.Forms.Button();
            this.dataGridViewDocPart = new System.Windows.Forms.DataGridView();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.panelText = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxFind = new System.Windows.Forms.TextBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.labelStaff = new System.Windows.Forms.Label();
            this.panelImg = new System.Windows.Forms.Panel();
            this.pictureBoxPartImg = new System.Windows.Forms.PictureBox();
            this.groupBoxInimg = new System.Windows.Forms.GroupBox();
            this.buttonImgAdd = new System.Windows.Forms.Button();
            this.buttonImgDel = new System.Windows.Forms.Button();
            this.radioButtonPt100 = new System.Windows.Forms.RadioButton();
            this.radioButtonPt200 = new System.Windows.Forms.RadioButton();
            this.radioButtonPt250 = new System.Windows.Forms.RadioButton();
            this.radioButtonPt300 = new System.Windows.Forms.RadioButton();
            this.panelTable = new System.Windows.Forms.Panel();
            this.groupBoxLine = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.maskedTextBoxFloatA = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDownIntA = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownIntB = new System.Windows.Forms.NumericUpDown();
            this.groupBoxPart = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxPartCssClass = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxFonts = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBoxFontSize = new System.Windows.Forms.ComboBox();
            this.checkBoxBold = new System.Windows.Forms.CheckBox();
            this.checkBoxItalic = new System.Windows.Forms.CheckBox();
            this.checkBoxUnderlined = new System.Windows.Forms.CheckBox();
            this.labelLineFontColor = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBoxIndent = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBoxRowMargin = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBoxFontMargin = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBoxBefore = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBoxAfter = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBoxRotation = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBoxAlpha = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButtonAlign1 = new System.Windows.Forms.RadioButton();
            this.radioButtonAlign3 = new System.Windows.Forms.RadioButton();
            this.radioButtonAlign4 = new System.Windows.Forms.RadioButton();
            this.radioButtonAlign2 = new System.Windows.Forms.RadioButton();
            this.groupBoxJF = new System.Windows.Forms.GroupBox();
            this.radioButtonJSFont0 = new System.Windows.Forms.RadioButton();
            this.radioButtonJSFont1 = new System.Windows.Forms.RadioButton();
            this.radioButtonJSFont2 = new System.Windows.Forms.RadioButton();
            this.groupBoxLR = new System.Windows.Forms.GroupBox();
            this.radioButtonTextLR = new System.Windows.Forms.RadioButton();
            this.radioButtonTextRL = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButtonPartDock1 = new System.Windows.Forms.RadioButton();
            this.radioButtonPartDock2 = new System.Windows.Forms.RadioButton();
            this.radioButtonPartDock3 = new System.Windows.Forms.RadioButton();
            this.groupBoxSeat = new System.Windows.Forms.GroupBox();
            this.radioButtonPosition1 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition2 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition3 = new System.Windows.Forms.RadioButton();
            this.label32 = new System.Windows.Forms.Label();
            this.maskedTextBoxPartTop = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.maskedTextBoxPartLeft = new System.Windows.Forms.MaskedTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.maskedTextBoxPartRight = new System.Windows.Forms.MaskedTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.maskedTextBoxPartWidth = new System.Windows.Forms.MaskedTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.maskedTextBoxPartHeight = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxShape = new System.Windows.Forms.GroupBox();
            this.radioButtonShape1 = new System.Windows.Forms.RadioButton();
            this.radioButtonShape2 = new System.Windows.Forms.RadioButton();
            this.radioButtonShape3 = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBoxUnit = new System.Windows.Forms.ComboBox();
            this.tabPageClass = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBoxclassid = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxcName = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.comboBoxcParentid = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.maskedTextBoxcShows = new System.Windows.Forms.MaskedTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBoxcorder = new System.Windows.Forms.TextBox();
            this.buttongenealAdd = new System.Windows.Forms.Button();
            this.buttongenealUpdate = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBoxCssClassId = new System.Windows.Forms.ComboBox();
            this.buttonCssClassAdd = new System.Windows.Forms.Button();
            this.buttonCsesClassUpdate = new System.Windows.Forms.Button();
            this.buttonCssClassDel = new System.Windows.Forms.Button();
            this.groupBoxCssClass = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxCssClassId = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxCssClasscName = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBoxCssClasscParentId = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.maskedTextBoxCssClasscShows = new System.Windows.Forms.MaskedTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBoxCsscOrder = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBoxCssClassTitle = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.comboBoxCssFonts = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.comboBoxCssFontSize = new System.Windows.Forms.ComboBox();
            this.checkBoxCssClassBold = new System.Windows.Forms.CheckBox();
            this.checkBoxCssClassItalic = new System.Windows.Forms.CheckBox();
            this.checkBoxCssClassUnderlined = new System.Windows.Forms.CheckBox();
            this.labelCssClassFontColor = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.comboBoxCssClassIndent = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.comboBoxCssClassRowMargin = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.comboBoxCssClassFontMargin = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.comboBoxCssClassBefore = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.comboBoxCssClassAfter = new System.Windows.Forms.ComboBox();
            this.labelCaption1 = new System.Windows.Forms.Label();
            this.comboBoxCssClassBoxMargin = new System.Windows.Forms.ComboBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radioButtonCssAlign1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCssAlign3 = new System.Windows.Forms.RadioButton();
            this.radioButtonCssAlign4 = new System.Windows.Forms.RadioButton();
            this.radioButtonCssAlign2 = new System.Windows.Forms.RadioButton();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.radioButtonCssJSFont0 = new System.Windows.Forms.RadioButton();
            this.radioButtonCssJSFont1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCssJSFont2 = new System.Windows.Forms.RadioButton();
            this.ColumnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnDocName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumncShows = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEditId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDocId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnShows = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEditIdp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPartId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.groupBox4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageDoc.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxEditId.SuspendLayout();
            this.groupBoxIsCatalog.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPagePart.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBoxTextType.SuspendLayout();
            this.groupBoxPartEditId.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panelText.SuspendLayout();
            this.panelImg.SuspendLayout();
            this.groupBoxInimg.SuspendLayout();
            this.panelTable.SuspendLayout();
            this.groupBoxLine.SuspendLayout();
            this.groupBoxPart.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxJF.SuspendLayout();
            this.groupBoxLR.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxSeat.SuspendLayout();
            this.groupBoxShape.SuspendLayout();
            this.tabPageClass.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBoxCssClass.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumnNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDocPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPartImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIntA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIntB)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.comboBoxZpClass);
            this.groupBox4.Controls.Add(this.buttonRefresh);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.textBoxName);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.textBoxKey);
            this.groupBox4.Controls.Add(this.buttonQuery);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.labelcount);
            this.groupBox4.Controls.Add(this.ZpClassTree);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(280, 720);
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "章节与文档";
            this.groupBox4.TabIndex = 0;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 24);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 12);
            this.label34.Text = "章节";
            this.label34.TabIndex = 0;
            // 
            // comboBoxZpClass
            // 
            this.comboBoxZpClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZpClass.FormattingEnabled = true;
            this.comboBoxZpClass.Location = new System.Drawing.Point(90, 20);
            this.comboBoxZpClass.Name = "comboBoxZpClass";
            this.comboBoxZpClass.Size = new System.Drawing.Size(180, 21);
            this.comboBoxZpClass.TabIndex = 1;
            this.comboBoxZpClass.SelectedIndexChanged += new System.EventHandler(this.comboBoxZpClass_SelectedIndexChanged);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(8, 47);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(120, 23);
            this.buttonRefresh.Text = "刷新";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.TabIndex = 2;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 12);
            this.label1.Text = "文档名称";
            this.label1.TabIndex = 3;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(90, 75);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(180, 21);
            this.textBoxName.TabIndex = 4;
            this.textBoxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 12);
            this.label2.Text = "关键字";
            this.label2.TabIndex = 5;
            // 
            // textBoxKey
            // 
            this.textBoxKey.Location = new System.Drawing.Point(90, 102);
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.Size = new System.Drawing.Size(180, 21);
            this.textBoxKey.TabIndex = 6;
            this.textBoxKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxKey_KeyDown);
            // 
            // buttonQuery
            // 
            this.buttonQuery.Location = new System.Drawing.Point(8, 129);
            this.buttonQuery.Name = "buttonQuery";
            this.buttonQuery.Size = new System.Drawing.Size(120, 23);
            this.buttonQuery.Text = "查询";
            this.buttonQuery.UseVisualStyleBackColor = true;
            this.buttonQuery.TabIndex = 7;
            this.buttonQuery.Click += new System.EventHandler(this.buttonQuery_Click);
            this.buttonQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonQuery_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 161);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 12);
            this.label14.Text = "数目";
            this.label14.TabIndex = 8;
            // 
            // labelcount
            // 
            this.labelcount.Location = new System.Drawing.Point(90, 157);
            this.labelcount.Name = "labelcount";
            this.labelcount.AutoSize = true;
            this.labelcount.Size = new System.Drawing.Size(180, 21);
            this.labelcount.TabIndex = 9;
            // 
            // ZpClassTree
            // 
            this.ZpClassTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ZpClassTree.HideSelection = false;
            this.ZpClassTree.Location = new System.Drawing.Point(8, 184);
            this.ZpClassTree.Name = "ZpClassTree";
            this.ZpClassTree.Size = new System.Drawing.Size(264, 526);
            this.ZpClassTree.TabIndex = 10;
            this.ZpClassTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ZpClassTree_AfterSelect);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageDoc);
            this.tabControl1.Controls.Add(this.tabPagePart);
            this.tabControl1.Controls.Add(this.tabPageClass);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(280, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(920, 720);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPageDoc
            // 
            this.tabPageDoc.Controls.Add(this.groupBox2);
            this.tabPageDoc.Controls.Add(this.groupBox11);
            this.tabPageDoc.Controls.Add(this.groupBox9);
            this.tabPageDoc.AutoScroll = true;
            this.tabPageDoc.Location = new System.Drawing.Point(4, 22);
            this.tabPageDoc.Name = "tabPageDoc";
            this.tabPageDoc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDoc.Size = new System.Drawing.Size(912, 694);
            this.tabPageDoc.Text = "文档";
            this.tabPageDoc.UseVisualStyleBackColor = true;
            this.tabPageDoc.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.comboBoxDocClassId);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.textBoxDocName);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBoxAuthor);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.maskedTextBoxDocShows);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.maskedTextBoxPageMargin);
            this.groupBox2.Controls.Add(this.label86);
            this.groupBox2.Controls.Add(this.comboBoxDocCssClass);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.comboBoxRoleId);
            this.groupBox2.Controls.Add(this.label93);
            this.groupBox2.Controls.Add(this.textBoxDocId);
            this.groupBox2.Controls.Add(this.groupBoxEditId);
            this.groupBox2.Controls.Add(this.groupBoxIsCatalog);
            this.groupBox2.Controls.Add(this.buttonDocAdd);
            this.groupBox2.Controls.Add(this.buttonDocUpdate);
            this.groupBox2.Controls.Add(this.buttonDocDel);
            this.groupBox2.Controls.Add(this.buttonDocView);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 492);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "文档";
            this.groupBox2.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 12);
            this.label15.Text = "所属章节";
            this.label15.TabIndex = 0;
            // 
            // comboBoxDocClassId
            // 
            this.comboBoxDocClassId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDocClassId.FormattingEnabled = true;
            this.comboBoxDocClassId.Location = new System.Drawing.Point(90, 20);
            this.comboBoxDocClassId.Name = "comboBoxDocClassId";
            this.comboBoxDocClassId.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDocClassId.TabIndex = 1;
            this.comboBoxDocClassId.Enabled = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 12);
            this.label13.Text = "文档名称";
            this.label13.TabIndex = 2;
            // 
            // textBoxDocName
            // 
            this.textBoxDocName.Location = new System.Drawing.Point(90, 47);
            this.textBoxDocName.Name = "textBoxDocName";
            this.textBoxDocName.Size = new System.Drawing.Size(200, 21);
            this.textBoxDocName.TabIndex = 3;
            this.textBoxDocName.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 12);
            this.label5.Text = "作者";
            this.label5.TabIndex = 4;
            // 
            // textBoxAuthor
            // 
            this.textBoxAuthor.Location = new System.Drawing.Point(90, 74);
            this.textBoxAuthor.Name = "textBoxAuthor";
            this.textBoxAuthor.Size = new System.Drawing.Size(200, 21);
            this.textBoxAuthor.TabIndex = 5;
            this.textBoxAuthor.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 105);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 12);
            this.label6.Text = "顺序";
            this.label6.TabIndex = 6;
            // 
            // maskedTextBoxDocShows
            // 
            this.maskedTextBoxDocShows.Location = new System.Drawing.Point(90, 101);
            this.maskedTextBoxDocShows.Name = "maskedTextBoxDocShows";
            this.maskedTextBoxDocShows.Size = new System.Drawing.Size(200, 21);
            this.maskedTextBoxDocShows.TabIndex = 7;
            this.maskedTextBoxDocShows.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 12);
            this.label7.Text = "页边距";
            this.label7.TabIndex = 8;
            // 
            // maskedTextBoxPageMargin
            // 
            this.maskedTextBoxPageMargin.Location = new System.Drawing.Point(90, 128);
            this.maskedTextBoxPageMargin.Name = "maskedTextBoxPageMargin";
            this.maskedTextBoxPageMargin.Size = new System.Drawing.Size(200, 21);
            this.maskedTextBoxPageMargin.TabIndex = 9;
            this.maskedTextBoxPageMargin.ReadOnly = true;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(8, 159);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(70, 12);
            this.label86.Text = "样式";
            this.label86.TabIndex = 10;
            // 
            // comboBoxDocCssClass
            // 
            this.comboBoxDocCssClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDocCssClass.FormattingEnabled = true;
            this.comboBoxDocCssClass.Location = new System.Drawing.Point(90, 155);
            this.comboBoxDocCssClass.Name = "comboBoxDocCssClass";
            this.comboBoxDocCssClass.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDocCssClass.TabIndex = 11;
            this.comboBoxDocCssClass.Enabled = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 186);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 12);
            this.label23.Text = "阅读权限";
            this.label23.TabIndex = 12;
            // 
            // comboBoxRoleId
            // 
            this.comboBoxRoleId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRoleId.FormattingEnabled = true;
            this.comboBoxRoleId.Location = new System.Drawing.Point(90, 182);
            this.comboBoxRoleId.Name = "comboBoxRoleId";
            this.comboBoxRoleId.Size = new System.Drawing.Size(200, 21);
            this.comboBoxRoleId.TabIndex = 13;
            this.comboBoxRoleId.Enabled = false;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(8, 213);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(70, 12);
            this.label93.Text = "文档编号";
            this.label93.TabIndex = 14;
            // 
            // textBoxDocId
            // 
            this.textBoxDocId.Location = new System.Drawing.Point(90, 209);
            this.textBoxDocId.Name = "textBoxDocId";
            this.textBoxDocId.Size = new System.Drawing.Size(200, 21);
            this.textBoxDocId.ReadOnly = true;
            this.textBoxDocId.TabIndex = 15;
            // 
            // groupBoxEditId
            // 
            this.groupBoxEditId.Controls.Add(this.radioButtonEditId1);
            this.groupBoxEditId.Controls.Add(this.radioButtonEditId2);
            this.groupBoxEditId.Location = new System.Drawing.Point(8, 236);
            this.groupBoxEditId.Name = "groupBoxEditId";
            this.groupBoxEditId.Size = new System.Drawing.Size(284, 52);
            this.groupBoxEditId.TabStop = false;
            this.groupBoxEditId.Text = "状态";
            this.groupBoxEditId.TabIndex = 16;
            this.groupBoxEditId.Enabled = false;
            // 
            // radioButtonEditId1
            // 
            this.radioButtonEditId1.AutoSize = true;
            this.radioButtonEditId1.Location = new System.Drawing.Point(8, 20);
            this.radioButtonEditId1.Name = "radioButtonEditId1";
            this.radioButtonEditId1.Size = new System.Drawing.Size(110, 16);
            this.radioButtonEditId1.Text = "正常";
            this.radioButtonEditId1.UseVisualStyleBackColor = true;
            this.radioButtonEditId1.TabIndex = 0;
            // 
            // radioButtonEditId2
            // 
            this.radioButtonEditId2.AutoSize = true;
            this.radioButtonEditId2.Location = new System.Drawing.Point(128, 20);
            this.radioButtonEditId2.Name = "radioButtonEditId2";
            this.radioButtonEditId2.Size = new System.Drawing.Size(110, 16);
            this.radioButtonEditId2.Text = "暂不打印";
            this.radioButtonEditId2.UseVisualStyleBackColor = true;
            this.radioButtonEditId2.TabIndex = 1;
            // 
            // groupBoxIsCatalog
            // 
            this.groupBoxIsCatalog.Controls.Add(this.radioButtonIsCatalog1);
            this.groupBoxIsCatalog.Controls.Add(this.radioButtonIsCatalog2);
            this.groupBoxIsCatalog.Controls.Add(this.radioButtonIsCatalog3);
            this.groupBoxIsCatalog.Location = new System.Drawing.Point(8, 294);
            this.groupBoxIsCatalog.Name = "groupBoxIsCatalog";
            this.groupBoxIsCatalog.Size = new System.Drawing.Size(284, 74);
            this.groupBoxIsCatalog.TabStop = false;
            this.groupBoxIsCatalog.Text = "目录";
            this.groupBoxIsCatalog.TabIndex = 17;
            this.groupBoxIsCatalog.Enabled = false;
            // 
            // radioButtonIsCatalog1
            // 
            this.radioButtonIsCatalog1.AutoSize = true;
            this.radioButtonIsCatalog1.Location = new System.Drawing.Point(8, 20);
            this.radioButtonIsCatalog1.Name = "radioButtonIsCatalog1";
            this.radioButtonIsCatalog1.Size = new System.Drawing.Size(110, 16);
            this.radioButtonIsCatalog1.Text = "只入目录";
            this.radioButtonIsCatalog1.UseVisualStyleBackColor = true;
            this.radioButtonIsCatalog1.TabIndex = 0;
            // 
            // radioButtonIsCatalog2
            // 
            this.radioButtonIsCatalog2.AutoSize = true;
            this.radioButtonIsCatalog2.Location = new System.Drawing.Point(128, 20);
            this.radioButtonIsCatalog2.Name = "radioButtonIsCatalog2";
            this.radioButtonIsCatalog2.Size = new System.Drawing.Size(110, 16);
            this.radioButtonIsCatalog2.Text = "入目录并打印";
            this.radioButtonIsCatalog2.UseVisualStyleBackColor = true;
            this.radioButtonIsCatalog2.TabIndex = 1;
            // 
            // radioButtonIsCatalog3
            // 
            this.radioButtonIsCatalog3.AutoSize = true;
            this.radioButtonIsCatalog3.Location = new System.Drawing.Point(8, 42);
            this.radioButtonIsCatalog3.Name = "radioButtonIsCatalog3";
            this.radioButtonIsCatalog3.Size = new System.Drawing.Size(110, 16);
            this.radioButtonIsCatalog3.Text = "不入目录";
            this.radioButtonIsCatalog3.UseVisualStyleBackColor = true;
            this.radioButtonIsCatalog3.TabIndex = 2;
            // 
            // buttonDocAdd
            // 
            this.buttonDocAdd.Location = new System.Drawing.Point(8, 374);
            this.buttonDocAdd.Name = "buttonDocAdd";
            this.buttonDocAdd.Size = new System.Drawing.Size(120, 23);
            this.buttonDocAdd.Text = "添加";
            this.buttonDocAdd.UseVisualStyleBackColor = true;
            this.buttonDocAdd.TabIndex = 18;
            this.buttonDocAdd.Click += new System.EventHandler(this.buttonDocAdd_Click);
            // 
            // buttonDocUpdate
            // 
            this.buttonDocUpdate.Location = new System.Drawing.Point(8, 402);
            this.buttonDocUpdate.Name = "buttonDocUpdate";
            this.buttonDocUpdate.Size = new System.Drawing.Size(120, 23);
            this.buttonDocUpdate.Text = "编辑";
            this.buttonDocUpdate.UseVisualStyleBackColor = true;
            this.buttonDocUpdate.TabIndex = 19;
            this.buttonDocUpdate.Click += new System.EventHandler(this.buttonDocUpdate_Click);
            // 
            // buttonDocDel
            // 
            this.buttonDocDel.Location = new System.Drawing.Point(8, 430);
            this.buttonDocDel.Name = "buttonDocDel";
            this.buttonDocDel.Size = new System.Drawing.Size(120, 23);
            this.buttonDocDel.Text = "删除";
            this.buttonDocDel.UseVisualStyleBackColor = true;
            this.buttonDocDel.TabIndex = 20;
            this.buttonDocDel.Click += new System.EventHandler(this.buttonDocDel_Click);
            // 
            // buttonDocView
            // 
            this.buttonDocView.Location = new System.Drawing.Point(8, 458);
            this.buttonDocView.Name = "buttonDocView";
            this.buttonDocView.Size = new System.Drawing.Size(120, 23);
            this.buttonDocView.Text = "文档预览";
            this.buttonDocView.UseVisualStyleBackColor = true;
            this.buttonDocView.TabIndex = 21;
            this.buttonDocView.Click += new System.EventHandler(this.buttonDocView_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label106);
            this.groupBox11.Controls.Add(this.comboBoxDocPageBoxMargin);
            this.groupBox11.Controls.Add(this.label22);
            this.groupBox11.Controls.Add(this.comboBoxPrintCoreMode);
            this.groupBox11.Controls.Add(this.label21);
            this.groupBox11.Controls.Add(this.numericUpDownColumnNumber);
            this.groupBox11.Controls.Add(this.groupBox12);
            this.groupBox11.Location = new System.Drawing.Point(312, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(300, 165);
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "排版参数";
            this.groupBox11.TabIndex = 1;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(8, 24);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(70, 12);
            this.label106.Text = "页框间距";
            this.label106.TabIndex = 0;
            // 
            // comboBoxDocPageBoxMargin
            // 
            this.comboBoxDocPageBoxMargin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDocPageBoxMargin.FormattingEnabled = true;
            this.comboBoxDocPageBoxMargin.Location = new System.Drawing.Point(90, 20);
            this.comboBoxDocPageBoxMargin.Name = "comboBoxDocPageBoxMargin";
            this.comboBoxDocPageBoxMargin.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDocPageBoxMargin.Items.AddRange(new object[] {
                        "0",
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
                        "20"});
            this.comboBoxDocPageBoxMargin.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 51);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 12);
            this.label22.Text = "排版模式";
            this.label22.TabIndex = 2;
            // 
            // comboBoxPrintCoreMode
            // 
            this.comboBoxPrintCoreMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrintCoreMode.FormattingEnabled = true;
            this.comboBoxPrintCoreMode.Location = new System.Drawing.Point(90, 47);
            this.comboBoxPrintCoreMode.Name = "comboBoxPrintCoreMode";
            this.comboBoxPrintCoreMode.Size = new System.Drawing.Size(200, 21);
            this.comboBoxPrintCoreMode.TabIndex = 3;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 78);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 12);
            this.label21.Text = "分栏数";
            this.label21.TabIndex = 4;
            // 
            // numericUpDownColumnNumber
            // 
            this.numericUpDownColumnNumber.Location = new System.Drawing.Point(90, 74);
            this.numericUpDownColumnNumber.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownColumnNumber.Name = "numericUpDownColumnNumber";
            this.numericUpDownColumnNumber.Size = new System.Drawing.Size(200, 21);
            this.numericUpDownColumnNumber.TabIndex = 5;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.radioButtonView1);
            this.groupBox12.Controls.Add(this.radioButtonView2);
            this.groupBox12.Location = new System.Drawing.Point(8, 101);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(284, 52);
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "预览范围";
            this.groupBox12.TabIndex = 6;
            // 
            // radioButtonView1
            // 
            this.radioButtonView1.AutoSize = true;
            this.radioButtonView1.Location = new System.Drawing.Point(8, 20);
            this.radioButtonView1.Name = "radioButtonView1";
            this.radioButtonView1.Size = new System.Drawing.Size(110, 16);
            this.radioButtonView1.Text = "当前文档";
            this.radioButtonView1.UseVisualStyleBackColor = true;
            this.radioButtonView1.TabIndex = 0;
            this.radioButtonView1.Checked = true;
            // 
            // radioButtonView2
            // 
            this.radioButtonView2.AutoSize = true;
            this.radioButtonView2.Location = new System.Drawing.Point(128, 20);
            this.radioButtonView2.Name = "radioButtonView2";
            this.radioButtonView2.Size = new System.Drawing.Size(110, 16);
            this.radioButtonView2.Text = "逐级全部";
            this.radioButtonView2.UseVisualStyleBackColor = true;
            this.radioButtonView2.TabIndex = 1;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.dataGridViewDoc);
            this.groupBox9.Location = new System.Drawing.Point(618, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(440, 332);
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "文档列表";
            this.groupBox9.TabIndex = 2;
            // 
            // dataGridViewDoc
            // 
            this.dataGridViewDoc.AllowUserToAddRows = false;
            this.dataGridViewDoc.AllowUserToDeleteRows = false;
            this.dataGridViewDoc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDoc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnEdit,
            this.ColumnDocName,
            this.ColumncShows,
            this.ColumnEditId,
            this.ColumnDocId});
            this.dataGridViewDoc.ReadOnly = true;
            this.dataGridViewDoc.Location = new System.Drawing.Point(8, 20);
            this.dataGridViewDoc.Name = "dataGridViewDoc";
            this.dataGridViewDoc.Size = new System.Drawing.Size(400, 300);
            this.dataGridViewDoc.TabIndex = 0;
            this.dataGridViewDoc.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDoc_CellContentClick);
            // 
            // tabPagePart
            // 
            this.tabPagePart.Controls.Add(this.groupBox10);
            this.tabPagePart.Controls.Add(this.groupBox6);
            this.tabPagePart.Controls.Add(this.groupBoxPart);
            this.tabPagePart.AutoScroll = true;
            this.tabPagePart.Location = new System.Drawing.Point(4, 22);
            this.tabPagePart.Name = "tabPagePart";
            this.tabPagePart.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePart.Size = new System.Drawing.Size(912, 694);
            this.tabPagePart.Text = "段落";
            this.tabPagePart.UseVisualStyleBackColor = true;
            this.tabPagePart.TabIndex = 1;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label20);
            this.groupBox10.Controls.Add(this.comboBoxDocId);
            this.groupBox10.Controls.Add(this.label19);
            this.groupBox10.Controls.Add(this.textBoxPartName);
            this.groupBox10.Controls.Add(this.label18);
            this.groupBox10.Controls.Add(this.TextBoxPartcShows);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.textBoxPartId);
            this.groupBox10.Controls.Add(this.label9);
            this.groupBox10.Controls.Add(this.textBoxPartDocId);
            this.groupBox10.Controls.Add(this.groupBoxTextType);
            this.groupBox10.Controls.Add(this.groupBoxPartEditId);
            this.groupBox10.Controls.Add(this.buttonPartAdd);
            this.groupBox10.Controls.Add(this.buttonPartUpdate);
            this.groupBox10.Controls.Add(this.buttonPartDel);
            this.groupBox10.Controls.Add(this.buttonPartView);
            this.groupBox10.Controls.Add(this.dataGridViewDocPart);
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(300, 577);
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "段落";
            this.groupBox10.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 12);
            this.label20.Text = "所属文档";
            this.label20.TabIndex = 0;
            // 
            // comboBoxDocId
            // 
            this.comboBoxDocId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDocId.FormattingEnabled = true;
            this.comboBoxDocId.Location = new System.Drawing.Point(90, 20);
            this.comboBoxDocId.Name = "comboBoxDocId";
            this.comboBoxDocId.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDocId.TabIndex = 1;
            this.comboBoxDocId.Enabled = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 12);
            this.label19.Text = "段落名称";
            this.label19.TabIndex = 2;
            // 
            // textBoxPartName
            // 
            this.textBoxPartName.Location = new System.Drawing.Point(90, 47);
            this.textBoxPartName.Name = "textBoxPartName";
            this.textBoxPartName.Size = new System.Drawing.Size(200, 21);
            this.textBoxPartName.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 78);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 12);
            this.label18.Text = "顺序";
            this.label18.TabIndex = 4;
            // 
            // TextBoxPartcShows
            // 
            this.TextBoxPartcShows.Location = new System.Drawing.Point(90, 74);
            this.TextBoxPartcShows.Name = "TextBoxPartcShows";
            this.TextBoxPartcShows.Size = new System.Drawing.Size(200, 21);
            this.TextBoxPartcShows.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 105);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 12);
            this.label17.Text = "段落编号";
            this.label17.TabIndex = 6;
            // 
            // textBoxPartId
            // 
            this.textBoxPartId.Location = new System.Drawing.Point(90, 101);
            this.textBoxPartId.Name = "textBoxPartId";
            this.textBoxPartId.Size = new System.Drawing.Size(200, 21);
            this.textBoxPartId.ReadOnly = true;
            this.textBoxPartId.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 12);
            this.label9.Text = "文档编号";
            this.label9.TabIndex = 8;
            // 
            // textBoxPartDocId
            // 
            this.textBoxPartDocId.Location = new System.Drawing.Point(90, 128);
            this.textBoxPartDocId.Name = "textBoxPartDocId";
            this.textBoxPartDocId.Size = new System.Drawing.Size(200, 21);
            this.textBoxPartDocId.ReadOnly = true;
            this.textBoxPartDocId.TabIndex = 9;
            // 
            // groupBoxTextType
            // 
            this.groupBoxTextType.Controls.Add(this.radioButtonTextType1);
            this.groupBoxTextType.Controls.Add(this.radioButtonTextType2);
            this.groupBoxTextType.Controls.Add(this.radioButtonTextType3);
            this.groupBoxTextType.Location = new System.Drawing.Point(8, 155);
            this.groupBoxTextType.Name = "groupBoxTextType";
            this.groupBoxTextType.Size = new System.Drawing.Size(284, 74);
            this.groupBoxTextType.TabStop = false;
            this.groupBoxTextType.Text = "段落类型";
            this.groupBoxTextType.TabIndex = 10;
            this.groupBoxTextType.Enabled = false;
            // 
            // radioButtonTextType1
            // 
            this.radioButtonTextType1.AutoSize = true;
            this.radioButtonTextType1.Location = new System.Drawing.Point(8, 20);
            this.radioButtonTextType1.Name = "radioButtonTextType1";
            this.radioButtonTextType1.Size = new System.Drawing.Size(110, 16);
            this.radioButtonTextType1.Text = "文字";
            this.radioButtonTextType1.UseVisualStyleBackColor = true;
            this.radioButtonTextType1.TabIndex = 0;
            this.radioButtonTextType1.CheckedChanged += new System.EventHandler(this.radioButtonTextType1_CheckedChanged);
            // 
            // radioButtonTextType2
            // 
            this.radioButtonTextType2.AutoSize = true;
            this.radioButtonTextType2.Location = new System.Drawing.Point(128, 20);
            this.radioButtonTextType2.Name = "radioButtonTextType2";
            this.radioButtonTextType2.Size = new System.Drawing.Size(110, 16);
            this.radioButtonTextType2.Text = "图片";
            this.radioButtonTextType2.UseVisualStyleBackColor = true;
            this.radioButtonTextType2.TabIndex = 1;
            this.radioButtonTextType2.CheckedChanged += new System.EventHandler(this.radioButtonTextType2_CheckedChanged);
            // 
            // radioButtonTextType3
            // 
            this.radioButtonTextType3.AutoSize = true;
            this.radioButtonTextType3.Location = new System.Drawing.Point(8, 42);
            this.radioButtonTextType3.Name = "radioButtonTextType3";
            this.radioButtonTextType3.Size = new System.Drawing.Size(110, 16);
            this.radioButtonTextType3.Text = "表格";
            this.radioButtonTextType3.UseVisualStyleBackColor = true;
            this.radioButtonTextType3.TabIndex = 2;
            this.radioButtonTextType3.CheckedChanged += new System.EventHandler(this.radioButtonTextType3_CheckedChanged);
            // 
            // groupBoxPartEditId
            // 
            this.groupBoxPartEditId.Controls.Add(this.radioButtonPartEditId1);
            this.groupBoxPartEditId.Controls.Add(this.radioButtonPartEditId2);
            this.groupBoxPartEditId.Location = new System.Drawing.Point(8, 235);
            this.groupBoxPartEditId.Name = "groupBoxPartEditId";
            this.groupBoxPartEditId.Size = new System.Drawing.Size(284, 52);
            this.groupBoxPartEditId.TabStop = false;
            this.groupBoxPartEditId.Text = "状态";
            this.groupBoxPartEditId.TabIndex = 11;
            // 
            // radioButtonPartEditId1
            // 
            this.radioButtonPartEditId1.AutoSize = true;
            this.radioButtonPartEditId1.Location = new System.Drawing.Point(8, 20);
            this.radioButtonPartEditId1.Name = "radioButtonPartEditId1";
            this.radioButtonPartEditId1.Size = new System.Drawing.Size(110, 16);
            this.radioButtonPartEditId1.Text = "正常";
            this.radioButtonPartEditId1.UseVisualStyleBackColor = true;
            this.radioButtonPartEditId1.TabIndex = 0;
            // 
            // radioButtonPartEditId2
            // 
            this.radioButtonPartEditId2.AutoSize = true;
            this.radioButtonPartEditId2.Location = new System.Drawing.Point(128, 20);
            this.radioButtonPartEditId2.Name = "radioButtonPartEditId2";
            this.radioButtonPartEditId2.Size = new System.Drawing.Size(110, 16);
            this.radioButtonPartEditId2.Text = "暂不打印";
            this.radioButtonPartEditId2.UseVisualStyleBackColor = true;
            this.radioButtonPartEditId2.TabIndex = 1;
            // 
            // buttonPartAdd
            // 
            this.buttonPartAdd.Location = new System.Drawing.Point(8, 293);
            this.buttonPartAdd.Name = "buttonPartAdd";
            this.buttonPartAdd.Size = new System.Drawing.Size(120, 23);
            this.buttonPartAdd.Text = "添加";
            this.buttonPartAdd.UseVisualStyleBackColor = true;
            this.buttonPartAdd.TabIndex = 12;
            this.buttonPartAdd.Click += new System.EventHandler(this.buttonPartAdd_Click);
            // 
            // buttonPartUpdate
            // 
            this.buttonPartUpdate.Location = new System.Drawing.Point(8, 321);
            this.buttonPartUpdate.Name = "buttonPartUpdate";
            this.buttonPartUpdate.Size = new System.Drawing.Size(120, 23);
            this.buttonPartUpdate.Text = "编辑";
            this.buttonPartUpdate.UseVisualStyleBackColor = true;
            this.buttonPartUpdate.TabIndex = 13;
            this.buttonPartUpdate.Click += new System.EventHandler(this.buttonPartUpdate_Click);
            // 
            // buttonPartDel
            // 
            this.buttonPartDel.Location = new System.Drawing.Point(8, 349);
            this.buttonPartDel.Name = "buttonPartDel";
            this.buttonPartDel.Size = new System.Drawing.Size(120, 23);
            this.buttonPartDel.Text = "删除";
            this.buttonPartDel.UseVisualStyleBackColor = true;
            this.buttonPartDel.TabIndex = 14;
            this.buttonPartDel.Click += new System.EventHandler(this.buttonPartDel_Click);
            // 
            // buttonPartView
            // 
            this.buttonPartView.Location = new System.Drawing.Point(8, 377);
            this.buttonPartView.Name = "buttonPartView";
            this.buttonPartView.Size = new System.Drawing.Size(120, 23);
            this.buttonPartView.Text = "段落预览";
            this.buttonPartView.UseVisualStyleBackColor = true;
            this.buttonPartView.TabIndex = 15;
            this.buttonPartView.Click += new System.EventHandler(this.buttonPartView_Click);
            // 
            // dataGridViewDocPart
            // 
            this.dataGridViewDocPart.AllowUserToAddRows = false;
            this.dataGridViewDocPart.AllowUserToDeleteRows = false;
            this.dataGridViewDocPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDocPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnPartName,
            this.ColumnShows,
            this.ColumnEditIdp,
            this.ColumnPartId});
            this.dataGridViewDocPart.ReadOnly = true;
            this.dataGridViewDocPart.Location = new System.Drawing.Point(8, 405);
            this.dataGridViewDocPart.Name = "dataGridViewDocPart";
            this.dataGridViewDocPart.Size = new System.Drawing.Size(284, 160);
            this.dataGridViewDocPart.TabIndex = 16;
            this.dataGridViewDocPart.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDocPart_CellContentClick);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBoxTitle);
            this.groupBox6.Controls.Add(this.panelText);
            this.groupBox6.Controls.Add(this.panelImg);
            this.groupBox6.Controls.Add(this.panelTable);
            this.groupBox6.Location = new System.Drawing.Point(312, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(440, 816);
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "段落内容";
            this.groupBox6.TabIndex = 1;
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Multiline = true;
            this.textBoxTitle.Location = new System.Drawing.Point(8, 20);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(420, 250);
            this.textBoxTitle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTitle.ReadOnly = true;
            this.textBoxTitle.TabIndex = 0;
            // 
            // panelText
            // 
            this.panelText.Controls.Add(this.label16);
            this.panelText.Controls.Add(this.textBoxFind);
            this.panelText.Controls.Add(this.buttonFind);
            this.panelText.Controls.Add(this.labelStaff);
            this.panelText.Location = new System.Drawing.Point(8, 276);
            this.panelText.Name = "panelText";
            this.panelText.Size = new System.Drawing.Size(424, 91);
            this.panelText.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 12);
            this.label16.Text = "查找";
            this.label16.TabIndex = 0;
            // 
            // textBoxFind
            // 
            this.textBoxFind.Location = new System.Drawing.Point(90, 4);
            this.textBoxFind.Name = "textBoxFind";
            this.textBoxFind.Size = new System.Drawing.Size(324, 21);
            this.textBoxFind.TabIndex = 1;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(8, 31);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(120, 23);
            this.buttonFind.Text = "查找下一个";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.TabIndex = 2;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // labelStaff
            // 
            this.labelStaff.Location = new System.Drawing.Point(8, 59);
            this.labelStaff.Name = "labelStaff";
            this.labelStaff.Size = new System.Drawing.Size(120, 20);
            this.labelStaff.Text = "音谱字符";
            this.labelStaff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStaff.TabIndex = 3;
            // 
            // panelImg
            // 
            this.panelImg.Controls.Add(this.pictureBoxPartImg);
            this.panelImg.Controls.Add(this.groupBoxInimg);
            this.panelImg.Location = new System.Drawing.Point(8, 373);
            this.panelImg.Name = "panelImg";
            this.panelImg.Size = new System.Drawing.Size(424, 302);
            this.panelImg.TabIndex = 2;
            this.panelImg.Visible = false;
            // 
            // pictureBoxPartImg
            // 
            this.pictureBoxPartImg.Location = new System.Drawing.Point(8, 4);
            this.pictureBoxPartImg.Name = "pictureBoxPartImg";
            this.pictureBoxPartImg.Size = new System.Drawing.Size(200, 150);
            this.pictureBoxPartImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPartImg.TabStop = false;
            this.pictureBoxPartImg.TabIndex = 0;
            // 
            // groupBoxInimg
            // 
            this.groupBoxInimg.Controls.Add(this.buttonImgAdd);
            this.groupBoxInimg.Controls.Add(this.buttonImgDel);
            this.groupBoxInimg.Controls.Add(this.radioButtonPt100);
            this.groupBoxInimg.Controls.Add(this.radioButtonPt200);
            this.groupBoxInimg.Controls.Add(this.radioButtonPt250);
            this.groupBoxInimg.Controls.Add(this.radioButtonPt300);
            this.groupBoxInimg.Location = new System.Drawing.Point(8, 160);
            this.groupBoxInimg.Name = "groupBoxInimg";
            this.groupBoxInimg.Size = new System.Drawing.Size(408, 130);
            this.groupBoxInimg.TabStop = false;
            this.groupBoxInimg.Text = "图片";
            this.groupBoxInimg.TabIndex = 1;
            this.groupBoxInimg.Enabled = false;
            // 
            // buttonImgAdd
            // 
            this.buttonImgAdd.Location = new System.Drawing.Point(8, 20);
            this.buttonImgAdd.Name = "buttonImgAdd";
            this.buttonImgAdd.Size = new System.Drawing.Size(120, 23);
            this.buttonImgAdd.Text = "添加图片…";
            this.buttonImgAdd.UseVisualStyleBackColor = true;
            this.buttonImgAdd.TabIndex = 0;
            this.buttonImgAdd.Click += new System.EventHandler(this.buttonImgAdd_Click);
            // 
            // buttonImgDel
            // 
            this.buttonImgDel.Location = new System.Drawing.Point(8, 48);
            this.buttonImgDel.Name = "buttonImgDel";
            this.buttonImgDel.Size = new System.Drawing.Size(120, 23);
            this.buttonImgDel.Text = "删除图片";
            this.buttonImgDel.UseVisualStyleBackColor = true;
            this.buttonImgDel.TabIndex = 1;
            this.buttonImgDel.Click += new System.EventHandler(this.buttonImgDel_Click);
            // 
            // radioButtonPt100
            // 
            this.radioButtonPt100.AutoSize = true;
            this.radioButtonPt100.Location = new System.Drawing.Point(8, 76);
            this.radioButtonPt100.Name = "radioButtonPt100";
            this.radioButtonPt100.Size = new System.Drawing.Size(110, 16);
            this.radioButtonPt100.Text = "800像素";
            this.radioButtonPt100.UseVisualStyleBackColor = true;
            this.radioButtonPt100.TabIndex = 2;
            // 
            // radioButtonPt200
            // 
            this.radioButtonPt200.AutoSize = true;
            this.radioButtonPt200.Location = new System.Drawing.Point(128, 76);
            this.radioButtonPt200.Name = "radioButtonPt200";
            this.radioButtonPt200.Size = new System.Drawing.Size(110, 16);
            this.radioButtonPt200.Text = "1600像素";
            this.radioButtonPt200.UseVisualStyleBackColor = true;
            this.radioButtonPt200.TabIndex = 3;
            this.radioButtonPt200.Checked = true;
            // 
            // radioButtonPt250
            // 
            this.radioButtonPt250.AutoSize = true;
            this.radioButtonPt250.Location = new System.Drawing.Point(8, 98);
            this.radioButtonPt250.Name = "radioButtonPt250";
            this.radioButtonPt250.Size = new System.Drawing.Size(110, 16);
            this.radioButtonPt250.Text = "2000像素";
            this.radioButtonPt250.UseVisualStyleBackColor = true;
            this.radioButtonPt250.TabIndex = 4;
            // 
            // radioButtonPt300
            // 
            this.radioButtonPt300.AutoSize = true;
            this.radioButtonPt300.Location = new System.Drawing.Point(128, 98);
            this.radioButtonPt300.Name = "radioButtonPt300";
            this.radioButtonPt300.Size = new System.Drawing.Size(110, 16);
            this.radioButtonPt300.Text = "2500像素";
            this.radioButtonPt300.UseVisualStyleBackColor = true;
            this.radioButtonPt300.TabIndex = 5;
            // 
            // panelTable
            // 
            this.panelTable.Controls.Add(this.groupBoxLine);
            this.panelTable.Location = new System.Drawing.Point(8, 681);
            this.panelTable.Name = "panelTable";
            this.panelTable.Size = new System.Drawing.Size(424, 123);
            this.panelTable.TabIndex = 3;
            this.panelTable.Visible = false;
            // 
            // groupBoxLine
            // 
            this.groupBoxLine.Controls.Add(this.label10);
            this.groupBoxLine.Controls.Add(this.maskedTextBoxFloatA);
            this.groupBoxLine.Controls.Add(this.label12);
            this.groupBoxLine.Controls.Add(this.numericUpDownIntA);
            this.groupBoxLine.Controls.Add(this.label11);
            this.groupBoxLine.Controls.Add(this.numericUpDownIntB);
            this.groupBoxLine.Location = new System.Drawing.Point(8, 4);
            this.groupBoxLine.Name = "groupBoxLine";
            this.groupBoxLine.Size = new System.Drawing.Size(408, 107);
            this.groupBoxLine.TabStop = false;
            this.groupBoxLine.Text = "线条";
            this.groupBoxLine.TabIndex = 0;
            this.groupBoxLine.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 12);
            this.label10.Text = "线宽";
            this.label10.TabIndex = 0;
            // 
            // maskedTextBoxFloatA
            // 
            this.maskedTextBoxFloatA.Location = new System.Drawing.Point(90, 20);
            this.maskedTextBoxFloatA.Name = "maskedTextBoxFloatA";
            this.maskedTextBoxFloatA.Size = new System.Drawing.Size(308, 21);
            this.maskedTextBoxFloatA.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 12);
            this.label12.Text = "列数";
            this.label12.TabIndex = 2;
            // 
            // numericUpDownIntA
            // 
            this.numericUpDownIntA.Location = new System.Drawing.Point(90, 47);
            this.numericUpDownIntA.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownIntA.Name = "numericUpDownIntA";
            this.numericUpDownIntA.Size = new System.Drawing.Size(308, 21);
            this.numericUpDownIntA.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 12);
            this.label11.Text = "行数";
            this.label11.TabIndex = 4;
            // 
            // numericUpDownIntB
            // 
            this.numericUpDownIntB.Location = new System.Drawing.Point(90, 74);
            this.numericUpDownIntB.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownIntB.Name = "numericUpDownIntB";
            this.numericUpDownIntB.Size = new System.Drawing.Size(308, 21);
            this.numericUpDownIntB.TabIndex = 5;
            // 
            // groupBoxPart
            // 
            this.groupBoxPart.Controls.Add(this.label4);
            this.groupBoxPart.Controls.Add(this.comboBoxPartCssClass);
            this.groupBoxPart.Controls.Add(this.label3);
            this.groupBoxPart.Controls.Add(this.comboBoxFonts);
            this.groupBoxPart.Controls.Add(this.label35);
            this.groupBoxPart.Controls.Add(this.comboBoxFontSize);
            this.groupBoxPart.Controls.Add(this.checkBoxBold);
            this.groupBoxPart.Controls.Add(this.checkBoxItalic);
            this.groupBoxPart.Controls.Add(this.checkBoxUnderlined);
            this.groupBoxPart.Controls.Add(this.labelLineFontColor);
            this.groupBoxPart.Controls.Add(this.label36);
            this.groupBoxPart.Controls.Add(this.comboBoxIndent);
            this.groupBoxPart.Controls.Add(this.label25);
            this.groupBoxPart.Controls.Add(this.comboBoxRowMargin);
            this.groupBoxPart.Controls.Add(this.label26);
            this.groupBoxPart.Controls.Add(this.comboBoxFontMargin);
            this.groupBoxPart.Controls.Add(this.label28);
            this.groupBoxPart.Controls.Add(this.comboBoxBefore);
            this.groupBoxPart.Controls.Add(this.label29);
            this.groupBoxPart.Controls.Add(this.comboBoxAfter);
            this.groupBoxPart.Controls.Add(this.label30);
            this.groupBoxPart.Controls.Add(this.comboBoxRotation);
            this.groupBoxPart.Controls.Add(this.label31);
            this.groupBoxPart.Controls.Add(this.comboBoxAlpha);
            this.groupBoxPart.Controls.Add(this.groupBox3);
            this.groupBoxPart.Controls.Add(this.groupBoxJF);
            this.groupBoxPart.Controls.Add(this.groupBoxLR);
            this.groupBoxPart.Controls.Add(this.groupBox5);
            this.groupBoxPart.Controls.Add(this.groupBoxSeat);
            this.groupBoxPart.Controls.Add(this.groupBoxShape);
            this.groupBoxPart.Location = new System.Drawing.Point(758, 6);
            this.groupBoxPart.Name = "groupBoxPart";
            this.groupBoxPart.Size = new System.Drawing.Size(300, 1008);
            this.groupBoxPart.TabStop = false;
            this.groupBoxPart.Text = "段落格式";
            this.groupBoxPart.TabIndex = 2;
            this.groupBoxPart.Enabled = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 12);
            this.label4.Text = "样式";
            this.label4.TabIndex = 0;
            // 
            // comboBoxPartCssClass
            // 
            this.comboBoxPartCssClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPartCssClass.FormattingEnabled = true;
            this.comboBoxPartCssClass.Location = new System.Drawing.Point(90, 20);
            this.comboBoxPartCssClass.Name = "comboBoxPartCssClass";
            this.comboBoxPartCssClass.Size = new System.Drawing.Size(200, 21);
            this.comboBoxPartCssClass.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 12);
            this.label3.Text = "字体";
            this.label3.TabIndex = 2;
            // 
            // comboBoxFonts
            // 
            this.comboBoxFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFonts.FormattingEnabled = true;
            this.comboBoxFonts.Location = new System.Drawing.Point(90, 47);
            this.comboBoxFonts.Name = "comboBoxFonts";
            this.comboBoxFonts.Size = new System.Drawing.Size(200, 21);
            this.comboBoxFonts.TabIndex = 3;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 78);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(70, 12);
            this.label35.Text = "字号";
            this.label35.TabIndex = 4;
            // 
            // comboBoxFontSize
            // 
            this.comboBoxFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFontSize.FormattingEnabled = true;
            this.comboBoxFontSize.Location = new System.Drawing.Point(90, 74);
            this.comboBoxFontSize.Name = "comboBoxFontSize";
            this.comboBoxFontSize.Size = new System.Drawing.Size(200, 21);
            this.comboBoxFontSize.TabIndex = 5;
            // 
            // checkBoxBold
            // 
            this.checkBoxBold.AutoSize = true;
            this.checkBoxBold.Location = new System.Drawing.Point(8, 101);
            this.checkBoxBold.Name = "checkBoxBold";
            this.checkBoxBold.Size = new System.Drawing.Size(280, 16);
            this.checkBoxBold.Text = "加粗";
            this.checkBoxBold.UseVisualStyleBackColor = true;
            this.checkBoxBold.TabIndex = 6;
            // 
            // checkBoxItalic
            // 
            this.checkBoxItalic.AutoSize = true;
            this.checkBoxItalic.Location = new System.Drawing.Point(8, 123);
            this.checkBoxItalic.Name = "checkBoxItalic";
            this.checkBoxItalic.Size = new System.Drawing.Size(280, 16);
            this.checkBoxItalic.Text = "倾斜";
            this.checkBoxItalic.UseVisualStyleBackColor = true;
            this.checkBoxItalic.TabIndex = 7;
            // 
            // checkBoxUnderlined
            // 
            this.checkBoxUnderlined.AutoSize = true;
            this.checkBoxUnderlined.Location = new System.Drawing.Point(8, 145);
            this.checkBoxUnderlined.Name = "checkBoxUnderlined";
            this.checkBoxUnderlined.Size = new System.Drawing.Size(280, 16);
            this.checkBoxUnderlined.Text = "下划线";
            this.checkBoxUnderlined.UseVisualStyleBackColor = true;
            this.checkBoxUnderlined.TabIndex = 8;
            // 
            // labelLineFontColor
            // 
            this.labelLineFontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLineFontColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLineFontColor.Location = new System.Drawing.Point(8, 167);
            this.labelLineFontColor.Name = "labelLineFontColor";
            this.labelLineFontColor.Size = new System.Drawing.Size(120, 20);
            this.labelLineFontColor.Text = "■ 文字颜色";
            this.labelLineFontColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLineFontColor.TabIndex = 9;
            this.labelLineFontColor.Click += new System.EventHandler(this.labelLineFontColor_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 197);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(70, 12);
            this.label36.Text = "缩进";
            this.label36.TabIndex = 10;
            // 
            // comboBoxIndent
            // 
            this.comboBoxIndent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIndent.FormattingEnabled = true;
            this.comboBoxIndent.Location = new System.Drawing.Point(90, 193);
            this.comboBoxIndent.Name = "comboBoxIndent";
            this.comboBoxIndent.Size = new System.Drawing.Size(200, 21);
            this.comboBoxIndent.Items.AddRange(new object[] {
                        "0",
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
                        "20"});
            this.comboBoxIndent.TabIndex = 11;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 224);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 12);
            this.label25.Text = "段落间距";
            this.label25.TabIndex = 12;
            // 
            // comboBoxRowMargin
            // 
            this.comboBoxRowMargin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRowMargin.FormattingEnabled = true;
            this.comboBoxRowMargin.Location = new System.Drawing.Point(90, 220);
            this.comboBoxRowMargin.Name = "comboBoxRowMargin";
            this.comboBoxRowMargin.Size = new System.Drawing.Size(200, 21);
            this.comboBoxRowMargin.Items.AddRange(new object[] {
                        "0",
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
                        "20"});
            this.comboBoxRowMargin.TabIndex = 13;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 251);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(70, 12);
            this.label26.Text = "行距";
            this.label26.TabIndex = 14;
            // 
            // comboBoxFontMargin
            // 
            this.comboBoxFontMargin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFontMargin.FormattingEnabled = true;
            this.comboBoxFontMargin.Location = new System.Drawing.Point(90, 247);
            this.comboBoxFontMargin.Name = "comboBoxFontMargin";
            this.comboBoxFontMargin.Size = new System.Drawing.Size(200, 21);
            this.comboBoxFontMargin.Items.AddRange(new object[] {
                        "0",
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
                        "20"});
            this.comboBoxFontMargin.TabIndex = 15;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 278);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(70, 12);
            this.label28.Text = "段前";
            this.label28.TabIndex = 16;
            // 
            // comboBoxBefore
            // 
            this.comboBoxBefore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBefore.FormattingEnabled = true;
            this.comboBoxBefore.Location = new System.Drawing.Point(90, 274);
            this.comboBoxBefore.Name = "comboBoxBefore";
            this.comboBoxBefore.Size = new System.Drawing.Size(200, 21);
            this.comboBoxBefore.Items.AddRange(new object[] {
                        "0",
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
                        "20"});
            this.comboBoxBefore.TabIndex = 17;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 305);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 12);
            this.label29.Text = "段后";
            this.label29.TabIndex = 18;
            // 
            // comboBoxAfter
            // 
            this.comboBoxAfter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfter.FormattingEnabled = true;
            this.comboBoxAfter.Location = new System.Drawing.Point(90, 301);
            this.comboBoxAfter.Name = "comboBoxAfter";
            this.comboBoxAfter.Size = new System.Drawing.Size(200, 21);
            this.comboBoxAfter.Items.AddRange(new object[] {
                        "0",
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
                        "20"});
            this.comboBoxAfter.TabIndex = 19;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 332);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(70, 12);
            this.label30.Text = "旋转";
            this.label30.TabIndex = 20;
            // 
            // comboBoxRotation
            // 
            this.comboBoxRotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRotation.FormattingEnabled = true;
            this.comboBoxRotation.Location = new System.Drawing.Point(90, 328);
            this.comboBoxRotation.Name = "comboBoxRotation";
            this.comboBoxRotation.Size = new System.Drawing.Size(200, 21);
            this.comboBoxRotation.Items.AddRange(new object[] {
                        "0",
                        "90",
                        "180",
                        "270"});
            this.comboBoxRotation.TabIndex = 21;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 359);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(70, 12);
            this.label31.Text = "透明度";
            this.label31.TabIndex = 22;
            // 
            // comboBoxAlpha
            // 
            this.comboBoxAlpha.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlpha.FormattingEnabled = true;
            this.comboBoxAlpha.Location = new System.Drawing.Point(90, 355);
            this.comboBoxAlpha.Name = "comboBoxAlpha";
            this.comboBoxAlpha.Size = new System.Drawing.Size(200, 21);
            this.comboBoxAlpha.Items.AddRange(new object[] {
                        "0",
                        "10",
                        "20",
                        "30",
                        "40",
                        "50",
                        "60",
                        "70",
                        "80",
                        "90",
                        "100"});
            this.comboBoxAlpha.TabIndex = 23;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonAlign1);
            this.groupBox3.Controls.Add(this.radioButtonAlign3);
            this.groupBox3.Controls.Add(this.radioButtonAlign4);
            this.groupBox3.Controls.Add(this.radioButtonAlign2);
            this.groupBox3.Location = new System.Drawing.Point(8, 382);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(284, 74);
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "对齐";
            this.groupBox3.TabIndex = 24;
            // 
            // radioButtonAlign1
            // 
            this.radioButtonAlign1.AutoSize = true;
            this.radioButtonAlign1.Location = new System.Drawing.Point(8, 20);
            this.radioButtonAlign1.Name = "radioButtonAlign1";
            this.radioButtonAlign1.Size = new System.Drawing.Size(110, 16);
            this.radioButtonAlign1.Text = "左对齐";
            this.radioButtonAlign1.UseVisualStyleBackColor = true;
            this.radioButtonAlign1.TabIndex = 0;
            // 
            // radioButtonAlign3
            // 
            this.radioButtonAlign3.AutoSize = true;
            this.radioButtonAlign3.Location = new System.Drawing.Point(128, 20);
            this.radioButtonAlign3.Name = "radioButtonAlign3";
            this.radioButtonAlign3.Size = new System.Drawing.Size(110, 16);
            this.radioButtonAlign3.Text = "居中";
            this.radioButtonAlign3.UseVisualStyleBackColor = true;
            this.radioButtonAlign3.TabIndex = 1;
            // 
            // radioButtonAlign4
            // 
            this.radioButtonAlign4.AutoSize = true;
            this.radioButtonAlign4.Location = new System.Drawing.Point(8, 42);
            this.radioButtonAlign4.Name = "radioButtonAlign4";
            this.radioButtonAlign4.Size = new System.Drawing.Size(110, 16);
            this.radioButtonAlign4.Text = "右对齐";
            this.radioButtonAlign4.UseVisualStyleBackColor = true;
            this.radioButtonAlign4.TabIndex = 2;
            // 
            // radioButtonAlign2
            // 
            this.radioButtonAlign2.AutoSize = true;
            this.radioButtonAlign2.Location = new System.Drawing.Point(128, 42);
            this.radioButtonAlign2.Name = "radioButtonAlign2";
            this.radioButtonAlign2.Size = new System.Drawing.Size(110, 16);
            this.radioButtonAlign2.Text = "两端对齐";
            this.radioButtonAlign2.UseVisualStyleBackColor = true;
            this.radioButtonAlign2.TabIndex = 3;
            // 
            // groupBoxJF
            // 
            this.groupBoxJF.Controls.Add(this.radioButtonJSFont0);
            this.groupBoxJF.Controls.Add(this.radioButtonJSFont1);
            this.groupBoxJF.Controls.Add(this.radioButtonJSFont2);
            this.groupBoxJF.Location = new System.Drawing.Point(8, 462);
            this.groupBoxJF.Name = "groupBoxJF";
            this.groupBoxJF.Size = new System.Drawing.Size(284, 74);
            this.groupBoxJF.TabStop = false;
            this.groupBoxJF.Text = "繁简";
            this.groupBoxJF.TabIndex = 25;
            // 
            // radioButtonJSFont0
            // 
            this.radioButtonJSFont0.AutoSize = true;
            this.radioButtonJSFont0.Location = new System.Drawing.Point(8, 20);
            this.radioButtonJSFont0.Name = "radioButtonJSFont0";
            this.radioButtonJSFont0.Size = new System.Drawing.Size(110, 16);
            this.radioButtonJSFont0.Text = "不转换";
            this.radioButtonJSFont0.UseVisualStyleBackColor = true;
            this.radioButtonJSFont0.TabIndex = 0;
            // 
            // radioButtonJSFont1
            // 
            this.radioButtonJSFont1.AutoSize = true;
            this.radioButtonJSFont1.Location = new System.Drawing.Point(128, 20);
            this.radioButtonJSFont1.Name = "radioButtonJSFont1";
            this.radioButtonJSFont1.Size = new System.Drawing.Size(110, 16);
            this.radioButtonJSFont1.Text = "简体";
            this.radioButtonJSFont1.UseVisualStyleBackColor = true;
            this.radioButtonJSFont1.TabIndex = 1;
            // 
            // radioButtonJSFont2
            // 
            this.radioButtonJSFont2.AutoSize = true;
            this.radioButtonJSFont2.Location = new System.Drawing.Point(8, 42);
            this.radioButtonJSFont2.Name = "radioButtonJSFont2";
            this.radioButtonJSFont2.Size = new System.Drawing.Size(110, 16);
            this.radioButtonJSFont2.Text = "繁体";
            this.radioButtonJSFont2.UseVisualStyleBackColor = true;
            this.radioButtonJSFont2.TabIndex = 2;
            // 
            // groupBoxLR
            // 
            this.groupBoxLR.Controls.Add(this.radioButtonTextLR);
            this.groupBoxLR.Controls.Add(this.radioButtonTextRL);
            this.groupBoxLR.Location = new System.Drawing.Point(8, 542);
            this.groupBoxLR.Name = "groupBoxLR";
            this.groupBoxLR.Size = new System.Drawing.Size(284, 52);
            this.groupBoxLR.TabStop = false;
            this.groupBoxLR.Text = "排版方向";
            this.groupBoxLR.TabIndex = 26;
            // 
            // radioButtonTextLR
            // 
            this.radioButtonTextLR.AutoSize = true;
            this.radioButtonTextLR.Location = new System.Drawing.Point(8, 20);
            this.radioButtonTextLR.Name = "radioButtonTextLR";
            this.radioButtonTextLR.Size = new System.Drawing.Size(110, 16);
            this.radioButtonTextLR.Text = "从左到右";
            this.radioButtonTextLR.UseVisualStyleBackColor = true;
            this.radioButtonTextLR.TabIndex = 0;
            // 
            // radioButtonTextRL
            // 
            this.radioButtonTextRL.AutoSize = true;
            this.radioButtonTextRL.Location = new System.Drawing.Point(128, 20);
            this.radioButtonTextRL.Name = "radioButtonTextRL";
            this.radioButtonTextRL.Size = new System.Drawing.Size(110, 16);
            this.radioButtonTextRL.Text = "从右到左";
            this.radioButtonTextRL.UseVisualStyleBackColor = true;
            this.radioButtonTextRL.TabIndex = 1;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButtonPartDock1);
            this.groupBox5.Controls.Add(this.radioButtonPartDock2);
            this.groupBox5.Controls.Add(this.radioButtonPartDock3);
            this.groupBox5.Location = new System.Drawing.Point(8, 600);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(284, 74);
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "停靠";
            this.groupBox5.TabIndex = 27;
            // 
            // radioButtonPartDock1
            // 
            this.radioButtonPartDock1.AutoSize = true;
            this.radioButtonPartDock1.Location = new System.Drawing.Point(8, 20);
            this.radioButtonPartDock1.Name = "radioButtonPartDock1";
            this.radioButtonPartDock1.Size = new System.Drawing.Size(110, 16);
            this.radioButtonPartDock1.Text = "上";
            this.radioButtonPartDock1.UseVisualStyleBackColor = true;
            this.radioButtonPartDock1.TabIndex = 0;
            // 
            // radioButtonPartDock2
            // 
            this.radioButtonPartDock2.AutoSize = true;
            this.radioButtonPartDock2.Location = new System.Drawing.Point(128, 20);
            this.radioButtonPartDock2.Name = "radioButtonPartDock2";
            this.radioButtonPartDock2.Size = new System.Drawing.Size(110, 16);
            this.radioButtonPartDock2.Text = "中";
            this.radioButtonPartDock2.UseVisualStyleBackColor = true;
            this.radioButtonPartDock2.TabIndex = 1;
            // 
            // radioButtonPartDock3
            // 
            this.radioButtonPartDock3.AutoSize = true;
            this.radioButtonPartDock3.Location = new System.Drawing.Point(8, 42);
            this.radioButtonPartDock3.Name = "radioButtonPartDock3";
            this.radioButtonPartDock3.Size = new System.Drawing.Size(110, 16);
            this.radioButtonPartDock3.Text = "下";
            this.radioButtonPartDock3.UseVisualStyleBackColor = true;
            this.radioButtonPartDock3.TabIndex = 2;
            // 
            // groupBoxSeat
            // 
            this.groupBoxSeat.Controls.Add(this.radioButtonPosition1);
            this.groupBoxSeat.Controls.Add(this.radioButtonPosition2);
            this.groupBoxSeat.Controls.Add(this.radioButtonPosition3);
            this.groupBoxSeat.Controls.Add(this.label32);
            this.groupBoxSeat.Controls.Add(this.maskedTextBoxPartTop);
            this.groupBoxSeat.Controls.Add(this.label33);
            this.groupBoxSeat.Controls.Add(this.maskedTextBoxPartLeft);
            this.groupBoxSeat.Controls.Add(this.label37);
            this.groupBoxSeat.Controls.Add(this.maskedTextBoxPartRight);
            this.groupBoxSeat.Controls.Add(this.label39);
            this.groupBoxSeat.Controls.Add(this.maskedTextBoxPartWidth);
            this.groupBoxSeat.Controls.Add(this.label40);
            this.groupBoxSeat.Controls.Add(this.maskedTextBoxPartHeight);
            this.groupBoxSeat.Location = new System.Drawing.Point(8, 680);
            this.groupBoxSeat.Name = "groupBoxSeat";
            this.groupBoxSeat.Size = new System.Drawing.Size(284, 209);
            this.groupBoxSeat.TabStop = false;
            this.groupBoxSeat.Text = "位置";
            this.groupBoxSeat.TabIndex = 28;
            // 
            // radioButtonPosition1
            // 
            this.radioButtonPosition1.AutoSize = true;
            this.radioButtonPosition1.Location = new System.Drawing.Point(8, 20);
            this.radioButtonPosition1.Name = "radioButtonPosition1";
            this.radioButtonPosition1.Size = new System.Drawing.Size(110, 16);
            this.radioButtonPosition1.Text = "流式";
            this.radioButtonPosition1.UseVisualStyleBackColor = true;
            this.radioButtonPosition1.TabIndex = 0;
            // 
            // radioButtonPosition2
            // 
            this.radioButtonPosition2.AutoSize = true;
            this.radioButtonPosition2.Location = new System.Drawing.Point(128, 20);
            this.radioButtonPosition2.Name = "radioButtonPosition2";
            this.radioButtonPosition2.Size = new System.Drawing.Size(110, 16);
            this.radioButtonPosition2.Text = "相对";
            this.radioButtonPosition2.UseVisualStyleBackColor = true;
            this.radioButtonPosition2.TabIndex = 1;
            // 
            // radioButtonPosition3
            // 
            this.radioButtonPosition3.AutoSize = true;
            this.radioButtonPosition3.Location = new System.Drawing.Point(8, 42);
            this.radioButtonPosition3.Name = "radioButtonPosition3";
            this.radioButtonPosition3.Size = new System.Drawing.Size(110, 16);
            this.radioButtonPosition3.Text = "绝对";
            this.radioButtonPosition3.UseVisualStyleBackColor = true;
            this.radioButtonPosition3.TabIndex = 2;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 72);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(70, 12);
            this.label32.Text = "上";
            this.label32.TabIndex = 3;
            // 
            // maskedTextBoxPartTop
            // 
            this.maskedTextBoxPartTop.Location = new System.Drawing.Point(90, 68);
            this.maskedTextBoxPartTop.Name = "maskedTextBoxPartTop";
            this.maskedTextBoxPartTop.Size = new System.Drawing.Size(184, 21);
            this.maskedTextBoxPartTop.TabIndex = 4;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 99);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 12);
            this.label33.Text = "左";
            this.label33.TabIndex = 5;
            // 
            // maskedTextBoxPartLeft
            // 
            this.maskedTextBoxPartLeft.Location = new System.Drawing.Point(90, 95);
            this.maskedTextBoxPartLeft.Name = "maskedTextBoxPartLeft";
            this.maskedTextBoxPartLeft.Size = new System.Drawing.Size(184, 21);
            this.maskedTextBoxPartLeft.TabIndex = 6;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 126);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(70, 12);
            this.label37.Text = "右";
            this.label37.TabIndex = 7;
            // 
            // maskedTextBoxPartRight
            // 
            this.maskedTextBoxPartRight.Location = new System.Drawing.Point(90, 122);
            this.maskedTextBoxPartRight.Name = "maskedTextBoxPartRight";
            this.maskedTextBoxPartRight.Size = new System.Drawing.Size(184, 21);
            this.maskedTextBoxPartRight.TabIndex = 8;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(8, 153);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(70, 12);
            this.label39.Text = "宽";
            this.label39.TabIndex = 9;
            // 
            // maskedTextBoxPartWidth
            // 
            this.maskedTextBoxPartWidth.Location = new System.Drawing.Point(90, 149);
            this.maskedTextBoxPartWidth.Name = "maskedTextBoxPartWidth";
            this.maskedTextBoxPartWidth.Size = new System.Drawing.Size(184, 21);
            this.maskedTextBoxPartWidth.TabIndex = 10;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 180);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(70, 12);
            this.label40.Text = "高";
            this.label40.TabIndex = 11;
            // 
            // maskedTextBoxPartHeight
            // 
            this.maskedTextBoxPartHeight.Location = new System.Drawing.Point(90, 176);
            this.maskedTextBoxPartHeight.Name = "maskedTextBoxPartHeight";
            this.maskedTextBoxPartHeight.Size = new System.Drawing.Size(184, 21);
            this.maskedTextBoxPartHeight.TabIndex = 12;
            // 
            // groupBoxShape
            // 
            this.groupBoxShape.Controls.Add(this.radioButtonShape1);
            this.groupBoxShape.Controls.Add(this.radioButtonShape2);
            this.groupBoxShape.Controls.Add(this.radioButtonShape3);
            this.groupBoxShape.Controls.Add(this.label24);
            this.groupBoxShape.Controls.Add(this.comboBoxUnit);
            this.groupBoxShape.Location = new System.Drawing.Point(8, 895);
            this.groupBoxShape.Name = "groupBoxShape";
            this.groupBoxShape.Size = new System.Drawing.Size(284, 101);
            this.groupBoxShape.TabStop = false;
            this.groupBoxShape.Text = "形状";
            this.groupBoxShape.TabIndex = 29;
            // 
            // radioButtonShape1
            // 
            this.radioButtonShape1.AutoSize = true;
            this.radioButtonShape1.Location = new System.Drawing.Point(8, 20);
            this.radioButtonShape1.Name = "radioButtonShape1";
            this.radioButtonShape1.Size = new System.Drawing.Size(110, 16);
            this.radioButtonShape1.Text = "矩形";
            this.radioButtonShape1.UseVisualStyleBackColor = true;
            this.radioButtonShape1.TabIndex = 0;
            // 
            // radioButtonShape2
            // 
            this.radioButtonShape2.AutoSize = true;
            this.radioButtonShape2.Location = new System.Drawing.Point(128, 20);
            this.radioButtonShape2.Name = "radioButtonShape2";
            this.radioButtonShape2.Size = new System.Drawing.Size(110, 16);
            this.radioButtonShape2.Text = "圆角";
            this.radioButtonShape2.UseVisualStyleBackColor = true;
            this.radioButtonShape2.TabIndex = 1;
            // 
            // radioButtonShape3
            // 
            this.radioButtonShape3.AutoSize = true;
            this.radioButtonShape3.Location = new System.Drawing.Point(8, 42);
            this.radioButtonShape3.Name = "radioButtonShape3";
            this.radioButtonShape3.Size = new System.Drawing.Size(110, 16);
            this.radioButtonShape3.Text = "椭圆";
            this.radioButtonShape3.UseVisualStyleBackColor = true;
            this.radioButtonShape3.TabIndex = 2;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 72);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 12);
            this.label24.Text = "单位";
            this.label24.TabIndex = 3;
            // 
            // comboBoxUnit
            // 
            this.comboBoxUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnit.FormattingEnabled = true;
            this.comboBoxUnit.Location = new System.Drawing.Point(90, 68);
            this.comboBoxUnit.Name = "comboBoxUnit";
            this.comboBoxUnit.Size = new System.Drawing.Size(184, 21);
            this.comboBoxUnit.TabIndex = 4;
            // 
            // tabPageClass
            // 
            this.tabPageClass.Controls.Add(this.groupBox7);
            this.tabPageClass.Controls.Add(this.groupBox17);
            this.tabPageClass.Controls.Add(this.groupBoxCssClass);
            this.tabPageClass.AutoScroll = true;
            this.tabPageClass.Location = new System.Drawing.Point(4, 22);
            this.tabPageClass.Name = "tabPageClass";
            this.tabPageClass.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageClass.Size = new System.Drawing.Size(912, 694);
            this.tabPageClass.Text = "章节";
            this.tabPageClass.UseVisualStyleBackColor = true;
            this.tabPageClass.TabIndex = 2;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label42);
            this.groupBox7.Controls.Add(this.textBoxclassid);
            this.groupBox7.Controls.Add(this.label41);
            this.groupBox7.Controls.Add(this.textBoxcName);
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Controls.Add(this.comboBoxcParentid);
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.maskedTextBoxcShows);
            this.groupBox7.Controls.Add(this.label44);
            this.groupBox7.Controls.Add(this.textBoxcorder);
            this.groupBox7.Controls.Add(this.buttongenealAdd);
            this.groupBox7.Controls.Add(this.buttongenealUpdate);
            this.groupBox7.Controls.Add(this.buttonDel);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(300, 245);
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "章节";
            this.groupBox7.TabIndex = 0;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(8, 24);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(70, 12);
            this.label42.Text = "章节编号";
            this.label42.TabIndex = 0;
            // 
            // textBoxclassid
            // 
            this.textBoxclassid.Location = new System.Drawing.Point(90, 20);
            this.textBoxclassid.Name = "textBoxclassid";
            this.textBoxclassid.Size = new System.Drawing.Size(200, 21);
            this.textBoxclassid.ReadOnly = true;
            this.textBoxclassid.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 51);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(70, 12);
            this.label41.Text = "章节名称";
            this.label41.TabIndex = 2;
            // 
            // textBoxcName
            // 
            this.textBoxcName.Location = new System.Drawing.Point(90, 47);
            this.textBoxcName.Name = "textBoxcName";
            this.textBoxcName.Size = new System.Drawing.Size(200, 21);
            this.textBoxcName.TabIndex = 3;
            this.textBoxcName.ReadOnly = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(8, 78);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(70, 12);
            this.label46.Text = "隶属章节";
            this.label46.TabIndex = 4;
            // 
            // comboBoxcParentid
            // 
            this.comboBoxcParentid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcParentid.FormattingEnabled = true;
            this.comboBoxcParentid.Location = new System.Drawing.Point(90, 74);
            this.comboBoxcParentid.Name = "comboBoxcParentid";
            this.comboBoxcParentid.Size = new System.Drawing.Size(200, 21);
            this.comboBoxcParentid.TabIndex = 5;
            this.comboBoxcParentid.Enabled = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(8, 105);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(70, 12);
            this.label45.Text = "顺序";
            this.label45.TabIndex = 6;
            // 
            // maskedTextBoxcShows
            // 
            this.maskedTextBoxcShows.Location = new System.Drawing.Point(90, 101);
            this.maskedTextBoxcShows.Name = "maskedTextBoxcShows";
            this.maskedTextBoxcShows.Size = new System.Drawing.Size(200, 21);
            this.maskedTextBoxcShows.TabIndex = 7;
            this.maskedTextBoxcShows.ReadOnly = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(8, 132);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(70, 12);
            this.label44.Text = "层级";
            this.label44.TabIndex = 8;
            // 
            // textBoxcorder
            // 
            this.textBoxcorder.Location = new System.Drawing.Point(90, 128);
            this.textBoxcorder.Name = "textBoxcorder";
            this.textBoxcorder.Size = new System.Drawing.Size(200, 21);
            this.textBoxcorder.ReadOnly = true;
            this.textBoxcorder.TabIndex = 9;
            // 
            // buttongenealAdd
            // 
            this.buttongenealAdd.Location = new System.Drawing.Point(8, 155);
            this.buttongenealAdd.Name = "buttongenealAdd";
            this.buttongenealAdd.Size = new System.Drawing.Size(120, 23);
            this.buttongenealAdd.Text = "添加";
            this.buttongenealAdd.UseVisualStyleBackColor = true;
            this.buttongenealAdd.TabIndex = 10;
            this.buttongenealAdd.Click += new System.EventHandler(this.buttongenealAdd_Click);
            // 
            // buttongenealUpdate
            // 
            this.buttongenealUpdate.Location = new System.Drawing.Point(8, 183);
            this.buttongenealUpdate.Name = "buttongenealUpdate";
            this.buttongenealUpdate.Size = new System.Drawing.Size(120, 23);
            this.buttongenealUpdate.Text = "编辑";
            this.buttongenealUpdate.UseVisualStyleBackColor = true;
            this.buttongenealUpdate.TabIndex = 11;
            this.buttongenealUpdate.Click += new System.EventHandler(this.buttongenealUpdate_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Location = new System.Drawing.Point(8, 211);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(120, 23);
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.TabIndex = 12;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label43);
            this.groupBox17.Controls.Add(this.comboBoxCssClassId);
            this.groupBox17.Controls.Add(this.buttonCssClassAdd);
            this.groupBox17.Controls.Add(this.buttonCsesClassUpdate);
            this.groupBox17.Controls.Add(this.buttonCssClassDel);
            this.groupBox17.Location = new System.Drawing.Point(312, 6);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(300, 137);
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "文风样式";
            this.groupBox17.TabIndex = 1;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 24);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(70, 12);
            this.label43.Text = "样式";
            this.label43.TabIndex = 0;
            // 
            // comboBoxCssClassId
            // 
            this.comboBoxCssClassId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCssClassId.FormattingEnabled = true;
            this.comboBoxCssClassId.Location = new System.Drawing.Point(90, 20);
            this.comboBoxCssClassId.Name = "comboBoxCssClassId";
            this.comboBoxCssClassId.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCssClassId.TabIndex = 1;
            this.comboBoxCssClassId.SelectedIndexChanged += new System.EventHandler(this.comboBoxCssClassId_SelectedIndexChanged);
            // 
            // buttonCssClassAdd
            // 
            this.buttonCssClassAdd.Location = new System.Drawing.Point(8, 47);
            this.buttonCssClassAdd.Name = "buttonCssClassAdd";
            this.buttonCssClassAdd.Size = new System.Drawing.Size(120, 23);
            this.buttonCssClassAdd.Text = "添加";
            this.buttonCssClassAdd.UseVisualStyleBackColor = true;
            this.buttonCssClassAdd.TabIndex = 2;
            this.buttonCssClassAdd.Click += new System.EventHandler(this.buttonCssClassAdd_Click);
            // 
            // buttonCsesClassUpdate
            // 
            this.buttonCsesClassUpdate.Location = new System.Drawing.Point(8, 75);
            this.buttonCsesClassUpdate.Name = "buttonCsesClassUpdate";
            this.buttonCsesClassUpdate.Size = new System.Drawing.Size(120, 23);
            this.buttonCsesClassUpdate.Text = "编辑";
            this.buttonCsesClassUpdate.UseVisualStyleBackColor = true;
            this.buttonCsesClassUpdate.TabIndex = 3;
            this.buttonCsesClassUpdate.Click += new System.EventHandler(this.buttonCsesClassUpdate_Click);
            // 
            // buttonCssClassDel
            // 
            this.buttonCssClassDel.Location = new System.Drawing.Point(8, 103);
            this.buttonCssClassDel.Name = "buttonCssClassDel";
            this.buttonCssClassDel.Size = new System.Drawing.Size(120, 23);
            this.buttonCssClassDel.Text = "删除";
            this.buttonCssClassDel.UseVisualStyleBackColor = true;
            this.buttonCssClassDel.TabIndex = 4;
            this.buttonCssClassDel.Click += new System.EventHandler(this.buttonCssClassDel_Click);
            // 
            // groupBoxCssClass
            // 
            this.groupBoxCssClass.Controls.Add(this.label27);
            this.groupBoxCssClass.Controls.Add(this.textBoxCssClassId);
            this.groupBoxCssClass.Controls.Add(this.label38);
            this.groupBoxCssClass.Controls.Add(this.textBoxCssClasscName);
            this.groupBoxCssClass.Controls.Add(this.label47);
            this.groupBoxCssClass.Controls.Add(this.comboBoxCssClasscParentId);
            this.groupBoxCssClass.Controls.Add(this.label48);
            this.groupBoxCssClass.Controls.Add(this.maskedTextBoxCssClasscShows);
            this.groupBoxCssClass.Controls.Add(this.label49);
            this.groupBoxCssClass.Controls.Add(this.textBoxCsscOrder);
            this.groupBoxCssClass.Controls.Add(this.label56);
            this.groupBoxCssClass.Controls.Add(this.textBoxCssClassTitle);
            this.groupBoxCssClass.Controls.Add(this.label149);
            this.groupBoxCssClass.Controls.Add(this.comboBoxCssFonts);
            this.groupBoxCssClass.Controls.Add(this.label50);
            this.groupBoxCssClass.Controls.Add(this.comboBoxCssFontSize);
            this.groupBoxCssClass.Controls.Add(this.checkBoxCssClassBold);
            this.groupBoxCssClass.Controls.Add(this.checkBoxCssClassItalic);
            this.groupBoxCssClass.Controls.Add(this.checkBoxCssClassUnderlined);
            this.groupBoxCssClass.Controls.Add(this.labelCssClassFontColor);
            this.groupBoxCssClass.Controls.Add(this.label53);
            this.groupBoxCssClass.Controls.Add(this.comboBoxCssClassIndent);
            this.groupBoxCssClass.Controls.Add(this.label52);
            this.groupBoxCssClass.Controls.Add(this.comboBoxCssClassRowMargin);
            this.groupBoxCssClass.Controls.Add(this.label51);
            this.groupBoxCssClass.Controls.Add(this.comboBoxCssClassFontMargin);
            this.groupBoxCssClass.Controls.Add(this.label54);
            this.groupBoxCssClass.Controls.Add(this.comboBoxCssClassBefore);
            this.groupBoxCssClass.Controls.Add(this.label55);
            this.groupBoxCssClass.Controls.Add(this.comboBoxCssClassAfter);
            this.groupBoxCssClass.Controls.Add(this.labelCaption1);
            this.groupBoxCssClass.Controls.Add(this.comboBoxCssClassBoxMargin);
            this.groupBoxCssClass.Controls.Add(this.groupBox18);
            this.groupBoxCssClass.Controls.Add(this.groupBox19);
            this.groupBoxCssClass.Location = new System.Drawing.Point(618, 6);
            this.groupBoxCssClass.Name = "groupBoxCssClass";
            this.groupBoxCssClass.Size = new System.Drawing.Size(300, 656);
            this.groupBoxCssClass.TabStop = false;
            this.groupBoxCssClass.Text = "样式内容";
            this.groupBoxCssClass.TabIndex = 2;
            this.groupBoxCssClass.Enabled = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 12);
            this.label27.Text = "样式编号";
            this.label27.TabIndex = 0;
            // 
            // textBoxCssClassId
            // 
            this.textBoxCssClassId.Location = new System.Drawing.Point(90, 20);
            this.textBoxCssClassId.Name = "textBoxCssClassId";
            this.textBoxCssClassId.Size = new System.Drawing.Size(200, 21);
            this.textBoxCssClassId.ReadOnly = true;
            this.textBoxCssClassId.TabIndex = 1;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 51);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(70, 12);
            this.label38.Text = "样式名称";
            this.label38.TabIndex = 2;
            // 
            // textBoxCssClasscName
            // 
            this.textBoxCssClasscName.Location = new System.Drawing.Point(90, 47);
            this.textBoxCssClasscName.Name = "textBoxCssClasscName";
            this.textBoxCssClasscName.Size = new System.Drawing.Size(200, 21);
            this.textBoxCssClasscName.TabIndex = 3;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(8, 78);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(70, 12);
            this.label47.Text = "上级样式";
            this.label47.TabIndex = 4;
            // 
            // comboBoxCssClasscParentId
            // 
            this.comboBoxCssClasscParentId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCssClasscParentId.FormattingEnabled = true;
            this.comboBoxCssClasscParentId.Location = new System.Drawing.Point(90, 74);
            this.comboBoxCssClasscParentId.Name = "comboBoxCssClasscParentId";
            this.comboBoxCssClasscParentId.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCssClasscParentId.TabIndex = 5;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(8, 105);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(70, 12);
            this.label48.Text = "顺序";
            this.label48.TabIndex = 6;
            // 
            // maskedTextBoxCssClasscShows
            // 
            this.maskedTextBoxCssClasscShows.Location = new System.Drawing.Point(90, 101);
            this.maskedTextBoxCssClasscShows.Name = "maskedTextBoxCssClasscShows";
            this.maskedTextBoxCssClasscShows.Size = new System.Drawing.Size(200, 21);
            this.maskedTextBoxCssClasscShows.TabIndex = 7;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(8, 132);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(70, 12);
            this.label49.Text = "层级";
            this.label49.TabIndex = 8;
            // 
            // textBoxCsscOrder
            // 
            this.textBoxCsscOrder.Location = new System.Drawing.Point(90, 128);
            this.textBoxCsscOrder.Name = "textBoxCsscOrder";
            this.textBoxCsscOrder.Size = new System.Drawing.Size(200, 21);
            this.textBoxCsscOrder.ReadOnly = true;
            this.textBoxCsscOrder.TabIndex = 9;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(8, 159);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(70, 12);
            this.label56.Text = "说明";
            this.label56.TabIndex = 10;
            // 
            // textBoxCssClassTitle
            // 
            this.textBoxCssClassTitle.Location = new System.Drawing.Point(90, 155);
            this.textBoxCssClassTitle.Name = "textBoxCssClassTitle";
            this.textBoxCssClassTitle.Size = new System.Drawing.Size(200, 21);
            this.textBoxCssClassTitle.TabIndex = 11;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(8, 186);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(70, 12);
            this.label149.Text = "字体";
            this.label149.TabIndex = 12;
            // 
            // comboBoxCssFonts
            // 
            this.comboBoxCssFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCssFonts.FormattingEnabled = true;
            this.comboBoxCssFonts.Location = new System.Drawing.Point(90, 182);
            this.comboBoxCssFonts.Name = "comboBoxCssFonts";
            this.comboBoxCssFonts.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCssFonts.TabIndex = 13;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 213);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(70, 12);
            this.label50.Text = "字号";
            this.label50.TabIndex = 14;
            // 
            // comboBoxCssFontSize
            // 
            this.comboBoxCssFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCssFontSize.FormattingEnabled = true;
            this.comboBoxCssFontSize.Location = new System.Drawing.Point(90, 209);
            this.comboBoxCssFontSize.Name = "comboBoxCssFontSize";
            this.comboBoxCssFontSize.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCssFontSize.TabIndex = 15;
            // 
            // checkBoxCssClassBold
            // 
            this.checkBoxCssClassBold.AutoSize = true;
            this.checkBoxCssClassBold.Location = new System.Drawing.Point(8, 236);
            this.checkBoxCssClassBold.Name = "checkBoxCssClassBold";
            this.checkBoxCssClassBold.Size = new System.Drawing.Size(280, 16);
            this.checkBoxCssClassBold.Text = "加粗";
            this.checkBoxCssClassBold.UseVisualStyleBackColor = true;
            this.checkBoxCssClassBold.TabIndex = 16;
            // 
            // checkBoxCssClassItalic
            // 
            this.checkBoxCssClassItalic.AutoSize = true;
            this.checkBoxCssClassItalic.Location = new System.Drawing.Point(8, 258);
            this.checkBoxCssClassItalic.Name = "checkBoxCssClassItalic";
            this.checkBoxCssClassItalic.Size = new System.Drawing.Size(280, 16);
            this.checkBoxCssClassItalic.Text = "倾斜";
            this.checkBoxCssClassItalic.UseVisualStyleBackColor = true;
            this.checkBoxCssClassItalic.TabIndex = 17;
            // 
            // checkBoxCssClassUnderlined
            // 
            this.checkBoxCssClassUnderlined.AutoSize = true;
            this.checkBoxCssClassUnderlined.Location = new System.Drawing.Point(8, 280);
            this.checkBoxCssClassUnderlined.Name = "checkBoxCssClassUnderlined";
            this.checkBoxCssClassUnderlined.Size = new System.Drawing.Size(280, 16);
            this.checkBoxCssClassUnderlined.Text = "下划线";
            this.checkBoxCssClassUnderlined.UseVisualStyleBackColor = true;
            this.checkBoxCssClassUnderlined.TabIndex = 18;
            // 
            // labelCssClassFontColor
            // 
            this.labelCssClassFontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCssClassFontColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCssClassFontColor.Location = new System.Drawing.Point(8, 302);
            this.labelCssClassFontColor.Name = "labelCssClassFontColor";
            this.labelCssClassFontColor.Size = new System.Drawing.Size(120, 20);
            this.labelCssClassFontColor.Text = "■ 文字颜色";
            this.labelCssClassFontColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCssClassFontColor.TabIndex = 19;
            this.labelCssClassFontColor.Click += new System.EventHandler(this.labelCssClassFontColor_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(8, 332);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(70, 12);
            this.label53.Text = "缩进";
            this.label53.TabIndex = 20;
            // 
            // comboBoxCssClassIndent
            // 
            this.comboBoxCssClassIndent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCssClassIndent.FormattingEnabled = true;
            this.comboBoxCssClassIndent.Location = new System.Drawing.Point(90, 328);
            this.comboBoxCssClassIndent.Name = "comboBoxCssClassIndent";
            this.comboBoxCssClassIndent.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCssClassIndent.Items.AddRange(new object[] {
                        "0",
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
                        "20"});
            this.comboBoxCssClassIndent.TabIndex = 21;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(8, 359);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(70, 12);
            this.label52.Text = "段落间距";
            this.label52.TabIndex = 22;
            // 
            // comboBoxCssClassRowMargin
            // 
            this.comboBoxCssClassRowMargin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCssClassRowMargin.FormattingEnabled = true;
            this.comboBoxCssClassRowMargin.Location = new System.Drawing.Point(90, 355);
            this.comboBoxCssClassRowMargin.Name = "comboBoxCssClassRowMargin";
            this.comboBoxCssClassRowMargin.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCssClassRowMargin.Items.AddRange(new object[] {
                        "0",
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
                        "20"});
            this.comboBoxCssClassRowMargin.TabIndex = 23;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(8, 386);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(70, 12);
            this.label51.Text = "行距";
            this.label51.TabIndex = 24;
            // 
            // comboBoxCssClassFontMargin
            // 
            this.comboBoxCssClassFontMargin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCssClassFontMargin.FormattingEnabled = true;
            this.comboBoxCssClassFontMargin.Location = new System.Drawing.Point(90, 382);
            this.comboBoxCssClassFontMargin.Name = "comboBoxCssClassFontMargin";
            this.comboBoxCssClassFontMargin.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCssClassFontMargin.Items.AddRange(new object[] {
                        "0",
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
                        "20"});
            this.comboBoxCssClassFontMargin.TabIndex = 25;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(8, 413);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(70, 12);
            this.label54.Text = "段前";
            this.label54.TabIndex = 26;
            // 
            // comboBoxCssClassBefore
            // 
            this.comboBoxCssClassBefore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCssClassBefore.FormattingEnabled = true;
            this.comboBoxCssClassBefore.Location = new System.Drawing.Point(90, 409);
            this.comboBoxCssClassBefore.Name = "comboBoxCssClassBefore";
            this.comboBoxCssClassBefore.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCssClassBefore.Items.AddRange(new object[] {
                        "0",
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
                        "20"});
            this.comboBoxCssClassBefore.TabIndex = 27;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(8, 440);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(70, 12);
            this.label55.Text = "段后";
            this.label55.TabIndex = 28;
            // 
            // comboBoxCssClassAfter
            // 
            this.comboBoxCssClassAfter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCssClassAfter.FormattingEnabled = true;
            this.comboBoxCssClassAfter.Location = new System.Drawing.Point(90, 436);
            this.comboBoxCssClassAfter.Name = "comboBoxCssClassAfter";
            this.comboBoxCssClassAfter.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCssClassAfter.Items.AddRange(new object[] {
                        "0",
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
                        "20"});
            this.comboBoxCssClassAfter.TabIndex = 29;
            // 
            // labelCaption1
            // 
            this.labelCaption1.AutoSize = true;
            this.labelCaption1.Location = new System.Drawing.Point(8, 467);
            this.labelCaption1.Name = "labelCaption1";
            this.labelCaption1.Size = new System.Drawing.Size(70, 12);
            this.labelCaption1.Text = "边距";
            this.labelCaption1.TabIndex = 30;
            // 
            // comboBoxCssClassBoxMargin
            // 
            this.comboBoxCssClassBoxMargin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCssClassBoxMargin.FormattingEnabled = true;
            this.comboBoxCssClassBoxMargin.Location = new System.Drawing.Point(90, 463);
            this.comboBoxCssClassBoxMargin.Name = "comboBoxCssClassBoxMargin";
            this.comboBoxCssClassBoxMargin.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCssClassBoxMargin.Items.AddRange(new object[] {
                        "0",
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
                        "20"});
            this.comboBoxCssClassBoxMargin.TabIndex = 31;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.radioButtonCssAlign1);
            this.groupBox18.Controls.Add(this.radioButtonCssAlign3);
            this.groupBox18.Controls.Add(this.radioButtonCssAlign4);
            this.groupBox18.Controls.Add(this.radioButtonCssAlign2);
            this.groupBox18.Location = new System.Drawing.Point(8, 490);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(284, 74);
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "对齐";
            this.groupBox18.TabIndex = 32;
            // 
            // radioButtonCssAlign1
            // 
            this.radioButtonCssAlign1.AutoSize = true;
            this.radioButtonCssAlign1.Location = new System.Drawing.Point(8, 20);
            this.radioButtonCssAlign1.Name = "radioButtonCssAlign1";
            this.radioButtonCssAlign1.Size = new System.Drawing.Size(110, 16);
            this.radioButtonCssAlign1.Text = "左对齐";
            this.radioButtonCssAlign1.UseVisualStyleBackColor = true;
            this.radioButtonCssAlign1.TabIndex = 0;
            // 
            // radioButtonCssAlign3
            // 
            this.radioButtonCssAlign3.AutoSize = true;
            this.radioButtonCssAlign3.Location = new System.Drawing.Point(128, 20);
            this.radioButtonCssAlign3.Name = "radioButtonCssAlign3";
            this.radioButtonCssAlign3.Size = new System.Drawing.Size(110, 16);
            this.radioButtonCssAlign3.Text = "居中";
            this.radioButtonCssAlign3.UseVisualStyleBackColor = true;
            this.radioButtonCssAlign3.TabIndex = 1;
            // 
            // radioButtonCssAlign4
            // 
            this.radioButtonCssAlign4.AutoSize = true;
            this.radioButtonCssAlign4.Location = new System.Drawing.Point(8, 42);
            this.radioButtonCssAlign4.Name = "radioButtonCssAlign4";
            this.radioButtonCssAlign4.Size = new System.Drawing.Size(110, 16);
            this.radioButtonCssAlign4.Text = "右对齐";
            this.radioButtonCssAlign4.UseVisualStyleBackColor = true;
            this.radioButtonCssAlign4.TabIndex = 2;
            // 
            // radioButtonCssAlign2
            // 
            this.radioButtonCssAlign2.AutoSize = true;
            this.radioButtonCssAlign2.Location = new System.Drawing.Point(128, 42);
            this.radioButtonCssAlign2.Name = "radioButtonCssAlign2";
            this.radioButtonCssAlign2.Size = new System.Drawing.Size(110, 16);
            this.radioButtonCssAlign2.Text = "两端对齐";
            this.radioButtonCssAlign2.UseVisualStyleBackColor = true;
            this.radioButtonCssAlign2.TabIndex = 3;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.radioButtonCssJSFont0);
            this.groupBox19.Controls.Add(this.radioButtonCssJSFont1);
            this.groupBox19.Controls.Add(this.radioButtonCssJSFont2);
            this.groupBox19.Location = new System.Drawing.Point(8, 570);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(284, 74);
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "繁简";
            this.groupBox19.TabIndex = 33;
            // 
            // radioButtonCssJSFont0
            // 
            this.radioButtonCssJSFont0.AutoSize = true;
            this.radioButtonCssJSFont0.Location = new System.Drawing.Point(8, 20);
            this.radioButtonCssJSFont0.Name = "radioButtonCssJSFont0";
            this.radioButtonCssJSFont0.Size = new System.Drawing.Size(110, 16);
            this.radioButtonCssJSFont0.Text = "不转换";
            this.radioButtonCssJSFont0.UseVisualStyleBackColor = true;
            this.radioButtonCssJSFont0.TabIndex = 0;
            // 
            // radioButtonCssJSFont1
            // 
            this.radioButtonCssJSFont1.AutoSize = true;
            this.radioButtonCssJSFont1.Location = new System.Drawing.Point(128, 20);
            this.radioButtonCssJSFont1.Name = "radioButtonCssJSFont1";
            this.radioButtonCssJSFont1.Size = new System.Drawing.Size(110, 16);
            this.radioButtonCssJSFont1.Text = "简体";
            this.radioButtonCssJSFont1.UseVisualStyleBackColor = true;
            this.radioButtonCssJSFont1.TabIndex = 1;
            // 
            // radioButtonCssJSFont2
            // 
            this.radioButtonCssJSFont2.AutoSize = true;
            this.radioButtonCssJSFont2.Location = new System.Drawing.Point(8, 42);
            this.radioButtonCssJSFont2.Name = "radioButtonCssJSFont2";
            this.radioButtonCssJSFont2.Size = new System.Drawing.Size(110, 16);
            this.radioButtonCssJSFont2.Text = "繁体";
            this.radioButtonCssJSFont2.UseVisualStyleBackColor = true;
            this.radioButtonCssJSFont2.TabIndex = 2;
            // 
            // ColumnEdit
            // 
            this.ColumnEdit.HeaderText = "查看";
            this.ColumnEdit.Name = "ColumnEdit";
            this.ColumnEdit.ReadOnly = true;
            this.ColumnEdit.Text = "查看";
            this.ColumnEdit.UseColumnTextForButtonValue = true;
            // 
            // ColumnDocName
            // 
            this.ColumnDocName.DataPropertyName = "DocName";
            this.ColumnDocName.HeaderText = "文档名称";
            this.ColumnDocName.Name = "ColumnDocName";
            this.ColumnDocName.ReadOnly = true;
            // 
            // ColumncShows
            // 
            this.ColumncShows.DataPropertyName = "cShows";
            this.ColumncShows.HeaderText = "顺序";
            this.ColumncShows.Name = "ColumncShows";
            this.ColumncShows.ReadOnly = true;
            // 
            // ColumnEditId
            // 
            this.ColumnEditId.DataPropertyName = "EditId";
            this.ColumnEditId.HeaderText = "状态";
            this.ColumnEditId.Name = "ColumnEditId";
            this.ColumnEditId.ReadOnly = true;
            // 
            // ColumnDocId
            // 
            this.ColumnDocId.DataPropertyName = "DocId";
            this.ColumnDocId.HeaderText = "编号";
            this.ColumnDocId.Name = "ColumnDocId";
            this.ColumnDocId.ReadOnly = true;
            this.ColumnDocId.Visible = false;
            // 
            // ColumnPartName
            // 
            this.ColumnPartName.DataPropertyName = "PartName";
            this.ColumnPartName.HeaderText = "段落名称";
            this.ColumnPartName.Name = "ColumnPartName";
            this.ColumnPartName.ReadOnly = true;
            // 
            // ColumnShows
            // 
            this.ColumnShows.DataPropertyName = "cShows";
            this.ColumnShows.HeaderText = "顺序";
            this.ColumnShows.Name = "ColumnShows";
            this.ColumnShows.ReadOnly = true;
            // 
            // ColumnEditIdp
            // 
            this.ColumnEditIdp.DataPropertyName = "EditId";
            this.ColumnEditIdp.HeaderText = "状态";
            this.ColumnEditIdp.Name = "ColumnEditIdp";
            this.ColumnEditIdp.ReadOnly = true;
            // 
            // ColumnPartId
            // 
            this.ColumnPartId.DataPropertyName = "PartId";
            this.ColumnPartId.HeaderText = "编号";
            this.ColumnPartId.Name = "ColumnPartId";
            this.ColumnPartId.ReadOnly = true;
            this.ColumnPartId.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif|所有文件|*.*";
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            // 
            // FormZpDocEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1360, 720);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox4);
            this.Name = "FormZpDocEdit";
            this.Text = "编辑文档";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormZpDocEdit_Closing);
            this.Load += new System.EventHandler(this.FormZpDocEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumnNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDocPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPartImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIntA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIntB)).EndInit();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBoxCssClass.ResumeLayout(false);
            this.groupBoxCssClass.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPageClass.ResumeLayout(false);
            this.tabPageClass.PerformLayout();
            this.groupBoxShape.ResumeLayout(false);
            this.groupBoxShape.PerformLayout();
            this.groupBoxSeat.ResumeLayout(false);
            this.groupBoxSeat.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxLR.ResumeLayout(false);
            this.groupBoxLR.PerformLayout();
            this.groupBoxJF.ResumeLayout(false);
            this.groupBoxJF.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxPart.ResumeLayout(false);
            this.groupBoxPart.PerformLayout();
            this.groupBoxLine.ResumeLayout(false);
            this.groupBoxLine.PerformLayout();
            this.panelTable.ResumeLayout(false);
            this.panelTable.PerformLayout();
            this.groupBoxInimg.ResumeLayout(false);
            this.groupBoxInimg.PerformLayout();
            this.panelImg.ResumeLayout(false);
            this.panelImg.PerformLayout();
            this.panelText.ResumeLayout(false);
            this.panelText.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBoxPartEditId.ResumeLayout(false);
            this.groupBoxPartEditId.PerformLayout();
            this.groupBoxTextType.ResumeLayout(false);
            this.groupBoxTextType.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPagePart.ResumeLayout(false);
            this.tabPagePart.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBoxIsCatalog.ResumeLayout(false);
            this.groupBoxIsCatalog.PerformLayout();
            this.groupBoxEditId.ResumeLayout(false);
            this.groupBoxEditId.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageDoc.ResumeLayout(false);
            this.tabPageDoc.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelCaption1;
    }
}
