/*
 * Holds one entry of a checkup list reply; XmlSerializer fills each property from the child
 * element named in its XmlElement attribute, so that attribute text, not the property name, must
 * match the reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryHealthCheckupListOut
{
    /// <summary>
    /// HIS报文明细项
    /// </summary>
    public class Item
    {
        /// <summary>
        /// A child element missing from the reply leaves its property null.
        /// </summary>
        private string _Code;
        /// <summary>
        /// Code
        /// </summary>
        [XmlElement("Code")]
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private string _Name;
        /// <summary>
        /// Name
        /// </summary>
        [XmlElement("Name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Desc;
        /// <summary>
        /// Desc
        /// </summary>
        [XmlElement("Desc")]
        public string Desc
        {
            get { return _Desc; }
            set { _Desc = value; }
        }

        /// <summary>
        /// Price and ExpiresDate are kept as raw text, so a malformed amount or date still
        /// deserializes and any parsing is left to whoever reads the value.
        /// </summary>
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

        private string _ExpiresDate;
        /// <summary>
        /// ExpiresDate
        /// </summary>
        [XmlElement("ExpiresDate")]
        public string ExpiresDate
        {
            get { return _ExpiresDate; }
            set { _ExpiresDate = value; }
        }
    }
}
