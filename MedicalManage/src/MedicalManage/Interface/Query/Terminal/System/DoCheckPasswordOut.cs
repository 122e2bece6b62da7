namespace MedicalManage.Interface.Query.Terminal.System
{
    /// <summary>
    /// 交行指纹密码校验
    /// 输出
    /// </summary>
    public class DoCheckPasswordOut : ResultBase
    {
        /// <summary>
        /// 数据库中密码
        /// </summary>
        public string lockerpasswordInDb { get; set; }

        /// <summary>
        /// 指纹
        /// </summary>
        public string fingerBase64 { get; set; }
    }
}
