// Stand-in for the outside payment library PayLib (not served by any package registry).
// Signing helper (real work).
using System;
using System.Security.Cryptography;
using System.Text;

namespace PayLib.Util
{
    /// <summary>
    /// Signing helpers.
    /// </summary>
    public static class EncryptUtil
    {
        /// <summary>
        /// HMAC-SHA256 of the UTF-8 message with the UTF-8 secret, base64.
        /// </summary>
        public static string HmacSHA256Encrypt(string secret, string message)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret ?? string.Empty)))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(message ?? string.Empty)));
            }
        }
    }
}
