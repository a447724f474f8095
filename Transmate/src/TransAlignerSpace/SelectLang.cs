/*
 * Lets the user pick a source and a target language from one fixed list. Loading fills both
 * drop-downs and preselects the first two entries. The confirm button copies the two choices into
 * public fields and closes the form, and the caller reads those fields once the dialog returns.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TransAlignerSpace
{
    public partial class SelectLang : DevExpress.XtraEditors.XtraForm
    {
        private string[] lan = new string[] { "中文简体", "英语", "德语", "俄语", 
            "法语", "韩语", "罗马尼亚语", "蒙古语", "葡萄牙语", "日语", "新维吾尔语", "西班牙语", "意大利语"};
        public string SL = "";
        public string TL = "";
        /// <summary>
        /// 判断点击的是确定还是取消（初始化为0）
        /// </summary>
        public int IsOk = 0;

        public SelectLang()
        {
            InitializeComponent();
        }

        private void SelectLang_Load(object sender, EventArgs e)
        {
            this.comboBoxEdit1.Properties.Items.Clear();
            this.comboBoxEdit2.Properties.Items.Clear();
            for (int i = 0; i < lan.Length; i++)
            {
                this.comboBoxEdit2.Properties.Items.Add(lan[i]);
                this.comboBoxEdit1.Properties.Items.Add(lan[i]);
            }
            this.comboBoxEdit1.SelectedIndex = 0;
            this.comboBoxEdit2.SelectedIndex = 1;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            SL = this.comboBoxEdit1.Text;
            TL = this.comboBoxEdit2.Text;
            // Only the confirm button sets this. Closing the window any other way leaves IsOk at 0
            // and SL and TL empty.
            this.IsOk = 1;
            this.Close();
        }
    }
}
