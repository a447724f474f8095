/*
 * Lets the user pick a glossary file and its column layout on a txt tab or an Excel tab, and hands
 * the choice back through public fields. A constructor sets TT and TermPath, builds the controls,
 * and may hide one tab and preset the path labels. Clicking a sample control selects a radio
 * index, and the radio change handlers highlight the matching sample. A confirm button checks that
 * its tab's path label names an existing file, copies that path to TermPath, turns radio index 1
 * into TXT_NORMAL, sets Result and closes the form.
 */
namespace QuaraTia
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTab;
    using MemoryDataBaseInfo.Entity;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using QuaraTia.Properties;

    /// <summary>
    /// Import dialog for a glossary file. The caller reads Result, TermPath and TT after the form
    /// closes, and Result is true only when a confirm button closed it.
    /// </summary>
    public class XtraTermForm : XtraForm
    {
        public bool Result;
        private string temp;
        private IContainer components;
        private OpenFileDialog openFileDialog1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private GroupControl groupControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private RadioGroup radioGroup1;
        private SimpleButton simpleButton2;
        private LabelControl labelControl1;
        private XtraTabPage xtraTabPage2;
        private GroupControl groupControl2;
        private RadioGroup radioGroup3;
        private PictureEdit pictureEdit6;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private PictureEdit pictureEdit3;
        private MemoEdit pictureEdit2;
        private MemoEdit pictureEdit1;
        private Panel panel2;
        private Panel panel1;
        /// <summary>
        /// Starts as TXT. Each confirm button changes it only to TXT_NORMAL, when index 1 of its
        /// radio group is chosen.
        /// </summary>
        public TermType TT;
        /// <summary>
        /// Stays the empty string unless a confirm button copies a path into it, so a caller that
        /// finds Result false also finds it empty.
        /// </summary>
        public string TermPath;

        /// <summary>
        /// Hides neither tab, and the designer makes the txt tab the selected page.
        /// </summary>
        public XtraTermForm(string sl, string tl)
        {
            // TT and TermPath are set before the controls are built, so their values do not depend
            // on anything InitializeComponent does.
            this.TT = TermType.TXT;
            this.TermPath = "";
            this.InitializeComponent();
        }

        public XtraTermForm(string sl, string tl, string termpagnam, string tergrupnam, bool isHide)
        {
            this.TT = TermType.TXT;
            this.TermPath = "";
            this.InitializeComponent();
            this.Text = termpagnam;
            // isHide true shows only the Excel tab, and false shows only the txt tab.
            if (isHide)
            {
                this.xtraTabPage1.PageVisible = false;
            }
            else
            {
                this.xtraTabPage2.PageVisible = false;
            }
        }

        public XtraTermForm(string sl, string tl, string termpagnam, string tergrupnam, bool isHide, string TxtFile)
        {
            this.TT = TermType.TXT;
            this.TermPath = "";
            this.InitializeComponent();
            this.Text = termpagnam;
            // The given path fills both path labels. With browse hidden, the Excel tab keeps this
            // path.
            this.labelControl2.Text = TxtFile;
            this.labelControl4.Text = TxtFile;
            // The txt tab has no browse button, and labelControl2 is set only in this constructor.
            // With the other constructors it keeps the text the designer gave it, and File.Exists
            // is false for an empty path.
            this.simpleButton3.Visible = false;
            if (isHide)
            {
                this.xtraTabPage1.PageVisible = false;
            }
            else
            {
                this.xtraTabPage2.PageVisible = false;
            }
        }

        /// <summary>
        /// Clicking a sample picks its layout. pictureEdit1 is the tab-separated side-by-side
        /// sample, matching radio index 1.
        /// </summary>
        private void pictureEdit1_Enter(object sender, EventArgs e)
        {
            this.radioGroup1.SelectedIndex = 1;
        }

        /// <summary>
        /// InitializeComponent attaches this handler, not pictureEdit1_Enter, to
        /// pictureEdit1.Enter.
        /// </summary>
        private void pictureEdit1_Enter_1(object sender, EventArgs e)
        {
            this.radioGroup1.SelectedIndex = 1;
        }

        /// <summary>
        /// pictureEdit2 is the stacked sample, with source above translation, matching radio index
        /// 0.
        /// </summary>
        private void pictureEdit2_Enter(object sender, EventArgs e)
        {
            this.radioGroup1.SelectedIndex = 0;
        }

        /// <summary>
        /// InitializeComponent attaches this handler, not pictureEdit2_Enter, to
        /// pictureEdit2.Enter.
        /// </summary>
        private void pictureEdit2_Enter_1(object sender, EventArgs e)
        {
            this.radioGroup1.SelectedIndex = 0;
        }

        /// <summary>
        /// pictureEdit3 shows translation left and source right, so it selects index 1.
        /// pictureEdit6 is the reverse and selects index 0.
        /// </summary>
        private void pictureEdit3_Enter(object sender, EventArgs e)
        {
            this.radioGroup3.SelectedIndex = 1;
        }

        private void pictureEdit6_Enter(object sender, EventArgs e)
        {
            this.radioGroup3.SelectedIndex = 0;
        }

        /// <summary>
        /// Highlights the sample matching the choice. Any index other than 0 or 1 leaves the colors
        /// as they are.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.radioGroup1.SelectedIndex)
            {
                case 0:
                    this.pictureEdit2.BackColor = Color.LightBlue;
                    this.pictureEdit1.BackColor = Color.White;
                    break;

                case 1:
                    this.pictureEdit1.BackColor = Color.LightBlue;
                    this.pictureEdit2.BackColor = Color.White;
                    break;
            }
        }

        /// <summary>
        /// Does for the Excel samples what radioGroup1's handler does for the txt samples. Index 0
        /// lights pictureEdit6, index 1 lights pictureEdit3, and any other index changes no color.
        /// </summary>
        private void radioGroup3_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.radioGroup3.SelectedIndex)
            {
                case 0:
                    this.pictureEdit6.BackColor = Color.LightBlue;
                    this.pictureEdit3.BackColor = Color.White;
                    break;

                case 1:
                    this.pictureEdit3.BackColor = Color.LightBlue;
                    this.pictureEdit6.BackColor = Color.White;
                    break;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The txt path must name an existing file. Otherwise the form stays open and Result
            // stays false.
            if (!File.Exists(this.labelControl2.Text))
            {
                XtraMessageBox.Show("请选择要导入的数据库文件！", "提示");
            }
            else
            {
                this.TermPath = this.labelControl2.Text;
                // Any index other than 1 keeps TT as it was, so the stacked layout returns TXT.
                if (this.radioGroup1.SelectedIndex == 1)
                {
                    this.TT = TermType.TXT_NORMAL;
                }
                this.Result = true;
                // Result and TermPath are set before Close, so they are ready as soon as the form
                // has closed.
                base.Close();
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Clears the placeholder name set in InitializeComponent, so the dialog opens with an
            // empty file name box.
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.Filter = "Excel文件(*.xlsx)|*.xlsx";
            // On Cancel the label keeps its earlier path, which may be the one the constructor
            // passed in.
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.labelControl4.Text = this.openFileDialog1.FileName;
            }
        }

        private void simpleButton4_Click_1(object sender, EventArgs e)
        {
            // The Excel path must name an existing file. Otherwise the form stays open and Result
            // stays false.
            if (!File.Exists(this.labelControl4.Text))
            {
                XtraMessageBox.Show("请选择要导入的数据库文件！", "提示");
                return;
            }
            this.TermPath = this.labelControl4.Text;
            // For Excel, index 1 means the translation column comes first. That maps to
            // TXT_NORMAL, as side by side does for txt.
            if (this.radioGroup3.SelectedIndex == 1)
            {
                this.TT = TermType.TXT_NORMAL;
            }
            this.Result = true;
            base.Close();
        }

        /// <summary>
        /// Paints the stacked sample as chosen, in line with TT's starting value TXT. The radio
        /// handler paints only on a later change.
        /// </summary>
        private void XtraTermForm_Load(object sender, EventArgs e)
        {
            this.pictureEdit2.BackColor = Color.LightBlue;
            this.pictureEdit1.BackColor = Color.White;
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true and it exists. The base
        /// form then disposes the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs with a fixed 532 by 386 client size. The txt tab holds read-only memo
        /// samples: pictureEdit2 has source and translation on alternate lines, and pictureEdit1
        /// has them on one line joined by a tab. The Excel tab holds picture samples. Enter events
        /// go to the index-setting handlers, SelectedIndexChanged events go to the highlighting
        /// handlers, and Load goes to XtraTermForm_Load. Each BeginInit and SuspendLayout at the
        /// start is matched by an EndInit or ResumeLayout at the end, so layout runs once after all
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraTermForm));
            this.openFileDialog1 = new OpenFileDialog();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.groupControl1 = new GroupControl();
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.pictureEdit2 = new MemoEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.radioGroup1 = new RadioGroup();
            this.simpleButton2 = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.pictureEdit1 = new MemoEdit();
            this.xtraTabPage2 = new XtraTabPage();
            this.groupControl2 = new GroupControl();
            this.pictureEdit3 = new PictureEdit();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.radioGroup3 = new RadioGroup();
            this.pictureEdit6 = new PictureEdit();
            ((ISupportInitialize)this.xtraTabControl1).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.pictureEdit2.Properties).BeginInit();
            ((ISupportInitialize)this.radioGroup1.Properties).BeginInit();
            ((ISupportInitialize)this.pictureEdit1.Properties).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((ISupportInitialize)this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)this.pictureEdit3.Properties).BeginInit();
            ((ISupportInitialize)this.radioGroup3.Properties).BeginInit();
            ((ISupportInitialize)this.pictureEdit6.Properties).BeginInit();
            base.SuspendLayout();
            this.openFileDialog1.FileName = "openFileDialog1";
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(532, 386);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(526, 357);
            this.xtraTabPage1.Text = "导入txt文件";
            this.groupControl1.Controls.Add(this.panel2);
            this.groupControl1.Controls.Add(this.panel1);
            this.groupControl1.Controls.Add(this.pictureEdit2);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.radioGroup1);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.pictureEdit1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(526, 357);
            this.groupControl1.TabIndex = 15;
            this.panel2.Location = new Point(483, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(17, 200);
            this.panel2.TabIndex = 11;
            this.panel1.Location = new Point(247, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(17, 200);
            this.panel1.TabIndex = 10;
            this.pictureEdit2.EditValue = "中文1\r\nChinese1\r\n中文2\r\nChinese2\r\n中文3\r\nChinese3\r\n中文4\r\nChinese4\r\n中文5\r\nChinese5";
            this.pictureEdit2.Location = new Point(34, 39);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ReadOnly = true;
            this.pictureEdit2.Size = new Size(230, 190);
            this.pictureEdit2.TabIndex = 8;
            this.pictureEdit2.TabStop = false;
            this.pictureEdit2.Enter += new EventHandler(this.pictureEdit2_Enter_1);
            this.labelControl2.Location = new Point(58, 288);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl3.Appearance.ForeColor = Color.Red;
            this.labelControl3.Location = new Point(34, 331);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(240, 14);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "注意：在上图中，中文为原文，英文为译文。";
            this.radioGroup1.Location = new Point(34, 243);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "原文上，译文下"), new RadioGroupItem(null, "原文左，译文右") });
            this.radioGroup1.Size = new Size(452, 33);
            this.radioGroup1.TabIndex = 2;
            this.radioGroup1.SelectedIndexChanged += new EventHandler(this.radioGroup1_SelectedIndexChanged);
            this.simpleButton2.Location = new Point(425, 324);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(75, 23);
            this.simpleButton2.TabIndex = 6;
            this.simpleButton2.Text = "确 定";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            this.labelControl1.Location = new Point(34, 288);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(36, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "路径：";
            this.pictureEdit1.BackgroundImage = Resources.zysx;
            this.pictureEdit1.EditValue = "中文1\tChinese1\r\n中文2\tChinese2\r\n中文3\tChinese3\r\n中文4\tChinese4\r\n中文5\tChinese5";
            this.pictureEdit1.Location = new Point(267, 39);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = Color.White;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Size = new Size(233, 190);
            this.pictureEdit1.TabIndex = 9;
            this.pictureEdit1.TabStop = false;
            this.pictureEdit1.Enter += new EventHandler(this.pictureEdit1_Enter_1);
            this.xtraTabPage2.Controls.Add(this.groupControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(526, 357);
            this.xtraTabPage2.Text = "导入Excel文件";
            this.groupControl2.Controls.Add(this.pictureEdit3);
            this.groupControl2.Controls.Add(this.simpleButton4);
            this.groupControl2.Controls.Add(this.simpleButton3);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.radioGroup3);
            this.groupControl2.Controls.Add(this.pictureEdit6);
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Location = new Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(526, 357);
            this.groupControl2.TabIndex = 17;
            this.pictureEdit3.EditValue = Resources.Excel_译文左原文右;
            this.pictureEdit3.Location = new Point(8, 39);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.PictureAlignment = ContentAlignment.TopRight;
            this.pictureEdit3.Properties.ReadOnly = true;
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Properties.SizeMode = PictureSizeMode.Stretch;
            this.pictureEdit3.Size = new Size(248, 153);
            this.pictureEdit3.TabIndex = 18;
            this.pictureEdit3.Enter += new EventHandler(this.pictureEdit3_Enter);
            this.simpleButton4.Location = new Point(423, 306);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new Size(75, 26);
            this.simpleButton4.TabIndex = 17;
            this.simpleButton4.Text = "确定";
            this.simpleButton4.Click += new EventHandler(this.simpleButton4_Click_1);
            this.simpleButton3.Location = new Point(423, 250);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(75, 23);
            this.simpleButton3.TabIndex = 17;
            this.simpleButton3.Text = "浏览";
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            this.labelControl4.Location = new Point(64, 250);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0, 14);
            this.labelControl4.TabIndex = 15;
            this.labelControl5.Appearance.ForeColor = Color.Red;
            this.labelControl5.Location = new Point(5, 336);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(240, 14);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "注意：在上图中，中文为原文，英文为译文。";
            this.labelControl6.Location = new Point(11, 250);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(36, 14);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "路径：";
            this.radioGroup3.Location = new Point(8, 208);
            this.radioGroup3.Name = "radioGroup3";
            this.radioGroup3.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "原文 | 译文"), new RadioGroupItem(null, "译文 | 原文") });
            this.radioGroup3.Size = new Size(508, 33);
            this.radioGroup3.TabIndex = 13;
            this.radioGroup3.SelectedIndexChanged += new EventHandler(this.radioGroup3_SelectedIndexChanged);
            this.pictureEdit6.EditValue = Resources.Excel_原文左译文右;
            this.pictureEdit6.Location = new Point(271, 39);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.pictureEdit6.Properties.Appearance.Options.UseFont = true;
            this.pictureEdit6.Properties.PictureAlignment = ContentAlignment.MiddleLeft;
            this.pictureEdit6.Properties.ReadOnly = true;
            this.pictureEdit6.Properties.ShowMenu = false;
            this.pictureEdit6.Properties.SizeMode = PictureSizeMode.Stretch;
            this.pictureEdit6.Size = new Size(248, 153);
            this.pictureEdit6.TabIndex = 12;
            this.pictureEdit6.Enter += new EventHandler(this.pictureEdit6_Enter);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(532, 386);
            base.Controls.Add(this.xtraTabControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "XtraTermForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.XtraTermForm_Load);
            ((ISupportInitialize)this.xtraTabControl1).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)this.pictureEdit2.Properties).EndInit();
            ((ISupportInitialize)this.radioGroup1.Properties).EndInit();
            ((ISupportInitialize)this.pictureEdit1.Properties).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((ISupportInitialize)this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((ISupportInitialize)this.pictureEdit3.Properties).EndInit();
            ((ISupportInitialize)this.radioGroup3.Properties).EndInit();
            ((ISupportInitialize)this.pictureEdit6.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
