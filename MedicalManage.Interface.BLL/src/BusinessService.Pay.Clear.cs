/*
 * Tracks the cash a terminal's note box has taken in, records each emptying of the box, and builds
 * per-terminal statistics for cards, payments, registrations, cash deposits and bank-card
 * deposits. CashRecordsSql unions deposit rows with no pay card number and inhospitaldeposit rows
 * with no bank serial, whatever their status. GetClearCount and ClearNoteBox run that union over a
 * window that starts after LastClearEnd, the greatest endtime stored in noteboxclear for the
 * terminal. ClearNoteBox inserts a noteboxclear row whose endtime becomes the next window's
 * exclusive start, so the count and the latest clear time move forward only after a clear is
 * written. The statistics methods query from BeginOf(dateTime) onward and turn rows into text
 * through CashDetails, Totals, CountText and the BusinessServicePayDb helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.UserConvert;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Backend;
using MedicalManage.Interface.Query.Terminal.System;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 终端清仓（清空钞箱）与终端业务记录统计
    /// 现金记录：充值、办卡预交金（表 deposit）中没有支付卡号的，住院预交金（表 inhospitaldeposit）中没有银行流水号的；
    /// 清仓记录（表 noteboxclear）
    /// </summary>
    public partial class BusinessService
    {
        /// <summary>
        /// 终端上一次清仓之后的现金记录（参数：@p0 终端，@p1 起点时间文本 yyyy-MM-dd HH:mm:ss，不含；@p2 终点时间文本，含）。
        /// 钞箱收下的现金不论 HIS 是否成功都在箱内，所以不分状态
        /// </summary>
        private const string CashRecordsSql =
            "SELECT d.amount AS amount FROM deposit d WHERE d.terminalcode = @p0 AND COALESCE(d.paycardno, '') = '' "
            + "AND d.created > @p1 AND d.created <= @p2 "
            + "UNION ALL SELECT CAST(h.amount AS DECIMAL(12,2)) AS amount FROM inhospitaldeposit h WHERE h.terminalcode = @p0 "
            + "AND COALESCE(h.bankserial, '') = '' AND h.datetime > @p1 AND h.datetime <= @p2";

        #region 校验

        /// <summary>
        /// 校验操作员编号（启用的操作员）
        /// </summary>
        /// <param name="operatorCode">操作员编号</param>
        /// <param name="operatorName">操作员姓名（没有此操作员时为空串）</param>
        /// <returns>有此操作员为 true</returns>
        public bool VerifyOperator(string operatorCode, out string operatorName)
        {
            // The out value must be set on every path; it stays empty when no enabled operator
            // matches.
            operatorName = string.Empty;
            // Only rows with status = 1 match, so a code that exists only as a disabled operator
            // returns false.
            DataTable table = BusinessServicePayDb.Query("SELECT name FROM operator WHERE code = @p0 AND status = 1", operatorCode);
            if (table.Rows.Count == 0)
            {
                return false;
            }
            // Text gives null for a NULL name column; the fallback keeps the out value non-null,
            // so an enabled operator without a name still returns true with an empty name.
            operatorName = BusinessServicePayDb.Text(table.Rows[0], "name") ?? string.Empty;
            return true;
        }

        /// <summary>
        /// 校验终端编号（终端表中有此终端号）
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <returns>有此终端为 true</returns>
        public bool VerifyTerminal(string terminalCode)
        {
            // COUNT(*) always yields exactly one row, so Rows[0] exists even when no terminal has
            // this number.
            DataTable table = BusinessServicePayDb.Query("SELECT COUNT(*) AS n FROM terminal WHERE number = @p0", terminalCode);
            return Convert.ToInt32(table.Rows[0]["n"], CultureInfo.InvariantCulture) > 0;
        }

        #endregion

        #region 清仓

        /// <summary>
        /// 终端上一次清仓之后的现金记录数
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <returns>记录数</returns>
        public int GetClearCount(string terminalCode)
        {
            // The cash union is wrapped as a subquery and counted from after the last clear's
            // endtime (exclusive) up to EndOf(null) (inclusive). UNION ALL in CashRecordsSql
            // matters here, since a plain UNION would merge rows with equal amounts and
            // undercount.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT COUNT(*) AS n FROM (" + CashRecordsSql + ") x",
                terminalCode, LastClearEnd(terminalCode), BusinessServiceBaseDb.EndOf(null));
            return Convert.ToInt32(table.Rows[0]["n"], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 清仓：记下上一次清仓之后到清仓时间为止的现金笔数与金额
        /// </summary>
        /// <param name="operatorCode">操作员编号</param>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="operatorName">操作员姓名</param>
        /// <param name="datetime">清仓时间（空或不是时间时取当前时间）</param>
        /// <returns>BeginTime 上次清仓时间（没有时为空串），EndTime 本次清仓时间，Count 笔数，Amount 金额；Result 0 成功</returns>
        public DoClearNoteBoxOut ClearNoteBox(string operatorCode, string terminalCode, string operatorName, string datetime)
        {
            DoClearNoteBoxOut output = new DoClearNoteBoxOut();
            DateTime end;
            // Blank or unparseable text falls back to the current time; parsing uses the invariant
            // culture, so both "abc" and "" give DateTime.Now.
            if (string.IsNullOrWhiteSpace(datetime)
                || !DateTime.TryParse(datetime, CultureInfo.InvariantCulture, DateTimeStyles.None, out end))
            {
                end = DateTime.Now;
            }
            // endText is both the inclusive upper bound of this query and the stored endtime, and
            // the next clear starts strictly after it, so a record created exactly at endText is
            // counted once, in this clear.
            string endText = end.ToString(FormatHelper.DateTimeFormatLong, CultureInfo.InvariantCulture);
            // Read before the query so the count, the sum and the stored begintime all use the
            // same window start; with no earlier clear this is the BeginOf(null) fallback from
            // LastClearEnd.
            string begin = LastClearEnd(terminalCode);
            DataTable table = BusinessServicePayDb.Query(
                "SELECT COUNT(*) AS n, COALESCE(SUM(amount), 0) AS total FROM (" + CashRecordsSql + ") x",
                terminalCode, begin, endText);
            // The aggregate returns one row even with no cash records, and COALESCE turns the
            // empty SUM into 0, so an empty window gives count 0 and amount "0".
            int count = Convert.ToInt32(table.Rows[0]["n"], CultureInfo.InvariantCulture);
            // AmountText drops trailing zeros, so a total of 12.50 becomes "12.5".
            string amount = BusinessServicePayDb.AmountText(table.Rows[0]["total"]);
            // A begin equal to the fallback means no earlier clear exists; it is reported as an
            // empty string and stored as NULL below.
            string beginText = begin == BusinessServiceBaseDb.BeginOf(null) ? string.Empty : begin;
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + terminalCode + "$ClearNoteBox$清仓 " + operatorCode + " " + beginText + "~" + endText
                + " " + count + " " + amount);
            // The formatted amount is parsed back to a decimal for the amount column. NOW()
            // records when the row was written, separately from endtime, which is the clear time
            // that LastClearEnd reads next.
            BusinessServicePayDb.Execute(
                "INSERT INTO noteboxclear (terminalcode, operatorcode, operatorname, begintime, endtime, count, amount, datetime) "
                + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, NOW())",
                terminalCode, operatorCode, operatorName, beginText == string.Empty ? null : beginText, endText, count,
                BusinessServicePayDb.Amount(amount));
            output.BeginTime = beginText;
            output.EndTime = endText;
            output.Count = count.ToString(CultureInfo.InvariantCulture);
            output.Amount = amount;
            output.Result = "0";
            output.Message = "清仓成功";
            return output;
        }

        /// <summary>
        /// 终端上一次清仓的时间
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <returns>ReturnValue 为清仓时间（yyyy-MM-dd HH:mm:ss），Result 0；没有清仓记录时 Result -1，ReturnValue 为空串</returns>
        public ResultBase GetLatestClearTime(string terminalCode)
        {
            ResultBase result = new ResultBase();
            // LastClearEnd returns the BeginOf(null) fallback when the terminal has no
            // noteboxclear rows, and that value is treated here as no record, giving Result -1.
            string end = LastClearEnd(terminalCode);
            if (end == BusinessServiceBaseDb.BeginOf(null))
            {
                result.Result = "-1";
                result.Message = "没有清仓记录";
                result.ReturnValue = string.Empty;
                return result;
            }
            result.Result = "0";
            // The value is the stored endtime as formatted by BusinessServicePayDb.Text.
            result.ReturnValue = end;
            return result;
        }

        /// <summary>
        /// 终端的清仓记录（最近的在前）
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <returns>清仓列表；ClearDateTime 为“开始时间~结束时间”</returns>
        public GetPrepayClearRecordInfoOut GetClearRecord(string terminalCode)
        {
            GetPrepayClearRecordInfoOut output = new GetPrepayClearRecordInfoOut();
            // Ordering by endtime then id puts the newest clear first and, among clears with the
            // same endtime, the later-inserted one first.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT id, terminalcode, operatorcode, operatorname, begintime, endtime, count, amount FROM noteboxclear "
                + "WHERE terminalcode = @p0 ORDER BY endtime DESC, id DESC",
                terminalCode);
            foreach (DataRow row in table.Rows)
            {
                // For a terminal's first clear begintime is NULL, so ClearDateTime becomes "~"
                // followed by the end time.
                output.ClearDetail.Add(new ClearDetail
                {
                    Serial = BusinessServicePayDb.Text(row, "id"),
                    Terminal = BusinessServicePayDb.Text(row, "terminalcode"),
                    Operator = BusinessServicePayDb.Text(row, "operatorcode"),
                    OperatorName = BusinessServicePayDb.Text(row, "operatorname"),
                    ClearAmount = BusinessServicePayDb.AmountText(row["amount"]),
                    ClearCount = BusinessServicePayDb.Text(row, "count"),
                    ClearDateTime = (BusinessServicePayDb.Text(row, "begintime") ?? string.Empty) + "~" + BusinessServicePayDb.Text(row, "endtime")
                });
            }
            // Result is 0 even when the terminal has no clears, with an empty ClearDetail list.
            output.Result = "0";
            return output;
        }

        /// <summary>
        /// 上一次清仓的结束时间（yyyy-MM-dd HH:mm:ss）；没有清仓记录时为最早的时间
        /// </summary>
        private static string LastClearEnd(string terminalCode)
        {
            // MAX over no rows still returns one row holding NULL, so Rows[0] exists and Text
            // yields null, which selects the fallback below.
            DataTable table = BusinessServicePayDb.Query("SELECT MAX(endtime) AS t FROM noteboxclear WHERE terminalcode = @p0", terminalCode);
            // Text turns a DateTime endtime into yyyy-MM-dd HH:mm:ss text, which CashRecordsSql
            // then uses as its exclusive lower bound.
            return BusinessServicePayDb.Text(table.Rows[0], "t") ?? BusinessServiceBaseDb.BeginOf(null);
        }

        #endregion

        #region 记录统计

        /// <summary>
        /// 终端自某时间起的办卡统计（表 card；状态 1 为成功；卡类型 2 身份证、1 诊疗卡）
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="dateTime">起始时间（含）；空为全部</param>
        /// <returns>各类成功、失败数；Result 0</returns>
        public GetCreateCardRecordInfoOut GetRecordsCards(string terminalCode, string dateTime)
        {
            // Each SUM(CASE…) counts one bucket in a single scan. A NULL status falls to the ELSE
            // branch of fail and is caught by COALESCE in idfail and mfail, so it counts as a
            // failure everywhere. The card type values are passed as invariant-culture text of the
            // stdCardTypeID members, and the start time is inclusive.
            DataTable table = BusinessServicePayDb.Query(
                "SELECT SUM(CASE WHEN status = '1' THEN 1 ELSE 0 END) AS ok, SUM(CASE WHEN status = '1' THEN 0 ELSE 1 END) AS fail, "
                + "SUM(CASE WHEN status = '1' AND cardtypeid = @p2 THEN 1 ELSE 0 END) AS idok, "
                + "SUM(CASE WHEN COALESCE(status, '') <> '1' AND cardtypeid = @p2 THEN 1 ELSE 0 END) AS idfail, "
                + "SUM(CASE WHEN status = '1' AND cardtypeid = @p3 THEN 1 ELSE 0 END) AS mok, "
                + "SUM(CASE WHEN COALESCE(status, '') <> '1' AND cardtypeid = @p3 THEN 1 ELSE 0 END) AS mfail "
                + "FROM card WHERE terminalcode = @p0 AND datetime >= @p1",
                terminalCode, BusinessServiceBaseDb.BeginOf(dateTime),
                ((int)stdCardTypeID.身份证).ToString(CultureInfo.InvariantCulture),
                ((int)stdCardTypeID.诊疗卡).ToString(CultureInfo.InvariantCulture));
            // An aggregate without GROUP BY always returns one row, so Rows[0] is present.
            DataRow row = table.Rows[0];
            // SUM over no matching rows gives NULL in every column, which CountText maps to "0".
            return new GetCreateCardRecordInfoOut
            {
                CardSuccessCount = CountText(row["ok"]),
                CardFailCount = CountText(row["fail"]),
                IdNoCardSucessCount = CountText(row["idok"]),
                IdNoCardFailCount = CountText(row["idfail"]),
                MedicalCardSucessCount = CountText(row["mok"]),
                MedicalCardFailCount = CountText(row["mfail"]),
                Result = "0"
            };
        }

        /// <summary>
        /// 终端自某时间起的缴费与挂号统计（表 pay、register；状态 1 为成功，金额为成功记录的 payamount 合计）
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="dateTime">起始时间（含）；空为全部</param>
        /// <returns>成功数、金额、失败数；Result 0</returns>
        public GetPayRecordInfoOut GetRecordsRegists(string terminalCode, string dateTime)
        {
            // The same inclusive start time is used for both the pay query and the register query.
            string from = BusinessServiceBaseDb.BeginOf(dateTime);
            // The {0} placeholder is filled only with the fixed table names pay and register
            // below. total sums payamount of successful rows only, so failed rows add 0, and
            // COALESCE makes an empty table give 0.
            const string sql = "SELECT SUM(CASE WHEN status = '1' THEN 1 ELSE 0 END) AS ok, SUM(CASE WHEN status = '1' THEN 0 ELSE 1 END) AS fail, "
                + "COALESCE(SUM(CASE WHEN status = '1' THEN CAST(payamount AS DECIMAL(12,2)) ELSE 0 END), 0) AS total "
                + "FROM {0} WHERE terminalcode = @p0 AND datetime >= @p1";
            // Two separate queries, one per table, each return one aggregate row.
            DataRow pay = BusinessServicePayDb.Query(string.Format(sql, "pay"), terminalCode, from).Rows[0];
            DataRow reg = BusinessServicePayDb.Query(string.Format(sql, "register"), terminalCode, from).Rows[0];
            return new GetPayRecordInfoOut
            {
                paySucessCount = CountText(pay["ok"]),
                payAmount = BusinessServicePayDb.AmountText(pay["total"]),
                payFailCount = CountText(pay["fail"]),
                registSuccessCount = CountText(reg["ok"]),
                registAmount = BusinessServicePayDb.AmountText(reg["total"]),
                registFailCount = CountText(reg["fail"]),
                Result = "0"
            };
        }

        /// <summary>
        /// 终端自某时间起的现金记录：充值、住院预交金（Hos）、办卡（Card）各自的成功笔数、成功金额、失败笔数、金额合计（含失败）与明细
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="dateTime">起始时间（含）；空为全部</param>
        /// <returns>Result 0</returns>
        public GetPrepayRecordInfoOut GetDepositNote(string terminalCode, string dateTime)
        {
            // from is an inclusive start, unlike the exclusive start of the clear window. Status
            // is not filtered, so failed records appear in the details and in the Amount total.
            string from = BusinessServiceBaseDb.BeginOf(dateTime);
            // The column aliases card, amount, time and status are the names CashDetails reads.
            // type selects top-up or card-issue deposits, and an empty paycardno marks cash.
            const string depositSql = "SELECT cardno AS card, amount, created AS time, status FROM deposit WHERE terminalcode = @p0 "
                + "AND type = @p1 AND COALESCE(paycardno, '') = '' AND created >= @p2 ORDER BY created";
            List<CashDetail> prepay = CashDetails(BusinessServicePayDb.Query(depositSql, terminalCode, "充值", from));
            List<CashDetail> card = CashDetails(BusinessServicePayDb.Query(depositSql, terminalCode, "办卡", from));
            // In-hospital deposits use inpatientid as the card and cast amount to DECIMAL(12,2) so
            // AmountText receives a number; an empty bankserial marks cash.
            List<CashDetail> hos = CashDetails(BusinessServicePayDb.Query(
                "SELECT inpatientid AS card, CAST(amount AS DECIMAL(12,2)) AS amount, datetime AS time, status FROM inhospitaldeposit "
                + "WHERE terminalcode = @p0 AND COALESCE(bankserial, '') = '' AND datetime >= @p1 ORDER BY datetime",
                terminalCode, from));
            GetPrepayRecordInfoOut output = new GetPrepayRecordInfoOut();
            // The four out variables are reused for all three Totals calls. Each call overwrites
            // all four, so their values must be copied to output before the next call.
            string ok, okAmount, fail, amount;
            Totals(prepay, out ok, out okAmount, out fail, out amount);
            output.SucessCount = ok;
            output.SucessMoneyCount = okAmount;
            output.FailCount = fail;
            output.Amount = amount;
            output.cashDetailList = prepay;
            Totals(hos, out ok, out okAmount, out fail, out amount);
            output.HosSucessCount = ok;
            output.HosSucessMoneyCount = okAmount;
            output.HosFailCount = fail;
            output.HosAmount = amount;
            output.HoscashDetailList = hos;
            Totals(card, out ok, out okAmount, out fail, out amount);
            output.CardSucessCount = ok;
            output.CardSucessMoneyCount = okAmount;
            output.CardFailCount = fail;
            output.CardAmount = amount;
            output.CardcashDetailList = card;
            output.Result = "0";
            return output;
        }

        /// <summary>
        /// 终端自某时间起的银行卡充值记录（表 deposit 中有支付卡号的）：成功笔数、成功金额、失败笔数、金额合计（含失败）与明细
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="dateTime">起始时间（含）；空为全部</param>
        /// <returns>Result 0</returns>
        public GetBankPayRecordInfoOut GetDepositBank(string terminalCode, string dateTime)
        {
            // This is the complement of the cash filter: any deposit type with a pay card number,
            // from the inclusive start time, in creation order.
            List<CashDetail> bank = CashDetails(BusinessServicePayDb.Query(
                "SELECT cardno AS card, amount, created AS time, status FROM deposit WHERE terminalcode = @p0 "
                + "AND COALESCE(paycardno, '') <> '' AND created >= @p1 ORDER BY created",
                terminalCode, BusinessServiceBaseDb.BeginOf(dateTime)));
            GetBankPayRecordInfoOut output = new GetBankPayRecordInfoOut();
            string ok, okAmount, fail, amount;
            Totals(bank, out ok, out okAmount, out fail, out amount);
            output.SucessCount = ok;
            output.SucessMoneyCount = okAmount;
            output.FailCount = fail;
            output.Amount = amount;
            output.bankDetailList = bank;
            output.Result = "0";
            return output;
        }

        /// <summary>
        /// Maps rows that use the card, amount, time and status aliases into CashDetail; a NULL
        /// amount becomes a null Amount, and a DateTime time becomes yyyy-MM-dd HH:mm:ss text.
        /// </summary>
        private static List<CashDetail> CashDetails(DataTable table)
        {
            List<CashDetail> list = new List<CashDetail>();
            foreach (DataRow row in table.Rows)
            {
                list.Add(new CashDetail
                {
                    Card = BusinessServicePayDb.Text(row, "card"),
                    Amount = BusinessServicePayDb.AmountText(row["amount"]),
                    Time = BusinessServicePayDb.Text(row, "time"),
                    Status = BusinessServicePayDb.Text(row, "status")
                });
            }
            return list;
        }

        /// <summary>
        /// Counts and sums a detail list. For example, amounts "10" with status "1", "5" with
        /// status "0", and a null amount with a null status give okCount "1", okAmount "10",
        /// failCount "2" and amount "15".
        /// </summary>
        private static void Totals(List<CashDetail> list, out string okCount, out string okAmount, out string failCount, out string amount)
        {
            int ok = 0, fail = 0;
            decimal okSum = 0m, sum = 0m;
            foreach (CashDetail d in list)
            {
                // An Amount that is null or does not parse adds 0, but the row is still counted as
                // a success or a failure.
                decimal value = BusinessServicePayDb.Amount(d.Amount) ?? 0m;
                sum += value;
                // Only the exact text "1" is a success; any other status, including null, is a
                // failure.
                if (d.Status == "1")
                {
                    ok++;
                    okSum += value;
                }
                else
                {
                    fail++;
                }
            }
            okCount = ok.ToString(CultureInfo.InvariantCulture);
            okAmount = BusinessServicePayDb.AmountText(okSum);
            failCount = fail.ToString(CultureInfo.InvariantCulture);
            amount = BusinessServicePayDb.AmountText(sum);
        }

        private static string CountText(object value)
        {
            // SUM over no rows gives DBNull, which is reported as "0"; Convert.ToInt64 accepts
            // whichever numeric type the provider returns for the SUM.
            return value == null || value == DBNull.Value ? "0" : Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
