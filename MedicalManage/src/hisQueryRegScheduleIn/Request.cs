/*
 * A request naming one source by InCode, together with a transaction code and an operator ID.
 * beanToXml gives indented XML with no declaration or namespace attributes. xmlToBean reads such
 * XML back and overwrites the three properties.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace hisQueryRegScheduleIn
{
    public class Request
    {
        
        private string _TransCode;
        /// <summary>
        /// 交易代码
        /// </summary>
        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

        /// <summary>
        /// Sent as &lt;InCode&gt; exactly as set; nothing checks that it is present or non-empty.
        /// </summary>
        private string _InCode;
        /// <summary>
        /// 号源ID
        /// </summary>
        public string InCode
        {
            get { return _InCode; }
            set { _InCode = value; }
        }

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
            XmlWriter xw = XmlWriter.Create(sb,settings);
            XmlSerializerNamespaces nspace = new XmlSerializerNamespaces();
            //添加一个命名空间，后面对应： xmlns="http://tempuri.org/
            nspace.Add(string.Empty, string.Empty);
            // The standalone flag is passed, but with the declaration omitted none of it appears
            // in the text.
            xw.WriteStartDocument(true);
            // Passing nspace, with its single empty-prefix-to-empty-URI entry, stops xmlns:xsi and
            // xmlns:xsd from being written on <Request>.
            xmlSer.Serialize(xw, this,nspace);
            return sb.ToString();
        }

        /// <summary>
        /// 将xml Stirng 转换为对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(String xmlStr)
        {
            MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xmlSer = new XmlSerializer(typeof(Request));
            // This fails with InvalidOperationException if the root is not <Request>, leaving this
            // object as it was.
            Request temp = (Request)xmlSer.Deserialize(ms);
            // All three properties are replaced, so a missing element becomes null.
            this.TransCode = temp.TransCode;
            this.InCode = temp.InCode;
            this.UserID = temp.UserID;
            temp = null;
        }
    }
}
