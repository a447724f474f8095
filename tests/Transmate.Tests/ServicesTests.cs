using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTab;
using QuaraTia;
using QuaraTia.Generic;
using TmxMall;
using UEFrame;
using WebStub;
using YmGeneralLib.Generic;
using Xunit;

namespace Transmate.Tests
{
    /// <summary>
    /// The outside services (update server, machine-translation engines, Tmxmall online memory) against
    /// the stand-in server of stubs/WebStub, started here on a free port of 127.0.0.1 and reached as the
    /// proxy of every web request, as http_proxy makes it for the program. Also the plug-in loading.
    /// </summary>
    public class ServicesTests : IDisposable
    {
        private readonly WebStubServer server;
        private readonly IWebProxy oldProxy;

        public ServicesTests()
        {
            server = new WebStubServer(0);
            server.Start();
            oldProxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.Port);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = oldProxy;
            server.Dispose();
        }

        /// <summary>A proxy address where nothing listens: every service is unreachable.</summary>
        private static void UseUnreachableProxy()
        {
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        /// <summary>MainForm's own update check (update(isButton)); returns the messages it showed, answered No.</summary>
        private static System.Collections.Generic.List<string> RunUpdate(MainForm form, bool isButton)
        {
            using (ProjectDialogs dialogs = new ProjectDialogs { Answer = DialogResult.No })
            {
                typeof(MainForm).GetMethod("update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { isButton });
                return dialogs.Messages;
            }
        }

        private void ServeVersion(string version)
        {
            string folder = Path.Combine(Path.GetTempPath(), "updates-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "TransmateUpdate_20.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><TransmateUpdate><TransmateSingle Version=\"" + version
                + "\" /><TransmateContent Content=\"发现新版本\" /><TransmateURL URL=\"http://updates.example/UpdatePackage/\" /></TransmateUpdate>");
            server.UpdateFolder = folder;
        }

        [Fact]
        public void UpdateCheck_NewerSameUnreachable()
        {
            Program.UserConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate", "UserConfig.xml");
            Program.CreateUserConfig();
            using (MainForm form = new MainForm())
            {
                // A handle for update's Invoke, without the load handler's own check at start.
                Assert.NotEqual(IntPtr.Zero, form.Handle);
                // update compares with Application.ProductVersion, the program's informational version.
                string version = typeof(MainForm).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
                ServeVersion(version + ".1");
                Assert.Equal(new[] { "发现新版本" }, RunUpdate(form, false));

                ServeVersion(version);
                Assert.Empty(RunUpdate(form, false));
                Assert.Equal(new[] { "您使用的是最新版本！" }, RunUpdate(form, true));

                // No version file on the server and no server at all both end without a message.
                server.UpdateFolder = Path.Combine(Path.GetTempPath(), "no-such-folder-" + Guid.NewGuid().ToString("N"));
                Assert.Empty(RunUpdate(form, true));
                UseUnreachableProxy();
                Assert.Empty(RunUpdate(form, true));
            }
        }

        [Fact]
        public void YouDao_TranslatesAndGivesEmptyOnServiceError()
        {
            Assert.Equal("我 ate 一个苹果。", new YouDaoTranslator("keyfrom", "key").Translate("I ate an apple."));
            Assert.Equal("Hello world.", new YouDaoTranslator("keyfrom", "key").Translate("你好世界。"));
            // The service refuses an empty key (errorCode 50): no result, no exception.
            Assert.Equal("", new YouDaoTranslator("keyfrom", "").Translate("apple"));
        }

        [Fact]
        public void Bing_GetsTokenThenTranslates()
        {
            Assert.Equal("Hello world", new BingTranslator("中文简体", "英语", "client", "secret").Translate("你好世界"));
            Assert.Equal("你好世界", new BingTranslator("英语", "中文简体", "client", "secret").Translate("hello world"));
            // A refused token request ends in "" like any other failure.
            Assert.Equal("", new BingTranslator("英语", "中文简体", "client", "").Translate("hello"));
            // A language Bing has no code for throws before any request.
            Exception ex = Assert.Throws<Exception>(() => new BingTranslator("韩语", "英语", "client", "secret").Translate("hello"));
            Assert.Equal("暂时不支持此语种！", ex.Message);
        }

        [Fact]
        public void Baidu_TranslatesEachLine()
        {
            Assert.Equal("你好\n苹果", new BaiduTranslator("英语", "中文简体", "appid", "key").Translate("hello\napple"));
            Assert.Throws<Exception>(() => new BaiduTranslator("蒙古语", "英语", "appid", "key").Translate("hello"));
            UseUnreachableProxy();
            Assert.Throws<WebException>(() => new BaiduTranslator("英语", "中文简体", "appid", "key").Translate("hello"));
        }

        [Fact]
        public void Tmxmall_SentenceAndReferenceSearch()
        {
            string cfg = TmxMallHelper.ConfigPath;
            Directory.CreateDirectory(Path.GetDirectoryName(cfg));
            File.WriteAllText(cfg, "<?xml version=\"1.0\" encoding=\"utf-8\"?><TmxConfig><UserName>user</UserName><ClientId>id</ClientId><IsEnableRelatedSearch>True</IsEnableRelatedSearch></TmxConfig>");
            try
            {
                TmxMallResult sentence = TmxMallHelper.GetTmxMallResult("I ate an apple", false);
                Tu tu = Assert.Single(sentence.tu_set);
                Assert.Equal("我吃了一个苹果。", tu.tgt);
                Assert.True(double.Parse(tu.fuzzy, System.Globalization.CultureInfo.InvariantCulture) > 0.9);
                Assert.Contains(sentence.gls_set, g => g.src == "apple" && g.tgt == "苹果");

                TmxMallResult related = TmxMallHelper.GetTmxMallResult("苹果", true);
                Assert.Equal(2, related.tu_set.Length);
                Assert.All(related.tu_set, t => Assert.Contains("苹果", t.src));

                // Unreachable: the WebException is the inner exception, which MainForm only logs.
                UseUnreachableProxy();
                Exception ex = Assert.Throws<Exception>(() => TmxMallHelper.GetTmxMallResult("apple", true));
                Assert.IsAssignableFrom<WebException>(ex.InnerException);
            }
            finally
            {
                File.Delete(cfg);
            }
            // Without an account the service's own message is thrown.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.Port);
            Exception noAccount = Assert.Throws<Exception>(() => TmxMallHelper.GetTmxMallResult("apple", true));
            Assert.Null(noAccount.InnerException);
            Assert.Contains("client_id", noAccount.Message);
        }

        [Fact]
        public void WebSearch_OneTabPerEnabledSite()
        {
            // WebSearch.xml is created with its defaults in $HOME: three sites start enabled.
            XtraWebSearch form = XtraWebSearch.Instance;
            try
            {
                form.strKeyWord = "apple";
                form.createByConfig();
                form.createByConfig(); // a second search replaces the tabs
                XtraTabControl tabs = form.Controls.OfType<XtraTabControl>().Single();
                Assert.Equal(new[] { "有道词典", "爱词霸", "thefreedictionary" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            }
            finally
            {
                form.Dispose();
            }
            Assert.NotSame(form, XtraWebSearch.Instance);
            XtraWebSearch.Instance.Dispose();
        }

        [Fact]
        public void Plugin_TmxmallCommandIsAddedToTheSettingsGroup()
        {
            // MainForm.LoadAddin on the Tmxmall.dll beside the program (LoadDlls looks in the folder of the
            // running exe, here the test runner's).
            Program.UserConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate", "UserConfig.xml");
            Program.CreateUserConfig();
            using (MainForm form = new MainForm())
            {
                string dll = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Tmxmall.dll");
                typeof(MainForm).GetMethod("LoadAddin", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { dll });
                var group = (DevExpress.XtraBars.Ribbon.RibbonPageGroup)typeof(MainForm).GetField("ribbonPageGroup13", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                myBarButtonItem btn = Assert.IsType<myBarButtonItem>(group.ItemLinks.Select(l => l.Item).Single(i => i.Caption == "Tmxmall设置"));
                Assert.NotNull(btn.LargeGlyph);
            }
        }
    }
}
