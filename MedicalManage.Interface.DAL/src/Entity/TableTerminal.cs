namespace MedicalManage.Interface.DAL.Entity
{
    /// <summary>
    /// 终端表 terminal
    /// </summary>
    [DbTable("terminal")]
    public class TableTerminal
    {
        /// <summary>
        /// 主键（自增）
        /// </summary>
        [DbKey(Identity = true)]
        public int id { get; set; }

        /// <summary>
        /// 终端IP地址
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// 终端授权号（终端序列号）
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        public string number { get; set; }

        /// <summary>
        /// 终端位置
        /// </summary>
        public string position { get; set; }

        /// <summary>
        /// 终端类型编号
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// 终端状态
        /// </summary>
        public TableTerminalStatus status { get; set; }

        /// <summary>
        /// 最近一次开会话的时间（文本）
        /// </summary>
        public string datetime { get; set; }

        /// <summary>
        /// 终端类型ID
        /// </summary>
        public string terminalTypeId { get; set; }
    }
}
