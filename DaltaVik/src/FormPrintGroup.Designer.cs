namespace DaltaVik
{
    partial class FormPrintGroup
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxcName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDowncShows = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxPrintType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxClassId = new System.Windows.Forms.ComboBox();
            this.checkBoxIsAllClass = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxDocClassId = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxDocId = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxPrintFrame = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxPrintCoreMode = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownPageNumber = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownChinaNumber = new System.Windows.Forms.NumericUpDown();
            this.checkBoxIsNPage = new System.Windows.Forms.CheckBox();
            this.checkBoxIsCPage = new System.Windows.Forms.CheckBox();
            this.checkBoxIsStartPageOdd = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownEmptyPageNumber = new System.Windows.Forms.NumericUpDown();
            this.checkBoxIsEmptyPageBox = new System.Windows.Forms.CheckBox();
            this.checkBoxIsDoubleBar = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDownDoubleBarWidth = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxHeaderA = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxHeaderB = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxVolume = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxBranch = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDownBranchType = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxIsDifferent = new System.Windows.Forms.ComboBox();
            this.checkBoxIsSummary = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDownEraStyle = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxEraA = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxEraLastTextA = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.numericUpDownEraNumberA = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEraNumberTypeA = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxEraB = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxEraLastTextB = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.numericUpDownEraNumberB = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEraNumberTypeB = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxEraC = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxEraLastTextC = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.numericUpDownEraNumberC = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEraNumberTypeC = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDowncShows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownChinaNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEmptyPageNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDoubleBarWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBranchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEraStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEraNumberA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEraNumberB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEraNumberC)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "名称";
            // 
            // textBoxcName
            // 
            this.textBoxcName.Location = new System.Drawing.Point(122, 12);
            this.textBoxcName.Name = "textBoxcName";
            this.textBoxcName.Size = new System.Drawing.Size(200, 21);
            this.textBoxcName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "顺序";
            // 
            // numericUpDowncShows
            // 
            this.numericUpDowncShows.Location = new System.Drawing.Point(122, 39);
            this.numericUpDowncShows.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDowncShows.Name = "numericUpDowncShows";
            this.numericUpDowncShows.Size = new System.Drawing.Size(200, 21);
            this.numericUpDowncShows.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "打印类型";
            // 
            // comboBoxPrintType
            // 
            this.comboBoxPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrintType.FormattingEnabled = true;
            this.comboBoxPrintType.Location = new System.Drawing.Point(122, 66);
            this.comboBoxPrintType.Name = "comboBoxPrintType";
            this.comboBoxPrintType.Size = new System.Drawing.Size(200, 21);
            this.comboBoxPrintType.TabIndex = 5;
            this.comboBoxPrintType.Items.AddRange(new object[] {
                "空白页",
                "人才录",
                "目录",
                "文档正文",
                "世系图",
                "世系表",
                "索引"});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "支派";
            // 
            // comboBoxClassId
            // 
            this.comboBoxClassId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClassId.FormattingEnabled = true;
            this.comboBoxClassId.Location = new System.Drawing.Point(122, 93);
            this.comboBoxClassId.Name = "comboBoxClassId";
            this.comboBoxClassId.Size = new System.Drawing.Size(200, 21);
            this.comboBoxClassId.TabIndex = 7;
            // 
            // checkBoxIsAllClass
            // 
            this.checkBoxIsAllClass.AutoSize = true;
            this.checkBoxIsAllClass.Location = new System.Drawing.Point(122, 120);
            this.checkBoxIsAllClass.Name = "checkBoxIsAllClass";
            this.checkBoxIsAllClass.Size = new System.Drawing.Size(180, 16);
            this.checkBoxIsAllClass.TabIndex = 8;
            this.checkBoxIsAllClass.Text = "含下属支派";
            this.checkBoxIsAllClass.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "文档类别";
            // 
            // comboBoxDocClassId
            // 
            this.comboBoxDocClassId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDocClassId.FormattingEnabled = true;
            this.comboBoxDocClassId.Location = new System.Drawing.Point(122, 144);
            this.comboBoxDocClassId.Name = "comboBoxDocClassId";
            this.comboBoxDocClassId.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDocClassId.TabIndex = 10;
            this.comboBoxDocClassId.SelectedIndexChanged += new System.EventHandler(this.comboBoxDocClassId_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 175);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "文档";
            // 
            // comboBoxDocId
            // 
            this.comboBoxDocId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDocId.FormattingEnabled = true;
            this.comboBoxDocId.Location = new System.Drawing.Point(122, 171);
            this.comboBoxDocId.Name = "comboBoxDocId";
            this.comboBoxDocId.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDocId.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "打印样式";
            // 
            // comboBoxPrintFrame
            // 
            this.comboBoxPrintFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrintFrame.FormattingEnabled = true;
            this.comboBoxPrintFrame.Location = new System.Drawing.Point(122, 198);
            this.comboBoxPrintFrame.Name = "comboBoxPrintFrame";
            this.comboBoxPrintFrame.Size = new System.Drawing.Size(200, 21);
            this.comboBoxPrintFrame.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 229);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "核心模式";
            // 
            // comboBoxPrintCoreMode
            // 
            this.comboBoxPrintCoreMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrintCoreMode.FormattingEnabled = true;
            this.comboBoxPrintCoreMode.Location = new System.Drawing.Point(122, 225);
            this.comboBoxPrintCoreMode.Name = "comboBoxPrintCoreMode";
            this.comboBoxPrintCoreMode.Size = new System.Drawing.Size(200, 21);
            this.comboBoxPrintCoreMode.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 256);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 12);
            this.label9.TabIndex = 17;
            this.label9.Text = "起始页码";
            // 
            // numericUpDownPageNumber
            // 
            this.numericUpDownPageNumber.Location = new System.Drawing.Point(122, 252);
            this.numericUpDownPageNumber.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownPageNumber.Name = "numericUpDownPageNumber";
            this.numericUpDownPageNumber.Size = new System.Drawing.Size(200, 21);
            this.numericUpDownPageNumber.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 283);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 12);
            this.label10.TabIndex = 19;
            this.label10.Text = "中文起始页码";
            // 
            // numericUpDownChinaNumber
            // 
            this.numericUpDownChinaNumber.Location = new System.Drawing.Point(122, 279);
            this.numericUpDownChinaNumber.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownChinaNumber.Name = "numericUpDownChinaNumber";
            this.numericUpDownChinaNumber.Size = new System.Drawing.Size(200, 21);
            this.numericUpDownChinaNumber.TabIndex = 20;
            // 
            // checkBoxIsNPage
            // 
            this.checkBoxIsNPage.AutoSize = true;
            this.checkBoxIsNPage.Location = new System.Drawing.Point(122, 306);
            this.checkBoxIsNPage.Name = "checkBoxIsNPage";
            this.checkBoxIsNPage.Size = new System.Drawing.Size(180, 16);
            this.checkBoxIsNPage.TabIndex = 21;
            this.checkBoxIsNPage.Text = "打印数字页码";
            this.checkBoxIsNPage.UseVisualStyleBackColor = true;
            // 
            // checkBoxIsCPage
            // 
            this.checkBoxIsCPage.AutoSize = true;
            this.checkBoxIsCPage.Location = new System.Drawing.Point(122, 330);
            this.checkBoxIsCPage.Name = "checkBoxIsCPage";
            this.checkBoxIsCPage.Size = new System.Drawing.Size(180, 16);
            this.checkBoxIsCPage.TabIndex = 22;
            this.checkBoxIsCPage.Text = "打印中文页码";
            this.checkBoxIsCPage.UseVisualStyleBackColor = true;
            // 
            // checkBoxIsStartPageOdd
            // 
            this.checkBoxIsStartPageOdd.AutoSize = true;
            this.checkBoxIsStartPageOdd.Location = new System.Drawing.Point(122, 354);
            this.checkBoxIsStartPageOdd.Name = "checkBoxIsStartPageOdd";
            this.checkBoxIsStartPageOdd.Size = new System.Drawing.Size(180, 16);
            this.checkBoxIsStartPageOdd.TabIndex = 23;
            this.checkBoxIsStartPageOdd.Text = "从奇数页开始";
            this.checkBoxIsStartPageOdd.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 382);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 12);
            this.label11.TabIndex = 24;
            this.label11.Text = "空白页数";
            // 
            // numericUpDownEmptyPageNumber
            // 
            this.numericUpDownEmptyPageNumber.Location = new System.Drawing.Point(122, 378);
            this.numericUpDownEmptyPageNumber.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownEmptyPageNumber.Name = "numericUpDownEmptyPageNumber";
            this.numericUpDownEmptyPageNumber.Size = new System.Drawing.Size(200, 21);
            this.numericUpDownEmptyPageNumber.TabIndex = 25;
            // 
            // checkBoxIsEmptyPageBox
            // 
            this.checkBoxIsEmptyPageBox.AutoSize = true;
            this.checkBoxIsEmptyPageBox.Location = new System.Drawing.Point(122, 405);
            this.checkBoxIsEmptyPageBox.Name = "checkBoxIsEmptyPageBox";
            this.checkBoxIsEmptyPageBox.Size = new System.Drawing.Size(180, 16);
            this.checkBoxIsEmptyPageBox.TabIndex = 26;
            this.checkBoxIsEmptyPageBox.Text = "空白页打印边框";
            this.checkBoxIsEmptyPageBox.UseVisualStyleBackColor = true;
            // 
            // checkBoxIsDoubleBar
            // 
            this.checkBoxIsDoubleBar.AutoSize = true;
            this.checkBoxIsDoubleBar.Location = new System.Drawing.Point(122, 429);
            this.checkBoxIsDoubleBar.Name = "checkBoxIsDoubleBar";
            this.checkBoxIsDoubleBar.Size = new System.Drawing.Size(180, 16);
            this.checkBoxIsDoubleBar.TabIndex = 27;
            this.checkBoxIsDoubleBar.Text = "双栏线";
            this.checkBoxIsDoubleBar.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 457);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 12);
            this.label12.TabIndex = 28;
            this.label12.Text = "双栏线宽（毫米）";
            // 
            // numericUpDownDoubleBarWidth
            // 
            this.numericUpDownDoubleBarWidth.Location = new System.Drawing.Point(122, 453);
            this.numericUpDownDoubleBarWidth.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownDoubleBarWidth.Name = "numericUpDownDoubleBarWidth";
            this.numericUpDownDoubleBarWidth.Size = new System.Drawing.Size(200, 21);
            this.numericUpDownDoubleBarWidth.TabIndex = 29;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(342, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 12);
            this.label13.TabIndex = 30;
            this.label13.Text = "排行上标题";
            // 
            // textBoxHeaderA
            // 
            this.textBoxHeaderA.Location = new System.Drawing.Point(452, 12);
            this.textBoxHeaderA.Name = "textBoxHeaderA";
            this.textBoxHeaderA.Size = new System.Drawing.Size(200, 21);
            this.textBoxHeaderA.TabIndex = 31;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(342, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 12);
            this.label14.TabIndex = 32;
            this.label14.Text = "排行下标题";
            // 
            // textBoxHeaderB
            // 
            this.textBoxHeaderB.Location = new System.Drawing.Point(452, 39);
            this.textBoxHeaderB.Name = "textBoxHeaderB";
            this.textBoxHeaderB.Size = new System.Drawing.Size(200, 21);
            this.textBoxHeaderB.TabIndex = 33;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(342, 70);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 12);
            this.label15.TabIndex = 34;
            this.label15.Text = "家谱卷";
            // 
            // textBoxVolume
            // 
            this.textBoxVolume.Location = new System.Drawing.Point(452, 66);
            this.textBoxVolume.Name = "textBoxVolume";
            this.textBoxVolume.Size = new System.Drawing.Size(200, 21);
            this.textBoxVolume.TabIndex = 35;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(342, 97);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 12);
            this.label16.TabIndex = 36;
            this.label16.Text = "房派";
            // 
            // textBoxBranch
            // 
            this.textBoxBranch.Location = new System.Drawing.Point(452, 93);
            this.textBoxBranch.Name = "textBoxBranch";
            this.textBoxBranch.Size = new System.Drawing.Size(200, 21);
            this.textBoxBranch.TabIndex = 37;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(342, 124);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 12);
            this.label17.TabIndex = 38;
            this.label17.Text = "首部样式";
            // 
            // numericUpDownBranchType
            // 
            this.numericUpDownBranchType.Location = new System.Drawing.Point(452, 120);
            this.numericUpDownBranchType.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownBranchType.Name = "numericUpDownBranchType";
            this.numericUpDownBranchType.Size = new System.Drawing.Size(200, 21);
            this.numericUpDownBranchType.TabIndex = 39;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(342, 151);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 12);
            this.label18.TabIndex = 40;
            this.label18.Text = "奇偶页页码";
            // 
            // comboBoxIsDifferent
            // 
            this.comboBoxIsDifferent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIsDifferent.FormattingEnabled = true;
            this.comboBoxIsDifferent.Location = new System.Drawing.Point(452, 147);
            this.comboBoxIsDifferent.Name = "comboBoxIsDifferent";
            this.comboBoxIsDifferent.Size = new System.Drawing.Size(200, 21);
            this.comboBoxIsDifferent.TabIndex = 41;
            this.comboBoxIsDifferent.Items.AddRange(new object[] {
                "默认",
                "奇偶页不同",
                "奇偶页相同"});
            // 
            // checkBoxIsSummary
            // 
            this.checkBoxIsSummary.AutoSize = true;
            this.checkBoxIsSummary.Location = new System.Drawing.Point(452, 174);
            this.checkBoxIsSummary.Name = "checkBoxIsSummary";
            this.checkBoxIsSummary.Size = new System.Drawing.Size(180, 16);
            this.checkBoxIsSummary.TabIndex = 42;
            this.checkBoxIsSummary.Text = "归类运算";
            this.checkBoxIsSummary.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(342, 202);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 12);
            this.label19.TabIndex = 43;
            this.label19.Text = "世序样式";
            // 
            // numericUpDownEraStyle
            // 
            this.numericUpDownEraStyle.Location = new System.Drawing.Point(452, 198);
            this.numericUpDownEraStyle.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownEraStyle.Name = "numericUpDownEraStyle";
            this.numericUpDownEraStyle.Size = new System.Drawing.Size(200, 21);
            this.numericUpDownEraStyle.TabIndex = 44;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(342, 229);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 12);
            this.label20.TabIndex = 45;
            this.label20.Text = "年号一";
            // 
            // textBoxEraA
            // 
            this.textBoxEraA.Location = new System.Drawing.Point(452, 225);
            this.textBoxEraA.Name = "textBoxEraA";
            this.textBoxEraA.Size = new System.Drawing.Size(200, 21);
            this.textBoxEraA.TabIndex = 46;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(342, 256);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 12);
            this.label21.TabIndex = 47;
            this.label21.Text = "年号一后兼带";
            // 
            // textBoxEraLastTextA
            // 
            this.textBoxEraLastTextA.Location = new System.Drawing.Point(452, 252);
            this.textBoxEraLastTextA.Name = "textBoxEraLastTextA";
            this.textBoxEraLastTextA.Size = new System.Drawing.Size(200, 21);
            this.textBoxEraLastTextA.TabIndex = 48;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(342, 283);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 12);
            this.label22.TabIndex = 49;
            this.label22.Text = "世代一";
            // 
            // numericUpDownEraNumberA
            // 
            this.numericUpDownEraNumberA.Location = new System.Drawing.Point(452, 279);
            this.numericUpDownEraNumberA.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownEraNumberA.Name = "numericUpDownEraNumberA";
            this.numericUpDownEraNumberA.Size = new System.Drawing.Size(200, 21);
            this.numericUpDownEraNumberA.TabIndex = 50;
            // 
            // checkBoxEraNumberTypeA
            // 
            this.checkBoxEraNumberTypeA.AutoSize = true;
            this.checkBoxEraNumberTypeA.Location = new System.Drawing.Point(452, 306);
            this.checkBoxEraNumberTypeA.Name = "checkBoxEraNumberTypeA";
            this.checkBoxEraNumberTypeA.Size = new System.Drawing.Size(180, 16);
            this.checkBoxEraNumberTypeA.TabIndex = 51;
            this.checkBoxEraNumberTypeA.Text = "世代一用数字";
            this.checkBoxEraNumberTypeA.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(342, 334);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 12);
            this.label23.TabIndex = 52;
            this.label23.Text = "年号二";
            // 
            // textBoxEraB
            // 
            this.textBoxEraB.Location = new System.Drawing.Point(452, 330);
            this.textBoxEraB.Name = "textBoxEraB";
            this.textBoxEraB.Size = new System.Drawing.Size(200, 21);
            this.textBoxEraB.TabIndex = 53;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(342, 361);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 12);
            this.label24.TabIndex = 54;
            this.label24.Text = "年号二后兼带";
            // 
            // textBoxEraLastTextB
            // 
            this.textBoxEraLastTextB.Location = new System.Drawing.Point(452, 357);
            this.textBoxEraLastTextB.Name = "textBoxEraLastTextB";
            this.textBoxEraLastTextB.Size = new System.Drawing.Size(200, 21);
            this.textBoxEraLastTextB.TabIndex = 55;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(342, 388);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 12);
            this.label25.TabIndex = 56;
            this.label25.Text = "世代二";
            // 
            // numericUpDownEraNumberB
            // 
            this.numericUpDownEraNumberB.Location = new System.Drawing.Point(452, 384);
            this.numericUpDownEraNumberB.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownEraNumberB.Name = "numericUpDownEraNumberB";
            this.numericUpDownEraNumberB.Size = new System.Drawing.Size(200, 21);
            this.numericUpDownEraNumberB.TabIndex = 57;
            // 
            // checkBoxEraNumberTypeB
            // 
            this.checkBoxEraNumberTypeB.AutoSize = true;
            this.checkBoxEraNumberTypeB.Location = new System.Drawing.Point(452, 411);
            this.checkBoxEraNumberTypeB.Name = "checkBoxEraNumberTypeB";
            this.checkBoxEraNumberTypeB.Size = new System.Drawing.Size(180, 16);
            this.checkBoxEraNumberTypeB.TabIndex = 58;
            this.checkBoxEraNumberTypeB.Text = "世代二用数字";
            this.checkBoxEraNumberTypeB.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(342, 439);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 12);
            this.label26.TabIndex = 59;
            this.label26.Text = "年号三";
            // 
            // textBoxEraC
            // 
            this.textBoxEraC.Location = new System.Drawing.Point(452, 435);
            this.textBoxEraC.Name = "textBoxEraC";
            this.textBoxEraC.Size = new System.Drawing.Size(200, 21);
            this.textBoxEraC.TabIndex = 60;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(342, 466);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 12);
            this.label27.TabIndex = 61;
            this.label27.Text = "年号三后兼带";
            // 
            // textBoxEraLastTextC
            // 
            this.textBoxEraLastTextC.Location = new System.Drawing.Point(452, 462);
            this.textBoxEraLastTextC.Name = "textBoxEraLastTextC";
            this.textBoxEraLastTextC.Size = new System.Drawing.Size(200, 21);
            this.textBoxEraLastTextC.TabIndex = 62;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(342, 493);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(100, 12);
            this.label28.TabIndex = 63;
            this.label28.Text = "世代三";
            // 
            // numericUpDownEraNumberC
            // 
            this.numericUpDownEraNumberC.Location = new System.Drawing.Point(452, 489);
            this.numericUpDownEraNumberC.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownEraNumberC.Name = "numericUpDownEraNumberC";
            this.numericUpDownEraNumberC.Size = new System.Drawing.Size(200, 21);
            this.numericUpDownEraNumberC.TabIndex = 64;
            // 
            // checkBoxEraNumberTypeC
            // 
            this.checkBoxEraNumberTypeC.AutoSize = true;
            this.checkBoxEraNumberTypeC.Location = new System.Drawing.Point(452, 516);
            this.checkBoxEraNumberTypeC.Name = "checkBoxEraNumberTypeC";
            this.checkBoxEraNumberTypeC.Size = new System.Drawing.Size(180, 16);
            this.checkBoxEraNumberTypeC.TabIndex = 65;
            this.checkBoxEraNumberTypeC.Text = "世代三用数字";
            this.checkBoxEraNumberTypeC.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(442, 556);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(90, 26);
            this.buttonSave.TabIndex = 66;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(542, 556);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 26);
            this.buttonCancel.TabIndex = 67;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormPrintGroup
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(660, 594);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.checkBoxEraNumberTypeC);
            this.Controls.Add(this.numericUpDownEraNumberC);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.textBoxEraLastTextC);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.textBoxEraC);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.checkBoxEraNumberTypeB);
            this.Controls.Add(this.numericUpDownEraNumberB);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.textBoxEraLastTextB);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.textBoxEraB);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.checkBoxEraNumberTypeA);
            this.Controls.Add(this.numericUpDownEraNumberA);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.textBoxEraLastTextA);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.textBoxEraA);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.numericUpDownEraStyle);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.checkBoxIsSummary);
            this.Controls.Add(this.comboBoxIsDifferent);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.numericUpDownBranchType);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.textBoxBranch);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.textBoxVolume);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textBoxHeaderB);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBoxHeaderA);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.numericUpDownDoubleBarWidth);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.checkBoxIsDoubleBar);
            this.Controls.Add(this.checkBoxIsEmptyPageBox);
            this.Controls.Add(this.numericUpDownEmptyPageNumber);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.checkBoxIsStartPageOdd);
            this.Controls.Add(this.checkBoxIsCPage);
            this.Controls.Add(this.checkBoxIsNPage);
            this.Controls.Add(this.numericUpDownChinaNumber);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.numericUpDownPageNumber);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.comboBoxPrintCoreMode);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboBoxPrintFrame);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBoxDocId);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboBoxDocClassId);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkBoxIsAllClass);
            this.Controls.Add(this.comboBoxClassId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBoxPrintType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDowncShows);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxcName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrintGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "组合打印";
            this.Load += new System.EventHandler(this.FormPrintGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDowncShows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownChinaNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEmptyPageNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDoubleBarWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBranchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEraStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEraNumberA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEraNumberB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEraNumberC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxcName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDowncShows;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxPrintType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxClassId;
        private System.Windows.Forms.CheckBox checkBoxIsAllClass;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxDocClassId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxDocId;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxPrintFrame;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxPrintCoreMode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownPageNumber;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownChinaNumber;
        private System.Windows.Forms.CheckBox checkBoxIsNPage;
        private System.Windows.Forms.CheckBox checkBoxIsCPage;
        private System.Windows.Forms.CheckBox checkBoxIsStartPageOdd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDownEmptyPageNumber;
        private System.Windows.Forms.CheckBox checkBoxIsEmptyPageBox;
        private System.Windows.Forms.CheckBox checkBoxIsDoubleBar;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDownDoubleBarWidth;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxHeaderA;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxHeaderB;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxVolume;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxBranch;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numericUpDownBranchType;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBoxIsDifferent;
        private System.Windows.Forms.CheckBox checkBoxIsSummary;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numericUpDownEraStyle;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxEraA;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBoxEraLastTextA;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numericUpDownEraNumberA;
        private System.Windows.Forms.CheckBox checkBoxEraNumberTypeA;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBoxEraB;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBoxEraLastTextB;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numericUpDownEraNumberB;
        private System.Windows.Forms.CheckBox checkBoxEraNumberTypeB;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBoxEraC;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxEraLastTextC;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown numericUpDownEraNumberC;
        private System.Windows.Forms.CheckBox checkBoxEraNumberTypeC;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
    }
}
