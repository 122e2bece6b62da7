/*
 * Reports a QR-payment refund on top of ResultBase: the original merchant order number, the refund
 * request number and the refunded amount, all as strings.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 扫码支付退款输出类
    /// </summary>
    public class QRPayRefundOutput : ResultBase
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
        /// RefundFee is text in yuan, not a number, so summing refunds means parsing it first. An
        /// empty or null value has no numeric meaning here.
        /// </summary>
        private string v_RefundFee;
        /// <summary>
        /// 退款金额，单位为元
        /// </summary>
        [QField(QFieldName = "RefundFee", QFieldCNName = "退款金额，单位为元")]
        public string RefundFee
        {
            get { return v_RefundFee; }
            set { v_RefundFee = value; }
        }
    }
}
