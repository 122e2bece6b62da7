/*
 * Records and reports the work of self-service card-issuing terminals. Issue and clear events go
 * into healthcardoperation, and the clear row with the largest sn marks where the current cycle
 * starts. The cards issued since then are the sum of the later issue amounts, and a clear stores
 * that sum just before it resets the tally. Failed issues and upload status live in the card
 * table, review requests in healthcardauthority, and uploaded documents in one folder per ID
 * number and flow number under a configurable root. Time filters go through BeginOf and EndOf.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.HealthCard;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 基础业务：自助发卡机（发卡、清卡、卡余量、发卡失败、办卡审核、办卡资料）
    /// healthcardoperation 表：operation 1 发卡（amount 为发出的卡数），2 清卡（amount 为上次清卡以来发出的卡数）
    /// </summary>
    public partial class BusinessService
    {
        /// <summary>
        /// 卡操作：发卡
        /// </summary>
        private const string CardOperationSend = "1";

        /// <summary>
        /// 卡操作：清卡
        /// </summary>
        private const string CardOperationClear = "2";

        /// <summary>
        /// 卡号列表的分隔符
        /// </summary>
        private static readonly char[] CardNoSeparators = { ',', ';', '|', ' ', '\t', '\r', '\n' };

        /// <summary>
        /// 健康卡发卡、清卡操作
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="operatorId">操作员号</param>
        /// <param name="cardNo">卡号列表（逗号分隔；清卡时为空）</param>
        /// <param name="operationType">1 发卡，2 清卡</param>
        /// <returns>0 成功，-1 失败</returns>
        public int HealthCardOperation(string terminalCode, string operatorId, string cardNo, string operationType)
        {
            int amount;
            if (operationType == CardOperationSend)
            {
                // Counts the non-empty tokens between any of the separators, so "A1,A2;;A3" gives
                // 3. An empty or separator-only list is rejected.
                amount = (cardNo ?? string.Empty).Split(CardNoSeparators, StringSplitOptions.RemoveEmptyEntries).Length;
                if (amount == 0)
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$db$HealthCardOperation$发卡没有卡号");
                    return -1;
                }
            }
            else if (operationType == CardOperationClear)
            {
                // Computed before the clear row is inserted, so the clear records how many cards
                // the closing cycle issued. Afterwards the new clear row starts the tally again at
                // 0.
                amount = CardsSentSinceLastClear(terminalCode);
            }
            else
            {
                // Any other operation code is logged and refused without writing a row.
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$db$HealthCardOperation$操作类型错误：" + operationType);
                return -1;
            }

            // cardNo is stored as passed, separators included; for a clear it may be null.
            int count = BusinessServiceBaseDb.Execute(
                @"insert into healthcardoperation(terminalcode, operatorid, operation, amount, cardno, datetime)
                  values(@terminalcode, @operatorid, @operation, @amount, @cardno, @datetime)",
                "@terminalcode", terminalCode, "@operatorid", operatorId, "@operation", operationType, "@amount", amount,
                "@cardno", cardNo, "@datetime", BusinessServiceBaseDb.Now());
            // Exactly one inserted row counts as success.
            return count == 1 ? 0 : -1;
        }

        /// <summary>
        /// 取某段时间的卡操作记录
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="beginTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="operationType">0 或空 全部，1 发卡，2 清卡</param>
        /// <returns>卡操作记录</returns>
        public BaseList<HealthCardOperationInfoOut> HealthCardGetOperationRecord(string terminalCode, string beginTime, string endTime, string operationType)
        {
            // Both "0" and empty become "", which the SQL test @operation = '' treats as all
            // operations.
            string operation = (string.IsNullOrEmpty(operationType) || operationType == "0") ? string.Empty : operationType;
            BaseList<HealthCardOperationInfoOut> result = new BaseList<HealthCardOperationInfoOut>();
            // BeginOf and EndOf widen missing bounds and whole-day dates, so a bare end date
            // includes that day's records.
            result.list.AddRange(BusinessServiceBaseDb.Query(
                @"select sn, operatorid, operation, amount, datetime from healthcardoperation
                  where terminalcode = @terminalcode and datetime >= @begin and datetime <= @end
                    and (@operation = '' or operation = @operation)
                  order by sn",
                r => new HealthCardOperationInfoOut()
                {
                    sn = BusinessServiceBaseDb.Text(r, "sn"),
                    operatorid = BusinessServiceBaseDb.Text(r, "operatorid"),
                    operation = BusinessServiceBaseDb.Text(r, "operation"),
                    amount = BusinessServiceBaseDb.Text(r, "amount"),
                    datetime = BusinessServiceBaseDb.Text(r, "datetime")
                },
                "@terminalcode", terminalCode, "@begin", BusinessServiceBaseDb.BeginOf(beginTime), "@end", BusinessServiceBaseDb.EndOf(endTime),
                "@operation", operation));
            // Success is reported even when no record falls in the range; the list is then simply
            // empty.
            result.Result = BaseResultSuccess;
            return result;
        }

        /// <summary>
        /// 获取剩余的卡余量
        /// DateTime 上次清卡时间（没有清过为空），Amount 上次清卡以来发出的卡数，
        /// ReplusAmount 终端最近上报的卡数（cardcount），RecycleAmount 上次清卡以来发卡失败（回收）的卡数
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="operatorId">操作员编号</param>
        /// <returns>Result 为 "0"</returns>
        public HealthCardClearInfoOut HealthCardGetClearInfo(string terminalCode, string operatorId)
        {
            HealthCardClearInfoOut result = new HealthCardClearInfoOut();
            // null when this terminal has never been cleared; the same value also serves as the
            // lower bound of the recycled count below.
            string lastClear = LastCardClearTime(terminalCode);
            result.DateTime = lastClear ?? string.Empty;
            result.Amount = CardsSentSinceLastClear(terminalCode).ToString();
            object stock = BusinessServiceBaseDb.Scalar(
                "select cardcount from cardcount where terminalcode = @terminalcode", "@terminalcode", terminalCode);
            // A missing cardcount row gives an empty string rather than 0.
            result.ReplusAmount = stock == null ? string.Empty : Convert.ToString(stock);
            // Counts failed issues (status '0') after the last clear. With no clear the bound is
            // an empty string, which any non-empty text timestamp exceeds, so all failures are
            // counted.
            object recycled = BusinessServiceBaseDb.Scalar(
                "select count(*) from card where terminalcode = @terminalcode and status = '0' and datetime > @since",
                "@terminalcode", terminalCode, "@since", lastClear ?? string.Empty);
            // count(*) always yields a number, so no null check is needed here.
            result.RecycleAmount = Convert.ToString(recycled);
            result.Result = BaseResultSuccess;
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$db$HealthCardGetClearInfo$终端：" + terminalCode + "，操作员：" + operatorId + "，卡余量：" + result);
            return result;
        }

        /// <summary>
        /// 获取发卡失败的患者信息（按银联终端编号、时间，分页从 1 起、含两端）
        /// </summary>
        /// <param name="terminalBankNo">银联终端编号</param>
        /// <param name="beginTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pageInfo">分页（为空时取全部）</param>
        /// <returns>发卡失败的办卡记录</returns>
        public BaseList<HealthCardInfoOut> GetFailCardInfoList(string terminalBankNo, string beginTime, string endTime, CommonPageInfo pageInfo)
        {
            // Loads every failed issue for the bank terminal in the time range, ordered by time
            // and then id so that paging is stable.
            List<HealthCardInfoOut> rows = BusinessServiceBaseDb.Query(
                @"select serial, terminalcode, patientname, cardtypeid, patientid, idcardno, cardno, telephone, datetime,
                    bankterminalno, nation, job, sex, address
                  from card where status = '0' and bankterminalno = @bankterminalno and datetime >= @begin and datetime <= @end
                  order by datetime, id",
                r => new HealthCardInfoOut()
                {
                    Serial = BusinessServiceBaseDb.Text(r, "serial"),
                    TerminalCode = BusinessServiceBaseDb.Text(r, "terminalcode"),
                    PatientName = BusinessServiceBaseDb.Text(r, "patientname"),
                    CardType = BusinessServiceBaseDb.Text(r, "cardtypeid"),
                    PatientId = BusinessServiceBaseDb.Text(r, "patientid"),
                    IDCardNo = BusinessServiceBaseDb.Text(r, "idcardno"),
                    CardNo = BusinessServiceBaseDb.Text(r, "cardno"),
                    Telephone = BusinessServiceBaseDb.Text(r, "telephone"),
                    Datetime = BusinessServiceBaseDb.Text(r, "datetime"),
                    BankTerminalNo = BusinessServiceBaseDb.Text(r, "bankterminalno"),
                    Nation = BusinessServiceBaseDb.Text(r, "nation"),
                    Job = BusinessServiceBaseDb.Text(r, "job"),
                    Sex = BusinessServiceBaseDb.Text(r, "sex"),
                    Address = BusinessServiceBaseDb.Text(r, "address")
                },
                "@bankterminalno", terminalBankNo, "@begin", BusinessServiceBaseDb.BeginOf(beginTime), "@end", BusinessServiceBaseDb.EndOf(endTime));

            int start, end;
            // Paging applies only when both numbers parse; otherwise all rows are returned.
            if (pageInfo != null && int.TryParse(pageInfo.StartNumber, out start) && int.TryParse(pageInfo.EndNumber, out end))
            {
                start = Math.Max(start, 1);
                // Start 3 and end 5 skip 2 rows and take 3, giving rows 3 to 5. A start below 1 is
                // raised to 1, an end before the start gives an empty list, and an end past the
                // data just stops early.
                rows = end < start ? new List<HealthCardInfoOut>() : rows.Skip(start - 1).Take(end - start + 1).ToList();
            }

            BaseList<HealthCardInfoOut> result = new BaseList<HealthCardInfoOut>();
            result.list.AddRange(rows);
            result.Result = BaseResultSuccess;
            return result;
        }

        /// <summary>
        /// 取该终端办卡成功、资料还未上传的人
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <returns>身份证号列表</returns>
        public BaseList<QueryNoUpLoadPersonIDOut> QueryNoUpLoadPersonID(string terminalCode)
        {
            BaseList<QueryNoUpLoadPersonIDOut> result = new BaseList<QueryNoUpLoadPersonIDOut>();
            // Successful cards (status not '0') still marked uploadstatus 0, with blank ID numbers
            // excluded and each ID listed once.
            result.list.AddRange(BusinessServiceBaseDb.Query(
                @"select distinct idcardno from card
                  where terminalcode = @terminalcode and uploadstatus = 0 and status <> '0' and idcardno is not null and idcardno <> ''
                  order by idcardno",
                r => new QueryNoUpLoadPersonIDOut() { IDCardNo = BusinessServiceBaseDb.Text(r, "idcardno") },
                "@terminalcode", terminalCode));
            result.Result = BaseResultSuccess;
            return result;
        }

        /// <summary>
        /// 更新资料上传状态为已上传
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="idNoList">身份证号列表（逗号分隔）</param>
        /// <returns>更新的行数</returns>
        public int UpDatePersonInfoStatus(string terminalCode, string idNoList)
        {
            int count = 0;
            // Uses the same separators as card numbers, so lists split by commas, semicolons, bars
            // or whitespace all work.
            string[] ids = (idNoList ?? string.Empty).Split(CardNoSeparators, StringSplitOptions.RemoveEmptyEntries);
            if (ids.Length == 0)
            {
                // Nothing to do, so 0 is returned without opening a connection.
                return count;
            }
            // All updates share one transaction, so one failure undoes every earlier update and
            // the exception propagates.
            BusinessServiceBaseDb.InTransaction(command =>
            {
                // Distinct stops the same ID from being updated twice. The sum counts rows
                // changed, which can exceed the number of IDs when one ID has several cards.
                foreach (string id in ids.Distinct())
                {
                    count += command(
                        "update card set uploadstatus = 1 where terminalcode = @terminalcode and idcardno = @idcardno",
                        new object[] { "@terminalcode", terminalCode, "@idcardno", id }).ExecuteNonQuery();
                }
            });
            // The total is added up inside the transaction callback and read only after the
            // commit.
            return count;
        }

        #region 办卡审核

        /// <summary>
        /// 添加办卡审核信息（待审核）
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="name">姓名</param>
        /// <param name="message">申请说明</param>
        /// <returns>写入成功时 Result 为 "0"</returns>
        public ResultBase AddHealthCardsAuthority(string terminalCode, string idCardNo, string name, string message)
        {
            ResultBase result = new ResultBase();
            // An empty ID number is refused before anything is written.
            if (string.IsNullOrEmpty(idCardNo))
            {
                result.Result = BaseResultFail;
                result.Message = "身份证号不能为空";
                return result;
            }
            // New requests start with status 0 (pending) and the current text timestamp.
            int count = BusinessServiceBaseDb.Execute(
                @"insert into healthcardauthority(terminalcode, idcardno, name, message, status, datetime)
                  values(@terminalcode, @idcardno, @name, @message, 0, @datetime)",
                "@terminalcode", terminalCode, "@idcardno", idCardNo, "@name", name, "@message", message,
                "@datetime", BusinessServiceBaseDb.Now());
            // Success only when the insert reports an affected row.
            result.Result = count > 0 ? BaseResultSuccess : BaseResultFail;
            return result;
        }

        /// <summary>
        /// 查询办卡审核状态（该身份证号最近的一条申请）
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="name">姓名（填了则须相符）</param>
        /// <param name="message">申请说明</param>
        /// <returns>Result "0" 时 ReturnValue 为状态（0 待审核，1 通过，2 不通过），Message 为审核意见</returns>
        public ResultBase GetHealthCardsAuthorityStatus(string terminalCode, string idCardNo, string name, string message)
        {
            ResultBase result = new ResultBase();
            // Takes the newest request by id for this ID number; an empty or null name matches any
            // name.
            var rows = BusinessServiceBaseDb.Query(
                @"select status, auditmessage from healthcardauthority
                  where idcardno = @idcardno and (@name = '' or name = @name)
                  order by id desc limit 1",
                r => new KeyValuePair<string, string>(BusinessServiceBaseDb.Text(r, "status"), BusinessServiceBaseDb.Text(r, "auditmessage")),
                "@idcardno", idCardNo, "@name", name ?? string.Empty);
            // No request for this ID number (and name, when given) is reported as a failure.
            if (rows.Count == 0)
            {
                result.Result = BaseResultFail;
                result.Message = "没有办卡审核信息";
                return result;
            }
            result.Result = BaseResultSuccess;
            // ReturnValue carries the status code and Message the review comment, which is null
            // when the column is NULL.
            result.ReturnValue = rows[0].Key;
            result.Message = rows[0].Value;
            return result;
        }

        #endregion

        #region 办卡资料

        /// <summary>
        /// 查询办卡资料上传状态：资料目录（appSettings HealthCardUploadPath，默认程序目录下 UploadFiles/HealthCard）/身份证号/流水号
        /// </summary>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="flow">流水号</param>
        /// <param name="fileName">文件名（为空时看目录里有没有文件）</param>
        /// <returns>已上传时 Result 为 "0"，ReturnValue 为目录里的文件数</returns>
        public ResultBase GetHealthCardsInfoUploadStatus(string idCardNo, string flow, string fileName)
        {
            ResultBase result = new ResultBase();
            // null comes back when either the ID number or the flow number is not a single path
            // segment.
            string folder = HealthCardUploadFolder(idCardNo, flow);
            // A given file name must also be a single segment, so the combined path stays inside
            // the folder.
            if (folder == null || (!string.IsNullOrEmpty(fileName) && !IsPlainName(fileName)))
            {
                result.Result = BaseResultFail;
                result.Message = "身份证号、流水号或文件名不合法";
                return result;
            }
            // Counts only the files directly in the folder, not subfolders or their files.
            // ReturnValue reports this count even when a specific file was asked for.
            int fileCount = Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;
            // Without a file name, any file means uploaded; with one, only that file decides.
            bool uploaded = string.IsNullOrEmpty(fileName) ? fileCount > 0 : File.Exists(Path.Combine(folder, fileName));
            result.Result = uploaded ? BaseResultSuccess : BaseResultFail;
            result.Message = uploaded ? "资料已上传" : "资料未上传";
            result.ReturnValue = fileCount.ToString();
            return result;
        }

        /// <summary>
        /// 删除办卡资料目录
        /// </summary>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="flow">流水号</param>
        /// <returns>删除成功时 Result 为 "0"</returns>
        public ResultBase DeleteHealthCardsInfoUploadFolder(string idCardNo, string flow)
        {
            ResultBase result = new ResultBase();
            string folder = HealthCardUploadFolder(idCardNo, flow);
            // Invalid names are refused before any file-system access.
            if (folder == null)
            {
                result.Result = BaseResultFail;
                result.Message = "身份证号或流水号不合法";
                return result;
            }
            // A missing folder is reported as a failure, not treated as already deleted.
            if (!Directory.Exists(folder))
            {
                result.Result = BaseResultFail;
                result.Message = "资料目录不存在";
                return result;
            }
            // The recursive delete removes every file and subfolder under the flow folder, while
            // the ID-number folder above it stays.
            Directory.Delete(folder, true);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$db$DeleteHealthCardsInfoUploadFolder$已删除：" + folder);
            result.Result = BaseResultSuccess;
            return result;
        }

        /// <summary>
        /// Builds root/idCardNo/flow, or returns null when either segment fails IsPlainName; the
        /// folder is not created here.
        /// </summary>
        private static string HealthCardUploadFolder(string idCardNo, string flow)
        {
            if (!IsPlainName(idCardNo) || !IsPlainName(flow))
            {
                return null;
            }
            // The configured root may be absolute or relative; an unset or empty value falls back
            // to UploadFiles/HealthCard.
            string root = ConfigurationManager.AppSettings["HealthCardUploadPath"];
            if (string.IsNullOrEmpty(root))
            {
                root = Path.Combine("UploadFiles", "HealthCard");
            }
            if (!Path.IsPathRooted(root))
            {
                // Relative roots resolve against the application base directory, not the process
                // working directory.
                root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, root);
            }
            return Path.Combine(root, idCardNo, flow);
        }

        /// <summary>
        /// 只由一段名字组成（不含目录分隔符、不是 . 或 ..）
        /// </summary>
        private static bool IsPlainName(string name)
        {
            // Rejects null, blank values, characters invalid in file names, both kinds of slash
            // and the . and .. names, so the value cannot change directory when combined into a
            // path.
            return !string.IsNullOrWhiteSpace(name)
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && name.IndexOf('/') < 0 && name.IndexOf('\\') < 0
                && name != "." && name != "..";
        }

        #endregion

        /// <summary>
        /// 上次清卡时间；没有清过为 null
        /// </summary>
        private static string LastCardClearTime(string terminalCode)
        {
            // max over no rows gives NULL, which Scalar turns into null.
            object value = BusinessServiceBaseDb.Scalar(
                "select max(datetime) from healthcardoperation where terminalcode = @terminalcode and operation = @operation",
                "@terminalcode", terminalCode, "@operation", CardOperationClear);
            return value == null ? null : Convert.ToString(value);
        }

        /// <summary>
        /// 上次清卡以来发出的卡数
        /// </summary>
        private static int CardsSentSinceLastClear(string terminalCode)
        {
            // Issue rows sn 1 (3 cards), a clear at sn 2, then issues at sn 3 (2) and sn 4 (1)
            // give 3. With no clear row the bound is 0, so every issue counts, and coalesce turns
            // no issues into 0.
            object value = BusinessServiceBaseDb.Scalar(
                @"select coalesce(sum(amount), 0) from healthcardoperation
                  where terminalcode = @terminalcode and operation = @send
                    and sn > coalesce((select max(sn) from healthcardoperation where terminalcode = @terminalcode and operation = @clear), 0)",
                "@terminalcode", terminalCode, "@send", CardOperationSend, "@clear", CardOperationClear);
            // Convert.ToInt32 accepts whichever numeric type the sum comes back as.
            return Convert.ToInt32(value);
        }
    }
}
