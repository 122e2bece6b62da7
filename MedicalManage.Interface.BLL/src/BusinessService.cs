/*
 * Handles terminal sessions, terminal records and the license check that decides whether a
 * terminal address may self-register. Most terminal operations are forwarded to a fresh
 * SSMProvider on each call. ParseKey instead reads the session table directly through NhOperator,
 * treating the key as a numeric session id with a timeout. Version and socket lookups go through
 * BusinessServiceBaseDb with named parameters. checkLicenseFile reads a name=value file, verifies
 * its HMAC-SHA256 signature, then checks machine name, expiry and address prefix in that order,
 * and returns false on any failed step or exception.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.UserConvert;
using MedicalManage.Constant;
using MedicalManage.Interface.DAL;
using MedicalManage.Interface.DAL.Entity;
using MedicalManage.Interface.DAL.GALNOVIK;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.System;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 基础业务
    /// 终端、会话、授权文件，以及交给 SSMProvider 的终端数据访问
    /// </summary>
    public partial class BusinessService
    {
        /// <summary>
        /// 成功的结果代码
        /// </summary>
        private const string BaseResultSuccess = "0";

        /// <summary>
        /// 失败的结果代码
        /// </summary>
        private const string BaseResultFail = "-1";

        #region 终端与会话

        /// <summary>
        /// 通过终端序列号取Key（开会话）
        /// </summary>
        /// <param name="code">终端授权号（终端序列号）</param>
        /// <param name="type">终端类型编号</param>
        /// <param name="address">终端IP地址</param>
        /// <returns>Result 为 "0" 时 SessionId、ReturnValue 为 Key</returns>
        public GetKeyByCodeOutput GetKeyByCode(string code, string type, string address)
        {
            // A new SSMProvider is created on every call, and BusinessService keeps no provider
            // state.
            return new SSMProvider().GetKeyByCode(code, type, address);
        }

        /// <summary>
        /// 自动注册终端（终端授权号、终端编号都取序列号）
        /// </summary>
        /// <param name="serial">终端序列号</param>
        /// <param name="typeCode">终端类型编号</param>
        /// <param name="terminalTypeId">终端类型ID</param>
        /// <param name="address">终端IP地址</param>
        /// <returns>Result "0" 成功，"-2" 授权号已存在，"-3" 编号已存在</returns>
        public GetKeyByCodeOutput AutoAddTerminal(string serial, string typeCode, string terminalTypeId, string address)
        {
            return new SSMProvider().AutoAddTerminal(serial, typeCode, terminalTypeId, address);
        }

        /// <summary>
        /// 校验Key
        /// Key 是 GetKeyByCode 发出的会话ID，会话未超时（session.timeout，FormatHelper.DateTimeFormatLong 文本）才有效
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="serialNo">有效时为该终端的终端编号；Key 为空时为空串；Key 无效或已超时时为错误说明</param>
        /// <returns>Key 有效为 true</returns>
        public bool ParseKey(string key, out string serialNo)
        {
            // serialNo starts empty, so a blank key returns false with an empty serialNo, while
            // the other failures set a message.
            serialNo = string.Empty;
            if (string.IsNullOrWhiteSpace(key))
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$db$ParseKey$Key为空");
                return false;
            }

            int sessionId;
            // NumberStyles.None accepts digits only after trimming; for example, "123" passes,
            // while "-5", "+5" and "12a" are rejected.
            if (!int.TryParse(key.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out sessionId))
            {
                serialNo = "Key无效";
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$db$ParseKey$Key无效：" + key);
                return false;
            }

            NhOperator optr = new NhOperator();
            // The key is looked up by session id, and the first match is used.
            TableSession session = optr.Query<TableSession>().FirstOrDefault(t => t.id == sessionId);
            if (session == null)
            {
                serialNo = "Key无效";
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$db$ParseKey$Key无效：" + key);
                return false;
            }

            DateTime timeout;
            // A timeout text that does not match FormatHelper.DateTimeFormatLong is treated like
            // an expired one. The comparison uses local DateTime.Now.
            if (!DateTime.TryParseExact(session.timeout, FormatHelper.DateTimeFormatLong, CultureInfo.InvariantCulture, DateTimeStyles.None, out timeout)
                || timeout < DateTime.Now)
            {
                serialNo = "Key已超时";
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$db$ParseKey$Key已超时：" + key + "，超时时间：" + session.timeout);
                return false;
            }

            // A session that is live but has no terminal number is still rejected.
            if (string.IsNullOrEmpty(session.number))
            {
                serialNo = "Key对应的终端没有终端编号";
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$db$ParseKey$Key对应的终端没有终端编号：" + key);
                return false;
            }

            serialNo = session.number;
            return true;
        }

        /// <summary>
        /// 通过终端序列号取终端信息（只取启用的终端）
        /// </summary>
        /// <param name="terminalMAC">终端序列号</param>
        /// <returns>终端信息</returns>
        public TerminalInfo GetNumberByCode(string terminalMAC)
        {
            return new SSMProvider().GetTerminalInfoByCode(terminalMAC);
        }

        /// <summary>
        /// 终端状态通知
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="terminalStatus">终端状态字符串</param>
        /// <returns>有终端被更新时 Result 为 "0"</returns>
        public ResultBase UpdateTerminalDeviceStatus(string terminalCode, string terminalStatus)
        {
#pragma warning disable 618
            return new SSMProvider().UpdateTerminalDeviceStatus(terminalCode, terminalStatus);
#pragma warning restore 618
        }

        /// <summary>
        /// 更新终端软件版本号
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="version">版本号</param>
        /// <returns>更新的终端数</returns>
        public int UpdateTerminalVersion(string terminalCode, string version)
        {
            // The parameters are passed as name/value pairs. The result is 0 when no terminal has
            // that number.
            return BusinessServiceBaseDb.Execute(
                "update terminal set version = @version where number = @number",
                "@version", version, "@number", terminalCode);
        }

        /// <summary>
        /// 产生系统唯一的操作流水号
        /// </summary>
        /// <returns>ReturnValue 为流水号</returns>
        public ResultBase GenerateSN()
        {
            return new SSMProvider().GenerateSN();
        }

        /// <summary>
        /// 获取广告信息（按播放顺序）
        /// </summary>
        /// <returns>广告列表，ReturnValue 为最近的广告时间</returns>
        public BaseList<AdvertisementInfo> GetAdertisementInfo()
        {
            return new SSMProvider().GetAdertisementInfoDB();
        }

        /// <summary>
        /// 获取socket的IP和port（socketinfo 表，code 为终端编号；服务器本机为 "server"）
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <returns>找到时 Result 为 "0"</returns>
        public SocketInfo GetSocketInfo(string terminalCode)
        {
            // On a miss, the default object is returned with the fail code and a message.
            SocketInfo result = new SocketInfo();
            var rows = BusinessServiceBaseDb.Query(
                "select ip, port from socketinfo where code = @code",
                r => new SocketInfo() { Ip = BusinessServiceBaseDb.Text(r, "ip"), Port = BusinessServiceBaseDb.Text(r, "port") },
                "@code", terminalCode);
            if (rows.Count > 0)
            {
                // Only the first matching row is used, and its Result is set to success.
                result = rows[0];
                result.Result = BaseResultSuccess;
            }
            else
            {
                result.Result = BaseResultFail;
                result.Message = "没有该终端的socket信息";
            }
            return result;
        }

        #endregion

        #region 授权文件

        /// <summary>
        /// 检查本服务器的授权文件是否允许该地址的终端自动注册
        /// 授权文件（appSettings LicenseFile，默认程序目录下 license.lic）逐行写 名称=值：
        /// Server（本服务器的计算机名）、Expire（yyyy-MM-dd，当日有效）、Address（允许的终端地址前缀，逗号分隔，* 为全部）、
        /// Sign（以 appSettings LicenseKey 为密钥对 "Server|Expire|Address" 的 HMACSHA256，十六进制）。
        /// 没有授权文件、没有密钥、签名不符、已过期、不是本服务器或地址不在允许之列，都不允许。
        /// </summary>
        /// <param name="address">请求注册的终端地址</param>
        /// <returns>允许为 true</returns>
        public bool checkLicenseFile(string address)
        {
            try
            {
                // A relative path, including the default, is resolved against the application base
                // directory and not the working directory.
                string path = ConfigurationManager.AppSettings["LicenseFile"];
                if (string.IsNullOrEmpty(path))
                {
                    path = "license.lic";
                }
                if (!Path.IsPathRooted(path))
                {
                    path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
                }
                if (!File.Exists(path))
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + address + "$checkLicenseFile$没有授权文件：" + path);
                    return false;
                }

                string licenseKey = ConfigurationManager.AppSettings["LicenseKey"];
                if (string.IsNullOrEmpty(licenseKey))
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + address + "$checkLicenseFile$没有授权密钥");
                    return false;
                }

                // Names match case-insensitively, values are trimmed, and a later line with the
                // same name overwrites an earlier one.
                string server = null, expire = null, allowed = null, sign = null;
                foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                {
                    int eq = line.IndexOf('=');
                    // Lines with no '=' or with '=' at the very start have no name and are
                    // skipped.
                    if (eq <= 0)
                    {
                        continue;
                    }
                    string name = line.Substring(0, eq).Trim();
                    string value = line.Substring(eq + 1).Trim();
                    if (name.Equals("Server", StringComparison.OrdinalIgnoreCase)) server = value;
                    else if (name.Equals("Expire", StringComparison.OrdinalIgnoreCase)) expire = value;
                    else if (name.Equals("Address", StringComparison.OrdinalIgnoreCase)) allowed = value;
                    else if (name.Equals("Sign", StringComparison.OrdinalIgnoreCase)) sign = value;
                }
                // Server, Expire and Address only need to be present and may be empty, but Sign
                // must be non-empty.
                if (server == null || expire == null || allowed == null || string.IsNullOrEmpty(sign))
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + address + "$checkLicenseFile$授权文件不完整");
                    return false;
                }

                string expected;
                // The key is the UTF-8 bytes of LicenseKey. The signed text joins the trimmed
                // values with '|'.
                using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(licenseKey)))
                {
                    byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(server + "|" + expire + "|" + allowed));
                    // The hash is rendered as lowercase hex, and the comparison below ignores
                    // case.
                    expected = string.Concat(hash.Select(b => b.ToString("x2", CultureInfo.InvariantCulture)));
                }
                // The signature is checked before any field is trusted, so altering Server, Expire
                // or Address breaks it.
                if (!string.Equals(expected, sign, StringComparison.OrdinalIgnoreCase))
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + address + "$checkLicenseFile$授权文件签名不符");
                    return false;
                }
                // The machine name is compared without regard to case.
                if (!string.Equals(server, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + address + "$checkLicenseFile$授权文件不是本服务器的：" + server);
                    return false;
                }
                DateTime expireDate;
                // Only the date part is compared, so a license stays valid through its whole
                // expiry day. A value not in FormatHelper.DateFormatLong counts as expired.
                if (!DateTime.TryParseExact(expire, FormatHelper.DateFormatLong, CultureInfo.InvariantCulture, DateTimeStyles.None, out expireDate)
                    || expireDate.Date < DateTime.Today)
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + address + "$checkLicenseFile$授权已过期：" + expire);
                    return false;
                }
                // "*" allows any address, and every other entry is a case-insensitive prefix
                // match. Empty entries, such as one from a trailing comma, are skipped, and a null
                // address is treated as empty, so it matches only "*".
                bool addressAllowed = allowed.Split(',')
                    .Select(a => a.Trim())
                    .Any(a => a == "*" || (a.Length > 0 && (address ?? "").StartsWith(a, StringComparison.OrdinalIgnoreCase)));
                if (!addressAllowed)
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + address + "$checkLicenseFile$地址不在授权之列");
                }
                return addressAllowed;
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + address + "$checkLicenseFile$Exception：", ex);
                // Any exception, such as a file read error, is logged and turned into a refusal.
                return false;
            }
        }

        #endregion
    }
}
