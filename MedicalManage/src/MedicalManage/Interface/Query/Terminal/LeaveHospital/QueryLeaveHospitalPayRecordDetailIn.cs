/*
 * Carries the inpatient number, date range and terminal code for a leave-hospital pay record
 * detail query. Each property is tagged with QField, which gives a lowercase name and a Chinese
 * label. Dates are plain strings, so nothing here checks their format or that the start comes
 * before the end.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.LeaveHospital
{
    public class QueryLeaveHospitalPayRecordDetailIn : Serialize
    {
        /// <summary>
        /// 住院号
        /// </summary>
        private string m_InPatientID;
        /// <summary>
        /// The QField name "inpatientID" differs in case from the property name InPatientID; the
        /// two spellings are not interchangeable.
        /// </summary>
        [QField(QFieldName = "inpatientID", QFieldCNName = "住院号")]
        public string InPatientID
        {
            get { return m_InPatientID; }
            set { m_InPatientID = value; }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        private string m_startDate;
        [QField(QFieldName = "startDate", QFieldCNName = "开始日期")]
        public string StartDate
        {
            get { return m_startDate; }
            set { m_startDate = value; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        private string m_endDate;
        [QField(QFieldName = "endDate", QFieldCNName = "结束日期")]
        public string EndDate
        {
            get { return m_endDate; }
            set { m_endDate = value; }
        }

        /// <summary>
        /// 终端编号
        /// </summary>
        private string m_terminalCode;
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return m_terminalCode; }
            set { m_terminalCode = value; }
        }
    }
}
