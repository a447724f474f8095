using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using YmGeneralLib.Generic;
using Xunit;

namespace Transmate.Tests
{
    /// <summary>
    /// The display settings of the main window on an open editor: its font (翻译 > 显示) and the window
    /// layout (设置 > 重置窗口布局).
    /// </summary>
    public partial class MainFormTests
    {
        private static object Field(MainForm form, string name)
        {
            return typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void Display_font_chosen_goes_to_the_open_editor_and_into_the_settings()
        {
            using (MainForm form = new MainForm(MakeUtx()))
            {
                form.Show();
                ChiForm editor = WaitFor(() => form.MdiChildren.OfType<ChiForm>().FirstOrDefault());
                Pump();
                // A size chosen before any font is kept until a font is chosen.
                ((BarEditItem)Field(form, "Fsize")).EditValue = "16";
                ((BarEditItem)Field(form, "Fname")).EditValue = "DejaVu Serif";
                Assert.Equal("DejaVu Serif", editor.SetFont.Name);
                Assert.Equal(16f, editor.SetFont.Size);
                form.Close();
            }
            LangConfig saved = ((UserConfig)YmXmlSerializer.openxml(Program.UserConfigPath, typeof(UserConfig))).LstLangConfigs.LangConfig[0];
            Assert.Equal("DejaVu Serif", saved.FName);
            Assert.Equal("16", saved.FSize);
        }

        [Fact]
        public void Reset_layout_puts_the_panels_back_to_the_default_layout()
        {
            using (MainForm form = new MainForm(MakeUtx()))
            {
                form.Show();
                WaitFor(() => form.MdiChildren.OfType<ChiForm>().FirstOrDefault());
                Pump();
                Control panels = (Control)Field(form, "panelContainer1");
                panels.Width = 420;
                typeof(MainForm).GetMethod("resetLayout_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                // DockLayout/DefaultDockingLayoutFile.xml beside the program, now also the user's layout.
                Assert.Equal(250, panels.Width);
                Assert.True(File.Exists((string)Field(form, "CurrentDockingLayoutFile")));
                form.Close();
            }
        }
    }
}
