/*
 * Builds the request text for an inpatient payment list query by InPatientID and date range; the
 * caller sets the plain text properties and beanToXml serializes this object to a Request element
 * without declaration or namespace attributes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryInHospitalPayRecordListIn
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

        private string _InPatientID;
        /// <summary>
        /// InPatientID
        /// </summary>
        [XmlElement("InPatientID")]
        public string InPatientID
        {
            get { return _InPatientID; }
            set { _InPatientID = value; }
        }

        /// <summary>
        /// BeginDate and EndDate go out exactly as set; no date parsing or range check is done.
        /// </summary>
        private string _BeginDate;
        /// <summary>
        /// BeginDate
        /// </summary>
        [XmlElement("BeginDate")]
        public string BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }

        private string _EndDate;
        /// <summary>
        /// EndDate
        /// </summary>
        [XmlElement("EndDate")]
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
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
            // XmlSerializer caches the generated code for this constructor form, so building one
            // per call does not regenerate it.
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            // With the declaration omitted the text starts at the "<Request>" tag.
            settings.OmitXmlDeclaration = true;
            settings.Encoding = Encoding.UTF8;
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Without this mapping the serializer would add xmlns:xsi and xmlns:xsd attributes to
            // the root.
            ns.Add("", "");
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                // Children follow declaration order and null properties are skipped; with every
                // property null the output is just "<Request />".
                serializer.Serialize(writer, this, ns);
            }
            return sb.ToString();
        }
    }
}
