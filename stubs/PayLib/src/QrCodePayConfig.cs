// Stand-in for the outside payment library PayLib (not served by any package registry).
// Which link each QR-code pay channel takes, read from appSettings ("QrCodePay.Name" or
// "QrCodePay.Seller.Name").
using PayLib.Stand;

namespace PayLib.Entity.Config
{
    /// <summary>
    /// QR-code pay link selection of one seller.
    /// </summary>
    public class QrCodePayConfig
    {
        private const string Section = "QrCodePay";

        public string SellerName { get; set; }
        /// <summary>Alipay link ("0" WAP, "1" face-to-face).</summary>
        public string AlipayType { get; set; }
        /// <summary>WeChat link ("0" WAP, "1" face-to-face).</summary>
        public string WechatType { get; set; }
        /// <summary>UnionPay link ("1" JSON, "9" code).</summary>
        public string ChinaUnionPayType { get; set; }

        /// <summary>Configuration of the default seller.</summary>
        public static QrCodePayConfig ConfigUpdate()
        {
            return ConfigUpdate(null);
        }

        /// <summary>Configuration of the seller.</summary>
        public static QrCodePayConfig ConfigUpdate(string sellerName)
        {
            return new QrCodePayConfig
            {
                SellerName = sellerName,
                AlipayType = Settings.Get(Section, sellerName, "AlipayType"),
                WechatType = Settings.Get(Section, sellerName, "WechatType"),
                ChinaUnionPayType = Settings.Get(Section, sellerName, "ChinaUnionPayType")
            };
        }
    }
}
