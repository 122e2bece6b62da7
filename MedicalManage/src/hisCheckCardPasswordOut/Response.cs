/*
 * Response carries a result code and an error message and converts itself to and from XML with
 * XmlSerializer. The public property names ResultCode and ErrorMsg become the element names under
 * a Response root.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace hisCheckCardPasswordOut
{
    ///<summary>
    ///校验卡密码函数出去数据
    ///</summary>
    public class Response
    {
        private string _ErrorMsg;
        private string _ResultCode ;

        public string ResultCode
        {
            get { return _ResultCode ; }
            set { _ResultCode = value; }
        }

        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        public string beanToXml()
        {
            XmlSerializer ser = new XmlSerializer(typeof(hisCheckCardPasswordOut.Response));
            StringBuilder buf = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(buf);
            ser.Serialize(writer, this);

            return buf.ToString();
        }

        /// <summary>
        /// XmlSerializer always builds a new object, so the parsed copy's values are copied onto
        /// this instance. Malformed XML throws before any copy, which leaves this instance
        /// unchanged.
        /// </summary>
        public void xmlToBean(String xmlStr)
        {
            hisCheckCardPasswordOut.Response emps;
            XmlSerializer ser = new XmlSerializer(typeof(hisCheckCardPasswordOut.Response));
            emps = (hisCheckCardPasswordOut.Response)ser.Deserialize(new StringReader(xmlStr));
            this.ResultCode = emps.ResultCode;
            this.ErrorMsg = emps.ErrorMsg;
            emps = null;
        }
    }
}
