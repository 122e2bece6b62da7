/*
 * Turns a reply XML that carries patient and card fields into this object, using XmlSerializer.
 * xmlToBean parses the text into a second Response and then copies all fourteen string properties
 * onto this instance. Each property is bound by XmlElement to a child element of the same name
 * under the Response root, so the attribute strings decide what is read, not the C# names. Values
 * such as Balance, Birthday and PatientAge stay unparsed text. Callers create the object, call
 * xmlToBean once per reply, then read the properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryCardInfoOut
{
    /// <summary>
    /// HIS返回报文（根元素 Response，属性名即元素名）
    /// </summary>
    [XmlRoot("Response")]
    public class Response
    {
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

        private string _Balance;
        /// <summary>
        /// Balance
        /// </summary>
        [XmlElement("Balance")]
        public string Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }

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
        /// Neither ResultCode nor ErrorMsg is checked here; xmlToBean copies them like any other
        /// field, so the caller decides whether the reply succeeded.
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

        private string _CardStatus;
        /// <summary>
        /// CardStatus
        /// </summary>
        [XmlElement("CardStatus")]
        public string CardStatus
        {
            get { return _CardStatus; }
            set { _CardStatus = value; }
        }

        private string _BankCardNO;
        /// <summary>
        /// BankCardNO
        /// </summary>
        [XmlElement("BankCardNO")]
        public string BankCardNO
        {
            get { return _BankCardNO; }
            set { _BankCardNO = value; }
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

        /// <summary>
        /// xml格式内容转为Bean：解析到临时对象后逐个复制属性
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            // A serializer is created on every call; the XmlSerializer(Type) constructor reuses
            // the code it generated for this type, so later calls skip that setup.
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            Response bean;
            // The text becomes UTF-8 bytes for the reader; a null xmlStr throws
            // ArgumentNullException here, before anything on this object changes.
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr)))
            {
                // Empty or malformed text, or a root element other than Response, makes
                // Deserialize throw InvalidOperationException, which again leaves this object
                // untouched; child elements this class does not declare are skipped.
                bean = (Response)serializer.Deserialize(ms);
            }
            // The copy is needed because Deserialize always returns a new object. Each assignment
            // overwrites, so an element missing from this reply sets its property back to null
            // even if an earlier call filled it. For example, a reply holding only ResultCode and
            // ErrorMsg leaves the other twelve properties null.
            this.PatientID = bean.PatientID;
            this.PatientName = bean.PatientName;
            this.PatientSexID = bean.PatientSexID;
            this.IDCardNO = bean.IDCardNO;
            this.Balance = bean.Balance;
            this.Birthday = bean.Birthday;
            this.PatientAge = bean.PatientAge;
            this.Mobile = bean.Mobile;
            this.ErrorMsg = bean.ErrorMsg;
            this.ResultCode = bean.ResultCode;
            this.CardStatus = bean.CardStatus;
            this.BankCardNO = bean.BankCardNO;
            this.CardNO = bean.CardNO;
            this.Address = bean.Address;
        }
    }
}
