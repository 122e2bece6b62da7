/*
 * Holds the outcome of a QR payment query: buyer identity, trade status, amounts, order numbers
 * and payment time, on top of the result fields inherited from ResultBase. Every property is a
 * plain get/set over a private field, and amounts and times are strings kept as received.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class QRPayQueryOutput : ResultBase
    {
        private string openid;        /// <summary>
        /// 用户的openId
        /// </summary>
        public string OpenId
        {
            get { return openid; }
            set { openid = value; }
        }
 
        private string buyerid;
        /// <summary>
        /// 用户的buyerid
        /// </summary>
        public string BuyerId
        {
            get { return buyerid; }
            set { buyerid = value; }
        }

        private string tradestatus;
        /// <summary>
        /// 交易状态
        /// </summary>
        public string TradeStatus
        {
            get { return tradestatus; }
            set { tradestatus = value; }
        }

        /// <summary>
        /// Total and received amounts are separate strings with no numeric link between them here.
        /// </summary>
        private string totalamount;
        /// <summary>
        /// 支付总金额
        /// </summary>
        public string TotalAmount
        {
            get { return totalamount; }
            set { totalamount = value; }
        }

        private string paymentamount;
        /// <summary>
        /// 实际数入账金额
        /// </summary>
        public string PaymentAmount
        {
            get { return paymentamount; }
            set { paymentamount = value; }
        }

        /// <summary>
        /// OutTradeNo holds the merchant order number, as in QRBarPayInput.OutTradeNo, while
        /// TradeNo holds the payment order number.
        /// </summary>
        private string outtradeno;
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string OutTradeNo
        {
            get { return outtradeno; }
            set { outtradeno = value; }
        }

        private string tradeno;
        /// <summary>
        /// 支付订单号
        /// </summary>
        public string TradeNo
        {
            get { return tradeno; }
            set { tradeno = value; }
        }

        /// <summary>
        /// TradeSuccess is a bool kept apart from the TradeStatus string and defaults to false, so
        /// a result whose setter is never called reads as unsuccessful whatever TradeStatus says.
        /// </summary>
        private bool tradesuccess;
        /// <summary>
        /// 支付是否成功
        /// </summary> 
        public bool TradeSuccess
        {
            get { return tradesuccess; }
            set { tradesuccess = value; }
        }

        private string paymenttime;
        /// <summary>
        /// 支付时间
        /// </summary>
        public string PaymentTime
        {
            get { return paymenttime; }
            set { paymenttime = value; }
        }

        private string paytype;
        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayType
        {
            get { return paytype; }
            set { paytype = value; }
        }
    }
}
