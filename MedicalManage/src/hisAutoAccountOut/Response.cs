/*
 * Holds a result code, an error message and an item list, and converts itself to and from XML with
 * XmlSerializer. Element names follow the public property names under a Response root. Serializing
 * uses default writer settings. Reading fills a separate instance and then copies its values onto
 * this one.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisAutoAccountOut
{
    public class Response
    {
        #region 属性和方法

        private string _ResultCode;
        /// <summary>
        /// 0失败，1成功
        /// </summary>
        public string ResultCode
        {
            set { _ResultCode = value; }
            get { return _ResultCode; }
        }
        private string _ErrorMsg;
        public string ErrorMsg
        {
            set { _ErrorMsg = value; }
            get { return _ErrorMsg; }
        }
        private List<Item> _List;
        public List<Item> List
        {
            set { _List = value; }
            get { return _List; }
        }

        #endregion


        #region 对象转换XML
        public string beanToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            StringBuilder sb = new StringBuilder();
            XmlWriter xmlWriter = XmlWriter.Create(sb);
            serializer.Serialize(xmlWriter, this);
            return sb.ToString();
        }
        
        #endregion

        #region XML转换对象
        /// <summary>
        /// Deserialize throws on malformed input before any copy runs, so in that case this object
        /// keeps its previous values.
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
        #endregion


    }
}
