/*
 * Holds a ResultCode, an ErrorMsg and a List<Item> named List, and turns itself into XML text and
 * back through XmlSerializer. beanToXml writes an indented <Response> fragment without a
 * declaration or namespace attributes. xmlToBean parses text into a temporary Response and copies
 * the three properties onto this instance.
 */
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace hisQueryToPayDetailSIOut
{ 
    public class Response
    {
        private string _ResultCode;
        private string _ErrorMsg;
        /// <summary>
        /// Starts null. A null list writes no &lt;List&gt; element, while an empty list writes an
        /// empty one.
        /// </summary>
        private List<Item> _List;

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

        #region 序列化方式
        /// <summary>
        /// 序列化方式 
        /// </summary>
        /// <returns>xml字符串</returns>
        public string  beanToXml()
        {
            XmlSerializer xl = new XmlSerializer(typeof(Response));
            StringBuilder builder = new StringBuilder();
             XmlWriterSettings setting = new XmlWriterSettings();
             setting.Indent = true;
             setting.OmitXmlDeclaration = true;
             setting.Encoding = UTF8Encoding.UTF8;
            System.Xml.XmlWriter writer= System.Xml.XmlWriter.Create(builder, setting);
             // Mapping the empty prefix to the empty namespace keeps xmlns:xsi and xmlns:xsd off
             // the root element.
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
            XmlSerializer xl = new XmlSerializer(typeof(Response));
            // Throws InvalidOperationException for malformed text or a root other than <Response>,
            // before anything here changes.
            Response response = (Response)xl.Deserialize(memSt);
                       ResultCode = response.ResultCode;
                        ErrorMsg = response.ErrorMsg;
                        // The list is taken by reference, not copied. If the input has no <List>
                        // element, List becomes null rather than empty.
                        List = response.List;            
            response = null;
        }        
        #endregion
        
    }
    
}
