/*
 * Models a health-checkup detail. Item holds the checkup serial, person, date, hospital, finish
 * flag, a Results list and a Summary, and Response extends it with a result code and error
 * message. Only Response converts to and from XML, so the Item fields travel as child elements of
 * the Response root. xmlToBean parses a Response document and copies the eleven properties onto
 * the existing instance.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using MedicalManage.Common;

namespace hisQueryHealthCheckupResultDetail
{
    public class Item
    {
        /// <summary>
        /// Results starts as an empty list and Summary as a new object, so a freshly built Item, or
        /// a Response created by the serializer, never begins with these two as null. If the parsed
        /// text lacks them, they keep these initial values.
        /// </summary>
        public Item()
        {
            Results = new List<Result>();
            Summary = new CheckSummary();
        }

        private string _CheckupSerial;
        private string _Name;
        private string _Sex;
        private string _Age;
        private string _CheckupDate;
        private string _HealthCheckUpHospital;
        private string _CheckUpFinishFlag;
        private List<Result> _Results;
        private CheckSummary _Summary;

        public string CheckupSerial
        {
            get { return _CheckupSerial; }
            set { _CheckupSerial = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        public string Age
        {
            get { return _Age; }
            set { _Age = value; }
        }

        public string CheckupDate
        {
            get { return _CheckupDate; }
            set { _CheckupDate = value; }
        }

        public string HealthCheckUpHospital
        {
            get { return _HealthCheckUpHospital; }
            set { _HealthCheckUpHospital = value; }
        }

        public string CheckUpFinishFlag
        {
            get { return _CheckUpFinishFlag; }
            set { _CheckUpFinishFlag = value; }
        }

        public List<Result> Results
        {
            get { return _Results; }
            set { _Results = value; }
        }

        public CheckSummary Summary
        {
            get { return _Summary; }
            set { _Summary = value; }
        }
    }

    /// <summary>
    /// Inherits every Item property, so serializing a Response writes the checkup fields and the
    /// result fields under one Response element.
    /// </summary>
    public class Response: Item
    {
        private string _ErrorMsg;
        private string _ResultCode;
        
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
        /// Uses default writer settings, so the text is not indented and keeps the serializer's
        /// default namespace declarations.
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
        /// Throws InvalidOperationException for malformed text or another root element. Results and
        /// Summary are assigned by reference from the parsed object, replacing the list and object
        /// this instance held.
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            Response QueryHealthCheckupResultDetail;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Response));
            QueryHealthCheckupResultDetail = (Response)xmlSerializer.Deserialize(new StringReader(xmlStr));

            this.ResultCode = QueryHealthCheckupResultDetail.ResultCode;
            this.ErrorMsg = QueryHealthCheckupResultDetail.ErrorMsg;
            this.Name = QueryHealthCheckupResultDetail.Name;
            this.Sex = QueryHealthCheckupResultDetail.Sex;
            this.CheckupSerial = QueryHealthCheckupResultDetail.CheckupSerial;
            this.Age = QueryHealthCheckupResultDetail.Age;
            this.CheckupDate = QueryHealthCheckupResultDetail.CheckupDate;
            this.HealthCheckUpHospital = QueryHealthCheckupResultDetail.HealthCheckUpHospital;
            this.CheckUpFinishFlag = QueryHealthCheckupResultDetail.CheckUpFinishFlag;
            this.Results = QueryHealthCheckupResultDetail.Results;
            this.Summary = QueryHealthCheckupResultDetail.Summary;

            QueryHealthCheckupResultDetail = null;
        }
    }
}
