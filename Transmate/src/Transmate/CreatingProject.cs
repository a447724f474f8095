/*
 * Runs the dialog for creating a translation project or changing an existing one, keeping three
 * XML stores in step: the user config that holds the default language pair, the shared project
 * list at XMLFile, and a FileInformation.ueprj file inside each project folder. The first
 * constructor prepares a new project and picks a base folder from the user's LangConfig entries.
 * The second fills the fields from a given project and disables the name box, which the button
 * handlers read as edit mode. Load runs after either constructor and applies the stored default
 * pair. Finish either updates the matching list entry and info file, or calls CreateProject. Next
 * builds the project and hands it to the XtraAddFile dialog, and Cancel in edit mode can remove
 * the project.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using System.Drawing;

namespace Transmate
{
    /// <summary>
    /// 创建项目
    /// </summary>
    public class CreatingProject : XtraForm
    {
        /// <summary>
        /// Base folder that new project paths start from. It is set by the first constructor and by
        /// the browse button, and it stays null in edit mode.
        /// </summary>
        string UserProPath;
        /// <summary>
        /// This is the shared project list. Both creation paths and the edit and cancel handlers
        /// read and write it.
        /// </summary>
        public static string XMLFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"Transmate\Management.xml");
        /// <summary>
        /// The list boxes hold these display names, and they are what gets written as
        /// SourceLanguage and TargetLanguage.
        /// </summary>
        private string[] lan = new string[] { "中文简体", "英语", "德语", "俄语", "法语", "韩语", "罗马尼亚语", "蒙古语", "葡萄牙语", "日语", "新维吾尔语", "西班牙语", "意大利语" };        
        /// <summary>
        /// The project being edited. It is empty in new-project mode; simpleButton1_Click reads its
        /// first item, and simpleButton5_Click checks its count.
        /// </summary>
        private List<MyProjectInfo> listmpi = new List<MyProjectInfo>();
        XtraProjectInfoForm pim;
        /// <summary>
        /// Path of the user config file, copied once when the form is built. Load reads it, and
        /// both creation paths rewrite its Language element.
        /// </summary>
        string strUserConfig = Program.UserConfigPath;
        /// <summary>
        /// Holds the user config while CreateProject and simpleButton4_Click rewrite it; the blocks
        /// that build project XML declare their own local documents of the same name.
        /// </summary>
        XmlDocument xmldoc = new XmlDocument();
        /// <summary>
        /// Used only by CreatingProject_Load to read the default language pair.
        /// </summary>
        XmlDocument xmldocument = new XmlDocument();

        private IContainer components;
        private SimpleButton simpleButton2;
        private LabelControl labelControl8;
        private ListBoxControl listBoxControl2;
        private ListBoxControl listBoxControl1;
        private SimpleButton simpleButton1;
        private TextEdit textEdit4;
        private TextEdit textEdit3;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private TextEdit textEdit1;
        private SimpleButton simpleButton3;
        private CheckBox Save_checkBox;
        private DateTimePicker dateTimePicker1;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton5;
        private MemoEdit textEdit2;
        /// <summary>
        /// Shows the red "*" beside the project name box.
        /// </summary>
        internal LabelControl LabelControl13;

        /// <summary>
        /// New-project mode. Both list boxes receive the same language strings in the same order,
        /// and the base folder comes from the user's LangConfig entries; if there are none,
        /// UserProPath stays null and the path box stays blank.
        /// </summary>
        public CreatingProject(XtraProjectInfoForm xpim)
        {
            InitializeComponent();
            pim = xpim;
            for (int i = 0; i < lan.Length; i++)
            {
                listBoxControl1.Items.Add(lan[i]);
                listBoxControl2.Items.Add(lan[i]);
            }
            // When several LangConfig entries exist, the last one decides the project folder.
            foreach (LangConfig lga in Program.Usercg.LstLangConfigs.LangConfig)
            {
                // An entry with no stored path falls back to a MyProject folder under the user's
                // Personal folder.
                if (String.IsNullOrEmpty(lga.ProjecPpath))
                {
                    // The trailing backslash matters, because textEdit1_KeyUp builds the path as
                    // UserProPath plus the name with no separator.
                    UserProPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Transmate\MyProject\";
                    textEdit4.Text = UserProPath;
                }
                else
                {
                    // The configured path is only trimmed, with no separator added, so
                    // textEdit1_KeyUp joins it and the name exactly as stored.
                    UserProPath = lga.ProjecPpath.Trim();
                    textEdit4.Text = lga.ProjecPpath.Trim();
                }
            }
        }
        /// <summary>
        /// Edit mode. listmpi refers to the caller's list itself, so later reads see the same items
        /// the caller holds.
        /// </summary>
        public CreatingProject(List<MyProjectInfo> list)
        {
            InitializeComponent();
            listmpi = list;
            // A disabled name box marks edit mode, and simpleButton1_Click and simpleButton4_Click
            // branch on it. UserProPath is not set here, and textEdit1_KeyUp does not run while
            // the box is disabled.
            textEdit1.Enabled = false;
            for (int i = 0; i < lan.Length; i++)
            {
                listBoxControl1.Items.Add(lan[i]);
                listBoxControl2.Items.Add(lan[i]);
            }
            // Each item overwrites the fields, so the last item in the list is the one shown.
            foreach (MyProjectInfo mp in list)
            {
                textEdit1.Text = mp.ProjectName;
                listBoxControl1.SelectedValue = mp.SourceLanguage;
                listBoxControl2.SelectedValue = mp.TargetLanguage;
                if (!String.IsNullOrEmpty(mp.EndTime))
                    dateTimePicker1.Value = DateTime.Parse(mp.EndTime);
                // An empty EndTime means no deadline, so the picker's check box is cleared and the
                // deadline stays optional on save.
                dateTimePicker1.Checked = !String.IsNullOrEmpty(mp.EndTime);
                textEdit3.Text = mp.Client;
                textEdit4.Text = mp.ProjectLocation;
                textEdit2.Text = mp.Remark;
            }
        }
        /// <summary>
        /// 修改项目内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            //项目名称不可编辑时为修改已有项目
            if (!textEdit1.Enabled)
            {
                // In edit mode, if the old folder still exists, its entry in the shared list and
                // its info file are updated from the form. If the folder is gone, nothing happens.
                if (Directory.Exists(listmpi[0].ProjectLocation))
                {
                    // Validation comes after the folder check, so with a missing folder the form
                    // stays open and shows no message.
                    if (!LanguagesAndDeadlineAccepted())
                    {
                        return;
                    }
                    // A fresh document for the shared list, separate from the xmldoc field that
                    // holds the user config.
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.Load(CreatingProject.XMLFile);
                    // With no root element the loop is skipped, and the file is saved back
                    // unchanged.
                    XmlNode root = xmldoc.DocumentElement;//获取根节点
                    if (root != null)
                        foreach (XmlNode xn in root)//遍历所有子节点
                        {
                            if (xn.Name == "ProjectInformation")
                            {
                                XmlNodeList xnl = xn.ChildNodes;
                                foreach (XmlNode xn1 in xnl)
                                {
                                    if (xn1.Name == "Name")
                                    {
                                        XmlNodeList xn2 = xn1.ChildNodes;
                                        foreach (XmlNode xn3 in xn2)
                                        {
                                            if (xn3.Name == "ProjectName")
                                            {
                                                // Entries are matched by project name only.
                                                if (xn3.InnerText == listmpi[0].ProjectName)
                                                {
                                                    // If several entries carry the same name, each of
                                                    // them is rewritten with the form's values.
                                                    UpdateProjectNode(xn1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    // The folder and its files are kept; only the project details are rewritten.
                    xmldoc.Save(CreatingProject.XMLFile);
                    // The project's own info file gets the same update; if it is missing, only the
                    // shared list changes.
                    string strFileInfo = Path.Combine(listmpi[0].ProjectLocation, "FileInformation.ueprj");
                    if (File.Exists(strFileInfo))
                    {
                        XmlDocument infoDoc = new XmlDocument();
                        infoDoc.Load(strFileInfo);
                        // This path follows the layout CreateProject and simpleButton4_Click
                        // write: root ProjectManagement, then ProjectInformation, then Name.
                        XmlNode infoName = infoDoc.SelectSingleNode("ProjectManagement/ProjectInformation/Name");
                        if (infoName != null)
                        {
                            UpdateProjectNode(infoName);
                            infoDoc.Save(strFileInfo);
                        }
                    }
                    // The form closes only after both stores are written.
                    Close();
                }
            }
            else
            {
                // New-project mode, where the name box is enabled.
                CreateProject();
            }
        }

        /// <summary>
        /// Builds a new project in order: checks the name, languages and deadline, works out the
        /// folder path, refuses an existing folder, updates the default language pair, appends an
        /// entry to the shared list, then creates the folder and its info file.
        /// </summary>
        public void CreateProject()
        {
            // The name becomes a folder name, so any character that is invalid in a file name is
            // refused.
            char[] wenjian = Path.GetInvalidFileNameChars();
            // The untrimmed text is checked, so for example "A:B" is refused because ':' is among
            // the characters Path.GetInvalidFileNameChars returns.
            if (textEdit1.Text.IndexOfAny(wenjian) >= 0)//出现在指定数组中的任何字符
            {
                XtraMessageBox.Show("项目中包含特殊字符,请重新输入", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A name made only of spaces is refused.
            if (String.IsNullOrEmpty(textEdit1.Text.Trim()))
            {
                XtraMessageBox.Show("项目名称不能为空,请输入项目名称", "Transmate");
                return;
            }

            // Checks the language pair and deadline after the name is accepted.
            if (!LanguagesAndDeadlineAccepted())
            {
                return;
            }
            // s has length 1, so LastIndexOf plus its length is the start of the last segment;
            // with no backslash at all, -1 + 1 gives 0 and the whole text is compared. When KeyUp
            // has already added the name, e.g. "...\MyProject\Demo" with name "Demo", the segment
            // matches and nothing is added.
            string s = @"\";
            // If the last path segment is not the project name, the name is appended. The default
            // path ends in "\", e.g. "...\MyProject\", so with the name "Demo" the last segment is
            // empty and the result is "...\MyProject\Demo".
            if (textEdit4.Text.Substring(textEdit4.Text.LastIndexOf(@"\") + s.Length) != textEdit1.Text)
            {
                // The visible path box is changed here, and every later step reads the path from
                // it.
                textEdit4.Text = textEdit4.Text + textEdit1.Text;
            }
            // An existing folder is never reused, so an earlier project at the same path is not
            // overwritten.
            if (Directory.Exists(textEdit4.Text))
            {
                XtraMessageBox.Show("该目录下已存在项目,请重新选择路径", "Transmate");
                return;
            }
            //创建项目，修改配置文件
            if (File.Exists(strUserConfig))
            {
                // The field document is reused for the user config; when the file is missing, this
                // step is skipped and project creation goes on.
                xmldoc.Load(strUserConfig);
                if (Save_checkBox.Checked)
                {
                    // "//Language" takes the first Language element anywhere in the config; with
                    // none, the config is left untouched.
                    XmlElement xe1 = (XmlElement)xmldoc.SelectSingleNode("//Language");
                    if (xe1 != null)
                    {
                        // These attribute names must match the ones read in CreatingProject_Load,
                        // including the spelling "targetLangage".
                        xe1.SetAttribute("sourceLanguage", listBoxControl1.SelectedValue.ToString());
                        xe1.SetAttribute("targetLangage", listBoxControl2.SelectedValue.ToString());
                        xmldoc.Save(strUserConfig);
                    }
                }
                else
                {
                    // With the checkbox cleared, the stored default pair is blanked rather than
                    // left as it was.
                    XmlElement xe1 = (XmlElement)xmldoc.SelectSingleNode("//Language");
                    if (xe1 != null)
                    {
                        xe1.SetAttribute("sourceLanguage", "");
                        xe1.SetAttribute("targetLangage", "");
                        xmldoc.Save(strUserConfig);
                    }
                }
            }
            // Stays empty when the picker is unchecked, so EndTime is written as an empty element.
            string endTime = "";
            // The project is added to the shared list only if that file already exists; this
            // method does not create it.
            if (File.Exists(CreatingProject.XMLFile))
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(CreatingProject.XMLFile);
                // The new entry is appended as the last child of the ProjectManagement root.
                XmlNode xmlnode = xmldoc.SelectSingleNode("ProjectManagement");

                XmlElement xe = xmldoc.CreateElement("ProjectInformation");
                XmlElement xe0 = xmldoc.CreateElement("Name");
                // The stored name is trimmed, while the folder path was built from the untrimmed
                // text.
                CreateNode(xmldoc, xe0, "ProjectName", textEdit1.Text.Trim());
                // The list boxes' Text is the selected language string from lan.
                CreateNode(xmldoc, xe0, "SourceLanguage", listBoxControl1.Text.Trim());
                CreateNode(xmldoc, xe0, "TargetLanguage", listBoxControl2.Text.Trim());
                // Every new project starts at "0%" progress.
                CreateNode(xmldoc, xe0, "ProjectSchedule", "0%");
                // The shared list records the current time, while the info file below records the
                // folder's creation time.
                CreateNode(xmldoc, xe0, "CreationTime", DateTime.Now.ToString());
                if (dateTimePicker1.Checked)
                {
                    DateTime dt = dateTimePicker1.Value;
                    endTime = dt.ToString();
                }
                CreateNode(xmldoc, xe0, "EndTime", endTime.Trim());
                CreateNode(xmldoc, xe0, "RecentTime", DateTime.Now.ToString());
                CreateNode(xmldoc, xe0, "ProjectLocation", textEdit4.Text.Trim());
                // FileInf uses the untrimmed path plus the info file name.
                CreateNode(xmldoc, xe0, "FileInf", textEdit4.Text + @"\FileInformation.ueprj");
                CreateNode(xmldoc, xe0, "Client", textEdit3.Text.Trim().Trim());
                CreateNode(xmldoc, xe0, "Remarks", textEdit2.Text.Trim().Trim());
                xe.AppendChild(xe0);
                xmlnode.AppendChild(xe);
                xmldoc.Save(CreatingProject.XMLFile);
                // Close does not end this method. Execution continues below, so the folder and its
                // info file are still created after the form is closed.
                Close();
            }
            // CreateDirectory also creates any missing parent folders.
            Directory.CreateDirectory(textEdit4.Text.Trim());
            // FileInfo loads its data on first access, which happens after the folder exists, so
            // CreationTime is the new folder's creation time.
            FileInfo file = new FileInfo(textEdit4.Text.Trim());
            // An existing info file is kept as it is.
            if (!File.Exists(textEdit4.Text + @"\FileInformation.ueprj"))
            {
                string endTime0 = "";
                XmlDocument xmldoc = new XmlDocument();
                // The info file starts with a UTF-8 XML declaration.
                XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "utf-8", null);
                xmldoc.AppendChild(xmldecl);
                //加入一个根元素
                XmlElement xmlelem = xmldoc.CreateElement("ProjectManagement");
                xmldoc.AppendChild(xmlelem);

                XmlElement xe1 = xmldoc.CreateElement("ProjectInformation");
                XmlElement xe2 = xmldoc.CreateElement("Name");
                CreateNode(xmldoc, xe2, "ProjectName", textEdit1.Text.Trim());
                CreateNode(xmldoc, xe2, "SourceLanguage", listBoxControl1.Text.Trim());
                CreateNode(xmldoc, xe2, "TargetLanguage", listBoxControl2.Text.Trim());
                CreateNode(xmldoc, xe2, "ProjectSchedule", "0%");
                // Taken from the folder created just above.
                CreateNode(xmldoc, xe2, "CreationTime", file.CreationTime.ToString().Trim());
                if (dateTimePicker1.Checked)
                {
                    DateTime dt = dateTimePicker1.Value;
                    endTime0 = dt.ToString();
                }
                CreateNode(xmldoc, xe2, "EndTime", endTime0.Trim());
                CreateNode(xmldoc, xe2, "RecentTime", file.CreationTime.ToString());
                CreateNode(xmldoc, xe2, "ProjectLocation", textEdit4.Text.Trim());
                CreateNode(xmldoc, xe2, "FileInf", textEdit4.Text + @"\FileInformation.ueprj");
                CreateNode(xmldoc, xe2, "Client", textEdit3.Text.Trim().Trim());
                CreateNode(xmldoc, xe2, "Remarks", textEdit2.Text.Trim().Trim());
                xe1.AppendChild(xe2);

                // Memory and terminology sections start empty.
                XmlElement xmlDocus = xmldoc.CreateElement("MemoryManagement");
                XmlElement xmlDocmem = xmldoc.CreateElement("TerminologyManagement");

                // Root children are written in a fixed order: ProjectInformation, then
                // MemoryManagement, then TerminologyManagement.
                xmlelem.AppendChild(xe1);
                xmlelem.AppendChild(xmlDocus);
                xmlelem.AppendChild(xmlDocmem);

                // Saved inside the new folder under the name simpleButton1_Click looks for when
                // editing.
                xmldoc.Save(textEdit4.Text + @"\FileInformation.ueprj");
                XtraMessageBox.Show("创建项目成功", "Transmate");
                Close();
            }
        }



        /// <summary>
        /// 选择路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The selected path gets a trailing backslash, because textEdit1_KeyUp appends the
            // name directly.
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            // Cancelling the folder dialog leaves UserProPath and the path box unchanged.
            if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //文件夹选择框
                UserProPath = folderDialog.SelectedPath.EndsWith(@"\") ? folderDialog.SelectedPath : folderDialog.SelectedPath + @"\";
                textEdit4.Text = UserProPath;
            }
        }

        /// <summary>
        /// Example: UserProPath "...\MyProject\" and name "Demo" give "...\MyProject\Demo".
        /// </summary>
        private void textEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            // The path is rebuilt from the chosen folder on every key, so edits to the name
            // replace the old name rather than accumulate.
            textEdit4.Text = UserProPath + textEdit1.Text;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // The source is saved first, because assigning listBoxControl1 would otherwise lose
            // it.
            string sourceLanguage = listBoxControl1.SelectedValue.ToString();
            listBoxControl1.SelectedValue = listBoxControl2.SelectedValue;
            listBoxControl2.SelectedValue = sourceLanguage;
        }

        /// <summary>
        /// Load runs after either constructor. In edit mode, the stored default language pair
        /// therefore replaces the languages the constructor selected from the project.
        /// </summary>
        private void CreatingProject_Load(object sender, EventArgs e)
        {
            // The box starts checked, so the chosen pair becomes the default unless the user
            // clears it.
            this.Save_checkBox.Checked = true;

            // The default pair is read from the same config file the creation paths write.
            xmldocument.Load(strUserConfig);
            XmlElement xn = (XmlElement)xmldocument.SelectSingleNode("//Language");
            if (xn != null)
            {
                listBoxControl1.SelectedValue = xn.Attributes["sourceLanguage"].Value;
                listBoxControl2.SelectedValue = xn.Attributes["targetLangage"].Value;
            }
        }

        /// <summary>
        /// 下一步:创建项目并添加文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // The path is trimmed, and here the path box itself is not changed.
            string proLocation = textEdit4.Text.Trim();//项目路径
            string proName = textEdit1.Text.Trim();//项目名称
            //如果项目最后一个文件夹名不等于项目名称
            if (Path.GetFileName(proLocation) != proName)
            {
                //拼接
                proLocation = Path.Combine(proLocation, proName);
            }
            // Here the language and deadline checks run before the name checks, and the name
            // checks run only when a new project is built.
            if (!LanguagesAndDeadlineAccepted())
            {
                return;
            }
            // The info file always sits directly inside the project folder.
            string strFileInfo = Path.Combine(proLocation, "FileInformation.ueprj");

            #region 开始创建项目
            //项目名称可编辑 或者 该目录下不存在FileInformation文件
            if (textEdit1.Enabled || !File.Exists(strFileInfo))
            {
                char[] wenjian = Path.GetInvalidFileNameChars();
                if (proName.IndexOfAny(wenjian) >= 0)//出现在指定数组中的任何字符
                {
                    XtraMessageBox.Show("项目中包含特殊字符,请重新输入", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // proName is already trimmed, so a name made only of spaces is caught here.
                if (String.IsNullOrEmpty(proName))
                {
                    XtraMessageBox.Show("项目名称不能为空,请输入项目名称", "Transmate");
                    return;
                }
                // As in CreateProject, an existing folder is refused rather than reused.
                if (Directory.Exists(proLocation))
                {
                    XtraMessageBox.Show("该目录下已存在项目,请重新选择路径", "Transmate");
                    return;
                }
                // CreationTime is first read after CreateDirectory below, so it reflects the new
                // folder.
                FileInfo file = new FileInfo(proLocation);
                //创建项目，修改配置文件
                if (File.Exists(strUserConfig))
                {
                    // Same default-pair update as in CreateProject.
                    xmldoc.Load(strUserConfig);
                    if (Save_checkBox.Checked)
                    {
                        XmlElement xe1 = (XmlElement)xmldoc.SelectSingleNode("//Language");
                        if (xe1 != null)
                        {
                            xe1.SetAttribute("sourceLanguage", listBoxControl1.SelectedValue.ToString());
                            xe1.SetAttribute("targetLangage", listBoxControl2.SelectedValue.ToString());
                            xmldoc.Save(strUserConfig);
                        }
                    }
                    else
                    {
                        XmlElement xe1 = (XmlElement)xmldoc.SelectSingleNode("//Language");
                        if (xe1 != null)
                        {
                            xe1.SetAttribute("sourceLanguage", "");
                            xe1.SetAttribute("targetLangage", "");
                            xmldoc.Save(strUserConfig);
                        }
                    }
                }
                //创建目录
                Directory.CreateDirectory(proLocation);
                //判断当前目录下是否存在此文件
                if (!File.Exists(strFileInfo))
                {
                    string endTime = "";
                    XmlDocument xmldoc = new XmlDocument();
                    XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "utf-8", null);
                    xmldoc.AppendChild(xmldecl);
                    //加入一个根元素
                    XmlElement xmlelem = xmldoc.CreateElement("ProjectManagement");
                    xmldoc.AppendChild(xmlelem);

                    XmlElement xe1 = xmldoc.CreateElement("ProjectInformation");
                    XmlElement xe2 = xmldoc.CreateElement("Name");
                    // The trimmed name is used for the folder and for both XML records.
                    CreateNode(xmldoc, xe2, "ProjectName", proName);
                    CreateNode(xmldoc, xe2, "SourceLanguage", listBoxControl1.Text.Trim());
                    CreateNode(xmldoc, xe2, "TargetLanguage", listBoxControl2.Text.Trim());
                    CreateNode(xmldoc, xe2, "ProjectSchedule", "0%");
                    CreateNode(xmldoc, xe2, "CreationTime", file.CreationTime.ToString().Trim());
                    if (dateTimePicker1.Checked)
                    {
                        DateTime dt = dateTimePicker1.Value;
                        endTime = dt.ToString();
                    }
                    CreateNode(xmldoc, xe2, "EndTime", endTime.Trim());
                    CreateNode(xmldoc, xe2, "RecentTime", file.CreationTime.ToString());
                    CreateNode(xmldoc, xe2, "ProjectLocation", proLocation);
                    CreateNode(xmldoc, xe2, "FileInf", strFileInfo);
                    CreateNode(xmldoc, xe2, "Client", textEdit3.Text.Trim());
                    CreateNode(xmldoc, xe2, "Remarks", textEdit2.Text.Trim());
                    xe1.AppendChild(xe2);

                    XmlElement xmlDocus = xmldoc.CreateElement("MemoryManagement");
                    XmlElement xmlDocmem = xmldoc.CreateElement("TerminologyManagement");
                    xmlelem.AppendChild(xe1);
                    xmlelem.AppendChild(xmlDocus);
                    xmlelem.AppendChild(xmlDocmem);
                    // Written before the shared list, so the project's own record exists first.
                    xmldoc.Save(strFileInfo);
                }
                // In this branch the project is always added to the shared list, even when the
                // info file above already existed.
                string endTime1 = "";
                XmlDocument xmldoc1 = new XmlDocument();
                xmldoc1.Load(CreatingProject.XMLFile);
                // Selecting "ProjectManagement" from the document returns the root element, and
                // the entry goes last under it.
                XmlNode xmlnode = xmldoc1.SelectSingleNode("ProjectManagement");

                XmlElement xe11 = xmldoc1.CreateElement("ProjectInformation");
                XmlElement xe0 = xmldoc1.CreateElement("Name");
                CreateNode(xmldoc1, xe0, "ProjectName", proName);
                CreateNode(xmldoc1, xe0, "SourceLanguage", listBoxControl1.Text.Trim());
                CreateNode(xmldoc1, xe0, "TargetLanguage", listBoxControl2.Text.Trim());
                CreateNode(xmldoc1, xe0, "ProjectSchedule", "0%");
                CreateNode(xmldoc1, xe0, "CreationTime", file.CreationTime.ToString().Trim());
                if (dateTimePicker1.Checked)
                {
                    DateTime dt = dateTimePicker1.Value;
                    endTime1 = dt.ToString();
                }
                CreateNode(xmldoc1, xe0, "EndTime", endTime1.Trim());
                CreateNode(xmldoc1, xe0, "RecentTime", file.CreationTime.ToString());
                CreateNode(xmldoc1, xe0, "ProjectLocation", proLocation);
                CreateNode(xmldoc1, xe0, "FileInf", strFileInfo);
                CreateNode(xmldoc1, xe0, "Client", textEdit3.Text.Trim());
                CreateNode(xmldoc1, xe0, "Remarks", textEdit2.Text.Trim());
                xe11.AppendChild(xe0);
                xmlnode.AppendChild(xe11);
                xmldoc1.Save(CreatingProject.XMLFile);

                // The form is hidden while the modal add-files dialog runs, and is closed once the
                // dialog returns.
                Hide();

                // A one-item list describing the new project, handed to the add-files dialog.
                List<MyProjectInfo> list01 = new List<MyProjectInfo>();
                // This list entry carries short dates for the created and recent times, whereas
                // the XML holds full timestamps.
                MyProjectInfo mpi01 = new MyProjectInfo
                {
                    ProjectName = proName,
                    SourceLanguage = listBoxControl1.Text.Trim(),
                    TargetLanguage = listBoxControl2.Text.Trim(),
                    ProjectSchedule = "0%",
                    CreateTime = file.CreationTime.ToShortDateString().Trim(),
                    EndTime = dateTimePicker1.Checked ? dateTimePicker1.Value.ToString() : "",
                    RecentTime = file.CreationTime.ToShortDateString().Trim(),
                    Client = textEdit3.Text.Trim(),
                    ProjectLocation = proLocation,
                    Remark = textEdit2.Text.Trim(),
                    ManagedPaths = strFileInfo
                };
                list01.Add(mpi01);
                // Passes the info file, the shared list path, the folder and the language pair
                // along with the list.
                XtraAddFile xaf = new XtraAddFile(strFileInfo, CreatingProject.XMLFile, proLocation, listBoxControl1.Text.Trim(), listBoxControl2.Text.Trim(), list01);
                // ShowDialog blocks until the add-files dialog closes, and only then is this form
                // closed.
                xaf.ShowDialog();
                Close();
            }
            #endregion

            #region 万一项目已经创建
            //项目名称不可编辑且FileInformation文件已存在
            else
            {
                // For an existing project nothing is written, and the add-files dialog opens on
                // the existing info file.
                Hide();

                // The folder exists here, so CreationTime is its real creation time.
                FileInfo file = new FileInfo(proLocation);
                List<MyProjectInfo> list02 = new List<MyProjectInfo>();
                MyProjectInfo mpi02 = new MyProjectInfo
                {
                    ProjectName = proName,
                    SourceLanguage = listBoxControl1.Text.Trim(),
                    TargetLanguage = listBoxControl2.Text.Trim(),
                    ProjectSchedule = "0%",
                    CreateTime = file.CreationTime.ToShortDateString().Trim(),
                    EndTime = dateTimePicker1.Checked ? dateTimePicker1.Value.ToString() : "",
                    RecentTime = file.CreationTime.ToShortDateString().Trim(),
                    Client = textEdit3.Text.Trim(),
                    ProjectLocation = proLocation,
                    Remark = textEdit2.Text.Trim(),
                    ManagedPaths = strFileInfo
                };
                list02.Add(mpi02);
                // Same call as for a new project, with one extra false argument.
                XtraAddFile xaf01 = new XtraAddFile(strFileInfo, CreatingProject.XMLFile, proLocation, listBoxControl1.Text.Trim(), listBoxControl2.Text.Trim(), list02, false);
                xaf01.ShowDialog();
                Close();
            }
            #endregion
        }

        /// <summary>
        /// Cancel. In edit mode it rebuilds the project path from the name and, if that folder
        /// exists, removes its entry from the shared list before deleting the folder.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // listmpi is empty in new-project mode, so Cancel there only closes the form.
            if (listmpi.Count > 0)
            {
                // In edit mode the name is filled from the project, so this is normally true.
                if (!String.IsNullOrEmpty(textEdit1.Text))
                {
                    // Example: "D:\Work\Demo" with name "Demo" already ends in the name and is
                    // kept; "D:\Work" becomes "D:\Work\Demo".
                    string s = @"\";
                    // Unlike CreateProject, this inserts a separator before the name.
                    if (textEdit4.Text.Substring(textEdit4.Text.LastIndexOf(@"\", StringComparison.Ordinal) + s.Length) != textEdit1.Text)
                    {
                        textEdit4.Text = textEdit4.Text + @"\" + textEdit1.Text;
                    }
                    if (Directory.Exists(textEdit4.Text.Trim()))
                    {
                        XmlDocument xmldoc = new XmlDocument();
                        xmldoc.Load(CreatingProject.XMLFile);
                        XmlNode root = xmldoc.DocumentElement;//获取根节点
                        if (root != null)
                            foreach (XmlNode xn in root)//遍历所有子节点
                            {
                                if (xn.Name == "ProjectInformation")
                                {
                                    XmlNodeList xnl = xn.ChildNodes;
                                    foreach (XmlNode xn1 in xnl)
                                    {
                                        if (xn1.Name == "Name")
                                        {
                                            XmlNodeList xn2 = xn1.ChildNodes;
                                            foreach (XmlNode xn3 in xn2)
                                            {
                                                // Matching is by location here, whereas
                                                // simpleButton1_Click matches by name.
                                                if (xn3.Name == "ProjectLocation")
                                                {
                                                    // Entries here are matched by exact project
                                                    // location, after trimming.
                                                    if (xn3.InnerText == textEdit4.Text.Trim())
                                                    {
                                                        root.RemoveChild(xn);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        // In edit mode, cancelling deletes the project folder and everything in it
                        // whenever the folder exists.
                        xmldoc.Save(CreatingProject.XMLFile);
                        // The true argument deletes the folder with all its files and subfolders.
                        Directory.Delete(textEdit4.Text.Trim(), true);
                        Close();
                    }
                    else
                        Close();
                }
                else
                    Close();
            }
            else
                Close();
        }

        /// <summary>
        /// InnerText escapes markup characters, so names or notes containing &amp; or &lt; are
        /// stored as text.
        /// </summary>
        public void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            // The element has no namespace and is appended last, so children appear in the order
            // CreateNode is called.
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
        }

        /// <summary>
        /// The language pair and the deadline of the form, as creating and editing a project both
        /// check them: the same language twice, or a deadline before now, is refused with a message.
        /// </summary>
        private bool LanguagesAndDeadlineAccepted()
        {
            // Languages are compared by their display text, the same strings from lan that are
            // written to the XML.
            if (listBoxControl1.Text == listBoxControl2.Text)
            {
                XtraMessageBox.Show("对不起,不能选择相同语言对", "Transmate");
                return false;
            }
            // The deadline is checked only when the picker's box is ticked.
            if (dateTimePicker1.Checked)
            {
                // Both times are cut to whole minutes before comparing, so a deadline inside the
                // current minute is accepted. For example, now 10:30:45 and a deadline of 10:30:10
                // both become 10:30 and pass.
                DateTime dt1 = DateTime.Parse(dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm"));
                DateTime dt3 = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                if (dt1.CompareTo(dt3) < 0)
                {
                    XtraMessageBox.Show("对不起,截止时间不能早于当前时间", "Transmate");
                    return false;
                }
            }
            return true;
        }

        private void UpdateProjectNode(XmlNode nameNode)
        {
            // With the picker unchecked, the stored deadline is cleared to an empty string.
            string endTime = dateTimePicker1.Checked ? dateTimePicker1.Value.ToString() : "";
            // Only these five fields change; name, progress, times, location and FileInf keep
            // their stored values.
            foreach (XmlNode node in nameNode.ChildNodes)
            {
                if (node.Name == "SourceLanguage") node.InnerText = listBoxControl1.Text.Trim();
                else if (node.Name == "TargetLanguage") node.InnerText = listBoxControl2.Text.Trim();
                else if (node.Name == "EndTime") node.InnerText = endTime.Trim();
                else if (node.Name == "Client") node.InnerText = textEdit3.Text.Trim();
                else if (node.Name == "Remarks") node.InnerText = textEdit2.Text.Trim();
            }
        }

        /// <summary>
        /// Releases the designer container when there is one, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// textEdit4 is read-only, so the path changes only through the browse button or by typing
        /// the name. The deadline picker starts unchecked, which makes the deadline optional. Enter
        /// triggers simpleButton1.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CreatingProject));
            this.simpleButton2 = new SimpleButton();
            this.labelControl8 = new LabelControl();
            this.listBoxControl2 = new ListBoxControl();
            this.listBoxControl1 = new ListBoxControl();
            this.simpleButton1 = new SimpleButton();
            this.textEdit4 = new TextEdit();
            this.textEdit3 = new TextEdit();
            this.labelControl6 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.textEdit1 = new TextEdit();
            this.simpleButton3 = new SimpleButton();
            this.Save_checkBox = new CheckBox();
            this.dateTimePicker1 = new DateTimePicker();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton5 = new SimpleButton();
            this.textEdit2 = new MemoEdit();
            this.LabelControl13 = new LabelControl();
            ((ISupportInitialize)(this.listBoxControl2)).BeginInit();
            ((ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new Point(458, 295);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(63, 23);
            this.simpleButton2.TabIndex = 10;
            this.simpleButton2.Text = "浏览";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new Point(44, 231);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(52, 14);
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Text = "截止时间:";
            // 
            // listBoxControl2
            // 
            this.listBoxControl2.Location = new Point(372, 81);
            this.listBoxControl2.Name = "listBoxControl2";
            this.listBoxControl2.Size = new Size(149, 112);
            this.listBoxControl2.TabIndex = 3;
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Location = new Point(102, 81);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new Size(149, 112);
            this.listBoxControl1.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new Point(353, 430);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(75, 23);
            this.simpleButton1.TabIndex = 9;
            this.simpleButton1.Text = "完成";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new Point(102, 298);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new Size(350, 20);
            this.textEdit4.TabIndex = 6;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new Point(102, 264);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new Size(419, 20);
            this.textEdit3.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new Point(44, 301);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(52, 14);
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = "项目路径:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new Point(68, 267);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(28, 14);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "客户:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(44, 335);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(52, 14);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "项目描述:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(372, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(52, 14);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "目标语言:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(102, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(40, 14);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "源语言:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(44, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(52, 14);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "项目名称:";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new Point(102, 28);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new Size(419, 20);
            this.textEdit1.TabIndex = 0;
            this.textEdit1.KeyUp += new KeyEventHandler(this.textEdit1_KeyUp);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new Point(274, 120);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(75, 23);
            this.simpleButton3.TabIndex = 2;
            this.simpleButton3.Text = "<=>";
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            // 
            // Save_checkBox
            // 
            this.Save_checkBox.AutoSize = true;
            this.Save_checkBox.Location = new Point(399, 199);
            this.Save_checkBox.Name = "Save_checkBox";
            this.Save_checkBox.Size = new Size(122, 18);
            this.Save_checkBox.TabIndex = 8;
            this.Save_checkBox.Text = "保存为默认语言对";
            this.Save_checkBox.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Checked = false;
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new Point(102, 228);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowCheckBox = true;
            this.dateTimePicker1.Size = new Size(419, 22);
            this.dateTimePicker1.TabIndex = 33;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new Point(446, 430);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new Size(75, 23);
            this.simpleButton4.TabIndex = 34;
            this.simpleButton4.Text = "下一步";
            this.simpleButton4.Click += new EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new Point(260, 430);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new Size(75, 23);
            this.simpleButton5.TabIndex = 35;
            this.simpleButton5.Text = "取消";
            this.simpleButton5.Click += new EventHandler(this.simpleButton5_Click);
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new Point(102, 333);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new Size(419, 79);
            this.textEdit2.TabIndex = 7;
            // 
            // LabelControl13
            // 
            this.LabelControl13.Anchor = AnchorStyles.Top;
            this.LabelControl13.Appearance.ForeColor = Color.Red;
            this.LabelControl13.Location = new Point(527, 31);
            this.LabelControl13.Name = "LabelControl13";
            this.LabelControl13.Size = new Size(7, 14);
            this.LabelControl13.TabIndex = 36;
            this.LabelControl13.Text = "*";
            // 
            // CreatingProject
            // 
            this.AcceptButton = this.simpleButton1;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(570, 484);
            this.Controls.Add(this.LabelControl13);
            this.Controls.Add(this.simpleButton5);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.Save_checkBox);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.listBoxControl2);
            this.Controls.Add(this.listBoxControl1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.textEdit4);
            this.Controls.Add(this.textEdit3);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.textEdit2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CreatingProject";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "创建项目";
            this.Load += new EventHandler(this.CreatingProject_Load);
            ((ISupportInitialize)(this.listBoxControl2)).EndInit();
            ((ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
