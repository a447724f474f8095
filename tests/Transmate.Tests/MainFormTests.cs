using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using QuaraTia;
using UEFrame.FileStyle;
using YmGeneralLib.Generic;
using Xunit;

namespace Transmate.Tests
{
    /// <summary>
    /// The main window from the program's start: Program.Usercg as Program.CreateUserConfig makes it,
    /// then MainForm() (no file) or MainForm(path) (a file given on the command line). The runner sets
    /// HOME to a scratch folder and TEMP (MainForm reads it).
    /// </summary>
    public partial class MainFormTests : IDisposable
    {
        private readonly string dir;

        public MainFormTests()
        {
            dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Program.UserConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate", "UserConfig.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(Program.UserConfigPath));
            UserConfig usercg = new UserConfig { Personality = new Personality(), LstLangConfigs = new LstLangConfig() };
            usercg.Personality.AttrUser.Add(new AttrUser { Uname = "", UserId = "", Mw = "1080", Mh = "810", filterindex = 1, Sname = "宋体", Ssize = "14.25", AutoSave = false, AutoTime = 600000, MatchPercent = 50, Maximum = 5 });
            usercg.LstLangConfigs.LangConfig.Add(new LangConfig { username = "" });
            usercg.Personality.LanguageInfo.Add(new Language { sourceLanguage = "", targetLangage = "" });
            YmXmlSerializer.SaveXml(Program.UserConfigPath, usercg);
            Program.Usercg = usercg;
        }

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch (Exception) { }
        }

        /// <summary>A .utx made from a text file the way a project makes it (converter, source copy, saveutx).</summary>
        private string MakeUtx(string name = "a.txt")
        {
            string source = Path.Combine(dir, name);
            File.WriteAllText(source, "第一句。第二句。\r\n第三句。", Encoding.GetEncoding("GB2312"));
            ABSFile converter = (ABSFile)Activator.CreateInstance(fileconfig.GetFileStyle(".txt"));
            converter.ProjectPath = Directory.CreateDirectory(Path.Combine(dir, "P1")).FullName;
            TransmateDataLst lst = converter.OpenFile(source);
            File.Copy(source, lst.SouFilename);
            lst.SouLang = "中文简体";
            lst.TranLang = "英语";
            ABSFile.saveutx(lst);
            return lst.UtxFileName;
        }

        /// <summary>Runs the message loop until the condition holds (the file opens on a pool thread).</summary>
        private static T WaitFor<T>(Func<T> value) where T : class
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            T result;
            while ((result = value()) == null && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.NotNull(result);
            return result;
        }

        /// <summary>
        /// Runs the message loop a while longer: CreateForm goes on invoking the window from its pool thread
        /// after the tab is shown, and a window closed under it leaves that thread waiting for good.
        /// </summary>
        private static void Pump()
        {
            DateTime end = DateTime.Now.AddSeconds(1);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static string[] VisiblePages(MainForm form)
        {
            RibbonControl ribbon = form.Controls.OfType<RibbonControl>().Single();
            return ribbon.Pages.Where(p => p.Visible).Select(p => p.Text).ToArray();
        }

        [Fact]
        public void Window_opens_with_its_ribbon_pages_and_the_project_list_as_first_child()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.IsType<XtraProjectInfoForm>(form.MdiChildren[0]);
                Assert.Equal(new[] { "项目", "语料管理", "设置", "帮助" }, VisiblePages(form));
                form.Close();
            }
        }

        [Fact]
        public void Utx_path_from_the_command_line_opens_in_an_editor_tab_with_the_translation_page()
        {
            string utx = MakeUtx();
            using (MainForm form = new MainForm(utx))
            {
                form.Show();
                ChiForm editor = WaitFor(() => form.MdiChildren.OfType<ChiForm>().FirstOrDefault());
                Pump();
                Assert.Equal(utx, editor.DataSource.UtxFileName);
                Assert.Equal(3, editor.DataSource.Count);
                Assert.Same(editor, form.ActiveMdiChild);
                Assert.Contains("翻译", VisiblePages(form));
                form.Close();
            }
        }

        [Fact]
        public void A_file_opened_on_a_pool_thread_has_its_menus_on_the_window_thread_and_leaves_that_thread_without_the_window_context()
        {
            using (MainForm form = new MainForm(MakeUtx()))
            {
                form.Show();
                WaitFor(() => form.MdiChildren.OfType<ChiForm>().FirstOrDefault());
                Pump();
                // A second file, opened as the project window opens it: CreateForm through BeginInvoke.
                // A context left on the pool thread made later web requests wait for their time-out.
                object context = "not run";
                new MainForm.OpenFileCreateForm(form.CreateForm).BeginInvoke(MakeUtx("b.txt"), null, null, ar => context = System.Threading.SynchronizationContext.Current, null);
                ChiForm second = WaitFor(() => form.MdiChildren.OfType<ChiForm>().Skip(1).FirstOrDefault());
                Pump();
                Assert.Null(context);
                // Under Mono a menu made on the pool thread belongs to it and never paints.
                Assert.False(((Control)typeof(TranslationForm).GetField("myrtbMenuStrip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(second)).InvokeRequired);
                form.Close();
            }
        }

        [Fact]
        public void Next_segment_button_moves_the_editor_to_the_next_row()
        {
            using (MainForm form = new MainForm(MakeUtx()))
            {
                form.Show();
                ChiForm editor = WaitFor(() => form.MdiChildren.OfType<ChiForm>().FirstOrDefault());
                Pump();
                editor.MainTranView.FocusedRowHandle = 0;
                typeof(MainForm).GetMethod("iNextButton_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, null });
                Assert.Equal(1, editor.MainTranView.FocusedRowHandle);
                form.Close();
            }
        }
    }
}
