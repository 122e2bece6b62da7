/*
 * Turns a Response holding TransCode, ResultCode, ErrorMsg, Count, ReturnQty and a List of Item
 * into XML and back through XmlSerializer. beanToXml serializes the current values, and xmlToBean
 * parses a string and copies every value from the parsed instance onto this one.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace hisQueryDrugListOut
{
    public class Response
    {

        private string _TransCode;
        private string _ResultCode;
        private string _ErrorMsg;
        /// <summary>
        /// Count and ReturnQty are kept as strings and are never compared with the number of
        /// elements in List, so they can disagree with it.
        /// </summary>
        private string _Count;
        private string _ReturnQty;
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

        public string Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        public string ReturnQty
        {
            get { return _ReturnQty; }
            set { _ReturnQty = value; }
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
            // This writer uses default settings, so the output carries an XML declaration, is not
            // indented, and keeps XmlSerializer's default xsi/xsd namespace attributes.
            XmlWriter writer = XmlWriter.Create(sb);
            x.Serialize(writer, this);
            return sb.ToString();
        }


        /// <summary>
        /// Throws if xmlStr is null or is not a well-formed &lt;Response&gt; document. Fields are
        /// copied only after deserializing succeeds, so a failure leaves this instance unchanged.
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            XmlSerializer xs = new XmlSerializer(typeof(Response));
            // Reading through a StringReader avoids any byte-encoding step, so the string is
            // parsed as it is.
            Response ts = (Response)xs.Deserialize(new StringReader(xmlStr));
            this.TransCode = ts.TransCode;
            this.ResultCode = ts.ResultCode;
            this.ErrorMsg = ts.ErrorMsg;
            this.Count = ts.Count;
            this.ReturnQty = ts.ReturnQty;
            // The parsed list object is adopted by reference rather than copied.
            this.List = ts.List;
            ts = null;
        }

        #endregion

    }

}
