/*
 * Modal dialog that records an export layout. OK sets TT to TXT_NORMAL when the second radio
 * option is picked and otherwise leaves TXT, then sets Result to true and closes. Cancel closes
 * with Result still false.
 */
using System;
using DevExpress.XtraEditors;
using MemoryDataBaseInfo.Entity;

namespace QuaraTia
{
    /// <summary>
    /// 导出文本文件时选择排列方式(每对两行,或一行以制表符分隔),XtraTermForm的导出对应窗口。
    /// 关闭后调用方读Result和TT。
    /// </summary>
    public partial class XtraExportPresentation : XtraForm
    {
        public bool Result;

        /// <summary>
        /// TXT:原文上,译文下;TXT_NORMAL:原文左,译文右
        /// </summary>
        public TermType TT = TermType.TXT;

        public XtraExportPresentation(string sl, string tl, string termpagnam, string tergrupnam, bool isHide, string TxtFile)
        {
            InitializeComponent();
            Text = termpagnam;
            labelControl2.Text = TxtFile;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Any other index, including no selection, keeps the default TXT.
            if (radioGroup1.SelectedIndex == 1)
            {
                TT = TermType.TXT_NORMAL;
            }
            Result = true;
            Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
