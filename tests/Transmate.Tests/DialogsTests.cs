/*
 * Holds the shared helpers for the dialog tests, plus the tests for the options, about, feedback,
 * status bar, skin and online help commands. Each test writes first-start settings with
 * NewUserConfig and opens MainForm with OpenMainForm. It fires ribbon commands by calling their
 * private handlers through Click. A modal dialog is driven by calling WhenOpen before Click: the
 * timer ticks inside the dialog's modal loop, finds the visible dialog and runs the test's action.
 * That action must close the dialog so Click can return. Restart checks open a second MainForm on
 * the same file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using UEFrame;
using WebStub;
using YmGeneralLib.Generic;
using Xunit;

namespace Transmate.Tests
{
    /// <summary>
    /// The settings and information dialogs of the main window (设置 and 帮助 pages): options, custom
    /// shortcuts (DialogsTests.Shortcuts.cs), status bar, skins, about, feedback and online help, each
    /// through MainForm's own handler. The dialogs it shows modally are driven once on screen as a user
    /// would; the settings go through $HOME/Transmate/UserConfig.xml (the runner sets HOME to a scratch
    /// folder).
    /// </summary>
    public partial class DialogsTests
    {
        /// <summary>
        /// Shared by every test in the class, including the shortcut tests. Each test rewrites it
        /// at its start, so no test depends on what another one saved.
        /// </summary>
        private static readonly string UserConfigPath =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate", "UserConfig.xml");

        /// <summary>The settings Program.CreateUserConfig writes on a first start.</summary>
        private static UserConfig NewUserConfig()
        {
            UserConfig usercg = new UserConfig { Personality = new Personality(), LstLangConfigs = new LstLangConfig() };
            // MatchPercent 50 and AutoTime 600000 ms (10 minutes) are the values the cancel test
            // expects to find unchanged.
            usercg.Personality.AttrUser.Add(new AttrUser { Uname = "", UserId = "", Mw = "1080", Mh = "810", filterindex = 1, Sname = "宋体", Ssize = "14.25", AutoSave = false, AutoTime = 600000, MatchPercent = 50, Maximum = 5 });
            // One entry in each list, since the code and tests read index [0]. MTConfigs is left
            // unset here; the cancel test adds its own.
            usercg.LstLangConfigs.LangConfig.Add(new LangConfig { username = "" });
            usercg.Personality.LanguageInfo.Add(new Language { sourceLanguage = "", targetLangage = "" });
            // The Transmate folder may not exist yet in a fresh HOME, and SaveXml needs it.
            Directory.CreateDirectory(Path.GetDirectoryName(UserConfigPath));
            YmXmlSerializer.SaveXml(UserConfigPath, usercg);
            return usercg;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search is recursive. Single fails if the name is missing or appears twice, so a
            // renamed designer control shows up here.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Shows the dialog modally; <paramref name="user"/> runs once it is on screen.</summary>
        private static DialogResult ShowAndDo(Form form, Action user)
        {
            // BeginInvoke posts the action into the modal loop that ShowDialog starts, after the
            // Shown handlers. The action must close the form, or ShowDialog never returns.
            form.Shown += (s, e) => form.BeginInvoke(user);
            return form.ShowDialog();
        }

        /// <summary>The main window as Program.Main opens it, on the settings in UserConfig.xml.</summary>
        private static MainForm OpenMainForm()
        {
            Program.UserConfigPath = UserConfigPath;
            // GetUserConfig is private, so it is called by reflection. The restart assertions then
            // read Program.Usercg as it is loaded from the path just set.
            typeof(Program).GetMethod("GetUserConfig", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            MainForm form = new MainForm();
            form.Show();
            // Lets the queued load and show messages run before the test inspects the ribbon
            // items.
            Application.DoEvents();
            return form;
        }

        /// <summary>Clicks a ribbon item of the main window: runs its ItemClick handler.</summary>
        private static void Click(MainForm form, string handler, object args = null)
        {
            // Handlers receive (null, args), so a handler that reads its arguments needs args
            // supplied; the skin test passes a GalleryItemClickEventArgs.
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, args });
        }

        private static object Field(MainForm form, string name)
        {
            // A wrong name gives a null FieldInfo, and GetValue then throws a
            // NullReferenceException.
            return typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary><paramref name="user"/> acts on the dialog the next click opens, once it is on screen.</summary>
        private static void WhenOpen<T>(Action<T> user) where T : Form
        {
            // Polls rather than hooking a form event, because the dialog does not exist until the
            // click creates it.
            Timer wait = new Timer { Interval = 100 };
            wait.Tick += (s, e) =>
            {
                // Only a visible instance counts, so a dialog still being built is skipped until a
                // later tick.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    // Disposed before the action runs, so the timer cannot fire again while the
                    // action is inside a nested modal loop. It acts at most once.
                    wait.Dispose();
                    user(dialog);
                }
            };
            wait.Start();
        }

        [Fact]
        public void Options_changed_and_confirmed_hold_after_a_restart_and_the_engine_key_is_used()
        {
            NewUserConfig();
            using (MainForm form = OpenMainForm())
            {
                WhenOpen<XtraOptionForm>(xtraop =>
                {
                    // Chosen to differ from NewUserConfig's defaults of 50 and 5.
                    Find<NumericUpDown>(xtraop, "MatchPercentSpin").Value = 70;
                    Find<NumericUpDown>(xtraop, "MaximumSpin").Value = 8;
                    Find<CheckEdit>(xtraop, "AutoSavecheckEdit").Checked = true;
                    // The spin is in minutes, while AutoTime and timer1 are in milliseconds: 2 ×
                    // 60000 = 120000.
                    Find<NumericUpDown>(xtraop, "SaveTimeSpin").Value = 2;
                    Find<CheckEdit>(xtraop, "EnableAllMtcheckEdit").Checked = true;
                    Find<CheckEdit>(xtraop, "YouDaocheckEdit").Checked = true;
                    Find<TextEdit>(xtraop, "YouDaoNameTextEdit").Text = "transmate";
                    Find<TextEdit>(xtraop, "YouDaoPasswordTextEdit").Text = "12345";
                    Find<SimpleButton>(xtraop, "OKsimpleButton").PerformClick();
                });
                Click(form, "iOptionButton_ItemClick");
                // Auto-save runs at the new interval: two minutes.
                Assert.Equal(120000, ((Timer)Field(form, "timer1")).Interval);
                form.Close();
            }

            // Restart: the settings as Program.GetUserConfig reads them, and the next dialog shows them.
            decimal shownMatch = 0, shownMinutes = 0;
            string shownKey = null;
            using (MainForm form = OpenMainForm())
            {
                WhenOpen<XtraOptionForm>(second =>
                {
                    shownMatch = Find<NumericUpDown>(second, "MatchPercentSpin").Value;
                    shownMinutes = Find<NumericUpDown>(second, "SaveTimeSpin").Value;
                    shownKey = Find<TextEdit>(second, "YouDaoPasswordTextEdit").Text;
                    second.Close();
                });
                Click(form, "iOptionButton_ItemClick");
                form.Close();
            }
            Assert.Equal(70, shownMatch);
            Assert.Equal(2, shownMinutes);
            Assert.Equal("12345", shownKey);
            AttrUser au = Program.Usercg.Personality.AttrUser[0];
            Assert.Equal(70, au.MatchPercent);
            Assert.Equal(8, au.Maximum);
            Assert.True(au.AutoSave);
            Assert.Equal(120000, au.AutoTime);
            Assert.True(Program.Usercg.MTConfigs.IsEnableAllMt);
            // Enabling one engine still saves entries for all three, in this order, with only
            // YouDao enabled; index 0 below is therefore YouDao.
            Assert.Equal(new[] { "YouDao", "Bing", "Baidu" }, Program.Usercg.MTConfigs.MTConfig.Select(c => c.ApiTypeName));
            MTConfig youdao = Program.Usercg.MTConfigs.MTConfig[0];
            Assert.True(youdao.IsEnable);
            Assert.False(Program.Usercg.MTConfigs.MTConfig[1].IsEnable);

            // The editor's machine translation (TranslationForm.YouDaoTranslator, MainForm's results
            // pane) calls the engine with the saved name and key.
            using (WebStubServer server = new WebStubServer(0))
            {
                server.Start();
                IWebProxy oldProxy = WebRequest.DefaultWebProxy;
                // WebRequest uses the default proxy, so the translator's HTTP calls reach the
                // local stub server instead of the network.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.Port);
                try
                {
                    // The saved credentials give a non-empty result and an empty key gives "", so
                    // the result depends on what the dialog saved.
                    Assert.NotEqual("", new YouDaoTranslator(youdao.ApiName, youdao.ApiPassword).Translate("a"));
                    Assert.Equal("", new YouDaoTranslator(youdao.ApiName, "").Translate("a"));
                }
                finally
                {
                    // Restored in finally, because DefaultWebProxy is process-wide and would
                    // otherwise stay pointed at a stopped server.
                    WebRequest.DefaultWebProxy = oldProxy;
                }
            }
        }

        [Fact]
        public void Options_cancelled_leave_the_settings_as_they_were()
        {
            UserConfig usercg = NewUserConfig();
            // An existing engine entry is saved before MainForm loads, so the test can show that
            // Cancel leaves it as it was.
            usercg.MTConfigs = new MTConfigs { IsEnableAllMt = false };
            usercg.MTConfigs.MTConfig.Add(new MTConfig { ApiTypeName = "Bing", ApiName = "id", ApiPassword = "secret", IsEnable = true });
            YmXmlSerializer.SaveXml(UserConfigPath, usercg);
            using (MainForm form = OpenMainForm())
            {
                WhenOpen<XtraOptionForm>(xtraop =>
                {
                    Find<NumericUpDown>(xtraop, "MatchPercentSpin").Value = 90;
                    Find<TextEdit>(xtraop, "BingNameTextEdit").Text = "other";
                    // Both values are changed before Cancel, so any save on cancel would show up
                    // in the file.
                    Find<SimpleButton>(xtraop, "CancelsimpleButton").PerformClick();
                });
                Click(form, "iOptionButton_ItemClick");
                form.Close();
            }
            // Read from disk rather than Program.Usercg: the file must still hold NewUserConfig's
            // values of 50 and 600000 and the single Bing entry.
            UserConfig saved = (UserConfig)YmXmlSerializer.openxml(UserConfigPath, typeof(UserConfig));
            Assert.Equal(50, saved.Personality.AttrUser[0].MatchPercent);
            Assert.Equal(600000, saved.Personality.AttrUser[0].AutoTime);
            Assert.Equal("id", Assert.Single(saved.MTConfigs.MTConfig).ApiName);
        }

        [Fact]
        public void About_shows_the_program_name_and_version_and_feedback_is_one_window_until_closed()
        {
            NewUserConfig();
            using (MainForm form = OpenMainForm())
            {
                string version = null;
                WhenOpen<XtraAboutForm>(about =>
                {
                    version = Find<LabelControl>(about, "VersionlabelControl").Text;
                    Find<SimpleButton>(about, "OKsimpleButton").PerformClick();
                });
                Click(form, "iAboutButton_ItemClick");
                // The program's own version (the one the update check compares).
                Assert.Equal("版本：" + typeof(XtraAboutForm).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, version);

                // Feedback is not modal: Click returns with the window open, and the static
                // Instance refers to it.
                Click(form, "FeedBackInfoBtn_ItemClick");
                XtraFeedBackInfo feedback = XtraFeedBackInfo.Instance;
                Assert.True(feedback.Visible);
                // A second click while the window is open reuses it.
                Click(form, "FeedBackInfoBtn_ItemClick");
                Assert.Same(feedback, XtraFeedBackInfo.Instance);
                feedback.Close();
                // After Close, Instance yields a new form; it is disposed next, since it was never
                // shown.
                Assert.NotSame(feedback, XtraFeedBackInfo.Instance);
                XtraFeedBackInfo.Instance.Dispose();
                form.Close();
            }
        }

        [Fact]
        public void Status_bar_hides_and_shows_and_the_chosen_skin_is_saved_in_the_settings()
        {
            NewUserConfig();
            using (MainForm form = OpenMainForm())
            {
                Control statusBar = (Control)Field(form, "ribbonStatusBar");
                // Each click toggles visibility and swaps the caption to name the opposite action.
                Click(form, "iStatusButton_ItemClick");
                Assert.False(statusBar.Visible);
                Assert.Equal("显示状态栏", ((BarItem)Field(form, "iStatusButton")).Caption);
                Click(form, "iStatusButton_ItemClick");
                Assert.True(statusBar.Visible);
                Assert.Equal("隐藏状态栏", ((BarItem)Field(form, "iStatusButton")).Caption);

                Click(form, "rgbiSkins_GalleryItemClick", new GalleryItemClickEventArgs(new GalleryItem("Office 2010 Blue", "Office 2010 Blue")));
                // Reload rereads the stored settings, so the assertion checks what was persisted,
                // not just the value in memory.
                Transmate.Properties.Settings.Default.Reload();
                Assert.Equal("Office 2010 Blue", Transmate.Properties.Settings.Default.ApplicationSkinName);
                form.Close();
            }
        }

        [Fact]
        public void Online_help_opens_the_help_address_in_the_browser()
        {
            // The desktop's opener hands the address to $BROWSER: here a script that writes it down.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string browser = Path.Combine(dir, "browser.sh"), opened = Path.Combine(dir, "opened.txt");
            // The script writes its first argument to opened.txt, so the test can read the address
            // the command passed on.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
            // The script must be executable. chmod and /bin/sh need a Unix-like runner.
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            string oldBrowser = Environment.GetEnvironmentVariable("BROWSER");
            Environment.SetEnvironmentVariable("BROWSER", browser);
            NewUserConfig();
            try
            {
                using (MainForm form = OpenMainForm())
                {
                    Click(form, "barButtonItem55_ItemClick");
                    form.Close();
                }
                // The browser runs in another process after the handler returns, so the file is
                // polled for up to 100 × 100 ms = 10 s.
                for (int i = 0; i < 100 && !File.Exists(opened); i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                Assert.Equal("http://www.transtool.example/help/", File.ReadAllText(opened).Trim());
            }
            finally
            {
                // Restored even when an assertion fails, since environment variables are
                // process-wide.
                Environment.SetEnvironmentVariable("BROWSER", oldBrowser);
                Directory.Delete(dir, true);
            }
        }
    }
}
