using System;
using System.Reflection;
using System.Windows.Forms;

namespace DaltaVik
{
    /// <summary>
    /// 关于
    /// </summary>
    public partial class AboutBoxKFA : Form
    {
        public AboutBoxKFA()
        {
            InitializeComponent();
            this.Text = "关于 " + Application.ProductName;
            this.labelProductName.Text = Application.ProductName;
            this.labelVersion.Text = "版本 " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
