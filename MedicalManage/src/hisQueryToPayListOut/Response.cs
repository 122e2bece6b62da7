/*
 * Represents the prescription list query result: ResultCode, ErrorMsg and a list of Item entries,
 * each property backed by its own field. beanToXml serializes this object to an XML string.
 * xmlToBean fills this object from XML by deserializing a separate Response and assigning its
 * ResultCode, ErrorMsg and List here, so the deserialized list object itself becomes this
 * instance's List.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace hisQueryToPayListOut
{
    #region 处方列表查询
    /// <summary>
    /// 响应数据报文体
    /// </summary>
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
        private List<Item> _List;
        /// <summary>
        /// pBody（JSON字符串）
        /// </summary>
        public List<Item> List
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
            // With no writer settings, the text gains an XML declaration that names utf-16 because
            // the target is a StringBuilder. The root also gets the xsi and xsd namespace
            // attributes.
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
            // Input must have Response as its root, with List holding Item elements. Missing
            // elements leave their properties null, and malformed input throws
            // InvalidOperationException before anything is assigned.
            bean = (Response)serializer.Deserialize(new System.IO.StringReader(xmlStr));
            this.ResultCode = bean.ResultCode;
            this.ErrorMsg = bean.ErrorMsg;
            this.List = bean.List;
            bean = null;
        }
    }
    #endregion
}
