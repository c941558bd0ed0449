using System;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    /// <summary>
    /// The borderless "please wait" window. SleepT shows it modally on a worker thread and ends
    /// it by aborting that thread; it shows GlobalParams.FormGifMsgText.
    /// </summary>
    public partial class FormGifMsg : Form
    {
        public FormGifMsg()
        {
            InitializeComponent();
        }

        private void FormGifMsg_Load(object sender, EventArgs e)
        {
            labelMsg.Text = GlobalParams.Instance.FormGifMsgText;
        }
    }
}
