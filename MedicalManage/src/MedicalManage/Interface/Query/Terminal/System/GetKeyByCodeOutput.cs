/*
 * Result model for a terminal key request: it inherits the ResultBase fields and adds SessionId,
 * typed as object rather than string.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.System
{
    /// <summary>
    /// 根据终端编号获取秘钥
    /// 输出类
    /// </summary>
    public class GetKeyByCodeOutput : ResultBase
    {
        /// <summary>
        /// 会话ID（与 ReturnValue 同值）
        /// </summary>
        private object _sessionId;
        [QField(QFieldName = "sessionId", QFieldCNName = "会话ID")]
        public object SessionId
        {
            get { return _sessionId; }
            set { _sessionId = value; }
        }
    }
}
