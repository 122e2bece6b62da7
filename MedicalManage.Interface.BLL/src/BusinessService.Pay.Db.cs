/*
 * Adapts BusinessServiceBaseDb to positional arguments: Query, Execute and InTransaction each pass
 * their values through Named, which pairs the n-th value with the name @pn, so SQL written with
 * @p0, @p1… binds in argument order. Text, Amount and AmountText fix the null and formatting rules
 * the business methods rely on, and Folder resolves a configured directory.
 */
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 支付记录的数据访问
    /// 经 BusinessServiceBaseDb 执行；SQL 中的 @p0、@p1… 依次取参数值
    /// </summary>
    internal static class BusinessServicePayDb
    {
        /// <summary>
        /// 执行语句
        /// </summary>
        /// <param name="sql">SQL（参数写作 @p0、@p1…）</param>
        /// <param name="args">参数值</param>
        /// <returns>影响的行数</returns>
        public static int Execute(string sql, params object[] args)
        {
            return BusinessServiceBaseDb.Execute(sql, Named(args));
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sql">SQL（参数写作 @p0、@p1…）</param>
        /// <param name="args">参数值</param>
        /// <returns>结果表</returns>
        public static DataTable Query(string sql, params object[] args)
        {
            return BusinessServiceBaseDb.Table(sql, Named(args));
        }

        /// <summary>
        /// 在一个事务中执行多条语句，失败时回滚并抛出
        /// </summary>
        /// <param name="work">以 (sql, 参数) 执行一条语句并返回影响行数的方法为参数</param>
        public static void InTransaction(Action<Func<string, object[], int>> work)
        {
            // The lambda adapts the base transaction's command factory into the (sql, args) →
            // affected-rows delegate that work receives, so every statement inside work runs
            // within that one transaction.
            BusinessServiceBaseDb.InTransaction(command => work((sql, args) => command(sql, Named(args)).ExecuteNonQuery()));
        }

        /// <summary>
        /// 参数值依次命名为 @p0、@p1…，成为参数名与值的对
        /// </summary>
        private static object[] Named(object[] args)
        {
            // Produces alternating name and value entries: args {"T1", 5} become {"@p0", "T1",
            // "@p1", 5}, and null args give an empty array.
            object[] pairs = new object[args == null ? 0 : args.Length * 2];
            for (int i = 0; i < pairs.Length / 2; i++)
            {
                pairs[2 * i] = "@p" + i;
                pairs[2 * i + 1] = args[i];
            }
            return pairs;
        }

        /// <summary>
        /// 取列的文本（空值为 null，时间按 yyyy-MM-dd HH:mm:ss）
        /// </summary>
        public static string Text(DataRow row, string column)
        {
            object value = row[column];
            // Both a missing value and DBNull become null, so callers can use ?? for defaults.
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            if (value is DateTime)
            {
                // DateTime columns get a fixed, culture-independent text form.
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 文本金额转为数值；空或不是数字时为 null
        /// </summary>
        public static decimal? Amount(string text)
        {
            decimal value;
            // The text is trimmed and parsed with NumberStyles.Number in the invariant culture, so
            // " 1,234.5 " gives 1234.5, while "" or "abc" give null.
            if (!string.IsNullOrEmpty(text)
                && decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// 数值金额转为文本（不补零，如 12.5）
        /// </summary>
        public static string AmountText(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            // The "0.##" format rounds to at most two decimals and drops trailing zeros: 12.50
            // gives "12.5", 3.456 gives "3.46" and 0 gives "0".
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 取配置中的文件夹（appSettings[key]，相对路径按应用根目录）；没有配置时为应用根目录下的 defaultFolder；不存在时建立
        /// </summary>
        /// <param name="key">appSettings 键</param>
        /// <param name="defaultFolder">默认文件夹（相对应用根目录）</param>
        /// <returns>文件夹的完整路径</returns>
        public static string Folder(string key, string defaultFolder)
        {
            string folder = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrEmpty(folder))
            {
                folder = defaultFolder;
            }
            // A relative or default folder is resolved against the application base directory; a
            // rooted configured path is used as it is.
            if (!Path.IsPathRooted(folder))
            {
                folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            }
            // The folder is created when it is missing, before the path is returned.
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            return folder;
        }
    }
}
