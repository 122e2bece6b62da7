/*
 * Criteria for listing health checkups: a date range, a terminal code, a checkup group type code
 * and a detail flag, each wrapping a private field.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    public class QueryHealthCheckupListIn : Serialize
    {
        private string dateFrom;
        private string dateTo;
        private string terminalCode;
        private string healthCheckupGroupTypeCode;
        /// <summary>
        /// int, so it is 0 whenever a caller never sets ReturnDetail.
        /// </summary>
        private int returnDetail;

        /// <summary>
        /// 开始日期
        /// </summary>
        [QField(QFieldName = "dateFrom", QFieldCNName = "开始日期")]
        public string DateFrom
        {
            // Dates are plain strings with no format or range check; a DateFrom later than DateTo
            // passes through as is.
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        [QField(QFieldName = "dateTo", QFieldCNName = "结束日期")]
        public string DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }


        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return terminalCode; }
            set { terminalCode = value; }
        }

        /// <summary>
        /// Unlike the three properties above, this one and ReturnDetail have no QField attribute,
        /// so they carry no English or Chinese field name.
        /// </summary>
        public string HealthCheckupGroupTypeCode
        {
            get { return healthCheckupGroupTypeCode; }
            set { healthCheckupGroupTypeCode = value; }
        }

        public int ReturnDetail
        {
            get { return returnDetail; }
            set { returnDetail = value; }
        }
    }
}
