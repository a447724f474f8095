/*
 * Reads a TMX file into one TMX per tu, with one TMXTu per tuv in document order. Elements are
 * matched by local-name(), so namespaced files work too. SegText flattens a seg recursively: text,
 * CDATA and whitespace nodes are kept. The inline codes bpt, ept, ph, it and ut are dropped
 * together with their content. Any other element, such as hi or sub, contributes its own text.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace UEFrame.FileStyle
{
    /// <summary>
    /// 读TMX文件
    /// </summary>
    public class TMXFile
    {
        /// <summary>
        /// 每个tu一项,其中每个tuv一种语言(语言代码换成语言名称),seg取文字(不含bpt/ept/ph/it/ut中的格式代码)。
        /// 少于两种语言的tu不要。
        /// </summary>
        public List<TMX> OpenTMX(string path)
        {
            List<TMX> list = new List<TMX>();
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            foreach (XmlElement tu in doc.SelectNodes("//*[local-name()='tu']"))
            {
                TMX tmx = new TMX();
                foreach (XmlElement tuv in tu.SelectNodes("*[local-name()='tuv']"))
                {
                    string lang = tuv.GetAttribute("xml:lang");
                    // When xml:lang is absent or empty, a plain lang attribute is used instead.
                    if (lang == "")
                    {
                        lang = tuv.GetAttribute("lang");
                    }
                    XmlNode seg = tuv.SelectSingleNode("*[local-name()='seg']");
                    // A tuv without a seg still counts toward the two languages, with empty text.
                    tmx.Tu.Add(new TMXTu { Lang = fileconfig.ReplaceLang(lang), SouWord = seg == null ? "" : SegText(seg) });
                }
                if (tmx.Tu.Count >= 2)
                {
                    list.Add(tmx);
                }
            }
            return list;
        }

        private static string SegText(XmlNode node)
        {
            StringBuilder sb = new StringBuilder();
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Text || child.NodeType == XmlNodeType.CDATA
                    || child.NodeType == XmlNodeType.SignificantWhitespace || child.NodeType == XmlNodeType.Whitespace)
                {
                    sb.Append(child.Value);
                }
                else if (child.NodeType == XmlNodeType.Element)
                {
                    switch (child.LocalName)
                    {
                        case "bpt":
                        case "ept":
                        case "ph":
                        case "it":
                        case "ut":
                            // For example, "Press <ph>x</ph>OK" gives "Press OK", because the code
                            // element and its content are skipped.
                            break;
                        default:
                            sb.Append(SegText(child));
                            break;
                    }
                }
            }
            return sb.ToString();
        }
    }
}
