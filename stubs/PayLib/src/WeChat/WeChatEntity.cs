// Stand-in for the outside payment library PayLib (not served by any package registry).
// WeChat Pay (v2) request and result entities: signing (MD5 over the sorted fields and the
// API key) and XML conversion do their real work; only the fields the service layer uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace PayLib.Entity.WeChat
{
    /// <summary>
    /// Marks a property that is local to the caller and never sent to the gateway.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NotSentAttribute : Attribute
    {
    }

    /// <summary>
    /// Field conversion shared by the WeChat entities: fields are the public string properties.
    /// </summary>
    public abstract class WeChatData
    {
        /// <summary>
        /// The non-empty fields sent to or received from the gateway, by name.
        /// </summary>
        public SortedDictionary<string, string> ToFields()
        {
            var fields = new SortedDictionary<string, string>(StringComparer.Ordinal);
            foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.PropertyType != typeof(string) || !p.CanRead || p.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                if (p.GetCustomAttributes(typeof(NotSentAttribute), true).Length > 0)
                {
                    continue;
                }
                string value = (string)p.GetValue(this, null);
                if (!string.IsNullOrEmpty(value))
                {
                    fields[p.Name] = value;
                }
            }
            return fields;
        }

        /// <summary>
        /// The fields as the gateway's XML message (&lt;xml&gt;&lt;name&gt;&lt;![CDATA[value]]&gt;&lt;/name&gt;...&lt;/xml&gt;).
        /// </summary>
        public string ToXml()
        {
            return FieldsToXml(ToFields());
        }

        /// <summary>
        /// Sets the properties named like the elements of a gateway XML message.
        /// </summary>
        public void FromXml(string xml)
        {
            foreach (KeyValuePair<string, string> field in XmlToFields(xml))
            {
                PropertyInfo p = GetType().GetProperty(field.Key, BindingFlags.Public | BindingFlags.Instance);
                if (p != null && p.PropertyType == typeof(string) && p.CanWrite)
                {
                    p.SetValue(this, field.Value, null);
                }
            }
        }

        /// <summary>
        /// XML message of the given fields.
        /// </summary>
        public static string FieldsToXml(IDictionary<string, string> fields)
        {
            var sb = new StringBuilder("<xml>");
            foreach (KeyValuePair<string, string> field in fields)
            {
                if (field.Value == null)
                {
                    continue;
                }
                sb.Append('<').Append(field.Key).Append('>');
                sb.Append("<![CDATA[").Append(field.Value.Replace("]]>", "]]]]><![CDATA[>")).Append("]]>");
                sb.Append("</").Append(field.Key).Append('>');
            }
            sb.Append("</xml>");
            return sb.ToString();
        }

        /// <summary>
        /// Fields of a gateway XML message (the child elements of its root).
        /// </summary>
        public static SortedDictionary<string, string> XmlToFields(string xml)
        {
            var fields = new SortedDictionary<string, string>(StringComparer.Ordinal);
            if (string.IsNullOrEmpty(xml))
            {
                return fields;
            }
            var doc = new XmlDocument { XmlResolver = null };
            doc.LoadXml(xml);
            if (doc.DocumentElement == null)
            {
                return fields;
            }
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    fields[node.Name] = node.InnerText;
                }
            }
            return fields;
        }

        /// <summary>
        /// WeChat Pay v2 signature: MD5 of "k1=v1&amp;k2=v2...&amp;key=API key" over the sorted non-empty
        /// fields except sign, upper-case hex.
        /// </summary>
        public static string MakeSign(IDictionary<string, string> fields, string apiKey)
        {
            string content = string.Join("&", fields
                .Where(f => f.Key != "sign" && !string.IsNullOrEmpty(f.Value))
                .OrderBy(f => f.Key, StringComparer.Ordinal)
                .Select(f => f.Key + "=" + f.Value));
            content += "&key=" + apiKey;
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(content));
                var sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }

    /// <summary>
    /// Base of the WeChat Pay requests: merchant fields, nonce and signature.
    /// </summary>
    public abstract class WeChatRequestEntity : WeChatData
    {
        /// <summary>Official account / app id.</summary>
        public string appid { get; set; }
        /// <summary>Merchant id.</summary>
        public string mch_id { get; set; }
        /// <summary>Sub-merchant id (service provider mode).</summary>
        public string sub_mch_id { get; set; }
        /// <summary>Random string of the request.</summary>
        public string nonce_str { get; set; }
        /// <summary>Signature, set by <see cref="GenerateSign"/>.</summary>
        public string sign { get; set; }

        /// <summary>
        /// Fills nonce_str when empty and signs the request with the merchant's API key.
        /// </summary>
        public void GenerateSign(string apiKey)
        {
            if (string.IsNullOrEmpty(nonce_str))
            {
                nonce_str = Guid.NewGuid().ToString("N");
            }
            sign = null;
            sign = MakeSign(ToFields(), apiKey ?? string.Empty);
        }
    }

    /// <summary>
    /// Base of the WeChat Pay results: communication and business outcome.
    /// </summary>
    public abstract class WeChatResultEntity : WeChatData
    {
        /// <summary>SUCCESS / FAIL of the communication.</summary>
        public string return_code { get; set; }
        /// <summary>Communication message.</summary>
        public string return_msg { get; set; }
        /// <summary>SUCCESS / FAIL of the business call.</summary>
        public string result_code { get; set; }
        /// <summary>Business error code (USERPAYING, ORDERPAID, ...).</summary>
        public string err_code { get; set; }
        /// <summary>Business error text.</summary>
        public string err_code_des { get; set; }
        /// <summary>App id echoed by the gateway.</summary>
        public string appid { get; set; }
        /// <summary>Merchant id echoed by the gateway.</summary>
        public string mch_id { get; set; }
        /// <summary>Gateway signature.</summary>
        public string sign { get; set; }
        /// <summary>Gateway random string.</summary>
        public string nonce_str { get; set; }
    }

    /// <summary>Barcode (micropay) request.</summary>
    public class MicroPayEntity : WeChatRequestEntity
    {
        public string body { get; set; }
        public string out_trade_no { get; set; }
        /// <summary>Amount in fen.</summary>
        public string total_fee { get; set; }
        public string device_info { get; set; }
        public string spbill_create_ip { get; set; }
        /// <summary>Payer code scanned from the payer's phone.</summary>
        public string auth_code { get; set; }
    }

    /// <summary>Barcode (micropay) result.</summary>
    public class MicroPayResult : WeChatResultEntity
    {
        public string out_trade_no { get; set; }
        public string transaction_id { get; set; }
        public string openid { get; set; }
        public string trade_type { get; set; }
        public string bank_type { get; set; }
        public string total_fee { get; set; }
        public string cash_fee { get; set; }
        public string time_end { get; set; }
        public string device_info { get; set; }
    }

    /// <summary>Unified order request (NATIVE: the payer scans the QR code of code_url).</summary>
    public class UnifiedOrderEntity : WeChatRequestEntity
    {
        public string sub_appid { get; set; }
        public string body { get; set; }
        public string out_trade_no { get; set; }
        /// <summary>Amount in fen.</summary>
        public string total_fee { get; set; }
        public string device_info { get; set; }
        public string spbill_create_ip { get; set; }
        /// <summary>Address the gateway posts the payment result to.</summary>
        public string notify_url { get; set; }
        /// <summary>NATIVE, JSAPI, APP ...</summary>
        public string trade_type { get; set; }
        /// <summary>Product id (required for NATIVE).</summary>
        public string product_id { get; set; }
        /// <summary>no_credit forbids credit cards.</summary>
        public string limit_pay { get; set; }
    }

    /// <summary>Unified order result: prepay_id, and code_url for NATIVE.</summary>
    public class UnifiedOrderResult : WeChatResultEntity
    {
        public string trade_type { get; set; }
        public string prepay_id { get; set; }
        /// <summary>Content of the QR code the payer scans (NATIVE).</summary>
        public string code_url { get; set; }
        public string device_info { get; set; }
    }

    /// <summary>Order query request.</summary>
    public class OrderQueryEntity : WeChatRequestEntity
    {
        public string sub_appid { get; set; }
        public string out_trade_no { get; set; }
        public string transaction_id { get; set; }
    }

    /// <summary>Order query result.</summary>
    public class OrderQueryResult : WeChatResultEntity
    {
        public string out_trade_no { get; set; }
        public string transaction_id { get; set; }
        public string openid { get; set; }
        /// <summary>SUCCESS, REFUND, NOTPAY, CLOSED, REVOKED, USERPAYING, PAYERROR.</summary>
        public string trade_state { get; set; }
        public string trade_state_desc { get; set; }
        public string bank_type { get; set; }
        public string total_fee { get; set; }
        public string cash_fee { get; set; }
        public string cash_fee_type { get; set; }
        public string time_end { get; set; }
    }

    /// <summary>Refund request (needs the merchant certificate).</summary>
    public class RefundEntity : WeChatRequestEntity
    {
        public string out_trade_no { get; set; }
        public string transaction_id { get; set; }
        public string out_refund_no { get; set; }
        public string total_fee { get; set; }
        public string refund_fee { get; set; }
        public string op_user_id { get; set; }
        /// <summary>Path of the merchant certificate (local, not sent).</summary>
        [NotSent]
        public string SSlCert_path { get; set; }
        /// <summary>Password of the merchant certificate (local, not sent).</summary>
        [NotSent]
        public string SSLCert_password { get; set; }
    }

    /// <summary>Refund result.</summary>
    public class RefundResult : WeChatResultEntity
    {
        public string out_trade_no { get; set; }
        public string transaction_id { get; set; }
        public string out_refund_no { get; set; }
        public string refund_id { get; set; }
        public string refund_fee { get; set; }
        public string total_fee { get; set; }
        public string cash_fee { get; set; }
        public string cash_refund_fee { get; set; }
    }

    /// <summary>Refund query request.</summary>
    public class RefundQueryEntity : WeChatRequestEntity
    {
        public string out_trade_no { get; set; }
        public string transaction_id { get; set; }
        public string out_refund_no { get; set; }
    }

    /// <summary>Refund query result (first refund of the order).</summary>
    public class RefundQueryResult : WeChatResultEntity
    {
        public string out_trade_no { get; set; }
        public string transaction_id { get; set; }
        public string refund_count { get; set; }
        public string refund_fee { get; set; }
        public string out_refund_no_0 { get; set; }
        public string refund_id_sn { get; set; }
        /// <summary>SUCCESS, PROCESSING, CHANGE, REFUNDCLOSE.</summary>
        public string refund_status_0 { get; set; }
    }

    /// <summary>Close order request.</summary>
    public class CloseOrderEntity : WeChatRequestEntity
    {
        public string out_trade_no { get; set; }
    }

    /// <summary>Close order result.</summary>
    public class CloseOrderResult : WeChatResultEntity
    {
        public string result_msg { get; set; }
    }

    /// <summary>Reverse (cancel a barcode payment) request, needs the merchant certificate.</summary>
    public class ReverseOrderEntity : WeChatRequestEntity
    {
        public string out_trade_no { get; set; }
        public string transaction_id { get; set; }
        [NotSent]
        public string SSlCert_path { get; set; }
        [NotSent]
        public string SSLCert_password { get; set; }
    }

    /// <summary>Reverse result.</summary>
    public class ReverseOrderResult : WeChatResultEntity
    {
        public string result_msg { get; set; }
        /// <summary>Y when the gateway asks to call reverse again.</summary>
        public string recall { get; set; }
    }

    /// <summary>Daily bill download request.</summary>
    public class BillDownloadEntity : WeChatRequestEntity
    {
        /// <summary>Bill day, yyyyMMdd.</summary>
        public string bill_date { get; set; }
        /// <summary>ALL, SUCCESS, REFUND.</summary>
        public string bill_type { get; set; }
    }

    /// <summary>Daily bill download result: the bill text when return_code is SUCCESS.</summary>
    public class BillDownloadResult : WeChatResultEntity
    {
        /// <summary>The bill (CSV text as the gateway sends it).</summary>
        [NotSent]
        public string billBody { get; set; }
    }

    /// <summary>
    /// State of a WeChat order as a query reported it (kept by the caller).
    /// </summary>
    public class WeChatOrderState
    {
        public string return_code { get; set; }
        public string result_code { get; set; }
        public string out_trade_no { get; set; }
        public string transaction_id { get; set; }
        public string trade_state { get; set; }
        public string trade_state_desc { get; set; }
        public string time_end { get; set; }
        public string cash_fee { get; set; }
        public string cash_fee_type { get; set; }
    }
}
