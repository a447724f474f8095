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
        /// 获取bing翻译的结果
        /// </summary>
        /// <param name="soutext"></param>
        /// <param name="flang"></param>
        /// <param name="tlang"></param>
        /// <returns></returns>
      public static string Translate(string soutext, string flang, string tlang)
        {
            // Unsupported languages throw before any network call. Any failure after that returns
            // "", which callers cannot tell apart from an empty translation.
            string toReturn;
            string flangText = GetLang(flang);
            string tlangText = GetLang(tlang);
            if (string.IsNullOrEmpty(flangText) || string.IsNullOrEmpty(tlangText))
            {
                throw new Exception("暂时不支持此语种！");
            }
            AdmAuthentication admAuth = new AdmAuthentication("YOUR_CLIENT_ID", "YOUR_CLIENT_SECRET");//通过这种方式创建身份验证对象比较好
            try
            {
                // A new token is requested on every call. Nothing here caches it.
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
            // Only the text is URL-escaped. The language codes come from GetLang's fixed values
            // and are appended as they are.
            string translateUri = "http://api.microsofttranslator.com/v2/Http.svc/Translate?text=" + System.Uri.EscapeDataString(souwrod) + "&from=" + flang + "&to=" + tlang;
            System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(translateUri);

            req.Headers.Add("Authorization", authtoken);
            System.Net.WebResponse response = null;
            try
            {
                response = req.GetResponse();
                using (Stream stream = response.GetResponseStream())
                {
                    // The body is a single XML-serialised string, so it is read with
                    // DataContractSerializer rather than as plain text.
                    System.Runtime.Serialization.DataContractSerializer dcs = new System.Runtime.Serialization.DataContractSerializer(Type.GetType("System.String"));
                    string sourceInfo = (string)dcs.ReadObject(stream);
                    return sourceInfo;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closes the response on both success and failure, so the connection is released.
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
            // Connection-level failures carry no response, so there is nothing to read or dispose.
            if (e.Response == null)
            {
                return;
            }
            // Disposing here also releases the error response held by the exception.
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
            // A null or unknown name falls to the default branch and returns "".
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
                    return "jp";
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
        /// Member names match the fields of the token response, so the data-contract serializer can
        /// bind them. expires_in is kept as text.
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
}
