/*
 * Builds the XML text of a request carrying TransCode, PatientID, CardNO, UserID and Type. The
 * properties wrap private fields, and beanToXml is the only conversion: unlike the response
 * classes, there is no method to read XML back.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using MedicalManage.Common;

namespace hisHSYYIn
{
    public class Request
    {
        private string _TransCode;
        private string _PatientId;
        private string _CardNo;
        private string _UserId;
        private string _Type;

        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

        public string PatientID
        {
            get { return _PatientId; }
            set { _PatientId = value; }
        }

        public string CardNO
        {
            get { return _CardNo; }
            set { _CardNo = value; }
        }

        public string UserID
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// The output is indented and has no XML declaration. The empty prefix and namespace passed
        /// to Serialize keep xsi and xsd declarations off the Request root. With OmitXmlDeclaration
        /// set, WriteStartDocument adds nothing to the text.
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
    }
}
