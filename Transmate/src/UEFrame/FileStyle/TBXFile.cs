/*
 * Reads a TBX termbase into one TMX per termEntry, with one TMXTu per langSet holding that
 * language's first term. Elements are matched by local-name(), so namespaced files work too.
 * Entries with fewer than two languages that have a term are dropped.
 */
using System.Collections.Generic;
using System.Xml;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// 读TBX术语文件
    /// </summary>
    public class TBXFile
    {
        /// <summary>
        /// 每个termEntry一项,其中每个langSet一种语言(语言代码换成语言名称),取它的第一个term。
        /// 少于两种语言的条目不要。
        /// </summary>
        public List<TMX> OpenTMX(string path)
        {
            List<TMX> list = new List<TMX>();
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            foreach (XmlElement entry in doc.SelectNodes("//*[local-name()='termEntry']"))
            {
                TMX tmx = new TMX();
                foreach (XmlElement langSet in entry.SelectNodes("*[local-name()='langSet']"))
                {
                    XmlNode term = langSet.SelectSingleNode(".//*[local-name()='term']");
                    if (term != null)
                    {
                        // A langSet without xml:lang passes an empty code to ReplaceLang.
                        tmx.Tu.Add(new TMXTu { Lang = fileconfig.ReplaceLang(langSet.GetAttribute("xml:lang")), SouWord = term.InnerText });
                    }
                }
                if (tmx.Tu.Count >= 2)
                {
                    list.Add(tmx);
                }
            }
            return list;
        }
    }
}
