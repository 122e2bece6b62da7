// Stand-in for the outside payment library PayLib (not served by any package registry).
// Alipay face-to-face provider. Billing stand-in: no network. The request is turned into the
// gateway's signed parameters, the stand-in answers them from PayLib.Stand.TradeStore in the
// gateway's JSON form, and the response reads that JSON. Precreate gives a QR code; barcode
// pay answers 10003 (waiting for the payer) unless a test paid the trade; query answers
// WAIT_BUYER_PAY; cancel succeeds; refund is refused (ACQ.TRADE_STATUS_ERROR) until paid;
// the bill of a day (a zip) lists the trades a test paid that day (empty by default); an app
// auth token is granted only for a code PayLib.Stand.AuthStore issued.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PayLib.Entity.AliPayF2F;
using PayLib.Stand;

namespace PayLib.AliPayF2F
{
    /// <summary>
    /// Alipay face-to-face gateway provider.
    /// </summary>
    public class AliF2FAPIProvider : IAPIProvider
    {
        private const string Channel = "alipay";

        /// <summary>Precreate (AlipayTradePrecreateRequest) or barcode pay (AlipayTradePayRequest).</summary>
        public object RequestOrder(object request)
        {
            var pay = request as AlipayTradePayRequest;
            if (pay != null)
            {
                return Pay(pay);
            }
            var pre = (AlipayTradePrecreateRequest)request;
            JObject biz = Biz(pre);
            string outTradeNo = (string)biz["out_trade_no"];
            JObject node;
            if (string.IsNullOrEmpty(outTradeNo) || Money.Yuan((string)biz["total_amount"]) <= 0m)
            {
                node = Fail("ACQ.INVALID_PARAMETER", "参数无效");
            }
            else
            {
                StandTrade trade = TradeStore.Open(Channel, outTradeNo, Money.Yuan((string)biz["total_amount"]), (string)biz["subject"]);
                node = Success();
                node["out_trade_no"] = outTradeNo;
                node["qr_code"] = "https://qr.alipay.com/" + trade.TradeNo;
            }
            var response = new AlipayTradePrecreateResponse();
            response.Read(Wrap("alipay_trade_precreate_response", node), "alipay_trade_precreate_response");
            return response;
        }

        private static AlipayTradePayResponse Pay(AlipayTradePayRequest request)
        {
            JObject biz = Biz(request);
            string outTradeNo = (string)biz["out_trade_no"];
            JObject node;
            if (string.IsNullOrEmpty(outTradeNo) || string.IsNullOrEmpty((string)biz["auth_code"]))
            {
                node = Fail("ACQ.INVALID_PARAMETER", "参数无效");
            }
            else
            {
                StandTrade trade = TradeStore.Open(Channel, outTradeNo, Money.Yuan((string)biz["total_amount"]), (string)biz["subject"]);
                trade.AuthCode = (string)biz["auth_code"];
                if (trade.Paid && !trade.Closed)
                {
                    node = Success();
                    FillPaid(node, trade);
                }
                else
                {
                    node = new JObject { ["code"] = "10003", ["msg"] = "等待用户付款" };
                    node["out_trade_no"] = outTradeNo;
                    node["trade_no"] = trade.TradeNo;
                    node["total_amount"] = Money.YuanText(trade.TotalAmount);
                }
            }
            var response = new AlipayTradePayResponse();
            response.Read(Wrap("alipay_trade_pay_response", node), "alipay_trade_pay_response");
            return response;
        }

        /// <summary>Order query (AlipayTradeQueryRequest).</summary>
        public object OrderQuery(object request)
        {
            JObject biz = Biz((AlipayRequest)request);
            StandTrade trade = TradeStore.Find((string)biz["out_trade_no"], Channel) ?? TradeStore.FindByTradeNo((string)biz["trade_no"]);
            JObject node;
            if (trade == null)
            {
                node = Fail("ACQ.TRADE_NOT_EXIST", "交易不存在");
            }
            else
            {
                node = Success();
                node["out_trade_no"] = trade.OutTradeNo;
                node["trade_no"] = trade.TradeNo;
                node["total_amount"] = Money.YuanText(trade.TotalAmount);
                if (trade.Paid)
                {
                    FillPaid(node, trade);
                    node["trade_status"] = trade.Closed || trade.RefundedAmount >= trade.PaidAmount ? "TRADE_CLOSED" : "TRADE_SUCCESS";
                }
                else
                {
                    node["trade_status"] = trade.Closed ? "TRADE_CLOSED" : "WAIT_BUYER_PAY";
                }
            }
            var response = new AlipayTradeQueryResponse();
            response.Read(Wrap("alipay_trade_query_response", node), "alipay_trade_query_response");
            return response;
        }

        /// <summary>Refund (AlipayTradeRefundRequest).</summary>
        public object Refundfee(object request)
        {
            JObject biz = Biz((AlipayRequest)request);
            string error;
            StandRefund refund = TradeStore.Refund((string)biz["out_trade_no"], (string)biz["trade_no"], (string)biz["out_request_no"],
                                                   Money.Yuan((string)biz["refund_amount"]), out error);
            JObject node;
            if (refund == null)
            {
                node = error == "TRADE_NOT_EXIST" ? Fail("ACQ.TRADE_NOT_EXIST", "交易不存在")
                     : error == "TRADE_NOT_PAID" ? Fail("ACQ.TRADE_STATUS_ERROR", "交易状态不合法")
                     : Fail("ACQ.REFUND_AMT_NOT_EQUAL_TOTAL", "退款金额超限");
            }
            else
            {
                StandTrade trade = TradeStore.Find((string)biz["out_trade_no"], Channel) ?? TradeStore.FindByTradeNo((string)biz["trade_no"]);
                node = Success();
                node["out_trade_no"] = trade.OutTradeNo;
                node["trade_no"] = trade.TradeNo;
                node["buyer_logon_id"] = trade.BuyerId;
                node["fund_change"] = "Y";
                node["refund_fee"] = Money.YuanText(trade.RefundedAmount);
                node["gmt_refund_pay"] = refund.At.ToString("yyyy-MM-dd HH:mm:ss");
            }
            var response = new AlipayTradeRefundResponse();
            response.Read(Wrap("alipay_trade_refund_response", node), "alipay_trade_refund_response");
            return response;
        }

        /// <summary>Refund query (AlipayTradeFastpayRefundQueryRequest).</summary>
        public object RefundQuery(object request)
        {
            JObject biz = Biz((AlipayRequest)request);
            StandTrade trade = TradeStore.Find((string)biz["out_trade_no"], Channel) ?? TradeStore.FindByTradeNo((string)biz["trade_no"]);
            JObject node = Success();
            if (trade != null)
            {
                node["out_trade_no"] = trade.OutTradeNo;
                node["trade_no"] = trade.TradeNo;
                StandRefund refund = TradeStore.FindRefund(trade.OutTradeNo, (string)biz["out_request_no"] ?? trade.OutTradeNo);
                if (refund != null)
                {
                    node["out_request_no"] = refund.OutRefundNo;
                    node["total_amount"] = Money.YuanText(trade.TotalAmount);
                    node["refund_amount"] = Money.YuanText(refund.Amount);
                }
            }
            var response = new AlipayTradeFastpayRefundQueryResponse();
            response.Read(Wrap("alipay_trade_fastpay_refund_query_response", node), "alipay_trade_fastpay_refund_query_response");
            return response;
        }

        /// <summary>Cancel (close an unpaid trade, refund a paid one).</summary>
        public AlipayTradeCancelResponse OrderCancel(AlipayTradeCancelRequest request)
        {
            JObject biz = Biz(request);
            StandTrade trade = TradeStore.Find((string)biz["out_trade_no"], Channel) ?? TradeStore.FindByTradeNo((string)biz["trade_no"]);
            JObject node = Success();
            node["retry_flag"] = "N";
            if (trade != null)
            {
                node["out_trade_no"] = trade.OutTradeNo;
                node["trade_no"] = trade.TradeNo;
                node["action"] = TradeStore.Cancel(trade.OutTradeNo) ? "refund" : "close";
            }
            else
            {
                node["out_trade_no"] = (string)biz["out_trade_no"];
                node["action"] = "close";
            }
            var response = new AlipayTradeCancelResponse();
            response.Read(Wrap("alipay_trade_cancel_response", node), "alipay_trade_cancel_response");
            return response;
        }

        /// <summary>
        /// Bill download url: the day's bill (a zip of the detail and summary CSV files, as the
        /// gateway gives it) is written under the temp folder and its file url is returned.
        /// </summary>
        public AlipayBillDownloadurlQueryResponse BillDownloadurlQuery(AlipayBillDownloadurlQueryRequest request)
        {
            JObject biz = Biz(request);
            DateTime day;
            JObject node;
            if (!DateTime.TryParseExact((string)biz["bill_date"], new[] { "yyyy-MM-dd", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
            {
                node = Fail("isp.bill_date_invalid", "账单日期格式错误");
            }
            else
            {
                var sb = new StringBuilder();
                sb.AppendLine("#支付宝业务明细查询");
                sb.AppendLine("支付宝交易号,商户订单号,业务类型,商品名称,创建时间,完成时间,订单金额（元）,商家实收（元）,退款批次号/请求号");
                IList<StandTrade> paid = TradeStore.PaidOn(day, Channel);
                foreach (StandTrade t in paid)
                {
                    sb.AppendLine(string.Join(",", t.TradeNo, t.OutTradeNo, "交易", t.Subject, t.CreatedAt.ToString("yyyy-MM-dd HH:mm:ss"),
                        t.PaidAt.Value.ToString("yyyy-MM-dd HH:mm:ss"), Money.YuanText(t.TotalAmount), Money.YuanText(t.PaidAmount), string.Empty));
                }
                sb.AppendLine("#业务明细列表结束");
                var summary = new StringBuilder();
                summary.AppendLine("#支付宝业务汇总查询");
                summary.AppendLine("门店编号,门店名称,交易订单总笔数,退款订单总笔数,订单金额（元）,商家实收（元）");
                summary.AppendLine(string.Join(",", string.Empty, string.Empty, paid.Count.ToString(CultureInfo.InvariantCulture), "0",
                    Money.YuanText(paid.Sum(t => t.TotalAmount)), Money.YuanText(paid.Sum(t => t.PaidAmount))));
                summary.AppendLine("#业务汇总列表结束");
                // The gateway's bill is a zip of the detail and summary files, named by the day.
                string dir = Path.Combine(Path.GetTempPath(), "PayLibStandBills");
                Directory.CreateDirectory(dir);
                string name = day.ToString("yyyyMMdd");
                string file = Path.Combine(dir, "alipay_" + name + "_" + Guid.NewGuid().ToString("N") + ".csv.zip");
                using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
                {
                    AddEntry(zip, name + "_业务明细.csv", sb.ToString());
                    AddEntry(zip, name + "_业务明细(汇总).csv", summary.ToString());
                }
                node = Success();
                // The Alipay gateway answers with an https link on its own download server, but
                // here the link is a local file url to the zip just written; each call writes a
                // new zip, since its name carries a new GUID.
                node["bill_download_url"] = new Uri(file).AbsoluteUri;
            }
            var response = new AlipayBillDownloadurlQueryResponse();
            response.Read(Wrap("alipay_data_dataservice_bill_downloadurl_query_response", node), "alipay_data_dataservice_bill_downloadurl_query_response");
            return response;
        }

        /// <summary>
        /// App authorisation token (alipay.open.auth.token.app): grant_type authorization_code
        /// exchanges an app_auth_code that PayLib.Stand.AuthStore issued; refresh_token gives a
        /// new pair for a refresh token it handed out. Anything else is refused.
        /// </summary>
        public AlipayOpenAuthTokenAppResponse OpenAuthTokenApp(AlipayOpenAuthTokenAppRequest request)
        {
            JObject biz = Biz(request);
            string grantType = (string)biz["grant_type"];
            JObject node;
            StandAuthToken pair = null;
            if (grantType == "authorization_code")
            {
                pair = AuthStore.Exchange((string)biz["code"]);
                node = pair == null ? Fail("isv.code-invalid", "授权码无效") : null;
            }
            else if (grantType == "refresh_token")
            {
                pair = AuthStore.Refresh((string)biz["refresh_token"]);
                node = pair == null ? Fail("isv.refresh-token-invalid", "刷新令牌无效") : null;
            }
            else
            {
                node = Fail("isv.invalid-parameter", "grant_type 无效");
            }
            if (pair != null)
            {
                node = Success();
                node["user_id"] = pair.UserId;
                node["auth_app_id"] = pair.AuthAppId;
                node["app_auth_token"] = pair.AppAuthToken;
                node["app_refresh_token"] = pair.AppRefreshToken;
                node["expires_in"] = pair.ExpiresIn;
                node["re_expires_in"] = pair.ReExpiresIn;
            }
            var response = new AlipayOpenAuthTokenAppResponse();
            response.Read(Wrap("alipay_open_auth_token_app_response", node), "alipay_open_auth_token_app_response");
            return response;
        }

        private static void AddEntry(ZipArchive zip, string name, string text)
        {
            ZipArchiveEntry entry = zip.CreateEntry(name);
            using (var writer = new StreamWriter(entry.Open(), new UTF8Encoding(false)))
            {
                writer.Write(text);
            }
        }

        private static JObject Biz(AlipayRequest request)
        {
            IDictionary<string, string> parameters = request.GetParameters();
            string biz;
            return parameters.TryGetValue("biz_content", out biz) && !string.IsNullOrEmpty(biz) ? JObject.Parse(biz) : new JObject();
        }

        private static JObject Success()
        {
            return new JObject { ["code"] = "10000", ["msg"] = "Success" };
        }

        private static JObject Fail(string subCode, string subMsg)
        {
            return new JObject { ["code"] = "40004", ["msg"] = "Business Failed", ["sub_code"] = subCode, ["sub_msg"] = subMsg };
        }

        private static void FillPaid(JObject node, StandTrade trade)
        {
            node["out_trade_no"] = trade.OutTradeNo;
            node["trade_no"] = trade.TradeNo;
            node["buyer_logon_id"] = trade.BuyerId;
            node["total_amount"] = Money.YuanText(trade.TotalAmount);
            node["buyer_pay_amount"] = Money.YuanText(trade.PaidAmount);
            node["gmt_payment"] = trade.PaidAt.Value.ToString("yyyy-MM-dd HH:mm:ss");
            node["send_pay_date"] = trade.PaidAt.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private static string Wrap(string responseNode, JObject node)
        {
            return new JObject { [responseNode] = node, ["sign"] = string.Empty }.ToString(Formatting.None);
        }
    }
}
