/*
 * A settable record of eight strings and one EnumQRPay value, each kept in a private field behind
 * a pass-through property; the using brings in EnumQRPay from the Terminal.Common namespace.
 * Nothing is checked or converted on the way in or out, so the amount stays text and reading it as
 * a number is up to whoever uses BuyerPayment.
 */
using MedicalManage.Interface.Query.Terminal.Common;

namespace MedicalManage.Interface.Query.Online.WeChatCityCare
{

    public class WeChatCityCarePayCallBackInput
    {
        /// <summary>
        /// 平台订单号，org_order_id
        /// </summary>
        private string _outTradeNo;


        /// <summary>
        /// Unlike the string fields, this enum field is never null: before PayType is set it holds
        /// default(EnumQRPay), the value zero.
        /// </summary>
        private EnumQRPay _payType;

        /// <summary>
        /// 第三方支付订单号，pay_order_id
        /// </summary>
        private string _tradeNo;

        /// <summary>
        /// 付款金额，Pay_amount
        /// </summary>
        private string _buyerPayment;

        /// <summary>
        /// 医院标识Id，null
        /// </summary>
        private string _openid;

        /// <summary>
        /// 扩展
        /// </summary>
        private string _responseContent;

        /// <summary>
        /// 扩展
        /// </summary>
        private string _medTransId;

        /// <summary>
        /// 扩展
        /// </summary>
        private string _hospOutTradeNo;

        /// <summary>
        /// 扩展
        /// </summary>
        private string _cashOrderId;
        public string OutTradeNo
        {
            get { return _outTradeNo; }
            set { _outTradeNo = value; }
        }
        public EnumQRPay PayType
        {
            get { return _payType; }
            set { _payType = value; }
        }
        public string TradeNo
        {
            get { return _tradeNo; }
            set { _tradeNo = value; }
        }
        /// <summary>
        /// The amount is stored as a string, so a value such as "12.50" is not parsed, rounded or
        /// range-checked here.
        /// </summary>
        public string BuyerPayment
        {
            get { return _buyerPayment; }
            set { _buyerPayment = value; }
        }
        public string Openid
        {
            get { return _openid; }
            set { _openid = value; }
        }
        /// <summary>
        /// These last four properties keep underscore names, unlike the PascalCase properties
        /// above. Anything that matches properties by name sees exactly response_content,
        /// med_trans_id, hosp_out_trade_no and cash_order_id.
        /// </summary>
        public string response_content
        {
            get { return _responseContent; }
            set { _responseContent = value; }
        }
        public string med_trans_id
        {
            get { return _medTransId; }
            set { _medTransId = value; }
        }
        public string hosp_out_trade_no
        {
            get { return _hospOutTradeNo; }
            set { _hospOutTradeNo = value; }
        }
        public string cash_order_id
        {
            get { return _cashOrderId; }
            set { _cashOrderId = value; }
        }
    }
}
