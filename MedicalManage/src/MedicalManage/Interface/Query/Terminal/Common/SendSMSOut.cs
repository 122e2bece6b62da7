/*
 * Returns, on top of ResultBase, a single string labelled as the verification code, so the code
 * itself travels back to the caller.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 发送短信输出类
    /// </summary>
    public class SendSMSOut : ResultBase
    {
        private string v_Info;
        /// <summary>
        /// 验证码
        /// </summary>
        [QField(QFieldName = "Info", QFieldCNName = "验证码")]
        public string Info
        {
            get { return v_Info; }
            set { v_Info = value; }
        }
    }
}
