/*
 * Models the result of a second-level department list query: a status code, an error message and a
 * list of Item records, with a round trip through XML. beanToXml writes the current instance with
 * XmlSerializer. xmlToBean reads XML into a temporary Response and copies its three values onto
 * this instance, so an existing object can serve as the target.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace hisQueryDepartmentLevelTwoListOut
{
    public class Response
    {
        /// * 字段格式说明
        /// ** 字符：集合编码123字符
        /// * 枚举值 0:1:2

        /// <summary>
        /// * flag（返回状态码）
        /// </summary>
        private string _ResultCode;
        /// <summary>
        /// * flag（返回状态码）
        /// </summary>
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        /// <summary>
        /// message（交易失败描述）
        /// </summary>
        private string _ErrorMsg;
        /// <summary>
        /// message（交易失败描述）
        /// </summary>
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        /// <summary>
        /// pBody（JSON字符串）
        /// </summary>
        private List<hisQueryDepartmentLevelTwoListOut.Item> _List;
        /// <summary>
        /// pBody（JSON字符串）
        /// </summary>
        public List<hisQueryDepartmentLevelTwoListOut.Item> List
        {
            get { return _List; }
            set { _List = value; }
        }

        /// <summary>
        /// 转为xml格式  
        /// </summary>
        /// <returns></returns>
        public string beanToXml()
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Response));
            System.Text.StringBuilder sbTxt = new System.Text.StringBuilder();
            // Default writer settings are used. The output therefore starts with an XML
            // declaration, which names utf-16 for a StringBuilder target, and the root carries the
            // xsi and xsd namespace declarations.
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(sbTxt);
            serializer.Serialize(xmlWriter, this);
            return sbTxt.ToString();
        }

        /// <summary>
        /// xml格式内容转为Bean
        /// </summary>
        /// <param name="xmlStr"></param>
        /// <returns></returns>
        public void xmlToBean(string xmlStr)
        {
            Response bean;
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Response));
            // The root element must be Response, and items sit as Item elements under List.
            // Malformed XML makes Deserialize throw InvalidOperationException before any property
            // of this instance is assigned.
            bean = (Response)serializer.Deserialize(new System.IO.StringReader(xmlStr));
            this.ResultCode = bean.ResultCode;
            this.ErrorMsg = bean.ErrorMsg;
            this.List = bean.List;
            bean = null;
        }
    }
}
