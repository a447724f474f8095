/*
 * Drives the project features in-process as xUnit facts: an MDI form stands in for the main
 * window's container, the project list and project windows are opened under it and wired the way
 * the main form wires them, and each action is called through the forms' public or reflected
 * members. Every modal dialog an action opens is answered by a ProjectDialogs built beforehand
 * with one callback per expected dialog, and its Messages are checked afterwards. Results are read
 * back from disk, from the registry XML, the per-project .ueprj file and the produced files, and
 * from the grids. The order matters: the list must be open before a project is created, and a
 * project window must be open before files, memories or term bases are touched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Views.Grid;
using MemoryDataBaseInfo;
using Xunit;

namespace Transmate.Tests
{
    /// <summary>
    /// Projects: the project list (XtraProjectInfoForm), the new-project wizard (CreatingProject, XtraAddFile,
    /// XtraAddMemoryFile) and the project window (FileManagement), reached through their public methods the way
    /// MainForm calls them. The dialogs a job opens are answered by <see cref="ProjectDialogs"/>. HOME is a scratch folder
    /// (the runner sets it); each test starts with no registry and no project folder.
    /// </summary>
    public class ProjectsTests : IDisposable
    {
        /// <summary>
        /// Every path the facts write is rooted here, so with HOME pointed at a scratch folder
        /// nothing outside it is touched.
        /// </summary>
        private static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        // The registry path as MainForm builds it (MainForm.cs ProPath).
        private static readonly string Registry = Path.Combine(Home, @"Transmate\Management.xml");
        /// <summary>
        /// Ends with a separator so Ueprj and the folder checks can append a project name with
        /// plain concatenation.
        /// </summary>
        private static readonly string ProjectRoot = Home + @"\Transmate\MyProject\";
        /// <summary>
        /// The same password the application uses for its SQLite memories, so files made by
        /// NewMemory and the rows read back by the assertions open with the key the project window
        /// uses.
        /// </summary>
        private static readonly string Pwd = Transmate.FromEvent.ConnectionString.SqlitePwd;

        /// <summary>
        /// Plays the main form's part as MDI container; both the list and each project window take
        /// it as MdiParent, and Dispose releases it after each fact.
        /// </summary>
        private readonly Form shell = new Form { IsMdiContainer = true };
        /// <summary>
        /// Set by OpenProjectList; the helpers and facts that follow act on this instance.
        /// </summary>
        private XtraProjectInfoForm proinfo;
        /// <summary>
        /// Assigned only inside OpenProjectWindow, that is only when the list raises openfileform,
        /// so OpenProject returns whatever that event last produced.
        /// </summary>
        private FileManagement fm;
        /// <summary>
        /// Counts the project window's openfileform events;
        /// Memories_EditOpensTheDataEditorForTheRow expects exactly one after MemEdit.
        /// </summary>
        private int memoryEditorOpened;

        public ProjectsTests()
        {
            // xUnit builds a new instance for every fact, so this wipe runs before each one and
            // every fact starts with no registry and no project folders.
            string transmate = Path.Combine(Home, "Transmate");
            // Removing the registry means the list must create it again;
            // ProjectList_ShowsTheRegistryProjectsWithTheirProgress checks that it exists right
            // after opening.
            if (File.Exists(Path.Combine(transmate, "Management.xml"))) File.Delete(Path.Combine(transmate, "Management.xml"));
            // Recursive delete, so project files and converted work files of an earlier fact
            // cannot leak into the file lists checked later.
            if (Directory.Exists(Path.Combine(transmate, "MyProject"))) Directory.Delete(Path.Combine(transmate, "MyProject"), true);
            // Program's start: the user settings, then MainForm's hooks on the project window.
            Program.UserConfigPath = Path.Combine(transmate, "UserConfig.xml");
            // Writes the settings file whose Language element
            // CreateProject_WritesTheRegistryEntryAndTheProjectFile reads after a project is made.
            Program.CreateUserConfig();
            // An empty handler is installed so the window's enter and leave hook has something to
            // call while no main form exists.
            FileManagement.translation_Enter_Leave = n => { };
            // The event is static, so the handler is removed again in Dispose; otherwise a later
            // fact's windows would still report to this instance.
            FileManagement.SetFileManagement += OnSetFileManagement;
            shell.Show();
        }

        public void Dispose()
        {
            // Unhooks the static event before the shell goes, matching the subscription made in
            // the constructor.
            FileManagement.SetFileManagement -= OnSetFileManagement;
            shell.Dispose();
        }

        /// <summary>
        /// The last window reported through SetFileManagement; the open-project fact clears it and
        /// then expects the entered window here.
        /// </summary>
        private FileManagement raised;
        private void OnSetFileManagement(FileManagement f) { raised = f; }

        #region MainForm's part

        /// <summary>"我的项目": the list over the registry, with MainForm's subscriptions.</summary>
        private XtraProjectInfoForm OpenProjectList()
        {
            // The registry path is the one the constructor deleted, so the list starts from an
            // empty or freshly created registry.
            proinfo = new XtraProjectInfoForm(Registry, null) { MdiParent = shell };
            // Subscribing before Show means any later openFile call builds the project window
            // through OpenProjectWindow and sets fm.
            proinfo.openfileform += OpenProjectWindow;
            proinfo.Show();
            return proinfo;
        }

        /// <summary>MainForm.openfile: the project window for the project openFile chose.</summary>
        private void OpenProjectWindow()
        {
            // Built from the list itself; the open-project fact shows it takes the project name,
            // .ueprj path and language pair of the list's focused row.
            fm = new FileManagement(proinfo, null) { Text = proinfo.ProjectName, MdiParent = shell };
            // Recorded instead of opening the memory data editor, so MemEdit can be checked
            // without a second window.
            fm.openfileform += () => memoryEditorOpened++;
            fm.Show();
        }

        #endregion

        #region helpers

        /// <summary>
        /// Walks from the runtime type up through its base classes, since GetField without
        /// FlattenHierarchy does not return private fields declared on a base; the first declaring
        /// class found wins.
        /// </summary>
        private static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // The stored value is cast to T, so asking for the wrong control type throws
                // InvalidCastException rather than returning null.
                if (f != null) return (T)f.GetValue(o);
            }
            // Reached only when no class in the chain declares the name, so a renamed designer
            // field fails loudly with the type and field named.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        private static void Call(object o, string method, params object[] args)
        {
            // Looks the method up by name alone, so an overloaded name throws
            // AmbiguousMatchException and a missing one a NullReferenceException; exceptions
            // inside the handler arrive wrapped in TargetInvocationException.
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>
        /// Clicks a designer button by its field name; the field must hold a Button or subclass for
        /// the cast in Get to succeed.
        /// </summary>
        private static void Press(Form f, string button) { Get<Button>(f, button).PerformClick(); }

        /// <summary>Fills the wizard's first page as a user would (typing the name fills the location).</summary>
        private static void FillProject(Form cp, string name, string src, string tgt, DateTime? deadline = null)
        {
            // Setting Text raises no key events, so the key-up handler is called by hand on the
            // next line to let the wizard react to the name as if it were typed.
            Get<Control>(cp, "textEdit1").Text = name;
            // The wizard itself is passed as sender and any key will do; only the fact that the
            // handler runs matters here.
            Call(cp, "textEdit1_KeyUp", cp, new KeyEventArgs(Keys.A));
            // Language names are matched against the list entries, so they must be spelled exactly
            // as the wizard lists them.
            Get<ListBox>(cp, "listBoxControl1").SelectedItem = src;
            Get<ListBox>(cp, "listBoxControl2").SelectedItem = tgt;
            DateTimePicker dtp = Get<DateTimePicker>(cp, "dateTimePicker1");
            // The picker's box is ticked so the deadline is taken into account at all; without it
            // the past-deadline refusal could not be reached.
            dtp.Checked = true;
            // Three days ahead by default keeps the deadline valid; the refusal fact passes one
            // day back instead.
            dtp.Value = deadline ?? DateTime.Now.AddDays(3);
            // The client value that CreateProject_WritesTheRegistryEntryAndTheProjectFile later
            // expects in the registry entry.
            Get<Control>(cp, "textEdit3").Text = "客户甲";
        }

        /// <summary>Creates a project through the list's "创建项目" and the wizard's "完成".</summary>
        private ProjectDialogs CreateProject(string name, string src = "英语", string tgt = "中文简体")
        {
            // A single callback answers the wizard: it fills the first page and presses the finish
            // button without visiting the later pages.
            ProjectDialogs d = new ProjectDialogs(cp => { FillProject(cp, name, src, tgt); Press(cp, "simpleButton1"); });
            // The using ends the dialog answering once CreateProject returns, and the
            // ProjectDialogs is returned so callers can read its Messages.
            using (d) proinfo.CreateProject();
            return d;
        }

        /// <summary>
        /// Each call reads the file fresh, so assertions see exactly what the code under test saved
        /// and never a document held in memory.
        /// </summary>
        private static XmlDocument Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            return doc;
        }

        /// <summary>
        /// Every project keeps its file list and resource state in FileInformation.ueprj inside its
        /// own folder under ProjectRoot.
        /// </summary>
        private static string Ueprj(string project) { return ProjectRoot + project + @"\FileInformation.ueprj"; }

        private static string NewMemory(string name, params string[] pairs)
        {
            // Memory files live directly under Home so they sit apart from any project folder and
            // survive project deletion.
            string path = Path.Combine(Home, name);
            // Deleted first so the file holds only the pairs given now, whatever an earlier fact
            // left behind.
            if (File.Exists(path)) File.Delete(path);
            List<MemoryFields> list = new List<MemoryFields>();
            // Arguments are read as source and translation pairs: ("Hello.", "你好。") gives one row,
            // a trailing odd value is dropped because i + 1 < Length fails, and no arguments give
            // an empty memory.
            for (int i = 0; i + 1 < pairs.Length; i += 2) list.Add(new MemoryFields { Orig = pairs[i], Tran = pairs[i + 1] });
            // Every memory made here is English to Simplified Chinese, the pair CreateProject uses
            // by default, so it shows for those projects.
            new MemFileService().InsertMemBy_Sqlite(list, "英语", "中文简体", path, Pwd);
            return path;
        }

        private static string NewTermbase(string name)
        {
            string path = Path.Combine(Home, name);
            if (File.Exists(path)) File.Delete(path);
            // Creates an empty term base with the same fixed pair; terms arrive later through
            // imports.
            new TermFileSwrvice().CreateTerm(path, "英语", "中文简体");
            return path;
        }

        /// <summary>Opens a project of the list in its project window and shows a page of the nav bar.</summary>
        private FileManagement OpenProject(string name)
        {
            // Scans every row and focuses the last one whose ProjectName matches; with no match
            // the focus stays where it was and openFile acts on that row.
            GridView view = Get<GridView>(proinfo, "gridView1");
            for (int i = 0; i < view.RowCount; i++)
                if ((string)view.GetRowCellValue(i, "ProjectName") == name) view.FocusedRowHandle = i;
            // openFile raises openfileform, which runs OpenProjectWindow and sets fm; that is why
            // fm can be returned directly afterwards.
            proinfo.openFile();
            return fm;
        }

        private static void Page(FileManagement f, string navItem)
        {
            // Nav bar items are fields of the window, looked up by their designer names such as
            // memNavBarItem and termNavBarItem.
            DevExpress.XtraNavBar.NavBarItem item = Get<DevExpress.XtraNavBar.NavBarItem>(f, navItem);
            // The item's click is raised through its non-public RaiseLinkClicked with a fresh
            // link, which switches the window to that page; memory and term actions assume the
            // right page is shown first.
            typeof(DevExpress.XtraNavBar.NavBarItem).GetMethod("RaiseLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(item, new object[] { new DevExpress.XtraNavBar.NavBarItemLink(item) });
        }

        /// <summary>A left click on a cell of a grid, given on the focused row and column (a click there acts).</summary>
        private static void ClickCell(GridView view, int row, string field)
        {
            // Focusing first matters because, as the summary says, the click acts on the focused
            // row and column.
            view.FocusedRowHandle = row;
            view.FocusedColumn = view.Columns[field];
            // The view's grid hosts a DataGridView; First throws if none is among its child
            // controls.
            DataGridView grid = view.GridControl.Controls.OfType<DataGridView>().First();
            // The DataGridView column is found through its Tag, which must hold the very GridView
            // column object; the row number is used unchanged as both row handle and DataGridView
            // row index.
            int col = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns[field]).Index;
            // OnCellMouseClick is protected, so it is invoked by reflection to deliver the click
            // without a real mouse.
            MethodInfo click = typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
            // A single left click at offset (1, 1) inside the cell, enough for check-box columns
            // such as UseState to toggle.
            click.Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(col, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
        }

        private static List<string> Texts(XmlDocument doc, string xpath)
        {
            // Inner texts in document order; an XPath that matches nothing gives an empty list,
            // which the facts use with Assert.Empty.
            return doc.SelectNodes(xpath).Cast<XmlNode>().Select(n => n.InnerText).ToList();
        }

        #endregion

        #region project list

        [Fact]
        public void ProjectList_ShowsTheRegistryProjectsWithTheirProgress()
        {
            // Opening the list against a deleted registry is what creates the file checked on the
            // next line.
            OpenProjectList();
            Assert.True(File.Exists(Registry));
            CreateProject("Alpha");
            // A second project with a different pair, so rows can be told apart by language as
            // well as by name.
            CreateProject("Beta", "德语", "英语");
            // Two files of Alpha half and not translated: 150 of 400 and 0 of 600 words → 15%.
            XmlDocument doc = Load(Ueprj("Alpha"));
            XmlNode info = doc.SelectSingleNode("ProjectManagement/ProjectInformation");
            foreach (string[] f in new[] { new[] { "a.docx", "400", "150" }, new[] { "b.txt", "600", "0" } })
            {
                XmlElement file = doc.CreateElement("File");
                // CreateNode appends a child element with the given text; it is used for every
                // field of the entries built here and in AddResource.
                FileManagement.CreateNode(doc, file, "FileName", f[0]);
                FileManagement.CreateNode(doc, file, "OriginalCount", f[1]);
                FileManagement.CreateNode(doc, file, "Translatedcount", f[2]);
                // Both entries go under ProjectInformation, where the list looks for a project's
                // files.
                info.AppendChild(file);
            }
            // Saved before GetProjects so the reload sees the new files.
            doc.Save(Ueprj("Alpha"));

            // The list was filled before the file edit, so it is reloaded explicitly; without this
            // the grid would still show the old progress.
            proinfo.GetProjects();

            GridView view = Get<GridView>(proinfo, "gridView1");
            Assert.Equal(2, view.RowCount);
            Assert.Equal("Alpha", view.GetRowCellValue(0, "ProjectName"));
            // The progress is taken over the totals, not averaged per file: (150 + 0) / (400 +
            // 600) = 15%, whereas averaging 37.5% and 0% would give about 19%.
            Assert.Equal("15%", view.GetRowCellValue(0, "ProjectSchedule"));
            Assert.Equal("Beta", view.GetRowCellValue(1, "ProjectName"));
            Assert.Equal("德语", view.GetRowCellValue(1, "SourceLanguage"));
            // A project with no files at all shows 0% rather than failing on a zero total.
            Assert.Equal("0%", view.GetRowCellValue(1, "ProjectSchedule"));
        }

        [Fact]
        public void ProjectList_DropsEntriesWhoseProjectFileIsGone()
        {
            OpenProjectList();
            CreateProject("Alpha");
            CreateProject("Gone");
            // Only the project file is removed; the folder and the registry entry stay until the
            // list reloads.
            File.Delete(Ueprj("Gone"));

            // Reloading finds the missing project file and drops that entry.
            proinfo.GetProjects();

            Assert.Equal(1, Get<GridView>(proinfo, "gridView1").RowCount);
            // The registry itself is rewritten without the gone project, not only the grid.
            Assert.Equal(new[] { "Alpha" }, Texts(Load(Registry), "//Name/ProjectName"));
        }

        [Fact]
        public void ProjectList_SearchAndClear()
        {
            OpenProjectList();
            CreateProject("Alpha");
            CreateProject("Beta", "德语", "英语");
            GridView view = Get<GridView>(proinfo, "gridView1");

            // German appears only as Beta's source language, so a search on it leaves exactly one
            // row.
            Get<Control>(proinfo, "textEdit1").Text = "德语";
            Press(proinfo, "simpleButton1");
            Assert.Equal(1, view.RowCount);
            Assert.Equal("Beta", view.GetRowCellValue(0, "ProjectName"));

            // The clear button empties the search box and brings back the full list without a
            // reload.
            Press(proinfo, "clearSimpleButton");
            Assert.Equal("", Get<Control>(proinfo, "textEdit1").Text);
            Assert.Equal(2, view.RowCount);
        }

        [Fact]
        public void CreateProject_WritesTheRegistryEntryAndTheProjectFile()
        {
            OpenProjectList();
            ProjectDialogs d = CreateProject("Alpha");

            // The success message is recorded by ProjectDialogs among the texts shown during the
            // call.
            Assert.Contains("创建项目成功", d.Messages);
            XmlDocument reg = Load(Registry);
            // Entries are picked by project name, since the registry holds one Name element per
            // project.
            XmlNode name = reg.SelectSingleNode("ProjectManagement/ProjectInformation/Name[ProjectName='Alpha']");
            Assert.NotNull(name);
            Assert.Equal("英语", name.SelectSingleNode("SourceLanguage").InnerText);
            Assert.Equal("中文简体", name.SelectSingleNode("TargetLanguage").InnerText);
            Assert.Equal("客户甲", name.SelectSingleNode("Client").InnerText);
            // Non-empty because FillProject always ticks and sets the deadline.
            Assert.NotEqual("", name.SelectSingleNode("EndTime").InnerText);
            // FileInf stores the full path of the project file, which the list later uses to reach
            // the project.
            Assert.Equal(Ueprj("Alpha"), name.SelectSingleNode("FileInf").InnerText);
            XmlDocument prj = Load(Ueprj("Alpha"));
            Assert.Equal("Alpha", prj.SelectSingleNode("ProjectManagement/ProjectInformation/Name/ProjectName").InnerText);
            // Both resource groups exist from creation, even when empty, so resources can be
            // appended to them later.
            Assert.NotNull(prj.SelectSingleNode("ProjectManagement/MemoryManagement"));
            Assert.NotNull(prj.SelectSingleNode("ProjectManagement/TerminologyManagement"));
            // The chosen pair becomes the default pair of the user settings.
            XmlElement lang = (XmlElement)Load(Program.UserConfigPath).SelectSingleNode("//Language");
            Assert.Equal("英语", lang.GetAttribute("sourceLanguage"));
            Assert.Equal("中文简体", lang.GetAttribute("targetLangage"));
            // The grid already shows the new project without a GetProjects call.
            Assert.Equal(1, Get<GridView>(proinfo, "gridView1").RowCount);
        }

        [Fact]
        public void CreateProject_RefusesAnEmptyNameEqualLanguagesAndAPastDeadline()
        {
            OpenProjectList();
            // One callback handles the one wizard dialog and makes three failing attempts in it;
            // FillProject refills every field each time so each attempt breaks just one rule.
            ProjectDialogs d = new ProjectDialogs(cp =>
            {
                FillProject(cp, "", "英语", "中文简体");
                Press(cp, "simpleButton1");
                FillProject(cp, "Alpha", "英语", "英语");
                Press(cp, "simpleButton1");
                FillProject(cp, "Alpha", "英语", "中文简体", DateTime.Now.AddDays(-1));
                Press(cp, "simpleButton1");
                // Closing the wizard after the third refusal lets CreateProject return without
                // creating anything.
                cp.Close();
            });
            using (d) proinfo.CreateProject();

            // Each refusal gives its own message, in the order the attempts were made: empty name,
            // equal languages, past deadline.
            Assert.Equal(new[] { "项目名称不能为空,请输入项目名称", "对不起,不能选择相同语言对", "对不起,截止时间不能早于当前时间" }, d.Messages);
            // The registry holds no project entry at all, so none of the refused attempts was
            // partly saved.
            Assert.Empty(Texts(Load(Registry), "//Name"));
            // Nor is a project folder created on disk for a refused attempt.
            Assert.False(Directory.Exists(ProjectRoot + "Alpha"));
        }

        [Fact]
        public void CreateProject_WizardAttachesTheChosenMemoriesAndTermBases()
        {
            OpenProjectList();
            // The memory that will be ticked holds one pair; the second English to Chinese memory
            // stays empty.
            string mem = NewMemory("wizard.uetm", "Hello.", "你好。");
            string term = NewTermbase("wizard.uetb");
            string other = NewMemory("other.uetm");
            XmlDocument reg = Load(Registry);
            AddResource(reg, "MemoryManagement", "Memory", "MemoryName", "MemoryPaths", mem, "英语", "中文简体");
            AddResource(reg, "MemoryManagement", "Memory", "MemoryName", "MemoryPaths", other, "英语", "中文简体");
            // A German to Chinese memory is only registered, never created, so it can only show if
            // the wizard ignores the project's pair.
            AddResource(reg, "MemoryManagement", "Memory", "MemoryName", "MemoryPaths", "de.uetm", "德语", "中文简体");
            AddResource(reg, "TerminologyManagement", "TerminologyDatabase", "TerminologyDatabaseName", "TerminologyDatabasePath", term, "英语", "中文简体");
            // The registry is saved with the three memories and one term base before the wizard
            // opens and reads it.
            reg.Save(Registry);

            // Starting at -1 lets the assertion tell a callback that never ran from a grid that
            // showed nothing.
            int memoryRows = -1;
            // Three callbacks for the three wizard pages in the order they open: details, files
            // and then memories with term bases.
            ProjectDialogs d = new ProjectDialogs(
                cp => { FillProject(cp, "Alpha", "英语", "中文简体"); Press(cp, "simpleButton4"); },   // 下一步
                files => Press(files, "simpleButton4"),                                              // 下一步 (no files)
                memories =>
                {
                    GridView mv = Get<GridView>(memories, "gridView1");
                    GridView tv = Get<GridView>(memories, "gridView2");
                    // Only the memories matching the project's English to Chinese pair are listed,
                    // so the German one is left out and the count is two.
                    memoryRows = mv.RowCount;
                    // Row 0 is the first matching memory in registry order, the one with the pair;
                    // the term base grid has only the one row.
                    ClickCell(mv, 0, "UseState");
                    ClickCell(tv, 0, "TerminologyUsed");
                    Press(memories, "simpleButton2");                                                 // 完成
                });
            using (d) proinfo.CreateProject();

            // Two rows confirms the pair filter: three memories are registered, one of them for
            // German.
            Assert.Equal(2, memoryRows);
            XmlDocument prj = Load(Ueprj("Alpha"));
            // Only the ticked memory is stored with UseState true in the project file; the other
            // listed one is not.
            Assert.Equal(new[] { mem }, Texts(prj, "ProjectManagement/MemoryManagement/Memory[UseState='true']/MemoryPaths"));
            Assert.Equal(new[] { term }, Texts(prj, "ProjectManagement/TerminologyManagement/TerminologyDatabase[UseState='true']/TerminologyDatabasePath"));
            // The extra pages do not register the project twice.
            Assert.Equal(new[] { "Alpha" }, Texts(Load(Registry), "//Name/ProjectName"));

            // The project window's editor look-ups use exactly these.
            OpenProject("Alpha").QueryStatus();
            Assert.Equal(new[] { mem }, fm.MemoryUse);
            Assert.Equal(new[] { term }, fm.TerminologyUsed);
        }

        [Fact]
        public void CreateProject_BackFromTheFilesStepThenFinishKeepsTheProjectAndItsFiles()
        {
            OpenProjectList();
            string txt = SourceFile("a.txt", "Good morning.");
            // The files-page callback presses import, whose file dialog is answered by the third
            // callback while that Press is still running; going back then reopens the first page,
            // answered by the fourth.
            ProjectDialogs d = new ProjectDialogs(
                cp => { FillProject(cp, "Alpha", "英语", "中文简体"); Press(cp, "simpleButton4"); },   // 下一步
                files => { Press(files, "simpleButton14"); Press(files, "simpleButton5"); },        // 导入文件, 上一步
                dialog => ProjectDialogs.ChooseFile(dialog, txt),
                back => { Get<Control>(back, "textEdit3").Text = "客户乙"; Press(back, "simpleButton1"); }); // 完成
            using (d) proinfo.CreateProject();

            // The file imported before going back is kept in the project along with its converted
            // work file.
            XmlNode file = Load(Ueprj("Alpha")).SelectSingleNode("//ProjectInformation/File[FileName='a.txt']");
            Assert.NotNull(file);
            Assert.True(File.Exists(file.SelectSingleNode("UtxPath").InnerText));
            // Exactly one Client value, the one entered on the revisited page, so finishing after
            // going back updates the entry instead of adding a second one.
            Assert.Equal(new[] { "客户乙" }, Texts(Load(Registry), "//Name[ProjectName='Alpha']/Client"));
        }

        /// <summary>
        /// Appends a resource entry under the named group of the registry root, unused and not
        /// updating, with the file name as display name; the group element must already exist under
        /// the root or SelectSingleNode returns null.
        /// </summary>
        private static void AddResource(XmlDocument reg, string group, string element, string nameField, string pathField, string path, string src, string tgt)
        {
            XmlElement e = reg.CreateElement(element);
            FileManagement.CreateNode(reg, e, "UseState", "false");
            FileManagement.CreateNode(reg, e, "UpdateStatus", "false");
            FileManagement.CreateNode(reg, e, nameField, Path.GetFileName(path));
            FileManagement.CreateNode(reg, e, pathField, path);
            FileManagement.CreateNode(reg, e, "Source", src);
            FileManagement.CreateNode(reg, e, "Target", tgt);
            reg.DocumentElement.SelectSingleNode(group).AppendChild(e);
        }

        [Fact]
        public void EditProjectInfo_SavesClientAndRemarks()
        {
            OpenProjectList();
            CreateProject("Alpha");
            // The edit dialog's client and remarks fields are filled and its save button pressed;
            // ModifyPrjInfo works on the focused row, here the only project.
            ProjectDialogs d = new ProjectDialogs(edit =>
            {
                Get<Control>(edit, "textEdit3").Text = "客户乙";
                Get<Control>(edit, "textEdit4").Text = "加急";
                Press(edit, "btnSaveModify");
            });
            using (d) proinfo.ModifyPrjInfo();

            // Both edited values land in the project's registry entry.
            XmlNode name = Load(Registry).SelectSingleNode("//Name[ProjectName='Alpha']");
            Assert.Equal("客户乙", name.SelectSingleNode("Client").InnerText);
            Assert.Equal("加急", name.SelectSingleNode("Remarks").InnerText);
        }

        [Fact]
        public void OpenProject_OpensItsProjectWindow()
        {
            OpenProjectList();
            CreateProject("Alpha");
            CreateProject("Beta", "德语", "英语");

            // Beta is the second row, so the scan in OpenProject has to move the focus away from
            // the first one.
            FileManagement f = OpenProject("Beta");

            Assert.NotNull(f);
            Assert.Equal("Beta", f.Text);
            Assert.Equal("Beta", f.projectName);
            // Messpaths holds the project file's path, the same value stored as FileInf in the
            // registry.
            Assert.Equal(Ueprj("Beta"), f.Messpaths);
            Assert.Equal("德语", f.projectSourceLanguage);
            Assert.Equal("英语", f.projectTargetLanguage);
            // A new project has no files, so the file grid starts empty.
            Assert.Equal(0, f.gridView2.RowCount);
            // Opening a project stamps its RecentTime in the registry.
            Assert.NotEqual("", Load(Registry).SelectSingleNode("//Name[ProjectName='Beta']/RecentTime").InnerText);
            // Entering the window tells MainForm which project window is current.
            raised = null;
            // OnEnter is invoked directly after Activate, so the enter path runs whatever focus
            // state the test session leaves.
            f.Activate();
            Call(f, "OnEnter", EventArgs.Empty);
            // Entering reports this very window through the static SetFileManagement event handled
            // in the constructor.
            Assert.Same(f, raised);
        }

        [Fact]
        public void LoadPackagedProject_CopiesItIntoMyProjectAndRegistersIt()
        {
            OpenProjectList();
            CreateProject("Gamma");
            // The package: the project folder handed over elsewhere, then gone from this machine.
            string package = Path.Combine(Home, "pkg", "Gamma");
            Directory.CreateDirectory(package);
            // Only the project file is copied; the package carries no converted files.
            File.Copy(Ueprj("Gamma"), Path.Combine(package, "FileInformation.ueprj"));
            // No callbacks are given, yet the delete confirmation is still answered and the
            // deletion proceeds, as DeleteProject_RemovesItFromTheRegistryAndDisk shows.
            using (new ProjectDialogs()) proinfo.deletePrj();
            Assert.Empty(Texts(Load(Registry), "//Name"));

            // The open dialog is answered with the package's project file.
            ProjectDialogs load = new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, Path.Combine(package, "FileInformation.ueprj")));
            using (load) proinfo.loadPrj();

            XmlNode name = Load(Registry).SelectSingleNode("//Name[ProjectName='Gamma']");
            Assert.NotNull(name);
            // The deletion removed the project file under MyProject, so an existing file here was
            // written by the load.
            Assert.True(File.Exists(name.SelectSingleNode("FileInf").InnerText));
            Assert.Equal(1, Get<GridView>(proinfo, "gridView1").RowCount);
        }

        [Fact]
        public void DeleteProject_RemovesItFromTheRegistryAndDisk()
        {
            OpenProjectList();
            CreateProject("Alpha");
            CreateProject("Beta");
            // Row 0 is Alpha, the first created, so the deletion has to leave Beta alone.
            Get<GridView>(proinfo, "gridView1").FocusedRowHandle = 0;

            ProjectDialogs d = new ProjectDialogs();
            using (d) proinfo.deletePrj();

            // The confirmation is asked once and answered by ProjectDialogs without a callback.
            Assert.Equal(new[] { "确定删除?" }, d.Messages);
            Assert.Equal(new[] { "Beta" }, Texts(Load(Registry), "//Name/ProjectName"));
            // Deleting removes the project file from disk as well as its registry entry.
            Assert.False(File.Exists(Ueprj("Alpha")));
            Assert.Equal(1, Get<GridView>(proinfo, "gridView1").RowCount);
        }

        [Fact]
        public void OpenProjectFolder_HandsTheFolderToTheDesktopOpener()
        {
            OpenProjectList();
            CreateProject("Alpha");
            // A stand-in xdg-open first on PATH records the folder it is asked to open.
            string bin = Path.Combine(Home, "bin"), said = Path.Combine(Home, "opened.txt");
            Directory.CreateDirectory(bin);
            // A shell script that writes its first argument to opened.txt, so the folder handed to
            // the desktop opener can be read back.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > '" + said + "'\n");
            // The script needs the execute bit before it can be found and run through PATH.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepended with a colon, the Unix PATH separator, so this script is found ahead of
            // any other xdg-open.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                proinfo.openPrjPath();
                // The opener runs as a separate process, so the file is polled up to 50 times 100
                // ms, about five seconds.
                for (int i = 0; i < 50 && !File.Exists(said); i++) System.Threading.Thread.Sleep(100);
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }

            // Trim drops the newline echo adds; the folder is the project folder under MyProject.
            Assert.Equal(Path.Combine(Home, "Transmate", "MyProject", "Alpha"), File.ReadAllText(said).Trim());
        }

        #endregion

        #region the project's files

        /// <summary>
        /// Utx paths handed to the editor hook, in call order; the lock guards it because the fact
        /// polls it while the hook may run on another thread.
        /// </summary>
        private readonly List<string> editorOpened = new List<string>();

        /// <summary>A project with its window open; the editor MainForm would open is recorded instead.</summary>
        private FileManagement ProjectWindow(string name = "Alpha")
        {
            OpenProjectList();
            CreateProject(name);
            FileManagement f = OpenProject(name);
            // Ofc is static, so each fact installs its own recorder after the window is open and
            // nothing opens a real editor.
            FileManagement.Ofc = (path, tf, pf) => { lock (editorOpened) editorOpened.Add(path); };
            return f;
        }

        private static string SourceFile(string name, string text)
        {
            // Source files go to Home/src; the same name overwrites the earlier file, which
            // ReimportAndRemoveFromTheList relies on.
            string dir = Path.Combine(Home, "src");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        private static void Import(FileManagement f, string path)
        {
            // The import's open dialog is answered with the given path.
            ProjectDialogs d = new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, path));
            using (d) f.ImportFile();
            // A successful import shows no message, so any recorded text here means a refusal or
            // an error.
            Assert.Empty(d.Messages);
            // The pause and message pump give the import's progress window time to close before it
            // is checked.
            System.Threading.Thread.Sleep(300);
            Application.DoEvents();
            // A progress bar still visible means the import did not finish within the pause.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), x => x is QuaraTia.XtraTheProgressBar && x.Visible);
        }

        [Fact]
        public void ImportFile_ConvertsItAndListsIt()
        {
            FileManagement f = ProjectWindow();
            string txt = SourceFile("a.txt", "Good morning.\r\nSee you tomorrow.\r\n");

            Import(f, txt);

            XmlNode file = Load(Ueprj("Alpha")).SelectSingleNode("//ProjectInformation/File[FileName='a.txt']");
            Assert.NotNull(file);
            Assert.True(File.Exists(file.SelectSingleNode("UtxPath").InnerText));
            // The word count is filled in on import; any positive number is accepted.
            Assert.True(int.Parse(file.SelectSingleNode("OriginalCount").InnerText) > 0);
            Assert.Equal(1, f.gridView2.RowCount);
            // Column 0 of the file grid holds the file name and column 4 the full source path.
            Assert.Equal("a.txt", f.gridView2.GetRowCellValue(0, f.gridView2.Columns[0]));
            Assert.Equal(txt, f.gridView2.GetRowCellValue(0, f.gridView2.Columns[4]));
        }

        [Fact]
        public void ImportFile_TakesEachAcceptedFormatAndRefusesOthers()
        {
            FileManagement f = ProjectWindow();
            string dir = Path.Combine(Home, "formats");
            Directory.CreateDirectory(dir);
            List<string> files = new List<string>
            {
                SourceFile("t.txt", "A text file."),
                SourceFile("x.xml", "<root><p>An xml file.</p></root>"),
                MakeDocx(Path.Combine(dir, "w.docx"), "A word file."),
                MakeXlsx(Path.Combine(dir, "e.xlsx"), "An excel file."),
                MakePptx(Path.Combine(dir, "p.pptx"), "A slide."),
            };
            string doc = Path.Combine(dir, "d.doc");
            // An old Word file is made by saving a fresh .docx under a .doc name.
            new Aspose.Words.Document(MakeDocx(Path.Combine(dir, "d0.docx"), "An old word file.")).Save(doc);
            files.Add(doc);
            // Each format goes through Import, which asserts that no message was shown.
            foreach (string file in files) Import(f, file);
            // A .utx of another project with the same pair is taken in with its source document.
            string utx = Load(Ueprj("Alpha")).SelectSingleNode("//File[FileName='t.txt']/UtxPath").InnerText;
            string copy = Path.Combine(dir, "u.utx");
            File.Copy(utx, copy);
            // The chosen file's text is kept so it can be compared after the import.
            string chosen = File.ReadAllText(copy);
            Import(f, copy);
            // The paths are changed in the project's copy; the chosen utx stays as it was.
            Assert.Equal(chosen, File.ReadAllText(copy));

            // File names appear in import order, with u.utx last.
            Assert.Equal(files.Select(Path.GetFileName).Concat(new[] { "u.utx" }), Texts(Load(Ueprj("Alpha")), "//ProjectInformation/File/FileName"));
            // One grid row per imported file, the utx included.
            Assert.Equal(files.Count + 1, f.gridView2.RowCount);
            ProjectDialogs refused = new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, SourceFile("n.pdf", "%PDF")));
            using (refused) f.ImportFile();
            // A .pdf is refused with the unsupported-format message, and nothing is added.
            Assert.Equal(new[] { "导入文件失败，错误原因：该文件格式暂时不被支持。" }, refused.Messages);
            ProjectDialogs again = new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, files[0]));
            using (again) f.ImportFile();
            // files[0] is t.txt, already in the project, so the same name is refused.
            Assert.Equal(new[] { "导入文件失败，错误原因：同名文件已经存在" }, again.Messages);
        }

        private static string MakeDocx(string path, string text)
        {
            // A minimal Word package: one main part with one paragraph holding one run of the
            // given text.
            using (var doc = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Create(path, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                var main = doc.AddMainDocumentPart();
                main.Document = new DocumentFormat.OpenXml.Wordprocessing.Document(new DocumentFormat.OpenXml.Wordprocessing.Body(
                    new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(text)))));
                main.Document.Save();
            }
            return path;
        }

        private static string MakeXlsx(string path, string text)
        {
            // One sheet whose first cell holds the text, written with NPOI.
            var wb = new NPOI.XSSF.UserModel.XSSFWorkbook();
            wb.CreateSheet("Sheet1").CreateRow(0).CreateCell(0).SetCellValue(text);
            using (FileStream fs = File.Create(path)) wb.Write(fs);
            return path;
        }

        private static string MakePptx(string path, string text)
        {
            // A minimal presentation with one slide whose shape tree holds a group header and one
            // text shape.
            using (var doc = DocumentFormat.OpenXml.Packaging.PresentationDocument.Create(path, DocumentFormat.OpenXml.PresentationDocumentType.Presentation))
            {
                var pres = doc.AddPresentationPart();
                pres.Presentation = new DocumentFormat.OpenXml.Presentation.Presentation();
                var slide = pres.AddNewPart<DocumentFormat.OpenXml.Packaging.SlidePart>();
                slide.Slide = new DocumentFormat.OpenXml.Presentation.Slide(new DocumentFormat.OpenXml.Presentation.CommonSlideData(new DocumentFormat.OpenXml.Presentation.ShapeTree(
                    new DocumentFormat.OpenXml.Presentation.NonVisualGroupShapeProperties(new DocumentFormat.OpenXml.Presentation.NonVisualDrawingProperties { Id = 1, Name = "" }, new DocumentFormat.OpenXml.Presentation.NonVisualGroupShapeDrawingProperties(), new DocumentFormat.OpenXml.Presentation.ApplicationNonVisualDrawingProperties()),
                    new DocumentFormat.OpenXml.Presentation.GroupShapeProperties(),
                    new DocumentFormat.OpenXml.Presentation.Shape(new DocumentFormat.OpenXml.Presentation.NonVisualShapeProperties(new DocumentFormat.OpenXml.Presentation.NonVisualDrawingProperties { Id = 2, Name = "Title" }, new DocumentFormat.OpenXml.Presentation.NonVisualShapeDrawingProperties(), new DocumentFormat.OpenXml.Presentation.ApplicationNonVisualDrawingProperties()),
                        new DocumentFormat.OpenXml.Presentation.ShapeProperties(),
                        new DocumentFormat.OpenXml.Presentation.TextBody(new DocumentFormat.OpenXml.Drawing.BodyProperties(), new DocumentFormat.OpenXml.Drawing.ListStyle(),
                            new DocumentFormat.OpenXml.Drawing.Paragraph(new DocumentFormat.OpenXml.Drawing.Run(new DocumentFormat.OpenXml.Drawing.Text(text))))))));
                // The slide is listed through a relationship id to its part; slide ids in
                // PresentationML start at 256, so 256 is the first valid one.
                pres.Presentation.SlideIdList = new DocumentFormat.OpenXml.Presentation.SlideIdList(new DocumentFormat.OpenXml.Presentation.SlideId { Id = 256, RelationshipId = pres.GetIdOfPart(slide) });
                pres.Presentation.Save();
            }
            return path;
        }

        [Fact]
        public void ImportFolder_ListsTheFilesItCannotTake()
        {
            FileManagement f = ProjectWindow();
            string dir = Path.Combine(Home, "folder");
            Directory.CreateDirectory(dir);
            // Two readable text files and one .pdf, so the folder import has both successes and a
            // failure.
            File.WriteAllText(Path.Combine(dir, "a.txt"), "First file.");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "Second file.");
            File.WriteAllText(Path.Combine(dir, "c.pdf"), "%PDF");
            List<string> notImported = null;

            // The first callback answers the folder chooser; the second reads the form listing the
            // files not taken and closes it.
            ProjectDialogs d = new ProjectDialogs(
                dialog => ProjectDialogs.ChooseFolder(dialog, dir),
                list => { notImported = Get<ListBox>(list, "listBoxControl1").Items.Cast<string>().ToList(); list.Close(); });
            using (d) f.ImportingFolders();

            // Sorted before comparing because the order of files in a folder listing is not
            // guaranteed.
            Assert.Equal(new[] { "a.txt", "b.txt" }, Texts(Load(Ueprj("Alpha")), "//ProjectInformation/File/FileName").OrderBy(n => n));
            // Each refused file is listed by name with the failure text appended.
            Assert.Equal(new[] { "c.pdf---导入失败，不能识别的文件" }, notImported);
        }

        [Fact]
        public void ReimportAndRemoveFromTheList()
        {
            FileManagement f = ProjectWindow();
            string a = SourceFile("a.txt", "One sentence.");
            string b = SourceFile("b.txt", "Other sentence.");
            Import(f, a);
            Import(f, b);
            // The source changes after import, so a re-import must bring in the new sentence.
            File.WriteAllText(a, "One sentence. Two sentences.");
            // Row 0 is a.txt, the first imported.
            f.gridView2.FocusedRowHandle = 0;

            f.ReimportDile();

            XmlDocument prj = Load(Ueprj("Alpha"));
            // Re-importing moves a.txt's entry to the end, behind b.txt.
            Assert.Equal(new[] { "b.txt", "a.txt" }, Texts(prj, "//ProjectInformation/File/FileName"));
            string utxA = prj.SelectSingleNode("//File[FileName='a.txt']/UtxPath").InnerText;
            // The new work file holds the added sentence.
            Assert.Contains("Two sentences.", File.ReadAllText(utxA));

            string utxB = prj.SelectSingleNode("//File[FileName='b.txt']/UtxPath").InnerText;
            // After the reorder, row 0 is now b.txt.
            f.gridView2.FocusedRowHandle = 0;
            ProjectDialogs d = new ProjectDialogs();
            using (d) f.ListDeleted();
            // The removal asks once for confirmation, which ProjectDialogs answers.
            Assert.Equal(new[] { "确认删除?" }, d.Messages);
            Assert.Equal(new[] { "a.txt" }, Texts(Load(Ueprj("Alpha")), "//ProjectInformation/File/FileName"));
            // The removed file's whole work folder goes from disk, not just the entry.
            Assert.False(Directory.Exists(Path.GetDirectoryName(utxB)));
            Assert.Equal(1, f.gridView2.RowCount);

            // A file taken in as a utx is its own working file: re-imported, it stays in its folder.
            string u = Path.Combine(Home, "u.utx");
            File.Copy(utxA, u);
            Import(f, u);
            // After the removal a.txt is row 0, so the new u.utx is row 1.
            f.gridView2.FocusedRowHandle = 1;
            using (ProjectDialogs again = new ProjectDialogs())
            {
                f.ReimportDile();
                // A utx re-import shows no message.
                Assert.Empty(again.Messages);
            }
            XmlNode entry = Load(Ueprj("Alpha")).SelectSingleNode("//File[FileName='u.utx']");
            // For a file taken in as a utx, the source path and the work path are the same file.
            Assert.Equal(entry.SelectSingleNode("FilePath").InnerText, entry.SelectSingleNode("UtxPath").InnerText);
            Assert.Contains("Two sentences.", File.ReadAllText(entry.SelectSingleNode("UtxPath").InnerText));
        }

        [Fact]
        public void OpenFile_HandsItsUtxToTheEditor()
        {
            FileManagement f = ProjectWindow();
            Import(f, SourceFile("a.txt", "One sentence."));
            string utx = Load(Ueprj("Alpha")).SelectSingleNode("//File/UtxPath").InnerText;
            f.gridView2.FocusedRowHandle = 0;

            f.OpenSelectFile();

            // The editor hook may fire after OpenSelectFile returns, so the list is polled for up
            // to five seconds.
            for (int i = 0; i < 50 && editorOpened.Count == 0; i++) System.Threading.Thread.Sleep(100);
            // Exactly one call, carrying the project's work file rather than the source text.
            Assert.Equal(new[] { utx }, editorOpened);
        }

        [Fact]
        public void PreTranslate_FillsFromTheUsedMemoriesAndKeepsTheUtxOnTheProject()
        {
            FileManagement f = ProjectWindow();
            string mem = NewMemory("pre.uetm", "Good morning.", "早上好。");
            // The memory page has to be showing before its add and tick actions.
            Page(f, "memNavBarItem");
            using (new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, mem))) f.MemAddToLst();
            // Ticking row 0 puts the just-added memory in use, so pretranslation looks in it.
            ClickCell(Get<GridView>(f, "gridView3"), 0, "UseState");
            // Back on the file page, where the import and the file grid live.
            Page(f, "transFileNavBarItem");
            Import(f, SourceFile("a.txt", "Good morning.\r\nSee you."));
            f.gridView2.FocusedRowHandle = 0;

            // The pretranslation options dialog is confirmed with its first button.
            ProjectDialogs d = new ProjectDialogs(pre => Press(pre, "simpleButton1"));
            using (d) f.PreTranslation();

            // One sentence is filled: "Good morning." matches the memory, "See you." has no entry.
            Assert.Equal(new[] { "预翻译完成，共翻译1句。" }, d.Messages);
            XmlNode file = Load(Ueprj("Alpha")).SelectSingleNode("//File[FileName='a.txt']");
            Assert.True(int.Parse(file.SelectSingleNode("Translatedcount").InnerText) > 0);
            XmlDocument utx = Load(file.SelectSingleNode("UtxPath").InnerText);
            Assert.Contains("早上好。", utx.OuterXml);
            // The work file's head records which project file it belongs to, in the LitePath
            // attribute.
            Assert.Equal(Ueprj("Alpha"), ((XmlElement)utx.SelectSingleNode("//head")).GetAttribute("LitePath"));
        }

        [Fact]
        public void CountWords_ShowsTheReportAndExportsIt()
        {
            FileManagement f = ProjectWindow();
            // Three sentences, two of them the same, so the count report has repeats to show.
            Import(f, SourceFile("a.txt", "Good morning. Good morning. See you."));
            f.gridView2.FocusedRowHandle = 0;
            string utx = Load(Ueprj("Alpha")).SelectSingleNode("//File/UtxPath").InnerText;
            // The first segment translated in the editor.
            using (QuaraTia.TranslationForm editor = new QuaraTia.TranslationForm(utx, f.ProjectName))
            {
                // The first segment is translated and saved through the editor form itself, as a
                // user would.
                editor.DataSource[0].TranWord = "早上好。";
                editor.Save(utx);
            }
            // The saved work file is kept to show that counting does not change it.
            string before = File.ReadAllText(utx);
            Assert.Contains("早上好。", before);
            string html = Path.Combine(Home, "count.html");
            string csv = Path.Combine(Home, "count.csv");
            int reportRows = 0;

            // Callbacks in order: confirm the count options, then read the report and press
            // export, whose save dialog is answered by the third callback during that Press.
            ProjectDialogs d = new ProjectDialogs(
                options => Press(options, "simpleButton1"),
                report =>
                {
                    reportRows = Get<GridView>(report, "gridView1").RowCount;
                    Press(report, "simpleButton1");
                    report.Close();
                },
                save => ProjectDialogs.ChooseFile(save, html, 1));
            using (d) f.CountingSelectedRowsWords();
            // The report grid shows at least one row for the selected file.
            Assert.True(reportRows > 0);
            Assert.Contains("导出html成功", d.Messages);
            Assert.Contains("<table", File.ReadAllText(html), StringComparison.OrdinalIgnoreCase);
            // Counting re-segments the side file elsewhere: the project's work file stays as it was.
            Assert.Equal(before, File.ReadAllText(utx));
        }

        [Fact]
        public void ExportTargetBilingualAndTmx()
        {
            FileManagement f = ProjectWindow();
            Import(f, MakeDocx(Path.Combine(Home, "w.docx"), "A word file."));
            f.gridView2.FocusedRowHandle = 0;
            // All three outputs go to one folder, created first because the save dialogs are
            // answered with paths inside it.
            string target = Path.Combine(Home, "out", "w_译文.docx");
            string bilingual = Path.Combine(Home, "out", "w_双语对照.docx");
            string tmx = Path.Combine(Home, "out", "w.tmx");
            Directory.CreateDirectory(Path.GetDirectoryName(target));

            ProjectDialogs t = new ProjectDialogs(save => ProjectDialogs.ChooseFile(save, target));
            using (t) f.ExportTranslationResult();
            Assert.Contains("导出成功！", t.Messages);
            Assert.True(File.Exists(target));

            // The bilingual export first asks about the table, answered with its first button, and
            // then for the save path.
            ProjectDialogs b = new ProjectDialogs(table => Press(table, "simpleButton1"), save => ProjectDialogs.ChooseFile(save, bilingual));
            using (b) f.ExportTranslationContrast();
            Assert.True(File.Exists(bilingual));

            ProjectDialogs x = new ProjectDialogs(save => ProjectDialogs.ChooseFile(save, tmx));
            using (x) f.fileManagementFormExportTMX();
            Assert.Contains("导出TMX成功！", x.Messages);
            Assert.True(File.Exists(tmx));
        }

        [Fact]
        public void ExternalReview_ExportThenImportTheWordTable()
        {
            FileManagement f = ProjectWindow();
            Import(f, SourceFile("a.txt", "Good morning."));
            f.gridView2.FocusedRowHandle = 0;
            string review = Path.Combine(Home, "a_外部审校.docx");

            ProjectDialogs export = new ProjectDialogs(save => ProjectDialogs.ChooseFile(save, review));
            // The menu handlers are public and are called directly with no sender.
            using (export) f.导出word表格ToolStripMenuItem_Click(null, EventArgs.Empty);
            Assert.Contains("导出外部审校成功", export.Messages);

            // The reviewer writes the translation into the table's second column.
            using (var doc = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(review, true))
            {
                // The exported table's rows; rows[1] is the first row after the first table row.
                var rows = doc.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.TableRow>().ToList();
                var cell = rows[1].Elements<DocumentFormat.OpenXml.Wordprocessing.TableCell>().ElementAt(1);
                // The second cell's paragraphs are replaced so it holds only the reviewer's
                // translation.
                cell.RemoveAllChildren<DocumentFormat.OpenXml.Wordprocessing.Paragraph>();
                cell.AppendChild(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text("早上好。"))));
                doc.MainDocumentPart.Document.Save();
            }
            ProjectDialogs import = new ProjectDialogs(open => ProjectDialogs.ChooseFile(open, review));
            using (import) f.导入word表格ToolStripMenuItem_Click(null, EventArgs.Empty);

            // Every segment of the file taken from the table.
            Assert.Equal(new[] { "导入外部审校成功" }, import.Messages);
            XmlNode file = Load(Ueprj("Alpha")).SelectSingleNode("//File[FileName='a.txt']");
            // The translated count rises once the table's translation is taken in.
            Assert.True(int.Parse(file.SelectSingleNode("Translatedcount").InnerText) > 0);
            Assert.Contains("早上好。", File.ReadAllText(file.SelectSingleNode("UtxPath").InnerText));
        }

        #endregion

        #region the project's memories and term bases

        /// <summary>
        /// Builds a project with two memories and one term base added through the window, then
        /// leaves the memory page showing for the caller.
        /// </summary>
        private FileManagement ProjectWithResources(out string mem1, out string mem2, out string term)
        {
            OpenProjectList();
            CreateProject("Alpha");
            FileManagement f = OpenProject("Alpha");
            // The values go through locals because out parameters cannot be used inside lambdas
            // such as the dialog callbacks below.
            string m1 = mem1 = NewMemory("m1.uetm", "Good morning.", "早上好。");
            // The second memory is empty, so rows imported into it later can be counted exactly.
            string m2 = mem2 = NewMemory("m2.uetm");
            string t1 = term = NewTermbase("t1.uetb");
            Page(f, "memNavBarItem");
            foreach (string m in new[] { m1, m2 })
                using (ProjectDialogs d = new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, m))) f.MemAddToLst();
            Page(f, "termNavBarItem");
            // The term base page must be showing before a term base is added.
            using (ProjectDialogs d = new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, t1))) f.TermAddToList();
            Page(f, "memNavBarItem");
            return f;
        }

        [Fact]
        public void Memories_AddExistingListsThemForTheProjectPair()
        {
            string mem1, mem2, term;
            FileManagement f = ProjectWithResources(out mem1, out mem2, out term);

            // Added memories go into the registry in the order they were added.
            Assert.Equal(new[] { mem1, mem2 }, Texts(Load(Registry), "//MemoryManagement/Memory/MemoryPaths"));
            GridView view = Get<GridView>(f, "gridView3");
            Assert.Equal(2, view.RowCount);
            // Column 2 of the memory grid holds the file name and column 3 the full path.
            Assert.Equal("m1.uetm", view.GetRowCellValue(0, view.Columns[2]));
            Assert.Equal(mem2, view.GetRowCellValue(1, view.Columns[3]));
            // The same file again is refused.
            ProjectDialogs again = new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, mem1));
            using (again) f.MemAddToLst();
            // Adding a path already in the list is refused with a message and leaves the list as
            // it was.
            Assert.Equal(new[] { "该文件在列表中已存在" }, again.Messages);
        }

        [Fact]
        public void NewMemoryAndTermBase_AreCreatedForTheProjectPairAndListed()
        {
            string mem1, mem2, term;
            FileManagement f = ProjectWithResources(out mem1, out mem2, out term);
            string dir = Path.Combine(Home, "new");
            Directory.CreateDirectory(dir);
            // One filler serves both dialogs: name, folder and the create button; the file
            // extension is supplied by the code, as the .uetm and .uetb files asserted below show.
            Action<Form> fill = create =>
            {
                Get<Control>(create, "textEdit1").Text = "fresh";
                Get<Control>(create, "textEdit2").Text = dir;
                Press(create, "simpleButton1");
            };

            ProjectDialogs m = new ProjectDialogs(fill);
            using (m) f.MemNew();
            // The term page must be showing before TermNew.
            Page(f, "termNavBarItem");
            ProjectDialogs t = new ProjectDialogs(fill);
            using (t) f.TermNew();

            Assert.Equal(new[] { "创建记忆库成功" }, m.Messages);
            Assert.Equal(new[] { "创建术语库成功" }, t.Messages);
            XmlDocument reg = Load(Registry);
            // New resources take the project's pair, checked here by source for the memory and by
            // target for the term base.
            Assert.Equal("英语", reg.SelectSingleNode("//Memory[MemoryName='fresh.uetm']/Source").InnerText);
            Assert.Equal("中文简体", reg.SelectSingleNode("//TerminologyDatabase[TerminologyDatabaseName='fresh.uetb']/Target").InnerText);
            Assert.True(File.Exists(Path.Combine(dir, "fresh.uetm")));
            Assert.True(File.Exists(Path.Combine(dir, "fresh.uetb")));
            // The term grid now shows the added term base and the new one.
            Assert.Equal(2, Get<GridView>(f, "gridView4").RowCount);
        }

        [Fact]
        public void SdlImports_FromTheProjectWindowReadTheChosenFile()
        {
            string mem1, mem2, term;
            FileManagement f = ProjectWithResources(out mem1, out mem2, out term);
            string sdltm = Path.Combine(Home, "a.sdltm");
            using (var conn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + sdltm + ";Version=3"))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    // A SQLite file shaped as an .sdltm file with one memory and one unit; each
                    // segment is stored as XML carrying its text and culture.
                    cmd.CommandText = "CREATE TABLE translation_memories(id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, source_language TEXT, target_language TEXT);"
                        + "CREATE TABLE translation_units(id INTEGER PRIMARY KEY AUTOINCREMENT, translation_memory_id INT, source_hash INT, source_segment TEXT, target_hash INT, target_segment TEXT);"
                        + "INSERT INTO translation_memories(name, source_language, target_language) VALUES ('a', 'en-US', 'zh-CN');"
                        + "INSERT INTO translation_units(translation_memory_id, source_hash, source_segment, target_hash, target_segment) VALUES (1, 0, @s, 0, @t)";
                    // Segment texts are bound as parameters, so their quotes and markup need no
                    // escaping inside the SQL.
                    cmd.Parameters.AddWithValue("@s", "<Segment><Elements><Text><Value>Save it.</Value></Text></Elements><CultureName>en-US</CultureName></Segment>");
                    cmd.Parameters.AddWithValue("@t", "<Segment><Elements><Text><Value>保存。</Value></Text></Elements><CultureName>zh-CN</CultureName></Segment>");
                    cmd.ExecuteNonQuery();
                }
            }
            string sdltb = Path.Combine(Home, "a.sdltb");
            // The term file gets one concept with an English and a Chinese term.
            JetFile.WriteConcepts(sdltb, new[] { "<cG><c>1</c><lG><l lang=\"EN\" type=\"English\"/><tG><t>glossary</t></tG></lG><lG><l lang=\"ZH\" type=\"Chinese\"/><tG><t>术语表</t></tG></lG></cG>" });

            // Row 1 is the empty m2, so the memory import is checked into a memory that held
            // nothing.
            Get<GridView>(f, "gridView3").FocusedRowHandle = 1;
            ProjectDialogs m = new ProjectDialogs(open => ProjectDialogs.ChooseFile(open, sdltm));
            using (m) f.MemImport();
            Page(f, "termNavBarItem");
            // The only term base row is focused before importing into it.
            Get<GridView>(f, "gridView4").FocusedRowHandle = 0;
            ProjectDialogs t = new ProjectDialogs(open => ProjectDialogs.ChooseFile(open, sdltb));
            using (t) f.TermImport();

            // The memory import reports one unit read and one inserted.
            Assert.Equal(new[] { "导入记忆库成功,总条数1条，插入了1条" }, m.Messages);
            // The imported unit is readable back from m2 with the project's pair.
            Assert.Equal("保存。", new MemFileService().GetLoaclMemDate("英语", "中文简体", mem2, Pwd).Single().Tran);
            Assert.Equal(new[] { "导入术语库成功，总条数1条，插入了1条" }, t.Messages);
            Assert.Equal("术语表", new TermFileSwrvice().QueryTerm("英语", "中文简体", term).Single().Tran);
        }

        [Fact]
        public void Memories_UseAndUpdateCheckBoxesDecideTheEditorsLookUps()
        {
            string mem1, mem2, term;
            FileManagement f = ProjectWithResources(out mem1, out mem2, out term);
            GridView view = Get<GridView>(f, "gridView3");

            // Ticking use on row 1 puts only m2 in use; m1 stays off.
            ClickCell(view, 1, "UseState");
            f.QueryStatus();
            Assert.Equal(new[] { mem2 }, f.MemoryUse);
            // The grid cell itself shows the new state.
            Assert.True((bool)view.GetRowCellValue(1, "UseState"));

            // The update box is separate from the use box and feeds MemoryUpdate.
            ClickCell(view, 1, "UpdateStatus");
            f.QueryStatus();
            Assert.Equal(new[] { mem2 }, f.MemoryUpdate);

            // Clicking use again unticks it.
            ClickCell(view, 1, "UseState");
            f.QueryStatus();
            Assert.Empty(f.MemoryUse);
            // With nothing in use the project file lists no memories, so it keeps only the ones in
            // use.
            Assert.Empty(Texts(Load(Ueprj("Alpha")), "//MemoryManagement/Memory"));
        }

        [Fact]
        public void Memories_EditOpensTheDataEditorForTheRow()
        {
            string mem1, mem2, term;
            FileManagement f = ProjectWithResources(out mem1, out mem2, out term);
            // Row 1 is m2, so the editor is expected for the second memory.
            Get<GridView>(f, "gridView3").FocusedRowHandle = 1;

            f.MemEdit();

            Assert.Equal(1, memoryEditorOpened);
            // The window exposes the edited memory's path and name for the opened editor.
            Assert.Equal(mem2, f.MemoryPaths);
            Assert.Equal("m2.uetm", f.MemoryName);
        }

        [Fact]
        public void Memories_MoveUpAndDownChangeTheRegistryOrder()
        {
            string mem1, mem2, term;
            FileManagement f = ProjectWithResources(out mem1, out mem2, out term);
            GridView view = Get<GridView>(f, "gridView3");

            view.FocusedRowHandle = 1;
            // Moving row 1 up swaps the two registry entries, and the grid follows.
            f.MemMoveUp();
            Assert.Equal(new[] { mem2, mem1 }, Texts(Load(Registry), "//MemoryManagement/Memory/MemoryPaths"));
            Assert.Equal(mem2, view.GetRowCellValue(0, view.Columns[3]));

            view.FocusedRowHandle = 0;
            // Moving row 0 down puts them back in the original order.
            f.MemMoveNext();
            Assert.Equal(new[] { mem1, mem2 }, Texts(Load(Registry), "//MemoryManagement/Memory/MemoryPaths"));
        }

        [Fact]
        public void Memories_ExportTmxThenImportIntoAnotherMemory()
        {
            string mem1, mem2, term;
            FileManagement f = ProjectWithResources(out mem1, out mem2, out term);
            GridView view = Get<GridView>(f, "gridView3");
            string tmx = Path.Combine(Home, "m1.tmx");

            view.FocusedRowHandle = 0;
            // m1 holds the one pair and is exported as TMX.
            ProjectDialogs export = new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, tmx, 5));
            using (export) f.MemExport();
            Assert.True(File.Exists(tmx));
            // The text export and the menu's tab-separated one are read back as UTF-8.
            string txt = Path.Combine(Home, "m1.txt");
            // The text export asks about layout, answered with its first button.
            ProjectDialogs text = new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, txt, 1), layout => Press(layout, "simpleButton1"));
            using (text) f.MemExport();
            Assert.Contains("早上好。", File.ReadAllText(txt));
            string tabbed = Path.Combine(Home, "m1.tab.txt");
            // The tab-separated export is a private menu handler, invoked by reflection with no
            // sender.
            using (new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, tabbed))) Call(f, "制表符分割ToolStripMenuItem_Click", null, EventArgs.Empty);
            // One line per unit, source and translation separated by a tab and ended by CRLF.
            Assert.Equal("Good morning.\t早上好。\r\n", File.ReadAllText(tabbed));

            // Row 1 is the empty m2, so the import count is exact.
            view.FocusedRowHandle = 1;
            ProjectDialogs import = new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, tmx));
            using (import) f.MemImport();

            Assert.Contains("导入记忆库成功,总条数1条，插入了1条", import.Messages);
            List<MemoryFields> rows = new MemFileService().GetLoaclMemDate("英语", "中文简体", mem2, Pwd);
            // The single imported row holds the pair that was exported from m1.
            Assert.Equal("Good morning.", rows.Single().Orig);
            Assert.Equal("早上好。", rows.Single().Tran);
        }

        [Fact]
        public void Memories_DeleteRemovesTheEntriesAndTheFile()
        {
            string mem1, mem2, term;
            FileManagement f = ProjectWithResources(out mem1, out mem2, out term);
            GridView view = Get<GridView>(f, "gridView3");
            // m1 is put in use first, so the delete must also clear it from the project file.
            ClickCell(view, 0, "UseState");
            view.FocusedRowHandle = 0;

            ProjectDialogs d = new ProjectDialogs();
            // The delete confirmation is answered without a callback.
            using (d) f.MemDelete();

            Assert.Equal(new[] { mem2 }, Texts(Load(Registry), "//MemoryManagement/Memory/MemoryPaths"));
            Assert.Empty(Texts(Load(Ueprj("Alpha")), "//MemoryManagement/Memory"));
            // Deleting removes the memory file from disk as well.
            Assert.False(File.Exists(mem1));
            Assert.Equal(1, view.RowCount);
        }

        [Fact]
        public void TermBases_AddUseExportImportAndDelete()
        {
            string mem1, mem2, term;
            FileManagement f = ProjectWithResources(out mem1, out mem2, out term);
            // The helper returns on the memory page, so the term page is shown again here.
            Page(f, "termNavBarItem");
            GridView view = Get<GridView>(f, "gridView4");
            Assert.Equal(1, view.RowCount);
            // Column 3 of the term grid holds the full path.
            Assert.Equal(term, view.GetRowCellValue(0, view.Columns[3]));

            // Ticking use puts the term base in the editor look-ups after QueryStatus.
            ClickCell(view, 0, "TerminologyUsed");
            f.QueryStatus();
            Assert.Equal(new[] { term }, f.TerminologyUsed);

            // A TBX with one term goes in, then out again.
            string tbxIn = Path.Combine(Home, "in.tbx");
            // A TBX entry with an English and a Chinese term; the English one uses a character
            // outside ASCII.
            File.WriteAllText(tbxIn, "<?xml version=\"1.0\" encoding=\"utf-8\"?><martif type=\"TBX\" xml:lang=\"en\"><martifHeader><fileDesc><sourceDesc><p/></sourceDesc></fileDesc></martifHeader>" +
                "<text><body><termEntry id=\"c1\"><langSet xml:lang=\"en-US\"><tig><term>façade</term></tig></langSet><langSet xml:lang=\"zh-CN\"><tig><term>立面</term></tig></langSet></termEntry></body></text></martif>");
            view.FocusedRowHandle = 0;
            ProjectDialogs import = new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, tbxIn));
            using (import) f.TermImport();
            // The imported entry is read back with the project's pair.
            List<MemoryFields> rows = new TermFileSwrvice().QueryTerm("英语", "中文简体", term);
            Assert.Equal("façade", rows.Single().Orig);
            Assert.Equal("立面", rows.Single().Tran);

            string tbxOut = Path.Combine(Home, "out.tbx");
            // The TBX export uses 4 as third argument, the text export below uses 1.
            ProjectDialogs export = new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, tbxOut, 4));
            using (export) f.TermExport();
            Assert.Contains("立面", File.ReadAllText(tbxOut));
            // The text export keeps ç, which is outside GB2312.
            string txtOut = Path.Combine(Home, "out.txt");
            ProjectDialogs text = new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, txtOut, 1), layout => Press(layout, "simpleButton1"));
            using (text) f.TermExport();
            // One line per term, in source then target order.
            Assert.Equal(new[] { "façade", "立面" }, File.ReadAllLines(txtOut));
            string tabbed = Path.Combine(Home, "out.tab.txt");
            using (new ProjectDialogs(dialog => ProjectDialogs.ChooseFile(dialog, tabbed))) Call(f, "分割的文本文件ToolStripMenuItem_Click", null, EventArgs.Empty);
            // The tab-separated file has one line per entry, source and target separated by a tab
            // and ended by CRLF.
            Assert.Equal("façade\t立面\r\n", File.ReadAllText(tabbed));

            ProjectDialogs delete = new ProjectDialogs();
            // Deletes the focused term base, row 0, the only one, after the confirmation.
            using (delete) f.TermDelete();
            Assert.Empty(Texts(Load(Registry), "//TerminologyManagement/TerminologyDatabase"));
            Assert.Empty(Texts(Load(Ueprj("Alpha")), "//TerminologyManagement/TerminologyDatabase"));
            // The term base file is gone from disk as well as from both XML files.
            Assert.False(File.Exists(term));
        }

        #endregion
    }
}
