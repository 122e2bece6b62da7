namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 线上支付业务查询的输出
    /// </summary>
    public class QueryOnlineBizInfoOutput : ResultBase
    {
        /// <summary>
        /// 系统保存的ID
        /// </summary>
        public string BizId { get; set; }
        /// <summary>
        /// 业务流水号
        /// </summary>
        public string BizNo { get; set; }
        /// <summary>
        /// 业务内容字符串
        /// </summary>
        public string Body { get; set; }
        /// <summary>
        /// 平台支付：0否 1是
        /// </summary>
        public int payStatus { get; set; }
        /// <summary>
        /// his平台状态 0：否  1 是
        /// </summary>
        public int hisStatus { get; set; }
        /// <summary>
        /// 保存时间 yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string createAt { get; set; }
        /// <summary>
        /// 更新时间 yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string updateAt { get; set; }
    }
}
