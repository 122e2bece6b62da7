/*
 * Input for listing doctors available for registration, filtered by terminal code, date,
 * registration type ID, department code and schedule code. Each is an independent string; the
 * class neither requires any of them nor checks their format.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// QueryToRegDoctorIn
    /// </summary>
    public class QueryToRegDoctorIn : Serialize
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
        /// Plain text, so the date format is whatever sender and receiver agree on; no parsing
        /// happens here.
        /// </summary>
        private string _date;
        /// <summary>
        /// Date
        /// </summary>
        [QField(QFieldName = "date", QFieldCNName = "Date")]
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// This and the next two properties are separate filters; leaving any of them null or empty
        /// is not rejected by this class.
        /// </summary>
        private string _regTypeID;
        /// <summary>
        /// RegTypeID
        /// </summary>
        [QField(QFieldName = "regTypeID", QFieldCNName = "RegTypeID")]
        public string RegTypeID
        {
            get { return _regTypeID; }
            set { _regTypeID = value; }
        }

        private string _departmentCode;
        /// <summary>
        /// DepartmentCode
        /// </summary>
        [QField(QFieldName = "departmentCode", QFieldCNName = "DepartmentCode")]
        public string DepartmentCode
        {
            get { return _departmentCode; }
            set { _departmentCode = value; }
        }

        private string _regScheduleCode;
        /// <summary>
        /// RegScheduleCode
        /// </summary>
        [QField(QFieldName = "regScheduleCode", QFieldCNName = "RegScheduleCode")]
        public string RegScheduleCode
        {
            get { return _regScheduleCode; }
            set { _regScheduleCode = value; }
        }
    }
}
