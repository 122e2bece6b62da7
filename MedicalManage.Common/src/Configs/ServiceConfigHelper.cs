using System;
using System.Configuration;
using System.IO;

namespace MedicalManage.Common.Configs
{
    /// <summary>
    /// 服务配置：从 Web.config 的 appSettings 读取。
    /// </summary>
    public static class ServiceConfigHelper
    {
        /// <summary>
        /// 人脸识别配置文件路径：appSettings["FaceConfigConfigFile"]（相对程序根目录或绝对路径），
        /// 未配置时为程序根目录下的 ServiceConfig/FaceConfig.xml
        /// </summary>
        public static string FaceConfigConfigFile
        {
            get
            {
                string baseDir = AppDomain.CurrentDomain.BaseDirectory;
                string setting = ConfigurationManager.AppSettings["FaceConfigConfigFile"];
                if (string.IsNullOrEmpty(setting))
                {
                    return Path.Combine(Path.Combine(baseDir, "ServiceConfig"), "FaceConfig.xml");
                }
                setting = setting.Replace('\\', Path.DirectorySeparatorChar);
                return Path.IsPathRooted(setting) ? setting : Path.Combine(baseDir, setting);
            }
        }

        /// <summary>
        /// 访问外网使用的代理地址（如 http://10.0.0.1:8080）：appSettings["WebProxy"]，未配置时为空串（不用代理）
        /// </summary>
        public static string WebProxy
        {
            get { return ConfigurationManager.AppSettings["WebProxy"] ?? string.Empty; }
        }
    }
}
