namespace Transmate
{
    /// <summary>
    /// 字数统计报告的一行:文件名(或文件数)、匹配类型、句段数、字数、百分比
    /// </summary>
    public class WordCountStatistics
    {
        public string FileName { get; set; }

        public string Type { get; set; }

        public string NumberSegments { get; set; }

        public string WordCount { get; set; }

        public string PerCent { get; set; }
    }
}
