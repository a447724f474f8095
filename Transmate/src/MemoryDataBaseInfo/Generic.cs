using UEFrame.FileStyle;

namespace MemoryDataBaseInfo
{
    /// <summary>
    /// 记忆库、术语库的通用方法
    /// </summary>
    public static class Generic
    {
        /// <summary>
        /// 语言代码 → 中文语言名称(如 en-us → 英语);表名"源And目标"中的语言是代码
        /// </summary>
        public static string ReplaceLangugaToCn(string lang)
        {
            return fileconfig.ReplaceLang(lang);
        }
    }
}
