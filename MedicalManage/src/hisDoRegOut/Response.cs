/*
 * Receives the HIS reply to a registration: xmlToBean parses a Response XML string and fills this
 * object's string properties, which callers then read. Parsing goes through a throwaway instance
 * that XmlSerializer creates. Every property is then copied onto this instance, so references to
 * this object held elsewhere see the new values. Each property stays plain text, and nothing here
 * converts Balance or SeeTime, or checks ResultCode before the other fields are filled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisDoRegOut
{
    /// <summary>
    /// HIS返回报文（根元素 Response，属性名即元素名）
    /// </summary>
    [XmlRoot("Response")]
    public class Response
    {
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

        private string _RegFlow;
        /// <summary>
        /// RegFlow
        /// </summary>
        [XmlElement("RegFlow")]
        public string RegFlow
        {
            get { return _RegFlow; }
            set { _RegFlow = value; }
        }

        private string _DoctorID;
        /// <summary>
        /// DoctorID
        /// </summary>
        [XmlElement("DoctorID")]
        public string DoctorID
        {
            get { return _DoctorID; }
            set { _DoctorID = value; }
        }

        private string _SeeTime;
        /// <summary>
        /// SeeTime
        /// </summary>
        [XmlElement("SeeTime")]
        public string SeeTime
        {
            get { return _SeeTime; }
            set { _SeeTime = value; }
        }

        private string _SeeNO;
        /// <summary>
        /// SeeNO
        /// </summary>
        [XmlElement("SeeNO")]
        public string SeeNO
        {
            get { return _SeeNO; }
            set { _SeeNO = value; }
        }

        private string _RegType;
        /// <summary>
        /// RegType
        /// </summary>
        [XmlElement("RegType")]
        public string RegType
        {
            get { return _RegType; }
            set { _RegType = value; }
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

        private string _FeeType;
        /// <summary>
        /// FeeType
        /// </summary>
        [XmlElement("FeeType")]
        public string FeeType
        {
            get { return _FeeType; }
            set { _FeeType = value; }
        }

        private string _FeeItem;
        /// <summary>
        /// FeeItem
        /// </summary>
        [XmlElement("FeeItem")]
        public string FeeItem
        {
            get { return _FeeItem; }
            set { _FeeItem = value; }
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

        private string _DepartmentAddress;
        /// <summary>
        /// DepartmentAddress
        /// </summary>
        [XmlElement("DepartmentAddress")]
        public string DepartmentAddress
        {
            get { return _DepartmentAddress; }
            set { _DepartmentAddress = value; }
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

        /// <summary>
        /// Kept as the text received; any conversion to a number is left to callers.
        /// </summary>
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

        /// <summary>
        /// The element name is all upper case, and matching is case-sensitive, so the reply must
        /// spell it exactly PICTURENETURL for this to be filled.
        /// </summary>
        private string _PICTURENETURL;
        /// <summary>
        /// PICTURENETURL
        /// </summary>
        [XmlElement("PICTURENETURL")]
        public string PICTURENETURL
        {
            get { return _PICTURENETURL; }
            set { _PICTURENETURL = value; }
        }

        /// <summary>
        /// xml格式内容转为Bean：解析到临时对象后逐个复制属性
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            // The serializer is built from the Response type, so the reply's root must be named
            // Response; any other root makes Deserialize throw InvalidOperationException.
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            Response bean;
            // The string is encoded to UTF-8 bytes and read back from a stream, so an XML
            // declaration inside xmlStr should name UTF-8 or be left out; a null xmlStr fails here
            // in GetBytes with ArgumentNullException.
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(xmlStr)))
            {
                // Elements absent from the reply stay null on the temporary object; unknown
                // elements are skipped rather than raising an error.
                bean = (Response)serializer.Deserialize(ms);
            }
            // Every property is assigned, including those that came back null, so a second call
            // replaces the first reply rather than merging with it. Example: if the first reply
            // had SeeNO 5 and the second has no SeeNO element, SeeNO ends up null.
            this.TranSerialNO = bean.TranSerialNO;
            this.RegFlow = bean.RegFlow;
            this.DoctorID = bean.DoctorID;
            this.SeeTime = bean.SeeTime;
            this.SeeNO = bean.SeeNO;
            this.RegType = bean.RegType;
            this.PatientName = bean.PatientName;
            this.PatientID = bean.PatientID;
            this.FeeType = bean.FeeType;
            this.FeeItem = bean.FeeItem;
            this.DepartmentName = bean.DepartmentName;
            this.DepartmentAddress = bean.DepartmentAddress;
            this.DoctorName = bean.DoctorName;
            this.Balance = bean.Balance;
            this.ErrorMsg = bean.ErrorMsg;
            this.ResultCode = bean.ResultCode;
            // A property added to the class also needs a copy line here, or xmlToBean parses it
            // and then drops it.
            this.PICTURENETURL = bean.PICTURENETURL;
        }
    }
}
