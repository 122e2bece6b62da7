using System.Security.Cryptography;
using System.Text;

namespace MedicalManage.Common.UserConvert
{
    /// <summary>
    /// 格式常量与签名工具：日期/时间格式串、流水号格式串、MD5 签名。
    /// </summary>
    public static class FormatHelper
    {
        /// <summary>
        /// 长日期格式：yyyy-MM-dd
        /// </summary>
        public const string DateFormatLong = "yyyy-MM-dd";

        /// <summary>
        /// 短日期格式：yyyyMMdd
        /// </summary>
        public const string DateFormatShort = "yyyyMMdd";

        /// <summary>
        /// 长日期时间格式：yyyy-MM-dd HH:mm:ss
        /// </summary>
        public const string DateTimeFormatLong = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// 流水号格式：10 位，左补 0
        /// </summary>
        public const string SerialFormat = "0000000000";

        /// <summary>
        /// 按天重排的流水号格式（接在 yyyyMMdd 之后）：6 位，左补 0
        /// </summary>
        public const string SerialNewFormat = "000000";

        /// <summary>
        /// MD5 签名：对 UTF-8 字节求 MD5，结果为 32 位大写十六进制（如 key=value&amp;...&amp;key=密钥 的签名）。
        /// </summary>
        /// <param name="input">待签名串</param>
        /// <returns>32 位大写签名</returns>
        public static string Md5Sign(this string input)
        {
            return EncryptBig32(input);
        }

        /// <summary>
        /// MD5 加密：UTF-8 字节的 MD5 摘要，32 位大写十六进制。null 按空串处理。
        /// </summary>
        /// <param name="input">明文</param>
        /// <returns>32 位大写密文</returns>
        public static string EncryptBig32(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input ?? string.Empty));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }
}
