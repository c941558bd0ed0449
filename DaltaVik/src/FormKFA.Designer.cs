namespace DaltaVik
{
    partial class FormKFA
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
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.buttonQuery = new System.Windows.Forms.Button();
            this.listBoxKFA = new System.Windows.Forms.ListBox();
            this.dataGridViewKFA = new System.Windows.Forms.DataGridView();
            this.ColumnEraNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumncName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKFA)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "姓名：";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(60, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(150, 21);
            this.textBoxName.TabIndex = 2;
            // 
            // buttonQuery
            // 
            this.buttonQuery.Location = new System.Drawing.Point(220, 10);
            this.buttonQuery.Name = "buttonQuery";
            this.buttonQuery.Size = new System.Drawing.Size(75, 23);
            this.buttonQuery.TabIndex = 3;
            this.buttonQuery.Text = "查询";
            this.buttonQuery.UseVisualStyleBackColor = true;
            this.buttonQuery.Click += new System.EventHandler(this.buttonQuery_Click);
            // 
            // listBoxKFA
            // 
            this.listBoxKFA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxKFA.FormattingEnabled = true;
            this.listBoxKFA.ItemHeight = 12;
            this.listBoxKFA.Location = new System.Drawing.Point(12, 40);
            this.listBoxKFA.Name = "listBoxKFA";
            this.listBoxKFA.Size = new System.Drawing.Size(283, 556);
            this.listBoxKFA.TabIndex = 4;
            this.listBoxKFA.SelectedIndexChanged += new System.EventHandler(this.listBoxKFA_SelectedIndexChanged);
            // 
            // dataGridViewKFA
            // 
            this.dataGridViewKFA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnEraNumber,
            this.ColumnName,
            this.ColumncName});
            this.dataGridViewKFA.AllowUserToAddRows = false;
            this.dataGridViewKFA.AllowUserToDeleteRows = false;
            this.dataGridViewKFA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewKFA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKFA.Location = new System.Drawing.Point(305, 40);
            this.dataGridViewKFA.MultiSelect = false;
            this.dataGridViewKFA.Name = "dataGridViewKFA";
            this.dataGridViewKFA.ReadOnly = true;
            this.dataGridViewKFA.RowHeadersWidth = 26;
            this.dataGridViewKFA.RowTemplate.Height = 23;
            this.dataGridViewKFA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewKFA.Size = new System.Drawing.Size(675, 565);
            this.dataGridViewKFA.TabIndex = 5;
            // 
            // ColumnEraNumber
            // 
            this.ColumnEraNumber.DataPropertyName = "EraNumber";
            this.ColumnEraNumber.HeaderText = "世序";
            this.ColumnEraNumber.Name = "ColumnEraNumber";
            this.ColumnEraNumber.ReadOnly = true;
            this.ColumnEraNumber.Width = 60;
            // 
            // ColumnName
            // 
            this.ColumnName.DataPropertyName = "Name";
            this.ColumnName.HeaderText = "姓名";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Width = 120;
            // 
            // ColumncName
            // 
            this.ColumncName.DataPropertyName = "cName";
            this.ColumncName.HeaderText = "支系房派";
            this.ColumncName.Name = "ColumncName";
            this.ColumncName.ReadOnly = true;
            this.ColumncName.Width = 200;
            // 
            // FormKFA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 617);
            this.Controls.Add(this.dataGridViewKFA);
            this.Controls.Add(this.listBoxKFA);
            this.Controls.Add(this.buttonQuery);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.label1);
            this.AcceptButton = this.buttonQuery;
            this.Name = "FormKFA";
            this.Text = "祖源查询";
            this.Load += new System.EventHandler(this.FormKFA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKFA)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button buttonQuery;
        private System.Windows.Forms.ListBox listBoxKFA;
        private System.Windows.Forms.DataGridView dataGridViewKFA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEraNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumncName;
    }
}
