/*
 * Asks for the state of a refund, identified by merchant order number, trade number and refund
 * request number, for one payment method. The properties are plain stored strings plus one enum,
 * and nothing here requires any identifier to be present.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 扫码支付退款查询输入类
    /// </summary>
    public class QRPayRefundQueryInput : Serialize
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

        /// <summary>
        /// The request number is named OutRequestNo here but OutRefundNo in QRPayRefundOutput and
        /// QRPayRefundQueryOutput, although all three carry the same Chinese label. Code that
        /// copies one into another must map the names by hand.
        /// </summary>
        private string v_OutRequestNo;
        /// <summary>
        /// 退款请求号
        /// </summary>
        [QField(QFieldName = "OutRequestNo", QFieldCNName = "退款请求号")]
        public string OutRequestNo
        {
            get { return v_OutRequestNo; }
            set { v_OutRequestNo = value; }
        }

        /// <summary>
        /// An enum, so leaving it unset sends its default value rather than null.
        /// </summary>
        private EnumQRPay v_PayType;
        /// <summary>
        /// 支付方式
        /// </summary>
        [QField(QFieldName = "PayType", QFieldCNName = "支付方式")]
        public EnumQRPay PayType
        {
            get { return v_PayType; }
            set { v_PayType = value; }
        }
    }
}
