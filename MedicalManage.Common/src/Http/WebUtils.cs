using System;
using System.IO;
using System.Net;
using System.Text;

namespace MedicalManage.Common.Http
{
    /// <summary>
    /// HTTP 请求工具
    /// </summary>
    public class WebUtils
    {
        private int _timeout = 100000;

        /// <summary>
        /// 请求超时（毫秒），默认 100000
        /// </summary>
        public int Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }

        /// <summary>
        /// 发送 GET 请求：query（如 a=1&amp;b=2）接在 url 之后，响应按 charset 解码返回。
        /// </summary>
        /// <param name="url">请求地址</param>
        /// <param name="query">查询串，可为空</param>
        /// <param name="charset">字符集，如 utf-8；为空时用 utf-8</param>
        /// <returns>响应文本</returns>
        public string DoGet(string url, string query, string charset)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }
            string fullUrl = url;
            if (!string.IsNullOrEmpty(query))
            {
                fullUrl += (url.Contains("?") ? "&" : "?") + query;
            }
            Encoding encoding = string.IsNullOrEmpty(charset) ? Encoding.UTF8 : Encoding.GetEncoding(charset);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(fullUrl);
            request.Method = "GET";
            request.KeepAlive = true;
            request.Timeout = _timeout;
            request.ContentType = "application/x-www-form-urlencoded;charset=" + encoding.WebName;

            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(stream, encoding))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
