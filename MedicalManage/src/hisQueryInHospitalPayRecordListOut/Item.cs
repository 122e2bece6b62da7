/*
 * Holds one entry of an inpatient payment list reply; XmlSerializer fills each property from the
 * child element named by its XmlElement attribute, leaving it null when that element is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryInHospitalPayRecordListOut
{
    /// <summary>
    /// HIS报文明细项
    /// </summary>
    public class Item
    {
        private string _FeeDate;
        /// <summary>
        /// FeeDate
        /// </summary>
        [XmlElement("FeeDate")]
        public string FeeDate
        {
            get { return _FeeDate; }
            set { _FeeDate = value; }
        }

        /// <summary>
        /// TotalCost and FeeDate stay raw text, so no numeric or date parsing happens on
        /// deserialization.
        /// </summary>
        private string _TotalCost;
        /// <summary>
        /// TotalCost
        /// </summary>
        [XmlElement("TotalCost")]
        public string TotalCost
        {
            get { return _TotalCost; }
            set { _TotalCost = value; }
        }

        private string _OutReportPrint;
        /// <summary>
        /// OutReportPrint
        /// </summary>
        [XmlElement("OutReportPrint")]
        public string OutReportPrint
        {
            get { return _OutReportPrint; }
            set { _OutReportPrint = value; }
        }
    }
}
