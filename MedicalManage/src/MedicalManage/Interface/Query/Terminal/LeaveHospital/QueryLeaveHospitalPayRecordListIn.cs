/*
 * Carries a terminal's request for an inpatient's payment records over a date range. It has four
 * strings, each tagged with a QField name equal to its camel-case field name. It derives from
 * Serialize and has no logic.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.LeaveHospital
{
    public class QueryLeaveHospitalPayRecordListIn : Serialize
    {
        private string inpatientID;
        /// <summary>
        /// 	725708 住院号
        /// </summary>	
        [QField(QFieldName = "inpatientID", QFieldCNName = "住院号")]
        public string InPatientID
        {
            get { return inpatientID; }
            set { inpatientID = value; }
        }

        /// <summary>
        /// Start and end dates are plain strings, so neither their format nor whether the start
        /// precedes the end is checked here.
        /// </summary>
        private string startDate;
        /// <summary>
        ///  	2017-05-13 startDate 开始日期
        /// </summary>
        [QField(QFieldName = "startDate", QFieldCNName = "开始日期")]
        public string StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        private string endDate;
        /// <summary>
        /// 	2017-05-13 endDate 结束日期
        /// </summary>
        [QField(QFieldName = "endDate", QFieldCNName = "结束日期")]
        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
         
        private string terminalCode;		
        /// <summary>
        ///  	1 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return terminalCode; }
            set { terminalCode = value; }
        }
    }
}
