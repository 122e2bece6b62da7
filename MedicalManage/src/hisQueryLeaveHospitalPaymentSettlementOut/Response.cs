/*
 * Holds the HIS reply for a discharge payment settlement: a result code, hospital name, level and
 * number, the operator, reviewer and approver, a list of Item entries, an outPrintType value and
 * an error message, all kept as text. A caller creates an empty Response and passes the reply XML
 * to xmlToBean. That method deserializes the text into a temporary Response and copies the ten
 * properties one by one onto the calling instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryLeaveHospitalPaymentSettlementOut
{
    /// <summary>
    /// HIS返回报文（根元素 Response，属性名即元素名）
    /// </summary>
    [XmlRoot("Response")]
    public class Response
    {
        private string _ResultCode;
        /// <summary>
        /// ResultCode
        /// </summary>
        [XmlElement("ResultCode")]
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        private string _HospitalName;
        /// <summary>
        /// HospitalName
        /// </summary>
        [XmlElement("HospitalName")]
        public string HospitalName
        {
            get { return _HospitalName; }
            set { _HospitalName = value; }
        }

        private string _HospitalLevel;
        /// <summary>
        /// HospitalLevel
        /// </summary>
        [XmlElement("HospitalLevel")]
        public string HospitalLevel
        {
            get { return _HospitalLevel; }
            set { _HospitalLevel = value; }
        }

        private string _HospitalMedicalNo;
        /// <summary>
        /// HospitalMedicalNo
        /// </summary>
        [XmlElement("HospitalMedicalNo")]
        public string HospitalMedicalNo
        {
            get { return _HospitalMedicalNo; }
            set { _HospitalMedicalNo = value; }
        }

        private string _Operator;
        /// <summary>
        /// Operator
        /// </summary>
        [XmlElement("Operator")]
        public string Operator
        {
            get { return _Operator; }
            set { _Operator = value; }
        }

        private string _Reviewer;
        /// <summary>
        /// Reviewer
        /// </summary>
        [XmlElement("Reviewer")]
        public string Reviewer
        {
            get { return _Reviewer; }
            set { _Reviewer = value; }
        }

        private string _Approver;
        /// <summary>
        /// Approver
        /// </summary>
        [XmlElement("Approver")]
        public string Approver
        {
            get { return _Approver; }
            set { _Approver = value; }
        }

        /// <summary>
        /// Begins as an empty list, so when the reply has no List element the deserialized object,
        /// and with it this instance, still ends up with an empty rather than null list.
        /// </summary>
        private List<Item> _List = new List<Item>();
        /// <summary>
        /// List
        /// </summary>
        [XmlArray("List"), XmlArrayItem("Item")]
        public List<Item> List
        {
            get { return _List; }
            set { _List = value; }
        }

        /// <summary>
        /// Bound to the element name outPrintType with a lowercase first letter; element names are
        /// matched case-sensitively, so an OutPrintType element in the reply would not fill this
        /// property.
        /// </summary>
        private string _outPrintType;
        /// <summary>
        /// outPrintType
        /// </summary>
        [XmlElement("outPrintType")]
        public string outPrintType
        {
            get { return _outPrintType; }
            set { _outPrintType = value; }
        }

        private string _ErrorMsg;
        /// <summary>
        /// ErrorMsg
        /// </summary>
        [XmlElement("ErrorMsg")]
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        /// <summary>
        /// xml格式内容转为Bean：解析到临时对象后逐个复制属性
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            // Deserialize throws InvalidOperationException for malformed text or a root other than
            // Response, and a null xmlStr throws earlier inside GetBytes. Either way the copy
            // steps below never run, so the instance keeps its previous values.
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            Response bean;
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr)))
            {
                bean = (Response)serializer.Deserialize(ms);
            }
            // Every property is copied by hand. A property added to this class also needs a line
            // here, or xmlToBean will leave it at whatever value it held before the call.
            this.ResultCode = bean.ResultCode;
            this.HospitalName = bean.HospitalName;
            this.HospitalLevel = bean.HospitalLevel;
            this.HospitalMedicalNo = bean.HospitalMedicalNo;
            this.Operator = bean.Operator;
            this.Reviewer = bean.Reviewer;
            this.Approver = bean.Approver;
            // This instance takes over the list object that the serializer built, not a copy of
            // its entries.
            this.List = bean.List;
            this.outPrintType = bean.outPrintType;
            this.ErrorMsg = bean.ErrorMsg;
        }
    }
}
