/*
 * Exercises the memory and term-base managers, their data editors, word count, term extraction and
 * reference search by calling the forms' public methods, clicking their buttons through
 * Control.OnClick and reading their private controls by field name through reflection. Every test
 * builds its data in its own temporary folder: memory files through MemFileService, term bases
 * through TermFileSwrvice and, where a manager needs one, a Management.xml registry written by
 * Registry. The dialogs a call opens are answered by the actions handed to ProjectDialogs, in the
 * order given, and the texts the forms report are compared with its Messages. Results are checked
 * both in the grid, through Column, and on disk, through Count and Terms. Two tests write
 * Management.xml under the user's Personal folder and delete it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MemoryDataBaseInfo;
using Xunit;

namespace Transmate.Tests
{
    /// <summary>
    /// The memory and term-base managers, their data editors and the corpus tools, each job through the
    /// forms' public methods as MainForm calls them, on memories and term bases made in a scratch folder.
    /// </summary>
    public class DataFormsTests : IDisposable
    {
        /// <summary>
        /// The password passed with every memory-file call in this class, so files made by Memory
        /// are read back by Count and the assertions with the same one.
        /// </summary>
        private const string Pwd = "";
        /// <summary>
        /// Created when the test class is built; xUnit makes a new instance for each test, so each
        /// test gets its own folder and Memory, Registry and TermBase never see another test's
        /// files.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            // Removes the folder and everything in it; any exception, such as one for a file still
            // open, is swallowed so cleanup cannot turn a passing test into a failure.
            try { Directory.Delete(dir, true); } catch (Exception) { }
        }

        private string InDir(string name)
        {
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// Lets Get reach the designer's private fields and Click reach the protected
        /// Control.OnClick.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Get<T>(object owner, string field)
        {
            // Looks the field up on the runtime type, where the designer declares the form's
            // controls; a wrong name makes GetField return null and the call throw
            // NullReferenceException, and a wrong T throws InvalidCastException.
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        /// <summary>Clicks a button, also on a form that is not shown.</summary>
        private static void Click(object owner, string button)
        {
            // Raises Click through OnClick rather than PerformClick, which does nothing unless the
            // button can be selected, and a button on a hidden form cannot; the handler runs at
            // once on this thread.
            typeof(Control).GetMethod("OnClick", Any).Invoke(Get<Button>(owner, button), new object[] { EventArgs.Empty });
        }

        /// <summary>A file dialog's answer: the path typed in, the filter chosen (from 1), confirmed.</summary>
        private static Action<Form> Choose(string path, int filterIndex = 0)
        {
            return f => ProjectDialogs.ChooseFile(f, path, filterIndex);
        }

        /// <summary>The program's own dialog of type T, acted on by act.</summary>
        private static Action<Form> Form<T>(Action<T> act) where T : Form
        {
            // Assert.IsType demands exactly T, not a subclass, so a different dialog opening in
            // this slot fails the test instead of being filled in.
            return f => act(Assert.IsType<T>(f));
        }

        private static List<MemoryFields> Pairs(params string[] origTran)
        {
            List<MemoryFields> list = new List<MemoryFields>();
            // Reads the arguments two at a time as source then translation; a trailing odd one is
            // dropped, since the loop needs i + 1 inside the array: ("cat", "猫", "dog") gives one
            // pair.
            for (int i = 0; i + 1 < origTran.Length; i += 2)
            {
                list.Add(new MemoryFields { Orig = origTran[i], Tran = origTran[i + 1] });
            }
            return list;
        }

        /// <summary>A memory file with the pairs, English to Chinese.</summary>
        private string Memory(string name, params string[] origTran)
        {
            string path = InDir(name);
            // The pair is fixed as English to Chinese, which Count, the forms' constructors and
            // the Registry calls in the tests repeat.
            new MemFileService().InsertMemBy_Sqlite(Pairs(origTran), "英语", "中文简体", path, Pwd);
            return path;
        }

        /// <summary>Management.xml with the memories given as (path, source, target), as AddMemory writes them.</summary>
        private string Registry(params string[] pathSouTran)
        {
            // Passes the element names of the memory section; TermRegistry passes those of the
            // term section, and both fill the same Management.xml in the scratch folder.
            return Registry("MemoryManagement", new[] { "Memory", "MemoryName", "MemoryPaths", "MemoryDescription" }, pathSouTran);
        }

        /// <summary>Management.xml with the term bases given as (path, source, target), as AddGlossary writes them.</summary>
        private string TermRegistry(params string[] pathSouTran)
        {
            return Registry("TerminologyManagement", new[] { "TerminologyDatabase", "TerminologyDatabaseName", "TerminologyDatabasePath", "GlossaryDescription" }, pathSouTran);
        }

        private string Registry(string section, string[] entryNamePathDesc, string[] pathSouTran)
        {
            string xml = InDir("Management.xml");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<ProjectManagement><MemoryManagement/><TerminologyManagement/></ProjectManagement>");
            // Takes the arguments three at a time; a trailing incomplete group is ignored, and
            // with none the file still holds both empty sections, as the tests that create or add
            // a new base start from.
            for (int i = 0; i + 2 < pathSouTran.Length; i += 3)
            {
                XmlElement entry = doc.CreateElement(entryNamePathDesc[0]);
                // values and names are parallel: each entry gets UseState and UpdateStatus false,
                // the file name with its extension as the name, the full path, an empty
                // description, then source and target. For InDir("en.uetm") the stored name is
                // en.uetm, which the manager's grid shows as en.
                string[] values = { "false", "false", Path.GetFileName(pathSouTran[i]), pathSouTran[i], "", pathSouTran[i + 1], pathSouTran[i + 2] };
                string[] names = { "UseState", "UpdateStatus", entryNamePathDesc[1], entryNamePathDesc[2], entryNamePathDesc[3], "Source", "Target" };
                for (int j = 0; j < names.Length; j++)
                {
                    entry.AppendChild(doc.CreateElement(names[j])).InnerText = values[j];
                }
                // The XmlNode indexer returns the first child element with that name, and the
                // starting document holds both sections.
                doc.DocumentElement[section].AppendChild(entry);
            }
            // Each call overwrites Management.xml in the scratch folder, so a test works with one
            // registry at a time.
            doc.Save(xml);
            return xml;
        }

        private static GridView View(Form form)
        {
            // Every form these tests read names its grid view gridView1.
            return Get<GridView>(form, "gridView1");
        }

        private static List<string> Column(Form form, string field)
        {
            GridView view = View(form);
            // Walks row handles 0 to RowCount − 1, so the list follows the view's current filter
            // and order, as the auto-filter tests rely on; a null cell becomes "" through
            // Convert.ToString.
            return Enumerable.Range(0, view.RowCount).Select(r => Convert.ToString(view.GetRowCellValue(r, field))).ToList();
        }

        private static int Count(string path)
        {
            // Counts the entries stored in the file, not those in a grid, so it shows whether an
            // import or a delete reached the disk.
            return new MemFileService().GetLoclMemCount("英语", "中文简体", path, Pwd);
        }

        private static Action<Form> Fill<T>(string button, params string[] fieldText) where T : Form
        {
            return Form<T>(f =>
            {
                // fieldText holds pairs of field name and text; each named editor, whatever its
                // BaseEdit kind, gets its Text set before button is clicked.
                for (int i = 0; i + 1 < fieldText.Length; i += 2)
                {
                    Get<BaseEdit>(f, fieldText[i]).Text = fieldText[i + 1];
                }
                Click(f, button);
            });
        }

        /// <summary>
        /// The registry holds en (英语 to 中文简体) and zh (the reverse). comboBoxEdit2 narrows the list
        /// by source language, and simpleButton1 swaps the two boxes: after the target box is set
        /// to 中文简体 and swapped, the source is 中文简体 and only zh remains.
        /// </summary>
        [Fact]
        public void Memory_manager_filters_by_language_pair_and_swaps_it()
        {
            XtraMemoryForm form = new XtraMemoryForm(Registry(InDir("en.uetm"), "英语", "中文简体", InDir("zh.uetm"), "中文简体", "英语"));
            Assert.Equal(new[] { "en", "zh" }, Column(form, "MemoryName"));

            Get<ComboBoxEdit>(form, "comboBoxEdit2").SelectedItem = "英语";
            Assert.Equal(new[] { "en" }, Column(form, "MemoryName"));

            Get<ComboBoxEdit>(form, "comboBoxEdit1").SelectedItem = "中文简体";
            Click(form, "simpleButton1");
            Assert.Equal("中文简体", Get<ComboBoxEdit>(form, "comboBoxEdit2").Text);
            Assert.Equal("英语", Get<ComboBoxEdit>(form, "comboBoxEdit1").Text);
            Assert.Equal(new[] { "zh" }, Column(form, "MemoryName"));
        }

        /// <summary>
        /// The creation dialog is filled with the name 新库, the pair, the folder and a description;
        /// the file gets the .uetm extension and records the pair as language codes, and the grid
        /// row shows the bare name, the full path and the description.
        /// </summary>
        [Fact]
        public void New_memory_is_created_for_its_pair_and_registered()
        {
            XtraMemoryForm form = new XtraMemoryForm(Registry());
            using (ProjectDialogs d = new ProjectDialogs(Fill<XtraCreatingCorpora>("simpleButton1", "textEdit1", "新库", "comboBoxEdit1", "英语", "comboBoxEdit2", "中文简体", "textEdit2", dir, "memoEdit1", "说明")))
            {
                form.NewMemory();
                Assert.Equal(new[] { "创建记忆库成功" }, d.Messages);
            }
            string path = InDir("新库.uetm");
            Assert.Equal(new[] { "en-usAndzh-cn" }, new MemFileService().GetLoaclMemPage(path, Pwd));
            Assert.Equal(new[] { "新库" }, Column(form, "MemoryName"));
            Assert.Equal(new[] { path }, Column(form, "MemoryPaths"));
            Assert.Equal(new[] { "说明" }, Column(form, "MemoryDescription"));
        }

        /// <summary>
        /// AddMemory asks only for the file: the language columns come from the pair stored in it,
        /// and no message is shown on success.
        /// </summary>
        [Fact]
        public void Existing_memory_is_added_with_the_pair_it_holds()
        {
            string mem = Memory("a.uetm", "cat", "猫");
            XtraMemoryForm form = new XtraMemoryForm(Registry());
            using (ProjectDialogs d = new ProjectDialogs(Choose(mem)))
            {
                form.AddMemory();
                Assert.Empty(d.Messages);
            }
            Assert.Equal(new[] { "a" }, Column(form, "MemoryName"));
            Assert.Equal(new[] { "英语" }, Column(form, "MemoriesSourceLanguage"));
            Assert.Equal(new[] { "中文简体" }, Column(form, "MemoryTargetLanguages"));
        }

        /// <summary>
        /// The focused row picks the memory to change; the grid shows the new name bare while the
        /// registry stores it with the .uetm extension.
        /// </summary>
        [Fact]
        public void Memory_name_and_description_are_changed_in_the_registry()
        {
            string mem = Memory("a.uetm", "cat", "猫");
            string xml = Registry(mem, "英语", "中文简体");
            XtraMemoryForm form = new XtraMemoryForm(xml);
            View(form).FocusedRowHandle = 0;
            using (new ProjectDialogs(Fill<XtraModifyingData>("simpleButton1", "textEdit1", "改名", "memoEdit1", "新的说明")))
            {
                form.ModifyMemory();
            }
            Assert.Equal(new[] { "改名" }, Column(form, "MemoryName"));
            Assert.Equal(new[] { "新的说明" }, Column(form, "MemoryDescription"));
            Assert.Contains("<MemoryName>改名.uetm</MemoryName>", File.ReadAllText(xml));
        }

        /// <summary>
        /// The only message is the delete confirmation; with ProjectDialogs' default answer the row
        /// goes and the file is removed from disk.
        /// </summary>
        [Fact]
        public void Deleted_memory_leaves_the_registry_and_the_disk()
        {
            string mem = Memory("a.uetm", "cat", "猫");
            XtraMemoryForm form = new XtraMemoryForm(Registry(mem, "英语", "中文简体"));
            View(form).FocusedRowHandle = 0;
            using (ProjectDialogs d = new ProjectDialogs())
            {
                form.DeleteMemory();
                Assert.Equal(new[] { "确定删除" }, d.Messages);
            }
            Assert.Empty(Column(form, "MemoryName"));
            Assert.False(File.Exists(mem));
        }

        /// <summary>
        /// The TMX lists Chinese before English, so its languages are matched by tag, not by
        /// position; the text file holds source and translation on alternate lines; a TMX in German
        /// and French is refused.
        /// </summary>
        [Fact]
        public void Memory_manager_imports_and_exports_the_exchange_formats()
        {
            string mem = Memory("a.uetm", "façade", "立面");
            XtraMemoryForm form = new XtraMemoryForm(Registry(mem, "英语", "中文简体"));
            View(form).FocusedRowHandle = 0;
            string tmx = InDir("in.tmx");
            File.WriteAllText(tmx, "<tmx version=\"1.4\"><body><tu><tuv xml:lang=\"zh-CN\"><seg>狗</seg></tuv><tuv xml:lang=\"en-US\"><seg>dog</seg></tuv></tu></body></tmx>");
            string txt = InDir("in.txt");
            File.WriteAllText(txt, "bird\n鸟\n");
            string wrong = InDir("wrong.tmx");
            File.WriteAllText(wrong, "<tmx version=\"1.4\"><body><tu><tuv xml:lang=\"de-DE\"><seg>Hund</seg></tuv><tuv xml:lang=\"fr-FR\"><seg>chien</seg></tuv></tu></body></tmx>");
            // Four answers for three imports: the text import opens XtraTermForm after its file is
            // chosen, and simpleButton2 there is clicked.
            using (ProjectDialogs d = new ProjectDialogs(Choose(tmx), Choose(txt), Fill<QuaraTia.XtraTermForm>("simpleButton2"), Choose(wrong)))
            {
                form.ImportData();
                form.ImportData();
                form.ImportData();
                Assert.Equal(new[] { "导入记忆库成功,总条数1条，插入了1条", "记忆文件导入成功！总条数为1条", "导入失败，语言对选择错误" }, d.Messages);
            }
            // One entry from the start and one from each accepted import, 1 + 1 + 1 = 3; the
            // German-French file adds nothing.
            Assert.Equal(3, Count(mem));

            string tbx = InDir("out.tbx");
            string tabbed = InDir("out.txt");
            // Filter index 4 picks the TBX export and 1 the text export; with the presentation
            // dialog on its second choice the text export writes one tab-separated line per pair
            // ending in \r\n, as the expected file shows.
            using (ProjectDialogs d = new ProjectDialogs(Choose(tbx, 4), Choose(tabbed, 1), Form<QuaraTia.XtraExportPresentation>(f =>
            {
                Get<RadioGroup>(f, "radioGroup1").SelectedIndex = 1;
                Click(f, "simpleButton1");
            })))
            {
                form.ExportData();
                form.ExportData();
                Assert.Equal(new[] { "成功导出3条数据", "成功导出3条数据" }, d.Messages);
            }
            // Entries keep the order façade, dog, bird, so index 1 is dog; the stored language
            // codes come back as the program's names 英语 and 中文简体.
            List<UEFrame.FileStyle.TMX> entries = new UEFrame.FileStyle.TBXFile().OpenTMX(tbx);
            Assert.Equal(new[] { "英语", "中文简体" }, entries[1].Tu.Select(t => t.Lang));
            Assert.Equal(new[] { "dog", "狗" }, entries[1].Tu.Select(t => t.SouWord));
            // ç, outside GB2312, stays.
            Assert.Equal("façade\t立面\r\ndog\t狗\r\nbird\t鸟\r\n", File.ReadAllText(tabbed));
        }

        /// <summary>
        /// EditingMemory raises openfileform with Sou, Tran and MemoryPaths taken from the focused
        /// row; the handler here builds the data editor from them, and uetmName is the file name
        /// without extension.
        /// </summary>
        [Fact]
        public void Editing_a_memory_opens_its_entries_in_the_data_editor()
        {
            string mem = Memory("a.uetm", "cat", "猫", "dog", "狗");
            XtraMemoryForm form = new XtraMemoryForm(Registry(mem, "英语", "中文简体"));
            XtraMemoryData opened = null;
            // As MainForm.OpenMemoryList does on the form's event.
            form.openfileform += () => opened = new XtraMemoryData(form.Sou, form.Tran, form.MemoryPaths);
            View(form).FocusedRowHandle = 0;
            form.EditingMemory();
            Assert.Equal(new[] { "cat", "dog" }, Column(opened, "Orig"));
            Assert.Equal("a", form.uetmName);
        }

        /// <summary>
        /// 25 entries at 10 a page make 3 pages, the last holding 5. simpleButton3 moves forward,
        /// simpleButton4 shows the last page's rows s20 to s24 and after it simpleButton3 shows
        /// page 3 of 3, and simpleButton2 moves back without going below page 1: three back clicks
        /// from page 3 go 3, 2, 1, 1.
        /// </summary>
        [Fact]
        public void Memory_data_editor_pages_through_the_entries()
        {
            string mem = Memory("a.uetm", Enumerable.Range(0, 25).SelectMany(i => new[] { "s" + i, "t" + i }).ToArray());
            XtraMemoryData form = new XtraMemoryData("英语", "中文简体", mem);
            LabelControl label = Get<LabelControl>(form, "labelControl1");
            Assert.Equal("第1/3页，共25条", label.Text);
            Assert.Equal(10, View(form).RowCount);

            Click(form, "simpleButton3");
            Assert.Equal("第2/3页，共25条", label.Text);
            Assert.Equal("s10", Column(form, "Orig")[0]);

            Click(form, "simpleButton4");
            Assert.Equal(new[] { "s20", "s21", "s22", "s23", "s24" }, Column(form, "Orig"));
            Click(form, "simpleButton3");
            Assert.Equal("第3/3页，共25条", label.Text);

            Click(form, "simpleButton2");
            Click(form, "simpleButton2");
            Click(form, "simpleButton2");
            Assert.Equal("第1/3页，共25条", label.Text);
            Assert.Equal("s0", Column(form, "Orig")[0]);
        }

        /// <summary>Opens the focused cell's editor as the find and replace handlers do, and returns it.</summary>
        private static MemoEdit Editor(Form form)
        {
            // Fails if no cell editor is open or it is not a MemoEdit.
            return Assert.IsType<MemoEdit>(View(form).ActiveEditor);
        }

        /// <summary>
        /// AddEntry appends bird and focuses its row, handle 2. A cell changed through
        /// SetRowCellValue is written to the file at once, while an edit still open in its in-place
        /// editor reaches the file through Save.
        /// </summary>
        [Fact]
        public void Memory_data_editor_adds_edits_and_deletes_entries()
        {
            string mem = Memory("a.uetm", "cat", "猫", "dog", "狗");
            XtraMemoryData form = new XtraMemoryData("英语", "中文简体", mem);
            form.Show();
            using (ProjectDialogs d = new ProjectDialogs(Fill<XtraAUForm>("simpleButton1", "memoEdit1", "bird", "memoEdit2", "鸟")))
            {
                form.AddEntry();
                Assert.Equal(new[] { "添加成功" }, d.Messages);
            }
            Assert.Equal(new[] { "cat", "dog", "bird" }, Column(form, "Orig"));
            Assert.Equal(2, View(form).FocusedRowHandle);

            View(form).SetRowCellValue(0, "Tran", "小猫");
            Assert.Equal("小猫", new MemFileService().GetLoaclMemDate("英语", "中文简体", mem, Pwd)[0].Tran);
            // An edit still open in its cell is stored by Save.
            View(form).FocusedRowHandle = 0;
            View(form).FocusedColumn = View(form).Columns["Orig"];
            View(form).ShowEditor();
            View(form).ActiveEditor.EditValue = "kitten";
            form.Save();
            Assert.Equal("kitten", new MemFileService().GetLoaclMemDate("英语", "中文简体", mem, Pwd)[0].Orig);

            View(form).FocusedRowHandle = 1;
            // An editor left open on the row closes with the reload.
            View(form).ShowEditor();
            // Answer Yes accepts the delete confirmation; row 1, dog, goes, leaving kitten and
            // bird in the grid and 2 entries in the file.
            using (ProjectDialogs d = new ProjectDialogs { Answer = DialogResult.Yes })
            {
                form.DeleteEntery();
                Assert.Equal(new[] { "请确定是否删除当前数据" }, d.Messages);
            }
            Assert.Equal(new[] { "kitten", "bird" }, Column(form, "Orig"));
            Assert.Equal(2, Count(mem));

            // Narrowed by the auto-filter row, the grid's first row is "bird": the edit and the
            // delete go to it, not to the first entry of the page.
            GridView view = View(form);
            view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            view.FocusedColumn = view.Columns["Orig"];
            view.ShowEditor();
            view.ActiveEditor.EditValue = "bird";
            view.CloseEditor();
            view.SetRowCellValue(0, "Tran", "小鸟");
            Assert.Equal("小鸟", new MemFileService().GetLoaclMemDate("英语", "中文简体", mem, Pwd).Single(m => m.Orig == "bird").Tran);
            view.FocusedRowHandle = 0;
            using (ProjectDialogs d = new ProjectDialogs { Answer = DialogResult.Yes }) form.DeleteEntery();
            Assert.Equal(new[] { "kitten" }, new MemFileService().GetLoaclMemDate("英语", "中文简体", mem, Pwd).Select(m => m.Orig));
            form.Close();
        }

        /// <summary>
        /// The TBX's en-us and zh-cn language sets map onto the editor's pair; filter index 5 picks
        /// the TMX export and 1 the text export, whose presentation dialog is confirmed without
        /// changing its choice. Both exports hold the 2 entries, façade and dog.
        /// </summary>
        [Fact]
        public void Memory_data_editor_imports_and_exports()
        {
            string mem = Memory("a.uetm", "façade", "立面");
            XtraMemoryData form = new XtraMemoryData("英语", "中文简体", mem);
            string tbx = InDir("in.tbx");
            File.WriteAllText(tbx, "<martif type=\"TBX\"><text><body><termEntry><langSet xml:lang=\"en-us\"><tig><term>dog</term></tig></langSet><langSet xml:lang=\"zh-cn\"><tig><term>狗</term></tig></langSet></termEntry></body></text></martif>");
            string tmx = InDir("out.tmx");
            string txt = InDir("out.txt");
            using (ProjectDialogs d = new ProjectDialogs(Choose(tbx), Choose(tmx, 5), Choose(txt, 1), Fill<QuaraTia.XtraExportPresentation>("simpleButton1")))
            {
                form.ImportData();
                form.ExportData();
                form.ExportData();
                Assert.Equal(new[] { "导入记忆库成功，总条数1条，插入了1条", "成功导出2条数据", "成功导出2条数据" }, d.Messages);
            }
            Assert.Equal(new[] { "façade", "dog" }, Column(form, "Orig"));
            // ç, outside GB2312, stays in the text export.
            Assert.Contains("façade", File.ReadAllText(txt));
            // Index 1 is dog, the imported entry after façade.
            List<UEFrame.FileStyle.TMX> units = new UEFrame.FileStyle.TMXFile().OpenTMX(tmx);
            Assert.Equal(new[] { "dog", "狗" }, units[1].Tu.Select(t => t.SouWord));
            Assert.Equal(new[] { "英语", "中文简体" }, units[1].Tu.Select(t => t.Lang));
        }

        /// <summary>
        /// Find searches the translations: in 一只猫 the hit starts at index 2, after 一 and 只, and a
        /// second Find moves to row 1's first 猫. Replace all then changes every occurrence, both of
        /// them in 两只猫和猫.
        /// </summary>
        [Fact]
        public void Memory_data_editor_finds_and_replaces()
        {
            string mem = Memory("a.uetm", "one", "一只猫", "two", "两只猫和猫");
            XtraMemoryData form = new XtraMemoryData("英语", "中文简体", mem);
            form.Show();
            form.QueryReplace();
            // QueryReplace opens the shared Instance; the finally closes it even when an assertion
            // fails, so it is not left open.
            XtraFindAndReplaceForMemoryData find = XtraFindAndReplaceForMemoryData.Instance;
            try
            {
                // Find: the translations are searched, each hit is selected in its cell.
                Get<TextEdit>(find, "textEdit1").Text = "猫";
                Click(find, "simpleButton1");
                Assert.Equal(0, View(form).FocusedRowHandle);
                Assert.Equal(2, Editor(form).SelectionStart);
                Click(find, "simpleButton1");
                Assert.Equal(1, View(form).FocusedRowHandle);
                Assert.Equal("猫", Editor(form).SelectedText);

                // Replace all, stored at once.
                Get<TextEdit>(find, "textEdit2").Text = "猫";
                Get<TextEdit>(find, "textEdit3").Text = "狗";
                using (ProjectDialogs d = new ProjectDialogs())
                {
                    Click(find, "ReplaceAllButton");
                    Application.DoEvents();
                }
            }
            finally
            {
                find.Close();
            }
            View(form).CloseEditor();
            Assert.Equal(new[] { "一只狗", "两只狗和狗" }, new MemFileService().GetLoaclMemDate("英语", "中文简体", mem, Pwd).Select(m => m.Tran));
            form.Close();
        }
    
        /// <summary>A term base with the pairs, English to Chinese.</summary>
        private string TermBase(string name, params string[] origTran)
        {
            string path = InDir(name);
            TermFileSwrvice service = new TermFileSwrvice();
            // CreateTerm makes the file for the pair before InsertTerm adds to it; with no pairs,
            // as for o.uetb, the base is left empty.
            service.CreateTerm(path, "英语", "中文简体");
            service.InsertTerm(Pairs(origTran), "英语", "中文简体", path);
            return path;
        }

        private static List<MemoryFields> Terms(string path)
        {
            // Reads the terms from the file; the asserts on Terms(tb)[i] take them in the order
            // they were added.
            return new TermFileSwrvice().QueryTerm("英语", "中文简体", path);
        }

        /// <summary>
        /// Opened with a fixed pair, the form disables the source box; the registry entry stores
        /// the name with its .uetb extension, the full path and the pair. Registry() only provides
        /// an empty Management.xml here.
        /// </summary>
        [Fact]
        public void New_term_base_is_created_for_the_project_pair_and_registered()
        {
            string xml = Registry();
            // As FileManagement.TermNew opens it: the pair is the project's.
            XtraCreatingCorpora form = new XtraCreatingCorpora(xml, "英语", "中文简体", dir, "创建术语库");
            Assert.False(Get<ComboBoxEdit>(form, "comboBoxEdit1").Enabled);
            using (ProjectDialogs d = new ProjectDialogs(Fill<XtraCreatingCorpora>("simpleButton1", "textEdit1", "术语", "textEdit2", dir)))
            {
                form.ShowDialog();
                Assert.Equal(new[] { "创建术语库成功" }, d.Messages);
            }
            string path = InDir("术语.uetb");
            Assert.Equal(new[] { "en-usAndzh-cn" }, new TermFileSwrvice().GetLoaclMemPage(path));
            XmlDocument doc = new XmlDocument();
            doc.Load(xml);
            XmlNode entry = doc.SelectSingleNode("/ProjectManagement/TerminologyManagement/TerminologyDatabase");
            Assert.Equal("术语.uetb", entry["TerminologyDatabaseName"].InnerText);
            Assert.Equal(path, entry["TerminologyDatabasePath"].InnerText);
            Assert.Equal("英语", entry["Source"].InnerText);
            Assert.Equal("中文简体", entry["Target"].InnerText);
        }

        /// <summary>
        /// cattle with the note 家畜 is appended as row 2. Find on 牛 selects it, and replace all
        /// turns 牛 into 黄牛 once, not again inside the new text, and the value survives moving focus
        /// to row 0 in both the grid and the file.
        /// </summary>
        [Fact]
        public void Term_data_editor_adds_a_term_finds_and_deletes()
        {
            string tb = TermBase("t.uetb", "cat", "猫", "dog", "狗");
            XtraTermbaseData form = new XtraTermbaseData("英语", "中文简体", tb);
            form.Show();
            using (ProjectDialogs d = new ProjectDialogs(Fill<XtraAUForm>("simpleButton1", "memoEdit1", "cattle", "memoEdit2", "牛", "memoEdit3", "家畜")))
            {
                form.AddEntry();
                Assert.Equal(new[] { "添加成功" }, d.Messages);
            }
            Assert.Equal(new[] { "cat", "dog", "cattle" }, Column(form, "Orig"));
            Assert.Equal("家畜", Terms(tb)[2].Notes);

            // The find dialog raises Fint, which the editor reads as Find: the hit is selected.
            form.QueryReplace();
            XtraFindAndReplaceForMemoryData find = XtraFindAndReplaceForMemoryData.Instance;
            try
            {
                Get<TextEdit>(find, "textEdit1").Text = "牛";
                Click(find, "simpleButton1");
                Assert.Equal(2, View(form).FocusedRowHandle);
                Assert.Equal("牛", Editor(form).SelectedText);
                // Replace all while Find's editor is open on the row, then a click elsewhere: the replaced text stays.
                Get<TextEdit>(find, "textEdit2").Text = "牛";
                Get<TextEdit>(find, "textEdit3").Text = "黄牛";
                using (new ProjectDialogs())
                {
                    Click(find, "ReplaceAllButton");
                }
            }
            finally
            {
                find.Close();
            }
            View(form).FocusedRowHandle = 0;
            Assert.Equal("黄牛", Column(form, "Tran")[2]);
            Assert.Equal("黄牛", Terms(tb)[2].Tran);
            // A term without notes is stored on edit too.
            View(form).SetRowCellValue(1, "Tran", "小狗");
            Assert.Equal("小狗", Terms(tb)[1].Tran);

            View(form).FocusedRowHandle = 0;
            // Deleting focused row 0 with Yes removes cat, leaving dog and cattle on disk.
            using (new ProjectDialogs { Answer = DialogResult.Yes })
            {
                form.DeleteEntery();
            }
            Assert.Equal(new[] { "dog", "cattle" }, Terms(tb).Select(t => t.Orig));
            form.Close();
        }

        /// <summary>
        /// Typing cat in the auto-filter row keeps cat and Catalog but not dog, so the filter
        /// ignores case.
        /// </summary>
        [Fact]
        public void Term_data_editor_filters_with_the_auto_filter_row()
        {
            XtraTermbaseData form = new XtraTermbaseData("英语", "中文简体", TermBase("t.uetb", "cat", "猫", "dog", "狗", "Catalog", "目录"));
            form.Show();
            GridView view = View(form);
            view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            view.FocusedColumn = view.Columns["Orig"];
            view.ShowEditor();
            view.ActiveEditor.EditValue = "cat";
            view.CloseEditor();
            Assert.Equal(new[] { "cat", "Catalog" }, Column(form, "Orig"));
            form.Close();
        }

        /// <summary>
        /// The tab-separated file adds dog and bird after XtraTermForm's second choice is confirmed
        /// with simpleButton2. Filter index 4 exports TBX and 1 text, the text holding source and
        /// target on alternate lines; each export counts 3 terms.
        /// </summary>
        [Fact]
        public void Term_data_editor_imports_and_exports()
        {
            string tb = TermBase("t.uetb", "façade", "立面");
            XtraTermbaseData form = new XtraTermbaseData("英语", "中文简体", tb);
            string txt = InDir("in.txt");
            File.WriteAllText(txt, "dog\t狗\nbird\t鸟\n");
            string tbx = InDir("out.tbx");
            string outTxt = InDir("out.txt");
            using (ProjectDialogs d = new ProjectDialogs(Choose(txt), Form<QuaraTia.XtraTermForm>(f =>
            {
                Get<RadioGroup>(f, "radioGroup1").SelectedIndex = 1;
                Click(f, "simpleButton2");
            }), Choose(tbx, 4), Choose(outTxt, 1), Fill<QuaraTia.XtraExportPresentation>("simpleButton1")))
            {
                form.ImportData();
                form.ExportData();
                form.ExportData();
                Assert.Equal(new[] { "术语文件导入成功！一共添加2条", "成功导出3条数据到tbx术语库", "成功导出3条数据到TXT术语库" }, d.Messages);
            }
            Assert.Equal(new[] { "façade", "dog", "bird" }, Column(form, "Orig"));
            Assert.Equal(new[] { "façade", "dog", "bird" }, new UEFrame.FileStyle.TBXFile().OpenTMX(tbx).Select(t => t.Tu[0].SouWord));
            // ç, outside GB2312, stays in the text export.
            Assert.Equal(new[] { "façade", "立面", "dog", "狗", "bird", "鸟" }, File.ReadAllLines(outTxt));
        }

        /// <summary>
        /// XtraNewAUForm offers the term bases in Management.xml under the user's Personal folder,
        /// so the test writes one there naming only o.uetb and deletes it in the finally, whatever
        /// the outcome.
        /// </summary>
        [Fact]
        public void Add_term_window_adds_to_the_chosen_term_base()
        {
            string tb = TermBase("t.uetb", "cat", "猫");
            string other = TermBase("o.uetb");
            string xml = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"Transmate\Management.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(xml));
            File.WriteAllText(xml, "<ProjectManagement><MemoryManagement/><TerminologyManagement><TerminologyDatabase><TerminologyDatabasePath>" + other
                + "</TerminologyDatabasePath><Source>英语</Source><Target>中文简体</Target></TerminologyDatabase></TerminologyManagement></ProjectManagement>");
            try
            {
                // As MainForm opens it: no term bases given, those of the pair in Management.xml are offered.
                XtraNewAUForm form = XtraNewAUForm.Instance;
                form.Sl = "英语";
                form.Tl = "中文简体";
                form.SetSouWord = "tiger";
                form.Show();
                Assert.Equal(other, Get<ComboBoxEdit>(form, "comboBoxEdit1").Text);
                // As ChiForm opens it: the file's term bases.
                form.Field = new List<string> { tb };
                form.SetSouTranWord = "老虎";
                Assert.Equal(tb, Get<ComboBoxEdit>(form, "comboBoxEdit1").Text);
                using (ProjectDialogs d = new ProjectDialogs())
                {
                    Click(form, "simpleButton1");
                    Assert.Equal(new[] { "添加成功" }, d.Messages);
                }
                // After adding, the form disposes itself and Instance then hands out a new form,
                // which is closed so it does not outlive the test.
                Assert.True(form.IsDisposed);
                Assert.NotSame(form, XtraNewAUForm.Instance);
                XtraNewAUForm.Instance.Close();
            }
            finally
            {
                File.Delete(xml);
            }
            // The term went to tb, chosen through Field, while o.uetb from the registry stays
            // empty.
            Assert.Equal(new[] { "cat", "tiger" }, Terms(tb).Select(t => t.Orig));
            Assert.Equal("老虎", Terms(tb)[1].Tran);
            Assert.Empty(Terms(other));
        }

        /// <summary>
        /// XtraUpdataCorpus changes the memory hit's translation to 小猫 and the stored entry comes
        /// back with Exa set; XtraUpdateTerm shows the term's note in memoEdit3 and keeps it when
        /// only the source is changed to dogs.
        /// </summary>
        [Fact]
        public void A_memory_hit_and_a_term_hit_are_edited_from_the_result_grid()
        {
            string mem = Memory("a.uetm", "cat", "猫");
            MemoryFields hit = new MemFileService().GetLoaclMemDate("英语", "中文简体", mem, Pwd)[0];
            using (ProjectDialogs d = new ProjectDialogs(Fill<XtraUpdataCorpus>("simpleButton1", "memoEdit2", "小猫")))
            {
                new XtraUpdataCorpus("英语", "中文简体", mem, hit.Orig, hit.Tran, true, hit.Id, "修改记忆库").ShowDialog();
                Assert.Equal(new[] { "修改成功" }, d.Messages);
            }
            hit = new MemFileService().GetLoaclMemDate("英语", "中文简体", mem, Pwd)[0];
            Assert.Equal("小猫", hit.Tran);
            Assert.True(hit.Exa);

            string tb = TermBase("t.uetb");
            // Inserted directly to give the term a note, which the MemoryFields built by Pairs
            // never carry.
            new TermFileSwrvice().InsertTerm(new List<MemoryFields> { new MemoryFields { Orig = "dog", Tran = "狗", Notes = "动物" } }, "英语", "中文简体", tb);
            MemoryFields term = Terms(tb)[0];
            XtraUpdateTerm update = new XtraUpdateTerm("英语", "中文简体", tb, term.Orig, term.Tran, false, term.Id, "修改术语", "");
            Assert.Equal("动物", Get<MemoEdit>(update, "memoEdit3").Text);
            using (new ProjectDialogs(Fill<XtraUpdateTerm>("simpleButton1", "memoEdit1", "dogs")))
            {
                update.ShowDialog();
            }
            Assert.Equal("dogs", Terms(tb)[0].Orig);
            Assert.Equal("动物", Terms(tb)[0].Notes);
        }

        /// <summary>
        /// Runs the extraction with the given minimum frequency and returns the terms shown; then acts on
        /// the result window, answering its own windows with more.
        /// </summary>
        private static List<MemoryFields> Extract(string lang, string minimumFrequency, Action<XtraTermExtractionShow> then, Action<Form>[] more, params string[] sentences)
        {
            // Only Orig is filled from the sentences, and the target language is fixed to 中文简体.
            XtraTermExtraction form = new XtraTermExtraction(sentences.Select(t => new MemoryFields { Orig = t }).ToList(), lang, "中文简体");
            form.Show();
            // textEdit4 takes the minimum frequency as text; a term found fewer times is left out,
            // as the tests show.
            Get<TextEdit>(form, "textEdit4").Text = minimumFrequency;
            List<MemoryFields> shown = null;
            // The result window's answer reads its private list field, runs then while the window
            // is still open, and closes it; more answers the windows opened after it, such as a
            // file dialog for saving.
            Action<Form> show = Form<XtraTermExtractionShow>(f =>
            {
                shown = Get<List<MemoryFields>>(f, "list");
                then(f);
                f.Close();
            });
            using (new ProjectDialogs(new[] { show }.Concat(more ?? new Action<Form>[0]).ToArray()))
            {
                Click(form, "simpleButton1");
            }
            // Fails when the result window never opened, since shown then stays null.
            Assert.NotNull(shown);
            return shown;
        }

        /// <summary>
        /// Counted by occurrence: 术语 appears once in the first sentence and twice in the second, 3
        /// in all, and 提取 likewise; 翻译 appears once, below the minimum of 2. The list is ordered by
        /// frequency, highest first.
        /// </summary>
        [Fact]
        public void Chinese_terms_are_extracted_with_their_frequency()
        {
            List<MemoryFields> terms = Extract("中文简体", "2", f => { }, null, "术语提取是翻译的基础。", "术语提取很重要，UTF8编码的术语也要提取。");
            Assert.Contains(terms, t => t.Orig == "术语" && t.Number == 3);
            Assert.Contains(terms, t => t.Orig == "提取" && t.Number == 3);
            // Fewer than the minimum frequency, shorter than the minimum length, or with Latin letters: not shown.
            Assert.DoesNotContain(terms, t => t.Orig == "翻译" || t.Orig == "的" || t.Orig.Contains("UTF8"));
            Assert.Equal(terms.OrderByDescending(t => t.Number).Select(t => t.Number), terms.Select(t => t.Number));
        }

        /// <summary>
        /// the translation memory occurs once in the first sentence and twice in the second, 3
        /// times. then gives it a translation, focuses its row and clicks simpleButton1; after the
        /// file dialog names t.uetb, that phrase is the only term in the new base.
        /// </summary>
        [Fact]
        public void English_phrases_are_extracted_and_saved_into_a_term_base()
        {
            string tb = InDir("t.uetb");
            List<MemoryFields> terms = Extract("英语", "2", f =>
            {
                GridView view = View(f);
                int row = Column(f, "Orig").IndexOf("the translation memory");
                view.SetRowCellValue(row, "Tran", "翻译记忆库");
                view.FocusedRowHandle = row;
                Click(f, "simpleButton1");
            }, new[] { Choose(tb) }, "Open the translation memory now.", "Save the translation memory, then close the translation memory and exit.");
            Assert.Equal(3, terms.Single(t => t.Orig == "the translation memory").Number);
            // Two words, the minimum length, count too.
            Assert.Equal(3, terms.Single(t => t.Orig == "translation memory").Number);
            // Once only: below the minimum frequency.
            Assert.DoesNotContain(terms, t => t.Orig == "Open the translation");
            Assert.Equal(new[] { "the translation memory" }, new TermFileSwrvice().QueryTerm("英语", "中文简体", tb).Select(t => t.Orig));
        }
    
        [Fact]
        public void Word_count_reports_exact_fuzzy_repeated_and_new_segments()
        {
            // Two memories in use: a segment found in both counts once, a hit in the first one counts too;
            // two hits for one segment count it once.
            string mem = Memory("a.uetm", "Hello world.", "你好，世界。", "The quick brown fox jumped.", "敏捷的狐狸跳了。",
                "One two three four five six seven eight nine ten.", "一到十。", "One two three four five six seven eight nine ten?", "一到十？");
            string mem2 = Memory("b.uetm", "Hello world.", "你好，世界！", "Alpha beta gamma delta.", "希腊字母。");
            string txt = InDir("doc.txt");
            File.WriteAllText(txt, string.Join("\r\n",
                "Hello world.",                                        // 100%
                "One two three four five six seven eight nine ten!",  // 98%
                "The quick brown fox jumps.",                          // 92%
                "Alpha beta gamma epsilon.",                           // 78%
                "Hello there world.",                                  // 66%
                "Something new here.", "Something new here.",          // new, then repeated
                "Another line."), new System.Text.UTF8Encoding(true)); // new
            // P is the project folder under dir, and dir is passed with a trailing separator.
            Directory.CreateDirectory(InDir("P"));
            // As XtraWordCountOptions opens it with memory matching chosen.
            XtraCountingWords form = new XtraCountingWords(new List<string> { txt }, new List<string> { "doc.txt" }, dir + Path.DirectorySeparatorChar, "P", new List<string> { mem, mem2 }, "英语", "中文简体", true);
            // The statistics exist once the constructor returns: row 0 gives the file count, then
            // one row per category. Hello world. is in both memories yet counts once as 100%;
            // Something new here. counts as new the first time and repeated the second, so 新字 has
            // 2 segments and 1 + 1 + 1 + 1 + 1 + 1 + 2 = 8.
            List<WordCountStatistics> rows = Get<List<WordCountStatistics>>(form, "listwcs");
            Assert.Equal("文件数：1", rows[0].FileName);
            Assert.Equal(new[] { "重复", "100%", "95%-99", "85%-94", "75%-84", "50%-74", "新字", "合计" }, rows.Skip(1).Select(r => r.Type));
            // Word counts by row: repeated 3, 100% 2, 95%-99 10, 85%-94 5, 75%-84 4, 50%-74 3, new
            // 3 + 2 = 5; the total's word count is not checked.
            Assert.Equal(new[] { "1", "1", "1", "1", "1", "1", "2", "8" }, rows.Skip(1).Select(r => r.NumberSegments));
            // Words: runs of Latin letters, digits and ASCII punctuation.
            Assert.Equal(new[] { "3", "2", "10", "5", "4", "3", "5" }, rows.Skip(1).Take(7).Select(r => r.WordCount));
            // "显示文件详情": the file's own block gives the same figures.
            typeof(XtraCountingWords).GetMethod("checkEdit2_Click", Any).Invoke(form, new object[] { null, EventArgs.Empty });
            // The handler was invoked with a null sender; the grid then holds the 9 summary rows,
            // file count plus 8 categories, followed by the file's own 8 rows, 17 in all, so
            // Skip(9) leaves exactly the file's block.
            List<WordCountStatistics> all = (List<WordCountStatistics>)Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource;
            Assert.Equal(new[] { "1", "1", "1", "1", "1", "1", "2", "8" }, all.Skip(9).Select(r => r.NumberSegments));

            string html = InDir("report.html");
            string csv = InDir("report.csv");
            // Filter 1 picks HTML and 2 CSV; simpleButton1 opens the save dialog each time, and
            // each report carries the category names.
            using (ProjectDialogs d = new ProjectDialogs(Choose(html, 1), Choose(csv, 2)))
            {
                Click(form, "simpleButton1");
                Click(form, "simpleButton1");
                Assert.Equal(new[] { "导出html成功", "导出CSV成功" }, d.Messages);
            }
            Assert.Contains("95%-99", File.ReadAllText(html));
            Assert.Contains("85%-94", File.ReadAllText(csv));
        }
    
        /// <summary>
        /// NewGlossary creates 新.uetb in dir and reports success; AddGlossary takes an existing
        /// file with no message. The grid lists bare names, the source language of each base and
        /// full paths.
        /// </summary>
        [Fact]
        public void Term_base_manager_creates_adds_and_lists_term_bases()
        {
            string existing = TermBase("有.uetb", "cat", "猫");
            XtraCorpusForm form = new XtraCorpusForm(TermRegistry());
            using (ProjectDialogs d = new ProjectDialogs(Fill<XtraCreatingCorpora>("simpleButton1", "textEdit1", "新", "comboBoxEdit1", "英语", "comboBoxEdit2", "中文简体", "textEdit2", dir), Choose(existing)))
            {
                form.NewGlossary();
                form.AddGlossary();
                Assert.Equal(new[] { "创建术语库成功" }, d.Messages);
            }
            Assert.Equal(new[] { "新", "有" }, Column(form, "TerminologyDatabaseName"));
            Assert.Equal(new[] { "英语", "英语" }, Column(form, "TerminologySourceLanguage"));
            Assert.Equal(new[] { InDir("新.uetb"), existing }, Column(form, "TerminologyDatabasePath"));
        }

        [Fact]
        public void Term_base_name_and_description_are_changed_in_the_registry()
        {
            XtraCorpusForm form = new XtraCorpusForm(TermRegistry(TermBase("t.uetb", "cat", "猫"), "英语", "中文简体"));
            View(form).FocusedRowHandle = 0;
            using (new ProjectDialogs(Fill<XtraModifyingData>("simpleButton1", "textEdit1", "动物", "memoEdit1", "动物名称")))
            {
                form.TerminologyChanges();
            }
            Assert.Equal(new[] { "动物" }, Column(form, "TerminologyDatabaseName"));
            Assert.Equal(new[] { "动物名称" }, Column(form, "GlossaryDescription"));
        }

        /// <summary>
        /// With ProjectDialogs' default answer the delete goes ahead, removing the row and the
        /// file.
        /// </summary>
        [Fact]
        public void Deleted_term_base_leaves_the_registry_and_the_disk()
        {
            string tb = TermBase("t.uetb", "cat", "猫");
            XtraCorpusForm form = new XtraCorpusForm(TermRegistry(tb, "英语", "中文简体"));
            View(form).FocusedRowHandle = 0;
            using (new ProjectDialogs())
            {
                form.DeleteGlossary();
            }
            Assert.Empty(Column(form, "TerminologyDatabaseName"));
            Assert.False(File.Exists(tb));
        }

        /// <summary>
        /// The .sdltb is written by JetFile.WriteConcepts with one concept holding an EN and a ZH
        /// term; importing it adds glossary and 术语表 after façade.
        /// </summary>
        [Fact]
        public void Term_base_manager_imports_sdltb_and_exports_text()
        {
            // ç is outside GB2312.
            string tb = TermBase("t.uetb", "façade", "立面");
            XtraCorpusForm form = new XtraCorpusForm(TermRegistry(tb, "英语", "中文简体"));
            View(form).FocusedRowHandle = 0;
            string sdltb = InDir("in.sdltb");
            JetFile.WriteConcepts(sdltb, new[] { "<cG><c>1</c><lG><l lang=\"EN\" type=\"English\"/><tG><t>glossary</t></tG></lG><lG><l lang=\"ZH\" type=\"Chinese\"/><tG><t>术语表</t></tG></lG></cG>" });
            string txt = InDir("out.txt");
            using (ProjectDialogs d = new ProjectDialogs(Choose(sdltb), Choose(txt, 1), Fill<QuaraTia.XtraExportPresentation>("simpleButton1")))
            {
                form.ImportData();
                form.ExportData();
                Assert.Equal("导入术语库成功，总条数1条，插入了1条", d.Messages[0]);
            }
            // Two lines a pair, written with WriteLine.
            Assert.Equal(string.Join(Environment.NewLine, "façade", "立面", "glossary", "术语表", ""), File.ReadAllText(txt));
        }

        /// <summary>
        /// EditGlossary raises OpenTerm with Sou, Tran and TermPath of the focused row; the handler
        /// opens the editor from them.
        /// </summary>
        [Fact]
        public void Editing_a_term_base_opens_its_terms_in_the_data_editor()
        {
            string tb = TermBase("t.uetb", "cat", "猫", "dog", "狗");
            XtraCorpusForm form = new XtraCorpusForm(TermRegistry(tb, "英语", "中文简体"));
            XtraTermbaseData opened = null;
            // As MainForm.OpenTermList does on the form's event.
            form.OpenTerm += () => opened = new XtraTermbaseData(form.Sou, form.Tran, form.TermPath);
            View(form).FocusedRowHandle = 0;
            form.EditGlossary();
            Assert.Equal(new[] { "cat", "dog" }, Column(opened, "Orig"));
        }

        /// <summary>
        /// cat matches The cat sat., Cats and dogs. and The catalog. but not A dog., so the match
        /// ignores case and takes part of a word; From names the memory file. Searching 狗 then
        /// finds the entries whose translations hold it.
        /// </summary>
        [Fact]
        public void Reference_search_lists_the_memory_entries_containing_the_text()
        {
            string a = Memory("a.uetm", "The cat sat.", "猫坐着。", "A dog.", "一只狗。");
            string b = Memory("b.uetm", "Cats and dogs.", "猫和狗。", "The catalog.", "目录。");
            // As MainForm and ChiForm open it for the selected text and the memories in use.
            XtrReferenceToMemory form = new XtrReferenceToMemory("英语", "中文简体", new List<string> { a, b }, "", "cat", "", false);
            Assert.Equal(new[] { "The cat sat.", "Cats and dogs.", "The catalog." }, Column(form, "Orig"));
            Assert.Equal(new[] { "a.uetm", "b.uetm", "b.uetm" }, Column(form, "From"));

            Get<TextEdit>(form, "textEdit1").Text = "狗";
            Click(form, "BntFind");
            Assert.Equal(new[] { "A dog.", "Cats and dogs." }, Column(form, "Orig"));
        }
    
        private static void Ribbon(MainForm main, string handler)
        {
            // The ribbon handlers are private and take a sender and event arguments; both are
            // passed null, which these handlers accept. DoEvents then runs pending window messages
            // before the test looks at the MDI children.
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, null });
            Application.DoEvents();
        }

        /// <summary>
        /// The managers read Management.xml from the user's Personal folder, so the registry built
        /// here is copied there and deleted at the end. The ribbon opens each manager and its data
        /// editor as MDI children, Single checks there is exactly one of each, and the insert
        /// buttons add bird and fish through XtraAUForm; AddGlossary's file choice, t.uetb, sits
        /// between those two answers.
        /// </summary>
        [Fact]
        public void Main_window_opens_the_managers_and_their_data_editors()
        {
            string mem = Memory("a.uetm", "cat", "猫");
            string tb = TermBase("t.uetb", "dog", "狗");
            string xml = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"Transmate\Management.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(xml));
            File.Copy(Registry(mem, "英语", "中文简体"), xml, true);
            // The user settings as the program's start makes them.
            using (new MainFormTests())
            using (MainForm main = new MainForm())
            using (ProjectDialogs d = new ProjectDialogs(Fill<XtraAUForm>("simpleButton1", "memoEdit1", "bird", "memoEdit2", "鸟"), Choose(tb),
                Fill<XtraAUForm>("simpleButton1", "memoEdit1", "fish", "memoEdit2", "鱼")))
            {
                main.Show();
                Application.DoEvents();
                Ribbon(main, "iModifyMemoryButton_ItemClick");
                XtraMemoryForm memories = main.MdiChildren.OfType<XtraMemoryForm>().Single();
                View(memories).FocusedRowHandle = 0;
                memories.EditingMemory();
                XtraMemoryData memoryData = main.MdiChildren.OfType<XtraMemoryData>().Single();
                Ribbon(main, "iMemInsertOnePiece_ItemClick");
                Assert.Equal(new[] { "cat", "bird" }, Column(memoryData, "Orig"));

                Ribbon(main, "iModiftTermButton_ItemClick");
                XtraCorpusForm termBases = main.MdiChildren.OfType<XtraCorpusForm>().Single();
                termBases.AddGlossary();
                View(termBases).FocusedRowHandle = 0;
                termBases.EditGlossary();
                XtraTermbaseData termData = main.MdiChildren.OfType<XtraTermbaseData>().Single();
                // The data editor's caption is the term base's file name without extension.
                Assert.Equal("t", termData.Text);
                Ribbon(main, "iTermOpenOnePiece_ItemClick");
                Assert.Equal(new[] { "dog", "fish" }, Column(termData, "Orig"));
                Assert.Equal(new[] { "添加成功", "添加成功" }, d.Messages);
                main.Close();
            }
            File.Delete(xml);
        }
    }
}
