using System;
using log4net;

namespace MedicalManage.Common.Log4Net
{
    /// <summary>
    /// HIS 接口日志（log4net 日志器 "RaltariaLogger"）：记录与 HIS 往来的入参、出参和异常。
    /// </summary>
    public static class RaltariaLogger
    {
        private static readonly Lazy<ILog> logger = new Lazy<ILog>(() =>
        {
            LogConfig.EnsureConfigured();
            return LogManager.GetLogger(typeof(RaltariaLogger).Assembly, "RaltariaLogger");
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
    }
}
