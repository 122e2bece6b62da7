/*
 * Holds the reply to a paid registration call: result code and error message, serial and
 * registration numbers, doctor, visit time and number, registration and fee details, department
 * and balance. beanToXml serializes the current values with default writer settings. xmlToBean
 * parses a Response document and copies all sixteen properties onto this instance.
 */
using System.Text;
using hisPayPreRegIn;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using MedicalManage.Common;

namespace hisPayPreRegOut
{
    public class Response
    {
        /// <summary>
        /// XmlSerializer creates the instance it fills through this public parameterless
        /// constructor, so one must remain if other constructors are added.
        /// </summary>
        public Response()
        {
        }

        private string _ResultCode;
        private string _ErrorMsg;
        private string _TranFlow;
        private string _RegFlow;
        private string _DoctorID;
        private string _SeeTime;
        private string _SeeNo;
        private string _RegType;
        private string _PatientName;
        private string _PatientID;
        private string _FeeType;
        private string _FeeItem;
        private string _DepartmentName;
        private string _DepartmentAddress;
        private string _DoctorName;
        private string _Balance;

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
        /// Serialized as TranSerialNO while stored in _TranFlow. The element name follows the
        /// property, not the field.
        /// </summary>
        public string TranSerialNO
        {
            get { return _TranFlow; }
            set { _TranFlow = value; }
        }

        public string RegFlow
        {
            get { return _RegFlow; }
            set { _RegFlow = value; }
        }

        public string DoctorID
        {
            get { return _DoctorID; }
            set { _DoctorID = value; }
        }

        public string SeeTime
        {
            get { return _SeeTime; }
            set { _SeeTime = value; }
        }

        /// <summary>
        /// Element names are case-sensitive, so incoming XML must spell this SeeNO. An element
        /// named SeeNo would be skipped and the property left null.
        /// </summary>
        public string SeeNO
        {
            get { return _SeeNo; }
            set { _SeeNo = value; }
        }

        public string RegType
        {
            get { return _RegType; }
            set { _RegType = value; }
        }

        public string PatientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
        }

        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        public string FeeType
        {
            get { return _FeeType; }
            set { _FeeType = value; }
        }

        public string FeeItem
        {
            get { return _FeeItem; }
            set { _FeeItem = value; }
        }

        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        public string DepartmentAddress
        {
            get { return _DepartmentAddress; }
            set { _DepartmentAddress = value; }
        }

        public string DoctorName
        {
            get { return _DoctorName; }
            set { _DoctorName = value; }
        }

        /// <summary>
        /// Balance, like every value here, is text. No number parsing or formatting happens in this
        /// class.
        /// </summary>
        public string Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }

        /// <summary>
        /// Uses default writer settings: no indentation, and the serializer's default namespace
        /// declarations stay on the root.
        /// </summary>
        public string beanToXml()
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Response));

            StringBuilder stringBuilder = new StringBuilder();
            XmlWriter xw = XmlWriter.Create(stringBuilder);
            xmlSerializer.Serialize(xw, this);

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Deserialize throws InvalidOperationException for malformed text or a root other than
        /// Response. Each property is then assigned unconditionally, so a field missing from the
        /// reply replaces any earlier value of this instance with null.
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            Response PayPreReg;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Response));
            PayPreReg = (Response)xmlSerializer.Deserialize(new StringReader(xmlStr));

            this.ResultCode = PayPreReg.ResultCode;
            this.ErrorMsg = PayPreReg.ErrorMsg;
            this.TranSerialNO = PayPreReg.TranSerialNO;
            this.RegFlow = PayPreReg.RegFlow;
            this.DoctorID = PayPreReg.DoctorID;
            this.SeeTime = PayPreReg.SeeTime;
            this.SeeNO = PayPreReg.SeeNO;
            this.RegType = PayPreReg.RegType;
            this.PatientName = PayPreReg.PatientName;
            this.PatientID = PayPreReg.PatientID;
            this.FeeType = PayPreReg.FeeType;
            this.FeeItem = PayPreReg.FeeItem;
            this.DepartmentName = PayPreReg.DepartmentName;
            this.DepartmentAddress = PayPreReg.DepartmentAddress;
            this.DoctorName = PayPreReg.DoctorName;
            this.Balance = PayPreReg.Balance;

            PayPreReg = null;
        }
    }
}
