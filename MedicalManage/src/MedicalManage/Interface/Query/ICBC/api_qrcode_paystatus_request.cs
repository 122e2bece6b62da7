/*
 * Identifies the order whose payment status is queried by its merchant order number, and holds the
 * service address as a separate string.
 */
namespace MedicalManage.Interface.Query.ICBC
{
    /// <summary>
    /// 工行查询支付状态请求
    /// </summary>
    public class api_qrcode_paystatus_request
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
