/*
 * Lists the user's translation projects from an XML registry file at UserManagementPath and lets
 * the user create, open, edit, import, delete and search them. GetProjects reads each registry
 * entry, checks that its project file still exists, derives a progress percentage from the word
 * counts in that file, and binds the resulting lstmji list to gridView1. Focusing a row calls
 * bindExactInfo, which fills the two-column details grid. Actions on the focused row read its
 * cells by column index or field name, write changes back to the registry, and then call
 * GetProjects again so the grid matches the file. loadPrj imports a package by copying its folder,
 * rewriting the paths in its .utx and package files, and appending a registry entry, while events
 * tell the host to refresh, open the aligner or close a project's window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MemoryDataBaseInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml;
using System.Collections.Generic;

namespace Transmate
{
    /// <summary>
    /// Lays out the project grid (gridView1 over lstmji) in the top half of a split panel and the
    /// focused row's details (gridView2) in a tab below it. A context menu on the project grid
    /// offers create, open, edit, import, delete and open-folder, and each of these acts on the
    /// focused row.
    /// </summary>
    public class XtraProjectInfoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so all instances share it, and the last form built with the three-argument
        /// constructor sets it.
        /// </summary>
        public static MainForm.OpenFileCreateForm Ofc;

        #region 通知XtraUserMgtForm重绘项目列表

        /// <summary>
        /// Handler type for openfileform. It takes no arguments, so a subscriber reads ProjectName,
        /// ProjectPath, the two language properties and MessagePath from this form.
        /// </summary>
        public delegate void OpenFilesCreateForm();
        /// <summary>
        /// openFile raises this after storing the focused project's details in the public
        /// properties, so those values are already current when a handler runs.
        /// </summary>
        public event OpenFilesCreateForm openfileform;

        #endregion

        /// <summary>
        /// Raised only from simpleButton4_Click, with the string that EncryptDES returns.
        /// </summary>
        public event Action<string> OpenTransAligner;
        
        /// <summary>
        /// deletePrj raises this through OnCloseMdiWindowByText with the project's name, before it
        /// touches any of that project's files.
        /// </summary>
        public event Action<string> CloseMdiWindowByText;
        /// <summary>
        /// Protected and virtual, so a derived form can change how the notification is sent.
        /// </summary>
        protected virtual void OnCloseMdiWindowByText(string obj)
        {
            // The handler is copied first, so an unsubscribe between the check and the call cannot
            // leave it null.
            var handler = CloseMdiWindowByText;
            if (handler != null)
            {
                handler(obj);
            }
        }

        #region 属性
        /// <summary>
        /// Every constructor sets this to null.
        /// </summary>
        public MyProjectInfo Myproinfo { get; set; }
        #endregion

        #region 变量
        
        /// <summary>
        /// Path of the registry XML that every load, edit, import and delete reads and saves. The
        /// parameterless constructor leaves it empty, so it must be assigned before the form loads.
        /// </summary>
        public string UserManagementPath = ""; 

        /// <summary>
        /// The list bound to gridView1. GetProjects clears and refills this same object instead of
        /// building a new one, and the search handlers filter it into separate lists.
        /// </summary>
        List<MyProjectInfo> lstmji = new List<MyProjectInfo>();
        /// <summary>
        /// Kept as a field and reused by openFile, which reloads it from the registry on every call
        /// before editing it.
        /// </summary>
        XmlDocument _xmdoc = new XmlDocument();
        /// <summary>
        /// Cleared at the start of openFile.
        /// </summary>
        List<MyFileinfo> myfilelist = new List<MyFileinfo>();

        /// <summary>
        /// The search and clear handlers point this at lstmji before binding or filtering it.
        /// </summary>
        List<MyProjectInfo> listinfo = new List<MyProjectInfo>();

        /// <summary>
        /// Backing fields for the project properties below. openFile and deletePrj also write
        /// projectPath and projectName directly, so after a delete, ProjectName and ProjectPath
        /// hold the deleted project's values.
        /// </summary>
        private string projectName;
        private string projectPath;
        private string projectSourceLanguage;
        private string projectTargetLanguage;
        private string messagePath;
        #endregion

        #region 构造函数
        /// <summary>
        /// Leaves UserManagementPath empty and does not touch the static Ofc.
        /// </summary>
        public XtraProjectInfoForm()
        {
            Myproinfo = null;
            InitializeComponent();
        }

        /// <summary>
        /// Sets the registry path but not the callback, so Ofc keeps whatever an earlier
        /// three-argument constructor stored.
        /// </summary>
        public XtraProjectInfoForm(string path)
        {
            Myproinfo = null;
            InitializeComponent();
            UserManagementPath = path;
        }

        //用于解决创建文件菜单项的时候刷新页面的问题
        public XtraProjectInfoForm(string path, MainForm.OpenFileCreateForm Of)
        {
            // Myproinfo is reset, and then the controls are built before either path or callback
            // is stored.
            Myproinfo = null;
            InitializeComponent();
            Ofc = Of;
            UserManagementPath = path;
        }
        #endregion

        #region 初始，修改项目的dataTable
        /// <summary>
        /// Runs once when the form loads. ModifyPrjInfo also calls it directly with null arguments
        /// to force a reload.
        /// </summary>
        private void XtraProjectInfoForm_Load(object sender, EventArgs e)
        {
            gridView1.IndicatorWidth = 40;
            // Reloads the list. When a row has focus, this also binds the details table that gives
            // gridView2 its columns.
            GetProjects();
            // Only when at least one project was read. With an empty list the details grid is
            // never touched, so no column width is set.
            if (lstmji.Count > 0) 
            {
                try
                {
                    // The details grid has columns only after bindExactInfo has bound its table.
                    // Without them this throws and the message is shown.
                    gridView2.Columns[0].Width = 150;
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("加载项目失败", "Transmate");
                }
            }
        }
       
        #endregion

        #region 获取项目列表，添加至MyProjectInfo实体类listmpi中
        /// <summary>
        /// Rebuilds lstmji from the registry and rebinds gridView1. It runs on load, on every Enter
        /// of the form, and after each create, edit (through Load), import and delete.
        /// </summary>
        public void GetProjects()
        {   
            // Cleared in place, so the grid's bound list empties too, even on the early return
            // below.
            lstmji.Clear();
            // A missing registry is created empty, and the method returns without rebinding the
            // grid. Only Documents\Transmate is created, so the registry path must lie there or in
            // a folder that already exists.
            if (!File.Exists(UserManagementPath)) 
            {
                Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate"));
                InitManagementXml(UserManagementPath);
                return;
            }
            // A fresh document for each call. Nothing read here is kept between calls except the
            // resulting list.
            XmlDocument xmlDoc = new XmlDocument();           
            xmlDoc.Load(UserManagementPath);
            XmlNode root = xmlDoc.DocumentElement;
            // Registry layout read here: ProjectManagement, then ProjectInformation, then Name,
            // then one element per field. Elements with other names are skipped.
            foreach (XmlNode x_path in root)
            {
                if (x_path.Name == "ProjectInformation")
                {

                    XmlNodeList xnl = x_path.ChildNodes;
                    foreach (XmlNode xmNode in xnl)
                    {
                        if (xmNode.Name == "Name")
                        {
                            XmlNodeList xnlName = xmNode.ChildNodes;
                            // One MyProjectInfo per Name element. Fields whose elements are
                            // missing from the entry keep their default values.
                            MyProjectInfo mji = new MyProjectInfo();
                            foreach (XmlNode node in xnlName)
                            {
                                if (node.Name == "ProjectName")
                                {
                                    mji.ProjectName = node.InnerText;
                                }
                                if (node.Name == "ProjectLocation")
                                {
                                    mji.ProjectLocation = node.InnerText;
                                }
                                if (node.Name == "CreationTime")
                                {
                                    mji.CreateTime = node.InnerText;
                                }

                                if (node.Name == "EndTime")
                                {
                                    mji.EndTime = node.InnerText;
                                }
                                if (node.Name == "RecentTime")
                                {
                                    mji.RecentTime = node.InnerText;
                                }   
                                if (node.Name == "SourceLanguage")
                                {
                                    mji.SourceLanguage = node.InnerText;
                                }
                                if (node.Name == "TargetLanguage")
                                {
                                    mji.TargetLanguage = node.InnerText;
                                }
                                if (node.Name == "Client")
                                {
                                    mji.Client = node.InnerText;
                                }
                                if (node.Name == "Remarks")
                                {
                                    mji.Remark = node.InnerText;     
                                }
                                if (node.Name == "FileInf")
                                {
                                    mji.ManagedPaths = node.InnerText;
                                }                               
                            }
                            // Word counts are collected as text from the project file and
                            // converted only when they are summed.
                            List<string> xmltransedcounts = new List<string>();
                            List<string> xmlorigcounts = new List<string>();
                            // Entries whose project file is gone, or that have no FileInf at all,
                            // are removed from the registry and saved at once, so they never reach
                            // the grid. Their ProjectInformation parent stays behind.
                            if (!File.Exists(mji.ManagedPaths))
                            {
                                // The stale entry is removed from the in-memory registry, and the
                                // registry is saved each time one is found. Three stale entries
                                // therefore mean three saves during one load.
                                xmNode.ParentNode.RemoveChild(xmNode);
                                xmlDoc.Save(UserManagementPath);
                            }
                            else 
                            {
                                XmlDocument xml = new XmlDocument();
                                // FileInf names the project file, which is opened here only to
                                // read the word counts.
                                xml.Load(mji.ManagedPaths);
                                // Counts are read only from File elements directly under
                                // ProjectInformation in the project file.
                                XmlNodeList xmlnodelist = xml.DocumentElement.SelectNodes("ProjectInformation/File");
                                // A File element may add a value to either list, both or neither,
                                // so the two lists can differ in length. Each list is summed on
                                // its own.
                                foreach (XmlNode xmlNode in xmlnodelist)
                                {
                                    XmlNodeList xmldetail = xmlNode.ChildNodes;
                                    foreach (XmlNode item in xmldetail)
                                    {
                                        if (item.Name == "Translatedcount")
                                        {
                                            xmltransedcounts.Add(item.InnerText);
                                        }
                                        if (item.Name == "OriginalCount")
                                        {
                                            xmlorigcounts.Add(item.InnerText);
                                        }
                                    }                                   
                                }
                                // ProjectSchedule is set only when the registry entry has that
                                // element. Otherwise the row keeps the default value.
                                foreach (XmlNode node in xnlName)
                                {
                                    // Progress is computed only inside this branch, so an entry
                                    // without a ProjectSchedule element shows no progress even
                                    // when its project file holds counts.
                                    if (node.Name == "ProjectSchedule")
                                    {
                                        // When the project file holds no counts, the text stored
                                        // in the registry's ProjectSchedule is shown as is. When
                                        // it holds counts, that stored text is ignored.
                                        if (xmltransedcounts.Count != 0 && xmlorigcounts.Count != 0)
                                        {
                                            // Running total of translated words across all File
                                            // elements.
                                            int xmltranscount = 0;
                                            for (int i = 0; i < xmltransedcounts.Count; i++)
                                            {
                                                // Convert.ToInt32 throws FormatException on
                                                // non-numeric count text, and the whole list then
                                                // fails to load.
                                                xmltranscount += Convert.ToInt32(xmltransedcounts[i]);
                                            }
                                            // Running total of original words. This total alone
                                            // decides between the ratio and the 0% fallback.
                                            int xmlorigcount = 0;
                                            for (int j = 0; j < xmlorigcounts.Count; j++)
                                            {
                                                xmlorigcount += Convert.ToInt32(xmlorigcounts[j]);
                                            }
                                            if (xmlorigcount > 0)
                                            {
                                                // Progress is the total translated count over the
                                                // total original count across every File of the
                                                // project. Example: files at 30/400 and 20/600 give
                                                // 50/1000 = 0.05, shown as "5%".
                                                double xmlprogress = Convert.ToDouble(xmltranscount) / xmlorigcount;
                                                // Math.Round rounds halves to even here, so 12.5
                                                // becomes 12 and 13.5 becomes 14. The value is not
                                                // capped, so translated totals above original totals
                                                // show more than 100%.
                                                int resultpro = (int)Math.Round(xmlprogress * 100);
                                                // A started project never reads 0%. Example: 3/1000
                                                // gives 0.3, which rounds to 0 and is raised to 1%.
                                                if (resultpro == 0 && xmlprogress > 0)
                                                {
                                                    resultpro = 1;
                                                }
                                                mji.ProjectSchedule = resultpro + "%";
                                            }
                                            else 
                                            {
                                                // An original total of zero shows "0%" instead of
                                                // dividing by zero.
                                                mji.ProjectSchedule = 0 + "%";
                                            }
                                        }
                                        else 
                                        {
                                            // The stored text is used as is, such as the "0%" that
                                            // CreateXmlElement writes for a new entry.
                                            mji.ProjectSchedule = node.InnerText;
                                        }
                                    }
                                }
                                // Only entries whose project file exists are added, so the grid
                                // never lists a project without its file.
                                lstmji.Add(mji);
                            }    
                        }
                        
                    }
                }
            }
            // Rebinds the same list object. RefreshData then makes the view re-read its contents,
            // since the list was cleared and refilled in place.
            gridControl1.DataSource = lstmji;
            gridView1.RefreshData();
            // The details panel is rebuilt for whichever row holds focus after the reload.
            if (gridView1.FocusedRowHandle >= 0)
            {
                bindExactInfo(gridView1.FocusedRowHandle);
            }
        }
        #endregion

        #region 第一次使用语言助手时，在指定路径创建项目信息管理的文件ProjectManagement.xml
        /// <summary>
        /// Writes the empty registry skeleton with MemoryManagement and TerminologyManagement and
        /// no ProjectInformation. An existing file is never overwritten.
        /// </summary>
        private void InitManagementXml(string mgtXmlFilePath)
        {
            if (File.Exists(mgtXmlFilePath)) return;
            XmlDocument xmlDoc = new XmlDocument();
            //创建类型声明节点
            XmlNode xmlnode = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmlDoc.AppendChild(xmlnode);
            //创建根节点
            XmlElement rootElem = xmlDoc.CreateElement("ProjectManagement");
            xmlDoc.AppendChild(rootElem);

            XmlElement xmlmem = xmlDoc.CreateElement("MemoryManagement");
            XmlElement xmltb = xmlDoc.CreateElement("TerminologyManagement");
            rootElem.AppendChild(xmlmem);
            rootElem.AppendChild(xmltb);

            xmlDoc.Save(mgtXmlFilePath);
        }
        #endregion

        #region 创建项目
        /// <summary>
        /// Shows CreatingProject modally and then reloads the list from the registry.
        /// </summary>
        public void CreateProject()
        {
            // The dialog receives a reference to this form.
            CreatingProject cprj = new CreatingProject(this);
            cprj.ShowDialog();
            // Reloads when the dialog closes, whether or not a project was created.
            GetProjects();
            if (gridView1.DataRowCount >= 1)
            {
                // Rows follow registry order, so this focuses the entry that comes last in the
                // registry.
                gridView1.FocusedRowHandle = gridView1.DataRowCount - 1;
            }
        }
        #endregion

        #region 打开项目
        /// <summary>
        /// Stores the focused row's name, path, languages and project file in the public
        /// properties. It then stamps RecentTime in the registry and raises openfileform.
        /// </summary>
        public void openFile()
        {           
            myfilelist.Clear();
            // A negative handle means no row has focus. In that case nothing is read, stamped or
            // raised.
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle >= 0)
            {
                // Cells are read by index in the order of gridView1.Columns.AddRange: 0 name, 2
                // location, 6 source, 7 target, 8 project file. Reordering that list changes what
                // is read here and in deletePrj and openPrjPath.
                ProjectName = gridView1.GetRowCellValue(rowHandle, gridView1.Columns[0]).ToString().Trim();
                // projectPath is written through its field and the others through properties. Both
                // paths reach the same storage that the properties expose.
                projectPath = gridView1.GetRowCellValue(rowHandle, gridView1.Columns[2]).ToString().Trim();
                //指明项目名称和项目路径
                ProjectSourceLanguage = gridView1.GetRowCellValue(rowHandle, gridView1.Columns[6]).ToString().Trim();
                ProjectTargetLanguage = gridView1.GetRowCellValue(rowHandle, gridView1.Columns[7]).ToString().Trim();
                // Column 8 is the hidden ManagedPaths column, the project file path. It is not
                // visible in the grid but can still be read.
                MessagePath = gridView1.GetRowCellValue(rowHandle, gridView1.Columns[8]).ToString().Trim();

                // Without a registry, RecentTime is not stamped, but openfileform is still raised
                // below.
                if (File.Exists(UserManagementPath))
                {
                    _xmdoc.Load(UserManagementPath);
                    // "//ProjectName" matches at any depth, so any ProjectName element anywhere in
                    // the registry is compared.
                    XmlNodeList nodelist = _xmdoc.SelectNodes("//ProjectName");
                    if (nodelist != null && nodelist.Count > 0)
                    {
                        foreach (XmlNode node in nodelist)
                        {
                            // Every registry entry with this name gets the new RecentTime, not
                            // only the focused one.
                            if (node.InnerText == ProjectName)
                            {
                                XmlNode xmlNodeParent = node.ParentNode;
                                if (xmlNodeParent != null)
                                {
                                    foreach (XmlNode xmlNodeChild in xmlNodeParent.ChildNodes)
                                    {
                                        if (xmlNodeChild.Name == "RecentTime")
                                        {
                                            // The time is written in the current culture's format.
                                            // The grid shows it only after the next reload.
                                            xmlNodeChild.InnerText = DateTime.Now.ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The registry is saved even when no name matched, which rewrites the file
                    // unchanged.
                    _xmdoc.Save(UserManagementPath);
                }
                #region 通知界面重绘根据所打开项目
                // The event is raised without a null check, so a handler must be attached before a
                // project is opened.
                openfileform();
                #endregion
            }
        }
       
        #endregion

        #region 创建节点
        /// <summary>
        /// Appends a namespace-free element holding value as text after any existing children. Call
        /// order therefore sets element order, which CreateXmlElement relies on.
        /// </summary>
        public void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
        }
        #endregion

        #region 项目属性
        /// <summary>
        /// Filled by openFile from the focused row's name column for openfileform subscribers.
        /// deletePrj also writes it through its field.
        /// </summary>
        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        /// <summary>
        /// Holds the focused row's ProjectLocation after openFile or deletePrj.
        /// </summary>
        public string ProjectPath
        {
            get { return projectPath; }
            set { projectPath = value; }
        }

        public string ProjectSourceLanguage
        {
            get { return projectSourceLanguage; }
            set { projectSourceLanguage = value; }
        }

        public string ProjectTargetLanguage
        {
            get { return projectTargetLanguage; }
            set { projectTargetLanguage = value; }
        }

        /// <summary>
        /// The project file path, which openFile takes from the hidden ManagedPaths column.
        /// </summary>
        public string MessagePath
        {
            get { return messagePath; }
            set { messagePath = value; }
        }
        #endregion

        #region 删除项目
        /// <summary>
        /// Asks for confirmation, then closes the project's MDI window and sends its .utx folders
        /// and project file to the Recycle Bin. It also removes the registry entry, and recycles
        /// the project folder only if that folder is then empty.
        /// </summary>
        public void deletePrj()
        {
            // Returns without asking anything when no row has focus.
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle >= 0)
            {
                // Choosing Cancel leaves files, registry and grid untouched.
                if (XtraMessageBox.Show("确定删除?", "Transmate", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // Column 2 is ProjectLocation. It is used below both to find the registry
                    // entry and as the folder to recycle.
                    projectPath = gridView1.GetRowCellValue(rowHandle, gridView1.Columns[2]).ToString().Trim();//项目路径
                    projectName = gridView1.GetRowCellValue(rowHandle, gridView1.Columns[0]).ToString().Trim();//项目名称
    
                    // The open window is closed by project name before any file is touched.
                    OnCloseMdiWindowByText(projectName);
                    // If the project folder no longer exists, nothing else happens: the files and
                    // the registry entry stay.
                    if (Directory.Exists(projectPath))
                    {
                        //项目信息管理文件
                        XmlDocument xmldoc = new XmlDocument();
                        xmldoc.Load(UserManagementPath);//项目信息管理文件
                        // Stays null when no entry has this location. In that case no project
                        // files are recycled, though the empty-folder check below still runs.
                        XmlNode removenode = null;
                        // The entry is matched by ProjectLocation, first match only. openFile and
                        // ModifyPrjInfo match by name instead.
                        foreach (XmlNode nameNode in xmldoc.DocumentElement.SelectNodes("ProjectInformation/Name"))
                        {
                            // Entries without a ProjectLocation element are skipped, not matched.
                            XmlNode locationNode = nameNode.SelectSingleNode("ProjectLocation");
                            if (locationNode != null && locationNode.InnerText == projectPath)
                            {
                                removenode = nameNode;
                                break;
                            }
                        }
                        if (removenode != null)
                        {
                            string xmlpath = removenode.SelectSingleNode("FileInf").InnerText;//项目文件xml
                            if (File.Exists(xmlpath)) 
                            {
                                XmlDocument xmlPath = new XmlDocument();
                                xmlPath.Load(xmlpath);
                                // UtxPath entries are read from the project file before that file
                                // itself is recycled.
                                XmlNodeList nodelist = xmlPath.DocumentElement.SelectNodes("ProjectInformation/File/UtxPath");
                                if (nodelist != null)
                                {
                                    foreach (XmlNode node in nodelist)
                                    {
                                        if (node != null)
                                        {
                                            if (File.Exists(node.InnerText))
                                            {
                                                // The whole folder holding each existing .utx is
                                                // recycled, not only the file. UtxPath entries whose
                                                // file is gone are skipped.
                                                Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(Path.GetDirectoryName(node.InnerText), Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                                            }
                                        }
                                    }
                                    // The project file is recycled only after its UtxPath list has
                                    // been used, and only when the file existed.
                                    Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(xmlpath, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                                }                              
                            }
                            // Removes the ProjectInformation wrapper around the Name, which
                            // assumes one project per wrapper, as loadPrj writes it.
                            if (removenode.ParentNode != null)
                            {
                                XmlNode xmlremove = removenode.ParentNode;
                                if (xmlremove != null && xmlremove.ParentNode != null)
                                {
                                    xmlremove.ParentNode.RemoveChild(xmlremove);
                                }
                            }                         
                        }
                        try
                        {
                            // The folder is recycled only when the steps above left it empty.
                            // Anything else in it keeps the folder.
                            if (Directory.GetDirectories(projectPath).Length == 0 && Directory.GetFiles(projectPath).Length == 0)
                            {
                                // Recycling goes through the Visual Basic FileSystem API with
                                // OnlyErrorDialogs, so only errors are shown to the user, not
                                // progress.
                                Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(projectPath, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                            }
                            xmldoc.Save(UserManagementPath);
                        }
                        catch (Exception ex) 
                        {
                            // An exception here shows its message and returns before the registry
                            // is saved or the list is reloaded.
                            XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // Moves focus up one row before reloading. Example: deleting at handle 3
                        // focuses handle 2. At handle 0 or 1 focus is not moved.
                        if (rowHandle > 1)
                        {
                            gridView1.FocusedRowHandle = rowHandle - 1;
                        }
                        // The reload also rebinds the details for whichever row then has focus.
                        GetProjects();
                    }
                }
            }
        }
        #endregion

        #region 修改项目信息
        /// <summary>
        /// Edits the focused project in XtraModifyPrjInfo, then reloads the list and the details
        /// for the same row handle.
        /// </summary>
        public void ModifyPrjInfo()
        {   
            // The handle is taken before any dialog, and is used both for XtraModifyPrjInfo and to
            // rebind the details afterwards.
            int i = gridView1.FocusedRowHandle;
           
            // Starts empty. Only name, end time, client and remarks are copied in from the
            // registry, and the other fields keep their defaults.
            MyProjectInfo mi = new MyProjectInfo();
            // Exactly one selected row is required.
            int RowHandleCount = gridView1.SelectedRowsCount;
            if (RowHandleCount == 0)
            {
                XtraMessageBox.Show("请选中数据行再编辑", "Transmate");
                return;
            }
            if (gridView1.SelectedRowsCount > 1)
            {
                XtraMessageBox.Show("每次只能编辑一行数据", "Transmate");
                return;
            }
            XmlDocument xmldoc = new XmlDocument();
            // Read by field name, unlike openFile and deletePrj, so column order does not affect
            // this line.
            string ProjectName = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProjectName"]).ToString();
            if (File.Exists(UserManagementPath))
            {
                xmldoc.Load(UserManagementPath);
                // Every ProjectName in the registry is compared, at any depth.
                XmlNodeList nodelist = xmldoc.SelectNodes("//ProjectName");
                foreach (XmlNode node in nodelist)
                {
                    // When several entries share this name, the last one in the registry fills mi.
                    if (node.InnerText == ProjectName)
                    {
                        XmlNode parent = node.ParentNode;
                        foreach (XmlNode xmlNode in parent.ChildNodes)
                        {
                            // Element names are trimmed before comparison, unlike the exact
                            // matches in GetProjects.
                            if (xmlNode.Name.Trim() == "ProjectName")
                            {
                                mi.ProjectName = xmlNode.InnerText;
                            }
                            if (xmlNode.Name.Trim() == "EndTime")
                            {
                                mi.EndTime = xmlNode.InnerText;
                            }
                            if (xmlNode.Name.Trim() == "Client")
                            {
                                mi.Client = xmlNode.InnerText;
                            }
                            if (xmlNode.Name.Trim() == "Remarks")
                            {
                                mi.Remark = xmlNode.InnerText;
                            }
                        }
                    }
                }
            }
            // The dialog receives the row handle, the registry path and the four fields read
            // above. It is expected to write its changes to the registry, since the list is
            // reloaded from that file afterwards.
            XtraModifyPrjInfo f = new XtraModifyPrjInfo(i,UserManagementPath, mi);
            f.ShowDialog();
            // Reruns the Load handler to reread the registry after the dialog closes.
            XtraProjectInfoForm_Load(null, null);
           
            // Uses the handle taken before the reload, so the details follow the row position, not
            // the project.
            bindExactInfo(i);
        }
        #endregion

        #region 打开项目文件夹
        public void openPrjPath()
        {  
            // Taken when the menu item is clicked, so the folder belongs to the focused row.
            int rowHandle = gridView1.FocusedRowHandle;
            if(rowHandle < 0)
            {
                return;
            }
            //获取项目路径
            string filePath = gridView1.GetRowCellValue(rowHandle, gridView1.Columns[2]).ToString().Trim();
            // Process.Start on a folder path opens it in the shell. A folder that no longer exists
            // throws.
            YmGeneralLib.Generic.GenericClass.ShellOpen(filePath);
        }
        #endregion

        #region 双击行打开项目
        /// <summary>
        /// Opens on a left double click. openFile acts on the focused row, not on whichever row
        /// lies under the pointer.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                openFile();
            }
        }
        #endregion

        #region 表格视图绑定详细信息
        /// <summary>
        /// Keeps the details grid in step with the focused row. A negative handle, such as when no
        /// row has focus, leaves the old details on screen.
        /// </summary>
        private void gridView1_FocusedRowChanged_1(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle >= 0)
            {
                bindExactInfo(rowHandle);
            }
        }

        /// <summary>
        /// Rebuilds the two-column details table. index only picks the location to match, and every
        /// grid value shown comes from the focused row, so callers must pass the focused handle.
        /// </summary>
        public void bindExactInfo(int index)
        {
            gridControl2.DataSource = null;
            XmlDocument xmldoc = new XmlDocument();
            // Rows are label and value pairs in the order they are added below.
            DataTable dt = new DataTable("详细信息");
            dt.Columns.Add("name", typeof(System.String));
            dt.Columns.Add("value", typeof(System.String));            
            
            // With no registry the panel stays empty, since its DataSource was cleared above.
            if (!File.Exists(UserManagementPath))
            {
                return;
            }
            // Reads ProjectLocation by field name from the row at index. That text then selects
            // which registry entries feed the details.
            string path = gridView1.GetRowCellValue(index, gridView1.Columns["ProjectLocation"]).ToString();
            if (UserManagementPath != null) 
            {
                xmldoc.Load(UserManagementPath);
            }
            
            // Each ProjectLocation is compared as exact text, with no trimming or case folding.
            XmlNodeList xnl = xmldoc.SelectNodes("//ProjectLocation");
            if (xnl != null)
            {
                foreach (XmlNode node in xnl)
                {
                    // Rows are added for every registry entry at this location, so two entries
                    // sharing a folder list their details twice.
                    if (node.InnerText != path)
                    {
                        continue;
                    }
                    // The parent is the registry's Name element, whose EndTime, Client and Remarks
                    // are read below.
                    XmlNode xn = node.ParentNode;
                    if (xn != null)
                    {
                        XmlNodeList subnode = xn.ChildNodes;
                        
                        string projectName = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProjectName"]).ToString();                       
                        dt.Rows.Add("项目名称", projectName);

                        string sourceLang = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["SourceLanguage"]).ToString();                       
                        dt.Rows.Add("源语言", sourceLang);

                        string targetLang = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["TargetLanguage"]).ToString();                        
                        dt.Rows.Add("目标语言", targetLang);

                        string prjProgress = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProjectSchedule"]).ToString();                       
                        dt.Rows.Add("项目进度", prjProgress);

                        string createTime = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["CreateTime"]).ToString();                       
                        dt.Rows.Add("创建时间", createTime);

                        string recentTime = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["RecentTime"]).ToString();                      
                        dt.Rows.Add("最近访问时间", recentTime);

                        string prjLocation = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProjectLocation"]).ToString();
                        dt.Rows.Add("项目路径", prjLocation);

                        string maganagedPath = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ManagedPaths"]).ToString();
                        dt.Rows.Add("项目相关配置文件路径", maganagedPath);

                        // These three values come from the registry in its element order, after
                        // the eight grid values.
                        foreach (XmlNode childnode in subnode)
                        {
                            if (childnode.Name == "EndTime")
                            {
                                dt.Rows.Add("截止时间", childnode.InnerText);
                            }
                            if (childnode.Name == "Client")
                            {
                                dt.Rows.Add("客户", childnode.InnerText);
                            }
                            if (childnode.Name == "Remarks")
                            {
                                dt.Rows.Add("项目描述", childnode.InnerText);
                            }
                        }                       
                    }                    
                }                
            }
            // Bound even when no entry matched. That leaves the details grid with its two columns
            // and no rows.
            gridControl2.DataSource = dt;
        }
        #endregion

        #region 右键菜单代码
        /// <summary>
        /// Each context-menu handler calls the public action of the same purpose. All of those
        /// actions work on the focused row.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ModifyPrjInfo();
        }
        /// <summary>
        /// Same action as a left double click on a row.
        /// </summary>
        private void 打开项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFile();
        }
        private void 创建项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateProject();
        }
        /// <summary>
        /// deletePrj asks for confirmation itself before it removes anything.
        /// </summary>
        private void 删除项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deletePrj();
        }
        private void 打开项目所在文件夹ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openPrjPath();
        }
        #endregion

        #region 直接在LstPrj表格中显示自动行号
        /// <summary>
        /// Row numbers are 1-based and drawn only for data rows. The 40-pixel IndicatorWidth set on
        /// load leaves room for them.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion

        /// <summary>
        /// Raises OpenTransAligner with the string that EncryptDES returns. The event is invoked
        /// without a null check, so a subscriber must be attached first.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {         
               OpenTransAligner(YmGeneralLib.Generic.PwdWordHash.EncryptDES("",
                                    "CHANGEME"));           
        }


        /// <summary>
        /// The list is reloaded every time the form is entered, which also drops any search filter.
        /// </summary>
        private void XtraProjectInfoForm_Enter(object sender, EventArgs e)
        {
            GetProjects();
        }

        /// <summary>
        /// Imports a packaged project. It copies the folder holding the chosen .ueprj into
        /// Documents\Transmate\MyProject, rewrites the paths inside the copy for its new place, and
        /// appends one registry entry.
        /// </summary>
        public void loadPrj()
        {
            // Receives the package's old ProjectLocation while the Name fields are read, and is
            // later passed to HandleUeprjFile.
            string newlocation = string.Empty;
            openFileDialog1.Filter = "项目信息|*.ueprj";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Title = "加载项目信息";
            // The filter, title and name are reset on each call, clearing whatever the last pick
            // left in the shared dialog.
            openFileDialog1.FileName = "";
            string ueprjpath = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The path is cut at "\" below; a dialog under Mono answers with "/".
                ueprjpath = openFileDialog1.FileName.Replace('/', '\\');
            }
            else 
            {
                // Cancelling the dialog returns before anything is copied.
                return;
            }
            // One entry per Name element in the package. Only the first entry is registered below.
            List<MyProjectInfo> listmpi = new List<MyProjectInfo>();
            if (File.Exists(ueprjpath))
            {
                string projectname = ueprjpath;
                // Takes the name of the folder that holds the package. Example:
                // "C:\pkg\Alpha\FileInformation.ueprj" is cut to "C:\pkg\Alpha", then to "Alpha".
                projectname = projectname.Substring(0, projectname.LastIndexOf("\\"));
                projectname = projectname.Substring(projectname.LastIndexOf("\\") + 1, projectname.Length - projectname.LastIndexOf("\\") - 1);
                // The copy lands in MyProject\<folder name>.
                CopyDirectory(ueprjpath.Substring(0, ueprjpath.LastIndexOf("\\")), Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Transmate\\MyProject\\");

                // The .utx files are rewritten in the copy, never in the source package.
                updateutx(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Transmate\\MyProject\\" + projectname + "\\");
                // From here on ueprjpath names the copied package file, which is the one read,
                // registered and rewritten.
                ueprjpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Transmate\\MyProject\\" + projectname + "\\" + Path.GetFileName(ueprjpath);
                // Reads the copied package, which still holds the old paths until HandleUeprjFile
                // rewrites them.
                XmlDocument doc = new XmlDocument();
                doc.Load(ueprjpath);
                XmlNode root = doc.DocumentElement;
                // Same layout as the registry: ProjectInformation, then Name, then one element per
                // field.
                foreach (XmlNode x_path in root)
                {
                    if (x_path.Name == "ProjectInformation")
                    {
                        XmlNodeList xnl = x_path.ChildNodes;
                        foreach (XmlNode xmNode in xnl)
                        {
                            if (xmNode.Name == "Name")
                            {
                                XmlNodeList xnlName = xmNode.ChildNodes;
                                // Fields missing from the package's Name element stay at their
                                // defaults and are written to the registry as such.
                                MyProjectInfo mi = new MyProjectInfo();
                                foreach (XmlNode node in xnlName)
                                {
                                    if (node.Name == "ProjectName")
                                    {
                                        mi.ProjectName = node.InnerText;
                                    }
                                    if (node.Name == "SourceLanguage")
                                    {
                                        mi.SourceLanguage = node.InnerText;
                                    }
                                    if (node.Name == "TargetLanguage")
                                    {
                                        mi.TargetLanguage = node.InnerText;
                                    }
                                    if (node.Name == "ProjectSchedule")
                                    {
                                        mi.ProjectSchedule = node.InnerText;
                                    }
                                    if (node.Name == "CreationTime")
                                    {
                                        mi.CreateTime = node.InnerText;
                                    }

                                    if (node.Name == "EndTime")
                                    {
                                        mi.EndTime = node.InnerText;
                                    }
                                    if (node.Name == "RecentTime")
                                    {
                                        mi.RecentTime = node.InnerText;
                                    }
                                    if (node.Name == "ProjectLocation")
                                    {
                                        // The old location is kept aside while the entry is
                                        // pointed at the new folder.
                                        newlocation = node.InnerText;
                                        mi.ProjectLocation = Path.GetDirectoryName(ueprjpath);
                                    }
                                    if (node.Name == "FileInf")
                                    {
                                        // FileInf is registered as the copied package file,
                                        // whatever value the package stored.
                                        mi.ManagedPaths = ueprjpath;
                                    }
                                    if (node.Name == "Client")
                                    {
                                        mi.Client = node.InnerText;
                                    }
                                    if (node.Name == "Remarks")
                                    {
                                        mi.Remark = node.InnerText;
                                    }                                  
                                }
                                // A project already listed with the same name at the same new
                                // folder ends the import silently. By then the copy and the .utx
                                // rewrite have already run.
                                foreach (MyProjectInfo xmlmpi in lstmji)
                                {
                                    if (xmlmpi.ProjectName == mi.ProjectName && xmlmpi.ProjectLocation == mi.ProjectLocation)
                                    {
                                        return;
                                    }
                                }
                                // Each Name that passes the duplicate check is added. Only
                                // listmpi[0] is registered.
                                listmpi.Add(mi); 
                            }
                        }
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("配置文件不存在", "Transmate");
                return;
            }
            // Holds either the loaded registry or a newly built one, and is saved once below in
            // both cases.
            XmlDocument xmldoc;
            if (File.Exists(UserManagementPath))
            {
                xmldoc = new XmlDocument();
                xmldoc.Load(UserManagementPath);
                // The registry root must be ProjectManagement. The new entry gets its own
                // ProjectInformation wrapper, which deletePrj later removes whole.
                XmlNode rootNode = xmldoc.SelectSingleNode("ProjectManagement");
                // A new wrapper per import, holding exactly one Name, as deletePrj expects when it
                // removes the wrapper whole.
                XmlElement elem = xmldoc.CreateElement("ProjectInformation");
                // Only the first Name in the package is registered. A package without any Name
                // leaves listmpi empty, and indexing it throws.
                XmlElement elemName = CreateXmlElement(xmldoc, listmpi[0], ueprjpath);
                elem.AppendChild(elemName);
                // Appended as the root's last child, so the imported project appears last in the
                // grid after the reload.
                rootNode.AppendChild(elem);
            }
            else
            {
                // A missing registry is built with the same skeleton InitManagementXml writes,
                // with the new ProjectInformation placed first.
                xmldoc = new XmlDocument();
                //创建类型声明节点
                XmlNode xmlnode = xmldoc.CreateXmlDeclaration("1.0", "utf-8", null);
                xmldoc.AppendChild(xmlnode);
                //创建根节点
                XmlElement rootElem = xmldoc.CreateElement("ProjectManagement");
                xmldoc.AppendChild(rootElem);

                XmlElement elem = xmldoc.CreateElement("ProjectInformation");
                XmlElement xmlmem = xmldoc.CreateElement("MemoryManagement");
                XmlElement xmltb = xmldoc.CreateElement("TerminologyManagement");

                XmlElement elemName = CreateXmlElement(xmldoc, listmpi[0], ueprjpath);
                elem.AppendChild(elemName);
                rootElem.AppendChild(elem);
                rootElem.AppendChild(xmlmem);
                rootElem.AppendChild(xmltb);

            }
            // The registry is saved before the package file is rewritten. If HandleUeprjFile
            // throws, the entry stays, pointing at a package that still holds the old paths.
            xmldoc.Save(UserManagementPath);
            // Rewrites the copied package: its UtxPath, SideFile, ProjectLocation and FileInf are
            // moved to the new folder, and its memory and terminology links are cleared.
            HandleUeprjFile(ueprjpath, listmpi, newlocation);
            // Reloads the grid, which now reads progress from the rewritten package's counts.
            GetProjects();
        }

        /// <summary>
        /// Copies srcdir as a folder named after its last segment, placed under desdir. Example:
        /// "C:\pkg\Alpha" into "...\MyProject\" gives "...\MyProject\Alpha".
        /// </summary>
        private void CopyDirectory(string srcdir, string desdir)
        {
            // Names are taken with Path.GetFileName: under Mono the entries come back joined with "/".
            string folderName = Path.GetFileName(srcdir);

            // Example: desdir "C:\out" and folder "Alpha" give "C:\out\Alpha".
            string desfolderdir = desdir + "\\" + folderName;

            // A trailing backslash on desdir is not doubled.
            if (desdir.LastIndexOf("\\") == (desdir.Length - 1))
            {
                desfolderdir = desdir + folderName;
            }
            // Files and subfolders come back together, and Directory.Exists tells them apart
            // below.
            string[] filenames = Directory.GetFileSystemEntries(srcdir);

            foreach (string file in filenames)// 遍历所有的文件和目录
            {
                if (Directory.Exists(file))// 先当作目录处理如果存在这个目录就递归Copy该目录下面的文件
                {
                    string currentdir = desfolderdir + "\\" + Path.GetFileName(file);
                    // Subfolders are created before recursing. An empty subfolder therefore still
                    // appears in the copy, unlike an empty top folder.
                    if (!Directory.Exists(currentdir))
                    {
                        Directory.CreateDirectory(currentdir);
                    }

                    // The copied folder is passed as the new parent, so each subfolder lands
                    // inside it under its own name.
                    CopyDirectory(file, desfolderdir);
                }

                else // 否则直接copy文件
                {
                    // The file keeps its own name inside the target folder.
                    string srcfileName = Path.GetFileName(file);

                    srcfileName = desfolderdir + "\\" + srcfileName;

                    // The target folder is created only when there is something to put in it, so
                    // an empty source folder produces no copy.
                    if (!Directory.Exists(desfolderdir))
                    {
                        Directory.CreateDirectory(desfolderdir);
                    }

                    // Files already present in the target folder are kept as they are and not
                    // copied again.
                    if (!File.Exists(srcfileName))
                    {
                        File.Copy(file, srcfileName);
                    }
                }
            }
        }

        /// <summary>
        /// 更改utx中路径，还原文件路径
        /// </summary>
        /// <param name="filepath"></param>
        private void updateutx(string filepath)
        {
            // filepath is the copied project folder, ending in a backslash.
            DirectoryInfo info = new DirectoryInfo(filepath);

            // Only .utx files exactly one folder level below the project folder are rewritten.
            // Files in the project folder itself or deeper are left as they are.
            DirectoryInfo[] dires = info.GetDirectories();
            foreach (DirectoryInfo dir in dires)
            {
                FileInfo[] files = dir.GetFiles();
                foreach (FileInfo file in files)
                {
                    // The extension is compared in lower case, so ".UTX" also matches.
                    if (file.Extension.ToLower() == ".utx")
                    {
                        string utxpath = file.FullName;
                        XmlDocument doc = new XmlDocument();
                        doc.Load(utxpath);
                        // The root is taken as the first child of the first document node, so a
                        // .utx file must begin with its root element. An XML declaration or
                        // comment in front of it leaves no child to take, and reading its
                        // attributes then throws.
                        XmlNode root = doc.ChildNodes[0].ChildNodes[0];
                        // Only attributes of that root element are rewritten. Any other content in
                        // the .utx is left as it is.
                        foreach (XmlAttribute att in root.Attributes)
                        {
                            switch (att.Name)
                            {
                                case "SourceDocumentPath":
                                    // Keeps the file name from the old path and moves it into the
                                    // .utx file's own folder. Example: "D:\old\Job\doc.docx" for a
                                    // .utx in "...\MyProject\Alpha\f1" becomes
                                    // "...\MyProject\Alpha\f1\doc.docx". An old value with no
                                    // backslash makes Substring throw.
                                    att.Value = file.Directory.ToString() + att.Value.Substring(att.Value.LastIndexOf("\\"), att.Value.Length - att.Value.LastIndexOf("\\"));
                                    break;
                                case "PreviewPath":
                                    // Replace removes every ".utx" in the name, so "a.utx" gives
                                    // "aPreview.html" in the same folder.
                                    att.Value = file.Directory.ToString() + "\\" + file.Name.Replace(".utx", "") + "Preview.html";
                                    break;
                                case "LitePath":
                                    // Always points to FileInformation.ueprj in the project
                                    // folder, whatever the imported package file was called.
                                    // filepath must end with a backslash.
                                    att.Value = filepath + "FileInformation.ueprj";
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Each .utx is saved in place right after its attributes are rewritten,
                        // before the next file is loaded.
                        doc.Save(utxpath);
                    }
                }
            }
        }

        /// <summary>
        /// 处理对应路径文件内容
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="listmpi"></param>
        /// <param name="oldLocation"></param>
        private static void HandleUeprjFile(string filename, List<MyProjectInfo> listmpi, string oldLocation)
        {
            XmlDocument xmlfile = new XmlDocument();
            xmlfile.Load(filename);
            // The "//" prefix matches these elements at any depth, whereas GetProjects counts only
            // File elements directly under the root's ProjectInformation.
            XmlNodeList xnutxfile = xmlfile.DocumentElement.SelectNodes("//ProjectInformation/File/UtxPath");
            if (xnutxfile != null)
            {
                foreach (XmlNode xiutxfile in xnutxfile)
                {
                    string oldlocation2 = xiutxfile.InnerText;
                    // Drops the last two path segments to get the old project root, then swaps it
                    // for the new folder. Example: "D:\old\Alpha\f1\a.utx" has the root
                    // "D:\old\Alpha" and becomes "...\MyProject\Alpha\f1\a.utx". The path needs at
                    // least two backslashes, or Substring throws.
                    oldlocation2 = oldlocation2.Substring(0, oldlocation2.LastIndexOf("\\"));
                    oldlocation2 = oldlocation2.Substring(0, oldlocation2.LastIndexOf("\\"));
                    // Replace changes every occurrence of the old root in the text, not just the
                    // leading one.
                    xiutxfile.InnerText = xiutxfile.InnerText.Replace(oldlocation2, Path.GetDirectoryName(filename));
                }
            }
            // Same rewrite as UtxPath, applied to each SideFile element.
            XmlNodeList xnsidefile = xmlfile.DocumentElement.SelectNodes("//ProjectInformation/File/SideFile");
            if (xnsidefile != null)
            {
                foreach (XmlNode xnsidefile2 in xnsidefile)
                {
                    string oldlocation = xnsidefile2.InnerText;
                    // SideFile paths follow the same rule: the file sits one folder below the
                    // project root.
                    oldlocation = oldlocation.Substring(0, oldlocation.LastIndexOf("\\"));
                    oldlocation = oldlocation.Substring(0, oldlocation.LastIndexOf("\\"));
                    xnsidefile2.InnerText = xnsidefile2.InnerText.Replace(oldlocation, Path.GetDirectoryName(filename));
                }
            }
            // Only the first MemoryManagement element under any ProjectInformation is cleared,
            // since SelectSingleNode returns one node.
            XmlNode mem2 = xmlfile.DocumentElement.SelectSingleNode("//ProjectInformation/MemoryManagement");
            if (mem2 != null)
            {
                // RemoveAll drops both the child nodes and the attributes, so the imported package
                // starts with no memory or terminology links.
                mem2.RemoveAll();
            }
            XmlNode tor = xmlfile.DocumentElement.SelectSingleNode("//ProjectInformation/TerminologyManagement");
            if (tor != null)
            {
                tor.RemoveAll();
            }
            // Only the first ProjectLocation and the first FileInf are rewritten. They are set to
            // the package's new folder and file.
            XmlNode newlocation2 = xmlfile.DocumentElement.SelectSingleNode("//ProjectInformation/Name/ProjectLocation");
            if (newlocation2 != null)
            {
                // The text up to the last backslash, which for this backslash-separated path is
                // the same folder that Path.GetDirectoryName gives above.
                newlocation2.InnerText = filename.Substring(0, filename.LastIndexOf("\\"));
            }
            XmlNode info = xmlfile.DocumentElement.SelectSingleNode("//ProjectInformation/Name/FileInf");
            if (info != null)
            {
                info.InnerText = filename;
            }
            // Saved over the copied package only. The source package chosen in the dialog is never
            // written.
            xmlfile.Save(filename);
        }

        /// <summary>
        /// Builds a registry Name element with the fields GetProjects reads. ProjectSchedule starts
        /// at "0%", and GetProjects replaces it once the project file holds word counts.
        /// </summary>
        private XmlElement CreateXmlElement(XmlDocument xmldoc, MyProjectInfo pi, string filename)
        {
            XmlElement elemName = xmldoc.CreateElement("Name");
            CreateNode(xmldoc, elemName, "ProjectName", pi.ProjectName);
            CreateNode(xmldoc, elemName, "SourceLanguage", pi.SourceLanguage);
            CreateNode(xmldoc, elemName, "TargetLanguage", pi.TargetLanguage);
            CreateNode(xmldoc, elemName, "ProjectSchedule", "0%");
            CreateNode(xmldoc, elemName, "CreationTime", pi.CreateTime);
            CreateNode(xmldoc, elemName, "EndTime", pi.EndTime);
            CreateNode(xmldoc, elemName, "RecentTime", pi.RecentTime);
            // loadPrj has already pointed ProjectLocation and ManagedPaths at the new folder and
            // package file, so the entry refers to the copy.
            CreateNode(xmldoc, elemName, "ProjectLocation", pi.ProjectLocation);
            CreateNode(xmldoc, elemName, "FileInf", pi.ManagedPaths);
            CreateNode(xmldoc, elemName, "Client", pi.Client);
            CreateNode(xmldoc, elemName, "Remarks", pi.Remark);

            return elemName;
        }

        /// <summary>
        /// Lists projects whose name, creation time, source language or target language contains
        /// the search text. A project matching several fields is listed once.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // listinfo becomes the same list object as lstmji, not a copy.
            listinfo = lstmji;

            // Whitespace-only text counts as empty and rebinds the full list.
            if (string.IsNullOrEmpty(textEdit1.Text.Trim()))
            {
                gridControl1.DataSource = listinfo;
                return;
            }
            // A new list, so the full list stays in lstmji for the next search or clear.
            List<MyProjectInfo> mylist = new List<MyProjectInfo>();

            // Each project is tested against four fields in turn. Example: "Eng" matches a project
            // whose source language is "English" and one named "Engine", and each is added once.
            foreach (MyProjectInfo item in listinfo)
            {
                // IndexOf(string) compares with the current culture and is case-sensitive.
                if (item.ProjectName.IndexOf(textEdit1.Text.Trim()) >= 0)
                {
                    if (!mylist.Contains(item))
                    {
                        mylist.Add(item);
                    }
                }

                if (item.CreateTime.IndexOf(textEdit1.Text.Trim()) >= 0)
                {
                    if (!mylist.Contains(item))
                    {
                        mylist.Add(item);
                    }
                }

                if (item.SourceLanguage.IndexOf(textEdit1.Text.Trim()) >= 0)
                {
                    if (!mylist.Contains(item))
                    {
                        mylist.Add(item);
                    }
                }

                if (item.TargetLanguage.IndexOf(textEdit1.Text.Trim()) >= 0)
                {
                    if (!mylist.Contains(item))
                    {
                        mylist.Add(item);
                    }
                }
            }
            // Focus is reset to the first row before the filtered list is bound.
            gridView1.FocusedRowHandle = 0;
            // Row actions still work on the filtered grid, since they read cells from the grid
            // rather than from lstmji.
            gridControl1.DataSource = mylist;
        }

        /// <summary>
        /// Enter runs the same search as the button, so the two copies must be kept in step.
        /// </summary>
        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character that the Enter key produces in KeyPress.
            if (e.KeyChar == '\r')
            {
                listinfo = lstmji;

                if (string.IsNullOrEmpty(textEdit1.Text.Trim()))
                {
                    gridControl1.DataSource = listinfo;
                    return;
                }
                List<MyProjectInfo> mylist = new List<MyProjectInfo>();

                foreach (MyProjectInfo item in listinfo)
                {
                    if (item.ProjectName.IndexOf(textEdit1.Text.Trim()) >= 0)
                    {
                        if (!mylist.Contains(item))
                        {
                            mylist.Add(item);
                        }
                    }

                    if (item.CreateTime.IndexOf(textEdit1.Text.Trim()) >= 0)
                    {
                        if (!mylist.Contains(item))
                        {
                            mylist.Add(item);
                        }
                    }

                    if (item.SourceLanguage.IndexOf(textEdit1.Text.Trim()) >= 0)
                    {
                        if (!mylist.Contains(item))
                        {
                            mylist.Add(item);
                        }
                    }

                    if (item.TargetLanguage.IndexOf(textEdit1.Text.Trim()) >= 0)
                    {
                        if (!mylist.Contains(item))
                        {
                            mylist.Add(item);
                        }
                    }
                }
                gridView1.FocusedRowHandle = 0;
                gridControl1.DataSource = mylist;
            }
        }

        /// <summary>
        /// Import menu item. loadPrj shows its own file dialog.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            loadPrj();
        }

        /// <summary>
        /// Shows the full list again without rereading the registry.
        /// </summary>
        private void clearSimpleButton_Click(object sender, EventArgs e)
        {
            textEdit1.Text = string.Empty;
            // Rebinds listinfo, which is set to lstmji here.
            listinfo = lstmji;
            gridControl1.DataSource = listinfo;
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Owns the components created with it, here the context menu, and is disposed with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the owned components, then lets the base form release its controls.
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
        /// Builds a top panel with the search box and its two buttons, and below it a horizontal
        /// split: the project grid with its context menu above, the details tab below. It also
        /// wires every event handler above, including Load and Enter, so renaming a handler
        /// requires the wiring here to change with it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraProjectInfoForm));
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            创建项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            打开项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            删除项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            打开项目文件夹ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            clearSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView6)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            SuspendLayout();
            // 
            // gridView5
            // 
            gridView5.Name = "gridView5";
            // 
            // gridView6
            // 
            gridView6.Name = "gridView6";
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            创建项目ToolStripMenuItem,
            打开项目ToolStripMenuItem,
            toolStripMenuItem1,
            toolStripMenuItem2,
            删除项目ToolStripMenuItem,
            打开项目文件夹ToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(161, 136);
            // 
            // 创建项目ToolStripMenuItem
            // 
            创建项目ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("创建项目ToolStripMenuItem.Image")));
            创建项目ToolStripMenuItem.Name = "创建项目ToolStripMenuItem";
            创建项目ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            创建项目ToolStripMenuItem.Text = "创建项目";
            创建项目ToolStripMenuItem.Click += new System.EventHandler(创建项目ToolStripMenuItem_Click);
            // 
            // 打开项目ToolStripMenuItem
            // 
            打开项目ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("打开项目ToolStripMenuItem.Image")));
            打开项目ToolStripMenuItem.Name = "打开项目ToolStripMenuItem";
            打开项目ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            打开项目ToolStripMenuItem.Text = "打开项目";
            打开项目ToolStripMenuItem.Click += new System.EventHandler(打开项目ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            toolStripMenuItem1.Text = "修改信息";
            toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            toolStripMenuItem2.Text = "加载项目";
            toolStripMenuItem2.Click += new System.EventHandler(toolStripMenuItem2_Click);
            // 
            // 删除项目ToolStripMenuItem
            // 
            删除项目ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除项目ToolStripMenuItem.Image")));
            删除项目ToolStripMenuItem.Name = "删除项目ToolStripMenuItem";
            删除项目ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            删除项目ToolStripMenuItem.Text = "删除项目";
            删除项目ToolStripMenuItem.Click += new System.EventHandler(删除项目ToolStripMenuItem_Click);
            // 
            // 打开项目文件夹ToolStripMenuItem
            // 
            打开项目文件夹ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("打开项目文件夹ToolStripMenuItem.Image")));
            打开项目文件夹ToolStripMenuItem.Name = "打开项目文件夹ToolStripMenuItem";
            打开项目文件夹ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            打开项目文件夹ToolStripMenuItem.Text = "打开项目文件夹";
            打开项目文件夹ToolStripMenuItem.Click += new System.EventHandler(打开项目所在文件夹ToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(clearSimpleButton);
            panelControl1.Controls.Add(simpleButton1);
            panelControl1.Controls.Add(textEdit1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(932, 34);
            panelControl1.TabIndex = 6;
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new System.Drawing.Point(319, 6);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(75, 23);
            simpleButton1.TabIndex = 1;
            simpleButton1.Text = "查询";
            simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
            // 
            // textEdit1
            // 
            textEdit1.Location = new System.Drawing.Point(9, 8);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new System.Drawing.Size(304, 20);
            textEdit1.TabIndex = 0;
            textEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textEdit1_KeyPress);
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(2, 2);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(gridControl1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(tabControl1);
            splitContainer1.Size = new System.Drawing.Size(928, 544);
            splitContainer1.SplitterDistance = 277;
            splitContainer1.TabIndex = 3;
            // 
            // gridControl1
            // 
            gridControl1.AllowDrop = true;
            gridControl1.ContextMenuStrip = contextMenuStrip1;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(928, 277);
            gridControl1.TabIndex = 3;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1,
            gridView3});
            // 
            // gridView1
            // 
            gridView1.AppearancePrint.Row.BackColor = System.Drawing.Color.White;
            gridView1.AppearancePrint.Row.Options.UseBackColor = true;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn13,
            gridColumn1,
            gridColumn15,
            gridColumn18,
            gridColumn2,
            gridColumn3,
            gridColumn16,
            gridColumn17,
            gridColumn14,
            gridColumn19,
            gridColumn20,
            gridColumn21,
            gridColumn22,
            gridColumn4,
            gridColumn5});
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsFind.ShowFindButton = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView1_FocusedRowChanged_1);
            gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(gridView1_MouseDown);
            // 
            // gridColumn13
            // 
            gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.Caption = "项目名称";
            gridColumn13.FieldName = "ProjectName";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.OptionsColumn.AllowEdit = false;
            gridColumn13.OptionsFilter.AllowAutoFilter = false;
            gridColumn13.OptionsFilter.AllowFilter = false;
            gridColumn13.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 0;
            gridColumn13.Width = 80;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.Caption = "项目进度";
            gridColumn1.FieldName = "ProjectSchedule";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsFilter.AllowAutoFilter = false;
            gridColumn1.OptionsFilter.AllowFilter = false;
            gridColumn1.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 1;
            gridColumn1.Width = 62;
            // 
            // gridColumn15
            // 
            gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn15.Caption = "项目路径";
            gridColumn15.FieldName = "ProjectLocation";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsColumn.AllowEdit = false;
            gridColumn15.OptionsFilter.AllowAutoFilter = false;
            gridColumn15.OptionsFilter.AllowFilter = false;
            gridColumn15.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 2;
            gridColumn15.Width = 270;
            // 
            // gridColumn18
            // 
            gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            gridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn18.Caption = "创建时间";
            gridColumn18.FieldName = "CreateTime";
            gridColumn18.Name = "gridColumn18";
            gridColumn18.OptionsColumn.AllowEdit = false;
            gridColumn18.OptionsFilter.AllowAutoFilter = false;
            gridColumn18.OptionsFilter.AllowFilter = false;
            gridColumn18.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 3;
            gridColumn18.Width = 124;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.Caption = "截止时间";
            gridColumn2.FieldName = "EndTime";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsFilter.AllowAutoFilter = false;
            gridColumn2.OptionsFilter.AllowFilter = false;
            gridColumn2.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 4;
            gridColumn2.Width = 124;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.Caption = "最近访问时间";
            gridColumn3.FieldName = "RecentTime";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsFilter.AllowAutoFilter = false;
            gridColumn3.OptionsFilter.AllowFilter = false;
            gridColumn3.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 5;
            gridColumn3.Width = 124;
            // 
            // gridColumn16
            // 
            gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            gridColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn16.Caption = "源语言";
            gridColumn16.FieldName = "SourceLanguage";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.OptionsColumn.AllowEdit = false;
            gridColumn16.OptionsFilter.AllowAutoFilter = false;
            gridColumn16.OptionsFilter.AllowFilter = false;
            gridColumn16.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 6;
            gridColumn16.Width = 60;
            // 
            // gridColumn17
            // 
            gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            gridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn17.Caption = "目标语言";
            gridColumn17.FieldName = "TargetLanguage";
            gridColumn17.Name = "gridColumn17";
            gridColumn17.OptionsColumn.AllowEdit = false;
            gridColumn17.OptionsFilter.AllowAutoFilter = false;
            gridColumn17.OptionsFilter.AllowFilter = false;
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 7;
            gridColumn17.Width = 78;
            // 
            // gridColumn14
            // 
            gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn14.Caption = "文件路径";
            gridColumn14.FieldName = "ManagedPaths";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.OptionsColumn.AllowEdit = false;
            gridColumn14.OptionsFilter.AllowAutoFilter = false;
            gridColumn14.OptionsFilter.AllowFilter = false;
            gridColumn14.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumn14.Width = 280;
            // 
            // gridColumn19
            // 
            gridColumn19.Caption = "术语库";
            gridColumn19.FieldName = "UTXDocumentPath";
            gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn20
            // 
            gridColumn20.Caption = "utx文件路径";
            gridColumn20.FieldName = "UTXDocumentPath";
            gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn21.Caption = "项目";
            gridColumn21.Name = "gridColumn21";
            gridColumn21.OptionsFilter.AllowAutoFilter = false;
            gridColumn21.OptionsFilter.AllowFilter = false;
            gridColumn21.OptionsFilter.ImmediateUpdateAutoFilter = false;
            gridColumn21.Width = 65;
            // 
            // gridColumn22
            // 
            gridColumn22.AppearanceCell.Options.UseTextOptions = true;
            gridColumn22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn22.Caption = "单选删除";
            gridColumn22.Name = "gridColumn22";
            gridColumn22.OptionsFilter.AllowAutoFilter = false;
            gridColumn22.OptionsFilter.AllowFilter = false;
            gridColumn22.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "客户";
            gridColumn4.FieldName = "Client";
            gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "描述信息";
            gridColumn5.FieldName = "Remark";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridView3
            // 
            gridView3.GridControl = gridControl1;
            gridView3.Name = "gridView3";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(928, 263);
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(gridControl2);
            tabPage1.Location = new System.Drawing.Point(4, 23);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(920, 236);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "项目详细信息";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridControl2
            // 
            gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl2.Location = new System.Drawing.Point(3, 3);
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(914, 230);
            gridControl2.TabIndex = 1;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView2});
            // 
            // gridView2
            // 
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.ReadOnly = true;
            gridView2.OptionsCustomization.AllowColumnMoving = false;
            gridView2.OptionsCustomization.AllowFilter = false;
            gridView2.OptionsCustomization.AllowQuickHideColumns = false;
            gridView2.OptionsCustomization.AllowSort = false;
            gridView2.OptionsFilter.AllowColumnMRUFilterList = false;
            gridView2.OptionsFilter.AllowFilterEditor = false;
            gridView2.OptionsFilter.AllowFilterIncrementalSearch = false;
            gridView2.OptionsFind.AllowFindPanel = false;
            gridView2.OptionsHint.ShowCellHints = false;
            gridView2.OptionsPrint.AllowCancelPrintExport = false;
            gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView2.OptionsSelection.EnableAppearanceHideSelection = false;
            gridView2.OptionsView.AllowHtmlDrawGroups = false;
            gridView2.OptionsView.ShowColumnHeaders = false;
            gridView2.OptionsView.ShowDetailButtons = false;
            gridView2.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.OptionsView.ShowIndicator = false;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(splitContainer1);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 34);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(932, 548);
            panelControl2.TabIndex = 7;
            // 
            // clearSimpleButton
            // 
            clearSimpleButton.Location = new System.Drawing.Point(400, 6);
            clearSimpleButton.Name = "clearSimpleButton";
            clearSimpleButton.Size = new System.Drawing.Size(75, 23);
            clearSimpleButton.TabIndex = 1;
            clearSimpleButton.Text = "清除";
            clearSimpleButton.Click += new System.EventHandler(clearSimpleButton_Click);
            // 
            // XtraProjectInfoForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(932, 582);
            ControlBox = false;
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "XtraProjectInfoForm";
            Text = "我的项目";
            Load += new System.EventHandler(XtraProjectInfoForm_Load);
            Enter += new System.EventHandler(XtraProjectInfoForm_Enter);
            ((System.ComponentModel.ISupportInitialize)(gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView6)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        /// <summary>
        /// Shared by every loadPrj call, which resets its filter, title and name each time.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Attached to gridControl1, so a right click anywhere on the project grid shows the six
        /// actions.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 创建项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 打开项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除项目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开项目文件夹ToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Search text. Pressing Enter here runs the same filter as simpleButton1.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Its DataSource switches between lstmji and the filtered lists built by the search
        /// handlers.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Main view of the project list. Its column order fixes the indexes read by openFile,
        /// deletePrj and openPrjPath.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        /// <summary>
        /// Bound to ManagedPaths and not visible. openFile still reads it as column index 8.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Its DataSource is the DataTable that bindExactInfo builds, or null while that table is
        /// being rebuilt.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl2;
        /// <summary>
        /// Read-only details view with no headers or indicator. Its columns come from
        /// bindExactInfo's two-column table.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Clears the search box and rebinds the full list.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton clearSimpleButton;

        #endregion
    }
}
