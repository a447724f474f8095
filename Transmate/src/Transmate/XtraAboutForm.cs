/*
 * Shows an about dialog with the application icon, product name and version, closing on the OK
 * button.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Transmate
{
    /// <summary>
    /// 关于：程序的名称和版本
    /// </summary>
    public partial class XtraAboutForm : XtraForm
    {
        public XtraAboutForm()
        {
            InitializeComponent();
            this.Icon = Transmate.Properties.Resources.Transmate128;
            // The one embedded icon serves both as the window icon and, converted to a bitmap, as
            // the picture.
            this.pictureBox1.Image = Transmate.Properties.Resources.Transmate128.ToBitmap();
            this.NamelabelControl.Text = Application.ProductName;
            // 与检查更新比较的是同一个版本号
            this.VersionlabelControl.Text = "版本：" + Application.ProductVersion;
        }

        private void OKsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
