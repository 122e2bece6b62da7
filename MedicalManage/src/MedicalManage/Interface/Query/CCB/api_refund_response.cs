using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.CCB
{
    /// <summary>
    /// Bank refund reply. Amounts stay as text exactly as received, so any sum needs its own parse
    /// that copes with empty or malformed values. Json.NET matches these upper-case names to keys
    /// without regard to case when reading.
    /// </summary>
    public class api_refund_response : api_common_response
    {
        /// <summary>
        /// 商户号
        /// </summary>
        public string MERCHANTID { get; set; }

        /// <summary>
        /// 不必
        /// </summary>
        public string ORDER_NUM { get; set; }

        /// <summary>
        /// 不必
        /// </summary>
        public string PAY_AMOUNT { get; set; }

        /// <summary>
        /// 不必
        /// </summary>
        public string AMOUNT { get; set; }

        /// <summary>
        /// 退费流水号
        /// </summary>
        public string REFUND_TRACENO { get; set; }
    }
}
