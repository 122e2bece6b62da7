/*
 * Input model holding an ID card number, a card holder name and a Base64 string; unlike the other
 * input types shown here, its properties carry no QField attributes.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;
using System.ComponentModel.DataAnnotations;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    public class FaceDetectCheckFaceIn : Serialize
    {
        /// <summary>
        /// IDCardNo
        /// </summary>
        public string IdCardNo { get; set; }

        /// <summary>
        /// IDCardName
        /// </summary>
        public string IdCardName { get; set; }

        /// <summary>
        /// 社保卡芯片信息传base64
        /// </summary>
        public string PicBase64 { get; set; }
    }
}
