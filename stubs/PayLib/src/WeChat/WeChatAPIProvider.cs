// Stand-in for the outside payment library PayLib (not served by any package registry).
// WeChat Pay provider. Billing stand-in: no network. Each call turns the signed request into
// the gateway's XML, the stand-in answers it from PayLib.Stand.TradeStore (a trade is unpaid
// unless a test marked it paid), and the XML answer is read back into the result entity.
// Barcode pay answers USERPAYING (waiting for the payer), unified order gives a QR code (unpaid), query NOTPAY, close/reverse succeed,
// refund is refused (NOTENOUGH) unless the trade was marked paid, bill download gives the
// day's bill (empty unless a test paid a trade that day).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using PayLib.Entity.WeChat;
using PayLib.Stand;

namespace PayLib.WeChat
{
    /// <summary>
    /// WeChat Pay gateway provider.
    /// </summary>
    public class WeChatAPIProvider : IAPIProvider
    {
        private const string Channel = "wechat";

        /// <summary>Barcode pay (MicroPayEntity) or unified order (UnifiedOrderEntity).</summary>
        public object RequestOrder(object request)
        {
            var pay = request as MicroPayEntity;
            if (pay != null)
            {
                return RequestBarCode(pay);
            }
            var unified = request as UnifiedOrderEntity;
            if (unified != null)
            {
                return RequestUnifiedOrder(unified);
            }
            throw new NotSupportedException("WeChat RequestOrder takes a MicroPayEntity or a UnifiedOrderEntity");
        }

        /// <summary>Unified order: opens the trade (unpaid) and gives its prepay id and QR code content.</summary>
        public object RequestUnifiedOrder(UnifiedOrderEntity entity)
        {
            SortedDictionary<string, string> req = Fields(entity);
            var rsp = Common(req);
            if (rsp["return_code"] == "SUCCESS")
            {
                string outTradeNo = Get(req, "out_trade_no");
                if (string.IsNullOrEmpty(outTradeNo) || Money.FenToYuan(Get(req, "total_fee")) <= 0m)
                {
                    rsp["result_code"] = "FAIL";
                    rsp["err_code"] = "PARAM_ERROR";
                    rsp["err_code_des"] = "参数错误";
                }
                else
                {
                    StandTrade trade = TradeStore.Find(outTradeNo, Channel);
                    if (trade != null && trade.Paid)
                    {
                        rsp["result_code"] = "FAIL";
                        rsp["err_code"] = "ORDERPAID";
                        rsp["err_code_des"] = "该订单已支付";
                    }
                    else
                    {
                        trade = TradeStore.Open(Channel, outTradeNo, Money.FenToYuan(Get(req, "total_fee")), Get(req, "body"));
                        rsp["result_code"] = "SUCCESS";
                        rsp["trade_type"] = string.IsNullOrEmpty(Get(req, "trade_type")) ? "NATIVE" : Get(req, "trade_type");
                        rsp["prepay_id"] = "wx" + trade.TradeNo;
                        rsp["code_url"] = "weixin://wxpay/bizpayurl?pr=" + trade.TradeNo;
                        rsp["device_info"] = Get(req, "device_info");
                    }
                }
            }
            return Answer<UnifiedOrderResult>(rsp);
        }

        /// <summary>Barcode (micropay) payment.</summary>
        public object RequestBarCode(MicroPayEntity entity)
        {
            SortedDictionary<string, string> req = Fields(entity);
            var rsp = Common(req);
            if (rsp["return_code"] == "SUCCESS")
            {
                string outTradeNo = Get(req, "out_trade_no");
                StandTrade trade = TradeStore.Open(Channel, outTradeNo, Money.FenToYuan(Get(req, "total_fee")), Get(req, "body"));
                trade.AuthCode = Get(req, "auth_code");
                rsp["out_trade_no"] = outTradeNo;
                rsp["device_info"] = Get(req, "device_info");
                if (trade.Paid && !trade.Closed)
                {
                    FillPaid(rsp, trade);
                    rsp["result_code"] = "SUCCESS";
                    rsp["trade_type"] = "MICROPAY";
                }
                else
                {
                    // Any trade that a test has not marked paid gets USERPAYING here, however
                    // often it is asked. The real gateway can charge the payer's code at once and
                    // answer SUCCESS, or finish a USERPAYING trade later once the payer confirms.
                    rsp["result_code"] = "FAIL";
                    rsp["err_code"] = "USERPAYING";
                    rsp["err_code_des"] = "需要用户输入支付密码";
                }
            }
            return Answer<MicroPayResult>(rsp);
        }

        /// <summary>Order query.</summary>
        public object OrderQuery(object request)
        {
            SortedDictionary<string, string> req = Fields((WeChatRequestEntity)request);
            var rsp = Common(req);
            if (rsp["return_code"] == "SUCCESS")
            {
                StandTrade trade = TradeStore.Find(Get(req, "out_trade_no"), Channel) ?? TradeStore.FindByTradeNo(Get(req, "transaction_id"));
                if (trade == null)
                {
                    rsp["result_code"] = "FAIL";
                    rsp["err_code"] = "ORDERNOTEXIST";
                    rsp["err_code_des"] = "此交易订单号不存在";
                }
                else
                {
                    rsp["result_code"] = "SUCCESS";
                    rsp["out_trade_no"] = trade.OutTradeNo;
                    rsp["total_fee"] = Money.YuanToFen(trade.TotalAmount);
                    if (trade.Paid)
                    {
                        FillPaid(rsp, trade);
                        rsp["trade_state"] = trade.RefundedAmount > 0m ? "REFUND" : "SUCCESS";
                        rsp["trade_state_desc"] = trade.RefundedAmount > 0m ? "转入退款" : "支付成功";
                    }
                    else if (trade.Closed)
                    {
                        rsp["trade_state"] = string.IsNullOrEmpty(trade.AuthCode) ? "CLOSED" : "REVOKED";
                        rsp["trade_state_desc"] = "订单已关闭";
                    }
                    else
                    {
                        rsp["trade_state"] = "NOTPAY";
                        rsp["trade_state_desc"] = "订单未支付";
                    }
                }
            }
            return Answer<OrderQueryResult>(rsp);
        }

        /// <summary>Refund.</summary>
        public object Refundfee(object request)
        {
            SortedDictionary<string, string> req = Fields((WeChatRequestEntity)request);
            var rsp = Common(req);
            if (rsp["return_code"] == "SUCCESS")
            {
                string error;
                StandRefund refund = TradeStore.Refund(Get(req, "out_trade_no"), Get(req, "transaction_id"), Get(req, "out_refund_no"),
                                                       Money.FenToYuan(Get(req, "refund_fee")), out error);
                StandTrade trade = TradeStore.Find(Get(req, "out_trade_no"), Channel) ?? TradeStore.FindByTradeNo(Get(req, "transaction_id"));
                rsp["out_trade_no"] = Get(req, "out_trade_no");
                rsp["out_refund_no"] = Get(req, "out_refund_no");
                if (refund != null)
                {
                    rsp["result_code"] = "SUCCESS";
                    rsp["transaction_id"] = trade.TradeNo;
                    rsp["refund_id"] = refund.RefundId;
                    rsp["refund_fee"] = Money.YuanToFen(refund.Amount);
                    rsp["cash_refund_fee"] = Money.YuanToFen(refund.Amount);
                    rsp["total_fee"] = Money.YuanToFen(trade.TotalAmount);
                    rsp["cash_fee"] = Money.YuanToFen(trade.PaidAmount);
                }
                else
                {
                    rsp["result_code"] = "FAIL";
                    if (error == "TRADE_NOT_EXIST")
                    {
                        rsp["err_code"] = "ORDERNOTEXIST";
                        rsp["err_code_des"] = "订单不存在";
                    }
                    else if (error == "TRADE_NOT_PAID")
                    {
                        rsp["err_code"] = "NOTENOUGH";
                        rsp["err_code_des"] = "订单未支付，无可退款金额";
                    }
                    else
                    {
                        rsp["err_code"] = "NOTENOUGH";
                        rsp["err_code_des"] = "退款金额大于可退金额";
                    }
                }
            }
            return Answer<RefundResult>(rsp);
        }

        /// <summary>Refund query (first refund of the order).</summary>
        public object RefundQuery(object request)
        {
            SortedDictionary<string, string> req = Fields((WeChatRequestEntity)request);
            var rsp = Common(req);
            if (rsp["return_code"] == "SUCCESS")
            {
                StandTrade trade = TradeStore.Find(Get(req, "out_trade_no"), Channel) ?? TradeStore.FindByTradeNo(Get(req, "transaction_id"));
                StandRefund refund = trade == null ? null : TradeStore.FindRefund(trade.OutTradeNo, Get(req, "out_refund_no"));
                if (refund == null)
                {
                    rsp["result_code"] = "FAIL";
                    rsp["err_code"] = "REFUNDNOTEXIST";
                    rsp["err_code_des"] = "退款订单查询失败";
                }
                else
                {
                    rsp["result_code"] = "SUCCESS";
                    rsp["out_trade_no"] = trade.OutTradeNo;
                    rsp["transaction_id"] = trade.TradeNo;
                    // The count is fixed at 1, and one refund is reported even when the trade has
                    // several. The real gateway gives the number of refunds on the order and lists
                    // each of them.
                    rsp["refund_count"] = "1";
                    rsp["refund_fee"] = Money.YuanToFen(refund.Amount);
                    rsp["out_refund_no_0"] = refund.OutRefundNo;
                    rsp["refund_id_sn"] = refund.RefundId;
                    rsp["refund_status_0"] = "SUCCESS";
                }
            }
            return Answer<RefundQueryResult>(rsp);
        }

        /// <summary>Close an unpaid order.</summary>
        public object OrderCancel(CloseOrderEntity entity)
        {
            SortedDictionary<string, string> req = Fields(entity);
            var rsp = Common(req);
            if (rsp["return_code"] == "SUCCESS")
            {
                StandTrade trade = TradeStore.Find(Get(req, "out_trade_no"), Channel);
                if (trade != null && trade.Paid)
                {
                    rsp["result_code"] = "FAIL";
                    rsp["err_code"] = "ORDERPAID";
                    rsp["err_code_des"] = "订单已支付，不能发起关单";
                }
                else
                {
                    if (trade != null)
                    {
                        TradeStore.Cancel(trade.OutTradeNo);
                    }
                    rsp["result_code"] = "SUCCESS";
                    rsp["result_msg"] = "OK";
                }
            }
            return Answer<CloseOrderResult>(rsp);
        }

        /// <summary>Reverse a barcode payment (refunds it when it was paid).</summary>
        public object OrderReverse(ReverseOrderEntity entity)
        {
            SortedDictionary<string, string> req = Fields(entity);
            var rsp = Common(req);
            if (rsp["return_code"] == "SUCCESS")
            {
                StandTrade trade = TradeStore.Find(Get(req, "out_trade_no"), Channel) ?? TradeStore.FindByTradeNo(Get(req, "transaction_id"));
                if (trade != null)
                {
                    TradeStore.Cancel(trade.OutTradeNo);
                }
                rsp["result_code"] = "SUCCESS";
                rsp["result_msg"] = "OK";
                // The answer is always recall N, so a caller is never asked to retry. The real
                // gateway answers Y when the reversal has to be called again.
                rsp["recall"] = "N";
            }
            return Answer<ReverseOrderResult>(rsp);
        }

        /// <summary>Daily bill: the trades paid that day (none unless a test paid one).</summary>
        public object BillDownload(BillDownloadEntity entity)
        {
            SortedDictionary<string, string> req = Fields(entity);
            var rsp = Common(req);
            string body = null;
            DateTime day;
            if (rsp["return_code"] == "SUCCESS")
            {
                if (!DateTime.TryParseExact(Get(req, "bill_date"), new[] { "yyyyMMdd", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
                {
                    rsp["return_code"] = "FAIL";
                    rsp["return_msg"] = "invalid bill_date";
                }
                else
                {
                    body = Bill(day, Get(req, "appid"), Get(req, "mch_id"), Get(req, "sub_mch_id"));
                }
            }
            var result = Answer<BillDownloadResult>(rsp);
            result.billBody = body;
            return result;
        }

        private static string Bill(DateTime day, string appid, string mchId, string subMchId)
        {
            var sb = new StringBuilder();
            sb.AppendLine("交易时间,公众账号ID,商户号,子商户号,设备号,微信订单号,商户订单号,用户标识,交易类型,交易状态,付款银行,货币种类,应结订单金额,代金券金额,微信退款单号,商户退款单号,退款金额,充值券退款金额,退款类型,退款状态,商品名称,商户数据包,手续费,费率,订单金额,申请退款金额,费率备注");
            IList<StandTrade> paid = TradeStore.PaidOn(day, Channel);
            decimal total = 0m;
            foreach (StandTrade t in paid)
            {
                total += t.PaidAmount;
                sb.AppendLine(string.Join(",", new[]
                {
                    "`" + t.PaidAt.Value.ToString("yyyy-MM-dd HH:mm:ss"), "`" + appid, "`" + mchId, "`" + subMchId, "`", "`" + t.TradeNo,
                    "`" + t.OutTradeNo, "`" + t.BuyerId, "`" + (string.IsNullOrEmpty(t.AuthCode) ? "NATIVE" : "MICROPAY"), "`SUCCESS", "`OTHERS", "`CNY",
                    "`" + Money.YuanText(t.PaidAmount), "`0.00", "`0", "`0", "`0.00", "`0.00", "`", "`", "`" + t.Subject, "`", "`0.00", "`0.60%",
                    "`" + Money.YuanText(t.TotalAmount), "`0.00", "`"
                }));
            }
            sb.AppendLine("总交易单数,应结订单总金额,退款总金额,充值券退款总金额,手续费总金额,订单总金额,申请退款总金额");
            // The refund totals are fixed at 0.00 even when paid trades of that day were refunded.
            // The real bill sums the refunds of the day.
            sb.AppendLine("`" + paid.Count + ",`" + Money.YuanText(total) + ",`0.00,`0.00,`0.00,`" + Money.YuanText(total) + ",`0.00");
            return sb.ToString();
        }

        private static SortedDictionary<string, string> Fields(WeChatRequestEntity entity)
        {
            // The request goes through its XML form, as it would on the wire.
            return WeChatData.XmlToFields(entity.ToXml());
        }

        private static SortedDictionary<string, string> Common(SortedDictionary<string, string> req)
        {
            var rsp = new SortedDictionary<string, string>(StringComparer.Ordinal);
            rsp["appid"] = Get(req, "appid");
            rsp["mch_id"] = Get(req, "mch_id");
            rsp["nonce_str"] = Guid.NewGuid().ToString("N");
            // Only checks that some sign is present, not that it matches the request; the WeChat
            // Pay gateway itself checks the signature against the merchant key and answers FAIL
            // when it does not match.
            if (string.IsNullOrEmpty(Get(req, "sign")))
            {
                rsp["return_code"] = "FAIL";
                rsp["return_msg"] = "签名错误";
            }
            else
            {
                rsp["return_code"] = "SUCCESS";
                rsp["return_msg"] = "OK";
            }
            return rsp;
        }

        private static void FillPaid(IDictionary<string, string> rsp, StandTrade trade)
        {
            rsp["transaction_id"] = trade.TradeNo;
            rsp["openid"] = trade.BuyerId;
            rsp["bank_type"] = "OTHERS";
            rsp["total_fee"] = Money.YuanToFen(trade.TotalAmount);
            rsp["cash_fee"] = Money.YuanToFen(trade.PaidAmount);
            rsp["cash_fee_type"] = "CNY";
            rsp["time_end"] = trade.PaidAt.HasValue ? trade.PaidAt.Value.ToString("yyyyMMddHHmmss") : null;
        }

        private static T Answer<T>(SortedDictionary<string, string> rsp) where T : WeChatResultEntity, new()
        {
            // Every field the result is read from exists, empty when the gateway left it out.
            var result = new T { result_code = string.Empty, err_code = null };
            result.FromXml(WeChatData.FieldsToXml(rsp));
            if (result.result_code == null)
            {
                result.result_code = string.Empty;
            }
            return result;
        }

        private static string Get(IDictionary<string, string> fields, string name)
        {
            string value;
            return fields.TryGetValue(name, out value) ? value : null;
        }
    }
}
