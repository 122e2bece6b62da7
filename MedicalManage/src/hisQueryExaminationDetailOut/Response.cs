/*
 * Turns a report reply into this object. xmlToBean deserializes the XML into a temporary Response,
 * filling seventeen string properties from same-named child elements and two lists from the List1
 * and List2 wrappers. It then copies all nineteen properties onto this instance. Each XmlElement
 * or XmlArray attribute fixes the element name that is read, independent of the C# name. No value
 * is parsed or checked, and the image stays as its Base64 text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryExaminationDetailOut
{
    /// <summary>
    /// HIS返回报文（根元素 Response，属性名即元素名）
    /// </summary>
    [XmlRoot("Response")]
    public class Response
    {
        /// <summary>
        /// A child element absent from the reply leaves its string property null; ResultCode and
        /// ErrorMsg are carried along but never inspected in this class.
        /// </summary>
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

        private string _ReportID;
        /// <summary>
        /// ReportID
        /// </summary>
        [XmlElement("ReportID")]
        public string ReportID
        {
            get { return _ReportID; }
            set { _ReportID = value; }
        }

        private string _ReportTime;
        /// <summary>
        /// ReportTime
        /// </summary>
        [XmlElement("ReportTime")]
        public string ReportTime
        {
            get { return _ReportTime; }
            set { _ReportTime = value; }
        }

        private string _ReportClass;
        /// <summary>
        /// ReportClass
        /// </summary>
        [XmlElement("ReportClass")]
        public string ReportClass
        {
            get { return _ReportClass; }
            set { _ReportClass = value; }
        }

        /// <summary>
        /// IsPrinted is text, so callers compare strings; nothing here maps it to a boolean.
        /// </summary>
        private string _IsPrinted;
        /// <summary>
        /// IsPrinted
        /// </summary>
        [XmlElement("IsPrinted")]
        public string IsPrinted
        {
            get { return _IsPrinted; }
            set { _IsPrinted = value; }
        }

        private string _ReportNum;
        /// <summary>
        /// ReportNum
        /// </summary>
        [XmlElement("ReportNum")]
        public string ReportNum
        {
            get { return _ReportNum; }
            set { _ReportNum = value; }
        }

        private string _BillDept;
        /// <summary>
        /// BillDept
        /// </summary>
        [XmlElement("BillDept")]
        public string BillDept
        {
            get { return _BillDept; }
            set { _BillDept = value; }
        }

        private string _BillDoctor;
        /// <summary>
        /// BillDoctor
        /// </summary>
        [XmlElement("BillDoctor")]
        public string BillDoctor
        {
            get { return _BillDoctor; }
            set { _BillDoctor = value; }
        }

        private string _TestDate;
        /// <summary>
        /// TestDate
        /// </summary>
        [XmlElement("TestDate")]
        public string TestDate
        {
            get { return _TestDate; }
            set { _TestDate = value; }
        }

        private string _ReportDoctor;
        /// <summary>
        /// ReportDoctor
        /// </summary>
        [XmlElement("ReportDoctor")]
        public string ReportDoctor
        {
            get { return _ReportDoctor; }
            set { _ReportDoctor = value; }
        }

        private string _Diagnose;
        /// <summary>
        /// Diagnose
        /// </summary>
        [XmlElement("Diagnose")]
        public string Diagnose
        {
            get { return _Diagnose; }
            set { _Diagnose = value; }
        }

        /// <summary>
        /// ItemName is a single string element of the root and is separate from the Item entries
        /// inside List1 and List2.
        /// </summary>
        private string _ItemName;
        /// <summary>
        /// ItemName
        /// </summary>
        [XmlElement("ItemName")]
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        private string _Way;
        /// <summary>
        /// Way
        /// </summary>
        [XmlElement("Way")]
        public string Way
        {
            get { return _Way; }
            set { _Way = value; }
        }

        private string _Description;
        /// <summary>
        /// Description
        /// </summary>
        [XmlElement("Description")]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _Impression;
        /// <summary>
        /// Impression
        /// </summary>
        [XmlElement("Impression")]
        public string Impression
        {
            get { return _Impression; }
            set { _Impression = value; }
        }

        /// <summary>
        /// The image stays Base64 text and nothing here decodes it; a caller needing the bytes runs
        /// Convert.FromBase64String, which throws FormatException on invalid input.
        /// </summary>
        private string _ImageBase64;
        /// <summary>
        /// ImageBase64
        /// </summary>
        [XmlElement("ImageBase64")]
        public string ImageBase64
        {
            get { return _ImageBase64; }
            set { _ImageBase64 = value; }
        }

        /// <summary>
        /// List1 and List2 both hold entries named Item and are told apart only by their wrapper
        /// element. Each starts as an empty list, so a reply missing a wrapper still yields an
        /// empty list rather than null.
        /// </summary>
        private List<Item> _List1 = new List<Item>();
        /// <summary>
        /// List1
        /// </summary>
        [XmlArray("List1"), XmlArrayItem("Item")]
        public List<Item> List1
        {
            get { return _List1; }
            set { _List1 = value; }
        }

        private List<Item> _List2 = new List<Item>();
        /// <summary>
        /// List2
        /// </summary>
        [XmlArray("List2"), XmlArrayItem("Item")]
        public List<Item> List2
        {
            get { return _List2; }
            set { _List2 = value; }
        }

        /// <summary>
        /// xml格式内容转为Bean：解析到临时对象后逐个复制属性
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            // The XmlSerializer(Type) constructor caches its generated code for this type, so
            // building one per call pays the setup cost only the first time.
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            Response bean;
            // A null xmlStr throws ArgumentNullException while it is being encoded to UTF-8,
            // before any property changes.
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr)))
            {
                // Empty or malformed text, or a root not named Response, throws
                // InvalidOperationException here and leaves this object as it was; undeclared
                // child elements are skipped.
                bean = (Response)serializer.Deserialize(ms);
            }
            // The copy exists because Deserialize can only return a new object. Assignments
            // overwrite: a reply carrying only ResultCode and ErrorMsg sets the other fifteen
            // string properties to null, discarding values from any earlier call.
            this.ResultCode = bean.ResultCode;
            this.ErrorMsg = bean.ErrorMsg;
            this.ReportID = bean.ReportID;
            this.ReportTime = bean.ReportTime;
            this.ReportClass = bean.ReportClass;
            this.IsPrinted = bean.IsPrinted;
            this.ReportNum = bean.ReportNum;
            this.BillDept = bean.BillDept;
            this.BillDoctor = bean.BillDoctor;
            this.TestDate = bean.TestDate;
            this.ReportDoctor = bean.ReportDoctor;
            this.Diagnose = bean.Diagnose;
            this.ItemName = bean.ItemName;
            this.Way = bean.Way;
            this.Description = bean.Description;
            this.Impression = bean.Impression;
            this.ImageBase64 = bean.ImageBase64;
            // The lists are taken over by reference and replace the ones held before instead of
            // adding to them.
            this.List1 = bean.List1;
            this.List2 = bean.List2;
        }
    }
}
