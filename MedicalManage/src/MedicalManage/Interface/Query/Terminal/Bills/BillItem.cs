/*
 * Holds one transaction row of a bill upload as fifteen text properties, each backed by a private
 * field and tagged with QField carrying a lowerCamel field name and a display label. Every value
 * is kept as a string, including the amount, the date and the type codes, so nothing here parses,
 * range-checks or defaults them, and an unset property reads as null. Rows are gathered into the
 * List of UploadBillsIn, which pairs them with a single terminal code and bill date. No property
 * depends on another: setting one leaves the rest unchanged, and every getter returns its field
 * exactly as last set.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Bills
{
    /// <summary>
    /// BillItem
    /// </summary>
    public class BillItem : Serialize
    {
        /// <summary>
        /// TransNO, OutTransNO and OutTransNoSurce are three independent strings; nothing in this
        /// class links them or checks that any of them is filled.
        /// </summary>
        private string _transNO;
        /// <summary>
        /// TransNO
        /// </summary>
        [QField(QFieldName = "transNO", QFieldCNName = "TransNO")]
        public string TransNO
        {
            get { return _transNO; }
            set { _transNO = value; }
        }

        private string _patientNO;
        /// <summary>
        /// PatientNO
        /// </summary>
        [QField(QFieldName = "patientNO", QFieldCNName = "PatientNO")]
        public string PatientNO
        {
            get { return _patientNO; }
            set { _patientNO = value; }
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

        private string _invoiceNO;
        /// <summary>
        /// InvoiceNO
        /// </summary>
        [QField(QFieldName = "invoiceNO", QFieldCNName = "InvoiceNO")]
        public string InvoiceNO
        {
            get { return _invoiceNO; }
            set { _invoiceNO = value; }
        }

        private string _outTransNO;
        /// <summary>
        /// OutTransNO
        /// </summary>
        [QField(QFieldName = "outTransNO", QFieldCNName = "OutTransNO")]
        public string OutTransNO
        {
            get { return _outTransNO; }
            set { _outTransNO = value; }
        }

        /// <summary>
        /// The card number is a string, so leading zeros and any separators are kept exactly as
        /// given.
        /// </summary>
        private string _bankCardNO;
        /// <summary>
        /// BankCardNO
        /// </summary>
        [QField(QFieldName = "bankCardNO", QFieldCNName = "BankCardNO")]
        public string BankCardNO
        {
            get { return _bankCardNO; }
            set { _bankCardNO = value; }
        }

        private string _posNO;
        /// <summary>
        /// PosNO
        /// </summary>
        [QField(QFieldName = "posNO", QFieldCNName = "PosNO")]
        public string PosNO
        {
            get { return _posNO; }
            set { _posNO = value; }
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
        /// The date is text in whatever form the caller set; no conversion to DateTime happens
        /// here, so sorting rows by date needs parsing first.
        /// </summary>
        private string _transDate;
        /// <summary>
        /// TransDate
        /// </summary>
        [QField(QFieldName = "transDate", QFieldCNName = "TransDate")]
        public string TransDate
        {
            get { return _transDate; }
            set { _transDate = value; }
        }

        /// <summary>
        /// PayTypeID, BussType and OperType are free text rather than enums, so any value is
        /// accepted and must be matched as a string.
        /// </summary>
        private string _payTypeID;
        /// <summary>
        /// PayTypeID
        /// </summary>
        [QField(QFieldName = "payTypeID", QFieldCNName = "PayTypeID")]
        public string PayTypeID
        {
            get { return _payTypeID; }
            set { _payTypeID = value; }
        }

        /// <summary>
        /// The fee is text rather than decimal, so a value such as "12.50" keeps its exact digits;
        /// adding fees across rows needs parsing first, because joining the strings "10" and "5"
        /// gives "105".
        /// </summary>
        private string _totalFee;
        /// <summary>
        /// TotalFee
        /// </summary>
        [QField(QFieldName = "totalFee", QFieldCNName = "TotalFee")]
        public string TotalFee
        {
            get { return _totalFee; }
            set { _totalFee = value; }
        }

        private string _bussType;
        /// <summary>
        /// BussType
        /// </summary>
        [QField(QFieldName = "bussType", QFieldCNName = "BussType")]
        public string BussType
        {
            get { return _bussType; }
            set { _bussType = value; }
        }

        /// <summary>
        /// The QFieldName keeps the property's spelling letter for letter, so the external name is
        /// exactly outTransNoSurce.
        /// </summary>
        private string _outTransNoSurce;
        /// <summary>
        /// OutTransNoSurce
        /// </summary>
        [QField(QFieldName = "outTransNoSurce", QFieldCNName = "OutTransNoSurce")]
        public string OutTransNoSurce
        {
            get { return _outTransNoSurce; }
            set { _outTransNoSurce = value; }
        }

        /// <summary>
        /// Each row has its own TermianlCode, separate from terminalCode on UploadBillsIn; nothing
        /// here checks that the two match.
        /// </summary>
        private string _termianlCode;
        /// <summary>
        /// TermianlCode
        /// </summary>
        [QField(QFieldName = "termianlCode", QFieldCNName = "TermianlCode")]
        public string TermianlCode
        {
            get { return _termianlCode; }
            set { _termianlCode = value; }
        }

        private string _operType;
        /// <summary>
        /// OperType
        /// </summary>
        [QField(QFieldName = "operType", QFieldCNName = "OperType")]
        public string OperType
        {
            get { return _operType; }
            set { _operType = value; }
        }
    }
}
