/*
 * Provides three reference lookups: a fixed list of the sixty 甲子 pairs, a grid bound to
 * Degree_class rows, and two year converters. The list is filled on load and later selected by the
 * 干支 calculator, so its item order must match the index that calculator computes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BriveNex;

namespace DaltaVik
{
    public partial class FormHelp : Form
    {
        /// <summary>
        /// 十天干
        /// </summary>
        private static readonly string[] TianGan = { "甲", "乙", "丙", "丁", "戊", "己", "庚", "辛", "壬", "癸" };
        /// <summary>
        /// 十二地支
        /// </summary>
        private static readonly string[] DiZhi = { "子", "丑", "寅", "卯", "辰", "巳", "午", "未", "申", "酉", "戌", "亥" };

        public FormHelp()
        {
            InitializeComponent();
            // Columns are not created from the bound table, so only columns already defined on the
            // grid are shown.
            dataGridViewDegree.AutoGenerateColumns = false;
        }

        private void FormHelp_Load(object sender, EventArgs e)
        {
            // 六十甲子
            for (int i = 0; i < 60; i++)
            {
                listBoxJiaZi.Items.Add((i + 1).ToString() + "　" + TianGan[i % 10] + DiZhi[i % 12]);
            }
            try
            {
                dataGridViewDegree.DataSource = DbEngine.GetList("select classid,cname from Degree_class where EditId < 32 order by classid", 2, true).Tables[0];
            }
            catch (Exception ey)
            {
                MessageBox.Show(ey.Message.Trim() + "请进入“数据维护——参数更新”。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            NewsCode.clsIme.SetIme(this);
        }

        /// <summary>
        /// 纪年对照：按公元年份查 Zp_ChineseEra
        /// </summary>
        private void buttonEra_Click(object sender, EventArgs e)
        {
            try
            {
                ZpChineseEra era = DbReplyZp.GetZpChineseEraSingle(textBoxYear.Text.Trim(), true);
                // A record whose era name and dynasty are both empty is treated as no match.
                if (string.IsNullOrEmpty(era.ChineseEra.Value) && string.IsNullOrEmpty(era.Dynasty.Value))
                {
                    labelEra.Text = "未找到公元[ " + textBoxYear.Text.Trim() + " ]年！";
                    return;
                }
                labelEra.Text = "公元" + era.DateYear.Value.ToString() + "年\n\n朝代：" + era.Dynasty.Value + "\n\n年号：" + era.ChineseEra.Value + "\n\n纪年：" + era.CalendarJ.Value + "\n\n干支：" + era.ParYearJ.Value;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.Trim() + "请进入“数据维护——参数更新”。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 天干地支：公元年份换算干支（公元4年为甲子年，无公元0年）
        /// </summary>
        private void buttonGanZhi_Click(object sender, EventArgs e)
        {
            int year;
            if (!int.TryParse(textBoxGanZhiYear.Text.Trim(), out year) || year == 0)
            {
                labelGanZhi.Text = "请输入公元年份，公元前用负数！";
                return;
            }
            // Year -1 is followed directly by year 1, so negative years are shifted by one less,
            // and adding 60 before the last modulo turns a negative remainder into 0–59. Example:
            // 1984 gives 1980%60=0, 甲子; -1 gives (-4%60+60)%60=56, 庚申.
            int index = ((year > 0 ? year - 4 : year - 3) % 60 + 60) % 60;
            labelGanZhi.Text = TianGan[index % 10] + DiZhi[index % 12] + "年";
            // Relies on FormHelp_Load having filled listBoxJiaZi with all 60 items in index order.
            listBoxJiaZi.SelectedIndex = index;
        }
    }
}
