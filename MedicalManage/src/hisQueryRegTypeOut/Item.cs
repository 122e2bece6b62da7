/*
 * Holds one detail item read from HIS XML: TypeID, TypeName, Cost and ReglevlValid, all kept as
 * strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryRegTypeOut
{
    /// <summary>
    /// HIS报文明细项
    /// </summary>
    public class Item
    {
        /// <summary>
        /// Each XmlElement attribute fixes the element name to the current spelling, so renaming a
        /// property does not change which XML element it reads.
        /// </summary>
        private string _TypeID;
        /// <summary>
        /// TypeID
        /// </summary>
        [XmlElement("TypeID")]
        public string TypeID
        {
            get { return _TypeID; }
            set { _TypeID = value; }
        }

        private string _TypeName;
        /// <summary>
        /// TypeName
        /// </summary>
        [XmlElement("TypeName")]
        public string TypeName
        {
            get { return _TypeName; }
            set { _TypeName = value; }
        }

        /// <summary>
        /// Cost keeps the received text and is never parsed. Any sum or comparison needs a numeric
        /// conversion first, because as strings "10" sorts before "9".
        /// </summary>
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

        private string _ReglevlValid;
        /// <summary>
        /// ReglevlValid
        /// </summary>
        [XmlElement("ReglevlValid")]
        public string ReglevlValid
        {
            get { return _ReglevlValid; }
            set { _ReglevlValid = value; }
        }
    }
}
