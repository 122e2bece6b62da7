/*
 * Holds the values reported when an online code payment completes: the local serial number, the
 * payment method, the other party's serial number, the amount paid and a user open id. It has no
 * base class and no attributes, and each of its five properties stores and returns its private
 * field.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common.QRPay
{
    public class OnlineQrCodePayCallBackInput
    {
        /// <summary>
        /// 流水号
        /// </summary>
        private string m_OutTradeNo;
        public string OutTradeNo
        {
            get { return m_OutTradeNo; }
            set { m_OutTradeNo = value; }
        }

        /// <summary>
        /// 支付方式 支付宝 微信 
        /// </summary>
        private EnumQRPay m_PayType;
        public EnumQRPay PayType
        {
            get { return m_PayType; }
            set { m_PayType = value; }
        }

        /// <summary>
        /// 第三方支付流水号
        /// </summary>
        private string m_TradeNo;
        public string TradeNo
        {
            get { return m_TradeNo; }
            set { m_TradeNo = value; }
        }

        /// <summary>
        /// 总金额
        /// </summary>
        private string m_BuyerPayment;
        /// <summary>
        /// The amount is kept as unparsed text; nothing here converts it or compares it with an
        /// order total.
        /// </summary>
        public string BuyerPayment
        {
            get { return m_BuyerPayment; }
            set { m_BuyerPayment = value; }
        }

        private string m_Openid;
        /// <summary>
        /// 微信OPENID
        /// </summary>
        public string Openid
        {
            get { return m_Openid; }
            set { m_Openid = value; }
        }
    }
}
