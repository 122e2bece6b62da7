/*
 * Records QR-code payment orders and their refunds in the qrpay_order and qrpay_refund tables,
 * always keyed by a channel code plus the merchant order number. Pre-create calls insert an order
 * row in state WAIT_BUYER_PAY. Later WeChat query, cancel and refund results update that row's
 * trade number, state, cash fee and running refund total. Amounts are stored in yuan, and WeChat
 * fen values pass through FenToYuan and YuanToFenText from the companion partial file. A refund's
 * record insert and its order-total update run inside a single BusinessServicePayDb.InTransaction
 * callback, and read methods turn DataTable rows into strings or lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Common;
using PayLib.Entity.WeChat;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 支付业务
    /// 支付宝、微信、飞凡、银联交易的订单记录（表 qrpay_order）与退款记录（表 qrpay_refund）
    /// </summary>
    public partial class BusinessService
    {
        /// <summary>
        /// 交易渠道：支付宝
        /// </summary>
        private const string PayChannelAlipay = "zfb";

        /// <summary>
        /// 交易渠道：微信
        /// </summary>
        private const string PayChannelWeChat = "wx";

        /// <summary>
        /// 交易渠道：飞凡
        /// </summary>
        private const string PayChannelFeifan = "ff";

        #region 支付宝

        /// <summary>
        /// 支付宝当面付预下单成功后记录订单
        /// </summary>
        /// <param name="input">预下单入参</param>
        /// <param name="body">支付宝应答报文</param>
        /// <returns>0 记录成功；-1 失败</returns>
        public int InsertAliPayF2FDBInfo(AlipayF2FOrderPreCreatInput input, string body)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$InsertAliPayF2FDBInfo$记录支付宝预下单 " + input.out_trade_no);
            // pay_type is filled from QRCodePayTypeCode with Alipay and the local route, which
            // yields "1". The amount goes through BusinessServicePayDb.Amount unchanged and is not
            // divided by 100, unlike WeChat fen values.
            int rows = BusinessServicePayDb.Execute(
                "INSERT INTO qrpay_order (channel, out_trade_no, total_amount, subject, body, store_id, terminal, operator_id, "
                + "patient_name, idcard, patient_id, operation, seller_name, trade_state, response, pay_type, create_time) "
                + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, 'WAIT_BUYER_PAY', @p13, @p14, NOW())",
                PayChannelAlipay, input.out_trade_no, BusinessServicePayDb.Amount(input.total_amount), input.subject, input.body,
                input.store_id, input.terminal, input.operator_id, input.patient, input.idcard, input.patientid, input.operation,
                input.SellerName, body, QRCodePayTypeCode(EnumQRPay.alipay, EnumQRCodePayType.NeuLocal));
            // Only exactly one inserted row counts as success. This method has no catch, so an
            // exception from Execute reaches the caller instead of becoming -1.
            return rows == 1 ? 0 : -1;
        }

        #endregion

        #region 飞凡

        /// <summary>
        /// 飞凡预下单成功后记录订单
        /// </summary>
        /// <param name="input">预下单入参</param>
        /// <param name="body">飞凡应答报文</param>
        /// <param name="ffanOrderId">飞凡订单号</param>
        /// <returns>0 记录成功；-1 失败</returns>
        public int InsertFeifanOrderInfo(FeifanOrderPreCreatInput input, string body, string ffanOrderId)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$InsertFeifanOrderInfo$记录飞凡预下单 " + input.out_trade_no);
            // Unlike the Alipay insert, the Feifan order id is stored as trade_no already at
            // creation. No pay_type or seller_name is written here.
            int rows = BusinessServicePayDb.Execute(
                "INSERT INTO qrpay_order (channel, out_trade_no, trade_no, total_amount, subject, body, store_id, terminal, operator_id, "
                + "patient_name, idcard, patient_id, operation, trade_state, response, create_time) "
                + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, 'WAIT_BUYER_PAY', @p13, NOW())",
                PayChannelFeifan, input.out_trade_no, ffanOrderId, BusinessServicePayDb.Amount(input.total_amount), input.subject,
                input.body, input.store_id, input.terminal, input.operator_id, input.patientName, input.idcard, input.patientId,
                input.operation, body);
            return rows == 1 ? 0 : -1;
        }

        /// <summary>
        /// 记录飞凡接口返回的错误
        /// </summary>
        /// <param name="outTradeNo">商户订单号</param>
        /// <param name="error">错误代码</param>
        /// <param name="message">错误信息</param>
        /// <returns>更新的订单数</returns>
        public int UpdateFeifanErrorInfo(string outTradeNo, string error, string message)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$UpdateFeifanErrorInfo$记录飞凡错误 " + outTradeNo + " " + error);
            // The channel filter means an order with the same out_trade_no under another channel
            // is left untouched. The result is 0 when no Feifan order has that number.
            return BusinessServicePayDb.Execute(
                "UPDATE qrpay_order SET error_code = @p0, error_msg = @p1 WHERE channel = @p2 AND out_trade_no = @p3",
                error, message, PayChannelFeifan, outTradeNo);
        }

        #endregion

        #region 微信

        /// <summary>
        /// 由微信订单查询结果更新订单的支付状态
        /// </summary>
        /// <param name="order">订单状态</param>
        /// <returns>更新的订单数</returns>
        public int UpdateWeChatPayInformation(WeChatOrderState order)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$UpdateWeChatPayInformation$更新微信支付状态 " + order.out_trade_no + " " + order.trade_state);
            // trade_no, state, description and pay_time are overwritten on every call. cash_fee
            // keeps its previous value when FenToYuan returns null through COALESCE; for example,
            // cash_fee "1250" stores 12.50.
            return BusinessServicePayDb.Execute(
                "UPDATE qrpay_order SET trade_no = @p0, trade_state = @p1, trade_state_desc = @p2, pay_time = @p3, "
                + "cash_fee = COALESCE(@p4, cash_fee) WHERE channel = @p5 AND out_trade_no = @p6",
                order.transaction_id, order.trade_state, order.trade_state_desc, order.time_end,
                FenToYuan(order.cash_fee), PayChannelWeChat, order.out_trade_no);
        }

        /// <summary>
        /// 微信订单已撤销
        /// </summary>
        /// <param name="outTradeNo">商户订单号</param>
        /// <returns>更新的订单数</returns>
        public int UpdateWeChatCancelOrder(string outTradeNo)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$UpdateWeChatCancelOrder$微信订单撤销 " + outTradeNo);
            // The state is set to REVOKED whatever the order's current state is, as long as the
            // channel and number match.
            return BusinessServicePayDb.Execute(
                "UPDATE qrpay_order SET trade_state = 'REVOKED' WHERE channel = @p0 AND out_trade_no = @p1",
                PayChannelWeChat, outTradeNo);
        }

        /// <summary>
        /// 由商户订单号取微信订单的交易信息
        /// </summary>
        /// <param name="outTradeNo">商户订单号</param>
        /// <param name="trade_no">微信流水号</param>
        /// <param name="total_amount">订单总金额（分）</param>
        /// <param name="refund_amount">已退款金额（分）</param>
        /// <param name="cash_fee">现金支付金额（分）</param>
        /// <returns>0 找到订单；-1 没有此订单</returns>
        public int GetWeChatOrderInfoFromOutTradeNo(string outTradeNo, out string trade_no, out string total_amount,
            out string refund_amount, out string cash_fee)
        {
            // The out values are cleared first so they are defined on the -1 return as well.
            trade_no = null;
            total_amount = null;
            refund_amount = null;
            cash_fee = null;
            DataTable table = BusinessServicePayDb.Query(
                "SELECT trade_no, total_amount, refund_amount, cash_fee FROM qrpay_order WHERE channel = @p0 AND out_trade_no = @p1",
                PayChannelWeChat, outTradeNo);
            if (table.Rows.Count == 0)
            {
                return -1;
            }
            // If several rows match, only the first returned row is used.
            DataRow row = table.Rows[0];
            trade_no = BusinessServicePayDb.Text(row, "trade_no");
            // The yuan value in the table is turned back into fen text; for example, 12.5 becomes
            // "1250".
            total_amount = YuanToFenText(row["total_amount"]);
            // An order with no refunds yet has a null refund_amount, which is reported as "0".
            // total_amount and cash_fee may still come back null.
            refund_amount = YuanToFenText(row["refund_amount"]) ?? "0";
            cash_fee = YuanToFenText(row["cash_fee"]);
            return 0;
        }

        /// <summary>
        /// 患者已支付的微信订单
        /// </summary>
        /// <param name="patientId">患者ID</param>
        /// <param name="days">只取最近几天内的订单；0 为全部</param>
        /// <returns>订单列表（按下单时间倒序）</returns>
        public List<WeChatOrderInfo> GetWeChatPayList(string patientId, int days)
        {
            // @p2 is used twice. Zero or a negative days value disables the date filter, while
            // days = 7 keeps orders created within seven days of the database's NOW(). Only
            // SUCCESS orders are listed.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT body, out_trade_no, pay_time, total_amount, trade_state, trade_no FROM qrpay_order "
                + "WHERE channel = @p0 AND patient_id = @p1 AND trade_state = 'SUCCESS' "
                + "AND (@p2 <= 0 OR create_time >= DATE_SUB(NOW(), INTERVAL @p2 DAY)) ORDER BY create_time DESC",
                PayChannelWeChat, patientId, days);
            return ToWeChatOrderInfoList(table);
        }

        /// <summary>
        /// 退款申请成功的微信订单
        /// </summary>
        /// <returns>订单列表</returns>
        public List<WeChatOrderInfo> GetWeChatRefundApplicationSuccessList()
        {
            // EXISTS lists an order once even when it has several successful refunds. Result '0'
            // is the success mark written by WeChatRefundInformation, and the list is ordered
            // oldest first.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT o.body, o.out_trade_no, o.pay_time, o.total_amount, o.trade_state, o.trade_no FROM qrpay_order o "
                + "WHERE o.channel = @p0 AND EXISTS (SELECT 1 FROM qrpay_refund r WHERE r.channel = o.channel "
                + "AND r.out_trade_no = o.out_trade_no AND r.result = '0') ORDER BY o.create_time",
                PayChannelWeChat);
            return ToWeChatOrderInfoList(table);
        }

        /// <summary>
        /// TotalFee is yuan text from the table, not fen, unlike the total_amount returned by
        /// GetWeChatOrderInfoFromOutTradeNo.
        /// </summary>
        private static List<WeChatOrderInfo> ToWeChatOrderInfoList(DataTable table)
        {
            List<WeChatOrderInfo> list = new List<WeChatOrderInfo>();
            foreach (DataRow row in table.Rows)
            {
                list.Add(new WeChatOrderInfo
                {
                    Body = BusinessServicePayDb.Text(row, "body"),
                    OutTradeNo = BusinessServicePayDb.Text(row, "out_trade_no"),
                    PayDate = BusinessServicePayDb.Text(row, "pay_time"),
                    TotalFee = BusinessServicePayDb.AmountText(row["total_amount"]),
                    TradeState = BusinessServicePayDb.Text(row, "trade_state"),
                    TradeNo = BusinessServicePayDb.Text(row, "trade_no")
                });
            }
            return list;
        }

        /// <summary>
        /// 记录微信退款申请的结果；申请成功时累计订单的已退款金额
        /// </summary>
        /// <param name="result">微信退款应答</param>
        /// <param name="refundReason">退款原因</param>
        /// <param name="terminal">退款终端（操作员）</param>
        /// <returns>写入的行数</returns>
        public int WeChatRefundInformation(RefundResult result, string refundReason, string terminal)
        {
            // Both return_code and result_code must be SUCCESS, compared case-insensitively
            // through ToUpper. A null in either means failure.
            bool success = result.return_code != null && result.return_code.ToUpper() == "SUCCESS"
                && result.result_code != null && result.result_code.ToUpper() == "SUCCESS";
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$WeChatRefundInformation$记录微信退款 " + result.out_trade_no + " " + success);
            // rows is captured by the callback and summed across both statements.
            int rows = 0;
            BusinessServicePayDb.InTransaction(exec =>
            {
                // A refund row is written for failures too, marked "-1". The message joins
                // return_msg, err_code and err_code_des with commas, and string.Join writes a null
                // part as empty.
                rows += exec(
                    "INSERT INTO qrpay_refund (channel, out_trade_no, trade_no, out_request_no, refund_id, refund_amount, total_amount, "
                    + "refund_reason, terminal, result, message, create_time) "
                    + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, NOW())",
                    new object[]
                    {
                        PayChannelWeChat, result.out_trade_no, result.transaction_id, result.out_refund_no, result.refund_id,
                        FenToYuan(result.refund_fee), FenToYuan(result.total_fee),
                        refundReason, terminal, success ? "0" : "-1",
                        string.Join(",", new[] { result.return_msg, result.err_code, result.err_code_des })
                    });
                // Only a successful refund raises the order's refund total. For example, a null
                // total plus refund_fee "500" gives 5.00.
                if (success)
                {
                    // COALESCE makes the first refund start from 0. The ?? 0m stops a missing
                    // refund_fee from adding NULL, which would turn the SQL total into NULL.
                    rows += exec(
                        "UPDATE qrpay_order SET refund_amount = COALESCE(refund_amount, 0) + @p0 WHERE channel = @p1 AND out_trade_no = @p2",
                        new object[] { FenToYuan(result.refund_fee) ?? 0m, PayChannelWeChat, result.out_trade_no });
                }
            });
            // When each statement touches one row, this is 2 after a successful refund and 1 after
            // a failed one.
            return rows;
        }

        #endregion

        #region 订单

        /// <summary>
        /// 由商户订单号取订单的交易渠道
        /// </summary>
        /// <param name="outTradeNo">商户订单号</param>
        /// <returns>zfb 支付宝、wx 微信、ff 飞凡、yl 银联；没有此订单时为空串</returns>
        public string QueryGetTradeNoPayType(string outTradeNo)
        {
            // There is no channel filter, so ORDER BY id DESC picks the newest row when the same
            // number exists under several channels.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT channel FROM qrpay_order WHERE out_trade_no = @p0 ORDER BY id DESC", outTradeNo);
            return table.Rows.Count == 0 ? string.Empty : BusinessServicePayDb.Text(table.Rows[0], "channel");
        }

        #endregion
    }
}
