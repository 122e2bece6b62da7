using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace MedicalManage.Interface.Query.Terminal.System
{
    /// <summary>
    /// 根据终端编号获取秘钥
    /// 输入类
    /// </summary>
    public class GetKeyByCodeInput
    {
        /// <summary>
        /// 终端编号
        /// </summary>
        [Required(ErrorMessage ="不允许为空")]
        public string TerminalMAC { get; set; }

        /// <summary>
        /// 终端类型编号
        /// </summary>
        [Required(ErrorMessage = "不允许为空")]
        public string TerminalTypeCode { get; set; }

        /// <summary>
        /// 终端类型
        /// </summary>
        public TerminalType TerminalType { get; set; }
    }
}
