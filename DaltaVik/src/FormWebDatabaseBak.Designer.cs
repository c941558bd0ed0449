using System.Windows.Forms;
using System.Drawing;

namespace DaltaVik
{
    partial class FormWebDatabaseBak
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
            this.checkedListBoxTable = new System.Windows.Forms.CheckedListBox();
            this.buttonBak = new System.Windows.Forms.Button();
            this.textBoxMsg = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // checkedListBoxTable
            // 
            this.checkedListBoxTable.CheckOnClick = true;
            this.checkedListBoxTable.FormattingEnabled = true;
            this.checkedListBoxTable.Location = new System.Drawing.Point(12, 12);
            this.checkedListBoxTable.Name = "checkedListBoxTable";
            this.checkedListBoxTable.Size = new System.Drawing.Size(160, 404);
            this.checkedListBoxTable.TabIndex = 0;
            // 
            // buttonBak
            // 
            this.buttonBak.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBak.Image = global::DaltaVik.Properties.Resources.DISK06;
            this.buttonBak.Location = new System.Drawing.Point(12, 426);
            this.buttonBak.Name = "buttonBak";
            this.buttonBak.Size = new System.Drawing.Size(160, 28);
            this.buttonBak.TabIndex = 1;
            this.buttonBak.Text = " 备份网络数据库";
            this.buttonBak.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonBak.UseVisualStyleBackColor = true;
            this.buttonBak.Click += new System.EventHandler(this.buttonBak_Click);
            // 
            // textBoxMsg
            // 
            this.textBoxMsg.Location = new System.Drawing.Point(184, 12);
            this.textBoxMsg.Multiline = true;
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.ReadOnly = true;
            this.textBoxMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMsg.Size = new System.Drawing.Size(440, 442);
            this.textBoxMsg.TabIndex = 2;
            // 
            // FormWebDatabaseBak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 466);
            this.Controls.Add(this.textBoxMsg);
            this.Controls.Add(this.buttonBak);
            this.Controls.Add(this.checkedListBoxTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWebDatabaseBak";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网络数据库备份";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckedListBox checkedListBoxTable;
        private System.Windows.Forms.Button buttonBak;
        private System.Windows.Forms.TextBox textBoxMsg;
    }
}
