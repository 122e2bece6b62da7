/*
 * Refund result mapped to XML, where each of the seven string properties carries an XmlElement
 * attribute naming its element. XmlSerializer therefore reads and writes them as child elements
 * with exactly these names, even if a property is renamed. ResultBase supplies the remaining
 * members, and an element missing from the input leaves its property null.
 */
using System.Xml.Serialization;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class FeifanOrderRefundOutput: ResultBase
    {
        private string _id;

        [XmlElement("id")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _hid;

        [XmlElement("hid")]
        public string hid
        {
            get { return _hid; }
            set { _hid = value; }
        }
        private string _hisId;

        [XmlElement("hisId")]
        public string hisId
        {
            get { return _hisId; }
            set { _hisId = value; }
        }
        private string _hisOrderId;

        [XmlElement("hisOrderId")]
        public string hisOrderId
        {
            get { return _hisOrderId; }
            set { _hisOrderId = value; }
        }
        private string _status;

        [XmlElement("status")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// amount is kept as the raw element text, with no numeric conversion.
        /// </summary>
        private string _amount;

        [XmlElement("amount")]
        public string amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private string _errorMessage;
        [XmlElement("errorMessage")]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value;}
        }
    }
}
