using System.Collections.Generic;

namespace MemoryDataBaseInfo.Entity
{
    /// <summary>
    /// 结果来源类型
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// 本地记忆库、术语库
        /// </summary>
        Self,
        Option
    }

    /// <summary>
    /// 一个句段(或术语)的查询结果:原文及其译文
    /// </summary>
    public class SentenceResult
    {
        /// <summary>
        /// 源语言
        /// </summary>
        public string SLang { get; set; }

        /// <summary>
        /// 库中的原文
        /// </summary>
        public string SouWord { get; set; }

        public List<ResultTranWord> TranWordLst { get; set; } = new List<ResultTranWord>();

        public ResultType Type { get; set; }
    }

    /// <summary>
    /// 一条译文及其匹配率
    /// </summary>
    public class ResultTranWord
    {
        public string TranWord { get; set; }

        /// <summary>
        /// 匹配率文字,如"85%"
        /// </summary>
        public string Percentage { get; set; }

        /// <summary>
        /// 匹配率数值,排序用
        /// </summary>
        public int Centi { get; set; }

        /// <summary>
        /// 匹配率数值(与Centi相同)
        /// </summary>
        public int PercentageValue { get; set; }

        /// <summary>
        /// 来源:记忆库或术语库文件
        /// </summary>
        public string TypeName { get; set; }

        public bool Exa { get; set; }

        public string Notes { get; set; }

        public int Id { get; set; }
    }
}
