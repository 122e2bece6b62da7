// Stand-in for the outside payment library PayLib (not served by any package registry).
// The same unified-pay platform configuration under the platform's other name, read from
// appSettings ("ZalribexUnipay.Name", falling back to the "NeusoftUnipay" keys).
using System.Collections.Generic;
using PayLib.Entity.NeuUnipay.Config;
using PayLib.Stand;

namespace PayLib.Zalribex
{
    /// <summary>
    /// Unified-pay platform configuration of one seller.
    /// </summary>
    public class ZalribexUnipayConfig : NeusoftUnipayConfig
    {
        private const string Section = "ZalribexUnipay";

        /// <summary>
        /// Configured seller names (empty when the site has one merchant).
        /// </summary>
        public static new List<string> GetSellerNames()
        {
            List<string> names = Settings.SellerNames(Section);
            return names.Count > 0 ? names : NeusoftUnipayConfig.GetSellerNames();
        }

        /// <summary>Configuration of the default seller.</summary>
        public static ZalribexUnipayConfig ConfigUpdate()
        {
            return ConfigUpdate(null);
        }

        /// <summary>Configuration of the seller; null when no platform address is configured.</summary>
        public static new ZalribexUnipayConfig ConfigUpdate(string sellerName)
        {
            return Load<ZalribexUnipayConfig>(Section, sellerName) ?? Load<ZalribexUnipayConfig>("NeusoftUnipay", sellerName);
        }
    }
}
