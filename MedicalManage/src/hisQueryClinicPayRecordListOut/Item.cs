/*
 * Describes one entry under the List element of the reply read by Response in this namespace.
 * XmlSerializer creates an instance for each Item element through the implicit public
 * parameterless constructor. It then fills the eight string properties from child elements of the
 * same names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hisQueryClinicPayRecordListOut
{
    /// <summary>
    /// HIS报文明细项
    /// </summary>
    public class Item
    {
        /// <summary>
        /// XmlElement fixes the element name, so renaming this property in code leaves parsing
        /// unchanged, while editing the attribute string changes which element is read.
        /// </summary>
        private string _InvoiceNO;
        /// <summary>
        /// InvoiceNO
        /// </summary>
        [XmlElement("InvoiceNO")]
        public string InvoiceNO
        {
            get { return _InvoiceNO; }
            set { _InvoiceNO = value; }
        }

        /// <summary>
        /// TotCost, OperDate, RegDate and ReportPrint are kept as the raw text of the reply; a
        /// child element missing from an entry leaves that property null, not empty.
        /// </summary>
        private string _TotCost;
        /// <summary>
        /// TotCost
        /// </summary>
        [XmlElement("TotCost")]
        public string TotCost
        {
            get { return _TotCost; }
            set { _TotCost = value; }
        }

        private string _PactName;
        /// <summary>
        /// PactName
        /// </summary>
        [XmlElement("PactName")]
        public string PactName
        {
            get { return _PactName; }
            set { _PactName = value; }
        }

        private string _OperCode;
        /// <summary>
        /// OperCode
        /// </summary>
        [XmlElement("OperCode")]
        public string OperCode
        {
            get { return _OperCode; }
            set { _OperCode = value; }
        }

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

        private string _RegDate;
        /// <summary>
        /// RegDate
        /// </summary>
        [XmlElement("RegDate")]
        public string RegDate
        {
            get { return _RegDate; }
            set { _RegDate = value; }
        }

        private string _ReportPrint;
        /// <summary>
        /// ReportPrint
        /// </summary>
        [XmlElement("ReportPrint")]
        public string ReportPrint
        {
            get { return _ReportPrint; }
            set { _ReportPrint = value; }
        }
    }
}
