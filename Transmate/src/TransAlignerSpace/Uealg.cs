/*
 * Converts between SouAndTranLst rows and an XML layout: a Transmate root holding a head element
 * and a body of tu elements. Each tu stores a row's paragraph index and lock flag as PI and Stat
 * attributes, and its source and translation as sl and tl child elements. OpenUealg reads back the
 * values that saveutx writes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;


namespace TransAlignerSpace
{
    /// <summary>
    /// UEALG实体类
    /// </summary>
    public class Uealg
    {
        /// <summary>
        /// 读取UEALG文件
        /// </summary>
        /// <param name="filename">文件路径</param>
        public static SouAndTranLst OpenUealg(string filename)
        {
            SouAndTranLst SaL = new SouAndTranLst();

            FileStream fs = null;
            try
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver stops the loader from fetching any external resource the file
                // refers to.
                doc.XmlResolver = null;
                //封装文件流
                fs = new FileStream(filename, FileMode.Open);
                //加载文档
                doc.Load(fs);

                // Every tu element anywhere in the document becomes one row, in document order.
                XmlNodeList xnl = doc.SelectNodes("//tu");


                // These are declared outside the loop, so a tu missing an attribute or child
                // reuses the previous tu's value. If the first tu lacks PI or Stat, the empty
                // string fails conversion and the whole load fails.
                string PIV = "", AttV = "", slv = "", tlv = "";
                foreach (XmlNode item in xnl)
                {
                    foreach (XmlAttribute item1 in item.Attributes)
                    {
                        switch (item1.Name)
                        {
                            case "PI":
                                PIV = item1.Value;
                                break;
                            case "Stat":
                                AttV = item1.Value;
                                break;
                            default:
                                break;
                        }
                    }
                    foreach (XmlNode xn1 in item)
                    {
                        switch (xn1.Name)
                        {
                            case "sl":
                                // NUL characters become spaces, the same mapping saveutx applies
                                // when writing.
                                slv = xn1.InnerText.Replace("\0", " ");
                                break;
                            case "tl":
                                tlv = xn1.InnerText.Replace("\0", " ");
                                break;
                            default:
                                break;
                        }
                    }
                    // PI must parse as an integer, and Stat as "True" or "False" in any letter
                    // case, which matches how saveutx writes them.
                    SaL.Add(new SouAndTran() { ParagraphIndex = Convert.ToInt32(PIV), Stat = Convert.ToBoolean(AttV), SouWord = slv, TranWord = tlv });
                }
                fs.Close();
                return SaL;
            }
            catch
            {
                // Any failure, from a missing file to malformed XML or a bad attribute, closes the
                // stream and is reported as one generic exception.
                if (fs != null)
                {
                    fs.Close();
                }
                throw new Exception("打开UEALG文件失败！");
            }
        }

        /// <summary>
        /// 把List<SouAndTran> 集合保存为UEALG
        /// </summary>
        /// <param name="attrlist">List<SouAndTran>集合</param>
        /// <param name="filename">保存的路径</param>
        public static bool saveutx(SouAndTranLst attrlist, string filename)
        {
            // An empty list writes no file and returns false; true means the whole document was
            // written.
            if (attrlist.Count > 0)
            {
                //XML模板
                System.Xml.XmlTextWriter xmldoc1 = new System.Xml.XmlTextWriter(filename, null);
                //为新创建的XML设置格式
                xmldoc1.Formatting = System.Xml.Formatting.None;
                //设置根节点，并创建属性
                xmldoc1.WriteStartElement("Transmate");
                xmldoc1.WriteAttributeString("Version", "1.0.0.0");
                //添加head节点
                xmldoc1.WriteStartElement("head");
                xmldoc1.WriteAttributeString("utxVersion", "1.0u");
                // The timestamp uses the current culture's date format.
                xmldoc1.WriteAttributeString("CreationTime", System.DateTime.Now.ToString());
                xmldoc1.WriteEndElement();
                //添加body节点
                xmldoc1.WriteStartElement("body");
                foreach (SouAndTran item in attrlist)
                {
                    //添加tu节点
                    xmldoc1.WriteStartElement("tu");
                    xmldoc1.WriteAttributeString("PI", item.ParagraphIndex.ToString());
                    // bool.ToString writes "True" or "False", which Convert.ToBoolean accepts when
                    // the file is opened.
                    xmldoc1.WriteAttributeString("Stat", item.Stat.ToString());
                    //添加sl节点
                    xmldoc1.WriteStartElement("sl");
                    // NUL characters cannot appear in XML text, so they are written as spaces.
                    xmldoc1.WriteValue(item.SouWord.Replace("\0", " "));
                    xmldoc1.WriteEndElement();
                    //添加tl节点
                    xmldoc1.WriteStartElement("tl");
                    xmldoc1.WriteValue(item.TranWord.Replace("\0", " "));
                    xmldoc1.WriteEndElement();
                    // Closes tu; the two calls after the loop close body and then the Transmate
                    // root.
                    xmldoc1.WriteEndElement();
                }
                xmldoc1.WriteEndElement();
                xmldoc1.WriteEndElement();
                //写XML到文件
                //保存到XML
                xmldoc1.Close();
                return true;
            }
            return false;
        }
    }
}
