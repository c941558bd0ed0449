namespace DaltaVik
{
    partial class FormReDelZupu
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
            this.dataGridViewZupu = new System.Windows.Forms.DataGridView();
            this.ColumnCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEraNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFather = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumngDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNameCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEntityId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonReDel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZupu)).BeginInit();
            this.SuspendLayout();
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
            this.ColumngDate,
            this.ColumnNameCode,
            this.ColumnEntityId});
            this.dataGridViewZupu.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewZupu.Name = "dataGridViewZupu";
            this.dataGridViewZupu.RowHeadersWidth = 26;
            this.dataGridViewZupu.RowTemplate.Height = 23;
            this.dataGridViewZupu.Size = new System.Drawing.Size(460, 390);
            this.dataGridViewZupu.TabIndex = 0;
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
            this.ColumnName.Width = 100;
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
            this.ColumnFather.Width = 100;
            // 
            // ColumngDate
            // 
            this.ColumngDate.DataPropertyName = "gDate";
            this.ColumngDate.HeaderText = "删除时间";
            this.ColumngDate.Name = "ColumngDate";
            this.ColumngDate.ReadOnly = true;
            this.ColumngDate.Width = 130;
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
            // buttonReDel
            // 
            this.buttonReDel.Location = new System.Drawing.Point(397, 410);
            this.buttonReDel.Name = "buttonReDel";
            this.buttonReDel.Size = new System.Drawing.Size(75, 23);
            this.buttonReDel.TabIndex = 1;
            this.buttonReDel.Text = "恢复";
            this.buttonReDel.UseVisualStyleBackColor = true;
            this.buttonReDel.Click += new System.EventHandler(this.buttonReDel_Click);
            // 
            // FormReDelZupu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 442);
            this.Controls.Add(this.buttonReDel);
            this.Controls.Add(this.dataGridViewZupu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReDelZupu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量恢复";
            this.Load += new System.EventHandler(this.FormReDelZupu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZupu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewZupu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEraNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFather;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumngDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNameCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEntityId;
        private System.Windows.Forms.Button buttonReDel;
    }
}
