/*
 * Carries two strings, TransCode and BillDate, and converts itself to and from XML with
 * XmlSerializer. beanToXml writes an indented fragment rooted at <Request> with no declaration.
 * xmlToBean parses such text into a temporary Request and copies both values onto this instance,
 * so text from beanToXml reads back to the same two values. BillDate is plain text, with no date
 * format enforced.
 */
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace hisGetBillsIn
{ 
    public class Request
    {
        private string _TransCode;
        private string _BillDate;

        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }
        public string BillDate
        {
            get { return _BillDate; }
            set { _BillDate = value; }
        }

        #region 序列化方式
        /// <summary>
        /// 序列化方式 
        /// </summary>
        /// <returns>xml字符串</returns>
        public string  beanToXml()
        {
            XmlSerializer xl = new XmlSerializer(typeof(Request));
            StringBuilder builder = new StringBuilder();
             XmlWriterSettings setting = new XmlWriterSettings();
             setting.Indent = true;
             setting.OmitXmlDeclaration = true;
             setting.Encoding = UTF8Encoding.UTF8;
            System.Xml.XmlWriter writer= System.Xml.XmlWriter.Create(builder, setting);
             // Mapping the empty prefix to the empty namespace stops XmlSerializer adding
             // xmlns:xsi and xmlns:xsd to the root element.
             XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces(new[] { new XmlQualifiedName(string.Empty, string.Empty) });
             writer.WriteStartDocument(true);
            xl.Serialize(writer, this, xmlns);
            return builder.ToString();
        }     
        #endregion

        #region 反序列化方式
        /// <summary>
        /// 反序列化方式
        /// </summary>
        /// <param name="xmlStr">xml字符串</param>
        public void xmlToBean(string xmlStr)        
        {
            MemoryStream memSt = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xl = new XmlSerializer(typeof(Request));
            // Deserialize throws InvalidOperationException for malformed text or a root other than
            // <Request>, before either property is assigned. A null xmlStr already fails in
            // GetBytes above.
            Request request = (Request)xl.Deserialize(memSt);
                       TransCode = request.TransCode;
                        // An element missing from the input comes back null and overwrites the
                        // value this instance held.
                        BillDate = request.BillDate;            
            request = null;
        }        
        #endregion
        
    }
    
}
