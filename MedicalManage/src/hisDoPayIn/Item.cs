/*
 * Represents one payment line of the payment request: a pay type, the payment mode's name, amount,
 * bank and account, and a POS transaction number. The type has no serialization method of its own.
 * It is written only as an <Item> element inside hisDoPayIn.Request's List, with its six
 * properties as child elements in declaration order and null ones left out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisDoPayIn
{
    /// <summary>
    /// HIS报文明细项
    /// </summary>
    public class Item
    {
        private string _PayTypeID;
        /// <summary>
        /// PayTypeID
        /// </summary>
        [XmlElement("PayTypeID")]
        public string PayTypeID
        {
            get { return _PayTypeID; }
            set { _PayTypeID = value; }
        }

        private string _PayModeName;
        /// <summary>
        /// PayModeName
        /// </summary>
        [XmlElement("PayModeName")]
        public string PayModeName
        {
            get { return _PayModeName; }
            set { _PayModeName = value; }
        }

        private string _Amount;
        /// <summary>
        /// Amount
        /// </summary>
        [XmlElement("Amount")]
        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        private string _OpenBank;
        /// <summary>
        /// OpenBank
        /// </summary>
        [XmlElement("OpenBank")]
        public string OpenBank
        {
            get { return _OpenBank; }
            set { _OpenBank = value; }
        }

        private string _OpenAccount;
        /// <summary>
        /// OpenAccount
        /// </summary>
        [XmlElement("OpenAccount")]
        public string OpenAccount
        {
            get { return _OpenAccount; }
            set { _OpenAccount = value; }
        }

        /// <summary>
        /// The tag here is POSTransNO with an uppercase NO, while hisCreateCardInfoIn.Item uses
        /// POSTransNo. The XmlElement name decides the tag, so the two classes produce differently
        /// named elements.
        /// </summary>
        private string _POSTransNO;
        /// <summary>
        /// POSTransNO
        /// </summary>
        [XmlElement("POSTransNO")]
        public string POSTransNO
        {
            get { return _POSTransNO; }
            set { _POSTransNO = value; }
        }
    }
}
