/*
 * Carries a clinic payment record query (card number and type, date range, operator ID,
 * transaction code) and converts it to and from XML. beanToXml writes an indented Request element
 * with no declaration and no namespace attributes. xmlToBean decodes a string of that shape from
 * UTF-8 bytes and copies all six properties onto this instance. Dates are plain strings, so
 * nothing checks that either one is a date or that BeginDate comes before EndDate.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace hisQueryClinicPayRecordListIn
{
    public class Request
    {
        private string _BeginDate;
        private string _EndDate;
        /// <summary>
        /// Backs CardNO. Serialized element names follow the properties, so the XML uses
        /// &lt;CardNO&gt;, not CardNo.
        /// </summary>
        private string _CardNo;
        private string _TransCode;
        private string _UserId;
        private string _CardTypeID;
        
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
        public string BeginDate
        {
            get
            {
                return _BeginDate;
            }
            set
            {
                _BeginDate = value;
            }
        }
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

        public String beanToXml()
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(Request));
            StringBuilder stringBuilder = new StringBuilder();
            XmlWriterSettings setting = new XmlWriterSettings();
            setting.Indent = true; //设置为true
            // Together with the empty namespace mapping below, this makes the output start at
            // <Request> with no declaration and no xsi or xsd attributes.
            setting.OmitXmlDeclaration = true;
            setting.Encoding = System.Text.Encoding.UTF8;
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stringBuilder, setting);
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces(new[] {
                new XmlQualifiedName(string.Empty, String.Empty)
            });
            xmlWriter.WriteStartDocument(true);
            mySerializer.Serialize(xmlWriter, this, ns);
            // Elements follow property order, and null strings are omitted. For example, TransCode
            // "Q1" and CardNO "123" with the other four properties null give <Request> containing
            // <TransCode>Q1</TransCode> and then <CardNO>123</CardNO>.
            return stringBuilder.ToString();
        }
        public void xmlToBean(string xmlStr)
        {
            byte[] xmlBin= Encoding.UTF8.GetBytes(xmlStr);
            MemoryStream memoryStream = new MemoryStream(xmlBin);
            XmlSerializer deserializer = new XmlSerializer(typeof(Request));
           // Malformed XML, or a root other than <Request>, makes Deserialize throw
           // InvalidOperationException before any property here changes.
           Request Request =(Request)deserializer.Deserialize(memoryStream);
            
            // The copies have no null checks, so values absent from xmlStr overwrite earlier ones
            // with null.
            this.TransCode = Request.TransCode;
            this.CardNO = Request.CardNO;
            this.CardTypeID = Request.CardTypeID;
            this.BeginDate = Request.BeginDate;
            this.EndDate = Request.EndDate;
            this.UserID = Request.UserID;
           
            Request = null;
        }
    }



}
