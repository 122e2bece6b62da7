/*
 * Models a registration-record query (patient id and a start and end date, plus business code and
 * user) and converts it to and from XML with XmlSerializer. beanToXml emits an indented Request
 * element with no declaration and no namespace attributes. xmlToBean reads such text back and
 * overwrites this instance's five properties, so the two methods round-trip.
 */
using System.Text;

using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryRegRecordIn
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

        private string _PatientID;
        //患者ID
        public string PatientID
        {
            get
            {
                return _PatientID;
            }
            set
            {
                _PatientID = value;
            }
        }

        /// <summary>
        /// StartDate and EndDate are plain strings; this class neither parses them nor checks that
        /// the start is not after the end.
        /// </summary>
        private string _StartDate;
        //开始日期
        public string StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                _StartDate = value;
            }
        }

        private string _EndDate;
        //结束日期
        public string EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                _EndDate = value;
            }
        }
        
        /// <summary>
        /// The element name is UserID, taken from the property rather than the field spelling, and
        /// XmlSerializer matches it case-sensitively.
        /// </summary>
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
            // Properties left null are skipped, so a request with only PatientID "P1" and the two
            // dates set serializes to a Request element with just those three children.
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
            // Without this Flush the builder may not yet hold the closing tags when ToString runs.
            xml_writer.Flush();

            return builder.ToString();
        }

        public void xmlToBean(string xmlStr)
        {
            Request bean;
            MemoryStream memorystream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            bean =(Request) serializer.Deserialize(memorystream);

            this.TransCode = bean.TransCode;
            this.PatientID = bean.PatientID;
            this.StartDate = bean.StartDate;
            this.EndDate = bean.EndDate;
            this.UserID = bean.UserID;

            bean = null;
        }
    }
}
