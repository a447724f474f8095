/*
 * Exercises the bilingual translation editor end to end inside a WinForms message loop. Each test
 * builds a project file (.utx) from a generated text or Word source in its own temp directory. It
 * then opens that file in a TranslationForm, a ChiForm or a MainForm tab, and drives the grid, the
 * in-place rich editors, the key handlers and the menus, many of them reached by reflection on
 * non-public members. The helpers share the form field, which Dispose closes, and the static
 * MainForm.fm and Program user configuration, which some tests set and later reset. The editors
 * react to queued UI messages, so each action is followed by Pump or WaitUntil before any
 * assertion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DocumentFormat.OpenXml.Packaging;
using MemoryDataBaseInfo;
using MemoryDataBaseInfo.Entity;
using QuaraTia;
using QuaraTia.Event;
using UEFrame.FileStyle;
using WebStub;
using Xunit;
using YmGeneralLib.Generic;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Transmate.Tests
{
    /// <summary>
    /// The bilingual editor as MainForm.CreateForm builds it (ChiForm's base constructor with
    /// TransLationFormType.Chi on a project's .utx), shown and driven through its grid, its in-place
    /// editors, their key handlers and its menus. ChiForm itself (memory write-back, look-up) waits for
    /// MainForm in the build.
    /// </summary>
    public class EditorTests : IDisposable
    {
        /// <summary>
        /// Password passed to every MemFileService call that fills or queries a memory file, and to
        /// Pretranslation; writing and reading a file use the same value.
        /// </summary>
        private const string Pwd = "SQLITE_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Flags for reaching the forms' non-public fields and handlers, and Control.OnKeyDown, by
        /// reflection; a misspelled name makes GetField or GetMethod return null, and the following
        /// call then throws.
        /// </summary>
        private static readonly BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// Each test instance creates its own random folder under the temp path as this field
        /// initializes; xUnit builds a new instance per test, so fixed names like doc.txt or m.uetm
        /// never meet between tests.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        /// <summary>
        /// The editor opened by the current test, set by Open, OpenChi or OpenInMainWindow, so that
        /// Dispose can close it.
        /// </summary>
        private TranslationForm form;

        public void Dispose()
        {
            // A test may already have closed the form, as the save test does, so IsDisposed guards
            // against closing it a second time.
            if (form != null && !form.IsDisposed)
            {
                form.Close();
                form.Dispose();
            }
            // Any failure to delete, for example when a file inside is still in use, is swallowed
            // so cleanup cannot fail a test.
            try { Directory.Delete(dir, true); } catch (Exception) { }
        }

        #region helpers

        /// <summary>
        /// A project file as FileManagement imports a source: the converting constructor, then the
        /// project languages and Save(UtxFilePath).
        /// </summary>
        private string NewUtx(string source, string sl = "英语", string tl = "中文简体")
        {
            // All projects of a test share the folder P1; CreateDirectory returns the existing
            // folder when it is called again.
            string project = Directory.CreateDirectory(Path.Combine(dir, "P1")).FullName;
            // The two-argument constructor converts the source into a project file in that folder
            // and sets UtxFilePath; the form serves only this conversion and is disposed before
            // returning.
            using (var tf = new TranslationForm(source, project))
            {
                Assert.False(string.IsNullOrEmpty(tf.UtxFilePath));
                // The defaults are the same language pair the tests use when writing memory and
                // term files.
                tf.DataSource.SouLang = sl;
                tf.DataSource.TranLang = tl;
                // Save must report success, since the returned path is opened by the tests
                // afterwards.
                Assert.True(tf.Save(tf.UtxFilePath));
                return tf.UtxFilePath;
            }
        }

        private string TxtUtx(params string[] lines)
        {
            string txt = Path.Combine(dir, "doc.txt");
            // Lines are joined with CRLF and written with a UTF-8 byte order mark (the true
            // argument); the name is fixed, so a second call in one test overwrites doc.txt.
            File.WriteAllText(txt, string.Join("\r\n", lines), new UTF8Encoding(true));
            return NewUtx(txt);
        }

        private TranslationForm Open(string utx)
        {
            // Opens the project in the Chi editor mode with no project window (the null argument)
            // and keeps it in form for Dispose.
            form = new TranslationForm(utx, null, TransLationFormType.Chi);
            // The form is shown and the queue pumped so its load and layout handlers have run
            // before a test touches the grid.
            form.Show();
            Pump();
            return form;
        }

        private static void Pump()
        {
            // Each DoEvents handles the messages queued so far; handlers can post further
            // messages, so several passes run. Work that ends on other threads is awaited with
            // WaitUntil instead.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        private static Status StatusOf(TransmateData item)
        {
            // Each segment keeps its status as a JSON string; a fresh one reads 未翻译, a typed one
            // 草稿 and a confirmed one 已完成, with Source, ErrorStatus and ErrorInfo beside it.
            return item.TranStatus.JsonDeserialize<Status>();
        }

        private T Field<T>(string name)
        {
            // The field is looked up on TranslationForm, so this also works when form is a
            // ChiForm; the cast throws if the field holds another type.
            return (T)typeof(TranslationForm).GetField(name, Private).GetValue(form);
        }

        private RichEditControl EditCell(int row, string fieldName)
        {
            // The row and column are focused first so that ShowEditor opens the editor on exactly
            // that cell.
            form.MainTranView.FocusedRowHandle = row;
            form.MainTranView.FocusedColumn = form.MainTranView.Columns[fieldName];
            form.MainTranView.ShowEditor();
            Pump();
            // Both source and target cells are edited through a RichEditControl; asserting
            // non-null makes a test fail here rather than later on a null editor.
            RichEditControl editor = form.GetActiveEditorRichEditControl();
            Assert.NotNull(editor);
            return editor;
        }

        private RichEditControl EditTarget(int row)
        {
            // TranColumn holds the field name of the target column, read from the form rather than
            // written out here.
            return EditCell(row, form.TranColumn);
        }

        /// <summary>A key pressed in the editor: its KeyDown as the control raises it.</summary>
        private static void Press(Control editor, Keys keys)
        {
            // OnKeyDown is protected on Control, so it is invoked by reflection; this raises the
            // KeyDown handlers the form attached without needing focus or a keyboard. Combinations
            // are passed as flags, e.g. Keys.Control | Keys.Return.
            typeof(Control).GetMethod("OnKeyDown", Private).Invoke(editor, new object[] { new KeyEventArgs(keys) });
            // Key handlers may post follow-up work, so the queue is pumped after every key.
            Pump();
        }

        private static void Type(RichEditControl editor, string text)
        {
            // Text goes in at the caret through the document API, which by itself raises no key
            // event.
            editor.Document.InsertText(editor.Document.CaretPosition, text);
            // The plain A press then fires the editor's key handler, which the tests see mark the
            // segment as draft; only KeyDown is raised, and the later text checks show no A is
            // added.
            Press(editor, Keys.A);
        }

        private void Click(string menuItem)
        {
            // Menu items are private fields named after their captions; PerformClick runs the
            // Click handler as a user click would, and only does so while the item is enabled.
            Field<ToolStripMenuItem>(menuItem).PerformClick();
            Pump();
        }

        /// <summary>
        /// The project window's memory and term-base choices as FileManagement.QueryStatus reads them:
        /// the registry lists the memory, the project file marks it (and the term base) used and updated.
        /// MainForm keeps that window in MainForm.fm.
        /// </summary>
        private void ProjectWith(string memory, string termbase)
        {
            string registry = Path.Combine(dir, "Management.xml");
            // The registry lists a single memory, named m, with the given path.
            File.WriteAllText(registry, "<Management><MemoryManagement><Memory><MemoryName>m</MemoryName><MemoryPaths>" + memory
                + "</MemoryPaths></Memory></MemoryManagement></Management>");
            string ueprj = Path.Combine(dir, "FileInformation.ueprj");
            // The memory is marked used and for update, the term base used but not for update; a
            // later test flips the term base to update by replacing the only UpdateStatus False in
            // this text.
            File.WriteAllText(ueprj, "<Project><MemoryManagement><Memory><UseState>True</UseState><UpdateStatus>True</UpdateStatus><MemoryPaths>"
                + memory + "</MemoryPaths></Memory></MemoryManagement><TerminologyManagement><TerminologyDatabase><UseState>True</UseState>"
                + "<UpdateStatus>False</UpdateStatus><TerminologyDatabasePath>" + termbase
                + "</TerminologyDatabasePath></TerminologyDatabase></TerminologyManagement></Project>");
            // Setting the static MainForm.fm makes these files the project window's lists; because
            // it outlives the test instance, each test that sets it clears it again in finally or
            // through the MainForm Disposed handler.
            MainForm.fm = new FileManagement { UserProPath = registry, Messpaths = ueprj };
        }

        /// <summary>
        /// The editor as MainForm.CreateForm and FDelegate make it: ChiForm(path, null) through
        /// OpenFileFormOnce, the user settings in Au, the look-up results subscribed.
        /// </summary>
        private ChiForm OpenChi(string utx, List<MemAndTremEvent> results)
        {
            // Points the user configuration at UserConfig.xml under the user's Documents folder,
            // so these tests share that file with the running user; CreateUserConfig is called
            // before Program.Usercg is read.
            Program.UserConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate", "UserConfig.xml");
            Program.CreateUserConfig();
            // CreateFormByKey gets the form type, the path as key and the constructor arguments
            // (path, null); the as cast gives null for any other type, which fails on the next
            // line.
            ChiForm chi = Transmate.FromEvent.OpenFileFormOnce.CreateFormByKey(typeof(ChiForm), utx, new object[] { utx, null }) as ChiForm;
            // Au takes the settings entry whose Uname is empty; First throws if the configuration
            // has no such entry.
            chi.Au = Program.Usercg.Personality.AttrUser.First(p => p.Uname == "");
            // The handler locks the list because WaitUntil reads it under the same lock while
            // results arrive; results are appended in arrival order, so results[0] is the first.
            chi.MemAndTermChenged += (s, e) => { lock (results) results.Add(e); };
            form = chi;
            chi.Show();
            Pump();
            return chi;
        }

        /// <summary>
        /// The main window with the file open in an editor tab, as a project window opens it:
        /// MainForm.CreateForm on the file, with MainForm.fm the project window's look-up lists (here
        /// none). Disposing the returned window closes the editor.
        /// </summary>
        private MainForm OpenInMainWindow(string utx, Action<AttrUser> settings = null)
        {
            Program.UserConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate", "UserConfig.xml");
            Program.CreateUserConfig();
            // The optional callback edits that settings entry before MainForm is created, e.g.
            // turning on AutoSave with AutoTime 300 or setting the shortcut key for memory
            // results, so the window starts with them.
            settings?.Invoke(Program.Usercg.Personality.AttrUser.First(p => p.Uname == ""));
            MainForm main = new MainForm();
            // Disposing the main window clears the static project window, so the next test starts
            // with none.
            main.Disposed += (s, e) => MainForm.fm = null;
            // The main window is shown and pumped before CreateForm so the editor tab has a ready
            // parent.
            main.Show();
            Pump();
            // An empty FileManagement gives the editor a project window without memories or term
            // bases; tests that need look-ups replace it with ProjectWith after this.
            MainForm.fm = new FileManagement();
            // The ChiForm child may appear only after later messages, so the test waits for it
            // instead of reading MdiChildren at once.
            main.CreateForm(utx, null, null);
            WaitUntil(() => main.MdiChildren.OfType<ChiForm>().Any());
            form = main.MdiChildren.OfType<ChiForm>().First();
            Pump();
            return main;
        }

        private static void WaitUntil(Func<bool> condition)
        {
            // The deadline is 20 seconds of wall-clock time from the call.
            DateTime end = DateTime.Now.AddSeconds(20);
            // Polls every 20 ms and processes UI messages in between, so results handed to the UI
            // thread and timers such as auto-save get to run.
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // The condition is checked once more after the loop, so a timeout fails as a plain
            // assertion while a condition met right at the deadline still passes.
            Assert.True(condition());
        }

        #endregion

        /// <summary>
        /// Two text lines give two rows with their sources in file order in SouWord, and every
        /// segment starts as 未翻译.
        /// </summary>
        [Fact]
        public void OpensUtxWithSegmentsAndStatus()
        {
            Open(TxtUtx("The price is 100 dollars.", "Hello world."));
            Assert.Equal(2, form.MainTranView.RowCount);
            Assert.Equal("The price is 100 dollars.", form.MainTranView.GetRowCellValue(0, "SouWord"));
            Assert.Equal("Hello world.", form.MainTranView.GetRowCellValue(1, "SouWord"));
            Assert.All(form.DataSource, t => Assert.Equal("未翻译", StatusOf(t).TranStatus));
            // The paragraph number column is hidden; the row indicator counts from 1.
            Assert.False(form.MainTranView.Columns["ParagraphIndex"].Visible);
        }

        /// <summary>
        /// Typing turns row 0 into 草稿 and adds * to the title. Ctrl+Enter confirms it as 已完成, moves
        /// focus to row 1 and compares numbers: the source has 100 while the target writes the
        /// amount in Chinese characters, so the check records Warning with 原译文数字不一致. The saved file
        /// is then reopened to show the text and status were written.
        /// </summary>
        [Fact]
        public void TypingMakesDraftCtrlEnterConfirmsChecksMovesAndSaveKeepsIt()
        {
            string utx = TxtUtx("The price is 100 dollars.", "Hello world.");
            Open(utx);
            RichEditControl editor = EditTarget(0);
            Type(editor, "价格是一百美元");
            Assert.Equal("草稿", StatusOf(form.DataSource[0]).TranStatus);
            Assert.EndsWith("*", form.Text);

            Press(editor, Keys.Control | Keys.Return);
            Status status = StatusOf(form.DataSource[0]);
            Assert.Equal("已完成", status.TranStatus);
            Assert.Equal("Warning", status.ErrorStatus);
            Assert.Equal("原译文数字不一致", status.ErrorInfo);
            Assert.Equal("价格是一百美元", form.DataSource[0].TranWord);
            Assert.Equal(1, form.MainTranView.FocusedRowHandle);

            Assert.True(form.Save());
            // The form is closed before reading back, so OpenFile sees only what Save wrote.
            form.Close();
            // A default-constructed TranslationForm is used only to read the file into a segment
            // list.
            TransmateDataLst saved = new TranslationForm().OpenFile(utx);
            Assert.Equal("价格是一百美元", saved[0].TranWord);
            Assert.Equal("已完成", StatusOf(saved[0]).TranStatus);
        }

        /// <summary>
        /// The counterpart of the warning case: 3 and 12 appear as digits in 第3章，共12章, so
        /// confirming leaves ErrorStatus empty.
        /// </summary>
        [Fact]
        public void ConfirmedTranslationWithSameNumbersHasNoWarning()
        {
            Open(TxtUtx("Chapter 3 of 12.", "End."));
            RichEditControl editor = EditTarget(0);
            Type(editor, "第3章，共12章");
            Press(editor, Keys.Control | Keys.Return);
            Status status = StatusOf(form.DataSource[0]);
            Assert.Equal("已完成", status.TranStatus);
            Assert.True(string.IsNullOrEmpty(status.ErrorStatus));
        }

        /// <summary>
        /// NextRow(1) moves focus down one row and keeps an editor open there; UpRow brings focus
        /// back to row 0.
        /// </summary>
        [Fact]
        public void NextAndPreviousSegment()
        {
            Open(TxtUtx("One.", "Two.", "Three."));
            EditTarget(0);
            form.NextRow(1);
            Pump();
            Assert.Equal(1, form.MainTranView.FocusedRowHandle);
            Assert.NotNull(form.GetActiveEditorRichEditControl());
            form.UpRow();
            Pump();
            Assert.Equal(0, form.MainTranView.FocusedRowHandle);
        }

        /// <summary>
        /// ClearTranWord empties the open target editor, and Ctrl+Z in that editor brings back the
        /// typed 一; the editor is fetched again each time rather than reusing the earlier
        /// reference.
        /// </summary>
        [Fact]
        public void ClearTargetThenCtrlZRestoresIt()
        {
            Open(TxtUtx("One.", "Two."));
            RichEditControl editor = EditTarget(0);
            Type(editor, "一");
            form.ClearTranWord();
            Pump();
            Assert.Equal("", form.GetActiveEditorRichEditControl().Text);
            Press(form.GetActiveEditorRichEditControl(), Keys.Control | Keys.Z);
            Assert.Equal("一", form.GetActiveEditorRichEditControl().Text);
        }

        /// <summary>
        /// SetNowRowTranWordMem puts in a memory result, then SetNowRowTranWordTranStat replaces it
        /// with a machine result and sets Source to MT. With the caret at 3, just after 你好，,
        /// InsertNowRowTranWord gives 你好，美丽的世界 once the cell is committed.
        /// </summary>
        [Fact]
        public void MemoryResultReplacesTargetAndTermIsInsertedAtCaret()
        {
            // As MainForm does on a double-click in the result grid: the memory or machine result
            // replaces the target and records its origin; a term goes in at the caret.
            Open(TxtUtx("Hello world.", "Two."));
            RichEditControl editor = EditTarget(0);
            // The target holds 旧 first, so the test shows the results replace it rather than
            // append to it.
            Type(editor, "旧");
            form.SetNowRowTranWordMem("你好，世界");
            form.SetNowRowTranWordTranStat("有道", "你好，世界");
            Assert.Equal("你好，世界", form.GetActiveEditorRichEditControl().Text);
            Assert.Equal("MT", StatusOf(form.DataSource[0]).Source);

            editor = form.GetActiveEditorRichEditControl();
            editor.Document.CaretPosition = editor.Document.CreatePosition(3);
            form.InsertNowRowTranWord("美丽的");
            // CloseEditor commits the editor content into the data source; the check on DataSource
            // follows it.
            form.MainTranView.CloseEditor();
            Assert.Equal("你好，美丽的世界", form.DataSource[0].TranWord);
        }

        /// <summary>
        /// The filters combine: SouWordText red matches Red apple. and Red pear. whatever the case,
        /// adding TranWordText x leaves no row, and simpleButton2_Click brings all three back. The
        /// status box then shows only the draft row, 未翻译 the two untouched rows and 状态筛选 every row.
        /// </summary>
        [Fact]
        public void FiltersBySourceTargetAndStatus()
        {
            Open(TxtUtx("Red apple.", "Green pear.", "Red pear."));
            // The filter follows the Text change itself; no button is pressed.
            Field<TextEdit>("SouWordText").Text = "red";
            Pump();
            Assert.Equal(2, form.MainTranView.RowCount);
            Field<TextEdit>("TranWordText").Text = "x";
            Pump();
            Assert.Equal(0, form.MainTranView.RowCount);
            // The form's private reset handler, invoked with a null sender.
            form.GetType().GetMethod("simpleButton2_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
            Pump();
            Assert.Equal(3, form.MainTranView.RowCount);

            RichEditControl editor = EditTarget(1);
            Type(editor, "绿梨");
            // The draft is committed before the status filter is set, so its status is the one the
            // filter reads.
            form.MainTranView.CloseEditor();
            ComboBoxEdit status = Field<ComboBoxEdit>("comboBoxEdit1");
            status.SelectedItem = "草稿";
            Pump();
            Assert.Equal(1, form.MainTranView.RowCount);
            Assert.Equal("Green pear.", form.MainTranView.GetRowCellValue(0, "SouWord"));
            status.SelectedItem = "未翻译";
            Assert.Equal(2, form.MainTranView.RowCount);
            status.SelectedItem = "状态筛选";
            Assert.Equal(3, form.MainTranView.RowCount);
        }

        /// <summary>
        /// A merge across paragraphs is refused with a message. Merging row 1 into row 0 gives One.
        /// Two. and renumbers RowIndex to 0 and 1. A split at position 5 of that source, just
        /// before Two., gives three rows again, and two undos step back through the split and the
        /// merge until nothing is left to undo.
        /// </summary>
        [Fact]
        public void MergeSplitAndUndoOnTheGrid()
        {
            Open(TxtUtx("One. Two.", "Three."));
            // The text converter splits the first line into two sentences of one paragraph.
            Assert.Equal(3, form.DataSource.Count);
            form.MainTranView.FocusedRowHandle = 1;
            // The refusal is read from the dialogs' Messages list, so no modal box blocks the
            // test.
            using (var dialogs = new ProjectDialogs())
            {
                // Two and Three are in different paragraphs: refused.
                Click("合并下一句ToolStripMenuItem");
                Assert.Equal(3, form.DataSource.Count);
                Assert.Contains("只能合并同一段落中的句子", dialogs.Messages);
            }
            // Row 1 is still focused, and One. and Two. share a paragraph, so the merge with the
            // previous sentence succeeds.
            Click("合并上一句ToolStripMenuItem");
            Assert.Equal(2, form.DataSource.Count);
            Assert.Equal("One. Two.", form.DataSource[0].SouWord);
            Assert.Equal(new[] { 0, 1 }, form.DataSource.Select(t => t.RowIndex));

            // Split at the caret in the source cell.
            RichEditControl source = EditCell(0, "SouWord");
            source.Document.CaretPosition = source.Document.CreatePosition(5);
            Click("拆分ToolStripMenuItem");
            Assert.Equal(new[] { "One.", "Two.", "Three." }, form.DataSource.Select(t => t.SouWord));

            // The first undo reverts the split, the second the merge.
            Click("撤销ToolStripMenuItem");
            Assert.Equal(new[] { "One. Two.", "Three." }, form.DataSource.Select(t => t.SouWord));
            Click("撤销ToolStripMenuItem");
            Assert.Equal(new[] { "One.", "Two.", "Three." }, form.DataSource.Select(t => t.SouWord));
            Assert.False(form.DataSource.CanUndo);
        }

        /// <summary>
        /// With the Ctrl setting for memory results, Ctrl+1 and Ctrl+2 take the first and second
        /// hit of the main window's result grid. For Hello world. the hits are the memory's Hello
        /// world again. and the term world: Ctrl+1 replaces the target and Ctrl+2 inserts 世界 at
        /// caret 0. Row 2 differs from Item 1 costs 11 yuan. only in its numbers, so Ctrl+1 yields
        /// 第3项13元。 with 1 becoming 3 and 11 becoming 13.
        /// </summary>
        [Fact]
        public void CtrlDigitPutsThatResultOfTheMainWindowIntoTheRow()
        {
            string memory = Path.Combine(dir, "m.uetm");
            new MemFileService().InsertMemBy_Sqlite("Hello world again.", "又一次你好，世界。", false, "英语", "中文简体", memory, Pwd);
            new MemFileService().InsertMemBy_Sqlite("Item 1 costs 11 yuan.", "第1项11元。", false, "英语", "中文简体", memory, Pwd);
            string termbase = Path.Combine(dir, "t.uetb");
            new TermFileSwrvice().CreateTerm(termbase, "英语", "中文简体");
            new TermFileSwrvice().InsertTerm(new List<MemoryFields> { new MemoryFields { Orig = "world", Tran = "世界" } }, "英语", "中文简体", termbase);
            // 插入翻译记忆 set to Ctrl in 快捷键设置.
            using (MainForm main = OpenInMainWindow(TxtUtx("Hello world.", "Two.", "Item 3 costs 13 yuan."), au => Program.Usercg.LstLangConfigs.LangConfig.ForEach(lc => lc.GetMemByNum = "Ctrl")))
            {
                // ProjectWith runs after the window opened, replacing its empty project window,
                // and before any target is edited, so the look-up uses these files.
                ProjectWith(memory, termbase);
                RichEditControl editor = EditTarget(0);
                // gridView1 is the main window's private result grid; its row count shows when the
                // look-up results have arrived.
                DevExpress.XtraGrid.Views.Grid.GridView hits = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(MainForm).GetField("gridView1", Private).GetValue(main);
                WaitUntil(() => hits.RowCount == 2);
                Press(editor, Keys.Control | Keys.D1);
                editor = form.GetActiveEditorRichEditControl();
                Assert.Equal("又一次你好，世界。", editor.Text);
                editor.Document.CaretPosition = editor.Document.CreatePosition(0);
                Press(editor, Keys.Control | Keys.D2);
                form.MainTranView.CloseEditor();
                Assert.Equal("世界又一次你好，世界。", form.DataSource[0].TranWordPlainText);

                // A match that differs only in its numbers takes the row's numbers, each in its place.
                editor = EditTarget(2);
                // Only the numbered memory entry matches row 2, so one hit is awaited; this also
                // makes sure row 0's two hits are gone from the grid.
                WaitUntil(() => hits.RowCount == 1);
                Press(editor, Keys.Control | Keys.D1);
                Assert.Equal("第3项13元。", form.GetActiveEditorRichEditControl().Text);
            }
        }

        /// <summary>
        /// Opening a target editor raises ButtonChanged with NextRow and IAll set. The reference
        /// menu item raises ReferenceClick with the selected source text, Hello for range 0 to 5,
        /// and toolStripMenuItem1 raises SearchingEvents once.
        /// </summary>
        [Fact]
        public void EditorRaisesTheEventsTheMainWindowSubscribes()
        {
            Open(TxtUtx("Hello world.", "Two."));
            var buttons = new List<ButtonEvent>();
            string reference = null;
            int searches = 0;
            form.ButtonChanged += (s, e) => buttons.Add(e);
            form.ReferenceClick += (s, text) => reference = text;
            form.SearchingEvents += () => searches++;

            EditTarget(0);
            // At least one ButtonChanged event had both flags set once the editor opened.
            Assert.Contains(buttons, b => b.NextRow && b.IAll);

            RichEditControl source = EditCell(0, "SouWord");
            source.Document.Selection = source.Document.CreateRange(0, 5);
            Click("参照记忆库ToolStripMenuItem");
            Assert.Equal("Hello", reference);
            Click("toolStripMenuItem1");
            Assert.Equal(1, searches);
        }

        /// <summary>
        /// Range (6, 5) of Hello world. selects world. The search window is a single instance read
        /// through XtraWebSearch.Instance, and it is closed in finally so it does not stay open for
        /// later tests.
        /// </summary>
        [Fact]
        public void WebSearchOpensWithTheSelectedText()
        {
            Open(TxtUtx("Hello world.", "Two."));
            RichEditControl source = EditCell(0, "SouWord");
            source.Document.Selection = source.Document.CreateRange(6, 5);
            Click("toolStripMenuItemWebSearch");
            XtraWebSearch search = XtraWebSearch.Instance;
            try
            {
                Assert.Equal("world", search.strKeyWord);
                Assert.True(search.Visible);
            }
            finally
            {
                search.Close();
            }
        }

        /// <summary>
        /// A Word source with a bold run makes the editor rich-text. The format of Bold (range 0 to
        /// 4) is copied from the source and applied to the first two target characters; the
        /// committed target is HTML carrying font-weight:bold, while its plain text stays 粗体和普通.
        /// </summary>
        [Fact]
        public void FormatPainterCopiesFormattingToTheTarget()
        {
            string docx = Path.Combine(dir, "doc.docx");
            using (var doc = WordprocessingDocument.Create(docx, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                // One paragraph holds a bold run Bold and a plain run whose leading space is kept
                // by Space=Preserve.
                doc.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph(
                    new W.Run(new W.RunProperties(new W.Bold()), new W.Text("Bold")),
                    new W.Run(new W.Text(" and plain.") { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve }))));
            }
            Open(NewUtx(docx));
            Assert.True(form.IsRichTextEdit);

            RichEditControl source = EditCell(0, "SouWord");
            source.Document.Selection = source.Document.CreateRange(0, 4);
            form.CopyFormatOfSelectedText();
            RichEditControl target = EditTarget(0);
            Type(target, "粗体和普通");
            target = form.GetActiveEditorRichEditControl();
            target.Document.Selection = target.Document.CreateRange(0, 2);
            form.ApplyFormatToSelectedText();
            form.MainTranView.CloseEditor();
            string html = form.DataSource[0].TranWord;
            Assert.Contains("font-weight:bold", html);
            Assert.Equal("粗体和普通", form.DataSource[0].TranWordPlainText);
        }

        /// <summary>
        /// Replaces the user's UserConfig.xml with one that holds a single enabled
        /// machine-translation account and sends WebRequest traffic through the local WebStubServer
        /// as proxy, restoring both in finally. BaiduTranslator then fills row 0 with a draft whose
        /// Source is MT; BingTranslators, with no account configured, shows a message and leaves
        /// row 1 empty.
        /// </summary>
        [Fact]
        public void MachineTranslationOfTheFocusedRowThroughTheStandIn()
        {
            string config = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate", "UserConfig.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            // The user's existing file is kept in memory so it can be written back, or the test
            // file is deleted when there was none.
            string saved = File.Exists(config) ? File.ReadAllText(config) : null;
            var usercg = new UserConfig { Personality = new Personality(), LstLangConfigs = new LstLangConfig(), MTConfigs = new MTConfigs() };
            usercg.MTConfigs.MTConfig.Add(new MTConfig { ApiTypeName = "Baidu", ApiName = "appid", ApiPassword = "key", IsEnable = true });
            YmXmlSerializer.SaveXml(config, usercg);
            IWebProxy oldProxy = WebRequest.DefaultWebProxy;
            using (var server = new WebStubServer(0))
            {
                server.Start();
                // Requests made through WebRequest without their own proxy go to the local server
                // on server.Port.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.Port);
                try
                {
                    Open(TxtUtx("Hello world.", "Two."));
                    EditTarget(0);
                    using (var dialogs = new ProjectDialogs())
                    {
                        form.BaiduTranslator();
                        // An empty message list shows the call ended without any error box.
                        Assert.Empty(dialogs.Messages);
                    }
                    form.MainTranView.CloseEditor();
                    Assert.Contains("你好", form.DataSource[0].TranWord);
                    Status status = StatusOf(form.DataSource[0]);
                    Assert.Equal("MT", status.Source);
                    Assert.Equal("草稿", status.TranStatus);

                    // Without an account the engine is not called.
                    using (var dialogs = new ProjectDialogs())
                    {
                        form.MainTranView.FocusedRowHandle = 1;
                        form.BingTranslators();
                        Assert.Contains("请先在选项中设置必应机器翻译的接口账号和密码", dialogs.Messages);
                    }
                    Assert.Equal("", form.DataSource[1].TranWord);
                }
                finally
                {
                    WebRequest.DefaultWebProxy = oldProxy;
                    if (saved != null) File.WriteAllText(config, saved); else File.Delete(config);
                }
            }
        }

        /// <summary>
        /// With the memory set as DataSource.Litepath, Pretranslation fills the exact match for
        /// Hello world. with Source 100%, leaves Unknown line. empty and reports one translated
        /// sentence. The reopened file shows the result was also saved.
        /// </summary>
        [Fact]
        public void PretranslatesFromAMemory()
        {
            string memory = Path.Combine(dir, "m.uetm");
            var service = new MemFileService();
            service.InsertMemBy_Sqlite("Hello world.", "你好，世界。", false, "英语", "中文简体", memory, Pwd);
            string utx = TxtUtx("Hello world.", "Unknown line.");
            Open(utx);
            form.DataSource.Litepath = memory;
            // The callback presses simpleButton1 when the XtraPretranslation dialog appears, so
            // the run goes on without user input.
            using (var dialogs = new ProjectDialogs(f => ((SimpleButton)typeof(XtraPretranslation).GetField("simpleButton1", Private).GetValue(f)).PerformClick()))
            {
                Assert.True(form.Pretranslation("", Pwd, false, "英语", "中文简体", ""));
                Assert.Contains("预翻译完成，共翻译1句。", dialogs.Messages);
            }
            Assert.Equal("你好，世界。", form.DataSource[0].TranWord);
            Assert.Equal("100%", StatusOf(form.DataSource[0]).Source);
            Assert.Equal("", form.DataSource[1].TranWord);
            Assert.Equal("你好，世界。", new TranslationForm().OpenFile(utx)[0].TranWord);
        }

        /// <summary>
        /// Daochu(false) exports the target text to the chosen file. Daochu(true) first shows
        /// XtrSelectTable, confirmed by its simpleButton1, then saves a file holding both source
        /// and target.
        /// </summary>
        [Fact]
        public void ExportsTargetAndBilingual()
        {
            Open(TxtUtx("Hello world.", "Two."));
            // The translation is set straight on the data source, without an editor, before
            // exporting.
            form.DataSource[0].TranWord = "你好，世界。";
            string target = Path.Combine(dir, "out_译文.txt");
            // ChooseFile answers the save dialog with the given path.
            using (var dialogs = new ProjectDialogs(f => ProjectDialogs.ChooseFile(f, target)))
            {
                form.Daochu(false);
                Assert.Contains("导出成功！", dialogs.Messages);
            }
            Assert.Contains("你好，世界。", File.ReadAllText(target));

            string both = Path.Combine(dir, "out_双语对照.txt");
            using (var dialogs = new ProjectDialogs(
                table => ((SimpleButton)typeof(XtrSelectTable).GetField("simpleButton1", Private).GetValue(table)).PerformClick(),
                save => ProjectDialogs.ChooseFile(save, both)))
            {
                form.Daochu(true);
                Assert.Contains("导出成功！", dialogs.Messages);
            }
            string text = File.ReadAllText(both);
            Assert.Contains("Hello world.", text);
            Assert.Contains("你好，世界。", text);
        }

        /// <summary>
        /// Links of a Word source appear in SouWord as a-tags with their address. Opening the
        /// target's context menu enables SelectLinkToolStripMenuItem; with 第一个网站 selected (range 1,
        /// 5 of 见第一个网站。) the link dialog's confirm attaches the first link to it. The exported Word
        /// file validates, the link keeps its address, and the untranslated second paragraph keeps
        /// its own link.
        /// </summary>
        [Fact]
        public void LinksOfAWordSourceAreOfferedInsertedIntoTheTargetAndExported()
        {
            string docx = Path.Combine(dir, "links.docx");
            using (var doc = WordprocessingDocument.Create(docx, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = doc.AddMainDocumentPart();
                // Each link is a Hyperlink element whose Id names an external relationship to its
                // URI.
                Func<string, string, W.Hyperlink> link = (text, uri) => new W.Hyperlink(new W.Run(new W.Text(text))) { Id = main.AddHyperlinkRelationship(new Uri(uri), true).Id };
                main.Document = new W.Document(new W.Body(
                    new W.Paragraph(new W.Run(new W.Text("See ") { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve }), link("the first site", "http://a.example/"), new W.Run(new W.Text("."))),
                    new W.Paragraph(link("Second site.", "http://b.example/"))));
            }
            Open(NewUtx(docx));
            // The source cell keeps the link as HTML with its address.
            Assert.Contains("<a href=\"http://a.example/\">", form.DataSource[0].SouWord);

            RichEditControl editor = EditTarget(0);
            Type(editor, "见第一个网站。");
            ContextMenuStrip menu = Field<ContextMenuStrip>("myrtbMenuStrip");
            // OnOpening is protected, so it is invoked to run the menu's Opening handlers, and
            // with them the item's Enabled state, without showing the menu.
            typeof(ToolStripDropDown).GetMethod("OnOpening", Private).Invoke(menu, new object[] { new System.ComponentModel.CancelEventArgs() });
            Assert.True(Field<ToolStripMenuItem>("SelectLinkToolStripMenuItem").Enabled);
            editor = form.GetActiveEditorRichEditControl();
            editor.Document.Selection = editor.Document.CreateRange(1, 5);
            using (new ProjectDialogs(f => ((SimpleButton)typeof(XtraSelectLinkForm).GetField("simpleButton1", Private).GetValue(f)).PerformClick()))
            {
                Click("SelectLinkToolStripMenuItem");
            }
            form.MainTranView.CloseEditor();

            string target = Path.Combine(dir, "links_译文.docx");
            using (new ProjectDialogs(f => ProjectDialogs.ChooseFile(f, target)))
            {
                form.Daochu(false);
            }
            using (var doc = WordprocessingDocument.Open(target, false))
            {
                // An empty validator result means the exported package has no OpenXML schema
                // errors.
                Assert.Empty(new DocumentFormat.OpenXml.Validation.OpenXmlValidator().Validate(doc));
                MainDocumentPart main = doc.MainDocumentPart;
                var links = main.Document.Body.Descendants<W.Hyperlink>().ToList();
                // Each link is read as its text and its relationship's target URI; row 1 has no
                // translation and keeps its source text and link.
                Assert.Equal(new[] { "第一个网站|http://a.example/", "Second site.|http://b.example/" },
                    links.Select(h => h.InnerText + "|" + main.GetReferenceRelationship(h.Id).Uri));
                // The first paragraph holds only the translated text.
                Assert.Equal("见第一个网站。", main.Document.Body.Elements<W.Paragraph>().First().InnerText);
            }
        }

        /// <summary>
        /// Look-up results for Hello world. arrive through MemAndTermChenged: the first memory hit
        /// is 你好，世界。 at 100%, the near match from Hello world again. is also listed, and the term
        /// world gives 世界. The exact match is then written into the empty target with Source 100%.
        /// </summary>
        [Fact]
        public void ChiFormShowsMemoryAndTermResultsAndFillsAnExactMatch()
        {
            string memory = Path.Combine(dir, "m.uetm");
            new MemFileService().InsertMemBy_Sqlite("Hello world.", "你好，世界。", false, "英语", "中文简体", memory, Pwd);
            new MemFileService().InsertMemBy_Sqlite("Hello world again.", "又一次你好，世界。", false, "英语", "中文简体", memory, Pwd);
            string termbase = Path.Combine(dir, "t.uetb");
            new TermFileSwrvice().CreateTerm(termbase, "英语", "中文简体");
            new TermFileSwrvice().InsertTerm(new List<MemoryFields> { new MemoryFields { Orig = "world", Tran = "世界" } }, "英语", "中文简体", termbase);
            ProjectWith(memory, termbase);
            // A second memory in use that lacks the segment leaves the first one's exact match.
            string other = Path.Combine(dir, "o.uetm");
            new MemFileService().InsertMemBy_Sqlite("Unrelated.", "无关。", false, "英语", "中文简体", other, Pwd);
            // The second memory is added to the registry and the project file by replacing the
            // closing MemoryManagement tag, used but not marked for update.
            foreach (string file in new[] { "Management.xml", "FileInformation.ueprj" })
                File.WriteAllText(Path.Combine(dir, file), File.ReadAllText(Path.Combine(dir, file)).Replace("</MemoryManagement>",
                    "<Memory><UseState>True</UseState><UpdateStatus>False</UpdateStatus><MemoryPaths>" + other + "</MemoryPaths></Memory></MemoryManagement>"));
            var results = new List<MemAndTremEvent>();
            try
            {
                OpenChi(TxtUtx("Hello world.", "Two."), results);
                EditTarget(0);
                WaitUntil(() => { lock (results) return results.Count > 0; });
                // Only the first result is examined; it belongs to row 0, the first editor opened.
                MemAndTremEvent e = results[0];
                Assert.Equal("Hello world.", e.SouWord);
                Assert.Equal("你好，世界。", e.MemLst[0].Tranword);
                Assert.Equal("100%", e.MemLst[0].Percentage);
                Assert.Contains(e.MemLst, m => m.Tranword == "又一次你好，世界。");
                Assert.Equal("世界", e.TermLst.Single().Tranword);
                // The exact match went into the empty target.
                WaitUntil(() => form.GetActiveEditorRichEditControl().Text == "你好，世界。");
                Assert.Equal("100%", StatusOf(form.DataSource[0]).Source);
            }
            finally
            {
                // OpenChi does not reset MainForm.fm, so it is cleared here for later tests.
                MainForm.fm = null;
            }
        }

        /// <summary>
        /// In a ChiForm, Ctrl+Enter confirms the row, moves to row 1 and writes Good morning. with
        /// 早上好。 into the memory marked for update; an exact match then finds exactly one entry with
        /// that translation.
        /// </summary>
        [Fact]
        public void ChiFormWritesAConfirmedSegmentIntoTheMemoryMarkedForUpdate()
        {
            string memory = Path.Combine(dir, "m.uetm");
            new MemFileService().InsertMemBy_Sqlite("Unrelated.", "无关。", false, "英语", "中文简体", memory, Pwd);
            string termbase = Path.Combine(dir, "t.uetb");
            new TermFileSwrvice().CreateTerm(termbase, "英语", "中文简体");
            ProjectWith(memory, termbase);
            var results = new List<MemAndTremEvent>();
            try
            {
                OpenChi(TxtUtx("Good morning.", "Two."), results);
                RichEditControl editor = EditTarget(0);
                Type(editor, "早上好。");
                Press(editor, Keys.Control | Keys.Return);
                Assert.Equal("已完成", StatusOf(form.DataSource[0]).TranStatus);
                Assert.Equal(1, form.MainTranView.FocusedRowHandle);
                var found = new MemFileService().ExacmatchMemBy_Sqlite("Good morning.", "英语", "中文简体", memory, Pwd);
                Assert.Equal("早上好。", found.Single().TranWordLst[0].TranWord);
            }
            finally
            {
                MainForm.fm = null;
            }
        }

        /// <summary>
        /// The main window's confirm handler does what Ctrl+Enter does: status 已完成, the number
        /// warning for 2 against 三, a move to row 1 and a memory write. After the window is
        /// disposed the reopened file shows the confirmed status, so that status was saved.
        /// </summary>
        [Fact]
        public void ConfirmButtonOfTheMainWindowConfirmsLikeCtrlEnterAndSaves()
        {
            string memory = Path.Combine(dir, "m.uetm");
            new MemFileService().InsertMemBy_Sqlite("Unrelated.", "无关。", false, "英语", "中文简体", memory, Pwd);
            string termbase = Path.Combine(dir, "t.uetb");
            new TermFileSwrvice().CreateTerm(termbase, "英语", "中文简体");
            string utx = TxtUtx("I have 2 cats.", "Two.");
            // The dialogs outlast the window, so message boxes raised while saving or closing do
            // not block.
            using (new ProjectDialogs())
            using (MainForm main = OpenInMainWindow(utx))
            {
                ProjectWith(memory, termbase);
                Type(EditTarget(0), "我有三只猫。");
                // Invoked with null sender and arguments, as the other ribbon handlers here.
                typeof(MainForm).GetMethod("iCtrlEnterButton_ItemClick", Private).Invoke(main, new object[] { null, null });
                Pump();
                Status status = StatusOf(form.DataSource[0]);
                Assert.Equal("已完成", status.TranStatus);
                Assert.Equal("原译文数字不一致", status.ErrorInfo);
                Assert.Equal(1, form.MainTranView.FocusedRowHandle);
                var found = new MemFileService().ExacmatchMemBy_Sqlite("I have 2 cats.", "英语", "中文简体", memory, Pwd);
                Assert.Equal("我有三只猫。", found.Single().TranWordLst[0].TranWord);
            }
            Assert.Equal("已完成", StatusOf(new TranslationForm().OpenFile(utx)[0]).TranStatus);
        }

        /// <summary>
        /// A term hit in the result grid with Category 术语库 is deleted through the grid's delete
        /// handler after a Yes to its question, and the term base file is then empty.
        /// </summary>
        [Fact]
        public void TermHitIsDeletedFromTheMainWindowsResultGrid()
        {
            string termbase = Path.Combine(dir, "t.uetb");
            new TermFileSwrvice().InsertTerm(new List<MemoryFields> { new MemoryFields { Orig = "world", Tran = "世界" } }, "英语", "中文简体", termbase);
            using (MainForm main = OpenInMainWindow(TxtUtx("Hello world.")))
            {
                // The project marks the term base for update.
                ProjectWith(Path.Combine(dir, "m.uetm"), termbase);
                string ueprj = Path.Combine(dir, "FileInformation.ueprj");
                // Flips the term base, the only entry with UpdateStatus False, to update.
                File.WriteAllText(ueprj, File.ReadAllText(ueprj).Replace("<UpdateStatus>False</UpdateStatus>", "<UpdateStatus>True</UpdateStatus>"));
                EditTarget(0);
                DevExpress.XtraGrid.Views.Grid.GridView hits = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(MainForm).GetField("gridView1", Private).GetValue(main);
                WaitUntil(() => hits.RowCount > 0);
                // The hit is chosen by its Category value, not by its position in the grid.
                hits.FocusedRowHandle = Enumerable.Range(0, hits.RowCount).First(r => (string)hits.GetRowCellValue(r, "Category") == "术语库");
                // Answer makes the question box return Yes; the messages are the question and then
                // the success notice.
                using (ProjectDialogs d = new ProjectDialogs { Answer = DialogResult.Yes })
                {
                    typeof(MainForm).GetMethod("删除这一条ToolStripMenuItem_Click", Private).Invoke(main, new object[] { null, EventArgs.Empty });
                    Assert.Equal(new[] { "是否删除所选中数据?", "删除成功" }, d.Messages);
                }
                // QueryTerm returning nothing shows the term left the file itself, not just the
                // grid.
                Assert.Empty(new TermFileSwrvice().QueryTerm("英语", "中文简体", termbase));
            }
        }

        /// <summary>
        /// GetFintWord with FIND focuses row 1 and selects range 6, 5 of its source, apple in Green
        /// apple.; ReplaceAll over TranWord then turns 苹果 into 梨 in every row.
        /// </summary>
        [Fact]
        public void ChiFormFindsAndReplacesForTheFindDialog()
        {
            var results = new List<MemAndTremEvent>();
            ChiForm chi = OpenChi(TxtUtx("Red apple.", "Green apple."), results);
            chi.DataSource[0].TranWord = "红苹果";
            chi.DataSource[1].TranWord = "绿苹果";
            chi.GetFintWord(new FintWordEvent { FintOrR = FintOrReplace.FIND, FieldName = "SouWord", Rowindex = 1, Start = 6, Length = 5 });
            Assert.Equal(1, chi.MainTranView.FocusedRowHandle);
            Assert.Equal("apple", chi.GetModeSelectText());
            chi.GetFintWord(new FintWordEvent { FintOrR = FintOrReplace.ReplaceAll, FieldName = "TranWord", SouText = "苹果", ReplaceText = "梨" });
            Assert.Equal(new[] { "红梨", "绿梨" }, chi.DataSource.Select(t => t.TranWord));
        }

        /// <summary>
        /// The bold, italic and underline handlers format the first two characters 普通. The font
        /// dialog, with checkEdit4 ticked and confirmed, formats the next two, and the committed
        /// HTML then also holds line-through, while the plain text stays 普通的词.
        /// </summary>
        [Fact]
        public void FormatButtonsAndFontDialogOfTheMainWindowChangeTheSelectedTarget()
        {
            string docx = Path.Combine(dir, "doc.docx");
            using (var doc = WordprocessingDocument.Create(docx, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                doc.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph(new W.Run(new W.Text("Plain words.")))));
            }
            string utx = NewUtx(docx);
            using (MainForm main = OpenInMainWindow(utx))
            {
                RichEditControl target = EditTarget(0);
                Type(target, "普通的词");
                target = form.GetActiveEditorRichEditControl();
                target.Document.Selection = target.Document.CreateRange(0, 2);
                // Each handler applies its style to the current selection, range 0 to 2.
                foreach (string button in new[] { "iBoldFontStyle_ItemClick", "iItalicFontStyle_ItemClick", "iUnderlinedFontStyle_ItemClick" })
                {
                    typeof(MainForm).GetMethod(button, Private).Invoke(main, new object[] { null, null });
                }
                target.Document.Selection = target.Document.CreateRange(2, 2);
                // When XtraFontDialog opens, checkEdit4 is ticked and simpleButton1 pressed, so
                // the dialog closes with that choice.
                using (new ProjectDialogs(font =>
                {
                    ((CheckEdit)typeof(XtraFontDialog).GetField("checkEdit4", Private).GetValue(font)).Checked = true;
                    ((SimpleButton)typeof(XtraFontDialog).GetField("simpleButton1", Private).GetValue(font)).PerformClick();
                }))
                {
                    typeof(MainForm).GetMethod("ifont_ItemClick", Private).Invoke(main, new object[] { null, null });
                }
                form.MainTranView.CloseEditor();
                string html = form.DataSource[0].TranWord;
                Assert.Contains("font-weight:bold", html);
                Assert.Contains("font-style:italic", html);
                Assert.Contains("underline", html);
                Assert.Contains("line-through", html);
                Assert.Equal("普通的词", form.DataSource[0].TranWordPlainText);
            }
        }

        /// <summary>
        /// The copy-source handler puts Copy me. into the open target, which CloseEditor commits.
        /// </summary>
        [Fact]
        public void CopySourceButtonOfTheMainWindowPutsTheSourceInTheTarget()
        {
            string utx = TxtUtx("Copy me.", "Two.");
            using (MainForm main = OpenInMainWindow(utx))
            {
                EditTarget(0);
                typeof(MainForm).GetMethod("iCopySourceButton_ItemClick", Private).Invoke(main, new object[] { null, null });
                form.MainTranView.CloseEditor();
                Assert.Equal("Copy me.", form.DataSource[0].TranWord);
            }
        }

        /// <summary>
        /// With AutoSave on and AutoTime 300, the committed edit reaches the file with no explicit
        /// save.
        /// </summary>
        [Fact]
        public void AutoSaveWritesTheEditAfterTheSetTime()
        {
            string utx = TxtUtx("Save me.", "Two.");
            // Saving counts the words into the project file, which this file has not: that is told at every save.
            using (new ProjectDialogs())
            using (MainForm main = OpenInMainWindow(utx, au => { au.AutoSave = true; au.AutoTime = 300; }))
            {
                Type(EditTarget(0), "存我");
                form.MainTranView.CloseEditor();
                // The reopened file is polled because the save happens later, on auto-save, not at
                // CloseEditor.
                WaitUntil(() => new TranslationForm().OpenFile(utx)[0].TranWord == "存我");
            }
        }

        /// <summary>
        /// The TMX export handler writes source and target as seg elements into the chosen file,
        /// which is read once the main window is disposed.
        /// </summary>
        [Fact]
        public void ExportTmxButtonOfTheMainWindowWritesTheSegmentPairs()
        {
            string utx = TxtUtx("Hello world.", "Two.");
            string tmx = Path.Combine(dir, "out.tmx");
            using (MainForm main = OpenInMainWindow(utx))
            {
                form.DataSource[0].TranWord = "你好，世界。";
                using (var dialogs = new ProjectDialogs(save => ProjectDialogs.ChooseFile(save, tmx)))
                {
                    typeof(MainForm).GetMethod("TransTabExportTMX_ItemClick", Private).Invoke(main, new object[] { null, null });
                    Assert.Contains("导出TMX成功！", dialogs.Messages);
                }
            }
            string text = File.ReadAllText(tmx);
            Assert.Contains("<seg>Hello world.</seg>", text);
            Assert.Contains("<seg>你好，世界。</seg>", text);
        }
    }
}
