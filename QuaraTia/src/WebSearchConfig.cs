/*
 * Makes sure a default web search configuration file exists in the user's Personal folder.
 * GetWebSearchConfig checks for the file and calls CreateWebSearchConfig only when it is missing,
 * so an existing file is neither read nor overwritten here. The created XML has a WebSearchConfig
 * root with one WebSearch element per site. Each element carries a display name, a URL template
 * and an IsAdded flag.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace QuaraTia
{
    public static class WebSearchConfig
    {
        /// <summary>
        /// Resolved once, when the class is first used; on Windows the Personal folder is the
        /// user's Documents folder.
        /// </summary>
        public static readonly string StrConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WebSearch.xml");

        /// <summary>
        /// Returns nothing; it only creates the file when it is absent, leaving any existing file
        /// untouched whatever it contains.
        /// </summary>
        public static void GetWebSearchConfig()
        {
            if (!File.Exists(StrConfigPath)) 
            {
                CreateWebSearchConfig();
            }
        }

        private static void CreateWebSearchConfig()
        {
            XmlDocument xmlDoc =  new XmlDocument();

            try
            {

                
                XmlDeclaration xmldecl;
                // The declaration has to be the first node, so it is appended before the root
                // element; XmlDocument rejects a declaration placed after it.
                xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                xmlDoc.AppendChild(xmldecl);


                XmlElement webSearchConfigElement = xmlDoc.CreateElement("WebSearchConfig");
                xmlDoc.AppendChild(webSearchConfigElement);
                
                // In each Url, {0} is a composite-format placeholder for the text to look up, and
                // IsAdded is stored as the string "true" or "false".
                XmlElement web1 = xmlDoc.CreateElement("WebSearch");
                web1.SetAttribute("UrlName", "有道词典");
                web1.SetAttribute("Url", "http://dict.youdao.com/search?q={0}");
                web1.SetAttribute("IsAdded", "true");
                webSearchConfigElement.AppendChild(web1);


                XmlElement web2 = xmlDoc.CreateElement("WebSearch");
                web2.SetAttribute("UrlName", "爱词霸");
                web2.SetAttribute("Url", "http://www.iciba.com/{0}");
                web2.SetAttribute("IsAdded", "true");
                webSearchConfigElement.AppendChild(web2);


                XmlElement web3 = xmlDoc.CreateElement("WebSearch");
                web3.SetAttribute("UrlName", "必应词典");
                web3.SetAttribute("Url", "http://cn.bing.com/dict/search?q={0}");
                // Of the nine entries, only the first, second and fourth start with IsAdded set to
                // "true".
                web3.SetAttribute("IsAdded", "false");
                webSearchConfigElement.AppendChild(web3);

                XmlElement web4 = xmlDoc.CreateElement("WebSearch");
                web4.SetAttribute("UrlName", "thefreedictionary");
                web4.SetAttribute("Url", "http://encyclopedia.thefreedictionary.com/{0}");
                web4.SetAttribute("IsAdded", "true");
                webSearchConfigElement.AppendChild(web4);

                XmlElement web5 = xmlDoc.CreateElement("WebSearch");
                web5.SetAttribute("UrlName", "百度百科");
                web5.SetAttribute("Url", "http://baike.baidu.com/search/word?word={0}");
                web5.SetAttribute("IsAdded", "false");
                webSearchConfigElement.AppendChild(web5);

                XmlElement web6 = xmlDoc.CreateElement("WebSearch");
                web6.SetAttribute("UrlName", "Tmxmall");
                web6.SetAttribute("Url", "http://www.tmxmall.com/services/doSentenceTrans?text={0}");
                web6.SetAttribute("IsAdded", "false");
                webSearchConfigElement.AppendChild(web6);

                XmlElement web7 = xmlDoc.CreateElement("WebSearch");
                web7.SetAttribute("UrlName", "Linguee");
                web7.SetAttribute("Url", "http://cn.linguee.com/search?source=auto&query={0}");
                web7.SetAttribute("IsAdded", "false");
                webSearchConfigElement.AppendChild(web7);

                XmlElement web8 = xmlDoc.CreateElement("WebSearch");
                web8.SetAttribute("UrlName", "句酷");
                web8.SetAttribute("Url", "http://www.jukuu.com/search.php?q={0}");
                web8.SetAttribute("IsAdded", "false");
                webSearchConfigElement.AppendChild(web8);

                XmlElement web9 = xmlDoc.CreateElement("WebSearch");
                web9.SetAttribute("UrlName", "互动百科");
                web9.SetAttribute("Url", "http://www.baike.com/wiki/{0}");
                web9.SetAttribute("IsAdded", "false");
                webSearchConfigElement.AppendChild(web9);



                // The file is written only once the whole tree is built, so a failure while
                // building leaves no file behind and the next call tries again.
                xmlDoc.Save(StrConfigPath);
                         
            }
            catch (Exception ex)
            {
                // Any failure, including one from Save, reaches the caller as a plain Exception
                // carrying only the original message, without the original type or an inner
                // exception.
                throw new Exception(ex.Message);
            }
        }
    }
}
