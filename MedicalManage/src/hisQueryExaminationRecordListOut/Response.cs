/*
 * Converts a Response holding TransCode, ResultCode, ErrorMsg and a List of Item to and from XML
 * with XmlSerializer, and xmlToBean copies those four values from a freshly parsed instance onto
 * this one.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace hisQueryExaminationRecordListOut
{
    public class Response
    {
        private string _TransCode;
        private string _ResultCode;
        private string _ErrorMsg;
        private List<Item> _List;

        #region Public properties

        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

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

        #endregion

        #region public method

        public string beanToXml()
        {
            XmlSerializer x = new XmlSerializer(typeof(Response));
            StringBuilder sb = new StringBuilder();
            // With default settings, the result starts with an XML declaration, has no indentation
            // or line breaks between elements, and includes the default xsi/xsd namespace
            // attributes.
            XmlWriter writer = XmlWriter.Create(sb);
            x.Serialize(writer, this);
            return sb.ToString();
        }


        public void xmlToBean(string xmlStr)
        {
            XmlSerializer xs = new XmlSerializer(typeof(Response));
            // A null xmlStr makes the StringReader constructor throw and malformed XML makes
            // Deserialize throw, both before any property here is assigned.
            Response ts = (Response)xs.Deserialize(new StringReader(xmlStr));
            this.TransCode = ts.TransCode;
            this.ResultCode = ts.ResultCode;
            this.ErrorMsg = ts.ErrorMsg;
            this.List = ts.List;
            ts = null;
        }

        #endregion

    }

}
