/*
 * Holds the reply to an inpatient information query: result code and error message, admission
 * numbers, patient identity and demographics, admission date, bed and department, cost totals,
 * prepayment balance, PactCode and PactName. Every value is a string behind a get/set property.
 * beanToXml writes the instance with default writer settings. xmlToBean parses a Response document
 * and copies all twenty properties onto this instance.
 */
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using MedicalManage.Common;

namespace hisQueryInHospitalPatientInfoOut
{
    public class Response
    {
        private string _BedNo;
        private string _DepartmentCode;
        private string _DepartmentName;
        private string _ErrorMsg;
        private string _IDCardNo;
        private string _InDate;
        private string _InPatientId;
        private string _InPatientNo;
        private string _Name;
        private string _OwnCost;
        private string _PactCode;
        private string _PactName;
        private string _Paycost;
        private string _PrePayBalance;
        private string _PubCost;
        private string _ResultCode;
        private string _Sex;
        private string _TotalCost;
        private string _Birthday;
        private string _PatientAge;
        
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        /// <summary>
        /// InPatientNO and InPatientID are two separate values in separate fields, and nothing here
        /// derives one from the other.
        /// </summary>
        public string InPatientNO
        {
            get { return _InPatientNo; }
            set { _InPatientNo = value; }
        }

        public string InPatientID
        {
            get { return _InPatientId; }
            set { _InPatientId = value; }
        }

        /// <summary>
        /// Serialized as PatientName while stored in _Name. The same split applies to PatientSexID
        /// over _Sex, so the XML must use the property names.
        /// </summary>
        public string PatientName
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string PatientSexID
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        public string InDate
        {
            get { return _InDate; }
            set { _InDate = value; }
        }

        public string BedNO
        {
            get { return _BedNo; }
            set { _BedNo = value; }
        }

        public string DepartmentCode
        {
            get { return _DepartmentCode; }
            set { _DepartmentCode = value; }
        }

        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        /// <summary>
        /// TotalCost, PubCost, Paycost, OwnCost and PrePayBalance are text. No sums are computed or
        /// checked, so the class enforces no relation among them.
        /// </summary>
        public string TotalCost
        {
            get { return _TotalCost; }
            set { _TotalCost = value; }
        }

        public string PubCost
        {
            get { return _PubCost; }
            set { _PubCost = value; }
        }

        /// <summary>
        /// Element names are case-sensitive, and this one is spelled Paycost with a lowercase c. An
        /// element written PayCost would be ignored, leaving the property null.
        /// </summary>
        public string Paycost
        {
            get { return _Paycost; }
            set { _Paycost = value; }
        }

        public string OwnCost
        {
            get { return _OwnCost; }
            set { _OwnCost = value; }
        }

        public string PrePayBalance
        {
            get { return _PrePayBalance; }
            set { _PrePayBalance = value; }
        }
        /// <summary>
        /// Birthday and PatientAge are stored independently, and the age is not computed from the
        /// birthday here.
        /// </summary>
        public string Birthday
        {
            get { return _Birthday; }
            set { _Birthday = value; }
        }
        public string PatientAge
        {
            get { return _PatientAge; }
            set { _PatientAge = value; }
        }
        public string IDCardNO
        {
            get { return _IDCardNo; }
            set { _IDCardNo = value; }
        }

        public string PactCode
        {
            get { return _PactCode; }
            set { _PactCode = value; }
        }

        public string PactName
        {
            get { return _PactName; }
            set { _PactName = value; }
        }

        public string beanToXml()
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Response));

            StringBuilder stringBuilder = new StringBuilder();
            XmlWriter xw = XmlWriter.Create(stringBuilder);
            xmlSerializer.Serialize(xw, this);

            return stringBuilder.ToString();
        }
        /// <summary>
        /// Throws InvalidOperationException for malformed text or a root other than Response. Each
        /// property is assigned unconditionally, so an element absent from the text resets that
        /// property of this instance to null.
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            Response InHospitalPatientInfo;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Response));
            InHospitalPatientInfo = (Response)xmlSerializer.Deserialize(new StringReader(xmlStr));

            this.ResultCode = InHospitalPatientInfo.ResultCode;
            this.ErrorMsg = InHospitalPatientInfo.ErrorMsg;
            this.InPatientNO = InHospitalPatientInfo.InPatientNO;
            this.InPatientID = InHospitalPatientInfo.InPatientID;
            this.PatientName = InHospitalPatientInfo.PatientName;
            this.PatientSexID = InHospitalPatientInfo.PatientSexID;
            this.InDate = InHospitalPatientInfo.InDate;
            this.BedNO = InHospitalPatientInfo.BedNO;
            this.DepartmentCode = InHospitalPatientInfo.DepartmentCode;
            this.DepartmentName = InHospitalPatientInfo.DepartmentName;
            this.TotalCost = InHospitalPatientInfo.TotalCost;
            this.PubCost = InHospitalPatientInfo.PubCost;
            this.Paycost = InHospitalPatientInfo.Paycost;
            this.OwnCost = InHospitalPatientInfo.OwnCost;
            this.PrePayBalance = InHospitalPatientInfo.PrePayBalance;
            this.IDCardNO = InHospitalPatientInfo.IDCardNO;
            this.PactCode = InHospitalPatientInfo.PactCode;
            this.PactName = InHospitalPatientInfo.PactName;
            this.Birthday = InHospitalPatientInfo.Birthday;
            this.PatientAge = InHospitalPatientInfo.PatientAge;
            
            InHospitalPatientInfo = null;
        }
    }
}
