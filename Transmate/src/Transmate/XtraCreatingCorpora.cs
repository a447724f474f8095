/*
 * Creates a new translation memory (.uetm) or term base (.uetb) file and registers it in the
 * project management XML. The constructor loads the fixed language list into both combos and
 * defaults the folder to a subfolder of the user's documents; the project constructor then fixes
 * the language pair. On confirm, the input is validated and the file is created through the
 * matching service. An entry element is then appended to every matching section of the management
 * XML, which is saved. If no section matches, the file is still created but nothing is registered.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using MemoryDataBaseInfo;
using Transmate.FromEvent;

namespace Transmate
{
    /// <summary>
    /// 创建记忆库(.uetm)或术语库(.uetb,标题为"创建术语库"时),并登记到项目管理文件(Management.xml)
    /// </summary>
    public partial class XtraCreatingCorpora : XtraForm
    {
        /// <summary>
        /// 语言数组
        /// </summary>
        private String[] lan = new[] { "中文简体", "英语", "德语", "俄语", "韩语", "法语", "罗马尼亚语", "蒙古语", "葡萄牙语", "日语", "新维吾尔语", "西班牙语", "意大利语" };

        /// <summary>
        /// 项目管理文件
        /// </summary>
        private string managementXml;

        /// <summary>
        /// True only when the title is exactly "创建术语库"; it selects the extension, default folder,
        /// creation service and XML element names.
        /// </summary>
        private bool isTerm;

        public XtraCreatingCorpora(string managementXml, string title)
        {
            InitializeComponent();
            this.managementXml = managementXml;
            Text = title;
            isTerm = title == "创建术语库";
            foreach (string strName in lan)
            {
                comboBoxEdit1.Properties.Items.Add(strName);
                comboBoxEdit2.Properties.Items.Add(strName);
            }
            // For a term base this gives e.g. Documents\Transmate\Term Bases\; Path.Combine later
            // appends the file name after the trailing separator.
            textEdit2.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), isTerm ? @"Transmate\Term Bases\" : @"Transmate\Translation Memories\");
        }

        /// <summary>
        /// 从项目中创建:语言对为项目的语言对
        /// </summary>
        public XtraCreatingCorpora(string managementXml, string sl, string tl, string projectName, string title)
            : this(managementXml, title)
        {
            // Runs after the chained constructor has filled the items, so the project's pair is
            // shown; disabling the combos keeps the user from changing it.
            comboBoxEdit1.Text = sl;
            comboBoxEdit2.Text = tl;
            comboBoxEdit1.Enabled = false;
            comboBoxEdit2.Enabled = false;
        }

        /// <summary>
        /// On cancel the previous folder text is kept.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit2.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string name = textEdit1.Text.Trim();
            string sou = comboBoxEdit1.Text;
            string tran = comboBoxEdit2.Text;
            // Trimming first makes a whitespace-only name count as empty; the invalid-character
            // check also rejects path separators inside the name.
            if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                XtraMessageBox.Show("名称不能为空或含有非法字符", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (sou == "" || tran == "")
            {
                XtraMessageBox.Show("请选择源语言和目标语言", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (sou == tran)
            {
                XtraMessageBox.Show("源语言和目标语言不能相同", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Checked before any file is created, so nothing is written to disk without a
            // management file.
            if (!File.Exists(managementXml))
            {
                XtraMessageBox.Show("请优先创建项目", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // E.g. name "law" for a term base gives "law.uetb", combined with the trimmed folder
            // text.
            string fileName = name + (isTerm ? ".uetb" : ".uetm");
            string path = Path.Combine(textEdit2.Text.Trim(), fileName);
            // An existing file is refused, never overwritten.
            if (File.Exists(path))
            {
                XtraMessageBox.Show("该文件已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // 建库文件及语言对的表
            if (isTerm)
            {
                new TermFileSwrvice().CreateTerm(path, sou, tran);
            }
            else
            {
                // An empty list creates the database for the language pair with no entries.
                new MemFileService().InsertMemBy_Sqlite(new List<MemoryFields>(), sou, tran, path, ConnectionString.SqlitePwd);
            }
            // 登记到项目管理文件,与添加到列表写入的节点相同
            XmlDocument doc = new XmlDocument();
            doc.Load(managementXml);
            // Walks only the top-level children, adding a new entry to each one whose name
            // matches.
            foreach (XmlNode section in doc.DocumentElement)
            {
                if (section.Name != (isTerm ? "TerminologyManagement" : "MemoryManagement"))
                {
                    continue;
                }
                XmlElement entry = doc.CreateElement(isTerm ? "TerminologyDatabase" : "Memory");
                // Rows of child element name and text. The element names differ between term bases
                // and memories, and both state flags start as "false".
                string[,] values =
                {
                    { "UseState", "false" },
                    { "UpdateStatus", "false" },
                    { isTerm ? "TerminologyDatabaseName" : "MemoryName", fileName },
                    { isTerm ? "TerminologyDatabasePath" : "MemoryPaths", path },
                    { isTerm ? "GlossaryDescription" : "MemoryDescription", memoEdit1.Text.Trim() },
                    { "Source", sou },
                    { "Target", tran }
                };
                for (int i = 0; i < values.GetLength(0); i++)
                {
                    // AppendChild returns the appended node, so InnerText is set on the new child
                    // element.
                    entry.AppendChild(doc.CreateElement(values[i, 0])).InnerText = values[i, 1];
                }
                section.AppendChild(entry);
            }
            doc.Save(managementXml);
            // The message is the window title followed by "成功".
            XtraMessageBox.Show(Text + "成功", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        /// <summary>
        /// Closes without creating or registering anything.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
