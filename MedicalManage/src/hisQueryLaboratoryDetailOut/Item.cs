/*
 * Describes one Item entry of a HIS reply as eight string fields, each filled from the child
 * element named in its XmlElement attribute. XmlSerializer creates and fills these while the
 * Response of the same namespace is parsed. The class holds data only; an element missing from an
 * entry leaves its property null, and an empty element gives an empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryLaboratoryDetailOut
{
    /// <summary>
    /// HIS报文明细项
    /// </summary>
    public class Item
    {
        private string _ItemCode;
        /// <summary>
        /// ItemCode
        /// </summary>
        [XmlElement("ItemCode")]
        public string ItemCode
        {
            get { return _ItemCode; }
            set { _ItemCode = value; }
        }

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
        /// Stored as received text; a numeric reading like "5.6" is not parsed, so comparing it
        /// with anything needs a conversion by the caller.
        /// </summary>
        private string _ItemValue;
        /// <summary>
        /// ItemValue
        /// </summary>
        [XmlElement("ItemValue")]
        public string ItemValue
        {
            get { return _ItemValue; }
            set { _ItemValue = value; }
        }

        /// <summary>
        /// A plain string; no set of flag values is enforced here.
        /// </summary>
        private string _ItemFlag;
        /// <summary>
        /// ItemFlag
        /// </summary>
        [XmlElement("ItemFlag")]
        public string ItemFlag
        {
            get { return _ItemFlag; }
            set { _ItemFlag = value; }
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

        /// <summary>
        /// Reference and ReferenceShow are separate strings read from separate elements; neither is
        /// derived from the other.
        /// </summary>
        private string _Reference;
        /// <summary>
        /// Reference
        /// </summary>
        [XmlElement("Reference")]
        public string Reference
        {
            get { return _Reference; }
            set { _Reference = value; }
        }

        private string _ReferenceShow;
        /// <summary>
        /// ReferenceShow
        /// </summary>
        [XmlElement("ReferenceShow")]
        public string ReferenceShow
        {
            get { return _ReferenceShow; }
            set { _ReferenceShow = value; }
        }

        /// <summary>
        /// Kept as raw text, like every field in this class.
        /// </summary>
        private string _CheckWay;
        /// <summary>
        /// CheckWay
        /// </summary>
        [XmlElement("CheckWay")]
        public string CheckWay
        {
            get { return _CheckWay; }
            set { _CheckWay = value; }
        }
    }
}
