namespace MedicalManage.Common.Log4Net
{
    /// <summary>
    /// 日志类别：写日志时作为日志行的第一段。
    /// </summary>
    public enum EnumLogType
    {
        /// <summary>
        /// 服务层
        /// </summary>
        Service = 0,

        /// <summary>
        /// 消息（短信、语音等）
        /// </summary>
        Message = 1,

        /// <summary>
        /// 自定义错误
        /// </summary>
        Custom_Error = 2
    }
}
