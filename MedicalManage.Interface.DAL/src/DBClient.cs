using System;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace MedicalManage.Interface.DAL
{
    /// <summary>
    /// 数据库访问
    /// 连接 MariaDB，连接串取配置文件 connectionStrings 中名为 DBConnection 的一项
    /// </summary>
    public static class DBClient
    {
        /// <summary>
        /// 连接串名称
        /// </summary>
        public const string ConnectionStringName = "DBConnection";

        /// <summary>
        /// 取得连接串
        /// </summary>
        private static string ConnectionString
        {
            get
            {
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[ConnectionStringName];
                if (setting == null || string.IsNullOrEmpty(setting.ConnectionString))
                {
                    throw new ConfigurationErrorsException("connectionStrings 中没有 " + ConnectionStringName);
                }
                return setting.ConnectionString;
            }
        }

        /// <summary>
        /// 取得数据库连接（未打开）
        /// </summary>
        /// <returns>数据库连接</returns>
        public static IDbConnection GetDBConnection()
        {
            return new MySqlConnection(ConnectionString);
        }

        /// <summary>
        /// 取得连接上的命令（SQL Server 的写法由 SqlServerDialectCommand 改成 MariaDB 的写法）
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <returns>命令</returns>
        public static IDbCommand GetDBCommand(IDbConnection conn)
        {
            return new SqlServerDialectCommand(conn.CreateCommand());
        }

        /// <summary>
        /// 取得连接上、属于事务的命令
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <param name="tran">事务</param>
        /// <returns>命令</returns>
        public static IDbCommand GetDBCommand(IDbConnection conn, IDbTransaction tran)
        {
            IDbCommand cmd = GetDBCommand(conn);
            cmd.Transaction = tran;
            return cmd;
        }

        /// <summary>
        /// 取得命令参数，null 写作 DBNull
        /// </summary>
        /// <param name="name">参数名（如 @code）</param>
        /// <param name="value">参数值</param>
        /// <returns>命令参数</returns>
        public static IDbDataParameter GetDBParameter(string name, object value)
        {
            return new MySqlParameter(name, value ?? DBNull.Value);
        }
    }
}
