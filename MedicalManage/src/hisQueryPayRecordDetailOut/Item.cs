/*
 * Describes one detail entry of a HIS pay-record reply: item name, quantity, unit, price and cost.
 * Each property is bound to an element of the same name and keeps the raw text from the reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryPayRecordDetailOut
{
    /// <summary>
    /// HIS报文明细项
    /// </summary>
    public class Item
    {
        private string _ItemName;
        /// <summary>
        /// ItemName
        /// </summary>
        [XmlElement("ItemName")]
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        /// <summary>
        /// Quantity, Price and Cost are strings, so empty or non-numeric text passes through
        /// deserialization unchanged; any arithmetic on them needs parsing by the caller.
        /// </summary>
        private string _Quantity;
        /// <summary>
        /// Quantity
        /// </summary>
        [XmlElement("Quantity")]
        public string Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        private string _Unit;
        /// <summary>
        /// Unit
        /// </summary>
        [XmlElement("Unit")]
        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        private string _Price;
        /// <summary>
        /// Price
        /// </summary>
        [XmlElement("Price")]
        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private string _Cost;
        /// <summary>
        /// Cost
        /// </summary>
        [XmlElement("Cost")]
        public string Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }
    }
}
