/*
 * Returns the result of a refund query on top of ResultBase: the order and trade numbers, the
 * refund request number, the refunded amount in yuan, and a success flag.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 扫码支付退款查询输出类
    /// </summary>
    public class QRPayRefundQueryOutput : ResultBase
    {
        private string v_OutTradeNo;
        /// <summary>
        /// 商户订单号
        /// </summary>
        [QField(QFieldName = "OutTradeNo", QFieldCNName = "商户订单号")]
        public string OutTradeNo
        {
            get { return v_OutTradeNo; }
            set { v_OutTradeNo = value; }
        }

        private string v_TradeNo;
        /// <summary>
        /// 交易号
        /// </summary>
        [QField(QFieldName = "TradeNo", QFieldCNName = "交易号")]
        public string TradeNo
        {
            get { return v_TradeNo; }
            set { v_TradeNo = value; }
        }

        private string v_OutRefundNo;
        /// <summary>
        /// 退款请求号
        /// </summary>
        [QField(QFieldName = "OutRefundNo", QFieldCNName = "退款请求号")]
        public string OutRefundNo
        {
            get { return v_OutRefundNo; }
            set { v_OutRefundNo = value; }
        }

        /// <summary>
        /// RefundAmount is the same quantity as RefundFee in QRPayRefundOutput under a different
        /// name. Both are unparsed strings.
        /// </summary>
        private string v_RefundAmount;
        /// <summary>
        /// 退款金额，单位为元
        /// </summary>
        [QField(QFieldName = "RefundAmount", QFieldCNName = "退款金额，单位为元")]
        public string RefundAmount
        {
            get { return v_RefundAmount; }
            set { v_RefundAmount = value; }
        }

        /// <summary>
        /// A bool defaults to false, so an output whose TradeState was never assigned reads the
        /// same as a failed refund. This field alone cannot tell "unknown" from "failed".
        /// </summary>
        private bool v_TradeState;
        /// <summary>
        /// 退款是否成功
        /// </summary>
        [QField(QFieldName = "TradeState", QFieldCNName = "退款是否成功")]
        public bool TradeState
        {
            get { return v_TradeState; }
            set { v_TradeState = value; }
        }
    }
}
