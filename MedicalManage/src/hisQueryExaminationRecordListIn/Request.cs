/*
 * Models a request for a patient's examination record list and turns it to and from XML with
 * XmlSerializer. beanToXml writes the five values as child elements of a Request root. xmlToBean
 * parses such text and copies the values onto the current instance, so a string produced by one
 * can be read back by the other.
 */
using System.Text;

using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryExaminationRecordListIn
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

        private string _CardTypeID;
        //卡类型
        public string CardTypeID
        {
            get
            {
                return _CardTypeID;
            }
            set
            {
                _CardTypeID = value;
            }
        }

        /// <summary>
        /// The XML element is named after the property, CardNO, not the field. An incoming
        /// &lt;CardNo&gt; element would not match, and CardNO would stay null.
        /// </summary>
        private string _CardNo;
        //卡号
        public string CardNO
        {
            get
            {
                return _CardNo;
            }
            set
            {
                _CardNo = value;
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
            // Null properties produce no element at all, and with OmitXmlDeclaration set the
            // output starts directly at <Request>. With only TransCode set to "A1", the result is
            // a Request element holding one indented <TransCode>A1</TransCode> line.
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
            // Flush pushes buffered output into the builder; reading the builder before it could
            // return incomplete XML.
            xml_writer.Flush();

            return builder.ToString();
        }

        /// <summary>
        /// Deserialize throws InvalidOperationException when the text is not well-formed or its
        /// root is not Request. On success all five properties are overwritten, and any element
        /// missing from the input leaves its property null.
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            Request bean;
            MemoryStream memorystream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            bean =(Request) serializer.Deserialize(memorystream);

            this.TransCode = bean.TransCode;
            this.CardTypeID = bean.CardTypeID;
            this.CardNO = bean.CardNO;
            this.PatientID = bean.PatientID;
            this.UserID = bean.UserID;

            bean = null;
        }
    }
}
