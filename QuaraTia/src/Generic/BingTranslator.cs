/*
 * Translates text through the Bing translation web service. Each call first maps the Chinese
 * language names to service codes with GetLang. It then posts the client id and secret through
 * AdmAuthentication to get a fresh access token. Finally it sends a GET with the text and a Bearer
 * header through TranslateMethod and reads back the serialized string answer. An unsupported
 * language throws, while web and other failures are swallowed and return an empty string. No token
 * is cached, so each translation makes two HTTP requests.
 */
using System;
using System.Net;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.IO;

namespace QuaraTia.Generic
{
    public class BingTranslator
    {
        /// <summary>
        /// These values are fixed at construction, so one instance always translates the same
        /// language pair with the same account.
        /// </summary>
        private readonly string souLang;
        private readonly string tranLang;
        private readonly string clientId;
        private readonly string clientSecret;

        /// <summary>
        /// 按语种名称和账号（Client ID、Client Secret）创建
        /// </summary>
        public BingTranslator(string souLang, string tranLang, string clientId, string clientSecret)
        {
            this.souLang = souLang;
            this.tranLang = tranLang;
            this.clientId = clientId;
            this.clientSecret = clientSecret;
        }

        /// <summary>
        /// 用创建时的语种和账号获取bing翻译的结果
        /// </summary>
        public string Translate(string soutext)
        {
            return Translate(soutext, souLang, tranLang, clientId, clientSecret);
        }

        /// <summary>
        /// 获取bing翻译的结果
        /// </summary>
        /// <param name="soutext"></param>
        /// <param name="flang"></param>
        /// <param name="tlang"></param>
        /// <returns></returns>
      public static string Translate(string soutext, string flang, string tlang)
        {
            // Uses the fixed client id and secret written in this call instead of caller-supplied
            // ones.
            return Translate(soutext, flang, tlang, "YOUR_CLIENT_ID", "YOUR_CLIENT_SECRET");
        }

      private static string Translate(string soutext, string flang, string tlang, string clientId, string clientSecret)
        {
            string toReturn;
            // Both names must map to a code. For example, 韩语 appears in ChildformOperate.LangArr
            // but not in GetLang, so it gets "" and leads to the exception below.
            string flangText = GetLang(flang);
            string tlangText = GetLang(tlang);
            if (string.IsNullOrEmpty(flangText) || string.IsNullOrEmpty(tlangText))
            {
                // This is thrown before the try block, so unlike network failures it reaches the
                // caller.
                throw new Exception("暂时不支持此语种！");
            }
            // A new authentication object on each call means a new token request for each
            // translation.
            AdmAuthentication admAuth = new AdmAuthentication(clientId, clientSecret);//通过这种方式创建身份验证对象比较好
            try
            {
                AdmAccessToken token = admAuth.GetAccessToken();
                string headerValue = "Bearer " + token.access_token;
                toReturn = TranslateMethod(headerValue, soutext, flangText, tlangText);
                return toReturn;
            }
            catch (WebException e)
            {
                ProcessWebException(e);
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

      
         /// <summary>
        ///  翻译api,经过Bing翻译服务器处理
        /// </summary>
        /// <param name="authtoken"></param>
        /// <param name="souwrod"></param>
        /// <param name="flang"></param>
        /// <param name="tlang"></param>
        /// <returns></returns>
        private static string TranslateMethod(string authtoken, string souwrod, string flang, string tlang)
        {
            // Only the text is escaped; the language codes from GetLang go in as they are. For
            // example, "a&b" becomes "a%26b", so it cannot split the query.
            string translateUri = "http://api.microsofttranslator.com/v2/Http.svc/Translate?text=" + System.Uri.EscapeDataString(souwrod) + "&from=" + flang + "&to=" + tlang;
            System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(translateUri);

            req.Headers.Add("Authorization", authtoken);
            System.Net.WebResponse response = null;
            try
            {
                response = req.GetResponse();
                using (Stream stream = response.GetResponseStream())
                {
                    // The service returns the translation as a serialized string element, so a
                    // DataContractSerializer for string reads it back.
                    // Type.GetType("System.String") gives the same type as typeof(string).
                    System.Runtime.Serialization.DataContractSerializer dcs = new System.Runtime.Serialization.DataContractSerializer(Type.GetType("System.String"));
                    string sourceInfo = (string)dcs.ReadObject(stream);
                    return sourceInfo;
                }
            }
            catch
            {
                // Rethrows unchanged so that Translate's catch blocks decide the result; the
                // finally block still closes the response.
                throw;
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                    response = null;
                }
            }
        }

        /// <summary>
        /// 请求错误,输出响应流
        /// </summary>
        /// <param name="e"></param>
        private static void ProcessWebException(WebException e)
        {
            String strResponse = string.Empty;
            // A WebException without a response, such as one from a timeout, has no body to read.
            if (e.Response == null)
            {
                return;
            }
            // Reads the error body as ASCII into a local string and disposes the response and its
            // stream.
            using (HttpWebResponse response = (HttpWebResponse)e.Response)
            {
                using (Stream responseStream = response.GetResponseStream())
                {
                    using (StreamReader sr = new StreamReader(responseStream, System.Text.Encoding.ASCII))
                    {
                        strResponse = sr.ReadToEnd();
                    }
                }
            }
        }

        /// <summary>
        ///  语种对应的缩写
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string GetLang(string text)
        {
            // Matches the Chinese name exactly and case-sensitively. Any other text, including
            // null, falls to the default case and returns "", which Translate treats as
            // unsupported.
            string t1 = text;
            switch (t1)
            {
                case "中文简体":
                    return "zh-chs";
                case "英语":
                    return "en";
                case "德语":
                    return "DE";
                case "俄语":
                    return "ru";
                case "法语":
                    return "fr";
                case "罗马尼亚语":
                    return "ro";
                case "葡萄牙语":
                    return "pt";
                case "日语":
                    return "ja";
                case "西班牙语":
                    return "es";
                case "意大利语":
                    return "it";             
                default:
                    return "";
            }
        }
    }

    /// <summary>
    /// Bing翻译需要的一个实体类
    /// </summary>
    [DataContract]
    public class AdmAccessToken
    {
        /// <summary>
        /// DataMember uses the property names as they are, so these names must equal the JSON keys
        /// in the token reply for the values to be filled.
        /// </summary>
        [DataMember]
        public string access_token { get; set; }

        [DataMember]
        public string token_type { get; set; }

        [DataMember]
        public string expires_in { get; set; }

        [DataMember]
        public string scope { get; set; }
    }

    /// <summary>
    /// Bing翻译的身份验证：用Client ID和Client Secret向令牌服务换取访问令牌
    /// </summary>
    public class AdmAuthentication
    {
        public static readonly string DatamarketAccessUri = "http://datamarket.accesscontrol.windows.net/v2/OAuth2-13";
        /// <summary>
        /// The form body is built once per instance. The id and secret are percent-escaped, so
        /// characters like &amp; or = in them cannot break the form fields.
        /// </summary>
        private string request;

        public AdmAuthentication(string clientId, string clientSecret)
        {
            this.request = string.Format("grant_type=client_credentials&client_id={0}&client_secret={1}&scope=http://api.microsofttranslator.com",
                Uri.EscapeDataString(clientId), Uri.EscapeDataString(clientSecret));
        }

        /// <summary>
        /// 获取访问令牌（每次调用都重新申请）；失败时抛出WebException
        /// </summary>
        public AdmAccessToken GetAccessToken()
        {
            // Each call posts a new request; the token's expires_in is neither checked nor reused.
            WebRequest webRequest = WebRequest.Create(DatamarketAccessUri);
            webRequest.ContentType = "application/x-www-form-urlencoded";
            webRequest.Method = "POST";
            // ContentLength is set from the byte count before GetRequestStream opens the request
            // body.
            byte[] bytes = Encoding.ASCII.GetBytes(this.request);
            webRequest.ContentLength = bytes.Length;
            using (Stream outputStream = webRequest.GetRequestStream())
            {
                outputStream.Write(bytes, 0, bytes.Length);
            }
            using (WebResponse webResponse = webRequest.GetResponse())
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(AdmAccessToken));
                // The JSON is read straight from the response stream, which is disposed along with
                // the response by the using block.
                return (AdmAccessToken)serializer.ReadObject(webResponse.GetResponseStream());
            }
        }
    }
}
