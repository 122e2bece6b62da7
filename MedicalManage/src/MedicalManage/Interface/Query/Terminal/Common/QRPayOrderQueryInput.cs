/*
 * Holds the input for an order status query: a merchant order number and a pay type drawn from
 * EnumQRPay. Unlike the other inputs here, it has no base class.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 订单查询输入
    /// </summary>
    public class QRPayOrderQueryInput
    {
        private string _outTradeNo;
        private EnumQRPay _payType;
        /// <summary>
        /// 商户订单号
        /// </summary>
        [QField(QFieldName = "OutTradeNo", QFieldCNName = "商户订单号")]
        public string OutTradeNo
        {
            get { return _outTradeNo; }
            set { _outTradeNo = value; }
        }
        /// <summary>
        /// 支付宝 微信 飞凡
        /// </summary>
        [QField(QFieldName = "PayType", QFieldCNName = "支付宝 微信 飞凡")]
        public EnumQRPay PayType
        {
            // When PayType is never set, it holds the EnumQRPay value 0.
            get { return _payType; }
            set { _payType = value; }
        }
    }
}
