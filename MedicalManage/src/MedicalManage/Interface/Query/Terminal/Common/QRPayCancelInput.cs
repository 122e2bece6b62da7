/*
 * Request to cancel a QR payment by merchant order number and payment kind; both properties carry
 * QField names that match their own names.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class QRPayCancelInput : Serialize
    {

        /// <summary>
        /// 商户订单号
        /// </summary>
        [QField(QFieldName = "OutTradeNo", QFieldCNName = "商户订单号")]
        public string OutTradeNo { get; set; }
        /// <summary>
        /// 支付类型
        /// </summary>
        [QField(QFieldName = "PayType", QFieldCNName = "支付宝 微信 飞凡 云闪付 一码付")]
        public EnumQRPay PayType { get; set; }
    }
}
