using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Bill
{
    /// <summary>
    /// 获取终端历史上传账单的序列化类
    /// </summary>
    public class GetBillsIn : Serialize
    {
        /// <summary>
        /// 账单日期
        /// </summary>
        [QField(QFieldName = "BillDate", QFieldCNName = "BillDate")]
        public string BillDate { get; set; }

        /// <summary>
        /// 查询终端
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "terminalCode")]
        public string TerminalCode { get; set; }
    }
}
