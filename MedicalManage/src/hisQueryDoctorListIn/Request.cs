/*
 * Request carries six string fields and converts itself to and from XML using XmlSerializer, with
 * the property names as element names.
 */
using System;
using System.Xml;
using System.Text;
using System.IO;
using System.Xml.Serialization;

namespace hisQueryDoctorListIn
{
    ///<summary>
    ///查询医生入参类
    ///</summary>
    public class Request
    {
        private string _Date;
        private string _DepartmentID;
        private string _RegType;
        private string _TransCode;
        private string _UserId;
        private string _RegScheduleCode;

        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        /// <summary>
        /// RegTypeID is backed by _RegType, but the XML element takes the property's name,
        /// RegTypeID. XML input must use that name, not RegType.
        /// </summary>
        public string RegTypeID
        {
            get { return _RegType; }
            set { _RegType = value; }
        }

        public string DepartmentID
        {
            get { return _DepartmentID; }
            set { _DepartmentID = value; }
        }

        public string UserID
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public string RegScheduleCode
        {
            get { return _RegScheduleCode; }
            set { _RegScheduleCode = value; }
        }

        /// <summary>
        /// The output is indented, with no declaration and no xsi or xsd attributes. For example,
        /// with TransCode "A" and everything else null, the result is a Request element holding
        /// only &lt;TransCode&gt;A&lt;/TransCode&gt;, since null strings are omitted.
        /// </summary>
        public string beanToXml()
        {
            XmlSerializer ser = new XmlSerializer(typeof(hisQueryDoctorListIn.Request));
            StringBuilder buf = new StringBuilder();
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings()
            {
                Indent = true,
                OmitXmlDeclaration = true,
                Encoding = UTF8Encoding.UTF8
            };
            XmlWriter writer = XmlWriter.Create(buf, xmlWriterSettings);
            XmlSerializerNamespaces xmlnsEmpty = new XmlSerializerNamespaces(new XmlQualifiedName[] { new XmlQualifiedName(string.Empty, string.Empty) });
            writer.WriteStartDocument(true);
            ser.Serialize(writer, this, xmlnsEmpty);

            return buf.ToString();
        }
        public void xmlToBean(String xmlStr)
        {
            hisQueryDoctorListIn.Request emps;
            XmlSerializer ser = new XmlSerializer(typeof(hisQueryDoctorListIn.Request));
            MemoryStream memStream = new MemoryStream(UTF8Encoding.UTF8.GetBytes(xmlStr));
            // Deserialize throws InvalidOperationException on malformed XML or on a root other
            // than Request. It throws before any property is copied, so this instance keeps its
            // values.
            emps = (hisQueryDoctorListIn.Request)ser.Deserialize(memStream);

            this.TransCode = emps.TransCode;
            this.Date = emps.Date;
            this.RegTypeID = emps.RegTypeID;
            this.DepartmentID = emps.DepartmentID;
            this.UserID = emps.UserID;
            this.RegScheduleCode = emps.RegScheduleCode;

            emps = null;
        }
    }
}
