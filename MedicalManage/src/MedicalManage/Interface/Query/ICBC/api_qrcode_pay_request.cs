/*
 * Holds the five string values of a QR-code payment request: order number, goods name, amount, QR
 * code and a callback address. Each property reads and writes its own backing field with no
 * checks, so null or empty values pass through unchanged.
 */
namespace MedicalManage.Interface.Query.ICBC
{
    public class api_qrcode_pay_request
    {
        private string _outOrderId;
        private string _goodsName;
        private string _payAmount;
        private string _qrCode;
        private string _serverUrl;

            /// <summary>
        /// 商户外部订单号
        /// </summary>
        public string outOrderId
        {
            get { return _outOrderId; }
            set { _outOrderId = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string goodsName
        {
            get { return _goodsName; }
            set { _goodsName = value; }
        }

        /// <summary>
        /// 交易金额 = 基础交易金额 + 附加交易金额
        /// </summary>
        public string payAmount
        {
            // The amount stays as text exactly as set. Nothing here parses it or adds up the base
            // and extra parts named in the summary.
            get { return _payAmount; }
            set { _payAmount = value; }
        }

        /// <summary>
        /// 二维码
        /// </summary>
        public string qrCode
        {
            get { return _qrCode; }
            set { _qrCode = value; }
        }

        /// <summary>
        /// 退款通知地址
        /// </summary>
        public string serverUrl
        {
            get { return _serverUrl; }
            set { _serverUrl = value; }
        }
    }
}
