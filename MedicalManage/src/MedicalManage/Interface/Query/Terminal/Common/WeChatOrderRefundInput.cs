/*
 * Holds the input for refunding an order: transaction number, refund number, total and refund
 * fees, merchant order number, reason and terminal. All are strings under QField names, and all of
 * those names are PascalCase except "terminal". The class inherits Serialize. No value is parsed
 * or checked here.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 订单退款输入
    /// </summary>
    public class WeChatOrderRefundInput : Serialize
    {
        private string _tradeNo;
        private string _refundNo;
        private string _totalFee;
        private string _refundFee;
        private string _outTradeNo;
        private string _refundReason;
        private string _terminal;
        /// <summary>
        /// 微信交易号
        /// </summary>
        [QField(QFieldName = "TradeNo", QFieldCNName = "微信交易号")]
        public string TradeNo
        {
            get { return _tradeNo; }
            set { _tradeNo = value; }
        }
        /// <summary>
        /// 商户系统内部的退款单号，商户系统内部唯一，同一退款单号多次请求只退一笔
        /// </summary>
        [QField(QFieldName = "RefundNo", QFieldCNName = "商户系统内部的退款单号，商户系统内部唯一，同一退款单号多次请求只退一笔")]
        public string RefundNo
        {
            // Per the summary, repeated requests that share one refund number refund only once.
            // This class only stores the value, so that behaviour relies on the caller reusing the
            // same RefundNo when it retries.
            get { return _refundNo; }
            set { _refundNo = value; }
        }
        /// <summary>
        /// 订单总金额，单位为分，只能为整数
        /// </summary>
        [QField(QFieldName = "TotalFee", QFieldCNName = "订单总金额，单位为分，只能为整数")]
        public string TotalFee
        {
            // Kept as a string even though the summary asks for a whole number of fen. "1250" fits
            // that rule, but "12.50" would be stored just the same because nothing here parses the
            // value.
            get { return _totalFee; }
            set { _totalFee = value; }
        }
        /// <summary>
        /// 退款总金额，订单总金额，单位为分，只能为整数
        /// </summary>
        [QField(QFieldName = "RefundFee", QFieldCNName = "退款总金额，订单总金额，单位为分，只能为整数")]
        public string RefundFee
        {
            // RefundFee is not compared with TotalFee anywhere in this class.
            get { return _refundFee; }
            set { _refundFee = value; }
        }
        /// <summary>
        /// 商户订单号
        /// </summary>
        [QField(QFieldName = "OutTradeNo", QFieldCNName = "商户订单号")]
        public string OutTradeNo
        {
            get { return _outTradeNo; }
            set { _outTradeNo = value; }
        }
        /// <summary>
        /// 退款的原因
        /// </summary>
        [QField(QFieldName = "RefundReason", QFieldCNName = "退款的原因")]
        public string RefundReason
        {
            get { return _refundReason; }
            set { _refundReason = value; }
        }
        /// <summary>
        /// 终端号
        /// </summary>
        [QField(QFieldName = "terminal", QFieldCNName = "终端号")]
        public string Terminal
        {
            get
            {
                return this._terminal;
            }
            set
            {
                this._terminal = value;
            }
        }
    }
}
