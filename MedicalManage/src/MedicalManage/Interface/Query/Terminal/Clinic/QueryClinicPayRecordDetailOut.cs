using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Terminal.Clinic
{
    /// <summary>
    /// One charge line of a payment record. Prices, quantities and the drug flag are all strings
    /// for callers to parse. Default Json.NET output uses the property names as written, including
    /// RetailPric and recipeDoctor.
    /// </summary>
    public class QueryClinicPayRecordDetailOut : ResultBase
    {
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Specs { get; set; }

        /// <summary>
        /// 是否药品
        /// </summary>
        public string IsDrug { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public string RetailPric { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public string TotalCost { get; set; }

        /// <summary>
        /// 开方科室
        /// </summary>
        public string RecipeDept { get; set; }

        /// <summary>
        /// 开方医生
        /// </summary>
        public string recipeDoctor { get; set; }

        /// <summary>
        /// 执行科室
        /// </summary>
        public string ExecDept { get; set; }
    }
}
