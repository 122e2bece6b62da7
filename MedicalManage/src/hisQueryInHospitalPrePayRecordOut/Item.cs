/*
 * Describes one Item entry of a HIS reply as seven string fields, each read from the child element
 * named in its XmlElement attribute. XmlSerializer fills it while the Response of the same
 * namespace is parsed, and it has no logic of its own. An element absent from an entry leaves its
 * property null; an element present but empty gives an empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryInHospitalPrePayRecordOut
{
    /// <summary>
    /// HIS报文明细项
    /// </summary>
    public class Item
    {
        private string _InPatientNO;
        /// <summary>
        /// InPatientNO
        /// </summary>
        [XmlElement("InPatientNO")]
        public string InPatientNO
        {
            get { return _InPatientNO; }
            set { _InPatientNO = value; }
        }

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

        /// <summary>
        /// Kept as text: an amount such as "100.00" is neither parsed nor checked, so callers must
        /// convert it themselves.
        /// </summary>
        private string _PrePayCost;
        /// <summary>
        /// PrePayCost
        /// </summary>
        [XmlElement("PrePayCost")]
        public string PrePayCost
        {
            get { return _PrePayCost; }
            set { _PrePayCost = value; }
        }

        private string _PayWay;
        /// <summary>
        /// PayWay
        /// </summary>
        [XmlElement("PayWay")]
        public string PayWay
        {
            get { return _PayWay; }
            set { _PayWay = value; }
        }

        /// <summary>
        /// A plain string; no set of allowed values is enforced here.
        /// </summary>
        private string _IsBalance;
        /// <summary>
        /// IsBalance
        /// </summary>
        [XmlElement("IsBalance")]
        public string IsBalance
        {
            get { return _IsBalance; }
            set { _IsBalance = value; }
        }

        private string _OperatorNO;
        /// <summary>
        /// OperatorNO
        /// </summary>
        [XmlElement("OperatorNO")]
        public string OperatorNO
        {
            get { return _OperatorNO; }
            set { _OperatorNO = value; }
        }

        /// <summary>
        /// Date text is stored as sent, with no parsing or format check.
        /// </summary>
        private string _OperDate;
        /// <summary>
        /// OperDate
        /// </summary>
        [XmlElement("OperDate")]
        public string OperDate
        {
            get { return _OperDate; }
            set { _OperDate = value; }
        }
    }
}
