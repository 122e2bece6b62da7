/*
 * Carries the data a face-scan identity check needs: the merchant name, the person's name and ID
 * card number, and the Alipay face-scan environment data. All four are unchecked strings that
 * default to null, and each has a QField attribute whose name equals the property name. The ID
 * card number is kept as text, so leading zeros and any letter in it are preserved.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 刷脸实名核身输入类
    /// </summary>
    public class QRFaceIdentityVerificationInput : Serialize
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

        private string v_Name;
        /// <summary>
        /// 姓名
        /// </summary>
        [QField(QFieldName = "Name", QFieldCNName = "姓名")]
        public string Name
        {
            get { return v_Name; }
            set { v_Name = value; }
        }

        private string v_IdCardNo;
        /// <summary>
        /// 身份证号
        /// </summary>
        [QField(QFieldName = "IdCardNo", QFieldCNName = "身份证号")]
        public string IdCardNo
        {
            get { return v_IdCardNo; }
            set { v_IdCardNo = value; }
        }

        /// <summary>
        /// MetaInfo is passed on exactly as given; nothing here parses it.
        /// </summary>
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
    }
}
