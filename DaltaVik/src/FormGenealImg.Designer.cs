namespace DaltaVik
{
    partial class FormGenealImg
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
            this.buttonDraw = new System.Windows.Forms.Button();
            this.panelGeneal = new System.Windows.Forms.Panel();
            this.pictureBoxGeneal = new System.Windows.Forms.PictureBox();
            this.panelGeneal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneal)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonDraw
            // 
            this.buttonDraw.Location = new System.Drawing.Point(12, 8);
            this.buttonDraw.Name = "buttonDraw";
            this.buttonDraw.Size = new System.Drawing.Size(90, 23);
            this.buttonDraw.TabIndex = 1;
            this.buttonDraw.Text = "重新生成";
            this.buttonDraw.UseVisualStyleBackColor = true;
            this.buttonDraw.Click += new System.EventHandler(this.buttonDraw_Click);
            // 
            // panelGeneal
            // 
            this.panelGeneal.Controls.Add(this.pictureBoxGeneal);
            this.panelGeneal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGeneal.AutoScroll = true;
            this.panelGeneal.BackColor = System.Drawing.Color.White;
            this.panelGeneal.Location = new System.Drawing.Point(12, 40);
            this.panelGeneal.Name = "panelGeneal";
            this.panelGeneal.Size = new System.Drawing.Size(968, 565);
            this.panelGeneal.TabIndex = 2;
            // 
            // pictureBoxGeneal
            // 
            this.pictureBoxGeneal.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxGeneal.Name = "pictureBoxGeneal";
            this.pictureBoxGeneal.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxGeneal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxGeneal.TabIndex = 0;
            this.pictureBoxGeneal.TabStop = false;
            // 
            // FormGenealImg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 617);
            this.Controls.Add(this.panelGeneal);
            this.Controls.Add(this.buttonDraw);
            this.Name = "FormGenealImg";
            this.Text = "世系吊线全图";
            this.Load += new System.EventHandler(this.FormGenealImg_Load);
            this.panelGeneal.ResumeLayout(false);
            this.panelGeneal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonDraw;
        private System.Windows.Forms.Panel panelGeneal;
        private System.Windows.Forms.PictureBox pictureBoxGeneal;
    }
}
