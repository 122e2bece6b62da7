/*
 * Models a request that updates a case-history print status for one visit number, with a business
 * code and user, and converts it to and from XML with XmlSerializer. beanToXml writes an indented
 * Request element without a declaration or namespace attributes. xmlToBean parses such text and
 * copies the three values onto this instance.
 */
using System.Text;

using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace hisUpdateCaseHistoryPrintStatusIn
{
    public class Request
    {
        private string _TransCode;
        //医院业务代码
        public string TransCode
        {
            get
            {
                return _TransCode;
            }
            set
            {
                _TransCode = value;
            }
        }

        
        /// <summary>
        /// The element is VisitNO, following the property; a &lt;VisitNo&gt; element in the input
        /// does not match and leaves VisitNO null.
        /// </summary>
        private string _VisitNo;
        //就诊号
        public string VisitNO
        {
            get
            {
                return _VisitNo;
            }
            set
            {
                _VisitNo = value;
            }
        }

        
        private string _UserId;
        //医院用户名
        public string UserID
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }

        //对象转xml
        public string beanToXml()
        {
            // Null properties are left out of the XML, so with only VisitNO "V1" set the output is
            // <Request> holding a single <VisitNO>V1</VisitNO> child.
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            StringBuilder builder = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;//去掉<xml version="1.0" encoding="utf-8">头
            settings.Encoding = Encoding.UTF8;
            XmlWriter xml_writer = XmlWriter.Create(builder, settings);

            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);//不产生xmlns和xmlns:xsd=的空白属性

            xml_writer.WriteStartDocument(true);//很重要，不能去掉，其中的参数：true表示独立文档
            serializer.Serialize(xml_writer, this, ns);
            xml_writer.Flush();

            return builder.ToString();
        }

        public void xmlToBean(string xmlStr)
        {
            Request bean;
            // The string is turned into UTF-8 bytes for the stream. Malformed text or a root other
            // than Request makes Deserialize throw before any property is copied.
            MemoryStream memorystream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            bean =(Request) serializer.Deserialize(memorystream);

            this.TransCode = bean.TransCode;
            this.VisitNO = bean.VisitNO;
            this.UserID = bean.UserID;

            bean = null;
        }
    }
}
