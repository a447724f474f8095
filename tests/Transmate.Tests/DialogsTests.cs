using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using UEFrame;
using WebStub;
using YmGeneralLib.Generic;
using Xunit;

namespace Transmate.Tests
{
    /// <summary>
    /// The settings and information dialogs of the main window (设置 and 帮助 pages): options, custom
    /// shortcuts (DialogsTests.Shortcuts.cs), about and feedback. The dialogs are shown modally and
    /// driven from their Shown event as a user would; the settings go through
    /// $HOME/Transmate/UserConfig.xml (the runner sets HOME to a scratch folder).
    /// </summary>
    public partial class DialogsTests
    {
        private static readonly string UserConfigPath =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate", "UserConfig.xml");

        /// <summary>The settings Program.CreateUserConfig writes on a first start.</summary>
        private static UserConfig NewUserConfig()
        {
            UserConfig usercg = new UserConfig { Personality = new Personality(), LstLangConfigs = new LstLangConfig() };
            usercg.Personality.AttrUser.Add(new AttrUser { Uname = "", UserId = "", Mw = "1080", Mh = "810", filterindex = 1, Sname = "宋体", Ssize = "14.25", AutoSave = false, AutoTime = 600000, MatchPercent = 50, Maximum = 5 });
            usercg.LstLangConfigs.LangConfig.Add(new LangConfig { username = "" });
            usercg.Personality.LanguageInfo.Add(new Language { sourceLanguage = "", targetLangage = "" });
            Directory.CreateDirectory(Path.GetDirectoryName(UserConfigPath));
            YmXmlSerializer.SaveXml(UserConfigPath, usercg);
            return usercg;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Shows the dialog modally; <paramref name="user"/> runs once it is on screen.</summary>
        private static DialogResult ShowAndDo(Form form, Action user)
        {
            form.Shown += (s, e) => form.BeginInvoke(user);
            return form.ShowDialog();
        }

        // MainForm.iOptionButton_ItemClick can't compile until MainForm does, so these two repeat what
        // it gives the dialog (with ReadMachineTranslateSettings) and what it reads back (with
        // ModifyMachineTranslateSettings), call for call, without an open editor. Once MainForm
        // compiles, the test should go through MainForm's own handler.
        private static XtraOptionForm OptionsAsMainFormOpensThem(UserConfig usercg)
        {
            AttrUser Au = usercg.Personality.AttrUser[0];
            XtraOptionForm xtraop = new XtraOptionForm();
            xtraop.MatchPercent = Au.MatchPercent;
            xtraop.IsAutoUpper = Au.IsAutoUpper;
            xtraop.AutoSave = Au.AutoSave;
            xtraop.SaveTime = Au.AutoTime;
            xtraop.UserId = Au.UserId;
            xtraop.Maximum = Au.Maximum;
            foreach (LangConfig lc in usercg.LstLangConfigs.LangConfig)
            {
                xtraop.ProjectPath = string.IsNullOrEmpty(lc.ProjecPpath) ? "P" : lc.ProjecPpath;
                xtraop.MemoryPaths = string.IsNullOrEmpty(lc.MemoryPath) ? "M" : lc.MemoryPath;
                xtraop.TerminologyPath = string.IsNullOrEmpty(lc.TerminologyPath) ? "T" : lc.TerminologyPath;
            }
            xtraop.IsOnline = false;
            if (usercg.MTConfigs != null)
            {
                xtraop.IsEnableAllMt = usercg.MTConfigs.IsEnableAllMt;
                xtraop.mtSettingsDic.Clear();
                foreach (MTConfig config in usercg.MTConfigs.MTConfig)
                {
                    xtraop.mtSettingsDic.Add(config.ApiTypeName, new QuaraTia.MtSettings { ApiName = config.ApiName, ApiPassword = config.ApiPassword, IsEnable = config.IsEnable });
                }
            }
            return xtraop;
        }

        private static void ReadBackAsMainFormDoes(UserConfig usercg, XtraOptionForm xtraop)
        {
            AttrUser Au = usercg.Personality.AttrUser[0];
            if (usercg.MTConfigs == null)
            {
                usercg.MTConfigs = new MTConfigs();
            }
            usercg.MTConfigs.IsEnableAllMt = xtraop.IsEnableAllMt;
            usercg.MTConfigs.MTConfig.Clear();
            foreach (KeyValuePair<string, QuaraTia.MtSettings> setting in xtraop.mtSettingsDic)
            {
                usercg.MTConfigs.MTConfig.Add(new MTConfig { ApiTypeName = setting.Key, ApiName = setting.Value.ApiName, ApiPassword = setting.Value.ApiPassword, IsEnable = setting.Value.IsEnable });
            }
            foreach (LangConfig lc in usercg.LstLangConfigs.LangConfig)
            {
                lc.ProjecPpath = xtraop.ProjectPath;
                lc.MemoryPath = xtraop.MemoryPaths;
                lc.TerminologyPath = xtraop.TerminologyPath;
            }
            Au.MatchPercent = xtraop.MatchPercent;
            Au.Maximum = xtraop.Maximum;
            Au.IsAutoUpper = xtraop.IsAutoUpper;
            Au.AutoSave = xtraop.AutoSave;
            Au.AutoTime = xtraop.SaveTime;
            Au.UserId = xtraop.UserId;
            YmXmlSerializer.SaveXml(UserConfigPath, usercg);
        }

        [Fact]
        public void Options_changed_and_confirmed_hold_after_a_restart_and_the_engine_key_is_used()
        {
            UserConfig usercg = NewUserConfig();
            XtraOptionForm xtraop = OptionsAsMainFormOpensThem(usercg);
            DialogResult result = ShowAndDo(xtraop, () =>
            {
                Find<NumericUpDown>(xtraop, "MatchPercentSpin").Value = 70;
                Find<NumericUpDown>(xtraop, "MaximumSpin").Value = 8;
                Find<CheckEdit>(xtraop, "AutoSavecheckEdit").Checked = true;
                Find<NumericUpDown>(xtraop, "SaveTimeSpin").Value = 2;
                Find<CheckEdit>(xtraop, "EnableAllMtcheckEdit").Checked = true;
                Find<CheckEdit>(xtraop, "YouDaocheckEdit").Checked = true;
                Find<TextEdit>(xtraop, "YouDaoNameTextEdit").Text = "transmate";
                Find<TextEdit>(xtraop, "YouDaoPasswordTextEdit").Text = "12345";
                Find<SimpleButton>(xtraop, "OKsimpleButton").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            ReadBackAsMainFormDoes(usercg, xtraop);

            // Restart: the settings as Program.GetUserConfig reads them.
            UserConfig again = YmXmlSerializer.openxml(UserConfigPath, typeof(UserConfig)) as UserConfig;
            AttrUser au = again.Personality.AttrUser[0];
            Assert.Equal(70, au.MatchPercent);
            Assert.Equal(8, au.Maximum);
            Assert.True(au.AutoSave);
            Assert.Equal(120000, au.AutoTime); // MainForm's timer1.Interval: two minutes
            Assert.Equal("P", again.LstLangConfigs.LangConfig[0].ProjecPpath);
            Assert.True(again.MTConfigs.IsEnableAllMt);
            Assert.Equal(new[] { "YouDao", "Bing", "Baidu" }, again.MTConfigs.MTConfig.Select(c => c.ApiTypeName));
            MTConfig youdao = again.MTConfigs.MTConfig[0];
            Assert.True(youdao.IsEnable);
            Assert.False(again.MTConfigs.MTConfig[1].IsEnable);

            // The next dialog shows what was saved.
            XtraOptionForm second = OptionsAsMainFormOpensThem(again);
            decimal shownMatch = 0, shownMinutes = 0;
            string shownKey = null;
            ShowAndDo(second, () =>
            {
                shownMatch = Find<NumericUpDown>(second, "MatchPercentSpin").Value;
                shownMinutes = Find<NumericUpDown>(second, "SaveTimeSpin").Value;
                shownKey = Find<TextEdit>(second, "YouDaoPasswordTextEdit").Text;
                second.Close();
            });
            Assert.Equal(70, shownMatch);
            Assert.Equal(2, shownMinutes);
            Assert.Equal("12345", shownKey);

            // The editor's machine translation (MainForm.InsertMachineTranslationResult) calls the
            // engine with the saved name and key.
            using (WebStubServer server = new WebStubServer(0))
            {
                server.Start();
                IWebProxy oldProxy = WebRequest.DefaultWebProxy;
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.Port);
                try
                {
                    Assert.NotEqual("", new YouDaoTranslator(youdao.ApiName, youdao.ApiPassword).Translate("a"));
                    Assert.Equal("", new YouDaoTranslator(youdao.ApiName, "").Translate("a"));
                }
                finally
                {
                    WebRequest.DefaultWebProxy = oldProxy;
                }
            }
        }

        [Fact]
        public void Options_cancelled_give_back_the_values_they_were_given()
        {
            UserConfig usercg = NewUserConfig();
            usercg.MTConfigs = new MTConfigs { IsEnableAllMt = false };
            usercg.MTConfigs.MTConfig.Add(new MTConfig { ApiTypeName = "Bing", ApiName = "id", ApiPassword = "secret", IsEnable = true });
            XtraOptionForm xtraop = OptionsAsMainFormOpensThem(usercg);
            DialogResult result = ShowAndDo(xtraop, () =>
            {
                Find<NumericUpDown>(xtraop, "MatchPercentSpin").Value = 90;
                Find<TextEdit>(xtraop, "BingNameTextEdit").Text = "other";
                Find<TextEdit>(xtraop, "ProjectPathTextEdit").Text = "/elsewhere";
                Find<SimpleButton>(xtraop, "CancelsimpleButton").PerformClick();
            });
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(50, xtraop.MatchPercent);
            Assert.Equal(600000, xtraop.SaveTime);
            Assert.Equal("P", xtraop.ProjectPath);
            Assert.Equal("id", xtraop.mtSettingsDic["Bing"].ApiName);
            Assert.Single(xtraop.mtSettingsDic);
        }

        [Fact]
        public void About_shows_the_program_name_and_version_and_feedback_is_one_window_until_closed()
        {
            using (XtraAboutForm about = new XtraAboutForm())
            {
                string version = null;
                ShowAndDo(about, () =>
                {
                    version = Find<LabelControl>(about, "VersionlabelControl").Text;
                    Find<SimpleButton>(about, "OKsimpleButton").PerformClick();
                });
                // The program's own version (the one the update check compares).
                Assert.Equal("版本：" + typeof(XtraAboutForm).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, version);
            }

            // MainForm.FeedBackInfoBtn_ItemClick: Instance, Show, Activate.
            XtraFeedBackInfo feedback = XtraFeedBackInfo.Instance;
            feedback.Show();
            feedback.Activate();
            Assert.Same(feedback, XtraFeedBackInfo.Instance);
            feedback.Close();
            Assert.NotSame(feedback, XtraFeedBackInfo.Instance);
            XtraFeedBackInfo.Instance.Dispose();
        }
    }
}
