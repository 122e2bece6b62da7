/*
 * One terminal log record. It derives from Serialize and holds level, time and content as strings,
 * with lowercase property names that equal their QField names.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.System
{
    /// <summary>
    /// 终端日志（一条）
    /// </summary>
    public class TerminalLogInfo : Serialize
    {
        /// <summary>
        /// 日志级别
        /// </summary>
        private string _logLevel;
        [QField(QFieldName = "logLevel", QFieldCNName = "日志级别")]
        public string logLevel
        {
            get { return _logLevel; }
            set { _logLevel = value; }
        }

        /// <summary>
        /// 日志时间
        /// </summary>
        private string _logTime;
        /// <summary>
        /// The time is plain text, so no format or time zone is enforced, and sorting by it is
        /// plain string ordering unless the reader parses it.
        /// </summary>
        [QField(QFieldName = "logTime", QFieldCNName = "日志时间")]
        public string logTime
        {
            get { return _logTime; }
            set { _logTime = value; }
        }

        /// <summary>
        /// 日志内容
        /// </summary>
        private string _logContent;
        [QField(QFieldName = "logContent", QFieldCNName = "日志内容")]
        public string logContent
        {
            get { return _logContent; }
            set { _logContent = value; }
        }
    }
}
