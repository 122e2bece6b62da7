/*
 * Records scan-to-pay orders and their refunds in the local qrpay_order and qrpay_refund tables,
 * and reads them back for order queries. Each payment method is mapped to a channel string by
 * PayChannelOf before it is written, so rows of different methods can be filtered by channel.
 * Pre-created orders start in state WAIT_BUYER_PAY, WeChat barcode payments are written with their
 * final or pending state, and Feifan cancellations set REVOKED on an existing row. Refund
 * recording runs inside one BusinessServicePayDb.InTransaction call, so the order's accumulated
 * refund amount and the refund row are written together. Lookups by merchant order number take the
 * newest row by descending id.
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
    /// 扫码支付订单
    /// 预下单、条码付、订单查询、退款与撤销的记录（表 qrpay_order、qrpay_refund）
    /// </summary>
    public partial class BusinessService
    {
        /// <summary>
        /// 交易渠道：银联
        /// </summary>
        private const string PayChannelUnionPay = "yl";

        /// <summary>
        /// 支付方式对应的交易渠道（Refund.asmx 按渠道选择退费：zfb 支付宝、wx 微信、ff 飞凡、yl 银联）。
        /// 按枚举名比较（不区分大小写）；其他支付方式以其枚举名的小写为渠道
        /// </summary>
        /// <param name="payType">支付方式</param>
        /// <returns>渠道</returns>
        private static string PayChannelOf(EnumQRPay payType)
        {
            // The enum name is lowered once so the case labels match whatever the member's casing;
            // for example EnumQRPay.weixin becomes "weixin" and maps to PayChannelWeChat.
            string name = payType.ToString().ToLowerInvariant();
            switch (name)
            {
                case "alipay":
                    return PayChannelAlipay;
                case "wechat":
                case "weixin":
                    return PayChannelWeChat;
                case "feifan":
                    return PayChannelFeifan;
                case "unionpay":
                case "chinaunionpay":
                    return PayChannelUnionPay;
                default:
                    // Any payment method not listed falls through with its lowered enum name as
                    // the channel, so a new enum member needs a case here only if it should share
                    // an existing channel.
                    return name;
            }
        }

        #region 订单

        /// <summary>
        /// 扫码支付预下单成功后记录订单
        /// </summary>
        /// <param name="input">预下单入参</param>
        /// <returns>0 记录成功；-1 失败</returns>
        public int InsertQRPayPreCreatDBInfo(QRPayPreCreatInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$InsertQRPayPreCreatDBInfo$记录扫码支付预下单 " + input.OutTradeNo + " " + input.PayType);
            // The new row starts in WAIT_BUYER_PAY with the database's NOW() as create time;
            // trade_no, cash_fee, trade_type and pay_time are not set by this insert.
            int rows = BusinessServicePayDb.Execute(
                "INSERT INTO qrpay_order (channel, out_trade_no, total_amount, subject, body, terminal, operator_id, patient_name, "
                + "idcard, patient_id, operation, seller_name, pay_type, goods_detail, trade_state, create_time) "
                + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, 'WAIT_BUYER_PAY', NOW())",
                PayChannelOf(input.PayType), input.OutTradeNo, BusinessServicePayDb.Amount(input.TotalAmount), input.Subject,
                input.Body, input.Terminal, input.operatorId, input.PatientName, input.IDCardNo, input.PatientID, input.Operation,
                input.SellerName, QRCodePayTypeCode(input.PayType, input.QRCodePayType), input.goodsDetail);
            // Only exactly one affected row counts as success; zero rows gives -1.
            return rows == 1 ? 0 : -1;
        }

        /// <summary>
        /// 由商户订单号查本地记录的订单
        /// </summary>
        /// <param name="outTradeNo">商户订单号</param>
        /// <param name="payType">支付方式（只记入日志：商户订单号在各渠道间唯一，同 QueryGetTradeNoPayType）</param>
        /// <returns>订单（Result 0）；没有此订单时为 null</returns>
        public QRPayOrderQueryOutput QRPayOrderQuery(string outTradeNo, EnumQRPay payType)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$QRPayOrderQuery$查询订单 " + outTradeNo + " " + payType);
            // If several rows share the merchant order number, ORDER BY id DESC together with
            // Rows[0] picks the most recently inserted one.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT trade_no, total_amount, cash_fee, refund_amount, pay_type, seller_name, trade_type, terminal FROM qrpay_order "
                + "WHERE out_trade_no = @p0 ORDER BY id DESC",
                outTradeNo);
            if (table.Rows.Count == 0)
            {
                // Callers get null rather than an output carrying a failure Result, unlike
                // GetWeChatPayState, which reports -1.
                return null;
            }
            DataRow row = table.Rows[0];
            return new QRPayOrderQueryOutput
            {
                Result = "0",
                TradeNo = BusinessServicePayDb.Text(row, "trade_no"),
                TotalAmount = BusinessServicePayDb.AmountText(row["total_amount"]),
                PaymentAmount = BusinessServicePayDb.AmountText(row["cash_fee"]),
                RefundAmount = BusinessServicePayDb.AmountText(row["refund_amount"]) ?? "0",
                PayType = BusinessServicePayDb.Text(row, "pay_type"),
                SellerName = BusinessServicePayDb.Text(row, "seller_name"),
                TradeType = BusinessServicePayDb.Text(row, "trade_type"),
                Terminal = BusinessServicePayDb.Text(row, "terminal")
            };
        }

        /// <summary>
        /// 支付宝当面付：患者已支付的订单（交易状态 TRADE_SUCCESS、TRADE_FINISHED）
        /// </summary>
        /// <param name="patientId">患者ID</param>
        /// <param name="days">只取最近几天内的订单；0 为全部</param>
        /// <returns>订单列表（按下单时间倒序）</returns>
        public List<AliPayF2FOrderInfo> GetAliPayF2FOrderList(string patientId, int days)
        {
            // A days value of zero or below turns off the date filter through @p2 <= 0; with days
            // = 7 only orders created within the last seven days by the database clock are
            // returned. Only the Alipay channel and the two paid states are included.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT out_trade_no, trade_no, total_amount, pay_time, subject FROM qrpay_order "
                + "WHERE channel = @p0 AND patient_id = @p1 AND trade_state IN ('TRADE_SUCCESS', 'TRADE_FINISHED') "
                + "AND (@p2 <= 0 OR create_time >= DATE_SUB(NOW(), INTERVAL @p2 DAY)) ORDER BY create_time DESC",
                PayChannelAlipay, patientId, days);
            // No matching rows give an empty list, never null.
            List<AliPayF2FOrderInfo> list = new List<AliPayF2FOrderInfo>();
            foreach (DataRow row in table.Rows)
            {
                list.Add(new AliPayF2FOrderInfo
                {
                    out_trade_no = BusinessServicePayDb.Text(row, "out_trade_no"),
                    trade_no = BusinessServicePayDb.Text(row, "trade_no"),
                    total_amount = BusinessServicePayDb.AmountText(row["total_amount"]),
                    receive_time = BusinessServicePayDb.Text(row, "pay_time"),
                    subject = BusinessServicePayDb.Text(row, "subject")
                });
            }
            return list;
        }

        #endregion

        #region 微信条码付

        /// <summary>
        /// 记录微信条码付（刷卡支付）的结果
        /// </summary>
        /// <param name="input">条码付入参</param>
        /// <param name="result">微信应答</param>
        /// <returns>0 记录成功；-1 失败</returns>
        public int InsertWeChatPayInformation(WeChatBarCodePayInput input, MicroPayResult result)
        {
            // 交易状态：支付成功 SUCCESS；用户支付中 USERPAYING；其他为支付失败 PAYERROR（微信订单状态的取值）
            string state;
            // result_code is checked first and compared case-insensitively, so SUCCESS wins even
            // when err_code is set; err_code must equal USERPAYING exactly. Example: result_code
            // "success" gives SUCCESS; result_code FAIL with err_code USERPAYING gives USERPAYING;
            // anything else, including a null result_code, gives PAYERROR.
            if (result.result_code != null && result.result_code.ToUpper() == "SUCCESS")
            {
                state = "SUCCESS";
            }
            else if (result.err_code == "USERPAYING")
            {
                state = "USERPAYING";
            }
            else
            {
                state = "PAYERROR";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + input.terminal + "$InsertWeChatPayInformation$记录微信条码付 " + input.OutTradeNo + " " + state);
            // Unlike the pre-create insert, this row is written complete in one step, with
            // trade_no taken from transaction_id and pay_time from time_end; both fee fields pass
            // through FenToYuan before storage, and GetWeChatPayState turns them back with
            // YuanToFenText.
            int rows = BusinessServicePayDb.Execute(
                "INSERT INTO qrpay_order (channel, out_trade_no, trade_no, total_amount, cash_fee, body, trade_type, trade_state, "
                + "trade_state_desc, store_id, terminal, patient_name, idcard, patient_id, operation, seller_name, pay_time, pay_type, create_time) "
                + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, NOW())",
                PayChannelWeChat, input.OutTradeNo, result.transaction_id, FenToYuan(input.TotalFee),
                FenToYuan(result.cash_fee), input.Body,
                string.IsNullOrEmpty(result.trade_type) ? "MICROPAY" : result.trade_type, state, result.err_code_des,
                input.store_id, input.terminal, input.patient, input.idcard, input.patientid, input.operation, input.SellerName,
                result.time_end, QRCodePayTypeCode(EnumQRPay.weixin, EnumQRCodePayType.NeuLocal));
            return rows == 1 ? 0 : -1;
        }

        /// <summary>
        /// 由本地记录查微信订单的支付状态
        /// </summary>
        /// <param name="outTradeNo">商户订单号</param>
        /// <returns>Result 0 找到订单；-1 没有此订单</returns>
        public WeChatOrderQueryWithDBOutput GetWeChatPayState(string outTradeNo)
        {
            WeChatOrderQueryWithDBOutput output = new WeChatOrderQueryWithDBOutput();
            // Filtering by the WeChat channel means an order stored under another channel is
            // reported as missing, even when its merchant order number exists.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT out_trade_no, trade_no, trade_state, trade_state_desc, total_amount, cash_fee FROM qrpay_order "
                + "WHERE channel = @p0 AND out_trade_no = @p1 ORDER BY id DESC",
                PayChannelWeChat, outTradeNo);
            if (table.Rows.Count == 0)
            {
                output.Result = "-1";
                output.Message = "没有此订单";
                return output;
            }
            DataRow row = table.Rows[0];
            output.out_trade_no = BusinessServicePayDb.Text(row, "out_trade_no");
            output.trade_no = BusinessServicePayDb.Text(row, "trade_no");
            output.trade_state = BusinessServicePayDb.Text(row, "trade_state");
            output.trade_state_desc = BusinessServicePayDb.Text(row, "trade_state_desc");
            // The stored amounts go back through YuanToFenText so these fields mirror the
            // FenToYuan conversion done in InsertWeChatPayInformation.
            output.total_fee = YuanToFenText(row["total_amount"]);
            output.cash_fee = YuanToFenText(row["cash_fee"]);
            output.Result = "0";
            return output;
        }

        #endregion

        #region 退款与撤销

        /// <summary>
        /// 记录扫码支付退款的结果。同一订单、同一退款单号再次记录时更新原记录（退款状态不明 -2 之后查询得到的结果）；
        /// 结果首次成为成功（0）时累计订单的已退款金额
        /// </summary>
        /// <param name="input">退款入参</param>
        /// <param name="output">退款结果（Result 0 成功、-1 失败、-2 不明）</param>
        /// <returns>写入的行数</returns>
        public int UpdateQRPayRefundInfo(QRPayRefundInput input, QRPayRefundOutput output)
        {
            string channel = PayChannelOf(input.PayType);
            // Values from the refund response take precedence; the request values are used only
            // when the response leaves them null or empty.
            string outTradeNo = string.IsNullOrEmpty(output.OutTradeNo) ? input.OutTradeNo : output.OutTradeNo;
            string outRequestNo = string.IsNullOrEmpty(output.OutRefundNo) ? input.OutRequestNo : output.OutRefundNo;
            // If the response's RefundFee yields no amount, the requested RefundAmount is used; if
            // neither does, the refund row stores null and the order total is increased by zero.
            decimal? refundAmount = BusinessServicePayDb.Amount(output.RefundFee) ?? BusinessServicePayDb.Amount(input.RefundAmount);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + input.Terminal + "$UpdateQRPayRefundInfo$记录退款 " + outTradeNo + " "
                + outRequestNo + " " + output.Result);
            int rows = 0;
            BusinessServicePayDb.InTransaction(exec =>
            {
                // The order update must run before the refund row changes, because its NOT EXISTS
                // test reads the refund row's previous result. Example: a first call with Result
                // -2 inserts a refund row with result -2; a later call for the same order and
                // refund number with Result 0 adds the amount, since the stored result is still
                // -2, then sets the row to 0; a repeated Result 0 call then finds result 0 and
                // adds nothing.
                if (output.Result == "0")
                {
                    // 先于退款记录更新：此时退款记录还不是成功，才累计
                    rows += exec(
                        "UPDATE qrpay_order SET refund_amount = COALESCE(refund_amount, 0) + @p0 WHERE out_trade_no = @p1 "
                        + "AND NOT EXISTS (SELECT 1 FROM qrpay_refund r WHERE r.out_trade_no = @p1 AND r.out_request_no = @p2 AND r.result = '0')",
                        new object[] { refundAmount ?? 0m, outTradeNo, outRequestNo });
                }
                // The update-then-insert pair keeps one refund row per merchant order number and
                // refund request number: an existing row is overwritten, otherwise a new one is
                // inserted with the database time as create_time.
                int updated = exec(
                    "UPDATE qrpay_refund SET channel = @p0, trade_no = @p1, refund_amount = @p2, total_amount = @p3, refund_reason = @p4, "
                    + "terminal = @p5, result = @p6, message = @p7 WHERE out_trade_no = @p8 AND out_request_no = @p9",
                    new object[]
                    {
                        channel, input.TradeNo, refundAmount, BusinessServicePayDb.Amount(input.TotalAmount), input.RefundReason,
                        input.Terminal, output.Result, output.Message, outTradeNo, outRequestNo
                    });
                if (updated == 0)
                {
                    updated = exec(
                        "INSERT INTO qrpay_refund (channel, out_trade_no, trade_no, out_request_no, refund_amount, total_amount, "
                        + "refund_reason, terminal, result, message, create_time) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, NOW())",
                        new object[]
                        {
                            channel, outTradeNo, input.TradeNo, outRequestNo, refundAmount, BusinessServicePayDb.Amount(input.TotalAmount),
                            input.RefundReason, input.Terminal, output.Result, output.Message
                        });
                }
                // The count adds the order-row update to the refund rows written; for example, a
                // first successful refund of an existing order reports 2, and a non-success result
                // reports 1.
                rows += updated;
            });
            return rows;
        }

        /// <summary>
        /// 飞凡订单撤销成功后更新订单（交易状态 REVOKED，保存撤销应答）
        /// </summary>
        /// <param name="input">撤销入参</param>
        /// <param name="body">飞凡应答报文</param>
        /// <returns>0 已更新；-1 没有此订单</returns>
        public int UpdateFeifanCanCelInfo(FeifanOrderCancelInput input, string body)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$UpdateFeifanCanCelInfo$飞凡订单撤销 " + input.out_trade_no);
            // Every Feifan-channel row with that merchant order number is updated, and any
            // positive count returns 0.
            int rows = BusinessServicePayDb.Execute(
                "UPDATE qrpay_order SET trade_state = 'REVOKED', response = @p0 WHERE channel = @p1 AND out_trade_no = @p2",
                body, PayChannelFeifan, input.out_trade_no);
            return rows > 0 ? 0 : -1;
        }

        #endregion
    }
}
