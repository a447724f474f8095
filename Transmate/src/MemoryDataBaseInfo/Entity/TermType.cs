/*
 * Names for the two ways pairs can be laid out in an import or export file. Because the names
 * share only values 0 and 1, a switch or comparison cannot tell the aliases apart.
 */
namespace MemoryDataBaseInfo.Entity
{
    /// <summary>
    /// 术语/记忆文件的排列方式。导入、导出窗口各自用不同的名称,同一种排列的名称取同一个值。
    /// </summary>
    public enum TermType
    {
        /// <summary>
        /// 文本:每对占两行,原文一行、译文一行;Excel:原文列在前
        /// </summary>
        TXT = 0,
        Double = 0,
        Diagonal = 0,
        OneLIne = 0,
        OrigTran = 0,
        Bilingual = 0,

        /// <summary>
        /// 文本:每对一行,原文和译文以制表符分隔;Excel:译文列在前
        /// </summary>
        TXT_NORMAL = 1,
        Single = 1,
        Flat = 1,
        PageBreak = 1,
        Term = 1,
        Tabseperated = 1
    }
}
