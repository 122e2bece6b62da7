/*
 * Result for one invoice entry, extending ResultBase with bill batch code, bill number, random,
 * patient name, amount, date and print flag, all QField-tagged strings. The first three properties
 * have lower-camel C# names identical to their QFieldNames. The rest are Pascal-case properties
 * over lower-camel QFieldNames.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    /// <summary>
    /// QueryInvoiceReportListOut
    /// </summary>
    public class QueryInvoiceReportListOut : ResultBase
    {
        /// <summary>
        /// billBatchCode, billNo and random use QFieldNames that differ in letter case from those
        /// in UpdateInvoiceStatusIn (bILLBATCHCODE, bILLNO, rANDOM).
        /// </summary>
        private string _billBatchCode;
        /// <summary>
        /// billBatchCode
        /// </summary>
        [QField(QFieldName = "billBatchCode", QFieldCNName = "billBatchCode")]
        public string billBatchCode
        {
            get { return _billBatchCode; }
            set { _billBatchCode = value; }
        }

        private string _billNo;
        /// <summary>
        /// billNo
        /// </summary>
        [QField(QFieldName = "billNo", QFieldCNName = "billNo")]
        public string billNo
        {
            get { return _billNo; }
            set { _billNo = value; }
        }

        private string _random;
        /// <summary>
        /// random
        /// </summary>
        [QField(QFieldName = "random", QFieldCNName = "random")]
        public string random
        {
            get { return _random; }
            set { _random = value; }
        }

        private string _patientName;
        /// <summary>
        /// PatientName
        /// </summary>
        [QField(QFieldName = "patientName", QFieldCNName = "PatientName")]
        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }

        /// <summary>
        /// The amount is text and is not parsed, rounded or checked for sign.
        /// </summary>
        private string _invoiceAmount;
        /// <summary>
        /// InvoiceAmount
        /// </summary>
        [QField(QFieldName = "invoiceAmount", QFieldCNName = "InvoiceAmount")]
        public string InvoiceAmount
        {
            get { return _invoiceAmount; }
            set { _invoiceAmount = value; }
        }

        /// <summary>
        /// InvoiceDate holds text in whatever form it was set.
        /// </summary>
        private string _invoiceDate;
        /// <summary>
        /// InvoiceDate
        /// </summary>
        [QField(QFieldName = "invoiceDate", QFieldCNName = "InvoiceDate")]
        public string InvoiceDate
        {
            get { return _invoiceDate; }
            set { _invoiceDate = value; }
        }

        /// <summary>
        /// IsPrint is a string rather than a bool, and any value is stored as given.
        /// </summary>
        private string _isPrint;
        /// <summary>
        /// IsPrint
        /// </summary>
        [QField(QFieldName = "isPrint", QFieldCNName = "IsPrint")]
        public string IsPrint
        {
            get { return _isPrint; }
            set { _isPrint = value; }
        }
    }
}
