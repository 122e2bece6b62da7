// Stand-in for the outside payment library PayLib (not served by any package registry).
// The billing stand-in for the gateways the library reaches over HTTP (the unified-pay
// platform and its face-pay and configuration calls, the CCB and ICBC bank interfaces behind
// it, the medical-insurance pay (order, order query, self-pay refund) and auth addresses). The configuration entities register
// their gateway addresses here; WebUtils hands every request to such an address to
// TryAnswer, which answers it from the TradeStore without any network: a trade is unpaid
// unless a test marked it paid (pay: waiting for the payer; query: not paid; cancel:
// succeeds; refund: refused, nothing paid; bill: the day's paid trades, empty by default).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PayLib.Stand
{
    /// <summary>
    /// Registry of the gateway addresses and the answers of the billing stand-in.
    /// </summary>
    public static class StandGateway
    {
        /// <summary>Unified-pay platform (also the CCB / ICBC interfaces behind it).</summary>
        public const string UnifiedPay = "unipay";
        /// <summary>Medical-insurance (city care) pay platform.</summary>
        public const string CityCare = "citycare";
        /// <summary>Medical-insurance (city care) auth platform.</summary>
        public const string CityCareAuth = "citycareauth";

        private static readonly object Gate = new object();
        private static readonly Dictionary<string, string> Prefixes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, JObject> PlatformConfigs = new Dictionary<string, JObject>(StringComparer.Ordinal);

        /// <summary>
        /// Registers an address (and everything below it) as a gateway of the given kind.
        /// </summary>
        public static void Register(string urlPrefix, string kind)
        {
            if (string.IsNullOrEmpty(urlPrefix))
            {
                return;
            }
            lock (Gate)
            {
                Prefixes[urlPrefix.TrimEnd('/')] = kind;
            }
        }

        /// <summary>
        /// Kind of gateway the url belongs to, or null when it is not a registered gateway.
        /// </summary>
        public static string KindOf(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }
            string bare = url.Split('?')[0].TrimEnd('/');
            lock (Gate)
            {
                string best = null;
                string kind = null;
                foreach (KeyValuePair<string, string> p in Prefixes)
                {
                    if ((bare.Equals(p.Key, StringComparison.OrdinalIgnoreCase) || bare.StartsWith(p.Key + "/", StringComparison.OrdinalIgnoreCase))
                        && (best == null || p.Key.Length > best.Length))
                    {
                        best = p.Key;
                        kind = p.Value;
                    }
                }
                return kind;
            }
        }

        /// <summary>
        /// Answers a request to a registered gateway address.
        /// </summary>
        /// <returns>false when the url is not a registered gateway (the caller sends it itself)</returns>
        public static bool TryAnswer(string url, string body, out string answer)
        {
            answer = null;
            string kind = KindOf(url);
            if (kind == null)
            {
                return false;
            }
            string method = url.Split('?')[0].TrimEnd('/');
            method = method.Substring(method.LastIndexOf('/') + 1);
            JObject req = Parse(body);
            JObject rsp;
            if (kind == CityCareAuth)
            {
                rsp = CityCareAuthAnswer(req);
            }
            else if (kind == CityCare)
            {
                rsp = CityCareAnswer(method, req);
            }
            else if (req["ORDER"] != null || req["MERCHANTID"] != null || method == "unifiedorder" || method == "onlineOrder" || method == "query" || method == "barcodePay")
            {
                rsp = CcbAnswer(method, req);
            }
            else if (method.StartsWith("qrcode_", StringComparison.Ordinal) || method == "online_order")
            {
                rsp = IcbcAnswer(method, req);
            }
            else
            {
                rsp = UnifiedPayAnswer(method, req);
            }
            answer = rsp.ToString(Formatting.None);
            return true;
        }

        private static JObject Parse(string body)
        {
            if (string.IsNullOrEmpty(body))
            {
                return new JObject();
            }
            try
            {
                JToken token = JToken.Parse(body);
                return token as JObject ?? new JObject();
            }
            catch (JsonException)
            {
                // form or query text
                var o = new JObject();
                foreach (string pair in body.Split('&'))
                {
                    int eq = pair.IndexOf('=');
                    if (eq > 0)
                    {
                        o[pair.Substring(0, eq)] = System.Web.HttpUtility.UrlDecode(pair.Substring(eq + 1));
                    }
                }
                return o;
            }
        }

        private static string S(JObject o, string name)
        {
            JToken t = o[name];
            return t == null || t.Type == JTokenType.Null ? null : t.ToString();
        }

        private static string ChannelOf(JObject req)
        {
            string type = S(req, "type");
            return string.IsNullOrEmpty(type) ? UnifiedPay : UnifiedPay + ":" + type;
        }

        // ---- unified-pay platform -------------------------------------------------------

        private static JObject Ok(string msg)
        {
            return new JObject { ["respCode"] = "00000", ["respMsg"] = msg ?? "成功" };
        }

        private static JObject Refused(string msg)
        {
            return new JObject { ["respCode"] = "20000", ["respMsg"] = msg };
        }

        private static JObject UnifiedPayAnswer(string method, JObject req)
        {
            string outTradeNo = S(req, "out_trade_no");
            switch (method)
            {
                case "barcodepay":
                {
                    StandTrade trade = TradeStore.Open(ChannelOf(req), outTradeNo, Money.FenToYuan(S(req, "total_amount")), S(req, "subject"));
                    trade.AuthCode = S(req, "auth_code");
                    JObject rsp = Ok("下单成功");
                    FillTrade(rsp, trade);
                    if (!trade.Paid)
                    {
                        // The payer's auth_code is stored but never checked, so a barcode pay here
                        // never charges anyone: an unpaid trade is answered USERPAYING, and the
                        // trade turns paid only when a test marks it paid in the TradeStore.
                        rsp["trade_state"] = "USERPAYING";
                        rsp["respMsg"] = "等待用户付款";
                    }
                    return rsp;
                }
                case "precreate":
                {
                    StandTrade trade = TradeStore.Open(ChannelOf(req), outTradeNo, Money.FenToYuan(S(req, "total_amount")), S(req, "subject"));
                    JObject rsp = Ok("下单成功");
                    rsp["out_trade_no"] = trade.OutTradeNo;
                    rsp["trade_no"] = trade.TradeNo;
                    rsp["code_url"] = "unipay-stand://pay/" + trade.TradeNo;
                    return rsp;
                }
                case "orderquery":
                {
                    StandTrade trade = TradeStore.Find(outTradeNo) ?? TradeStore.FindByTradeNo(S(req, "trade_no"));
                    if (trade == null)
                    {
                        return Refused("订单不存在");
                    }
                    JObject rsp = Ok("查询成功");
                    FillTrade(rsp, trade);
                    return rsp;
                }
                case "ordercancel":
                {
                    StandTrade trade = TradeStore.Find(outTradeNo);
                    if (trade != null)
                    {
                        TradeStore.Cancel(outTradeNo);
                    }
                    JObject rsp = Ok("撤销成功");
                    rsp["out_trade_no"] = outTradeNo;
                    rsp["trade_state"] = "SUCCESS";
                    return rsp;
                }
                case "refund":
                {
                    string error;
                    StandRefund refund = TradeStore.Refund(outTradeNo, S(req, "trade_no"), S(req, "out_refund_no"), Money.FenToYuan(S(req, "amount")), out error);
                    if (refund == null)
                    {
                        return Refused(error == "TRADE_NOT_PAID" ? "订单未支付，不能退款" : error == "TRADE_NOT_EXIST" ? "订单不存在" : "退款金额超过可退金额");
                    }
                    JObject rsp = Ok("退款成功");
                    rsp["trade_state"] = "SUCCESS";
                    rsp["out_trade_no"] = outTradeNo;
                    rsp["out_refund_no"] = refund.OutRefundNo;
                    rsp["refund_id"] = refund.RefundId;
                    rsp["amount"] = Money.YuanToFen(refund.Amount).PadLeft(12, '0');
                    return rsp;
                }
                case "refundquery":
                {
                    StandRefund refund = TradeStore.FindRefund(outTradeNo, S(req, "out_refund_no"));
                    if (refund == null)
                    {
                        return Refused("退款单不存在");
                    }
                    JObject rsp = Ok("查询成功");
                    rsp["trade_state"] = "SUCCESS";
                    rsp["out_trade_no"] = outTradeNo;
                    rsp["out_refund_no"] = refund.OutRefundNo;
                    rsp["refund_id"] = refund.RefundId;
                    rsp["amount"] = Money.YuanToFen(refund.Amount).PadLeft(12, '0');
                    return rsp;
                }
                case "downloadurlquery":
                {
                    DateTime day;
                    if (!TryDay(S(req, "bill_date"), out day))
                    {
                        return Refused("账单日期格式错误");
                    }
                    JObject rsp = Ok("查询成功");
                    rsp["billData"] = Bill(day, ChannelOf(req));
                    rsp["billFileName"] = day.ToString("yyyyMMdd") + ".csv";
                    // The bill text is returned inline in billData, and billDataAddress is always
                    // empty here, so there is no file address to download.
                    rsp["billDataAddress"] = string.Empty;
                    return rsp;
                }
                case "androidfacepayquery":
                {
                    JObject rsp = Ok("等待用户刷脸");
                    rsp["android_mac"] = S(req, "mac");
                    rsp["android_status"] = "WAITING";
                    return rsp;
                }
                case "androidfacepaystar":
                {
                    JObject rsp = Ok("开启成功");
                    rsp["android_mac"] = S(req, "mac");
                    return rsp;
                }
                case "androidfacepaycancel":
                {
                    JObject rsp = Ok("取消成功");
                    rsp["android_mac"] = S(req, "mac");
                    return rsp;
                }
                case "windowfacepayprestar":
                case "windosfacepaystar":
                case "windowfaceIdentityVerificationstar":
                {
                    JObject rsp = Ok("初始化成功");
                    // No face check takes place here: each start call gets a fresh random zimId
                    // and an empty out_trade_no, whatever the request carries.
                    var info = new JObject
                    {
                        ["zimId"] = Guid.NewGuid().ToString("N"),
                        ["store_id"] = S(req, "store_id"),
                        ["out_trade_no"] = string.Empty
                    };
                    rsp["respInfo"] = info.ToString(Formatting.None);
                    return rsp;
                }
                case "addsystemcfg":
                case "qrysystemcfg":
                case "delsystemcfg":
                    return SystemConfig(method, req);
                default:
                    return Refused("不支持的接口 " + method);
            }
        }

        private static JObject SystemConfig(string method, JObject req)
        {
            string key = S(req, "projectId") + "|" + S(req, "type");
            lock (Gate)
            {
                if (method == "addsystemcfg")
                {
                    PlatformConfigs[key] = req;
                    return Ok("配置成功");
                }
                if (method == "delsystemcfg")
                {
                    return PlatformConfigs.Remove(key) ? Ok("删除成功") : Refused("配置不存在");
                }
                // The query only reports whether a configuration is stored under projectId and
                // type; the stored request body is never sent back.
                return PlatformConfigs.ContainsKey(key) ? Ok("查询成功") : Refused("配置不存在");
            }
        }

        private static void FillTrade(JObject rsp, StandTrade trade)
        {
            rsp["out_trade_no"] = trade.OutTradeNo;
            rsp["trade_no"] = trade.TradeNo;
            rsp["total_amount"] = Money.YuanToFen(trade.TotalAmount).PadLeft(12, '0');
            if (trade.Paid)
            {
                rsp["trade_state"] = trade.RefundedAmount > 0m ? "REFUND" : "SUCCESS";
                rsp["amount"] = Money.YuanToFen(trade.PaidAmount).PadLeft(12, '0');
                rsp["buyer_id"] = trade.BuyerId;
                rsp["pay_time"] = trade.PaidAt.Value.ToString("yyyyMMddHHmmss");
            }
            else
            {
                rsp["trade_state"] = trade.Closed ? "CLOSED" : "NOTPAY";
            }
        }

        // ---- CCB ------------------------------------------------------------------------

        private static JObject CcbAnswer(string method, JObject req)
        {
            string order = S(req, "ORDER") ?? S(req, "ORDERID");
            switch (method)
            {
                case "refund":
                {
                    string error;
                    StandRefund refund = TradeStore.Refund(order, null, S(req, "REFUND_TRACENO"), Money.Yuan(S(req, "REFUND_MONEY")), out error);
                    if (refund == null)
                    {
                        return new JObject { ["RETURN_CODE"] = "YBLA100007", ["RETURN_MSG"] = error == "TRADE_NOT_PAID" ? "订单未支付，不能退款" : "退款失败：" + error, ["ORDER"] = order };
                    }
                    return new JObject { ["RETURN_CODE"] = "000000", ["RETURN_MSG"] = "退款成功", ["ORDER"] = order, ["REFUND_TRACENO"] = refund.OutRefundNo, ["REFUND_MONEY"] = Money.YuanText(refund.Amount) };
                }
                case "query":
                {
                    StandTrade trade = TradeStore.Find(order);
                    if (trade == null)
                    {
                        return new JObject { ["RETURN_CODE"] = "YBLA100001", ["RETURN_MSG"] = "订单不存在", ["ORDER"] = order };
                    }
                    return new JObject
                    {
                        ["RETURN_CODE"] = trade.Paid ? "000000" : "YBLA100002",
                        ["RETURN_MSG"] = trade.Paid ? "交易成功" : "订单未支付",
                        ["ORDER"] = order,
                        ["ORDER_STATUS"] = trade.Paid ? "1" : trade.Closed ? "3" : "0",
                        ["AMOUNT"] = Money.YuanText(trade.TotalAmount),
                        ["PAYMENT"] = Money.YuanText(trade.TotalAmount),
                        ["TRACEID"] = trade.TradeNo,
                        ["BANK_TRACENO"] = trade.TradeNo
                    };
                }
                case "barcodePay":
                {
                    StandTrade trade = TradeStore.Open("ccb", order, Money.Yuan(S(req, "AMOUNT") ?? S(req, "PAYMENT")), null);
                    trade.AuthCode = S(req, "QRCODE");
                    return trade.Paid
                        ? new JObject { ["RETURN_CODE"] = "000000", ["RETURN_MSG"] = "交易成功", ["ORDER"] = order, ["RESULT"] = "Y", ["TRACEID"] = trade.TradeNo }
                        : new JObject { ["RETURN_CODE"] = "000000", ["RETURN_MSG"] = "等待用户付款", ["ORDER"] = order, ["RESULT"] = "U", ["TRACEID"] = trade.TradeNo };
                }
                default:
                {
                    // unifiedorder / onlineOrder: the order is placed, the payer has not paid
                    StandTrade trade = TradeStore.Open("ccb", order, Money.Yuan(S(req, "PAYMENT") ?? S(req, "AMOUNT")), null);
                    return new JObject { ["RETURN_CODE"] = "000000", ["RETURN_MSG"] = "下单成功", ["ORDER"] = order, ["ORDERID"] = order, ["QRURL"] = "ccb-stand://pay/" + trade.TradeNo, ["TRACEID"] = trade.TradeNo };
                }
            }
        }

        // ---- ICBC -----------------------------------------------------------------------

        private static JObject IcbcAnswer(string method, JObject req)
        {
            string orderId = S(req, "orderId") ?? S(req, "outTradeNo") ?? S(req, "out_trade_no");
            switch (method)
            {
                case "qrcode_refund":
                {
                    string error;
                    StandRefund refund = TradeStore.Refund(orderId, null, S(req, "refundId"), Money.Yuan(S(req, "refundAmount")), out error);
                    if (refund == null)
                    {
                        return new JObject { ["returnCode"] = 400011, ["returnMsg"] = error == "TRADE_NOT_PAID" ? "订单未支付，不能退款" : "退款失败：" + error, ["orderId"] = orderId };
                    }
                    return new JObject { ["returnCode"] = 0, ["returnMsg"] = "success", ["orderId"] = orderId, ["refundId"] = refund.OutRefundNo, ["realRejectAmt"] = Money.YuanText(refund.Amount) };
                }
                case "qrcode_paystatus":
                {
                    StandTrade trade = TradeStore.Find(orderId);
                    if (trade == null)
                    {
                        return new JObject { ["returnCode"] = 400022, ["returnMsg"] = "订单不存在", ["orderId"] = orderId };
                    }
                    return new JObject { ["returnCode"] = 0, ["returnMsg"] = "success", ["orderId"] = orderId, ["payStatus"] = trade.Paid ? "1" : trade.Closed ? "2" : "0", ["totalAmt"] = Money.YuanText(trade.TotalAmount) };
                }
                case "qrcode_pay":
                {
                    StandTrade trade = TradeStore.Open("icbc", orderId, Money.Yuan(S(req, "totalAmt") ?? S(req, "totalAmount")), null);
                    trade.AuthCode = S(req, "qrCode");
                    return new JObject { ["returnCode"] = 0, ["returnMsg"] = trade.Paid ? "success" : "等待用户付款", ["orderId"] = orderId, ["payStatus"] = trade.Paid ? "1" : "0" };
                }
                default:
                {
                    // qrcode_qrgenerate / online_order: the order is placed, the payer has not paid
                    StandTrade trade = TradeStore.Open("icbc", orderId, Money.Yuan(S(req, "totalAmt") ?? S(req, "totalAmount")), null);
                    return new JObject { ["returnCode"] = 0, ["returnMsg"] = "success", ["orderId"] = orderId, ["qrcode"] = "icbc-stand://pay/" + trade.TradeNo };
                }
            }
        }

        // ---- medical insurance (city care) ------------------------------------------------

        private static JObject CityCareAnswer(string method, JObject req)
        {
            string outTradeNo = S(req, "hosp_out_trade_no");
            if (method == "queryorder" || method == "refund")
            {
                return CityCareTradeAnswer(method, outTradeNo, req);
            }
            if (method != "unifiedorder" || string.IsNullOrEmpty(outTradeNo))
            {
                return new JObject { ["return_code"] = "FAIL", ["return_msg"] = "不支持的接口 " + method };
            }
            StandTrade trade = TradeStore.Open(CityCare, outTradeNo, Money.FenToYuan(S(req, "total_fee")), S(req, "body"));
            return new JObject
            {
                ["return_code"] = "SUCCESS",
                ["return_msg"] = "OK",
                ["result_code"] = "SUCCESS",
                ["med_trans_id"] = trade.TradeNo,
                ["pay_url"] = "citycare-stand://pay/" + trade.TradeNo,
                ["pay_appid"] = S(req, "appid")
            };
        }

        /// <summary>
        /// City-care order query (queryorder: by hosp_out_trade_no or med_trans_id) and self-pay
        /// refund (refund: cash_refund_fee in fen, refused until a test paid the trade).
        /// </summary>
        private static JObject CityCareTradeAnswer(string method, string outTradeNo, JObject req)
        {
            string medTransId = S(req, "med_trans_id");
            StandTrade trade = (string.IsNullOrEmpty(outTradeNo) ? null : TradeStore.Find(outTradeNo))
                               ?? (string.IsNullOrEmpty(medTransId) ? null : TradeStore.FindByTradeNo(medTransId));
            if (trade == null || trade.Channel != CityCare)
            {
                return new JObject { ["return_code"] = "SUCCESS", ["return_msg"] = "OK", ["result_code"] = "FAIL", ["err_code"] = "ORDERNOTEXIST", ["err_code_des"] = "订单不存在" };
            }
            if (method == "queryorder")
            {
                return new JObject
                {
                    ["return_code"] = "SUCCESS",
                    ["return_msg"] = "OK",
                    ["result_code"] = "SUCCESS",
                    ["med_trans_id"] = trade.TradeNo,
                    ["hosp_out_trade_no"] = trade.OutTradeNo,
                    ["total_fee"] = Money.YuanToFen(trade.TotalAmount),
                    ["med_trade_state"] = trade.Paid ? (trade.RefundedAmount > 0 ? "REFUND" : "SUCCESS") : trade.Closed ? "CLOSED" : "NOTPAY"
                };
            }
            string error;
            StandRefund refund = TradeStore.Refund(trade.OutTradeNo, trade.TradeNo, S(req, "hosp_out_refund_no"), Money.FenToYuan(S(req, "cash_refund_fee")), out error);
            if (refund == null)
            {
                return new JObject
                {
                    ["return_code"] = "SUCCESS",
                    ["return_msg"] = "OK",
                    ["result_code"] = "FAIL",
                    ["err_code"] = error,
                    ["err_code_des"] = error == "TRADE_NOT_PAID" ? "订单未支付，不能退款" : "退款失败：" + error
                };
            }
            return new JObject
            {
                ["return_code"] = "SUCCESS",
                ["return_msg"] = "OK",
                ["result_code"] = "SUCCESS",
                ["total_fee"] = Money.YuanToFen(trade.TotalAmount),
                ["cash_refund_fee"] = Money.YuanToFen(refund.Amount),
                ["insurance_refund_fee"] = "0",
                ["med_refund_id"] = refund.RefundId,
                ["cash_refund_id"] = refund.RefundId
            };
        }

        private static JObject CityCareAuthAnswer(JObject req)
        {
            string qrcode = S(req, "qrcode");
            if (string.IsNullOrEmpty(qrcode) || string.IsNullOrEmpty(S(req, "openid")))
            {
                return new JObject { ["code"] = 1, ["message"] = "qrcode or openid missing" };
            }
            return new JObject
            {
                ["code"] = 0,
                ["message"] = "success",
                ["pay_auth_no"] = "AUTH" + Math.Abs(qrcode.GetHashCode()).ToString(CultureInfo.InvariantCulture),
                ["user_longitude_latitude"] = new JObject { ["longitude"] = "0", ["latitude"] = "0" }
            };
        }

        // ---- bills ------------------------------------------------------------------------

        private static bool TryDay(string text, out DateTime day)
        {
            return DateTime.TryParseExact(text, new[] { "yyyy-MM-dd", "yyyyMMdd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out day);
        }

        private static string Bill(DateTime day, string channel)
        {
            var sb = new StringBuilder();
            sb.AppendLine("交易时间,商户订单号,平台交易号,交易状态,订单金额,实收金额,退款金额");
            foreach (StandTrade t in TradeStore.PaidOn(day, channel))
            {
                sb.AppendLine(string.Join(",", t.PaidAt.Value.ToString("yyyy-MM-dd HH:mm:ss"), t.OutTradeNo, t.TradeNo, "SUCCESS",
                    Money.YuanText(t.TotalAmount), Money.YuanText(t.PaidAmount), Money.YuanText(t.RefundedAmount)));
            }
            return sb.ToString();
        }
    }
}
