/*
 * Request model for updating the print status of an inpatient payment record, serialized to XML by
 * beanToXml and read back by xmlToBean.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace hisUpdateLeaveHospitaPayRecordlPrintStatusIn
{
    public class Request
    {
        /// <summary>
        /// 业务类型
        /// </summary>
        public string TransCode { get; set; }
        /// <summary>
        /// 交易日期
        /// </summary>
        public string FeeDate { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string UserID { get; set; }
        /// <summary>
        /// 住院号
        /// </summary>
        public string InPatientID { get; set; }

        /// <summary>
        /// 将对象转换为XML字符串
        /// </summary>
        /// <returns></returns>
        public string beanToXml()
        {
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(Request));
            StringBuilder buffer = new StringBuilder();
            System.Xml.XmlWriterSettings xmlSettings = new System.Xml.XmlWriterSettings();

            // Indent adds line breaks, and OmitXmlDeclaration makes the output start at the
            // Request element.
            xmlSettings.Indent = true;
            xmlSettings.OmitXmlDeclaration = true;
            xmlSettings.Encoding = Encoding.UTF8;
            System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(buffer, xmlSettings);
            System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
            // Mapping an empty prefix to an empty namespace stops the serializer from adding xsi
            // and xsd namespace attributes to the root.
            ns.Add(string.Empty, string.Empty);
            xw.WriteStartDocument(true);
            ser.Serialize(xw, this, ns);
            return buffer.ToString();
        }
        /// <summary>
        /// 将xml字符串转换为Request对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(string xmlStr)
        {
            Request vo;
            // The string is turned into UTF-8 bytes and read through a stream; a null xmlStr
            // throws from GetBytes, and malformed XML makes Deserialize throw
            // InvalidOperationException.
            MemoryStream xmlStream = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xmlS = new XmlSerializer(typeof(Request));
            vo = (Request)xmlS.Deserialize(xmlStream);
            // Only the four properties are copied, so new properties must be added here too.
            this.TransCode = vo.TransCode;
            this.FeeDate = vo.FeeDate;
            this.UserID = vo.UserID;
            this.InPatientID = vo.InPatientID;
            vo = null;
        }

    }
}
