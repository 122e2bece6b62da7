/*
 * Request carries four string fields and converts, through XmlSerializer, to indented XML without
 * a declaration or namespace attributes, and back again. xmlToBean overwrites all four properties
 * from the parsed copy, so any element absent from the input sets the matching property to null.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace hisQueryInvoiceDetailIn
{
    ///<summary>
    ///查询挂号费用明细函数入参
    ///</summary>
    public class Request
    {
        private string _TransCode;
        private string _PatientID;
        private string _InvoiceID;
        private string _UserID;

        /// <summary>
        /// XmlSerializer requires this public parameterless constructor to build the temporary copy
        /// in xmlToBean.
        /// </summary>
        public Request()
        {

        }

        public string TransCode
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

        public string PatientID
        {
            get { return _PatientID; }
            set { _PatientID = value; }
        }

        public string InvoiceID
        {
            get { return _InvoiceID; }
            set { _InvoiceID = value; }
        }

        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

      

        public string beanToXml()
        {
           XmlSerializer ser = new XmlSerializer(typeof(hisQueryInvoiceDetailIn.Request));
            StringBuilder buf = new StringBuilder();
            // Indent puts each property element on its own line. The Encoding value never appears
            // in the text, because the declaration is omitted and the result is a .NET string.
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings()
            {
                Indent = true,
                OmitXmlDeclaration = true,
                Encoding = UTF8Encoding.UTF8
            };
            XmlWriter writer = XmlWriter.Create(buf, xmlWriterSettings);
            XmlSerializerNamespaces xmlnsEmpty = new XmlSerializerNamespaces(new XmlQualifiedName[] { new XmlQualifiedName(string.Empty, string.Empty) });
            writer.WriteStartDocument(true);
            ser.Serialize(writer, this, xmlnsEmpty);

            return buf.ToString();
        }

        public void xmlToBean(String xmlStr)
        {
            hisQueryInvoiceDetailIn.Request emps;
            XmlSerializer ser = new XmlSerializer(typeof(hisQueryInvoiceDetailIn.Request));
            // An empty xmlStr gives an empty stream, and Deserialize throws because there is no
            // root element. The current values are untouched in that case.
            MemoryStream memStream = new MemoryStream(UTF8Encoding.UTF8.GetBytes(xmlStr));
            emps = (hisQueryInvoiceDetailIn.Request)ser.Deserialize(memStream);
            this.TransCode = emps.TransCode;
            this.PatientID = emps.PatientID;
            this.InvoiceID = emps.InvoiceID;
            this.UserID = emps.UserID;
            emps = null;
         
        }
    }
}
