/*
 * Small string helpers: taking a right-hand slice, joining only the non-empty parts, and
 * normalising date-time text to the yyyyMMdd form. Each helper tolerates null input instead of
 * throwing.
 */
using System;
using System.Globalization;
using System.Linq;
using MedicalManage.Common.UserConvert;

namespace MedicalManage.Common
{
    /// <summary>
    /// 字符串工具
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// 取右边 length 个字符；不足 length 时返回原串，null 返回空串。
        /// </summary>
        /// <param name="value">原串</param>
        /// <param name="length">长度</param>
        /// <returns>右边部分</returns>
        public static string Right(string value, int length)
        {
            if (value == null)
            {
                return string.Empty;
            }
            // A zero or negative length gives an empty string; e.g. Right("abcdef", 3) is "def",
            // and Right("ab", 5) returns "ab" unchanged.
            if (length <= 0)
            {
                return string.Empty;
            }
            return value.Length <= length ? value : value.Substring(value.Length - length);
        }

        /// <summary>
        /// 用分隔符连接各部分，跳过 null 和空串。
        /// </summary>
        /// <param name="separator">分隔符</param>
        /// <param name="values">各部分</param>
        /// <returns>连接后的串</returns>
        public static string Concat(string separator, string[] values)
        {
            if (values == null)
            {
                return string.Empty;
            }
            // With separator "-" and {"a", null, "", "b"} this yields "a-b"; a null separator
            // joins with nothing, and whitespace-only parts are kept.
            return string.Join(separator ?? string.Empty, values.Where(v => !string.IsNullOrEmpty(v)));
        }

        /// <summary>
        /// 把日期时间文本（如数据库里的 2020-01-08 10:00:00）转为短日期 yyyyMMdd；
        /// 无法解析时返回原串。
        /// </summary>
        /// <param name="dateText">日期时间文本</param>
        /// <returns>yyyyMMdd</returns>
        public static string FormatShortDateString(string dateText)
        {
            if (string.IsNullOrEmpty(dateText))
            {
                // null stays null and empty stays empty, unlike the other two helpers here.
                return dateText;
            }
            string text = dateText.Trim();
            DateTime date;
            string[] formats = { FormatHelper.DateTimeFormatLong, FormatHelper.DateFormatLong, FormatHelper.DateFormatShort, "yyyyMMddHHmmss", "yyyy/M/d H:mm:ss", "yyyy/M/d" };
            // Exact formats are tried first with the invariant culture, then a free parse in the
            // current culture, then one in the invariant culture; the first success wins.
            if (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date))
            {
                return date.ToString(FormatHelper.DateFormatShort, CultureInfo.InvariantCulture);
            }
            // Unparseable input comes back trimmed, not exactly as it was passed in.
            return text;
        }
    }
}
