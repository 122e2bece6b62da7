/*
 * Runs the Hospital service's registration and payment operations, each wrapping one call on the
 * his member with logging before and after. The query methods create an empty result and replace
 * it with whatever his returns. If his throws, they log the error and hand back the empty result,
 * so a caller cannot tell a failure from having no data. DoReg and DoPay follow a fixed order:
 * ParseKey turns input.Key into a patient ID, a Start record is written through baseService, his
 * performs the operation, and an End record is written only when his reports success. Log lines
 * are built as the service log type, Address, the method name and the message, joined by '$'.
 */
using System;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.IService.Base;
using MedicalManage.Interface.Query;
using MedicalManage.Interface.Query.Terminal;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Pay;
using MedicalManage.Interface.Query.Terminal.Reg;

namespace MedicalManage.Interface.Service.Base {
    public partial class Hospital : IHospital {
        #region 方法

        #region 查询挂号科室（二级科室）
        /// <summary>
        /// 查询挂号科室（二级科室）
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns></returns>
        public BaseList<DepartmentInfo>QueryToRegDepartmentLevelTwoList(QueryToRegDepLevelTwoIn input) {
            // The text reads like <log type>$<Address>$QueryToRegDepartmentLevelTwoList$<message>,
            // the same '$'-separated layout the other methods use with their own names.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDepartmentLevelTwoList$查询挂号二级科室 start");
            // input is dereferenced here, before the try, so a null input throws to the caller
            // instead of producing an empty list.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDepartmentLevelTwoList$查询挂号二级科室 输入参数 一级科室代码 ：" + input.RegDepartmentOne);
            // Concatenating input calls its ToString(), so what appears in the log depends on
            // whether the request type overrides ToString.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDepartmentLevelTwoList$查询挂号二级科室 输入参数 查询挂号科室信息输入 ：" + input);
            // This empty list is what the caller gets back if the his call throws.
            BaseList<DepartmentInfo> baseList = new BaseList<DepartmentInfo>();
            QueryDepartmentListIn queryDepartmentIn = new QueryDepartmentListIn();
            // The level-one department code from the request is sent to his as RegTypeID of a
            // QueryDepartmentListIn.
            queryDepartmentIn.RegTypeID = input.RegDepartmentOne;
            // input is cast to QueryToRegDepartmentIn to read RegTime and TerminalCode. These
            // casts sit outside the try, so any exception they raise is not caught or logged here.
            queryDepartmentIn.Date = ((QueryToRegDepartmentIn)input).RegTime;
            queryDepartmentIn.TerminalCode = ((QueryToRegDepartmentIn)input).TerminalCode;
            try {
                // On success the list from his replaces the empty one as it is, and that includes
                // a null.
                baseList = this.his.QueryDepartmentLevelTwoList(queryDepartmentIn);
            } catch (Exception ex) {
                // The exception is logged and swallowed, and execution falls through to the output
                // log with the empty list.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDepartmentLevelTwoList$Exception： ", ex);
            }
            // A null list concatenates as empty text, so this log line does not throw.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDepartmentLevelTwoList$查询挂号二级科室 输出参数 ：" + baseList);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDepartmentLevelTwoList$查询挂号二级科室 end");
            return baseList;
        }
        #endregion

        #region 查询挂号班次信息
        /// <summary>
        /// 查询挂号班次列表
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns>挂号科室排班信息对象列表</returns>
        public BaseList<QueryToRegScheduleOut> QueryToRegScheduleList(QueryToRegScheduleListIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegScheduleList$查询挂号班次 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegScheduleList$查询挂号班次 输入参数 ：" + input);
            // Returned unchanged if QueryRegSchedule throws.
            BaseList<QueryToRegScheduleOut> baseList = new BaseList<QueryToRegScheduleOut>();
            try
            {
                // Unlike the department query, the request goes to his.QueryRegSchedule as is,
                // with no fields mapped.
                baseList = this.his.QueryRegSchedule(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegLevelList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegScheduleList$查询挂号班次 输出参数 ：" + baseList);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegScheduleList$查询挂号班次 end");
            return baseList;
        }
       #endregion

        #region 查询挂号医生信息
        /// <summary>
        /// 查询挂号医生列表
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns>查询挂号医生信息列表对象列表</returns>
        public BaseList<QueryToRegDoctorOut>
            QueryToRegDoctorList(QueryToRegDoctorIn input) {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDoctorList$挂号医生信息 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDoctorList$挂号医生信息 输入参数 ：" + input);
            // Stays empty and is returned if his.QueryDoctorList throws.
            BaseList<QueryToRegDoctorOut> baseList = new BaseList<QueryToRegDoctorOut>();
            try {
                // The request is passed straight through, and the result from his is returned
                // without any checks.
                baseList = this.his.QueryDoctorList(input);
            } catch (Exception ex) {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDoctorList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDoctorList$挂号医生信息 输出参数 ：" + baseList);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDoctorList$挂号医生信息 end");
            return baseList;
        }
        #endregion

        #region 挂号
        /// <summary>
        /// 挂号
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns></returns>
        public DoRegOut DoReg(DoRegIn input) {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoReg$挂号 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoReg$挂号 输入参数 ：" + input);
            // This local answer carries the -3 key errors. It also carries the -2 exception answer
            // when his.DoReg has not yet replaced it.
            DoRegOut doRegOut = new DoRegOut();
            try {
                // ParseKey fills patID from input.Key through an out parameter. patID is then used
                // for two arguments of StartRegister.
                string patID = "";
                // A false result ends the call before anything is recorded. The early return also
                // skips the output and end log lines at the bottom.
                if (!this.baseService.ParseKey(input.Key, out patID)) {
                    // Both branches answer Result -3, and only the message differs. An empty patID
                    // after a failed parse gives the empty-key message, and a non-empty one gives
                    // the wrong-key message.
                    if (string.IsNullOrEmpty(patID)) {
                        doRegOut.Result = "-3";
                        doRegOut.Message = "key为空，请重新验证";
                    } else {
                        doRegOut.Result = "-3";
                        doRegOut.Message = "Key错误，请重新申请。";
                    }
                    return doRegOut;
                }
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoReg$挂号 校验key 成功");
                // The registration is recorded through baseService, keyed by input.Serial, before
                // his is asked to register. If StartRegister throws, his.DoReg is never called and
                // the caller gets -2. The literal "0" is passed as is.
                this.baseService.StartRegister(input.Serial, patID, patID, input.PatientName, input.PatientIDCardNo,
                    input.CardNO, input.CardTypeID, input.PatientID, input.PayAmount
                    , input.PactFundAmount, input.PactSelfAmount, input.SelfPayAmount
                    , "0", input.RegDate, input.RegType
                    , input.PactNO);
                // Reaching this line means the start record call returned without throwing.
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoReg$挂号 记录挂号 成功");
                // This replaces the locally built doRegOut. If anything throws before it, the
                // catch answers "-2".
                doRegOut = this.his.DoReg(input);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoReg$挂号 挂号 成功");
                // Only a successful answer from his is closed out: EndRegister gets the same
                // Serial plus RegFlow and SeeNO from his. On failure no end record is written, and
                // the answer from his is returned as it came back.
                if (doRegOut.Success) {
                    this.baseService.EndRegister(input.Serial, doRegOut.RegFlow, doRegOut.SeeNO);
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoReg$挂号 更新挂号 成功");
                }
            } catch (Exception ex) {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoReg$Exception： ", ex);
                // -2 is filled in only while Result is still empty. A Result already set by
                // his.DoReg, for example when EndRegister throws afterwards, is kept along with
                // its Message.
                if (string.IsNullOrEmpty(doRegOut.Result)) {
                    doRegOut.Result = "-2";
                    doRegOut.Message = "挂号异常";
                }
            }
            // This line and the end line are reached after success, after a failed his answer and
            // after a caught exception, but not after a key error.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoReg$挂号 输出参数 ：" + doRegOut);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoReg$挂号 end");

            return doRegOut;
        }
        #endregion

        #region 挂号记录
        /// <summary>
        /// 查询挂号记录
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns>挂号记录对象列表</returns>
        public BaseList<QueryRegRecordOut> QueryRegRecordList(QueryRegRecordIn input) {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRegRecordList$查询挂号记录 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRegRecordList$查询挂号记录 输入参数 ：" + input);
            // The empty list returned when his.QueryRegRecord throws.
            BaseList<QueryRegRecordOut> baseList = new BaseList<QueryRegRecordOut>();
            try {
                // The request passes through unchanged, and whatever his returns, null included,
                // goes back to the caller.
                baseList = this.his.QueryRegRecord(input);
            } catch (Exception ex) {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDoctorList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRegRecordList$查询挂号记录 输出参数 ：" + baseList);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryRegRecordList$查询挂号记录 end");
            return baseList;
        }
        #endregion

        #region 核酸预约
        /// <summary>
        /// 核酸预约
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns></returns>
        public ResultBase HSYY(HSYYIn input)
        {
            return null;
        }
        #endregion

        #region  获取慢病列表
        /// <summary>
        /// 获取慢病列表
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns>慢病列表对象列表</returns>
        public ResultBase YBGetDiseaseInfo(GetDiseaseInfoIn input)
        {
            return null;
        }
        #endregion

        #region 慢病配药

        /// <summary>
        /// 慢病配药
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns>慢病配药结果</returns>
        public ResultBase YBGetDiseaseBalance(GetDiseaseBalanceIn input)
        {
            return null;
        }

        #endregion

        #region 自注册终端部分
        #region 查询待缴费挂号列表
        /// <summary>
        /// 查询待缴费挂号列表
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns>查询待缴费挂号列表对象列表</returns>
        public BaseList<QueryToPayRegInfoOut>
            QueryToPayRegInfoList(QueryToPayRegInfoIn input) {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRegInfoList$查询待缴费挂号列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRegInfoList$查询待缴费挂号列表 输入参数 ：" + input);
            // This empty list is the answer when the his call throws.
            BaseList<QueryToPayRegInfoOut> baseList = new BaseList<QueryToPayRegInfoOut>();
            try {
                // his.QueryToPayRegList receives the request unchanged, and its result replaces
                // the empty list.
                baseList = this.his.QueryToPayRegList(input);
            } catch (Exception ex) {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRegInfoList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRegInfoList$查询待缴费挂号列表 输出参数 ：" + baseList);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRegInfoList$查询待缴费挂号列表 end");
            return baseList;
        }

        #endregion

        #region 查询待缴费处方列表
        /// <summary>
        /// 查询待缴费处方列表
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns>查询处方列表对象列表</returns>
        public BaseList<QueryToPayRecipeInfoOut> QueryToPayRecipeInfoList(QueryToPayRecipeInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeInfoList$查询待缴费处方列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeInfoList$查询待缴费处方列表 输入参数 ：" + input);
            // This empty list is returned if his.QueryToPayList throws.
            BaseList<QueryToPayRecipeInfoOut> baseList = new BaseList<QueryToPayRecipeInfoOut>();
            try
            {
                // The request passes through to his.QueryToPayList with no mapping or validation.
                baseList = this.his.QueryToPayList(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeInfoList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeInfoList$查询待缴费处方列表 输出参数 ：" + baseList);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeInfoList$查询待缴费处方列表 end");
            return baseList;
        }

        #endregion

        #region 查询待缴费处方明细列表
        /// <summary>
        /// 查询待缴费处方明细列表
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns>处方明细计费信息</returns>
        public BaseList<QueryToPayRecipeDetailInfoOut> QueryToPayRecipeDetailInfoList(QueryToPayRecipeDetailInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoList$查询待缴费处方明细列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoList$查询待缴费处方明细列表 输入参数 ：" + input);
            // This empty list is the answer when his.QueryToPayDetail throws.
            BaseList<QueryToPayRecipeDetailInfoOut> baseList = new BaseList<QueryToPayRecipeDetailInfoOut>();
            try
            {
                // Whatever his.QueryToPayDetail returns is handed back as is.
                baseList = this.his.QueryToPayDetail(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoList$查询待缴费处方明细列表 输出参数 ：" + baseList);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToPayRecipeDetailInfoList$查询待缴费处方明细列表 end");
            return baseList;
        }
        #endregion

        #region 预结算

        /// <summary>
        /// 预结算
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns>预结算结果</returns>
        public QueryPrePaymentCostOut QueryPrePaymentCost(QueryPrePaymentCostIn input) {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrePaymentCost$自助缴费预结算 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrePaymentCost$自助缴费预结算 输入参数 ：" + input);
            // If the his call throws, this freshly constructed object is returned with its fields
            // at their default values, not null.
            QueryPrePaymentCostOut queryPrePaymentCostOut = new QueryPrePaymentCostOut();
            try {
                // The request goes to his unchanged, and its result replaces the default object.
                queryPrePaymentCostOut = this.his.QueryPrePaymentCost(input);
            } catch (Exception ex) {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrePaymentCost$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrePaymentCost$自助缴费预结算 输出参数 ：" + queryPrePaymentCostOut);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrePaymentCost$自助缴费预结算 end");
            return queryPrePaymentCostOut;
        }
        #endregion

        #region 缴费

        /// <summary>
        /// 缴费
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns>缴费结果</returns>
        public DoPayOut DoPay(DoPayIn input) {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 输入参数 ：" + input);

            // Used for the -3 key errors and, if his.DoPay never returns, for the -2 exception
            // answer.
            DoPayOut doPayOut = new DoPayOut();
            try {
                // ParseKey fills patID from input.Key. patID then fills two arguments of StartPay,
                // just as in DoReg.
                string patID = "";
                // A failed key check returns before any payment is recorded and skips the closing
                // log lines.
                if (!this.baseService.ParseKey(input.Key, out patID)) {

                    // Result is -3 either way, and the message depends on whether ParseKey left
                    // patID empty.
                    if (string.IsNullOrEmpty(patID)) {
                        doPayOut.Result = "-3";
                        doPayOut.Message = "key为空，请重新验证";
                    } else {
                        doPayOut.Result = "-3";
                        doPayOut.Message = "Key错误，请重新申请。";
                    }
                    return doPayOut;
                }
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 校验key 成功");
                // StartPay takes the same leading fields as StartRegister, then "0" and an empty
                // string before PactNO where DoReg passes RegDate and RegType. If it throws,
                // his.DoPay is not called and the answer is -2.
                this.baseService.StartPay(input.Serial, patID, patID, input.PatientName, input.PatientIDCardNo,
                    input.CardNO, input.CardTypeID, input.PatientID, input.PayAmount
                    , input.PactFundAmount, input.PactSelfAmount, input.SelfPayAmount
                    , "0", ""
                    , input.PactNO);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 记录缴费 成功");
                // If anything throws before this, doPayOut is still the empty object created
                // above, and the catch answers "-2".
                doPayOut = this.his.DoPay(input);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 缴费 成功");
                // EndPay is called only on success, with the Serial given to StartPay and TranFlow
                // from his, so both calls address the same Serial. A failed answer from his leaves
                // only the start record.
                if (doPayOut.Success) {
                    this.baseService.EndPay(input.Serial, doPayOut.TranFlow);
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 更新缴费 成功");
                }
            } catch (Exception ex) {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$Exception： ", ex);
                // A Result already returned by his is kept, for example when EndPay throws after a
                // successful payment. Only an empty Result becomes -2.
                if (string.IsNullOrEmpty(doPayOut.Result)) {
                    doPayOut.Result = "-2";
                    doPayOut.Message = "缴费异常";
                }
            }
            // Not reached after a key error, because of the early return inside the try.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 输出参数 ：" + doPayOut);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 end");
            return doPayOut;
        }
        #endregion

        #region 查询缴费记录列表
        /// <summary>
        /// 查询缴费记录列表
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns>缴费记录列表</returns>
        public BaseList<QueryPaymentRecordOut>
            QueryPaymentRecordList(QueryPaymentRecordIn input) {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentRecordList$查询缴费记录列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentRecordList$查询缴费记录列表 输入参数 ：" + input);
            // This empty list is returned when his.QueryPayRecordList throws.
            BaseList<QueryPaymentRecordOut> baseList = new BaseList<QueryPaymentRecordOut>();
            try {
                // The request passes through unchanged, and the list from his is returned as is.
                baseList = this.his.QueryPayRecordList(input);
            } catch (Exception ex) {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentRecordList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentRecordList$查询缴费记录列表 输出参数 ：" + baseList);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentRecordList$查询缴费记录列表 end");
            return baseList;
        }
        #endregion

        #region 查询缴费详细信息列表
        /// <summary>
        /// 查询缴费详细信息列表
        /// </summary>
        /// <param name="input">请求参数</param>
        /// <returns>缴费详细信息列表</returns>
        public BaseList<QueryPaymentDetailRecordOut> QueryPaymentDetailRecordList(QueryPaymentDetailRecordIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentDetailRecordList$查询缴费详细信息列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentDetailRecordList$查询缴费详细信息列表 输入参数 ：" + input);
            // This empty list is the answer if his.QueryPayRecordDetail throws.
            BaseList<QueryPaymentDetailRecordOut> baseList = new BaseList<QueryPaymentDetailRecordOut>();
            try
            {
                // The detail query goes straight to his, and its result, null included, replaces
                // the empty list.
                baseList = this.his.QueryPayRecordDetail(input);
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so the caller receives the empty list instead
                // of an exception.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentDetailRecordList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentDetailRecordList$查询缴费详细信息列表 输出参数 ：" + baseList);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentDetailRecordList$查询缴费详细信息列表 end");
            return baseList;
        }

        #endregion
        #endregion
        #endregion
    }
}
