using System.Runtime.Serialization;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 短信类型枚举类
    /// </summary>
    public enum SMSType
    {
        /// <summary>
        /// 核身短信
        /// </summary>
        [EnumMember(Value = "核身短信")]
        核身短信 = 0,
        /// <summary>
        /// 办卡用验证码短信
        /// </summary>
        [EnumMember(Value = "办卡用验证码短信")]
        办卡用验证码短信 = 1,
        /// <summary>
        /// 普通短信（不含验证码）
        /// </summary>
        [EnumMember(Value = "普通短信")]
        Common = 2,
    }
}
