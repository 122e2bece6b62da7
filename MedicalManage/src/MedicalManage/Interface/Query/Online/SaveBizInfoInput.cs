namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 线上支付业务存储（保存、更新）的输入
    /// </summary>
    public class SaveBizInfoInput : Terminal.Base.Serialize
    {
        /// <summary>
        /// 系统保存的ID（保存时为空则由系统生成）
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
    }
}
