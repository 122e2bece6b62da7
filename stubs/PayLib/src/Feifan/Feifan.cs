// Stand-in for the outside payment library PayLib (not served by any package registry).
// Feifan pay: configuration read from appSettings ("Feifan.Name"), precreate, cancel and
// query entities, and the provider. Billing stand-in: no network; a precreated order is unpaid
// unless a test marks it paid, and cancelling succeeds.
using System;
using System.Collections;
using Newtonsoft.Json;
using PayLib.Entity.Feifan;
using PayLib.Entity.Feifan.Config;
using PayLib.Stand;

namespace PayLib.Entity.Feifan.Config
{
    /// <summary>
    /// Feifan merchant configuration (one merchant, static).
    /// </summary>
    public static class FeifanPayConfig
    {
        private const string Section = "Feifan";

        public static string appId { get; set; }
        public static string store_id { get; set; }
        public static string merchant_public_key { get; set; }
        public static string HisId { get; set; }
        public static string HisName { get; set; }

        /// <summary>
        /// Reloads the configuration from appSettings.
        /// </summary>
        public static void FeifanPayConfigUpdate()
        {
            appId = Settings.Get(Section, null, "appId");
            store_id = Settings.Get(Section, null, "store_id");
            merchant_public_key = Settings.Get(Section, null, "merchant_public_key");
            HisId = Settings.Get(Section, null, "HisId");
            HisName = Settings.Get(Section, null, "HisName");
        }
    }
}

namespace PayLib.Entity.Feifan
{
    /// <summary>Precreate biz content (names as the gateway takes them).</summary>
    public class FeifanTradePrecreateBizContent
    {
        public string out_trade_no { get; set; }
        public string total_amount { get; set; }
        public string subject { get; set; }
        public string body { get; set; }
        public string operator_id { get; set; }
        public string store_id { get; set; }
        /// <summary>Order number the hospital gives the trade.</summary>
        public string hid { get; set; }
        public string name { get; set; }
        /// <summary>Amount in fen.</summary>
        public int amount { get; set; }
        public string medicareAmount { get; set; }
        public string registerId { get; set; }
        public string hisId { get; set; }
        public string hisName { get; set; }
        public string patientName { get; set; }
        public string cardType { get; set; }
        public string cardNo { get; set; }
        public string deptId { get; set; }
        public string deptName { get; set; }
        public string doctorId { get; set; }
        public string doctorName { get; set; }
        public string paidChannel { get; set; }
        public string createdTime { get; set; }
        /// <summary>Items of the trade (the caller's item list).</summary>
        public IList HisTradeItemList { get; set; }
    }

    /// <summary>Precreate request.</summary>
    public class FeifanTradePrecreateRequest
    {
        public string AppId { get; set; }
        public string FeifanPublicKey { get; set; }
        public FeifanTradePrecreateBizContent BizContentEntity { get; set; }
    }

    /// <summary>Base of the Feifan responses.</summary>
    public abstract class FeifanResponse
    {
        /// <summary>The gateway's JSON answer.</summary>
        public string Body { get; set; }
        /// <summary>Error code (empty on success).</summary>
        public string error { get; set; }
        public string message { get; set; }
        /// <summary>True when the gateway reported an error.</summary>
        public bool IsError
        {
            get { return !string.IsNullOrEmpty(error); }
        }
    }

    /// <summary>Precreate response: ffanOrderId is the trade number, token the pay code.</summary>
    public class FeifanTradePrecreateResponse : FeifanResponse
    {
        public string ffanOrderId { get; set; }
        public string token { get; set; }
    }

    /// <summary>Order query biz content.</summary>
    public class FeifanTradeQueryBizContent
    {
        public string out_trade_no { get; set; }
        /// <summary>Feifan order id (ffanOrderId).</summary>
        public string trade_no { get; set; }
    }

    /// <summary>Order query request.</summary>
    public class FeifanTradeQueryRequest
    {
        public string AppId { get; set; }
        public string hisId { get; set; }
        public string FeifanPublicKey { get; set; }
        public FeifanTradeQueryBizContent BizContentEntity { get; set; }
    }

    /// <summary>
    /// Order query response: the order as Feifan keeps it (status CREATED, B_CONFIRMING,
    /// B_CONFIRMED, CANCELLED; amount paid in fen).
    /// </summary>
    public class FeifanTradeQueryResponse : FeifanResponse
    {
        /// <summary>Feifan order id.</summary>
        public string id { get; set; }
        /// <summary>Hospital order number (out_trade_no).</summary>
        public string hid { get; set; }
        public string name { get; set; }
        /// <summary>Amount paid, in fen.</summary>
        public int amount { get; set; }
        public string status { get; set; }
        public string refundStatus { get; set; }
        public string payMethod { get; set; }
        public string payOrderId { get; set; }
        /// <summary>Payer's Feifan user id.</summary>
        public string uid { get; set; }
        public string hisId { get; set; }
        public string hisName { get; set; }
        public string createdTime { get; set; }
        public string updatedTime { get; set; }
    }

    /// <summary>Cancel biz content.</summary>
    public class FeifanTradeCancelBizContent
    {
        public string out_trade_no { get; set; }
        public string trade_no { get; set; }
        public string operator_id { get; set; }
        public string terminal { get; set; }
    }

    /// <summary>Cancel request.</summary>
    public class FeifanTradeCancelRequest
    {
        public string AppId { get; set; }
        public string hisId { get; set; }
        public string FeifanPublicKey { get; set; }
        public FeifanTradeCancelBizContent BizContentEntity { get; set; }
    }

    /// <summary>Cancel response.</summary>
    public class FeifanTradeCancelResponse : FeifanResponse
    {
    }
}

namespace PayLib.Feifan
{
    /// <summary>
    /// Feifan gateway provider (billing stand-in, no network).
    /// </summary>
    public class FeifanAPIProvider : IAPIProvider
    {
        private const string Channel = "feifan";

        /// <summary>Precreate (FeifanTradePrecreateRequest).</summary>
        public object RequestOrder(object request)
        {
            var req = (FeifanTradePrecreateRequest)request;
            var response = new FeifanTradePrecreateResponse();
            FeifanTradePrecreateBizContent biz = req.BizContentEntity;
            if (biz == null || string.IsNullOrEmpty(biz.hid) || biz.amount <= 0)
            {
                response.error = "INVALID_PARAMETER";
                response.message = "参数无效";
            }
            else
            {
                StandTrade trade = TradeStore.Open(Channel, biz.hid, biz.amount / 100m, biz.name);
                response.ffanOrderId = trade.TradeNo;
                response.token = "ffan-stand://pay/" + trade.TradeNo;
                response.message = "success";
            }
            response.Body = JsonConvert.SerializeObject(new { status = response.IsError ? 400 : 200, response.error, response.message, data = new { response.ffanOrderId, response.token } });
            return response;
        }

        /// <summary>Cancel (FeifanTradeCancelRequest): always succeeds.</summary>
        public object OrderCancel(object request)
        {
            var req = (FeifanTradeCancelRequest)request;
            var response = new FeifanTradeCancelResponse { message = "success" };
            if (req.BizContentEntity != null && !string.IsNullOrEmpty(req.BizContentEntity.out_trade_no))
            {
                TradeStore.Cancel(req.BizContentEntity.out_trade_no);
            }
            response.Body = JsonConvert.SerializeObject(new { status = 200, response.message });
            return response;
        }

        /// <summary>Order query (FeifanTradeQueryRequest): the trade as the store knows it.</summary>
        public object OrderQuery(object request)
        {
            var req = (FeifanTradeQueryRequest)request;
            FeifanTradeQueryBizContent biz = req.BizContentEntity ?? new FeifanTradeQueryBizContent();
            StandTrade trade = TradeStore.Find(biz.out_trade_no) ?? TradeStore.FindByTradeNo(biz.trade_no);
            var response = new FeifanTradeQueryResponse();
            if (trade == null)
            {
                response.error = "ORDER_NOT_EXIST";
                response.message = "订单不存在";
            }
            else
            {
                response.message = "success";
                response.id = trade.TradeNo;
                response.hid = trade.OutTradeNo;
                response.name = trade.Subject;
                response.amount = trade.Paid ? int.Parse(Money.YuanToFen(trade.PaidAmount)) : 0;
                response.status = trade.Paid ? "B_CONFIRMED" : trade.Closed ? "CANCELLED" : "CREATED";
                response.refundStatus = trade.RefundedAmount > 0m ? "REFUNDED" : null;
                response.payOrderId = trade.Paid ? trade.TradeNo : null;
                response.uid = trade.BuyerId;
                response.hisId = req.hisId;
                response.createdTime = trade.CreatedAt.ToString("yyyy-MM-dd HH:mm:ss");
                response.updatedTime = trade.PaidAt.HasValue ? trade.PaidAt.Value.ToString("yyyy-MM-dd HH:mm:ss") : response.createdTime;
            }
            response.Body = JsonConvert.SerializeObject(new
            {
                status = response.IsError ? 400 : 200,
                response.error,
                response.message,
                data = response.IsError ? null : new
                {
                    response.id, response.hid, response.name, response.amount, status = response.status, response.refundStatus,
                    response.payOrderId, response.uid, response.hisId, response.createdTime, response.updatedTime
                }
            });
            return response;
        }
        /// <summary>Feifan refunds are not offered by this provider.</summary>
        public object Refundfee(object request)
        {
            throw new NotSupportedException("Feifan refund is not offered");
        }

        /// <summary>Feifan refunds are not offered by this provider.</summary>
        public object RefundQuery(object request)
        {
            throw new NotSupportedException("Feifan refund query is not offered");
        }
    }
}
