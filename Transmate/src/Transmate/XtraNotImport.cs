using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace Transmate
{
    /// <summary>
    /// 导入文件夹后列出未能导入的文件及原因，每条一行。
    /// </summary>
    public partial class XtraNotImport : XtraForm
    {
        public XtraNotImport()
        {
            InitializeComponent();
        }

        public XtraNotImport(List<string> list)
        {
            InitializeComponent();
            foreach (string s in list)
            {
                listBoxControl1.Items.Add(s);
            }
            labelControl1.Text = string.Format("以下{0}个文件未能导入：", list.Count);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
