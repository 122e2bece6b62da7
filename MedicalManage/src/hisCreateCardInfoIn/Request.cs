/*
 * Builds the request that opens a new card for a patient: card type and number, personal details,
 * a password, an opening amount, several flags and a list of payment lines. The caller fills the
 * string properties, adds hisCreateCardInfoIn.Item objects to List and then calls beanToXml to get
 * an indented Request fragment. List is the only member that is not a plain string; it starts
 * empty, so Add can be called without first assigning a list. Values are copied into the XML as
 * given, with no cross-checks such as Birthday against PatientAge or Amount against the items'
 * amounts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisCreateCardInfoIn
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

        private string _CardTypeID;
        /// <summary>
        /// CardTypeID
        /// </summary>
        [XmlElement("CardTypeID")]
        public string CardTypeID
        {
            get { return _CardTypeID; }
            set { _CardTypeID = value; }
        }

        private string _CardNO;
        /// <summary>
        /// CardNO
        /// </summary>
        [XmlElement("CardNO")]
        public string CardNO
        {
            get { return _CardNO; }
            set { _CardNO = value; }
        }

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

        private string _PatientSexID;
        /// <summary>
        /// PatientSexID
        /// </summary>
        [XmlElement("PatientSexID")]
        public string PatientSexID
        {
            get { return _PatientSexID; }
            set { _PatientSexID = value; }
        }

        /// <summary>
        /// Birthday and PatientAge are independent strings; setting one does not update the other.
        /// </summary>
        private string _Birthday;
        /// <summary>
        /// Birthday
        /// </summary>
        [XmlElement("Birthday")]
        public string Birthday
        {
            get { return _Birthday; }
            set { _Birthday = value; }
        }

        private string _PatientAge;
        /// <summary>
        /// PatientAge
        /// </summary>
        [XmlElement("PatientAge")]
        public string PatientAge
        {
            get { return _PatientAge; }
            set { _PatientAge = value; }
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

        private string _Address;
        /// <summary>
        /// Address
        /// </summary>
        [XmlElement("Address")]
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        private string _Mobile;
        /// <summary>
        /// Mobile
        /// </summary>
        [XmlElement("Mobile")]
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }

        private string _Password;
        /// <summary>
        /// Password
        /// </summary>
        [XmlElement("Password")]
        public string Password
        {
            // Written as plain element text like every other field.
            get { return _Password; }
            set { _Password = value; }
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
        /// This top-level amount is separate from the Amount inside each Item; the two are
        /// serialized independently, and nothing here sums or compares them.
        /// </summary>
        private string _Amount;
        /// <summary>
        /// Amount
        /// </summary>
        [XmlElement("Amount")]
        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        private string _IsFormal;
        /// <summary>
        /// IsFormal
        /// </summary>
        [XmlElement("IsFormal")]
        public string IsFormal
        {
            get { return _IsFormal; }
            set { _IsFormal = value; }
        }

        private string _PersonType;
        /// <summary>
        /// PersonType
        /// </summary>
        [XmlElement("PersonType")]
        public string PersonType
        {
            get { return _PersonType; }
            set { _PersonType = value; }
        }

        private string _TranSerialNO;
        /// <summary>
        /// TranSerialNO
        /// </summary>
        [XmlElement("TranSerialNO")]
        public string TranSerialNO
        {
            get { return _TranSerialNO; }
            set { _TranSerialNO = value; }
        }

        /// <summary>
        /// Initialized to an empty list, so a request with no payment lines still serializes an
        /// empty &lt;List /&gt; element. Assigning null through the setter removes the List element
        /// from the output instead.
        /// </summary>
        private List<Item> _List = new List<Item>();
        /// <summary>
        /// List
        /// </summary>
        [XmlArray("List"), XmlArrayItem("Item")]
        public List<Item> List
        {
            get { return _List; }
            // The setter stores the given reference without copying its items, so later changes to
            // that list show up in the next beanToXml call.
            set { _List = value; }
        }

        /// <summary>
        /// 转为xml格式（无xml声明、无命名空间）
        /// </summary>
        public string beanToXml()
        {
            // The serializer also covers the nested Item type, because Item is reachable through
            // List.
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.OmitXmlDeclaration = true;
            settings.Encoding = Encoding.UTF8;
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            // Example: one Item with PayTypeID "1" and Amount "2" gives, inside Request,
            // <List><Item><PayTypeID>1</PayTypeID><Amount>2</Amount></Item></List> on indented
            // lines, with the Item's null properties omitted.
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                serializer.Serialize(writer, this, ns);
            }
            return sb.ToString();
        }
    }
}
