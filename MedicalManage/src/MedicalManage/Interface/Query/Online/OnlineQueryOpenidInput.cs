/*
 * Holds two strings, a self-service partner type and that partner's authorization code. Both carry
 * Required, so DataAnnotations validation fails with the attribute's message when either is null,
 * empty or whitespace-only.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;
using System.ComponentModel.DataAnnotations;

namespace MedicalManage.Interface.Query.Online
{
    public class OnlineQueryOpenidInput: Serialize
    {
        string _mptype;//自助机合作单位，例如支付宝
        /// <summary>
        /// 自助服务类型
        /// </summary>
        [Required(ErrorMessage = "空错误")]
        [QField(QFieldName = "mptype", QFieldCNName = "mptype")]
        public string mptype
        {
            get { return _mptype; }
            set { _mptype = value; }
        }
        string _js_code;//自助机合作单位授权码
        /// <summary>
        /// 自助机合作单位授权码
        /// </summary>
        [QField(QFieldName = "js_code", QFieldCNName = "js_code")]
        [Required(ErrorMessage = "空错误")]
        public string js_code
        {
            get { return _js_code; }
            set { _js_code = value; }
        }
    }
}
