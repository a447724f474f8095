using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;

namespace Transmate.TransmateAligner
{
    /// <summary>
    /// 选择双语对齐要导出到的记忆库：列出工程中登记的、语言对相同的记忆库
    /// </summary>
    public partial class XtraMemoryList : XtraForm
    {
        /// <summary>
        /// 点击了确定并选中了记忆库
        /// </summary>
        public bool ExportFlag = false;
        /// <summary>
        /// 选中的记忆库
        /// </summary>
        public List<MemoryClass> lst = new List<MemoryClass>();
        /// <summary>
        /// 语言对相同的记忆库
        /// </summary>
        private List<MemoryClass> memlst = new List<MemoryClass>();

        public XtraMemoryList(string sl, string tl, string proPath)
        {
            InitializeComponent();
            if (File.Exists(proPath))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(proPath);
                foreach (XmlNode xn in xmlDoc.DocumentElement.SelectNodes("MemoryManagement/Memory"))
                {
                    MemoryClass mc = new MemoryClass();
                    foreach (XmlNode xnchild in xn.ChildNodes)
                    {
                        switch (xnchild.Name)
                        {
                            case "MemoryName":
                                mc.MemoryName = Path.GetFileNameWithoutExtension(xnchild.InnerText);
                                break;
                            case "MemoryPaths":
                                mc.MemoryPaths = xnchild.InnerText;
                                break;
                            case "Source":
                                mc.MemoriesSourceLanguage = xnchild.InnerText;
                                break;
                            case "Target":
                                mc.MemoryTargetLanguages = xnchild.InnerText;
                                break;
                            case "MemoryDescription":
                                mc.MemoryDescription = xnchild.InnerText;
                                break;
                        }
                    }
                    if (mc.MemoriesSourceLanguage == sl && mc.MemoryTargetLanguages == tl)
                    {
                        memlst.Add(mc);
                    }
                }
            }
            gridControl1.DataSource = memlst;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            lst.Clear();
            foreach (int row in gridView1.GetSelectedRows())
            {
                lst.Add(memlst[row]);
            }
            if (lst.Count == 0)
            {
                XtraMessageBox.Show("请选择记忆库", "Transmate");
                return;
            }
            ExportFlag = true;
            this.Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
