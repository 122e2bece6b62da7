/*
 * One check-in record returned by registration check-in, holding patient, registration date and
 * time, department, doctor, wait count, status and a tip message. It derives from Serialize rather
 * than ResultBase, unlike the Out classes in this folder, and every value is a string with no
 * conversion.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 挂号签到返回的签到信息
    /// </summary>
    public class Item : Serialize
    {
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
        /// Time and date arrive as two separate strings; combining them into one moment, and any
        /// format check, is left to the caller.
        /// </summary>
        private string _registTime;
        /// <summary>
        /// RegistTime
        /// </summary>
        [QField(QFieldName = "registTime", QFieldCNName = "RegistTime")]
        public string RegistTime
        {
            get { return _registTime; }
            set { _registTime = value; }
        }

        private string _registDate;
        /// <summary>
        /// RegistDate
        /// </summary>
        [QField(QFieldName = "registDate", QFieldCNName = "RegistDate")]
        public string RegistDate
        {
            get { return _registDate; }
            set { _registDate = value; }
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
        /// Lowercase property name matching its key exactly, unlike the PascalCase names around it;
        /// no status values are defined here.
        /// </summary>
        private string _status;
        /// <summary>
        /// status
        /// </summary>
        [QField(QFieldName = "status", QFieldCNName = "status")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Code and DoctorName are set separately, so either may be null while the other is filled.
        /// </summary>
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
        /// Waiting count kept as text; parse it before comparing, since string order puts "10"
        /// before "9".
        /// </summary>
        private string _waitNum;
        /// <summary>
        /// WaitNum
        /// </summary>
        [QField(QFieldName = "waitNum", QFieldCNName = "WaitNum")]
        public string WaitNum
        {
            get { return _waitNum; }
            set { _waitNum = value; }
        }

        /// <summary>
        /// Name as given; no link to PatientID is checked.
        /// </summary>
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
        /// Free message text with no length or format rule here.
        /// </summary>
        private string _tip;
        /// <summary>
        /// Tip
        /// </summary>
        [QField(QFieldName = "tip", QFieldCNName = "Tip")]
        public string Tip
        {
            get { return _tip; }
            set { _tip = value; }
        }
    }
}
