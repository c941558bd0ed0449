/*
 * A PictureBox that shows the image file named by ImagePath. Setting a new path loads it through
 * UpdateImage when the file exists and clears the picture otherwise.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace BriveNex
{
    /// <summary>
    /// 说明: 按文件路径显示图像的pictureBox控件
    /// </summary>
    public class dbImageBox : PictureBox
    {
        private System.ComponentModel.Container components = null;
        string m_ImagePath;

        public dbImageBox()
        {
            InitializeComponent();
        }

        #region 默认初始化代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// 显示控件中的图像
        /// </summary>
        public string ImagePath
        {
            get
            {
                return m_ImagePath;
            }
            set
            {
                // Assigning the same path again does nothing, so call UpdateImage directly to
                // reload a file that changed on disk.
                if (value != m_ImagePath)
                {
                    m_ImagePath = value;
                    if (System.IO.File.Exists(value))
                    {
                        UpdateImage();
                    }
                    else
                    {
                        // A missing file clears the picture silently, with no message.
                        Image = null;
                    }
                }
            }
        }

        //载入图片到控件中
        public void UpdateImage()
        {
            try
            {
                Image = Image.FromFile(ImagePath);
            }
            catch (Exception e)
            {
                // A load failure shows the exception message in a modal box and leaves the control
                // blank instead of throwing to the caller.
                MessageBox.Show(e.Message);
                Image = null;
            }
        }
    }
}
