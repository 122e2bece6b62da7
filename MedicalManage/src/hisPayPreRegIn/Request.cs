/*
 * Request holds string fields, an SITransInfo object and a List of Item entries, and converts
 * itself to and from XML with XmlSerializer. beanToXml writes indented XML with no declaration and
 * no namespace attributes. xmlToBean parses such text and copies every property onto the current
 * instance, replacing what it held.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using System.IO;
using System.Xml.Serialization;
 

namespace hisPayPreRegIn
{
    public class Request
    {
        private string _TransCode;
        private string _Date;
        private string _PatientID;
        private string _CardTypeID;
        private string _CardNo;
        private string _Password;
        private string _RegFlow;
        private string _DoctorID ;
        private string _UserId;
        private SITransInfo _SITransInfo;

        private List<Item> _List;

        public Request()
        {

        }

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
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }
        public string CardTypeID
        {
            get { return _CardTypeID; }
            set { _CardTypeID = value; }
        }
        public string CardNO
        {
            get { return _CardNo; }
            set { _CardNo = value; }
        }
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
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
        public string UserID
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        public SITransInfo SITransInfo
        {
            get { return _SITransInfo; }
            set { _SITransInfo = value; }
        }

        /// <summary>
        /// The list is serialized as a List element wrapping one element per entry, each named
        /// after the Item type. A null list writes nothing and reads back as null, while an empty
        /// list writes an empty List element.
        /// </summary>
        public List<Item> List
        {
            get { return _List; }
            set { _List = value; }
        }

        public string beanToXml()
        {
            XmlSerializer ser = new XmlSerializer(typeof(hisPayPreRegIn.Request));
            StringBuilder buf = new StringBuilder();
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings()
            {
                Indent = true,
                OmitXmlDeclaration = true,
                Encoding = UTF8Encoding.UTF8
            };
            XmlWriter writer = XmlWriter.Create(buf, xmlWriterSettings);
            // A namespace table holding only an empty prefix and namespace stops XmlSerializer
            // from adding the xsi and xsd attributes to the root element.
            XmlSerializerNamespaces xmlnsEmpty = new XmlSerializerNamespaces(new XmlQualifiedName[] { new XmlQualifiedName(string.Empty, string.Empty) });
            // Starting the document here moves the writer past its initial state, so Serialize
            // does not start it again. Because OmitXmlDeclaration is set, no declaration text is
            // written either way.
            writer.WriteStartDocument(true);
            ser.Serialize(writer, this, xmlnsEmpty);

            return buf.ToString();
        }

        public void xmlToBean(String xmlStr)
        {
            hisPayPreRegIn.Request emps;
            XmlSerializer ser = new XmlSerializer(typeof(hisPayPreRegIn.Request));
            MemoryStream memStream = new MemoryStream(UTF8Encoding.UTF8.GetBytes(xmlStr));
            emps = (hisPayPreRegIn.Request)ser.Deserialize(memStream);
            this.TransCode = emps.TransCode;
            this.Date = emps.Date;
            this.PatientID = emps.PatientID;
            this.CardTypeID = emps.CardTypeID;
            this.CardNO = emps.CardNO;
            this.Password = emps.Password;
            this.RegFlow = emps.RegFlow;
            this.DoctorID = emps.DoctorID;
            this.UserID = emps.UserID;
            // SITransInfo and List are reference assignments: this instance takes the very objects
            // the deserializer built. The temporary copy is dropped right after, so these objects
            // now belong only to this instance.
            this.SITransInfo = emps.SITransInfo;
            this.List = emps.List;
            emps = null;
        }
    }
}
