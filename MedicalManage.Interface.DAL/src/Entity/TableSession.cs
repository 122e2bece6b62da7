namespace MedicalManage.Interface.DAL.Entity
{
    /// <summary>
    /// 会话表 session
    /// </summary>
    [DbTable("session")]
    public class TableSession
    {
        /// <summary>
        /// 主键（自增，即会话ID）
        /// </summary>
        [DbKey(Identity = true)]
        public int id { get; set; }

        /// <summary>
        /// 终端IP地址
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// 终端授权号
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        public string number { get; set; }

        /// <summary>
        /// 超时时间（文本）
        /// </summary>
        public string timeout { get; set; }

        /// <summary>
        /// 创建时间（文本）
        /// </summary>
        public string datetime { get; set; }
    }
}
