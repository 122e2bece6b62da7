/*
 * Result carrying one bill-account record: in-patient flow, name, invoice number, account number,
 * POS number, operator code, operator date and LeiXing, all strings with plain get/set and no
 * validation. Each [QField] uses a lower-camel QFieldName such as "invoiceNO" while the property
 * is PascalCase, and its QFieldCNName repeats the English property name instead of giving a
 * Chinese label.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Bills
{
    /// <summary>
    /// AutoAccountOut
    /// </summary>
    public class AutoAccountOut : ResultBase
    {
        /// <summary>
        /// Where Serialize.ToString writes this result, the key is the QFieldName "inPatientFlow",
        /// not the property name InPatientFlow; renaming the property alone leaves that key
        /// unchanged.
        /// </summary>
        private string _inPatientFlow;
        /// <summary>
        /// InPatientFlow
        /// </summary>
        [QField(QFieldName = "inPatientFlow", QFieldCNName = "InPatientFlow")]
        public string InPatientFlow
        {
            get { return _inPatientFlow; }
            set { _inPatientFlow = value; }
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

        /// <summary>
        /// AccountNO and InvoiceNO are independent strings; neither is derived from the other.
        /// </summary>
        private string _accountNO;
        /// <summary>
        /// AccountNO
        /// </summary>
        [QField(QFieldName = "accountNO", QFieldCNName = "AccountNO")]
        public string AccountNO
        {
            get { return _accountNO; }
            set { _accountNO = value; }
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
        /// OperDate has no enforced format; the string is stored and returned unchanged.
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

        /// <summary>
        /// LeiXing is a free string; nothing here restricts which values it may hold.
        /// </summary>
        private string _leiXing;
        /// <summary>
        /// LeiXing
        /// </summary>
        [QField(QFieldName = "leiXing", QFieldCNName = "LeiXing")]
        public string LeiXing
        {
            get { return _leiXing; }
            set { _leiXing = value; }
        }
    }
}
