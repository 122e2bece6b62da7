/*
 * Response holds a result code, an error message and a List of Item entries. It serializes with
 * the same settings as the Request classes: indented, no declaration and no xsi or xsd attributes.
 * xmlToBean parses the UTF-8 bytes of the input and copies the three properties onto this
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace hisQueryRefundableListOut
{
    ///<summary>
    ///查询可退费列表出去数据
    ///</summary>
    public class Response
    {
        private string _ResultCode;
        private string _ErrorMsg;

        private List<Item> _List;

        public Response()
        {

        }

        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        /// <summary>
        /// In XML this is a List element with one child per entry, each named after Item. A null
        /// list writes no List element at all.
        /// </summary>
        public List<Item> List
        {
            get { return _List; }
            set { _List = value; }
        }

        public string beanToXml()
        {
            XmlSerializer ser = new XmlSerializer(typeof(hisQueryRefundableListOut.Response));
            StringBuilder buf = new StringBuilder();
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
            hisQueryRefundableListOut.Response emps;
            XmlSerializer ser = new XmlSerializer(typeof(hisQueryRefundableListOut.Response));
            MemoryStream memStream = new MemoryStream(UTF8Encoding.UTF8.GetBytes(xmlStr));
            emps = (hisQueryRefundableListOut.Response)ser.Deserialize(memStream);
            this.ResultCode = emps.ResultCode;
            this.ErrorMsg = emps.ErrorMsg;
            // The existing list on this instance is replaced, not merged, so any entries it held
            // before are dropped.
            this.List = emps.List;

            emps = null;
        }
    }
}
