/*
 * Logs terminal business steps in two stages: a Start method inserts a request row before the call
 * to HIS, and the matching End method updates that row afterwards, matched by serial for deposits
 * and by regFlow for registration cancellations. Both End methods update every row carrying that
 * key and stamp enddatetime from the database clock. Return values are affected-row counts, not
 * 0/-1 codes. Daily serial numbers are handed off to SSMProvider.
 */
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.DAL.GALNOVIK;
using MedicalManage.Interface.Query.Terminal;

namespace MedicalManage.Interface.BLL.Service
{
    /// <summary>
    /// 终端业务记录
    /// 门诊充值、办卡预交金（表 deposit），取消挂号（表 cancelreg），每日流水号（SSMProvider）
    /// </summary>
    public partial class BusinessService
    {
        #region 充值

        /// <summary>
        /// 记录充值请求（HIS 充值前）
        /// </summary>
        /// <param name="serial">流水号</param>
        /// <param name="type">业务类型（充值、办卡）</param>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="patientName">患者姓名</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="input">充值入参</param>
        /// <param name="idcardNo">身份证号</param>
        /// <param name="cardTypeId">卡类型</param>
        /// <param name="patientId">患者ID</param>
        /// <param name="status">状态（0 请求，1 成功）</param>
        /// <param name="datetime">请求时间</param>
        /// <returns>写入的行数</returns>
        public int StartDeposit(string serial, string type, string terminalCode, string patientName, string cardNo,
            DoPrepayIn input, string idcardNo, string cardTypeId, string patientId, string status, string datetime)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + terminalCode + "$StartDeposit$记录" + type + " " + serial);
            // When input is null, paymode, amount, paycardno and the input column are all stored
            // as null; otherwise the input column holds input.ToString(). The request time is the
            // caller's datetime string, unlike enddatetime, which EndDeposit takes from NOW().
            return BusinessServicePayDb.Execute(
                "INSERT INTO deposit (serial, type, terminalcode, patientname, cardno, idcardno, cardtypeid, patientid, paymode, "
                + "amount, paycardno, input, status, datetime) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)",
                serial, type, terminalCode, patientName, cardNo, idcardNo, cardTypeId, patientId,
                input == null ? null : input.PayMode, input == null ? null : BusinessServicePayDb.Amount(input.Amount),
                input == null ? null : input.PayCardNO, input == null ? null : input.ToString(), status, datetime);
        }

        /// <summary>
        /// 充值成功后更新充值记录
        /// </summary>
        /// <param name="serial">流水号</param>
        /// <param name="status">状态（1 成功）</param>
        /// <param name="tranFlow">HIS 交易流水号</param>
        /// <param name="patientId">患者ID</param>
        /// <param name="payMode">支付方式</param>
        /// <param name="amount">金额</param>
        /// <returns>更新的行数</returns>
        public int EndDeposit(string serial, string status, string tranFlow, string patientId, string payMode, string amount)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$EndDeposit$更新充值 " + serial + " " + status);
            // patientid, paymode and amount are overwritten with the values passed here, replacing
            // what StartDeposit stored; the amount goes through BusinessServicePayDb.Amount as in
            // StartDeposit.
            return BusinessServicePayDb.Execute(
                "UPDATE deposit SET status = @p0, tranflow = @p1, patientid = @p2, paymode = @p3, amount = @p4, enddatetime = NOW() "
                + "WHERE serial = @p5",
                status, tranFlow, patientId, payMode, BusinessServicePayDb.Amount(amount), serial);
        }

        #endregion

        #region 取消挂号

        /// <summary>
        /// 记录取消挂号请求（HIS 取消前）
        /// </summary>
        /// <param name="regFlow">挂号流水号</param>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="operCode">操作员（终端）</param>
        /// <param name="patientName">患者姓名</param>
        /// <param name="idcardNo">身份证号</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="cardTypeId">卡类型</param>
        /// <param name="patientId">患者ID</param>
        /// <param name="payAmount">金额</param>
        /// <param name="pactFundAmount">统筹金额</param>
        /// <param name="pactSelfAmount">个人账户金额</param>
        /// <param name="selfPayAmount">自付金额</param>
        /// <param name="status">状态（0 请求）</param>
        /// <param name="regDate">挂号日期</param>
        /// <param name="regType">类型</param>
        /// <param name="seeNo">看诊序号</param>
        /// <returns>写入的行数</returns>
        public int StartCanCelReg(string regFlow, string terminalCode, string operCode, string patientName, string idcardNo,
            string cardNo, string cardTypeId, string patientId, string payAmount, string pactFundAmount, string pactSelfAmount,
            string selfPayAmount, string status, string regDate, string regType, string seeNo)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + terminalCode + "$StartCanCelReg$记录取消挂号 " + regFlow);
            // The four amounts are stored as the strings passed in, without the Amount conversion
            // used for deposits.
            return BusinessServicePayDb.Execute(
                "INSERT INTO cancelreg (regflow, terminalcode, opercode, patientname, idcardno, cardno, cardtypeid, patientid, "
                + "payamount, pactfundamount, pactselfamount, selfpayamount, status, regdate, regtype, seeno, datetime) "
                + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, NOW())",
                regFlow, terminalCode, operCode, patientName, idcardNo, cardNo, cardTypeId, patientId, payAmount, pactFundAmount,
                pactSelfAmount, selfPayAmount, status, regDate, regType, seeNo);
        }

        /// <summary>
        /// HIS 取消挂号返回后更新记录（状态 1）
        /// </summary>
        /// <param name="regFlow">挂号流水号</param>
        /// <param name="tranFlow">HIS 流水号</param>
        /// <param name="seeNo">看诊序号</param>
        /// <returns>更新的行数</returns>
        public int EndCancelReg(string regFlow, string tranFlow, string seeNo)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$$EndCancelReg$更新取消挂号 " + regFlow);
            // The status is set to '1' whatever StartCanCelReg stored, and seeno is replaced with
            // the seeNo passed in.
            return BusinessServicePayDb.Execute(
                "UPDATE cancelreg SET status = '1', tranflow = @p0, seeno = @p1, enddatetime = NOW() WHERE regflow = @p2",
                tranFlow, seeNo, regFlow);
        }

        #endregion

        #region 流水号

        /// <summary>
        /// 产生按日编号的流水号（交给 SSMProvider.GenerateSN_EveryDay）
        /// </summary>
        /// <returns>ReturnValue 为流水号；Result 0 成功</returns>
        public ResultBase GenerateSN_EveryDay()
        {
            // A new SSMProvider is created on each call, so BusinessService keeps no provider
            // state, and its result is returned as is.
            return new SSMProvider().GenerateSN_EveryDay();
        }

        #endregion
    }
}
