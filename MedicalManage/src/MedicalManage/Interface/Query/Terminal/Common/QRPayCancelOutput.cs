using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Runtime.Serialization;

using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 扫码支付退款接口出参
    /// </summary>
    public class QRPayCancelOutput : ResultBase
    {
        /// <summary>
        /// 商户订单号
        /// </summary>
        [DataMember]
        public string OutTradeNo { get; set; }
    }
}
