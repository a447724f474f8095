using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;

namespace Transmate
{
    /// <summary>
    /// 编辑器中的添加术语窗口(单例):把选中的原文、译文添加到所选的术语库
    /// </summary>
    public partial class XtraNewAUForm : XtraAUForm
    {
        private static XtraNewAUForm _instance;

        private List<string> termPaths;

        private XtraNewAUForm()
            : base(null, null, null, "添加术语", true)
        {
            InitializeComponent();
        }

        public static XtraNewAUForm Instance
        {
            get { return _instance ?? (_instance = new XtraNewAUForm()); }
        }

        public string SetSouWord
        {
            set { memoEdit1.Text = value; }
        }

        public string SetSouTranWord
        {
            set { memoEdit2.Text = value; }
        }

        /// <summary>
        /// 可选的术语库(文件的术语库路径);没有时列出项目管理文件中该语言对的术语库
        /// </summary>
        public List<string> Field
        {
            get { return termPaths; }
            set
            {
                termPaths = value;
                FillTermBases();
            }
        }

        private void FillTermBases()
        {
            comboBoxEdit1.Properties.Items.Clear();
            List<string> paths = new List<string>();
            if (termPaths != null)
            {
                paths.AddRange(termPaths.FindAll(p => !string.IsNullOrWhiteSpace(p)));
            }
            string xml = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"Transmate\Management.xml");
            if (paths.Count == 0 && File.Exists(xml))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(xml);
                foreach (XmlNode node in doc.DocumentElement.SelectNodes("TerminologyManagement/TerminologyDatabase"))
                {
                    if (node["Source"] != null && node["Source"].InnerText == Sl && node["Target"] != null && node["Target"].InnerText == Tl && node["TerminologyDatabasePath"] != null)
                    {
                        paths.Add(node["TerminologyDatabasePath"].InnerText);
                    }
                }
            }
            foreach (string path in paths)
            {
                comboBoxEdit1.Properties.Items.Add(path);
            }
            if (paths.Count > 0)
            {
                comboBoxEdit1.SelectedIndex = 0;
            }
        }

        protected override bool SaveEntry()
        {
            DbName = comboBoxEdit1.Text;
            if (string.IsNullOrEmpty(DbName))
            {
                XtraMessageBox.Show("请选择术语库", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return base.SaveEntry();
        }

        private void XtraNewAUForm_Load(object sender, EventArgs e)
        {
            if (comboBoxEdit1.Properties.Items.Count == 0)
            {
                FillTermBases();
            }
        }

        private void XtraNewAUForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _instance = null;
        }
    }
}
