/*
 * Holds the fields of a WeChat refund query reply, one string property per element in the note
 * below, on top of ResultBase. Every value, amounts and counts included, stays a raw string, so
 * callers parse cash_fee, refund_fee or refund_count before any arithmetic. Each property reads
 * and writes a private field named after it with a trailing 1.
 */
using MedicalManage.Common;
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// return_code reports the call itself and result_code the business outcome, with err_code and
    /// err_code_des filled when the business step fails, so both codes need checking.
    /// </summary>
    public class WeChatRefundQueryOutput : ResultBase
    {

        //对应微信返回的XML
        //Appid	公众账号ID	
        //cash_fee	现金支付金额	 
        //cash_refund_fee	现金退款金额	
        //coupon_refund_count	退款代金券使用数量	
        //coupon_refund_fee	订单总代金券金额	
        //coupon_refund_id_$n	代金券退款ID	
        //device_info	设备号	
        //err_code	错误代码	
        //err_code_des	错误代码描述	
        //fee_type	货币种类	
        //mch_id	商户号	
        //nonce_str	随机字符串	
        //out_refund_no	商户退款单号	
        //out_trade_no	商户订单号	
        //refund_channel	退款渠道	
        //refund_fee	退款总金额	
        //refund_id	微信退款单号	
        //result_code	业务结果	
        //return_code	返回状态码	
        //return_msg	返回信息	
        //sign	签名	
        //total_fee	应结订单金额	
        //transaction_id	微信订单号	
        //refund_statu_$n	退款状态	

        private string appid1;
        private string cash_fee1;
        private string cash_refund_fee1;
        private string coupon_refund_count1;
        /// <summary>
        /// refund_count has no line in the note; in WeChat's reply it counts the refund entries
        /// that the indexed fields are numbered by.
        /// </summary>
        private string refund_count1;
        private string coupon_refund_fee1;
        /// <summary>
        /// Holds a single value though the note lists the coupon refund ID as indexed, so only one
        /// coupon refund ID fits.
        /// </summary>
        private string coupon_refund_id1;
        private string device_info1;
        private string err_code1;
        private string err_code_des1;
        private string fee_type1;
        private string mch_id1;
        private string nonce_str1;
        private string out_refund_no1;
        private string out_trade_no1;
        private string refund_channel1;
        private string refund_fee1;
        private string refund_id1;
        private string result_code1;
        private string return_code1;
        private string return_msg1;
        private string sign1;
        private string total_fee1;
        private string transaction_id1;
        /// <summary>
        /// Only the refund status at index 0 is kept; a reply with several refunds has no property
        /// here for the later statuses.
        /// </summary>
        private string refund_status_01;

        public string appid
        {
            get { return appid1; }
            set { appid1 = value; }
        }

        /// <summary>
        /// Amounts here, like total_fee and refund_fee, are WeChat values in fen, so "1500" means
        /// 15.00 yuan.
        /// </summary>
        public string cash_fee
        {
            get { return cash_fee1; }
            set { cash_fee1 = value; }
        }

        public string cash_refund_fee
        {
            get { return cash_refund_fee1; }
            set { cash_refund_fee1 = value; }
        }

        public string coupon_refund_count
        {
            get { return coupon_refund_count1; }
            set { coupon_refund_count1 = value; }
        }

        public string refund_count
        {
            get { return refund_count1; }
            set { refund_count1 = value; }
        }

        public string coupon_refund_fee
        {
            get { return coupon_refund_fee1; }
            set { coupon_refund_fee1 = value; }
        }

        public string coupon_refund_id
        {
            get { return coupon_refund_id1; }
            set { coupon_refund_id1 = value; }
        }

        public string device_info
        {
            get { return device_info1; }
            set { device_info1 = value; }
        }

        public string err_code
        {
            get { return err_code1; }
            set { err_code1 = value; }
        }

        public string err_code_des
        {
            get { return err_code_des1; }
            set { err_code_des1 = value; }
        }

        public string fee_type
        {
            get { return fee_type1; }
            set { fee_type1 = value; }
        }

        public string mch_id
        {
            get { return mch_id1; }
            set { mch_id1 = value; }
        }

        public string nonce_str
        {
            get { return nonce_str1; }
            set { nonce_str1 = value; }
        }

        /// <summary>
        /// Merchant-side refund number, distinct from out_trade_no, which names the paid order;
        /// refund_id is WeChat's number for the refund.
        /// </summary>
        public string out_refund_no
        {
            get { return out_refund_no1; }
            set { out_refund_no1 = value; }
        }

        public string out_trade_no
        {
            get { return out_trade_no1; }
            set { out_trade_no1 = value; }
        }

        public string refund_channel
        {
            get { return refund_channel1; }
            set { refund_channel1 = value; }
        }

        /// <summary>
        /// Total refunded on the order; with total_fee "1000" and refund_fee "400", 600 fen remain
        /// unrefunded.
        /// </summary>
        public string refund_fee
        {
            get { return refund_fee1; }
            set { refund_fee1 = value; }
        }

        public string refund_id
        {
            get { return refund_id1; }
            set { refund_id1 = value; }
        }

        public string result_code
        {
            get { return result_code1; }
            set { result_code1 = value; }
        }

        public string return_code
        {
            get { return return_code1; }
            set { return_code1 = value; }
        }

        public string return_msg
        {
            get { return return_msg1; }
            set { return_msg1 = value; }
        }

        /// <summary>
        /// Stored as received; nothing in this class checks it against the other fields.
        /// </summary>
        public string sign
        {
            get { return sign1; }
            set { sign1 = value; }
        }

        public string total_fee
        {
            get { return total_fee1; }
            set { total_fee1 = value; }
        }

        /// <summary>
        /// WeChat's own order number, the counterpart of the merchant-side out_trade_no.
        /// </summary>
        public string transaction_id
        {
            get { return transaction_id1; }
            set { transaction_id1 = value; }
        }

        public string refund_status_0
        {
            get { return refund_status_01; }
            set { refund_status_01 = value; }
        }
    }
}
