// Stand-in for the outside payment library PayLib (not served by any package registry).
// This file is the billing stand-in's memory: every trade a gateway call of this library
// touches lives here, in process. A trade is unpaid unless a test's own call (MarkPaid)
// sets it paid; refunds are refused until then, and a later query of the same trade agrees
// with what the store was told before.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PayLib.Stand
{
    /// <summary>
    /// One refund the stand-in accepted for a trade.
    /// </summary>
    public sealed class StandRefund
    {
        /// <summary>Merchant refund number (out_refund_no / out_request_no).</summary>
        public string OutRefundNo { get; set; }
        /// <summary>Gateway refund number.</summary>
        public string RefundId { get; set; }
        /// <summary>Refunded amount in yuan.</summary>
        public decimal Amount { get; set; }
        /// <summary>Time the refund was accepted.</summary>
        public DateTime At { get; set; }
    }

    /// <summary>
    /// One trade as the stand-in gateway knows it.
    /// </summary>
    public sealed class StandTrade
    {
        private readonly List<StandRefund> _refunds = new List<StandRefund>();

        /// <summary>Channel that opened the trade: alipay, wechat, feifan, unipay, ccb, icbc, citycare.</summary>
        public string Channel { get; set; }
        /// <summary>Merchant order number.</summary>
        public string OutTradeNo { get; set; }
        /// <summary>Gateway trade number, given when the trade is opened.</summary>
        public string TradeNo { get; set; }
        /// <summary>Order amount in yuan.</summary>
        public decimal TotalAmount { get; set; }
        /// <summary>Order title.</summary>
        public string Subject { get; set; }
        /// <summary>Payer code the terminal scanned (barcode pay only).</summary>
        public string AuthCode { get; set; }
        /// <summary>True once a test marked the trade paid.</summary>
        public bool Paid { get; set; }
        /// <summary>Amount the payer paid, in yuan.</summary>
        public decimal PaidAmount { get; set; }
        /// <summary>Payer id (buyer logon id / openid) given when marked paid.</summary>
        public string BuyerId { get; set; }
        /// <summary>Time the trade was marked paid.</summary>
        public DateTime? PaidAt { get; set; }
        /// <summary>True once the trade was cancelled, closed or reversed.</summary>
        public bool Closed { get; set; }
        /// <summary>Time the trade was opened.</summary>
        public DateTime CreatedAt { get; set; }
        /// <summary>Refunds accepted so far.</summary>
        public IList<StandRefund> Refunds { get { return _refunds; } }
        /// <summary>Sum of the refunds accepted so far, in yuan.</summary>
        public decimal RefundedAmount { get { return _refunds.Sum(r => r.Amount); } }
    }

    /// <summary>
    /// In-process store of the trades seen by the billing stand-in. Tests call
    /// <see cref="MarkPaid"/> to let a payer pay; nothing else ever pays a trade.
    /// </summary>
    public static class TradeStore
    {
        private static readonly object Gate = new object();
        private static readonly Dictionary<string, StandTrade> Trades = new Dictionary<string, StandTrade>(StringComparer.Ordinal);
        private static long _sequence;

        /// <summary>
        /// Opens a trade, or returns the one already opened under the same merchant order number.
        /// </summary>
        public static StandTrade Open(string channel, string outTradeNo, decimal totalAmount, string subject)
        {
            if (string.IsNullOrEmpty(outTradeNo))
            {
                throw new ArgumentException("out_trade_no is empty", "outTradeNo");
            }
            lock (Gate)
            {
                StandTrade trade;
                if (!Trades.TryGetValue(outTradeNo, out trade))
                {
                    trade = new StandTrade
                    {
                        Channel = channel,
                        OutTradeNo = outTradeNo,
                        TradeNo = NewNumber(channel),
                        TotalAmount = totalAmount,
                        Subject = subject,
                        CreatedAt = DateTime.Now
                    };
                    Trades.Add(outTradeNo, trade);
                }
                else if (trade.TotalAmount == 0m && totalAmount > 0m)
                {
                    trade.TotalAmount = totalAmount;
                }
                return trade;
            }
        }

        /// <summary>
        /// Returns the trade opened under this merchant order number, or null. With a channel, a
        /// trade another channel opened is not there (each gateway knows only its own orders).
        /// </summary>
        public static StandTrade Find(string outTradeNo, string channel = null)
        {
            if (string.IsNullOrEmpty(outTradeNo))
            {
                return null;
            }
            lock (Gate)
            {
                StandTrade trade;
                return Trades.TryGetValue(outTradeNo, out trade)
                       && (string.IsNullOrEmpty(channel) || string.IsNullOrEmpty(trade.Channel) || trade.Channel == channel) ? trade : null;
            }
        }

        /// <summary>
        /// Returns the trade with this gateway trade number, or null.
        /// </summary>
        public static StandTrade FindByTradeNo(string tradeNo)
        {
            if (string.IsNullOrEmpty(tradeNo))
            {
                return null;
            }
            lock (Gate)
            {
                return Trades.Values.FirstOrDefault(t => t.TradeNo == tradeNo);
            }
        }

        /// <summary>
        /// Test hook: the payer pays the trade. A trade not opened yet is opened for the paid
        /// amount. Without an amount, the order amount is paid.
        /// </summary>
        /// <param name="outTradeNo">merchant order number</param>
        /// <param name="paidAmount">amount paid in yuan (null: the whole order amount)</param>
        /// <param name="buyerId">payer id to report (null: a made-up one)</param>
        /// <returns>the paid trade</returns>
        public static StandTrade MarkPaid(string outTradeNo, decimal? paidAmount = null, string buyerId = null)
        {
            lock (Gate)
            {
                StandTrade trade = Find(outTradeNo) ?? Open(string.Empty, outTradeNo, paidAmount ?? 0m, null);
                trade.Paid = true;
                trade.Closed = false;
                trade.PaidAmount = paidAmount ?? trade.TotalAmount;
                trade.BuyerId = buyerId ?? ("buyer" + Math.Abs(outTradeNo.GetHashCode()));
                trade.PaidAt = DateTime.Now;
                return trade;
            }
        }

        /// <summary>
        /// Cancels (closes / reverses) a trade. Cancelling always succeeds; a paid trade is
        /// refunded in full by the cancel, as a reversal does.
        /// </summary>
        /// <returns>true when the cancel refunded money</returns>
        public static bool Cancel(string outTradeNo)
        {
            lock (Gate)
            {
                StandTrade trade = Find(outTradeNo);
                if (trade == null)
                {
                    return false;
                }
                bool refunded = false;
                if (trade.Paid && !trade.Closed)
                {
                    decimal rest = trade.PaidAmount - trade.RefundedAmount;
                    if (rest > 0m)
                    {
                        trade.Refunds.Add(new StandRefund { OutRefundNo = "CANCEL" + trade.OutTradeNo, RefundId = NewNumber("refund"), Amount = rest, At = DateTime.Now });
                        refunded = true;
                    }
                }
                trade.Closed = true;
                return refunded;
            }
        }

        /// <summary>
        /// Refunds part or all of a paid trade. Refused when nothing was paid or the amount is
        /// more than what is left of the paid amount. Asking again with the same refund number
        /// gives back the refund already accepted.
        /// </summary>
        /// <param name="outTradeNo">merchant order number (or, when empty, found by tradeNo)</param>
        /// <param name="tradeNo">gateway trade number</param>
        /// <param name="outRefundNo">merchant refund number</param>
        /// <param name="amount">amount in yuan</param>
        /// <param name="error">refusal reason code (TRADE_NOT_EXIST, TRADE_NOT_PAID, REFUND_AMT_NOT_EQUAL_TOTAL)</param>
        /// <returns>the accepted refund, or null when refused</returns>
        public static StandRefund Refund(string outTradeNo, string tradeNo, string outRefundNo, decimal amount, out string error)
        {
            error = null;
            lock (Gate)
            {
                StandTrade trade = Find(outTradeNo) ?? FindByTradeNo(tradeNo);
                if (trade == null)
                {
                    error = "TRADE_NOT_EXIST";
                    return null;
                }
                if (!string.IsNullOrEmpty(outRefundNo))
                {
                    StandRefund same = trade.Refunds.FirstOrDefault(r => r.OutRefundNo == outRefundNo);
                    if (same != null)
                    {
                        return same;
                    }
                }
                if (!trade.Paid)
                {
                    error = "TRADE_NOT_PAID";
                    return null;
                }
                if (amount <= 0m || amount > trade.PaidAmount - trade.RefundedAmount)
                {
                    error = "REFUND_AMT_NOT_EQUAL_TOTAL";
                    return null;
                }
                var refund = new StandRefund
                {
                    OutRefundNo = string.IsNullOrEmpty(outRefundNo) ? NewNumber("refund") : outRefundNo,
                    RefundId = NewNumber("refund"),
                    Amount = amount,
                    At = DateTime.Now
                };
                trade.Refunds.Add(refund);
                return refund;
            }
        }

        /// <summary>
        /// Returns the refund with this refund number of the trade, or null.
        /// </summary>
        public static StandRefund FindRefund(string outTradeNo, string outRefundNo)
        {
            lock (Gate)
            {
                StandTrade trade = Find(outTradeNo);
                if (trade == null)
                {
                    return null;
                }
                if (string.IsNullOrEmpty(outRefundNo))
                {
                    return trade.Refunds.LastOrDefault();
                }
                return trade.Refunds.FirstOrDefault(r => r.OutRefundNo == outRefundNo);
            }
        }

        /// <summary>
        /// The trades of one channel paid on the given day (the content of that day's bill).
        /// With no paid trade the bill of that day is empty.
        /// </summary>
        public static IList<StandTrade> PaidOn(DateTime day, string channel)
        {
            lock (Gate)
            {
                return Trades.Values
                    .Where(t => t.Paid && t.PaidAt.HasValue && t.PaidAt.Value.Date == day.Date
                                && (string.IsNullOrEmpty(channel) || string.IsNullOrEmpty(t.Channel) || t.Channel == channel))
                    .OrderBy(t => t.PaidAt)
                    .ToList();
            }
        }

        /// <summary>
        /// Forgets every trade (for tests that need a clean store).
        /// </summary>
        public static void Clear()
        {
            lock (Gate)
            {
                Trades.Clear();
            }
        }

        private static string NewNumber(string channel)
        {
            long n = System.Threading.Interlocked.Increment(ref _sequence);
            return DateTime.Now.ToString("yyyyMMddHHmmss") + n.ToString("D6");
        }
    }
}
