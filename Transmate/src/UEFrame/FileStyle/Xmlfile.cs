using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// XML文件（.xml），每个含文字的文本节点为一段
    /// </summary>
    public class Xmlfile : ABSFile
    {
        private static XmlDocument Load(string filename)
        {
            // PreserveWhitespace keeps indentation and whitespace-only nodes, so Save writes the
            // layout back as it was. A null XmlResolver stops external DTDs and entities from
            // being fetched.
            var doc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            doc.Load(filename);
            return doc;
        }

        /// <summary>
        /// 文档顺序的文字节点（文本与CDATA），导入与导出按同一顺序编号
        /// </summary>
        private static List<XmlNode> TextNodes(XmlDocument doc)
        {
            // Import and export must pick the same nodes in the same order, because paragraph i of
            // ReadParagraphs is node i in Export. Whitespace-only nodes are left out of both.
            return doc.SelectNodes("//text()").Cast<XmlNode>()
                .Where(n => (n.NodeType == XmlNodeType.Text || n.NodeType == XmlNodeType.CDATA) && n.Value.Trim().Length > 0)
                .ToList();
        }

        protected override List<List<RunText>> ReadParagraphs(string filename, TransmateDataLst lst)
        {
            return TextNodes(Load(filename)).Select(n => new List<RunText> { new RunText(n.Value, string.Empty) }).ToList();
        }

        private bool Export(string path, TransmateDataLst data, bool bilingual)
        {
            var doc = Load(data.SouFilename);
            var nodes = TextNodes(doc);
            var groups = ByParagraph(data);
            for (int i = 0; i < nodes.Count; i++)
            {
                List<TransmateData> items;
                // A node with no translation data keeps its source text.
                if (!groups.TryGetValue(i, out items))
                {
                    continue;
                }
                string translation = ParagraphTranslation(items, data);
                if (!bilingual)
                {
                    nodes[i].Value = translation;
                }
                else
                {
                    // 上下对照：原文与译文之间换行，SouTranOrder为1时译文在前
                    string source = nodes[i].Value.Trim();
                    // Only the source is trimmed, so its surrounding whitespace is lost. The
                    // translation is written as given.
                    nodes[i].Value = data.SouTranOrder == 1 ? translation + "\n" + source : source + "\n" + translation;
                }
            }
            doc.Save(path);
            // Success means only that the file exists after saving.
            return System.IO.File.Exists(path);
        }

        protected override bool ExportTarget(string path, TransmateDataLst data, int filterIndex)
        {
            return Export(path, data, false);
        }

        protected override bool ExportBilingual(string path, TransmateDataLst data, int filterIndex)
        {
            return Export(path, data, true);
        }
    }
}
