using System.Windows.Forms;
using System.Drawing;

namespace DaltaVik
{
    partial class FormUser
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
            this.labelSoso = new System.Windows.Forms.Label();
            this.textBoxSoso = new System.Windows.Forms.TextBox();
            this.buttonSoso = new System.Windows.Forms.Button();
            this.labelCount = new System.Windows.Forms.Label();
            this.dataGridViewUser = new System.Windows.Forms.DataGridView();
            this.ColumnUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNickName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnJibie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUserStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMaxNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLastDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMemberId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxUser = new System.Windows.Forms.GroupBox();
            this.labelUser = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxJibie = new System.Windows.Forms.ComboBox();
            this.numericUpDownUserStatus = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMaxNumber = new System.Windows.Forms.NumericUpDown();
            this.dateTimePickerLastDate = new System.Windows.Forms.DateTimePicker();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUser)).BeginInit();
            this.groupBoxUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUserStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSoso
            // 
            this.labelSoso.AutoSize = true;
            this.labelSoso.Location = new System.Drawing.Point(12, 17);
            this.labelSoso.Name = "labelSoso";
            this.labelSoso.Size = new System.Drawing.Size(125, 12);
            this.labelSoso.TabIndex = 0;
            this.labelSoso.Text = "用户名、昵称或邮箱：";
            // 
            // textBoxSoso
            // 
            this.textBoxSoso.Location = new System.Drawing.Point(140, 13);
            this.textBoxSoso.Name = "textBoxSoso";
            this.textBoxSoso.Size = new System.Drawing.Size(160, 21);
            this.textBoxSoso.TabIndex = 1;
            // 
            // buttonSoso
            // 
            this.buttonSoso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSoso.Image = global::DaltaVik.Properties.Resources.search4people;
            this.buttonSoso.Location = new System.Drawing.Point(310, 11);
            this.buttonSoso.Name = "buttonSoso";
            this.buttonSoso.Size = new System.Drawing.Size(76, 25);
            this.buttonSoso.TabIndex = 2;
            this.buttonSoso.Text = " 查询";
            this.buttonSoso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSoso.UseVisualStyleBackColor = true;
            this.buttonSoso.Click += new System.EventHandler(this.buttonSoso_Click);
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(400, 17);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(17, 12);
            this.labelCount.TabIndex = 3;
            this.labelCount.Text = "0";
            // 
            // dataGridViewUser
            // 
            this.dataGridViewUser.AllowUserToAddRows = false;
            this.dataGridViewUser.AllowUserToDeleteRows = false;
            this.dataGridViewUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnUserName,
            this.ColumnNickName,
            this.ColumnEmail,
            this.ColumnTel,
            this.ColumnJibie,
            this.ColumnUserStatus,
            this.ColumnMaxNumber,
            this.ColumnLastDate,
            this.ColumnMemberId});
            this.dataGridViewUser.Location = new System.Drawing.Point(12, 42);
            this.dataGridViewUser.MultiSelect = false;
            this.dataGridViewUser.Name = "dataGridViewUser";
            this.dataGridViewUser.ReadOnly = true;
            this.dataGridViewUser.RowHeadersWidth = 26;
            this.dataGridViewUser.RowTemplate.Height = 23;
            this.dataGridViewUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewUser.Size = new System.Drawing.Size(760, 330);
            this.dataGridViewUser.TabIndex = 4;
            this.dataGridViewUser.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewUser_RowEnter);
            // 
            // ColumnUserName
            // 
            this.ColumnUserName.DataPropertyName = "UserName";
            this.ColumnUserName.HeaderText = "用户名";
            this.ColumnUserName.Name = "ColumnUserName";
            this.ColumnUserName.ReadOnly = true;
            this.ColumnUserName.Width = 90;
            // 
            // ColumnNickName
            // 
            this.ColumnNickName.DataPropertyName = "NickName";
            this.ColumnNickName.HeaderText = "昵称";
            this.ColumnNickName.Name = "ColumnNickName";
            this.ColumnNickName.ReadOnly = true;
            this.ColumnNickName.Width = 80;
            // 
            // ColumnEmail
            // 
            this.ColumnEmail.DataPropertyName = "Email";
            this.ColumnEmail.HeaderText = "电子邮箱";
            this.ColumnEmail.Name = "ColumnEmail";
            this.ColumnEmail.ReadOnly = true;
            this.ColumnEmail.Width = 130;
            // 
            // ColumnTel
            // 
            this.ColumnTel.DataPropertyName = "Tel";
            this.ColumnTel.HeaderText = "电话";
            this.ColumnTel.Name = "ColumnTel";
            this.ColumnTel.ReadOnly = true;
            this.ColumnTel.Width = 90;
            // 
            // ColumnJibie
            // 
            this.ColumnJibie.DataPropertyName = "Jibie";
            this.ColumnJibie.HeaderText = "级别";
            this.ColumnJibie.Name = "ColumnJibie";
            this.ColumnJibie.ReadOnly = true;
            this.ColumnJibie.Width = 50;
            // 
            // ColumnUserStatus
            // 
            this.ColumnUserStatus.DataPropertyName = "UserStatus";
            this.ColumnUserStatus.HeaderText = "状态";
            this.ColumnUserStatus.Name = "ColumnUserStatus";
            this.ColumnUserStatus.ReadOnly = true;
            this.ColumnUserStatus.Width = 50;
            // 
            // ColumnMaxNumber
            // 
            this.ColumnMaxNumber.DataPropertyName = "MaxNumber";
            this.ColumnMaxNumber.HeaderText = "限量";
            this.ColumnMaxNumber.Name = "ColumnMaxNumber";
            this.ColumnMaxNumber.ReadOnly = true;
            this.ColumnMaxNumber.Width = 60;
            // 
            // ColumnLastDate
            // 
            this.ColumnLastDate.DataPropertyName = "LastDate";
            this.ColumnLastDate.HeaderText = "期限";
            this.ColumnLastDate.Name = "ColumnLastDate";
            this.ColumnLastDate.ReadOnly = true;
            this.ColumnLastDate.Width = 80;
            // 
            // ColumnMemberId
            // 
            this.ColumnMemberId.DataPropertyName = "MemberId";
            this.ColumnMemberId.HeaderText = "用户ID";
            this.ColumnMemberId.Name = "ColumnMemberId";
            this.ColumnMemberId.ReadOnly = true;
            this.ColumnMemberId.Width = 80;
            // 
            // groupBoxUser
            // 
            this.groupBoxUser.Controls.Add(this.buttonDel);
            this.groupBoxUser.Controls.Add(this.buttonSave);
            this.groupBoxUser.Controls.Add(this.dateTimePickerLastDate);
            this.groupBoxUser.Controls.Add(this.numericUpDownMaxNumber);
            this.groupBoxUser.Controls.Add(this.numericUpDownUserStatus);
            this.groupBoxUser.Controls.Add(this.comboBoxJibie);
            this.groupBoxUser.Controls.Add(this.label4);
            this.groupBoxUser.Controls.Add(this.label3);
            this.groupBoxUser.Controls.Add(this.label2);
            this.groupBoxUser.Controls.Add(this.label1);
            this.groupBoxUser.Controls.Add(this.labelUser);
            this.groupBoxUser.Location = new System.Drawing.Point(12, 380);
            this.groupBoxUser.Name = "groupBoxUser";
            this.groupBoxUser.Size = new System.Drawing.Size(760, 86);
            this.groupBoxUser.TabIndex = 5;
            this.groupBoxUser.TabStop = false;
            this.groupBoxUser.Text = "用户设置";
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.ForeColor = System.Drawing.Color.Blue;
            this.labelUser.Location = new System.Drawing.Point(14, 22);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(0, 12);
            this.labelUser.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "级别：";
            // 
            // comboBoxJibie
            // 
            this.comboBoxJibie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxJibie.FormattingEnabled = true;
            this.comboBoxJibie.Location = new System.Drawing.Point(56, 51);
            this.comboBoxJibie.Name = "comboBoxJibie";
            this.comboBoxJibie.Size = new System.Drawing.Size(100, 20);
            this.comboBoxJibie.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "状态：";
            // 
            // numericUpDownUserStatus
            // 
            this.numericUpDownUserStatus.Location = new System.Drawing.Point(212, 51);
            this.numericUpDownUserStatus.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownUserStatus.Name = "numericUpDownUserStatus";
            this.numericUpDownUserStatus.Size = new System.Drawing.Size(50, 21);
            this.numericUpDownUserStatus.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(276, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "限量：";
            // 
            // numericUpDownMaxNumber
            // 
            this.numericUpDownMaxNumber.Location = new System.Drawing.Point(318, 51);
            this.numericUpDownMaxNumber.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownMaxNumber.Name = "numericUpDownMaxNumber";
            this.numericUpDownMaxNumber.Size = new System.Drawing.Size(70, 21);
            this.numericUpDownMaxNumber.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(402, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "期限：";
            // 
            // dateTimePickerLastDate
            // 
            this.dateTimePickerLastDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerLastDate.Location = new System.Drawing.Point(444, 51);
            this.dateTimePickerLastDate.Name = "dateTimePickerLastDate";
            this.dateTimePickerLastDate.Size = new System.Drawing.Size(110, 21);
            this.dateTimePickerLastDate.TabIndex = 8;
            // 
            // buttonSave
            // 
            this.buttonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSave.Image = global::DaltaVik.Properties.Resources.DISK06;
            this.buttonSave.Location = new System.Drawing.Point(574, 49);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(76, 25);
            this.buttonSave.TabIndex = 9;
            this.buttonSave.Text = " 保存";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDel.Image = global::DaltaVik.Properties.Resources.delete_16x;
            this.buttonDel.Location = new System.Drawing.Point(662, 49);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(76, 25);
            this.buttonDel.TabIndex = 10;
            this.buttonDel.Text = " 删除";
            this.buttonDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // FormUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 478);
            this.Controls.Add(this.groupBoxUser);
            this.Controls.Add(this.dataGridViewUser);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.buttonSoso);
            this.Controls.Add(this.textBoxSoso);
            this.Controls.Add(this.labelSoso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "管理用户";
            this.Load += new System.EventHandler(this.FormUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUser)).EndInit();
            this.groupBoxUser.ResumeLayout(false);
            this.groupBoxUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUserStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSoso;
        private System.Windows.Forms.TextBox textBoxSoso;
        private System.Windows.Forms.Button buttonSoso;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.DataGridView dataGridViewUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNickName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnJibie;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUserStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMaxNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLastDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMemberId;
        private System.Windows.Forms.GroupBox groupBoxUser;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxJibie;
        private System.Windows.Forms.NumericUpDown numericUpDownUserStatus;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxNumber;
        private System.Windows.Forms.DateTimePicker dateTimePickerLastDate;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonDel;
    }
}
