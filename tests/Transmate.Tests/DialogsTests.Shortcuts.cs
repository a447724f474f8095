/*
 * Tests the custom shortcuts dialog. The first test fills in the dialog's editors and confirms. It
 * then opens the main window again, and checks the saved shortcut on the ribbon item and in the
 * reopened dialog. ShortcutText is checked on its own as the text form that the editors and the
 * settings use. The conflict test shows the dialog through ShowAndDo rather than MainForm, so it
 * sets Program.Usercg and the path first, through UseProgramConfig.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using YmGeneralLib.Generic;
using Xunit;

namespace Transmate.Tests
{
    /// <summary>
    /// The custom shortcuts dialog (设置 > 快捷键设置): it reads and writes Program.Usercg and saves it to
    /// Program.UserConfigPath; MainForm_Load then puts the shortcuts on the ribbon items.
    /// </summary>
    public partial class DialogsTests
    {
        /// <summary>
        /// Used when a dialog is built without opening MainForm, which would otherwise load
        /// Program.Usercg. NewUserConfig also writes the file, so a later read of UserConfigPath
        /// sees these defaults unless the dialog saves.
        /// </summary>
        private static UserConfig UseProgramConfig()
        {
            Program.UserConfigPath = UserConfigPath;
            Program.Usercg = NewUserConfig();
            return Program.Usercg;
        }

        [Fact]
        public void Shortcut_set_in_the_dialog_holds_after_a_restart_and_is_put_on_its_command()
        {
            NewUserConfig();
            string shownCopy = null, shownRelated = null;
            using (MainForm form = OpenMainForm())
            {
                // Registered before the click, because the click shows the dialog modally and
                // returns only after the timer's action closes it.
                WhenOpen<XtraCustomShortcuts>(frm =>
                {
                    // Commands never set show the shortcut their ribbon item has.
                    shownCopy = Find<TextEdit>(frm, "CopySouWordTextEdit").Text;
                    shownRelated = Find<TextEdit>(frm, "RelatedSearchTextEdit").Text;
                    Find<TextEdit>(frm, "YouDaoTranslationTextEdit").EditValue = XtraCustomShortcuts.ShortcutText(Keys.Control | Keys.Alt | Keys.Y);
                    // A combo choice rather than a key chord; after the restart it is expected
                    // under the GetMemByNum key of TranslationForm.ShortcutsDic.
                    Find<ComboBoxEdit>(frm, "GetMemByNumComboBoxEdit").EditValue = "Alt";
                    Find<SimpleButton>(frm, "OKsimpleButton").PerformClick();
                });
                Click(form, "barButtonItem6_ItemClick");
                form.Close();
            }
            Assert.Equal("Ctrl+Shift+C", shownCopy);
            Assert.Equal("F3", shownRelated);

            // Restart: MainForm_Load puts the saved shortcuts on the ribbon items.
            string shown = null;
            using (MainForm form = OpenMainForm())
            {
                Assert.Equal(Keys.Control | Keys.Alt | Keys.Y, ((BarItem)Field(form, "YouDaoButton")).ItemShortcut.Key);
                Assert.Equal("Alt", QuaraTia.TranslationForm.ShortcutsDic["GetMemByNum"]);
                WhenOpen<XtraCustomShortcuts>(again =>
                {
                    shown = Find<TextEdit>(again, "YouDaoTranslationTextEdit").Text;
                    again.Close();
                });
                Click(form, "barButtonItem6_ItemClick");
                form.Close();
            }
            Assert.Equal("Ctrl+Alt+Y", shown);
            // OK also saved a command the user never touched: ExporFile was unset in NewUserConfig
            // and now holds its default chord.
            Assert.Equal("Ctrl+Shift+S", Program.Usercg.LstLangConfigs.LangConfig[0].ExporFile);
        }

        [Fact]
        public void Shortcut_text_is_what_MainForm_parses_and_plain_typing_keys_are_refused()
        {
            // Modifiers come first with Ctrl ahead of the others, joined by '+', and digit keys
            // keep their Keys name (D1).
            Assert.Equal("Ctrl+Shift+D1", XtraCustomShortcuts.ShortcutText(Keys.Control | Keys.Shift | Keys.D1));
            Assert.Equal("F5", XtraCustomShortcuts.ShortcutText(Keys.F5));
            Assert.Equal("Shift+F5", XtraCustomShortcuts.ShortcutText(Keys.Shift | Keys.F5));
            // Null marks a refused chord: a Shift+letter, a Ctrl+arrow and a modifier key pressed
            // alone are all refused.
            Assert.Null(XtraCustomShortcuts.ShortcutText(Keys.Shift | Keys.A));
            Assert.Null(XtraCustomShortcuts.ShortcutText(Keys.Control | Keys.Up));
            Assert.Null(XtraCustomShortcuts.ShortcutText(Keys.Control | Keys.ControlKey));
        }

        [Fact]
        public void Two_commands_on_one_shortcut_are_not_saved()
        {
            UseProgramConfig();
            XtraCustomShortcuts frm = new XtraCustomShortcuts();
            bool stillOpen = false;
            ShowAndDo(frm, () =>
            {
                // F3 is RelatedSearch's default (asserted in the first test), so giving it to
                // AddTerm puts two commands on one shortcut.
                Find<TextEdit>(frm, "AddTermTextEdit").EditValue = "F3";
                // The warning box would wait for an answer: close it as a user would.
                Timer closeBox = new Timer { Interval = 300 };
                closeBox.Tick += (s, e) =>
                {
                    closeBox.Stop();
                    Application.OpenForms.Cast<Form>().Single(f => f != frm).Close();
                };
                closeBox.Start();
                Find<SimpleButton>(frm, "OKsimpleButton").PerformClick();
                // Read once PerformClick returns; a dialog that is still visible means OK was
                // refused.
                stillOpen = frm.Visible;
                frm.Close();
            });
            Assert.True(stillOpen);
            // Read from disk: the file still holds what UseProgramConfig wrote, so AddTerm is null
            // if nothing was saved.
            UserConfig saved = YmXmlSerializer.openxml(UserConfigPath, typeof(UserConfig)) as UserConfig;
            Assert.Null(saved.LstLangConfigs.LangConfig[0].AddTerm);
        }
    }
}
