/*
 * Collects the fields for generating a payment QR code: the merchant order number, the order
 * amount, the code's lifetime and the service address, all held as strings.
 */
namespace MedicalManage.Interface.Query.ICBC
{
    /// <summary>
    /// 工行统一下单（生成二维码）请求
    /// </summary>
    public class api_qrcode_qrgenerate_request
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
        /// The amount text is stored exactly as given, with no parsing.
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

        /// <summary>
        /// The lifetime is text, so a value such as "300" is passed on unparsed, and no range check
        /// is made here.
        /// </summary>
        private string v_payExpire;
        /// <summary>
        /// 二维码有效期（秒）
        /// </summary>
        public string payExpire
        {
            get { return v_payExpire; }
            set { v_payExpire = value; }
        }

        private string v_serverUrl;
        /// <summary>
        /// 服务地址（不参与签名）
        /// </summary>
        public string serverUrl
        {
            get { return v_serverUrl; }
            set { v_serverUrl = value; }
        }
    }
}
