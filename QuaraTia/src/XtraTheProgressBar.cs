/*
 * Modal wait notice for slow imports and exports that disposes itself once ShowDialog returns or
 * its thread is ended.
 */
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuaraTia
{
    /// <summary>
    /// 进度提示窗体：导入或导出较慢时在工作线程上以模态显示，任务结束时由调用方结束该线程。
    /// </summary>
    public partial class XtraTheProgressBar : XtraForm
    {
        public XtraTheProgressBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示到任务结束：调用方以中止本线程结束等待，此时窗体随即关闭（Mono 不会替被中止的线程关闭它）。
        /// 半秒内结束的任务不显示窗体，免得窗口一闪，也免得在绘制中途被中止。
        /// </summary>
        public new DialogResult ShowDialog()
        {
            try
            {
                // The wait runs before the window exists, so a task that ends within half a second
                // never shows it.
                Thread.Sleep(500);
                return base.ShowDialog();
            }
            finally
            {
                Dispose();
            }
        }
    }
}
