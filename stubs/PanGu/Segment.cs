// Stand-in for PanGu.Segment (PanGu Chinese word segmenter), written from the program's calls
// (XtraTermExtraction.GetSegment): the segmentation is done by jieba.NET.
using System.Collections.Generic;
using System.IO;
using JiebaNet.Segmenter;

namespace PanGu
{
    public class Segment
    {
        private static JiebaSegmenter segmenter;

        private static JiebaSegmenter Segmenter
        {
            get
            {
                if (segmenter == null)
                {
                    // jieba.NET's dictionaries are copied into Resources beside this assembly.
                    ConfigManager.ConfigFileBaseDir = Path.Combine(Path.GetDirectoryName(typeof(Segment).Assembly.Location), "Resources");
                    segmenter = new JiebaSegmenter();
                }
                return segmenter;
            }
        }

        /// <summary>
        /// 分词:各个词及其在文本中的位置;空白不成词。options、parameters(PanGu的匹配选项和参数)程序都传null,取默认。
        /// </summary>
        public ICollection<WordInfo> DoSegment(string text, object options, object parameters)
        {
            // The options and parameters arguments are ignored in this stub, so non-null values
            // would change nothing, unlike PanGu, which applies them.
            List<WordInfo> words = new List<WordInfo>();
            if (string.IsNullOrEmpty(text))
            {
                return words;
            }
            foreach (Token token in Segmenter.Tokenize(text, TokenizerMode.Default, true))
            {
                if (token.Word.Trim().Length == 0)
                {
                    continue;
                }
                words.Add(new WordInfo
                {
                    Word = token.Word,
                    Position = token.StartIndex,
                    Rank = WordDictionary.Instance.GetFreqOrDefault(token.Word)
                });
            }
            return words;
        }
    }
}
