/*
 * Reads the voice keyword-to-command list from an XML file and shares one copy. GetInstance
 * resolves the path through ConfigFile and passes it to Load. It keeps the result in the static
 * _instance, guarded by SyncRoot, only when Load returned an object. ConfigFile is evaluated again
 * on every load attempt.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;

namespace MedicalManage.Interface.Query.Terminal.Voice
{
    /// <summary>
    /// 语音解析配置（语音命令词列表）。
    /// 配置文件：appSettings["VoiceCommandConfigFile"]（相对程序根目录或绝对路径），
    /// 未配置时为程序根目录下的 ServiceConfig/VoiceCommandConfig.xml，格式：
    /// &lt;VoiceCommandConfig&gt;&lt;commands&gt;&lt;VoiceCommand&gt;&lt;containsKey&gt;挂号&lt;/containsKey&gt;&lt;command&gt;Register&lt;/command&gt;&lt;/VoiceCommand&gt;&lt;/commands&gt;&lt;/VoiceCommandConfig&gt;
    /// </summary>
    [XmlRoot("VoiceCommandConfig")]
    public class VoiceCommandConfig
    {
        private static readonly object SyncRoot = new object();
        private static VoiceCommandConfig _instance;

        /// <summary>
        /// 语音命令词列表（按配置顺序匹配）
        /// </summary>
        [XmlArray("commands")]
        [XmlArrayItem("VoiceCommand")]
        public List<VoiceCommand> commands { get; set; }

        /// <summary>
        /// 取语音解析配置：首次调用时读取配置文件，之后返回同一实例；
        /// 配置文件不存在或无法读取时返回 null（下次调用再读取）
        /// </summary>
        /// <returns>语音解析配置；失败时为 null</returns>
        public static VoiceCommandConfig GetInstance()
        {
            // This first check runs without the lock; the second null check inside the lock stops
            // two threads that both saw null from both calling Load.
            if (_instance != null)
            {
                return _instance;
            }
            lock (SyncRoot)
            {
                if (_instance == null)
                {
                    _instance = Load(ConfigFile);
                }
                return _instance;
            }
        }

        /// <summary>
        /// 配置文件完整路径
        /// </summary>
        private static string ConfigFile
        {
            get
            {
                string baseDir = AppDomain.CurrentDomain.BaseDirectory;
                string setting = ConfigurationManager.AppSettings["VoiceCommandConfigFile"];
                if (string.IsNullOrEmpty(setting))
                {
                    return Path.Combine(Path.Combine(baseDir, "ServiceConfig"), "VoiceCommandConfig.xml");
                }
                // Backslashes are turned into the platform separator, so "Config\Voice.xml"
                // becomes "Config/Voice.xml" on a system that uses '/' before the rooted check
                // runs. A relative result is then joined to the program directory.
                setting = setting.Replace('\\', Path.DirectorySeparatorChar);
                return Path.IsPathRooted(setting) ? setting : Path.Combine(baseDir, setting);
            }
        }

        private static VoiceCommandConfig Load(string file)
        {
            if (!File.Exists(file))
            {
                return null;
            }
            // Only InvalidOperationException, which XmlSerializer raises for malformed content, is
            // turned into null. Exceptions thrown while opening the file are not caught here and
            // reach the caller of GetInstance.
            try
            {
                using (FileStream stream = File.OpenRead(file))
                {
                    return (VoiceCommandConfig)new XmlSerializer(typeof(VoiceCommandConfig)).Deserialize(stream);
                }
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }
    }
}
