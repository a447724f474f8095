/*
 * Shows the source text's hyperlinks in a list and reports the address of the chosen one through
 * CreateHyperlinkforSelectedText. Callers take the single form from Instance, fill it through
 * linkDic, which rebuilds the list, and then show it. OK, Enter or a double-click picks the
 * selected row, while Cancel or Escape closes the form without raising the event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaraTia
{
    /// <summary>
    /// 选择超链接：列出原文中的超链接（文字与地址），选中一个后把它的地址交给CreateHyperlinkforSelectedText，
    /// 由译文编辑器为选中的译文建立同一地址的超链接
    /// </summary>
    public partial class XtraSelectLinkForm : XtraForm
    {
        private static XtraSelectLinkForm instance;
        /// <summary>
        /// Keys are never used for lookup: list rows follow the dictionary's enumeration order, and
        /// OK maps a row index back through that same order.
        /// </summary>
        private Dictionary<int, KeyValuePair<string, string>> links = new Dictionary<int, KeyValuePair<string, string>>();

        /// <summary>
        /// 唯一的选择窗口，关闭后再取时重新创建
        /// </summary>
        public static XtraSelectLinkForm Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new XtraSelectLinkForm();
                }
                return instance;
            }
        }

        /// <summary>
        /// 选定超链接时发生，参数为超链接地址
        /// </summary>
        public event Action<string> CreateHyperlinkforSelectedText;

        private XtraSelectLinkForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 原文中的超链接：序号 → (文字, 地址)
        /// </summary>
        public Dictionary<int, KeyValuePair<string, string>> linkDic
        {
            get { return links; }
            set
            {
                // A null value becomes an empty dictionary, so the list is cleared and later
                // lookups never see null.
                links = value ?? new Dictionary<int, KeyValuePair<string, string>>();
                listBoxControl1.Items.Clear();
                foreach (var pair in links)
                {
                    // Each row shows the text, then the address in brackets, e.g. Home
                    // (index.html).
                    listBoxControl1.Items.Add(pair.Value.Key + "  (" + pair.Value.Value + ")");
                }
                if (listBoxControl1.Items.Count > 0)
                {
                    // Preselecting the first row lets OK or Enter work at once; an empty list
                    // leaves the index at -1, which OK answers with a prompt.
                    listBoxControl1.SelectedIndex = 0;
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            int index = listBoxControl1.SelectedIndex;
            if (index < 0)
            {
                XtraMessageBox.Show("请选择一个超链接", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Copies the dictionary into a list in the same enumeration order the setter used to
            // fill the rows, so row index 2 gives the third pair's address.
            var uri = new List<KeyValuePair<int, KeyValuePair<string, string>>>(links)[index].Value.Value;
            DialogResult = DialogResult.OK;
            // The form is closed before the event is raised, so the handler runs with the dialog
            // already closed and DialogResult set to OK.
            Close();
            if (CreateHyperlinkforSelectedText != null)
            {
                CreateHyperlinkforSelectedText(uri);
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void listBoxControl1_DoubleClick(object sender, EventArgs e)
        {
            // Takes the same path as OK, including the prompt when no row is selected.
            simpleButton1_Click(sender, e);
        }
    }
}
