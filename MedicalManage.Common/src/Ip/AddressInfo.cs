using System;
using System.Web;

namespace MedicalManage.Common.Ip
{
    /// <summary>
    /// 请求地址信息：当前 HTTP 请求的客户端地址（用于日志行的地址段）。
    /// </summary>
    public static class AddressInfo
    {
        /// <summary>
        /// 当前请求的客户端地址。经反向代理（如 nginx）转发时取 X-Forwarded-For 的第一个地址，
        /// 其次 X-Real-IP，否则取 UserHostAddress；不在 HTTP 请求中时返回本机名。
        /// </summary>
        public static string RequestAddress
        {
            get
            {
                HttpContext context = HttpContext.Current;
                if (context == null)
                {
                    return Environment.MachineName;
                }
                HttpRequest request;
                try
                {
                    request = context.Request;
                }
                catch (HttpException)
                {
                    return Environment.MachineName;
                }
                string forwarded = request.Headers["X-Forwarded-For"];
                if (!string.IsNullOrEmpty(forwarded))
                {
                    string first = forwarded.Split(',')[0].Trim();
                    if (first.Length > 0)
                    {
                        return first;
                    }
                }
                string realIp = request.Headers["X-Real-IP"];
                if (!string.IsNullOrEmpty(realIp))
                {
                    return realIp.Trim();
                }
                return request.UserHostAddress ?? string.Empty;
            }
        }
    }
}
