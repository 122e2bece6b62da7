// Stand-in for the outside payment library PayLib (not served by any package registry).
// WeChat medical-insurance (city care) pay: configuration from appSettings
// ("WeChatCityCare.Name", "WeChatCityCareAuth.Name"), the order request and the auth answer.
// Loading a configuration registers its platform addresses with the billing stand-in, so the
// order and auth calls are answered in process, without network.
using PayLib.Stand;

namespace PayLib.Entity.WeChatCityCare.Config
{
    /// <summary>
    /// Medical-insurance pay platform configuration.
    /// </summary>
    public class WeChatCityCareConfig
    {
        private const string Section = "WeChatCityCare";

        public string SellerName { get; set; }
        public string projectId { get; set; }
        public string serverUrl { get; set; }
        public string medical_org_name { get; set; }
        public string medical_org_no { get; set; }
        public string NotifyUrl_Wechat_CityCare { get; set; }
        public string city_id { get; set; }
        public string is_dept { get; set; }
        public string channel_no { get; set; }
        public string consume_type { get; set; }

        /// <summary>Configuration of the seller; null when no platform address is configured.</summary>
        public static WeChatCityCareConfig ConfigUpdate(string sellerName)
        {
            var cfg = new WeChatCityCareConfig
            {
                SellerName = sellerName,
                projectId = Settings.Get(Section, sellerName, "projectId"),
                serverUrl = Settings.Get(Section, sellerName, "serverUrl"),
                medical_org_name = Settings.Get(Section, sellerName, "medical_org_name"),
                medical_org_no = Settings.Get(Section, sellerName, "medical_org_no"),
                NotifyUrl_Wechat_CityCare = Settings.Get(Section, sellerName, "NotifyUrl_Wechat_CityCare"),
                city_id = Settings.Get(Section, sellerName, "city_id"),
                is_dept = Settings.Get(Section, sellerName, "is_dept"),
                channel_no = Settings.Get(Section, sellerName, "channel_no"),
                consume_type = Settings.Get(Section, sellerName, "consume_type")
            };
            if (string.IsNullOrEmpty(cfg.serverUrl))
            {
                return null;
            }
            StandGateway.Register(cfg.serverUrl, StandGateway.CityCare);
            return cfg;
        }
    }

    /// <summary>
    /// Medical-insurance auth (pay authorisation) configuration.
    /// </summary>
    public class WeChatCityCareAuthConfig
    {
        public string authType { get; set; }
        public string isDepart { get; set; }
        public string appid { get; set; }
        public string cityCode { get; set; }
        public string channel { get; set; }
        public string orgChnlCrtfCodg { get; set; }
        public string orgCodg { get; set; }
        public string bizType { get; set; }
        public string orgAppId { get; set; }
        public string redirectUrl { get; set; }
        /// <summary>Address of the payer's auth page.</summary>
        public string serverPayUrl { get; set; }
        /// <summary>Address of the auth-code exchange.</summary>
        public string serverAuthUrl { get; set; }
        public string partnerId { get; set; }
        public string partnerSecret { get; set; }
    }
}

namespace PayLib.Entity.WeChatCityCare
{
    using PayLib.Entity.WeChatCityCare.Config;

    /// <summary>
    /// Medical-insurance auth helpers.
    /// </summary>
    public class WeChatCityCareUtils
    {
        private const string Section = "WeChatCityCareAuth";

        /// <summary>
        /// Auth configuration (configName: a seller name, empty for the default); null when no
        /// auth address is configured.
        /// </summary>
        public WeChatCityCareAuthConfig GetWeChatCityCareAuthSession(string configName)
        {
            string seller = string.IsNullOrEmpty(configName) ? null : configName;
            var cfg = new WeChatCityCareAuthConfig
            {
                authType = Settings.Get(Section, seller, "authType"),
                isDepart = Settings.Get(Section, seller, "isDepart"),
                appid = Settings.Get(Section, seller, "appid"),
                cityCode = Settings.Get(Section, seller, "cityCode"),
                channel = Settings.Get(Section, seller, "channel"),
                orgChnlCrtfCodg = Settings.Get(Section, seller, "orgChnlCrtfCodg"),
                orgCodg = Settings.Get(Section, seller, "orgCodg"),
                bizType = Settings.Get(Section, seller, "bizType"),
                orgAppId = Settings.Get(Section, seller, "orgAppId"),
                redirectUrl = Settings.Get(Section, seller, "redirectUrl"),
                serverPayUrl = Settings.Get(Section, seller, "serverPayUrl"),
                serverAuthUrl = Settings.Get(Section, seller, "serverAuthUrl"),
                partnerId = Settings.Get(Section, seller, "partnerId"),
                partnerSecret = Settings.Get(Section, seller, "partnerSecret")
            };
            if (string.IsNullOrEmpty(cfg.serverAuthUrl))
            {
                return null;
            }
            StandGateway.Register(cfg.serverAuthUrl, StandGateway.CityCareAuth);
            return cfg;
        }
    }
}

namespace PayLib.Entity.WeChatCityCare.Entity
{
    /// <summary>Medical-insurance unified order request (signed with sign).</summary>
    public class WeChatCityCareOrderReq
    {
        public string projectId { get; set; }
        public string order_type { get; set; }
        public string openid { get; set; }
        public string hosp_out_trade_no { get; set; }
        public string hospital_name { get; set; }
        public string total_fee { get; set; }
        public string cash_fee { get; set; }
        public string insurance_fee { get; set; }
        public string allow_fee_change { get; set; }
        public string spbill_create_ip { get; set; }
        public string notify_url { get; set; }
        public string body { get; set; }
        public string return_url { get; set; }
        public string pay_type { get; set; }
        public string city_id { get; set; }
        public string user_card_type { get; set; }
        public string user_card_no { get; set; }
        public string user_name { get; set; }
        public string is_dept { get; set; }
        public string serial_no { get; set; }
        public string org_no { get; set; }
        public string channel_no { get; set; }
        public string consume_type { get; set; }
        public string bill_no { get; set; }
        public string request_content { get; set; }
        public string sign { get; set; }
    }

    /// <summary>Answer of the pay-authorisation exchange: code 0 success.</summary>
    public class WeChatCityCareAuthOutput
    {
        public int code { get; set; }
        public string message { get; set; }
        public string pay_auth_no { get; set; }
        public UserLongitudeLatitude user_longitude_latitude { get; set; }
    }

    /// <summary>Where the payer authorised.</summary>
    public class UserLongitudeLatitude
    {
        public string longitude { get; set; }
        public string latitude { get; set; }
    }
}
