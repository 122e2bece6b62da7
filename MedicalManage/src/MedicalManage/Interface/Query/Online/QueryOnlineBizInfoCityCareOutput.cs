namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 微信医保线上支付业务查询的输出
    /// </summary>
    public class QueryOnlineBizInfoCityCareOutput : ResultBase
    {
        /// <summary>
        /// 医保下单返回的医疗交易流水号（med_trans_id）
        /// </summary>
        public string mbizNo { get; set; }
    }
}
