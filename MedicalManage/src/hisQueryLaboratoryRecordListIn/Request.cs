/*
 * Builds and parses the XML request for a laboratory record list query: interface code, card type,
 * card number, patient ID and operator ID. beanToXml serializes the instance into indented XML
 * with no declaration and no namespace attributes. xmlToBean parses such XML into a temporary
 * Request and copies all five values back onto this one. Element names come from the public
 * property names, so CardNO and UserID appear with those spellings even though the fields are
 * _CardNo and _UserId.
 */
using System;
using System.Text;

namespace hisQueryLaboratoryRecordListIn
{
    #region 检查申请单列表查询
    /// <summary>
    /// 请求数据报文头
    /// </summary>
    public class Request
    {
        /// <summary>
        /// 接口标识
        /// </summary> 
        private string _TransCode;
        /// <summary>
        /// 接口标识
        /// </summary> 
        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

        /// <summary>
        /// 卡类型
        /// </summary>
        private string _CardTypeID;
        /// <summary>
        /// 卡类型
        /// </summary>
        public string CardTypeID
        {
            get { return _CardTypeID; }
            set { _CardTypeID = value; }
        }

        /// <summary>
        /// 卡号
        /// </summary>
        private string _CardNo;
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNO
        {
            get { return _CardNo; }
            set { _CardNo = value; }
        }

        /// <summary>
        /// 病人ID
        /// </summary>
        private string _PatientID;
        /// <summary>
        /// 病人ID
        /// </summary>
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        /// <summary>
        /// 操作员ID
        /// </summary>
        private string _UserId;
        /// <summary>
        /// 操作员ID
        /// </summary>
        public string UserID
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// 转为xml格式  
        /// </summary>
        /// <returns></returns>
        public string beanToXml()
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Request));
            System.Text.StringBuilder sbTxt = new System.Text.StringBuilder();
            System.Xml.XmlWriterSettings wsetting = new System.Xml.XmlWriterSettings();
            wsetting.Indent = true;
            wsetting.OmitXmlDeclaration = true;
            // The writer targets a StringBuilder and the method returns a string, so this encoding
            // setting does not change the text produced.
            wsetting.Encoding = System.Text.Encoding.UTF8;
            System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(sbTxt, wsetting);
            System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
            // Registering only the empty prefix and namespace stops XmlSerializer from adding the
            // xmlns:xsi and xmlns:xsd attributes to the root element.
            ns.Add("", "");
            // OmitXmlDeclaration is set, so this call writes no declaration and the result begins
            // directly with the Request element.
            xmlWriter.WriteStartDocument(true);
            serializer.Serialize(xmlWriter, this, ns);
            return sbTxt.ToString();
        }

        /// <summary>
        /// xml格式内容转为Bean
        /// </summary>
        /// <param name="xmlStr"></param>
        /// <returns></returns>
        public void xmlToBean(string xmlStr)
        {
            Request bean;
            // The string is re-encoded as UTF-8 bytes and read through a stream. Bad XML makes
            // Deserialize throw before any property here is overwritten.
            Byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(xmlStr);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(byteArray);
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Request));
            bean = (Request)serializer.Deserialize(memoryStream);
            this.TransCode = bean.TransCode;
            this.CardTypeID = bean.CardTypeID;
            this.CardNO = bean.CardNO;
            this.PatientID = bean.PatientID;
            this.UserID = bean.UserID;
            bean = null;
        }
    }
    #endregion
}
