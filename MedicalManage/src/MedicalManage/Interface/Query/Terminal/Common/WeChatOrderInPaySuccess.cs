/*
 * Result object for a successful WeChat official-account payment, holding the order number,
 * payment date, total fee, trade state and description as plain strings on top of ResultBase.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 微信公众号支付成功返回参数
    /// </summary>
    public class WeChatOrderInPaySuccess : ResultBase
    {

        /// <summary>
        /// The order number is stored as given, with no format enforced.
        /// </summary>
        private string outTradeNo;

        public string OutTradeNo
        {
            set { outTradeNo = value; }
            get { return outTradeNo; }

        }

        private string payDate;

        public string PayDate
        {
            set { payDate = value; }
            get { return payDate; }

        }

        private string totalFee;

        public string TotalFee
        {
            set { totalFee = value; }
            get { return totalFee; }

        }

        /// <summary>
        /// 状态(1=未支付，2=已支付，4=已退款)
        /// </summary>
        private string tradeState;

        /// <summary>
        /// 状态(1=未支付，2=已支付，4=已退款)
        /// </summary>
        public string TradeState
        {
            // Any string is accepted; the setter does not restrict the value to the codes listed
            // above.
            set { tradeState = value; }
            get { return tradeState; }

        }

        /// <summary>
        /// 商品描述
        /// </summary>
        private string body;

        /// <summary>
        /// 商品描述
        /// </summary>
        public string Body
        {
            set { body = value; }
            get { return body; }

        }

    }

}
