/*
 * Holds a reply with a result code, a message and a list of Item records. beanToXml converts it to
 * XML. xmlToBean reads the XML back and copies the three values onto the current object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace hisQueryPrePayRecordOut
{
    public class Response
    {
        private string _ResultCode;
        /// <summary>
        /// 返回代码
        /// </summary>
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        private string _ErrorMsg;
        /// <summary>
        /// 返回说明
        /// </summary>
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        /// <summary>
        /// Maps to a &lt;List&gt; element holding one &lt;Item&gt; per entry; the element is left
        /// out when the list is null.
        /// </summary>
        private List<Item> _List;
        /// <summary>
        /// 预交金集合
        /// </summary>
        public List<Item> List
        {
            get { return _List; }
            set { _List = value; }
        }

        /// <summary>
        /// 将对象转换为xml
        /// </summary>
        /// <returns></returns>
        public string beanToXml()
        {
            XmlSerializer xmlSer = new XmlSerializer(typeof(Response));
            StringBuilder sb = new StringBuilder();
            // The writer uses default settings, so the text gets an XML declaration and xsi and
            // xsd namespace attributes on the root.
            XmlWriter xw = XmlWriter.Create(sb);
            xmlSer.Serialize(xw, this);
            return sb.ToString();
        }

        /// <summary>
        /// 将xml Stirng 转换为对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(String xmlStr)
        {
            XmlSerializer xmlSer = new XmlSerializer(typeof(Response));
            // Malformed text or a different root element throws InvalidOperationException before
            // this object is changed.
            Response temp = (Response)xmlSer.Deserialize(new StringReader(xmlStr));
            this.ResultCode = temp.ResultCode;

            this.ErrorMsg = temp.ErrorMsg;
            this.List = temp.List;
            temp = null;
        }
    }


}
