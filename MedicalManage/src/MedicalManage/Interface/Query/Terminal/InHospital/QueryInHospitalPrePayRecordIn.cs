/*
 * Request for inpatient prepayment records, with the same four fields and QFieldNames as
 * QueryInHospitalPayRecordDetailIn: terminal code, inpatient ID, start date and end date. Each is
 * a string stored as given.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    /// <summary>
    /// QueryInHospitalPrePayRecordIn
    /// </summary>
    public class QueryInHospitalPrePayRecordIn : Serialize
    {
        /// <summary>
        /// Every field starts null until set, and no setter rejects a value.
        /// </summary>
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

        /// <summary>
        /// Neither date is parsed or compared, so an empty StartDate or an EndDate before StartDate
        /// passes through unchanged.
        /// </summary>
        private string _startDate;
        /// <summary>
        /// StartDate
        /// </summary>
        [QField(QFieldName = "startDate", QFieldCNName = "StartDate")]
        public string StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        private string _endDate;
        /// <summary>
        /// EndDate
        /// </summary>
        [QField(QFieldName = "endDate", QFieldCNName = "EndDate")]
        public string EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
    }
}
