/*
 * Builds the request XML that carries a patient ID, BILLBATCHCODE, BILLNO and RANDOM under a
 * transaction code. The caller fills the five string properties and calls beanToXml, which returns
 * one Request element with a child per property. No XML declaration or namespace attributes are
 * written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisUpdateInvoiceStatusIn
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

        private string _PatientID;
        /// <summary>
        /// PatientID
        /// </summary>
        [XmlElement("PatientID")]
        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        /// <summary>
        /// The element name comes from the XmlElement attribute, including its upper case, and XML
        /// names are case-sensitive. Renaming the property therefore leaves the output unchanged
        /// only while the attribute keeps this name.
        /// </summary>
        private string _BILLBATCHCODE;
        /// <summary>
        /// BILLBATCHCODE
        /// </summary>
        [XmlElement("BILLBATCHCODE")]
        public string BILLBATCHCODE
        {
            get { return _BILLBATCHCODE; }
            set { _BILLBATCHCODE = value; }
        }

        private string _BILLNO;
        /// <summary>
        /// BILLNO
        /// </summary>
        [XmlElement("BILLNO")]
        public string BILLNO
        {
            get { return _BILLNO; }
            set { _BILLNO = value; }
        }

        /// <summary>
        /// RANDOM is neither generated nor checked by this class. Whatever string the caller sets
        /// is sent as is, and null leaves the element out.
        /// </summary>
        private string _RANDOM;
        /// <summary>
        /// RANDOM
        /// </summary>
        [XmlElement("RANDOM")]
        public string RANDOM
        {
            get { return _RANDOM; }
            set { _RANDOM = value; }
        }

        /// <summary>
        /// 转为xml格式（无xml声明、无命名空间）
        /// </summary>
        public string beanToXml()
        {
            // typeof(Request) here is the Request of this namespace. Several namespaces define a
            // class with that name, so a copied method must point at its own type.
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;
            settings.Encoding = Encoding.UTF8;
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // The single empty prefix suppresses the default xsi and xsd declarations on the root.
            ns.Add("", "");
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                serializer.Serialize(writer, this, ns);
            }
            // Reading the builder after the using block ensures the disposed writer has flushed
            // everything.
            return sb.ToString();
        }
    }
}
