/*
 * Carries the inputs for listing prepayment records: a patient, a date range and a terminal code,
 * each tagged with a QField name and label. The dates are plain strings that are neither parsed
 * nor compared, so their format and order are left to the caller and to whatever reads them.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal
{
    /// <summary>
    /// 查询预交金记录列数据输入-DTO
    /// </summary>
    public class QueryPrepaymentRecordListIn : Serialize
    {

        #region 属性

        /// <summary>
        /// As in the prepay request, the QFieldName is patientNO rather than the property name
        /// PatientID.
        /// </summary>
        private string _patientID;

        #region PatientID

        /// <summary>
        /// 患者编号
        /// </summary>
        [QField(QFieldName = "patientNO", QFieldCNName = "患者编号")]
        public string PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }
        #endregion

        /// <summary>
        /// The two ends of the range are independent fields; nothing here stops EndDate from being
        /// earlier than StartDate or either one from being null.
        /// </summary>
        private string _startDate;

        #region StartDate

        /// <summary>
        /// 开始日
        /// </summary>
        [QField(QFieldName = "startDate", QFieldCNName = "开始日期")]
        public string StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        #endregion

        private string _endDate;
        

        #region EndDate

        /// <summary>
        /// 结束日期
        /// </summary>
        [QField(QFieldName = "endDate", QFieldCNName = "结束日期")]
        public string EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        #endregion




        private string _terminalCode;
      

        #region TerminalCode

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }
        #endregion



        #endregion
    }
}
