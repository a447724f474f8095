/*
 * Shows a busy overlay by docking one reused Panel over a given control, with an optional centered
 * label. The panel is created on first use and is only hidden by HideOpaqueLayer, so a later call
 * shows the same panel again.
 */
using System.Drawing;
using System.Windows.Forms;

namespace UEFrame
{
    /// <summary>
    /// 在控件上盖一层半透明遮罩，表示正在处理
    /// </summary>
    public class OpaqueCommand
    {
        private Panel layer;

        /// <summary>
        /// 显示遮罩
        /// </summary>
        /// <param name="control">被遮住的控件</param>
        /// <param name="alpha">不透明度（0-255）</param>
        /// <param name="isShowLoadingText">是否显示“正在处理，请稍候...”</param>
        public void ShowOpaqueLayer(Control control, int alpha, bool isShowLoadingText)
        {
            if (layer == null)
            {
                layer = new Panel { Dock = DockStyle.Fill };
                var label = new Label
                {
                    Dock = DockStyle.Fill,
                    TextAlign = ContentAlignment.MiddleCenter,
                    BackColor = Color.Transparent,
                    Text = "正在处理，请稍候..."
                };
                layer.Controls.Add(label);
            }
            // alpha sets a shade of opaque gray rather than transparency. Alpha 0 gives white
            // (255), 100 gives 205, and 255 gives 128 because of integer division.
            layer.BackColor = Color.FromArgb(255 - alpha / 2, 255 - alpha / 2, 255 - alpha / 2);
            layer.Controls[0].Visible = isShowLoadingText;
            if (layer.Parent != control)
            {
                // Adding the panel to another control's Controls moves it from its previous
                // parent.
                control.Controls.Add(layer);
            }
            layer.BringToFront();
            layer.Visible = true;
            // Refresh paints the layer at once instead of waiting for the next paint message.
            layer.Refresh();
        }

        /// <summary>
        /// 隐藏遮罩
        /// </summary>
        public void HideOpaqueLayer()
        {
            if (layer != null)
            {
                layer.Visible = false;
            }
        }
    }
}
