/*
 * Models an inpatient prepayment request, made of seven string fields plus a list of Item entries,
 * and turns it into XML and back with XmlSerializer. beanToXml produces indented, namespace-free
 * markup with no declaration. xmlToBean reads such markup into a temporary Request and copies
 * every property, including the list reference, onto this instance.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace hisDoPrePayInHospitalIn
{
    /// <summary>
    /// hisDoPrePayInHospitalIn:住院预交金表
    /// </summary>
    public class Request
    {
        #region Model
        private string _TransCode;
        private string _InPatientId;
        private string _Name;
        private string _OperatorNo;
        private string _OperDate;
        private string _TranNo;
        private string _UserId;
        /// <summary>
        /// Left unassigned, so List returns null until a caller or xmlToBean assigns it.
        /// </summary>
        private List<Item> _List;

        public Request()
        { }

        /// <summary>
        /// 交易码
        /// </summary>
        public string TransCode
        {
            set { _TransCode = value; }
            get { return _TransCode; }
        }

        /// <summary>
        /// 病人标识
        /// </summary>
        public string InPatientID
        {
            set { _InPatientId = value; }
            get { return _InPatientId; }
        }

        /// <summary>
        /// 病人姓名
        /// </summary>
        public string InPatientName
        {
            // Backs InPatientName; the XML element takes the property name, not Name.
            set { _Name = value; }
            get { return _Name; }
        }

        /// <summary>
        /// 预交金收款人
        /// </summary>
        public string OperatorNO
        {
            set { _OperatorNo = value; }
            get { return _OperatorNo; }
        }

        /// <summary>
        /// 发生时间
        /// </summary>
        public string OperDate
        {
            set { _OperDate = value; }
            get { return _OperDate; }
        }

        /// <summary>
        /// 交易流水号
        /// </summary>
        public string TranNO
        {
            set { _TranNo = value; }
            get { return _TranNo; }
        }

        /// <summary>
        /// 操作员编码
        /// </summary>
        public string UserID
        {
            set { _UserId = value; }
            get { return _UserId; }
        }

        public List<Item> List
        {
            set { _List = value; }
            get { return _List; }
        }
        #endregion Model
        #region  XML对象转换

        public string beanToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Request));
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings setting = new XmlWriterSettings();
            setting.Indent = true;
            // Because the declaration is omitted, the WriteStartDocument call below writes no
            // declaration, so the returned string starts directly at the root element.
            setting.OmitXmlDeclaration = true;
            setting.Encoding = Encoding.UTF8;
            XmlWriter xmlWriter = XmlWriter.Create(sb, setting);

            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding its
            // default xsi and xsd namespace declarations to the root element.
            ns.Add(string.Empty, string.Empty);
            xmlWriter.WriteStartDocument(true);
            serializer.Serialize(xmlWriter, this, ns);

            return sb.ToString();
        }

        public void xmlToBean(string xmlStr)
        {
            Request sbf;
            XmlSerializer xs = new XmlSerializer(typeof(Request));
            // A null xmlStr makes GetBytes throw ArgumentNullException before any field changes.
            MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr));
            sbf = (Request)xs.Deserialize(ms);

            TransCode = sbf.TransCode;
            InPatientID = sbf.InPatientID;
            InPatientName = sbf.InPatientName;
            OperatorNO = sbf.OperatorNO;
            OperDate = sbf.OperDate;
            TranNO = sbf.TranNO;
            UserID = sbf.UserID;
            // Takes the deserialized list object itself, not a copy of its items.
            List = sbf.List;
            sbf = null;
        }

        #endregion

    }
}
