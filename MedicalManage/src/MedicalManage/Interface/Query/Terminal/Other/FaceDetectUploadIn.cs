/*
 * Input for uploading face information: an ID card number, a name, a Base64 photo and a mobile
 * number. Each is a string in a private field behind a get/set property with a QField attribute,
 * and the class derives from Serialize; none of them is checked here.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 人脸信息上传
    /// 输入类
    /// </summary>
    public class FaceDetectUploadIn : Serialize
    {
        /// <summary>
        /// 身份证号
        /// </summary>
        private string _idCardNo;
        [QField(QFieldName = "idCardNo", QFieldCNName = "身份证号")]
        public string IdCardNo
        {
            get { return _idCardNo; }
            set { _idCardNo = value; }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        private string _idCardName;
        [QField(QFieldName = "idCardName", QFieldCNName = "姓名")]
        public string IdCardName
        {
            get { return _idCardName; }
            set { _idCardName = value; }
        }

        /// <summary>
        /// 照片Base64
        /// </summary>
        private string _picBase64;
        /// <summary>
        /// PicBase64 holds the encoded photo as text, with no decoding, size limit or format check
        /// here, so a large image is held whole as one string.
        /// </summary>
        [QField(QFieldName = "picBase64", QFieldCNName = "照片Base64")]
        public string PicBase64
        {
            get { return _picBase64; }
            set { _picBase64 = value; }
        }

        /// <summary>
        /// 手机号
        /// </summary>
        private string _mobile;
        [QField(QFieldName = "mobile", QFieldCNName = "手机号")]
        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }
    }
}
