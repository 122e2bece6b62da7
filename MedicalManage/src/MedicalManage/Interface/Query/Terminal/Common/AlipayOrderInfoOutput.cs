/*
 * Carries an order lookup result as four strings. Each is tied by XmlElement to a snake_case
 * element name, so XmlSerializer reads an element named total_amount into total_amount, and
 * likewise for the other three.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 支付宝订单信息输出
    /// </summary>
    public class AlipayOrderInfoOutput : ResultBase
    {
        private string _totalAmount;

        /// <summary>
        /// The amounts stay strings, so a value such as "12.50" is kept exactly as written. Nothing
        /// here parses, rounds or compares it, and any arithmetic is left to the caller.
        /// </summary>
        [global::System.Xml.Serialization.XmlElement("total_amount")]
        public string total_amount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        private string _tradeNo;

        [global::System.Xml.Serialization.XmlElement("trade_no")]
        public string trade_no
        {
            get { return _tradeNo; }
            set { _tradeNo = value; }
        }

        private string _refundAmount;

        [global::System.Xml.Serialization.XmlElement("refund_amount")]
        public string refund_amount
        {
            get { return _refundAmount; }
            set { _refundAmount = value; }
        }

        private string _buyerPayAmount;

        [global::System.Xml.Serialization.XmlElement("buyer_pay_amount")]
        public string buyer_pay_amount
        {
            get { return _buyerPayAmount; }
            set { _buyerPayAmount = value; }
        }
    }
}
