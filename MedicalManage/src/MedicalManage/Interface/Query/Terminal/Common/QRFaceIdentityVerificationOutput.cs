using System.ComponentModel.DataAnnotations;
using MedicalManage.Common;
using System.Xml.Serialization;
using Newtonsoft.Json;

using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 人脸身份验证接口输出
    /// </summary>
    public class QRFaceIdentityVerificationOutput : ResultBase
    {
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 业务响应描述
        /// </summary>
        public string RespInfo { get; set;}
    }
}
