/*
 * Request for the detail of one clinic pay record, holding a terminal code and an invoice number,
 * both as text and derived from Serialize.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Clinic
{
    /// <summary>
    /// QueryClinicPayRecordDetailIn
    /// </summary>
    public class QueryClinicPayRecordDetailIn : Serialize
    {
        private string _terminalCode;
        /// <summary>
        /// TerminalCode
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "TerminalCode")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }

        /// <summary>
        /// The QFieldName here is invoiceNO, while QueryClinicPayRecordListOut uses invoiceNo, so
        /// the same number goes under a differently cased name.
        /// </summary>
        private string _invoiceNO;
        /// <summary>
        /// InvoiceNO
        /// </summary>
        [QField(QFieldName = "invoiceNO", QFieldCNName = "InvoiceNO")]
        public string InvoiceNO
        {
            get { return _invoiceNO; }
            set { _invoiceNO = value; }
        }
    }
}
