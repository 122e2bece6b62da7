/*
 * Filters a QR-payment order list by patient and a date range, all held as strings.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 扫码支付订单列表查询输入类
    /// </summary>
    public class QRPayQueryOrderListInput : Serialize
    {
        private string v_PatientID;
        /// <summary>
        /// 患者编号
        /// </summary>
        [QField(QFieldName = "PatientID", QFieldCNName = "患者编号")]
        public string PatientID
        {
            get { return v_PatientID; }
            set { v_PatientID = value; }
        }

        /// <summary>
        /// StartDay and EndDay are stored unparsed, and the labelled yyyy-MM-dd format is not
        /// enforced here. A malformed or reversed range therefore passes through unchanged. An
        /// ordinal comparison of the two strings only follows date order when both keep that
        /// zero-padded format.
        /// </summary>
        private string v_StartDay;
        /// <summary>
        /// 开始日期 yyyy-MM-dd
        /// </summary>
        [QField(QFieldName = "StartDay", QFieldCNName = "开始日期 yyyy-MM-dd")]
        public string StartDay
        {
            get { return v_StartDay; }
            set { v_StartDay = value; }
        }

        private string v_EndDay;
        /// <summary>
        /// 结束日期 yyyy-MM-dd
        /// </summary>
        [QField(QFieldName = "EndDay", QFieldCNName = "结束日期 yyyy-MM-dd")]
        public string EndDay
        {
            get { return v_EndDay; }
            set { v_EndDay = value; }
        }
    }
}
