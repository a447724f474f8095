/*
 * Lets the user choose which registered translation memories and term bases a project uses and
 * updates, then records the choice in the project file. The constructor stores the paths and
 * language pair and calls GetMemoryFile. GetMemoryFile reads candidates from the management file
 * and keeps only those whose source and target match the project exactly. It then overlays the
 * flags already saved in the project file, matched by path, and binds both lists to the grids. The
 * finish button writes the ticked entries back, the back button reopens the previous wizard step,
 * and cancel closes without writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using DevExpress.XtraEditors;

namespace Transmate
{
    /// <summary>
    /// 创建项目向导第三步：从项目管理文件中登记的、语言对与项目相同的记忆库和术语库中选择项目使用的，
    /// 完成时写入项目文件(.ueprj)的 MemoryManagement 和 TerminologyManagement。
    /// </summary>
    public partial class XtraAddMemoryFile : XtraForm
    {
        /// <summary>
        /// Passed on untouched to XtraAddFile when the user steps back; this form does not read it
        /// otherwise.
        /// </summary>
        public List<MyProjectInfo> listmpi;
        /// <summary>
        /// Both lists are bound to the grids, so ticking a cell sets the flags on these objects,
        /// and the finish button reads them back from here.
        /// </summary>
        private List<MemoryClass> listmc = new List<MemoryClass>();
        private List<GlossaryClass> listgc = new List<GlossaryClass>();

        //项目文件(.ueprj)
        public string FileXml { get; set; }
        //项目管理文件(Management.xml)
        public string ProjectXml { get; set; }
        //项目文件夹
        public string ProjectPath { get; set; }
        public string SourceLanguage { get; set; }
        public string TargetLanguage { get; set; }

        public XtraAddMemoryFile(string XmlFile,
                                 string ProjectManagementXml,
                                 string ProjectPaths,
                                 string Sou,
                                 string Tran,
                                 List<MyProjectInfo> list)
        {
            // Must run before GetMemoryFile, which assigns the grids' DataSource.
            InitializeComponent();
            FileXml = XmlFile;
            ProjectXml = ProjectManagementXml;
            ProjectPath = ProjectPaths;
            SourceLanguage = Sou;
            TargetLanguage = Tran;
            listmpi = list;
            GetMemoryFile();
        }

        /// <summary>
        /// 加载记忆库和术语库：已写入项目文件的按其使用、更新状态勾选
        /// </summary>
        private void GetMemoryFile()
        {
            // Clearing first keeps a repeated call from adding duplicates to the bound lists.
            listmc.Clear();
            listgc.Clear();
            // A missing management file leaves both lists empty, so the project file then has
            // nothing to mark.
            if (File.Exists(ProjectXml))
            {
                XmlDocument xd = new XmlDocument();
                xd.Load(ProjectXml);
                foreach (XmlNode node in xd.DocumentElement.SelectNodes("MemoryManagement/Memory"))
                {
                    MemoryClass mc = new MemoryClass();
                    mc.MemoryName = GetText(node, "MemoryName");
                    mc.MemoryPaths = GetText(node, "MemoryPaths");
                    mc.MemoriesSourceLanguage = GetText(node, "Source");
                    mc.MemoryTargetLanguages = GetText(node, "Target");
                    // Languages are compared as exact, case-sensitive strings, so entries
                    // registered for any other pair never reach the grid.
                    if (mc.MemoriesSourceLanguage == SourceLanguage && mc.MemoryTargetLanguages == TargetLanguage)
                    {
                        listmc.Add(mc);
                    }
                }
                foreach (XmlNode node in xd.DocumentElement.SelectNodes("TerminologyManagement/TerminologyDatabase"))
                {
                    GlossaryClass gc = new GlossaryClass();
                    gc.TerminologyDatabaseName = GetText(node, "TerminologyDatabaseName");
                    gc.TerminologyDatabasePath = GetText(node, "TerminologyDatabasePath");
                    gc.TerminologySourceLanguage = GetText(node, "Source");
                    gc.TermTargetLanguage = GetText(node, "Target");
                    if (gc.TerminologySourceLanguage == SourceLanguage && gc.TermTargetLanguage == TargetLanguage)
                    {
                        listgc.Add(gc);
                    }
                }
            }
            if (File.Exists(FileXml))
            {
                XmlDocument xp = new XmlDocument();
                xp.Load(FileXml);
                foreach (XmlNode node in xp.DocumentElement.SelectNodes("MemoryManagement/Memory"))
                {
                    foreach (MemoryClass mc in listmc)
                    {
                        // Entries are matched by path, not by name. A project entry whose path is
                        // not in the list is ignored, and if two project entries share a path, the
                        // later one's flags win.
                        if (mc.MemoryPaths == GetText(node, "MemoryPaths"))
                        {
                            // Convert.ToBoolean accepts only true or false text, ignoring case and
                            // surrounding white space, so both elements must hold one of those
                            // values.
                            mc.UseState = Convert.ToBoolean(GetText(node, "UseState"));
                            mc.UpdateStatus = Convert.ToBoolean(GetText(node, "UpdateStatus"));
                        }
                    }
                }
                foreach (XmlNode node in xp.DocumentElement.SelectNodes("TerminologyManagement/TerminologyDatabase"))
                {
                    foreach (GlossaryClass gc in listgc)
                    {
                        if (gc.TerminologyDatabasePath == GetText(node, "TerminologyDatabasePath"))
                        {
                            gc.TerminologyUsed = Convert.ToBoolean(GetText(node, "UseState"));
                            gc.TerminologyUpdateStatus = Convert.ToBoolean(GetText(node, "UpdateStatus"));
                        }
                    }
                }
            }
            gridControl1.DataSource = listmc;
            gridControl2.DataSource = listgc;
        }

        /// <summary>
        /// Returns the inner text of the first child matching name, or an empty string when there
        /// is none, so callers compare results without null checks.
        /// </summary>
        private static string GetText(XmlNode node, string name)
        {
            XmlNode xn = node.SelectSingleNode(name);
            return xn == null ? "" : xn.InnerText;
        }

        /// <summary>
        /// 完成：把勾选使用的记忆库和术语库写入项目文件
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited in each grid, so the last click reaches the
            // bound object before the lists are read.
            gridView1.CloseEditor();
            gridView2.CloseEditor();
            XmlDocument doc = new XmlDocument();
            // Unlike GetMemoryFile, this load has no existence check, so the project file must
            // already exist.
            doc.Load(FileXml);
            XmlNode root = doc.DocumentElement;
            XmlNode memnode = root.SelectSingleNode("MemoryManagement");
            // Sections are created when absent, so the loops below always have a parent to remove
            // from and append to.
            if (memnode == null)
            {
                memnode = root.AppendChild(doc.CreateElement("MemoryManagement"));
            }
            XmlNode termnode = root.SelectSingleNode("TerminologyManagement");
            if (termnode == null)
            {
                termnode = root.AppendChild(doc.CreateElement("TerminologyManagement"));
            }
            foreach (MemoryClass mc in listmc)
            {
                // Any existing entry with this path is dropped first, so an unticked library
                // disappears from the project file and a ticked one is not written twice. Example:
                // the file holds p1, and the list has p1 unticked and p2 ticked; afterwards only
                // p2 remains.
                foreach (XmlNode node in memnode.SelectNodes("Memory"))
                {
                    if (GetText(node, "MemoryPaths") == mc.MemoryPaths)
                    {
                        memnode.RemoveChild(node);
                    }
                }
                if (mc.UseState)
                {
                    XmlElement xe = doc.CreateElement("Memory");
                    FileManagement.CreateNode(doc, xe, "UseState", "true");
                    FileManagement.CreateNode(doc, xe, "UpdateStatus", mc.UpdateStatus ? "true" : "false");
                    FileManagement.CreateNode(doc, xe, "MemoryName", mc.MemoryName);
                    FileManagement.CreateNode(doc, xe, "MemoryPaths", mc.MemoryPaths);
                    // The project languages are written here; they equal the entry's own, since
                    // GetMemoryFile kept only matching pairs.
                    FileManagement.CreateNode(doc, xe, "Source", SourceLanguage);
                    FileManagement.CreateNode(doc, xe, "Target", TargetLanguage);
                    memnode.AppendChild(xe);
                }
            }
            // Term bases follow the same remove-then-append rule, matched on
            // TerminologyDatabasePath.
            foreach (GlossaryClass gc in listgc)
            {
                foreach (XmlNode node in termnode.SelectNodes("TerminologyDatabase"))
                {
                    if (GetText(node, "TerminologyDatabasePath") == gc.TerminologyDatabasePath)
                    {
                        termnode.RemoveChild(node);
                    }
                }
                if (gc.TerminologyUsed)
                {
                    XmlElement xe = doc.CreateElement("TerminologyDatabase");
                    FileManagement.CreateNode(doc, xe, "UseState", "true");
                    FileManagement.CreateNode(doc, xe, "UpdateStatus", gc.TerminologyUpdateStatus ? "true" : "false");
                    FileManagement.CreateNode(doc, xe, "TerminologyDatabaseName", gc.TerminologyDatabaseName);
                    FileManagement.CreateNode(doc, xe, "TerminologyDatabasePath", gc.TerminologyDatabasePath);
                    FileManagement.CreateNode(doc, xe, "Source", SourceLanguage);
                    FileManagement.CreateNode(doc, xe, "Target", TargetLanguage);
                    termnode.AppendChild(xe);
                }
            }
            // Nothing reaches disk until this save, so an exception earlier in the handler leaves
            // the file as it was.
            doc.Save(FileXml);
            Close();
        }

        /// <summary>
        /// 上一步：回到导入文件
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until XtraAddFile closes, and then this form closes too. The
            // earlier step gets the same paths and languages but none of the ticks made here.
            this.Hide();
            XtraAddFile xaf = new XtraAddFile(FileXml, ProjectXml, ProjectPath, SourceLanguage, TargetLanguage, listmpi);
            xaf.ShowDialog();
            this.Close();
        }

        /// <summary>
        /// 取消：不改动项目使用的记忆库和术语库
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Only the finish handler writes to the project file, so closing here discards the
            // ticks.
            Close();
        }
    }
}
