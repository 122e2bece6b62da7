/*
 * Starts a face payment using the merchant name, terminal MAC address, device type, pay method and
 * scan-to-pay channel, plus the raw initialisation data from the WeChat or Alipay face-scan step.
 * The four strings default to null, while the three enum fields default to their zero value rather
 * than null. SellerName, TermialMacAddress, PayType and QRCodePayType have the same types and
 * attribute names as on QRFacePayAuthCodeInput.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 刷脸支付开始输入类
    /// </summary>
    public class QRFacePayStartInput : Serialize
    {
        private string v_SellerName;
        /// <summary>
        /// 商户名
        /// </summary>
        [QField(QFieldName = "SellerName", QFieldCNName = "商户名")]
        public string SellerName
        {
            get { return v_SellerName; }
            set { v_SellerName = value; }
        }

        private string v_TermialMacAddress;
        /// <summary>
        /// 终端MAC地址
        /// </summary>
        [QField(QFieldName = "TermialMacAddress", QFieldCNName = "终端MAC地址")]
        public string TermialMacAddress
        {
            get { return v_TermialMacAddress; }
            set { v_TermialMacAddress = value; }
        }

        /// <summary>
        /// WxpayfaceRawdata and MetaInfo sit side by side, and nothing in this class requires
        /// exactly one of them or ties either one to PayType or DeviceType.
        /// </summary>
        private string v_WxpayfaceRawdata;
        /// <summary>
        /// 微信刷脸初始化数据
        /// </summary>
        [QField(QFieldName = "WxpayfaceRawdata", QFieldCNName = "微信刷脸初始化数据")]
        public string WxpayfaceRawdata
        {
            get { return v_WxpayfaceRawdata; }
            set { v_WxpayfaceRawdata = value; }
        }

        private string v_MetaInfo;
        /// <summary>
        /// 支付宝刷脸环境数据
        /// </summary>
        [QField(QFieldName = "MetaInfo", QFieldCNName = "支付宝刷脸环境数据")]
        public string MetaInfo
        {
            get { return v_MetaInfo; }
            set { v_MetaInfo = value; }
        }

        /// <summary>
        /// An unset DeviceType holds the zero value of EnumFacePayDevice.
        /// </summary>
        private EnumFacePayDevice v_DeviceType;
        /// <summary>
        /// 刷脸设备类型
        /// </summary>
        [QField(QFieldName = "DeviceType", QFieldCNName = "刷脸设备类型")]
        public EnumFacePayDevice DeviceType
        {
            get { return v_DeviceType; }
            set { v_DeviceType = value; }
        }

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

        private EnumQRCodePayType v_QRCodePayType;
        /// <summary>
        /// 扫码支付通道
        /// </summary>
        [QField(QFieldName = "QRCodePayType", QFieldCNName = "扫码支付通道")]
        public EnumQRCodePayType QRCodePayType
        {
            get { return v_QRCodePayType; }
            set { v_QRCodePayType = value; }
        }
    }
}
