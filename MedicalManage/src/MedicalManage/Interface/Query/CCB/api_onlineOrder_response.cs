/*
 * Holds the reply data for an online order: merchant, terminal, order number and amount, the
 * client-side payment parameters and a redirect link. It adds thirteen string properties to what
 * api_common_response already carries. Each property is a plain get/set over its own private
 * field, with no checks or conversion, so a consumer reads exactly what the producer set. This
 * class requires none of them, so which ones are filled is up to the caller.
 */
namespace MedicalManage.Interface.Query.CCB
{
    public class api_onlineOrder_response : api_common_response
    {
        /// <summary>
        /// 微信支付宝支付合作机构
        /// </summary>
        private string _MERCHANTID;
        /// <summary>
        /// 微信支付宝支付终端号  微信支付：5      支付宝支付： 6
        /// </summary>
        private string _POSID;
        /// <summary>
        /// 微信支付宝支付交易订单流水号（系统内流水号）
        /// </summary>
        private string _ORDERID;
        /// <summary>
        /// 订单支付金额 单位：元，保留小数点后两位
        /// </summary>
        private string _PAYMENT;
        /// <summary>
        /// :微信小程序应用 ID
        /// </summary>
        private string _appId;
        /// <summary>
        /// 当前时间戳
        /// </summary>
        private string _timeStamp;
        /// <summary>
        /// 随机串
        /// </summary>
        private string _nonceStr;
        /// <summary>
        /// 统一下单接口返回的 prepay_id 参数值
        /// </summary>
        private string _package;
        /// <summary>
        /// 签名算法
        /// </summary>
        private string _signType;
        /// <summary>
        /// 签名值
        /// </summary>
        private string _paySign;
        /// <summary>
        /// 微信支付分配的商户号
        /// </summary>
        private string _partnerid;
        /// <summary>
        /// 微信支付订单号
        /// </summary>
        private string _prepayid;


        /// <summary>
        /// 支付跳转链接
        /// </summary>
        private string _mweb_url;

        public string MERCHANTID
        {
            get { return _MERCHANTID; }
            set { _MERCHANTID = value; }
        }

        public string POSID
        {
            get { return _POSID; }
            set { _POSID = value; }
        }

        public string ORDERID
        {
            get { return _ORDERID; }
            set { _ORDERID = value; }
        }

        /// <summary>
        /// The amount is kept as text, not a number, so its two-decimal form is whatever string was
        /// set. For 12.5 yuan the expected value is "12.50", and nothing here rounds or pads it.
        /// </summary>
        public string PAYMENT
        {
            get { return _PAYMENT; }
            set { _PAYMENT = value; }
        }

        public string appId
        {
            get { return _appId; }
            set { _appId = value; }
        }

        public string timeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }

        public string nonceStr
        {
            get { return _nonceStr; }
            set { _nonceStr = value; }
        }

        /// <summary>
        /// These property names keep the exact casing of the payment keys (appId, timeStamp,
        /// nonceStr, package, signType, paySign). If the object is serialized by property name,
        /// renaming one changes the key the client receives.
        /// </summary>
        public string package
        {
            get { return _package; }
            set { _package = value; }
        }

        public string signType
        {
            get { return _signType; }
            set { _signType = value; }
        }

        public string paySign
        {
            get { return _paySign; }
            set { _paySign = value; }
        }

        public string partnerid
        {
            get { return _partnerid; }
            set { _partnerid = value; }
        }

        public string prepayid
        {
            get { return _prepayid; }
            set { _prepayid = value; }
        }

        public string mweb_url
        {
            get { return _mweb_url; }
            set { _mweb_url = value; }
        }
    }
}
