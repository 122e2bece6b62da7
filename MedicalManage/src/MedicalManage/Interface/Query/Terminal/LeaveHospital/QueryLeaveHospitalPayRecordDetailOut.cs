namespace MedicalManage.Interface.Query.Terminal.LeaveHospital
{
    /// <summary>
    /// One line of a discharge fee listing. Quantity, unit price and amount are all strings, so no
    /// type guarantees that PayAmount equals ItemNumber times ItemPrice. For example, 3 at 12.50
    /// should give 37.50, but any caller relying on that must parse and check it itself. Empty or
    /// non-numeric values pass through unchanged, and which of the pact amount fields is self-paid
    /// follows the existing comments only.
    /// </summary>
    public class QueryLeaveHospitalPayRecordDetailOut
    {
        /// <summary>
        /// 费用项目类别
        /// </summary>
        public string FeeItem { get; set; }
        /// <summary>
        /// 医院项目编码
        /// </summary>
        public string FeeID { get; set; }
        /// <summary>
        /// 费用项目名称
        /// </summary>
        public string FeeName { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string ItemSpecification { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string ItemUnit { get; set; }
        /// <summary>
        /// 项目数量
        /// </summary>
        public string ItemNumber { get; set; }
        /// <summary>
        /// 项目单价
        /// </summary>
        public string ItemPrice { get; set; }
        /// <summary>
        /// 项目金额
        /// </summary>
        public string PayAmount { get; set; }
        /// <summary>
        /// 住院流水号
        /// </summary>
        public string InPatientFlow { get; set; }
        /// <summary>
        /// 合同单位代码
        /// </summary>
        public string PactCode { get; set; }
        /// <summary>
        /// 合同单位名称
        /// </summary>
        public string PactName { get; set; }
        /// <summary>
        /// 交易时间
        /// </summary>
        public string TranTime { get; set; }
        /// <summary>
        /// 自付金额
        /// </summary>
        public string PactFundAmount { get; set; }
        /// <summary>
        /// 自费金额
        /// </summary>
        public string PactSelfAmount { get; set; }
        /// <summary>
        /// 自费明细
        /// </summary>
        public string SelfPayAmount { get; set; }
        /// <summary>
        /// 费用类型
        /// </summary>
        public string FeeType { get; set; }
        /// <summary>
        /// 社保项目编码
        /// </summary>
        public string HospitalCode { get; set; }
        /// <summary>
        /// 药品标识 ，0：药品；1：非药品
        /// </summary>
        public string DrugFlag { get; set; }
        /// <summary>
        /// 执行科室
        /// </summary>
        public string ExecDept { get; set; }
        /// <summary>
        /// 组套名称
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 种类
        /// </summary>
        public string SIType { get; set; }
    }
}
