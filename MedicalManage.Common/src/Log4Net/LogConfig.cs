using System;
using System.IO;
using System.Configuration;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace MedicalManage.Common.Log4Net
{
    /// <summary>
    /// log4net 初始化：第一次写日志时执行一次。
    /// 配置文件按以下顺序查找：appSettings["log4net.Config"]（相对程序根目录或绝对路径）、
    /// 程序根目录下的 log4net.config（或 Log4net.config）、bin 目录下的同名文件。
    /// 都找不到时使用简单配置：按天滚动写到程序根目录下的 log 文件夹。
    /// </summary>
    internal static class LogConfig
    {
        private static readonly object SyncRoot = new object();
        private static bool initialized;

        /// <summary>
        /// 实际使用的配置文件；使用简单配置时为 null
        /// </summary>
        internal static string ConfigFile { get; private set; }

        /// <summary>
        /// 确保 log4net 已初始化
        /// </summary>
        internal static void EnsureConfigured()
        {
            if (initialized)
            {
                return;
            }
            lock (SyncRoot)
            {
                if (initialized)
                {
                    return;
                }
                try
                {
                    string file = FindConfigFile();
                    if (file != null)
                    {
                        XmlConfigurator.ConfigureAndWatch(new FileInfo(file));
                        ConfigFile = file;
                    }
                    else if (!LogManager.GetRepository().Configured)
                    {
                        ConfigurePlain();
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("log4net initialization failed: " + ex.Message);
                    try
                    {
                        ConfigurePlain();
                    }
                    catch (Exception)
                    {
                        // 日志不可用时不影响业务
                    }
                }
                initialized = true;
            }
        }

        private static string FindConfigFile()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string setting = null;
            try
            {
                setting = ConfigurationManager.AppSettings["log4net.Config"];
            }
            catch (ConfigurationErrorsException)
            {
            }
            if (!string.IsNullOrEmpty(setting))
            {
                string path = Path.IsPathRooted(setting) ? setting : Path.Combine(baseDir, setting);
                if (File.Exists(path))
                {
                    return path;
                }
            }
            string binDir = Path.Combine(baseDir, "bin");
            string[] candidates =
            {
                Path.Combine(baseDir, "log4net.config"),
                Path.Combine(baseDir, "Log4net.config"),
                Path.Combine(binDir, "log4net.config"),
                Path.Combine(binDir, "Log4net.config")
            };
            foreach (string candidate in candidates)
            {
                if (File.Exists(candidate))
                {
                    return candidate;
                }
            }
            return null;
        }

        /// <summary>
        /// 简单配置：log\yyyyMMdd.log，按天滚动
        /// </summary>
        private static void ConfigurePlain()
        {
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();
            PatternLayout layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline%exception");
            layout.ActivateOptions();

            RollingFileAppender appender = new RollingFileAppender();
            appender.Name = "PlainRollingFile";
            appender.File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log") + Path.DirectorySeparatorChar;
            appender.AppendToFile = true;
            appender.RollingStyle = RollingFileAppender.RollingMode.Date;
            appender.DatePattern = "yyyyMMdd'.log'";
            appender.StaticLogFileName = false;
            appender.Encoding = System.Text.Encoding.UTF8;
            appender.LockingModel = new FileAppender.MinimalLock();
            appender.Layout = layout;
            appender.ActivateOptions();

            hierarchy.Root.RemoveAllAppenders();
            hierarchy.Root.AddAppender(appender);
            hierarchy.Root.Level = log4net.Core.Level.All;
            hierarchy.Configured = true;
        }
    }
}
