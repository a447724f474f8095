/*
 * A DevExpress dialog that searches local translation memory files for entries related to a query
 * and lists their source text, target text and origin in a grid. The parameterised constructor
 * stores the language pair and memory file paths, puts the query in the text box and runs the
 * search at once. The search rebuilds a DataTable on each run: fuzzy matches from every path
 * first, then, if the checkbox is ticked, Tmxmall units whose source contains the query. The
 * checkbox is hidden unless Tmxmall.dll sits in the startup folder, and its state is kept in
 * TmxUserCfg.xml. Custom cell drawing highlights the query inside each cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MemoryDataBaseInfo;
using MemoryDataBaseInfo.Entity;
using Transmate.FromEvent;

namespace Transmate
{
    public class XtrReferenceToMemory : XtraForm
    {
        #region "field"

        /// <summary>
        /// Paths of the memory files to search, one query per path, in list order.
        /// </summary>
        private List<string> liststr = new List<string>();

        private string SL;

        private string TL;

        /// <summary>
        /// Instance initializer that reads the static myDocFolder; static fields are set before any
        /// instance field, so the path is complete here.
        /// </summary>
        private readonly string TmxCfgPath = Path.Combine(myDocFolder, "TmxUserCfg.xml");

        private static string myDocFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate");

        /// <summary>
        /// Overwritten for each path in BntFind_Click; it only holds the entry count of the file
        /// being queried at that moment.
        /// </summary>
        private int count;

        private IContainer components;

        private Panel panel1;

        private SimpleButton BntFind;

        private TextEdit textEdit1;

        private PanelControl panelControl1;

        private DevExpress.XtraGrid.GridControl gridControl1;

        private GridView gridView1;

        private GridColumn gridColumn1;

        private GridColumn gridColumn2;

        private GridColumn From;

        private CheckEdit IsIncludeTmxmall;

        private RepositoryItemMemoEdit repositoryItemMemoEdit1;

        private RepositoryItemTextEdit repositoryItemTextEdit1;

        #endregion

        #region "constructor"

        public XtrReferenceToMemory()
        {
            InitializeComponent();
            SetTmxmallControlStatus();
        }

        public XtrReferenceToMemory(string sl, string tl, List<string> list, string area, string text, string sqlserver, bool isonline)
        {
            InitializeComponent();
            SL = sl;
            TL = tl;
            this.liststr = list;
            this.textEdit1.Text = text;

            // Columns 0 and 1 are bound to Orig and Tran, so their designer captions are replaced
            // with the source and target language codes.
            gridView1.Columns[0].Caption = sl;
            gridView1.Columns[1].Caption = tl;
            SetTmxmallControlStatus();
            // Runs the search before the form is shown; with empty text it returns at once and the
            // grid stays empty.
            BntFind_Click(null, null);
        }

        #endregion

        /// <summary>
        /// 相关记忆库窗口载入事件
        /// </summary>
        private void XtrReferenceToMemory_Load(object sender, EventArgs e)
        {
            gridView1.FindPanelVisible = false;
        }

        private void SetTmxmallControlStatus()
        {
            //获取Tmxmall.dll文件路径，没有，则隐藏checkEdit控件
            string[] dllPathCollect = Directory.GetFiles(Application.StartupPath, "Tmxmall.dll");
            // With no DLL the checkbox is hidden and its Checked value stays at its default, so
            // BntFind_Click never queries Tmxmall.
            if (!dllPathCollect.Any()) //没有
            {
                IsIncludeTmxmall.Visible = false;
                return;
            }

            if (File.Exists(TmxCfgPath))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // A null resolver stops the loader from fetching external resources such as DTDs
                // named in the file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(TmxCfgPath);
                XmlNode node = xmlDoc.SelectSingleNode("//TmxConfig/IsEnableRelatedSearch"); //单选
                //存在节点
                if (node != null && !string.IsNullOrEmpty(node.InnerText))
                {
                    // Any text other than "false" in any case counts as enabled, e.g. "False"
                    // gives unchecked and "True" or "yes" gives checked. A change here raises
                    // IsIncludeTmxmall_CheckedChanged, which writes the value back in bool form.
                    IsIncludeTmxmall.Checked = node.InnerText.ToUpper() == "FALSE" ? false : true;
                    return;
                }

                IsIncludeTmxmall.Checked = false;
                XmlNode parentNode = xmlDoc.SelectSingleNode("//TmxConfig");
                if (parentNode == null)
                {
                    return;
                }

                // Appends a new IsEnableRelatedSearch element holding "False" under TmxConfig and
                // saves; the file is left alone if TmxConfig itself is missing.
                XmlElement element = xmlDoc.CreateElement("IsEnableRelatedSearch");
                element.InnerText = "False";
                parentNode.AppendChild(element);
                xmlDoc.Save(TmxCfgPath);
            }
        }

        #region control event

        private void BntFind_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textEdit1.Text))
            {
                return;
            }

            // Unbinding first means that if the Tmxmall call fails below, the method returns with
            // the grid empty, even when local results were found.
            gridControl1.DataSource = null;
            DataTable dt = new DataTable();

            // These column names must match the grid columns' FieldName values (Orig, Tran, From)
            // for the rows to appear.
            dt.Columns.Add("Orig", typeof (String));
            dt.Columns.Add("Tran", typeof (String));
            dt.Columns.Add("From", typeof (String));

            MemFileService mem = new MemFileService();

            foreach (string path in liststr)
            {
                // The entry count is passed as the page size in the next call, so the fuzzy query
                // covers the whole file from offset 0.
                count = mem.GetLoclMemCount(SL, TL, path, ConnectionString.SqlitePwd);
                List<MemoryFields> memorylist = mem.GetloaclMemFuzzy(textEdit1.Text, SL, TL, 0, count, path, ConnectionString.SqlitePwd);
                foreach (MemoryFields mf in memorylist)
                {
                    // Only the file name is shown as the source, e.g. "C:\tm\a.db" becomes "a.db".
                    dt.Rows.Add(mf.Orig, mf.Tran, Path.GetFileName(path));
                }
            }

            //查询Tmxmall
            if (IsIncludeTmxmall.Checked)
            {
                TmxMall.TmxMallResult res = null;
                try
                {
                    res = TmxMall.TmxMallHelper.GetTmxMallResult(textEdit1.Text, true);
                }
                catch (Exception exc)
                {
                    // Shows the inner exception's message when there is one, as it usually holds
                    // the underlying cause.
                    string msg = exc.InnerException != null ? exc.InnerException.Message : exc.Message;
                    XtraMessageBox.Show(msg);
                    return;
                }

                if (res != null && res.tu_set != null)
                {
                    foreach (TmxMall.Tu tu in res.tu_set)
                    {
                        // Case-sensitive substring filter, so a fuzzy Tmxmall unit is only kept
                        // when it contains the exact query text.
                        if (tu.src.Contains(textEdit1.Text))
                        {
                            dt.Rows.Add(tu.src, tu.tgt, "Tmxmall语料");
                        }
                    }
                }
            }
            gridControl1.DataSource = dt;
        }

        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter arrives as '\r'; PerformClick sends it through the button's Click handler,
                // the same path as a mouse click.
                BntFind.PerformClick();
            }
        }

        /// <summary>
        /// Sets the highlight.
        /// </summary>
        /// <param name="e">The DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs instance containing the event data.</param>
        /// <param name="textToFind">The text to find.</param>
        private void SetPlainTextHighlight(RowCellCustomDrawEventArgs e, string textToFind)
        {
            e.Appearance.ForeColor = Color.Black;
            e.Appearance.Font = gridView1.Appearance.Row.Font;
            if (!string.IsNullOrEmpty(textToFind))
            {
                // Only the first match is highlighted, ignoring case: for "Open File" and query
                // "file" the start index is 5 and the length is 4.
                int start_inedx = e.DisplayText.IndexOf(textToFind, StringComparison.OrdinalIgnoreCase);
                if (start_inedx != -1)
                {
                    DrawMultiColorString(e.Cache, e.Bounds, e.DisplayText, textToFind, e.Appearance, Color.Black, Color.Gold, false, start_inedx);
                }
                else
                {
                    DevExpress.Utils.Paint.XPaint.Graphics.DrawString(e.Cache, e.DisplayText, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache),
                        e.Bounds, StringFormat.GenericDefault);
                }
            }
            else
            {
                StringFormat saveFormat = (StringFormat)StringFormat.GenericDefault.Clone();
                DevExpress.Utils.Paint.XPaint.Graphics.DrawString(e.Cache, e.DisplayText, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache), e.Bounds,
                    saveFormat);
            }
            // Marks the cell as drawn so the grid does not paint its default text over the custom
            // drawing.
            e.Handled = true;
        }

        /// <summary>
        /// Draws the multi color string.
        /// </summary>
        /// <param name="cache">The cache.</param>
        /// <param name="bounds">The bounds.</param>
        /// <param name="text">The text.</param>
        /// <param name="matchedText">The matched text.</param>
        /// <param name="appearance">The appearance.</param>
        /// <param name="highlightText">The highlight text.</param>
        /// <param name="highlight">The highlight.</param>
        /// <param name="invert">if set to <c>true</c> [invert].</param>
        /// <param name="containsStartIndex">Start index of the contains.</param>
        private void DrawMultiColorString(GraphicsCache cache, Rectangle bounds, string text, string matchedText, AppearanceObject appearance, Color highlightText,
            Color highlight, bool invert, int containsStartIndex)
        {
            if (cache == null || text == null || text.Length == 0)
            {
                return;
            }

            // The highlight spans containsStartIndex up to containsStartIndex plus the match
            // length, drawn in highlightText over a highlight background (black on gold here).
            TextHighLight highlights = new TextHighLight(containsStartIndex, matchedText.Length, highlight, highlightText);
            StringFormat format = appearance.GetStringFormat();
            format.FormatFlags = StringFormatFlags.DisplayFormatControl;
            TextUtils.DrawString(cache.Graphics, text, appearance.Font, appearance.ForeColor, bounds, format, highlights);
        }

        /// <summary>
        /// Handles the CustomDrawCell event of the gridView1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs"/> instance containing the event data.</param>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Highlighting uses the trimmed query, while the search passes the untrimmed text;
            // with a blank box the grid draws cells itself.
            if (!string.IsNullOrEmpty(textEdit1.Text.Trim()))
            {
                SetPlainTextHighlight(e, textEdit1.Text.Trim());
            }
        }

        /// <summary>
        /// IsIncludeTmxmall选定状态发生变化后更新本地配置文件
        /// </summary>
        private void IsIncludeTmxmall_CheckedChanged(object sender, EventArgs e)
        {
            // Only an existing IsEnableRelatedSearch node is updated; it is written as "True" or
            // "False", which SetTmxmallControlStatus reads back case-insensitively.
            if (File.Exists(TmxCfgPath))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(TmxCfgPath);
                XmlNode node = xmlDoc.SelectSingleNode("//TmxConfig/IsEnableRelatedSearch"); //单选
                //存在节点
                if (node != null)
                {
                    node.InnerText = IsIncludeTmxmall.Checked.ToString();
                    xmlDoc.Save(TmxCfgPath);
                }
            }
        }

        #region 滚轮切换焦点行

        private void gridView1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel up (positive delta) moves the focused row up one, wheel down moves it down
            // one.
            if (e.Delta > 0)
            {
                gridView1.FocusedRowHandle -= 1;
            }
            else if (e.Delta < 0)
            {
                gridView1.FocusedRowHandle += 1;
            }
        }

        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            // Each time a memo editor opens in a cell, its Spin event is hooked so the handler
            // below can react to it.
            if (gridView1.ActiveEditor != null && gridView1.ActiveEditor.EditorTypeName == "MemoEdit")
            {
                (gridView1.ActiveEditor as MemoEdit).Spin += MemoEdit_Spin;
            }
        }

        private void MemoEdit_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Closing the editor ends in-cell editing, so later wheel turns reach
            // gridView1_MouseWheel again.
            gridView1.CloseEditor();
        }

        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top panel holds the query box, Find button and Tmxmall checkbox, and
        /// the grid fills the rest. Both text columns use the memo repository item and
        /// RowAutoHeight is on, so long entries make rows taller.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtrReferenceToMemory));
            this.panel1 = new Panel();
            this.IsIncludeTmxmall = new CheckEdit();
            this.BntFind = new SimpleButton();
            this.textEdit1 = new TextEdit();
            this.panelControl1 = new PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.gridColumn2 = new GridColumn();
            this.From = new GridColumn();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.IsIncludeTmxmall.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.IsIncludeTmxmall);
            this.panel1.Controls.Add(this.BntFind);
            this.panel1.Controls.Add(this.textEdit1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(695, 39);
            this.panel1.TabIndex = 1;
            // 
            // IsIncludeTmxmall
            // 
            this.IsIncludeTmxmall.Location = new Point(562, 10);
            this.IsIncludeTmxmall.Name = "IsIncludeTmxmall";
            this.IsIncludeTmxmall.Properties.Caption = "包含Tmxmall结果";
            this.IsIncludeTmxmall.Size = new Size(131, 19);
            this.IsIncludeTmxmall.TabIndex = 2;
            this.IsIncludeTmxmall.CheckedChanged += new EventHandler(this.IsIncludeTmxmall_CheckedChanged);
            // 
            // BntFind
            // 
            this.BntFind.Location = new Point(471, 10);
            this.BntFind.Name = "BntFind";
            this.BntFind.Size = new Size(75, 23);
            this.BntFind.TabIndex = 1;
            this.BntFind.Text = "查找";
            this.BntFind.Click += new EventHandler(this.BntFind_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new Point(43, 10);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new Size(387, 20);
            this.textEdit1.TabIndex = 0;
            this.textEdit1.KeyPress += new KeyPressEventHandler(this.textEdit1_KeyPress);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gridControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 39);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(695, 318);
            this.panelControl1.TabIndex = 2;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemMemoEdit1,
                this.repositoryItemTextEdit1});
            this.gridControl1.Size = new Size(691, 314);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
                this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.From});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsFind.ShowClearButton = false;
            this.gridView1.OptionsFind.ShowCloseButton = false;
            this.gridView1.OptionsFind.ShowFindButton = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.ShownEditor += new EventHandler(this.gridView1_ShownEditor);
            this.gridView1.MouseWheel += new MouseEventHandler(this.gridView1_MouseWheel);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.Caption = "源语言";
            this.gridColumn1.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn1.FieldName = "Orig";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ScrollBars = ScrollBars.None;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn2.Caption = "目标语言";
            this.gridColumn2.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn2.FieldName = "Tran";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // From
            // 
            this.From.AppearanceHeader.Options.UseTextOptions = true;
            this.From.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.From.Caption = "来源";
            this.From.FieldName = "From";
            this.From.Name = "From";
            this.From.Visible = true;
            this.From.VisibleIndex = 2;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // XtrReferenceToMemory
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(695, 357);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XtrReferenceToMemory";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "相关搜索";
            this.Load += new EventHandler(this.XtrReferenceToMemory_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.IsIncludeTmxmall.Properties)).EndInit();
            ((ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
