/*
 * A request carrying a transaction code, patient ID, operator and nucleic-acid code. beanToXml
 * emits indented XML with no declaration and no namespace attributes. xmlToBean parses XML text
 * through UTF-8 bytes and copies all four values onto this object, replacing what it held.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryToPayRegListIn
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

        private string _PatientID;
        /// <summary>
        /// 挂号卡号
        /// </summary>
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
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
        /// When NucleicCode is null, no &lt;NucleicCode&gt; element is written, so the message then
        /// carries only the other three fields.
        /// </summary>
        private string _nucleicCode;

        /// <summary>
        /// 核酸码
        /// </summary>
        public string NucleicCode
        {
            get { return _nucleicCode; }
            set { _nucleicCode = value; }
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
            // Indentation puts each property element on its own line under <Request>.
            XmlWriter xw = XmlWriter.Create(sb, settings);
            XmlSerializerNamespaces nspace = new XmlSerializerNamespaces();
            //添加一个命名空间，后面对应： xmlns="http://tempuri.org/
            nspace.Add(string.Empty, string.Empty);
            xw.WriteStartDocument(true);
            // Null properties are skipped, and the empty namespace entry keeps the xsi and xsd
            // declarations off the root. For example, setting only TransCode and PatientID gives a
            // <Request> with just those two children.
            xmlSer.Serialize(xw, this, nspace);
            return sb.ToString();
        }

        /// <summary>
        /// 将xml Stirng 转换为对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(String xmlStr)
        {
            // A null argument fails here with ArgumentNullException, and malformed XML fails in
            // Deserialize with InvalidOperationException, both before any property changes.
            MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xmlSer = new XmlSerializer(typeof(Request));
            Request temp = (Request)xmlSer.Deserialize(ms);
            this.TransCode = temp.TransCode;
            this.PatientID = temp.PatientID;
            this.UserID = temp.UserID;
            // Text without a <NucleicCode> element clears any earlier value to null.
            this.NucleicCode = temp.NucleicCode;
            temp = null;
        }
    }
}
