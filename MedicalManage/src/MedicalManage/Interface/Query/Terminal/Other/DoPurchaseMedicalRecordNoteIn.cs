/*
 * Input for buying a medical record note with a card payment: the terminal, the patient and
 * registration date, the payment type and mode, the card and bank, a set of POS and bank
 * transaction fields, and the amount paid. All fifteen values are strings in private fields behind
 * get/set properties, each with a QField attribute, and the class derives from Serialize. Nothing
 * is validated, so each value is passed on exactly as the caller set it.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Other
{
    /// <summary>
    /// DoPurchaseMedicalRecordNoteIn
    /// </summary>
    public class DoPurchaseMedicalRecordNoteIn : Serialize
    {
        private string _terminalCode;
        /// <summary>
        /// TerminalCode
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "TerminalCode")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }

        private string _patientID;
        /// <summary>
        /// PatientID
        /// </summary>
        [QField(QFieldName = "patientID", QFieldCNName = "PatientID")]
        public string PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        /// <summary>
        /// RegDate is a string, so no date parsing occurs here, and its format is whatever the
        /// caller supplies.
        /// </summary>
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
        /// PayTypeID and PayModeName are set separately; nothing here keeps the name consistent
        /// with the ID.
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

        private string _payModeName;
        /// <summary>
        /// PayModeName
        /// </summary>
        [QField(QFieldName = "payModeName", QFieldCNName = "PayModeName")]
        public string PayModeName
        {
            get { return _payModeName; }
            set { _payModeName = value; }
        }

        /// <summary>
        /// PayCardNo is stored and exposed in full as given, with no masking in this class.
        /// </summary>
        private string _payCardNo;
        /// <summary>
        /// PayCardNo
        /// </summary>
        [QField(QFieldName = "payCardNo", QFieldCNName = "PayCardNo")]
        public string PayCardNo
        {
            get { return _payCardNo; }
            set { _payCardNo = value; }
        }

        private string _payBank;
        /// <summary>
        /// PayBank
        /// </summary>
        [QField(QFieldName = "payBank", QFieldCNName = "PayBank")]
        public string PayBank
        {
            get { return _payBank; }
            set { _payBank = value; }
        }

        /// <summary>
        /// PosSerial, BatchNo, ReferenceNo, BankTerminalNo and MerchantsNo are independent strings;
        /// none is checked for presence, so a missing one stays null.
        /// </summary>
        private string _posSerial;
        /// <summary>
        /// PosSerial
        /// </summary>
        [QField(QFieldName = "posSerial", QFieldCNName = "PosSerial")]
        public string PosSerial
        {
            get { return _posSerial; }
            set { _posSerial = value; }
        }

        private string _batchNo;
        /// <summary>
        /// BatchNo
        /// </summary>
        [QField(QFieldName = "batchNo", QFieldCNName = "BatchNo")]
        public string BatchNo
        {
            get { return _batchNo; }
            set { _batchNo = value; }
        }

        private string _referenceNo;
        /// <summary>
        /// ReferenceNo
        /// </summary>
        [QField(QFieldName = "referenceNo", QFieldCNName = "ReferenceNo")]
        public string ReferenceNo
        {
            get { return _referenceNo; }
            set { _referenceNo = value; }
        }

        private string _bankTerminalNo;
        /// <summary>
        /// BankTerminalNo
        /// </summary>
        [QField(QFieldName = "bankTerminalNo", QFieldCNName = "BankTerminalNo")]
        public string BankTerminalNo
        {
            get { return _bankTerminalNo; }
            set { _bankTerminalNo = value; }
        }

        private string _merchantsNo;
        /// <summary>
        /// MerchantsNo
        /// </summary>
        [QField(QFieldName = "merchantsNo", QFieldCNName = "MerchantsNo")]
        public string MerchantsNo
        {
            get { return _merchantsNo; }
            set { _merchantsNo = value; }
        }

        /// <summary>
        /// Bank date and time are kept as two separate strings, so a consumer that needs a single
        /// timestamp must join them; no combined value is built here.
        /// </summary>
        private string _bankServerDate;
        /// <summary>
        /// BankServerDate
        /// </summary>
        [QField(QFieldName = "bankServerDate", QFieldCNName = "BankServerDate")]
        public string BankServerDate
        {
            get { return _bankServerDate; }
            set { _bankServerDate = value; }
        }

        private string _bankServerTime;
        /// <summary>
        /// BankServerTime
        /// </summary>
        [QField(QFieldName = "bankServerTime", QFieldCNName = "BankServerTime")]
        public string BankServerTime
        {
            get { return _bankServerTime; }
            set { _bankServerTime = value; }
        }

        /// <summary>
        /// PayAmount is text rather than a decimal, so no rounding, currency or sign check applies;
        /// for example "12.50" and "12.5" stay different strings.
        /// </summary>
        private string _payAmount;
        /// <summary>
        /// PayAmount
        /// </summary>
        [QField(QFieldName = "payAmount", QFieldCNName = "PayAmount")]
        public string PayAmount
        {
            get { return _payAmount; }
            set { _payAmount = value; }
        }
    }
}
