// Stand-in for the outside payment library PayLib (not served by any package registry).
// Alipay face-to-face utilities: merchant configuration read from appSettings ("AliPay.Name"
// or "AliPay.Seller.Name"; seller list in "AliPay.SellerNames"), the sign content and RSA
// signature (real work).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using PayLib.Stand;

namespace PayLib.Util.AliPayF2F
{
    /// <summary>
    /// Alipay merchant configuration of one seller.
    /// </summary>
    public class AliPayConfig
    {
        private const string Section = "AliPay";

        public string SellerName { get; set; }
        public string app_id { get; set; }
        public string seller_id { get; set; }
        public string store_id { get; set; }
        /// <summary>RSA or RSA2.</summary>
        public string sign_type { get; set; }
        /// <summary>Pay channels the payer may not use (comma separated).</summary>
        public string disable_pay_channels { get; set; }
        /// <summary>Merchant private key, in .NET XML key form (RSAKeyValue).</summary>
        public string merchant_private_key { get; set; }
        /// <summary>Gateway address (the billing stand-in answers it).</summary>
        public string serverUrl { get; set; }
        /// <summary>Service provider id put into extend_params.</summary>
        public string sys_service_provider_id { get; set; }
        public string charset { get; set; }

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
        public static AliPayConfig AliPayConfigUpdate(string sellerName)
        {
            return new AliPayConfig
            {
                SellerName = sellerName,
                app_id = Settings.Get(Section, sellerName, "app_id"),
                seller_id = Settings.Get(Section, sellerName, "seller_id"),
                store_id = Settings.Get(Section, sellerName, "store_id"),
                sign_type = Settings.Get(Section, sellerName, "sign_type") ?? "RSA2",
                disable_pay_channels = Settings.Get(Section, sellerName, "disable_pay_channels"),
                merchant_private_key = Settings.Get(Section, sellerName, "merchant_private_key"),
                serverUrl = Settings.Get(Section, sellerName, "serverUrl") ?? "https://openapi.alipay.com/gateway.do",
                sys_service_provider_id = Settings.Get(Section, sellerName, "sys_service_provider_id"),
                charset = Settings.Get(Section, sellerName, "charset") ?? "utf-8"
            };
        }
    }

    /// <summary>
    /// Alipay signature helpers.
    /// </summary>
    public static class AlipaySignature
    {
        /// <summary>
        /// Sign content: the non-empty parameters sorted by name, joined as "k1=v1&amp;k2=v2".
        /// </summary>
        public static string GetSignContent(IDictionary<string, string> parameters)
        {
            if (parameters == null)
            {
                return string.Empty;
            }
            return string.Join("&", parameters
                .Where(p => !string.IsNullOrEmpty(p.Key) && !string.IsNullOrEmpty(p.Value))
                .OrderBy(p => p.Key, StringComparer.Ordinal)
                .Select(p => p.Key + "=" + p.Value));
        }

        /// <summary>
        /// RSA signature (SHA256 for RSA2, SHA1 for RSA) of the content with the private key in
        /// .NET XML key form, base64.
        /// </summary>
        public static string RSASign(string content, string privateKeyXml, string charset, string signType)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(privateKeyXml);
                byte[] data = Encoding.GetEncoding(string.IsNullOrEmpty(charset) ? "utf-8" : charset).GetBytes(content);
                byte[] signature = rsa.SignData(data, "RSA2".Equals(signType, StringComparison.OrdinalIgnoreCase)
                    ? (object)CryptoConfig.MapNameToOID("SHA256") : CryptoConfig.MapNameToOID("SHA1"));
                return Convert.ToBase64String(signature);
            }
        }

        /// <summary>
        /// Checks an RSA signature with the public key in .NET XML key form.
        /// </summary>
        public static bool RSACheckContent(string content, string sign, string publicKeyXml, string charset, string signType)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(publicKeyXml);
                byte[] data = Encoding.GetEncoding(string.IsNullOrEmpty(charset) ? "utf-8" : charset).GetBytes(content);
                return rsa.VerifyData(data, "RSA2".Equals(signType, StringComparison.OrdinalIgnoreCase)
                    ? (object)CryptoConfig.MapNameToOID("SHA256") : CryptoConfig.MapNameToOID("SHA1"), Convert.FromBase64String(sign));
            }
        }
    }
}
