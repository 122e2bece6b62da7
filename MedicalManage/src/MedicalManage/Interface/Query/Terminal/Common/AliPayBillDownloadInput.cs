using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 支付宝账单
    /// </summary>
    public class AliPayBillDownloadInput : Serialize
    {
        /// <summary>
        /// 账单时间： yyyy-MM-dd / yyyy-MM
        /// </summary>
        [QField(QFieldName = "bill_date", QFieldCNName = "账单时间： yyyy-MM-dd / yyyy-MM")]
        public string bill_date { get; set; }
        /// <summary>
        /// 卖家 配置节点名
        /// </summary>
        [QField(QFieldName = "SellerName", QFieldCNName = "卖家 配置节点名 ")]
        public string SellerName { get; set; }
    }
}
