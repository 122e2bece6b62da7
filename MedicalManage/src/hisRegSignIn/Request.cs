/*
 * Builds an XML request with the patient's name and ID, department name and code, doctor name and
 * code, SeeNo, IDCardNO and ExtUserCode. Unlike the other requests in this document, it has no
 * TransCode or UserID element. beanToXml writes the properties in declaration order under a root
 * Request, indented, with no XML declaration and no namespace attributes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisRegSignIn
{
    /// <summary>
    /// HIS请求报文（根元素 Request，属性名即元素名）
    /// </summary>
    [XmlRoot("Request")]
    public class Request
    {
        private string _PatientName;
        /// <summary>
        /// PatientName
        /// </summary>
        [XmlElement("PatientName")]
        public string PatientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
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

        private string _DepartmentName;
        /// <summary>
        /// DepartmentName
        /// </summary>
        [XmlElement("DepartmentName")]
        public string DepartmentName
        {
            get { return _DepartmentName; }
            set { _DepartmentName = value; }
        }

        /// <summary>
        /// The department and the doctor are each sent as both a name and a code. The class keeps
        /// the pairs independent and never checks one against the other.
        /// </summary>
        private string _DepartmentCode;
        /// <summary>
        /// DepartmentCode
        /// </summary>
        [XmlElement("DepartmentCode")]
        public string DepartmentCode
        {
            get { return _DepartmentCode; }
            set { _DepartmentCode = value; }
        }

        private string _DoctorName;
        /// <summary>
        /// DoctorName
        /// </summary>
        [XmlElement("DoctorName")]
        public string DoctorName
        {
            get { return _DoctorName; }
            set { _DoctorName = value; }
        }

        private string _DoctorCode;
        /// <summary>
        /// DoctorCode
        /// </summary>
        [XmlElement("DoctorCode")]
        public string DoctorCode
        {
            get { return _DoctorCode; }
            set { _DoctorCode = value; }
        }

        private string _SeeNo;
        /// <summary>
        /// SeeNo
        /// </summary>
        [XmlElement("SeeNo")]
        public string SeeNo
        {
            get { return _SeeNo; }
            set { _SeeNo = value; }
        }

        /// <summary>
        /// IDCardNO is sent exactly as set, with no length or format check.
        /// </summary>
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

        private string _ExtUserCode;
        /// <summary>
        /// ExtUserCode
        /// </summary>
        [XmlElement("ExtUserCode")]
        public string ExtUserCode
        {
            get { return _ExtUserCode; }
            set { _ExtUserCode = value; }
        }

        /// <summary>
        /// 转为xml格式（无xml声明、无命名空间）
        /// </summary>
        public string beanToXml()
        {
            // A new serializer is built on each call. It reads the XmlRoot and XmlElement
            // attributes above to choose element names.
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;
            settings.Encoding = Encoding.UTF8;
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // The empty prefix mapping keeps xmlns:xsi and xmlns:xsd off the root element.
            ns.Add("", "");
            // The writer is disposed at the end of this block, which flushes everything into sb
            // before ToString is called.
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                // Null properties are left out entirely. For example, if only PatientID and SeeNo
                // are set, the output holds just those two children.
                serializer.Serialize(writer, this, ns);
            }
            return sb.ToString();
        }
    }
}
