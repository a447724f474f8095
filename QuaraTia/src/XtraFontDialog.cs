/*
 * Font picker seeded from a caller's font, colors and superscript/subscript flags. The constructor
 * lists the installed font families, copies each incoming value into the controls and renders a
 * preview. Face, size and style changes call UpdatePreview, which rebuilds a Font through
 * SelectedFont. Colors are held only in the two private fields and change through the color-picker
 * buttons. ResultFont, isSuper and isSub are overwritten only by the OK handler, so after cancel
 * they keep the constructor's values.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaraTia
{
    /// <summary>
    /// 字体对话框：选择字体、字号、字形、字体颜色、背景颜色及上标/下标，确定后由调用方应用到所选译文
    /// </summary>
    public partial class XtraFontDialog : XtraForm
    {
        private Color foreColor;
        private Color backgroundColor;

        /// <summary>
        /// 选定的字体（字体名、字号、粗体、斜体、下划线、删除线）
        /// </summary>
        public Font ResultFont { get; private set; }

        /// <summary>
        /// 选定的字体颜色
        /// </summary>
        public new Color ForeColor
        {
            // Hides the form's own ForeColor, so only a reference typed as XtraFontDialog returns
            // the chosen text color.
            get { return foreColor; }
        }

        /// <summary>
        /// 选定的背景颜色
        /// </summary>
        public Color BackgroundColor
        {
            get { return backgroundColor; }
        }

        /// <summary>
        /// 是否下标
        /// </summary>
        public bool isSub { get; private set; }

        /// <summary>
        /// 是否上标
        /// </summary>
        public bool isSuper { get; private set; }

        /// <param name="font">所选文字当前的字体</param>
        /// <param name="fore">字体颜色</param>
        /// <param name="back">背景颜色</param>
        /// <param name="isSub">是否下标</param>
        /// <param name="isSuper">是否上标</param>
        public XtraFontDialog(Font font, Color fore, Color back, bool isSub, bool isSuper)
        {
            InitializeComponent();
            // Assigned before any control is set, because the control change events call
            // SelectedFont, which falls back to ResultFont's name and size.
            ResultFont = font;
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                foreach (FontFamily family in fonts.Families)
                {
                    comboBoxEdit1.Properties.Items.Add(family.Name);
                }
            }
            // A face that is not installed is put at the top, so the combo can still show the
            // current font name.
            if (!comboBoxEdit1.Properties.Items.Contains(font.Name))
            {
                comboBoxEdit1.Properties.Items.Insert(0, font.Name);
            }
            comboBoxEdit1.EditValue = font.Name;
            comboBoxEdit2.EditValue = font.Size.ToString("0.##");
            checkEdit1.Checked = font.Bold;
            checkEdit2.Checked = font.Italic;
            checkEdit3.Checked = font.Underline;
            checkEdit4.Checked = font.Strikeout;
            // If both flags are true, the later subscript assignment fires
            // checkEdit6_CheckedChanged and unchecks superscript, so subscript wins in the
            // controls.
            checkEdit5.Checked = isSuper;
            checkEdit6.Checked = isSub;
            // An empty incoming color falls back to black text on a white background, so the
            // preview and the color buttons show a real color.
            foreColor = fore.IsEmpty ? Color.Black : fore;
            backgroundColor = back.IsEmpty ? Color.White : back;
            simpleButton3.BackColor = foreColor;
            simpleButton4.BackColor = backgroundColor;
            this.isSub = isSub;
            this.isSuper = isSuper;
            // Runs again after the colors are set, because the previews fired by the earlier
            // control assignments used the still-empty color fields.
            UpdatePreview();
        }

        /// <summary>
        /// 按当前选择生成字体；字号不是数字时用原字号
        /// </summary>
        private Font SelectedFont()
        {
            float size;
            // Example: "abc", "0" or "-2" fail this check and reuse ResultFont.Size, while "10.5"
            // gives 10.5.
            if (!float.TryParse(Convert.ToString(comboBoxEdit2.EditValue), out size) || size <= 0)
            {
                size = ResultFont.Size;
            }
            FontStyle style = FontStyle.Regular;
            if (checkEdit1.Checked) style |= FontStyle.Bold;
            if (checkEdit2.Checked) style |= FontStyle.Italic;
            if (checkEdit3.Checked) style |= FontStyle.Underline;
            if (checkEdit4.Checked) style |= FontStyle.Strikeout;
            string name = Convert.ToString(comboBoxEdit1.EditValue);
            return new Font(string.IsNullOrEmpty(name) ? ResultFont.Name : name, size, style);
        }

        private void UpdatePreview()
        {
            labelControl5.Font = SelectedFont();
            labelControl5.ForeColor = foreColor;
            labelControl5.BackColor = backgroundColor;
        }

        private void Selection_Changed(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        /// <summary>
        /// 上标与下标只能选一个
        /// </summary>
        private void checkEdit5_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the other box fires its handler, which does nothing because that box is
            // now unchecked, so the pair cannot loop.
            if (checkEdit5.Checked) checkEdit6.Checked = false;
        }

        private void checkEdit6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit6.Checked) checkEdit5.Checked = false;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = foreColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                foreColor = colorDialog1.Color;
                simpleButton3.BackColor = foreColor;
                UpdatePreview();
            }
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = backgroundColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                backgroundColor = colorDialog1.Color;
                simpleButton4.BackColor = backgroundColor;
                UpdatePreview();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Values are copied from the controls only here; cancel leaves the constructor inputs
            // in place.
            ResultFont = SelectedFont();
            isSuper = checkEdit5.Checked;
            isSub = checkEdit6.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
