/*
 * Holds a Request XML with a transaction code, a bill date and a list of Item entries, in both
 * directions. beanToXml serializes the object into an indented Request element without a
 * declaration or namespace attributes. xmlToBean parses such text into a temporary Request and
 * copies its three properties onto the current instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisUploadBillsIn
{
    /// <summary>
    /// HIS请求报文（根元素 Request，属性名即元素名）
    /// </summary>
    [XmlRoot("Request")]
    public class Request
    {
        /// <summary>
        /// The list starts empty instead of null, so a new Request writes an empty List element.
        /// Items added to it appear as Item children inside List.
        /// </summary>
        private List<Item> _List = new List<Item>();
        /// <summary>
        /// List
        /// </summary>
        [XmlArray("List"), XmlArrayItem("Item")]
        public List<Item> List
        {
            get { return _List; }
            set { _List = value; }
        }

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

        private string _BillDate;
        /// <summary>
        /// BillDate
        /// </summary>
        [XmlElement("BillDate")]
        public string BillDate
        {
            get { return _BillDate; }
            set { _BillDate = value; }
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
            settings.OmitXmlDeclaration = true;
            settings.Encoding = Encoding.UTF8;
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Only the empty prefix is registered, which keeps xsi and xsd declarations off the
            // root element.
            ns.Add("", "");
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                serializer.Serialize(writer, this, ns);
            }
            // The builder is read after the using block has disposed and flushed the writer.
            return sb.ToString();
        }

        /// <summary>
        /// xml格式内容转为Bean：解析到临时对象后逐个复制属性
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            Request bean;
            // A null xmlStr throws in GetBytes. Text that is not well-formed, or whose root is not
            // Request, makes Deserialize throw.
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr)))
            {
                bean = (Request)serializer.Deserialize(ms);
            }
            // The temporary object's list instance is taken over as it is, not copied item by
            // item. Text without a List element leaves that list as the empty one from the
            // initializer, so List is not null afterwards.
            this.List = bean.List;
            this.TransCode = bean.TransCode;
            this.BillDate = bean.BillDate;
        }
    }
}
