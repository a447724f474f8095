using System;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;

namespace UEFrame
{
    /// <summary>
    /// 有道翻译（有道开放API，账号为keyfrom和key；只做中英互译，方向由有道按原文自动判断）
    /// </summary>
    public class YouDaoTranslator
    {
        private readonly string keyfrom;
        private readonly string key;

        /// <param name="keyfrom">API名称（keyfrom）</param>
        /// <param name="key">API密钥（key）</param>
        public YouDaoTranslator(string keyfrom, string key)
        {
            this.keyfrom = keyfrom;
            this.key = key;
        }

        /// <summary>
        /// 翻译一段文本。有道返回错误码时返回空串；网络错误时抛出WebException
        /// </summary>
        public string Translate(string text)
        {
            // Uri.EscapeDataString throws ArgumentNullException for null, so text, keyfrom and key
            // must not be null.
            string url = "http://fanyi.youdao.com/openapi.do?keyfrom=" + Uri.EscapeDataString(keyfrom) + "&key=" + Uri.EscapeDataString(key)
                + "&type=data&doctype=json&version=1.1&q=" + Uri.EscapeDataString(text);
            byte[] data;
            using (WebClient wc = new WebClient())
            {
                // DownloadData also throws WebException for an HTTP error status.
                data = wc.DownloadData(url);
            }
            // The JSON answer is read as XML: {"errorCode":0,"translation":["..."]} becomes
            // <root><errorCode>0</errorCode><translation><item>...</item></translation></root>.
            XmlDocument doc = new XmlDocument();
            using (XmlDictionaryReader reader = JsonReaderWriterFactory.CreateJsonReader(data, XmlDictionaryReaderQuotas.Max))
            {
                doc.Load(reader);
            }
            XmlNode errorCode = doc.SelectSingleNode("/root/errorCode");
            // A missing errorCode is treated like a non-zero one and gives an empty result.
            if (errorCode == null || errorCode.InnerText != "0")
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (XmlNode item in doc.SelectNodes("/root/translation/item"))
            {
                // Several translation items are joined with "\n". No items gives an empty string,
                // even when errorCode is 0.
                if (sb.Length > 0)
                {
                    sb.Append("\n");
                }
                sb.Append(item.InnerText);
            }
            return sb.ToString();
        }
    }
}
