/*
 * Extends common_response with the order number, payment status and order amount returned by a
 * status query.
 */
namespace MedicalManage.Interface.Query.ICBC
{
    /// <summary>
    /// 工行查询支付状态返回
    /// </summary>
    public class api_qrcode_paystatus_response : common_response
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
        /// The status arrives as text, so callers compare strings such as "1" rather than numbers.
        /// </summary>
        private string v_payStatus;
        /// <summary>
        /// 支付状态：0 未支付，1 已支付，2 已关闭
        /// </summary>
        public string payStatus
        {
            get { return v_payStatus; }
            set { v_payStatus = value; }
        }

        /// <summary>
        /// The amount is kept as the text received.
        /// </summary>
        private string v_totalAmt;
        /// <summary>
        /// 订单金额（元）
        /// </summary>
        public string totalAmt
        {
            get { return v_totalAmt; }
            set { v_totalAmt = value; }
        }
    }
}
