using System;
using System.Windows.Forms;
using Plugin;
using UEFrame;
using QuaraTia.Event;

namespace Transmate
{
    /// <summary>
    /// 工程信息结构
    /// </summary>
    public class MyProjectInfo
    {
        /// <summary>
        /// 工程名
        /// </summary>
        public String ProjectName { get; set; }

        /// <summary>
        /// 工程下文件名
        /// </summary>
        public String DocumentName { get; set; }

        /// <summary>
        /// 源文件路径
        /// </summary>
        public String SourceDocumentPath { get; set; }

        /// <summary>
        /// utx路径
        /// </summary>
        public String UTXDocumentPath { get; set; }

        /// <summary>
        /// 源语言
        /// </summary>
        public String SourceLanguage { get; set; }

        /// <summary>
        /// 目标语言
        /// </summary>
        public String TargetLanguage { get; set; }

        /// <summary>
        /// 生成时间
        /// </summary>
        public String CreateTime { get; set; }

        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete { get; set; }


        /// <summary>
        /// 进度，通过工程下文件决定
        /// </summary>
        public String ProjectSchedule { get; set; }

        /// <summary>
        /// 预留
        /// </summary>
        public String ProjectLocation { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public String EndTime { get; set; }

        /// <summary>
        /// 近期时间
        /// </summary>
        public String RecentTime { get; set; }

        /// <summary>
        /// 语言信息
        /// </summary>
        public String Language { get; set; }



        /// <summary>
        /// 管理路径
        /// </summary>
        public String ManagedPaths { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        public String Client { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public String Remark { get; set; }

    }

    /// <summary>
    /// Plain data for one file of a project. OriginalCharacters is a character count while
    /// TranslationWords is a word count, and Progress is held as text.
    /// </summary>
    public class MyFileinfo
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public String FileName { get; set; }

        /// <summary>
        /// 文件路径
        /// </summary>
        public String FilePath { get; set; }

        /// <summary>
        /// 源语言
        /// </summary>
        public String SourceLanguage { get; set; }
        /// <summary>
        /// 目标语言
        /// </summary>
        public String TargetLanguage { get; set; }

        /// <summary>
        /// 进度
        /// </summary>
        public String Progress { get; set; }

        /// <summary>
        /// 源文总字符数
        /// </summary>
        public int OriginalCharacters { get; set; }

        /// <summary>
        /// 已译字数
        /// </summary>
        public int TranslationWords { get; set; }

        /// <summary>
        /// 辅助文件
        /// </summary>
        public String SideFile { get; set; }

        /// <summary>
        /// 工程文件路径
        /// </summary>
        public String UtxPath { get; set; }
    }
    /// <summary>
    /// 自定义BarbuttonItem，带有单击响应事件
    /// </summary>
    public class myBarButtonItem : DevExpress.XtraBars.BarButtonItem
    {
        /// <summary>
        /// This is the command this button runs. It is set once in the constructor and never
        /// reassigned here.
        /// </summary>
        private AbstractCommand info = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">AbstractCommand接口类型的对象</param>
        public myBarButtonItem(AbstractCommand info)
        {
            // info must not be null. Its Caption and LargeIcon are read here only once, so later
            // changes to the command do not reach the button.
            this.info = info;
            this.Caption = info.Caption;
            this.LargeGlyph = info.LargeIcon;
            // Each button subscribes its own handler, and a click calls Run on the stored command.
            this.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolBarButton_Click);
        }

        /// <summary>
        /// 响应函数，执行info中定义的Run方法
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数 </param>
        private void ToolBarButton_Click(object sender, EventArgs e)
        {
            if (this.info != null)
                this.info.Run();
        }
    }

}
