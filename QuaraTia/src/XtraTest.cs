/*
 * A form whose browser fills a panel and, when the form loads, opens a URL built by inserting the
 * escaped test word into a URL template. The two-argument constructor sets the template and word,
 * and the public fields can also be set before the form loads.
 */
namespace QuaraTia
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuaraTia.Properties;

    public class XtraTest : XtraForm
    {
        private IContainer components;
        private PanelControl panelControl1;
        private string strConcat = string.Empty;
        public string strTestUrl = string.Empty;
        public string strTestWord = string.Empty;
        private WebBrowser testWebBrowser;

        public XtraTest()
        {
            this.InitializeComponent();
        }

        public XtraTest(string strUrl, string strTestWords)
        {
            this.InitializeComponent();
            this.strTestUrl = strUrl;
            this.strTestWord = strTestWords;
        }

        private void XtraTest_Load(object sender, EventArgs e)
        {
            this.testWebBrowser.ScriptErrorsSuppressed = false;
            this.strConcat = string.Format(this.strTestUrl, Uri.EscapeDataString(this.strTestWord));
            this.testWebBrowser.ScriptErrorsSuppressed = true;
            // An empty template yields an empty string, so nothing is opened.
            if (!string.IsNullOrEmpty(this.strConcat))
            {
                this.testWebBrowser.Navigate(this.strConcat);
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraTest));
            this.panelControl1 = new PanelControl();
            this.testWebBrowser = new WebBrowser();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.testWebBrowser);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(667, 338);
            this.panelControl1.TabIndex = 0;
            this.testWebBrowser.Dock = DockStyle.Fill;
            this.testWebBrowser.Location = new Point(2, 2);
            this.testWebBrowser.MinimumSize = new Size(20, 20);
            this.testWebBrowser.Name = "testWebBrowser";
            this.testWebBrowser.Size = new Size(663, 334);
            this.testWebBrowser.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(667, 338);
            base.Controls.Add(this.panelControl1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "XtraTest";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "测试";
            base.Load += new EventHandler(this.XtraTest_Load);
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
