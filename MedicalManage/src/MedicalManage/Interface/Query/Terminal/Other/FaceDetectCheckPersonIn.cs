/*
 * Holds the ID card number for a face detection check as a single auto-property, with no format or
 * presence check.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// 人脸采集探测接口入参
    /// </summary>
    public class FaceDetectCheckPersonIn : Serialize
    {
        /// <summary>
        /// 身份证号码
        /// </summary>
        public string IDCardNO
        {
            get;
            set;
        }
    }
}
