using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 飞凡账单
    /// </summary>
    public class FeifanBillDownloadInput : Serialize
    {
        /// <summary>
        /// 账单时间： yyyy-MM-dd / yyyy-MM
        /// </summary>
        [QField(QFieldName = "bill_date", QFieldCNName = "账单时间： yyyy-MM-dd / yyyy-MM")]
        public string bill_date { get; set; }
    }
}
