/*
 * Collects the WeChat channel settings for a new configuration on the unified payment platform:
 * project and application IDs, the certificate, private key and root certificate texts, the
 * limit_pay value and the merchant name. Each settable member is a plain string property with no
 * checks and no QField attribute, and each defaults to null. The channel type is fixed rather than
 * stored, so every instance reports the WeChat code.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 统一支付平台微信渠道参数（新增配置用；属性按名称复制到平台的新增配置请求）
    /// </summary>
    public class NeusoftUnipayCfgWechatInput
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

        private string appid;
        /// <summary>
        /// 应用ID === 省市医院
        /// </summary>
        public string AppId
        {
            get { return appid; }
            set { appid = value; }
        }

        private string weixinapiclientcert;
        /// <summary>
        /// 微信商户证书 apiclient_cert
        /// </summary>
        public string WeixinApiclientCert
        {
            get { return weixinapiclientcert; }
            set { weixinapiclientcert = value; }
        }

        private string weixinapiclientkey;
        /// <summary>
        /// 微信商户证书私钥 apiclient_key
        /// </summary>
        public string WeixinApiclientKey
        {
            get { return weixinapiclientkey; }
            set { weixinapiclientkey = value; }
        }

        private string weixinrootca;
        /// <summary>
        /// 微信根证书 rootca
        /// </summary>
        public string WeixinRootca
        {
            get { return weixinrootca; }
            set { weixinrootca = value; }
        }

        /// <summary>
        /// LimitPay is passed through as given; this class does not check it against any list of
        /// pay methods.
        /// </summary>
        private string limitpay;
        /// <summary>
        /// 禁用渠道 传入limit_pay设置微信不可用的支付方式（如 no_credit）
        /// </summary>
        public string LimitPay
        {
            get { return limitpay; }
            set { limitpay = value; }
        }

        private string detail;
        /// <summary>
        /// 微信商户名
        /// </summary>
        public string Detail
        {
            get { return detail; }
            set { detail = value; }
        }

        /// <summary>
        /// 支付渠道类型	str(1) 0-支付宝 1-微信
        /// </summary>
        public string type
        {
            // type has no setter and always returns the literal "1", the WeChat code in the
            // comment above, so its value never depends on any other field and cannot be
            // overwritten.
            get
            {
                return "1";
            }
        }
    }
}
