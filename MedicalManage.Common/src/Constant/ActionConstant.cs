namespace MedicalManage.Constant
{
    /// <summary>
    /// 业务动作名常量：日志行中方法段（LogType$地址$方法$内容）使用的名称。
    /// </summary>
    public static class ActionConstant
    {
        /// <summary>
        /// 修改操作员密码
        /// </summary>
        public const string UpdateOperatorPassword = "UpdateOperatorPassword";
    }
}
