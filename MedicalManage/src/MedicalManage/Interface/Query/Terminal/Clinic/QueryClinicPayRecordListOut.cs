/*
 * Describes one row of a clinic pay record list, deriving from ResultBase and adding text fields
 * for the invoice, cost, pact, operator, patient name, dates and print status. Nothing is parsed
 * or validated: an amount such as "120.00" stays a string, and unset fields read as null. The
 * detail request and the print-status update in this namespace also hold an invoice number, but
 * under the name invoiceNO.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Clinic
{
    /// <summary>
    /// QueryClinicPayRecordListOut
    /// </summary>
    public class QueryClinicPayRecordListOut : ResultBase
    {
        private string _invoiceNo;
        /// <summary>
        /// InvoiceNo
        /// </summary>
        [QField(QFieldName = "invoiceNo", QFieldCNName = "InvoiceNo")]
        public string InvoiceNo
        {
            get { return _invoiceNo; }
            set { _invoiceNo = value; }
        }

        /// <summary>
        /// The cost is text; summing rows needs parsing first, because joining "10" and "5" as
        /// strings gives "105".
        /// </summary>
        private string _totalCost;
        /// <summary>
        /// TotalCost
        /// </summary>
        [QField(QFieldName = "totalCost", QFieldCNName = "TotalCost")]
        public string TotalCost
        {
            get { return _totalCost; }
            set { _totalCost = value; }
        }

        /// <summary>
        /// Holds only the pact's display name; no pact code travels alongside it in this row.
        /// </summary>
        private string _pactName;
        /// <summary>
        /// PactName
        /// </summary>
        [QField(QFieldName = "pactName", QFieldCNName = "PactName")]
        public string PactName
        {
            get { return _pactName; }
            set { _pactName = value; }
        }

        private string _operCode;
        /// <summary>
        /// OperCode
        /// </summary>
        [QField(QFieldName = "operCode", QFieldCNName = "OperCode")]
        public string OperCode
        {
            get { return _operCode; }
            set { _operCode = value; }
        }

        /// <summary>
        /// The operator date and the registration date are separate strings with no format
        /// enforced, so comparing or ordering them needs parsing.
        /// </summary>
        private string _operDate;
        /// <summary>
        /// OperDate
        /// </summary>
        [QField(QFieldName = "operDate", QFieldCNName = "OperDate")]
        public string OperDate
        {
            get { return _operDate; }
            set { _operDate = value; }
        }

        private string _name;
        /// <summary>
        /// Name
        /// </summary>
        [QField(QFieldName = "name", QFieldCNName = "Name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _regDate;
        /// <summary>
        /// RegDate
        /// </summary>
        [QField(QFieldName = "regDate", QFieldCNName = "RegDate")]
        public string RegDate
        {
            get { return _regDate; }
            set { _regDate = value; }
        }

        /// <summary>
        /// Uses the same QFieldName, reportPrint, as QueryCaseHistoryListOut, and is likewise held
        /// as text rather than a bool.
        /// </summary>
        private string _reportPrint;
        /// <summary>
        /// ReportPrint
        /// </summary>
        [QField(QFieldName = "reportPrint", QFieldCNName = "ReportPrint")]
        public string ReportPrint
        {
            get { return _reportPrint; }
            set { _reportPrint = value; }
        }
    }
}
