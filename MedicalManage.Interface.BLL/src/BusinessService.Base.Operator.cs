/*
 * Answers operator questions for terminals by running parameterized SQL through
 * BusinessServiceBaseDb against the operator and operatorterminal tables. It covers the right to
 * use a terminal, password checks and changes, locker password and fingerprint lookup, print
 * authority and photo lists. The public admin and checker pairs differ only in the type value they
 * pass to three private helpers, so a rule changed in a helper applies to both roles. Every query
 * and update also requires status 1, so an operator whose status is not 1 fails the same way as an
 * unknown code. GetBase64String uses no database and turns a stored photo path into file contents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.UserConvert;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.System;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 基础业务：操作员（管理员、巡检员）
    /// operator 表：type 1 管理员，2 巡检员；status 1 启用；口令存 MD5（FormatHelper.Md5Sign），柜门口令存原文（终端用它开柜）；
    /// operatorterminal 表：操作员可操作的终端（终端编号）
    /// </summary>
    public partial class BusinessService
    {
        /// <summary>
        /// 操作员类型：管理员
        /// </summary>
        private const int OperatorTypeAdmin = 1;

        /// <summary>
        /// 操作员类型：巡检员
        /// </summary>
        private const int OperatorTypeChecker = 2;

        /// <summary>
        /// 判断管理员是否有操作该终端的权限
        /// </summary>
        /// <param name="operaterCode">操作员编号</param>
        /// <param name="terminalCode">终端编号</param>
        /// <returns>有权限为 true</returns>
        public bool HasRight(string operaterCode, string terminalCode)
        {
            // Passes type 1, so a code that exists only as a checker gets false here even when it
            // is linked to the terminal.
            return OperatorHasRight(operaterCode, terminalCode, OperatorTypeAdmin);
        }

        /// <summary>
        /// 判断巡检员是否有操作该终端的权限
        /// </summary>
        /// <param name="operaterCode">巡检员编号</param>
        /// <param name="terminalCode">终端编号</param>
        /// <returns>有权限为 true</returns>
        public bool CherkerHasRight(string operaterCode, string terminalCode)
        {
            // Same check with type 2, so an administrator's code returns false even when it is
            // linked to the terminal.
            return OperatorHasRight(operaterCode, terminalCode, OperatorTypeChecker);
        }

        /// <summary>
        /// 校验管理员口令
        /// </summary>
        /// <param name="operaterCode">操作员编号</param>
        /// <param name="password">操作员口令</param>
        /// <returns>口令正确时 Result 为 "0"</returns>
        public ResultBase ValidateOperatorPassword(string operaterCode, string password)
        {
            // Only rows with type 1 match, so a checker's correct password is still rejected here.
            return ValidatePassword(operaterCode, password, OperatorTypeAdmin);
        }

        /// <summary>
        /// 校验巡检员口令
        /// </summary>
        /// <param name="operaterCode">巡检员编号</param>
        /// <param name="password">巡检员口令</param>
        /// <returns>口令正确时 Result 为 "0"</returns>
        public ResultBase ValidateCherkerPassword(string operaterCode, string password)
        {
            return ValidatePassword(operaterCode, password, OperatorTypeChecker);
        }

        /// <summary>
        /// 取操作员的柜门口令和指纹
        /// </summary>
        /// <param name="operaterCode">操作员编号</param>
        /// <returns>lockerpasswordInDb、fingerBase64；ReturnValue 也是柜门口令（没有时为空串）</returns>
        public DoCheckPasswordOut GetLockerPassword(string operaterCode)
        {
            // ReturnValue starts as an empty string so that the failure path returns an empty
            // locker password rather than null.
            DoCheckPasswordOut result = new DoCheckPasswordOut() { ReturnValue = string.Empty };
            // There is no type condition, so administrators and checkers are both found. Null
            // columns are mapped to empty strings, so callers can compare the values without null
            // checks.
            var rows = BusinessServiceBaseDb.Query(
                "select lockerpassword, finger from operator where code = @code and status = 1",
                r => new DoCheckPasswordOut()
                {
                    lockerpasswordInDb = BusinessServiceBaseDb.Text(r, "lockerpassword") ?? string.Empty,
                    fingerBase64 = BusinessServiceBaseDb.Text(r, "finger") ?? string.Empty
                },
                "@code", operaterCode);
            // Zero rows covers both an unknown code and an operator whose status is not 1.
            if (rows.Count == 0)
            {
                result.Result = BaseResultFail;
                result.Message = "操作员不存在";
                return result;
            }
            // If several enabled rows share the code, only the first returned row is used, and
            // ReturnValue carries the same locker password as lockerpasswordInDb.
            result.lockerpasswordInDb = rows[0].lockerpasswordInDb;
            result.fingerBase64 = rows[0].fingerBase64;
            result.ReturnValue = rows[0].lockerpasswordInDb;
            result.Result = BaseResultSuccess;
            return result;
        }

        /// <summary>
        /// 更新操作员口令（旧口令正确才更新）
        /// </summary>
        /// <param name="operaterCode">操作员编号</param>
        /// <param name="oldPassword">旧口令</param>
        /// <param name="newPassword">新口令</param>
        /// <returns>更新成功时 Result 为 "0"</returns>
        public ResultBase ChangeOperatorPassword(string operaterCode, string oldPassword, string newPassword)
        {
            ResultBase result = new ResultBase();
            // This check runs before the update, so an empty new password can never be stored as
            // the hash of an empty string.
            if (string.IsNullOrEmpty(newPassword))
            {
                result.Result = BaseResultFail;
                result.Message = "新口令不能为空";
                return result;
            }
            // One statement both verifies and updates: the WHERE matches only when the stored hash
            // equals Md5Sign of the old password (null treated as empty), so a wrong old password
            // changes nothing. There is no type condition, so administrators and checkers share
            // this method.
            int count = BusinessServiceBaseDb.Execute(
                "update operator set password = @newPassword where code = @code and password = @oldPassword and status = 1",
                "@newPassword", (newPassword ?? string.Empty).Md5Sign(),
                "@code", operaterCode,
                "@oldPassword", (oldPassword ?? string.Empty).Md5Sign());
            // Zero affected rows means an unknown code, a wrong old password or a status other
            // than 1, and the message does not tell these apart.
            if (count > 0)
            {
                result.Result = BaseResultSuccess;
                result.Message = "口令已更新";
            }
            else
            {
                result.Result = BaseResultFail;
                result.Message = "操作员编号或旧口令错误";
            }
            return result;
        }

        /// <summary>
        /// 更新操作员指纹
        /// </summary>
        /// <param name="operaterCode">操作员编号</param>
        /// <param name="fingerBase64">指纹（Base64）</param>
        /// <returns>更新成功时 Result 为 "0"</returns>
        public ResultBase ChangeOperatorFinger(string operaterCode, string fingerBase64)
        {
            ResultBase result = new ResultBase();
            int count = BusinessServiceBaseDb.Execute(
                "update operator set finger = @finger where code = @code and status = 1",
                "@finger", fingerBase64, "@code", operaterCode);
            // Zero rows means no operator with that code has status 1. The Base64 text is stored
            // as given, with no format check.
            if (count > 0)
            {
                result.Result = BaseResultSuccess;
                result.Message = "指纹已更新";
            }
            else
            {
                result.Result = BaseResultFail;
                result.Message = "操作员不存在";
            }
            return result;
        }

        /// <summary>
        /// 判断操作员是否有打印权限：操作员编号与其身份证号相符，且有打印权限
        /// </summary>
        /// <param name="operaterCode">操作员编号</param>
        /// <param name="idCardNo">操作员身份证号</param>
        /// <returns>有权限时 Result 为 "0"</returns>
        public ResultBase VarifyOperatorPrintAuthority(string operaterCode, string idCardNo)
        {
            ResultBase result = new ResultBase();
            // All four conditions must hold on one row: matching code, matching ID card number,
            // printright 1 and status 1. A correct ID number under another code does not count.
            object count = BusinessServiceBaseDb.Scalar(
                "select count(*) from operator where code = @code and idcardno = @idcardno and printright = 1 and status = 1",
                "@code", operaterCode, "@idcardno", idCardNo);
            if (Convert.ToInt32(count) > 0)
            {
                result.Result = BaseResultSuccess;
            }
            else
            {
                result.Result = BaseResultFail;
                result.Message = "操作员没有打印权限";
            }
            return result;
        }

        /// <summary>
        /// 取各管理员的照片（操作员编号 → 照片文件路径）
        /// </summary>
        /// <returns>有照片的启用管理员</returns>
        public Dictionary<string, string> GetAdminsPhotos()
        {
            return OperatorPhotos(OperatorTypeAdmin);
        }

        /// <summary>
        /// 取各巡检员的照片（巡检员编号 → 照片文件路径）
        /// </summary>
        /// <returns>有照片的启用巡检员</returns>
        public Dictionary<string, string> GetCheckersPhotos()
        {
            return OperatorPhotos(OperatorTypeChecker);
        }

        /// <summary>
        /// 读文件并转为 Base64（相对路径从程序目录算起）
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>Base64；文件不存在时为空串</returns>
        public string GetBase64String(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }
            // A relative path is resolved against the application base directory, so
            // "photos\a.jpg" becomes BaseDirectory + photos\a.jpg. A rooted path is used
            // unchanged.
            string fullPath = Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            // A missing file is logged and answered with an empty string instead of an exception,
            // the same result as a null or empty path.
            if (!File.Exists(fullPath))
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$db$GetBase64String$文件不存在：" + fullPath);
                return string.Empty;
            }
            // The whole file is read into memory. Read errors such as denied access still throw
            // from File.ReadAllBytes.
            return Convert.ToBase64String(File.ReadAllBytes(fullPath));
        }

        /// <summary>
        /// Counts the join rows between the operator and its operatorterminal links. Any count
        /// above zero means the code has the given type, has status 1 and is linked to this
        /// terminal code, and extra duplicate links do not change the result.
        /// </summary>
        private bool OperatorHasRight(string operaterCode, string terminalCode, int type)
        {
            object count = BusinessServiceBaseDb.Scalar(
                @"select count(*) from operator o inner join operatorterminal t on t.operatorcode = o.code
                  where o.code = @code and o.type = @type and o.status = 1 and t.terminalcode = @terminal",
                "@code", operaterCode, "@type", type, "@terminal", terminalCode);
            return Convert.ToInt32(count) > 0;
        }

        /// <summary>
        /// The supplied password is hashed with Md5Sign (null treated as empty) and compared in SQL
        /// with the stored hash, so only the hash is sent as a parameter. The failure message is
        /// the same for a wrong code and a wrong password.
        /// </summary>
        private ResultBase ValidatePassword(string operaterCode, string password, int type)
        {
            ResultBase result = new ResultBase();
            object count = BusinessServiceBaseDb.Scalar(
                "select count(*) from operator where code = @code and type = @type and status = 1 and password = @password",
                "@code", operaterCode, "@type", type, "@password", (password ?? string.Empty).Md5Sign());
            if (Convert.ToInt32(count) > 0)
            {
                result.Result = BaseResultSuccess;
                result.Message = "口令正确";
            }
            else
            {
                result.Result = BaseResultFail;
                result.Message = "操作员编号或口令错误";
            }
            return result;
        }

        /// <summary>
        /// Maps code to photo path for status-1 operators of one type whose photo is neither null
        /// nor empty, and returns an empty dictionary when none qualify. Codes must be unique among
        /// these rows, because ToDictionary throws ArgumentException on a repeated key.
        /// </summary>
        private Dictionary<string, string> OperatorPhotos(int type)
        {
            return BusinessServiceBaseDb.Query(
                    "select code, photo from operator where type = @type and status = 1 and photo is not null and photo <> ''",
                    r => new KeyValuePair<string, string>(BusinessServiceBaseDb.Text(r, "code"), BusinessServiceBaseDb.Text(r, "photo")),
                    "@type", type)
                .ToDictionary(p => p.Key, p => p.Value);
        }
    }
}
