using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage
{
    /// <summary>
    /// 返回结果基类：各接口输出模型的公共部分。
    /// Result 为结果代码："0" 成功；其余（如 "-1" 失败、"-2" 异常或超时）为不成功，未赋值时为 null。
    /// Message 为结果说明，ReturnValue 为附带的单个返回值（如流水号、HIS 时间），原样文本。
    /// </summary>
    public class ResultBase : Serialize
    {
        /// <summary>
        /// 结果代码
        /// </summary>
        private string m_Result;
        [QField(QFieldName = "result", QFieldCNName = "结果代码")]
        public string Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// 结果信息
        /// </summary>
        private string m_Message;
        [QField(QFieldName = "message", QFieldCNName = "结果信息")]
        public string Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        /// <summary>
        /// 返回值
        /// </summary>
        private string m_ReturnValue;
        [QField(QFieldName = "returnValue", QFieldCNName = "返回值")]
        public string ReturnValue
        {
            get { return m_ReturnValue; }
            set { m_ReturnValue = value; }
        }

        /// <summary>
        /// 是否成功：Result 为 "0" 时为 true
        /// </summary>
        public bool Success
        {
            get { return m_Result == "0"; }
        }
    }
}
