// Stand-in for the outside payment library PayLib (not served by any package registry).
// Requests and responses of the unified-pay platform (JSON). A request knows its platform
// call (its class name without "Req") and makes the signed url of that call; the body is
// the request's JSON. The platform itself is answered by the billing stand-in
// (PayLib.Stand.StandGateway) through WebUtils, without network.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PayLib.Entity.NeuUnipay.Entity
{
    /// <summary>
    /// Fields every platform request carries, and its signed url.
    /// </summary>
    public class CommonReq
    {
        /// <summary>Project (merchant) id on the platform.</summary>
        public string projectId { get; set; }
        /// <summary>Pay channel type code.</summary>
        public string type { get; set; }
        /// <summary>Platform address the request goes to.</summary>
        public string serverURL { get; set; }

        /// <summary>Key that signs the url (not sent in the body).</summary>
        [JsonIgnore]
        [ScriptIgnore]
        public string signKey { get; set; }

        /// <summary>Platform call of the request: the class name without "Req".</summary>
        [JsonIgnore]
        [ScriptIgnore]
        public virtual string MethodName
        {
            get
            {
                string name = GetType().Name;
                return name.EndsWith("Req", StringComparison.Ordinal) ? name.Substring(0, name.Length - 3) : name;
            }
        }

        /// <summary>
        /// Url of the call: serverURL/method?projectId=..&amp;timestamp=..&amp;sign=.., the sign being
        /// the upper-case MD5 of the request's JSON, the timestamp and the key.
        /// </summary>
        public string GetSignUrl()
        {
            string timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            string json = JsonConvert.SerializeObject(this);
            string sign = Md5(json + timestamp + (signKey ?? string.Empty));
            return (serverURL ?? string.Empty).TrimEnd('/') + "/" + MethodName
                   + "?projectId=" + Uri.EscapeDataString(projectId ?? string.Empty)
                   + "&timestamp=" + timestamp + "&sign=" + sign;
        }

        /// <summary>Charset of the body.</summary>
        public string GetCharSet()
        {
            return "utf-8";
        }

        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                var sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }

    /// <summary>
    /// Fields every platform answer carries: respCode 00000 success, 10000 / 20000 failure.
    /// </summary>
    public class CommonRsp
    {
        public string respCode { get; set; }
        public string respMsg { get; set; }

        /// <summary>Base64 of the UTF-8 text (null stays null).</summary>
        public static string Base64Encode(string text)
        {
            return text == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>Text of UTF-8 base64 (null stays null).</summary>
        public static string Base64Decode(string base64)
        {
            return base64 == null ? null : Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }
    }

    /// <summary>Barcode pay (amounts in fen, 12 digits).</summary>
    public class barcodepayReq : CommonReq
    {
        public string store_id { get; set; }
        public string terminal_id { get; set; }
        public string out_trade_no { get; set; }
        public string total_amount { get; set; }
        public string auth_code { get; set; }
        public string subject { get; set; }
        public string body { get; set; }
        public string operator_id { get; set; }
    }

    /// <summary>Barcode pay / order query answer (trade_state SUCCESS, USERPAYING, NOTPAY, CLOSED, REFUND).</summary>
    public class barcodepayRsp : CommonRsp
    {
        public string trade_state { get; set; }
        public string out_trade_no { get; set; }
        public string trade_no { get; set; }
        public string total_amount { get; set; }
        public string amount { get; set; }
        public string buyer_id { get; set; }
        public string pay_time { get; set; }
    }

    /// <summary>Pre-create (the payer scans the returned code; amounts in fen, 12 digits).</summary>
    public class precreateReq : CommonReq
    {
        public string store_id { get; set; }
        public string terminal_id { get; set; }
        public string out_trade_no { get; set; }
        public string total_amount { get; set; }
        public string subject { get; set; }
        public string body { get; set; }
        public string operator_id { get; set; }
    }

    /// <summary>Pre-create answer (code_url: the code the payer scans).</summary>
    public class precreateRsp : CommonRsp
    {
        public string out_trade_no { get; set; }
        public string trade_no { get; set; }
        public string code_url { get; set; }
    }

    /// <summary>Order query.</summary>
    public class orderqueryReq : CommonReq
    {
        public string store_id { get; set; }
        public string out_trade_no { get; set; }
        public string trade_no { get; set; }
    }

    /// <summary>Order query answer.</summary>
    public class orderqueryRsp : barcodepayRsp
    {
    }

    /// <summary>Order cancel.</summary>
    public class ordercancelReq : CommonReq
    {
        public string store_id { get; set; }
        public string out_trade_no { get; set; }
    }

    /// <summary>Order cancel answer.</summary>
    public class ordercancelRsp : CommonRsp
    {
        public string trade_state { get; set; }
        public string out_trade_no { get; set; }
    }

    /// <summary>Refund (amounts in fen, 12 digits).</summary>
    public class refundReq : CommonReq
    {
        public string store_id { get; set; }
        public string terminal_id { get; set; }
        public string out_trade_no { get; set; }
        public string trade_no { get; set; }
        public string amount { get; set; }
        public string total_amount { get; set; }
        public string out_refund_no { get; set; }
        public string refund_reason { get; set; }
    }

    /// <summary>Refund / refund query answer (trade_state SUCCESS when refunded).</summary>
    public class refundRsp : CommonRsp
    {
        public string trade_state { get; set; }
        public string out_trade_no { get; set; }
        public string out_refund_no { get; set; }
        public string refund_id { get; set; }
        public string amount { get; set; }
    }

    /// <summary>Refund query.</summary>
    public class refundqueryReq : CommonReq
    {
        public string store_id { get; set; }
        public string out_trade_no { get; set; }
        public string out_refund_no { get; set; }
    }

    /// <summary>Refund query answer.</summary>
    public class refundqueryRsp : refundRsp
    {
    }

    /// <summary>Daily bill query.</summary>
    public class downloadurlqueryReq : CommonReq
    {
        /// <summary>yyyy-MM-dd.</summary>
        public string bill_date { get; set; }
    }

    /// <summary>Daily bill answer: the bill text, or an address to download it from.</summary>
    public class downloadurlqueryRsp : CommonRsp
    {
        public string billDataAddress { get; set; }
        public string billData { get; set; }
        public string billFileName { get; set; }
    }

    /// <summary>Android face pay: starts the face session on the terminal with this mac.</summary>
    public class androidfacepaystarReq : CommonReq
    {
        public string mac { get; set; }
        public string store_id { get; set; }
    }

    /// <summary>Android face pay start answer.</summary>
    public class androidfacepaystarRsp : CommonRsp
    {
        public string android_mac { get; set; }
    }

    /// <summary>Android face pay: state of the payer's face auth.</summary>
    public class androidfacepayqueryReq : CommonReq
    {
        public string mac { get; set; }
    }

    /// <summary>Android face pay state (android_status SUCCESS, FAIL, or waiting).</summary>
    public class androidfacepayqueryRsp : CommonRsp
    {
        public string android_mac { get; set; }
        public string android_status { get; set; }
        public string face_auth { get; set; }
    }

    /// <summary>Android face pay cancel.</summary>
    public class androidfacepaycancelReq : CommonReq
    {
        public string mac { get; set; }
    }

    /// <summary>Android face pay cancel answer.</summary>
    public class androidfacepaycancelRsp : CommonRsp
    {
        public string android_mac { get; set; }
    }

    /// <summary>Windows face pay: pre-start.</summary>
    public class windowfacepayprestarReq : CommonReq
    {
    }

    /// <summary>Windows face pay pre-start answer (respInfo JSON).</summary>
    public class windowfacepayprestarRsp : CommonRsp
    {
        public string respInfo { get; set; }
    }

    /// <summary>Windows face pay: start.</summary>
    public class windosfacepaystarReq : CommonReq
    {
        public string meath { get; set; }
        public string rawdata { get; set; }
        public string device_id { get; set; }
        public string metainfo { get; set; }
        public string store_id { get; set; }
        public string store_name { get; set; }
    }

    /// <summary>Windows face pay start answer (respInfo JSON).</summary>
    public class windowfacepaystarRsp : CommonRsp
    {
        public string respInfo { get; set; }
    }

    /// <summary>Face identity verification start.</summary>
    public class windowfaceIdentityVerificationstarReq : CommonReq
    {
        public string meath { get; set; }
        public string metainfo { get; set; }
    }

    /// <summary>Face identity verification answer (respInfo JSON).</summary>
    public class windowfaceIdentityVerificationstarRsp : CommonRsp
    {
        public string respInfo { get; set; }
    }

    /// <summary>ext_info of the face-pay init client data.</summary>
    public class FacePayInitClientDataChildExtInfo
    {
        public string certNo { get; set; }
        public string certName { get; set; }
        public string certType { get; set; }
        public string bizType { get; set; }
    }

    /// <summary>Face-pay init meta info of the device; fields other than extInfo and appVersion are kept as given.</summary>
    public class AlifaceInit
    {
        public FacePayInitClientDataChildExtInfo extInfo { get; set; }
        /// <summary>Version of the Alipay face client on the terminal (from its metainfo).</summary>
        public string appVersion { get; set; }

        [JsonExtensionData]
        private IDictionary<string, JToken> _rest = new Dictionary<string, JToken>();
    }

    /// <summary>Adds a pay channel configuration of a project.</summary>
    public class addsystemcfgReq : CommonReq
    {
        public string ProjectId { get; set; }
        public string AppId { get; set; }
        public string AlipayRsaPrivateKey { get; set; }
        public string AlipayRsaPublicKey { get; set; }
        public string LimitPay { get; set; }
        public string ProviderId { get; set; }
        public string Detail { get; set; }
        public string UnionpayRsaPrivateKey { get; set; }
        public string WeixinApiclientCert { get; set; }
        public string WeixinApiclientKey { get; set; }
        public string WeixinRootca { get; set; }
    }

    /// <summary>Add configuration answer.</summary>
    public class addsystemcfgRsp : CommonRsp
    {
    }

    /// <summary>Queries a pay channel configuration (type 0 Alipay, 1 WeChat).</summary>
    public class qrysystemcfgReq : CommonReq
    {
    }

    /// <summary>Query configuration answer.</summary>
    public class qrysystemcfgRsp : CommonRsp
    {
    }

    /// <summary>Deletes a pay channel configuration (type 0 Alipay, 1 WeChat).</summary>
    public class delsystemcfgReq : CommonReq
    {
    }

    /// <summary>Delete configuration answer.</summary>
    public class delsystemcfgRsp : CommonRsp
    {
    }
}
