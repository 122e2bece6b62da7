/*
 * Result for the inpatient payment record list, adding a date, an amount and a print marker to
 * ResultBase. Each is a QField-tagged string with a plain getter and setter.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.InHospital
{
    /// <summary>
    /// QueryInHospitalPayRecordListOut
    /// </summary>
    public class QueryInHospitalPayRecordListOut : ResultBase
    {
        /// <summary>
        /// The date is a plain string and is not parsed.
        /// </summary>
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

        /// <summary>
        /// OutReportPrint is text rather than a bool, so any marker value the setter receives is
        /// kept, and nothing here interprets it.
        /// </summary>
        private string _outReportPrint;
        /// <summary>
        /// OutReportPrint
        /// </summary>
        [QField(QFieldName = "outReportPrint", QFieldCNName = "OutReportPrint")]
        public string OutReportPrint
        {
            get { return _outReportPrint; }
            set { _outReportPrint = value; }
        }
    }
}
