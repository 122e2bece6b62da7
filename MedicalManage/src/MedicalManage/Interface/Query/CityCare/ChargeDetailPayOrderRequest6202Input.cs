namespace MedicalManage.Interface.Query.CityCare
{
    /// <summary>
    /// 缴费明细支付订单申请
    /// </summary>
    public class ChargeDetailPayOrderRequest6202Input
    {
        /// <summary>
        /// 支付授权单号
        /// </summary>
        private string _payAuthNo;

        /// <summary>
        /// 正向支付-必填，退费字段为空
        /// </summary>
        private string _payOrdId;

        /// <summary>
        /// 支付安全校验码
        /// </summary>
        private string _payToken;

        /// <summary>
        /// 支付机构医院编码
        /// </summary>
        private string _orgCodg;

        /// <summary>
        /// 机构业务流水号
        /// </summary>
        private string _orgBizSer;

        /// <summary>
        /// 就诊ID
        /// </summary>
        private string _mdtrtId;

        /// <summary>
        /// 收费批次号
        /// </summary>
        private string _chrgBchno;

        /// <summary>
        /// 扩展字段：
        /// </summary>
        private string _expContent;

        /// <summary>
        /// 支付授权单号
        /// </summary>
        public string payAuthNo
        {

            // No member checks its value. The rule that payOrdId is required for a payment and
            // empty for a refund is left to the code that fills this object.
            get { return _payAuthNo; }
            set { _payAuthNo = value; }
        }
        /// <summary>
        /// 正向支付-必填，退费字段为空
        /// </summary>
        public string payOrdId
        {

            get { return _payOrdId; }
            set { _payOrdId = value; }
        }
        /// <summary>
        /// 支付安全校验码
        /// </summary>
        public string payToken
        {

            get { return _payToken; }
            set { _payToken = value; }
        }
        /// <summary>
        /// 支付机构医院编码
        /// </summary>
        public string orgCodg
        {

            get { return _orgCodg; }
            set { _orgCodg = value; }
        }
        /// <summary>
        /// 机构业务流水号
        /// </summary>
        public string orgBizSer
        {

            get { return _orgBizSer; }
            set { _orgBizSer = value; }
        }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrtId
        {

            get { return _mdtrtId; }
            set { _mdtrtId = value; }
        }
        /// <summary>
        /// 收费批次号
        /// </summary>
        public string chrgBchno
        {

            // Every field is a string, so numeric-looking identifiers such as the batch number
            // keep their leading zeros and exact text.
            get { return _chrgBchno; }
            set { _chrgBchno = value; }
        }
        /// <summary>
        /// 扩展字段：
        /// </summary>
        public string expContent
        {

            // Structured extension data must already be turned into text before it is set here.
            get { return _expContent; }
            set { _expContent = value; }
        }
    }
}
