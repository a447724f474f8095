using System.Collections.Generic;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// 从TMX、TBX、SDL文件读出的一个翻译单元(或术语条目):每种语言一项
    /// </summary>
    public class TMX
    {
        public List<TMXTu> Tu { get; set; } = new List<TMXTu>();
    }

    /// <summary>
    /// 翻译单元中一种语言的文字
    /// </summary>
    public class TMXTu
    {
        /// <summary>
        /// 语言名称(中文简体、英语……),由文件中的语言代码换算而来
        /// </summary>
        public string Lang { get; set; }

        /// <summary>
        /// 文字
        /// </summary>
        public string SouWord { get; set; }
    }
}
