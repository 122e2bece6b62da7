/*
 * Result describing one registration record, with flow value, type, doctor, visit date and number,
 * patient name, sex, age and ID, fee type and item, department and address, registration time,
 * cost, pay type name and hospital area. Values are strings copied in and out with no checks. Like
 * QueryPreRegRecordOut it extends ResultBase and reuses several of its keys.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// QueryRegRecordOut
    /// </summary>
    public class QueryRegRecordOut : ResultBase
    {
        /// <summary>
        /// Same regFlow key as the pre-registration result and the prepayment input; stored here as
        /// given.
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
        /// Type as free text; no mapping to the RegTypeID used by QueryToRegDoctorIn is made here.
        /// </summary>
        private string _regType;
        /// <summary>
        /// RegType
        /// </summary>
        [QField(QFieldName = "regType", QFieldCNName = "RegType")]
        public string RegType
        {
            get { return _regType; }
            set { _regType = value; }
        }

        private string _doctorCode;
        /// <summary>
        /// DoctorCode
        /// </summary>
        [QField(QFieldName = "doctorCode", QFieldCNName = "DoctorCode")]
        public string DoctorCode
        {
            get { return _doctorCode; }
            set { _doctorCode = value; }
        }

        /// <summary>
        /// Visit date kept apart from RegTime; no check that they agree.
        /// </summary>
        private string _seeDate;
        /// <summary>
        /// SeeDate
        /// </summary>
        [QField(QFieldName = "seeDate", QFieldCNName = "SeeDate")]
        public string SeeDate
        {
            get { return _seeDate; }
            set { _seeDate = value; }
        }

        /// <summary>
        /// Visit number as text, so "2" and "02" are distinct strings and sort as text.
        /// </summary>
        private string _seeNO;
        /// <summary>
        /// SeeNO
        /// </summary>
        [QField(QFieldName = "seeNO", QFieldCNName = "SeeNO")]
        public string SeeNO
        {
            get { return _seeNO; }
            set { _seeNO = value; }
        }

        private string _patientName;
        /// <summary>
        /// PatientName
        /// </summary>
        [QField(QFieldName = "patientName", QFieldCNName = "PatientName")]
        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }

        /// <summary>
        /// Free text; no allowed values are checked here.
        /// </summary>
        private string _patientSex;
        /// <summary>
        /// PatientSex
        /// </summary>
        [QField(QFieldName = "patientSex", QFieldCNName = "PatientSex")]
        public string PatientSex
        {
            get { return _patientSex; }
            set { _patientSex = value; }
        }

        /// <summary>
        /// Age as text, so any unit or suffix in the source value passes through unchanged.
        /// </summary>
        private string _patientAge;
        /// <summary>
        /// PatientAge
        /// </summary>
        [QField(QFieldName = "patientAge", QFieldCNName = "PatientAge")]
        public string PatientAge
        {
            get { return _patientAge; }
            set { _patientAge = value; }
        }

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
        /// Fee type and FeeItem are separate strings with no mapping between them here.
        /// </summary>
        private string _feeType;
        /// <summary>
        /// FeeType
        /// </summary>
        [QField(QFieldName = "feeType", QFieldCNName = "FeeType")]
        public string FeeType
        {
            get { return _feeType; }
            set { _feeType = value; }
        }

        private string _feeItem;
        /// <summary>
        /// FeeItem
        /// </summary>
        [QField(QFieldName = "feeItem", QFieldCNName = "FeeItem")]
        public string FeeItem
        {
            get { return _feeItem; }
            set { _feeItem = value; }
        }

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
        /// Registration time stored separately from SeeDate as plain text.
        /// </summary>
        private string _regTime;
        /// <summary>
        /// RegTime
        /// </summary>
        [QField(QFieldName = "regTime", QFieldCNName = "RegTime")]
        public string RegTime
        {
            get { return _regTime; }
            set { _regTime = value; }
        }

        /// <summary>
        /// A single cost string here, whereas QueryPreRegRecordOut splits cost into RegCost,
        /// DiagCost and OtherCost; nothing converts between the two.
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
        /// Pay type name only, with no code field beside it.
        /// </summary>
        private string _payTypeName;
        /// <summary>
        /// PayTypeName
        /// </summary>
        [QField(QFieldName = "payTypeName", QFieldCNName = "PayTypeName")]
        public string PayTypeName
        {
            get { return _payTypeName; }
            set { _payTypeName = value; }
        }

        /// <summary>
        /// Area name as text, also carried under the same key by QueryPreRegRecordOut.
        /// </summary>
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
    }
}
