/*
 * Holds two base64-encoded pictures, A and B, on a type derived from Base.Serialize, and declares
 * UploadTerminalPowerOut as an empty ResultBase subclass. The pictures stay strings and are not
 * decoded or checked.
 */
using System.ComponentModel.DataAnnotations;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class FaceDetectDetectPictureIn : MedicalManage.Interface.Query.Terminal.Base.Serialize
    {
        private string PicBase64A1;
        /// <summary>
        /// 图片A的Base64编码
        /// </summary>
        public string PicBase64A
        {
            get { return PicBase64A1; }
            set { PicBase64A1 = value; }
        }

        private string PicBase64B1;
        /// <summary>
        /// 图片B的Base64编码
        /// </summary>
        public string PicBase64B
        {
            get { return PicBase64B1; }
            set { PicBase64B1 = value; }
        }
    }

    public class UploadTerminalPowerOut : ResultBase
    {

    }
}
