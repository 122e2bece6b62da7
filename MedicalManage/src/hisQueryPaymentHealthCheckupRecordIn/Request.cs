/*
 * Serializes a HIS health-checkup payment record query into request XML. The caller sets
 * TransCode, IDCardNO and UserID and calls beanToXml, which returns a Request element whose
 * children appear in that order on their own indented lines. Null properties are skipped, while
 * empty strings produce empty elements.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryPaymentHealthCheckupRecordIn
{
    /// <summary>
    /// HIS请求报文（根元素 Request，属性名即元素名）
    /// </summary>
    [XmlRoot("Request")]
    public class Request
    {
        private string _TransCode;
        /// <summary>
        /// TransCode
        /// </summary>
        [XmlElement("TransCode")]
        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

        private string _IDCardNO;
        /// <summary>
        /// IDCardNO
        /// </summary>
        [XmlElement("IDCardNO")]
        public string IDCardNO
        {
            get { return _IDCardNO; }
            set { _IDCardNO = value; }
        }

        private string _UserID;
        /// <summary>
        /// UserID
        /// </summary>
        [XmlElement("UserID")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        /// <summary>
        /// 转为xml格式（无xml声明、无命名空间）
        /// </summary>
        public string beanToXml()
        {
            // A new serializer is built on every call; the output depends only on the property
            // values at the moment of the call.
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;
            settings.Encoding = Encoding.UTF8;
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                // Passing ns is what removes the namespace attributes; without it the root would
                // carry xmlns declarations for xsi and xsd.
                serializer.Serialize(writer, this, ns);
            }
            return sb.ToString();
        }
    }
}
