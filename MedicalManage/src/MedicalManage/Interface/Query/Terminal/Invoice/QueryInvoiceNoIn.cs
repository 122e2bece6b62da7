/*
 * Input for querying reimbursement invoice records, carrying only the terminal code as a string
 * tagged with QField.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    /// <summary>
    /// 查询报销开票记录DataInput
    /// </summary>
    public class QueryInvoiceNoIn : Serialize
    {
        /// <summary>
        /// 终端编号
        /// </summary>
        private string terminalCode;

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "terminalCode")]
        public string TerminalCode
        {
            // Here the QField label is the key itself rather than a Chinese name.
            get { return terminalCode; }
            set { terminalCode = value; }
        }

    }
}
