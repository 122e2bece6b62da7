using System;
using log4net;

namespace MedicalManage.Common.Log4Net
{
    /// <summary>
    /// 服务层日志（log4net 日志器 "NeuLogger"）。
    /// 日志内容按 LogType$地址$方法$内容 的格式由调用方拼好。
    /// </summary>
    public static class NeuLogger
    {
        private static readonly Lazy<ILog> logger = new Lazy<ILog>(() =>
        {
            LogConfig.EnsureConfigured();
            return LogManager.GetLogger(typeof(NeuLogger).Assembly, "NeuLogger");
        });

        private static ILog Log
        {
            get { return logger.Value; }
        }

        /// <summary>
        /// 写信息日志
        /// </summary>
        /// <param name="message">日志内容</param>
        public static void Info(object message)
        {
            Log.Info(message);
        }

        /// <summary>
        /// 写调试日志
        /// </summary>
        /// <param name="message">日志内容</param>
        public static void Debug(object message)
        {
            Log.Debug(message);
        }

        /// <summary>
        /// 写错误日志
        /// </summary>
        /// <param name="message">日志内容</param>
        public static void Error(object message)
        {
            Log.Error(message);
        }

        /// <summary>
        /// 写错误日志（带异常）
        /// </summary>
        /// <param name="message">日志内容</param>
        /// <param name="exception">异常</param>
        public static void Error(object message, Exception exception)
        {
            Log.Error(message, exception);
        }

        /// <summary>
        /// 按日志类别写错误日志：类别作为日志行的第一段
        /// </summary>
        /// <param name="logType">日志类别</param>
        /// <param name="message">日志内容</param>
        public static void Error(EnumLogType logType, object message)
        {
            Log.Error(logType + "$" + message);
        }

        /// <summary>
        /// 按日志类别写错误日志（带异常）
        /// </summary>
        /// <param name="logType">日志类别</param>
        /// <param name="message">日志内容</param>
        /// <param name="exception">异常</param>
        public static void Error(EnumLogType logType, object message, Exception exception)
        {
            Log.Error(logType + "$" + message, exception);
        }
    }
}
