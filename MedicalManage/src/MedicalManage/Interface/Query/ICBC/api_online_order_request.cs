/*
 * Holds only the service address for an online order request; the class declares no order fields
 * of its own.
 */
namespace MedicalManage.Interface.Query.ICBC
{
    /// <summary>
    /// 工行线上统一下单请求
    /// </summary>
    public class api_online_order_request
    {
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
