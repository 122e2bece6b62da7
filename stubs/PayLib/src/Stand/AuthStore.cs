// Stand-in for the outside payment library PayLib (not served by any package registry).
// The app authorisations of the billing stand-in (alipay.open.auth.token.app), in process:
// a test issues an app_auth_code (as the merchant's consent page would); the code can be
// exchanged once for a token pair, and a refresh token gives a new pair once (the old pair
// is then void). Nothing is authorised unless a test issued the code.
using System;
using System.Collections.Generic;

namespace PayLib.Stand
{
    /// <summary>
    /// One app authorisation token pair.
    /// </summary>
    public sealed class StandAuthToken
    {
        /// <summary>Merchant (authorising user) id.</summary>
        public string UserId { get; set; }
        /// <summary>App id that was authorised.</summary>
        public string AuthAppId { get; set; }
        /// <summary>app_auth_token.</summary>
        public string AppAuthToken { get; set; }
        /// <summary>app_refresh_token.</summary>
        public string AppRefreshToken { get; set; }
        /// <summary>Token lifetime in seconds.</summary>
        public long ExpiresIn { get; set; }
        /// <summary>Refresh token lifetime in seconds.</summary>
        public long ReExpiresIn { get; set; }
    }

    /// <summary>
    /// In-process store of app authorisation codes and tokens.
    /// </summary>
    public static class AuthStore
    {
        /// <summary>Token lifetime the stand-in grants: 365 days.</summary>
        public const long TokenSeconds = 365L * 24 * 3600;
        /// <summary>Refresh token lifetime the stand-in grants: 372 days.</summary>
        public const long RefreshSeconds = 372L * 24 * 3600;

        private static readonly object Gate = new object();
        private static readonly Dictionary<string, StandAuthToken> Codes = new Dictionary<string, StandAuthToken>(StringComparer.Ordinal);
        private static readonly Dictionary<string, StandAuthToken> ByRefresh = new Dictionary<string, StandAuthToken>(StringComparer.Ordinal);
        private static long _sequence;

        /// <summary>
        /// Issues an app_auth_code for an app (the test hook: the merchant agreed on the consent page).
        /// </summary>
        /// <param name="authAppId">app id being authorised</param>
        /// <param name="userId">merchant id (a new one when null)</param>
        /// <returns>the app_auth_code</returns>
        public static string IssueCode(string authAppId, string userId = null)
        {
            lock (Gate)
            {
                long n = ++_sequence;
                string code = "CODE" + DateTime.Now.ToString("yyyyMMdd") + n.ToString("D6");
                Codes[code] = new StandAuthToken { AuthAppId = authAppId, UserId = userId ?? "2088" + n.ToString("D12") };
                return code;
            }
        }

        /// <summary>
        /// Exchanges an issued code for a token pair; a code works once.
        /// </summary>
        /// <returns>the token pair, or null for an unknown or used code</returns>
        public static StandAuthToken Exchange(string code)
        {
            lock (Gate)
            {
                StandAuthToken grant;
                if (string.IsNullOrEmpty(code) || !Codes.TryGetValue(code, out grant))
                {
                    return null;
                }
                Codes.Remove(code);
                return NewPair(grant.UserId, grant.AuthAppId);
            }
        }

        /// <summary>
        /// Gives a new token pair for a refresh token; the old pair is void afterwards.
        /// </summary>
        /// <returns>the new pair, or null for an unknown or used refresh token</returns>
        public static StandAuthToken Refresh(string refreshToken)
        {
            lock (Gate)
            {
                StandAuthToken old;
                if (string.IsNullOrEmpty(refreshToken) || !ByRefresh.TryGetValue(refreshToken, out old))
                {
                    return null;
                }
                ByRefresh.Remove(refreshToken);
                return NewPair(old.UserId, old.AuthAppId);
            }
        }

        /// <summary>Forgets every code and token.</summary>
        public static void Clear()
        {
            lock (Gate)
            {
                Codes.Clear();
                ByRefresh.Clear();
            }
        }

        private static StandAuthToken NewPair(string userId, string authAppId)
        {
            var pair = new StandAuthToken
            {
                UserId = userId,
                AuthAppId = authAppId,
                AppAuthToken = "authbse" + Guid.NewGuid().ToString("N"),
                AppRefreshToken = "authbsr" + Guid.NewGuid().ToString("N"),
                ExpiresIn = TokenSeconds,
                ReExpiresIn = RefreshSeconds
            };
            ByRefresh[pair.AppRefreshToken] = pair;
            return pair;
        }
    }
}
