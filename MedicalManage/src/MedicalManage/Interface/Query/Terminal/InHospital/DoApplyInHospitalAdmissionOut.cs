/*
 * Result of an admission request, extending ResultBase with eight string properties: ID card,
 * patient name, inpatient ID, deposit, pact flag and number, and medical type code and name. Every
 * property wraps a private field through a plain getter and setter and is tagged with QField,
 * using the same lower-camel naming as the request class. The four names it shares with
 * DoApplyInHospitalAdmissionIn (iDCardNO, pactNO, medicalType, medicalTypeName) are spelled
 * identically.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    /// <summary>
    /// DoApplyInHospitalAdmissionOut
    /// </summary>
    public class DoApplyInHospitalAdmissionOut : ResultBase
    {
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

        private string _inPatientName;
        /// <summary>
        /// InPatientName
        /// </summary>
        [QField(QFieldName = "inPatientName", QFieldCNName = "InPatientName")]
        public string InPatientName
        {
            get { return _inPatientName; }
            set { _inPatientName = value; }
        }

        /// <summary>
        /// InPatientID is only assigned, never generated here, and holds whatever value was set.
        /// </summary>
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
        /// The deposit stays text, so "1000" and "1000.00" are both stored unchanged and compare
        /// unequal as strings.
        /// </summary>
        private string _depositMoney;
        /// <summary>
        /// DepositMoney
        /// </summary>
        [QField(QFieldName = "depositMoney", QFieldCNName = "DepositMoney")]
        public string DepositMoney
        {
            get { return _depositMoney; }
            set { _depositMoney = value; }
        }

        /// <summary>
        /// IsPact is a string, not a bool, so any text, including null, is accepted, and no
        /// true/false meaning is enforced here.
        /// </summary>
        private string _isPact;
        /// <summary>
        /// IsPact
        /// </summary>
        [QField(QFieldName = "isPact", QFieldCNName = "IsPact")]
        public string IsPact
        {
            get { return _isPact; }
            set { _isPact = value; }
        }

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
    }
}
