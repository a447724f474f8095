/*
 * Tests the program's start-up handling of the user configuration file by calling Program's
 * private GetUserConfig through reflection and reading the static Program.Usercg it leaves behind.
 * One test deletes the file, checks the rebuilt defaults, edits the file both as raw XML and
 * through YmXmlSerializer, then reads it back. Another writes damaged content and expects the
 * defaults back. The last starts the built program twice under the mono command to check that only
 * one instance stays running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Xml;
using YmGeneralLib.Generic;
using Xunit;

namespace Transmate.Tests
{
    /// <summary>
    /// The start path's user configuration: $HOME/Transmate/UserConfig.xml (the runner sets HOME to a
    /// scratch folder).
    /// </summary>
    public class StartPathTests
    {
        /// <summary>
        /// Computed once from the Personal folder, which follows HOME here, so the in-process tests
        /// share one file and each test's writes become the next test's starting state.
        /// </summary>
        private static readonly string UserConfigPath =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate", "UserConfig.xml");

        /// <summary>Program.Main's own reading of the configuration (GetUserConfig, private in Program).</summary>
        private static UserConfig GetUserConfig()
        {
            // The invoke result is discarded because the test relies on the method storing what it
            // loaded in Program.Usercg; if the method is renamed or its binding changes, GetMethod
            // returns null and Invoke throws.
            typeof(Program).GetMethod("GetUserConfig", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            return Program.Usercg;
        }

        /// <summary>
        /// Assert.Single fails on zero or several entries, so this also pins AttrUser, LangConfig
        /// and LanguageInfo to exactly one entry each and requires MTConfigs to be absent.
        /// </summary>
        private static void AssertDefaults(UserConfig cfg)
        {
            AttrUser au = Assert.Single(cfg.Personality.AttrUser);
            Assert.Equal("", au.Uname);
            Assert.Equal("1080", au.Mw);
            Assert.Equal("810", au.Mh);
            Assert.Equal(1, au.filterindex);
            Assert.Equal("宋体", au.Sname);
            Assert.Equal("14.25", au.Ssize);
            Assert.False(au.AutoSave);
            Assert.Equal(600000, au.AutoTime);
            Assert.Equal(50, au.MatchPercent);
            Assert.Equal(5, au.Maximum);
            Assert.Equal("", Assert.Single(cfg.LstLangConfigs.LangConfig).username);
            Assert.Equal("", Assert.Single(cfg.Personality.LanguageInfo).sourceLanguage);
            Assert.Null(cfg.MTConfigs);
        }

        [Fact]
        public void First_start_creates_the_defaults_and_a_later_start_reads_the_settings_back()
        {
            // Deleting first forces the path that creates the file; otherwise a file left by
            // another test would be read instead.
            if (File.Exists(UserConfigPath))
                File.Delete(UserConfigPath);

            UserConfig first = GetUserConfig();
            Assert.True(File.Exists(UserConfigPath));
            AssertDefaults(first);
            // CreatingProject reads and writes the default language pair as attributes of //Language.
            XmlDocument doc = new XmlDocument();
            doc.Load(UserConfigPath);
            // The cast assumes a Language element exists; SelectSingleNode returns null otherwise,
            // and the attribute reads below throw.
            XmlElement lang = (XmlElement)doc.SelectSingleNode("//Language");
            Assert.Equal("", lang.Attributes["sourceLanguage"].Value);
            Assert.Equal("", lang.Attributes["targetLangage"].Value);
            lang.SetAttribute("sourceLanguage", "英语");
            lang.SetAttribute("targetLangage", "中文简体");
            // Saving with XmlDocument rather than the serializer checks that attribute edits made
            // outside the object model are picked up on the next read.
            doc.Save(UserConfigPath);

            // The option dialog's changes, saved the way MainForm saves them.
            UserConfig cfg = GetUserConfig();
            // Index 0 is valid because AssertDefaults already proved each list holds exactly one
            // entry.
            cfg.Personality.AttrUser[0].MatchPercent = 70;
            cfg.Personality.AttrUser[0].IsAutoUpper = true;
            cfg.LstLangConfigs.LangConfig[0].ProjecPpath = "/projects/";
            cfg.LstLangConfigs.LangConfig[0].CopySouWord = "Ctrl+Shift+X";
            // Add follows at once, so the MTConfig list must already exist on a newly constructed
            // MTConfigs.
            cfg.MTConfigs = new MTConfigs { IsEnableAllMt = true };
            cfg.MTConfigs.MTConfig.Add(new MTConfig { ApiTypeName = "YouDao", ApiName = "id", ApiPassword = "pw", IsEnable = true });
            YmXmlSerializer.SaveXml(UserConfigPath, cfg);

            UserConfig again = GetUserConfig();
            Assert.Equal("英语", again.Personality.LanguageInfo[0].sourceLanguage);
            Assert.Equal("中文简体", again.Personality.LanguageInfo[0].targetLangage);
            Assert.Equal(70, again.Personality.AttrUser[0].MatchPercent);
            Assert.True(again.Personality.AttrUser[0].IsAutoUpper);
            // Sname was never edited, so this shows an untouched default survives both saves.
            Assert.Equal("宋体", again.Personality.AttrUser[0].Sname);
            Assert.Equal("/projects/", again.LstLangConfigs.LangConfig[0].ProjecPpath);
            Assert.Equal("Ctrl+Shift+X", again.LstLangConfigs.LangConfig[0].CopySouWord);
            Assert.True(again.MTConfigs.IsEnableAllMt);
            MTConfig mt = Assert.Single(again.MTConfigs.MTConfig);
            Assert.Equal("YouDao", mt.ApiTypeName);
            Assert.Equal("pw", mt.ApiPassword);
            Assert.True(mt.IsEnable);
        }

        [Theory]
        [InlineData("this is not xml")]
        [InlineData("<?xml version=\"1.0\"?><ProjectManagement><ProjectInformation /></ProjectManagement>")]
        public void A_damaged_config_is_deleted_and_rebuilt_from_the_defaults(string content)
        {
            // A no-op if the folder already exists, but needed when this test runs before any
            // other has created it.
            Directory.CreateDirectory(Path.GetDirectoryName(UserConfigPath));
            File.WriteAllText(UserConfigPath, content);

            UserConfig cfg = GetUserConfig();

            AssertDefaults(cfg);
            // Reading the file from disk proves the damaged content was replaced there, not only
            // in memory.
            AssertDefaults((UserConfig)YmXmlSerializer.openxml(UserConfigPath, typeof(UserConfig)));
        }

        [Fact]
        public void A_second_start_while_the_first_runs_exits_at_once()
        {
            // A random home keeps these processes away from the shared config path; TMPDIR is
            // pointed there too and removed with it.
            string home = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Func<Process> start = () =>
            {
                // EnvironmentVariables take effect only when UseShellExecute is false; the quotes
                // keep an assembly path containing spaces as one argument.
                ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + typeof(Program).Assembly.Location + "\"") { UseShellExecute = false };
                psi.EnvironmentVariables["HOME"] = home;
                psi.EnvironmentVariables["TMPDIR"] = home;
                return Process.Start(psi);
            };
            using (Process first = start())
            {
                try
                {
                    // The first start writes its settings once it holds the single-instance lock.
                    for (int i = 0; i < 600 && !File.Exists(Path.Combine(home, "Transmate", "UserConfig.xml")); i++)
                    {
                        // Polls at most 600 times at 100 ms, about a minute; if the file never
                        // appears the loop simply ends and the second start goes ahead.
                        System.Threading.Thread.Sleep(100);
                    }
                    using (Process second = start())
                    {
                        // WaitForExit returns false after 20 seconds, which fails the assertion if
                        // the second start lingers.
                        Assert.True(second.WaitForExit(20000));
                    }
                    // The first must still be running, so the second's quick exit cannot be
                    // explained by both processes stopping.
                    Assert.False(first.HasExited);
                }
                finally
                {
                    // Runs even after a failed assertion; waiting for exit before deleting home
                    // keeps the folder from being in use.
                    first.Kill();
                    first.WaitForExit();
                    Directory.Delete(home, true);
                }
            }
        }
    }
}
