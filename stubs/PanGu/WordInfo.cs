// Stand-in for PanGu.WordInfo (PanGu Chinese word segmenter), written from the program's calls.
namespace PanGu
{
    /// <summary>
    /// 分出的一个词
    /// </summary>
    public class WordInfo
    {
        /// <summary>
        /// 词
        /// </summary>
        public string Word;

        /// <summary>
        /// 词在文本中的位置(从0起的字符下标)
        /// </summary>
        public int Position;

        /// <summary>
        /// 词的权重:词典中的词频
        /// </summary>
        public int Rank;
    }
}
