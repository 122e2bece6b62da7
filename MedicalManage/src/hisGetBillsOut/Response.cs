/*
 * Holds a bill result (transaction code, result code, error message, bill date and a list of Item
 * entries) and converts it to and from XML. beanToXml writes an indented Response element with no
 * declaration and no namespace attributes. xmlToBean parses the same shape into a temporary
 * Response and copies its five properties onto this instance.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;



namespace hisGetBillsOut
{
    public class Response
    {

        private string _TransCode;
        private string _ResultCode;
        private string _ErrorMsg;
        private string _BillDate;
        private List<Item> _List;

    



        /// <summary>
        /// The constructor leaves List null. After xmlToBean it stays null when the XML has no
        /// &lt;List&gt; element, so callers must check it before iterating.
        /// </summary>
        public Response()
        {

        }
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

       
        public string ResultCode
        {
            get
            {
                return _ResultCode;
            }
            set
            {
                _ResultCode = value;
            }
        }

        public string ErrorMsg
        {
            get
            {
                return _ErrorMsg;
            }
            set
            {
                _ErrorMsg = value;
            }
        }

        public string BillDate
        {
            get
            {
                return _BillDate;
            }
            set
            {
                _BillDate = value;
            }
        }

        /// <summary>
        /// Serialized as a &lt;List&gt; element that wraps one &lt;Item&gt; element per entry, in
        /// list order.
        /// </summary>
        public List<Item> List
        {
            get
            {
                return _List;
            }
            set
            {
                _List = value;
            }
        }

        /// <summary>
        /// 序列化
        /// </summary>
        public String beanToXml()
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(Response));
            StringBuilder stringBuilder=new StringBuilder();
            XmlWriterSettings setting = new XmlWriterSettings();
            setting.Indent = true; //设置为true
            // With no declaration and the empty namespace mapping below, the string starts at
            // <Response> and carries no xmlns:xsi or xmlns:xsd attributes.
            setting.OmitXmlDeclaration = true;
            setting.Encoding = System.Text.Encoding.UTF8;
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stringBuilder, setting);
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces(new[] {
                new XmlQualifiedName(string.Empty, String.Empty)
            });
            xmlWriter.WriteStartDocument(true);
            mySerializer.Serialize(xmlWriter, this, ns);
            return stringBuilder.ToString();
        }

        /// <summary>
        /// 反序列化（bean）
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            byte[] xmlBin= Encoding.UTF8.GetBytes(xmlStr);
            MemoryStream memoryStream = new MemoryStream(xmlBin);
            XmlSerializer deserializer = new XmlSerializer(typeof(Response));
            // Malformed XML, or a root other than <Response>, throws InvalidOperationException
            // before any property here is touched.
            Response response =(Response)deserializer.Deserialize(memoryStream);
            this.TransCode = response.TransCode;
            this.ResultCode = response.ResultCode;
            this.ErrorMsg = response.ErrorMsg;
            this.BillDate = response.BillDate;
            // Takes over the list object the deserializer built rather than copying its items.
            // Other properties missing from the XML become null here.
            this.List = response.List;
            response = null;
        }


    }














}
