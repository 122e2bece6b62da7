// Stand-in for the outside payment library PayLib (not served by any package registry).
// The configuration entities of this library read their values from the host's appSettings
// through this reader (key "Section.Seller.Name" for one seller, else "Section.Name").
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;

namespace PayLib.Stand
{
    /// <summary>
    /// Reads the library's settings from appSettings.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Value of "section.seller.name" when a seller is given and that key exists, else of
        /// "section.name"; null when neither is set.
        /// </summary>
        public static string Get(string section, string seller, string name)
        {
            string value = null;
            if (!string.IsNullOrEmpty(seller))
            {
                value = ConfigurationManager.AppSettings[section + "." + seller + "." + name];
            }
            if (value == null)
            {
                value = ConfigurationManager.AppSettings[section + "." + name];
            }
            return value;
        }

        /// <summary>
        /// The seller names listed (comma separated) in "section.SellerNames"; empty list when none.
        /// </summary>
        public static List<string> SellerNames(string section)
        {
            string list = ConfigurationManager.AppSettings[section + ".SellerNames"];
            if (string.IsNullOrEmpty(list))
            {
                return new List<string>();
            }
            return list.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                       .Select(s => s.Trim())
                       .Where(s => s.Length > 0)
                       .ToList();
        }

        /// <summary>
        /// True when the seller is listed, or when no seller is asked for.
        /// </summary>
        public static bool HasSeller(string section, string seller)
        {
            return string.IsNullOrEmpty(seller) || SellerNames(section).Contains(seller)
                   || ConfigurationManager.AppSettings.AllKeys.Any(k => k.StartsWith(section + "." + seller + ".", StringComparison.Ordinal));
        }
    }

    /// <summary>
    /// Amount conversions between the units the gateways use.
    /// </summary>
    public static class Money
    {
        /// <summary>Yuan text ("12.34") to decimal; 0 when empty or not a number.</summary>
        public static decimal Yuan(string text)
        {
            decimal value;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0m;
        }

        /// <summary>Fen text ("1234", also zero padded "000000001234") to yuan.</summary>
        public static decimal FenToYuan(string text)
        {
            long fen;
            return long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out fen) ? fen / 100m : 0m;
        }

        /// <summary>Yuan to fen text ("1234").</summary>
        public static string YuanToFen(decimal yuan)
        {
            return decimal.Round(yuan * 100m, 0).ToString("F0", CultureInfo.InvariantCulture);
        }

        /// <summary>Yuan to two-decimal text ("12.34").</summary>
        public static string YuanText(decimal yuan)
        {
            return yuan.ToString("F2", CultureInfo.InvariantCulture);
        }
    }
}
