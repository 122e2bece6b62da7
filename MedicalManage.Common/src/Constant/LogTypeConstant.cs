namespace MedicalManage.Constant
{
    /// <summary>
    /// 日志类型常量：日志行的第一段（LogType$地址$方法$内容）。
    /// </summary>
    public static class LogTypeConstant
    {
        /// <summary>
        /// 服务层日志
        /// </summary>
        public const string LogTypeService = "Service";

        /// <summary>
        /// HIS 接口日志
        /// </summary>
        public const string LogTypeHis = "His";

        /// <summary>
        /// 终端上传的日志
        /// </summary>
        public const string LogTypeTerminal = "Terminal";

        /// <summary>
        /// 异常标记
        /// </summary>
        public const string ExceptionString = "Exception";
    }
}
