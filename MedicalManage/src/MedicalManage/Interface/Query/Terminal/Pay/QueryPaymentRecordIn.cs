/*
 * Input for querying payment records of a patient's all-in-one card: patient identifier, date
 * range and terminal code, each a string property tagged with QField.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    /// <summary>
    /// 查询一卡通缴费记录DataInput
    /// </summary>
    public class QueryPaymentRecordIn : Serialize
    {
        /// <summary>
        /// 患者编号
        /// </summary>
        private string patientID;

        /// <summary>
        /// 患者编号
        /// </summary>
        [QField(QFieldName = "patientNO", QFieldCNName = "患者编号")]
        public string PatientID
        {
            // The property is PatientID but its QField key is patientNO, so the key and the
            // property name differ.
            get { return patientID; }
            set { patientID = value; }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        private string startDate;

        /// <summary>
        /// 开始日期
        /// </summary>
        [QField(QFieldName = "startDate", QFieldCNName = "开始日期")]
        public string StartDate
        {
            // Dates are plain strings. This class checks neither their format nor that startDate
            // comes before endDate, so any order or an empty value is kept as set.
            get { return startDate; }
            set { startDate = value; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        private string endDate;

        /// <summary>
        /// 结束日期
        /// </summary>
        [QField(QFieldName = "endDate", QFieldCNName = "结束日期")]
        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        /// <summary>
        /// 终端编号
        /// </summary>
        private string terminalCode;

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return terminalCode; }
            set { terminalCode = value; }
        }

    }

}
