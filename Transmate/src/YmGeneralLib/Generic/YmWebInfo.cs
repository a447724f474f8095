using System;
using System.IO;
using System.Net;

namespace YmGeneralLib.Generic
{
    /// <summary>
    /// 读取网站上的文件（如升级服务器上的版本文件）
    /// </summary>
    public class YmWebInfo : IDisposable
    {
        private readonly string baseUrl;
        private readonly WebClient client = new WebClient();

        /// <param name="baseUrl">文件所在的网址，以“/”结尾，如 http://updates.example/UpdatePackage/</param>
        public YmWebInfo(string baseUrl)
        {
            this.baseUrl = baseUrl;
        }

        /// <summary>
        /// 下载网址下的文件，返回其内容；网站不能访问或文件不存在时返回null
        /// </summary>
        /// <param name="file">文件名</param>
        public Stream GetStream(string file)
        {
            try
            {
                // The whole file is read here, so the stream stays readable after Dispose.
                return new MemoryStream(client.DownloadData(baseUrl + file));
            }
            catch (WebException)
            {
                return null;
            }
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }
}
