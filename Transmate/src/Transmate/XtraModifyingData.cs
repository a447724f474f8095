using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;

namespace Transmate
{
    /// <summary>
    /// 修改项目管理文件(Management.xml)中一个记忆库或术语库的名称和描述
    /// </summary>
    public partial class XtraModifyingData : XtraForm
    {
        private string managementXml;

        /// <summary>
        /// 库文件,即管理文件中条目的键
        /// </summary>
        private string dbPath;

        public XtraModifyingData(string managementXml, string dbPath, string sou, string tran, string name, string description, string title)
        {
            InitializeComponent();
            this.managementXml = managementXml;
            this.dbPath = dbPath;
            Text = title;
            textEdit1.Text = name;
            labelControl4.Text = sou + " → " + tran;
            memoEdit1.Text = description;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string name = textEdit1.Text.Trim();
            if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                XtraMessageBox.Show("名称不能为空或含有非法字符", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(managementXml);
            foreach (XmlNode section in doc.DocumentElement)
            {
                foreach (XmlNode entry in section.ChildNodes)
                {
                    XmlNode pathNode = entry["MemoryPaths"] ?? entry["TerminologyDatabasePath"];
                    if (pathNode == null || pathNode.InnerText != dbPath)
                    {
                        continue;
                    }
                    // 名称连同扩展名保存,列表载入时去掉扩展名
                    XmlNode nameNode = entry["MemoryName"] ?? entry["TerminologyDatabaseName"];
                    nameNode.InnerText = name + Path.GetExtension(nameNode.InnerText);
                    string descName = entry.Name == "Memory" ? "MemoryDescription" : "GlossaryDescription";
                    XmlNode descNode = entry[descName] ?? entry.AppendChild(doc.CreateElement(descName));
                    descNode.InnerText = memoEdit1.Text.Trim();
                }
            }
            doc.Save(managementXml);
            XtraMessageBox.Show("修改成功", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
