/*
 * Builds and parses the XML of a Request with TransCode, RecipeDate, RecipeSEQ and UserID through
 * XmlSerializer. beanToXml writes indented XML with no declaration and no namespace attributes,
 * and xmlToBean parses a string into a new Request and copies its four values onto this one.
 */
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace hisQueryToPayDetailIn
{
    public class Request
    {
        private string _TransCode;
        private string _RecipeDate;
        private string _RecipeSEQ;
        private string _UserId;

        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

        public string RecipeDate
        {
            get { return _RecipeDate; }
            set { _RecipeDate = value; }
        }

        public string RecipeSEQ
        {
            get { return _RecipeSEQ; }
            set { _RecipeSEQ = value; }
        }

        /// <summary>
        /// The property is UserID while the field is _UserId, and XmlSerializer names the element
        /// after the property, so the XML uses UserID.
        /// </summary>
        public string UserID
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public string beanToXml()
        {
            XmlSerializer x = new XmlSerializer(typeof(Request));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings xmlSettings = new XmlWriterSettings();
            xmlSettings.Indent = true;
            xmlSettings.OmitXmlDeclaration = true;
            xmlSettings.Encoding = Encoding.UTF8;
            XmlWriter writer = XmlWriter.Create(sb, xmlSettings);
            XmlSerializerNamespaces XMLnamespaces = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace keeps xmlns:xsi and xmlns:xsd off
            // the root element.
            XMLnamespaces.Add(string.Empty, string.Empty);
            writer.WriteStartDocument(true);
            x.Serialize(writer, this, XMLnamespaces);
            return sb.ToString();
        }


        public void xmlToBean(string xmlStr)
        {
            // The text is re-encoded as UTF-8 bytes and read from a memory stream, and a null
            // xmlStr throws here before anything is assigned.
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(xmlStr);
            MemoryStream stream = new MemoryStream(byteArray);
            XmlSerializer xs = new XmlSerializer(typeof(Request));
            Request ts = (Request)xs.Deserialize(stream);
            this.TransCode = ts.TransCode;
            this.RecipeDate = ts.RecipeDate;
            this.RecipeSEQ = ts.RecipeSEQ;
            this.UserID = ts.UserID;
            ts = null;
        }

    }

}
