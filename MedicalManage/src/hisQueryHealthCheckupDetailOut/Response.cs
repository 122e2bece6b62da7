/*
 * Converts a Response carrying ResultCode, ErrorMsg, CheckupCode and a List of Item to and from
 * XML with XmlSerializer, and xmlToBean copies all four values from a parsed instance.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace hisQueryHealthCheckupDetailOut
{
    public class Response
    {
        private string _ResultCode;
        private string _ErrorMsg;
        private string _CheckupCode;
        /// <summary>
        /// The list starts empty rather than null, so both a new instance and a parsed one whose
        /// XML has no List element expose an empty list.
        /// </summary>
        private List<Item> _List = new List<Item>();

        public string CheckupCode
        {
            get { return _CheckupCode; }
            set { _CheckupCode = value; }
        }

        #region Public Properties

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
            // No writer settings are given, so the output has an XML declaration and the default
            // xsi/xsd attributes.
            XmlWriter writer = XmlWriter.Create(sb);
            x.Serialize(writer, this);
            return sb.ToString();
        }


        public void xmlToBean(string xmlStr)
        {
            XmlSerializer xs = new XmlSerializer(typeof(Response));
            Response ts = (Response)xs.Deserialize(new StringReader(xmlStr));
            this.ResultCode = ts.ResultCode;
            this.ErrorMsg = ts.ErrorMsg;
            this.CheckupCode = ts.CheckupCode;
            // This replaces the current list with the parsed instance's list object, and earlier
            // contents are not merged.
            this.List = ts.List;
            ts = null;
        }

        #endregion

    }

}
