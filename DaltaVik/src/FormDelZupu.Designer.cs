namespace DaltaVik
{
    partial class FormDelZupu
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
            this.dataGridViewZupu = new System.Windows.Forms.DataGridView();
            this.ColumnCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEraNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFather = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNameCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEntityId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonDel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZupu)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "支派：";
            // 
            // comboBoxZpClass
            // 
            this.comboBoxZpClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZpClass.FormattingEnabled = true;
            this.comboBoxZpClass.Location = new System.Drawing.Point(83, 12);
            this.comboBoxZpClass.Name = "comboBoxZpClass";
            this.comboBoxZpClass.Size = new System.Drawing.Size(220, 20);
            this.comboBoxZpClass.TabIndex = 1;
            this.comboBoxZpClass.SelectedIndexChanged += new System.EventHandler(this.comboBoxZpClass_SelectedIndexChanged);
            // 
            // dataGridViewZupu
            // 
            this.dataGridViewZupu.AllowUserToAddRows = false;
            this.dataGridViewZupu.AllowUserToDeleteRows = false;
            this.dataGridViewZupu.AutoGenerateColumns = false;
            this.dataGridViewZupu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCheck,
            this.ColumnName,
            this.ColumnEraNumber,
            this.ColumnFather,
            this.ColumnNameCode,
            this.ColumnEntityId});
            this.dataGridViewZupu.Location = new System.Drawing.Point(12, 42);
            this.dataGridViewZupu.Name = "dataGridViewZupu";
            this.dataGridViewZupu.RowHeadersWidth = 26;
            this.dataGridViewZupu.RowTemplate.Height = 23;
            this.dataGridViewZupu.Size = new System.Drawing.Size(460, 360);
            this.dataGridViewZupu.TabIndex = 2;
            // 
            // ColumnCheck
            // 
            this.ColumnCheck.HeaderText = "选择";
            this.ColumnCheck.Name = "ColumnCheck";
            this.ColumnCheck.Width = 40;
            // 
            // ColumnName
            // 
            this.ColumnName.DataPropertyName = "Name";
            this.ColumnName.HeaderText = "名字";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Width = 120;
            // 
            // ColumnEraNumber
            // 
            this.ColumnEraNumber.DataPropertyName = "EraNumber";
            this.ColumnEraNumber.HeaderText = "世序";
            this.ColumnEraNumber.Name = "ColumnEraNumber";
            this.ColumnEraNumber.ReadOnly = true;
            this.ColumnEraNumber.Width = 60;
            // 
            // ColumnFather
            // 
            this.ColumnFather.DataPropertyName = "Father";
            this.ColumnFather.HeaderText = "父亲";
            this.ColumnFather.Name = "ColumnFather";
            this.ColumnFather.ReadOnly = true;
            this.ColumnFather.Width = 120;
            // 
            // ColumnNameCode
            // 
            this.ColumnNameCode.DataPropertyName = "NameCode";
            this.ColumnNameCode.HeaderText = "NameCode";
            this.ColumnNameCode.Name = "ColumnNameCode";
            this.ColumnNameCode.ReadOnly = true;
            this.ColumnNameCode.Visible = false;
            // 
            // ColumnEntityId
            // 
            this.ColumnEntityId.DataPropertyName = "EntityId";
            this.ColumnEntityId.HeaderText = "EntityId";
            this.ColumnEntityId.Name = "ColumnEntityId";
            this.ColumnEntityId.ReadOnly = true;
            this.ColumnEntityId.Visible = false;
            // 
            // buttonDel
            // 
            this.buttonDel.Location = new System.Drawing.Point(397, 410);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(75, 23);
            this.buttonDel.TabIndex = 3;
            this.buttonDel.Text = "删除";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // FormDelZupu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 442);
            this.Controls.Add(this.buttonDel);
            this.Controls.Add(this.dataGridViewZupu);
            this.Controls.Add(this.comboBoxZpClass);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDelZupu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量删除";
            this.Load += new System.EventHandler(this.FormDelZupu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZupu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxZpClass;
        private System.Windows.Forms.DataGridView dataGridViewZupu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEraNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFather;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNameCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEntityId;
        private System.Windows.Forms.Button buttonDel;
    }
}
