namespace MedicalManage.Interface.Query.Terminal.Voice
{
    /// <summary>
    /// 语音命令词：语音识别文本中包含关键字时执行对应的命令
    /// </summary>
    public class VoiceCommand
    {
        /// <summary>
        /// 关键字（识别文本包含此关键字即匹配）
        /// </summary>
        public string containsKey { get; set; }
        /// <summary>
        /// 命令
        /// </summary>
        public string command { get; set; }
    }
}
