/*
 * Carries four strings, TransCode, CardTypeID, CardNO and UserID, and converts itself to and from
 * XML with XmlSerializer. beanToXml writes an indented fragment rooted at <Request> with no
 * declaration. xmlToBean decodes the text as UTF-8, deserializes a separate Request and copies the
 * four values onto this instance. Element names follow the property spelling, so the card number
 * is <CardNO>, not <CardNo>.
 */
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryInHospitalAdmissionInfoIn
{ 
    public class Request
    {
        private string _TransCode;

        private string _CardTypeID;

        private string _CardNO;

        private string _UserID;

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
            get { return _CardNO; }
            set { _CardNO = value; }
        }

        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        #region 序列化方式
        /// <summary>
        /// 序列化方式 
        /// </summary>
        /// <returns>xml字符串</returns>
        public string beanToXml()
        {
            var serializer = new XmlSerializer(typeof(Request));
            StringBuilder output = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;
            settings.Encoding = UTF8Encoding.UTF8;
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(output, settings);
            // The empty prefix-to-namespace mapping stops XmlSerializer writing xmlns:xsi and
            // xmlns:xsd on the root.
            XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces(new[] { new XmlQualifiedName(string.Empty, string.Empty) });
            writer.WriteStartDocument(true);
            serializer.Serialize(writer, this, xmlns);
            // Null properties are omitted, so a Request with only TransCode set yields a <Request>
            // element with just a TransCode child.
            return output.ToString();
        }
        #endregion

        #region 反序列化方式
        /// <summary>
        /// 反序列化方式 
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlStr));
            var deserializer = new XmlSerializer(typeof(Request));
            // Throws InvalidOperationException on malformed text or a root other than <Request>,
            // before any property is assigned. A null xmlStr fails earlier, in GetBytes.
            Request request = (Request)deserializer.Deserialize(ms);
            this.TransCode = request.TransCode;
            this.CardTypeID = request.CardTypeID;
            this.CardNO = request.CardNO;
            // Each of the four elements missing from the input comes back null and overwrites what
            // this instance held.
            this.UserID = request.UserID;
            request = null;
        }
        #endregion
    }
}
