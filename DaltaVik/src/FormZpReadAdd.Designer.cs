namespace DaltaVik
{
    partial class FormZpReadAdd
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZpReadAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.buttonimg = new System.Windows.Forms.Button();
            this.textBoxImgPath = new System.Windows.Forms.TextBox();
            this.comboBoxFileClassId = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxEditDate = new System.Windows.Forms.TextBox();
            this.textBoxAuthor = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.maskedTextBoxcShows = new System.Windows.Forms.MaskedTextBox();
            this.textBoxId = new System.Windows.Forms.TextBox();
            this.textBoxcOtherurl = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.richTextBoxContent = new System.Windows.Forms.RichTextBox();
            this.comboBoxRole = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonFileOpen = new System.Windows.Forms.Button();
            this.textBoxSoufile = new System.Windows.Forms.TextBox();
            this.comboBoxZpClass = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.buttonDel = new System.Windows.Forms.Button();
            this.buttonNews = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.linkLabelimgDel = new System.Windows.Forms.LinkLabel();
            this.linkLabelimgAdd = new System.Windows.Forms.LinkLabel();
            this.pictureBoxPdf = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dataGridViewBanner = new System.Windows.Forms.DataGridView();
            this.ColumnTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAuthor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEditId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumncOtherurl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnZpclassid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumncOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumncShows = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBytesThumb = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnFileClassId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDtt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBanner)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.buttonimg);
            this.groupBox1.Controls.Add(this.textBoxImgPath);
            this.groupBox1.Controls.Add(this.comboBoxFileClassId);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.textBoxEditDate);
            this.groupBox1.Controls.Add(this.textBoxAuthor);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.maskedTextBoxcShows);
            this.groupBox1.Controls.Add(this.textBoxId);
            this.groupBox1.Controls.Add(this.textBoxcOtherurl);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.richTextBoxContent);
            this.groupBox1.Controls.Add(this.comboBoxRole);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxTitle);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.buttonFileOpen);
            this.groupBox1.Controls.Add(this.textBoxSoufile);
            this.groupBox1.Controls.Add(this.comboBoxZpClass);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.ForeColor = System.Drawing.Color.SeaGreen;
            this.groupBox1.Location = new System.Drawing.Point(210, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(721, 329);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "添加族谱";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(24, 197);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 43;
            this.label12.Text = "封面图片：";
            // 
            // buttonimg
            // 
            this.buttonimg.ForeColor = System.Drawing.Color.Black;
            this.buttonimg.Image = global::DaltaVik.Properties.Resources.Resize;
            this.buttonimg.Location = new System.Drawing.Point(506, 193);
            this.buttonimg.Name = "buttonimg";
            this.buttonimg.Size = new System.Drawing.Size(93, 23);
            this.buttonimg.TabIndex = 42;
            this.buttonimg.Text = "浏览……";
            this.buttonimg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonimg.UseVisualStyleBackColor = true;
            this.buttonimg.Click += new System.EventHandler(this.buttonimg_Click);
            // 
            // textBoxImgPath
            // 
            this.textBoxImgPath.AcceptsReturn = true;
            this.textBoxImgPath.Location = new System.Drawing.Point(95, 194);
            this.textBoxImgPath.Name = "textBoxImgPath";
            this.textBoxImgPath.ReadOnly = true;
            this.textBoxImgPath.Size = new System.Drawing.Size(405, 21);
            this.textBoxImgPath.TabIndex = 41;
            // 
            // comboBoxFileClassId
            // 
            this.comboBoxFileClassId.FormattingEnabled = true;
            this.comboBoxFileClassId.Items.AddRange(new object[] {
            "pdf",
            "doc",
            "wps",
            "txt",
            "xls"});
            this.comboBoxFileClassId.Location = new System.Drawing.Point(608, 162);
            this.comboBoxFileClassId.Name = "comboBoxFileClassId";
            this.comboBoxFileClassId.Size = new System.Drawing.Size(107, 20);
            this.comboBoxFileClassId.TabIndex = 40;
            this.comboBoxFileClassId.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(537, 165);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 39;
            this.label11.Text = "文档类型：";
            this.label11.Visible = false;
            // 
            // textBoxEditDate
            // 
            this.textBoxEditDate.Location = new System.Drawing.Point(349, 162);
            this.textBoxEditDate.Name = "textBoxEditDate";
            this.textBoxEditDate.Size = new System.Drawing.Size(184, 21);
            this.textBoxEditDate.TabIndex = 21;
            // 
            // textBoxAuthor
            // 
            this.textBoxAuthor.Location = new System.Drawing.Point(95, 162);
            this.textBoxAuthor.Name = "textBoxAuthor";
            this.textBoxAuthor.Size = new System.Drawing.Size(184, 21);
            this.textBoxAuthor.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(36, 165);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 38;
            this.label9.Text = "出版者：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(286, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 37;
            this.label8.Text = "出版时间：";
            // 
            // maskedTextBoxcShows
            // 
            this.maskedTextBoxcShows.Location = new System.Drawing.Point(539, 27);
            this.maskedTextBoxcShows.Mask = "99999";
            this.maskedTextBoxcShows.Name = "maskedTextBoxcShows";
            this.maskedTextBoxcShows.PromptChar = ' ';
            this.maskedTextBoxcShows.Size = new System.Drawing.Size(60, 21);
            this.maskedTextBoxcShows.TabIndex = 36;
            this.maskedTextBoxcShows.ValidatingType = typeof(int);
            // 
            // textBoxId
            // 
            this.textBoxId.Location = new System.Drawing.Point(292, 29);
            this.textBoxId.Name = "textBoxId";
            this.textBoxId.Size = new System.Drawing.Size(0, 21);
            this.textBoxId.TabIndex = 35;
            // 
            // textBoxcOtherurl
            // 
            this.textBoxcOtherurl.Location = new System.Drawing.Point(95, 97);
            this.textBoxcOtherurl.Name = "textBoxcOtherurl";
            this.textBoxcOtherurl.Size = new System.Drawing.Size(504, 21);
            this.textBoxcOtherurl.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "保存路径：";
            // 
            // richTextBoxContent
            // 
            this.richTextBoxContent.Location = new System.Drawing.Point(95, 225);
            this.richTextBoxContent.Name = "richTextBoxContent";
            this.richTextBoxContent.Size = new System.Drawing.Size(620, 98);
            this.richTextBoxContent.TabIndex = 22;
            this.richTextBoxContent.Text = "";
            // 
            // comboBoxRole
            // 
            this.comboBoxRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRole.FormattingEnabled = true;
            this.comboBoxRole.Items.AddRange(new object[] {
            "匿名",
            "会员",
            "本族成员",
            "VIP会员",
            "高级会员",
            "未审核",
            "隐藏"});
            this.comboBoxRole.Location = new System.Drawing.Point(406, 28);
            this.comboBoxRole.Name = "comboBoxRole";
            this.comboBoxRole.Size = new System.Drawing.Size(94, 20);
            this.comboBoxRole.TabIndex = 24;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(341, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 22;
            this.label7.Text = "阅读权限 ：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 225);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 21;
            this.label6.Text = "文档简介：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(504, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "排序：";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(95, 130);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(504, 21);
            this.textBoxTitle.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "文档标题：";
            // 
            // buttonFileOpen
            // 
            this.buttonFileOpen.ForeColor = System.Drawing.Color.Black;
            this.buttonFileOpen.Image = global::DaltaVik.Properties.Resources.textdoc;
            this.buttonFileOpen.Location = new System.Drawing.Point(506, 58);
            this.buttonFileOpen.Name = "buttonFileOpen";
            this.buttonFileOpen.Size = new System.Drawing.Size(93, 33);
            this.buttonFileOpen.TabIndex = 17;
            this.buttonFileOpen.Text = "浏览……";
            this.buttonFileOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFileOpen.UseVisualStyleBackColor = true;
            this.buttonFileOpen.Click += new System.EventHandler(this.buttonFileOpen_Click);
            // 
            // textBoxSoufile
            // 
            this.textBoxSoufile.AcceptsReturn = true;
            this.textBoxSoufile.Location = new System.Drawing.Point(95, 64);
            this.textBoxSoufile.Name = "textBoxSoufile";
            this.textBoxSoufile.ReadOnly = true;
            this.textBoxSoufile.Size = new System.Drawing.Size(405, 21);
            this.textBoxSoufile.TabIndex = 16;
            // 
            // comboBoxZpClass
            // 
            this.comboBoxZpClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZpClass.FormattingEnabled = true;
            this.comboBoxZpClass.Location = new System.Drawing.Point(95, 28);
            this.comboBoxZpClass.Name = "comboBoxZpClass";
            this.comboBoxZpClass.Size = new System.Drawing.Size(240, 20);
            this.comboBoxZpClass.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "文档来源：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "隶属：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonEdit);
            this.groupBox2.Controls.Add(this.buttonDel);
            this.groupBox2.Controls.Add(this.buttonNews);
            this.groupBox2.Location = new System.Drawing.Point(605, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(110, 142);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            // 
            // buttonEdit
            // 
            this.buttonEdit.ForeColor = System.Drawing.Color.Black;
            this.buttonEdit.ImageIndex = 14;
            this.buttonEdit.ImageList = this.imgList;
            this.buttonEdit.Location = new System.Drawing.Point(17, 62);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 3;
            this.buttonEdit.Text = " 编辑";
            this.buttonEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "");
            this.imgList.Images.SetKeyName(1, "");
            this.imgList.Images.SetKeyName(2, "");
            this.imgList.Images.SetKeyName(3, "");
            this.imgList.Images.SetKeyName(4, "BOOK06.ICO");
            this.imgList.Images.SetKeyName(5, "BOOKS03.ICO");
            this.imgList.Images.SetKeyName(6, "favicon.ico");
            this.imgList.Images.SetKeyName(7, "user.ico");
            this.imgList.Images.SetKeyName(8, "userH.ico");
            this.imgList.Images.SetKeyName(9, "users.ico");
            this.imgList.Images.SetKeyName(10, "era.gif");
            this.imgList.Images.SetKeyName(11, "dxt.ico");
            this.imgList.Images.SetKeyName(12, "QZoneDlgRefresh.ico");
            this.imgList.Images.SetKeyName(13, "gif-0156.gif");
            this.imgList.Images.SetKeyName(14, "CustomButton.ico");
            this.imgList.Images.SetKeyName(15, "gif-0646.gif");
            this.imgList.Images.SetKeyName(16, "gif-0081.gif");
            this.imgList.Images.SetKeyName(17, "12003620.gif");
            this.imgList.Images.SetKeyName(18, "PENCIL05.ICO");
            this.imgList.Images.SetKeyName(19, "delete_16x.ico");
            this.imgList.Images.SetKeyName(20, "NOTE09.ICO");
            // 
            // buttonDel
            // 
            this.buttonDel.ForeColor = System.Drawing.Color.Black;
            this.buttonDel.ImageIndex = 19;
            this.buttonDel.ImageList = this.imgList;
            this.buttonDel.Location = new System.Drawing.Point(17, 104);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(75, 23);
            this.buttonDel.TabIndex = 2;
            this.buttonDel.Text = " 删除";
            this.buttonDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonNews
            // 
            this.buttonNews.ForeColor = System.Drawing.Color.Black;
            this.buttonNews.ImageIndex = 20;
            this.buttonNews.ImageList = this.imgList;
            this.buttonNews.Location = new System.Drawing.Point(17, 20);
            this.buttonNews.Name = "buttonNews";
            this.buttonNews.Size = new System.Drawing.Size(75, 23);
            this.buttonNews.TabIndex = 0;
            this.buttonNews.Text = " 添加";
            this.buttonNews.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNews.UseVisualStyleBackColor = true;
            this.buttonNews.Click += new System.EventHandler(this.buttonNews_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.linkLabelimgDel);
            this.splitContainer1.Panel1.Controls.Add(this.linkLabelimgAdd);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBoxPdf);
            this.splitContainer1.Panel1.Controls.Add(this.label10);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridViewBanner);
            this.splitContainer1.Size = new System.Drawing.Size(942, 572);
            this.splitContainer1.SplitterDistance = 331;
            this.splitContainer1.TabIndex = 1;
            // 
            // linkLabelimgDel
            // 
            this.linkLabelimgDel.AutoSize = true;
            this.linkLabelimgDel.Location = new System.Drawing.Point(127, 293);
            this.linkLabelimgDel.Name = "linkLabelimgDel";
            this.linkLabelimgDel.Size = new System.Drawing.Size(77, 12);
            this.linkLabelimgDel.TabIndex = 80;
            this.linkLabelimgDel.TabStop = true;
            this.linkLabelimgDel.Text = "删除封面图片";
            this.linkLabelimgDel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelimgDel_LinkClicked);
            // 
            // linkLabelimgAdd
            // 
            this.linkLabelimgAdd.AutoSize = true;
            this.linkLabelimgAdd.Location = new System.Drawing.Point(12, 293);
            this.linkLabelimgAdd.Name = "linkLabelimgAdd";
            this.linkLabelimgAdd.Size = new System.Drawing.Size(77, 12);
            this.linkLabelimgAdd.TabIndex = 79;
            this.linkLabelimgAdd.TabStop = true;
            this.linkLabelimgAdd.Text = "添加封面图片";
            this.linkLabelimgAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelimgAdd_LinkClicked);
            // 
            // pictureBoxPdf
            // 
            this.pictureBoxPdf.Location = new System.Drawing.Point(12, 77);
            this.pictureBoxPdf.Name = "pictureBoxPdf";
            this.pictureBoxPdf.Size = new System.Drawing.Size(192, 197);
            this.pictureBoxPdf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPdf.TabIndex = 34;
            this.pictureBoxPdf.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.Green;
            this.label10.Location = new System.Drawing.Point(68, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 21);
            this.label10.TabIndex = 33;
            this.label10.Text = "族谱添加";
            // 
            // dataGridViewBanner
            // 
            this.dataGridViewBanner.AllowUserToAddRows = false;
            this.dataGridViewBanner.AllowUserToDeleteRows = false;
            this.dataGridViewBanner.AllowUserToOrderColumns = true;
            this.dataGridViewBanner.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBanner.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnTitle,
            this.ColumnAuthor,
            this.ColumnEditId,
            this.ColumnContent,
            this.ColumncOtherurl,
            this.ColumnZpclassid,
            this.ColumncOrder,
            this.ColumncShows,
            this.ColumnID,
            this.ColumnBytesThumb,
            this.ColumnFileClassId,
            this.ColumnDtt});
            this.dataGridViewBanner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewBanner.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewBanner.Name = "dataGridViewBanner";
            this.dataGridViewBanner.ReadOnly = true;
            this.dataGridViewBanner.RowTemplate.Height = 50;
            this.dataGridViewBanner.Size = new System.Drawing.Size(942, 237);
            this.dataGridViewBanner.TabIndex = 0;
            this.dataGridViewBanner.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBanner_RowEnter);
            // 
            // ColumnTitle
            // 
            this.ColumnTitle.DataPropertyName = "name";
            this.ColumnTitle.HeaderText = "标题";
            this.ColumnTitle.Name = "ColumnTitle";
            this.ColumnTitle.ReadOnly = true;
            // 
            // ColumnAuthor
            // 
            this.ColumnAuthor.DataPropertyName = "author";
            this.ColumnAuthor.HeaderText = "出版者";
            this.ColumnAuthor.Name = "ColumnAuthor";
            this.ColumnAuthor.ReadOnly = true;
            // 
            // ColumnEditId
            // 
            this.ColumnEditId.DataPropertyName = "editdate";
            this.ColumnEditId.HeaderText = "出版时间";
            this.ColumnEditId.Name = "ColumnEditId";
            this.ColumnEditId.ReadOnly = true;
            // 
            // ColumnContent
            // 
            this.ColumnContent.DataPropertyName = "infomemo";
            this.ColumnContent.HeaderText = "简介";
            this.ColumnContent.Name = "ColumnContent";
            this.ColumnContent.ReadOnly = true;
            this.ColumnContent.Width = 200;
            // 
            // ColumncOtherurl
            // 
            this.ColumncOtherurl.DataPropertyName = "filepath";
            this.ColumncOtherurl.HeaderText = "文件路径";
            this.ColumncOtherurl.Name = "ColumncOtherurl";
            this.ColumncOtherurl.ReadOnly = true;
            // 
            // ColumnZpclassid
            // 
            this.ColumnZpclassid.DataPropertyName = "zpclassid";
            this.ColumnZpclassid.HeaderText = "隶属族谱";
            this.ColumnZpclassid.Name = "ColumnZpclassid";
            this.ColumnZpclassid.ReadOnly = true;
            // 
            // ColumncOrder
            // 
            this.ColumncOrder.DataPropertyName = "roleid";
            this.ColumncOrder.HeaderText = "开放级别";
            this.ColumncOrder.Name = "ColumncOrder";
            this.ColumncOrder.ReadOnly = true;
            // 
            // ColumncShows
            // 
            this.ColumncShows.DataPropertyName = "cshows";
            this.ColumncShows.HeaderText = "排序";
            this.ColumncShows.Name = "ColumncShows";
            this.ColumncShows.ReadOnly = true;
            // 
            // ColumnID
            // 
            this.ColumnID.DataPropertyName = "zpinfoId";
            this.ColumnID.HeaderText = "ID";
            this.ColumnID.Name = "ColumnID";
            this.ColumnID.ReadOnly = true;
            // 
            // ColumnBytesThumb
            // 
            this.ColumnBytesThumb.DataPropertyName = "BytesThumb";
            this.ColumnBytesThumb.HeaderText = "封面";
            this.ColumnBytesThumb.Name = "ColumnBytesThumb";
            this.ColumnBytesThumb.ReadOnly = true;
            this.ColumnBytesThumb.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnBytesThumb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnFileClassId
            // 
            this.ColumnFileClassId.DataPropertyName = "FileClassId";
            this.ColumnFileClassId.HeaderText = "文件类型";
            this.ColumnFileClassId.Name = "ColumnFileClassId";
            this.ColumnFileClassId.ReadOnly = true;
            // 
            // ColumnDtt
            // 
            this.ColumnDtt.DataPropertyName = "gdate";
            this.ColumnDtt.HeaderText = "日期";
            this.ColumnDtt.Name = "ColumnDtt";
            this.ColumnDtt.ReadOnly = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FormZpReadAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 572);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormZpReadAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加族谱";
            this.Load += new System.EventHandler(this.FormAddZpRead_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBanner)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonFileOpen;
        private System.Windows.Forms.TextBox textBoxSoufile;
        private System.Windows.Forms.TextBox textBoxcOtherurl;
        private System.Windows.Forms.ComboBox comboBoxZpClass;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox richTextBoxContent;
        private System.Windows.Forms.ComboBox comboBoxRole;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.Button buttonNews;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.DataGridView dataGridViewBanner;
        private System.Windows.Forms.TextBox textBoxId;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxcShows;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxAuthor;
        private System.Windows.Forms.ComboBox comboBoxFileClassId;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxEditDate;
        private System.Windows.Forms.Button buttonimg;
        private System.Windows.Forms.TextBox textBoxImgPath;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAuthor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEditId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumncOtherurl;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnZpclassid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumncOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumncShows;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnID;
        private System.Windows.Forms.DataGridViewImageColumn ColumnBytesThumb;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFileClassId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDtt;
        private System.Windows.Forms.PictureBox pictureBoxPdf;
        private System.Windows.Forms.LinkLabel linkLabelimgDel;
        private System.Windows.Forms.LinkLabel linkLabelimgAdd;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
