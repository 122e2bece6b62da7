/*
 * Carries the HIS Request message for the registration call and serializes it to XML through
 * beanToXml, in the same way as the pre-registration request. It has DeptID where that request has
 * TimeRange and doctorRegNO. Its SITransInfo and Item types are the ones in this namespace, which
 * the pre-registration request reuses. Callers set the properties, then call beanToXml once all
 * values are in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisDoRegIn
{
    /// <summary>
    /// HIS请求报文（根元素 Request，属性名即元素名）
    /// </summary>
    [XmlRoot("Request")]
    public class Request
    {
        private string _TransCode;
        /// <summary>
        /// TransCode
        /// </summary>
        [XmlElement("TransCode")]
        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

        private string _Date;
        /// <summary>
        /// Date
        /// </summary>
        [XmlElement("Date")]
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        private string _PatientID;
        /// <summary>
        /// PatientID
        /// </summary>
        [XmlElement("PatientID")]
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        private string _CardTypeID;
        /// <summary>
        /// CardTypeID
        /// </summary>
        [XmlElement("CardTypeID")]
        public string CardTypeID
        {
            get { return _CardTypeID; }
            set { _CardTypeID = value; }
        }

        private string _CardNO;
        /// <summary>
        /// CardNO
        /// </summary>
        [XmlElement("CardNO")]
        public string CardNO
        {
            get { return _CardNO; }
            set { _CardNO = value; }
        }

        /// <summary>
        /// Written as plain element text; beanToXml does no masking, only the XML escaping the
        /// writer applies.
        /// </summary>
        private string _Password;
        /// <summary>
        /// Password
        /// </summary>
        [XmlElement("Password")]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        private string _DoctorID;
        /// <summary>
        /// DoctorID
        /// </summary>
        [XmlElement("DoctorID")]
        public string DoctorID
        {
            get { return _DoctorID; }
            set { _DoctorID = value; }
        }

        private string _UserID;
        /// <summary>
        /// UserID
        /// </summary>
        [XmlElement("UserID")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// Null by default, so no SITransInfo element is written unless one is assigned.
        /// </summary>
        private SITransInfo _SITransInfo;
        /// <summary>
        /// SITransInfo
        /// </summary>
        [XmlElement("SITransInfo")]
        public SITransInfo SITransInfo
        {
            get { return _SITransInfo; }
            set { _SITransInfo = value; }
        }

        /// <summary>
        /// Empty on construction; each item added here becomes an Item element inside a List
        /// element.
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
        /// Unlike the pre-registration request, this one carries DeptID; a null value leaves the
        /// element out.
        /// </summary>
        private string _DeptID;
        /// <summary>
        /// DeptID
        /// </summary>
        [XmlElement("DeptID")]
        public string DeptID
        {
            get { return _DeptID; }
            set { _DeptID = value; }
        }

        /// <summary>
        /// 转为xml格式（无xml声明、无命名空间）
        /// </summary>
        public string beanToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;
            settings.Encoding = Encoding.UTF8;
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // An empty prefix for the empty namespace keeps the xsi and xsd declarations off the
            // root.
            ns.Add("", "");
            // The writer is disposed, and so flushed into sb, before sb.ToString runs; reading sb
            // any earlier could give partial text.
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                serializer.Serialize(writer, this, ns);
            }
            return sb.ToString();
        }
    }
}
