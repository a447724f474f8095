// Stand-in for the Tmxmall plug-in's online-memory helper (Tmxmall.dll, outside code), written from
// the program's calls: TmxMallHelper.GetTmxMallResult(text, isRelatedSearch) -> TmxMallResult with
// tu_set (src, tgt, fuzzy) and gls_set (src, tgt). It asks the Tmxmall service
// http://api.tmxmall.com/v1/http/search (answered by stubs/WebStub) with the account the plug-in's
// settings command saved in Documents\Transmate\TmxUserCfg.xml.
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;

namespace TmxMall
{
    public static class TmxMallHelper
    {
        /// <summary>Documents\Transmate\TmxUserCfg.xml: TmxConfig/UserName, ClientId, IsEnableRelatedSearch.</summary>
        public static string ConfigPath
        {
            get { return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate"), "TmxUserCfg.xml"); }
        }

        /// <summary>
        /// Queries the online memory. isRelatedSearch true gives the sentences that contain the text
        /// (reference search), false the fuzzy matches of the whole sentence. Failures are thrown as an
        /// Exception whose InnerException is the cause (a WebException when the service is unreachable);
        /// an error the service reports is thrown with its message.
        /// </summary>
        public static TmxMallResult GetTmxMallResult(string text, bool isRelatedSearch)
        {
            TmxMallResult result;
            try
            {
                string url = "http://api.tmxmall.com/v1/http/search?text=" + Uri.EscapeDataString(text)
                    + "&user_name=" + Uri.EscapeDataString(ReadConfig("UserName"))
                    + "&client_id=" + Uri.EscapeDataString(ReadConfig("ClientId"))
                    + "&related=" + (isRelatedSearch ? "true" : "false");
                using (WebClient wc = new WebClient())
                using (MemoryStream ms = new MemoryStream(wc.DownloadData(url)))
                {
                    result = (TmxMallResult)new DataContractJsonSerializer(typeof(TmxMallResult)).ReadObject(ms);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Tmxmall查询失败：" + ex.Message, ex);
            }
            if (result.error_code != 0)
            {
                throw new Exception(result.error_msg);
            }
            return result;
        }

        internal static string ReadConfig(string name)
        {
            if (!File.Exists(ConfigPath))
            {
                return "";
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(ConfigPath);
            XmlNode node = doc.SelectSingleNode("//TmxConfig/" + name);
            return node == null ? "" : node.InnerText;
        }
    }

    [DataContract]
    public class TmxMallResult
    {
        [DataMember]
        public int error_code { get; set; }

        [DataMember]
        public string error_msg { get; set; }

        /// <summary>Sentence matches.</summary>
        [DataMember]
        public Tu[] tu_set { get; set; }

        /// <summary>Term matches.</summary>
        [DataMember]
        public Gls[] gls_set { get; set; }
    }

    [DataContract]
    public class Tu
    {
        [DataMember]
        public string src { get; set; }

        [DataMember]
        public string tgt { get; set; }

        /// <summary>Match score as text, 0 to 1 ("0.85").</summary>
        [DataMember]
        public string fuzzy { get; set; }
    }

    [DataContract]
    public class Gls
    {
        [DataMember]
        public string src { get; set; }

        [DataMember]
        public string tgt { get; set; }
    }
}
