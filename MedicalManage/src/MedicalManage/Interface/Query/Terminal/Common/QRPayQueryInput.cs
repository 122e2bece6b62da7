/*
 * Input for querying a QR payment order by merchant order number, payment order number and
 * channel, each tagged with QField carrying an English and a Chinese field name.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// PayType is an enum, so when unset it holds the zero value of EnumQRPay.
    /// </summary>
    public class QRPayQueryInput : Serialize
    {
        /// <summary>
        /// 商户订单号
        /// </summary>
        [QField(QFieldName = "OutTradeNo", QFieldCNName = "商户订单号")]
        public string OutTradeNo { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [QField(QFieldName = "TradeNo", QFieldCNName = "订单号")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 支付宝 微信 飞凡
        /// </summary>
        [QField(QFieldName = "PayType", QFieldCNName = "支付宝 微信 飞凡")]
        public EnumQRPay PayType { get; set; }

    }
}
