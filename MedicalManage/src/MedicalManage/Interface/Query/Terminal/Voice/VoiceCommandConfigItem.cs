namespace MedicalManage.Interface.Query.Terminal.Voice
{
    /// <summary>
    /// 语音指令配置项
    /// </summary>
    public class VoiceCommandConfigItem
    {
        /// <summary>
        /// 显示名称
        /// </summary>
        public string voice { get; set; }
        /// <summary>
        /// 命令
        /// </summary>
        public string command { get; set; }
    }
}
