/*
 * Describes one print record to upload: the transaction number and date, the patient and the card
 * used, paper and business type, supplier, operator, print type, terminal and operation type. Each
 * of the thirteen values is a string in a private field behind a get/set property with a QField
 * attribute, and the class derives from Serialize. Instances are collected in
 * UploadPrintDataIn.List, which holds the terminal code and record date that apply to the whole
 * upload.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory.UploadPrintData
{
    /// <summary>
    /// 上传打印记录的一条（与 hisUploadPrintDataIn.Item 一一对应）
    /// </summary>
    public class UploadPrintDataItem : Serialize
    {
        /// <summary>
        /// TransNO has no format check, and nothing in this class keeps it unique across the items
        /// of one upload, so duplicates pass through unchanged.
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
        /// CardNO and CardTypeID are set independently; this class does not check that the number
        /// fits the stated card type.
        /// </summary>
        private string _cardNO;
        /// <summary>
        /// CardNO
        /// </summary>
        [QField(QFieldName = "cardNO", QFieldCNName = "CardNO")]
        public string CardNO
        {
            get { return _cardNO; }
            set { _cardNO = value; }
        }

        private string _cardTypeID;
        /// <summary>
        /// CardTypeID
        /// </summary>
        [QField(QFieldName = "cardTypeID", QFieldCNName = "CardTypeID")]
        public string CardTypeID
        {
            get { return _cardTypeID; }
            set { _cardTypeID = value; }
        }

        /// <summary>
        /// PaperType, BussType, PrintType and OperType hold codes as text; their allowed values are
        /// not enforced here, so any string, including an empty one, is accepted.
        /// </summary>
        private string _paperType;
        /// <summary>
        /// PaperType
        /// </summary>
        [QField(QFieldName = "paperType", QFieldCNName = "PaperType")]
        public string PaperType
        {
            get { return _paperType; }
            set { _paperType = value; }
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

        private string _supplier;
        /// <summary>
        /// Supplier
        /// </summary>
        [QField(QFieldName = "supplier", QFieldCNName = "Supplier")]
        public string Supplier
        {
            get { return _supplier; }
            set { _supplier = value; }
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
        /// TransDate is text, not a DateTime, so its format is whatever the caller supplies, and no
        /// parsing or time-zone handling happens here.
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

        private string _printType;
        /// <summary>
        /// PrintType
        /// </summary>
        [QField(QFieldName = "printType", QFieldCNName = "PrintType")]
        public string PrintType
        {
            get { return _printType; }
            set { _printType = value; }
        }

        /// <summary>
        /// The property and its QField name are both spelled termianlCode, which differs from the
        /// terminalCode name on UploadPrintDataIn; a terminal code placed on an item goes under
        /// this name, not that one.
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
