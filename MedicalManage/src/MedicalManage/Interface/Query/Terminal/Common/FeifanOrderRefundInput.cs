/*
 * Holds the input for refunding an order: the gateway trade number, the merchant order number, an
 * operation, a refund reason, a refund amount and a refund request number. Each is a string under
 * a snake_case QField name, and the class inherits Serialize. Nothing here requires any of these
 * values to be set.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 订单退款输入
    /// </summary>
    public class FeifanOrderRefundInput : Serialize
    {
        private string _tradeNo;
        private string _outTradeNo;
        private string _operation;
        private string _refundReason;
        private string _refundAmount;
        private string _outRequestNo;
        /// <summary>
        /// 飞凡订单号
        /// </summary>
        [QField(QFieldName = "trade_no", QFieldCNName = "飞凡订单号")]
        public string trade_no
        {
            // Both trade_no and out_trade_no are stored. The class neither requires one of them
            // nor chooses between them.
            get { return _tradeNo; }
            set { _tradeNo = value; }
        }
        /// <summary>
        /// 商户订单号
        /// </summary>
        [QField(QFieldName = "out_trade_no", QFieldCNName = "商户订单号")]
        public string out_trade_no
        {
            get { return _outTradeNo; }
            set { _outTradeNo = value; }
        }
        /// <summary>
        /// 挂号，缴费。。。 
        /// </summary>
        [QField(QFieldName = "operation", QFieldCNName = "挂号，缴费。。。 ")]
        public string operation
        {
            get { return _operation; }
            set { _operation = value; }
        }
        /// <summary>
        /// 退费原因
        /// </summary>
        [QField(QFieldName = "refund_reason", QFieldCNName = "退费原因")]
        public string refund_reason
        {
            get { return _refundReason; }
            set { _refundReason = value; }
        }
        /// <summary>
        /// 退费金额
        /// </summary>
        [QField(QFieldName = "refund_amount", QFieldCNName = "退费金额")]
        public string refund_amount
        {
            // Kept as an unparsed string, so nothing here compares it with the order amount or
            // rejects an empty value.
            get { return _refundAmount; }
            set { _refundAmount = value; }
        }
        /// <summary>
        /// 退款请求号，标识一次退款请求
        /// </summary>
        [QField(QFieldName = "out_request_no", QFieldCNName = "退款请求号，标识一次退款请求")]
        public string out_request_no
        {
            // The class neither generates nor checks this number. Making each value identify one
            // refund request, as the summary says, is the caller's job.
            get { return _outRequestNo; }
            set { _outRequestNo = value; }
        }
    }
}
