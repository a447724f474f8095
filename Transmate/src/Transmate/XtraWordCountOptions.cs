using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace Transmate
{
    /// <summary>
    /// 字数统计选项：选择是否按项目使用的记忆库统计匹配率，确定后打开统计报告 XtraCountingWords。
    /// </summary>
    public partial class XtraWordCountOptions : XtraForm
    {
        private List<string> ls;            //源文件（工作副本）
        private List<string> ListFileName;  //文件名
        private string ProPath;
        private string ProjectName;
        private List<string> Memorystr;     //项目使用的记忆库
        private string Sou;
        private string Tran;

        public XtraWordCountOptions(List<string> str, List<string> fileName, string proPath, string projectName, List<string> MenoryList, string SourceLanguage, string TargetLanguage)
        {
            InitializeComponent();
            ls = str;
            ListFileName = fileName;
            ProPath = proPath;
            ProjectName = projectName;
            Memorystr = MenoryList;
            Sou = SourceLanguage;
            Tran = TargetLanguage;

            labelControl1.Text = string.Format("统计文件：{0}个", ls.Count);
            foreach (string m in Memorystr)
            {
                listBoxControl1.Items.Add(m);
            }
            // 项目没有使用记忆库时只能统计重复和新词
            checkEdit1.Checked = Memorystr.Count > 0;
            checkEdit1.Enabled = Memorystr.Count > 0;
        }

        /// <summary>
        /// 确定：按所选方式统计并显示报告
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Hide();
            XtraCountingWords xcw = new XtraCountingWords(ls, ListFileName, ProPath, ProjectName, Memorystr, Sou, Tran, checkEdit1.Checked);
            xcw.ShowDialog();
            Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
