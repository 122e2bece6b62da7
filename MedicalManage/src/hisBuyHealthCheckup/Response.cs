/*
 * Response model for a health checkup purchase, holding a result code, a message and a package
 * code, converted to and from XML by XmlSerializer.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace hisBuyHealthCheckup
{
    public class Response
    {
        private string _ResultCode;
        /// 返回结果代码
        ///</summary>
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        private string _ErrorMsg;
        /// 返回结果信息
        ///</summary>
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }
        /// <summary>
        /// 体检套餐唯一码
        /// </summary>
        public string CheckUpSnCode { get; set; }


        /// <summary>
        /// 将对象转换为XML字符串
        /// </summary>
        /// <returns></returns>
        public string beanToXml()
        {
            // The writer wraps a StringBuilder, so the declaration in the output names UTF-16, and
            // the default serializer adds xsi and xsd namespace attributes to the root.
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(Response));
            StringBuilder buffer = new StringBuilder();
            System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(buffer);
            ser.Serialize(xw, this);
            return buffer.ToString();
        }
        /// <summary>
        /// 将xml字符串转换为Response对象
        /// </summary>
        /// <param name="xmlStr"></param>
        public void xmlToBean(string xmlStr)
        {
            Response vo;
            XmlSerializer xmlS = new XmlSerializer(typeof(Response));
            // Deserializing builds a new object because this instance cannot be replaced, so each
            // value is copied over; elements missing from the XML leave nulls.
            vo = (Response)xmlS.Deserialize(new StringReader(xmlStr));
            this.ResultCode = vo.ResultCode;
            this.ErrorMsg = vo.ErrorMsg;
            this.CheckUpSnCode = vo.CheckUpSnCode;
            vo = null;
        }
    }
}
