/*
 * Response model for card creation holding a result code, a message and a card number, with the
 * same XmlSerializer round trip as the other Response classes.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace hisDoCreateCardNoOut
{
    public class Response
    {
        /// <summary>
        /// XmlSerializer reads only public members, so this field is written under the property
        /// name CardNO; XML that names the element CardNo leaves it null.
        /// </summary>
        private string _CardNo;

        private string _ErrorMsg;

        private string _ResultCode;
        /// 返回结果代码
        ///</summary>
        public string ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        ///<summary>
        /// 结果描述
        ///</summary>
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }
        ///<summary>
        /// 虚拟卡号
        ///</summary>
        public string CardNO
        {
            get { return _CardNo; }
            set { _CardNo = value; }
        }

        /// <summary>
        /// 将对象转换为XML字符串
        /// </summary>
        /// <returns></returns>
        public string beanToXml()
        {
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
            // The root must be a Response element with no namespace; a new object is built and its
            // three values are copied into this instance, so a property added later must also be
            // copied here.
            vo = (Response)xmlS.Deserialize(new StringReader(xmlStr));
            this.ResultCode = vo.ResultCode;
            this.ErrorMsg = vo.ErrorMsg;
            this.CardNO = vo.CardNO;
            vo = null;
        }
    }
}
