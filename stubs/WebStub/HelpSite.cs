// Stand-in for the online help manual http://www.transtool.example/help/ (帮助 page: 在线帮助手册, and the
// video help button): answers the help address with a short manual page in Chinese.
namespace WebStub
{
    internal static class HelpSite
    {
        private const string Page =
            "<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><title>Transmate 在线帮助手册</title></head><body>" +
            "<h1>Transmate 在线帮助手册</h1>" +
            "<h2>项目</h2><p>在“项目”页创建、打开、加载或删除项目；项目文件夹可在“设置 &gt; 选项”中修改。</p>" +
            "<h2>文件</h2><p>在“文件”页导入原始文件、预翻译、统计字数，并导出译文或双语对照。</p>" +
            "<h2>翻译</h2><p>双击文件打开翻译窗口；Ctrl+Enter 确认当前句并跳到下一句，Ctrl+数字键插入对应的翻译记忆。</p>" +
            "<h2>语料管理</h2><p>记忆库与术语库的新建、导入、导出和编辑，以及双语对齐和术语萃取。</p>" +
            "<h2>设置</h2><p>“选项”中可设置记忆库匹配率、最多显示结果条数、自动保存及机器翻译接口；“快捷键设置”中可修改常用命令的快捷键。</p>" +
            "<h2>反馈</h2><p>如果您在使用中遇到问题，或有任何意见和建议，欢迎反馈给我们。</p>" +
            "</body></html>";

        public static StubResponse Answer(StubRequest r)
        {
            if (r.Url.AbsolutePath == "/help/" || r.Url.AbsolutePath == "/help")
            {
                return StubResponse.Text(200, "text/html; charset=utf-8", Page);
            }
            return StubResponse.NotFound(r);
        }
    }
}
