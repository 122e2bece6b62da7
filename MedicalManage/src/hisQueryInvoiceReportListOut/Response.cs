/*
 * Holds a reply with a result code, a message and a list of Item records. beanToXml emits indented
 * XML with no declaration and no namespace attributes. xmlToBean turns the text into UTF-8 bytes,
 * deserializes them and moves the three values onto the current object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace hisQueryInvoiceReportListOut
{
    public class Response
    {
        public Response()
        { }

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
        ///返回说明
        /// </summary>
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        /// <summary>
        /// Serialized as &lt;List&gt; with one &lt;Item&gt; per record; a null list omits the
        /// element.
        /// </summary>
        private List<Item> _List;

        /// <summary>
        /// 返回存入代码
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
            XmlWriterSettings settings = new XmlWriterSettings();//创建xml的设置对象
            settings.Indent = true;//设置自动换行
            settings.OmitXmlDeclaration = true; //去掉xmlns:xsd="为文件头 才能与java匹配
            settings.Encoding = Encoding.UTF8;  //设置编码格式
            XmlWriter xw = XmlWriter.Create(sb, settings);
            XmlSerializerNamespaces nspace = new XmlSerializerNamespaces();
            //添加一个命名空间，后面对应： xmlns="http://tempuri.org/
            nspace.Add(string.Empty, string.Empty);
            // No declaration is produced here because OmitXmlDeclaration is set.
            xw.WriteStartDocument(true);
            // The empty namespace mapping keeps xmlns:xsi and xmlns:xsd off the root.
            xmlSer.Serialize(xw, this, nspace);
            return sb.ToString();
        }

        /// <summary>
        /// 将xml Stirng 转换为对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(String xmlStr)
        {
            MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xmlSer = new XmlSerializer(typeof(Response));
            // The root must be <Response> in no namespace. Otherwise this throws
            // InvalidOperationException and nothing on this object changes.
            Response temp = (Response)xmlSer.Deserialize(ms);

            this.ResultCode = temp.ResultCode;
            this.ErrorMsg = temp.ErrorMsg;
            // The list is handed over as parsed, so its entries keep the order of the <Item>
            // elements in the text.
            this.List = temp.List;
            temp = null;
        }
    }
}
