/*
 * Holds a health checkup payment record query reply: a result code, an error message and a list of
 * Item rows. It converts to and from XML with XmlSerializer, and xmlToBean copies a parsed
 * temporary instance's values onto this one.
 */
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;

namespace hisQueryPaymentHealthCheckupRecordOut
{
    public class Response
    {


        private string _ResultCode;
        /// <summary>
        /// 返回结果标识
        /// </summary>
        public string ResultCode
        {
            set { _ResultCode = value; }
            get { return _ResultCode; }
        }

        private string _ErrorMsg;
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg
        {
            set { _ErrorMsg = value; }
            get { return _ErrorMsg; }
        }

        /// <summary>
        /// Starts empty; xmlToBean replaces it with the deserialized instance's list.
        /// </summary>
        private List<Item> _List = new List<Item>();
        public List<Item> List
        {
            set { _List = value; }
            get { return _List; }
        }

        #region  XML对象转换

        public string beanToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            StringBuilder sb = new StringBuilder();
            // Default writer settings give an XML declaration and no indentation, unlike the
            // declaration-free, indented form built by hisResponseOut.Response.beanToXml.
            XmlWriter xmlWriter = XmlWriter.Create(sb);

            serializer.Serialize(xmlWriter, this);
            return sb.ToString();
        }

        public void xmlToBean(string xmlStr)
        {
            Response sbf;
            XmlSerializer xs = new XmlSerializer(typeof(Response));
            sbf = (Response)xs.Deserialize(new StringReader(xmlStr));

            ResultCode = sbf.ResultCode;
            ErrorMsg = sbf.ErrorMsg;
            List = sbf.List;
            sbf = null;

        }

        #endregion
    }
}
