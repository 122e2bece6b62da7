/*
 * Carries the outcome of a face-to-face payment on top of ResultBase: a status code, the
 * signature, the Alipay and merchant trade numbers, buyer details, several amounts, the payment
 * time and the store name. Every member is a string held in a private field behind a plain
 * get/set, so nothing is parsed, converted or checked here and unset values stay null. Because
 * code is text, it has to be compared as a string, such as "10003" rather than the number 10003.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 支付宝当面付交易支付输出类
    /// </summary>
    public class AlipayF2FOrderPayOutput: ResultBase
    {
        private string v_code;
        /// <summary>
        ///交易成功 '10000'
        ///等待用户付款 '10003'
        ///失败（轮询超时或未知异常等） '20000'
        /// </summary>
        public string code
        {
            get { return v_code; }
            set { v_code = value; }
        }

        /// <summary>
        /// sign holds the signature text as assigned; nothing in this class checks it against the
        /// other fields.
        /// </summary>
        private string v_sign;
        public string sign
        {
            get { return v_sign; }
            set { v_sign = value; }
        }

        private string v_trade_no;
        /// <summary>
        /// 支付宝交易号
        /// </summary>
        public string trade_no
        {
            get { return v_trade_no; }
            set { v_trade_no = value; }
        }

        private string v_out_trade_no;
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string out_trade_no
        {
            get { return v_out_trade_no; }
            set { v_out_trade_no = value; }
        }

        private string v_buyer_logon_id;
        /// <summary>
        /// 支付宝账号
        /// </summary>
        public string buyer_logon_id
        {
            get { return v_buyer_logon_id; }
            set { v_buyer_logon_id = value; }
        }

        /// <summary>
        /// Amounts are kept as the decimal strings assigned, with no rounding. Comparing
        /// total_amount with receipt_amount, for example "10.00" against "9.50", needs both parsed
        /// first, because string order does not follow numeric order: "9.50" sorts after "10.00".
        /// </summary>
        private string v_total_amount;
        /// <summary>
        /// 交易金额
        /// </summary>
        public string total_amount
        {
            get { return v_total_amount; }
            set { v_total_amount = value; }
        }

        private string v_receipt_amount;
        /// <summary>
        /// 实收金额
        /// </summary>
        public string receipt_amount
        {
            get { return v_receipt_amount; }
            set { v_receipt_amount = value; }
        }

        private string v_buyer_pay_amount;
        /// <summary>
        /// 用户支付金额
        /// </summary>
        public string buyer_pay_amount
        {
            get { return v_buyer_pay_amount; }
            set { v_buyer_pay_amount = value; }
        }

        private string v_point_amount;
        /// <summary>
        /// 宝积分支付金额
        /// </summary>
        public string point_amount
        {
            get { return v_point_amount; }
            set { v_point_amount = value; }
        }

        private string v_invoice_amount;
        /// <summary>
        /// 发票金额
        /// </summary>
        public string invoice_amount
        {
            get { return v_invoice_amount; }
            set { v_invoice_amount = value; }
        }

        /// <summary>
        /// gmt_payment is a plain string too; it is not parsed into a date, so its format is
        /// whatever the source supplied.
        /// </summary>
        private string v_gmt_payment;
        /// <summary>
        /// 交易支付时间
        /// </summary>
        public string gmt_payment
        {
            get { return v_gmt_payment; }
            set { v_gmt_payment = value; }
        }

        private string v_card_balance;
        /// <summary>
        /// 支付宝卡余额
        /// </summary>
        public string card_balance
        {
            get { return v_card_balance; }
            set { v_card_balance = value; }
        }

        private string v_store_name;
        /// <summary>
        /// 商铺或终端名称
        /// </summary>
        public string store_name
        {
            get { return v_store_name; }
            set { v_store_name = value; }
        }

        private string v_buyer_user_id;
        /// <summary>
        /// 买家在支付宝的用户id
        /// </summary>
        public string buyer_user_id
        {
            get { return v_buyer_user_id; }
            set { v_buyer_user_id = value; }
        }

    }
}
