namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 线上支付业务查询的输入：按系统ID，或按业务流水号（取最近保存的一条）
    /// </summary>
    public class QueryOnlineBizInfoInput : Terminal.Base.Serialize
    {
        /// <summary>
        /// 系统保存的ID
        /// </summary>
        public string BizId { get; set; }
        /// <summary>
        /// 业务流水号
        /// </summary>
        public string BizNo { get; set; }
    }
}
