/*
 * Assembles the request that changes the date of a health checkup. The person is identified by ID
 * card number, name and phone, and the checkup by two codes plus the new date. All eight values
 * are plain strings set by the caller, and beanToXml turns the instance into an indented Request
 * fragment with no XML declaration and no namespace attributes. Because CheckDate is a string,
 * whatever date format the caller supplies passes through untouched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisChangeHealthCheckupDate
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

        private string _Name;
        /// <summary>
        /// Name
        /// </summary>
        [XmlElement("Name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _TelNo;
        /// <summary>
        /// TelNo
        /// </summary>
        [XmlElement("TelNo")]
        public string TelNo
        {
            get { return _TelNo; }
            set { _TelNo = value; }
        }

        private string _HealthCheckUpCode;
        /// <summary>
        /// HealthCheckUpCode
        /// </summary>
        [XmlElement("HealthCheckUpCode")]
        public string HealthCheckUpCode
        {
            get { return _HealthCheckUpCode; }
            set { _HealthCheckUpCode = value; }
        }

        private string _CheckUpSnCode;
        /// <summary>
        /// CheckUpSnCode
        /// </summary>
        [XmlElement("CheckUpSnCode")]
        public string CheckUpSnCode
        {
            get { return _CheckUpSnCode; }
            set { _CheckUpSnCode = value; }
        }

        /// <summary>
        /// No parsing or format check happens here; the text is emitted verbatim, with XmlWriter
        /// escaping characters such as &amp; or &lt; as entities.
        /// </summary>
        private string _CheckDate;
        /// <summary>
        /// CheckDate
        /// </summary>
        [XmlElement("CheckDate")]
        public string CheckDate
        {
            get { return _CheckDate; }
            set { _CheckDate = value; }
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
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            // With the <?xml ...?> header suppressed, the result begins directly with the Request
            // element.
            settings.OmitXmlDeclaration = true;
            settings.Encoding = Encoding.UTF8;
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            // Disposing the writer flushes its buffered output into the StringBuilder, so sb is
            // read only after the using block closes. Example: with TransCode "A" and CheckDate
            // "B" set and the rest null, the result is <Request>, then two indented lines
            // <TransCode>A</TransCode> and <CheckDate>B</CheckDate>, then </Request>; the null
            // properties emit nothing.
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                serializer.Serialize(writer, this, ns);
            }
            return sb.ToString();
        }
    }
}
