/*
 * Wraps ADO.NET access through DBClient. Every public call except InTransaction opens its own
 * connection, runs one command and disposes the connection before returning. All commands are
 * built by Command, which turns a flat array of name/value pairs into parameters. Text, Now,
 * BeginOf and EndOf keep time values in one yyyy-MM-dd HH:mm:ss text form, so stored timestamps
 * and query bounds compare correctly as strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using MedicalManage.Common.UserConvert;
using MedicalManage.Interface.DAL;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 基础业务的数据库访问
    /// 经 DBClient 取连接，SQL 的值一律以参数传入（参数名与值成对给出：@name, value, ...）
    /// </summary>
    internal static class BusinessServiceBaseDb
    {
        /// <summary>
        /// 执行不返回行的语句
        /// </summary>
        /// <param name="sql">SQL</param>
        /// <param name="args">参数名与值成对排列</param>
        /// <returns>影响的行数</returns>
        public static int Execute(string sql, params object[] args)
        {
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();
                IDbCommand cmd = Command(conn, null, sql, args);
                // Business methods test this count to tell whether a row was inserted or matched.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行返回单值的语句
        /// </summary>
        /// <param name="sql">SQL</param>
        /// <param name="args">参数名与值成对排列</param>
        /// <returns>第一行第一列，没有行时为 null</returns>
        public static object Scalar(string sql, params object[] args)
        {
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();
                IDbCommand cmd = Command(conn, null, sql, args);
                object value = cmd.ExecuteScalar();
                // An empty result and a SQL NULL both come back as null, so callers cannot tell
                // them apart.
                return value == DBNull.Value ? null : value;
            }
        }

        /// <summary>
        /// 执行查询，逐行转换
        /// </summary>
        /// <typeparam name="T">行对象类型</typeparam>
        /// <param name="sql">SQL</param>
        /// <param name="read">由当前行生成对象</param>
        /// <param name="args">参数名与值成对排列</param>
        /// <returns>各行对象</returns>
        public static List<T> Query<T>(string sql, Func<IDataRecord, T> read, params object[] args)
        {
            List<T> rows = new List<T>();
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();
                IDbCommand cmd = Command(conn, null, sql, args);
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // All rows are read into the list before the connection closes, so the
                        // read delegate must copy values out and must not keep the IDataRecord.
                        rows.Add(read(reader));
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// 执行查询，结果装入表
        /// </summary>
        /// <param name="sql">SQL</param>
        /// <param name="args">参数名与值成对排列</param>
        /// <returns>结果表</returns>
        public static DataTable Table(string sql, params object[] args)
        {
            DataTable table = new DataTable();
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();
                using (IDataReader reader = Command(conn, null, sql, args).ExecuteReader())
                {
                    // DataTable.Load consumes the whole reader while the connection is still open.
                    table.Load(reader);
                }
            }
            return table;
        }

        /// <summary>
        /// 在一个事务中执行若干语句；任何一句失败则回滚并抛出
        /// </summary>
        /// <param name="work">用命令工厂执行各语句</param>
        public static void InTransaction(Action<Func<string, object[], IDbCommand>> work)
        {
            using (IDbConnection conn = DBClient.GetDBConnection())
            {
                conn.Open();
                IDbTransaction tran = conn.BeginTransaction();
                try
                {
                    // Every command from this factory is bound to the same connection and
                    // transaction, and it can be used only inside work, because the connection is
                    // disposed afterwards.
                    work((sql, args) => Command(conn, tran, sql, args));
                    tran.Commit();
                }
                catch
                {
                    // Any exception thrown by work rolls back everything done so far and is then
                    // rethrown unchanged.
                    tran.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// 生成带参数的命令
        /// </summary>
        private static IDbCommand Command(IDbConnection conn, IDbTransaction tran, string sql, object[] args)
        {
            IDbCommand cmd = tran == null ? DBClient.GetDBCommand(conn) : DBClient.GetDBCommand(conn, tran);
            cmd.CommandText = sql;
            if (args != null)
            {
                // ("@a", 1, "@b", "x") gives two parameters, and an odd count throws before
                // anything runs. Names must be strings, or the cast below throws.
                if (args.Length % 2 != 0)
                {
                    throw new ArgumentException("参数名与值须成对给出", "args");
                }
                for (int i = 0; i < args.Length; i += 2)
                {
                    cmd.Parameters.Add(DBClient.GetDBParameter((string)args[i], args[i + 1]));
                }
            }
            return cmd;
        }

        /// <summary>
        /// 列值转为文本，DBNull 为 null
        /// </summary>
        public static string Text(IDataRecord record, string column)
        {
            object value = record[column];
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            if (value is DateTime)
            {
                // Dates are written in the same long format that Now uses, so values read back
                // compare as text with stored ones.
                return ((DateTime)value).ToString(FormatHelper.DateTimeFormatLong, CultureInfo.InvariantCulture);
            }
            // The invariant culture keeps decimals written with a '.' whatever the server locale.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 当前时间，按 FormatHelper.DateTimeFormatLong 写成文本（各记录表的时间列都用这一格式，可按文本比较先后）
        /// </summary>
        public static string Now()
        {
            return DateTime.Now.ToString(FormatHelper.DateTimeFormatLong, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 查询区间的开始时间：空为最早；只有日期时从当日 00:00:00 算起
        /// </summary>
        public static string BeginOf(string time)
        {
            if (string.IsNullOrWhiteSpace(time))
            {
                // This text sorts before any real yyyy-MM-dd HH:mm:ss value, so an open start
                // matches every row.
                return "0000-00-00 00:00:00";
            }
            DateTime value;
            if (TryParse(time, out value))
            {
                return value.ToString(FormatHelper.DateTimeFormatLong, CultureInfo.InvariantCulture);
            }
            // Unparseable text is passed through trimmed and compared as it is.
            return time.Trim();
        }

        /// <summary>
        /// 查询区间的结束时间：空为最晚；只有日期时到当日 23:59:59 为止
        /// </summary>
        public static string EndOf(string time)
        {
            if (string.IsNullOrWhiteSpace(time))
            {
                return "9999-12-31 23:59:59";
            }
            DateTime value;
            if (TryParse(time, out value))
            {
                // A bare date of 10 characters or fewer, such as yyyy-MM-dd or yyyyMMdd, parses to
                // midnight and is moved to 23:59:59 that day so the whole day is included. An
                // explicit 00:00:00 time in longer text is kept.
                if (value.TimeOfDay == TimeSpan.Zero && time.Trim().Length <= 10)
                {
                    value = value.Date.AddDays(1).AddSeconds(-1);
                }
                return value.ToString(FormatHelper.DateTimeFormatLong, CultureInfo.InvariantCulture);
            }
            return time.Trim();
        }

        /// <summary>
        /// 按 yyyy-MM-dd HH:mm:ss、yyyy-MM-dd、yyyyMMdd 及本地格式解析时间
        /// </summary>
        private static bool TryParse(string time, out DateTime value)
        {
            string[] formats = { FormatHelper.DateTimeFormatLong, FormatHelper.DateFormatLong, FormatHelper.DateFormatShort, "yyyyMMddHHmmss" };
            if (DateTime.TryParseExact(time.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
            {
                return true;
            }
            // Falls back to a current-culture parse for other layouts, such as dates written with
            // slashes.
            return DateTime.TryParse(time.Trim(), out value);
        }
    }
}
