/*
 * Result object for an order read from stored records, derived from ResultBase. It holds fewer
 * string fields than the API output: both order numbers, the trade state with its description, and
 * the order and cash amounts in cents. Field names are snake_case as in the API output, but the
 * platform order number appears here as trade_no rather than transaction_id.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 微信订单查询（数据库记录）输出类
    /// </summary>
    public class WeChatOrderQueryWithDBOutput : ResultBase
    {
        /// <summary>
        /// 商户订单号
        /// </summary>
        private string _out_trade_no;
        [QField(QFieldName = "out_trade_no", QFieldCNName = "商户订单号")]
        public string out_trade_no
        {
            get { return _out_trade_no; }
            set { _out_trade_no = value; }
        }

        /// <summary>
        /// 微信支付订单号
        /// </summary>
        private string _trade_no;
        /// <summary>
        /// This is named trade_no here but transaction_id in the API output. A copy between the two
        /// classes that matches properties by name would leave this field unset.
        /// </summary>
        [QField(QFieldName = "trade_no", QFieldCNName = "微信支付订单号")]
        public string trade_no
        {
            get { return _trade_no; }
            set { _trade_no = value; }
        }

        /// <summary>
        /// 交易状态
        /// </summary>
        private string _trade_state;
        [QField(QFieldName = "trade_state", QFieldCNName = "交易状态")]
        public string trade_state
        {
            get { return _trade_state; }
            set { _trade_state = value; }
        }

        /// <summary>
        /// 交易状态描述
        /// </summary>
        private string _trade_state_desc;
        [QField(QFieldName = "trade_state_desc", QFieldCNName = "交易状态描述")]
        public string trade_state_desc
        {
            get { return _trade_state_desc; }
            set { _trade_state_desc = value; }
        }

        /// <summary>
        /// 订单金额（分）
        /// </summary>
        private string _total_fee;
        /// <summary>
        /// Both amounts are cents held as text, so "200" is 2.00. Nothing checks that cash_fee
        /// stays within total_fee.
        /// </summary>
        [QField(QFieldName = "total_fee", QFieldCNName = "订单金额（分）")]
        public string total_fee
        {
            get { return _total_fee; }
            set { _total_fee = value; }
        }

        /// <summary>
        /// 现金支付金额（分）
        /// </summary>
        private string _cash_fee;
        [QField(QFieldName = "cash_fee", QFieldCNName = "现金支付金额（分）")]
        public string cash_fee
        {
            get { return _cash_fee; }
            set { _cash_fee = value; }
        }
    }
}
