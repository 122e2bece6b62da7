/*
 * Holds a result code, an error message and a list of Item entries, and converts them to and from
 * XML under a Response root. beanToXml uses default XmlWriter settings. xmlToBean reads through a
 * StringReader into a temporary Response and copies the three values onto this instance.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace hisQueryClinicPayRecordDetailOut
{
    public class Response 
    {
        private string _ErrorMsg;
        private List<Item> _List;
        private string _ResultCode;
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
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }

        }
        public List<Item> List
        {
            get { return _List; }
            set
            {
                _List = value;
            }
        }

        public String beanToXml()
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(Response));
            StringBuilder stringBuilder = new StringBuilder();
            // With default settings, the output starts with an XML declaration, stays on one line
            // and carries the serializer's xsi and xsd namespace declarations.
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stringBuilder);
            mySerializer.Serialize(xmlWriter, this);
            return stringBuilder.ToString();
        }

        public void xmlToBean(string xmlStr)
        {
            XmlSerializer deserializer = new XmlSerializer(typeof(Response));
            Response response =(Response)deserializer.Deserialize(new StringReader(xmlStr));

            this.ResultCode = response.ResultCode;
            this.ErrorMsg = response.ErrorMsg;
            // List is taken by reference, and it is null when the XML has no <List> element, since
            // nothing in this class creates it.
            this.List = response.List;
            response = null;
        }

    }


}
