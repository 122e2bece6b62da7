/*
 * Request carrying a terminal code, a patient ID and a bill's batch code, number and random value,
 * all QField-tagged strings. It holds no status value, only the keys that identify a bill.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    /// <summary>
    /// UpdateInvoiceStatusIn
    /// </summary>
    public class UpdateInvoiceStatusIn : Serialize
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
        /// PatientID here uses QFieldName patientID, while ElectronicBillRequest uses patientId.
        /// </summary>
        private string _patientID;
        /// <summary>
        /// PatientID
        /// </summary>
        [QField(QFieldName = "patientID", QFieldCNName = "PatientID")]
        public string PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        /// <summary>
        /// The bill fields use QFieldNames bILLBATCHCODE, bILLNO and rANDOM, which differ in case
        /// from billBatchCode, billNo and random in QueryInvoiceReportListOut.
        /// </summary>
        private string _bILLBATCHCODE;
        /// <summary>
        /// BILLBATCHCODE
        /// </summary>
        [QField(QFieldName = "bILLBATCHCODE", QFieldCNName = "BILLBATCHCODE")]
        public string BILLBATCHCODE
        {
            get { return _bILLBATCHCODE; }
            set { _bILLBATCHCODE = value; }
        }

        private string _bILLNO;
        /// <summary>
        /// BILLNO
        /// </summary>
        [QField(QFieldName = "bILLNO", QFieldCNName = "BILLNO")]
        public string BILLNO
        {
            get { return _bILLNO; }
            set { _bILLNO = value; }
        }

        /// <summary>
        /// RANDOM is stored as text and is never generated in this class.
        /// </summary>
        private string _rANDOM;
        /// <summary>
        /// RANDOM
        /// </summary>
        [QField(QFieldName = "rANDOM", QFieldCNName = "RANDOM")]
        public string RANDOM
        {
            get { return _rANDOM; }
            set { _rANDOM = value; }
        }
    }
}
