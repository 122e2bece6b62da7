/*
 * Parses the HIS reply for the electronic-bill call: xmlToBean deserializes the XML into a
 * temporary Response, then copies ResultCode, List and ErrorMsg onto this instance. The list
 * entries use the Item type of this namespace.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisElectronicBillRequest_WN
{
    /// <summary>
    /// HIS返回报文（根元素 Response，属性名即元素名）
    /// </summary>
    [XmlRoot("Response")]
    public class Response
    {
        private string _ResultCode;
        /// <summary>
        /// ResultCode
        /// </summary>
        [XmlElement("ResultCode")]
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        private List<Item> _List = new List<Item>();
        /// <summary>
        /// List
        /// </summary>
        [XmlArray("List"), XmlArrayItem("Item")]
        public List<Item> List
        {
            get { return _List; }
            set { _List = value; }
        }

        private string _ErrorMsg;
        /// <summary>
        /// ErrorMsg
        /// </summary>
        [XmlElement("ErrorMsg")]
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        /// <summary>
        /// xml格式内容转为Bean：解析到临时对象后逐个复制属性
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            Response bean;
            // xmlStr must not be null and its root must be Response, or parsing throws.
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr)))
            {
                bean = (Response)serializer.Deserialize(ms);
            }
            this.ResultCode = bean.ResultCode;
            // Takes over the parsed list reference instead of appending to the current one; when
            // the reply has no List element the temporary keeps its initial empty list, so List
            // ends up empty rather than null.
            this.List = bean.List;
            this.ErrorMsg = bean.ErrorMsg;
        }
    }
}
