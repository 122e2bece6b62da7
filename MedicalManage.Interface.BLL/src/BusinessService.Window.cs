/*
 * Holds helpers used by the payment partial: mapping a pay method and route to the pay_type code
 * stored on orders, and converting between WeChat fen and the yuan stored in the tables. It also
 * records each window refund request in refund_request and lists an order's successful refunds
 * from qrpay_refund, using PayChannelOf to turn the pay method into a channel code.
 */
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Common;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 窗口服务（ServiceWindow）用到的记录：退费申请记录（表 refund_request）、订单的退款记录（表 qrpay_refund），
    /// 以及订单表 qrpay_order 中支付路径代码、微信金额单位的换算
    /// </summary>
    public partial class BusinessService
    {
        #region 支付路径代码

        /// <summary>
        /// 订单记录的支付路径代码（pay_type），取二维码支付配置（QrCodePay.AlipayType / WechatType / ChinaUnionPayType）的取值，
        /// 即 Hospital_XXXX.GetQrCodePayType 由订单读回时所比较的值：
        /// 支付宝、微信 本地直连 "1"、统一支付平台 "0"；银联 CODE（本地）"9"、JSON（平台）"1"；
        /// 其他支付方式（读回时不看此值）记路径的枚举数值
        /// </summary>
        /// <param name="payType">支付方式</param>
        /// <param name="qrCodePayType">支付路径</param>
        /// <returns>支付路径代码</returns>
        private static string QRCodePayTypeCode(EnumQRPay payType, EnumQRCodePayType qrCodePayType)
        {
            // Alipay and WeChat share the same codes, and UnionPay has its own pair.
            if (payType == EnumQRPay.alipay || payType == EnumQRPay.weixin)
            {
                if (qrCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    return "1";
                }
                if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    return "0";
                }
            }
            else if (payType == EnumQRPay.chinaUnionPay)
            {
                if (qrCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    return "9";
                }
                if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    return "1";
                }
            }
            // This fallback is reached by other pay methods and also by any route other than
            // NeuLocal or NeuNetwork on the methods above. It writes the enum's integer value.
            return ((int)qrCodePayType).ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region 微信金额（分）与订单表金额（元）

        /// <summary>
        /// 微信金额（分）转为元，订单表 qrpay_order / qrpay_refund 的金额一律以元记录；空或不是数字时为 null
        /// </summary>
        /// <param name="fen">金额（分）</param>
        /// <returns>金额（元）</returns>
        private static decimal? FenToYuan(string fen)
        {
            decimal? value = BusinessServicePayDb.Amount(fen);
            // Dividing by 100 gives yuan; for example, "1250" becomes 12.50.
            return value.HasValue ? value.Value / 100M : (decimal?)null;
        }

        /// <summary>
        /// 订单表金额（元）转为微信金额（分）的文本；空值为 null
        /// </summary>
        /// <param name="yuan">金额（元，数据库值）</param>
        /// <returns>金额（分）</returns>
        private static string YuanToFenText(object yuan)
        {
            // The database value is first turned into amount text and then parsed again, so a null
            // or unparsable value ends as null.
            string text = BusinessServicePayDb.AmountText(yuan);
            decimal? value = BusinessServicePayDb.Amount(text);
            // decimal.Round without a mode uses banker's rounding. For example, 0.125 yuan gives
            // 12.5 fen, which rounds to "12", and 12.50 yuan gives "1250".
            return value.HasValue ? decimal.Round(value.Value * 100M, 0).ToString("0", CultureInfo.InvariantCulture) : null;
        }

        #endregion

        #region 退费申请

        /// <summary>
        /// 记录一次退费申请（窗口退费接口每次申请的订单号、金额、支付方式与处理结果）
        /// </summary>
        /// <param name="input">退费申请</param>
        /// <returns>0 记录成功；-1 失败</returns>
        public int SubmitRefundRequest(SubmitRefundRequestIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$SubmitRefundRequest$记录退费申请 " + input.outTradeNo + " " + input.type);
            // The input values are stored as given, with no fen or yuan conversion, unlike the
            // qrpay tables.
            int rows = BusinessServicePayDb.Execute(
                "INSERT INTO refund_request (out_trade_no, trade_no, total_fee, refund_fee, type, return_result, create_time) "
                + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, NOW())",
                input.outTradeNo, input.tradeNo, input.totalFee, input.refundFee, input.type, input.returnResult);
            // A result of -1 means the insert did not affect exactly one row. Exceptions are not
            // caught here.
            return rows == 1 ? 0 : -1;
        }

        /// <summary>
        /// 订单已成功的退款记录（表 qrpay_refund 中该订单、该渠道 result 为 '0' 的行），按时间先后
        /// </summary>
        /// <param name="outTradeNo">商户订单号</param>
        /// <param name="payType">支付方式</param>
        /// <returns>每条退款一项：OutRefundNo 退款请求号，TradeNo、TotalAmount、RefundAmount（元）；没有时为空列表</returns>
        public List<QRPayOrderQueryOutput> GetRefundOrderInfoFromTradeNo(string outTradeNo, EnumQRPay payType)
        {
            // Only refunds recorded as successful ('0') are returned. ORDER BY id keeps insertion
            // order.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT out_request_no, trade_no, total_amount, refund_amount FROM qrpay_refund "
                + "WHERE out_trade_no = @p0 AND channel = @p1 AND result = '0' ORDER BY id",
                outTradeNo, PayChannelOf(payType));
            var list = new List<QRPayOrderQueryOutput>();
            foreach (DataRow row in table.Rows)
            {
                // Each item has the fixed Result "0". The amounts are yuan text from the table,
                // not fen.
                list.Add(new QRPayOrderQueryOutput
                {
                    Result = "0",
                    OutRefundNo = BusinessServicePayDb.Text(row, "out_request_no"),
                    TradeNo = BusinessServicePayDb.Text(row, "trade_no"),
                    TotalAmount = BusinessServicePayDb.AmountText(row["total_amount"]),
                    RefundAmount = BusinessServicePayDb.AmountText(row["refund_amount"])
                });
            }
            return list;
        }

        #endregion
    }
}
