/*
 * Carries the same four query values as the pay record detail input, namely the inpatient number,
 * date range and terminal code, but for a leave-hospital payment settlement request. Each property
 * wraps its own private field and is tagged with QField, which gives a lowercase name and a
 * Chinese label. No value is checked.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Common.QRPay;

namespace MedicalManage.Interface.Query.Terminal.LeaveHospital
{
    public class QueryLeaveHospitalPaymentSettlementIn : Serialize
    {
        private string m_InPatientID;
        [QField(QFieldName = "inpatientID", QFieldCNName = "住院号")]
        public string InPatientID
        {
            get { return m_InPatientID; }
            set { m_InPatientID = value; }
        }

        private string m_startDate;
        [QField(QFieldName = "startDate", QFieldCNName = "开始日期")]
        public string StartDate
        {
            get { return m_startDate; }
            set { m_startDate = value; }
        }

        /// <summary>
        /// The start and end dates are strings, so an end date earlier than the start date is
        /// accepted here.
        /// </summary>
        private string m_endDate;
        [QField(QFieldName = "endDate", QFieldCNName = "结束日期")]
        public string EndDate
        {
            get { return m_endDate; }
            set { m_endDate = value; }
        }

        private string m_terminalCode;

        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return m_terminalCode; }
            set { m_terminalCode = value; }
        }
    }
}
