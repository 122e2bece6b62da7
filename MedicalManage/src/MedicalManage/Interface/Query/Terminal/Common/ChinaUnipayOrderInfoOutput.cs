/*
 * Holds the result of an order query as four string properties on top of ResultBase. Each property
 * is bound by XmlElement to an element of the same lowercase name, so XmlSerializer reads and
 * writes total_amount, trade_no, refund_amount and buyer_pay_amount through the matching
 * properties.
 */
using System.Xml.Serialization;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class ChinaUnipayOrderInfoOutput : ResultBase
    {
        /// <summary>
        /// 总金额
        /// </summary>
        private string m_total_amount;
        /// <summary>
        /// Amounts stay strings, so no numeric parsing or range check happens here; text such as
        /// "12.50" comes back exactly as it was set.
        /// </summary>
        [XmlElement("total_amount")]
        public string total_amount
        {
            get { return m_total_amount; }
            set { m_total_amount = value; }
        }

        /// <summary>
        /// 银联支付流水号
        /// </summary>
        private string m_trade_no;
        [XmlElement("trade_no")]
        public string trade_no
        {
            get { return m_trade_no; }
            set { m_trade_no = value; }
        }

        /// <summary>
        /// 退款金额
        /// </summary>
        private string m_refund_amount;
        [XmlElement("refund_amount")]
        public string refund_amount
        {
            get { return m_refund_amount; }
            set { m_refund_amount = value; }
        }

        /// <summary>
        /// 支付金额
        /// </summary>
        private string m_buyer_pay_amount;
        [XmlElement("buyer_pay_amount")]
        public string buyer_pay_amount
        {
            get { return m_buyer_pay_amount; }
            set { m_buyer_pay_amount = value; }
        }
    }
}
