/*
 * Holds the result of an inpatient prepayment: result code, message, transaction serial number and
 * remaining inpatient balance, all as strings. beanToXml writes the object out as XML text.
 * xmlToBean reads such text back and copies all four values onto the current instance.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace hisDoPrePayInHospitalOut
{
    public class Response
    {
        private string _ResultCode;
        /// <summary>
        /// 返回代码
        /// </summary>
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        private string _ErrorMsg;
        /// <summary>
        /// 返回说明
        /// </summary>
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        /// <summary>
        /// This field backs TranSerialNO. XmlSerializer names the element after the property, so
        /// the XML carries &lt;TranSerialNO&gt;, not the field name.
        /// </summary>
        private string _TranFlow;
        /// <summary>
        /// 交易流水
        /// </summary>
        public string TranSerialNO
        {
            get { return _TranFlow; }
            set { _TranFlow = value; }
        }


        private string _InBalance;
        /// <summary>
        /// 住院余额
        /// </summary>
        public string InBalance
        {
            get { return _InBalance; }
            set { _InBalance = value; }
        }


        /// <summary>
        /// 将对象转换为xml
        /// </summary>
        /// <returns></returns>
        public string beanToXml()
        {
            XmlSerializer xmlSer = new XmlSerializer(typeof(Response));
            StringBuilder sb = new StringBuilder();
            // The writer goes straight into a StringBuilder with default settings. The text
            // therefore starts with an XML declaration, and the root carries the default xsi and
            // xsd namespace attributes.
            XmlWriter xw = XmlWriter.Create(sb);
            xmlSer.Serialize(xw, this);
            return sb.ToString();
        }

        /// <summary>
        /// 将xml Stirng 转换为对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(String xmlStr)
        {
            XmlSerializer xmlSer = new XmlSerializer(typeof(Response));
            // A StringReader supplies already-decoded characters. Malformed text or a root other
            // than <Response> makes Deserialize throw InvalidOperationException, which leaves this
            // object unchanged.
            Response temp = (Response)xmlSer.Deserialize(new StringReader(xmlStr));
            this.ResultCode = temp.ResultCode;

            this.ErrorMsg = temp.ErrorMsg;
            this.TranSerialNO = temp.TranSerialNO;
            this.InBalance = temp.InBalance;
            temp = null;
        }
    }
}
