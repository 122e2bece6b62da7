/*
 * Holds the two fields shared by replies, result code and error message, and converts them to and
 * from XML. beanToXml writes indented, declaration-free markup without xsi or xsd namespace
 * attributes. xmlToBean parses a string into a temporary Response and copies both fields onto this
 * instance.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisResponseOut
{
    /// <summary>
    /// hisResponseOut:所有his返回结果合集
    /// </summary>
    public class Response
    {
        #region Model
        public Response()
        { }
        private string _ResultCode;
        private string _ErrorMsg;

        /// <summary>
        /// 返回结果标识
        /// </summary>
        public string ResultCode
        {
            set { _ResultCode = value; }
            get { return _ResultCode; }
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg
        {
            set { _ErrorMsg = value; }
            get { return _ErrorMsg; }
        }
        #endregion Model

        #region  XML对象转换

        public string beanToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings setting = new XmlWriterSettings();
            setting.Indent = true;
            setting.OmitXmlDeclaration = true;
            setting.Encoding = Encoding.UTF8;
            XmlWriter xmlWriter = XmlWriter.Create(sb, setting);

            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);
            // Because OmitXmlDeclaration is set, this call emits no declaration, and the string
            // starts at the Response root.
            xmlWriter.WriteStartDocument(true);
            serializer.Serialize(xmlWriter, this, ns);

            return sb.ToString();
        }

        public void xmlToBean(string xmlStr)
        {
            Response sbf;
            XmlSerializer xs = new XmlSerializer(typeof(Response));
            MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            // The root element must be Response; other roots or malformed markup make Deserialize
            // throw InvalidOperationException, leaving both fields as they were. Extra elements
            // from a larger reply are ignored, so any reply carrying these two fields can be read
            // here.
            sbf = (Response)xs.Deserialize(ms);

            ResultCode = sbf.ResultCode;
            ErrorMsg = sbf.ErrorMsg;

            sbf = null;

        }

        #endregion
    }
}
