/*
 * Records one Alipay face-to-face order the patient has already paid, as five strings. Each
 * property uses snake_case, its QFieldName repeats that name exactly, and QFieldCNName supplies a
 * Chinese display label. The class derives from Serialize and does no checking or conversion of
 * any value, so an unset field reads as null.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 支付宝当面付订单（患者已支付的订单）
    /// </summary>
    public class AliPayF2FOrderInfo : Serialize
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
        /// The amount is kept as text, so a value such as "0.01" is not rounded here; parse it to
        /// decimal rather than double before doing any arithmetic.
        /// </summary>
        private string _total_amount;
        /// <summary>
        /// 订单金额（元）
        /// </summary>
        [QField(QFieldName = "total_amount", QFieldCNName = "订单金额")]
        public string total_amount
        {
            get { return _total_amount; }
            set { _total_amount = value; }
        }

        /// <summary>
        /// The receive time is text with no format defined or checked in this class.
        /// </summary>
        private string _receive_time;
        /// <summary>
        /// 收款时间
        /// </summary>
        [QField(QFieldName = "receive_time", QFieldCNName = "收款时间")]
        public string receive_time
        {
            get { return _receive_time; }
            set { _receive_time = value; }
        }

        private string _subject;
        /// <summary>
        /// 订单标题
        /// </summary>
        [QField(QFieldName = "subject", QFieldCNName = "订单标题")]
        public string subject
        {
            get { return _subject; }
            set { _subject = value; }
        }
    }
}
