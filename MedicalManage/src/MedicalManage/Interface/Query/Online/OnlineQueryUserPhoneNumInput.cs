/*
 * Request carrying the phone-number credential code for the WeChat user phone lookup. GetCharSet
 * always returns "utf-8"; because it is a method, not a property, Serialize.ToString never writes
 * it.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 获取微信用户授权手机号输入类
    /// </summary>
    public class OnlineQueryUserPhoneNumInput : Serialize
    {
        /// <summary>
        /// 手机号获取凭证
        /// </summary>
        private string _code;
        [QField(QFieldName = "code", QFieldCNName = "手机号获取凭证")]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// 调用微信接口使用的字符集
        /// </summary>
        public string GetCharSet()
        {
            return "utf-8";
        }
    }
}
