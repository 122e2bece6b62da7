// Stand-in for the outside payment library PayLib (not served by any package registry).
// Alipay face-to-face requests and responses. A request turns into the gateway's signed
// parameters (biz_content as JSON, RSA signature when a merchant key is configured); a
// response is read from the gateway's JSON answer (Body).
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PayLib.Util.AliPayF2F;

namespace PayLib.Entity.AliPayF2F
{
    /// <summary>
    /// Base of the Alipay requests: gateway method, seller configuration, biz content.
    /// </summary>
    public abstract class AlipayRequest
    {
        protected AlipayRequest(string sellerName)
        {
            SellerName = sellerName;
            Config = AliPayConfig.AliPayConfigUpdate(sellerName);
            SignType = Config.sign_type;
            if (!string.IsNullOrEmpty(Config.sys_service_provider_id))
            {
                extend_params = new JObject { ["sys_service_provider_id"] = Config.sys_service_provider_id }.ToString(Formatting.None);
            }
        }

        /// <summary>Gateway method name (alipay.trade.precreate, ...).</summary>
        public abstract string ApiName { get; }
        /// <summary>Seller whose configuration signs the request.</summary>
        public string SellerName { get; private set; }
        /// <summary>The seller configuration.</summary>
        [JsonIgnore]
        public AliPayConfig Config { get; private set; }
        /// <summary>RSA or RSA2.</summary>
        public string SignType { get; set; }
        /// <summary>App auth token when the merchant authorised a service provider.</summary>
        public string app_auth_token { get; set; }
        /// <summary>Extend params of the seller (service provider id) as JSON text.</summary>
        public string extend_params { get; set; }
        /// <summary>The biz content object.</summary>
        public abstract object BizContentObject { get; }

        /// <summary>
        /// The gateway's parameters of this request, signed.
        /// </summary>
        public IDictionary<string, string> GetParameters()
        {
            var p = new Dictionary<string, string>
            {
                { "app_id", Config.app_id },
                { "method", ApiName },
                { "format", "JSON" },
                { "charset", Config.charset },
                { "sign_type", SignType },
                { "timestamp", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") },
                { "version", "1.0" },
                { "app_auth_token", app_auth_token },
                { "biz_content", JsonConvert.SerializeObject(BizContentObject, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }) }
            };
            if (!string.IsNullOrEmpty(Config.merchant_private_key))
            {
                p["sign"] = AlipaySignature.RSASign(AlipaySignature.GetSignContent(p), Config.merchant_private_key, Config.charset, SignType);
            }
            return p;
        }
    }

    /// <summary>
    /// Alipay request with a typed biz content.
    /// </summary>
    public abstract class AlipayRequest<TBiz> : AlipayRequest where TBiz : class
    {
        protected AlipayRequest(string sellerName) : base(sellerName)
        {
        }

        /// <summary>The biz content.</summary>
        public TBiz BizContentEntity { get; set; }

        public override object BizContentObject
        {
            get { return BizContentEntity; }
        }
    }

    /// <summary>
    /// Base of the Alipay responses, read from the gateway's JSON answer.
    /// </summary>
    public abstract class AlipayResponse
    {
        /// <summary>The gateway's JSON answer.</summary>
        public string Body { get; set; }
        public string Code { get; set; }
        public string Msg { get; set; }
        public string SubCode { get; set; }
        public string SubMsg { get; set; }

        /// <summary>True unless Code is 10000.</summary>
        public bool IsError
        {
            get { return Code != "10000"; }
        }

        /// <summary>
        /// Reads the response node ("alipay_trade_xxx_response") of the answer.
        /// </summary>
        public void Read(string body, string responseNode)
        {
            Body = body;
            JObject root = JObject.Parse(body);
            var node = root[responseNode] as JObject ?? new JObject();
            Code = (string)node["code"];
            Msg = (string)node["msg"];
            SubCode = (string)node["sub_code"];
            SubMsg = (string)node["sub_msg"];
            ReadFields(node);
        }

        /// <summary>Reads the fields of the response node.</summary>
        protected abstract void ReadFields(JObject node);
    }

    /// <summary>Precreate (QR code) biz content.</summary>
    public class AlipayTradePrecreateBizContent
    {
        public string out_trade_no { get; set; }
        public string seller_id { get; set; }
        public string total_amount { get; set; }
        public string discountable_amount { get; set; }
        public string undiscountable_amount { get; set; }
        public string subject { get; set; }
        public string body { get; set; }
        public string goods_detail { get; set; }
        public string operator_id { get; set; }
        public string store_id { get; set; }
        public string terminal_id { get; set; }
        public string extend_params { get; set; }
        public string time_expire { get; set; }
        public string disable_pay_channels { get; set; }
    }

    /// <summary>Precreate (QR code) request.</summary>
    public class AlipayTradePrecreateRequest : AlipayRequest<AlipayTradePrecreateBizContent>
    {
        public AlipayTradePrecreateRequest(string sellerName) : base(sellerName)
        {
        }

        public override string ApiName
        {
            get { return "alipay.trade.precreate"; }
        }
    }

    /// <summary>Precreate (QR code) response.</summary>
    public class AlipayTradePrecreateResponse : AlipayResponse
    {
        public string OutTradeNo { get; set; }
        /// <summary>QR code content to show to the payer.</summary>
        public string QrCode { get; set; }

        protected override void ReadFields(JObject node)
        {
            OutTradeNo = (string)node["out_trade_no"];
            QrCode = (string)node["qr_code"];
        }
    }

    /// <summary>Barcode pay biz content.</summary>
    public class AlipayTradePayBizContent : AlipayTradePrecreateBizContent
    {
        /// <summary>bar_code.</summary>
        public string scene { get; set; }
        /// <summary>Payer code scanned from the payer's phone.</summary>
        public string auth_code { get; set; }
    }

    /// <summary>Barcode pay request.</summary>
    public class AlipayTradePayRequest : AlipayRequest<AlipayTradePayBizContent>
    {
        public AlipayTradePayRequest(string sellerName) : base(sellerName)
        {
        }

        public override string ApiName
        {
            get { return "alipay.trade.pay"; }
        }
    }

    /// <summary>Barcode pay response: Code 10000 paid, 10003 waiting for the payer.</summary>
    public class AlipayTradePayResponse : AlipayResponse
    {
        public string OutTradeNo { get; set; }
        public string TradeNo { get; set; }
        public string BuyerLogonId { get; set; }
        public string TotalAmount { get; set; }
        public string BuyerPayAmount { get; set; }
        public string GmtPayment { get; set; }

        protected override void ReadFields(JObject node)
        {
            OutTradeNo = (string)node["out_trade_no"];
            TradeNo = (string)node["trade_no"];
            BuyerLogonId = (string)node["buyer_logon_id"];
            TotalAmount = (string)node["total_amount"];
            BuyerPayAmount = (string)node["buyer_pay_amount"];
            GmtPayment = (string)node["gmt_payment"];
        }
    }

    /// <summary>Biz content naming one trade (query, cancel).</summary>
    public class AlipayTradeBizContent
    {
        public string out_trade_no { get; set; }
        public string trade_no { get; set; }
    }

    /// <summary>Order query request.</summary>
    public class AlipayTradeQueryRequest : AlipayRequest<AlipayTradeBizContent>
    {
        public AlipayTradeQueryRequest(string sellerName) : base(sellerName)
        {
        }

        public override string ApiName
        {
            get { return "alipay.trade.query"; }
        }
    }

    /// <summary>Order query response (TradeStatus WAIT_BUYER_PAY, TRADE_SUCCESS, TRADE_CLOSED).</summary>
    public class AlipayTradeQueryResponse : AlipayTradePayResponse
    {
        public string TradeStatus { get; set; }
        public string SendPayDate { get; set; }

        protected override void ReadFields(JObject node)
        {
            base.ReadFields(node);
            TradeStatus = (string)node["trade_status"];
            SendPayDate = (string)node["send_pay_date"];
        }
    }

    /// <summary>Cancel request.</summary>
    public class AlipayTradeCancelRequest : AlipayRequest<AlipayTradeBizContent>
    {
        public AlipayTradeCancelRequest(string sellerName) : base(sellerName)
        {
        }

        public override string ApiName
        {
            get { return "alipay.trade.cancel"; }
        }
    }

    /// <summary>Cancel response (Action close or refund).</summary>
    public class AlipayTradeCancelResponse : AlipayResponse
    {
        public string OutTradeNo { get; set; }
        public string TradeNo { get; set; }
        public string RetryFlag { get; set; }
        public string Action { get; set; }

        protected override void ReadFields(JObject node)
        {
            OutTradeNo = (string)node["out_trade_no"];
            TradeNo = (string)node["trade_no"];
            RetryFlag = (string)node["retry_flag"];
            Action = (string)node["action"];
        }
    }

    /// <summary>Refund biz content.</summary>
    public class AlipayTradeRefundBizContent
    {
        public string out_trade_no { get; set; }
        public string trade_no { get; set; }
        public string refund_amount { get; set; }
        public string refund_reason { get; set; }
        public string out_request_no { get; set; }
        public string operator_id { get; set; }
        public string store_id { get; set; }
        public string terminal_id { get; set; }
    }

    /// <summary>Refund request.</summary>
    public class AlipayTradeRefundRequest : AlipayRequest<AlipayTradeRefundBizContent>
    {
        public AlipayTradeRefundRequest(string sellerName) : base(sellerName)
        {
        }

        public override string ApiName
        {
            get { return "alipay.trade.refund"; }
        }
    }

    /// <summary>Refund response.</summary>
    public class AlipayTradeRefundResponse : AlipayResponse
    {
        public string OutTradeNo { get; set; }
        public string TradeNo { get; set; }
        public string BuyerLogonId { get; set; }
        public string FundChange { get; set; }
        public string RefundFee { get; set; }
        public string GmtRefundPay { get; set; }

        protected override void ReadFields(JObject node)
        {
            OutTradeNo = (string)node["out_trade_no"];
            TradeNo = (string)node["trade_no"];
            BuyerLogonId = (string)node["buyer_logon_id"];
            FundChange = (string)node["fund_change"];
            RefundFee = (string)node["refund_fee"];
            GmtRefundPay = (string)node["gmt_refund_pay"];
        }
    }

    /// <summary>Refund query biz content.</summary>
    public class AlipayTradeFastpayRefundQueryBizContent
    {
        public string out_trade_no { get; set; }
        public string trade_no { get; set; }
        public string out_request_no { get; set; }
    }

    /// <summary>Refund query request.</summary>
    public class AlipayTradeFastpayRefundQueryRequest : AlipayRequest<AlipayTradeFastpayRefundQueryBizContent>
    {
        public AlipayTradeFastpayRefundQueryRequest(string sellerName) : base(sellerName)
        {
        }

        public override string ApiName
        {
            get { return "alipay.trade.fastpay.refund.query"; }
        }
    }

    /// <summary>Refund query response: RefundAmount empty when there is no such refund.</summary>
    public class AlipayTradeFastpayRefundQueryResponse : AlipayResponse
    {
        public string OutTradeNo { get; set; }
        public string TradeNo { get; set; }
        public string OutRequestNo { get; set; }
        public string TotalAmount { get; set; }
        public string RefundAmount { get; set; }

        protected override void ReadFields(JObject node)
        {
            OutTradeNo = (string)node["out_trade_no"];
            TradeNo = (string)node["trade_no"];
            OutRequestNo = (string)node["out_request_no"];
            TotalAmount = (string)node["total_amount"];
            RefundAmount = (string)node["refund_amount"];
        }
    }

    /// <summary>Bill download url biz content.</summary>
    public class AlipayBillDownloadurlQueryBizContent
    {
        /// <summary>trade.</summary>
        public string bill_type { get; set; }
        /// <summary>yyyy-MM-dd.</summary>
        public string bill_date { get; set; }
    }

    /// <summary>Bill download url request.</summary>
    public class AlipayBillDownloadurlQueryRequest : AlipayRequest<AlipayBillDownloadurlQueryBizContent>
    {
        public AlipayBillDownloadurlQueryRequest(string sellerName) : base(sellerName)
        {
        }

        public override string ApiName
        {
            get { return "alipay.data.dataservice.bill.downloadurl.query"; }
        }
    }

    /// <summary>Bill download url response: BillDownloadUrl is a local file url of the day's bill (CSV).</summary>
    public class AlipayBillDownloadurlQueryResponse : AlipayResponse
    {
        public string BillDownloadUrl { get; set; }

        protected override void ReadFields(JObject node)
        {
            BillDownloadUrl = (string)node["bill_download_url"];
        }
    }

    /// <summary>App authorisation token biz content (alipay.open.auth.token.app).</summary>
    public class AlipayOpenAuthTokenAppBizContent
    {
        /// <summary>authorization_code or refresh_token.</summary>
        public string grant_type { get; set; }
        /// <summary>app_auth_code (grant_type authorization_code).</summary>
        public string code { get; set; }
        /// <summary>app_refresh_token (grant_type refresh_token).</summary>
        public string refresh_token { get; set; }
    }

    /// <summary>App authorisation token request: exchanges an app_auth_code, or refreshes a token.</summary>
    public class AlipayOpenAuthTokenAppRequest : AlipayRequest<AlipayOpenAuthTokenAppBizContent>
    {
        public AlipayOpenAuthTokenAppRequest(string sellerName) : base(sellerName)
        {
        }

        public override string ApiName
        {
            get { return "alipay.open.auth.token.app"; }
        }
    }

    /// <summary>App authorisation token response.</summary>
    public class AlipayOpenAuthTokenAppResponse : AlipayResponse
    {
        public string UserId { get; set; }
        public string AuthAppId { get; set; }
        public string AppAuthToken { get; set; }
        public string AppRefreshToken { get; set; }
        /// <summary>Token lifetime in seconds.</summary>
        public string ExpiresIn { get; set; }
        /// <summary>Refresh token lifetime in seconds.</summary>
        public string ReExpiresIn { get; set; }

        protected override void ReadFields(JObject node)
        {
            UserId = (string)node["user_id"];
            AuthAppId = (string)node["auth_app_id"];
            AppAuthToken = (string)node["app_auth_token"];
            AppRefreshToken = (string)node["app_refresh_token"];
            ExpiresIn = (string)node["expires_in"];
            ReExpiresIn = (string)node["re_expires_in"];
        }
    }
}
