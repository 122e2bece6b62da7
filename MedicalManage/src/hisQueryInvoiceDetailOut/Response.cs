/*
 * Reads a HIS reply rooted at Response into one flat object: a result code, an error message, a
 * list of Item entries and many string fields about a single record. The caller creates an
 * instance and passes the reply text to xmlToBean, which parses it into a temporary object and
 * then copies every property onto this instance. No value is converted or checked: amounts, codes
 * and names all stay as the text received, so callers parse and validate what they use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryInvoiceDetailOut
{
    /// <summary>
    /// HIS返回报文（根元素 Response，属性名即元素名）
    /// </summary>
    [XmlRoot("Response")]
    public class Response
    {
        /// <summary>
        /// Not interpreted here; deciding whether the reply means success is left to the caller,
        /// which reads this string.
        /// </summary>
        private string _ResultCode;
        /// <summary>
        /// ResultCode
        /// </summary>
        [XmlElement("ResultCode")]
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        private string _InvoiceSN;
        /// <summary>
        /// InvoiceSN
        /// </summary>
        [XmlElement("InvoiceSN")]
        public string InvoiceSN
        {
            get { return _InvoiceSN; }
            set { _InvoiceSN = value; }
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

        /// <summary>
        /// Element names match case-sensitively, so a reply carrying &lt;ClinicNO&gt; instead of
        /// &lt;clinicNO&gt; is ignored and this property stays null.
        /// </summary>
        private string _clinicNO;
        /// <summary>
        /// clinicNO
        /// </summary>
        [XmlElement("clinicNO")]
        public string clinicNO
        {
            get { return _clinicNO; }
            set { _clinicNO = value; }
        }

        private string _hospitalType;
        /// <summary>
        /// hospitalType
        /// </summary>
        [XmlElement("hospitalType")]
        public string hospitalType
        {
            get { return _hospitalType; }
            set { _hospitalType = value; }
        }

        private string _clinicType;
        /// <summary>
        /// clinicType
        /// </summary>
        [XmlElement("clinicType")]
        public string clinicType
        {
            get { return _clinicType; }
            set { _clinicType = value; }
        }

        private string _cityCareType;
        /// <summary>
        /// cityCareType
        /// </summary>
        [XmlElement("cityCareType")]
        public string cityCareType
        {
            get { return _cityCareType; }
            set { _cityCareType = value; }
        }

        private string _cityCareCate;
        /// <summary>
        /// cityCareCate
        /// </summary>
        [XmlElement("cityCareCate")]
        public string cityCareCate
        {
            get { return _cityCareCate; }
            set { _cityCareCate = value; }
        }

        private string _cityCareID;
        /// <summary>
        /// cityCareID
        /// </summary>
        [XmlElement("cityCareID")]
        public string cityCareID
        {
            get { return _cityCareID; }
            set { _cityCareID = value; }
        }

        /// <summary>
        /// Held as received text; nothing here acts on it.
        /// </summary>
        private string _sendWindowMessage;
        /// <summary>
        /// sendWindowMessage
        /// </summary>
        [XmlElement("sendWindowMessage")]
        public string sendWindowMessage
        {
            get { return _sendWindowMessage; }
            set { _sendWindowMessage = value; }
        }

        private string _payType;
        /// <summary>
        /// payType
        /// </summary>
        [XmlElement("payType")]
        public string payType
        {
            get { return _payType; }
            set { _payType = value; }
        }

        /// <summary>
        /// Amount kept as a string; a value such as "12.50" is not parsed, so arithmetic needs an
        /// explicit conversion by the caller.
        /// </summary>
        private string _totalFee;
        /// <summary>
        /// totalFee
        /// </summary>
        [XmlElement("totalFee")]
        public string totalFee
        {
            get { return _totalFee; }
            set { _totalFee = value; }
        }

        /// <summary>
        /// Stored independently of totalFee; the two are never compared.
        /// </summary>
        private string _totalFeeBig;
        /// <summary>
        /// totalFeeBig
        /// </summary>
        [XmlElement("totalFeeBig")]
        public string totalFeeBig
        {
            get { return _totalFeeBig; }
            set { _totalFeeBig = value; }
        }

        /// <summary>
        /// The payment parts below are separate strings, never summed or checked against totalFee;
        /// for example, totalFee "10" with socialAccPay "3" and ownPay "5" parses without any
        /// error.
        /// </summary>
        private string _socialAccPay;
        /// <summary>
        /// socialAccPay
        /// </summary>
        [XmlElement("socialAccPay")]
        public string socialAccPay
        {
            get { return _socialAccPay; }
            set { _socialAccPay = value; }
        }

        private string _ownAccPay;
        /// <summary>
        /// ownAccPay
        /// </summary>
        [XmlElement("ownAccPay")]
        public string ownAccPay
        {
            get { return _ownAccPay; }
            set { _ownAccPay = value; }
        }

        private string _otherPay;
        /// <summary>
        /// otherPay
        /// </summary>
        [XmlElement("otherPay")]
        public string otherPay
        {
            get { return _otherPay; }
            set { _otherPay = value; }
        }

        private string _ownPay;
        /// <summary>
        /// ownPay
        /// </summary>
        [XmlElement("ownPay")]
        public string ownPay
        {
            get { return _ownPay; }
            set { _ownPay = value; }
        }

        /// <summary>
        /// Like the other amounts, this is raw text with no relation to the other fields enforced.
        /// </summary>
        private string _receivable;
        /// <summary>
        /// receivable
        /// </summary>
        [XmlElement("receivable")]
        public string receivable
        {
            get { return _receivable; }
            set { _receivable = value; }
        }

        private string _payee;
        /// <summary>
        /// payee
        /// </summary>
        [XmlElement("payee")]
        public string payee
        {
            get { return _payee; }
            set { _payee = value; }
        }

        private string _seeNo;
        /// <summary>
        /// seeNo
        /// </summary>
        [XmlElement("seeNo")]
        public string seeNo
        {
            get { return _seeNo; }
            set { _seeNo = value; }
        }

        private string _dept;
        /// <summary>
        /// dept
        /// </summary>
        [XmlElement("dept")]
        public string dept
        {
            get { return _dept; }
            set { _dept = value; }
        }

        private string _regLevel;
        /// <summary>
        /// regLevel
        /// </summary>
        [XmlElement("regLevel")]
        public string regLevel
        {
            get { return _regLevel; }
            set { _regLevel = value; }
        }

        /// <summary>
        /// Maps to &lt;List&gt; containing &lt;Item&gt; children; starts empty, so a reply without
        /// List gives an empty list, not null.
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

        /// <summary>
        /// An element present but empty gives an empty string, while an absent element gives null.
        /// </summary>
        private string _ErrorMsg;
        /// <summary>
        /// ErrorMsg
        /// </summary>
        [XmlElement("ErrorMsg")]
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        /// <summary>
        /// xml格式内容转为Bean：解析到临时对象后逐个复制属性
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            // For this constructor form the framework caches the generated serializer, so repeated
            // calls do not rebuild it.
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            Response bean;
            // The reply text is encoded to UTF-8 bytes for the parser; a null xmlStr throws here
            // before anything changes.
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr)))
            {
                // Throws if the text is malformed or its root is not Response; unknown elements
                // are skipped without error.
                bean = (Response)serializer.Deserialize(ms);
            }
            // All 24 properties are copied, so one call fully replaces the previous state; any
            // field missing from this reply becomes null even if an earlier call had set it.
            this.ResultCode = bean.ResultCode;
            this.InvoiceSN = bean.InvoiceSN;
            this.PatientName = bean.PatientName;
            this.clinicNO = bean.clinicNO;
            this.hospitalType = bean.hospitalType;
            this.clinicType = bean.clinicType;
            this.cityCareType = bean.cityCareType;
            this.cityCareCate = bean.cityCareCate;
            this.cityCareID = bean.cityCareID;
            this.sendWindowMessage = bean.sendWindowMessage;
            this.payType = bean.payType;
            this.totalFee = bean.totalFee;
            this.totalFeeBig = bean.totalFeeBig;
            this.socialAccPay = bean.socialAccPay;
            this.ownAccPay = bean.ownAccPay;
            this.otherPay = bean.otherPay;
            this.ownPay = bean.ownPay;
            this.receivable = bean.receivable;
            this.payee = bean.payee;
            this.seeNo = bean.seeNo;
            this.dept = bean.dept;
            this.regLevel = bean.regLevel;
            // This instance takes the parsed object's list itself, and whatever list it held
            // before is dropped.
            this.List = bean.List;
            this.ErrorMsg = bean.ErrorMsg;
        }
    }
}
