/*
 * Represents a card creation reply as six string fields and converts it to and from XML with
 * XmlSerializer. beanToXml writes this object out as a string. xmlToBean parses a string into a
 * temporary instance and copies each field onto this one, so existing references to the object see
 * the new values.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisCreateCardInfoOut
{
    /// <summary>
    /// hisCreateCardInfoOut:返回结果标识
    /// </summary>
    public class Response
    {
        #region Model
        public Response()
        { }
        private string _ResultCode;
        private string _ErrorMsg;
        private string _PatientID;
        private string _TranFlow;
        private string _TranTime;
        private string _Balance;
        /// <summary>
        /// 返回结果标识
        /// </summary>
        public string ResultCode
        {
            set { _ResultCode = value; }
            get { return _ResultCode; }
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMsg
        {
            set { _ErrorMsg = value; }
            get { return _ErrorMsg; }
        }
        /// <summary>
        /// 病人ID
        /// </summary>
        public string PatientID
        {
            set { _PatientID = value; }
            get { return _PatientID; }
        }
        /// <summary>
        /// 交易流水号
        /// </summary>
        public string TranSerialNO
        {
            // Serialized under the property name, so the XML element is TranSerialNO even though
            // the field is _TranFlow.
            set { _TranFlow = value; }
            get { return _TranFlow; }
        }
        /// <summary>
        /// 交易时间
        /// </summary>
        public string TranTime
        {
            set { _TranTime = value; }
            get { return _TranTime; }
        }
        /// <summary>
        /// 余额
        /// </summary>
        public string Balance
        {
            set { _Balance = value; }
            get { return _Balance; }
        }
        #endregion Model

        #region  XML对象转换

        public string beanToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            StringBuilder sb = new StringBuilder();
            // Default writer settings are used, so the output begins with an XML declaration and
            // is not indented.
            XmlWriter xmlWriter = XmlWriter.Create(sb);
            serializer.Serialize(xmlWriter, this);
            return sb.ToString();
        }

        public void xmlToBean(string xmlStr)
        {
            Response sbf;
            XmlSerializer xs = new XmlSerializer(typeof(Response));
            // Malformed XML, or a root element other than Response, makes Deserialize throw
            // InvalidOperationException. This object is then left unchanged, because the copying
            // happens only afterwards.
            sbf = (Response)xs.Deserialize(new StringReader(xmlStr));

            ResultCode = sbf.ResultCode;
            ErrorMsg = sbf.ErrorMsg;
            PatientID = sbf.PatientID;
            TranSerialNO = sbf.TranSerialNO;
            TranTime = sbf.TranTime;
            Balance = sbf.Balance;
            sbf = null;

        }

        #endregion

    }
}
