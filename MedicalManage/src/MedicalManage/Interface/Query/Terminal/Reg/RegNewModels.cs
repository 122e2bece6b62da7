namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 预约挂号明细信息
    /// </summary>
    public class QueryToRegDoctorOutItem : Terminal.Base.Serialize
    {
        /// <summary>
        /// 费用项目代码
        /// </summary>
        public string FeeID { get; set; }
        /// <summary>
        /// 费用项目名称
        /// </summary>
        public string FeeName { get; set; }
        /// <summary>
        /// 费用金额
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 计价单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string Number { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public string Price { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        public string ShouldMoney { get; set; }
    }
    /// <summary>
    /// 预约挂号医生排班列表信息
    /// </summary>
    public class QueryPreRegDoctorListOut : Terminal.Base.Serialize
    {
        /// <summary>
        /// 排班起始时间
        /// </summary>
        public string TimeRange { get; set; }
        /// <summary>
        /// 挂号限额
        /// </summary>
        public string RegLimits { get; set; }
        /// <summary>
        /// 剩余数量
        /// </summary>
        public string RemainNum { get; set; }
    }
}
