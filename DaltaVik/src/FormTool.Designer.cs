namespace DaltaVik
{
    partial class FormTool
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
            this.buttonZpClass = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonParam = new System.Windows.Forms.Button();
            this.labelWeb = new System.Windows.Forms.Label();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonZpClass
            // 
            this.buttonZpClass.Location = new System.Drawing.Point(12, 12);
            this.buttonZpClass.Name = "buttonZpClass";
            this.buttonZpClass.Size = new System.Drawing.Size(140, 23);
            this.buttonZpClass.TabIndex = 0;
            this.buttonZpClass.Text = "更新支系房派";
            this.buttonZpClass.UseVisualStyleBackColor = true;
            this.buttonZpClass.Click += new System.EventHandler(this.buttonZpClass_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Location = new System.Drawing.Point(158, 12);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(140, 23);
            this.buttonDown.TabIndex = 1;
            this.buttonDown.Text = "下载同步网络族谱数据";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Location = new System.Drawing.Point(304, 12);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(140, 23);
            this.buttonUp.TabIndex = 2;
            this.buttonUp.Text = "上传备份族谱数据";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonParam
            // 
            this.buttonParam.Location = new System.Drawing.Point(450, 12);
            this.buttonParam.Name = "buttonParam";
            this.buttonParam.Size = new System.Drawing.Size(100, 23);
            this.buttonParam.TabIndex = 3;
            this.buttonParam.Text = "参数更新";
            this.buttonParam.UseVisualStyleBackColor = true;
            this.buttonParam.Click += new System.EventHandler(this.buttonParam_Click);
            // 
            // labelWeb
            // 
            this.labelWeb.AutoSize = true;
            this.labelWeb.ForeColor = System.Drawing.Color.Red;
            this.labelWeb.Location = new System.Drawing.Point(12, 44);
            this.labelWeb.Name = "labelWeb";
            this.labelWeb.Size = new System.Drawing.Size(245, 12);
            this.labelWeb.TabIndex = 4;
            this.labelWeb.Text = "数据维护需联网，请重新登陆并选择联网！";
            this.labelWeb.Visible = false;
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(12, 64);
            this.textBoxResult.Multiline = true;
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.ReadOnly = true;
            this.textBoxResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxResult.Size = new System.Drawing.Size(538, 300);
            this.textBoxResult.TabIndex = 5;
            // 
            // FormTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 376);
            this.Controls.Add(this.textBoxResult);
            this.Controls.Add(this.labelWeb);
            this.Controls.Add(this.buttonParam);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonZpClass);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据维护";
            this.Load += new System.EventHandler(this.FormTool_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonZpClass;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonParam;
        private System.Windows.Forms.Label labelWeb;
        private System.Windows.Forms.TextBox textBoxResult;
    }
}
