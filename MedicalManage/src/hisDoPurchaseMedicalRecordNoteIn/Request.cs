/*
 * A request message with a transaction code, card number and type, registration date, operator and
 * a list of Item entries. beanToXml produces indented XML without a declaration or namespace
 * attributes. xmlToBean parses such XML and overwrites every property of the current object,
 * including replacing the list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace hisDoPurchaseMedicalRecordNoteIn
{
    public class Request
    {
        public Request()
        { }
        private string _TransCode;
        /// <summary>
        /// 交易代码
        /// </summary>
        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

        private string _CardNo;
        /// <summary>
        /// 就诊卡号
        /// </summary>
        public string CardNO
        {
            get { return _CardNo; }
            set { _CardNo = value; }
        }

        /// <summary>
        /// 卡类型ID
        /// </summary>
        public string CardTypeID { get; set; }

        private string _RegDate;
        /// <summary>
        /// 挂号日期
        /// </summary>
        public string RegDate
        {
            get { return _RegDate; }
            set { _RegDate = value; }
        }

        private string _UserId;

        /// <summary>
        /// 操作员 
        /// </summary>
        public string UserID
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// Serialized as a &lt;List&gt; element that wraps one &lt;Item&gt; element per entry. A
        /// null list is left out of the XML entirely.
        /// </summary>
        private List<Item> _List;
        /// <summary>
        /// 输入输出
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
            XmlSerializer xmlSer = new XmlSerializer(typeof(Request));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();//创建xml的设置对象
            settings.Indent = true;//设置自动换行
            settings.OmitXmlDeclaration = true; //去掉xmlns:xsd="为文件头 才能与java匹配
            settings.Encoding = Encoding.UTF8;  //设置编码格式
            XmlWriter xw = XmlWriter.Create(sb, settings);
            XmlSerializerNamespaces nspace = new XmlSerializerNamespaces();
            //添加一个命名空间，后面对应： xmlns="http://tempuri.org/
            nspace.Add(string.Empty, string.Empty);
            // Because OmitXmlDeclaration is set, this call writes no declaration, so the text
            // begins directly with the <Request> element.
            xw.WriteStartDocument(true);
            // The namespace set holds only an empty prefix and an empty URI, which keeps the
            // serializer from adding xmlns:xsi and xmlns:xsd to the root.
            xmlSer.Serialize(xw, this, nspace);
            return sb.ToString();
        }

        /// <summary>
        /// 将xml Stirng 转换为对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(String xmlStr)
        {
            // A null xmlStr throws ArgumentNullException here, before any property is touched.
            MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xmlSer = new XmlSerializer(typeof(Request));
            Request temp = (Request)xmlSer.Deserialize(ms);
            this.TransCode = temp.TransCode;
            this.CardNO = temp.CardNO;
            this.CardTypeID = temp.CardTypeID;
            this.RegDate = temp.RegDate;
            this.UserID = temp.UserID;
            // The parsed list object itself is taken over, not a copy. XML with no <List> element
            // leaves List null.
            this.List = temp.List;
            temp = null;
        }
    }
}
