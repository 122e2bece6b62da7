/*
 * Describes a refund: the merchant order being refunded, a refund request number of its own, the
 * amount to return and the service address.
 */
namespace MedicalManage.Interface.Query.ICBC
{
    /// <summary>
    /// 工行退款请求
    /// </summary>
    public class api_qrcode_return_request
    {
        private string v_orderId;
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string orderId
        {
            get { return v_orderId; }
            set { v_orderId = value; }
        }

        /// <summary>
        /// A separate string from orderId, so one order can be named together with different refund
        /// numbers.
        /// </summary>
        private string v_refundId;
        /// <summary>
        /// 退款请求号
        /// </summary>
        public string refundId
        {
            get { return v_refundId; }
            set { v_refundId = value; }
        }

        /// <summary>
        /// The amount is text, and nothing here compares it with the order's total.
        /// </summary>
        private string v_refundAmount;
        /// <summary>
        /// 退款金额
        /// </summary>
        public string refundAmount
        {
            get { return v_refundAmount; }
            set { v_refundAmount = value; }
        }

        private string v_serverUrl;
        /// <summary>
        /// 服务地址（不参与签名）
        /// </summary>
        public string serverUrl
        {
            get { return v_serverUrl; }
            set { v_serverUrl = value; }
        }
    }
}
