/*
 * Returns one stored WeChat order record on top of ResultBase: the trade number and the total,
 * refunded and cash amounts, all as strings.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 微信订单信息（数据库记录）输出类
    /// </summary>
    public class WeChatOrderInfoOutput : ResultBase
    {
        /// <summary>
        /// 微信支付订单号
        /// </summary>
        private string _trade_no;
        [QField(QFieldName = "trade_no", QFieldCNName = "微信支付订单号")]
        public string trade_no
        {
            get { return _trade_no; }
            set { _trade_no = value; }
        }

        /// <summary>
        /// 订单总金额
        /// </summary>
        private string _total_amount;
        [QField(QFieldName = "total_amount", QFieldCNName = "订单总金额")]
        public string total_amount
        {
            get { return _total_amount; }
            set { _total_amount = value; }
        }

        /// <summary>
        /// 已退款金额
        /// </summary>
        private string _refund_amount;
        /// <summary>
        /// The refunded amount is a separate string and is not derived from the total. The
        /// remaining refundable amount (for example, 1000 minus 300 giving 700) must be computed by
        /// the caller after parsing both. These labels state no unit.
        /// </summary>
        [QField(QFieldName = "refund_amount", QFieldCNName = "已退款金额")]
        public string refund_amount
        {
            get { return _refund_amount; }
            set { _refund_amount = value; }
        }

        /// <summary>
        /// 现金支付金额
        /// </summary>
        private string _cash_fee;
        [QField(QFieldName = "cash_fee", QFieldCNName = "现金支付金额")]
        public string cash_fee
        {
            get { return _cash_fee; }
            set { _cash_fee = value; }
        }
    }
}
