/*
 * Models the HIS reply to a first-level department query and converts it to and from XML with
 * XmlSerializer. beanToXml serializes the whole object into a StringBuilder and returns its text.
 * xmlToBean parses a string into a temporary Response and copies its three properties onto this
 * instance. The two methods share nothing beyond these properties, so they can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace MedicalManage.Service.His.XXXX.Reg.hisQueryDepartmentLevelOneListOut
{
    /// <summary>
    /// 查询一级科室应答
    /// </summary>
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
        /// XmlSerializer writes this as a List element holding one Item element per entry.
        /// </summary>
        private List<Item> _List;
        /// <summary>
        /// 一级科室集合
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
            XmlWriter xw = XmlWriter.Create(sb);
            xmlSer.Serialize(xw, this);
            return sb.ToString();
        }

        /// <summary>
        /// 将xml String 转换为对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(String xmlStr)
        {
            // The string is turned into UTF-8 bytes so the serializer can read it as a stream; a
            // null xmlStr throws here.
            MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xmlSer = new XmlSerializer(typeof(Response));
            // A malformed document or a wrong root element throws here, before any property is
            // assigned, so this instance keeps its old values on failure.
            Response temp = (Response)xmlSer.Deserialize(ms);
            this.ResultCode = temp.ResultCode;
            this.ErrorMsg = temp.ErrorMsg;
            // The list reference itself is taken over, so after the call this object holds the
            // list the parser built.
            this.List = temp.List;
            temp = null;
        }
    }
}
