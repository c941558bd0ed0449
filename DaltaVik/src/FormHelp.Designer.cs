namespace DaltaVik
{
    partial class FormHelp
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
            this.tabControlHelp = new System.Windows.Forms.TabControl();
            this.tabPageHelp = new System.Windows.Forms.TabPage();
            this.richTextBoxHelp = new System.Windows.Forms.RichTextBox();
            this.tabPageEra = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxYear = new System.Windows.Forms.TextBox();
            this.buttonEra = new System.Windows.Forms.Button();
            this.labelEra = new System.Windows.Forms.Label();
            this.tabPageDegree = new System.Windows.Forms.TabPage();
            this.dataGridViewDegree = new System.Windows.Forms.DataGridView();
            this.ColumnClassId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumncName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageGanZhi = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxGanZhiYear = new System.Windows.Forms.TextBox();
            this.buttonGanZhi = new System.Windows.Forms.Button();
            this.labelGanZhi = new System.Windows.Forms.Label();
            this.listBoxJiaZi = new System.Windows.Forms.ListBox();
            this.tabControlHelp.SuspendLayout();
            this.tabPageHelp.SuspendLayout();
            this.tabPageEra.SuspendLayout();
            this.tabPageDegree.SuspendLayout();
            this.tabPageGanZhi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDegree)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlHelp
            // 
            this.tabControlHelp.Controls.Add(this.tabPageHelp);
            this.tabControlHelp.Controls.Add(this.tabPageEra);
            this.tabControlHelp.Controls.Add(this.tabPageDegree);
            this.tabControlHelp.Controls.Add(this.tabPageGanZhi);
            this.tabControlHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlHelp.Location = new System.Drawing.Point(0, 0);
            this.tabControlHelp.Name = "tabControlHelp";
            this.tabControlHelp.SelectedIndex = 0;
            this.tabControlHelp.Size = new System.Drawing.Size(992, 617);
            this.tabControlHelp.TabIndex = 0;
            // 
            // tabPageHelp
            // 
            this.tabPageHelp.Controls.Add(this.richTextBoxHelp);
            this.tabPageHelp.Location = new System.Drawing.Point(4, 22);
            this.tabPageHelp.Name = "tabPageHelp";
            this.tabPageHelp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHelp.Size = new System.Drawing.Size(984, 591);
            this.tabPageHelp.TabIndex = 0;
            this.tabPageHelp.Text = "帮助";
            this.tabPageHelp.UseVisualStyleBackColor = true;
            // 
            // richTextBoxHelp
            // 
            this.richTextBoxHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxHelp.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxHelp.Name = "richTextBoxHelp";
            this.richTextBoxHelp.ReadOnly = true;
            this.richTextBoxHelp.Size = new System.Drawing.Size(978, 585);
            this.richTextBoxHelp.TabIndex = 0;
            this.richTextBoxHelp.Text = "修谱平台使用说明\n\n一、用户登陆：启动时登陆，选择“联网”可与网络族谱数据同步。\n二、选择族谱：“文件”——“选择族谱”。\n三、编修族谱：“族谱”——“编修族谱”，选择支系房派，添加人物、子女与配偶后保存。删除的人物可由“数据”——“批量恢复”取回。\n四、祖源查询：输入姓名查询，列出本人至始世的世系。\n五、编辑文档：族谱序言、文章的编辑。\n六、排版打印：“排版”——“排版打印”。\n七、数据维护：上传、下载族谱数据，更新支系房派与参数。\n八、工具：纪年对照、古代职官、天干地支。";
            // 
            // tabPageEra
            // 
            this.tabPageEra.Controls.Add(this.label1);
            this.tabPageEra.Controls.Add(this.textBoxYear);
            this.tabPageEra.Controls.Add(this.buttonEra);
            this.tabPageEra.Controls.Add(this.labelEra);
            this.tabPageEra.Location = new System.Drawing.Point(4, 22);
            this.tabPageEra.Name = "tabPageEra";
            this.tabPageEra.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEra.Size = new System.Drawing.Size(984, 591);
            this.tabPageEra.TabIndex = 1;
            this.tabPageEra.Text = "纪年对照";
            this.tabPageEra.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "公元年份：";
            // 
            // textBoxYear
            // 
            this.textBoxYear.Location = new System.Drawing.Point(85, 15);
            this.textBoxYear.Name = "textBoxYear";
            this.textBoxYear.Size = new System.Drawing.Size(100, 21);
            this.textBoxYear.TabIndex = 4;
            // 
            // buttonEra
            // 
            this.buttonEra.Location = new System.Drawing.Point(195, 13);
            this.buttonEra.Name = "buttonEra";
            this.buttonEra.Size = new System.Drawing.Size(75, 23);
            this.buttonEra.TabIndex = 5;
            this.buttonEra.Text = "查询";
            this.buttonEra.UseVisualStyleBackColor = true;
            this.buttonEra.Click += new System.EventHandler(this.buttonEra_Click);
            // 
            // labelEra
            // 
            this.labelEra.AutoSize = true;
            this.labelEra.Location = new System.Drawing.Point(15, 55);
            this.labelEra.Name = "labelEra";
            this.labelEra.Size = new System.Drawing.Size(0, 12);
            this.labelEra.TabIndex = 6;
            // 
            // tabPageDegree
            // 
            this.tabPageDegree.Controls.Add(this.dataGridViewDegree);
            this.tabPageDegree.Location = new System.Drawing.Point(4, 22);
            this.tabPageDegree.Name = "tabPageDegree";
            this.tabPageDegree.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDegree.Size = new System.Drawing.Size(984, 591);
            this.tabPageDegree.TabIndex = 2;
            this.tabPageDegree.Text = "古代职官";
            this.tabPageDegree.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDegree
            // 
            this.dataGridViewDegree.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnClassId,
            this.ColumncName});
            this.dataGridViewDegree.AllowUserToAddRows = false;
            this.dataGridViewDegree.AllowUserToDeleteRows = false;
            this.dataGridViewDegree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDegree.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDegree.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewDegree.MultiSelect = false;
            this.dataGridViewDegree.Name = "dataGridViewDegree";
            this.dataGridViewDegree.ReadOnly = true;
            this.dataGridViewDegree.RowHeadersWidth = 26;
            this.dataGridViewDegree.RowTemplate.Height = 23;
            this.dataGridViewDegree.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDegree.Size = new System.Drawing.Size(978, 585);
            this.dataGridViewDegree.TabIndex = 7;
            // 
            // ColumnClassId
            // 
            this.ColumnClassId.DataPropertyName = "classid";
            this.ColumnClassId.HeaderText = "编号";
            this.ColumnClassId.Name = "ColumnClassId";
            this.ColumnClassId.ReadOnly = true;
            this.ColumnClassId.Width = 60;
            // 
            // ColumncName
            // 
            this.ColumncName.DataPropertyName = "cname";
            this.ColumncName.HeaderText = "职官";
            this.ColumncName.Name = "ColumncName";
            this.ColumncName.ReadOnly = true;
            this.ColumncName.Width = 300;
            // 
            // tabPageGanZhi
            // 
            this.tabPageGanZhi.Controls.Add(this.label2);
            this.tabPageGanZhi.Controls.Add(this.textBoxGanZhiYear);
            this.tabPageGanZhi.Controls.Add(this.buttonGanZhi);
            this.tabPageGanZhi.Controls.Add(this.labelGanZhi);
            this.tabPageGanZhi.Controls.Add(this.listBoxJiaZi);
            this.tabPageGanZhi.Location = new System.Drawing.Point(4, 22);
            this.tabPageGanZhi.Name = "tabPageGanZhi";
            this.tabPageGanZhi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGanZhi.Size = new System.Drawing.Size(984, 591);
            this.tabPageGanZhi.TabIndex = 3;
            this.tabPageGanZhi.Text = "天干地支";
            this.tabPageGanZhi.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "公元年份：";
            // 
            // textBoxGanZhiYear
            // 
            this.textBoxGanZhiYear.Location = new System.Drawing.Point(85, 15);
            this.textBoxGanZhiYear.Name = "textBoxGanZhiYear";
            this.textBoxGanZhiYear.Size = new System.Drawing.Size(100, 21);
            this.textBoxGanZhiYear.TabIndex = 9;
            // 
            // buttonGanZhi
            // 
            this.buttonGanZhi.Location = new System.Drawing.Point(195, 13);
            this.buttonGanZhi.Name = "buttonGanZhi";
            this.buttonGanZhi.Size = new System.Drawing.Size(75, 23);
            this.buttonGanZhi.TabIndex = 10;
            this.buttonGanZhi.Text = "换算";
            this.buttonGanZhi.UseVisualStyleBackColor = true;
            this.buttonGanZhi.Click += new System.EventHandler(this.buttonGanZhi_Click);
            // 
            // labelGanZhi
            // 
            this.labelGanZhi.AutoSize = true;
            this.labelGanZhi.Location = new System.Drawing.Point(285, 18);
            this.labelGanZhi.Name = "labelGanZhi";
            this.labelGanZhi.Size = new System.Drawing.Size(0, 12);
            this.labelGanZhi.TabIndex = 11;
            // 
            // listBoxJiaZi
            // 
            this.listBoxJiaZi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.listBoxJiaZi.FormattingEnabled = true;
            this.listBoxJiaZi.ItemHeight = 12;
            this.listBoxJiaZi.Location = new System.Drawing.Point(15, 45);
            this.listBoxJiaZi.Name = "listBoxJiaZi";
            this.listBoxJiaZi.Size = new System.Drawing.Size(170, 532);
            this.listBoxJiaZi.TabIndex = 12;
            // 
            // FormHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 617);
            this.Controls.Add(this.tabControlHelp);
            this.Name = "FormHelp";
            this.Text = "帮助";
            this.Load += new System.EventHandler(this.FormHelp_Load);
            this.tabControlHelp.ResumeLayout(false);
            this.tabPageHelp.ResumeLayout(false);
            this.tabPageHelp.PerformLayout();
            this.tabPageEra.ResumeLayout(false);
            this.tabPageEra.PerformLayout();
            this.tabPageDegree.ResumeLayout(false);
            this.tabPageDegree.PerformLayout();
            this.tabPageGanZhi.ResumeLayout(false);
            this.tabPageGanZhi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDegree)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlHelp;
        private System.Windows.Forms.TabPage tabPageHelp;
        private System.Windows.Forms.RichTextBox richTextBoxHelp;
        private System.Windows.Forms.TabPage tabPageEra;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxYear;
        private System.Windows.Forms.Button buttonEra;
        private System.Windows.Forms.Label labelEra;
        private System.Windows.Forms.TabPage tabPageDegree;
        private System.Windows.Forms.DataGridView dataGridViewDegree;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnClassId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumncName;
        private System.Windows.Forms.TabPage tabPageGanZhi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxGanZhiYear;
        private System.Windows.Forms.Button buttonGanZhi;
        private System.Windows.Forms.Label labelGanZhi;
        private System.Windows.Forms.ListBox listBoxJiaZi;
    }
}
