/*
 * Maps an XML Response document holding ResultCode, ErrorMsg and a List of Item to and from this
 * object with XmlSerializer. beanToXml writes the current values out as a string, and xmlToBean
 * parses a string into a fresh instance and copies its three values onto this one.
 */
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace hisChenkUserHaveCardOut
{
    public class Response
    {
        private string _ResultCode;
        private string _ErrorMsg;
        private List<Item> _List;

        public Response()
        {
        }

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


        public List<Item> List
        {
            get { return _List; }
            set { _List = value; }
        }

        public string beanToXml()
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Response));
            StringBuilder stringBuilder = new StringBuilder();
            XmlWriterSettings xmlSettings = new XmlWriterSettings();
            xmlSettings.Indent = true;
            xmlSettings.OmitXmlDeclaration = true;
            xmlSettings.Encoding = Encoding.UTF8;
            XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, xmlSettings);
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding its
            // default xsi and xsd namespace attributes to the root element.
            XmlSerializerNamespaces XMLnamespaces = new XmlSerializerNamespaces();
            XMLnamespaces.Add(string.Empty, string.Empty);
            // Because OmitXmlDeclaration is set, this start call writes no declaration, so the
            // output begins directly at the Response element.
            xmlWriter.WriteStartDocument(true);
            xmlSerializer.Serialize(xmlWriter, this, XMLnamespaces);

            return stringBuilder.ToString();
        }


        public void xmlToBean(string xmlStr)
        {
            // The string is turned into UTF-8 bytes and read back through a stream, and a null
            // xmlStr throws here before any property changes.
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(xmlStr);
            MemoryStream stream = new MemoryStream(byteArray);
            XmlSerializer xs = new XmlSerializer(typeof(Response));
            Response ts = (Response)xs.Deserialize(stream);
            this.ResultCode = ts.ResultCode;
            this.ErrorMsg = ts.ErrorMsg;
            // List takes the deserialized list reference itself, not a copy.
            this.List = ts.List;
            ts = null;
        }
    }

}
