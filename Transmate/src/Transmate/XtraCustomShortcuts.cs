/*
 * Lets the user view and change the keyboard shortcut of each command and of the GetMemByNum
 * option, then saves them to the user configuration. The constructor fills the edits from the last
 * LangConfig entry. ShortcutTextEdit_KeyDown turns each key press into text through ShortcutText.
 * On OK the form rejects a shortcut used by more than one command, copies the values into every
 * LangConfig entry, saves the whole Program.Usercg object to Program.UserConfigPath, and closes
 * with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using YmGeneralLib.Generic;

namespace Transmate
{
    /// <summary>
    /// 快捷键设置：显示并修改用户配置(LangConfig)中各命令的快捷键，确定后保存到 UserConfig.xml。
    /// 主窗口关闭本窗口后调用 MainForm_Load(null, null) 把新的快捷键设到功能按钮上。
    /// </summary>
    public partial class XtraCustomShortcuts : XtraForm
    {
        public XtraCustomShortcuts()
        {
            InitializeComponent();
            // LoadShortcuts reads the edits and their Tag values, so it must run after
            // InitializeComponent has created them.
            LoadShortcuts();
        }

        /// <summary>
        /// 快捷键输入框，按命令顺序；各框的 Tag 为未设置时按钮原有的快捷键
        /// </summary>
        private IEnumerable<TextEdit> ShortcutEdits
        {
            get
            {
                // A new array is built on each read. Only the duplicate check uses it, so
                // GetMemByNumComboBoxEdit is never checked against the other commands.
                return new TextEdit[] { CopySouWordTextEdit, ClearTranWordTextEdit, QuickSearchTextEdit, WebSearchTextEdit, RelatedSearchTextEdit,
                    AddTermTextEdit, YouDaoTranslationTextEdit, BingTranslationTextEdit, BaiduTranslationTextEdit, ExporFileTextEdit };
            }
        }

        /// <summary>
        /// 主窗口依次应用每一项设置，最后一项生效，所以显示最后一项
        /// </summary>
        private void LoadShortcuts()
        {
            LangConfig lc = Program.Usercg.LstLangConfigs.LangConfig.LastOrDefault();
            // With no LangConfig entries the edits keep their designer values, and OK then has no
            // entry to write to.
            if (lc == null)
            {
                return;
            }
            ShowShortcut(CopySouWordTextEdit, lc.CopySouWord);
            ShowShortcut(ClearTranWordTextEdit, lc.ClearTranWord);
            ShowShortcut(QuickSearchTextEdit, lc.QuickSearch);
            ShowShortcut(WebSearchTextEdit, lc.WebSearch);
            ShowShortcut(RelatedSearchTextEdit, lc.RelatedSearch);
            ShowShortcut(AddTermTextEdit, lc.AddTerm);
            ShowShortcut(YouDaoTranslationTextEdit, lc.YouDaoTranslation);
            ShowShortcut(BingTranslationTextEdit, lc.BingTranslation);
            ShowShortcut(BaiduTranslationTextEdit, lc.BaiduTranslation);
            ShowShortcut(ExporFileTextEdit, lc.ExporFile);
            // An empty setting is shown as "Ctrl".
            GetMemByNumComboBoxEdit.EditValue = string.IsNullOrEmpty(lc.GetMemByNum) ? "Ctrl" : lc.GetMemByNum;
        }

        /// <summary>
        /// 没有设置过的命令显示按钮原有的快捷键
        /// </summary>
        private static void ShowShortcut(TextEdit edit, string shortcut)
        {
            // An empty or null setting falls back to the edit's Tag, read as a string.
            edit.EditValue = string.IsNullOrEmpty(shortcut) ? (string)edit.Tag : shortcut;
        }

        /// <summary>
        /// 在输入框中按下的组合键写成 "Ctrl+Shift+C" 的形式；Delete 或 Backspace 清除。
        /// 只接受字母、数字和 F1-F12，字母和数字须带 Ctrl 或 Alt。
        /// </summary>
        private void ShortcutTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            // Every key press is swallowed, so the box can only hold text that this handler
            // writes.
            e.SuppressKeyPress = true;
            TextEdit edit = (TextEdit)sender;
            // Delete or Backspace with a modifier does not clear the box. It goes on to
            // ShortcutText, which returns null for these keys, so the box is left as it was.
            if (e.Modifiers == Keys.None && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
            {
                edit.EditValue = "";
                return;
            }
            string shortcut = ShortcutText(e.KeyData);
            // A rejected combination leaves the previous shortcut in place.
            if (shortcut != null)
            {
                edit.EditValue = shortcut;
            }
        }

        /// <summary>
        /// 组合键的文字，主窗口按 "+" 拆开后把修饰键以外的部分当作 Keys 的名称解析；不能作快捷键时为 null
        /// </summary>
        internal static string ShortcutText(Keys keyData)
        {
            // Masking with Keys.KeyCode removes the Control, Shift and Alt bits, leaving only the
            // key itself.
            Keys key = keyData & Keys.KeyCode;
            bool isFunctionKey = key >= Keys.F1 && key <= Keys.F12;
            // Only the top-row digits D0 to D9 count as digits; number-pad keys are rejected.
            bool isLetterOrDigit = (key >= Keys.A && key <= Keys.Z) || (key >= Keys.D0 && key <= Keys.D9);
            if (!isFunctionKey && !isLetterOrDigit)
            {
                return null;
            }
            // 不带 Ctrl 或 Alt 的字母和数字是在译文中输入的文字
            if (isLetterOrDigit && (keyData & (Keys.Control | Keys.Alt)) == Keys.None)
            {
                // Shift counts as no modifier here, so Shift+C also returns null.
                return null;
            }
            string text = "";
            if ((keyData & Keys.Control) != 0)
            {
                text += "Ctrl+";
            }
            if ((keyData & Keys.Shift) != 0)
            {
                text += "Shift+";
            }
            if ((keyData & Keys.Alt) != 0)
            {
                text += "Alt+";
            }
            // Modifiers always come in the order Ctrl, Shift, Alt. Ctrl+Shift+C gives
            // "Ctrl+Shift+C". F5 alone gives "F5". Ctrl+1 gives "Ctrl+D1", because the enum name
            // of the key is used.
            return text + key.ToString();
        }

        /// <summary>
        /// 确定：同一组合键不能给两个命令；写入每一项界面设置并保存配置文件
        /// </summary>
        private void OKsimpleButton_Click(object sender, EventArgs e)
        {
            // Empty edits are left out, so several commands may have no shortcut. Matching is by
            // exact text, and the fixed modifier order makes the same key combination always
            // produce the same string.
            var used = ShortcutEdits.Where(t => !string.IsNullOrEmpty(t.Text)).GroupBy(t => t.Text).FirstOrDefault(g => g.Count() > 1);
            if (used != null)
            {
                XtraMessageBox.Show(string.Format("快捷键“{0}”被多个命令使用，请重新设置！", used.Key), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Each entry gets identical values, which is why LoadShortcuts can read only the last
            // one.
            foreach (LangConfig lc in Program.Usercg.LstLangConfigs.LangConfig)
            {
                lc.CopySouWord = CopySouWordTextEdit.Text;
                lc.ClearTranWord = ClearTranWordTextEdit.Text;
                lc.QuickSearch = QuickSearchTextEdit.Text;
                lc.WebSearch = WebSearchTextEdit.Text;
                lc.RelatedSearch = RelatedSearchTextEdit.Text;
                lc.AddTerm = AddTermTextEdit.Text;
                lc.YouDaoTranslation = YouDaoTranslationTextEdit.Text;
                lc.BingTranslation = BingTranslationTextEdit.Text;
                lc.BaiduTranslation = BaiduTranslationTextEdit.Text;
                lc.ExporFile = ExporFileTextEdit.Text;
                lc.GetMemByNum = GetMemByNumComboBoxEdit.Text;
            }
            // If SaveXml throws, the code after it does not run and the dialog stays open.
            YmXmlSerializer.SaveXml(Program.UserConfigPath, Program.Usercg);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelsimpleButton_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing, because the edits are copied into the configuration only in
            // OKsimpleButton_Click.
            Close();
        }
    }
}
