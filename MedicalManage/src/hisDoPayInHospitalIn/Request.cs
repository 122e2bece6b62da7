/*
 * Carries the fields of an in-hospital payment request and converts them to and from XML through
 * XmlSerializer. Each property wraps a private field, and the property names become the element
 * names under a Request root. beanToXml writes the current values to a string. xmlToBean parses a
 * string and overwrites every property of this same instance.
 */
using System.Collections.Generic;
using System.Text;
using hisDoPayInHospitalIn;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using MedicalManage.Common;

namespace hisDoPayInHospitalIn
{
    public class Request
    {
        private string _CardNo;
        private string _CardTypeID;
        private string _InPatientId;
        private List<Item> _List;
        private string _Password;
        private string _TransCode;
        private string _UserId;


        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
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

        public string InPatientID
        {
            get { return _InPatientId; }
            set { _InPatientId = value; }
        }

        public string UserID
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// A null list is left out of the XML output. Otherwise its items appear as child elements
        /// of a List element.
        /// </summary>
        public List<Item> List
        {
            get { return _List; }
            set { _List = value; }
        }

        /// <summary>
        /// Produces indented XML with no declaration. Passing an empty prefix and namespace to
        /// Serialize keeps the serializer's default xsi and xsd namespace declarations off the root
        /// element.
        /// </summary>
        public string beanToXml()
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Request));

            StringBuilder stringBuilder = new StringBuilder();
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.Indent = true;
            xmlWriterSettings.OmitXmlDeclaration = true;
            xmlWriterSettings.Encoding = Encoding.UTF8;
            XmlWriter xw = XmlWriter.Create(stringBuilder, xmlWriterSettings);

            XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
            xmlSerializerNamespaces.Add("", "");
            xw.WriteStartDocument(true);
            xmlSerializer.Serialize(xw, this, xmlSerializerNamespaces);

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Deserialize throws InvalidOperationException when the text is not well-formed or its
        /// root is not Request. All seven properties are assigned unconditionally, so an element
        /// absent from the text sets its property to null even if this instance held a value
        /// before. The parsed List object is taken over as it is.
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            Request DoPayInHospital;
            MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Request));
            DoPayInHospital = (Request)xmlSerializer.Deserialize(memoryStream);

            this.TransCode = DoPayInHospital.TransCode;
            this.CardTypeID = DoPayInHospital.CardTypeID;
            this.CardNO = DoPayInHospital.CardNO;
            this.Password = DoPayInHospital.Password;
            this.InPatientID = DoPayInHospital.InPatientID;
            this.UserID = DoPayInHospital.UserID;
            this.List = DoPayInHospital.List;

            DoPayInHospital = null;
        }
    }
}
