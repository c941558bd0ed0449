using System.Windows.Forms;
using System.Drawing;

namespace DaltaVik
{
    partial class FormNewPrintShows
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNewPrintShows));
            this.buttonSave = new System.Windows.Forms.Button();
            this.dataGridViewRoles = new System.Windows.Forms.DataGridView();
            this.ColumnNewRoleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrintId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEranumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFather = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFamilytype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRoles)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSave.ForeColor = System.Drawing.Color.Black;
            this.buttonSave.Image = global::DaltaVik.Properties.Resources.DISK06;
            this.buttonSave.Location = new System.Drawing.Point(317, 483);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(76, 23);
            this.buttonSave.TabIndex = 29;
            this.buttonSave.Text = " 更新";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // dataGridViewRoles
            // 
            this.dataGridViewRoles.AllowUserToAddRows = false;
            this.dataGridViewRoles.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.MintCream;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewRoles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.SandyBrown;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewRoles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewRoles.ColumnHeadersHeight = 40;
            this.dataGridViewRoles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNewRoleId,
            this.ColumnPrintId,
            this.ColumnEranumber,
            this.ColumnFather,
            this.ColumnFamilytype,
            this.ColumnName,
            this.ColumnID});
            this.dataGridViewRoles.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewRoles.Name = "dataGridViewRoles";
            this.dataGridViewRoles.RowHeadersWidth = 26;
            this.dataGridViewRoles.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewRoles.RowTemplate.Height = 30;
            this.dataGridViewRoles.Size = new System.Drawing.Size(519, 465);
            this.dataGridViewRoles.TabIndex = 1;
            // 
            // ColumnNewRoleId
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnNewRoleId.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnNewRoleId.HeaderText = "变更打印顺序值";
            this.ColumnNewRoleId.Name = "ColumnNewRoleId";
            this.ColumnNewRoleId.Width = 130;
            // 
            // ColumnPrintId
            // 
            this.ColumnPrintId.DataPropertyName = "PrintId";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnPrintId.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnPrintId.HeaderText = "原打印顺序";
            this.ColumnPrintId.Name = "ColumnPrintId";
            this.ColumnPrintId.ReadOnly = true;
            // 
            // ColumnEranumber
            // 
            this.ColumnEranumber.DataPropertyName = "eranumber";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnEranumber.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnEranumber.HeaderText = "世序";
            this.ColumnEranumber.Name = "ColumnEranumber";
            this.ColumnEranumber.ReadOnly = true;
            this.ColumnEranumber.Width = 40;
            // 
            // ColumnFather
            // 
            this.ColumnFather.DataPropertyName = "father";
            this.ColumnFather.HeaderText = "父亲";
            this.ColumnFather.Name = "ColumnFather";
            this.ColumnFather.ReadOnly = true;
            this.ColumnFather.Width = 60;
            // 
            // ColumnFamilytype
            // 
            this.ColumnFamilytype.DataPropertyName = "familytype";
            this.ColumnFamilytype.HeaderText = "排行";
            this.ColumnFamilytype.Name = "ColumnFamilytype";
            this.ColumnFamilytype.ReadOnly = true;
            this.ColumnFamilytype.Width = 60;
            // 
            // ColumnName
            // 
            this.ColumnName.DataPropertyName = "name";
            this.ColumnName.HeaderText = "本人名字";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // ColumnID
            // 
            this.ColumnID.DataPropertyName = "Id";
            this.ColumnID.HeaderText = "ID";
            this.ColumnID.Name = "ColumnID";
            this.ColumnID.ReadOnly = true;
            // 
            // FormNewPrintShows
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 517);
            this.Controls.Add(this.dataGridViewRoles);
            this.Controls.Add(this.buttonSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormNewPrintShows";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "首世打印顺序";
            this.Load += new System.EventHandler(this.FormRoles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRoles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewRoles;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNewRoleId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrintId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEranumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFather;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFamilytype;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnID;
    }
}
