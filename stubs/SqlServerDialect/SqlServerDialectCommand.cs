// Stand-in for SQL Server's dialect on MariaDB (SQL Server can't be had here; MariaDB stands in for it).
// DBClient hands out this command: it wraps the MySqlConnector command and, when its text is set,
// rewrites the T-SQL forms that the given SQL uses: "select top N ..." to "select ... limit N",
// "with(nolock)" dropped, and a "select @@identity" after an insert in one batch made a second
// statement. Any other text passes unchanged.
using System.Data;
using System.Text.RegularExpressions;

namespace MedicalManage.Interface.DAL
{
    /// <summary>
    /// 命令：设置 CommandText 时把 SQL Server 的写法改成 MariaDB 的写法
    /// </summary>
    public sealed class SqlServerDialectCommand : IDbCommand
    {
        private static readonly Regex NoLock = new Regex(@"\s*with\s*\(\s*nolock\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex Top = new Regex(@"^(\s*select\s+)top\s+(\d+)\s+(.*?)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex IdentityAfterInsert = new Regex(@"^(\s*insert\s.*?)\s+(select\s+@@identity)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly IDbCommand _command;

        public SqlServerDialectCommand(IDbCommand command)
        {
            _command = command;
        }

        /// <summary>
        /// 把 SQL Server 的写法改成 MariaDB 的写法，其余原样
        /// </summary>
        private static string Rewrite(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            text = NoLock.Replace(text, string.Empty);
            text = Top.Replace(text, "$1$3 limit $2");
            return IdentityAfterInsert.Replace(text, "$1; $2");
        }

        public string CommandText
        {
            get { return _command.CommandText; }
            set { _command.CommandText = Rewrite(value); }
        }

        public IDbConnection Connection { get { return _command.Connection; } set { _command.Connection = value; } }
        public IDbTransaction Transaction { get { return _command.Transaction; } set { _command.Transaction = value; } }
        public int CommandTimeout { get { return _command.CommandTimeout; } set { _command.CommandTimeout = value; } }
        public CommandType CommandType { get { return _command.CommandType; } set { _command.CommandType = value; } }
        public UpdateRowSource UpdatedRowSource { get { return _command.UpdatedRowSource; } set { _command.UpdatedRowSource = value; } }
        public IDataParameterCollection Parameters { get { return _command.Parameters; } }

        public void Cancel() { _command.Cancel(); }
        public IDbDataParameter CreateParameter() { return _command.CreateParameter(); }
        public int ExecuteNonQuery() { return _command.ExecuteNonQuery(); }
        public IDataReader ExecuteReader() { return _command.ExecuteReader(); }
        public IDataReader ExecuteReader(CommandBehavior behavior) { return _command.ExecuteReader(behavior); }
        public object ExecuteScalar() { return _command.ExecuteScalar(); }
        public void Prepare() { _command.Prepare(); }
        public void Dispose() { _command.Dispose(); }
    }
}
