/*
 * Input for updating the print status of a leave-hospital payment record, identified by the
 * terminal, the fee date and the inpatient ID. Each is a plain string behind a get/set property
 * with a QField attribute, and the class derives from Serialize. FeeDate is text, so its format is
 * set by whoever fills it, and no field is checked for null or empty.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.LeaveHospital
{
    /// <summary>
    /// UpdateLeaveHospitalPayRecordlPrintStatusIn
    /// </summary>
    public class UpdateLeaveHospitalPayRecordlPrintStatusIn : Serialize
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

        private string _feeDate;
        /// <summary>
        /// FeeDate
        /// </summary>
        [QField(QFieldName = "feeDate", QFieldCNName = "FeeDate")]
        public string FeeDate
        {
            get { return _feeDate; }
            set { _feeDate = value; }
        }

        private string _inPatientID;
        /// <summary>
        /// InPatientID
        /// </summary>
        [QField(QFieldName = "inPatientID", QFieldCNName = "InPatientID")]
        public string InPatientID
        {
            get { return _inPatientID; }
            set { _inPatientID = value; }
        }
    }
}
