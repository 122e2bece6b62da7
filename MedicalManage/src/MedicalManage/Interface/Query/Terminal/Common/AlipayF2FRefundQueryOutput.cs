using System.Security.Cryptography;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// Result of an Alipay face-to-face refund query. Amounts are strings as returned;
    /// out_request_no together with out_trade_no identifies one refund of an order.
    /// </summary>
    public class AlipayF2FRefundQueryOutput : ResultBase
    {
        /// <summary>
        /// 返回金额
        /// </summary>
        public string refund_amount { get; set; }
        /// <summary>
        /// 退款总金额 
        /// </summary>
        public string total_amount { get; set; }
        /// <summary>
        /// 退款原因
        /// </summary>
        public string refund_reason { get; set; }
        /// <summary>
        /// 退款号
        /// </summary>
        public string out_request_no { get; set; }
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string out_trade_no { get; set; }
        /// <summary>
        /// 支付宝交易号
        /// </summary>
        public string trade_no { get; set; }
    }
}
