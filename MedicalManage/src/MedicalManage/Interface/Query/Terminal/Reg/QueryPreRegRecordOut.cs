/*
 * Result describing one pre-registration record, with department, schedule, booking date and noon
 * value, doctor, registration level, three cost parts, clinic time, registration flow, medical
 * type, diagnosis, location and state. All values are strings, stored and returned with no parsing
 * or validation. It extends ResultBase like the other Out classes here and shares keys such as
 * regFlow, regCost and departmentName with QueryRegRecordOut.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// QueryPreRegRecordOut
    /// </summary>
    public class QueryPreRegRecordOut : ResultBase
    {
        private string _departmentName;
        /// <summary>
        /// DepartmentName
        /// </summary>
        [QField(QFieldName = "departmentName", QFieldCNName = "DepartmentName")]
        public string DepartmentName
        {
            get { return _departmentName; }
            set { _departmentName = value; }
        }

        /// <summary>
        /// Schedule identifier as text; nothing here ties it to BookDate or Noon.
        /// </summary>
        private string _scheduleID;
        /// <summary>
        /// ScheduleID
        /// </summary>
        [QField(QFieldName = "scheduleID", QFieldCNName = "ScheduleID")]
        public string ScheduleID
        {
            get { return _scheduleID; }
            set { _scheduleID = value; }
        }

        /// <summary>
        /// Booking date as a string; its format is whatever the source sends, and no parsing or
        /// range check happens here.
        /// </summary>
        private string _bookDate;
        /// <summary>
        /// BookDate
        /// </summary>
        [QField(QFieldName = "bookDate", QFieldCNName = "BookDate")]
        public string BookDate
        {
            get { return _bookDate; }
            set { _bookDate = value; }
        }

        /// <summary>
        /// Free text; no set of allowed noon values is defined in this class.
        /// </summary>
        private string _noon;
        /// <summary>
        /// Noon
        /// </summary>
        [QField(QFieldName = "noon", QFieldCNName = "Noon")]
        public string Noon
        {
            get { return _noon; }
            set { _noon = value; }
        }

        private string _doctorName;
        /// <summary>
        /// DoctorName
        /// </summary>
        [QField(QFieldName = "doctorName", QFieldCNName = "DoctorName")]
        public string DoctorName
        {
            get { return _doctorName; }
            set { _doctorName = value; }
        }

        /// <summary>
        /// Level name only, with no matching code field here.
        /// </summary>
        private string _regLevelName;
        /// <summary>
        /// RegLevelName
        /// </summary>
        [QField(QFieldName = "regLevelName", QFieldCNName = "RegLevelName")]
        public string RegLevelName
        {
            get { return _regLevelName; }
            set { _regLevelName = value; }
        }

        /// <summary>
        /// The three cost parts are held separately and never summed here; a total such as "10.00"
        /// + "5.00" + "0" = 15.00 must be computed by the caller after parsing each string.
        /// </summary>
        private string _regCost;
        /// <summary>
        /// RegCost
        /// </summary>
        [QField(QFieldName = "regCost", QFieldCNName = "RegCost")]
        public string RegCost
        {
            get { return _regCost; }
            set { _regCost = value; }
        }

        /// <summary>
        /// Same text form as RegCost; an empty value is not treated as zero here.
        /// </summary>
        private string _diagCost;
        /// <summary>
        /// DiagCost
        /// </summary>
        [QField(QFieldName = "diagCost", QFieldCNName = "DiagCost")]
        public string DiagCost
        {
            get { return _diagCost; }
            set { _diagCost = value; }
        }

        /// <summary>
        /// Third cost part, also stored without conversion or default.
        /// </summary>
        private string _otherCost;
        /// <summary>
        /// OtherCost
        /// </summary>
        [QField(QFieldName = "otherCost", QFieldCNName = "OtherCost")]
        public string OtherCost
        {
            get { return _otherCost; }
            set { _otherCost = value; }
        }

        /// <summary>
        /// Kept apart from BookDate and Noon, and nothing checks that the three agree.
        /// </summary>
        private string _clinicTime;
        /// <summary>
        /// ClinicTime
        /// </summary>
        [QField(QFieldName = "clinicTime", QFieldCNName = "ClinicTime")]
        public string ClinicTime
        {
            get { return _clinicTime; }
            set { _clinicTime = value; }
        }

        /// <summary>
        /// Uses the same regFlow key as QueryPrePaymentCostIn and QueryRegRecordOut; the value is
        /// stored here without change.
        /// </summary>
        private string _regFlow;
        /// <summary>
        /// RegFlow
        /// </summary>
        [QField(QFieldName = "regFlow", QFieldCNName = "RegFlow")]
        public string RegFlow
        {
            get { return _regFlow; }
            set { _regFlow = value; }
        }

        /// <summary>
        /// Medical type as free text with no allowed values checked.
        /// </summary>
        private string _medType;
        /// <summary>
        /// MedType
        /// </summary>
        [QField(QFieldName = "medType", QFieldCNName = "MedType")]
        public string MedType
        {
            get { return _medType; }
            set { _medType = value; }
        }

        /// <summary>
        /// Code and DiagName are independent strings; either may be null.
        /// </summary>
        private string _diagCode;
        /// <summary>
        /// DiagCode
        /// </summary>
        [QField(QFieldName = "diagCode", QFieldCNName = "DiagCode")]
        public string DiagCode
        {
            get { return _diagCode; }
            set { _diagCode = value; }
        }

        private string _diagName;
        /// <summary>
        /// DiagName
        /// </summary>
        [QField(QFieldName = "diagName", QFieldCNName = "DiagName")]
        public string DiagName
        {
            get { return _diagName; }
            set { _diagName = value; }
        }

        /// <summary>
        /// Address text paired with DepartmentName but set separately.
        /// </summary>
        private string _departmentAddress;
        /// <summary>
        /// DepartmentAddress
        /// </summary>
        [QField(QFieldName = "departmentAddress", QFieldCNName = "DepartmentAddress")]
        public string DepartmentAddress
        {
            get { return _departmentAddress; }
            set { _departmentAddress = value; }
        }

        private string _hospitalAreaName;
        /// <summary>
        /// HospitalAreaName
        /// </summary>
        [QField(QFieldName = "hospitalAreaName", QFieldCNName = "HospitalAreaName")]
        public string HospitalAreaName
        {
            get { return _hospitalAreaName; }
            set { _hospitalAreaName = value; }
        }

        /// <summary>
        /// State as text; no state values or transitions are defined here.
        /// </summary>
        private string _state;
        /// <summary>
        /// State
        /// </summary>
        [QField(QFieldName = "state", QFieldCNName = "State")]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }
    }
}
