/*
 * Request to cancel a face-scan payment, naming the terminal by its MAC address, the payment kind,
 * the QR code type and the seller configuration node.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using System.Runtime.Serialization;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// Under DataContract, data-contract serializers write only the DataMember properties, so
    /// QRCodePayType is left out of that output.
    /// </summary>
    [DataContract]
    public class QRFacePayCancelInput : Serialize
    {
        /// <summary>
        /// 终端MAC地址
        /// </summary>
        [QField(QFieldName = "TermialMacAddress", QFieldCNName = "刷脸终端MAC 地址")]
        [DataMember]
        public string TermialMacAddress { get; set; }
        /// <summary>
        /// 支付类型
        /// </summary>
        [QField(QFieldName = "PayType", QFieldCNName = "支付宝 微信 ")]
        [DataMember]
        public EnumQRPay PayType { get; set; }
        /// <summary>
        /// 二维码类型
        /// </summary>
        public EnumQRCodePayType QRCodePayType { get; set; }
        /// <summary>
        /// 卖家 配置节点名
        /// </summary>
        [DataMember]
        [QField(QFieldName = "SellerName", QFieldCNName = "卖家 配置节点名")]
        public string SellerName { get; set; }
    }
}
