using System.Drawing;
using System.Windows.Forms;

namespace Plugin
{
    /// <summary>
    /// 插件命令：主窗体为插件程序集中每个直接继承本类的类型添加一个按钮，按钮显示Caption和LargeIcon，单击时执行Run
    /// </summary>
    public abstract class AbstractCommand
    {
        /// <summary>
        /// 按钮标题
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 按钮大图标
        /// </summary>
        public Image LargeIcon { get; set; }

        /// <summary>
        /// 执行命令
        /// </summary>
        public abstract void Run();

        /// <summary>
        /// 主窗体关闭时调用
        /// </summary>
        public virtual void MainFormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
