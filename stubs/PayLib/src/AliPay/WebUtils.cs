// Stand-in for the outside payment library PayLib (not served by any package registry).
// HTTP helper of the library. A request to an address registered as a payment gateway
// (PayLib.Stand.StandGateway: the unified-pay platform, bank and medical-insurance pay
// addresses of the configuration) is answered by the billing stand-in and never leaves the
// process. Other requests are real HTTP, but only to this machine (loopback); any other host
// is refused without sending anything.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using PayLib.Stand;

namespace PayLib.Util.AliPayF2F
{
    /// <summary>
    /// HTTP GET / POST helper.
    /// </summary>
    public class WebUtils
    {
        /// <summary>Timeout of one request in milliseconds.</summary>
        public int Timeout { get; set; }

        public WebUtils()
        {
            Timeout = 30000;
        }

        /// <summary>
        /// POSTs a JSON body and returns the answer text.
        /// </summary>
        public string DoPost_Json(string url, string json, string charset)
        {
            string answer;
            if (StandGateway.TryAnswer(url, json, out answer))
            {
                return answer;
            }
            return Send("POST", url, json, "application/json;charset=" + Charset(charset), charset);
        }

        /// <summary>
        /// POSTs the parameters as a JSON object and returns the answer text.
        /// </summary>
        public string DoPost_Json(string url, IDictionary<string, string> parameters, string charset)
        {
            return DoPost_Json(url, JsonConvert.SerializeObject(parameters ?? new Dictionary<string, string>()), charset);
        }

        /// <summary>
        /// POSTs a JSON body of a query call and returns the answer text (same transport as
        /// <see cref="DoPost_Json(string,string,string)"/>).
        /// </summary>
        public string DoPost_Json_Query(string url, string json, string charset)
        {
            return DoPost_Json(url, json, charset);
        }

        /// <summary>
        /// POSTs form parameters (application/x-www-form-urlencoded) and returns the answer text.
        /// </summary>
        public string DoPost(string url, IDictionary<string, string> parameters, string charset)
        {
            string form = BuildQuery(parameters, charset);
            string answer;
            if (StandGateway.TryAnswer(url, form, out answer))
            {
                return answer;
            }
            return Send("POST", url, form, "application/x-www-form-urlencoded;charset=" + Charset(charset), charset);
        }

        /// <summary>
        /// GETs the url with the query text appended and returns the answer text.
        /// </summary>
        public string DoGet(string url, string query, string charset)
        {
            string full = url;
            if (!string.IsNullOrEmpty(query))
            {
                full += (url.Contains("?") ? "&" : "?") + query;
            }
            string answer;
            if (StandGateway.TryAnswer(full, null, out answer))
            {
                return answer;
            }
            return Send("GET", full, null, null, charset);
        }

        /// <summary>
        /// "k1=v1&amp;k2=v2" of the non-empty parameters, values url-encoded.
        /// </summary>
        public static string BuildQuery(IDictionary<string, string> parameters, string charset)
        {
            if (parameters == null)
            {
                return string.Empty;
            }
            Encoding encoding = Encoding.GetEncoding(Charset(charset));
            return string.Join("&", parameters
                .Where(p => !string.IsNullOrEmpty(p.Key) && !string.IsNullOrEmpty(p.Value))
                .Select(p => p.Key + "=" + System.Web.HttpUtility.UrlEncode(p.Value, encoding)));
        }

        private string Send(string method, string url, string body, string contentType, string charset)
        {
            Uri uri = new Uri(url);
            if (!IsThisMachine(uri))
            {
                throw new WebException("PayLib stand-in: no network; " + uri.Host + " is not on this machine and is not a registered gateway");
            }
            Encoding encoding = Encoding.GetEncoding(Charset(charset));
            var request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Timeout = Timeout;
            request.Proxy = null;
            if (body != null)
            {
                byte[] data = encoding.GetBytes(body);
                request.ContentType = contentType;
                request.ContentLength = data.Length;
                using (Stream s = request.GetRequestStream())
                {
                    s.Write(data, 0, data.Length);
                }
            }
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), encoding))
            {
                return reader.ReadToEnd();
            }
        }

        private static bool IsThisMachine(Uri uri)
        {
            if (uri.IsLoopback)
            {
                return true;
            }
            IPAddress address;
            return IPAddress.TryParse(uri.Host, out address) && IPAddress.IsLoopback(address);
        }

        private static string Charset(string charset)
        {
            return string.IsNullOrEmpty(charset) ? "utf-8" : charset;
        }
    }
}
