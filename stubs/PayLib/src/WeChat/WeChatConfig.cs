// Stand-in for the outside payment library PayLib (not served by any package registry).
// WeChat Pay merchant configuration, read from appSettings ("WeChat.Name" or
// "WeChat.Seller.Name"; seller list in "WeChat.SellerNames").
using System.Collections.Generic;
using PayLib.Stand;

namespace PayLib.Entity.WeChat.Config
{
    /// <summary>
    /// WeChat Pay merchant configuration of one seller.
    /// </summary>
    public class WeChatConfig
    {
        private const string Section = "WeChat";

        public string SellerName { get; set; }
        public string AppID { get; set; }
        public string SubAppID { get; set; }
        public string MerchantID { get; set; }
        public string SubMerchantID { get; set; }
        /// <summary>API key used to sign requests.</summary>
        public string APIKey { get; set; }
        public string Store_id { get; set; }
        public string SSlCert_path { get; set; }
        public string SSLCert_password { get; set; }
        /// <summary>Address the gateway posts payment results to (unified order notify_url).</summary>
        public string NotifyUrl { get; set; }

        /// <summary>
        /// Configured seller names (empty when the site has one merchant).
        /// </summary>
        public static List<string> GetSellerNames()
        {
            return Settings.SellerNames(Section);
        }

        /// <summary>
        /// Configuration of the seller (null or empty: the default merchant).
        /// </summary>
        public static WeChatConfig WeChatConfigUpdate(string sellerName)
        {
            return new WeChatConfig
            {
                SellerName = sellerName,
                AppID = Settings.Get(Section, sellerName, "AppID"),
                SubAppID = Settings.Get(Section, sellerName, "SubAppID"),
                MerchantID = Settings.Get(Section, sellerName, "MerchantID"),
                SubMerchantID = Settings.Get(Section, sellerName, "SubMerchantID"),
                APIKey = Settings.Get(Section, sellerName, "APIKey"),
                Store_id = Settings.Get(Section, sellerName, "Store_id"),
                SSlCert_path = Settings.Get(Section, sellerName, "SSlCert_path"),
                SSLCert_password = Settings.Get(Section, sellerName, "SSLCert_password"),
                NotifyUrl = Settings.Get(Section, sellerName, "NotifyUrl")
            };
        }
    }
}
