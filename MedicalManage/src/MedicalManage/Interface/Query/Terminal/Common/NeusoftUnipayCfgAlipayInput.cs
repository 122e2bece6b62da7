namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// Alipay channel settings. This holds the application's private key, so logging or serializing
    /// an instance carries that key too.
    /// </summary>
    public class NeusoftUnipayCfgAlipayInput
    {
        private string projectid;
        /// <summary>
        /// 项目ID ==城市
        /// </summary>
        public string ProjectId
        {
            get { return projectid; }
            set { projectid = value; }
        }
        /// <summary>
        /// ProjectId and AppId are plain text, with no check that they are set.
        /// </summary>
        private string appid;
        /// <summary>
        /// 	应用ID === 省市医院
        /// </summary>
        public string AppId
        {
            get { return appid; }
            set { appid = value; }
        }
        private string alipayrsaprivatekey;
        /// <summary>
        /// 应用私钥	str(1024) 用于对商户请求报文加签。	
        /// </summary>
        public string AlipayRsaPrivateKey
        {
            get { return alipayrsaprivatekey; }
            set { alipayrsaprivatekey = value; }
        }
        private string alipayrsapublickey;
        /// <summary>
        /// 支付宝公钥	str(1024) 用于对支付宝响应报文验签。
        /// </summary>
        public string AlipayRsaPublicKey
        {
            get { return alipayrsapublickey; }
            set { alipayrsapublickey = value; }
        }

        /// <summary>
        /// The stated length bounds (100 here, 1024 for the keys) are not enforced by this class.
        /// </summary>
        private string limitpay;
        /// <summary>
        /// 禁用渠道	str(100) 传入disable_pay_channels设置支付宝不可用的支付方式。
        /// </summary>
        public string LimitPay
        {
            get { return limitpay; }
            set { limitpay = value; }
        }

        private string providerid;
        /// <summary>
        /// 服务商ID     str(32) ？？ 参数使用上级二级商家入驻系统pid
        /// </summary>
        public string ProviderId
        {
            get { return providerid; }
            set { providerid = value; }
        }

        private string detail;
        /// <summary>
        /// 支付宝商家名   str(256) ？？ 支付宝商家名替代商户提供的名称（传入支付宝)
        /// </summary>
        public string Detail
        {
            get { return detail; }
            set { detail = value; }
        }
        /// <summary>
        /// 支付渠道类型	str(1) 0-支付宝 1-微信(目前意义不大)
        /// </summary>
        public string type
        {
            // Always returns "0" and has no setter, so every instance reports the same channel
            // type.
            get
            {
                return "0";
            }
        }
    }
}
