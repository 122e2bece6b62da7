/*
 * Reads an XML service reply holding a result code and a message. xmlToBean deserializes the text
 * into a fresh Response and then copies both values onto the instance it was called on.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace GetDiseaseBalance
{
    /// <summary>
    /// 返回类
    /// </summary>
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
        /// 将xml Stirng 转换为对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(String xmlStr)
        {
            // A null xmlStr throws ArgumentNullException from GetBytes before any parsing starts.
            MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlStr));
            XmlSerializer xmlSer = new XmlSerializer(typeof(Response));
            // The root must be <Response> with no namespace. Otherwise Deserialize throws
            // InvalidOperationException, and both properties keep their old values.
            Response temp = (Response)xmlSer.Deserialize(ms);
            this.ResultCode = temp.ResultCode;
            this.ErrorMsg = temp.ErrorMsg;
            temp = null;
        }
    }
}
