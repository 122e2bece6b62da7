/*
 * Result describing one inpatient prepayment, extending ResultBase with seven QField-tagged
 * strings: inpatient flow number, transaction flow number, amount, payment mode name, settled
 * flag, terminal code and date. Each property only stores and returns its private field, so no
 * conversion takes place in this class, such as reading Amount as a number or IsSettled as a flag.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    /// <summary>
    /// QueryInHospitalPrePayRecordOut
    /// </summary>
    public class QueryInHospitalPrePayRecordOut : ResultBase
    {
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

        /// <summary>
        /// InPatientFlow and TranFlow are separate serials, and setting one does not affect the
        /// other.
        /// </summary>
        private string _tranFlow;
        /// <summary>
        /// TranFlow
        /// </summary>
        [QField(QFieldName = "tranFlow", QFieldCNName = "TranFlow")]
        public string TranFlow
        {
            get { return _tranFlow; }
            set { _tranFlow = value; }
        }

        private string _amount;
        /// <summary>
        /// Amount
        /// </summary>
        [QField(QFieldName = "amount", QFieldCNName = "Amount")]
        public string Amount
        {
            get { return _amount; }
            set { _amount = value; }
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
        /// IsSettled is a string, so any text is accepted and none is mapped to a bool here.
        /// </summary>
        private string _isSettled;
        /// <summary>
        /// IsSettled
        /// </summary>
        [QField(QFieldName = "isSettled", QFieldCNName = "IsSettled")]
        public string IsSettled
        {
            get { return _isSettled; }
            set { _isSettled = value; }
        }

        /// <summary>
        /// The result carries its own TerminalCode, with the same QFieldName, terminalCode, as the
        /// request classes.
        /// </summary>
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

        private string _date;
        /// <summary>
        /// Date
        /// </summary>
        [QField(QFieldName = "date", QFieldCNName = "Date")]
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }
    }
}
