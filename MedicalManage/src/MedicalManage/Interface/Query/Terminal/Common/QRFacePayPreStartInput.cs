/*
 * Carries the payment method, the code-pay type and the seller configuration node for a pre-start
 * payment request. The class is marked DataContract, so DataContractSerializer writes only the
 * members marked DataMember, which are PayType and SellerName.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common.QRPay;
using MedicalManage.Common;

using System.Runtime.Serialization;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    [DataContract]
    public class QRFacePayPreStartInput : Serialize
    {
        /// <summary>
        /// 支付方式 支付宝 微信 
        /// </summary>
        private EnumQRPay m_PayType;
        [QField(QFieldName = "PayType", QFieldCNName = "支付宝 微信 ")]
        [DataMember]
        public EnumQRPay PayType
        {
            get { return m_PayType; }
            set { m_PayType = value; }
        }

        /// <summary>
        /// 交易类型判断条码(payType=zfb_barcode)
        /// </summary>
        private EnumQRCodePayType m_QRCodePayType;
        /// <summary>
        /// This property has no DataMember or QField attribute, so data-contract serialization
        /// skips it and a deserialized instance holds the enum's default value here.
        /// </summary>
        public EnumQRCodePayType QRCodePayType
        {
            get { return m_QRCodePayType; }
            set { m_QRCodePayType = value; }
        }

        /// <summary>
        /// 卖家 配置节点名
        /// </summary>
        private string m_SellerName;
        [QField(QFieldName = "SellerName", QFieldCNName = "卖家 配置节点名")]
        [DataMember]
        public string SellerName
        {
            get { return m_SellerName; }
            set { m_SellerName = value; }
        }
    }
}
