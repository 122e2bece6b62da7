// Stand-in for the outside payment library PayLib (not served by any package registry).
// WeChat official-account (H5) helpers: configuration from appSettings ("WeChatH5.Name"),
// the access token and JS-API ticket, and the JS-SDK signature (SHA1, real work). The WeChat
// servers are out of reach (no network): the token and ticket are issued locally from the
// configured app id and secret and kept for their lifetime (7200 s), as the session cache
// of the real helper keeps them.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using PayLib.Stand;

namespace PayLib.Entity.online.H5WeChat
{
    /// <summary>
    /// Official-account configuration.
    /// </summary>
    public class H5Config
    {
        private const string Section = "WeChatH5";

        /// <summary>WeChat API root (https://api.weixin.qq.com unless configured).</summary>
        public static string weixinApiPath
        {
            get { return Settings.Get(Section, null, "weixinApiPath") ?? "https://api.weixin.qq.com"; }
        }

        public string appid { get; set; }
        public string secret { get; set; }

        /// <summary>Reads the configuration.</summary>
        public static H5Config readConfig()
        {
            return new H5Config
            {
                appid = Settings.Get(Section, null, "appid"),
                secret = Settings.Get(Section, null, "secret")
            };
        }

        /// <summary>Charset of the calls.</summary>
        public string GetCharSet()
        {
            return "utf-8";
        }
    }

    /// <summary>Answer of the web-page OAuth code exchange.</summary>
    public class QueryOPenidH5Rsp
    {
        public string access_token { get; set; }
        public int expires_in { get; set; }
        public string refresh_token { get; set; }
        public string openid { get; set; }
        public string scope { get; set; }
        public int errcode { get; set; }
        public string errmsg { get; set; }
    }

    /// <summary>Result of the JS-SDK signature.</summary>
    public class JSSDKSignature
    {
        public string access_token { get; set; }
        public string jsapi_ticket { get; set; }
        public string nonceStr { get; set; }
        public string timestamp { get; set; }
        public string url { get; set; }
        public string signature { get; set; }
    }

    /// <summary>
    /// Access token, JS-API ticket and JS-SDK signature.
    /// </summary>
    public class WeChatUtils
    {
        private static readonly object Gate = new object();
        private static readonly Dictionary<string, KeyValuePair<string, DateTime>> Issued = new Dictionary<string, KeyValuePair<string, DateTime>>();
        private static readonly TimeSpan Lifetime = TimeSpan.FromSeconds(7200);

        /// <summary>
        /// Access token of the configured official account; null when no app id / secret is
        /// configured.
        /// </summary>
        public string GetWeChatTokenFromSession()
        {
            H5Config cfg = H5Config.readConfig();
            if (string.IsNullOrEmpty(cfg.appid) || string.IsNullOrEmpty(cfg.secret))
            {
                return null;
            }
            return Issue("token|" + cfg.appid, cfg.appid + cfg.secret);
        }

        /// <summary>
        /// JS-API ticket of the access token; null when the token is empty.
        /// </summary>
        public string GetJSAPITicketFromSession(string accessToken)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                return null;
            }
            return Issue("ticket|" + accessToken, accessToken);
        }

        /// <summary>
        /// JS-SDK signature: SHA1 of "jsapi_ticket=..&amp;noncestr=..&amp;timestamp=..&amp;url=.." (the url
        /// without its #fragment).
        /// </summary>
        public JSSDKSignature MakeSignatureOfJSSDK(string accessToken, string jsapiTicket, string url)
        {
            string nonce = Guid.NewGuid().ToString("N").Substring(0, 16);
            string timestamp = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
            string pageUrl = url ?? string.Empty;
            int hash = pageUrl.IndexOf('#');
            if (hash >= 0)
            {
                pageUrl = pageUrl.Substring(0, hash);
            }
            string content = "jsapi_ticket=" + jsapiTicket + "&noncestr=" + nonce + "&timestamp=" + timestamp + "&url=" + pageUrl;
            return new JSSDKSignature
            {
                access_token = accessToken,
                jsapi_ticket = jsapiTicket,
                nonceStr = nonce,
                timestamp = timestamp,
                url = pageUrl,
                signature = Sha1(content)
            };
        }

        private static string Issue(string key, string seed)
        {
            lock (Gate)
            {
                KeyValuePair<string, DateTime> held;
                if (Issued.TryGetValue(key, out held) && held.Value > DateTime.Now)
                {
                    return held.Key;
                }
                string value = Sha1(seed + "|" + Guid.NewGuid().ToString("N"));
                Issued[key] = new KeyValuePair<string, DateTime>(value, DateTime.Now.Add(Lifetime));
                return value;
            }
        }

        internal static string Sha1(string text)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                var sb = new StringBuilder();
                foreach (byte b in sha1.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}

namespace PayLib.Entity.online.MPWeChat
{
    /// <summary>
    /// Mini-program configuration, read from appSettings ("WeChatMP.Name").
    /// </summary>
    public class MPConfig
    {
        private const string Section = "WeChatMP";

        /// <summary>Address of the code-to-session call.</summary>
        public static string code2SessionPath
        {
            get { return Settings.Get(Section, null, "code2SessionPath") ?? "https://api.weixin.qq.com/sns/jscode2session"; }
        }

        public string appid { get; set; }
        public string secret { get; set; }

        /// <summary>Reads the configuration.</summary>
        public static MPConfig readConfig()
        {
            return new MPConfig
            {
                appid = Settings.Get(Section, null, "appid"),
                secret = Settings.Get(Section, null, "secret")
            };
        }

        /// <summary>Charset of the calls.</summary>
        public string GetCharSet()
        {
            return "utf-8";
        }
    }

    /// <summary>Answer of the mini-program code-to-session call.</summary>
    public class QueryOpenIdRsp
    {
        public string openid { get; set; }
        public string session_key { get; set; }
        public string unionid { get; set; }
        public int errcode { get; set; }
        public string errmsg { get; set; }
    }

    /// <summary>Answer of the mini-program phone number call.</summary>
    public class OnlineQuerUseryPhoneRsp
    {
        public int errcode { get; set; }
        public string errmsg { get; set; }
        public PhoneInfo phone_info { get; set; }
    }

    /// <summary>Phone number of a mini-program user.</summary>
    public class PhoneInfo
    {
        public string phoneNumber { get; set; }
        public string purePhoneNumber { get; set; }
        public string countryCode { get; set; }
    }
}

namespace PayLib.Entity.online.H5WeChat.TemplateMessage.Entity
{
    /// <summary>Answer of a template / subscribe message send.</summary>
    public class SendTemplateMsgRsp
    {
        public int errcode { get; set; }
        public string errmsg { get; set; }
        public string msgid { get; set; }
    }
}

namespace PayLib.Entity.online.H5WeChat.TemplateMessage
{
    using PayLib.Entity.online.H5WeChat.TemplateMessage.Entity;

    /// <summary>
    /// Sends mini-program subscribe messages. The WeChat servers are out of reach (no
    /// network): a message with a valid token is put into PayLib.Stand.MessageOutbox, where
    /// tests read it.
    /// </summary>
    public static class TemplateMessageApi
    {
        /// <summary>
        /// Sends the message (any object; it is sent as its JSON) with the access token.
        /// </summary>
        public static SendTemplateMsgRsp MiniSendTemplateMessage_Deal(string accessToken, object message)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                return new SendTemplateMsgRsp { errcode = 40001, errmsg = "invalid credential, access_token is invalid" };
            }
            if (message == null)
            {
                return new SendTemplateMsgRsp { errcode = 47001, errmsg = "data format error" };
            }
            string id = MessageOutbox.Put("miniprogram.subscribe", Newtonsoft.Json.JsonConvert.SerializeObject(message));
            return new SendTemplateMsgRsp { errcode = 0, errmsg = "ok", msgid = id };
        }
    }
}
