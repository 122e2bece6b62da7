/*
 * Requests a text message to a mobile number, with an enum choosing the message type.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 发送短信输入类
    /// </summary>
    public class SendSMSIn : Serialize
    {
        /// <summary>
        /// The number is stored as given, with no format or length check in the setter.
        /// </summary>
        private string v_Mobile;
        /// <summary>
        /// 手机号
        /// </summary>
        [QField(QFieldName = "Mobile", QFieldCNName = "手机号")]
        public string Mobile
        {
            get { return v_Mobile; }
            set { v_Mobile = value; }
        }

        /// <summary>
        /// SMSType is a value type, so an unset SmsType still carries its default member.
        /// </summary>
        private SMSType v_SmsType;
        /// <summary>
        /// 短信类型
        /// </summary>
        [QField(QFieldName = "SmsType", QFieldCNName = "短信类型")]
        public SMSType SmsType
        {
            get { return v_SmsType; }
            set { v_SmsType = value; }
        }
    }
}
