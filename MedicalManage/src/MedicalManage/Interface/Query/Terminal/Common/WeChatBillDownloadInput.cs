/*
 * Request for a WeChat statement download: bill type, bill date and the WeChat seller
 * configuration node name, each tagged with QField names.
 */
using MedicalManage.Common;
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// Both values are plain strings with no checks, so an unknown bill_type or a date not in
    /// yyyyMMdd form passes through unchanged.
    /// </summary>
    public class WeChatBillDownloadInput : Base.Serialize
    {
        //ALL，返回当日所有订单信息（默认值）
        //SUCCESS，返回当日成功支付的订单
        //REFUND，返回当日退款订单

        /// <summary>
        /// 账单类型
        /// </summary>
        [QField(QFieldName = "bill_type", QFieldCNName = "账单类型")]
        public string bill_type { get; set; }

        /// <summary>
        ///账单时间 ：yyyyMMdd
        /// </summary>
        [QField(QFieldName = "bill_date", QFieldCNName = "账单时间： yyyyMMdd")]
        public string bill_date { get; set; }

        /// <summary>
        /// 微信卖家 配置节点名
        /// </summary>
        [QField(QFieldName = "SellerName", QFieldCNName = "微信卖家 配置节点名")]
        public string SellerName { get; set; }
    }
}
