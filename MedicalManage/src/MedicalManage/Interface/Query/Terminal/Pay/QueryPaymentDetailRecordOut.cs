using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    /// <summary>
    /// Every field is text. Nothing here parses the values or checks that Amount equals ItemNumber
    /// times ItemPrice.
    /// </summary>
    public class QueryPaymentDetailRecordOut : Serialize
    {
        /// <summary>
        /// 项目名称
        /// </summary>
        public string FeeName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string ItemNumber { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string ItemUnit { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public string ItemPrice { get; set; }
        /// <summary>
        /// 总额
        /// </summary>
        public string Amount { get; set; }
    }
}
