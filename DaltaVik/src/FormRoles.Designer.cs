namespace DaltaVik
{
    partial class FormRoles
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
            this.dataGridViewRoles = new System.Windows.Forms.DataGridView();
            this.ColumnCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEraNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFather = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRoleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEntityId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxRole = new System.Windows.Forms.ComboBox();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRoles)).BeginInit();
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
            // dataGridViewRoles
            // 
            this.dataGridViewRoles.AllowUserToAddRows = false;
            this.dataGridViewRoles.AllowUserToDeleteRows = false;
            this.dataGridViewRoles.AutoGenerateColumns = false;
            this.dataGridViewRoles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCheck,
            this.ColumnName,
            this.ColumnEraNumber,
            this.ColumnFather,
            this.ColumnRoleName,
            this.ColumnEntityId});
            this.dataGridViewRoles.Location = new System.Drawing.Point(12, 42);
            this.dataGridViewRoles.Name = "dataGridViewRoles";
            this.dataGridViewRoles.RowHeadersWidth = 26;
            this.dataGridViewRoles.RowTemplate.Height = 23;
            this.dataGridViewRoles.Size = new System.Drawing.Size(460, 360);
            this.dataGridViewRoles.TabIndex = 2;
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
            // ColumnRoleName
            // 
            this.ColumnRoleName.DataPropertyName = "RoleName";
            this.ColumnRoleName.HeaderText = "阅读权限";
            this.ColumnRoleName.Name = "ColumnRoleName";
            this.ColumnRoleName.ReadOnly = true;
            // 
            // ColumnEntityId
            // 
            this.ColumnEntityId.DataPropertyName = "EntityId";
            this.ColumnEntityId.HeaderText = "EntityId";
            this.ColumnEntityId.Name = "ColumnEntityId";
            this.ColumnEntityId.ReadOnly = true;
            this.ColumnEntityId.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 415);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "阅读权限：";
            // 
            // comboBoxRole
            // 
            this.comboBoxRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRole.FormattingEnabled = true;
            this.comboBoxRole.Location = new System.Drawing.Point(83, 412);
            this.comboBoxRole.Name = "comboBoxRole";
            this.comboBoxRole.Size = new System.Drawing.Size(150, 20);
            this.comboBoxRole.TabIndex = 4;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(397, 410);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 5;
            this.buttonSave.Text = "设置";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // FormRoles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 442);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.comboBoxRole);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridViewRoles);
            this.Controls.Add(this.comboBoxZpClass);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRoles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "阅读权限设置";
            this.Load += new System.EventHandler(this.FormRoles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRoles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxZpClass;
        private System.Windows.Forms.DataGridView dataGridViewRoles;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEraNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFather;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRoleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEntityId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxRole;
        private System.Windows.Forms.Button buttonSave;
    }
}
