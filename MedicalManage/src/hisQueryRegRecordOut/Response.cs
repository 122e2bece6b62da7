/*
 * Wraps a registration-record reply (a result code, a message and a list of Item entries) and
 * moves it to and from XML with XmlSerializer. beanToXml writes through an XmlWriter with default
 * settings into a StringBuilder. That gives one unindented string that starts with an XML
 * declaration and puts the xsi and xsd namespace attributes on the Response root. xmlToBean
 * deserializes from a StringReader, then copies the three values onto this instance.
 */
using System.Collections.Generic;
using System.Text;

using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryRegRecordOut
{
    public class Response
    {
        private string _ResultCode;
        /// <summary>
        /// 返回状态 Y表示成功； N表示失败
        /// </summary>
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

        private string _ErrorMsg;
        /// <summary>
        /// 写入业务返回的提示信息
        /// </summary>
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

        
        private List<Item> _List;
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

        public string beanToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            StringBuilder builder = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(builder);

            serializer.Serialize(writer, this);
            writer.Flush();

            return builder.ToString();
        }

        /// <summary>
        /// The list reference from the parsed object is taken over as is. If Deserialize throws on
        /// bad input, this instance is left unchanged.
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            Response bean;
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            bean = (Response)serializer.Deserialize(new StringReader(xmlStr));

            this.ResultCode = bean.ResultCode;
            this.ErrorMsg = bean.ErrorMsg;
            this.List = bean.List;

            bean = null;
        }
    }
}
