/*
 * Converts between strings and dates, and derives personal data from a resident ID number: sex
 * from its sequence digit, birth date from its embedded date field, and age from a birth date.
 * Date parsing uses the invariant culture and the FormatHelper format constants. The ID helpers
 * accept only 15- or 18-character numbers and signal anything else with 0 or an empty string
 * rather than an exception, while the string-to-date helper throws instead.
 */
using System;
using System.Globalization;

namespace MedicalManage.Common.UserConvert
{
    /// <summary>
    /// 类型转换工具：字符串转日期、从身份证号取性别/出生日期、由出生日期算年龄、性别代码转换。
    /// </summary>
    public static class ConvertHelper
    {
        /// <summary>
        /// 按指定格式把字符串转为日期；格式不符时再按常规格式解析，仍失败则抛出 FormatException。
        /// </summary>
        /// <param name="value">日期字符串，如 2020-01-08</param>
        /// <param name="format">格式，如 FormatHelper.DateFormatLong</param>
        /// <returns>日期</returns>
        public static DateTime ConvertStringToDateTime(string value, string format)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            DateTime result;
            string text = value.Trim();
            if (DateTime.TryParseExact(text, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                return result;
            }
            // This fallback parse throws FormatException when the trimmed text matches neither the
            // given format nor any general invariant form.
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 从身份证号取性别：1 男，2 女，0 无法识别。
        /// 18 位取第 17 位，15 位取第 15 位，奇数为男，偶数为女。
        /// </summary>
        /// <param name="idCardCode">身份证号</param>
        /// <returns>1 男，2 女，0 未知</returns>
        public static int GetSexFromIdCardCode(string idCardCode)
        {
            string id = (idCardCode ?? string.Empty).Trim();
            char c;
            if (id.Length == 18)
            {
                // Index 16 is the 17th character, the sequence digit whose parity encodes sex.
                c = id[16];
            }
            else if (id.Length == 15)
            {
                c = id[14];
            }
            else
            {
                return 0;
            }
            if (!char.IsDigit(c))
            {
                return 0;
            }
            // Digit '7' gives 7 % 2 = 1, so the result is 1 (male); '4' gives 2 (female).
            return (c - '0') % 2 == 1 ? 1 : 2;
        }

        /// <summary>
        /// 性别代码转换为 HIS 性别代码：1/男/M → M，2/女/F → F，其他 → U。
        /// </summary>
        /// <param name="sexCode">性别代码</param>
        /// <returns>HIS 性别代码</returns>
        public static string ConvertSexCode(string sexCode)
        {
            // Upper-casing lets "m" and "f" match as well; the Chinese characters are unaffected
            // by it.
            switch ((sexCode ?? string.Empty).Trim().ToUpperInvariant())
            {
                case "1":
                case "男":
                case "M":
                    return "M";
                case "2":
                case "女":
                case "F":
                    return "F";
                default:
                    return "U";
            }
        }

        /// <summary>
        /// 从身份证号取出生日期（yyyy-MM-dd）；号码无效时返回空串。
        /// 18 位取第 7–14 位，15 位取第 7–12 位（年份补 19）。
        /// </summary>
        /// <param name="idCardCode">身份证号</param>
        /// <returns>出生日期</returns>
        public static string GetBirthDateFromIdCardCode(string idCardCode)
        {
            string id = (idCardCode ?? string.Empty).Trim();
            string digits;
            if (id.Length == 18)
            {
                digits = id.Substring(6, 8);
            }
            else if (id.Length == 15)
            {
                // A 15-digit number stores a two-digit year, so "19" is prefixed to form an
                // 8-digit yyyyMMdd value.
                digits = "19" + id.Substring(6, 6);
            }
            else
            {
                return string.Empty;
            }
            DateTime birth;
            // Rejects impossible dates such as month 13 or day 32, which then return an empty
            // string.
            if (!DateTime.TryParseExact(digits, FormatHelper.DateFormatShort, CultureInfo.InvariantCulture, DateTimeStyles.None, out birth))
            {
                return string.Empty;
            }
            return birth.ToString(FormatHelper.DateFormatLong, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 由出生日期（yyyy-MM-dd 或 yyyyMMdd）算到今天的周岁；日期无效时返回空串。
        /// </summary>
        /// <param name="birthDate">出生日期</param>
        /// <returns>周岁</returns>
        public static string GetAgeFromBirthDate(string birthDate)
        {
            if (string.IsNullOrEmpty(birthDate))
            {
                return string.Empty;
            }
            DateTime birth;
            string text = birthDate.Trim();
            if (!DateTime.TryParseExact(text, new[] { FormatHelper.DateFormatLong, FormatHelper.DateFormatShort }, CultureInfo.InvariantCulture, DateTimeStyles.None, out birth)
                && !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out birth))
            {
                return string.Empty;
            }
            DateTime today = DateTime.Today;
            int age = today.Year - birth.Year;
            // The year difference overstates the age until the birthday is reached. Born on 10
            // June, with today 1 June and a difference of 30: today minus 30 years still falls
            // before the birth date, so the age becomes 29.
            if (birth.Date > today.AddYears(-age))
            {
                age--;
            }
            // A birth date in the future would give a negative age, so it is reported as 0.
            if (age < 0)
            {
                age = 0;
            }
            return age.ToString(CultureInfo.InvariantCulture);
        }
    }
}
