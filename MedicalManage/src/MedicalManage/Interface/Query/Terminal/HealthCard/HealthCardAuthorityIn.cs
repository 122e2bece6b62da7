using MedicalManage.Common;
using System.Xml.Serialization;
namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    /// <summary>
    /// 签约卡体检卡授权
    ///</summary>
    public class HealthCardAuthorityIn
    {
        /// <summary>
        /// 自助机编码
        ///</summary>
        public string TerminalCode { get; set; }
        /// <summary>
        /// 身份证号码
        ///</summary>
        public string IDCardNo { get; set; }
        /// <summary>
        /// 身份证姓名
        ///</summary>
        public string Name { get; set; }
        /// <summary>
        /// 备注
        ///</summary>
        public string Message { get; set; }
    }
}
