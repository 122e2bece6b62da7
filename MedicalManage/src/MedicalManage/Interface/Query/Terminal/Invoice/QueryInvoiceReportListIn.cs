/*
 * Holds the inputs for a ledger query by patient: the patient ID, a begin and end date, and the
 * terminal code, each behind a QField-tagged pass-through property.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    /// <summary>
    /// 查询分户账接口入参
    /// </summary>
    public class QueryInvoiceReportListIn : Serialize
    {
        /// <summary>
        /// The backing field names do not follow the properties: _TransCode stores PatientID,
        /// _TransNO stores BeginDate and _TransDate stores EndDate, so edits must go by the
        /// property each field serves.
        /// </summary>
        private string _TransCode;
        /// <summary>
        /// This QField tag sits above the doc comment but still applies to PatientID, the next
        /// member declared.
        /// </summary>
        [QField(QFieldName = "PatientID", QFieldCNName = "PatientID")]

        /// <summary>
        /// PatientID
        /// </summary>
        public string PatientID
        {
            get { return _TransCode; }
            set { _TransCode = value; }
        }

        private string _TransNO;
        /// <summary>
        /// BeginDate
        /// </summary>	
        [QField(QFieldName = "BeginDate", QFieldCNName = "BeginDate")]
        public string BeginDate
        {
            get { return _TransNO; }
            set { _TransNO = value; }
        }



        private string _TransDate;
        /// <summary>
        /// EndDate
        /// </summary>
        [QField(QFieldName = "EndDate", QFieldCNName = "EndDate")]
        public string EndDate
        {
            get { return _TransDate; }
            set { _TransDate = value; }
        }

        private string _TermianlCode;
        /// <summary>
        /// terminalCode
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "terminalCode")]
        public string TerminalCode
        {
            get { return _TermianlCode; }
            set { _TermianlCode = value; }
        }
    }
}
