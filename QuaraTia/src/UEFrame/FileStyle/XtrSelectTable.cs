/*
 * Dialog for a bilingual export: it picks the column order and the width split, and the caller
 * reads the public fields after it closes. OK maps the width choice to percentages that sum to 100
 * (平分 50/50, 原文较宽 60/40, 译文较宽 40/60) and sets iss true. Cancel sets iss false.
 */
using System;
using DevExpress.XtraEditors;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// 导出双语对照：选择原文、译文两列的排列顺序与列宽
    /// </summary>
    public partial class XtrSelectTable : XtraForm
    {
        /// <summary>
        /// 原文列宽（百分比）
        /// </summary>
        public int num1 = 50;
        /// <summary>
        /// 译文列宽（百分比）
        /// </summary>
        public int num2 = 50;
        /// <summary>
        /// 0 原文在左，1 译文在左
        /// </summary>
        public int SouTranOrder;
        /// <summary>
        /// 是否确定导出
        /// </summary>
        public bool iss;

        public XtrSelectTable()
        {
            InitializeComponent();
            radioGroup1.SelectedIndex = 0;
            radioGroup2.SelectedIndex = 0;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Any selection other than index 1, including none (-1), counts as source on the left;
            // likewise the width switch falls back to 50/50.
            SouTranOrder = radioGroup1.SelectedIndex == 1 ? 1 : 0;
            switch (radioGroup2.SelectedIndex)
            {
                case 1:
                    num1 = 60;
                    num2 = 40;
                    break;
                case 2:
                    num1 = 40;
                    num2 = 60;
                    break;
                default:
                    num1 = 50;
                    num2 = 50;
                    break;
            }
            iss = true;
            Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            iss = false;
            Close();
        }
    }
}
