/*
 * Holds an account reply with result code, message, holder's name, balance and points, all as
 * text. beanToXml writes it as XML into a string. xmlToBean parses such text and copies the five
 * values onto this instance.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace hisQueryIntegralInfoOut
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

        private string _OwnerName;
        /// <summary>
        /// 病人姓名
        /// </summary>
        public string OwnerName
        {
            get { return _OwnerName; }
            set { _OwnerName = value; }
        }

        /// <summary>
        /// Balance and Scores are text, e.g. "120.50" and "300", so any arithmetic needs the caller
        /// to parse them first.
        /// </summary>
        private string _Balance;
        /// <summary>
        /// 账户余额
        /// </summary>
        public string Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }

        private string _Scores;
        /// <summary>
        /// 账户积分
        /// </summary>
        public string Scores
        {
            get { return _Scores; }
            set { _Scores = value; }
        }

        /// <summary>
        /// 将对象转换为xml
        /// </summary>
        /// <returns></returns>
        public string beanToXml()
        {
            XmlSerializer xmlSer = new XmlSerializer(typeof(Response));
            StringBuilder sb = new StringBuilder();
            // The writer uses default settings, so the string begins with an XML declaration and
            // the root carries the xsi and xsd namespace attributes.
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
            // Malformed text or a root other than <Response> throws InvalidOperationException,
            // leaving all five properties untouched.
            Response temp = (Response)xmlSer.Deserialize(new StringReader(xmlStr));
            // Every property is overwritten, so a missing element clears any earlier value to
            // null.
            this.ResultCode = temp.ResultCode;
            this.ErrorMsg = temp.ErrorMsg;
            this.OwnerName = temp.OwnerName;
            this.Balance = temp.Balance;
            this.Scores = temp.Scores;
            temp = null;
        }
    }
}
