namespace MedicalManage.Interface.DAL.Entity
{
    /// <summary>
    /// 终端状态（terminal.status）
    /// </summary>
    public enum TableTerminalStatus
    {
        /// <summary>
        /// 停用
        /// </summary>
        停用 = 0,

        /// <summary>
        /// 启用
        /// </summary>
        启用 = 1
    }
}
