using System.Windows.Forms;
using System.Drawing;

namespace DaltaVik
{
    partial class FormRegister
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlRegister = new System.Windows.Forms.TabControl();
            this.tabPageUserreg = new System.Windows.Forms.TabPage();
            this.tabPageApply = new System.Windows.Forms.TabPage();
            this.tabPageZpinfo = new System.Windows.Forms.TabPage();
            this.tabPageAunit = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.labelUserName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxPasswordcom = new System.Windows.Forms.TextBox();
            this.labelPasswordcom = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxNickName = new System.Windows.Forms.TextBox();
            this.labelNickName = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxTel = new System.Windows.Forms.TextBox();
            this.labelTel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxQQ = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxQuestion = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxAnswer = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pictureBoxAvatar = new System.Windows.Forms.PictureBox();
            this.linkLabelimgAdd = new System.Windows.Forms.LinkLabel();
            this.linkLabelimgDel = new System.Windows.Forms.LinkLabel();
            this.pictureBoxPhoto = new System.Windows.Forms.PictureBox();
            this.linkLabelPhotoAdd = new System.Windows.Forms.LinkLabel();
            this.linkLabelPhotoDel = new System.Windows.Forms.LinkLabel();
            this.buttonRegisterManage = new System.Windows.Forms.Button();
            this.buttonGoApply = new System.Windows.Forms.Button();
            this.linkLabelData = new System.Windows.Forms.LinkLabel();
            this.groupBoxUc = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxUcSoso = new System.Windows.Forms.TextBox();
            this.buttonUcSoso = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.labelUcCount = new System.Windows.Forms.Label();
            this.dataGridViewZpUserClass = new System.Windows.Forms.DataGridView();
            this.groupBoxChange = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.labelcName = new System.Windows.Forms.Label();
            this.labelClassId = new System.Windows.Forms.Label();
            this.textBoxUcEntityId = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.maskedTextBoxUcPrintNumber = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.maskedTextBoxUcMaxNumber = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBoxUcRoleId = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.maskedTextBoxUcLastDate = new System.Windows.Forms.MaskedTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.labelUcEditId = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxUcRegInfo = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.labelUcAuditInfo = new System.Windows.Forms.Label();
            this.buttonApplyOk = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBoxXsNewReg = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBoxZpClassIdNewReg = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxNewGeneal = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBoxRoleIdNewReg = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.maskedTextBoxNewPrintNumber = new System.Windows.Forms.MaskedTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.maskedTextBoxNewMaxNumber = new System.Windows.Forms.MaskedTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.maskedTextBoxNewLastDate = new System.Windows.Forms.MaskedTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxNewRegInfo = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.labelAdminName = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.labelAdminTel = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.labelAdminQQ = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.labelAdminEmail = new System.Windows.Forms.Label();
            this.buttonNewApplyOk = new System.Windows.Forms.Button();
            this.buttonNewZpClass = new System.Windows.Forms.Button();
            this.groupBoxzpClass = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBoxXsinfoSoso = new System.Windows.Forms.ComboBox();
            this.textBoxZpinfoSoso = new System.Windows.Forms.TextBox();
            this.buttonZpinfoSoso = new System.Windows.Forms.Button();
            this.radioButtonZpinfoSosoNane = new System.Windows.Forms.RadioButton();
            this.radioButtonZpinfoSosoKey = new System.Windows.Forms.RadioButton();
            this.label41 = new System.Windows.Forms.Label();
            this.labelinfoCount = new System.Windows.Forms.Label();
            this.groupBoxzpinfo = new System.Windows.Forms.GroupBox();
            this.dataGridViewZpinfo = new System.Windows.Forms.DataGridView();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxZpName = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBoxXszpinfo = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBoxCountyId = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBoxCountyClassId = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.textBoxAncester = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.textBoxGeneal = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBoxHall = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.textBoxOldDate = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBoxEditDate = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBoxSettlements = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBoxMigrate = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBoxCelebrity = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.textBoxInfoMemo = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.comboBoxWebzpinfo = new System.Windows.Forms.ComboBox();
            this.checkBoxSubAudit = new System.Windows.Forms.CheckBox();
            this.label79 = new System.Windows.Forms.Label();
            this.textBoxGroupMemo = new System.Windows.Forms.TextBox();
            this.textBoxInfoEntityId = new System.Windows.Forms.TextBox();
            this.buttonNewInfo = new System.Windows.Forms.Button();
            this.buttonZpinfoOk = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.comboBoxXsAudit = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxAuditSoso = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.textBoxAuditUserName = new System.Windows.Forms.TextBox();
            this.radioButtonAuditSosoA = new System.Windows.Forms.RadioButton();
            this.radioButtonAuditSosoB = new System.Windows.Forms.RadioButton();
            this.radioButtonAuditSosoC = new System.Windows.Forms.RadioButton();
            this.checkBoxNoAudit = new System.Windows.Forms.CheckBox();
            this.checkBoxAuditLastdate = new System.Windows.Forms.CheckBox();
            this.buttonAuditSoso = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.labelAuditCount = new System.Windows.Forms.Label();
            this.textBoxAuditClassdA = new System.Windows.Forms.TextBox();
            this.dataGridViewAudit = new System.Windows.Forms.DataGridView();
            this.tabControlNewUser = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridViewUser = new System.Windows.Forms.DataGridView();
            this.groupBoxAudit = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.labelzpName = new System.Windows.Forms.Label();
            this.labelAuditUserName = new System.Windows.Forms.Label();
            this.textBoxAuditClassd = new System.Windows.Forms.TextBox();
            this.textBoxAuditMemberId = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.labelAuditReginfo = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.comboBoxRoleIdAduit = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.maskedTextBoxMxaAudit = new System.Windows.Forms.MaskedTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.maskedTextBoxPrintAudit = new System.Windows.Forms.MaskedTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.maskedTextBoxAudit = new System.Windows.Forms.MaskedTextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBoxAuditInfo = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radioButtonAuditA = new System.Windows.Forms.RadioButton();
            this.radioButtonAuditB = new System.Windows.Forms.RadioButton();
            this.radioButtonAuditC = new System.Windows.Forms.RadioButton();
            this.radioButtonAuditD = new System.Windows.Forms.RadioButton();
            this.buttonAudit = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.textBoxNewUserName = new System.Windows.Forms.TextBox();
            this.radioButtonNewA = new System.Windows.Forms.RadioButton();
            this.radioButtonNewB = new System.Windows.Forms.RadioButton();
            this.radioButtonNewC = new System.Windows.Forms.RadioButton();
            this.buttonNewUserSoso = new System.Windows.Forms.Button();
            this.dataGridViewUserName = new System.Windows.Forms.DataGridView();
            this.label59 = new System.Windows.Forms.Label();
            this.labelAddUsername = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.labelAddzpname = new System.Windows.Forms.Label();
            this.textBoxNewMemberId = new System.Windows.Forms.TextBox();
            this.buttonAddUser = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ColumnClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRoleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUcMaxNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUcPrintNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUcLastDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUcClassId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUcRoleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUcEditId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUcReginfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUcAuditinfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUcEntityId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnXsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAncester = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGeneal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnHall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEditDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEntityId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAuzpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAuClassId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAVcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNickName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumngDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Columnpass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMemberId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAVClassId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNickName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnMemberId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlRegister.SuspendLayout();
            this.tabPageUserreg.SuspendLayout();
            this.tabPageApply.SuspendLayout();
            this.tabPageZpinfo.SuspendLayout();
            this.tabPageAunit.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAvatar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).BeginInit();
            this.groupBoxUc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZpUserClass)).BeginInit();
            this.groupBoxChange.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxzpClass.SuspendLayout();
            this.groupBoxzpinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZpinfo)).BeginInit();
            this.groupBox14.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAudit)).BeginInit();
            this.tabControlNewUser.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUser)).BeginInit();
            this.groupBoxAudit.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUserName)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlRegister
            // 
            this.tabControlRegister.Controls.Add(this.tabPageUserreg);
            this.tabControlRegister.Controls.Add(this.tabPageApply);
            this.tabControlRegister.Controls.Add(this.tabPageZpinfo);
            this.tabControlRegister.Controls.Add(this.tabPageAunit);
            this.tabControlRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlRegister.Name = "tabControlRegister";
            this.tabControlRegister.TabIndex = 0;
            this.tabControlRegister.Click += new System.EventHandler(this.tabControlRegister_Click);
            // 
            // tabPageUserreg
            // 
            this.tabPageUserreg.Controls.Add(this.linkLabelData);
            this.tabPageUserreg.Controls.Add(this.buttonGoApply);
            this.tabPageUserreg.Controls.Add(this.buttonRegisterManage);
            this.tabPageUserreg.Controls.Add(this.groupBox4);
            this.tabPageUserreg.Controls.Add(this.groupBox3);
            this.tabPageUserreg.Location = new System.Drawing.Point(4, 22);
            this.tabPageUserreg.Name = "tabPageUserreg";
            this.tabPageUserreg.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUserreg.Size = new System.Drawing.Size(812, 514);
            this.tabPageUserreg.Text = "用户注册";
            this.tabPageUserreg.UseVisualStyleBackColor = true;
            // 
            // tabPageApply
            // 
            this.tabPageApply.Controls.Add(this.groupBox1);
            this.tabPageApply.Controls.Add(this.groupBoxChange);
            this.tabPageApply.Controls.Add(this.groupBoxUc);
            this.tabPageApply.Location = new System.Drawing.Point(4, 22);
            this.tabPageApply.Name = "tabPageApply";
            this.tabPageApply.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageApply.Size = new System.Drawing.Size(812, 514);
            this.tabPageApply.Text = "编修管理";
            this.tabPageApply.UseVisualStyleBackColor = true;
            // 
            // tabPageZpinfo
            // 
            this.tabPageZpinfo.Controls.Add(this.groupBox14);
            this.tabPageZpinfo.Controls.Add(this.groupBoxzpinfo);
            this.tabPageZpinfo.Controls.Add(this.groupBoxzpClass);
            this.tabPageZpinfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageZpinfo.Name = "tabPageZpinfo";
            this.tabPageZpinfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageZpinfo.Size = new System.Drawing.Size(812, 514);
            this.tabPageZpinfo.Text = "族谱信息";
            this.tabPageZpinfo.UseVisualStyleBackColor = true;
            // 
            // tabPageAunit
            // 
            this.tabPageAunit.Controls.Add(this.tabControlNewUser);
            this.tabPageAunit.Controls.Add(this.groupBox7);
            this.tabPageAunit.Controls.Add(this.groupBox6);
            this.tabPageAunit.Location = new System.Drawing.Point(4, 22);
            this.tabPageAunit.Name = "tabPageAunit";
            this.tabPageAunit.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAunit.Size = new System.Drawing.Size(812, 514);
            this.tabPageAunit.Text = "权限审核";
            this.tabPageAunit.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxAnswer);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.textBoxQuestion);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBoxAddress);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.textBoxQQ);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.labelTel);
            this.groupBox3.Controls.Add(this.textBoxTel);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.labelEmail);
            this.groupBox3.Controls.Add(this.textBoxEmail);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.labelNickName);
            this.groupBox3.Controls.Add(this.textBoxNickName);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.labelPasswordcom);
            this.groupBox3.Controls.Add(this.textBoxPasswordcom);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.labelPassword);
            this.groupBox3.Controls.Add(this.textBoxPassword);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.labelUserName);
            this.groupBox3.Controls.Add(this.textBoxUserName);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(12, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(470, 430);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "用户信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户名：";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(120, 30);
            this.textBoxUserName.MaxLength = 50;
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(300, 21);
            this.textBoxUserName.TabIndex = 1;
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.ForeColor = System.Drawing.Color.Red;
            this.labelUserName.Location = new System.Drawing.Point(428, 34);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(6, 12);
            this.labelUserName.TabIndex = 2;
            this.labelUserName.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "密码：";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(120, 68);
            this.textBoxPassword.MaxLength = 50;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(300, 21);
            this.textBoxPassword.TabIndex = 4;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.ForeColor = System.Drawing.Color.Red;
            this.labelPassword.Location = new System.Drawing.Point(428, 72);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(6, 12);
            this.labelPassword.TabIndex = 5;
            this.labelPassword.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "确认密码：";
            // 
            // textBoxPasswordcom
            // 
            this.textBoxPasswordcom.Location = new System.Drawing.Point(120, 106);
            this.textBoxPasswordcom.MaxLength = 50;
            this.textBoxPasswordcom.Name = "textBoxPasswordcom";
            this.textBoxPasswordcom.PasswordChar = '*';
            this.textBoxPasswordcom.Size = new System.Drawing.Size(300, 21);
            this.textBoxPasswordcom.TabIndex = 7;
            // 
            // labelPasswordcom
            // 
            this.labelPasswordcom.AutoSize = true;
            this.labelPasswordcom.ForeColor = System.Drawing.Color.Red;
            this.labelPasswordcom.Location = new System.Drawing.Point(428, 110);
            this.labelPasswordcom.Name = "labelPasswordcom";
            this.labelPasswordcom.Size = new System.Drawing.Size(6, 12);
            this.labelPasswordcom.TabIndex = 8;
            this.labelPasswordcom.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "真实姓名：";
            // 
            // textBoxNickName
            // 
            this.textBoxNickName.Location = new System.Drawing.Point(120, 144);
            this.textBoxNickName.MaxLength = 50;
            this.textBoxNickName.Name = "textBoxNickName";
            this.textBoxNickName.Size = new System.Drawing.Size(300, 21);
            this.textBoxNickName.TabIndex = 10;
            // 
            // labelNickName
            // 
            this.labelNickName.AutoSize = true;
            this.labelNickName.ForeColor = System.Drawing.Color.Red;
            this.labelNickName.Location = new System.Drawing.Point(428, 148);
            this.labelNickName.Name = "labelNickName";
            this.labelNickName.Size = new System.Drawing.Size(6, 12);
            this.labelNickName.TabIndex = 11;
            this.labelNickName.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 186);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "电子邮箱：";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(120, 182);
            this.textBoxEmail.MaxLength = 50;
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(300, 21);
            this.textBoxEmail.TabIndex = 13;
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.ForeColor = System.Drawing.Color.Red;
            this.labelEmail.Location = new System.Drawing.Point(428, 186);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(6, 12);
            this.labelEmail.TabIndex = 14;
            this.labelEmail.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 224);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "联系电话：";
            // 
            // textBoxTel
            // 
            this.textBoxTel.Location = new System.Drawing.Point(120, 220);
            this.textBoxTel.MaxLength = 50;
            this.textBoxTel.Name = "textBoxTel";
            this.textBoxTel.Size = new System.Drawing.Size(300, 21);
            this.textBoxTel.TabIndex = 16;
            // 
            // labelTel
            // 
            this.labelTel.AutoSize = true;
            this.labelTel.ForeColor = System.Drawing.Color.Red;
            this.labelTel.Location = new System.Drawing.Point(428, 224);
            this.labelTel.Name = "labelTel";
            this.labelTel.Size = new System.Drawing.Size(6, 12);
            this.labelTel.TabIndex = 17;
            this.labelTel.Text = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 262);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 12);
            this.label7.TabIndex = 18;
            this.label7.Text = "QQ：";
            // 
            // textBoxQQ
            // 
            this.textBoxQQ.Location = new System.Drawing.Point(120, 258);
            this.textBoxQQ.MaxLength = 50;
            this.textBoxQQ.Name = "textBoxQQ";
            this.textBoxQQ.Size = new System.Drawing.Size(300, 21);
            this.textBoxQQ.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 300);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 12);
            this.label8.TabIndex = 20;
            this.label8.Text = "联系地址：";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(120, 296);
            this.textBoxAddress.MaxLength = 50;
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(300, 21);
            this.textBoxAddress.TabIndex = 21;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 338);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 12);
            this.label9.TabIndex = 22;
            this.label9.Text = "密码提示问题：";
            // 
            // textBoxQuestion
            // 
            this.textBoxQuestion.Location = new System.Drawing.Point(120, 334);
            this.textBoxQuestion.MaxLength = 50;
            this.textBoxQuestion.Name = "textBoxQuestion";
            this.textBoxQuestion.Size = new System.Drawing.Size(300, 21);
            this.textBoxQuestion.TabIndex = 23;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 376);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 12);
            this.label10.TabIndex = 24;
            this.label10.Text = "提示问题答案：";
            // 
            // textBoxAnswer
            // 
            this.textBoxAnswer.Location = new System.Drawing.Point(120, 372);
            this.textBoxAnswer.MaxLength = 50;
            this.textBoxAnswer.Name = "textBoxAnswer";
            this.textBoxAnswer.Size = new System.Drawing.Size(300, 21);
            this.textBoxAnswer.TabIndex = 25;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.linkLabelPhotoDel);
            this.groupBox4.Controls.Add(this.linkLabelPhotoAdd);
            this.groupBox4.Controls.Add(this.pictureBoxPhoto);
            this.groupBox4.Controls.Add(this.linkLabelimgDel);
            this.groupBox4.Controls.Add(this.linkLabelimgAdd);
            this.groupBox4.Controls.Add(this.pictureBoxAvatar);
            this.groupBox4.Location = new System.Drawing.Point(496, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 430);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "头像与宗谱图片";
            // 
            // pictureBoxAvatar
            // 
            this.pictureBoxAvatar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxAvatar.Location = new System.Drawing.Point(20, 25);
            this.pictureBoxAvatar.Name = "pictureBoxAvatar";
            this.pictureBoxAvatar.Size = new System.Drawing.Size(120, 120);
            this.pictureBoxAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAvatar.TabIndex = 0;
            this.pictureBoxAvatar.TabStop = false;
            // 
            // linkLabelimgAdd
            // 
            this.linkLabelimgAdd.AutoSize = true;
            this.linkLabelimgAdd.Location = new System.Drawing.Point(160, 60);
            this.linkLabelimgAdd.Name = "linkLabelimgAdd";
            this.linkLabelimgAdd.Size = new System.Drawing.Size(48, 12);
            this.linkLabelimgAdd.TabIndex = 1;
            this.linkLabelimgAdd.TabStop = true;
            this.linkLabelimgAdd.Text = "选择头像";
            this.linkLabelimgAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelimgAdd_LinkClicked);
            // 
            // linkLabelimgDel
            // 
            this.linkLabelimgDel.AutoSize = true;
            this.linkLabelimgDel.Location = new System.Drawing.Point(160, 90);
            this.linkLabelimgDel.Name = "linkLabelimgDel";
            this.linkLabelimgDel.Size = new System.Drawing.Size(48, 12);
            this.linkLabelimgDel.TabIndex = 2;
            this.linkLabelimgDel.TabStop = true;
            this.linkLabelimgDel.Text = "删除头像";
            this.linkLabelimgDel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelimgDel_LinkClicked);
            // 
            // pictureBoxPhoto
            // 
            this.pictureBoxPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPhoto.Location = new System.Drawing.Point(20, 165);
            this.pictureBoxPhoto.Name = "pictureBoxPhoto";
            this.pictureBoxPhoto.Size = new System.Drawing.Size(160, 200);
            this.pictureBoxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPhoto.TabIndex = 3;
            this.pictureBoxPhoto.TabStop = false;
            // 
            // linkLabelPhotoAdd
            // 
            this.linkLabelPhotoAdd.AutoSize = true;
            this.linkLabelPhotoAdd.Location = new System.Drawing.Point(196, 240);
            this.linkLabelPhotoAdd.Name = "linkLabelPhotoAdd";
            this.linkLabelPhotoAdd.Size = new System.Drawing.Size(72, 12);
            this.linkLabelPhotoAdd.TabIndex = 4;
            this.linkLabelPhotoAdd.TabStop = true;
            this.linkLabelPhotoAdd.Text = "选择宗谱图片";
            this.linkLabelPhotoAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPhotoAdd_LinkClicked);
            // 
            // linkLabelPhotoDel
            // 
            this.linkLabelPhotoDel.AutoSize = true;
            this.linkLabelPhotoDel.Location = new System.Drawing.Point(196, 270);
            this.linkLabelPhotoDel.Name = "linkLabelPhotoDel";
            this.linkLabelPhotoDel.Size = new System.Drawing.Size(72, 12);
            this.linkLabelPhotoDel.TabIndex = 5;
            this.linkLabelPhotoDel.TabStop = true;
            this.linkLabelPhotoDel.Text = "删除宗谱图片";
            this.linkLabelPhotoDel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPhotoDel_LinkClicked);
            // 
            // buttonRegisterManage
            // 
            this.buttonRegisterManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRegisterManage.Image = global::DaltaVik.Properties.Resources.DISK06;
            this.buttonRegisterManage.Location = new System.Drawing.Point(132, 452);
            this.buttonRegisterManage.Name = "buttonRegisterManage";
            this.buttonRegisterManage.Size = new System.Drawing.Size(100, 48);
            this.buttonRegisterManage.TabIndex = 2;
            this.buttonRegisterManage.Text = "\n注册";
            this.buttonRegisterManage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonRegisterManage.UseVisualStyleBackColor = true;
            this.buttonRegisterManage.Click += new System.EventHandler(this.buttonRegisterManage_Click);
            // 
            // buttonGoApply
            // 
            this.buttonGoApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonGoApply.Image = global::DaltaVik.Properties.Resources.BOOK06;
            this.buttonGoApply.Location = new System.Drawing.Point(252, 452);
            this.buttonGoApply.Name = "buttonGoApply";
            this.buttonGoApply.Size = new System.Drawing.Size(120, 48);
            this.buttonGoApply.TabIndex = 3;
            this.buttonGoApply.Text = "申请编修族谱";
            this.buttonGoApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonGoApply.UseVisualStyleBackColor = true;
            this.buttonGoApply.Click += new System.EventHandler(this.buttonGoApply_Click);
            // 
            // linkLabelData
            // 
            this.linkLabelData.AutoSize = true;
            this.linkLabelData.Location = new System.Drawing.Point(680, 470);
            this.linkLabelData.Name = "linkLabelData";
            this.linkLabelData.Size = new System.Drawing.Size(84, 12);
            this.linkLabelData.TabIndex = 4;
            this.linkLabelData.TabStop = true;
            this.linkLabelData.Text = "压缩本机数据库";
            this.linkLabelData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelData_LinkClicked);
            // 
            // groupBoxUc
            // 
            this.groupBoxUc.Controls.Add(this.dataGridViewZpUserClass);
            this.groupBoxUc.Controls.Add(this.labelUcCount);
            this.groupBoxUc.Controls.Add(this.label25);
            this.groupBoxUc.Controls.Add(this.buttonUcSoso);
            this.groupBoxUc.Controls.Add(this.textBoxUcSoso);
            this.groupBoxUc.Controls.Add(this.label26);
            this.groupBoxUc.Location = new System.Drawing.Point(8, 6);
            this.groupBoxUc.Name = "groupBoxUc";
            this.groupBoxUc.Size = new System.Drawing.Size(520, 300);
            this.groupBoxUc.TabIndex = 0;
            this.groupBoxUc.TabStop = false;
            this.groupBoxUc.Text = "我的族谱编修权限";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "族谱名称：";
            // 
            // textBoxUcSoso
            // 
            this.textBoxUcSoso.Location = new System.Drawing.Point(80, 20);
            this.textBoxUcSoso.Name = "textBoxUcSoso";
            this.textBoxUcSoso.Size = new System.Drawing.Size(150, 21);
            this.textBoxUcSoso.TabIndex = 1;
            // 
            // buttonUcSoso
            // 
            this.buttonUcSoso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUcSoso.Image = global::DaltaVik.Properties.Resources.search4people;
            this.buttonUcSoso.Location = new System.Drawing.Point(240, 18);
            this.buttonUcSoso.Name = "buttonUcSoso";
            this.buttonUcSoso.Size = new System.Drawing.Size(76, 25);
            this.buttonUcSoso.TabIndex = 2;
            this.buttonUcSoso.Text = " 查询";
            this.buttonUcSoso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonUcSoso.UseVisualStyleBackColor = true;
            this.buttonUcSoso.Click += new System.EventHandler(this.buttonUcSoso_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(330, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(48, 12);
            this.label25.TabIndex = 3;
            this.label25.Text = "记录数：";
            // 
            // labelUcCount
            // 
            this.labelUcCount.AutoSize = true;
            this.labelUcCount.Location = new System.Drawing.Point(384, 24);
            this.labelUcCount.Name = "labelUcCount";
            this.labelUcCount.Size = new System.Drawing.Size(6, 12);
            this.labelUcCount.TabIndex = 4;
            this.labelUcCount.Text = "0";
            // 
            // dataGridViewZpUserClass
            // 
            this.dataGridViewZpUserClass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnClassName,
            this.ColumnRoleName,
            this.ColumnUcMaxNumber,
            this.ColumnUcPrintNumber,
            this.ColumnUcLastDate,
            this.ColumnUcClassId,
            this.ColumnUcRoleId,
            this.ColumnUcEditId,
            this.ColumnUcReginfo,
            this.ColumnUcAuditinfo,
            this.ColumnUcEntityId});
            this.dataGridViewZpUserClass.AllowUserToAddRows = false;
            this.dataGridViewZpUserClass.AllowUserToDeleteRows = false;
            this.dataGridViewZpUserClass.Location = new System.Drawing.Point(10, 50);
            this.dataGridViewZpUserClass.MultiSelect = false;
            this.dataGridViewZpUserClass.Name = "dataGridViewZpUserClass";
            this.dataGridViewZpUserClass.ReadOnly = true;
            this.dataGridViewZpUserClass.RowHeadersWidth = 26;
            this.dataGridViewZpUserClass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewZpUserClass.Size = new System.Drawing.Size(500, 240);
            this.dataGridViewZpUserClass.TabIndex = 5;
            this.dataGridViewZpUserClass.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewZpUserClass_RowEnter);
            // 
            // ColumnClassName
            // 
            this.ColumnClassName.DataPropertyName = "ClassName";
            this.ColumnClassName.HeaderText = "族谱";
            this.ColumnClassName.Name = "ColumnClassName";
            this.ColumnClassName.ReadOnly = true;
            this.ColumnClassName.Width = 120;
            // 
            // ColumnRoleName
            // 
            this.ColumnRoleName.DataPropertyName = "RoleName";
            this.ColumnRoleName.HeaderText = "权限";
            this.ColumnRoleName.Name = "ColumnRoleName";
            this.ColumnRoleName.ReadOnly = true;
            this.ColumnRoleName.Width = 70;
            // 
            // ColumnUcMaxNumber
            // 
            this.ColumnUcMaxNumber.DataPropertyName = "MaxNumber";
            this.ColumnUcMaxNumber.HeaderText = "入谱人数";
            this.ColumnUcMaxNumber.Name = "ColumnUcMaxNumber";
            this.ColumnUcMaxNumber.ReadOnly = true;
            this.ColumnUcMaxNumber.Width = 70;
            // 
            // ColumnUcPrintNumber
            // 
            this.ColumnUcPrintNumber.DataPropertyName = "PrintNumber";
            this.ColumnUcPrintNumber.HeaderText = "打印次数";
            this.ColumnUcPrintNumber.Name = "ColumnUcPrintNumber";
            this.ColumnUcPrintNumber.ReadOnly = true;
            this.ColumnUcPrintNumber.Width = 70;
            // 
            // ColumnUcLastDate
            // 
            this.ColumnUcLastDate.DataPropertyName = "LastDate";
            this.ColumnUcLastDate.HeaderText = "期限";
            this.ColumnUcLastDate.Name = "ColumnUcLastDate";
            this.ColumnUcLastDate.ReadOnly = true;
            this.ColumnUcLastDate.Width = 90;
            // 
            // ColumnUcClassId
            // 
            this.ColumnUcClassId.DataPropertyName = "classId";
            this.ColumnUcClassId.HeaderText = "族谱编号";
            this.ColumnUcClassId.Name = "ColumnUcClassId";
            this.ColumnUcClassId.ReadOnly = true;
            this.ColumnUcClassId.Width = 70;
            // 
            // ColumnUcRoleId
            // 
            this.ColumnUcRoleId.DataPropertyName = "RoleId";
            this.ColumnUcRoleId.HeaderText = "RoleId";
            this.ColumnUcRoleId.Name = "ColumnUcRoleId";
            this.ColumnUcRoleId.ReadOnly = true;
            this.ColumnUcRoleId.Visible = false;
            this.ColumnUcRoleId.Width = 40;
            // 
            // ColumnUcEditId
            // 
            this.ColumnUcEditId.DataPropertyName = "EditId";
            this.ColumnUcEditId.HeaderText = "EditId";
            this.ColumnUcEditId.Name = "ColumnUcEditId";
            this.ColumnUcEditId.ReadOnly = true;
            this.ColumnUcEditId.Visible = false;
            this.ColumnUcEditId.Width = 40;
            // 
            // ColumnUcReginfo
            // 
            this.ColumnUcReginfo.DataPropertyName = "reginfo";
            this.ColumnUcReginfo.HeaderText = "申请说明";
            this.ColumnUcReginfo.Name = "ColumnUcReginfo";
            this.ColumnUcReginfo.ReadOnly = true;
            this.ColumnUcReginfo.Width = 120;
            // 
            // ColumnUcAuditinfo
            // 
            this.ColumnUcAuditinfo.DataPropertyName = "Auditinfo";
            this.ColumnUcAuditinfo.HeaderText = "审核意见";
            this.ColumnUcAuditinfo.Name = "ColumnUcAuditinfo";
            this.ColumnUcAuditinfo.ReadOnly = true;
            this.ColumnUcAuditinfo.Width = 120;
            // 
            // ColumnUcEntityId
            // 
            this.ColumnUcEntityId.DataPropertyName = "EntityId";
            this.ColumnUcEntityId.HeaderText = "EntityId";
            this.ColumnUcEntityId.Name = "ColumnUcEntityId";
            this.ColumnUcEntityId.ReadOnly = true;
            this.ColumnUcEntityId.Visible = false;
            this.ColumnUcEntityId.Width = 40;
            // 
            // groupBoxChange
            // 
            this.groupBoxChange.Controls.Add(this.buttonApplyOk);
            this.groupBoxChange.Controls.Add(this.labelUcAuditInfo);
            this.groupBoxChange.Controls.Add(this.label33);
            this.groupBoxChange.Controls.Add(this.textBoxUcRegInfo);
            this.groupBoxChange.Controls.Add(this.label15);
            this.groupBoxChange.Controls.Add(this.labelUcEditId);
            this.groupBoxChange.Controls.Add(this.label30);
            this.groupBoxChange.Controls.Add(this.maskedTextBoxUcLastDate);
            this.groupBoxChange.Controls.Add(this.label14);
            this.groupBoxChange.Controls.Add(this.comboBoxUcRoleId);
            this.groupBoxChange.Controls.Add(this.label13);
            this.groupBoxChange.Controls.Add(this.maskedTextBoxUcMaxNumber);
            this.groupBoxChange.Controls.Add(this.label12);
            this.groupBoxChange.Controls.Add(this.maskedTextBoxUcPrintNumber);
            this.groupBoxChange.Controls.Add(this.label11);
            this.groupBoxChange.Controls.Add(this.textBoxUcEntityId);
            this.groupBoxChange.Controls.Add(this.labelClassId);
            this.groupBoxChange.Controls.Add(this.labelcName);
            this.groupBoxChange.Controls.Add(this.label29);
            this.groupBoxChange.Location = new System.Drawing.Point(8, 312);
            this.groupBoxChange.Name = "groupBoxChange";
            this.groupBoxChange.Size = new System.Drawing.Size(520, 190);
            this.groupBoxChange.TabIndex = 1;
            this.groupBoxChange.TabStop = false;
            this.groupBoxChange.Text = "权限续期或变更";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(36, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "族谱：";
            // 
            // labelcName
            // 
            this.labelcName.AutoSize = true;
            this.labelcName.ForeColor = System.Drawing.Color.Blue;
            this.labelcName.Location = new System.Drawing.Point(60, 24);
            this.labelcName.Name = "labelcName";
            this.labelcName.Size = new System.Drawing.Size(6, 12);
            this.labelcName.TabIndex = 1;
            this.labelcName.Text = "";
            // 
            // labelClassId
            // 
            this.labelClassId.AutoSize = true;
            this.labelClassId.Location = new System.Drawing.Point(260, 24);
            this.labelClassId.Name = "labelClassId";
            this.labelClassId.Size = new System.Drawing.Size(6, 12);
            this.labelClassId.TabIndex = 2;
            this.labelClassId.Text = "";
            // 
            // textBoxUcEntityId
            // 
            this.textBoxUcEntityId.Location = new System.Drawing.Point(460, 20);
            this.textBoxUcEntityId.Name = "textBoxUcEntityId";
            this.textBoxUcEntityId.Size = new System.Drawing.Size(40, 21);
            this.textBoxUcEntityId.TabIndex = 3;
            this.textBoxUcEntityId.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "打印次数：";
            // 
            // maskedTextBoxUcPrintNumber
            // 
            this.maskedTextBoxUcPrintNumber.Location = new System.Drawing.Point(80, 48);
            this.maskedTextBoxUcPrintNumber.Mask = "99999";
            this.maskedTextBoxUcPrintNumber.Name = "maskedTextBoxUcPrintNumber";
            this.maskedTextBoxUcPrintNumber.Size = new System.Drawing.Size(60, 21);
            this.maskedTextBoxUcPrintNumber.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(160, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "入谱人数：";
            // 
            // maskedTextBoxUcMaxNumber
            // 
            this.maskedTextBoxUcMaxNumber.Location = new System.Drawing.Point(228, 48);
            this.maskedTextBoxUcMaxNumber.Mask = "999999";
            this.maskedTextBoxUcMaxNumber.Name = "maskedTextBoxUcMaxNumber";
            this.maskedTextBoxUcMaxNumber.Size = new System.Drawing.Size(60, 21);
            this.maskedTextBoxUcMaxNumber.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(308, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 12);
            this.label13.TabIndex = 8;
            this.label13.Text = "权限：";
            // 
            // comboBoxUcRoleId
            // 
            this.comboBoxUcRoleId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUcRoleId.FormattingEnabled = true;
            this.comboBoxUcRoleId.Location = new System.Drawing.Point(352, 48);
            this.comboBoxUcRoleId.Name = "comboBoxUcRoleId";
            this.comboBoxUcRoleId.Size = new System.Drawing.Size(150, 20);
            this.comboBoxUcRoleId.TabIndex = 9;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 80);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 12);
            this.label14.TabIndex = 10;
            this.label14.Text = "期限：";
            // 
            // maskedTextBoxUcLastDate
            // 
            this.maskedTextBoxUcLastDate.Location = new System.Drawing.Point(80, 76);
            this.maskedTextBoxUcLastDate.Mask = "0000-00-00";
            this.maskedTextBoxUcLastDate.Name = "maskedTextBoxUcLastDate";
            this.maskedTextBoxUcLastDate.Size = new System.Drawing.Size(90, 21);
            this.maskedTextBoxUcLastDate.TabIndex = 11;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(190, 80);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(36, 12);
            this.label30.TabIndex = 12;
            this.label30.Text = "状态：";
            // 
            // labelUcEditId
            // 
            this.labelUcEditId.AutoSize = true;
            this.labelUcEditId.Location = new System.Drawing.Point(236, 80);
            this.labelUcEditId.Name = "labelUcEditId";
            this.labelUcEditId.Size = new System.Drawing.Size(6, 12);
            this.labelUcEditId.TabIndex = 13;
            this.labelUcEditId.Text = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 108);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 12);
            this.label15.TabIndex = 14;
            this.label15.Text = "申请说明：";
            // 
            // textBoxUcRegInfo
            // 
            this.textBoxUcRegInfo.Location = new System.Drawing.Point(80, 104);
            this.textBoxUcRegInfo.Name = "textBoxUcRegInfo";
            this.textBoxUcRegInfo.Size = new System.Drawing.Size(420, 21);
            this.textBoxUcRegInfo.TabIndex = 15;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 134);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 12);
            this.label33.TabIndex = 16;
            this.label33.Text = "审核意见：";
            // 
            // labelUcAuditInfo
            // 
            this.labelUcAuditInfo.AutoSize = true;
            this.labelUcAuditInfo.Location = new System.Drawing.Point(80, 134);
            this.labelUcAuditInfo.Name = "labelUcAuditInfo";
            this.labelUcAuditInfo.Size = new System.Drawing.Size(6, 12);
            this.labelUcAuditInfo.TabIndex = 17;
            this.labelUcAuditInfo.Text = "";
            // 
            // buttonApplyOk
            // 
            this.buttonApplyOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonApplyOk.Image = global::DaltaVik.Properties.Resources.DISK06;
            this.buttonApplyOk.Location = new System.Drawing.Point(400, 152);
            this.buttonApplyOk.Name = "buttonApplyOk";
            this.buttonApplyOk.Size = new System.Drawing.Size(100, 28);
            this.buttonApplyOk.TabIndex = 18;
            this.buttonApplyOk.Text = " 申请变更";
            this.buttonApplyOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonApplyOk.UseVisualStyleBackColor = true;
            this.buttonApplyOk.Click += new System.EventHandler(this.buttonApplyOk_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonNewZpClass);
            this.groupBox1.Controls.Add(this.buttonNewApplyOk);
            this.groupBox1.Controls.Add(this.labelAdminEmail);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.labelAdminQQ);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.labelAdminTel);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.labelAdminName);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.textBoxNewRegInfo);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.maskedTextBoxNewLastDate);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.maskedTextBoxNewMaxNumber);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.maskedTextBoxNewPrintNumber);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.comboBoxRoleIdNewReg);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.textBoxNewGeneal);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.comboBoxZpClassIdNewReg);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.comboBoxXsNewReg);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Location = new System.Drawing.Point(536, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 496);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "申请编修族谱";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 28);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(36, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "姓氏：";
            // 
            // comboBoxXsNewReg
            // 
            this.comboBoxXsNewReg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxXsNewReg.FormattingEnabled = true;
            this.comboBoxXsNewReg.Location = new System.Drawing.Point(80, 24);
            this.comboBoxXsNewReg.Name = "comboBoxXsNewReg";
            this.comboBoxXsNewReg.Size = new System.Drawing.Size(176, 20);
            this.comboBoxXsNewReg.TabIndex = 1;
            this.comboBoxXsNewReg.SelectedIndexChanged += new System.EventHandler(this.comboBoxXsNewReg_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 60);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(36, 12);
            this.label21.TabIndex = 2;
            this.label21.Text = "族谱：";
            // 
            // comboBoxZpClassIdNewReg
            // 
            this.comboBoxZpClassIdNewReg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZpClassIdNewReg.FormattingEnabled = true;
            this.comboBoxZpClassIdNewReg.Location = new System.Drawing.Point(80, 56);
            this.comboBoxZpClassIdNewReg.Name = "comboBoxZpClassIdNewReg";
            this.comboBoxZpClassIdNewReg.Size = new System.Drawing.Size(176, 20);
            this.comboBoxZpClassIdNewReg.TabIndex = 3;
            this.comboBoxZpClassIdNewReg.SelectedIndexChanged += new System.EventHandler(this.comboBoxZpClassIdNewReg_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 92);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 12);
            this.label23.TabIndex = 4;
            this.label23.Text = "新建支派：";
            // 
            // textBoxNewGeneal
            // 
            this.textBoxNewGeneal.Location = new System.Drawing.Point(80, 88);
            this.textBoxNewGeneal.Name = "textBoxNewGeneal";
            this.textBoxNewGeneal.Size = new System.Drawing.Size(176, 21);
            this.textBoxNewGeneal.TabIndex = 5;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 124);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(36, 12);
            this.label24.TabIndex = 6;
            this.label24.Text = "权限：";
            // 
            // comboBoxRoleIdNewReg
            // 
            this.comboBoxRoleIdNewReg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRoleIdNewReg.FormattingEnabled = true;
            this.comboBoxRoleIdNewReg.Location = new System.Drawing.Point(80, 120);
            this.comboBoxRoleIdNewReg.Name = "comboBoxRoleIdNewReg";
            this.comboBoxRoleIdNewReg.Size = new System.Drawing.Size(176, 20);
            this.comboBoxRoleIdNewReg.TabIndex = 7;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 156);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 12);
            this.label27.TabIndex = 8;
            this.label27.Text = "打印次数：";
            // 
            // maskedTextBoxNewPrintNumber
            // 
            this.maskedTextBoxNewPrintNumber.Location = new System.Drawing.Point(80, 152);
            this.maskedTextBoxNewPrintNumber.Mask = "99999";
            this.maskedTextBoxNewPrintNumber.Name = "maskedTextBoxNewPrintNumber";
            this.maskedTextBoxNewPrintNumber.Size = new System.Drawing.Size(60, 21);
            this.maskedTextBoxNewPrintNumber.TabIndex = 9;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 188);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 12);
            this.label28.TabIndex = 10;
            this.label28.Text = "入谱人数：";
            // 
            // maskedTextBoxNewMaxNumber
            // 
            this.maskedTextBoxNewMaxNumber.Location = new System.Drawing.Point(80, 184);
            this.maskedTextBoxNewMaxNumber.Mask = "999999";
            this.maskedTextBoxNewMaxNumber.Name = "maskedTextBoxNewMaxNumber";
            this.maskedTextBoxNewMaxNumber.Size = new System.Drawing.Size(60, 21);
            this.maskedTextBoxNewMaxNumber.TabIndex = 11;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 220);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(36, 12);
            this.label31.TabIndex = 12;
            this.label31.Text = "期限：";
            // 
            // maskedTextBoxNewLastDate
            // 
            this.maskedTextBoxNewLastDate.Location = new System.Drawing.Point(80, 216);
            this.maskedTextBoxNewLastDate.Mask = "0000-00-00";
            this.maskedTextBoxNewLastDate.Name = "maskedTextBoxNewLastDate";
            this.maskedTextBoxNewLastDate.Size = new System.Drawing.Size(90, 21);
            this.maskedTextBoxNewLastDate.TabIndex = 13;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 252);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(60, 12);
            this.label32.TabIndex = 14;
            this.label32.Text = "申请说明：";
            // 
            // textBoxNewRegInfo
            // 
            this.textBoxNewRegInfo.Location = new System.Drawing.Point(80, 248);
            this.textBoxNewRegInfo.Name = "textBoxNewRegInfo";
            this.textBoxNewRegInfo.Size = new System.Drawing.Size(176, 21);
            this.textBoxNewRegInfo.TabIndex = 15;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 286);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(72, 12);
            this.label34.TabIndex = 16;
            this.label34.Text = "族谱管理员：";
            // 
            // labelAdminName
            // 
            this.labelAdminName.AutoSize = true;
            this.labelAdminName.Location = new System.Drawing.Point(92, 286);
            this.labelAdminName.Name = "labelAdminName";
            this.labelAdminName.Size = new System.Drawing.Size(6, 12);
            this.labelAdminName.TabIndex = 17;
            this.labelAdminName.Text = "";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 310);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(36, 12);
            this.label35.TabIndex = 18;
            this.label35.Text = "电话：";
            // 
            // labelAdminTel
            // 
            this.labelAdminTel.AutoSize = true;
            this.labelAdminTel.Location = new System.Drawing.Point(92, 310);
            this.labelAdminTel.Name = "labelAdminTel";
            this.labelAdminTel.Size = new System.Drawing.Size(6, 12);
            this.labelAdminTel.TabIndex = 19;
            this.labelAdminTel.Text = "";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 334);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(24, 12);
            this.label38.TabIndex = 20;
            this.label38.Text = "QQ：";
            // 
            // labelAdminQQ
            // 
            this.labelAdminQQ.AutoSize = true;
            this.labelAdminQQ.Location = new System.Drawing.Point(92, 334);
            this.labelAdminQQ.Name = "labelAdminQQ";
            this.labelAdminQQ.Size = new System.Drawing.Size(6, 12);
            this.labelAdminQQ.TabIndex = 21;
            this.labelAdminQQ.Text = "";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 358);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(60, 12);
            this.label39.TabIndex = 22;
            this.label39.Text = "电子邮箱：";
            // 
            // labelAdminEmail
            // 
            this.labelAdminEmail.AutoSize = true;
            this.labelAdminEmail.Location = new System.Drawing.Point(92, 358);
            this.labelAdminEmail.Name = "labelAdminEmail";
            this.labelAdminEmail.Size = new System.Drawing.Size(6, 12);
            this.labelAdminEmail.TabIndex = 23;
            this.labelAdminEmail.Text = "";
            // 
            // buttonNewApplyOk
            // 
            this.buttonNewApplyOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNewApplyOk.Image = global::DaltaVik.Properties.Resources.DISK06;
            this.buttonNewApplyOk.Location = new System.Drawing.Point(20, 396);
            this.buttonNewApplyOk.Name = "buttonNewApplyOk";
            this.buttonNewApplyOk.Size = new System.Drawing.Size(104, 28);
            this.buttonNewApplyOk.TabIndex = 24;
            this.buttonNewApplyOk.Text = " 提交申请";
            this.buttonNewApplyOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNewApplyOk.UseVisualStyleBackColor = true;
            this.buttonNewApplyOk.Click += new System.EventHandler(this.buttonNewApplyOk_Click);
            // 
            // buttonNewZpClass
            // 
            this.buttonNewZpClass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNewZpClass.Image = global::DaltaVik.Properties.Resources.BOOKS01;
            this.buttonNewZpClass.Location = new System.Drawing.Point(140, 396);
            this.buttonNewZpClass.Name = "buttonNewZpClass";
            this.buttonNewZpClass.Size = new System.Drawing.Size(110, 28);
            this.buttonNewZpClass.TabIndex = 25;
            this.buttonNewZpClass.Text = " 创建新族谱";
            this.buttonNewZpClass.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNewZpClass.UseVisualStyleBackColor = true;
            this.buttonNewZpClass.Click += new System.EventHandler(this.buttonNewZpClass_Click);
            // 
            // groupBoxzpClass
            // 
            this.groupBoxzpClass.Controls.Add(this.labelinfoCount);
            this.groupBoxzpClass.Controls.Add(this.label41);
            this.groupBoxzpClass.Controls.Add(this.radioButtonZpinfoSosoKey);
            this.groupBoxzpClass.Controls.Add(this.radioButtonZpinfoSosoNane);
            this.groupBoxzpClass.Controls.Add(this.buttonZpinfoSoso);
            this.groupBoxzpClass.Controls.Add(this.textBoxZpinfoSoso);
            this.groupBoxzpClass.Controls.Add(this.comboBoxXsinfoSoso);
            this.groupBoxzpClass.Controls.Add(this.label40);
            this.groupBoxzpClass.Location = new System.Drawing.Point(8, 6);
            this.groupBoxzpClass.Name = "groupBoxzpClass";
            this.groupBoxzpClass.Size = new System.Drawing.Size(420, 80);
            this.groupBoxzpClass.TabIndex = 0;
            this.groupBoxzpClass.TabStop = false;
            this.groupBoxzpClass.Text = "族谱查询";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 24);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(36, 12);
            this.label40.TabIndex = 0;
            this.label40.Text = "姓氏：";
            // 
            // comboBoxXsinfoSoso
            // 
            this.comboBoxXsinfoSoso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxXsinfoSoso.FormattingEnabled = true;
            this.comboBoxXsinfoSoso.Location = new System.Drawing.Point(56, 20);
            this.comboBoxXsinfoSoso.Name = "comboBoxXsinfoSoso";
            this.comboBoxXsinfoSoso.Size = new System.Drawing.Size(130, 20);
            this.comboBoxXsinfoSoso.TabIndex = 1;
            // 
            // textBoxZpinfoSoso
            // 
            this.textBoxZpinfoSoso.Location = new System.Drawing.Point(196, 20);
            this.textBoxZpinfoSoso.Name = "textBoxZpinfoSoso";
            this.textBoxZpinfoSoso.Size = new System.Drawing.Size(130, 21);
            this.textBoxZpinfoSoso.TabIndex = 2;
            // 
            // buttonZpinfoSoso
            // 
            this.buttonZpinfoSoso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonZpinfoSoso.Image = global::DaltaVik.Properties.Resources.search4people;
            this.buttonZpinfoSoso.Location = new System.Drawing.Point(334, 18);
            this.buttonZpinfoSoso.Name = "buttonZpinfoSoso";
            this.buttonZpinfoSoso.Size = new System.Drawing.Size(76, 25);
            this.buttonZpinfoSoso.TabIndex = 3;
            this.buttonZpinfoSoso.Text = " 查询";
            this.buttonZpinfoSoso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZpinfoSoso.UseVisualStyleBackColor = true;
            this.buttonZpinfoSoso.Click += new System.EventHandler(this.buttonZpinfoSoso_Click);
            // 
            // radioButtonZpinfoSosoNane
            // 
            this.radioButtonZpinfoSosoNane.AutoSize = true;
            this.radioButtonZpinfoSosoNane.Checked = true;
            this.radioButtonZpinfoSosoNane.Location = new System.Drawing.Point(56, 52);
            this.radioButtonZpinfoSosoNane.Name = "radioButtonZpinfoSosoNane";
            this.radioButtonZpinfoSosoNane.Size = new System.Drawing.Size(80, 16);
            this.radioButtonZpinfoSosoNane.TabIndex = 4;
            this.radioButtonZpinfoSosoNane.TabStop = true;
            this.radioButtonZpinfoSosoNane.Text = "按族谱名称";
            this.radioButtonZpinfoSosoNane.UseVisualStyleBackColor = true;
            // 
            // radioButtonZpinfoSosoKey
            // 
            this.radioButtonZpinfoSosoKey.AutoSize = true;
            this.radioButtonZpinfoSosoKey.Location = new System.Drawing.Point(160, 52);
            this.radioButtonZpinfoSosoKey.Name = "radioButtonZpinfoSosoKey";
            this.radioButtonZpinfoSosoKey.Size = new System.Drawing.Size(68, 16);
            this.radioButtonZpinfoSosoKey.TabIndex = 5;
            this.radioButtonZpinfoSosoKey.TabStop = true;
            this.radioButtonZpinfoSosoKey.Text = "按关键字";
            this.radioButtonZpinfoSosoKey.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(260, 54);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(48, 12);
            this.label41.TabIndex = 6;
            this.label41.Text = "记录数：";
            // 
            // labelinfoCount
            // 
            this.labelinfoCount.AutoSize = true;
            this.labelinfoCount.Location = new System.Drawing.Point(314, 54);
            this.labelinfoCount.Name = "labelinfoCount";
            this.labelinfoCount.Size = new System.Drawing.Size(6, 12);
            this.labelinfoCount.TabIndex = 7;
            this.labelinfoCount.Text = "0";
            // 
            // groupBoxzpinfo
            // 
            this.groupBoxzpinfo.Controls.Add(this.dataGridViewZpinfo);
            this.groupBoxzpinfo.Location = new System.Drawing.Point(8, 92);
            this.groupBoxzpinfo.Name = "groupBoxzpinfo";
            this.groupBoxzpinfo.Size = new System.Drawing.Size(420, 410);
            this.groupBoxzpinfo.TabIndex = 1;
            this.groupBoxzpinfo.TabStop = false;
            this.groupBoxzpinfo.Text = "族谱列表";
            // 
            // dataGridViewZpinfo
            // 
            this.dataGridViewZpinfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnXsName,
            this.ColumnAncester,
            this.ColumnGeneal,
            this.ColumnHall,
            this.ColumnEditDate,
            this.ColumnEntityId});
            this.dataGridViewZpinfo.AllowUserToAddRows = false;
            this.dataGridViewZpinfo.AllowUserToDeleteRows = false;
            this.dataGridViewZpinfo.Location = new System.Drawing.Point(10, 20);
            this.dataGridViewZpinfo.MultiSelect = false;
            this.dataGridViewZpinfo.Name = "dataGridViewZpinfo";
            this.dataGridViewZpinfo.ReadOnly = true;
            this.dataGridViewZpinfo.RowHeadersWidth = 26;
            this.dataGridViewZpinfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewZpinfo.Size = new System.Drawing.Size(400, 380);
            this.dataGridViewZpinfo.TabIndex = 0;
            this.dataGridViewZpinfo.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewZpinfo_RowEnter);
            // 
            // ColumnName
            // 
            this.ColumnName.DataPropertyName = "name";
            this.ColumnName.HeaderText = "族谱名称";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Width = 120;
            // 
            // ColumnXsName
            // 
            this.ColumnXsName.DataPropertyName = "XsName";
            this.ColumnXsName.HeaderText = "姓氏";
            this.ColumnXsName.Name = "ColumnXsName";
            this.ColumnXsName.ReadOnly = true;
            this.ColumnXsName.Width = 50;
            // 
            // ColumnAncester
            // 
            this.ColumnAncester.DataPropertyName = "ancester";
            this.ColumnAncester.HeaderText = "始祖";
            this.ColumnAncester.Name = "ColumnAncester";
            this.ColumnAncester.ReadOnly = true;
            this.ColumnAncester.Width = 70;
            // 
            // ColumnGeneal
            // 
            this.ColumnGeneal.DataPropertyName = "geneal";
            this.ColumnGeneal.HeaderText = "谱名";
            this.ColumnGeneal.Name = "ColumnGeneal";
            this.ColumnGeneal.ReadOnly = true;
            this.ColumnGeneal.Width = 70;
            // 
            // ColumnHall
            // 
            this.ColumnHall.DataPropertyName = "Hall";
            this.ColumnHall.HeaderText = "堂号";
            this.ColumnHall.Name = "ColumnHall";
            this.ColumnHall.ReadOnly = true;
            this.ColumnHall.Width = 60;
            // 
            // ColumnEditDate
            // 
            this.ColumnEditDate.DataPropertyName = "editdate";
            this.ColumnEditDate.HeaderText = "续修时间";
            this.ColumnEditDate.Name = "ColumnEditDate";
            this.ColumnEditDate.ReadOnly = true;
            this.ColumnEditDate.Width = 70;
            // 
            // ColumnEntityId
            // 
            this.ColumnEntityId.DataPropertyName = "EntityId";
            this.ColumnEntityId.HeaderText = "EntityId";
            this.ColumnEntityId.Name = "ColumnEntityId";
            this.ColumnEntityId.ReadOnly = true;
            this.ColumnEntityId.Visible = false;
            this.ColumnEntityId.Width = 40;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.buttonZpinfoOk);
            this.groupBox14.Controls.Add(this.buttonNewInfo);
            this.groupBox14.Controls.Add(this.textBoxInfoEntityId);
            this.groupBox14.Controls.Add(this.textBoxGroupMemo);
            this.groupBox14.Controls.Add(this.label79);
            this.groupBox14.Controls.Add(this.checkBoxSubAudit);
            this.groupBox14.Controls.Add(this.comboBoxWebzpinfo);
            this.groupBox14.Controls.Add(this.label74);
            this.groupBox14.Controls.Add(this.textBoxInfoMemo);
            this.groupBox14.Controls.Add(this.label72);
            this.groupBox14.Controls.Add(this.textBoxCelebrity);
            this.groupBox14.Controls.Add(this.label70);
            this.groupBox14.Controls.Add(this.textBoxMigrate);
            this.groupBox14.Controls.Add(this.label69);
            this.groupBox14.Controls.Add(this.textBoxSettlements);
            this.groupBox14.Controls.Add(this.label68);
            this.groupBox14.Controls.Add(this.textBoxEditDate);
            this.groupBox14.Controls.Add(this.label67);
            this.groupBox14.Controls.Add(this.textBoxOldDate);
            this.groupBox14.Controls.Add(this.label66);
            this.groupBox14.Controls.Add(this.textBoxHall);
            this.groupBox14.Controls.Add(this.label65);
            this.groupBox14.Controls.Add(this.textBoxGeneal);
            this.groupBox14.Controls.Add(this.label64);
            this.groupBox14.Controls.Add(this.textBoxAncester);
            this.groupBox14.Controls.Add(this.label63);
            this.groupBox14.Controls.Add(this.comboBoxCountyClassId);
            this.groupBox14.Controls.Add(this.label44);
            this.groupBox14.Controls.Add(this.comboBoxCountyId);
            this.groupBox14.Controls.Add(this.label43);
            this.groupBox14.Controls.Add(this.comboBoxXszpinfo);
            this.groupBox14.Controls.Add(this.label42);
            this.groupBox14.Controls.Add(this.textBoxZpName);
            this.groupBox14.Controls.Add(this.label19);
            this.groupBox14.Location = new System.Drawing.Point(436, 6);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(368, 496);
            this.groupBox14.TabIndex = 2;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "族谱信息";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "族谱名称：";
            // 
            // textBoxZpName
            // 
            this.textBoxZpName.Location = new System.Drawing.Point(80, 22);
            this.textBoxZpName.Name = "textBoxZpName";
            this.textBoxZpName.Size = new System.Drawing.Size(270, 21);
            this.textBoxZpName.TabIndex = 1;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 53);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(36, 12);
            this.label42.TabIndex = 2;
            this.label42.Text = "姓氏：";
            // 
            // comboBoxXszpinfo
            // 
            this.comboBoxXszpinfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxXszpinfo.FormattingEnabled = true;
            this.comboBoxXszpinfo.Location = new System.Drawing.Point(80, 49);
            this.comboBoxXszpinfo.Name = "comboBoxXszpinfo";
            this.comboBoxXszpinfo.Size = new System.Drawing.Size(270, 20);
            this.comboBoxXszpinfo.TabIndex = 3;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 80);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(36, 12);
            this.label43.TabIndex = 4;
            this.label43.Text = "地区：";
            // 
            // comboBoxCountyId
            // 
            this.comboBoxCountyId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCountyId.FormattingEnabled = true;
            this.comboBoxCountyId.Location = new System.Drawing.Point(80, 76);
            this.comboBoxCountyId.Name = "comboBoxCountyId";
            this.comboBoxCountyId.Size = new System.Drawing.Size(270, 20);
            this.comboBoxCountyId.TabIndex = 5;
            this.comboBoxCountyId.SelectedIndexChanged += new System.EventHandler(this.comboBoxCountyId_SelectedIndexChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 107);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(12, 12);
            this.label44.TabIndex = 6;
            this.label44.Text = "　";
            // 
            // comboBoxCountyClassId
            // 
            this.comboBoxCountyClassId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCountyClassId.FormattingEnabled = true;
            this.comboBoxCountyClassId.Location = new System.Drawing.Point(80, 103);
            this.comboBoxCountyClassId.Name = "comboBoxCountyClassId";
            this.comboBoxCountyClassId.Size = new System.Drawing.Size(270, 20);
            this.comboBoxCountyClassId.TabIndex = 7;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 134);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(36, 12);
            this.label63.TabIndex = 8;
            this.label63.Text = "始祖：";
            // 
            // textBoxAncester
            // 
            this.textBoxAncester.Location = new System.Drawing.Point(80, 130);
            this.textBoxAncester.Name = "textBoxAncester";
            this.textBoxAncester.Size = new System.Drawing.Size(270, 21);
            this.textBoxAncester.TabIndex = 9;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(10, 161);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(36, 12);
            this.label64.TabIndex = 10;
            this.label64.Text = "谱名：";
            // 
            // textBoxGeneal
            // 
            this.textBoxGeneal.Location = new System.Drawing.Point(80, 157);
            this.textBoxGeneal.Name = "textBoxGeneal";
            this.textBoxGeneal.Size = new System.Drawing.Size(270, 21);
            this.textBoxGeneal.TabIndex = 11;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(10, 188);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(36, 12);
            this.label65.TabIndex = 12;
            this.label65.Text = "堂号：";
            // 
            // textBoxHall
            // 
            this.textBoxHall.Location = new System.Drawing.Point(80, 184);
            this.textBoxHall.Name = "textBoxHall";
            this.textBoxHall.Size = new System.Drawing.Size(270, 21);
            this.textBoxHall.TabIndex = 13;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(10, 215);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(60, 12);
            this.label66.TabIndex = 14;
            this.label66.Text = "始修时间：";
            // 
            // textBoxOldDate
            // 
            this.textBoxOldDate.Location = new System.Drawing.Point(80, 211);
            this.textBoxOldDate.Name = "textBoxOldDate";
            this.textBoxOldDate.Size = new System.Drawing.Size(270, 21);
            this.textBoxOldDate.TabIndex = 15;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 242);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(60, 12);
            this.label67.TabIndex = 16;
            this.label67.Text = "续修时间：";
            // 
            // textBoxEditDate
            // 
            this.textBoxEditDate.Location = new System.Drawing.Point(80, 238);
            this.textBoxEditDate.Name = "textBoxEditDate";
            this.textBoxEditDate.Size = new System.Drawing.Size(270, 21);
            this.textBoxEditDate.TabIndex = 17;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(10, 269);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(48, 12);
            this.label68.TabIndex = 18;
            this.label68.Text = "聚居地：";
            // 
            // textBoxSettlements
            // 
            this.textBoxSettlements.Location = new System.Drawing.Point(80, 265);
            this.textBoxSettlements.Name = "textBoxSettlements";
            this.textBoxSettlements.Size = new System.Drawing.Size(270, 21);
            this.textBoxSettlements.TabIndex = 19;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(10, 296);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(36, 12);
            this.label69.TabIndex = 20;
            this.label69.Text = "迁徙：";
            // 
            // textBoxMigrate
            // 
            this.textBoxMigrate.Location = new System.Drawing.Point(80, 292);
            this.textBoxMigrate.Name = "textBoxMigrate";
            this.textBoxMigrate.Size = new System.Drawing.Size(270, 21);
            this.textBoxMigrate.TabIndex = 21;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(10, 323);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(36, 12);
            this.label70.TabIndex = 22;
            this.label70.Text = "名人：";
            // 
            // textBoxCelebrity
            // 
            this.textBoxCelebrity.Location = new System.Drawing.Point(80, 319);
            this.textBoxCelebrity.Name = "textBoxCelebrity";
            this.textBoxCelebrity.Size = new System.Drawing.Size(270, 21);
            this.textBoxCelebrity.TabIndex = 23;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(10, 350);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(36, 12);
            this.label72.TabIndex = 24;
            this.label72.Text = "简介：";
            // 
            // textBoxInfoMemo
            // 
            this.textBoxInfoMemo.Location = new System.Drawing.Point(80, 346);
            this.textBoxInfoMemo.Multiline = true;
            this.textBoxInfoMemo.Name = "textBoxInfoMemo";
            this.textBoxInfoMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxInfoMemo.Size = new System.Drawing.Size(270, 44);
            this.textBoxInfoMemo.TabIndex = 25;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(10, 400);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(60, 12);
            this.label74.TabIndex = 26;
            this.label74.Text = "发布网站：";
            // 
            // comboBoxWebzpinfo
            // 
            this.comboBoxWebzpinfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWebzpinfo.FormattingEnabled = true;
            this.comboBoxWebzpinfo.Location = new System.Drawing.Point(80, 396);
            this.comboBoxWebzpinfo.Name = "comboBoxWebzpinfo";
            this.comboBoxWebzpinfo.Size = new System.Drawing.Size(160, 20);
            this.comboBoxWebzpinfo.TabIndex = 27;
            // 
            // checkBoxSubAudit
            // 
            this.checkBoxSubAudit.AutoSize = true;
            this.checkBoxSubAudit.Location = new System.Drawing.Point(248, 398);
            this.checkBoxSubAudit.Name = "checkBoxSubAudit";
            this.checkBoxSubAudit.Size = new System.Drawing.Size(92, 16);
            this.checkBoxSubAudit.TabIndex = 28;
            this.checkBoxSubAudit.Text = "本站同时审核";
            this.checkBoxSubAudit.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(10, 427);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(36, 12);
            this.label79.TabIndex = 29;
            this.label79.Text = "备注：";
            // 
            // textBoxGroupMemo
            // 
            this.textBoxGroupMemo.Location = new System.Drawing.Point(80, 423);
            this.textBoxGroupMemo.Name = "textBoxGroupMemo";
            this.textBoxGroupMemo.Size = new System.Drawing.Size(270, 21);
            this.textBoxGroupMemo.TabIndex = 30;
            // 
            // textBoxInfoEntityId
            // 
            this.textBoxInfoEntityId.Location = new System.Drawing.Point(10, 457);
            this.textBoxInfoEntityId.Name = "textBoxInfoEntityId";
            this.textBoxInfoEntityId.Size = new System.Drawing.Size(40, 21);
            this.textBoxInfoEntityId.TabIndex = 31;
            this.textBoxInfoEntityId.Visible = false;
            // 
            // buttonNewInfo
            // 
            this.buttonNewInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNewInfo.Image = global::DaltaVik.Properties.Resources.NOTE03;
            this.buttonNewInfo.Location = new System.Drawing.Point(160, 455);
            this.buttonNewInfo.Name = "buttonNewInfo";
            this.buttonNewInfo.Size = new System.Drawing.Size(90, 28);
            this.buttonNewInfo.TabIndex = 32;
            this.buttonNewInfo.Text = " 新建";
            this.buttonNewInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNewInfo.UseVisualStyleBackColor = true;
            this.buttonNewInfo.Click += new System.EventHandler(this.buttonNewInfo_Click);
            // 
            // buttonZpinfoOk
            // 
            this.buttonZpinfoOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonZpinfoOk.Image = global::DaltaVik.Properties.Resources.DISK06;
            this.buttonZpinfoOk.Location = new System.Drawing.Point(260, 455);
            this.buttonZpinfoOk.Name = "buttonZpinfoOk";
            this.buttonZpinfoOk.Size = new System.Drawing.Size(90, 28);
            this.buttonZpinfoOk.TabIndex = 33;
            this.buttonZpinfoOk.Text = " 保存";
            this.buttonZpinfoOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZpinfoOk.UseVisualStyleBackColor = true;
            this.buttonZpinfoOk.Click += new System.EventHandler(this.buttonZpinfoOk_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonAuditSoso);
            this.groupBox6.Controls.Add(this.checkBoxAuditLastdate);
            this.groupBox6.Controls.Add(this.checkBoxNoAudit);
            this.groupBox6.Controls.Add(this.radioButtonAuditSosoC);
            this.groupBox6.Controls.Add(this.radioButtonAuditSosoB);
            this.groupBox6.Controls.Add(this.radioButtonAuditSosoA);
            this.groupBox6.Controls.Add(this.textBoxAuditUserName);
            this.groupBox6.Controls.Add(this.label76);
            this.groupBox6.Controls.Add(this.textBoxAuditSoso);
            this.groupBox6.Controls.Add(this.label51);
            this.groupBox6.Controls.Add(this.comboBoxXsAudit);
            this.groupBox6.Controls.Add(this.label50);
            this.groupBox6.Location = new System.Drawing.Point(8, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(330, 140);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "族谱查询";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(10, 24);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(36, 12);
            this.label50.TabIndex = 0;
            this.label50.Text = "姓氏：";
            // 
            // comboBoxXsAudit
            // 
            this.comboBoxXsAudit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxXsAudit.FormattingEnabled = true;
            this.comboBoxXsAudit.Location = new System.Drawing.Point(80, 20);
            this.comboBoxXsAudit.Name = "comboBoxXsAudit";
            this.comboBoxXsAudit.Size = new System.Drawing.Size(130, 20);
            this.comboBoxXsAudit.TabIndex = 1;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 52);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(60, 12);
            this.label51.TabIndex = 2;
            this.label51.Text = "族谱名称：";
            // 
            // textBoxAuditSoso
            // 
            this.textBoxAuditSoso.Location = new System.Drawing.Point(80, 48);
            this.textBoxAuditSoso.Name = "textBoxAuditSoso";
            this.textBoxAuditSoso.Size = new System.Drawing.Size(130, 21);
            this.textBoxAuditSoso.TabIndex = 3;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(10, 80);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(36, 12);
            this.label76.TabIndex = 4;
            this.label76.Text = "用户：";
            // 
            // textBoxAuditUserName
            // 
            this.textBoxAuditUserName.Location = new System.Drawing.Point(80, 76);
            this.textBoxAuditUserName.Name = "textBoxAuditUserName";
            this.textBoxAuditUserName.Size = new System.Drawing.Size(130, 21);
            this.textBoxAuditUserName.TabIndex = 5;
            // 
            // radioButtonAuditSosoA
            // 
            this.radioButtonAuditSosoA.AutoSize = true;
            this.radioButtonAuditSosoA.Checked = true;
            this.radioButtonAuditSosoA.Location = new System.Drawing.Point(216, 46);
            this.radioButtonAuditSosoA.Name = "radioButtonAuditSosoA";
            this.radioButtonAuditSosoA.Size = new System.Drawing.Size(68, 16);
            this.radioButtonAuditSosoA.TabIndex = 5;
            this.radioButtonAuditSosoA.TabStop = true;
            this.radioButtonAuditSosoA.Text = "按用户名";
            this.radioButtonAuditSosoA.UseVisualStyleBackColor = true;
            // 
            // radioButtonAuditSosoB
            // 
            this.radioButtonAuditSosoB.AutoSize = true;
            this.radioButtonAuditSosoB.Location = new System.Drawing.Point(216, 66);
            this.radioButtonAuditSosoB.Name = "radioButtonAuditSosoB";
            this.radioButtonAuditSosoB.Size = new System.Drawing.Size(56, 16);
            this.radioButtonAuditSosoB.TabIndex = 6;
            this.radioButtonAuditSosoB.TabStop = true;
            this.radioButtonAuditSosoB.Text = "按昵称";
            this.radioButtonAuditSosoB.UseVisualStyleBackColor = true;
            // 
            // radioButtonAuditSosoC
            // 
            this.radioButtonAuditSosoC.AutoSize = true;
            this.radioButtonAuditSosoC.Location = new System.Drawing.Point(216, 88);
            this.radioButtonAuditSosoC.Name = "radioButtonAuditSosoC";
            this.radioButtonAuditSosoC.Size = new System.Drawing.Size(56, 16);
            this.radioButtonAuditSosoC.TabIndex = 7;
            this.radioButtonAuditSosoC.TabStop = true;
            this.radioButtonAuditSosoC.Text = "按邮箱";
            this.radioButtonAuditSosoC.UseVisualStyleBackColor = true;
            // 
            // checkBoxNoAudit
            // 
            this.checkBoxNoAudit.AutoSize = true;
            this.checkBoxNoAudit.Location = new System.Drawing.Point(80, 110);
            this.checkBoxNoAudit.Name = "checkBoxNoAudit";
            this.checkBoxNoAudit.Size = new System.Drawing.Size(56, 16);
            this.checkBoxNoAudit.TabIndex = 8;
            this.checkBoxNoAudit.Text = "未审核";
            this.checkBoxNoAudit.UseVisualStyleBackColor = true;
            // 
            // checkBoxAuditLastdate
            // 
            this.checkBoxAuditLastdate.AutoSize = true;
            this.checkBoxAuditLastdate.Location = new System.Drawing.Point(150, 110);
            this.checkBoxAuditLastdate.Name = "checkBoxAuditLastdate";
            this.checkBoxAuditLastdate.Size = new System.Drawing.Size(56, 16);
            this.checkBoxAuditLastdate.TabIndex = 9;
            this.checkBoxAuditLastdate.Text = "已过期";
            this.checkBoxAuditLastdate.UseVisualStyleBackColor = true;
            // 
            // buttonAuditSoso
            // 
            this.buttonAuditSoso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAuditSoso.Image = global::DaltaVik.Properties.Resources.search4people;
            this.buttonAuditSoso.Location = new System.Drawing.Point(232, 18);
            this.buttonAuditSoso.Name = "buttonAuditSoso";
            this.buttonAuditSoso.Size = new System.Drawing.Size(80, 25);
            this.buttonAuditSoso.TabIndex = 10;
            this.buttonAuditSoso.Text = " 查询";
            this.buttonAuditSoso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAuditSoso.UseVisualStyleBackColor = true;
            this.buttonAuditSoso.Click += new System.EventHandler(this.buttonAuditSoso_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.dataGridViewAudit);
            this.groupBox7.Controls.Add(this.textBoxAuditClassdA);
            this.groupBox7.Controls.Add(this.labelAuditCount);
            this.groupBox7.Controls.Add(this.label47);
            this.groupBox7.Location = new System.Drawing.Point(8, 150);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(330, 352);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "族谱列表";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 20);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(48, 12);
            this.label47.TabIndex = 0;
            this.label47.Text = "记录数：";
            // 
            // labelAuditCount
            // 
            this.labelAuditCount.AutoSize = true;
            this.labelAuditCount.Location = new System.Drawing.Point(64, 20);
            this.labelAuditCount.Name = "labelAuditCount";
            this.labelAuditCount.Size = new System.Drawing.Size(6, 12);
            this.labelAuditCount.TabIndex = 1;
            this.labelAuditCount.Text = "0";
            // 
            // textBoxAuditClassdA
            // 
            this.textBoxAuditClassdA.Location = new System.Drawing.Point(260, 14);
            this.textBoxAuditClassdA.Name = "textBoxAuditClassdA";
            this.textBoxAuditClassdA.Size = new System.Drawing.Size(40, 21);
            this.textBoxAuditClassdA.TabIndex = 2;
            this.textBoxAuditClassdA.Visible = false;
            // 
            // dataGridViewAudit
            // 
            this.dataGridViewAudit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnAuzpName,
            this.ColumnAuClassId,
            this.dataGridViewTextBoxColumn22});
            this.dataGridViewAudit.AllowUserToAddRows = false;
            this.dataGridViewAudit.AllowUserToDeleteRows = false;
            this.dataGridViewAudit.Location = new System.Drawing.Point(10, 40);
            this.dataGridViewAudit.MultiSelect = false;
            this.dataGridViewAudit.Name = "dataGridViewAudit";
            this.dataGridViewAudit.ReadOnly = true;
            this.dataGridViewAudit.RowHeadersWidth = 26;
            this.dataGridViewAudit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAudit.Size = new System.Drawing.Size(310, 302);
            this.dataGridViewAudit.TabIndex = 3;
            this.dataGridViewAudit.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAudit_RowEnter);
            // 
            // ColumnAuzpName
            // 
            this.ColumnAuzpName.DataPropertyName = "cname";
            this.ColumnAuzpName.HeaderText = "族谱";
            this.ColumnAuzpName.Name = "ColumnAuzpName";
            this.ColumnAuzpName.ReadOnly = true;
            this.ColumnAuzpName.Width = 200;
            // 
            // ColumnAuClassId
            // 
            this.ColumnAuClassId.DataPropertyName = "classid";
            this.ColumnAuClassId.HeaderText = "族谱编号";
            this.ColumnAuClassId.Name = "ColumnAuClassId";
            this.ColumnAuClassId.ReadOnly = true;
            this.ColumnAuClassId.Width = 80;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "entityid";
            this.dataGridViewTextBoxColumn22.HeaderText = "EntityId";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Visible = false;
            this.dataGridViewTextBoxColumn22.Width = 40;
            // 
            // tabControlNewUser
            // 
            this.tabControlNewUser.Controls.Add(this.tabPage1);
            this.tabControlNewUser.Controls.Add(this.tabPage2);
            this.tabControlNewUser.Location = new System.Drawing.Point(344, 6);
            this.tabControlNewUser.Name = "tabControlNewUser";
            this.tabControlNewUser.Size = new System.Drawing.Size(460, 496);
            this.tabControlNewUser.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBoxAudit);
            this.tabPage1.Controls.Add(this.dataGridViewUser);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(452, 470);
            this.tabPage1.Text = "编修用户";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.buttonAddUser);
            this.tabPage2.Controls.Add(this.textBoxNewMemberId);
            this.tabPage2.Controls.Add(this.labelAddzpname);
            this.tabPage2.Controls.Add(this.label60);
            this.tabPage2.Controls.Add(this.labelAddUsername);
            this.tabPage2.Controls.Add(this.label59);
            this.tabPage2.Controls.Add(this.dataGridViewUserName);
            this.tabPage2.Controls.Add(this.buttonNewUserSoso);
            this.tabPage2.Controls.Add(this.radioButtonNewC);
            this.tabPage2.Controls.Add(this.radioButtonNewB);
            this.tabPage2.Controls.Add(this.radioButtonNewA);
            this.tabPage2.Controls.Add(this.textBoxNewUserName);
            this.tabPage2.Controls.Add(this.label58);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(452, 470);
            this.tabPage2.Text = "添加用户";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridViewUser
            // 
            this.dataGridViewUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNo,
            this.ColumnAVcName,
            this.ColumnUserName,
            this.ColumnNickName,
            this.ColumnTel,
            this.ColumnEmail,
            this.ColumnAddress,
            this.ColumngDate,
            this.Columnpass,
            this.ColumnMemberId,
            this.ColumnAVClassId});
            this.dataGridViewUser.AllowUserToAddRows = false;
            this.dataGridViewUser.AllowUserToDeleteRows = false;
            this.dataGridViewUser.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewUser.MultiSelect = false;
            this.dataGridViewUser.Name = "dataGridViewUser";
            this.dataGridViewUser.ReadOnly = true;
            this.dataGridViewUser.RowHeadersWidth = 26;
            this.dataGridViewUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewUser.Size = new System.Drawing.Size(440, 200);
            this.dataGridViewUser.TabIndex = 0;
            this.dataGridViewUser.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewUser_DataBindingComplete);
            this.dataGridViewUser.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewUser_RowEnter);
            // 
            // ColumnNo
            // 
            this.ColumnNo.HeaderText = "序号";
            this.ColumnNo.Name = "ColumnNo";
            this.ColumnNo.ReadOnly = true;
            this.ColumnNo.Width = 40;
            // 
            // ColumnAVcName
            // 
            this.ColumnAVcName.DataPropertyName = "ClassName";
            this.ColumnAVcName.HeaderText = "族谱";
            this.ColumnAVcName.Name = "ColumnAVcName";
            this.ColumnAVcName.ReadOnly = true;
            this.ColumnAVcName.Width = 100;
            // 
            // ColumnUserName
            // 
            this.ColumnUserName.HeaderText = "用户名";
            this.ColumnUserName.Name = "ColumnUserName";
            this.ColumnUserName.ReadOnly = true;
            this.ColumnUserName.Width = 80;
            // 
            // ColumnNickName
            // 
            this.ColumnNickName.HeaderText = "昵称";
            this.ColumnNickName.Name = "ColumnNickName";
            this.ColumnNickName.ReadOnly = true;
            this.ColumnNickName.Width = 70;
            // 
            // ColumnTel
            // 
            this.ColumnTel.HeaderText = "电话";
            this.ColumnTel.Name = "ColumnTel";
            this.ColumnTel.ReadOnly = true;
            this.ColumnTel.Width = 80;
            // 
            // ColumnEmail
            // 
            this.ColumnEmail.HeaderText = "电子邮箱";
            this.ColumnEmail.Name = "ColumnEmail";
            this.ColumnEmail.ReadOnly = true;
            this.ColumnEmail.Width = 100;
            // 
            // ColumnAddress
            // 
            this.ColumnAddress.HeaderText = "地址";
            this.ColumnAddress.Name = "ColumnAddress";
            this.ColumnAddress.ReadOnly = true;
            this.ColumnAddress.Width = 100;
            // 
            // ColumngDate
            // 
            this.ColumngDate.HeaderText = "日期";
            this.ColumngDate.Name = "ColumngDate";
            this.ColumngDate.ReadOnly = true;
            this.ColumngDate.Width = 80;
            // 
            // Columnpass
            // 
            this.Columnpass.HeaderText = "密码";
            this.Columnpass.Name = "Columnpass";
            this.Columnpass.ReadOnly = true;
            this.Columnpass.Width = 60;
            // 
            // ColumnMemberId
            // 
            this.ColumnMemberId.DataPropertyName = "MemberId";
            this.ColumnMemberId.HeaderText = "用户ID";
            this.ColumnMemberId.Name = "ColumnMemberId";
            this.ColumnMemberId.ReadOnly = true;
            this.ColumnMemberId.Width = 80;
            // 
            // ColumnAVClassId
            // 
            this.ColumnAVClassId.DataPropertyName = "ClassId";
            this.ColumnAVClassId.HeaderText = "族谱编号";
            this.ColumnAVClassId.Name = "ColumnAVClassId";
            this.ColumnAVClassId.ReadOnly = true;
            this.ColumnAVClassId.Width = 60;
            // 
            // groupBoxAudit
            // 
            this.groupBoxAudit.Controls.Add(this.buttonAudit);
            this.groupBoxAudit.Controls.Add(this.groupBox12);
            this.groupBoxAudit.Controls.Add(this.textBoxAuditInfo);
            this.groupBoxAudit.Controls.Add(this.label56);
            this.groupBoxAudit.Controls.Add(this.maskedTextBoxAudit);
            this.groupBoxAudit.Controls.Add(this.label55);
            this.groupBoxAudit.Controls.Add(this.maskedTextBoxPrintAudit);
            this.groupBoxAudit.Controls.Add(this.label54);
            this.groupBoxAudit.Controls.Add(this.maskedTextBoxMxaAudit);
            this.groupBoxAudit.Controls.Add(this.label53);
            this.groupBoxAudit.Controls.Add(this.comboBoxRoleIdAduit);
            this.groupBoxAudit.Controls.Add(this.label52);
            this.groupBoxAudit.Controls.Add(this.labelAuditReginfo);
            this.groupBoxAudit.Controls.Add(this.label48);
            this.groupBoxAudit.Controls.Add(this.textBoxAuditMemberId);
            this.groupBoxAudit.Controls.Add(this.textBoxAuditClassd);
            this.groupBoxAudit.Controls.Add(this.labelAuditUserName);
            this.groupBoxAudit.Controls.Add(this.labelzpName);
            this.groupBoxAudit.Controls.Add(this.label45);
            this.groupBoxAudit.Enabled = false;
            this.groupBoxAudit.Location = new System.Drawing.Point(6, 210);
            this.groupBoxAudit.Name = "groupBoxAudit";
            this.groupBoxAudit.Size = new System.Drawing.Size(440, 250);
            this.groupBoxAudit.TabIndex = 1;
            this.groupBoxAudit.TabStop = false;
            this.groupBoxAudit.Text = "审核";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 20);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(36, 12);
            this.label45.TabIndex = 0;
            this.label45.Text = "族谱：";
            // 
            // labelzpName
            // 
            this.labelzpName.AutoSize = true;
            this.labelzpName.ForeColor = System.Drawing.Color.Blue;
            this.labelzpName.Location = new System.Drawing.Point(56, 20);
            this.labelzpName.Name = "labelzpName";
            this.labelzpName.Size = new System.Drawing.Size(6, 12);
            this.labelzpName.TabIndex = 1;
            this.labelzpName.Text = "";
            // 
            // labelAuditUserName
            // 
            this.labelAuditUserName.AutoSize = true;
            this.labelAuditUserName.Location = new System.Drawing.Point(240, 20);
            this.labelAuditUserName.Name = "labelAuditUserName";
            this.labelAuditUserName.Size = new System.Drawing.Size(6, 12);
            this.labelAuditUserName.TabIndex = 2;
            this.labelAuditUserName.Text = "";
            // 
            // textBoxAuditClassd
            // 
            this.textBoxAuditClassd.Location = new System.Drawing.Point(330, 14);
            this.textBoxAuditClassd.Name = "textBoxAuditClassd";
            this.textBoxAuditClassd.Size = new System.Drawing.Size(40, 21);
            this.textBoxAuditClassd.TabIndex = 3;
            this.textBoxAuditClassd.Visible = false;
            // 
            // textBoxAuditMemberId
            // 
            this.textBoxAuditMemberId.Location = new System.Drawing.Point(380, 14);
            this.textBoxAuditMemberId.Name = "textBoxAuditMemberId";
            this.textBoxAuditMemberId.Size = new System.Drawing.Size(40, 21);
            this.textBoxAuditMemberId.TabIndex = 4;
            this.textBoxAuditMemberId.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 42);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(60, 12);
            this.label48.TabIndex = 5;
            this.label48.Text = "申请说明：";
            // 
            // labelAuditReginfo
            // 
            this.labelAuditReginfo.AutoSize = true;
            this.labelAuditReginfo.Location = new System.Drawing.Point(80, 42);
            this.labelAuditReginfo.Name = "labelAuditReginfo";
            this.labelAuditReginfo.Size = new System.Drawing.Size(6, 12);
            this.labelAuditReginfo.TabIndex = 6;
            this.labelAuditReginfo.Text = "";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 68);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(36, 12);
            this.label52.TabIndex = 7;
            this.label52.Text = "权限：";
            // 
            // comboBoxRoleIdAduit
            // 
            this.comboBoxRoleIdAduit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRoleIdAduit.FormattingEnabled = true;
            this.comboBoxRoleIdAduit.Location = new System.Drawing.Point(80, 64);
            this.comboBoxRoleIdAduit.Name = "comboBoxRoleIdAduit";
            this.comboBoxRoleIdAduit.Size = new System.Drawing.Size(150, 20);
            this.comboBoxRoleIdAduit.TabIndex = 8;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(240, 68);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(60, 12);
            this.label53.TabIndex = 9;
            this.label53.Text = "入谱人数：";
            // 
            // maskedTextBoxMxaAudit
            // 
            this.maskedTextBoxMxaAudit.Location = new System.Drawing.Point(310, 64);
            this.maskedTextBoxMxaAudit.Mask = "999999";
            this.maskedTextBoxMxaAudit.Name = "maskedTextBoxMxaAudit";
            this.maskedTextBoxMxaAudit.Size = new System.Drawing.Size(70, 21);
            this.maskedTextBoxMxaAudit.TabIndex = 10;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 96);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(60, 12);
            this.label54.TabIndex = 11;
            this.label54.Text = "打印次数：";
            // 
            // maskedTextBoxPrintAudit
            // 
            this.maskedTextBoxPrintAudit.Location = new System.Drawing.Point(80, 92);
            this.maskedTextBoxPrintAudit.Mask = "99999";
            this.maskedTextBoxPrintAudit.Name = "maskedTextBoxPrintAudit";
            this.maskedTextBoxPrintAudit.Size = new System.Drawing.Size(70, 21);
            this.maskedTextBoxPrintAudit.TabIndex = 12;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(240, 96);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(36, 12);
            this.label55.TabIndex = 13;
            this.label55.Text = "期限：";
            // 
            // maskedTextBoxAudit
            // 
            this.maskedTextBoxAudit.Location = new System.Drawing.Point(310, 92);
            this.maskedTextBoxAudit.Mask = "0000-00-00";
            this.maskedTextBoxAudit.Name = "maskedTextBoxAudit";
            this.maskedTextBoxAudit.Size = new System.Drawing.Size(90, 21);
            this.maskedTextBoxAudit.TabIndex = 14;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(10, 124);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(60, 12);
            this.label56.TabIndex = 15;
            this.label56.Text = "审核意见：";
            // 
            // textBoxAuditInfo
            // 
            this.textBoxAuditInfo.Location = new System.Drawing.Point(80, 120);
            this.textBoxAuditInfo.Name = "textBoxAuditInfo";
            this.textBoxAuditInfo.Size = new System.Drawing.Size(340, 21);
            this.textBoxAuditInfo.TabIndex = 16;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.radioButtonAuditD);
            this.groupBox12.Controls.Add(this.radioButtonAuditC);
            this.groupBox12.Controls.Add(this.radioButtonAuditB);
            this.groupBox12.Controls.Add(this.radioButtonAuditA);
            this.groupBox12.Location = new System.Drawing.Point(10, 148);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(410, 50);
            this.groupBox12.TabIndex = 17;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "审核结果";
            // 
            // radioButtonAuditA
            // 
            this.radioButtonAuditA.AutoSize = true;
            this.radioButtonAuditA.Checked = true;
            this.radioButtonAuditA.Location = new System.Drawing.Point(14, 22);
            this.radioButtonAuditA.Name = "radioButtonAuditA";
            this.radioButtonAuditA.Size = new System.Drawing.Size(44, 16);
            this.radioButtonAuditA.TabIndex = 0;
            this.radioButtonAuditA.TabStop = true;
            this.radioButtonAuditA.Text = "正常";
            this.radioButtonAuditA.UseVisualStyleBackColor = true;
            // 
            // radioButtonAuditB
            // 
            this.radioButtonAuditB.AutoSize = true;
            this.radioButtonAuditB.Location = new System.Drawing.Point(100, 22);
            this.radioButtonAuditB.Name = "radioButtonAuditB";
            this.radioButtonAuditB.Size = new System.Drawing.Size(56, 16);
            this.radioButtonAuditB.TabIndex = 1;
            this.radioButtonAuditB.TabStop = true;
            this.radioButtonAuditB.Text = "未审核";
            this.radioButtonAuditB.UseVisualStyleBackColor = true;
            // 
            // radioButtonAuditC
            // 
            this.radioButtonAuditC.AutoSize = true;
            this.radioButtonAuditC.Location = new System.Drawing.Point(196, 22);
            this.radioButtonAuditC.Name = "radioButtonAuditC";
            this.radioButtonAuditC.Size = new System.Drawing.Size(44, 16);
            this.radioButtonAuditC.TabIndex = 2;
            this.radioButtonAuditC.TabStop = true;
            this.radioButtonAuditC.Text = "隐藏";
            this.radioButtonAuditC.UseVisualStyleBackColor = true;
            // 
            // radioButtonAuditD
            // 
            this.radioButtonAuditD.AutoSize = true;
            this.radioButtonAuditD.Location = new System.Drawing.Point(282, 22);
            this.radioButtonAuditD.Name = "radioButtonAuditD";
            this.radioButtonAuditD.Size = new System.Drawing.Size(68, 16);
            this.radioButtonAuditD.TabIndex = 3;
            this.radioButtonAuditD.TabStop = true;
            this.radioButtonAuditD.Text = "删除权限";
            this.radioButtonAuditD.UseVisualStyleBackColor = true;
            // 
            // buttonAudit
            // 
            this.buttonAudit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAudit.Image = global::DaltaVik.Properties.Resources.DISK06;
            this.buttonAudit.Location = new System.Drawing.Point(330, 208);
            this.buttonAudit.Name = "buttonAudit";
            this.buttonAudit.Size = new System.Drawing.Size(90, 28);
            this.buttonAudit.TabIndex = 18;
            this.buttonAudit.Text = " 审核";
            this.buttonAudit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAudit.UseVisualStyleBackColor = true;
            this.buttonAudit.Click += new System.EventHandler(this.buttonAudit_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 14);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(36, 12);
            this.label58.TabIndex = 0;
            this.label58.Text = "用户：";
            // 
            // textBoxNewUserName
            // 
            this.textBoxNewUserName.Location = new System.Drawing.Point(56, 10);
            this.textBoxNewUserName.Name = "textBoxNewUserName";
            this.textBoxNewUserName.Size = new System.Drawing.Size(150, 21);
            this.textBoxNewUserName.TabIndex = 1;
            // 
            // radioButtonNewA
            // 
            this.radioButtonNewA.AutoSize = true;
            this.radioButtonNewA.Checked = true;
            this.radioButtonNewA.Location = new System.Drawing.Point(214, 12);
            this.radioButtonNewA.Name = "radioButtonNewA";
            this.radioButtonNewA.Size = new System.Drawing.Size(56, 16);
            this.radioButtonNewA.TabIndex = 2;
            this.radioButtonNewA.TabStop = true;
            this.radioButtonNewA.Text = "用户名";
            this.radioButtonNewA.UseVisualStyleBackColor = true;
            // 
            // radioButtonNewB
            // 
            this.radioButtonNewB.AutoSize = true;
            this.radioButtonNewB.Location = new System.Drawing.Point(280, 12);
            this.radioButtonNewB.Name = "radioButtonNewB";
            this.radioButtonNewB.Size = new System.Drawing.Size(44, 16);
            this.radioButtonNewB.TabIndex = 3;
            this.radioButtonNewB.TabStop = true;
            this.radioButtonNewB.Text = "昵称";
            this.radioButtonNewB.UseVisualStyleBackColor = true;
            // 
            // radioButtonNewC
            // 
            this.radioButtonNewC.AutoSize = true;
            this.radioButtonNewC.Location = new System.Drawing.Point(336, 12);
            this.radioButtonNewC.Name = "radioButtonNewC";
            this.radioButtonNewC.Size = new System.Drawing.Size(44, 16);
            this.radioButtonNewC.TabIndex = 4;
            this.radioButtonNewC.TabStop = true;
            this.radioButtonNewC.Text = "邮箱";
            this.radioButtonNewC.UseVisualStyleBackColor = true;
            // 
            // buttonNewUserSoso
            // 
            this.buttonNewUserSoso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNewUserSoso.Image = global::DaltaVik.Properties.Resources.search4people;
            this.buttonNewUserSoso.Location = new System.Drawing.Point(6, 38);
            this.buttonNewUserSoso.Name = "buttonNewUserSoso";
            this.buttonNewUserSoso.Size = new System.Drawing.Size(80, 25);
            this.buttonNewUserSoso.TabIndex = 5;
            this.buttonNewUserSoso.Text = " 查询";
            this.buttonNewUserSoso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNewUserSoso.UseVisualStyleBackColor = true;
            this.buttonNewUserSoso.Click += new System.EventHandler(this.buttonNewUserSoso_Click);
            // 
            // dataGridViewUserName
            // 
            this.dataGridViewUserName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnUserName,
            this.dataGridViewTextBoxColumnNickName,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumnMemberId});
            this.dataGridViewUserName.AllowUserToAddRows = false;
            this.dataGridViewUserName.AllowUserToDeleteRows = false;
            this.dataGridViewUserName.Location = new System.Drawing.Point(6, 68);
            this.dataGridViewUserName.MultiSelect = false;
            this.dataGridViewUserName.Name = "dataGridViewUserName";
            this.dataGridViewUserName.ReadOnly = true;
            this.dataGridViewUserName.RowHeadersWidth = 26;
            this.dataGridViewUserName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewUserName.Size = new System.Drawing.Size(440, 300);
            this.dataGridViewUserName.TabIndex = 6;
            this.dataGridViewUserName.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewUserName_RowEnter);
            // 
            // dataGridViewTextBoxColumnUserName
            // 
            this.dataGridViewTextBoxColumnUserName.DataPropertyName = "username";
            this.dataGridViewTextBoxColumnUserName.HeaderText = "用户名";
            this.dataGridViewTextBoxColumnUserName.Name = "dataGridViewTextBoxColumnUserName";
            this.dataGridViewTextBoxColumnUserName.ReadOnly = true;
            this.dataGridViewTextBoxColumnUserName.Width = 90;
            // 
            // dataGridViewTextBoxColumnNickName
            // 
            this.dataGridViewTextBoxColumnNickName.DataPropertyName = "nickname";
            this.dataGridViewTextBoxColumnNickName.HeaderText = "昵称";
            this.dataGridViewTextBoxColumnNickName.Name = "dataGridViewTextBoxColumnNickName";
            this.dataGridViewTextBoxColumnNickName.ReadOnly = true;
            this.dataGridViewTextBoxColumnNickName.Width = 80;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "email";
            this.dataGridViewTextBoxColumn5.HeaderText = "电子邮箱";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 110;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "tel";
            this.dataGridViewTextBoxColumn6.HeaderText = "电话";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 80;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "address";
            this.dataGridViewTextBoxColumn8.HeaderText = "地址";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 100;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "gdate";
            this.dataGridViewTextBoxColumn9.HeaderText = "日期";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 80;
            // 
            // dataGridViewTextBoxColumnMemberId
            // 
            this.dataGridViewTextBoxColumnMemberId.DataPropertyName = "memberid";
            this.dataGridViewTextBoxColumnMemberId.HeaderText = "用户ID";
            this.dataGridViewTextBoxColumnMemberId.Name = "dataGridViewTextBoxColumnMemberId";
            this.dataGridViewTextBoxColumnMemberId.ReadOnly = true;
            this.dataGridViewTextBoxColumnMemberId.Width = 80;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 380);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(60, 12);
            this.label59.TabIndex = 7;
            this.label59.Text = "添加用户：";
            // 
            // labelAddUsername
            // 
            this.labelAddUsername.AutoSize = true;
            this.labelAddUsername.ForeColor = System.Drawing.Color.Blue;
            this.labelAddUsername.Location = new System.Drawing.Point(80, 380);
            this.labelAddUsername.Name = "labelAddUsername";
            this.labelAddUsername.Size = new System.Drawing.Size(6, 12);
            this.labelAddUsername.TabIndex = 8;
            this.labelAddUsername.Text = "";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(10, 404);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(60, 12);
            this.label60.TabIndex = 9;
            this.label60.Text = "编修族谱：";
            // 
            // labelAddzpname
            // 
            this.labelAddzpname.AutoSize = true;
            this.labelAddzpname.ForeColor = System.Drawing.Color.Blue;
            this.labelAddzpname.Location = new System.Drawing.Point(80, 404);
            this.labelAddzpname.Name = "labelAddzpname";
            this.labelAddzpname.Size = new System.Drawing.Size(6, 12);
            this.labelAddzpname.TabIndex = 10;
            this.labelAddzpname.Text = "";
            // 
            // textBoxNewMemberId
            // 
            this.textBoxNewMemberId.Location = new System.Drawing.Point(300, 376);
            this.textBoxNewMemberId.Name = "textBoxNewMemberId";
            this.textBoxNewMemberId.Size = new System.Drawing.Size(40, 21);
            this.textBoxNewMemberId.TabIndex = 11;
            this.textBoxNewMemberId.Visible = false;
            // 
            // buttonAddUser
            // 
            this.buttonAddUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonAddUser.Image = global::DaltaVik.Properties.Resources.user;
            this.buttonAddUser.Location = new System.Drawing.Point(310, 420);
            this.buttonAddUser.Name = "buttonAddUser";
            this.buttonAddUser.Size = new System.Drawing.Size(130, 28);
            this.buttonAddUser.TabIndex = 12;
            this.buttonAddUser.Text = " 添加编修权限";
            this.buttonAddUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAddUser.UseVisualStyleBackColor = true;
            this.buttonAddUser.Click += new System.EventHandler(this.buttonAddUser_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // FormRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 540);
            this.Controls.Add(this.tabControlRegister);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.FormRegister_Load);
            this.tabControlRegister.ResumeLayout(false);
            this.tabPageUserreg.ResumeLayout(false);
            this.tabPageUserreg.PerformLayout();
            this.tabPageApply.ResumeLayout(false);
            this.tabPageZpinfo.ResumeLayout(false);
            this.tabPageAunit.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAvatar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).EndInit();
            this.groupBoxUc.ResumeLayout(false);
            this.groupBoxUc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZpUserClass)).EndInit();
            this.groupBoxChange.ResumeLayout(false);
            this.groupBoxChange.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxzpClass.ResumeLayout(false);
            this.groupBoxzpClass.PerformLayout();
            this.groupBoxzpinfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZpinfo)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAudit)).EndInit();
            this.tabControlNewUser.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUser)).EndInit();
            this.groupBoxAudit.ResumeLayout(false);
            this.groupBoxAudit.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUserName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonNewApplyOk;
        private System.Windows.Forms.Button buttonZpinfoOk;
        private System.Windows.Forms.Button buttonAudit;
        private System.Windows.Forms.RadioButton radioButtonAuditSosoA;
    }
}
