namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 微信医保线上支付业务查询的输入：按业务流水号
    /// </summary>
    public class QueryOnlineBizInfoCityCareInput : Terminal.Base.Serialize
    {
        /// <summary>
        /// 业务流水号
        /// </summary>
        public string BizNo { get; set; }
    }
}
