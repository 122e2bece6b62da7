/*
 * Request for a hospital admission with eleven string properties: terminal, appointment, bed,
 * department ID and name, pay amount and type, pact number, medical type code and name, and ID
 * card. Each property wraps a private field and carries a QField whose QFieldName is the property
 * name with a lower-case first letter, so PayAmount becomes payAmount. Nothing here validates or
 * links the fields, so a department ID with a mismatched name, or an empty bed number, is kept as
 * given.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    /// <summary>
    /// DoApplyInHospitalAdmissionIn
    /// </summary>
    public class DoApplyInHospitalAdmissionIn : Serialize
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

        private string _appointmentNO;
        /// <summary>
        /// AppointmentNO
        /// </summary>
        [QField(QFieldName = "appointmentNO", QFieldCNName = "AppointmentNO")]
        public string AppointmentNO
        {
            get { return _appointmentNO; }
            set { _appointmentNO = value; }
        }

        /// <summary>
        /// The bed number is text, and a blank or null value is stored as is.
        /// </summary>
        private string _inPatientBedNO;
        /// <summary>
        /// InPatientBedNO
        /// </summary>
        [QField(QFieldName = "inPatientBedNO", QFieldCNName = "InPatientBedNO")]
        public string InPatientBedNO
        {
            get { return _inPatientBedNO; }
            set { _inPatientBedNO = value; }
        }

        /// <summary>
        /// DepartmentID and DepartmentName are set separately, and the class does not derive one
        /// from the other.
        /// </summary>
        private string _departmentID;
        /// <summary>
        /// DepartmentID
        /// </summary>
        [QField(QFieldName = "departmentID", QFieldCNName = "DepartmentID")]
        public string DepartmentID
        {
            get { return _departmentID; }
            set { _departmentID = value; }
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

        /// <summary>
        /// The amount is a string, so a value like "500.00" keeps its exact text form, with no
        /// numeric parsing here.
        /// </summary>
        private string _payAmount;
        /// <summary>
        /// PayAmount
        /// </summary>
        [QField(QFieldName = "payAmount", QFieldCNName = "PayAmount")]
        public string PayAmount
        {
            get { return _payAmount; }
            set { _payAmount = value; }
        }

        private string _payType;
        /// <summary>
        /// PayType
        /// </summary>
        [QField(QFieldName = "payType", QFieldCNName = "PayType")]
        public string PayType
        {
            get { return _payType; }
            set { _payType = value; }
        }

        /// <summary>
        /// PactNO, MedicalType and MedicalTypeName use the same QFieldName values as the matching
        /// properties of DoApplyInHospitalAdmissionOut.
        /// </summary>
        private string _pactNO;
        /// <summary>
        /// PactNO
        /// </summary>
        [QField(QFieldName = "pactNO", QFieldCNName = "PactNO")]
        public string PactNO
        {
            get { return _pactNO; }
            set { _pactNO = value; }
        }

        private string _medicalType;
        /// <summary>
        /// MedicalType
        /// </summary>
        [QField(QFieldName = "medicalType", QFieldCNName = "MedicalType")]
        public string MedicalType
        {
            get { return _medicalType; }
            set { _medicalType = value; }
        }

        /// <summary>
        /// Code and display name are stored independently, so setting MedicalType leaves
        /// MedicalTypeName untouched.
        /// </summary>
        private string _medicalTypeName;
        /// <summary>
        /// MedicalTypeName
        /// </summary>
        [QField(QFieldName = "medicalTypeName", QFieldCNName = "MedicalTypeName")]
        public string MedicalTypeName
        {
            get { return _medicalTypeName; }
            set { _medicalTypeName = value; }
        }

        /// <summary>
        /// The card number is kept as raw text, with no length or checksum test.
        /// </summary>
        private string _iDCardNO;
        /// <summary>
        /// IDCardNO
        /// </summary>
        [QField(QFieldName = "iDCardNO", QFieldCNName = "IDCardNO")]
        public string IDCardNO
        {
            get { return _iDCardNO; }
            set { _iDCardNO = value; }
        }
    }
}
