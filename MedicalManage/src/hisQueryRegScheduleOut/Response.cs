/*
 * XML round trip for a result code, an error message and a list of Item. beanToXml serializes this
 * object to a string, while xmlToBean parses into a fresh Response and copies its three properties
 * onto this one.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace hisQueryRegScheduleOut
{
    public class Response
    {
        private string _ResultCode;
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        private string _ErrorMsg;
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        private List<Item> _List;
        public List<Item> List
        {
            get { return _List; }
            set { _List = value; }
        }

        public string beanToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            StringBuilder stringBulider = new StringBuilder();
            // A writer over a StringBuilder declares utf-16 in the XML header, whatever encoding
            // the text is later saved in.
            XmlWriter writer = XmlWriter.Create(stringBulider);
            serializer.Serialize(writer, this);
            return stringBulider.ToString();
        }

        public void xmlToBean(string xmlStr)
        {
            Response Response;
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            // Malformed XML or a different root element makes Deserialize throw
            // InvalidOperationException, and this object is then left unchanged.
            Response = (Response)serializer.Deserialize(new StringReader(xmlStr));

            this.ResultCode = Response.ResultCode;
            this.ErrorMsg = Response.ErrorMsg;
            this.List = Response.List;
            Response = null;
        }
    }

}
