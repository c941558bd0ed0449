using System.Windows.Forms;
using System.Drawing;

namespace DaltaVik
{
    partial class Formchangepassword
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
            this.labelOldPassword = new System.Windows.Forms.Label();
            this.textBoxOldPassword = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelPasswordcom = new System.Windows.Forms.Label();
            this.textBoxPasswordcom = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelOldPassword
            // 
            this.labelOldPassword.AutoSize = true;
            this.labelOldPassword.Location = new System.Drawing.Point(24, 27);
            this.labelOldPassword.Name = "labelOldPassword";
            this.labelOldPassword.Size = new System.Drawing.Size(77, 12);
            this.labelOldPassword.TabIndex = 0;
            this.labelOldPassword.Text = "原密码：";
            // 
            // textBoxOldPassword
            // 
            this.textBoxOldPassword.Location = new System.Drawing.Point(110, 24);
            this.textBoxOldPassword.MaxLength = 50;
            this.textBoxOldPassword.Name = "textBoxOldPassword";
            this.textBoxOldPassword.PasswordChar = '*';
            this.textBoxOldPassword.Size = new System.Drawing.Size(170, 21);
            this.textBoxOldPassword.TabIndex = 1;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(24, 63);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(77, 12);
            this.labelPassword.TabIndex = 2;
            this.labelPassword.Text = "新密码：";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(110, 60);
            this.textBoxPassword.MaxLength = 50;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(170, 21);
            this.textBoxPassword.TabIndex = 3;
            // 
            // labelPasswordcom
            // 
            this.labelPasswordcom.AutoSize = true;
            this.labelPasswordcom.Location = new System.Drawing.Point(24, 99);
            this.labelPasswordcom.Name = "labelPasswordcom";
            this.labelPasswordcom.Size = new System.Drawing.Size(77, 12);
            this.labelPasswordcom.TabIndex = 4;
            this.labelPasswordcom.Text = "确认新密码：";
            // 
            // textBoxPasswordcom
            // 
            this.textBoxPasswordcom.Location = new System.Drawing.Point(110, 96);
            this.textBoxPasswordcom.MaxLength = 50;
            this.textBoxPasswordcom.Name = "textBoxPasswordcom";
            this.textBoxPasswordcom.PasswordChar = '*';
            this.textBoxPasswordcom.Size = new System.Drawing.Size(170, 21);
            this.textBoxPasswordcom.TabIndex = 5;
            // 
            // buttonOk
            // 
            this.buttonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOk.Image = global::DaltaVik.Properties.Resources.DISK06;
            this.buttonOk.Location = new System.Drawing.Point(110, 130);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(90, 28);
            this.buttonOk.TabIndex = 6;
            this.buttonOk.Text = " 确定";
            this.buttonOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // Formchangepassword
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 176);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.textBoxPasswordcom);
            this.Controls.Add(this.labelPasswordcom);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxOldPassword);
            this.Controls.Add(this.labelOldPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Formchangepassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "密码变更";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelOldPassword;
        private System.Windows.Forms.TextBox textBoxOldPassword;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelPasswordcom;
        private System.Windows.Forms.TextBox textBoxPasswordcom;
        private System.Windows.Forms.Button buttonOk;
    }
}
