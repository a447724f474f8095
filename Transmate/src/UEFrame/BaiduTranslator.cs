using System;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace UEFrame
{
    /// <summary>
    /// 百度翻译（百度翻译开放平台，账号为APP ID和密钥）
    /// </summary>
    public class BaiduTranslator
    {
        private readonly string from;
        private readonly string to;
        private readonly string appid;
        private readonly string secretKey;

        /// <param name="souLang">原文语种名称，如“中文简体”</param>
        /// <param name="tranLang">译文语种名称，如“英语”</param>
        /// <param name="appid">APP ID</param>
        /// <param name="secretKey">密钥</param>
        public BaiduTranslator(string souLang, string tranLang, string appid, string secretKey)
        {
            this.from = GetLang(souLang);
            this.to = GetLang(tranLang);
            this.appid = appid;
            this.secretKey = secretKey;
        }

        /// <summary>
        /// 翻译一段文本，多行时各行译文以换行相连。百度返回错误码时返回空串；网络错误时抛出WebException
        /// </summary>
        public string Translate(string text)
        {
            if (string.IsNullOrEmpty(from) || string.IsNullOrEmpty(to))
            {
                throw new Exception("暂时不支持此语种！");
            }
            // The request is signed with MD5(appid + text + salt + key), in lower-case hex.
            string salt = new Random().Next(10000, 99999).ToString();
            string sign;
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(appid + text + salt + secretKey));
                sign = BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
            string url = "http://api.fanyi.baidu.com/api/trans/vip/translate?q=" + Uri.EscapeDataString(text) + "&from=" + from + "&to=" + to
                + "&appid=" + Uri.EscapeDataString(appid) + "&salt=" + salt + "&sign=" + sign;
            byte[] data;
            using (WebClient wc = new WebClient())
            {
                data = wc.DownloadData(url);
            }
            // The JSON answer {"from","to","trans_result":[{"src","dst"}]} or {"error_code","error_msg"}
            // is read as XML: trans_result/item/dst.
            XmlDocument doc = new XmlDocument();
            using (XmlDictionaryReader reader = JsonReaderWriterFactory.CreateJsonReader(data, XmlDictionaryReaderQuotas.Max))
            {
                doc.Load(reader);
            }
            if (doc.SelectSingleNode("/root/error_code") != null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (XmlNode dst in doc.SelectNodes("/root/trans_result/item/dst"))
            {
                if (sb.Length > 0)
                {
                    sb.Append("\n");
                }
                sb.Append(dst.InnerText);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 语种对应的百度语种代码，不支持的语种返回空串
        /// </summary>
        private static string GetLang(string text)
        {
            switch (text)
            {
                case "中文简体":
                    return "zh";
                case "中文繁体":
                    return "cht";
                case "英语":
                    return "en";
                case "德语":
                    return "de";
                case "俄语":
                    return "ru";
                case "法语":
                    return "fra";
                case "韩语":
                    return "kor";
                case "罗马尼亚语":
                    return "rom";
                case "葡萄牙语":
                    return "pt";
                case "日语":
                    return "jp";
                case "西班牙语":
                    return "spa";
                case "意大利语":
                    return "it";
                default:
                    return "";
            }
        }
    }
}
