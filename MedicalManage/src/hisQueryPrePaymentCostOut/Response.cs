/*
 * Models a prepayment cost reply: a result code, a message and four amounts (invoice total,
 * insurance share, self-pay and personal self-pay). It is converted to and from XML with
 * XmlSerializer. beanToXml serializes into a StringBuilder with default writer settings. xmlToBean
 * parses text through a StringReader and copies all six values onto the current instance,
 * replacing whatever it held.
 */
using System.Text;

using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryPrePaymentCostOut
{
    public class Response
    {
        private string _ResultCode;
        /// <summary>
        /// 返回状态 Y表示成功； N表示失败
        /// </summary>
        public string ResultCode
        {
            get
            {
                return _ResultCode;
            }
            set
            {
                _ResultCode = value;
            }
        }

        private string _ErrorMsg;
        /// <summary>
        /// 写入业务返回的提示信息
        /// </summary>
        public string ErrorMsg
        {
            get
            {
                return _ErrorMsg;
            }
            set
            {
                _ErrorMsg = value;
            }
        }

        
        /// <summary>
        /// The amounts are strings, so no arithmetic happens here and their decimal format is
        /// whatever the reply carried.
        /// </summary>
        private string _TotalCost;
        //发票总金额
        public string TotalCost
        {
            get
            {
                return _TotalCost;
            }
            set
            {
                _TotalCost = value;
            }
        }

        
        private string _PubCost;
        //医保费用
        public string PubCost
        {
            get
            {
                return _PubCost;
            }
            set
            {
                _PubCost = value;
            }
        }

        
        /// <summary>
        /// The property is spelled Paycost, so the XML element must be &lt;Paycost&gt;.
        /// XmlSerializer matches names case-sensitively, so an element written &lt;PayCost&gt; is
        /// ignored and the value is left null.
        /// </summary>
        private string _Paycost;
        //自费费用
        public string Paycost
        {
            get
            {
                return _Paycost;
            }
            set
            {
                _Paycost = value;
            }
        }

        
        private string _OwnCost;
        //个人自付费用
        public string OwnCost
        {
            get
            {
                return _OwnCost;
            }
            set
            {
                _OwnCost = value;
            }
        }
        
        public string beanToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            StringBuilder builder = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(builder);

            serializer.Serialize(writer, this);
            writer.Flush();

            return builder.ToString();
        }

        /// <summary>
        /// Malformed text or a root other than Response makes Deserialize throw before anything is
        /// copied, so in that case the instance keeps its old values.
        /// </summary>
        public void xmlToBean(string xmlStr)
        {
            Response bean;
            XmlSerializer serializer = new XmlSerializer(typeof(Response));
            bean = (Response)serializer.Deserialize(new StringReader(xmlStr));

            this.ResultCode = bean.ResultCode;
            this.ErrorMsg = bean.ErrorMsg;
            this.TotalCost = bean.TotalCost;
            this.PubCost = bean.PubCost;
            this.Paycost = bean.Paycost;
            this.OwnCost = bean.OwnCost;

            bean = null;
        }
    }
}
