/*
 * Result of querying an Alipay face-to-face order, extending ResultBase with the trade
 * identifiers, buyer identity, trade status, amounts and payout time, each as a string. Each
 * QFieldName equals its snake_case property name, and QFieldCNName carries the Chinese label.
 * AlipayF2FOrderQueryInput sends the same out_trade_no that this class also holds. Nothing here
 * parses, validates or relates one field to another.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 支付宝当面付订单查询输出类
    /// </summary>
    public class AlipayF2FOrderQueryOutput : ResultBase
    {
        private string _out_trade_no;
        /// <summary>
        /// 商户订单号
        /// </summary>
        [QField(QFieldName = "out_trade_no", QFieldCNName = "商户订单号")]
        public string out_trade_no
        {
            get { return _out_trade_no; }
            set { _out_trade_no = value; }
        }

        private string _trade_no;
        /// <summary>
        /// 支付宝交易号
        /// </summary>
        [QField(QFieldName = "trade_no", QFieldCNName = "支付宝交易号")]
        public string trade_no
        {
            get { return _trade_no; }
            set { _trade_no = value; }
        }

        /// <summary>
        /// The buyer identifiers are stored as received; an unset value reads as null.
        /// </summary>
        private string _open_id;
        /// <summary>
        /// 买家支付宝用户号
        /// </summary>
        [QField(QFieldName = "open_id", QFieldCNName = "买家支付宝用户号")]
        public string open_id
        {
            get { return _open_id; }
            set { _open_id = value; }
        }

        private string _buyer_logon_id;
        /// <summary>
        /// 买家支付宝账号
        /// </summary>
        [QField(QFieldName = "buyer_logon_id", QFieldCNName = "买家支付宝账号")]
        public string buyer_logon_id
        {
            get { return _buyer_logon_id; }
            set { _buyer_logon_id = value; }
        }

        /// <summary>
        /// The status is plain text, not an enum, so callers compare strings; a value outside the
        /// four listed is stored unchanged.
        /// </summary>
        private string _trade_status;
        /// <summary>
        /// 交易状态：WAIT_BUYER_PAY 等待付款、TRADE_CLOSED 已关闭、TRADE_SUCCESS 支付成功、TRADE_FINISHED 交易结束
        /// </summary>
        [QField(QFieldName = "trade_status", QFieldCNName = "交易状态：WAIT_BUYER_PAY 等待付款、TRADE_CLOSED 已关闭、TRADE_SUCCESS 支付成功、TRADE_FINISHED 交易结束")]
        public string trade_status
        {
            get { return _trade_status; }
            set { _trade_status = value; }
        }

        private string _total_amount;
        /// <summary>
        /// 订单金额，单位为元
        /// </summary>
        [QField(QFieldName = "total_amount", QFieldCNName = "订单金额，单位为元")]
        public string total_amount
        {
            get { return _total_amount; }
            set { _total_amount = value; }
        }

        /// <summary>
        /// Kept separate from total_amount; both are yuan strings and nothing here checks that they
        /// agree, so "10.00" and "9.50" can both be stored side by side.
        /// </summary>
        private string _buyer_pay_amount;
        /// <summary>
        /// 买家实付金额，单位为元
        /// </summary>
        [QField(QFieldName = "buyer_pay_amount", QFieldCNName = "买家实付金额，单位为元")]
        public string buyer_pay_amount
        {
            get { return _buyer_pay_amount; }
            set { _buyer_pay_amount = value; }
        }

        /// <summary>
        /// The payout time is text, with no format parsing in this class.
        /// </summary>
        private string _send_pay_date;
        /// <summary>
        /// 本次交易打款给卖家的时间
        /// </summary>
        [QField(QFieldName = "send_pay_date", QFieldCNName = "本次交易打款给卖家的时间")]
        public string send_pay_date
        {
            get { return _send_pay_date; }
            set { _send_pay_date = value; }
        }
    }
}
