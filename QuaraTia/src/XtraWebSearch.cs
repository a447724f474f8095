/*
 * Shows web search results for one keyword in a single reusable window, with one tab per enabled
 * site. Callers take Instance, set strKeyWord and then call createByConfig, which reads the site
 * list from the file at WebSearchConfig.StrConfigPath and rebuilds every tab. The window title
 * then carries the keyword.
 */
namespace QuaraTia
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// 网络搜索：WebSearch.xml中每个启用的网站一个标签页，显示strKeyWord的搜索结果
    /// </summary>
    public class XtraWebSearch : XtraForm
    {
        private static XtraWebSearch instance;
        private IContainer components;
        private XtraTabControl xtraTabControl1;
        public string strKeyWord = string.Empty;

        /// <summary>
        /// 唯一的搜索窗口，关闭后再取时重新创建
        /// </summary>
        public static XtraWebSearch Instance
        {
            get
            {
                // Closing a form that is not shown modally disposes it, so the next read builds a
                // fresh window instead of returning one that can no longer be shown.
                if (instance == null || instance.IsDisposed)
                {
                    instance = new XtraWebSearch();
                }
                return instance;
            }
        }

        private XtraWebSearch()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 按照配置创建Tab：先去掉上次的标签页，再为每个IsAdded为true的网站建一页，
        /// 打开其Url中{0}换成转义后的strKeyWord的地址
        /// </summary>
        public void createByConfig()
        {
            WebSearchConfig.GetWebSearchConfig();
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, loading the XML fetches no external DTDs or entities.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(WebSearchConfig.StrConfigPath);

            // The loop counts on Dispose taking page 0 out of TabPages; disposing a page also
            // disposes the browser inside it.
            while (this.xtraTabControl1.TabPages.Count > 0)
            {
                this.xtraTabControl1.TabPages[0].Dispose();
            }
            foreach (XmlElement web in xmlDoc.SelectNodes("//WebSearchConfig/WebSearch"))
            {
                // A missing IsAdded attribute reads as an empty string, so that site is skipped;
                // "TRUE" counts as enabled.
                if (!web.GetAttribute("IsAdded").Equals("true", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                WebBrowser webBrowser = new WebBrowser();
                webBrowser.Dock = DockStyle.Fill;
                webBrowser.ScriptErrorsSuppressed = true;
                XtraTabPage page = new XtraTabPage();
                page.Text = web.GetAttribute("UrlName");
                page.Controls.Add(webBrowser);
                this.xtraTabControl1.TabPages.Add(page);
                // The keyword is escaped before it replaces {0}: a Url of s?q={0} with the keyword
                // a b&c gives s?q=a%20b%26c.
                webBrowser.Navigate(string.Format(web.GetAttribute("Url"), Uri.EscapeDataString(this.strKeyWord)));
            }
            this.Text = "网络搜索 - " + this.strKeyWord;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new XtraTabControl();
            ((ISupportInitialize)this.xtraTabControl1).BeginInit();
            base.SuspendLayout();
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new Size(800, 560);
            this.xtraTabControl1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(800, 560);
            base.Controls.Add(this.xtraTabControl1);
            base.Name = "XtraWebSearch";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "网络搜索";
            ((ISupportInitialize)this.xtraTabControl1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
