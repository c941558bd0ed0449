namespace DaltaVik
{
    partial class FormZpAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxZpClass = new System.Windows.Forms.ComboBox();
            this.dataGridViewZupuA = new System.Windows.Forms.DataGridView();
            this.ColumnEraNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFather = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxPerson = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxAliasName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownEraNumber = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxFather = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxFamilyId = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxHangMemo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxBirth = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxObiit = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxBury = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxNameMemo = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxRole = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownPrintId = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxZupuMemo = new System.Windows.Forms.TextBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonAddSon = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            this.groupBoxWife = new System.Windows.Forms.GroupBox();
            this.dataGridViewZupuC = new System.Windows.Forms.DataGridView();
            this.ColumnWifeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnWifeBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnWifeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxWifeName = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBoxWifeTypeId = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxWifeBirth = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxWifeObiit = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxWifeNameMemo = new System.Windows.Forms.TextBox();
            this.buttonWifeAdd = new System.Windows.Forms.Button();
            this.buttonWifeSave = new System.Windows.Forms.Button();
            this.buttonWifeDel = new System.Windows.Forms.Button();
            this.groupBoxPerson.SuspendLayout();
            this.groupBoxWife.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZupuA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEraNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrintId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZupuC)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "支系房派：";
            // 
            // comboBoxZpClass
            // 
            this.comboBoxZpClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZpClass.FormattingEnabled = true;
            this.comboBoxZpClass.Location = new System.Drawing.Point(80, 12);
            this.comboBoxZpClass.Name = "comboBoxZpClass";
            this.comboBoxZpClass.Size = new System.Drawing.Size(250, 20);
            this.comboBoxZpClass.TabIndex = 2;
            this.comboBoxZpClass.SelectedIndexChanged += new System.EventHandler(this.comboBoxZpClass_SelectedIndexChanged);
            // 
            // dataGridViewZupuA
            // 
            this.dataGridViewZupuA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnEraNumber,
            this.ColumnName,
            this.ColumnFather,
            this.ColumnId});
            this.dataGridViewZupuA.AllowUserToAddRows = false;
            this.dataGridViewZupuA.AllowUserToDeleteRows = false;
            this.dataGridViewZupuA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewZupuA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewZupuA.Location = new System.Drawing.Point(12, 40);
            this.dataGridViewZupuA.MultiSelect = false;
            this.dataGridViewZupuA.Name = "dataGridViewZupuA";
            this.dataGridViewZupuA.ReadOnly = true;
            this.dataGridViewZupuA.RowHeadersWidth = 26;
            this.dataGridViewZupuA.RowTemplate.Height = 23;
            this.dataGridViewZupuA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewZupuA.Size = new System.Drawing.Size(318, 565);
            this.dataGridViewZupuA.TabIndex = 3;
            this.dataGridViewZupuA.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewZupuA_RowEnter);
            // 
            // ColumnEraNumber
            // 
            this.ColumnEraNumber.DataPropertyName = "EraNumber";
            this.ColumnEraNumber.HeaderText = "世序";
            this.ColumnEraNumber.Name = "ColumnEraNumber";
            this.ColumnEraNumber.ReadOnly = true;
            this.ColumnEraNumber.Width = 40;
            // 
            // ColumnName
            // 
            this.ColumnName.DataPropertyName = "Name";
            this.ColumnName.HeaderText = "姓名";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Width = 90;
            // 
            // ColumnFather
            // 
            this.ColumnFather.DataPropertyName = "Father";
            this.ColumnFather.HeaderText = "父亲";
            this.ColumnFather.Name = "ColumnFather";
            this.ColumnFather.ReadOnly = true;
            this.ColumnFather.Width = 90;
            // 
            // ColumnId
            // 
            this.ColumnId.DataPropertyName = "Id";
            this.ColumnId.HeaderText = "ID";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.ReadOnly = true;
            this.ColumnId.Visible = false;
            // 
            // groupBoxPerson
            // 
            this.groupBoxPerson.Controls.Add(this.label2);
            this.groupBoxPerson.Controls.Add(this.textBoxName);
            this.groupBoxPerson.Controls.Add(this.label3);
            this.groupBoxPerson.Controls.Add(this.textBoxAliasName);
            this.groupBoxPerson.Controls.Add(this.label4);
            this.groupBoxPerson.Controls.Add(this.numericUpDownEraNumber);
            this.groupBoxPerson.Controls.Add(this.label5);
            this.groupBoxPerson.Controls.Add(this.textBoxFather);
            this.groupBoxPerson.Controls.Add(this.label6);
            this.groupBoxPerson.Controls.Add(this.comboBoxFamilyId);
            this.groupBoxPerson.Controls.Add(this.label7);
            this.groupBoxPerson.Controls.Add(this.textBoxHangMemo);
            this.groupBoxPerson.Controls.Add(this.label8);
            this.groupBoxPerson.Controls.Add(this.textBoxBirth);
            this.groupBoxPerson.Controls.Add(this.label9);
            this.groupBoxPerson.Controls.Add(this.textBoxObiit);
            this.groupBoxPerson.Controls.Add(this.label10);
            this.groupBoxPerson.Controls.Add(this.textBoxBury);
            this.groupBoxPerson.Controls.Add(this.label11);
            this.groupBoxPerson.Controls.Add(this.textBoxNameMemo);
            this.groupBoxPerson.Controls.Add(this.label12);
            this.groupBoxPerson.Controls.Add(this.comboBoxRole);
            this.groupBoxPerson.Controls.Add(this.label13);
            this.groupBoxPerson.Controls.Add(this.numericUpDownPrintId);
            this.groupBoxPerson.Controls.Add(this.label14);
            this.groupBoxPerson.Controls.Add(this.textBoxZupuMemo);
            this.groupBoxPerson.Controls.Add(this.buttonAdd);
            this.groupBoxPerson.Controls.Add(this.buttonAddSon);
            this.groupBoxPerson.Controls.Add(this.buttonSave);
            this.groupBoxPerson.Controls.Add(this.buttonDel);
            this.groupBoxPerson.Location = new System.Drawing.Point(340, 6);
            this.groupBoxPerson.Name = "groupBoxPerson";
            this.groupBoxPerson.Size = new System.Drawing.Size(640, 330);
            this.groupBoxPerson.TabIndex = 4;
            this.groupBoxPerson.TabStop = false;
            this.groupBoxPerson.Text = "人物资料";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "姓名：";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(85, 25);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(150, 21);
            this.textBoxName.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(245, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "字号：";
            // 
            // textBoxAliasName
            // 
            this.textBoxAliasName.Location = new System.Drawing.Point(315, 25);
            this.textBoxAliasName.Name = "textBoxAliasName";
            this.textBoxAliasName.Size = new System.Drawing.Size(150, 21);
            this.textBoxAliasName.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "世序：";
            // 
            // numericUpDownEraNumber
            // 
            this.numericUpDownEraNumber.Location = new System.Drawing.Point(85, 55);
            this.numericUpDownEraNumber.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownEraNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownEraNumber.Name = "numericUpDownEraNumber";
            this.numericUpDownEraNumber.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownEraNumber.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(245, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "父亲：";
            // 
            // textBoxFather
            // 
            this.textBoxFather.ReadOnly = true;
            this.textBoxFather.Location = new System.Drawing.Point(315, 55);
            this.textBoxFather.Name = "textBoxFather";
            this.textBoxFather.Size = new System.Drawing.Size(150, 21);
            this.textBoxFather.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "排行：";
            // 
            // comboBoxFamilyId
            // 
            this.comboBoxFamilyId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFamilyId.FormattingEnabled = true;
            this.comboBoxFamilyId.Location = new System.Drawing.Point(85, 85);
            this.comboBoxFamilyId.Name = "comboBoxFamilyId";
            this.comboBoxFamilyId.Size = new System.Drawing.Size(150, 20);
            this.comboBoxFamilyId.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(245, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "行述：";
            // 
            // textBoxHangMemo
            // 
            this.textBoxHangMemo.Location = new System.Drawing.Point(315, 85);
            this.textBoxHangMemo.Name = "textBoxHangMemo";
            this.textBoxHangMemo.Size = new System.Drawing.Size(150, 21);
            this.textBoxHangMemo.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 118);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "出生：";
            // 
            // textBoxBirth
            // 
            this.textBoxBirth.Location = new System.Drawing.Point(85, 115);
            this.textBoxBirth.Name = "textBoxBirth";
            this.textBoxBirth.Size = new System.Drawing.Size(150, 21);
            this.textBoxBirth.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(245, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "卒：";
            // 
            // textBoxObiit
            // 
            this.textBoxObiit.Location = new System.Drawing.Point(315, 115);
            this.textBoxObiit.Name = "textBoxObiit";
            this.textBoxObiit.Size = new System.Drawing.Size(150, 21);
            this.textBoxObiit.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 148);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 21;
            this.label10.Text = "葬：";
            // 
            // textBoxBury
            // 
            this.textBoxBury.Location = new System.Drawing.Point(85, 145);
            this.textBoxBury.Name = "textBoxBury";
            this.textBoxBury.Size = new System.Drawing.Size(150, 21);
            this.textBoxBury.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(245, 148);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 23;
            this.label11.Text = "职业：";
            // 
            // textBoxNameMemo
            // 
            this.textBoxNameMemo.Location = new System.Drawing.Point(315, 145);
            this.textBoxNameMemo.Name = "textBoxNameMemo";
            this.textBoxNameMemo.Size = new System.Drawing.Size(150, 21);
            this.textBoxNameMemo.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 178);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 25;
            this.label12.Text = "阅读权限：";
            // 
            // comboBoxRole
            // 
            this.comboBoxRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRole.FormattingEnabled = true;
            this.comboBoxRole.Location = new System.Drawing.Point(85, 175);
            this.comboBoxRole.Name = "comboBoxRole";
            this.comboBoxRole.Size = new System.Drawing.Size(150, 20);
            this.comboBoxRole.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(245, 178);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 27;
            this.label13.Text = "打印顺序：";
            // 
            // numericUpDownPrintId
            // 
            this.numericUpDownPrintId.Location = new System.Drawing.Point(315, 175);
            this.numericUpDownPrintId.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownPrintId.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownPrintId.Name = "numericUpDownPrintId";
            this.numericUpDownPrintId.Size = new System.Drawing.Size(60, 21);
            this.numericUpDownPrintId.TabIndex = 28;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 208);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 29;
            this.label14.Text = "备注：";
            // 
            // textBoxZupuMemo
            // 
            this.textBoxZupuMemo.Multiline = true;
            this.textBoxZupuMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxZupuMemo.Location = new System.Drawing.Point(85, 205);
            this.textBoxZupuMemo.Name = "textBoxZupuMemo";
            this.textBoxZupuMemo.Size = new System.Drawing.Size(380, 70);
            this.textBoxZupuMemo.TabIndex = 30;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(85, 290);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(80, 23);
            this.buttonAdd.TabIndex = 31;
            this.buttonAdd.Text = "添加";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonAddSon
            // 
            this.buttonAddSon.Location = new System.Drawing.Point(175, 290);
            this.buttonAddSon.Name = "buttonAddSon";
            this.buttonAddSon.Size = new System.Drawing.Size(80, 23);
            this.buttonAddSon.TabIndex = 32;
            this.buttonAddSon.Text = "添加子女";
            this.buttonAddSon.UseVisualStyleBackColor = true;
            this.buttonAddSon.Click += new System.EventHandler(this.buttonAddSon_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(265, 290);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 23);
            this.buttonSave.TabIndex = 33;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Location = new System.Drawing.Point(355, 290);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(80, 23);
            this.buttonDel.TabIndex = 34;
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // groupBoxWife
            // 
            this.groupBoxWife.Controls.Add(this.dataGridViewZupuC);
            this.groupBoxWife.Controls.Add(this.label15);
            this.groupBoxWife.Controls.Add(this.textBoxWifeName);
            this.groupBoxWife.Controls.Add(this.label16);
            this.groupBoxWife.Controls.Add(this.comboBoxWifeTypeId);
            this.groupBoxWife.Controls.Add(this.label17);
            this.groupBoxWife.Controls.Add(this.textBoxWifeBirth);
            this.groupBoxWife.Controls.Add(this.label18);
            this.groupBoxWife.Controls.Add(this.textBoxWifeObiit);
            this.groupBoxWife.Controls.Add(this.label19);
            this.groupBoxWife.Controls.Add(this.textBoxWifeNameMemo);
            this.groupBoxWife.Controls.Add(this.buttonWifeAdd);
            this.groupBoxWife.Controls.Add(this.buttonWifeSave);
            this.groupBoxWife.Controls.Add(this.buttonWifeDel);
            this.groupBoxWife.Location = new System.Drawing.Point(340, 342);
            this.groupBoxWife.Name = "groupBoxWife";
            this.groupBoxWife.Size = new System.Drawing.Size(640, 263);
            this.groupBoxWife.TabIndex = 35;
            this.groupBoxWife.TabStop = false;
            this.groupBoxWife.Text = "配偶";
            // 
            // dataGridViewZupuC
            // 
            this.dataGridViewZupuC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnWifeName,
            this.ColumnWifeBirth,
            this.ColumnWifeId});
            this.dataGridViewZupuC.AllowUserToAddRows = false;
            this.dataGridViewZupuC.AllowUserToDeleteRows = false;
            this.dataGridViewZupuC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewZupuC.Location = new System.Drawing.Point(15, 20);
            this.dataGridViewZupuC.MultiSelect = false;
            this.dataGridViewZupuC.Name = "dataGridViewZupuC";
            this.dataGridViewZupuC.ReadOnly = true;
            this.dataGridViewZupuC.RowHeadersWidth = 26;
            this.dataGridViewZupuC.RowTemplate.Height = 23;
            this.dataGridViewZupuC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewZupuC.Size = new System.Drawing.Size(250, 230);
            this.dataGridViewZupuC.TabIndex = 36;
            this.dataGridViewZupuC.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewZupuC_RowEnter);
            // 
            // ColumnWifeName
            // 
            this.ColumnWifeName.DataPropertyName = "Name";
            this.ColumnWifeName.HeaderText = "姓名";
            this.ColumnWifeName.Name = "ColumnWifeName";
            this.ColumnWifeName.ReadOnly = true;
            this.ColumnWifeName.Width = 90;
            // 
            // ColumnWifeBirth
            // 
            this.ColumnWifeBirth.DataPropertyName = "Birth";
            this.ColumnWifeBirth.HeaderText = "出生";
            this.ColumnWifeBirth.Name = "ColumnWifeBirth";
            this.ColumnWifeBirth.ReadOnly = true;
            this.ColumnWifeBirth.Width = 90;
            // 
            // ColumnWifeId
            // 
            this.ColumnWifeId.DataPropertyName = "Id";
            this.ColumnWifeId.HeaderText = "ID";
            this.ColumnWifeId.Name = "ColumnWifeId";
            this.ColumnWifeId.ReadOnly = true;
            this.ColumnWifeId.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(280, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 37;
            this.label15.Text = "姓名：";
            // 
            // textBoxWifeName
            // 
            this.textBoxWifeName.Location = new System.Drawing.Point(335, 20);
            this.textBoxWifeName.Name = "textBoxWifeName";
            this.textBoxWifeName.Size = new System.Drawing.Size(150, 21);
            this.textBoxWifeName.TabIndex = 38;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(280, 53);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 39;
            this.label16.Text = "类别：";
            // 
            // comboBoxWifeTypeId
            // 
            this.comboBoxWifeTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWifeTypeId.FormattingEnabled = true;
            this.comboBoxWifeTypeId.Location = new System.Drawing.Point(335, 50);
            this.comboBoxWifeTypeId.Name = "comboBoxWifeTypeId";
            this.comboBoxWifeTypeId.Size = new System.Drawing.Size(150, 20);
            this.comboBoxWifeTypeId.TabIndex = 40;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(280, 83);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 41;
            this.label17.Text = "出生：";
            // 
            // textBoxWifeBirth
            // 
            this.textBoxWifeBirth.Location = new System.Drawing.Point(335, 80);
            this.textBoxWifeBirth.Name = "textBoxWifeBirth";
            this.textBoxWifeBirth.Size = new System.Drawing.Size(150, 21);
            this.textBoxWifeBirth.TabIndex = 42;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(280, 113);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 43;
            this.label18.Text = "卒：";
            // 
            // textBoxWifeObiit
            // 
            this.textBoxWifeObiit.Location = new System.Drawing.Point(335, 110);
            this.textBoxWifeObiit.Name = "textBoxWifeObiit";
            this.textBoxWifeObiit.Size = new System.Drawing.Size(150, 21);
            this.textBoxWifeObiit.TabIndex = 44;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(280, 143);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 45;
            this.label19.Text = "出身：";
            // 
            // textBoxWifeNameMemo
            // 
            this.textBoxWifeNameMemo.Location = new System.Drawing.Point(335, 140);
            this.textBoxWifeNameMemo.Name = "textBoxWifeNameMemo";
            this.textBoxWifeNameMemo.Size = new System.Drawing.Size(150, 21);
            this.textBoxWifeNameMemo.TabIndex = 46;
            // 
            // buttonWifeAdd
            // 
            this.buttonWifeAdd.Location = new System.Drawing.Point(335, 175);
            this.buttonWifeAdd.Name = "buttonWifeAdd";
            this.buttonWifeAdd.Size = new System.Drawing.Size(80, 23);
            this.buttonWifeAdd.TabIndex = 47;
            this.buttonWifeAdd.Text = "添加配偶";
            this.buttonWifeAdd.UseVisualStyleBackColor = true;
            this.buttonWifeAdd.Click += new System.EventHandler(this.buttonWifeAdd_Click);
            // 
            // buttonWifeSave
            // 
            this.buttonWifeSave.Location = new System.Drawing.Point(425, 175);
            this.buttonWifeSave.Name = "buttonWifeSave";
            this.buttonWifeSave.Size = new System.Drawing.Size(80, 23);
            this.buttonWifeSave.TabIndex = 48;
            this.buttonWifeSave.Text = "保存配偶";
            this.buttonWifeSave.UseVisualStyleBackColor = true;
            this.buttonWifeSave.Click += new System.EventHandler(this.buttonWifeSave_Click);
            // 
            // buttonWifeDel
            // 
            this.buttonWifeDel.Location = new System.Drawing.Point(515, 175);
            this.buttonWifeDel.Name = "buttonWifeDel";
            this.buttonWifeDel.Size = new System.Drawing.Size(80, 23);
            this.buttonWifeDel.TabIndex = 49;
            this.buttonWifeDel.Text = "删除配偶";
            this.buttonWifeDel.UseVisualStyleBackColor = true;
            this.buttonWifeDel.Click += new System.EventHandler(this.buttonWifeDel_Click);
            // 
            // FormZpAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 617);
            this.Controls.Add(this.groupBoxWife);
            this.Controls.Add(this.groupBoxPerson);
            this.Controls.Add(this.dataGridViewZupuA);
            this.Controls.Add(this.comboBoxZpClass);
            this.Controls.Add(this.label1);
            this.Name = "FormZpAdd";
            this.Text = "编纂族谱";
            this.Load += new System.EventHandler(this.FormZpAdd_Load);
            this.groupBoxPerson.ResumeLayout(false);
            this.groupBoxPerson.PerformLayout();
            this.groupBoxWife.ResumeLayout(false);
            this.groupBoxWife.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZupuA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEraNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPrintId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZupuC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxZpClass;
        private System.Windows.Forms.DataGridView dataGridViewZupuA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEraNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFather;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId;
        private System.Windows.Forms.GroupBox groupBoxPerson;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxAliasName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownEraNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxFather;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxFamilyId;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxHangMemo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxBirth;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxObiit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxBury;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxNameMemo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBoxRole;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDownPrintId;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxZupuMemo;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonAddSon;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.GroupBox groupBoxWife;
        private System.Windows.Forms.DataGridView dataGridViewZupuC;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnWifeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnWifeBirth;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnWifeId;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxWifeName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBoxWifeTypeId;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxWifeBirth;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxWifeObiit;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxWifeNameMemo;
        private System.Windows.Forms.Button buttonWifeAdd;
        private System.Windows.Forms.Button buttonWifeSave;
        private System.Windows.Forms.Button buttonWifeDel;
    }
}
