/*
 * Defines the request fields for the China Construction Bank interface as plain string properties.
 * api_common_request holds what every request shares: merchant code, counter number, signature
 * string and server URL. api_onlineOrder_request inherits those fields and adds order number,
 * amount, timeout, trade type, app ID and user ID. No member validates or converts anything, so
 * any format the comments describe must be met by the code that fills these objects.
 */
namespace MedicalManage.Interface.Query.CCB
{
    /// <summary>
    /// 建行通信接口（通用）！
    /// </summary>
    public class api_common_request
    {
        /// <summary>
        /// 商户代码
        /// </summary>
        private string _MERCHANT_ID;
        public string MERCHANTID
        {
            get { return _MERCHANT_ID; }
            set { _MERCHANT_ID = value; }
        }
        
        /// <summary>
        /// 柜台号
        /// </summary>
        private string _POS_ID;
       
        public string POSID
        {
            get { return _POS_ID; }
            set { _POS_ID = value; }
        }

        /// <summary>
        /// 签名串
        /// </summary>
        private string _SIGN;
        /// <summary>
        /// The signature is only stored here; no member in this class computes or checks it.
        /// </summary>
        public string SIGN
        {
            get { return _SIGN; }
            set { _SIGN = value; }
        }

        /// <summary>
        /// 服务器url
        /// </summary>
        private string _serverUrl;
        public string serverUrl
        {
            get { return _serverUrl; }
            set { _serverUrl = value; }
        }


    }

    public class api_onlineOrder_request : api_common_request
    {
        
        //订单号, 15位数字, 每日保持不重复. 
        private string _ORDERID;
        public string ORDERID
        {
            get { return _ORDERID; }
            set { _ORDERID = value; }
        }
        
        //实际交易金额, 单位: 分, 12位数字以内      
        private string _PAYMENT;
        /// <summary>
        /// The amount is text in fen, so 12.50 yuan is sent as "1250".
        /// </summary>
        public string PAYMENT
        {
            get { return _PAYMENT; }
            set { _PAYMENT = value; }
        }

        //订单超时时间, 单位: 秒; 12位数字以内
        private string _TIMEOUT;
        /// <summary>
        /// The timeout is text in seconds, so a 30-minute timeout is "1800".
        /// </summary>
        public string TIMEOUT
        {
            get { return _TIMEOUT; }
            set { _TIMEOUT = value; }
        }

        //交易类型
        private string _TRADE_TYPE;
        public string TRADE_TYPE
        {
            get { return _TRADE_TYPE; }
            set { _TRADE_TYPE = value; }
        }

        //公众账号ID, 由商户自行制定
        private string _APPID;
        public string APPID
        {
            get { return _APPID; }
            set { _APPID = value; }
        }

        //用户标识, trade_type=JSAPI时（即公众号支付），此参数必传，此参数为微信用户在商户对应appid下的唯一标识。 
        private string _OPENID;
        /// <summary>
        /// Stays null unless set; nothing in this class checks TRADE_TYPE to decide whether OPENID
        /// is needed.
        /// </summary>
        public string OPENID
        {
            get { return _OPENID; }
            set { _OPENID = value; }
        }

    }

}
