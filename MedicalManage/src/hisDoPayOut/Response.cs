/*
 * Holds the result of a payment call and converts it to and from XML with XmlSerializer: result
 * code, error message, serial number, time, SendWin, balance and PICTURENETURL. beanToXml
 * serializes the current instance. xmlToBean parses text and copies each parsed property onto this
 * instance.
 */
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using MedicalManage.Common;

namespace hisDoPayOut
{
    public class Response
    {
        private string _Balance;
        private string _ErrorMsg;
        private string _ResultCode;
        private string _SendWin;
        private string _TranFlow;
        private string _TranTime;
        public string PICTURENETURL { get; set; }//门诊缴费成功后，返回输液标签打印接口

        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        /// <summary>
        /// Read and written under the element name TranSerialNO, while the value lives in
        /// _TranFlow.
        /// </summary>
        public string TranSerialNO
        {
            get { return _TranFlow; }
            set { _TranFlow = value; }
        }

        public string TranTime
        {
            get { return _TranTime; }
            set { _TranTime = value; }
        }

        public string SendWin
        {
            get { return _SendWin; }
            set { _SendWin = value; }
        }

        public string Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }

        /// <summary>
        /// Uses default writer settings, so unlike the request classes the output is not indented
        /// and the serializer's default namespace declarations are kept.
        /// </summary>
        public string beanToXml()
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Response));

            StringBuilder stringBuilder = new StringBuilder();
            XmlWriter xw = XmlWriter.Create(stringBuilder);
            xmlSerializer.Serialize(xw, this);

            return stringBuilder.ToString();
        }
        /// <summary>
        /// Throws InvalidOperationException on malformed text or a root other than Response. Every
        /// property, including PICTURENETURL, is overwritten, so absent elements leave nulls.
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            Response DoPay;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Response));
            DoPay = (Response)xmlSerializer.Deserialize(new StringReader(xmlStr));

            this.ResultCode = DoPay.ResultCode;
            this.ErrorMsg = DoPay.ErrorMsg;
            this.TranSerialNO = DoPay.TranSerialNO;
            this.TranTime = DoPay.TranTime;
            this.SendWin = DoPay.SendWin;
            this.Balance = DoPay.Balance;
            this.PICTURENETURL = DoPay.PICTURENETURL;

            DoPay = null;
        }
    }
}
