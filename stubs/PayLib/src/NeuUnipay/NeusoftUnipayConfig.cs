// Stand-in for the outside payment library PayLib (not served by any package registry).
// Unified-pay platform configuration, read from appSettings ("NeusoftUnipay.Name" or
// "NeusoftUnipay.Seller.Name"; seller list in "NeusoftUnipay.SellerNames"). Loading it
// registers the platform addresses with the billing stand-in, so no request to them leaves
// the process.
using System.Collections.Generic;
using PayLib.Stand;

namespace PayLib.Entity.NeuUnipay.Config
{
    /// <summary>
    /// Unified-pay platform configuration of one seller.
    /// </summary>
    public class NeusoftUnipayConfig
    {
        private const string Section = "NeusoftUnipay";

        public string SellerName { get; set; }
        /// <summary>Project (merchant) id on the platform.</summary>
        public string projectId { get; set; }
        /// <summary>Platform address.</summary>
        public string serverUrl { get; set; }
        /// <summary>Platform address of the face-pay calls.</summary>
        public string ZfbFaceAuthUrl { get; set; }
        /// <summary>Key that signs the request urls.</summary>
        public string key { get; set; }
        public string store_id { get; set; }
        /// <summary>Bank merchant id (CCB).</summary>
        public string merchantid { get; set; }
        /// <summary>Bank counter id (CCB).</summary>
        public string postid { get; set; }

        /// <summary>
        /// Configured seller names (empty when the site has one merchant).
        /// </summary>
        public static List<string> GetSellerNames()
        {
            return Settings.SellerNames(Section);
        }

        /// <summary>
        /// Configuration of the seller (null or empty: the default); null when no platform
        /// address is configured.
        /// </summary>
        public static NeusoftUnipayConfig ConfigUpdate(string sellerName)
        {
            return Load<NeusoftUnipayConfig>(Section, sellerName);
        }

        /// <summary>
        /// Reads a configuration of the section and registers its addresses as gateways.
        /// </summary>
        protected static T Load<T>(string section, string sellerName) where T : NeusoftUnipayConfig, new()
        {
            var cfg = new T
            {
                SellerName = sellerName,
                projectId = Settings.Get(section, sellerName, "projectId"),
                serverUrl = Settings.Get(section, sellerName, "serverUrl"),
                ZfbFaceAuthUrl = Settings.Get(section, sellerName, "ZfbFaceAuthUrl"),
                key = Settings.Get(section, sellerName, "key"),
                store_id = Settings.Get(section, sellerName, "store_id"),
                merchantid = Settings.Get(section, sellerName, "merchantid"),
                postid = Settings.Get(section, sellerName, "postid")
            };
            if (string.IsNullOrEmpty(cfg.serverUrl))
            {
                return null;
            }
            StandGateway.Register(cfg.serverUrl, StandGateway.UnifiedPay);
            StandGateway.Register(cfg.ZfbFaceAuthUrl, StandGateway.UnifiedPay);
            return cfg;
        }
    }
}
