/*
 * Request model that a terminal fills in for a registration sign-in. It derives from Serialize
 * rather than ResultBase, so it carries no result code. It holds ten string inputs naming the
 * terminal, the patient, the department, the doctor, a visit number and an external user. Each
 * property carries a QField attribute with a camelCase field name and a display name. Nothing is
 * defaulted or checked, so unset fields stay null.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// RegSignIn
    /// </summary>
    public class RegSignIn : Serialize
    {
        /// <summary>
        /// The field names terminalCode and patientID also appear in UnlockOrderIn, so both
        /// requests use identical name strings for those two values.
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
        /// Department and doctor each arrive as a name and a code in separate fields, and the type
        /// does not check that a name matches its code.
        /// </summary>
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

        private string _seeNo;
        /// <summary>
        /// SeeNo
        /// </summary>
        [QField(QFieldName = "seeNo", QFieldCNName = "SeeNo")]
        public string SeeNo
        {
            get { return _seeNo; }
            set { _seeNo = value; }
        }

        /// <summary>
        /// The field name is spelled iDCardNO here, while AddTPPrintResultIn uses idCardNO for a
        /// property of the same name, so the two types do not share one name string for this value.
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

        private string _extUserCode;
        /// <summary>
        /// ExtUserCode
        /// </summary>
        [QField(QFieldName = "extUserCode", QFieldCNName = "ExtUserCode")]
        public string ExtUserCode
        {
            get { return _extUserCode; }
            set { _extUserCode = value; }
        }
    }
}
